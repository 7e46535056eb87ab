/*
 * Edits a set of display limits (maximum, minimum and default for each content type) plus a
 * connecting interval, all held in a LordadorMediaPlayerDevelopSettings object. The constructor
 * copies each value into the form, showing durations as h:mm:ss text and telop counts as plain
 * integers. The load handler then clears the changed state, so Save starts out disabled. Each text
 * box is checked as focus leaves it: valid input is reformatted and enables Save, while invalid
 * input keeps focus in the box. Clicking Save parses every box back into an integer, writes it to
 * the settings object, calls that object's Save and closes the form.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;

namespace GalviRex.SystemSettings
{
    public partial class FormMediaPalyerDevelopSettings : Form
    {
        private Form ownerForm;
        private Lordador_Data lordador_Data;
        private LordadorMediaPlayerDevelopSettings mediaPlayerDevelopSettings;

        // 変更フラグ.
        private bool notify;

        /// <summary>
        /// Keeps the changed flag and the Save button's Enabled state in step; every change path
        /// goes through here.
        /// </summary>
        private void Notify(bool Mode)
        {
            notify = Mode;
            this.buttonSave.Enabled = notify;
        }

        /// <summary>
        /// Reads every box again rather than relying on earlier validation, so a box whose text
        /// does not parse is written as -1. The connecting interval comes straight from the
        /// spinner, which the designer bounds to 1..600.
        /// </summary>
        private void Save()
        {
            mediaPlayerDevelopSettings.WebDisplayMaxTime = CheckTime(textBoxWebDisplayMaxTime.Text);
            mediaPlayerDevelopSettings.WebDisplayMinTime = CheckTime(textBoxWebDisplayMinTime.Text);
            mediaPlayerDevelopSettings.WebDisplayDefaultTime = CheckTime(textBoxWebDisplayDefaultTime.Text);

            mediaPlayerDevelopSettings.TelopDisplayMaxTimes = CheckTimes(textBoxTelopDisplayMaxTimes.Text);
            mediaPlayerDevelopSettings.TelopDisplayMinTimes = CheckTimes(textBoxTelopDisplayMinTimes.Text);
            mediaPlayerDevelopSettings.TelopDisplayDefaultTimes = CheckTimes(textBoxTelopDisplayDefaultTimes.Text);

            mediaPlayerDevelopSettings.ImageDisplayMaxTime = CheckTime(textBoxImageDisplayMaxTime.Text);
            mediaPlayerDevelopSettings.ImageDisplayMinTime = CheckTime(textBoxImageDisplayMinTime.Text);
            mediaPlayerDevelopSettings.ImageDisplayDefaultTime = CheckTime(textBoxImageDisplayDefaultTime.Text);

            mediaPlayerDevelopSettings.EtcDisplayMaxTime = CheckTime(textBoxEtcDisplayMaxTime.Text);
            mediaPlayerDevelopSettings.EtcDisplayMinTime = CheckTime(textBoxEtcDisplayMinTime.Text);
            mediaPlayerDevelopSettings.EtcDisplayDefaultTime = CheckTime(textBoxEtcDisplayDefaultTime.Text);

            mediaPlayerDevelopSettings.LordadorContentDisplayMaxTime = CheckTime(textBoxLordadorContentDisplayMaxTime.Text);
            mediaPlayerDevelopSettings.LordadorContentDisplayMinTime = CheckTime(textBoxLordadorContentDisplayMinTime.Text);
            mediaPlayerDevelopSettings.LordadorContentDisplayDefaultTime = CheckTime(textBoxLordadorContentDisplayDefaultTime.Text);

            mediaPlayerDevelopSettings.ConnectingIntervalTime = (int)updConnectingTime.Value;

            mediaPlayerDevelopSettings.Save();
        }

        /// <summary>
        /// Returns a duration in seconds, or -1 for unreadable text. Colon forms are tried first:
        /// "1:02:03" gives 3600 + 120 + 3 = 3723, and "2:05" gives 125. A bare number over 59 does
        /// not match the "s" pattern, so it falls back to Int32.TryParse, and "90" gives 90
        /// seconds.
        /// </summary>
        private int CheckTime(string strTime)
        {
            int intRet = -1; // 失敗

            DateTime d;
            string[] formats = { "H':'m':'s", "m':'s", "s" };
            if (DateTime.TryParseExact(strTime, formats, DateTimeFormatInfo.InvariantInfo, DateTimeStyles.None, out d))
            {
                intRet = d.Hour * 3600 + d.Minute * 60 + d.Second;
            }
            else if (!Int32.TryParse(strTime, out intRet))
            {
                // A failed TryParse leaves 0 in intRet, so -1 must be restored here; otherwise
                // empty or bad text would pass as zero seconds.
                intRet = -1;
            }
            return intRet;
        }

        /// <summary>
        /// Parses a telop count as a plain integer and returns -1 on failure; the designer limits
        /// these boxes to three characters.
        /// </summary>
        private int CheckTimes(string strTimes)
        {
            int intRet = -1;

            if (!Int32.TryParse(strTimes, out intRet))
            {
                // Same reset as in CheckTime: without it a failed parse would return 0.
                intRet = -1;
            }
            return intRet;
        }

        /// <summary>
        /// Formats seconds as h:mm:ss, padding only minutes and seconds, so 3723 becomes "1:02:03"
        /// and 90 becomes "0:01:30".
        /// </summary>
        private string GetViewTime(int intValue)
        {
            int intHour = intValue / 3600;
            int intMinuit = (intValue % 3600) / 60;
            int intSecond = intValue % 60;
            return intHour.ToString("D") + ":" + intMinuit.ToString("D2") + ":" + intSecond.ToString("D2");
        }

        public FormMediaPalyerDevelopSettings(System.Windows.Forms.Form owner, Lordador_Data baseClass, LordadorMediaPlayerDevelopSettings lordadorMediaPlayerDevelopSettings)
        {
            this.ownerForm = owner;
            this.lordador_Data = baseClass;
            this.mediaPlayerDevelopSettings = lordadorMediaPlayerDevelopSettings;

            // The controls exist only after this call, so the colour and text assignments below
            // must come after it.
            InitializeComponent();

            // 背景色.
            this.BackColor = this.lordador_Data.LordadorColor.FaceColor;
            this.tabControl.TabPages[0].BackColor = this.lordador_Data.LordadorColor.FaceColor;
            this.tabControl.TabPages[1].BackColor = this.lordador_Data.LordadorColor.FaceColor;
            this.buttonSave.BackColor = this.lordador_Data.LordadorColor.FaceColor;
            this.buttonCancel.BackColor = this.lordador_Data.LordadorColor.FaceColor;

            if (this.ownerForm != null)
            {
                // Makes this dialog an owned form, so it stays above the owner and is minimized
                // and closed along with it.
                this.ownerForm.AddOwnedForm(this);
            }

            this.textBoxWebDisplayMaxTime.Text = GetViewTime(this.mediaPlayerDevelopSettings.WebDisplayMaxTime);
            this.textBoxWebDisplayMinTime.Text = GetViewTime(this.mediaPlayerDevelopSettings.WebDisplayMinTime);
            this.textBoxWebDisplayDefaultTime.Text = GetViewTime(this.mediaPlayerDevelopSettings.WebDisplayDefaultTime);

            this.textBoxTelopDisplayMaxTimes.Text = this.mediaPlayerDevelopSettings.TelopDisplayMaxTimes.ToString();
            this.textBoxTelopDisplayMinTimes.Text = this.mediaPlayerDevelopSettings.TelopDisplayMinTimes.ToString();
            this.textBoxTelopDisplayDefaultTimes.Text = this.mediaPlayerDevelopSettings.TelopDisplayDefaultTimes.ToString();

            this.textBoxImageDisplayMaxTime.Text = GetViewTime(this.mediaPlayerDevelopSettings.ImageDisplayMaxTime);
            this.textBoxImageDisplayMinTime.Text = GetViewTime(this.mediaPlayerDevelopSettings.ImageDisplayMinTime);
            this.textBoxImageDisplayDefaultTime.Text = GetViewTime(this.mediaPlayerDevelopSettings.ImageDisplayDefaultTime);

            this.textBoxEtcDisplayMaxTime.Text = GetViewTime(this.mediaPlayerDevelopSettings.EtcDisplayMaxTime);
            this.textBoxEtcDisplayMinTime.Text = GetViewTime(this.mediaPlayerDevelopSettings.EtcDisplayMinTime);
            this.textBoxEtcDisplayDefaultTime.Text = GetViewTime(this.mediaPlayerDevelopSettings.EtcDisplayDefaultTime);

            this.textBoxLordadorContentDisplayMaxTime.Text = GetViewTime(this.mediaPlayerDevelopSettings.LordadorContentDisplayMaxTime);
            this.textBoxLordadorContentDisplayMinTime.Text = GetViewTime(this.mediaPlayerDevelopSettings.LordadorContentDisplayMinTime);
            this.textBoxLordadorContentDisplayDefaultTime.Text = GetViewTime(this.mediaPlayerDevelopSettings.LordadorContentDisplayDefaultTime);

            // NumericUpDown throws ArgumentOutOfRangeException for a value outside 1..600. Any
            // change from the designer value of 10 also raises ValueChanged, which enables Save
            // until the load handler resets it.
            this.updConnectingTime.Value = this.mediaPlayerDevelopSettings.ConnectingIntervalTime;
        }

        /// <summary>
        /// ロード時処理.
        /// </summary>
        private void FormViewSetting_Load(object sender, EventArgs e)
        {
            this.textBoxWebDisplayMaxTime.Focus();
            this.buttonCancel.Focus();

            // Clears any change flag set while the form was being filled, so Save stays disabled
            // until the user edits something.
            Notify(false);
        }

        private void textBox_Validating(object sender, CancelEventArgs e)
        {
            TextBox tb = (TextBox)sender;

            // The telop boxes are recognised by their Name strings, so renaming them in the
            // designer would send them to the time parser instead.
            if (tb.Name == "textBoxTelopDisplayMaxTimes" || tb.Name == "textBoxTelopDisplayMinTimes" || tb.Name == "textBoxTelopDisplayDefaultTimes")
            {
                int t = this.CheckTimes(tb.Text);
                // Negative numbers are refused along with unreadable text; zero is accepted.
                if (0 <= t)
                {
                    tb.Text = t.ToString();
                    Notify(true);
                }
                else
                {
                    // Cancelling keeps focus in the box until the user enters a valid value.
                    e.Cancel = true;
                }
            }
            else
            {
                int t = this.CheckTime(tb.Text);
                if (0 <= t)
                {
                    // Rewrites the box in h:mm:ss form, so "90" is shown as "0:01:30". Save
                    // becomes enabled even when the value itself did not change.
                    tb.Text = GetViewTime(t);
                    Notify(true);
                }
                else
                {
                    e.Cancel = true;
                }
            }
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            Save();
            // The designer sets this button's DialogResult to OK, so a modal caller receives OK
            // once the settings have been written.
            Close();
        }

        private void Changed(object sender, EventArgs e)
        {
            // Handles ValueChanged from the connecting-interval spinner.
            Notify(true);
        }
    }
}
