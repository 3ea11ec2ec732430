/*
 * Drives the form through one full Apply and checks the results in the committed WIM image, the
 * answer file and the ISO. The first test queues a language pack, an update, drivers, tweaks,
 * service changes, a theme, a wallpaper, component removals, unattended settings and ISO creation.
 * It then applies image index 1 into a folder and inspects files, registry hives read as text, the
 * removal log and the ISO's volume and file list. The second test checks that a mount that cannot
 * start stops with the log and leaves the WIM unchanged.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NUnit.Framework;

namespace Tests
{
    /// <summary>Apply: everything queued on the pages reaches the committed image.</summary>
    [TestFixture]
    public class ApplyTest : Source
    {
        void Choose(string combo, string item)
        {
            // If the item is not in the list, the selection does not move, so the Text check fails
            // here rather than somewhere later in the test.
            Field<ComboBox>(combo).SelectedItem = item;
            Assert.AreEqual(item, Field<ComboBox>(combo).Text);
        }

        static string Hive(string image, string file)
        {
            // CRLF is turned into LF so that expected blocks written with "\n" match whichever
            // line endings the hive text uses.
            return File.ReadAllText(Path.Combine(image, file)).Replace("\r\n", "\n");
        }

        [Test]
        public void ApplyPutsEveryQueuedChangeIntoTheImage()
        {
            Start(0);
            // Each browse dialog gets its path before its button is clicked, and the test relies
            // on the button's handler reading that path.
            Field<OpenFileDialog>("langBrowseDialog").FileName = Path.Combine(Packages, "lp.cab");
            Click("integrateLangBtn");
            Field<OpenFileDialog>("updatesBrowseDialog").FileName = Path.Combine(Packages, "Windows6.1-KB123456-x64.msu");
            Click("integrateUpdateBtn");
            Field<OpenFileDialog>("driverBrowseDialog").FileName = Path.Combine(Packages, "drivers", "net.inf");
            Click("adddriverBtn");
            Field<FolderBrowserDialog>("driverfolderBrowseDialog").SelectedPath = Path.Combine(Packages, "drivers", "sub");
            Click("adddriverFolderBtn");
            // Tweaks are enabled before any tweak control is set.
            Field<CheckBox>("enableTweaks").Checked = true;
            Field<CheckBox>("showHidden").Checked = true;
            Choose("uacLevel", "Never notify");
            Choose("computer", "Display as a menu");
            DataGridView grid = Field<DataGridView>("services");
            // Rows are found by their display name in the first cell. First throws if a service
            // row is missing, which fails the test.
            grid.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells[0].Value == "Print Spooler").Cells[1].Value = "Disabled";
            grid.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells[0].Value == "Background Intelligent Transfer Service").Cells[1].Value = "Automatic (Delayed Start)";
            Field<OpenFileDialog>("themesBrowseDialog").FileName = Path.Combine(Packages, "nature.themepack");
            Click("integrateThemesBtn");
            Field<OpenFileDialog>("wallpaperBrowseDialog").FileName = Path.Combine(Packages, "beach.jpg");
            Click("integrateWallpaperBtn");
            foreach (TreeNode n in Field<TreeNode[]>("tnodes").Where(n => n != null && (n.Text == "Paint" || n.Text == "Windows Media Center")))
                n.Checked = true;
            Field<CheckBox>("makeUnattended").Checked = true;
            // The key is typed in lowercase, and the answer-file check below expects it in
            // uppercase.
            Field<TextBox>("productKey1").Text = "abcde-fghij-klmno-pqrst-uvwxy";
            Field<CheckBox>("acceptEULA").Checked = true;
            Field<TextBox>("cName").Text = "STUDIO-PC";
            Field<TextBox>("fName").Text = "Ann Lee";
            Field<CheckBox>("skipUser").Checked = true;
            Field<TextBox>("userName").Text = "ann";
            Field<TextBox>("password").Text = "secret";
            Field<CheckBox>("selectcurrentedition").Checked = true;
            Field<CheckBox>("hideWireless").Checked = true;
            Choose("timeZone", "(UTC+01:00) Brussels, Copenhagen, Madrid, Paris");
            Choose("kbInput", "German");
            Choose("timeCurrency", "German (Germany)");
            Field<CheckBox>("pauseBeforeUnmount").Checked = true;
            Field<CheckBox>("hideWindowsAfterApply").Checked = true;
            Field<CheckBox>("createisoafterapply").Checked = true;
            Field<TextBox>("isoLabelAfterApply").Text = "CUSTOM7";
            string iso = Path.Combine(Run, "out", "custom.iso");
            Field<SaveFileDialog>("isoSaveDialog").FileName = iso;
            Click("browseISOafterapply");

            Click("applyBtn");
            // The message boxes collected during Apply must be exactly one "Done". Any error box
            // fails this assertion.
            CollectionAssert.AreEqual(new[] { "Done" }, messages);
            // Because pauseBeforeUnmount is checked, the log must record a pause being added.
            StringAssert.Contains("Added: pause", Read(Path.Combine(Work, "log.txt")));
            // After Apply, the mount folder must be empty and the generated batch.bat must have
            // been removed.
            Assert.IsEmpty(Directory.GetFileSystemEntries(Path.Combine(Work, "mount")));
            Assert.IsFalse(File.Exists(Path.Combine(Work, "batch.bat")));

            string image = Path.Combine(Run, "out", "image");
            // Index 1 of the committed WIM is extracted so the checks below look at what was
            // really written, not at the mount folder.
            Exec("wimlib-imagex", "apply", Wim, "1", image);
            Assert.IsTrue(File.Exists(Path.Combine(image, "Windows/servicing/Packages/lp/langcfg.ini")));
            Assert.IsTrue(File.Exists(Path.Combine(image, "Windows/servicing/Packages/Windows6.1-KB123456-x64/update.mum")));
            Assert.IsTrue(File.Exists(Path.Combine(image, "Windows/System32/DriverStore/FileRepository/net.inf/net.sys")));
            // The driver from the "sub" folder counts, so adding a folder must reach inside it.
            Assert.IsTrue(File.Exists(Path.Combine(image, "Windows/System32/DriverStore/FileRepository/usb.inf/usb.inf")));
            // The first integrated theme lands in CustomTheme0, and its wallpaper path must point
            // under %USERPROFILE%.
            StringAssert.Contains("Wallpaper=%USERPROFILE%", File.ReadAllText(Path.Combine(image, "Users/Default/AppData/Local/Microsoft/Windows/Themes/CustomTheme0/Nature.theme")));
            Assert.AreEqual("beach", File.ReadAllText(Path.Combine(image, "Windows/Web/Wallpaper/Custom/beach.jpg")));

            string user = Hive(image, "Users/Default/NTUSER.DAT");
            // showHidden maps to Hidden=1 and "Display as a menu" maps to Start_ShowMyComputer=2,
            // written in this order under the same key.
            StringAssert.Contains("[HIVE\\software\\microsoft\\windows\\currentversion\\explorer\\advanced]\n\"Hidden\"=dword:00000001\n\"Start_ShowMyComputer\"=dword:00000002", user);
            string software = Hive(image, "Windows/System32/config/SOFTWARE");
            // "Never notify" sets both UAC values to 0.
            StringAssert.Contains("\"ConsentPromptBehaviorAdmin\"=dword:00000000\n\"PromptOnSecureDesktop\"=dword:00000000", software);
            StringAssert.DoesNotContain("applets\\paint", software);
            // Removing Paint deletes the Applets\Paint key but only the Path value under App
            // Paths\mspaint.exe. The blank line after the default value shows that no other value
            // remains in that key.
            StringAssert.Contains("[HIVE\\microsoft\\windows\\currentversion\\app paths\\mspaint.exe]\n@=\"mspaint.exe\"\n\n", software);
            StringAssert.DoesNotContain("media center", software);
            string system = Hive(image, "Windows/System32/config/SYSTEM");
            // Disabled gives Start=4, and "Automatic (Delayed Start)" gives Start=2 plus
            // DelayedAutostart=1.
            StringAssert.Contains("[HIVE\\controlset001\\services\\spooler]\n\"Start\"=dword:00000004", system);
            StringAssert.Contains("[HIVE\\controlset001\\services\\bits]\n\"Start\"=dword:00000002\n\"DelayedAutostart\"=dword:00000001", system);
            StringAssert.DoesNotContain("ehrecvr", system);
            Assert.IsFalse(File.Exists(Path.Combine(image, "Windows/System32/mspaint.exe")));
            // Only the removed component's files go: mspaint's .mui is deleted while notepad's
            // stays.
            Assert.IsFalse(File.Exists(Path.Combine(image, "Windows/System32/en-US/mspaint.exe.mui")));
            Assert.IsTrue(File.Exists(Path.Combine(image, "Windows/System32/en-US/notepad.exe.mui")));
            Assert.IsFalse(Directory.Exists(Path.Combine(image, "Windows/ehome")));
            // The name is read as the program writes it. The test expects entries for the deleted
            // files, directories, keys and values.
            string verify = File.ReadAllText(Path.Combine(Work, "RemoveComponenetsLog2.txt"));
            StringAssert.Contains("File has been deleted: work\\mount\\Windows\\System32\\mspaint.exe", verify);
            StringAssert.Contains("Directory has been deleted: work\\mount\\Windows\\ehome", verify);
            StringAssert.Contains("Registry key deleted: 7software\\Microsoft\\Windows\\CurrentVersion\\Applets\\Paint", verify);
            StringAssert.Contains("Registry value deleted: Microsoft\\Windows\\CurrentVersion\\App Paths\\mspaint.exe\\Path", verify);

            // The answer file is written into the source folder. Time zone, keyboard and locale
            // are given here as their display names and come out as their identifiers.
            string answer = File.ReadAllText(Path.Combine(SourceDir, "autounattend.xml"));
            foreach (string part in new[] { "<Key>ABCDE-FGHIJ-KLMNO-PQRST-UVWXY</Key>", "<AcceptEula>true</AcceptEula>", "<ComputerName>STUDIO-PC</ComputerName>",
                "<FullName>Ann Lee</FullName>", "<Value>Windows 7 ULTIMATE</Value>", "<TimeZone>Romance Standard Time</TimeZone>", "<InputLocale>0407:00000407</InputLocale>",
                "<UserLocale>de-DE</UserLocale>", "<UILanguage>en-US</UILanguage>", "<HideWirelessSetupInOOBE>true</HideWirelessSetupInOOBE>",
                "<Username>ann</Username>", "<NetworkLocation>Home</NetworkLocation>", "processorArchitecture=\"amd64\"" })
                StringAssert.Contains(part, answer);
            // No organization was entered, so that element must be absent.
            StringAssert.DoesNotContain("<Organization>", answer);

            // isoinfo -d reports the volume label, and -J -f lists the Joliet file tree, where the
            // answer file must sit at the root.
            StringAssert.Contains("Volume id: CUSTOM7", Exec("isoinfo", "-d", "-i", iso));
            StringAssert.Contains("/autounattend.xml", Exec("isoinfo", "-J", "-f", "-i", iso));
        }

        [Test]
        public void ApplyStopsWithTheLogWhenTheImageCannotBeMounted()
        {
            Start(0);
            // A leftover file in the mount folder keeps the mount from starting.
            Write(Path.Combine(Work, "mount", "left.txt"), "left from an earlier run");
            byte[] before = File.ReadAllBytes(Wim);
            // With debug on, the full log captures batch.bat, which runs with echo on.
            Field<CheckBox>("debug").Checked = true;
            Click("applyBtn");
            CollectionAssert.AreEqual(new[] { "Unexpected Error: Check your log" }, messages);
            string full = File.ReadAllText(Path.Combine(Work, "fullLog.txt"));
            StringAssert.Contains("=====STARTING batch.bat========\n@echo on\n", full);
            StringAssert.Contains("Unexpected Error: Execution stopped with exit code 1", full);
            // NUnit compares the arrays byte by byte, so the failed run must not have changed the
            // WIM at all.
            Assert.AreEqual(before, File.ReadAllBytes(Wim));
        }
    }
}
