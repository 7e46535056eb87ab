/*
 * Shows a dialog for editing a start and an end time, each held as minutes since midnight, through
 * four clickable labels that share one NumericUpDown. The constructor splits each time into hour
 * and minute fields and fills the labels. Clicking a label moves the spinner over it, gives it
 * that field's range and value, and records which field it now edits. A user change to the spinner
 * writes the selected field and label back and enables Save. Save recombines the fields into
 * minutes and closes with OK, while Close closes with Cancel.
 */
using System;
using System.Windows.Forms;

namespace WelriZo
{
    public partial class FormDetail : Form
    {
        /// <summary>
        /// Tells upd_ValueChanged which of the four fields the shared spinner is editing.
        /// </summary>
        enum SelectMode
        {
            StartHour,
            StartMinute,
            EndHour,
            EndMinute,
        };
        GalviRex.Lordador_Data    lordador_Data = null;
        /// <summary>
        /// Minutes since midnight, e.g. 570 for 9:30. Rebuilt from the hour and minute fields only
        /// on Save.
        /// </summary>
        int     _startTime;
        int     _endTime;
        int     _minTime;
        bool    _notify = false;
        int     _startHour;
        int     _startMinute;
        int     _endHour;
        int     _endMinute;
        /// <summary>
        /// Raised while a label click sets the spinner's range and value, so the ValueChanged
        /// events that causes are ignored.
        /// </summary>
        bool    _changeMode;
        SelectMode _selectMode;

        public int StartTime
        {
            get { return _startTime; }
        }

        public int EndTime
        {
            get { return _endTime; }
        }

        /// <summary>
        /// 初期化ルーチン
        /// </summary>
        public FormDetail(GalviRex.Lordador_Data lordador_data,int startTime,int endTime, int minTime)
        {
            //
            // コンポーネントの初期化
            //
            InitializeComponent();

            lordador_Data = lordador_data;
            _startTime = startTime;
            _endTime = endTime;
            _minTime = minTime;

            //
            // レンダラの設定
            //
            ToolStripProfessionalRenderer renderer = new ToolStripProfessionalRenderer(lordador_Data.LordadorColor.LordadorRenderer);
            renderer.RoundedEdges = false;
            toolDetail.Renderer = renderer;

            //
            // 色
            //
            this.BackColor = lordador_Data.LordadorColor.FaceColor;
            toolDetail_Close.ForeColor = lordador_Data.LordadorColor.ExitColor;

            //
            // テキストの登録
            //
            toolDetail_Close.Text = lordador_Data.RmString("strClose");
            toolDetail_Save.Text = lordador_Data.RmString("strSave");

            // Split into hour and minute, e.g. 570 / 60 = 9 and 570 % 60 = 30.
            _startHour = _startTime / 60;
            _startMinute = _startTime % 60;
            _endHour = _endTime / 60;
            _endMinute = _endTime % 60;


            labelStartHour.Text = _startHour.ToString();
            labelStartMinute.Text = _startMinute.ToString();
            labelEndHour.Text = _endHour.ToString();
            labelEndMinute.Text = _endMinute.ToString();
            // The spinner starts on the start hour, with that label's range and value.
            labelStartHour_Click(labelStartHour, EventArgs.Empty);

        }

        /// <summary>
        /// 通知の設定
        /// </summary>
        private void Notify(bool mode)
        {
            // Save stays disabled until the user edits a value.
            _notify = mode;
            toolDetail_Save.Enabled = _notify;
        }

        /// <summary>
        /// Runs after the constructor has already selected the start hour, so Save starts disabled.
        /// </summary>
        private void FormDetail_Load(object sender, EventArgs e)
        {
            Notify(false);
        }

        private void toolDetail_Close_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;

            this.Close();

        }

        private void toolDetail_Save_Click(object sender, EventArgs e)
        {
            // Recombine, e.g. 9 * 60 + 30 = 570. The caller reads StartTime and EndTime after
            // getting OK.
            _startTime = _startHour * 60 + _startMinute;
            _endTime = _endHour * 60 + _endMinute;

            DialogResult = DialogResult.OK;

            this.Close();


        }

        private void labelStartHour_Click(object sender, EventArgs e)
        {
            _changeMode = true;
            // Range is set before Value because NumericUpDown rejects a Value outside
            // Minimum..Maximum. Changing Maximum can also clamp the current value and raise
            // ValueChanged, which the flag suppresses.
            upd.Minimum = 0;
            upd.Maximum = 23;
            upd.Value = _startHour;
            // The spinner is placed over the clicked label, so sender must be a Label.
            upd.Location = ((Label)sender).Location;
            _changeMode = false;
            // Set after the flag is cleared. Later spinner changes go to this field.
            _selectMode = SelectMode.StartHour;

        }

        private void labelStartMinute_Click(object sender, EventArgs e)
        {
            _changeMode = true;
            upd.Minimum = 0;
            upd.Maximum = 59;
            upd.Value = _startMinute;
            upd.Location = ((Label)sender).Location;
            _changeMode = false;
            _selectMode = SelectMode.StartMinute;
        }

        private void labelEndHour_Click(object sender, EventArgs e)
        {
            _changeMode = true;
            upd.Minimum = 0;
            upd.Maximum = 23;
            upd.Value = _endHour;
            upd.Location = ((Label)sender).Location;
            _changeMode = false;
            _selectMode = SelectMode.EndHour;
        }

        private void labelEndMinute_Click(object sender, EventArgs e)
        {
            _changeMode = true;
            upd.Minimum = 0;
            upd.Maximum = 59;
            upd.Value = _endMinute;
            upd.Location = ((Label)sender).Location;
            _changeMode = false;
            _selectMode = SelectMode.EndMinute;

        }

        private void upd_ValueChanged(object sender, EventArgs e)
        {
            // Ignores changes made by the label click handlers, so they don't overwrite a field or
            // enable Save.
            if (_changeMode == true)
            {
                return;
            }

            switch (_selectMode)
            {
                case SelectMode.StartHour:
                    // The value already lies in range because the click handler set the bounds
                    // (0–23 for hours, 0–59 for minutes).
                    _startHour = (int)upd.Value;
                    labelStartHour.Text = _startHour.ToString();
                    break;

                case SelectMode.StartMinute:
                    _startMinute = (int)upd.Value;
                    labelStartMinute.Text = _startMinute.ToString();
                    break;

                case SelectMode.EndHour:
                    _endHour = (int)upd.Value;
                    labelEndHour.Text = _endHour.ToString();
                    break;

                case SelectMode.EndMinute:
                    _endMinute = (int)upd.Value;
                    labelEndMinute.Text = _endMinute.ToString();
                    break;

                default:
                    break;
            }

            // Any user change enables Save, even one back to the starting value.
            Notify(true);
        }


    }
}
