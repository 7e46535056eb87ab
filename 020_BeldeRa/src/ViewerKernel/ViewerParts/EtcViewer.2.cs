namespace BeldeRa.ViewerKernel.ViewerParts
{
}
