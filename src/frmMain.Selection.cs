/*
 * Responds to the file grid, the output-folder label, form closing and the single-page TIFF
 * option. When the grid selection changes, the handler re-raises the output-location radio buttons
 * and redraws each row's status icons for selected or unselected rows. It then opens the first
 * selected PDF with iTextSharp and moves DpiTrackBar so page one renders within a set pixel-area
 * band. Only after that does it set pageCount and render. Closing the form removes the output and
 * temporary folders and starts a process built from string-table entries.
 */
using System;
using System.Data;
using System.Drawing;
using System.Diagnostics;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using System.IO;

using iTextSharp;
using iTextSharp.text.pdf;
using FreeImageAPI;

namespace PDF_to_Image_Converter
{
    public partial class frmMain : System.Windows.Forms.Form
    {
        #region "Events"
        void OnFileSelectionChanged(object sender, EventArgs e)
        {
            PdfReader reader = null;
            Application.DoEvents();
            pageCount = 0;
            // Setting Checked to false and back to true changes the value twice, so the radio
            // button's CheckedChanged handlers run again for the new selection.
            if (BesideSourceOption.Checked)
            {
                BesideSourceOption.Checked = false;
                BesideSourceOption.Checked = true;
            }
            if (ChosenFolderOption.Checked)
            {
                ChosenFolderOption.Checked = false;
                ChosenFolderOption.Checked = true;
            }
            // These early returns leave pageCount at zero after the radio handlers have already
            // rerun, with no icons redrawn and no page rendered.
            if (FileGrid.SelectedRows.Count <= 0)
            {
                return;
            }
            if (FileGrid.SelectedRows[0].Cells["OriginalFile"].Value == null)
            {
                return;
            }
            if (string.IsNullOrEmpty(Convert.ToString(FileGrid.SelectedRows[0].Cells["OriginalFile"].Value)))
            {
                return;
            }
            // Every row is visited, and each one is scanned against all selected rows, so the cost
            // grows as rows times selected rows.
            for (int i = 0; i < FileGrid.RowCount; i++)
            {
                bool selected = false;
                for (int j = 0; j < FileGrid.SelectedRows.Count; j++)
                {
                    if (i == FileGrid.SelectedRows[j].Index)
                    {
                        selected = true;
                        break;
                    }
                }
                if (selected)
                {
                    // A null cell converts to an empty string, so the null case and the empty case
                    // both choose the plain check icon. Any text in column 976 gives the lock
                    // icon.
                    if (FileGrid.Rows[i].Cells[StringTable.StringLookup.GetString(976)].Value == null)
                    {
                        FileGrid.Rows[i].Cells[StringTable.StringLookup.GetString(960)].Value = Properties.Resources.CheckSelected;
                    }
                    if (string.IsNullOrEmpty(Convert.ToString(FileGrid.Rows[i].Cells[StringTable.StringLookup.GetString(976)].Value)))
                    {
                        FileGrid.Rows[i].Cells[StringTable.StringLookup.GetString(960)].Value = Properties.Resources.CheckSelected;
                    }
                    else
                    {
                        FileGrid.Rows[i].Cells[StringTable.StringLookup.GetString(960)].Value = Properties.Resources.LockSelected;
                    }
                    // Column 4406 gets the check icon only when the row's CurrentFile text equals
                    // clsMessages.sPDFConverted. Otherwise it is blank, and column 4428 is always
                    // blank.
                    if (frmMain.clsMessages.sPDFConverted == Convert.ToString(FileGrid.Rows[i].Cells["CurrentFile"].Value))
                    {
                        FileGrid.Rows[i].Cells[StringTable.StringLookup.GetString(4406)].Value = Properties.Resources.CheckSelected;
                    }
                    if (frmMain.clsMessages.sPDFConverted != Convert.ToString(FileGrid.Rows[i].Cells["CurrentFile"].Value))
                    {
                        FileGrid.Rows[i].Cells[StringTable.StringLookup.GetString(4406)].Value = Properties.Resources.BlankSelected;
                    }
                    FileGrid.Rows[i].Cells[StringTable.StringLookup.GetString(4428)].Value = Properties.Resources.BlankSelected;
                }
                else
                {
                    // Same icon rules as for selected rows, but using the non-selected image
                    // variants.
                    if (FileGrid.Rows[i].Cells[StringTable.StringLookup.GetString(976)].Value == null)
                    {
                        FileGrid.Rows[i].Cells[StringTable.StringLookup.GetString(960)].Value = Properties.Resources.Check;
                    }
                    if (string.IsNullOrEmpty(Convert.ToString(FileGrid.Rows[i].Cells[StringTable.StringLookup.GetString(976)].Value)))
                    {
                        FileGrid.Rows[i].Cells[StringTable.StringLookup.GetString(960)].Value = Properties.Resources.Check;
                    }
                    else
                    {
                        FileGrid.Rows[i].Cells[StringTable.StringLookup.GetString(960)].Value = Properties.Resources.Lock;
                    }
                    if (frmMain.clsMessages.sPDFConverted == Convert.ToString(FileGrid.Rows[i].Cells["CurrentFile"].Value))
                    {
                        FileGrid.Rows[i].Cells[StringTable.StringLookup.GetString(4406)].Value = Properties.Resources.Check;
                    }
                    if (frmMain.clsMessages.sPDFConverted != Convert.ToString(FileGrid.Rows[i].Cells["CurrentFile"].Value))
                    {
                        FileGrid.Rows[i].Cells[StringTable.StringLookup.GetString(4406)].Value = Properties.Resources.Blank;
                    }
                    FileGrid.Rows[i].Cells[StringTable.StringLookup.GetString(4428)].Value = Properties.Resources.Blank;
                }
            }
            reader = null;
            try
            {
                // Only the first selected row is opened. The column 976 text is turned into
                // ISO-8859-1 bytes and passed to PdfReader as the password.
                if (!string.IsNullOrEmpty(Convert.ToString(FileGrid.SelectedRows[0].Cells[StringTable.StringLookup.GetString(976)].Value)))
                {
                    reader = new PdfReader(Convert.ToString(FileGrid.SelectedRows[0].Cells["OriginalFile"].Value), Encoding.GetEncoding("ISO-8859-1").GetBytes(Convert.ToString(FileGrid.SelectedRows[0].Cells[StringTable.StringLookup.GetString(976)].Value)));
                }
                else
                {
                    // With no password given, the file is opened plainly first. The fallback
                    // retries with the Latin-1 bytes of that same empty password cell.
                    try
                    {
                        reader = new PdfReader(Convert.ToString(FileGrid.SelectedRows[0].Cells["OriginalFile"].Value));
                    }
                    catch
                    {
                        reader = new PdfReader(Convert.ToString(FileGrid.SelectedRows[0].Cells["OriginalFile"].Value), Encoding.GetEncoding("ISO-8859-1").GetBytes(Convert.ToString(FileGrid.SelectedRows[0].Cells[StringTable.StringLookup.GetString(976)].Value)));
                    }
                }
                // Starts one step above the current value, capped at Maximum. The value then
                // climbs while page one's pixel area, width times height in points scaled by
                // ZoomBase times the value over 72, stays under 2,250,000. For example, a 612 by
                // 792 point page with ZoomBase times the value at 150 gives 1275 by 1650, which is
                // 2,103,750 pixels, so the value keeps rising.
                int startValue = Math.Min(DpiTrackBar.Value + 1, DpiTrackBar.Maximum);
                for (; startValue < DpiTrackBar.Maximum && 2250000f > reader.GetPageSize(1).Width * ZoomBase * startValue / 72f * (reader.GetPageSize(1).Height * ZoomBase * startValue / 72f); startValue++)
                {}
                DpiTrackBar.Value = startValue;
                // The value then drops while the area is above 3,750,000, so the final area lands
                // between the two limits whenever Minimum and Maximum allow it.
                for (; startValue > DpiTrackBar.Minimum && 3750000f < reader.GetPageSize(1).Width * ZoomBase * startValue / 72f * (reader.GetPageSize(1).Height * ZoomBase * startValue / 72f); startValue--)
                {}
                DpiTrackBar.Value = startValue;
                reader.Close();
            }
            catch (Exception)
            {
                // If opening or measuring fails, the trackbar keeps its earlier value. Close is
                // attempted inside an empty catch because reader may still be null.
                try{reader.Close();}catch{}
            }
            // This runs even when the reader failed above. It uses the same file and column 976
            // text, and pageCount must be set before RenderPage is called with 0.
            pageCount = GetPageCount(Convert.ToString(FileGrid.SelectedRows[0].Cells["OriginalFile"].Value), Convert.ToString(FileGrid.SelectedRows[0].Cells[StringTable.StringLookup.GetString(976)].Value));
            RenderPage(0);
        }

        void OutputFolderLabel_TextChanged(object sender, EventArgs e)
        {
            // The boundary is 50 characters: a 49-character path is shown at size 10, and a
            // 50-character path drops to size 8.
            if (OutputFolderLabel.Text.Length < 50)
            {
                OutputFolderLabel.Font = new Font(OutputFolderLabel.Font.FontFamily, 10);
            }
            else
            {
                OutputFolderLabel.Font = new Font(OutputFolderLabel.Font.FontFamily, 8);
            }
        }
        #endregion
        #region "Forms Events"
        void frmMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // Directory.Delete without the recursive flag removes only an empty folder, and
                // any error is swallowed.
                Directory.Delete(outputFolder);
            }
            catch (Exception)
            {}
            // sTempPath is created first so that it exists for the process started next.
            Directory.CreateDirectory(sTempPath);
            // Process.Start returns without waiting for the process, so the deletions that follow
            // run right away.
            System.Diagnostics.Process.Start(StringTable.StringLookup.GetString(4446), string.Format(StringTable.StringLookup.GetString(4464), sTempPath, StringTable.StringLookup.GetString(4504)));
            try
            {Directory.Delete(sTempPath, true);}catch{}
            try
            {
                DirectoryInfo directory = new DirectoryInfo(sTempPath);
                directory.Delete(true);
            }
            catch (System.Exception)
            {}
        }
        #endregion
        #region "Radio Check Box Control"
        void OnSinglePageTiffOptionChanged(object sender, EventArgs e)
        {
            // The same double toggle as in the selection handler, so the output-location handlers
            // run again after the TIFF option changes.
            if (BesideSourceOption.Checked)
            {
                BesideSourceOption.Checked = false;
                BesideSourceOption.Checked = true;
            }
            if (ChosenFolderOption.Checked)
            {
                ChosenFolderOption.Checked = false;
                ChosenFolderOption.Checked = true;
            }
        }
        #endregion
    }
}
