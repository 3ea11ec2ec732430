/*
 * Drives the form's menus by reaching its members by name: the language choice saved in settings
 * and applied at the next Open, the about box, help links, exit and close clearing work scripts,
 * Create ISO, Clean Mount Folder, and saving and loading a preset. Tests derive from Source, so
 * those that need an image start from the prepared installation source through Start or
 * ListImages. Results are read from form fields, the settings store, files under Work and Run, and
 * the messages collection.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using NUnit.Framework;

namespace Tests
{
    /// <summary>The menus: language, help, presets, clean mount folder, exit; and Create ISO.</summary>
    [TestFixture]
    public class MenusTest : Source
    {
        [Test]
        public void ChosenLanguageIsSavedAndAppliedAtTheNextStart()
        {
            // The .lng file uses one section per screen, with keys named after the controls whose
            // captions they replace.
            Write(Path.Combine(Run, "langs", "French.lng"), "; French\n[menu-file]\ntitle=Fichier\nexit=Quitter\n[menu-languages]\ntitle=Langue\ndefault=Anglais\n" +
                "[welcome]\ntitle=Bienvenue\nstartBtn=Demarrer\n[languages]\ntitle=Langues\n");
            Open();
            ToolStripMenuItem languages = Field<ToolStripMenuItem>("languageToolStripMenuItem");
            // The menu offers the default entry first and then each .lng file by its name without
            // extension, while each item is keyed by its full file name.
            Assert.AreEqual(new[] { "English - Default", "French" }, languages.DropDownItems.Cast<ToolStripItem>().Select(i => i.Text).ToArray());
            Answering(() => languages.DropDownItems["French.lng"].PerformClick());
            // The setting stores the chosen file name.
            Assert.AreEqual("French.lng", Settings()["lang"]);
            form.Close();
            // Settings are reloaded after the close, so the second Open reads the stored value
            // rather than the one left in memory.
            Settings().Reload();
            Open();
            Assert.AreEqual("Fichier", Field<ToolStripMenuItem>("fileToolStripMenuItem").Text);
            Assert.AreEqual("Quitter", Field<ToolStripMenuItem>("exitToolStripMenuItem").Text);
            Assert.AreEqual("Bienvenue", Field<TabPage>("welcomeTab").Text);
            Assert.AreEqual("Demarrer", Field<Button>("startBtn").Text);
            Assert.AreEqual("Langues", Field<TabPage>("languagesTab").Text);
            Assert.IsTrue(((ToolStripMenuItem)Field<ToolStripMenuItem>("languageToolStripMenuItem").DropDownItems["French.lng"]).Checked);
            // The default entry is keyed by its own name, and picking it stores "0" in place of a
            // file name.
            Answering(() => Field<ToolStripMenuItem>("languageToolStripMenuItem").DropDownItems["7customizer"].PerformClick());
            Assert.AreEqual("0", Settings()["lang"]);
        }

        [Test]
        public void AboutShowsTheVersion()
        {
            Open();
            Menu("aboutToolStripMenuItem");
            // Exactly one message is expected, and it carries the about title.
            Assert.AreEqual(1, messages.Count);
            StringAssert.Contains("Version 0.5.0 Beta 1", messages[0]);
            StringAssert.Contains("About 7Customizer", messages[0]);
        }

        [Test]
        public void HelpLinksGoToTheBrowser()
        {
            Open();
            Menu("supportThreadAtMSFNToolStripMenuItem");
            Menu("visualGuideToolStripMenuItem");
            Menu("follow7CustomizerDevelopmentOnTwitterToolStripMenuItem");
            Menu("downloadWindows7AIKToolStripMenuItem");
            // A Label exposes no public click, so the protected Control.OnClick is invoked by
            // reflection to raise the same event a click would.
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Field<Label>("guideLinkLbl"), new object[] { EventArgs.Empty });
            string log = Path.Combine(Run, "browser.log");
            // The loop waits until browser.log holds five lines, for at most 50 × 100 ms = 5
            // seconds.
            for (int i = 0; i < 50 && (!File.Exists(log) || File.ReadAllLines(log).Length < 5); i++) Thread.Sleep(100);
            // AreEquivalent ignores order, so the links may be opened in any sequence.
            CollectionAssert.AreEquivalent(new[] {
                "http://www.msfn.org/board/index.php?showtopic=139077",
                "http://www.msfn.org/board/index.php?showtopic=140068",
                "http://twitter.com/7customizer",
                "http://www.microsoft.com/downloads/details.aspx?FamilyID=696dd665-9f76-4177-a811-39c26d3b3b34&displaylang=en",
                "http://www.msfn.org/board/visual-guide-7customizer-t140068.html" }, File.ReadAllLines(log));
        }

        /// <summary>
        /// Writes the five work scripts afresh, since each close path below deletes them.
        /// </summary>
        void WriteScripts()
        {
            foreach (string f in new[] { "batch.bat", "reg.reg", "comps.txt", "iso.bat", "themestemp.bat" })
                Write(Path.Combine(Work, f), "x");
        }

        [Test]
        public void ExitAndClosingRemoveTheWorkScripts()
        {
            Open();
            WriteScripts();
            Menu("exitToolStripMenuItem");
            Assert.IsFalse(File.Exists(Path.Combine(Work, "batch.bat")));
            Assert.IsFalse(File.Exists(Path.Combine(Work, "themestemp.bat")));
            Open();
            WriteScripts();
            // Closing the form is done inside Answering, the same way as the language clicks
            // above.
            Answering(() => form.Close());
            Assert.IsFalse(File.Exists(Path.Combine(Work, "reg.reg")));
            Assert.IsFalse(File.Exists(Path.Combine(Work, "iso.bat")));
            // The component XML survives the close, so only the scripts are removed.
            Assert.IsTrue(File.Exists(Path.Combine(Work, "components", "paint.xml")));
        }

        [Test]
        public void CreateIsoMakesAnIsoOfTheSourceWithTheLabel()
        {
            Start(0);
            string iso = Path.Combine(Run, "out", "win7.iso");
            Field<SaveFileDialog>("isoSaveDialog").FileName = iso;
            // The parentheses in the label are expected to be dropped from the volume id checked
            // below.
            Field<TextBox>("ISOLabel").Text = "MY (DISC)";
            Click("creatISOBtn");
            CollectionAssert.Contains(messages, "Done");
            StringAssert.Contains("Volume id: MY DISC", Exec("isoinfo", "-d", "-i", iso));
            // The listing is compared in upper case, so the letter case isoinfo reports for the
            // path does not matter.
            StringAssert.Contains("/SOURCES/INSTALL.WIM", Exec("isoinfo", "-f", "-i", iso).ToUpper());
        }

        [Test]
        public void CleanMountFolderDiscardsAMountedImage()
        {
            // ListImages is enough here because the image is mounted directly with dism.
            ListImages();
            string mount = Path.Combine(Work, "mount");
            int code;
            Exec(out code, "dism.exe", "/Mount-Wim", "/WimFile:" + Wim, "/index:1", "/MountDir:" + mount);
            Assert.AreEqual(0, code);
            File.WriteAllText(Path.Combine(mount, "Windows", "added.txt"), "x");
            Menu("cleanMountFolderToolStripMenuItem");
            // Cleaning leaves the mount folder empty and discards the change: the second mount
            // succeeds and lacks added.txt.
            Assert.IsEmpty(Directory.GetFileSystemEntries(mount));
            Exec(out code, "dism.exe", "/Mount-Wim", "/WimFile:" + Wim, "/index:1", "/MountDir:" + mount);
            Assert.AreEqual(0, code);
            Assert.IsFalse(File.Exists(Path.Combine(mount, "Windows", "added.txt")));
        }

        [Test]
        public void PresetSavedAndLoadedIntoAFreshStartRestoresTheChoices()
        {
            Start(0);
            Field<CheckBox>("enableTweaks").Checked = true;
            Field<CheckBox>("showHidden").Checked = true;
            Field<ComboBox>("uacLevel").SelectedIndex = 4;
            DataGridView grid = Field<DataGridView>("services");
            // The row is looked up through a Func, so after the second Start it is found in the
            // grid as it stands then, not in a row kept from the first form.
            Func<DataGridViewRow> spooler = () => Field<DataGridView>("services").Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells[0].Value == "Print Spooler");
            spooler().Cells[1].Value = "Disabled";
            TreeNode paint = Field<TreeNode[]>("tnodes").First(n => n != null && n.Text == "Paint");
            paint.Checked = true;
            Field<CheckBox>("makeUnattended").Checked = true;
            Field<TextBox>("cName").Text = "STUDIO-PC";
            Field<CheckBox>("pauseBeforeUnmount").Checked = true;
            Field<SaveFileDialog>("presetSaveDialog").FileName = Path.Combine(Run, "out", "preset.txt");
            Menu("saveToolStripMenuItem");
            // Closing here means the load below runs on a freshly started form.
            form.Close();

            Start(0);
            Field<OpenFileDialog>("presetBrowseDialog").FileName = Path.Combine(Run, "out", "preset.txt");
            Menu("loadToolStripMenuItem");
            // The tweaks choice is checked through the tweaksenabled field rather than the
            // checkbox.
            Assert.IsTrue(Field<bool>("tweaksenabled"));
            Assert.IsTrue(Field<CheckBox>("showHidden").Checked);
            // Index 4 of uacLevel is expected to read "Never notify".
            Assert.AreEqual("Never notify", Field<ComboBox>("uacLevel").Text);
            Assert.AreEqual("Disabled", spooler().Cells[1].Value);
            // A Disabled service is coloured red.
            Assert.AreEqual(System.Drawing.Color.Red, spooler().DefaultCellStyle.BackColor);
            Assert.IsTrue(Field<TreeNode[]>("tnodes").First(n => n != null && n.Text == "Paint").Checked);
            Assert.IsTrue(Field<CheckBox>("makeUnattended").Checked);
            Assert.AreEqual("STUDIO-PC", Field<TextBox>("cName").Text);
            Assert.IsTrue(Field<CheckBox>("pauseBeforeUnmount").Checked);
            // No messages means loading the preset raised no prompts.
            Assert.IsEmpty(messages);
        }
    }
}
