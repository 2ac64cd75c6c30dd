/*
 * Files the scanned pages of one land record into a named folder and, in database mode, turns them
 * into two merged PDF files. Each scan button calls ScanPage with a key that ends in its own page
 * counter. btnLuu_Click checks the inputs and builds the folder name, either from the folder
 * number and gcnBox text (batch mode) or from a parcel lookup (database mode). It then moves the
 * page files from baseFolder, or from its Temp subfolder, into that folder. In database mode it
 * then calls ConvertRecordToPdf, which reads the form's text boxes, so those boxes are cleared
 * only afterwards. GetMaXa and GetMaTinh read single codes through dataProcessor's oDataSet.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;

using MellazaImage.Components;

namespace LisImages
{
    public partial class frmImages : Form
    {
        /// <summary>
        /// The counter is appended to the key passed to ScanPage and rises only when ScanPage
        /// returns true, so the next click passes a different key. The handlers below follow the
        /// same pattern, each with its own counter.
        /// </summary>
        private void tbtncn_Click(object sender, EventArgs e)
        {
            if (ScanPage("0123456789tbtncn" + pageCounter14.ToString()))
                pageCounter14++;
        }

        private void tblptb_Click(object sender, EventArgs e)
        {
            if (ScanPage("0123456789tblptb" + pageCounter15.ToString()))
                pageCounter15++;
        }

        private void tttcq_Click(object sender, EventArgs e)
        {
            if (ScanPage("0123456789tttcq" + pageCounter18.ToString()))
                pageCounter18++;
        }

        private void tgnt_Click(object sender, EventArgs e)
        {
            if (ScanPage("0123456789gnt" + pageCounter19.ToString()))
                pageCounter19++;
        }

        private void tgtk_Click(object sender, EventArgs e)
        {
            if (ScanPage("0123456789gtk" + pageCounter20.ToString()))
                pageCounter20++;
        }

        private void tpdtt_Click(object sender, EventArgs e)
        {
            if (ScanPage("0123456789pdtt" + pageCounter21.ToString()))
                pageCounter21++;
        }

        private void tkqdd_Click(object sender, EventArgs e)
        {
            if (ScanPage("0123456789kqdd" + pageCounter23.ToString()))
                pageCounter23++;
        }

        /// <summary>
        /// The counter fields go with the key, not with the order of the buttons: this handler uses
        /// pageCounter22, while the one above it uses pageCounter23.
        /// </summary>
        private void tDonMoi_Click(object sender, EventArgs e)
        {
            if (ScanPage("0123456789DonMoi" + pageCounter22.ToString()))
                pageCounter22++;
        }

        private void tttr_Click(object sender, EventArgs e)
        {
            if (ScanPage("0123456789ttr" + pageCounter05.ToString()))
                pageCounter05++;
        }

        private void tqd_Click(object sender, EventArgs e)
        {
            if (ScanPage("0123456789qd" + pageCounter07.ToString()))
                pageCounter07++;
        }

        /// <summary>
        /// Saves the current record. Batch mode needs a folder number and either gcnBox text or
        /// auto numbering. Database mode needs gcnBox text, or both sheet and parcel, and the
        /// lookup must find exactly one parcel. Each failed check shows a message and leaves the
        /// files where they are. Each success clears the boxes and calls ReadyForNextRecord.
        /// </summary>
        private void btnLuu_Click(object sender, EventArgs e)
        { 
            if (batchModeRadio.Checked)
            {
                // The folder number box must be filled in both branches, though only the manual
                // branch uses its text in the folder name.
                if (txtFolderNumber.Text != "")
                {
                    if (gcnBox.Text.Trim() != "" || autoNumberCheck.Checked)
                    {
                        string strDirectory = "";

                        if (!autoNumberCheck.Checked)
                        {
                            // If the text isn't a number, TryParse leaves folderNumber at 0,
                            // and the next folder number shown is "0001".
                            int.TryParse(txtFolderNumber.Text.Trim(), out folderNumber);
                            
                            // The name uses the typed text, not the parsed number, so "0012" with
                            // "345" in gcnBox gives "0012-345".
                            strDirectory = txtFolderNumber.Text.Trim() + "-" + gcnBox.Text.Trim();
                        }
                        else
                        {
                            string strSoPhatHanh = "";
                            string strOther = "";
                            // The last segment of baseFolder is split by character. Digits and
                            // hyphens go to the issue number and everything else to strOther, each
                            // in order. "...\12-3ab4" with 45 in gcnBox gives "12-34" and "ab",
                            // hence "12-34-45_ab".
                            int iPoint = baseFolder.LastIndexOfAny(new char[] { '\\', '/' });
                            // When baseFolder has no separator, LastIndexOfAny returns -1 and the
                            // increment makes it 0, so the whole of baseFolder is split.
                            iPoint++;
                            string strTenFile = baseFolder.Substring(iPoint);
                            for (int i = 0; i < strTenFile.Length; i++)
                            {
                                char cValue = strTenFile[i];

                                if (cValue == '0' ||
                                    cValue == '-' ||
                                    cValue == '1' ||
                                    cValue == '2' ||
                                    cValue == '3' ||
                                    cValue == '4' ||
                                    cValue == '5' ||
                                    cValue == '6' ||
                                    cValue == '7' ||
                                    cValue == '8' ||
                                    cValue == '9')
                                {
                                    strSoPhatHanh += cValue.ToString();
                                }
                                else
                                {
                                    strOther += cValue.ToString();
                                }
                            }

                            if (gcnBox.Text.Trim() != "")
                            {
                                strDirectory = strSoPhatHanh.Trim() + "-" + gcnBox.Text.Trim() + "_" + strOther.Trim();
                            }
                            else
                            {
                                // With gcnBox empty the middle part is dropped, so "12-3ab4" gives
                                // "12-34_ab".
                                strDirectory = strSoPhatHanh.Trim() + "_" + strOther.Trim();
                            }                               
                        }

                        // With chkFolderMode checked the pages are in baseFolder\Temp and the
                        // record folder is made inside baseFolder. Otherwise baseFolder itself
                        // holds the pages, and the record folder is made under the folder
                        // GetParentFolder returns for it.
                        if (chkFolderMode.Checked)
                        {
                            if (!Directory.Exists(baseFolder + "\\" + strDirectory))
                            {
                                Directory.CreateDirectory(baseFolder + "\\" + strDirectory);
                            }

                            string[] sFiles = Directory.GetFiles(baseFolder + "\\" + "Temp");

                            foreach (string sFile in sFiles)
                            {
                                // Replace swaps the Temp part of each path for the record folder
                                // and keeps the file name, and the true flag overwrites a file of
                                // the same name there. Each file is deleted only after its own
                                // copy returns, so a copy that throws leaves that file in Temp.
                                File.Copy(sFile, sFile.Replace(baseFolder + "\\" + "Temp", baseFolder + "\\" + strDirectory), true);
                                File.Delete(sFile);
                            }

                            MessageBox.Show("Đã tạo thư mục lưu các file ảnh\n" + baseFolder + "\\" + strDirectory, GlobalDefining.messCaption);
                        }
                        else
                        {
                            string strInput = GetParentFolder(baseFolder);
                            if (!Directory.Exists(strInput + "\\" + strDirectory))
                            {
                                Directory.CreateDirectory(strInput + "\\" + strDirectory);
                            }

                            string[] sFiles = Directory.GetFiles(baseFolder);

                            foreach (string sFile in sFiles)
                            {
                                // Files are copied here without deleting them one by one, because
                                // the whole of baseFolder is removed below once every copy is
                                // done.
                                File.Copy(sFile, sFile.Replace(baseFolder, strInput + "\\" + strDirectory), true);
                            }

                            // The thumbnails are cleared and the preview image disposed before the
                            // folder is deleted, so the form holds nothing from the folder when
                            // Directory.Delete runs.
                            this.thumbnailList.Clear();
                            if (this.previewBox.Image != null) this.previewBox.Image.Dispose();
                            this.previewBox.Image = null;
                            try
                            {
                                // Any error from the delete is swallowed. The save is still
                                // reported as done, and baseFolder may remain on disk.
                                Directory.Delete(baseFolder, true);
                            }
                            catch
                            { }

                            MessageBox.Show("Đã tạo thư mục lưu các file ảnh\n" + strInput + "\\" + strDirectory, GlobalDefining.messCaption);
                        }                           

                        //Gán lại giá trị
                        gcnBox.Text = "";

                        // Only the manual branch parses txtFolderNumber. In the auto branch the
                        // counter continues from its previous value. For example, 7 is shown as
                        // "0007", and values beyond four digits are shown in full.
                        folderNumber++;
                        txtFolderNumber.Text = string.Format("{0:0000}", folderNumber);
                        ReadyForNextRecord();
                    }
                    else
                    {
                        // Reached when gcnBox is blank and auto numbering is off.
                        MessageBox.Show("Vui lòng nhập số phát hành, hoặc số vào sổ, hoặc số thứ tự hồ sơ vào ô GCN", GlobalDefining.messCaption);
                    }

                }
                else
                {
                    MessageBox.Show("Vui lòng nhập đầu số vào ô Đầu số thư mục", GlobalDefining.messCaption);
                }
            }
            else
            {
                string strDirectory = "";

                // With gcnBox empty, both the map sheet and the parcel number are required.
                if (gcnBox.Text.Trim() == "")
                {
                    if (sheetBox.Text.Trim() == "" || parcelBox.Text.Trim() == "")
                    {
                        MessageBox.Show("Vui lòng nhập số hiệu tờ bản đồ, số thứ tự thửa hoặc phát hành GCN !", GlobalDefining.messCaption);
                        return;
                    }
                }

                // When both boxes are filled they decide the folder and must match a parcel, and
                // gcnBox is not used to find it. With only one of them filled, the lookup falls
                // back to gcnBox.
                if (sheetBox.Text.Trim() != "" && parcelBox.Text.Trim() != "")
                {
                    // A false result stops the save before any folder is created or any file is
                    // touched.
                    if (!LoadParcelIssueNumber(sheetBox.Text.Trim(), parcelBox.Text.Trim()))
                    {
                        MessageBox.Show("Không tìm thấy số hiệu tờ bản đồ, số thứ tự thửa đất này !", GlobalDefining.messCaption);
                        return;
                    }
                    // Sheet "10" and parcel "25" give "10-25", and the commune code is added in
                    // front of it below.
                    strDirectory = sheetBox.Text.Trim() + "-" + parcelBox.Text.Trim();
                }
                else
                {
                    if (gcnBox.Text.Trim() != "")
                    {
                        string[] strValue = null;
                        if (oldGcnRadio.Checked)
                        {
                            // The typed number is converted from TCVN3 to Unicode before the
                            // search. oldGcnRadio selects the search by old issue number.
                            strValue = FindParcelsByOldIssueNumber(TextNormalizer.TCVN3_ANSI_To_Unicode(gcnBox.Text.Trim()));
                        }
                        else
                        {
                            strValue = FindParcelsByIssueNumberOnly(TextNormalizer.TCVN3_ANSI_To_Unicode(gcnBox.Text.Trim()));
                        }


                        // A null result and an empty array both count as not found and show the
                        // same message.
                        if (strValue != null)
                        {
                            if (strValue.Length < 1)
                            {
                                MessageBox.Show("Không tìm thấy số hiệu GCN hoặc số vào sổ GCN này !", GlobalDefining.messCaption);
                                return;
                            }

                            // More than one parcel for the number can't be told apart. The message
                            // lists each entry and asks for sheet and parcel instead, and nothing
                            // is saved.
                            if (strValue.Length > 1)
                            {
                                string strThuaNhieu = "";
                                for (int i = 0; i < strValue.Length; i++)
                                {
                                    strThuaNhieu += "\n Tờ - thửa: " + strValue[i];
                                }
                                strThuaNhieu = "Số phát hành GCN (hoặc số vào sổ) này có " + strValue.Length.ToString() + " thửa sau: " + strThuaNhieu;
                                strThuaNhieu += "\nVui lòng chọn số hiệu tờ bản đồ, số thứ tự thửa nhập vào ô Tờ, Thửa.";
                                MessageBox.Show(strThuaNhieu, GlobalDefining.messCaption);
                                return;
                            }else
                             strDirectory = strValue[0];
                        }
                        else
                        {
                            MessageBox.Show("Không tìm thấy số hiệu GCN hoặc số vào sổ GCN này !", GlobalDefining.messCaption);
                            return;
                        }
                    }
                }
                        
                // Every database-mode folder starts with the commune code, so "X" and "10-25" give
                // "X-10-25".
                strDirectory = GlobalDefining.strMaXa + "-" + strDirectory;

                // This is the same two-way layout as in batch mode, but here ConvertRecordToPdf
                // runs on the record folder once its files are in place.
                if (chkFolderMode.Checked)
                {
                    if (!Directory.Exists(baseFolder + "\\" + strDirectory))
                    {
                        Directory.CreateDirectory(baseFolder + "\\" + strDirectory);
                    }

                    string[] sFiles = Directory.GetFiles(baseFolder + "\\" + "Temp");

                    foreach (string sFile in sFiles)
                    {
                        File.Copy(sFile, sFile.Replace(baseFolder + "\\" + "Temp", baseFolder + "\\" + strDirectory), true);
                        File.Delete(sFile);
                    }

                    // Here inputPath is baseFolder\strDirectory, so the merged PDFs are also
                    // copied into a folder named by sheet and parcel under the parent of
                    // baseFolder.
                    ConvertRecordToPdf(baseFolder + "\\" + strDirectory);

                }
                else
                {
                    string strInput = GetParentFolder(baseFolder);
                    if (!Directory.Exists(strInput + "\\" + strDirectory))
                    {
                        Directory.CreateDirectory(strInput + "\\" + strDirectory);
                    }

                    string[] sFiles = Directory.GetFiles(baseFolder);

                    foreach (string sFile in sFiles)
                    {
                        File.Copy(sFile, sFile.Replace(baseFolder, strInput + "\\" + strDirectory), true);
                    }

                    // The conversion runs before baseFolder is deleted, but it only reads the
                    // copies in the new folder. Its output goes to a folder beside strInput, under
                    // strInput's parent.
                    ConvertRecordToPdf(strInput + "\\" + strDirectory);

                    this.thumbnailList.Clear();
                    if (this.previewBox.Image != null) this.previewBox.Image.Dispose();
                    this.previewBox.Image = null;
                    try
                    {
                        Directory.Delete(baseFolder, true);
                    }
                    catch
                    { }
                }

                // ConvertRecordToPdf reads gcnBox, sheetBox and parcelBox to build its
                // file names, so these boxes are cleared only after it has returned.
                gcnBox.Text = "";
                sheetBox.Text = "";
                parcelBox.Text = "";
                ReadyForNextRecord();
            }           
        }
        /// <summary>
        /// Hàm chuyen tập ảnh thành 1 file PDF
        /// </summary>
        private void ConvertRecordToPdf(string inputPath)
        {
            // Converts each image in inputPath to a PDF beside it and merges the PDFs into a
            // certificate file and an attached-documents file. It copies both files to a folder
            // named after the record, then deletes every PDF left in inputPath, the merged files
            // included.
            exportProgress.Visible = true;

            string FileName = "";
            //Convert ảnh thành PDF
            string[] list = Directory.GetFiles(inputPath);
            foreach (string file in list)
            {
                FileInfo oFI = new FileInfo(file);

                // The extension is tested with Contains against lower-case and upper-case
                // spellings, so ".jpe" also matches ".jpeg".
                if (oFI.Extension.Contains(".jpg") || oFI.Extension.Contains(".png") || oFI.Extension.Contains(".bmp") || oFI.Extension.Contains(".tif")
                    || oFI.Extension.Contains(".jpeg") || oFI.Extension.Contains(".gif") || oFI.Extension.Contains(".jpe") || oFI.Extension.Contains(".tiff")
                    || oFI.Extension.Contains(".JPG") || oFI.Extension.Contains(".PNG") || oFI.Extension.Contains(".BMP") || oFI.Extension.Contains(".TIF")
                    || oFI.Extension.Contains(".JPEG") || oFI.Extension.Contains(".GIF") || oFI.Extension.Contains(".JPE") || oFI.Extension.Contains(".TIFF"))
                {
                    // The PDF keeps the image's name, so "01gcn.jpg" becomes "01gcn.pdf" in the
                    // same folder.
                    string newFile = Path.GetDirectoryName(file) + @"\" + Path.GetFileNameWithoutExtension(file) + ".pdf";
                    SaveImageAsPdf(file, newFile);
                }

                // The bar rises by one for each file and wraps to 0 after 100, so it shows
                // activity rather than how much of the work is done.
                if (exportProgress.Value < 100)
                {
                    exportProgress.Value++;
                }
                else
                {
                    exportProgress.Value = 0;
                }
            }

            //Ghép ảnh
            list = Directory.GetFiles(inputPath, "*.pdf");
            // The ordinal sort decides the page order of both merged files, and it puts "10"
            // before "2", so page names need prefixes of equal width, such as "01" and "02".
            Array.Sort(list, StringComparer.OrdinalIgnoreCase);
            List<byte[]> source = new List<byte[]>();
            int GCNCount = 0;
            int GTCount = 0;
            // The first pass counts each group to size the arrays, and the second fills them in
            // sorted order. Both passes must use the same test, or an index runs past the end of
            // its array.
            foreach (string file in list)
            {
                string subFileName = Path.GetFileNameWithoutExtension(file);
                // A PDF counts as a certificate page when characters 2 to 4 of its name read "gcn"
                // in any case, for example "01GCN_a". Every other PDF goes to the
                // attached-documents file, as does any name shorter than five characters.
                if (subFileName.Length >= 5 && subFileName.Substring(2, 3).ToLower() == "gcn")
                {
                    GCNCount ++;
                }
                else
                {
                    GTCount ++;
                }

                source.Add(File.ReadAllBytes(file));

                if (exportProgress.Value < 100)
                {
                    exportProgress.Value++;
                }
                else
                {
                    exportProgress.Value = 0;
                }
            }
            string[] GCNSource = new string[GCNCount];
            string[] GTSource = new string[GTCount];
            int iGCN = 0;
            int iGT = 0;
            foreach (string file in list)
            {
                string subFileName = Path.GetFileNameWithoutExtension(file);
                if (subFileName.Length >= 5 && subFileName.Substring(2, 3).ToLower() == "gcn")
                {
                    GCNSource[iGCN] = file;
                    iGCN++;
                }
                else
                {
                    GTSource[iGT] = file;
                    iGT++;
                }
            }

            //sử dụng thư viện để ghép ảnh
            int iPoint = inputPath.LastIndexOfAny(new char[] { '\\', '/' });
            // Worked example: "D:\A\B\C" gives ovalueName "C", inputPath1 "D:\A\B" and inputPath2
            // "D:\A". The path needs at least two \ or / separators, otherwise Substring gets a length
            // of -1 and throws.
            iPoint ++;
            string ovalueName = inputPath.Substring(iPoint);
            string inputPath1 = inputPath.Substring(0, iPoint - 1);
            iPoint = inputPath1.LastIndexOfAny(new char[] { '\\', '/' });
            iPoint ++;
            string inputPath2 = inputPath1.Substring(0, iPoint - 1);

            string strOutputSoPhatHanh = ovalueName;

            // In database mode FileName is at least "-" even with both boxes empty, so the fallback
            // below takes effect only in batch mode.
            if (databaseModeRadio.Checked)
            {
                FileName = sheetBox.Text.Trim() + "-" + parcelBox.Text.Trim();
            }
            if (FileName == "")
            {
                FileName = strOutputSoPhatHanh;
            }

            string oGCNName = "";
            string oGTName = "";

            string oTempName = "";
            // Names longer than five characters lose their first five, so "ABCDE123" gives
            // "GCN-123" and "GT-123". Names of five characters or fewer are used whole.
            if (strOutputSoPhatHanh.Length > 5)
            {
                oTempName = strOutputSoPhatHanh.Substring(5);
            }

            if (oTempName != "")
            {
                oGCNName = "GCN-" + oTempName;
                oGTName = "GT-" + oTempName;
            }
            else
            {
                oGCNName = "GCN-" + strOutputSoPhatHanh;
                oGTName = "GT-" + strOutputSoPhatHanh;
            }

            // A prefix "P" turns "GCN-123" into "P-GCN-123".
            if (prefixBox.Text.Trim() != "")
            {
                oGCNName = prefixBox.Text.Trim() + "-" + oGCNName;
                oGTName = prefixBox.Text.Trim() + "-" + oGTName;
            }
            // Database mode replaces the names built above, including any prefix, with the number
            // from gcnBox and the commune code.
            if (databaseModeRadio.Checked)
            {
                oGCNName = "GCN-" + gcnBox.Text.Trim();
                oGTName = "GT-" + gcnBox.Text.Trim();
                oGCNName = GlobalDefining.strMaXa + "-" + oGCNName;
                oGTName = GlobalDefining.strMaXa + "-" + oGTName;
            }
            // MakeFileName runs after the prefix and code are added and before ".pdf" is appended,
            // so the extension never goes through it.
            oGCNName = TextNormalizer.MakeFileName(oGCNName);
            oGTName = TextNormalizer.MakeFileName(oGTName);

            oGCNName += ".pdf";
            oGTName += ".pdf";

            // For "D:\A\B\C" with FileName "10-25", sInput is "D:\A\10-25". The merged files are
            // first written inside inputPath and then copied there.
            string sInput = inputPath2 + "\\" + FileName;
            if (!Directory.Exists(sInput))
            {
                Directory.CreateDirectory(sInput);
            }

            if (GCNCount > 0)
            {
                // Pages follow the files' names, as the list was sorted above. Each merge is
                // skipped when its group is empty, so no empty PDF is written.
                MergePDF oMergePDF = new MergePDF(GCNSource);

                // The merge writes into inputPath first, and the copy with overwrite then replaces
                // any earlier file of the same name in sInput.
                oMergePDF.DestinationFile = inputPath + "\\" + oGCNName;
                oMergePDF.Execute();

                File.Copy(inputPath + "\\" + oGCNName, sInput + "\\" + oGCNName, true);
            }

            if (GTCount > 0)
            {
                MergePDF oMergePDF = new MergePDF(GTSource);

                oMergePDF.DestinationFile = inputPath + "\\" + oGTName;
                oMergePDF.Execute();

                File.Copy(inputPath + "\\" + oGTName, sInput + "\\" + oGTName, true);
            }

            // This removes the per-image PDFs and both merged files from inputPath, along with any
            // PDF that was there before the call, which was merged above too. The images and the
            // copies in sInput remain.
            list = Directory.GetFiles(inputPath, "*.pdf");
            foreach (string file in list)
            {
                File.Delete(file);
            }

            // The bar is reset and hidden only when the method returns normally.
            exportProgress.Value = 0;
            exportProgress.Visible = false;
            if (databaseModeRadio.Checked)
            {
                MessageBox.Show("Đã chuyển xong các file ảnh sang PDF vào thư mục " + sInput, GlobalDefining.messCaption);
            }
            else
            {
                MessageBox.Show("Đã chuyển xong các file ảnh ở thư mục này sang PDF.", GlobalDefining.messCaption);
            }
        }

        /// <summary>
        /// Hàm chuyen tập ảnh thành 1 file PDF
        /// </summary>
        private void ConvertRecordToPdf(string inputPath, string sTo, string sThua, string oNewName)
        {
            // Does the same work as the single-argument overload, but the caller supplies sheet,
            // parcel and output name instead of the form's boxes. It reports progress on
            // conversionProgress, shows no message and ignores prefixBox.
            string FileName = "";
            string FileGenerate = "";
            //Convert ảnh thành PDF
            string[] list = Directory.GetFiles(inputPath);
            foreach (string file in list)
            {
                FileInfo oFI = new FileInfo(file);

                if (oFI.Extension.Contains(".jpg") || oFI.Extension.Contains(".png") || oFI.Extension.Contains(".bmp") || oFI.Extension.Contains(".tif")
                    || oFI.Extension.Contains(".jpeg") || oFI.Extension.Contains(".gif") || oFI.Extension.Contains(".jpe") || oFI.Extension.Contains(".tiff")
                    || oFI.Extension.Contains(".JPG") || oFI.Extension.Contains(".PNG") || oFI.Extension.Contains(".BMP") || oFI.Extension.Contains(".TIF")
                    || oFI.Extension.Contains(".JPEG") || oFI.Extension.Contains(".GIF") || oFI.Extension.Contains(".JPE") || oFI.Extension.Contains(".TIFF"))
                {
                    string newFile = Path.GetDirectoryName(file) + @"\" + Path.GetFileNameWithoutExtension(file) + ".pdf";
                    SaveImageAsPdf(file, newFile);
                }

                if (conversionProgress.Value < 100)
                {
                    conversionProgress.Value++;
                }
                else
                {
                    conversionProgress.Value = 0;
                }
            }

            //Tạo ra tên thư mục
            FileName = sTo + "-" + sThua;
            FileGenerate = oNewName;
            
            //Ghép ảnh
            list = Directory.GetFiles(inputPath, "*.pdf");
            Array.Sort(list, StringComparer.OrdinalIgnoreCase);
            List<byte[]> source = new List<byte[]>();
            int GCNCount = 0;
            int GTCount = 0;
            foreach (string file in list)
            {
                string subFileName = Path.GetFileNameWithoutExtension(file);
                // This overload counts a PDF as a certificate page when its name starts with "gcn"
                // in any case, starts with "s" or "S", or contains "gcn" or "GCN". The rest are
                // attached documents.
                bool regx = (subFileName.ToLower().StartsWith("gcn") || subFileName.ToLower().StartsWith("s") || subFileName.Contains("gcn") || subFileName.Contains("GCN"));
                // Under this test "scan01" is a certificate page, while the single-argument
                // overload puts it with the attached documents, because its characters 2 to 4 read
                // "an0".
                if (regx)
                {
                    GCNCount++;
                }
                else
                {
                    GTCount++;
                }
                source.Add(File.ReadAllBytes(file));

                if (conversionProgress.Value < 100)
                {
                    conversionProgress.Value ++;
                }
                else
                {
                    conversionProgress.Value = 0;
                }
            }
            string[] GCNSource = new string[GCNCount];
            string[] GTSource = new string[GTCount];
            int iGCN = 0;
            int iGT = 0;
            foreach (string file in list)
            {
                string subFileName = Path.GetFileNameWithoutExtension(file);
                bool regx = (subFileName.ToLower().StartsWith("gcn") || subFileName.ToLower().StartsWith("s") || subFileName.Contains("gcn") || subFileName.Contains("GCN"));
                if (regx)
                {
                    GCNSource[iGCN] = file;
                    iGCN++;
                }
                else
                {
                    GTSource[iGT] = file;
                    iGT++;
                }
            }

            //sử dụng thư viện để ghép ảnh
            int iPoint = inputPath.LastIndexOfAny(new char[] { '\\', '/' });
            // Same split as in the other overload, so the same two-separator rule applies.
            iPoint ++;
            string ovalueName = inputPath.Substring(iPoint);
            string inputPath1 = inputPath.Substring(0, iPoint - 1);
            iPoint = inputPath1.LastIndexOfAny(new char[] { '\\', '/' });
            iPoint ++;
            string inputPath2 = inputPath1.Substring(0, iPoint - 1);

            string oGCNName = "";
            string oGTName = "";

            // FileName always holds at least "-", so this test always passes and ovalueName
            // becomes sTo-sThua.
            if (FileName != "")
            {
                ovalueName = FileName;
            }

            // oNewName is used unless it is empty or "0", so "123" gives "GCN-123". Otherwise
            // sheet "10" and parcel "25" give "GCN-10-25", and the commune code is added in front
            // in both cases.
            if (FileGenerate != "" && FileGenerate != "0")
            {
                oGCNName = "GCN-" + FileGenerate;
                oGTName = "GT-" + FileGenerate;
            }
            else
            {
                oGCNName = "GCN-" + ovalueName;
                oGTName = "GT-" + ovalueName;
            }      

            oGCNName = GlobalDefining.strMaXa + "-" + oGCNName;
            oGTName = GlobalDefining.strMaXa + "-" + oGTName;

            oGCNName = TextNormalizer.MakeFileName(oGCNName);
            oGTName = TextNormalizer.MakeFileName(oGTName);

            oGCNName += ".pdf";
            oGTName += ".pdf";

            // The output folder is always named sTo-sThua and sits under the parent of inputPath's
            // parent.
            string sInput = inputPath2 + "\\" + FileName;
            if (!Directory.Exists(sInput))
            {
                Directory.CreateDirectory(sInput);
            }

            if (GCNCount > 0)
            {
                MergePDF oMergePDF = new MergePDF(GCNSource);

                oMergePDF.DestinationFile = inputPath + "\\" + oGCNName;
                oMergePDF.Execute();

                File.Copy(inputPath + "\\" + oGCNName, sInput + "\\" + oGCNName, true);
            }

            if (GTCount > 0)
            {
                MergePDF oMergePDF = new MergePDF(GTSource);

                oMergePDF.DestinationFile = inputPath + "\\" + oGTName;
                oMergePDF.Execute();

                File.Copy(inputPath + "\\" + oGTName, sInput + "\\" + oGTName, true);
            }

            // As in the other overload, every PDF in inputPath is deleted, so only the images and
            // the copies in sInput remain.
            list = Directory.GetFiles(inputPath, "*.pdf");
            foreach (string file in list)
            {
                File.Delete(file);
            }
        }

        /// <summary>
        /// Returns Ma_Xa from the first row ThuaDat yields, or an empty string when there is no
        /// table or no row. The query has no filter or order, so with several communes the value is
        /// whichever row comes first. oDataSet is read right after ConnectDB, so the two steps must
        /// stay together.
        /// </summary>
        private string GetMaXa()
        {
            string sMaxa = "";
            string strSQL = "Select Ma_Xa From ThuaDat ";
            dataProcessor.ConnectDB(strSQL);
            if (dataProcessor.oDataSet.Tables.Count > 0)
            {
                DataTable dt = dataProcessor.oDataSet.Tables[0];
                if (dt.Rows.Count > 0)
                {
                    sMaxa = dt.Rows[0]["Ma_Xa"].ToString();
                }
            }
            return sMaxa;
        }

        /// <summary>
        /// Joins province, district and commune. With an empty sMaXa no commune filter is added,
        /// and the first row of the whole join is returned. Single quotes in the code are doubled
        /// so that a value like "A'B" stays inside the literal. The query text is kept in lastQuery
        /// after the call.
        /// </summary>
        private string GetMaTinh(string sMaXa)
        {
            string sMaTinh = "";
            lastQuery = "Select a.Ma_Tinh From Tinh a, Huyen b , Xa c Where a.Ma_Tinh = b.Ma_Tinh and b.Ma_Huyen = c.Ma_Huyen ";
            if (sMaXa != "")
            {
                lastQuery = lastQuery + " and Ma_Xa  = '" + sMaXa.Replace("'", "''") + "'";
            }
            dataProcessor.ConnectDB(lastQuery);
            if (dataProcessor.oDataSet.Tables.Count > 0)
            {
                DataTable dt = dataProcessor.oDataSet.Tables[0];
                if (dt.Rows.Count > 0)
                {
                    sMaTinh = dt.Rows[0]["Ma_Tinh"].ToString();
                }
            }
            return sMaTinh;
        }

    }
}
