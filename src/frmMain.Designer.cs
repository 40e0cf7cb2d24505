namespace PDF_to_Image_Converter
{
    partial class frmMain
    {
        /// <summary>
        /// Releases the components the designer created.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.mainMenuStrip = new System.Windows.Forms.MenuStrip();
            this.fileMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addFilesMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addFolderMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ConvertMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.supportMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.purchaseMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.registerMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.activateMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bannerButton = new System.Windows.Forms.Button();
            this.filesGroupBox = new System.Windows.Forms.GroupBox();
            this.FileGrid = new System.Windows.Forms.DataGridView();
            this.filePathColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.statusColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sourceIconColumn = new System.Windows.Forms.DataGridViewImageColumn();
            this.lockIconColumn = new System.Windows.Forms.DataGridViewImageColumn();
            this.fileNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pageCountColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.outputFolderColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.convertedIconColumn = new System.Windows.Forms.DataGridViewImageColumn();
            this.passwordColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.addFilesButton = new System.Windows.Forms.Button();
            this.AddFolderButton = new System.Windows.Forms.Button();
            this.removeButton = new System.Windows.Forms.Button();
            this.clearButton = new System.Windows.Forms.Button();
            this.PreviewPanel = new System.Windows.Forms.Panel();
            this.ImageView = new System.Windows.Forms.PictureBox();
            this.PageLabel = new System.Windows.Forms.Label();
            this.FirstPageButton = new System.Windows.Forms.Button();
            this.PreviousPageButton = new System.Windows.Forms.Button();
            this.NextPageButton = new System.Windows.Forms.Button();
            this.LastPageButton = new System.Windows.Forms.Button();
            this.OptionsGroup = new System.Windows.Forms.GroupBox();
            this.formatGroupBox = new System.Windows.Forms.GroupBox();
            this.JpegOption = new System.Windows.Forms.RadioButton();
            this.PngOption = new System.Windows.Forms.RadioButton();
            this.BmpOption = new System.Windows.Forms.RadioButton();
            this.GifOption = new System.Windows.Forms.RadioButton();
            this.TiffOption = new System.Windows.Forms.RadioButton();
            this.TiffModeGroupBox = new System.Windows.Forms.GroupBox();
            this.singlePageTiffOption = new System.Windows.Forms.RadioButton();
            this.multiPageTiffOption = new System.Windows.Forms.RadioButton();
            this.outputGroupBox = new System.Windows.Forms.GroupBox();
            this.BesideSourceOption = new System.Windows.Forms.RadioButton();
            this.ChosenFolderOption = new System.Windows.Forms.RadioButton();
            this.OutputFolderLabel = new System.Windows.Forms.Label();
            this.dpiGroupBox = new System.Windows.Forms.GroupBox();
            this.zoomLabel = new System.Windows.Forms.Label();
            this.DpiTrackBar = new System.Windows.Forms.TrackBar();
            this.DpiTextBox = new System.Windows.Forms.TextBox();
            this.dpiLabel = new System.Windows.Forms.Label();
            this.DpiValueLabel = new System.Windows.Forms.Label();
            this.resolutionLabel = new System.Windows.Forms.Label();
            this.OutputSizeLabel = new System.Windows.Forms.Label();
            this.widthLabel = new System.Windows.Forms.Label();
            this.pagesGroupBox = new System.Windows.Forms.GroupBox();
            this.allPagesRadioButton = new System.Windows.Forms.RadioButton();
            this.pageRangeRadioButton = new System.Windows.Forms.RadioButton();
            this.ConvertButton = new System.Windows.Forms.Button();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.FolderBrowser = new System.Windows.Forms.FolderBrowserDialog();
            this.outputFolderDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.activationTimer = new System.Windows.Forms.Timer(this.components);
            this.progressTimer = new System.Windows.Forms.Timer(this.components);
            this.conversionWorker = new System.ComponentModel.BackgroundWorker();
            this.previewWorker = new System.ComponentModel.BackgroundWorker();
            this.mainMenuStrip.SuspendLayout();
            this.filesGroupBox.SuspendLayout();
            this.PreviewPanel.SuspendLayout();
            this.OptionsGroup.SuspendLayout();
            this.formatGroupBox.SuspendLayout();
            this.TiffModeGroupBox.SuspendLayout();
            this.outputGroupBox.SuspendLayout();
            this.dpiGroupBox.SuspendLayout();
            this.pagesGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FileGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImageView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DpiTrackBar)).BeginInit();
            this.SuspendLayout();
            // 
            // mainMenuStrip
            // 
            this.mainMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileMenuItem,
            this.helpMenuItem});
            // 
            // mainMenuStrip
            // 
            this.mainMenuStrip.Location = new System.Drawing.Point(0, 0);
            this.mainMenuStrip.Name = "mainMenuStrip";
            this.mainMenuStrip.Size = new System.Drawing.Size(920, 24);
            this.mainMenuStrip.TabIndex = 0;
            // 
            // fileMenuItem
            // 
            this.fileMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addFilesMenuItem,
            this.addFolderMenuItem,
            this.ConvertMenuItem,
            this.exitMenuItem});
            // 
            // fileMenuItem
            // 
            this.fileMenuItem.Name = "fileMenuItem";
            this.fileMenuItem.Text = "&File";
            // 
            // addFilesMenuItem
            // 
            this.addFilesMenuItem.Name = "addFilesMenuItem";
            this.addFilesMenuItem.Text = "&Add Files...";
            this.addFilesMenuItem.Enabled = false;
            this.addFilesMenuItem.Click += new System.EventHandler(this.OnAddFilesMenuClick);
            // 
            // addFolderMenuItem
            // 
            this.addFolderMenuItem.Name = "addFolderMenuItem";
            this.addFolderMenuItem.Text = "Add F&older...";
            this.addFolderMenuItem.Enabled = false;
            this.addFolderMenuItem.Click += new System.EventHandler(this.OnAddFolderMenuClick);
            // 
            // ConvertMenuItem
            // 
            this.ConvertMenuItem.Name = "ConvertMenuItem";
            this.ConvertMenuItem.Text = "&Convert";
            this.ConvertMenuItem.Enabled = false;
            this.ConvertMenuItem.Click += new System.EventHandler(this.OnConvertMenuClick);
            // 
            // exitMenuItem
            // 
            this.exitMenuItem.Name = "exitMenuItem";
            this.exitMenuItem.Text = "E&xit";
            this.exitMenuItem.Click += new System.EventHandler(this.OnExitMenuClick);
            // 
            // helpMenuItem
            // 
            this.helpMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutMenuItem,
            this.supportMenuItem,
            this.purchaseMenuItem,
            this.registerMenuItem,
            this.activateMenuItem});
            // 
            // helpMenuItem
            // 
            this.helpMenuItem.Name = "helpMenuItem";
            this.helpMenuItem.Text = "&Help";
            // 
            // aboutMenuItem
            // 
            this.aboutMenuItem.Name = "aboutMenuItem";
            this.aboutMenuItem.Text = "&About";
            this.aboutMenuItem.Click += new System.EventHandler(this.OnAboutMenuClick);
            // 
            // supportMenuItem
            // 
            this.supportMenuItem.Name = "supportMenuItem";
            this.supportMenuItem.Text = "&Support";
            this.supportMenuItem.Click += new System.EventHandler(this.OnSupportMenuClick);
            // 
            // purchaseMenuItem
            // 
            this.purchaseMenuItem.Name = "purchaseMenuItem";
            this.purchaseMenuItem.Text = "&Purchase";
            this.purchaseMenuItem.Click += new System.EventHandler(this.Purchase_Click);
            // 
            // registerMenuItem
            // 
            this.registerMenuItem.Name = "registerMenuItem";
            this.registerMenuItem.Text = "&Register";
            this.registerMenuItem.Enabled = false;
            this.registerMenuItem.Visible = false;
            this.registerMenuItem.Click += new System.EventHandler(this.OnRegisterMenuClick);
            // 
            // activateMenuItem
            // 
            this.activateMenuItem.Name = "activateMenuItem";
            this.activateMenuItem.Text = "A&ctivate";
            this.activateMenuItem.Enabled = false;
            this.activateMenuItem.Visible = false;
            this.activateMenuItem.Click += new System.EventHandler(this.OnActivateMenuClick);
            // 
            // bannerButton
            // 
            this.bannerButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bannerButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bannerButton.Location = new System.Drawing.Point(12, 30);
            this.bannerButton.Name = "bannerButton";
            this.bannerButton.Size = new System.Drawing.Size(896, 32);
            this.bannerButton.TabIndex = 1;
            this.bannerButton.UseVisualStyleBackColor = true;
            this.bannerButton.Click += new System.EventHandler(this.OnBannerClick);
            // 
            // filesGroupBox
            // 
            this.filesGroupBox.Controls.Add(this.FileGrid);
            this.filesGroupBox.Controls.Add(this.addFilesButton);
            this.filesGroupBox.Controls.Add(this.AddFolderButton);
            this.filesGroupBox.Controls.Add(this.removeButton);
            this.filesGroupBox.Controls.Add(this.clearButton);
            // 
            // filesGroupBox
            // 
            this.filesGroupBox.Location = new System.Drawing.Point(12, 68);
            this.filesGroupBox.Name = "filesGroupBox";
            this.filesGroupBox.Size = new System.Drawing.Size(560, 330);
            this.filesGroupBox.TabIndex = 2;
            this.filesGroupBox.TabStop = false;
            this.filesGroupBox.Text = "PDF Files";
            // 
            // FileGrid
            // 
            this.FileGrid.AllowUserToAddRows = false;
            this.FileGrid.AllowUserToDeleteRows = false;
            this.FileGrid.AllowUserToResizeRows = false;
            this.FileGrid.BackgroundColor = System.Drawing.SystemColors.Window;
            this.FileGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.FileGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.filePathColumn,
            this.passwordColumn,
            this.lockIconColumn,
            this.sourceIconColumn,
            this.fileNameColumn,
            this.pageCountColumn,
            this.statusColumn,
            this.convertedIconColumn,
            this.outputFolderColumn});
            this.FileGrid.Location = new System.Drawing.Point(8, 18);
            this.FileGrid.MultiSelect = true;
            this.FileGrid.Name = "FileGrid";
            this.FileGrid.ReadOnly = true;
            this.FileGrid.RowHeadersVisible = false;
            this.FileGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.FileGrid.Size = new System.Drawing.Size(544, 270);
            this.FileGrid.TabIndex = 0;
            this.FileGrid.SelectionChanged += new System.EventHandler(this.OnFileSelectionChanged);
            this.FileGrid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.OnFileGridCellClick);
            this.FileGrid.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.OnFileGridCellMouseDown);
            // 
            // filePathColumn
            // 
            this.filePathColumn.HeaderText = "Source";
            this.filePathColumn.Name = "OriginalFile";
            this.filePathColumn.ReadOnly = true;
            this.filePathColumn.Width = 100;
            this.filePathColumn.Visible = false;
            // 
            // lockIconColumn
            // 
            this.lockIconColumn.HeaderText = "";
            this.lockIconColumn.Name = StringTable.StringLookup.GetString(960);
            this.lockIconColumn.ReadOnly = true;
            this.lockIconColumn.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.lockIconColumn.Width = 24;
            // 
            // sourceIconColumn
            // 
            this.sourceIconColumn.HeaderText = "";
            this.sourceIconColumn.Name = StringTable.StringLookup.GetString(4428);
            this.sourceIconColumn.ReadOnly = true;
            this.sourceIconColumn.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.sourceIconColumn.Width = 24;
            // 
            // fileNameColumn
            // 
            this.fileNameColumn.HeaderText = "File";
            this.fileNameColumn.Name = StringTable.StringLookup.GetString(940);
            this.fileNameColumn.ReadOnly = true;
            this.fileNameColumn.Width = 250;
            // 
            // pageCountColumn
            // 
            this.pageCountColumn.HeaderText = "Pages";
            this.pageCountColumn.Name = StringTable.StringLookup.GetString(916);
            this.pageCountColumn.ReadOnly = true;
            this.pageCountColumn.Width = 50;
            // 
            // statusColumn
            // 
            this.statusColumn.HeaderText = "Status";
            this.statusColumn.Name = "CurrentFile";
            this.statusColumn.ReadOnly = true;
            this.statusColumn.Width = 100;
            // 
            // convertedIconColumn
            // 
            this.convertedIconColumn.HeaderText = "";
            this.convertedIconColumn.Name = StringTable.StringLookup.GetString(4406);
            this.convertedIconColumn.ReadOnly = true;
            this.convertedIconColumn.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.convertedIconColumn.Width = 24;
            // 
            // outputFolderColumn
            // 
            this.outputFolderColumn.HeaderText = "Output";
            this.outputFolderColumn.Name = StringTable.StringLookup.GetString(4238);
            this.outputFolderColumn.ReadOnly = true;
            this.outputFolderColumn.Width = 200;
            // 
            // passwordColumn
            // 
            this.passwordColumn.HeaderText = "Password";
            this.passwordColumn.Name = StringTable.StringLookup.GetString(976);
            this.passwordColumn.ReadOnly = true;
            this.passwordColumn.Width = 100;
            this.passwordColumn.Visible = false;
            // 
            // addFilesButton
            // 
            this.addFilesButton.Location = new System.Drawing.Point(8, 294);
            this.addFilesButton.Name = "addFilesButton";
            this.addFilesButton.Size = new System.Drawing.Size(100, 28);
            this.addFilesButton.TabIndex = 1;
            this.addFilesButton.Text = "Add Files...";
            this.addFilesButton.UseVisualStyleBackColor = true;
            this.addFilesButton.Enabled = false;
            this.addFilesButton.Click += new System.EventHandler(this.AddFiles_Click);
            // 
            // AddFolderButton
            // 
            this.AddFolderButton.Location = new System.Drawing.Point(114, 294);
            this.AddFolderButton.Name = "AddFolderButton";
            this.AddFolderButton.Size = new System.Drawing.Size(100, 28);
            this.AddFolderButton.TabIndex = 2;
            this.AddFolderButton.Text = "Add Folder...";
            this.AddFolderButton.UseVisualStyleBackColor = true;
            this.AddFolderButton.Enabled = false;
            this.AddFolderButton.Click += new System.EventHandler(this.AddFolder_Click);
            // 
            // removeButton
            // 
            this.removeButton.Location = new System.Drawing.Point(220, 294);
            this.removeButton.Name = "removeButton";
            this.removeButton.Size = new System.Drawing.Size(100, 28);
            this.removeButton.TabIndex = 3;
            this.removeButton.Text = "Remove";
            this.removeButton.UseVisualStyleBackColor = true;
            this.removeButton.Click += new System.EventHandler(this.OnRemoveSelectedFilesClick);
            // 
            // clearButton
            // 
            this.clearButton.Location = new System.Drawing.Point(326, 294);
            this.clearButton.Name = "clearButton";
            this.clearButton.Size = new System.Drawing.Size(100, 28);
            this.clearButton.TabIndex = 4;
            this.clearButton.Text = "Clear";
            this.clearButton.UseVisualStyleBackColor = true;
            this.clearButton.Click += new System.EventHandler(this.OnClearClick);
            // 
            // PreviewPanel
            // 
            this.PreviewPanel.Controls.Add(this.ImageView);
            this.PreviewPanel.Controls.Add(this.PageLabel);
            this.PreviewPanel.Controls.Add(this.FirstPageButton);
            this.PreviewPanel.Controls.Add(this.PreviousPageButton);
            this.PreviewPanel.Controls.Add(this.NextPageButton);
            this.PreviewPanel.Controls.Add(this.LastPageButton);
            // 
            // PreviewPanel
            // 
            this.PreviewPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PreviewPanel.Enabled = false;
            this.PreviewPanel.Location = new System.Drawing.Point(584, 74);
            this.PreviewPanel.Name = "PreviewPanel";
            this.PreviewPanel.Size = new System.Drawing.Size(324, 452);
            this.PreviewPanel.TabIndex = 3;
            // 
            // ImageView
            // 
            this.ImageView.BackColor = System.Drawing.Color.White;
            this.ImageView.Location = new System.Drawing.Point(6, 6);
            this.ImageView.Name = "ImageView";
            this.ImageView.Size = new System.Drawing.Size(310, 400);
            this.ImageView.TabIndex = 0;
            this.ImageView.TabStop = false;
            // 
            // PageLabel
            // 
            this.PageLabel.Location = new System.Drawing.Point(6, 408);
            this.PageLabel.Name = "PageLabel";
            this.PageLabel.Size = new System.Drawing.Size(310, 14);
            this.PageLabel.TabIndex = 1;
            this.PageLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // FirstPageButton
            // 
            this.FirstPageButton.Location = new System.Drawing.Point(6, 423);
            this.FirstPageButton.Name = "FirstPageButton";
            this.FirstPageButton.Size = new System.Drawing.Size(72, 24);
            this.FirstPageButton.TabIndex = 2;
            this.FirstPageButton.Text = "|<";
            this.FirstPageButton.UseVisualStyleBackColor = true;
            this.FirstPageButton.Enabled = false;
            this.FirstPageButton.Click += new System.EventHandler(this.GoToFirstPage);
            // 
            // PreviousPageButton
            // 
            this.PreviousPageButton.Location = new System.Drawing.Point(84, 423);
            this.PreviousPageButton.Name = "PreviousPageButton";
            this.PreviousPageButton.Size = new System.Drawing.Size(72, 24);
            this.PreviousPageButton.TabIndex = 3;
            this.PreviousPageButton.Text = "<";
            this.PreviousPageButton.UseVisualStyleBackColor = true;
            this.PreviousPageButton.Enabled = false;
            this.PreviousPageButton.Click += new System.EventHandler(this.GoToPreviousPage);
            // 
            // NextPageButton
            // 
            this.NextPageButton.Location = new System.Drawing.Point(162, 423);
            this.NextPageButton.Name = "NextPageButton";
            this.NextPageButton.Size = new System.Drawing.Size(72, 24);
            this.NextPageButton.TabIndex = 4;
            this.NextPageButton.Text = ">";
            this.NextPageButton.UseVisualStyleBackColor = true;
            this.NextPageButton.Enabled = false;
            this.NextPageButton.Click += new System.EventHandler(this.GoToNextPage);
            // 
            // LastPageButton
            // 
            this.LastPageButton.Location = new System.Drawing.Point(240, 423);
            this.LastPageButton.Name = "LastPageButton";
            this.LastPageButton.Size = new System.Drawing.Size(72, 24);
            this.LastPageButton.TabIndex = 5;
            this.LastPageButton.Text = ">|";
            this.LastPageButton.UseVisualStyleBackColor = true;
            this.LastPageButton.Enabled = false;
            this.LastPageButton.Click += new System.EventHandler(this.GoToLastPage);
            // 
            // OptionsGroup
            // 
            this.OptionsGroup.Controls.Add(this.formatGroupBox);
            this.OptionsGroup.Controls.Add(this.outputGroupBox);
            this.OptionsGroup.Controls.Add(this.dpiGroupBox);
            this.OptionsGroup.Controls.Add(this.pagesGroupBox);
            // 
            // OptionsGroup
            // 
            this.OptionsGroup.Enabled = false;
            this.OptionsGroup.Location = new System.Drawing.Point(12, 404);
            this.OptionsGroup.Name = "OptionsGroup";
            this.OptionsGroup.Size = new System.Drawing.Size(560, 228);
            this.OptionsGroup.TabIndex = 4;
            this.OptionsGroup.TabStop = false;
            this.OptionsGroup.Text = "Options";
            // 
            // formatGroupBox
            // 
            this.formatGroupBox.Controls.Add(this.JpegOption);
            this.formatGroupBox.Controls.Add(this.PngOption);
            this.formatGroupBox.Controls.Add(this.BmpOption);
            this.formatGroupBox.Controls.Add(this.GifOption);
            this.formatGroupBox.Controls.Add(this.TiffOption);
            this.formatGroupBox.Controls.Add(this.TiffModeGroupBox);
            // 
            // formatGroupBox
            // 
            this.formatGroupBox.Location = new System.Drawing.Point(8, 16);
            this.formatGroupBox.Name = "formatGroupBox";
            this.formatGroupBox.Size = new System.Drawing.Size(200, 204);
            this.formatGroupBox.TabIndex = 0;
            this.formatGroupBox.TabStop = false;
            this.formatGroupBox.Text = "Format";
            // 
            // JpegOption
            // 
            this.JpegOption.AutoSize = true;
            this.JpegOption.Location = new System.Drawing.Point(10, 18);
            this.JpegOption.Name = "JpegOption";
            this.JpegOption.Size = new System.Drawing.Size(60, 17);
            this.JpegOption.TabIndex = 0;
            this.JpegOption.Text = "JPEG";
            this.JpegOption.UseVisualStyleBackColor = true;
            this.JpegOption.Checked = true;
            this.JpegOption.TabStop = true;
            this.JpegOption.CheckedChanged += new System.EventHandler(this.OnJpegOptionChanged);
            // 
            // PngOption
            // 
            this.PngOption.AutoSize = true;
            this.PngOption.Location = new System.Drawing.Point(10, 40);
            this.PngOption.Name = "PngOption";
            this.PngOption.Size = new System.Drawing.Size(60, 17);
            this.PngOption.TabIndex = 1;
            this.PngOption.Text = "PNG";
            this.PngOption.UseVisualStyleBackColor = true;
            this.PngOption.CheckedChanged += new System.EventHandler(this.OnPngOptionChanged);
            // 
            // BmpOption
            // 
            this.BmpOption.AutoSize = true;
            this.BmpOption.Location = new System.Drawing.Point(10, 62);
            this.BmpOption.Name = "BmpOption";
            this.BmpOption.Size = new System.Drawing.Size(60, 17);
            this.BmpOption.TabIndex = 2;
            this.BmpOption.Text = "BMP";
            this.BmpOption.UseVisualStyleBackColor = true;
            this.BmpOption.CheckedChanged += new System.EventHandler(this.OnBmpOptionChanged);
            // 
            // GifOption
            // 
            this.GifOption.AutoSize = true;
            this.GifOption.Location = new System.Drawing.Point(10, 84);
            this.GifOption.Name = "GifOption";
            this.GifOption.Size = new System.Drawing.Size(60, 17);
            this.GifOption.TabIndex = 3;
            this.GifOption.Text = "GIF";
            this.GifOption.UseVisualStyleBackColor = true;
            this.GifOption.CheckedChanged += new System.EventHandler(this.OnGifOptionChanged);
            // 
            // TiffOption
            // 
            this.TiffOption.AutoSize = true;
            this.TiffOption.Location = new System.Drawing.Point(10, 106);
            this.TiffOption.Name = "TiffOption";
            this.TiffOption.Size = new System.Drawing.Size(60, 17);
            this.TiffOption.TabIndex = 4;
            this.TiffOption.Text = "TIFF";
            this.TiffOption.UseVisualStyleBackColor = true;
            this.TiffOption.CheckedChanged += new System.EventHandler(this.OnTiffOptionChanged);
            // 
            // TiffModeGroupBox
            // 
            this.TiffModeGroupBox.Controls.Add(this.singlePageTiffOption);
            this.TiffModeGroupBox.Controls.Add(this.multiPageTiffOption);
            // 
            // TiffModeGroupBox
            // 
            this.TiffModeGroupBox.Enabled = false;
            this.TiffModeGroupBox.Location = new System.Drawing.Point(8, 130);
            this.TiffModeGroupBox.Name = "TiffModeGroupBox";
            this.TiffModeGroupBox.Size = new System.Drawing.Size(184, 66);
            this.TiffModeGroupBox.TabIndex = 5;
            this.TiffModeGroupBox.TabStop = false;
            this.TiffModeGroupBox.Text = "TIFF";
            // 
            // singlePageTiffOption
            // 
            this.singlePageTiffOption.AutoSize = true;
            this.singlePageTiffOption.Location = new System.Drawing.Point(10, 18);
            this.singlePageTiffOption.Name = "singlePageTiffOption";
            this.singlePageTiffOption.Size = new System.Drawing.Size(150, 17);
            this.singlePageTiffOption.TabIndex = 0;
            this.singlePageTiffOption.Text = "One file a page";
            this.singlePageTiffOption.UseVisualStyleBackColor = true;
            this.singlePageTiffOption.Checked = true;
            this.singlePageTiffOption.TabStop = true;
            this.singlePageTiffOption.CheckedChanged += new System.EventHandler(this.OnSinglePageTiffOptionChanged);
            // 
            // multiPageTiffOption
            // 
            this.multiPageTiffOption.AutoSize = true;
            this.multiPageTiffOption.Location = new System.Drawing.Point(10, 40);
            this.multiPageTiffOption.Name = "multiPageTiffOption";
            this.multiPageTiffOption.Size = new System.Drawing.Size(150, 17);
            this.multiPageTiffOption.TabIndex = 1;
            this.multiPageTiffOption.Text = "One multipage file";
            this.multiPageTiffOption.UseVisualStyleBackColor = true;
            this.multiPageTiffOption.CheckedChanged += new System.EventHandler(this.OnMultiPageTiffOptionChanged);
            // 
            // outputGroupBox
            // 
            this.outputGroupBox.Controls.Add(this.BesideSourceOption);
            this.outputGroupBox.Controls.Add(this.ChosenFolderOption);
            this.outputGroupBox.Controls.Add(this.OutputFolderLabel);
            // 
            // outputGroupBox
            // 
            this.outputGroupBox.Location = new System.Drawing.Point(214, 16);
            this.outputGroupBox.Name = "outputGroupBox";
            this.outputGroupBox.Size = new System.Drawing.Size(338, 86);
            this.outputGroupBox.TabIndex = 1;
            this.outputGroupBox.TabStop = false;
            this.outputGroupBox.Text = "Output folder";
            // 
            // BesideSourceOption
            // 
            this.BesideSourceOption.AutoSize = true;
            this.BesideSourceOption.Location = new System.Drawing.Point(10, 18);
            this.BesideSourceOption.Name = "BesideSourceOption";
            this.BesideSourceOption.Size = new System.Drawing.Size(200, 17);
            this.BesideSourceOption.TabIndex = 0;
            this.BesideSourceOption.Text = "Beside the PDF file";
            this.BesideSourceOption.UseVisualStyleBackColor = true;
            this.BesideSourceOption.Checked = true;
            this.BesideSourceOption.TabStop = true;
            this.BesideSourceOption.CheckedChanged += new System.EventHandler(this.OnBesideSourceChecked);
            // 
            // ChosenFolderOption
            // 
            this.ChosenFolderOption.AutoSize = true;
            this.ChosenFolderOption.Location = new System.Drawing.Point(10, 40);
            this.ChosenFolderOption.Name = "ChosenFolderOption";
            this.ChosenFolderOption.Size = new System.Drawing.Size(200, 17);
            this.ChosenFolderOption.TabIndex = 1;
            this.ChosenFolderOption.Text = "In a folder I choose";
            this.ChosenFolderOption.UseVisualStyleBackColor = true;
            this.ChosenFolderOption.CheckedChanged += new System.EventHandler(this.OnChosenFolderChecked);
            // 
            // OutputFolderLabel
            // 
            this.OutputFolderLabel.Location = new System.Drawing.Point(10, 62);
            this.OutputFolderLabel.Name = "OutputFolderLabel";
            this.OutputFolderLabel.Size = new System.Drawing.Size(320, 18);
            this.OutputFolderLabel.TabIndex = 2;
            this.OutputFolderLabel.TextChanged += new System.EventHandler(this.OutputFolderLabel_TextChanged);
            // 
            // dpiGroupBox
            // 
            this.dpiGroupBox.Controls.Add(this.zoomLabel);
            this.dpiGroupBox.Controls.Add(this.DpiTrackBar);
            this.dpiGroupBox.Controls.Add(this.DpiTextBox);
            this.dpiGroupBox.Controls.Add(this.dpiLabel);
            this.dpiGroupBox.Controls.Add(this.DpiValueLabel);
            this.dpiGroupBox.Controls.Add(this.resolutionLabel);
            this.dpiGroupBox.Controls.Add(this.OutputSizeLabel);
            this.dpiGroupBox.Controls.Add(this.widthLabel);
            // 
            // dpiGroupBox
            // 
            this.dpiGroupBox.Location = new System.Drawing.Point(214, 104);
            this.dpiGroupBox.Name = "dpiGroupBox";
            this.dpiGroupBox.Size = new System.Drawing.Size(338, 68);
            this.dpiGroupBox.TabIndex = 2;
            this.dpiGroupBox.TabStop = false;
            this.dpiGroupBox.Text = "Resolution";
            // 
            // DpiTrackBar
            // 
            this.DpiTrackBar.AutoSize = false;
            this.DpiTrackBar.LargeChange = 1;
            this.DpiTrackBar.Location = new System.Drawing.Point(6, 16);
            this.DpiTrackBar.Maximum = 12;
            this.DpiTrackBar.Minimum = 1;
            this.DpiTrackBar.Name = "DpiTrackBar";
            this.DpiTrackBar.Size = new System.Drawing.Size(180, 30);
            this.DpiTrackBar.TabIndex = 0;
            this.DpiTrackBar.Value = 3;
            this.DpiTrackBar.ValueChanged += new System.EventHandler(this.OnDpiTrackBarChanged);
            // 
            // zoomLabel
            // 
            this.zoomLabel.AutoSize = true;
            this.zoomLabel.Location = new System.Drawing.Point(10, 48);
            this.zoomLabel.Name = "zoomLabel";
            this.zoomLabel.TabIndex = 1;
            this.zoomLabel.Text = "50 - 600 DPI";
            // 
            // DpiTextBox
            // 
            this.DpiTextBox.Location = new System.Drawing.Point(192, 18);
            this.DpiTextBox.MaxLength = 4;
            this.DpiTextBox.Name = "DpiTextBox";
            this.DpiTextBox.Size = new System.Drawing.Size(48, 20);
            this.DpiTextBox.TabIndex = 2;
            this.DpiTextBox.Text = "150";
            this.DpiTextBox.TextChanged += new System.EventHandler(this.OnDpiTextChanged);
            this.DpiTextBox.Leave += new System.EventHandler(this.OnDpiTextLeave);
            // 
            // dpiLabel
            // 
            this.dpiLabel.AutoSize = true;
            this.dpiLabel.Location = new System.Drawing.Point(244, 21);
            this.dpiLabel.Name = "dpiLabel";
            this.dpiLabel.TabIndex = 3;
            this.dpiLabel.Text = "DPI:";
            // 
            // DpiValueLabel
            // 
            this.DpiValueLabel.AutoSize = true;
            this.DpiValueLabel.Location = new System.Drawing.Point(278, 21);
            this.DpiValueLabel.Name = "DpiValueLabel";
            this.DpiValueLabel.TabIndex = 4;
            this.DpiValueLabel.Text = "150";
            // 
            // resolutionLabel
            // 
            this.resolutionLabel.AutoSize = true;
            this.resolutionLabel.Location = new System.Drawing.Point(192, 46);
            this.resolutionLabel.Name = "resolutionLabel";
            this.resolutionLabel.TabIndex = 5;
            this.resolutionLabel.Text = "Size:";
            // 
            // OutputSizeLabel
            // 
            this.OutputSizeLabel.AutoSize = true;
            this.OutputSizeLabel.Location = new System.Drawing.Point(226, 46);
            this.OutputSizeLabel.Name = "OutputSizeLabel";
            this.OutputSizeLabel.TabIndex = 6;
            // 
            // widthLabel
            // 
            this.widthLabel.AutoSize = true;
            this.widthLabel.Location = new System.Drawing.Point(300, 46);
            this.widthLabel.Name = "widthLabel";
            this.widthLabel.TabIndex = 7;
            this.widthLabel.Text = "px";
            // 
            // pagesGroupBox
            // 
            this.pagesGroupBox.Controls.Add(this.allPagesRadioButton);
            this.pagesGroupBox.Controls.Add(this.pageRangeRadioButton);
            // 
            // pagesGroupBox
            // 
            this.pagesGroupBox.Location = new System.Drawing.Point(214, 174);
            this.pagesGroupBox.Name = "pagesGroupBox";
            this.pagesGroupBox.Size = new System.Drawing.Size(338, 46);
            this.pagesGroupBox.TabIndex = 3;
            this.pagesGroupBox.TabStop = false;
            this.pagesGroupBox.Text = "Renderer option";
            // 
            // allPagesRadioButton
            // 
            this.allPagesRadioButton.AutoSize = true;
            this.allPagesRadioButton.Location = new System.Drawing.Point(10, 20);
            this.allPagesRadioButton.Name = "allPagesRadioButton";
            this.allPagesRadioButton.Size = new System.Drawing.Size(100, 17);
            this.allPagesRadioButton.TabIndex = 0;
            this.allPagesRadioButton.Text = "On";
            this.allPagesRadioButton.UseVisualStyleBackColor = true;
            // 
            // pageRangeRadioButton
            // 
            this.pageRangeRadioButton.AutoSize = true;
            this.pageRangeRadioButton.Checked = true;
            this.pageRangeRadioButton.Location = new System.Drawing.Point(120, 20);
            this.pageRangeRadioButton.Name = "pageRangeRadioButton";
            this.pageRangeRadioButton.Size = new System.Drawing.Size(100, 17);
            this.pageRangeRadioButton.TabIndex = 1;
            this.pageRangeRadioButton.TabStop = true;
            this.pageRangeRadioButton.Text = "Off";
            this.pageRangeRadioButton.UseVisualStyleBackColor = true;
            // 
            // ConvertButton
            // 
            this.ConvertButton.Location = new System.Drawing.Point(584, 532);
            this.ConvertButton.Name = "ConvertButton";
            this.ConvertButton.Size = new System.Drawing.Size(324, 40);
            this.ConvertButton.TabIndex = 5;
            this.ConvertButton.Text = "Convert";
            this.ConvertButton.UseVisualStyleBackColor = true;
            this.ConvertButton.Enabled = false;
            this.ConvertButton.Click += new System.EventHandler(this.OnConvertButtonClick);
            this.ConvertButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // openFileDialog
            // 
            this.openFileDialog.FileName = "";
            // 
            // activationTimer
            // 
            this.activationTimer.Interval = 5000;
            this.activationTimer.Tick += new System.EventHandler(this.Tick);
            // 
            // progressTimer
            // 
            this.progressTimer.Interval = 500;
            this.progressTimer.Tick += new System.EventHandler(this.UpdateProgress);
            // 
            // conversionWorker
            // 
            this.conversionWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.ConvertPdfPages);
            this.conversionWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.OnConversionProgressCompleted);
            // 
            // previewWorker
            // 
            this.previewWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.RenderPreviewPage);
            this.previewWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.OnLoadProgressCompleted);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(920, 640);
            this.Controls.Add(this.ConvertButton);
            this.Controls.Add(this.OptionsGroup);
            this.Controls.Add(this.PreviewPanel);
            this.Controls.Add(this.filesGroupBox);
            this.Controls.Add(this.bannerButton);
            this.Controls.Add(this.mainMenuStrip);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MainMenuStrip = this.mainMenuStrip;
            this.MaximizeBox = false;
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.Shown += new System.EventHandler(this.OnShown);
            this.Activated += new System.EventHandler(this.HandleFormActivated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmMain_FormClosed);
            this.Layout += new System.Windows.Forms.LayoutEventHandler(this.OnLayoutChanged);
            ((System.ComponentModel.ISupportInitialize)(this.DpiTrackBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImageView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FileGrid)).EndInit();
            this.mainMenuStrip.ResumeLayout(false);
            this.mainMenuStrip.PerformLayout();
            this.filesGroupBox.ResumeLayout(false);
            this.PreviewPanel.ResumeLayout(false);
            this.OptionsGroup.ResumeLayout(false);
            this.formatGroupBox.ResumeLayout(false);
            this.formatGroupBox.PerformLayout();
            this.TiffModeGroupBox.ResumeLayout(false);
            this.TiffModeGroupBox.PerformLayout();
            this.outputGroupBox.ResumeLayout(false);
            this.outputGroupBox.PerformLayout();
            this.dpiGroupBox.ResumeLayout(false);
            this.dpiGroupBox.PerformLayout();
            this.pagesGroupBox.ResumeLayout(false);
            this.pagesGroupBox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
