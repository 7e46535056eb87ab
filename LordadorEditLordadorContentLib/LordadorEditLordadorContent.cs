using System.ComponentModel;
using LordadorEditLordadorContentLib.EditForm;
using System.Drawing;
using System.Windows.Forms;

namespace LordadorEditLordadorContentLib
{
    [ToolboxBitmap(typeof(LordadorEditLordadorContent), "LordadorEditLordadorContent.bmp")]
    public class LordadorEditLordadorContent:Component
    {
        private GalviRex.Lordador_Data lordador_Data = null;
        private LordadorEditLordadorContentLib.EditForm.FormEditLordadorContent formEditLordadorContent = null;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Opens a new FormEditLordadorContent for each call and returns only after the user
        /// closes it.
        /// </summary>
        public void ShowForm(Form form, Point ShowLocation, Size ShowSize, string EditName, GalviRex.Lordador_Data Edit_Lordador_Data)
        {
            showLocation = ShowLocation;
            showSize = ShowSize;
            editName = EditName;
            lordador_Data = Edit_Lordador_Data;

            formEditLordadorContent = new LordadorEditLordadorContentLib.EditForm.FormEditLordadorContent(showLocation, showSize, editName, lordador_Data);
            // Modal, owned by form.
            formEditLordadorContent.ShowDialog(form);

            formEditLordadorContent = null;
        }
        private Point showLocation = Point.Empty;
        private Size showSize = Size.Empty;
        private string editName = string.Empty;

        public LordadorEditLordadorContent()
        {
            InitializeComponent();
        }

        public LordadorEditLordadorContent(System.ComponentModel.IContainer container)
        {
            // Required for Windows.Forms Class Composition Designer support
            container.Add(this);
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
        #endregion
    }
}
