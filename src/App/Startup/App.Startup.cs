/*
 * Starts the Windows Forms app: enables visual styles, runs the bootstrap step when IsConfigured
 * returns true, then shows the main form until it closes.
 */
using System;
using System.Windows.Forms;
namespace App.Startup
{
static class Launcher
{
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
[STAThread]
static void Main()
{
Application.EnableVisualStyles();
if (IsConfigured())
{
// Must be called before any window exists, so it comes before Application.Run.
Application.SetCompatibleTextRenderingDefault(false);
LicenseBootstrap.Bootstrapper.efYCrVxzh6i71();
}
Application.Run(new PDF_to_Image_Converter.frmMain());
}
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static bool IsConfigured()
{
// Fixed result, so Main's bootstrap branch runs on every launch.
return true;
}
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static bool IsLegacyMode()
{
return false;
}
}
}
