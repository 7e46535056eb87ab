using System.Windows.Forms;

namespace BeldeRa.ViewerKernel.ViewerParts
{
}
