using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Xml;

namespace PDF_to_Image_Converter
{
	public partial class frmMain : Form
	{
		/// <summary>
		/// The folder in the user's application data that holds the renderer and the licence file;
		/// set by HandleFormActivated.
		/// </summary>
		private string dataFolder;

		/// <summary>
		/// Messages shown to the user and the status a converted row gets.
		/// </summary>
		public static class clsMessages
		{
			public const string sFolderCreateFail = "Unable to create a working folder in ";
			public const string sFileReadFail = "Unable to read the file ";
			public const string sFolderLocateFail = "Unable to locate the folder ";
			public const string sFilesMissing = "Some of the program's files are missing. Please reinstall the program.";
			public const string sPermissionDenied = "Permission denied. Please run the program with the rights to write its files.";
			public const string sFatalErr = "A fatal error occurred. Please restart the program.";
			public const string sPDFConverted = "Converted";
			public const string sFileCreateFail = "Unable to create the image files";
		}

		public static void fnDisplayMessage(string sMessage)
		{
			MessageBox.Show(sMessage);
		}

		private void ShowMessage(string sMessage)
		{
			fnDisplayMessage(sMessage);
		}

		/// <summary>
		/// Converts every listed PDF in the chosen format, showing the progress window until the
		/// worker completes.
		/// </summary>
		private void OnConvertButtonClick(object sender, EventArgs e)
		{
			// The chosen format's text in lower case is the page files' extension.
			foreach (RadioButton format in new RadioButton[] { JpegOption, PngOption, BmpOption, GifOption, TiffOption })
			{
				if (format.Checked)
				{
					CurrentFileName = format.Text.ToLower();
				}
			}
			// The progress window is disposed when a conversion completes, so each run gets a new one.
			objfrmProgressConversion = new frmProgress();
			conversionWorker.RunWorkerAsync();
			progressTimer.Start();
			// The worker's completion is handled inside this modal loop, where it closes the window.
			objfrmProgressConversion.ShowDialog(this);
			progressTimer.Stop();
		}

		// Starts the licence check against the web service on its own thread.
		private void Check_Licensing()
		{
			StartThread(new Thread(WebService));
		}

		/// <summary>
		/// The licence file stores E-Mail and Key as Base64 of their UTF-8 bytes.
		/// </summary>
		internal static string EncryptValue(string value)
		{
			return Convert.ToBase64String(Encoding.UTF8.GetBytes(value));
		}

		private static string DecryptValue(string value)
		{
			return Encoding.UTF8.GetString(Convert.FromBase64String(value));
		}

		private static void SetStartupFlag(bool value)
		{
			// The background workers update the grid and the progress window.
			Control.CheckForIllegalCrossThreadCalls = value;
		}

		private static bool FileExists(string path) { return File.Exists(path); }
		private static bool DirectoryExists(string path) { return Directory.Exists(path); }
		private static void CreateDirectory(string path) { Directory.CreateDirectory(path); }
		private static string[] GetDirectories(string path) { return Directory.GetDirectories(path); }
		private static void DeleteFile(string path) { File.Delete(path); }
		private static string CombinePath(string path1, string path2) { return Path.Combine(path1, path2); }
		private static FileInfo CreateFileInfo(string path) { return new FileInfo(path); }
		private static string GetDirectoryName(FileInfo file) { return file.DirectoryName; }
		private static Assembly GetEntryAssembly() { return Assembly.GetEntryAssembly(); }
		private static string GetAssemblyLocation(Assembly assembly) { return assembly.Location; }
		private static string GetExecutablePath() { return Application.ExecutablePath; }
		private static string GetFolderPath(Environment.SpecialFolder folder) { return Environment.GetFolderPath(folder); }
		private static string GetTempPath() { return Path.GetTempPath(); }
		private static string GetProductFolderName() { return Application.ProductName; }
		private static string GetRandomFolderName() { return Path.GetRandomFileName(); }
		private static string[] ReadAllLines(string path) { return File.ReadAllLines(path); }
		private static void WriteAllLines(string path, string[] lines) { File.WriteAllLines(path, lines); }

		private static bool IsNullOrEmpty(string value) { return string.IsNullOrEmpty(value); }
		private static int GetLength(string value) { return value.Length; }
		private static bool StringsEqual(string a, string b) { return a == b; }
		private static string Substring(string value, int startIndex, int length) { return value.Substring(startIndex, length); }
		private static string ConcatStrings(params string[] values) { return string.Concat(values); }
		private static string IntToString(int value) { return value.ToString(); }
		private static string GetNewLine() { return Environment.NewLine; }
		private static DateTime GetNow() { return DateTime.Now; }
		private static uint ConvertValue(int value) { return Convert.ToUInt32(value); }

		private static void LoadXml(XmlDocument document, string path) { document.Load(path); }
		private static void SaveXml(XmlDocument document, string path) { document.Save(path); }
		private static XmlElement GetDocumentElement(XmlDocument document) { return document.DocumentElement; }
		private static XmlNode SelectSingleNode(XmlNode node, string xpath) { return node.SelectSingleNode(xpath); }
		private static string GetInnerText(XmlNode node) { return node.InnerText; }

		private static void DoEvents() { Application.DoEvents(); }
		private static void StartThread(Thread thread) { thread.Start(); }
		private static void StartTimer(System.Windows.Forms.Timer timer) { timer.Start(); }
		private static void ActivateForm(Form form) { form.Activate(); }
		private static void SetItemVisible(ToolStripItem item, bool visible) { item.Visible = visible; }
		private static void SetItemEnabled(ToolStripItem item, bool enabled) { item.Enabled = enabled; }
		private static bool IsItemEnabled(ToolStripItem item) { return item.Enabled; }
		private static void SetButtonEnabled(Button button, bool enabled) { button.Enabled = enabled; }
		private static bool IsButtonEnabled(Button button) { return button.Enabled; }
		private static int GetTrackBarValue(TrackBar trackBar) { return trackBar.Value; }
		private static void SetAutoSizeRowsMode(DataGridView grid, DataGridViewAutoSizeRowsMode mode) { grid.AutoSizeRowsMode = mode; }
		private static void SetRowHeadersWidthSizeMode(DataGridView grid, DataGridViewRowHeadersWidthSizeMode mode) { grid.RowHeadersWidthSizeMode = mode; }
		private static DataGridViewCellStyle GetDefaultCellStyle(DataGridView grid) { return grid.DefaultCellStyle; }
		private static void SetCellStyleFont(DataGridViewCellStyle style, Font font) { style.Font = font; }

		private static string Trim(string value) { return value.Trim(); }
		private static int GetRowCount(DataGridView grid) { return grid.RowCount; }
		private static DataGridViewRowCollection GetRows(DataGridView grid) { return grid.Rows; }
		private static DataGridViewRow GetRow(DataGridViewRowCollection rows, int index) { return rows[index]; }
		private static DataGridViewCellCollection GetCells(DataGridViewRow row) { return row.Cells; }
		private static DataGridViewCell GetCell(DataGridViewCellCollection cells, string columnName) { return cells[columnName]; }
		private static object GetCellValue(DataGridViewCell cell) { return cell.Value; }
		private static void SetCellValue(DataGridViewCell cell, object value) { cell.Value = value; }
		private static DataGridViewSelectedRowCollection GetSelectedRows(DataGridView grid) { return grid.SelectedRows; }
		private static int GetCount(DataGridViewSelectedRowCollection rows) { return rows.Count; }
		private static DataGridViewRow GetSelectedRow(DataGridViewSelectedRowCollection rows, int index) { return rows[index]; }
		private static string GetText(RadioButton radioButton) { return radioButton.Text; }
		private static string ToLower(string value) { return value.ToLower(); }
		private static void SetSelectedPath(FolderBrowserDialog dialog, string path) { dialog.SelectedPath = path; }

		// A path without its extension; its folder is kept.
		private static string RemoveExtension(object path) { return Path.ChangeExtension(Convert.ToString(path), null); }

		// The chosen folder joined with the file name of a path.
		private static string CombineWithFileName(string folder, string path) { return Path.Combine(folder, Path.GetFileName(path)); }
	}
}
