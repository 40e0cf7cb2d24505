using System;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace PDF_to_Image_Converter.Tests
{
    public class StartupTests
    {
        [Fact]
        public void Launcher_shows_the_main_window_and_its_start_up_reports_the_missing_files()
        {
            bool activated = false;
            MethodInfo main = typeof(frmMain).Assembly.GetType("App.Startup.Launcher").GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic);
            Ui.Drive(() => main.Invoke(null, null), top =>
            {
                if (!(top is frmMain))
                    return;
                if (!activated)
                {
                    // Xvfb has no window manager to activate the window, so it is done here.
                    activated = true;
                    top.BeginInvoke((Action)(() => Ui.Call(top, "OnActivated", EventArgs.Empty)));
                }
                else if (Ui.Messages.Contains(frmMain.clsMessages.sFilesMissing))
                {
                    top.Dispose();
                }
            });
            Assert.Equal(new[] { frmMain.clsMessages.sFilesMissing }, Ui.Messages);
            Assert.NotNull(frmMain.sHardwareID);
        }
    }
}
