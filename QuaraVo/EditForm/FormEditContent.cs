/*
 * Edits one named list of content entries in a grid with a fixed number of rows, then writes the
 * list back to the shared content store. The constructor sizes the grid and copies the stored
 * entries into contentList, one entry per row, adding filler entries for the remaining rows; any
 * entry whose TypeNo is -1 counts as an empty row. After that, grid events change contentList
 * directly: the Type combo box, the Content and Time cells, the detail dialog, deletes, and drag
 * and drop from the stock viewers, from files or between rows. Changes are reported through
 * Notify, which sets the unsaved flag and enables Save once the form has loaded. SaveData copies
 * the non-empty entries into the named list in row order and saves it.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.IO;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;

using static GarsaTor.LordadorStackImage;
using GalviRex.Common;
using GalviRex.Data.ContentsData;
using GalviRex.Generic;
using GalviRex;
using FormSetting = QuaraVo.SettingForm.FormSetting;
using HitTestInfo = System.Windows.Forms.DataGridView.HitTestInfo;

namespace QuaraVo.EditForm {
	public class FormEditContent : Form {
		private Point showLocation = Point.Empty;
		private Size showSize = Size.Empty;
		/// <summary>
		/// Name under which the list is loaded and saved. It follows the name box as the user
		/// types, so saving under a name that is not stored yet creates a new list.
		/// </summary>
		private string editName = string.Empty;
		/// <summary>
		/// Working copy of the list, where list index equals grid row. Deletes and row moves
		/// reorder it but keep its length, and entries with TypeNo -1 are empty rows.
		/// </summary>
		private List<Content> contentList = new List<Content>();
		/// <summary>
		/// Last position of the web stock viewer, kept across hide and show. Point.Empty means it
		/// has not been placed yet, and a spot under its toolbar button is computed.
		/// </summary>
		private Point pointLordadorStackViewer_Web = Point.Empty;
		/// <summary>
		/// Position of the image stock viewer, kept the same way as the web viewer's.
		/// </summary>
		private Point pointLordadorStackViewer_Image = Point.Empty;
		/// <summary>
		/// True until the Load event. While it is set, Notify and dgv_CellEnter do nothing, so
		/// setup in the constructor neither marks the list changed nor opens cells.
		/// </summary>
		private bool loadFlag = true;
		/// <summary>
		/// Column names used to address grid cells. The Type column keeps its name after
		/// DgvInitialize swaps in a new combo box column.
		/// </summary>
		private const string ConstNo = "ContentNo";
		private const string ConstType = "ContentType";
		private const string ConstContent = "ContentInformation";
		private const string ConstTime = "ContentTime";
		
		private Lordador_Data lordador_Data;
		/// <summary>
		/// Source of the Type drop-down. It holds one row per enabled content type, with Display
		/// text and the integer Value stored in the Type cells.
		/// </summary>
		private DataTable typeTable = new DataTable("TypeTable");
		private DataCollections<Content> dataCollections;
		/// <summary>
		/// Stored list that is replaced on save; CreateEditData and SaveData look it up by name.
		/// </summary>
		private ContentCollections<Content> contentCollections;
		private System.Windows.Forms.ContextMenu contextMenu;
		/// <summary>
		/// Unsaved-changes flag, read by the Close button.
		/// </summary>
		private bool notify;
		/// <summary>
		/// Row that the context menu or the detail dialog acts on, set by a right click or a double
		/// click.
		/// </summary>
		private int clickedRowIndex;
		/// <summary>
		/// Set while a drop writes into a Content cell that was being edited, so dgv_CellValidating
		/// and dgv_CellFormatting leave that write alone.
		/// </summary>
		private bool dropMode;
		/// <summary>
		/// Cell-relative point of the last left press; a drag starts once the mouse moves out of
		/// the system drag box around it.
		/// </summary>
		private Point srcDragMousePoint = Point.Empty;
		/// <summary>
		/// Row a dragged entry came from, read back by dgv_DragDrop to move the entry.
		/// </summary>
		private int srcMoveRowIndex = -1;

		private IContainer components;
		private ToolStrip toolMain;
		private ToolStripButton toolMain_Close;
		private ToolStripSeparator toolMain_Separator1;
		private ToolStripButton toolMain_Save;
		private Label labelEditName;
		private TextBox textBoxName;
		private DataGridView dgv;
		private LordadorStackViewerLib.LordadorStackViewer lordadorStackViewer_Web;
		private LordadorStackViewerLib.LordadorStackViewer lordadorStackViewer_Image;
		private ContextMenuStrip contextMenuWeb;
		private ToolStripMenuItem contextMenuWeb_DetailSetting;
		private ToolStripSeparator toolStripMenuItem1;
		private ContextMenuStrip contextMenuTelop;
		private ToolStripMenuItem contextMenuTelop_DetailSetting;
		private ContextMenuStrip contextMenuImage;
		private ToolStripMenuItem contextMenuImage_DetailSetting;
		private ToolStripSeparator toolStripSeparator2;
		private ContextMenuStrip contextMenuEtc;
		private ToolStripMenuItem contextMenuEtc_DetailSetting;
		private ToolStripMenuItem contextMenuWeb_Delete;
		private ToolStripSeparator toolStripSeparator4;
		private ToolStripMenuItem contextMenuTelop_Delete;
		private ToolStripMenuItem contextMenuImage_Delete;
		private ToolStripSeparator toolStripSeparator6;
		private ToolStripMenuItem contextMenuEtc_Delete;
		private ToolStripSeparator toolMain_Separator2;
		private ToolStripButton toolMain_WebStockRoom;
		private ToolStripButton toolMain_ImageStockRoom;
		private ToolStripSeparator toolMain_Separator3;
		private ToolStripButton toolMain_WebBrowser;
		private ToolStripButton toolMain_Explorer;
		private ZenlaTro.LordadorBrowser lordadorBrowser;
		private DataGridViewTextBoxColumn ContentNo;
		private DataGridViewComboBoxColumn ContentType;
		private DataGridViewTextBoxColumn ContentInformation;
		private DataGridViewTextBoxColumn ContentTime;
		private OpenFileDialog openFileDialog;
		
		/// <summary>
		/// Takes the window bounds, the list name (empty for a new list) and the shared data
		/// holder. The steps run in a fixed order: DgvInitialize sets the row count that
		/// CreateEditData pads contentList up to, and DgvListUpdate needs both the grid and the
		/// entries.
		/// </summary>
		public FormEditContent(Point ShowLocation,Size ShowSize, string EditName, Lordador_Data Edit_Lordador_Data) {

			InitializeComponent();

			showLocation = ShowLocation;
			showSize = ShowSize;
			editName = EditName;
			lordador_Data = Edit_Lordador_Data;
			dataCollections = lordador_Data.ContentData;
			// One renderer built from the colour theme is shared by the toolbar and all four
			// context menus.
			ToolStripProfessionalRenderer renderer = new ToolStripProfessionalRenderer(lordador_Data.LordadorColor.LordadorRenderer);
			renderer.RoundedEdges = false;
			this.toolMain.Renderer = renderer;

			this.BackColor = lordador_Data.LordadorColor.FaceColor;
			this.toolMain_Close.ForeColor = lordador_Data.LordadorColor.ExitColor;

			this.contextMenuWeb.Renderer = renderer;
			this.contextMenuWeb.BackColor = lordador_Data.LordadorColor.FaceColor;
			this.contextMenuTelop.Renderer = renderer;
			this.contextMenuTelop.BackColor = lordador_Data.LordadorColor.FaceColor;
			this.contextMenuImage.Renderer = renderer;
			this.contextMenuImage.BackColor = lordador_Data.LordadorColor.FaceColor;
			this.contextMenuEtc.Renderer = renderer;
			this.contextMenuEtc.BackColor = lordador_Data.LordadorColor.FaceColor;
			
			this.StartPosition = FormStartPosition.Manual;
			this.Location = showLocation;
			this.Size = showSize;
			
			this.toolMain_Close.Text = lordador_Data.RmString("strClose");
			this.toolMain_Save.Text = lordador_Data.RmString("strSave");
			this.toolMain_WebBrowser.Text = lordador_Data.RmString("strBrowser");
			this.toolMain_WebStockRoom.Text = lordador_Data.RmString("strWebStockRoom");
			this.toolMain_Explorer.Text = lordador_Data.RmString("strExplorer");
			this.toolMain_ImageStockRoom.Text = lordador_Data.RmString("strImageStockRoom");

			this.labelEditName.Text = lordador_Data.RmString("strContentName") + " " + lordador_Data.RmString("strName");

			this.contextMenuWeb_DetailSetting.Text = lordador_Data.RmString("strDetailSetting");
			this.contextMenuWeb_Delete.Text = lordador_Data.RmString("strRemove");

			this.contextMenuTelop_DetailSetting.Text = lordador_Data.RmString("strDetailSetting");
			this.contextMenuTelop_Delete.Text = lordador_Data.RmString("strRemove");

			this.contextMenuImage_DetailSetting.Text = lordador_Data.RmString("strDetailSetting");
			this.contextMenuImage_Delete.Text = lordador_Data.RmString("strRemove");
			
			this.contextMenuEtc_DetailSetting.Text = lordador_Data.RmString("strDetailSetting");
			this.contextMenuEtc_Delete.Text = lordador_Data.RmString("strRemove");

			this.DgvInitialize();
			// A new list gets a localized default name, made unique by NewName and selected so
			// that typing replaces it.
			if(editName == string.Empty) {
				editName = lordador_Data.RmString("strNewName") + " " + lordador_Data.RmString("strContentName");
				editName = dataCollections.NewName(editName);
				this.textBoxName.Text = editName;
				this.textBoxName.SelectAll();
			} else {
				this.textBoxName.Text = editName;
			}
			this.CreateEditData(editName);
			this.DgvListUpdate();
			
			this.contextMenu = new System.Windows.Forms.ContextMenu();
			this.contextMenu.MenuItems.Add("Copy");
		}
		
		/// <summary>
		/// With unsaved changes, the user is asked whether to close without saving. OK closes and
		/// drops the edits. Any other answer tries SaveData and closes only when it succeeds, so a
		/// refused save keeps the form open.
		/// </summary>
		private void toolMain_Close_Click(object sender, EventArgs e) {
			if(this.notify) {
				string message = lordador_Data.RmString("strContentName") + " " + lordador_Data.RmString("strHasBeenChanged") + "\r\n"
				                 + lordador_Data.RmString("strDoYouEndWithoutPreserving");
				if(lordador_Data.MsgBox(
					this,
					message,
					Lordador_Data.LordadorButton.OKCancel,
					Lordador_Data.LordadorIcon.Error) == Lordador_Data.LordadorResult.OK) {
					Epilogue();
				} else {
					if(SaveData()) {
						Epilogue();
					}
				}
			} else {
				Epilogue();
			}
		}
		
		/// <summary>
		/// Save also closes the form, but only after SaveData succeeds.
		/// </summary>
		private void toolMain_Save_Click(object sender, EventArgs e) {
			if(SaveData()) {
				Epilogue();
			}
		}
		
		/// <summary>
		/// Closes both stock viewers before the form itself.
		/// </summary>
		private void Epilogue() {
			this.lordadorStackViewer_Web.Close();
			this.lordadorStackViewer_Image.Close();
			this.Close();
		}
		
		/// <summary>
		/// Returns true once the list is written. It returns false when the list limit is reached,
		/// when the user declines to overwrite, or when the stored list may not be overwritten;
		/// each false path shows a message first.
		/// </summary>
		private bool SaveData() {
			string message = string.Empty;
			// Fetched again so that the check and the write use the store's current state.
			dataCollections = lordador_Data.ContentData;
			// Saving a new list is refused once the number of named lists has reached ContentsMax.
			// An existing list adds none, so it can still be saved.
			if(lordador_Data.Mode.ContentsMax <= dataCollections.ListName.Count && dataCollections.InquireAttribute(editName) == null){
				message = lordador_Data.RmString("strUpperBounds") + "\r\n" + lordador_Data.RmString("strPreserveCannotBeDone");
				lordador_Data.MsgBox(this, message, Lordador_Data.LordadorButton.OK, Lordador_Data.LordadorIcon.Error);
				return false;
			}
			
			// A name that is not stored yet creates a new list. An existing one is overwritten
			// only if IsChange accepts its attribute and the user answers Yes.
			contentCollections = dataCollections.Inquire(editName);
			if(contentCollections == null) {
				dataCollections.Create(editName, 10);
				contentCollections = dataCollections.Inquire(editName);
			} else {
				LordadorAttribute attribute = dataCollections.InquireAttribute(editName);
				
				if(lordador_Data.IsChange(attribute)) {
					message = editName + " " + lordador_Data.RmString("strSameName") + "\r\n" + lordador_Data.RmString("strDoYouPreserveIt");
					if(lordador_Data.MsgBox(
						this,
						message,
						Lordador_Data.LordadorButton.YesOrNo,
						Lordador_Data.LordadorIcon.Error) == Lordador_Data.LordadorResult.No) {
						return false;
					}
				} else {
					message = lordador_Data.RmString("strPreserveCannotBeDone");
					lordador_Data.MsgBox(this, message, Lordador_Data.LordadorButton.OK, Lordador_Data.LordadorIcon.Error);
					return false;
				}
			}
			
			// The stored entries are replaced by the non-empty entries of contentList in row
			// order, so empty rows close up: rows A, empty, B are saved as A, B.
			if(contentCollections != null) {
				contentCollections.RemoveAll();
			}
			foreach(Content content in contentList) {
				if(content.TypeNo != -1) {
					contentCollections.Add(content);
				}
			}
			dataCollections.Save(editName);
			return true;
		}
		
		/// <summary>
		/// Fills contentList from the stored list with that name. Each entry is rebuilt as a new
		/// Content, so grid edits change only these copies until SaveData runs. Filler entries are
		/// then added until there is one per grid row, which needs DgvInitialize to have set
		/// RowCount first.
		/// </summary>
		private void CreateEditData(string Name) {
			dataCollections = lordador_Data.ContentData;
			contentCollections = dataCollections.Inquire(Name);
			if(contentCollections != null) {
				foreach(Content content in contentCollections.ContentList) {
					Content buffContent = new Content(
						content.Type, content.Title, content.Link, content.TelopAttribute, content.Time, content.Cache);
					buffContent.Local = content.Local;
					this.contentList.Add(buffContent);
				}
			}
			for(int count=contentList.Count; count < dgv.RowCount; count++) {
				this.contentList.Add(new Content("Unknow", string.Empty, string.Empty, null, -1, string.Empty));
			}
		}


		/// <summary>
		/// Sets the unsaved flag and the Save button together. It is ignored before Load, and Load
		/// then calls Notify(false) so the form starts with Save disabled.
		/// </summary>
		private void Notify(bool Mode) {
			if(loadFlag) {
				return;
			}
			notify = Mode;
			this.toolMain_Save.Enabled = Mode;
		}
		
		/// <summary>
		/// Formats a cell value holding whole seconds as hours, minutes and seconds. For example,
		/// 3725 gives hour 1, minute 2 and second 5, shown as "1h 02m 05s". Values that are not
		/// integers are left to default formatting.
		/// </summary>
		private void TimeToString(DataGridViewCellFormattingEventArgs e) {
			int value;
			if(int.TryParse(
                e.Value.ToString(),
                System.Globalization.NumberStyles.Integer,
                System.Globalization.NumberFormatInfo.InvariantInfo,
               	out value)) {
				
				int hour = value / (60 * 60);
				int min = value % (60 * 60) / 60;
				int sec = value % 60;
				
				e.Value = hour.ToString("0h ") + min.ToString("00m ") + sec.ToString("00s");
				
				e.FormattingApplied = true;
			}
		}


		/// <summary>
		/// Ends the loading phase, then moves the cursor to the middle of the first toolbar button,
		/// where Close sits, and starts with Save disabled.
		/// </summary>
		private void FormEditContent_Load(object sender, EventArgs e) {
			this.dgv.ClearSelection();
			loadFlag = false;
			Cursor.Position = toolMain.PointToScreen(new Point(toolMain_Close.Width / 2, toolMain_Close.Height / 2));
			Notify(false);
		}

		/// <summary>
		/// At the first layout, the Content column fills the remaining width. On activation it is
		/// switched to a fixed, resizable width so that width stays, and the check makes this
		/// happen only once.
		/// </summary>
		private void FormEditContent_Activated(object sender, EventArgs e) {
			if(this.dgv.Columns[ConstContent].AutoSizeMode != DataGridViewAutoSizeColumnMode.NotSet) {
				this.dgv.Columns[ConstContent].AutoSizeMode = DataGridViewAutoSizeColumnMode.NotSet;
				this.dgv.Columns[ConstContent].Resizable = DataGridViewTriState.True;
			}
		}
		
		/// <summary>
		/// editName takes the text from the name box and the list is marked changed. Resetting
		/// Modified lets the next keystroke raise ModifiedChanged again.
		/// </summary>
		void textBoxName_ModifiedChanged(object sender, EventArgs e) {
			editName = this.textBoxName.Text;
			Notify(true);
			this.textBoxName.Modified = false;
		}
		/// <summary>
		/// CheckOnClick has already toggled the button, so Checked gives the new state: checked
		/// shows the browser in push mode, unchecked hides it.
		/// </summary>
		void toolMain_WebBrowser_Click(object sender, EventArgs e) {
			if(this.toolMain_WebBrowser.Checked) {
				this.lordadorBrowser.ShowForm(this, this.lordador_Data, ZenlaTro.BrowserForm.FormBrowser.BrowserMode.Push);
			} else {
				this.lordadorBrowser.Hide();
			}
		}
		
		/// <summary>
		/// Keeps the button in step when the browser window is closed on its own.
		/// </summary>
		void lordadorBrowser_Closed(object sender) {
			this.toolMain_WebBrowser.Checked = false;
		}
		
		/// <summary>
		/// A page pushed from the browser goes onto the web stock, and the web viewer is refreshed
		/// to show it.
		/// </summary>
		void lordadorBrowser_Push(object sender, string title, string url, Bitmap bitmap) {
			this.lordador_Data.WebStock.Push(url, title, bitmap);
			this.lordadorStackViewer_Web.Refresh();
		}
		
		/// <summary>
		/// Shows or hides the web stock viewer as the button toggles. The first time, it opens
		/// under its own button: the x offset sums the widths of the visible items before it, 69 +
		/// 6 + 62 + 6 = 143 pixels at the sizes set in InitializeComponent, since the hidden
		/// browser button takes no space. Hiding saves the viewer's location for the next show.
		/// </summary>
		void toolMain_WebStockRoom_Click(object sender, EventArgs e) {
			if(this.toolMain_WebStockRoom.Checked) {
				if(this.pointLordadorStackViewer_Web == Point.Empty) {
					this.pointLordadorStackViewer_Web = new Point(
						this.Left + this.toolMain_Close.Width + this.toolMain_Separator1.Width + this.toolMain_Save.Width + this.toolMain_Separator2.Width,
						this.Top + this.toolMain.Height);
				}
				this.lordadorStackViewer_Web.Show(
					LordadorStackViewerLib.LordadorStackViewer.ObjectMode.Web,
					lordador_Data,
					pointLordadorStackViewer_Web);
			} else {
				this.pointLordadorStackViewer_Web = this.lordadorStackViewer_Web.GetLocation();
				this.lordadorStackViewer_Web.Hide();
			}
		}
		
		/// <summary>
		/// When the viewer closes itself, the button is unchecked and its position kept, just as a
		/// toggle-off would do.
		/// </summary>
		void lordadorStackViewer_Web_StackViewerClosed(object sender) {
			this.toolMain_WebStockRoom.Checked = false;
			this.pointLordadorStackViewer_Web = this.lordadorStackViewer_Web.GetLocation();
			this.lordadorStackViewer_Web.Hide();
		}
		
		/// <summary>
		/// Shows the file dialog with the image filter, then unchecks the button that CheckOnClick
		/// checked.
		/// </summary>
		void toolMain_Explorer_Click(object sender, EventArgs e) {
			this.openFileDialog.Filter = lordador_Data.RmString("strImage") + lordador_Data.ImageFilter;
			this.openFileDialog.ShowDialog();
			this.toolMain_Explorer.Checked = false;
		}
		
		/// <summary>
		/// Works like the web stock room, one button further right: 143 + 170 + 6 = 319 pixels,
		/// since the hidden explorer button takes no space.
		/// </summary>
		void toolMain_ImageStockRoom_Click(object sender, EventArgs e) {
			if(this.toolMain_ImageStockRoom.Checked) {
				if(this.pointLordadorStackViewer_Image == Point.Empty) {
					this.pointLordadorStackViewer_Image = new Point(
						this.Left + this.toolMain_Close.Width + this.toolMain_Separator1.Width + this.toolMain_Save.Width + this.toolMain_Separator2.Width + this.toolMain_WebStockRoom.Width + this.toolMain_Separator3.Width,
						this.Top + this.toolMain.Height);
				}
				this.lordadorStackViewer_Image.Show(
					LordadorStackViewerLib.LordadorStackViewer.ObjectMode.Image,
					lordador_Data,
					pointLordadorStackViewer_Image);
			} else {
				this.pointLordadorStackViewer_Image = this.lordadorStackViewer_Image.GetLocation();
				this.lordadorStackViewer_Image.Hide();
			}
		}
		
		/// <summary>
		/// Unchecks the button and keeps the position when the image viewer closes itself.
		/// </summary>
		void lordadorStackViewer_Image_StackViewerClosed(object sender) {
			this.toolMain_ImageStockRoom.Checked = false;
			this.pointLordadorStackViewer_Image = this.lordadorStackViewer_Image.GetLocation();
			this.lordadorStackViewer_Image.Hide();
		}

		protected override void Dispose(bool disposing) {
			if(disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the layout and wires the events. The Type column made here is replaced by a
		/// data-bound combo box in DgvInitialize. Handlers look columns up by name, while the drag
		/// code uses index 2 for the Content column.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormEditContent));
			DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
			this.toolMain = new ToolStrip();
			this.toolMain_Close = new ToolStripButton();
			this.toolMain_Separator1 = new ToolStripSeparator();
			this.toolMain_Save = new ToolStripButton();
			this.toolMain_Separator2 = new ToolStripSeparator();
			this.toolMain_WebBrowser = new ToolStripButton();
			this.toolMain_WebStockRoom = new ToolStripButton();
			this.toolMain_Separator3 = new ToolStripSeparator();
			this.toolMain_Explorer = new ToolStripButton();
			this.toolMain_ImageStockRoom = new ToolStripButton();
			this.labelEditName = new Label();
			this.textBoxName = new TextBox();
			this.dgv = new DataGridView();
			this.ContentNo = new DataGridViewTextBoxColumn();
			this.ContentType = new DataGridViewComboBoxColumn();
			this.ContentInformation = new DataGridViewTextBoxColumn();
			this.ContentTime = new DataGridViewTextBoxColumn();
			this.contextMenuWeb = new ContextMenuStrip(this.components);
			this.contextMenuWeb_DetailSetting = new ToolStripMenuItem();
			this.toolStripMenuItem1 = new ToolStripSeparator();
			this.contextMenuWeb_Delete = new ToolStripMenuItem();
			this.contextMenuTelop = new ContextMenuStrip(this.components);
			this.contextMenuTelop_DetailSetting = new ToolStripMenuItem();
			this.toolStripSeparator4 = new ToolStripSeparator();
			this.contextMenuTelop_Delete = new ToolStripMenuItem();
			this.contextMenuImage = new ContextMenuStrip(this.components);
			this.contextMenuImage_DetailSetting = new ToolStripMenuItem();
			this.toolStripSeparator2 = new ToolStripSeparator();
			this.contextMenuImage_Delete = new ToolStripMenuItem();
			this.contextMenuEtc = new ContextMenuStrip(this.components);
			this.contextMenuEtc_DetailSetting = new ToolStripMenuItem();
			this.toolStripSeparator6 = new ToolStripSeparator();
			this.contextMenuEtc_Delete = new ToolStripMenuItem();
			this.lordadorBrowser = new ZenlaTro.LordadorBrowser(this.components);
			this.lordadorStackViewer_Web = new LordadorStackViewerLib.LordadorStackViewer(this.components);
			this.lordadorStackViewer_Image = new LordadorStackViewerLib.LordadorStackViewer(this.components);
			this.openFileDialog = new OpenFileDialog();
			this.toolMain.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
			this.contextMenuWeb.SuspendLayout();
			this.contextMenuTelop.SuspendLayout();
			this.contextMenuImage.SuspendLayout();
			this.contextMenuEtc.SuspendLayout();
			this.SuspendLayout();
			// 
			// toolMain
			// 
			this.toolMain.AutoSize = false;
			this.toolMain.GripStyle = ToolStripGripStyle.Hidden;
			this.toolMain.Items.AddRange(new ToolStripItem[] {
				this.toolMain_Close,
				this.toolMain_Separator1,
				this.toolMain_Save,
				this.toolMain_Separator2,
				this.toolMain_WebBrowser,
				this.toolMain_WebStockRoom,
				this.toolMain_Separator3,
				this.toolMain_Explorer,
				this.toolMain_ImageStockRoom});
			this.toolMain.Location = new System.Drawing.Point(0, 0);
			this.toolMain.Name = "toolMain";
			this.toolMain.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
			this.toolMain.Size = new System.Drawing.Size(1018, 40);
			this.toolMain.TabIndex = 0;
			this.toolMain.Text = "toolStrip1";
			// 
			// toolMain_Close
			// 
			this.toolMain_Close.DisplayStyle = ToolStripItemDisplayStyle.Text;
			this.toolMain_Close.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.toolMain_Close.Image = ((System.Drawing.Image)(resources.GetObject("toolMain_Close.Image")));
			this.toolMain_Close.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolMain_Close.Name = "toolMain_Close";
			this.toolMain_Close.Size = new System.Drawing.Size(69, 37);
			this.toolMain_Close.Text = "Close";
			this.toolMain_Close.Click += new EventHandler(this.toolMain_Close_Click);
			// 
			// toolMain_Separator1
			// 
			this.toolMain_Separator1.Name = "toolMain_Separator1";
			this.toolMain_Separator1.Size = new System.Drawing.Size(6, 40);
			// 
			// toolMain_Save
			// 
			this.toolMain_Save.DisplayStyle = ToolStripItemDisplayStyle.Text;
			this.toolMain_Save.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.toolMain_Save.Image = ((System.Drawing.Image)(resources.GetObject("toolMain_Save.Image")));
			this.toolMain_Save.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolMain_Save.Name = "toolMain_Save";
			this.toolMain_Save.Size = new System.Drawing.Size(62, 37);
			this.toolMain_Save.Text = "Save";
			this.toolMain_Save.Click += new EventHandler(this.toolMain_Save_Click);
			// 
			// toolMain_Separator2
			// 
			this.toolMain_Separator2.Name = "toolMain_Separator2";
			this.toolMain_Separator2.Size = new System.Drawing.Size(6, 40);
			// 
			// toolMain_WebBrowser
			// 
			this.toolMain_WebBrowser.CheckOnClick = true;
			this.toolMain_WebBrowser.DisplayStyle = ToolStripItemDisplayStyle.Text;
			this.toolMain_WebBrowser.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.toolMain_WebBrowser.Image = ((System.Drawing.Image)(resources.GetObject("toolMain_WebBrowser.Image")));
			this.toolMain_WebBrowser.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolMain_WebBrowser.Name = "toolMain_WebBrowser";
			this.toolMain_WebBrowser.Size = new System.Drawing.Size(138, 37);
			this.toolMain_WebBrowser.Text = "Web browser";
			this.toolMain_WebBrowser.Visible = false;
			this.toolMain_WebBrowser.Click += new EventHandler(this.toolMain_WebBrowser_Click);
			// 
			// toolMain_WebStockRoom
			// 
			this.toolMain_WebStockRoom.CheckOnClick = true;
			this.toolMain_WebStockRoom.DisplayStyle = ToolStripItemDisplayStyle.Text;
			this.toolMain_WebStockRoom.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.toolMain_WebStockRoom.Image = ((System.Drawing.Image)(resources.GetObject("toolMain_WebStockRoom.Image")));
			this.toolMain_WebStockRoom.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolMain_WebStockRoom.Name = "toolMain_WebStockRoom";
			this.toolMain_WebStockRoom.Size = new System.Drawing.Size(170, 37);
			this.toolMain_WebStockRoom.Text = "Web stock room";
			this.toolMain_WebStockRoom.Click += new EventHandler(this.toolMain_WebStockRoom_Click);
			// 
			// toolMain_Separator3
			// 
			this.toolMain_Separator3.Name = "toolMain_Separator3";
			this.toolMain_Separator3.Size = new System.Drawing.Size(6, 40);
			// 
			// toolMain_Explorer
			// 
			this.toolMain_Explorer.CheckOnClick = true;
			this.toolMain_Explorer.DisplayStyle = ToolStripItemDisplayStyle.Text;
			this.toolMain_Explorer.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.toolMain_Explorer.Image = ((System.Drawing.Image)(resources.GetObject("toolMain_Explorer.Image")));
			this.toolMain_Explorer.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolMain_Explorer.Name = "toolMain_Explorer";
			this.toolMain_Explorer.Size = new System.Drawing.Size(94, 37);
			this.toolMain_Explorer.Text = "Explorer";
			this.toolMain_Explorer.Visible = false;
			this.toolMain_Explorer.Click += new EventHandler(this.toolMain_Explorer_Click);
			// 
			// toolMain_ImageStockRoom
			// 
			this.toolMain_ImageStockRoom.CheckOnClick = true;
			this.toolMain_ImageStockRoom.DisplayStyle = ToolStripItemDisplayStyle.Text;
			this.toolMain_ImageStockRoom.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.toolMain_ImageStockRoom.Image = ((System.Drawing.Image)(resources.GetObject("toolMain_ImageStockRoom.Image")));
			this.toolMain_ImageStockRoom.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolMain_ImageStockRoom.Name = "toolMain_ImageStockRoom";
			this.toolMain_ImageStockRoom.Size = new System.Drawing.Size(186, 37);
			this.toolMain_ImageStockRoom.Text = "Image stock room";
			this.toolMain_ImageStockRoom.Click += new EventHandler(this.toolMain_ImageStockRoom_Click);
			// 
			// labelEditName
			// 
			this.labelEditName.AutoSize = true;
			this.labelEditName.Location = new System.Drawing.Point(12, 56);
			this.labelEditName.Name = "labelEditName";
			this.labelEditName.Size = new System.Drawing.Size(63, 21);
			this.labelEditName.TabIndex = 1;
			this.labelEditName.Text = "Name:";
			// 
			// textBoxName
			// 
			this.textBoxName.Location = new System.Drawing.Point(166, 53);
			this.textBoxName.Name = "textBoxName";
			this.textBoxName.Size = new System.Drawing.Size(840, 28);
			this.textBoxName.TabIndex = 2;
			this.textBoxName.ModifiedChanged += new EventHandler(this.textBoxName_ModifiedChanged);
			// 
			// dgv
			// 
			this.dgv.AllowDrop = true;
			this.dgv.AllowUserToAddRows = false;
			this.dgv.AllowUserToDeleteRows = false;
			this.dgv.AllowUserToResizeColumns = false;
			this.dgv.AllowUserToResizeRows = false;
			this.dgv.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
			this.dgv.BorderStyle = BorderStyle.None;
			this.dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgv.Columns.AddRange(new DataGridViewColumn[] {
				this.ContentNo,
				this.ContentType,
				this.ContentInformation,
				this.ContentTime});
			this.dgv.ContextMenuStrip = this.contextMenuWeb;
			this.dgv.EditMode = DataGridViewEditMode.EditOnEnter;
			this.dgv.EnableHeadersVisualStyles = false;
			this.dgv.Location = new System.Drawing.Point(12, 87);
			this.dgv.MultiSelect = false;
			this.dgv.Name = "dgv";
			this.dgv.RowHeadersVisible = false;
			this.dgv.RowTemplate.Height = 21;
			this.dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			this.dgv.Size = new System.Drawing.Size(994, 594);
			this.dgv.TabIndex = 3;
			this.dgv.CellMouseDown += new DataGridViewCellMouseEventHandler(this.dgv_CellMouseDown);
			this.dgv.CellLeave += new DataGridViewCellEventHandler(this.dgv_CellLeave);
			this.dgv.DragOver += new DragEventHandler(this.dgv_DragOver);
			this.dgv.CellDoubleClick += new DataGridViewCellEventHandler(this.dgv_CellDoubleClick);
			this.dgv.CellValidated += new DataGridViewCellEventHandler(this.dgv_CellValidated);
			this.dgv.RowPrePaint += new DataGridViewRowPrePaintEventHandler(this.dgv_RowPrePaint);
			this.dgv.CellMouseMove += new DataGridViewCellMouseEventHandler(this.dgv_CellMouseMove);
			this.dgv.CellFormatting += new DataGridViewCellFormattingEventHandler(this.dgv_CellFormatting);
			this.dgv.CellValidating += new DataGridViewCellValidatingEventHandler(this.dgv_CellValidating);
			this.dgv.CellEndEdit += new DataGridViewCellEventHandler(this.dgv_CellEndEdit);
			this.dgv.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(this.dgv_EditingControlShowing);
			this.dgv.DragDrop += new DragEventHandler(this.dgv_DragDrop);
			this.dgv.CellEnter += new DataGridViewCellEventHandler(this.dgv_CellEnter);
			// 
			// ContentNo
			// 
			dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleRight;
			this.ContentNo.DefaultCellStyle = dataGridViewCellStyle1;
			this.ContentNo.HeaderText = "No";
			this.ContentNo.Name = "ContentNo";
			this.ContentNo.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.ContentNo.Width = 55;
			// 
			// ContentType
			// 
			this.ContentType.HeaderText = "Type";
			this.ContentType.Name = "ContentType";
			this.ContentType.ReadOnly = true;
			// 
			// ContentInformation
			// 
			this.ContentInformation.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			this.ContentInformation.HeaderText = "Content";
			this.ContentInformation.Name = "ContentInformation";
			this.ContentInformation.ReadOnly = true;
			this.ContentInformation.SortMode = DataGridViewColumnSortMode.NotSortable;
			// 
			// ContentTime
			// 
			dataGridViewCellStyle2.Format = "N0";
			dataGridViewCellStyle2.NullValue = null;
			this.ContentTime.DefaultCellStyle = dataGridViewCellStyle2;
			this.ContentTime.HeaderText = "Time";
			this.ContentTime.MaxInputLength = 8;
			this.ContentTime.Name = "ContentTime";
			this.ContentTime.Resizable = DataGridViewTriState.False;
			this.ContentTime.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.ContentTime.Width = 125;
			// 
			// contextMenuWeb
			// 
			this.contextMenuWeb.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.contextMenuWeb.Items.AddRange(new ToolStripItem[] {
				this.contextMenuWeb_DetailSetting,
				this.toolStripMenuItem1,
				this.contextMenuWeb_Delete});
			this.contextMenuWeb.Name = "contextMenuWeb";
			this.contextMenuWeb.Size = new System.Drawing.Size(197, 62);
			// 
			// contextMenuWeb_DetailSetting
			// 
			this.contextMenuWeb_DetailSetting.Name = "contextMenuWeb_DetailSetting";
			this.contextMenuWeb_DetailSetting.Size = new System.Drawing.Size(196, 26);
			this.contextMenuWeb_DetailSetting.Text = "Detail setting";
			this.contextMenuWeb_DetailSetting.Click += new EventHandler(this.contextMenu_DetailSetting_Click);
			// 
			// toolStripMenuItem1
			// 
			this.toolStripMenuItem1.Name = "toolStripMenuItem1";
			this.toolStripMenuItem1.Size = new System.Drawing.Size(193, 6);
			// 
			// contextMenuWeb_Delete
			// 
			this.contextMenuWeb_Delete.Name = "contextMenuWeb_Delete";
			this.contextMenuWeb_Delete.Size = new System.Drawing.Size(196, 26);
			this.contextMenuWeb_Delete.Text = "Delete";
			this.contextMenuWeb_Delete.Click += new EventHandler(this.contextMenu_Delete_Click);
			// 
			// contextMenuTelop
			// 
			this.contextMenuTelop.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.contextMenuTelop.Items.AddRange(new ToolStripItem[] {
				this.contextMenuTelop_DetailSetting,
				this.toolStripSeparator4,
				this.contextMenuTelop_Delete});
			this.contextMenuTelop.Name = "contextMenuTelop";
			this.contextMenuTelop.Size = new System.Drawing.Size(197, 62);
			// 
			// contextMenuTelop_DetailSetting
			// 
			this.contextMenuTelop_DetailSetting.Name = "contextMenuTelop_DetailSetting";
			this.contextMenuTelop_DetailSetting.Size = new System.Drawing.Size(196, 26);
			this.contextMenuTelop_DetailSetting.Text = "Detail setting";
			this.contextMenuTelop_DetailSetting.Click += new EventHandler(this.contextMenu_DetailSetting_Click);
			// 
			// toolStripSeparator4
			// 
			this.toolStripSeparator4.Name = "toolStripSeparator4";
			this.toolStripSeparator4.Size = new System.Drawing.Size(193, 6);
			// 
			// contextMenuTelop_Delete
			// 
			this.contextMenuTelop_Delete.Name = "contextMenuTelop_Delete";
			this.contextMenuTelop_Delete.Size = new System.Drawing.Size(196, 26);
			this.contextMenuTelop_Delete.Text = "Delete";
			this.contextMenuTelop_Delete.Click += new EventHandler(this.contextMenu_Delete_Click);
			// 
			// contextMenuImage
			// 
			this.contextMenuImage.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.contextMenuImage.Items.AddRange(new ToolStripItem[] {
				this.contextMenuImage_DetailSetting,
				this.toolStripSeparator2,
				this.contextMenuImage_Delete});
			this.contextMenuImage.Name = "contextMenuImage";
			this.contextMenuImage.Size = new System.Drawing.Size(197, 62);
			// 
			// contextMenuImage_DetailSetting
			// 
			this.contextMenuImage_DetailSetting.Name = "contextMenuImage_DetailSetting";
			this.contextMenuImage_DetailSetting.Size = new System.Drawing.Size(196, 26);
			this.contextMenuImage_DetailSetting.Text = "Detail setting";
			this.contextMenuImage_DetailSetting.Click += new EventHandler(this.contextMenu_DetailSetting_Click);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(193, 6);
			// 
			// contextMenuImage_Delete
			// 
			this.contextMenuImage_Delete.Name = "contextMenuImage_Delete";
			this.contextMenuImage_Delete.Size = new System.Drawing.Size(196, 26);
			this.contextMenuImage_Delete.Text = "Delete";
			this.contextMenuImage_Delete.Click += new EventHandler(this.contextMenu_Delete_Click);
			// 
			// contextMenuEtc
			// 
			this.contextMenuEtc.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.contextMenuEtc.Items.AddRange(new ToolStripItem[] {
				this.contextMenuEtc_DetailSetting,
				this.toolStripSeparator6,
				this.contextMenuEtc_Delete});
			this.contextMenuEtc.Name = "contextMenuEtc";
			this.contextMenuEtc.Size = new System.Drawing.Size(197, 62);
			// 
			// contextMenuEtc_DetailSetting
			// 
			this.contextMenuEtc_DetailSetting.Name = "contextMenuEtc_DetailSetting";
			this.contextMenuEtc_DetailSetting.Size = new System.Drawing.Size(196, 26);
			this.contextMenuEtc_DetailSetting.Text = "Detail setting";
			this.contextMenuEtc_DetailSetting.Click += new EventHandler(this.contextMenu_DetailSetting_Click);
			// 
			// toolStripSeparator6
			// 
			this.toolStripSeparator6.Name = "toolStripSeparator6";
			this.toolStripSeparator6.Size = new System.Drawing.Size(193, 6);
			// 
			// contextMenuEtc_Delete
			// 
			this.contextMenuEtc_Delete.Name = "contextMenuEtc_Delete";
			this.contextMenuEtc_Delete.Size = new System.Drawing.Size(196, 26);
			this.contextMenuEtc_Delete.Text = "Delete";
			this.contextMenuEtc_Delete.Click += new EventHandler(this.contextMenu_Delete_Click);
			// 
			// lordadorBrowser
			// 
			this.lordadorBrowser.Push += new ZenlaTro.eventLordadorBrowserPush(this.lordadorBrowser_Push);
			this.lordadorBrowser.Closed += new ZenlaTro.eventLordadorBrowserClosed(this.lordadorBrowser_Closed);
			// 
			// lordadorStackViewer_Web
			// 
			this.lordadorStackViewer_Web.StackViewerClosed += new LordadorStackViewerLib.eventStackViewerClosed(this.lordadorStackViewer_Web_StackViewerClosed);
			// 
			// lordadorStackViewer_Image
			// 
			this.lordadorStackViewer_Image.StackViewerClosed += new LordadorStackViewerLib.eventStackViewerClosed(this.lordadorStackViewer_Image_StackViewerClosed);
			// 
			// FormEditContent
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(11F, 21F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1018, 693);
			this.ControlBox = false;
			this.Controls.Add(this.dgv);
			this.Controls.Add(this.textBoxName);
			this.Controls.Add(this.labelEditName);
			this.Controls.Add(this.toolMain);
			this.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
			this.Name = "FormEditContent";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.Manual;
			this.Activated += new EventHandler(this.FormEditContent_Activated);
			this.Load += new EventHandler(this.FormEditContent_Load);
			this.toolMain.ResumeLayout(false);
			this.toolMain.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
			this.contextMenuWeb.ResumeLayout(false);
			this.contextMenuTelop.ResumeLayout(false);
			this.contextMenuImage.ResumeLayout(false);
			this.contextMenuEtc.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		void contextMenu_DetailSetting_Click(object sender, EventArgs e) {
			SelectDetailSetting();
		}
		
		/// <summary>
		/// Opens the detail dialog for the clicked row's entry when it has one of the four content
		/// types; an empty row or any other TypeNo does nothing.
		/// </summary>
		void SelectDetailSetting() {
			switch((Content.ContentType)this.contentList[this.clickedRowIndex].TypeNo) {
				case Content.ContentType.Web:
					this.ShowDetailWindow(this.contentList[this.clickedRowIndex]);
					break;
				case Content.ContentType.Telop:
					this.ShowDetailWindow(this.contentList[this.clickedRowIndex]);
					break;
				case Content.ContentType.Image:
					this.ShowDetailWindow(this.contentList[this.clickedRowIndex]);
					break;
				case Content.ContentType.Etc:
					this.ShowDetailWindow(this.contentList[this.clickedRowIndex]);
					break;
			}
		}
		
		/// <summary>
		/// Shows the settings dialog modally with the form disabled. On OK, the edited fields are
		/// copied into the existing entry, so its place in contentList stays the same, and the grid
		/// is redrawn and marked changed; Local is not copied. The cursor is put back where it was
		/// before the dialog.
		/// </summary>
		void ShowDetailWindow(Content content) {
			this.Enabled = false;
			FormSetting formSetting = new FormSetting(lordador_Data, this.contentList[this.clickedRowIndex]);
			Point p = Cursor.Position;
			if(formSetting.ShowDialog(this) == DialogResult.OK) {
				Content content_buffer = formSetting.EditContent;
				content.Type = content_buffer.Type;
				content.Title = content_buffer.Title;
				content.Link = content_buffer.Link;
				content.Time = content_buffer.Time;
				content.Cache = content_buffer.Cache;
				content.TelopAttribute = content_buffer.TelopAttribute;
				this.DgvListUpdate();
				this.Notify(true);
			}
			Cursor.Position = p;
			this.Enabled = true;
		}
		
		/// <summary>
		/// Removes the clicked entry and appends an empty one, so the entries below move up a row
		/// and contentList keeps one entry per row. With five rows, deleting row 2 moves rows 3 to
		/// 5 up to rows 2 to 4 and leaves row 5 empty.
		/// </summary>
		void contextMenu_Delete_Click(object sender, EventArgs e) {
			this.dgv.Rows[this.clickedRowIndex].Selected = true;
			Content out_content = this.contentList[this.clickedRowIndex];
			Content in_content = new Content("Unknow", string.Empty, string.Empty, null, -1, string.Empty);
			this.contentList.Remove(out_content);
			this.contentList.Add(in_content);
			this.DgvListUpdate();
			this.Notify(true);
		}
		

		
		/// <summary>
		/// Sets up the grid once, before any entries are loaded. The row count is fixed at
		/// ContentItemMax and numbered 1 to N in the No column. The Type column gets only the
		/// content types the mode enables.
		/// </summary>
		void DgvInitialize() {
			this.dgv.BackgroundColor = lordador_Data.LordadorColor.FaceColor;
			this.dgv.ColumnHeadersDefaultCellStyle.BackColor = lordador_Data.LordadorColor.FaceColor;
			this.dgv.AlternatingRowsDefaultCellStyle.BackColor = lordador_Data.LordadorColor.AlternateColor;
			this.dgv.RowCount = lordador_Data.Mode.ContentItemMax;
			for(int rowIndex = 1; rowIndex <= dgv.RowCount; rowIndex++) {
				dgv[ConstNo, rowIndex-1].Value = rowIndex;
			}
			
			this.typeTable.Columns.Add("Display",typeof(String));
			this.typeTable.Columns.Add("Value", typeof(int));
			
			if(lordador_Data.Mode.TypeWebEneble) {
				this.typeTable.Rows.Add(lordador_Data.RmString("strWeb"), Content.ContentType.Web);
			}
			if(lordador_Data.Mode.TypeTelopEnable) {
				this.typeTable.Rows.Add(lordador_Data.RmString("strTelop"), Content.ContentType.Telop);
			}
			if(lordador_Data.Mode.TypeImageEnable) {
				this.typeTable.Rows.Add(lordador_Data.RmString("strImage"), Content.ContentType.Image);
			}
			if(lordador_Data.Mode.TypeEtcEnable) {
				this.typeTable.Rows.Add(lordador_Data.RmString("strEtc"), Content.ContentType.Etc);
			}
			
			// The new combo box column is inserted in front of the old one, which moves one place
			// right. The old column is then removed by name while the new one has no name yet.
			// Only after that is ConstType given to the new column, so Remove cannot hit it.
			DataGridViewComboBoxColumn comboboxcolumn = new DataGridViewComboBoxColumn();
			comboboxcolumn.DisplayStyleForCurrentCellOnly = true;
			comboboxcolumn.DataPropertyName = ConstType;
			comboboxcolumn.DataSource = this.typeTable;
			comboboxcolumn.DisplayMember = "Display";
			comboboxcolumn.ValueMember = "Value";
			this.dgv.Columns.Insert(dgv.Columns[ConstType].Index,comboboxcolumn);
			this.dgv.Columns.Remove(ConstType);
			comboboxcolumn.Name = ConstType;
 
			comboboxcolumn.HeaderText = lordador_Data.RmString("strType");
			this.dgv.Columns[ConstContent].HeaderText = lordador_Data.RmString("strContent");
			this.dgv.Columns[ConstTime].HeaderText = lordador_Data.RmString("strTime");
			
			// Content and Time start read-only; OpenCell opens single cells as they are entered.
			this.dgv.Columns[ConstNo].ReadOnly = true;
			this.dgv.Columns[ConstContent].ReadOnly = true;
			this.dgv.Columns[ConstTime].ReadOnly = true;
			this.dgv.ShowCellErrors = true;
		}
		
		/// <summary>
		/// Redraws the Type, Content and Time cells from contentList, row by row, and empty entries
		/// clear all three cells. While the Content cell is read-only it shows "Title - Link", or
		/// just Link when the title is empty; while it is open for editing it shows only the Link.
		/// For example, Title "Top" and Link "a.png" show as "Top - a.png". A Time of -1 leaves the
		/// cell empty.
		/// </summary>
		void DgvListUpdate() {
			for(int rowIndex=0; rowIndex<contentList.Count; rowIndex++) {
				Content content = contentList[rowIndex];
				if(content.TypeNo == -1) {
					this.dgv[ConstType, rowIndex].Value = null;
					this.dgv[ConstContent, rowIndex].Value = null;
					this.dgv[ConstTime, rowIndex].Value = null;
					continue;
				} else {
					this.dgv[ConstType, rowIndex].Value = content.TypeNo;
					string cellString = string.Empty;
					if(this.dgv[ConstContent, rowIndex].ReadOnly) {
						if(content.Title == string.Empty) {
							cellString = content.Link;
						} else {
							cellString = content.Title + " - " + content.Link;
						}
					} else {
						cellString = content.Link;
					}
					this.dgv[ConstContent, rowIndex].Value = cellString;
					if(content.Time == -1) {
						this.dgv[ConstTime, rowIndex].Value = null;
					} else {
						this.dgv[ConstTime, rowIndex].Value = content.Time.ToString();
					}
					
				}
			}
			// The selection is cleared, so callers that want a row highlighted select it again
			// afterwards.
			this.dgv.ClearSelection();
		}


		#region Checkメソッド
		/// <summary>
		/// Turns Time cell text into seconds, or -1 when the text cannot be read or is out of
		/// range. "1:02:05" gives 3725, "10:00" gives 600 and "15" gives 15. "90" fails the exact
		/// formats, because the s pattern takes only 0 to 59, and is read as the integer 90. The
		/// range check uses the Web or Image rule for those types and the Etc rule for any other
		/// type.
		/// </summary>
		int CheckTime(String data, int rowIndex) {
			int outData = -1;
			const string format1 = "H':'m':'s";
			const string format2 = "m':'s";
			const string format3 = "s";
			string[] formats = { format1, format2, format3 };
			
			DateTime t;
			if(DateTime.TryParseExact(data, formats, DateTimeFormatInfo.InvariantInfo, DateTimeStyles.None, out t)) {
				outData = t.Hour * 3600 + t.Minute * 60 + t.Second;
			} else if(int.TryParse(data, out outData) == false) {
				outData = -1;
			}
			
			if(0 <= outData) {
				Content content = contentList[rowIndex];
				if(content.TypeNo == (int)Content.ContentType.Web) {
					if(lordador_Data.ViewSettings.ContentTimeCheck(Content.ContentType.Web, outData) == false){
						outData = -1;
					}
				} else if(content.TypeNo == (int)Content.ContentType.Image) {
					if(lordador_Data.ViewSettings.ContentTimeCheck(Content.ContentType.Image, outData) == false) {
						outData = -1;
					}
				} else {
					if(lordador_Data.ViewSettings.ContentTimeCheck(Content.ContentType.Etc, outData) == false) {
						outData = -1;
					}
				}
			}
			
			return outData;
		}
		/// <summary>
		/// Reads Telop time cells as a plain integer count, checked against the Telop rule. It
		/// returns -1 when the text is not an integer or fails the check.
		/// </summary>
		int CheckTimes(String data, int rowIndex) {
			int outData = -1;
			int parsedData;
			
			if(int.TryParse(data, out parsedData)) {
				outData = parsedData;
				if(lordador_Data.ViewSettings.ContentTimeCheck(Content.ContentType.Telop, outData) == false) {
					outData = -1;
				}
			}
			
			return outData;
		}
		#endregion Checkメソッド
		
		/// <summary>
		/// A right click on a row with a type picks that type's context menu, makes the row's
		/// Content cell read-only and records the row for the menu handlers; elsewhere no menu is
		/// shown. A left press records the point used to tell a drag from a click.
		/// </summary>
		void dgv_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e) {
			if(e.Button == MouseButtons.Right) {
				if(0 <= e.RowIndex && this.dgv[ConstType, e.RowIndex].Value != null) {
					this.dgv[ConstContent, e.RowIndex].ReadOnly = true;
					this.clickedRowIndex = e.RowIndex;
					this.dgv.Rows[this.clickedRowIndex].Selected = true;
					switch((Content.ContentType)this.contentList[e.RowIndex].TypeNo) {
						case Content.ContentType.Web:
							this.dgv.ContextMenuStrip = this.contextMenuWeb;
							break;
						case Content.ContentType.Telop:
							this.dgv.ContextMenuStrip = this.contextMenuTelop;
							break;
						case Content.ContentType.Image:
							this.dgv.ContextMenuStrip = this.contextMenuImage;
							break;
						case Content.ContentType.Etc:
							this.dgv.ContextMenuStrip = this.contextMenuEtc;
							break;
						default:
							this.dgv.ContextMenuStrip = null;
							break;
					}
				} else {
					this.dgv.ContextMenuStrip = null;
				}
			} else if(e.Button == MouseButtons.Left) {
				this.srcDragMousePoint = new Point(e.X, e.Y);
			}
		}
		
		/// <summary>
		/// Starts a row move once the left button is held and the pointer leaves the drag box
		/// centred on the press point; both points are cell-relative coordinates from the mouse
		/// events. Only an entry with a type is dragged. It is the entry under the pointer at that
		/// moment, and its row is stored for dgv_DragDrop.
		/// </summary>
		void dgv_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e) {
			if(this.srcDragMousePoint != Point.Empty) {
				if(e.Button == MouseButtons.Left) {
					Rectangle srcDragRectangle = new Rectangle(this.srcDragMousePoint.X - SystemInformation.DragSize.Width/2, this.srcDragMousePoint.Y - SystemInformation.DragSize.Height/2, SystemInformation.DragSize.Width, SystemInformation.DragSize.Height);
					if(!srcDragRectangle.Contains(e.X, e.Y) && 0 <= e.RowIndex) {
						DataGridView dgv = (DataGridView)sender;
						Console.WriteLine("Type = " + this.contentList[e.RowIndex].TypeNo);
						if(contentList[e.RowIndex].TypeNo != -1) {
							this.srcMoveRowIndex = e.RowIndex;
							dgv.DoDragDrop(this.contentList[e.RowIndex], DragDropEffects.Copy);
						}
					}
				}
			}
		}
		
		/// <summary>
		/// Opens a cell on entry. The Type combo is opened and dropped down at once with F4.
		/// Content and Time open only on rows that have a type, so an empty row must take a type
		/// first. Content swaps its "Title - Link" text for the bare Link to edit.
		/// </summary>
		void dgv_CellEnter(object sender, DataGridViewCellEventArgs e) {
			if(loadFlag) {
				return;
			}
			Console.WriteLine("CellEnter col={0} row={1}", e.ColumnIndex, e.RowIndex);
			
			DataGridView dgv = (DataGridView)sender;
			if(dgv.Columns[e.ColumnIndex].Name.Equals(ConstType) && dgv.Columns[e.ColumnIndex] is DataGridViewComboBoxColumn) {
				//コンボボックスに変更
				dgv[e.ColumnIndex, e.RowIndex].ReadOnly = false;
				SendKeys.Send("{F4}");
			} else if(dgv.Columns[e.ColumnIndex].Name.Equals(ConstContent)) {
				if(dgv[ConstType, e.RowIndex].Value != null) {
					OpenCell(dgv, e.ColumnIndex, e.RowIndex);
					dgv[e.ColumnIndex, e.RowIndex].Value = contentList[e.RowIndex].Link;
				}
			} else if(dgv.Columns[e.ColumnIndex].Name.Equals(ConstTime)) {
				if(dgv[ConstType, e.RowIndex].Value != null) {
					OpenCell(dgv, e.ColumnIndex, e.RowIndex);
				}
			}
		}
		
		/// <summary>
		/// Mono keeps a cell read-only while its column is. The column is opened the first time,
		/// with its other cells kept read-only as .NET keeps them, then the cell is opened.
		/// </summary>
		void OpenCell(DataGridView dgv, int columnIndex, int rowIndex) {
			if(dgv.Columns[columnIndex].ReadOnly) {
				dgv.Columns[columnIndex].ReadOnly = false;
				foreach(DataGridViewRow row in dgv.Rows) {
					row.Cells[columnIndex].ReadOnly = true;
				}
			}
			dgv[columnIndex, rowIndex].ReadOnly = false;
		}
		
		/// <summary>
		/// Commits edits from the Content and Time cells to contentList. Setting e.Cancel keeps the
		/// user in the cell until the text is valid.
		/// </summary>
		void dgv_CellValidating(object sender, DataGridViewCellValidatingEventArgs e) {
			Console.WriteLine("CellValidatin col={0} row={1}", e.ColumnIndex, e.RowIndex);
			DataGridView dgv = (DataGridView)sender;
			if(dgv.Columns[e.ColumnIndex].Name.Equals(ConstType)) {
			} else if(dgv.Columns[e.ColumnIndex].Name.Equals(ConstContent)) {
				// A Content edit that changes the link drops the title, since the title belonged
				// to the old link; otherwise the cell goes back to its "Title - Link" text. Drops
				// skip this while dropMode is set.
				if(dropMode == false) {
					string cellString = e.FormattedValue.ToString();
					if(contentList[e.RowIndex].Link != cellString && dgv[e.ColumnIndex, e.RowIndex].ReadOnly == false) {
						contentList[e.RowIndex].Title = string.Empty;
						contentList[e.RowIndex].Link = cellString;
						dgv[ConstContent, e.RowIndex].Value = cellString;
						Notify(true);
					} else {
						if(contentList[e.RowIndex].Title == string.Empty) {
							dgv[ConstContent, e.RowIndex].Value = contentList[e.RowIndex].Link;
						} else {
							dgv[ConstContent, e.RowIndex].Value = contentList[e.RowIndex].Title + " - " + contentList[e.RowIndex].Link;
						}
					}
				}
			} else if(dgv.Columns[e.ColumnIndex].Name.Equals(ConstTime)) {
				// Web, Image and Etc rows take a time read by CheckTime, and other typed rows take
				// a count read by CheckTimes. A failed read shows an example and keeps the cell
				// open. contentList changes only when the value differs, so re-entering the same
				// value leaves the list unchanged.
				if(e.FormattedValue.ToString() != string.Empty) {
					if(contentList[e.RowIndex].TypeNo == (int)Content.ContentType.Web ||
					   contentList[e.RowIndex].TypeNo == (int)Content.ContentType.Image ||
					   contentList[e.RowIndex].TypeNo == (int)Content.ContentType.Etc) {
						string cellString = e.FormattedValue.ToString();
						int intValue = CheckTime(cellString, e.RowIndex);
						if(intValue<0) {
							lordador_Data.MsgBox(this, lordador_Data.RmString("strSetDisplayTime") + "\r\n" + lordador_Data.RmString("strExample") + "\r\n1:00:00 / 10:00 / 15", Lordador_Data.LordadorButton.OK, Lordador_Data.LordadorIcon.Error);
							e.Cancel = true;
						} else {
							if(contentList[e.RowIndex].Time != intValue) {
								contentList[e.RowIndex].Time = intValue;
								Notify(true);
							}
						}
					} else {
						string cellString = e.FormattedValue.ToString();
						int intValue = CheckTimes(cellString, e.RowIndex);
						if(intValue<0) {
							lordador_Data.MsgBox(this, lordador_Data.RmString("strSetDisplayTimes") + "\r\n" + lordador_Data.RmString("strExample") + "\r\n5 / 1", Lordador_Data.LordadorButton.OK, Lordador_Data.LordadorIcon.Error);
							e.Cancel = true;
						} else {
							if(contentList[e.RowIndex].Time != intValue) {
								contentList[e.RowIndex].Time = intValue;
								Notify(true);
							}
						}
					}
				} else {
					// An empty Time cell is refused on a row with any of the four types, but
					// accepted on an empty row.
					if(contentList[e.RowIndex].TypeNo == (int)Content.ContentType.Web ||
					   contentList[e.RowIndex].TypeNo == (int)Content.ContentType.Telop ||
					   contentList[e.RowIndex].TypeNo == (int)Content.ContentType.Image ||
					   contentList[e.RowIndex].TypeNo == (int)Content.ContentType.Etc) {
						e.Cancel = true;
					}
				}
			}
		}
		
		void dgv_CellValidated(object sender, DataGridViewCellEventArgs e) {
		}
		
		void dgv_CellLeave(object sender, DataGridViewCellEventArgs e) {
			Console.WriteLine("CellLeave col={0} row={1}", e.ColumnIndex, e.RowIndex);
			
			DataGridView dgv = (DataGridView)sender;
			if(dgv.Columns[e.ColumnIndex].Name.Equals(ConstType)) {
			} else if(dgv.Columns[e.ColumnIndex].Name.Equals(ConstContent)) {
			} else if(dgv.Columns[e.ColumnIndex].Name.Equals(ConstTime)) {
			}
		}
		
		void dgv_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e) {
			DataGridView dgv = (DataGridView)sender;
			// A drop writes into the Content cell while dropMode is set, and formatting is skipped
			// for the whole grid during that time.
			if(this.dropMode) {
				return;
			}
			if(dgv.Columns[e.ColumnIndex].Name.Equals(ConstContent)) {
			} else if(dgv.Columns[e.ColumnIndex].Name.Equals(ConstTime)) {
				if(dgv[e.ColumnIndex, e.RowIndex].Value != null) {
					// Web, Image and Etc times are shown as H:mm:ss, for example 3725 becomes
					// "1:02:05"; a time is read as CheckTime reads it, so "10:00" is ten minutes.
					// Text that is neither a time nor an integer shows the type's
					// default time. The formatted text is written back into Value, so later passes
					// go through the DateTime branch. Value is written only when it changes: each
					// write repaints the cell and formats it again.
					if(contentList[e.RowIndex].TypeNo == (int)Content.ContentType.Web ||
					   contentList[e.RowIndex].TypeNo == (int)Content.ContentType.Image ||
					   contentList[e.RowIndex].TypeNo == (int)Content.ContentType.Etc) {
					   string dataString = dgv[e.ColumnIndex, e.RowIndex].Value.ToString();
					   DateTime t;
					   if(DateTime.TryParseExact(dataString, new string[] { "H':'m':'s", "m':'s" }, DateTimeFormatInfo.InvariantInfo, DateTimeStyles.None, out t)) {
				           string timeString = t.ToString("H:mm:ss", DateTimeFormatInfo.InvariantInfo);
				           if(timeString != dataString) {
				               dgv[e.ColumnIndex, e.RowIndex].Value = timeString;
				           }
				           return;
					   }
					   int intValue;
					   if(int.TryParse(dataString, out intValue) == false) {
							Content content = contentList[e.RowIndex];
							intValue = lordador_Data.ViewSettings.DefaultTime((Content.ContentType)content.TypeNo);
					   }
					   // An integer is taken as seconds and written back as H:mm:ss, so 90 becomes
					   // "0:01:30".
					   int hour = intValue / (60 * 60);
					   int min = intValue % (60 * 60) / 60;
					   int sec = intValue % 60;
					   string convStr = hour.ToString("D") + ":" + min.ToString("D2") + ":" + sec.ToString("D2");
					   dgv[e.ColumnIndex, e.RowIndex].Value = convStr;
					} else {
						// Telop rows keep the integer count from contentList in the cell.
						// DgvListUpdate stores the time as a string, which never equals the int,
						// so the first pass replaces it with the int and later passes leave it
						// alone.
						Content content = contentList[e.RowIndex];
						if(!content.Time.Equals(dgv[e.ColumnIndex, e.RowIndex].Value)) {
							dgv[e.ColumnIndex, e.RowIndex].Value = content.Time;
						}
					}
				}
			}
		}
		
		/// <summary>
		/// A double click on a typed Content cell opens the detail dialog instead of editing, after
		/// the cell is locked and the current cell cleared. The row is selected again afterwards,
		/// because DgvListUpdate clears the selection when the dialog is accepted.
		/// </summary>
		void dgv_CellDoubleClick(object sender, DataGridViewCellEventArgs e) {
			if(0 <= e.RowIndex && 0 <= e.ColumnIndex && dgv.Columns[e.ColumnIndex].Name.Equals(ConstContent)) {
				if(dgv[ConstType, e.RowIndex].Value != null) {
					this.clickedRowIndex = e.RowIndex;
					this.dgv[ConstContent, e.RowIndex].ReadOnly = true;
					this.dgv.CurrentCell = null;
					this.dgv.Rows[e.RowIndex].Selected = true;
					SelectDetailSetting();
					this.dgv.Rows[e.RowIndex].Selected = true;
				}
			}
		}
		
		/// <summary>
		/// Editing control of the Type cell being edited, kept so that its handler can be removed
		/// in dgv_CellEndEdit.
		/// </summary>
		DataGridViewComboBoxEditingControl dgvComboBox;
		/// <summary>
		/// The grid reuses its editing controls, so the Type combo box gets the handler here and
		/// loses it when the edit ends; without that, handlers would pile up on the reused control.
		/// The Content text box gets the web context menu and the bare Link.
		/// </summary>
		void dgv_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e) {
			DataGridView dgv = (DataGridView)sender;
			if(e.Control is DataGridViewComboBoxEditingControl) {
				//コンボボックスセルからのイベント
				if(dgv.CurrentCell.OwningColumn.Name == ConstType) {//Type Column
					dgvComboBox = (DataGridViewComboBoxEditingControl)e.Control;
					dgvComboBox.SelectedIndexChanged += new EventHandler(dgvComboBox_SelectedIndexChanged);
				}			
			} else if(dgv.CurrentCell.OwningColumn.Name.Equals(ConstContent)) {
				DataGridViewTextBoxEditingControl dgvText = (DataGridViewTextBoxEditingControl)e.Control;
				dgvText.ContextMenuStrip = this.contextMenuWeb;
				dgvText.Text = contentList[dgv.CurrentCell.RowIndex].Link;
			}
		}
		
		void dgvComboBox_SelectedIndexChanged(object sender, EventArgs e) {
			DataGridViewComboBoxEditingControl cb = (DataGridViewComboBoxEditingControl)sender;
			int rowIndex = cb.EditingControlRowIndex;
			// A type change resets the time to the new type's default and shows it at once. The
			// drop-down lists only the enabled types, so its position is read through typeTable.
			int typeNo = cb.SelectedIndex < 0 ? -1 : (int)this.typeTable.Rows[cb.SelectedIndex]["Value"];
			// Choosing the same type again changes nothing. Image entries are marked Local, and
			// entries of every other type are not.
			if(contentList[rowIndex].Type != contentList[rowIndex].GetTypeName(typeNo)) {
				contentList[rowIndex].Type = contentList[rowIndex].GetTypeName(typeNo);
				if(contentList[rowIndex].Type == contentList[rowIndex].GetTypeName((int)Content.ContentType.Image)) {
					contentList[rowIndex].Local = true;
				} else {
					contentList[rowIndex].Local = false;
				}
				contentList[rowIndex].Time = lordador_Data.ViewSettings.DefaultTime((Content.ContentType)contentList[rowIndex].TypeNo);
				dgv[ConstTime, rowIndex].Value = contentList[rowIndex].Time.ToString();
				Notify(true);
			}
		}
		
		void dgv_CellEndEdit(object sender, DataGridViewCellEventArgs e) {
			if(dgvComboBox != null) {
				dgvComboBox.SelectedIndexChanged -= new EventHandler(dgvComboBox_SelectedIndexChanged);
				dgvComboBox = null;
			}
		}
		
		/// <summary>
		/// Leaves out the focus rectangle when rows are painted.
		/// </summary>
		void dgv_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e) {
			e.PaintParts &= ~DataGridViewPaintParts.Focus;
		}
		
		int TimeCellDataCheck(DataGridViewCell Cell) {
			return -1;
		}
		
		/// <summary>
		/// Chooses the drop effect from what is dragged and where. A stock item is accepted only on
		/// the Content column (index 2) of a typed row whose type matches: web items on Web rows,
		/// image items on Image rows, and none on Telop or Etc rows. Files are accepted on the
		/// Content column of any typed row, and a dragged entry anywhere on a typed row.
		/// </summary>
		void dgv_DragOver(object sender, DragEventArgs e) {
			Point clientPoint = dgv.PointToClient(new Point(e.X, e.Y));
			HitTestInfo hitInfo = dgv.HitTest(clientPoint.X, clientPoint.Y);
			
			e.Effect = DragDropEffects.None;
			
			if(e.Data.GetDataPresent(typeof(I_Stack))) {
				if(0 <= hitInfo.RowIndex && hitInfo.ColumnIndex == 2) {
					if(dgv[ConstType, hitInfo.RowIndex].Value != null) {
						I_Stack stack = (I_Stack)e.Data.GetData(typeof(I_Stack));
						switch((Content.ContentType)this.contentList[hitInfo.RowIndex].TypeNo) {
							case Content.ContentType.Telop:
								break;
							case Content.ContentType.Web:
								if(stack.StackType == LordadorStackImageType.Web) {
									e.Effect = DragDropEffects.Copy;
								}
								break;
							case Content.ContentType.Image:
								if(stack.StackType == LordadorStackImageType.Image) {
									e.Effect = DragDropEffects.Copy;
								}
								break;
							case Content.ContentType.Etc:
								break;
						}
					}
				}
			} else if(e.Data.GetDataPresent(DataFormats.FileDrop)) {
				if(0 <= hitInfo.RowIndex && hitInfo.ColumnIndex == 2) {
					if(dgv[ConstType, hitInfo.RowIndex].Value != null) {
						e.Effect = DragDropEffects.Copy;
					}
				}
			} else if(e.Data.GetDataPresent(typeof(Content))) {
				if(0 <= hitInfo.RowIndex) {//ArrowIndexが-1は範囲外
					if(dgv[ConstType, hitInfo.RowIndex].Value != null) {
						e.Effect = DragDropEffects.Copy;
					}
				}
			} else {
				e.Effect = DragDropEffects.None;
			}
		}
		
		/// <summary>
		/// Applies a drop. Stock items and files set the target entry's Title and Link in place,
		/// and a dragged entry moves to the target row.
		/// </summary>
		void dgv_DragDrop(object sender, DragEventArgs e) {
			Point clientPoint = dgv.PointToClient(new Point(e.X, e.Y));
			HitTestInfo hitInfo = dgv.HitTest(clientPoint.X, clientPoint.Y);
			
			if(e.Data.GetDataPresent(typeof(I_Stack))) {
				if((e.Effect & DragDropEffects.Copy) == DragDropEffects.Copy) {
					I_Stack stack = (I_Stack)e.Data.GetData(typeof(I_Stack));
					if(0 <= hitInfo.RowIndex && 
					   hitInfo.ColumnIndex == 2 && 
					   dgv[ConstType, hitInfo.RowIndex].Value != null) {
						Content content = contentList[hitInfo.RowIndex];
						content.Title = stack.Title;
						content.Link = stack.Name;
						string convString = string.Empty;
						if(content.Title == string.Empty) {
							convString = content.Link;
						} else {
							convString = content.Title + " - " + content.Link;
						}
						
						// A Content cell in edit mode would overwrite the dropped text when its
						// edit ends. So the edit is cancelled and the cell written under dropMode,
						// which keeps validation and formatting from touching the write.
						if(dgv[ConstContent, hitInfo.RowIndex].IsInEditMode) {
							this.dropMode = true;
							this.dgv.CancelEdit();
							this.dgv.CurrentCell = null;
							this.dgv[ConstContent, hitInfo.RowIndex].Value = convString;
							this.dgv.Rows[hitInfo.RowIndex].Selected = true;
							this.dropMode = false;
						} else {
							dgv[ConstContent, hitInfo.RowIndex].Value = convString;
						}
						Notify(true);
					}
				}
			} else if(e.Data.GetDataPresent(DataFormats.FileDrop)){
				if(0 <= hitInfo.RowIndex && 
				   hitInfo.ColumnIndex == 2 && 
				   dgv[ConstType, hitInfo.RowIndex].Value != null) {
					this.srcMoveRowIndex = hitInfo.RowIndex;
					String[] dropFileNames = (String[])e.Data.GetData(DataFormats.FileDrop, false);
					// Only the last path of a multi-file drop is used. Its file name without
					// extension becomes the title, so "photos/a.png" gives Title "a".
					string dropFilePath = dropFileNames[dropFileNames.Length-1];
					contentList[srcMoveRowIndex].Title = Path.GetFileNameWithoutExtension(dropFilePath);
					contentList[srcMoveRowIndex].Link = dropFilePath;
					this.Notify(true);
					
					if(dgv[ConstContent, hitInfo.RowIndex].IsInEditMode) {
						this.dropMode = true;
						this.dgv.CancelEdit();
						this.dgv.CurrentCell = null;
						this.dgv[ConstContent, hitInfo.RowIndex].Value = dropFilePath;
						this.dgv.Rows[hitInfo.RowIndex].Selected = true;
						this.dropMode = false;
					}
					DgvListUpdate();
					this.Notify(true);
				}
			} else if(e.Data.GetDataPresent(typeof(Content))) {
				// RemoveAt runs before Insert, so the target index applies to the shortened list
				// and the entry lands on the target row: moving A from row 1 to row 3 of A, B, C,
				// D gives B, C, A, D.
				if(0 <= hitInfo.RowIndex) {
					Content srcContent = contentList[this.srcMoveRowIndex];
					contentList.RemoveAt(this.srcMoveRowIndex);
					contentList.Insert(hitInfo.RowIndex, srcContent);
					this.Notify(true);
					DgvListUpdate();
					this.Notify(true);
				}
			}
		}
	}
}
