/*
 * Runs the image form: it lets the user pick a folder from a drive tree, scans pages through WIA
 * into that folder or into a record folder, and shows each saved page as a thumbnail and in a
 * preview. At startup the constructor sizes the layout to the screen width and opens the database
 * connection once and closes it again. It then restores the saved options from
 * HKCU\SOFTWARE\LisImages\SQL and, when database mode survives, loads the province, district and
 * commune lists and picks which tabs to show. baseFolder and outputFolder decide where ScanPage
 * writes. showThumbnails must be set before InitListView runs, because ShowPage relies on the
 * image list that InitListView creates.
 */
using System;
using System.IO.Compression;
using System.Drawing;
using System.Data;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Management;
using System.Data.SqlClient;
using iTextSharp.text;
using iTextSharp.text.pdf;
using System.IO;
using Microsoft.Win32;
using Microsoft.Win32.SafeHandles;
using System.Security.Cryptography;


namespace LisImages
{
    public partial class frmImages : System.Windows.Forms.Form
    {
        #region scan Variables

        System.Drawing.Drawing2D.Matrix drawMatrix = new System.Drawing.Drawing2D.Matrix();
        /// <summary>
        /// Folder chosen in the browse dialog. ScanPage saves here, or in its Temp subfolder in
        /// folder mode, when no record folder is set, and it refuses to scan while this is empty.
        /// </summary>
        string baseFolder = "";
        string currentFolder = "";
        /// <summary>
        /// Record folder found by the search box. When it is not empty it takes priority over
        /// baseFolder in ScanPage; ClearRecordFolder sets it back to empty.
        /// </summary>
        string outputFolder = "";

        int pageCounter01 = 1;
        int pageCounter02 = 1;
        int pageCounter03 = 1;
        int pageCounter04 = 1;
        int pageCounter05 = 1;
        int pageCounter06 = 1;
        int pageCounter07 = 1;
        int pageCounter08 = 1;
        int pageCounter09 = 1;
        int pageCounter10 = 1;
        int pageCounter11 = 1;
        int pageCounter12 = 1;
        int pageCounter13 = 1;
        int pageCounter14 = 1;
        int pageCounter15 = 1;
        int pageCounter16 = 1;
        int pageCounter17 = 1;
        int pageCounter18 = 1;
        int pageCounter19 = 1;
        int pageCounter20 = 1;
        int pageCounter21 = 1;
        int pageCounter22 = 1;
        int pageCounter23 = 1;
        int pageCounter24 = 1;
        int pageCounter25 = 1;
        int folderNumber = 1;

        /// <summary>
        /// Chooses between the large-icon view with its own image list and the plain list view.
        /// InitListView and ShowPage both test it, and ShowPage only touches LargeImageList when it
        /// is true.
        /// </summary>
        bool showThumbnails = true;

        string indexConnectionString = "";
        string communeCode = "";
        string districtCode = "";
        string provinceCode = "";

        /// <summary>
        /// Set by LoadOrderTexts from the first field of the saved order value. The constructor
        /// copies it to the folder-mode check box and its inverse to the direct-mode box.
        /// </summary>
        bool isDefaultOrder = true;

        CesdataImage.Components.ProcessData dataProcessor;
        AppCore.TextCodec textCodec;
        string lastQuery = "";
        /// <summary>
        /// Set to null each time the browse button is pressed and refilled only when a folder is
        /// actually chosen.
        /// </summary>
        System.Data.DataTable indexTable;
        /// <summary>
        /// First table returned by the commune join query; its first row supplies the commune,
        /// district and province codes.
        /// </summary>
        System.Data.DataTable communeTable;
        System.Data.OleDb.OleDbConnection indexConnection;

        #endregion

        public frmImages()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            dataProcessor = new CesdataImage.Components.ProcessData();
            textCodec = new AppCore.TextCodec();

            // Fills the virtual screen, which spans all monitors, less 50 pixels each way. On a
            // single 1920 by 1080 desktop the form is 1870 by 1030 before it is centred.
            this.Size = new System.Drawing.Size(System.Windows.Forms.SystemInformation.VirtualScreen.Width - 50, System.Windows.Forms.SystemInformation.VirtualScreen.Height - 50);
            CenterToScreen();
            this.Text = "Phần mềm Xử lý ảnh Hồ sơ đất đai - LandImage (" + MellazaImage.Components.GlobalDefining.Build + ")";

            folderTree.ImageList = treeImages;
            LoadDriveTree();
            emailLink.Links.Add(0, 445, "https://support.example/page");
            docsLink.Links.Add(0, 445, "https://author.example/profile");
            // There are three layouts by virtual-screen width: above 1280, above 1024, and
            // anything narrower. Both tests are strict, so a width of exactly 1280 takes the
            // middle layout and exactly 1024 takes the narrowest.
            if (System.Windows.Forms.SystemInformation.VirtualScreen.Width > 1280)
            {
                // Lam width group box
                treeGroup.Width = 270;
                namingGroup.Width = 263;
                sortNamingGroup.Width = 263;
                optionsPanel.Width = 270;
                scanSortPanel.Width = 270;
                orderPanel.Width = 270;
                cancelButton.Location = new System.Drawing.Point(138, 559);
                closePreviewButton.Location = new System.Drawing.Point(236, 10);
                sortByDateRadio.Location = new System.Drawing.Point(168, 33);
                gcnBox.Location = new System.Drawing.Point(135, 75);
                gcnBox.Width = 125;
                gcnLabel.Location = new System.Drawing.Point(105, 77);

                sheetLabel.Location = new System.Drawing.Point(112, 50);
                parcelLabel.Location = new System.Drawing.Point(179, 50);
                sheetBox.Location = new System.Drawing.Point(135, 48);
                parcelBox.Location = new System.Drawing.Point(209, 48);
                parcelBox.Width = 50;
                sheetBox.Width = 45;

                spacingLabel.Location = new System.Drawing.Point(286, 72);
                rowsLabel.Location = new System.Drawing.Point(286, 88);

                marginLabel.Location = new System.Drawing.Point(229, 105);
                thumbnailSizeLabel.Location = new System.Drawing.Point(229, 55);
                columnsLabel.Location = new System.Drawing.Point(229, 27);

                emailLink.Width = 759;
                docsLink.Width = 759;
            }
            else if (System.Windows.Forms.SystemInformation.VirtualScreen.Width > 1024)
            {
                // Lam width group box
                treeGroup.Width = 250;
                namingGroup.Width = 242;
                sortNamingGroup.Width = 242;
                optionsPanel.Width = 250;
                scanSortPanel.Width = 250;
                orderPanel.Width = 250;
                cancelButton.Location = new System.Drawing.Point(120, 559);
                closePreviewButton.Location = new System.Drawing.Point(212, 10);
                chkSearchFolder.Location = new System.Drawing.Point(117, 58);
                sortByDateRadio.Location = new System.Drawing.Point(146, 33);
                gcnBox.Location = new System.Drawing.Point(117, 75);
                gcnBox.Width = 125;
                gcnLabel.Location = new System.Drawing.Point(86, 77);

                sheetLabel.Location = new System.Drawing.Point(94, 50);
                parcelLabel.Location = new System.Drawing.Point(161, 50);
                sheetBox.Location = new System.Drawing.Point(117, 48);
                parcelBox.Location = new System.Drawing.Point(191, 48);
                parcelBox.Width = 50;
                sheetBox.Width = 45;

                spacingLabel.Location = new System.Drawing.Point(259, 72);
                rowsLabel.Location = new System.Drawing.Point(259, 88);

                marginLabel.Location = new System.Drawing.Point(199, 105);
                thumbnailSizeLabel.Location = new System.Drawing.Point(199, 55);
                columnsLabel.Location = new System.Drawing.Point(199, 27);

                emailLink.Width = 668;
                docsLink.Width = 668;
            }
            else
            {
                // Lam width group box
                treeGroup.Width = 215;
                namingGroup.Width = 212;
                sortNamingGroup.Width = 209;
                optionsPanel.Width = 215;
                scanSortPanel.Width = 215;
                orderPanel.Width = 215;
                cancelButton.Location = new System.Drawing.Point(85, 559);
                closePreviewButton.Location = new System.Drawing.Point(176, 10);
                chkSearchFolder.Location = new System.Drawing.Point(99, 58);
                sortByDateRadio.Location = new System.Drawing.Point(110, 33);
                gcnBox.Location = new System.Drawing.Point(115, 75);
                gcnBox.Width = 92;
                gcnLabel.Location = new System.Drawing.Point(83, 77);

                sheetLabel.Location = new System.Drawing.Point(92, 50);
                parcelLabel.Location = new System.Drawing.Point(145, 50);
                sheetBox.Location = new System.Drawing.Point(115, 48);
                parcelBox.Location = new System.Drawing.Point(175, 48);
                parcelBox.Width = 32;
                sheetBox.Width = 32;

                spacingLabel.Location = new System.Drawing.Point(88, 72);
                rowsLabel.Location = new System.Drawing.Point(88, 88);

                marginLabel.Location = new System.Drawing.Point(59, 105);
                thumbnailSizeLabel.Location = new System.Drawing.Point(59, 55);
                columnsLabel.Location = new System.Drawing.Point(59, 27);

                emailLink.Width = 419;
                docsLink.Width = 419;
            }
            // This test sees the designer's state of databaseModeRadio, because the saved mode is
            // only read later by CheckDatabaseConnection. The check boxes are therefore placed for
            // the initial mode, not the restored one.
            if (databaseModeRadio.Checked == true)
            {
                chkDirectMode.Location = new System.Drawing.Point(3, 7);
                chkFolderMode.Location = new System.Drawing.Point(3, 23);
                chkSearchFolder.Location = new System.Drawing.Point(25, 39);
            }
            else
            {
                chkDirectMode.Location = new System.Drawing.Point(3, 25);
                chkFolderMode.Location = new System.Drawing.Point(3, 42);
                chkSearchFolder.Location = new System.Drawing.Point(135, 58);
            }

            // The preview takes the tab width left beside the tree group, less 165. With a
            // 1300-pixel tab and the 270-pixel tree group it is 865 wide, and the picture box
            // inside is 20 pixels smaller each way.
            previewGroup.Width = mainTabs.Size.Width - treeGroup.Width - 165;

            previewBox.Width = previewGroup.Width - 20;
            previewBox.Height = previewGroup.Height - 20;

            indexTable = new System.Data.DataTable();

            // Progress runs as a percentage from 0 to 100 in steps of one.
            exportProgress.Minimum = 0;
            exportProgress.Maximum = 100;
            exportProgress.Step = 1;

            exportProgress.Visible = false;
            conversionProgress.Visible = false;

            indexConnection = new System.Data.OleDb.OleDbConnection();
            // TryParse leaves folderNumber at 0 when the text is empty or not a number, rather
            // than keeping its initial 1.
            int.TryParse(txtFolderNumber.Text.Trim(), out folderNumber);

            // Kiem tra ket noi Database Cesdata
            CheckDatabaseConnection();

            // These run after the connection check, which may already have restored the database or
            // batch mode, and before the tab choice below reads sortRadio. LoadOrderTexts must also
            // run before isDefaultOrder is copied to the check boxes.
            LoadSortOption();
            LoadOrderTexts();

            // Database mode is restored from the registry only when the connection probe succeeded.
            // If the commune load then fails, ConnectCommuneData switches back to batch mode.
            if (databaseModeRadio.Checked == true)
            {
                // On success the form switches to the database layout: folder numbering is hidden,
                // the sheet and parcel inputs are shown and the folders tab is hidden.
                bool bConnectDatabase = ConnectCommuneData();
                if (bConnectDatabase == true)
                {
                    autoNumberCheck.Visible = false;
                    chkSearchFolder.Visible = false;
                    txtFolderNumber.Visible = false;
                    folderNumberLabel.Visible = false;
                    chkDirectMode.Text = "Đã tạo thư mục ảnh riêng";

                    sheetLabel.Visible = true;
                    parcelLabel.Visible = true;
                    sheetBox.Visible = true;
                    parcelBox.Visible = true;
                    HideTabPage(foldersTab);
                    // sortRadio was restored by LoadSortOption, so the saved sort option decides
                    // which tab set appears.
                    if (sortRadio.Checked)
                    {
                        ShowTabPage(sortTab);
                        HideTabPage(imagesTab);
                        HideTabPage(countTab);
                    }
                    else
                    {
                        HideTabPage(sortTab);
                        ShowTabPage(imagesTab);
                        ShowTabPage(countTab);
                    }
                }
                else
                {
                    // The commune load failed, so ConnectCommuneData has already switched to batch
                    // mode and the batch tab set is shown, the same as when database mode was
                    // never on.
                    ShowTabPage(foldersTab);
                    ShowTabPage(countTab);
                    ShowTabPage(imagesTab);
                    HideTabPage(sortTab);
                }

            }
            else
            {
                ShowTabPage(foldersTab);
                ShowTabPage(countTab);
                ShowTabPage(imagesTab);
                HideTabPage(sortTab);
            }


            // The two mode boxes always end up opposite. When no saved order was read,
            // isDefaultOrder keeps its initial true, so folder mode is checked.
            chkFolderMode.Checked = isDefaultOrder;
            chkDirectMode.Checked = !isDefaultOrder;


            autoNumberCheck.Checked = false;
            ResultLabelOne.Text = "";
            HintLabel.Visible = false;


            ResultLabelTwo.Text = "";
            ResultLabelThree.Text = "";
            ResultLabelFour.Text = "";
            ResultLabelFive.Text = "";
            StatusLabel.Text = "";
        }

        public static double s_dScrollValue = 0.1;
        /// <summary>
        /// Reads bMellaza from the SQL key: "1" selects database mode and any other text selects
        /// batch mode. A missing key or value makes the read throw, and the method then returns,
        /// leaving both radios as they were.
        /// </summary>
        private void LoadCesdataOption()
        {
            string strApp = "1";
            try
            {
                using (Microsoft.Win32.RegistryKey Reg = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"SOFTWARE\LisImages\SQL"))
                {
                    strApp = Reg.GetValue("bMellaza").ToString();
                }
            }
            catch
            {
                return;
            }

            if (strApp == "1")
            {
                databaseModeRadio.Checked = true;
                batchModeRadio.Checked = false;
            }
            else
            {
                databaseModeRadio.Checked = false;
                batchModeRadio.Checked = true;
            }
        }
        /// <summary>
        /// Reads bGCN the same way: "1" checks currentGcnRadio and anything else checks
        /// oldGcnRadio. A failed read leaves both unchanged.
        /// </summary>
        private void LoadGcnOption()
        {
            string strApp = "1";
            try
            {
                using (Microsoft.Win32.RegistryKey Reg = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"SOFTWARE\LisImages\SQL"))
                {
                    strApp = Reg.GetValue("bGCN").ToString();
                }
            }
            catch
            {
                return;
            }

            if (strApp == "1")
            {
                currentGcnRadio.Checked = true;
                oldGcnRadio.Checked = false;
            }
            else
            {
                currentGcnRadio.Checked = false;
                oldGcnRadio.Checked = true;
            }
        }

        /// <summary>
        /// Reads bSapXep: "1" checks sortRadio and anything else checks scanRadio. The
        /// constructor's choice between the sort tab and the image and count tabs depends on the
        /// result.
        /// </summary>
        private void LoadSortOption()
        {
            string strApp = "1";
            try
            {
                using (Microsoft.Win32.RegistryKey Reg = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"SOFTWARE\LisImages\SQL"))
                {
                    strApp = Reg.GetValue("bSapXep").ToString();
                }
            }
            catch
            {
                return;
            }

            if (strApp == "1")
            {
                sortRadio.Checked = true;
                scanRadio.Checked = false;
            }
            else
            {
                sortRadio.Checked = false;
                scanRadio.Checked = true;
            }
        }

        /// <summary>
        /// Restores sThuTu, a comma-separated value whose field 0 is the order flag and whose
        /// fields 1 to 25 fill orderBox01 to orderBox25. The value must hold at least 26 fields. A
        /// failed read leaves the boxes and isDefaultOrder unchanged.
        /// </summary>
        private void LoadOrderTexts()
        {
            string strApp = "";
            string[] strAppArr;

            try
            {
                using (Microsoft.Win32.RegistryKey Reg = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"SOFTWARE\LisImages\SQL"))
                {
                    strApp = Reg.GetValue("sThuTu").ToString();
                }
            }
            catch
            {
                return;
            }

            // For "0,A,B,..." field 0 is "0", so own order is chosen, and orderBox01 receives "A"
            // and orderBox02 receives "B".
            strAppArr = strApp.Split(',');

            orderBox01.Text = strAppArr[1];
            orderBox02.Text = strAppArr[2];
            orderBox03.Text = strAppArr[3];
            orderBox04.Text = strAppArr[4];
            orderBox05.Text = strAppArr[5];
            orderBox06.Text = strAppArr[6];
            orderBox07.Text = strAppArr[7];

            orderBox08.Text = strAppArr[8];
            orderBox09.Text = strAppArr[9];
            orderBox10.Text = strAppArr[10];
            orderBox11.Text = strAppArr[11];
            orderBox12.Text = strAppArr[12];
            orderBox13.Text = strAppArr[13];
            orderBox14.Text = strAppArr[14];

            orderBox15.Text = strAppArr[15];
            orderBox16.Text = strAppArr[16];
            orderBox17.Text = strAppArr[17];
            orderBox18.Text = strAppArr[18];
            orderBox19.Text = strAppArr[19];
            orderBox20.Text = strAppArr[20];
            orderBox21.Text = strAppArr[21];

            orderBox22.Text = strAppArr[22];
            orderBox23.Text = strAppArr[23];
            orderBox24.Text = strAppArr[24];
            orderBox25.Text = strAppArr[25];


            // Only the exact text "1" means default order. Anything else, including an empty first
            // field, selects own order and clears isDefaultOrder.
            if (strAppArr[0] == "1")
            {
                isDefaultOrder = true;
                defaultOrderRadio.Checked = true;
                ownOrderRadio.Checked = false;
            }
            else
            {
                isDefaultOrder = false;
                defaultOrderRadio.Checked = false;
                ownOrderRadio.Checked = true;

            }

        }

        /// <summary>
        /// Resolves the current commune and fills three linked combos in turn. The commune join
        /// gives the codes, then provinces are loaded and one is selected, then districts for that
        /// province, then communes for that district. It returns true when the whole chain
        /// completes; otherwise it switches to batch mode, reports the problem and returns false.
        /// </summary>
        private bool ConnectCommuneData()
        {
            bool bReturn = true;
            try
            {
                // Kiem tra cac ket noi da dung chua

                communeCode = GetMaXa();

                lastQuery = "Select a.*, b.Ma_Tinh From Xa a, Huyen b Where a.Ma_Huyen = b.Ma_Huyen ";
                // Single quotes in the code are doubled for the SQL literal, so a'b is sent as
                // 'a''b'. An empty code leaves the query unfiltered, and then the first row of the
                // join supplies all three codes.
                if (communeCode != "") lastQuery = lastQuery + " and Ma_Xa = '" + (communeCode ?? "").Replace("'", "''") + "'";

                dataProcessor.ConnectDB(lastQuery);

                if (dataProcessor.oDataSet.Tables.Count > 0)
                {
                    communeTable = dataProcessor.oDataSet.Tables[0];

                    // With no matching rows, the three codes keep whatever values they held
                    // before.
                    if (communeTable.Rows.Count > 0)
                    {
                        communeCode = communeTable.Rows[0]["Ma_Xa"].ToString();
                        districtCode = communeTable.Rows[0]["Ma_Huyen"].ToString();
                        provinceCode = communeTable.Rows[0]["Ma_Tinh"].ToString();
                    }
                }

                // Do du lieu Tinh
                lastQuery = "Select * From Tinh   ";

                dataProcessor.ConnectDB(lastQuery);
                provinceCombo.DataSource = dataProcessor.oDataSet.Tables[0];

                // Chon lai Tinh, Huyen, Xa
                if (provinceCode != "")
                {
                    // With no province code, the combo's current selection after binding is used
                    // instead. If there is no selection, ToString throws and the catch switches to
                    // batch mode.
                    provinceCombo.SelectedValue = provinceCode;
                }
                else
                {
                    provinceCode = provinceCombo.SelectedValue.ToString();
                }

                // Districts and communes are each filtered by the parent code chosen above and
                // ordered by name, so the three lists stay nested.
                lastQuery = "Select * From Huyen Where Ma_Tinh = '" + (provinceCode ?? "").Replace("'", "''") + "' order by Ten_Huyen";

                dataProcessor.ConnectDB(lastQuery);
                districtCombo.DataSource = dataProcessor.oDataSet.Tables[0];

                provinceCombo.SelectedValue = provinceCode;
                districtCombo.SelectedValue = districtCode;

                lastQuery = "Select * From Xa Where Ma_Huyen = '" + (districtCode ?? "").Replace("'", "''") + "' order by Ten_Xa";
                dataProcessor.ConnectDB(lastQuery);
                communeCombo.DataSource = dataProcessor.oDataSet.Tables[0];
                communeCombo.SelectedValue = communeCode;

                // The resolved commune code is stored in the static GlobalDefining.strMaXa as well
                // as shown in communeCodeBox.
                MellazaImage.Components.GlobalDefining.strMaXa = communeCode;

                communeCodeBox.Text = communeCode;
                // The label joins the display texts of the three combos, commune first and
                // province last, separated by commas.
                communeLabel.Text = communeCombo.Text + ", " + districtCombo.Text + ", " + provinceCombo.Text;
                // The batch-to-PDF page is named, not taken by position: once the sort tabs are
                // swapped in, position 1 may hold another page or none.
                foldersTab.Hide();
            }
            catch
            {
                // Any failure along the chain, including a failed query, lands here. The mode
                // radios flip to batch, and the constructor then shows the batch tab set.
                databaseModeRadio.Checked = false;
                batchModeRadio.Checked = true;
                bReturn = false;
                System.Windows.Forms.MessageBox.Show("Chưa kết nối CESDATA!\nNếu muốn kết nối với CESDATA, vui lòng kiểm tra lại đường dẫn tới file cesdata.mdb!",
                MellazaImage.Components.GlobalDefining.messCaption);
            }
            return bReturn;
        }

        /// <summary>
        /// Probes the database by opening the connection and closing it at once. Only when that
        /// works are the saved mode and bGCN options read; otherwise batch mode is forced and the
        /// saved mode is never consulted.
        /// </summary>
        private void CheckDatabaseConnection()
        {
            try
            {
                dataProcessor.OpenConnect();
                dataProcessor.oConnect.Close();
                LoadCesdataOption();
                LoadGcnOption();
            }
            catch
            {
                databaseModeRadio.Checked = false;
                batchModeRadio.Checked = true;
            }
        }
        /// <summary>
        /// Unlike the startup check, success forces database mode regardless of the saved option, and
        /// failure shows an error.
        /// </summary>
        private void ReconnectDatabase()
        {
            try
            {
                dataProcessor.OpenConnect();
                dataProcessor.oConnect.Close();
                databaseModeRadio.Checked = true;
                batchModeRadio.Checked = false;
            }
            catch
            {
                databaseModeRadio.Checked = false;
                batchModeRadio.Checked = true;
                System.Windows.Forms.MessageBox.Show("Không kết nối CESDATA được , vui lòng làm lại.\n" +
                    "Kiểm tra xem file chương trình CesdataImages.exe có cùng cấp thư mục với Database\\cesdata.mdb không?",
                MellazaImage.Components.GlobalDefining.messCaption, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        private void BrowseFolderClick(object sender, System.EventArgs e)
        {
            // Cleared before the dialog opens, so a cancelled dialog leaves no index from the
            // previous folder.
            indexTable = null;
            folderBrowser.RootFolder = System.Environment.SpecialFolder.MyComputer;
            folderBrowser.ShowNewFolderButton = false;
            System.Windows.Forms.DialogResult result = folderBrowser.ShowDialog();

            if (result == System.Windows.Forms.DialogResult.OK)
            {
                // The chosen path is remembered for scanning and also shown in outputPathBox,
                // whose trimmed text is what LoadIndexTable receives.
                baseFolder = folderBrowser.SelectedPath;
                outputPathBox.Text = baseFolder;
                indexTable = LoadIndexTable(outputPathBox.Text.Trim());
            }
        }


        /// <summary>
        /// Rebuilds the drive tree as one My Computer root with a child for each logical disk
        /// reported by WMI. Each child is named like "C:\" and gets an icon by drive type. The
        /// method ends by resetting the page list.
        /// </summary>
        private void LoadDriveTree()
        {
            int imageIndex = 0;
            int selectedImageIndex = 0;
            // Use the cursor to show that something is happening.
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            // Clear all Nodes
            folderTree.Nodes.Clear();
            // Add the root directory to the TreeView
            System.Windows.Forms.TreeNode tnParent = new System.Windows.Forms.TreeNode("My Computer", 0, 0);
            folderTree.Nodes.Add(tnParent);
            System.Windows.Forms.TreeNodeCollection tnRoot = tnParent.Nodes;

            System.Management.ManagementObjectCollection queryCollection = getDrives();

            foreach (System.Management.ManagementObject mo in queryCollection)
            {
                // WMI's DriveType numbers match System.IO.DriveType, so the enum values can be
                // compared directly. A local disk reports 3, which is DriveType.Fixed, and gets
                // icon 6.
                switch (int.Parse(mo["DriveType"].ToString()))
                {
                    case (int)System.IO.DriveType.Removable:
                        imageIndex = 5;
                        selectedImageIndex = 5;
                        break;
                    case (int)System.IO.DriveType.Fixed:
                        imageIndex = 6;
                        selectedImageIndex = 6;
                        break;
                    case (int)System.IO.DriveType.CDRom:
                        imageIndex = 7;
                        selectedImageIndex = 7;
                        break;
                    case (int)System.IO.DriveType.Network:
                        imageIndex = 8;
                        selectedImageIndex = 8;
                        break;
                    // Any other type uses icon 2 and switches to icon 3 when selected; the four
                    // named types keep the same icon in both states.
                    default:
                        imageIndex = 2;
                        selectedImageIndex = 3;
                        break;
                }

                // add the Drives as childNodes to the root node
                tnParent = new System.Windows.Forms.TreeNode(mo["Name"].ToString() + "\\", imageIndex, selectedImageIndex);
                tnRoot.Add(tnParent);
            }
            InitListView();
            // Revert the cursor
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        private System.Management.ManagementObjectCollection getDrives()
        {
            // Returns every Win32_LogicalDisk instance found by the WMI query.
            System.Management.ManagementObjectSearcher query = new System.Management.ManagementObjectSearcher("SELECT * From Win32_LogicalDisk");
            return query.Get();
        }

        /// <summary>
        /// Empties the page list: large thumbnails with their own image list, or a plain list when
        /// showThumbnails is off.
        /// </summary>
        private void InitListView()
        {
            // Clear removes all items, and a fresh image list is made each time, so thumbnails of
            // earlier pages do not carry over.
            thumbnailList.Clear();
            if (showThumbnails)
            {
                thumbnailList.View = System.Windows.Forms.View.LargeIcon;
                thumbnailList.LargeImageList = new System.Windows.Forms.ImageList();
                thumbnailList.LargeImageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth24Bit;
                // Thumbnails are scaled to 96 by 128, a portrait shape, in 24-bit colour.
                thumbnailList.LargeImageList.ImageSize = new System.Drawing.Size(96, 128);
            }
            else
            {
                thumbnailList.View = System.Windows.Forms.View.List;
            }
        }

        /// <summary>
        /// Scans one page into the record found by the search box, else into baseFolder\Temp in
        /// folder mode, else into baseFolder, under the first free name of &lt;key&gt;.jpg,
        /// &lt;key&gt;_2.jpg, &lt;key&gt;_3.jpg, ... Returns true when a page was saved.
        /// </summary>
        private bool ScanPage(string key)
        {
            // The destination is the record folder first, then the Temp subfolder of baseFolder
            // when folder mode is on, then baseFolder itself. With neither folder set, the user is
            // told and nothing is scanned.
            string scanFolder = outputFolder;
            if (scanFolder == "")
            {
                if (baseFolder == "")
                {
                    System.Windows.Forms.MessageBox.Show("Vui lòng chọn thư mục chứa ảnh!", MellazaImage.Components.GlobalDefining.messCaption);
                    return false;
                }
                scanFolder = baseFolder;
                if (chkFolderMode.Checked)
                {
                    scanFolder = baseFolder + "\\Temp";
                    if (!Directory.Exists(scanFolder)) Directory.CreateDirectory(scanFolder);
                }
            }
            WIA.CommonDialog scanDialog = new WIA.CommonDialog();
            // Opens the scanner dialog and asks for JPEG. A null result ends the method without
            // saving and returns false.
            WIA.ImageFile page = scanDialog.ShowAcquireImage(WIA.WiaDeviceType.ScannerDeviceType, FormatID: WIA.FormatID.wiaFormatJPEG);
            if (page == null) return false;
            string pageFile = scanFolder + "\\" + key + ".jpg";
            // Finds the first unused name. With key A and both A.jpg and A_2.jpg present, the loop
            // tries A_2.jpg, then A_3.jpg, and saves the page as A_3.jpg.
            for (int copy = 2; File.Exists(pageFile); copy++)
            {
                pageFile = scanFolder + "\\" + key + "_" + copy + ".jpg";
            }
            page.SaveFile(pageFile);
            // The page is shown only after SaveFile, because ShowPage reads it back from disk.
            ShowPage(pageFile);
            return true;
        }

        /// <summary>
        /// Adds the page to the thumbnails and shows it in the preview. The image is read through a
        /// stream, so the file stays free to be moved or deleted.
        /// </summary>
        private void ShowPage(string pageFile)
        {
            // All the bytes are read first and the image is decoded from a memory stream, so no
            // handle on the file is held. The stream stays open because the image needs it for as
            // long as it exists.
            System.Drawing.Image page = System.Drawing.Image.FromStream(new MemoryStream(File.ReadAllBytes(pageFile)));
            string name = Path.GetFileNameWithoutExtension(pageFile);
            System.Windows.Forms.ListViewItem item = thumbnailList.Items.Add(name);
            if (showThumbnails)
            {
                // The thumbnail is keyed by the file name without its extension, and the item
                // refers to it by that key. In list view only the name is shown.
                thumbnailList.LargeImageList.Images.Add(name, page);
                item.ImageKey = name;
            }
            // The preview always shows the page added most recently.
            previewBox.Image = page;
        }

        /// <summary>
        /// Scanning goes into outputFolder, the record found by the search box: its pages are shown.
        /// </summary>
        private void ShowRecordPages()
        {
            // The list and preview are reset first so that pages of an earlier record are not
            // mixed in. The preview then ends on the last file listed.
            InitListView();
            previewBox.Image = null;
            // Only .jpg files directly inside the record folder are listed, in the order the file
            // system returns them.
            foreach (string pageFile in Directory.GetFiles(outputFolder, "*.jpg"))
            {
                ShowPage(pageFile);
            }
        }

        /// <summary>
        /// Scanning goes back to the base folder.
        /// </summary>
        private void ClearRecordFolder()
        {
            // An empty outputFolder makes ScanPage fall back to baseFolder.
            outputFolder = "";
            InitListView();
            previewBox.Image = null;
        }

        /// <summary>
        /// Ready for the next record once one is saved.
        /// </summary>
        private void ReadyForNextRecord()
        {
            // Unchecks the search box and then clears the record folder, so the next scan goes to
            // the base folder.
            chkSearchFolder.Checked = false;
            ClearRecordFolder();
        }
    }
}
