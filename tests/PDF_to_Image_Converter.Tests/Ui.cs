using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using iTextSharp.text;
using iTextSharp.text.pdf;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PDF_to_Image_Converter.Tests
{
    /// <summary>
    /// Drives the program's windows under Mono: modal message boxes are closed and their text
    /// kept, and exceptions that reach the message loop fail the test.
    /// </summary>
    internal static class Ui
    {
        internal static readonly List<string> Messages = new List<string>();
        private static readonly List<Exception> Errors = new List<Exception>();

        static Ui()
        {
            Application.ThreadException += (s, e) => Errors.Add(e.Exception);
        }

        /// <summary>
        /// Runs show, which may open modal windows; while it runs, each message box is closed and
        /// any other newest window is handed to handle.
        /// </summary>
        internal static void Drive(Action show, Action<Form> handle = null)
        {
            Messages.Clear();
            Errors.Clear();
            DateTime deadline = DateTime.Now.AddSeconds(30);
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                Form top = Application.OpenForms.Cast<Form>().LastOrDefault();
                if (top == null)
                    return;
                if (DateTime.Now > deadline)
                {
                    Errors.Add(new TimeoutException(top.GetType().Name + " stayed open"));
                    top.Dispose();
                }
                else if (top.GetType().Name == "MessageBoxForm")
                {
                    Messages.Add((string)top.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(top));
                    top.Close();
                }
                else if (handle != null)
                {
                    handle(top);
                }
            };
            timer.Start();
            try
            {
                show();
            }
            finally
            {
                timer.Dispose();
            }
            Assert.Empty(Errors);
        }

        /// <summary>Clicks a window's button after the current event, as a user would.</summary>
        internal static void Click(Form form, string button)
        {
            form.BeginInvoke((Action)(() => ((Button)form.Controls.Find(button, true)[0]).PerformClick()));
        }

        internal static object Call(object target, string method, params object[] args)
        {
            Type type = target as Type ?? target.GetType();
            MethodInfo info = type.GetMethod(method, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
            return info.Invoke(target is Type ? null : target, args);
        }

        internal static T Get<T>(object target, string field)
        {
            return (T)target.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(target);
        }

        internal static void Set(object target, string field, object value)
        {
            target.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).SetValue(target, value);
        }

        /// <summary>The program's hidden string at an offset, as its own lookup reads it.</summary>
        internal static string Hidden(int offset)
        {
            return (string)Call(typeof(frmMain).Assembly.GetType("StringTable.StringLookup"), "GetString", offset);
        }

        /// <summary>A new empty folder for one test.</summary>
        internal static string NewFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), "pdf2img-tests", Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            return folder;
        }

        /// <summary>Writes a PDF of the given pages, encrypted when a password is given.</summary>
        internal static string MakePdf(string folder, int pages, string password = null, string name = null)
        {
            string path = Path.Combine(folder, name ?? Path.GetRandomFileName() + ".pdf");
            using (var stream = new FileStream(path, FileMode.Create))
            {
                var document = new Document();
                PdfWriter writer = PdfWriter.GetInstance(document, stream);
                if (password != null)
                    writer.SetEncryption(PdfWriter.STRENGTH128BITS, password, "owner", PdfWriter.AllowPrinting);
                document.Open();
                for (int page = 1; page <= pages; page++)
                {
                    document.NewPage();
                    document.Add(new Paragraph("Page " + page));
                }
                document.Close();
            }
            return path;
        }
    }
}
