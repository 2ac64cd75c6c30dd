/*
 * Checks how the form's options are chosen, written under OptionsKey and read back by a second
 * Driver, which stands for the program's next start. Tests that need the commune lists call
 * CreateDatabase first, and the expected codes and names are those of the database it builds. A
 * second form is opened in the same Ui.Run after the first is disposed, so what it shows comes
 * from the registry, the database and the static GlobalDefining.
 */
using System.Linq;
using System.Windows.Forms;
using MellazaImage.Components;
using Xunit;

namespace LisImages.Tests
{
    /// <summary>
    /// Database mode, the commune choice, the document order and the GCN number kind: what is
    /// chosen, saved and restored at the next start.
    /// </summary>
    public class OptionTests : FormTest
    {
        [Fact]
        public void DatabaseModeFillsTheCommuneListsAndComesBackAtTheNextStart()
        {
            CreateDatabase();
            Ui.Run(() =>
            {
                using (Driver app = new Driver())
                {
                    app.Choose("databaseModeRadio");
                    // Connecting to the database raises no message box.
                    Assert.Empty(app.Messages);
                    // With no choice made, the lists settle on province 26, district 243 and
                    // commune 08869, and that code becomes the global strMaXa.
                    Assert.Equal("26", app.Get<ComboBox>("provinceCombo").SelectedValue);
                    Assert.Equal("243", app.Get<ComboBox>("districtCombo").SelectedValue);
                    Assert.Equal("08869", app.Text("communeCodeBox"));
                    Assert.Equal("Tích Sơn, Vĩnh Yên, Vĩnh Phúc", app.Text("communeLabel"));
                    Assert.Equal("08869", GlobalDefining.strMaXa);
                    Assert.True(app.Get<GroupBox>("communeGroup").Visible);
                    // Database mode takes the folders tab away.
                    Assert.DoesNotContain("foldersTab", app.Tabs());
                    Assert.Equal("1", Saved("bMellaza"));
                }
                using (Driver app = new Driver())
                {
                    // The second start restores database mode and the commune code with no click
                    // at all.
                    Assert.True(app.Get<RadioButton>("databaseModeRadio").Checked);
                    Assert.Equal("08869", app.Text("communeCodeBox"));
                    Assert.Equal(new[] { "imagesTab", "countTab" }, app.Tabs());
                }
            });
        }

        [Fact]
        public void SavedDatabaseAndSortModesComeBackTogether()
        {
            CreateDatabase();
            // Saved as ints; Saved reads them back as "1".
            Save("bMellaza", 1);
            Save("bSapXep", 1);
            Ui.Run(() =>
            {
                using (Driver app = new Driver())
                {
                    Assert.Empty(app.Messages);
                    Assert.True(app.Get<RadioButton>("databaseModeRadio").Checked);
                    // With both flags set, the sort tab is the only page left.
                    Assert.Equal(new[] { "sortTab" }, app.Tabs());
                }
            });
        }

        [Fact]
        public void WithoutTheDatabaseDatabaseModeFallsBackToBatch()
        {
            // No CreateDatabase here, and FormTest has removed any database.
            Ui.Run(() =>
            {
                using (Driver app = new Driver())
                {
                    app.Choose("databaseModeRadio");
                    // A failed connection raises two messages in turn; the radio falls back to
                    // batch, the folders tab stays and bMellaza is written as "0".
                    Assert.Equal(2, app.Messages.Count);
                    Assert.StartsWith("Không kết nối CESDATA được", app.Messages[0]);
                    Assert.StartsWith("Chưa kết nối CESDATA!", app.Messages[1]);
                    Assert.True(app.Get<RadioButton>("batchModeRadio").Checked);
                    Assert.Contains("foldersTab", app.Tabs());
                    Assert.Equal("0", Saved("bMellaza"));
                }
            });
        }

        [Fact]
        public void ChoosingAProvinceDistrictAndCommuneSetsTheCommuneCode()
        {
            CreateDatabase();
            Ui.Run(() =>
            {
                using (Driver app = new Driver())
                {
                    app.Choose("databaseModeRadio");
                    app.Pick("provinceCombo", "27");
                    // Picking province 27 narrows the district list to that province's one
                    // district.
                    Assert.Equal(new[] { "256" }, Values(app.Get<ComboBox>("districtCombo")));
                    app.Pick("districtCombo", "256");
                    Assert.Equal(new[] { "09385" }, Values(app.Get<ComboBox>("communeCombo")));
                    app.Pick("communeCombo", "09385");
                    Assert.Equal("09385", app.Text("communeCodeBox"));
                    Assert.Equal("Đông Ngàn, Từ Sơn, Bắc Ninh", app.Text("communeLabel"));
                    Assert.Equal("09385", GlobalDefining.strMaXa);

                    // Typing a code into the box sets strMaXa directly, with no pick in the lists.
                    app.Type("communeCodeBox", "08872");
                    Assert.Equal("08872", GlobalDefining.strMaXa);
                }
            });
        }

        private static string[] Values(ComboBox box)
        {
            // Reads the DataTable bound as the data source, in the column that ValueMember names;
            // any other kind of data source fails the cast.
            return ((System.Data.DataTable)box.DataSource).Rows.Cast<System.Data.DataRow>().Select(r => r[box.ValueMember].ToString()).ToArray();
        }

        [Fact]
        public void TheDocumentOrderIsSavedAndRestored()
        {
            string[] boxes = { "orderBox01", "orderBox02", "orderBox03", "orderBox04", "orderBox05", "orderBox06", "orderBox07", "orderBox08", "orderBox09", "orderBox10", "orderBox11", "orderBox12", "orderBox13", "orderBox14", "orderBox15", "orderBox16", "orderBox17", "orderBox18", "orderBox19", "orderBox20", "orderBox21", "orderBox22", "orderBox23", "orderBox24", "orderBox25" };
            Ui.Run(() =>
            {
                using (Driver app = new Driver())
                {
                    // The 25 boxes get 25 down to 1.
                    for (int i = 0; i < boxes.Length; i++) app.Type(boxes[i], (25 - i).ToString());
                    // A box that does not hold a number is saved as 0.
                    app.Type("orderBox02", "x");
                    app.Choose("ownOrderRadio");
                    app.Click("saveOrderButton");
                    Assert.Equal("Đã ghi nhớ thứ tự ảnh này.", app.OneMessage());
                }
                // The saved string has a leading 0, then the 25 boxes in order: 25, then 0 for the
                // x, then 23 down to 1.
                Assert.Equal("0,25,0,23,22,21,20,19,18,17,16,15,14,13,12,11,10,9,8,7,6,5,4,3,2,1", Saved("sThuTu"));
                using (Driver app = new Driver())
                {
                    Assert.Equal("25", app.Text("orderBox01"));
                    Assert.Equal("0", app.Text("orderBox02"));
                    Assert.Equal("1", app.Text("orderBox25"));
                    Assert.True(app.Get<RadioButton>("ownOrderRadio").Checked);
                    // Restoring the own order also checks direct mode and leaves folder mode
                    // unchecked.
                    Assert.True(app.Get<CheckBox>("chkDirectMode").Checked);
                    Assert.False(app.Get<CheckBox>("chkFolderMode").Checked);
                }
            });
        }

        [Fact]
        public void TheGcnNumberKindIsSavedAndRestoredWhenTheDatabaseConnects()
        {
            CreateDatabase();
            Ui.Run(() =>
            {
                using (Driver app = new Driver())
                {
                    app.Choose("databaseModeRadio");
                    app.Choose("oldGcnRadio");
                    // Choosing the old kind writes bGCN as "0" at once.
                    Assert.Equal("0", Saved("bGCN"));
                }
                using (Driver app = new Driver())
                {
                    // The second start, with the database present, restores the old kind.
                    Assert.True(app.Get<RadioButton>("oldGcnRadio").Checked);
                    app.Choose("currentGcnRadio");
                    Assert.Equal("1", Saved("bGCN"));
                }
            });
            // With the database gone, the saved 0 is not applied and the current kind stays
            // checked.
            RemoveDatabase();
            Save("bGCN", 0);
            Ui.Run(() =>
            {
                using (Driver app = new Driver())
                {
                    Assert.True(app.Get<RadioButton>("currentGcnRadio").Checked);
                }
            });
        }
    }
}
