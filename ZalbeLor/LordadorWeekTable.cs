/*
 * Shows a week as seven stacked rows in a docked panel, one Item per day from Sunday to Saturday,
 * each with its own face color and a shared line color. The constructor adds the rows in DayOfWeek
 * order, so a row's list index equals (int)DayOfWeek (Sunday 0 through Saturday 6), and each
 * day-color setter relies on that index. When the panel is resized, the row height is recomputed
 * and every row is restacked. Dropping a string on the panel stores it as the Name of the row
 * under the cursor and raises Changed, while mouse-downs on any row are relayed through
 * ItemMouseDownNotify.
 */
namespace ZalbeLor
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// 一週間表
    /// </summary>
    [ToolboxBitmap(typeof(LordadorWeekTable), "LordadorWeekTable.bmp")]
    public partial class LordadorWeekTable : UserControl
    {
        #region private member

        /// <summary>
        /// 日曜の色
        /// </summary>
        private Color sundayColor = Color.LightCoral;

        /// <summary>
        /// 月曜の色
        /// </summary>
        private Color mondayColor = Color.Orange;

        /// <summary>
        /// 火曜の色
        /// </summary>
        private Color tuesdayColor = Color.Gold;

        /// <summary>
        /// 水曜の色
        /// </summary>
        private Color wednesdayColor = Color.LightGreen;

        /// <summary>
        /// 木曜の色
        /// </summary>
        private Color thursdayColor = Color.Aquamarine;

        /// <summary>
        /// 金曜の色
        /// </summary>
        private Color fridayColor = Color.MediumSlateBlue;

        /// <summary>
        /// 土曜の色
        /// </summary>
        private Color saturdayColor = Color.LightPink;

        /// <summary>
        /// 線の色
        /// </summary>
        private Color lineColor = Color.LightSteelBlue;

        /// <summary>
        /// アイテムリスト
        /// </summary>
        private List<Item> itemList = new List<Item>();

        /// <summary>
        /// アイテムの高さ
        /// </summary>
        private int itemHeight;

        #endregion private member

        #region public event

        /// <summary>
        /// 一週間表が変更された時に発生するイベント
        /// </summary>
        [Category("LordadorWeekTable")]
        [Description("アイテム変更")]
        public event eventLordadorWeekTableChanged Changed;

        /// <summary>
        /// 一週間表のアイテムがマウスダウンされた時に発生するイベント
        /// </summary>
        [ Category( "LordadorWeekTable" )]
        [ Description( "アイテム変更" )] 
        public event eventLordadorWeekTableItemMouseDown  ItemMouseDownNotify;
        #endregion public event

        #region public property

        /// <summary>
        /// 日曜の色
        /// </summary>
        [ DefaultValue( typeof( Color ), "LightCoral" )]
        [ Category( "LordadorWeekTable Color" )]
        [ Description( "日曜の色" )] 
        public Color SundayColor
        {
            get
            {
                return this.sundayColor;
            }
            set
            {
                this.sundayColor = value;
                // The row got its color in the constructor, so it is given the new one too.
                this.itemList[ (int)DayOfWeek.Sunday ].FaceColor = value;
            }
         }

        /// <summary>
        /// 月曜の色
        /// </summary>
        [ DefaultValue( typeof( Color ), "Orange" )]
        [ Category( "LordadorWeekTable Color" )]
        [ Description( "月曜の色" )] 
        public Color MondayColor
        {
            get
            {
                return this.mondayColor;
            }
            set
            {
                this.mondayColor = value;
                this.itemList[ (int)DayOfWeek.Monday ].FaceColor = value;
            }
        }

        /// <summary>
        /// 火曜の色
        /// </summary>
        [ DefaultValue( typeof( Color ), "Gold" )]
        [ Category( "LordadorWeekTable Color" )]
        [ Description( "火曜の色" )] 
        public Color TuesdayColor
        {
            get
            {
                return this.tuesdayColor;
            }
            set
            {
                this.tuesdayColor = value;
                this.itemList[ (int)DayOfWeek.Tuesday ].FaceColor = value;
            }
        }

        /// <summary>
        /// 水曜の色
        /// </summary>
        [ DefaultValue( typeof( Color ), "LightGreen" )]
        [ Category( "LordadorWeekTable Color" )]
        [ Description( "水曜の色" )] 
        public Color WednesdayColor
        {
            get
            {
                return this.wednesdayColor;
            }
            set
            {
                this.wednesdayColor = value;
                this.itemList[ (int)DayOfWeek.Wednesday ].FaceColor = value;
            }
        }

        /// <summary>
        /// 木曜の色
        /// </summary>
        [ DefaultValue( typeof( Color ), "Aquamarine" )]
        [ Category( "LordadorWeekTable Color" )]
        [ Description( "木曜の色" )] 
        public Color ThuesdayColor
        {
            get
            {
                return this.thursdayColor;
            }
            set
            {
                this.thursdayColor = value;
                // Writes thursdayColor and the row at index (int)DayOfWeek.Thursday, which is 4;
                // the constructor reads this property rather than the field, so both give the same
                // value.
                this.itemList[ (int)DayOfWeek.Thursday ].FaceColor = value;
            }
        }

        /// <summary>
        /// 金曜の色
        /// </summary>
        [ DefaultValue( typeof( Color ), "MediumSlateBlue" )]
        [ Category( "LordadorWeekTable Color" )]
        [ Description( "金曜の色" )] 
        public Color FridayColor
        {
            get
            {
                return this.fridayColor;
            }
            set
            {
                this.fridayColor = value;
                this.itemList[ (int)DayOfWeek.Friday ].FaceColor = value;
            }
        }

        /// <summary>
        /// 土曜の色
        /// </summary>
        [ DefaultValue( typeof( Color ), "LightPink" )]
        [ Category( "LordadorWeekTable Color" )]
        [ Description( "土曜の色" )] 
        public Color SaturdayColor
        {
            get
            {
                return this.saturdayColor;
            }
            set
            {
                this.saturdayColor = value;
                this.itemList[ (int)DayOfWeek.Saturday ].FaceColor = value;
            }
        }
        /// <summary>
        /// 線の色
        /// </summary>
        [ DefaultValue( typeof( Color ), "LightSteelBlue" )]
        [ Category( "LordadorWeekTable Color" )]
        [ Description( "線の色" )] 
        public Color LineColor
        {
            get
            {
                return this.lineColor;
            }
            set
            {
                this.lineColor = value;
                // Unlike the day colors, the line color is shared, so every row receives the new
                // value.
                foreach( Item weekItem in this.itemList )
                {
                    weekItem.LineColor = value;
                }
            }
        }

        /// <summary>
        /// アイテムリスト
        /// </summary>
        public IList<Item> ItemList
        {
            // Callers get a read-only wrapper over the live list, so they cannot add, remove or
            // reorder rows and break the index-equals-day rule, though the Item objects it exposes
            // can still be changed.
            get { return this.itemList.AsReadOnly(); }
        }


        #endregion public property

        #region constructor

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public LordadorWeekTable()
        {
            // デザイナ関連の初期化処理
            InitializeComponent();

            // パネルバックカラー白色
            this.panel.BackColor = Color.White; 
            // パネル境界線
            this.panel.BorderStyle = BorderStyle.FixedSingle;

            // アイテムの高さ
            this.itemHeight = ( this.panel.Height / 7 );

            // 日曜アイテム
            int y = 0;
            // With the designer's 150-pixel panel, itemHeight is 150 / 7 = 21, so rows start at y
            // 0, 21, 42, up to 126, and the last ends at 147, leaving a 3-pixel strip at the
            // bottom.
            Item sundayItem = new Item( DayOfWeek.Sunday, string.Empty, this.sundayColor );
            // Every row reports mouse-downs to the same handler, which relays them through this
            // control's own event.
            sundayItem.ItemMouseDown += new eventItemMouseDown(this.Item_ItemMouseDown);
            // Each row gets the panel, its position, a full-width size and the line color; the
            // color fields still hold their initial values, since no property setter can run
            // before the constructor finishes.
            sundayItem.CreatePicutre( this.panel, new Point( 0, y ), new Size( this.panel.Width, this.itemHeight ), this.lineColor );
            this.itemList.Add( sundayItem );
            // 月曜アイテム
            y = y + this.itemHeight;
            Item mondayItem = new Item( DayOfWeek.Monday, string.Empty, this.mondayColor );
            mondayItem.ItemMouseDown += new eventItemMouseDown(this.Item_ItemMouseDown);
            mondayItem.CreatePicutre( this.panel, new Point( 0, y ), new Size( this.panel.Width, this.itemHeight), this.lineColor);
            this.itemList.Add(mondayItem);
            // 火曜アイテム
            y = y + this.itemHeight;
            Item tuesdayItem = new Item( DayOfWeek.Tuesday, string.Empty, this.tuesdayColor );
            tuesdayItem.ItemMouseDown += new eventItemMouseDown(this.Item_ItemMouseDown);
            tuesdayItem.CreatePicutre( this.panel, new Point( 0, y ), new Size( this.panel.Width, this.itemHeight ), this.lineColor );
            this.itemList.Add( tuesdayItem );
            // 水曜アイテム
            y = y + this.itemHeight;
            Item wednesdayItem = new Item( DayOfWeek.Wednesday, string.Empty, this.wednesdayColor );
            wednesdayItem.ItemMouseDown += new eventItemMouseDown( this.Item_ItemMouseDown );
            wednesdayItem.CreatePicutre( this.panel, new Point( 0, y ), new Size( this.panel.Width, this.itemHeight ), this.lineColor );
            this.itemList.Add( wednesdayItem );
            // 木曜アイテム
            y = y + this.itemHeight;
            // Read through the ThuesdayColor getter, which returns thursdayColor, so this matches
            // the field-based calls for the other days.
            Item thursdayItem = new Item( DayOfWeek.Thursday, string.Empty, this.ThuesdayColor );
            thursdayItem.ItemMouseDown += new eventItemMouseDown( this.Item_ItemMouseDown );
            thursdayItem.CreatePicutre( this.panel, new Point( 0, y ), new Size( this.panel.Width, this.itemHeight ), this.lineColor );
            this.itemList.Add( thursdayItem );
            // 金曜アイテム
            y = y + this.itemHeight;
            Item fridayItem = new Item( DayOfWeek.Friday, string.Empty, this.fridayColor );
            fridayItem.ItemMouseDown += new eventItemMouseDown( this.Item_ItemMouseDown );
            fridayItem.CreatePicutre( this.panel, new Point( 0, y ), new Size( this.panel.Width, this.itemHeight ), this.lineColor );
            this.itemList.Add( fridayItem );
            // 土曜アイテム
            y = y + this.itemHeight;
            Item saturdayItem = new Item( DayOfWeek.Saturday, string.Empty, this.saturdayColor );
            saturdayItem.ItemMouseDown += new eventItemMouseDown( this.Item_ItemMouseDown );
            saturdayItem.CreatePicutre( this.panel, new Point( 0, y ), new Size( this.panel.Width, this.itemHeight ), this.lineColor );
            // From here on the list holds exactly seven rows, the count DragDrop clamps its index
            // against.
            this.itemList.Add( saturdayItem );
        }

        #endregion constructor

        #region event handler

        /// <summary>
        /// アイテムがマウスダウンされた時のイベントハンドラ
        /// </summary>
        /// <param name="sender">sender</param>
        private void Item_ItemMouseDown( object sender )
        {
            // With no subscribers the event field is null, so the check prevents a
            // NullReferenceException; the sender from the row is passed on unchanged.
            if( this.ItemMouseDownNotify != null )
            {
                this.ItemMouseDownNotify( sender );
            }
        }

        /// <summary>
        /// パネルサイズ変更イベントハンドラ
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void panel_SizeChanged(object sender, EventArgs e)
        {
            // アイテムの高さ
            this.itemHeight = ( this.panel.Height / 7 );

            // If the panel resizes during InitializeComponent, before any row exists, the list is
            // still empty and the loop does nothing.
            int y = 0;
            foreach( Item weekItem in this.itemList )
            {
                // Rows are restacked in list order at the new height; integer division leaves up
                // to six pixels below Saturday, e.g. a height of 200 gives 28 per row, with the
                // last row ending at 196.
                weekItem.ChangePic( new Point( 0, y ), new Size( this.panel.Width, this.itemHeight ) );

                y = y + this.itemHeight;
            }
        }

        /// <summary>
        /// パネルのドラッグエンターイベントハンドラ
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void panel_DragEnter(object sender, DragEventArgs e)
        {
            // Only string data is accepted, shown as a copy; any other data gets None, so the drop
            // is refused.
            if ( e.Data.GetDataPresent( typeof( string ) ) == true )
            {
                e.Effect = DragDropEffects.Copy;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        /// <summary>
        /// パネルドラッグドロップイベントハンドラ
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void panel_DragDrop(object sender, DragEventArgs e)
        {
            // The handler checks again because it reads the string itself and casts it.
            if ( e.Data.GetDataPresent( typeof( string ) ) == true )
            {
                //イベントからドロップされたデータを取得する
                string getData = (string)e.Data.GetData( typeof( string ) );

                // スクリーン座標
                Point screenPoint = new System.Drawing.Point( e.X, e.Y );

                // クライアント座標
                Point clientPoint = this.panel.PointToClient(screenPoint);

                // 対象アイテムの Indexを算出
                int index = clientPoint.Y / this.itemHeight;
                // Dividing Y by the row height picks the row: with 21-pixel rows, Y 50 gives 2,
                // which is Tuesday. A drop in the leftover strip, e.g. Y 148, gives 7 and is
                // clamped to 6 (Saturday) so the index stays inside the list.
                if ( index >= this.itemList.Count )
                {
                    index = this.itemList.Count - 1;
                }

                // 対象アイテムの名称設定
                this.itemList[ index ].Name = getData;

                // 変更イベント通知
                if ( this.Changed != null )
                {
                    // Changed is raised only here, after a drop has set a name, with the table
                    // itself as sender; color changes and mouse-downs do not raise it.
                    this.Changed(this);
                }
            }
        }

        #endregion event handler   
    }
}
