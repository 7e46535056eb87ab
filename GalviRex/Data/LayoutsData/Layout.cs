/*
 * Holds one layout area as float fractions and converts it to and from CoreInterface child
 * elements. Floats are written with the round-trip "R" format and read back in the invariant
 * culture, so the text means the same on every locale. A missing or unparsable element reads as 0.
 * ZOrder is an int, but it is read through the same float parser and then truncated.
 */
using System.Globalization;
using System.Xml;
using GalviRex.Interface;

namespace GalviRex.Data.LayoutsData
{
	/// <summary>
	/// One display area of a layout. Position and size are fractions (0 to 1) of the screen; the
	/// view rectangle, when set, is a fraction of the area.
	/// </summary>
	public class Layout : CoreInterface
	{
		public const string ConstTagLeft = "left";
		public const string ConstTagTop = "top";
		public const string ConstTagWidth = "width";
		public const string ConstTagHeight = "height";
		public const string ConstTagZOrder = "z_order";
		public const string ConstTagViewLeft = "view_left";
		public const string ConstTagViewTop = "view_top";
		public const string ConstTagViewWidth = "view_width";
		public const string ConstTagViewHeight = "view_height";

		private float _left;
		private float _top;
		private float _width;
		private float _height;
		private int _zOrder;
		private float _viewLeft;
		private float _viewTop;
		private float _viewWidth;
		private float _viewHeight;

		public float Left { get { return _left; } set { _left = value; } }
		public float Top { get { return _top; } set { _top = value; } }
		public float Width { get { return _width; } set { _width = value; } }
		public float Height { get { return _height; } set { _height = value; } }
		/// <summary>
		/// There is no setter; only the five-argument constructor or SetNode changes the Z order.
		/// </summary>
		public int ZOrder { get { return _zOrder; } }
		public float ViewLeft { get { return _viewLeft; } set { _viewLeft = value; } }
		public float ViewTop { get { return _viewTop; } set { _viewTop = value; } }
		public float ViewWidth { get { return _viewWidth; } set { _viewWidth = value; } }
		public float ViewHeight { get { return _viewHeight; } set { _viewHeight = value; } }
		/// <summary>
		/// A view rectangle is set when it has a size.
		/// </summary>
		public bool View { get { return (_viewWidth > 0 && _viewHeight > 0); } }

		#region CoreInterface
		public string GetNodeString()
		{
			string Result = string.Empty;
			Result += Tag(ConstTagLeft, _left);
			Result += Tag(ConstTagTop, _top);
			Result += Tag(ConstTagWidth, _width);
			Result += Tag(ConstTagHeight, _height);
			// The Z order is written without the float helper, so 3 becomes
			// "<z_order>3</z_order>".
			Result += "<" + ConstTagZOrder + ">" + _zOrder.ToString() + "</" + ConstTagZOrder + ">";
			Result += Tag(ConstTagViewLeft, _viewLeft);
			Result += Tag(ConstTagViewTop, _viewTop);
			Result += Tag(ConstTagViewWidth, _viewWidth);
			Result += Tag(ConstTagViewHeight, _viewHeight);
			return Result;
		}

		/// <summary>
		/// All nine fields are overwritten, and absent elements become 0.
		/// </summary>
		public void SetNode(XmlNode Node)
		{
			_left = Value(Node, ConstTagLeft);
			_top = Value(Node, ConstTagTop);
			_width = Value(Node, ConstTagWidth);
			_height = Value(Node, ConstTagHeight);
			// The cast truncates toward zero, so "2.9" gives 2 and "-2.9" gives -2.
			_zOrder = (int)Value(Node, ConstTagZOrder);
			_viewLeft = Value(Node, ConstTagViewLeft);
			_viewTop = Value(Node, ConstTagViewTop);
			_viewWidth = Value(Node, ConstTagViewWidth);
			_viewHeight = Value(Node, ConstTagViewHeight);
		}
		#endregion

		private static string Tag(string tag, float value)
		{
			// "R" makes the parsed float equal the written one, and the invariant culture writes
			// 0.5f as "0.5" rather than "0,5".
			return "<" + tag + ">" + value.ToString("R", CultureInfo.InvariantCulture) + "</" + tag + ">";
		}

		private static float Value(XmlNode node, string tag)
		{
			// TryParse also leaves 0 here on failure, so bad text and a missing element read the
			// same.
			float result = 0.0f;
			XmlNode target = node.SelectSingleNode(tag);
			if (target != null)
			{
				// NumberStyles.Float accepts surrounding white space, a sign, a decimal point and
				// an exponent, so "5e-1" reads as 0.5; thousands separators are rejected.
				float.TryParse(target.InnerText, NumberStyles.Float, CultureInfo.InvariantCulture, out result);
			}
			return result;
		}

		public Layout() { }

		public Layout(XmlNode node)
		{
			SetNode(node);
		}

		/// <summary>
		/// The view fields stay 0, so View is false until they are set.
		/// </summary>
		public Layout(float left, float top, float width, float height, int zOrder)
		{
			_left = left;
			_top = top;
			_width = width;
			_height = height;
			_zOrder = zOrder;
		}
	}
}
