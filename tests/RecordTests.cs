/*
 * Checks where scanned and prepared pages end up: a record folder found by GCN number under the
 * output folder, batch saves into numbered folders, direct and auto-numbered saves that move a
 * prepared folder to a new sibling, and database-mode saves that turn the Temp images into GCN and
 * GT PDFs. The scan buttons (tkqdd, tbtncn, tttr, tpdtt) leave files with fixed names here, so
 * each test can list exactly the files it expects. Paths inside messages are joined with a
 * backslash, which the expected texts copy.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace LisImages.Tests
{
    /// <summary>
    /// Finding a record folder, saving a record in batch mode, and saving a record in database
    /// mode, by sheet and parcel or by GCN number.
    /// </summary>
    public class RecordTests : FormTest
    {
        [Fact]
        public void TheSearchBoxFindsTheRecordFolderAndScanningGoesThere()
        {
            // Two record folders named number, dash, GCN number; only the second matches CD500,
            // and it already holds old.jpg.
            string work = Folder("work");
            Folder("work", "0001-AB123");
            string record = Folder("work", "0002-CD500");
            Page(record, "old.jpg");
            Ui.Run(() =>
            {
                using (Driver app = new Driver())
                {
                    app.Browse("browseOutputButton", work);
                    app.Type("gcnBox", "CD500");
                    app.Check("chkSearchFolder", true);
                    Assert.Empty(app.Messages);
                    // Checking the box finds the folder quietly and lists its one existing page.
                    Assert.Single(app.Get<ListView>("thumbnailList").Items);
                    app.Click("tkqdd");
                    // The scanned page goes into the found folder, beside old.jpg.
                    Assert.Equal(new[] { "0123456789kqdd1.jpg", "old.jpg" }, Names(record));

                    app.Check("chkSearchFolder", false);
                    // outputFolder is a string field, read through Get; unchecking the box clears
                    // it and the thumbnails.
                    Assert.Equal("", app.Get<string>("outputFolder"));
                    Assert.Empty(app.Get<ListView>("thumbnailList").Items);

                    app.Type("gcnBox", "ZZ9");
                    app.Check("chkSearchFolder", true);
                    Assert.Equal("Không tồn tại thư mục Số phát hành: ZZ9", app.OneMessage());
                    // A failed search unchecks the box again after its one message.
                    Assert.False(app.Get<CheckBox>("chkSearchFolder").Checked);

                    app.Type("gcnBox", "");
                    app.Check("chkSearchFolder", true);
                    Assert.Equal("Vui lòng nhập Số phát hành Giấy chứng nhận: ", app.OneMessage());
                    Assert.False(app.Get<CheckBox>("chkSearchFolder").Checked);
                }
            });
        }

        [Fact]
        public void ScanningIntoAFoundRecordKeepsThePageAlreadyThere()
        {
            string work = Folder("work");
            // A name with a space, and a 300-pixel page so its bytes differ from a new scan of the
            // same name.
            string record = Folder("work", "0001-AB 123456");
            Page(record, "0123456789tbtncn1.jpg", 300);
            byte[] kept = File.ReadAllBytes(Path.Combine(record, "0123456789tbtncn1.jpg"));
            Ui.Run(() =>
            {
                using (Driver app = new Driver())
                {
                    app.Browse("browseOutputButton", work);
                    app.Type("gcnBox", "AB 123456");
                    app.Check("chkSearchFolder", true);
                    app.Click("tbtncn");
                    // The new scan would take the existing name, so it gets _2 and the old file's
                    // bytes stay the same.
                    Assert.Equal(new[] { "0123456789tbtncn1.jpg", "0123456789tbtncn1_2.jpg" }, Names(record));
                    Assert.Equal(kept, File.ReadAllBytes(Path.Combine(record, "0123456789tbtncn1.jpg")));
                }
            });
        }

        [Fact]
        public void SavingInFolderModeMovesThePagesOutOfTempIntoTheNumberedFolder()
        {
            string work = Folder("work");
            Ui.Run(() =>
            {
                using (Driver app = new Driver())
                {
                    app.Browse("browseOutputButton", work);
                    // Both scans land in work\Temp until the save.
                    app.Click("tbtncn");
                    app.Click("tttr");
                    app.Type("gcnBox", "AB123");
                    app.Click("btnLuu");

                    // Nothing typed the folder number, so its starting 0001 heads the new folder
                    // name.
                    Assert.Equal("Đã tạo thư mục lưu các file ảnh\n" + work + "\\0001-AB123", app.OneMessage());
                    Assert.Equal(new[] { "0123456789tbtncn1.jpg", "0123456789ttr1.jpg" }, Names(Path.Combine(work, "0001-AB123")));
                    Assert.Empty(Names(Path.Combine(work, "Temp")));
                    // After the save the number moves on to 0002 and the GCN box and thumbnails
                    // are cleared for the next record.
                    Assert.Equal("0002", app.Text("txtFolderNumber"));
                    Assert.Equal("", app.Text("gcnBox"));
                    Assert.Empty(app.Get<ListView>("thumbnailList").Items);
                }
            });
        }

        [Fact]
        public void SavingInDirectOrAutoModeCopiesTheFolderIntoASiblingAndRemovesIt()
        {
            // A prepared folder: its pages are already there, none is scanned in this run.
            string record = Folder("work", "ready");
            Page(record, "p1.jpg");
            Page(record, "p2.jpg");
            string auto = Folder("work", "12-3ab4");
            Ui.Run(() =>
            {
                using (Driver app = new Driver())
                {
                    app.Check("chkDirectMode", true);
                    app.Browse("browseOutputButton", record);
                    app.Type("txtFolderNumber", "0007");
                    app.Type("gcnBox", "GH 7");
                    app.Click("btnLuu");
                    Assert.Single(app.Messages);
                    // The folder number and the GCN box name the sibling, 0007-GH 7, which gets
                    // the prepared pages.
                    Assert.Equal(new[] { "p1.jpg", "p2.jpg" }, Names(Path.Combine(Root, "work", "0007-GH 7")));
                    Assert.False(Directory.Exists(record));
                    // The folder number moves on to 0008, as in batch mode.
                    Assert.Equal("0008", app.Text("txtFolderNumber"));

                    // Auto numbering takes the digits and dashes of the folder's name, then the GCN
                    // box, then the rest of the name.
                    app.Check("autoNumberCheck", true);
                    app.Browse("browseOutputButton", auto);
                    // One page is scanned into the browsed folder so the moved folder is not
                    // empty.
                    app.Click("tpdtt");
                    app.Type("gcnBox", "45");
                    app.Click("btnLuu");
                    // For 12-3ab4, the digits and dashes give 12-34, the GCN box adds -45 and the
                    // remaining ab follows an underscore: 12-34-45_ab.
                    Assert.Equal(new[] { "0123456789pdtt1.jpg" }, Names(Path.Combine(Root, "work", "12-34-45_ab")));
                    Assert.False(Directory.Exists(auto));
                }
            });
        }

        [Fact]
        public void SavingInBatchModeNeedsTheFolderNumberAndTheGcnNumber()
        {
            Ui.Run(() =>
            {
                using (Driver app = new Driver())
                {
                    app.Type("txtFolderNumber", "");
                    app.Click("btnLuu");
                    // The folder number is checked first; the GCN box only once a number is there.
                    Assert.Equal("Vui lòng nhập đầu số vào ô Đầu số thư mục", app.OneMessage());
                    app.Type("txtFolderNumber", "0001");
                    app.Click("btnLuu");
                    Assert.Equal("Vui lòng nhập số phát hành, hoặc số vào sổ, hoặc số thứ tự hồ sơ vào ô GCN", app.OneMessage());
                }
            });
        }

        [Fact]
        public void SavingBySheetAndParcelMakesTheGcnAndGtFilesOfTheParcel()
        {
            CreateDatabase();
            string scan = Folder("xa", "scan");
            string temp = Folder("xa", "scan", "Temp");
            // Two images have GCN in their names in either case, one has GT and one neither.
            Page(temp, "01GCN_p1.jpg");
            Page(temp, "02GT_p2.jpg");
            Page(temp, "03gcn_p3.jpg");
            Page(temp, "4.jpg");
            Ui.Run(() =>
            {
                using (Driver app = new Driver())
                {
                    app.Choose("databaseModeRadio");
                    app.Browse("browseOutputButton", scan);
                    app.Type("sheetBox", "10");
                    app.Type("parcelBox", "25");
                    // Sheet 10 and parcel 25 are looked up in the database, which gives the GCN
                    // number AB 123456 used in the file names.
                    app.Click("btnLuu");

                    string output = Path.Combine(Root, "xa", "10-25");
                    // The PDFs go to 10-25 beside the scan folder, not inside it.
                    Assert.Equal("Đã chuyển xong các file ảnh sang PDF vào thư mục " + Path.Combine(Root, "xa") + "\\10-25", app.OneMessage());
                    // Each name is the commune code, the kind and the GCN number.
                    Assert.Equal(new[] { "08869-GCN-AB 123456.pdf", "08869-GT-AB 123456.pdf" }, Names(output));
                    // Two pages in each file: the two GCN images in one, the GT image and 4.jpg in
                    // the other.
                    Assert.Equal(new[] { 2, 0 }, app.Form.getNumberPage(Path.Combine(output, "08869-GCN-AB 123456.pdf")));
                    Assert.Equal(new[] { 2, 0 }, app.Form.getNumberPage(Path.Combine(output, "08869-GT-AB 123456.pdf")));
                    // The source images leave Temp for a folder named by commune, sheet and parcel
                    // inside the scan folder.
                    Assert.Equal(new[] { "01GCN_p1.jpg", "02GT_p2.jpg", "03gcn_p3.jpg", "4.jpg" }, Names(Path.Combine(scan, "08869-10-25")));
                    Assert.Equal("", app.Text("sheetBox"));
                    Assert.Equal("", app.Text("gcnBox"));
                }
            });
        }

        [Fact]
        public void SavingByGcnNumberFindsItsParcelAndListsSeveral()
        {
            CreateDatabase();
            string scan = Folder("xa", "scan");
            Ui.Run(() =>
            {
                using (Driver app = new Driver())
                {
                    app.Choose("databaseModeRadio");
                    app.Browse("browseOutputButton", scan);
                    app.Click("btnLuu");
                    // With sheet, parcel and GCN all empty, nothing is looked up.
                    Assert.Equal("Vui lòng nhập số hiệu tờ bản đồ, số thứ tự thửa hoặc phát hành GCN !", app.OneMessage());

                    app.Type("sheetBox", "99");
                    app.Type("parcelBox", "1");
                    app.Click("btnLuu");
                    Assert.Equal("Không tìm thấy số hiệu tờ bản đồ, số thứ tự thửa đất này !", app.OneMessage());

                    app.Type("sheetBox", "");
                    app.Type("parcelBox", "");
                    app.Type("gcnBox", "CD 500001");
                    app.Click("btnLuu");
                    // A GCN number with two parcels lists both and saves nothing until sheet and
                    // parcel are typed.
                    Assert.Equal("Số phát hành GCN (hoặc số vào sổ) này có 2 thửa sau: \n Tờ - thửa: 11-3\n Tờ - thửa: 11-4"
                        + "\nVui lòng chọn số hiệu tờ bản đồ, số thứ tự thửa nhập vào ô Tờ, Thửa.", app.OneMessage());

                    app.Type("sheetBox", "");
                    app.Type("parcelBox", "");
                    app.Type("gcnBox", "XY 1");
                    app.Click("btnLuu");
                    Assert.Equal("Không tìm thấy số hiệu GCN hoặc số vào sổ GCN này !", app.OneMessage());

                    // TCVN3 text typed into the box is read as Unicode: "§" is "Đ".
                    Page(Folder("xa", "scan", "Temp"), "01GCN_a.jpg");
                    app.Choose("oldGcnRadio");
                    app.Type("gcnBox", "\u00A7 777");
                    app.Click("btnLuu");
                    Assert.Single(app.Messages);
                    // The lookup finds parcel 12-7, yet the PDF name keeps the characters as
                    // typed.
                    Assert.Equal(new[] { "08869-GCN-\u00A7 777.pdf" }, Names(Path.Combine(Root, "xa", "12-7")));
                }
            });
        }
    }
}
