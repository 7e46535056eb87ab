namespace ZalbeLor
{
    using System.Windows.Forms;

    /// <summary>
    /// 一週間表
    /// </summary>
    public partial class LordadorWeekTable : UserControl
    {
        #region Component Designer generated code

        /// <summary>
        /// 必要なデザイナの変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// 一週間の表表示のパネル
        /// </summary>
        private Panel panel;
        #region Dispose method

        /// <summary>
        /// 使用されているリソースに後処理を実行します。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion Dispose method

        #region InitializeComponent method

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.panel = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // panel
            // 
            this.panel.AllowDrop = true;
            this.panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel.Location = new System.Drawing.Point(0, 0);
            this.panel.Name = "panel";
            this.panel.Size = new System.Drawing.Size(150, 150);
            this.panel.TabIndex = 0;
            this.panel.DragDrop += new System.Windows.Forms.DragEventHandler(this.panel_DragDrop);
            this.panel.DragEnter += new System.Windows.Forms.DragEventHandler(this.panel_DragEnter);
            this.panel.SizeChanged += new System.EventHandler(this.panel_SizeChanged);
            // 
            // LordadorWeekTable
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.panel);
            this.Name = "LordadorWeekTable";
            this.ResumeLayout(false);

        }
        #endregion InitializeComponent method

        #endregion Component Designer generated code
    }
}
