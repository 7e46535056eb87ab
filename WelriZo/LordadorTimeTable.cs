using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Collections;
using System.ComponentModel;

namespace WelriZo
{
    [ToolboxBitmap(typeof(LordadorTimeTable), "LordadorTimeTable.bmp")]
    public partial class LordadorTimeTable : UserControl
    {
        #region Constant Field

        private const string ConstTime = "dstTime";
        private const string ConstList = "dstList";

        private const int timeWidth = 60;
    
        #endregion

        #region Field

        /// <summary>
        /// Set through BaseClass; supplies the menu renderer and texts and is handed to the detail
        /// dialog.
        /// </summary>
        private GalviRex.Lordador_Data lordador_Data;
        private TimeListMode timeListMode;
        private Bitmap bitmap;
        /// <summary>
        /// The item that last raised ItemMouseDown; the Delete and Detail handlers act on it, so it
        /// stays null until some item has been clicked.
        /// </summary>
        private Item contextMenuObject;
        /// <summary>
        /// Pixels per minute for the current mode, 60 divided by the row's minutes; recomputed only
        /// by SetDotPerMinute.
        /// </summary>
        private float dotPerMinute;
        /// <summary>
        /// True while some item reports edit mode; DragEnter ignores drags while it is set.
        /// </summary>
        private bool _editMode;

        private Color alternateColor1 = Color.White;
        private Color alternateColor2 = Color.Cornsilk;
        private Color lineColor = Color.LightSteelBlue;

        /// <summary>
        /// Every item on the table in insertion order; AddItem and drops append, the Delete menu
        /// removes.
        /// </summary>
        private List<Item> itemList = new List<Item>();

        #endregion

        #region Event Definition

        /// <summary>
        /// Raised after a drop, an item's own change, a delete and a saved detail dialog, with the
        /// table as sender; AddItem does not raise it.
        /// </summary>
        [Description("アイテム変更")]
        [Category("LordadorTimeTable")]
        public event eventLordadorTimeTableItemChanged ItemChanged;

        #endregion

        #region Enum Definition

        /// <summary>
        /// GetMinute, GetNewPosition and ChangeTimeList switch on these values; each one fixes how
        /// many minutes one 60-pixel row stands for.
        /// </summary>
        public enum TimeListMode
        {
            List60,
            List30,
            List15,
            List5,
            // The program schedule editor's zoom steps, in the same order (60 minutes a row down to 5).
            Spread = List60,
            Justice = List30,
            Frank = List15,
            Minimum = List5
        }
        
        #endregion

        #region New

        /// <summary>
        /// The color table is filled before any drop can call GetColor, and SetDotPerMinute runs
        /// with the default List60 mode, giving 1 pixel per minute. The grid itself is drawn by
        /// ChangeTimeList, which runs on a panel resize or from the property setters once the
        /// control is shown.
        /// </summary>
        public LordadorTimeTable()
        {
            InitializeComponent();
            // BackColor初期化
            base.BackColor = Color.White;

            // アイテム色初期化
            itemColor = new Color[8];
            itemColor[0] = Color.White;
            itemColor[1] = Color.FromArgb(255, 192, 192);
            itemColor[2] = Color.FromArgb(255, 224, 192);
            itemColor[3] = Color.FromArgb(255, 255, 192);
            itemColor[4] = Color.FromArgb(192, 255, 192);
            itemColor[5] = Color.FromArgb(192, 255, 255);
            itemColor[6] = Color.FromArgb(192, 192, 255);
            itemColor[7] = Color.FromArgb(255, 192, 255);

            SetDotPerMinute();
        }

        #endregion

        #region Property

        [DefaultValue(typeof(TimeListMode), "List60")]
        [Description("表示時間枠")]
        [Category("LordadorTimeTable")]
        public TimeListMode ListMode
        {
            get { return timeListMode; }
            set 
            {
                int newPosition = 0;

                // 現在位置を計算(切り替え前のリストモードで計算する必要あり)
                newPosition = GetNewPosition(value);

                timeListMode = value;

                // Without a handle, or while hidden, only the stored mode changes; the scale,
                // grid, items and scroll offset are left as they are.
                if (this.IsHandleCreated && this.Visible)
                {
                    // The scale must be set first, because ChangeTimeList and ChangePic both read
                    // dotPerMinute.
                    SetDotPerMinute();

                    // リスト切り替え
                    ChangeTimeList();

                    // ピクチャ切り替え
                    ChangePic();

                    // スクロール位置再描写
                    panelBase.AutoScrollPosition = new Point(0, newPosition);
                }
            }
        }

        [DefaultValue(typeof(Color), "White")]
        [Description("交互の色1")]
        [Category("LordadorTimeTable")]
        public Color AlternateColor1
        {
            get { return alternateColor1; }
            set 
            { 
                alternateColor1 = value;
                // The color setters only redraw the background grid; item pictures are not
                // touched.
                if (this.IsHandleCreated && this.Visible)
                {
                    ChangeTimeList();
                }
            }
        }

        [DefaultValue(typeof(Color), "Cornsilk")]
        [Description("交互の色2")]
        [Category("LordadorTimeTable")]
        public Color AlternateColor2
        {
            get { return alternateColor2; }
            set 
            { 
                alternateColor2 = value;
                if (this.IsHandleCreated && this.Visible)
                {
                    ChangeTimeList();
                }
            }
        }
        
        [DefaultValue(typeof(Color), "LightSteelBlue")]
        [Description("線の色")]
        [Category("LordadorTimeTable")]
        public Color LineColor
        {
            get { return lineColor; }
            set 
            { 
                lineColor = value;
                if (this.IsHandleCreated && this.Visible)
                {
                    ChangeTimeList();
                }
            }
        }

        /// <summary>
        /// The picture box gets the color too, and ChangeTimeList fills the bitmap with this color,
        /// so a change shows fully after the next redraw.
        /// </summary>
        public override Color BackColor
        {
            get { return base.BackColor; }
            set
            {
                picBase.BackColor = value;
                base.BackColor = value;
            }
        }

        /// <summary>
        /// Write-only, and the value must not be null, since its members are read at once to set
        /// the menu renderer and the two menu texts.
        /// </summary>
        public GalviRex.Lordador_Data BaseClass
        {
            set
            {
                lordador_Data = value;

                // コンテキストメニューの配色と文言を設定
                ToolStripProfessionalRenderer renderer = new ToolStripProfessionalRenderer(lordador_Data.LordadorColor.LordadorRenderer);
                contextMenuStrip.Renderer = renderer;
                toolStripMenuItem_Delete.Text = lordador_Data.RmString("strRemove");
                toolStripMenuItem_Detail.Text = lordador_Data.RmString("strDetail");
            }
        }

        public IList<Item> ItemList
        {
            // A read-only wrapper over the live list: callers see later adds and removes but
            // cannot change the list themselves, so items go in through AddItem.
            get { return itemList.AsReadOnly(); }
        }
        #endregion

        #region Method

        /// <summary>
        /// Places an item at its own start and end minutes, unlike a drop, which snaps to a row. At
        /// List15 (4 px/min) an item from minute 90 to 135 is placed at y 360 and is 180 pixels
        /// high. Returns the item count after adding, not an index.
        /// </summary>
        public int AddItem(Item item)
        {
            // The x of 61 puts the picture one pixel right of the 60-pixel label column, past the
            // grid's left line drawn at x 60.
            Point location = new Point(61, ToDot(item.StartTime));
            // The height follows the item's duration at the current scale.
            Size size = new Size(picBase.Width - timeWidth, ToDot(item.EndTime - item.StartTime));

            PictureBox pb = item.CreatePicture(picBase, location, size, dotPerMinute, timeListMode);

            // ToolTip作成
            toolTip.SetToolTip(pb, item.Name);

            item.Changed += new eventItemChanged(item_Changed);
            item.ItemMouseDown += new eventItemMouseDown(item_ItemMouseDown);
            item.ItemEditMode += new eventItemEditMode(item_ItemEditMode);

            item.TimeListMode = timeListMode;

            // 他のアイテムと編集モードを合わせる
            if (0 < itemList.Count)
            {
                // A new item takes the first item's EditEnable, so it stays locked while another
                // item is being edited; with an empty list it keeps its own setting.
                item.EditEnable = itemList[0].EditEnable;
            }

            itemList.Add(item);
            return itemList.Count;
        }

        /// <summary>
        /// Scales the scroll offset by the ratio of the new to the old dotPerMinute, so the same
        /// time of day stays at the top. It must run while timeListMode still holds the old mode.
        /// At List30 scrolled to 600 (minute 300 at 2 px/min), switching to List5 gives 3600, which
        /// is minute 300 at 12 px/min. Zooming out uses integer division, so the remainder is
        /// dropped.
        /// </summary>
        private int GetNewPosition(TimeListMode mode)
        {
            // AutoScrollPosition.Y is negative once scrolled down, so Abs turns it into a positive
            // offset.
            int newPosition = Math.Abs(panelBase.AutoScrollPosition.Y);

            switch (timeListMode)
            {
                case TimeListMode.List60:
                    switch (mode)
                    {
                        case TimeListMode.List60:
                            break;
                        case TimeListMode.List30:
                            newPosition *= 2;
                            break;
                        case TimeListMode.List15:
                            newPosition *= 4;
                            break;
                        case TimeListMode.List5:
                            newPosition *= 12;
                            break;
                    }
                    break;
                case TimeListMode.List30:
                    switch (mode)
                    {
                        case TimeListMode.List60:
                            newPosition /= 2;
                            break;
                        case TimeListMode.List30:
                            break;
                        case TimeListMode.List15:
                            newPosition *= 2;
                            break;
                        case TimeListMode.List5:
                            newPosition *= 6;
                            break;
                    }
                    break;
                case TimeListMode.List15:
                    switch (mode)
                    {
                        case TimeListMode.List60:
                            newPosition /= 4;
                            break;
                        case TimeListMode.List30:
                            newPosition /= 2;
                            break;
                        case TimeListMode.List15:
                            break;
                        case TimeListMode.List5:
                            newPosition *= 3;
                            break;
                    }
                    break;
                case TimeListMode.List5:
                    switch (mode)
                    {
                        case TimeListMode.List60:
                            newPosition /= 12;
                            break;
                        case TimeListMode.List30:
                            newPosition /= 6;
                            break;
                        case TimeListMode.List15:
                            newPosition /= 3;
                            break;
                        case TimeListMode.List5:
                            break;
                    }
                    break;
            }
            return newPosition;
        }

        /// <summary>
        /// Converts minutes to pixels and truncates toward zero. At List60 one minute is one pixel;
        /// at List5 it is 12.
        /// </summary>
        private int ToDot(int toDotValue) 
        {
            return (int)(toDotValue * dotPerMinute); 
        }

        private void SetDotPerMinute()
        {
            // 60 pixels per row divided by the row's minutes: 60/60 = 1, 60/30 = 2, 60/15 = 4,
            // 60/5 = 12.
            dotPerMinute = (float)ItemInitialHeight() / GetMinute();
        }

        /// <summary>
        /// Every branch returns timeWidth, so the row height is 60 in each mode; timeWidth serves
        /// both as the label column width and as the row height.
        /// </summary>
        private int ItemInitialHeight()
        {
            int height = timeWidth;
            switch (timeListMode)
            {
                case TimeListMode.List60:
                    height = timeWidth;
                    break;
                case TimeListMode.List30:
                    height = timeWidth;
                    break;
                case TimeListMode.List15:
                    height = timeWidth;
                    break;
                case TimeListMode.List5:
                    height = timeWidth;
                    break;
            }
            return height;
        }

        /// <summary>
        /// The row's minutes times the scale, which is 60 pixels in every mode, e.g. 15 × 4 at
        /// List15.
        /// </summary>
        private int FrameHeight()
        {
            return ToDot(GetMinute());
        }

        /// <summary>
        /// Minutes covered by one row; List60 reuses timeWidth, whose value of 60 is one hour.
        /// </summary>
        private int GetMinute()
        {
            int minute = timeWidth;
            switch (timeListMode)
            {
                case TimeListMode.List60:
                    minute = timeWidth;
                    break;
                case TimeListMode.List30:
                    minute = 30;
                    break;
                case TimeListMode.List15:
                    minute = 15;
                    break;
                case TimeListMode.List5:
                    minute = 5;
                    break;
            }
            return minute;
        }
        
        /// <summary>
        /// Eight colors filled in the constructor; itemColorIndex points at the next one to hand
        /// out.
        /// </summary>
        private Color[] itemColor ;
        private int itemColorIndex;
        /// <summary>
        /// Returns the colors in turn and wraps after the eighth, so the ninth call gets index 0
        /// again; each dropped item takes one.
        /// </summary>
        public Color GetColor()
        {
            // 次の色を取得
            Color value = itemColor[itemColorIndex++];

            // 最後の配列数になったら１周する
            if (itemColor.Length <= itemColorIndex)
            {
                itemColorIndex = 0;
            }
            return value;
        }

        /// <summary>
        /// Row labels for the current mode, cleared and rebuilt on each ChangeTimeList; their count
        /// sets the bitmap height.
        /// </summary>
        private List<string> timeList = new List<string>(); 
        /// <summary>
        /// Rebuilds the whole background (row labels, alternating row fills and grid lines) into a
        /// new bitmap that replaces the picture box image. The row count is 24 hours × 60 / minutes
        /// per row: 24, 48, 96 or 288, so the bitmap is 1440 to 17280 pixels high.
        /// </summary>
        private void ChangeTimeList()
        {
            timeList.Clear(); 
            switch (timeListMode)
            {
                case TimeListMode.List60:
                    for (int i = 0; i < 24; i++)
                    {
                        String hour = i.ToString("00");
                        timeList.Add(hour + ":00");
                    }
                    break;
                case TimeListMode.List30:
                    for (int i = 0; i < 24; i++)
                    {
                        String hour = i.ToString("00");
                        timeList.Add(hour + ":00");
                        timeList.Add(hour + ":30");
                    }
                    break;
                case TimeListMode.List15:
                    for (int i = 0; i < 24; i++)
                    {
                        String hour = i.ToString("00");
                        timeList.Add(hour + ":00");
                        timeList.Add(hour + ":15");
                        timeList.Add(hour + ":30");
                        timeList.Add(hour + ":45");
                    }
                    break;
                case TimeListMode.List5:
                    for (int i = 0; i < 24; i++)
                    {
                        String hour = i.ToString("00");
                        // Twelve labels per hour, :00 through :55; the loop stops before 60
                        // because its bound is timeWidth.
                        for (int k = 0; k < timeWidth; k += 5)
                        {
                            timeList.Add(hour + ":" + k.ToString("00"));
                        }
                    }
                    break;
            }

            // BorderStyleによる幅の微調整
            int border = SystemInformation.VerticalScrollBarWidth;

            switch(this.BorderStyle)
            {
                case BorderStyle.FixedSingle:
                    border += SystemInformation.BorderSize.Width * 2;
                    break;
                case BorderStyle.Fixed3D:
                    border += SystemInformation.Border3DSize.Width * 2;
                    break;
                default:
                    break;
            }

            if (this.BorderStyle == BorderStyle.FixedSingle)
            {
                // Width、Heightの微調整(外枠との調整を行う)
                picBase.Size = new Size(this.Width - border, ItemInitialHeight() * timeList.Count);
            }

            // pic初期化
            if (bitmap != null)
            {
                bitmap.Dispose();
            }
            // The bitmap is sized to the reduced width and to 60 pixels per row; at List30 it is
            // 48 × 60 = 2880 pixels high.
            bitmap = new Bitmap(this.Width - border, ItemInitialHeight() * timeList.Count);
            Graphics g = Graphics.FromImage(bitmap);

            // 背景を描画
            SolidBrush backBrush = new SolidBrush(this.BackColor);
            g.FillRectangle(backBrush, new Rectangle(0, 0, bitmap.Width, bitmap.Height));
            backBrush.Dispose();

            // 文字色描画ブラシ作成
            SolidBrush textBrush = new SolidBrush(Color.Black);
            // 文字描画フォント作成
            Font font = new Font(this.Font.FontFamily, 16.0f);

            // 文字描画X位置
            int locationX = 0;
            // Top of the current row, advanced by one row height on each pass.
            int locationY = 0;

            SolidBrush alternateBrush1 = new SolidBrush(alternateColor1);
            SolidBrush alternateBrush2 = new SolidBrush(alternateColor2);
            Pen linePen = new Pen(lineColor);

            for (int i = 0; i < timeList.Count; i++)
            {
                g.DrawString(timeList[i], font, textBrush, locationX, locationY);

                // The cell starts right of the label column and is one pixel narrower than the
                // space left, because DrawRectangle draws one pixel beyond its width; its height
                // is one row, 60 pixels.
                Rectangle recTable = new Rectangle(locationX + timeWidth, locationY, bitmap.Width - timeWidth - 1, ToDot(GetMinute()));
                // 交互に色を塗る
                if ((i % 2) == 0)
                {
                    g.FillRectangle(alternateBrush1, recTable);
                }
                else
                {
                    g.FillRectangle(alternateBrush2, recTable);
                }
                g.DrawRectangle(linePen, recTable);
                
                locationY += ToDot(GetMinute());
            }
            alternateBrush1.Dispose();
            alternateBrush2.Dispose();

            // The last cell's lower edge falls at y equal to the bitmap height, outside the
            // bitmap, so the bottom line is drawn along the last pixel row instead.
            g.DrawLine(linePen, locationX + timeWidth, bitmap.Height - 1, bitmap.Width, bitmap.Height - 1);
            linePen.Dispose();

            font.Dispose();
            textBrush.Dispose();
            g.Dispose();

            // With SizeMode AutoSize the picture box grows to the bitmap's size, which gives the
            // panel its scroll range.
            picBase.Image = bitmap;
        }
        #endregion
    }

}
