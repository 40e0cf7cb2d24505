using System;
using Xunit;

namespace PDF_to_Image_Converter.Tests
{
    public class PdfTests
    {
        private readonly string folder = Ui.NewFolder();

        private static frmPassword ShowPasswordWindow(string pdf, Action<frmPassword> answer)
        {
            // As adding an encrypted PDF does.
            var window = new frmPassword { sFile = pdf };
            Ui.Drive(() => window.ShowDialog(), top =>
            {
                if (top == window)
                    answer(window);
            });
            return window;
        }

        [Theory]
        [InlineData("secret")]
        [InlineData("pässwort")]
        public void Password_window_closes_on_the_right_password_and_keeps_it(string password)
        {
            bool typed = false;
            frmPassword window = ShowPasswordWindow(Ui.MakePdf(folder, 1, password), w =>
            {
                if (typed)
                    return;
                typed = true;
                w.txtPassword.Text = password;
                Ui.Click(w, "BtnOk");
            });
            Assert.Empty(Ui.Messages);
            Assert.Equal(password, window.txtPassword.Text);
        }

        [Fact]
        public void Password_window_reports_a_wrong_password_stays_open_and_cancel_empties_it()
        {
            bool typed = false, openAfterMessage = false;
            frmPassword window = ShowPasswordWindow(Ui.MakePdf(folder, 1, "secret"), w =>
            {
                if (!typed)
                {
                    typed = true;
                    w.txtPassword.Text = "wrong";
                    Ui.Click(w, "BtnOk");
                }
                else if (Ui.Messages.Count == 1 && !openAfterMessage)
                {
                    openAfterMessage = w.Visible && w.txtPassword.Text == "wrong";
                    Ui.Click(w, "BtnCancel");
                }
            });
            Assert.Equal(new[] { "Wrong Password !" + Environment.NewLine }, Ui.Messages);
            Assert.True(openAfterMessage);
            Assert.Equal(string.Empty, window.txtPassword.Text);
        }

        [Fact]
        public void Page_count_of_a_pdf_without_and_with_its_password()
        {
            using (var main = new frmMain())
            {
                Assert.Equal(3u, Ui.Call(main, "GetPageCount", Ui.MakePdf(folder, 3), null));
                Assert.Equal(2u, Ui.Call(main, "GetPageCount", Ui.MakePdf(folder, 2, "secret"), "secret"));
                Assert.Equal(1u, Ui.Call(main, "GetPageCount", Ui.MakePdf(folder, 1, "pässwort"), "pässwort"));
            }
        }

        [Fact]
        public void Page_count_is_zero_for_a_wrong_password_or_a_file_that_is_not_a_pdf()
        {
            string notPdf = System.IO.Path.Combine(folder, "notes.pdf");
            System.IO.File.WriteAllText(notPdf, "not a PDF");
            using (var main = new frmMain())
            {
                Assert.Equal(0u, Ui.Call(main, "GetPageCount", Ui.MakePdf(folder, 2, "secret"), "wrong"));
                Assert.Equal(0u, Ui.Call(main, "GetPageCount", Ui.MakePdf(folder, 2, "secret"), null));
                Assert.Equal(0u, Ui.Call(main, "GetPageCount", notPdf, null));
            }
        }
    }
}
