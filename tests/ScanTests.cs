/*
 * Drives the main form through a Driver on the thread Ui.Run supplies, pressing controls by name
 * and reading back control text, member values through Get, and the files written to disk. Folder
 * and Index prepare folders and an index workbook under Root before the form opens, and each
 * Driver is disposed at the end of its lambda. The tests cover picking the working folder,
 * scanning pages with a document button into that folder's Temp subfolder, keeping the sort folder
 * apart from it, and refusing to scan when no folder is chosen.
 */
using System.IO;
using System.Data;
using System.Windows.Forms;
using Xunit;

namespace LisImages.Tests
{
    /// <summary>
    /// The working folder, and scanning a page with a document button.
    /// </summary>
    public class ScanTests : FormTest
    {
        [Fact]
        public void BrowsingSetsTheWorkingFolderAndLoadsTheIndexBesideIt()
        {
            string work = Folder("scans", "work");
            // The workbook sits in the parent of the picked folder, so this shows the index is
            // found beside the working folder rather than inside it.
            Index(Path.Combine(Root, "scans", "dc.xlsx"),
                new[] { "To", "Thua", "Chu", "Dia chi", "So" },
                new[] { "10", "25", "Nguyen Van A", "Thon 1", "0001" });
            Ui.Run(() =>
            {
                using (Driver app = new Driver())
                {
                    app.PickFolder = work;
                    app.Click("browseOutputButton");
                    Assert.Equal(work, app.Text("outputPathBox"));
                    Assert.Equal(work, app.Get<string>("baseFolder"));
                    DataTable index = app.Get<DataTable>("indexTable");
                    // Columns come back lettered, not named: the fifth header, So, is read as
                    // column E.
                    Assert.Equal("E", index.Columns[4].ColumnName);
                    // The row whose E is 0001 carries 25, the second value, under column B.
                    Assert.Equal("25", index.Select("E='0001'")[0]["B"]);
                }
            });
        }

        [Fact]
        public void ADocumentButtonScansOnePageIntoTemp()
        {
            string work = Folder("work");
            Ui.Run(() =>
            {
                using (Driver app = new Driver())
                {
                    app.PickFolder = work;
                    app.Click("browseOutputButton");
                    app.Click("tbtncn");
                    app.Click("tbtncn");

                    // Each click writes one file, numbered 1 and then 2 after the button name.
                    Assert.Equal(new[] { "0123456789tbtncn1.jpg", "0123456789tbtncn2.jpg" }, Names(Path.Combine(work, "Temp")));
                    Assert.Equal(2, app.Get<ListView>("thumbnailList").Items.Count);
                    Assert.NotNull(app.Get<PictureBox>("previewBox").Image);
                    // The counter holds the next page number, so two scans leave it at 3, one past
                    // the last page written.
                    Assert.Equal(3, app.Get<int>("pageCounter14"));
                }
            });
        }

        [Fact]
        public void BrowsingOnTheSortTabLeavesTheScanFolder()
        {
            CreateDatabase();
            string scans = Folder("scanA");
            string sort = Folder("sortB");
            Ui.Run(() =>
            {
                using (Driver app = new Driver())
                {
                    app.Choose("databaseModeRadio");
                    app.Browse("browseOutputButton", scans);
                    app.Choose("sortRadio");
                    // Choosing a sort folder must not replace the working folder that scans go
                    // into.
                    app.Browse("browseSortFolderButton", sort);
                    app.Choose("scanRadio");
                    app.Click("tbtncn");
                    Assert.Equal(sort, app.Text("sortFolderBox"));
                    Assert.Equal(new[] { "0123456789tbtncn1.jpg" }, Names(Path.Combine(scans, "Temp")));
                    // The sort folder gets no Temp subfolder of its own.
                    Assert.False(Directory.Exists(Path.Combine(sort, "Temp")));
                }
            });
        }

        [Fact]
        public void WithoutAWorkingFolderNothingIsScanned()
        {
            Ui.Run(() =>
            {
                using (Driver app = new Driver())
                {
                    app.Click("tgnt");
                    Assert.Equal("Vui lòng chọn thư mục chứa ảnh!", app.OneMessage());
                    // The counter for this button stays at 1 and no thumbnail is added.
                    Assert.Equal(1, app.Get<int>("pageCounter19"));
                    Assert.Empty(app.Get<ListView>("thumbnailList").Items);
                }
            });
        }
    }
}
