using GalviRex;
using GalviRex.Common;
using GalviRex.Generic;
using GalviRex.Data.ProgramScheduleData;
using GalviRex.Data.ProgramsData;
using GalviRex.Data.LordadorContentsData;
using GalviRex.Data.ContentsData;
using GalviRex.Data.LayoutsData;
using GalviRex.Data.LordadorData;
using GalviRex.Static;

namespace LordadorDisplayDataLib
{
    /// <summary>
    /// Raised with the name being processed. DisplayWeekSchedule forwards it in Distribution mode.
    /// </summary>
    public delegate void eventDisplayProgramScheduleStatusChanged(object sender, string status);
}
