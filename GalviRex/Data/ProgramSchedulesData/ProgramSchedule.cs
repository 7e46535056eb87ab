/*
 * Holds one schedule entry, made of a start value, a time value and a name, and converts it to and
 * from XML through the CoreInterface methods. GetNodeString writes the three fields as sibling
 * elements with no enclosing element. SetNode reads them back from the child elements of a node
 * that wraps that string. The XmlNode constructor delegates to SetNode, so both reading paths
 * share the same defaults.
 */
using System;
using System.Security;
using System.Xml;
using System.Xml.Serialization;
using GalviRex.Interface;

namespace GalviRex.Data.ProgramSchedulesData
{
	/// <summary>
	/// プロデューサ用スケジュールクラス
	/// スケジュールリストに格納するスケジュールアイテム
	/// </summary>
	public class ProgramSchedule : CoreInterface
	{
		//***********************************
		// XMLタグ用の定数群
		//***********************************
		public const string ConstTagStart = "start";
		public const string ConstTagTime = "time";
		public const string ConstTagName = "name";

		//***********************************
		// 保持する物理情報
		//***********************************
		private int _start;
		public int Start { get { return (_start); } set { _start = value; } }
		private int _time;
		public int Time { get { return (_time); } set { _time = value; } }
		private string _name;
		public string Name { get { return (_name); } set { _name = value; } }

		//***********************************
		// CoreInterface定義メソッド（仮想メソッド実装）
		//***********************************
		public string GetNodeString()
		{
			string nodeString = string.Empty;
			// The name is escaped, so a name containing markup characters reads back as written.
			nodeString = nodeString + "<" + ConstTagStart + ">" + _start.ToString() + "</" + ConstTagStart + ">";
			nodeString = nodeString + "<" + ConstTagTime + ">" + _time.ToString() + "</" + ConstTagTime + ">";
			nodeString = nodeString + "<" + ConstTagName + ">" + SecurityElement.Escape(_name) + "</" + ConstTagName + ">";
			return (nodeString);
		}
		/// <summary>
		/// Node must be the parent element whose children are start, time and name; a missing child
		/// keeps its default.
		/// </summary>
		public void SetNode(XmlNode Node)
		{
			// Fields are reset first, so a missing element yields 0 or an empty string instead of
			// a value left from an earlier call.
			_start = 0;
			_time = 0;
			_name = string.Empty;
			XmlNode startNode = Node.SelectSingleNode(ConstTagStart);
			if(startNode != null)
			{
				// TryParse writes 0 when the text is not a valid int (for example "12a" gives 0),
				// so malformed input never throws here.
				Int32.TryParse(startNode.InnerText, out _start);
			}
			XmlNode timeNode = Node.SelectSingleNode(ConstTagTime);
			if(timeNode!=null)
			{
				Int32.TryParse(timeNode.InnerText, out _time);
			}
			XmlNode nameNode = Node.SelectSingleNode(ConstTagName);
			if(nameNode != null)
			{
				_name = nameNode.InnerText;
			}
		}
		//***********************************
		// コンストラクタ
		//***********************************
		public ProgramSchedule(int start, int time, string name)
		{
			_start = start;
			_time = time;
			_name = name;
		}
		public ProgramSchedule(XmlNode node)
		{
			this.SetNode(node);
		}
		/// <summary>
		/// Leaves _name null, whereas SetNode uses an empty string when no name element exists.
		/// </summary>
		public ProgramSchedule()
		{
		}
	}
}
