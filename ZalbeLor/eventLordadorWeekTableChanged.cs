using System;


namespace ZalbeLor
{
    /// <summary>
    /// ItemsをForm側に知らせるイベント
    /// </summary>
    /// <param name="sender"></param>
    public delegate void eventLordadorWeekTableChanged(Object sender);
}
