using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GalviRex;
using GalviRex.Data;
using GalviRex.Generic;

namespace LordadorTreeViewLib
{
    #region eventLordadorTreeViewDoubleClick

    /// <summary>
    /// LordadorTreeView独自のイベントを定義します。
    /// </summary>
    public delegate void eventLordadorTreeViewDoubleClick(object sender, Lordador_Data.LordadorObjectType objectType, string name);

    #endregion

    /// <summary>
    /// ツリーを表示するコンポーネントです。
    /// </summary>

    [ToolboxBitmap(typeof(LordadorTreeView), "LordadorTreeView.bmp")]
    public class LordadorTreeView : Component
    {
        /// <summary>
        /// ソフトウェア部品の標準コンテナ。
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// デザイナサポートに必要なメソッドです。
        /// このメソッドの内容をコード エディタで変更しないでください。
        /// </summary>
        #region コンポーネント デザイナで生成されたコード
        private void InitializeComponent()
        {
        }
        #endregion

        /// <summary>
        /// Created on the first ShowForm call and kept until CloseForm, so one component owns at
        /// most one tree window.
        /// </summary>
        private FormTree formTree;

        /// <summary>
        /// デザイナに表示する形式を定義します。
        /// </summary>
        public enum ShowMode
        {
            List,
            Edit
        }

        #region イベントの定義

        /// <summary>
        /// ツリーでダブルクリックされると発生します。
        /// </summary>
        public event eventLordadorTreeViewDoubleClick TreeDoubleClick;

        #endregion

        #region ShowForm

        /// <summary>
        /// ツリーを表示します。
        /// </summary>
        /// <param name="mode">表示モードを指定します。</param>
        /// <param name="objectType">表示するツリーの種類を指定します。</param>
        /// <param name="owner">表示するオーナを指定します。</param>

        public void ShowForm(
            Lordador_Data lordador_data,
            ShowMode mode,
            Lordador_Data.LordadorObjectType objectType,
            IWin32Window owner,
            Point location,
            Size size)
        {
            // An existing window is reused as it is: on later calls lordador_data, mode and
            // objectType are ignored, and only location, size and owner take effect. Call
            // CloseForm first to rebuild the window with new arguments.
            if (formTree == null)
            {
                formTree = new FormTree(lordador_data, mode, objectType);

                //  [DoubleClick]イベントの取り込み
                formTree.TreeDoubleClick += new eventFormTreeDoubleClick(formTree_TreeDoubleClick);
            }

            formTree.Location = location;

            // Passing Size.Empty keeps the window's current size.
            if (size != Size.Empty)
            {
                formTree.Size = size;
            }

            formTree.Show(owner);
        }


        /// <summary>
        /// 表示されているツリーで、ダブクリックされたときに発生します。
        /// </summary>
        /// <param name="objectType">ダブルクリックされたツリーの種類が格納されています。</param>
        /// <param name="name">ダブルクリックされたオブジェクトの名前が格納されています。</param>

        void formTree_TreeDoubleClick(object sender, Lordador_Data.LordadorObjectType objectType, string name)
        {
            //  イベントを呼び出す
            if (TreeDoubleClick != null)
            {
                // Forwards FormTree's event, which that form raises from its Edit context menu
                // item, not from a double click.
                TreeDoubleClick(sender, objectType, name);
            }
        }

        #endregion

        #region CloseForm

        /// <summary>
        /// ツリーを閉じます。
        /// </summary>
        public void CloseForm()
        {
            if (formTree != null)
            {
                // The form is disposed and the field reset so the next ShowForm builds a fresh
                // window; when no window is open this does nothing.
                formTree.Close();
                formTree.Dispose();
                formTree = null;
            }
        }

        #endregion


        #region LordadorTreeViewコンストラクタ

        /// <summary>
        /// LordadorTreeViewの新しいインスタンスを初期化し、指定したコンテナーに追加します。
        /// </summary>
        /// <param name="container">LordadorTreeViewを格納しているコンテナ。</param>
        public LordadorTreeView(IContainer container)
        {
            ///
            /// Windows.Forms クラス コンポジション デザイナ サポートに必要です。
            ///
            container.Add(this);
            InitializeComponent();
        }

        public LordadorTreeView()
        {
            InitializeComponent();
        }

        #endregion

        #region Dispose(bool disposing)

        /// <summary>
        /// 使用されているリソースに後処理を実行します。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
                CloseForm();
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        #endregion
    }
}
