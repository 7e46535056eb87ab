using System.Windows.Forms;

namespace BeldeRa.ViewerKernel.ViewerParts
{
	/// <summary>
	/// Web part events: time up, manual change, and errors with a message.
	/// </summary>
	public delegate void eventWebViewerTimeUp(object sender);
	public delegate void eventWebManualChange(object sender);
	public delegate void eventWebException(object sender,string message);
}
