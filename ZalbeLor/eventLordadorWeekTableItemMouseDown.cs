using System;

namespace ZalbeLor
{
    /// <summary>
    /// LordadorWeekTableクラスのマウスボタン　項目変更
    /// </summary>
    /// <param name="sender"></param>
    public delegate void eventLordadorWeekTableItemMouseDown(Object sender);
}
