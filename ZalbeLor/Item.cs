/*
 * Shows one weekday entry as a PictureBox placed on a Panel, with the abbreviated day name in a
 * fixed 50-pixel left column and a themed name in a coloured area to its right. The constructor
 * stores the day, name and face colour and works out the day text once. CreatePicutre must run
 * next, because the Name, FaceColor, LineColor and SetContextMenuStrip setters and painting all
 * use the PictureBox it creates. Every paint redraws the whole entry from the stored fields, and a
 * right click is passed on through ItemMouseDown.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace ZalbeLor
{
    public class Item
    {
        /// <summary>
        /// Pixel width of the day column; painting uses it as the left edge of the face fill, the
        /// name text and the divider line.
        /// </summary>
        private const int weekWidth = 50;
        public event eventItemMouseDown ItemMouseDown;

        private System.DayOfWeek _dayOfWeek;
        private string _name;
        private Color _backColor = System.Drawing.Color.Khaki;
        private Color _faceColor;
        private Color _lineColor;
        private Panel _owenr;
        private PictureBox _pic;
        private Point _location;
        private Size _size;

        /// <summary>
        /// Set once in the constructor from _dayOfWeek, because Week has no setter.
        /// </summary>
        private string strDayOfWeek;
        private ContextMenuStrip _contextMenuStrip = null;

        //テーマ
        public string Name
        {
            get { return _name; }
            set 
            {
                _name = value;
                // _pic is null until CreatePicutre runs, so setting Name before that throws a
                // NullReferenceException.
                _pic.Refresh();
            }
        }

        // Colors set after CreatePicutre repaint at once, as Name does.
        public Color FaceColor
        {
            set
            {
                _faceColor = value;
                _pic.Refresh();
            }
        }

        public Color LineColor
        {
            set
            {
                _lineColor = value;
                _pic.Refresh();
            }
        }

        //曜日
        public System.DayOfWeek Week
        {
            get { return _dayOfWeek; }
        }

        public ContextMenuStrip SetContextMenuStrip
        {
            set
            {
                this._contextMenuStrip = value;

                // Assigns the menu to the PictureBox only when it differs from the current one;
                // passing null removes the menu.
                if (this._pic.ContextMenuStrip != this._contextMenuStrip)
                {
                    this._pic.ContextMenuStrip = this._contextMenuStrip;
                }
            }
        }

        public PictureBox CreatePicutre(Object owner, Point location, Size size, Color lineColor)
        {
            // The cast throws InvalidCastException unless owner is a Panel.
            this._owenr = (Panel)owner;
            this._location = location;
            this._size = size;
            this._lineColor = lineColor;
            
            this._pic = new PictureBox();
            this._pic.Size = new Size(size.Width,size.Height);
            this._pic.Location = this._location;
            this._pic.BackColor = Color.White;
            // Handlers are attached here, so a second call makes a new PictureBox on the Panel
            // while this Item keeps only the newest.
            this._pic.MouseDown += (_pic_MouseDown);
            this._pic.Paint += (_pic_Paint);

            this._owenr.Controls.Add(this._pic);

            return this._pic;
        }

        private void _pic_MouseDown(object sender, MouseEventArgs e)
        {
            // Only the right button raises the event, and the Item itself is the sender, not the
            // PictureBox.
            if(e.Button == MouseButtons.Right && ItemMouseDown != null)
            {
                ItemMouseDown(this);
            }
        }

        private void _pic_Paint(object sender, PaintEventArgs e)
        {
            DisplayString(e.Graphics);
        }

        /// <summary>
        /// Moves and resizes the existing PictureBox without creating a new one.
        /// </summary>
        public void ChangePic(Point location, Size size){
            _location = location;
            _size = size;
            this._pic.Size = new Size(size.Width,size.Height);
            this._pic.Location = this._location;
        }

        private void DisplayString(System.Drawing.Graphics g)
        {
            System.Drawing.Font dayFont = new System.Drawing.Font("MS UI Gothic",16,System.Drawing.FontStyle.Bold);
            System.Drawing.Font nameFont = new System.Drawing.Font("MS UI Gothic",16);

            System.Drawing.StringFormat drawFormat = new System.Drawing.StringFormat();
            drawFormat.Alignment = System.Drawing.StringAlignment.Near;
            drawFormat.LineAlignment = System.Drawing.StringAlignment.Center;

            System.Drawing.SolidBrush drawBrush = new System.Drawing.SolidBrush(this._faceColor);
            // With a 300 by 40 box, the fill covers x 50 to 300 at full height; the left 50 pixels
            // keep the white back colour.
            g.FillRectangle(drawBrush, this._pic.ClientRectangle.Left + weekWidth,
                                       this._pic.ClientRectangle.Top,
                                       this._pic.ClientRectangle.Width - weekWidth,
                                       this._pic.ClientRectangle.Height);
            // The day text is laid out in the whole client area but left-aligned, so it begins at
            // x 0 and is centred vertically.
            g.DrawString(this.strDayOfWeek, dayFont, System.Drawing.Brushes.Black,
                                            new System.Drawing.Rectangle(0, 0, this._pic.Width, this._pic.Height),
                                            drawFormat);
            // The name uses the area to the right of the divider; with width 300 that is
            // Rectangle(50, 0, 250, 40).
            g.DrawString(this._name, nameFont, System.Drawing.Brushes.Black,
                                            new System.Drawing.Rectangle(weekWidth, 0, this._pic.Width - weekWidth, this._pic.Height),
                                            drawFormat);
            // Fonts, brush, format and pen are GDI+ resources, so each one is disposed after every
            // paint.
            drawBrush.Dispose();
            drawBrush = null;

            dayFont.Dispose();
            dayFont = null;

            nameFont.Dispose();
            nameFont = null;

            drawFormat.Dispose();
            drawFormat = null;

            //描画ペン
            System.Drawing.Pen myPen = new System.Drawing.Pen(_lineColor);
            myPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            g.DrawLine(myPen,weekWidth,0,weekWidth,this._pic.Height);
            // For a 300 by 40 box the border is DrawRectangle(1, 0, 296, 39), staying inside the
            // client area.
            g.DrawRectangle(myPen,1,0,_pic.Width-4,_pic.Height-1);

            myPen.Dispose();
            myPen = null;
        }

        private string GetStringDayOfWeek(System.DayOfWeek dayofweek)
        {
            // A weekday value outside the seven cases leaves this default DateTime, whose weekday
            // name is returned instead.
            DateTime wdate = new DateTime();

            switch( dayofweek )
            {
                case System.DayOfWeek.Sunday:
                    wdate = new DateTime(1960,6,5);
                    break;
                case System.DayOfWeek.Monday:
                    wdate = new DateTime(1960,6,6);
                    break;
                case System.DayOfWeek.Tuesday:
                    wdate = new DateTime(1960,6,7);
                    break;
                case System.DayOfWeek.Wednesday:
                    wdate = new DateTime(1960,6,8);
                    break;
                case System.DayOfWeek.Thursday:
                    wdate = new DateTime(1960,6,2);
                    break;
                case System.DayOfWeek.Friday:
                    wdate = new DateTime(1960,6,3);
                    break;
                case System.DayOfWeek.Saturday:
                    wdate = new DateTime(1960,6,4);
                    break;
             }

             // "ddd" gives the short weekday name of the chosen date in the current culture, so
             // the text follows the machine's language.
             return wdate.ToString("ddd");
        }

        public Item(System.DayOfWeek dayofweek,string name,Color faceColor)
        {
            this._dayOfWeek = dayofweek;
            this._name = name;
            this._faceColor = faceColor;

            this.strDayOfWeek = this.GetStringDayOfWeek(this._dayOfWeek);
        }
    }
}
