using System;

namespace BeldeRa.ViewerKernel.ViewerParts
{
    /// <summary>
    /// Every viewer part gets the tick, can be shown or hidden, and removes its own controls.
    /// </summary>
    interface IParts
    {
        void Interval();
        void ViewerVisible(Boolean Mode);
        void Remove();
    }

    /// <summary>
    /// Shared event signatures for the parts' time up, manual change and error events.
    /// </summary>
    public delegate void eventPartsTimeUp(object sender);
    public delegate void eventPartsManualChange(object sender);
    public delegate void eventPartsException(object sender, string message);
}
