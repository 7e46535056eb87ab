/*
 * Declares delegate types for events raised by the edit panel form.
 */
using System;
using GalviRex;

namespace SelviVio.PanelForm
{
    public delegate void eventDistributeCopyStart(Object sender);
    /// <summary>
    /// LordadorEditPanel handles this by raising its own Display, then closing the panel.
    /// </summary>
    public delegate void eventFormEditPanelDisplay(Object sender,
        Lordador_Data.LordadorObjectType objectType, string name);
}
