/*
 * Turns everything queued on the other tabs into files under work\ and then runs them.
 * applyBtn_Click writes comps.txt and one batch file per task, and calls writeRegFile and
 * writeUnattended when those features are on. It then assembles batch.bat, whose call order
 * (mount, language, updates, drivers, themes, wallpapers, registry, component removal, unmount
 * with commit, ISO) is the order in which the image is changed. writeRegFile groups registry
 * values per key through addRegValue, and writeUnattended builds autounattend.xml with an
 * XmlWriter, using helpers that drop every empty value. Every work\ path is relative, so the
 * current directory must be currentDir before any of them is opened.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace _7Customizer
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// The services grid shows display names; the image keeps each service under its key name
        /// in SYSTEM\ControlSet001\Services.
        /// </summary>
        private static readonly Dictionary<string, string> serviceKeys = new Dictionary<string, string>
        {
            { "ActiveX Installer (AxInstSV)", "AxInstSV" },
            { "Adaptive Brightness", "SensrSvc" },
            { "Application Experience", "AeLookupSvc" },
            { "Application Identity", "AppIDSvc" },
            { "Application Information", "Appinfo" },
            { "Application Layer Gateway Service", "ALG" },
            { "Application Management", "AppMgmt" },
            { "Background Intelligent Transfer Service", "BITS" },
            { "Base Filtering Engine", "BFE" },
            { "BitLocker Drive Encryption Service", "BDESVC" },
            { "Block Level Backup Engine Service", "wbengine" },
            { "Bluetooth Support Service", "bthserv" },
            { "BranchCache", "PeerDistSvc" },
            { "Certificate Propagation", "CertPropSvc" },
            { "CNG Key Isolation", "KeyIso" },
            { "COM+ Event System", "EventSystem" },
            { "COM+ System Application", "COMSysApp" },
            { "Computer Browser", "Browser" },
            { "Credential Manager", "VaultSvc" },
            { "Cryptographic Services", "CryptSvc" },
            { "Desktop Window Manager Session Manager", "uxSms" },
            { "DHCP Client", "Dhcp" },
            { "Disk Defragmenter", "defragsvc" },
            { "Distributed Link Tracking Client", "TrkWks" },
            { "Distributed Transaction Coordinator", "MSDTC" },
            { "DNS Client", "Dnscache" },
            { "Encrypting File System (EFS)", "EFS" },
            { "Extensible Authentication Protocol", "EapHost" },
            { "Fax", "Fax" },
            { "Function Discovery Provider Host", "fdPHost" },
            { "Function Discovery Resource Publication", "FDResPub" },
            { "Health Key and Certificate Management", "hkmsvc" },
            { "HomeGroup Listener", "HomeGroupListener" },
            { "HomeGroup Provider", "HomeGroupProvider" },
            { "Human Interface Device Access", "hidserv" },
            { "IKE and AuthIP IPsec Keying Modules", "ikeext" },
            { "Interactive Services Detection", "UI0Detect" },
            { "Internet Connection Sharing (ICS)", "SharedAccess" },
            { "IP Helper", "iphlpsvc" },
            { "IPsec Policy Agent", "PolicyAgent" },
            { "KtmRm for Distributed Transaction Coordinator", "KtmRm" },
            { "Link-Layer Topology Discovery Mapper", "lltdsvc" },
            { "Media Center Extender Service", "Mcx2Svc" },
            { "Microsoft iSCSI Initiator Service", "MSiSCSI" },
            { "Microsoft Software Shadow Copy Provider", "SwPrv" },
            { "Multimedia Class Scheduler", "MMCSS" },
            { "Net.Tcp Port Sharing Service", "NetTcpPortSharing" },
            { "Netlogon", "Netlogon" },
            { "Network Access Protection Agent", "napagent" },
            { "Network Connections", "Netman" },
            { "Network List Service", "netprofm" },
            { "Network Location Awareness", "NlaSvc" },
            { "Network Store Interface Service", "nsi" },
            { "Offline Files", "CscService" },
            { "Parental Controls", "WPCSvc" },
            { "Peer Name Resolution Protocol", "PNRPsvc" },
            { "Peer Networking Grouping", "p2psvc" },
            { "Peer Networking Identity Manager", "p2pimsvc" },
            { "Performance Logs & Alerts", "pla" },
            { "PlugPlay", "PlugPlay" },
            { "PnP-X IP Bus Enumerator", "IPBusEnum" },
            { "PNRP Machine Name Publication Service", "PNRPAutoReg" },
            { "Portable Device Enumerator Service", "WPDBusEnum" },
            { "Power", "Power" },
            { "Print Spooler", "Spooler" },
            { "Problem Reports and Solutions Control Panel Support", "wercplsupport" },
            { "Program Compatibility Assistant Service", "PcaSvc" },
            { "Protected Storage", "ProtectedStorage" },
            { "Quality Windows Audio Video Experience", "QWAVE" },
            { "Remote Access Auto Connection Manager", "RasAuto" },
            { "Remote Access Connection Manager", "RasMan" },
            { "Remote Desktop Configuration", "SessionEnv" },
            { "Remote Desktop Services", "TermService" },
            { "Remote Desktop Services UserMode Port Redirector", "UmRdpService" },
            { "Remote Registry", "RemoteRegistry" },
            { "Routing and Remote Access", "RemoteAccess" },
            { "RPC Endpoint Mapper", "RpcEptMapper" },
            { "Secondary Logon", "seclogon" },
            { "Secure Socket Tunneling Protocol Service", "SstpSvc" },
            { "Security Center", "wscsvc" },
            { "Server", "LanmanServer" },
            { "Shell Hardware Detection", "ShellHWDetection" },
            { "Smart Card", "SCardSvr" },
            { "Smart Card Removal Policy", "ScPolicySvc" },
            { "SNMP Trap", "SNMPTRAP" },
            { "Software Protection", "sppsvc" },
            { "SPP Notification SService", "sppnotify" },
            { "SSDP Discovery", "SSDPSRV" },
            { "Superfetch", "SysMain" },
            { "System Event Notification Service", "SENS" },
            { "Tablet PC Input Service", "TabletInputService" },
            { "Task Scheduler", "Schedule" },
            { "TCP/IP NetBIOS Helper", "lmhosts" },
            { "Telephony", "TapiSrv" },
            { "Themes", "Themes" },
            { "Thread Ordering Server", "THREADORDER" },
            { "TPM Base Services", "TBS" },
            { "UPnP Device Host", "upnphost" },
            { "User Profile Service", "ProfSvc" },
            { "Virtual Disk", "vds" },
            { "Volume Shadow Copy", "VSS" },
            { "WebClient", "WebClient" },
            { "Windows Audio", "Audiosrv" },
            { "Windows Audio Endpoint Builder", "AudioEndpointBuilder" },
            { "Windows Backup", "SDRSVC" },
            { "Windows Biometric Service", "WbioSrvc" },
            { "Windows CardSpace", "idsvc" },
            { "Windows Color System", "WcsPlugInService" },
            { "Windows Connect Now - Config Registrar", "wcncsvc" },
            { "Windows Defender", "WinDefend" },
            { "Windows Driver Foundation - User-mode Driver Framework", "wudfsvc" },
            { "Windows Error Reporting Service", "WerSvc" },
            { "Windows Event Collector", "Wecsvc" },
            { "Windows Event Log", "EventLog" },
            { "Windows Firewall", "MpsSvc" },
            { "Windows Font Cache Service", "FontCache" },
            { "Windows Image Acquisition (WIA)", "StiSvc" },
            { "Windows Installer", "msiserver" },
            { "Windows Management Instrumentation", "Winmgmt" },
            { "Windows Media Center Receiver Service", "ehRecvr" },
            { "Windows Media Center Scheduler Service", "ehSched" },
            { "Windows Media Player Network Sharing Service", "WMPNetworkSvc" },
            { "Windows Remote Management (WS-Management)", "WinRM" },
            { "Windows Search", "WSearch" },
            { "Windows Time", "W32Time" },
            { "Windows Update", "wuauserv" },
            { "WinHTTP Web Proxy Auto-Discovery Service", "WinHttpAutoProxySvc" },
            { "Wired AutoConfig", "dot3svc" },
            { "WLAN AutoConfig", "WlanSvc" },
            { "WMI Performance Adapter", "wmiApSrv" },
            { "Workstation", "LanmanWorkstation" },
            { "WWAN AutoConfig", "wwansvc" },
        };

        /// <summary>
        /// Start Execution: writes the scripts for everything queued on the other tabs, then runs
        /// batch.bat, which mounts the image, runs them, removes the ticked components, commits
        /// the image and makes the ISO when asked. Ends like creatISOBtn_Click.
        /// </summary>
        private void applyBtn_Click(object sender, EventArgs e)
        {
            // The work\ files written below and batch.bat itself are opened by relative path, so
            // they resolve against currentDir.
            Directory.SetCurrentDirectory(currentDir);
            try
            {
                log.WriteLine("Apply button pressed");
                // The form stays disabled while the scripts are written and batch.bat runs; it is
                // never enabled again because both the success path and the catch block end with
                // Application.Exit.
                this.Enabled = false;

                log.WriteLine("Preparing the list of components to remove");
                // One component ID per line for the removal helpers; the file is created even when
                // no component is ticked.
                compidstw = new StreamWriter("work\\comps.txt");
                int compsCount = 0;
                // tnodes and compIDs are parallel arrays with the same index; a null slot has no
                // tree node and is skipped. compsCount later decides whether the hive loading and
                // removal steps go into batch.bat at all.
                for (int i = 0; i < tnodes.Length; i++)
                {
                    if (tnodes[i] != null && tnodes[i].Checked)
                    {
                        compidstw.WriteLine(compIDs[i]);
                        log.WriteLine("Added: " + compIDs[i]);
                        compsCount++;
                    }
                }
                compidstw.Close();

                log.WriteLine("Preparing instructions to integrate updates");
                updatetw = new StreamWriter("work\\updates.bat");
                // Distinct drops a package queued twice, so DISM adds each path once; every line
                // works on the image already mounted at work\mount.
                foreach (string update in updatesPaths.Distinct())
                {
                    updatetw.WriteLine("\"" + dismPath + "\" /Image:\"work\\mount\" /Add-Package /PackagePath:\"" + update + "\"");
                    log.WriteLine("Added: \"" + dismPath + "\" /Image:\"work\\mount\" /Add-Package /PackagePath:\"" + update + "\"");
                }
                updatetw.Close();

                log.WriteLine("Preparing instructions to integrate drivers");
                tw = new StreamWriter("work\\drivers.bat");
                // Each entry is already a complete command line and is written unchanged.
                foreach (string driver in driversInstructions)
                {
                    tw.WriteLine(driver);
                    log.WriteLine("Added: " + driver);
                }
                tw.Close();

                log.WriteLine("Preparing instructions to integrate wallpapers");
                tw = new StreamWriter("work\\wallpapers.bat");
                // The Custom folder is created only when at least one wallpaper is queued; with
                // none, wallpapers.bat stays empty but is still called.
                if (wallpapersPaths.Count > 0)
                {
                    tw.WriteLine("mkdir \"work\\mount\\Windows\\Web\\Wallpaper\\Custom\"");
                    log.WriteLine("Added: mkdir \"work\\mount\\Windows\\Web\\Wallpaper\\Custom\"");
                }
                foreach (string wallpaper in wallpapersPaths)
                {
                    tw.WriteLine("copy /y \"" + wallpaper + "\" \"work\\mount\\Windows\\Web\\Wallpaper\\Custom\"");
                    log.WriteLine("Added: copy /y \"" + wallpaper + "\" \"work\\mount\\Windows\\Web\\Wallpaper\\Custom\"");
                }
                tw.Close();

                // reg.reg is written only under tweaksenabled, the same flag that later adds the
                // call to reg.bat, so the two always go together.
                if (tweaksenabled)
                {
                    log.WriteLine("Preparing registry file for the tweaks and services");
                    writeRegFile();
                }

                // autounattend.xml goes to the installation source, not into the mounted image, so
                // it needs no step in batch.bat.
                if (makeUnattended.Checked)
                {
                    log.WriteLine("Preparing the unattended file");
                    writeUnattended();
                }

                log.WriteLine("Preparing instructions to unmount the image");
                tw = new StreamWriter("work\\unmount.bat");
                // /Commit writes the changes made under work\mount back into install.wim; it is
                // the last step that touches the image.
                tw.WriteLine("\"" + dismPath + "\" /Unmount-Wim /MountDir:\"work\\mount\" /Commit");
                log.WriteLine("Added: \"" + dismPath + "\" /Unmount-Wim /MountDir:\"work\\mount\" /Commit");
                tw.Close();

                log.WriteLine("Preparing the execution batch file");
                List<string> steps = new List<string>();
                // The debug box decides whether cmd echoes each command in the console window.
                steps.Add(debug.Checked ? "@echo on" : "@echo off");
                // Mounts the chosen index of install.wim from the selected source folder; for
                // example, selectedImagenumber 3 mounts the third image in the file.
                steps.Add("\"" + dismPath + "\" /Mount-Wim /WimFile:\"" + selectedPath + "\\install.wim\" /index:" + selectedImagenumber + " /MountDir:\"work\\mount\"");
                // Nothing can be applied to an image that is not mounted.
                steps.Add("if errorlevel 1 exit 1");
                // Optional scripts are called only when their tab queued something; updates.bat,
                // drivers.bat and wallpapers.bat are always called, even when empty.
                if (langAdded) steps.Add("call work\\lang.bat");
                steps.Add("call work\\updates.bat");
                steps.Add("call work\\drivers.bat");
                if (themesLB.Items.Count > 0) steps.Add("call work\\themes.bat");
                steps.Add("call work\\wallpapers.bat");
                if (tweaksenabled) steps.Add("call work\\reg.bat");
                if (compsCount > 0)
                {
                    // The four hives of the mounted image are loaded under fixed HKLM names so the
                    // removal helpers and components.bat can edit them; all three run between
                    // loading and unloading.
                    steps.Add("reg load HKLM\\7components \"work\\mount\\Windows\\System32\\config\\COMPONENTS\"");
                    steps.Add("reg load HKLM\\7system \"work\\mount\\Windows\\System32\\config\\SYSTEM\"");
                    steps.Add("reg load HKLM\\7default \"work\\mount\\Windows\\System32\\config\\DEFAULT\"");
                    steps.Add("reg load HKLM\\7software \"work\\mount\\Windows\\System32\\config\\SOFTWARE\"");
                    steps.Add("work\\RemoveComponenetsHelper.exe");
                    // components.bat ends with exit, so it gets a cmd of its own.
                    steps.Add("cmd /c work\\components.bat");
                    steps.Add("work\\RemoveComponentsHelper2.exe");
                    // Unloading releases the hive files inside work\mount, which has to happen
                    // before unmount.bat commits the image.
                    steps.Add("reg unload HKLM\\7components");
                    steps.Add("reg unload HKLM\\7system");
                    steps.Add("reg unload HKLM\\7default");
                    steps.Add("reg unload HKLM\\7software");
                }
                // pause stops batch.bat before the commit, so the mounted image can be inspected
                // or changed by hand.
                if (pauseBeforeUnmount.Checked) steps.Add("pause");
                steps.Add("call work\\unmount.bat");
                // The ISO step is queued only with a target path; createdisoafterapply records
                // that it was queued so the log can name the file after execution.
                if (createisoafterapply.Checked && isoPathafterApply.Text.Length > 0)
                {
                    steps.Add("call work\\iso.bat");
                    createdisoafterapply = true;
                }
                // steps is written in list order, and each line is also logged.
                tw = new StreamWriter("work\\batch.bat");
                foreach (string step in steps)
                {
                    tw.WriteLine(step);
                    log.WriteLine("Added: " + step);
                }
                tw.Close();

                pInfo.FileName = "work\\batch.bat";
                // The same box both suppresses the console window and asks for a hidden window
                // style for the started process.
                pInfo.CreateNoWindow = hideWindowsAfterApply.Checked;
                pInfo.WindowStyle = hideWindowsAfterApply.Checked ? ProcessWindowStyle.Hidden : ProcessWindowStyle.Normal;
                log.WriteLine("Starting execution");
                p = Process.Start(pInfo);
                // Blocks the UI thread until batch.bat and everything it calls have finished.
                p.WaitForExit();
                // Any nonzero code, for example 1 from the errorlevel check after mounting, is
                // turned into an exception and handled by the catch block, which logs it and exits
                // without cleanup.
                if (p.ExitCode != 0)
                {
                    throw new Exception("Execution stopped with exit code " + p.ExitCode + ": the image was not mounted or not committed");
                }
                log.WriteLine("Finished execution");
                if (createdisoafterapply)
                {
                    log.WriteLine("ISO file created: " + isoPathafterApply.Text);
                }
                try
                {
                    // A failure in cleanup is swallowed: the image is already committed, so the
                    // run still ends as done.
                    cleanup();
                }
                catch (Exception)
                {
                }
                log.WriteLine("Done. Exiting 7Customizer");
                // The log is closed before the message box, so it is complete on disk while the
                // box waits for the user.
                log.Close();
                MessageBox.Show("Done");
                Application.Exit();
            }
            catch (Exception ex)
            {
                // Any exception from writing the scripts, from the service lookup or from the exit
                // code check ends here; the message and stack trace are logged before prepareLog
                // runs.
                log.WriteLine("Unexpected Error: " + ex.Message);
                log.WriteLine(ex.StackTrace);
                log.Close();
                prepareLog();
                MessageBox.Show("Unexpected Error: Check your log");
                Application.Exit();
            }
            Directory.SetCurrentDirectory(currentDir);
        }

        /// <summary>
        /// Writes work\reg.reg, which reg.bat imports into the hives it loads: 7user (the default
        /// user, HKCU), 7soft (SOFTWARE) and 7system (SYSTEM). A box left unticked or a list left
        /// on "Default" writes nothing.
        /// </summary>
        private void writeRegFile()
        {
            // Key paths start with the hive names that reg.bat loads (7user, 7soft, 7system); the
            // HKEY_LOCAL_MACHINE prefix is added only when each section header is written.
            string adv = "7user\\Software\\Microsoft\\Windows\\CurrentVersion\\Explorer\\Advanced";
            string explorer = "7user\\Software\\Microsoft\\Windows\\CurrentVersion\\Explorer";
            string userPolicies = "7user\\Software\\Microsoft\\Windows\\CurrentVersion\\Policies\\Explorer";
            string desktop = "7user\\Control Panel\\Desktop";
            string system = "7soft\\Microsoft\\Windows\\CurrentVersion\\Policies\\System";
            string crash = "7system\\ControlSet001\\Control\\CrashControl";
            // Each row holds the check box, its key and the complete value line to write when
            // ticked. A box may own several rows: brokenShortcutsResolve writes two values under
            // the same key. Several values are 0 because they switch a default off; for example,
            // HideFileExt 0 shows file extensions.
            object[,] boxes =
            {
                { disableFlip3D, "7user\\Software\\Policies\\Microsoft\\Windows\\DWM", "\"DisallowFlip3d\"=dword:00000001" },
                { versionOnDesktop, desktop, "\"PaintDesktopVersion\"=dword:00000001" },
                { brokenShortcutsResolve, userPolicies, "\"NoResolveTrack\"=dword:00000001" },
                { brokenShortcutsResolve, userPolicies, "\"NoResolveSearch\"=dword:00000001" },
                { autoEndTask, desktop, "\"AutoEndTasks\"=\"1\"" },
                { showStatusBar, adv, "\"ShowStatusBar\"=dword:00000001" },
                { lowDiskSpace, userPolicies, "\"NoLowDiskSpaceChecks\"=dword:00000001" },
                { disableAeroSnap, desktop, "\"WindowArrangementActive\"=\"0\"" },
                { disableaeroShake, "7user\\Software\\Policies\\Microsoft\\Windows\\Explorer", "\"NoWindowMinimizingShortcuts\"=dword:00000001" },
                { usesharingwizard, adv, "\"SharingWizardOn\"=dword:00000000" },
                { restoreFoldersWindows, adv, "\"PersistBrowsers\"=dword:00000001" },
                { hideEmptyDrives, adv, "\"HideDrivesWithNoMedia\"=dword:00000000" },
                { folderSizeinfotip, adv, "\"FolderContentsInfoTip\"=dword:00000000" },
                { showMenus, adv, "\"AlwaysShowMenus\"=dword:00000001" },
                { usecheckboxes, adv, "\"AutoCheckSelect\"=dword:00000001" },
                { separateprocess, adv, "\"SeparateProcess\"=dword:00000001" },
                { mapdrivebtn, adv, "\"MapNetDrvBtn\"=dword:00000001" },
                { disabletips, adv, "\"ShowInfoTip\"=dword:00000000" },
                { compressedColor, adv, "\"ShowCompColor\"=dword:00000000" },
                { showSystemFiles, adv, "\"ShowSuperHidden\"=dword:00000001" },
                { internetOpenFile, userPolicies, "\"NoInternetOpenWith\"=dword:00000001" },
                { hideDesktopIcon, adv, "\"HideIcons\"=dword:00000001" },
                { showHidden, adv, "\"Hidden\"=dword:00000001" },
                { showExtfiletypes, adv, "\"HideFileExt\"=dword:00000000" },
                { storeRecenttask, adv, "\"Start_TrackDocs\"=dword:00000000" },
                { storerecentprogs, adv, "\"Start_TrackProgs\"=dword:00000000" },
                { sortProgs, adv, "\"Start_SortByName\"=dword:00000000" },
                { showRecent, adv, "\"Start_ShowRecentDocs\"=dword:00000001" },
                { opensubmenus, adv, "\"Start_AutoCascade\"=dword:00000000" },
                { showNetwork, adv, "\"Start_ShowNetPlaces\"=dword:00000001" },
                { showFavs, adv, "\"StartMenuFavorites\"=dword:00000001" },
                { disabledragndrop, adv, "\"Start_EnableDragDrop\"=dword:00000000" },
                { useSmallIcons, adv, "\"Start_LargeMFUIcons\"=dword:00000000" },
                { showHomeGroup, adv, "\"Start_ShowHomegroup\"=dword:00000001" },
                { highlightNewProgs, adv, "\"Start_NotifyNewApps\"=dword:00000000" },
                { showConnectto, adv, "\"Start_ShowNetConn\"=dword:00000001" },
                { removeDevices, adv, "\"Start_ShowPrinters\"=dword:00000000" },
                { removeProgsdefuault, adv, "\"Start_ShowSetProgramAccessAndDefaults\"=dword:00000000" },
                { removeHelp, adv, "\"Start_ShowHelp\"=dword:00000000" },
                { startSearchfiles, adv, "\"Start_SearchFiles\"=dword:00000000" },
                { showRun, adv, "\"Start_ShowRun\"=dword:00000001" },
                { disableBallTips, adv, "\"EnableBalloonTips\"=dword:00000000" },
                { disableAeropeek, adv, "\"DisablePreviewDesktop\"=dword:00000001" },
                { taskbarsmallicons, adv, "\"TaskbarSmallIcons\"=dword:00000001" },
                { unlockTaskbar, adv, "\"TaskbarSizeMove\"=dword:00000001" },
                { disablelastconfig, "7soft\\Microsoft\\Windows NT\\CurrentVersion\\Winlogon", "\"ReportBootOk\"=\"0\"" },
                { hideActionCenter, userPolicies, "\"HideSCAHealth\"=dword:00000001" },
                { passwordScreensaver, desktop, "\"ScreenSaverIsSecure\"=\"1\"" },
                { removeShutdownfromLogon, system, "\"ShutdownWithoutLogon\"=dword:00000000" },
                { dumpFailure, crash, "\"LogEvent\"=dword:00000000" },
                { autoRestartFailure, crash, "\"AutoReboot\"=dword:00000000" },
            };
            // Each list: the control, its key, its value name, and the data for each item after
            // "Default".
            object[,] lists =
            {
                { driveLetters, explorer, "ShowDriveLettersFirst", new int[] { 1, 2, 4 } },
                { powerBtnAction, adv, "Start_PowerButtonAction", new int[] { 256, 1, 512, 4, 2 } },
                { computer, adv, "Start_ShowMyComputer", new int[] { 1, 2, 0 } },
                { cp, adv, "Start_ShowControlPanel", new int[] { 1, 2, 0 } },
                { documents, adv, "Start_ShowMyDocs", new int[] { 1, 2, 0 } },
                { downloads, adv, "Start_ShowDownloads", new int[] { 1, 2, 0 } },
                { games, adv, "Start_ShowMyGames", new int[] { 1, 2, 0 } },
                { music, adv, "Start_ShowMyMusic", new int[] { 1, 2, 0 } },
                { personalfolder, adv, "Start_ShowUser", new int[] { 1, 2, 0 } },
                { pictures, adv, "Start_ShowMyPics", new int[] { 1, 2, 0 } },
                { recordedtv, adv, "Start_ShowRecordedTV", new int[] { 1, 2, 0 } },
                { videos, adv, "Start_ShowVideos", new int[] { 1, 2, 0 } },
                { taskbarBtns, adv, "TaskbarGlomLevel", new int[] { 0, 1, 2 } },
                { uacLevel, system, "ConsentPromptBehaviorAdmin", new int[] { 2, 5, 5, 0 } },
                { uacLevel, system, "PromptOnSecureDesktop", new int[] { 1, 1, 0, 0 } },
                { uacLevel, system, "EnableLUA", new int[] { 1, 1, 1, 1 } },
            };
            // keys groups value lines by key, so each key gets a single section in the file
            // however many rows name it.
            Dictionary<string, List<string>> keys = new Dictionary<string, List<string>>();
            for (int i = 0; i < boxes.GetLength(0); i++)
            {
                // An unticked box writes nothing and leaves the image's own value in place.
                if (((CheckBox)boxes[i, 0]).Checked)
                {
                    addRegValue(keys, (string)boxes[i, 1], (string)boxes[i, 2]);
                }
            }
            for (int i = 0; i < lists.GetLength(0); i++)
            {
                // Item 0 is Default, and item n uses data entry n-1. For example, powerBtnAction
                // item 1 gives 256, written as dword:00000100. uacLevel item 3 writes
                // ConsentPromptBehaviorAdmin 5, PromptOnSecureDesktop 0 and EnableLUA 1, one row
                // per value. A SelectedIndex of -1 also writes nothing.
                int index = ((ComboBox)lists[i, 0]).SelectedIndex;
                if (index > 0)
                {
                    addRegValue(keys, (string)lists[i, 1], "\"" + lists[i, 2] + "\"=dword:" + ((int[])lists[i, 3])[index - 1].ToString("x8"));
                }
            }
            // The hidden counters keep Windows' own defaults unless a preset changed them.
            if (livepreviewDelay.Value > 0)
                addRegValue(keys, adv, "\"DesktopLivePreviewHoverTime\"=dword:" + ((int)livepreviewDelay.Value * 1000).ToString("x8"));
            // 10 counts as the untouched value and writes nothing. Other counts go out as eight
            // hex digits, so 12 becomes dword:0000000c. The delay above is in seconds times 1000,
            // so 2 becomes dword:000007d0.
            if (recentprogsnum.Value != 10)
                addRegValue(keys, adv, "\"Start_MinMFU\"=dword:" + ((int)recentprogsnum.Value).ToString("x8"));
            // Same rule for jump list items: only a count other than 10 is written.
            if (recentJumplistnum.Value != 10)
                addRegValue(keys, adv, "\"Start_JumpListItems\"=dword:" + ((int)recentJumplistnum.Value).ToString("x8"));

            // Every row of the services grid is applied. Column 0 is the display name and must be
            // a key of serviceKeys; otherwise the lookup throws and Apply stops in its catch
            // block. Column 1 is the start type, and any text other than the four below writes
            // nothing for that service.
            for (int i = 0; i < services.RowCount; i++)
            {
                string service = (string)services.Rows[i].Cells[0].Value;
                string start = (string)services.Rows[i].Cells[1].Value;
                string key = "7system\\ControlSet001\\Services\\" + serviceKeys[service];
                // Start 2 is automatic, 3 manual and 4 disabled. Automatic and delayed both use 2
                // and differ only in DelayedAutostart, which plain Automatic sets to 0 so that a
                // delayed setting already in the image is cleared.
                if (start == "Automatic (Delayed Start)")
                {
                    addRegValue(keys, key, "\"Start\"=dword:00000002");
                    addRegValue(keys, key, "\"DelayedAutostart\"=dword:00000001");
                }
                else if (start == "Automatic")
                {
                    addRegValue(keys, key, "\"Start\"=dword:00000002");
                    addRegValue(keys, key, "\"DelayedAutostart\"=dword:00000000");
                }
                else if (start == "Manual")
                {
                    addRegValue(keys, key, "\"Start\"=dword:00000003");
                }
                else if (start == "Disabled")
                {
                    addRegValue(keys, key, "\"Start\"=dword:00000004");
                }
            }

            // Unicode writes UTF-16 with a byte order mark, as the Version 5.00 header expects;
            // append is false, so any reg.reg already in work\ is replaced.
            regtw = new StreamWriter("work\\reg.reg", false, Encoding.Unicode);
            regtw.WriteLine("Windows Registry Editor Version 5.00");
            foreach (KeyValuePair<string, List<string>> key in keys)
            {
                // A blank line separates sections, and each key gets HKEY_LOCAL_MACHINE in front
                // because the image hives are loaded beneath it.
                regtw.WriteLine("");
                regtw.WriteLine("[HKEY_LOCAL_MACHINE\\" + key.Key + "]");
                log.WriteLine("Added: [HKEY_LOCAL_MACHINE\\" + key.Key + "]");
                foreach (string value in key.Value)
                {
                    regtw.WriteLine(value);
                    log.WriteLine("Added: " + value);
                }
            }
            regtw.Close();
        }

        /// <summary>
        /// Appends value to the list for key, creating the list on first use; duplicates are kept,
        /// so a value added twice is written twice.
        /// </summary>
        private void addRegValue(Dictionary<string, List<string>> keys, string key, string value)
        {
            if (!keys.ContainsKey(key))
            {
                keys.Add(key, new List<string>());
            }
            keys[key].Add(value);
        }

        /// <summary>
        /// Writes autounattend.xml into the root of the installation source from the Unattended
        /// tab. Fields left empty are left out.
        /// </summary>
        private void writeUnattended()
        {
            // productKey is cleared first, so a value from an earlier call is never reused; it
            // stays empty when skipped or when all five boxes are blank. Parts A, B, C, D and E
            // become A-B-C-D-E, and a partly filled key still gets all four dashes.
            productKey = "";
            if (!skipProductKey.Checked && (productKey1.Text + productKey2.Text + productKey3.Text + productKey4.Text + productKey5.Text).Length > 0)
            {
                productKey = productKey1.Text + "-" + productKey2.Text + "-" + productKey3.Text + "-" + productKey4.Text + "-" + productKey5.Text;
            }
            // Each lookup runs once, so the WinPE and oobeSystem passes get identical values.
            string locale = getUserLocale(timeCurrency.Text);
            string keyboard = getKBinput(kbInput.Text);
            string zone = getTimeZone(timeZone.Text);
            // installationRoot is the root of the installation source, where Setup looks for
            // autounattend.xml, not the mounted image.
            string file = Path.Combine(installationRoot, "autounattend.xml");
            log.WriteLine("Unattended file: " + file);
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Indent = true;
            XmlWriter xw = XmlWriter.Create(file, settings);
            // Every later element inherits this default namespace. Elements are closed by
            // WriteEndElement in reverse order of opening, so each opening below needs exactly one
            // matching close.
            xw.WriteStartElement("unattend", "urn:schemas-microsoft-com:unattend");

            // windowsPE pass: the setup UI language and locales, then the Setup component with the
            // image choice and user data.
            xw.WriteStartElement("settings");
            xw.WriteAttributeString("pass", "windowsPE");
            startComponent(xw, "Microsoft-Windows-International-Core-WinPE");
            xw.WriteStartElement("SetupUILanguage");
            writeSetting(xw, "UILanguage", uiLanguage.Text);
            xw.WriteEndElement();
            writeLocales(xw, keyboard, locale);
            xw.WriteEndElement();
            startComponent(xw, "Microsoft-Windows-Setup");
            // Names the image being customized, so Setup installs that edition from install.wim by
            // its name.
            if (selectcurrentedition.Checked)
            {
                xw.WriteStartElement("ImageInstall");
                xw.WriteStartElement("OSImage");
                xw.WriteStartElement("InstallFrom");
                xw.WriteStartElement("MetaData");
                // The wcm prefix is bound to its namespace on this element, and action add marks
                // the entry as an item added to a list.
                xw.WriteAttributeString("wcm", "action", "http://schemas.microsoft.com/WMIConfig/2002/State", "add");
                writeSetting(xw, "Key", "/IMAGE/NAME");
                writeSetting(xw, "Value", selectedImageName);
                xw.WriteEndElement();
                xw.WriteEndElement();
                xw.WriteEndElement();
                xw.WriteEndElement();
                log.WriteLine("Added: image to install " + selectedImageName);
            }
            // UserData is always written; an empty name or organization drops only that child.
            xw.WriteStartElement("UserData");
            if (productKey.Length > 0)
            {
                xw.WriteStartElement("ProductKey");
                writeSetting(xw, "Key", productKey);
                writeSetting(xw, "WillShowUI", "OnError");
                xw.WriteEndElement();
                log.WriteLine("Added: product key");
            }
            // AcceptEula follows the box, so an unticked box still writes false instead of leaving
            // the element out.
            writeSetting(xw, "AcceptEula", acceptEULA.Checked ? "true" : "false");
            writeSetting(xw, "FullName", fName.Text);
            writeSetting(xw, "Organization", orgName.Text);
            xw.WriteEndElement();
            xw.WriteEndElement();
            xw.WriteEndElement();

            // specialize pass: computer name, owner, organization and time zone, each left out
            // when empty.
            xw.WriteStartElement("settings");
            xw.WriteAttributeString("pass", "specialize");
            startComponent(xw, "Microsoft-Windows-Shell-Setup");
            writeSetting(xw, "ComputerName", cName.Text);
            writeSetting(xw, "RegisteredOwner", fName.Text);
            writeSetting(xw, "RegisteredOrganization", orgName.Text);
            writeSetting(xw, "TimeZone", zone);
            xw.WriteEndElement();
            xw.WriteEndElement();

            // oobeSystem pass: repeats the locales for the installed system and configures the
            // OOBE screens and the optional account.
            xw.WriteStartElement("settings");
            xw.WriteAttributeString("pass", "oobeSystem");
            startComponent(xw, "Microsoft-Windows-International-Core");
            writeLocales(xw, keyboard, locale);
            xw.WriteEndElement();
            startComponent(xw, "Microsoft-Windows-Shell-Setup");
            xw.WriteStartElement("OOBE");
            // Uses the same box as AcceptEula, so an accepted licence is not shown again at first
            // logon.
            writeSetting(xw, "HideEULAPage", acceptEULA.Checked ? "true" : "false");
            writeSetting(xw, "NetworkLocation", networkLocation.Text);
            // Index 0 writes 1 and index 1 writes 2; with nothing selected, -1 gives 0.
            writeSetting(xw, "ProtectYourPC", (protectYourPC.SelectedIndex + 1).ToString());
            // Written only when ticked; otherwise the element is absent and Setup keeps its
            // default.
            if (hideWireless.Checked)
            {
                writeSetting(xw, "HideWirelessSetupInOOBE", "true");
            }
            xw.WriteEndElement();
            // An account is created only when skipUser is ticked and a name is given; it joins
            // Administrators and logs on automatically once, through LogonCount 1.
            if (skipUser.Checked && userName.Text.Length > 0)
            {
                xw.WriteStartElement("UserAccounts");
                xw.WriteStartElement("LocalAccounts");
                xw.WriteStartElement("LocalAccount");
                xw.WriteAttributeString("wcm", "action", "http://schemas.microsoft.com/WMIConfig/2002/State", "add");
                // LocalAccount and AutoLogon each need their own Password element, so this is
                // called for both; an empty password leaves both out.
                writePassword(xw);
                writeSetting(xw, "Name", userName.Text);
                writeSetting(xw, "DisplayName", userName.Text);
                writeSetting(xw, "Group", "Administrators");
                xw.WriteEndElement();
                xw.WriteEndElement();
                xw.WriteEndElement();
                xw.WriteStartElement("AutoLogon");
                writePassword(xw);
                writeSetting(xw, "Enabled", "true");
                writeSetting(xw, "LogonCount", "1");
                writeSetting(xw, "Username", userName.Text);
                xw.WriteEndElement();
                log.WriteLine("Added: user account and autologon " + userName.Text);
            }
            // TimeZone is written in both specialize and oobeSystem from the same looked-up value.
            writeSetting(xw, "TimeZone", zone);
            xw.WriteEndElement();
            xw.WriteEndElement();

            xw.WriteEndElement();
            xw.Close();
            log.WriteLine("Finished the unattended file");
        }

        /// <summary>
        /// Opens a component element and leaves it open; the caller closes it with WriteEndElement
        /// after writing its settings. processorArchitecture comes from the selected image, so
        /// every component carries that image's architecture.
        /// </summary>
        private void startComponent(XmlWriter xw, string name)
        {
            xw.WriteStartElement("component");
            xw.WriteAttributeString("name", name);
            xw.WriteAttributeString("processorArchitecture", selectedImageArch);
            xw.WriteAttributeString("publicKeyToken", "31bf3856ad364e35");
            xw.WriteAttributeString("language", "neutral");
            xw.WriteAttributeString("versionScope", "nonSxS");
        }

        /// <summary>
        /// Writes the four locale settings in a fixed order and is used in both the windowsPE and
        /// oobeSystem passes; SystemLocale and UserLocale share one value.
        /// </summary>
        private void writeLocales(XmlWriter xw, string keyboard, string locale)
        {
            writeSetting(xw, "InputLocale", keyboard);
            writeSetting(xw, "SystemLocale", locale);
            writeSetting(xw, "UILanguage", uiLanguage.Text);
            writeSetting(xw, "UserLocale", locale);
        }

        /// <summary>
        /// Writes nothing when the password box is empty; otherwise the value is marked PlainText
        /// true so Setup reads it unencoded.
        /// </summary>
        private void writePassword(XmlWriter xw)
        {
            if (password.Text.Length > 0)
            {
                xw.WriteStartElement("Password");
                writeSetting(xw, "Value", password.Text);
                writeSetting(xw, "PlainText", "true");
                xw.WriteEndElement();
            }
        }

        /// <summary>
        /// One element with its text; an empty value is left out.
        /// </summary>
        private void writeSetting(XmlWriter xw, string name, string value)
        {
            // An empty string leaves the element out entirely, so Setup falls back to its own
            // behaviour for that setting.
            if (value.Length > 0)
            {
                xw.WriteElementString(name, value);
                // Key and Value elements are not logged, which keeps the product key and password
                // text out of the log; the image name is logged by the caller instead.
                if (name != "Value" && name != "Key")
                {
                    log.WriteLine("Added: " + name + " " + value);
                }
            }
        }
    }
}
