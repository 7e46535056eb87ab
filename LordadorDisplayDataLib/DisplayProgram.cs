/*
 * Builds and plays back display data in nested levels: a program schedule lists programs, and a
 * program lists content items. DisplayProgram and DisplayProgramSchedule store their level as an
 * XML file of lordador_root/contents/node entries. CreateDisplayData writes that file from the
 * collections in Lordador_Data only if it does not exist yet, then creates each child level the
 * same way. In Display mode it reads the file back into items; in Distribution mode it relays
 * child status strings upward through StatusChanged. Playback is driven by repeated polling:
 * DisplayProgram.CheckDisplayTime counts down the current item and advances round-robin, and
 * DisplayProgramSchedule picks the schedule item to show. DisplayWeekScheduleItem signals a change
 * of weekday, and DisplayAreaData cycles the contents of one layout area.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.IO;
using GalviRex;
using GalviRex.Data;
using GalviRex.Generic;
using GalviRex.Common;
using GalviRex.Data.ProgramsData;
using GalviRex.Data.ProgramSchedulesData;

using s = GalviRex.Static;

namespace LordadorDisplayDataLib
{
    #region プログラム
    /// <summary>
    /// Signature of DisplayProgram.StatusChanged; the status strings come from child
    /// DisplayLordadorContent objects while they are created in Distribution mode.
    /// </summary>
    public delegate void eventDisplayProgramStatusChanged(object sender, string status);
    /// <summary>
    /// ディスプレイ画面のプログラム(複数のコンテンツで構成された管理単位)
    /// </summary>
    public class DisplayProgram
    {
        /// <summary>
        /// Element names of the program file: lordador_root holds contents, which holds node
        /// elements, each with name, time and an optional account.
        /// </summary>
        private const string ConstTagRoot = "lordador_root";
        private const string ConstTagContents = "contents";
        private const string ConstTagNode = "node";
        private const string ConstTagName = "name";
        private const string ConstTagTime = "time";
        private const string ConstTagAccount = "account";
        /// <summary>
        /// Raised only by relaying a child content's status; handlers are attached to children only
        /// in Distribution mode, so a Display-mode creation never raises it.
        /// </summary>
        public event eventDisplayProgramStatusChanged StatusChanged;

        private Lordador_Data lordador_Data;
        /// <summary>
        /// Items in file order; Read replaces the whole list, and displayProgramItemIndex always
        /// points into it while it is non-empty.
        /// </summary>
        private List<DisplayProgramItem> _displayProgramItemList;
        //表示インデックス
        private int displayProgramItemIndex;
        /// <summary>
        /// Set by both CreateDisplayData and ReadDisplayData; ReadDisplayData always resets it to
        /// the display folder, whatever the mode.
        /// </summary>
        private string _folder;
        private string _name;
        private ControlMode _controlMode;

        #region プロパティ
        /// <summary>
        /// 表示プログラム名
        /// </summary>
        public string Name
        {
            get { return _name; }
        }
        #endregion

        #region 定義
        /// <summary>
        /// 制御モード
        /// </summary>
        public enum ControlMode
        {
            /// <summary>
            /// Display creates the file in the display folder if missing and then loads it;
            /// Distribution creates it in the distribution folder, loads nothing and forwards child
            /// statuses.
            /// </summary>
            Display,
            Distribution
        }
        #endregion

        #region 表示データ作成
        /// <summary>
        /// 表示データを作成します。
        /// </summary>
        /// <param name="name">表示データ名</param>
        /// <param name="mode">制御モード</param>
        public void CreateDisplayData(string name, ControlMode mode)
        {
            _name = name;
            _controlMode = mode;
            //フォルダを決定する
            if (_controlMode == ControlMode.Display)
            {
                // The folder chosen here is used only by Create, which returns at once if the file
                // is already present, so existing data is never rebuilt.
                _folder = lordador_Data.DisplayDataProgramFolder;
            }
            else
            {
                _folder = lordador_Data.DistributeDisplayDataProgramFolder;
            }
            //コンテンツの作成
            Create(_folder, _name, _controlMode);
            //配置モードなら読み込む
            if (mode == ControlMode.Display)
            {
                // ReadDisplayData always reads from DisplayDataProgramFolder, so in Distribution
                // mode the items are left as they were, empty for a new object.
                ReadDisplayData(_name);
            }
        }
        #endregion

        #region 読み込み
        /// <summary>
        /// Can be called without CreateDisplayData when the file already exists. The file must
        /// contain lordador_root/contents, otherwise a null node makes Read throw
        /// NullReferenceException.
        /// </summary>
        public void ReadDisplayData(string name)
        {
            _name = name;
            _folder = lordador_Data.DisplayDataProgramFolder;
            Read(_folder, _name);
        }
        #endregion

        #region 表示タイミングのチェック
        /// <summary>
        /// 次回のプログラムへ
        /// </summary>
        /// <returns></returns>
        public bool CheckDisplayTime()
        {
            // Call once per tick. It returns true only when the current item's countdown ends and
            // the index has moved on, wrapping to 0 after the last item. With items of time 3 and
            // 2, calls 1 and 2 return false. Call 3 returns true with index 1, and two more calls
            // switch back to index 0.
            bool result = false;

            // With no items nothing is counted and false is returned, so a caller can poll an
            // empty program safely.
            if (0 < _displayProgramItemList.Count)
                if (_displayProgramItemList[displayProgramItemIndex].Interval() == false)
                {
                    displayProgramItemIndex++;
                    // Wrap-around keeps the index within the list, which GetItem relies on.
                    if (_displayProgramItemList.Count <= displayProgramItemIndex)
                        displayProgramItemIndex = 0;
                    result = true;
                }
            return result;
        }
        /// <summary>
        /// 表示コンテンツ
        /// </summary>
        /// <returns></returns>
        public DisplayProgramItem GetItem()
        {
            // Null when nothing was read; otherwise the item selected by the last
            // CheckDisplayTime, or the first one right after Read.
            if (_displayProgramItemList.Count == 0) return null;
            return _displayProgramItemList[displayProgramItemIndex];
        }

        /// <summary>
        /// Attached to child contents only in Distribution mode; passes their status on unchanged
        /// to this object's own subscribers.
        /// </summary>
        private void displayLordadorContent_StatusChanged(object sender, string status)
        {
            Fire(status);
        }
        #endregion

        #region コンストラクタ
        /// <summary>
        /// DisplayProgramのコンストラクタ
        /// </summary>
        /// <param name="lordador_data"></param>
        public DisplayProgram(Lordador_Data lordador_data)
        {
            lordador_Data = lordador_data;
            // Starts empty, so CheckDisplayTime and GetItem work before any file has been read.
            _displayProgramItemList = new List<DisplayProgramItem>();
        }
        #endregion

        #region 読み込み
        /// <summary>
        /// 読み込み
        /// </summary>
        /// <param name="folder"></param>
        /// <param name="name"></param>
        private void Read(string folder, string name)
        {
            // The file path is taken from LordadorAttribute.FileName for the DisplayProgram item
            // class, not built here.
            LordadorAttribute lordadorData = new LordadorAttribute(folder, name, (int)DisplayItemClass.DisplayProgram);
            String filePath = lordadorData.FileName;

            // The list is replaced rather than cleared, so reading again discards all earlier
            // items and their countdown state, and display starts again at the first item.
            _displayProgramItemList = new List<DisplayProgramItem>();
            displayProgramItemIndex = 0;

            // The document is read before any node lookup; a missing root or contents element
            // makes the following SelectSingleNode or SelectNodes call throw on null.
            XmlDocument document = s.DocumentReadWrite.ReadDocument(filePath);
            XmlNode rootNode = document.SelectSingleNode(ConstTagRoot);
            XmlNode contentNode = rootNode.SelectSingleNode(ConstTagContents);
            XmlNodeList nodeList = contentNode.SelectNodes(ConstTagNode);

            foreach (XmlNode node in nodeList)
            {
                XmlNode nameNode = node.SelectSingleNode(ConstTagName);
                XmlNode timeNode = node.SelectSingleNode(ConstTagTime);

                // Nodes that lack name or time are skipped silently, as are nodes whose time is
                // not an Int32 (checked below), so the list may hold fewer items than the file.
                if (nameNode != null && timeNode != null)
                {
                    string itemName = nameNode.InnerText;
                    int time = 0;

                    if (Int32.TryParse(timeNode.InnerText, out time) == true)
                    {
                        // Constructing the item reads its content data at once, so each program
                        // item loads its DisplayLordadorContent here.
                        DisplayProgramItem item = new DisplayProgramItem(lordador_Data, itemName, time);
                        XmlNode accountNode = node.SelectSingleNode(ConstTagAccount);
                        bool account = false;
                        // The account flag stays false when the element is missing, because
                        // TryParse sets the out value to false when the text is not "true" or
                        // "false", in any letter case.
                        if (accountNode != null) bool.TryParse(accountNode.InnerText, out account);
                        item.Account = account;
                        _displayProgramItemList.Add(item);
                    }
                }
            }
        }
        #endregion

        #region 作成
        /// <summary>
        /// 作成
        /// </summary>
        /// <param name="folder"></param>
        /// <param name="name"></param>
        private void Create(string folder, string name, ControlMode mode)
        {
            // The existence check builds its own path from folder, separator, name and ".xml".
            // When that file is present nothing is written and no child content is created either.
            if (File.Exists(folder + Path.DirectorySeparatorChar + name + ".xml")) return;

            // Child names are collected while building the XML so that their contents are created
            // only after this file has been saved.
            List<string> displayControlMemoList = new List<string>();
            LordadorAttribute lordadorData = new LordadorAttribute(folder, name, (int)DisplayItemClass.DisplayProgram);
            // UpdateData is called before ReadDocument, and the document read back is expected to
            // contain lordador_root/contents. If either element is missing, the SelectSingleNode
            // results are null and RemoveAll throws.
            lordadorData.UpdateData();
            String filePath = lordadorData.FileName;

            XmlDocument document = s.DocumentReadWrite.ReadDocument(filePath);
            XmlNode rootNode = document.SelectSingleNode(ConstTagRoot);
            XmlNode contentNode = rootNode.SelectSingleNode(ConstTagContents);
            // RemoveAll drops all children and attributes of contents, so the saved file lists
            // only the entries found below.
            contentNode.RemoveAll();

            DataCollections<Program> programCollection = lordador_Data.ProgramData;

            // A null result from Inquire leaves contents empty; the empty file is still saved and
            // no children are created.
            ContentCollections<Program> programList = programCollection.Inquire(name);

            if (programList != null)
            {
                foreach (Program program in programList.ContentList)
                {
                    XmlElement childNode = document.CreateElement(ConstTagNode);

                    // GetNodeString must return a well-formed XML fragment; otherwise setting
                    // InnerXml throws XmlException and nothing is saved.
                    childNode.InnerXml = program.GetNodeString();

                    contentNode.AppendChild(childNode);
                    displayControlMemoList.Add(program.Name);
                }
            }

            // Saved before the children are created, so this file exists even if creating a child
            // content throws.
            s.DocumentReadWrite.SaveDocument(filePath, document);
            foreach (string item in displayControlMemoList)
            {
                DisplayLordadorContent dispContent = new DisplayLordadorContent(lordador_Data);
                if (mode == ControlMode.Display)
                {
                    dispContent.CreateDisplayData(item, DisplayLordadorContent.ControlMode.Display);
                }
                else
                {
                    // The handler is subscribed before CreateDisplayData so that statuses raised
                    // during creation reach this object's StatusChanged.
                    dispContent.StatusChanged += new eventDisplayLordadorContentStatusChanged(displayLordadorContent_StatusChanged);
                    dispContent.CreateDisplayData(item, DisplayLordadorContent.ControlMode.Distribution);
                }
            }
        }
        #endregion

        #region イベント発火処理
        /// <summary>
        /// The null check lets Fire run with no subscribers.
        /// </summary>
        private void Fire(string status)
        {
            if (StatusChanged != null) StatusChanged(this, status);
        }
        #endregion
    }
    #endregion


    #region 週間スケジュール
    /// <summary>
    /// Ties a program schedule name to a weekday; the constructor loads the schedule at once.
    /// </summary>
    public class DisplayWeekScheduleItem
    {
        private Lordador_Data lordador_Data;
        private string _name;
        private DayOfWeek _dayOfWeek;
        private DisplayProgramSchedule _displayProgramSchedule;

        public string Name { get { return _name; } }

        /// <summary>
        /// ディスプレイ画面のプログラムスケジュールを取得する
        /// </summary>
        /// <returns></returns>
        public DisplayProgramSchedule GetDisplayProgramSchedule()
        {
            return _displayProgramSchedule;
        }
        /// <summary>
        /// プログラムスケジュールの切り替えタイミング
        /// </summary>
        /// <returns></returns>
        public bool CheckDisplayTime()
        {
            bool result = false;

            // Compares against the local clock; it returns true on any day other than the stored
            // one, meaning the caller should move to another weekly item.
            if (DateTime.Now.DayOfWeek != _dayOfWeek)
                result = true;
            return result;
        }

        /// <summary>
        /// DisplayWeekScheduleItem
        /// </summary>
        /// <param name="lordador_data"></param>
        /// <param name="name"></param>
        /// <param name="dayOfWeek"></param>
        public DisplayWeekScheduleItem(Lordador_Data lordador_data, string name,  DayOfWeek dayOfWeek)
        {
            lordador_Data = lordador_data;
            _name = name;
            _dayOfWeek = dayOfWeek;
            _displayProgramSchedule = new DisplayProgramSchedule(lordador_Data);
            // Reads from the display schedule folder, so that schedule file must already exist
            // with lordador_root/contents.
            _displayProgramSchedule.ReadDisplayData(_name);
        }
    }
    internal class DisplaySchedule
    {
    }
    #endregion
    #region プログラムスケジュール
    /// <summary>
    /// Signature of DisplayProgramSchedule.StatusChanged, which carries the schedule name and the
    /// relayed program statuses.
    /// </summary>
    public delegate void eventDisplayProgramScheduleStatusChanged(object sender, string status);
    public class DisplayProgramSchedule
    {
        private const string ConstTagRoot = "lordador_root";
        private const string ConstTagContents = "contents";
        private const string ConstTagNode = "node";
        /// <summary>
        /// Raised by CreateDisplayData with the schedule name in both modes, and in Distribution
        /// mode with every status relayed from child programs.
        /// </summary>
        public event eventDisplayProgramScheduleStatusChanged StatusChanged;

        private Lordador_Data lordador_Data;
        private List<DisplayProgramScheduleItem> _displayProgramScheduleItemList;
        /// <summary>
        /// Cache of the last GetDisplayProgramScheduleItem result, read back through
        /// CurrntDisplayProgramScheduleItem.
        /// </summary>
        private DisplayProgramScheduleItem _displayProgramScheduleItem;
        private string _folder;
        private string _name;
        private ControlMode _controlMode;

        /// <summary>
        /// ディスプレイ画面のプログラムスケジュールの名前
        /// </summary>
        public string Name
        {
            get { return _name; }
        }

        /// <summary>
        /// Does not re-evaluate the times; returns whatever the last GetDisplayProgramScheduleItem
        /// call found, or null before the first call.
        /// </summary>
        public DisplayProgramScheduleItem CurrntDisplayProgramScheduleItem { get { return _displayProgramScheduleItem; } }

        #region 取得
        /// <summary>
        /// 現在表示中のプログラムスケジュールを取得する
        /// Waite中の物を複数持つ事は出来ない
        /// </summary>
        /// <returns></returns>
        public DisplayProgramScheduleItem GetDisplayProgramScheduleItem()
        {
            // Scans in file order. The first item in Display state is returned at once; otherwise
            // the last item in Wait state wins, and if every item is Stop the result is null. For
            // [Wait A, Stop B, Wait C] it returns C, and for [Wait A, Display B] it returns B.
            _displayProgramScheduleItem = null;
            foreach (DisplayProgramScheduleItem item in _displayProgramScheduleItemList)
            {
                switch (item.CheckDisplayTime())
                {
                    case DisplayProgramScheduleItem.TimeMode.Display:
                        _displayProgramScheduleItem = item;
                        return _displayProgramScheduleItem;
                    case DisplayProgramScheduleItem.TimeMode.Wait:
                        _displayProgramScheduleItem = item;
                        break;
                    case DisplayProgramScheduleItem.TimeMode.Stop:
                        break;
                }
            }
            return _displayProgramScheduleItem;
        }
        #endregion


        #region 制御モード
        /// <summary>
        /// 制御モード
        /// </summary>
        public enum ControlMode
        {
            Display,
            Distribution
        }
        #endregion

        #region 表示データ作成
        /// <summary>
        /// 表示データを作成します。
        /// </summary>
        /// <param name="name">表示データ名</param>
        /// <param name="mode">制御モード</param>
        public void CreateDisplayData(string name, ControlMode mode)
        {
            _name = name;
            _controlMode = mode;
            // Fired before the folder is chosen and before any file work, so subscribers see the
            // schedule name first and then the statuses of its programs.
            Fire(_name);

            //フォルダを決定する
            if (_controlMode == ControlMode.Display)
            {
                _folder = lordador_Data.DisplayDataProgramScheduleFolder;
            }
            else
            {
                _folder = lordador_Data.DistributeDisplayDataProgramScheduleFolder;
            }
            //コンテンツの作成
            Create(_folder, _name, _controlMode);
            //配置モードなら読み込む
            if (mode == ControlMode.Display)
            {
                // As in DisplayProgram, only Display mode loads the items, always from the display
                // schedule folder.
                ReadDisplayData(_name);
            }
        }
        #endregion

        #region 読み込み
        public void ReadDisplayData(string name)
        {
            _name = name;
            // The folder is reset to the display folder even after a Distribution-mode creation.
            _folder = lordador_Data.DisplayDataProgramScheduleFolder;
            Read(_folder, _name);
        }
        #endregion

        #region コンストラクタ
        /// <summary>
        /// DisplayProgramScheduleのコンストラクタ
        /// </summary>
        /// <param name="lordador_data"></param>
        public DisplayProgramSchedule(Lordador_Data lordador_data)
        {
            lordador_Data = lordador_data;
            _displayProgramScheduleItemList = new List<DisplayProgramScheduleItem>();
        }
        #endregion

        #region 読み込み
        /// <summary>
        /// 読み込み
        /// </summary>
        /// <param name="folder"></param>
        /// <param name="name"></param>
        private void Read(string folder, string name)
        {
            LordadorAttribute lordadorData = new LordadorAttribute(folder, name, (int)DisplayItemClass.DisplayProgram);
            String filePath = lordadorData.FileName;

            // Read happens before Clear, so if reading or the node lookups throw, the items from
            // an earlier read stay in place.
            XmlDocument document = s.DocumentReadWrite.ReadDocument(filePath);
            XmlNode rootNode = document.SelectSingleNode(ConstTagRoot);
            XmlNode contentNode = rootNode.SelectSingleNode(ConstTagContents);
            XmlNodeList nodeList = contentNode.SelectNodes(ConstTagNode);

            // Reading again replaces the items read before.
            _displayProgramScheduleItemList.Clear();
            foreach (XmlNode node in nodeList)
            {
                XmlNode nameNode = node.SelectSingleNode("name");
                XmlNode startNode = node.SelectSingleNode("start");
                XmlNode timeNode = node.SelectSingleNode("time");

                // A node needs name, start and time, and both numbers must parse as Int32; any
                // other node is skipped without error.
                if (nameNode != null && startNode != null && timeNode != null)
                {
                    string itemName = nameNode.InnerText;
                    int start = 0;
                    int time = 0;

                    if (Int32.TryParse(startNode.InnerText, out start) == true)
                        if (Int32.TryParse(timeNode.InnerText, out time) == true)
                        {
                            DisplayProgramScheduleItem item = new DisplayProgramScheduleItem(lordador_Data, itemName, start, time);
                            _displayProgramScheduleItemList.Add(item);
                        }
                }
            }
        }
        #endregion

        #region 作成
        /// <summary>
        /// 作成
        /// </summary>
        /// <param name="folder"></param>
        /// <param name="name"></param>
        private void Create(string folder, string name, ControlMode mode)
        {
            // As in DisplayProgram.Create, an existing file stops everything, including creation
            // of the child programs.
            if (File.Exists(folder + Path.DirectorySeparatorChar + name + ".xml")) return;

            List<string> displayControlMemoList = new List<string>();
            LordadorAttribute lordadorData = new LordadorAttribute(folder, name, (int)DisplayItemClass.DisplayProgram);
            lordadorData.UpdateData();
            String filePath = lordadorData.FileName;

            XmlDocument document = s.DocumentReadWrite.ReadDocument(filePath);
            XmlNode rootNode = document.SelectSingleNode(ConstTagRoot);
            XmlNode contentNode = rootNode.SelectSingleNode(ConstTagContents);
            contentNode.RemoveAll();

            DataCollections<ProgramSchedule> programScheduleCollection = lordador_Data.ProgramScheduleData;

            // A null result from Inquire saves an empty contents element and creates no programs.
            ContentCollections<ProgramSchedule> programScheduleList = programScheduleCollection.Inquire(name);

            if (programScheduleList != null)
            {
                foreach (ProgramSchedule programSchedule in programScheduleList.ContentList)
                {
                    XmlElement childNode = document.CreateElement(ConstTagNode);

                    childNode.InnerXml = programSchedule.GetNodeString();

                    contentNode.AppendChild(childNode);
                    displayControlMemoList.Add(programSchedule.Name);
                }
            }

            s.DocumentReadWrite.SaveDocument(filePath, document);

            // Each listed program creates its own content items in turn, so one schedule creation
            // builds files on all levels below it, skipping any file that already exists.
            foreach (string item in displayControlMemoList)
            {
                DisplayProgram dispProgram = new DisplayProgram(lordador_Data);
                if (mode == ControlMode.Display)
                {
                    dispProgram.CreateDisplayData(item, DisplayProgram.ControlMode.Display);
                }
                else
                {
                    // Subscribing before creation passes program and content statuses up to this
                    // schedule's subscribers.
                    dispProgram.StatusChanged += new eventDisplayProgramStatusChanged(displayProgram_StatusChanged);
                    dispProgram.CreateDisplayData(item, DisplayProgram.ControlMode.Distribution);
                }
            }
        }
        #endregion

        /// <summary>
        /// Relays a child program's status unchanged.
        /// </summary>
        private void displayProgram_StatusChanged(object sender, string status)
        {
            Fire(status);
        }

        #region イベント発火処理
        /// <summary>
        /// The null check lets Fire run with no subscribers.
        /// </summary>
        private void Fire(string status)
        {
            if (StatusChanged != null) StatusChanged(this, status);
        }
        #endregion

    }
    #endregion

    #region エリア表示情報
    /// <summary>
    /// Pairs one layout with its contents and hands them out in rotation.
    /// </summary>
    public class DisplayAreaData
    {
        private GalviRex.Data.LayoutsData.Layout _layout;
        private List<GalviRex.Data.ContentsData.Content> _contentList;
        private int _contentIndex;

        /// <summary>
        /// The read-only wrapper is over the list passed to the constructor, so changes to that
        /// list still show through here.
        /// </summary>
        public IList<GalviRex.Data.ContentsData.Content> ContentList { get { return _contentList.AsReadOnly(); } }

        public GalviRex.Data.LayoutsData.Layout GetLayout()
        {
            return _layout;
        }

        /// <summary>
        /// Advances before reading and wraps to 0. Because the constructor sets the index to Count,
        /// the first call returns item 0. With 3 contents the calls return items 0, 1, 2, then 0
        /// again. An empty list makes the index lookup throw ArgumentOutOfRangeException.
        /// </summary>
        public GalviRex.Data.ContentsData.Content GetNextContent()
        {
            _contentIndex++;
            if (_contentList.Count <= _contentIndex)
            {
                _contentIndex = 0;
            }
            return _contentList[_contentIndex];
        }


        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="layout"></param>
        /// <param name="contentList"></param>
        public DisplayAreaData(GalviRex.Data.LayoutsData.Layout layout, List<GalviRex.Data.ContentsData.Content> contentList)
        {
            _layout = layout;
            _contentList = contentList;
            // Starting one past the end makes the first GetNextContent wrap to the first content.
            _contentIndex = _contentList.Count;
        }
    }
    #endregion


    #region プログラムアイテム
    /// <summary>
    /// プログラムアイテム
    /// </summary>
    public class DisplayProgramItem
    {
        private Lordador_Data lordador_Data;
        private string _name;
        private int _time;
        /// <summary>
        /// Remaining ticks for this item, counted down by Interval from _time and refilled from it.
        /// </summary>
        private int _timer;
        /// <summary>
        /// Taken from the account element in DisplayProgram.Read; nothing in this class reads it.
        /// </summary>
        private bool _account;
        private DisplayLordadorContent _displayLordadorContent;

        /// <summary>
        /// プログラム名
        /// </summary>
        public string Name
        {
            get { return _name; }
        }
        /// <summary>
        /// 課金対象
        /// </summary>
        public bool Account
        {
            get { return _account; }
            set { _account = value; }
        }
        /// <summary>
        /// コンテンツの表示時間を消費する
        /// </summary>
        /// <returns></returns>
        public bool Interval()
        {
            // Returns false once every _time calls and refills the timer at that moment. With time
            // 1 every call returns false; with time 0 or less the timer is never positive, so it
            // always returns true and DisplayProgram never moves past this item.
            bool result = true;

            //タイマが０になるまでカウント・ダウンする
            if (0 < _timer)
            {
                _timer--;

                if (_timer <= 0)
                {
                    _timer = _time;
                    result = false;
                }
            }
            return result;
        }
        /// <summary>
        /// 表示コンテンツを取得する
        /// </summary>
        /// <returns></returns>
        public DisplayLordadorContent GetDisplayLordadorContent()
        {
            return _displayLordadorContent;
        }


        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="lordador_data"></param>
        /// <param name="name"></param>
        /// <param name="time"></param>
        public DisplayProgramItem(Lordador_Data lordador_data, string name, int time)
        {
            lordador_Data = lordador_data;
            _name = name;
            _time = time;
            _timer = _time;
            // The content is created and read from the display folder using this item's name, so
            // that content file must already exist.
            _displayLordadorContent = new DisplayLordadorContent(lordador_Data);

            _displayLordadorContent.ReadDisplayData(_name);
        }
    }
    #endregion
}
