/*
 * Builds and loads a week schedule stored as XML under lordador_root/contents, where each node
 * carries a name and a week day. CreateDisplayData picks the folder by ControlMode. Create writes
 * the file from the WeekSchedule entries held by Lordador_Data, then creates a
 * DisplayProgramSchedule for each entry's name in the same mode. In Display mode the file is read
 * back into DisplayWeekScheduleItem objects, from which GetDisplayWeekSchedleItem picks one. In
 * Distribution mode, status names from the nested creations are re-raised through StatusChanged.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.IO;

using GalviRex;
using GalviRex.Common;
using GalviRex.Generic;
using GalviRex.Data.WeekScheduleData;
using GalviRex.Data.ProgramsData;
using GalviRex.Data.LordadorContentsData;
using GalviRex.Data.ContentsData;
using GalviRex.Data.LayoutsData;
using GalviRex.Static;

namespace LordadorDisplayDataLib
{
    public delegate void eventDisplayWeekSchduleStatusChanged(object sender, string status);

    public class DisplayWeekSchedule
    {
        /// <summary>
        /// Display builds into the display week-schedule folder and reads it back; Distribution
        /// builds into the distribution folder and passes the same mode to each program schedule.
        /// </summary>
        public enum ControlMode { Display, Distribution };

        private const string ConstTagRoot = "lordador_root";
        private const string ConstTagContents = "contents";
        private const string ConstTagNode = "node";

        private eventDisplayWeekSchduleStatusChanged statusChanged;
        public event eventDisplayWeekSchduleStatusChanged StatusChanged
        {
            add
            {
                statusChanged += value;
            }
            remove
            {
                statusChanged -= value;
            }
        }

        private Lordador_Data lordador_Data;
        /// <summary>
        /// Read fills this in file order; nodes without a name or week element never reach it.
        /// </summary>
        private List<DisplayWeekScheduleItem> _displayWeekScheduleItemList;

        private string _folder;
        private string _name;
        private ControlMode _controlMode;
        public string Name
        {
            get
            {
                return _name;
            }
        }

        /// <summary>
        /// 現在時刻の表示する項目を取得
        /// </summary>
        public DisplayWeekScheduleItem GetDisplayWeekSchedleItem()
        {
            // Returns the first item in file order whose CheckDisplayTime returns false, or null
            // when none does or the list is still empty.
            DisplayWeekScheduleItem dwsi = null;
            foreach (DisplayWeekScheduleItem item in _displayWeekScheduleItemList)
            {
                if (item.CheckDisplayTime() == false)
                {
                    dwsi = item;
                    break;
                }
            }

            return dwsi;
        }

        /// <summary>
        /// データを作成する
        /// </summary>
        /// <param name="name">名称</param>
        public void CreateDisplayData(string name, ControlMode mode)
        {
            _name = name;
            _controlMode = mode;
            // The name is announced before any work; in Distribution mode each program schedule's
            // status follows through the forwarded events.
            Fire(_name);
            if (_controlMode == ControlMode.Display)
            {
                _folder = lordador_Data.DisplayDataWeekScheduleFolder;
            }
            else
            {
                _folder = lordador_Data.DistributeDisplayDataWeekScheduleFolder;
            }

            Create(_folder, _name, _controlMode);

            if (_controlMode == ControlMode.Display)
            {
                ReadDisplayData(_name);
            }
        }

        public void ReadDisplayData(string name)
        {
            _name = name;
            // Reading again replaces the items read before.
            _folder = lordador_Data.DisplayDataWeekScheduleFolder;

            // Always reads from DisplayDataWeekScheduleFolder, whatever mode the last creation
            // used.
            Read(_folder, _name);
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public DisplayWeekSchedule(Lordador_Data lordador_data)
        {
            this.lordador_Data = lordador_data;
            _displayWeekScheduleItemList = new List<DisplayWeekScheduleItem>();
        }

        /// <summary>
        /// 表示データを読み込む
        /// </summary>
        private void Read(string folder, string name)
        {
            // The file name comes from LordadorAttribute, while Create's existence check builds
            // folder + separator + name + ".xml" itself; both must point at the same file for the early
            // return to work.
            LordadorAttribute attribute = new LordadorAttribute(folder, name, 20);
            string filename = attribute.FileName;
            XmlDocument xmlDoc = DocumentReadWrite.ReadDocument(filename);
            XmlNode node = xmlDoc.SelectSingleNode(ConstTagRoot);
            XmlNode contentsNode = node.SelectSingleNode(ConstTagContents);
            XmlNodeList nodeList = contentsNode.SelectNodes(ConstTagNode);

            _displayWeekScheduleItemList.Clear();
            foreach (XmlNode nd in nodeList)
            {
                XmlNode nameNode = nd.SelectSingleNode("name");
                XmlNode weekNode = nd.SelectSingleNode("week");

                // Nodes missing either child are skipped without error.
                if (nameNode != null && weekNode != null)
                {
                    string itemName = nameNode.InnerText;
                    string week = weekNode.InnerText;
                    DayOfWeek day;

                    // Matching is exact and case-sensitive; any other text, such as monday in
                    // lower case, falls back to Sunday.
                    switch (week)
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

                    DisplayWeekScheduleItem dwsi = new DisplayWeekScheduleItem(lordador_Data, itemName, day);
                    _displayWeekScheduleItemList.Add(dwsi);
                }
            }
        }

        /// <summary>
        /// 表示データをファイルに作成
        /// </summary>
        /// <param name="name">作成する表示データの名前</param>
        private void Create(string folder, string name, ControlMode mode)
        {
            // When the file already exists nothing is written, and no program schedule is created
            // for its entries either.
            if (File.Exists(folder + Path.DirectorySeparatorChar + name + ".xml"))
            {
                return;
            }
            List<string> programNameList = new List<string>();

            LordadorAttribute attribute = new LordadorAttribute(folder, name, 20);
            attribute.UpdateData();
            string filename = attribute.FileName;
            XmlDocument xmlDoc = DocumentReadWrite.ReadDocument(filename);
            XmlNode node = xmlDoc.SelectSingleNode(ConstTagRoot);
            XmlNode contentsNode = node.SelectSingleNode(ConstTagContents);
            // Emptying contents first leaves only the entries added below; with no WeekSchedule
            // for the name, the empty document is still saved.
            contentsNode.RemoveAll();

            DataCollections<WeekSchedule> weekScheduleData = lordador_Data.WeekScheduleData;
            ContentCollections<WeekSchedule> weekSchedule = weekScheduleData.Inquire(name);

            if (weekSchedule != null)
            {
                foreach (WeekSchedule weekSchedules in weekSchedule.ContentList)
                {
                    XmlElement element = contentsNode.OwnerDocument.CreateElement(ConstTagNode);
                    element.InnerXml = weekSchedules.GetNodeString();
                    contentsNode.AppendChild(element);

                    // Names keep entry order, and a name used by several entries gets
                    // CreateDisplayData called once per entry.
                    programNameList.Add(weekSchedules.Name);
                }
            }

            // Saving comes before the nested creations, so if one of them throws, this file stays,
            // and the next Create for the name returns early.
            DocumentReadWrite.SaveDocument(filename, xmlDoc);

            foreach (string itemName in programNameList)
            {
                DisplayProgramSchedule dpsc = new DisplayProgramSchedule(lordador_Data);
                if (mode == ControlMode.Display)
                {
                    dpsc.CreateDisplayData(itemName, DisplayProgramSchedule.ControlMode.Display);
                }
                else
                {
                    // A handler is attached only in this mode, so program schedule status reaches
                    // this instance's subscribers only during distribution.
                    dpsc.StatusChanged += new eventDisplayProgramScheduleStatusChanged(displayProgramSchedule_StatusChanged);
                    dpsc.CreateDisplayData(itemName, DisplayProgramSchedule.ControlMode.Distribution);
                }
            }
        }

        /// <summary>
        /// Re-raises a nested status with this instance as the sender.
        /// </summary>
        void displayProgramSchedule_StatusChanged(object sender, string name)
        {
            Fire(name);
        }

        /// <summary>
        /// Does nothing when no handler is attached.
        /// </summary>
        private void Fire(string status)
        {
            if (statusChanged != null)
            {
                statusChanged(this, status);
            }
        }
    }
}
