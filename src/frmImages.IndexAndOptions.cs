/*
 * Runs the folder-to-PDF batch conversion and the option controls around it in the images form.
 * The browse handler loads an optional Excel index (dc.xls or dc.xlsx in the parent of the chosen
 * folder) into indexTable over an OLE DB connection that stays open. ConvertFolderImagesToPdf then
 * walks each subfolder, works out a target folder name and a file name from the index, from
 * sheet-parcel numbers or from inner folders, and passes each job to ConvertFolderToPdf or
 * ConvertFolderByType. ResetIndexConnection closes that connection and clears indexTable, so a
 * loaded index lasts until the end of one run or one failed check. The remaining handlers switch
 * naming modes, fill the province, district and commune lists from the database, swap layouts and
 * tabs between batch and database modes, and store these choices under
 * HKCU\SOFTWARE\LisImages\SQL.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.Data.OleDb;

namespace LisImages
{
    public partial class frmImages : Form
    {
        #region SAPXEP_ANH ----- SapXep
        /// <summary>
        /// This converts every subfolder of the path in outputPathBox into PDFs under the parent of
        /// that path. Folder names come from the Excel index when indexNameCheck is checked,
        /// from sheet-parcel numbers in the folder name when sheetParcelNameCheck is checked, and
        /// otherwise from inner folders.
        /// </summary>
        private void ConvertFolderImagesToPdf()
        {
            exportProgress.Visible = true;
            string rootPath = outputPathBox.Text.Trim();
            // Directory.GetDirectories lists only the immediate subfolders. Each one becomes a
            // separate conversion job, and deeper folders are reached only in inner-folder mode.
            string[] subFolders = Directory.GetDirectories(rootPath);
            int pos = rootPath.LastIndexOfAny(new char[] { '\\', '/' });
            pos++;
            // parentPath drops the last path segment and its separator. For example,
            // "D:\Scan\Batch1" gives "D:\Scan". The output folders and the index file both sit
            // here, beside rootPath and not inside it.
            string parentPath = rootPath.Substring(0, pos - 1);
            if (useIndexRadio.Checked)
            {
                // Both failure paths hide and zero the progress bar and reset the connection
                // before returning. This leaves the form in the same state as after a finished
                // run.
                if (!HasExcelIndex(parentPath))
                {
                    exportProgress.Value = 0;
                    exportProgress.Visible = false;
                    ResetIndexConnection();
                    MessageBox.Show("Không tìm thấy file " + parentPath + "\\dc.xls, vui lòng kiểm tra lại", MellazaImage.Components.GlobalDefining.messCaption);
                    return;
                }
                // HasExcelIndex only shows that the file exists. indexTable is still null when no
                // browse loaded it, when the browse was cancelled, or when the sheet had fewer
                // than five columns.
                if (indexTable == null)
                {
                    exportProgress.Value = 0;
                    exportProgress.Visible = false;
                    ResetIndexConnection();
                    MessageBox.Show("Vui lòng kiểm tra file " + parentPath + "\\dc.xls", MellazaImage.Components.GlobalDefining.messCaption);
                    return;
                }
            }
            foreach (string folder in subFolders)
            {
                // The comparison is case-sensitive and looks only at the last segment, so only a
                // folder named exactly "Temp" is skipped.
                if (Path.GetFileName(folder) != "Temp")
                {
                    pos = folder.LastIndexOfAny(new char[] { '\\', '/' });
                    pos++;
                    string folderName = folder.Substring(pos);
                    // By default the target folder takes the subfolder's name. The empty
                    // numberPart and fileName mean that no digit-based name and no file name are
                    // passed on unless a mode sets them.
                    string indexKey = folderName;
                    string targetName = folderName;
                    string numberPart = "";
                    string fileName = "";
                    string targetPath = parentPath + "\\" + targetName;
                    if (indexNameCheck.Checked)
                    {
                        // A name of six or more characters is keyed by its first four, so
                        // "AB12_scan" gives "AB12". A name of five characters or fewer is used
                        // whole.
                        if (folderName.Length > 5)
                        {
                            indexKey = folderName.Substring(0, 4);
                        }
                        if (useIndexRadio.Checked)
                        {
                            // Single quotes are doubled so the key stays a literal inside the
                            // DataTable filter. Rows are matched on column E. The last matching
                            // row with a non-blank column A sets the target name from columns A
                            // and B, so "12" and "345" give "12-345". With no match the folder
                            // name is kept. numberPart stays empty in this mode, so this target
                            // name survives to the conversion call below.
                            DataRow[] rows = indexTable.Select("E='" + indexKey.Replace("'", "''") + "'");
                            for (int rowIndex = 0; rowIndex < rows.Length; rowIndex++)
                            {
                                if (rows[rowIndex][0].ToString().Trim() != "")
                                {
                                    targetName = rows[rowIndex][0].ToString().Trim() + "-" + rows[rowIndex][1].ToString().Trim();
                                }
                            }
                        }
                    }
                    else
                    {
                        if (sheetParcelNameCheck.Checked)
                        {
                            string sheetNo = "";
                            string parcelNo = "";
                            numberPart = folderName;
                            int sepPos = numberPart.IndexOf('_');
                            // sepPos < 1 covers two cases: a name with no underscore, and a name
                            // that starts with one. In both, only digits and dashes are kept, so
                            // "To12-Th345" gives "12-345". Otherwise the text before the
                            // underscore is used as it stands, so "12-345_a" gives "12-345".
                            if (sepPos < 1)
                            {
                                numberPart = "";
                                for (int charIndex = 0; charIndex < folderName.Length; charIndex++)
                                {
                                    char ch = folderName[charIndex];
                                    if (ch == '0' || ch == '-' || ch == '1' || ch == '2' || ch == '3' || ch == '4' || ch == '5' || ch == '6' || ch == '7' || ch == '8' || ch == '9')
                                    {
                                        numberPart = numberPart + ch.ToString();
                                    }
                                }
                            }
                            else
                            {
                                numberPart = numberPart.Substring(0, sepPos);
                            }
                            sepPos = numberPart.IndexOf('-');
                            // The text before the first dash becomes the sheet number. For
                            // example, "12-345-7" gives sheet "12" and leaves "345-7". A name
                            // without a dash is not split, so the folder is named by its digits,
                            // or keeps its own name when it has none.
                            if (sepPos >= 0)
                            {
                                sheetNo = numberPart.Substring(0, sepPos);
                                sepPos++;
                                numberPart = numberPart.Substring(sepPos);
                                sepPos = numberPart.IndexOf('-');
                                // The test is > 0 rather than >= 0. A remainder that starts with a
                                // dash, such as "-7", is therefore taken whole as the parcel.
                                if (sepPos > 0)
                                {
                                    parcelNo = numberPart.Substring(0, sepPos);
                                    sepPos++;
                                    fileName = numberPart.Substring(sepPos);
                                }
                                else
                                {
                                    parcelNo = numberPart;
                                    fileName = "";
                                }
                                // When there is no third part, the file is named "sheet-parcel".
                                // So "12-345" gives file "12-345".
                                if (fileName == "")
                                {
                                    fileName = sheetNo + "-" + parcelNo;
                                }
                                // numberPart is cut down to "sheet-parcel" and becomes the target
                                // folder name below. A suffix such as the "7" in "12-345-7"
                                // therefore changes only the file name.
                                numberPart = sheetNo + "-" + parcelNo;
                                if (useIndexRadio.Checked)
                                {
                                    DataRow[] matches;
                                    string indexedName = "";
                                    // In Excel mode, the name comes from the sixth column of the row
                                    // that matches sheet in A and parcel in B. When several rows
                                    // match, the last one wins. Any suffix found above is dropped, and
                                    // a missing or blank entry, or a sheet of five columns, falls back
                                    // to "sheet-parcel".
                                    matches = indexTable.Select("A='" + sheetNo.Replace("'", "''") + "' and B='" + parcelNo.Replace("'", "''") + "'");
                                    for (int matchIndex = 0; matchIndex < matches.Length; matchIndex++)
                                    {
                                        // The column count guards the read at position 5.
                                        // LoadIndexTable only guarantees five columns, named A to
                                        // E.
                                        if (indexTable.Columns.Count > 5) indexedName = matches[matchIndex][5].ToString().Trim();
                                    }
                                    if (indexedName == "")
                                    {
                                        indexedName = sheetNo + "-" + parcelNo;
                                    }
                                    fileName = indexedName;
                                }
                            }
                        }
                        else
                        {
                            string subName = "";
                            // The inner folders are sorted ordinally, ignoring case. This fixes
                            // the order they are converted in, and so decides which suffix is left
                            // in fileName after the loop.
                            string[] innerFolders = Directory.GetDirectories(folder);
                            Array.Sort(innerFolders, StringComparer.OrdinalIgnoreCase);
                            numberPart = "";
                            string sheetPart = "";
                            string parcelPart = "";
                            int dashPos = 0;
                            // Only digits and dashes of the outer folder's name are kept, so "Khu
                            // 12-345" gives "12-345". That string later names the shared target
                            // folder.
                            for (int charIndex = 0; charIndex < folderName.Length; charIndex++)
                            {
                                char ch = folderName[charIndex];
                                if (ch == '0' || ch == '-' || ch == '1' || ch == '2' || ch == '3' || ch == '4' || ch == '5' || ch == '6' || ch == '7' || ch == '8' || ch == '9')
                                {
                                    numberPart = numberPart + ch.ToString();
                                }
                            }
                            sheetPart = "";
                            parcelPart = "";
                            dashPos = numberPart.IndexOf('-');
                            // A name without a dash has no sheet, and the folder is named by its
                            // digits, or keeps its own name when it has none.
                            if (dashPos >= 0) sheetPart = numberPart.Substring(0, dashPos);
                            dashPos++;
                            parcelPart = numberPart.Substring(dashPos);
                            foreach (string innerFolder in innerFolders)
                            {
                                subName = innerFolder;
                                pos = subName.LastIndexOfAny(new char[] { '\\', '/' });
                                pos++;
                                subName = subName.Substring(pos);
                                // The file name is the text after the last dash of the inner
                                // folder's name, so "12-345-2" gives "2". A name with no dash is
                                // used whole, because LastIndexOf returns -1 and the increment
                                // turns it into 0.
                                dashPos = subName.LastIndexOf('-');
                                dashPos++;
                                subName = subName.Substring(dashPos);
                                fileName = subName;
                                // Every inner folder of one outer folder goes to the same target
                                // folder. Only the file name passed to ConvertFolderByType differs
                                // between them.
                                if (numberPart != "") targetName = numberPart;
                                targetPath = parentPath + "\\" + targetName;
                                ConvertFolderByType(innerFolder, targetPath, fileName);
                            }
                        }
                    }
                    // Checking innerFoldersOnlyCheck clears the other two naming boxes, so in that
                    // mode only the inner folders above are converted. Otherwise the outer
                    // folder's own images are converted as well. In inner-folder mode they get the
                    // suffix of the last sorted inner folder as their file name.
                    if (!innerFoldersOnlyCheck.Checked)
                    {
                        if (numberPart != "") targetName = numberPart;
                        targetPath = parentPath + "\\" + targetName;
                        ConvertFolderToPdf(folder, targetPath, fileName);
                    }
                }
            }
            exportProgress.Value = 0;
            exportProgress.Visible = false;
            // This clears indexTable. Another Excel-mode run fails the check above until the
            // folder is browsed again.
            ResetIndexConnection();
            MessageBox.Show("Đã chuyển xong file ảnh ở tất cả các thư mục con sang PDF.", MellazaImage.Components.GlobalDefining.messCaption);
        }

        /// <summary>
        /// Returns true when dc.xls or dc.xlsx exists in folderPath. It does not open or read the
        /// file.
        /// </summary>
        private bool HasExcelIndex(string folderPath)
        {
            bool found = false;
            if (File.Exists(folderPath + "\\dc.xls"))
            {
                found = true;
            }
            else if (File.Exists(folderPath + "\\dc.xlsx"))
            {
                found = true;
            }
            return found;
        }

        /// <summary>
        /// Looks for dc.xls first and then dc.xlsx in the parent of selectedPath, so .xls wins when
        /// both exist. It sets indexConnectionString for the matching OLE DB provider. It returns
        /// null when neither file exists or when the sheet has fewer than five columns.
        /// </summary>
        private DataTable LoadIndexTable(string selectedPath)
        {
            DataTable table = null;
            int pos = selectedPath.LastIndexOfAny(new char[] { '\\', '/' });
            pos++;
            string parentPath = selectedPath.Substring(0, pos - 1);
            string excelFile = "";
            if (!File.Exists(parentPath + "\\dc.xls"))
            {
                if (File.Exists(parentPath + "\\dc.xlsx"))
                {
                    excelFile = parentPath + "\\dc.xlsx";
                    indexConnectionString = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + excelFile + ";Extended Properties=\"Excel 12.0;HDR=Yes;IMEX=2\"";
                }
            }
            else
            {
                excelFile = parentPath + "\\dc.xls";
                indexConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + excelFile + ";Extended Properties=\"Excel 8.0;HDR=Yes;IMEX=2\"";
            }
            if (excelFile != "")
            {
                // Only the worksheet named Sheet1 is read. With HDR=Yes the first row is taken as
                // column headers, so data starts at the sheet's second row.
                string query = "SELECT * FROM [Sheet1$]";
                // The connection is kept in indexConnection and stays open after loading.
                // ResetIndexConnection closes it.
                // An index loaded from an earlier browse is closed first.
                ResetIndexConnection();
                indexConnection = new OleDbConnection(indexConnectionString);
                if (indexConnection.State == ConnectionState.Closed) indexConnection.Open();
                OleDbCommand command = new OleDbCommand(query, indexConnection);
                OleDbDataAdapter adapter = new OleDbDataAdapter(command);
                DataSet dataSet = new DataSet();
                adapter.Fill(dataSet);
                table = dataSet.Tables[0];
                if (table.Columns.Count < 5) return null;
                // The first five columns are renamed A to E so the filters in
                // ConvertFolderImagesToPdf work whatever the header row says. Any further columns
                // keep their header text and are read by position.
                table.Columns[0].ColumnName = "A";
                table.Columns[1].ColumnName = "B";
                table.Columns[2].ColumnName = "C";
                table.Columns[3].ColumnName = "D";
                table.Columns[4].ColumnName = "E";
            }
            return table;
        }

        /// <summary>
        /// The connection is closed only if it exists and is open, so a repeated call does nothing
        /// more. indexTable is cleared on every call.
        /// </summary>
        private void ResetIndexConnection()
        {
            if (indexConnection != null && indexConnection.State == ConnectionState.Open) indexConnection.Close();
            indexTable = null;
        }

        /// <summary>
        /// Only checking the box has an effect. It clears the folder and direct modes and disables
        /// the search-folder box and the folder number box. Unchecking it restores none of these.
        /// </summary>
        private void OnSimpleNumberingChanged(object sender, EventArgs e)
        {
            if (autoNumberCheck.Checked)
            {
                chkFolderMode.Checked = false;
                chkSearchFolder.Enabled = false;
                chkDirectMode.Checked = false;
                txtFolderNumber.Enabled = false;
            }
        }
        private void OnExcelIndexModeChanged(object sender, EventArgs e)
        {
            // The naming modes exclude each other. The Excel mode turns on useIndexRadio, which
            // is the switch ConvertFolderImagesToPdf tests for using the index. The other two
            // modes turn it off. Unchecking a box changes nothing, so these nested Checked changes
            // cannot loop.
            if (indexNameCheck.Checked)
            {
                innerFoldersOnlyCheck.Checked = false;
                sheetParcelNameCheck.Checked = false;
                useIndexRadio.Checked = true;
                noIndexRadio.Checked = false;
                outputClearButton.Enabled = true;
            }
        }
        /// <summary>
        /// The inner-folder and sheet-parcel modes switch to noIndexRadio and disable
        /// outputClearButton. That button is enabled only by the Excel mode handler.
        /// </summary>
        private void OnInnerFoldersModeChanged(object sender, EventArgs e)
        {
            if (innerFoldersOnlyCheck.Checked)
            {
                sheetParcelNameCheck.Checked = false;
                indexNameCheck.Checked = false;
                useIndexRadio.Checked = false;
                noIndexRadio.Checked = true;
                outputClearButton.Enabled = false;
            }
        }
        private void OnSheetParcelModeChanged(object sender, EventArgs e)
        {
            if (sheetParcelNameCheck.Checked)
            {
                innerFoldersOnlyCheck.Checked = false;
                indexNameCheck.Checked = false;
                useIndexRadio.Checked = false;
                noIndexRadio.Checked = true;
                outputClearButton.Enabled = false;
            }
        }
        #endregion

        #region REGISTRY_SAVE ----- LayGiaTriThuTu
        /// <summary>
        /// This saves 26 comma-separated integers under HKCU\SOFTWARE\LisImages\SQL as sThuTu. The
        /// first value is 1 or 0 from defaultOrderRadio, and the rest follow the box order below.
        /// Whatever reads the value depends on this order.
        /// </summary>
        private void SaveSortOrder(object sender, EventArgs e)
        {
            // Slot 0 holds the default-order flag, and slots 1 to 25 hold the boxes in their
            // numbered order.
            int[] order = new int[26];
            string orderText = "";
            if (defaultOrderRadio.Checked)
            {
                order[0] = 1;
            }
            else
            {
                order[0] = 0;
            }
            // TryParse writes 0 when the text is blank or not an integer, so such a box is saved
            // as 0 and no error is shown.
            int.TryParse(orderBox01.Text.Trim(), out order[1]);
            int.TryParse(orderBox02.Text.Trim(), out order[2]);
            int.TryParse(orderBox03.Text.Trim(), out order[3]);
            int.TryParse(orderBox04.Text.Trim(), out order[4]);
            int.TryParse(orderBox05.Text.Trim(), out order[5]);
            int.TryParse(orderBox06.Text.Trim(), out order[6]);
            int.TryParse(orderBox07.Text.Trim(), out order[7]);
            int.TryParse(orderBox08.Text.Trim(), out order[8]);
            int.TryParse(orderBox09.Text.Trim(), out order[9]);
            int.TryParse(orderBox10.Text.Trim(), out order[10]);
            int.TryParse(orderBox11.Text.Trim(), out order[11]);
            int.TryParse(orderBox12.Text.Trim(), out order[12]);
            int.TryParse(orderBox13.Text.Trim(), out order[13]);
            int.TryParse(orderBox14.Text.Trim(), out order[14]);
            int.TryParse(orderBox15.Text.Trim(), out order[15]);
            int.TryParse(orderBox16.Text.Trim(), out order[16]);
            int.TryParse(orderBox17.Text.Trim(), out order[17]);
            int.TryParse(orderBox18.Text.Trim(), out order[18]);
            int.TryParse(orderBox19.Text.Trim(), out order[19]);
            int.TryParse(orderBox20.Text.Trim(), out order[20]);
            int.TryParse(orderBox21.Text.Trim(), out order[21]);
            int.TryParse(orderBox22.Text.Trim(), out order[22]);
            int.TryParse(orderBox23.Text.Trim(), out order[23]);
            int.TryParse(orderBox24.Text.Trim(), out order[24]);
            int.TryParse(orderBox25.Text.Trim(), out order[25]);
            // For example, with default order checked, box 1 holding "3" and every other box
            // blank, the text is "1,3,0,…,0" with 26 values.
            orderText = order[0].ToString();
            for (int index = 1; index < 26; index++)
            {
                orderText = orderText + "," + order[index];
            }
            try
            {
                // CreateSubKey opens the key if it exists and creates it otherwise. Any failure,
                // including one from SetValue, is caught and shown as the error message instead of
                // the confirmation.
                using (Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("SOFTWARE\\LisImages\\SQL"))
                {
                    key.SetValue("sThuTu", orderText);
                }
                MessageBox.Show("Đã ghi nhớ thứ tự ảnh này.", MellazaImage.Components.GlobalDefining.messCaption);
            }
            catch
            {
                MessageBox.Show("Chưa ghi nhớ Thiết lập kết nối Cơ sở dữ liệu được, vui lòng làm lại.", MellazaImage.Components.GlobalDefining.messCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void OnProvinceSelected(object sender, EventArgs e)
        {
            // The province code has its quotes doubled inside the SQL literal, and districts come
            // back ordered by name. lastQuery keeps the text that was last run.
            lastQuery = "Select * From Huyen a Where  Ma_Tinh = '" + provinceCombo.SelectedValue.ToString().Replace("'", "''") + "'";
            lastQuery += " order by Ten_Huyen";
            dataProcessor.ConnectDB(lastQuery);
            // The district list is rebound to the first table that dataProcessor's query filled,
            // replacing any earlier list.
            districtCombo.DataSource = dataProcessor.oDataSet.Tables[0];
        }

        private void OnDistrictSelected(object sender, EventArgs e)
        {
            // The same pattern filters communes by the selected district code and orders them by
            // commune name.
            lastQuery = "Select * From Xa  Where  Ma_Huyen = '" + districtCombo.SelectedValue.ToString().Replace("'", "''") + "'";
            lastQuery += " order by Ten_Xa";
            dataProcessor.ConnectDB(lastQuery);
            communeCombo.DataSource = dataProcessor.oDataSet.Tables[0];
        }

        private void OnCommuneSelected(object sender, EventArgs e)
        {
            // The selected commune code goes both to communeCodeBox and to the shared
            // GlobalDefining.strMaXa. The label shows the full commune, district and province
            // name.
            communeCodeBox.Text = communeCombo.SelectedValue.ToString();
            MellazaImage.Components.GlobalDefining.strMaXa = communeCodeBox.Text;
            communeLabel.Text = communeCombo.Text + ", " + districtCombo.Text + ", " + provinceCombo.Text;
        }

        private void OnCommuneCodeChanged(object sender, EventArgs e)
        {
            // A code typed by hand is also published to GlobalDefining.strMaXa, so the shared
            // value follows whichever of the box or the list changed last.
            MellazaImage.Components.GlobalDefining.strMaXa = communeCodeBox.Text;
        }

        private void OnBatchModeChanged(object sender, EventArgs e)
        {
            // Only the checked state acts. The batch layout is a taller mode group with the
            // commune selection and the sheet and parcel inputs hidden, and the auto-numbering and
            // folder-number controls shown.
            if(batchModeRadio.Checked)
            {
                modeGroup.Height = 596;
                communeGroup.Visible = false;
                communeLabel.Text = "";
                autoNumberCheck.Visible = true;
                chkSearchFolder.Visible = true;
                txtFolderNumber.Visible = true;
                folderNumberLabel.Visible = true;
                currentGcnRadio.Visible = false;
                oldGcnRadio.Visible = false;
                chkDirectMode.Text = "Đã tạo thư mục ảnh riêng không tờ-thửa";
                sheetLabel.Visible = false;
                parcelLabel.Visible = false;
                sheetBox.Visible = false;
                parcelBox.Visible = false;
                chkDirectMode.Location = new System.Drawing.Point(3, 25);
                chkFolderMode.Location = new System.Drawing.Point(3, 42);
                chkSearchFolder.Location = new System.Drawing.Point(135, 58);
                // The x position of chkSearchFolder follows the virtual screen width. A width
                // above 1280 gives 135, 1025 to 1280 gives 117, and anything narrower gives 99.
                if (SystemInformation.VirtualScreen.Width > 1280)
                {
                    chkSearchFolder.Location = new System.Drawing.Point(135, 58);
                }
                else if (SystemInformation.VirtualScreen.Width > 1024)
                {
                    chkSearchFolder.Location = new System.Drawing.Point(117, 58);
                }
                else
                {
                    chkSearchFolder.Location = new System.Drawing.Point(99, 58);
                }
                // ShowTabPage appends a page, so pages shown again are added at the end in this
                // call order.
                ShowTabPage(imagesTab);
                ShowTabPage(foldersTab);
                ShowTabPage(countTab);
                HideTabPage(sortTab);
                // A registry failure is ignored. The layout has already changed by then, so only
                // the stored mode is lost.
                try
                {
                    using (Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("SOFTWARE\\LisImages\\SQL"))
                    {
                        key.SetValue("bMellaza", 0);
                    }
                }
                catch
                {
                }
            }
        }

        private void OnMellazaModeChanged(object sender, EventArgs e)
        {
            if(databaseModeRadio.Checked)
            {
                // The layout change and bMellaza = 1 happen only when ConnectCommuneData returns
                // true. Otherwise the radio stays checked but the form keeps its batch layout.
                ReconnectDatabase();
                bool connected = ConnectCommuneData();
                if(connected)
                {
                    modeGroup.Height = 88;
                    communeGroup.Visible = true;
                    autoNumberCheck.Visible = false;
                    chkSearchFolder.Visible = false;
                    txtFolderNumber.Visible = false;
                    folderNumberLabel.Visible = false;
                    currentGcnRadio.Visible = true;
                    oldGcnRadio.Visible = true;
                    chkDirectMode.Text = "Đã tạo thư mục ảnh riêng";
                    sheetLabel.Visible = true;
                    parcelLabel.Visible = true;
                    sheetBox.Visible = true;
                    parcelBox.Visible = true;
                    chkDirectMode.Location = new System.Drawing.Point(3, 7);
                    chkFolderMode.Location = new System.Drawing.Point(3, 23);
                    chkSearchFolder.Location = new System.Drawing.Point(25, 39);
                    // autoNumberCheck is hidden in this layout, so its checked state moves to
                    // chkDirectMode.
                    if (autoNumberCheck.Checked )
                    {
                        autoNumberCheck.Checked = false;
                        chkDirectMode.Checked = true;
                    }
                    HideTabPage(foldersTab);
                    // In database mode the folders tab is always hidden. The sort tab replaces the
                    // images and count tabs only when sortRadio is checked.
                    if(sortRadio.Checked )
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
                    try
                    {
                        using (Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("SOFTWARE\\LisImages\\SQL"))
                        {
                            key.SetValue("bMellaza", 1);
                        }
                    }
                    catch
                    {
                    }
                }
            }
        }

        private void OnSortDisabledChanged(object sender, EventArgs e)
        {
            // The sort tab and the images/count tabs are shown in turn. bSapXep records the choice
            // as 0 here and as 1 in the sort handler, and write failures are ignored.
            if (scanRadio.Checked)
            {
                HideTabPage(sortTab);
                ShowTabPage(imagesTab);
                ShowTabPage(countTab);
                try
                {
                    using (Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("SOFTWARE\\LisImages\\SQL"))
                    {
                        key.SetValue("bSapXep", 0);
                    }
                }
                catch { }
            }
        }

        private void OnSortEnabledChanged(object sender, EventArgs e)
        {
            if (sortRadio.Checked)
            {
                ShowTabPage(sortTab);
                HideTabPage(imagesTab);
                HideTabPage(countTab);
                try
                {
                    using (Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("SOFTWARE\\LisImages\\SQL"))
                    {
                        key.SetValue("bSapXep", 1);
                    }
                }
                catch { }
            }
        }

        private void ShowTabPage(TabPage page)
        {
            // The Contains check stops a page from being added twice, so ShowTabPage can be called
            // for a page that is already visible.
            if (!mainTabs.TabPages.Contains(page))
            {
                mainTabs.TabPages.Add(page);
            }
        }
        private void HideTabPage(TabPage page)
        {
            // Removing a page keeps the TabPage object alive, so ShowTabPage can add the same page
            // back later.
            if (mainTabs.TabPages.Contains(page))
            {
                mainTabs.TabPages.Remove(page);
                // Mono's tab control leaves the page that takes the removed one's place hidden.
                if (mainTabs.SelectedTab != null) mainTabs.SelectedTab.Show();
            }
        }
        private void OnBrowseFolderClick(object sender, EventArgs e)
        {
            // indexTable is cleared before the dialog opens. A cancelled browse therefore leaves
            // no index, and an Excel-mode conversion then stops at its null check.
            indexTable = null;
            folderBrowser.RootFolder = Environment.SpecialFolder.MyComputer;
            folderBrowser.ShowNewFolderButton = false;
            DialogResult result = folderBrowser.ShowDialog();
            if (result == DialogResult.OK)
            {
                currentFolder = folderBrowser.SelectedPath;
                sortFolderBox.Text = currentFolder;
                // The index is loaded from the parent of the chosen folder. LoadIndexTable resets
                // any earlier connection before it opens a new one.
                indexTable = LoadIndexTable(sortFolderBox.Text.Trim());
            }
        }
        #endregion
    }
}
