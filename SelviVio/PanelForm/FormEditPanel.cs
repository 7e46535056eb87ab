/*
 * Hosts an edit panel where the user picks one of six object types on a toolbar, lists the objects
 * of that type, and creates, edits, deletes, displays or distributes them. The owner builds the
 * form with a shared Lordador_Data, which supplies strings, colours, permissions and the data
 * collections, and then calls ShowForm with a type. The lordadorObjectType field holds the current
 * type, and every list handler acts on it. SetButton keeps the toolbar check marks and the list in
 * step with that type, and ShowEditForm passes the chosen name to the matching editor component.
 * Distribution runs in a dialog whose CopyStart event starts a BackgroundWorker that writes to the
 * chosen drive and reports progress back to that dialog.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using GalviRex;
using GalviRex.Generic;
using IxreZo;
using QuaraVo;
using RallaBex;
using LordadorEditLordadorContentLib;
using GalleTec;
using GalmeBex;
using SyreVex;
using LordadorDisplayDataLib;
using System.IO;
using LordadorTreeViewLib;

namespace SelviVio.PanelForm
{
	public partial class FormEditPanel : Form
	{
		//
		//コンストラクタ
		//
		private Lordador_Data lordador_Data;

		/// <summary>
		/// EditLordador_Data is shared, not copied. Every string, colour, permission flag and data
		/// collection the panel uses comes from it, so it must be non-null.
		/// </summary>
		public FormEditPanel(Lordador_Data EditLordador_Data)
		{
			// Stored before anything else, because every later step in the constructor reads from
			// it.
			lordador_Data = EditLordador_Data;

			InitializeComponent();

			//
			//　デザイン
			//

			labelMyNameIs.Text = lordador_Data.RmString("strEditPanel");

			// The strip's colours come from the shared colour table, so the toolbar matches the
			// rest of the program's theme.
			ToolStripProfessionalRenderer myRenderer = new ToolStripProfessionalRenderer(lordador_Data.LordadorColor.LordadorRenderer);
			myRenderer.RoundedEdges = false;
			toolMain.Renderer = myRenderer;

			// Close gets its own foreground colour, which sets it apart from the object-type
			// buttons.
			this.BackColor = lordador_Data.LordadorColor.FaceColor;
			toolMain_Close.ForeColor = lordador_Data.LordadorColor.ExitColor;

			//
			//　イメージ
			//
			imageList.TransparentColor = Color.Magenta;
			// The order of these Add calls fixes each image's index. The ImageIndex values
			// assigned below depend on it, so inserting or reordering an entry shifts the icons.
			imageList.Images.Add("Content", SelviVio.Properties.Resources.Content);
			imageList.Images.Add("Layout", SelviVio.Properties.Resources.Layout);
			imageList.Images.Add("LordadorContent", SelviVio.Properties.Resources.LordadorContent);
			imageList.Images.Add("Program", SelviVio.Properties.Resources.Program);
			imageList.Images.Add("ProgramSchedule", SelviVio.Properties.Resources.ProgramSchedule);
			imageList.Images.Add("Schedule", SelviVio.Properties.Resources.Schedule);
			toolMain.ImageList = imageList;

			// Indices 0 to 5 match the six Add calls above, in order, from Content through
			// Schedule.
			toolMain_Content.ImageIndex = 0;
			toolMain_Layout.ImageIndex = 1;
			toolMain_LordadorContent.ImageIndex = 2;
			toolMain_Program.ImageIndex = 3;
			toolMain_ProgramSchedule.ImageIndex = 4;
			toolMain_WeekSchedule.ImageIndex = 5;

			//
			//　表示イネーブル
			//
			toolMain_Content.Visible = lordador_Data.Mode.ContentEditEnabled;
			// Each type button is shown only if the mode allows editing that type. A hidden button
			// still receives SetButton's check-mark changes.
			toolMain_Layout.Visible = lordador_Data.Mode.LayoutEditEnabled;
			toolMain_LordadorContent.Visible = lordador_Data.Mode.LordadorContentEditEnabled;
			toolMain_Program.Visible = lordador_Data.Mode.ProgramEditEnabled;
			toolMain_ProgramSchedule.Visible = lordador_Data.Mode.ProgramScheduleEditEnabled;
			toolMain_WeekSchedule.Visible = lordador_Data.Mode.WeekScheduleEditEnabled;

			//
			//　リソース
			//
			toolMain_Close.Text = lordador_Data.RmString("strClose");
			// Button captions come from the resource string table, keyed by name, so the panel
			// follows the program's language.
			toolMain_Content.Text = lordador_Data.RmString("strContentName");
			toolMain_Layout.Text = lordador_Data.RmString("strLayoutName");
			toolMain_LordadorContent.Text = lordador_Data.RmString("strLordadorContentName");
			toolMain_Program.Text = lordador_Data.RmString("strProgramName");
			toolMain_ProgramSchedule.Text = lordador_Data.RmString("strProgramScheduleName");
			toolMain_WeekSchedule.Text = lordador_Data.RmString("strWeekScheduleName");
			toolMain_List.Text = lordador_Data.RmString("strList");
			toolMain_Setting.Text = lordador_Data.RmString("strSetting");

			// Setting is hidden by default and only the switch below can make it visible again.
			toolMain_Setting.Visible = false;

			// The label on the right of the strip shows the title of the current execute level.
			toolMain_ExecuteLevel.Text = lordador_Data.GetExexuteTitle();

			// Of the four levels listed, only Full shows the Setting button. Unregistered, Trial
			// and Mini leave it hidden, and so does any level not listed.
			switch (lordador_Data.ExecuteLevel)
			{
				case GalviRex.Mode.LordadorMode.LordadorExecuteLevel.Unregistered:
				case GalviRex.Mode.LordadorMode.LordadorExecuteLevel.Trial:
				case GalviRex.Mode.LordadorMode.LordadorExecuteLevel.Mini:
					break;

				case GalviRex.Mode.LordadorMode.LordadorExecuteLevel.Full:
					toolMain_Setting.Visible = true;
					break;
			}

			//
			//　リストのイベント（一度だけ）
			//
			lordadorObjectList.NewClick += new LordadorObjectListNewClick(this.lordadorObjectList_NewClick);
			// These handlers are attached here and nowhere else, so each list action reaches this
			// form exactly once, however many times ShowForm runs.
			lordadorObjectList.EditClick += new LordadorObjectListEditClick(this.lordadorObjectList_EditClick);
			lordadorObjectList.RemoveClick += new LordadorObjectListRemoveClick(this.lordadorObjectList_RemoveClick);
			lordadorObjectList.DisplayClick += new LordadorObjectListDisplayClick(this.lordadorObjectList_DisplayClick);
			// Distribute receives the target drive and the selected name from the list and opens
			// the distribution dialog.
			lordadorObjectList.Distribute += new LordadorObjectListDistribute(lordadorObjectList_Distribute);
		}

		/// <summary>
		/// lordadorObjectType is set by ShowForm before the form is shown. The pointer is then
		/// placed near the middle of the Close button, the first item on the strip.
		/// </summary>
		private void FormEditPanel_Load(object sender, EventArgs e)
		{
			// Checks the matching toolbar button and refreshes the list for the type that ShowForm
			// stored.
			SetButton(lordadorObjectType);
			Cursor.Position = toolMain.PointToScreen(new Point(toolMain_Close.Width / 2, toolMain_Close.Height / 2));
			// Focusing the form first and then the strip leaves the keyboard on the toolbar when
			// the panel opens.
			this.Focus();
			toolMain.Focus();
		}

		private void toolMain_Close_Click(object sender, EventArgs e)
		{
			// Closing the panel does not close an open tree-view window. The tree window is closed
			// only through the List button or a double click.
			Close();
		}

		private void toolMain_Content_Click(object sender, EventArgs e)
		{
			// Each type button stores its type first, because the list handlers read
			// lordadorObjectType when they act later. SetButton then updates the check marks and
			// the list.
			lordadorObjectType = Lordador_Data.LordadorObjectType.Content;
			SetButton(lordadorObjectType);
		}

		private void toolMain_Layout_Click(object sender, EventArgs e)
		{
			lordadorObjectType = Lordador_Data.LordadorObjectType.Layout;
			SetButton(lordadorObjectType);
		}

		private void toolMain_LordadorContent_Click(object sender, EventArgs e)
		{
			lordadorObjectType = Lordador_Data.LordadorObjectType.LordadorContent;
			SetButton(lordadorObjectType);
		}

		private void toolMain_Program_Click(object sender, EventArgs e)
		{
			lordadorObjectType = Lordador_Data.LordadorObjectType.Program;
			SetButton(lordadorObjectType);
		}

		private void toolMain_ProgramSchedule_Click(object sender, EventArgs e)
		{
			lordadorObjectType = Lordador_Data.LordadorObjectType.ProgramSchedule;
			SetButton(lordadorObjectType);
		}

		private void toolMain_WeekSchedule_Click(object sender, EventArgs e)
		{
			lordadorObjectType = Lordador_Data.LordadorObjectType.WeekSchedule;
			SetButton(lordadorObjectType);
		}

		private void toolMain_List_Click(object sender, EventArgs e)
		{
			// Because List uses CheckOnClick, Checked already holds the new state when this runs.
			// Checked opens the tree window and unchecked closes it.
			if (toolMain_List.Checked)
			{
				// The tree opens in Edit mode for all types (None). Its screen position is the
				// object list's location offset by the form's Left and Top, so it lies over the
				// list.
				lordadorTreeView.ShowForm(lordador_Data, LordadorTreeView.ShowMode.Edit, Lordador_Data.LordadorObjectType.None, this,
					new Point(lordadorObjectList.Location.X+this.Left, lordadorObjectList.Location.Y+this.Top), Size.Empty);
			}
			else
			{
				lordadorTreeView.CloseForm();
			}
		}

		void lordadorTreeView_TreeDoubleClick(object sender, Lordador_Data.LordadorObjectType objectType, string name)
		{
			// Writes the chosen name to the console as a trace.
			Console.WriteLine(name);
			// Setting Checked in code does not raise Click, so the tree is closed here directly
			// and the List button is then cleared to match.
			lordadorTreeView.CloseForm();
			this.toolMain_List.Checked = false;
			// The double-clicked object's type becomes the current type before the editor opens,
			// so the list refresh after editing shows that type.
			lordadorObjectType = objectType;
			SetButton(lordadorObjectType);

			ShowEditForm(lordadorObjectType, name);
		}

		private void toolMain_Setting_Click(object sender, EventArgs e)
		{
			// Reached only at the Full execute level, because the constructor hides this button
			// otherwise.
			lordador_Data.ShowViewSettings(this);
		}


		//
		//　リスト
		//
		private List<string> selectedName = new List<string>();

		/// <summary>
		/// The list handlers are added once, in the constructor, so a repeated ShowForm does not
		/// run a list job twice. The list starts on Content, and the SetButton call in Load then
		/// refreshes it to the current type.
		/// </summary>
		private void InitiallizeList()
		{
			// Content is passed here only as a starting type. The form has no type yet at this
			// point, and the SetButton call that follows lists the real one.
			lordadorObjectList.ShowDataGridView(LordadorObjectList.ListMode.Edit, false, lordador_Data, Lordador_Data.LordadorObjectType.Content, Point.Empty);
		}

		private void lordadorObjectList_NewClick(object sender)
		{
			// New and Edit use the type the panel is showing, not a type carried by the event.
			Sub_NewClick(lordadorObjectType);
		}

		private void lordadorObjectList_EditClick(object sender, List<string> SelectedName)
		{
			foreach (string selectedname in SelectedName)
			{
				// Traces one entry per selected name before any editor opens.
				lordador_Data.Tracer(this.Name, "Edit", selectedname, 0);
			}
			Sub_EditClick(lordadorObjectType, SelectedName);
		}

		private void lordadorObjectList_RemoveClick(object sender, List<string> SelectedName)
		{
			foreach (string selectedname in SelectedName)
			{
				// Each name is traced before the permission check, so names that are refused are
				// traced as well.
				lordador_Data.Tracer(this.Name, "Delete", selectedname, 0);
			}
			Sub_RemoveClick(lordadorObjectType, SelectedName);
		}

		private void lordadorObjectList_DisplayClick(object sender, string SelectedName)
		{
			// A false result means the display folders could not be accessed and a message was
			// already shown, so nothing is displayed.
			if (!ClearDisplayDataFolder())
			{
				return;
			}
			lordador_Data.Tracer(this.Name, "Display", SelectedName + " "+lordador_Data.GetObjectName(lordadorObjectType), 0);

			// The display data for the selected object is built in Display mode into the folders
			// just prepared, then the sound plays and the Display event is raised for the owner.
			DisplayDataList ddl = new DisplayDataList(lordador_Data);
			ddl.CreateDisplayData(lordadorObjectType, SelectedName, DisplayDataList.ControlMode.Display);

			lordadorSound.PlayDisplaySound();
			this.Display(this, lordadorObjectType, SelectedName);
		}

		/// <summary>
		/// The current object type. The toolbar buttons, the tree double click and ShowForm set it,
		/// and every list action reads it.
		/// </summary>
		private Lordador_Data.LordadorObjectType lordadorObjectType;

		#region Display

		/// <summary>
		/// Raised after the display data is built, with this form, the current type and the
		/// selected name.
		/// </summary>
		public event eventFormEditPanelDisplay Display;

		#endregion

		#region ShowForm

		public void ShowForm(Lordador_Data.LordadorObjectType ObjectType)
		{
			lordadorObjectType = ObjectType;

			// Takes the first ContentList entry of the player registered under this computer's
			// name, so that player must exist and have at least one entry.
			GalviRex.Data.PlayersData.Player player = lordador_Data.PlayerData.Inquire(lordador_Data.MyComputerNameIs).ContentList[0];

			// Centres the panel on that player's area. For a width of 1920 and the form width of
			// 1018, X = 960 - 509 = 451.
			Location = new Point((player.Width / 2) - (Width / 2), (player.Height / 2) - (Height / 2));

			InitiallizeList();
			// Load lists the asked type only on the first show; a panel shown again lists it here.
			SetButton(lordadorObjectType);

			// TopMost keeps the panel above other windows while it is shown.
			this.TopMost = true;
		}

		#endregion

		#region Sub_NewClick

		private void Sub_NewClick(Lordador_Data.LordadorObjectType ObjectType)
		{
			// An empty name makes the editor start a new object.
			ShowEditForm(ObjectType, string.Empty);
			// Moves the pointer back to the middle of Close once the editor call returns, as Load
			// does.
			Cursor.Position = toolMain.PointToScreen(new Point(toolMain_Close.Width / 2, toolMain_Close.Height / 2));
		}

		#endregion

		#region Sub_EditClick

		private void Sub_EditClick(Lordador_Data.LordadorObjectType ObjectType, List<string> SelectName)
		{
			// An editor is opened only when exactly one name is selected. With none or several,
			// nothing opens but the pointer still moves back to Close.
			if (SelectName.Count == 1)
			{
				ShowEditForm(ObjectType, SelectName[0]);
			}
			Cursor.Position = toolMain.PointToScreen(new Point(toolMain_Close.Width / 2, toolMain_Close.Height / 2));
		}

		private void ShowEditForm(Lordador_Data.LordadorObjectType ObjectType,string Name)
		{
			Point starpt = Point.Empty;
			Size starsz = Size.Empty;
			// The editor area starts 2 pixels below the toolbar, in screen coordinates, and has
			// the form's width.
			starpt = new Point(this.Left+toolMain.Location.X, this.Top + toolMain.Location.Y + toolMain.Height + 2);
			// The height is the form height minus the toolbar, the title label and the 2-pixel
			// gap. With a 38 strip, a 26 label and a form height of 800, the height is 734.
			starsz = new Size(this.Width, this.Height - (toolMain.Height + labelMyNameIs.Height + 2));
			// The toolbar stays disabled while the editor call runs, so the user cannot switch
			// types in between.
			this.ToolEnable(false);

			switch (ObjectType)
			{
				case Lordador_Data.LordadorObjectType.Content:
					{
						lordadorEditContent.ShowForm(this, starpt, starsz, Name, lordador_Data);
						// The list is refreshed after the editor call returns, so it shows any
						// object the editor added or renamed.
						lordadorObjectList.ListRefresh(ObjectType);
					}
					break;
				case Lordador_Data.LordadorObjectType.Layout:
					{
						// Layout ignores the panel-relative area and uses the full bounds of the
						// first screen in Screen.AllScreens, starting at 0,0.
						starpt = new Point(0, 0);
						Screen[] sc = Screen.AllScreens;
						starsz = new Size(sc[0].Bounds.Width, sc[0].Bounds.Height);
						lordadorEditLayout.ShowForm(this, starpt, starsz, Name, lordador_Data);
						lordadorObjectList.ListRefresh(ObjectType);
					}
					break;
				case Lordador_Data.LordadorObjectType.LordadorContent:
					{
						lordadorEditLordadorContent.ShowForm(this, starpt, starsz, Name, lordador_Data);
						lordadorObjectList.ListRefresh(ObjectType);
					}
					break;
				case Lordador_Data.LordadorObjectType.Program:
					{
						lordadorEditProgram.ShowForm(this, starpt, starsz, Name, lordador_Data);
						lordadorObjectList.ListRefresh(ObjectType);
					}
					break;
				case Lordador_Data.LordadorObjectType.ProgramSchedule:
					{
						lordadorEditProgramSchedule.ShowForm(this, starpt, starsz, Name, lordador_Data);
						lordadorObjectList.ListRefresh(ObjectType);
					}
					break;
				case Lordador_Data.LordadorObjectType.WeekSchedule:
					{
						lordadorEditWeekSchedule.ShowForm(this, starpt, starsz, Name, lordador_Data);
						lordadorObjectList.ListRefresh(ObjectType);
					}
					break;
			}
			// Re-enabled after every case. A type with no case here, such as Schedule or None,
			// opens nothing.
			this.ToolEnable(true);
		}

		private void ToolEnable(bool Mode)
		{
			toolMain.Enabled = Mode;
		}

		#endregion

		#region Sub_RemoveClick

		private void Sub_RemoveClick(Lordador_Data.LordadorObjectType ObjectType, List<string> SelectName)
		{
			// The toolbar stays disabled while the deletions and any refusal messages run.
			ToolEnable(false);

			switch (ObjectType)
			{
				case Lordador_Data.LordadorObjectType.Content:
					foreach (string Name in SelectName)
					{
						DataCollections<GalviRex.Data.ContentsData.Content> CS = lordador_Data.ContentData;
						// Inquire may return null for a name that is not found. In that case the
						// deletion is skipped silently, but the permission check still runs on the
						// name.
						ContentCollections<GalviRex.Data.ContentsData.Content> CC = CS.Inquire(Name);
						// Whether a name may be deleted depends on its attribute and the current
						// execute level. A refused name shows its own message and the loop moves
						// on, so the other names are still processed.
						if (CS.InquireAttribute(Name).IsDeleteAble(lordador_Data.ExecuteLevel))
						{
							if (CC != null)
							{
								// Removes by the name held by the collection that was found, not
								// by the string taken from the list.
								CS.Remove(CC.Name);
							}
						}
						else
						{
							lordador_Data.MsgBox(this, lordador_Data.RmString("strCanNotBeDeleted") + "\r\n" + Name, Lordador_Data.LordadorButton.Close, Lordador_Data.LordadorIcon.Exclamation);
						}
					}
					// The refresh runs once after the whole batch, not after each deletion.
					lordadorObjectList.ListRefresh(ObjectType);
					break;

				case Lordador_Data.LordadorObjectType.Layout:
					foreach (string Name in SelectName)
					{
						DataCollections<GalviRex.Data.LayoutsData.Layout> LS = lordador_Data.LayoutData;
						ContentCollections<GalviRex.Data.LayoutsData.Layout> LC = LS.Inquire(Name);
						if (LS.InquireAttribute(Name).IsDeleteAble(lordador_Data.ExecuteLevel))
						{
							if (LC != null)
							{
								LS.Remove(LC.Name);
							}
						}
						else
						{
							lordador_Data.MsgBox(this, lordador_Data.RmString("strCanNotBeDeleted") + "\r\n" + Name, Lordador_Data.LordadorButton.Close, Lordador_Data.LordadorIcon.Exclamation);
						}
					}
					lordadorObjectList.ListRefresh(ObjectType);
					break;

				case Lordador_Data.LordadorObjectType.LordadorContent:
					foreach (string Name in SelectName)
					{
						DataCollections<GalviRex.Data.LordadorContentsData.LordadorContent> CHS = lordador_Data.LordadorContentData;
						ContentCollections<GalviRex.Data.LordadorContentsData.LordadorContent> CHC = CHS.Inquire(Name);
						if (CHS.InquireAttribute(Name).IsDeleteAble(lordador_Data.ExecuteLevel))
						{
							if (CHC != null)
							{
								CHS.Remove(CHC.Name);
							}
						}
						else
						{
							lordador_Data.MsgBox(this, lordador_Data.RmString("strCanNotBeDeleted") + "\r\n" + Name, Lordador_Data.LordadorButton.Close, Lordador_Data.LordadorIcon.Exclamation);
						}
					}
					lordadorObjectList.ListRefresh(ObjectType);
					break;

				case Lordador_Data.LordadorObjectType.Program:
					foreach (string Name in SelectName)
					{
						DataCollections<GalviRex.Data.ProgramsData.Program> PRS = lordador_Data.ProgramData;
						ContentCollections<GalviRex.Data.ProgramsData.Program> PRC = PRS.Inquire(Name);
						if (PRS.InquireAttribute(Name).IsDeleteAble(lordador_Data.ExecuteLevel))
						{
							if (PRC != null)
							{
								PRS.Remove(PRC.Name);
							}
						}
						else
						{
							lordador_Data.MsgBox(this, lordador_Data.RmString("strCanNotBeDeleted") + "\r\n" + Name, Lordador_Data.LordadorButton.Close, Lordador_Data.LordadorIcon.Exclamation);
						}
					}
					lordadorObjectList.ListRefresh(ObjectType);
					break;

				case Lordador_Data.LordadorObjectType.ProgramSchedule:
					foreach (string Name in SelectName)
					{
						DataCollections<GalviRex.Data.ProgramSchedulesData.ProgramSchedule> PSS = lordador_Data.ProgramScheduleData;
						ContentCollections<GalviRex.Data.ProgramSchedulesData.ProgramSchedule> PSC = PSS.Inquire(Name);
						if (PSS.InquireAttribute(Name).IsDeleteAble(lordador_Data.ExecuteLevel))
						{
							if (PSC != null)
							{
								PSS.Remove(PSC.Name);
							}
						}
						else
						{
							lordador_Data.MsgBox(this, lordador_Data.RmString("strCanNotBeDeleted") + "\r\n" + Name, Lordador_Data.LordadorButton.Close, Lordador_Data.LordadorIcon.Exclamation);
						}
					}
					lordadorObjectList.ListRefresh(ObjectType);
					break;

				case Lordador_Data.LordadorObjectType.WeekSchedule:
					foreach (string Name in SelectName)
					{
						DataCollections<GalviRex.Data.WeekScheduleData.WeekSchedule> WSS = lordador_Data.WeekScheduleData;
						ContentCollections<GalviRex.Data.WeekScheduleData.WeekSchedule> WSC = WSS.Inquire(Name);
						if (WSS.InquireAttribute(Name).IsDeleteAble(lordador_Data.ExecuteLevel))
						{
							if (WSC != null)
							{
								WSS.Remove(WSC.Name);
							}
						}
						else
						{
							lordador_Data.MsgBox(this, lordador_Data.RmString("strCanNotBeDeleted") + "\r\n" + Name, Lordador_Data.LordadorButton.Close, Lordador_Data.LordadorIcon.Exclamation);
						}
					}
					lordadorObjectList.ListRefresh(ObjectType);
					break;
				// Schedule can be deleted here even though it has no toolbar button, and SetButton
				// does not list it.
				case Lordador_Data.LordadorObjectType.Schedule:
					foreach (string Name in SelectName)
					{
						DataCollections<GalviRex.Data.SchedulesData.Schedule> SCS = lordador_Data.ScheduleData;
						ContentCollections<GalviRex.Data.SchedulesData.Schedule> SCC = SCS.Inquire(Name);
						if (SCS.InquireAttribute(Name).IsDeleteAble(lordador_Data.ExecuteLevel))
						{
							if (SCC != null)
							{
								SCS.Remove(SCC.Name);
							}
						}
						else
						{
							lordador_Data.MsgBox(this, lordador_Data.RmString("strCanNotBeDeleted") + "\r\n" + Name, Lordador_Data.LordadorButton.Close, Lordador_Data.LordadorIcon.Exclamation);
						}
					}
					lordadorObjectList.ListRefresh(ObjectType);
					break;
			}

			ToolEnable(true);
			// Returns the pointer to the middle of Close, as after New and Edit.
			Cursor.Position = toolMain.PointToScreen(new Point(toolMain_Close.Width / 2, toolMain_Close.Height / 2));
		}

		#endregion

		#region SetButton

		private void SetButton(Lordador_Data.LordadorObjectType ObjectType)
		{
			// All six type buttons are cleared first, so at most one stays checked.
			toolMain_Content.Checked = false;
			toolMain_Layout.Checked = false;
			toolMain_LordadorContent.Checked = false;
			toolMain_Program.Checked = false;
			toolMain_ProgramSchedule.Checked = false;
			toolMain_WeekSchedule.Checked = false;

			switch (ObjectType)
			{
				case Lordador_Data.LordadorObjectType.Content:
					toolMain_Content.Checked = true;
					// Each case checks its own button and reloads the list for that type. Any
					// other type, such as None or Schedule, leaves every button unchecked and the
					// list as it was.
					lordadorObjectList.ListRefresh(ObjectType);
					break;
				case Lordador_Data.LordadorObjectType.Layout:
					toolMain_Layout.Checked = true;
					lordadorObjectList.ListRefresh(ObjectType);
					break;
				case Lordador_Data.LordadorObjectType.LordadorContent:
					toolMain_LordadorContent.Checked = true;
					lordadorObjectList.ListRefresh(ObjectType);
					break;
				case Lordador_Data.LordadorObjectType.Program:
					toolMain_Program.Checked = true;
					lordadorObjectList.ListRefresh(ObjectType);
					break;
				case Lordador_Data.LordadorObjectType.ProgramSchedule:
					toolMain_ProgramSchedule.Checked = true;
					lordadorObjectList.ListRefresh(ObjectType);
					break;
				case Lordador_Data.LordadorObjectType.WeekSchedule:
					toolMain_WeekSchedule.Checked = true;
					lordadorObjectList.ListRefresh(ObjectType);
					break;
			}
		}

		#endregion

		//
		//　フォームを移動する
		//

		private Point mouseDownPoint = Point.Empty;

		#region マウスダウン

		void labelMyNameIs_MouseDown(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				// Records where the left button went down inside the label. That offset is kept
				// for the whole drag.
				mouseDownPoint = new Point(e.X, e.Y);
			}
		}

		#endregion

		#region マウスムーブ

		void labelMyNameIs_MouseMove(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				// The label moves with the form, so e.X is relative to the new position. If the
				// button went down at X 100 and the pointer is now at X 130, the form moves 30
				// pixels right and the offset returns to 100.
				Left = Left + e.X - mouseDownPoint.X;
				Top = Top + e.Y - mouseDownPoint.Y;
			}
		}
		#endregion

		#region マウスエンター

		void labelMyNameIs_MouseEnter(object sender, EventArgs e)
		{
			// Shows the move cursor over the title label to signal that it can be dragged.
			labelMyNameIs.Cursor = Cursors.SizeAll;
		}

		#endregion
		
		#region マウスリーブ

		void labelMyNameIs_MouseLeave(object sender, EventArgs e)
		{
			labelMyNameIs.Cursor = Cursors.Default;
		}

		#endregion

		#region ホバー

		void labelMyNameIs_MouseHover(object sender, EventArgs e)
		{
		}

		#endregion

		#region ドキュメントに配信開始

		private void lordadorObjectList_Distribute(object sender, DriveInfo driveInfo, string SelectedName)
		{
			// Starts the distribution flow for the drive and name chosen in the list.
			DoYouMakeaDistributionData(driveInfo, SelectedName);
		}

		/// <summary>
		/// Holds the target drive between the list event and the worker. RunWorkerAsync is called
		/// with no argument, so DoWork reads this field.
		/// </summary>
		DriveInfo _driveInfo;
		/// <summary>
		/// Holds the selected object name for the worker, for the same reason as the drive field.
		/// </summary>
		string _selectedName;

		private void DoYouMakeaDistributionData(DriveInfo driveInfo, string SelectedName)
		{
			_driveInfo = driveInfo;
			_selectedName = SelectedName;

			//　表示関係
			this.Cursor = Cursors.WaitCursor;
			// The dialog receives the selected name and the current type. The copy starts only
			// when the dialog raises CopyStart.
			this.formDistribute = new FormDistribute(this, lordador_Data, _selectedName, lordadorObjectType);
			this.formDistribute.CopyStart += new eventDistributeCopyStart(formDistribute_CopyStart);
			// ShowDialog blocks until the dialog closes. When the worker finishes,
			// RunWorkerCompleted closes the dialog and clears this field.
			this.formDistribute.ShowDialog();

			// Cancel closes the dialog without RunWorkerCompleted, so it is disposed here.
			if (this.formDistribute != null)
			{
				this.formDistribute.Dispose();
				this.formDistribute = null;
			}

			//　終了するぽ
			this.Cursor = Cursors.Default;
		}

		void formDistribute_CopyStart(object sender)
		{
			// Cancellation support is switched on before each start.
			backgroundWorkerCopy.WorkerSupportsCancellation = true;	
			// Starts DoWork on a worker thread while the dialog stays open.
			this.backgroundWorkerCopy.RunWorkerAsync();
		}

		private void backgroundWorkerCopy_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
		{
			// Exceptions other than UnauthorizedAccessException end the work here. They reach
			// RunWorkerCompleted, which shows their message and closes the dialog either way.
			DistributeStart(_driveInfo, _selectedName);
		}

		private void backgroundWorkerCopy_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
		{
			// Runs when the worker finishes, with or without an error.
			this.Cursor = Cursors.Default;

			if (e.Error != null)
			{
				// e.Error holds any exception DistributeStart did not catch, and its message is
				// shown to the user.
				lordador_Data.MsgBox(e.Error.Message, Lordador_Data.LordadorButton.Close, Lordador_Data.LordadorIcon.Hand);
			}

			// Closing the dialog ends the ShowDialog call in DoYouMakeaDistributionData. Clearing
			// the field keeps that method from disposing the dialog a second time.
			if (this.formDistribute != null)
			{
				this.formDistribute.Close();
				this.formDistribute.Dispose();
				this.formDistribute = null;
			}
		}

		/// <summary>
		/// The open distribution dialog, or null when none is open. The worker's status updates and
		/// the completion handler both go through it.
		/// </summary>
		FormDistribute formDistribute;

		/// <summary>
		/// Creates the display data folders and empties them, as the viewer does, so that the object
		/// is built anew; the MediaPlayer keeps its distributed data. It returns false only on
		/// UnauthorizedAccessException, and other IO exceptions reach the caller.
		/// </summary>
		private bool ClearDisplayDataFolder()
		{
			// Stays true unless access is denied.
			bool ret = true;

			lordador_Data.Tracer(this.Name, "Display", "Data Folder Clear", 0);

			try
			{
				// CreateDirectory does nothing for a folder that already exists, so these calls
				// only ensure that all six folders are present.
				Directory.CreateDirectory(lordador_Data.DisplayDataFolder);
				Directory.CreateDirectory(lordador_Data.DisplayDataLordadorContentFolder);
				Directory.CreateDirectory(lordador_Data.DisplayDataProgramFolder);
				Directory.CreateDirectory(lordador_Data.DisplayDataProgramScheduleFolder);
				Directory.CreateDirectory(lordador_Data.DisplayDataWeekScheduleFolder);
				Directory.CreateDirectory(lordador_Data.DisplayDataScheduleFolder);
				// Existing display data is deleted in every execute mode except ExecuteModeKyoiku,
				// where it is kept.
				if (lordador_Data.ExecuteMode != GalviRex.Mode.LordadorMode.LordadorExecuteMode.ExecuteModeKyoiku) lordador_Data.DeleteDisplayData();
			}
			catch (UnauthorizedAccessException unAuthTrap)
			{
				// A denied access shows the exception's message and tells DoWork's caller to stop.
				ret = false;
				lordador_Data.MsgBox(unAuthTrap.Message, Lordador_Data.LordadorButton.Close, Lordador_Data.LordadorIcon.Hand);
			}

			return ret;
		}


		private void DistributeStart(DriveInfo driveInfo, string SelectedName)
		{
			// Runs on the worker thread. The trace records the object name and the target drive's
			// root name.
			lordador_Data.Tracer(this.Name, "Data Distribute", SelectedName + " Distribute Start to " + driveInfo.Name, 0);

			// The drive's root name becomes the distribution drive, and the folder paths used
			// below are read from Lordador_Data after this assignment.
			lordador_Data.DistributeDrive = driveInfo.Name;

			try
			{
				//　ドライブチテック
				formDistribute.SetStatus(lordador_Data.RmString("strMediaConfirmed"));
				// A fresh DriveInfo is built from the stored name and then checked for a reachable
				// root.
				DriveInfo di = new DriveInfo(lordador_Data.DistributeDrive);

				//
				//　ドライブが使用可能かどうかを確認し違っていたらおさらばする
				//
				if (!di.RootDirectory.Exists)
				{
					// When the root cannot be reached, a message is shown and the method returns
					// without writing anything.
					lordador_Data.MsgBox(lordador_Data.RmString("strICannotAccess"), 
						Lordador_Data.LordadorButton.Close, 
						Lordador_Data.LordadorIcon.Hand);
					return;
				}

				//　フォルダがすでにあるかどうかをチテック
				formDistribute.SetStatus(lordador_Data.RmString("strFolderConfirmed"));
				// An existing distribution folder is deleted recursively first, so no old files
				// stay alongside the new data.
				if (Directory.Exists(lordador_Data.DistributeDataFolder))
				{
					//　あったら消しちゃう
					DirectoryInfo mydi = new DirectoryInfo(lordador_Data.DistributeDataFolder);
					// Passing true deletes every subfolder and file in the folder.
					mydi.Delete(true);
				}

				//　フォルダをつくろう
				formDistribute.SetStatus(lordador_Data.RmString("strFolderMade"));
				// Rebuilds the full folder tree that the display data is written into.
				Directory.CreateDirectory(lordador_Data.DistributeDataFolder);
				Directory.CreateDirectory(lordador_Data.DistributeDisplayDataFolder);
				Directory.CreateDirectory(lordador_Data.DistributeDisplayDataLordadorContentFolder);
				Directory.CreateDirectory(lordador_Data.DistributeDisplayDataProgramFolder);
				Directory.CreateDirectory(lordador_Data.DistributeDisplayDataProgramScheduleFolder);
				Directory.CreateDirectory(lordador_Data.DistributeDisplayDataWeekScheduleFolder);
				Directory.CreateDirectory(lordador_Data.DistributeDisplayDataScheduleFolder);
				Directory.CreateDirectory(lordador_Data.DistributeDisplayDataLocalFolder);

				//
				//　ディスプレイデータを作る
				//
				DisplayDataList ddl = new DisplayDataList(lordador_Data);
				// Status messages from building the data are forwarded to the dialog's copy
				// status.
				ddl.StatusChanged += new eventDisplayDataListStatusChanged(distributeDisplayDataList_StatusChanged);
				// The same builder used for Display runs here in Distribution mode for the current
				// type and the selected name.
				ddl.CreateDisplayData(lordadorObjectType, SelectedName, DisplayDataList.ControlMode.Distribution);
			}
			catch (UnauthorizedAccessException unAuthTrap)
			{
				// Only UnauthorizedAccessException is handled here. Any other exception ends the
				// work and reaches RunWorkerCompleted.
				lordador_Data.MsgBox(unAuthTrap.Message, Lordador_Data.LordadorButton.Close, Lordador_Data.LordadorIcon.Hand);
			}
		}

		void distributeDisplayDataList_StatusChanged(object sender, string status)
		{
			// The dialog field can already be null once the completion handler has cleared it, so
			// the status is passed on only while a dialog exists.
			if (this.formDistribute != null)
			{
				this.formDistribute.SetStatusCopy(status);
			}
		}


		#endregion

	}
}
