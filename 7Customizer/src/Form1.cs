/*
 * Sets up the main window of a Windows Forms tool that collects settings for customizing a Windows
 * image, and prepares its log and language menu before the window appears. The constructor runs
 * first. It restarts the program elevated when it lacks administrator rights, then opens the
 * shared log writer, records which work files exist, counts component XML files and adds one menu
 * item for each ".lng" file. Form1_Load then relies on that writer and on the language count: it
 * reads the saved tool paths and settings, disables the unattended controls and cuts the tab
 * control down to the welcome page. Both methods catch any exception, write it to the log if the
 * writer exists, and ask the application to exit.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Security.Principal;
using System.Xml;

namespace _7Customizer
{
    public partial class Form1: Form
    {
        private string selectedImagenumber;
        private string selectedImageArch;
        private string lang;
        private string[] imagesIndices;
        private string[] imagesDisplayNames;
        private string[] imagesNames;
        private string[] imagesArchs;
        private string[] imagesEdition;
        private string[] compFiles;
        private TreeNode[] tnodes;
        private string[] compIDs;
        private XmlNodeList node;
        private XmlNodeList compnode;
        private XmlNode compxmlnode;
        private Process p;
        private TextWriter tw;
        private TextWriter updatetw;
        private TextWriter regtw;
        private TextWriter regbattw;
        private TextWriter cleanmountfoldertw;
        private TextWriter themestw;
        private TextWriter themefiletw;
        private TextWriter compidstw;
        private StreamReader tr;
        /// <summary>
        /// Shared log writer, opened in the constructor and written by both methods here. It stays
        /// null if opening it fails, so both catch blocks test it before using it.
        /// </summary>
        private TextWriter log;
        private FileStream sourceFile;
        private FileStream destFile;
        private GZipStream compStream;
        /// <summary>
        /// The controls, dialogs and menu items declared from here on are used in this class only
        /// after InitializeComponent has run.
        /// </summary>
        private TabControl tabControl1;
        private TabPage welcomeTab;
        private TabPage languagesTab;
        private TabPage updatesPage;
        private TabPage unattendedTab;
        private TabPage driversTab;
        private TabPage applyTab;
        private Button startBtn;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem fileToolStripMenuItem;
        private ToolStripMenuItem exitToolStripMenuItem;
        private ToolStripMenuItem helpToolStripMenuItem;
        private ToolStripMenuItem aboutToolStripMenuItem;
        private ComboBox networkLocation;
        private ComboBox protectYourPC;
        private ComboBox timeCurrency;
        private ComboBox kbInput;
        private ComboBox timeZone;
        private TextBox txtImagexPath;
        private TextBox txtdismPath;
        private FolderBrowserDialog imageBrowseDialog;
        private TextBox txtImagePath;
        private Label selectImgLbl;
        private ListBox installedLanuagesLB;
        private ComboBox uiLanguage;
        private OpenFileDialog langBrowseDialog;
        private ListBox langToInstaalLB;
        private OpenFileDialog updatesBrowseDialog;
        private ListBox updatesLB;
        private OpenFileDialog driverBrowseDialog;
        private ListBox driversLb;
        private FolderBrowserDialog driverfolderBrowseDialog;
        private CheckBox includeSub;
        private CheckBox makeUnattended;
        private CheckBox hideWireless;
        private CheckBox skipUser;
        private TextBox userName;
        private TextBox password;
        private TextBox cName;
        private OpenFileDialog imagexBrowseDialog;
        private OpenFileDialog dismBrowseDialog;
        private TextBox productKey5;
        private TextBox productKey4;
        private TextBox productKey3;
        private TextBox productKey2;
        private TextBox productKey1;
        private CheckBox skipProductKey;
        private CheckBox acceptEULA;
        private TextBox fName;
        private TextBox orgName;
        private Button selectImagePathBtn;
        private Button dismPathBtn;
        private Button imagexPathBtn;
        private Label welcomeLbl;
        private Label selectLbl;
        private Label winSourceLbl;
        private Label dismPathLbl;
        private Label imagexPathLbl;
        private Label installLangLbl;
        private Label installedLangLbl;
        private Button integrateLangBtn;
        private Button integrateUpdateBtn;
        private Label unattendedLbl;
        private Label protectpcLbl;
        private Label networkLocationLbl;
        private Label passwordLbl;
        private Label userNameLbl;
        private Label orgNameLbl;
        private Label fNameLbl;
        private Label pcNameLbl;
        private Label uilangageLbl;
        private Label timeZoneLbl;
        private Label kbinputLbl;
        private Label timecurrencyLbl;
        private Button adddriverFolderBtn;
        private Button adddriverBtn;
        private Label integrateDriverLbl;
        private Label integratedriverfolderLbl;
        private Button applyBtn;
        private TabPage tweaksTab;
        private TabControl tweaksTabs;
        private TabPage explorerTweaksTab;
        private CheckBox showExtfiletypes;
        private CheckBox hideDesktopIcon;
        private CheckBox showHidden;
        private Label label7;
        private NumericUpDown livepreviewDelay;
        private CheckBox enableTweaks;
        private CheckBox showSystemFiles;
        private CheckBox compressedColor;
        private CheckBox disabletips;
        private CheckBox mapdrivebtn;
        private CheckBox separateprocess;
        private CheckBox internetOpenFile;
        private TabPage startMenuTweaksTab;
        private CheckBox showRun;
        private CheckBox startSearchfiles;
        private TabPage taskbarTweaksTab;
        private CheckBox unlockTaskbar;
        private CheckBox taskbarsmallicons;
        private Label taskbarBtnLbl;
        private ComboBox taskbarBtns;
        private CheckBox disableAeropeek;
        private CheckBox usecheckboxes;
        private NumericUpDown recentprogsnum;
        private Label numrecentprogslbl;
        private Label numjumolistlbl;
        private NumericUpDown recentJumplistnum;
        private CheckBox removeProgsdefuault;
        private CheckBox removeHelp;
        private CheckBox removeDevices;
        private CheckBox showConnectto;
        private CheckBox highlightNewProgs;
        private CheckBox showHomeGroup;
        private CheckBox useSmallIcons;
        private ComboBox cp;
        private Label cpLbl;
        private ComboBox computer;
        private Label computerLbl;
        private ComboBox documents;
        private Label docsLbl;
        private Label downloadsLbl;
        private ComboBox downloads;
        private CheckBox disabledragndrop;
        private CheckBox showFavs;
        private ComboBox games;
        private Label gamesLbl;
        private CheckBox showNetwork;
        private ComboBox music;
        private Label musicLbl;
        private CheckBox opensubmenus;
        private Label personalFoldersLbl;
        private ComboBox personalfolder;
        private ComboBox pictures;
        private Label picturesLbl;
        private CheckBox showRecent;
        private ComboBox recordedtv;
        private Label recordedTvlbl;
        private CheckBox sortProgs;
        private Label videosLbl;
        private ComboBox videos;
        private ComboBox powerBtnAction;
        private Label powerBtnLbl;
        private CheckBox storerecentprogs;
        private CheckBox storeRecenttask;
        private TabPage systemTweaksTabs;
        private TabPage servicesTweaksTabs;
        private Label uacLeveLbl;
        private ComboBox uacLevel;
        private ComboBox comboBox23;
        private ComboBox comboBox24;
        private ComboBox comboBox25;
        private ComboBox comboBox26;
        private ComboBox comboBox27;
        private ComboBox comboBox28;
        private ComboBox comboBox29;
        private ComboBox comboBox30;
        private ComboBox comboBox31;
        private Label label11;
        private Label label12;
        private ComboBox comboBox32;
        private ComboBox comboBox33;
        private ComboBox comboBox34;
        private ComboBox comboBox35;
        private ComboBox comboBox36;
        private ComboBox comboBox37;
        private ComboBox comboBox38;
        private ComboBox comboBox39;
        private ComboBox comboBox40;
        private ComboBox comboBox41;
        private ComboBox comboBox42;
        private ComboBox comboBox43;
        private ComboBox comboBox44;
        private ComboBox comboBox45;
        private Label label13;
        private ComboBox comboBox46;
        private ComboBox comboBox47;
        private ComboBox comboBox48;
        private ComboBox comboBox49;
        private ComboBox comboBox50;
        private ComboBox comboBox51;
        private ComboBox comboBox52;
        private ComboBox comboBox53;
        private ComboBox comboBox54;
        private Label label14;
        private Label label15;
        private ComboBox comboBox55;
        private ComboBox comboBox56;
        private ComboBox comboBox57;
        private ComboBox comboBox58;
        private ComboBox comboBox59;
        private ComboBox comboBox60;
        private ComboBox comboBox61;
        private ComboBox comboBox62;
        private ComboBox comboBox63;
        private ComboBox comboBox64;
        private ComboBox comboBox65;
        private ComboBox comboBox66;
        private ComboBox comboBox67;
        private ComboBox comboBox68;
        private Label label16;
        private SplitContainer splitContainer1;
        private DataGridView services;
        private Label serviceDiscriptionLbl;
        private TextBox serviceInfo;
        private CheckBox showMenus;
        private CheckBox restoreFoldersWindows;
        private CheckBox hideEmptyDrives;
        private CheckBox folderSizeinfotip;
        private CheckBox usesharingwizard;
        private CheckBox disableaeroShake;
        private CheckBox disableAeroSnap;
        private CheckBox lowDiskSpace;
        private CheckBox showStatusBar;
        private CheckBox autoEndTask;
        private CheckBox brokenShortcutsResolve;
        private CheckBox dumpFailure;
        private CheckBox autoRestartFailure;
        private TextBox txtOscdimg;
        private Label oscdimgPathLbl;
        private CheckBox debug;
        private Button oscdimgPathBtn;
        private OpenFileDialog oscdimgBrowseDialog;
        private TabPage isoTab;
        private Label createIsoLbl;
        private Label isoLabelLbl;
        private TextBox ISOLabel;
        private Button creatISOBtn;
        private SaveFileDialog isoSaveDialog;
        private CheckBox createisoafterapply;
        private TextBox isoPathafterApply;
        private Button browseISOafterapply;
        private Label isoLabelafterapplylbl;
        private ToolStripMenuItem supportThreadAtMSFNToolStripMenuItem;
        private ToolStripMenuItem visualGuideToolStripMenuItem;
        private TextBox isoLabelAfterApply;
        private Label savePathlbl;
        private ToolStripMenuItem presetsToolStripMenuItem;
        private ToolStripMenuItem saveToolStripMenuItem;
        private ToolStripMenuItem loadToolStripMenuItem;
        private OpenFileDialog presetBrowseDialog;
        private SaveFileDialog presetSaveDialog;
        private ListView imagesList;
        private ColumnHeader imageID;
        private ColumnHeader imageDisplayName;
        private ColumnHeader imageName;
        private ColumnHeader imageArchitecture;
        private ColumnHeader imageEditionID;
        private PictureBox pictureBox1;
        private PictureBox pictureBox2;
        private Label updatesLbl2;
        private Label updatesLbl;
        private PictureBox pictureBox3;
        private Label driversLbl2;
        private Label driversLbl;
        private PictureBox pictureBox4;
        private Label unattendedLbl2;
        private Button removeUpdateBtn;
        private Label applyLbl;
        private PictureBox pictureBox5;
        private Label applyLbl1;
        private Button removeDriversBtn;
        private PictureBox pictureBox6;
        private Label langsLbl;
        private Label langsLbl2;
        private Label isoLbl1;
        private Label isoLbl;
        private PictureBox tweaksPic;
        private Label tweaksLBL;
        private Label tweaksLBL1;
        private CheckBox hideWindowsAfterApply;
        private Label welcomeNoteLbl;
        private Label driversLbl3;
        private Label guideLinkLbl;
        private Label langsLbl3;
        private ToolStripMenuItem cleanMountFolderToolStripMenuItem;
        private CheckBox selectcurrentedition;
        private TabPage wallpapersTweaksTabs;
        private ListBox wallpapersLB;
        private PictureBox pictureBox7;
        private Button integrateWallpaperBtn;
        private Label wallpapersLbl;
        private Label wallpapersLBL2;
        private OpenFileDialog wallpaperBrowseDialog;
        private Label wallpapersLBL3;
        private ToolStripMenuItem follow7CustomizerDevelopmentOnTwitterToolStripMenuItem;
        private TabPage themesTweaksTabs;
        private PictureBox themesPB;
        private ListBox themesLB;
        private Button integrateThemesBtn;
        private Label ThemesLbl;
        private ListBox listBox1;
        private PictureBox pictureBox8;
        private Label themesLbl1;
        private OpenFileDialog themesBrowseDialog;
        private ToolStripMenuItem downloadWindows7AIKToolStripMenuItem;
        private ToolStripMenuItem languageToolStripMenuItem;
        private ComboBox driveLetters;
        private Label driveLettersLBL;
        private CheckBox disableBallTips;
        private CheckBox versionOnDesktop;
        private CheckBox disableFlip3D;
        private CheckBox removeShutdownfromLogon;
        private CheckBox passwordScreensaver;
        private CheckBox hideActionCenter;
        private CheckBox disablelastconfig;
        private CheckBox pauseBeforeUnmount;
        private DataGridViewTextBoxColumn serviceNameColumn;
        private DataGridViewComboBoxColumn serviceStartupCol;
        private TabPage componentsTab;
        private Label compLbl2;
        private TreeView compTree;
        private PictureBox pictureBox9;
        private Label compLbl1;
        private TextBox compDetailstb;
        /// <summary>
        /// The three tool paths start empty, and Form1_Load replaces them with the values stored in
        /// the application settings.
        /// </summary>
        private string imagexPath = "";
        private string dismPath = "";
        private string oscdimgpath = "";
        private string selectedPath = "";
        private string installationRoot = "";
        private string selectedImageEdition = "";
        private string selectedImageName = "";
        private int selectedImageEditionNumber = 0;
        /// <summary>
        /// Starts at zero and is overwritten in Form1_Load by parsing the saved "themeCounter"
        /// setting.
        /// </summary>
        private int themeCounter = 0;
        /// <summary>
        /// Incremented only in the constructor, so it gives the number of XML files in the
        /// components folder at startup.
        /// </summary>
        private int compFilesCount = 0;
        private string selectedImageDefaultLanguage = "";
        /// <summary>
        /// These lists are created empty together with the form, so they are never null, even
        /// before anything is added.
        /// </summary>
        private List<string> compGroups = new List<string>();
        private List<string> updatesPaths = new List<string>();
        private List<string> driversInstructions = new List<string>();
        private List<string> wallpapersPaths = new List<string>();
        private List<string> themesPaths = new List<string>();
        private List<string> themesFiles = new List<string>();
        private int stepsCount = 0;
        /// <summary>
        /// A single XmlDocument and a single ProcessStartInfo are created with the form and kept in
        /// fields, so one instance of each serves the whole form.
        /// </summary>
        private XmlDocument xml = new XmlDocument();
        private XmlDocument compxml = new XmlDocument();
        private ProcessStartInfo pInfo = new ProcessStartInfo();
        private int imagecount = 0;
        private bool langAdded = false;
        private bool tweaksenabled = false;
        private bool createdisoafterapply = false;
        private bool themefoldercreated = false;
        private string setupLang = "";
        private string productKey = "";
        /// <summary>
        /// Created together with the form; the constructor attaches its text to the debug checkbox.
        /// </summary>
        private ToolTip debugtt = new ToolTip();
        /// <summary>
        /// Field initializers run before the constructor body, so this is the current directory
        /// before InitializeComponent or any later code runs.
        /// </summary>
        private string currentDir = Directory.GetCurrentDirectory();
        /// <summary>
        /// Counts only the ".lng" files found by the constructor. Form1_Load reads the saved
        /// language only when this is above zero, so when there are no language files the stored
        /// choice is ignored.
        /// </summary>
        private int languagescount = 0;
        private IContainer components = null;
        
        public Form1()
        {
            // InitializeComponent has to run first, because the debug checkbox and
            // languageToolStripMenuItem are used later in this constructor.
            InitializeComponent();
            try
            {
                // IsInRole checks the Administrator role of the current Windows identity. Under
                // UAC, an administrator running without elevation gets a filtered token and sees
                // false here.
                WindowsPrincipal principal = new WindowsPrincipal(WindowsIdentity.GetCurrent());
                bool elevated = principal.IsInRole(WindowsBuiltInRole.Administrator);
                if (!elevated)
                {
                    // When the process is not elevated, it starts another copy of the same
                    // executable with the "runas" verb, which asks Windows to elevate it. If the
                    // prompt is refused, Process.Start throws and control goes straight to the
                    // catch block.
                    ProcessStartInfo elevatedStartInfo = new ProcessStartInfo();
                    elevatedStartInfo.Verb = "runas";
                    elevatedStartInfo.FileName = Application.ExecutablePath;
                    Process.Start(elevatedStartInfo);
                    // Environment.Exit(0) ends this unelevated process at once, so nothing after
                    // this block ever runs in it. The disposal and exit requests before it run
                    // first.
                    base.Dispose();
                    Close();
                    Application.Exit();
                    Environment.Exit(0);
                }
                OperatingSystem os = Environment.OSVersion;
                string appDir = Path.GetDirectoryName(Application.ExecutablePath);
                // The log path is relative to the current directory, not the executable's folder.
                // If "work" is missing there, this throws while log is still null, and the catch
                // only shows its message. Every later log.WriteLine in this class assumes this
                // writer is open.
                log = new StreamWriter("work\\log.txt");
                // These header lines record the environment, which helps when reading a log sent
                // after a failure.
                log.WriteLine("=== 7Customizer Started===");
                log.WriteLine("7Customizer verion: 0.5.0 Beta 1");
                log.WriteLine("7Customizer path: " + Application.ExecutablePath);
                log.WriteLine("Current directory: " + Directory.GetCurrentDirectory());
                log.WriteLine("OS: " + os.VersionString);
                // PROCESSOR_ARCHITECTURE describes the running process, so a 32-bit process on
                // 64-bit Windows records x86 here.
                log.WriteLine("OS architecture: " + Environment.GetEnvironmentVariable("PROCESSOR_ARCHITECTURE"));
                // These existence checks use the executable's folder and are only logged. A false
                // result does not stop startup by itself, although a missing components folder
                // makes the next GetFiles call throw.
                log.WriteLine("Work folder found: " + Directory.Exists(appDir + "\\work"));
                log.WriteLine("Mount folder found: " + Directory.Exists(appDir + "\\work\\mount"));
                log.WriteLine("Themes folder found: " + Directory.Exists(appDir + "\\work\\Themes"));
                log.WriteLine("Languages folder found: " + Directory.Exists(appDir + "\\langs"));
                log.WriteLine("Extract utility found: " + File.Exists(appDir + "\\work\\extract.exe"));
                log.WriteLine("Configuration file found: " + File.Exists(appDir + "\\7Customizer.exe.config"));
                log.WriteLine("bootorder.txt file found: " + File.Exists(appDir + "\\work\\bootorder.txt"));
                log.WriteLine("Boot sector file found: " + File.Exists(appDir + "\\work\\etfsboot.com"));
                log.WriteLine("Components folder found: " + Directory.Exists(appDir + "\\work\\components"));
                // GetFiles throws when the components folder does not exist. Control then goes to
                // the catch block, and the language menu is never built.
                compFiles = Directory.GetFiles(appDir + "\\work\\components");
                // compFiles keeps every file in the folder, but only names ending in ".xml" are
                // counted, and the match is case-sensitive. For example, "a.xml", "b.XML" and
                // "c.txt" give a count of 1.
                for (int i = 0; i < compFiles.Length; i++)
                {
                    if (compFiles[i].EndsWith(".xml"))
                    {
                        compFilesCount++;
                    }
                }
                log.WriteLine("Number of components xml: " + compFilesCount);
                log.WriteLine("Elevated: " + elevated);
                debugtt.SetToolTip(debug, "Enable debug mode");
                // The default entry is always added first and is named "7customizer". Form1_Load
                // looks it up by that name to put a check mark on it when the saved language is
                // "0".
                ToolStripMenuItem languageItem = new ToolStripMenuItem("English - Default");
                languageItem.Name = "7customizer";
                // Every language item, including this default one, is wired to the same
                // language_Click handler.
                languageItem.Click += new EventHandler(language_Click);
                languageToolStripMenuItem.DropDownItems.Add(languageItem);
                // The "langs" folder is relative to the current directory, and GetFiles is called
                // again on every pass. Each ".lng" file adds a menu item. Its text is the file
                // name with ".lng" and the folder before either separator removed, so
                // "langs\French.lng" or "langs/French.lng" shows as "French", and the item's name
                // keeps the ".lng" suffix.
                for (int i = 0; i < Directory.GetFiles("langs").Length; i++)
                {
                    string langFile = Directory.GetFiles("langs")[i];
                    if (langFile.EndsWith(".lng"))
                    {
                        languageItem = new ToolStripMenuItem(langFile.Replace(".lng", "").Substring(langFile.LastIndexOfAny(new char[] { '\\', '/' }) + 1));
                        languageItem.Name = langFile.Substring(langFile.LastIndexOfAny(new char[] { '\\', '/' }) + 1);
                        languageItem.Click += new EventHandler(language_Click);
                        languageToolStripMenuItem.DropDownItems.Add(languageItem);
                        // Only the ".lng" items are counted, not the default entry, so the count
                        // is zero when the folder holds no language files.
                        languagescount++;
                    }
                }
            }
            catch (Exception ex)
            {
                // With no log yet (the elevated start declined, or no work folder), there is
                // nothing to write or merge.
                if (log != null)
                {
                    // The message and the stack trace are written, and then the writer is closed
                    // before prepareLog is called. Nothing in this constructor opens the writer
                    // again.
                    log.WriteLine("Unexpected Error: " + ex.Message);
                    log.WriteLine(ex.StackTrace);
                    log.Close();
                    prepareLog();
                }
                // The message box appears whether or not anything was logged. Application.Exit
                // only requests an exit, so the constructor still returns normally afterwards.
                MessageBox.Show("Unexpected Error: Check your log");
                Application.Exit();
            }
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            try
            {
                // The saved "lang" value is read only when at least one ".lng" file was found. The
                // exact string "0" means no language was chosen: the default English item is
                // checked and nothing is loaded. Any other value is passed unchanged to loadlang.
                if (languagescount > 0)
                {
                    lang = _7Customizer.Properties.Settings.Default["lang"].ToString();
                    if (lang.Equals("0"))
                    {
                        log.WriteLine("No language loaded");
                        ((ToolStripMenuItem)languageToolStripMenuItem.DropDownItems["7customizer"]).Checked = true;
                    }
                    else
                    {
                        log.WriteLine("Loading Language: Begin");
                        loadlang(lang);
                        log.WriteLine("Loading Language: Done");
                    }
                }
                // The service description box is made read-only, so the user can read it but not
                // edit it.
                serviceInfo.ReadOnly = true;
                // Every unattended-answer control starts disabled, including the five product-key
                // boxes, the EULA, name and regional fields, and the user account fields. Nothing
                // in this method enables them again.
                productKey1.Enabled = false;
                productKey2.Enabled = false;
                productKey3.Enabled = false;
                productKey4.Enabled = false;
                productKey5.Enabled = false;
                skipProductKey.Enabled = false;
                acceptEULA.Enabled = false;
                fName.Enabled = false;
                cName.Enabled = false;
                orgName.Enabled = false;
                networkLocation.Enabled = false;
                protectYourPC.Enabled = false;
                skipUser.Enabled = false;
                uiLanguage.Enabled = false;
                timeCurrency.Enabled = false;
                kbInput.Enabled = false;
                hideWireless.Enabled = false;
                selectcurrentedition.Enabled = false;
                timeZone.Enabled = false;
                userName.Enabled = false;
                password.Enabled = false;
                // The start button, the image list and its label start hidden.
                startBtn.Visible = false;
                imagesList.Visible = false;
                selectImgLbl.Visible = false;
                // Setting SelectedIndex to 0 needs at least one item in each of these combo boxes.
                // An empty box throws ArgumentOutOfRangeException, which ends the load in the
                // catch block and skips every step after it.
                networkLocation.SelectedIndex = 0;
                protectYourPC.SelectedIndex = 0;
                timeCurrency.SelectedIndex = 0;
                kbInput.SelectedIndex = 0;
                timeZone.SelectedIndex = 0;
                driveLetters.SelectedIndex = 0;
                // Each tool path is copied into both its text box and its field, so the two hold
                // the same value when the form opens.
                txtImagexPath.Text = _7Customizer.Properties.Settings.Default["imagexPath"].ToString();
                imagexPath = _7Customizer.Properties.Settings.Default["imagexPath"].ToString();
                txtdismPath.Text = _7Customizer.Properties.Settings.Default["dismPath"].ToString();
                dismPath = _7Customizer.Properties.Settings.Default["dismPath"].ToString();
                txtOscdimg.Text = _7Customizer.Properties.Settings.Default["oscdimagPath"].ToString();
                oscdimgpath = _7Customizer.Properties.Settings.Default["oscdimagPath"].ToString();
                // int.Parse throws FormatException when the stored themeCounter is not an integer,
                // and that also ends the load in the catch block.
                themeCounter = int.Parse(_7Customizer.Properties.Settings.Default["themeCounter"].ToString());
                // All tab pages are removed and only the welcome page is added back. The other
                // pages remain referenced by their fields, so they can be added again later.
                tabControl1.TabPages.Clear();
                tabControl1.TabPages.Add(welcomeTab);
                // The Presets menu is taken off the menu strip when the form loads.
                menuStrip1.Items.Remove(presetsToolStripMenuItem);
                log.WriteLine("Getting drive info");
                // Free space is measured on the drive that holds the executable, not on the
                // current directory's drive.
                string rootPath = Path.GetPathRoot(Application.ExecutablePath);
                DriveInfo drive = new DriveInfo(rootPath);
                // TotalFreeSpace is the drive's total free space in bytes, without any per-user
                // quota. Dividing by 1024 three times gives gigabytes, so 4,294,967,296 bytes
                // gives 4.0, which is below 5 and shows the warning.
                double freeSpaceGB = drive.TotalFreeSpace / 1024d / 1024d / 1024d;
                log.WriteLine("Free space: " + freeSpaceGB + " GB");
                // The warning is only advice: loading continues once the message box is closed.
                if (freeSpaceGB < 5d)
                {
                    MessageBox.Show("There is less than 5 GB of free space\nIt is Recommended to have at least 5 GB of free space");
                }
                log.WriteLine("Getting drive info: Done");
                // These lines read the same settings again through the typed properties, not the
                // string indexer used above.
                log.WriteLine("Saved Imagex path: " + _7Customizer.Properties.Settings.Default.imagexPath);
                log.WriteLine("Saved DISM path: " + _7Customizer.Properties.Settings.Default.dismPath);
                log.WriteLine("Saved odcdimg path: " + _7Customizer.Properties.Settings.Default.oscdimagPath);
            }
            catch (Exception ex)
            {
                // The writer from the constructor is normally open by this point, but the null
                // check keeps an earlier startup failure from raising a second exception here.
                if (log != null)
                {
                    log.WriteLine("Unexpected Error: " + ex.Message);
                    log.WriteLine(ex.StackTrace);
                    log.Close();
                    prepareLog();
                }
                MessageBox.Show("Unexpected Error: Check your log");
                Application.Exit();
            }
        }
    }
}
