/*
 * Main window of a PDF-to-image converter: it declares the form's state fields and
 * designer-created controls and handles the form-level events. At creation, the field initializers
 * take one connectivity snapshot through wininet, before the constructor calls
 * InitializeComponent. The activation timer's Tick reads that snapshot together with the static
 * CheckedService and Registered flags. It runs the licensing check at most once and, for
 * unregistered users, shows the activate and register menu items. OnDpiTextLeave keeps the typed
 * value within ZoomBase to ZoomBase times the trackbar maximum, and other handlers manage grid
 * rows, links and dialogs.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml;
using System.Runtime.InteropServices; 
using System.Windows.Forms;

namespace PDF_to_Image_Converter
{
public partial class frmMain : Form
{ 

    // Create Private and Public Variables
    private uint CurrentPage;
    private string SourceFile;
    private UInt32 ConvertingPage;
    private UInt32 pageCount;
    private UInt32 FilesDone;
    private String outputFolder;
    private String OutputFolder;
    private UInt32 ProgressPercent;
    /// <summary>
    /// Static fields are shared by every frmMain instance and can be read by other forms without a
    /// reference to this window.
    /// </summary>
    public static String sKey;
    private static String sUseKey;
    private String CurrentFileName;
    private UInt32 initialDpiStep;
    public static String sEMail;
    /// <summary>
    /// ZoomBase is the step per trackbar notch, so with a trackbar Maximum of 10 the accepted text
    /// range is 50 to 500.
    /// </summary>
    private UInt32 ZoomBase = 50;
    public static bool Cancelled;
    public static bool Registered;
    public static String sTempPath; 
    public static bool frmActivated;
    public static bool CheckedService;
    public static String sLicenseFile;
    public static bool FullVersion;
    public static Process Process;
    public XmlDocument XmlData = new XmlDocument();
    // Hold Hardware ID
    public static String sHardwareID;
    //
    public frmProgress objfrmLoadProgress = new frmProgress();

    /// <summary>
    /// Field initializers run before the constructor body, so this value is taken once when the
    /// form is created, before any control exists.
    /// </summary>
    public bool IsConnectedToInternet = IsConnected();
    //
    public frmProgress objfrmProgressConversion = new frmProgress();

    private static readonly string purchaseUrlTemplate;
    public static readonly Uri urlPurchase;
    public static readonly Uri urlSetup;

    private IContainer components;
    private Button ConvertButton;
    private GroupBox settingsGroupBox;
    private TrackBar DpiTrackBar;
    private Label zoomLabel;
    private Label resolutionLabel;
    private TextBox DpiTextBox;
    private Label pageCountLabel;
    private Label DpiValueLabel;
    private GroupBox outputGroupBox;
    private GroupBox formatGroupBox;
    private Button addFilesButton;
    private GroupBox OptionsGroup;
    public PictureBox ImageView;
    private MenuStrip mainMenuStrip;
    private ToolStripMenuItem fileMenuItem;
    private ToolStripMenuItem addFilesMenuItem;
    private ToolStripMenuItem ConvertMenuItem;
    private ToolStripMenuItem exitMenuItem;
    private ToolStripMenuItem helpMenuItem;
    private ToolStripMenuItem aboutMenuItem;
    private ToolStripMenuItem registerMenuItem;
    private ToolStripMenuItem purchaseMenuItem;
    private ToolStripMenuItem supportMenuItem;
    private Button removeButton;
    private Button clearButton;
    private Button AddFolderButton;
    private GroupBox conversionGroupBox;
    private DataGridView FileGrid;
    private GroupBox filesGroupBox;
    private GroupBox optionsGroupBox;
    private GroupBox qualityGroupBox;
    private ToolStripMenuItem addFolderMenuItem;
    private GroupBox sizeGroupBox;
    private CheckBox keepAspectCheckBox;
    private ToolStripMenuItem activateMenuItem;
    private OpenFileDialog openFileDialog;
    private Timer activationTimer;
    private GroupBox dpiGroupBox;
    private Button bannerButton;
    private Panel PreviewPanel;
    private Label PageLabel;
    private Button PreviousPageButton;
    private Button NextPageButton;
    private Button FirstPageButton;
    private Button LastPageButton;
    private FolderBrowserDialog FolderBrowser;
    private RadioButton TiffOption;
    private RadioButton BmpOption;
    private RadioButton PngOption;
    private RadioButton JpegOption;
    private RadioButton BesideSourceOption;
    private RadioButton ChosenFolderOption;
    private GroupBox TiffModeGroupBox;
    private RadioButton multiPageTiffOption;
    private RadioButton singlePageTiffOption;
    private Label widthLabel;
    private Label OutputSizeLabel;
    private Label dpiLabel;
    private GroupBox pagesGroupBox;
    private RadioButton allPagesRadioButton;
    private RadioButton pageRangeRadioButton;
    private DataGridViewImageColumn thumbnailColumn;
    private DataGridViewImageColumn previewColumn;
    private DataGridViewImageColumn lockIconColumn;
    private RadioButton GifOption;
    private BackgroundWorker conversionWorker;
    private Timer progressTimer;
    private FolderBrowserDialog outputFolderDialog;
    private DataGridViewImageColumn sourceIconColumn;
    private DataGridViewImageColumn convertedIconColumn;
    private DataGridViewTextBoxColumn fileNameColumn;
    private DataGridViewTextBoxColumn filePathColumn;
    private DataGridViewImageColumn pageImageColumn;
    private DataGridViewTextBoxColumn pageCountColumn;
    private DataGridViewTextBoxColumn outputFolderColumn;
    private DataGridViewTextBoxColumn statusColumn;
    private DataGridViewTextBoxColumn passwordColumn;
    private BackgroundWorker previewWorker;
    private Label OutputFolderLabel;

    /// <summary>
    /// Returns true when the system reports an internet connection; the second argument is reserved
    /// and is passed as 0.
    /// </summary>
    [DllImport("wininet.dll", EntryPoint = "InternetGetConnectedState")]
    private static extern bool InternetGetConnectedState(out int connectionDescription, int reservedValue); 
    //
    //
    // Constructor
    //
    public frmMain()
    {
        // Needed for a Windows Forms app
        InitializeComponent(); 
    } 

    #region - Events -

    // Timer - used to check licensing server intervals
    void Tick(object sender, EventArgs e)
    {
        // If connection has been established and status has never been checked
        if (IsConnectedToInternet == true && CheckedService == false && activationTimer.Enabled != false)
        {
            // This runs only when online, not yet checked and the timer is still enabled; the Stop
            // below makes the tick act only once.
            Check_Licensing();   
        } 
        // Disable Timer
        activationTimer.Stop();
        // Check if user has already Registered		
        if (Registered != false)
        {
            // Registered users keep the menu items as the designer left them.
            return;
        }
        // Reached even when offline and no licensing check ran, so unregistered users can still
        // activate or register.
        activateMenuItem.Visible = true;
        activateMenuItem.Enabled = true;
        registerMenuItem.Visible = true;
        registerMenuItem.Enabled = true;
    }  

    private void frmMain_Load(object sender, EventArgs e)
    {
        // On load the title and banner text are set and the TIFF, then the JPEG option checked.
        this.Text = Application.ProductName;
        bannerButton.Text = StringTable.StringLookup.GetString(0) + Application.ProductName;
        // If both radio buttons share a container, checking JPEG next clears TIFF, leaving JPEG
        // selected.
        TiffOption.Checked = true;
        JpegOption.Checked = true;
    }

    private void OnExitMenuClick(object sender, EventArgs e)
    {
        Application.Exit();
    }

    private void OnDpiTextLeave(object sender, EventArgs e)
    {
        if (!string.IsNullOrEmpty(DpiTextBox.Text))
        {
            // The trimmed text is what gets displayed and later copied to the label.
            DpiTextBox.Text = DpiTextBox.Text.Trim();
        }
        int value = 0;
        // Non-numeric text, or text outside the int range, becomes the maximum; with Maximum 12,
        // "abc" becomes "600". The early return leaves the label text unchanged.
        if (!int.TryParse(DpiTextBox.Text, out value))
        {
            DpiTextBox.Text = (ZoomBase * DpiTrackBar.Maximum).ToString();
            DpiValueLabel.Refresh();
            MessageBox.Show(string.Concat(new string[] {
                StringTable.StringLookup.GetString(26), ZoomBase.ToString(),
                StringTable.StringLookup.GetString(74), (ZoomBase * DpiTrackBar.Maximum).ToString(),
                StringTable.StringLookup.GetString(86), (ZoomBase * DpiTrackBar.Maximum).ToString(),
                StringTable.StringLookup.GetString(122) }));
            return;
        }
        // The text already passed int.TryParse, so this conversion cannot fail; long also holds
        // the comparisons with the uint ZoomBase.
        long entered = Convert.ToInt64(DpiTextBox.Text);
        // Negative or small values clamp up, for example 20 becomes 50; the trackbar is not moved
        // in either clamping branch.
        if (ZoomBase > entered)
        {
            DpiTextBox.Text = ZoomBase.ToString();
            DpiValueLabel.Refresh();
            MessageBox.Show(string.Concat(new string[] {
                StringTable.StringLookup.GetString(26), ZoomBase.ToString(),
                StringTable.StringLookup.GetString(74), (ZoomBase * DpiTrackBar.Maximum).ToString(),
                StringTable.StringLookup.GetString(86), (ZoomBase * DpiTrackBar.Maximum).ToString(),
                StringTable.StringLookup.GetString(122) }));
        }
        else if (ZoomBase * DpiTrackBar.Maximum < entered)
        {
            // With Maximum 10, an entry of 700 becomes 500, and a shorter message than the
            // lower-bound one is shown.
            DpiTextBox.Text = (ZoomBase * DpiTrackBar.Maximum).ToString();
            DpiValueLabel.Refresh();
            MessageBox.Show(StringTable.StringLookup.GetString(128) + (ZoomBase * DpiTrackBar.Maximum).ToString());
        }
        else if (Convert.ToInt32(entered / ZoomBase) != DpiTrackBar.Value)
        {
            // Integer division truncates, so 175 sets the trackbar to 3 (150) while the text keeps
            // 175.
            DpiTrackBar.Value = Convert.ToInt32(entered / ZoomBase);
        }
        if (DpiTextBox.Text != DpiValueLabel.Text)
        {
            // After clamping or accepting a value, the label mirrors the final text.
            DpiValueLabel.Text = DpiTextBox.Text;
        }
    }

    private void OnAboutMenuClick(object sender, EventArgs e)
    {
        // Product name, version and company come from the assembly attributes, separated by blank
        // lines.
        MessageBox.Show(string.Concat(new string[] {
            Application.ProductName, StringTable.StringLookup.GetString(186),
            Environment.NewLine, Environment.NewLine,
            StringTable.StringLookup.GetString(324), Application.ProductVersion,
            Environment.NewLine, Environment.NewLine,
            StringTable.StringLookup.GetString(332), Application.CompanyName }));
    }

    private void OnRemoveSelectedFilesClick(object sender, EventArgs e)
    {
        foreach (DataGridViewRow row in FileGrid.SelectedRows)
        {
            // The new-row placeholder cannot be removed; DataGridView throws
            // InvalidOperationException if asked to.
            if (row.IsNewRow)
            {
                continue;
            }
            FileGrid.Rows.Remove(row);
        }
        // RowCount includes the new-row placeholder when one is shown, so zero is reached only
        // without it.
        if (FileGrid.RowCount > 0)
        {
            return;
        }
        // Called with false only once the grid has no rows left.
        SetControlsEnabled(false);
    }

    private void OnAddFilesMenuClick(object sender, EventArgs e)
    {
        // Routes the menu through the button's Click handler so both share one path; PerformClick
        // does nothing while the button cannot be selected.
        addFilesButton.PerformClick();
    }

    private void OnBannerClick(object sender, EventArgs e)
    {
        // The looked-up string is passed directly to Process.Start.
        Process.Start(StringTable.StringLookup.GetString(354));
    }

    private void OnSupportMenuClick(object sender, EventArgs e)
    {
        Process.Start(StringTable.StringLookup.GetString(458));
    }
    #endregion

    // This method checks the connectivity state of the internet in the local machine with a win32dll library
    private static bool IsConnected()
    {
        // The connection flags written to desc are ignored; only the boolean result is used.
        int desc;
        // Complete test
        return InternetGetConnectedState(out desc, 0);
    }

    // 
    //
    private void OnRegisterMenuClick(object sender, EventArgs e)
    {
        //
        frmRegister registerWin = new frmRegister();
        // ShowDialog is modal, so this handler returns only after the registration window closes.
        registerWin.ShowDialog();
    }
}
}
