/*
 * Edits one stored Lordador content entry: a name, a layout, and one content name for each display
 * area of that layout. Applying a layout (by Enter, by leaving the layout box, or through the
 * picker overlay) runs three steps in order. RefleshLayoutView draws the area boxes and fills the
 * area combo box. CreateSelectContent sizes contentsName to the area count. RefreshSelectContent
 * then shows a scrolled window of that list in the row controls. contentsName is the shared state:
 * the rows, the combo box and the grid all index it by absolute area number, and SaveData writes
 * it back as one item per area. Picker overlays disable the main inputs until their Select or
 * Cancel event restores them, and notify tracks unsaved changes for the Close prompt.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GalviRex;
using GalviRex.Data.LordadorContentsData;
using GalviRex.Data.LayoutsData;
using GalviRex.Data.ContentsData;
using GalviRex.Generic;
using IxreZo;

namespace LordadorEditLordadorContentLib.EditForm
{
    public partial class FormEditLordadorContent : Form
    {
        ///<summary>
        ///DataGridViewの列名No
        ///</summary>
        private const string ConstNo = "ContentNo";

        ///<summary>
        ///DataGridViewの列名Type
        ///</summary>
        private const string ConstType = "ContentType";

        ///<summary>
        ///DataGridViewの列名Name
        ///</summary>
        private const string ConstName = "ContentName";

        ///<summary>
        ///DataGridViewの列名Time
        ///</summary>
        private const string ConstTime = "ContentTime";

        ///<summary>
        ///現在のコンテンツ領域番号
        ///</summary>
        private int currentContentNo = -1;

        ///<summary>
        ///選択コンテンツリンク（ラベル、ボタン）のインデックス
        ///</summary>
        private int selectClinkIndex = -1;

        ///<summary>
        ///レイアウトビュー用のPictureBox
        ///</summary>
        private PictureBox[] pictureBox;

        ///<summary>
        ///レイアウトコレクション
        ///</summary>
        private ContentCollections<Layout> layoutCollections;

        ///<summary>
        ///レイアウトビュー用のPictureBoxの色の配列
        ///</summary>
        private Color[] boxColor;

        /// <summary>
        /// Kept alongside currentContentNo and reloaded from contentsName whenever the click
        /// handlers or the layout refresh move the selected area.
        /// </summary>
        private string viewContentName = string.Empty;

        ///<summary>
        ///選択コンテンツ選択リストのフレーム数
        ///</summary>
        private int viewContentNo;

        ///<summary>
        ///選択コンテンツ選択リストのパネル
        ///</summary>
        private Panel[] panelContent;

        ///<summary>
        ///選択コンテンツ選択リストの領域番号ラベル
        ///</summary>
        private Label[] contentNoLabel;

        ///<summary>
        ///選択コンテンツ選択リストのテキストボックス
        ///</summary>
        private TextBox[] contentTextBox;

        ///<summary>
        ///選択コンテンツ選択リストの選択用ボタン
        ///</summary>
        private Button[] contentSelectButton;

        ///<summary>
        ///選択コンテンツ名リスト
        ///</summary>
        private List<string> contentsName;

        ///<summary>
        ///選択コンテンツ選択リストのスクロールバー
        ///</summary>
        private VScrollBar vscr = new VScrollBar();

        ///<summary>
        ///マウス位置
        ///</summary>
        private Point mousePoint;
        
        ///<summary>
        /// 表示位置（元フォームに重ねて表示する）
        /// </summary>
        private Point showLocation = Point.Empty;

        ///<summary>
        ///表示サイズ
        ///</summary>
        private Size showSize = Size.Empty;

        ///<summary>
        ///Lordador_Data
        /// </summary>
        private Lordador_Data lordador_Data;

        ///<summary>
        ///コンテンツデータコレクション
        ///</summary>
        private DataCollections<LordadorContent> dataCollections;

        ///<summary>
        /// 編集対象となるコンテンツ
        ///</summary>
        private string editName = string.Empty;

        ///<summary>
        ///編集対象となるコンテンツデータコレクション
        ///</summary>
        private ContentCollections<LordadorContent> contentCollections;

        ///<summary>
        ///適用するレイアウト名
        ///</summary>
        private string layoutName = string.Empty;

        ///<summary>
        ///通知
        ///</summary>
        private bool notify;

        ///<summary>
        ///編集コンストラクタ
        ///</summary>
        ///<param name="location">表示位置</param>
        ///<param name="size">表示サイズ</param>
        ///<param name="name">編集対象の名前</param>
        ///<param name="data">Lordador_Data</param>
        public FormEditLordadorContent(Point location, Size size, string name,
                                Lordador_Data data)
        {
            // The designer controls must exist before any of the setup below touches them.
            InitializeComponent();

            showLocation = location;
            showSize = size;
            editName = name;

            lordador_Data = data;

            // Reference to the shared content store used by NewName and Inquire below; SaveData
            // fetches it again from lordador_Data before writing.
            dataCollections = lordador_Data.LordadorContentData;

            // The renderer takes its color table from the shared color settings; turning off
            // RoundedEdges gives the tool strip square corners.
            ToolStripProfessionalRenderer renderer
                        = new ToolStripProfessionalRenderer(
                              lordador_Data.LordadorColor.LordadorRenderer);
            renderer.RoundedEdges = false;
            toolMain.Renderer = renderer;

            BackColor = lordador_Data.LordadorColor.FaceColor;
            toolMain_Close.ForeColor = lordador_Data.LordadorColor.ExitColor;
            buttonSelectLayout.BackColor = lordador_Data.LordadorColor.FaceColor;

            // The form is laid over the caller's window at the given location and size; Manual
            // start position stops Windows from choosing its own location.
            StartPosition = FormStartPosition.Manual;
            Location = showLocation;
            Size = showSize;
            // Every visible caption is looked up by resource key through RmString, so these
            // replace the English designer texts.
            toolMain_Close.Text = lordador_Data.RmString("strClose");
            toolMain_Save.Text = lordador_Data.RmString("strSave");
            labelEditName.Text = lordador_Data.RmString("strLordadorContentName")
                                 + " " + lordador_Data.RmString("strName");
            labelSelectedLayout.Text = lordador_Data.RmString("strLayoutName");
            labelDisplayArea.Text = lordador_Data.RmString("strDisplayArea");
            labelSelectContent.Text = lordador_Data.RmString("strContentName");

            // レイアウトピクチャボックスの初期化
            InitializeLayoutView();

            // 選択コンテンツ選択リストの初期化
            InitializePanelSelectContent();

            // DataGridViewの初期化（選択コンテンツ選択リストの後）
            InitializeContentView();

            // An empty name means a new entry: a default is built from two localized words and
            // passed through dataCollections.NewName, whose result becomes the edited name.
            if (editName == string.Empty)
            {
                editName = lordador_Data.RmString("strNewName")
                            + " " + lordador_Data.RmString("strLordadorContentName");
                editName = dataCollections.NewName(editName);
                textBoxName.Text = editName;
                // Selecting the default name lets the first keystroke replace it.
                textBoxName.SelectAll();
            }
            else
            {
                textBoxName.Text = editName;
            }

            // The area rows stay disabled until RefleshLayoutView finds a layout.
            panelSelectContent.Enabled = false;

            // 編集対象のコンテンツコレクション格納
            contentCollections = dataCollections.Inquire(editName);

            // Each overlay list raises SelectClick with the chosen names or CancelClick; both
            // handlers re-enable the inputs that were disabled when the list opened.
            lordadorObjectListLayout.SelectClick += new LordadorObjectListSelectClick(
                                                    lordadorObjectListLayout_SelectClick);
            lordadorObjectListLayout.CancelClick += new LordadorObjectListCancelClick(
                                                    lordadorObjectListLayout_CancelClick);

            lordadorObjectListContent.SelectClick += new LordadorObjectListSelectClick(
                                                    lordadorObjectListContent_SelectClick);
            lordadorObjectListContent.CancelClick += new LordadorObjectListCancelClick(
                                                    lordadorObjectListContent_CancelClick);
        }

        ///<summary>
        ///レイアウトビュー用のPictureBoxの色の配列を初期化する
        ///</summary>
        private void InitializeLayoutView()
        {
            // Box i gets color i % 8 in RefleshLayoutView, so area 9 reuses white like area 1.
            boxColor = new Color[8];
            boxColor[0] = Color.White;
            boxColor[1] = Color.FromArgb(255, 192, 192);
            boxColor[2] = Color.FromArgb(255, 224, 192);
            boxColor[3] = Color.FromArgb(255, 255, 192);
            boxColor[4] = Color.FromArgb(192, 255, 192);
            boxColor[5] = Color.FromArgb(192, 255, 255);
            boxColor[6] = Color.FromArgb(192, 192, 255);
            boxColor[7] = Color.FromArgb(255, 192, 255);
        }

        ///<summary>
        ///レイアウトビュー用のPictureBoxをリフレッシュする
        ///</summary>
        ///<param name="name">表示するレイアウト名</param>
        private void RefleshLayoutView(string name)
        {
            // Scroll state and area items are reset first, so an unknown layout leaves nothing
            // behind from the previous one.
            vscr.Minimum = 0;
            vscr.Value = 0;
            vscr.Maximum = 0;
            comboBoxDisplayArea.Items.Clear();

            // 初期化処理
            if (pictureBox != null)
            {
                // Old boxes are hidden, removed from the preview and disposed before the array is
                // dropped, so repeated layout changes do not stack boxes.
                foreach (PictureBox pic in pictureBox)
                {
                    pic.Hide();
                    // Each box holds exactly one child, the number label added when it was built,
                    // and disposing index 0 removes it.
                    pic.Controls[0].Dispose();
                    pictureBoxLayoutView.Controls.Remove(pic);
                    pic.Dispose();
                }
                pictureBox = null;
            }

            // A null result, checked below, disables both the area rows and the content view.
            layoutCollections = lordador_Data.LayoutData.Inquire(name);

            if (layoutCollections != null)
            {
                pictureBox = new PictureBox[layoutCollections.ContentList.Count];
                int i = 0;
                foreach (Layout layout in layoutCollections.ContentList)
                {
                    Label label = new Label();
                    label.Text = (i + 1).ToString();

                    label.Dock = DockStyle.Top;

                    pictureBox[i] = new PictureBox();
                    pictureBox[i].Name = "pic" + i.ToString();
                    pictureBox[i].BorderStyle = BorderStyle.FixedSingle;
                    pictureBox[i].BackColor = boxColor[i % boxColor.Length];
                    // Layout values are fractions of the preview area: on a 400-pixel-wide
                    // preview, Left 0.25 and Width 0.5 give x 100 and width 200.
                    pictureBox[i].Location = new Point((int)(pictureBoxLayoutView.Width * layout.Left),
                                                       (int)(pictureBoxLayoutView.Height * layout.Top));
                    pictureBox[i].Size = new Size((int)(pictureBoxLayoutView.Width * layout.Width),
                                                   (int)(pictureBoxLayoutView.Height * layout.Height));
                    pictureBox[i].Controls.Add(label);
                    // The post-increment here makes the combo text below 1-based: the first area
                    // becomes item index 0 with the number 1.
                    pictureBoxLayoutView.Controls.Add(pictureBox[i++]);

                    comboBoxDisplayArea.Items.Add(lordador_Data.RmString("strDisplayArea") + i.ToString());
                    // Set inside the loop, so the content view is only enabled when the layout has
                    // at least one area.
                    panelContentView.Enabled = true;
                }

                // Scrolling is needed only when the areas outnumber the visible rows. With 10
                // areas and 8 rows Maximum is 2; because LargeChange is 1, Value runs 0 to 2,
                // offsets that show areas 1 to 8 through 3 to 10.
                if (viewContentNo < layoutCollections.ContentList.Count)
                {
                    vscr.Maximum = layoutCollections.ContentList.Count - viewContentNo;
                }
                panelSelectContent.Enabled = true;
            }
            else
            {
                panelSelectContent.Enabled = false;
                panelContentView.Enabled = false;
            }
        }

        ///<summary>
        ///選択コンテンツ選択リストのパネルを初期化する
        ///</summary>
        private void InitializePanelSelectContent()
        {
            // The list starts as ContentItemMax blank names; CreateSelectContent later resizes it
            // to the layout's area count.
            if (contentsName != null)
            {
                contentsName.Clear();
            }
            contentsName = new List<string>();

            for (int i = 0; i < lordador_Data.Mode.ContentItemMax; i++)
            {
                contentsName.Add(string.Empty);
            }

            // Integer division gives how many rows of the layout box's height fit in the panel: at
            // design size 230 / 28 = 8.
            viewContentNo = panelSelectContent.Height / textBoxLayoutName.Height;

            int L = viewContentNo;
            panelContent = new Panel[L];
            contentNoLabel = new Label[L];
            contentTextBox = new TextBox[L];
            contentSelectButton = new Button[L];

            int tabIndex = buttonSelectLayout.TabIndex + 1;

            // Rows are built from the last down to the first but stored at index L - 1, so array
            // index 0 always holds row 1.
            for (; 0 < L; L--)
            {
                Panel panel = new Panel();
                panel.Name = "PanelContent" + L.ToString();
                panel.Height = textBoxLayoutName.Height;

                TextBox textBox = new TextBox();
                contentTextBox[L - 1] = textBox;
                textBox.Name = "textBoxContent" + L.ToString();
                textBox.Multiline = false;
                textBox.Dock = DockStyle.Fill;
                textBox.TabIndex = tabIndex++;
                textBox.Click += new EventHandler(textBoxContent_Click);

                // The Fill text box is added before the Left label and the Right button; WinForms
                // docks the last-added controls first, so the text box gets only the width left
                // between them.
                panel.Controls.Add(textBox);

                Label label = new Label();
                contentNoLabel[L - 1] = label;
                label.Name = "No" + L.ToString();
                label.TextAlign = ContentAlignment.MiddleRight;
                label.AutoSize = false;

                int labelWidth = 43;
                label.Width = labelWidth;

                label.Text = L.ToString();
                label.Dock = DockStyle.Left;
                label.Click += new EventHandler(labelNo_Click);

                panel.Controls.Add(label);

                Button button = new Button();
                contentSelectButton[L - 1] = button;
                button.Name = "Button" + L.ToString();
                button.Text = "...";
                button.Width = labelWidth;
                button.TextAlign = ContentAlignment.BottomCenter;
                button.Dock = DockStyle.Right;
                button.TabIndex = tabIndex++;
                button.Click += new EventHandler(button_Click);

                panel.Controls.Add(button);

                panelContent[L - 1] = panel;
            }

            // Docking each panel to the bottom in array order leaves panelContent[0] at the top,
            // because the later-added panels dock first and sit lower.
            foreach (Panel panel in panelContent)
            {
                panelSelectContent.Controls.Add(panel);
                panel.Dock = DockStyle.Bottom;
            }

            // With LargeChange 1, Value can reach Maximum itself, so Maximum equals the largest
            // row offset.
            vscr.Minimum = 0;
            vscr.Value = 0;
            vscr.Maximum = 0;
            vscr.LargeChange = 1;
            vscr.Width = 43;
            vscr.Dock = DockStyle.Right;
            vscr.ValueChanged += new EventHandler(vscr_ValueChanged);

            panelSelectContent.Controls.Add(vscr);
        }

        ///<summary>
        ///選択コンテンツ選択リストの領域番号ラベルのクリックイベント
        ///</summary>
        private void labelNo_Click(object sender, EventArgs e)
        {
            // Rows are matched by control name; row index plus scroll offset gives the absolute
            // area. For example, the third row (i = 2) at offset 1 is area index 3, labelled 4.
            // Setting the combo's SelectedIndex refills the grid through its SelectedIndexChanged
            // handler when the index actually changes.
            Label label = (Label)sender;

            int i = 0;
            foreach (Label l in contentNoLabel)
            {
                if (l.Name == label.Name)
                {
                    currentContentNo = i + vscr.Value;
                    viewContentName = contentsName[currentContentNo];
                    comboBoxDisplayArea.SelectedIndex = currentContentNo;
                    contentTextBox[i].Focus();
                    contentTextBox[i].SelectAll();
                    break;
                }
                i++;
            }
        }

        ///<summary>
        ///選択コンテンツ選択リストのテキストボックスのクリックイベント
        ///</summary>
        private void textBoxContent_Click(object sender, EventArgs e)
        {
            // Same lookup as labelNo_Click, for a click on the row's text box.
            TextBox textBox = (TextBox)sender;

            int i = 0;
            foreach (TextBox t in contentTextBox)
            {
                if (t.Name == textBox.Name)
                {
                    currentContentNo = i + vscr.Value;
                    viewContentName = contentsName[currentContentNo];
                    comboBoxDisplayArea.SelectedIndex = currentContentNo;
                    contentTextBox[i].Focus();
                    contentTextBox[i].SelectAll();
                    break;
                }
                i++;
            }
        }

        ///<summary>
        ///選択コンテンツ選択リストの選択用ボタンのクリックイベント
        ///</summary>
        private void button_Click(object sender, EventArgs e)
        {
            // The cursor position is saved so the picker's Select or Cancel handler can put it
            // back.
            mousePoint = Cursor.Position;
            Button button = (Button)sender;

            // selectClinkIndex ends as the visible row index of the clicked button, used later to
            // give this button focus again when the picker closes.
            selectClinkIndex = 0;
            foreach (Button b in contentSelectButton)
            {
                if (b.Name == button.Name)
                {
                    currentContentNo = selectClinkIndex + vscr.Value;
                    viewContentName = contentsName[currentContentNo];
                    comboBoxDisplayArea.SelectedIndex = currentContentNo;
                    contentTextBox[selectClinkIndex].Focus();
                    contentTextBox[selectClinkIndex].SelectAll();
                    break;
                }
                selectClinkIndex++;
            }

            // The picker's Select handler writes the chosen name into contentsName at
            // currentContentNo.
            DisplayContentList();
        }

        ///<summary>
        ///スクロールバーの値が変わったときのイベント
        ///</summary>
        private void vscr_ValueChanged(object sender, EventArgs e)
        {
            // Row labels show 1-based area numbers starting at offset + 1, so Value 2 relabels the
            // rows 3, 4, 5 and onward.
            int i = vscr.Value + 1;

            for (int j = 0; j < viewContentNo; j++)
            {
                contentNoLabel[j].Text = i.ToString();
                i++;
            }

            // Refilling the rows also resets currentContentNo to 0 inside RefreshSelectContent.
            RefreshSelectContent(vscr.Value);
        }

        ///<summary>
        ///選択コンテンツ選択リストとビューをクリアする
        ///</summary>
        private void ClearSelectContent()
        {
            // After the name list and scroll state are emptied, RefreshSelectContent finds no
            // names, so every row is blanked and disabled and the selection becomes -1.
            if (contentsName != null)
            {
                contentsName.Clear();
            }

            vscr.Value = 0;
            vscr.Maximum = 0;
            RefreshSelectContent(vscr.Value);
        }

        ///<summary>
        ///選択コンテンツ選択リストを作成する
        ///</summary>
        ///<param name="contentCollectionsContent">表示するコンテンツコレクション格納</param>
        private void CreateSelectContent(ContentCollections<LordadorContent> contentCollectionsContent)
        {
            // Stored entries map to areas by position. Entries past the layout's last area are not
            // shown. With no layout loaded, contentsName is left empty.
            contentsName.Clear();

            if (layoutCollections != null)
            {
                for (int i = 0; i < layoutCollections.ContentList.Count; i++)
                {
                    contentsName.Add(string.Empty);
                }

                if (contentCollectionsContent != null)
                {
                    int i = 0;
                    foreach (LordadorContent content in contentCollectionsContent.ContentList)
                    {
                        // With 6 stored entries and a 4-area layout, the loop exits when i reaches
                        // 4.
                        if (i == contentsName.Count) break;
                        contentsName[i++] = content.ContentsName;
                    }
                }
            }
        }
        
        ///<summary>
        ///選択コンテンツ選択リストのコンテンツ名を更新する
        ///</summary>
        ///<param name="viewBaseNo"></param>
        private void RefreshSelectContent(int viewBaseNo)
        {
            // SetSelectContent returns how many rows got a name; the rest are blanked and
            // disabled. For example, 3 areas in 8 rows leaves rows 3 to 7 disabled.
            int i = SetSelectContent(viewBaseNo);

            for (int j = i; j < viewContentNo; j++)
            {
                contentTextBox[j].Text = string.Empty;
                panelContent[j].Enabled = false;
            }

            // The selection resets to the first area, index 0 rather than the first visible row,
            // whenever any area exists, or to -1 when there is none.
            if (0 < contentsName.Count)
            {
                currentContentNo = 0;
                viewContentName = contentsName[currentContentNo];
            }
            else
            {
                currentContentNo = -1;
                viewContentName = string.Empty;
            }
        }

        ///<summary>
        ///選択コンテンツ選択リストのコンテンツ名を設定する
        ///</summary>
        ///<param name="viewBaseNo"></param>
        ///<returns></returns>
        private int SetSelectContent(int viewBaseNo)
        {
            // Copies names from index viewBaseNo into the rows and stops when either the rows or
            // the names run out. Offset 2 with 10 names and 8 rows fills rows 0 to 7 with names 2
            // to 9 and returns 8. Rows it fills are enabled; rows past the returned count are not
            // touched here.
            int j = 0;
            for (int i = viewBaseNo; j < viewContentNo && i < contentsName.Count; j++, i++)
            {
                panelContent[j].Enabled = true;
                contentTextBox[j].Text = contentsName[i];
            }

            return j;
        }

        ///<summary>
        ///レイアウトテキストボックスのキーダウンイベント
        ///</summary>
        ///<param name="sender">オブジェクト</param>
        ///<param name="e">イベント</param>
        private void textBoxLayoutName_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter reloads even when the name is unchanged, and the stored entries in
            // contentCollections are mapped by position onto the new layout's areas.
            if (e.KeyData == Keys.Return)
            {
                layoutName = textBoxLayoutName.Text;
                RefleshLayoutView(layoutName);
                CreateSelectContent(contentCollections);
                RefreshSelectContent(vscr.Value);

                currentContentNo = 0;
                if (0 < contentsName.Count)
                {
                    viewContentName = contentsName[currentContentNo];
                    // Assigning the index the combo already has raises no SelectedIndexChanged, so
                    // in that case the grid is refreshed directly.
                    if (comboBoxDisplayArea.SelectedIndex == 0)
                    {
                        RefleshContentView(contentsName[currentContentNo]);
                    }
                    comboBoxDisplayArea.SelectedIndex = 0;
                }

                // Returns the list to the first row after the layout change.
                vscr.Value = 0;
            }
        }

        ///<summary>
        ///レイアウトテキストボックスのビルイベント
        ///</summary>
        ///<param name="sender">オブジェクト</param>
        ///<param name="e">イベント</param>
        private void textBoxLayoutName_Leave(object sender, EventArgs e)
        {
            // Reloads only when the text differs from the last applied layout, so leaving the box
            // after pressing Enter does not rebuild a second time.
            if (layoutName != textBoxLayoutName.Text)
            {
                layoutName = textBoxLayoutName.Text;
                RefleshLayoutView(layoutName);
                CreateSelectContent(contentCollections);
                RefreshSelectContent(vscr.Value);

                currentContentNo = 0;
                if (0 < contentsName.Count)
                {
                    viewContentName = contentsName[currentContentNo];
                    if (comboBoxDisplayArea.SelectedIndex == 0)
                    {
                        RefleshContentView(contentsName[currentContentNo]);
                    }
                    comboBoxDisplayArea.SelectedIndex = 0;
                }

                vscr.Value = 0;
            }
        }

        ///<summary>
        ///通知
        ///</summary>
        ///<param name="Mode">真 にするとToolStripを通知対象にする。
        ///                   偽 にするとToolStripを通知対象外にする。</param>
        private void Notify(bool Mode)
        {
            // The flag decides whether Close asks before discarding; Save is clickable only while
            // changes are pending.
            notify = Mode;
            toolMain_Save.Enabled = Mode;
        }

        ///<summary>
        ///Formのロードイベント
        ///</summary>
        private void FormEditLordadorContent_Load(object sender, EventArgs e)
        {
            // An existing entry takes its layout from its first stored item; SaveData writes the
            // same layoutName into every item.
            if ((contentCollections != null) && (0 < contentCollections.ContentList.Count))
            {
                LordadorContent content = contentCollections.ContentList[0];
                textBoxLayoutName.Text = content.LayoutName;
                layoutName = textBoxLayoutName.Text;

                RefleshLayoutView(content.LayoutName);
                CreateSelectContent(contentCollections);
                RefreshSelectContent(vscr.Value);

                currentContentNo = 0;

                if (0 < contentsName.Count)
                {
                    viewContentName = contentsName[currentContentNo];
                    // The combo selection fills the grid for area 1 through SelectedIndexChanged.
                    comboBoxDisplayArea.SelectedIndex = 0;
                }
            }

            // The cursor is moved to the middle of the Close button.
            Cursor.Position = toolMain.PointToScreen(new Point(toolMain_Close.Width / 2,
                                                               toolMain_Close.Height / 2));

            // Called last, so the form opens with no pending change and Save disabled, whatever
            // the setup above triggered.
            Notify(false);
        }

        ///<summary>
        ///明細名称が変わったときのイベント
        ///</summary>
        private void textBoxLayoutName_ModifiedChanged(object sender, EventArgs e)
        {
            // Resetting Modified re-arms the event for the next edit. The reset raises
            // ModifiedChanged once more, which repeats this work and then stops because Modified
            // is already false.
            Notify(true);
            textBoxLayoutName.Modified = false;
        }

        ///<summary>
        ///コンテンツ名が変わったときのイベント
        ///</summary>
        private void textBoxName_ModifiedChanged(object sender, EventArgs e)
        {
            // editName follows the typed text on every edit; SaveData stores the entry under this
            // name.
            editName = textBoxName.Text;
            Notify(true);
            textBoxName.Modified = false;
        }

        ///<summary>
        ///レイアウト選択ボタンがクリックされたイベント
        ///</summary>
        private void buttonSelectLayout_Click(object sender,EventArgs e)
        {
            // The inputs are disabled while the picker overlay is open; both picker handlers
            // enable them again.
            mousePoint = Cursor.Position;
            toolMain.Enabled = false;
            textBoxName.Enabled = false;
            textBoxLayoutName.Enabled = false;
            buttonSelectLayout.Enabled = false;
            lordadorObjectListLayout.Visible = true;
            // The list receives its own top-left corner in screen coordinates.
            Point location = lordadorObjectListLayout.PointToScreen(new Point(0, 0));
            lordadorObjectListLayout.ShowDataGridView(LordadorObjectList.ListMode.One,
                                                   true,
                                                   lordador_Data,
                                                   Lordador_Data.LordadorObjectType.Layout,
                                                   location);
            // The overlay covers the panels below it, so it must be brought in front of them.
            lordadorObjectListLayout.BringToFront();
        }

        ///<summary>
        ///コメディオブジェクトリストのセレクトボタンイベントが作動するイベント
        ///</summary>
        ///<param name="sender">オブジェクト</param>
        ///<param name="SelectedName">選択された文字列コレクション</param>
        private void lordadorObjectListLayout_SelectClick(object sender,List<string> SelectedName)
        {
            lordadorObjectListLayout.Visible = false;
            toolMain.Enabled = true;
            textBoxName.Enabled = true;
            textBoxLayoutName.Enabled = true;
            buttonSelectLayout.Enabled = true;
            // Only the first selected name is used, matching ListMode.One. Setting Modified raises
            // ModifiedChanged, which marks the form as changed.
            textBoxLayoutName.Text = SelectedName[0];
            textBoxLayoutName.Modified = true;
            layoutName = SelectedName[0];

            // Dropping the stored entries makes every area of the picked layout start blank,
            // unlike Enter or Leave, which map stored names onto the new areas.
            contentCollections = null;
            RefleshLayoutView(layoutName);
            CreateSelectContent(contentCollections);
            RefreshSelectContent(vscr.Value);

            currentContentNo = 0;

            if (0 < contentsName.Count)
            {
                viewContentName = contentsName[currentContentNo];
                if (comboBoxDisplayArea.SelectedIndex == 0)
                {
                    RefleshContentView(contentsName[currentContentNo]);
                }
                comboBoxDisplayArea.SelectedIndex = 0;
            }

            vscr.Value = 0;
            
            // The cursor returns to where it was when the button was clicked.
            Cursor.Position = mousePoint;
            buttonSelectLayout.Focus();
        }

        ///<summary>
        ///コメディオブジェクトリストのキャンセルボタンイベントが作動するイベント
        ///</summary>
        ///<param name="sender">オブジェクト</param>
        private void lordadorObjectListLayout_CancelClick(object sender)
        {
            // Cancelling leaves the layout and all area names unchanged.
            lordadorObjectListLayout.Visible = false;
            toolMain.Enabled = true;
            textBoxName.Enabled = true;
            textBoxLayoutName.Enabled = true;
            buttonSelectLayout.Enabled = true;

            Cursor.Position = mousePoint;

            buttonSelectLayout.Focus();
        }

        ///<summary>
        ///コンテンツリストを表示する
        ///</summary>
        private void DisplayContentList()
        {
            // Same overlay pattern as buttonSelectLayout_Click, here for choosing the content of
            // one area.
            mousePoint = Cursor.Position;
            toolMain.Enabled = false;
            textBoxName.Enabled = false;
            textBoxLayoutName.Enabled = false;
            buttonSelectLayout.Enabled = false;
            lordadorObjectListContent.Visible = true;
            Point location = lordadorObjectListContent.PointToScreen(new Point(0, 0));
            lordadorObjectListContent.ShowDataGridView(LordadorObjectList.ListMode.One,
                                                    true,
                                                    lordador_Data,
                                                    Lordador_Data.LordadorObjectType.Content,
                                                    location);
            lordadorObjectListContent.BringToFront();
        }

        ///<summary>
        ///コメディオブジェクトリストのセレクトボタンイベントが作動するイベント
        ///</summary>
        ///<param name="sender">オブジェクト</param>
        ///<param name="SelectedName">選択された文字列コレクション</param>
        private void lordadorObjectListContent_SelectClick(object sender, List<string> SelectedName)
        {
            lordadorObjectListContent.Visible = false;
            toolMain.Enabled = true;
            textBoxName.Enabled = true;
            textBoxLayoutName.Enabled = true;
            buttonSelectLayout.Enabled = true;
            // currentContentNo is the absolute area set by button_Click, so the name lands in the
            // right place even when the rows are scrolled. SetSelectContent repaints the rows
            // without resetting currentContentNo, which RefreshSelectContent would do.
            contentsName[currentContentNo] = SelectedName[0];
            Cursor.Position = mousePoint;
            SetSelectContent(vscr.Value);
            // As with the layout picker, an unchanged index raises no event, so the grid is
            // refreshed directly.
            if (comboBoxDisplayArea.SelectedIndex == currentContentNo)
            {
                RefleshContentView(contentsName[currentContentNo]);
            }
            comboBoxDisplayArea.SelectedIndex = currentContentNo;
            Notify(true);

            Cursor.Position = mousePoint;
            // Focus goes back to the button of the row that opened the picker.
            contentSelectButton[selectClinkIndex].Focus();
        }

        ///<summary>
        ///コメディオブジェクトリストのキャンセルボタンイベントが作動するイベント
        ///</summary>
        ///<param name="sender">オブジェクト</param>
        private void lordadorObjectListContent_CancelClick(object sender)
        {
            lordadorObjectListContent.Visible = false;
            toolMain.Enabled = true;
            textBoxName.Enabled = true;
            textBoxLayoutName.Enabled = true;
            buttonSelectLayout.Enabled = true;
            Cursor.Position = mousePoint;

            // Cancelling leaves contentsName as it was and returns focus to the row's button.
            contentSelectButton[selectClinkIndex].Focus();
        }

        ///<summary>
        ///閉じる
        ///</summary>
        private void toolMain_Close_Click(object sender, EventArgs e)
        {
            // With pending changes, a warning asks whether to close without saving. OK closes at
            // once; the other answer runs SaveData and closes only if it returns true.
            if (notify)
            {
                string str = lordador_Data.RmString("strLordadorContentName") + " "
                             + lordador_Data.RmString("strHasBeenChanged") + "\r\n"
                             + lordador_Data.RmString("strDoYouEndWithoutPreserving");
                if (lordador_Data.MsgBox(this, str,
                                          Lordador_Data.LordadorButton.OKCancel,
                                          Lordador_Data.LordadorIcon.Warning)
                                          == Lordador_Data.LordadorResult.OK)
                {
                    this.Close();
                }
                else
                {
                    if (SaveData())
                    {
                        this.Close();
                    }
                }
            }
            else
            {
                this.Close();
            }
        }

        ///<summary>
        ///保存する
        ///</summary>
        private void toolMain_Save_Click(object sender, EventArgs e)
        {
            // The form stays open when SaveData returns false, that is, when the overwrite prompt
            // is answered No.
            if (SaveData())
            {
                this.Close();
            }
        }

        ///<summary>
        ///データを保存する
        ///</summary>
        ///<returns>真=保存<BR />偽=キャンセル</returns>
        private bool SaveData()
        {
            // The store is fetched again so the name check below sees its current contents.
            dataCollections = lordador_Data.LordadorContentData;

            //重複チェック
            contentCollections = dataCollections.Inquire(editName);
            // A name not yet stored gets a new collection. Any name that already exists, including
            // the one opened for editing, brings up a Yes/No overwrite prompt, and No returns
            // false without writing.
            if (contentCollections == null)
            {
                dataCollections.Create(editName, 10);
                contentCollections = dataCollections.Inquire(editName);
            }
            else
            {
                string str = editName + " " + lordador_Data.RmString("strSameName")
                             + "\r\n" + lordador_Data.RmString("strDoYouPreserveIt");
                if (lordador_Data.MsgBox(this, str,
                                          Lordador_Data.LordadorButton.YesNo,
                                          Lordador_Data.LordadorIcon.Warning)
                                          == Lordador_Data.LordadorResult.No)
                {
                    return false;
                }
            }

            // Previous items are removed, so the stored entry becomes exactly the current area
            // list.
            if (contentCollections != null)
            {
                contentCollections.RemoveAll();
            }

            // One item is stored per name with 1-based area numbers, so three names become areas
            // 1, 2 and 3, all tagged with layoutName. If no layout was ever applied, contentsName
            // still holds the ContentItemMax blank names from InitializePanelSelectContent.
            int viewAreaNo = 1;
            foreach (string name in contentsName)
            {
                contentCollections.Add(new LordadorContent(layoutName,
                                                           viewAreaNo++,
                                                           name));
            }

            // Writes the entry under editName.
            dataCollections.Save(editName);

            return true;
        }

        /// <summary>
        /// dgvの再描画
        /// </summary>
        private void dgv_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            // フォーカス枠は描画しない
            e.PaintParts &= ~DataGridViewPaintParts.Focus;
        }

        ///<summary>
        /// DataGridViewの初期化
        /// </summary>
        private void InitializeContentView()
        {
            // The grid uses the shared face color, with the alternate color on every second row.
            dgv.BackgroundColor = lordador_Data.LordadorColor.FaceColor;
            dgv.ColumnHeadersDefaultCellStyle.BackColor = lordador_Data.LordadorColor.FaceColor;
            dgv.AlternatingRowsDefaultCellStyle.BackColor = lordador_Data.LordadorColor.AlternateColor;

            // The row count is fixed at ContentItemMax; the No column is filled once with 1-based
            // numbers, and the other columns are rewritten by RefleshContentView.
            dgv.RowCount = lordador_Data.Mode.ContentItemMax;
            
            dgv.Columns[ConstType].HeaderText = lordador_Data.RmString("strType");
            dgv.Columns[ConstName].HeaderText = lordador_Data.RmString("strName");
            dgv.Columns[ConstTime].HeaderText = lordador_Data.RmString("strTime");

            for (int i = 1; i <= dgv.RowCount; i++)
            {
                dgv[ConstNo, (i - 1)].Value = i;
            }

            // Clears the selection so that no row is highlighted when the form opens.
            dgv.ClearSelection();
        }

        /// <summary>
        /// Combo item k and contentsName[k] both come from area k of the current layout, so the
        /// selected index picks that area's content name.
        /// </summary>
        private void comboBoxDisplayArea_SelectedIndexChanged(object sender, EventArgs e)
        {
            RefleshContentView(contentsName[comboBoxDisplayArea.SelectedIndex]);
        }

        ///<summary>
        /// コンテンツビューをクリア
        /// </summary>
        private void ClearContentView()
        {
            // Only Type, Name and Time are blanked; the fixed No column keeps its numbers.
            labelSelectContentName.Text = string.Empty;

            for (int i = 0; i < dgv.RowCount; i++)
            {
                dgv[ConstType, i].Value = string.Empty;
                dgv[ConstName, i].Value = string.Empty;
                dgv[ConstTime, i].Value = string.Empty;
            }
        }

        /// <summary>
        /// Blanks the grid, then lists the items of the named content from the top row down. An
        /// unknown name or a missing content store leaves the grid blank and the name label empty.
        /// </summary>
        private void RefleshContentView(string name)
        {
            ClearContentView();

            DataCollections<Content> contentData = lordador_Data.ContentData;

            if (contentData != null)
            {
                // This local variable has the same name as the field; the field keeps the stored
                // Lordador entries and is not changed here.
                ContentCollections<Content> contentCollections = contentData.Inquire(name);

                if (contentCollections != null)
                {
                    labelSelectContentName.Text = name;

                    int i = 0;
                    foreach (Content content in contentCollections.ContentList)
                    {
                        dgv[ConstType, i].Value = content.GetTypeName(content.TypeNo);
                        dgv[ConstName, i].Value = content.Link;
                        // A negative Time is shown as an empty cell; i++ is in both branches, so
                        // each item still moves to the next row.
                        if (0 <= content.Time)
                        {
                            dgv[ConstTime, i++].Value = lordador_Data.ContentTimeToString(content);
                        }
                        else
                        {
                            dgv[ConstTime, i++].Value = null;
                        }
                    }
                }
            }
        }
    }
}
