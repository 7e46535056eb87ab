using System.Drawing;

namespace ZenlaTro.Properties
{
    /// <summary>
    /// Placeholder art: the browser's button and tree images are blank bitmaps of the sizes the
    /// image lists use (32x32 for the tool buttons, 16x16 for the favorites tree).
    /// </summary>
    internal static class Resources
    {
        internal static Bitmap GoBack { get { return new Bitmap(32, 32); } }
        internal static Bitmap GoForward { get { return new Bitmap(32, 32); } }
        internal static Bitmap Refresh { get { return new Bitmap(32, 32); } }
        internal static Bitmap GoHome { get { return new Bitmap(32, 32); } }
        internal static Bitmap Favorites { get { return new Bitmap(32, 32); } }
        internal static Bitmap Push { get { return new Bitmap(32, 32); } }
        internal static Bitmap Copy { get { return new Bitmap(32, 32); } }
        internal static Bitmap FolderClosed { get { return new Bitmap(16, 16); } }
        internal static Bitmap FolderOpen { get { return new Bitmap(16, 16); } }
        internal static Bitmap Html { get { return new Bitmap(16, 16); } }
    }
}
