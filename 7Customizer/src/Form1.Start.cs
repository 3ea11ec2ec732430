/*
 * Handles the Start button of the customizer window. It checks that an image and the tool paths
 * have been chosen, then runs ImageX through a generated batch file to dump the chosen image's
 * details as XML into the work folder. It reads languages from that XML, and architecture, edition
 * and name from lists filled in step with the image list. It then swaps the welcome page for the
 * customization pages, adds the presets menu, fills the components tree and builds the services
 * grid with a default startup entry per service, tinting each row by that entry. Any exception
 * after the working directory is set ends with the log closed and the application exiting.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;
using System.Security.Cryptography;
using System.Threading;


namespace _7Customizer
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Runs on the UI thread and waits synchronously for the ImageX batch, so the window does
        /// not respond until that process exits. All state it reads and writes lives in form
        /// fields: the image lists, tool paths, the log writer, the process objects and the
        /// selected-image fields.
        /// </summary>
        private void startBtn_Click(object sender, EventArgs e)
        {
            Directory.SetCurrentDirectory(currentDir);

            try
            {
                // Only three conditions gate the work: a selected image, an ImageX path and a DISM
                // path. The oscdimg box is tested inside this branch but not in this condition.
                // Its note is therefore added only when the message is already being shown for one
                // of the other three, and an empty oscdimg path on its own lets the run go ahead.
                if (imagesList.SelectedIndices.Count < 1 || txtImagexPath.Text.Length == 0 || txtdismPath.Text.Length == 0)
                {
                    // Each failing check appends one line ending in a newline, so the box lists
                    // every missing item at once. For example, no selected image and no DISM path
                    // gives two lines under the heading.
                    string msg = "Check the following:\n";
                    if (imagesList.SelectedIndices.Count < 1)
                    {
                        msg += "Select an image from the list\n";
                    }
                    if (txtImagexPath.Text.Length == 0)
                    {
                        msg += "Select the path for ImageX\n";

                    }
                    if (txtdismPath.Text.Length == 0)
                    {
                        msg += "Select the path for DISM\n";

                    }
                    if (txtOscdimg.Text.Length == 0)
                    {
                        msg += "Select the path for oscdimg\n";

                    }
                    // Nothing else happens on this path; the method returns after the message box,
                    // and Start can be pressed again once the input is filled in.
                    MessageBox.Show(msg);
                }
                else
                {
                    log.WriteLine("Start button pressed");
                    // The list's visible position is mapped through imagesIndices to the image
                    // number ImageX expects, so the two can differ. Only the first selected entry
                    // is used, even if several are selected.
                    selectedImagenumber = imagesIndices[imagesList.SelectedIndices[0]];
                    // Writes a one-line batch file into the work folder, replacing any earlier
                    // one. The command relies on the shell's > redirection to put ImageX's XML
                    // output into work\\imagesinfo.xml, which a plain process launch would not do.
                    // It uses the imagexPath field, not the text box checked above.
                    tw = new StreamWriter("work\\batch.bat");
                    // Both the ImageX path and the install.wim path are wrapped in double quotes
                    // so that spaces in either folder survive. The image number is appended bare.
                    // For example, with image number 2 the line ends with install.wim" 2
                    // >work\\imagesinfo.xml.
                    tw.WriteLine("\"" + imagexPath + "\" /XML /info \"" + selectedPath + "\\install.wim\" " + selectedImagenumber + " >work\\imagesinfo.xml");
                    // Builds the same command text again for the log, so a change to the command
                    // has to be made in both places.
                    log.WriteLine("added: \"" + imagexPath + "\" /XML /info \"" + selectedPath + "\\install.wim\" " + selectedImagenumber + " >work\\imagesinfo.xml");
                    // The writer is closed before the process starts, so the batch file is fully
                    // written and not held open while it runs.
                    tw.Close();
                    // Only the file name and window settings of the shared start-info object are
                    // set here; any other settings it carries are kept from before this call.
                    pInfo.FileName = "work\\batch.bat";
                    pInfo.CreateNoWindow = true;
                    pInfo.WindowStyle = ProcessWindowStyle.Hidden;
                    log.WriteLine("Starting ImageX");
                    p = Process.Start(pInfo);
                    // Waiting for exit ensures ImageX has finished writing imagesinfo.xml before
                    // it is opened. Without the wait, the read could meet a partial or absent
                    // file.
                    p.WaitForExit();
                    // This test only adds a log entry and has no branch for a missing file: if the
                    // file is absent, OpenText throws and the catch block ends the program. The
                    // test looks in the executable's folder, while the reads use the working
                    // directory, so the two refer to the same file only when currentDir is that
                    // folder.
                    if (File.Exists(Path.GetDirectoryName(Application.ExecutablePath) + "\\work\\imagesinfo.xml"))
                    {
                        log.WriteLine("Imagex created imagesinfo.xml Successfully");
                    }
                    log.WriteLine("Reading selected image information from imagesinfo.xml");
                    // Opens the file only to copy its first five lines into the log as a sample of
                    // what ImageX returned. The loop always runs five times; past the end of the
                    // file, ReadLine returns null and those nulls are passed to the log. The
                    // reader is closed before the parser loads the same file.
                    tr = File.OpenText("work\\imagesinfo.xml");
                    log.WriteLine("First 5 lines of imagesinfo.xml");
                    for (int i = 0; i < 5; ++i)
                        log.WriteLine(tr.ReadLine());
                    tr.Close();
                    // Parses the whole file. Malformed output makes Load throw, which lands in the
                    // catch block.
                    xml.Load("work\\imagesinfo.xml");
                    // Collects every LANGUAGE element in the document, in document order.
                    node = xml.GetElementsByTagName("LANGUAGE");
                    // The first LANGUAGE element becomes setupLang. With no such element, the
                    // list's indexer returns null and reading InnerText throws, so an image
                    // without any language never reaches the pages below.
                    setupLang = node[0].InnerText;
                    log.WriteLine("Installed Language: Begin ");
                    // Each language text goes into both the installed-languages list and the
                    // UI-language picker, in the same order. Index 0 of the picker is therefore
                    // the same language as setupLang.
                    for (int i = 0; i < node.Count; ++i)
                    {
                        installedLanuagesLB.Items.Add(node[i].InnerText);
                        uiLanguage.Items.Add(node[i].InnerText);
                        log.WriteLine(node[i].InnerText);
                    }
                    log.WriteLine("Installed Language: End ");
                    
                    // node is reused for the DEFAULT elements, which drops the LANGUAGE list. Only
                    // the first DEFAULT element's text is kept as the image's default language.
                    if ((node = xml.GetElementsByTagName("DEFAULT")) != null)
                    {
                        selectedImageDefaultLanguage = node[0].InnerText;
                        log.WriteLine("Image default language: " + selectedImageDefaultLanguage);
                    }
                    // Index 0 exists at this point: reaching this line means at least one LANGUAGE
                    // element was found and added above. The picker therefore starts on the same
                    // language as setupLang.
                    uiLanguage.SelectedIndex = 0;

                    // imagesArchs holds the architecture as a numeric string taken from the image
                    // list. "0" maps to x86, "9" to amd64 and "6" to ia64. Any other value leaves
                    // selectedImageArch unchanged from its previous value.
                    if (imagesArchs[imagesList.SelectedIndices[0]].Equals("0"))
                    {
                        
                        selectedImageArch = "x86";
                        
                        log.WriteLine("Image Architecture: " + selectedImageArch);
                    }
                    if (imagesArchs[imagesList.SelectedIndices[0]].Equals("9"))
                    {
                        selectedImageArch = "amd64";
                        log.WriteLine("Image Architecture: " + selectedImageArch);
                    }
                    // "6" is the architecture value of an Itanium image.
                    if (imagesArchs[imagesList.SelectedIndices[0]].Equals("6"))
                    {
                        selectedImageArch = "ia64";
                        log.WriteLine("Image Architecture: " + selectedImageArch);
                    }
                    // Edition, name and architecture come from lists filled in step with
                    // imagesList and indexed by the same visible position, not from the XML just
                    // read.
                    selectedImageEdition = imagesEdition[imagesList.SelectedIndices[0]];
                    log.WriteLine("Image Edition:" + selectedImageEdition);
                    // The edition tests are case-insensitive through ToLower and are separate ifs,
                    // not an else-if chain. A string that matches none leaves
                    // selectedImageEditionNumber at whatever it held before. Example:
                    // "HomePremium" lowers to "homepremium" and gives 3.
                    if (selectedImageEdition.ToLower().Equals("starter"))
                    {
                        selectedImageEditionNumber = 1;
                    }
                    if (selectedImageEdition.ToLower().Equals("homebasic"))
                    {
                        selectedImageEditionNumber = 2;
                    }
                    if (selectedImageEdition.ToLower().Equals("homepremium"))
                    {
                        selectedImageEditionNumber = 3;
                    }
                    if (selectedImageEdition.ToLower().Equals("professional"))
                    {
                        selectedImageEditionNumber = 4;
                    }
                    if (selectedImageEdition.ToLower().Equals("ultimate"))
                    {
                        selectedImageEditionNumber = 5;
                    }
                    // Enterprise gets 5, the same number as Ultimate, so the two editions get the
                    // same set of services rows below.
                    if (selectedImageEdition.ToLower().Equals("enterprise"))
                    {
                        selectedImageEditionNumber = 5;
                    }
                    // Like the architecture and edition, the name is read by the first selected
                    // position, so it matches the image number used for ImageX.
                    selectedImageName = imagesNames[imagesList.SelectedIndices[0]];
                    log.WriteLine("Selected Image name: " + selectedImageName);
                    log.WriteLine("Finished Reading selected image information");
                    // The welcome page is replaced by the working pages in this order, which is
                    // the tab order the user sees. These pages only appear after an image has been
                    // read successfully.
                    // The focus leaves the welcome page first: Mono's TabControl fails when the page
                    // that holds the focus goes and leaves it with no page.
                    tabControl1.Focus();
                    tabControl1.TabPages.Remove(welcomeTab);
                    // Add appends to the end of the tab strip, so the pages appear after any page
                    // that remains once the welcome page is removed.
                    tabControl1.TabPages.Add(languagesTab);
                    tabControl1.TabPages.Add(updatesPage);
                    tabControl1.TabPages.Add(driversTab);
                    tabControl1.TabPages.Add(tweaksTab);
                    tabControl1.TabPages.Add(componentsTab);
                    tabControl1.TabPages.Add(unattendedTab);
                    tabControl1.TabPages.Add(applyTab);
                    tabControl1.TabPages.Add(isoTab);

                    // The presets menu joins the menu strip in the same step as the pages.
                    menuStrip1.Items.Add(presetsToolStripMenuItem);
                    log.WriteLine("Populating components tree from XML files");
                    // Runs before the services grid is built. If it throws, no services row is
                    // added and the catch path ends the program.
                    populateCompTree();
                    // n receives the index that Rows.Add returns for each new row. The index is
                    // taken from Add rather than counted, because the rows present depend on the
                    // edition and a skipped conditional row shifts every later position.
                    int n = 0;
                    // AxInstSV
                    n = services.Rows.Add();
                    // Each row sets column 0 to the display name and column 1 to one entry of that
                    // cell's combo list. The cast requires column 1 to be a combo-box column. The
                    // entry is picked by position, so reordering the column's item list changes
                    // every default below.
                    services.Rows[n].Cells[0].Value = "ActiveX Installer (AxInstSV)";
                    services.Rows[n].Cells[1].Value = ((DataGridViewComboBoxCell)services.Rows[n].Cells[1]).Items[3];
                    // AdaptiveBrightnessSvc
                    if (selectedImageEditionNumber > 1)
                    {
                        // Rows guarded by selectedImageEditionNumber appear only above a
                        // threshold. Eight rows are conditional: one at >1, three at >2 and four
                        // at >3. Edition 1 gets none of them, edition 2 gets 1, edition 3 gets 4,
                        // and editions 4 and 5 get all 8.
                        n = services.Rows.Add();
                        services.Rows[n].Cells[0].Value = "Adaptive Brightness";
                        services.Rows[n].Cells[1].Value = ((DataGridViewComboBoxCell)services.Rows[n].Cells[1]).Items[3];
                    }
                    // AeLookupSvc
                    n = services.Rows.Add();
                    services.Rows[n].Cells[0].Value = "Application Experience";
                    services.Rows[n].Cells[1].Value = ((DataGridViewComboBoxCell)services.Rows[n].Cells[1]).Items[3];
                    // AppIDSvc
                    n = services.Rows.Add();
                    services.Rows[n].Cells[0].Value = "Application Identity";
                    services.Rows[n].Cells[1].Value = ((DataGridViewComboBoxCell)services.Rows[n].Cells[1]).Items[3];
                    // Appinfo
                    n = services.Rows.Add();
                    services.Rows[n].Cells[0].Value = "Application Information";
                    services.Rows[n].Cells[1].Value = ((DataGridViewComboBoxCell)services.Rows[n].Cells[1]).Items[3];
                    // ALG
                    n = services.Rows.Add();
                    services.Rows[n].Cells[0].Value = "Application Layer Gateway Service";
                    services.Rows[n].Cells[1].Value = ((DataGridViewComboBoxCell)services.Rows[n].Cells[1]).Items[3];
                    // AppMgmt
                    if (selectedImageEditionNumber > 3)
                    {
                        // The >3 test keeps this row for Professional, Ultimate and Enterprise (4
                        // and 5) and drops it for Starter, Home Basic and Home Premium.
                        n = services.Rows.Add();
                        services.Rows[n].Cells[0].Value = "Application Management";
                        services.Rows[n].Cells[1].Value = ((DataGridViewComboBoxCell)services.Rows[n].Cells[1]).Items[3];

                    }
                    // BITS
                    n = services.Rows.Add();
                    services.Rows[n].Cells[0].Value = "Background Intelligent Transfer Service";
                    services.Rows[n].Cells[1].Value = ((DataGridViewComboBoxCell)services.Rows[n].Cells[1]).Items[3];

                    // BFE
                    n = services.Rows.Add();
                    services.Rows[n].Cells[0].Value = "Base Filtering Engine";
                    // The default for a row differs from its neighbours only by the list position
                    // chosen here. The strings the tint loop compares against are the only link
                    // between a position and a row color.
                    services.Rows[n].Cells[1].Value = ((DataGridViewComboBoxCell)services.Rows[n].Cells[1]).Items[2];

                    // BDESVC
                    n = services.Rows.Add();
                    services.Rows[n].Cells[0].Value = "BitLocker Drive Encryption Service";
                    services.Rows[n].Cells[1].Value = ((DataGridViewComboBoxCell)services.Rows[n].Cells[1]).Items[3];

                    // wbengine
                    n = services.Rows.Add();
                    services.Rows[n].Cells[0].Value = "Block Level Backup Engine Service";
                    services.Rows[n].Cells[1].Value = ((DataGridViewComboBoxCell)services.Rows[n].Cells[1]).Items[3];

                    // bthserv
                    n = services.Rows.Add();
                    services.Rows[n].Cells[0].Value = "Bluetooth Support Service";
                    services.Rows[n].Cells[1].Value = ((DataGridViewComboBoxCell)services.Rows[n].Cells[1]).Items[3];

                    // PeerDistSvc
                    if (selectedImageEditionNumber > 3)
                    {
                        // Uses the same >3 rule as Application Management, so the two rows appear
                        // or vanish together.
                        n = services.Rows.Add();
                        services.Rows[n].Cells[0].Value = "BranchCache";
                        services.Rows[n].Cells[1].Value = ((DataGridViewComboBoxCell)services.Rows[n].Cells[1]).Items[3];

                    }
                    // CertPropSvc
                    n = services.Rows.Add();
                    services.Rows[n].Cells[0].Value = "Certificate Propagation";
                    services.Rows[n].Cells[1].Value = ((DataGridViewComboBoxCell)services.Rows[n].Cells[1]).Items[3];

                    // KeyIso
                    n = services.Rows.Add();
                    services.Rows[n].Cells[0].Value = "CNG Key Isolation";
                    services.Rows[n].Cells[1].Value = ((DataGridViewComboBoxCell)services.Rows[n].Cells[1]).Items[3];

                    // EventSystem
                    n = services.Rows.Add();
                    services.Rows[n].Cells[0].Value = "COM+ Event System";
                    services.Rows[n].Cells[1].Value = ((DataGridViewComboBoxCell)services.Rows[n].Cells[1]).Items[2];

                    // COMSysApp
                    n = services.Rows.Add();
                    services.Rows[n].Cells[0].Value = "COM+ System Application";
                    services.Rows[n].Cells[1].Value = ((DataGridViewComboBoxCell)services.Rows[n].Cells[1]).Items[3];

                    // Browser
                    n = services.Rows.Add();
                    services.Rows[n].Cells[0].Value = "Computer Browser";
                    services.Rows[n].Cells[1].Value = ((DataGridViewComboBoxCell)services.Rows[n].Cells[1]).Items[3];

                    // VaultSvc
                    n = services.Rows.Add();
                    services.Rows[n].Cells[0].Value = "Credential Manager";
                    services.Rows[n].Cells[1].Value = ((DataGridViewComboBoxCell)services.Rows[n].Cells[1]).Items[3];

                    // CryptSvc
                    n = services.Rows.Add();
                    services.Rows[n].Cells[0].Value = "Cryptographic Services";
                    services.Rows[n].Cells[1].Value = ((DataGridViewComboBoxCell)services.Rows[n].Cells[1]).Items[2];

                    // uxSms
                    n = services.Rows.Add();
                    services.Rows[n].Cells[0].Value = "Desktop Window Manager Session Manager";
                    services.Rows[n].Cells[1].Value = ((DataGridViewComboBoxCell)services.Rows[n].Cells[1]).Items[2];

                    // Dhcp
                    n = services.Rows.Add();
                    services.Rows[n].Cells[0].Value = "DHCP Client";
                    services.Rows[n].Cells[1].Value = ((DataGridViewComboBoxCell)services.Rows[n].Cells[1]).Items[2];

                    // defragsvc
                    n = services.Rows.Add();
                    services.Rows[n].Cells[0].Value = "Disk Defragmenter";
                    services.Rows[n].Cells[1].Value = ((DataGridViewComboBoxCell)services.Rows[n].Cells[1]).Items[3];

                    // TrkWks
                    n = services.Rows.Add();
                    services.Rows[n].Cells[0].Value = "Distributed Link Tracking Client";
                    services.Rows[n].Cells[1].Value = ((DataGridViewComboBoxCell)services.Rows[n].Cells[1]).Items[2];

                    // MSDTC
                    n = services.Rows.Add();
                    services.Rows[n].Cells[0].Value = "Distributed Transaction Coordinator";
                    services.Rows[n].Cells[1].Value = ((DataGridViewComboBoxCell)services.Rows[n].Cells[1]).Items[3];

                    // Dnscache
                    n = services.Rows.Add();
                    services.Rows[n].Cells[0].Value = "DNS Client";
                    services.Rows[n].Cells[1].Value = ((DataGridViewComboBoxCell)services.Rows[n].Cells[1]).Items[2];

                    // EFS
                    n = services.Rows.Add();
                    services.Rows[n].Cells[0].Value = "Encrypting File System (EFS)";
                    services.Rows[n].Cells[1].Value = ((DataGridViewComboBoxCell)services.Rows[n].Cells[1]).Items[3];

                    // EapHost
                    n = services.Rows.Add();
                    services.Rows[n].Cells[0].Value = "Extensible Authentication Protocol";
                    services.Rows[n].Cells[1].Value = ((DataGridViewComboBoxCell)services.Rows[n].Cells[1]).Items[3];

                    // Fax
                    n = services.Rows.Add();
                    services.Rows[n].Cells[0].Value = "Fax";
                    services.Rows[n].Cells[1].Value = ((DataGridViewComboBoxCell)services.Rows[n].Cells[1]).Items[3];

                    // Only the display name is stored in a row. The short service keys in the
                    // comments above many rows are not written anywhere by this method.
                    n = services.Rows.Add();
                    services.Rows[n].Cells[0].Value = "Function Discovery Provider Host";
                    services.Rows[n].Cells[1].Value = ((DataGridViewComboBoxCell)services.Rows[n].Cells[1]).Items[3];

                    n = services.Rows.Add();
                    services.Rows[n].Cells[0].Value = "Function Discovery Resource Publication";
                    services.Rows[n].Cells[1].Value = ((DataGridViewComboBoxCell)services.Rows[n].Cells[1]).Items[2];

                    n = services.Rows.Add();
                    services.Rows[n].Cells[0].Value = "Health Key and Certificate Management";
                    services.Rows[n].Cells[1].Value = ((DataGridViewComboBoxCell)services.Rows[n].Cells[1]).Items[3];

                    // HomeGroupListener
                    n = services.Rows.Add();
                    services.Rows[n].Cells[0].Value = "HomeGroup Listener";
                    services.Rows[n].Cells[1].Value = ((DataGridViewComboBoxCell)services.Rows[n].Cells[1]).Items[3];

                    // HomeGroupProvider
                    n = services.Rows.Add();
                    services.Rows[n].Cells[0].Value = "HomeGroup Provider";
                    services.Rows[n].Cells[1].Value = ((DataGridViewComboBoxCell)services.Rows[n].Cells[1]).Items[3];


                    // hidserv
                    n = services.Rows.Add();
                    services.Rows[n].Cells[0].Value = "Human Interface Device Access";
                    services.Rows[n].Cells[1].Value = ((DataGridViewComboBoxCell)services.Rows[n].Cells[1]).Items[3];


                    // ikeext
                    n = services.Rows.Add();
                    services.Rows[n].Cells[0].Value = "IKE and AuthIP IPsec Keying Modules";
                    services.Rows[n].Cells[1].Value = ((DataGridViewComboBoxCell)services.Rows[n].Cells[1]).Items[3];

                    // UI0Detect
                    n = services.Rows.Add();
                    services.Rows[n].Cells[0].Value = "Interactive Services Detection";
                    services.Rows[n].Cells[1].Value = ((DataGridViewComboBoxCell)services.Rows[n].Cells[1]).Items[3];

                    // SharedAccess
                    n = services.Rows.Add();
                    services.Rows[n].Cells[0].Value = "Internet Connection Sharing (ICS)";
                    // Position 4 is the highest list entry used in this method. A combo list with
                    // fewer than five items would make Items[4] throw and send the method to the
                    // catch block. Four rows use it: this one, the Media Center Extender, Net.Tcp
                    // Port Sharing and Routing and Remote Access.
                    services.Rows[n].Cells[1].Value = ((DataGridViewComboBoxCell)services.Rows[n].Cells[1]).Items[4];

                    // iphlpsvc
                    n = services.Rows.Add();
                    services.Rows[n].Cells[0].Value = "IP Helper";
                    services.Rows[n].Cells[1].Value = ((DataGridViewComboBoxCell)services.Rows[n].Cells[1]).Items[2];

                    // PolicyAgent
                    n = services.Rows.Add();
                    services.Rows[n].Cells[0].Value = "IPsec Policy Agent";
                    services.Rows[n].Cells[1].Value = ((DataGridViewComboBoxCell)services.Rows[n].Cells[1]).Items[3];

                    // KtmRm
                    n = services.Rows.Add();
                    services.Rows[n].Cells[0].Value = "KtmRm for Distributed Transaction Coordinator";
                    services.Rows[n].Cells[1].Value = ((DataGridViewComboBoxCell)services.Rows[n].Cells[1]).Items[3];



                    // lltdsvc
                    n = services.Rows.Add();
                    services.Rows[n].Cells[0].Value = "Link-Layer Topology Discovery Mapper";
                    services.Rows[n].Cells[1].Value = ((DataGridViewComboBoxCell)services.Rows[n].Cells[1]).Items[3];

                    // Mcx2Svc
                    if (selectedImageEditionNumber > 2)
                    {
                        // Media Center rows need a number greater than 2, so they start at Home
                        // Premium (3). The same test guards the two Media Center rows further
                        // down.
                        n = services.Rows.Add();
                        services.Rows[n].Cells[0].Value = "Media Center Extender Service";
                        services.Rows[n].Cells[1].Value = ((DataGridViewComboBoxCell)services.Rows[n].Cells[1]).Items[4];
                    }

                    // MSiSCSI
                    n = services.Rows.Add();
                    services.Rows[n].Cells[0].Value = "Microsoft iSCSI Initiator Service";
                    services.Rows[n].Cells[1].Value = ((DataGridViewComboBoxCell)services.Rows[n].Cells[1]).Items[3];

                    // SwPrv
                    n = services.Rows.Add();
                    services.Rows[n].Cells[0].Value = "Microsoft Software Shadow Copy Provider";
                    services.Rows[n].Cells[1].Value = ((DataGridViewComboBoxCell)services.Rows[n].Cells[1]).Items[3];

                    // MMCSS
                    n = services.Rows.Add();
                    services.Rows[n].Cells[0].Value = "Multimedia Class Scheduler";
                    services.Rows[n].Cells[1].Value = ((DataGridViewComboBoxCell)services.Rows[n].Cells[1]).Items[2];

                    // NetTcpPortSharing
                    n = services.Rows.Add();
                    services.Rows[n].Cells[0].Value = "Net.Tcp Port Sharing Service";
                    services.Rows[n].Cells[1].Value = ((DataGridViewComboBoxCell)services.Rows[n].Cells[1]).Items[4];

                    // Netlogon
                    n = services.Rows.Add();
                    services.Rows[n].Cells[0].Value = "Netlogon";
                    services.Rows[n].Cells[1].Value = ((DataGridViewComboBoxCell)services.Rows[n].Cells[1]).Items[3];

                    // napagent
                    n = services.Rows.Add();
                    services.Rows[n].Cells[0].Value = "Network Access Protection Agent";
                    services.Rows[n].Cells[1].Value = ((DataGridViewComboBoxCell)services.Rows[n].Cells[1]).Items[3];

                    // Netman
                    n = services.Rows.Add();
                    services.Rows[n].Cells[0].Value = "Network Connections";
                    services.Rows[n].Cells[1].Value = ((DataGridViewComboBoxCell)services.Rows[n].Cells[1]).Items[3];

                    // netprofm
                    n = services.Rows.Add();
                    services.Rows[n].Cells[0].Value = "Network List Service";
                    services.Rows[n].Cells[1].Value = ((DataGridViewComboBoxCell)services.Rows[n].Cells[1]).Items[3];

                    // NlaSvc
                    n = services.Rows.Add();
                    services.Rows[n].Cells[0].Value = "Network Location Awareness";
                    services.Rows[n].Cells[1].Value = ((DataGridViewComboBoxCell)services.Rows[n].Cells[1]).Items[2];

                    // nsi
                    n = services.Rows.Add();
                    services.Rows[n].Cells[0].Value = "Network Store Interface Service";
                    services.Rows[n].Cells[1].Value = ((DataGridViewComboBoxCell)services.Rows[n].Cells[1]).Items[2];

                    // CscService
                    if (selectedImageEditionNumber > 3)
                    {
                        n = services.Rows.Add();
                        services.Rows[n].Cells[0].Value = "Offline Files";
                        // Offline Files follows the >3 rule and is present only for editions
                        // numbered 4 and 5.
                        services.Rows[n].Cells[1].Value = ((DataGridViewComboBoxCell)services.Rows[n].Cells[1]).Items[2];

                    }

                    // WPCSvc
                    n = services.Rows.Add();
                    services.Rows[n].Cells[0].Value = "Parental Controls";
                    services.Rows[n].Cells[1].Value = ((DataGridViewComboBoxCell)services.Rows[n].Cells[1]).Items[3];

                    // PNRPsvc
                    n = services.Rows.Add();
                    services.Rows[n].Cells[0].Value = "Peer Name Resolution Protocol";
                    services.Rows[n].Cells[1].Value = ((DataGridViewComboBoxCell)services.Rows[n].Cells[1]).Items[3];

                    // p2psvc
                    n = services.Rows.Add();
                    services.Rows[n].Cells[0].Value = "Peer Networking Grouping";
                    services.Rows[n].Cells[1].Value = ((DataGridViewComboBoxCell)services.Rows[n].Cells[1]).Items[3];

                    // p2pimsvc
                    n = services.Rows.Add();
                    services.Rows[n].Cells[0].Value = "Peer Networking Identity Manager";
                    services.Rows[n].Cells[1].Value = ((DataGridViewComboBoxCell)services.Rows[n].Cells[1]).Items[3];

                    // pla
                    n = services.Rows.Add();
                    services.Rows[n].Cells[0].Value = "Performance Logs & Alerts";
                    services.Rows[n].Cells[1].Value = ((DataGridViewComboBoxCell)services.Rows[n].Cells[1]).Items[3];

                    // PlugPlay
                    n = services.Rows.Add();
                    services.Rows[n].Cells[0].Value = "PlugPlay";
                    services.Rows[n].Cells[1].Value = ((DataGridViewComboBoxCell)services.Rows[n].Cells[1]).Items[2];

                    n = services.Rows.Add();
                    services.Rows[n].Cells[0].Value = "PnP-X IP Bus Enumerator";
                    services.Rows[n].Cells[1].Value = ((DataGridViewComboBoxCell)services.Rows[n].Cells[1]).Items[3];

                    // PNRPAutoReg
                    n = services.Rows.Add();
                    services.Rows[n].Cells[0].Value = "PNRP Machine Name Publication Service";
                    services.Rows[n].Cells[1].Value = ((DataGridViewComboBoxCell)services.Rows[n].Cells[1]).Items[3];

                    // WPDBusEnum
                    n = services.Rows.Add();
                    services.Rows[n].Cells[0].Value = "Portable Device Enumerator Service";
                    services.Rows[n].Cells[1].Value = ((DataGridViewComboBoxCell)services.Rows[n].Cells[1]).Items[3];

                    // Power
                    n = services.Rows.Add();
                    services.Rows[n].Cells[0].Value = "Power";
                    services.Rows[n].Cells[1].Value = ((DataGridViewComboBoxCell)services.Rows[n].Cells[1]).Items[2];

                    // Spooler
                    n = services.Rows.Add();
                    services.Rows[n].Cells[0].Value = "Print Spooler";
                    services.Rows[n].Cells[1].Value = ((DataGridViewComboBoxCell)services.Rows[n].Cells[1]).Items[2];

                    // wercplsupport
                    n = services.Rows.Add();
                    services.Rows[n].Cells[0].Value = "Problem Reports and Solutions Control Panel Support";
                    services.Rows[n].Cells[1].Value = ((DataGridViewComboBoxCell)services.Rows[n].Cells[1]).Items[3];

                    // PcaSvc
                    n = services.Rows.Add();
                    services.Rows[n].Cells[0].Value = "Program Compatibility Assistant Service";
                    services.Rows[n].Cells[1].Value = ((DataGridViewComboBoxCell)services.Rows[n].Cells[1]).Items[3];

                    // ProtectedStorage
                    n = services.Rows.Add();
                    services.Rows[n].Cells[0].Value = "Protected Storage";
                    services.Rows[n].Cells[1].Value = ((DataGridViewComboBoxCell)services.Rows[n].Cells[1]).Items[3];

                    // QWAVE
                    n = services.Rows.Add();
                    services.Rows[n].Cells[0].Value = "Quality Windows Audio Video Experience";
                    services.Rows[n].Cells[1].Value = ((DataGridViewComboBoxCell)services.Rows[n].Cells[1]).Items[3];

                    // RasAuto
                    n = services.Rows.Add();
                    services.Rows[n].Cells[0].Value = "Remote Access Auto Connection Manager";
                    services.Rows[n].Cells[1].Value = ((DataGridViewComboBoxCell)services.Rows[n].Cells[1]).Items[3];

                    // RasMan
                    n = services.Rows.Add();
                    services.Rows[n].Cells[0].Value = "Remote Access Connection Manager";
                    services.Rows[n].Cells[1].Value = ((DataGridViewComboBoxCell)services.Rows[n].Cells[1]).Items[3];

                    // SessionEnv
                    n = services.Rows.Add();
                    services.Rows[n].Cells[0].Value = "Remote Desktop Configuration";
                    services.Rows[n].Cells[1].Value = ((DataGridViewComboBoxCell)services.Rows[n].Cells[1]).Items[3];

                    // TermService
                    n = services.Rows.Add();
                    services.Rows[n].Cells[0].Value = "Remote Desktop Services";
                    services.Rows[n].Cells[1].Value = ((DataGridViewComboBoxCell)services.Rows[n].Cells[1]).Items[3];

                    // UmRdpService 
                    if (selectedImageEditionNumber > 3)
                    {
                        // Another >3 row. Together with Application Management, BranchCache and
                        // Offline Files, it accounts for the four rows that Home Premium lacks
                        // compared with Professional.
                        n = services.Rows.Add();
                        services.Rows[n].Cells[0].Value = "Remote Desktop Services UserMode Port Redirector";
                        services.Rows[n].Cells[1].Value = ((DataGridViewComboBoxCell)services.Rows[n].Cells[1]).Items[3];

                    }

                    // RemoteRegistry
                    n = services.Rows.Add();
                    services.Rows[n].Cells[0].Value = "Remote Registry";
                    services.Rows[n].Cells[1].Value = ((DataGridViewComboBoxCell)services.Rows[n].Cells[1]).Items[3];

                    // RemoteAccess
                    n = services.Rows.Add();
                    services.Rows[n].Cells[0].Value = "Routing and Remote Access";
                    services.Rows[n].Cells[1].Value = ((DataGridViewComboBoxCell)services.Rows[n].Cells[1]).Items[4];

                    // RpcEptMapper
                    n = services.Rows.Add();
                    services.Rows[n].Cells[0].Value = "RPC Endpoint Mapper";
                    services.Rows[n].Cells[1].Value = ((DataGridViewComboBoxCell)services.Rows[n].Cells[1]).Items[2];

                    // seclogon
                    n = services.Rows.Add();
                    services.Rows[n].Cells[0].Value = "Secondary Logon";
                    services.Rows[n].Cells[1].Value = ((DataGridViewComboBoxCell)services.Rows[n].Cells[1]).Items[3];

                    // SstpSvc
                    n = services.Rows.Add();
                    services.Rows[n].Cells[0].Value = "Secure Socket Tunneling Protocol Service";
                    services.Rows[n].Cells[1].Value = ((DataGridViewComboBoxCell)services.Rows[n].Cells[1]).Items[3];

                    // wscsvc
                    n = services.Rows.Add();
                    services.Rows[n].Cells[0].Value = "Security Center";
                    // Position 1 is the lowest entry this method uses; position 0 is never chosen.
                    // Five rows use position 1: Security Center, Software Protection, Windows
                    // Defender, Windows Search and Windows Update.
                    services.Rows[n].Cells[1].Value = ((DataGridViewComboBoxCell)services.Rows[n].Cells[1]).Items[1];

                    // LanmanServer
                    n = services.Rows.Add();
                    services.Rows[n].Cells[0].Value = "Server";
                    services.Rows[n].Cells[1].Value = ((DataGridViewComboBoxCell)services.Rows[n].Cells[1]).Items[2];

                    // ShellHWDetection
                    n = services.Rows.Add();
                    services.Rows[n].Cells[0].Value = "Shell Hardware Detection";
                    services.Rows[n].Cells[1].Value = ((DataGridViewComboBoxCell)services.Rows[n].Cells[1]).Items[2];

                    // SCardSvr
                    n = services.Rows.Add();
                    services.Rows[n].Cells[0].Value = "Smart Card";
                    services.Rows[n].Cells[1].Value = ((DataGridViewComboBoxCell)services.Rows[n].Cells[1]).Items[3];

                    // ScPolicySvc
                    n = services.Rows.Add();
                    services.Rows[n].Cells[0].Value = "Smart Card Removal Policy";
                    services.Rows[n].Cells[1].Value = ((DataGridViewComboBoxCell)services.Rows[n].Cells[1]).Items[3];

                    // SNMPTRAP
                    n = services.Rows.Add();
                    services.Rows[n].Cells[0].Value = "SNMP Trap";
                    services.Rows[n].Cells[1].Value = ((DataGridViewComboBoxCell)services.Rows[n].Cells[1]).Items[3];


                    // sppsvc
                    n = services.Rows.Add();
                    services.Rows[n].Cells[0].Value = "Software Protection";
                    services.Rows[n].Cells[1].Value = ((DataGridViewComboBoxCell)services.Rows[n].Cells[1]).Items[1];

                    // sppnotify
                    n = services.Rows.Add();
                    // The grid shows exactly this display string, because it is assigned to the
                    // cell unchanged.
                    services.Rows[n].Cells[0].Value = "SPP Notification SService";
                    services.Rows[n].Cells[1].Value = ((DataGridViewComboBoxCell)services.Rows[n].Cells[1]).Items[3];

                    // SSDPSRV
                    n = services.Rows.Add();
                    services.Rows[n].Cells[0].Value = "SSDP Discovery";
                    services.Rows[n].Cells[1].Value = ((DataGridViewComboBoxCell)services.Rows[n].Cells[1]).Items[3];

                    // SysMain
                    n = services.Rows.Add();
                    services.Rows[n].Cells[0].Value = "Superfetch";
                    services.Rows[n].Cells[1].Value = ((DataGridViewComboBoxCell)services.Rows[n].Cells[1]).Items[2];

                    // SENS
                    n = services.Rows.Add();
                    services.Rows[n].Cells[0].Value = "System Event Notification Service";
                    services.Rows[n].Cells[1].Value = ((DataGridViewComboBoxCell)services.Rows[n].Cells[1]).Items[2];

                    // TabletInputService
                    n = services.Rows.Add();
                    services.Rows[n].Cells[0].Value = "Tablet PC Input Service";
                    services.Rows[n].Cells[1].Value = ((DataGridViewComboBoxCell)services.Rows[n].Cells[1]).Items[3];

                    // Schedule
                    n = services.Rows.Add();
                    services.Rows[n].Cells[0].Value = "Task Scheduler";
                    services.Rows[n].Cells[1].Value = ((DataGridViewComboBoxCell)services.Rows[n].Cells[1]).Items[2];

                    // lmhosts
                    n = services.Rows.Add();
                    services.Rows[n].Cells[0].Value = "TCP/IP NetBIOS Helper";
                    services.Rows[n].Cells[1].Value = ((DataGridViewComboBoxCell)services.Rows[n].Cells[1]).Items[2];

                    // TapiSrv
                    n = services.Rows.Add();
                    services.Rows[n].Cells[0].Value = "Telephony";
                    services.Rows[n].Cells[1].Value = ((DataGridViewComboBoxCell)services.Rows[n].Cells[1]).Items[3];

                    // Themes
                    n = services.Rows.Add();
                    services.Rows[n].Cells[0].Value = "Themes";
                    services.Rows[n].Cells[1].Value = ((DataGridViewComboBoxCell)services.Rows[n].Cells[1]).Items[2];

                    // THREADORDER
                    n = services.Rows.Add();
                    services.Rows[n].Cells[0].Value = "Thread Ordering Server";
                    services.Rows[n].Cells[1].Value = ((DataGridViewComboBoxCell)services.Rows[n].Cells[1]).Items[3];

                    // TBS
                    n = services.Rows.Add();
                    services.Rows[n].Cells[0].Value = "TPM Base Services";
                    services.Rows[n].Cells[1].Value = ((DataGridViewComboBoxCell)services.Rows[n].Cells[1]).Items[3];

                    // upnphost
                    n = services.Rows.Add();
                    services.Rows[n].Cells[0].Value = "UPnP Device Host";
                    services.Rows[n].Cells[1].Value = ((DataGridViewComboBoxCell)services.Rows[n].Cells[1]).Items[3];

                    // ProfSvc
                    n = services.Rows.Add();
                    services.Rows[n].Cells[0].Value = "User Profile Service";
                    services.Rows[n].Cells[1].Value = ((DataGridViewComboBoxCell)services.Rows[n].Cells[1]).Items[2];

                    // vds
                    n = services.Rows.Add();
                    services.Rows[n].Cells[0].Value = "Virtual Disk";
                    services.Rows[n].Cells[1].Value = ((DataGridViewComboBoxCell)services.Rows[n].Cells[1]).Items[3];

                    // VSS
                    n = services.Rows.Add();
                    services.Rows[n].Cells[0].Value = "Volume Shadow Copy";
                    services.Rows[n].Cells[1].Value = ((DataGridViewComboBoxCell)services.Rows[n].Cells[1]).Items[3];

                    // WebClient
                    n = services.Rows.Add();
                    services.Rows[n].Cells[0].Value = "WebClient";
                    services.Rows[n].Cells[1].Value = ((DataGridViewComboBoxCell)services.Rows[n].Cells[1]).Items[3];

                    // Audiosrv
                    n = services.Rows.Add();
                    services.Rows[n].Cells[0].Value = "Windows Audio";
                    services.Rows[n].Cells[1].Value = ((DataGridViewComboBoxCell)services.Rows[n].Cells[1]).Items[2];

                    // AudioEndpointBuilder
                    n = services.Rows.Add();
                    services.Rows[n].Cells[0].Value = "Windows Audio Endpoint Builder";
                    services.Rows[n].Cells[1].Value = ((DataGridViewComboBoxCell)services.Rows[n].Cells[1]).Items[2];

                    // SDRSVC
                    n = services.Rows.Add();
                    services.Rows[n].Cells[0].Value = "Windows Backup";
                    services.Rows[n].Cells[1].Value = ((DataGridViewComboBoxCell)services.Rows[n].Cells[1]).Items[3];

                    // WbioSrvc
                    n = services.Rows.Add();
                    services.Rows[n].Cells[0].Value = "Windows Biometric Service";
                    services.Rows[n].Cells[1].Value = ((DataGridViewComboBoxCell)services.Rows[n].Cells[1]).Items[3];

                    // idsvc
                    n = services.Rows.Add();
                    services.Rows[n].Cells[0].Value = "Windows CardSpace";
                    services.Rows[n].Cells[1].Value = ((DataGridViewComboBoxCell)services.Rows[n].Cells[1]).Items[3];

                    n = services.Rows.Add();
                    services.Rows[n].Cells[0].Value = "Windows Color System";
                    services.Rows[n].Cells[1].Value = ((DataGridViewComboBoxCell)services.Rows[n].Cells[1]).Items[3];

                    // wcncsvc
                    n = services.Rows.Add();
                    services.Rows[n].Cells[0].Value = "Windows Connect Now - Config Registrar";
                    services.Rows[n].Cells[1].Value = ((DataGridViewComboBoxCell)services.Rows[n].Cells[1]).Items[3];

                    // WinDefend
                    n = services.Rows.Add();
                    services.Rows[n].Cells[0].Value = "Windows Defender";
                    services.Rows[n].Cells[1].Value = ((DataGridViewComboBoxCell)services.Rows[n].Cells[1]).Items[1];

                    // wudfsvc
                    n = services.Rows.Add();
                    services.Rows[n].Cells[0].Value = "Windows Driver Foundation - User-mode Driver Framework";
                    services.Rows[n].Cells[1].Value = ((DataGridViewComboBoxCell)services.Rows[n].Cells[1]).Items[3];

                    // WerSvc
                    n = services.Rows.Add();
                    services.Rows[n].Cells[0].Value = "Windows Error Reporting Service";
                    services.Rows[n].Cells[1].Value = ((DataGridViewComboBoxCell)services.Rows[n].Cells[1]).Items[3];

                    // Wecsvc
                    n = services.Rows.Add();
                    services.Rows[n].Cells[0].Value = "Windows Event Collector";
                    services.Rows[n].Cells[1].Value = ((DataGridViewComboBoxCell)services.Rows[n].Cells[1]).Items[3];

                    // EventLog
                    n = services.Rows.Add();
                    services.Rows[n].Cells[0].Value = "Windows Event Log";
                    services.Rows[n].Cells[1].Value = ((DataGridViewComboBoxCell)services.Rows[n].Cells[1]).Items[2];

                    n = services.Rows.Add();
                    services.Rows[n].Cells[0].Value = "Windows Firewall";
                    services.Rows[n].Cells[1].Value = ((DataGridViewComboBoxCell)services.Rows[n].Cells[1]).Items[2];

                    // FontCache
                    n = services.Rows.Add();
                    services.Rows[n].Cells[0].Value = "Windows Font Cache Service";
                    services.Rows[n].Cells[1].Value = ((DataGridViewComboBoxCell)services.Rows[n].Cells[1]).Items[3];

                    // StiSvc
                    n = services.Rows.Add();
                    services.Rows[n].Cells[0].Value = "Windows Image Acquisition (WIA)";
                    services.Rows[n].Cells[1].Value = ((DataGridViewComboBoxCell)services.Rows[n].Cells[1]).Items[3];

                    // msiserver
                    n = services.Rows.Add();
                    services.Rows[n].Cells[0].Value = "Windows Installer";
                    services.Rows[n].Cells[1].Value = ((DataGridViewComboBoxCell)services.Rows[n].Cells[1]).Items[3];

                    // Winmgmt
                    n = services.Rows.Add();
                    services.Rows[n].Cells[0].Value = "Windows Management Instrumentation";
                    services.Rows[n].Cells[1].Value = ((DataGridViewComboBoxCell)services.Rows[n].Cells[1]).Items[2];

                    // MCRMgr
                    if (selectedImageEditionNumber > 2)
                    {
                        n = services.Rows.Add();
                        services.Rows[n].Cells[0].Value = "Windows Media Center Receiver Service";
                        services.Rows[n].Cells[1].Value = ((DataGridViewComboBoxCell)services.Rows[n].Cells[1]).Items[3];
                    }

                    // This test repeats the one just above it, so each Media Center row follows
                    // the >2 rule on its own.
                    if (selectedImageEditionNumber > 2)
                    {
                        n = services.Rows.Add();
                        services.Rows[n].Cells[0].Value = "Windows Media Center Scheduler Service";
                        services.Rows[n].Cells[1].Value = ((DataGridViewComboBoxCell)services.Rows[n].Cells[1]).Items[3];

                    }

                    // WMPNetworkSvc
                    n = services.Rows.Add();
                    services.Rows[n].Cells[0].Value = "Windows Media Player Network Sharing Service";
                    services.Rows[n].Cells[1].Value = ((DataGridViewComboBoxCell)services.Rows[n].Cells[1]).Items[3];

                    // WinRM
                    n = services.Rows.Add();
                    services.Rows[n].Cells[0].Value = "Windows Remote Management (WS-Management)";
                    services.Rows[n].Cells[1].Value = ((DataGridViewComboBoxCell)services.Rows[n].Cells[1]).Items[3];

                    // WSearch
                    n = services.Rows.Add();
                    services.Rows[n].Cells[0].Value = "Windows Search";
                    services.Rows[n].Cells[1].Value = ((DataGridViewComboBoxCell)services.Rows[n].Cells[1]).Items[1];

                    // W32Time
                    n = services.Rows.Add();
                    services.Rows[n].Cells[0].Value = "Windows Time";
                    services.Rows[n].Cells[1].Value = ((DataGridViewComboBoxCell)services.Rows[n].Cells[1]).Items[3];

                    // wuauserv
                    n = services.Rows.Add();
                    services.Rows[n].Cells[0].Value = "Windows Update";
                    services.Rows[n].Cells[1].Value = ((DataGridViewComboBoxCell)services.Rows[n].Cells[1]).Items[1];

                    // WinHttpAutoProxySvc
                    n = services.Rows.Add();
                    services.Rows[n].Cells[0].Value = "WinHTTP Web Proxy Auto-Discovery Service";
                    services.Rows[n].Cells[1].Value = ((DataGridViewComboBoxCell)services.Rows[n].Cells[1]).Items[3];

                    // dot3svc
                    n = services.Rows.Add();
                    services.Rows[n].Cells[0].Value = "Wired AutoConfig";
                    services.Rows[n].Cells[1].Value = ((DataGridViewComboBoxCell)services.Rows[n].Cells[1]).Items[3];

                    // WlanSvc
                    n = services.Rows.Add();
                    services.Rows[n].Cells[0].Value = "WLAN AutoConfig";
                    services.Rows[n].Cells[1].Value = ((DataGridViewComboBoxCell)services.Rows[n].Cells[1]).Items[3];

                    // wmiApSrv
                    n = services.Rows.Add();
                    services.Rows[n].Cells[0].Value = "WMI Performance Adapter";
                    services.Rows[n].Cells[1].Value = ((DataGridViewComboBoxCell)services.Rows[n].Cells[1]).Items[3];

                    // LanmanWorkstation
                    n = services.Rows.Add();
                    services.Rows[n].Cells[0].Value = "Workstation";
                    services.Rows[n].Cells[1].Value = ((DataGridViewComboBoxCell)services.Rows[n].Cells[1]).Items[2];

                    // wwansvc
                    n = services.Rows.Add();
                    services.Rows[n].Cells[0].Value = "WWAN AutoConfig";
                    services.Rows[n].Cells[1].Value = ((DataGridViewComboBoxCell)services.Rows[n].Cells[1]).Items[3];

                    // The tint pass runs after all rows are added. RowCount counts every row in
                    // the grid, so any rows that were there before this method ran are tinted too.
                    for (int i = 0; i < services.RowCount; ++i)
                    {
                        // Value is cast to string, so == compares text rather than object
                        // identity; the combo items must be strings or the cast throws. A null
                        // Value casts to null and matches no test, which leaves the row's style as
                        // it was.
                        if ((string)services.Rows[i].Cells[1].Value == "Disabled")
                        {
                            services.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.Red;
                        }
                        if ((string)services.Rows[i].Cells[1].Value == "Automatic")
                        {

                            // The color is set on the row's DefaultCellStyle, so the whole row,
                            // name column included, takes the tint.
                            services.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.LightGreen;
                        }
                        // Matching is exact equality, so a "Automatic (Delayed Start)" row gets
                        // gold and never the light green meant for "Automatic". Because the five
                        // strings are distinct, at most one test matches a row, and any other text
                        // keeps the row's existing color.
                        if ((string)services.Rows[i].Cells[1].Value == "Automatic (Delayed Start)")
                        {
                            services.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.Gold;
                        }
                        if ((string)services.Rows[i].Cells[1].Value == "Manual")
                        {

                            services.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.PapayaWhip;
                        }
                        if ((string)services.Rows[i].Cells[1].Value == "Default")
                        {

                            // "Default" rows are set to white explicitly, which overwrites
                            // whatever back color the row style held.
                            services.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.White;
                        }
                    }
                }
            }
            catch (Exception x)
            {
                // The catch covers everything from validation onward, including the tab swap. A
                // failure after the pages were added therefore still ends the program. The message
                // and stack trace are written before the log is closed.
                log.WriteLine("Unexpected Error: " + x.Message);
                log.WriteLine(x.StackTrace);
                log.Close();
                // prepareLog runs after the close and before the message box.
                prepareLog();
                MessageBox.Show("Unexpected Error: Check your log");
                // Application.Exit returns to this handler, which then ends. The windows close
                // once control gets back to the message loop.
                Application.Exit();
            }
        } 

    }
}
