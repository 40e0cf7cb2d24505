using System;
using System.Management;
using System.Windows.Forms;
using System.Runtime.CompilerServices;

namespace PDF_to_Image_Converter
{
    public partial class frmMain : Form
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ConvertPages(object e, EventArgs o)
        {
            int intDataGridRow;

            if (!AllPagesRadio.Checked)
            {
                return;
            }

            // The folder is checked before the dialog and again after it, so a dialog that returns
            // OK with an unusable path still ends with the all-pages option reset and no grid
            // change.
            if (dZPAIyRYbk6iRo1hQp(outputFolderDialog.SelectedPath))
            {
                if (DialogResult.OK != outputFolderDialog.ShowDialog())
                {
                    // On cancel, the all-pages option is set back on. Every early exit in this
                    // branch does the same, so the form is never left on the folder choice without
                    // a usable folder.
                    AllPagesOption.Checked = true;
                    return;
                }

                if (dZPAIyRYbk6iRo1hQp(outputFolderDialog.SelectedPath))
                {
                    MessageBox.Show(frmMain.clsMessages.sFolderLocateFail + outputFolderDialog.SelectedPath);
                    AllPagesOption.Checked = true;
                    return;
                }

                // The transformed folder path is checked twice, once by each of two separate
                // predicates. Either failing aborts before any grid cell is written.
                if (dZPAIyRYbk6iRo1hQp(A8o12lhNeOhDES4trXX(outputFolderDialog.SelectedPath)))
                {
                    MessageBox.Show(frmMain.clsMessages.sFolderLocateFail + A8o12lhNeOhDES4trXX(outputFolderDialog.SelectedPath));
                    AllPagesOption.Checked = true;
                    return;
                }

                if (!u0aGBEhI994f3uUMTaB(A8o12lhNeOhDES4trXX(outputFolderDialog.SelectedPath)))
                {
                    MessageBox.Show(frmMain.clsMessages.sFolderLocateFail + A8o12lhNeOhDES4trXX(outputFolderDialog.SelectedPath));
                    AllPagesOption.Checked = true;
                    return;
                }
            }

            // The status line shows the folder at the start of the loop. If rows exist, it is
            // overwritten at the end.
            StatusLabel.Text = A8o12lhNeOhDES4trXX(outputFolderDialog.SelectedPath);

            // The row count is read again on every pass, so a change to the grid during the loop
            // changes how many rows are visited.
            for (intDataGridRow = 0; intDataGridRow < Qo9l1xwoaeV50n7cJU(FileGrid); intDataGridRow++)
            {
                var cells = c1Bxy9hejSwnSL5PtyY(K5sDBPzNFiILXI36Na(DLLiSYugx6vuwTE57x(FileGrid), intDataGridRow));
                // The output base joins the chosen folder with a name taken from each row's own
                // cell. All format branches below start from it.
                var outputBase = vQUDc0h53Taos8gX35w(A8o12lhNeOhDES4trXX(outputFolderDialog.SelectedPath), jpFyQihZPyfWelIbNYG(vxlwhnhsu2Ds2L4kG00(K4lKQ2hhs93jal6AG1h(cells, StringTable.StringLookup.f1tKRyqx1G(940)))));

                // These checks are separate ifs, not else-ifs. If several options are checked,
                // each one writes the same target cell in turn, and the last checked option in
                // this order wins.
                if (RadioEvenPages.Checked)
                {
                    uJEUyah6pUlawXE2vB8(K4lKQ2hhs93jal6AG1h(cells, StringTable.StringLookup.f1tKRyqx1G(4238)), A8o12lhNeOhDES4trXX(E08GHRhJ3FF7eHMohWO(outputBase, StringTable.StringLookup.f1tKRyqx1G(3966), x3rJwmWsN9n35dPY99(JZqA9c2AFBCkLjL9U1(RadioEvenPages)))));
                }

                if (PngOption.Checked)
                {
                    uJEUyah6pUlawXE2vB8(K4lKQ2hhs93jal6AG1h(cells, StringTable.StringLookup.f1tKRyqx1G(4238)), A8o12lhNeOhDES4trXX(E08GHRhJ3FF7eHMohWO(outputBase, StringTable.StringLookup.f1tKRyqx1G(3966), x3rJwmWsN9n35dPY99(JZqA9c2AFBCkLjL9U1(PngOption)))));
                }

                if (JpegOption.Checked)
                {
                    uJEUyah6pUlawXE2vB8(K4lKQ2hhs93jal6AG1h(cells, StringTable.StringLookup.f1tKRyqx1G(4238)), A8o12lhNeOhDES4trXX(E08GHRhJ3FF7eHMohWO(outputBase, StringTable.StringLookup.f1tKRyqx1G(3966), x3rJwmWsN9n35dPY99(JZqA9c2AFBCkLjL9U1(JpegOption)))));
                }

                if (GifOption.Checked)
                {
                    uJEUyah6pUlawXE2vB8(K4lKQ2hhs93jal6AG1h(cells, StringTable.StringLookup.f1tKRyqx1G(4238)), A8o12lhNeOhDES4trXX(E08GHRhJ3FF7eHMohWO(outputBase, StringTable.StringLookup.f1tKRyqx1G(3966), x3rJwmWsN9n35dPY99(JZqA9c2AFBCkLjL9U1(GifOption)))));
                }

                if (BmpOption.Checked)
                {
                    uJEUyah6pUlawXE2vB8(K4lKQ2hhs93jal6AG1h(cells, StringTable.StringLookup.f1tKRyqx1G(4238)), A8o12lhNeOhDES4trXX(E08GHRhJ3FF7eHMohWO(outputBase, StringTable.StringLookup.f1tKRyqx1G(3966), x3rJwmWsN9n35dPY99(JZqA9c2AFBCkLjL9U1(BmpOption)))));
                }
            }

            // This runs only when the grid reports more than zero entries, so an empty grid keeps
            // whatever status text was set earlier.
            if (0 < G1IP59s6XKtKQ5ucLi0(ESTAeWJmLGcIMwJJEg(FileGrid)))
            {
                StatusLabel.Text = Q5q72D8E45j6esdnOq(jpFyQihZPyfWelIbNYG(vxlwhnhsu2Ds2L4kG00(K4lKQ2hhs93jal6AG1h(c1Bxy9hejSwnSL5PtyY(k7ccJgsl8buSWPIeqNi(ESTAeWJmLGcIMwJJEg(FileGrid), 0)), StringTable.StringLookup.f1tKRyqx1G(4238)))), StringTable.StringLookup.f1tKRyqx1G(4260));
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void HandleFolderChanged(object e, EventArgs o)
        {
            int intDataGridRow;

            // This handler only acts in all-pages mode. In that mode it clears the chosen folder,
            // so targets are built beside each source file.
            if (!AllPagesOption.Checked)
            {
                return;
            }

            zmU7mWsBZsFS3uSCRfK(outputFolderDialog, string.Empty);

            // With no rows there is no source to place targets beside, so only a status message is
            // shown.
            if (Qo9l1xwoaeV50n7cJU(FileGrid) <= 0)
            {
                StatusLabel.Text = StringTable.StringLookup.f1tKRyqx1G(4510);
                return;
            }

            // Only the last row's source cell is tested. A null or failing value there stops the
            // handler before any row is updated, even if earlier rows are usable.
            var lastSource = vxlwhnhsu2Ds2L4kG00(K4lKQ2hhs93jal6AG1h(c1Bxy9hejSwnSL5PtyY(K5sDBPzNFiILXI36Na(DLLiSYugx6vuwTE57x(FileGrid), Qo9l1xwoaeV50n7cJU(FileGrid) - 1)), StringTable.StringLookup.f1tKRyqx1G(862)));
            if (lastSource == null)
            {
                return;
            }

            if (dZPAIyRYbk6iRo1hQp(jpFyQihZPyfWelIbNYG(lastSource)))
            {
                return;
            }

            for (intDataGridRow = 0; intDataGridRow < Qo9l1xwoaeV50n7cJU(FileGrid); intDataGridRow++)
            {
                var cells = c1Bxy9hejSwnSL5PtyY(K5sDBPzNFiILXI36Na(DLLiSYugx6vuwTE57x(FileGrid), intDataGridRow));
                // Each row's target base comes from its own source cell, not from the last row
                // tested above.
                var sourceBase = jpFyQihZPyfWelIbNYG(vxlwhnhsu2Ds2L4kG00(K4lKQ2hhs93jal6AG1h(cells, StringTable.StringLookup.f1tKRyqx1G(862))));

                if (RadioEvenPages.Checked)
                {
                    uJEUyah6pUlawXE2vB8(K4lKQ2hhs93jal6AG1h(cells, StringTable.StringLookup.f1tKRyqx1G(4238)), A8o12lhNeOhDES4trXX(E08GHRhJ3FF7eHMohWO(sourceBase, StringTable.StringLookup.f1tKRyqx1G(3966), x3rJwmWsN9n35dPY99(JZqA9c2AFBCkLjL9U1(RadioEvenPages)))));
                }

                if (PngOption.Checked)
                {
                    uJEUyah6pUlawXE2vB8(K4lKQ2hhs93jal6AG1h(cells, StringTable.StringLookup.f1tKRyqx1G(4238)), A8o12lhNeOhDES4trXX(E08GHRhJ3FF7eHMohWO(sourceBase, StringTable.StringLookup.f1tKRyqx1G(3966), x3rJwmWsN9n35dPY99(JZqA9c2AFBCkLjL9U1(PngOption)))));
                }

                if (JpegOption.Checked)
                {
                    uJEUyah6pUlawXE2vB8(K4lKQ2hhs93jal6AG1h(cells, StringTable.StringLookup.f1tKRyqx1G(4238)), A8o12lhNeOhDES4trXX(E08GHRhJ3FF7eHMohWO(sourceBase, StringTable.StringLookup.f1tKRyqx1G(3966), x3rJwmWsN9n35dPY99(JZqA9c2AFBCkLjL9U1(JpegOption)))));
                }

                if (GifOption.Checked)
                {
                    uJEUyah6pUlawXE2vB8(K4lKQ2hhs93jal6AG1h(cells, StringTable.StringLookup.f1tKRyqx1G(4238)), A8o12lhNeOhDES4trXX(E08GHRhJ3FF7eHMohWO(sourceBase, StringTable.StringLookup.f1tKRyqx1G(3966), x3rJwmWsN9n35dPY99(JZqA9c2AFBCkLjL9U1(GifOption)))));
                }

                if (BmpOption.Checked)
                {
                    uJEUyah6pUlawXE2vB8(K4lKQ2hhs93jal6AG1h(cells, StringTable.StringLookup.f1tKRyqx1G(4238)), A8o12lhNeOhDES4trXX(E08GHRhJ3FF7eHMohWO(sourceBase, StringTable.StringLookup.f1tKRyqx1G(3966), x3rJwmWsN9n35dPY99(JZqA9c2AFBCkLjL9U1(BmpOption)))));
                }
            }

            // The status shows the first entry's target value combined with a fixed suffix. The
            // check above guards against indexing an empty collection.
            if (0 < G1IP59s6XKtKQ5ucLi0(ESTAeWJmLGcIMwJJEg(FileGrid)))
            {
                StatusLabel.Text = Q5q72D8E45j6esdnOq(jpFyQihZPyfWelIbNYG(vxlwhnhsu2Ds2L4kG00(K4lKQ2hhs93jal6AG1h(c1Bxy9hejSwnSL5PtyY(k7ccJgsl8buSWPIeqNi(ESTAeWJmLGcIMwJJEg(FileGrid), 0)), StringTable.StringLookup.f1tKRyqx1G(4238)))), StringTable.StringLookup.f1tKRyqx1G(4260));
            }
        }
    }
}
