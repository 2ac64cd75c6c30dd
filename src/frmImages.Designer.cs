namespace LisImages
{
    partial class frmImages
    {

        private System.Windows.Forms.Label ResultLabelOne;
        private System.Windows.Forms.CheckBox FirstOptionCheckBox;
        private System.Windows.Forms.CheckBox SecondOptionCheckBox;
        private System.Windows.Forms.Label ResultLabelFive;
        private System.Windows.Forms.Label ResultLabelFour;
        private System.Windows.Forms.Label ResultLabelThree;
        private System.Windows.Forms.Label ResultLabelTwo;
        private System.Windows.Forms.Label HintLabel;
        private System.Windows.Forms.Label StatusLabel;
        private LisImages.Components.MyXPButton ExportButton;
        private System.Windows.Forms.Panel optionsPanel;
        private System.Windows.Forms.Panel layoutPanel;
        private System.Windows.Forms.Panel gridPanel;
        private System.Windows.Forms.GroupBox exifGroup;
        private System.Windows.Forms.GroupBox modeGroup;
        private System.Windows.Forms.TextBox outputPathBox;
        private System.Windows.Forms.Button browseOutputButton;
        private System.Windows.Forms.TabControl mainTabs;
        private System.Windows.Forms.ProgressBar exportProgress;
        private System.Windows.Forms.RadioButton singleModeRadio;
        private System.Windows.Forms.RadioButton batchModeRadio;
        private System.Windows.Forms.RadioButton tiffRadio;
        private System.Windows.Forms.RadioButton bmpRadio;
        private System.Windows.Forms.CheckBox chkDirectMode;
        private System.Windows.Forms.CheckBox chkFolderMode;
        private System.Windows.Forms.CheckBox autoRotateCheck;
        private System.Windows.Forms.CheckBox chkSearchFolder;
        private System.Windows.Forms.Label numberStartLabel;
        private System.Windows.Forms.TextBox numberStartBox;
        private System.Windows.Forms.Label nameTemplateLabel;
        private System.Windows.Forms.TextBox nameTemplateBox;
        private System.Windows.Forms.Label heightLabel;
        private System.Windows.Forms.TextBox heightBox;
        private System.Windows.Forms.Label widthLabel;
        private System.Windows.Forms.TextBox txtModeValue;
        private System.Windows.Forms.RadioButton sortByDateRadio;
        private System.Windows.Forms.Label columnsLabel;
        private System.Windows.Forms.Label thumbnailSizeLabel;
        private System.Windows.Forms.Label marginLabel;
        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.ComboBox fontCombo;
        private System.Windows.Forms.ComboBox watermarkPositionCombo;
        private System.Windows.Forms.ComboBox opacityCombo;
        private System.Windows.Forms.TextBox fontSizeBox;
        private System.Windows.Forms.Label modeLabel;
        private System.Windows.Forms.RadioButton spanishRadio;
        private System.Windows.Forms.RadioButton dutchRadio;
        private System.Windows.Forms.RadioButton gplLicenseRadio;
        private System.Windows.Forms.RadioButton mitLicenseRadio;
        private System.Windows.Forms.TextBox makeBox;
        private System.Windows.Forms.TextBox lensBox;
        private System.Windows.Forms.TextBox serialBox;
        private System.Windows.Forms.TextBox modelBox;
        private System.Windows.Forms.TextBox softwareBox;
        private System.Windows.Forms.TextBox gpsBox;
        private System.Windows.Forms.TextBox flashBox;
        private System.Windows.Forms.TextBox isoBox;
        private System.Windows.Forms.TextBox focalLengthBox;
        private System.Windows.Forms.TextBox apertureBox;
        private System.Windows.Forms.TextBox exposureBox;
        private System.Windows.Forms.TextBox cameraBox;
        private System.Windows.Forms.TextBox orientationBox;
        private System.Windows.Forms.TextBox sizeBox;
        private System.Windows.Forms.TextBox dateBox;
        private System.Windows.Forms.TextBox creditBox;
        private System.Windows.Forms.TextBox keywordsBox;
        private System.Windows.Forms.TextBox commentBox;
        private System.Windows.Forms.TextBox titleBox;
        private System.Windows.Forms.TextBox authorBox;
        private System.Windows.Forms.TextBox websiteBox;
        private System.Windows.Forms.TextBox emailBox;
        private System.Windows.Forms.TextBox nameBox;
        private System.Windows.Forms.TextBox copyrightBox;
        private System.Windows.Forms.TextBox versionBox;
        private System.Windows.Forms.Button saveOrderButton;
        private System.Windows.Forms.TabPage imagesTab;
        private System.Windows.Forms.TabPage foldersTab;
        private System.Windows.Forms.TabPage aboutTab;
        private System.Windows.Forms.TabPage helpTab;
        private System.Windows.Forms.Label spacingLabel;
        private System.Windows.Forms.Label rowsLabel;
        private System.Windows.Forms.GroupBox treeGroup;
        private System.Windows.Forms.ListView thumbnailList;
        private System.Windows.Forms.Button tbtncn;
        private System.Windows.Forms.Button tblptb;
        private System.Windows.Forms.Button tttcq;
        private System.Windows.Forms.Button tgnt;
        private System.Windows.Forms.Button tgtk;
        private System.Windows.Forms.Button tpdtt;
        private System.Windows.Forms.Button tkqdd;
        private System.Windows.Forms.Button tDonMoi;
        private System.Windows.Forms.Button tttr;
        private System.Windows.Forms.Button tqd;
        private System.Windows.Forms.Button btnLuu;
        private System.Windows.Forms.GroupBox folderGroup;
        private System.Windows.Forms.TreeView folderTree;
        private System.Windows.Forms.Button closePreviewButton;
        private System.Windows.Forms.PictureBox previewBox;
        private System.Windows.Forms.GroupBox qualityGroup;
        private System.Windows.Forms.TextBox prefixBox;
        private System.Windows.Forms.Button convertFolderButton;
        private System.Windows.Forms.Button convertSubfoldersButton;
        private System.Windows.Forms.RadioButton pngFormatRadio;
        private System.Windows.Forms.RadioButton jpegFormatRadio;
        private System.Windows.Forms.CheckBox mapSubfolderCheck;
        private System.Windows.Forms.CheckBox embedMetadataCheck;
        private System.Windows.Forms.CheckBox keepAspectCheck;
        private System.Windows.Forms.Button outputClearButton;
        private System.Windows.Forms.TextBox logBox;
        private System.Windows.Forms.Button browseLogButton;
        private System.Windows.Forms.Panel countTypePanel;
        private System.Windows.Forms.Button countButton;
        private System.Windows.Forms.ProgressBar folderProgressBar;
        private System.Windows.Forms.LinkLabel emailLink;
        private System.Windows.Forms.LinkLabel docsLink;
        private System.Windows.Forms.RadioButton radioCountFolders;
        private System.Windows.Forms.RadioButton radioCountPdf;
        private System.Windows.Forms.TextBox helpBox;
        private System.Windows.Forms.Button browseHelpButton;
        private System.Windows.Forms.GroupBox layoutGroup;
        private System.Windows.Forms.ProgressBar conversionProgress;
        private System.Windows.Forms.Button sortMergeButton;
        private System.Windows.Forms.RadioButton germanRadio;
        private System.Windows.Forms.RadioButton frenchRadio;
        private System.Windows.Forms.RadioButton englishRadio;
        private System.Windows.Forms.RadioButton quietRadio;
        private System.Windows.Forms.Label mergeOptionsLabel;
        private System.Windows.Forms.CheckBox combineBySubfolderCheck;
        private System.Windows.Forms.CheckBox showTipsCheck;
        private System.Windows.Forms.FolderBrowserDialog folderBrowser;
        private System.Windows.Forms.ImageList thumbnailImages;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.optionsPanel = new System.Windows.Forms.Panel();
            this.singleModeRadio = new System.Windows.Forms.RadioButton();
            this.batchModeRadio = new System.Windows.Forms.RadioButton();
            this.layoutPanel = new System.Windows.Forms.Panel();
            this.tiffRadio = new System.Windows.Forms.RadioButton();
            this.bmpRadio = new System.Windows.Forms.RadioButton();
            this.gridPanel = new System.Windows.Forms.Panel();
            this.gplLicenseRadio = new System.Windows.Forms.RadioButton();
            this.mitLicenseRadio = new System.Windows.Forms.RadioButton();
            this.makeBox = new System.Windows.Forms.TextBox();
            this.lensBox = new System.Windows.Forms.TextBox();
            this.serialBox = new System.Windows.Forms.TextBox();
            this.modelBox = new System.Windows.Forms.TextBox();
            this.softwareBox = new System.Windows.Forms.TextBox();
            this.gpsBox = new System.Windows.Forms.TextBox();
            this.flashBox = new System.Windows.Forms.TextBox();
            this.isoBox = new System.Windows.Forms.TextBox();
            this.focalLengthBox = new System.Windows.Forms.TextBox();
            this.apertureBox = new System.Windows.Forms.TextBox();
            this.exposureBox = new System.Windows.Forms.TextBox();
            this.cameraBox = new System.Windows.Forms.TextBox();
            this.orientationBox = new System.Windows.Forms.TextBox();
            this.sizeBox = new System.Windows.Forms.TextBox();
            this.dateBox = new System.Windows.Forms.TextBox();
            this.creditBox = new System.Windows.Forms.TextBox();
            this.keywordsBox = new System.Windows.Forms.TextBox();
            this.commentBox = new System.Windows.Forms.TextBox();
            this.titleBox = new System.Windows.Forms.TextBox();
            this.authorBox = new System.Windows.Forms.TextBox();
            this.websiteBox = new System.Windows.Forms.TextBox();
            this.emailBox = new System.Windows.Forms.TextBox();
            this.nameBox = new System.Windows.Forms.TextBox();
            this.copyrightBox = new System.Windows.Forms.TextBox();
            this.versionBox = new System.Windows.Forms.TextBox();
            this.saveOrderButton = new System.Windows.Forms.Button();
            this.exifGroup = new System.Windows.Forms.GroupBox();
            this.fontCombo = new System.Windows.Forms.ComboBox();
            this.watermarkPositionCombo = new System.Windows.Forms.ComboBox();
            this.opacityCombo = new System.Windows.Forms.ComboBox();
            this.fontSizeBox = new System.Windows.Forms.TextBox();
            this.modeLabel = new System.Windows.Forms.Label();
            this.spanishRadio = new System.Windows.Forms.RadioButton();
            this.dutchRadio = new System.Windows.Forms.RadioButton();
            this.modeGroup = new System.Windows.Forms.GroupBox();
            this.chkDirectMode = new System.Windows.Forms.CheckBox();
            this.chkFolderMode = new System.Windows.Forms.CheckBox();
            this.autoRotateCheck = new System.Windows.Forms.CheckBox();
            this.chkSearchFolder = new System.Windows.Forms.CheckBox();
            this.numberStartLabel = new System.Windows.Forms.Label();
            this.numberStartBox = new System.Windows.Forms.TextBox();
            this.nameTemplateLabel = new System.Windows.Forms.Label();
            this.nameTemplateBox = new System.Windows.Forms.TextBox();
            this.heightLabel = new System.Windows.Forms.Label();
            this.heightBox = new System.Windows.Forms.TextBox();
            this.widthLabel = new System.Windows.Forms.Label();
            this.txtModeValue = new System.Windows.Forms.TextBox();
            this.sortByDateRadio = new System.Windows.Forms.RadioButton();
            this.columnsLabel = new System.Windows.Forms.Label();
            this.thumbnailSizeLabel = new System.Windows.Forms.Label();
            this.marginLabel = new System.Windows.Forms.Label();
            this.cancelButton = new System.Windows.Forms.Button();
            this.outputPathBox = new System.Windows.Forms.TextBox();
            this.browseOutputButton = new System.Windows.Forms.Button();
            this.mainTabs = new System.Windows.Forms.TabControl();
            this.imagesTab = new System.Windows.Forms.TabPage();
            this.spacingLabel = new System.Windows.Forms.Label();
            this.rowsLabel = new System.Windows.Forms.Label();
            this.treeGroup = new System.Windows.Forms.GroupBox();
            this.folderTree = new System.Windows.Forms.TreeView();
            this.closePreviewButton = new System.Windows.Forms.Button();
            this.thumbnailList = new System.Windows.Forms.ListView();
            this.tbtncn = new System.Windows.Forms.Button();
            this.tblptb = new System.Windows.Forms.Button();
            this.tttcq = new System.Windows.Forms.Button();
            this.tgnt = new System.Windows.Forms.Button();
            this.tgtk = new System.Windows.Forms.Button();
            this.tpdtt = new System.Windows.Forms.Button();
            this.tkqdd = new System.Windows.Forms.Button();
            this.tDonMoi = new System.Windows.Forms.Button();
            this.tttr = new System.Windows.Forms.Button();
            this.tqd = new System.Windows.Forms.Button();
            this.btnLuu = new System.Windows.Forms.Button();
            this.folderGroup = new System.Windows.Forms.GroupBox();
            this.previewBox = new System.Windows.Forms.PictureBox();
            this.foldersTab = new System.Windows.Forms.TabPage();
            this.qualityGroup = new System.Windows.Forms.GroupBox();
            this.pngFormatRadio = new System.Windows.Forms.RadioButton();
            this.jpegFormatRadio = new System.Windows.Forms.RadioButton();
            this.mapSubfolderCheck = new System.Windows.Forms.CheckBox();
            this.embedMetadataCheck = new System.Windows.Forms.CheckBox();
            this.keepAspectCheck = new System.Windows.Forms.CheckBox();
            this.outputClearButton = new System.Windows.Forms.Button();
            this.prefixBox = new System.Windows.Forms.TextBox();
            this.convertFolderButton = new System.Windows.Forms.Button();
            this.convertSubfoldersButton = new System.Windows.Forms.Button();
            this.aboutTab = new System.Windows.Forms.TabPage();
            this.logBox = new System.Windows.Forms.TextBox();
            this.browseLogButton = new System.Windows.Forms.Button();
            this.countTypePanel = new System.Windows.Forms.Panel();
            this.radioCountFolders = new System.Windows.Forms.RadioButton();
            this.radioCountPdf = new System.Windows.Forms.RadioButton();
            this.FirstOptionCheckBox = new System.Windows.Forms.CheckBox();
            this.SecondOptionCheckBox = new System.Windows.Forms.CheckBox();
            this.countButton = new System.Windows.Forms.Button();
            this.ExportButton = new LisImages.Components.MyXPButton();
            this.folderProgressBar = new System.Windows.Forms.ProgressBar();
            this.ResultLabelOne = new System.Windows.Forms.Label();
            this.HintLabel = new System.Windows.Forms.Label();
            this.ResultLabelTwo = new System.Windows.Forms.Label();
            this.ResultLabelThree = new System.Windows.Forms.Label();
            this.ResultLabelFour = new System.Windows.Forms.Label();
            this.ResultLabelFive = new System.Windows.Forms.Label();
            this.StatusLabel = new System.Windows.Forms.Label();
            this.emailLink = new System.Windows.Forms.LinkLabel();
            this.docsLink = new System.Windows.Forms.LinkLabel();
            this.helpTab = new System.Windows.Forms.TabPage();
            this.helpBox = new System.Windows.Forms.TextBox();
            this.browseHelpButton = new System.Windows.Forms.Button();
            this.layoutGroup = new System.Windows.Forms.GroupBox();
            this.germanRadio = new System.Windows.Forms.RadioButton();
            this.frenchRadio = new System.Windows.Forms.RadioButton();
            this.englishRadio = new System.Windows.Forms.RadioButton();
            this.quietRadio = new System.Windows.Forms.RadioButton();
            this.mergeOptionsLabel = new System.Windows.Forms.Label();
            this.combineBySubfolderCheck = new System.Windows.Forms.CheckBox();
            this.showTipsCheck = new System.Windows.Forms.CheckBox();
            this.conversionProgress = new System.Windows.Forms.ProgressBar();
            this.sortMergeButton = new System.Windows.Forms.Button();
            this.exportProgress = new System.Windows.Forms.ProgressBar();
            this.folderBrowser = new System.Windows.Forms.FolderBrowserDialog();
            this.thumbnailImages = new System.Windows.Forms.ImageList(this.components);
            this.optionsPanel.SuspendLayout();
            this.layoutPanel.SuspendLayout();
            this.gridPanel.SuspendLayout();
            this.exifGroup.SuspendLayout();
            this.modeGroup.SuspendLayout();
            this.mainTabs.SuspendLayout();
            this.imagesTab.SuspendLayout();
            this.treeGroup.SuspendLayout();
            this.folderGroup.SuspendLayout();
            this.foldersTab.SuspendLayout();
            this.qualityGroup.SuspendLayout();
            this.aboutTab.SuspendLayout();
            this.countTypePanel.SuspendLayout();
            this.helpTab.SuspendLayout();
            this.layoutGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.previewBox)).BeginInit();
            this.SuspendLayout();
            // 
            // optionsPanel
            // 
            this.optionsPanel.Controls.Add(this.singleModeRadio);
            this.optionsPanel.Controls.Add(this.batchModeRadio);
            this.optionsPanel.Location = new System.Drawing.Point(3, 3);
            this.optionsPanel.Name = "optionsPanel";
            this.optionsPanel.Size = new System.Drawing.Size(270, 26);
            this.optionsPanel.TabIndex = 0;
            // 
            // singleModeRadio
            // 
            this.singleModeRadio.AutoSize = true;
            this.singleModeRadio.Location = new System.Drawing.Point(3, 4);
            this.singleModeRadio.Name = "singleModeRadio";
            this.singleModeRadio.Size = new System.Drawing.Size(113, 17);
            this.singleModeRadio.TabIndex = 0;
            this.singleModeRadio.Text = "Kết nối CESDATA";
            this.singleModeRadio.UseVisualStyleBackColor = true;
            this.singleModeRadio.CheckedChanged += new System.EventHandler(this.OnMellazaModeChanged);
            // 
            // batchModeRadio
            // 
            this.batchModeRadio.AutoSize = true;
            this.batchModeRadio.Checked = true;
            this.batchModeRadio.Location = new System.Drawing.Point(135, 4);
            this.batchModeRadio.Name = "batchModeRadio";
            this.batchModeRadio.Size = new System.Drawing.Size(100, 17);
            this.batchModeRadio.TabIndex = 1;
            this.batchModeRadio.TabStop = true;
            this.batchModeRadio.Text = "Không kết nối";
            this.batchModeRadio.UseVisualStyleBackColor = true;
            this.batchModeRadio.CheckedChanged += new System.EventHandler(this.OnCompactLayoutChanged);
            // 
            // layoutPanel
            // 
            this.layoutPanel.Controls.Add(this.tiffRadio);
            this.layoutPanel.Controls.Add(this.bmpRadio);
            this.layoutPanel.Location = new System.Drawing.Point(3, 31);
            this.layoutPanel.Name = "layoutPanel";
            this.layoutPanel.Size = new System.Drawing.Size(270, 26);
            this.layoutPanel.TabIndex = 1;
            // 
            // tiffRadio
            // 
            this.tiffRadio.AutoSize = true;
            this.tiffRadio.Checked = true;
            this.tiffRadio.Location = new System.Drawing.Point(3, 4);
            this.tiffRadio.Name = "tiffRadio";
            this.tiffRadio.Size = new System.Drawing.Size(69, 17);
            this.tiffRadio.TabIndex = 0;
            this.tiffRadio.TabStop = true;
            this.tiffRadio.Text = "Quét ảnh";
            this.tiffRadio.UseVisualStyleBackColor = true;
            this.tiffRadio.CheckedChanged += new System.EventHandler(this.OnSortDisabledChanged);
            // 
            // bmpRadio
            // 
            this.bmpRadio.AutoSize = true;
            this.bmpRadio.Location = new System.Drawing.Point(135, 4);
            this.bmpRadio.Name = "bmpRadio";
            this.bmpRadio.Size = new System.Drawing.Size(63, 17);
            this.bmpRadio.TabIndex = 1;
            this.bmpRadio.Text = "Sắp xếp";
            this.bmpRadio.UseVisualStyleBackColor = true;
            this.bmpRadio.CheckedChanged += new System.EventHandler(this.OnSortEnabledChanged);
            // 
            // gridPanel
            // 
            this.gridPanel.Controls.Add(this.gplLicenseRadio);
            this.gridPanel.Controls.Add(this.mitLicenseRadio);
            this.gridPanel.Controls.Add(this.makeBox);
            this.gridPanel.Controls.Add(this.lensBox);
            this.gridPanel.Controls.Add(this.serialBox);
            this.gridPanel.Controls.Add(this.modelBox);
            this.gridPanel.Controls.Add(this.softwareBox);
            this.gridPanel.Controls.Add(this.gpsBox);
            this.gridPanel.Controls.Add(this.flashBox);
            this.gridPanel.Controls.Add(this.isoBox);
            this.gridPanel.Controls.Add(this.focalLengthBox);
            this.gridPanel.Controls.Add(this.apertureBox);
            this.gridPanel.Controls.Add(this.exposureBox);
            this.gridPanel.Controls.Add(this.cameraBox);
            this.gridPanel.Controls.Add(this.orientationBox);
            this.gridPanel.Controls.Add(this.sizeBox);
            this.gridPanel.Controls.Add(this.dateBox);
            this.gridPanel.Controls.Add(this.creditBox);
            this.gridPanel.Controls.Add(this.keywordsBox);
            this.gridPanel.Controls.Add(this.commentBox);
            this.gridPanel.Controls.Add(this.titleBox);
            this.gridPanel.Controls.Add(this.authorBox);
            this.gridPanel.Controls.Add(this.websiteBox);
            this.gridPanel.Controls.Add(this.emailBox);
            this.gridPanel.Controls.Add(this.nameBox);
            this.gridPanel.Controls.Add(this.copyrightBox);
            this.gridPanel.Controls.Add(this.versionBox);
            this.gridPanel.Controls.Add(this.saveOrderButton);
            this.gridPanel.Location = new System.Drawing.Point(3, 350);
            this.gridPanel.Name = "gridPanel";
            this.gridPanel.Size = new System.Drawing.Size(270, 192);
            this.gridPanel.TabIndex = 2;
            // 
            // gplLicenseRadio
            // 
            this.gplLicenseRadio.AutoSize = true;
            this.gplLicenseRadio.Checked = true;
            this.gplLicenseRadio.Location = new System.Drawing.Point(3, 3);
            this.gplLicenseRadio.Name = "gplLicenseRadio";
            this.gplLicenseRadio.Size = new System.Drawing.Size(113, 17);
            this.gplLicenseRadio.TabIndex = 0;
            this.gplLicenseRadio.TabStop = true;
            this.gplLicenseRadio.Text = "Thứ tự mặc định";
            this.gplLicenseRadio.UseVisualStyleBackColor = true;
            // 
            // mitLicenseRadio
            // 
            this.mitLicenseRadio.AutoSize = true;
            this.mitLicenseRadio.Location = new System.Drawing.Point(135, 3);
            this.mitLicenseRadio.Name = "mitLicenseRadio";
            this.mitLicenseRadio.Size = new System.Drawing.Size(94, 17);
            this.mitLicenseRadio.TabIndex = 1;
            this.mitLicenseRadio.Text = "Thứ tự riêng";
            this.mitLicenseRadio.UseVisualStyleBackColor = true;
            // 
            // makeBox
            // 
            this.makeBox.Location = new System.Drawing.Point(3, 28);
            this.makeBox.Name = "makeBox";
            this.makeBox.Size = new System.Drawing.Size(40, 20);
            this.makeBox.TabIndex = 2;
            // 
            // lensBox
            // 
            this.lensBox.Location = new System.Drawing.Point(47, 28);
            this.lensBox.Name = "lensBox";
            this.lensBox.Size = new System.Drawing.Size(40, 20);
            this.lensBox.TabIndex = 3;
            // 
            // serialBox
            // 
            this.serialBox.Location = new System.Drawing.Point(91, 28);
            this.serialBox.Name = "serialBox";
            this.serialBox.Size = new System.Drawing.Size(40, 20);
            this.serialBox.TabIndex = 4;
            // 
            // modelBox
            // 
            this.modelBox.Location = new System.Drawing.Point(135, 28);
            this.modelBox.Name = "modelBox";
            this.modelBox.Size = new System.Drawing.Size(40, 20);
            this.modelBox.TabIndex = 5;
            // 
            // softwareBox
            // 
            this.softwareBox.Location = new System.Drawing.Point(179, 28);
            this.softwareBox.Name = "softwareBox";
            this.softwareBox.Size = new System.Drawing.Size(40, 20);
            this.softwareBox.TabIndex = 6;
            // 
            // gpsBox
            // 
            this.gpsBox.Location = new System.Drawing.Point(3, 54);
            this.gpsBox.Name = "gpsBox";
            this.gpsBox.Size = new System.Drawing.Size(40, 20);
            this.gpsBox.TabIndex = 7;
            // 
            // flashBox
            // 
            this.flashBox.Location = new System.Drawing.Point(47, 54);
            this.flashBox.Name = "flashBox";
            this.flashBox.Size = new System.Drawing.Size(40, 20);
            this.flashBox.TabIndex = 8;
            // 
            // isoBox
            // 
            this.isoBox.Location = new System.Drawing.Point(91, 54);
            this.isoBox.Name = "isoBox";
            this.isoBox.Size = new System.Drawing.Size(40, 20);
            this.isoBox.TabIndex = 9;
            // 
            // focalLengthBox
            // 
            this.focalLengthBox.Location = new System.Drawing.Point(135, 54);
            this.focalLengthBox.Name = "focalLengthBox";
            this.focalLengthBox.Size = new System.Drawing.Size(40, 20);
            this.focalLengthBox.TabIndex = 10;
            // 
            // apertureBox
            // 
            this.apertureBox.Location = new System.Drawing.Point(179, 54);
            this.apertureBox.Name = "apertureBox";
            this.apertureBox.Size = new System.Drawing.Size(40, 20);
            this.apertureBox.TabIndex = 11;
            // 
            // exposureBox
            // 
            this.exposureBox.Location = new System.Drawing.Point(3, 80);
            this.exposureBox.Name = "exposureBox";
            this.exposureBox.Size = new System.Drawing.Size(40, 20);
            this.exposureBox.TabIndex = 12;
            // 
            // cameraBox
            // 
            this.cameraBox.Location = new System.Drawing.Point(47, 80);
            this.cameraBox.Name = "cameraBox";
            this.cameraBox.Size = new System.Drawing.Size(40, 20);
            this.cameraBox.TabIndex = 13;
            // 
            // orientationBox
            // 
            this.orientationBox.Location = new System.Drawing.Point(91, 80);
            this.orientationBox.Name = "orientationBox";
            this.orientationBox.Size = new System.Drawing.Size(40, 20);
            this.orientationBox.TabIndex = 14;
            // 
            // sizeBox
            // 
            this.sizeBox.Location = new System.Drawing.Point(135, 80);
            this.sizeBox.Name = "sizeBox";
            this.sizeBox.Size = new System.Drawing.Size(40, 20);
            this.sizeBox.TabIndex = 15;
            // 
            // dateBox
            // 
            this.dateBox.Location = new System.Drawing.Point(179, 80);
            this.dateBox.Name = "dateBox";
            this.dateBox.Size = new System.Drawing.Size(40, 20);
            this.dateBox.TabIndex = 16;
            // 
            // creditBox
            // 
            this.creditBox.Location = new System.Drawing.Point(3, 106);
            this.creditBox.Name = "creditBox";
            this.creditBox.Size = new System.Drawing.Size(40, 20);
            this.creditBox.TabIndex = 17;
            // 
            // keywordsBox
            // 
            this.keywordsBox.Location = new System.Drawing.Point(47, 106);
            this.keywordsBox.Name = "keywordsBox";
            this.keywordsBox.Size = new System.Drawing.Size(40, 20);
            this.keywordsBox.TabIndex = 18;
            // 
            // commentBox
            // 
            this.commentBox.Location = new System.Drawing.Point(91, 106);
            this.commentBox.Name = "commentBox";
            this.commentBox.Size = new System.Drawing.Size(40, 20);
            this.commentBox.TabIndex = 19;
            // 
            // titleBox
            // 
            this.titleBox.Location = new System.Drawing.Point(135, 106);
            this.titleBox.Name = "titleBox";
            this.titleBox.Size = new System.Drawing.Size(40, 20);
            this.titleBox.TabIndex = 20;
            // 
            // authorBox
            // 
            this.authorBox.Location = new System.Drawing.Point(179, 106);
            this.authorBox.Name = "authorBox";
            this.authorBox.Size = new System.Drawing.Size(40, 20);
            this.authorBox.TabIndex = 21;
            // 
            // websiteBox
            // 
            this.websiteBox.Location = new System.Drawing.Point(3, 132);
            this.websiteBox.Name = "websiteBox";
            this.websiteBox.Size = new System.Drawing.Size(40, 20);
            this.websiteBox.TabIndex = 22;
            // 
            // emailBox
            // 
            this.emailBox.Location = new System.Drawing.Point(47, 132);
            this.emailBox.Name = "emailBox";
            this.emailBox.Size = new System.Drawing.Size(40, 20);
            this.emailBox.TabIndex = 23;
            // 
            // nameBox
            // 
            this.nameBox.Location = new System.Drawing.Point(91, 132);
            this.nameBox.Name = "nameBox";
            this.nameBox.Size = new System.Drawing.Size(40, 20);
            this.nameBox.TabIndex = 24;
            // 
            // copyrightBox
            // 
            this.copyrightBox.Location = new System.Drawing.Point(135, 132);
            this.copyrightBox.Name = "copyrightBox";
            this.copyrightBox.Size = new System.Drawing.Size(40, 20);
            this.copyrightBox.TabIndex = 25;
            // 
            // versionBox
            // 
            this.versionBox.Location = new System.Drawing.Point(179, 132);
            this.versionBox.Name = "versionBox";
            this.versionBox.Size = new System.Drawing.Size(40, 20);
            this.versionBox.TabIndex = 26;
            // 
            // saveOrderButton
            // 
            this.saveOrderButton.Location = new System.Drawing.Point(3, 160);
            this.saveOrderButton.Name = "saveOrderButton";
            this.saveOrderButton.Size = new System.Drawing.Size(120, 25);
            this.saveOrderButton.TabIndex = 27;
            this.saveOrderButton.Text = "Lưu thứ tự";
            this.saveOrderButton.UseVisualStyleBackColor = true;
            this.saveOrderButton.Click += new System.EventHandler(this.SaveSortOrder);
            // 
            // exifGroup
            // 
            this.exifGroup.Controls.Add(this.fontCombo);
            this.exifGroup.Controls.Add(this.watermarkPositionCombo);
            this.exifGroup.Controls.Add(this.opacityCombo);
            this.exifGroup.Controls.Add(this.fontSizeBox);
            this.exifGroup.Controls.Add(this.modeLabel);
            this.exifGroup.Controls.Add(this.spanishRadio);
            this.exifGroup.Controls.Add(this.dutchRadio);
            this.exifGroup.Location = new System.Drawing.Point(3, 149);
            this.exifGroup.Name = "exifGroup";
            this.exifGroup.Size = new System.Drawing.Size(270, 194);
            this.exifGroup.TabIndex = 3;
            this.exifGroup.Text = "Đơn vị hành chính";
            this.exifGroup.Visible = false;
            // 
            // fontCombo
            // 
            this.fontCombo.DisplayMember = "Ten_Tinh";
            this.fontCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.fontCombo.FormattingEnabled = true;
            this.fontCombo.Location = new System.Drawing.Point(6, 19);
            this.fontCombo.Name = "fontCombo";
            this.fontCombo.Size = new System.Drawing.Size(258, 21);
            this.fontCombo.TabIndex = 0;
            this.fontCombo.ValueMember = "Ma_Tinh";
            this.fontCombo.SelectionChangeCommitted += new System.EventHandler(this.OnProvinceSelected);
            // 
            // watermarkPositionCombo
            // 
            this.watermarkPositionCombo.DisplayMember = "Ten_Huyen";
            this.watermarkPositionCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.watermarkPositionCombo.FormattingEnabled = true;
            this.watermarkPositionCombo.Location = new System.Drawing.Point(6, 46);
            this.watermarkPositionCombo.Name = "watermarkPositionCombo";
            this.watermarkPositionCombo.Size = new System.Drawing.Size(258, 21);
            this.watermarkPositionCombo.TabIndex = 1;
            this.watermarkPositionCombo.ValueMember = "Ma_Huyen";
            this.watermarkPositionCombo.SelectionChangeCommitted += new System.EventHandler(this.OnDistrictSelected);
            // 
            // opacityCombo
            // 
            this.opacityCombo.DisplayMember = "Ten_Xa";
            this.opacityCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.opacityCombo.FormattingEnabled = true;
            this.opacityCombo.Location = new System.Drawing.Point(6, 73);
            this.opacityCombo.Name = "opacityCombo";
            this.opacityCombo.Size = new System.Drawing.Size(258, 21);
            this.opacityCombo.TabIndex = 2;
            this.opacityCombo.ValueMember = "Ma_Xa";
            this.opacityCombo.SelectionChangeCommitted += new System.EventHandler(this.OnCommuneSelected);
            // 
            // fontSizeBox
            // 
            this.fontSizeBox.Location = new System.Drawing.Point(6, 100);
            this.fontSizeBox.Name = "fontSizeBox";
            this.fontSizeBox.Size = new System.Drawing.Size(80, 20);
            this.fontSizeBox.TabIndex = 3;
            this.fontSizeBox.TextChanged += new System.EventHandler(this.OnCommuneCodeChanged);
            // 
            // modeLabel
            // 
            this.modeLabel.AutoSize = false;
            this.modeLabel.Location = new System.Drawing.Point(6, 126);
            this.modeLabel.Name = "modeLabel";
            this.modeLabel.Size = new System.Drawing.Size(258, 32);
            this.modeLabel.TabIndex = 4;
            this.modeLabel.Text = "";
            // 
            // spanishRadio
            // 
            this.spanishRadio.AutoSize = true;
            this.spanishRadio.Checked = true;
            this.spanishRadio.Location = new System.Drawing.Point(6, 166);
            this.spanishRadio.Name = "spanishRadio";
            this.spanishRadio.Size = new System.Drawing.Size(113, 17);
            this.spanishRadio.TabIndex = 5;
            this.spanishRadio.TabStop = true;
            this.spanishRadio.Text = "Số GCN hiện tại";
            this.spanishRadio.UseVisualStyleBackColor = true;
            this.spanishRadio.Click += new System.EventHandler(this.EnableSqlRegistryFlag);
            // 
            // dutchRadio
            // 
            this.dutchRadio.AutoSize = true;
            this.dutchRadio.Location = new System.Drawing.Point(140, 166);
            this.dutchRadio.Name = "dutchRadio";
            this.dutchRadio.Size = new System.Drawing.Size(75, 17);
            this.dutchRadio.TabIndex = 6;
            this.dutchRadio.Text = "Số GCN cũ";
            this.dutchRadio.UseVisualStyleBackColor = true;
            this.dutchRadio.Click += new System.EventHandler(this.DisableSqlRegistryFlag);
            // 
            // modeGroup
            // 
            this.modeGroup.Controls.Add(this.chkDirectMode);
            this.modeGroup.Controls.Add(this.chkFolderMode);
            this.modeGroup.Controls.Add(this.autoRotateCheck);
            this.modeGroup.Controls.Add(this.chkSearchFolder);
            this.modeGroup.Controls.Add(this.numberStartLabel);
            this.modeGroup.Controls.Add(this.numberStartBox);
            this.modeGroup.Controls.Add(this.nameTemplateLabel);
            this.modeGroup.Controls.Add(this.nameTemplateBox);
            this.modeGroup.Controls.Add(this.heightLabel);
            this.modeGroup.Controls.Add(this.heightBox);
            this.modeGroup.Controls.Add(this.widthLabel);
            this.modeGroup.Controls.Add(this.txtModeValue);
            this.modeGroup.Controls.Add(this.sortByDateRadio);
            this.modeGroup.Controls.Add(this.columnsLabel);
            this.modeGroup.Controls.Add(this.thumbnailSizeLabel);
            this.modeGroup.Controls.Add(this.marginLabel);
            this.modeGroup.Controls.Add(this.cancelButton);
            this.modeGroup.Location = new System.Drawing.Point(3, 59);
            this.modeGroup.Name = "modeGroup";
            this.modeGroup.Size = new System.Drawing.Size(270, 596);
            this.modeGroup.TabIndex = 4;
            this.modeGroup.Text = "";
            // 
            // chkDirectMode
            // 
            this.chkDirectMode.AutoSize = true;
            this.chkDirectMode.Location = new System.Drawing.Point(3, 25);
            this.chkDirectMode.Name = "chkDirectMode";
            this.chkDirectMode.Size = new System.Drawing.Size(255, 17);
            this.chkDirectMode.TabIndex = 0;
            this.chkDirectMode.Text = "Đã tạo thư mục ảnh riêng không tờ-thửa";
            this.chkDirectMode.UseVisualStyleBackColor = true;
            this.chkDirectMode.CheckedChanged += new System.EventHandler(this.OnDirectModeChecked);
            // 
            // chkFolderMode
            // 
            this.chkFolderMode.AutoSize = true;
            this.chkFolderMode.Location = new System.Drawing.Point(3, 42);
            this.chkFolderMode.Name = "chkFolderMode";
            this.chkFolderMode.Size = new System.Drawing.Size(150, 17);
            this.chkFolderMode.TabIndex = 1;
            this.chkFolderMode.Text = "Quét vào thư mục Temp";
            this.chkFolderMode.UseVisualStyleBackColor = true;
            this.chkFolderMode.CheckedChanged += new System.EventHandler(this.OnFolderModeChecked);
            // 
            // autoRotateCheck
            // 
            this.autoRotateCheck.AutoSize = true;
            this.autoRotateCheck.Location = new System.Drawing.Point(3, 59);
            this.autoRotateCheck.Name = "autoRotateCheck";
            this.autoRotateCheck.Size = new System.Drawing.Size(82, 17);
            this.autoRotateCheck.TabIndex = 2;
            this.autoRotateCheck.Text = "Tự đánh số";
            this.autoRotateCheck.UseVisualStyleBackColor = true;
            this.autoRotateCheck.CheckedChanged += new System.EventHandler(this.OnSimpleNumberingChanged);
            // 
            // chkSearchFolder
            // 
            this.chkSearchFolder.AutoSize = true;
            this.chkSearchFolder.Location = new System.Drawing.Point(135, 58);
            this.chkSearchFolder.Name = "chkSearchFolder";
            this.chkSearchFolder.Size = new System.Drawing.Size(88, 17);
            this.chkSearchFolder.TabIndex = 3;
            this.chkSearchFolder.Text = "Tìm thư mục";
            this.chkSearchFolder.UseVisualStyleBackColor = true;
            this.chkSearchFolder.CheckedChanged += new System.EventHandler(this.OnSearchFolderCheckedChanged);
            // 
            // numberStartLabel
            // 
            this.numberStartLabel.AutoSize = true;
            this.numberStartLabel.Location = new System.Drawing.Point(112, 50);
            this.numberStartLabel.Name = "numberStartLabel";
            this.numberStartLabel.Size = new System.Drawing.Size(12, 13);
            this.numberStartLabel.TabIndex = 4;
            this.numberStartLabel.Text = "Tờ";
            this.numberStartLabel.Visible = false;
            // 
            // numberStartBox
            // 
            this.numberStartBox.Location = new System.Drawing.Point(135, 48);
            this.numberStartBox.Name = "numberStartBox";
            this.numberStartBox.Size = new System.Drawing.Size(45, 20);
            this.numberStartBox.TabIndex = 5;
            this.numberStartBox.Visible = false;
            // 
            // nameTemplateLabel
            // 
            this.nameTemplateLabel.AutoSize = true;
            this.nameTemplateLabel.Location = new System.Drawing.Point(179, 50);
            this.nameTemplateLabel.Name = "nameTemplateLabel";
            this.nameTemplateLabel.Size = new System.Drawing.Size(24, 13);
            this.nameTemplateLabel.TabIndex = 6;
            this.nameTemplateLabel.Text = "Thửa";
            this.nameTemplateLabel.Visible = false;
            // 
            // nameTemplateBox
            // 
            this.nameTemplateBox.Location = new System.Drawing.Point(209, 48);
            this.nameTemplateBox.Name = "nameTemplateBox";
            this.nameTemplateBox.Size = new System.Drawing.Size(50, 20);
            this.nameTemplateBox.TabIndex = 7;
            this.nameTemplateBox.Visible = false;
            // 
            // heightLabel
            // 
            this.heightLabel.AutoSize = true;
            this.heightLabel.Location = new System.Drawing.Point(105, 78);
            this.heightLabel.Name = "heightLabel";
            this.heightLabel.Size = new System.Drawing.Size(18, 13);
            this.heightLabel.TabIndex = 8;
            this.heightLabel.Text = "GCN";
            // 
            // heightBox
            // 
            this.heightBox.Location = new System.Drawing.Point(135, 75);
            this.heightBox.Name = "heightBox";
            this.heightBox.Size = new System.Drawing.Size(125, 20);
            this.heightBox.TabIndex = 9;
            // 
            // widthLabel
            // 
            this.widthLabel.AutoSize = true;
            this.widthLabel.Location = new System.Drawing.Point(3, 103);
            this.widthLabel.Name = "widthLabel";
            this.widthLabel.Size = new System.Drawing.Size(86, 13);
            this.widthLabel.TabIndex = 10;
            this.widthLabel.Text = "Đầu số thư mục";
            // 
            // txtModeValue
            // 
            this.txtModeValue.Location = new System.Drawing.Point(95, 100);
            this.txtModeValue.Name = "txtModeValue";
            this.txtModeValue.Size = new System.Drawing.Size(60, 20);
            this.txtModeValue.TabIndex = 11;
            this.txtModeValue.Text = "0001";
            // 
            // sortByDateRadio
            // 
            this.sortByDateRadio.AutoSize = true;
            this.sortByDateRadio.Location = new System.Drawing.Point(168, 33);
            this.sortByDateRadio.Name = "sortByDateRadio";
            this.sortByDateRadio.Size = new System.Drawing.Size(14, 13);
            this.sortByDateRadio.TabIndex = 12;
            this.sortByDateRadio.Text = "";
            this.sortByDateRadio.UseVisualStyleBackColor = true;
            this.sortByDateRadio.Visible = false;
            // 
            // columnsLabel
            // 
            this.columnsLabel.AutoSize = true;
            this.columnsLabel.Location = new System.Drawing.Point(229, 27);
            this.columnsLabel.Name = "columnsLabel";
            this.columnsLabel.Size = new System.Drawing.Size(0, 13);
            this.columnsLabel.TabIndex = 13;
            this.columnsLabel.Text = "";
            // 
            // thumbnailSizeLabel
            // 
            this.thumbnailSizeLabel.AutoSize = true;
            this.thumbnailSizeLabel.Location = new System.Drawing.Point(229, 55);
            this.thumbnailSizeLabel.Name = "thumbnailSizeLabel";
            this.thumbnailSizeLabel.Size = new System.Drawing.Size(0, 13);
            this.thumbnailSizeLabel.TabIndex = 14;
            this.thumbnailSizeLabel.Text = "";
            // 
            // marginLabel
            // 
            this.marginLabel.AutoSize = true;
            this.marginLabel.Location = new System.Drawing.Point(229, 105);
            this.marginLabel.Name = "marginLabel";
            this.marginLabel.Size = new System.Drawing.Size(0, 13);
            this.marginLabel.TabIndex = 15;
            this.marginLabel.Text = "";
            // 
            // cancelButton
            // 
            this.cancelButton.Location = new System.Drawing.Point(138, 559);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 16;
            this.cancelButton.Text = "";
            this.cancelButton.UseVisualStyleBackColor = true;
            // 
            // outputPathBox
            // 
            this.outputPathBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
            this.outputPathBox.Location = new System.Drawing.Point(279, 5);
            this.outputPathBox.Name = "outputPathBox";
            this.outputPathBox.Size = new System.Drawing.Size(818, 20);
            this.outputPathBox.TabIndex = 5;
            // 
            // browseOutputButton
            // 
            this.browseOutputButton.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.browseOutputButton.Location = new System.Drawing.Point(1103, 3);
            this.browseOutputButton.Name = "browseOutputButton";
            this.browseOutputButton.Size = new System.Drawing.Size(94, 23);
            this.browseOutputButton.TabIndex = 6;
            this.browseOutputButton.Text = "Chọn thư mục";
            this.browseOutputButton.UseVisualStyleBackColor = true;
            this.browseOutputButton.Click += new System.EventHandler(this.BrowseFolderClick);
            // 
            // mainTabs
            // 
            this.mainTabs.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
            this.mainTabs.Controls.Add(this.imagesTab);
            this.mainTabs.Controls.Add(this.foldersTab);
            this.mainTabs.Controls.Add(this.aboutTab);
            this.mainTabs.Controls.Add(this.helpTab);
            this.mainTabs.Location = new System.Drawing.Point(279, 31);
            this.mainTabs.Name = "mainTabs";
            this.mainTabs.SelectedIndex = 0;
            this.mainTabs.Size = new System.Drawing.Size(918, 700);
            this.mainTabs.TabIndex = 7;
            // 
            // imagesTab
            // 
            this.imagesTab.Controls.Add(this.spacingLabel);
            this.imagesTab.Controls.Add(this.rowsLabel);
            this.imagesTab.Controls.Add(this.treeGroup);
            this.imagesTab.Controls.Add(this.thumbnailList);
            this.imagesTab.Controls.Add(this.tbtncn);
            this.imagesTab.Controls.Add(this.tblptb);
            this.imagesTab.Controls.Add(this.tttcq);
            this.imagesTab.Controls.Add(this.tgnt);
            this.imagesTab.Controls.Add(this.tgtk);
            this.imagesTab.Controls.Add(this.tpdtt);
            this.imagesTab.Controls.Add(this.tkqdd);
            this.imagesTab.Controls.Add(this.tDonMoi);
            this.imagesTab.Controls.Add(this.tttr);
            this.imagesTab.Controls.Add(this.tqd);
            this.imagesTab.Controls.Add(this.btnLuu);
            this.imagesTab.Controls.Add(this.folderGroup);
            this.imagesTab.Location = new System.Drawing.Point(4, 22);
            this.imagesTab.Name = "imagesTab";
            this.imagesTab.Padding = new System.Windows.Forms.Padding(3);
            this.imagesTab.Size = new System.Drawing.Size(910, 674);
            this.imagesTab.TabIndex = 0;
            this.imagesTab.Text = "Quét ảnh";
            this.imagesTab.UseVisualStyleBackColor = true;
            // 
            // spacingLabel
            // 
            this.spacingLabel.AutoSize = true;
            this.spacingLabel.Location = new System.Drawing.Point(286, 72);
            this.spacingLabel.Name = "spacingLabel";
            this.spacingLabel.Size = new System.Drawing.Size(0, 13);
            this.spacingLabel.TabIndex = 0;
            this.spacingLabel.Text = "";
            // 
            // rowsLabel
            // 
            this.rowsLabel.AutoSize = true;
            this.rowsLabel.Location = new System.Drawing.Point(286, 88);
            this.rowsLabel.Name = "rowsLabel";
            this.rowsLabel.Size = new System.Drawing.Size(0, 13);
            this.rowsLabel.TabIndex = 1;
            this.rowsLabel.Text = "";
            // 
            // treeGroup
            // 
            this.treeGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left));
            this.treeGroup.Controls.Add(this.folderTree);
            this.treeGroup.Controls.Add(this.closePreviewButton);
            this.treeGroup.Location = new System.Drawing.Point(3, 3);
            this.treeGroup.Name = "treeGroup";
            this.treeGroup.Size = new System.Drawing.Size(270, 330);
            this.treeGroup.TabIndex = 2;
            this.treeGroup.Text = "Thư mục";
            // 
            // folderTree
            // 
            this.folderTree.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
            this.folderTree.Location = new System.Drawing.Point(3, 34);
            this.folderTree.Name = "folderTree";
            this.folderTree.Size = new System.Drawing.Size(264, 290);
            this.folderTree.TabIndex = 0;
            // 
            // closePreviewButton
            // 
            this.closePreviewButton.Location = new System.Drawing.Point(236, 10);
            this.closePreviewButton.Name = "closePreviewButton";
            this.closePreviewButton.Size = new System.Drawing.Size(28, 22);
            this.closePreviewButton.TabIndex = 1;
            this.closePreviewButton.Text = "";
            this.closePreviewButton.UseVisualStyleBackColor = true;
            // 
            // thumbnailList
            // 
            this.thumbnailList.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.thumbnailList.HideSelection = false;
            this.thumbnailList.Location = new System.Drawing.Point(3, 336);
            this.thumbnailList.Name = "thumbnailList";
            this.thumbnailList.Size = new System.Drawing.Size(270, 335);
            this.thumbnailList.TabIndex = 3;
            this.thumbnailList.UseCompatibleStateImageBehavior = false;
            // 
            // tbtncn
            // 
            this.tbtncn.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.tbtncn.Location = new System.Drawing.Point(765, 3);
            this.tbtncn.Name = "tbtncn";
            this.tbtncn.Size = new System.Drawing.Size(140, 30);
            this.tbtncn.TabIndex = 4;
            this.tbtncn.Text = "CN";
            this.tbtncn.UseVisualStyleBackColor = true;
            this.tbtncn.Click += new System.EventHandler(this.tbtncn_Click);
            // 
            // tblptb
            // 
            this.tblptb.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.tblptb.Location = new System.Drawing.Point(765, 39);
            this.tblptb.Name = "tblptb";
            this.tblptb.Size = new System.Drawing.Size(140, 30);
            this.tblptb.TabIndex = 5;
            this.tblptb.Text = "LPTB";
            this.tblptb.UseVisualStyleBackColor = true;
            this.tblptb.Click += new System.EventHandler(this.tblptb_Click);
            // 
            // tttcq
            // 
            this.tttcq.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.tttcq.Location = new System.Drawing.Point(765, 75);
            this.tttcq.Name = "tttcq";
            this.tttcq.Size = new System.Drawing.Size(140, 30);
            this.tttcq.TabIndex = 6;
            this.tttcq.Text = "TTCQ";
            this.tttcq.UseVisualStyleBackColor = true;
            this.tttcq.Click += new System.EventHandler(this.tttcq_Click);
            // 
            // tgnt
            // 
            this.tgnt.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.tgnt.Location = new System.Drawing.Point(765, 111);
            this.tgnt.Name = "tgnt";
            this.tgnt.Size = new System.Drawing.Size(140, 30);
            this.tgnt.TabIndex = 7;
            this.tgnt.Text = "GNT";
            this.tgnt.UseVisualStyleBackColor = true;
            this.tgnt.Click += new System.EventHandler(this.tgnt_Click);
            // 
            // tgtk
            // 
            this.tgtk.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.tgtk.Location = new System.Drawing.Point(765, 147);
            this.tgtk.Name = "tgtk";
            this.tgtk.Size = new System.Drawing.Size(140, 30);
            this.tgtk.TabIndex = 8;
            this.tgtk.Text = "GTK";
            this.tgtk.UseVisualStyleBackColor = true;
            this.tgtk.Click += new System.EventHandler(this.tgtk_Click);
            // 
            // tpdtt
            // 
            this.tpdtt.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.tpdtt.Location = new System.Drawing.Point(765, 183);
            this.tpdtt.Name = "tpdtt";
            this.tpdtt.Size = new System.Drawing.Size(140, 30);
            this.tpdtt.TabIndex = 9;
            this.tpdtt.Text = "PDTT";
            this.tpdtt.UseVisualStyleBackColor = true;
            this.tpdtt.Click += new System.EventHandler(this.tpdtt_Click);
            // 
            // tkqdd
            // 
            this.tkqdd.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.tkqdd.Location = new System.Drawing.Point(765, 219);
            this.tkqdd.Name = "tkqdd";
            this.tkqdd.Size = new System.Drawing.Size(140, 30);
            this.tkqdd.TabIndex = 10;
            this.tkqdd.Text = "KQDD";
            this.tkqdd.UseVisualStyleBackColor = true;
            this.tkqdd.Click += new System.EventHandler(this.tkqdd_Click);
            // 
            // tDonMoi
            // 
            this.tDonMoi.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.tDonMoi.Location = new System.Drawing.Point(765, 255);
            this.tDonMoi.Name = "tDonMoi";
            this.tDonMoi.Size = new System.Drawing.Size(140, 30);
            this.tDonMoi.TabIndex = 11;
            this.tDonMoi.Text = "Đơn mới";
            this.tDonMoi.UseVisualStyleBackColor = true;
            this.tDonMoi.Click += new System.EventHandler(this.tDonMoi_Click);
            // 
            // tttr
            // 
            this.tttr.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.tttr.Location = new System.Drawing.Point(765, 291);
            this.tttr.Name = "tttr";
            this.tttr.Size = new System.Drawing.Size(140, 30);
            this.tttr.TabIndex = 12;
            this.tttr.Text = "TTR";
            this.tttr.UseVisualStyleBackColor = true;
            this.tttr.Click += new System.EventHandler(this.tttr_Click);
            // 
            // tqd
            // 
            this.tqd.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.tqd.Location = new System.Drawing.Point(765, 327);
            this.tqd.Name = "tqd";
            this.tqd.Size = new System.Drawing.Size(140, 30);
            this.tqd.TabIndex = 13;
            this.tqd.Text = "QD";
            this.tqd.UseVisualStyleBackColor = true;
            this.tqd.Click += new System.EventHandler(this.tqd_Click);
            // 
            // btnLuu
            // 
            this.btnLuu.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.btnLuu.Location = new System.Drawing.Point(765, 370);
            this.btnLuu.Name = "btnLuu";
            this.btnLuu.Size = new System.Drawing.Size(140, 45);
            this.btnLuu.TabIndex = 14;
            this.btnLuu.Text = "Lưu";
            this.btnLuu.UseVisualStyleBackColor = true;
            this.btnLuu.Click += new System.EventHandler(this.btnLuu_Click);
            // 
            // folderGroup
            // 
            this.folderGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left));
            this.folderGroup.Controls.Add(this.previewBox);
            this.folderGroup.Location = new System.Drawing.Point(276, 3);
            this.folderGroup.Name = "folderGroup";
            this.folderGroup.Size = new System.Drawing.Size(483, 668);
            this.folderGroup.TabIndex = 15;
            this.folderGroup.Text = "";
            // 
            // previewBox
            // 
            this.previewBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
            this.previewBox.Location = new System.Drawing.Point(10, 16);
            this.previewBox.Name = "previewBox";
            this.previewBox.Size = new System.Drawing.Size(463, 648);
            this.previewBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.previewBox.TabIndex = 0;
            this.previewBox.TabStop = false;
            // 
            // foldersTab
            // 
            this.foldersTab.Controls.Add(this.qualityGroup);
            this.foldersTab.Controls.Add(this.prefixBox);
            this.foldersTab.Controls.Add(this.convertFolderButton);
            this.foldersTab.Controls.Add(this.convertSubfoldersButton);
            this.foldersTab.Location = new System.Drawing.Point(4, 22);
            this.foldersTab.Name = "foldersTab";
            this.foldersTab.Padding = new System.Windows.Forms.Padding(3);
            this.foldersTab.Size = new System.Drawing.Size(910, 674);
            this.foldersTab.TabIndex = 1;
            this.foldersTab.Text = "Chuyển PDF";
            this.foldersTab.UseVisualStyleBackColor = true;
            // 
            // qualityGroup
            // 
            this.qualityGroup.Controls.Add(this.pngFormatRadio);
            this.qualityGroup.Controls.Add(this.jpegFormatRadio);
            this.qualityGroup.Controls.Add(this.mapSubfolderCheck);
            this.qualityGroup.Controls.Add(this.embedMetadataCheck);
            this.qualityGroup.Controls.Add(this.keepAspectCheck);
            this.qualityGroup.Controls.Add(this.outputClearButton);
            this.qualityGroup.Location = new System.Drawing.Point(3, 3);
            this.qualityGroup.Name = "qualityGroup";
            this.qualityGroup.Size = new System.Drawing.Size(263, 176);
            this.qualityGroup.TabIndex = 0;
            this.qualityGroup.Text = "Đặt tên thư mục";
            // 
            // pngFormatRadio
            // 
            this.pngFormatRadio.AutoSize = true;
            this.pngFormatRadio.Location = new System.Drawing.Point(10, 19);
            this.pngFormatRadio.Name = "pngFormatRadio";
            this.pngFormatRadio.Size = new System.Drawing.Size(88, 17);
            this.pngFormatRadio.TabIndex = 0;
            this.pngFormatRadio.Text = "Dùng dc.xls";
            this.pngFormatRadio.UseVisualStyleBackColor = true;
            // 
            // jpegFormatRadio
            // 
            this.jpegFormatRadio.AutoSize = true;
            this.jpegFormatRadio.Checked = true;
            this.jpegFormatRadio.Location = new System.Drawing.Point(10, 40);
            this.jpegFormatRadio.Name = "jpegFormatRadio";
            this.jpegFormatRadio.Size = new System.Drawing.Size(125, 17);
            this.jpegFormatRadio.TabIndex = 1;
            this.jpegFormatRadio.TabStop = true;
            this.jpegFormatRadio.Text = "Không dùng dc.xls";
            this.jpegFormatRadio.UseVisualStyleBackColor = true;
            // 
            // mapSubfolderCheck
            // 
            this.mapSubfolderCheck.AutoSize = true;
            this.mapSubfolderCheck.Location = new System.Drawing.Point(10, 66);
            this.mapSubfolderCheck.Name = "mapSubfolderCheck";
            this.mapSubfolderCheck.Size = new System.Drawing.Size(113, 17);
            this.mapSubfolderCheck.TabIndex = 2;
            this.mapSubfolderCheck.Text = "Tên theo dc.xls";
            this.mapSubfolderCheck.UseVisualStyleBackColor = true;
            this.mapSubfolderCheck.CheckedChanged += new System.EventHandler(this.OnExcelIndexModeChanged);
            // 
            // embedMetadataCheck
            // 
            this.embedMetadataCheck.AutoSize = true;
            this.embedMetadataCheck.Location = new System.Drawing.Point(10, 89);
            this.embedMetadataCheck.Name = "embedMetadataCheck";
            this.embedMetadataCheck.Size = new System.Drawing.Size(175, 17);
            this.embedMetadataCheck.TabIndex = 3;
            this.embedMetadataCheck.Text = "Tờ-thửa trong tên thư mục";
            this.embedMetadataCheck.UseVisualStyleBackColor = true;
            this.embedMetadataCheck.CheckedChanged += new System.EventHandler(this.OnAutoModeChanged);
            // 
            // keepAspectCheck
            // 
            this.keepAspectCheck.AutoSize = true;
            this.keepAspectCheck.Location = new System.Drawing.Point(10, 112);
            this.keepAspectCheck.Name = "keepAspectCheck";
            this.keepAspectCheck.Size = new System.Drawing.Size(175, 17);
            this.keepAspectCheck.TabIndex = 4;
            this.keepAspectCheck.Text = "Chỉ các thư mục bên trong";
            this.keepAspectCheck.UseVisualStyleBackColor = true;
            this.keepAspectCheck.CheckedChanged += new System.EventHandler(this.OnManualModeChanged);
            // 
            // outputClearButton
            // 
            this.outputClearButton.Enabled = false;
            this.outputClearButton.Location = new System.Drawing.Point(10, 140);
            this.outputClearButton.Name = "outputClearButton";
            this.outputClearButton.Size = new System.Drawing.Size(100, 25);
            this.outputClearButton.TabIndex = 5;
            this.outputClearButton.Text = "";
            this.outputClearButton.UseVisualStyleBackColor = true;
            // 
            // prefixBox
            // 
            this.prefixBox.Location = new System.Drawing.Point(280, 10);
            this.prefixBox.Name = "prefixBox";
            this.prefixBox.Size = new System.Drawing.Size(150, 20);
            this.prefixBox.TabIndex = 1;
            // 
            // convertFolderButton
            // 
            this.convertFolderButton.Location = new System.Drawing.Point(280, 40);
            this.convertFolderButton.Name = "convertFolderButton";
            this.convertFolderButton.Size = new System.Drawing.Size(150, 30);
            this.convertFolderButton.TabIndex = 2;
            this.convertFolderButton.Text = "Thư mục này";
            this.convertFolderButton.UseVisualStyleBackColor = true;
            this.convertFolderButton.Click += new System.EventHandler(this.ConvertImagesToPdf);
            // 
            // convertSubfoldersButton
            // 
            this.convertSubfoldersButton.Location = new System.Drawing.Point(280, 76);
            this.convertSubfoldersButton.Name = "convertSubfoldersButton";
            this.convertSubfoldersButton.Size = new System.Drawing.Size(150, 30);
            this.convertSubfoldersButton.TabIndex = 3;
            this.convertSubfoldersButton.Text = "Tất cả thư mục con";
            this.convertSubfoldersButton.UseVisualStyleBackColor = true;
            this.convertSubfoldersButton.Click += new System.EventHandler(this.OnProcessButtonClick);
            // 
            // aboutTab
            // 
            this.aboutTab.Controls.Add(this.logBox);
            this.aboutTab.Controls.Add(this.browseLogButton);
            this.aboutTab.Controls.Add(this.countTypePanel);
            this.aboutTab.Controls.Add(this.FirstOptionCheckBox);
            this.aboutTab.Controls.Add(this.SecondOptionCheckBox);
            this.aboutTab.Controls.Add(this.countButton);
            this.aboutTab.Controls.Add(this.ExportButton);
            this.aboutTab.Controls.Add(this.folderProgressBar);
            this.aboutTab.Controls.Add(this.ResultLabelOne);
            this.aboutTab.Controls.Add(this.HintLabel);
            this.aboutTab.Controls.Add(this.ResultLabelTwo);
            this.aboutTab.Controls.Add(this.ResultLabelThree);
            this.aboutTab.Controls.Add(this.ResultLabelFour);
            this.aboutTab.Controls.Add(this.ResultLabelFive);
            this.aboutTab.Controls.Add(this.StatusLabel);
            this.aboutTab.Controls.Add(this.emailLink);
            this.aboutTab.Controls.Add(this.docsLink);
            this.aboutTab.Location = new System.Drawing.Point(4, 22);
            this.aboutTab.Name = "aboutTab";
            this.aboutTab.Padding = new System.Windows.Forms.Padding(3);
            this.aboutTab.Size = new System.Drawing.Size(910, 674);
            this.aboutTab.TabIndex = 2;
            this.aboutTab.Text = "Đếm số lượng";
            this.aboutTab.UseVisualStyleBackColor = true;
            // 
            // logBox
            // 
            this.logBox.Location = new System.Drawing.Point(13, 10);
            this.logBox.Name = "logBox";
            this.logBox.Size = new System.Drawing.Size(600, 20);
            this.logBox.TabIndex = 0;
            // 
            // browseLogButton
            // 
            this.browseLogButton.Location = new System.Drawing.Point(619, 8);
            this.browseLogButton.Name = "browseLogButton";
            this.browseLogButton.Size = new System.Drawing.Size(94, 23);
            this.browseLogButton.TabIndex = 1;
            this.browseLogButton.Text = "Chọn thư mục";
            this.browseLogButton.UseVisualStyleBackColor = true;
            this.browseLogButton.Click += new System.EventHandler(this.BrowseTargetFolder);
            // 
            // countTypePanel
            // 
            this.countTypePanel.Controls.Add(this.radioCountFolders);
            this.countTypePanel.Controls.Add(this.radioCountPdf);
            this.countTypePanel.Location = new System.Drawing.Point(13, 36);
            this.countTypePanel.Name = "countTypePanel";
            this.countTypePanel.Size = new System.Drawing.Size(400, 24);
            this.countTypePanel.TabIndex = 2;
            // 
            // radioCountFolders
            // 
            this.radioCountFolders.AutoSize = true;
            this.radioCountFolders.Checked = true;
            this.radioCountFolders.Location = new System.Drawing.Point(3, 3);
            this.radioCountFolders.Name = "radioCountFolders";
            this.radioCountFolders.Size = new System.Drawing.Size(82, 17);
            this.radioCountFolders.TabIndex = 0;
            this.radioCountFolders.TabStop = true;
            this.radioCountFolders.Text = "Đếm số ảnh";
            this.radioCountFolders.UseVisualStyleBackColor = true;
            this.radioCountFolders.Click += new System.EventHandler(this.ClearResults);
            // 
            // radioCountPdf
            // 
            this.radioCountPdf.AutoSize = true;
            this.radioCountPdf.Location = new System.Drawing.Point(150, 3);
            this.radioCountPdf.Name = "radioCountPdf";
            this.radioCountPdf.Size = new System.Drawing.Size(168, 17);
            this.radioCountPdf.TabIndex = 1;
            this.radioCountPdf.Text = "Đếm file PDF và số trang";
            this.radioCountPdf.UseVisualStyleBackColor = true;
            this.radioCountPdf.Click += new System.EventHandler(this.ShowExportButton);
            // 
            // FirstOptionCheckBox
            // 
            this.FirstOptionCheckBox.AutoSize = true;
            this.FirstOptionCheckBox.Location = new System.Drawing.Point(13, 66);
            this.FirstOptionCheckBox.Name = "FirstOptionCheckBox";
            this.FirstOptionCheckBox.Size = new System.Drawing.Size(113, 17);
            this.FirstOptionCheckBox.TabIndex = 3;
            this.FirstOptionCheckBox.Text = "Chỉ thư mục này";
            this.FirstOptionCheckBox.UseVisualStyleBackColor = true;
            this.FirstOptionCheckBox.CheckedChanged += new System.EventHandler(this.FirstOptionCheckedChanged);
            // 
            // SecondOptionCheckBox
            // 
            this.SecondOptionCheckBox.AutoSize = true;
            this.SecondOptionCheckBox.Checked = true;
            this.SecondOptionCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.SecondOptionCheckBox.Location = new System.Drawing.Point(163, 66);
            this.SecondOptionCheckBox.Name = "SecondOptionCheckBox";
            this.SecondOptionCheckBox.Size = new System.Drawing.Size(113, 17);
            this.SecondOptionCheckBox.TabIndex = 4;
            this.SecondOptionCheckBox.Text = "Các thư mục con";
            this.SecondOptionCheckBox.UseVisualStyleBackColor = true;
            this.SecondOptionCheckBox.CheckedChanged += new System.EventHandler(this.SecondOptionCheckedChanged);
            // 
            // countButton
            // 
            this.countButton.Location = new System.Drawing.Point(13, 92);
            this.countButton.Name = "countButton";
            this.countButton.Size = new System.Drawing.Size(120, 30);
            this.countButton.TabIndex = 5;
            this.countButton.Text = "Đếm số lượng";
            this.countButton.UseVisualStyleBackColor = true;
            this.countButton.Click += new System.EventHandler(this.AnalyzeFolderContents);
            // 
            // ExportButton
            // 
            this.ExportButton.Location = new System.Drawing.Point(145, 92);
            this.ExportButton.Name = "ExportButton";
            this.ExportButton.Size = new System.Drawing.Size(120, 30);
            this.ExportButton.TabIndex = 6;
            this.ExportButton.Text = "Mở file Excel";
            this.ExportButton.UseVisualStyleBackColor = true;
            this.ExportButton.Visible = false;
            this.ExportButton.Click += new System.EventHandler(this.OpenExportFile);
            // 
            // folderProgressBar
            // 
            this.folderProgressBar.Location = new System.Drawing.Point(13, 130);
            this.folderProgressBar.Name = "folderProgressBar";
            this.folderProgressBar.Size = new System.Drawing.Size(700, 16);
            this.folderProgressBar.TabIndex = 7;
            // 
            // ResultLabelOne
            // 
            this.ResultLabelOne.AutoSize = true;
            this.ResultLabelOne.Location = new System.Drawing.Point(13, 158);
            this.ResultLabelOne.Name = "ResultLabelOne";
            this.ResultLabelOne.Size = new System.Drawing.Size(0, 13);
            this.ResultLabelOne.TabIndex = 8;
            this.ResultLabelOne.Text = "";
            // 
            // HintLabel
            // 
            this.HintLabel.AutoSize = true;
            this.HintLabel.Location = new System.Drawing.Point(13, 180);
            this.HintLabel.Name = "HintLabel";
            this.HintLabel.Size = new System.Drawing.Size(161, 13);
            this.HintLabel.TabIndex = 9;
            this.HintLabel.Text = "Chi tiết theo số file GCN:";
            this.HintLabel.Visible = false;
            // 
            // ResultLabelTwo
            // 
            this.ResultLabelTwo.AutoSize = true;
            this.ResultLabelTwo.Location = new System.Drawing.Point(30, 202);
            this.ResultLabelTwo.Name = "ResultLabelTwo";
            this.ResultLabelTwo.Size = new System.Drawing.Size(0, 13);
            this.ResultLabelTwo.TabIndex = 10;
            this.ResultLabelTwo.Text = "";
            // 
            // ResultLabelThree
            // 
            this.ResultLabelThree.AutoSize = true;
            this.ResultLabelThree.Location = new System.Drawing.Point(30, 224);
            this.ResultLabelThree.Name = "ResultLabelThree";
            this.ResultLabelThree.Size = new System.Drawing.Size(0, 13);
            this.ResultLabelThree.TabIndex = 11;
            this.ResultLabelThree.Text = "";
            // 
            // ResultLabelFour
            // 
            this.ResultLabelFour.AutoSize = true;
            this.ResultLabelFour.Location = new System.Drawing.Point(30, 246);
            this.ResultLabelFour.Name = "ResultLabelFour";
            this.ResultLabelFour.Size = new System.Drawing.Size(0, 13);
            this.ResultLabelFour.TabIndex = 12;
            this.ResultLabelFour.Text = "";
            // 
            // ResultLabelFive
            // 
            this.ResultLabelFive.AutoSize = true;
            this.ResultLabelFive.Location = new System.Drawing.Point(30, 268);
            this.ResultLabelFive.Name = "ResultLabelFive";
            this.ResultLabelFive.Size = new System.Drawing.Size(0, 13);
            this.ResultLabelFive.TabIndex = 13;
            this.ResultLabelFive.Text = "";
            // 
            // StatusLabel
            // 
            this.StatusLabel.AutoSize = true;
            this.StatusLabel.Location = new System.Drawing.Point(13, 296);
            this.StatusLabel.Name = "StatusLabel";
            this.StatusLabel.Size = new System.Drawing.Size(0, 13);
            this.StatusLabel.TabIndex = 14;
            this.StatusLabel.Text = "";
            // 
            // emailLink
            // 
            this.emailLink.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.emailLink.LinkArea = new System.Windows.Forms.LinkArea(0, 0);
            this.emailLink.Location = new System.Drawing.Point(13, 620);
            this.emailLink.Name = "emailLink";
            this.emailLink.Size = new System.Drawing.Size(759, 17);
            this.emailLink.TabIndex = 15;
            this.emailLink.TabStop = true;
            this.emailLink.Text = "https://support.example/page";
            this.emailLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OpenLinkedPage);
            // 
            // docsLink
            // 
            this.docsLink.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.docsLink.LinkArea = new System.Windows.Forms.LinkArea(0, 0);
            this.docsLink.Location = new System.Drawing.Point(13, 642);
            this.docsLink.Name = "docsLink";
            this.docsLink.Size = new System.Drawing.Size(759, 17);
            this.docsLink.TabIndex = 16;
            this.docsLink.TabStop = true;
            this.docsLink.Text = "https://author.example/profile";
            this.docsLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OpenLinkedPageQuick);
            // 
            // helpTab
            // 
            this.helpTab.Controls.Add(this.helpBox);
            this.helpTab.Controls.Add(this.browseHelpButton);
            this.helpTab.Controls.Add(this.layoutGroup);
            this.helpTab.Controls.Add(this.conversionProgress);
            this.helpTab.Controls.Add(this.sortMergeButton);
            this.helpTab.Location = new System.Drawing.Point(4, 22);
            this.helpTab.Name = "helpTab";
            this.helpTab.Padding = new System.Windows.Forms.Padding(3);
            this.helpTab.Size = new System.Drawing.Size(910, 674);
            this.helpTab.TabIndex = 3;
            this.helpTab.Text = "Sắp xếp";
            this.helpTab.UseVisualStyleBackColor = true;
            // 
            // helpBox
            // 
            this.helpBox.Location = new System.Drawing.Point(13, 10);
            this.helpBox.Name = "helpBox";
            this.helpBox.Size = new System.Drawing.Size(600, 20);
            this.helpBox.TabIndex = 0;
            // 
            // browseHelpButton
            // 
            this.browseHelpButton.Location = new System.Drawing.Point(619, 8);
            this.browseHelpButton.Name = "browseHelpButton";
            this.browseHelpButton.Size = new System.Drawing.Size(94, 23);
            this.browseHelpButton.TabIndex = 1;
            this.browseHelpButton.Text = "Chọn thư mục";
            this.browseHelpButton.UseVisualStyleBackColor = true;
            this.browseHelpButton.Click += new System.EventHandler(this.OnBrowseFolderClick);
            // 
            // layoutGroup
            // 
            this.layoutGroup.Controls.Add(this.germanRadio);
            this.layoutGroup.Controls.Add(this.frenchRadio);
            this.layoutGroup.Controls.Add(this.englishRadio);
            this.layoutGroup.Controls.Add(this.quietRadio);
            this.layoutGroup.Controls.Add(this.mergeOptionsLabel);
            this.layoutGroup.Controls.Add(this.combineBySubfolderCheck);
            this.layoutGroup.Controls.Add(this.showTipsCheck);
            this.layoutGroup.Location = new System.Drawing.Point(13, 38);
            this.layoutGroup.Name = "layoutGroup";
            this.layoutGroup.Size = new System.Drawing.Size(263, 196);
            this.layoutGroup.TabIndex = 2;
            this.layoutGroup.Text = "Tên thư mục theo";
            // 
            // germanRadio
            // 
            this.germanRadio.AutoSize = true;
            this.germanRadio.Checked = true;
            this.germanRadio.Location = new System.Drawing.Point(10, 19);
            this.germanRadio.Name = "germanRadio";
            this.germanRadio.Size = new System.Drawing.Size(113, 17);
            this.germanRadio.TabIndex = 0;
            this.germanRadio.TabStop = true;
            this.germanRadio.Text = "Số GCN hiện tại";
            this.germanRadio.UseVisualStyleBackColor = true;
            this.germanRadio.CheckedChanged += new System.EventHandler(this.HideMergeOptionsOnFileOnly);
            // 
            // frenchRadio
            // 
            this.frenchRadio.AutoSize = true;
            this.frenchRadio.Location = new System.Drawing.Point(10, 42);
            this.frenchRadio.Name = "frenchRadio";
            this.frenchRadio.Size = new System.Drawing.Size(75, 17);
            this.frenchRadio.TabIndex = 1;
            this.frenchRadio.Text = "Số GCN cũ";
            this.frenchRadio.UseVisualStyleBackColor = true;
            this.frenchRadio.CheckedChanged += new System.EventHandler(this.HideMergeOptionsOnFlatMode);
            // 
            // englishRadio
            // 
            this.englishRadio.AutoSize = true;
            this.englishRadio.Location = new System.Drawing.Point(10, 65);
            this.englishRadio.Name = "englishRadio";
            this.englishRadio.Size = new System.Drawing.Size(119, 17);
            this.englishRadio.TabIndex = 2;
            this.englishRadio.Text = "Tờ-thửa hiện tại";
            this.englishRadio.UseVisualStyleBackColor = true;
            this.englishRadio.CheckedChanged += new System.EventHandler(this.ShowMergeOptionsOnFolderNames);
            // 
            // quietRadio
            // 
            this.quietRadio.AutoSize = true;
            this.quietRadio.Location = new System.Drawing.Point(10, 88);
            this.quietRadio.Name = "quietRadio";
            this.quietRadio.Size = new System.Drawing.Size(82, 17);
            this.quietRadio.TabIndex = 3;
            this.quietRadio.Text = "Tờ-thửa cũ";
            this.quietRadio.UseVisualStyleBackColor = true;
            this.quietRadio.CheckedChanged += new System.EventHandler(this.ShowMergeOptionsOnMergeMode);
            // 
            // mergeOptionsLabel
            // 
            this.mergeOptionsLabel.AutoSize = true;
            this.mergeOptionsLabel.Location = new System.Drawing.Point(10, 118);
            this.mergeOptionsLabel.Name = "mergeOptionsLabel";
            this.mergeOptionsLabel.Size = new System.Drawing.Size(105, 13);
            this.mergeOptionsLabel.TabIndex = 4;
            this.mergeOptionsLabel.Text = "Ghép theo số GCN:";
            this.mergeOptionsLabel.Visible = false;
            // 
            // combineBySubfolderCheck
            // 
            this.combineBySubfolderCheck.AutoSize = true;
            this.combineBySubfolderCheck.Location = new System.Drawing.Point(20, 140);
            this.combineBySubfolderCheck.Name = "combineBySubfolderCheck";
            this.combineBySubfolderCheck.Size = new System.Drawing.Size(51, 17);
            this.combineBySubfolderCheck.TabIndex = 5;
            this.combineBySubfolderCheck.Text = "Số cũ";
            this.combineBySubfolderCheck.UseVisualStyleBackColor = true;
            this.combineBySubfolderCheck.Visible = false;
            this.combineBySubfolderCheck.CheckedChanged += new System.EventHandler(this.ClearSkipExistingOnCombine);
            // 
            // showTipsCheck
            // 
            this.showTipsCheck.AutoSize = true;
            this.showTipsCheck.Location = new System.Drawing.Point(20, 163);
            this.showTipsCheck.Name = "showTipsCheck";
            this.showTipsCheck.Size = new System.Drawing.Size(88, 17);
            this.showTipsCheck.TabIndex = 6;
            this.showTipsCheck.Text = "Số hiện tại";
            this.showTipsCheck.UseVisualStyleBackColor = true;
            this.showTipsCheck.Visible = false;
            this.showTipsCheck.CheckedChanged += new System.EventHandler(this.ClearCombineOnSkipExisting);
            // 
            // conversionProgress
            // 
            this.conversionProgress.Location = new System.Drawing.Point(13, 244);
            this.conversionProgress.Name = "conversionProgress";
            this.conversionProgress.Size = new System.Drawing.Size(600, 16);
            this.conversionProgress.TabIndex = 3;
            // 
            // sortMergeButton
            // 
            this.sortMergeButton.Location = new System.Drawing.Point(13, 270);
            this.sortMergeButton.Name = "sortMergeButton";
            this.sortMergeButton.Size = new System.Drawing.Size(150, 30);
            this.sortMergeButton.TabIndex = 4;
            this.sortMergeButton.Text = "Sắp xếp và ghép";
            this.sortMergeButton.UseVisualStyleBackColor = true;
            this.sortMergeButton.Click += new System.EventHandler(this.ConvertSubfolderImages);
            // 
            // exportProgress
            // 
            this.exportProgress.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
            this.exportProgress.Location = new System.Drawing.Point(279, 736);
            this.exportProgress.Name = "exportProgress";
            this.exportProgress.Size = new System.Drawing.Size(918, 20);
            this.exportProgress.TabIndex = 8;
            // 
            // folderBrowser
            // 
            this.folderBrowser.ShowNewFolderButton = false;
            // 
            // thumbnailImages
            // 
            this.thumbnailImages.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.thumbnailImages.ImageSize = new System.Drawing.Size(16, 16);
            this.thumbnailImages.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // frmImages
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1200, 760);
            this.Controls.Add(this.optionsPanel);
            this.Controls.Add(this.layoutPanel);
            this.Controls.Add(this.gridPanel);
            this.Controls.Add(this.exifGroup);
            this.Controls.Add(this.modeGroup);
            this.Controls.Add(this.outputPathBox);
            this.Controls.Add(this.browseOutputButton);
            this.Controls.Add(this.mainTabs);
            this.Controls.Add(this.exportProgress);
            this.Name = "frmImages";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "LandImage";
            this.optionsPanel.ResumeLayout(false);
            this.optionsPanel.PerformLayout();
            this.layoutPanel.ResumeLayout(false);
            this.layoutPanel.PerformLayout();
            this.gridPanel.ResumeLayout(false);
            this.gridPanel.PerformLayout();
            this.exifGroup.ResumeLayout(false);
            this.exifGroup.PerformLayout();
            this.modeGroup.ResumeLayout(false);
            this.modeGroup.PerformLayout();
            this.mainTabs.ResumeLayout(false);
            this.imagesTab.ResumeLayout(false);
            this.imagesTab.PerformLayout();
            this.treeGroup.ResumeLayout(false);
            this.treeGroup.PerformLayout();
            this.folderGroup.ResumeLayout(false);
            this.folderGroup.PerformLayout();
            this.foldersTab.ResumeLayout(false);
            this.foldersTab.PerformLayout();
            this.qualityGroup.ResumeLayout(false);
            this.qualityGroup.PerformLayout();
            this.aboutTab.ResumeLayout(false);
            this.aboutTab.PerformLayout();
            this.countTypePanel.ResumeLayout(false);
            this.countTypePanel.PerformLayout();
            this.helpTab.ResumeLayout(false);
            this.helpTab.PerformLayout();
            this.layoutGroup.ResumeLayout(false);
            this.layoutGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.previewBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion


        private void ClearResults(object sender, System.EventArgs e)
        {
            ResultLabelOne.Text = "";
            StatusLabel.Text = "";
            HintLabel.Visible = false;
            ExportButton.Visible = false;
            ResultLabelTwo.Text = ""; ResultLabelThree.Text = "";
            ResultLabelFour.Text = ""; ResultLabelFive.Text = "";
        }

        private void ShowExportButton(object sender, System.EventArgs e)
        {
            ResultLabelOne.Text = "";
            StatusLabel.Text = "";
            HintLabel.Visible = false;
            ExportButton.Visible = true;
            ResultLabelTwo.Text = ""; ResultLabelThree.Text = "";
            ResultLabelFour.Text = ""; ResultLabelFive.Text = "";
        }

        private void SecondOptionCheckedChanged(object sender, System.EventArgs e)
        {
            if (SecondOptionCheckBox.Checked)
            { FirstOptionCheckBox.Checked = false; }

        }

        private void FirstOptionCheckedChanged(object sender, System.EventArgs e)
        {
            if (FirstOptionCheckBox.Checked)
            {
                SecondOptionCheckBox.Checked = false;
            }
        }

        private void OpenExportFile(object sender, System.EventArgs e)
        {
            System.IO.FileInfo objFile = new System.IO.FileInfo((System.Windows.Forms.Application.StartupPath + "\\Export\\SoTrangHoSoPDF.xls"));
            if (objFile.Exists)
            {
                System.Diagnostics.Process prc = OpenWithDesktop(objFile.FullName);
            }
            else
            {
                System.Windows.Forms.DialogResult h = System.Windows.Forms.MessageBox.Show("Vui lòng click nút Đếm số lượng để tạo thông tin file Excel !", MellazaImage.Components.GlobalDefining.messCaption);
            }
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
