using System;

namespace ZalbeLor
{
    /// <summary>
    /// IteｍクラスのMouseDownを扱う
    /// </summary>
    /// <param name="sender"></param>
    public delegate void eventItemMouseDown(Object sender);
}
