/*
 * Drives the application's welcome tab through helpers inherited from Source. Each test opens the
 * form, fills dialogs or fields reached by control name and clicks buttons. It then checks the
 * collected message boxes in messages, the text log and the contents of the controls. Between them
 * the tests cover the start-up checks, tool paths kept across a restart, and the listing or
 * refusal of an installation source.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NUnit.Framework;

namespace Tests
{
    /// <summary>The welcome tab: start-up, the tool paths and the installation source.</summary>
    [TestFixture]
    public class WelcomeTest : Source
    {
        [Test]
        public void StartLogsItsChecksAndShowsOnlyTheWelcomeTab()
        {
            Open();
            // All four start-up checks must appear in the log; the component count is expected to
            // be exactly 3.
            string log = Log();
            StringAssert.Contains("Work folder found: True", log);
            StringAssert.Contains("Extract utility found: True", log);
            StringAssert.Contains("Configuration file found: True", log);
            StringAssert.Contains("Number of components xml: 3", log);
            TabControl tabs = Field<TabControl>("tabControl1");
            // Before a source is picked, the tab control must hold the Welcome page and no other.
            Assert.AreEqual(new[] { "Welcome" }, tabs.TabPages.Cast<TabPage>().Select(t => t.Text).ToArray());
        }

        [Test]
        public void StartWithoutTheWorkFolderShowsTheError()
        {
            // The work folder is deleted with its contents before Open, so the start-up check
            // fails and only the generic error message is expected.
            Directory.Delete(Work, true);
            Open();
            CollectionAssert.Contains(messages, "Unexpected Error: Check your log");
        }

        [Test]
        public void ToolPathsAreSavedAndComeBackAtTheNextStart()
        {
            Open();
            SetTools();
            form.Close();
            // Closing the form comes before Reload, so the second Open reads the paths as they
            // were stored rather than as they were typed.
            Settings().Reload();
            // The language, never chosen, is still "0" after the save: the next start loads none.
            Write(Path.Combine(Run, "langs", "French.lng"), "[menu-file]\ntitle=Fichier\n");
            Open();
            // A language file now exists, yet no message may appear and the log must still report
            // that none was loaded.
            Assert.IsEmpty(messages);
            StringAssert.Contains("No language loaded", Log());
            Assert.AreEqual(Path.Combine(Stubs, "imagex.exe"), Field<TextBox>("txtImagexPath").Text);
            Assert.AreEqual(Path.Combine(Stubs, "dism.exe"), Field<TextBox>("txtdismPath").Text);
            Assert.AreEqual(Path.Combine(Stubs, "oscdimg.exe"), Field<TextBox>("txtOscdimg").Text);
        }

        [Test]
        public void PickingTheSourceListsItsImages()
        {
            ListImages();
            ListView list = Field<ListView>("imagesList");
            Assert.AreEqual(2, list.Items.Count);
            // Cells are compared in display order: index, display name, name, architecture and
            // edition.
            Assert.AreEqual(new[] { "1", "Windows 7 Ultimate", "Windows 7 ULTIMATE", "amd64", "Ultimate" },
                list.Items[0].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray());
            Assert.AreEqual(new[] { "2", "Windows 7 Home Basic", "Windows 7 HOMEBASIC", "x86", "HomeBasic" },
                list.Items[1].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray());
            // Once the images are listed, the start button must be visible.
            Assert.IsTrue(Field<Button>("startBtn").Visible);
        }

        [Test]
        public void ImagesWithoutDisplayNamesAreListedAndLoggedByName()
        {
            MakeSource();
            // wimlib-imagex sets the display name of images 1 and 2 to an empty value, so the
            // listing must fall back to the plain names.
            Exec("wimlib-imagex", "info", Wim, "1", "--image-property", "DISPLAYNAME=");
            Exec("wimlib-imagex", "info", Wim, "2", "--image-property", "DISPLAYNAME=");
            Open();
            SetTools();
            // The dialog's path is set directly, so the click goes ahead with this folder without
            // waiting for a user.
            Field<FolderBrowserDialog>("imageBrowseDialog").SelectedPath = SourceDir;
            Click("selectImagePathBtn");
            Assert.IsEmpty(messages);
            ListView list = Field<ListView>("imagesList");
            Assert.AreEqual(new[] { "1", "", "Windows 7 ULTIMATE", "amd64", "Ultimate" },
                list.Items[0].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray());
            // The log lists the images between its Begin and End markers, joined by "\n".
            StringAssert.Contains("Available Images: Begin\nWindows 7 ULTIMATE\nWindows 7 HOMEBASIC\nAvailable Images: End", Log());
        }

        [Test]
        public void PickingTheSourceRefusesWhatItCannotUse()
        {
            Open();
            // Clicking before the tools are set must be refused with the tool-path message.
            Click("selectImagePathBtn");
            CollectionAssert.Contains(messages, "Set the path for Imagex, Dism and oscdimg First");
            SetTools();
            // A folder whose sources directory is empty must be rejected as an installation
            // source.
            Directory.CreateDirectory(Path.Combine(Run, "out", "empty", "sources"));
            Field<FolderBrowserDialog>("imageBrowseDialog").SelectedPath = Path.Combine(Run, "out", "empty");
            Click("selectImagePathBtn");
            CollectionAssert.Contains(messages, "This does not appear to be a valid Windows 7 Installation Source");
        }

        [Test]
        public void ImagexOutputThatIsNotXmlEndsInTheErrorLog()
        {
            Open();
            SetTools();
            string bad = Path.Combine(Run, "out", "badimagex.exe");
            // This shell script prints text that is not XML; chmod makes it executable so that it
            // can be chosen as the imagex tool.
            Write(bad, "#!/bin/sh\necho not xml\n");
            Exec("chmod", "+x", bad);
            Field<OpenFileDialog>("imagexBrowseDialog").FileName = bad;
            Click("imagexPathBtn");
            MakeSource();
            Field<FolderBrowserDialog>("imageBrowseDialog").SelectedPath = SourceDir;
            Click("selectImagePathBtn");
            CollectionAssert.Contains(messages, "Unexpected Error: Check your log");
            // The full log must record the batch header, the script's output and the error.
            string full = File.ReadAllText(Path.Combine(Work, "fullLog.txt"));
            StringAssert.Contains("=====STARTING imageinfo.bat========", full);
            StringAssert.Contains("not xml", full);
            StringAssert.Contains("Unexpected Error:", full);
            // log.zip is read through GZipStream and must decompress to exactly the text of
            // fullLog.txt.
            using (var zip = new System.IO.Compression.GZipStream(File.OpenRead(Path.Combine(Run, "log.zip")), System.IO.Compression.CompressionMode.Decompress))
                Assert.AreEqual(full, new StreamReader(zip).ReadToEnd());
        }
    }
}
