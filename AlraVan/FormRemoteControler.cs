/*
 * Shows a borderless, round-cornered remote-control window that lists items taken from an ItemList
 * built from the content string, and raises Display or Disappear events for the caller. The
 * constructor copies each of the four item categories into its own PageItem list and counts how
 * many are non-empty. It uses that count to build the pageMode sequence that the Change button
 * cycles through. ChangePageMode turns the current page into pageItemList and the grid rows, kept
 * in the same order. Clicking a row and then Play raises Display with that item's type and name
 * and closes the form. The form's position is saved on close and restored on the next open.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using static GalviRex.Lordador_Data;
using AlraVan.Properties;

namespace AlraVan {
	public class FormRemoteControler : Form {
		private enum PageMode {
			All,
			LordadorContent,
			Program,
			ProgramSchedule,
			WeekSchedule
		}

		private enum ItemStatus {
			None,
			Display,
		}

		/// <summary>
		/// Pairs an item name with the type code given by ItemList.Item.TypeName and maps that code
		/// to LordadorObjectType; Status is set to None for every item created in this form.
		/// </summary>
		private class PageItem {
			private const string TypeLordadorConent = "CC";
			/// <summary>
			/// The code includes a trailing space, so a type string only matches if it is "P"
			/// followed by exactly one space.
			/// </summary>
			private const string TypeProgram = "P ";
			private const string TypeProgramSchedule = "PS";
			private const string TypeWeekScheudle = "WS";

			private ItemStatus _status = default;
			private string _name = null;
			private string _objectType = null;

			public ItemStatus Status {
				get {
					return _status;
				}
			}

			public string Name {
				get {
					return _name;
				}
			}

			public string ObjectType {
				get {
					return _objectType;
				}
			}

			/// <summary>
			/// Any code outside the four constants, including null, falls through the switch and
			/// yields default(LordadorObjectType).
			/// </summary>
			public LordadorObjectType EnumObjectType {
				get {
					LordadorObjectType objectType = default;
					switch(_objectType) {
					case TypeLordadorConent:
						objectType = LordadorObjectType.LordadorContent;
						break;
					case TypeProgram:
						objectType = LordadorObjectType.Program;
						break;
					case TypeProgramSchedule:
						objectType = LordadorObjectType.ProgramSchedule;
						break;
					case TypeWeekScheudle:
						objectType = LordadorObjectType.WeekSchedule;
						break;
					}
					return objectType;
				}
			}

			public PageItem(ItemStatus status, string name, string objectType) {
				_status = status;
				_name = name;
				_objectType = objectType;
			}
		}
		#region Win32 API
		[DllImport("GDI32.DLL")] private static extern IntPtr CreateRoundRectRgn(int x1, int y1, int x2,
			int y2, int x3, int y3);
		[DllImport("GDI32.DLL")] private static extern bool FrameRgn(IntPtr hDC, IntPtr hRgn, IntPtr hBrush,
			int width, int height);
		[DllImport("GDI32.DLL")] private static extern IntPtr CreateSolidBrush(int colorRef);
		[DllImport("GDI32.DLL")] private static extern IntPtr SelectObject(IntPtr hDC, IntPtr hObj);
		[DllImport("GDI32.DLL")] private static extern bool DeleteObject(IntPtr hRgn);
		[DllImport("user32.DLL")] private static extern int SetWindowRgn(IntPtr hWnd, IntPtr hRgn, int bRedraw);

		#endregion
		private const string ConstStatusList = "StatusList";
		private const string ConstNameList = "NameList";
		private const string ConstTypeList = "TypeList";

		/// <summary>
		/// Holds the region handle only while this form still owns it; it is zeroed once
		/// SetWindowRgn accepts the region.
		/// </summary>
		private IntPtr rrRgn = IntPtr.Zero;

		private IContainer components;
		private Label labelDateTime;
		private Button buttonOff;
		private Button buttonDisappear;
		private Button buttonDisplay;
		private Timer timerInterval;
		private ImageList imageList;
		private DataGridView dgv;
		private Button buttonChange;
		private DataGridViewImageColumn StatusList;
		private DataGridViewTextBoxColumn NameList;
		private DataGridViewTextBoxColumn TypeList;
		private ToolTip toolTip;
		private PictureBox picMode;

		private IntPtr hdl;
		private eventFormRemoteControlerDisplay displayHandler;
		private eventFormRemoteControlerDisappear disappearHandler;

		private Color faceColor;
		private Color buttonColor;

		/// <summary>
		/// Remembers the time last shown in the label, so the timer can redraw only when the minute
		/// changes.
		/// </summary>
		private DateTime now;

		private List<PageItem> pageItemLordadorContent = new List<PageItem>();
		private List<PageItem> pageItemProgram = new List<PageItem>();
		private List<PageItem> pageItemProgramSchedule = new List<PageItem>();
		private List<PageItem> pageItemWeekSchedule = new List<PageItem>();

		/// <summary>
		/// Rows are added to the grid in this list's order, so a grid row index is also an index
		/// into this list.
		/// </summary>
		private List<PageItem> pageItemList = new List<PageItem>();
		/// <summary>
		/// -1 means no row is selected; Play does nothing in that state.
		/// </summary>
		private int selectItemIndex = -1;

		/// <summary>
		/// During construction pageModeIndex first counts non-empty categories; afterwards it is
		/// the current position in pageMode.
		/// </summary>
		private PageMode[] pageMode;
		private int pageModeIndex = 0;

		/// <summary>
		/// The label-relative point of the last left-button press, used as the anchor when
		/// dragging.
		/// </summary>
		private Point mouseDownPoint = Point.Empty;

		private string _content;
		private bool _distributeMode;
		private ItemList _itemList;
		public event eventFormRemoteControlerDisplay Display {
			add {
				displayHandler += value;
			}
			remove {
				displayHandler -= value;
			}
		}

		public event eventFormRemoteControlerDisappear Disappear {
			add {
				disappearHandler += value;
			}
			remove {
				disappearHandler -= value;
			}
		}

		protected override void Dispose(bool disposing) {
			if(disposing && null!=components) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout; the constructor later overrides several of these colors and the status
		/// column's NullValue.
		/// </summary>
		private void InitializeComponent() {
			components = new Container();
			DataGridViewCellStyle statusCellStyle = new DataGridViewCellStyle();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(FormRemoteControler));
			DataGridViewCellStyle nameCellStyle = new DataGridViewCellStyle();
			DataGridViewCellStyle typeCellStyle = new DataGridViewCellStyle();
			labelDateTime = new Label();
			buttonOff = new Button();
			buttonDisappear = new Button();
			imageList = new ImageList(components);
			buttonDisplay = new Button();
			timerInterval = new Timer(components);
			dgv = new DataGridView();
			StatusList = new DataGridViewImageColumn();
			NameList = new DataGridViewTextBoxColumn();
			TypeList = new DataGridViewTextBoxColumn();
			buttonChange = new Button();
			toolTip = new ToolTip(components);
			picMode = new PictureBox();
			((ISupportInitialize)dgv).BeginInit();
			((ISupportInitialize)picMode).BeginInit();
			SuspendLayout();
			// labelDateTime
			labelDateTime.Dock = DockStyle.Top;
			labelDateTime.ForeColor = Color.White;
			labelDateTime.Location = new Point(0, 0);
			labelDateTime.Name = "labelDateTime";
			labelDateTime.Size = new Size(404, 43);
			labelDateTime.TabIndex = 1;
			labelDateTime.Text = "11月29日(木) 16:28";
			labelDateTime.TextAlign = ContentAlignment.MiddleLeft;
			toolTip.SetToolTip(labelDateTime, "Move");
			labelDateTime.MouseLeave += new EventHandler(labelDateTime_MouseLeave);
			labelDateTime.MouseDown += new MouseEventHandler(labelDateTime_MouseDown);
			labelDateTime.MouseMove += new MouseEventHandler(labelDateTime_MouseMove);
			labelDateTime.MouseEnter += new EventHandler(labelDateTime_MouseEnter);
			// buttonOff
			buttonOff.BackColor = Color.DimGray;
			buttonOff.FlatStyle = FlatStyle.Popup;
			buttonOff.ForeColor = Color.White;
			buttonOff.Location = new Point(359, 430);
			buttonOff.Name = "buttonOff";
			buttonOff.Size = new Size(40, 40);
			buttonOff.TabIndex = 2;
			toolTip.SetToolTip(buttonOff, "Power Off");
			buttonOff.UseVisualStyleBackColor = false;
			buttonOff.Click += new EventHandler(buttonOff_Click);
			// buttonDisappear
			buttonDisappear.BackColor = Color.DimGray;
			buttonDisappear.FlatStyle = FlatStyle.Popup;
			buttonDisappear.ForeColor = Color.White;
			buttonDisappear.Location = new Point(120, 390);
			buttonDisappear.Name = "buttonDisappear";
			buttonDisappear.Size = new Size(80, 40);
			buttonDisappear.TabIndex = 6;
			toolTip.SetToolTip(buttonDisappear, "Stop");
			buttonDisappear.UseVisualStyleBackColor = false;
			buttonDisappear.Click += new EventHandler(buttonDisappear_Click);
			// imageList
			imageList.ColorDepth = ColorDepth.Depth32Bit;
			imageList.ImageSize = new Size(32, 32);
			imageList.TransparentColor = Color.Magenta;
			// buttonDisplay
			buttonDisplay.BackColor = Color.DimGray;
			buttonDisplay.FlatStyle = FlatStyle.Popup;
			buttonDisplay.ForeColor = Color.White;
			buttonDisplay.Location = new Point(206, 390);
			buttonDisplay.Name = "buttonDisplay";
			buttonDisplay.Size = new Size(80, 40);
			buttonDisplay.TabIndex = 7;
			toolTip.SetToolTip(buttonDisplay, "Play");
			buttonDisplay.UseVisualStyleBackColor = false;
			buttonDisplay.Click += new EventHandler(buttonDisplay_Click);
			// timerInterval
			timerInterval.Interval = 1000;
			timerInterval.Tick += new EventHandler(timerInterval_Tick);
			// dgv
			dgv.AllowUserToAddRows = false;
			dgv.AllowUserToDeleteRows = false;
			dgv.AllowUserToResizeColumns = false;
			dgv.AllowUserToResizeRows = false;
			dgv.BackgroundColor = Color.Black;
			dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dgv.ColumnHeadersVisible = false;
			dgv.Columns.AddRange(new DataGridViewColumn[] {
				StatusList,
				NameList,
				TypeList});
			dgv.GridColor = Color.FromArgb(64, 64, 64);
			dgv.Location = new Point(4, 46);
			dgv.MultiSelect = false;
			dgv.Name = "dgv";
			dgv.ReadOnly = true;
			dgv.RowHeadersVisible = false;
			dgv.RowTemplate.Height = 42;
			dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			dgv.Size = new Size(395, 338);
			dgv.TabIndex = 8;
			toolTip.SetToolTip(dgv, "Select Item");
			dgv.CellClick += new DataGridViewCellEventHandler(dgv_CellClick);
			dgv.RowPrePaint += new DataGridViewRowPrePaintEventHandler(dgv_RowPrePaint);
			// StatusList
			statusCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
			statusCellStyle.BackColor = Color.FromArgb(64, 64, 64);
			statusCellStyle.NullValue = resources.GetObject("dataGridViewCellStyle4.NullValue");
			StatusList.DefaultCellStyle = statusCellStyle;
			StatusList.HeaderText = "Status";
			StatusList.Name = ConstStatusList;
			StatusList.ReadOnly = true;
			StatusList.Resizable = DataGridViewTriState.True;
			StatusList.Width = 32;
			// NameList
			NameList.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			nameCellStyle.BackColor = Color.FromArgb(64, 64, 64);
			nameCellStyle.ForeColor = Color.White;
			NameList.DefaultCellStyle = nameCellStyle;
			NameList.HeaderText = "Name";
			NameList.Name = ConstNameList;
			NameList.ReadOnly = true;
			// TypeList
			typeCellStyle.BackColor = Color.FromArgb(64, 64, 64);
			typeCellStyle.ForeColor = Color.White;
			TypeList.DefaultCellStyle = typeCellStyle;
			TypeList.HeaderText = "Type";
			TypeList.Name = ConstTypeList;
			TypeList.ReadOnly = true;
			TypeList.Width = 50;
			// buttonChange
			buttonChange.BackColor = Color.DimGray;
			buttonChange.FlatStyle = FlatStyle.Popup;
			buttonChange.ForeColor = Color.White;
			buttonChange.Location = new Point(4, 390);
			buttonChange.Name = "buttonChange";
			buttonChange.Size = new Size(80, 40);
			buttonChange.TabIndex = 9;
			toolTip.SetToolTip(buttonChange, "Change");
			buttonChange.UseVisualStyleBackColor = false;
			buttonChange.Click += new EventHandler(buttonChange_Click);
			// toolTip
			toolTip.BackColor = Color.Gray;
			toolTip.ForeColor = Color.White;
			// picMode
			picMode.BackColor = Color.White;
			picMode.Location = new Point(3, 14);
			picMode.Name = "picMode";
			picMode.Size = new Size(16, 16);
			picMode.TabIndex = 10;
			picMode.TabStop = false;
			picMode.Paint += new PaintEventHandler(picMode_Paint);
			// FormRemoteControler
			AutoScaleDimensions = new SizeF(11F, 21F);
			AutoScaleMode = AutoScaleMode.Font;
			BackColor = Color.DimGray;
			ClientSize = new Size(404, 482);
			ControlBox = false;
			Controls.Add(picMode);
			Controls.Add(buttonChange);
			Controls.Add(dgv);
			Controls.Add(buttonDisplay);
			Controls.Add(buttonDisappear);
			Controls.Add(buttonOff);
			Controls.Add(labelDateTime);
			Font = new Font("MS UI Gothic", 15.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
			FormBorderStyle = FormBorderStyle.None;
			Margin = new Padding(6, 5, 6, 5);
			Name = "FormRemoteControler";
			ShowIcon = false;
			ShowInTaskbar = false;
			FormClosed += new FormClosedEventHandler(FormRemoteControler_FormClosed);
			Load += new EventHandler(FormRemoteControler_Load);
			((ISupportInitialize)dgv).EndInit();
			((ISupportInitialize)picMode).EndInit();
			ResumeLayout(false);
		}

		/// <summary>
		/// InitializeComponent must run first, because the rest of the constructor recolors and
		/// configures the controls it creates.
		/// </summary>
		public FormRemoteControler(string content, bool distributeMode) {
			InitializeComponent();
			_content = content;
			_distributeMode = distributeMode;
			_itemList = new ItemList(_content);

			// 配色
			faceColor = Color.FromArgb(25, 25, 25);
			buttonColor = Color.FromArgb(50, 50, 50);

			toolTip.ForeColor = Color.WhiteSmoke;
			toolTip.BackColor = faceColor;
			BackColor = faceColor;
			buttonChange.BackColor = buttonColor;
			buttonDisappear.BackColor = buttonColor;
			buttonDisplay.BackColor = buttonColor;
			buttonOff.BackColor = faceColor;
			picMode.BackColor = faceColor;

			// 角丸コード。（フォーム関係）
			Rectangle r = Bounds;
			rrRgn = CreateRoundRectRgn(r.Left, r.Top, r.Width, r.Height, 50, 50);  //第5, 6引数は角丸の楕円の幅と高さ
			// Reading Handle creates the native window now, so the round region can be applied
			// before the form is shown.
			hdl = this.Handle;   // this.HandleでクラスメンバーFormのHandleを取得
			// Once set, the region belongs to the window, so FormClosed does not delete it.
			if(0!=SetWindowRgn(hdl, rrRgn, 1)) {  // フォームに角丸Rgnを設定（枠線なし）
				// If SetWindowRgn fails, the handle stays in rrRgn and FormClosed deletes it.
				rrRgn = IntPtr.Zero;
			}

			//　画像
			imageList.Images.Add("Stop", Resources.Stop);
			imageList.Images.Add("Play", Resources.Play);
			imageList.Images.Add("Power", Resources.Power);
			imageList.Images.Add("Change", Resources.Change);
			buttonDisplay.ImageList = imageList;
			buttonDisplay.ImageKey = "Play";
			buttonDisappear.ImageList = imageList;
			buttonDisappear.ImageKey = "Stop";
			buttonOff.ImageList = imageList;
			buttonOff.ImageKey = "Power";
			buttonChange.ImageList = imageList;
			buttonChange.ImageKey = "Change";

			// データビュー
			dgv.GridColor = Color.Black;
			dgv.AdvancedCellBorderStyle.Right = DataGridViewAdvancedCellBorderStyle.None;
			dgv.AdvancedCellBorderStyle.Left = DataGridViewAdvancedCellBorderStyle.None;

			DataGridViewImageColumn dgvic = (DataGridViewImageColumn)dgv.Columns[ConstStatusList];
			// Status cells are filled with null, so a null NullValue makes them draw empty instead
			// of a placeholder image.
			dgvic.DefaultCellStyle.NullValue = null;

			now = DateTime.Now;

			// Each category block copies its items and increments pageModeIndex if the category is
			// non-empty, so after the four blocks it holds 0 to 4.
			pageItemLordadorContent.Clear();
			foreach(ItemList.Item item in _itemList.LordadorContentList) {
				PageItem pageItem = new PageItem(ItemStatus.None, item.Name, item.TypeName);
				pageItemLordadorContent.Add(pageItem);
			}
			if(0!=pageItemLordadorContent.Count) {
				pageModeIndex++;
			}

			pageItemProgram.Clear();
			foreach(ItemList.Item item in _itemList.ProgramList) {
				PageItem pageItem = new PageItem(ItemStatus.None, item.Name, item.TypeName);
				pageItemProgram.Add(pageItem);
			}
			if(0!=pageItemProgram.Count) {
				pageModeIndex++;
			}

			pageItemProgramSchedule.Clear();
			foreach(ItemList.Item item in _itemList.ProgramScheduleList) {
				PageItem pageItem = new PageItem(ItemStatus.None, item.Name, item.TypeName);
				pageItemProgramSchedule.Add(pageItem);
			}
			if(0!=pageItemProgramSchedule.Count) {
				pageModeIndex++;
			}

			pageItemWeekSchedule.Clear();
			foreach(ItemList.Item item in _itemList.WeekScheduleList) {
				PageItem pageItem = new PageItem(ItemStatus.None, item.Name, item.TypeName);
				pageItemWeekSchedule.Add(pageItem);
			}
			if(0!=pageItemWeekSchedule.Count) {
				pageModeIndex++;
			}

			{
				// 位置
				int left = Settings.Default.Left;
				int top = Settings.Default.Top;
				// -1 in either saved coordinate means no position has been stored yet.
				if(-1==left || -1==top) {
					StartPosition = FormStartPosition.CenterParent;
				}
				else {
					StartPosition = FormStartPosition.Manual;
					Location = new Point(left, top);
				}

				// ページモード
				if(0==pageModeIndex) {
					// With no categories pageMode stays null, so ChangePageMode leaves the grid
					// empty; Change and Play are hidden.
					buttonChange.Visible = false;
					buttonDisplay.Visible = false;
				}
				else if(1==pageModeIndex) {
					// A single category gets no All page, so there is nothing to cycle through.
					buttonChange.Visible = false;
					pageMode = new PageMode[1];
					pageModeIndex = 0;
					if(0!=pageItemLordadorContent.Count) {
						pageMode[0] = PageMode.LordadorContent;
					}
					else if(0!=pageItemProgram.Count) {
						pageMode[0] = PageMode.Program;
					}
					else if(0!=pageItemProgramSchedule.Count) {
						pageMode[0] = PageMode.ProgramSchedule;
					}
					else if(0!=pageItemWeekSchedule.Count) {
						pageMode[0] = PageMode.WeekSchedule;
					}
				}
				else {
					// Two or more categories get All first, then each non-empty category in a
					// fixed order. For example, contents and programs give a count of 2 and the
					// array [All, LordadorContent, Program].
					pageMode = new PageMode[pageModeIndex + 1];
					pageModeIndex = 0;
					pageMode[pageModeIndex++] = PageMode.All;
					if(0!=pageItemLordadorContent.Count) {
						pageMode[pageModeIndex++] = PageMode.LordadorContent;
					}
					if(0!=pageItemProgram.Count) {
						pageMode[pageModeIndex++] = PageMode.Program;
					}
					if(0!=pageItemProgramSchedule.Count) {
						pageMode[pageModeIndex++] = PageMode.ProgramSchedule;
					}
					if(0!=pageItemWeekSchedule.Count) {
						pageMode[pageModeIndex++] = PageMode.WeekSchedule;
					}
					pageModeIndex = 0;
				}
			}

		}
		/// <summary>
		/// Rebuilds pageItemList and the grid for pageMode[pageModeIndex], removing rows from the
		/// end. It then clears the selection and disables Play until a row is clicked again, so a
		/// stale selectItemIndex cannot point into the new list.
		/// </summary>
		private void ChangePageMode() {
			pageItemList.Clear();
			while(0!=dgv.RowCount) {
				dgv.Rows.RemoveAt(dgv.RowCount - 1);
			}
			if(null!=pageMode) {
				switch(pageMode[pageModeIndex]) {
				case PageMode.All:
					SetLordadorContent();
					SetProgram();
					SetProgramSchedule();
					SetWeekSchedule();
					break;
				case PageMode.LordadorContent:
					SetLordadorContent();
					break;
				case PageMode.Program:
					SetProgram();
					break;
				case PageMode.ProgramSchedule:
					SetProgramSchedule();
					break;
				case PageMode.WeekSchedule:
					SetWeekSchedule();
					break;
				}
				foreach(PageItem pageItem in pageItemList) {
					object[] rowValues = new object[3];
					rowValues[0] = null;
					rowValues[1] = pageItem.Name;
					rowValues[2] = pageItem.ObjectType;
					dgv.Rows.Add(rowValues);
				}
				selectItemIndex = -1;
				dgv.ClearSelection();
				buttonDisplay.Enabled = false;
			}
		}
		/// <summary>
		/// The Set methods only append, so the All page lists contents, programs, program schedules
		/// and then week schedules.
		/// </summary>
		private void SetLordadorContent() {
			foreach(PageItem page in pageItemLordadorContent) {
				pageItemList.Add(page);
			}
		}
		private void SetProgram() {
			foreach(PageItem page in pageItemProgram) {
				pageItemList.Add(page);
			}
		}
		private void SetProgramSchedule() {
			foreach(PageItem page in pageItemProgramSchedule) {
				pageItemList.Add(page);
			}
		}
		private void SetWeekSchedule() {
			foreach(PageItem page in pageItemWeekSchedule) {
				pageItemList.Add(page);
			}
		}

		/// <summary>
		/// Uses the current culture's long date and short time formats; the leading spaces keep the
		/// text clear of the mode indicator drawn at the left.
		/// </summary>
		private void DisplayDateTime() {
			// 日時表示
			labelDateTime.Text = "   " + DateTime.Now.ToLongDateString() + " " + DateTime.Now.ToShortTimeString();
		}

		private void FormRemoteControler_Load(object sender, EventArgs e) {
			DisplayDateTime();
			// ティック開始
			timerInterval.Enabled = true;

			// The grid is first filled here, after the form has loaded and the timer has started.
			ChangePageMode();
		}

		private void FormRemoteControler_FormClosed(object sender, FormClosedEventArgs e) {
			// 次回起動時の初期位置
			Settings.Default.Left = this.Left;
			Settings.Default.Top = this.Top;
			// Save writes the position to user settings, so the next constructor call can place
			// the form there.
			Settings.Default.Save();

			if(IntPtr.Zero!=rrRgn) {
				DeleteObject(rrRgn);
			}
		}

		/// <summary>
		/// Draws the mode indicator: orange when in distribute mode, pale green otherwise, outlined
		/// in buttonColor.
		/// </summary>
		private void picMode_Paint(object sender, PaintEventArgs e) {
			Graphics g = e.Graphics;
			if(_distributeMode) {
				// 配信側画面
				g.FillEllipse(Brushes.DarkOrange, new Rectangle(0, 0, picMode.Width, picMode.Height));
			}
			else {
				// 確認専用
				g.FillEllipse(Brushes.PaleGreen, new Rectangle(0, 0, picMode.Width, picMode.Height));
			}
			Pen pen = new Pen(buttonColor);
			g.DrawEllipse(pen, new Rectangle(0, 0, picMode.Width, picMode.Height));
			pen.Dispose();
		}

		/// <summary>
		/// Looks up the selected row in pageItemList and raises Display with its mapped type and
		/// name. The form closes after a valid selection even when no handler is attached.
		/// </summary>
		private void buttonDisplay_Click(object sender, EventArgs e) {
			if(0<=selectItemIndex) {
				PageItem pageItem = pageItemList[selectItemIndex];
				if(null!=displayHandler) {
					displayHandler(this, pageItem.EnumObjectType, pageItem.Name);
				}
				Close();
			}
		}

		/// <summary>
		/// Unlike Play, Stop leaves the form open.
		/// </summary>
		private void buttonDisappear_Click(object sender, EventArgs e) {
			if(null!=disappearHandler) {
				disappearHandler(this);
			}
		}

		/// <summary>
		/// Wraps around the sequence, e.g. with three pages the index goes 0, 1, 2, 0.
		/// </summary>
		private void buttonChange_Click(object sender, EventArgs e) {
			pageModeIndex++;
			if(pageModeIndex>=pageMode.Length) {
				pageModeIndex = 0;
			}
			ChangePageMode();
		}

		private void buttonOff_Click(object sender, EventArgs e) {
			Close();
		}

		/// <summary>
		/// The timer ticks every 1000 ms, but the label is rewritten only when the minute differs
		/// from the one last shown.
		/// </summary>
		private void timerInterval_Tick(object sender, EventArgs e) {
			if(now.Minute!=DateTime.Now.Minute) {
				now = DateTime.Now;
				DisplayDateTime();
			}
		}

		private void labelDateTime_MouseDown(object sender, MouseEventArgs e) {
			if(MouseButtons.Left==e.Button) {
				mouseDownPoint = new Point(e.X, e.Y);
			}
		}

		/// <summary>
		/// Mouse coordinates are relative to the label, which moves with the form. For example,
		/// pressing at (10,5) and moving to (13,5) adds 3 to Left, after which the cursor is again
		/// at (10,5) on the label.
		/// </summary>
		private void labelDateTime_MouseMove(object sender, MouseEventArgs e) {
			if(MouseButtons.Left==e.Button) {
				this.Left += e.X - mouseDownPoint.X;
				this.Top += e.Y - mouseDownPoint.Y;
			}
		}

		private void labelDateTime_MouseEnter(object sender, EventArgs e) {
			labelDateTime.Cursor = Cursors.SizeAll;
		}

		private void labelDateTime_MouseLeave(object sender, EventArgs e) {
			labelDateTime.Cursor = Cursors.Default;
		}

		/// <summary>
		/// Negative row indices, such as header clicks, are ignored, so Play stays disabled.
		/// </summary>
		private void dgv_CellClick(object sender, DataGridViewCellEventArgs e) {
			if(0<=e.RowIndex) {
				buttonDisplay.Enabled = true;
				selectItemIndex = e.RowIndex;
			}
		}

		private void dgv_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e) {
			// フォーカス枠は描画しないようにしておく
			e.PaintParts &= ~DataGridViewPaintParts.Focus;
		}
	}
}
