namespace IxreZo
{
	partial class LordadorObjectList
	{
		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		/// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
		protected override void Dispose(bool disposing)
		{
			if(disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region コンポーネント デザイナで生成されたコード
		/// <summary>
		/// デザイナ サポートに必要なメソッドです。
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LordadorObjectList));
			this.toolMain = new System.Windows.Forms.ToolStrip();
			this.toolMain_ObjectType = new System.Windows.Forms.ToolStripLabel();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.toolMain_New = new System.Windows.Forms.ToolStripButton();
			this.toolMain_Edit = new System.Windows.Forms.ToolStripButton();
			this.toolMain_Remove = new System.Windows.Forms.ToolStripButton();
			this.toolMain_Select = new System.Windows.Forms.ToolStripButton();
			this.toolMain_Cancel = new System.Windows.Forms.ToolStripButton();
			this.toolMain_Display = new System.Windows.Forms.ToolStripButton();
			this.toolMain_Distribute = new System.Windows.Forms.ToolStripDropDownButton();
			this.dgv = new System.Windows.Forms.DataGridView();
			this.toolMain.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
			this.SuspendLayout();
			// 
			// toolMain
			// 
			this.toolMain.AutoSize = false;
			this.toolMain.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.toolMain.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.toolMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolMain_ObjectType,
			this.toolStripSeparator1,
			this.toolMain_New,
			this.toolMain_Edit,
			this.toolMain_Remove,
			this.toolMain_Select,
			this.toolMain_Cancel,
			this.toolMain_Display,
			this.toolMain_Distribute});
			this.toolMain.Location = new System.Drawing.Point(0, 0);
			this.toolMain.Name = "toolMain";
			this.toolMain.Size = new System.Drawing.Size(795, 29);
			this.toolMain.TabIndex = 0;
			this.toolMain.Text = "toolStrip1";
			// 
			// toolMain_ObjectType
			// 
			this.toolMain_ObjectType.Name = "toolMain_ObjectType";
			this.toolMain_ObjectType.Size = new System.Drawing.Size(129, 26);
			this.toolMain_ObjectType.Text = "Object Type";
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 29);
			// 
			// toolMain_New
			// 
			this.toolMain_New.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolMain_New.Image = ((System.Drawing.Image)(resources.GetObject("toolMain_New.Image")));
			this.toolMain_New.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolMain_New.Name = "toolMain_New";
			this.toolMain_New.Size = new System.Drawing.Size(55, 26);
			this.toolMain_New.Text = "New";
			this.toolMain_New.Click += new System.EventHandler(this.toolMain_New_Click);
			// 
			// toolMain_Edit
			// 
			this.toolMain_Edit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolMain_Edit.Image = ((System.Drawing.Image)(resources.GetObject("toolMain_Edit.Image")));
			this.toolMain_Edit.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolMain_Edit.Name = "toolMain_Edit";
			this.toolMain_Edit.Size = new System.Drawing.Size(51, 26);
			this.toolMain_Edit.Text = "Edit";
			this.toolMain_Edit.Click += new System.EventHandler(this.toolMain_Edit_Click);
			// 
			// toolMain_Remove
			// 
			this.toolMain_Remove.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolMain_Remove.Image = ((System.Drawing.Image)(resources.GetObject("toolMain_Remove.Image")));
			this.toolMain_Remove.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolMain_Remove.Name = "toolMain_Remove";
			this.toolMain_Remove.Size = new System.Drawing.Size(91, 26);
			this.toolMain_Remove.Text = "Remove";
			this.toolMain_Remove.Click += new System.EventHandler(this.toolMain_Remove_Click);
			// 
			// toolMain_Select
			// 
			this.toolMain_Select.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolMain_Select.Image = ((System.Drawing.Image)(resources.GetObject("toolMain_Select.Image")));
			this.toolMain_Select.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolMain_Select.Name = "toolMain_Select";
			this.toolMain_Select.Size = new System.Drawing.Size(77, 26);
			this.toolMain_Select.Text = "Select";
			this.toolMain_Select.Click += new System.EventHandler(this.toolMain_Select_Click);
			// 
			// toolMain_Cancel
			// 
			this.toolMain_Cancel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolMain_Cancel.Image = ((System.Drawing.Image)(resources.GetObject("toolMain_Cancel.Image")));
			this.toolMain_Cancel.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolMain_Cancel.Name = "toolMain_Cancel";
			this.toolMain_Cancel.Size = new System.Drawing.Size(81, 26);
			this.toolMain_Cancel.Text = "Cancel";
			this.toolMain_Cancel.Click += new System.EventHandler(this.toolMain_Cancel_Click);
			// 
			// toolMain_Display
			// 
			this.toolMain_Display.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolMain_Display.Image = ((System.Drawing.Image)(resources.GetObject("toolMain_Display.Image")));
			this.toolMain_Display.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolMain_Display.Name = "toolMain_Display";
			this.toolMain_Display.Size = new System.Drawing.Size(83, 26);
			this.toolMain_Display.Text = "Display";
			this.toolMain_Display.Click += new System.EventHandler(this.toolMain_Display_Click);
			// 
			// toolMain_Distribute
			// 
			this.toolMain_Distribute.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolMain_Distribute.Image = ((System.Drawing.Image)(resources.GetObject("toolMain_Distribute.Image")));
			this.toolMain_Distribute.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolMain_Distribute.Name = "toolMain_Distribute";
			this.toolMain_Distribute.Size = new System.Drawing.Size(118, 26);
			this.toolMain_Distribute.Text = "Distribute";
			// 
			// dgv
			// 
			this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgv.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgv.Location = new System.Drawing.Point(0, 29);
			this.dgv.Name = "dgv";
			this.dgv.RowTemplate.Height = 21;
			this.dgv.Size = new System.Drawing.Size(795, 247);
			this.dgv.TabIndex = 1;
			this.dgv.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_CellDoubleClick);
			this.dgv.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.dgv_RowPrePaint);
			this.dgv.SelectionChanged += new System.EventHandler(this.dgv_SelectionChanged);
			// 
			// LordadorObjectList
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.dgv);
			this.Controls.Add(this.toolMain);
			this.Name = "LordadorObjectList";
			this.Size = new System.Drawing.Size(795, 276);
			this.toolMain.ResumeLayout(false);
			this.toolMain.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion

		private System.Windows.Forms.ToolStrip toolMain;
		private System.Windows.Forms.DataGridView dgv;
		private System.Windows.Forms.ToolStripLabel toolMain_ObjectType;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripButton toolMain_New;
		private System.Windows.Forms.ToolStripButton toolMain_Edit;
		private System.Windows.Forms.ToolStripButton toolMain_Remove;
		private System.Windows.Forms.ToolStripButton toolMain_Select;
		private System.Windows.Forms.ToolStripButton toolMain_Cancel;
		private System.Windows.Forms.ToolStripButton toolMain_Display;
		private System.Windows.Forms.ToolStripDropDownButton toolMain_Distribute;
	}
}
