using PDF_to_Image_Converter;

namespace LicenseBootstrap
{
    /// <summary>
    /// Licence start-up, run by the launcher before the first window.
    /// </summary>
    internal static class Bootstrapper
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void efYCrVxzh6i71()
        {
            // The web service verifies the registration against this machine's hardware ID.
            frmMain.sHardwareID = frmMain.GetHardwareId();
        }
    }
}
