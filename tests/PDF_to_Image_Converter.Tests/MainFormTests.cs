using System;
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
            Assert.Equal("350", Control<Label>("FileLabel").Text);
            box.Text = "300";
            Ui.Drive(() => Ui.Call(box, "OnLeave", EventArgs.Empty));
            Assert.Equal(6, bar.Value);
            Assert.Empty(Ui.Messages);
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
            Assert.Equal(corrected, Control<Label>("FileLabel").Text);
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
            var export = Control<ToolStripMenuItem>("ExportMenuItem");
            Ui.Drive(() =>
            {
                // As adding files does: rows appended, then the controls enabled.
                grid.RowCount = 3;
                Ui.Call(main, "SetControlsEnabled", true);
                grid.ClearSelection();
                grid.Rows[1].Selected = true;
                Control<Button>("browseButton").PerformClick();
                Assert.Equal(2, grid.RowCount);
                Assert.True(convert.Enabled && export.Enabled);
                grid.SelectAll();
                Control<Button>("browseButton").PerformClick();
                Assert.Equal(0, grid.RowCount);
                Assert.False(convert.Enabled || export.Enabled);

                grid.RowCount = 2;
                Ui.Call(main, "SetControlsEnabled", true);
                Control<Button>("startButton").PerformClick();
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
