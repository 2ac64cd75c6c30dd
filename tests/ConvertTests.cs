/*
 * Builds folders of page images under the inherited Root and drives the form's buttons, checks and
 * radios by control name through Driver inside Ui.Run. It then checks the PDF files and folders
 * the form writes and the messages it gathers in app.Messages. Tests that name folders from the
 * index first write dc.xlsx in Root with Index. Tests that look parcels up call CreateDatabase
 * first.
 */
using System.IO;
using System.Linq;
using Xunit;

namespace LisImages.Tests
{
    /// <summary>
    /// One folder to PDF, every subfolder to PDF, and sorting and merging by the land database.
    /// </summary>
    public class ConvertTests : FormTest
    {
        /// <summary>
        /// In the rows the tests write, column A holds the sheet, B the parcel and E the four
        /// characters matched against the start of a folder name, such as 0012 for 0012-ABC.
        /// </summary>
        private static readonly string[] IndexHeader = { "To", "Thua", "Chu", "Dia chi", "So", "Ten" };

        [Fact]
        public void OneFolderBecomesGcnAndGtFilesBesideItsParent()
        {
            string record = Folder("xa", "0012-ABC");
            Page(record, "01GCN_1.jpg");
            Page(record, "02gcn_2.jpg");
            Page(record, "03abc.jpg");
            Page(record, "4.jpg");
            Ui.Run(() =>
            {
                using (Driver app = new Driver())
                {
                    // Only the chosen record folder is converted. Its output folder 0012-ABC is
                    // made in Root, beside xa, and each file name takes the part after the dash,
                    // ABC, behind the HN prefix and GCN or GT.
                    app.Browse("browseOutputButton", record);
                    app.Type("prefixBox", "HN");
                    app.Click("convertFolderButton");
                    Assert.Equal("Đã chuyển xong các file ảnh ở thư mục này sang PDF.", app.OneMessage());
                    string output = Path.Combine(Root, "0012-ABC");
                    Assert.Equal(new[] { "HN-GCN-ABC.pdf", "HN-GT-ABC.pdf" }, Names(output));
                    // 01GCN_1 and 02gcn_2 are expected in the GCN file and 03abc and 4 in the GT
                    // file. Each file must give {2, 0}, and the image folder must hold no PDF.
                    Assert.Equal(new[] { 2, 0 }, app.Form.getNumberPage(Path.Combine(output, "HN-GCN-ABC.pdf")));
                    Assert.Equal(new[] { 2, 0 }, app.Form.getNumberPage(Path.Combine(output, "HN-GT-ABC.pdf")));
                    Assert.Empty(Names(record, "*.pdf"));

                    // With the index, the folder beside the parent is named A-B of the row whose
                    // column E holds the folder's first four characters.
                    Index(Path.Combine(Root, "dc.xlsx"), IndexHeader, new[] { "10", "25", "", "", "0012", "" });
                    app.Check("indexNameCheck", true);
                    app.Click("convertFolderButton");
                    // Only the success message is expected. Clearing the list leaves the message
                    // after the index is deleted as the only one.
                    Assert.Single(app.Messages);
                    app.Messages.Clear();
                    Assert.Equal(new[] { "HN-GCN-ABC.pdf", "HN-GT-ABC.pdf" }, Names(Path.Combine(Root, "10-25")));

                    File.Delete(Path.Combine(Root, "dc.xlsx"));
                    app.Click("convertFolderButton");
                    // The expected message names dc.xls in Root, joined with a backslash, although
                    // the workbook written was dc.xlsx.
                    Assert.Equal("Không tìm thấy file " + Root + "\\dc.xls, vui lòng kiểm tra lại", app.OneMessage());
                }
            });
        }

        [Fact]
        public void MergedPagesFollowTheFileNamesWhateverOrderTheyWereWrittenIn()
        {
            string record = Folder("xa", "0001-ORD");
            // Pages are written from 06 down to 01, and each page n is 40 + n pixels wide. The
            // widths read back must run 41 to 46, which is the order of the names. No prefix was
            // typed, so the file is GCN-ORD.pdf.
            for (int n = 6; n >= 1; n--) Page(record, "0" + n + "gcn_p.jpg", 40 + n);
            File.WriteAllText(Path.Combine(record, "07gcn_bad.jpg"), "not an image");
            Ui.Run(() =>
            {
                using (Driver app = new Driver())
                {
                    app.Browse("browseOutputButton", record);
                    app.Click("convertFolderButton");
                    // An image that can't be read is named, and left out.
                    Assert.Equal(2, app.Messages.Count);
                    // The failed file's path is expected joined with /. One more message follows
                    // it.
                    Assert.StartsWith("Không chuyển được file ảnh " + record + "/07gcn_bad.jpg sang PDF: ", app.Messages[0]);
                    Assert.Equal(new[] { 41, 42, 43, 44, 45, 46 }, ImageWidths(Path.Combine(Root, "0001-ORD", "GCN-ORD.pdf")));
                }
            });
        }

        [Fact]
        public void BmpGifTiffAndOneBitPngPagesAreMergedBesidePngAndJpeg()
        {
            string record = Folder("xa", "0002-ALL");
            foreach (string name in new[] { "01gcn_a.tif", "01gcn_b.bmp", "01gcn_c.gif", "01gcn_d.png", "01gcn_e.jpg" }) Page(record, name);
            // A 62 x 88 white 1-bit grey PNG, as a scanner's black-and-white mode saves it. PDFsharp
            // refuses it and System.Drawing cannot write it.
            File.WriteAllBytes(Path.Combine(record, "01gcn_f.png"), System.Convert.FromBase64String(
                "iVBORw0KGgoAAAANSUhEUgAAAD4AAABYAQAAAACFF3muAAAAFUlEQVQoz2P4DwF/GEYZo4xRBowBAGzJvFcfyn1WAAAAAElFTkSuQmCC"));
            Ui.Run(() =>
            {
                using (Driver app = new Driver())
                {
                    app.Browse("browseOutputButton", record);
                    app.Click("convertFolderButton");
                    Assert.Single(app.Messages);
                    // All six images, the 1-bit PNG included, must become pages of GCN-ALL.pdf. A
                    // single message means none of them failed.
                    Assert.Equal(new[] { 6, 0 }, app.Form.getNumberPage(Path.Combine(Root, "0002-ALL", "GCN-ALL.pdf")));
                }
            });
        }

        /// <summary>The pixel width of the image drawn on each page, in page order.</summary>
        private static int[] ImageWidths(string pdf)
        {
            // For each page, its Resources /XObject dictionary is opened, the first entry is taken
            // as the page image, and that entry's /Width is read. For page 1 of GCN-ORD.pdf this
            // gives 41.
            iTextSharp.text.pdf.PdfReader reader = new iTextSharp.text.pdf.PdfReader(pdf);
            return Enumerable.Range(1, reader.NumberOfPages).Select(n =>
            {
                iTextSharp.text.pdf.PdfDictionary images = reader.GetPageN(n).GetAsDict(iTextSharp.text.pdf.PdfName.Resources).GetAsDict(iTextSharp.text.pdf.PdfName.Xobject);
                iTextSharp.text.pdf.PdfDictionary image = (iTextSharp.text.pdf.PdfDictionary)iTextSharp.text.pdf.PdfReader.GetPdfObject(images.Get(images.Keys.First()));
                return image.GetAsNumber(iTextSharp.text.pdf.PdfName.Width).IntValue;
            }).ToArray();
        }

        [Fact]
        public void SubfoldersAreNamedFromTheIndexOrFromTheirSheetAndParcel()
        {
            string xa = Folder("xa");
            Page(Folder("xa", "12-345-7_scan"), "01tlt_1.jpg");
            Page(Folder("xa", "10-25"), "02ban_1.jpg");
            Page(Folder("xa", "10-25"), "03xyz_1.jpg");
            Page(Folder("xa", "10-25"), "4.jpg");
            Page(Folder("xa", "Temp"), "01GCN_9.jpg");
            Page(Folder("xa", "scan"), "01gcn_1.jpg");
            Index(Path.Combine(Root, "dc.xlsx"), IndexHeader, new[] { "10", "25", "", "", "0012", "" });
            Ui.Run(() =>
            {
                using (Driver app = new Driver())
                {
                    // The sheet-parcel[-document] of each name: "12-345-7_scan" is sheet 12,
                    // parcel 345, document 7; "10-25" has no document and takes "10-25".
                    app.Browse("browseOutputButton", xa);
                    app.Check("sheetParcelNameCheck", true);
                    app.Click("convertSubfoldersButton");
                    Assert.Equal("Đã chuyển xong file ảnh ở tất cả các thư mục con sang PDF.", app.OneMessage());
                    // 01tlt_1 is expected in the GCN file although its name lacks gcn, and the
                    // three pages of 10-25 are split between GCN-10-25 and GT-10-25.
                    Assert.Equal(new[] { "GCN-7.pdf" }, Names(Path.Combine(Root, "12-345")));
                    Assert.Equal(new[] { "GCN-10-25.pdf", "GT-10-25.pdf" }, Names(Path.Combine(Root, "10-25")));
                    // The Temp subfolder holds the page 01GCN_9 yet must produce no Temp folder in
                    // Root.
                    Assert.False(Directory.Exists(Path.Combine(Root, "Temp")));
                    // A name without sheet-parcel keeps its own name.
                    Assert.Equal(new[] { "GCN-scan.pdf" }, Names(Path.Combine(Root, "scan")));

                    // With the index: column E names the folder A-B.
                    Directory.Delete(Path.Combine(Root, "10-25"), true);
                    // Root/10-25 was just deleted, so it holds only what this run writes:
                    // GCN-ABC.pdf from 0012-ABC, plus the two files of xa/10-25 written again.
                    Page(Folder("xa", "0012-ABC"), "01GCN_1.jpg");
                    app.Browse("browseOutputButton", xa);
                    app.Check("indexNameCheck", true);
                    app.Click("convertSubfoldersButton");
                    Assert.Single(app.Messages);
                    Assert.Equal(new[] { "GCN-10-25.pdf", "GCN-ABC.pdf", "GT-10-25.pdf" }, Names(Path.Combine(Root, "10-25")));

                    // Sheet-parcel names with dc.xls of five columns: no sixth column names the file.
                    app.Messages.Clear();
                    File.Delete(Path.Combine(Root, "dc.xlsx"));
                    // The new index row matches sheet 12, parcel 345. 12-345-7_scan now gives
                    // GCN-12-345.pdf, and GCN-7.pdf remains from the first run.
                    Index(Path.Combine(Root, "dc.xlsx"), IndexHeader.Take(5).ToArray(), new[] { "12", "345", "", "", "" });
                    app.Check("sheetParcelNameCheck", true);
                    app.Choose("useIndexRadio");
                    app.Browse("browseOutputButton", xa);
                    app.Click("convertSubfoldersButton");
                    Assert.Single(app.Messages);
                    Assert.Equal(new[] { "GCN-12-345.pdf", "GCN-7.pdf" }, Names(Path.Combine(Root, "12-345")));
                }
            });
        }

        [Fact]
        public void InnerFoldersNameTheFilesAndTheirPathTellsGcnFromGt()
        {
            string xa = Folder("xa");
            // The output folders take the part of each name after the space, so Thua 12-345 gives
            // 12-345 and Thua 7 gives 7. The inner folders GCN-01 and GT-02 each hold one page.
            string record = Folder("xa", "Thua 12-345");
            Page(record, "00own_1.jpg");
            Page(Folder("xa", "Thua 12-345", "GCN-01"), "p1.jpg");
            Page(Folder("xa", "Thua 12-345", "GT-02"), "p2.jpg");
            Page(Folder("xa", "Thua 7"), "00own_1.jpg");
            Ui.Run(() =>
            {
                using (Driver app = new Driver())
                {
                    app.Browse("browseOutputButton", xa);
                    app.Check("innerFoldersOnlyCheck", true);
                    app.Click("convertSubfoldersButton");
                    Assert.Single(app.Messages);
                    // Only the inner folders are converted. GCN-01 gives GCN-0-GCN-01.pdf and
                    // GT-02 gives GT-02-GT-02.pdf, and 00own_1 gives no file of its own.
                    Assert.Equal(new[] { "GCN-0-GCN-01.pdf", "GT-02-GT-02.pdf" }, Names(Path.Combine(Root, "12-345")));

                    // Unchecked, the subfolder's own pages are converted too, named after the last
                    // inner folder.
                    app.Check("innerFoldersOnlyCheck", false);
                    app.Click("convertSubfoldersButton");
                    // 00own_1 now adds a third file to 12-345. Thua 7 has no inner folder, and its
                    // one page becomes GT-7.pdf.
                    Assert.Equal(3, Names(Path.Combine(Root, "12-345")).Length);
                    Assert.Equal(new[] { "GT-7.pdf" }, Names(Path.Combine(Root, "7")));
                }
            });
        }

        [Fact]
        public void SortAndMergeLooksUpTheMissingHalfOfEachFolderName()
        {
            CreateDatabase();
            string sort = Folder("xa", "sort");
            Page(Folder("xa", "sort", "AB 123456"), "gcn1.jpg");
            Page(Folder("xa", "sort", "AB 123456"), "scan2.jpg");
            Page(Folder("xa", "sort", "AB 123456"), "p03.jpg");
            Page(Folder("xa", "sort", "AB 123456"), "p.jpg");
            Page(Folder("xa", "sort", "123%2FQĐ"), "gcn1.jpg");
            Ui.Run(() =>
            {
                using (Driver app = new Driver())
                {
                    app.Choose("databaseModeRadio");
                    app.Choose("sortRadio");
                    app.Click("sortMergeButton");
                    // With no sort folder chosen, the run must stop at this message with the
                    // progress bar hidden.
                    Assert.Equal("Vui lòng chọn thư mục chứa ảnh!", app.OneMessage());
                    Assert.False(app.Get<System.Windows.Forms.ProgressBar>("conversionProgress").Visible);
                    app.Browse("browseSortFolderButton", sort);
                    app.Click("sortMergeButton");
                    Assert.Equal("Đã ghép và chuyển xong file ảnh ở tất cả các thư mục con sang PDF.", app.OneMessage());
                    // Each subfolder of sort names a certificate, and its sheet-parcel comes from
                    // the database. AB 123456 lands in xa/10-25, xa being the parent of sort. Its
                    // four images give a GCN and a GT file, each giving {2, 0}, and no PDF is left
                    // beside the images.
                    Assert.Equal(new[] { "08869-GCN-AB 123456.pdf", "08869-GT-AB 123456.pdf" }, Names(Path.Combine(Root, "xa", "10-25")));
                    Assert.Equal(new[] { 2, 0 }, app.Form.getNumberPage(Path.Combine(Root, "xa", "10-25", "08869-GCN-AB 123456.pdf")));
                    Assert.Equal(new[] { 2, 0 }, app.Form.getNumberPage(Path.Combine(Root, "xa", "10-25", "08869-GT-AB 123456.pdf")));
                    // The folder 123%2FQĐ, which is TextCodec's form of 123/QĐ, must end in 12-7,
                    // and the file name keeps the encoded form.
                    Assert.Equal(new[] { "08869-GCN-123%2FQĐ.pdf" }, Names(Path.Combine(Root, "xa", "12-7")));
                    Assert.Empty(Names(Path.Combine(sort, "AB 123456"), "*.pdf"));
                }
            });
        }

        [Fact]
        public void OldNumbersAndOldSheetParcelsFindTheCurrentParcel()
        {
            CreateDatabase();
            string sort = Folder("xa", "sort");
            Page(Folder("xa", "sort", "C 000111"), "gcn1.jpg");
            Ui.Run(() =>
            {
                using (Driver app = new Driver())
                {
                    app.Choose("databaseModeRadio");
                    app.Choose("sortRadio");
                    app.Browse("browseSortFolderButton", sort);
                    app.Choose("oldGcnFolderRadio");
                    app.Click("sortMergeButton");
                    // With oldGcnFolderRadio, C 000111 must lead to parcel 10-25 in the rows of
                    // CreateDatabase, and the file keeps C 000111 in its name.
                    Assert.Equal(new[] { "08869-GCN-C 000111.pdf" }, Names(Path.Combine(Root, "xa", "10-25")));

                    // Old sheet-parcel folders: the current pair and number are looked up; a pair
                    // not found keeps its numbers with -Cu.
                    Directory.Delete(Path.Combine(sort, "C 000111"), true);
                    Page(Folder("xa", "sort", "5-13"), "gcn1.jpg");
                    Page(Folder("xa", "sort", "9-9"), "gcn1.jpg");
                    app.Choose("oldSheetParcelFolderRadio");
                    app.Click("sortMergeButton");
                    // 5-13 must lead to 10-26 and AB 123457. 9-9 finds nothing, so it gives 9-9-Cu
                    // for both the folder and the file.
                    Assert.Equal(new[] { "08869-GCN-AB 123457.pdf" }, Names(Path.Combine(Root, "xa", "10-26")));
                    Assert.Equal(new[] { "08869-GCN-9-9-Cu.pdf" }, Names(Path.Combine(Root, "xa", "9-9-Cu")));

                    // Current sheet-parcel folders with the old number chosen.
                    Directory.Delete(Path.Combine(sort, "5-13"), true);
                    Directory.Delete(Path.Combine(sort, "9-9"), true);
                    Page(Folder("xa", "sort", "12-7"), "gcn1.jpg");
                    app.Choose("sheetParcelFolderRadio");
                    app.Check("mergeOldGcnCheck", true);
                    app.Click("sortMergeButton");
                    // With mergeOldGcnCheck, the file in 12-7 must be named with Đ 777.
                    Assert.Equal(new[] { "08869-GCN-Đ 777.pdf" }, Names(Path.Combine(Root, "xa", "12-7")));
                }
            });
        }
    }
}
