/*
 * Builds a window with a TreeView that lists the named objects of a Lordador_Data store: week
 * schedules, program schedules, programs, content sets, layouts and contents. Each group is a root
 * node with nested entries under it. The constructor uses the object type to choose which groups
 * to build. Each Make...Data method reads one collection into a list of LordadorTreeData, and its
 * Make...Node method copies that list into tree nodes in the same order. Because node positions
 * match list positions, the Edit menu handler turns a selected node's Level and Index back into a
 * list entry and raises TreeDoubleClick with that entry's type and name. The strip at the top is a
 * drag handle for moving the window.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GalviRex;
using GalviRex.Data;
using GalviRex.Generic;
using System.Drawing;
// C# does not find nested namespaces through "using GalviRex.Data;", so the data namespaces the
// code names (WeekScheduleData.WeekSchedule ...) are aliased here.
using WeekScheduleData = GalviRex.Data.WeekScheduleData;
using ProgramSchedulesData = GalviRex.Data.ProgramSchedulesData;
using ProgramsData = GalviRex.Data.ProgramsData;
using LordadorContentsData = GalviRex.Data.LordadorContentsData;
using LayoutsData = GalviRex.Data.LayoutsData;
using ContentsData = GalviRex.Data.ContentsData;

namespace LordadorTreeViewLib
{
    #region eventFormTreeDoubleClick

    /// <summary>
    /// FormTree独自のイベントを定義します
    /// </summary>
    public delegate void eventFormTreeDoubleClick(object sender, Lordador_Data.LordadorObjectType objectType, string name);

    #endregion

    /// <summary>
    /// ツリーを表示するフォームです。
    /// </summary>
    public class FormTree : Form
    {
        #region TreeView用で使用するツリーの分類用データクラス

        /// <summary>
        /// TreeView用で使用するツリーの分類用データクラス
        /// </summary>
        class LordadorTreeData
        {
            /// <summary>
            /// 名前
            /// </summary>
            private string _name;
            /// <summary>
            /// 表示項目
            /// </summary>
            private Lordador_Data.LordadorObjectType _objectType;
            /// <summary>
            /// ツールチップ
            /// </summary>
            private string _tooltip;

            #region 名前

            /// <summary>
            /// 名前を取得または設定します。
            /// </summary>
            public string Name
            {
                // Plain field access with no checks, so a name can be null or empty; the node
                // builders pass it to Nodes.Add as the caption.
                get { return _name; }
                set { _name = value; }
            }

            #endregion

            #region 表示項目

            /// <summary>
            /// 表示項目を取得または設定します。
            /// </summary>
            public Lordador_Data.LordadorObjectType ObjectType
            {
                // Records what kind of object the Name refers to, and the Edit handler reports
                // this type when the entry is chosen. A child's type describes the child, so a
                // week schedule's rows are labelled ProgramSchedule.
                get { return _objectType; }
                set { _objectType = value; }
            }

            #endregion

            #region ツールチップ

            /// <summary>
            /// ツールチップを取得または設定します。
            /// </summary>
            public string ToolTip
            {
                // Holds extra text such as a week value, a time range or a duration. The week and
                // program-schedule node builders append it to the caption after a space; the other
                // builders ignore it.
                get { return _tooltip; }
                set { _tooltip = value; }
            }

            #endregion

            /// <summary>
            /// Child entries of this entry, kept in insertion order. Depth depends on the tree: up
            /// to three levels under a program schedule or content set, and up to four under a
            /// program.
            /// </summary>
            private List<LordadorTreeData> _nodes = new List<LordadorTreeData>();

            #region ツリー情報

            /// <summary>
            /// ツリー情報を返します。
            /// </summary>
            public List<LordadorTreeData> Nodes
            {
                get { return _nodes; }
            }

            #endregion


            #region Add(LordadorTreeData lordadorTreeData)

            /// <summary>
            /// Appends without checking for duplicates, so the same name can appear twice. The Edit
            /// handler indexes by position, not by name.
            /// </summary>
            public void Add(LordadorTreeData lordadorTreeData)
            {
                _nodes.Add(lordadorTreeData);
            }

            #endregion

            #region LordadorTreeData(string name)

            /// <summary>
            /// The three values are stored as given; children are added later through Add.
            /// </summary>
            public LordadorTreeData(string name, Lordador_Data.LordadorObjectType objectType, string toolTip)
            {
                _name = name;
                _objectType = objectType;
                _tooltip = toolTip;
            }

            #endregion

        }

        #endregion

        #region 条件コンパイル定数定義

        #region WeekSchedule

        /// <summary>
        /// Key of the week schedule root node. The Edit handler compares the root's Name with this
        /// constant to pick weekScheduleTreeData.
        /// </summary>
        private const string ConstWeekSchedule = "WeekSchedule";

        #endregion

        #region ProgramSchedule

        /// <summary>
        /// Root key for the program schedule group; a child's Name stays empty, because children
        /// are added without a key.
        /// </summary>
        private const string ConstProgramSchedule = "ProgramSchedule";

        #endregion

        #region Program

        /// <summary>
        /// Root key for the program group. The Edit handler's four-level branch matches it.
        /// </summary>
        private const string ConstProgram = "Program";

        #endregion

        #region LordadorContent

        /// <summary>
        /// Root key for the content set group, which is built three levels deep.
        /// </summary>
        private const string ConstLordadorContent = "LordadorContent";

        #endregion

        #region Layout

        /// <summary>
        /// Root key for the flat layout group.
        /// </summary>
        private const string ConstLayout = "Layout";

        #endregion

        #region Content

        /// <summary>
        /// Root key for the flat content group. The context menu tells roots from children by
        /// whether Name is empty, so these constants must be non-empty.
        /// </summary>
        private const string ConstContent = "Content";

        #endregion

        #endregion

        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Docked at the top and used only as a drag handle; its mouse handlers move the whole
        /// form.
        /// </summary>
        private System.Windows.Forms.Panel panelTop;
        /// <summary>
        /// Fills the area below the panel. NodeMouseClick and MouseDown keep its SelectedNode in
        /// step with the pointer for the context menu.
        /// </summary>
        private System.Windows.Forms.TreeView treeView;
        /// <summary>
        /// Attached to treeView only in Edit mode, in the constructor. Its Opening handler decides
        /// per node whether it shows.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        /// <summary>
        /// The single menu item. Its Click handler turns the captured node into a name and type and
        /// raises TreeDoubleClick.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem contextMenuStrip_Edit;

        /// <summary>
        /// マウスダウンイベントで使用する
        /// </summary>
        private Point mouseDownPoint = Point.Empty;
        /// <summary>
        /// 時間割情報
        /// </summary>
        private List<LordadorTreeData> weekScheduleTreeData = new List<LordadorTreeData>();
        /// <summary>
        /// 番組表情報
        /// </summary>
        private List<LordadorTreeData> programSchdeuleTreeData = new List<LordadorTreeData>();
        /// <summary>
        /// 番組情報
        /// </summary>
        private List<LordadorTreeData> programTreeData = new List<LordadorTreeData>();
        /// <summary>
        /// コンデコンテンツ情報
        /// </summary>
        private List<LordadorTreeData> lordadorContentTreeData = new List<LordadorTreeData>();
        /// <summary>
        /// レイアウト情報
        /// </summary>
        private List<LordadorTreeData> layoutTreeData = new List<LordadorTreeData>();
        /// <summary>
        /// コンテンツ情報
        /// </summary>
        private List<LordadorTreeData> contentTreeData = new List<LordadorTreeData>();
        /// <summary>
        /// Source of every collection the Make methods read, and of the colors, renderer and
        /// localized captions set in the constructor.
        /// </summary>
        private Lordador_Data lordador_Data;
        /// <summary>
        /// Read once in the constructor to decide whether the context menu is attached to the tree.
        /// </summary>
        private LordadorTreeView.ShowMode _mode;
        /// <summary>
        /// Read by RefreshTree to choose which groups are built.
        /// </summary>
        private Lordador_Data.LordadorObjectType _objectType;
        /// <summary>
        /// 時間割
        /// </summary>
        private string textWeekSchedule;
        /// <summary>
        /// 番組表
        /// </summary>
        private string textProgramSchedule;
        /// <summary>
        /// 番組
        /// </summary>
        private string textProgram;
        /// <summary>
        /// コンデコンテンツ
        /// </summary>
        private string textLordadorContent;
        /// <summary>
        /// レイアウト
        /// </summary>
        private string textLayout;
        /// <summary>
        /// コンテンツ
        /// </summary>
        private string textContent;

        #region 時間割ツリー情報作成

        /// <summary>
        /// 時間割ツリーデータを作成します。
        /// </summary>
        private void MakeWeekScheduleData()
        {
            // Each name in the week schedule index becomes a top-level entry. Inquire(name) yields
            // that schedule's rows, and each row becomes a child that carries the row's week value
            // as its tooltip.
            DataCollections<WeekScheduleData.WeekSchedule> items =
                lordador_Data.WeekScheduleData;

            LordadorTreeData lordadorTreeData;
            ContentCollections<WeekScheduleData.WeekSchedule> weekClumn;
            LordadorTreeData lordadorTreeData2;
            foreach (GalviRex.Common.IndexFile.NameStatus nameStatus in items.NameStatusList)
            {
                // Top-level entries get no tooltip, so their captions are the bare name.
                lordadorTreeData = new LordadorTreeData(nameStatus.Name, Lordador_Data.LordadorObjectType.WeekSchedule, string.Empty);
                // Appending in NameStatusList order sets the position that the node builder and
                // the Edit handler both rely on.
                weekScheduleTreeData.Add(lordadorTreeData);

                // Returns the rows stored under this name; each row's Name is shown under the
                // schedule.
                weekClumn = items.Inquire(nameStatus.Name);
                foreach (WeekScheduleData.WeekSchedule weekData in weekClumn.ContentList)
                {
                    // The row's Week value is turned into text here and later shown after the name
                    // in the caption.
                    lordadorTreeData2 = new LordadorTreeData(weekData.Name, Lordador_Data.LordadorObjectType.ProgramSchedule,
                        weekData.Week.ToString());

                    // A row becomes a second-level entry under its schedule.
                    lordadorTreeData.Add(lordadorTreeData2);
                }
            }

            //  ツリーの作成
            MakeWeekScheduleNode();
        }

        /// <summary>
        /// 時間割ツリーノードを作成します。
        /// </summary>
        private void MakeWeekScheduleNode()
        {
            // treeView.Nodes[key] looks up a root by its key and returns null when none exists, as
            // on the first build.
            TreeNode wsNode = treeView.Nodes[ConstWeekSchedule];
            if (wsNode != null)
            {
                //  時間割のツリーノードをクリアする。
                wsNode.Nodes.Clear();
            }

            //  ツリービューの作成
            TreeNode treeNode = treeView.Nodes.Add(ConstWeekSchedule, textWeekSchedule);
            // Holds the current schedule node while its rows are added beneath it.
            TreeNode treeNode2;
            foreach (LordadorTreeData lordadorTreeData in weekScheduleTreeData)
            {
                // Schedule nodes are added in list order, so a node's Index equals its position in
                // weekScheduleTreeData.
                treeNode2 = treeNode.Nodes.Add(lordadorTreeData.Name);
                foreach (LordadorTreeData lordadorTreeData2 in lordadorTreeData.Nodes)
                {
                    // The caption is the name, a space and the week text. The Edit handler takes
                    // the name from the data list, so this combined caption never reaches the
                    // event.
                    treeNode2.Nodes.Add(lordadorTreeData2.Name + " " + lordadorTreeData2.ToolTip);
                }
            }
        }

        #endregion

        #region Dispose アプリケーションで使用されているすべてのデザーインを解除します。

        /// <summary>
        /// アプリケーションで使用されているすべてのデザーインを解除します。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The context menu strip was created with components as its container, so disposing
            // components also disposes the menu.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // The base Form disposes its controls and window handle.
            base.Dispose(disposing);
        }

        #endregion

        #region InitializeComponent() このメソッドの内容をコード エディターで変更しないでください。

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。
        /// このメソッドの内容をコード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panelTop = new System.Windows.Forms.Panel();
            this.treeView = new System.Windows.Forms.TreeView();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.contextMenuStrip_Edit = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelTop
            // 
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(518, 25);
            this.panelTop.TabIndex = 0;
            this.panelTop.MouseLeave += new System.EventHandler(this.panelTop_MouseLeave);
            this.panelTop.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelTop_MouseDown);
            this.panelTop.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelTop_MouseMove);
            this.panelTop.MouseEnter += new System.EventHandler(this.panelTop_MouseEnter);
            // 
            // treeView
            // 
            this.treeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeView.Location = new System.Drawing.Point(0, 25);
            this.treeView.Name = "treeView";
            this.treeView.ShowNodeToolTips = true;
            this.treeView.Size = new System.Drawing.Size(518, 441);
            this.treeView.TabIndex = 1;
            this.treeView.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeView_NodeMouseClick);
            this.treeView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.treeView_MouseDown);
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.contextMenuStrip_Edit});
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.Size = new System.Drawing.Size(114, 30);
            this.contextMenuStrip.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip_Opening);
            // 
            // contextMenuStrip_Edit
            // 
            this.contextMenuStrip_Edit.Name = "contextMenuStrip_Edit";
            this.contextMenuStrip_Edit.Size = new System.Drawing.Size(113, 26);
            this.contextMenuStrip_Edit.Text = "Edit";
            this.contextMenuStrip_Edit.Click += new System.EventHandler(this.contextMenuStrip_Edit_Click);
            // 
            // FormTree
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(11F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(518, 466);
            this.ControlBox = false;
            this.Controls.Add(this.treeView);
            this.Controls.Add(this.panelTop);
            this.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.Name = "FormTree";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.contextMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        #region 番組表ツリー情報作成

        /// <summary>
        /// 番組表ツリーデータを作成します。
        /// </summary>
        private void MakeProgramScheduleData()
        {
            // Builds three levels. Each program schedule gets its slots, typed Program with a
            // start–end time range, and each slot gets the entries of the program it names.
            DataCollections<ProgramSchedulesData.ProgramSchedule> items = lordador_Data.ProgramScheduleData;

            LordadorTreeData lordadorTreeData;
            ContentCollections<ProgramSchedulesData.ProgramSchedule> programScheduleClumn;
            // st holds the slot's time range text; the hour and minute strings are its padded
            // parts.
            string st;
            string hourst;
            string minutest;
            string hourend;
            string minuteend;
            LordadorTreeData lordadorTreeData2;
            DataCollections<ProgramsData.Program> programData;
            ContentCollections<ProgramsData.Program> programClumn;
            LordadorTreeData lordadorTreeData3;
            // NameStatusList order decides the positions of the top-level entries and therefore of
            // the nodes.
            foreach (GalviRex.Common.IndexFile.NameStatus nameStatus in items.NameStatusList)
            {
                lordadorTreeData = new LordadorTreeData(nameStatus.Name, Lordador_Data.LordadorObjectType.ProgramSchedule, string.Empty);
                programSchdeuleTreeData.Add(lordadorTreeData);

                // A schedule's rows are its slots; each has a Name, a Start and a Time.
                programScheduleClumn = items.Inquire(nameStatus.Name);
                foreach (ProgramSchedulesData.ProgramSchedule programScheduleData in programScheduleClumn.ContentList)
                {
                    //  計算用変数
                    int valueTime = programScheduleData.Start / 60;
                    // Start and Time are split as minute counts. For example, Start 545 and Time
                    // 90 give 09:05, and the end 635 gives 10:35. Hours do not wrap, so Start 1380
                    // with Time 120 ends at 25:00.
                    hourst = valueTime.ToString("00");
                    valueTime = programScheduleData.Start % 60;
                    minutest = valueTime.ToString("00");
                    valueTime = (programScheduleData.Start + programScheduleData.Time) / 60;
                    hourend = valueTime.ToString("00");
                    valueTime = (programScheduleData.Start + programScheduleData.Time) % 60;
                    minuteend = valueTime.ToString("00");

                    // With the numbers above this yields "09:05 - 10:35", stored as the slot's
                    // tooltip and shown after its name.
                    st = hourst + ":" + minutest + " - " + hourend + ":" + minuteend;

                    // The slot's Name is labelled Program, which is the type the Edit handler
                    // reports for a second-level node in this tree.
                    lordadorTreeData2 = new LordadorTreeData(programScheduleData.Name, Lordador_Data.LordadorObjectType.Program, st);

                    lordadorTreeData.Add(lordadorTreeData2);

                    //  該当する番組表にの番組名を番組表情報に格納する
                    programData = lordador_Data.ProgramData;
                    // The slot's Name is looked up as a program name, and that program's rows
                    // become third-level entries typed LordadorContent. MakeProgramScheduleNode
                    // displays only two levels, so this third level exists in the data alone.
                    programClumn = programData.Inquire(programScheduleData.Name);
                    foreach (ProgramsData.Program item in programClumn.ContentList)
                    {
                        lordadorTreeData3 = new LordadorTreeData(item.Name, Lordador_Data.LordadorObjectType.LordadorContent, string.Empty);

                        lordadorTreeData2.Add(lordadorTreeData3);
                    }
                }
            }

            //  ツリーの作成
            MakeProgramScheduleNode();
        }

        /// <summary>
        /// 番組表ツリーノードを作成します。
        /// </summary>
        private void MakeProgramScheduleNode()
        {
            //  番組表ツリーデータをクリアする
            TreeNode tsNode = treeView.Nodes[ConstProgramSchedule];
            // On the first build no root has this key, so there is nothing to clear.
            if (tsNode != null)
            {
                tsNode.Nodes.Clear();
            }

            //  番組表ツリーノードの作成
            TreeNode treeNode = treeView.Nodes.Add(ConstProgramSchedule, textProgramSchedule);
            TreeNode treeNode2;
            // Schedules are walked in list order, keeping node Index equal to list position.
            foreach (LordadorTreeData lordadorTreeData in programSchdeuleTreeData)
            {
                // Schedule nodes carry no key, so their Name is empty and the context menu accepts
                // them.
                treeNode2 = treeNode.Nodes.Add(lordadorTreeData.Name);

                foreach (LordadorTreeData lordadorTreeData2 in lordadorTreeData.Nodes)
                {
                    // The slot caption is the slot's name followed by its time range, for example
                    // "News 09:05 - 10:35".
                    treeNode2.Nodes.Add(lordadorTreeData2.Name + " " + lordadorTreeData2.ToolTip);
                }
            }
        }

        #endregion

        #region レイアウトツリー情報作成

        /// <summary>
        /// レイアウトツリー情報を作成します。
        /// </summary>
        private void MakeLayoutData()
        {
            // Layouts are flat: one entry per indexed name and no children. For this reason the
            // Edit handler treats every node in this group as level 1.
            DataCollections<LayoutsData.Layout> items =
                lordador_Data.LayoutData;

            LordadorTreeData lordadorTreeData;
            foreach (GalviRex.Common.IndexFile.NameStatus nameStatus in items.NameStatusList)
            {
                // Each entry gets an empty tooltip and no children.
                lordadorTreeData = new LordadorTreeData(nameStatus.Name, Lordador_Data.LordadorObjectType.Layout, string.Empty);
                layoutTreeData.Add(lordadorTreeData);
            }

            //  ツリーの作成
            MakeLayoutNode();
        }

        /// <summary>
        /// レイアウトツリーノードを作成します。
        /// </summary>
        private void MakeLayoutNode()
        {
            // On the first build the lookup returns null.
            TreeNode lNode = treeView.Nodes[ConstLayout];
            if (lNode != null)
            {
                //  レイアウトのツリーノードをクリアする。
                lNode.Nodes.Clear();
            }

            //  ツリービューの作成
            TreeNode treeNode = treeView.Nodes.Add(ConstLayout, textLayout);
            // Adding in list order keeps node Index equal to position in layoutTreeData.
            foreach (LordadorTreeData lordadorTreeData in layoutTreeData)
            {
                treeNode.Nodes.Add(lordadorTreeData.Name);
            }
        }
        #endregion

        #region コンデコンテンツツリー情報作成

        /// <summary>
        /// コンデコンテンツツリー情報を作成します。
        /// </summary>
        private void MakeLordadorContentData()
        {
            // Builds content set → layout → contents. The first row's LayoutName stands for the
            // whole set. If it is empty, the set gets no children. Otherwise one layout child is
            // added, holding every row's ContentsName.
            DataCollections<LordadorContentsData.LordadorContent> items =
                lordador_Data.LordadorContentData;

            LordadorTreeData lordadorTreeData;
            ContentCollections<LordadorContentsData.LordadorContent> lordadorContentColumn;
            LordadorTreeData lordadorTreeData2;
            LordadorTreeData lordadorTreeData3;

            // Sets are added in index order, which fixes the positions that the Edit handler uses.
            foreach (GalviRex.Common.IndexFile.NameStatus nameStatus in items.NameStatusList)
            {
                lordadorTreeData = new LordadorTreeData(nameStatus.Name, Lordador_Data.LordadorObjectType.LordadorContent, string.Empty);
                lordadorContentTreeData.Add(lordadorTreeData);

                lordadorContentColumn = items.Inquire(nameStatus.Name);

                // ContentList[0] is read, so each indexed set is expected to have at least one
                // row.
                if (lordadorContentColumn.ContentList[0].LayoutName != string.Empty)
                {
                    // Only one layout child is created per set, named by the first row.
                    lordadorTreeData2 = new LordadorTreeData(lordadorContentColumn.ContentList[0].LayoutName, Lordador_Data.LordadorObjectType.Layout, string.Empty);

                    lordadorTreeData.Add(lordadorTreeData2);

                    // Every row, including the first, adds its ContentsName under that one layout.
                    foreach (LordadorContentsData.LordadorContent item in lordadorContentColumn.ContentList)
                    {
                        lordadorTreeData3 = new LordadorTreeData(item.ContentsName, Lordador_Data.LordadorObjectType.Content, string.Empty);

                        lordadorTreeData2.Add(lordadorTreeData3);
                    }
                }
            }

            //  ツリーの作成
            MakeLordadorContentNode();
        }

        /// <summary>
        /// コンデコンテンツツリーノードを作成します。
        /// </summary>
        private void MakeLordadorContentNode()
        {
            // On the first build the lookup returns null.
            TreeNode ccNode = treeView.Nodes[ConstLordadorContent];
            if (ccNode != null)
            {
                //  コンデコンテンツのツリーノードをクリアする。
                ccNode.Nodes.Clear();
            }

            //  ツリービューの作成
            TreeNode treeNode = treeView.Nodes.Add(ConstLordadorContent, textLordadorContent);
            TreeNode treeNode2;
            TreeNode treeNode3;
            // Three nested loops mirror the three data levels, so a node's Index at each level
            // matches the list position the Edit handler reads.
            foreach (LordadorTreeData lordadorTreeData in lordadorContentTreeData)
            {
                treeNode2 = treeNode.Nodes.Add(lordadorTreeData.Name);
                foreach (LordadorTreeData lordadorTreeData2 in lordadorTreeData.Nodes)
                {
                    // The layout node sits at Level 2, and its contents appear at Level 3.
                    treeNode3 = treeNode2.Nodes.Add(lordadorTreeData2.Name);
                    foreach (LordadorTreeData lordadorTreeData3 in lordadorTreeData2.Nodes)
                    {
                        treeNode3.Nodes.Add(lordadorTreeData3.Name);
                    }
                }
            }
        }
        #endregion

        #region コンテンツツリー情報作成

        /// <summary>
        /// コンテンツツリー情報を作成します。
        /// </summary>
        private void MakeContentData()
        {
            // Contents are flat, like layouts: one entry per indexed name, typed Content.
            DataCollections<ContentsData.Content> items =
                lordador_Data.ContentData;

            LordadorTreeData lordadorTreeData;
            foreach (GalviRex.Common.IndexFile.NameStatus nameStatus in items.NameStatusList)
            {
                // Each entry gets an empty tooltip and no children.
                lordadorTreeData = new LordadorTreeData(nameStatus.Name, Lordador_Data.LordadorObjectType.Content, string.Empty);
                contentTreeData.Add(lordadorTreeData);
            }

            //  ツリーの作成
            MakeContentNode();
        }

        /// <summary>
        /// コンテンツツリーノードを作成します。
        /// </summary>
        private void MakeContentNode()
        {
            // On the first build the lookup returns null.
            TreeNode cNode = treeView.Nodes[ConstContent];
            if (cNode != null)
            {
                //  コンテンツのツリーノードをクリアする。
                cNode.Nodes.Clear();
            }

            //  ツリービューの作成
            TreeNode treeNode = treeView.Nodes.Add(ConstContent, textContent);
            // Adding in list order keeps node Index equal to position in contentTreeData.
            foreach (LordadorTreeData lordadorTreeData in contentTreeData)
            {
                treeNode.Nodes.Add(lordadorTreeData.Name);
            }
        }
        #endregion

        #region イベントの定義

        /// <summary>
        /// ツリーでダブルクリックされると発生します。
        /// </summary>
        public event eventFormTreeDoubleClick TreeDoubleClick;

        #endregion

        #region FormTreeコンストラクタ

        /// <summary>
        /// FormTreeの新しいインスタンスを初期化します。
        /// </summary>
        /// <param name="mode">表示するモードを指定します。</param>
        /// <param name="objectType">表示するツリーの種類を指定します。</param>
        public FormTree(Lordador_Data lordador_data, LordadorTreeView.ShowMode mode, Lordador_Data.LordadorObjectType objectType)
        {
            // The arguments are stored before anything else, because RefreshTree and the mode
            // check below read them.
            lordador_Data = lordador_data;
            _mode = mode;
            _objectType = objectType;

            // Creates panelTop, treeView and the menu, so it must run before the colors, renderer
            // and tree are set on them.
            InitializeComponent();

            // The panel and the tree share the data's face color.
            panelTop.BackColor = lordador_Data.LordadorColor.FaceColor;
            treeView.BackColor = lordador_Data.LordadorColor.FaceColor;

            // The menu is drawn with the data's renderer color table instead of the default look.
            ToolStripProfessionalRenderer tspr = new ToolStripProfessionalRenderer(lordador_Data.LordadorColor.LordadorRenderer);
            contextMenuStrip.Renderer = tspr;

            // The Edit item's text is replaced with the string that RmString returns for the given
            // key.
            contextMenuStrip_Edit.Text = lordador_Data.RmString("strEdit");

            #region ツリー名

            // The root captions must be set before RefreshTree, because each Make...Node passes
            // them to Nodes.Add as the root text.
            textWeekSchedule = lordador_Data.RmString("strWeekScheduleName");
            textProgramSchedule = lordador_Data.RmString("strProgramScheduleName");
            textProgram = lordador_Data.RmString("strProgramName");
            textLordadorContent = lordador_Data.RmString("strLordadorContentName");
            textLayout = lordador_Data.RmString("strLayoutName");
            textContent = lordador_Data.RmString("strContentName");

            #endregion

            //  ツリーの作成
            RefreshTree();
            //  コンテキストメニューストリップの設定
            if (_mode == LordadorTreeView.ShowMode.Edit)
            {
                // Only Edit mode attaches the menu. In List mode there is no right-click menu, and
                // TreeDoubleClick, raised only from the Edit item, cannot occur.
                treeView.ContextMenuStrip = contextMenuStrip;
            }
        }

        #endregion

        #region RefreshTree ツリーの更新

        /// <summary>
        /// ツリーの更新を行います。
        /// </summary>
        private void RefreshTree()
        {
            #region 更新するツリーの指定

            // Builds one group, or all six for Normal. Each root is appended, so the order of the
            // calls is the order the roots appear in the view.
            switch (_objectType)
            {
                case Lordador_Data.LordadorObjectType.Content:
                    {
                        //  コンテンツツリー更新
                        MakeContentData();
                    }
                    break;

                case Lordador_Data.LordadorObjectType.Layout:
                    {
                        //  レイアウトツリー更新
                        MakeLayoutData();
                    }
                    break;

                case Lordador_Data.LordadorObjectType.LordadorContent:
                    {
                        //  コンデコンテンツツリー更新
                        MakeLordadorContentData();
                    }
                    break;

                case Lordador_Data.LordadorObjectType.Program:
                    {
                        //  番組ツリー更新
                        MakeProgramData();
                    }
                    break;

                case Lordador_Data.LordadorObjectType.ProgramSchedule:
                    {
                        //  番組表ツリー更新
                        MakeProgramScheduleData();
                    }
                    break;

                case Lordador_Data.LordadorObjectType.WeekSchedule:
                    {
                        //  時間割ツリー更新
                        MakeWeekScheduleData();
                    }
                    break;

                // Normal builds every group: week schedules, program schedules, programs, content
                // sets, layouts, then contents.
                case Lordador_Data.LordadorObjectType.Normal:
                    {
                        //  時間割ツリー更新
                        MakeWeekScheduleData();
                        //  番組表ツリー更新
                        MakeProgramScheduleData();
                        //  番組ツリー更新
                        MakeProgramData();
                        //  コンデコンテンツツリー更新
                        MakeLordadorContentData();
                        //  レイアウトツリー更新
                        MakeLayoutData();
                        //  コンテンツツリー更新
                        MakeContentData();
                    }
                    break;

                // Any other value builds nothing and leaves the tree empty.
                default:
                    break;

            }
            #endregion

        }
        #endregion

        #region MakeToolTip メソッド

        /// <summary>
        /// 表示するだけ作ります。
        /// </summary>
        private string MakeToolTip(List<LordadorTreeData> dataList)
        {
            // Joins up to five names with CRLF. One name is returned alone, and an empty list
            // gives an empty string. With more than five, a blank line is appended: seven names
            // give the first five on five lines followed by "\r\n\r\n".
            string st = string.Empty;

            if (dataList.Count == 1)
            {
                st = dataList[0].Name;
            }
            else
            {
                // i counts names taken, so the loop can stop at five.
                int i = 0;
                foreach (LordadorTreeData lordadorTreeData in dataList)
                {
                    i++;
                    // st is empty only before the first name is taken, so the separator goes
                    // between names rather than in front.
                    if (st == string.Empty)
                    {
                        st = lordadorTreeData.Name;
                    }
                    else
                    {
                        st = st + "\r\n" + lordadorTreeData.Name;
                    }

                    // Stops once five names have been joined; the rest of the list is not read.
                    if (5 <= i)
                    {
                        break;
                    }
                }
                // The count is checked against the whole list, so the blank-line tail appears only
                // when names were left out.
                if (5 < dataList.Count)
                {
                    st = st + "\r\n\r\n";
                }
            }

            return st;
        }

        #endregion

        /// <summary>
        /// ツリーの要素がクリックされたときに発生します。
        /// </summary>
        private void treeView_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Selects the clicked node for either button, because the context menu's Opening
            // handler works from SelectedNode.
            treeView.SelectedNode = e.Node;
        }

        /// <summary>
        /// Under Mono the context menu opens on the right button's press, before NodeMouseClick:
        /// the node under the pointer is selected on the press too, so that the menu edits it.
        /// </summary>
        private void treeView_MouseDown(object sender, MouseEventArgs e)
        {
            // GetNodeAt returns null over empty space; the selection is then left as it was, and
            // Opening decides from the old selection.
            TreeNode node = treeView.GetNodeAt(e.Location);
            if (e.Button == MouseButtons.Right && node != null) treeView.SelectedNode = node;
        }

        /// <summary>
        /// The node captured when the menu opened; the Edit handler reads this rather than
        /// SelectedNode. It is null after a cancelled opening.
        /// </summary>
        private TreeNode clickNode;

        /// <summary>
        /// Shows the menu only for nodes below a root, because roots carry a key and children do
        /// not.
        /// </summary>
        private void contextMenuStrip_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            //  ルートノード⇒キー名あり（メニューを表示しない）
            //  子ノード⇒キー名なし
            if (treeView.SelectedNode == null || treeView.SelectedNode.Name != string.Empty)
            {
                // Clearing it keeps a node from an earlier opening from being used later.
                clickNode = null;
                e.Cancel = true;
            }
            else
            {
                // Remembered so that Edit acts on the node the menu was opened for.
                clickNode = treeView.SelectedNode;
            }
        }

        private void contextMenuStrip_Edit_Click(object sender, EventArgs e)
        {
            // A null value means the menu was cancelled, so nothing is raised.
            if (clickNode != null)
            {
                TreeNode selectTreeNode = clickNode;
                TreeNode parentTreeNode = selectTreeNode.Parent;
                TreeNode oyaTreeNode = selectTreeNode;

                // Climbs parents until reaching the root, whose Name selects the data list. For a
                // Level 2 node this takes two steps.
                while (parentTreeNode != null)
                {
                    oyaTreeNode = parentTreeNode;
                    parentTreeNode = oyaTreeNode.Parent;
                }


                // These defaults are raised unchanged if no branch below assigns them.
                Lordador_Data.LordadorObjectType objectType = Lordador_Data.LordadorObjectType.Normal;
                string name = string.Empty;

                #region 入力されたツリールートをチェックして、名前を取得する

                // Each branch indexes its list by the node's Index and its ancestors' Index
                // values. This works only because the node builders add nodes in list order and
                // add nothing else at those levels.
                switch (oyaTreeNode.Name)
                {
                    case ConstWeekSchedule:
                        {
                            //  時間割ツリーの場合
                            switch (selectTreeNode.Level)
                            {
                                // A Level 1 node is a direct child of the root, so its Index is
                                // its position in weekScheduleTreeData.
                                case 1:
                                    {
                                        //  入力値：Level1番号
                                        //  出力値：時間割名
                                        name = weekScheduleTreeData[selectTreeNode.Index].Name;
                                        objectType = weekScheduleTreeData[selectTreeNode.Index].ObjectType;
                                    }
                                    break;
                                // For example, the second row under the third schedule reads
                                // weekScheduleTreeData[2].Nodes[1]: the parent's Index picks the
                                // schedule and the node's own Index picks the row.
                                case 2:
                                    {
                                        //  入力値：Level1番号 + Level2番号
                                        //  出力値：番組表名
                                        name =
                                            weekScheduleTreeData[selectTreeNode.Parent.Index].Nodes[selectTreeNode.Index].Name;
                                        objectType =
                                            weekScheduleTreeData[selectTreeNode.Parent.Index].Nodes[selectTreeNode.Index].ObjectType;
                                    }
                                    break;
                            }
                        }
                        break;

                    case ConstProgramSchedule:
                        {
                            //  番組表ツリーの場合
                            switch (selectTreeNode.Level)
                            {
                                // Program schedule names come from programSchdeuleTreeData at the
                                // same position.
                                case 1:
                                    {
                                        //  入力値：Level1番号
                                        //  出力値：番組表名
                                        name = programSchdeuleTreeData[selectTreeNode.Index].Name;
                                        objectType = programSchdeuleTreeData[selectTreeNode.Index].ObjectType;
                                    }
                                    break;

                                // A slot is found by its schedule's Index and its own. The name
                                // returned is the slot's name without the time range shown in the
                                // caption.
                                case 2:
                                    {
                                        //  入力値：Level1番号 + Level2番号
                                        //  出力値：番組名
                                        name =
                                            programSchdeuleTreeData[selectTreeNode.Parent.Index]
                                            .Nodes[selectTreeNode.Index]
                                            .Name;
                                        objectType =
                                            programSchdeuleTreeData[selectTreeNode.Parent.Index]
                                            .Nodes[selectTreeNode.Index]
                                            .ObjectType;
                                    }
                                    break;
                            }
                        }
                        break;

                    case ConstProgram:
                        {
                            //  番組ツリーの場合
                            switch (selectTreeNode.Level)
                            {
                                // Level 1 maps to the program at the same position in
                                // programTreeData.
                                case 1:
                                    {
                                        //  入力値：Level1番号
                                        //  出力値：番組名
                                        name = programTreeData[selectTreeNode.Index].Name;
                                        objectType = programTreeData[selectTreeNode.Index].ObjectType;
                                    }
                                    break;

                                // Program rows are typed LordadorContent in MakeProgramData, and
                                // that type is what is raised here.
                                case 2:
                                    {
                                        //  入力値：Level1番号 + Level2番号
                                        //  出力値：コンデコンテンツ名
                                        name =
                                            programTreeData[selectTreeNode.Parent.Index]
                                            .Nodes[selectTreeNode.Index]
                                            .Name;
                                        objectType =
                                            programTreeData[selectTreeNode.Parent.Index]
                                            .Nodes[selectTreeNode.Index]
                                            .ObjectType;
                                    }
                                    break;
                                // Three indexes, from the grandparent down, reach the layout entry
                                // under a program row.
                                case 3:
                                    {
                                        //  入力値：Level1番号 + Level2番号 + Level3番号
                                        //  出力値：レイアウト名
                                        name =
                                            programTreeData[selectTreeNode.Parent.Parent.Index]
                                            .Nodes[selectTreeNode.Parent.Index]
                                            .Nodes[selectTreeNode.Index]
                                            .Name;
                                        objectType =
                                            programTreeData[selectTreeNode.Parent.Parent.Index]
                                            .Nodes[selectTreeNode.Parent.Index]
                                            .Nodes[selectTreeNode.Index]
                                            .ObjectType;
                                    }
                                    break;
                                // Four indexes, from the great-grandparent down. For example, path
                                // 0/1/0/2 reads programTreeData[0].Nodes[1].Nodes[0].Nodes[2], a
                                // content under the layout of the second row of the first program.
                                case 4:
                                    {
                                        //  入力値：Level1番号 + Level2番号 + Level3番号 + Level4番号
                                        //  出力値：コンテンツ名
                                        name =
                                            programTreeData[selectTreeNode.Parent.Parent.Parent.Index]
                                            .Nodes[selectTreeNode.Parent.Parent.Index]
                                            .Nodes[selectTreeNode.Parent.Index]
                                            .Nodes[selectTreeNode.Index]
                                            .Name;
                                        objectType =
                                            programTreeData[selectTreeNode.Parent.Parent.Parent.Index]
                                            .Nodes[selectTreeNode.Parent.Parent.Index]
                                            .Nodes[selectTreeNode.Parent.Index]
                                            .Nodes[selectTreeNode.Index]
                                            .ObjectType;
                                    }
                                    break;
                            }
                        }
                        break;

                    case ConstLordadorContent:
                        {
                            //  コンデコンテンツツリーの場合
                            switch (selectTreeNode.Level)
                            {
                                // Level 1 maps to the content set at the same position in
                                // lordadorContentTreeData.
                                case 1:
                                    {
                                        //  入力値：Level1番号
                                        //  出力値：コンデコンテンツ名
                                        name = lordadorContentTreeData[selectTreeNode.Index].Name;
                                        objectType = lordadorContentTreeData[selectTreeNode.Index].ObjectType;
                                    }
                                    break;

                                // Level 2 is the single layout child, so the node's Index is 0
                                // whenever this branch is reached.
                                case 2:
                                    {
                                        //  入力値：Level1番号 + Level2番号
                                        //  出力値：レイアウト名
                                        name =
                                            lordadorContentTreeData[selectTreeNode.Parent.Index]
                                            .Nodes[selectTreeNode.Index]
                                            .Name;
                                        objectType =
                                            lordadorContentTreeData[selectTreeNode.Parent.Index]
                                            .Nodes[selectTreeNode.Index]
                                            .ObjectType;
                                    }
                                    break;
                                // Level 3 reaches a content name under that layout.
                                case 3:
                                    {
                                        //  入力値：Level1番号 + Level2番号 + Level3番号
                                        //  出力値：コンテンツ名
                                        name =
                                            lordadorContentTreeData[selectTreeNode.Parent.Parent.Index]
                                            .Nodes[selectTreeNode.Parent.Index]
                                            .Nodes[selectTreeNode.Index]
                                            .Name;
                                        objectType =
                                            lordadorContentTreeData[selectTreeNode.Parent.Parent.Index]
                                            .Nodes[selectTreeNode.Parent.Index]
                                            .Nodes[selectTreeNode.Index]
                                            .ObjectType;
                                    }
                                    break;
                            }
                        }
                        break;

                    // This group has only one level, so the Level is not checked and only the
                    // node's own Index is used.
                    case ConstLayout:
                        {
                            //  レイアウトツリーの場合
                            //  入力値：Level1番号
                            //  出力値：レイアウト名
                            name = layoutTreeData[selectTreeNode.Index].Name;
                            objectType = layoutTreeData[selectTreeNode.Index].ObjectType;
                        }
                        break;

                    // Flat as well; the node's Index is its position in contentTreeData.
                    case ConstContent:
                        {
                            //  入力値：Level1番号
                            //  出力値：コンテンツ名
                            name = contentTreeData[selectTreeNode.Index].Name;
                            objectType = contentTreeData[selectTreeNode.Index].ObjectType;
                        }
                        break;
                }
                #endregion

                //  選択されたツリーの名前と種類を渡す。
                if (TreeDoubleClick != null)
                {
                    // Raised with this form as sender. LordadorTreeView forwards it to its own
                    // TreeDoubleClick subscribers unchanged.
                    TreeDoubleClick(this, objectType, name);
                }
            }
        }

        /// <summary>
        /// Pressing the left button on the strip starts a drag.
        /// </summary>
        private void panelTop_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Stored in panel coordinates, which serve as the grab point for the drag.
                mouseDownPoint = new Point(e.X, e.Y);
            }
        }

        /// <summary>
        /// Moves the window while the left button is held.
        /// </summary>
        private void panelTop_MouseMove(object sender, MouseEventArgs e)
        {
            // Moves without the button held are ignored.
            if (e.Button == MouseButtons.Left)
            {
                // The form moves by the pointer's offset from the grab point: pressed at (10,5)
                // and moved to (14,8), it shifts by (4,3). The panel moves with the form, so the
                // pointer returns to the same panel point and the next move starts from a zero
                // offset.
                this.Left += e.X - mouseDownPoint.X;
                this.Top += e.Y - mouseDownPoint.Y;
            }
        }

        private void panelTop_MouseEnter(object sender, EventArgs e)
        {
            // The move cursor marks the strip as draggable.
            panelTop.Cursor = Cursors.SizeAll;
        }

        private void panelTop_MouseLeave(object sender, EventArgs e)
        {
            // The cursor is restored when the pointer leaves the strip.
            panelTop.Cursor = Cursors.Default;
        }

        #region 番組ツリー情報作成

        /// <summary>
        /// 番組ツリーデータを作成します。
        /// </summary>
        private void MakeProgramData()
        {
            // Builds four levels: each program, its entries typed LordadorContent with a duration,
            // the layout of each entry's content set, and that set's contents.
            DataCollections<ProgramsData.Program> items =
                lordador_Data.ProgramData;

            LordadorTreeData lordadorTreeData;
            ContentCollections<ProgramsData.Program> programClumn;
            int hour;
            int minute;
            int second;
            string st;
            LordadorTreeData lordadorTreeData2;
            DataCollections<LordadorContentsData.LordadorContent> lordadorContentData;
            ContentCollections<LordadorContentsData.LordadorContent> lordadorContentClumn;
            LordadorTreeData lordadorTreeData3;
            LordadorTreeData lordadorTreeData4;

            // Programs are added in index order, and those positions are what the Edit handler's
            // Level 1 reads.
            foreach (GalviRex.Common.IndexFile.NameStatus nameStatus in items.NameStatusList)
            {
                lordadorTreeData = new LordadorTreeData(nameStatus.Name, Lordador_Data.LordadorObjectType.Program, string.Empty);
                programTreeData.Add(lordadorTreeData);

                // A program's rows are its entries; each has a Name and a Time.
                programClumn = items.Inquire(nameStatus.Name);

                foreach (ProgramsData.Program program in programClumn.ContentList)
                {
                    //  計算用変数
                    int valueTime = program.Time / 3600;
                    // Time is split as a count of seconds. For example, 3725 gives 1 hour, (3725 %
                    // 3600) / 60 = 2 minutes and 3725 % 60 = 5 seconds. Hours do not wrap at 24.
                    hour = valueTime;
                    valueTime = (program.Time % 3600) / 60;
                    minute = valueTime;
                    valueTime = program.Time % 60;
                    second = valueTime;

                    // With the numbers above the text is "01:02:05".
                    st = hour.ToString("00") + ":" + minute.ToString("00") + ":" + second.ToString("00");

                    // This duration is stored as the tooltip, but MakeProgramNode shows only Name,
                    // so it does not appear in the tree.
                    lordadorTreeData2 = new LordadorTreeData(program.Name, Lordador_Data.LordadorObjectType.LordadorContent, st);
                    lordadorTreeData.Add(lordadorTreeData2);

                    //  該当する番組のコンデコンテンツ名（レイアウト名）を取得する
                    lordadorContentData = lordador_Data.LordadorContentData;
                    // The entry's Name is looked up as a content set name. As in
                    // MakeLordadorContentData, only the first entry's LayoutName decides whether the
                    // layout and content levels follow.
                    lordadorContentClumn = lordadorContentData.Inquire(program.Name);

                    if (lordadorContentClumn.ContentList[0].LayoutName != string.Empty)
                    {
                        // Typed Layout, the type the Edit handler raises for a Level 3 node in
                        // this tree.
                        lordadorTreeData3 = new LordadorTreeData(lordadorContentClumn.ContentList[0].LayoutName, Lordador_Data.LordadorObjectType.Layout, string.Empty);
                        lordadorTreeData2.Add(lordadorTreeData3);

                        foreach (LordadorContentsData.LordadorContent contentName in lordadorContentClumn.ContentList)
                        {
                            // Typed Content, raised for Level 4 nodes.
                            lordadorTreeData4 = new LordadorTreeData(contentName.ContentsName, Lordador_Data.LordadorObjectType.Content, string.Empty);
                            lordadorTreeData3.Add(lordadorTreeData4);
                        }
                    }
                }
            }

            //  ツリーの作成
            MakeProgramNode();
        }

        /// <summary>
        /// 番組ツリーノードを作成します。
        /// </summary>
        private void MakeProgramNode()
        {
            // On the first build no root has this key, so the lookup returns null and nothing is
            // cleared.
            System.Windows.Forms.TreeNode pNode = treeView.Nodes[ConstProgram];
            if (pNode != null)
            {
                //  番組のツリーノードをクリアする。
                pNode.Nodes.Clear();
            }

            TreeNode treeNode = treeView.Nodes.Add(ConstProgram, textProgram);
            TreeNode treeNode2;
            TreeNode treeNode3;
            TreeNode treeNode4;

            // Four nested loops mirror the four data levels, so each node's Index matches the list
            // position the Edit handler reads.
            foreach (LordadorTreeData lordadorTreeData in programTreeData)
            {
                treeNode2 = treeNode.Nodes.Add(lordadorTreeData.Name);

                foreach (LordadorTreeData lordadorTreeData2 in lordadorTreeData.Nodes)
                {
                    // Program rows are captioned by name only, without their duration.
                    treeNode3 = treeNode2.Nodes.Add(lordadorTreeData2.Name);

                    foreach (LordadorTreeData lordadorTreeData3 in lordadorTreeData2.Nodes)
                    {
                        treeNode4 = treeNode3.Nodes.Add(lordadorTreeData3.Name);

                        foreach (LordadorTreeData lordadorTreeData4 in lordadorTreeData3.Nodes)
                        {
                            treeNode4.Nodes.Add(lordadorTreeData4.Name);
                        }
                    }
                }
            }
        }

        #endregion

    }
}
