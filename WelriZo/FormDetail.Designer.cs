namespace WelriZo
{
    partial class FormDetail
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDetail));
            this.toolDetail = new System.Windows.Forms.ToolStrip();
            this.toolDetail_Close = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolDetail_Save = new System.Windows.Forms.ToolStripButton();
            this.upd = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.labelStartHour = new System.Windows.Forms.Label();
            this.labelStartMinute = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.labelEndHour = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.labelEndMinute = new System.Windows.Forms.Label();
            this.toolDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.upd)).BeginInit();
            this.SuspendLayout();
            // 
            // toolDetail
            // 
            this.toolDetail.AutoSize = false;
            this.toolDetail.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolDetail.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolDetail_Close,
            this.toolStripSeparator1,
            this.toolDetail_Save});
            this.toolDetail.Location = new System.Drawing.Point(0, 0);
            this.toolDetail.Name = "toolDetail";
            this.toolDetail.Size = new System.Drawing.Size(266, 40);
            this.toolDetail.TabIndex = 0;
            this.toolDetail.Text = "toolStrip1";
            // 
            // toolDetail_Close
            // 
            this.toolDetail_Close.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolDetail_Close.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.toolDetail_Close.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolDetail_Close.Name = "toolDetail_Close";
            this.toolDetail_Close.Size = new System.Drawing.Size(69, 37);
            this.toolDetail_Close.Text = "Close";
            this.toolDetail_Close.Click += new System.EventHandler(this.toolDetail_Close_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 40);
            // 
            // toolDetail_Save
            // 
            this.toolDetail_Save.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolDetail_Save.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.toolDetail_Save.Image = ((System.Drawing.Image)(resources.GetObject("toolDetail_Save.Image")));
            this.toolDetail_Save.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolDetail_Save.Name = "toolDetail_Save";
            this.toolDetail_Save.Size = new System.Drawing.Size(62, 37);
            this.toolDetail_Save.Text = "Save";
            this.toolDetail_Save.Click += new System.EventHandler(this.toolDetail_Save_Click);
            // 
            // upd
            // 
            this.upd.Location = new System.Drawing.Point(15, 88);
            this.upd.Name = "upd";
            this.upd.Size = new System.Drawing.Size(49, 28);
            this.upd.TabIndex = 1;
            this.upd.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.upd.ValueChanged += new System.EventHandler(this.upd_ValueChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(118, 50);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(31, 21);
            this.label1.TabIndex = 6;
            this.label1.Text = "～";
            // 
            // labelStartHour
            // 
            this.labelStartHour.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelStartHour.Location = new System.Drawing.Point(15, 47);
            this.labelStartHour.Name = "labelStartHour";
            this.labelStartHour.Size = new System.Drawing.Size(35, 27);
            this.labelStartHour.TabIndex = 7;
            this.labelStartHour.Text = "23";
            this.labelStartHour.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelStartHour.Click += new System.EventHandler(this.labelStartHour_Click);
            // 
            // labelStartMinute
            // 
            this.labelStartMinute.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelStartMinute.Location = new System.Drawing.Point(77, 47);
            this.labelStartMinute.Name = "labelStartMinute";
            this.labelStartMinute.Size = new System.Drawing.Size(35, 27);
            this.labelStartMinute.TabIndex = 8;
            this.labelStartMinute.Text = "23";
            this.labelStartMinute.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelStartMinute.Click += new System.EventHandler(this.labelStartMinute_Click);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(56, 50);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(15, 21);
            this.label3.TabIndex = 9;
            this.label3.Text = "：";
            // 
            // labelEndHour
            // 
            this.labelEndHour.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelEndHour.Location = new System.Drawing.Point(155, 47);
            this.labelEndHour.Name = "labelEndHour";
            this.labelEndHour.Size = new System.Drawing.Size(35, 27);
            this.labelEndHour.TabIndex = 10;
            this.labelEndHour.Text = "23";
            this.labelEndHour.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelEndHour.Click += new System.EventHandler(this.labelEndHour_Click);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(196, 50);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(15, 21);
            this.label5.TabIndex = 11;
            this.label5.Text = "：";
            // 
            // labelEndMinute
            // 
            this.labelEndMinute.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelEndMinute.Location = new System.Drawing.Point(217, 47);
            this.labelEndMinute.Name = "labelEndMinute";
            this.labelEndMinute.Size = new System.Drawing.Size(35, 27);
            this.labelEndMinute.TabIndex = 12;
            this.labelEndMinute.Text = "23";
            this.labelEndMinute.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelEndMinute.Click += new System.EventHandler(this.labelEndMinute_Click);
            // 
            // FormDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(11F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(266, 81);
            this.ControlBox = false;
            this.Controls.Add(this.upd);
            this.Controls.Add(this.labelEndMinute);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.labelEndHour);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.labelStartMinute);
            this.Controls.Add(this.labelStartHour);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.toolDetail);
            this.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.Name = "FormDetail";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.FormDetail_Load);
            this.toolDetail.ResumeLayout(false);
            this.toolDetail.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.upd)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ToolStrip toolDetail;
        private System.Windows.Forms.ToolStripButton toolDetail_Close;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolDetail_Save;
        private System.Windows.Forms.NumericUpDown upd;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label labelStartHour;
        private System.Windows.Forms.Label labelStartMinute;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label labelEndHour;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label labelEndMinute;
    }
}
