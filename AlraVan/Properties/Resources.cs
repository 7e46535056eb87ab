using System.Drawing;

namespace AlraVan.Properties {
	/// <summary>
	/// Placeholder art: the button images are blank 32x32 bitmaps.
	/// </summary>
	internal static class Resources {
		internal static Bitmap Stop {
			get {
				return new Bitmap(32, 32);
			}
		}

		internal static Bitmap Play {
			get {
				return new Bitmap(32, 32);
			}
		}

		internal static Bitmap Power {
			get {
				return new Bitmap(32, 32);
			}
		}

		internal static Bitmap Change {
			get {
				return new Bitmap(32, 32);
			}
		}
	}
}
