using GalviRex;
using GalviRex.Common;
using GalviRex.Generic;
using GalviRex.Static;

namespace LordadorDisplayDataLib
{
    /// <summary>
    /// Status callback; the string carries the name being processed.
    /// </summary>
    public delegate void eventDisplayDataListStatusChanged(object sender, string status);
}
