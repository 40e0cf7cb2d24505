/*
 * Lets the user pick files, checks each one and appends a row to FileGrid for every readable file
 * not already listed. A file must exist, have the extension looked up from the string table, pass
 * IsFileReady and open in PdfReader. A file that needs a password is admitted only after
 * frmPassword returns a non-empty one. Page counts come from GetPageCount, and the password is
 * kept in the row. Purchase_Click shows a long message and, on OK, starts the process named by a
 * looked-up string.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using iTextSharp.text.exceptions;
using iTextSharp.text.pdf;
using BadPasswordException = iTextSharp.text.pdf.BadPasswordException;

namespace PDF_to_Image_Converter
{
    public partial class frmMain : Form
    {
        private void AddFiles_Click(object e, EventArgs o)
        {
            List<string> files;
            bool added;
            bool onList;
            PdfReader reader;
            string password;

            // A new dialog is made on each click, so the multiselect, filter and title set below
            // apply fresh each time.
            openFileDialog.Dispose();
            openFileDialog = new OpenFileDialog();
            openFileDialog.Multiselect = true;
            openFileDialog.Filter = StringTable.StringLookup.GetString(576);
            openFileDialog.Title = StringTable.StringLookup.GetString(612);
            if (openFileDialog.ShowDialog() != DialogResult.OK)
                return;

            files = new List<string>(openFileDialog.FileNames);
            if (files.Count <= 0)
            {
                MessageBox.Show(StringTable.StringLookup.GetString(646));
                return;
            }

            // Directory.Delete without the recursive flag removes only an empty folder, and its
            // failure is swallowed. If outputFolder still exists afterwards, the whole add is
            // abandoned before any file is checked.
            Directory.CreateDirectory(sTempPath);
            if (Directory.Exists(outputFolder))
            {
                try
                {
                    Directory.Delete(outputFolder);
                }
                catch (Exception)
                {
                }
                if (Directory.Exists(outputFolder))
                {
                    MessageBox.Show(string.Concat(new string[]
                    {
                        clsMessages.sFolderCreateFail,
                        sTempPath,
                        StringTable.StringLookup.GetString(122),
                        Environment.NewLine,
                        StringTable.StringLookup.GetString(692)
                    }));
                    return;
                }
            }

            // Records whether at least one row was appended, which decides the closing branch
            // after the loop.
            added = false;
            for (int index = 0; index < files.Count; index++)
            {
                if (string.IsNullOrEmpty(files[index]))
                    continue;
                if (!File.Exists(files[index]))
                    continue;
                // The extension is lowercased before the comparison, so "A.PDF" and "a.pdf" are
                // treated alike.
                if (StringTable.StringLookup.GetString(850) != Path.GetExtension(files[index]).ToLower())
                    continue;
                if (!IsFileReady(files[index]))
                    continue;

                onList = false;
                // A file counts as already listed only when a row holds the same untrimmed path
                // and that row's cell for key 880 is null. A matching row with a value there does
                // not block re-adding.
                for (int row = 0; row < FileGrid.RowCount; row++)
                {
                    DataGridViewRow gridRow = FileGrid.Rows[row];
                    if (Convert.ToString(gridRow.Cells[StringTable.StringLookup.GetString(862)].Value) == files[index]
                        && gridRow.Cells[StringTable.StringLookup.GetString(880)].Value == null
                        && string.IsNullOrEmpty(Convert.ToString(gridRow.Cells[StringTable.StringLookup.GetString(880)].Value)))
                    {
                        onList = true;
                        break;
                    }
                }
                if (onList)
                    continue;

                reader = null;
                password = string.Empty;
                try
                {
                    // The reader is opened only to test that the file can be read, and is closed
                    // at once.
                    reader = new PdfReader(files[index]);
                    reader.Close();
                }
                catch (BadPasswordException)
                {
                    try
                    {
                        reader.Close();
                    }
                    catch
                    {
                    }
                    using frmPassword passwordForm = new frmPassword();
                    passwordForm.sFile = files[index];
                    passwordForm.ShowDialog(this);
                    // An empty password, including a closed dialog, skips this file. Any other
                    // text is accepted here, and GetPageCount below is what shows whether it
                    // works.
                    if (string.IsNullOrEmpty(passwordForm.txtPassword.Text))
                        continue;
                    password = passwordForm.txtPassword.Text;
                }
                catch (Exception)
                {
                    try
                    {
                        reader.Close();
                    }
                    catch
                    {
                    }
                    MessageBox.Show(string.Concat(clsMessages.sFileReadFail, files[index]));
                    continue;
                }

                // A page count of zero or less is reported as a read failure, the same as an
                // exception.
                if (GetPageCount(files[index], password) <= 0)
                {
                    MessageBox.Show(string.Concat(clsMessages.sFileReadFail, files[index]));
                    continue;
                }

                // If any row has a value in the key 880 column, every row is cleared before the
                // new one is added. The list then holds only files added after that point.
                for (int row = 0; row < FileGrid.RowCount; row++)
                {
                    DataGridViewRow gridRow = FileGrid.Rows[row];
                    if (gridRow.Cells[StringTable.StringLookup.GetString(880)].Value != null
                        && !string.IsNullOrEmpty(Convert.ToString(gridRow.Cells[StringTable.StringLookup.GetString(880)].Value)))
                    {
                        FileGrid.Rows.Clear();
                        break;
                    }
                }

                added = true;
                // Raising RowCount by one appends a single empty row, which is then filled through
                // its last index.
                FileGrid.RowCount = FileGrid.RowCount + 1;
                DataGridViewRow newRow = FileGrid.Rows[FileGrid.RowCount - 1];
                // GetPageCount is called a second time with the same file and password to fill the
                // page column.
                newRow.Cells[StringTable.StringLookup.GetString(916)].Value = GetPageCount(files[index], password);
                newRow.Cells[StringTable.StringLookup.GetString(940)].Value = files[index].Trim();
                // The raw path is stored alongside the trimmed one, and it is this raw value that
                // the duplicate checks compare against.
                newRow.Cells[StringTable.StringLookup.GetString(862)].Value = files[index];
                // Only protected files get the lock image and a stored password, so an empty
                // password cell marks an unprotected file.
                if (!string.IsNullOrEmpty(password))
                {
                    newRow.Cells[StringTable.StringLookup.GetString(960)].Value = Properties.Resources.Lock;
                    newRow.Cells[StringTable.StringLookup.GetString(976)].Value = password;
                }
                newRow.Height = 24;
                for (int column = 0; column < FileGrid.ColumnCount; column++)
                {
                    newRow.Cells[column].Style.BackColor = Color.White;
                    newRow.Cells[column].Style.ForeColor = Color.Black;
                }
            }

            // When something was added, the last row is selected and the controls are enabled. If
            // nothing was added, the user gets one of two messages instead.
            if (added)
            {
                if (FileGrid.RowCount > 0)
                {
                    FileGrid.ClearSelection();
                    FileGrid.Rows[FileGrid.RowCount - 1].Selected = true;
                    SetControlsEnabled(true);
                }
                return;
            }

            // Decides which message to show when nothing was added. For example, picking two files
            // that are both listed already shows the 996 message. Picking a file that failed a
            // check, with none of the files listed, shows the 1036 message. Unlike the check at
            // the top of the loop, this lookup ignores the key 880 column.
            if (files.Count > 0 && FileGrid.RowCount > 0)
            {
                for (int fileIndex = 0; fileIndex < files.Count; fileIndex++)
                {
                    for (int row = 0; row < FileGrid.RowCount; row++)
                    {
                        if (Convert.ToString(FileGrid.Rows[row].Cells[StringTable.StringLookup.GetString(862)].Value) == files[fileIndex])
                        {
                            MessageBox.Show(StringTable.StringLookup.GetString(996));
                            return;
                        }
                    }
                }
            }
            MessageBox.Show(StringTable.StringLookup.GetString(1036));
        }

        /// <summary>
        /// The message is built from string table entries around two insertions of
        /// Application.ProductName. Choosing OK passes the 2898 string to Process.Start, and Cancel
        /// does nothing.
        /// </summary>
        private void Purchase_Click(object e, EventArgs o)
        {
            string message = string.Concat(new string[]
            {
                StringTable.StringLookup.GetString(1066),
                Application.ProductName,
                StringTable.StringLookup.GetString(1124),
                Environment.NewLine,
                Environment.NewLine,
                StringTable.StringLookup.GetString(1130),
                Environment.NewLine,
                StringTable.StringLookup.GetString(1284),
                Environment.NewLine,
                Environment.NewLine,
                StringTable.StringLookup.GetString(1424),
                Environment.NewLine,
                StringTable.StringLookup.GetString(1590),
                Environment.NewLine,
                Environment.NewLine,
                StringTable.StringLookup.GetString(1734),
                Environment.NewLine,
                StringTable.StringLookup.GetString(1884),
                Environment.NewLine,
                Environment.NewLine,
                StringTable.StringLookup.GetString(2026),
                Environment.NewLine,
                StringTable.StringLookup.GetString(2156),
                Environment.NewLine,
                Environment.NewLine,
                StringTable.StringLookup.GetString(2300),
                Environment.NewLine,
                StringTable.StringLookup.GetString(2460),
                Environment.NewLine,
                Environment.NewLine,
                StringTable.StringLookup.GetString(2614),
                Environment.NewLine,
                Environment.NewLine,
                Environment.NewLine,
                StringTable.StringLookup.GetString(2780),
                Application.ProductName,
                StringTable.StringLookup.GetString(2878)
            });
            if (DialogResult.OK == MessageBox.Show(message, StringTable.StringLookup.GetString(2886), MessageBoxButtons.OKCancel))
                Process.Start(StringTable.StringLookup.GetString(2898));
        }
    }
}
