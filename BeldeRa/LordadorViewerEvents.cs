/*
 * Declares delegate types for viewer play notifications, which carry a name, and for stop
 * notifications.
 */
using System.Windows.Forms;

using BeldeRa;
using BeldeRa.ViewerKernel;

using GalviRex.Data;
using GalviRex.Data.ContentsData;

using LordadorDisplayDataLib;

namespace BeldeRa
{
	public delegate void eventLordadorViewerPlay(object sender, string name);
	public delegate void eventLordadorViewerStop(object sender);
}
