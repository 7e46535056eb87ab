using System;
using System.Runtime.InteropServices;

namespace BeldeRa.ViewerKernel.ViewerParts
{
	public class GDI32
    {
        // SrcCopy値
        public const int SRCCOPY = 13369376;
        //キャンバスのデバイスコンテキスト
        [DllImport ( "user32.dll" )]
        public static extern IntPtr GetDC( IntPtr hWnd);
        //デバイスコンテキストの開放
        [DllImport("user32.dll")]
        public static extern IntPtr ReleaseDC(IntPtr hWnd, IntPtr hDc);
        //メモリデバイスコンテキストのビットマップをキャンバスにコピー
        [DllImport("gdi32.dll" )]
        public static extern bool BitBlt(
         IntPtr hdcDst,   // 転送先デバイスコンテキストのハンドル
         int    xDst,    // 転送先長方形の左上 x 座標
         int    yDst,    // 転送先長方形の左上 y 座標
         int    width,    // 転送する長方形の幅
         int    height,   // 転送する長方形の高さ
         IntPtr hdcSrc,   // 転送元デバイスコンテキストのハンドル
         int    xSrc,    // 転送元長方形の左上 x 座標
         int    ySrc,    // 転送元長方形の左上 y 座標
         int    rasterOp  // ラスタ演算コード
         );
        //ブラシやビットマップのデバイスコンテキスト変更
        [DllImport("gdi32.dll")]
        public static extern IntPtr SelectObject(IntPtr hdc, IntPtr bmp);
	    //メモリ開放
        [DllImport("gdi32.dll")]
        public static extern IntPtr DeleteObject(IntPtr bmp);
        
        public GDI32()
		{
		}
	}

	// ラスタ演算コード
	public enum TernaryRasterOperations
	{
		SRCCOPY = GDI32.SRCCOPY,
	}
}
