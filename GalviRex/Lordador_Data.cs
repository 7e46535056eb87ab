/*
 * Holds the shared state that one program module builds at startup: execution mode and level, the
 * folder layout under the data path, the typed data collections, settings objects, localized
 * strings, tracing and message boxes. The five-argument constructor runs in a fixed order: trace
 * log, mode, culture and resource manager, and settings. It then calls CheckFolder, which creates
 * the mode folder, loads each collection, seeds system layouts and, in MediaPlayer mode, may
 * mirror display data from a removable drive. Virtual screens, image stacks and the last-displayed
 * object file are loaded after that. Later calls read paths and collections, show dialogs, map
 * object types to strings and folders, and maintain display-data files.
 */
using System;
using System.Collections.Generic;
using System.Text;
using GalviRex.Common;
using GalviRex.Data;
using GalviRex.Generic;
using System.IO;
using GalviRex.Mode;
using GalviRex.SystemColor;
using GalviRex.SystemSettings;
using System.Globalization;
using System.Resources;
using System.Threading;
using GalviRex.Data.ProgramsData;
using GalviRex.Data.ProgramSchedulesData;
using GalviRex.Data.ContentsData;
using GalviRex.Data.LordadorContentsData;
using GalviRex.Data.LayoutsData;
using GalviRex.Data.WeekScheduleData;
using GalviRex.Data.SchedulesData;
using GalviRex.Data.PlayersData;
using System.Xml;
using System.Windows.Forms;
using GalviRex.Trace;
using GalviRex.MessageBoxForm;
using GalviRex.Static;
using System.Net;
using GarsaTor;

namespace GalviRex
{
    /// <summary>
    /// Comdyデータクラス
    /// 
    /// Comdyをコントロールする上で必要な内容を管理する
    /// 　MessageBox、設定ダイアログ管理
    /// 
    /// Lordador_Dataを継承して各モジュールに使用する
    /// 
    /// </summary>
    public class Lordador_Data
    {
        /// <summary>
        /// Messege Box の　ボタン表示
        /// </summary>
        public enum LordadorButton
        {
            /// <summary>
            /// The numbers equal those of WinForms MessageBoxButtons, from OK 0 to RetryCancel 5,
            /// so a cast to that type keeps the meaning. The last five names are aliases that share
            /// a value with an earlier member. Because of this, only one name of each pair can
            /// appear as a case label in a switch, and ToString on such a value may print either
            /// name.
            /// </summary>
            OK = 0,
            OKCancel = 1,
            YesNo = 4,
            YesNoCancel = 3,
            RetryCancel = 5,
            AbortRetryIgnore = 2,
            Close = OK,
            YesOrNo = YesNo,
            OkCancel = OKCancel,
            OK_CopyCancel8 = OKCancel,
            Yes_No6 = YesNo
        }
        /// <summary>
        /// Messege Box の　アイコン表示
        /// </summary>
        public enum LordadorIcon
        {
            /// <summary>
            /// The values equal WinForms MessageBoxIcon: 0x10 for the error group, 0x20 for
            /// question, 0x30 for warning and 0x40 for information. Each group has several names;
            /// for example Error, Stop and Hand are all 0x10, so comparing values cannot tell them
            /// apart.
            /// </summary>
            None = 0,
            Infomation = 0x40,
            Question = 0x20,
            Warning = 0x30,
            Error = 0x10,
            Asterisk = 0x40,
            Exclamation = 0x30,
            Stop = 0x10,
            Hand = Error
        }
        /// <summary>
        /// Messege Box の　返信値
        /// </summary>
        public enum LordadorResult
        {
            /// <summary>
            /// Values 1 to 7 match WinForms DialogResult for OK, Cancel, Abort, Retry, Ignore, Yes
            /// and No. Ok and OK1 equal OK, and No7 equals No. There is no member for 0, so a zero
            /// result has no name here.
            /// </summary>
            OK = 1,
            Cancel = 2,
            Abort = 3,
            Retry = 4,
            Ignore = 5,
            Yes = 6,
            No = 7,
            Ok = OK,
            OK1 = OK,
            No7 = No
        }

        #region Constant

        //ControlCenter or MediaPlayer Folder
        private const string ConstControlCenterFolder = "ControlCenter.Data";
        /// <summary>
        /// Every execute mode other than ControlCenter, including Ayumi and Takumi, keeps its data
        /// under this folder; CheckFolder makes that choice.
        /// </summary>
        private const string ConstMediaPlayerFolder = "MediaPlayer.Data";
        /// <summary>
        /// displayData.xmlの読み込み指示データ
        /// </summary>
        public const string ConstDisplayDataFolder = "Display.Data";
        public const string ConstAccountFolder = "Account.Data";
        /// <summary>
        /// Folder name looked for at the root of a removable drive. The DistributeDrive setter
        /// joins it under the drive and appends Display.Data and its six subfolders.
        /// </summary>
        public const string ConstLordadorDataDistributeFolder = "Lordador_Distribute";
        /// <summary>
        /// Written and read directly in the local Display.Data folder, not in a subfolder.
        /// DeleteDisplayData empties only the subfolders, so it leaves this file in place.
        /// </summary>
        public const string ConstLastDisplayDataFileName = "_LastDisplayDataContent.xml";

        //data XML tag
        private const string ConstTagLordador_Root = "lordador_root";
        /// <summary>
        /// Tags of the last-display file. The root lordador_root holds create, which receives a
        /// timestamp, and node, which holds object_type and name.
        /// </summary>
        private const string ConstTagCreate = "create";
        private const string ConstTagContents = "contents";
        private const string ConstTagNode = "node";
        private const string ConstTagObjectType = "object_type";
        private const string ConstTagName = "name";

        //if not loaded 
        private const string ConstContent = "Content";
        /// <summary>
        /// Type strings written to and read from the last-display file. GetObjectName and
        /// GetObjectType map between these and LordadorObjectType, and GetObjectTypeML turns them
        /// into localized labels. Unknow is the fallback in both directions.
        /// </summary>
        private const string ConstLayout = "Layout";
        private const string ConstLordadorContent = "LordadorContent";
        private const string ConstProgram = "Program";
        private const string ConstProgramSchedule = "ProgramSchedule";
        private const string ConstWeekSchedule = "WeekSchedule";
        private const string ConstSchedule = "Schedule";
        private const string ConstUnknow = "Unknow";
        
        //Folder Name
        private const string ConstContentsFolder = "Contents";
        /// <summary>
        /// Subfolder names under the mode folder. The public ones are also reused inside the local
        /// Display.Data tree and the distribute tree, and Local is used for those Display.Data
        /// trees.
        /// </summary>
        private const string ConstLayoutsFolder = "Layouts";
        public const string ConstLordadorContentsFolder = "LordadorContents";
        public const string ConstProgramsFolder = "Programs";
        public const string ConstProgramSchedulesFolder = "ProgramSchedules";
        public const string ConstWeekSchedulesFolder = "WeekSchedules";
        public const string ConstSchedulesFolder = "Schedules";
        public const string ConstLocalDataFolder = "Local";
        private const string ConstPlayersFolder = "Players";
        /// <summary>
        /// Log sits under the data path itself, not under the mode folder, and receives the trace
        /// output. Setting holds the virtual screen file.
        /// </summary>
        private const string ConstSettingFolder = "Setting";
        private const string ConstStackFolder = "Stacks";
        private const string ConstLogFolder = "Log";

        //Settings
        private const string ConstVirtualScreenFile = "VirtualScreenFile.xml";


        //FileType whitch Product use.
        public const int FileType_System                = 0;
        /// <summary>
        /// Numeric owner codes compared with LordadorAttribute.FileType. IsChange allows editing
        /// User (10) at any level, but System (0) or Demonstration (1) only at Developer level. The
        /// layouts seeded by SystemInitializeLayout are created as FileType_System.
        /// </summary>
        public const int FileType_Demonstration         = 1;
        public const int FileType_User                  = 10;
        public const int FileType_DisplayData           = 20;

        //FileType  (ロード時のプロダクトレベル制限コードも兼用)
        public const string ConstControlCenter          = "Kiwami";
        /// <summary>
        /// GetProductName appends one of the first four strings after the product prefix, chosen by
        /// execute mode.
        /// </summary>
        public const string ConstMediaPlayerTakumi      = "Takumi";
        public const string ConstMediaPlayerAyumi       = "Ayumi";
        public const string ConstMediaPlayer            = "Media Player";
        public const string ConstSystem                 = "System";
        public const string ConstDemonstration          = "Demo";
        public const string ConstUser                   = "User";

        //Product Mode
        public const string ConstTrial                  = "Trial";
        public const string ConstLite                   = "Lite";
        public const string ConstStandard               = "Standard";
        public const string ConstProfessional           = "Professional";
        public const string ConstDeveloper              = "Developer";

        #endregion

        #region Variables /<Define module application/ Mode>

        /// <summary>
        /// No setter exists for _beta, so only the constructors assign it.
        /// </summary>
        private bool _beta = false;
        private bool initialize = false;
        private bool _debugMode = false;
        private string productNameIs = string.Empty;
        /// <summary>
        /// プロダクト名
        /// </summary>
        public string ProductNameIs
        {
            get { return productNameIs; }
            set { productNameIs = value; }
        }

        /// <summary>
        /// Set by the constructors and used as the default title by the MsgBox overloads that take
        /// no title.
        /// </summary>
        private string myNameIs = string.Empty;
        /// <summary>
        /// Host name from Dns.GetHostName, handed to the trace writer in the constructor.
        /// </summary>
        private string myComputerNameIs = string.Empty;
        private string clientNameIs = string.Empty;
        private string clientPostIs = string.Empty;
        private string manufacturerIs = string.Empty;
        private string copyrightIs = string.Empty;

        /// <summary>
        /// Constructor copies of mode and level. The ExecuteMode and ExecuteLevel properties read
        /// lordadorMode instead, so after SetExecuteLevel these two fields still hold the values
        /// from construction.
        /// </summary>
        private LordadorMode.LordadorExecuteMode _lordadorExecuteMode;
        private LordadorMode.LordadorExecuteLevel _lordadorExecuteLevel;
        /// <summary>
        /// Both statuses start at their enums' first members, Unknow and Disappear, because the
        /// fields are not initialized and those members have the value 0.
        /// </summary>
        private LordadorCommunicationStatusMode _lordadorCommunicationStatus;
        private LordadorDisplayStatusMode _lordadorDisplayStatus;
        private string _lordadorDisplayObjectName = string.Empty;
        private string _lordadorDisplayObjectType = string.Empty;

        private string lordador_DataPath;
        /// <summary>
        /// Holds the answer of the latest MsgBox call and starts as OK before any box is shown.
        /// </summary>
        private LordadorResult lordadorResultData = LordadorResult.OK;
        private LordadorMode lordadorMode;
        private LordadorSystemColor lordadorColor;

        //Settings
        private LordadorControlCenterSettings controlCenterSettings;
        /// <summary>
        /// In ControlCenter mode the control-center and media-player settings objects both exist.
        /// In every other mode controlCenterSettings stays null, and the ShowControlCenterSettings
        /// methods check for that.
        /// </summary>
        private LordadorMediaPlayerSettings mediaPlayerSettings;
        private LordadorMediaPlayerDevelopSettings mediaPlayerDevelopSettings;

        //Culture
        private CultureInfo currentCi;
        /// <summary>
        /// currentUICi ends up equal to currentCi, because the constructor copies the culture into
        /// the thread's UI culture before reading it.
        /// </summary>
        private CultureInfo currentUICi;
        private ResourceManager rm;

        #endregion

        #region Variables /<Definition each Data Collections/>

        /// <summary>
        /// Filled by GetLastDisplayData from the last-display file and otherwise left at Unknow and
        /// an empty name.
        /// </summary>
        private LordadorObjectType _lastDisplayObjectType;
        private string _lastDisplayObjectName = string.Empty;
        
        # region on Working

        /// <summary>
        /// Absolute paths of the form ModeFolder plus separator plus subfolder name, handed to the
        /// DataCollections constructors in CheckFolder.
        /// </summary>
        private string contentsFolder;
        private string layoutsFolder;
        private string lordadorContentsFolder;
        private string programsFolder;
        private string programSchedulesFolder;
        private string weekSchedulesFolder;
        private string schedulesFolder;
        private string playersFolder;

        /// <summary>
        /// Built once in CheckFolder from the folders above, one collection per object type. These
        /// properties return the same instances for the life of this object.
        /// </summary>
        private DataCollections<Content> contentData;
        private DataCollections<Layout> layoutData;
        private DataCollections<LordadorContent> lordadorContentData;
        private DataCollections<Program> programData;
        private DataCollections<ProgramSchedule> programScheduleData;
        private DataCollections<WeekSchedule> weekScheduleData;
        private DataCollections<Schedule> scheduleData;
        private DataCollections<Player> playerData;

        #endregion

        # region DisplayData at Working

        /// <summary>
        /// Relative paths without the data path. For example, in ControlCenter mode the program
        /// folder is ControlCenter.Data, Display.Data and Programs joined by the separator.
        /// </summary>
        private string myDisplayDataFolder;
        private string myDisplayDataLordadorContentFolder;
        private string myDisplayDataProgramFolder;
        private string myDisplayDataProgramScheduleFolder;
        private string myDisplayDataWeekScheduleFolder;
        private string myDisplayDataScheduleFolder;
        private string myDisplayDataLocalFolder;

        #endregion

        # region DisplayData

        /// <summary>
        /// Absolute counterparts made of data path, mode folder, Display.Data and subfolder.
        /// CheckFolder creates each one if it is missing.
        /// </summary>
        private string displayDataFolder;
        private string displayDataLordadorContentFolder;
        private string displayDataProgramFolder;
        private string displayDataProgramScheduleFolder;
        private string displayDataWeekScheduleFolder;
        private string displayDataScheduleFolder;
        private string displayDataLocalFolder;

        #endregion

        #region DistributeDisplayData

        /// <summary>
        /// The distribute paths stay null until DistributeDrive is assigned, either by a caller or
        /// by ReadDistributeDisplayData when a MediaPlayer instance finds a ready removable drive.
        /// </summary>
        private bool distributeMode;
        private string distributeDrive;
        private string distributeDataFolder;
        private string distributeDisplayDataFolder;
        private string distributeDisplayDataLordadorContentFolder;
        private string distributeDisplayDataProgramFolder;
        private string distributeDisplayDataProgramScheduleFolder;
        private string distributeDisplayDataWeekScheduleFolder;
        private string distributeDisplayDataScheduleFolder;
        private string distributeDisplayDataLocalFolder;

        #endregion

        #region VirtualScreens

        private VirtualScreens virtualScreenList;

        #endregion

        #region LordadorStack

        private LordadorStackImage lordadorWebStock;
        private LordadorStackImage lordadorImageStock;
        /// <summary>
        /// Starts with the bar that separates a description from its patterns in a WinForms
        /// file-dialog Filter. It therefore forms a complete filter only after a description is put
        /// in front of it.
        /// </summary>
        private string imageFilter = "|*.bmp;*.dib;*.JPG;*.JPEG;*.JPE;*.JFIF;*.gif;*.TIF;*.TIFF;*.PNG"; 

        #endregion

        #region Trace

        /// <summary>
        /// トレース出力関数（タイトルなし）
        /// </summary>
        /// <param name="Message"> : 出力メッセージ</param>
        public void Tracer(string Message)
        {
            // Every Tracer overload forwards to traceMain. Where the caller gives none, it fills
            // in an empty category, the title Non Title and code 0. traceMain is created only by
            // the five-argument constructor, so these calls throw NullReferenceException on an
            // instance from the two-argument constructor.
            traceMain.Add("", "Non Title", Message, 0);
        }
        /// <summary>
        /// トレース出力関数（タイトルなし　コード付き）
        /// </summary>
        /// <param name="Message"> : 出力メッセージ</param>
        /// <param name="Code"> : 出力コード</param>
        public void Tracer(string Message, int Code)
        {
            traceMain.Add("", "Non Title", Message, Code);
        }
        /// <summary>
        /// トレース出力関数
        /// </summary>
        /// <param name="Title"> : 出力タイトル</param>
        /// <param name="Message"> : 出力メッセージ</param>
        public void Tracer(string Title, string Message)
        {
            traceMain.Add("", Title, Message, 0);
        }
        /// <summary>
        /// トレース出力関数　コード付き
        /// </summary>
        /// <param name="Title"> : 出力タイトル</param>
        /// <param name="Message"> : 出力メッセージ</param>
        /// <param name="Code"> : 出力コード</param>
        public void Tracer(string Title, string Message, int Code)
        {
            traceMain.Add("", Title, Message, Code);
        }
        /// <summary>
        /// トレース出力関数　カテゴリー付き
        /// </summary>
        /// <param name="Category"> : 出力カテゴリー</param>
        /// <param name="Title"> : 出力タイトル</param>
        /// <param name="Message"> : 出力メッセージ</param>
        public void Tracer(string Category, string Title, string Message)
        {
            traceMain.Add(Category, Title, Message, 0);
        }
        /// <summary>
        /// トレース出力関数　カテゴリー付・コード付き
        /// </summary>
        /// <param name="Category"> : 出力カテゴリー</param>
        /// <param name="Title"> : 出力タイトル</param>
        /// <param name="Message"> : 出力メッセージ</param>
        /// <param name="Code"> : 出力コード</param>
        public void Tracer(string Category, string Title, string Message, int Code)
        {
            traceMain.Add(Category, Title, Message, Code);
        }

        private Lordador_TraceMain traceMain;

        #endregion
        
        #region MessageBox

        /// <summary>
        /// Replaced by a new form on every MsgBox call, so the field only refers to the most recent
        /// box.
        /// </summary>
        private FormMessageBox formMessageBox; //メッセージボックス

        #endregion

        #endregion

        /// <summary>
        /// Betaかどうか
        /// </summary>
        public bool Beta
        {
            get { return _beta; }
        }
        /// <summary>
        /// Initializeされているかどうか
        /// </summary>
        public bool Initialize
        {
            get { return initialize; }
        }

        /// <summary>
        /// デバッグモードされているかどうか
        /// </summary>
        public bool DebugMode
        {
            // Changing this after construction does not reach the trace writer, which received the
            // flag by value in the constructor.
            get { return _debugMode; }
            set { _debugMode = value; }
        }

        //Client Info
        public string MyNameIs
        {
            get { return myNameIs; }
        }
        public string MyComputerNameIs
        {
            get { return myComputerNameIs; }
        }
        public string ClientNameIs
        {
            get { return clientNameIs; }
            set { clientNameIs = value; }
        }
        public string ClientPostIs
        {
            get { return clientPostIs; }
            set { clientPostIs = value; }
        }
        public string ManufacturerIs
        {
            get { return manufacturerIs; }
            set { manufacturerIs = value; }
        }
        public string CopyrightIs
        {
            get { return copyrightIs; }
            set { copyrightIs = value; }
        }

        /// <summary>
        /// プロダクト認識可能情報
        /// </summary>
        public LordadorMode Mode
        {
            get { return lordadorMode; }
        }
        public LordadorMode.LordadorExecuteMode ExecuteMode
        {
            // Reads through lordadorMode, which only the five-argument constructor creates. On an
            // instance from the two-argument constructor, ExecuteMode and ExecuteLevel throw
            // NullReferenceException and Mode returns null.
            get { return lordadorMode.ExecuteMode; }
        }
        public LordadorMode.LordadorExecuteLevel ExecuteLevel
        {
            get { return lordadorMode.ExecuteLevel; }
        }

        //Status
        /// <summary>
        /// 他モジュールへの送信判別
        /// </summary>
        public LordadorCommunicationStatusMode LordadorCommunicationStatus
        {
            get { return _lordadorCommunicationStatus; }
            set { _lordadorCommunicationStatus = value; }
        }
        /// <summary>
        /// 表示モジュールへの送信判別
        /// </summary>
        public LordadorDisplayStatusMode LordadorDisplayStatus
        {
            get { return _lordadorDisplayStatus; }
            set { _lordadorDisplayStatus = value; }
        }

        public string LordadorDisplayObjectName
        {
            get { return _lordadorDisplayObjectName; }
            set { _lordadorDisplayObjectName = value; }
        }
        public string LordadorDisplayObjectType
        {
            get { return _lordadorDisplayObjectType; }
            set { _lordadorDisplayObjectType = value; }
        }

        /// <summary>
        /// Comdyの表示色
        /// </summary>
        public LordadorSystemColor LordadorColor
        {
            get { return lordadorColor; }
        }

        //Setting

        public LordadorControlCenterSettings ControlCenterSettings
        {
            // Null in every execute mode except ControlCenter.
            get { return controlCenterSettings; }
        }
        public LordadorMediaPlayerSettings MediaPlayerSettings
        {
            get { return mediaPlayerSettings; }
        }
        /// <summary>
        /// Returns mediaPlayerDevelopSettings, which the five-argument constructor creates in every
        /// mode and the two-argument constructor never creates.
        /// </summary>
        public LordadorMediaPlayerDevelopSettings ViewSettings
        {
            get { return mediaPlayerDevelopSettings; }
        }

        #region オブジェクトについて bangu～
        public DataCollections<Content> ContentData
        {
            get { return contentData; }
        }
        public DataCollections<Layout> LayoutData
        {
            get { return layoutData; }
        }
        public DataCollections<LordadorContent> LordadorContentData
        {
            get { return lordadorContentData; }
        }
        public DataCollections<Program> ProgramData
        {
            get { return programData; }
        }
        public DataCollections<ProgramSchedule> ProgramScheduleData
        {
            get { return programScheduleData; }
        }
        public DataCollections<WeekSchedule> WeekScheduleData
        {
            get { return weekScheduleData; }
        }
        public DataCollections<Schedule> ScheduleData
        {
            get { return scheduleData; }
        }
        public DataCollections<Player> PlayerData
        {
            get { return playerData; }
        }
        #endregion




        /// <summary>
        /// 自モードのDisplayDataフォルダ（データパスからの相対パス）を返す
        /// </summary>
        public string MyDisplayDataFolder
        {
            get { return myDisplayDataFolder; }
        }



        public string MyDisplayDataLordadorContentFolder
        {
            get { return myDisplayDataLordadorContentFolder; }
        }
        public string MyDisplayDataProgramFolder
        {
            get { return myDisplayDataProgramFolder; }
        }
        public string MyDisplayDataProgramSchefuleFolder
        {
            get { return myDisplayDataProgramScheduleFolder; }
        }
        public string MyDisplayDataWeekScheduleFolder
        {
            get { return myDisplayDataWeekScheduleFolder; }
        }
        public string MyDisplayDataScheduleFolder
        {
            get { return myDisplayDataScheduleFolder; }
        }
        public string MyDisplayDataLocalFolder
        {
            get { return myDisplayDataLocalFolder; }
        }

        public string DisplayDataFolder
        {
            get { return displayDataFolder; }
        }
        public string DisplayDataLordadorContentFolder
        {
            get { return displayDataLordadorContentFolder; }
        }
        public string DisplayDataProgramFolder
        {
            get { return displayDataProgramFolder; }
        }
        public string DisplayDataProgramScheduleFolder
        {
            get { return displayDataProgramScheduleFolder; }
        }
        public string DisplayDataWeekScheduleFolder
        {
            get { return displayDataWeekScheduleFolder; }
        }
        public string DisplayDataScheduleFolder
        {
            get { return displayDataScheduleFolder; }
        }
        public string DisplayDataLocalFolder
        {
            get { return displayDataLocalFolder; }
        }

        /// <summary>
        /// DistributeDisplayData を読み込みされているかどうかを返す
        /// 
        /// MediaPlayerだけはtrue
        /// その他はfalse
        /// </summary>
        public bool DistributeMode
        {
            get { return distributeMode; }
        }
        public string DistributeDrive
        {
            get { return distributeDrive; }
            // Assigning a drive recomputes all eight derived distribute paths at once and leaves
            // distributeMode unchanged. With the drive name E:\ the display data folder becomes
            // E:\Lordador_Distribute\Display.Data, and the program folder becomes that path
            // followed by \Programs.
            set
            {
                // The value is a drive root such as "E:\" or a Linux mount point such as "/media/usb";
                // the distribute folder is joined under it.
                distributeDrive = value;
                distributeDataFolder = Path.Combine(distributeDrive, ConstLordadorDataDistributeFolder);
                distributeDisplayDataFolder = distributeDataFolder + Path.DirectorySeparatorChar + ConstDisplayDataFolder;
                distributeDisplayDataLordadorContentFolder = distributeDisplayDataFolder + Path.DirectorySeparatorChar + ConstLordadorContentsFolder;
                distributeDisplayDataProgramFolder = distributeDisplayDataFolder + Path.DirectorySeparatorChar + ConstProgramsFolder;
                distributeDisplayDataProgramScheduleFolder = distributeDisplayDataFolder + Path.DirectorySeparatorChar + ConstProgramSchedulesFolder;
                distributeDisplayDataWeekScheduleFolder = distributeDisplayDataFolder + Path.DirectorySeparatorChar + ConstWeekSchedulesFolder;
                distributeDisplayDataScheduleFolder = distributeDisplayDataFolder + Path.DirectorySeparatorChar + ConstSchedulesFolder;
                distributeDisplayDataLocalFolder = distributeDisplayDataFolder + Path.DirectorySeparatorChar + ConstLocalDataFolder;
            }
        }
        public string DistributeDataFolder
        {
            get { return distributeDataFolder; }
        }

        public string DistributeDisplayDataFolder
        {
            get { return distributeDisplayDataFolder; }
        }
        public string DistributeDisplayDataLordadorContentFolder
        {
            get { return distributeDisplayDataLordadorContentFolder; }
        }
        public string DistributeDisplayDataProgramFolder
        {
            get { return distributeDisplayDataProgramFolder; }
        }
        public string DistributeDisplayDataProgramScheduleFolder
        {
            get { return distributeDisplayDataProgramScheduleFolder; }
        }
        public string DistributeDisplayDataWeekScheduleFolder
        {
            get { return distributeDisplayDataWeekScheduleFolder; }
        }
        public string DistributeDisplayDataScheduleFolder
        {
            get { return distributeDisplayDataScheduleFolder; }
        }
        public string DistributeDisplayDataLocalFolder
        {
            get { return distributeDisplayDataLocalFolder; }
        }

        /// <summary>
        /// Lordador データのパス
        /// </summary>
        public string DataPath
        {
            get { return lordador_DataPath; }
        }

        /// <summary>
        /// 前回Windowsと切断される前に表示されていた情報を格納する場所です
        /// </summary>
        public LordadorObjectType LastDisplayObjectType
        {
            get { return _lastDisplayObjectType; }
        }
        public string LastDisplayObjectName
        {
            get { return _lastDisplayObjectName; }
        }



        /// <summary>
        /// ディスプレイの分割設定やヴィッジェットなどの設定格納場所
        /// </summary>
        public VirtualScreens VirtualScreenList
        {
            get { return virtualScreenList; }
        }

        public string ImageFilter
        {
            get { return imageFilter; }
        }
        public LordadorStackImage WebStock
        {
            get { return lordadorWebStock; }
        }
        public LordadorStackImage ImageStock
        {
            get { return lordadorImageStock; }
        }

        public Lordador_TraceMain TraceMain
        {
            get { return traceMain; }
        }

        #region コンストラクタ
        /// <summary>
        /// Lordador データハンドラコンストラクタ
        /// </summary>
        /// <param name="path">パス</param>
        /// <param name="mode">動作モード</param>
        /// <param name="level">動作レベル</param>
        /// <param name="beta">Betaかどうか</param>
        /// <param name="debugMode">デバッグモードかどうか</param>
        /// <remarks>
        /// トレーサー作成
        /// システムカラー
        /// 各フォルダー作成
        /// DisplayData読み込み
        /// </remarks>
        public Lordador_Data(string path, LordadorMode.LordadorExecuteMode mode, LordadorMode.LordadorExecuteLevel level, bool beta, bool debugMode)
        {
            // The arguments are stored first because the trace writer, LordadorMode and
            // CheckFolder below all depend on them.
            this.lordador_DataPath = path;
            this._lordadorExecuteMode = mode;
            this._lordadorExecuteLevel = level;
            this._beta = beta;
            this._debugMode = debugMode;

            // Resolved before the trace writer, which receives it as an argument.
            myComputerNameIs = Dns.GetHostName();
            
            // The log folder is the data path plus Log. traceMain is built before the other steps,
            // so later steps in this constructor can already call Tracer.
            traceMain = new Lordador_TraceMain(path + Path.DirectorySeparatorChar + ConstLogFolder, myComputerNameIs,_debugMode);

            // ExecuteMode and ExecuteLevel read this object, so it must exist before the mode
            // check below and before any call to GetExexuteTitle.
            lordadorMode = new LordadorMode(_lordadorExecuteMode, _lordadorExecuteLevel);
            lordadorColor = new LordadorSystemColor();

            // The current culture is copied into the thread's UI culture, and ResourceManager
            // lookups use the UI culture. For example, a ja-JP culture makes rm try ja-JP and then
            // ja resource files before falling back to the neutral Strings file.
            currentCi = CultureInfo.CurrentCulture;
            Thread.CurrentThread.CurrentUICulture = currentCi;
            currentUICi = CultureInfo.CurrentUICulture;
            // Strings are read from "Strings" .resources files in a LordadorResources directory. This
            // path is relative, so it resolves against the process working directory.
            rm = ResourceManager.CreateFileBasedResourceManager("Strings", "LordadorResources", null);

            #region diplaydata
            // mediaPlayerSettings is created in both branches because GetLastDisplayData, called
            // at the end, reads its InitialSchedule flag in every mode.
            if (ExecuteMode == LordadorMode.LordadorExecuteMode.ControlCenter)
            {
                myNameIs = "ControlCenter";
                controlCenterSettings = new LordadorControlCenterSettings();
                mediaPlayerSettings = new LordadorMediaPlayerSettings();
            }
            else
            {
                myNameIs = "MediaPlayer";
                mediaPlayerSettings = new LordadorMediaPlayerSettings();
            }
            mediaPlayerDevelopSettings = new LordadorMediaPlayerDevelopSettings();
            
            

            // Reset before CheckFolder, which sets it true only when a removable-drive copy
            // finishes. CheckFolder also needs rm, created above, because it seeds layouts under
            // localized names.
            distributeMode = false;
            CheckFolder(lordador_DataPath, ExecuteMode);
            #endregion

            #region VirtualScreen Load
            // VirtualScreens receives the data path plus Setting as its folder, together with the
            // file name VirtualScreenFile.xml.
            CreateVirtualScreen(lordador_DataPath + Path.DirectorySeparatorChar + ConstSettingFolder);
            #endregion

            #region LordadorStacks
            // Both stacks get the same data path and flag and differ only in their stack type, Web
            // or Image.
            this.lordadorWebStock = new LordadorStackImage(path, false
                , LordadorStackImage.LordadorStackImageType.Web);

            this.lordadorImageStock = new LordadorStackImage(path, false
                , LordadorStackImage.LordadorStackImageType.Image);
            #endregion

            #region LastDisplayData
            // Runs last because it needs displayDataFolder from CheckFolder and
            // mediaPlayerSettings from above.
            GetLastDisplayData();
            #endregion
         }

        /// <summary>
        /// Sets only beta, colour, myNameIs and settings. The data path, mode, trace writer,
        /// resource manager, folders and collections stay null, so Tracer, ExecuteMode and the
        /// folder methods throw NullReferenceException. RmString returns "Rmstring Error." because
        /// the null resource manager's exception lands in its general catch. In ControlCenter mode
        /// myNameIs is strControlCenter, which then becomes the default MsgBox title.
        /// </summary>
        public Lordador_Data(LordadorMode.LordadorExecuteMode mode, bool beta)
        {
            this._beta = beta;

            lordadorColor = new LordadorSystemColor();

            if (mode == LordadorMode.LordadorExecuteMode.ControlCenter)
            {
                myNameIs = "strControlCenter";
                controlCenterSettings = new LordadorControlCenterSettings();
                mediaPlayerSettings = new LordadorMediaPlayerSettings();
            }
            else
            {
                myNameIs = "MediaPlayer";
                mediaPlayerSettings = new LordadorMediaPlayerSettings();
            }
            
        }
        #endregion
        /// <summary>
        /// 終了段階での各リソース開放
        /// </summary>
        ~Lordador_Data()
        {
            // Runs on the garbage collector's finalizer thread at an unspecified time after the
            // object becomes unreachable. The null check covers instances from the two-argument
            // constructor, which never create traceMain.
            if (traceMain != null)
                traceMain.TraceClose();
        }


        /// <summary>
        /// フォルダチェック(データ作成)
        /// </summary>
        private void CheckFolder(string dataPath,LordadorMode.LordadorExecuteMode mode)
        {
            //各モードの基幹フォルダをチェック
            string ModeFolder;

            // Every mode other than ControlCenter is treated as MediaPlayer here. With data path
            // C:\Lordador, myDisplayDataFolder becomes ControlCenter.Data\Display.Data, and its
            // first segment gives ModeFolder C:\Lordador\ControlCenter.Data.
            if (mode == LordadorMode.LordadorExecuteMode.ControlCenter)
            {
                this.myDisplayDataFolder = ConstControlCenterFolder + Path.DirectorySeparatorChar + ConstDisplayDataFolder;

                ModeFolder = dataPath + Path.DirectorySeparatorChar + this.myDisplayDataFolder.Split(Path.DirectorySeparatorChar)[0];
            }
            else
            {
                this.myDisplayDataFolder = ConstMediaPlayerFolder + Path.DirectorySeparatorChar +  ConstDisplayDataFolder;

                ModeFolder =  dataPath + Path.DirectorySeparatorChar + this.myDisplayDataFolder.Split(Path.DirectorySeparatorChar)[0];
            }

            if (!Directory.Exists(ModeFolder)) 
            {
                // Only the mode folder is created at this point. The material folders below go
                // straight to DataCollections, while the Display.Data folders further down are
                // created explicitly.
                Directory.CreateDirectory(ModeFolder);
            }



            #region Material / Data Folders

            // 各データフォルダ

            #region ContentFolder

            this.contentsFolder = ModeFolder + Path.DirectorySeparatorChar + ConstContentsFolder;
            contentData = new DataCollections<Content>(this.contentsFolder);

            #endregion

            #region LayoutFolder

            this.layoutsFolder = ModeFolder + Path.DirectorySeparatorChar + ConstLayoutsFolder;
            this.layoutData = new DataCollections<Layout>(this.layoutsFolder);

            // Seeding runs right after layoutData is built, so the system layouts are in the
            // collection before the constructor returns.
            SystemInitializeLayout(this.layoutData);

            #endregion

            #region LordadorContentFolder

            this.lordadorContentsFolder = ModeFolder + Path.DirectorySeparatorChar + ConstLordadorContentsFolder;
            this.lordadorContentData = new DataCollections<LordadorContent>(this.lordadorContentsFolder);

            #endregion

            #region ProgramFolder

            this.programsFolder = ModeFolder + Path.DirectorySeparatorChar + ConstProgramsFolder;
            this.programData = new DataCollections<Program>(this.programsFolder);

            #endregion

            #region ProgramScheduleFolder

            this.programSchedulesFolder = ModeFolder + Path.DirectorySeparatorChar + ConstProgramSchedulesFolder;
            this.programScheduleData = new DataCollections<ProgramSchedule>(this.programSchedulesFolder);

            #endregion

            #region WeekScheduleFolder

            this.weekSchedulesFolder = ModeFolder + Path.DirectorySeparatorChar + ConstWeekSchedulesFolder;
            this.weekScheduleData = new DataCollections<WeekSchedule>(this.weekSchedulesFolder);

            #endregion

            #region ScheduleFolder

            this.schedulesFolder = ModeFolder + Path.DirectorySeparatorChar + ConstSchedulesFolder;
            this.scheduleData = new DataCollections<Schedule>(this.schedulesFolder);

            #endregion

            #region PlayerFolder

            this.playersFolder = ModeFolder + Path.DirectorySeparatorChar + ConstPlayersFolder;
            this.playerData = new DataCollections<Player>(this.playersFolder);

            #endregion

            #endregion


            #region DisplayDataFolder


            #region DisplayDataFolderCheck
            // ModeFolder plus Display.Data is the same place as the data path plus
            // myDisplayDataFolder. The absolute displayData fields and the relative myDisplayData
            // fields are built in pairs below.
            this.displayDataFolder = ModeFolder + Path.DirectorySeparatorChar + ConstDisplayDataFolder;
            if (!Directory.Exists(displayDataFolder))
            {
                Directory.CreateDirectory(displayDataFolder);
            }
            #endregion

            #region DisplayDataFolder
            #region LordadorContentFolderCheck

            this.displayDataLordadorContentFolder = displayDataFolder + Path.DirectorySeparatorChar + ConstLordadorContentsFolder;
            if (!Directory.Exists(displayDataLordadorContentFolder))
            {
                Directory.CreateDirectory(displayDataLordadorContentFolder);
            }
            #endregion
            this.myDisplayDataLordadorContentFolder = this.myDisplayDataFolder + Path.DirectorySeparatorChar + ConstLordadorContentsFolder;
            #region ProgramFolderCheck
            this.displayDataProgramFolder = displayDataFolder + Path.DirectorySeparatorChar + ConstProgramsFolder;
            if (!Directory.Exists(displayDataProgramFolder))
            {
                Directory.CreateDirectory(displayDataProgramFolder);
            }
            #endregion
            this.myDisplayDataProgramFolder = this.myDisplayDataFolder + Path.DirectorySeparatorChar + ConstProgramsFolder;
            #region ProgramScheduleFolderCheck
            this.displayDataProgramScheduleFolder = displayDataFolder + Path.DirectorySeparatorChar + ConstProgramSchedulesFolder;
            if (!Directory.Exists(displayDataProgramScheduleFolder))
            {
                Directory.CreateDirectory(displayDataProgramScheduleFolder);
            }
            #endregion
            this.myDisplayDataProgramScheduleFolder = this.myDisplayDataFolder + Path.DirectorySeparatorChar + ConstProgramSchedulesFolder;
            #region WeekScheduleFolderCheck
            this.displayDataWeekScheduleFolder = displayDataFolder + Path.DirectorySeparatorChar + ConstWeekSchedulesFolder;
            if (!Directory.Exists(displayDataWeekScheduleFolder))
            {
                Directory.CreateDirectory(displayDataWeekScheduleFolder);
            }
            #endregion
            this.myDisplayDataWeekScheduleFolder = this.myDisplayDataFolder + Path.DirectorySeparatorChar + ConstWeekSchedulesFolder;
            #region ScheduleFolderCheck
            this.displayDataScheduleFolder = displayDataFolder + Path.DirectorySeparatorChar + ConstSchedulesFolder;
            if (!Directory.Exists(displayDataScheduleFolder))
            {
                Directory.CreateDirectory(displayDataScheduleFolder);
            }
            #endregion
            this.myDisplayDataScheduleFolder = this.myDisplayDataFolder + Path.DirectorySeparatorChar + ConstSchedulesFolder;

            #region LocalFolderCheck
            this.displayDataLocalFolder = displayDataFolder + Path.DirectorySeparatorChar + ConstLocalDataFolder;
            if (!Directory.Exists(displayDataLocalFolder))
            {
                Directory.CreateDirectory(displayDataLocalFolder);
            }
            #endregion
            this.myDisplayDataLocalFolder = this.myDisplayDataFolder + Path.DirectorySeparatorChar + ConstLocalDataFolder;
            #endregion

            #endregion

            #region DistributeDisplayDataFolder
            // Only the exact MediaPlayer mode looks for removable drives; Ayumi, Takumi and
            // ControlCenter skip this step. The local Display.Data folders are created above
            // first, so the copy targets already exist.
            if (mode == LordadorMode.LordadorExecuteMode.MediaPlayer)
            {
                DriveInfo[] DriveInfos = System.IO.DriveInfo.GetDrives();
                List<DriveInfo> driveInfos = new List<DriveInfo>();

                foreach (DriveInfo DriveInfo in DriveInfos)
                {
                    // Only drives that are both removable and ready, meaning they have media
                    // mounted, are kept as candidates.
                    if (DriveInfo.DriveType == DriveType.Removable
                        && DriveInfo.IsReady)
                    {
                        driveInfos.Add(DriveInfo);
                    }
                }
                if (driveInfos.Count != 0)
                {
                    // Only the first ready removable drive in GetDrives order is read. If that
                    // drive lacks the distribute tree, the method returns without trying the
                    // others.
                    ReadDistributeDisplayData(driveInfos[0]);
                }
            }
            #endregion
        }

        /// <summary>
        /// VirtualScreenデータの読み込み
        /// </summary>
        private void CreateVirtualScreen(string Folder)
        { 
            // Assigns the single VirtualScreens instance that VirtualScreenList returns.
            virtualScreenList = new VirtualScreens(Folder,ConstVirtualScreenFile);
        }

        /// <summary>
        /// 前回のDisplay情報を抜き取る
        /// </summary>
        private void GetLastDisplayData()
        {
            // Resets first, so a missing file, an InitialSchedule setting that is off or a file
            // without the expected nodes all leave Unknow and an empty name.
            this._lastDisplayObjectType = LordadorObjectType.Unknow;
            _lastDisplayObjectName = string.Empty;

            // The file is read only when InitialSchedule is on. CreateLastDisplayData uses the
            // same test, so with the setting off no file is written and nothing is read back.
            if (mediaPlayerSettings.InitialSchedule == true)
            {
                string filePath = this.displayDataFolder + Path.DirectorySeparatorChar + ConstLastDisplayDataFileName;

                if (File.Exists(filePath))
                {
                    XmlDocument xDoc = GalviRex.Static.DocumentReadWrite.ReadDocument(filePath);

                    XmlNode lordadorRoot = xDoc.SelectSingleNode(ConstTagLordador_Root);
                    if (lordadorRoot != null)
                    {
                        XmlNode nodes = lordadorRoot.SelectSingleNode(ConstTagNode);
                        if (nodes != null)
                        {
                            // A missing or empty object_type or name element keeps the reset
                            // defaults. Unrecognized type text maps to Unknow through GetObjectType.
                            XmlNode objectTypeXml = nodes.SelectSingleNode(ConstTagObjectType);
                            if (objectTypeXml != null && objectTypeXml.InnerText != string.Empty)
                                this._lastDisplayObjectType = GetObjectType(objectTypeXml.InnerText);

                            XmlNode nameXml = nodes.SelectSingleNode(ConstTagName);
                            if (nameXml != null && nameXml.InnerText != string.Empty)
                                this._lastDisplayObjectName = nameXml.InnerText;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 前回のDisplay情報を作成。
        /// </summary>
        /// <param name="objectType">ObjectType</param>
        /// <param name="name">Name</param>
        public void CreateLastDisplayData(LordadorObjectType objectType, string name)
        {
            // The old file is always removed first, even when InitialSchedule is off. Calling this
            // with the setting off therefore leaves no file, and GetLastDisplayData then reports
            // Unknow.
            string filePath = this.displayDataFolder + Path.DirectorySeparatorChar + ConstLastDisplayDataFileName;
            if (File.Exists(filePath))
            {
                File.Delete(filePath);
            }
            if (mediaPlayerSettings.InitialSchedule != true)
                return;

            // XmlTextWriter writes only the empty skeleton of root, create and node, encoded as
            // UTF-16. The values are filled in through a reloaded XmlDocument below.
            XmlTextWriter xWriter = new XmlTextWriter(filePath, Encoding.Unicode);
            //インデントを増やす
            xWriter.Formatting = Formatting.Indented;

            xWriter.WriteStartDocument();
            xWriter.WriteComment("Lordador Last Display Data");
            xWriter.WriteStartElement(ConstTagLordador_Root);
            xWriter.WriteStartElement(ConstTagCreate);
            xWriter.WriteEndElement();
            xWriter.WriteStartElement(ConstTagNode);
            xWriter.WriteEndElement();

            xWriter.WriteEndElement();
            xWriter.WriteEndDocument();
            // Close flushes the writer and releases the file before ReadDocument opens it again.
            xWriter.Close();

            XmlDocument xDoc = GalviRex.Static.DocumentReadWrite.ReadDocument(filePath);
            XmlNode node = xDoc.SelectSingleNode(ConstTagLordador_Root);
            XmlNode create = node.SelectSingleNode(ConstTagCreate);
            // DateTime.Now.ToString uses the current culture's short date and long time pattern,
            // so the stored text changes with regional settings. GetLastDisplayData does not read
            // it.
            if (create != null)
                create.InnerText = DateTime.Now.ToString();

            XmlNode nodes = node.SelectSingleNode(ConstTagNode);
            if (nodes != null)
            {
                XmlElement objecttype = xDoc.CreateElement(ConstTagObjectType);
                // Stored as a type string that GetObjectType maps back; for example Program is
                // written as "Program" and read back as Program. Normal and its alias None have no
                // case in GetObjectName, so they are written as "Unknow" and read back as Unknow.
                objecttype.InnerText = GetObjectName(objectType);
                nodes.AppendChild(objecttype);

                XmlElement names = xDoc.CreateElement(ConstTagName);
                names.InnerText = name;
                nodes.AppendChild(names);
            }

            GalviRex.Static.DocumentReadWrite.SaveDocument(filePath, xDoc);
        }

        /// <summary>
        /// 前回のDisplay情報を破棄する
        /// </summary>
        public void DeleteLastDisplayData()
        {
            string filePath = this.displayDataFolder + Path.DirectorySeparatorChar + ConstLastDisplayDataFileName;

            if (File.Exists(filePath))
            {
                File.Delete(filePath);
            }
        }
        /// <summary>
        /// displayDataフォルダにあるデータをすべて削除する
        /// </summary>
        public void DeleteDisplayData()
        {
            #region LordadorContentFolderCheck

            // Deletes the top-level files in five Display.Data subfolders. The Local folder, any
            // nested folders and the last-display file at the Display.Data root are kept. A locked
            // or read-only file makes Delete throw, which leaves the remaining folders untouched.
            DirectoryInfo di = new DirectoryInfo(this.displayDataLordadorContentFolder);
            FileInfo[] fis = di.GetFiles();
            foreach (FileInfo fi in fis)
            {
                fi.Delete();
            }
            #endregion
            #region ProgramFolderCheck
            di = new DirectoryInfo(this.displayDataProgramFolder);
            fis = di.GetFiles();
            foreach (FileInfo fi in fis)
            {
                fi.Delete();
            }
            #endregion
            #region ProgramScheduleFolderCheck
            di = new DirectoryInfo(this.displayDataProgramScheduleFolder);
            fis = di.GetFiles();
            foreach (FileInfo fi in fis)
            {
                fi.Delete();
            }
            #endregion
            #region WeekScheduleFolderCheck
            di = new DirectoryInfo(this.displayDataWeekScheduleFolder);
            fis = di.GetFiles();
            foreach (FileInfo fi in fis)
            {
                fi.Delete();
            }
            #endregion
            #region ScheduleFolderCheck
            di = new DirectoryInfo(this.displayDataScheduleFolder);
            fis = di.GetFiles();
            foreach (FileInfo fi in fis)
            {
                fi.Delete();
            }
            #endregion
        }

        /// <summary>
        /// Changes the level on the shared LordadorMode, so ExecuteLevel and GetExexuteTitle report
        /// the new level right away.
        /// </summary>
        public void SetExecuteLevel(LordadorMode.LordadorExecuteLevel mode)
        {
            this.lordadorMode.ExecuteLevel = mode;
        }

        public string GetProductName()
        {
            String ProductNameIs;

            #region ProductName
            // The local variable hides the ProductNameIs property, so this method does not change
            // that property. A mode without a case keeps the prefix with its trailing space, and
            // Takumi gives "Lordador 2008 Takumi".
            ProductNameIs = "Lordador 2008 ";
            switch (ExecuteMode)
            {
                case LordadorMode.LordadorExecuteMode.MediaPlayer:
                    ProductNameIs += ConstMediaPlayer;
                    break;
                case LordadorMode.LordadorExecuteMode.Ayumi:
                    ProductNameIs += ConstMediaPlayerAyumi;
                    break;
                case LordadorMode.LordadorExecuteMode.Takumi:
                    ProductNameIs += ConstMediaPlayerTakumi;
                    break;
                case LordadorMode.LordadorExecuteMode.ControlCenter:
                    ProductNameIs += ConstControlCenter;
                    break;
            }
            #endregion
            return ProductNameIs;
        }
        public string GetExexuteTitle()
        {
            String PreviewTitle;
            #region Title
            //Titleにつける文字を変更
            #region titlePreview
            PreviewTitle = "Trail";
            // The text starts as "Trail" and stays that way for any level without a case. Standard
            // yields an empty string, while Trial and Developer read localized strings through
            // RmString.
            switch (ExecuteLevel)
            {
                case LordadorMode.LordadorExecuteLevel.Trial:
                    PreviewTitle = RmString("strExperience");
                    break;
                case LordadorMode.LordadorExecuteLevel.Standard:
                    PreviewTitle = "";
                    break;
                case LordadorMode.LordadorExecuteLevel.Developer:
                    PreviewTitle = RmString("strDeveloper");
                    break;
            }
            #endregion
            return PreviewTitle;
            #endregion
        }

        /// <summary>
        /// Dataを編集する権利があるかどうかをDataの製作者から見て判断する。
        /// </summary>
        /// <param name="attribute"></param>
        /// <returns></returns>
        public bool IsChange(LordadorAttribute attribute)
        {
            // For example, FileType 1 returns true at Developer level and false at Trial level.
            // FileType 20 (DisplayData), or any value not listed, returns false at every level.
            // attribute must not be null, because its FileType is read first.
            if (attribute.FileType == FileType_User)    //Userファイルは編集することができる
                return true;
            if (attribute.FileType == FileType_Demonstration || attribute.FileType == FileType_System)  //Developerでデモファイルもしくは、システムファイルを開いた場合編集することができる。
                if (this.ExecuteLevel == LordadorMode.LordadorExecuteLevel.Developer)
                    return true;
            return false;

        }

        /// <summary>
        /// ControlCenterSettingsを呼び出す
        /// </summary>
        /// <returns></returns>
        public bool ShowControlCenterSettings()
        {
            bool dialogResult = false;
            // controlCenterSettings is null outside ControlCenter mode, so the call then returns
            // false without showing a dialog. The overload without an owner passes null as the
            // owner and passes this instance along.
            if(controlCenterSettings != null)
                dialogResult = ControlCenterSettings.ShowControlCenterSettings(null,this);
            return dialogResult;
        }
        public bool ShowControlCenterSettings(Form owner)
        {
            bool dialogResult = false;
            if (ControlCenterSettings != null)
                dialogResult = controlCenterSettings.ShowControlCenterSettings(owner, this);
            return dialogResult;
        }

        /// <summary>
        ///  MediaPlayerSettingsを呼び出す
        /// </summary>
        /// <returns></returns>
        public bool ShowMediaPlayerSettings()
        {
            bool dialogResult = false;
            if (mediaPlayerSettings != null)
                dialogResult = mediaPlayerSettings.ShowMediaPlayerSettings(null,this);
            return dialogResult;
        }
        /// <summary>
        ///  MediaPlayerSettingsを呼び出す
        /// </summary>
        /// <returns></returns>
        public bool ShowMediaPlayerSettings(Form owner)
        {
            bool dialogResult = false;
            if (mediaPlayerSettings != null)
                dialogResult = mediaPlayerSettings.ShowMediaPlayerSettings(owner, this);
            return dialogResult;
        }

        /// <summary>
        ///  ViewSettingsを呼び出す
        /// </summary>
        /// <returns></returns>
        public bool ShowViewSettings()
        {
            bool dialogResult = false;
            // mediaPlayerDevelopSettings is null on instances from the two-argument constructor,
            // and in that case false is returned without a dialog.
            if (mediaPlayerDevelopSettings != null)
                dialogResult = mediaPlayerDevelopSettings.ShowViewSettings(null,this);
            return dialogResult;
        }
        /// <summary>
        ///  ViewSettingsを呼び出す
        /// </summary>
        /// <returns></returns>
        public bool ShowViewSettings(Form owner)
        {
            bool dialogResult = false;
            if (mediaPlayerDevelopSettings != null)
                dialogResult = mediaPlayerDevelopSettings.ShowViewSettings(owner,this);
            return dialogResult;
        }

        /// <summary>
        /// リソースからデータを呼び出す
        /// </summary>
        /// <param name="tagName"> :取得するデータのリソース上のタグ</param>
        /// <returns></returns>
        public string RmString(string tagName)
        {
            try
            {
                // A key missing from the resources makes GetString return null instead of
                // throwing, so callers can receive null. A null tagName, or absent resource files,
                // returns the exception's message text in place of the string. Any other failure,
                // such as a null rm, returns "Rmstring Error.".
                return rm.GetString(tagName);
            }
            catch (ArgumentNullException ExceptionStatement)
            {
                return ExceptionStatement.Message;
            }
            catch (MissingManifestResourceException ExceptionStatement)
            {
                return ExceptionStatement.Message;
            }
            catch
            {
                return "Rmstring Error.";
            }
        }

        /// <summary>
        /// Telop content shows its Time as a count followed by the localized times unit. Web, Image
        /// and Etc content read Time as whole seconds and format it as
        /// h:mm:ss; for example 3725 becomes "1:02:05". Hours are not wrapped at 24. Other types
        /// show the raw value followed by " (?)".
        /// </summary>
        public string ContentTimeToString(Content content)
        {
            String Output;

            // content.Type is matched case-sensitively, so "image" takes the default branch. A
            // negative Time keeps its sign in each part: -65 gives 0, -1 and -5 and prints
            // "0:-01:-05".
            Output = content.Time.ToString() ;
            switch (content.Type)
            {
                case "Telop":
                    Output = Output + " " + RmString("strTimes");
                    break;
                case "Web":
                case "Image":
                case "Etc":
                    int inputTimer = content.Time;
                    int hourTime = inputTimer / (60 * 60);
                    int minTime = (inputTimer % (60 * 60)) / 60;
                    int secTime = inputTimer % (60);
                    Output = String.Format("{0}:{1:00}:{2:00}", hourTime, minTime, secTime);
                    break;
                default:
                    Output += " (?)";
                    break;
            }

            return Output;
        }

        #region Lordador 対称であるだけで、だまされてます
        /// <summary>
        /// オブジェクトからオブジェクトタイプ文字列を取得する
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public String GetObjectName(LordadorObjectType type)
        {
            // Normal and its alias None have no case and return "Unknow", as does any integer cast
            // to the enum outside the named values.
            String typename = ConstUnknow;
            #region 列挙
            switch (type)
            {
                case LordadorObjectType.Unknow:
                    typename = ConstUnknow;
                    break;
                case LordadorObjectType.Content:
                    typename = ConstContent;
                    break;
                case LordadorObjectType.Layout:
                    typename = ConstLayout;
                    break;
                case LordadorObjectType.LordadorContent:
                    typename = ConstLordadorContent;
                    break;
                case LordadorObjectType.Program:
                    typename = ConstProgram;
                    break;
                case LordadorObjectType.ProgramSchedule:
                    typename = ConstProgramSchedule;
                    break;
                case LordadorObjectType.WeekSchedule:
                    typename = ConstWeekSchedule;
                    break;
                case LordadorObjectType.Schedule:
                    typename = ConstSchedule;
                    break;
            }
            #endregion

            return typename;

        }
        /// <summary>
        /// オブジェクトタイプ文字列からオブジェクトを割り出す
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public LordadorObjectType GetObjectType(string name)
        {
            LordadorObjectType output = LordadorObjectType.Unknow;
            // Matching is ordinal and case-sensitive, so "program" or " Program" maps to Unknow.
            // The case labels are the same constants that GetObjectName returns, so each of the
            // seven real types survives a round trip through both methods.
            switch (name)
            {
                case Lordador_Data.ConstContent:
                    output = LordadorObjectType.Content;
                    break;
                case Lordador_Data.ConstLayout:
                    output = LordadorObjectType.Layout;
                    break;
                case Lordador_Data.ConstLordadorContent:
                    output = LordadorObjectType.LordadorContent;
                    break;
                case Lordador_Data.ConstProgram:
                    output = LordadorObjectType.Program;
                    break;
                case Lordador_Data.ConstProgramSchedule:
                    output = LordadorObjectType.ProgramSchedule;
                    break;
                case Lordador_Data.ConstWeekSchedule:
                    output = LordadorObjectType.WeekSchedule;
                    break;
                case Lordador_Data.ConstSchedule:
                    output = LordadorObjectType.Schedule;
                    break;
            }
            return output;
        }
        /// <summary>
        /// オブジェクトタイプ文字列から言語に対応したオブジェクト文字列を取得
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public String GetObjectTypeML(string name)
        {
            String typename = string.Empty;
            // Takes the type string rather than the enum, so it accepts GetObjectName output
            // directly. Any other text, including null, falls to the default and gets the
            // localized strUnknow label.
            switch (name)
            {
                case Lordador_Data.ConstContent:
                    typename = RmString("strContentName");
                    break;
                case Lordador_Data.ConstLayout:
                    typename = RmString("strLayoutName");
                    break;
                case Lordador_Data.ConstLordadorContent:
                    typename = RmString("strLordadorContentName") ;
                    break;
                case Lordador_Data.ConstProgram:
                    typename = RmString("strProgramName");
                    break;
                case Lordador_Data.ConstProgramSchedule:
                    typename = RmString("strProgramSchedule");
                    break;
                case Lordador_Data.ConstWeekSchedule:
                    typename = RmString("strWeekSchedule");
                    break;
                case Lordador_Data.ConstSchedule:
                    typename = RmString("strScheduleName");
                    break;
                default:
                    typename = RmString("strUnknow");
                    break;
            }
            return typename; 
        }

        /// <summary>
        /// オブジェクトタイプから対応したフォルダ名を抽出する。
        /// </summary>
        /// <param name="objectType"></param>
        /// <returns></returns>
        public String GetFolderName(LordadorObjectType objectType)
        {
            String foldername = string.Empty;
            #region 列挙
            // Unknow, Normal and None all return an empty string, and Path.Combine with an empty
            // second part returns the base path unchanged.
            switch (objectType)
            {
                case LordadorObjectType.Content:
                    foldername = ConstContentsFolder;
                    break;
                case LordadorObjectType.Layout :
                    foldername = ConstLayoutsFolder;
                    break ;
                case LordadorObjectType.LordadorContent :
                    foldername = ConstLordadorContentsFolder;
                    break;
                case LordadorObjectType.Program :
                    foldername = ConstProgramsFolder;
                    break;
                case LordadorObjectType.ProgramSchedule :
                    foldername = ConstProgramSchedulesFolder;
                    break;
                case LordadorObjectType.WeekSchedule:
                    foldername = ConstWeekSchedulesFolder;
                    break;
                case LordadorObjectType.Schedule:
                    foldername = ConstSchedulesFolder;
                    break ;
                case LordadorObjectType.Unknow:
                    break ;
            }
            #endregion
            return foldername;
        }
        #endregion

        /// <summary>
        /// 未実装の機能であることを通知する
        /// </summary>
        /// <param name="owner"></param>
        public void NotImplemented(Form owner)
        {
            // The text is fixed English and is not read from resources. The title is myNameIs,
            // supplied by the owner, button and icon overload.
            MsgBox(owner, "Sorry. The method or operation is not implemented.", LordadorButton.OK, LordadorIcon.Error);
        }
                
        #region Message Box
        /// <summary>
        /// Message Boxから返信された結果を取得します。
        /// </summary>
        public LordadorResult LordadorResultData
        {
            get { return lordadorResultData; }
        }
        /// <summary>
        /// Overload (引数の数によって、メッセージボックスの引数を変えることができます。
        /// </summary>
        /// <param name="Message"></param>
        /// <returns>Message Boxの結果</returns>
        public LordadorResult MsgBox(string Message)
        {
            // Each overload builds a new FormMessageBox bound to this instance, shows it and
            // stores its answer in lordadorResultData, so LordadorResultData reports the latest
            // box until the next call. Overloads without a Title pass myNameIs, and the
            // message-only overloads leave title and buttons to FormMessageBox.
            formMessageBox = new FormMessageBox(this);
            lordadorResultData = formMessageBox.ShowMessageBox(null,Message);
            return lordadorResultData;
        }
        public LordadorResult MsgBox(Form owner, string Message)
        {
            formMessageBox = new FormMessageBox(this);
            lordadorResultData = formMessageBox.ShowMessageBox(owner, Message);
            return lordadorResultData;
        }
        public LordadorResult MsgBox(string Message, LordadorButton ButtonNo)
        {
            formMessageBox = new FormMessageBox(this);
            lordadorResultData = formMessageBox.ShowMessageBox(null, Message, myNameIs, ButtonNo);
            return lordadorResultData;
        }
        public LordadorResult MsgBox(Form owner, string Message, LordadorButton ButtonNo)
        {
            formMessageBox = new FormMessageBox(this);
            lordadorResultData = formMessageBox.ShowMessageBox(owner, Message, myNameIs, ButtonNo);
            return lordadorResultData;
        }
        public LordadorResult MsgBox(string Message, string Title, LordadorButton ButtonNo)
        {
            formMessageBox = new FormMessageBox(this);
            lordadorResultData = formMessageBox.ShowMessageBox(null, Message, Title, ButtonNo);
            return lordadorResultData;
        }
        public LordadorResult MsgBox(Form owner, string Message, string Title, LordadorButton ButtonNo)
        {
            formMessageBox = new FormMessageBox(this);
            lordadorResultData = formMessageBox.ShowMessageBox(owner, Message, Title, ButtonNo);
            return lordadorResultData;
        }
        public LordadorResult MsgBox(string Message, LordadorButton ButtonNo, LordadorIcon IconNo)
        {
            formMessageBox = new FormMessageBox(this);
            lordadorResultData = formMessageBox.ShowMessageBox(null, Message, myNameIs, ButtonNo, IconNo);
            return lordadorResultData;
        }
        public LordadorResult MsgBox(Form owner, string Message, LordadorButton ButtonNo, LordadorIcon IconNo)
        {
            formMessageBox = new FormMessageBox(this);
            lordadorResultData = formMessageBox.ShowMessageBox(owner, Message, myNameIs, ButtonNo, IconNo);
            return lordadorResultData;
        }
        public LordadorResult MsgBox(string Message, string Title, LordadorButton ButtonNo, LordadorIcon IconNo)
        {
            formMessageBox = new FormMessageBox(this);
            lordadorResultData = formMessageBox.ShowMessageBox(null, Message, Title, ButtonNo, IconNo);
            return lordadorResultData;
        }
        public LordadorResult MsgBox(Form owner, string Message, string Title, LordadorButton ButtonNo, LordadorIcon IconNo)
        {
            formMessageBox = new FormMessageBox(this);
            lordadorResultData = formMessageBox.ShowMessageBox(owner, Message, Title, ButtonNo, IconNo);
            return lordadorResultData;
        }
        #endregion
        #region Kiwami Status
        public enum LordadorCommunicationStatusMode
        {
            Unknow,             //開始前
            MediaPlayerMenu,    //Meidaplayerから来た表示命令
            LordadorRemoteControler,//リモートコントローラからの命令
            ControlCenter,      //通信コントロール
            LordadorNetService,    //Return
            MobileLordador        //Mobile Return
        }
        /// <summary>
        /// 表示モジュールへの送信判別
        /// Display.cs
        /// </summary>
        public enum LordadorDisplayStatusMode
        {
            //表示モジュールが現在のスケジュール表示・読み込みしたデータの表示など。
            Disappear,
            Display
        }
        /// <summary>
        /// Unknow is 0 and Schedule is 7. Normal is 8, None is another name for 8, and Unknown is
        /// another name for 0. Normal has no case in GetObjectName or GetFolderName.
        /// </summary>
        public enum LordadorObjectType
        {
            Unknow,
            Content,
            Layout,
            LordadorContent,
            Program,
            ProgramSchedule,
            WeekSchedule,
            Schedule,
            Normal,             // all types
            None = Normal,
            Unknown = Unknow
        }


        /// <summary>
        /// 表示状態をまとめて設定する
        /// 
        /// Displayのみで使用
        /// </summary>
        /// <param name="communicationStatus"></param>
        /// <param name="displayStatus"></param>
        /// <param name="displayObjectName"></param>
        /// <param name="displayObjectType"></param>
        public void SetLordadorDisplayStatus(LordadorCommunicationStatusMode communicationStatus, LordadorDisplayStatusMode displayStatus, string displayObjectName, string displayObjectType)
        {
            // Assigns in one call the same four fields that the separate properties expose.
            // displayObjectType is free text and is not checked against the object type strings.
            this._lordadorCommunicationStatus = communicationStatus;
            this._lordadorDisplayStatus = displayStatus;
            this._lordadorDisplayObjectName = displayObjectName;
            this._lordadorDisplayObjectType = displayObjectType;
        }
        #endregion
        #region Distribution

        /// <summary>
        /// Mirrors a Lordador_Distribute\Display.Data tree from a removable drive into the local
        /// Display.Data tree. It returns without touching anything unless all seven source folders
        /// exist. Otherwise the local LordadorContents, Programs, ProgramSchedules, WeekSchedules,
        /// Schedules and Local files are deleted first and then replaced by the drive's files.
        /// distributeMode becomes true only after every copy has finished.
        /// </summary>
        private void ReadDistributeDisplayData(DriveInfo driveInfo)
        {
            // DriveInfo.Name ends in a backslash on Windows ("E:\") and in no separator on Linux; the
            // DistributeDrive setter joins the distribute folders under it.
            DistributeDrive = driveInfo.Name;

            // Each check returns early with distributeMode still false and no local file deleted.
            // All eight paths are tested before any delete, so a drive with only part of the tree
            // leaves the local data as it was.
            if (!Directory.Exists(distributeDataFolder))
            { return; }
            if (!Directory.Exists(distributeDisplayDataFolder))
            { return; }
            if (!Directory.Exists(distributeDisplayDataLordadorContentFolder))
            { return; }
            if (!Directory.Exists(distributeDisplayDataProgramFolder))
            {  return; }
            if (!Directory.Exists(distributeDisplayDataProgramScheduleFolder))
            {  return; }
            if (!Directory.Exists(distributeDisplayDataWeekScheduleFolder))
            {  return; }
            if (!Directory.Exists(distributeDisplayDataScheduleFolder))
            {  return; }
            if (!Directory.Exists(distributeDisplayDataLocalFolder))
            { return; }

            // Local files are removed first because FileInfo.CopyTo without an overwrite flag
            // throws IOException when the target name already exists. Only files are handled;
            // subfolders on either side are neither deleted nor copied.
            DirectoryInfo di = new DirectoryInfo(displayDataLordadorContentFolder);
            FileInfo[] fis = di.GetFiles();
            foreach (FileInfo fi in fis)
            {
                fi.Delete();
            }

            #region ProgramFolderCheck
            di = new DirectoryInfo(displayDataProgramFolder);
            fis = di.GetFiles();
            foreach (FileInfo fi in fis)
            {
                fi.Delete();
            }
            #endregion
            #region ProgramScheduleFolderCheck
            di = new DirectoryInfo(displayDataProgramScheduleFolder);
            fis = di.GetFiles();
            foreach (FileInfo fi in fis)
            {
                fi.Delete();
            }
            #endregion
            #region WeekScheduleFolderCheck
            di = new DirectoryInfo(displayDataWeekScheduleFolder);
            fis = di.GetFiles();
            foreach (FileInfo fi in fis)
            {
                fi.Delete();
            }
            #endregion
            #region ScheduleFolderCheck
            di = new DirectoryInfo(displayDataScheduleFolder);
            fis = di.GetFiles();
            foreach (FileInfo fi in fis)
            {
                fi.Delete();
            }
            #endregion
            #region LocalFolderCheck
            di = new DirectoryInfo(displayDataLocalFolder);
            fis = di.GetFiles();
            foreach (FileInfo fi in fis)
            {
                fi.Delete();
            }
            #endregion


            #region LordadorContentFolderCheck
            // If a copy throws, for example because the drive is removed, the method stops with
            // some local folders emptied or only partly filled, and distributeMode stays false.
            di = new DirectoryInfo(distributeDisplayDataLordadorContentFolder);
            fis = di.GetFiles();
            foreach (FileInfo fi in fis)
            {
                fi.CopyTo(displayDataLordadorContentFolder + Path.DirectorySeparatorChar + fi.Name);
            }
            #endregion
            #region ProgramFolderCheck
            di = new DirectoryInfo(distributeDisplayDataProgramFolder);
            fis = di.GetFiles();
            foreach (FileInfo fi in fis)
            {
                fi.CopyTo(displayDataProgramFolder + Path.DirectorySeparatorChar + fi.Name);
            }
            #endregion
            #region ProgramScheduleFolderCheck
            di = new DirectoryInfo(distributeDisplayDataProgramScheduleFolder);
            fis = di.GetFiles();
            foreach (FileInfo fi in fis)
            {
                fi.CopyTo(displayDataProgramScheduleFolder + Path.DirectorySeparatorChar + fi.Name);
            }
            #endregion
            #region WeekScheduleFolderCheck
            di = new DirectoryInfo(distributeDisplayDataWeekScheduleFolder);
            fis = di.GetFiles();
            foreach (FileInfo fi in fis)
            {
                fi.CopyTo(displayDataWeekScheduleFolder + Path.DirectorySeparatorChar + fi.Name);
            }
            #endregion
            #region ScheduleFolderCheck
            di = new DirectoryInfo(distributeDisplayDataScheduleFolder);
            fis = di.GetFiles();
            foreach (FileInfo fi in fis)
            {
                fi.CopyTo(displayDataScheduleFolder + Path.DirectorySeparatorChar + fi.Name);
            }
            #endregion
            #region LocalFolderCheck
            di = new DirectoryInfo(distributeDisplayDataLocalFolder);
            fis = di.GetFiles();
            foreach (FileInfo fi in fis)
            {
                fi.CopyTo(displayDataLocalFolder + Path.DirectorySeparatorChar + fi.Name);
            }
            #endregion

            distributeMode = true;
        }

        #endregion
        #region SystemInitializeLayout
        /// <summary>
        /// システムで最初に作られるレイアウト情報
        /// 解像度が変更した場合やエラーによるフォルダ間違いがあった場合はここを考え直す必要がある…
        /// </summary>
        private void SystemInitializeLayout(DataCollections<Layout> layoutData)
        {
            // Every frame is expressed as fractions of a 1280 by 1024 reference, using a 480-wide
            // side column and a 160-high bottom strip as the fixed parts.
            float widthStandard = 1280.0f;
            float heightStandard = 1024.0f;
            float kizyunWidth = 480.0f;
            float kizyunHeight = 160.0f;
            
            string labelName;
            ContentCollections<Layout> layout;

            #region 全画面
            // Called directly rather than through RmString, so a missing resource file throws out
            // of CheckFolder and the constructor. Labels are localized, so another UI culture
            // gives other names, and if Inquire returns null for such a name a further set of
            // system layouts is created under it.
            labelName = rm.GetString("strAllScreen");

            layout = layoutData.Inquire(labelName);
            if (layout == null)
            {
                // Create registers the name, and Inquire is then called again to get the new
                // collection to fill. The frames are added one by one, and Save writes the layout
                // once at the end.
                layoutData.Create(labelName, FileType_System);

                layout = layoutData.Inquire(labelName);
                // A single frame with the values 0, 0, 1 and 1, covering the whole reference area.
                Layout wakuLS1;
                //---------------------------------------------
                //1-1：全画面
                //---------------------------------------------
                wakuLS1 = new Layout(0.0f, 0.0f, 1.0f, 1.0f, FileType_System);
                layout.Add(wakuLS1);

                layout.Save();
            }
            #endregion

            #region 全画面（下にテロップ）
            labelName = rm.GetString("strAllScreenWithTelop");

            layout = layoutData.Inquire(labelName);
            if (layout == null)
            {
                layoutData.Create(labelName, FileType_System);

                layout = layoutData.Inquire(labelName);
                // (1024 - 160) / 1024 = 0.84375 and 160 / 1024 = 0.15625. The main frame's height
                // and the strip's start are both 0.84375, and the two heights sum to 1.
                Layout wakuLS2;
                //---------------------------------------------
                //2-1：全画面、その下にテロップ
                //---------------------------------------------
                wakuLS2 = new Layout(0.0f, 0.0f, 1.0f, (heightStandard - kizyunHeight) / heightStandard, FileType_System);
                layout.Add(wakuLS2);
                wakuLS2 = new Layout(0.0f, (heightStandard - kizyunHeight) / heightStandard, 1.0f, kizyunHeight / heightStandard, FileType_System);
                layout.Add(wakuLS2);

                layout.Save();

            }
            #endregion

            #region ３スクリーン
            labelName = rm.GetString("strThreeScreen");

            layout = layoutData.Inquire(labelName);
            if (layout == null)
            {
                layoutData.Create(labelName, FileType_System);

                layout = layoutData.Inquire(labelName);
                // (1280 - 480) / 1280 = 0.625 and 480 / 1280 = 0.375. The side column starts at
                // 0.625 and is split into two halves of 512 / 1024 = 0.5.
                Layout wakuLS3;
                //---------------------------------------------
                //3-1：右：標準ディスプレイ３つ
                //---------------------------------------------
                wakuLS3 = new Layout(0.0f, 0.0f, (widthStandard - kizyunWidth) / widthStandard, 1.0f, FileType_System);
                layout.Add(wakuLS3);

                wakuLS3 = new Layout((widthStandard - kizyunWidth) / widthStandard, 0.0f,
                                     kizyunWidth / widthStandard, (heightStandard / 2.0f) / heightStandard, FileType_System);
                layout.Add(wakuLS3);

                wakuLS3 = new Layout((widthStandard - kizyunWidth) / widthStandard, (heightStandard / 2.0f) / heightStandard,
                                     kizyunWidth / widthStandard, (heightStandard / 2.0f) / heightStandard, FileType_System);
                layout.Add(wakuLS3);

                layout.Save();

            }
            #endregion

            #region ３スクリーン（下にテロップ）

            labelName = rm.GetString("strThreeScreenWithTelop");
            layout = layoutData.Inquire(labelName);
            if (layout == null)
            {
                layoutData.Create(labelName, FileType_System);

                layout = layoutData.Inquire(labelName);
                // The side column here divides only the area above the strip: (1024 - 160) / 2 /
                // 1024 = 0.421875 each. The second side frame therefore starts at 0.421875 and
                // ends at 0.84375, where the full-width strip begins.
                Layout wakuLS4;
                //---------------------------------------------
                //4-1：右標準ディスプレイ３、その下にテロップ
                //---------------------------------------------

                wakuLS4 = new Layout(0.0f, 0.0f, (widthStandard - kizyunWidth) / widthStandard, (heightStandard - kizyunHeight) / heightStandard, FileType_System);
                layout.Add(wakuLS4);

                wakuLS4 = new Layout((widthStandard - kizyunWidth) / widthStandard, 0.0f, kizyunWidth / widthStandard,
                                     ((heightStandard - kizyunHeight) / 2.0f) / heightStandard, FileType_System);
                layout.Add(wakuLS4);
                wakuLS4 = new Layout((widthStandard - kizyunWidth) / widthStandard, ((heightStandard - kizyunHeight) / 2.0f) / heightStandard, kizyunWidth / widthStandard,
                                     ((heightStandard - kizyunHeight) / 2.0f) / heightStandard, FileType_System);
                layout.Add(wakuLS4);

                wakuLS4 = new Layout(0.0f, (heightStandard - kizyunHeight) / heightStandard, 1.0f, kizyunHeight / heightStandard, FileType_System);
                layout.Add(wakuLS4);

                layout.Save();
            }
            #endregion
        }
        #endregion

    }
}
