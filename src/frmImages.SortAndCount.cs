/*
 * Turns each subfolder of scanned images into a PDF whose name is an encoded certificate number,
 * and counts images or PDF records in a storage folder. ConvertSubfolderImages reads the naming
 * mode from the radios and merge checkboxes. It resolves sheet, parcel and certificate number
 * through lookup methods and hands each subfolder to ConvertRecordToPdf. The radio and checkbox
 * handlers show or hide the merge options and keep the two merge boxes from both being checked,
 * while the GCN option handlers store bGCN under the current user's registry key.
 * AnalyzeFolderContents either counts image files or sorts each record folder by how many PDFs
 * have "gcn" in their names, then calls ExportPageCountReport.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using iTextSharp.text;
using iTextSharp.text.pdf;
using MellazaImage.Components;
using System.Data.SqlClient;

using Microsoft.Win32;
namespace LisImages
{
    public partial class frmImages : Form
    {
        /// <summary>
        /// Works only on the immediate subfolders of the folder in sortFolderBox, and makes one
        /// ConvertRecordToPdf call per subfolder. The progress bar is shown for the whole run and
        /// reset to zero at the end.
        /// </summary>
        private void ConvertSubfolderImages(object sender, EventArgs e)
        {
            conversionProgress.Visible = true;
            string strMainDir = sortFolderBox.Text.Trim();
            if (strMainDir == "")
            {
                conversionProgress.Visible = false;
                MessageBox.Show("Vui lòng chọn thư mục chứa ảnh!", MellazaImage.Components.GlobalDefining.messCaption);
                return;
            }
            // Directory.GetDirectories throws if the path does not exist. It returns only direct
            // children, so deeper folders are never visited as records.
            string[] strDirs = Directory.GetDirectories(strMainDir);

            // Splits at the last separator, for example "D:\Scan\Xa" gives pos 8 after the
            // increment, strShortName "Xa" and strTemp "D:\Scan". The path must contain a
            // separator, because with none pos becomes 0 and Substring(0, -1) throws
            // ArgumentOutOfRangeException.
            int pos = strMainDir.LastIndexOfAny(new char[] { '\\', '/' });
            pos++;
            string strShortName = strMainDir.Substring(pos);
            string strTemp = strMainDir.Substring(0, pos - 1);

            pos = 1;
            // Holds the [sheet, parcel] pair that a lookup returns. Each lookup replaces the array
            // rather than filling this one.
            string[] arrGhepGCN = new string[2];
            foreach (string strDir in strDirs)
            {
                // Same last-separator split as above, giving the subfolder's own name.
                pos = strDir.LastIndexOfAny(new char[] { '\\', '/' });
                pos++;
                string strDirName = strDir.Substring(pos);
                string strSoTo = "";
                string strSoThua = "";
                string strFilePdf = "";
                // Unless sheetParcelFolderRadio or oldSheetParcelFolderRadio is checked, the folder
                // name itself is the encoded certificate number, and sheet and parcel come from the
                // parcel lookup. In the other two modes the name is sheet-parcel and the
                // certificate number is looked up instead.
                if (sheetParcelFolderRadio.Checked==false && oldSheetParcelFolderRadio.Checked==false)
                {
                    // The undecoded folder name is kept as the PDF name, and only its decoded form
                    // goes to the lookup.
                    strFilePdf = strDirName;
                    if (oldGcnFolderRadio.Checked)
                    {
                        // Index 0 of the returned pair is the sheet and index 1 the parcel, in
                        // both branches.
                        arrGhepGCN = FindParcelByOldIssueNormalized(textCodec.DecodeText(strFilePdf));
                        strSoTo = arrGhepGCN[0];
                        strSoThua = arrGhepGCN[1];
                    }
                    else
                    {
                        arrGhepGCN = FindParcelByNormalizedIssue(textCodec.DecodeText(strFilePdf));
                        strSoTo = arrGhepGCN[0];
                        strSoThua = arrGhepGCN[1];
                    }
                }
                else
                {
                   // Directory Check
                    string[] strArrDirCheck = Directory.GetDirectories(strDir);
                    int posSplit = 0;
                    // For "12-345", posSplit is 2, the sheet is "12", posSplit then becomes 3 and
                    // the parcel is "345". With no dash, IndexOf gives -1, the sheet stays "" and
                    // posSplit becomes 0, so the whole name is the parcel. A leading dash, as in
                    // "-5", also leaves the sheet "" and the parcel "5".
                    posSplit = strDirName.IndexOf('-');
                    if (posSplit>0)
                        strSoTo = strDirName.Substring(0, posSplit);
                    posSplit++;
                    strSoThua = strDirName.Substring(posSplit);
                    // The merge option switches from the current issue number to the old one.
                    // oldSheetParcelFolderRadio switches the lookup key from the current parcel to
                    // the old parcel.
                    if(mergeOldGcnCheck .Checked)
                    {
                        if(oldSheetParcelFolderRadio.Checked==false)
                        {
                            strFilePdf = GetOldIssueNumberByParcel(strSoTo, strSoThua);
                        }
                        else
                        {
                            strFilePdf = GetOldIssueNumberByOldParcel(strSoTo, strSoThua);
                        }    
                    }
                    else
                    {
                        if (oldSheetParcelFolderRadio.Checked == false)
                        {
                            strFilePdf = GetIssueNumberByParcel(strSoTo, strSoThua);
                        }
                        else
                        {
                            strFilePdf = GetIssueNumberByOldParcel(strSoTo, strSoThua);
                        }    
                    }    
                    // The looked-up number is encoded so that the PDF name has the same form as
                    // folder names in the GCN modes, which are decoded before their lookup.
                    strFilePdf = textCodec.EncodeText(strFilePdf);
                    if (oldSheetParcelFolderRadio.Checked)
                    {
                        // Maps the old sheet and parcel to current ones. If either part comes back
                        // empty, the old numbers are kept and "-Cu" is appended to the parcel, so
                        // "12" and "345" become parcel "345-Cu".
                        arrGhepGCN = FindParcelByOldParcel(strSoTo, strSoThua);
                        string strSoTo1 = arrGhepGCN[0];
                        string strSoThua1 = arrGhepGCN[1];
                        if (strSoTo1 != "" && strSoThua1 != "")
                        {
                            strSoTo = strSoTo1;
                            strSoThua = strSoThua1;
                        }
                        else
                        {
                            strSoThua = strSoThua + "-Cu";
                        }    
                    }

                }
                // Receives the subfolder path, the resolved sheet and parcel, and the encoded PDF
                // name from whichever branch ran above.
                ConvertRecordToPdf(strDir, strSoTo, strSoThua, strFilePdf);
            }
            // Runs only after every subfolder has been converted, because an exception from a
            // lookup or conversion leaves the loop early.
            conversionProgress.Value = 0;
            conversionProgress.Visible = false;
            MessageBox.Show("Đã ghép và chuyển xong file ảnh ở tất cả các thư mục con sang PDF.", MellazaImage.Components.GlobalDefining.messCaption);
        }

        /// <summary>
        /// Only the two sheet-parcel naming modes show the merge options. The two GCN number
        /// modes hide them again.
        /// </summary>
        private void ShowMergeOptionsOnOldSheetParcel(object sender, EventArgs e)
        {
            if (oldSheetParcelFolderRadio.Checked)
            {
                mergeOldGcnCheck.Visible = true;
                mergeCurrentGcnCheck.Visible = true;
                mergeOptionsLabel.Visible = true;
            }
        }

        private void ShowMergeOptionsOnSheetParcel(object sender, EventArgs e)
        {
            // The Checked test makes this handler do nothing when the radio turns off. Hiding the
            // options is left to the two GCN radio handlers.
            if (sheetParcelFolderRadio.Checked)
            {
                mergeOldGcnCheck.Visible = true;
                mergeCurrentGcnCheck.Visible = true;
                mergeOptionsLabel.Visible = true;
            }    
        }

        /// <summary>
        /// This handler and ClearMergeOldOnMergeCurrent keep the two boxes mutually exclusive. Each
        /// acts only when its own box becomes checked, so the unchecking it causes does not bounce
        /// back.
        /// </summary>
        private void ClearMergeCurrentOnMergeOld(object sender, EventArgs e)
        {
            if (mergeOldGcnCheck.Checked)
            {
                mergeCurrentGcnCheck.Checked = false;
            }
        }

        private void ClearMergeOldOnMergeCurrent(object sender, EventArgs e)
        {
            if (mergeCurrentGcnCheck.Checked)
            {
                mergeOldGcnCheck.Checked = false;
            }
        }

        private void HideMergeOptionsOnOldGcn(object sender, EventArgs e)
        {
            // Acts only when this radio becomes checked. The merge checkboxes keep their Checked
            // state while hidden, and ConvertSubfolderImages ignores them in the GCN modes.
            if (oldGcnFolderRadio.Checked)
            {
                mergeOldGcnCheck.Visible = false;
                mergeCurrentGcnCheck.Visible = false;
                mergeOptionsLabel.Visible = false;
            }    
        }

        private void HideMergeOptionsOnCurrentGcn(object sender, EventArgs e)
        {
            if (currentGcnFolderRadio.Checked)
            {
                mergeOldGcnCheck.Visible = false;
                mergeCurrentGcnCheck.Visible = false;
                mergeOptionsLabel.Visible = false;
            }
        }

        /// <summary>
        /// Stores 1 in bGCN, while SaveOldGcnOption stores 0 under the same key. CreateSubKey opens
        /// the key or creates it. Any exception is swallowed, so a registry failure leaves the
        /// option unsaved without a message.
        /// </summary>
        private void SaveCurrentGcnOption(object sender, EventArgs e)
        {
            try
            {
                using (RegistryKey key = Registry.CurrentUser.CreateSubKey("SOFTWARE\\LisImages\\SQL"))
                {
                    key.SetValue("bGCN", 1);
                }
            }
            catch
            {

            }
        }

        private void SaveOldGcnOption(object sender, EventArgs e)
        {
            try
            {
                using (RegistryKey key = Registry.CurrentUser.CreateSubKey("SOFTWARE\\LisImages\\SQL"))
                {
                    key.SetValue("bGCN", 0);
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Both link handlers pass LinkData as a string. A link with no LinkData throws
        /// NullReferenceException at ToString.
        /// </summary>
        private void OpenLinkedPage(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OpenWithDesktop(e.Link.LinkData.ToString());
        }

        private void OpenLinkedPageQuick(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OpenWithDesktop(e.Link.LinkData.ToString());
        }

        /// <summary>
        /// Hands a page or a file to the desktop's opener. Mono's shell execute on Linux never
        /// reaches xdg-open, so there xdg-open is started by name.
        /// </summary>
        private static System.Diagnostics.Process OpenWithDesktop(string target)
        {
            // The target is wrapped in quotes so that a path or page with spaces reaches xdg-open
            // as a single argument.
            if (Environment.OSVersion.Platform == PlatformID.Unix)
                return System.Diagnostics.Process.Start("xdg-open", "\"" + target + "\"");
            return System.Diagnostics.Process.Start(target);
        }

        private void BrowseTargetFolder(object sender, EventArgs e)
        {
            // Showing no new-folder button means only an existing folder can be picked.
            folderBrowser.RootFolder = Environment.SpecialFolder.MyComputer;
            folderBrowser.ShowNewFolderButton = false;

            DialogResult result = folderBrowser.ShowDialog();
            if (result == DialogResult.OK)
            {
                // Clears the labels and hides the hint so that counts from the previous folder are
                // not shown next to the new path.
                countFolderBox.Text = folderBrowser.SelectedPath;
                ResultLabelOne.Text = "";
                HintLabel.Visible = false;
                ResultLabelTwo.Text = "";
                ResultLabelThree.Text = "";
                ResultLabelFour.Text = "";
                ResultLabelFive.Text = "";
            }
        }
        /// <summary>
        /// Returns [small pages, large pages], judged by the longer side of each page in PDF
        /// points. A4 portrait at 595x842 counts as small, while A3 at 842x1191 exceeds 850 and
        /// counts as large. Because only the maximum of width and height is used, rotation does not
        /// change the result.
        /// </summary>
        public int[] getNumberPage(string strFile)
        {
            int[] iPage = new int[2];
            iPage[0] = 0;
            iPage[1] = 0;
            PdfReader reader = new PdfReader(strFile);
            // iTextSharp page numbers start at 1, so the loop runs from 1 to NumberOfPages
            // inclusive.
            for (int intPageNum = 1; intPageNum <= reader.NumberOfPages; intPageNum++)
            {
                iTextSharp.text.Rectangle sSize = reader.GetPageSizeWithRotation(intPageNum);
                float width = sSize.Width;
                float height = sSize.Height;
                float iLarger = Math.Max(width, height);
                if (iLarger > 850f)
                {
                    iPage[1] = iPage[1] + 1;
                }
                else
                {
                    iPage[0] = iPage[0] + 1;
                }
            }
            reader.Close();
            return iPage;
        }
        /// <summary>
        /// With radioCountFolders checked, it counts image files, either across subfolders or in
        /// the chosen folder alone. Otherwise it treats each subfolder as a record and classifies
        /// its PDFs.
        /// </summary>
        private void AnalyzeFolderContents(object sender, EventArgs e)
        {
            string strMainDir = countFolderBox.Text.Trim();
            if (strMainDir == "")
            {
               MessageBox.Show("Vui lòng chọn thư mục lưu trữ hồ sơ đất đai!", MellazaImage.Components.GlobalDefining.messCaption);
                return;
            }    
            string[] strDirs = Directory.GetDirectories(strMainDir);
            int total = 0;
            int nFile = 0;
            // total is the number of immediate subfolders. It is computed in every mode but shown
            // only in the subfolder and PDF reports.
            total = strDirs.Length;
            if (radioCountFolders.Checked)
            {
                    // When this box is unchecked, only files directly inside each subfolder are
                    // counted. Files in the chosen folder itself and in deeper folders are left
                    // out.
                    if (ThisFolderOnlyCheckBox.Checked==false)
                    {
                        foreach (string strDir in strDirs)
                        {
                            string[] strFiles = Directory.GetFiles(strDir);
                            foreach (string strFl in strFiles)
                            {
                                System.IO.FileInfo fi = new System.IO.FileInfo(strFl);
                                // The match uses Contains on the extension, which includes the
                                // dot, so ".jpeg" also matches ".jpe". A mixed-case extension such
                                // as ".Jpg" matches none of the listed forms and is not counted.
                                bool bIsImage = fi.Extension.Contains(".jpg") || fi.Extension.Contains(".png")
                                        || fi.Extension.Contains(".bmp") || fi.Extension.Contains(".tif")
                                        || fi.Extension.Contains(".jpeg") || fi.Extension.Contains(".gif")
                                        || fi.Extension.Contains(".jpe") || fi.Extension.Contains(".tiff")

                                        || fi.Extension.Contains(".JPG") || fi.Extension.Contains(".PNG")
                                        || fi.Extension.Contains(".BMP") || fi.Extension.Contains(".TIF")
                                        || fi.Extension.Contains(".JPEG") || fi.Extension.Contains(".GIF")
                                        || fi.Extension.Contains(".JPE") || fi.Extension.Contains(".TIFF");

                                if (bIsImage)
                                {
                                    nFile++;
                                }
                            }
                            // The bar steps once per subfolder and wraps to 0 after 100. It shows
                            // activity, not the fraction done.
                            if (folderProgressBar.Value < 100)
                                folderProgressBar.Value++;
                            else
                                folderProgressBar.Value = 0;
                        }
                        ResultLabelOne.Text = "Có " + total.ToString() + " thư mục và " + nFile.ToString() + " file ảnh trong thư mục " + strMainDir;
                    }
                    else
                    {
                        // Only files directly in the chosen folder are counted here, and
                        // subfolders are not entered.
                        string[] strFiles = Directory.GetFiles(strMainDir);
                        foreach (string strFl in strFiles)
                        {
                            System.IO.FileInfo fi = new System.IO.FileInfo(strFl);
                            bool bIsImage = fi.Extension.Contains(".jpg") || fi.Extension.Contains(".png")
                                    || fi.Extension.Contains(".bmp") || fi.Extension.Contains(".tif")
                                    || fi.Extension.Contains(".jpeg") || fi.Extension.Contains(".gif")
                                    || fi.Extension.Contains(".jpe") || fi.Extension.Contains(".tiff")

                                    || fi.Extension.Contains(".JPG") || fi.Extension.Contains(".PNG")
                                    || fi.Extension.Contains(".BMP") || fi.Extension.Contains(".TIF")
                                    || fi.Extension.Contains(".JPEG") || fi.Extension.Contains(".GIF")
                                    || fi.Extension.Contains(".JPE") || fi.Extension.Contains(".TIFF");
                            if (bIsImage)
                            {
                                nFile++;
                            }
                            // This branch steps exportProgress once per file, not
                            // folderProgressBar, with the same wrap at 100.
                            if (exportProgress.Value < 100)
                                exportProgress.Value++;
                            else
                                exportProgress.Value = 0;
                        }
                        ResultLabelOne.Text = "Có " + nFile.ToString() + " file ảnh trong thư mục " + strMainDir;
                    }    
            }
            else
            {
                int iTotalGCN = 0;
                int iTotalGT = 0;
                int iChuaCo = 0;
                int iDaVC1 = 0;
                int iDaVC2 = 0;
                int iDaVC2plus = 0;
                foreach (string strDir in strDirs)
                {
                    string[] strFiles = Directory.GetFiles(strDir);
                    int iGcnInFolder = 0;
                    foreach (string strFl in strFiles)
                    {
                        System.IO.FileInfo fi = new System.IO.FileInfo(strFl);
                        // The PDF match follows the same Contains rule, so only ".pdf" and ".PDF"
                        // in those exact cases are counted.
                        if (fi.Extension.Contains(".PDF") || fi.Extension.Contains(".pdf"))
                        {
                            nFile++;
                            string strFileName = System.IO.Path.GetFileNameWithoutExtension(strFl);
                            // The tests ignore case, and "gcn" is checked first. A name containing
                            // both "gcn" and "gt" counts as GCN only, and a PDF matching neither
                            // raises nFile alone.
                            if (strFileName.ToLower().Contains("gcn"))
                            {
                                iTotalGCN++;
                                iGcnInFolder++;
                            }
                            else
                            {
                                if (strFileName.ToLower().Contains("gt"))
                                {
                                    iTotalGT++;
                                }
                            }
                        }
                        // Steps once per file of every type, not only per PDF.
                        if (folderProgressBar.Value < 100)
                            folderProgressBar.Value++;
                        else
                            folderProgressBar.Value = 0;
                    }
                    // Each subfolder falls into exactly one bucket: none, one, two, or more than
                    // two GCN files. The four counts therefore add up to total, for example 10
                    // records might split as 3, 5, 1 and 1.
                    if (iGcnInFolder == 1)
                        iDaVC1++;
                    else
                    {
                        if (iGcnInFolder == 2)
                        {
                            iDaVC2++;
                        }
                        else
                        {
                            if (iGcnInFolder > 2)
                            {
                                iDaVC2plus++;
                            }
                            else
                            {
                                iChuaCo++;
                            }
                        }
                    }
                }
                ResultLabelOne.Text = "Có " + total.ToString() + " hồ sơ và " + nFile.ToString()
                                        + " file PDF (" + iTotalGCN + ": file GCN và " + iTotalGT + ": file GT).";
                HintLabel.Visible = true;
                ResultLabelTwo.Text = "Có " + iChuaCo.ToString() + " hồ sơ không có file GCN.";
                ResultLabelThree.Text = "Có " + iDaVC1.ToString() + " hồ sơ mà mỗi hồ sơ có 1 file GCN.";
                ResultLabelFour.Text = "Có " + iDaVC2.ToString() + " hồ sơ mà mỗi hồ sơ có 2 file GCN.";
                ResultLabelFive.Text = "Có " + iDaVC2plus.ToString() + " hồ sơ mà mỗi hồ sơ có từ 3 file GCN trở lên.";
                // Runs only in the PDF mode, after the labels have been filled.
                ExportPageCountReport();
            }
        }
    }
}
