using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Net;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using PDF_to_Image_Converter.WebService;

namespace PDF_to_Image_Converter
{   
    public partial class frmMain : System.Windows.Forms.Form
    {
        #region WebService

        /// <summary>
        /// Checks the licence against the web service, then once per run compares the published
        /// version date with this build and offers to open the setup page. Every failure is
        /// swallowed; the method never throws.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public static void WebService()
        {
            // If the service cannot be reached or does not answer OK, the method returns before
            // touching Registered, so the previous registration state is kept.
            try
            {
                HttpWebRequest ewcWS = (HttpWebRequest) WebRequest.Create(new WebService.WebService().Url);

                ewcWS.Method = StringTable.StringLookup.GetString(4954);
                ewcWS.Credentials = CredentialCache.DefaultCredentials;

                using (HttpWebResponse oResponse = (HttpWebResponse) ewcWS.GetResponse())
                {
                    if (oResponse.StatusCode != HttpStatusCode.OK)
                        return;                            
                }
            }
            catch (Exception)
            {
                return;
            }
            try
            {
                // Any missing credential counts as unregistered without calling the service.
                if (string.IsNullOrEmpty(sEMail) || 
                    string.IsNullOrEmpty(sKey) ||
                    string.IsNullOrEmpty(sHardwareID)) 
                {
                    Registered = false;    
                }
                else
                {
                    Registered = Convert.ToBoolean(new WebService.WebService().Verify(sEMail, sKey, sHardwareID));     
                }
            }
            catch (System.Exception)
            {
                if (FullVersion)
                    Registered = true;

                return;
            }

            // A full version is always reported as registered, whatever the service answered,
            // including when verification threw.
            if (FullVersion)                
                Registered = true;

            // The update check runs at most once per process; later calls only refresh the
            // registration state.
            if (CheckedService)
                return;

            CheckedService = true;

            try
            {
                System.DateTime clsVersionWS;
                HttpWebRequest ewcWS = (HttpWebRequest) WebRequest.Create(urlSetup.ToString());

                ewcWS.Method = StringTable.StringLookup.GetString(4954);
                ewcWS.Credentials = CredentialCache.DefaultCredentials;

                using (HttpWebResponse oResponse = (HttpWebResponse) ewcWS.GetResponse())
                {
                    if (oResponse.StatusCode != HttpStatusCode.OK)
                        return;
                }
                try
                {
                    clsVersionWS = Convert.ToDateTime(new WebService.WebService().Version(Application.ProductName.ToString()));
                }
                catch (Exception)
                {
                    // A failed or unparsable version reply falls back to 1900-01-01, which is
                    // older than any release date, so no update prompt is shown.
                    clsVersionWS = new System.DateTime(1900, 01, 01);
                }
                try
                {                         
                    // The service version is read as a date; the local version's Major.Minor.Build
                    // is treated as year.month.day, e.g. 2015.3.10 becomes 12 March 2015 after the
                    // two-day grace, so a server date within two days of the build never prompts.
                    System.DateTime dtReleaseDate = new System.DateTime(new System.Version(Application.ProductVersion).Major, new System.Version(Application.ProductVersion).Minor, new System.Version(Application.ProductVersion).Build).AddDays(2);

                    if (dtReleaseDate < clsVersionWS)
                    {
                        // Only a Yes answer opens the setup page; No and Cancel both just dismiss
                        // the prompt.
                        if (DialogResult.Yes == MessageBox.Show(string.Concat(new string[] { StringTable.StringLookup.GetString(4966), Application.ProductName, StringTable.StringLookup.GetString(5004), Environment.NewLine, Environment.NewLine, StringTable.StringLookup.GetString(5036), Environment.NewLine, Environment.NewLine, StringTable.StringLookup.GetString(5088), Environment.NewLine }), StringTable.StringLookup.GetString(5220) + Application.ProductName, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1))
                        {
                            Process.Start(urlSetup.ToString());                                
                        }
                    }
                }
                catch (Exception)
                {
                }
            }
            catch (Exception)
            {
                return;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Renders one zero-based page through the background worker into a numbered temporary
        /// file, rescales it to the preview size, and shows it. Page numbers in file names and
        /// labels are one-based, e.g. page 0 is written and shown as page 1.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        private void RenderPage(uint uiPage)
        {
            FileStream clsFile = null;
            FreeImageAPI.FIBITMAP dib = new FreeImageAPI.FIBITMAP();

            CurrentPage = uiPage;

            try
            {
                SourceFile = FileGrid.Rows[0].Cells[StringTable.StringLookup.GetString(862)].Value.ToString();

                // The preview path must be free before rendering; if the old file cannot be
                // deleted the page is not rendered.
                if (File.Exists(outputFolder))
                {
                    try
                    {
                        File.Delete(outputFolder);
                    }
                    catch (System.Exception)
                    {
                    }

                    if (File.Exists(outputFolder))
                        return;
                }

                if (!OptionsGroup.Enabled)
                    OptionsGroup.Enabled = true;

                if (!PreviewPanel.Enabled)
                    PreviewPanel.Enabled = true;

                objfrmLoadProgress = new frmProgress();

                objfrmLoadProgress.lblText.Text = string.Concat(new object[] { StringTable.StringLookup.GetString(5242), (object) (uiPage + 1), StringTable.StringLookup.GetString(5280), (object) pageCount });

                objfrmLoadProgress.btnCancel.Visible = false;
                objfrmLoadProgress.btnCancel.Enabled = false;

                objfrmLoadProgress.ProgressBar.Width = objfrmLoadProgress.grpProgressBar.Width - 12;

                // The worker is started before the modal dialog is shown, so the worker is
                // expected to close the dialog when it finishes; ShowDialog blocks until then.
                previewWorker.RunWorkerAsync();

                try
                {
                    if (!objfrmLoadProgress.IsDisposed) 
                        objfrmLoadProgress.ShowDialog(this);
                }
                catch (System.Exception)
                { }

                try
                {
                    if (!objfrmLoadProgress.IsDisposed)
                    {
                        objfrmLoadProgress.Close();
                        objfrmLoadProgress.Dispose();
                    }
                }
                catch (System.Exception)
                { }

                // If the worker produced no file for this page, the preview is left unchanged and
                // no error is raised.
                if (!File.Exists(OutputFolder + StringTable.StringLookup.GetString(3966) + (uiPage + 1).ToString(StringTable.StringLookup.GetString(4052)) + StringTable.StringLookup.GetString(4068)))
                    return;

                dib = FreeImageAPI.FreeImage.Load(FreeImageAPI.FreeImage.GetFileType(OutputFolder + StringTable.StringLookup.GetString(3966) + (uiPage + 1).ToString(StringTable.StringLookup.GetString(4052)) + StringTable.StringLookup.GetString(4068), 0), OutputFolder + StringTable.StringLookup.GetString(3966) + (uiPage + 1).ToString(StringTable.StringLookup.GetString(4052)) + StringTable.StringLookup.GetString(4068), FreeImageAPI.FREE_IMAGE_LOAD_FLAGS.DEFAULT);

                if (dib.IsNull)                    
                    throw new System.Exception();
                
                // 3937.5 dots per metre is 100 dots per inch (3937.5 × 0.0254 = 100.0125,
                // truncated on conversion).
                FreeImageAPI.FreeImage.SetDotsPerMeterX(dib, Convert.ToUInt32(3937.5));

                FreeImageAPI.FreeImage.SetDotsPerMeterY(dib, Convert.ToUInt32(3937.5));
                
                // Rescale returns a new bitmap; the source bitmap is unloaded here and the
                // rescaled one below.
                FreeImageAPI.FIBITMAP dibLoaded = dib;
                dib =  FreeImageAPI.FreeImage.Rescale(dibLoaded, ImageView.Width, ImageView.Height, FreeImageAPI.FREE_IMAGE_FILTER.FILTER_LANCZOS3);
                FreeImageAPI.FreeImage.Unload(dibLoaded);

                if (!FreeImageAPI.FreeImage.Save(FreeImageAPI.FREE_IMAGE_FORMAT.FIF_PNG, dib, outputFolder, FreeImageAPI.FREE_IMAGE_SAVE_FLAGS.PNG_Z_BEST_COMPRESSION))
                    throw new System.Exception();
                
                File.Delete(OutputFolder + StringTable.StringLookup.GetString(3966) + (uiPage + 1).ToString(StringTable.StringLookup.GetString(4052)) + StringTable.StringLookup.GetString(4068));

                FreeImageAPI.FreeImage.Unload(dib);

                dib.SetNull();
                
                // The image is loaded from a stream that is then disposed, and the file is deleted
                // right after, so the shown Image is a copy that does not need its source.
                clsFile = new FileStream(outputFolder, FileMode.Open, FileAccess.Read);

                using (Image streamImage = Image.FromStream(clsFile))
                    ImageView.Image = new Bitmap(streamImage);

                clsFile.Dispose();
                
                if (File.Exists(outputFolder))
                {
                    try
                    {
                        File.Delete(outputFolder);
                    }
                    catch (System.Exception)
                    {
                    }

                    // If the preview file cannot be removed, the navigation buttons and status
                    // label are not updated for this page.
                    if (File.Exists(outputFolder))
                        return;
                }

                // Button state follows the position: on the last page only the backward pair is
                // enabled, on the first only the forward pair, and with a single page all four are
                // disabled.
                if (pageCount > 1)
                {
                    if (pageCount == (CurrentPage + 1))
                    {
                        FirstPageButton.Enabled = true;
                        PreviousPageButton.Enabled = true;
                        NextPageButton.Enabled = false;
                        LastPageButton.Enabled = false;
                    }
                    else if (CurrentPage == 0)
                    {
                        FirstPageButton.Enabled = false;
                        PreviousPageButton.Enabled = false;
                        NextPageButton.Enabled = true;
                        LastPageButton.Enabled = true;
                    }
                    else
                    {
                        FirstPageButton.Enabled = true;
                        PreviousPageButton.Enabled = true;
                        NextPageButton.Enabled = true;
                        LastPageButton.Enabled = true;
                    }
                }
                else
                {
                    FirstPageButton.Enabled = false;
                    PreviousPageButton.Enabled = false;
                    NextPageButton.Enabled = false;
                    LastPageButton.Enabled = false;
                }

                PageLabel.Text = string.Concat(new object[] { StringTable.StringLookup.GetString(5292), (object) (CurrentPage + 1), StringTable.StringLookup.GetString(5280), (object) pageCount });

                PageLabel.Refresh();
            }

            catch (System.Exception)
            {
                try
                {
                    objfrmLoadProgress.Close();
                }
                catch (System.Exception)
                { }

                try
                {
                    objfrmLoadProgress.Dispose();
                }
                catch (System.Exception)
                { }

                try
                {
                    clsFile.Dispose();
                }
                catch (System.Exception)
                { }

                try
                {
                    FreeImageAPI.FreeImage.Unload(dib);
                }
                catch (System.Exception)
                { }

                try
                {
                    dib.SetNull();
                }
                catch (System.Exception)
                { }

                try
                {
                    ImageView.Image = null;
                }
                catch (System.Exception)
                { }

                try
                {
                    if (File.Exists(OutputFolder + StringTable.StringLookup.GetString(3966) + (uiPage + 1).ToString(StringTable.StringLookup.GetString(4052)) + StringTable.StringLookup.GetString(4068)))
                        File.Delete(OutputFolder + StringTable.StringLookup.GetString(3966) + (uiPage + 1).ToString(StringTable.StringLookup.GetString(4052)) + StringTable.StringLookup.GetString(4068));
                }
                catch (System.Exception)
                { }

                try
                {
                    if (File.Exists(outputFolder))
                        File.Delete(outputFolder);
                }
                catch (System.Exception)
                {
                }
            }
        }

        /// <summary>
        /// Returns true only for an existing, non-empty file that can be opened for reading after a
        /// 100 ms settle delay during which the UI keeps pumping messages.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        private bool IsFileReady(string sFilename)
        {
            FileStream objFile = null;
            try
            {
                if (!File.Exists(sFilename))            
                    return false;                

                if (0 >= new FileInfo(sFilename).Length)                
                    return false;               

                System.DateTime dtFinish = System.DateTime.Now.AddMilliseconds(100);               

                while (System.DateTime.Now < dtFinish)
                {
                    Thread.Sleep(10);
                    
                    Application.DoEvents();
                }

                Application.DoEvents();

                objFile = new FileStream(sFilename, FileMode.Open, FileAccess.Read);
                
                objFile.Dispose();

                Application.DoEvents();

                return true;
            }
            catch (System.Exception)
            {
                try
                {
                    objFile.Dispose();
                }
                catch (System.Exception)
                {
                }
                
                return false;
            }
        }

        /// <summary>
        /// Probes whether FreeImage can open the file; multi-page formats (TIFF, ICO, GIF) are
        /// opened as multi-bitmaps, everything else is loaded fully and released at once.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        private bool CanLoadImage(string sFilename)
        {
            FreeImageAPI.FIBITMAP dib = new FreeImageAPI.FIBITMAP();

            try
            {
                if (!IsFileReady(sFilename))                
                    return false;

                if ((FreeImageAPI.FREE_IMAGE_FORMAT.FIF_TIFF == FreeImageAPI.FreeImage.GetFileType(sFilename, 0)) || (FreeImageAPI.FREE_IMAGE_FORMAT.FIF_ICO == FreeImageAPI.FreeImage.GetFileType(sFilename, 0)) || (FreeImageAPI.FREE_IMAGE_FORMAT.FIF_GIF == FreeImageAPI.FreeImage.GetFileType(sFilename, 0)))
                {
                    FreeImageAPI.FIMULTIBITMAP mdib = new FreeImageAPI.FIMULTIBITMAP();

                    try
                    {
                        // Opened read-only and without creating a new file, so probing never
                        // alters the image.
                        mdib = FreeImageAPI.FreeImage.OpenMultiBitmap(FreeImageAPI.FreeImage.GetFileType(sFilename, 0), sFilename, false, true, false, FreeImageAPI.FREE_IMAGE_LOAD_FLAGS.DEFAULT);
                        
                        if (mdib.IsNull)                        
                            throw new System.Exception();
                        
                        FreeImageAPI.FreeImage.CloseMultiBitmap(mdib, FreeImageAPI.FREE_IMAGE_SAVE_FLAGS.DEFAULT);

                        mdib.SetNull();
                    }
                    
                    catch (System.Exception)
                    {                        
                        try
                        {
                            FreeImageAPI.FreeImage.CloseMultiBitmap(mdib, FreeImageAPI.FREE_IMAGE_SAVE_FLAGS.DEFAULT);
                        }
                        catch (System.Exception)
                        {                            
                        }

                       try
                        {
                            mdib.SetNull();
                        }
                        catch (System.Exception)
                        {                           
                        }
                        return false;
                    }                    
                }
                else
                {
                    try
                    {
                        dib = FreeImageAPI.FreeImage.Load(FreeImageAPI.FreeImage.GetFileType(sFilename, 0), sFilename, FreeImageAPI.FREE_IMAGE_LOAD_FLAGS.DEFAULT);
                        
                        if (dib.IsNull)                        
                            throw new System.Exception();
                        
                        FreeImageAPI.FreeImage.Unload(dib);
                        
                        dib.SetNull();
                    }
                    catch (System.Exception)
                    {                        
                        try
                        {
                            FreeImageAPI.FreeImage.Unload(dib);
                        }
                        catch (System.Exception)
                        {                            
                        }

                        try
                        {
                            dib.SetNull();
                        }
                        catch (System.Exception)
                        {                           
                        }
                        return false;
                    }
                }
                
                return true;
            }
            catch (System.Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Reports a file as locked when it cannot be opened for read and write after a 100 ms
        /// wait; a missing file also counts as locked.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        private static bool IsFileLocked(object o)
        {
            FileStream objFile = null;
            try
            {
                WaitMilliseconds(100);

                Application.DoEvents();

                objFile = new FileStream((string) o, FileMode.Open, FileAccess.ReadWrite, FileShare.Write);
                
                objFile.Dispose();

                Application.DoEvents();

                return false;
            }
            catch (System.Exception)
            {
                try
                {
                    objFile.Dispose();
                }
                catch (System.Exception)
                {                    
                }                

                Application.DoEvents();

                return true;
            }
        }

        /// <summary>
        /// Tries three checks in turn: any network interface up, then a ping to each host with a
        /// one-second timeout, then the WinINet connected state. No interface means false straight
        /// away; ping failures fall through to the last check.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        private static bool IsInternetAvailable()
        {
            try
            {
                if (!System.Net.NetworkInformation.NetworkInterface.GetIsNetworkAvailable())
                    return false;
            }
            catch (System.Exception)
            { }
            try
            {
                System.Collections.Generic.List<string> objHostsToPing = new System.Collections.Generic.List<string>();

                objHostsToPing.Add(StringTable.StringLookup.GetString(5306));
                objHostsToPing.Add(StringTable.StringLookup.GetString(5338));

                using System.Net.NetworkInformation.Ping clsPing = new System.Net.NetworkInformation.Ping();

                foreach (string strHost in objHostsToPing)
                {
                    if (clsPing.Send(strHost, 1000).Status == System.Net.NetworkInformation.IPStatus.Success)
                        return true;
                }
            }
            catch (System.Exception)
            { }

            try
            {
                int iConnectionDescription;
                return InternetGetConnectedState(out iConnectionDescription, 0);
            }
            catch (System.Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Waits while pumping UI messages every 10 ms, so the form stays responsive; event
        /// handlers can run re-entrantly during the wait.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        private static void WaitMilliseconds(uint msWait)
        {
            System.DateTime dtFinish = System.DateTime.Now.AddMilliseconds(msWait);

            while (System.DateTime.Now < dtFinish)
            {
                Thread.Sleep(10);

                Application.DoEvents();
            }
        }

        /// <summary>
        /// Deletes the files and subfolders inside the folder but keeps the folder itself; entries
        /// that cannot be deleted are skipped silently.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public static void EmptyDir(string sDirPath)
        {
            try
            {
                Console.WriteLine(StringTable.StringLookup.GetString(4446), StringTable.StringLookup.GetString(5374) + sDirPath + StringTable.StringLookup.GetString(5416));

                foreach (FileInfo objFileInfo in new DirectoryInfo(sDirPath).GetFiles())
                {
                    try
                    {
                        objFileInfo.Delete();
                    }
                    catch (System.Exception)
                    {
                    }
                }

                foreach (DirectoryInfo objDirectoryInfo in new DirectoryInfo(sDirPath).GetDirectories())
                {
                    try
                    {
                        objDirectoryInfo.Delete(true);
                    }
                    catch (System.Exception)
                    {
                    }
                }
            }
            catch (System.Exception)
            { }
        }

        /// <summary>
        /// Returns 0 on any failure, so callers cannot tell an unreadable file from an empty one.
        /// Without a password a plain open is tried first, then a retry passing the password as
        /// given.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        private uint GetPageCount(string sFilename, [Optional] string sPassword)
        {
            iTextSharp.text.pdf.PdfReader objReader = null;

            try
            {
                if (!string.IsNullOrEmpty(sPassword))
                {
                    objReader = new iTextSharp.text.pdf.PdfReader(sFilename, System.Text.Encoding.GetEncoding("ISO-8859-1").GetBytes(sPassword));
                }

                else
                {
                    try
                    {
                        objReader = new iTextSharp.text.pdf.PdfReader(sFilename);
                    }
                    catch
                    {
                        objReader = new iTextSharp.text.pdf.PdfReader(sFilename, System.Text.Encoding.GetEncoding("ISO-8859-1").GetBytes(sPassword));
                    }
                }

                // Convert.ToUInt32 throws on a negative count, which lands in the catch and yields
                // 0.
                uint uiPages = Convert.ToUInt32(objReader.NumberOfPages);
                
                objReader.Close();
                
                return uiPages;
            }
            catch (System.Exception)
            {
                try
                {
                    objReader.Close();
                }
                catch
                {
                }                

                return 0;
            }
        }

        /// <summary>
        /// Runs the program with a hidden window and blocks, while pumping UI messages, until it
        /// exits. Returns true when it ran to exit and false if starting or waiting threw, in which
        /// case the process is killed.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        private static bool RunHiddenProcess(object sexeName, object sParameters)
        {
            Cancelled = false;

            // The process is kept in a static field, presumably so other code can reach it while
            // this call waits, which means only one hidden process can be tracked at a time.
            Process = new System.Diagnostics.Process();

            try
            {
                Process.StartInfo.FileName = (string) sexeName;

                Process.StartInfo.Arguments = (string) sParameters;

                // Shell execution is needed for WindowStyle to apply, and it rules out redirecting
                // output.
                Process.StartInfo.UseShellExecute = true;
                
                Process.StartInfo.RedirectStandardOutput = false;
                
                Process.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;

                Process.Start();
                
                while (!Process.HasExited)
                {
                    WaitMilliseconds(100);

                    Application.DoEvents();
                }

                Process.Refresh();

                Process.Dispose();

                return true;
            }
            catch (System.Exception)
            {
                try
                {
                    Process.Kill();
                }
                catch (System.Exception)
                {
                }

                try
                {
                    Process.Close();
                }
                catch (System.Exception)
                {
                }

                try
                {
                    Process.Dispose();
                }
                catch (System.Exception)
                {
                }
                
                return false;
            }
        }

        #endregion
    }
}
