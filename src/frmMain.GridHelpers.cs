using System;
using System.IO;
using System.Windows.Forms;

namespace PDF_to_Image_Converter
{
    public partial class frmMain : Form
    {
        // The plain calls behind frmMain.8's handlers.
        private static bool dZPAIyRYbk6iRo1hQp(string value) { return string.IsNullOrEmpty(value); }
        private static string A8o12lhNeOhDES4trXX(string value) { return value.Trim(); }
        private static bool u0aGBEhI994f3uUMTaB(string path) { return Directory.Exists(path); }
        private static int Qo9l1xwoaeV50n7cJU(DataGridView grid) { return grid.RowCount; }
        private static DataGridViewRowCollection DLLiSYugx6vuwTE57x(DataGridView grid) { return grid.Rows; }
        private static DataGridViewRow K5sDBPzNFiILXI36Na(DataGridViewRowCollection rows, int index) { return rows[index]; }
        private static DataGridViewCellCollection c1Bxy9hejSwnSL5PtyY(DataGridViewRow row) { return row.Cells; }
        private static DataGridViewCell K4lKQ2hhs93jal6AG1h(DataGridViewCellCollection cells, string columnName) { return cells[columnName]; }
        private static object vxlwhnhsu2Ds2L4kG00(DataGridViewCell cell) { return cell.Value; }
        private static void uJEUyah6pUlawXE2vB8(DataGridViewCell cell, object value) { cell.Value = value; }
        private static DataGridViewSelectedRowCollection ESTAeWJmLGcIMwJJEg(DataGridView grid) { return grid.SelectedRows; }
        private static int G1IP59s6XKtKQ5ucLi0(DataGridViewSelectedRowCollection rows) { return rows.Count; }
        private static DataGridViewRow k7ccJgsl8buSWPIeqNi(DataGridViewSelectedRowCollection rows, int index) { return rows[index]; }
        private static string JZqA9c2AFBCkLjL9U1(RadioButton radioButton) { return radioButton.Text; }
        private static string x3rJwmWsN9n35dPY99(string value) { return value.ToLower(); }
        private static void zmU7mWsBZsFS3uSCRfK(FolderBrowserDialog dialog, string path) { dialog.SelectedPath = path; }
        private static string E08GHRhJ3FF7eHMohWO(string a, string b, string c) { return string.Concat(a, b, c); }
        private static string Q5q72D8E45j6esdnOq(string a, string b) { return string.Concat(a, b); }

        // A path without its extension; its folder is kept.
        private static string jpFyQihZPyfWelIbNYG(object path) { return Path.ChangeExtension(Convert.ToString(path), null); }

        // The chosen folder joined with the file name of a path.
        private static string vQUDc0h53Taos8gX35w(string folder, string path) { return Path.Combine(folder, Path.GetFileName(path)); }
    }
}
