/*
 * Drives the real form through Driver to check the count tab: image counts per subfolder or in the
 * folder alone, PDF and page counts with their labels and the exported report, the A3 or A4 choice
 * per page, and what a link hands on. Each instance writes a shell script named xdg-open into a
 * bin folder under Root and puts that folder first on PATH, so whatever the program opens is
 * appended to opened.txt instead of reaching a desktop. Dispose restores PATH before the base
 * class deletes Root. Opened polls that file, so it belongs after the action that opens something.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using Xunit;

namespace LisImages.Tests
{
    /// <summary>
    /// Counting images, counting PDFs and pages into the report, and the links. What the program hands to the desktop's opener is recorded by a fake xdg-open.
    /// </summary>
    public class CountTests : FormTest
    {
        /// <summary>
        /// Portrait sizes in points, width then height, as Pdf takes them.
        /// </summary>
        private static readonly float[] A4 = { 595f, 842f };
        private static readonly float[] A3 = { 842f, 1191f };
        /// <summary>
        /// The fake opener appends each argument it gets to this file, one per line; the file does
        /// not exist until something is opened.
        /// </summary>
        private readonly string opened;
        /// <summary>
        /// PATH as it stood before the constructor ran, kept for Dispose; the variable is
        /// process-wide, so the fake bin folder would otherwise stay first for every later test.
        /// </summary>
        private readonly string path = Environment.GetEnvironmentVariable("PATH");

        public CountTests()
        {
            string bin = Folder("bin");
            opened = Path.Combine(Root, "opened.txt");
            // The script appends its first argument to opened.txt; the path is single-quoted
            // inside the script text.
            File.WriteAllText(Path.Combine(bin, "xdg-open"), "#!/bin/sh\necho \"$1\" >> '" + opened + "'\n");
            // A freshly written file is not executable, so a PATH lookup could not run it;
            // WaitForExit makes sure the bit is set before the test goes on.
            Process.Start("chmod", "+x " + Path.Combine(bin, "xdg-open")).WaitForExit();
            // Prepending puts this folder ahead of any system xdg-open.
            Environment.SetEnvironmentVariable("PATH", bin + ":" + path);
        }

        public override void Dispose()
        {
            Environment.SetEnvironmentVariable("PATH", path);
            base.Dispose();
        }

        private string Opened()
        {
            // Waits up to 100 polls of 50 ms, about five seconds, since the script runs in its own
            // process and may write after the click has returned; if the file never appears,
            // ReadAllText throws and the test fails.
            for (int i = 0; i < 100 && !File.Exists(opened); i++) Thread.Sleep(50);
            // Trim drops the newline that echo adds.
            return File.ReadAllText(opened).Trim();
        }

        [Fact]
        public void ImagesAreCountedInTheSubfoldersOrInTheFolderItself()
        {
            // own.jpg sits in records itself, a.jpg and b.JPG in r1, c.png and a text file in r2;
            // the upper-case extension and the text file check what counts as an image.
            string records = Folder("records");
            Page(records, "own.jpg");
            Page(Folder("records", "r1"), "a.jpg");
            Page(Folder("records", "r1"), "b.JPG");
            File.WriteAllText(Path.Combine(Folder("records", "r2"), "note.txt"), "");
            Page(Folder("records", "r2"), "c.png");
            Ui.Run(() =>
            {
                using (Driver app = new Driver())
                {
                    app.Click("countButton");
                    // Counting before any folder is chosen raises exactly one message box.
                    Assert.Equal("Vui lòng chọn thư mục lưu trữ hồ sơ đất đai!", app.OneMessage());

                    app.Browse("browseCountFolderButton", records);
                    app.Click("countButton");
                    // Two subfolders, three images: a.jpg, b.JPG and c.png; own.jpg is outside
                    // every subfolder and note.txt is not an image.
                    Assert.Equal("Có 2 thư mục và 3 file ảnh trong thư mục " + records, app.Text("ResultLabelOne"));
                    // With the box checked only files directly in records count, so own.jpg alone
                    // gives 1.
                    app.Check("ThisFolderOnlyCheckBox", true);
                    app.Click("countButton");
                    Assert.Equal("Có 1 file ảnh trong thư mục " + records, app.Text("ResultLabelOne"));
                }
            });
        }

        [Fact]
        public void PdfsAndTheirA3AndA4PagesAreCountedIntoTheReport()
        {
            string records = Folder("records");
            Pdf(Path.Combine(Folder("records", "rec1"), "08869-GCN-1.pdf"), A4, A3);
            Pdf(Path.Combine(Folder("records", "rec1"), "08869-GT-1.pdf"), A4, A4);
            Pdf(Path.Combine(Folder("records", "rec2"), "GCN-a.pdf"), A4);
            Pdf(Path.Combine(Folder("records", "rec2"), "gcn-b&c.pdf"), A4);
            Folder("records", "rec3 & co");
            foreach (string name in new[] { "GCN-1.pdf", "GCN-2.pdf", "GCN-3.pdf" }) Pdf(Path.Combine(Folder("records", "rec4"), name), A3);
            // The report is deleted first so that reading it later proves this run wrote it; it is
            // read after Count and before Export, so counting is what writes it.
            string report = StartupPath + "/Export/SoTrangHoSoPDF.xls";
            if (File.Exists(report)) File.Delete(report);
            Ui.Run(() =>
            {
                using (Driver app = new Driver())
                {
                    app.Choose("radioCountPdf");
                    app.Click("ExportButton");
                    // Export before any count raises one message instead of opening a report.
                    Assert.Equal("Vui lòng click nút Đếm số lượng để tạo thông tin file Excel !", app.OneMessage());

                    app.Browse("browseCountFolderButton", records);
                    app.Click("countButton");
                    // Four records: rec1, rec2, the empty rec3 & co and rec4. Seven PDFs, of which
                    // GCN are 1 in rec1, 2 in rec2 (gcn-b&c counts despite its lower case) and 3
                    // in rec4, so 6, and GT is 1.
                    Assert.Equal("Có 4 hồ sơ và 7 file PDF (6: file GCN và 1: file GT).", app.Text("ResultLabelOne"));
                    // rec3 & co has no GCN file, rec1 has one, rec2 two and rec4 three, one record
                    // per label.
                    Assert.Equal("Có 1 hồ sơ không có file GCN.", app.Text("ResultLabelTwo"));
                    Assert.Equal("Có 1 hồ sơ mà mỗi hồ sơ có 1 file GCN.", app.Text("ResultLabelThree"));
                    Assert.Equal("Có 1 hồ sơ mà mỗi hồ sơ có 2 file GCN.", app.Text("ResultLabelFour"));
                    Assert.Equal("Có 1 hồ sơ mà mỗi hồ sơ có từ 3 file GCN trở lên.", app.Text("ResultLabelFive"));
                    // GCN A3 pages: 1 in rec1 plus 3 in rec4 is 4; GCN A4 pages: 1 in rec1 plus 1
                    // each in rec2 is 3. The other papers are GT-1's two A4 pages and no A3.
                    Assert.Equal("Tổng cộng: 4 trang GCN A3, 3 trang GCN A4 và 0 trang giấy tờ còn lại A3, 2 trang giấy tờ còn lại A4.", app.Text("StatusLabel"));

                    string text = File.ReadAllText(report);
                    // The rec1 row: the record, its 2 files, then each file's name without .pdf
                    // and two counts; GT-1's 2 and 0 agree with its two A4 pages and no A3 page.
                    Assert.Contains("<Data ss:Type='String'>rec1</Data></Cell> \n<Cell ss:StyleID='s88'><Data ss:Type='String'>2</Data></Cell> \n"
                        + "<Cell ss:StyleID='s90'><Data ss:Type='String'>08869-GCN-1</Data></Cell> \n"
                        + "<Cell ss:StyleID='s88'><Data ss:Type='String'>1</Data></Cell> \n<Cell ss:StyleID='s88'><Data ss:Type='String'>1</Data></Cell> \n"
                        + "<Cell ss:StyleID='s90'><Data ss:Type='String'>08869-GT-1</Data></Cell> \n"
                        + "<Cell ss:StyleID='s89'><Data ss:Type='String'>2</Data></Cell> \n<Cell ss:StyleID='s89'><Data ss:Type='String'>0</Data></Cell>", text);
                    Assert.Contains("Tổng cộng có: 4 hồ sơ lưu trữ 7 file.", text);
                    Assert.Contains("Trong đó có: 6 file GCN bao gồm 4 trang A3,  3 trang A4.", text);
                    // The report loads as XML, with an ampersand in a folder or file name.
                    XmlDocument xml = new XmlDocument();
                    // InnerText gives the unescaped text, so the names below match them as they
                    // are on disk.
                    xml.Load(report);
                    Assert.Contains("rec3 & co", xml.DocumentElement.InnerText);
                    Assert.Contains("gcn-b&c", xml.DocumentElement.InnerText);

                    app.Click("ExportButton");
                    // The second click opens the report already written; FullName is the absolute
                    // path the fake opener should have received.
                    Assert.Equal(new FileInfo(report).FullName, Opened());
                }
            });
        }

        [Fact]
        public void PagesLongerThan850PointsCountAsA3()
        {
            string file = Path.Combine(Root, "sizes.pdf");
            // The expected two and two means 842 x 595 and 595 x 850 count as A4 while 595 x 851
            // and the landscape 1191 x 842 count as A3, though the last is only 842 high.
            Pdf(file, new[] { 842f, 595f }, new[] { 595f, 850f }, new[] { 595f, 851f }, new[] { 1191f, 842f });
            Ui.Run(() =>
            {
                using (Driver app = new Driver())
                {
                    // getNumberPage is called on the form directly, with no click involved.
                    Assert.Equal(new[] { 2, 2 }, app.Form.getNumberPage(file));
                }
            });
        }

        [Fact]
        public void TheLinksOpenTheirPagesInTheBrowser()
        {
            Ui.Run(() =>
            {
                using (Driver app = new Driver())
                {
                    LinkLabel link = app.Get<LinkLabel>("emailLink");
                    // Single picks the one link that carries LinkData and fails if there are none
                    // or several.
                    LinkLabel.Link page = link.Links.Cast<LinkLabel.Link>().Single(l => l.LinkData != null);
                    // OnLinkClicked is protected, so reflection raises LinkClicked as a real click
                    // would and the form's handler runs.
                    typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.Instance | BindingFlags.NonPublic)
                        .Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(page) });
                    Assert.Equal("https://support.example/page", Opened());
                }
            });
        }
    }
}
