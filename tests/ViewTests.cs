using System.IO;
using System.Windows.Forms;
using MellazaImage.Components;
using Xunit;

namespace LisImages.Tests
{
    /// <summary>
    /// Job 1 (start), job 15 (scan or sort), the batch side of job 2 and the rules the option
    /// boxes keep.
    /// </summary>
    public class ViewTests : FormTest
    {
        [Fact]
        public void StartShowsTheBuildTheDrivesAndTheSavedOptions()
        {
            Save("bSapXep", 1);
            Ui.Run(() =>
            {
                using (Driver app = new Driver())
                {
                    Assert.Contains(GlobalDefining.Build, app.Form.Text);
                    Assert.Equal(SystemInformation.VirtualScreen.Width - 50, app.Form.Width);
                    TreeNode computer = app.Get<TreeView>("folderTree").Nodes[0];
                    Assert.Equal(DriveInfo.GetDrives().Length, computer.Nodes.Count);
                    Assert.True(app.Get<RadioButton>("sortRadio").Checked);
                    Assert.False(app.Get<RadioButton>("scanRadio").Checked);
                    Assert.Equal(new[] { "foldersTab", "aboutTab", "imagesTab" }, app.Tabs());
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
                    Assert.Equal(new[] { "helpTab" }, app.Tabs());
                    Assert.True(app.Get<TabPage>("helpTab").Visible);
                    Assert.Equal("1", Saved("bSapXep"));

                    app.Choose("scanRadio");
                    Assert.Equal(new[] { "imagesTab", "aboutTab" }, app.Tabs());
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
                    Assert.True(app.Get<GroupBox>("communeGroup").Visible);
                    Assert.DoesNotContain("foldersTab", app.Tabs());

                    app.Choose("batchModeRadio");
                    Assert.False(app.Get<GroupBox>("communeGroup").Visible);
                    Assert.Contains("foldersTab", app.Tabs());
                    Assert.True(app.Get<TextBox>("txtFolderNumber").Visible);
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
                    app.Check("chkDirectMode", true);
                    Assert.False(app.Get<CheckBox>("chkFolderMode").Checked);
                    Assert.False(app.Get<CheckBox>("chkSearchFolder").Enabled);

                    app.Check("autoNumberCheck", true);
                    Assert.False(app.Get<CheckBox>("chkDirectMode").Checked);
                    Assert.False(app.Get<TextBox>("txtFolderNumber").Enabled);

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
                    app.Check("mapSubfolderCheck", true);
                    Assert.True(app.Get<RadioButton>("pngFormatRadio").Checked);
                    Assert.True(app.Get<Button>("outputClearButton").Enabled);

                    app.Check("embedMetadataCheck", true);
                    Assert.False(app.Get<CheckBox>("mapSubfolderCheck").Checked);
                    Assert.True(app.Get<RadioButton>("jpegFormatRadio").Checked);
                    Assert.False(app.Get<Button>("outputClearButton").Enabled);

                    app.Check("keepAspectCheck", true);
                    Assert.False(app.Get<CheckBox>("embedMetadataCheck").Checked);
                    Assert.True(app.Get<RadioButton>("jpegFormatRadio").Checked);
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
                    app.Get<TabControl>("mainTabs").SelectedTab = app.Get<TabPage>("helpTab");
                    Assert.False(app.Get<CheckBox>("combineBySubfolderCheck").Visible);

                    app.Choose("englishRadio");
                    Assert.True(app.Get<CheckBox>("combineBySubfolderCheck").Visible);
                    Assert.True(app.Get<Label>("mergeOptionsLabel").Visible);
                    app.Choose("frenchRadio");
                    Assert.False(app.Get<CheckBox>("showTipsCheck").Visible);
                    app.Choose("quietRadio");
                    Assert.True(app.Get<CheckBox>("showTipsCheck").Visible);
                    app.Choose("germanRadio");
                    Assert.False(app.Get<Label>("mergeOptionsLabel").Visible);

                    app.Check("combineBySubfolderCheck", true);
                    app.Check("showTipsCheck", true);
                    Assert.False(app.Get<CheckBox>("combineBySubfolderCheck").Checked);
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
                    app.Check("FirstOptionCheckBox", true);
                    Assert.False(app.Get<CheckBox>("SecondOptionCheckBox").Checked);
                    app.Check("SecondOptionCheckBox", true);
                    Assert.False(app.Get<CheckBox>("FirstOptionCheckBox").Checked);
                }
            });
        }
    }
}
