namespace RallaBex.EditForm
{
    partial class FormEditLayout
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

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormEditLayout));
            this.toolMain = new System.Windows.Forms.ToolStrip();
            this.toolMain_Close = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolMain_Save = new System.Windows.Forms.ToolStripButton();
            this.textBoxName = new System.Windows.Forms.TextBox();
            this.labelEditName = new System.Windows.Forms.Label();
            this.panelName = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panelTool = new System.Windows.Forms.Panel();
            this.panelSelect = new System.Windows.Forms.Panel();
            this.panelView = new System.Windows.Forms.Panel();
            this.labelVLeft = new System.Windows.Forms.Label();
            this.labelVHeight = new System.Windows.Forms.Label();
            this.updViewLeft = new System.Windows.Forms.NumericUpDown();
            this.labelVTop = new System.Windows.Forms.Label();
            this.checkBoxView = new System.Windows.Forms.CheckBox();
            this.labelVWidth = new System.Windows.Forms.Label();
            this.updViewHeight = new System.Windows.Forms.NumericUpDown();
            this.updViewTop = new System.Windows.Forms.NumericUpDown();
            this.updViewWidth = new System.Windows.Forms.NumericUpDown();
            this.panelArea = new System.Windows.Forms.Panel();
            this.labelSelect = new System.Windows.Forms.Label();
            this.updOrder = new System.Windows.Forms.NumericUpDown();
            this.labelZOrder = new System.Windows.Forms.Label();
            this.cmbArea = new System.Windows.Forms.ComboBox();
            this.updLeft = new System.Windows.Forms.NumericUpDown();
            this.labelLeft = new System.Windows.Forms.Label();
            this.updWidth = new System.Windows.Forms.NumericUpDown();
            this.labelHeight = new System.Windows.Forms.Label();
            this.updTop = new System.Windows.Forms.NumericUpDown();
            this.labelTop = new System.Windows.Forms.Label();
            this.updHeight = new System.Windows.Forms.NumericUpDown();
            this.labelWidth = new System.Windows.Forms.Label();
            this.toolSub = new System.Windows.Forms.ToolStrip();
            this.toolSub_cmbVirtualScreen = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolSub_Add = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolSub_Remove = new System.Windows.Forms.ToolStripDropDownButton();
            this.sts = new System.Windows.Forms.StatusStrip();
            this.sts_Size = new System.Windows.Forms.ToolStripStatusLabel();
            this.panelMain = new System.Windows.Forms.Panel();
            this.panelBase = new System.Windows.Forms.Panel();
            this.toolMain.SuspendLayout();
            this.panelName.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panelTool.SuspendLayout();
            this.panelSelect.SuspendLayout();
            this.panelView.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.updViewLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.updViewHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.updViewTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.updViewWidth)).BeginInit();
            this.panelArea.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.updOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.updLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.updWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.updTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.updHeight)).BeginInit();
            this.toolSub.SuspendLayout();
            this.sts.SuspendLayout();
            this.panelBase.SuspendLayout();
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
            this.toolMain.Size = new System.Drawing.Size(1274, 40);
            this.toolMain.TabIndex = 0;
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
            // textBoxName
            // 
            this.textBoxName.Dock = System.Windows.Forms.DockStyle.Top;
            this.textBoxName.Location = new System.Drawing.Point(162, 19);
            this.textBoxName.Name = "textBoxName";
            this.textBoxName.Size = new System.Drawing.Size(1097, 28);
            this.textBoxName.TabIndex = 0;
            this.textBoxName.ModifiedChanged += new System.EventHandler(this.textBoxName_ModifiedChanged);
            // 
            // labelEditName
            // 
            this.labelEditName.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelEditName.Location = new System.Drawing.Point(13, 16);
            this.labelEditName.Name = "labelEditName";
            this.labelEditName.Size = new System.Drawing.Size(143, 31);
            this.labelEditName.TabIndex = 3;
            this.labelEditName.Text = "Name:";
            this.labelEditName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelName
            // 
            this.panelName.Controls.Add(this.tableLayoutPanel1);
            this.panelName.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelName.Location = new System.Drawing.Point(0, 40);
            this.panelName.Name = "panelName";
            this.panelName.Size = new System.Drawing.Size(1274, 55);
            this.panelName.TabIndex = 6;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 149F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 12F));
            this.tableLayoutPanel1.Controls.Add(this.textBoxName, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.labelEditName, 1, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 16F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1274, 55);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // panelTool
            // 
            this.panelTool.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelTool.Controls.Add(this.panelSelect);
            this.panelTool.Controls.Add(this.toolSub);
            this.panelTool.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTool.Location = new System.Drawing.Point(0, 95);
            this.panelTool.Name = "panelTool";
            this.panelTool.Size = new System.Drawing.Size(1274, 102);
            this.panelTool.TabIndex = 7;
            // 
            // panelSelect
            // 
            this.panelSelect.Controls.Add(this.panelView);
            this.panelSelect.Controls.Add(this.panelArea);
            this.panelSelect.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelSelect.Location = new System.Drawing.Point(0, 35);
            this.panelSelect.Name = "panelSelect";
            this.panelSelect.Size = new System.Drawing.Size(1270, 65);
            this.panelSelect.TabIndex = 2;
            // 
            // panelView
            // 
            this.panelView.Controls.Add(this.labelVLeft);
            this.panelView.Controls.Add(this.labelVHeight);
            this.panelView.Controls.Add(this.updViewLeft);
            this.panelView.Controls.Add(this.labelVTop);
            this.panelView.Controls.Add(this.checkBoxView);
            this.panelView.Controls.Add(this.labelVWidth);
            this.panelView.Controls.Add(this.updViewHeight);
            this.panelView.Controls.Add(this.updViewTop);
            this.panelView.Controls.Add(this.updViewWidth);
            this.panelView.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelView.Enabled = false;
            this.panelView.Location = new System.Drawing.Point(621, 0);
            this.panelView.Name = "panelView";
            this.panelView.Size = new System.Drawing.Size(437, 65);
            this.panelView.TabIndex = 12;
            // 
            // labelVLeft
            // 
            this.labelVLeft.AutoSize = true;
            this.labelVLeft.Location = new System.Drawing.Point(83, 6);
            this.labelVLeft.Name = "labelVLeft";
            this.labelVLeft.Size = new System.Drawing.Size(45, 21);
            this.labelVLeft.TabIndex = 5;
            this.labelVLeft.Text = "Left";
            // 
            // labelVHeight
            // 
            this.labelVHeight.AutoSize = true;
            this.labelVHeight.Location = new System.Drawing.Point(338, 6);
            this.labelVHeight.Name = "labelVHeight";
            this.labelVHeight.Size = new System.Drawing.Size(66, 21);
            this.labelVHeight.TabIndex = 8;
            this.labelVHeight.Text = "Height";
            // 
            // updViewLeft
            // 
            this.updViewLeft.Location = new System.Drawing.Point(87, 31);
            this.updViewLeft.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.updViewLeft.Minimum = new decimal(new int[] {
            9999,
            0,
            0,
            -2147483648});
            this.updViewLeft.Name = "updViewLeft";
            this.updViewLeft.Size = new System.Drawing.Size(79, 28);
            this.updViewLeft.TabIndex = 7;
            this.updViewLeft.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelVTop
            // 
            this.labelVTop.AutoSize = true;
            this.labelVTop.Location = new System.Drawing.Point(168, 6);
            this.labelVTop.Name = "labelVTop";
            this.labelVTop.Size = new System.Drawing.Size(43, 21);
            this.labelVTop.TabIndex = 6;
            this.labelVTop.Text = "Top";
            // 
            // checkBoxView
            // 
            this.checkBoxView.AutoSize = true;
            this.checkBoxView.Location = new System.Drawing.Point(13, 32);
            this.checkBoxView.Name = "checkBoxView";
            this.checkBoxView.Size = new System.Drawing.Size(71, 25);
            this.checkBoxView.TabIndex = 6;
            this.checkBoxView.Text = "View";
            this.checkBoxView.UseVisualStyleBackColor = true;
            // 
            // labelVWidth
            // 
            this.labelVWidth.AutoSize = true;
            this.labelVWidth.Location = new System.Drawing.Point(253, 6);
            this.labelVWidth.Name = "labelVWidth";
            this.labelVWidth.Size = new System.Drawing.Size(58, 21);
            this.labelVWidth.TabIndex = 7;
            this.labelVWidth.Text = "Width";
            // 
            // updViewHeight
            // 
            this.updViewHeight.Location = new System.Drawing.Point(342, 31);
            this.updViewHeight.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.updViewHeight.Minimum = new decimal(new int[] {
            9999,
            0,
            0,
            -2147483648});
            this.updViewHeight.Name = "updViewHeight";
            this.updViewHeight.Size = new System.Drawing.Size(79, 28);
            this.updViewHeight.TabIndex = 10;
            this.updViewHeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // updViewTop
            // 
            this.updViewTop.Location = new System.Drawing.Point(172, 31);
            this.updViewTop.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.updViewTop.Minimum = new decimal(new int[] {
            9999,
            0,
            0,
            -2147483648});
            this.updViewTop.Name = "updViewTop";
            this.updViewTop.Size = new System.Drawing.Size(79, 28);
            this.updViewTop.TabIndex = 8;
            this.updViewTop.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // updViewWidth
            // 
            this.updViewWidth.Location = new System.Drawing.Point(257, 31);
            this.updViewWidth.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.updViewWidth.Minimum = new decimal(new int[] {
            9999,
            0,
            0,
            -2147483648});
            this.updViewWidth.Name = "updViewWidth";
            this.updViewWidth.Size = new System.Drawing.Size(79, 28);
            this.updViewWidth.TabIndex = 9;
            this.updViewWidth.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // panelArea
            // 
            this.panelArea.Controls.Add(this.labelSelect);
            this.panelArea.Controls.Add(this.updOrder);
            this.panelArea.Controls.Add(this.labelZOrder);
            this.panelArea.Controls.Add(this.cmbArea);
            this.panelArea.Controls.Add(this.updLeft);
            this.panelArea.Controls.Add(this.labelLeft);
            this.panelArea.Controls.Add(this.updWidth);
            this.panelArea.Controls.Add(this.labelHeight);
            this.panelArea.Controls.Add(this.updTop);
            this.panelArea.Controls.Add(this.labelTop);
            this.panelArea.Controls.Add(this.updHeight);
            this.panelArea.Controls.Add(this.labelWidth);
            this.panelArea.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelArea.Location = new System.Drawing.Point(0, 0);
            this.panelArea.Name = "panelArea";
            this.panelArea.Size = new System.Drawing.Size(621, 65);
            this.panelArea.TabIndex = 10;
            // 
            // labelSelect
            // 
            this.labelSelect.AutoSize = true;
            this.labelSelect.Location = new System.Drawing.Point(11, 6);
            this.labelSelect.Name = "labelSelect";
            this.labelSelect.Size = new System.Drawing.Size(67, 21);
            this.labelSelect.TabIndex = 0;
            this.labelSelect.Text = "Select";
            // 
            // updOrder
            // 
            this.updOrder.Location = new System.Drawing.Point(531, 31);
            this.updOrder.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.updOrder.Name = "updOrder";
            this.updOrder.Size = new System.Drawing.Size(67, 28);
            this.updOrder.TabIndex = 5;
            this.updOrder.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.updOrder.ValueChanged += new System.EventHandler(this.updOrder_Changed);
            // 
            // labelZOrder
            // 
            this.labelZOrder.AutoSize = true;
            this.labelZOrder.Location = new System.Drawing.Point(527, 6);
            this.labelZOrder.Name = "labelZOrder";
            this.labelZOrder.Size = new System.Drawing.Size(83, 21);
            this.labelZOrder.TabIndex = 9;
            this.labelZOrder.Text = "Z-Order";
            // 
            // cmbArea
            // 
            this.cmbArea.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbArea.FormattingEnabled = true;
            this.cmbArea.Location = new System.Drawing.Point(15, 30);
            this.cmbArea.Name = "cmbArea";
            this.cmbArea.Size = new System.Drawing.Size(182, 29);
            this.cmbArea.TabIndex = 0;
            this.cmbArea.SelectedIndexChanged += new System.EventHandler(this.cmbArea_SelectedIndexChanged);
            // 
            // updLeft
            // 
            this.updLeft.Location = new System.Drawing.Point(203, 31);
            this.updLeft.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.updLeft.Minimum = new decimal(new int[] {
            9999,
            0,
            0,
            -2147483648});
            this.updLeft.Name = "updLeft";
            this.updLeft.Size = new System.Drawing.Size(76, 28);
            this.updLeft.TabIndex = 1;
            this.updLeft.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.updLeft.ValueChanged += new System.EventHandler(this.upd_Changed);
            // 
            // labelLeft
            // 
            this.labelLeft.AutoSize = true;
            this.labelLeft.Location = new System.Drawing.Point(199, 6);
            this.labelLeft.Name = "labelLeft";
            this.labelLeft.Size = new System.Drawing.Size(45, 21);
            this.labelLeft.TabIndex = 1;
            this.labelLeft.Text = "Left";
            // 
            // updWidth
            // 
            this.updWidth.Location = new System.Drawing.Point(367, 31);
            this.updWidth.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.updWidth.Minimum = new decimal(new int[] {
            9999,
            0,
            0,
            -2147483648});
            this.updWidth.Name = "updWidth";
            this.updWidth.Size = new System.Drawing.Size(76, 28);
            this.updWidth.TabIndex = 3;
            this.updWidth.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.updWidth.ValueChanged += new System.EventHandler(this.upd_Changed);
            // 
            // labelHeight
            // 
            this.labelHeight.AutoSize = true;
            this.labelHeight.Location = new System.Drawing.Point(445, 6);
            this.labelHeight.Name = "labelHeight";
            this.labelHeight.Size = new System.Drawing.Size(66, 21);
            this.labelHeight.TabIndex = 4;
            this.labelHeight.Text = "Height";
            // 
            // updTop
            // 
            this.updTop.Location = new System.Drawing.Point(285, 31);
            this.updTop.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.updTop.Minimum = new decimal(new int[] {
            9999,
            0,
            0,
            -2147483648});
            this.updTop.Name = "updTop";
            this.updTop.Size = new System.Drawing.Size(76, 28);
            this.updTop.TabIndex = 2;
            this.updTop.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.updTop.ValueChanged += new System.EventHandler(this.upd_Changed);
            // 
            // labelTop
            // 
            this.labelTop.AutoSize = true;
            this.labelTop.Location = new System.Drawing.Point(281, 6);
            this.labelTop.Name = "labelTop";
            this.labelTop.Size = new System.Drawing.Size(43, 21);
            this.labelTop.TabIndex = 2;
            this.labelTop.Text = "Top";
            // 
            // updHeight
            // 
            this.updHeight.Location = new System.Drawing.Point(449, 31);
            this.updHeight.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.updHeight.Minimum = new decimal(new int[] {
            9999,
            0,
            0,
            -2147483648});
            this.updHeight.Name = "updHeight";
            this.updHeight.Size = new System.Drawing.Size(76, 28);
            this.updHeight.TabIndex = 4;
            this.updHeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.updHeight.ValueChanged += new System.EventHandler(this.upd_Changed);
            // 
            // labelWidth
            // 
            this.labelWidth.AutoSize = true;
            this.labelWidth.Location = new System.Drawing.Point(363, 6);
            this.labelWidth.Name = "labelWidth";
            this.labelWidth.Size = new System.Drawing.Size(58, 21);
            this.labelWidth.TabIndex = 3;
            this.labelWidth.Text = "Width";
            // 
            // toolSub
            // 
            this.toolSub.AutoSize = false;
            this.toolSub.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.toolSub.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolSub.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolSub_cmbVirtualScreen,
            this.toolStripSeparator3,
            this.toolSub_Add,
            this.toolStripSeparator2,
            this.toolSub_Remove});
            this.toolSub.Location = new System.Drawing.Point(0, 0);
            this.toolSub.Name = "toolSub";
            this.toolSub.Size = new System.Drawing.Size(1270, 35);
            this.toolSub.TabIndex = 0;
            this.toolSub.Text = "toolStrip1";
            // 
            // toolSub_cmbVirtualScreen
            // 
            this.toolSub_cmbVirtualScreen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.toolSub_cmbVirtualScreen.Font = new System.Drawing.Font("ＭＳ ゴシック", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.toolSub_cmbVirtualScreen.Name = "toolSub_cmbVirtualScreen";
            this.toolSub_cmbVirtualScreen.Size = new System.Drawing.Size(250, 35);
            this.toolSub_cmbVirtualScreen.SelectedIndexChanged += new System.EventHandler(this.tooSub_cmbVirtualScreen_SelectedIndexChanged);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 35);
            // 
            // toolSub_Add
            // 
            this.toolSub_Add.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolSub_Add.Image = ((System.Drawing.Image)(resources.GetObject("toolSub_Add.Image")));
            this.toolSub_Add.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolSub_Add.Name = "toolSub_Add";
            this.toolSub_Add.Size = new System.Drawing.Size(47, 32);
            this.toolSub_Add.Text = "Add";
            this.toolSub_Add.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolSub_Add.Click += new System.EventHandler(this.toolSub_Add_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 35);
            // 
            // toolSub_Remove
            // 
            this.toolSub_Remove.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolSub_Remove.Image = ((System.Drawing.Image)(resources.GetObject("toolSub_Remove.Image")));
            this.toolSub_Remove.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolSub_Remove.Name = "toolSub_Remove";
            this.toolSub_Remove.Size = new System.Drawing.Size(94, 32);
            this.toolSub_Remove.Text = "Remove";
            // 
            // sts
            // 
            this.sts.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.sts.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sts_Size});
            this.sts.Location = new System.Drawing.Point(0, 667);
            this.sts.Name = "sts";
            this.sts.Size = new System.Drawing.Size(1274, 26);
            this.sts.SizingGrip = false;
            this.sts.TabIndex = 8;
            this.sts.Text = "statusStrip1";
            // 
            // sts_Size
            // 
            this.sts_Size.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.sts_Size.Name = "sts_Size";
            this.sts_Size.Size = new System.Drawing.Size(48, 21);
            this.sts_Size.Text = "Size";
            // 
            // panelMain
            // 
            this.panelMain.Location = new System.Drawing.Point(17, 16);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(182, 158);
            this.panelMain.TabIndex = 9;
            // 
            // panelBase
            // 
            this.panelBase.Controls.Add(this.panelMain);
            this.panelBase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBase.Location = new System.Drawing.Point(0, 197);
            this.panelBase.Name = "panelBase";
            this.panelBase.Size = new System.Drawing.Size(1274, 470);
            this.panelBase.TabIndex = 10;
            // 
            // FormEditLayout
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(11F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1274, 693);
            this.ControlBox = false;
            this.Controls.Add(this.panelBase);
            this.Controls.Add(this.sts);
            this.Controls.Add(this.panelTool);
            this.Controls.Add(this.panelName);
            this.Controls.Add(this.toolMain);
            this.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.Name = "FormEditLayout";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Load += new System.EventHandler(this.FormEditLayout_Load);
            this.toolMain.ResumeLayout(false);
            this.toolMain.PerformLayout();
            this.panelName.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.panelTool.ResumeLayout(false);
            this.panelSelect.ResumeLayout(false);
            this.panelView.ResumeLayout(false);
            this.panelView.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.updViewLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.updViewHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.updViewTop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.updViewWidth)).EndInit();
            this.panelArea.ResumeLayout(false);
            this.panelArea.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.updOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.updLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.updWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.updTop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.updHeight)).EndInit();
            this.toolSub.ResumeLayout(false);
            this.toolSub.PerformLayout();
            this.sts.ResumeLayout(false);
            this.sts.PerformLayout();
            this.panelBase.ResumeLayout(false);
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
        private System.Windows.Forms.Panel panelName;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panelTool;
        private System.Windows.Forms.ToolStrip toolSub;
        private System.Windows.Forms.ToolStripButton toolSub_Add;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.StatusStrip sts;
        private System.Windows.Forms.Panel panelMain;
        private System.Windows.Forms.Panel panelSelect;
        private System.Windows.Forms.NumericUpDown updHeight;
        private System.Windows.Forms.NumericUpDown updWidth;
        private System.Windows.Forms.NumericUpDown updTop;
        private System.Windows.Forms.NumericUpDown updLeft;
        private System.Windows.Forms.ComboBox cmbArea;
        private System.Windows.Forms.Label labelSelect;
        private System.Windows.Forms.Label labelZOrder;
        private System.Windows.Forms.Label labelVHeight;
        private System.Windows.Forms.Label labelVWidth;
        private System.Windows.Forms.Label labelVTop;
        private System.Windows.Forms.Label labelVLeft;
        private System.Windows.Forms.Label labelHeight;
        private System.Windows.Forms.Label labelWidth;
        private System.Windows.Forms.Label labelTop;
        private System.Windows.Forms.Label labelLeft;
        private System.Windows.Forms.NumericUpDown updOrder;
        private System.Windows.Forms.ToolStripDropDownButton toolSub_Remove;
        private System.Windows.Forms.ToolStripStatusLabel sts_Size;
        private System.Windows.Forms.ToolStripComboBox toolSub_cmbVirtualScreen;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.Panel panelBase;
        private System.Windows.Forms.Panel panelArea;
        private System.Windows.Forms.Panel panelView;
        private System.Windows.Forms.NumericUpDown updViewLeft;
        private System.Windows.Forms.CheckBox checkBoxView;
        private System.Windows.Forms.NumericUpDown updViewHeight;
        private System.Windows.Forms.NumericUpDown updViewTop;
        private System.Windows.Forms.NumericUpDown updViewWidth;
    }
}
