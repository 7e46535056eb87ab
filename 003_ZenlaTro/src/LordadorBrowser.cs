using System.ComponentModel;

namespace ZenlaTro
{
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
