using GalviRex;
using GalviRex.Common;
using GalviRex.Generic;
using GalviRex.Data.ProgramSchedulesData;
using GalviRex.Data.ProgramsData;
using GalviRex.Data.LordadorContentsData;
using GalviRex.Data.ContentsData;
using GalviRex.Data.LayoutsData;
using GalviRex.Static;

namespace LordadorDisplayDataLib
{
}
