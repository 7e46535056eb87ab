namespace GalmeBex.EditForm {
	partial class FormEditProgramSchedule {
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormEditProgramSchedule));
			this.textBoxName = new System.Windows.Forms.TextBox();
			this.labelEditName = new System.Windows.Forms.Label();
			this.toolMain = new System.Windows.Forms.ToolStrip();
			this.toolMain_Close = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.toolMain_Save = new System.Windows.Forms.ToolStripButton();
			this.labelProgramList = new System.Windows.Forms.Label();
			this.dgvSrc = new System.Windows.Forms.DataGridView();
			this.srcNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.srcName = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.labelProgramSchedule = new System.Windows.Forms.Label();
			this.buttonReduce = new System.Windows.Forms.Button();
			this.buttonSpread = new System.Windows.Forms.Button();
			this.lordadorTimeTable = new WelriZo.LordadorTimeTable();
			this.toolMain.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvSrc)).BeginInit();
			this.SuspendLayout();
			// 
			// textBoxName
			// 
			this.textBoxName.Location = new System.Drawing.Point(143, 51);
			this.textBoxName.Name = "textBoxName";
			this.textBoxName.Size = new System.Drawing.Size(863, 28);
			this.textBoxName.TabIndex = 12;
			this.textBoxName.ModifiedChanged += new System.EventHandler(this.textBoxName_ModifiedChanged);
			// 
			// labelEditName
			// 
			this.labelEditName.AutoSize = true;
			this.labelEditName.Location = new System.Drawing.Point(12, 54);
			this.labelEditName.Name = "labelEditName";
			this.labelEditName.Size = new System.Drawing.Size(63, 21);
			this.labelEditName.TabIndex = 11;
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
			this.toolMain.TabIndex = 10;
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
			// labelProgramList
			// 
			this.labelProgramList.AutoSize = true;
			this.labelProgramList.Location = new System.Drawing.Point(15, 86);
			this.labelProgramList.Name = "labelProgramList";
			this.labelProgramList.Size = new System.Drawing.Size(121, 21);
			this.labelProgramList.TabIndex = 13;
			this.labelProgramList.Text = "Program List";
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
			this.dgvSrc.Location = new System.Drawing.Point(19, 110);
			this.dgvSrc.MultiSelect = false;
			this.dgvSrc.Name = "dgvSrc";
			this.dgvSrc.ReadOnly = true;
			this.dgvSrc.RowHeadersVisible = false;
			this.dgvSrc.RowTemplate.Height = 21;
			this.dgvSrc.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.dgvSrc.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgvSrc.Size = new System.Drawing.Size(533, 569);
			this.dgvSrc.TabIndex = 14;
			this.dgvSrc.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvSrc_CellMouseDown);
			this.dgvSrc.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.dgvSrc_RowPrePaint);
			this.dgvSrc.CellMouseMove += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvSrc_CellMouseMove);
			this.dgvSrc.CellMouseUp += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvSrc_CellMouseUp);
			// 
			// srcNo
			// 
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
			// labelProgramSchedule
			// 
			this.labelProgramSchedule.AutoSize = true;
			this.labelProgramSchedule.Location = new System.Drawing.Point(563, 86);
			this.labelProgramSchedule.Name = "labelProgramSchedule";
			this.labelProgramSchedule.Size = new System.Drawing.Size(171, 21);
			this.labelProgramSchedule.TabIndex = 15;
			this.labelProgramSchedule.Text = "Program Schedule";
			// 
			// buttonReduce
			// 
			this.buttonReduce.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.buttonReduce.Location = new System.Drawing.Point(969, 89);
			this.buttonReduce.Name = "buttonReduce";
			this.buttonReduce.Size = new System.Drawing.Size(19, 18);
			this.buttonReduce.TabIndex = 17;
			this.buttonReduce.Text = "-";
			this.buttonReduce.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.buttonReduce.UseVisualStyleBackColor = true;
			this.buttonReduce.Click += new System.EventHandler(this.buttonReduce_Click);
			// 
			// buttonSpread
			// 
			this.buttonSpread.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.buttonSpread.Location = new System.Drawing.Point(987, 89);
			this.buttonSpread.Name = "buttonSpread";
			this.buttonSpread.Size = new System.Drawing.Size(19, 18);
			this.buttonSpread.TabIndex = 18;
			this.buttonSpread.Text = "+";
			this.buttonSpread.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.buttonSpread.UseVisualStyleBackColor = true;
			this.buttonSpread.Click += new System.EventHandler(this.buttonSpread_Click);
			// 
			// lordadorTimeTable
			// 
			this.lordadorTimeTable.AllowDrop = true;
			this.lordadorTimeTable.BackColor = System.Drawing.Color.White;
			this.lordadorTimeTable.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lordadorTimeTable.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lordadorTimeTable.Location = new System.Drawing.Point(561, 110);
			this.lordadorTimeTable.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
			this.lordadorTimeTable.MinimumSize = new System.Drawing.Size(300, 300);
			this.lordadorTimeTable.Name = "lordadorTimeTable";
			this.lordadorTimeTable.Size = new System.Drawing.Size(445, 569);
			this.lordadorTimeTable.TabIndex = 19;
			// 
			// FormEditProgramSchedule
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(11F, 21F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1018, 691);
			this.ControlBox = false;
			this.Controls.Add(this.lordadorTimeTable);
			this.Controls.Add(this.buttonSpread);
			this.Controls.Add(this.buttonReduce);
			this.Controls.Add(this.labelProgramSchedule);
			this.Controls.Add(this.dgvSrc);
			this.Controls.Add(this.labelProgramList);
			this.Controls.Add(this.textBoxName);
			this.Controls.Add(this.labelEditName);
			this.Controls.Add(this.toolMain);
			this.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
			this.Name = "FormEditProgramSchedule";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Load += new System.EventHandler(this.FormEditProgramSchedule_Load);
			this.toolMain.ResumeLayout(false);
			this.toolMain.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvSrc)).EndInit();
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
		private System.Windows.Forms.Label labelProgramList;
		private System.Windows.Forms.DataGridView dgvSrc;
		private System.Windows.Forms.DataGridViewTextBoxColumn srcNo;
		private System.Windows.Forms.DataGridViewTextBoxColumn srcName;
		private System.Windows.Forms.Label labelProgramSchedule;
		private System.Windows.Forms.Button buttonReduce;
		private System.Windows.Forms.Button buttonSpread;
		private WelriZo.LordadorTimeTable lordadorTimeTable;
	}
}
