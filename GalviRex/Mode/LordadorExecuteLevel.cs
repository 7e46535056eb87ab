/*
 * Turns an install mode and a product level into fixed limits and permission flags. The
 * constructor calls SettingExecuteMode, which sets the edit flags and item maximums for the mode.
 * It then calls SettingExecuteLevel, which sets the content-type flags and the network flag for
 * the level. The two methods write separate fields, so their order does not change the result.
 * ExecuteMode and ExecuteLevel have setters, but assigning them later recomputes none of the
 * derived values.
 */
namespace GalviRex.Mode
{
	public class LordadorMode
	{
		// Ver3.5-----------------------
		// インストールするモジュール
		public enum LordadorExecuteMode
		{
			Unknow,			// 不定
			MediaPlayer,	// メディアプレーヤ
			Ayumi,			// 歩(基本版)
			Takumi,			// 匠(上級版)
			ControlCenter,	// 管制センター
			/// <summary>
			/// Aliases share the underlying value, so StandAlone equals Ayumi and the Ayumi case
			/// also handles it; ToString on such a value may give either name.
			/// </summary>
			StandAlone = Ayumi,
			Editor = Takumi,
			ExecuteModeKyoiku = MediaPlayer,	// the module whose display data come from a distribution drive
		}
		// ビルダーのレベル
		public enum LordadorExecuteLevel
		{
			Unknow,			// 不定
			Trial,			// トライアル(素材無し)
			Standard,		// スタンダード(Msとその他の素材)
			Developer,		// 開発者版(実機)
			/// <summary>
			/// Unregistered equals Unknow, so it reaches the default branch and leaves every type
			/// flag and the network flag false.
			/// </summary>
			Unregistered = Unknow,
			/// <summary>
			/// Mini and User are Standard, and Full and Debug are Developer, so they get exactly
			/// those levels' flags.
			/// </summary>
			Mini = Standard,
			User = Standard,
			Full = Developer,
			Debug = Developer,
		}
		// 上記情報からS/Wの設定値
		private LordadorExecuteMode executeMode;
		public LordadorExecuteMode ExecuteMode { get { return (executeMode);} set { executeMode=value;}}
		private LordadorExecuteLevel executeLevel;
		public LordadorExecuteLevel ExecuteLevel { get { return (executeLevel); } set { executeLevel = value; } }
		private int contentsMax;
		/// <summary>
		/// The limit and flag properties are read-only and are filled only by the two setting
		/// methods.
		/// </summary>
		public int ContentsMax { get { return (contentsMax); } }
		private int contentItemMax;
		public int ContentItemMax { get { return (contentItemMax); } }
		private int layoutsMax;
		public int LayoutsMax { get { return (layoutsMax); } }
		private int displayAreaMax;
		public int DisplayaAreaMax { get { return (displayAreaMax); } }
		private int lordadorContentsMax;
		public int LordadorContentsMax { get { return (lordadorContentsMax); } }
		private int programsMax;
		public int ProgramsMax { get { return (programsMax); } }
		private int programSchedulesMax;
		public int ProgramSchedulesMax { get { return (programSchedulesMax); } }
		private int weekScheduleMax;
		public int WeekScheduleMax { get { return (weekScheduleMax); } }
		private int schedulesMax;
		public int SchedulesMax { get { return (schedulesMax); } }
		private bool lordadorNetwork;
		public bool LordadorNetWork { get { return (lordadorNetwork); } }
		private bool typeWebEnabled;
		public bool TypeWebEneble { get { return (typeWebEnabled); } }
		private bool typeTelopEnabled;
		public bool TypeTelopEnable { get { return (typeTelopEnabled); } }
		private bool typeImageEnabled;
		public bool TypeImageEnable { get { return (typeImageEnabled); } }
		private bool typeEtcEnabled;
		public bool TypeEtcEnable { get { return (typeEtcEnabled); } }
		private bool contentEditEnabled;
		public bool ContentEditEnabled { get { return (contentEditEnabled); } }
		private bool layoutEditEnabled;
		public bool LayoutEditEnabled { get { return (layoutEditEnabled); } }
		private bool lordadorContentEditEnabled;
		public bool LordadorContentEditEnabled { get { return (lordadorContentEditEnabled); } }
		private bool programEditEnabled;
		public bool ProgramEditEnabled { get { return (programEditEnabled); } }
		private bool programScheduleEditEnabled;
		public bool ProgramScheduleEditEnabled { get { return (programScheduleEditEnabled); } }
		private bool weekScheduleEditEnabled;
		public bool WeekScheduleEditEnabled { get { return (weekScheduleEditEnabled); } }
		private bool scheduleEditEnabled;
		public bool ScheduleEditEnabled { get { return (scheduleEditEnabled); } }
		// モードコンストラクタ
		public LordadorMode(LordadorExecuteMode mode, LordadorExecuteLevel level)
		{
			SettingExecuteMode(mode);
			SettingExecuteLevel(level);
		}

		private void SettingExecuteMode(LordadorExecuteMode mode)
		{
			// The mode starts as Unknow and is assigned only at the end of a recognised case. An
			// unrecognised value such as Unknow therefore leaves every limit at 0 and every edit
			// flag false.
			executeMode = LordadorExecuteMode.Unknow;
			switch(mode)
			{
				case LordadorExecuteMode.MediaPlayer:
					// メディアプレーヤモード
					contentEditEnabled = false;
					layoutEditEnabled = false;
					lordadorContentEditEnabled = false;
					programEditEnabled = false;
					programScheduleEditEnabled = false;
					weekScheduleEditEnabled = false;
					scheduleEditEnabled = false;
					//デフォルト
					contentsMax = 256;		// デフォルト
					contentItemMax = 256;	// デフォルト
					layoutsMax = 256;		// デフォルト
					displayAreaMax = 256;	// デフォルト
					lordadorContentsMax = 256;	// デフォルト
					programsMax = 256;		// デフォルト
					// MediaPlayer may hold one program schedule but no week schedules or
					// schedules, and it can edit nothing.
					programSchedulesMax = 1;//デフォルト
					weekScheduleMax = 0;	// メディアプレーヤはウィークスケジュールを持てない
					schedulesMax = 0;		// メディアプレーヤはスケジュールを持てない
					executeMode = LordadorExecuteMode.MediaPlayer;
					break;
				case LordadorExecuteMode.Ayumi:
					// 製品モード
					// 基本モードの場合は、コンテンツ、レイアウト、コムデイコンテンツ
					// のみ編集することができる
					contentEditEnabled = true;
					layoutEditEnabled = true;
					lordadorContentEditEnabled = true;
					programEditEnabled = false;
					programScheduleEditEnabled = false;
					weekScheduleEditEnabled = false;
					scheduleEditEnabled = false;
					//デフォルト
					contentsMax = 256;		// デフォルト
					contentItemMax = 256;	// デフォルト
					layoutsMax = 256;		// デフォルト
					displayAreaMax = 256;	// デフォルト
					lordadorContentsMax = 256;	// デフォルト
					// Ayumi edits contents, layouts and lordador contents, but it may hold no
					// programs or schedules of any kind.
					programsMax = 0;		// 歩はプログラムを持てない
					programSchedulesMax = 0;// 歩はプログラムスケジュール持てない
					weekScheduleMax = 0;	// 歩はウィークスケジュールを持てない
					schedulesMax = 0;		// 歩はスケジュールを持てない
					executeMode = LordadorExecuteMode.Ayumi;
					break;
				case LordadorExecuteMode.Takumi:
					// 匠モード
					// 上級モードの場合は、コンテンツ、レイアウト、コムデイコンテンツ
					// プログラム、プログラムスケジュール、ウィークスケジュールを
					// 編集することができる
					contentEditEnabled = true;
					layoutEditEnabled = true;
					lordadorContentEditEnabled = true;
					programEditEnabled = true;
					programScheduleEditEnabled = true;
					weekScheduleEditEnabled = true;
					// Takumi edits everything except schedules and is limited to one week
					// schedule.
					scheduleEditEnabled = false;
					//デフォルト
					contentsMax = 256;			// デフォルト
					contentItemMax = 256;		// デフォルト
					layoutsMax = 256;			// デフォルト
					displayAreaMax = 256;		// デフォルト
					lordadorContentsMax = 256;		// デフォルト
					programsMax = 256;			// デフォルト
					programSchedulesMax = 256;	// デフォルト
					weekScheduleMax = 1;		// 匠はウィークスケジュールを１個持つことができる
					schedulesMax = 0;			// 匠はスケジュールを持てない
					executeMode = LordadorExecuteMode.Takumi;
					break;
				case LordadorExecuteMode.ControlCenter:
					// 管制センターモード
					// 総括的にすべてのデータを編集できる
					contentEditEnabled = true;
					layoutEditEnabled = true;
					lordadorContentEditEnabled = true;
					programEditEnabled = true;
					programScheduleEditEnabled = true;
					weekScheduleEditEnabled = true;
					// ControlCenter is the only mode with schedule editing enabled and a non-zero
					// schedulesMax.
					scheduleEditEnabled = true;
					//デフォルト
					contentsMax = 256;		// デフォルト
					contentItemMax = 256;	// デフォルト
					layoutsMax = 256;		// デフォルト
					displayAreaMax = 256;	// デフォルト
					lordadorContentsMax = 256;	// デフォルト
					programsMax = 256;		// デフォルト
					programSchedulesMax = 256;// デフォルト
					weekScheduleMax = 256;	// デフォルト
					schedulesMax = 256;
					executeMode = LordadorExecuteMode.ControlCenter;
					break;
				default:
					// ここに処理はないはず
					break;
			}
		}
		private void SettingExecuteLevel(LordadorExecuteLevel level)
		{
			// The same reset pattern is used as for the mode, so an unhandled level stays Unknow
			// with all type flags false.
			executeLevel = LordadorExecuteLevel.Unknow;
			switch (level)
			{
				case LordadorExecuteLevel.Trial:
					typeWebEnabled = true;
					typeTelopEnabled = true;
					// Trial allows only the web and telop types and no network.
					typeImageEnabled = false;
					typeEtcEnabled = false;
					lordadorNetwork =false;
					executeLevel = LordadorExecuteLevel.Trial;
					break;
				case LordadorExecuteLevel.Standard:
					typeWebEnabled = true;
					typeTelopEnabled = true;
					typeImageEnabled = true;
					typeEtcEnabled = true;
					lordadorNetwork =true;
					executeLevel = LordadorExecuteLevel.Standard;
					break;
				case LordadorExecuteLevel.Developer:
					// Developer sets the same flags as Standard; only ExecuteLevel differs.
					typeWebEnabled = true;
					typeTelopEnabled = true;
					typeImageEnabled = true;
					typeEtcEnabled = true;
					lordadorNetwork = true;
					executeLevel = LordadorExecuteLevel.Developer;
					break;
				default:
					// ここに来たら変
					break;
			}
		}
	}
}
