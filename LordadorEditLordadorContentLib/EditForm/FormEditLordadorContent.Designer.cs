namespace LordadorEditLordadorContentLib.EditForm
{
    partial class FormEditLordadorContent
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormEditLordadorContent));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.toolMain = new System.Windows.Forms.ToolStrip();
            this.toolMain_Close = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolMain_Save = new System.Windows.Forms.ToolStripButton();
            this.textBoxName = new System.Windows.Forms.TextBox();
            this.labelEditName = new System.Windows.Forms.Label();
            this.pictureBoxLayoutView = new System.Windows.Forms.PictureBox();
            this.labelSelectedLayout = new System.Windows.Forms.Label();
            this.textBoxLayoutName = new System.Windows.Forms.TextBox();
            this.panelSelectContent = new System.Windows.Forms.Panel();
            this.lordadorObjectListLayout = new IxreZo.LordadorObjectList();
            this.buttonSelectLayout = new System.Windows.Forms.Button();
            this.panelSelect = new System.Windows.Forms.Panel();
            this.panelSelectLayout = new System.Windows.Forms.Panel();
            this.panelContentView = new System.Windows.Forms.Panel();
            this.dgv = new System.Windows.Forms.DataGridView();
            this.ContentNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ContentType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ContentName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ContentTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.labelSelectContentName = new System.Windows.Forms.Label();
            this.labelSelectContent = new System.Windows.Forms.Label();
            this.comboBoxDisplayArea = new System.Windows.Forms.ComboBox();
            this.labelDisplayArea = new System.Windows.Forms.Label();
            this.lordadorObjectListContent = new IxreZo.LordadorObjectList();
            this.toolMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLayoutView)).BeginInit();
            this.panelSelect.SuspendLayout();
            this.panelSelectLayout.SuspendLayout();
            this.panelContentView.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.SuspendLayout();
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
            this.toolMain.Size = new System.Drawing.Size(1016, 40);
            this.toolMain.TabIndex = 1;
            this.toolMain.Text = "toolStrip1";
            // 
            // toolMain_Close
            // 
            this.toolMain_Close.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolMain_Close.ForeColor = System.Drawing.SystemColors.ControlText;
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
            // textBoxName
            // 
            this.textBoxName.Location = new System.Drawing.Point(211, 55);
            this.textBoxName.Name = "textBoxName";
            this.textBoxName.Size = new System.Drawing.Size(793, 28);
            this.textBoxName.TabIndex = 0;
            this.textBoxName.ModifiedChanged += new System.EventHandler(this.textBoxName_ModifiedChanged);
            // 
            // labelEditName
            // 
            this.labelEditName.AutoSize = true;
            this.labelEditName.Location = new System.Drawing.Point(12, 58);
            this.labelEditName.Name = "labelEditName";
            this.labelEditName.Size = new System.Drawing.Size(63, 21);
            this.labelEditName.TabIndex = 5;
            this.labelEditName.Text = "Name:";
            // 
            // pictureBoxLayoutView
            // 
            this.pictureBoxLayoutView.BackColor = System.Drawing.Color.Black;
            this.pictureBoxLayoutView.Location = new System.Drawing.Point(12, 96);
            this.pictureBoxLayoutView.Name = "pictureBoxLayoutView";
            this.pictureBoxLayoutView.Size = new System.Drawing.Size(400, 300);
            this.pictureBoxLayoutView.TabIndex = 7;
            this.pictureBoxLayoutView.TabStop = false;
            // 
            // labelSelectedLayout
            // 
            this.labelSelectedLayout.AutoSize = true;
            this.labelSelectedLayout.Location = new System.Drawing.Point(3, 0);
            this.labelSelectedLayout.Name = "labelSelectedLayout";
            this.labelSelectedLayout.Size = new System.Drawing.Size(70, 21);
            this.labelSelectedLayout.TabIndex = 8;
            this.labelSelectedLayout.Text = "Layout";
            // 
            // textBoxLayoutName
            // 
            this.textBoxLayoutName.Location = new System.Drawing.Point(7, 24);
            this.textBoxLayoutName.Name = "textBoxLayoutName";
            this.textBoxLayoutName.Size = new System.Drawing.Size(534, 28);
            this.textBoxLayoutName.TabIndex = 1;
            this.textBoxLayoutName.Leave += new System.EventHandler(this.textBoxLayoutName_Leave);
            this.textBoxLayoutName.ModifiedChanged += new System.EventHandler(this.textBoxLayoutName_ModifiedChanged);
            this.textBoxLayoutName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxLayoutName_KeyDown);
            // 
            // panelSelectContent
            // 
            this.panelSelectContent.Location = new System.Drawing.Point(0, 67);
            this.panelSelectContent.Name = "panelSelectContent";
            this.panelSelectContent.Size = new System.Drawing.Size(585, 230);
            this.panelSelectContent.TabIndex = 1;
            // 
            // lordadorObjectListLayout
            // 
            this.lordadorObjectListLayout.Location = new System.Drawing.Point(12, 149);
            this.lordadorObjectListLayout.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.lordadorObjectListLayout.Name = "lordadorObjectListLayout";
            this.lordadorObjectListLayout.Size = new System.Drawing.Size(992, 531);
            this.lordadorObjectListLayout.TabIndex = 12;
            this.lordadorObjectListLayout.Visible = false;
            // 
            // buttonSelectLayout
            // 
            this.buttonSelectLayout.Location = new System.Drawing.Point(541, 24);
            this.buttonSelectLayout.Name = "buttonSelectLayout";
            this.buttonSelectLayout.Size = new System.Drawing.Size(34, 28);
            this.buttonSelectLayout.TabIndex = 2;
            this.buttonSelectLayout.Text = "...";
            this.buttonSelectLayout.UseVisualStyleBackColor = true;
            this.buttonSelectLayout.Click += new System.EventHandler(this.buttonSelectLayout_Click);
            // 
            // panelSelect
            // 
            this.panelSelect.Controls.Add(this.panelSelectLayout);
            this.panelSelect.Controls.Add(this.panelSelectContent);
            this.panelSelect.Location = new System.Drawing.Point(419, 96);
            this.panelSelect.Name = "panelSelect";
            this.panelSelect.Size = new System.Drawing.Size(585, 300);
            this.panelSelect.TabIndex = 11;
            // 
            // panelSelectLayout
            // 
            this.panelSelectLayout.Controls.Add(this.labelSelectedLayout);
            this.panelSelectLayout.Controls.Add(this.buttonSelectLayout);
            this.panelSelectLayout.Controls.Add(this.textBoxLayoutName);
            this.panelSelectLayout.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelSelectLayout.Location = new System.Drawing.Point(0, 0);
            this.panelSelectLayout.Name = "panelSelectLayout";
            this.panelSelectLayout.Size = new System.Drawing.Size(585, 61);
            this.panelSelectLayout.TabIndex = 0;
            // 
            // panelContentView
            // 
            this.panelContentView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelContentView.Controls.Add(this.dgv);
            this.panelContentView.Controls.Add(this.labelSelectContentName);
            this.panelContentView.Controls.Add(this.labelSelectContent);
            this.panelContentView.Controls.Add(this.comboBoxDisplayArea);
            this.panelContentView.Controls.Add(this.labelDisplayArea);
            this.panelContentView.Enabled = false;
            this.panelContentView.Location = new System.Drawing.Point(12, 402);
            this.panelContentView.Name = "panelContentView";
            this.panelContentView.Size = new System.Drawing.Size(992, 277);
            this.panelContentView.TabIndex = 13;
            // 
            // dgv
            // 
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.AllowUserToOrderColumns = true;
            this.dgv.AllowUserToResizeRows = false;
            this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ContentNo,
            this.ContentType,
            this.ContentName,
            this.ContentTime});
            this.dgv.EnableHeadersVisualStyles = false;
            this.dgv.Location = new System.Drawing.Point(7, 75);
            this.dgv.MultiSelect = false;
            this.dgv.Name = "dgv";
            this.dgv.ReadOnly = true;
            this.dgv.RowHeadersVisible = false;
            this.dgv.RowTemplate.Height = 21;
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv.Size = new System.Drawing.Size(974, 197);
            this.dgv.TabIndex = 4;
            this.dgv.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.dgv_RowPrePaint);
            // 
            // ContentNo
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ContentNo.DefaultCellStyle = dataGridViewCellStyle1;
            this.ContentNo.HeaderText = "No";
            this.ContentNo.Name = "ContentNo";
            this.ContentNo.ReadOnly = true;
            this.ContentNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ContentNo.Width = 50;
            // 
            // ContentType
            // 
            this.ContentType.HeaderText = "Type";
            this.ContentType.Name = "ContentType";
            this.ContentType.ReadOnly = true;
            this.ContentType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ContentName
            // 
            this.ContentName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ContentName.HeaderText = "Name";
            this.ContentName.Name = "ContentName";
            this.ContentName.ReadOnly = true;
            this.ContentName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ContentTime
            // 
            this.ContentTime.HeaderText = "Time";
            this.ContentTime.Name = "ContentTime";
            this.ContentTime.ReadOnly = true;
            this.ContentTime.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ContentTime.Width = 125;
            // 
            // labelSelectContentName
            // 
            this.labelSelectContentName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelSelectContentName.Location = new System.Drawing.Point(161, 43);
            this.labelSelectContentName.Name = "labelSelectContentName";
            this.labelSelectContentName.Size = new System.Drawing.Size(820, 29);
            this.labelSelectContentName.TabIndex = 3;
            this.labelSelectContentName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelSelectContent
            // 
            this.labelSelectContent.Location = new System.Drawing.Point(3, 44);
            this.labelSelectContent.Name = "labelSelectContent";
            this.labelSelectContent.Size = new System.Drawing.Size(152, 28);
            this.labelSelectContent.TabIndex = 2;
            this.labelSelectContent.Text = "Select Content";
            this.labelSelectContent.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboBoxDisplayArea
            // 
            this.comboBoxDisplayArea.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDisplayArea.FormattingEnabled = true;
            this.comboBoxDisplayArea.Location = new System.Drawing.Point(161, 7);
            this.comboBoxDisplayArea.Name = "comboBoxDisplayArea";
            this.comboBoxDisplayArea.Size = new System.Drawing.Size(238, 29);
            this.comboBoxDisplayArea.TabIndex = 3;
            this.comboBoxDisplayArea.SelectedIndexChanged += new System.EventHandler(this.comboBoxDisplayArea_SelectedIndexChanged);
            // 
            // labelDisplayArea
            // 
            this.labelDisplayArea.Location = new System.Drawing.Point(3, 6);
            this.labelDisplayArea.Name = "labelDisplayArea";
            this.labelDisplayArea.Size = new System.Drawing.Size(152, 29);
            this.labelDisplayArea.TabIndex = 0;
            this.labelDisplayArea.Text = "Display Area";
            this.labelDisplayArea.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lordadorObjectListContent
            // 
            this.lordadorObjectListContent.Location = new System.Drawing.Point(12, 163);
            this.lordadorObjectListContent.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.lordadorObjectListContent.Name = "lordadorObjectListContent";
            this.lordadorObjectListContent.Size = new System.Drawing.Size(992, 517);
            this.lordadorObjectListContent.TabIndex = 14;
            this.lordadorObjectListContent.Visible = false;
            // 
            // FormEditLordadorContent
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(11F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1016, 691);
            this.ControlBox = false;
            this.Controls.Add(this.panelContentView);
            this.Controls.Add(this.panelSelect);
            this.Controls.Add(this.pictureBoxLayoutView);
            this.Controls.Add(this.textBoxName);
            this.Controls.Add(this.labelEditName);
            this.Controls.Add(this.toolMain);
            this.Controls.Add(this.lordadorObjectListLayout);
            this.Controls.Add(this.lordadorObjectListContent);
            this.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.Name = "FormEditLordadorContent";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Load += new System.EventHandler(this.FormEditLordadorContent_Load);
            this.toolMain.ResumeLayout(false);
            this.toolMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLayoutView)).EndInit();
            this.panelSelect.ResumeLayout(false);
            this.panelSelectLayout.ResumeLayout(false);
            this.panelSelectLayout.PerformLayout();
            this.panelContentView.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolStrip toolMain;
        private System.Windows.Forms.ToolStripButton toolMain_Close;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolMain_Save;
        private System.Windows.Forms.TextBox textBoxName;
        private System.Windows.Forms.Label labelEditName;
        private System.Windows.Forms.PictureBox pictureBoxLayoutView;
        private System.Windows.Forms.Label labelSelectedLayout;
        private System.Windows.Forms.TextBox textBoxLayoutName;
        private System.Windows.Forms.Panel panelSelectContent;
        private System.Windows.Forms.Button buttonSelectLayout;
        private System.Windows.Forms.Panel panelSelect;
        private System.Windows.Forms.Panel panelSelectLayout;
        private IxreZo.LordadorObjectList lordadorObjectListLayout;
        private System.Windows.Forms.Panel panelContentView;
        private System.Windows.Forms.DataGridView dgv;
        private System.Windows.Forms.Label labelSelectContentName;
        private System.Windows.Forms.Label labelSelectContent;
        private System.Windows.Forms.ComboBox comboBoxDisplayArea;
        private System.Windows.Forms.Label labelDisplayArea;
        private IxreZo.LordadorObjectList lordadorObjectListContent;
        private System.Windows.Forms.DataGridViewTextBoxColumn ContentNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn ContentType;
        private System.Windows.Forms.DataGridViewTextBoxColumn ContentName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ContentTime;
    }
}
