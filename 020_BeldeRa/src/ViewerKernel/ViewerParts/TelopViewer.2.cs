namespace BeldeRa.ViewerKernel.ViewerParts
{
    /// <summary>
    /// Raised by the telop viewer when its display time runs out.
    /// </summary>
    public delegate void eventTelopViewerTimeUp(object sender);
}
