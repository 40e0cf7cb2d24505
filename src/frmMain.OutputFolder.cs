/*
 * Rebuilds each file-grid row's output target when the user switches between writing images to a
 * chosen folder and writing them beside the source files. OnChosenFolderChecked asks for a folder
 * only when the shared folder dialog holds no path yet, validates the answer, and builds targets
 * from that folder plus each row's file name. OnBesideSourceChecked clears the dialog path and
 * builds targets from each row's source value instead. The cleared path is the state the two
 * handlers share: after beside-source mode, the next folder choice reopens the dialog. Both
 * handlers end by showing the first selected row's target in the output label.
 */
using System;
using System.Management;
using System.Windows.Forms;
using System.Runtime.CompilerServices;

namespace PDF_to_Image_Converter
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Reacts to the chosen-folder option; only its checked state does any work, and an
        /// already-set dialog path is reused without asking again.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnChosenFolderChecked(object sender, EventArgs e)
        {
            int intDataGridRow;

            if (!ChosenFolderOption.Checked)
            {
                return;
            }

            // The folder is checked before the dialog and again after it, so a dialog that returns
            // OK with an unusable path still ends with the beside-source option set and no grid
            // change.
            if (IsNullOrEmpty(outputFolderDialog.SelectedPath))
            {
                if (DialogResult.OK != outputFolderDialog.ShowDialog())
                {
                    // On cancel, the beside-source option is set back on. Every early exit in this
                    // branch does the same, so the form is never left on the folder choice without
                    // a usable folder.
                    BesideSourceOption.Checked = true;
                    return;
                }

                // A dialog that returns OK can still leave an empty path, so the path is checked
                // again here.
                if (IsNullOrEmpty(outputFolderDialog.SelectedPath))
                {
                    MessageBox.Show(frmMain.clsMessages.sFolderLocateFail + outputFolderDialog.SelectedPath);
                    BesideSourceOption.Checked = true;
                    return;
                }

                // Trimming catches a path made only of spaces, which passed the previous check.
                if (IsNullOrEmpty(Trim(outputFolderDialog.SelectedPath)))
                {
                    MessageBox.Show(frmMain.clsMessages.sFolderLocateFail + Trim(outputFolderDialog.SelectedPath));
                    BesideSourceOption.Checked = true;
                    return;
                }

                // The trimmed path must name an existing directory before any grid cell is
                // rewritten.
                if (!DirectoryExists(Trim(outputFolderDialog.SelectedPath)))
                {
                    MessageBox.Show(frmMain.clsMessages.sFolderLocateFail + Trim(outputFolderDialog.SelectedPath));
                    BesideSourceOption.Checked = true;
                    return;
                }
            }

            // The label first shows the folder itself; the block after the loop replaces it
            // whenever a row is selected.
            OutputFolderLabel.Text = Trim(outputFolderDialog.SelectedPath);

            // The row count is read again on each pass, and an empty grid skips the loop, leaving
            // only the folder in the label.
            for (intDataGridRow = 0; intDataGridRow < GetRowCount(FileGrid); intDataGridRow++)
            {
                var cells = GetCells(GetRow(GetRows(FileGrid), intDataGridRow));
                // The row's file-name cell loses its extension and is joined to the folder, so
                // with folder "C:\Out" and name "report.pdf" the base becomes the folder plus
                // "report".
                var outputBase = CombineWithFileName(Trim(outputFolderDialog.SelectedPath), RemoveExtension(GetCellValue(GetCell(cells, StringTable.StringLookup.GetString(940)))));

                // Each checked format writes the same target cell, so if several were checked the
                // last in the order Jpeg, Png, Bmp, Gif, Tiff would stand. The option's text is
                // lowercased, so a text of "PNG" ends the target with "png".
                if (JpegOption.Checked)
                {
                    SetCellValue(GetCell(cells, StringTable.StringLookup.GetString(4238)), Trim(ConcatStrings(outputBase, StringTable.StringLookup.GetString(3966), ToLower(GetText(JpegOption)))));
                }

                if (PngOption.Checked)
                {
                    SetCellValue(GetCell(cells, StringTable.StringLookup.GetString(4238)), Trim(ConcatStrings(outputBase, StringTable.StringLookup.GetString(3966), ToLower(GetText(PngOption)))));
                }

                if (BmpOption.Checked)
                {
                    SetCellValue(GetCell(cells, StringTable.StringLookup.GetString(4238)), Trim(ConcatStrings(outputBase, StringTable.StringLookup.GetString(3966), ToLower(GetText(BmpOption)))));
                }

                if (GifOption.Checked)
                {
                    SetCellValue(GetCell(cells, StringTable.StringLookup.GetString(4238)), Trim(ConcatStrings(outputBase, StringTable.StringLookup.GetString(3966), ToLower(GetText(GifOption)))));
                }

                if (TiffOption.Checked)
                {
                    SetCellValue(GetCell(cells, StringTable.StringLookup.GetString(4238)), Trim(ConcatStrings(outputBase, StringTable.StringLookup.GetString(3966), ToLower(GetText(TiffOption)))));
                }
            }

            if (0 < GetCount(GetSelectedRows(FileGrid)))
            {
                // Shows the first selected row's target with its extension removed, followed by a
                // string-table suffix.
                OutputFolderLabel.Text = ConcatStrings(RemoveExtension(GetCellValue(GetCell(GetCells(GetSelectedRow(GetSelectedRows(FileGrid), 0)), StringTable.StringLookup.GetString(4238)))), StringTable.StringLookup.GetString(4260));
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnBesideSourceChecked(object sender, EventArgs e)
        {
            int intDataGridRow;

            // This handler only acts in beside-source mode. In that mode it clears the chosen folder,
            // so targets are built beside each source file.
            if (!BesideSourceOption.Checked)
            {
                return;
            }

            // Emptying the shared dialog path makes the chosen-folder handler show the dialog
            // again the next time it is checked.
            SetSelectedPath(outputFolderDialog, string.Empty);

            // With no rows there are no targets to rebuild, so the label gets a fixed string-table
            // text instead.
            if (GetRowCount(FileGrid) <= 0)
            {
                OutputFolderLabel.Text = StringTable.StringLookup.GetString(4510);
                return;
            }

            // Only the last row's source cell is tested. If it is null or has nothing left once
            // its extension is removed, no row is rebuilt and the label keeps its old text.
            var lastSource = GetCellValue(GetCell(GetCells(GetRow(GetRows(FileGrid), GetRowCount(FileGrid) - 1)), StringTable.StringLookup.GetString(862)));
            if (lastSource == null)
            {
                return;
            }

            if (IsNullOrEmpty(RemoveExtension(lastSource)))
            {
                return;
            }

            for (intDataGridRow = 0; intDataGridRow < GetRowCount(FileGrid); intDataGridRow++)
            {
                var cells = GetCells(GetRow(GetRows(FileGrid), intDataGridRow));
                // Unlike the folder mode, the base is the source value itself without its
                // extension, so the target keeps the source's location.
                var sourceBase = RemoveExtension(GetCellValue(GetCell(cells, StringTable.StringLookup.GetString(862))));

                if (JpegOption.Checked)
                {
                    SetCellValue(GetCell(cells, StringTable.StringLookup.GetString(4238)), Trim(ConcatStrings(sourceBase, StringTable.StringLookup.GetString(3966), ToLower(GetText(JpegOption)))));
                }

                if (PngOption.Checked)
                {
                    SetCellValue(GetCell(cells, StringTable.StringLookup.GetString(4238)), Trim(ConcatStrings(sourceBase, StringTable.StringLookup.GetString(3966), ToLower(GetText(PngOption)))));
                }

                if (BmpOption.Checked)
                {
                    SetCellValue(GetCell(cells, StringTable.StringLookup.GetString(4238)), Trim(ConcatStrings(sourceBase, StringTable.StringLookup.GetString(3966), ToLower(GetText(BmpOption)))));
                }

                if (GifOption.Checked)
                {
                    SetCellValue(GetCell(cells, StringTable.StringLookup.GetString(4238)), Trim(ConcatStrings(sourceBase, StringTable.StringLookup.GetString(3966), ToLower(GetText(GifOption)))));
                }

                if (TiffOption.Checked)
                {
                    SetCellValue(GetCell(cells, StringTable.StringLookup.GetString(4238)), Trim(ConcatStrings(sourceBase, StringTable.StringLookup.GetString(3966), ToLower(GetText(TiffOption)))));
                }
            }

            if (0 < GetCount(GetSelectedRows(FileGrid)))
            {
                // Same label update as in the chosen-folder handler, now reflecting the targets
                // beside the sources.
                OutputFolderLabel.Text = ConcatStrings(RemoveExtension(GetCellValue(GetCell(GetCells(GetSelectedRow(GetSelectedRows(FileGrid), 0)), StringTable.StringLookup.GetString(4238)))), StringTable.StringLookup.GetString(4260));
            }
        }
    }
}
