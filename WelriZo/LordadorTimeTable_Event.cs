/*
 * Handles the table's user interaction: panel resizes redraw the grid, string drops create one-row
 * items, and items report edit mode, changes and mouse downs. The context menu deletes or edits
 * the item that last reported a mouse down. Edit mode is shared state, so while any item is
 * editing, drags are ignored and every item is locked. Drops, deletes and saved detail dialogs end
 * by raising ItemChanged.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace WelriZo
{
    partial class LordadorTimeTable
    {
        #region SizeChange

        /// <summary>
        /// The panel fills the control, so resizing the control lands here, and the new width
        /// changes the bitmap.
        /// </summary>
        private void panelBase_SizeChanged(object sender, EventArgs e)
        {
            // リスト切り替え
            ChangeTimeList();
        }
        #endregion

        #region DragDrop

        private void panelBase_DragEnter(object sender, DragEventArgs e)
        {
            // Returns without setting Effect, so the drag is not given the Copy effect while an
            // item is being edited.
            if (_editMode)
            {
                // 編集中は処理させない
                return;
            }

            // Only text data is accepted, and only as a copy.
            if (e.Data.GetDataPresent(typeof(string)))
            {
                e.Effect = DragDropEffects.Copy;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        /// <summary>
        /// Snaps the drop to the row under the pointer and creates an item spanning exactly that
        /// row. e.X and e.Y are screen coordinates, and converting them against the picture box,
        /// which moves as the panel scrolls, yields timetable pixels. At List15 a drop at y 130
        /// gives row 2, so minutes 30 to 45, placed at y 120 and 60 pixels high.
        /// </summary>
        private void panelBase_DragDrop(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(typeof(string)))
            {
                string text = (string)e.Data.GetData(typeof(string));

                // マウスの位置を取得
                Point dropPosition = new Point(e.X, e.Y);

                // クライアント座標に変換
                dropPosition = picBase.PointToClient(dropPosition);

                int frameHeight = FrameHeight();

                // ドロップするセルを検索
                int frameNo = dropPosition.Y / frameHeight;

                // The row number times the row's minutes gives the start minute, so the item
                // always begins on a row boundary.
                int start = frameNo * GetMinute();
                int end = start + GetMinute();

                // リストへ追加
                Item item = new Item(start, end, text, GetColor());

                Point location = new Point(61, frameNo * frameHeight);
                Size size = new Size(picBase.Width - timeWidth, frameHeight);
                
                PictureBox pb = item.CreatePicture(picBase, location, size, dotPerMinute, timeListMode);
                
                // ToolTip作成
                toolTip.SetToolTip(pb, text);

                item.Changed += new eventItemChanged(item_Changed);
                item.ItemMouseDown += new eventItemMouseDown(item_ItemMouseDown);
                item.ItemEditMode += new eventItemEditMode(item_ItemEditMode);

                item.TimeListMode = timeListMode;

                // 他のアイテムと編集モードを合わせる
                if (0 < itemList.Count)
                {
                    item.EditEnable = itemList[0].EditEnable;
                }

                itemList.Add(item);
                if (ItemChanged != null)
                {
                    ItemChanged(this);
                }
            }
        }

        /// <summary>
        /// Entering edit mode sets EditEnable false on all items, the sender included; leaving it
        /// sets them all back to true. _editMode mirrors the state for DragEnter.
        /// </summary>
        void item_ItemEditMode(object sender, bool mode)
        {
            _editMode = mode;

            if (mode)
            {
                // Editモードになったら、ほかは編集不可にする
                foreach (Item item in itemList)
                {
                    item.EditEnable = false;
                }
            }
            else
            {
                foreach (Item item in itemList)
                {
                    item.EditEnable = true;
                }
            }
        }

        /// <summary>
        /// Forwards an item's change as the table's own event, with the table rather than the item
        /// as sender.
        /// </summary>
        void item_Changed(object sender)
        {
            if (ItemChanged != null)
            {
                ItemChanged(this);
            }
        }

        /// <summary>
        /// Pushes the mode and the already updated dotPerMinute into each item so its picture is
        /// redrawn at the new scale.
        /// </summary>
        private void ChangePic()
        {
            foreach (Item item in itemList)
            {
                item.TimeListMode = timeListMode;
                item.ChangePic(dotPerMinute);
            }
        }
        #endregion

        #region ContextMenu

        /// <summary>
        /// Remembers the item for the menu handlers, then opens the menu at the location the item
        /// passes.
        /// </summary>
        void item_ItemMouseDown(object sender, Point location)
        {
            contextMenuObject = (Item)sender;

            contextMenuStrip.Show(location);
        }

        /// <summary>
        /// Takes the item's picture off the table, then drops the item from the list.
        /// </summary>
        private void toolStripMenuItem_Delete_Click(object sender, EventArgs e)
        {
            contextMenuObject.RemovePicture();
            itemList.Remove(contextMenuObject);

            if (ItemChanged != null)
            {
                ItemChanged(this);
            }
        }

        private void toolStripMenuItem_Detail_Click(object sender, EventArgs e)
        {
            // The dialog starts from the remembered item's current start and end minutes.
            FormDetail formDetail = new FormDetail(lordador_Data, contextMenuObject.StartTime, contextMenuObject.EndTime, 5);
            
            // The dialog is modal and disposed once closed. Save sets the item's start and end,
            // redraws it and raises ItemChanged.
            if (formDetail.ShowDialog(this) == DialogResult.OK)
            {
                contextMenuObject.StartTime = formDetail.StartTime;
                contextMenuObject.EndTime = formDetail.EndTime;
                contextMenuObject.ChangePic(dotPerMinute);
                item_Changed(contextMenuObject);
            }
            formDetail.Dispose();
            formDetail = null;
        }

        #endregion
    }
}
