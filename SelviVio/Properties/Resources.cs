using System.Drawing;

namespace SelviVio.Properties
{
	/// <summary>
	/// Placeholder art: the six object-type icons of the edit panel are blank 32x32 bitmaps.
	/// The panel's buttons show text only, so nothing else changes.
	/// </summary>
	internal static class Resources
	{
		internal static Bitmap Content { get { return new Bitmap(32, 32); } }
		internal static Bitmap Layout { get { return new Bitmap(32, 32); } }
		internal static Bitmap LordadorContent { get { return new Bitmap(32, 32); } }
		internal static Bitmap Program { get { return new Bitmap(32, 32); } }
		internal static Bitmap ProgramSchedule { get { return new Bitmap(32, 32); } }
		// The week schedule icon
		internal static Bitmap Schedule { get { return new Bitmap(32, 32); } }
	}
}
