namespace LisImages
{
    partial class frmImages
    {

        private System.Windows.Forms.Label ResultLabelOne;
        private System.Windows.Forms.CheckBox ThisFolderOnlyCheckBox;
        private System.Windows.Forms.CheckBox SubfoldersCheckBox;
        private System.Windows.Forms.Label ResultLabelFive;
        private System.Windows.Forms.Label ResultLabelFour;
        private System.Windows.Forms.Label ResultLabelThree;
        private System.Windows.Forms.Label ResultLabelTwo;
        private System.Windows.Forms.Label HintLabel;
        private System.Windows.Forms.Label StatusLabel;
        private LisImages.Components.MyXPButton ExportButton;
        private System.Windows.Forms.Panel optionsPanel;
        private System.Windows.Forms.Panel scanSortPanel;
        private System.Windows.Forms.Panel orderPanel;
        private System.Windows.Forms.GroupBox communeGroup;
        private System.Windows.Forms.GroupBox modeGroup;
        private System.Windows.Forms.TextBox outputPathBox;
        private System.Windows.Forms.Button browseOutputButton;
        private System.Windows.Forms.TabControl mainTabs;
        private System.Windows.Forms.ProgressBar exportProgress;
        private System.Windows.Forms.RadioButton databaseModeRadio;
        private System.Windows.Forms.RadioButton batchModeRadio;
        private System.Windows.Forms.RadioButton scanRadio;
        private System.Windows.Forms.RadioButton sortRadio;
        private System.Windows.Forms.CheckBox chkDirectMode;
        private System.Windows.Forms.CheckBox chkFolderMode;
        private System.Windows.Forms.CheckBox autoNumberCheck;
        private System.Windows.Forms.CheckBox chkSearchFolder;
        private System.Windows.Forms.Label sheetLabel;
        private System.Windows.Forms.TextBox sheetBox;
        private System.Windows.Forms.Label parcelLabel;
        private System.Windows.Forms.TextBox parcelBox;
        private System.Windows.Forms.Label gcnLabel;
        private System.Windows.Forms.TextBox gcnBox;
        private System.Windows.Forms.Label folderNumberLabel;
        private System.Windows.Forms.TextBox txtFolderNumber;
        private System.Windows.Forms.RadioButton sortByDateRadio;
        private System.Windows.Forms.Label columnsLabel;
        private System.Windows.Forms.Label thumbnailSizeLabel;
        private System.Windows.Forms.Label marginLabel;
        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.ComboBox provinceCombo;
        private System.Windows.Forms.ComboBox districtCombo;
        private System.Windows.Forms.ComboBox communeCombo;
        private System.Windows.Forms.TextBox communeCodeBox;
        private System.Windows.Forms.Label communeLabel;
        private System.Windows.Forms.RadioButton currentGcnRadio;
        private System.Windows.Forms.RadioButton oldGcnRadio;
        private System.Windows.Forms.RadioButton defaultOrderRadio;
        private System.Windows.Forms.RadioButton ownOrderRadio;
        private System.Windows.Forms.TextBox orderBox01;
        private System.Windows.Forms.TextBox orderBox02;
        private System.Windows.Forms.TextBox orderBox03;
        private System.Windows.Forms.TextBox orderBox04;
        private System.Windows.Forms.TextBox orderBox05;
        private System.Windows.Forms.TextBox orderBox06;
        private System.Windows.Forms.TextBox orderBox07;
        private System.Windows.Forms.TextBox orderBox08;
        private System.Windows.Forms.TextBox orderBox09;
        private System.Windows.Forms.TextBox orderBox10;
        private System.Windows.Forms.TextBox orderBox11;
        private System.Windows.Forms.TextBox orderBox12;
        private System.Windows.Forms.TextBox orderBox13;
        private System.Windows.Forms.TextBox orderBox14;
        private System.Windows.Forms.TextBox orderBox15;
        private System.Windows.Forms.TextBox orderBox16;
        private System.Windows.Forms.TextBox orderBox17;
        private System.Windows.Forms.TextBox orderBox18;
        private System.Windows.Forms.TextBox orderBox19;
        private System.Windows.Forms.TextBox orderBox20;
        private System.Windows.Forms.TextBox orderBox21;
        private System.Windows.Forms.TextBox orderBox22;
        private System.Windows.Forms.TextBox orderBox23;
        private System.Windows.Forms.TextBox orderBox24;
        private System.Windows.Forms.TextBox orderBox25;
        private System.Windows.Forms.Button saveOrderButton;
        private System.Windows.Forms.TabPage imagesTab;
        private System.Windows.Forms.TabPage foldersTab;
        private System.Windows.Forms.TabPage countTab;
        private System.Windows.Forms.TabPage sortTab;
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
        private System.Windows.Forms.GroupBox previewGroup;
        private System.Windows.Forms.TreeView folderTree;
        private System.Windows.Forms.Button closePreviewButton;
        private System.Windows.Forms.PictureBox previewBox;
        private System.Windows.Forms.GroupBox namingGroup;
        private System.Windows.Forms.TextBox prefixBox;
        private System.Windows.Forms.Button convertFolderButton;
        private System.Windows.Forms.Button convertSubfoldersButton;
        private System.Windows.Forms.RadioButton useIndexRadio;
        private System.Windows.Forms.RadioButton noIndexRadio;
        private System.Windows.Forms.CheckBox indexNameCheck;
        private System.Windows.Forms.CheckBox sheetParcelNameCheck;
        private System.Windows.Forms.CheckBox innerFoldersOnlyCheck;
        private System.Windows.Forms.Button outputClearButton;
        private System.Windows.Forms.TextBox countFolderBox;
        private System.Windows.Forms.Button browseCountFolderButton;
        private System.Windows.Forms.Panel countTypePanel;
        private System.Windows.Forms.Button countButton;
        private System.Windows.Forms.ProgressBar folderProgressBar;
        private System.Windows.Forms.LinkLabel emailLink;
        private System.Windows.Forms.LinkLabel docsLink;
        private System.Windows.Forms.RadioButton radioCountFolders;
        private System.Windows.Forms.RadioButton radioCountPdf;
        private System.Windows.Forms.TextBox sortFolderBox;
        private System.Windows.Forms.Button browseSortFolderButton;
        private System.Windows.Forms.GroupBox sortNamingGroup;
        private System.Windows.Forms.ProgressBar conversionProgress;
        private System.Windows.Forms.Button sortMergeButton;
        private System.Windows.Forms.RadioButton currentGcnFolderRadio;
        private System.Windows.Forms.RadioButton oldGcnFolderRadio;
        private System.Windows.Forms.RadioButton sheetParcelFolderRadio;
        private System.Windows.Forms.RadioButton oldSheetParcelFolderRadio;
        private System.Windows.Forms.Label mergeOptionsLabel;
        private System.Windows.Forms.CheckBox mergeOldGcnCheck;
        private System.Windows.Forms.CheckBox mergeCurrentGcnCheck;
        private System.Windows.Forms.FolderBrowserDialog folderBrowser;
        private System.Windows.Forms.ImageList treeImages;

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
            this.databaseModeRadio = new System.Windows.Forms.RadioButton();
            this.batchModeRadio = new System.Windows.Forms.RadioButton();
            this.scanSortPanel = new System.Windows.Forms.Panel();
            this.scanRadio = new System.Windows.Forms.RadioButton();
            this.sortRadio = new System.Windows.Forms.RadioButton();
            this.orderPanel = new System.Windows.Forms.Panel();
            this.defaultOrderRadio = new System.Windows.Forms.RadioButton();
            this.ownOrderRadio = new System.Windows.Forms.RadioButton();
            this.orderBox01 = new System.Windows.Forms.TextBox();
            this.orderBox02 = new System.Windows.Forms.TextBox();
            this.orderBox03 = new System.Windows.Forms.TextBox();
            this.orderBox04 = new System.Windows.Forms.TextBox();
            this.orderBox05 = new System.Windows.Forms.TextBox();
            this.orderBox06 = new System.Windows.Forms.TextBox();
            this.orderBox07 = new System.Windows.Forms.TextBox();
            this.orderBox08 = new System.Windows.Forms.TextBox();
            this.orderBox09 = new System.Windows.Forms.TextBox();
            this.orderBox10 = new System.Windows.Forms.TextBox();
            this.orderBox11 = new System.Windows.Forms.TextBox();
            this.orderBox12 = new System.Windows.Forms.TextBox();
            this.orderBox13 = new System.Windows.Forms.TextBox();
            this.orderBox14 = new System.Windows.Forms.TextBox();
            this.orderBox15 = new System.Windows.Forms.TextBox();
            this.orderBox16 = new System.Windows.Forms.TextBox();
            this.orderBox17 = new System.Windows.Forms.TextBox();
            this.orderBox18 = new System.Windows.Forms.TextBox();
            this.orderBox19 = new System.Windows.Forms.TextBox();
            this.orderBox20 = new System.Windows.Forms.TextBox();
            this.orderBox21 = new System.Windows.Forms.TextBox();
            this.orderBox22 = new System.Windows.Forms.TextBox();
            this.orderBox23 = new System.Windows.Forms.TextBox();
            this.orderBox24 = new System.Windows.Forms.TextBox();
            this.orderBox25 = new System.Windows.Forms.TextBox();
            this.saveOrderButton = new System.Windows.Forms.Button();
            this.communeGroup = new System.Windows.Forms.GroupBox();
            this.provinceCombo = new System.Windows.Forms.ComboBox();
            this.districtCombo = new System.Windows.Forms.ComboBox();
            this.communeCombo = new System.Windows.Forms.ComboBox();
            this.communeCodeBox = new System.Windows.Forms.TextBox();
            this.communeLabel = new System.Windows.Forms.Label();
            this.currentGcnRadio = new System.Windows.Forms.RadioButton();
            this.oldGcnRadio = new System.Windows.Forms.RadioButton();
            this.modeGroup = new System.Windows.Forms.GroupBox();
            this.chkDirectMode = new System.Windows.Forms.CheckBox();
            this.chkFolderMode = new System.Windows.Forms.CheckBox();
            this.autoNumberCheck = new System.Windows.Forms.CheckBox();
            this.chkSearchFolder = new System.Windows.Forms.CheckBox();
            this.sheetLabel = new System.Windows.Forms.Label();
            this.sheetBox = new System.Windows.Forms.TextBox();
            this.parcelLabel = new System.Windows.Forms.Label();
            this.parcelBox = new System.Windows.Forms.TextBox();
            this.gcnLabel = new System.Windows.Forms.Label();
            this.gcnBox = new System.Windows.Forms.TextBox();
            this.folderNumberLabel = new System.Windows.Forms.Label();
            this.txtFolderNumber = new System.Windows.Forms.TextBox();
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
            this.previewGroup = new System.Windows.Forms.GroupBox();
            this.previewBox = new System.Windows.Forms.PictureBox();
            this.foldersTab = new System.Windows.Forms.TabPage();
            this.namingGroup = new System.Windows.Forms.GroupBox();
            this.useIndexRadio = new System.Windows.Forms.RadioButton();
            this.noIndexRadio = new System.Windows.Forms.RadioButton();
            this.indexNameCheck = new System.Windows.Forms.CheckBox();
            this.sheetParcelNameCheck = new System.Windows.Forms.CheckBox();
            this.innerFoldersOnlyCheck = new System.Windows.Forms.CheckBox();
            this.outputClearButton = new System.Windows.Forms.Button();
            this.prefixBox = new System.Windows.Forms.TextBox();
            this.convertFolderButton = new System.Windows.Forms.Button();
            this.convertSubfoldersButton = new System.Windows.Forms.Button();
            this.countTab = new System.Windows.Forms.TabPage();
            this.countFolderBox = new System.Windows.Forms.TextBox();
            this.browseCountFolderButton = new System.Windows.Forms.Button();
            this.countTypePanel = new System.Windows.Forms.Panel();
            this.radioCountFolders = new System.Windows.Forms.RadioButton();
            this.radioCountPdf = new System.Windows.Forms.RadioButton();
            this.ThisFolderOnlyCheckBox = new System.Windows.Forms.CheckBox();
            this.SubfoldersCheckBox = new System.Windows.Forms.CheckBox();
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
            this.sortTab = new System.Windows.Forms.TabPage();
            this.sortFolderBox = new System.Windows.Forms.TextBox();
            this.browseSortFolderButton = new System.Windows.Forms.Button();
            this.sortNamingGroup = new System.Windows.Forms.GroupBox();
            this.currentGcnFolderRadio = new System.Windows.Forms.RadioButton();
            this.oldGcnFolderRadio = new System.Windows.Forms.RadioButton();
            this.sheetParcelFolderRadio = new System.Windows.Forms.RadioButton();
            this.oldSheetParcelFolderRadio = new System.Windows.Forms.RadioButton();
            this.mergeOptionsLabel = new System.Windows.Forms.Label();
            this.mergeOldGcnCheck = new System.Windows.Forms.CheckBox();
            this.mergeCurrentGcnCheck = new System.Windows.Forms.CheckBox();
            this.conversionProgress = new System.Windows.Forms.ProgressBar();
            this.sortMergeButton = new System.Windows.Forms.Button();
            this.exportProgress = new System.Windows.Forms.ProgressBar();
            this.folderBrowser = new System.Windows.Forms.FolderBrowserDialog();
            this.treeImages = new System.Windows.Forms.ImageList(this.components);
            this.optionsPanel.SuspendLayout();
            this.scanSortPanel.SuspendLayout();
            this.orderPanel.SuspendLayout();
            this.communeGroup.SuspendLayout();
            this.modeGroup.SuspendLayout();
            this.mainTabs.SuspendLayout();
            this.imagesTab.SuspendLayout();
            this.treeGroup.SuspendLayout();
            this.previewGroup.SuspendLayout();
            this.foldersTab.SuspendLayout();
            this.namingGroup.SuspendLayout();
            this.countTab.SuspendLayout();
            this.countTypePanel.SuspendLayout();
            this.sortTab.SuspendLayout();
            this.sortNamingGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.previewBox)).BeginInit();
            this.SuspendLayout();
            // 
            // optionsPanel
            // 
            this.optionsPanel.Controls.Add(this.databaseModeRadio);
            this.optionsPanel.Controls.Add(this.batchModeRadio);
            this.optionsPanel.Location = new System.Drawing.Point(3, 3);
            this.optionsPanel.Name = "optionsPanel";
            this.optionsPanel.Size = new System.Drawing.Size(270, 26);
            this.optionsPanel.TabIndex = 0;
            // 
            // databaseModeRadio
            // 
            this.databaseModeRadio.AutoSize = true;
            this.databaseModeRadio.Location = new System.Drawing.Point(3, 4);
            this.databaseModeRadio.Name = "databaseModeRadio";
            this.databaseModeRadio.Size = new System.Drawing.Size(113, 17);
            this.databaseModeRadio.TabIndex = 0;
            this.databaseModeRadio.Text = "Kết nối CESDATA";
            this.databaseModeRadio.UseVisualStyleBackColor = true;
            this.databaseModeRadio.CheckedChanged += new System.EventHandler(this.OnMellazaModeChanged);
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
            this.batchModeRadio.CheckedChanged += new System.EventHandler(this.OnBatchModeChanged);
            // 
            // scanSortPanel
            // 
            this.scanSortPanel.Controls.Add(this.scanRadio);
            this.scanSortPanel.Controls.Add(this.sortRadio);
            this.scanSortPanel.Location = new System.Drawing.Point(3, 31);
            this.scanSortPanel.Name = "scanSortPanel";
            this.scanSortPanel.Size = new System.Drawing.Size(270, 26);
            this.scanSortPanel.TabIndex = 1;
            // 
            // scanRadio
            // 
            this.scanRadio.AutoSize = true;
            this.scanRadio.Checked = true;
            this.scanRadio.Location = new System.Drawing.Point(3, 4);
            this.scanRadio.Name = "scanRadio";
            this.scanRadio.Size = new System.Drawing.Size(69, 17);
            this.scanRadio.TabIndex = 0;
            this.scanRadio.TabStop = true;
            this.scanRadio.Text = "Quét ảnh";
            this.scanRadio.UseVisualStyleBackColor = true;
            this.scanRadio.CheckedChanged += new System.EventHandler(this.OnSortDisabledChanged);
            // 
            // sortRadio
            // 
            this.sortRadio.AutoSize = true;
            this.sortRadio.Location = new System.Drawing.Point(135, 4);
            this.sortRadio.Name = "sortRadio";
            this.sortRadio.Size = new System.Drawing.Size(63, 17);
            this.sortRadio.TabIndex = 1;
            this.sortRadio.Text = "Sắp xếp";
            this.sortRadio.UseVisualStyleBackColor = true;
            this.sortRadio.CheckedChanged += new System.EventHandler(this.OnSortEnabledChanged);
            // 
            // orderPanel
            // 
            this.orderPanel.Controls.Add(this.defaultOrderRadio);
            this.orderPanel.Controls.Add(this.ownOrderRadio);
            this.orderPanel.Controls.Add(this.orderBox01);
            this.orderPanel.Controls.Add(this.orderBox02);
            this.orderPanel.Controls.Add(this.orderBox03);
            this.orderPanel.Controls.Add(this.orderBox04);
            this.orderPanel.Controls.Add(this.orderBox05);
            this.orderPanel.Controls.Add(this.orderBox06);
            this.orderPanel.Controls.Add(this.orderBox07);
            this.orderPanel.Controls.Add(this.orderBox08);
            this.orderPanel.Controls.Add(this.orderBox09);
            this.orderPanel.Controls.Add(this.orderBox10);
            this.orderPanel.Controls.Add(this.orderBox11);
            this.orderPanel.Controls.Add(this.orderBox12);
            this.orderPanel.Controls.Add(this.orderBox13);
            this.orderPanel.Controls.Add(this.orderBox14);
            this.orderPanel.Controls.Add(this.orderBox15);
            this.orderPanel.Controls.Add(this.orderBox16);
            this.orderPanel.Controls.Add(this.orderBox17);
            this.orderPanel.Controls.Add(this.orderBox18);
            this.orderPanel.Controls.Add(this.orderBox19);
            this.orderPanel.Controls.Add(this.orderBox20);
            this.orderPanel.Controls.Add(this.orderBox21);
            this.orderPanel.Controls.Add(this.orderBox22);
            this.orderPanel.Controls.Add(this.orderBox23);
            this.orderPanel.Controls.Add(this.orderBox24);
            this.orderPanel.Controls.Add(this.orderBox25);
            this.orderPanel.Controls.Add(this.saveOrderButton);
            this.orderPanel.Location = new System.Drawing.Point(3, 350);
            this.orderPanel.Name = "orderPanel";
            this.orderPanel.Size = new System.Drawing.Size(270, 192);
            this.orderPanel.TabIndex = 2;
            // 
            // defaultOrderRadio
            // 
            this.defaultOrderRadio.AutoSize = true;
            this.defaultOrderRadio.Checked = true;
            this.defaultOrderRadio.Location = new System.Drawing.Point(3, 3);
            this.defaultOrderRadio.Name = "defaultOrderRadio";
            this.defaultOrderRadio.Size = new System.Drawing.Size(113, 17);
            this.defaultOrderRadio.TabIndex = 0;
            this.defaultOrderRadio.TabStop = true;
            this.defaultOrderRadio.Text = "Thứ tự mặc định";
            this.defaultOrderRadio.UseVisualStyleBackColor = true;
            // 
            // ownOrderRadio
            // 
            this.ownOrderRadio.AutoSize = true;
            this.ownOrderRadio.Location = new System.Drawing.Point(135, 3);
            this.ownOrderRadio.Name = "ownOrderRadio";
            this.ownOrderRadio.Size = new System.Drawing.Size(94, 17);
            this.ownOrderRadio.TabIndex = 1;
            this.ownOrderRadio.Text = "Thứ tự riêng";
            this.ownOrderRadio.UseVisualStyleBackColor = true;
            // 
            // orderBox01
            // 
            this.orderBox01.Location = new System.Drawing.Point(3, 28);
            this.orderBox01.Name = "orderBox01";
            this.orderBox01.Size = new System.Drawing.Size(40, 20);
            this.orderBox01.TabIndex = 2;
            // 
            // orderBox02
            // 
            this.orderBox02.Location = new System.Drawing.Point(47, 28);
            this.orderBox02.Name = "orderBox02";
            this.orderBox02.Size = new System.Drawing.Size(40, 20);
            this.orderBox02.TabIndex = 3;
            // 
            // orderBox03
            // 
            this.orderBox03.Location = new System.Drawing.Point(91, 28);
            this.orderBox03.Name = "orderBox03";
            this.orderBox03.Size = new System.Drawing.Size(40, 20);
            this.orderBox03.TabIndex = 4;
            // 
            // orderBox04
            // 
            this.orderBox04.Location = new System.Drawing.Point(135, 28);
            this.orderBox04.Name = "orderBox04";
            this.orderBox04.Size = new System.Drawing.Size(40, 20);
            this.orderBox04.TabIndex = 5;
            // 
            // orderBox05
            // 
            this.orderBox05.Location = new System.Drawing.Point(179, 28);
            this.orderBox05.Name = "orderBox05";
            this.orderBox05.Size = new System.Drawing.Size(40, 20);
            this.orderBox05.TabIndex = 6;
            // 
            // orderBox06
            // 
            this.orderBox06.Location = new System.Drawing.Point(3, 54);
            this.orderBox06.Name = "orderBox06";
            this.orderBox06.Size = new System.Drawing.Size(40, 20);
            this.orderBox06.TabIndex = 7;
            // 
            // orderBox07
            // 
            this.orderBox07.Location = new System.Drawing.Point(47, 54);
            this.orderBox07.Name = "orderBox07";
            this.orderBox07.Size = new System.Drawing.Size(40, 20);
            this.orderBox07.TabIndex = 8;
            // 
            // orderBox08
            // 
            this.orderBox08.Location = new System.Drawing.Point(91, 54);
            this.orderBox08.Name = "orderBox08";
            this.orderBox08.Size = new System.Drawing.Size(40, 20);
            this.orderBox08.TabIndex = 9;
            // 
            // orderBox09
            // 
            this.orderBox09.Location = new System.Drawing.Point(135, 54);
            this.orderBox09.Name = "orderBox09";
            this.orderBox09.Size = new System.Drawing.Size(40, 20);
            this.orderBox09.TabIndex = 10;
            // 
            // orderBox10
            // 
            this.orderBox10.Location = new System.Drawing.Point(179, 54);
            this.orderBox10.Name = "orderBox10";
            this.orderBox10.Size = new System.Drawing.Size(40, 20);
            this.orderBox10.TabIndex = 11;
            // 
            // orderBox11
            // 
            this.orderBox11.Location = new System.Drawing.Point(3, 80);
            this.orderBox11.Name = "orderBox11";
            this.orderBox11.Size = new System.Drawing.Size(40, 20);
            this.orderBox11.TabIndex = 12;
            // 
            // orderBox12
            // 
            this.orderBox12.Location = new System.Drawing.Point(47, 80);
            this.orderBox12.Name = "orderBox12";
            this.orderBox12.Size = new System.Drawing.Size(40, 20);
            this.orderBox12.TabIndex = 13;
            // 
            // orderBox13
            // 
            this.orderBox13.Location = new System.Drawing.Point(91, 80);
            this.orderBox13.Name = "orderBox13";
            this.orderBox13.Size = new System.Drawing.Size(40, 20);
            this.orderBox13.TabIndex = 14;
            // 
            // orderBox14
            // 
            this.orderBox14.Location = new System.Drawing.Point(135, 80);
            this.orderBox14.Name = "orderBox14";
            this.orderBox14.Size = new System.Drawing.Size(40, 20);
            this.orderBox14.TabIndex = 15;
            // 
            // orderBox15
            // 
            this.orderBox15.Location = new System.Drawing.Point(179, 80);
            this.orderBox15.Name = "orderBox15";
            this.orderBox15.Size = new System.Drawing.Size(40, 20);
            this.orderBox15.TabIndex = 16;
            // 
            // orderBox16
            // 
            this.orderBox16.Location = new System.Drawing.Point(3, 106);
            this.orderBox16.Name = "orderBox16";
            this.orderBox16.Size = new System.Drawing.Size(40, 20);
            this.orderBox16.TabIndex = 17;
            // 
            // orderBox17
            // 
            this.orderBox17.Location = new System.Drawing.Point(47, 106);
            this.orderBox17.Name = "orderBox17";
            this.orderBox17.Size = new System.Drawing.Size(40, 20);
            this.orderBox17.TabIndex = 18;
            // 
            // orderBox18
            // 
            this.orderBox18.Location = new System.Drawing.Point(91, 106);
            this.orderBox18.Name = "orderBox18";
            this.orderBox18.Size = new System.Drawing.Size(40, 20);
            this.orderBox18.TabIndex = 19;
            // 
            // orderBox19
            // 
            this.orderBox19.Location = new System.Drawing.Point(135, 106);
            this.orderBox19.Name = "orderBox19";
            this.orderBox19.Size = new System.Drawing.Size(40, 20);
            this.orderBox19.TabIndex = 20;
            // 
            // orderBox20
            // 
            this.orderBox20.Location = new System.Drawing.Point(179, 106);
            this.orderBox20.Name = "orderBox20";
            this.orderBox20.Size = new System.Drawing.Size(40, 20);
            this.orderBox20.TabIndex = 21;
            // 
            // orderBox21
            // 
            this.orderBox21.Location = new System.Drawing.Point(3, 132);
            this.orderBox21.Name = "orderBox21";
            this.orderBox21.Size = new System.Drawing.Size(40, 20);
            this.orderBox21.TabIndex = 22;
            // 
            // orderBox22
            // 
            this.orderBox22.Location = new System.Drawing.Point(47, 132);
            this.orderBox22.Name = "orderBox22";
            this.orderBox22.Size = new System.Drawing.Size(40, 20);
            this.orderBox22.TabIndex = 23;
            // 
            // orderBox23
            // 
            this.orderBox23.Location = new System.Drawing.Point(91, 132);
            this.orderBox23.Name = "orderBox23";
            this.orderBox23.Size = new System.Drawing.Size(40, 20);
            this.orderBox23.TabIndex = 24;
            // 
            // orderBox24
            // 
            this.orderBox24.Location = new System.Drawing.Point(135, 132);
            this.orderBox24.Name = "orderBox24";
            this.orderBox24.Size = new System.Drawing.Size(40, 20);
            this.orderBox24.TabIndex = 25;
            // 
            // orderBox25
            // 
            this.orderBox25.Location = new System.Drawing.Point(179, 132);
            this.orderBox25.Name = "orderBox25";
            this.orderBox25.Size = new System.Drawing.Size(40, 20);
            this.orderBox25.TabIndex = 26;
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
            // communeGroup
            // 
            this.communeGroup.Controls.Add(this.provinceCombo);
            this.communeGroup.Controls.Add(this.districtCombo);
            this.communeGroup.Controls.Add(this.communeCombo);
            this.communeGroup.Controls.Add(this.communeCodeBox);
            this.communeGroup.Controls.Add(this.communeLabel);
            this.communeGroup.Controls.Add(this.currentGcnRadio);
            this.communeGroup.Controls.Add(this.oldGcnRadio);
            this.communeGroup.Location = new System.Drawing.Point(3, 149);
            this.communeGroup.Name = "communeGroup";
            this.communeGroup.Size = new System.Drawing.Size(270, 194);
            this.communeGroup.TabIndex = 3;
            this.communeGroup.Text = "Đơn vị hành chính";
            this.communeGroup.Visible = false;
            // 
            // provinceCombo
            // 
            this.provinceCombo.DisplayMember = "Ten_Tinh";
            this.provinceCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.provinceCombo.FormattingEnabled = true;
            this.provinceCombo.Location = new System.Drawing.Point(6, 19);
            this.provinceCombo.Name = "provinceCombo";
            this.provinceCombo.Size = new System.Drawing.Size(258, 21);
            this.provinceCombo.TabIndex = 0;
            this.provinceCombo.ValueMember = "Ma_Tinh";
            this.provinceCombo.SelectionChangeCommitted += new System.EventHandler(this.OnProvinceSelected);
            // 
            // districtCombo
            // 
            this.districtCombo.DisplayMember = "Ten_Huyen";
            this.districtCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.districtCombo.FormattingEnabled = true;
            this.districtCombo.Location = new System.Drawing.Point(6, 46);
            this.districtCombo.Name = "districtCombo";
            this.districtCombo.Size = new System.Drawing.Size(258, 21);
            this.districtCombo.TabIndex = 1;
            this.districtCombo.ValueMember = "Ma_Huyen";
            this.districtCombo.SelectionChangeCommitted += new System.EventHandler(this.OnDistrictSelected);
            // 
            // communeCombo
            // 
            this.communeCombo.DisplayMember = "Ten_Xa";
            this.communeCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.communeCombo.FormattingEnabled = true;
            this.communeCombo.Location = new System.Drawing.Point(6, 73);
            this.communeCombo.Name = "communeCombo";
            this.communeCombo.Size = new System.Drawing.Size(258, 21);
            this.communeCombo.TabIndex = 2;
            this.communeCombo.ValueMember = "Ma_Xa";
            this.communeCombo.SelectionChangeCommitted += new System.EventHandler(this.OnCommuneSelected);
            // 
            // communeCodeBox
            // 
            this.communeCodeBox.Location = new System.Drawing.Point(6, 100);
            this.communeCodeBox.Name = "communeCodeBox";
            this.communeCodeBox.Size = new System.Drawing.Size(80, 20);
            this.communeCodeBox.TabIndex = 3;
            this.communeCodeBox.TextChanged += new System.EventHandler(this.OnCommuneCodeChanged);
            // 
            // communeLabel
            // 
            this.communeLabel.AutoSize = false;
            this.communeLabel.Location = new System.Drawing.Point(6, 126);
            this.communeLabel.Name = "communeLabel";
            this.communeLabel.Size = new System.Drawing.Size(258, 32);
            this.communeLabel.TabIndex = 4;
            this.communeLabel.Text = "";
            // 
            // currentGcnRadio
            // 
            this.currentGcnRadio.AutoSize = true;
            this.currentGcnRadio.Checked = true;
            this.currentGcnRadio.Location = new System.Drawing.Point(6, 166);
            this.currentGcnRadio.Name = "currentGcnRadio";
            this.currentGcnRadio.Size = new System.Drawing.Size(113, 17);
            this.currentGcnRadio.TabIndex = 5;
            this.currentGcnRadio.TabStop = true;
            this.currentGcnRadio.Text = "Số GCN hiện tại";
            this.currentGcnRadio.UseVisualStyleBackColor = true;
            this.currentGcnRadio.Click += new System.EventHandler(this.SaveCurrentGcnOption);
            // 
            // oldGcnRadio
            // 
            this.oldGcnRadio.AutoSize = true;
            this.oldGcnRadio.Location = new System.Drawing.Point(140, 166);
            this.oldGcnRadio.Name = "oldGcnRadio";
            this.oldGcnRadio.Size = new System.Drawing.Size(75, 17);
            this.oldGcnRadio.TabIndex = 6;
            this.oldGcnRadio.Text = "Số GCN cũ";
            this.oldGcnRadio.UseVisualStyleBackColor = true;
            this.oldGcnRadio.Click += new System.EventHandler(this.SaveOldGcnOption);
            // 
            // modeGroup
            // 
            this.modeGroup.Controls.Add(this.chkDirectMode);
            this.modeGroup.Controls.Add(this.chkFolderMode);
            this.modeGroup.Controls.Add(this.autoNumberCheck);
            this.modeGroup.Controls.Add(this.chkSearchFolder);
            this.modeGroup.Controls.Add(this.sheetLabel);
            this.modeGroup.Controls.Add(this.sheetBox);
            this.modeGroup.Controls.Add(this.parcelLabel);
            this.modeGroup.Controls.Add(this.parcelBox);
            this.modeGroup.Controls.Add(this.gcnLabel);
            this.modeGroup.Controls.Add(this.gcnBox);
            this.modeGroup.Controls.Add(this.folderNumberLabel);
            this.modeGroup.Controls.Add(this.txtFolderNumber);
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
            // autoNumberCheck
            // 
            this.autoNumberCheck.AutoSize = true;
            this.autoNumberCheck.Location = new System.Drawing.Point(3, 59);
            this.autoNumberCheck.Name = "autoNumberCheck";
            this.autoNumberCheck.Size = new System.Drawing.Size(82, 17);
            this.autoNumberCheck.TabIndex = 2;
            this.autoNumberCheck.Text = "Tự đánh số";
            this.autoNumberCheck.UseVisualStyleBackColor = true;
            this.autoNumberCheck.CheckedChanged += new System.EventHandler(this.OnSimpleNumberingChanged);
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
            // sheetLabel
            // 
            this.sheetLabel.AutoSize = true;
            this.sheetLabel.Location = new System.Drawing.Point(112, 50);
            this.sheetLabel.Name = "sheetLabel";
            this.sheetLabel.Size = new System.Drawing.Size(12, 13);
            this.sheetLabel.TabIndex = 4;
            this.sheetLabel.Text = "Tờ";
            this.sheetLabel.Visible = false;
            // 
            // sheetBox
            // 
            this.sheetBox.Location = new System.Drawing.Point(135, 48);
            this.sheetBox.Name = "sheetBox";
            this.sheetBox.Size = new System.Drawing.Size(45, 20);
            this.sheetBox.TabIndex = 5;
            this.sheetBox.Visible = false;
            // 
            // parcelLabel
            // 
            this.parcelLabel.AutoSize = true;
            this.parcelLabel.Location = new System.Drawing.Point(179, 50);
            this.parcelLabel.Name = "parcelLabel";
            this.parcelLabel.Size = new System.Drawing.Size(24, 13);
            this.parcelLabel.TabIndex = 6;
            this.parcelLabel.Text = "Thửa";
            this.parcelLabel.Visible = false;
            // 
            // parcelBox
            // 
            this.parcelBox.Location = new System.Drawing.Point(209, 48);
            this.parcelBox.Name = "parcelBox";
            this.parcelBox.Size = new System.Drawing.Size(50, 20);
            this.parcelBox.TabIndex = 7;
            this.parcelBox.Visible = false;
            // 
            // gcnLabel
            // 
            this.gcnLabel.AutoSize = true;
            this.gcnLabel.Location = new System.Drawing.Point(105, 78);
            this.gcnLabel.Name = "gcnLabel";
            this.gcnLabel.Size = new System.Drawing.Size(18, 13);
            this.gcnLabel.TabIndex = 8;
            this.gcnLabel.Text = "GCN";
            // 
            // gcnBox
            // 
            this.gcnBox.Location = new System.Drawing.Point(135, 75);
            this.gcnBox.Name = "gcnBox";
            this.gcnBox.Size = new System.Drawing.Size(125, 20);
            this.gcnBox.TabIndex = 9;
            // 
            // folderNumberLabel
            // 
            this.folderNumberLabel.AutoSize = true;
            this.folderNumberLabel.Location = new System.Drawing.Point(3, 103);
            this.folderNumberLabel.Name = "folderNumberLabel";
            this.folderNumberLabel.Size = new System.Drawing.Size(86, 13);
            this.folderNumberLabel.TabIndex = 10;
            this.folderNumberLabel.Text = "Đầu số thư mục";
            // 
            // txtFolderNumber
            // 
            this.txtFolderNumber.Location = new System.Drawing.Point(95, 100);
            this.txtFolderNumber.Name = "txtFolderNumber";
            this.txtFolderNumber.Size = new System.Drawing.Size(60, 20);
            this.txtFolderNumber.TabIndex = 11;
            this.txtFolderNumber.Text = "0001";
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
            this.mainTabs.Controls.Add(this.countTab);
            this.mainTabs.Controls.Add(this.sortTab);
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
            this.imagesTab.Controls.Add(this.previewGroup);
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
            // previewGroup
            // 
            this.previewGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left));
            this.previewGroup.Controls.Add(this.previewBox);
            this.previewGroup.Location = new System.Drawing.Point(276, 3);
            this.previewGroup.Name = "previewGroup";
            this.previewGroup.Size = new System.Drawing.Size(483, 668);
            this.previewGroup.TabIndex = 15;
            this.previewGroup.Text = "";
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
            this.foldersTab.Controls.Add(this.namingGroup);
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
            // namingGroup
            // 
            this.namingGroup.Controls.Add(this.useIndexRadio);
            this.namingGroup.Controls.Add(this.noIndexRadio);
            this.namingGroup.Controls.Add(this.indexNameCheck);
            this.namingGroup.Controls.Add(this.sheetParcelNameCheck);
            this.namingGroup.Controls.Add(this.innerFoldersOnlyCheck);
            this.namingGroup.Controls.Add(this.outputClearButton);
            this.namingGroup.Location = new System.Drawing.Point(3, 3);
            this.namingGroup.Name = "namingGroup";
            this.namingGroup.Size = new System.Drawing.Size(263, 176);
            this.namingGroup.TabIndex = 0;
            this.namingGroup.Text = "Đặt tên thư mục";
            // 
            // useIndexRadio
            // 
            this.useIndexRadio.AutoSize = true;
            this.useIndexRadio.Location = new System.Drawing.Point(10, 19);
            this.useIndexRadio.Name = "useIndexRadio";
            this.useIndexRadio.Size = new System.Drawing.Size(88, 17);
            this.useIndexRadio.TabIndex = 0;
            this.useIndexRadio.Text = "Dùng dc.xls";
            this.useIndexRadio.UseVisualStyleBackColor = true;
            // 
            // noIndexRadio
            // 
            this.noIndexRadio.AutoSize = true;
            this.noIndexRadio.Checked = true;
            this.noIndexRadio.Location = new System.Drawing.Point(10, 40);
            this.noIndexRadio.Name = "noIndexRadio";
            this.noIndexRadio.Size = new System.Drawing.Size(125, 17);
            this.noIndexRadio.TabIndex = 1;
            this.noIndexRadio.TabStop = true;
            this.noIndexRadio.Text = "Không dùng dc.xls";
            this.noIndexRadio.UseVisualStyleBackColor = true;
            // 
            // indexNameCheck
            // 
            this.indexNameCheck.AutoSize = true;
            this.indexNameCheck.Location = new System.Drawing.Point(10, 66);
            this.indexNameCheck.Name = "indexNameCheck";
            this.indexNameCheck.Size = new System.Drawing.Size(113, 17);
            this.indexNameCheck.TabIndex = 2;
            this.indexNameCheck.Text = "Tên theo dc.xls";
            this.indexNameCheck.UseVisualStyleBackColor = true;
            this.indexNameCheck.CheckedChanged += new System.EventHandler(this.OnExcelIndexModeChanged);
            // 
            // sheetParcelNameCheck
            // 
            this.sheetParcelNameCheck.AutoSize = true;
            this.sheetParcelNameCheck.Location = new System.Drawing.Point(10, 89);
            this.sheetParcelNameCheck.Name = "sheetParcelNameCheck";
            this.sheetParcelNameCheck.Size = new System.Drawing.Size(175, 17);
            this.sheetParcelNameCheck.TabIndex = 3;
            this.sheetParcelNameCheck.Text = "Tờ-thửa trong tên thư mục";
            this.sheetParcelNameCheck.UseVisualStyleBackColor = true;
            this.sheetParcelNameCheck.CheckedChanged += new System.EventHandler(this.OnSheetParcelModeChanged);
            // 
            // innerFoldersOnlyCheck
            // 
            this.innerFoldersOnlyCheck.AutoSize = true;
            this.innerFoldersOnlyCheck.Location = new System.Drawing.Point(10, 112);
            this.innerFoldersOnlyCheck.Name = "innerFoldersOnlyCheck";
            this.innerFoldersOnlyCheck.Size = new System.Drawing.Size(175, 17);
            this.innerFoldersOnlyCheck.TabIndex = 4;
            this.innerFoldersOnlyCheck.Text = "Chỉ các thư mục bên trong";
            this.innerFoldersOnlyCheck.UseVisualStyleBackColor = true;
            this.innerFoldersOnlyCheck.CheckedChanged += new System.EventHandler(this.OnInnerFoldersModeChanged);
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
            // countTab
            // 
            this.countTab.Controls.Add(this.countFolderBox);
            this.countTab.Controls.Add(this.browseCountFolderButton);
            this.countTab.Controls.Add(this.countTypePanel);
            this.countTab.Controls.Add(this.ThisFolderOnlyCheckBox);
            this.countTab.Controls.Add(this.SubfoldersCheckBox);
            this.countTab.Controls.Add(this.countButton);
            this.countTab.Controls.Add(this.ExportButton);
            this.countTab.Controls.Add(this.folderProgressBar);
            this.countTab.Controls.Add(this.ResultLabelOne);
            this.countTab.Controls.Add(this.HintLabel);
            this.countTab.Controls.Add(this.ResultLabelTwo);
            this.countTab.Controls.Add(this.ResultLabelThree);
            this.countTab.Controls.Add(this.ResultLabelFour);
            this.countTab.Controls.Add(this.ResultLabelFive);
            this.countTab.Controls.Add(this.StatusLabel);
            this.countTab.Controls.Add(this.emailLink);
            this.countTab.Controls.Add(this.docsLink);
            this.countTab.Location = new System.Drawing.Point(4, 22);
            this.countTab.Name = "countTab";
            this.countTab.Padding = new System.Windows.Forms.Padding(3);
            this.countTab.Size = new System.Drawing.Size(910, 674);
            this.countTab.TabIndex = 2;
            this.countTab.Text = "Đếm số lượng";
            this.countTab.UseVisualStyleBackColor = true;
            // 
            // countFolderBox
            // 
            this.countFolderBox.Location = new System.Drawing.Point(13, 10);
            this.countFolderBox.Name = "countFolderBox";
            this.countFolderBox.Size = new System.Drawing.Size(600, 20);
            this.countFolderBox.TabIndex = 0;
            // 
            // browseCountFolderButton
            // 
            this.browseCountFolderButton.Location = new System.Drawing.Point(619, 8);
            this.browseCountFolderButton.Name = "browseCountFolderButton";
            this.browseCountFolderButton.Size = new System.Drawing.Size(94, 23);
            this.browseCountFolderButton.TabIndex = 1;
            this.browseCountFolderButton.Text = "Chọn thư mục";
            this.browseCountFolderButton.UseVisualStyleBackColor = true;
            this.browseCountFolderButton.Click += new System.EventHandler(this.BrowseTargetFolder);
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
            // ThisFolderOnlyCheckBox
            // 
            this.ThisFolderOnlyCheckBox.AutoSize = true;
            this.ThisFolderOnlyCheckBox.Location = new System.Drawing.Point(13, 66);
            this.ThisFolderOnlyCheckBox.Name = "ThisFolderOnlyCheckBox";
            this.ThisFolderOnlyCheckBox.Size = new System.Drawing.Size(113, 17);
            this.ThisFolderOnlyCheckBox.TabIndex = 3;
            this.ThisFolderOnlyCheckBox.Text = "Chỉ thư mục này";
            this.ThisFolderOnlyCheckBox.UseVisualStyleBackColor = true;
            this.ThisFolderOnlyCheckBox.CheckedChanged += new System.EventHandler(this.ThisFolderOnlyCheckedChanged);
            // 
            // SubfoldersCheckBox
            // 
            this.SubfoldersCheckBox.AutoSize = true;
            this.SubfoldersCheckBox.Checked = true;
            this.SubfoldersCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.SubfoldersCheckBox.Location = new System.Drawing.Point(163, 66);
            this.SubfoldersCheckBox.Name = "SubfoldersCheckBox";
            this.SubfoldersCheckBox.Size = new System.Drawing.Size(113, 17);
            this.SubfoldersCheckBox.TabIndex = 4;
            this.SubfoldersCheckBox.Text = "Các thư mục con";
            this.SubfoldersCheckBox.UseVisualStyleBackColor = true;
            this.SubfoldersCheckBox.CheckedChanged += new System.EventHandler(this.SubfoldersCheckedChanged);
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
            // sortTab
            // 
            this.sortTab.Controls.Add(this.sortFolderBox);
            this.sortTab.Controls.Add(this.browseSortFolderButton);
            this.sortTab.Controls.Add(this.sortNamingGroup);
            this.sortTab.Controls.Add(this.conversionProgress);
            this.sortTab.Controls.Add(this.sortMergeButton);
            this.sortTab.Location = new System.Drawing.Point(4, 22);
            this.sortTab.Name = "sortTab";
            this.sortTab.Padding = new System.Windows.Forms.Padding(3);
            this.sortTab.Size = new System.Drawing.Size(910, 674);
            this.sortTab.TabIndex = 3;
            this.sortTab.Text = "Sắp xếp";
            this.sortTab.UseVisualStyleBackColor = true;
            // 
            // sortFolderBox
            // 
            this.sortFolderBox.Location = new System.Drawing.Point(13, 10);
            this.sortFolderBox.Name = "sortFolderBox";
            this.sortFolderBox.Size = new System.Drawing.Size(600, 20);
            this.sortFolderBox.TabIndex = 0;
            // 
            // browseSortFolderButton
            // 
            this.browseSortFolderButton.Location = new System.Drawing.Point(619, 8);
            this.browseSortFolderButton.Name = "browseSortFolderButton";
            this.browseSortFolderButton.Size = new System.Drawing.Size(94, 23);
            this.browseSortFolderButton.TabIndex = 1;
            this.browseSortFolderButton.Text = "Chọn thư mục";
            this.browseSortFolderButton.UseVisualStyleBackColor = true;
            this.browseSortFolderButton.Click += new System.EventHandler(this.OnBrowseFolderClick);
            // 
            // sortNamingGroup
            // 
            this.sortNamingGroup.Controls.Add(this.currentGcnFolderRadio);
            this.sortNamingGroup.Controls.Add(this.oldGcnFolderRadio);
            this.sortNamingGroup.Controls.Add(this.sheetParcelFolderRadio);
            this.sortNamingGroup.Controls.Add(this.oldSheetParcelFolderRadio);
            this.sortNamingGroup.Controls.Add(this.mergeOptionsLabel);
            this.sortNamingGroup.Controls.Add(this.mergeOldGcnCheck);
            this.sortNamingGroup.Controls.Add(this.mergeCurrentGcnCheck);
            this.sortNamingGroup.Location = new System.Drawing.Point(13, 38);
            this.sortNamingGroup.Name = "sortNamingGroup";
            this.sortNamingGroup.Size = new System.Drawing.Size(263, 196);
            this.sortNamingGroup.TabIndex = 2;
            this.sortNamingGroup.Text = "Tên thư mục theo";
            // 
            // currentGcnFolderRadio
            // 
            this.currentGcnFolderRadio.AutoSize = true;
            this.currentGcnFolderRadio.Checked = true;
            this.currentGcnFolderRadio.Location = new System.Drawing.Point(10, 19);
            this.currentGcnFolderRadio.Name = "currentGcnFolderRadio";
            this.currentGcnFolderRadio.Size = new System.Drawing.Size(113, 17);
            this.currentGcnFolderRadio.TabIndex = 0;
            this.currentGcnFolderRadio.TabStop = true;
            this.currentGcnFolderRadio.Text = "Số GCN hiện tại";
            this.currentGcnFolderRadio.UseVisualStyleBackColor = true;
            this.currentGcnFolderRadio.CheckedChanged += new System.EventHandler(this.HideMergeOptionsOnCurrentGcn);
            // 
            // oldGcnFolderRadio
            // 
            this.oldGcnFolderRadio.AutoSize = true;
            this.oldGcnFolderRadio.Location = new System.Drawing.Point(10, 42);
            this.oldGcnFolderRadio.Name = "oldGcnFolderRadio";
            this.oldGcnFolderRadio.Size = new System.Drawing.Size(75, 17);
            this.oldGcnFolderRadio.TabIndex = 1;
            this.oldGcnFolderRadio.Text = "Số GCN cũ";
            this.oldGcnFolderRadio.UseVisualStyleBackColor = true;
            this.oldGcnFolderRadio.CheckedChanged += new System.EventHandler(this.HideMergeOptionsOnOldGcn);
            // 
            // sheetParcelFolderRadio
            // 
            this.sheetParcelFolderRadio.AutoSize = true;
            this.sheetParcelFolderRadio.Location = new System.Drawing.Point(10, 65);
            this.sheetParcelFolderRadio.Name = "sheetParcelFolderRadio";
            this.sheetParcelFolderRadio.Size = new System.Drawing.Size(119, 17);
            this.sheetParcelFolderRadio.TabIndex = 2;
            this.sheetParcelFolderRadio.Text = "Tờ-thửa hiện tại";
            this.sheetParcelFolderRadio.UseVisualStyleBackColor = true;
            this.sheetParcelFolderRadio.CheckedChanged += new System.EventHandler(this.ShowMergeOptionsOnSheetParcel);
            // 
            // oldSheetParcelFolderRadio
            // 
            this.oldSheetParcelFolderRadio.AutoSize = true;
            this.oldSheetParcelFolderRadio.Location = new System.Drawing.Point(10, 88);
            this.oldSheetParcelFolderRadio.Name = "oldSheetParcelFolderRadio";
            this.oldSheetParcelFolderRadio.Size = new System.Drawing.Size(82, 17);
            this.oldSheetParcelFolderRadio.TabIndex = 3;
            this.oldSheetParcelFolderRadio.Text = "Tờ-thửa cũ";
            this.oldSheetParcelFolderRadio.UseVisualStyleBackColor = true;
            this.oldSheetParcelFolderRadio.CheckedChanged += new System.EventHandler(this.ShowMergeOptionsOnOldSheetParcel);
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
            // mergeOldGcnCheck
            // 
            this.mergeOldGcnCheck.AutoSize = true;
            this.mergeOldGcnCheck.Location = new System.Drawing.Point(20, 140);
            this.mergeOldGcnCheck.Name = "mergeOldGcnCheck";
            this.mergeOldGcnCheck.Size = new System.Drawing.Size(51, 17);
            this.mergeOldGcnCheck.TabIndex = 5;
            this.mergeOldGcnCheck.Text = "Số cũ";
            this.mergeOldGcnCheck.UseVisualStyleBackColor = true;
            this.mergeOldGcnCheck.Visible = false;
            this.mergeOldGcnCheck.CheckedChanged += new System.EventHandler(this.ClearMergeCurrentOnMergeOld);
            // 
            // mergeCurrentGcnCheck
            // 
            this.mergeCurrentGcnCheck.AutoSize = true;
            this.mergeCurrentGcnCheck.Location = new System.Drawing.Point(20, 163);
            this.mergeCurrentGcnCheck.Name = "mergeCurrentGcnCheck";
            this.mergeCurrentGcnCheck.Size = new System.Drawing.Size(88, 17);
            this.mergeCurrentGcnCheck.TabIndex = 6;
            this.mergeCurrentGcnCheck.Text = "Số hiện tại";
            this.mergeCurrentGcnCheck.UseVisualStyleBackColor = true;
            this.mergeCurrentGcnCheck.Visible = false;
            this.mergeCurrentGcnCheck.CheckedChanged += new System.EventHandler(this.ClearMergeOldOnMergeCurrent);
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
            // treeImages
            // 
            this.treeImages.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.treeImages.ImageSize = new System.Drawing.Size(16, 16);
            this.treeImages.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // frmImages
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1200, 760);
            this.Controls.Add(this.optionsPanel);
            this.Controls.Add(this.scanSortPanel);
            this.Controls.Add(this.orderPanel);
            this.Controls.Add(this.communeGroup);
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
            this.scanSortPanel.ResumeLayout(false);
            this.scanSortPanel.PerformLayout();
            this.orderPanel.ResumeLayout(false);
            this.orderPanel.PerformLayout();
            this.communeGroup.ResumeLayout(false);
            this.communeGroup.PerformLayout();
            this.modeGroup.ResumeLayout(false);
            this.modeGroup.PerformLayout();
            this.mainTabs.ResumeLayout(false);
            this.imagesTab.ResumeLayout(false);
            this.imagesTab.PerformLayout();
            this.treeGroup.ResumeLayout(false);
            this.treeGroup.PerformLayout();
            this.previewGroup.ResumeLayout(false);
            this.previewGroup.PerformLayout();
            this.foldersTab.ResumeLayout(false);
            this.foldersTab.PerformLayout();
            this.namingGroup.ResumeLayout(false);
            this.namingGroup.PerformLayout();
            this.countTab.ResumeLayout(false);
            this.countTab.PerformLayout();
            this.countTypePanel.ResumeLayout(false);
            this.countTypePanel.PerformLayout();
            this.sortTab.ResumeLayout(false);
            this.sortTab.PerformLayout();
            this.sortNamingGroup.ResumeLayout(false);
            this.sortNamingGroup.PerformLayout();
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

        private void SubfoldersCheckedChanged(object sender, System.EventArgs e)
        {
            if (SubfoldersCheckBox.Checked)
            { ThisFolderOnlyCheckBox.Checked = false; }

        }

        private void ThisFolderOnlyCheckedChanged(object sender, System.EventArgs e)
        {
            if (ThisFolderOnlyCheckBox.Checked)
            {
                SubfoldersCheckBox.Checked = false;
            }
        }

        private void OpenExportFile(object sender, System.EventArgs e)
        {
            System.IO.FileInfo objFile = new System.IO.FileInfo(System.Windows.Forms.Application.StartupPath + "\\Export\\SoTrangHoSoPDF.xls");
            if (objFile.Exists)
            {
                OpenWithDesktop(objFile.FullName);
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("Vui lòng click nút Đếm số lượng để tạo thông tin file Excel !", MellazaImage.Components.GlobalDefining.messCaption);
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
