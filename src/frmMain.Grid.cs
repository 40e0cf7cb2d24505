/*
 * Handles clicks and cursor changes on the main form's file grid, closes the progress forms when
 * their background work completes, and switches the form's controls between the idle and ready
 * states. Clicks and mouse-downs both find the column by its name, so the hand cursor shows over
 * exactly the cells a click would open with Process.Start. GetHardwareId reads a value from WMI,
 * keeps only its letters and digits, and tries a second WMI source and then a fixed string if
 * nothing usable comes back.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Management;
using System.Windows.Forms;
using System.ComponentModel;

namespace PDF_to_Image_Converter
{
	public partial class frmMain : Form
	{
		/// <summary>
		/// Unchecking and rechecking the selected output option raises CheckedChanged twice, so
		/// that option's handling runs again against the new multi-page setting.
		/// </summary>
		private void OnMultiPageTiffOptionChanged(object sender, EventArgs e)
		{
			if (this.BesideSourceOption.Checked)
			{
				this.BesideSourceOption.Checked = false;
				this.BesideSourceOption.Checked = true;
			}

			if (this.ChosenFolderOption.Checked)
			{
				this.ChosenFolderOption.Checked = false;
				this.ChosenFolderOption.Checked = true;
			}
		}

		private void OnFileGridCellClick(object sender, DataGridViewCellEventArgs e)
		{
			// A RowIndex of -1 is the header row, which has no file cells to open.
			if (e.RowIndex < 0)
			{
				return;
			}

			// The current cell address is used rather than the event's indexes; X is the column
			// and Y is the row.
			Point p = this.FileGrid.CurrentCellAddress;
			string t = this.FileGrid.Columns[p.X].Name;
			if (t == StringTable.StringLookup.GetString(4428))
			{
				Process.Start(Convert.ToString(this.FileGrid.Rows[p.Y].Cells[StringTable.StringLookup.GetString(862)].Value));
				return;
			}

			if (t == StringTable.StringLookup.GetString(4406))
			{
				DataGridViewRow row = this.FileGrid.Rows[p.Y];
				// Only a row whose status cell equals the converted message opens anything, and
				// then only when its output cell holds a non-empty value.
				if (frmMain.clsMessages.sPDFConverted == Convert.ToString(row.Cells[StringTable.StringLookup.GetString(880)].Value))
				{
					object g = row.Cells[StringTable.StringLookup.GetString(4238)].Value;
					if (g != null && !string.IsNullOrEmpty(Convert.ToString(g)))
					{
						Process.Start(Convert.ToString(g));
					}
				}
			}
		}

		private void OnFileGridCellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
		{
			// Header-row presses leave the cursor unchanged.
			if (e.RowIndex < 0)
			{
				return;
			}

			string t = this.FileGrid.Columns[e.ColumnIndex].Name;
			if (t == StringTable.StringLookup.GetString(4428))
			{
				// Each cursor assignment is guarded so the cursor is set only when it differs from
				// the current one.
				if (Cursors.Hand != Cursor.Current)
				{
					Cursor.Current = Cursors.Hand;
				}
				return;
			}

			if (t == StringTable.StringLookup.GetString(4406))
			{
				DataGridViewRow row = this.FileGrid.Rows[e.RowIndex];
				if (frmMain.clsMessages.sPDFConverted == Convert.ToString(row.Cells[StringTable.StringLookup.GetString(880)].Value))
				{
					object g = row.Cells[StringTable.StringLookup.GetString(4238)].Value;
					if (g != null && !string.IsNullOrEmpty(Convert.ToString(g)) && Cursors.Hand != Cursor.Current)
					{
						Cursor.Current = Cursors.Hand;
					}
				}
				return;
			}

			// Any other column returns the cursor to the default arrow.
			if (Cursors.Default != Cursor.Current)
			{
				Cursor.Current = Cursors.Default;
			}
		}

		private void OnLoadProgressCompleted(object e, RunWorkerCompletedEventArgs o)
		{
			// Close and Dispose each have their own try, so a failing Close still lets Dispose
			// run.
			try
			{
				this.objfrmLoadProgress.Close();
			}
			catch (Exception)
			{
			}

			try
			{
				this.objfrmLoadProgress.Dispose();
			}
			catch (Exception)
			{
			}
		}

		private void OnConversionProgressCompleted(object e, RunWorkerCompletedEventArgs o)
		{
			try
			{
				this.objfrmProgressConversion.Close();
			}
			catch (Exception)
			{
			}

			try
			{
				this.objfrmProgressConversion.Dispose();
			}
			catch (Exception)
			{
			}
		}

		internal static string GetHardwareId()
		{
			// The result starts as this prefix, so a later comparison with the prefix shows
			// whether any characters were appended.
			string str2 = StringTable.StringLookup.GetString(4698);
			try
			{
				// The system drive root is trimmed of the looked-up characters before it is joined
				// between the two path pieces below.
				string drive = Path.GetPathRoot(Environment.SystemDirectory).TrimEnd(StringTable.StringLookup.GetString(4260).ToCharArray());
				ManagementObject managementObject = new ManagementObject(string.Concat(StringTable.StringLookup.GetString(4716), drive, StringTable.StringLookup.GetString(4504)));
				managementObject.Get();
				string input = Convert.ToString(managementObject[StringTable.StringLookup.GetString(4776)]);
				if (!string.IsNullOrEmpty(input))
				{
					input = input.Trim();
				}

				if (!string.IsNullOrEmpty(input))
				{
					input = input.ToUpper();
					// At most the first 20 characters are scanned, and only letters and digits are
					// kept: " ab-12 " becomes "AB-12" after trimming and upper-casing, which adds
					// "AB12".
					for (int num = 0; num < Math.Min(20, input.Length); num++)
					{
						if (char.IsLetterOrDigit(input[num]))
						{
							str2 = str2 + input[num].ToString();
						}
					}

					if (!string.IsNullOrEmpty(str2))
					{
						str2 = str2.ToUpper().Trim();
					}

					// A result equal to the bare prefix means no character was kept, so control
					// falls through to the second source.
					if (!string.IsNullOrEmpty(str2) && str2 != StringTable.StringLookup.GetString(4698))
					{
						return str2;
					}
				}
			}
			catch (Exception)
			{
			}

			try
			{
				string input = string.Empty;
				// Only the first instance returned is read; an empty collection leaves input empty
				// and leads to the fallback.
				ManagementObjectCollection.ManagementObjectEnumerator managementObjectEnumerator = new ManagementClass(StringTable.StringLookup.GetString(4816)).GetInstances().GetEnumerator();
				try
				{
					while (managementObjectEnumerator.MoveNext())
					{
						ManagementObject current = (ManagementObject)managementObjectEnumerator.Current;
						input = Convert.ToString(current.Properties[StringTable.StringLookup.GetString(4850)].Value);
						break;
					}
				}
				finally
				{
					// The enumerator is disposed in finally so it is released even when reading
					// the property throws.
					if (managementObjectEnumerator != null)
					{
						managementObjectEnumerator.Dispose();
					}
				}

				if (!string.IsNullOrEmpty(input))
				{
					input = input.Trim();
				}

				if (!string.IsNullOrEmpty(input))
				{
					input = input.ToUpper();
					for (int i = 0; i < Math.Min(20, input.Length); i++)
					{
						if (char.IsLetterOrDigit(input[i]))
						{
							str2 = str2 + input[i].ToString();
						}
					}

					if (!string.IsNullOrEmpty(str2))
					{
						str2 = str2.ToUpper().Trim();
					}

					if (!string.IsNullOrEmpty(str2) && str2 != StringTable.StringLookup.GetString(4698))
					{
						return str2;
					}
				}

				// This fixed string is returned both when the second source yields no usable
				// characters and when any step of it throws.
				return StringTable.StringLookup.GetString(4876);
			}
			catch (Exception)
			{
				return StringTable.StringLookup.GetString(4876);
			}
		}

		/// <summary>
		/// Re-raises the output folder options' events and syncs the DPI box, then enables or disables
		/// the controls. Each step has its own try, so one failure does not stop the remaining
		/// steps.
		/// </summary>
		private void SetControlsEnabled(bool e)
		{
			if (this.BesideSourceOption.Checked)
			{
				try
				{
					this.BesideSourceOption.Checked = false;
				}
				catch (Exception)
				{
				}

				try
				{
					this.BesideSourceOption.Checked = true;
				}
				catch (Exception)
				{
				}
			}

			if (this.ChosenFolderOption.Checked)
			{
				try
				{
					this.ChosenFolderOption.Checked = false;
				}
				catch (Exception)
				{
				}

				try
				{
					this.ChosenFolderOption.Checked = true;
				}
				catch (Exception)
				{
				}
			}

			try
			{
				// The DPI handler is called directly with empty arguments to bring its dependent
				// state in line with the trackbar's current value.
				this.OnDpiTrackBarChanged(this, EventArgs.Empty);
			}
			catch (Exception)
			{
			}

			// Enabling turns on only the convert button and menu item; the preview, navigation and
			// options controls are left as they are.
			if (e)
			{
				try
				{
					if (!this.ConvertButton.Enabled)
					{
						this.ConvertButton.Enabled = true;
					}
				}
				catch (Exception)
				{
				}

				try
				{
					if (!this.ConvertMenuItem.Enabled)
					{
						this.ConvertMenuItem.Enabled = true;
					}
				}
				catch (Exception)
				{
				}
			}
			else
			{
				try
				{
					if (this.ConvertMenuItem.Enabled)
					{
						this.ConvertMenuItem.Enabled = false;
					}
				}
				catch (Exception)
				{
				}

				try
				{
					if (this.ConvertButton.Enabled)
					{
						this.ConvertButton.Enabled = false;
					}
				}
				catch (Exception)
				{
				}

				try
				{
					// Clearing the image and resetting the page label leave no preview of a
					// previous file showing while the controls are disabled.
					if (this.ImageView.Image != null)
					{
						this.ImageView.Image = null;
					}
				}
				catch (Exception)
				{
				}

				try
				{
					this.PageLabel.Text = StringTable.StringLookup.GetString(4928);
				}
				catch (Exception)
				{
				}

				try
				{
					if (this.PageLabel.Enabled)
					{
						this.LastPageButton.Enabled = false;
					}
				}
				catch (Exception)
				{
				}

				try
				{
					if (this.FirstPageButton.Enabled)
					{
						this.FirstPageButton.Enabled = false;
					}
				}
				catch (Exception)
				{
				}

				try
				{
					if (this.PreviousPageButton.Enabled)
					{
						this.PreviousPageButton.Enabled = false;
					}
				}
				catch (Exception)
				{
				}

				try
				{
					if (this.NextPageButton.Enabled)
					{
						this.NextPageButton.Enabled = false;
					}
				}
				catch (Exception)
				{
				}

				try
				{
					if (this.LastPageButton.Enabled)
					{
						this.LastPageButton.Enabled = false;
					}
				}
				catch (Exception)
				{
				}

				try
				{
					if (this.PreviewPanel.Enabled)
					{
						this.PreviewPanel.Enabled = false;
					}
				}
				catch (Exception)
				{
				}

				try
				{
					if (this.OptionsGroup.Enabled)
					{
						this.OptionsGroup.Enabled = false;
					}
				}
				catch (Exception)
				{
				}
			}
		}
	}
}
