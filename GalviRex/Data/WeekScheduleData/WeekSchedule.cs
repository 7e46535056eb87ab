/*
 * Holds a person's name and a day of the week, and converts them to and from XML through the
 * CoreInterface pair. GetNodeString writes a name element and a week element whose text is the
 * English day name from StringDayOfWeek. SetNode reads those two elements back and matches the day
 * by that same text, so a string produced by one is read back by the other. An instance can be
 * built empty, from values, or straight from an XML node.
 */
using System;
using System.Security;

using GalviRex.Interface;

namespace GalviRex.Data.WeekScheduleData
{
    /// <summary>
    /// 요일 데이터
    /// </summary>
    public class WeekSchedule : CoreInterface
    {
        private string _name;
        /// <summary>
        /// 만든 사람
        /// </summary>
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }
        private DayOfWeek _dayOfWeek;
        /// <summary>
        /// 요일
        /// </summary>
        public DayOfWeek Week
        {
            get { return _dayOfWeek; }
            set { _dayOfWeek = value; }
        }
        /// <summary>
        /// 화면에 보일 요일 문자열
        /// </summary>
        public string StringDayOfWeek
        {
            get
            {
                // The default branch is reached only for a value outside the seven defined days,
                // such as an integer 7 cast to DayOfWeek, which is then shown as Sunday.
                switch (_dayOfWeek)
                {
                    case DayOfWeek.Sunday:
                        return "Sunday";
                    case DayOfWeek.Monday:
                        return "Monday";
                    case DayOfWeek.Tuesday:
                        return "Tuesday";
                    case DayOfWeek.Wednesday:
                        return "Wednesday";
                    case DayOfWeek.Thursday:
                        return "Thursday";
                    case DayOfWeek.Friday:
                        return "Friday";
                    case DayOfWeek.Saturday:
                        return "Saturday";
                    default:
                        return "Sunday";
                }
            }
        }
        /// <summary>
        /// 노드 string
        /// </summary>
        public string GetNodeString()
        {
            // Builds only the inner child elements with no wrapping element; the name is
            // XML-escaped, so a name containing < or & reads back as written.
            string result = string.Empty;

            result += "<" + ConstTagName + ">" + SecurityElement.Escape(_name) + "</" + ConstTagName + ">";
            // The day is written without escaping because it comes from StringDayOfWeek, which
            // returns only the seven fixed English names.
            result += "<" + ConstTagDayOfWeek + ">" + StringDayOfWeek + "</" + ConstTagDayOfWeek + ">";

            return result;
        }
        public const string ConstTagName = "name";
        public const string ConstTagDayOfWeek = "week";
        /// <summary>
        /// Xml 노드에서 읽어와 저장한다
        /// </summary>
        /// <param name="node">Xml 노드</param>
        public void SetNode(System.Xml.XmlNode node)
        {
            // A missing name element leaves the current name unchanged, unlike the day handling
            // below.
            System.Xml.XmlNode nameNode = node.SelectSingleNode(ConstTagName); if (nameNode != null) { _name = nameNode.InnerText; }
            // Starts at Sunday, so a missing week element resets the day to Sunday instead of
            // keeping the old value.
            DayOfWeek day = DayOfWeek.Sunday;
            System.Xml.XmlNode dayOfWeeknode = node.SelectSingleNode(ConstTagDayOfWeek); 
            if (dayOfWeeknode != null) 
            {
                // Matching is exact and case-sensitive against the names StringDayOfWeek writes,
                // so text such as "monday" or "Mon" falls to the default and becomes Sunday.
                switch (dayOfWeeknode.InnerText)
                {
                    case "Sunday":
                        day = DayOfWeek.Sunday;
                        break;
                    case "Monday":
                        day = DayOfWeek.Monday;
                        break;
                    case "Tuesday":
                        day = DayOfWeek.Tuesday;
                        break;
                    case "Wednesday":
                        day = DayOfWeek.Wednesday;
                        break;
                    case "Thursday":
                        day = DayOfWeek.Thursday;
                        break;
                    case "Friday":
                        day = DayOfWeek.Friday;
                        break;
                    case "Saturday":
                        day = DayOfWeek.Saturday;
                        break;
                    default:
                        day = DayOfWeek.Sunday;
                        break;
                }
            } 
            _dayOfWeek = day;
        }

        /// <summary>
        /// 요일 데이터 생성자
        /// </summary>
        /// <param name="name">만든 사람</param>
        /// <param name="dayofweek">요일</param>
        public WeekSchedule(string name, DayOfWeek dayofweek)
        {
            _name = name;
            _dayOfWeek = dayofweek;
        }
        /// <summary>
        /// 요일 데이터 생성자
        /// </summary>
        /// <param name="node">Xml 노드</param>
        public WeekSchedule(System.Xml.XmlNode node)
        {
            // Fields not found in the node keep their defaults: the name stays null and the day
            // becomes Sunday.
            SetNode(node);
        }
        /// <summary>
        /// 요일 데이터 생성자
        /// </summary>
        public WeekSchedule() { }
    }
}
