/*
 * Handles the main form's preview events. It recomputes an output pixel-size label when the DPI
 * text changes and steps the preview between pages through RenderPage, using the zero-based
 * unsigned CurrentPage and pageCount. It also enables the TIFF options and re-raises the
 * output-folder choice when an image format is picked, and starts an external program from
 * dataFolder to render the current page. The size label and the renderer both read their file and
 * password values from the first row of FileGrid.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Management;
using System.Text;
using System.Windows.Forms;
using iTextSharp.text.pdf;

namespace PDF_to_Image_Converter
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Shows the first row's first page size in pixels at the typed DPI. For example, a 612 x
        /// 792 point page at 150 DPI gives 612*150/72 = 1275 and 792*150/72 = 1650, joined by
        /// string 4148.
        /// </summary>
        void OnDpiTextChanged(Object sender, EventArgs e)
        {
            // Text that is not a number, or does not fit in Int32, leaves the label as it is; the
            // Convert.ToInt64 calls below depend on this check having passed.
            if (Int32.TryParse(this.DpiTextBox.Text, out var dpi) == false)
            {
                return;
            }

            // Values below ZoomBase are ignored.
            if (this.ZoomBase > Convert.ToInt64(DpiTextBox.Text))
            {
                return;
            }

            // The upper limit is ZoomBase times the track bar maximum; if ZoomBase were 72 and the
            // maximum 10, values up to 720 are accepted.
            if ((Convert.ToInt64(this.ZoomBase) * this.DpiTrackBar.Maximum) < Convert.ToInt64(DpiTextBox.Text))
            {
                return;
            }

            if (this.DpiTextBox.Text != this.DpiValueLabel.Text)
            {
                this.DpiValueLabel.Text = this.DpiTextBox.Text;
            }

            if (0 < FileGrid.Rows.Count)
            {
                // When the first row has no value in column 862, the size label is cleared.
                if (FileGrid.Rows[0].Cells[StringTable.StringLookup.GetString(862)].Value == null
                    || String.IsNullOrEmpty(FileGrid.Rows[0].Cells[StringTable.StringLookup.GetString(862)].Value.ToString()))
                {
                    this.OutputSizeLabel.Text = String.Empty;
                    return;
                }

                PdfReader reader = null;
                try
                {
                    // A non-empty value in column 976 is used as the password when opening the
                    // file named in column 862.
                    if (!String.IsNullOrEmpty(Convert.ToString(FileGrid.Rows[0].Cells[StringTable.StringLookup.GetString(976)].Value)))
                    {
                        // The password is passed to PdfReader as Latin-1 bytes of the cell text.
                        reader = new PdfReader(FileGrid.Rows[0].Cells[StringTable.StringLookup.GetString(862)].Value.ToString(),
                            Encoding.GetEncoding("ISO-8859-1").GetBytes(FileGrid.Rows[0].Cells[StringTable.StringLookup.GetString(976)].Value.ToString()));
                    }
                    else
                    {
                        // With no value in column 976, the file is opened without a password
                        // first; on any failure it is opened again with that column's value.
                        try
                        {
                            reader = new PdfReader(FileGrid.Rows[0].Cells[StringTable.StringLookup.GetString(862)].Value.ToString());
                        }
                        catch
                        {
                            reader = new PdfReader(FileGrid.Rows[0].Cells[StringTable.StringLookup.GetString(862)].Value.ToString(),
                                Encoding.GetEncoding("ISO-8859-1").GetBytes(FileGrid.Rows[0].Cells[StringTable.StringLookup.GetString(976)].Value.ToString()));
                        }
                    }

                    reader.Close();
                    // A PDF point is 1/72 inch, so pixels = points * dpi / 72; the width and
                    // height are truncated to whole points before the multiply.
                    this.OutputSizeLabel.Text = String.Concat(
                        Convert.ToInt32(reader.GetPageSize(1).Width) * Convert.ToInt64(this.DpiTextBox.Text) / 72F,
                        StringTable.StringLookup.GetString(4148),
                        Convert.ToInt32(reader.GetPageSize(1).Height) * Convert.ToInt64(this.DpiTextBox.Text) / 72F);
                }
                catch (Exception)
                {
                    // Closing and clearing each sit in their own try, so a failure in one step
                    // does not skip the other; a reader that was never created throws into the
                    // empty catch.
                    try
                    {
                        reader.Close();
                    }
                    catch { }
                    try
                    {
                        this.OutputSizeLabel.Text = String.Empty;
                    }
                    catch { }
                }
            }
            else
            {
                this.OutputSizeLabel.Text = String.Empty;
            }
        }

        /// <summary>
        /// CurrentPage is unsigned, so this guard keeps 0 - 1 from wrapping to uint.MaxValue.
        /// </summary>
        void GoToPreviousPage(Object e, EventArgs o)
        {
            if (0u < this.CurrentPage)
            {
                this.RenderPage(this.CurrentPage - 1u);
            }
        }

        void GoToNextPage(Object e, EventArgs o)
        {
            // The last valid zero-based page index is pageCount - 1.
            if (this.CurrentPage < this.pageCount - 1u)
            {
                this.RenderPage(this.CurrentPage + 1u);
            }
        }

        /// <summary>
        /// Renders again only when the preview is not already on the first page.
        /// </summary>
        void GoToFirstPage(Object e, EventArgs o)
        {
            if (0u < this.CurrentPage)
            {
                this.RenderPage(0u);
            }
        }

        void GoToLastPage(Object e, EventArgs o)
        {
            if (this.CurrentPage < this.pageCount - 1u)
            {
                this.RenderPage(this.pageCount - 1u);
            }
        }

        /// <summary>
        /// The TIFF group is enabled only while TIFF is checked. Like the other format handlers,
        /// this one reapplies the folder option only when its option becomes checked.
        /// </summary>
        void OnTiffOptionChanged(object sender, EventArgs e)
        {
            if (!this.TiffOption.Checked)
            {
                this.TiffModeGroupBox.Enabled = false;
                return;
            }

            this.TiffModeGroupBox.Enabled = true;
            ReapplyOutputFolderOption();
        }

        void OnBmpOptionChanged(object sender, EventArgs e)
        {
            if (!this.BmpOption.Checked)
            {
                return;
            }

            ReapplyOutputFolderOption();
        }

        void OnPngOptionChanged(object sender, EventArgs e)
        {
            if (!this.PngOption.Checked)
            {
                return;
            }

            ReapplyOutputFolderOption();
        }

        void OnGifOptionChanged(object sender, EventArgs e)
        {
            if (!this.GifOption.Checked)
            {
                return;
            }

            ReapplyOutputFolderOption();
        }

        void OnJpegOptionChanged(object sender, EventArgs e)
        {
            if (!this.JpegOption.Checked)
            {
                return;
            }

            ReapplyOutputFolderOption();
        }

        /// <summary>
        /// The two checks are independent, so if both options were checked, both are toggled.
        /// </summary>
        void ReapplyOutputFolderOption()
        {
            // Unchecking and rechecking raises the CheckedChanged handlers again, so the folder
            // choice is reapplied after the format changed.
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

        void OnConvertMenuClick(Object sender, EventArgs e)
        {
            // The menu item converts through the Convert button's click handler.
            this.ConvertButton.PerformClick();
        }

        /// <summary>
        /// Has the signature of a BackgroundWorker DoWork handler. It starts the program named by
        /// string 3874 in dataFolder and does not wait for it. The 1-based page number (CurrentPage
        /// + 1) appears twice in the arguments, and the final value is the literal 100.
        /// </summary>
        void RenderPreviewPage(Object sender, DoWorkEventArgs e)
        {
            // When column 976 has a value, it is passed as an extra argument after string 4220.
            // Otherwise the source file follows string 4188 instead of 4196.
            if (FileGrid.Rows[0].Cells[StringTable.StringLookup.GetString(976)].Value != null
                && !String.IsNullOrEmpty(FileGrid.Rows[0].Cells[StringTable.StringLookup.GetString(976)].Value.ToString()))
            {
                Process.Start(Path.Combine(dataFolder, StringTable.StringLookup.GetString(3874)), String.Concat(new object[]
                {
                    StringTable.StringLookup.GetString(4158), this.CurrentPage + 1u,
                    StringTable.StringLookup.GetString(4176), this.CurrentPage + 1u,
                    StringTable.StringLookup.GetString(4220), EscapeArgument(FileGrid.Rows[0].Cells[StringTable.StringLookup.GetString(976)].Value.ToString()),
                    StringTable.StringLookup.GetString(4196), EscapeArgument(this.SourceFile),
                    StringTable.StringLookup.GetString(4196), EscapeArgument(this.OutputFolder),
                    StringTable.StringLookup.GetString(4206), 100
                }));
                return;
            }

            Process.Start(Path.Combine(dataFolder, StringTable.StringLookup.GetString(3874)), String.Concat(new object[]
            {
                StringTable.StringLookup.GetString(4158), this.CurrentPage + 1u,
                StringTable.StringLookup.GetString(4176), this.CurrentPage + 1u,
                StringTable.StringLookup.GetString(4188), EscapeArgument(this.SourceFile),
                StringTable.StringLookup.GetString(4196), EscapeArgument(this.OutputFolder),
                StringTable.StringLookup.GetString(4206), 100
            }));
        }

        /// <summary>
        /// Puts a backslash before each double quote, so a"b becomes a\"b. A null or empty value is
        /// returned unchanged, and String.Concat writes a null as nothing.
        /// </summary>
        static string EscapeArgument(string value)
        {
            if (String.IsNullOrEmpty(value))
            {
                return value;
            }

            return value.Replace("\"", "\\\"");
        }
    }
}
