/*
 * Places one layout area as a white, bordered PictureBox inside a host Panel, and lets the user
 * drag the area to move it or drag its edges and corners to resize it. The Layout holds position
 * and size as ratios. Pixel bounds come from multiplying those ratios by the display size, and
 * each mouse move or resize writes the new pixel bounds back as ratios of the display size. A
 * separate virtual size converts the same ratios to and from full-screen coordinates through
 * AreaLocationChange, AreaSizeChange, VirtualAreaPoint and VirtualAreaSize. Hovering picks an edge
 * mode, MouseDown stores the grab point, later moves apply the drag, and MouseUp ends it, with
 * owners told through the AreaMoving, AreaResize and AreaActivate events.
 */
namespace RallaBex.EditForm
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using GalviRex;
    using GalviRex.Data.LayoutsData;

    /// <summary>
    /// ビューの移動中処理
    /// </summary>
    /// <param name="sender">The sender.</param>
    public delegate void AreaBoxMoving(object sender);

    /// <summary>
    /// ビューのリサイズ処理
    /// </summary>
    /// <param name="sender">The sender.</param>
    public delegate void AreaBoxResize(object sender);

    /// <summary>
    /// ビューのクリック処理
    /// </summary>
    /// <param name="sender">The sender.</param>
    public delegate void AreaBoxActivate(object sender);

    /// <summary>
    /// 画面エリア用
    /// </summary>
    internal class ViewInArea
    {
        /// <summary>マウス状態</summary>
        private enum MouseMode
        {
            /// <summary>
            /// Ignore means no drag action is set. Move drags the whole box, and each other value
            /// names the edge or corner being dragged, as chosen by the hover logic in
            /// areaBox_MouseMove.
            /// </summary>
            Ignore, Move, TopLeft, Left, BottomLeft, Bottom, BottomRight, Right, TopRight, Top,
        }

        /// <summary>エリアの移動中イベント</summary>
        public event AreaBoxMoving AreaMoving;

        /// <summary>エリアのリサイズ時イベント</summary>
        public event AreaBoxResize AreaResize;

        /// <summary>エリアのクリックイベント</summary>
        public event AreaBoxActivate AreaActivate;

        /// <summary>システム設定</summary>
        private Lordador_Data lordador_Data;

        /// <summary>マウスの移動座標</summary>
        private Point mousePoint = Point.Empty;

        /// <summary>マウスの状態</summary>
        private MouseMode mouseMode;

        /// <summary>エリアの番号</summary>
        private int no;

        /// <summary>エリアを表示する親コンテナ</summary>
        private Panel panel;

        /// <summary>エリアのレイアウトデータ</summary>
        private Layout layout;

        /// <summary>エリアのサイズ</summary>
        private Size virtualSize;

        /// <summary>エリアの表示サイズ</summary>
        private Size displaySize;

        /// <summary>ビューの表示場所</summary>
        private PictureBox viewBox;

        /// <summary>ビューの名前</summary>
        private Label labelView;

        /// <summary>エリア</summary>
        private PictureBox areaBox;

        /// <summary>エリアの名前</summary>
        private Label labelArea;

        /// <summary> エリア番号設定のアクセッサ </summary>
        public int No
        {
            set
            {
                this.no = value;
                if (this.labelArea != null)
                {
                    // Builds the same text as the constructor: the RmString result for key
                    // "strDisplayArea", a colon, then the number. Setting No = 3 therefore ends
                    // the label with ":3".
                    this.labelArea.Text = this.lordador_Data.RmString("strDisplayArea") + ":" + this.no.ToString();
                }
            }

            get { return this.no; }
        }

        /// <summary> 画面データ </summary>
        public Layout AreaLayout
        {
            set
            {
                // Only replaces the held layout. areaBox keeps its current pixel bounds until
                // DisplaySizeChange, AreaLocationChange or AreaSizeChange recomputes them from the
                // ratios.
                this.layout = value;
            }

            get
            {
                return this.layout;
            }
        }

        /// <summary> 仮想画面サイズ </summary>
        public Size VirtualSize
        {
            set
            {
                // Changes only the scale used by the virtual conversions. Neither the layout
                // ratios nor the on-screen box change when this is set.
                this.virtualSize = value;
            }
        }

        /// <summary>エリアの表示サイズ変更処理</summary>
        /// <param name="DisplaySize">サイズ</param>
        public void DisplaySizeChange(Size DisplaySize)
        {
            // Rescales the box for a new display size by multiplying each ratio by the new width
            // or height and truncating to whole pixels. For example, Left 0.25 with width 640
            // gives 160.
            this.displaySize = DisplaySize;
            this.areaBox.Location = new Point((int)(this.layout.Left * DisplaySize.Width), (int)(this.layout.Top * this.displaySize.Height));
            this.areaBox.Size = new Size((int)(this.layout.Width * DisplaySize.Width), (int)(this.layout.Height * this.displaySize.Height));
            // viewBox exists only when layout.View was true at construction, so the inner view is
            // rescaled only in that case.
            if (this.viewBox != null)
            {
                this.viewBox.Location = new Point((int)(this.layout.ViewLeft * displaySize.Width), (int)(this.layout.ViewTop * displaySize.Height));
                this.viewBox.Size = new Size((int)(this.layout.ViewWidth * displaySize.Width), (int)(this.layout.ViewHeight * displaySize.Height));
            }
            // Both events fire on every call, even when nothing changed. They fire before
            // RefreshAreaLocation, so handlers see the new pixel bounds while the ratios have not
            // yet been rewritten.
            this.AreaMoving(this);
            this.AreaResize(this);
            // Writes the truncated pixels back as ratios, so ratios can drift. For example, Left
            // 0.333 on width 800 becomes 266 pixels, and 266 / 800 = 0.3325.
            this.RefreshAreaLocation();
        }

        /// <summary>エリア部品を画面から削除する</summary>
        public void RemoveArea()
        {
            // Disposing the box also disposes its child label and view box. After areaBox is set
            // to null, any method that touches it throws NullReferenceException, so the instance
            // must not be used again.
            this.areaBox.Hide();
            this.areaBox.Dispose();
            this.areaBox = null;
        }

        /// <summary>エリアの位置を移動</summary>
        /// <param name="NewLocation">新規の位置</param>
        public void AreaLocationChange(Point NewLocation)
        {
            // Converts a point in virtual coordinates into ratios, then places the box on the
            // display. For example, X 960 on a virtual width of 1920 gives Left 0.5, which becomes
            // 320 on a 640-pixel display. No events are raised here, unlike during mouse drags.
            this.layout.Left = (float)NewLocation.X / (float)this.virtualSize.Width;
            this.layout.Top = (float)NewLocation.Y / (float)this.virtualSize.Height;
            this.RefreshAreaRatio();
        }

        /// <summary>エリアのサイズ変更</summary>
        /// <param name="NewSize">新規エリアサイズ</param>
        public void AreaSizeChange(Size NewSize)
        {
            // Same conversion for size. Width 480 on a virtual width of 1920 gives 0.25, which is
            // 160 pixels on a 640-pixel display.
            this.layout.Width = (float)NewSize.Width / (float)this.virtualSize.Width;
            this.layout.Height = (float)NewSize.Height / (float)this.virtualSize.Height;
            this.RefreshAreaRatio();
        }

        /// <summary>仮想エリアの位置を返す</summary>
        /// <returns>仮想エリアの位置</returns>
        public Point VirtualAreaPoint()
        {
            // Inverse of AreaLocationChange, truncated to int. After a mouse drag the ratio comes
            // from display pixels, so 161 on a 640 display gives 0.2515625, which returns 483 on a
            // virtual width of 1920.
            return new Point((int)(this.layout.Left * this.virtualSize.Width), (int)(this.layout.Top * this.virtualSize.Height));
        }

        /// <summary>仮想エリアのサイズを返す</summary>
        /// <returns>仮想エリアのサイズ</returns>
        public Size VirtualAreaSize()
        {
            // Same ratio-times-virtual-size conversion for size, truncated toward zero by the
            // cast.
            return new Size((int)(this.layout.Width * this.virtualSize.Width), (int)(this.layout.Height * this.virtualSize.Height));
        }

        /// <summary>エリア部品を前面に持ってくる</summary>
        public void ToFront()
        {
            // Only changes the z-order among the panel's children; no event is raised.
            this.areaBox.BringToFront();
        }

        /// <summary>
        /// 画面エリアコンストラクタ
        /// </summary>
        /// <param name="No">番号</param>
        /// <param name="Container">表示場所</param>
        /// <param name="NewLayout">レイアウト</param>
        /// <param name="VirtualSize">エリアサイズ</param>
        /// <param name="DisplaySize">表示サイズ</param>
        /// <param name="BaseData">システム設定</param>
        public ViewInArea(int No, Panel Container, Layout NewLayout, Size VirtualSize, Size DisplaySize, Lordador_Data BaseData)
        {
            // The fields must be set first, because the bounds computed below read layout and
            // displaySize.
            this.lordador_Data = BaseData;
            this.no = No;
            this.panel = Container;
            this.layout = NewLayout;
            this.virtualSize = VirtualSize;
            this.displaySize = DisplaySize;

            // エリアを作成
            this.areaBox = new PictureBox();
            this.areaBox.Name = "bArea";
            // Same ratio-to-pixel conversion as DisplaySizeChange. The DisplaySize parameter and
            // the displaySize field hold the same value here.
            this.areaBox.Location = new Point((int)(this.layout.Left * DisplaySize.Width), (int)(this.layout.Top * this.displaySize.Height));
            this.areaBox.Size = new Size((int)(this.layout.Width * DisplaySize.Width), (int)(this.layout.Height * this.displaySize.Height));
            this.areaBox.BackColor = Color.White;
            this.areaBox.BorderStyle = BorderStyle.FixedSingle;
            // The label below gets this same set of handlers, so the whole area reacts as one
            // surface.
            this.areaBox.MouseLeave += new EventHandler(this.areaBox_MouseLeave);
            this.areaBox.MouseDown += new MouseEventHandler(this.areaBox_MouseDown);
            this.areaBox.MouseUp += new MouseEventHandler(this.areaBox_MouseUp);
            this.areaBox.MouseMove += new MouseEventHandler(this.areaBox_MouseMove);
            this.areaBox.MouseClick += new MouseEventHandler(this.areaBox_MouseClick);

            // エリア番号
            this.labelArea = new Label();
            this.labelArea.Name = "lArea";
            this.labelArea.AutoSize = true;
            this.labelArea.Text = this.lordador_Data.RmString("strDisplayArea") + ":" + this.no.ToString();
            this.labelArea.Location = new Point(5, 5);
            // Wiring the label to the box's handlers lets a press on the label start a drag. The
            // event coordinates are then relative to the label, which sits at (5,5) inside the
            // box, and the hover logic skips senders that are the label.
            this.labelArea.MouseLeave += new EventHandler(this.areaBox_MouseLeave);
            this.labelArea.MouseDown += new MouseEventHandler(this.areaBox_MouseDown);
            this.labelArea.MouseUp += new MouseEventHandler(this.areaBox_MouseUp);
            this.labelArea.MouseMove += new MouseEventHandler(this.areaBox_MouseMove);
            this.labelArea.MouseClick += new MouseEventHandler(this.areaBox_MouseClick);
            // Added before viewBox, so where the two overlap the label stays above it in z-order.
            this.areaBox.Controls.Add(this.labelArea);

            // 表示エリア
            if (this.layout.View)
            {
                // The view box gets no mouse handlers, so presses over it do not start a drag.
                this.viewBox = new PictureBox();
                // As a child of areaBox, its location is relative to the area box, though the
                // ratios are scaled by the full display size.
                this.viewBox.Location = new Point((int)(this.layout.ViewLeft * displaySize.Width), (int)(this.layout.ViewTop * displaySize.Height));
                this.viewBox.Size = new Size((int)(this.layout.ViewWidth * displaySize.Width), (int)(this.layout.ViewHeight * displaySize.Height));
                this.viewBox.BackColor = Color.WhiteSmoke;
                this.viewBox.BorderStyle = BorderStyle.FixedSingle;
                this.labelView = new Label();
                this.labelView.Text = "View";
                this.labelView.Dock = DockStyle.Top;
                this.viewBox.Controls.Add(this.labelView);
                this.areaBox.Controls.Add(this.viewBox);
            }

            // 表示エリアを追加
            this.panel.Controls.Add(this.areaBox);
        }

        #region areaBox_MouseEvent

        /// <summary>
        /// areaBox_MouseClick
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.MouseEventArgs"/> instance containing the event data.</param>
        private void areaBox_MouseClick(object sender, MouseEventArgs e)
        {
            // Raised to the top before AreaActivate fires, so owners see this area as the
            // frontmost one.
            this.areaBox.BringToFront();
            this.AreaActivate(this);
        }

        /// <summary>
        /// areaBox_MouseLeave
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void areaBox_MouseLeave(object sender, EventArgs e)
        {
            // Only the cursor is reset; the drag state is cleared in areaBox_MouseUp.
            this.panel.Cursor = Cursors.Default;
        }

        /// <summary>
        /// areaBox_MouseDown
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.MouseEventArgs"/> instance containing the event data.</param>
        private void areaBox_MouseDown(object sender, MouseEventArgs e)
        {
            // Only the left button starts a drag. The mode is not chosen here; it is whatever the
            // last hover in areaBox_MouseMove set.
            if (e.Button == MouseButtons.Left)
            {
                // Stored in the coordinates of whichever control was pressed, the box or its
                // label.
                this.mousePoint = e.Location;
            }
        }

        /// <summary>
        /// areaBox_MouseUp
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.MouseEventArgs"/> instance containing the event data.</param>
        private void areaBox_MouseUp(object sender, MouseEventArgs e)
        {
            // Clearing both values ends the drag, so the next move goes back to hover detection.
            this.mousePoint = Point.Empty;
            this.mouseMode = MouseMode.Ignore;
        }

        /// <summary>
        /// areaBox_MouseMove
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.MouseEventArgs"/> instance containing the event data.</param>
        private void areaBox_MouseMove(object sender, MouseEventArgs e)
        {
            // A non-empty mousePoint means a left-button drag is active. A press exactly at (0,0)
            // stores Point.Empty and so starts no drag.
            if (this.mousePoint != Point.Empty)
            {
                // newSize is only a candidate used to test the 32-pixel minimum; the real change
                // is applied to areaBox.
                Size newSize = new Size(this.areaBox.Width, this.areaBox.Height);

                switch (this.mouseMode)
                {
                    // mousePoint is not updated, because the box moves under the cursor. With a
                    // grab at (10,10) and the cursor at (14,12), the box shifts 4 right and 2
                    // down, and the cursor is back at (10,10) relative to the box.
                    case MouseMode.Move:
                        this.areaBox.Left += e.X - this.mousePoint.X;
                        this.areaBox.Top += e.Y - this.mousePoint.Y;
                        this.RefreshAreaLocation();
                        this.AreaMoving(this);
                        break;
                    // Dragging the left or top edge shifts the origin and shrinks the size by the
                    // same delta, so the right and bottom edges stay put. Each axis is checked
                    // against 32 separately. For example, width 100 with the cursor 10 right of
                    // the grab gives Left +10 and Width 90.
                    case MouseMode.TopLeft:
                        newSize.Width += (e.X - this.mousePoint.X) * -1;
                        newSize.Height += (e.Y - this.mousePoint.Y) * -1;

                        if (32 <= newSize.Width)
                        {
                            this.areaBox.Left += e.X - this.mousePoint.X;
                            this.areaBox.Width += (e.X - this.mousePoint.X) * -1;
                        }

                        if (32 <= newSize.Height)
                        {
                            this.areaBox.Top += e.Y - this.mousePoint.Y;
                            this.areaBox.Height += (e.Y - this.mousePoint.Y) * -1;
                        }

                        this.RefreshAreaLocation();
                        this.AreaMoving(this);
                        this.AreaResize(this);
                        break;
                    // The height test uses the unchanged current height, so only the width is
                    // really checked.
                    case MouseMode.Left:
                        newSize.Width += (e.X - this.mousePoint.X) * -1;

                        if (32 <= newSize.Width && 32 <= newSize.Height)
                        {
                            this.areaBox.Left += e.X - this.mousePoint.X;
                            this.areaBox.Width += (e.X - this.mousePoint.X) * -1;
                        }

                        this.RefreshAreaLocation();
                        this.AreaMoving(this);
                        this.AreaResize(this);
                        break;
                    // The left edge works as in TopLeft, and the bottom edge grows by the plain
                    // delta.
                    case MouseMode.BottomLeft:
                        newSize.Width += (e.X - this.mousePoint.X) * -1;
                        newSize.Height += e.Y - this.mousePoint.Y;

                        if (32 <= newSize.Width)
                        {
                            this.areaBox.Left += e.X - this.mousePoint.X;
                            this.areaBox.Width += (e.X - this.mousePoint.X) * -1;
                        }

                        if (32 <= newSize.Height)
                        {
                            this.areaBox.Height += e.Y - this.mousePoint.Y;
                            // The origin does not move for a bottom edge, so the grab Y is reset
                            // to make the next delta incremental.
                            this.mousePoint.Y = e.Location.Y;
                        }

                        // The left edge moves here, so the location changes as well.
                        this.RefreshAreaLocation();
                        this.AreaMoving(this);
                        this.AreaResize(this);
                        break;
                    // Only AreaResize is raised, since Left and Top do not change.
                    case MouseMode.Bottom:
                        newSize.Height += e.Y - this.mousePoint.Y;

                        if (32 <= newSize.Width && 32 <= newSize.Height)
                        {
                            this.areaBox.Height += e.Y - this.mousePoint.Y;
                            // If the result would be under 32, mousePoint is kept. Later deltas
                            // are then measured from the old point and resume once the size passes
                            // 32 again.
                            this.mousePoint = e.Location;
                        }

                        this.RefreshAreaLocation();
                        this.AreaResize(this);
                        break;
                    // Both edges grow by the plain delta, and each axis resets its own grab
                    // coordinate only when its change is applied.
                    case MouseMode.BottomRight:
                        newSize.Width += e.X - this.mousePoint.X;
                        newSize.Height += e.Y - this.mousePoint.Y;

                        if (32 <= newSize.Width)
                        {
                            this.areaBox.Width += e.X - this.mousePoint.X;
                            this.mousePoint.X = e.Location.X;
                        }

                        if (32 <= newSize.Height)
                        {
                            this.areaBox.Height += e.Y - this.mousePoint.Y;
                            this.mousePoint.Y = e.Location.Y;
                        }

                        this.RefreshAreaLocation();
                        this.AreaResize(this);
                        break;
                    // Like Bottom, the grab point is reset only when the new width is accepted.
                    case MouseMode.Right:
                        newSize.Width += e.X - this.mousePoint.X;

                        if (32 <= newSize.Width && 32 <= newSize.Height)
                        {
                            this.areaBox.Width += e.X - this.mousePoint.X;
                            this.mousePoint = e.Location;
                        }

                        this.RefreshAreaLocation();
                        this.AreaResize(this);
                        break;
                    // The right edge uses an incremental delta; the top edge shifts the origin as
                    // in Top.
                    case MouseMode.TopRight:
                        newSize.Width += e.X - this.mousePoint.X;
                        newSize.Height += (e.Y - this.mousePoint.Y) * -1;

                        if (32 <= newSize.Width)
                        {
                            this.areaBox.Width += e.X - this.mousePoint.X;
                            this.mousePoint.X = e.Location.X;
                        }

                        if (32 <= newSize.Height)
                        {
                            this.areaBox.Top += e.Y - this.mousePoint.Y;
                            this.areaBox.Height += (e.Y - this.mousePoint.Y) * -1;
                        }

                        this.RefreshAreaLocation();
                        this.AreaMoving(this);
                        this.AreaResize(this);
                        break;
                    // The width check uses the unchanged current width, so only the new height is
                    // really tested.
                    case MouseMode.Top:
                        newSize.Height += (e.Y - this.mousePoint.Y) * -1;

                        if (32 <= newSize.Width && 32 <= newSize.Height)
                        {
                            this.areaBox.Top += e.Y - this.mousePoint.Y;
                            this.areaBox.Height += (e.Y - this.mousePoint.Y) * -1;
                        }

                        this.RefreshAreaLocation();
                        this.AreaMoving(this);
                        this.AreaResize(this);
                        break;
                }

                // During a drag the hover logic below is skipped, so the mode stays fixed until
                // MouseUp.
                return;
            }

            // Hovering over the label keeps the last mode, because its coordinates are
            // label-relative.
            if (sender == this.labelArea)
            {
                return;
            }

            // An inner rectangle at the origin, inset by 5 pixels. A 100x80 box gives (5,5,90,70),
            // and points inside it select Move.
            Rectangle inflateBounds = new Rectangle(this.areaBox.Location, this.areaBox.Size);
            inflateBounds.X = 0;
            inflateBounds.Y = 0;
            inflateBounds.Inflate(-5, -5);

            if (inflateBounds.Contains(e.Location))
            {
                this.panel.Cursor = Cursors.SizeAll;
                this.mouseMode = MouseMode.Move;
                return;
            }

            // e.X < 5 is the left band; the cursor is in a corner if it is also above 5 or below
            // the inner height.
            if (e.X < inflateBounds.X)
            {
                this.panel.Cursor = Cursors.SizeWE;
                this.mouseMode = MouseMode.Left;

                if (e.Y < inflateBounds.Y)
                {
                    this.panel.Cursor = Cursors.SizeNWSE;
                    this.mouseMode = MouseMode.TopLeft;
                }
                else if (inflateBounds.Height < e.Y)
                {
                    this.panel.Cursor = Cursors.SizeNESW;
                    this.mouseMode = MouseMode.BottomLeft;
                }
            }
            else if (inflateBounds.Width < e.X)
            {
                // This compares e.X with the inner width (90 for width 100), not the inner right
                // edge (95). Points 91 to 94 in the middle rows are already Move, but in the top
                // or bottom band they pick a corner, so (92,2) selects TopRight.
                this.panel.Cursor = Cursors.SizeWE;
                this.mouseMode = MouseMode.Right;

                if (e.Y < inflateBounds.Y)
                {
                    this.panel.Cursor = Cursors.SizeNESW;
                    this.mouseMode = MouseMode.TopRight;
                }
                else if (inflateBounds.Height < e.Y)
                {
                    this.panel.Cursor = Cursors.SizeNWSE;
                    this.mouseMode = MouseMode.BottomRight;
                }
            }
            else
            {
                // Between the side bands, only the top or bottom band remains.
                if (e.Y < inflateBounds.Y)
                {
                    this.panel.Cursor = Cursors.SizeNS;
                    this.mouseMode = MouseMode.Top;
                }
                else if (inflateBounds.Height < e.Y)
                {
                    this.panel.Cursor = Cursors.SizeNS;
                    this.mouseMode = MouseMode.Bottom;
                }
                else
                {
                    this.panel.Cursor = Cursors.Default;
                }
            }
        }
        #endregion

        /// <summary>
        /// エリアの位置を再設定する
        /// </summary>
        private void RefreshAreaLocation()
        {
            // Converts the current pixel bounds into display ratios. For example, a Left of 160 on
            // a 640-wide display becomes 0.25.
            this.layout.Left = (float)this.areaBox.Left / (float)this.displaySize.Width;
            this.layout.Top = (float)this.areaBox.Top / (float)this.displaySize.Height;
            this.layout.Width = (float)this.areaBox.Width / (float)this.displaySize.Width;
            this.layout.Height = (float)this.areaBox.Height / (float)this.displaySize.Height;
        }

        /// <summary>
        /// 位置再設定
        /// </summary>
        private void RefreshAreaRatio()
        {
            // Inverse of RefreshAreaLocation, truncated to whole pixels. For example, 0.3325 × 800
            // = 266.
            this.areaBox.Left = (int)(this.layout.Left * this.displaySize.Width);
            this.areaBox.Top = (int)(this.layout.Top * this.displaySize.Height);
            this.areaBox.Width = (int)(this.layout.Width * this.displaySize.Width);
            this.areaBox.Height = (int)(this.layout.Height * this.displaySize.Height);
        }
    }
}
