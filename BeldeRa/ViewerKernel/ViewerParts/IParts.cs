/*
 * Defines the tick, visibility and removal calls that a viewer part must support.
 */
using System;

namespace BeldeRa.ViewerKernel.ViewerParts
{
    interface IParts
    {
        void Interval();
        void ViewerVisible(Boolean Mode);
        void Remove();
    }
}
