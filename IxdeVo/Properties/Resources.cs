namespace IxdeVo.Properties
{
    using System.IO;

    /// <summary>
    /// Placeholder sounds: both are the same short silent wave (Resources/Silent.wav), embedded as
    /// "IxdeVo.Resources.Silent.wav".
    /// </summary>
    internal static class Resources
    {
        private static Stream Silent()
        {
            return typeof(Resources).Assembly.GetManifestResourceStream("IxdeVo.Resources.Silent.wav");
        }

        internal static Stream LordadorStartUp
        {
            get { return Silent(); }
        }

        internal static Stream Display
        {
            get { return Silent(); }
        }
    }
}
