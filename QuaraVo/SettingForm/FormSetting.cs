/*
 * Shows a modal editor for one Content item and returns the edited copy through EditContent. The
 * constructor copies the incoming content, applies colours and localized captions from
 * Lordador_Data, and then Initialize shows the web, telop, image or etc panel for the content type
 * and sizes the form to the toolbar plus that panel. Each edit handler writes straight into the
 * copy and calls Notify(true), which enables Save. Save sets DialogResult to OK and Close sets it
 * to Cancel, so the caller checks the result before using EditContent. Setting control values
 * during setup also raises their change events, so the Load handler calls Notify(false) to disable
 * Save again.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using GalviRex;
using GalviRex.Data.ContentsData;

namespace QuaraVo.SettingForm {
    /// <summary>
    /// Edit dialog for a single Content; the caller supplies the shared Lordador_Data and the item
    /// to edit, then reads EditContent after the dialog closes.
    /// </summary>
    public class FormSetting : Form {
        /// <summary>
        /// Returns Cancel so the caller can tell that the edits in editContent should be dropped.
        /// </summary>
        private void toolMainSetting_Close_Click(object sender, EventArgs e) {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
        /// <summary>
        /// Shared source of colours, captions, per-type time defaults and limits, execute mode, the
        /// web stock and the image file filter; held by reference, not copied.
        /// </summary>
        private Lordador_Data lordador_Data;
        /// <summary>
        /// A new Content built from the caller's values in the constructor; every handler assigns
        /// its properties instead of the caller's object.
        /// </summary>
        private Content editContent;
        /// <summary>
        /// Returns the same object the handlers change, so after a Cancel it still holds any edits
        /// made before closing.
        /// </summary>
        public Content EditContent { get { return (editContent); } }

        /// <summary>
        /// 32x32 colour swatches, repainted in place by ChangeBitmapColor and shown as the fore and
        /// back colour toolbar button images.
        /// </summary>
        private Bitmap bitmapForeColor = new Bitmap(32, 32);
        private Bitmap bitmapBackColor = new Bitmap(32, 32);

        /// <summary>
        /// The order matters: the content copy exists before Initialize reads it,
        /// InitializeComponent creates the controls before any of them are touched, and Initialize
        /// runs last so it sizes an already captioned form.
        /// </summary>
        public FormSetting(Lordador_Data Edit_Lordador_Data, Content Edit_Content) {
            lordador_Data = Edit_Lordador_Data;
            editContent = new Content(Edit_Content.Type, Edit_Content.Title, Edit_Content.Link, Edit_Content.TelopAttribute, Edit_Content.Time, Edit_Content.Cache);
            InitializeComponent();
            // Builds the toolbar renderer from the colour table held by LordadorColor;
            // RoundedEdges off gives the strip square corners.
            ToolStripProfessionalRenderer renderer = new ToolStripProfessionalRenderer(lordador_Data.LordadorColor.LordadorRenderer);
            renderer.RoundedEdges = false;
            this.toolMainSetting.Renderer = renderer;

            this.BackColor = lordador_Data.LordadorColor.FaceColor;
            this.toolMainSetting_Close.ForeColor = lordador_Data.LordadorColor.ExitColor;
            // Each RmString key replaces the English text set by the designer with the looked-up
            // caption.
            this.toolMainSetting_Close.Text = lordador_Data.RmString("strClose");
            this.toolMainSetting_Save.Text = lordador_Data.RmString("strSave");
            this.toolMainSetting_Browser.Text = lordador_Data.RmString("strBrowser");
            this.toolMainSetting_ForeColor.Text = lordador_Data.RmString("strForeColor");
            this.toolMainSetting_BackColor.Text = lordador_Data.RmString("strBackColor");
            this.toolMainSetting_PreView.Text = lordador_Data.RmString("strPreView");
            this.toolMainSetting_Explorer.Text = lordador_Data.RmString("strExplorer");
            this.toolMainSetting_Expand.Text = lordador_Data.RmString("strExpand");

            this.labelDisplayTime.Text = lordador_Data.RmString("strDisplayTime");
            this.labelBefore.Text = lordador_Data.RmString("strBeforeChanges");
            this.labelAfter.Text = lordador_Data.RmString("strAfterChanges");
            this.labelTimes.Text = lordador_Data.RmString("strDisplayTimes");
            this.labelDisplayTime_Image.Text = lordador_Data.RmString("strDisplayTime");
            this.labelName.Text = lordador_Data.RmString("strName");
            this.labelLocation.Text = lordador_Data.RmString("strLocation");

            this.labelItem.Text = lordador_Data.RmString("strItem");
            Initialize();
        }

        /// <summary>
        /// Form size after the type panel has been fitted; Expand restores it when unchecked.
        /// </summary>
        private Size baseSize;

        /// <summary>
        /// A type matching none of the four cases leaves every panel hidden and the form at its
        /// designer size. The Expand button is shown for StandAlone or Editor mode or the Debug
        /// level.
        /// </summary>
        private void Initialize() {

            switch (editContent.TypeNo) {
                case ContentTypeClass.ContentTypeNo.CONTENT_TYPE_WEB: SetWeb(); break;
                case ContentTypeClass.ContentTypeNo.CONTENT_TYPE_TELOP: SetTelop(); break;
                case ContentTypeClass.ContentTypeNo.CONTENT_TYPE_IMAGE: SetImage(); break;
                case ContentTypeClass.ContentTypeNo.CONTENT_TYPE_ETC: SetEtc(); break;
            }
            // Captured after the switch so it holds the panel-fitted size rather than the designer
            // size.
            baseSize = this.Size;
            if (
                (lordador_Data.ExecuteMode == GalviRex.Mode.LordadorMode.LordadorExecuteMode.StandAlone) ||
                (lordador_Data.ExecuteMode == GalviRex.Mode.LordadorMode.LordadorExecuteMode.Editor) ||
                (lordador_Data.ExecuteLevel == GalviRex.Mode.LordadorMode.LordadorExecuteLevel.Debug)
            ) {
                toolMainSetting_Expand.Visible = true;
            }
        }

        /// <summary>
        /// Shows the panel with three drop-down lists and fills in a default time; a stored Time of
        /// -1 is replaced by the default for the type.
        /// </summary>
        private void SetEtc() {
            // Height is the toolbar plus the panel; with the designer sizes that is 40 + 148 =
            // 188.
            Size = new Size(this.Width, toolMainSetting.Height + panelEtc.Height);

            panelEtc.Visible = true;
            // Fill docking stretches the panel over the area the toolbar leaves, whatever its
            // designer Location.
            panelEtc.Dock = DockStyle.Fill;
            if (editContent.Time == -1) {
                editContent.Time = lordador_Data.ViewSettings.EtcDisplayDefaultTime;
            }

        }

        private void cmb1_SelectedIndexChanged(object sender, EventArgs e) {
        }

        private void cmb2_SelectedIndexChanged(object sender, EventArgs e) {

        }

        private void cmb3_SelectedIndexChanged(object sender, EventArgs e) {

        }


        private void SetWeb() {
            Size = new Size(this.Width, toolMainSetting.Height + panelWeb.Height);

            if (editContent.Time == -1) {
                editContent.Time = lordador_Data.ViewSettings.WebDisplayDefaultTime;
            }
            // Minimum and Maximum must be set before Value. NumericUpDown throws
            // ArgumentOutOfRangeException for a value outside its range, so a stored Time outside
            // the configured limits fails here. The time is read first: raising Minimum moves
            // Value, whose handler writes it into editContent.Time.
            int time = editContent.Time;
            updTime.Minimum = lordador_Data.ViewSettings.WebDisplayMinTime;
            updTime.Maximum = lordador_Data.ViewSettings.WebDisplayMaxTime;
            updTime.Value = time;

            // Both boxes start with the current link; the read-only old box keeps the value from
            // before editing for comparison, and only the new box is edited.
            textBoxOldLink.Text = editContent.Link;
            textBoxNewLink.Text = editContent.Link;
            // Gives the read-only box the form's face colour.
            textBoxOldLink.BackColor = lordador_Data.LordadorColor.FaceColor;

            toolMainSetting_Browser.Visible = true;
            toolMain_Stack.Visible = false;
            panelWeb.Visible = true;
            panelWeb.Dock = DockStyle.Fill;

        }


        /// <summary>
        /// Opens the browser component in CopyPush mode with this form as owner; its results come
        /// back through the Copy and Push events handled below.
        /// </summary>
        private void toolMainSetting_Browser_Click(object sender, EventArgs e) {
            lordadorBrowser.ShowForm(this, lordador_Data, ZenlaTro.BrowserForm.FormBrowser.BrowserMode.CopyPush);
        }

        /// <summary>
        /// Takes both title and URL from the browser into the copy and shows the URL in the
        /// new-link box. Notify is called here directly because this is not a keystroke in that
        /// box.
        /// </summary>
        private void lordadorBrowser_Copy(object sender, string title, string url) {
            editContent.Title = title;
            editContent.Link = url;
            textBoxNewLink.Text = editContent.Link;
            Notify(true);
        }

        /// <summary>
        /// Adds the page to the shared web stock only; editContent and the Save button are left
        /// unchanged.
        /// </summary>
        private void lordadorBrowser_Push(object sender, string title, string url, Bitmap bitmap) {
            lordador_Data.WebStock.Push(url, title, bitmap);
        }

        /// <summary>
        /// Also runs when SetWeb assigns Value, which is why Load resets the Save button
        /// afterwards.
        /// </summary>
        private void updTime_ValueChanged(object sender, EventArgs e) {
            editContent.Time = (int)updTime.Value;
            Notify(true);
        }

        /// <summary>
        /// Copying the text and then clearing Modified lets the next keystroke flip Modified again
        /// and re-run this handler. Clearing Modified raises the event once more, which copies the
        /// same text again with no further effect.
        /// </summary>
        private void textBoxNewLink_ModifiedChanged(object sender, EventArgs e) {
            editContent.Link = textBoxNewLink.Text;

            Notify(true);
            textBoxNewLink.Modified = false;
        }

        /// <summary>
        /// Telop text is stored in Link and its repeat count in Time; the colours come from
        /// TelopAttribute.
        /// </summary>
        private void SetTelop() {
            Size = new Size(this.Width, toolMainSetting.Height + panelTelop.Height);

            toolMainSetting_ForeColor.Visible = true;
            toolMainSetting_BackColor.Visible = true;
            toolMainSetting_PreView.Visible = true;

            panelTelop.Visible = true;
            panelTelop.Dock = DockStyle.Fill;

            if (editContent.Time == -1) {
                editContent.Time = lordador_Data.ViewSettings.TelopDisplayDefaultTimes;
            }

            // Assigning Text raises TextChanged, which enables Save; the Notify(false) at the end
            // clears it again.
            rtbTelop.Text = editContent.Link;

            TelopAttributeClass ta = editContent.TelopAttribute;
            // Content with no attribute gets the default telop colours and the third argument 16,
            // and the copy keeps that new attribute, so the colour handlers can rely on it not
            // being null.
            if (ta == null) {
                ta = new TelopAttributeClass(lordador_Data.LordadorColor.DefaultTelopForeColor, lordador_Data.LordadorColor.DefaultTelopBackColor, 16);
                editContent.TelopAttribute = ta;
            }

            rtbTelop.ForeColor = editContent.TelopAttribute.ForeColor;
            ChangeBitmapColor(toolMainSetting_ForeColor, bitmapForeColor, rtbTelop.ForeColor);
            rtbTelop.BackColor = editContent.TelopAttribute.BackColor;
            ChangeBitmapColor(toolMainSetting_BackColor, bitmapBackColor, rtbTelop.BackColor);
            // Read before the limits are set, for the same reason as in SetWeb: a change to
            // Minimum can move Value, and its handler would overwrite Time.
            int times = editContent.Time;
            updTimes.Minimum = lordador_Data.ViewSettings.TelopDisplayMinTimes;
            updTimes.Maximum = lordador_Data.ViewSettings.TelopDisplayMaxTimes;
            updTimes.Value = times;

            Notify(false);
        }

        /// <summary>
        /// The dialog starts at the current colour; a Cancel from it changes nothing and leaves
        /// Save as it was.
        /// </summary>
        private void toolMainSetting_ForeColor_Click(object sender, EventArgs e) {
            ColorDialog cd = new ColorDialog();
            cd.Color = editContent.TelopAttribute.ForeColor;
            if (cd.ShowDialog(this) == DialogResult.OK) {
                editContent.TelopAttribute.ForeColor = cd.Color;
                rtbTelop.ForeColor = editContent.TelopAttribute.ForeColor;
                ChangeBitmapColor(toolMainSetting_ForeColor, bitmapForeColor, rtbTelop.ForeColor);
                Notify(true);
            }
        }

        private void toolMainSetting_BackColor_Click(object sender, EventArgs e) {
            ColorDialog cd = new ColorDialog();
            cd.Color = editContent.TelopAttribute.BackColor;
            if (cd.ShowDialog(this) == DialogResult.OK) {
                editContent.TelopAttribute.BackColor = cd.Color;
                rtbTelop.BackColor = editContent.TelopAttribute.BackColor;
                ChangeBitmapColor(toolMainSetting_BackColor, bitmapBackColor, rtbTelop.BackColor);
                Notify(true);
            }
        }

        private void toolMainSetting_PreView_Click(object sender, EventArgs e) {
            lordador_Data.NotImplemented(this);
        }

        /// <summary>
        /// Keeps the telop repeat count in Time and enables Save.
        /// </summary>
        private void updTimes_ValueChanged(object sender, EventArgs e) {
            editContent.Time = (int)updTimes.Value;
            Notify(true);
        }

        /// <summary>
        /// Runs on every text change, typed or assigned, so Link always matches the box.
        /// </summary>
        private void rtbTelop_TextChanged(object sender, EventArgs e) {
            editContent.Link = rtbTelop.Text;

            Notify(true);
        }

        /// <summary>
        /// Fills the whole swatch with the colour, draws a black border around it and sets it as
        /// the button image; the same bitmap object is drawn over on each call.
        /// </summary>
        private void ChangeBitmapColor(ToolStripButton toolStripButton, Bitmap bitmap, Color color) {
            Graphics g = Graphics.FromImage(bitmap);
            SolidBrush b = new SolidBrush(color);
            g.FillRectangle(b, 0, 0, bitmap.Width, bitmap.Height);
            g.DrawRectangle(Pens.Black, 0, 0, bitmap.Width, bitmap.Height);
            toolStripButton.Image = bitmap;
            b.Dispose();
            g.Dispose();
        }

        /// <summary>
        /// Unlike the other types, images always show the Expand button. The preview loads from
        /// Link through ImageLocation, whether that is a local path or a URL.
        /// </summary>
        private void SetImage() {
            Size = new Size(this.Width, toolMainSetting.Height + panelImage.Height);

            if (editContent.Time == -1) {
                editContent.Time = lordador_Data.ViewSettings.ImageDisplayDefaultTime;
            }
            // Read before the limits are set, as in SetWeb.
            int time = editContent.Time;
            updTime_Image.Minimum = lordador_Data.ViewSettings.ImageDisplayMinTime;
            updTime_Image.Maximum = lordador_Data.ViewSettings.ImageDisplayMaxTime;
            updTime_Image.Value = time;

            textBoxName.Text = editContent.Title;
            textBoxLocation.Text = editContent.Link;
            pictureBox.ImageLocation = editContent.Link;

            toolMainSetting_Explorer.Visible = true;
            toolMain_Stack.Visible = false;
            toolMainSetting_Expand.Visible = true;

            panelImage.Visible = true;
            panelImage.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// The filter is a caption prefix followed by the filter text from Lordador_Data.
        /// </summary>
        private void toolMainSetting_Explorer_Click(object sender, EventArgs e) {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = "画像" + lordador_Data.ImageFilter;
            if (ofd.ShowDialog(this) == DialogResult.OK) {
                string iName = ofd.FileName;
                FileInfo fileInfo = new FileInfo(iName);
                // Attributes are compared for equality, so only a file whose attributes are
                // exactly Archive or exactly Normal is taken; for example Archive together with
                // ReadOnly fails both tests and the pick is ignored without a message.
                if (
                    (fileInfo.Attributes == FileAttributes.Archive) ||
                    (fileInfo.Attributes == FileAttributes.Normal)
                ) {
                    // Title becomes the file name without its extension; Local marks the link as a
                    // path on disk.
                    editContent.Title = Path.GetFileNameWithoutExtension(iName);
                    editContent.Link = iName;
                    editContent.Local = true;

                    textBoxName.Text = editContent.Title;
                    textBoxLocation.Text = editContent.Link;
                    pictureBox.ImageLocation = editContent.Link;

                    Notify(true);
                }
            }
        }

        /// <summary>
        /// Same Modified pattern as the new-link box: copy the text, enable Save, then clear the
        /// flag.
        /// </summary>
        private void textBoxName_ModifiedChanged(object sender, EventArgs e) {
            editContent.Title = textBoxName.Text;
            Notify(true);
            textBoxName.Modified = false;

        }

        private void textBoxLocation_ModifiedChanged(object sender, EventArgs e) {
            editContent.Link = textBoxLocation.Text;
            Notify(true);
            textBoxLocation.Modified = false;
        }

        /// <summary>
        /// Keeps the image display time in Time and enables Save.
        /// </summary>
        private void updTime_Image_ValueChanged(object sender, EventArgs e) {
            editContent.Time = (int)updTime_Image.Value;
            Notify(true);
        }

        private bool notify;

        /// <summary>
        /// Keeps the flag and the Save button's Enabled state the same.
        /// </summary>
        private void Notify(bool Mode) {
            notify = Mode;
            toolMainSetting_Save.Enabled = notify;
        }

        /// <summary>
        /// Moves the pointer to the middle of the Close button; with its designer size of 69x37
        /// that is client point (34, 18), converted to screen coordinates. It then disables Save,
        /// which setup had enabled through change events.
        /// </summary>
        private void FormSetting_Load(object sender, EventArgs e) {
            Cursor.Position = this.PointToScreen(new Point(toolMainSetting_Close.Width / 2, toolMainSetting_Close.Height / 2));
            Notify(false);
        }

        private void toolMainSetting_Save_Click(object sender, EventArgs e) {
            this.DialogResult = DialogResult.OK;
            this.Close();

        }

        /// <summary>
        /// Runs the same panel setup as Initialize again, but leaves baseSize as it was.
        /// </summary>
        private void toolMain_Stack_Click(object sender, EventArgs e) {
            switch (editContent.TypeNo) {
                case ContentTypeClass.ContentTypeNo.CONTENT_TYPE_WEB:
                    SetWeb();
                    break;
                case ContentTypeClass.ContentTypeNo.CONTENT_TYPE_TELOP:
                    SetTelop();
                    break;
                case ContentTypeClass.ContentTypeNo.CONTENT_TYPE_IMAGE:
                    SetImage();
                    break;
                case ContentTypeClass.ContentTypeNo.CONTENT_TYPE_ETC:
                    SetEtc();
                    break;
            }

        }

        /// <summary>
        /// CheckOnClick has already flipped Checked when Click runs. When checked, the form grows
        /// by the web panel's height whatever the content type, so an image form of 40 + 237 = 277
        /// grows to 277 + 148 = 425. When unchecked, it returns to baseSize.
        /// </summary>
        private void toolMainSetting_Expand_Click(object sender, EventArgs e) {
            if (toolMainSetting_Expand.Checked) {
                this.Size = new Size(this.Width, this.Height + panelWeb.Height);
            } else {
                this.Size = baseSize;
            }
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing) {
            // components also holds lordadorBrowser, which InitializeComponent creates with
            // this.components, so it is disposed here as well.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSetting));
            this.toolMainSetting = new System.Windows.Forms.ToolStrip();
            this.toolMainSetting_Close = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolMainSetting_Save = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolMainSetting_Browser = new System.Windows.Forms.ToolStripButton();
            this.toolMainSetting_ForeColor = new System.Windows.Forms.ToolStripButton();
            this.toolMainSetting_BackColor = new System.Windows.Forms.ToolStripButton();
            this.toolMainSetting_PreView = new System.Windows.Forms.ToolStripButton();
            this.toolMainSetting_Explorer = new System.Windows.Forms.ToolStripButton();
            this.toolMainSetting_Expand = new System.Windows.Forms.ToolStripButton();
            this.toolMain_Stack = new System.Windows.Forms.ToolStripButton();
            this.panelWeb = new System.Windows.Forms.Panel();
            this.updTime = new System.Windows.Forms.NumericUpDown();
            this.labelDisplayTime = new System.Windows.Forms.Label();
            this.textBoxOldLink = new System.Windows.Forms.TextBox();
            this.textBoxNewLink = new System.Windows.Forms.TextBox();
            this.labelAfter = new System.Windows.Forms.Label();
            this.labelBefore = new System.Windows.Forms.Label();
            this.panelTelop = new System.Windows.Forms.Panel();
            this.rtbTelop = new System.Windows.Forms.RichTextBox();
            this.updTimes = new System.Windows.Forms.NumericUpDown();
            this.labelTimes = new System.Windows.Forms.Label();
            this.panelImage = new System.Windows.Forms.Panel();
            this.updTime_Image = new System.Windows.Forms.NumericUpDown();
            this.labelDisplayTime_Image = new System.Windows.Forms.Label();
            this.textBoxName = new System.Windows.Forms.TextBox();
            this.textBoxLocation = new System.Windows.Forms.TextBox();
            this.labelLocation = new System.Windows.Forms.Label();
            this.labelName = new System.Windows.Forms.Label();
            this.pictureBox = new System.Windows.Forms.PictureBox();
            this.panelEtc = new System.Windows.Forms.Panel();
            this.label3rd = new System.Windows.Forms.Label();
            this.label2nd = new System.Windows.Forms.Label();
            this.label1st = new System.Windows.Forms.Label();
            this.cmb2 = new System.Windows.Forms.ComboBox();
            this.cmb3 = new System.Windows.Forms.ComboBox();
            this.cmb1 = new System.Windows.Forms.ComboBox();
            this.labelItem = new System.Windows.Forms.Label();
            this.lordadorBrowser = new ZenlaTro.LordadorBrowser(this.components);
            this.toolMainSetting.SuspendLayout();
            this.panelWeb.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.updTime)).BeginInit();
            this.panelTelop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.updTimes)).BeginInit();
            this.panelImage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.updTime_Image)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).BeginInit();
            this.panelEtc.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolMainSetting
            // 
            this.toolMainSetting.AutoSize = false;
            this.toolMainSetting.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.toolMainSetting.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolMainSetting.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolMainSetting_Close,
            this.toolStripSeparator1,
            this.toolMainSetting_Save,
            this.toolStripSeparator2,
            this.toolMainSetting_Browser,
            this.toolMainSetting_ForeColor,
            this.toolMainSetting_BackColor,
            this.toolMainSetting_PreView,
            this.toolMainSetting_Explorer,
            this.toolMainSetting_Expand,
            this.toolMain_Stack});
            this.toolMainSetting.Location = new System.Drawing.Point(0, 0);
            this.toolMainSetting.Name = "toolMainSetting";
            this.toolMainSetting.Size = new System.Drawing.Size(1018, 40);
            this.toolMainSetting.TabIndex = 0;
            this.toolMainSetting.Text = "toolStrip1";
            // 
            // toolMainSetting_Close
            // 
            this.toolMainSetting_Close.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolMainSetting_Close.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.toolMainSetting_Close.Image = ((System.Drawing.Image)(resources.GetObject("toolMainSetting_Close.Image")));
            this.toolMainSetting_Close.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolMainSetting_Close.Name = "toolMainSetting_Close";
            this.toolMainSetting_Close.Size = new System.Drawing.Size(69, 37);
            this.toolMainSetting_Close.Text = "Close";
            this.toolMainSetting_Close.Click += new System.EventHandler(this.toolMainSetting_Close_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 40);
            // 
            // toolMainSetting_Save
            // 
            this.toolMainSetting_Save.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolMainSetting_Save.Enabled = false;
            this.toolMainSetting_Save.Image = ((System.Drawing.Image)(resources.GetObject("toolMainSetting_Save.Image")));
            this.toolMainSetting_Save.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolMainSetting_Save.Name = "toolMainSetting_Save";
            this.toolMainSetting_Save.Size = new System.Drawing.Size(62, 37);
            this.toolMainSetting_Save.Text = "Save";
            this.toolMainSetting_Save.Click += new System.EventHandler(this.toolMainSetting_Save_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 40);
            // 
            // toolMainSetting_Browser
            // 
            this.toolMainSetting_Browser.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolMainSetting_Browser.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.toolMainSetting_Browser.Image = ((System.Drawing.Image)(resources.GetObject("toolMainSetting_Browser.Image")));
            this.toolMainSetting_Browser.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolMainSetting_Browser.Name = "toolMainSetting_Browser";
            this.toolMainSetting_Browser.Size = new System.Drawing.Size(94, 37);
            this.toolMainSetting_Browser.Text = "Browser";
            this.toolMainSetting_Browser.Visible = false;
            this.toolMainSetting_Browser.Click += new System.EventHandler(this.toolMainSetting_Browser_Click);
            // 
            // toolMainSetting_ForeColor
            // 
            this.toolMainSetting_ForeColor.Image = ((System.Drawing.Image)(resources.GetObject("toolMainSetting_ForeColor.Image")));
            this.toolMainSetting_ForeColor.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolMainSetting_ForeColor.Name = "toolMainSetting_ForeColor";
            this.toolMainSetting_ForeColor.Size = new System.Drawing.Size(134, 37);
            this.toolMainSetting_ForeColor.Text = "Fore Color";
            this.toolMainSetting_ForeColor.Visible = false;
            this.toolMainSetting_ForeColor.Click += new System.EventHandler(this.toolMainSetting_ForeColor_Click);
            // 
            // toolMainSetting_BackColor
            // 
            this.toolMainSetting_BackColor.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.toolMainSetting_BackColor.Image = ((System.Drawing.Image)(resources.GetObject("toolMainSetting_BackColor.Image")));
            this.toolMainSetting_BackColor.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolMainSetting_BackColor.Name = "toolMainSetting_BackColor";
            this.toolMainSetting_BackColor.Size = new System.Drawing.Size(137, 37);
            this.toolMainSetting_BackColor.Text = "Back Color";
            this.toolMainSetting_BackColor.Visible = false;
            this.toolMainSetting_BackColor.Click += new System.EventHandler(this.toolMainSetting_BackColor_Click);
            // 
            // toolMainSetting_PreView
            // 
            this.toolMainSetting_PreView.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolMainSetting_PreView.Image = ((System.Drawing.Image)(resources.GetObject("toolMainSetting_PreView.Image")));
            this.toolMainSetting_PreView.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolMainSetting_PreView.Name = "toolMainSetting_PreView";
            this.toolMainSetting_PreView.Size = new System.Drawing.Size(94, 37);
            this.toolMainSetting_PreView.Text = "PreView";
            this.toolMainSetting_PreView.Visible = false;
            this.toolMainSetting_PreView.Click += new System.EventHandler(this.toolMainSetting_PreView_Click);
            // 
            // toolMainSetting_Explorer
            // 
            this.toolMainSetting_Explorer.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolMainSetting_Explorer.Image = ((System.Drawing.Image)(resources.GetObject("toolMainSetting_Explorer.Image")));
            this.toolMainSetting_Explorer.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolMainSetting_Explorer.Name = "toolMainSetting_Explorer";
            this.toolMainSetting_Explorer.Size = new System.Drawing.Size(94, 37);
            this.toolMainSetting_Explorer.Text = "Explorer";
            this.toolMainSetting_Explorer.Visible = false;
            this.toolMainSetting_Explorer.Click += new System.EventHandler(this.toolMainSetting_Explorer_Click);
            // 
            // toolMainSetting_Expand
            // 
            this.toolMainSetting_Expand.CheckOnClick = true;
            this.toolMainSetting_Expand.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolMainSetting_Expand.Image = ((System.Drawing.Image)(resources.GetObject("toolMainSetting_Expand.Image")));
            this.toolMainSetting_Expand.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolMainSetting_Expand.Name = "toolMainSetting_Expand";
            this.toolMainSetting_Expand.Size = new System.Drawing.Size(83, 37);
            this.toolMainSetting_Expand.Text = "Expand";
            this.toolMainSetting_Expand.Visible = false;
            this.toolMainSetting_Expand.Click += new System.EventHandler(this.toolMainSetting_Expand_Click);
            // 
            // toolMain_Stack
            // 
            this.toolMain_Stack.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolMain_Stack.Image = ((System.Drawing.Image)(resources.GetObject("toolMain_Stack.Image")));
            this.toolMain_Stack.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolMain_Stack.Name = "toolMain_Stack";
            this.toolMain_Stack.Size = new System.Drawing.Size(70, 37);
            this.toolMain_Stack.Text = "Stack";
            this.toolMain_Stack.Visible = false;
            this.toolMain_Stack.Click += new System.EventHandler(this.toolMain_Stack_Click);
            // 
            // panelWeb
            // 
            this.panelWeb.Controls.Add(this.updTime);
            this.panelWeb.Controls.Add(this.labelDisplayTime);
            this.panelWeb.Controls.Add(this.textBoxOldLink);
            this.panelWeb.Controls.Add(this.textBoxNewLink);
            this.panelWeb.Controls.Add(this.labelAfter);
            this.panelWeb.Controls.Add(this.labelBefore);
            this.panelWeb.Location = new System.Drawing.Point(0, 40);
            this.panelWeb.Name = "panelWeb";
            this.panelWeb.Size = new System.Drawing.Size(1018, 148);
            this.panelWeb.TabIndex = 2;
            this.panelWeb.Visible = false;
            // 
            // updTime
            // 
            this.updTime.Location = new System.Drawing.Point(149, 13);
            this.updTime.Name = "updTime";
            this.updTime.Size = new System.Drawing.Size(90, 28);
            this.updTime.TabIndex = 5;
            this.updTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.updTime.ValueChanged += new System.EventHandler(this.updTime_ValueChanged);
            // 
            // labelDisplayTime
            // 
            this.labelDisplayTime.Location = new System.Drawing.Point(12, 15);
            this.labelDisplayTime.Name = "labelDisplayTime";
            this.labelDisplayTime.Size = new System.Drawing.Size(131, 23);
            this.labelDisplayTime.TabIndex = 6;
            this.labelDisplayTime.Text = "Display Time";
            // 
            // textBoxOldLink
            // 
            this.textBoxOldLink.Location = new System.Drawing.Point(97, 61);
            this.textBoxOldLink.Name = "textBoxOldLink";
            this.textBoxOldLink.ReadOnly = true;
            this.textBoxOldLink.Size = new System.Drawing.Size(908, 28);
            this.textBoxOldLink.TabIndex = 4;
            this.textBoxOldLink.WordWrap = false;
            // 
            // textBoxNewLink
            // 
            this.textBoxNewLink.Location = new System.Drawing.Point(97, 105);
            this.textBoxNewLink.Name = "textBoxNewLink";
            this.textBoxNewLink.Size = new System.Drawing.Size(908, 28);
            this.textBoxNewLink.TabIndex = 3;
            this.textBoxNewLink.WordWrap = false;
            this.textBoxNewLink.ModifiedChanged += new System.EventHandler(this.textBoxNewLink_ModifiedChanged);
            // 
            // labelAfter
            // 
            this.labelAfter.AutoSize = true;
            this.labelAfter.Location = new System.Drawing.Point(11, 108);
            this.labelAfter.Name = "labelAfter";
            this.labelAfter.Size = new System.Drawing.Size(54, 21);
            this.labelAfter.TabIndex = 2;
            this.labelAfter.Text = "After";
            // 
            // labelBefore
            // 
            this.labelBefore.AutoSize = true;
            this.labelBefore.Location = new System.Drawing.Point(11, 64);
            this.labelBefore.Name = "labelBefore";
            this.labelBefore.Size = new System.Drawing.Size(69, 21);
            this.labelBefore.TabIndex = 0;
            this.labelBefore.Text = "Before";
            // 
            // panelTelop
            // 
            this.panelTelop.Controls.Add(this.rtbTelop);
            this.panelTelop.Controls.Add(this.updTimes);
            this.panelTelop.Controls.Add(this.labelTimes);
            this.panelTelop.Location = new System.Drawing.Point(0, 194);
            this.panelTelop.Name = "panelTelop";
            this.panelTelop.Size = new System.Drawing.Size(1018, 237);
            this.panelTelop.TabIndex = 3;
            this.panelTelop.Visible = false;
            // 
            // rtbTelop
            // 
            this.rtbTelop.Font = new System.Drawing.Font("ＭＳ ゴシック", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rtbTelop.Location = new System.Drawing.Point(12, 47);
            this.rtbTelop.MaxLength = 32767;
            this.rtbTelop.Name = "rtbTelop";
            this.rtbTelop.ShortcutsEnabled = false;
            this.rtbTelop.Size = new System.Drawing.Size(994, 175);
            this.rtbTelop.TabIndex = 3;
            this.rtbTelop.Text = "";
            this.rtbTelop.TextChanged += new System.EventHandler(this.rtbTelop_TextChanged);
            // 
            // updTimes
            // 
            this.updTimes.Location = new System.Drawing.Point(149, 13);
            this.updTimes.Name = "updTimes";
            this.updTimes.Size = new System.Drawing.Size(90, 28);
            this.updTimes.TabIndex = 0;
            this.updTimes.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.updTimes.ValueChanged += new System.EventHandler(this.updTimes_ValueChanged);
            // 
            // labelTimes
            // 
            this.labelTimes.Location = new System.Drawing.Point(12, 15);
            this.labelTimes.Name = "labelTimes";
            this.labelTimes.Size = new System.Drawing.Size(131, 23);
            this.labelTimes.TabIndex = 2;
            this.labelTimes.Text = "Display Times";
            // 
            // panelImage
            // 
            this.panelImage.Controls.Add(this.updTime_Image);
            this.panelImage.Controls.Add(this.labelDisplayTime_Image);
            this.panelImage.Controls.Add(this.textBoxName);
            this.panelImage.Controls.Add(this.textBoxLocation);
            this.panelImage.Controls.Add(this.labelLocation);
            this.panelImage.Controls.Add(this.labelName);
            this.panelImage.Controls.Add(this.pictureBox);
            this.panelImage.Location = new System.Drawing.Point(0, 437);
            this.panelImage.Name = "panelImage";
            this.panelImage.Size = new System.Drawing.Size(1018, 237);
            this.panelImage.TabIndex = 4;
            this.panelImage.Visible = false;
            // 
            // updTime_Image
            // 
            this.updTime_Image.Location = new System.Drawing.Point(400, 14);
            this.updTime_Image.Name = "updTime_Image";
            this.updTime_Image.Size = new System.Drawing.Size(90, 28);
            this.updTime_Image.TabIndex = 7;
            this.updTime_Image.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.updTime_Image.ValueChanged += new System.EventHandler(this.updTime_Image_ValueChanged);
            // 
            // labelDisplayTime_Image
            // 
            this.labelDisplayTime_Image.Location = new System.Drawing.Point(263, 16);
            this.labelDisplayTime_Image.Name = "labelDisplayTime_Image";
            this.labelDisplayTime_Image.Size = new System.Drawing.Size(131, 23);
            this.labelDisplayTime_Image.TabIndex = 8;
            this.labelDisplayTime_Image.Text = "Display Time";
            // 
            // textBoxName
            // 
            this.textBoxName.Location = new System.Drawing.Point(350, 56);
            this.textBoxName.Name = "textBoxName";
            this.textBoxName.Size = new System.Drawing.Size(655, 28);
            this.textBoxName.TabIndex = 0;
            this.textBoxName.WordWrap = false;
            this.textBoxName.ModifiedChanged += new System.EventHandler(this.textBoxName_ModifiedChanged);
            // 
            // textBoxLocation
            // 
            this.textBoxLocation.Location = new System.Drawing.Point(350, 100);
            this.textBoxLocation.Name = "textBoxLocation";
            this.textBoxLocation.Size = new System.Drawing.Size(655, 28);
            this.textBoxLocation.TabIndex = 1;
            this.textBoxLocation.WordWrap = false;
            this.textBoxLocation.ModifiedChanged += new System.EventHandler(this.textBoxLocation_ModifiedChanged);
            // 
            // labelLocation
            // 
            this.labelLocation.AutoSize = true;
            this.labelLocation.Location = new System.Drawing.Point(263, 103);
            this.labelLocation.Name = "labelLocation";
            this.labelLocation.Size = new System.Drawing.Size(86, 21);
            this.labelLocation.TabIndex = 2;
            this.labelLocation.Text = "Location";
            // 
            // labelName
            // 
            this.labelName.AutoSize = true;
            this.labelName.Location = new System.Drawing.Point(263, 59);
            this.labelName.Name = "labelName";
            this.labelName.Size = new System.Drawing.Size(59, 21);
            this.labelName.TabIndex = 1;
            this.labelName.Text = "Name";
            // 
            // pictureBox
            // 
            this.pictureBox.BackColor = System.Drawing.Color.Black;
            this.pictureBox.Location = new System.Drawing.Point(12, 16);
            this.pictureBox.Name = "pictureBox";
            this.pictureBox.Size = new System.Drawing.Size(227, 207);
            this.pictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox.TabIndex = 0;
            this.pictureBox.TabStop = false;
            // 
            // panelEtc
            // 
            this.panelEtc.Controls.Add(this.label3rd);
            this.panelEtc.Controls.Add(this.label2nd);
            this.panelEtc.Controls.Add(this.label1st);
            this.panelEtc.Controls.Add(this.cmb2);
            this.panelEtc.Controls.Add(this.cmb3);
            this.panelEtc.Controls.Add(this.cmb1);
            this.panelEtc.Controls.Add(this.labelItem);
            this.panelEtc.Location = new System.Drawing.Point(0, 687);
            this.panelEtc.Name = "panelEtc";
            this.panelEtc.Size = new System.Drawing.Size(1018, 148);
            this.panelEtc.TabIndex = 5;
            this.panelEtc.Visible = false;
            // 
            // label3rd
            // 
            this.label3rd.AutoSize = true;
            this.label3rd.Location = new System.Drawing.Point(693, 12);
            this.label3rd.Name = "label3rd";
            this.label3rd.Size = new System.Drawing.Size(65, 21);
            this.label3rd.TabIndex = 6;
            this.label3rd.Text = "Item 3";
            // 
            // label2nd
            // 
            this.label2nd.AutoSize = true;
            this.label2nd.Location = new System.Drawing.Point(377, 12);
            this.label2nd.Name = "label2nd";
            this.label2nd.Size = new System.Drawing.Size(65, 21);
            this.label2nd.TabIndex = 5;
            this.label2nd.Text = "Item 2";
            // 
            // label1st
            // 
            this.label1st.AutoSize = true;
            this.label1st.Location = new System.Drawing.Point(61, 12);
            this.label1st.Name = "label1st";
            this.label1st.Size = new System.Drawing.Size(65, 21);
            this.label1st.TabIndex = 4;
            this.label1st.Text = "Item 1";
            // 
            // cmb2
            // 
            this.cmb2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb2.Enabled = false;
            this.cmb2.FormattingEnabled = true;
            this.cmb2.Location = new System.Drawing.Point(381, 36);
            this.cmb2.Name = "cmb2";
            this.cmb2.Size = new System.Drawing.Size(310, 29);
            this.cmb2.TabIndex = 3;
            this.cmb2.SelectedIndexChanged += new System.EventHandler(this.cmb2_SelectedIndexChanged);
            // 
            // cmb3
            // 
            this.cmb3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb3.Enabled = false;
            this.cmb3.FormattingEnabled = true;
            this.cmb3.Location = new System.Drawing.Point(697, 36);
            this.cmb3.Name = "cmb3";
            this.cmb3.Size = new System.Drawing.Size(310, 29);
            this.cmb3.TabIndex = 2;
            this.cmb3.SelectedIndexChanged += new System.EventHandler(this.cmb3_SelectedIndexChanged);
            // 
            // cmb1
            // 
            this.cmb1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb1.FormattingEnabled = true;
            this.cmb1.Location = new System.Drawing.Point(65, 36);
            this.cmb1.Name = "cmb1";
            this.cmb1.Size = new System.Drawing.Size(310, 29);
            this.cmb1.TabIndex = 1;
            this.cmb1.SelectedIndexChanged += new System.EventHandler(this.cmb1_SelectedIndexChanged);
            // 
            // labelItem
            // 
            this.labelItem.AutoSize = true;
            this.labelItem.Location = new System.Drawing.Point(11, 39);
            this.labelItem.Name = "labelItem";
            this.labelItem.Size = new System.Drawing.Size(48, 21);
            this.labelItem.TabIndex = 0;
            this.labelItem.Text = "Item";
            // 
            // lordadorBrowser
            // 
            this.lordadorBrowser.Copy += new ZenlaTro.eventLordadorBrowserCopy(this.lordadorBrowser_Copy);
            this.lordadorBrowser.Push += new ZenlaTro.eventLordadorBrowserPush(this.lordadorBrowser_Push);
            // 
            // FormSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(11F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1018, 1022);
            this.ControlBox = false;
            this.Controls.Add(this.panelEtc);
            this.Controls.Add(this.panelImage);
            this.Controls.Add(this.panelTelop);
            this.Controls.Add(this.panelWeb);
            this.Controls.Add(this.toolMainSetting);
            this.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.Name = "FormSetting";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.FormSetting_Load);
            this.toolMainSetting.ResumeLayout(false);
            this.toolMainSetting.PerformLayout();
            this.panelWeb.ResumeLayout(false);
            this.panelWeb.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.updTime)).EndInit();
            this.panelTelop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.updTimes)).EndInit();
            this.panelImage.ResumeLayout(false);
            this.panelImage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.updTime_Image)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).EndInit();
            this.panelEtc.ResumeLayout(false);
            this.panelEtc.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.ToolStrip toolMainSetting;
        private System.Windows.Forms.Panel panelWeb;
        private System.Windows.Forms.TextBox textBoxNewLink;
        private System.Windows.Forms.Label labelAfter;
        private System.Windows.Forms.Label labelBefore;
        private System.Windows.Forms.ToolStripButton toolMainSetting_Close;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolMainSetting_Browser;
        private System.Windows.Forms.ToolStripButton toolMainSetting_ForeColor;
        private System.Windows.Forms.ToolStripButton toolMainSetting_BackColor;
        private System.Windows.Forms.ToolStripButton toolMainSetting_PreView;
        private System.Windows.Forms.ToolStripButton toolMainSetting_Save;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton toolMainSetting_Explorer;
        private System.Windows.Forms.ToolStripButton toolMainSetting_Expand;
        private System.Windows.Forms.Panel panelTelop;
        private System.Windows.Forms.Panel panelImage;
        private System.Windows.Forms.PictureBox pictureBox;
        private System.Windows.Forms.Panel panelEtc;
        private System.Windows.Forms.ComboBox cmb1;
        private System.Windows.Forms.Label labelItem;
        private System.Windows.Forms.Label label3rd;
        private System.Windows.Forms.Label label2nd;
        private System.Windows.Forms.Label label1st;
        private System.Windows.Forms.ComboBox cmb2;
        private System.Windows.Forms.ComboBox cmb3;
        private System.Windows.Forms.TextBox textBoxName;
        private System.Windows.Forms.TextBox textBoxLocation;
        private System.Windows.Forms.Label labelLocation;
        private System.Windows.Forms.Label labelName;
        private System.Windows.Forms.TextBox textBoxOldLink;
        private System.Windows.Forms.ToolStripButton toolMain_Stack;
        /// <summary>
        /// Browser component whose Copy and Push events are wired in InitializeComponent to the
        /// handlers that update editContent and the web stock.
        /// </summary>
        private ZenlaTro.LordadorBrowser lordadorBrowser;
        private System.Windows.Forms.NumericUpDown updTimes;
        private System.Windows.Forms.Label labelTimes;
        private System.Windows.Forms.RichTextBox rtbTelop;
        private System.Windows.Forms.NumericUpDown updTime;
        private System.Windows.Forms.Label labelDisplayTime;
        private System.Windows.Forms.NumericUpDown updTime_Image;
        private System.Windows.Forms.Label labelDisplayTime_Image;

        #endregion
    }
}
