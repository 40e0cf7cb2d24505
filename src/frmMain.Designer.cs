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
            this.openMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.updateMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ExportMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.supportMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.purchaseMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.registerMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.activateMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.previewButton = new System.Windows.Forms.Button();
            this.filesGroupBox = new System.Windows.Forms.GroupBox();
            this.FileGrid = new System.Windows.Forms.DataGridView();
            this.filePathColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.statusColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sourceIconColumn = new System.Windows.Forms.DataGridViewImageColumn();
            this.statusIconColumn = new System.Windows.Forms.DataGridViewImageColumn();
            this.fileNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pageNumberColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fileSizeColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.targetIconColumn = new System.Windows.Forms.DataGridViewImageColumn();
            this.messageColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.setupButton = new System.Windows.Forms.Button();
            this.CancelButton = new System.Windows.Forms.Button();
            this.browseButton = new System.Windows.Forms.Button();
            this.startButton = new System.Windows.Forms.Button();
            this.PreviewPanel = new System.Windows.Forms.Panel();
            this.ImageView = new System.Windows.Forms.PictureBox();
            this.StatusLabel2 = new System.Windows.Forms.Label();
            this.ZoomOutButton = new System.Windows.Forms.Button();
            this.PrintButton = new System.Windows.Forms.Button();
            this.ZoomInButton = new System.Windows.Forms.Button();
            this.ReloadButton = new System.Windows.Forms.Button();
            this.OptionsGroup = new System.Windows.Forms.GroupBox();
            this.formatGroupBox = new System.Windows.Forms.GroupBox();
            this.RadioEvenPages = new System.Windows.Forms.RadioButton();
            this.PngOption = new System.Windows.Forms.RadioButton();
            this.JpegOption = new System.Windows.Forms.RadioButton();
            this.GifOption = new System.Windows.Forms.RadioButton();
            this.BmpOption = new System.Windows.Forms.RadioButton();
            this.RangeGroupBox = new System.Windows.Forms.GroupBox();
            this.formatOptionSix = new System.Windows.Forms.RadioButton();
            this.colorRadioButton = new System.Windows.Forms.RadioButton();
            this.outputGroupBox = new System.Windows.Forms.GroupBox();
            this.AllPagesOption = new System.Windows.Forms.RadioButton();
            this.AllPagesRadio = new System.Windows.Forms.RadioButton();
            this.StatusLabel = new System.Windows.Forms.Label();
            this.dpiGroupBox = new System.Windows.Forms.GroupBox();
            this.zoomLabel = new System.Windows.Forms.Label();
            this.DpiTrackBar = new System.Windows.Forms.TrackBar();
            this.DpiTextBox = new System.Windows.Forms.TextBox();
            this.dpiLabel = new System.Windows.Forms.Label();
            this.FileLabel = new System.Windows.Forms.Label();
            this.resolutionLabel = new System.Windows.Forms.Label();
            this.StatusLabel3 = new System.Windows.Forms.Label();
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
            this.conversionWorker2 = new System.ComponentModel.BackgroundWorker();
            this.mainMenuStrip.SuspendLayout();
            this.filesGroupBox.SuspendLayout();
            this.PreviewPanel.SuspendLayout();
            this.OptionsGroup.SuspendLayout();
            this.formatGroupBox.SuspendLayout();
            this.RangeGroupBox.SuspendLayout();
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
            this.openMenuItem,
            this.updateMenuItem,
            this.ExportMenuItem,
            this.exitMenuItem});
            // 
            // fileMenuItem
            // 
            this.fileMenuItem.Name = "fileMenuItem";
            this.fileMenuItem.Text = "&File";
            // 
            // openMenuItem
            // 
            this.openMenuItem.Name = "openMenuItem";
            this.openMenuItem.Text = "&Add Files...";
            this.openMenuItem.Enabled = false;
            this.openMenuItem.Click += new System.EventHandler(this.OnSetupButtonClick);
            // 
            // updateMenuItem
            // 
            this.updateMenuItem.Name = "updateMenuItem";
            this.updateMenuItem.Text = "Add F&older...";
            this.updateMenuItem.Enabled = false;
            this.updateMenuItem.Click += new System.EventHandler(this.OnCancelClick);
            // 
            // ExportMenuItem
            // 
            this.ExportMenuItem.Name = "ExportMenuItem";
            this.ExportMenuItem.Text = "&Convert";
            this.ExportMenuItem.Enabled = false;
            this.ExportMenuItem.Click += new System.EventHandler(this.CancelConversion);
            // 
            // exitMenuItem
            // 
            this.exitMenuItem.Name = "exitMenuItem";
            this.exitMenuItem.Text = "E&xit";
            this.exitMenuItem.Click += new System.EventHandler(this.OnHelpMenuClick);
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
            this.aboutMenuItem.Click += new System.EventHandler(this.OnSupportMailClick);
            // 
            // supportMenuItem
            // 
            this.supportMenuItem.Name = "supportMenuItem";
            this.supportMenuItem.Text = "&Support";
            this.supportMenuItem.Click += new System.EventHandler(this.OnAboutMenuClick);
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
            this.registerMenuItem.Click += new System.EventHandler(this.registerToolStripMenuItem1_Click);
            // 
            // activateMenuItem
            // 
            this.activateMenuItem.Name = "activateMenuItem";
            this.activateMenuItem.Text = "A&ctivate";
            this.activateMenuItem.Enabled = false;
            this.activateMenuItem.Visible = false;
            this.activateMenuItem.Click += new System.EventHandler(this.OnRegisterClick);
            // 
            // previewButton
            // 
            this.previewButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.previewButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.previewButton.Location = new System.Drawing.Point(12, 30);
            this.previewButton.Name = "previewButton";
            this.previewButton.Size = new System.Drawing.Size(896, 32);
            this.previewButton.TabIndex = 1;
            this.previewButton.UseVisualStyleBackColor = true;
            this.previewButton.Click += new System.EventHandler(this.OnPurchaseMenuClick);
            // 
            // filesGroupBox
            // 
            this.filesGroupBox.Controls.Add(this.FileGrid);
            this.filesGroupBox.Controls.Add(this.setupButton);
            this.filesGroupBox.Controls.Add(this.CancelButton);
            this.filesGroupBox.Controls.Add(this.browseButton);
            this.filesGroupBox.Controls.Add(this.startButton);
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
            this.messageColumn,
            this.statusIconColumn,
            this.sourceIconColumn,
            this.fileNameColumn,
            this.pageNumberColumn,
            this.statusColumn,
            this.targetIconColumn,
            this.fileSizeColumn});
            this.FileGrid.Location = new System.Drawing.Point(8, 18);
            this.FileGrid.MultiSelect = true;
            this.FileGrid.Name = "FileGrid";
            this.FileGrid.ReadOnly = true;
            this.FileGrid.RowHeadersVisible = false;
            this.FileGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.FileGrid.Size = new System.Drawing.Size(544, 270);
            this.FileGrid.TabIndex = 0;
            this.FileGrid.SelectionChanged += new System.EventHandler(this.OnConvertClick);
            this.FileGrid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.OnPageCellClick);
            this.FileGrid.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.OnPageCellMouseDown);
            // 
            // filePathColumn
            // 
            this.filePathColumn.HeaderText = "Source";
            this.filePathColumn.Name = "OriginalFile";
            this.filePathColumn.ReadOnly = true;
            this.filePathColumn.Width = 100;
            this.filePathColumn.Visible = false;
            // 
            // statusIconColumn
            // 
            this.statusIconColumn.HeaderText = "";
            this.statusIconColumn.Name = StringTable.StringLookup.GetString(960);
            this.statusIconColumn.ReadOnly = true;
            this.statusIconColumn.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.statusIconColumn.Width = 24;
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
            // pageNumberColumn
            // 
            this.pageNumberColumn.HeaderText = "Pages";
            this.pageNumberColumn.Name = StringTable.StringLookup.GetString(916);
            this.pageNumberColumn.ReadOnly = true;
            this.pageNumberColumn.Width = 50;
            // 
            // statusColumn
            // 
            this.statusColumn.HeaderText = "Status";
            this.statusColumn.Name = "CurrentFile";
            this.statusColumn.ReadOnly = true;
            this.statusColumn.Width = 100;
            // 
            // targetIconColumn
            // 
            this.targetIconColumn.HeaderText = "";
            this.targetIconColumn.Name = StringTable.StringLookup.GetString(4406);
            this.targetIconColumn.ReadOnly = true;
            this.targetIconColumn.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.targetIconColumn.Width = 24;
            // 
            // fileSizeColumn
            // 
            this.fileSizeColumn.HeaderText = "Output";
            this.fileSizeColumn.Name = StringTable.StringLookup.GetString(4238);
            this.fileSizeColumn.ReadOnly = true;
            this.fileSizeColumn.Width = 200;
            // 
            // messageColumn
            // 
            this.messageColumn.HeaderText = "Password";
            this.messageColumn.Name = StringTable.StringLookup.GetString(976);
            this.messageColumn.ReadOnly = true;
            this.messageColumn.Width = 100;
            this.messageColumn.Visible = false;
            // 
            // setupButton
            // 
            this.setupButton.Location = new System.Drawing.Point(8, 294);
            this.setupButton.Name = "setupButton";
            this.setupButton.Size = new System.Drawing.Size(100, 28);
            this.setupButton.TabIndex = 1;
            this.setupButton.Text = "Add Files...";
            this.setupButton.UseVisualStyleBackColor = true;
            this.setupButton.Enabled = false;
            this.setupButton.Click += new System.EventHandler(this.AddFiles_Click);
            // 
            // CancelButton
            // 
            this.CancelButton.Location = new System.Drawing.Point(114, 294);
            this.CancelButton.Name = "CancelButton";
            this.CancelButton.Size = new System.Drawing.Size(100, 28);
            this.CancelButton.TabIndex = 2;
            this.CancelButton.Text = "Add Folder...";
            this.CancelButton.UseVisualStyleBackColor = true;
            this.CancelButton.Enabled = false;
            this.CancelButton.Click += new System.EventHandler(this.StartConversion);
            // 
            // browseButton
            // 
            this.browseButton.Location = new System.Drawing.Point(220, 294);
            this.browseButton.Name = "browseButton";
            this.browseButton.Size = new System.Drawing.Size(100, 28);
            this.browseButton.TabIndex = 3;
            this.browseButton.Text = "Remove";
            this.browseButton.UseVisualStyleBackColor = true;
            this.browseButton.Click += new System.EventHandler(this.OnRemoveSelectedFilesClick);
            // 
            // startButton
            // 
            this.startButton.Location = new System.Drawing.Point(326, 294);
            this.startButton.Name = "startButton";
            this.startButton.Size = new System.Drawing.Size(100, 28);
            this.startButton.TabIndex = 4;
            this.startButton.Text = "Clear";
            this.startButton.UseVisualStyleBackColor = true;
            this.startButton.Click += new System.EventHandler(this.OnClearClick);
            // 
            // PreviewPanel
            // 
            this.PreviewPanel.Controls.Add(this.ImageView);
            this.PreviewPanel.Controls.Add(this.StatusLabel2);
            this.PreviewPanel.Controls.Add(this.ZoomOutButton);
            this.PreviewPanel.Controls.Add(this.PrintButton);
            this.PreviewPanel.Controls.Add(this.ZoomInButton);
            this.PreviewPanel.Controls.Add(this.ReloadButton);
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
            // StatusLabel2
            // 
            this.StatusLabel2.Location = new System.Drawing.Point(6, 408);
            this.StatusLabel2.Name = "StatusLabel2";
            this.StatusLabel2.Size = new System.Drawing.Size(310, 14);
            this.StatusLabel2.TabIndex = 1;
            this.StatusLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ZoomOutButton
            // 
            this.ZoomOutButton.Location = new System.Drawing.Point(6, 423);
            this.ZoomOutButton.Name = "ZoomOutButton";
            this.ZoomOutButton.Size = new System.Drawing.Size(72, 24);
            this.ZoomOutButton.TabIndex = 2;
            this.ZoomOutButton.Text = "|<";
            this.ZoomOutButton.UseVisualStyleBackColor = true;
            this.ZoomOutButton.Enabled = false;
            this.ZoomOutButton.Click += new System.EventHandler(this.GoToFirstPage);
            // 
            // PrintButton
            // 
            this.PrintButton.Location = new System.Drawing.Point(84, 423);
            this.PrintButton.Name = "PrintButton";
            this.PrintButton.Size = new System.Drawing.Size(72, 24);
            this.PrintButton.TabIndex = 3;
            this.PrintButton.Text = "<";
            this.PrintButton.UseVisualStyleBackColor = true;
            this.PrintButton.Enabled = false;
            this.PrintButton.Click += new System.EventHandler(this.GoToPreviousPage);
            // 
            // ZoomInButton
            // 
            this.ZoomInButton.Location = new System.Drawing.Point(162, 423);
            this.ZoomInButton.Name = "ZoomInButton";
            this.ZoomInButton.Size = new System.Drawing.Size(72, 24);
            this.ZoomInButton.TabIndex = 4;
            this.ZoomInButton.Text = ">";
            this.ZoomInButton.UseVisualStyleBackColor = true;
            this.ZoomInButton.Enabled = false;
            this.ZoomInButton.Click += new System.EventHandler(this.GoToNextPage);
            // 
            // ReloadButton
            // 
            this.ReloadButton.Location = new System.Drawing.Point(240, 423);
            this.ReloadButton.Name = "ReloadButton";
            this.ReloadButton.Size = new System.Drawing.Size(72, 24);
            this.ReloadButton.TabIndex = 5;
            this.ReloadButton.Text = ">|";
            this.ReloadButton.UseVisualStyleBackColor = true;
            this.ReloadButton.Enabled = false;
            this.ReloadButton.Click += new System.EventHandler(this.GoToLastPage);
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
            this.formatGroupBox.Controls.Add(this.RadioEvenPages);
            this.formatGroupBox.Controls.Add(this.PngOption);
            this.formatGroupBox.Controls.Add(this.JpegOption);
            this.formatGroupBox.Controls.Add(this.GifOption);
            this.formatGroupBox.Controls.Add(this.BmpOption);
            this.formatGroupBox.Controls.Add(this.RangeGroupBox);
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
            // RadioEvenPages
            // 
            this.RadioEvenPages.AutoSize = true;
            this.RadioEvenPages.Location = new System.Drawing.Point(10, 18);
            this.RadioEvenPages.Name = "RadioEvenPages";
            this.RadioEvenPages.Size = new System.Drawing.Size(60, 17);
            this.RadioEvenPages.TabIndex = 0;
            this.RadioEvenPages.Text = "JPEG";
            this.RadioEvenPages.UseVisualStyleBackColor = true;
            this.RadioEvenPages.Checked = true;
            this.RadioEvenPages.TabStop = true;
            this.RadioEvenPages.CheckedChanged += new System.EventHandler(this.ApplyRadioSelection);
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
            this.PngOption.CheckedChanged += new System.EventHandler(this.UpdatePageOptions);
            // 
            // JpegOption
            // 
            this.JpegOption.AutoSize = true;
            this.JpegOption.Location = new System.Drawing.Point(10, 62);
            this.JpegOption.Name = "JpegOption";
            this.JpegOption.Size = new System.Drawing.Size(60, 17);
            this.JpegOption.TabIndex = 2;
            this.JpegOption.Text = "BMP";
            this.JpegOption.UseVisualStyleBackColor = true;
            this.JpegOption.CheckedChanged += new System.EventHandler(this.UpdateRangeOptions);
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
            this.GifOption.CheckedChanged += new System.EventHandler(this.SyncOptionStates);
            // 
            // BmpOption
            // 
            this.BmpOption.AutoSize = true;
            this.BmpOption.Location = new System.Drawing.Point(10, 106);
            this.BmpOption.Name = "BmpOption";
            this.BmpOption.Size = new System.Drawing.Size(60, 17);
            this.BmpOption.TabIndex = 4;
            this.BmpOption.Text = "TIFF";
            this.BmpOption.UseVisualStyleBackColor = true;
            this.BmpOption.CheckedChanged += new System.EventHandler(this.UpdateRangeGroupState);
            // 
            // RangeGroupBox
            // 
            this.RangeGroupBox.Controls.Add(this.formatOptionSix);
            this.RangeGroupBox.Controls.Add(this.colorRadioButton);
            // 
            // RangeGroupBox
            // 
            this.RangeGroupBox.Enabled = false;
            this.RangeGroupBox.Location = new System.Drawing.Point(8, 130);
            this.RangeGroupBox.Name = "RangeGroupBox";
            this.RangeGroupBox.Size = new System.Drawing.Size(184, 66);
            this.RangeGroupBox.TabIndex = 5;
            this.RangeGroupBox.TabStop = false;
            this.RangeGroupBox.Text = "TIFF";
            // 
            // formatOptionSix
            // 
            this.formatOptionSix.AutoSize = true;
            this.formatOptionSix.Location = new System.Drawing.Point(10, 18);
            this.formatOptionSix.Name = "formatOptionSix";
            this.formatOptionSix.Size = new System.Drawing.Size(150, 17);
            this.formatOptionSix.TabIndex = 0;
            this.formatOptionSix.Text = "One file a page";
            this.formatOptionSix.UseVisualStyleBackColor = true;
            this.formatOptionSix.Checked = true;
            this.formatOptionSix.TabStop = true;
            this.formatOptionSix.CheckedChanged += new System.EventHandler(this.UpdateRadioButtons);
            // 
            // colorRadioButton
            // 
            this.colorRadioButton.AutoSize = true;
            this.colorRadioButton.Location = new System.Drawing.Point(10, 40);
            this.colorRadioButton.Name = "colorRadioButton";
            this.colorRadioButton.Size = new System.Drawing.Size(150, 17);
            this.colorRadioButton.TabIndex = 1;
            this.colorRadioButton.Text = "One multipage file";
            this.colorRadioButton.UseVisualStyleBackColor = true;
            this.colorRadioButton.CheckedChanged += new System.EventHandler(this.OnRangeOptionChanged);
            // 
            // outputGroupBox
            // 
            this.outputGroupBox.Controls.Add(this.AllPagesOption);
            this.outputGroupBox.Controls.Add(this.AllPagesRadio);
            this.outputGroupBox.Controls.Add(this.StatusLabel);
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
            // AllPagesOption
            // 
            this.AllPagesOption.AutoSize = true;
            this.AllPagesOption.Location = new System.Drawing.Point(10, 18);
            this.AllPagesOption.Name = "AllPagesOption";
            this.AllPagesOption.Size = new System.Drawing.Size(200, 17);
            this.AllPagesOption.TabIndex = 0;
            this.AllPagesOption.Text = "Beside the PDF file";
            this.AllPagesOption.UseVisualStyleBackColor = true;
            this.AllPagesOption.Checked = true;
            this.AllPagesOption.TabStop = true;
            this.AllPagesOption.CheckedChanged += new System.EventHandler(this.HandleFolderChanged);
            // 
            // AllPagesRadio
            // 
            this.AllPagesRadio.AutoSize = true;
            this.AllPagesRadio.Location = new System.Drawing.Point(10, 40);
            this.AllPagesRadio.Name = "AllPagesRadio";
            this.AllPagesRadio.Size = new System.Drawing.Size(200, 17);
            this.AllPagesRadio.TabIndex = 1;
            this.AllPagesRadio.Text = "In a folder I choose";
            this.AllPagesRadio.UseVisualStyleBackColor = true;
            this.AllPagesRadio.CheckedChanged += new System.EventHandler(this.ConvertPages);
            // 
            // StatusLabel
            // 
            this.StatusLabel.Location = new System.Drawing.Point(10, 62);
            this.StatusLabel.Name = "StatusLabel";
            this.StatusLabel.Size = new System.Drawing.Size(320, 18);
            this.StatusLabel.TabIndex = 2;
            this.StatusLabel.TextChanged += new System.EventHandler(this.StatusLabel_TextChanged);
            // 
            // dpiGroupBox
            // 
            this.dpiGroupBox.Controls.Add(this.zoomLabel);
            this.dpiGroupBox.Controls.Add(this.DpiTrackBar);
            this.dpiGroupBox.Controls.Add(this.DpiTextBox);
            this.dpiGroupBox.Controls.Add(this.dpiLabel);
            this.dpiGroupBox.Controls.Add(this.FileLabel);
            this.dpiGroupBox.Controls.Add(this.resolutionLabel);
            this.dpiGroupBox.Controls.Add(this.StatusLabel3);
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
            this.DpiTrackBar.ValueChanged += new System.EventHandler(this.UpdateOutputPath);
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
            this.DpiTextBox.TextChanged += new System.EventHandler(this.ConvertPdfToImages);
            this.DpiTextBox.Leave += new System.EventHandler(this.OnPageNumberTextChanged);
            // 
            // dpiLabel
            // 
            this.dpiLabel.AutoSize = true;
            this.dpiLabel.Location = new System.Drawing.Point(244, 21);
            this.dpiLabel.Name = "dpiLabel";
            this.dpiLabel.TabIndex = 3;
            this.dpiLabel.Text = "DPI:";
            // 
            // FileLabel
            // 
            this.FileLabel.AutoSize = true;
            this.FileLabel.Location = new System.Drawing.Point(278, 21);
            this.FileLabel.Name = "FileLabel";
            this.FileLabel.TabIndex = 4;
            this.FileLabel.Text = "150";
            // 
            // resolutionLabel
            // 
            this.resolutionLabel.AutoSize = true;
            this.resolutionLabel.Location = new System.Drawing.Point(192, 46);
            this.resolutionLabel.Name = "resolutionLabel";
            this.resolutionLabel.TabIndex = 5;
            this.resolutionLabel.Text = "Size:";
            // 
            // StatusLabel3
            // 
            this.StatusLabel3.AutoSize = true;
            this.StatusLabel3.Location = new System.Drawing.Point(226, 46);
            this.StatusLabel3.Name = "StatusLabel3";
            this.StatusLabel3.TabIndex = 6;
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
            // conversionWorker2
            // 
            this.conversionWorker2.DoWork += new System.ComponentModel.DoWorkEventHandler(this.btnConvert_Click);
            this.conversionWorker2.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.OnLoadProgressCompleted);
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
            this.Controls.Add(this.previewButton);
            this.Controls.Add(this.mainMenuStrip);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MainMenuStrip = this.mainMenuStrip;
            this.MaximizeBox = false;
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.OnOutputFormatChanged);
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
            this.RangeGroupBox.ResumeLayout(false);
            this.RangeGroupBox.PerformLayout();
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
