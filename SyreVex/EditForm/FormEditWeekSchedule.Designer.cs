namespace SyreVex.EditForm
{
    partial class FormEditWeekSchedule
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormEditWeekSchedule));
            this.toolMain = new System.Windows.Forms.ToolStrip();
            this.toolMain_Close = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolMain_Save = new System.Windows.Forms.ToolStripButton();
            this.textBoxName = new System.Windows.Forms.TextBox();
            this.labelEditName = new System.Windows.Forms.Label();
            this.dgvSrc = new System.Windows.Forms.DataGridView();
            this.srcNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.srcName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.labelProgramScheduleList = new System.Windows.Forms.Label();
            this.labelWeekSchedule = new System.Windows.Forms.Label();
            this.weekTable = new ZalbeLor.LordadorWeekTable();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.contextMenuStrip_Delete = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.contextMenuStrip_Contents = new System.Windows.Forms.ToolStripMenuItem();
            this.lordadorTreeView = new LordadorTreeViewLib.LordadorTreeView(this.components);
            this.toolMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSrc)).BeginInit();
            this.contextMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolMain
            // 
            this.toolMain.AutoSize = false;
            this.toolMain.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.toolMain.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolMain_Close,
            this.toolStripSeparator1,
            this.toolMain_Save});
            this.toolMain.Location = new System.Drawing.Point(0, 0);
            this.toolMain.Name = "toolMain";
            this.toolMain.Size = new System.Drawing.Size(1018, 40);
            this.toolMain.TabIndex = 0;
            this.toolMain.Text = "toolStrip1";
            // 
            // toolMain_Close
            // 
            this.toolMain_Close.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolMain_Close.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.toolMain_Close.Image = ((System.Drawing.Image)(resources.GetObject("toolMain_Close.Image")));
            this.toolMain_Close.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolMain_Close.Name = "toolMain_Close";
            this.toolMain_Close.Size = new System.Drawing.Size(69, 37);
            this.toolMain_Close.Text = "Close";
            this.toolMain_Close.Click += new System.EventHandler(this.toolMain_Close_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 40);
            // 
            // toolMain_Save
            // 
            this.toolMain_Save.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolMain_Save.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.toolMain_Save.Image = ((System.Drawing.Image)(resources.GetObject("toolMain_Save.Image")));
            this.toolMain_Save.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolMain_Save.Name = "toolMain_Save";
            this.toolMain_Save.Size = new System.Drawing.Size(62, 37);
            this.toolMain_Save.Text = "Save";
            this.toolMain_Save.ToolTipText = "Save";
            this.toolMain_Save.Click += new System.EventHandler(this.toolMain_Save_Click);
            // 
            // textBoxName
            // 
            this.textBoxName.Location = new System.Drawing.Point(155, 51);
            this.textBoxName.Name = "textBoxName";
            this.textBoxName.Size = new System.Drawing.Size(851, 28);
            this.textBoxName.TabIndex = 14;
            this.textBoxName.ModifiedChanged += new System.EventHandler(this.textBoxName_ModifiedChanged);
            // 
            // labelEditName
            // 
            this.labelEditName.AutoSize = true;
            this.labelEditName.Location = new System.Drawing.Point(12, 54);
            this.labelEditName.Name = "labelEditName";
            this.labelEditName.Size = new System.Drawing.Size(63, 21);
            this.labelEditName.TabIndex = 13;
            this.labelEditName.Text = "Name:";
            // 
            // dgvSrc
            // 
            this.dgvSrc.AllowUserToAddRows = false;
            this.dgvSrc.AllowUserToDeleteRows = false;
            this.dgvSrc.AllowUserToResizeColumns = false;
            this.dgvSrc.AllowUserToResizeRows = false;
            this.dgvSrc.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvSrc.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSrc.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.srcNo,
            this.srcName});
            this.dgvSrc.EnableHeadersVisualStyles = false;
            this.dgvSrc.Location = new System.Drawing.Point(16, 110);
            this.dgvSrc.MultiSelect = false;
            this.dgvSrc.Name = "dgvSrc";
            this.dgvSrc.ReadOnly = true;
            this.dgvSrc.RowHeadersVisible = false;
            this.dgvSrc.RowTemplate.Height = 21;
            this.dgvSrc.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvSrc.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSrc.Size = new System.Drawing.Size(533, 569);
            this.dgvSrc.TabIndex = 16;
            this.dgvSrc.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvSrc_CellMouseDown);
            this.dgvSrc.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.dgvSrc_RowPrePaint);
            this.dgvSrc.CellMouseMove += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvSrc_CellMouseMove);
            this.dgvSrc.CellMouseUp += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvSrc_CellMouseUp);
            // 
            // srcNo
            // 
            this.srcNo.HeaderText = "No";
            this.srcNo.Name = ConstSrcNo;
            this.srcNo.ReadOnly = true;
            this.srcNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.srcNo.Width = 50;
            // 
            // srcName
            // 
            this.srcName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.srcName.HeaderText = "Name";
            this.srcName.Name = ConstSrcName;
            this.srcName.ReadOnly = true;
            // 
            // labelProgramScheduleList
            // 
            this.labelProgramScheduleList.AutoSize = true;
            this.labelProgramScheduleList.Location = new System.Drawing.Point(12, 86);
            this.labelProgramScheduleList.Name = "labelProgramScheduleList";
            this.labelProgramScheduleList.Size = new System.Drawing.Size(209, 21);
            this.labelProgramScheduleList.TabIndex = 15;
            this.labelProgramScheduleList.Text = "Program Schedule List";
            // 
            // labelWeekSchedule
            // 
            this.labelWeekSchedule.AutoSize = true;
            this.labelWeekSchedule.Location = new System.Drawing.Point(555, 86);
            this.labelWeekSchedule.Name = "labelWeekSchedule";
            this.labelWeekSchedule.Size = new System.Drawing.Size(146, 21);
            this.labelWeekSchedule.TabIndex = 17;
            this.labelWeekSchedule.Text = "Week Schedule";
            // 
            // weekTable
            // 
            this.weekTable.AllowDrop = true;
            this.weekTable.Location = new System.Drawing.Point(559, 110);
            this.weekTable.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.weekTable.Name = "weekTable";
            this.weekTable.Size = new System.Drawing.Size(444, 569);
            this.weekTable.TabIndex = 18;
            this.weekTable.Changed += new ZalbeLor.eventLordadorWeekTableChanged(this.weekTable_Changed);
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.contextMenuStrip_Delete,
            this.toolStripSeparator2,
            this.contextMenuStrip_Contents});
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.Size = new System.Drawing.Size(163, 62);
            // 
            // contextMenuStrip_Delete
            // 
            this.contextMenuStrip_Delete.Name = "contextMenuStrip_Delete";
            this.contextMenuStrip_Delete.Size = new System.Drawing.Size(162, 26);
            this.contextMenuStrip_Delete.Text = "Delete";
            this.contextMenuStrip_Delete.Click += new System.EventHandler(this.contextMenuStrip_Delete_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(159, 6);
            this.toolStripSeparator2.Visible = false;
            // 
            // contextMenuStrip_Contents
            // 
            this.contextMenuStrip_Contents.Name = "contextMenuStrip_Contents";
            this.contextMenuStrip_Contents.Size = new System.Drawing.Size(162, 26);
            this.contextMenuStrip_Contents.Text = "Contents";
            this.contextMenuStrip_Contents.Visible = false;
            this.contextMenuStrip_Contents.Click += new System.EventHandler(this.contextMenuStrip_Contents_Click);
            // 
            // FormEditWeekSchedule
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(11F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1018, 691);
            this.ControlBox = false;
            this.Controls.Add(this.weekTable);
            this.Controls.Add(this.labelWeekSchedule);
            this.Controls.Add(this.dgvSrc);
            this.Controls.Add(this.labelProgramScheduleList);
            this.Controls.Add(this.textBoxName);
            this.Controls.Add(this.labelEditName);
            this.Controls.Add(this.toolMain);
            this.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.Name = "FormEditWeekSchedule";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.FormEditWeekSchedule_Load);
            this.toolMain.ResumeLayout(false);
            this.toolMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSrc)).EndInit();
            this.contextMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolMain;
        private System.Windows.Forms.ToolStripButton toolMain_Close;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolMain_Save;
        private System.Windows.Forms.TextBox textBoxName;
        private System.Windows.Forms.Label labelEditName;
        private System.Windows.Forms.DataGridView dgvSrc;
        private System.Windows.Forms.DataGridViewTextBoxColumn srcNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn srcName;
        private System.Windows.Forms.Label labelProgramScheduleList;
        private System.Windows.Forms.Label labelWeekSchedule;
        private ZalbeLor.LordadorWeekTable weekTable;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem contextMenuStrip_Delete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem contextMenuStrip_Contents;
        private LordadorTreeViewLib.LordadorTreeView lordadorTreeView;
    }
}
