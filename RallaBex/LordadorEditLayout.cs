/*
 * Places a component in the designer that opens a modal layout-editing dialog for a Lordador_Data
 * object. ShowForm saves the location, size, name and data in fields, builds a FormEditLayout from
 * them and shows it over the owner form. When the dialog closes, ShowForm disposes it and clears
 * the reference.
 */
using System.ComponentModel;
using RallaBex.EditForm;
using System.Drawing;
using System.Windows.Forms;

namespace RallaBex
{
    [ToolboxBitmap(typeof(LordadorEditLayout), "LordadorEditLayout.bmp")]
    public class LordadorEditLayout:Component
    {
        private GalviRex.Lordador_Data lordador_Data = null;
        private RallaBex.EditForm.FormEditLayout formEditLayout = null;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// This call blocks until the user closes the dialog, because ShowDialog is modal.
        /// </summary>
        public void ShowForm(Form form, Point ShowLocation, Size ShowSize, string EditName, GalviRex.Lordador_Data Edit_Lordador_Data)
        {
            showLocation = ShowLocation;
            showSize = ShowSize;
            editName = EditName;
            lordador_Data = Edit_Lordador_Data;

            formEditLayout = new RallaBex.EditForm.FormEditLayout(showLocation, showSize, editName, lordador_Data);
            formEditLayout.ShowDialog(form);
            // A form shown with ShowDialog is hidden, not disposed, when it closes, so it must be
            // disposed here.
            formEditLayout.Dispose();

             formEditLayout = null;
        }
        private Point showLocation = Point.Empty;
        private Size showSize = Size.Empty;
        private string editName = string.Empty;

        public LordadorEditLayout()
        {
            InitializeComponent();
        }

        public LordadorEditLayout(System.ComponentModel.IContainer container)
        {
            // Required for Windows.Forms Class Composition Designer support
            container.Add(this);
            // Adding this to the container lets the container dispose this component.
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
