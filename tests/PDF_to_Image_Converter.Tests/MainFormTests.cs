using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace PDF_to_Image_Converter.Tests
{
    public class MainFormTests : IDisposable
    {
        private readonly frmMain main = new frmMain();

        public MainFormTests()
        {
            main.Show();
        }

        public void Dispose()
        {
            main.Dispose();
        }

        private T Control<T>(string name)
        {
            return Ui.Get<T>(main, name);
        }

        [Fact]
        public void Dpi_box_and_label_follow_the_trackbar_in_steps_of_ZoomBase_and_the_box_moves_it_back()
        {
            var bar = Control<TrackBar>("DpiTrackBar");
            var box = Control<TextBox>("DpiTextBox");
            bar.Value = 7;
            Assert.Equal("350", box.Text);
            Assert.Equal("350", Control<Label>("DpiValueLabel").Text);
            box.Text = "300";
            Ui.Drive(() => Ui.Call(box, "OnLeave", EventArgs.Empty));
            Assert.Equal(6, bar.Value);
            Assert.Empty(Ui.Messages);
        }

        [Fact]
        public void Preview_size_of_an_encrypted_first_row_follows_the_dpi_box()
        {
            // Every column key is hidden and so the same: the first row's path cell is also its
            // password cell, which makes the file's password its own path.
            string folder = Ui.NewFolder();
            string pdf = Path.Combine(folder, "preview.pdf");
            Ui.MakePdf(folder, 1, pdf, "preview.pdf");
            var grid = Control<DataGridView>("FileGrid");
            grid.RowCount = 1;
            grid.Rows[0].Cells[Ui.Hidden(976)].Value = pdf;
            Control<TextBox>("DpiTextBox").Text = "72";
            // An A4 page at 72 DPI: width, the hidden separator, height.
            Assert.Equal("595842", Control<Label>("OutputSizeLabel").Text);
        }

        [Fact]
        public void Selecting_a_row_previews_its_first_page_scaled_to_the_view_and_removes_the_files()
        {
            // The folders the start-up sets. The renderer is not here (the data folder stays
            // unset, so starting it fails), and its page file is made beforehand under the name
            // the preview reads.
            string folder = Ui.NewFolder();
            Ui.Set(main, "OutputFolder", Path.Combine(folder, "page"));
            Ui.Set(main, "outputFolder", Path.Combine(folder, "preview.png"));
            string page = Path.Combine(folder, "page" + Ui.Hidden(3966) + 1.ToString(Ui.Hidden(4052)) + Ui.Hidden(4068));
            using (var bitmap = new Bitmap(300, 400))
            {
                using (Graphics graphics = Graphics.FromImage(bitmap))
                    graphics.Clear(Color.Red);
                bitmap.Save(page, ImageFormat.Png);
            }
            var grid = Control<DataGridView>("FileGrid");
            grid.RowCount = 1;
            grid.ClearSelection();
            string pdf = Ui.MakePdf(folder, 2);
            grid.Rows[0].Cells["OriginalFile"].Value = pdf;
            grid.Rows[0].Cells[Ui.Hidden(862)].Value = pdf;
            Ui.Drive(() => grid.Rows[0].Selected = true);
            var view = Control<PictureBox>("ImageView");
            Assert.Equal(view.Size, view.Image.Size);
            using (var shown = new Bitmap(view.Image))
                Assert.Equal(Color.Red.ToArgb(), shown.GetPixel(shown.Width / 2, shown.Height / 2).ToArgb());
            Assert.False(File.Exists(page) || File.Exists(Path.Combine(folder, "preview.png")));
            // The first of two pages: the forward buttons only.
            Assert.True(Control<Button>("NextPageButton").Enabled && !Control<Button>("FirstPageButton").Enabled);
        }

        [Theory]
        [InlineData("20", "50")]
        [InlineData("900", "600")]
        [InlineData("abc", "600")]
        public void Dpi_out_of_range_or_not_a_number_is_put_back_in_range_with_a_message(string entered, string corrected)
        {
            var box = Control<TextBox>("DpiTextBox");
            box.Text = entered;
            Ui.Drive(() => Ui.Call(box, "OnLeave", EventArgs.Empty));
            Assert.Equal(corrected, box.Text);
            Assert.Equal(corrected, Control<Label>("DpiValueLabel").Text);
            Assert.Single(Ui.Messages);
        }

        [Fact]
        public void About_shows_the_product_name_version_and_company()
        {
            Ui.Drive(() => Control<ToolStripMenuItem>("aboutMenuItem").PerformClick());
            Assembly program = typeof(frmMain).Assembly;
            string nl = Environment.NewLine;
            Assert.Equal(new[] { program.GetCustomAttribute<AssemblyProductAttribute>().Product + nl + nl
                + program.GetCustomAttribute<AssemblyInformationalVersionAttribute>().InformationalVersion + nl + nl
                + program.GetCustomAttribute<AssemblyCompanyAttribute>().Company }, Ui.Messages);
        }

        [Fact]
        public void Remove_and_Clear_act_on_the_rows_and_disable_conversion_when_the_grid_is_empty()
        {
            var grid = Control<DataGridView>("FileGrid");
            var convert = Control<Button>("ConvertButton");
            var export = Control<ToolStripMenuItem>("ConvertMenuItem");
            Ui.Drive(() =>
            {
                // As adding files does: rows appended, then the controls enabled.
                grid.RowCount = 3;
                Ui.Call(main, "SetControlsEnabled", true);
                grid.ClearSelection();
                grid.Rows[1].Selected = true;
                Control<Button>("removeButton").PerformClick();
                Assert.Equal(2, grid.RowCount);
                Assert.True(convert.Enabled && export.Enabled);
                grid.SelectAll();
                Control<Button>("removeButton").PerformClick();
                Assert.Equal(0, grid.RowCount);
                Assert.False(convert.Enabled || export.Enabled);

                grid.RowCount = 2;
                Ui.Call(main, "SetControlsEnabled", true);
                Control<Button>("clearButton").PerformClick();
                Assert.Equal(0, grid.RowCount);
                Assert.False(convert.Enabled || export.Enabled);
            });
        }

        [Fact]
        public void Registration_from_the_register_menu_is_refused_by_the_licence_service()
        {
            // The activation timer's tick shows the register items to an unregistered copy.
            Ui.Call(main, "Tick", null, EventArgs.Empty);
            var register = Control<ToolStripMenuItem>("registerMenuItem");
            Assert.True(register.Available && register.Enabled);
            bool sent = false;
            string status = null;
            Ui.Drive(() => register.PerformClick(), top =>
            {
                if (!(top is frmRegister))
                    return;
                if (!sent)
                {
                    sent = true;
                    top.Controls["txtEMail"].Text = "user@example.com";
                    top.Controls["txtKey"].Text = "KEY-1234";
                    Ui.Click(top, "btnRegister");
                }
                else
                {
                    status = top.Controls["lblStatus"].Text;
                    top.Close();
                }
            });
            Assert.Equal("The registration was refused.", status);
            Assert.False(frmMain.Registered);
        }
    }
}
