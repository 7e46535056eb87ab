/*
 * Shows web pages in a form with back, forward, refresh and home buttons, an address box that
 * keeps recent addresses, a tree of the user's Favorites shortcuts, and optional Copy and Push
 * buttons that raise events with the current page's title and address (Push also sends a
 * PrintWindow snapshot of the browser). The constructor styles and labels the toolbars and creates
 * the browser, and FormBrowser_Load docks the browser into panelWeb, subscribes its events and
 * opens the home page. Each navigation then runs exWeb_Navigating (wait cursor, progress bar), and
 * exWeb_DocumentCompleted updates the buttons, the address history, currentUrl and currentTitle.
 * The shared notAdd flag lets toolSub_Cmb_SelectedIndexChanged tell address-box changes made by
 * this code from user choices. newWindowUrl is filled by exWeb_BeforeNewWindow and consumed by
 * exWeb_NewWindow, so that pair depends on firing in that order.
 */
using ZenlaTro.Properties;
using System;
using System.Drawing;
using System.Windows.Forms;
using GalviRex;
using System.IO;
using LordadorIniFileLib;
using System.Runtime.InteropServices;
using System.Drawing.Printing;

namespace ZenlaTro.BrowserForm
{
    /// <summary>
    /// プッシュ時イベント
    /// </summary>
    public delegate void eventFormBrowserPush(object sender, string title, string url, Bitmap bitmap);

    /// <summary>
    /// コピー時イベント
    /// </summary>
    public delegate void eventFormBrowserCopy(object sender, string title, string url);

    /// <summary>
    /// FormBrowser
    /// </summary>
    public class FormBrowser : Form
    {
        #region user32 import

        /// <summary>
        /// ウィンドウの内容を指定したデバイスコンテキストへ描画する
        /// </summary>
        /// <param name="hwnd"></param>
        /// <param name="hDC"></param>
        /// <param name="nFlags"></param>
        [DllImport("User32.dll", CharSet = CharSet.Auto)]

        private static extern bool PrintWindow(IntPtr hwnd, IntPtr hDC, uint nFlags);

        #endregion

        #region "定数"

        /// <summary>
        /// These strings are only lookup keys: each one must match between its Images.Add call and
        /// the ImageKey assignment that uses it, or the button or node shows no image.
        /// </summary>
        private const string ConstGoBack = "GoBack";
        private const string ConstGoForeward = "GoForward";
        private const string ConstRefresh = "Refresh";
        private const string ConstGoHome = "GoHome";
        private const string ConstFavorites = "Favorites";
        private const string ConstCopy = "Copy";
        private const string ConstPush = "Push";
        private const string ConstFolderClose = "FolderColse";
        private const string ConstFolderOpen = "FolderOpen";
        private const string ConstHtml = "Html";
        /// <summary>
        /// Cap on the address history: when an insert makes the count 65, the item at index 64, the
        /// oldest one at the bottom, is removed.
        /// </summary>
        private const int ConstCmbMax = 64;

        #endregion"

        #region "イベント"

        /// <summary>
        /// プッシュ時イベント
        /// </summary>
        public event eventFormBrowserPush Push;

        /// <summary>
        /// コピー時イベント
        /// </summary>
        public event eventFormBrowserCopy Copy;

        #endregion"

        #region "部品定義"

        /// <summary>
        /// コンポーネント
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// メインツール
        /// </summary>
        private ToolStrip toolMain;

        /// <summary>
        /// サブツール
        /// </summary>
        private ToolStrip toolSub;

        /// <summary>
        /// ツリービュー
        /// </summary>
        private TreeView tv;

        /// <summary>
        /// 戻るボタン
        /// </summary>
        private ToolStripButton toolMain_GoBack;

        /// <summary>
        /// 進むボタン
        /// </summary>
        private ToolStripButton toolMain_GoForward;

        /// <summary>
        /// セパレータ
        /// </summary>
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;

        /// <summary>
        /// 更新ボタン
        /// </summary>
        private ToolStripButton toolMain_Refresh;

        /// <summary>
        /// セパレータ
        /// </summary>
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;

        /// <summary>
        /// ホームボタン
        /// </summary>
        private ToolStripButton toolMain_GoHome;

        /// <summary>
        /// セパレータ
        /// </summary>
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;

        /// <summary>
        /// お気に入りボタン
        /// </summary>
        private ToolStripButton toolMain_Favorites;

        /// <summary>
        /// イメージリスト
        /// </summary>
        private ImageList imageListMain;

        /// <summary>
        /// スプリッター
        /// </summary>
        private Splitter splitter;

        /// <summary>
        /// ツリービューイメージリスト
        /// </summary>
        private ImageList imageListTv;

        /// <summary>
        /// プッシュボタン
        /// </summary>
        private ToolStripButton toolSub_Push;

        /// <summary>
        /// サブツールイメージリスト
        /// </summary>
        private ImageList imageListSub;

        /// <summary>
        /// URIコンボボックス
        /// </summary>
        private ToolStripComboBox toolSub_Cmb;

        /// <summary>
        /// プログレスバー
        /// </summary>
        private ToolStripProgressBar toolSub_ProgressBar;

        /// <summary>
        /// コピーボタン
        /// </summary>
        private ToolStripButton toolSub_Copy;


        /// <summary>
        /// ウェブブラウザパネル
        /// </summary>
        private Panel panelWeb;
        #endregion"

        #region "enum"

        /// <summary>
        /// ブラウザモード
        /// </summary>
        public enum BrowserMode
        {
            /// <summary>
            /// ボタンなし
            /// </summary>
            None,

            /// <summary>
            /// コピーボタンのみあり
            /// </summary>
            Copy,

            /// <summary>
            /// プッシュボタンのみあり
            /// </summary>
            Push,

            /// <summary>
            /// コピー＆プッシュボタンあり
            /// </summary>
            CopyPush
        }

        #endregion

        /// <summary>
        /// コンボボックスへの追加抑止フラグ
        /// </summary>
        private bool notAdd;

        /// <summary>
        /// 現在のURL
        /// </summary>
        private string currentUrl;

        /// <summary>
        /// 現在のタイトル
        /// </summary>
        private string currentTitle;

        /// <summary>
        /// 拡張ウェブブラウザ
        /// </summary>
        private ExtendedWebBrowser exWeb;

        /// <summary>
        /// Address captured by exWeb_BeforeNewWindow and held until exWeb_NewWindow uses it and
        /// resets it to empty.
        /// </summary>
        string newWindowUrl = string.Empty;

        #region 初期処理

        /// <summary>
        /// Initializes a new instance of the <see cref="FormBrowser" /> class.
        /// </summary>
        /// <param name="lordador_Data">コンディデータ</param>
        /// <param name="browerMode">ブラウザモード</param>
        public FormBrowser(Lordador_Data lordador_Data, BrowserMode browerMode)
        {

            //コンポーネント初期化
            InitializeComponent();

            //ツール描画
            ToolStripProfessionalRenderer toolStripProfessionalRenderer = new ToolStripProfessionalRenderer(lordador_Data.LordadorColor.LordadorRenderer);
            // A single renderer instance, built from the skin's color table, is shared by both
            // tool strips so they draw alike.
            toolStripProfessionalRenderer.RoundedEdges = false;
            toolMain.Renderer = toolStripProfessionalRenderer;
            toolSub.Renderer = toolStripProfessionalRenderer;

            //スキン背景色
            this.BackColor = lordador_Data.LordadorColor.FaceColor;

            splitter.BackColor = lordador_Data.LordadorColor.FaceColor;
            splitter.BackColor = System.Drawing.Color.Black;

            //メインのイメージとテキストを登録
            imageListMain.Images.Add(ConstGoBack, Resources.GoBack);
            // Images are added under the constant keys, and the ImageKey assignments below resolve
            // against these keys once toolMain.ImageList points at this list.
            imageListMain.Images.Add(ConstGoForeward, Resources.GoForward);
            imageListMain.Images.Add(ConstRefresh, Resources.Refresh);
            imageListMain.Images.Add(ConstGoHome, Resources.GoHome);
            imageListMain.Images.Add(ConstFavorites, Resources.Favorites);

            //ツールのイメージリスト登録
            toolMain.ImageList = imageListMain;
            toolMain_GoBack.ImageKey = ConstGoBack;
            toolMain_GoForward.ImageKey = ConstGoForeward;
            toolMain_Refresh.ImageKey = ConstRefresh;
            toolMain_GoHome.ImageKey = ConstGoHome;
            toolMain_Favorites.ImageKey = ConstFavorites;
            toolMain_Favorites.Checked = false;

            // Captions come from lordador_Data.RmString by resource key. With DisplayStyle set to
            // Image they are not drawn on the buttons and show only as tooltips.
            toolMain_GoBack.Text = lordador_Data.RmString("strBack");
            toolMain_GoForward.Text = lordador_Data.RmString("strForward");
            toolMain_Refresh.Text = lordador_Data.RmString("strRefresh");
            toolMain_GoHome.Text = lordador_Data.RmString("strGoHome");
            toolMain_Favorites.Text = lordador_Data.RmString("strFavorites");

            //サブのイメージとテキストを登録
            imageListSub.Images.Add(ConstPush, Resources.Push);
            imageListSub.Images.Add(ConstCopy, Resources.Copy);
            toolSub.ImageList = imageListSub;
            toolSub_Push.ImageKey = ConstPush;
            toolSub_Copy.ImageKey = ConstCopy;
            toolSub_Push.Text = lordador_Data.RmString("strUrlPush");
            toolSub_Copy.Text = lordador_Data.RmString("strUrlCopy");
            toolSub_Cmb.Dock = DockStyle.Fill;

            // Indexes follow add order: 0 closed folder, 1 open folder, 2 shortcut. Folder nodes
            // use 0 and 1, shortcut nodes use 2, and tv_NodeMouseDoubleClick uses index 2 to tell
            // a shortcut from a folder.
            imageListTv.Images.Add(ConstFolderClose, Resources.FolderClosed);
            imageListTv.Images.Add(ConstFolderOpen, Resources.FolderOpen);
            imageListTv.Images.Add(ConstHtml, Resources.Html);
            tv.ImageList = imageListTv;

            splitter.Visible = toolMain_Favorites.Checked;
            tv.Visible = toolMain_Favorites.Checked;


            // The browser is only created here. It joins panelWeb and gets its event handlers in
            // FormBrowser_Load, so CheckButton sets back and forward from a browser that has no
            // page loaded yet.
            exWeb = new ExtendedWebBrowser();
            CheckButton();

            //プッシュやコピーの設定状態に合わせてボタンの配置設定
            switch (browerMode)
            {
                // Combo widths come from the 1311-pixel designer strip and 36-pixel buttons: None
                // gives 1311 - 5 = 1306.
                case BrowserMode.None:
                    toolSub_Copy.Visible = false;
                    toolSub_Push.Visible = false;
                    toolSub_Cmb.Width = toolSub.Width - 5;
                    break;

                case BrowserMode.Copy:
                    toolSub_Push.Visible = false;
                    // Copy-only takes its width from toolSub_Push even though Push is hidden; both
                    // buttons are 36 wide, so 1311 - 41 = 1270.
                    toolSub_Cmb.Width = toolSub.Width - (toolSub_Push.Width + 5);
                    break;

                case BrowserMode.Push:
                    toolSub_Copy.Visible = false;
                    toolSub_Cmb.Width = toolSub.Width - (toolSub_Push.Width + 5);
                    break;

                case BrowserMode.CopyPush:
                    // Two buttons reserve (36 + 5) * 2 = 82, leaving 1229 for the combo.
                    toolSub_Cmb.Width = toolSub.Width - (toolSub_Push.Width + 5) * 2;
                    break;


                // Reached only by a value outside the four named modes, for example a cast
                // integer; both buttons are hidden and the combo keeps its designer width of 900.
                default:
                    toolSub_Copy.Visible = false;
                    toolSub_Push.Visible = false;
                    break;
            }
        }

        /// <summary>
        /// Loads the favorites.
        /// </summary>
        private void LoadFavorites()
        {
            // ツリービューの更新を停止する
            tv.BeginUpdate();

            // ノードをクリアする
            tv.Nodes.Clear();

            // ルート要素を表示しない
            tv.ShowRootLines = false;

            // お気に入りフォルダのパスを取得する
            string FavoritesFolderPath = Environment.GetFolderPath(Environment.SpecialFolder.Favorites);

            // DirctoryInfo クラスのインスタンスを生成する
            DirectoryInfo di = new DirectoryInfo(FavoritesFolderPath);

            // お気に入りのフォルダをツリーに追加する
            LoadFavoritesFormFolder(di, null);

            // お気に入りのURLをツリーに追加する
            LoadFavoritesFormPath(FavoritesFolderPath, null);

            // ツリービューの更新を再開する
            tv.EndUpdate();

            // ノードを閉じる
            tv.CollapseAll();
        }

        /// <summary>
        /// Loads the favorites form folder.
        /// </summary>
        /// <param name="DiInfo">Directory information</param>
        /// <param name="AddNode">Add ノード</param>
        private void LoadFavoritesFormFolder(DirectoryInfo DiInfo, TreeNode AddNode)
        {
            // Walks the folder tree depth first, adding each subfolder as a node that shows image
            // 0 and image 1 when selected, keyed and labelled by its name. LoadFavorites calls it
            // on the Favorites root before adding the root's own shortcuts, so folders appear
            // above shortcuts at every level.
            TreeNode sub;

            // GetDirectories throws for a folder that cannot be read, and that exception leaves
            // this method and the whole LoadFavorites call.
            foreach (DirectoryInfo subinfo in DiInfo.GetDirectories())
            {
                if (AddNode != null)
                {
                    // With a parent node the folder is nested under it; a null AddNode means the
                    // top level of the tree.
                    sub = AddNode.Nodes.Add(subinfo.Name, subinfo.Name, 0, 1);
                }
                else
                {
                    sub = tv.Nodes.Add(subinfo.Name, subinfo.Name, 0, 1);
                }

                // Folder nodes carry their full disk path as Tag, but only shortcut nodes are used
                // for navigation.
                sub.Tag = subinfo.FullName;

                // Both branches end by adding the folder's .url files. Recursing only when
                // subfolders exist just skips a call that would add nothing, and in the else
                // branch the nested folders are added before the files.
                if (subinfo.GetDirectories().Length == 0)
                {
                    LoadFavoritesFormPath(subinfo.FullName, sub);
                }
                else
                {
                    LoadFavoritesFormFolder(subinfo, sub);
                    LoadFavoritesFormPath(subinfo.FullName, sub);
                }
            }
        }

        /// <summary>
        /// Loads the favorites form path.
        /// </summary>
        /// <param name="FolderPath">Folder path</param>
        /// <param name="AddNode">Add ノード</param>
        private void LoadFavoritesFormPath(string FolderPath, TreeNode AddNode)
        {
            // Each *.url file in the folder becomes a leaf node with image index 2. Its Tag is the
            // URL value read from the file's InternetShortcut section through IniFile.
            DirectoryInfo DiInfo = new DirectoryInfo(FolderPath);
            string Name;
            IniFile iniFile;

            foreach (FileInfo Info in DiInfo.GetFiles("*.url"))
            {
                iniFile = new IniFile(Info.FullName);

                // The label is the file name without its extension, so "News.url" shows as "News".
                Name = Path.GetFileNameWithoutExtension(Info.Name);

                if (AddNode != null)
                {
                    // Nodes.Add returns the new node, so its Tag is set in the same statement.
                    AddNode.Nodes.Add(Name, Name, 2, 2).Tag = iniFile.IniReadValue("InternetShortcut", "URL");
                }
                else
                {
                    tv.Nodes.Add(Name, Name, 2, 2).Tag = iniFile.IniReadValue("InternetShortcut", "URL");
                }
            }
        }
        #endregion

        #region "内部処理"

        /// <summary>
        /// Checks the button.
        /// </summary>
        private void CheckButton()
        {
            // Called from the constructor and after every completed document, so the buttons
            // follow the browser's history state.
            this.toolMain_GoBack.Enabled = exWeb.CanGoBack;
            this.toolMain_GoForward.Enabled = exWeb.CanGoForward;
        }

        #endregion"

        #region イベント

        /// <summary>
        /// ToolMain戻るボタンが押されたとき
        /// </summary>
        /// <param name="sender">イベント</param>
        /// <param name="e">EventArgs</param>
        private void toolMain_GoBack_Click(object sender, EventArgs e)
        {
            exWeb.GoBack();
        }

        /// <summary>
        /// ToolMain進むボタンが押されたとき
        /// </summary>
        /// <param name="sender">イベント</param>
        /// <param name="e">EventArgs</param>
        private void toolMain_GoForward_Click(object sender, EventArgs e)
        {
            exWeb.GoForward();
        }

        /// <summary>
        /// ToolMain更新ボタンが押されたとき
        /// </summary>
        /// <param name="sender">イベント</param>
        /// <param name="e">EventArgs</param>
        private void toolMain_Refresh_Click(object sender, EventArgs e)
        {
            exWeb.Refresh();
        }

        /// <summary>
        /// ToolMainホームボタンが押されたとき
        /// </summary>
        /// <param name="sender">イベント</param>
        /// <param name="e">EventArgs</param>
        private void toolMain_GoHome_Click(object sender, EventArgs e)
        {
            exWeb.GoHome();
        }

        /// <summary>
        /// ToolMainお気に入りボタンが押されたとき
        /// </summary>
        /// <param name="sender">イベント</param>
        /// <param name="e">EventArgs</param>
        private void toolMain_Favorites_CheckedChanged(object sender, EventArgs e)
        {
            // The tree and splitter follow the toggle together. Each time the pane is shown,
            // LoadFavorites clears the tree and rebuilds it from disk, so shortcut changes appear
            // on the next opening.
            splitter.Visible = toolMain_Favorites.Checked;
            tv.Visible = toolMain_Favorites.Checked;
            if (tv.Visible)
            {
                LoadFavorites();
            }
        }

        /// <summary>
        /// フォームロード時
        /// </summary>
        /// <param name="sender">イベント</param>
        /// <param name="e">EventArgs</param>
        private void FormBrowser_Load(object sender, EventArgs e)
        {
            // The browser fills the panel. The handlers are attached before GoHome, so the first
            // page already goes through the cursor, progress bar and history handling.
            panelWeb.Controls.Add(exWeb);
            exWeb.Dock = DockStyle.Fill;

            exWeb.Navigating += new WebBrowserNavigatingEventHandler(exWeb_Navigating);
            exWeb.DocumentCompleted += new WebBrowserDocumentCompletedEventHandler(exWeb_DocumentCompleted);

            // The order of these two events matters: BeforeNewWindow records the target address
            // that NewWindow then opens in place.
            exWeb.BeforeNewWindow += exWeb_BeforeNewWindow;
            exWeb.NewWindow += exWeb_NewWindow;

            exWeb.GoHome();
        }

        /// <summary>
        /// NewWindow(target="_blank")対策
        /// </summary>
        /// <param name="sender">イベント</param>
        /// <param name="e">EventArgs</param>
        private void exWeb_NewWindow(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Cancelling stops a separate window from opening. The recorded address is opened in
            // this browser unless it is already showing, then cleared so a later new-window
            // request does not reuse it.
            e.Cancel = true;

            if (this.exWeb.Url.ToString() != newWindowUrl)
            {
                this.exWeb.Navigate(newWindowUrl);
            }
            this.newWindowUrl = string.Empty;
        }

        /// <summary>
        /// NewWindow(target="_blank")対策
        /// </summary>
        /// <param name="sender">イベント</param>
        /// <param name="e">WebBrowserExtendedNavigatingEventArgs</param>
        private void exWeb_BeforeNewWindow(object sender, WebBrowserExtendedNavigatingEventArgs e)
        {
            // Only records the address; the navigation happens in exWeb_NewWindow.
            this.newWindowUrl = e.Url.ToString();
        }

        /// <summary>
        /// ツールサブのサイズ変更時
        /// </summary>
        /// <param name="sender">イベント</param>
        /// <param name="e">EventArgs</param>
        private void toolSub_Resize(object sender, EventArgs e)
        {
            // Resizing reserves each shown button's width plus 5, or 5 with none, as the constructor
            // does for the mode. A 1311-pixel strip with one 36-pixel button gives 1270.
            int buttons = (toolSub_Copy.Available ? 1 : 0) + (toolSub_Push.Available ? 1 : 0);
            toolSub_Cmb.Width = toolSub.Width - ((buttons == 0) ? 5 : (toolSub_Push.Width + 5) * buttons);
        }

        /// <summary>
        /// Navigating(WebBrowser)
        /// </summary>
        /// <param name="sender">イベント</param>
        /// <param name="e">Web Browser ナビゲーティングイベント</param>
        private void exWeb_Navigating(object sender, WebBrowserNavigatingEventArgs e)
        {
            // The wait cursor and the marquee progress bar stay on until exWeb_DocumentCompleted
            // turns them off.
            this.Cursor = Cursors.WaitCursor;
            // Url here is still the page being left (null, giving empty, before the first page).
            // exWeb_DocumentCompleted overwrites currentUrl with the loaded page's address.
            currentUrl = Convert.ToString(exWeb.Url);
            toolSub_ProgressBar.Visible = true;

        }

        /// <summary>
        /// DocumentCompleted(WebBrowser)
        /// </summary>
        /// <param name="sender">イベント</param>
        /// <param name="e">Web Browser ドキュメント読込完了イベント</param>
        private void exWeb_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            // Back and forward are re-evaluated now that the history has changed.
            CheckButton();

            string url = exWeb.Url.ToString();

            // Adds the address to the history only when the change did not come from this code,
            // the box does not already show it, and no existing item equals it.
            if (!notAdd)
            {
                if (toolSub_Cmb.Text != url)
                {
                    bool same = false;

                    foreach (var item in toolSub_Cmb.Items)
                    {
                        // Every item is a string inserted by this method, so the cast holds and
                        // the comparison is an exact, case-sensitive match.
                        if (url == (string)item)
                        {
                            same = true;
                            break;
                        }
                    }

                    if (!same)
                    {
                        // The flag is raised before the insert, so any SelectedIndexChanged caused
                        // by the insert or the trim returns without navigating.
                        notAdd = true;
                        toolSub_Cmb.Items.Insert(0, url);

                        if (ConstCmbMax < toolSub_Cmb.Items.Count)
                        {
                            // New entries go in at index 0, so the item removed at index 64 is the
                            // oldest one.
                            toolSub_Cmb.Items.RemoveAt(ConstCmbMax);
                        }
                    }
                }
            }

            // An address already in the list is selected by this assignment, so the flag is up
            // here too.
            notAdd = true;
            toolSub_Cmb.Text = url;
            currentUrl = exWeb.Url.ToString();
            // currentUrl and currentTitle are what the Copy and Push events send. Between a
            // Navigating and the next DocumentCompleted, currentUrl holds the page being left and
            // currentTitle the earlier page's title.
            currentTitle = exWeb.Document.Title;
            notAdd = false;
            // Ends the busy state started in exWeb_Navigating.
            this.Cursor = Cursors.Default;
            toolSub_ProgressBar.Visible = false;
        }

        /// <summary>
        /// NodeMouseDblClick(TreeView)
        /// </summary>
        /// <param name="sender">イベント</param>
        /// <param name="e">TreeView Node Mouse Click</param>
        private void tv_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Only shortcut nodes, which have image index 2, navigate to the URL in their Tag;
            // folder nodes are ignored here.
            if (e.Node.ImageIndex == 2)
            {
                exWeb.Navigate(e.Node.Tag.ToString());
            }
        }


        /// <summary>
        /// SelectedIndexChanged(toolSub_Cmb)
        /// </summary>
        /// <param name="sender">イベント</param>
        /// <param name="e">EventArgs</param>
        private void toolSub_Cmb_SelectedIndexChanged(object sender, EventArgs e)
        {
            // notAdd is set while exWeb_DocumentCompleted changes the box, so returning here stops
            // the loaded page from being requested again.
            if (notAdd)
            {
                return;
            }

            string url = (string)toolSub_Cmb.Items[toolSub_Cmb.SelectedIndex];
            exWeb.Navigate(url);
        }

        /// <summary>
        /// KeyUp(toolSub_Cmb)
        /// </summary>
        /// <param name="sender">イベント</param>
        /// <param name="e">Key Event Args</param>
        private void toolSub_Cmb_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter opens the typed text unless it matches the current address. Before the first
            // page, Convert.ToString turns the null Url into an empty string.
            if (e.KeyData == Keys.Return && Convert.ToString(exWeb.Url) != toolSub_Cmb.Text)
            {
                exWeb.Navigate(toolSub_Cmb.Text);
            }
        }

        /// <summary>
        /// Click（toolSub_Copy）
        /// </summary>
        /// <param name="sender">イベント</param>
        /// <param name="e">eventFormBrowserCopy イベント</param>
        private void toolSub_Copy_Click(object sender, EventArgs e)
        {
            // Raised only when there is a subscriber, with the values stored by the latest
            // navigation events.
            if (this.Copy != null)
            {
                this.Copy(this, currentTitle, currentUrl);
            }
        }

        /// <summary>
        /// Click（toolSub_Push）
        /// </summary>
        /// <param name="sender">イベント</param>
        /// <param name="e">eventFormBrowserPush イベント</param>
        private void toolSub_Push_Click(object sender, EventArgs e)
        {
            if (this.Push != null)
            {
                // The snapshot is taken at click time, before the handlers run, and the new Bitmap
                // goes to them; the form keeps no reference to it.
                this.Push(this, currentTitle, currentUrl, CaptureControl(exWeb));
            }
        }

        #endregion

        #region pinvoke

        /// <summary>
        /// コントロールの内容をビットマップに取り込む（user32 PrintWindow 使用）
        /// </summary>
        /// <param name="ctrl">Control</param>
        /// <returns>Bitmap</returns>
        public Bitmap CaptureControl(Control ctrl)
        {
            // The bitmap matches the control's current size. A zero width or height makes the
            // Bitmap constructor throw.
            Bitmap bm = new Bitmap(ctrl.Width, ctrl.Height);
            Graphics g = Graphics.FromImage(bm);
            IntPtr dc = g.GetHdc();
            // PrintWindow draws the window into the bitmap through the device context obtained
            // from its Graphics; flag 0 asks for the whole window.
            PrintWindow(ctrl.Handle, dc, 0);
            // The device context is released before disposal so the drawn pixels are committed to
            // the bitmap that is returned.
            g.ReleaseHdc(dc);
            g.Dispose();
            return bm;
        }


        #endregion

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true</param>
        protected override void Dispose(bool disposing)
        {
            // components holds the three ImageLists. exWeb is not in it; after Load it is a child
            // of panelWeb and is disposed with the form's controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormBrowser));
            this.toolMain = new System.Windows.Forms.ToolStrip();
            this.toolMain_GoBack = new System.Windows.Forms.ToolStripButton();
            this.toolMain_GoForward = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolMain_Refresh = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolMain_GoHome = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolMain_Favorites = new System.Windows.Forms.ToolStripButton();
            this.toolSub_ProgressBar = new System.Windows.Forms.ToolStripProgressBar();
            this.toolSub = new System.Windows.Forms.ToolStrip();
            this.toolSub_Copy = new System.Windows.Forms.ToolStripButton();
            this.toolSub_Push = new System.Windows.Forms.ToolStripButton();
            this.toolSub_Cmb = new System.Windows.Forms.ToolStripComboBox();
            this.tv = new System.Windows.Forms.TreeView();
            this.imageListMain = new System.Windows.Forms.ImageList(this.components);
            this.splitter = new System.Windows.Forms.Splitter();
            this.imageListTv = new System.Windows.Forms.ImageList(this.components);
            this.imageListSub = new System.Windows.Forms.ImageList(this.components);
            this.panelWeb = new System.Windows.Forms.Panel();
            this.toolMain.SuspendLayout();
            this.toolSub.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolMain
            // 
            this.toolMain.AutoSize = false;
            this.toolMain.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolMain.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.toolMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolMain_GoBack,
            this.toolMain_GoForward,
            this.toolStripSeparator1,
            this.toolMain_Refresh,
            this.toolStripSeparator2,
            this.toolMain_GoHome,
            this.toolStripSeparator3,
            this.toolMain_Favorites,
            this.toolSub_ProgressBar});
            this.toolMain.Location = new System.Drawing.Point(0, 0);
            this.toolMain.Name = "toolMain";
            this.toolMain.Size = new System.Drawing.Size(1311, 34);
            this.toolMain.TabIndex = 0;
            this.toolMain.Text = "toolStrip1";
            // 
            // toolMain_GoBack
            // 
            this.toolMain_GoBack.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolMain_GoBack.Image = ((System.Drawing.Image)(resources.GetObject("toolMain_GoBack.Image")));
            this.toolMain_GoBack.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolMain_GoBack.Name = "toolMain_GoBack";
            this.toolMain_GoBack.Size = new System.Drawing.Size(36, 31);
            this.toolMain_GoBack.Text = "Back";
            this.toolMain_GoBack.Click += new System.EventHandler(this.toolMain_GoBack_Click);
            // 
            // toolMain_GoForward
            // 
            this.toolMain_GoForward.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolMain_GoForward.Image = ((System.Drawing.Image)(resources.GetObject("toolMain_GoForward.Image")));
            this.toolMain_GoForward.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolMain_GoForward.Name = "toolMain_GoForward";
            this.toolMain_GoForward.Size = new System.Drawing.Size(36, 31);
            this.toolMain_GoForward.Text = "Forward";
            this.toolMain_GoForward.Click += new System.EventHandler(this.toolMain_GoForward_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 34);
            // 
            // toolMain_Refresh
            // 
            this.toolMain_Refresh.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolMain_Refresh.Image = ((System.Drawing.Image)(resources.GetObject("toolMain_Refresh.Image")));
            this.toolMain_Refresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolMain_Refresh.Name = "toolMain_Refresh";
            this.toolMain_Refresh.Size = new System.Drawing.Size(36, 31);
            this.toolMain_Refresh.Text = "Refresh";
            this.toolMain_Refresh.Click += new System.EventHandler(this.toolMain_Refresh_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 34);
            // 
            // toolMain_GoHome
            // 
            this.toolMain_GoHome.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolMain_GoHome.Image = ((System.Drawing.Image)(resources.GetObject("toolMain_GoHome.Image")));
            this.toolMain_GoHome.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolMain_GoHome.Name = "toolMain_GoHome";
            this.toolMain_GoHome.Size = new System.Drawing.Size(36, 31);
            this.toolMain_GoHome.Text = "Home";
            this.toolMain_GoHome.Click += new System.EventHandler(this.toolMain_GoHome_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 34);
            // 
            // toolMain_Favorites
            // 
            this.toolMain_Favorites.CheckOnClick = true;
            this.toolMain_Favorites.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolMain_Favorites.Image = ((System.Drawing.Image)(resources.GetObject("toolMain_Favorites.Image")));
            this.toolMain_Favorites.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolMain_Favorites.Name = "toolMain_Favorites";
            this.toolMain_Favorites.Size = new System.Drawing.Size(36, 31);
            this.toolMain_Favorites.Text = "Favorites";
            this.toolMain_Favorites.CheckedChanged += new System.EventHandler(this.toolMain_Favorites_CheckedChanged);
            // 
            // toolSub_ProgressBar
            // 
            this.toolSub_ProgressBar.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolSub_ProgressBar.Name = "toolSub_ProgressBar";
            this.toolSub_ProgressBar.Size = new System.Drawing.Size(100, 31);
            this.toolSub_ProgressBar.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.toolSub_ProgressBar.Visible = false;
            // 
            // toolSub
            // 
            this.toolSub.AutoSize = false;
            this.toolSub.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolSub.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.toolSub.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolSub_Copy,
            this.toolSub_Push,
            this.toolSub_Cmb});
            this.toolSub.Location = new System.Drawing.Point(0, 34);
            this.toolSub.Name = "toolSub";
            this.toolSub.Size = new System.Drawing.Size(1311, 32);
            this.toolSub.TabIndex = 1;
            this.toolSub.Text = "toolStrip1";
            this.toolSub.Resize += new System.EventHandler(this.toolSub_Resize);
            // 
            // toolSub_Copy
            // 
            this.toolSub_Copy.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolSub_Copy.Image = ((System.Drawing.Image)(resources.GetObject("toolSub_Copy.Image")));
            this.toolSub_Copy.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolSub_Copy.Name = "toolSub_Copy";
            this.toolSub_Copy.Size = new System.Drawing.Size(36, 29);
            this.toolSub_Copy.Text = "Copy";
            this.toolSub_Copy.Click += new System.EventHandler(this.toolSub_Copy_Click);
            // 
            // toolSub_Push
            // 
            this.toolSub_Push.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolSub_Push.Image = ((System.Drawing.Image)(resources.GetObject("toolSub_Push.Image")));
            this.toolSub_Push.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolSub_Push.Name = "toolSub_Push";
            this.toolSub_Push.Size = new System.Drawing.Size(36, 29);
            this.toolSub_Push.Text = "Push";
            this.toolSub_Push.Click += new System.EventHandler(this.toolSub_Push_Click);
            // 
            // toolSub_Cmb
            // 
            this.toolSub_Cmb.AutoSize = false;
            this.toolSub_Cmb.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.toolSub_Cmb.Name = "toolSub_Cmb";
            this.toolSub_Cmb.Size = new System.Drawing.Size(900, 29);
            this.toolSub_Cmb.SelectedIndexChanged += new System.EventHandler(this.toolSub_Cmb_SelectedIndexChanged);
            this.toolSub_Cmb.KeyUp += new System.Windows.Forms.KeyEventHandler(this.toolSub_Cmb_KeyUp);
            // 
            // tv
            // 
            this.tv.Dock = System.Windows.Forms.DockStyle.Left;
            this.tv.Location = new System.Drawing.Point(0, 66);
            this.tv.Name = "tv";
            this.tv.Size = new System.Drawing.Size(213, 679);
            this.tv.TabIndex = 0;
            this.tv.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tv_NodeMouseDoubleClick);
            // 
            // imageListMain
            // 
            this.imageListMain.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageListMain.ImageSize = new System.Drawing.Size(32, 32);
            this.imageListMain.TransparentColor = System.Drawing.Color.Magenta;
            // 
            // splitter
            // 
            this.splitter.Location = new System.Drawing.Point(213, 66);
            this.splitter.Name = "splitter";
            this.splitter.Size = new System.Drawing.Size(6, 679);
            this.splitter.TabIndex = 3;
            this.splitter.TabStop = false;
            // 
            // imageListTv
            // 
            this.imageListTv.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageListTv.ImageSize = new System.Drawing.Size(16, 16);
            this.imageListTv.TransparentColor = System.Drawing.Color.Magenta;
            // 
            // imageListSub
            // 
            this.imageListSub.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageListSub.ImageSize = new System.Drawing.Size(32, 32);
            this.imageListSub.TransparentColor = System.Drawing.Color.Magenta;
            // 
            // panelWeb
            // 
            this.panelWeb.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelWeb.Location = new System.Drawing.Point(219, 66);
            this.panelWeb.Name = "panelWeb";
            this.panelWeb.Size = new System.Drawing.Size(1092, 679);
            this.panelWeb.TabIndex = 5;
            // 
            // FormBrowser
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1311, 745);
            this.Controls.Add(this.panelWeb);
            this.Controls.Add(this.splitter);
            this.Controls.Add(this.tv);
            this.Controls.Add(this.toolSub);
            this.Controls.Add(this.toolMain);
            this.Name = "FormBrowser";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Lordador Browser";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.FormBrowser_Load);
            this.toolMain.ResumeLayout(false);
            this.toolMain.PerformLayout();
            this.toolSub.ResumeLayout(false);
            this.toolSub.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
