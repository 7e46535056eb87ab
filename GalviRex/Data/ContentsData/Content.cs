/*
 * Holds one content item and converts it to and from the XML child elements used by CoreInterface.
 * GetNodeString writes every field as escaped element text. SetNode reads the elements back and
 * falls back to a default for each missing one. The type is kept as a string that must match a
 * ContentType enum name, and TypeNo maps it back to a number. Telop colours and font size are
 * written only when a telop attribute exists, and are read back only as a complete set of three.
 */
using System.Drawing;
using System.Security;
using System.Xml;
using GalviRex.Interface;

namespace GalviRex.Data.ContentsData
{
	/// <summary>
	/// The content type numbers, in the order the editors offer them.
	/// </summary>
	public class ContentTypeClass
	{
		/// <summary>
		/// These numbers must equal the ContentType enum values, because GetTypeName casts the
		/// number straight to the enum.
		/// </summary>
		public static class ContentTypeNo
		{
			public const int CONTENT_TYPE_WEB = 0;
			public const int CONTENT_TYPE_TELOP = 1;
			public const int CONTENT_TYPE_IMAGE = 2;
			public const int CONTENT_TYPE_ETC = 3;
		}
	}

	/// <summary>
	/// One content item: a web page, a telop text, an image or another file, shown for Time
	/// seconds (a telop: Time repeats).
	/// </summary>
	public class Content : CoreInterface
	{
		public enum ContentType
		{
			Web = 0,
			Telop = 1,
			Image = 2,
			Etc = 3
		}

		public const string ConstTagType = "type";
		public const string ConstTagTitle = "title";
		public const string ConstTagLink = "link";
		public const string ConstTagTime = "time";
		public const string ConstTagCache = "cache";
		public const string ConstTagLocal = "local";
		public const string ConstTagLocalPath = "local_path";
		public const string ConstTagForeColor = "fore_color";
		public const string ConstTagBackColor = "back_color";
		public const string ConstTagFontSize = "font_size";
		/// <summary>
		/// This string is never equal to an enum name, so TypeNo returns -1 for it.
		/// </summary>
		private const string ConstTypeUnknow = "Unknow";

		private string _type = ConstTypeUnknow;
		private string _title = string.Empty;
		private string _link = string.Empty;
		/// <summary>
		/// -1 marks a time that was never given or could not be parsed.
		/// </summary>
		private int _time = -1;
		private string _cache = string.Empty;
		private bool _local;
		private string _localPath = string.Empty;
		private TelopAttributeClass _telopAttribute;

		public string Type { get { return _type; } set { _type = value; } }
		public string Title { get { return _title; } set { _title = value; } }
		public string Link { get { return _link; } set { _link = value; } }
		public int Time { get { return _time; } set { _time = value; } }
		public string Cache { get { return _cache; } set { _cache = value; } }
		public bool Local { get { return _local; } set { _local = value; } }
		public string LocalPath { get { return _localPath; } set { _localPath = value; } }
		public TelopAttributeClass TelopAttribute { get { return _telopAttribute; } set { _telopAttribute = value; } }

		/// <summary>
		/// The type as its number (Web 0, Telop 1, Image 2, Etc 3), or -1 when unknown.
		/// </summary>
		public int TypeNo
		{
			get
			{
				// The comparison is exact and case-sensitive: "Image" gives 2, but "image" gives
				// -1.
				for (int no = ContentTypeClass.ContentTypeNo.CONTENT_TYPE_WEB; no <= ContentTypeClass.ContentTypeNo.CONTENT_TYPE_ETC; ++no)
				{
					if (_type == GetTypeName(no)) return no;
				}
				return -1;
			}
		}

		public string GetTypeName(int typeNo)
		{
			if (typeNo < ContentTypeClass.ContentTypeNo.CONTENT_TYPE_WEB || typeNo > ContentTypeClass.ContentTypeNo.CONTENT_TYPE_ETC) return ConstTypeUnknow;
			return ((ContentType)typeNo).ToString();
		}

		#region CoreInterface
		/// <summary>
		/// Returns a run of sibling elements with no enclosing element. Local is written as "True"
		/// or "False", which bool.TryParse in SetNode reads back.
		/// </summary>
		public string GetNodeString()
		{
			string Result = string.Empty;
			Result += Tag(ConstTagType, _type);
			Result += Tag(ConstTagTitle, _title);
			Result += Tag(ConstTagLink, _link);
			Result += Tag(ConstTagTime, _time.ToString());
			Result += Tag(ConstTagCache, _cache);
			Result += Tag(ConstTagLocal, _local.ToString());
			Result += Tag(ConstTagLocalPath, _localPath);
			if (_telopAttribute != null)
			{
				// Colours are written as signed ARGB integers; opaque white, for example, is
				// written as -1.
				Result += Tag(ConstTagForeColor, _telopAttribute.ForeColor.ToArgb().ToString());
				Result += Tag(ConstTagBackColor, _telopAttribute.BackColor.ToArgb().ToString());
				Result += Tag(ConstTagFontSize, _telopAttribute.FontSize.ToString());
			}
			return Result;
		}

		/// <summary>
		/// Every field is overwritten, so calling this on an existing object drops its earlier
		/// values.
		/// </summary>
		public void SetNode(XmlNode Node)
		{
			_type = Text(Node, ConstTagType, ConstTypeUnknow);
			_title = Text(Node, ConstTagTitle, string.Empty);
			_link = Text(Node, ConstTagLink, string.Empty);
			// TryParse sets 0 on failure, so the explicit reset is what gives "abc" a time of -1.
			if (!int.TryParse(Text(Node, ConstTagTime, "-1"), out _time)) _time = -1;
			_cache = Text(Node, ConstTagCache, string.Empty);
			// A value that is not a valid boolean leaves Local false.
			bool.TryParse(Text(Node, ConstTagLocal, "False"), out _local);
			_localPath = Text(Node, ConstTagLocalPath, string.Empty);
			// A telop saved without its detail setting plays in the default telop colours.
			_telopAttribute = (TypeNo == ContentTypeClass.ContentTypeNo.CONTENT_TYPE_TELOP) ? new TelopAttributeClass() : null;
			// All three values must parse, or the attribute set above is kept. A Web item that
			// carries all three elements still gets a TelopAttribute, while a telop missing
			// font_size keeps the default colours.
			int foreColor, backColor, fontSize;
			if (int.TryParse(Text(Node, ConstTagForeColor, string.Empty), out foreColor)
				&& int.TryParse(Text(Node, ConstTagBackColor, string.Empty), out backColor)
				&& int.TryParse(Text(Node, ConstTagFontSize, string.Empty), out fontSize))
			{
				_telopAttribute = new TelopAttributeClass(Color.FromArgb(foreColor), Color.FromArgb(backColor), fontSize);
			}
		}
		#endregion

		private static string Tag(string tag, string value)
		{
			// Escape turns <, >, &, " and ' into entities, so a title such as "A<B" stays inside
			// its element.
			return "<" + tag + ">" + SecurityElement.Escape(value) + "</" + tag + ">";
		}

		private static string Text(XmlNode node, string tag, string defaultValue)
		{
			// Only a direct child matches; if the tag appears twice, the first one is used.
			XmlNode target = node.SelectSingleNode(tag);
			return (target != null) ? target.InnerText : defaultValue;
		}

		public Content() { }

		public Content(XmlNode node)
		{
			SetNode(node);
		}

		/// <summary>
		/// The telop attribute is copied, so editing this item's colours leaves the given one as it was.
		/// </summary>
		public Content(string type, string title, string link, TelopAttributeClass telop, int time, string cache)
		{
			// Local and LocalPath keep their defaults (false and empty); a null telop leaves the
			// attribute null.
			_type = type;
			_title = title;
			_link = link;
			if (telop != null) _telopAttribute = new TelopAttributeClass(telop.ForeColor, telop.BackColor, telop.FontSize);
			_time = time;
			_cache = cache;
		}
	}
}
