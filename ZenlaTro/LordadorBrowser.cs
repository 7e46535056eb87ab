using System.ComponentModel;
using System.Drawing;

namespace ZenlaTro
{
    /// <summary>
    /// Push: the page's title, its address and a picture of it.
    /// </summary>
    public delegate void eventLordadorBrowserPush(object sender, string title, string url, Bitmap bitmap);
    /// <summary>
    /// Copy: the page's title and its address.
    /// </summary>
    public delegate void eventLordadorBrowserCopy(object sender, string title, string url);
    /// <summary>
    /// The browser window was closed.
    /// </summary>
    public delegate void eventLordadorBrowserClosed(object sender);

    public partial class LordadorBrowser : Component
    {
        public LordadorBrowser()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Adding to the container lets the designer's container dispose this component with its
        /// owner.
        /// </summary>
        public LordadorBrowser(IContainer container)
        {
            container.Add(this);

            InitializeComponent();
        }
    }
}
