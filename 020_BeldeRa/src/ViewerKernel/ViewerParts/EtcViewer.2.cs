namespace BeldeRa.ViewerKernel.ViewerParts
{
    /// <summary>
    /// Raised by the etc viewer when its display time runs out.
    /// </summary>
    public delegate void eventEtcViewerTimeUp(object sender);
}
