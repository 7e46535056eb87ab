/*
 * Declares callback signatures for timetable and item changes, an item's right-press screen
 * location, and edit mode switches.
 */
using System.Drawing;

namespace WelriZo
{
    public delegate void eventLordadorTimeTableItemChanged(object sender);
    public delegate void eventItemChanged(object sender);
    public delegate void eventItemMouseDown(object sender, Point location);
    public delegate void eventItemEditMode(object sender, bool mode);
}
