/*
 * Handles main-form events: opening the registration form, and keeping the DPI text box equal to
 * ZoomBase times the track bar value.
 */
using System;
using System.Windows.Forms;

namespace PDF_to_Image_Converter
{
	public partial class frmMain : Form
	{
		//Form events
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnActivateMenuClick(object sender, System.EventArgs e)
		{
            // Each click creates and shows a new non-modal window.
            frmRegister frmRegister = new frmRegister();
            frmRegister.Show();
		}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnLayoutChanged(object e, System.Windows.Forms.LayoutEventArgs o)
		{
			// Every layout pass re-syncs the DPI text.
			OnDpiTrackBarChanged(this, System.EventArgs.Empty);
		}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnDpiTrackBarChanged(object sender, System.EventArgs e)
		{
			// Writes only on a difference; if ZoomBase were 10 and the value 15, the text becomes
			// "150".
			if ((ZoomBase * DpiTrackBar.Value).ToString() != DpiTextBox.Text) {
				DpiTextBox.Text = (ZoomBase * DpiTrackBar.Value).ToString();
			}
		}
	}

}
