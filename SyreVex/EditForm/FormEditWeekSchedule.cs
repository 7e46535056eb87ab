/*
 * A modal dialog edits one named week schedule. A read-only grid lists the program schedule names
 * from lordador_Data.ProgramScheduleData, and dragging a row starts a Copy drag of that name
 * string toward weekTable, which has AllowDrop set and whose items each carry a Week and a Name.
 * The constructor loads any entries stored under editName into the matching week items. Edits to
 * the name box or the table go through Notify, which sets the unsaved flag and enables Save.
 * SaveData writes the table back under editName, and the Close button asks before discarding
 * unsaved changes.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

using ZalbeLor;

using GalviRex;
using GalviRex.Common;
using static GalviRex.Common.IndexFile;
using GalviRex.Generic;
using GalviRex.Data.WeekScheduleData;


namespace SyreVex.EditForm
{
    public partial class FormEditWeekSchedule : Form
    {
        /// <summary>
        /// The designer assigns these as the grid column names, and the code indexes dgvSrc cells
        /// by them, so both uses must stay the same string.
        /// </summary>
        const string ConstSrcNo = "srcNo";
        const string ConstSrcName = "srcName";

        Lordador_Data lordador_Data;

        DataCollections<WeekSchedule> dataCollections;

        ContentCollections<WeekSchedule> contentCollections;

        /// <summary>
        /// True while there are unsaved changes; it is set only through Notify, which also enables
        /// or disables the Save button to match.
        /// </summary>
        bool notify; //外部通知

        /// <summary>
        /// The week-table item that was pressed last, set by weekTable_ItemMouseDownNotify; the
        /// context menu handlers act on it, and Delete resets it to null.
        /// </summary>
        Item mouseDownItem;

        private Point showLocation = Point.Empty;
        private Size showSize = Size.Empty;
        /// <summary>
        /// editName follows the name box text, and it is the key that both WeekScheduleInitialize
        /// and SaveData pass to Inquire and Save.
        /// </summary>
        private string editName = string.Empty;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="ShowLocation"></param>
        /// <param name="ShowSize"></param>
        /// <param name="EditName"></param>
        /// <param name="Edit_Lordador_Data"></param>
        public FormEditWeekSchedule(Point ShowLocation, Size ShowSize, string EditName, Lordador_Data Edit_Lordador_Data)
        {
            // Must run first, because every following line sets properties on controls that
            // InitializeComponent creates.
            InitializeComponent();

            showLocation = ShowLocation;
            showSize = ShowSize;
            editName = EditName;
            lordador_Data = Edit_Lordador_Data;

            // 週間スケジュールデータ
            dataCollections = lordador_Data.WeekScheduleData;

            //メニュー
            ToolStripProfessionalRenderer renderer = new ToolStripProfessionalRenderer(lordador_Data.LordadorColor.LordadorRenderer);
            // The toolbar and the context menu share one renderer, so both draw with the same
            // color table.
            renderer.RoundedEdges = false;
            toolMain.Renderer = renderer;
            contextMenuStrip.Renderer = renderer;

            //表示色
            this.BackColor = lordador_Data.LordadorColor.FaceColor;
            toolMain_Close.ForeColor = lordador_Data.LordadorColor.ExitColor;

            //位置とサイズ
            this.StartPosition = FormStartPosition.Manual;
            // Location and Size are only honoured because StartPosition was set to Manual just
            // before.
            this.Location = showLocation;
            this.Size = showSize;

            //文字列
            toolMain_Close.Text = lordador_Data.RmString("strClose");
            toolMain_Save.Text = lordador_Data.RmString("strSave");

            labelEditName.Text = lordador_Data.RmString("strWeekScheduleName") + " " + lordador_Data.RmString("strName");
            labelProgramScheduleList.Text = lordador_Data.RmString("strProgramScheduleList");
            labelWeekSchedule.Text = lordador_Data.RmString("strWeekSchedule");

            contextMenuStrip_Delete.Text = lordador_Data.RmString("strRemove");
            contextMenuStrip_Contents.Text = lordador_Data.RmString("strContents");


            //編集用新規名称割り当て
            if (editName == string.Empty)
            {
                // With no name given, a default is built from resource strings and passed through
                // dataCollections.NewName; SelectAll lets the user's first keystroke replace it.
                editName = lordador_Data.RmString("strNewName") + " " + lordador_Data.RmString("strWeekScheduleName");
                editName = dataCollections.NewName(editName);
                textBoxName.Text = editName;
                textBoxName.SelectAll();
            }
            else
            {
                textBoxName.Text = editName;
            }

            DgvSrcInitialize();

            // Runs after the grid is filled, so the dialog opens with both the source list and any
            // stored week entries shown.
            WeekScheduleInitialize();
        }

        /// <summary>
        /// Save通知
        /// </summary>
        /// <param name="mode"></param>
        private void Notify(bool Mode)
        {
            // true marks pending changes and enables Save; false, used once at load, clears the
            // flag and disables Save.
            notify = Mode;
            toolMain_Save.Enabled = Mode;
        }




        #region "編集部分制御"

        /// <summary>
        /// 編集部分初期化
        /// </summary>
        private void WeekScheduleInitialize()
        {
            //週間スケジュールデータ
            dataCollections = lordador_Data.WeekScheduleData;

            // Inquire returns null when nothing is stored under editName, for example for a new
            // name; in that case the week table keeps its initial items.
            contentCollections = dataCollections.Inquire(editName);

            //マウス押下通知登録
            this.weekTable.ItemMouseDownNotify += new eventLordadorWeekTableItemMouseDown(weekTable_ItemMouseDownNotify);

            //内容がnullでない場合
            if (contentCollections != null)
            {
                // Each stored entry copies its Name into the first table item with the same Week.
                // Stored entries whose Week has no item are ignored, and a later entry for the
                // same Week overwrites an earlier one.
                foreach (WeekSchedule read in contentCollections.ContentList)
                {
                    foreach (Item edit in weekTable.ItemList)
                    {
                        if (edit.Week == read.Week)
                        {
                            edit.Name = read.Name;
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// マウス押下通知受け取り
        /// </summary>
        /// <param name="sender"></param>
        private void weekTable_ItemMouseDownNotify(object sender)
        {
            // The context menu is attached only when the pressed item holds a name, so an empty
            // slot shows no Remove menu.
            mouseDownItem = (Item)sender;

            if (mouseDownItem.Name != string.Empty)
            {
                mouseDownItem.SetContextMenuStrip = contextMenuStrip;
            }
            else
            {
                mouseDownItem.SetContextMenuStrip = null;
            }
        }

        /// <summary>
        /// 週スケジュールコンテキストメニューコンテンツ掲示
        /// </summary>
        /// <param name="name"></param>
        private void DisplayProgramContent(string name)
        {
        }
        #endregion




        /// <summary>
        /// 起動時
        /// </summary>
        private void FormEditWeekSchedule_Load(object sender, EventArgs e)
        {
            //カーソル位置　タイプしやすい位置に設定
            Cursor.Position = toolMain.PointToScreen(new Point(toolMain_Close.Width / 2, toolMain_Close.Height / 2));

            // This second assignment decides where the cursor ends: the top-left corner of the
            // name box, turned into screen coordinates through its parent.
            Cursor.Position = textBoxName.Parent.PointToScreen(textBoxName.Location);


            // Clears the unsaved flag after construction, so the dialog opens with Save disabled
            // even though the constructor filled the controls.
            Notify(false);

            dgvSrc.ClearSelection();
        }

        /// <summary>
        /// 名前部分通知受け取り
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBoxName_ModifiedChanged(object sender, EventArgs e)
        {
            // ModifiedChanged fires only when Modified flips. Resetting it to false lets the next
            // keystroke fire again, so editName stays current and SaveData will use the new name.
            editName = textBoxName.Text;
            Notify(true);
            textBoxName.Modified = false;
        }

        /// <summary>
        /// 週表の編集受け取り
        /// </summary>
        /// <param name="sender"></param>
        private void weekTable_Changed(object sender)
        {
            Notify(true);
        }

        /// <summary>
        /// コンテキストメニューから削除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void contextMenuStrip_Delete_Click(object sender, EventArgs e)
        {
            // An empty Name clears the slot; SaveData skips blank items, so this day is dropped
            // from the stored schedule.
            mouseDownItem.Name = string.Empty;
            mouseDownItem = null;

            Notify(true);
        }

        /// <summary>
        /// コンテキストメニューから内容編集
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void contextMenuStrip_Contents_Click(object sender, EventArgs e)
        {
            DisplayProgramContent(mouseDownItem.Name);
        }

        /// <summary>
        /// 閉じるボタンクリックイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolMain_Close_Click(object sender, EventArgs e)
        {
            //notify==true 内容変更ありでの閉じる処理
            if (notify == true)
            {
                string msg = lordador_Data.RmString("strWeekScheduleName") + " " + lordador_Data.RmString("strHasBeenChanged") + "\r\n" + lordador_Data.RmString("strDoYouEndWithoutPreserving");

                //ダイアログ表示
                if (lordador_Data.MsgBox(this, msg, Lordador_Data.LordadorButton.OKCancel, Lordador_Data.LordadorIcon.Warning) == Lordador_Data.LordadorResult.OK)
                {//選択肢OKであれば自動終了

                    // OK means the user accepts losing the edits, so the dialog closes without
                    // saving.
                    Close();
                }
                else //保存しながら終了処理
                {
                    // Cancel tries to save instead, and the dialog closes only if the save went
                    // through; if the user declines the overwrite, the dialog stays open with its
                    // edits.
                    if (SaveData())
                    {
                        Close();
                    }
                }
            }
            else
            {//notify==false   内容変更なしの閉じる処理

                Close();
            }
        }

        /// <summary>
        /// 保存ボタンクリックイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolMain_Save_Click(object sender, EventArgs e)
        {
            // The dialog closes only on a successful save; a false result keeps it open with the
            // edits intact.
            if (SaveData())
            {
                Close();
            }
        }

        /// <summary>
        /// 週間スケジュールデータ保存
        /// </summary>
        private bool SaveData()
        {
            //週間スケジュールデータ
            dataCollections = lordador_Data.WeekScheduleData;

            //週間スケジュールデータ問い合わせ
            contentCollections = dataCollections.Inquire(editName);

            //問い合わせnullの場合　=> 新規週表を作る
            if (contentCollections == null)
            {
                // Nothing is stored under this name yet, so a new entry is created and inquired
                // again to get its content collection.
                dataCollections.Create(editName, 10);

                //新規週間露表が作られたので再度問い合わせる
                contentCollections = dataCollections.Inquire(editName);

            }//問い合わせnullでない場合同名があるか確認
            else
            {
                // The name already exists, which includes re-saving the schedule that was loaded
                // under it. Answering No returns false and leaves the stored data untouched.
                string msg = editName + " " + lordador_Data.RmString("strSameName") + "\r\n" + lordador_Data.RmString("strDoYouPreserveIt");

                //ダイアログ表示
                if (lordador_Data.MsgBox(this, msg, Lordador_Data.LordadorButton.YesNo, Lordador_Data.LordadorIcon.Warning) == Lordador_Data.LordadorResult.No)
                {//選択肢Noの場合は視聴者に保存操作を任せる

                    return false;
                }
            }


            //内容リストのクリア
            if (contentCollections != null)
            {
                // Cleared first, so the stored content ends up exactly matching the table instead
                // of being appended to.
                contentCollections.RemoveAll();
            }


            //問合せたスケジュールへ内容登録
            foreach (Item read in weekTable.ItemList)
            {
                //名称がブランクの場合登録を行わない
                if (read.Name != String.Empty)
                {
                    // Each named item becomes one WeekSchedule(Name, Week); a table with 7 items
                    // of which 3 are named saves 3 entries.
                    contentCollections.Add(new WeekSchedule(read.Name, read.Week));
                }                
            }
            // Writes the rebuilt content for editName through the data collection.
            dataCollections.Save(editName);

            return true;
        }
        /// <summary>
        /// dgv初期化
        /// </summary>
        DataCollections<GalviRex.Data.ProgramSchedulesData.ProgramSchedule> srcDataCollections;
        /// <summary>
        /// Sets RowCount to the number of names, then writes a 1-based number and the name into
        /// each row in list order. Row i therefore holds ListName[i], which dgvSrc_CellMouseMove
        /// relies on to turn a row index back into a name.
        /// </summary>
        private void DgvSrcInitialize()
        {
            srcDataCollections = lordador_Data.ProgramScheduleData;

            //色設定
            dgvSrc.ColumnHeadersDefaultCellStyle.BackColor = lordador_Data.LordadorColor.FaceColor;
            dgvSrc.BackgroundColor = lordador_Data.LordadorColor.FaceColor;
            dgvSrc.AlternatingRowsDefaultCellStyle.BackColor = lordador_Data.LordadorColor.AlternateColor;

            //行数
            dgvSrc.RowCount = srcDataCollections.ListName.Count;

            //右寄せ
            DataGridViewColumn column = dgvSrc.Columns[ConstSrcNo];
            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.BottomRight;

            int cnt = 1;

            foreach (NameStatus read in srcDataCollections.ListName)
            {
                // cnt starts at 1 and is used minus one as the row index, so the first name sits
                // in row 0 and shows No 1.
                dgvSrc[ConstSrcNo, cnt - 1].Value = cnt;
                dgvSrc[ConstSrcName, cnt - 1].Value = read.Name;

                cnt++;
            }

            dgvSrc.ClearSelection();
        }

        /// <summary>
        /// ドラッグするためにポイントを覚えておく
        /// </summary>
        Point srcDragMousePoint = Point.Empty;

        /// <summary>
        /// RowPreフォーカス枠描画停止
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvSrc_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            //フォーカス枠の描画を停止
            e.PaintParts &= ~DataGridViewPaintParts.Focus;
        }

        /// <summary>
        /// マウスダウン
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvSrc_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // A drag can start only from a left press; Point.Empty means no drag is pending.
                srcDragMousePoint = new Point(e.X, e.Y);
            }
            else
            {
                srcDragMousePoint = System.Drawing.Point.Empty;
            }
        }

        /// <summary>
        /// マウス移動
        /// </summary>
        private void dgvSrc_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e)
        {
            if ((srcDragMousePoint != Point.Empty) && (e.Button == MouseButtons.Left))
            {
                //マウス押された位置からSystemInformation.DragSizeだけ離れるとドラッグ開始とする
                Rectangle dragRectangle = new Rectangle(srcDragMousePoint.X - (SystemInformation.DragSize.Width / 2),
                                                        srcDragMousePoint.Y - (SystemInformation.DragSize.Height / 2),
                                                        SystemInformation.DragSize.Width,
                                                        SystemInformation.DragSize.Height);

                // A drag begins once the pointer leaves a DragSize rectangle centred on the press
                // point. With DragSize 4x4 and a press at (10,10), the rectangle covers x and y
                // from 8 to 11, so a move to (12,10) starts it. RowIndex -1, the header, never
                // drags.
                if (dragRectangle.Contains(e.X, e.Y) == false && e.RowIndex >= 0)
                {
                    // The dragged data is the plain name string of the row under the pointer,
                    // offered as a Copy so the source list is unchanged.
                    string data = srcDataCollections.ListName[e.RowIndex].Name;

                    DataGridView dgv = (DataGridView)sender;

                    //ドラッグ＆ドロップ開始
                    dgv.DoDragDrop(data, DragDropEffects.Copy);
                }
            }
        }

        /// <summary>
        /// マウスアップ
        /// </summary>
        private void dgvSrc_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            //ドラッグ解除
            srcDragMousePoint = System.Drawing.Point.Empty;
        }
    }
}
