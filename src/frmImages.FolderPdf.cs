/*
 * Converts folders of scanned images into merged PDF files and copies them to a destination
 * folder. Each routine first writes a PDF beside every image, then sorts the folder's PDFs by
 * name. It splits them into a certificate group and an other group, merges each non-empty group
 * into one file in the source folder, and copies that file to the destination. It then deletes
 * every PDF left in the source folder. ConvertImagesToPdf handles the single folder in
 * outputPathBox, while ConvertSubfolders hands each subfolder to ConvertFolderToPdf. All of them
 * share exportProgress, prefixBox and indexTable.
 */
namespace LisImages
{
    using MellazaImage.Components;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.IO;
    using System.Management;
    using System.Windows.Forms;

    public partial class frmImages : Form
    {
        /// <summary>
        /// Processes the one folder typed in outputPathBox. The folder's own name, its parent and
        /// its grandparent decide the output file names and where the merged files are copied.
        /// </summary>
        private void ConvertImagesToPdf(object sender, EventArgs e)
        {
            // The bar stays visible for the whole run. Each exit path, the two index errors
            // included, sets it back to 0 and hides it again.
            this.exportProgress.Visible = true;
            string path = this.outputPathBox.Text.Trim();
            // Only files directly in the folder are listed, so images in subfolders are not
            // converted here.
            string[] files = Directory.GetFiles(path);
            foreach (string file in files)
            {
                FileInfo info = new FileInfo(file);
                // Contains on the extension matches only all-lowercase or all-uppercase forms, so
                // ".Jpg" is skipped. ".jpeg" also satisfies the ".jpe" test.
                if (info.Extension.Contains(".jpg") || info.Extension.Contains(".png") || info.Extension.Contains(".bmp") || info.Extension.Contains(".tif")
                    || info.Extension.Contains(".jpeg") || info.Extension.Contains(".gif") || info.Extension.Contains(".jpe") || info.Extension.Contains(".tiff")
                    || info.Extension.Contains(".JPG") || info.Extension.Contains(".PNG") || info.Extension.Contains(".BMP") || info.Extension.Contains(".TIF")
                    || info.Extension.Contains(".JPEG") || info.Extension.Contains(".GIF") || info.Extension.Contains(".JPE") || info.Extension.Contains(".TIFF"))
                {
                    // The PDF goes next to the image with the same base name, so "a.jpg" and
                    // "a.png" both target "a.pdf".
                    string destFile = System.IO.Path.GetDirectoryName(file) + @"\" + System.IO.Path.GetFileNameWithoutExtension(file) + ".pdf";
                    this.SaveImageAsPdf(file, destFile);
                }
                // The bar steps once per file and wraps to 0 after reaching 100, so it shows
                // activity rather than a share of the work done.
                if (this.exportProgress.Value < 100)
                {
                    this.exportProgress.Value++;
                }
                else
                {
                    this.exportProgress.Value = 0;
                }
            }
            // The list holds every PDF now in the folder, including any that were there before the
            // conversion. Ordinal case-insensitive sorting fixes the page order of the merge, and
            // "p10" sorts before "p2", so page numbers need equal width.
            files = Directory.GetFiles(path, "*.pdf");
            Array.Sort(files, StringComparer.OrdinalIgnoreCase);
            List<byte[]> pdfByte = new List<byte[]>();
            int certificateCount = 0;
            int otherCount = 0;
            foreach (string pdfFile in files)
            {
                string fileName = System.IO.Path.GetFileNameWithoutExtension(pdfFile);
                // Files with "gcn" in any case at characters 2 to 4, such as "01GCN_p1", go to the
                // certificate file. Names shorter than five characters go to the other file.
                if (fileName.Length >= 5 && fileName.Substring(2, 3).ToLower() == "gcn")
                {
                    certificateCount++;
                }
                else
                {
                    otherCount++;
                }
                pdfByte.Add(File.ReadAllBytes(pdfFile));
                if (this.exportProgress.Value < 100)
                {
                    this.exportProgress.Value++;
                }
                else
                {
                    this.exportProgress.Value = 0;
                }
            }
            // The arrays are sized from the first pass, so the second pass must apply exactly the
            // same test. A different test would overrun one array or leave null entries in the
            // other.
            string[] certificateFiles = new string[certificateCount];
            string[] otherFiles = new string[otherCount];
            int certificateIndex = 0;
            int otherIndex = 0;
            foreach (string pdfFile in files)
            {
                string fileName = System.IO.Path.GetFileNameWithoutExtension(pdfFile);
                if (fileName.Length >= 5 && fileName.Substring(2, 3).ToLower() == "gcn")
                {
                    certificateFiles[certificateIndex] = pdfFile;
                    certificateIndex++;
                }
                else
                {
                    otherFiles[otherIndex] = pdfFile;
                    otherIndex++;
                }
            }
            // Example: "D:\Scan\Xa\12345678" gives folderName "12345678", parentPath "D:\Scan\Xa"
            // and rootPath "D:\Scan". The path needs at least two \ or / separators and no trailing one,
            // or the Substring calls throw or folderName comes out empty.
            int separator = path.LastIndexOfAny(new char[] { '\\', '/' });
            separator++;
            string folderName = path.Substring(separator, path.Length - separator);
            string parentPath = path.Substring(0, separator - 1);
            separator = parentPath.LastIndexOfAny(new char[] { '\\', '/' });
            separator++;
            string rootPath = parentPath.Substring(0, separator - 1);
            // The key is cut to four characters only when the name is longer than five. So
            // "12345678" looks up "1234", while "12345" looks up itself.
            string indexKey = folderName;
            string targetFolderName = folderName;
            if (folderName.Length > 5)
            {
                indexKey = folderName.Substring(0, 4);
            }
            // With the index option off, the destination folder is named after the scanned folder
            // itself.
            if (this.useIndexRadio.Checked)
            {
                // Both error branches return before any merge, which leaves the per-image PDFs in
                // the scanned folder.
                if (this.HasExcelIndex(rootPath))
                {
                    this.indexTable = null;
                    this.indexTable = this.LoadIndexTable(parentPath);
                    if (this.indexTable != null)
                    {
                        // The filter compares column E with the key, and single quotes are doubled
                        // so a key containing one keeps the expression valid. When several rows
                        // match, the last row with a non-empty first column wins. Its first two
                        // columns join with a dash, so "Xa A" and "12" give "Xa A-12".
                        foreach (DataRow row in this.indexTable.Select("E='" + indexKey.Replace("'", "''") + "'"))
                        {
                            if (row[0].ToString().Trim() != "")
                            {
                                targetFolderName = row[0].ToString().Trim() + "-" + row[1].ToString().Trim();
                            }
                        }
                    }
                    else
                    {
                        this.exportProgress.Value = 0;
                        this.exportProgress.Visible = false;
                        this.ResetIndexConnection();
                        MessageBox.Show("Vui lòng kiểm tra file " + rootPath + @"\dc.xls", GlobalDefining.messCaption);
                        return;
                    }
                }
                else
                {
                    this.exportProgress.Value = 0;
                    this.exportProgress.Visible = false;
                    this.ResetIndexConnection();
                    MessageBox.Show("Không tìm thấy file " + rootPath + @"\dc.xls, vui lòng kiểm tra lại", GlobalDefining.messCaption);
                    return;
                }
            }
            string suffix = "";
            string certificateName = "";
            string otherName = "";
            // From character 5 on, "12345678" gives suffix "678" and the files "GCN-678.pdf" and
            // "GT-678.pdf". A name of five characters or fewer is used whole, giving
            // "GCN-12345.pdf".
            if (folderName.Length > 5)
            {
                suffix = folderName.Substring(5);
            }
            if (suffix != "")
            {
                certificateName = "GCN-" + suffix;
                otherName = "GT-" + suffix;
            }
            else
            {
                certificateName = "GCN-" + folderName;
                otherName = "GT-" + folderName;
            }
            // A prefix of "ABC" turns these into "ABC-GCN-678.pdf" and "ABC-GT-678.pdf".
            if (this.prefixBox.Text.Trim() != "")
            {
                certificateName = this.prefixBox.Text.Trim() + "-" + certificateName;
                otherName = this.prefixBox.Text.Trim() + "-" + otherName;
            }
            certificateName = certificateName + ".pdf";
            otherName = otherName + ".pdf";
            // The destination sits under rootPath, so it is a sibling of the scanned folder's
            // parent.
            string targetPath = rootPath + @"\" + targetFolderName;
            if (!Directory.Exists(targetPath))
            {
                Directory.CreateDirectory(targetPath);
            }
            // A group with no files is skipped, so no empty PDF is written or copied. The merged
            // file is first written into the scanned folder and then copied to the destination
            // with overwrite.
            if (certificateCount > 0)
            {
                MergePDF certificateMerger = new MergePDF(certificateFiles);
                certificateMerger.DestinationFile = path + @"\" + certificateName;
                certificateMerger.Execute();
                File.Copy(path + @"\" + certificateName, targetPath + @"\" + certificateName, true);
            }
            if (otherCount > 0)
            {
                MergePDF otherMerger = new MergePDF(otherFiles);
                otherMerger.DestinationFile = path + @"\" + otherName;
                otherMerger.Execute();
                File.Copy(path + @"\" + otherName, targetPath + @"\" + otherName, true);
            }
            // This removes every PDF in the scanned folder, including the merged files just copied
            // and any PDF there before the run. Only the copies in the destination remain.
            files = Directory.GetFiles(path, "*.pdf");
            foreach (string pdfFile in files)
            {
                File.Delete(pdfFile);
            }
            this.exportProgress.Value = 0;
            this.exportProgress.Visible = false;
            this.ResetIndexConnection();
            MessageBox.Show("Đã chuyển xong các file ảnh ở thư mục này sang PDF.", GlobalDefining.messCaption);
        }

        /// <summary>
        /// Converts and merges one folder for ConvertSubfolders. Unlike ConvertImagesToPdf, it
        /// writes straight to the given outputPath and does no index lookup. It also leaves the
        /// bar's visibility to the caller and shows no message.
        /// </summary>
        private void ConvertFolderToPdf(string inputPath, string outputPath, string documentNumber)
        {
            string[] files = Directory.GetFiles(inputPath);
            foreach (string file in files)
            {
                FileInfo info = new FileInfo(file);
                if (info.Extension.Contains(".jpg") || info.Extension.Contains(".png") || info.Extension.Contains(".bmp") || info.Extension.Contains(".tif")
                    || info.Extension.Contains(".jpeg") || info.Extension.Contains(".gif") || info.Extension.Contains(".jpe") || info.Extension.Contains(".tiff")
                    || info.Extension.Contains(".JPG") || info.Extension.Contains(".PNG") || info.Extension.Contains(".BMP") || info.Extension.Contains(".TIF")
                    || info.Extension.Contains(".JPEG") || info.Extension.Contains(".GIF") || info.Extension.Contains(".JPE") || info.Extension.Contains(".TIFF"))
                {
                    string destFile = System.IO.Path.GetDirectoryName(file) + @"\" + System.IO.Path.GetFileNameWithoutExtension(file) + ".pdf";
                    this.SaveImageAsPdf(file, destFile);
                }
                if (this.exportProgress.Value < 100)
                {
                    this.exportProgress.Value++;
                }
                else
                {
                    this.exportProgress.Value = 0;
                }
            }
            // The same ordinal case-insensitive name order decides the page order of each merged
            // file.
            files = Directory.GetFiles(inputPath, "*.pdf");
            Array.Sort(files, StringComparer.OrdinalIgnoreCase);
            // The output folder is created only when at least one PDF exists. A subfolder with no
            // images and no PDFs therefore leaves nothing behind.
            if (files.Length != 0)
            {
                if (!Directory.Exists(outputPath))
                {
                    Directory.CreateDirectory(outputPath);
                }
            }
            List<byte[]> pdfByte = new List<byte[]>();
            int certificateCount = 0;
            int otherCount = 0;
            foreach (string pdfFile in files)
            {
                string fileName = System.IO.Path.GetFileNameWithoutExtension(pdfFile);
                // Here "ban" and "tlt" at characters 2 to 4 also go to the certificate file. Names
                // shorter than five characters go to the other file here too.
                if (fileName.Length >= 5 && (((fileName.Substring(2, 3).ToLower() == "gcn") || (fileName.Substring(2, 3).ToLower() == "ban")) || (fileName.Substring(2, 3).ToLower() == "tlt")))
                {
                    certificateCount++;
                }
                else
                {
                    otherCount++;
                }
                pdfByte.Add(File.ReadAllBytes(pdfFile));
                if (this.exportProgress.Value < 100)
                {
                    this.exportProgress.Value++;
                }
                else
                {
                    this.exportProgress.Value = 0;
                }
            }
            // As above, the first pass's counts size these arrays, so both passes must keep the
            // same three-way test.
            string[] certificateFiles = new string[certificateCount];
            string[] otherFiles = new string[otherCount];
            int certificateIndex = 0;
            int otherIndex = 0;
            foreach (string pdfFile in files)
            {
                string fileName = System.IO.Path.GetFileNameWithoutExtension(pdfFile);
                if (fileName.Length >= 5 && (((fileName.Substring(2, 3).ToLower() == "gcn") || (fileName.Substring(2, 3).ToLower() == "ban")) || (fileName.Substring(2, 3).ToLower() == "tlt")))
                {
                    certificateFiles[certificateIndex] = pdfFile;
                    certificateIndex++;
                }
                else
                {
                    otherFiles[otherIndex] = pdfFile;
                    otherIndex++;
                }
            }
            // Only the last path segment is used here. A trailing separator would leave folderName
            // empty.
            int separator = inputPath.LastIndexOfAny(new char[] { '\\', '/' });
            separator++;
            string folderName = inputPath.Substring(separator, inputPath.Length - separator);
            string suffix = "";
            string certificateName = "";
            string otherName = "";
            if (folderName.Length > 5)
            {
                suffix = folderName.Substring(5);
            }
            // A non-empty documentNumber from the caller replaces the suffix taken from the folder
            // name. So "12-345" gives "GCN-12-345.pdf" whatever the folder is called.
            if (documentNumber!="") suffix = documentNumber;
            if (suffix != "")
            {
                certificateName = "GCN-" + suffix;
                otherName = "GT-" + suffix;
            }
            else
            {
                certificateName = "GCN-" + folderName;
                otherName = "GT-" + folderName;
            }
            if (this.prefixBox.Text.Trim() != "")
            {
                certificateName = this.prefixBox.Text.Trim() + "-" + certificateName;
                otherName = this.prefixBox.Text.Trim() + "-" + otherName;
            }
            certificateName = certificateName + ".pdf";
            otherName = otherName + ".pdf";
            MergePDF merger;
            // Each merged file is written inside inputPath first, then copied to outputPath with
            // overwrite.
            if (certificateCount > 0)
            {
                merger = new MergePDF(certificateFiles);
                merger.DestinationFile = inputPath + @"\" + certificateName;
                merger.Execute();
                File.Copy(inputPath + @"\" + certificateName, outputPath + @"\" + certificateName, true);
            }
            if (otherCount > 0)
            {
                merger = new MergePDF(otherFiles);
                merger.DestinationFile = inputPath + @"\" + otherName;
                merger.Execute();
                File.Copy(inputPath + @"\" + otherName, outputPath + @"\" + otherName, true);
            }
            // Every PDF in inputPath is deleted after the copies, so the merged results exist only
            // under outputPath.
            files = Directory.GetFiles(inputPath, "*.pdf");
            foreach (string pdfFile in files)
            {
                File.Delete(pdfFile);
            }
        }
        /// <summary>
        /// Runs the same convert, merge and copy steps as ConvertFolderToPdf. Here, though, the
        /// group is chosen once for the whole folder from its path, not file by file.
        /// </summary>
        private void ConvertFolderByType(string inputPath, string outputPath,string documentNumber)
        {
            string[] files = Directory.GetFiles(inputPath);
            
            foreach (string file in files)
            {
                FileInfo info = new FileInfo(file);
                if (info.Extension.Contains(".jpg") || info.Extension.Contains(".png") || info.Extension.Contains(".bmp") || info.Extension.Contains(".tif")
                    || info.Extension.Contains(".jpeg") || info.Extension.Contains(".gif") || info.Extension.Contains(".jpe") || info.Extension.Contains(".tiff")
                    || info.Extension.Contains(".JPG") || info.Extension.Contains(".PNG") || info.Extension.Contains(".BMP") || info.Extension.Contains(".TIF")
                    || info.Extension.Contains(".JPEG") || info.Extension.Contains(".GIF") || info.Extension.Contains(".JPE") || info.Extension.Contains(".TIFF"))
                {
                    string destFile = System.IO.Path.GetDirectoryName(file) + @"\" + System.IO.Path.GetFileNameWithoutExtension(file) + ".pdf";
                    this.SaveImageAsPdf(file, destFile);
                }
                if (this.exportProgress.Value < 100)
                {
                    this.exportProgress.Value++;
                }
                else
                {
                    this.exportProgress.Value = 0;
                }
            }
            string documentType = "GT";
            // The test covers the whole input path, parent folders included, and only these two
            // spellings, so "Gcn" falls to "GT". Every PDF then goes into the one chosen group, so
            // at most one merged file is produced.
            if (inputPath.Contains("GCN") || inputPath.Contains("gcn"))documentType = "GCN";
            files = Directory.GetFiles(inputPath, "*.pdf");
            Array.Sort(files, StringComparer.OrdinalIgnoreCase);
            if (files.Length != 0)
            {
                if (!Directory.Exists(outputPath))
                {
                    Directory.CreateDirectory(outputPath);
                }
            }
            List<byte[]> pdfByte = new List<byte[]>();
            int certificateCount = 0;
            int otherCount = 0;
            foreach (string pdfFile in files)
            {
                if (documentType=="GCN")
                {
                    certificateCount++;
                }
                else
                {
                    otherCount++;
                }
                pdfByte.Add(File.ReadAllBytes(pdfFile));
                if (this.exportProgress.Value < 100)
                {
                    this.exportProgress.Value++;
                }
                else
                {
                    this.exportProgress.Value = 0;
                }
            }
            string[] certificateFiles = new string[certificateCount];
            string[] otherFiles = new string[otherCount];
            int certificateIndex = 0;
            int otherIndex = 0;
            foreach (string pdfFile in files)
            {
                if (documentType == "GCN")
                {
                    certificateFiles[certificateIndex] = pdfFile;
                    certificateIndex++;
                }
                else
                {
                    otherFiles[otherIndex] = pdfFile;
                    otherIndex++;
                }
            }
            int separator = inputPath.LastIndexOfAny(new char[] { '\\', '/' });
            separator++;
            string folderName = inputPath.Substring(separator, inputPath.Length - separator);
            string suffix = "";
            string certificateName = "";
            string otherName = "";
            if (folderName.Length > 5)
            {
                suffix = folderName.Substring(5);
            }
            // As in ConvertFolderToPdf, a non-empty documentNumber overrides the suffix taken from
            // the folder name.
            if (documentNumber != "") suffix = documentNumber;
            if (suffix != "")
            {
                certificateName = "GCN-" + suffix;
                otherName = "GT-" + suffix;
            }
            else
            {
                certificateName = "GCN-" + folderName;
                otherName = "GT-" + folderName;
            }
            // Without a prefix, the first five characters of the folder name are used instead. So
            // folder "ABCDE123" gives "ABCDE-GCN-123.pdf". This branch needs a folder name of at
            // least five characters, or Substring throws.
            if (this.prefixBox.Text.Trim() != "")
            {
                certificateName = this.prefixBox.Text.Trim() + "-" + certificateName;
                otherName = this.prefixBox.Text.Trim() + "-" + otherName;
            }
            else
            {
                certificateName = folderName.Substring(0, 5) + "-" + certificateName;
                otherName = folderName.Substring(0, 5) + "-" + otherName;
            }
            certificateName = certificateName + ".pdf";
            otherName = otherName + ".pdf";
            MergePDF merger;
            if (certificateCount > 0)
            {
                merger = new MergePDF(certificateFiles);
                merger.DestinationFile = inputPath + @"\" + certificateName;
                merger.Execute();
                // The copy overwrites any file of the same name already in outputPath.
                File.Copy(inputPath + @"\" + certificateName, outputPath + @"\" + certificateName, true);
            }
            if (otherCount > 0)
            {
                merger = new MergePDF(otherFiles);
                merger.DestinationFile = inputPath + @"\" + otherName;
                merger.Execute();
                File.Copy(inputPath + @"\" + otherName, outputPath + @"\" + otherName, true);
            }
            // The deletion again includes the merged file, leaving only the copy in outputPath.
            files = Directory.GetFiles(inputPath, "*.pdf");
            foreach (string pdfFile in files)
            {
                File.Delete(pdfFile);
            }
        }

        /// <summary>
        /// Only forwards the click to ConvertFolderImagesToPdf.
        /// </summary>
        private void OnProcessButtonClick(object sender, EventArgs e)
        {
            this.ConvertFolderImagesToPdf();
        }

        /// <summary>
        /// Converts each subfolder of the folder in outputPathBox. The output is named and placed
        /// by one of three modes, chosen by indexNameCheck, by sheetParcelNameCheck, or by neither.
        /// Each result folder is created under the scanned folder's parent, as a sibling of the
        /// scanned folder.
        /// </summary>
        private void ConvertSubfolders()
        {
            this.exportProgress.Visible = true;
            string path = this.outputPathBox.Text.Trim();
            string[] directories = Directory.GetDirectories(path);
            
            // "D:\Scan\Xa" gives parentPath "D:\Scan". A path with no separator makes separator 0,
            // and Substring throws.
            int separator = path.LastIndexOfAny(new char[] { '\\', '/' });
            separator++;
            string parentPath = path.Substring(0, separator - 1);
            // The index table is not loaded here. With the index option on, the spreadsheet must
            // exist in parentPath and indexTable must already be non-null, or the run stops before
            // any subfolder is touched.
            if (this.useIndexRadio.Checked)
            {
                if(this.HasExcelIndex(parentPath))
                {
                    if (this.indexTable == null)
                    {
                        this.exportProgress.Value = 0;
                        this.exportProgress.Visible = false;
                        this.ResetIndexConnection();
                        MessageBox.Show("Vui lòng kiểm tra file " + parentPath + @"\dc.xls", GlobalDefining.messCaption);
                        return;
                    }
                }
                else
                {
                    this.exportProgress.Value = 0;
                    this.exportProgress.Visible = false;
                    this.ResetIndexConnection();
                    MessageBox.Show("Không tìm thấy file " + parentPath + @"\dc.xls, vui lòng kiểm tra lại", GlobalDefining.messCaption);
                    return;
                }
                
            }
            foreach (string subfolder in directories)
            {
                // Only the exact name "Temp" is skipped, so "temp" is processed.
                if (System.IO.Path.GetFileName(subfolder) != "Temp")
                {
                    separator = subfolder.LastIndexOfAny(new char[] { '\\', '/' });
                    separator++;
                    string subfolderName = subfolder.Substring(separator, subfolder.Length - separator);
                    string indexKey = subfolderName;
                    string targetFolderName = subfolderName;
                    string numberPart = "";
                    string documentNumber = "";
                    // In this mode numberPart and documentNumber stay empty. The output folder
                    // then takes the index name or the subfolder name, and the files are named
                    // from the subfolder name.
                    if (this.indexNameCheck.Checked)
                    {
                        if (subfolderName.Length > 5)
                        {
                            indexKey = subfolderName.Substring(0, 4);
                        }
                        if (this.useIndexRadio.Checked)
                        {
                            
                            // Same column-E lookup as the single-folder routine: the last matching
                            // row with a non-empty first column names the output folder.
                            foreach (DataRow row in this.indexTable.Select("E='" + indexKey.Replace("'", "''") + "'"))
                            {
                                if (row[0].ToString().Trim() != "")
                                {
                                    targetFolderName = row[0].ToString().Trim() + "-" + row[1].ToString().Trim();
                                }
                            }
                        }
                    }
                    else if (this.sheetParcelNameCheck.Checked)
                    {
                        string blockNumber = "";
                        string parcelNumber = "";
                        numberPart = subfolderName;
                        int separatorIndex = numberPart.IndexOf('_');
                        // The name is cut at the first underscore unless there is none or it is
                        // the first character. In those cases only digits and dashes are kept, so
                        // "_12-345" becomes "12-345".
                        if (separatorIndex < 1)
                        {
                            numberPart = "";
                            foreach (char ch in subfolderName)
                            {
                                
                                if (ch == '0' || ch == '-' || ch == '1' || ch == '2' || ch == '3' || ch == '4' || ch == '5' || ch == '6' || ch == '7' || ch == '8' || ch == '9')
                                {
                                    numberPart = numberPart + ch.ToString();
                                }
                            }
                        }
                        else
                        {
                            numberPart = numberPart.Substring(0, separatorIndex);
                        }
                        separatorIndex = numberPart.IndexOf( @"-");
                        // For "12-345-7_scan" the underscore cut leaves "12-345-7", which gives block
                        // "12", parcel "345" and document "7". A name without a dash is not split, so
                        // the folder is named by its digits, or keeps its own name when it has none.
                        if (separatorIndex >= 0)
                        {
                            blockNumber = numberPart.Substring(0, separatorIndex);
                            separatorIndex++;
                            numberPart = numberPart.Substring(separatorIndex);
                            separatorIndex = numberPart.IndexOf(@"-");
                            if (separatorIndex > 0)
                            {
                                parcelNumber = numberPart.Substring(0, separatorIndex);
                                separatorIndex++;
                                documentNumber = numberPart.Substring(separatorIndex);
                            }
                            else
                            {
                                parcelNumber = numberPart;
                                documentNumber = "";
                            }
                            // Without a third part, the document number falls back to
                            // "block-parcel", so "12-345" names its files "GCN-12-345.pdf".
                            if (documentNumber == "")
                            {
                                documentNumber = blockNumber + "-" + parcelNumber;
                            }
                        
                            // The document part is dropped from the folder name, so "12-345-7"
                            // gives the output folder "12-345" while documentNumber keeps "7".
                            numberPart = blockNumber + "-" + parcelNumber;
                            if (this.useIndexRadio.Checked)
                            {
                                string documentTitle = "";
                                // The lookup matches block on column A and parcel on column B. When
                                // several rows match, the sixth column (index 5) of the last one wins.
                                // An empty value, or a sheet of five columns, falls back to
                                // "block-parcel".
                                foreach (DataRow row in this.indexTable.Select("A='" + blockNumber.Replace("'", "''") + "' and B='" + parcelNumber.Replace("'", "''") + "'"))
                                {
                                    if (this.indexTable.Columns.Count > 5) documentTitle = row[5].ToString().Trim();
                                }
                                if (documentTitle == "")
                                {
                                    documentTitle = blockNumber + "-" + parcelNumber;
                                }
                                // The index title, or its "block-parcel" fallback, replaces the
                                // document number, so the index decides the file names.
                                documentNumber = documentTitle;
                            }
                        }
                    }
                    else
                    {
                        string lastChildPath="";
                        // Files directly inside each child folder are copied up into the subfolder
                        // with overwrite. A name used in two children keeps the copy from the
                        // child listed last, and the child folders themselves stay.
                        string[] childDirectories = Directory.GetDirectories(subfolder);
                        foreach (string childDirectory in childDirectories)
                        {
                            string[] childFiles = Directory.GetFiles(childDirectory);
                            foreach (string childFile in childFiles)
                            {
                                File.Copy(childFile, System.IO.Path.Combine(subfolder, System.IO.Path.GetFileName(childFile)), true);
                            }
                            lastChildPath = childDirectory;
                        }
                        string blockNumber = "";
                        string parcelNumber = "";
                        // With no child folders lastChildPath stays empty, LastIndexOfAny gives -1
                        // and separator becomes 0. documentNumber then ends up empty, so
                        // ConvertFolderToPdf names the files from the subfolder name instead.
                        // Example: "...\HS\07-2015-118" yields "118".
                        separator = lastChildPath.LastIndexOfAny(new char[] { '\\', '/' });
                        separator++;
                        lastChildPath = lastChildPath.Substring(separator);
                        separator = lastChildPath.LastIndexOf("-");
                        separator++;
                        lastChildPath = lastChildPath.Substring(separator);
                        documentNumber = lastChildPath;
                        // Only digits and '-' are kept, so "Thua 12-345" gives "12-345". A result
                        // without a '-' has no block number.
                        for (int i = 0; i < subfolderName.Length; i++)
                        {

                            char ch = subfolderName[i];
                            if (ch == '0' || ch == '-' || ch == '1' || ch == '2' || ch == '3' || ch == '4' || ch == '5' || ch == '6' || ch == '7' || ch == '8' || ch == '9')
                            {
                                numberPart = numberPart + ch.ToString();
                            }
                        }
                        separator = numberPart.IndexOf("-");
                        if (separator >= 0) blockNumber = numberPart.Substring(0, separator);
                        separator++;
                        parcelNumber = numberPart.Substring(separator);
                    }
                    // Whatever numberPart the chosen mode left takes precedence over the index
                    // name. It is empty in the index-name mode, and in the others only when
                    // nothing is left after the cut or the digit filter.
                    if (numberPart != "") targetFolderName = numberPart;
                    string outputPath = parentPath + @"\" + targetFolderName;
                    // Subfolders are handled one after another with no exception handling, so a
                    // failure in one stops the loop and leaves the later subfolders unprocessed.
                    this.ConvertFolderToPdf(subfolder, outputPath, documentNumber);
                }
            }
            // This closing message also appears when every subfolder was skipped or held no
            // images.
            this.exportProgress.Value = 0;
            this.exportProgress.Visible = false;
            this.ResetIndexConnection();
            MessageBox.Show("Đã chuyển xong file ảnh ở tất cả các thư mục con sang PDF.", GlobalDefining.messCaption);
        }
    }
}
