/*
 * Stores a numbered rectangle (left, top, width and height as integers) and converts it to and
 * from five XML child elements. GetNodeString emits the elements in a fixed order with no wrapper
 * element. SetNode looks each one up by tag under the given node, so the order of elements in the
 * input does not matter. The tag constants are private, so only this class knows the element
 * names.
 */
using System.Xml;
using GalviRex.Interface;


namespace GalviRex.Data.PlayersData
{
	/// <summary>
	/// _^[^Playerp XR[h
	/// </summary>
	public class Player : CoreInterface
	{
		#region QXg
		/// <summary>
		///	Xt@C^O
		/// </summary>
		private const string ConstTagNo = "no";
		private const string ConstTagLeft = "left";
		private const string ConstTagTop = "top";
		private const string ConstTagWidth = "width";
		private const string ConstTagHeight = "height";
		#endregion

		/// <summary>
		/// ÔÌúîÔô·éOîÇÌ
		/// </summary>
		private int no;

		/// <summary>
		/// õiZIÈôôÆi³ÍP/1999j
		/// </summary>
		private int left;

		/// <summary>
		/// ã[ÈôôÆi³ÍP/1999j
		/// </summary>
		private int top;

		/// <summary>
		///¤iZIÈôôÆi³ÍP/1999j
		/// </summary>
		private int width;

		/// <summary>
		/// ³[ÈôôÆi³ÍP/1999j
		/// </summary>
		private int height;

		#region vp[eB
		/// <summary>
		/// ÔæLxgñ
		/// </summary>
		public int No
		{
			get { return no; }
			set { no = value; }
		}
		/// <summary>
		/// õiZj
		/// </summary>
		public int Left
		{
			get { return left; }
			set { left = value; }
		}
		/// <summary>
		/// ã[j
		/// </summary>
		public int Top
		{
			get { return top; }
			set { top = value; }
		}
		/// <summary>
		/// ¤iZj
		/// </summary>
		public int Width
		{
			get { return width; }
			set { width = value; }
		}
		/// <summary>
		/// ³[j
		/// </summary>
		public int Height
		{
			get { return height; }
			set { height = value; }
		}
		#endregion vp[eB

		#region pubN\bh
        /// <summary>
        /// WFÆ·çàÌð³¶É·é
        /// </summary>
        /// <returns>àe</returns>
        public string GetNodeString()
		{
			string targetString = string.Empty;
            
            targetString += "<" + ConstTagNo + ">";
            // Only integers are written here, so no escaping is needed.
            targetString += no.ToString();
            targetString += "</" + ConstTagNo + ">";

            targetString += "<" + ConstTagLeft + ">";
            targetString += left.ToString();
            targetString += "</" + ConstTagLeft + ">";

            targetString += "<" + ConstTagTop + ">";
            targetString += top.ToString();
            targetString += "</" + ConstTagTop + ">";

            targetString += "<" + ConstTagWidth + ">";
            targetString += width.ToString();
            targetString += "</" + ConstTagWidth + ">";

            targetString += "<" + ConstTagHeight + ">";
            targetString += height.ToString();
            targetString += "</" + ConstTagHeight + ">";

			return targetString;
		}
        /// <summary>
        /// WF©ço[ÖðZbg·é
        /// </summary>
        /// <param name="Node">XMLm[h</param>
        public void SetNode(XmlNode Node)
		{
			// All five values are zeroed first, so a missing element yields 0, and an empty node
			// gives rectangle 0, 0, 0, 0 with number 0.
			no = 0;
			left = 0;
			top = 0;
			width = 0;
			height = 0;

			XmlNode targetNode = Node.SelectSingleNode(Player.ConstTagNo);
			if (targetNode != null)
			{
				// When parsing fails, 0 is stored. Text like "12.5" gives 0, and so does an
				// out-of-range value like "3000000000".
				int.TryParse(targetNode.InnerText, out no);
			}

            targetNode = Node.SelectSingleNode(Player.ConstTagLeft);
            if (targetNode != null)
            {
				int.TryParse(targetNode.InnerText, out left);
            }

            targetNode = Node.SelectSingleNode(Player.ConstTagTop);
            if (targetNode != null)
            {
				int.TryParse(targetNode.InnerText, out top);
            }

            targetNode = Node.SelectSingleNode(Player.ConstTagWidth);
            if (targetNode != null)
            {
				int.TryParse(targetNode.InnerText, out width);
            }

            targetNode = Node.SelectSingleNode(Player.ConstTagHeight);
            if (targetNode != null)
            {
				int.TryParse(targetNode.InnerText, out height);
            }
		}
		#endregion pubN\bh

		#region RXgN^ ¡ßÍûpµ¦¸
		/// <summary>
		/// Arguments are stored as given; nothing checks that Width or Height are non-negative.
		/// </summary>
		public Player(int No, int Left, int Top, int Width, int Height)
		{
			no = No;
			left = Left;
			top = Top;
			width = Width;
			height = Height;
		}

		/// <summary>
		/// Every field starts at 0, the same state SetNode produces for a node with no matching
		/// elements.
		/// </summary>
		public Player()
		{
		}
		#endregion
	}
}
