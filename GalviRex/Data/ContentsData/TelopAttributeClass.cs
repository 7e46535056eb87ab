/*
 * Holds the foreground color, background color and font size for a telop; it starts as white-smoke
 * text on black at size 16 unless the three-argument constructor replaces all three values.
 */
using System.Drawing;

namespace GalviRex.Data.ContentsData
{
	public class TelopAttributeClass
	{
		// テロップ表示用の属性クラス

		// フォアカラー
		private Color foreColor = Color.WhiteSmoke;
		public Color ForeColor{
			get {return foreColor;}
			set { foreColor = value; }}
		// バックカラー
		private Color backColor = Color.Black;
		public Color BackColor {
			get { return backColor; }
			set { backColor = value; } }
		// フォントサイズ
		private int fontSize = 16;
		/// <summary>
		/// No range check is made, so zero or a negative size is stored as given.
		/// </summary>
		public int FontSize {
			get { return fontSize; }
			set { fontSize = value; } }
		// コンストラクタ(パラメータあり)
		public TelopAttributeClass(Color ForeColor, Color BackColor, int FontSize)
		{
			foreColor = ForeColor;
			backColor = BackColor;
			fontSize = FontSize;
		}
		// コンストラクタ(パラメータなし＊初期値のテロップ)
		public TelopAttributeClass()
		{
		}
	}
}
