using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace PDF_to_Image_Converter.Tests
{
    public class ConversionTests
    {
        private readonly string folder = Ui.NewFolder();

        private string Write(string name, string text)
        {
            string path = Path.Combine(folder, name);
            File.WriteAllText(path, text);
            return path;
        }

        [Fact]
        public void Conversion_counts_the_pages_of_each_row_with_that_row_s_password_even_with_no_row_selected()
        {
            frmMain.sTempPath = Ui.NewFolder();
            using (var main = new frmMain())
            {
                var grid = Ui.Get<DataGridView>(main, "FileGrid");
                grid.RowCount = 1;
                grid.Rows[0].Cells[Ui.Hidden(862)].Value = Ui.MakePdf(folder, 3);
                grid.ClearSelection();
                Ui.Call(main, "ConvertPdfPages", null, new DoWorkEventArgs(null));
                Assert.Equal(3u, Ui.Get<uint>(main, "pageCount"));
            }
        }

        [Fact]
        public void IsFileReady_needs_an_existing_non_empty_readable_file()
        {
            using (var main = new frmMain())
            {
                Assert.False((bool)Ui.Call(main, "IsFileReady", Path.Combine(folder, "missing.pdf")));
                Assert.False((bool)Ui.Call(main, "IsFileReady", Write("empty.pdf", "")));
                Assert.True((bool)Ui.Call(main, "IsFileReady", Write("full.pdf", "content")));
            }
        }

        [Fact]
        public void IsFileLocked_while_another_stream_holds_the_file_or_when_it_is_missing()
        {
            string path = Write("page.tiff", "content");
            Assert.False((bool)Ui.Call(typeof(frmMain), "IsFileLocked", path));
            using (new FileStream(path, FileMode.Open, FileAccess.ReadWrite, FileShare.None))
            {
                Assert.True((bool)Ui.Call(typeof(frmMain), "IsFileLocked", path));
            }
            Assert.True((bool)Ui.Call(typeof(frmMain), "IsFileLocked", Path.Combine(folder, "missing.tiff")));
        }

        [Fact]
        public void CanLoadImage_opens_single_and_multipage_images_through_FreeImage_but_not_other_files()
        {
            string png = Path.Combine(folder, "page.png");
            string tiff = Path.Combine(folder, "page.tiff");
            using (var bitmap = new Bitmap(8, 8))
            {
                bitmap.Save(png, ImageFormat.Png);
                bitmap.Save(tiff, ImageFormat.Tiff);
            }
            using (var main = new frmMain())
            {
                Assert.True((bool)Ui.Call(main, "CanLoadImage", png));
                Assert.True((bool)Ui.Call(main, "CanLoadImage", tiff));
                Assert.False((bool)Ui.Call(main, "CanLoadImage", Write("page.jpeg", "not an image")));
            }
        }

        [Fact]
        public void EmptyDir_deletes_the_files_and_folders_inside_but_keeps_the_folder()
        {
            Write("page.png", "content");
            Directory.CreateDirectory(Path.Combine(folder, "sub", "deeper"));
            frmMain.EmptyDir(folder);
            Assert.True(Directory.Exists(folder));
            Assert.Empty(Directory.GetFileSystemEntries(folder));
        }

        [Fact]
        public void RunHiddenProcess_waits_for_the_program_to_end_and_fails_for_a_missing_one()
        {
            string marker = Path.Combine(folder, "done");
            Assert.True((bool)Ui.Call(typeof(frmMain), "RunHiddenProcess", "/bin/sh", "-c \"sleep 1; touch '" + marker + "'\""));
            Assert.True(File.Exists(marker));
            Assert.False((bool)Ui.Call(typeof(frmMain), "RunHiddenProcess", Path.Combine(folder, "missing-program"), ""));
        }
    }
}
