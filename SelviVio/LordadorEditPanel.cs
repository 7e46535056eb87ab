using System.Windows.Forms;
using System.Drawing;
using IxreZo;
using SelviVio.PanelForm;

using GalviRex;

namespace SelviVio
{
    public delegate void EditPanelClosed(object sender);
    public delegate void EditPanelDisplay(object sender,
        Lordador_Data.LordadorObjectType objectType, string name);

    /// <summary>
    /// Summary description for LordadorEditPanel.
    /// </summary>
    [System.Drawing.ToolboxBitmap(typeof(LordadorEditPanel), "LordadorEditPanel.bmp")]
    public class LordadorEditPanel : System.ComponentModel.Component
    {
        public event EditPanelClosed Closed;
        public event EditPanelDisplay Display;

        private Lordador_Data.LordadorObjectType lordadorObjectType;
        private Lordador_Data lordador_Data;
        private FormEditPanel formEditPanel;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Create Panel Form
        /// </summary>
        /// <param name="editLordador_data"></param>
        public void Create(Lordador_Data editLordador_data)
        {
            lordador_Data = editLordador_data;
            // A repeat Create keeps the existing form, so the new data only reaches the form after
            // it closes, ClosePanel or FormRemove.
            if (formEditPanel == null)
            {
                formEditPanel = new FormEditPanel(lordador_Data);
                formEditPanel.FormClosed += new FormClosedEventHandler(formEditPanel_FormClosed);
                formEditPanel.Display += new eventFormEditPanelDisplay(formEditPanel_Display);
            }
        }

        /// <summary>
        /// Remove form
        /// </summary>
        public void FormRemove()
        {
            // Only drops the reference without closing the form, so the old window stays open and
            // a later Create makes a second one.
            this.formEditPanel = null;
        }

        /// <summary>
        /// Show current panel
        /// </summary>
        /// <param name="ObjectType"></param>
        public void ShowPanel(Lordador_Data.LordadorObjectType ObjectType)
        {
            lordadorObjectType = ObjectType;
            // ShowPanel needs Create to have run first; otherwise formEditPanel is null and this
            // line throws.
            formEditPanel.ShowForm(lordadorObjectType);
            formEditPanel.Show();
        }

        void formEditPanel_Display(object sender, 
            Lordador_Data.LordadorObjectType objectType, string name)
        {
            if (Display != null)
            {
                Display(this, objectType, name);
            }
            // The panel closes after every display request, so handlers see it still open and it
            // is gone once they return.
            ClosePanel();
        }

        void formEditPanel_FormClosed(object sender, FormClosedEventArgs e)
        {
            // A closed form is disposed, so the next Create builds a new one.
            this.formEditPanel = null;
            if (Closed != null)
            {
                // Raised for every closing, including the one ClosePanel starts after a display
                // request.
                Closed(this);
            }
        }

 
        public void ClosePanel()
        {
            if (this.formEditPanel != null)
            {
                this.formEditPanel.Close();
                // Clearing the field lets the next Create build a new form, since Create only
                // builds one when the field is null.
                this.formEditPanel = null;
            }
        }
 
        public LordadorEditPanel()
        {
            InitializeComponent();
        }

        public LordadorEditPanel(System.ComponentModel.IContainer container)
        {
            ///
            /// Required for Windows.Forms Class Composition Designer support
            ///
            container.Add(this);
            // Registering with the container happens first so the container disposes this
            // component along with its other members.
            InitializeComponent();

        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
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
            this.components = new System.ComponentModel.Container();
        }
        #endregion
    }
}
