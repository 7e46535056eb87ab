using GalviRex;
using GalviRex.Data.LordadorData;
using GalviRex.Generic;

namespace LordadorDisplayDataLib
{
    /// <summary>
    /// Status callback; the string carries the name being processed.
    /// </summary>
    public delegate void eventDisplayProgramStatusChanged(object sender, string status);
}
