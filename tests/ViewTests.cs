/*
 * Checks how the main form sets itself up and how its radio buttons and check boxes drive one
 * another. Save writes an option before a Driver opens the form and Saved reads it back
 * afterwards, so the tests show both that the start honours stored options and that choices are
 * stored. Tabs returns the tab page names in order, which the tests use to see the layout each
 * mode brings. Some tests create a database and switch to database mode first; the others work on
 * the layout the form starts with.
 */
using System.IO;
using System.Windows.Forms;
using MellazaImage.Components;
using Xunit;

namespace LisImages.Tests
{
    /// <summary>
    /// The start, scan or sort, the batch mode and the rules the option boxes keep.
    /// </summary>
    public class ViewTests : FormTest
    {
        [Fact]
        public void StartShowsTheBuildTheDrivesAndTheSavedOptions()
        {
            // Stored before the form opens, so the sort radio is expected to be checked on start.
            Save("bSapXep", 1);
            Ui.Run(() =>
            {
                using (Driver app = new Driver())
                {
                    Assert.Contains(GlobalDefining.Build, app.Form.Text);
                    // The form is sized to the full virtual screen width less 50 pixels.
                    Assert.Equal(SystemInformation.VirtualScreen.Width - 50, app.Form.Width);
                    TreeNode computer = app.Get<TreeView>("folderTree").Nodes[0];
                    // The first tree node stands for the computer and holds one child per drive.
                    Assert.Equal(DriveInfo.GetDrives().Length, computer.Nodes.Count);
                    Assert.True(app.Get<RadioButton>("sortRadio").Checked);
                    Assert.False(app.Get<RadioButton>("scanRadio").Checked);
                    Assert.Equal(new[] { "foldersTab", "countTab", "imagesTab" }, app.Tabs());
                }
            });
        }

        [Fact]
        public void ScanAndSortRadiosSwapTheTabsAndAreSaved()
        {
            CreateDatabase();
            Ui.Run(() =>
            {
                using (Driver app = new Driver())
                {
                    app.Choose("databaseModeRadio");
                    app.Choose("sortRadio");
                    // Sort mode leaves only the sort tab, and the choice is stored as 1.
                    Assert.Equal(new[] { "sortTab" }, app.Tabs());
                    Assert.True(app.Get<TabPage>("sortTab").Visible);
                    Assert.Equal("1", Saved("bSapXep"));

                    app.Choose("scanRadio");
                    // Scan mode brings back the images and count tabs, in that order, and stores
                    // 0.
                    Assert.Equal(new[] { "imagesTab", "countTab" }, app.Tabs());
                    Assert.True(app.Get<TabPage>("imagesTab").Visible);
                    Assert.Equal("0", Saved("bSapXep"));
                }
            });
        }

        [Fact]
        public void BatchModeBringsBackTheBatchLayoutAndIsSaved()
        {
            CreateDatabase();
            Ui.Run(() =>
            {
                using (Driver app = new Driver())
                {
                    app.Choose("databaseModeRadio");
                    // Database mode shows the commune group and hides the folders tab; batch mode
                    // reverses both.
                    Assert.True(app.Get<GroupBox>("communeGroup").Visible);
                    Assert.DoesNotContain("foldersTab", app.Tabs());

                    app.Choose("batchModeRadio");
                    Assert.False(app.Get<GroupBox>("communeGroup").Visible);
                    Assert.Contains("foldersTab", app.Tabs());
                    Assert.True(app.Get<TextBox>("txtFolderNumber").Visible);
                    // Choosing batch mode is expected to store 0 under bMellaza.
                    Assert.Equal("0", Saved("bMellaza"));
                }
            });
        }

        [Fact]
        public void FolderDirectAndAutoNumberingExcludeEachOther()
        {
            Ui.Run(() =>
            {
                using (Driver app = new Driver())
                {
                    // Direct mode clears folder mode and disables the folder search box.
                    app.Check("chkDirectMode", true);
                    Assert.False(app.Get<CheckBox>("chkFolderMode").Checked);
                    Assert.False(app.Get<CheckBox>("chkSearchFolder").Enabled);

                    // Auto numbering clears direct mode and disables the folder number box.
                    app.Check("autoNumberCheck", true);
                    Assert.False(app.Get<CheckBox>("chkDirectMode").Checked);
                    Assert.False(app.Get<TextBox>("txtFolderNumber").Enabled);

                    // Folder mode clears auto numbering and enables both boxes again.
                    app.Check("chkFolderMode", true);
                    Assert.False(app.Get<CheckBox>("autoNumberCheck").Checked);
                    Assert.True(app.Get<CheckBox>("chkSearchFolder").Enabled);
                    Assert.True(app.Get<TextBox>("txtFolderNumber").Enabled);
                }
            });
        }

        [Fact]
        public void NamingModesSetTheExcelSwitch()
        {
            Ui.Run(() =>
            {
                using (Driver app = new Driver())
                {
                    // Naming by index selects the index radio and enables the clear button.
                    app.Check("indexNameCheck", true);
                    Assert.True(app.Get<RadioButton>("useIndexRadio").Checked);
                    Assert.True(app.Get<Button>("outputClearButton").Enabled);

                    // Sheet and parcel naming clears index naming, falls back to no index and
                    // disables the clear button.
                    app.Check("sheetParcelNameCheck", true);
                    Assert.False(app.Get<CheckBox>("indexNameCheck").Checked);
                    Assert.True(app.Get<RadioButton>("noIndexRadio").Checked);
                    Assert.False(app.Get<Button>("outputClearButton").Enabled);

                    // Inner folders only clears sheet and parcel naming and keeps no index
                    // selected.
                    app.Check("innerFoldersOnlyCheck", true);
                    Assert.False(app.Get<CheckBox>("sheetParcelNameCheck").Checked);
                    Assert.True(app.Get<RadioButton>("noIndexRadio").Checked);
                }
            });
        }

        [Fact]
        public void MergeOptionsShowOnlyForSheetParcelFolders()
        {
            Ui.Run(() =>
            {
                using (Driver app = new Driver())
                {
                    app.Choose("sortRadio");
                    // The sort tab is also selected by hand so that its controls can report as
                    // visible.
                    app.Get<TabControl>("mainTabs").SelectedTab = app.Get<TabPage>("sortTab");
                    Assert.False(app.Get<CheckBox>("mergeOldGcnCheck").Visible);

                    // The sheet parcel radio shows the old Gcn merge box and the label, the old
                    // sheet parcel radio shows the current Gcn box, and the Gcn folder radios
                    // leave those hidden.
                    app.Choose("sheetParcelFolderRadio");
                    Assert.True(app.Get<CheckBox>("mergeOldGcnCheck").Visible);
                    Assert.True(app.Get<Label>("mergeOptionsLabel").Visible);
                    app.Choose("oldGcnFolderRadio");
                    Assert.False(app.Get<CheckBox>("mergeCurrentGcnCheck").Visible);
                    app.Choose("oldSheetParcelFolderRadio");
                    Assert.True(app.Get<CheckBox>("mergeCurrentGcnCheck").Visible);
                    app.Choose("currentGcnFolderRadio");
                    Assert.False(app.Get<Label>("mergeOptionsLabel").Visible);

                    // The two merge boxes exclude each other: checking the current one clears the
                    // old one.
                    app.Check("mergeOldGcnCheck", true);
                    app.Check("mergeCurrentGcnCheck", true);
                    Assert.False(app.Get<CheckBox>("mergeOldGcnCheck").Checked);
                }
            });
        }

        [Fact]
        public void CountOptionsExcludeEachOther()
        {
            Ui.Run(() =>
            {
                using (Driver app = new Driver())
                {
                    // Each count option clears the other when it is checked.
                    app.Check("ThisFolderOnlyCheckBox", true);
                    Assert.False(app.Get<CheckBox>("SubfoldersCheckBox").Checked);
                    app.Check("SubfoldersCheckBox", true);
                    Assert.False(app.Get<CheckBox>("ThisFolderOnlyCheckBox").Checked);
                }
            });
        }
    }
}
