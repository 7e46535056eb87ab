using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ZenlaTro.BrowserForm;
using GalviRex;

namespace ZenlaTro
{
    [ToolboxBitmap(typeof(LordadorBrowser), "LordadorBrowser.bmp")]
    public partial class LordadorBrowser:Component
    {
        
        #region eventos
        /// <summary>
        /// Evento al pulsar el boton Push (o atajo correspondiente)
        /// </summary>
        public event eventLordadorBrowserPush Push;
        /// <summary>
        /// Evento al pulsar el boton Copy (o atajo Correspondiente)
        /// </summary>
        public event eventLordadorBrowserCopy Copy;
        /// <summary>
        /// Evento al cerar el comdybrowser
        /// </summary>
        public event eventLordadorBrowserClosed Closed;        
        #endregion

        #region variables privadas
        /// <summary>
        /// Formulario principal donde esta el browser
        /// </summary>
        private FormBrowser formBrowser;

        private IContainer components;
        #endregion

        #region funciones miembro publicas
        /// <summary>
        /// Mostrar el formulario de este componente
        /// </summary>
        public void ShowForm(IWin32Window owner, Lordador_Data lordador_Data, FormBrowser.BrowserMode browserMode)
        {
            if (formBrowser == null)
            {
                formBrowser = new FormBrowser(lordador_Data, browserMode);
                formBrowser.FormClosed += new FormClosedEventHandler(formBrowser_FormClosed);
                formBrowser.Copy += new eventFormBrowserCopy(formBrowser_Copy);
                formBrowser.Push += new eventFormBrowserPush(formBrowser_Push);

            }
            formBrowser.Show(owner);
        }

        private void formBrowser_Copy(object sender, string title, string url)
        {
            if (Copy != null) Copy(sender, title, url);
        }

        private void formBrowser_Push(object sender, string title, string url, Bitmap bitmap)
        {
            if (Push != null) Push(sender, title, url, bitmap);
        }

        private void formBrowser_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (Closed != null) Closed(this);
            formBrowser = null;
        }

        /// <summary>
        /// Hacer oculto el formulario
        /// </summary>
        public void Hide()
        {
            if (formBrowser != null) formBrowser.Hide();
        }
        /// <summary>
        /// Cerrar la ventana y destruir el formulario
        /// </summary>
        public void Close()
        {
            if (formBrowser != null)
            {
                // Closing runs formBrowser_FormClosed, which clears the field.
                FormBrowser form = formBrowser;
                form.Close();
                form.Dispose();
                formBrowser = null;
            }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
        }

    }
}
