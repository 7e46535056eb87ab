/*
 * Opens a modal editing dialog for a Lordador_Data object from a designer-hostable component.
 * ShowForm copies its arguments into fields, builds a FormEditContent from them, shows it modally
 * over the caller's form and disposes it once closed, so each call gets a fresh dialog.
 */
using System.Drawing;


using System.ComponentModel;
using System.Windows.Forms;



using GalviRex;

namespace QuaraVo
{
    /// <summary>
    /// LordadorEditContent 的摘要描述。
    /// </summary>
    [System.Drawing.ToolboxBitmap(typeof(LordadorEditContent), "LordadorEditContent.bmp")]
    public class LordadorEditContent : System.ComponentModel.Component
    {
        private System.ComponentModel.IContainer components;



        #region "#       Properties      #"

        /// <summary>
        /// Holds the data passed to the most recent ShowForm call, and it stays set after the
        /// dialog closes.
        /// </summary>
        private Lordador_Data lordador_Data = null;
       

        #endregion
        

        /// <summary> 
        /// 清除任何使用中的資源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region 元件設計工具產生的程式碼
        /// <summary> 
        /// 此為設計工具支援所必須的方法 - 請勿使用程式碼編輯器修改
        /// 這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion

        public LordadorEditContent()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A null container throws before InitializeComponent runs.
        /// </summary>
        public LordadorEditContent(System.ComponentModel.IContainer container)
        {
            ///
            /// Required for Windows.Forms Class Composition Designer support
            ///
            container.Add(this);
            InitializeComponent();
		}

        /// <summary>
        /// These stay at their empty defaults until ShowForm is called.
        /// </summary>
        Point showLocation = Point.Empty;
        Size showSize = Size.Empty;
        string editName = string.Empty;

        /// <summary>
        /// Non-null only while a ShowForm call is in progress.
        /// </summary>
        EditForm.FormEditContent formEditContent = null;

        public void ShowForm(Form form, Point ShowLocation, Size ShowSize, string EditName, Lordador_Data Edit_Lordador_Data)
        {
            this.showLocation = ShowLocation;
            this.showSize = ShowSize;
            this.editName = EditName;
            this.lordador_Data = Edit_Lordador_Data;

            formEditContent = new EditForm.FormEditContent(this.showLocation,this.showSize,this.editName,lordador_Data);

            // Blocks until the user closes the dialog, so the disposal below never runs while it
            // is open.
            formEditContent.ShowDialog(form);

            // Disposes the modal window once it has closed and drops the field's reference.
            formEditContent.Dispose();
            formEditContent = null;
        }

    }
}
