/*
 * Edits one named program, an ordered list of items that each carry a display time in seconds. The
 * left grid lists the stored content names, and dragging selected rows onto the right grid appends
 * them to programList with the default display time; the right grid mirrors programList row for
 * row. A right-click picks a row for the context menu's delete, and an edited time cell is checked
 * by CheckTime and written back into programList, after which the total label is recomputed from
 * the list. Notify keeps the unsaved-changes flag and the Save button in step, and SaveData
 * replaces the stored items under editName with programList.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

using GalviRex;
using static GalviRex.Common.IndexFile;
using GalviRex.Data.LordadorContentsData;
using GalviRex.Data.ProgramsData;
using GalviRex.Generic;

namespace GalleTec.EditForm
{
	#region Class Declare

	public partial class FormEditProgram : Form
	{
		#region Constant

		/// <summary>
		/// Column names used to index both grids; they must match the Name values the designer
		/// gives the columns.
		/// </summary>
		private const string ConstDstNo = "dstNo";
		private const string ConstDstName = "dstName";
		private const string ConstDstTime = "dstTime";
		private const string ConstSrcNo = "srcNo";
		private const string ConstSrcName = "srcName";

		#endregion

		#region Declare

		/// <summary>
		/// Entry stored under editName when the form opens, or null for a new name; it is only read
		/// to seed programList.
		/// </summary>
		private ContentCollections<Program> dstContentCollections;
		private DataCollections<LordadorContent> srcDataCollections;
		/// <summary>
		/// Working list of items. Row i of dgvDst shows programList[i], and grid row indexes are
		/// used on this list directly, so both must keep the same order and count.
		/// </summary>
		private List<Program> programList = new List<Program>();

		private Lordador_Data lordador_Data;
		private DataCollections<Program> dataCollections;
		private ContentCollections<Program> contentCollections;

		/// <summary>
		/// True while there are unsaved changes; set only through Notify, so the Save button
		/// follows it.
		/// </summary>
		private bool notify;
		/// <summary>
		/// Row chosen by the last right-click in dgvDst, or -1 for none; -1 keeps the context menu
		/// from opening.
		/// </summary>
		private int clickedRowIndex = -1;

		/// <summary>
		/// Grid-coordinate point of the last left press in dgvSrc; Point.Empty means no drag is
		/// pending.
		/// </summary>
		private Point srcDragMousePoint = Point.Empty;

		private Point showLocation = Point.Empty;
		private Size showSize = Size.Empty;
		private string editName = string.Empty;

		#endregion

		#region "コンストラクタ"

		/// <summary>
		/// Takes placement, the name to edit and the shared data object; an empty EditName starts a
		/// new program under a generated name. Captions set in the designer are replaced by
		/// resource strings from RmString.
		/// </summary>
		public FormEditProgram(Point ShowLocation, Size ShowSize, string EditName, Lordador_Data Edit_Lordador_Data)
		{
			InitializeComponent();

			showLocation = ShowLocation;
			showSize = ShowSize;
			editName = EditName;
			lordador_Data = Edit_Lordador_Data;

			dataCollections = lordador_Data.ProgramData;

			ToolStripProfessionalRenderer Renderer = new ToolStripProfessionalRenderer(lordador_Data.LordadorColor.LordadorRenderer);
			Renderer.RoundedEdges = false;
			this.toolMain.Renderer = Renderer;
			this.contextMenuStrip.Renderer = Renderer;

			this.BackColor = lordador_Data.LordadorColor.FaceColor;
			this.toolMain_Close.ForeColor = lordador_Data.LordadorColor.ExitColor;

			this.StartPosition = FormStartPosition.Manual;
			this.Location = showLocation;
			this.Size = showSize;

			//初期化
			this.toolMain_Close.Text = lordador_Data.RmString("strClose");
			this.toolMain_Save.Text = lordador_Data.RmString("strSave");

			this.deleteToolStripMenuItem.Text = lordador_Data.RmString("strRemove");
			this.cancelToolStripMenuItem.Text = lordador_Data.RmString("strMsgBoxCancel");

			this.labelEditName.Text = lordador_Data.RmString("strProgramName") + " " + lordador_Data.RmString("strName");
			this.labelLordadorContentList.Text = lordador_Data.RmString("strLordadorContentList");
			this.labelProgramItem.Text = lordador_Data.RmString("strProgramItem");
			this.labelDisplayTime.Text = lordador_Data.RmString("strTotalDisplayTime");

			this.dgvSrc.Columns[ConstSrcName].HeaderText = lordador_Data.RmString("strName");

			this.dgvDst.Columns[ConstDstName].HeaderText = lordador_Data.RmString("strName");
			this.dgvDst.Columns[ConstDstTime].HeaderText = lordador_Data.RmString("strDisplayTime");

			// A new program gets a default name built from resource strings and passed through
			// dataCollections.NewName; selecting all the text lets the first keystroke replace it.
			if (editName == string.Empty)
			{
				editName = lordador_Data.RmString("strNewName") + " " + lordador_Data.RmString("strProgramName");
				editName = dataCollections.NewName(editName);

				this.textBoxName.Text = editName;
				this.textBoxName.SelectAll();
			}
			else this.textBoxName.Text = editName;

			// DgvDstInitialize looks up the stored entry by editName, so it runs after editName is
			// settled above.
			this.DgvSrcInitialize();
			this.DgvDstInitialize();
		}

		#endregion

		#region "メソッド"

		/// <summary>
		/// Copies the stored items for editName into programList, or leaves the list empty when no
		/// entry exists. All three columns start read-only; dgvDst_CellEnter opens only time cells
		/// that hold a value.
		/// </summary>
		private void DgvDstInitialize()
		{
			this.dgvDst.ColumnHeadersDefaultCellStyle.BackColor = lordador_Data.LordadorColor.FaceColor;
			this.dgvDst.BackgroundColor = lordador_Data.LordadorColor.FaceColor;
			this.dgvDst.AlternatingRowsDefaultCellStyle.BackColor = lordador_Data.LordadorColor.AlternateColor;
			DataGridViewColumn ColNo = this.dgvDst.Columns[ConstDstNo];
			ColNo.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

			dstContentCollections = lordador_Data.ProgramData.Inquire(editName);

			dgvDst.Columns[ConstDstNo].ReadOnly = true;
			dgvDst.Columns[ConstDstName].ReadOnly = true;
			dgvDst.Columns[ConstDstTime].ReadOnly = true;

			programList.Clear();
			if (dstContentCollections != null)
				foreach (Program Program in dstContentCollections.ContentList) programList.Add(Program);

			CreateDstList();
			dgvDst.ClearSelection();
		}

		/// <summary>
		/// Rebuilds every row from programList, numbering from 1, so row numbers stay consecutive
		/// after a delete. Time is put in as raw seconds and shown as H:mm:ss by
		/// dgvDst_CellFormatting.
		/// </summary>
		private void CreateDstList()
		{
			while (dgvDst.RowCount != 0) dgvDst.Rows.RemoveAt(0);

			int No = 1;
			dgvDst.RowCount = programList.Count;
			foreach (Program Program in programList)
			{
				dgvDst[ConstDstNo, No - 1].Value = No.ToString();
				dgvDst[ConstDstName, No - 1].Value = Program.Name;
				dgvDst[ConstDstTime, No - 1].Value = Program.Time;

				No++;
			}

			TotalDisplayTime();
			dgvDst.ClearSelection();
		}

		/// <summary>
		/// Sums seconds across programList and splits them: 3725 gives 1 hour, 2 minutes, 5
		/// seconds, shown as "1:02:05". Hours are not padded and are not limited to 23.
		/// </summary>
		private void TotalDisplayTime()
		{
			int Total = 0;
			foreach (Program Program in programList) Total += Program.Time;

			int Hour = Total / 3600;
			int Minute = (Total % 3600) / 60;
			int Second = Total % 60;

			this.labelTotalDisplayTime.Text = Hour.ToString("D") + ":" + Minute.ToString("D2") + ":" + Second.ToString("D2");
		}

		private void contextMenuStrip_Opening(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// A right-click outside any filled row leaves the index at -1, so no menu appears.
			if (clickedRowIndex == -1) e.Cancel = true;
		}

		private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Removes the item from programList, then rebuilds the whole grid so later rows
			// renumber and the total updates.
			if (clickedRowIndex != -1)
			{
				programList.RemoveAt(clickedRowIndex);
				CreateDstList();

				this.Notify(true);
			}

			clickedRowIndex = -1;
		}

		private void cancelToolStripMenuItem_Click(object sender, EventArgs e)
		{
			clickedRowIndex = -1;
		}

		private void dgvDst_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
		{
			// Drops the focus rectangle from the parts the row paints.
			e.PaintParts &= ~DataGridViewPaintParts.Focus;
		}

		private void dgvDst_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
		{
			if (e.Button == MouseButtons.Right)
			{
				// Reset first so a right-click on the header or empty space clears the choice made
				// before.
				clickedRowIndex = -1;

				if (e.RowIndex >= 0 && dgvDst[ConstDstName, e.RowIndex].Value != null)
				{
					dgvDst.ClearSelection();
					clickedRowIndex = e.RowIndex;
					dgvDst.Rows[clickedRowIndex].Selected = true;
				}
			}
		}

		private void dgvDst_DragEnter(object sender, DragEventArgs e)
		{
			// Only a string[] payload is accepted, which is what dgvSrc_CellMouseMove sends.
			if (e.Data.GetDataPresent(typeof(string[])))
				e.Effect = DragDropEffects.Copy;
			else
				e.Effect = DragDropEffects.None;
		}

		private void dgvDst_DragDrop(object sender, DragEventArgs e)
		{
			if (e.Data.GetDataPresent(typeof(string[])))
			{
				// Each dropped name becomes an item with the default display time. Its row is
				// appended rather than the grid rebuilt: with 3 rows, adding one makes RowCount 4,
				// and the new row is numbered "4".
				string[] LordadorContentData = (string[])e.Data.GetData(typeof(string[]));

				foreach (string LordadorContentName in LordadorContentData)
				{
					Program Program = new Program(LordadorContentName, lordador_Data.ViewSettings.LordadorContentDisplayDefaultTime);
					programList.Add(Program);
					this.TotalDisplayTime();

					dgvDst.Rows.Add(1);
					dgvDst[ConstDstNo, dgvDst.RowCount - 1].Value = dgvDst.RowCount.ToString();
					dgvDst[ConstDstName, dgvDst.RowCount - 1].Value = Program.Name;
					dgvDst[ConstDstTime, dgvDst.RowCount - 1].Value = Program.Time;

					this.Notify(true);
					dgvDst.CurrentCell = null;
				}
			}
		}

		/// <summary>
		/// Turns the time cell's value into H:mm:ss text. Seconds stored as an int print as plain
		/// digits, which match neither pattern, so they take the second branch: 90 becomes
		/// "0:01:30". Text such as "5:3" matches the m:s pattern and becomes "0:05:03".
		/// </summary>
		private void dgvDst_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
		{
			if (dgvDst.Columns[e.ColumnIndex].Name.Equals(ConstDstTime) && dgvDst[e.ColumnIndex, e.RowIndex].Value != null)
			{
				string Data = dgvDst[e.ColumnIndex, e.RowIndex].Value.ToString();

				DateTime Time;
				if (DateTime.TryParseExact(Data, new string[] { @"H':'m':'s", @"m':'s" }, DateTimeFormatInfo.InvariantInfo, DateTimeStyles.None, out Time))  //H:mm:ss が入ってる時
				{
					// Value is written only when it changes: each write repaints the cell and formats it again.
					string TimeString = Time.ToString(@"H':'mm':'ss");
					if (TimeString != Data) dgvDst[e.ColumnIndex, e.RowIndex].Value = TimeString;
				}
				else //s が入ってる時
				{
					int TimeData;

					// Text that is not a number leaves TimeData at 0, so the cell shows "0:00:00".
					int.TryParse(Data, out TimeData);

					int Hour = TimeData / 3600;
					int Minute = (TimeData % 3600) / 60;
					int Second = TimeData % 60;

					dgvDst[e.ColumnIndex, e.RowIndex].Value = Hour.ToString("D") + ":" + Minute.ToString("D2") + ":" + Second.ToString("D2");
				}
			}
		}

		/// <summary>
		/// Only non-empty time text is checked. A rejected value shows a warning with example
		/// inputs and cancels, keeping the cell in edit mode. An accepted value is stored only when
		/// it differs, so leaving a cell unchanged does not mark the form as changed.
		/// </summary>
		private void dgvDst_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
		{
			if (dgvDst.Columns[e.ColumnIndex].Name.Equals(ConstDstTime) && e.FormattedValue.ToString() != string.Empty)
			{
				int Time = CheckTime(e.FormattedValue.ToString(), e.RowIndex);

				if (Time < 0)
				{
					lordador_Data.MsgBox(this, lordador_Data.RmString("strSetDisplayTime") + "\r\n" + lordador_Data.RmString("strExample") + "\r\n" + "1:00:00" + " / " + "10:00" + " / " + "15", Lordador_Data.LordadorButton.OK, Lordador_Data.LordadorIcon.Warning);
					e.Cancel = true;
				}
				else
				{
					if (programList[e.RowIndex].Time != Time)
					{
						programList[e.RowIndex].Time = Time;
						this.TotalDisplayTime();
						this.Notify(true);
					}
				}
			}
		}

		/// <summary>
		/// Returns the text as seconds, or a negative value when it is rejected. "1:00:00" gives
		/// 3600 and "10:00" gives 600; "90" does not fit the "s" pattern, so int.TryParse supplies
		/// 90. A parsed value must also pass ViewSettings.ProgramTimeCheck.
		/// </summary>
		private int CheckTime(string data, int rowIndex)
		{
			int res = -1;
			DateTime timeData;
			string[] timeFormats = { @"H':'m':'s", @"m':'s", "s" };

			if (DateTime.TryParseExact(data, timeFormats, DateTimeFormatInfo.InvariantInfo, DateTimeStyles.None, out timeData))
			{
				res = (timeData.Hour * 3600) + (timeData.Minute * 60) + timeData.Second;
			}
			else if (!int.TryParse(data, out res))
			{
				res = -1;
			}

			if (res >= 0 && !lordador_Data.ViewSettings.ProgramTimeCheck(res))
			{
				res = -1;
			}

			return res;
		}

		private void dgvDst_CellEnter(object sender, DataGridViewCellEventArgs e)
		{
			if (dgvDst.Columns[e.ColumnIndex].Name.Equals(ConstDstTime) && dgvDst[ConstDstTime, e.RowIndex].Value != null)
			{
				// Mono keeps a cell read-only while its column is, so the column is opened too.
				dgvDst.Columns[e.ColumnIndex].ReadOnly = false;
				dgvDst[e.ColumnIndex, e.RowIndex].ReadOnly = false;
			}
		}

		/// <summary>
		/// Fills the left grid with one row per stored content name, numbered from 1. The row count
		/// is set first, so cells can be addressed by index.
		/// </summary>
		private void DgvSrcInitialize()
		{
			srcDataCollections = lordador_Data.LordadorContentData;

			this.dgvSrc.ColumnHeadersDefaultCellStyle.BackColor = lordador_Data.LordadorColor.FaceColor;
			this.dgvSrc.BackgroundColor = lordador_Data.LordadorColor.FaceColor;
			this.dgvSrc.AlternatingRowsDefaultCellStyle.BackColor = lordador_Data.LordadorColor.AlternateColor;
			this.dgvSrc.RowCount = lordador_Data.LordadorContentData.ListName.Count;
			DataGridViewColumn ColNo = this.dgvSrc.Columns[ConstSrcNo];
			ColNo.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

			int No = 1;
			foreach (NameStatus NameStatus in srcDataCollections.ListName)
			{
				this.dgvSrc[ConstSrcNo, No - 1].Value = No;
				this.dgvSrc[ConstSrcName, No - 1].Value = NameStatus.Name;
				No++;
			}

			this.dgvSrc.ClearSelection();
		}

		private void dgvSrc_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
		{
			e.PaintParts &= ~DataGridViewPaintParts.Focus;
		}

		private void dgvSrc_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
		{
			// Kept in grid coordinates, as the pointer may move on over another cell.
			Rectangle cell = dgvSrc.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
			// A press with any other button clears the point, so only a left press can start a
			// drag.
			if (e.Button == MouseButtons.Left) srcDragMousePoint = new Point(cell.X + e.X, cell.Y + e.Y);
			else srcDragMousePoint = Point.Empty;
		}

		/// <summary>
		/// A drag starts only once the pointer leaves a SystemInformation.DragSize rectangle
		/// centred on the press point; with a 4×4 drag size that is more than 2 pixels in any
		/// direction.
		/// </summary>
		private void dgvSrc_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e)
		{
			if (srcDragMousePoint != Point.Empty && e.Button == MouseButtons.Left)
			{
				Rectangle dragRectangle = new Rectangle(srcDragMousePoint.X - SystemInformation.DragSize.Width / 2, srcDragMousePoint.Y - SystemInformation.DragSize.Height / 2, SystemInformation.DragSize.Width, SystemInformation.DragSize.Height);
				Rectangle cell = dgvSrc.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);

				if (!dragRectangle.Contains(cell.X + e.X, cell.Y + e.Y))
				{
					DataGridView dataGridView = (DataGridView)sender;

					// Names of the selected rows are read from the last SelectedRows entry to the
					// first, and that order becomes the order of the drop.
					string[] selectedData = new string[dataGridView.SelectedRows.Count];
					int selectedIndex = dataGridView.SelectedRows.Count - 1;

					for (int i = 0; i < dataGridView.SelectedRows.Count; i++, selectedIndex--)
						selectedData[i] = dataGridView.SelectedRows[selectedIndex].Cells[ConstSrcName].Value.ToString();

					dataGridView.DoDragDrop(selectedData, DragDropEffects.Copy);
				}
			}
		}

		private void dgvSrc_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
		{
			// Releasing the button ends any pending drag.
			srcDragMousePoint = Point.Empty;
		}

		#endregion

		#region "イベントハンドラ"

		/// <summary>
		/// Keeps the unsaved-changes flag and the Save button's Enabled state in step.
		/// </summary>
		private void Notify(bool Mode)
		{
			notify = Mode;
			toolMain_Save.Enabled = Mode;
		}

		private void FormEditProgram_Load(object sender, EventArgs e)
		{
			// 選択状態をクリアする。
			dgvSrc.ClearSelection();
			dgvDst.ClearSelection();

			// 閉じるボタンにマウスを置く。
			Cursor.Position = toolMain.PointToScreen(new Point(toolMain_Close.Width / 2, toolMain_Close.Height / 2));

			// The form starts with no unsaved changes and with Save disabled.
			this.Notify(false);
		}

		private void textBoxName_ModifiedChanged(object sender, EventArgs e)
		{
			// editName is the key SaveData stores under, so a rename takes effect only on save.
			editName = textBoxName.Text;
			this.Notify(true);
			// Clearing Modified lets the next user edit raise ModifiedChanged again.
			textBoxName.Modified = false;
		}

		private void toolMain_Close_Click(object sender, EventArgs e)
		{
			// With unsaved changes, a prompt appears: the OK1 result closes without saving, and
			// any other result tries SaveData and closes only if that succeeds.
			if (notify)
			{
				string msg = lordador_Data.RmString("strProgramName") + " " + lordador_Data.RmString("strHasBeenChanged") + "\r\n" + lordador_Data.RmString("strDoYouEndWithoutPreserving");

				if (lordador_Data.MsgBox(this, msg, Lordador_Data.LordadorButton.OK_CopyCancel8, Lordador_Data.LordadorIcon.Warning) == Lordador_Data.LordadorResult.OK1) Close();
				else
				{
					if (this.SaveData()) Close();
				}
			}
			else Close();
		}

		private void toolMain_Save_Click(object sender, EventArgs e)
		{
			if (this.SaveData()) Close();
		}

		/// <summary>
		/// Finds or creates the entry for editName, clears its items and adds every item of
		/// programList in order, then saves that entry. An existing entry, including the one being
		/// edited under its own name, triggers a prompt to overwrite it; answering No7 returns
		/// false and the form stays open.
		/// </summary>
		private bool SaveData()
		{
			dataCollections = lordador_Data.ProgramData;

			contentCollections = dataCollections.Inquire(editName);
			if (contentCollections == null)
			{
				dataCollections.Create(editName, 10);
				contentCollections = dataCollections.Inquire(editName);
			}
			else
			{
				string msg = editName + " " + lordador_Data.RmString("strSameName") + "\r\n" + lordador_Data.RmString("strDoYouPreserveIt");
				if (lordador_Data.MsgBox(this, msg, Lordador_Data.LordadorButton.Yes_No6, Lordador_Data.LordadorIcon.Warning) == Lordador_Data.LordadorResult.No7)
				{
					return false;
				}
			}

			if (contentCollections != null) contentCollections.RemoveAll();
			foreach (Program Program in programList) contentCollections.Add(Program);
			dataCollections.Save(editName);

			return true;
		}

		#endregion
	}

	#endregion
}
