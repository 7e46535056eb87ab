namespace GalviRex.SystemSettings
{
    partial class FormMediaPalyerDevelopSettings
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBoxContent = new System.Windows.Forms.GroupBox();
            this.textBoxEtcDisplayDefaultTime = new System.Windows.Forms.TextBox();
            this.textBoxEtcDisplayMinTime = new System.Windows.Forms.TextBox();
            this.textBoxEtcDisplayMaxTime = new System.Windows.Forms.TextBox();
            this.labelEtcDisplayDefaultTime = new System.Windows.Forms.Label();
            this.labelEtcDisplayMinTime = new System.Windows.Forms.Label();
            this.labelEtcDisplayMaxTime = new System.Windows.Forms.Label();
            this.textBoxImageDisplayDefaultTime = new System.Windows.Forms.TextBox();
            this.textBoxImageDisplayMinTime = new System.Windows.Forms.TextBox();
            this.textBoxImageDisplayMaxTime = new System.Windows.Forms.TextBox();
            this.labelImageDisplayDefaultTime = new System.Windows.Forms.Label();
            this.labelImageDisplayMinTime = new System.Windows.Forms.Label();
            this.labelImageDisplayMaxTime = new System.Windows.Forms.Label();
            this.labelTelopDisplayDefaultTimes = new System.Windows.Forms.Label();
            this.labelTelopDisplayMinTimes = new System.Windows.Forms.Label();
            this.labelTelopDisplayMaxTimes = new System.Windows.Forms.Label();
            this.textBoxTelopDisplayDefaultTimes = new System.Windows.Forms.TextBox();
            this.textBoxTelopDisplayMinTimes = new System.Windows.Forms.TextBox();
            this.textBoxTelopDisplayMaxTimes = new System.Windows.Forms.TextBox();
            this.textBoxWebDisplayDefaultTime = new System.Windows.Forms.TextBox();
            this.textBoxWebDisplayMinTime = new System.Windows.Forms.TextBox();
            this.textBoxWebDisplayMaxTime = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.labelWebDisplayMinTime = new System.Windows.Forms.Label();
            this.labelWebDisplayMaxTime = new System.Windows.Forms.Label();
            this.groupBoxProgram = new System.Windows.Forms.GroupBox();
            this.textBoxLordadorContentDisplayDefaultTime = new System.Windows.Forms.TextBox();
            this.textBoxLordadorContentDisplayMinTime = new System.Windows.Forms.TextBox();
            this.textBoxLordadorContentDisplayMaxTime = new System.Windows.Forms.TextBox();
            this.labelLordadorContentDisplayDefaultTime = new System.Windows.Forms.Label();
            this.labelLordadorContentDisplayMinTime = new System.Windows.Forms.Label();
            this.labelLordadorContentDisplayMaxTime = new System.Windows.Forms.Label();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonSave = new System.Windows.Forms.Button();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.label3 = new System.Windows.Forms.Label();
            this.updConnectingTime = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.groupBoxContent.SuspendLayout();
            this.groupBoxProgram.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.updConnectingTime)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.groupBoxContent);
            this.panel1.Controls.Add(this.groupBoxProgram);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(772, 374);
            this.panel1.TabIndex = 1;
            // 
            // groupBoxContent
            // 
            this.groupBoxContent.Controls.Add(this.textBoxEtcDisplayDefaultTime);
            this.groupBoxContent.Controls.Add(this.textBoxEtcDisplayMinTime);
            this.groupBoxContent.Controls.Add(this.textBoxEtcDisplayMaxTime);
            this.groupBoxContent.Controls.Add(this.labelEtcDisplayDefaultTime);
            this.groupBoxContent.Controls.Add(this.labelEtcDisplayMinTime);
            this.groupBoxContent.Controls.Add(this.labelEtcDisplayMaxTime);
            this.groupBoxContent.Controls.Add(this.textBoxImageDisplayDefaultTime);
            this.groupBoxContent.Controls.Add(this.textBoxImageDisplayMinTime);
            this.groupBoxContent.Controls.Add(this.textBoxImageDisplayMaxTime);
            this.groupBoxContent.Controls.Add(this.labelImageDisplayDefaultTime);
            this.groupBoxContent.Controls.Add(this.labelImageDisplayMinTime);
            this.groupBoxContent.Controls.Add(this.labelImageDisplayMaxTime);
            this.groupBoxContent.Controls.Add(this.labelTelopDisplayDefaultTimes);
            this.groupBoxContent.Controls.Add(this.labelTelopDisplayMinTimes);
            this.groupBoxContent.Controls.Add(this.labelTelopDisplayMaxTimes);
            this.groupBoxContent.Controls.Add(this.textBoxTelopDisplayDefaultTimes);
            this.groupBoxContent.Controls.Add(this.textBoxTelopDisplayMinTimes);
            this.groupBoxContent.Controls.Add(this.textBoxTelopDisplayMaxTimes);
            this.groupBoxContent.Controls.Add(this.textBoxWebDisplayDefaultTime);
            this.groupBoxContent.Controls.Add(this.textBoxWebDisplayMinTime);
            this.groupBoxContent.Controls.Add(this.textBoxWebDisplayMaxTime);
            this.groupBoxContent.Controls.Add(this.label1);
            this.groupBoxContent.Controls.Add(this.labelWebDisplayMinTime);
            this.groupBoxContent.Controls.Add(this.labelWebDisplayMaxTime);
            this.groupBoxContent.Location = new System.Drawing.Point(3, 3);
            this.groupBoxContent.Name = "groupBoxContent";
            this.groupBoxContent.Size = new System.Drawing.Size(766, 232);
            this.groupBoxContent.TabIndex = 0;
            this.groupBoxContent.TabStop = false;
            this.groupBoxContent.Text = "Content";
            // 
            // textBoxEtcDisplayDefaultTime
            // 
            this.textBoxEtcDisplayDefaultTime.Location = new System.Drawing.Point(669, 193);
            this.textBoxEtcDisplayDefaultTime.MaxLength = 8;
            this.textBoxEtcDisplayDefaultTime.Name = "textBoxEtcDisplayDefaultTime";
            this.textBoxEtcDisplayDefaultTime.ShortcutsEnabled = false;
            this.textBoxEtcDisplayDefaultTime.Size = new System.Drawing.Size(83, 28);
            this.textBoxEtcDisplayDefaultTime.TabIndex = 11;
            this.textBoxEtcDisplayDefaultTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxEtcDisplayDefaultTime.WordWrap = false;
            this.textBoxEtcDisplayDefaultTime.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_Validating);
            // 
            // textBoxEtcDisplayMinTime
            // 
            this.textBoxEtcDisplayMinTime.Location = new System.Drawing.Point(669, 159);
            this.textBoxEtcDisplayMinTime.MaxLength = 8;
            this.textBoxEtcDisplayMinTime.Name = "textBoxEtcDisplayMinTime";
            this.textBoxEtcDisplayMinTime.ShortcutsEnabled = false;
            this.textBoxEtcDisplayMinTime.Size = new System.Drawing.Size(83, 28);
            this.textBoxEtcDisplayMinTime.TabIndex = 10;
            this.textBoxEtcDisplayMinTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxEtcDisplayMinTime.WordWrap = false;
            this.textBoxEtcDisplayMinTime.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_Validating);
            // 
            // textBoxEtcDisplayMaxTime
            // 
            this.textBoxEtcDisplayMaxTime.Location = new System.Drawing.Point(669, 124);
            this.textBoxEtcDisplayMaxTime.MaxLength = 8;
            this.textBoxEtcDisplayMaxTime.Name = "textBoxEtcDisplayMaxTime";
            this.textBoxEtcDisplayMaxTime.ShortcutsEnabled = false;
            this.textBoxEtcDisplayMaxTime.Size = new System.Drawing.Size(83, 28);
            this.textBoxEtcDisplayMaxTime.TabIndex = 9;
            this.textBoxEtcDisplayMaxTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxEtcDisplayMaxTime.WordWrap = false;
            this.textBoxEtcDisplayMaxTime.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_Validating);
            // 
            // labelEtcDisplayDefaultTime
            // 
            this.labelEtcDisplayDefaultTime.AutoSize = true;
            this.labelEtcDisplayDefaultTime.Location = new System.Drawing.Point(392, 196);
            this.labelEtcDisplayDefaultTime.Name = "labelEtcDisplayDefaultTime";
            this.labelEtcDisplayDefaultTime.Size = new System.Drawing.Size(225, 21);
            this.labelEtcDisplayDefaultTime.TabIndex = 20;
            this.labelEtcDisplayDefaultTime.Text = "Etc Display Default Time";
            // 
            // labelEtcDisplayMinTime
            // 
            this.labelEtcDisplayMinTime.AutoSize = true;
            this.labelEtcDisplayMinTime.Location = new System.Drawing.Point(392, 162);
            this.labelEtcDisplayMinTime.Name = "labelEtcDisplayMinTime";
            this.labelEtcDisplayMinTime.Size = new System.Drawing.Size(238, 21);
            this.labelEtcDisplayMinTime.TabIndex = 19;
            this.labelEtcDisplayMinTime.Text = "Etc Display Minimum Time";
            // 
            // labelEtcDisplayMaxTime
            // 
            this.labelEtcDisplayMaxTime.AutoSize = true;
            this.labelEtcDisplayMaxTime.Location = new System.Drawing.Point(392, 127);
            this.labelEtcDisplayMaxTime.Name = "labelEtcDisplayMaxTime";
            this.labelEtcDisplayMaxTime.Size = new System.Drawing.Size(243, 21);
            this.labelEtcDisplayMaxTime.TabIndex = 18;
            this.labelEtcDisplayMaxTime.Text = "Etc Display Maximum Time";
            // 
            // textBoxImageDisplayDefaultTime
            // 
            this.textBoxImageDisplayDefaultTime.Location = new System.Drawing.Point(669, 89);
            this.textBoxImageDisplayDefaultTime.MaxLength = 8;
            this.textBoxImageDisplayDefaultTime.Name = "textBoxImageDisplayDefaultTime";
            this.textBoxImageDisplayDefaultTime.ShortcutsEnabled = false;
            this.textBoxImageDisplayDefaultTime.Size = new System.Drawing.Size(83, 28);
            this.textBoxImageDisplayDefaultTime.TabIndex = 8;
            this.textBoxImageDisplayDefaultTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxImageDisplayDefaultTime.WordWrap = false;
            this.textBoxImageDisplayDefaultTime.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_Validating);
            // 
            // textBoxImageDisplayMinTime
            // 
            this.textBoxImageDisplayMinTime.Location = new System.Drawing.Point(669, 55);
            this.textBoxImageDisplayMinTime.MaxLength = 8;
            this.textBoxImageDisplayMinTime.Name = "textBoxImageDisplayMinTime";
            this.textBoxImageDisplayMinTime.ShortcutsEnabled = false;
            this.textBoxImageDisplayMinTime.Size = new System.Drawing.Size(83, 28);
            this.textBoxImageDisplayMinTime.TabIndex = 7;
            this.textBoxImageDisplayMinTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxImageDisplayMinTime.WordWrap = false;
            this.textBoxImageDisplayMinTime.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_Validating);
            // 
            // textBoxImageDisplayMaxTime
            // 
            this.textBoxImageDisplayMaxTime.Location = new System.Drawing.Point(669, 21);
            this.textBoxImageDisplayMaxTime.MaxLength = 8;
            this.textBoxImageDisplayMaxTime.Name = "textBoxImageDisplayMaxTime";
            this.textBoxImageDisplayMaxTime.ShortcutsEnabled = false;
            this.textBoxImageDisplayMaxTime.Size = new System.Drawing.Size(83, 28);
            this.textBoxImageDisplayMaxTime.TabIndex = 6;
            this.textBoxImageDisplayMaxTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxImageDisplayMaxTime.WordWrap = false;
            this.textBoxImageDisplayMaxTime.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_Validating);
            // 
            // labelImageDisplayDefaultTime
            // 
            this.labelImageDisplayDefaultTime.AutoSize = true;
            this.labelImageDisplayDefaultTime.Location = new System.Drawing.Point(392, 93);
            this.labelImageDisplayDefaultTime.Name = "labelImageDisplayDefaultTime";
            this.labelImageDisplayDefaultTime.Size = new System.Drawing.Size(246, 21);
            this.labelImageDisplayDefaultTime.TabIndex = 14;
            this.labelImageDisplayDefaultTime.Text = "Image Display Default Time";
            // 
            // labelImageDisplayMinTime
            // 
            this.labelImageDisplayMinTime.AutoSize = true;
            this.labelImageDisplayMinTime.Location = new System.Drawing.Point(392, 59);
            this.labelImageDisplayMinTime.Name = "labelImageDisplayMinTime";
            this.labelImageDisplayMinTime.Size = new System.Drawing.Size(259, 21);
            this.labelImageDisplayMinTime.TabIndex = 13;
            this.labelImageDisplayMinTime.Text = "Image Display Minimum Time";
            // 
            // labelImageDisplayMaxTime
            // 
            this.labelImageDisplayMaxTime.AutoSize = true;
            this.labelImageDisplayMaxTime.Location = new System.Drawing.Point(392, 24);
            this.labelImageDisplayMaxTime.Name = "labelImageDisplayMaxTime";
            this.labelImageDisplayMaxTime.Size = new System.Drawing.Size(264, 21);
            this.labelImageDisplayMaxTime.TabIndex = 12;
            this.labelImageDisplayMaxTime.Text = "Image Display Maximum Time";
            // 
            // labelTelopDisplayDefaultTimes
            // 
            this.labelTelopDisplayDefaultTimes.AutoSize = true;
            this.labelTelopDisplayDefaultTimes.Location = new System.Drawing.Point(6, 195);
            this.labelTelopDisplayDefaultTimes.Name = "labelTelopDisplayDefaultTimes";
            this.labelTelopDisplayDefaultTimes.Size = new System.Drawing.Size(253, 21);
            this.labelTelopDisplayDefaultTimes.TabIndex = 11;
            this.labelTelopDisplayDefaultTimes.Text = "Telop Display Default Times";
            // 
            // labelTelopDisplayMinTimes
            // 
            this.labelTelopDisplayMinTimes.AutoSize = true;
            this.labelTelopDisplayMinTimes.Location = new System.Drawing.Point(6, 161);
            this.labelTelopDisplayMinTimes.Name = "labelTelopDisplayMinTimes";
            this.labelTelopDisplayMinTimes.Size = new System.Drawing.Size(266, 21);
            this.labelTelopDisplayMinTimes.TabIndex = 10;
            this.labelTelopDisplayMinTimes.Text = "Telop Display Minimum Times";
            // 
            // labelTelopDisplayMaxTimes
            // 
            this.labelTelopDisplayMaxTimes.AutoSize = true;
            this.labelTelopDisplayMaxTimes.Location = new System.Drawing.Point(6, 127);
            this.labelTelopDisplayMaxTimes.Name = "labelTelopDisplayMaxTimes";
            this.labelTelopDisplayMaxTimes.Size = new System.Drawing.Size(271, 21);
            this.labelTelopDisplayMaxTimes.TabIndex = 9;
            this.labelTelopDisplayMaxTimes.Text = "Telop Display Maximum Times";
            // 
            // textBoxTelopDisplayDefaultTimes
            // 
            this.textBoxTelopDisplayDefaultTimes.Location = new System.Drawing.Point(283, 192);
            this.textBoxTelopDisplayDefaultTimes.MaxLength = 3;
            this.textBoxTelopDisplayDefaultTimes.Name = "textBoxTelopDisplayDefaultTimes";
            this.textBoxTelopDisplayDefaultTimes.ShortcutsEnabled = false;
            this.textBoxTelopDisplayDefaultTimes.Size = new System.Drawing.Size(83, 28);
            this.textBoxTelopDisplayDefaultTimes.TabIndex = 5;
            this.textBoxTelopDisplayDefaultTimes.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxTelopDisplayDefaultTimes.WordWrap = false;
            this.textBoxTelopDisplayDefaultTimes.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_Validating);
            // 
            // textBoxTelopDisplayMinTimes
            // 
            this.textBoxTelopDisplayMinTimes.Location = new System.Drawing.Point(283, 158);
            this.textBoxTelopDisplayMinTimes.MaxLength = 3;
            this.textBoxTelopDisplayMinTimes.Name = "textBoxTelopDisplayMinTimes";
            this.textBoxTelopDisplayMinTimes.ShortcutsEnabled = false;
            this.textBoxTelopDisplayMinTimes.Size = new System.Drawing.Size(83, 28);
            this.textBoxTelopDisplayMinTimes.TabIndex = 4;
            this.textBoxTelopDisplayMinTimes.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxTelopDisplayMinTimes.WordWrap = false;
            this.textBoxTelopDisplayMinTimes.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_Validating);
            // 
            // textBoxTelopDisplayMaxTimes
            // 
            this.textBoxTelopDisplayMaxTimes.Location = new System.Drawing.Point(283, 124);
            this.textBoxTelopDisplayMaxTimes.MaxLength = 3;
            this.textBoxTelopDisplayMaxTimes.Name = "textBoxTelopDisplayMaxTimes";
            this.textBoxTelopDisplayMaxTimes.ShortcutsEnabled = false;
            this.textBoxTelopDisplayMaxTimes.Size = new System.Drawing.Size(83, 28);
            this.textBoxTelopDisplayMaxTimes.TabIndex = 3;
            this.textBoxTelopDisplayMaxTimes.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxTelopDisplayMaxTimes.WordWrap = false;
            this.textBoxTelopDisplayMaxTimes.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_Validating);
            // 
            // textBoxWebDisplayDefaultTime
            // 
            this.textBoxWebDisplayDefaultTime.Location = new System.Drawing.Point(283, 90);
            this.textBoxWebDisplayDefaultTime.MaxLength = 8;
            this.textBoxWebDisplayDefaultTime.Name = "textBoxWebDisplayDefaultTime";
            this.textBoxWebDisplayDefaultTime.ShortcutsEnabled = false;
            this.textBoxWebDisplayDefaultTime.Size = new System.Drawing.Size(83, 28);
            this.textBoxWebDisplayDefaultTime.TabIndex = 2;
            this.textBoxWebDisplayDefaultTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxWebDisplayDefaultTime.WordWrap = false;
            this.textBoxWebDisplayDefaultTime.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_Validating);
            // 
            // textBoxWebDisplayMinTime
            // 
            this.textBoxWebDisplayMinTime.Location = new System.Drawing.Point(283, 56);
            this.textBoxWebDisplayMinTime.MaxLength = 8;
            this.textBoxWebDisplayMinTime.Name = "textBoxWebDisplayMinTime";
            this.textBoxWebDisplayMinTime.ShortcutsEnabled = false;
            this.textBoxWebDisplayMinTime.Size = new System.Drawing.Size(83, 28);
            this.textBoxWebDisplayMinTime.TabIndex = 1;
            this.textBoxWebDisplayMinTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxWebDisplayMinTime.WordWrap = false;
            this.textBoxWebDisplayMinTime.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_Validating);
            // 
            // textBoxWebDisplayMaxTime
            // 
            this.textBoxWebDisplayMaxTime.Location = new System.Drawing.Point(283, 21);
            this.textBoxWebDisplayMaxTime.MaxLength = 8;
            this.textBoxWebDisplayMaxTime.Name = "textBoxWebDisplayMaxTime";
            this.textBoxWebDisplayMaxTime.ShortcutsEnabled = false;
            this.textBoxWebDisplayMaxTime.Size = new System.Drawing.Size(83, 28);
            this.textBoxWebDisplayMaxTime.TabIndex = 0;
            this.textBoxWebDisplayMaxTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxWebDisplayMaxTime.WordWrap = false;
            this.textBoxWebDisplayMaxTime.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_Validating);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 93);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(232, 21);
            this.label1.TabIndex = 2;
            this.label1.Text = "Web Display Default Time";
            // 
            // labelWebDisplayMinTime
            // 
            this.labelWebDisplayMinTime.AutoSize = true;
            this.labelWebDisplayMinTime.Location = new System.Drawing.Point(6, 59);
            this.labelWebDisplayMinTime.Name = "labelWebDisplayMinTime";
            this.labelWebDisplayMinTime.Size = new System.Drawing.Size(245, 21);
            this.labelWebDisplayMinTime.TabIndex = 1;
            this.labelWebDisplayMinTime.Text = "Web Display Minimum Time";
            // 
            // labelWebDisplayMaxTime
            // 
            this.labelWebDisplayMaxTime.AutoSize = true;
            this.labelWebDisplayMaxTime.Location = new System.Drawing.Point(6, 24);
            this.labelWebDisplayMaxTime.Name = "labelWebDisplayMaxTime";
            this.labelWebDisplayMaxTime.Size = new System.Drawing.Size(250, 21);
            this.labelWebDisplayMaxTime.TabIndex = 0;
            this.labelWebDisplayMaxTime.Text = "Web Display Maximum Time";
            // 
            // groupBoxProgram
            // 
            this.groupBoxProgram.Controls.Add(this.textBoxLordadorContentDisplayDefaultTime);
            this.groupBoxProgram.Controls.Add(this.textBoxLordadorContentDisplayMinTime);
            this.groupBoxProgram.Controls.Add(this.textBoxLordadorContentDisplayMaxTime);
            this.groupBoxProgram.Controls.Add(this.labelLordadorContentDisplayDefaultTime);
            this.groupBoxProgram.Controls.Add(this.labelLordadorContentDisplayMinTime);
            this.groupBoxProgram.Controls.Add(this.labelLordadorContentDisplayMaxTime);
            this.groupBoxProgram.Location = new System.Drawing.Point(3, 241);
            this.groupBoxProgram.Name = "groupBoxProgram";
            this.groupBoxProgram.Size = new System.Drawing.Size(766, 128);
            this.groupBoxProgram.TabIndex = 1;
            this.groupBoxProgram.TabStop = false;
            this.groupBoxProgram.Text = "Program";
            // 
            // textBoxLordadorContentDisplayDefaultTime
            // 
            this.textBoxLordadorContentDisplayDefaultTime.Location = new System.Drawing.Point(357, 90);
            this.textBoxLordadorContentDisplayDefaultTime.MaxLength = 8;
            this.textBoxLordadorContentDisplayDefaultTime.Name = "textBoxLordadorContentDisplayDefaultTime";
            this.textBoxLordadorContentDisplayDefaultTime.ShortcutsEnabled = false;
            this.textBoxLordadorContentDisplayDefaultTime.Size = new System.Drawing.Size(83, 28);
            this.textBoxLordadorContentDisplayDefaultTime.TabIndex = 2;
            this.textBoxLordadorContentDisplayDefaultTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxLordadorContentDisplayDefaultTime.WordWrap = false;
            this.textBoxLordadorContentDisplayDefaultTime.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_Validating);
            // 
            // textBoxLordadorContentDisplayMinTime
            // 
            this.textBoxLordadorContentDisplayMinTime.Location = new System.Drawing.Point(357, 56);
            this.textBoxLordadorContentDisplayMinTime.MaxLength = 8;
            this.textBoxLordadorContentDisplayMinTime.Name = "textBoxLordadorContentDisplayMinTime";
            this.textBoxLordadorContentDisplayMinTime.ShortcutsEnabled = false;
            this.textBoxLordadorContentDisplayMinTime.Size = new System.Drawing.Size(83, 28);
            this.textBoxLordadorContentDisplayMinTime.TabIndex = 1;
            this.textBoxLordadorContentDisplayMinTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxLordadorContentDisplayMinTime.WordWrap = false;
            this.textBoxLordadorContentDisplayMinTime.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_Validating);
            // 
            // textBoxLordadorContentDisplayMaxTime
            // 
            this.textBoxLordadorContentDisplayMaxTime.Location = new System.Drawing.Point(357, 21);
            this.textBoxLordadorContentDisplayMaxTime.MaxLength = 8;
            this.textBoxLordadorContentDisplayMaxTime.Name = "textBoxLordadorContentDisplayMaxTime";
            this.textBoxLordadorContentDisplayMaxTime.ShortcutsEnabled = false;
            this.textBoxLordadorContentDisplayMaxTime.Size = new System.Drawing.Size(83, 28);
            this.textBoxLordadorContentDisplayMaxTime.TabIndex = 0;
            this.textBoxLordadorContentDisplayMaxTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxLordadorContentDisplayMaxTime.WordWrap = false;
            this.textBoxLordadorContentDisplayMaxTime.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_Validating);
            // 
            // labelLordadorContentDisplayDefaultTime
            // 
            this.labelLordadorContentDisplayDefaultTime.AutoSize = true;
            this.labelLordadorContentDisplayDefaultTime.Location = new System.Drawing.Point(6, 93);
            this.labelLordadorContentDisplayDefaultTime.Name = "labelLordadorContentDisplayDefaultTime";
            this.labelLordadorContentDisplayDefaultTime.Size = new System.Drawing.Size(327, 21);
            this.labelLordadorContentDisplayDefaultTime.TabIndex = 8;
            this.labelLordadorContentDisplayDefaultTime.Text = "LordadorContent Display Default Time";
            // 
            // labelLordadorContentDisplayMinTime
            // 
            this.labelLordadorContentDisplayMinTime.AutoSize = true;
            this.labelLordadorContentDisplayMinTime.Location = new System.Drawing.Point(6, 59);
            this.labelLordadorContentDisplayMinTime.Name = "labelLordadorContentDisplayMinTime";
            this.labelLordadorContentDisplayMinTime.Size = new System.Drawing.Size(340, 21);
            this.labelLordadorContentDisplayMinTime.TabIndex = 7;
            this.labelLordadorContentDisplayMinTime.Text = "LordadorContent Display Minimum Time";
            // 
            // labelLordadorContentDisplayMaxTime
            // 
            this.labelLordadorContentDisplayMaxTime.AutoSize = true;
            this.labelLordadorContentDisplayMaxTime.Location = new System.Drawing.Point(6, 24);
            this.labelLordadorContentDisplayMaxTime.Name = "labelLordadorContentDisplayMaxTime";
            this.labelLordadorContentDisplayMaxTime.Size = new System.Drawing.Size(345, 21);
            this.labelLordadorContentDisplayMaxTime.TabIndex = 6;
            this.labelLordadorContentDisplayMaxTime.Text = "LordadorContent Display Maximum Time";
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(405, 426);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(105, 36);
            this.buttonCancel.TabIndex = 0;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // buttonSave
            // 
            this.buttonSave.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonSave.Enabled = false;
            this.buttonSave.Location = new System.Drawing.Point(294, 426);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(105, 36);
            this.buttonSave.TabIndex = 2;
            this.buttonSave.Text = "Save";
            this.buttonSave.UseVisualStyleBackColor = true;
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tabPage1);
            this.tabControl.Controls.Add(this.tabPage2);
            this.tabControl.Location = new System.Drawing.Point(12, 12);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(779, 408);
            this.tabControl.TabIndex = 3;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.panel1);
            this.tabPage1.Location = new System.Drawing.Point(4, 30);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(771, 374);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "View";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.label3);
            this.tabPage2.Controls.Add(this.updConnectingTime);
            this.tabPage2.Controls.Add(this.label2);
            this.tabPage2.Location = new System.Drawing.Point(4, 30);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(771, 374);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Network";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(266, 15);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(42, 21);
            this.label3.TabIndex = 3;
            this.label3.Text = "sec";
            // 
            // updConnectingTime
            // 
            this.updConnectingTime.Location = new System.Drawing.Point(193, 13);
            this.updConnectingTime.Maximum = new decimal(new int[] { 600, 0, 0, 0 });
            this.updConnectingTime.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.updConnectingTime.Name = "updConnectingTime";
            this.updConnectingTime.Size = new System.Drawing.Size(67, 28);
            this.updConnectingTime.TabIndex = 2;
            this.updConnectingTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.updConnectingTime.Value = new decimal(new int[] { 10, 0, 0, 0 });
            this.updConnectingTime.ValueChanged += new System.EventHandler(this.Changed);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 15);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(181, 21);
            this.label2.TabIndex = 1;
            this.label2.Text = "Connecting interval";
            // 
            // FormMediaPalyerDevelopSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(11F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(802, 465);
            this.ControlBox = false;
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonSave);
            this.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.Name = "FormMediaPalyerDevelopSettings";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TopMost = true;
            this.Load += new System.EventHandler(this.FormViewSetting_Load);
            this.panel1.ResumeLayout(false);
            this.groupBoxContent.ResumeLayout(false);
            this.groupBoxContent.PerformLayout();
            this.groupBoxProgram.ResumeLayout(false);
            this.groupBoxProgram.PerformLayout();
            this.tabControl.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.updConnectingTime)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox groupBoxContent;
        private System.Windows.Forms.TextBox textBoxWebDisplayDefaultTime;
        private System.Windows.Forms.TextBox textBoxWebDisplayMinTime;
        private System.Windows.Forms.TextBox textBoxWebDisplayMaxTime;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label labelWebDisplayMinTime;
        private System.Windows.Forms.Label labelWebDisplayMaxTime;
        private System.Windows.Forms.Label labelImageDisplayDefaultTime;
        private System.Windows.Forms.Label labelImageDisplayMinTime;
        private System.Windows.Forms.Label labelImageDisplayMaxTime;
        private System.Windows.Forms.Label labelTelopDisplayDefaultTimes;
        private System.Windows.Forms.Label labelTelopDisplayMinTimes;
        private System.Windows.Forms.Label labelTelopDisplayMaxTimes;
        private System.Windows.Forms.TextBox textBoxTelopDisplayDefaultTimes;
        private System.Windows.Forms.TextBox textBoxTelopDisplayMinTimes;
        private System.Windows.Forms.TextBox textBoxTelopDisplayMaxTimes;
        private System.Windows.Forms.GroupBox groupBoxProgram;
        private System.Windows.Forms.TextBox textBoxLordadorContentDisplayDefaultTime;
        private System.Windows.Forms.TextBox textBoxLordadorContentDisplayMinTime;
        private System.Windows.Forms.TextBox textBoxLordadorContentDisplayMaxTime;
        private System.Windows.Forms.Label labelLordadorContentDisplayDefaultTime;
        private System.Windows.Forms.Label labelLordadorContentDisplayMinTime;
        private System.Windows.Forms.Label labelLordadorContentDisplayMaxTime;
        private System.Windows.Forms.TextBox textBoxEtcDisplayDefaultTime;
        private System.Windows.Forms.TextBox textBoxEtcDisplayMinTime;
        private System.Windows.Forms.TextBox textBoxEtcDisplayMaxTime;
        private System.Windows.Forms.Label labelEtcDisplayDefaultTime;
        private System.Windows.Forms.Label labelEtcDisplayMinTime;
        private System.Windows.Forms.Label labelEtcDisplayMaxTime;
        private System.Windows.Forms.TextBox textBoxImageDisplayDefaultTime;
        private System.Windows.Forms.TextBox textBoxImageDisplayMinTime;
        private System.Windows.Forms.TextBox textBoxImageDisplayMaxTime;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonSave;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown updConnectingTime;
        private System.Windows.Forms.Label label3;
    }
}
