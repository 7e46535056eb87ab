/*
 * Represents one named time span on a timetable as a PictureBox inside an owner PictureBox, where
 * vertical pixels stand for minutes through a pixels-per-minute factor. The constructor only
 * stores values; CreatePicture must run next to build and attach the box, ChangePic repositions it
 * when the scale changes, and RemovePicture detaches and disposes it. Double-clicking toggles an
 * edit mode in which drags on the top band, bottom band or body resize or move the box and rewrite
 * the start and end minutes. Leaving edit mode raises Changed when a drag happened, and
 * ItemEditMode reports each switch; outside edit mode a right press raises ItemMouseDown with
 * screen coordinates.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;

namespace WelriZo
{
    /// <summary>
    /// 一項目
    /// (時円開始、終了、名前、編集可）
    /// </summary>
    public class Item
    {
        /// <summary>
        /// 項目変更通知
        /// </summary>
        public event eventItemChanged Changed;

        /// <summary>
        /// マウスカーソル通知
        /// </summary>
        public  event eventItemMouseDown ItemMouseDown;

        /// <summary>
        /// 編集モード
        /// </summary>
        public event eventItemEditMode ItemEditMode;

        /// <summary>
        /// Which drag is in progress, chosen on mouse down by where the press landed in the box.
        /// </summary>
        private enum MouseMoverMode
        {
            None,
            Up,    // 時間開始を動かす
            Move,  // 上下に移動
            Down   // 時間終了を動かす
        }

        /// <summary>
        /// Side in pixels of the drawn handles and of the top and bottom bands that start a resize
        /// instead of a move.
        /// </summary>
        private const int editSquare = 6;

        private int _startTime;     // 開始時間（分）
        private int _endTime;       // 終了時間（分）
        private string _name;       // 項目名前
        /// <summary>
        /// ChangePic uses this as the box height in minutes; the setters and constructor add 1 to
        /// the difference, while the drag handlers store the plain difference.
        /// </summary>
        private int _timeOffset;    // 終了時間と開始時間の差

        private PictureBox _owner;
        private PictureBox _pic;
        private Point _location;
        private Size _size;
        private float _dot;                 // 1分あたりのドット数
        /// <summary>
        /// Compared against box heights in pixels while resizing.
        /// </summary>
        private int _minHeight;             // 設定可能最低高さ
        private LordadorTimeTable.TimeListMode _timeListMode;
        /// <summary>
        /// True while the item is in edit mode; only a double-click switches it, and the mouse and
        /// paint code read it.
        /// </summary>
        private bool _activate;
        private MouseMoverMode mouseMoverMode;
        /// <summary>
        /// Set by every applied drag step, so that leaving edit mode raises Changed only when the
        /// box actually moved or resized.
        /// </summary>
        private bool notify;

        /// <summary>
        /// 開始時間
        /// </summary>
        public int StartTime
        {
            get { return _startTime; }
            set
            {
                _startTime = value;
                // Keeps the span in step with the new start; e.g. start 540 and end 599 give 60.
                _timeOffset = _endTime - _startTime + 1;
            }
        }

        /// <summary>
        /// 終了時間
        /// </summary>
        public int EndTime
        {
            get { return _endTime; }
            set
            {
                _endTime = value;
                _timeOffset = _endTime - _startTime + 1;
            }
        }

        /// <summary>
        /// 項目名前
        /// </summary>
        public string Name
        {
            get { return _name; }
            set { _name = value; }

        }

        /// <summary>
        /// 編集可否(初期値可）
        /// </summary>
        public bool EditEnable
        {
            // Defaults to true and is checked only when entering edit mode, so clearing it does
            // not end an edit already in progress.
            get { return _editEnable; }
            set { _editEnable = value; }
        }

        /// <summary>
        /// Write-only; switching the list granularity also recomputes the minimum height allowed
        /// when resizing.
        /// </summary>
        public LordadorTimeTable.TimeListMode TimeListMode
        {
            set
            {
                _timeListMode = value;
                _minHeight = GetMinHeight();
            }
        }

        /// <summary>
        /// Applies a new pixels-per-minute scale: top is start minutes times the scale plus one,
        /// height is span times scale, each truncated. E.g. start 540, span 60 and dot 2 give top
        /// 1081 and height 120. Requires CreatePicture to have run.
        /// </summary>
        public void ChangePic(float dot)
        {
            _dot = dot;
            _pic.Location = new Point(_pic.Left, (int)(_startTime * _dot) + 1);
            _pic.Size = new Size(_pic.Width , (int)(_dot * _timeOffset));
            _pic.Refresh();

        }

        /// <summary>
        /// "開始時間- 終了時間" 文字列取得
        /// </summary>
        public string GetViewTime()
        {
            // Produces e.g. "9:00 - 10:00" for start 540 and end 600.
            return GetStartTime() + " - " + GetEndTime();
        }



        //-------------------------------------------------------------------------
        //  メソッド PictureBox操作
        //-------------------------------------------------------------------------
        private Color _backColor = Color.Khaki;
        private Point mouseDown = Point.Empty;
        private bool _editEnable = true;

        /// <summary>
        /// ピクチャーボックスを生成
        /// </summary>
        public PictureBox CreatePicture(object owner, Point location, Size size, float dot, LordadorTimeTable.TimeListMode timeListMode)
        {
            // The owner must be a PictureBox, or the cast throws.
            _owner = (PictureBox)owner;
            // ピクチャーボックス作成
            _location = location;
            _size = size;
            _dot = dot;
            _timeListMode = timeListMode;
            _minHeight = GetMinHeight();

            _pic = new PictureBox();
            // The box is two pixels narrower than the given size and sits at the given location
            // as-is; its position is derived from the start time only once ChangePic runs.
            _pic.Size = new Size(size.Width - 2, size.Height );
            _pic.Location = _location;
            _pic.Paint += new PaintEventHandler(_pic_Paint);
            _pic.MouseDoubleClick += new MouseEventHandler(_pic_MouseDoubleClick);
            _pic.MouseMove += new MouseEventHandler(_pic_MouseMove);
            _pic.MouseDown += new MouseEventHandler(_pic_MouseDown);
            _pic.MouseUp += new MouseEventHandler(_pic_MouseUp);


            // Adding to the owner's controls makes the box visible; the returned box is the same
            // instance this item keeps and later removes.
            _owner.Controls.Add(_pic);
            return _pic;
        }

        /// <summary>
        /// ピクチャーボックスを破棄
        /// </summary>
        public void RemovePicture()
        {
            // Afterwards the item holds no box, so CreatePicture must run again before any other
            // box method.
            _owner.Controls.Remove(_pic);
            _pic.Dispose();
            _pic = null;
        }

        void _pic_MouseUp(object sender, MouseEventArgs e)
        {
            // Ends any drag; Point.Empty also stops MouseMove from applying further changes.
            mouseDown = Point.Empty;
            mouseMoverMode = MouseMoverMode.None;
        }

        void _pic_MouseDown(object sender, MouseEventArgs e)
        {
            // In edit mode the press position picks the drag: within editSquare of the top moves
            // the start, within editSquare of the bottom moves the end, anywhere else moves the
            // whole span. In a box 12 pixels high or less the top test wins.
            if (_activate)
            {


            PictureBox box = (PictureBox)sender;
            if (editSquare >= e.Location.Y)
                {
                    mouseDown = new Point(e.X, e.Y);
                    mouseMoverMode = MouseMoverMode.Up;
                }
                else if ((box.Height - editSquare) <= e.Location.Y)
                {
                    mouseDown = new Point(e.X, e.Y);
                    mouseMoverMode = MouseMoverMode.Down;
                }
                else
                {
                    mouseDown = new Point(e.X, e.Y);
                    mouseMoverMode = MouseMoverMode.Move;
                }
            }
            else
            {
                // Outside edit mode only a right press does anything, reporting the press point
                // converted to screen coordinates.
                if (e.Button == MouseButtons.Right)
                {
                    if (ItemMouseDown != null)
                    {
                        ItemMouseDown(this, _pic.PointToScreen(new Point(e.X, e.Y)));
                    }
                }
            }
        }


        void _pic_MouseMove(object sender, MouseEventArgs e)
        {
            if (_activate)
            {
                PictureBox pb = (PictureBox)sender;
                switch (mouseMoverMode)
                {
                    // With no drag active only the cursor changes: vertical-resize arrows over the
                    // top and bottom bands, move arrows over the body.
                    case MouseMoverMode.None:
                        if (editSquare >= e.Location.Y)
                        {
                            pb.Cursor = Cursors.SizeNS;
                        }
                        else if ((pb.Height - editSquare) <= e.Location.Y)
                        {
                            pb.Cursor = Cursors.SizeNS;
                        }
                        else
                        {
                            pb.Cursor = Cursors.SizeAll;
                        }
                        break;
                    case MouseMoverMode.Up:
                        {
                            if (mouseDown != Point.Empty)
                            {
                                // mouseDown is not reset here: since the top moves with the
                                // cursor, the pointer's Y relative to the box returns to the press
                                // point after each step.
                                int ypos = pb.Top + (e.Y - mouseDown.Y);

                                // Stops at the owner's top edge and refuses to shrink below the
                                // minimum height; a rejected step changes nothing.
                                if (0 > ypos)
                                {
                                    break;
                                }
                                if ((pb.Height - (e.Y - mouseDown.Y)) < _minHeight)
                                {
                                    break;
                                }

                                pb.Top += e.Y - mouseDown.Y;
                                pb.Height -= e.Y - mouseDown.Y;


                                // Start minutes come from the new top divided by the scale,
                                // truncated, while the end stays put; e.g. top 1080 at 2 pixels
                                // per minute gives 540.
                                _startTime = (int)(pb.Top / _dot);
                                _timeOffset = _endTime - _startTime;
                                // Redraws at once through a temporary Graphics instead of waiting
                                // for Paint, so the shown times follow the drag.
                                Graphics g = _pic.CreateGraphics();
                                DisplayString(g);
                                g.Dispose();
                                notify = true;
                            }
                        }
                        break;
                    case MouseMoverMode.Move:
                        {
                            if (mouseDown != Point.Empty)
                            {
                                // 移動実行
                                int ypos = pb.Top + (e.Y - mouseDown.Y);
                                // The whole box must stay inside the owner, at both the top and
                                // the bottom.
                                if (0 > ypos)
                                {
                                    break;
                                }
                                int ypos2 = pb.Top + pb.Height + (e.Y - mouseDown.Y);
                                if (_owner.Height < ypos2)
                                {
                                    break;
                                }

                                pb.Top += e.Y - mouseDown.Y;

                                // A move keeps the duration in minutes.
                                int duration = _endTime - _startTime;
                                // The start is recomputed from the top and the end follows it by
                                // the kept duration; as in the Up case, mouseDown stays put
                                // because the box moves with the pointer.
                                _startTime = (int)(pb.Top / _dot);
                                _endTime = _startTime + duration;
                                _timeOffset = _endTime - _startTime;
                                Graphics g = _pic.CreateGraphics();
                                DisplayString(g);
                                g.Dispose();
                                notify = true;
                            }
                        }
                        break;
                    case MouseMoverMode.Down:
                        if (mouseDown != Point.Empty)
                        {
                            // 開始時間は動かさない
                            int ypos = pb.Top + pb.Height + (e.Y - mouseDown.Y);
                            // The bottom edge may not pass the owner's height.
                            if (_owner.Height < ypos)
                            {
                                break;
                            }

                            // 設定可能最低高さ以下にしない
                            if ((pb.Height + (e.Y - mouseDown.Y)) < _minHeight)
                            {
                                break;
                            }


                            int modeheight = pb.Height + (e.Y - mouseDown.Y);
                            pb.Height = modeheight;
                            // The top stays fixed in this mode, so the press point must follow the
                            // pointer for the next step's delta to stay relative.
                            mouseDown = new Point(e.X, e.Y);

                            // The end is start plus height over the scale, truncated; e.g. start
                            // 540, height 120 and 2 pixels per minute give 600.
                            _endTime = _startTime + (int)(modeheight / _dot);
                            _timeOffset = _endTime - _startTime;
                            Graphics g = _pic.CreateGraphics();
                            DisplayString(g);
                            g.Dispose();
                            notify = true;
                        }
                        break;

                }
            }
        }

        void _pic_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Leaving edit mode restores the cursor, raises Changed only if a drag step happened,
            // clears the flag and reports false through ItemEditMode.
            if (_activate)
            {
                _pic.Cursor = Cursors.Default;
                _activate = false;

                if (notify && Changed != null)
                {
                    Changed(this);
                }
                notify = false;
                if (ItemEditMode != null)
                {
                    ItemEditMode(this, false);
                }

            }
            else
            {
                // Entering requires EditEnable; the box is brought in front of its siblings, the
                // change flag starts clear and ItemEditMode reports true.
                if (!_editEnable)
                {
                    return;
                }
                _pic.Cursor = Cursors.SizeAll;
                _pic.BringToFront();
                _activate = true;
                notify = false;
                if (ItemEditMode != null)
                {
                    ItemEditMode(this, true);
                }
            }


            // Repaints in the new mode's colours and handles; a refused entry returns before this.
            Graphics g = _pic.CreateGraphics();
            DisplayString(g);
            g.Dispose();
        }

        void _pic_Paint(object sender, PaintEventArgs e)
        {
            DisplayString(e.Graphics);
        }

        //-------------------------------------------------------------------------
        //  ItemList表示属性により最小サイズ決定
        //-------------------------------------------------------------------------
        /// <summary>
        /// タイトル　編集欄を除いた最低可視領域
        /// </summary>
        private int GetMinHeight()
        {
            // Minimum box height in pixels during resizes, by list granularity; any mode not
            // listed keeps 5.
            int min = 5;

            switch (_timeListMode)
            {
                case LordadorTimeTable.TimeListMode.List60:
                    min = 5;
                    break;
                case LordadorTimeTable.TimeListMode.List30:
                    min = 2;
                    break;
                case LordadorTimeTable.TimeListMode.List15:
                    min = 1;
                    break;
                case LordadorTimeTable.TimeListMode.List5:
                    min = 1;
                    break;
            }
            return min; 
        }

        private string GetStartTime()
        {
            // Formats minutes as hours and two-digit minutes, e.g. 545 gives "9:05"; hours are not
            // wrapped at 24.
            int hour = _startTime / 60;
            int min = _startTime % 60;

            return hour.ToString() + ":" + min.ToString("00");
        }

        private string GetEndTime()
        {
            int hour = _endTime / 60;
            int min = _endTime % 60;

            return hour.ToString() + ":" + min.ToString("00");
        }

        private void DisplayString(Graphics g)
        {

            // Edit mode draws a dashed border over a vertical pale-green-to-yellow gradient;
            // otherwise a solid border over the item's background colour.
            Pen pen = new Pen(Color.Black);

            if (_activate)
            {
                pen.DashStyle = DashStyle.Dash;
                LinearGradientBrush br =
                      new LinearGradientBrush(_pic.ClientRectangle,
                                             Color.PaleGreen, Color.Yellow,
                                              LinearGradientMode.Vertical);
                g.FillRectangle(br, _pic.ClientRectangle);
                br.Dispose();
            }
            else
            {
                pen.DashStyle = DashStyle.Solid;
                SolidBrush br = new SolidBrush(_backColor);
                g.FillRectangle(br, _pic.ClientRectangle);
                br.Dispose();
            }
            // Width and height minus one keep the right and bottom border lines inside the client
            // area.
            Rectangle rect = new Rectangle(0, 0, _pic.Width - 1, _pic.Height - 1);
            g.DrawRectangle(pen, rect);
            pen.Dispose();
           
            
            Font font = new Font("MS UI Gothic", 16);
            StringFormat stf = new StringFormat();
            stf.Alignment = StringAlignment.Near;
            stf.LineAlignment = StringAlignment.Center;

            // Name and time range are drawn left-aligned and vertically centred in the whole box.
            g.DrawString(Name + " " +  GetViewTime()  , font, Brushes.Black, new Rectangle(0, 0, _pic.Width, _pic.Height), stf);
            font.Dispose();
            stf.Dispose();

            // 編集モードは表示
            if (_activate)
            {
                // Six black handles of editSquare pixels: the four corners plus the top and bottom
                // centres.
                Rectangle rectUL = new Rectangle(_pic.ClientRectangle.Left, _pic.ClientRectangle.Top, editSquare, editSquare );
                g.FillRectangle(Brushes.Black, rectUL);

                Rectangle rectDL = new Rectangle(_pic.ClientRectangle.Left, _pic.ClientRectangle.Height - editSquare, editSquare, editSquare );
                g.FillRectangle(Brushes.Black, rectDL);

                Rectangle rectUR = new Rectangle(_pic.ClientRectangle.Width - editSquare, _pic.ClientRectangle.Top, editSquare, editSquare);
                g.FillRectangle(Brushes.Black, rectUR);

                Rectangle rectDR = new Rectangle(_pic.ClientRectangle.Width - editSquare, _pic.ClientRectangle.Height - editSquare, editSquare, editSquare);
                g.FillRectangle(Brushes.Black, rectDR);

                Rectangle rectUC = new Rectangle(_pic.ClientRectangle.Width / 2 - editSquare/2, _pic.ClientRectangle.Top, editSquare, editSquare);
                g.FillRectangle(Brushes.Black, rectUC);

                Rectangle rectDC = new Rectangle(_pic.ClientRectangle.Width / 2 - editSquare/2, _pic.ClientRectangle.Height - editSquare, editSquare, editSquare);
                g.FillRectangle(Brushes.Black, rectDC);

            }
        }

        //-------------------------------------------------------------------------
        //  コンストラクタ
        //-------------------------------------------------------------------------
        public Item(int startTime, int endTime, string name, Color backColor)


        {
            // Only stores the values; no box exists until CreatePicture. The span adds one, so
            // start 540 and end 599 give 60.
            _startTime = startTime;
            _endTime = endTime;
            _name = name;
            _timeOffset = _endTime - _startTime + 1;
            _backColor = backColor;
        }

    }
}
