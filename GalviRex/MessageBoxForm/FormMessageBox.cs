/*
 * Shows a modal message dialog whose colours and button texts come from a Lordador_Data object,
 * and returns which choice closed it as a LordadorResult. Each ShowMessageBox overload stores its
 * arguments in fields and calls ShowForm. ShowForm sets the title, the icon and sound, the message
 * and the button set in that order, then blocks in ShowDialog. ShowButton presets the result for a
 * close without a click, and a click handler or the title-bar close in WndProc replaces it before
 * the dialog ends. The fields persist on the instance, so any value an overload does not pass
 * stays as Initialize or the last call left it.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace GalviRex.MessageBoxForm
{
    public partial class FormMessageBox : Form
    {
        //Constant
        private const int controlOffset = 6;

        // フィールド
	    //メッセージボックスに表示するタイトルや、メッセージを記憶しておくフィールド
        private string title;
        private string message;
        //メッセージボックスに表示するアイコンや、ボタンを記憶しておくフィールド
        private Lordador_Data.LordadorIcon iconNo;
        /// <summary>
        /// Selects which buttons ShowButton shows and which result it presets for a close without a
        /// click.
        /// </summary>
        private Lordador_Data.LordadorButton buttonNo;
        //メッセージボックスの操作によって、実行結果を記憶しておくフィールド
        private Lordador_Data.LordadorResult lordadorResult;

        //メッセージボックスのサイズ
        private Size panelSize;
        /// <summary>
        /// Base sizes captured in Initialize after designer layout. ShowImage and ShowMessage add
        /// to these fields themselves, so any widening stays for later calls on the same instance.
        /// </summary>
        private Size formSize;
        

        /// <summary>
        /// 標準MessageBoxオーバーロード
        /// 自分でサイズを調整できるように変えた。
        /// </summary>
        public Lordador_Data.LordadorResult ShowMessageBox(Form owner, string Message)
        {
            // Title, button set and icon keep their current values here: the defaults from
            // Initialize, or whatever an earlier call on this instance stored.
            this.message = Message;
            
            this.ShowForm(owner);

            // lordadorResult is read after ShowDialog returns, so it holds the click or close
            // outcome.
            return this.lordadorResult;
        }

        public Lordador_Data.LordadorResult ShowMessageBox(Form owner, string Message, Lordador_Data.LordadorButton ButtonNo)
        {
            this.message = Message;
            this.buttonNo = ButtonNo;

            this.ShowForm(owner);

            return this.lordadorResult;
        }

        public Lordador_Data.LordadorResult ShowMessageBox(Form owner, string Message, string Title, Lordador_Data.LordadorButton ButtonNo)
        {
            this.message = Message;
            this.title = Title;
            this.buttonNo = ButtonNo;

            this.ShowForm(owner);

            return this.lordadorResult;
        }

        public Lordador_Data.LordadorResult ShowMessageBox(Form owner, string Message, Lordador_Data.LordadorButton ButtonNo, Lordador_Data.LordadorIcon IconNo)
        {
            this.message = Message;
            this.buttonNo = ButtonNo;
            this.iconNo = IconNo;

            this.ShowForm(owner);

            return this.lordadorResult;
        }

        public Lordador_Data.LordadorResult ShowMessageBox(Form owner, string Message, string Title, Lordador_Data.LordadorButton ButtonNo, Lordador_Data.LordadorIcon IconNo)
        {
            this.message = Message;
            this.title = Title;
            this.buttonNo = ButtonNo;
            this.iconNo = IconNo;

            this.ShowForm(owner);

            return this.lordadorResult;
        }

        /// <summary>
        /// 初期化処理
        /// </summary>
        public FormMessageBox(Lordador_Data BaseLordador_Data)
        {
            // InitializeComponent must run first, because Initialize adds images to imageList,
            // styles the buttons and reads panelMessage.Size, all of which it creates.
            InitializeComponent();

            Initialize(BaseLordador_Data);
        }

        private void Initialize(Lordador_Data Data)
        {
            // These defaults apply to any overload that omits a title, icon or button set.
            this.title = "Lordador";

            this.message = "";

            this.iconNo = Lordador_Data.LordadorIcon.None;
            
            this.buttonNo = Lordador_Data.LordadorButton.OK;

            // Seven keys but only four distinct resources. ShowImage looks up only Information,
            // Question, Warning and Error; the other three keys reuse the same images.
            this.imageList.Images.Add("Information", GalviRex.Properties.Resources.Information);
            this.imageList.Images.Add("Question", GalviRex.Properties.Resources.Question);
            this.imageList.Images.Add("Warning", GalviRex.Properties.Resources.Warning);
            this.imageList.Images.Add("Error", GalviRex.Properties.Resources.Error);
            this.imageList.Images.Add("Asterisk", GalviRex.Properties.Resources.Information);
            this.imageList.Images.Add("Exclamatin", GalviRex.Properties.Resources.Warning);
            this.imageList.Images.Add("Stop", GalviRex.Properties.Resources.Error);

            // Every button gets the same face colour and a text from RmString, so the captions
            // follow Data rather than the designer's English texts.
            this.BackColor = Data.LordadorColor.FaceColor;

            this.button_Ok.BackColor = Data.LordadorColor.FaceColor;
            this.button_Ok.Text = Data.RmString("strMsgBoxOK");

            this.button_Cancel.BackColor = Data.LordadorColor.FaceColor;
            this.button_Cancel.Text = Data.RmString("strMsgBoxCancel");

            this.button_Yes.BackColor = Data.LordadorColor.FaceColor;
            this.button_Yes.Text = Data.RmString("strMsgBoxYes");

            this.button_No.BackColor = Data.LordadorColor.FaceColor;
            this.button_No.Text = Data.RmString("strMsgBoxNo");

            this.button_Abort.BackColor = Data.LordadorColor.FaceColor;
            this.button_Abort.Text = Data.RmString("strMsgBoxAbort");

            this.button_Retry.BackColor = Data.LordadorColor.FaceColor;
            this.button_Retry.Text = Data.RmString("strMsgBoxRetry");

            this.button_Ignore.BackColor = Data.LordadorColor.FaceColor;
            this.button_Ignore.Text = Data.RmString("strMsgBoxIgnore");

            // Taken after InitializeComponent, so ShowMessage measures the label against the
            // message panel's starting width and grows the form from its starting size.
            this.panelSize = this.panelMessage.Size;
            this.formSize = this.Size;
        }

        /// <summary>
        /// フォームの表示処理
        /// </summary>
        private void ShowForm(Form owner)
        {
            // Order matters. ShowImage may widen panelSize before ShowMessage compares against it,
            // and ShowMessage sets this.Size before ShowButton centres buttons on that width.
            this.ShowTitle(this.title);

            this.ShowImage(this.iconNo);

            this.ShowMessage(this.message);

            this.ShowButton(this.buttonNo);

            // ShowDialog blocks until a click handler calls Close or the window is closed. With an
            // owner, the dialog is shown modal to that form.
            if (owner == null)
            {
                this.ShowDialog();
            }
            else
            {
                this.ShowDialog(owner);
            }
        }

        /// <summary>
        /// タイトル表示
        /// </summary>
        private void ShowTitle(string Title)
        {
            // Only an empty string falls back to "Lordador". Any other value is shown as given.
            if (Title == string.Empty)
            {
                this.Text = "Lordador";
            }
            else
            {
                this.Text = Title;
            }
        }

        /// <summary>
        /// メッセージ表示
        /// </summary>
        private void ShowMessage(string Message)
        {
            // labelMessage starts with AutoSize true, so setting Text resizes it, and the next
            // line reads the width the text needs.
            this.labelMessage.Text = Message;
            Size messageSize = this.labelMessage.Size;

            if (this.panelSize.Width < messageSize.Width)
            {
                // A 400-wide label against a 252-wide panel grows the form by 400 - 252 + 10 =
                // 158. A label that already fits leaves formSize unchanged.
                this.formSize.Width += (messageSize.Width - this.panelSize.Width) + 10;   //メッセージの長さによってフォームのサイズを変更し、OK/キャンセルが隠れないようにする
            }

            // Applied even when nothing grew, so the form is always set to formSize.
            this.Size = new Size(this.formSize.Width, this.formSize.Height);

            // After measuring, the label fills its panel with AutoSize off, so TextAlign alone
            // decides where the text sits.
            this.labelMessage.Dock = DockStyle.Fill;
            this.labelMessage.AutoSize = false;
            // Only a CR LF pair counts as a line break here; text split by a bare LF is still
            // centred.
            if (this.labelMessage.Text.IndexOf("\r\n") == -1)   //1行の時は中央に表示、複数行の場合は左に表示する
            {
                this.labelMessage.TextAlign = ContentAlignment.MiddleCenter;
            }
            else
            {
                this.labelMessage.TextAlign = ContentAlignment.MiddleLeft;
            }
        }

        /// <summary>
        /// 種類のアイコン表示する
        /// </summary>
        private void ShowImage(Lordador_Data.LordadorIcon IconNo)
        {
            // Each case plays a system sound along with setting the image. A value with no case
            // plays nothing and leaves pictureBox as it was.
            switch (IconNo)
            {
                case Lordador_Data.LordadorIcon.None:
                    System.Media.SystemSounds.Beep.Play();
                    this.pictureBox.Image = null;
                    // With the image panel hidden, the message panel takes over its width.
                    // panelSize grows by that width (83 in the designer) before ShowMessage
                    // compares, so 252 becomes 335.
                    this.panelSize.Width += this.panelImage.Width;
                    this.panelImage.Visible = false;
                    break;
                case Lordador_Data.LordadorIcon.Infomation:
                    System.Media.SystemSounds.Asterisk.Play();
                    this.pictureBox.Image = this.imageList.Images["Information"];
                    break;
                case Lordador_Data.LordadorIcon.Question:
                    System.Media.SystemSounds.Question.Play();
                    this.pictureBox.Image = this.imageList.Images["Question"];
                    break;
                case Lordador_Data.LordadorIcon.Warning:
                    System.Media.SystemSounds.Exclamation.Play();
                    this.pictureBox.Image = this.imageList.Images["Warning"];
                    break;
                case Lordador_Data.LordadorIcon.Error:
                    System.Media.SystemSounds.Hand.Play();
                    this.pictureBox.Image = this.imageList.Images["Error"];
                    break;
            }
        }

        /// <summary>
        /// 種類のボタン表示する
        /// </summary>
        private void ShowButton(Lordador_Data.LordadorButton ButtonNo)
        {
            //渡される引数によって、ボタンを使い分ける
            this.button_Ok.Visible = false;
            this.button_Cancel.Visible = false;
            this.button_Yes.Visible = false;
            this.button_No.Visible = false;
            this.button_Abort.Visible = false;
            this.button_Retry.Visible = false;
            this.button_Ignore.Visible = false;

            // All buttons were hidden above, so only the chosen set shows. A value with no case
            // leaves no button visible and lordadorResult as it was.
            switch (ButtonNo)
            {
                // Each case presets lordadorResult. It is what ShowMessageBox returns when the dialog
                // closes without a button click, unless the title-bar close in WndProc replaces
                // it.
                case Lordador_Data.LordadorButton.OK:
                    // Centred using integer halves: on a 509-wide form a 105-wide button goes to
                    // 254 - 52 = 202. Top keeps the designer's row.
                    this.button_Ok.Location = new Point((this.Size.Width / 2) - (this.button_Ok.Size.Width / 2), this.button_Ok.Top);
                    this.button_Ok.Visible = true;
                    this.lordadorResult = Lordador_Data.LordadorResult.Cancel;  //Escが押されたらCancelだとみなす
                    break;
                case Lordador_Data.LordadorButton.OKCancel:
                    // Two-button sets put the first button's right edge 3 left of centre and the
                    // second button's left edge 3 right of it, leaving a 6-pixel gap.
                    this.button_Ok.Location = new Point((this.Size.Width / 2) - (this.button_Ok.Width + 3), this.button_Ok.Top);
                    this.button_Ok.Visible = true;
                    this.button_Cancel.Location = new Point((this.Size.Width / 2) + 3, this.button_Cancel.Top);
                    this.button_Cancel.Visible = true;
                    this.lordadorResult = Lordador_Data.LordadorResult.Cancel;
                    break;
                case Lordador_Data.LordadorButton.YesNo:
                    this.button_Yes.Location = new Point((this.Size.Width / 2) - (this.button_Yes.Width + 3), this.button_Yes.Top);
                    this.button_Yes.Visible = true;
                    this.button_No.Location = new Point((this.Size.Width / 2) + 3, this.button_No.Top);
                    this.button_No.Visible = true;
                    // A close without a click on a Yes/No dialog returns No, unless WndProc
                    // replaces it.
                    this.lordadorResult = Lordador_Data.LordadorResult.No;
                    break;
                case Lordador_Data.LordadorButton.YesNoCancel:
                    // The middle button is centred, and the outer ones sit controlOffset beyond
                    // its half-width on each side. With 105-wide buttons, Yes starts 163 left of
                    // centre and Cancel 58 right of it.
                    this.button_Yes.Location = new Point((this.Width / 2) - (this.button_Yes.Width + (this.button_No.Width / 2) + controlOffset), this.button_Yes.Top);
                    this.button_Yes.Visible = true;
                    this.button_No.Location = new Point((this.Width / 2) - (this.button_No.Width / 2), this.button_No.Top);
                    this.button_No.Visible = true;
                    this.button_Cancel.Location = new Point((this.Width / 2) + (this.button_No.Width / 2) + controlOffset, this.button_Cancel.Top);
                    this.button_Cancel.Visible = true;
                    this.lordadorResult = Lordador_Data.LordadorResult.Cancel;
                    break;
                case Lordador_Data.LordadorButton.RetryCancel:
                    this.button_Retry.Location = new Point((this.Size.Width / 2) - (this.button_Yes.Width + 3), this.button_Retry.Top);
                    this.button_Retry.Visible = true;
                    this.button_Cancel.Location = new Point((this.Size.Width / 2) + 3, this.button_Cancel.Top);
                    this.button_Cancel.Visible = true;
                    this.lordadorResult = Lordador_Data.LordadorResult.Cancel;
                    break;
                case Lordador_Data.LordadorButton.AbortRetryIgnore:
                    this.button_Abort.Location = new Point((this.Width / 2) - (this.button_Abort.Width + (this.button_Retry.Width / 2) + controlOffset), this.button_Abort.Top);
                    this.button_Abort.Visible = true;
                    this.button_Retry.Location = new Point((this.Width / 2) - (this.button_No.Width / 2), this.button_Retry.Top);
                    this.button_Retry.Visible = true;
                    this.button_Ignore.Location = new Point((this.Width / 2) + (this.button_No.Width / 2) + controlOffset, this.button_Ignore.Top);
                    this.button_Ignore.Visible = true;
                    // Ignore is the preset for this set, the same value WndProc stores for the
                    // title-bar close.
                    this.lordadorResult = Lordador_Data.LordadorResult.Ignore;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// ボタンを押したときの処理
        /// </summary>
        private void button_Ok_Click(object sender, EventArgs e)
        {
            // Each handler stores its result before Close, so ShowDialog returns with it already
            // set.
            this.lordadorResult = Lordador_Data.LordadorResult.OK;
            this.Close();
        }

        private void button_Cancel_Click(object sender, EventArgs e)
        {
            this.lordadorResult = Lordador_Data.LordadorResult.Cancel;
            this.Close();
        }

        private void button_Yes_Click(object sender, EventArgs e)
        {
            this.lordadorResult = Lordador_Data.LordadorResult.Yes;
            this.Close();
        }

        private void button_No_Click(object sender, EventArgs e)
        {
            this.lordadorResult = Lordador_Data.LordadorResult.No;
            this.Close();
        }

        private void button_Abort_Click(object sender, EventArgs e)
        {
            this.lordadorResult = Lordador_Data.LordadorResult.Abort;
            this.Close();
        }

        private void button_Retry_Click(object sender, EventArgs e)
        {
            this.lordadorResult = Lordador_Data.LordadorResult.Retry;
            this.Close();
        }

        private void button_Ignore_Click(object sender, EventArgs e)
        {
            this.lordadorResult = Lordador_Data.LordadorResult.Ignore;
            this.Close();
        }

        protected override void WndProc(ref Message m)
        {
            //一番上の閉じるが押されたときはIgnoreとみなす
            const int WM_SYSCOMMAND = 0x112;
            const int SC_CLOSE = 0xF060;   //閉じるが押されたときのメッセージ
            // The check runs before base.WndProc handles the close, so the result is stored first.
            // It replaces any preset from ShowButton, including on an OK-only dialog.
            if (m.Msg == WM_SYSCOMMAND)
            {
                if (m.WParam.ToInt32() == SC_CLOSE)
                {
                    this.lordadorResult = Lordador_Data.LordadorResult.Ignore;
                }
            }
            base.WndProc(ref m);
        }

        /// <summary>
        /// マウスの位置を移動させる
        /// </summary>
        private void FormMessageBox_Load(object sender, EventArgs e)
        {
            // Load fires within ShowDialog, after ShowButton has set visibility. The cursor goes
            // to the first visible button in the order Ignore, Cancel, No, and otherwise to OK.
            if (this.button_Ignore.Visible)
            {
                // PointToScreen turns the button's own centre point into screen coordinates for
                // Cursor.Position.
                Cursor.Position = this.button_Ignore.PointToScreen(new Point(button_Ignore.Width / 2, button_Ignore.Height / 2));
                return;
            }
            if (this.button_Cancel.Visible)
            {
                Cursor.Position = this.button_Cancel.PointToScreen(new Point(button_Cancel.Width / 2, button_Cancel.Height / 2));
                return;
            }
            if (this.button_No.Visible)
            {
                Cursor.Position = this.button_No.PointToScreen(new Point(button_No.Width / 2, button_No.Height / 2));
                return;
            }

            // This fallback has no visibility check, so OK's position is used whenever none of the
            // three buttons above is visible.
            Cursor.Position = this.button_Ok.PointToScreen(new Point(button_Ok.Width / 2, button_Ok.Height / 2));
        }
    }
}
