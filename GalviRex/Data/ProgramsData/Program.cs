using System.Security;
using System.Xml;

namespace GalviRex.Data.ProgramsData
{
    /// <summary>
    /// 프로그램 데이터를 저장하는 클래스 입니다.
    /// </summary>
    public class Program : GalviRex.Interface.CoreInterface
    {
        /// <summary>
        /// 프로그램 이름을 나타내는 태그 문자열입니다.
        /// </summary>
        public const string ConstTagName = "name";
        /// <summary>
        /// 프로그램 수행시간을 나타내는 태그 문자열입니다.
        /// </summary>
        public const string ConstTagTime = "time";
        /// <summary>
        /// 과금 프로그램 여부를 나타내는 태그 문자열입니다.
        /// </summary>
        private const string ConstTagAccount = "account";

        private int _time;
        private string _name;
        private bool _account;

        public int Time
        {
            get
            {
                return _time;
            }
            set
            {
                _time = value;
            }
        }
        public string Name
        {
            get
            {
                return _name;
            }
            set
            {
                _name = value;
            }
        }
        public bool Account
        {
            get
            {
                return _account;
            }
            set
            {
                _account = value;
            }
        }

        #region CoreInterface 멤버
        /// <summary>
        /// 프로그램 데이터의 노드 형식 문자열을 반환합니다.
        /// </summary>
        /// <returns>프로그램 데이터의 노드 형식 문자열</returns>
        public string GetNodeString()
        {
            string Result = string.Empty;

            // The name is escaped, so a name containing markup characters still parses as the
            // same three elements.
            Result += "<" + ConstTagName + ">" + SecurityElement.Escape(this._name) + "</" + ConstTagName + ">";
            Result += "<" + ConstTagTime + ">" + this._time.ToString() + "</" + ConstTagTime + ">";
            // bool.ToString gives "True" or "False", which bool.TryParse in SetNode reads back
            // case-insensitively, so the flag survives a round trip.
            Result += "<" + ConstTagAccount + ">" + this._account.ToString() + "</" + ConstTagAccount + ">";

            return Result;
        }
        /// <summary>
        /// 프로그램 데이터를 읽습니다.
        /// </summary>
        /// <param name="Node">노드 형식의 프로그램 데이터 입력(첫 번째 노드)</param>
        public void SetNode(XmlNode Node)
        {
            // Fields are reset first so that a missing child element leaves its default rather
            // than a value from an earlier load.
            _name = string.Empty;
            _time = 0;
            _account = false;

            XmlNode NameNode = Node.SelectSingleNode(ConstTagName);
            if (NameNode != null)
            {
                _name = NameNode.InnerText;
            }
            XmlNode TimeNode = Node.SelectSingleNode(ConstTagTime);
            if (TimeNode != null)
            {
                // On unparsable text TryParse writes 0 into the field, so a bad time reads as zero
                // rather than throwing.
                int.TryParse(TimeNode.InnerText, out _time);
            }
            XmlNode AccountNode = Node.SelectSingleNode(ConstTagAccount);
            if (AccountNode != null)
            {
                // An unparsable flag likewise becomes false.
                bool.TryParse(AccountNode.InnerText, out _account);
            }
        }
        #endregion

        /// <summary>
        /// 프로그램 이름과 수행시간을 입력하여 프로그램을 생성합니다.
        /// </summary>
        /// <param name="name">프로그램 이름</param>
        /// <param name="time">프로그램 수행시간</param>
        public Program(string name, int time)
        {
            _name = name;
            _time = time;
            _account = false;
        }

        /// <summary>
        /// 노드 형식의 입력값을 입력받아 프로그램을 생성합니다.
        /// </summary>
        /// <param name="node">노드 형식의 프로그램 데이터</param>
        public Program(XmlNode node)
        {
            // A null node makes SetNode throw on its first SelectSingleNode call.
            SetNode(node);
        }

        /// <summary>
        /// Leaves the name null and the time zero until SetNode or the setters fill them.
        /// </summary>
        public Program() { }
    }
}
