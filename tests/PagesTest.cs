/*
 * Checks what each page opened by Start lists, queues into a form field or writes into a script
 * under Work before anything is applied. Start(0) and Start(1) pick the two images of the prepared
 * source, which differ in language and in the services shown. Names and Services turn a ListBox
 * and the services grid into string arrays, so whole lists can be compared.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NUnit.Framework;

namespace Tests
{
    /// <summary>The pages after Start: what each queues or shows before Apply.</summary>
    [TestFixture]
    public class PagesTest : Source
    {
        static string[] Names(ListBox box)
        {
            // Converts each item with ToString and keeps the list order.
            return box.Items.Cast<object>().Select(o => o.ToString()).ToArray();
        }

        string[] Services()
        {
            DataGridView grid = Field<DataGridView>("services");
            // Takes the first cell of each row, which holds the service name.
            return grid.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[0].Value).ToArray();
        }

        [Test]
        public void StartReadsTheChosenImageAndOpensThePages()
        {
            Start(0);
            Assert.AreEqual(new[] { "en-US" }, Names(Field<ListBox>("installedLanuagesLB")));
            Assert.AreEqual(new[] { "Languages", "Updates", "Drivers", "Tweaks", "Components", "Unattended", "Apply", "ISO" },
                Field<TabControl>("tabControl1").TabPages.Cast<TabPage>().Select(t => t.Text).ToArray());
            // Start adds the presets menu to the menu strip.
            Assert.IsTrue(Field<MenuStrip>("menuStrip1").Items.Contains(Field<ToolStripMenuItem>("presetsToolStripMenuItem")));
            TreeView tree = Field<TreeView>("compTree");
            // The groups are sorted before comparison because their order in the tree is not
            // checked.
            Assert.AreEqual(new[] { "Accessories", "Multimedia" }, tree.Nodes.Cast<TreeNode>().Select(n => n.Text).OrderBy(n => n).ToArray());
            // The two groups hold three components between them.
            Assert.AreEqual(3, tree.Nodes.Cast<TreeNode>().Sum(n => n.Nodes.Count));
            CollectionAssert.Contains(Services(), "Offline Files");
            CollectionAssert.Contains(Services(), "Media Center Extender Service");
            // Print Spooler shows Automatic, which matches Start=dword:00000002 in the SYSTEM hive
            // that Source writes.
            Assert.AreEqual("Automatic", Field<DataGridView>("services").Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells[0].Value == "Print Spooler").Cells[1].Value);

            form.Close();
            // Image 1 reports de-DE, and its services list drops two entries and adds another.
            Start(1);
            Assert.AreEqual(new[] { "de-DE" }, Names(Field<ListBox>("installedLanuagesLB")));
            CollectionAssert.DoesNotContain(Services(), "Offline Files");
            CollectionAssert.DoesNotContain(Services(), "Media Center Extender Service");
            CollectionAssert.Contains(Services(), "Adaptive Brightness");
        }

        [Test]
        public void LanguagePackIsQueuedOnce()
        {
            Start(0);
            Field<OpenFileDialog>("langBrowseDialog").FileName = Path.Combine(Packages, "lp.cab");
            Click("integrateLangBtn");
            // The pack's langcfg.ini declares fr-FR, which is why that code shows up in the list
            // and in uiLanguage.
            Assert.AreEqual(new[] { "fr-FR" }, Names(Field<ListBox>("langToInstaalLB")));
            CollectionAssert.Contains(Field<ComboBox>("uiLanguage").Items, "fr-FR");
            // The queued dism command targets the work\mount image and quotes the pack path.
            StringAssert.Contains("/Image:\"work\\mount\" /Add-Package /PackagePath:\"" + Path.Combine(Packages, "lp.cab") + "\"", File.ReadAllText(Path.Combine(Work, "lang.bat")));
            Click("integrateLangBtn");
            // A second add of the same pack is refused with a message, and the list keeps one
            // entry.
            CollectionAssert.Contains(messages, "This pack is already added");
            Assert.AreEqual(1, Field<ListBox>("langToInstaalLB").Items.Count);
        }

        [Test]
        public void UpdatesAreListedAndRemoved()
        {
            Start(0);
            Field<OpenFileDialog>("updatesBrowseDialog").FileName = Path.Combine(Packages, "Windows6.1-KB123456-x64.msu");
            Click("integrateUpdateBtn");
            ListBox updates = Field<ListBox>("updatesLB");
            // The update is listed by file name without its extension and with a leading space.
            Assert.AreEqual(new[] { " Windows6.1-KB123456-x64" }, Names(updates));
            updates.SelectedIndex = 0;
            Click("removeUpdateBtn");
            Assert.IsEmpty(Names(updates));
            // Removing the selected update also clears updatesPaths, so the list and the paths
            // stay in step.
            Assert.IsEmpty(Field<System.Collections.Generic.List<string>>("updatesPaths"));
        }

        [Test]
        public void DriversAreQueuedAndRemoved()
        {
            Start(0);
            Field<OpenFileDialog>("driverBrowseDialog").FileName = Path.Combine(Packages, "drivers", "net.inf");
            Click("adddriverBtn");
            Field<FolderBrowserDialog>("driverfolderBrowseDialog").SelectedPath = Path.Combine(Packages, "drivers");
            Field<CheckBox>("includeSub").Checked = true;
            Click("adddriverFolderBtn");
            Field<FolderBrowserDialog>("driverfolderBrowseDialog").SelectedPath = Path.Combine(Packages, "drivers", "sub");
            Field<CheckBox>("includeSub").Checked = false;
            Click("adddriverFolderBtn");
            var lines = Field<System.Collections.Generic.List<string>>("driversInstructions");
            // One line is queued per add: a single .inf file, a folder with includeSub checked,
            // and a folder without it.
            Assert.AreEqual(3, lines.Count);
            StringAssert.EndsWith("/driver:\"" + Path.Combine(Packages, "drivers", "net.inf") + "\" /ForceUnsigned", lines[0]);
            StringAssert.EndsWith("/driver:\"" + Path.Combine(Packages, "drivers") + "\" /ForceUnsigned /recurse", lines[1]);
            // Every driver line ends in /ForceUnsigned, and only the folder added with includeSub
            // checked also ends in /recurse.
            StringAssert.EndsWith("/driver:\"" + Path.Combine(Packages, "drivers", "sub") + "\" /ForceUnsigned", lines[2]);
            ListBox drivers = Field<ListBox>("driversLb");
            drivers.SelectedIndex = 0;
            Click("removeDriversBtn");
            Assert.AreEqual(new[] { Path.Combine(Packages, "drivers"), Path.Combine(Packages, "drivers", "sub") }, Names(drivers));
            Assert.AreEqual(2, lines.Count);
            StringAssert.EndsWith("/recurse", lines[0]);
        }

        [Test]
        public void EnablingTweaksWritesRegBat()
        {
            Start(0);
            Field<CheckBox>("enableTweaks").Checked = true;
            // reg.bat is read after the tweaks tab is selected, with tweaks enabled.
            Field<TabControl>("tabControl1").SelectedTab = Field<TabPage>("tweaksTab");
            string bat = File.ReadAllText(Path.Combine(Work, "reg.bat"));
            // The default user's NTUSER.DAT from the mount is loaded as HKLM\7user before reg.reg
            // is imported.
            StringAssert.Contains("reg.exe load HKLM\\7user \"work\\mount\\Users\\Default\\NTUSER.DAT\"", bat);
            StringAssert.Contains("reg.exe import \"work\\reg.reg\"", bat);
            StringAssert.Contains("reg.exe unload HKLM\\7system", bat);
            Assert.IsTrue(Field<TabControl>("tweaksTabs").Visible);
            Assert.AreEqual("Default", Field<ComboBox>("uacLevel").Text);
        }

        [Test]
        public void ServicesShowTheirDescriptionAndColourByStartType()
        {
            Start(0);
            Field<CheckBox>("enableTweaks").Checked = true;
            // The inner services tab is chosen before the outer tweaks tab is shown, and DoEvents
            // then lets queued window messages run before the grid is read.
            Field<TabControl>("tweaksTabs").SelectedTab = Field<TabPage>("servicesTweaksTabs");
            Field<TabControl>("tabControl1").SelectedTab = Field<TabPage>("tweaksTab");
            Application.DoEvents();
            DataGridView grid = Field<DataGridView>("services");
            DataGridViewRow spooler = grid.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells[0].Value == "Print Spooler");
            grid.CurrentCell = spooler.Cells[0];
            StringAssert.StartsWith("Loads files to memory for later printing", Field<TextBox>("serviceInfo").Text);
            // Selecting a row shows its description, and an Automatic service is coloured light
            // green.
            Assert.AreEqual(System.Drawing.Color.LightGreen, spooler.DefaultCellStyle.BackColor);
            grid.CurrentCell = spooler.Cells[1];
            grid.BeginEdit(false);
            ((ComboBox)grid.EditingControl).SelectedItem = "Disabled";
            grid.EndEdit();
            Assert.AreEqual("Disabled", spooler.Cells[1].Value);
            Assert.AreEqual(System.Drawing.Color.Red, spooler.DefaultCellStyle.BackColor);
        }

        [Test]
        public void ThemepackIsExtractedAndItsPathsPointAtTheProfile()
        {
            Start(0);
            Field<CheckBox>("enableTweaks").Checked = true;
            Field<OpenFileDialog>("themesBrowseDialog").FileName = Path.Combine(Packages, "nature.themepack");
            Click("integrateThemesBtn");
            Assert.AreEqual(1, Field<ListBox>("themesLB").Items.Count);
            // The themepack is unpacked into Themes/CustomTheme0 under Work.
            string theme = File.ReadAllText(Path.Combine(Work, "Themes", "CustomTheme0", "Nature.theme"));
            // Relative paths in the .theme file, such as DesktopBackground\img1.jpg, are rewritten
            // to point at CustomTheme0 under %USERPROFILE%.
            StringAssert.Contains("Wallpaper=%USERPROFILE%\\AppData\\Local\\Microsoft\\Windows\\Themes\\CustomTheme0\\DesktopBackground\\img1.jpg", theme);
            StringAssert.Contains("DefaultValue=%USERPROFILE%\\AppData\\Local\\Microsoft\\Windows\\Themes\\CustomTheme0\\Sounds\\ding.wav", theme);
            Assert.IsTrue(File.Exists(Path.Combine(Work, "Themes", "CustomTheme0", "DesktopBackground", "img1.jpg")));
            // themes.bat moves the folder into the mount's default profile.
            StringAssert.Contains("move /y \"work\\themes\\CustomTheme0\" \"work\\mount\\Users\\Default\\AppData\\Local\\Microsoft\\Windows\\Themes\"",
                File.ReadAllText(Path.Combine(Work, "themes.bat")));
            Settings().Reload();
            // The counter is read after Reload, so 1 is the stored value after one theme.
            Assert.AreEqual(1, Settings()["themeCounter"]);
        }

        [Test]
        public void WallpapersAreListedOnce()
        {
            Start(0);
            Field<CheckBox>("enableTweaks").Checked = true;
            Field<OpenFileDialog>("wallpaperBrowseDialog").FileName = Path.Combine(Packages, "beach.jpg");
            Click("integrateWallpaperBtn");
            Click("integrateWallpaperBtn");
            // The same wallpaper is added twice but listed once, by its full path.
            Assert.AreEqual(new[] { Path.Combine(Packages, "beach.jpg") }, Names(Field<ListBox>("wallpapersLB")));
        }

        [Test]
        public void ComponentDetailsShowForTheSelectedComponent()
        {
            Start(0);
            Field<TabControl>("tabControl1").SelectedTab = Field<TabPage>("componentsTab");
            Application.DoEvents();
            TreeView tree = Field<TreeView>("compTree");
            TreeNode paint = tree.Nodes.Cast<TreeNode>().SelectMany(n => n.Nodes.Cast<TreeNode>()).First(n => n.Text == "Paint");
            tree.SelectedNode = paint;
            // The details use CRLF between label and value, and the size is shown in MB.
            StringAssert.Contains("Component name:\r\nPaint", Field<TextBox>("compDetailstb").Text);
            StringAssert.Contains("7 MB", Field<TextBox>("compDetailstb").Text);
            tree.SelectedNode = paint.Parent;
            // Selecting a group node clears the details.
            Assert.AreEqual("", Field<TextBox>("compDetailstb").Text);
        }

        [Test]
        public void UnattendedFieldsFollowTheirSwitchesAndTakeAPastedKey()
        {
            Start(0);
            Assert.IsFalse(Field<TextBox>("cName").Enabled);
            Field<CheckBox>("makeUnattended").Checked = true;
            Assert.IsTrue(Field<TextBox>("cName").Enabled);
            // userName needs both makeUnattended and skipUser checked before it is enabled.
            Assert.IsFalse(Field<TextBox>("userName").Enabled);
            Field<CheckBox>("skipUser").Checked = true;
            Assert.IsTrue(Field<TextBox>("userName").Enabled);
            Field<CheckBox>("skipProductKey").Checked = true;
            Assert.IsFalse(Field<TextBox>("productKey3").Enabled);
            Field<CheckBox>("skipProductKey").Checked = false;
            // A full key pasted into the first box is split on its dashes into five upper-case
            // groups, one per box.
            Field<TextBox>("productKey1").Text = "abcde-fghij-klmno-pqrst-uvwxy";
            Assert.AreEqual(new[] { "ABCDE", "FGHIJ", "KLMNO", "PQRST", "UVWXY" },
                new[] { "productKey1", "productKey2", "productKey3", "productKey4", "productKey5" }.Select(n => Field<TextBox>(n).Text).ToArray());
            Field<CheckBox>("makeUnattended").Checked = false;
            Assert.IsFalse(Field<TextBox>("userName").Enabled);
            // Turning makeUnattended off disables the dependent fields and also unchecks skipUser.
            Assert.IsFalse(Field<CheckBox>("skipUser").Checked);
            // The locales that reach the answer file for the chosen display names.
            Assert.AreEqual("fr-BE", form.getUserLocale("French (Belgium)"));
            Assert.AreEqual("fr-CA", form.getUserLocale("French (Canada)"));
        }
    }
}
