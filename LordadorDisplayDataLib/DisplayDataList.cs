using GalviRex;
using GalviRex.Common;
using GalviRex.Generic;
using GalviRex.Static;

namespace LordadorDisplayDataLib
{
}
