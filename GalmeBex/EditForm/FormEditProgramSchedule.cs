/*
 * Edits one program schedule: the grid on the left lists program names, and a left-button drag
 * from a row hands that name to the time table on the right. The schedule is found by editName,
 * and its items are loaded into the time table. Save rebuilds that schedule's content from the
 * table's items and writes it under the current name. The notify flag tracks unsaved changes and
 * drives whether Save is enabled. The constructor sets every field before the grid and time table
 * are initialized, and Load then clears notify so the freshly loaded state counts as unchanged.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using GalviRex;
using static GalviRex.Common.IndexFile;
using GalviRex.Data.ProgramSchedulesData;
using GalviRex.Data.ProgramsData;
using GalviRex.Generic;
using WelriZo;

namespace GalmeBex.EditForm {
	public partial class FormEditProgramSchedule : Form {

		/// <summary>
		/// These must match the Name values of the designer's grid columns, because cells are
		/// indexed by these strings.
		/// </summary>
		private const String ConstSrcNo = "srcNo";
		private const String ConstSrcName = "srcName";

		Point showLocation = Point.Empty;
		Size showSize = Size.Empty;
		/// <summary>
		/// Key used both to load the schedule and to save it; it follows every edit of the name
		/// box.
		/// </summary>
		String editName = String.Empty;

		/// <summary>
		/// Lordador_Dataクラス
		/// </summary>
		private Lordador_Data lordador_Data;

		/// <summary>
		/// 番組表データリスト
		/// </summary>
		private DataCollections<ProgramSchedule> dataCollections;

		private ContentCollections<ProgramSchedule> contentCollections;

		/// <summary>
		/// 新規時、表示位置
		/// </summary>
		public FormEditProgramSchedule(Point ShowLocation, Size ShowSize, String EditName, Lordador_Data Edit_Lordador_Data) {
			InitializeComponent();
			showLocation = ShowLocation;
			showSize = ShowSize;
			editName = EditName;
			lordador_Data = Edit_Lordador_Data;
			dataCollections = lordador_Data.ProgramScheduleData;

			//画面初期化
			ToolStripProfessionalRenderer acsLordadorRenderer = new ToolStripProfessionalRenderer(lordador_Data.LordadorColor.LordadorRenderer);
			acsLordadorRenderer.RoundedEdges = false;
			toolMain.Renderer = acsLordadorRenderer;
			this.BackColor = lordador_Data.LordadorColor.FaceColor;
			toolMain_Close.ForeColor = lordador_Data.LordadorColor.ExitColor;
			this.StartPosition = FormStartPosition.Manual;
			this.Location = showLocation;
			this.Size = showSize;
			toolMain_Close.Text = lordador_Data.RmString("strClose");
			toolMain_Save.Text = lordador_Data.RmString("strSave");
			this.labelEditName.Text = lordador_Data.RmString("strProgramScheduleName") + " " + lordador_Data.RmString("strName");
			this.labelProgramList.Text = lordador_Data.RmString("strProgramList");
			this.labelProgramSchedule.Text = lordador_Data.RmString("strProgramSchedule");

			// An empty name means a new schedule: a default name is built from resource strings,
			// passed through dataCollections.NewName and selected, so typing replaces it.
			if (editName == String.Empty) {
				editName = lordador_Data.RmString("strNewName") + " " + lordador_Data.RmString("strProgramScheduleName");
				editName = dataCollections.NewName(editName);
				textBoxName.Text = editName;
				textBoxName.SelectAll();
			} else {
				textBoxName.Text = editName;
			}

			// Both steps read fields set above, and TimeTableInitialize looks up the schedule by
			// the name settled just before.
			DgvSrcInitialize();
			TimeTableInitialize();
		}

		#region 通知
		/// <summary>
		/// True while there are unsaved changes; Notify keeps the Save button enabled in step with
		/// it.
		/// </summary>
		private Boolean notify;
		private void Notify(Boolean Mode) {
			notify = Mode;
			toolMain_Save.Enabled = Mode;
		}
		#endregion


		#region Form全般

		private void FormEditProgramSchedule_Load(object sender, EventArgs e) {
			// Centers the pointer on the Close button, using the button's size measured from the
			// toolstrip's origin, where Close is the first item.
			Cursor.Position = toolMain.PointToScreen(new Point(toolMain_Close.Width / 2, toolMain_Close.Height / 2));
			dgvSrc.ClearSelection();
			// Resets whatever was flagged during construction, so Save starts disabled.
			Notify(false);
		}

		#endregion

		#region 番組表名称

		private void textBoxName_ModifiedChanged(object sender, EventArgs e) {
			//番組表名称
			editName = textBoxName.Text;
			// Modified goes back to false below, so the next keystroke raises ModifiedChanged
			// again and editName tracks each edit.
			Notify(true);
			//非modified status
			((TextBox)sender).Modified = false;
		}
		#endregion

		// 番組表再生時間リスト
		// Spread:常に00時から24時まで全て表示
		// Justice:開始時刻から終了時刻まで表示
		// Frank:開始時刻から終了時刻までの空き部分のみ表示

		#region  縮小 -	button

		private void buttonReduce_Click(object sender, EventArgs e) {
			// Each press narrows one step, Spread, Justice, Frank, then Minimum. The button
			// disables itself at Minimum, and leaving Spread re-enables the + button, the mirror
			// of buttonSpread_Click.
			switch (lordadorTimeTable.ListMode) {
				case LordadorTimeTable.TimeListMode.Spread:
					lordadorTimeTable.ListMode = LordadorTimeTable.TimeListMode.Justice;
					this.buttonSpread.Enabled = true;
					break;
				case LordadorTimeTable.TimeListMode.Justice:
					lordadorTimeTable.ListMode = LordadorTimeTable.TimeListMode.Frank;
					break;
				case LordadorTimeTable.TimeListMode.Frank:
					lordadorTimeTable.ListMode = LordadorTimeTable.TimeListMode.Minimum;
					this.buttonReduce.Enabled = false;
					break;
				case LordadorTimeTable.TimeListMode.Minimum:
					break;
			}
		}
		#endregion

		#region +展開 - button

		private void buttonSpread_Click(object sender, EventArgs e) {
			switch (lordadorTimeTable.ListMode) {
				case LordadorTimeTable.TimeListMode.Minimum:
					lordadorTimeTable.ListMode = LordadorTimeTable.TimeListMode.Frank;
					this.buttonReduce.Enabled = true;
					break;
				case LordadorTimeTable.TimeListMode.Frank:
					lordadorTimeTable.ListMode = LordadorTimeTable.TimeListMode.Justice;
					break;
				case LordadorTimeTable.TimeListMode.Justice:
					lordadorTimeTable.ListMode = LordadorTimeTable.TimeListMode.Spread;
					this.buttonSpread.Enabled = false;
					break;
				case LordadorTimeTable.TimeListMode.Spread:
					break;
			}
		}
		#endregion

		#region 番組表初期化

		private DataCollections<ProgramSchedule> psDataCollections;
		private ContentCollections<ProgramSchedule> psContentCollections;

		private void TimeTableInitialize() {
			lordadorTimeTable.BaseClass = lordador_Data;
			lordadorTimeTable.ItemChanged += new eventLordadorTimeTableItemChanged(lordadorTimeTable_ItemChanged);

			//Spread:常に00時から24時まで全て表示
			//Justice:開始時刻から終了時刻まで表示
			//Frank:開始時刻から終了時刻までの空き部分のみ表示
			lordadorTimeTable.ListMode = LordadorTimeTable.TimeListMode.Spread;
			// Starts at the widest mode, so only the - button is usable, matching the two buttons'
			// step logic.
			this.buttonSpread.Enabled = false;

			psDataCollections = lordador_Data.ProgramScheduleData;
			// Null here means no schedule by this name yet, so the table stays empty.
			psContentCollections = psDataCollections.Inquire(editName);

			if (psContentCollections != null) {
				//データを追加する場合
				{

					foreach (ProgramSchedule prog in psContentCollections.ContentList) {
						// A stored start and length become the item's start and end; start 10 with
						// length 5 gives an item from 10 to 15. Each item gets its colour from
						// GetColor.
						lordadorTimeTable.AddItem(new Item(prog.Start,
							prog.Start + prog.Time,
							prog.Name, lordadorTimeTable.GetColor()));
					}
				}
			}
		}
		private void lordadorTimeTable_ItemChanged(object sender) {
			// Any change inside the time table marks the schedule as unsaved.
			Notify(true);
		}
		#endregion

		#region 終了 - button

		private void toolMain_Close_Click(object sender, EventArgs e) {
			// With unsaved changes, Ok closes and discards them, while Cancel tries SaveData and
			// closes only if that returns true.
			if (notify == true) {
				String eMsg = lordador_Data.RmString("strProgramScheduleName") + " " +
					lordador_Data.RmString("strHasBeenChanged") + "\r\n" +
					lordador_Data.RmString("strDoYouEndWithoutPreserving");
				if (lordador_Data.MsgBox(this, eMsg,
					Lordador_Data.LordadorButton.OkCancel,
					Lordador_Data.LordadorIcon.Exclamation) == Lordador_Data.LordadorResult.Ok) {
					this.Close();
				} else {
					if (SaveData() == true) {
						this.Close();
					}
				}
			} else {
				this.Close();
			}
		}
		#endregion

		#region  登録 -	button

		private void toolMain_Save_Click(object sender, EventArgs e) {
			if (SaveData() == true) {
				this.Close();
			}
		}

		/// <summary>
		/// Returns false only when the user declines to overwrite, and the form then stays open.
		/// </summary>
		private Boolean SaveData() {
			dataCollections = lordador_Data.ProgramScheduleData;
			contentCollections = dataCollections.Inquire(editName);

			// An unknown name gets a new entry, created with 10 and fetched again so the loop
			// below has a collection to fill. A known name, even the one loaded at start, asks
			// before overwriting.
			if (contentCollections == null) {
				dataCollections.Create(editName, 10);
				contentCollections = dataCollections.Inquire(editName);

			} else {
				// 上書きの場合、確認をとる。
				String eMsg = editName + " " +
				lordador_Data.RmString("strSameName") + "\r\n" +
				lordador_Data.RmString("strDoYouPreserveIt");
				if (lordador_Data.MsgBox(this, eMsg,
					Lordador_Data.LordadorButton.YesNo,
					Lordador_Data.LordadorIcon.Exclamation) == Lordador_Data.LordadorResult.No) {
					return false;
				}
			}

			// Old content is cleared before the table's items are added, so the save replaces the
			// schedule rather than appending to it.
			if (contentCollections != null) { contentCollections.RemoveAll(); }

			foreach (Item itm in lordadorTimeTable.ItemList) {
				// Length is end minus start; an item from 10 to 15 is stored with start 10 and
				// length 5.
				contentCollections.Add(new ProgramSchedule(itm.StartTime, itm.EndTime - itm.StartTime, itm.Name));
			}
			dataCollections.Save(editName);

			return true;
		}
		#endregion

		#region 番組表src

		private DataCollections<Program> srcDataCollections;

		private void DgvSrcInitialize() {
			srcDataCollections = lordador_Data.ProgramData;

			dgvSrc.ColumnHeadersDefaultCellStyle.BackColor = lordador_Data.LordadorColor.FaceColor;
			dgvSrc.BackgroundColor = lordador_Data.LordadorColor.FaceColor;
			dgvSrc.AlternatingRowsDefaultCellStyle.BackColor = lordador_Data.LordadorColor.AlternateColor;

			// Rows are created before the loop writes cells, and row i holds ListName[i]; the drag
			// code depends on that order.
			dgvSrc.RowCount = srcDataCollections.ListName.Count;

			DataGridViewColumn dgvcNo = dgvSrc.Columns[ConstSrcNo];
			dgvcNo.DefaultCellStyle.Alignment = DataGridViewContentAlignment.BottomRight;

			int srcNo = 1;
			foreach (NameStatus ns in srcDataCollections.ListName) {
				// Numbers shown start at 1, while row indexes start at 0.
				dgvSrc[ConstSrcNo, srcNo - 1].Value = srcNo;
				dgvSrc[ConstSrcName, srcNo - 1].Value = ns.Name;
				srcNo++;
			}
		}

		private void dgvSrc_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e) {
			//フォーカス枠を描画しない
			e.PaintParts &= ~DataGridViewPaintParts.Focus;
		}
		/// <summary>
		/// Point.Empty means no press is pending, and -1 means no row has been pressed.
		/// </summary>
		private Point srcDragMousePoint = Point.Empty;
		private int srcDragRowIndex = -1;
		/// <summary>
		/// A left press records where a drag may start, in grid coordinates, and the row pressed.
		/// Any other button clears it, and Point.Empty means no pending press.
		/// </summary>
		private void dgvSrc_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e) {
			if (e.Button == MouseButtons.Left) {
				Rectangle cell = dgvSrc.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
				srcDragMousePoint = new Point(cell.X + e.X, cell.Y + e.Y);
				srcDragRowIndex = e.RowIndex;
			} else {
				srcDragMousePoint = Point.Empty;
			}
		}

		private void dgvSrc_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e) {
			// A drag starts only after the pointer leaves a box of the system drag size centered
			// on the press. With a 4 by 4 box and a press at (100,50), the box spans x 98 to 101,
			// so moving to (103,50) starts it.
			if ((srcDragMousePoint != Point.Empty) &&
				(e.Button == MouseButtons.Left)) {
				Rectangle rctMove = new Rectangle(
				srcDragMousePoint.X - SystemInformation.DragSize.Width / 2,
				srcDragMousePoint.Y - SystemInformation.DragSize.Height / 2,
				SystemInformation.DragSize.Width,
				SystemInformation.DragSize.Height);
				// The pointer may be over another cell than the pressed one, so both points are
				// compared in grid coordinates. Header cells report a negative row index. The
				// pressed row index is used directly on ListName, which filled the rows in the same
				// order.
				Rectangle cell = dgvSrc.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
				if (rctMove.Contains(cell.X + e.X, cell.Y + e.Y) == false && srcDragRowIndex >= 0) {
					String pName = srcDataCollections.ListName[srcDragRowIndex].Name;
					DataGridView dgv = (DataGridView)sender;
					// The payload is the program's name as a string, offered as a copy, so the
					// source grid is unchanged.
					dgv.DoDragDrop(pName, DragDropEffects.Copy);
				}
			}
		}
		private void dgvSrc_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e) {
			// Clears the pending press so that later moves with no button down cannot start a
			// drag.
			srcDragMousePoint = Point.Empty;
		}

		#endregion

	}
}
