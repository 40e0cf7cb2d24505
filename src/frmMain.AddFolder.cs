/*
 * Adds the files of a chosen folder to the conversion grid, and also handles clearing the grid,
 * showing conversion progress and the form's first display. AddFolder_Click lists the folder's
 * files using a looked-up pattern and filters them by extension and readiness. It skips files that
 * are already pending, then opens each remaining file with iTextSharp's PdfReader to detect a
 * password before appending a row. A row with a value in its result column marks a finished batch,
 * so the grid is emptied before new rows go in. UpdateProgress works out a percentage from the
 * page images found in the output folder and never lowers ProgressPercent.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Management;
using System.Text;
using System.Windows.Forms;
using iTextSharp.text;
using iTextSharp.text.exceptions;
using iTextSharp.text.pdf;
using BadPasswordException = iTextSharp.text.pdf.BadPasswordException;

namespace PDF_to_Image_Converter
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Raising the button's Click event makes the menu item run whatever the button runs.
        /// </summary>
        private void OnAddFolderMenuClick(object sender, EventArgs e)
        {
            this.AddFolderButton.PerformClick();
        }

        private void AddFolder_Click(object sender, EventArgs e)
        {
            List<string> lstFiles;
            bool blFilesAdded;
            bool blAlreadyListed;
            int iFileCntr;
            int iRowCntr;
            int iCellCntr;
            PdfReader objPdfReader;
            string sDocumentPassword;
            string sSelectedFolderPath;
            DataGridViewRow objNewRow;

            this.FolderBrowser = new FolderBrowserDialog();

            if (DialogResult.OK != this.FolderBrowser.ShowDialog())
            {
                return;
            }

            if (string.IsNullOrEmpty(this.FolderBrowser.SelectedPath))
            {
                frmMain.fnDisplayMessage(string.Format(frmMain.clsMessages.sFolderLocateFail, this.FolderBrowser.SelectedPath));
                return;
            }

            // Trimming can turn a whitespace-only path into an empty one, so the check below
            // repeats the empty test along with the existence test.
            sSelectedFolderPath = this.FolderBrowser.SelectedPath.Trim();
            if (string.IsNullOrEmpty(sSelectedFolderPath) || false == Directory.Exists(sSelectedFolderPath))
            {
                frmMain.fnDisplayMessage(string.Format(frmMain.clsMessages.sFolderLocateFail, sSelectedFolderPath));
                return;
            }

            // Only the top level of the folder is searched. An empty listing shows a message and
            // returns before the temp folder or output path is touched.
            lstFiles = new List<string>(Directory.GetFiles(sSelectedFolderPath, StringTable.StringLookup.GetString(4038)));
            if (0 >= lstFiles.Count)
            {
                frmMain.fnDisplayMessage(StringTable.StringLookup.GetString(646));
                return;
            }

            // CreateDirectory does nothing when the temp folder already exists.
            Directory.CreateDirectory(frmMain.sTempPath);

            // If a file occupies the outputFolder path, deleting it is tried and any failure is
            // swallowed. The second Exists check then detects the failure and stops with a
            // message.
            if (File.Exists(this.outputFolder))
            {
                try
                {
                    File.Delete(this.outputFolder);
                }
                catch (Exception)
                {
                }

                if (File.Exists(this.outputFolder))
                {
                    frmMain.fnDisplayMessage(string.Concat(new string[] { frmMain.clsMessages.sFolderCreateFail, frmMain.sTempPath, StringTable.StringLookup.GetString(122), Environment.NewLine, StringTable.StringLookup.GetString(692) }));
                    return;
                }
            }

            blFilesAdded = false;

            // Each filter below skips the file silently and moves on to the next one.
            for (iFileCntr = 0; iFileCntr < lstFiles.Count; iFileCntr++)
            {
                if (string.IsNullOrEmpty(lstFiles[iFileCntr]))
                {
                    continue;
                }

                if (false == Path.HasExtension(lstFiles[iFileCntr]))
                {
                    continue;
                }

                // The extension is lowercased before the comparison, so a mixed-case extension
                // still matches a lower-case looked-up value.
                if (StringTable.StringLookup.GetString(850) != Path.GetExtension(lstFiles[iFileCntr]).ToLower())
                {
                    continue;
                }

                if (false == this.IsFileReady(lstFiles[iFileCntr]))
                {
                    continue;
                }

                //Skip files that are already waiting in the list.
                blAlreadyListed = false;
                // A row blocks the file only when its path cell equals this file and its result
                // cell is null. A finished row with the same path does not prevent adding the file
                // again.
                for (iRowCntr = 0; iRowCntr < this.FileGrid.RowCount; iRowCntr++)
                {
                    if (Convert.ToString(this.FileGrid.Rows[iRowCntr].Cells[StringTable.StringLookup.GetString(862)].Value) == lstFiles[iFileCntr]
                        && null == this.FileGrid.Rows[iRowCntr].Cells[StringTable.StringLookup.GetString(880)].Value)
                    {
                        blAlreadyListed = true;
                        break;
                    }
                }

                if (blAlreadyListed)
                {
                    continue;
                }

                objPdfReader = null;
                sDocumentPassword = string.Empty;

                // The reader is opened and closed only as a probe. A BadPasswordException leads to
                // the password prompt, and any other exception reports a read failure and skips
                // the file.
                try
                {
                    objPdfReader = new PdfReader(lstFiles[iFileCntr]);
                    objPdfReader.Close();
                }
                catch (BadPasswordException)
                {
                    try
                    {
                        objPdfReader.Close();
                    }
                    catch { }

                    using frmPassword objPassword = new frmPassword();
                    objPassword.sFile = lstFiles[iFileCntr];
                    objPassword.ShowDialog(this);

                    // Leaving the password box empty skips the file. The entered text is not
                    // checked here and is only passed to GetPageCount below.
                    if (string.IsNullOrEmpty(objPassword.txtPassword.Text))
                    {
                        continue;
                    }

                    sDocumentPassword = objPassword.txtPassword.Text;
                }
                catch (Exception)
                {
                    try
                    {
                        objPdfReader.Close();
                    }
                    catch { }

                    frmMain.fnDisplayMessage(string.Format(frmMain.clsMessages.sFileReadFail, lstFiles[iFileCntr]));
                    continue;
                }

                // A page count of zero is reported as a read failure, and the file is not added.
                if (0u >= this.GetPageCount(lstFiles[iFileCntr], sDocumentPassword))
                {
                    frmMain.fnDisplayMessage(string.Format(frmMain.clsMessages.sFileReadFail, lstFiles[iFileCntr]));
                    continue;
                }

                //A list holding already processed files is started over.
                for (iRowCntr = 0; iRowCntr < this.FileGrid.RowCount; iRowCntr++)
                {
                    // Finding any non-empty result cell clears every row, pending ones included.
                    // This happens only after a file has passed all checks; later files in the
                    // same loop then find no finished rows.
                    if (null != this.FileGrid.Rows[iRowCntr].Cells[StringTable.StringLookup.GetString(880)].Value
                        && false == string.IsNullOrEmpty(Convert.ToString(this.FileGrid.Rows[iRowCntr].Cells[StringTable.StringLookup.GetString(880)].Value)))
                    {
                        this.FileGrid.Rows.Clear();
                        break;
                    }
                }

                blFilesAdded = true;
                // Raising RowCount by one appends a blank row, which becomes objNewRow.
                // GetPageCount is called again to fill the page cell.
                this.FileGrid.RowCount = this.FileGrid.RowCount + 1;
                objNewRow = this.FileGrid.Rows[this.FileGrid.RowCount - 1];

                objNewRow.Cells[StringTable.StringLookup.GetString(916)].Value = this.GetPageCount(lstFiles[iFileCntr], sDocumentPassword);
                objNewRow.Cells[StringTable.StringLookup.GetString(940)].Value = Convert.ToString(lstFiles[iFileCntr]);
                objNewRow.Cells[StringTable.StringLookup.GetString(862)].Value = lstFiles[iFileCntr];

                // Only files that needed a password get the flag cell, set to the text of
                // bool.TrueString, and the password cell.
                if (false == string.IsNullOrEmpty(sDocumentPassword))
                {
                    objNewRow.Cells[StringTable.StringLookup.GetString(960)].Value = bool.TrueString;
                    objNewRow.Cells[StringTable.StringLookup.GetString(976)].Value = Convert.ToString(sDocumentPassword);
                }

                objNewRow.Height = 24;

                // Every cell is reset to a white background with no error text, so the new row
                // carries no earlier marking.
                for (iCellCntr = 0; iCellCntr < this.FileGrid.ColumnCount; iCellCntr++)
                {
                    objNewRow.Cells[iCellCntr].Style.BackColor = Color.White;
                    objNewRow.Cells[iCellCntr].ErrorText = string.Empty;
                }
            }

            // With nothing added, a folder file whose path already appears in any grid row gives
            // the duplicate message. Otherwise the general message is shown. Both paths return
            // before any row is selected or controls are enabled.
            if (false == blFilesAdded)
            {
                if (0 < lstFiles.Count && 0 < this.FileGrid.RowCount)
                {
                    for (iFileCntr = 0; iFileCntr < lstFiles.Count; iFileCntr++)
                    {
                        for (iRowCntr = 0; iRowCntr < this.FileGrid.RowCount; iRowCntr++)
                        {
                            if (Convert.ToString(this.FileGrid.Rows[iRowCntr].Cells[StringTable.StringLookup.GetString(862)].Value) == lstFiles[iFileCntr])
                            {
                                frmMain.fnDisplayMessage(StringTable.StringLookup.GetString(996));
                                return;
                            }
                        }
                    }
                }

                frmMain.fnDisplayMessage(StringTable.StringLookup.GetString(1036));
                return;
            }

            // Selecting the last row and enabling the controls happen only after at least one row
            // was added.
            if (0 < this.FileGrid.RowCount)
            {
                this.FileGrid.Refresh();
                this.FileGrid.Rows[this.FileGrid.RowCount - 1].Selected = true;
                this.SetControlsEnabled(true);
            }
        }

        /// <summary>
        /// Every row, finished or pending, is removed, and the controls are disabled again.
        /// </summary>
        private void OnClearClick(object sender, EventArgs e)
        {
            this.FileGrid.Rows.Clear();
            this.SetControlsEnabled(false);
        }

        private void UpdateProgress(object sender, EventArgs e)
        {
            uint uiLastConvertedPage;
            uint uiPageCntr;

            // The method returns when the worker is idle or pageCount is zero. This keeps the 2 ×
            // pageCount divisor below from being zero.
            if (false == this.conversionWorker.IsBusy)
            {
                return;
            }

            uiLastConvertedPage = 0u;
            if (0u >= this.pageCount)
            {
                return;
            }

            // Each page index from 0 to pageCount − 1 is checked for an existing image file. The
            // highest index found becomes the last converted page, which stays 0 when none exist.
            for (uiPageCntr = 0u; uiPageCntr < this.pageCount; uiPageCntr++)
            {
                if (File.Exists(string.Concat(this.OutputFolder, StringTable.StringLookup.GetString(3966), uiPageCntr.ToString(StringTable.StringLookup.GetString(4052)), StringTable.StringLookup.GetString(4068))))
                {
                    uiLastConvertedPage = uiPageCntr;
                }
            }

            // Clamped to at most 95 and never below the previous value, so the bar only moves
            // forward and stays short of done while the worker runs. Each file counts 100 ×
            // FilesDone, plus a share of the current one: e.g. with pageCount 10, last page 3 and
            // ConvertingPage 4, the share is 100 × (4 + 5) / 20 = 45; with FilesDone 1 over 2
            // rows that gives (100 + 45) / 2 = 72.
            this.ProgressPercent = Math.Min(95u, Math.Max(this.ProgressPercent, (100u * this.FilesDone + 100u * (uiLastConvertedPage + 1u + (this.ConvertingPage + 1u)) / (2u * this.pageCount)) / (uint)this.FileGrid.RowCount));

            // The status text joins looked-up fragments with the current file's name and the
            // clamped percentage.
            this.objfrmProgressConversion.lblText.Text = string.Concat(new object[] { StringTable.StringLookup.GetString(4080), Path.GetFileName(this.CurrentFileName), StringTable.StringLookup.GetString(4112), this.ProgressPercent, StringTable.StringLookup.GetString(4130) });
            // The label is centred in its group box. For example, a box 300 wide and a label 120
            // wide give Left = (300 − 120) / 2 = 90.
            this.objfrmProgressConversion.lblText.Left = (this.objfrmProgressConversion.grpStatusText.Width - this.objfrmProgressConversion.lblText.Width) / 2;
        }

        private void OnShown(object sender, EventArgs e)
        {
            // The DPI box is filled in from the track bar once the form is first shown.
            this.OnDpiTrackBarChanged(this, EventArgs.Empty);
        }
    }
}
