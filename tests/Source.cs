/*
 * Builds an installation source and a set of packages once under Run/pristine, then copies the
 * source into Run/source on each call, while tests read the packages straight from pristine. The
 * image file is captured twice from the same tree with wimlib-imagex, and each image's properties
 * are set afterwards, so the two images share their files and differ only in metadata. SetTools,
 * ListImages and Start form a chain, each calling the one before, that takes a test from an empty
 * form to a started image.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Tests
{
    /// <summary>
    /// A test installation source: sources\install.wim with two images of other editions and
    /// architectures (their trees hold the hives as .reg text, as in the stand-ins' world), and
    /// the packages a user would queue: a language pack, an update, drivers, a themepack and a
    /// wallpaper. Made once, copied fresh for each test.
    /// </summary>
    public class Source : Harness
    {
        /// <summary>
        /// If the pristine folder already exists, its contents are reused as they are.
        /// </summary>
        static readonly string Pristine = Path.Combine(Run, "pristine");
        protected static readonly string SourceDir = Path.Combine(Run, "source");
        protected static readonly string Packages = Path.Combine(Pristine, "packages");
        /// <summary>
        /// Wim points into the copy, so a test that mounts or changes it leaves pristine untouched.
        /// </summary>
        protected static readonly string Wim = Path.Combine(SourceDir, "sources", "install.wim");

        protected static void MakeSource()
        {
            if (!Directory.Exists(Pristine))
            {
                string tree = Path.Combine(Pristine, "tree");
                // The hives are written as .reg text rooted at HIVE. The paint, media center and
                // spooler entries give the component and services pages something to find.
                Write(Path.Combine(tree, "Windows/System32/config/SOFTWARE"), "Windows Registry Editor Version 5.00\n\n" +
                    "[HIVE\\Microsoft\\Windows\\CurrentVersion\\Applets\\Paint\\Recent File List]\n\"File1\"=\"a.png\"\n\n" +
                    "[HIVE\\Microsoft\\Windows\\CurrentVersion\\App Paths\\mspaint.exe]\n@=\"mspaint.exe\"\n\"Path\"=\"%ProgramFiles%\"\n\n" +
                    "[HIVE\\Microsoft\\Windows\\CurrentVersion\\Media Center]\n\"Ident\"=dword:00000005\n");
                // The service Start values feed the services grid: Spooler's 2 shows as Automatic,
                // and ehSched has no values at all.
                Write(Path.Combine(tree, "Windows/System32/config/SYSTEM"), "Windows Registry Editor Version 5.00\n\n" +
                    "[HIVE\\ControlSet001\\services\\ehRecvr]\n\"Start\"=dword:00000003\n\n[HIVE\\ControlSet001\\services\\ehSched]\n\n" +
                    "[HIVE\\ControlSet001\\Services\\Spooler]\n\"Start\"=dword:00000002\n");
                Write(Path.Combine(tree, "Windows/System32/config/DEFAULT"), "Windows Registry Editor Version 5.00\n\n[HIVE\\Control Panel]\n");
                Write(Path.Combine(tree, "Windows/System32/config/COMPONENTS"), "Windows Registry Editor Version 5.00\n\n[HIVE\\DerivedData]\n");
                Write(Path.Combine(tree, "Users/Default/NTUSER.DAT"), "Windows Registry Editor Version 5.00\n\n[HIVE\\Control Panel\\Desktop]\n\"Wallpaper\"=\"\"\n");
                Write(Path.Combine(tree, "Windows/System32/mspaint.exe"), "paint");
                Write(Path.Combine(tree, "Windows/System32/en-US/mspaint.exe.mui"), "paint strings");
                Write(Path.Combine(tree, "Windows/System32/en-US/notepad.exe.mui"), "notepad strings");
                Write(Path.Combine(tree, "Windows/ehome/ehshell.exe"), "media center");
                Write(Path.Combine(tree, "ProgramData/Microsoft/eHome/guide.db"), "guide");
                Write(Path.Combine(tree, "Users/Public/Pictures/Sample Pictures/Desert.jpg"), "desert");
                Write(Path.Combine(tree, "Windows/Web/Wallpaper/Windows/img0.jpg"), "img0");
                string wim = Path.Combine(Pristine, "source", "sources", "install.wim");
                Directory.CreateDirectory(Path.GetDirectoryName(wim));
                // The second image is appended from the same tree, so only the properties set
                // below tell the two apart.
                Exec("wimlib-imagex", "capture", tree, wim, "Windows 7 ULTIMATE", "--flags=Ultimate");
                Exec("wimlib-imagex", "append", tree, wim, "Windows 7 HOMEBASIC", "--flags=HomeBasic");
                // The LANGUAGE values set here, en-US and de-DE, are what PagesTest expects in
                // installedLanuagesLB for rows 0 and 1.
                Exec("wimlib-imagex", "info", wim, "1", "--image-property", "DISPLAYNAME=Windows 7 Ultimate", "--image-property", "WINDOWS/ARCH=9",
                    "--image-property", "WINDOWS/EDITIONID=Ultimate", "--image-property", "WINDOWS/LANGUAGES/LANGUAGE=en-US", "--image-property", "WINDOWS/LANGUAGES/DEFAULT=en-US");
                Exec("wimlib-imagex", "info", wim, "2", "--image-property", "DISPLAYNAME=Windows 7 Home Basic", "--image-property", "WINDOWS/ARCH=0",
                    "--image-property", "WINDOWS/EDITIONID=HomeBasic", "--image-property", "WINDOWS/LANGUAGES/LANGUAGE=de-DE", "--image-property", "WINDOWS/LANGUAGES/DEFAULT=de-DE");
                // These top-level files sit beside sources, where Create ISO picks up the whole
                // folder.
                Write(Path.Combine(Pristine, "source", "bootmgr"), "bootmgr");
                Write(Path.Combine(Pristine, "source", "boot", "bcd"), "bcd");

                string lp = Path.Combine(Packages, "lp");
                // Language=fr-FR in langcfg.ini is the code the language page is expected to read
                // out of the cab.
                Write(Path.Combine(lp, "langcfg.ini"), "[LangInfo]\nLanguage=fr-FR\n");
                Write(Path.Combine(lp, "update.mum"), "language pack");
                Cab(lp, Path.Combine(Packages, "lp.cab"), "langcfg.ini", "update.mum");
                string kb = Path.Combine(Packages, "kb");
                Write(Path.Combine(kb, "inner", "update.mum"), "update");
                Cab(Path.Combine(kb, "inner"), Path.Combine(kb, "Windows6.1-KB123456-x64.cab"), "update.mum");
                Write(Path.Combine(kb, "Windows6.1-KB123456-x64.xml"), "<unattend/>");
                Write(Path.Combine(kb, "WSUSSCAN.cab"), "scan");
                // The .msu is itself a cab that holds the inner update cab, its XML and
                // WSUSSCAN.cab, all named after the update.
                Cab(kb, Path.Combine(Packages, "Windows6.1-KB123456-x64.msu"), "Windows6.1-KB123456-x64.cab", "Windows6.1-KB123456-x64.xml", "WSUSSCAN.cab");
                Write(Path.Combine(Packages, "drivers", "net.inf"), "[Version]");
                Write(Path.Combine(Packages, "drivers", "net.sys"), "driver");
                // usb.inf sits one level down, so adding the drivers folder with and without
                // includeSub gives different commands.
                Write(Path.Combine(Packages, "drivers", "sub", "usb.inf"), "[Version]");
                string theme = Path.Combine(Packages, "theme");
                // The theme refers to its files by relative paths in Wallpaper, ImagesRootPath and
                // DefaultValue, which is what the themepack test expects to be rewritten.
                Write(Path.Combine(theme, "Nature.theme"), "[Theme]\r\nDisplayName=Nature\r\n[Control Panel\\Desktop]\r\nWallpaper=DesktopBackground\\img1.jpg\r\n" +
                    "[Slideshow]\r\nImagesRootPath=DesktopBackground\r\n[AppEvents\\Schemes\\Apps\\.Default\\.Default\\.Current]\r\nDefaultValue=Sounds\\ding.wav\r\n");
                Write(Path.Combine(theme, "DesktopBackground", "img1.jpg"), "forest");
                // The image is stored as DesktopBackground/img1.jpg, so unpacking recreates the
                // subfolder.
                Cab(theme, Path.Combine(Packages, "nature.themepack"), "Nature.theme", "DesktopBackground/img1.jpg");
                Write(Path.Combine(Packages, "beach.jpg"), "beach");
            }
            // The copy runs on every call, so each test gets a fresh source.
            Copy(Path.Combine(Pristine, "source"), SourceDir);
        }

        /// <summary>The three tools, chosen from stubs/ as the user chooses them.</summary>
        protected void SetTools()
        {
            // Each dialog's FileName is set before its button is clicked, so the handler receives
            // that path as the chosen tool.
            Field<OpenFileDialog>("imagexBrowseDialog").FileName = Path.Combine(Stubs, "imagex.exe");
            Click("imagexPathBtn");
            Field<OpenFileDialog>("dismBrowseDialog").FileName = Path.Combine(Stubs, "dism.exe");
            Click("dismPathBtn");
            Field<OpenFileDialog>("oscdimgBrowseDialog").FileName = Path.Combine(Stubs, "oscdimg.exe");
            Click("oscdimgPathBtn");
        }

        /// <summary>Opens the GUI, sets the tools and picks the test installation source.</summary>
        protected void ListImages()
        {
            MakeSource();
            Open();
            SetTools();
            // The selected path is the fresh copy made by MakeSource, not pristine.
            Field<FolderBrowserDialog>("imageBrowseDialog").SelectedPath = SourceDir;
            Click("selectImagePathBtn");
        }

        /// <summary>Lists the images and presses Start on the one at the given row.</summary>
        protected void Start(int row)
        {
            ListImages();
            ListView list = Field<ListView>("imagesList");
            // The row must be selected before Start is clicked.
            list.Items[row].Selected = true;
            Click("startBtn");
        }

        static void Cab(string dir, string cab, params string[] files)
        {
            // gcab stores each name as given, so running it from dir keeps entries relative, such
            // as DesktopBackground/img1.jpg. The previous directory is then restored for later
            // relative paths.
            string cwd = Directory.GetCurrentDirectory();
            Directory.SetCurrentDirectory(dir);
            Exec("gcab", new[] { "-c", cab }.Concat(files).ToArray());
            Directory.SetCurrentDirectory(cwd);
        }
    }
}
