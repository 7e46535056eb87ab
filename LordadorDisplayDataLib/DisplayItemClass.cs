using GalviRex;
using GalviRex.Generic;

namespace LordadorDisplayDataLib
{
    /// <summary>
    /// 表示データのファイル種別 (LordadorAttribute の file_type)
    /// </summary>
    public enum DisplayItemClass
    {
        DisplayProgram = 20,
    }
}
