using System.Drawing;

namespace GalviRex.Properties
{
	/// <summary>
	/// Placeholder art: the message box icons are blank 48x48 images.
	/// </summary>
	internal static class Resources
	{
		internal static Bitmap Information { get { return new Bitmap(48, 48); } }
		internal static Bitmap Question { get { return new Bitmap(48, 48); } }
		internal static Bitmap Warning { get { return new Bitmap(48, 48); } }
		internal static Bitmap Error { get { return new Bitmap(48, 48); } }
	}
}
