namespace GalleTec.EditForm
{
    partial class FormEditProgram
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
        #region Components Designer generated codes

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormEditProgram));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.textBoxName = new System.Windows.Forms.TextBox();
            this.labelEditName = new System.Windows.Forms.Label();
            this.toolMain = new System.Windows.Forms.ToolStrip();
            this.toolMain_Close = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolMain_Save = new System.Windows.Forms.ToolStripButton();
            this.dgvSrc = new System.Windows.Forms.DataGridView();
            this.srcNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.srcName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvDst = new System.Windows.Forms.DataGridView();
            this.dstNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dstName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dstTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.cancelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.labelLordadorContentList = new System.Windows.Forms.Label();
            this.labelProgramItem = new System.Windows.Forms.Label();
            this.labelDisplayTime = new System.Windows.Forms.Label();
            this.labelTotalDisplayTime = new System.Windows.Forms.Label();
            this.toolMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSrc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDst)).BeginInit();
            this.contextMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // textBoxName
            // 
            this.textBoxName.Location = new System.Drawing.Point(124, 51);
            this.textBoxName.Name = "textBoxName";
            this.textBoxName.Size = new System.Drawing.Size(882, 28);
            this.textBoxName.TabIndex = 9;
            this.textBoxName.ModifiedChanged += new System.EventHandler(this.textBoxName_ModifiedChanged);
            // 
            // labelEditName
            // 
            this.labelEditName.AutoSize = true;
            this.labelEditName.Location = new System.Drawing.Point(12, 54);
            this.labelEditName.Name = "labelEditName";
            this.labelEditName.Size = new System.Drawing.Size(63, 21);
            this.labelEditName.TabIndex = 8;
            this.labelEditName.Text = "Name:";
            // 
            // toolMain
            // 
            this.toolMain.AutoSize = false;
            this.toolMain.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.toolMain.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolMain_Close,
            this.toolStripSeparator1,
            this.toolMain_Save});
            this.toolMain.Location = new System.Drawing.Point(0, 0);
            this.toolMain.Name = "toolMain";
            this.toolMain.Size = new System.Drawing.Size(1018, 40);
            this.toolMain.TabIndex = 7;
            this.toolMain.Text = "toolStrip1";
            // 
            // toolMain_Close
            // 
            this.toolMain_Close.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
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
            this.toolMain_Save.Image = ((System.Drawing.Image)(resources.GetObject("toolMain_Save.Image")));
            this.toolMain_Save.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolMain_Save.Name = "toolMain_Save";
            this.toolMain_Save.Size = new System.Drawing.Size(62, 37);
            this.toolMain_Save.Text = "Save";
            this.toolMain_Save.Click += new System.EventHandler(this.toolMain_Save_Click);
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
            this.dgvSrc.Location = new System.Drawing.Point(16, 106);
            this.dgvSrc.Name = "dgvSrc";
            this.dgvSrc.ReadOnly = true;
            this.dgvSrc.RowHeadersVisible = false;
            this.dgvSrc.RowTemplate.Height = 21;
            this.dgvSrc.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvSrc.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSrc.Size = new System.Drawing.Size(429, 552);
            this.dgvSrc.TabIndex = 10;
            this.dgvSrc.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvSrc_CellMouseDown);
            this.dgvSrc.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.dgvSrc_RowPrePaint);
            this.dgvSrc.CellMouseMove += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvSrc_CellMouseMove);
            this.dgvSrc.CellMouseUp += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvSrc_CellMouseUp);
            // 
            // srcNo
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.srcNo.DefaultCellStyle = dataGridViewCellStyle1;
            this.srcNo.Frozen = true;
            this.srcNo.HeaderText = "No";
            this.srcNo.Name = "srcNo";
            this.srcNo.ReadOnly = true;
            this.srcNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.srcNo.Width = 50;
            // 
            // srcName
            // 
            this.srcName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.srcName.HeaderText = "Name";
            this.srcName.Name = "srcName";
            this.srcName.ReadOnly = true;
            // 
            // dgvDst
            // 
            this.dgvDst.AllowDrop = true;
            this.dgvDst.AllowUserToAddRows = false;
            this.dgvDst.AllowUserToDeleteRows = false;
            this.dgvDst.AllowUserToResizeColumns = false;
            this.dgvDst.AllowUserToResizeRows = false;
            this.dgvDst.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvDst.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDst.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dstNo,
            this.dstName,
            this.dstTime});
            this.dgvDst.ContextMenuStrip = this.contextMenuStrip;
            this.dgvDst.EnableHeadersVisualStyles = false;
            this.dgvDst.Location = new System.Drawing.Point(450, 106);
            this.dgvDst.MultiSelect = false;
            this.dgvDst.Name = "dgvDst";
            this.dgvDst.RowHeadersVisible = false;
            this.dgvDst.RowTemplate.Height = 21;
            this.dgvDst.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvDst.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDst.Size = new System.Drawing.Size(556, 552);
            this.dgvDst.TabIndex = 11;
            this.dgvDst.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvDst_CellMouseDown);
            this.dgvDst.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.dgvDst_RowPrePaint);
            this.dgvDst.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvDst_CellFormatting);
            this.dgvDst.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dgvDst_CellValidating);
            this.dgvDst.DragEnter += new System.Windows.Forms.DragEventHandler(this.dgvDst_DragEnter);
            this.dgvDst.DragDrop += new System.Windows.Forms.DragEventHandler(this.dgvDst_DragDrop);
            this.dgvDst.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDst_CellEnter);
            // 
            // dstNo
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dstNo.DefaultCellStyle = dataGridViewCellStyle2;
            this.dstNo.Frozen = true;
            this.dstNo.HeaderText = "No";
            this.dstNo.Name = "dstNo";
            this.dstNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dstNo.Width = 50;
            // 
            // dstName
            // 
            this.dstName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dstName.HeaderText = "Name";
            this.dstName.Name = "dstName";
            // 
            // dstTime
            // 
            this.dstTime.HeaderText = "Time";
            this.dstTime.MaxInputLength = 8;
            this.dstTime.Name = "dstTime";
            this.dstTime.Width = 125;
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.deleteToolStripMenuItem,
            this.toolStripSeparator2,
            this.cancelToolStripMenuItem});
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.Size = new System.Drawing.Size(142, 62);
            this.contextMenuStrip.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip_Opening);
            // 
            // deleteToolStripMenuItem
            // 
            this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
            this.deleteToolStripMenuItem.Size = new System.Drawing.Size(141, 26);
            this.deleteToolStripMenuItem.Text = "Delete";
            this.deleteToolStripMenuItem.Click += new System.EventHandler(this.deleteToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(138, 6);
            // 
            // cancelToolStripMenuItem
            // 
            this.cancelToolStripMenuItem.Name = "cancelToolStripMenuItem";
            this.cancelToolStripMenuItem.Size = new System.Drawing.Size(141, 26);
            this.cancelToolStripMenuItem.Text = "Cancel";
            this.cancelToolStripMenuItem.Click += new System.EventHandler(this.cancelToolStripMenuItem_Click);
            // 
            // labelLordadorContentList
            // 
            this.labelLordadorContentList.AutoSize = true;
            this.labelLordadorContentList.Location = new System.Drawing.Point(12, 82);
            this.labelLordadorContentList.Name = "labelLordadorContentList";
            this.labelLordadorContentList.Size = new System.Drawing.Size(180, 21);
            this.labelLordadorContentList.TabIndex = 12;
            this.labelLordadorContentList.Text = "LordadorContent List";
            // 
            // labelProgramItem
            // 
            this.labelProgramItem.AutoSize = true;
            this.labelProgramItem.Location = new System.Drawing.Point(446, 82);
            this.labelProgramItem.Name = "labelProgramItem";
            this.labelProgramItem.Size = new System.Drawing.Size(127, 21);
            this.labelProgramItem.TabIndex = 13;
            this.labelProgramItem.Text = "Program Item";
            // 
            // labelDisplayTime
            // 
            this.labelDisplayTime.AutoSize = true;
            this.labelDisplayTime.Location = new System.Drawing.Point(729, 661);
            this.labelDisplayTime.Name = "labelDisplayTime";
            this.labelDisplayTime.Size = new System.Drawing.Size(124, 21);
            this.labelDisplayTime.TabIndex = 14;
            this.labelDisplayTime.Text = "Display Time:";
            // 
            // labelTotalDisplayTime
            // 
            this.labelTotalDisplayTime.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelTotalDisplayTime.Location = new System.Drawing.Point(894, 661);
            this.labelTotalDisplayTime.Name = "labelTotalDisplayTime";
            this.labelTotalDisplayTime.Size = new System.Drawing.Size(94, 21);
            this.labelTotalDisplayTime.TabIndex = 15;
            this.labelTotalDisplayTime.Text = "00:00:00";
            // 
            // FormEditProgram
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(11F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1018, 691);
            this.ControlBox = false;
            this.Controls.Add(this.labelProgramItem);
            this.Controls.Add(this.labelTotalDisplayTime);
            this.Controls.Add(this.labelDisplayTime);
            this.Controls.Add(this.labelLordadorContentList);
            this.Controls.Add(this.dgvDst);
            this.Controls.Add(this.dgvSrc);
            this.Controls.Add(this.textBoxName);
            this.Controls.Add(this.labelEditName);
            this.Controls.Add(this.toolMain);
            this.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.Name = "FormEditProgram";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Load += new System.EventHandler(this.FormEditProgram_Load);
            this.toolMain.ResumeLayout(false);
            this.toolMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSrc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDst)).EndInit();
            this.contextMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.TextBox textBoxName;
        private System.Windows.Forms.Label labelEditName;
        private System.Windows.Forms.ToolStrip toolMain;
        private System.Windows.Forms.ToolStripButton toolMain_Close;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolMain_Save;
        private System.Windows.Forms.DataGridView dgvSrc;
        private System.Windows.Forms.DataGridView dgvDst;
        private System.Windows.Forms.DataGridViewTextBoxColumn srcNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn srcName;
        private System.Windows.Forms.DataGridViewTextBoxColumn dstNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dstName;
        private System.Windows.Forms.DataGridViewTextBoxColumn dstTime;
        private System.Windows.Forms.Label labelLordadorContentList;
        private System.Windows.Forms.Label labelProgramItem;
        private System.Windows.Forms.Label labelDisplayTime;
        private System.Windows.Forms.Label labelTotalDisplayTime;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem deleteToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem cancelToolStripMenuItem;
    }
}
