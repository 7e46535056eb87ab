/*
 * Holds one content entry (a layout name, a number, a contents name and an account flag) and
 * converts it to and from XML child elements named by the tag constants. GetNodeString writes the
 * four elements with no enclosing element, so the caller supplies the wrapper. SetNode reads the
 * same tags back from such a wrapper node.
 */
using System.Security;
using System.Xml;
using GalviRex.Interface;


namespace GalviRex.Data.LordadorContentsData
{
	/// <summary>
	/// Rfbhzp
	/// </summary>
	public class LordadorContent : CoreInterface
	{
		#region QXg
		/// <summary>
		///	Xt@C^O
		/// </summary>
		public const string ConstTagLayoutName = "layout_name";
		public const string ConstTagNo = "no";
		public const string ConstTagContentsName = "contents_name";
		public const string ConstTagAccount = "account";
		#endregion

		/// <summary>
		/// Â\èº¼
		/// </summary>
		private string _layoutName;

		/// <summary>
		/// E¨Ôæ0©nÜè
		/// </summary>
		private int _no;

		/// <summary>
		/// Rg¿³¼
		/// </summary>
		private string _contentsName;

		/// <summary>
		/// GIA^Cvf[^ît°
		/// </summary>
		private bool _account;

		#region vp[eB
		/// <summary>
		/// Â\èº¼
		/// </summary>
		public string LayoutName
		{
			get { return _layoutName; }
			set { _layoutName = value; }
		}
		/// <summary>
		/// EÔæ¨0©Ýè
		/// </summary>
		public int No
		{
			get { return _no; }
			set { _no = value; }
		}
		/// <summary>
		/// Rg¿³¼
		/// </summary>
		public string ContentsName
		{
			get { return _contentsName; }
			set { _contentsName = value; }
		}
		/// <summary>
		/// GIA^Cvf[^ît°
		/// </summary>
		public bool Account
		{
			get { return _account; }
			set { _account = value; }
		}
		#endregion vp[eB

		#region pubN\bh
        /// <summary>
        /// WFÆ·çàÌð³¶É·é
        /// </summary>
        /// <returns>àe</returns>
        public string GetNodeString()
		{
			// Names are escaped, so a layout or contents name holding '<' or '&' reads back as
			// written.
			string targetString = string.Empty;

			targetString += "<" + ConstTagLayoutName + ">";
			targetString += SecurityElement.Escape(_layoutName);
			targetString += "</" + ConstTagLayoutName + ">";

			targetString += "<" + ConstTagNo + ">";
			targetString += _no.ToString();
			targetString += "</" + ConstTagNo + ">";

			targetString += "<" + ConstTagContentsName + ">";
			targetString += SecurityElement.Escape(_contentsName);
			targetString += "</" + ConstTagContentsName + ">";

			targetString += "<" + ConstTagAccount + ">";
			// bool.ToString writes "True" or "False". bool.TryParse in SetNode accepts these
			// regardless of case, so the flag round-trips.
			targetString += _account.ToString();
			targetString += "</" + ConstTagAccount + ">";

			return targetString;
		}

        /// <summary>
        /// WF©ço[ÖðZbg·é
        /// </summary>
        /// <param name="Node">XMLm[h</param>
        public void SetNode(XmlNode Node)
		{
			// Every field is reset first, so an element missing from Node leaves an empty string,
			// 0 or false rather than a value from an earlier load.
			_layoutName = string.Empty;
			_no = 0;
			_contentsName = string.Empty;
			_account = false;

			XmlNode targetNode = Node.SelectSingleNode(LordadorContent.ConstTagLayoutName);
			if (targetNode != null)
			{
				// InnerText returns unescaped text, which undoes the escaping done in
				// GetNodeString; for example "a&amp;b" reads back as "a&b".
				_layoutName = targetNode.InnerText;
			}

			targetNode = Node.SelectSingleNode(LordadorContent.ConstTagNo);
			if (targetNode != null)
			{
				// If the text does not parse, for example "x", TryParse writes 0 into _no and the
				// failure is ignored.
				int.TryParse(targetNode.InnerText, out _no);
			}

			targetNode = Node.SelectSingleNode(LordadorContent.ConstTagContentsName);
			if (targetNode != null)
			{
				_contentsName = targetNode.InnerText;
			}

			targetNode = Node.SelectSingleNode(LordadorContent.ConstTagAccount);
			if (targetNode != null)
			{
				// Text such as "yes" or "1" does not parse as a bool, so _account ends up false.
				bool.TryParse(targetNode.InnerText, out _account);
			}
		}
		#endregion pubN\bh

		#region RXgN^ ¡ßÍûpµ¦¸
		/// <summary>
		/// Account always starts false here; only SetNode or the Account setter can make it true.
		/// </summary>
		public LordadorContent(string LayoutName, int No, string ContentsName)
		{
			_layoutName = LayoutName;
			_no = No;
			_contentsName = ContentsName;
			_account = false;
		}

		/// <summary>
		/// Both names stay null here until SetNode or the setters fill them.
		/// </summary>
		public LordadorContent()
		{
		}
		#endregion
	}
}
