namespace SelviVio.PanelForm
{
	partial class FormEditPanel
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows フォーム デザイナで生成されたコード

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormEditPanel));
			this.imageList = new System.Windows.Forms.ImageList(this.components);
			this.labelMyNameIs = new System.Windows.Forms.Label();
			this.lordadorSound = new IxdeVo.LordadorSound(this.components);
			this.lordadorObjectList = new IxreZo.LordadorObjectList();
			this.lordadorEditContent = new QuaraVo.LordadorEditContent(this.components);
			this.lordadorEditLayout = new RallaBex.LordadorEditLayout(this.components);
			this.lordadorEditLordadorContent = new LordadorEditLordadorContentLib.LordadorEditLordadorContent(this.components);
			this.lordadorEditProgram = new GalleTec.LordadorEditProgram(this.components);
			this.lordadorEditProgramSchedule = new GalmeBex.LordadorEditProgramSchedule(this.components);
			this.backgroundWorkerCopy = new System.ComponentModel.BackgroundWorker();
			this.toolMain = new System.Windows.Forms.ToolStrip();
			this.toolMain_Close = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.toolMain_Content = new System.Windows.Forms.ToolStripButton();
			this.toolMain_Layout = new System.Windows.Forms.ToolStripButton();
			this.toolMain_LordadorContent = new System.Windows.Forms.ToolStripButton();
			this.toolMain_Program = new System.Windows.Forms.ToolStripButton();
			this.toolMain_ProgramSchedule = new System.Windows.Forms.ToolStripButton();
			this.toolMain_WeekSchedule = new System.Windows.Forms.ToolStripButton();
			this.toolMain_ExecuteLevel = new System.Windows.Forms.ToolStripLabel();
			this.toolMain_Setting = new System.Windows.Forms.ToolStripButton();
			this.toolMain_List = new System.Windows.Forms.ToolStripButton();
			this.lordadorEditWeekSchedule = new SyreVex.LordadorEditWeekSchedule(this.components);
			this.lordadorTreeView = new LordadorTreeViewLib.LordadorTreeView(this.components);
			this.toolMain.SuspendLayout();
			this.SuspendLayout();
			// 
			// imageList
			// 
			this.imageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
			this.imageList.ImageSize = new System.Drawing.Size(32, 32);
			this.imageList.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// labelMyNameIs
			// 
			this.labelMyNameIs.Dock = System.Windows.Forms.DockStyle.Top;
			this.labelMyNameIs.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelMyNameIs.Location = new System.Drawing.Point(0, 0);
			this.labelMyNameIs.Name = "labelMyNameIs";
			this.labelMyNameIs.Size = new System.Drawing.Size(1018, 26);
			this.labelMyNameIs.TabIndex = 4;
			this.labelMyNameIs.Text = "label1";
			this.labelMyNameIs.MouseLeave += new System.EventHandler(this.labelMyNameIs_MouseLeave);
			this.labelMyNameIs.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labelMyNameIs_MouseDown);
			this.labelMyNameIs.MouseMove += new System.Windows.Forms.MouseEventHandler(this.labelMyNameIs_MouseMove);
			this.labelMyNameIs.MouseEnter += new System.EventHandler(this.labelMyNameIs_MouseEnter);
			this.labelMyNameIs.MouseHover += new System.EventHandler(this.labelMyNameIs_MouseHover);
			// 
			// lordadorObjectList
			// 
			this.lordadorObjectList.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lordadorObjectList.Location = new System.Drawing.Point(0, 64);
			this.lordadorObjectList.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
			this.lordadorObjectList.Name = "lordadorObjectList";
			this.lordadorObjectList.Size = new System.Drawing.Size(1018, 698);
			this.lordadorObjectList.TabIndex = 3;
			// 
			// backgroundWorkerCopy
			// 
			this.backgroundWorkerCopy.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerCopy_DoWork);
			this.backgroundWorkerCopy.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerCopy_RunWorkerCompleted);
			// 
			// toolMain
			// 
			this.toolMain.AutoSize = false;
			this.toolMain.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.toolMain.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.toolMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.toolMain_Close,
				this.toolStripSeparator2,
				this.toolMain_Content,
				this.toolMain_Layout,
				this.toolMain_LordadorContent,
				this.toolMain_Program,
				this.toolMain_ProgramSchedule,
				this.toolMain_WeekSchedule,
				this.toolMain_ExecuteLevel,
				this.toolMain_Setting,
				this.toolMain_List});
			this.toolMain.Location = new System.Drawing.Point(0, 26);
			this.toolMain.Name = "toolMain";
			this.toolMain.Size = new System.Drawing.Size(1018, 38);
			this.toolMain.TabIndex = 5;
			this.toolMain.Text = "toolStrip1";
			// 
			// toolMain_Close
			// 
			this.toolMain_Close.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolMain_Close.Image = ((System.Drawing.Image)(resources.GetObject("toolMain_Close.Image")));
			this.toolMain_Close.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolMain_Close.Name = "toolMain_Close";
			this.toolMain_Close.Size = new System.Drawing.Size(75, 35);
			this.toolMain_Close.Text = "Close";
			this.toolMain_Close.Click += new System.EventHandler(this.toolMain_Close_Click);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(6, 38);
			// 
			// toolMain_Content
			// 
			this.toolMain_Content.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolMain_Content.Image = ((System.Drawing.Image)(resources.GetObject("toolMain_Content.Image")));
			this.toolMain_Content.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolMain_Content.Name = "toolMain_Content";
			this.toolMain_Content.Size = new System.Drawing.Size(31, 35);
			this.toolMain_Content.Text = "C";
			this.toolMain_Content.Click += new System.EventHandler(this.toolMain_Content_Click);
			// 
			// toolMain_Layout
			// 
			this.toolMain_Layout.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolMain_Layout.Image = ((System.Drawing.Image)(resources.GetObject("toolMain_Layout.Image")));
			this.toolMain_Layout.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolMain_Layout.Name = "toolMain_Layout";
			this.toolMain_Layout.Size = new System.Drawing.Size(28, 35);
			this.toolMain_Layout.Text = "L";
			this.toolMain_Layout.Click += new System.EventHandler(this.toolMain_Layout_Click);
			// 
			// toolMain_LordadorContent
			// 
			this.toolMain_LordadorContent.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolMain_LordadorContent.Image = ((System.Drawing.Image)(resources.GetObject("toolMain_LordadorContent.Image")));
			this.toolMain_LordadorContent.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolMain_LordadorContent.Name = "toolMain_LordadorContent";
			this.toolMain_LordadorContent.Size = new System.Drawing.Size(48, 35);
			this.toolMain_LordadorContent.Text = "CC";
			this.toolMain_LordadorContent.Click += new System.EventHandler(this.toolMain_LordadorContent_Click);
			// 
			// toolMain_Program
			// 
			this.toolMain_Program.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolMain_Program.Image = ((System.Drawing.Image)(resources.GetObject("toolMain_Program.Image")));
			this.toolMain_Program.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolMain_Program.Name = "toolMain_Program";
			this.toolMain_Program.Size = new System.Drawing.Size(30, 35);
			this.toolMain_Program.Text = "P";
			this.toolMain_Program.Click += new System.EventHandler(this.toolMain_Program_Click);
			// 
			// toolMain_ProgramSchedule
			// 
			this.toolMain_ProgramSchedule.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolMain_ProgramSchedule.Image = ((System.Drawing.Image)(resources.GetObject("toolMain_ProgramSchedule.Image")));
			this.toolMain_ProgramSchedule.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolMain_ProgramSchedule.Name = "toolMain_ProgramSchedule";
			this.toolMain_ProgramSchedule.Size = new System.Drawing.Size(45, 35);
			this.toolMain_ProgramSchedule.Text = "PS";
			this.toolMain_ProgramSchedule.Click += new System.EventHandler(this.toolMain_ProgramSchedule_Click);
			// 
			// toolMain_WeekSchedule
			// 
			this.toolMain_WeekSchedule.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolMain_WeekSchedule.Image = ((System.Drawing.Image)(resources.GetObject("toolMain_WeekSchedule.Image")));
			this.toolMain_WeekSchedule.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolMain_WeekSchedule.Name = "toolMain_WeekSchedule";
			this.toolMain_WeekSchedule.Size = new System.Drawing.Size(48, 35);
			this.toolMain_WeekSchedule.Text = "WS";
			this.toolMain_WeekSchedule.Click += new System.EventHandler(this.toolMain_WeekSchedule_Click);
			// 
			// toolMain_ExecuteLevel
			// 
			this.toolMain_ExecuteLevel.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.toolMain_ExecuteLevel.Name = "toolMain_ExecuteLevel";
			this.toolMain_ExecuteLevel.Size = new System.Drawing.Size(36, 35);
			this.toolMain_ExecuteLevel.Text = "Lv";
			// 
			// toolMain_Setting
			// 
			this.toolMain_Setting.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.toolMain_Setting.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolMain_Setting.Image = ((System.Drawing.Image)(resources.GetObject("toolMain_Setting.Image")));
			this.toolMain_Setting.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolMain_Setting.Name = "toolMain_Setting";
			this.toolMain_Setting.Size = new System.Drawing.Size(42, 35);
			this.toolMain_Setting.Text = "Se";
			this.toolMain_Setting.Click += new System.EventHandler(this.toolMain_Setting_Click);
			// 
			// toolMain_List
			// 
			this.toolMain_List.CheckOnClick = true;
			this.toolMain_List.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolMain_List.Image = ((System.Drawing.Image)(resources.GetObject("toolMain_List.Image")));
			this.toolMain_List.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolMain_List.Name = "toolMain_List";
			this.toolMain_List.Size = new System.Drawing.Size(55, 35);
			this.toolMain_List.Text = "List";
			this.toolMain_List.Click += new System.EventHandler(this.toolMain_List_Click);
			// 
			// lordadorTreeView
			// 
			this.lordadorTreeView.TreeDoubleClick += new LordadorTreeViewLib.eventLordadorTreeViewDoubleClick(this.lordadorTreeView_TreeDoubleClick);
			// 
			// FormEditPanel
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(11F, 21F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1018, 762);
			this.ControlBox = false;
			this.Controls.Add(this.lordadorObjectList);
			this.Controls.Add(this.toolMain);
			this.Controls.Add(this.labelMyNameIs);
			this.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
			this.Name = "FormEditPanel";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Load += new System.EventHandler(this.FormEditPanel_Load);
			this.toolMain.ResumeLayout(false);
			this.toolMain.PerformLayout();
			this.ResumeLayout(false);
		}

		#endregion

		private System.Windows.Forms.ImageList imageList;
		private IxreZo.LordadorObjectList lordadorObjectList;
		private System.Windows.Forms.Label labelMyNameIs;
		private QuaraVo.LordadorEditContent lordadorEditContent;
		private RallaBex.LordadorEditLayout lordadorEditLayout;
		private LordadorEditLordadorContentLib.LordadorEditLordadorContent lordadorEditLordadorContent;
		private GalleTec.LordadorEditProgram lordadorEditProgram;
		private GalmeBex.LordadorEditProgramSchedule lordadorEditProgramSchedule;
		private IxdeVo.LordadorSound lordadorSound;
		private System.ComponentModel.BackgroundWorker backgroundWorkerCopy;
		private System.Windows.Forms.ToolStrip toolMain;
		private System.Windows.Forms.ToolStripButton toolMain_Close;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripButton toolMain_Content;
		private System.Windows.Forms.ToolStripButton toolMain_Layout;
		private System.Windows.Forms.ToolStripButton toolMain_LordadorContent;
		private System.Windows.Forms.ToolStripButton toolMain_Program;
		private System.Windows.Forms.ToolStripButton toolMain_ProgramSchedule;
		private System.Windows.Forms.ToolStripButton toolMain_WeekSchedule;
		private System.Windows.Forms.ToolStripLabel toolMain_ExecuteLevel;
		private System.Windows.Forms.ToolStripButton toolMain_Setting;
		private SyreVex.LordadorEditWeekSchedule lordadorEditWeekSchedule;
		private LordadorTreeViewLib.LordadorTreeView lordadorTreeView;
		private System.Windows.Forms.ToolStripButton toolMain_List;
	}
}
