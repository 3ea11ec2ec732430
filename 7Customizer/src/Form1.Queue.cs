/*
 * Queues customization work for a Windows image that is mounted at work\mount, in response to
 * button clicks on the main form. Each handler picks files through a dialog. It then adds an entry
 * to a list box and writes the matching command, either to a batch file under work (lang.bat,
 * themes.bat, iso.bat) or to an in-memory list that stays index-aligned with the list box.
 * Language packs, updates and themes are inspected by running work\extract.exe and parsing the
 * text it produces. Every handler resets the working directory to currentDir first, because all
 * the work paths are relative. Unexpected errors are logged, after which the application exits.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using System.Resources;
using System.Security.Principal;

namespace _7Customizer
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Reads the language name out of a language pack's langcfg.ini file and queues a DISM
        /// Add-Package command for that pack in work\lang.bat. A pack whose name is already queued
        /// or already installed is rejected with a message. The temporary ini file is deleted
        /// afterwards, whether or not the pack was added.
        /// </summary>
        private void langPackBtn_Click(object sender, EventArgs e)
        {
            // The relative work\ paths below resolve against currentDir. A file dialog can change
            // the process working directory, which is why the directory is reset again once the
            // dialog closes.
            Directory.SetCurrentDirectory(currentDir);
            try
            {
                DialogResult dr = langBrowseDialog.ShowDialog();
                if (dr == DialogResult.OK)
                {
                    // The form stays disabled while the external process runs. It is re-enabled
                    // only on the success path, because an exception ends the application instead.
                    this.Enabled = false;
                    Directory.SetCurrentDirectory(currentDir);
                    log.WriteLine("Language Pack Selected");
                    // Extracts only langcfg.ini from the selected pack into .\work. The /y switch
                    // lets it overwrite a copy left behind by an earlier run.
                    pInfo.FileName = "work\\extract.exe";
                    pInfo.Arguments = "/y /l .\\work \"" + langBrowseDialog.FileName + "\" langcfg.ini";
                    pInfo.CreateNoWindow = true;
                    pInfo.WindowStyle = ProcessWindowStyle.Hidden;
                    log.WriteLine("Reading Language Pack Info");
                    p = Process.Start(pInfo);
                    // The handler blocks until extraction finishes, because the ini file is read
                    // right afterwards.
                    p.WaitForExit();
                    // This check only writes to the log. If the file is missing, the OpenText call
                    // below throws, and the outer catch handles it.
                    if (File.Exists(Path.GetDirectoryName(Application.ExecutablePath) + "\\work\\langcfg.ini"))
                    {
                        log.WriteLine("Reading Language Pack info finished successfully and saved");
                    }
                    tr = File.OpenText("work\\langcfg.ini");

                    // The first line of the ini file is skipped. The language name comes from the
                    // second line, with its first 9 characters dropped; a 14-character line, for
                    // example, yields its last 5 characters.
                    tr.ReadLine();
                    string temp = tr.ReadLine().Substring(9);
                    // The name is checked against both the queued and the installed lists, so one
                    // language is never queued twice.
                    if (!langToInstaalLB.Items.Contains(temp) && !installedLanuagesLB.Items.Contains(temp))
                    {
                        log.WriteLine("Adding instruction to integrate the language pack");
                        // The batch file is opened in append mode, so each accepted pack adds its
                        // lines after the ones already there.
                        tw = new StreamWriter("work\\lang.bat", true);
                        tw.WriteLine("echo ==Integrating language " + temp + " ==");
                        tw.WriteLine("\"" + dismPath + "\" /Image:\"work\\mount\" /Add-Package /PackagePath:\"" + langBrowseDialog.FileName + "\"");
                        log.WriteLine("Added: \"" + dismPath + "\" /Image:\"work\\mount\" /Add-Package /PackagePath:\"" + langBrowseDialog.FileName + "\"");
                       
                        tw.Close();
                        langToInstaalLB.Items.Add(temp);
                        uiLanguage.Items.Add(temp);
                        // The language is also offered as a UI language choice, and the flag
                        // records that at least one pack was queued in this session.
                        langAdded = true;
                        log.WriteLine("Finished adding instruction to integrate the language pack");
                    }
                    else
                    {
                        MessageBox.Show("This pack is already added");
                    }
                    tr.Close();

                }
                this.Enabled = true;
            }
            catch (Exception exp)
            {
                // This error path is shared by every handler in the file. The exception is logged,
                // the log is closed and prepareLog is called, the user is told to check the log,
                // and the application exits.
                log.WriteLine("Unexpected Error: " + exp.Message);
                log.WriteLine(exp.StackTrace);
                log.Close();
                prepareLog();
                MessageBox.Show("Unexpected Error: Check your log");
                 Application.Exit();
            }
            // The extracted ini file is removed, and any failure to do so is ignored, so that the
            // next pack selection never reads a leftover file.
            try
            {
                File.Delete("work\\langcfg.ini");
            }
            catch (Exception)
            {
            }


        }

        /// <summary>
        /// For each selected update package, lists its contents through extract.exe and records
        /// every .xml entry name as an update. The package path is recorded once for each name
        /// added, which keeps updatesPaths index-aligned with updatesLB.
        /// </summary>
        private void updatesBtn_Click(object sender, EventArgs e)
        {
            Directory.SetCurrentDirectory(currentDir);
            try
            {
                log.WriteLine("Update Button Pressed");
                DialogResult dr = updatesBrowseDialog.ShowDialog();
                if (dr == DialogResult.OK)
                {
                    this.Enabled = false;
                    Directory.SetCurrentDirectory(currentDir);
                    log.WriteLine(updatesBrowseDialog.FileNames.Length + " Update(s) Selected");
                    updatetw = new StreamWriter("work\\updates.bat", true);
                    string textPath = "", updateName = "";
                    for (int i = 0; i < updatesBrowseDialog.FileNames.Length; i++)
                    {

                        // A small batch file is written so that the shell redirection
                        // (>work\a.txt) captures the listing output of extract.exe. The file is
                        // overwritten for each package.
                        tw = new StreamWriter("work\\temp.bat");
                        tw.WriteLine("work\\extract.exe \"" + updatesBrowseDialog.FileNames[i] + "\" /d *.*>work\\a.txt");
                        tw.Close();
                        pInfo.FileName = "work\\temp.bat";
                        pInfo.CreateNoWindow = true;
                        pInfo.WindowStyle = ProcessWindowStyle.Hidden;
                        p = Process.Start(pInfo);
                        p.WaitForExit();
                        p.Dispose();
                        p.Close();
                        // As in the language pack handler, this check only logs. The file is
                        // opened below either way.
                        if (File.Exists(Path.GetDirectoryName(Application.ExecutablePath) + "\\work\\a.txt"))
                        {
                            log.WriteLine("Update info finished successfully and saved");
                        }
                        tr = File.OpenText("work\\a.txt");

                        // Only listing lines that end in .xml count. The name is taken from the
                        // last space onward with .xml removed, so it keeps the leading space; a
                        // line "x y kb1.xml", for example, becomes " kb1".
                        while ((textPath = tr.ReadLine()) != null)
                        {
                            if (textPath.EndsWith(".xml"))
                            {
                                updateName = textPath.Substring(textPath.LastIndexOf(" ")).Replace(".xml", "");
                                // Names already in the list are skipped. One package that lists
                                // several new .xml names adds its own path once for each of them.
                                if (updatesLB.Items.Contains(updateName))
                                {
                                    continue;
                                }
                                else
                                {
                                    log.WriteLine("Added update: " + updateName);
                                    updatesLB.Items.Add(updateName);
                                    updatesPaths.Add(updatesBrowseDialog.FileNames[i]);
                                }

                            }
                        }
                        tr.Close();
                        textPath = "";
                        updateName = "";
                    }
                    updatetw.Close();
                    log.WriteLine("Finished adding instruction to integrate updates");
                }
            }
            catch (Exception exp)
            {
                log.WriteLine("Unexpected Error: " + exp.Message);
                log.WriteLine(exp.StackTrace);
                log.Close();
                prepareLog();
                MessageBox.Show("Unexpected Error: Check your log");
                Application.Exit();
            }
            try
            {
                File.Delete("work\\a.txt");
            }
            catch (Exception)
            {
            }
            // Enabled is restored after the cleanup, and also when the dialog was cancelled.
            this.Enabled = true;
        }

        /// <summary>
        /// Removes the selected update together with the path at the same index. The RemoveAt call
        /// runs before the list box removal because it needs SelectedIndex while the selection
        /// still exists.
        /// </summary>
        private void removeUpdateBtn_Click(object sender, EventArgs e)
        {
            if (updatesLB.SelectedIndex > -1)
            {
                log.WriteLine("Remove update selected " + updatesLB.SelectedItem.ToString());
                // This relies on updatesPaths and updatesLB staying index-aligned, as the add
                // handler keeps them.
                updatesPaths.RemoveAt(updatesLB.SelectedIndex);
                updatesLB.Items.Remove(updatesLB.SelectedItem);
            }
        }

        /// <summary>
        /// Queues a DISM Add-Driver command for one driver file. The command goes into
        /// driversInstructions at the same index as its entry in driversLb.
        /// </summary>
        private void adddriver_Click(object sender, EventArgs e)
        {
            Directory.SetCurrentDirectory(currentDir);
            try
            {
                DialogResult dr = driverBrowseDialog.ShowDialog();
                if (dr == DialogResult.OK)
                {
                    Directory.SetCurrentDirectory(currentDir);
                    log.WriteLine("Drivers Selected");
                    // The selected path is the duplicate key. Choosing the same path again adds
                    // nothing.
                    if (!driversLb.Items.Contains(driverBrowseDialog.FileName))
                    {
                        driversLb.Items.Add(driverBrowseDialog.FileName);
                        // /ForceUnsigned is always included. The target image is the mounted
                        // work\mount.
                        driversInstructions.Add("\"" + dismPath + "\" /Image:\"work\\mount\" /Add-Driver  /driver:\"" + driverBrowseDialog.FileName + "\" /ForceUnsigned");
                        log.WriteLine("Added: \"" + dismPath + "\" /Image:\"work\\mount\" /Add-Driver  /driver:\"" + driverBrowseDialog.FileName + "\" /ForceUnsigned");
                    }

                }
            }
            catch (Exception exp)
            {
                log.WriteLine("Unexpected Error: " + exp.Message);
                log.WriteLine(exp.StackTrace);
                log.Close();
                prepareLog();
                MessageBox.Show("Unexpected Error: Check your log");
                Application.Exit();
            }
        }

        /// <summary>
        /// Queues a DISM Add-Driver command for a whole folder. When the include-subfolders box is
        /// checked, /recurse is appended so that DISM also searches subfolders. The list box entry
        /// is the same in both cases, so removal does not depend on the choice.
        /// </summary>
        private void adddriverfolder_Click(object sender, EventArgs e)
        {
            Directory.SetCurrentDirectory(currentDir);
            try
            {
                DialogResult dr = driverfolderBrowseDialog.ShowDialog();
                if (dr == DialogResult.OK)
                {
                    Directory.SetCurrentDirectory(currentDir);
                    if (!driversLb.Items.Contains(driverfolderBrowseDialog.SelectedPath))
                    {
                        if(includeSub.Checked)
                        {
                            driversLb.Items.Add(driverfolderBrowseDialog.SelectedPath);
                            driversInstructions.Add("\"" + dismPath + "\" /Image:\"work\\mount\" /Add-Driver  /driver:\"" + driverfolderBrowseDialog.SelectedPath + "\" /ForceUnsigned /recurse");
                            log.WriteLine("Added: \"" + dismPath + "\" /Image:\"work\\mount\" /Add-Driver  /driver:\"" + driverfolderBrowseDialog.SelectedPath + "\" /ForceUnsigned /recurse");
                        }
                        else
                        {
                            driversLb.Items.Add(driverfolderBrowseDialog.SelectedPath);
                            driversInstructions.Add("\"" + dismPath + "\" /Image:\"work\\mount\" /Add-Driver  /driver:\"" + driverfolderBrowseDialog.SelectedPath + "\" /ForceUnsigned");
                            log.WriteLine("Added: \"" + dismPath + "\" /Image:\"work\\mount\" /Add-Driver  /driver:\"" + driverfolderBrowseDialog.SelectedPath + "\" /ForceUnsigned");
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                log.WriteLine("Unexpected Error: " + exp.Message);
                log.WriteLine(exp.StackTrace);
                log.Close();
                prepareLog();
                MessageBox.Show("Unexpected Error: Check your log");
                Application.Exit();
            }
        }

        /// <summary>
        /// Removes the selected driver entry together with the command at the same index. It relies
        /// on driversInstructions and driversLb being added to in step.
        /// </summary>
        private void removeDriversBtn_Click(object sender, EventArgs e)
        {
            if (driversLb.SelectedIndex > -1)
            {
                log.WriteLine("Driver removed " + driversLb.SelectedItem.ToString());
                driversInstructions.RemoveAt(driversLb.SelectedIndex);
                driversLb.Items.Remove(driversLb.SelectedItem);
            }
        }

        
        /// <summary>
        /// For each selected theme pack, extracts the pack into work\Themes\CustomThemeN and
        /// rewrites its .theme file so that image and sound paths point under %USERPROFILE%.
        /// Commands are appended to work\themes.bat to copy the folder into the default user
        /// profile of the mounted image. A theme that fails is logged, and a cleanup command is
        /// queued in its place.
        /// </summary>
        private void integrateThemesBtn_Click(object sender, EventArgs e)
        {
            log.WriteLine("Themes Integration selected");
            Directory.SetCurrentDirectory(currentDir);
            // Opened in append mode before the dialog runs, so every command from every selected
            // theme is added to the same themes.bat.
            tw = new StreamWriter("work\\themes.bat",true);
            string temp= "", themeName = "", themesSection = "", customThemeName = "";
            try
            {
                DialogResult dr = themesBrowseDialog.ShowDialog();
                if (dr == DialogResult.OK)
                {
                    this.Enabled = false;
                    Directory.SetCurrentDirectory(currentDir);
                    log.WriteLine("Themes files Selected");
                    for (int i = 0; i < themesBrowseDialog.FileNames.Length; i++)
                    
                        {
                        // The full file path is the duplicate key. A pack that is already listed
                        // is skipped entirely.
                        if(!themesLB.Items.Contains(themesBrowseDialog.FileNames[i]))
                        {
                            // The flag is shared across calls, so the mkdir and cacls lines are
                            // written at most once per session, before the first theme that gets
                            // queued.
                            if(!themefoldercreated)
                            {
                                tw.WriteLine("mkdir \"work\\mount\\Users\\Default\\AppData\\Local\\Microsoft\\Windows\\Themes\"");
                                log.WriteLine("Added: mkdir \"work\\mount\\Users\\Default\\AppData\\Local\\Microsoft\\Windows\\Themes\"");
                                string user = "";
                                try
                                {
                                    // The group name passed to cacls is looked up by translating
                                    // this SID, so that the resulting account name is the one the
                                    // local system uses.
                                    SecurityIdentifier sid = new SecurityIdentifier("s-1-1-0");
                                    NTAccount ntaccount = (NTAccount)sid.Translate(typeof(NTAccount));
                                    user = ntaccount.ToString();
                                }
                                catch (Exception exp)
                                {
                                    log.WriteLine(exp.Message);
                                    log.WriteLine(exp.StackTrace);
                                    // If the translation fails, the literal name "Everyone" is
                                    // used, and the failure is only logged.
                                    user = "Everyone";
                                }
                                // Grants full control on work\Themes and its subtree (/t), editing
                                // the existing ACL (/e) rather than replacing it.
                                tw.WriteLine("cacls \"work\\Themes\" /e /t /p \"" + user + "\":F");
                                log.WriteLine("Added cacls \"work\\Themes\" /e /t /p \"" + user + "\":F");
                                themefoldercreated = true;
                            }
                            // The counter gives every theme its own folder name. For example, with
                            // a counter of 3 this theme uses CustomTheme3 and the next one uses
                            // CustomTheme4.
                            customThemeName = "CustomTheme" + themeCounter;
                            themeCounter++;
                            themesLB.Items.Add(themesBrowseDialog.FileNames[i]);
                            log.WriteLine("Added: " + themesBrowseDialog.FileNames[i]);
                            // The output file is deleted first, so the parse below never sees
                            // lines from a previous theme.
                            if (File.Exists("work\\themestemp.txt"))
                            {
                                File.Delete("work\\themestemp.txt");
                            }
                            log.WriteLine("Getting theme name");
                            themestw = new StreamWriter("work\\themestemp.bat");
                            // Extracts the .theme entries into the working directory, capturing
                            // the tool's output lines in themestemp.txt. The second command then
                            // deletes those .theme copies, so only the output text is kept for the
                            // name lookup.
                            themestw.WriteLine("\"work\\extract.exe\" /y \"" + themesBrowseDialog.FileNames[i] + "\"  *.theme>\"work\\themestemp.txt\"");
                            themestw.WriteLine("del /f /q \".\\*.theme\"");
                            themestw.Close();
                            pInfo.FileName = "work\\themestemp.bat";
                            pInfo.CreateNoWindow = true;
                            pInfo.WindowStyle = ProcessWindowStyle.Hidden;
                            p = Process.Start(pInfo);
                            p.WaitForExit();
                            try
                            {
                                tr = File.OpenText("work\\themestemp.txt");
                               
                                while ((temp = tr.ReadLine()) != null)
                                {
                                    // The name comes from each "Extracting" line. The first 11
                                    // characters and the last 6 are dropped: for "Extracting
                                    // foo.theme" (20 characters), Substring(11, 3) gives "foo".
                                    // With several .theme entries, the last one wins.
                                    if (temp.Contains("Extracting"))
                                    {
                                        themeName = temp.Substring(11, temp.Length - 17);
                                        log.WriteLine("Theme Name: " + themeName);
                                        // The same batch file name is reused to create the theme's
                                        // folder and extract every file in the pack into it with
                                        // /e. This runs once for each "Extracting" line found.
                                        themestw = new StreamWriter("work\\themestemp.bat");
                                        themestw.WriteLine("mkdir \"work\\Themes\\" + customThemeName + "\"");
                                        
                                        log.WriteLine("Added: mkdir \"work\\Themes\\" + customThemeName + "\"");
                                        
                                        themestw.WriteLine("\"work\\extract.exe\" /y /e \"" + themesBrowseDialog.FileNames[i] + "\" /l \"work\\Themes\\" + customThemeName + "\"");
                                        log.WriteLine("Added: \"work\\extract.exe\" /y /e \"" + themesBrowseDialog.FileNames[i] + "\" /l \"work\\Themes\\" + customThemeName + "\"");
                                        themestw.Close();
                                        log.WriteLine("Exctracting the theme.");
                                        pInfo.FileName = "work\\themestemp.bat";
                                        pInfo.CreateNoWindow = true;
                                        pInfo.WindowStyle = ProcessWindowStyle.Hidden;
                                        p = Process.Start(pInfo);
                                        p.WaitForExit();
                                    }
                                     
                                }
                                tr.Close();
                                themestw.Close();
                                log.WriteLine("Processing the .theme file");
                                // Reads the extracted .theme file. Every line is kept, with some
                                // rewritten, and the result is accumulated in themesSection; each
                                // line is prefixed with a line break, so the text starts with an
                                // empty line.
                                tr = File.OpenText("work\\Themes\\" + customThemeName + "\\" + themeName + ".theme");
                                while ((temp = tr.ReadLine()) != null)
                                {
                                    if (temp.StartsWith("Wallpaper="))
                                    {
                                        // Prefixes the value with the profile Themes folder plus
                                        // this theme's folder. That is where the move command
                                        // below places the files once the image's default profile
                                        // is used.
                                        temp = temp.Replace("Wallpaper=", "Wallpaper=%USERPROFILE%\\AppData\\Local\\Microsoft\\Windows\\Themes\\" + customThemeName+"\\" );
                                        themesSection = themesSection + "\r\n" + temp;
                                    }

                                    else if (temp.StartsWith("BrandImage="))
                                    {
                                        // Skips the 11-character "BrandImage=" key. An empty value
                                        // is replaced by a blank line instead of being given a
                                        // path prefix.
                                        string shortTemp = temp.Substring(11);
                                        if (shortTemp.Length > 0)
                                        {
                                            temp = temp.Replace("BrandImage=", "BrandImage=%USERPROFILE%\\AppData\\Local\\Microsoft\\Windows\\Themes\\" + customThemeName + "\\");
                                            themesSection = themesSection + "\r\n" + temp;
                                        }
                                        else
                                        {
                                            themesSection = themesSection + "\r\n";
                                        }
                                    }
                                    else if (temp.StartsWith("ImagesRootPIDL="))
                                    {
                                        // ImagesRootPIDL lines are dropped and a blank line is
                                        // kept in their place.
                                        themesSection = themesSection + "\r\n";
                                    }
                                    else if (temp.StartsWith("ImagesRootPath="))
                                    {
                                        temp = temp.Replace("ImagesRootPath=", "ImagesRootPath=%USERPROFILE%\\AppData\\Local\\Microsoft\\Windows\\Themes\\" + customThemeName + "\\");
                                        themesSection = themesSection + "\r\n" + temp;
                                    }
                                    else if (temp.StartsWith("[AppEvents"))
                                    {
                                        // A section header starting with [AppEvents keeps its
                                        // following line as well, and a DefaultValue= on that line
                                        // gets the same profile path prefix.
                                        themesSection = themesSection + "\r\n" + temp;
                                        temp = tr.ReadLine();
                                        temp = temp.Replace("DefaultValue=", "DefaultValue=%USERPROFILE%\\AppData\\Local\\Microsoft\\Windows\\Themes\\" + customThemeName + "\\");
                                        themesSection = themesSection + "\r\n" + temp;
                                    }
                                    else
                                    {
                                        
                                        themesSection = themesSection + "\r\n" + temp;
                                    }
                                }
                                tr.Close();
                                // The rewritten text overwrites the extracted .theme file.
                                // themesSection is then cleared so that the next theme starts
                                // empty.
                                themefiletw = new StreamWriter("work\\Themes\\" + customThemeName + "\\" + themeName + ".theme");
                                themefiletw.WriteLine(themesSection);
                                themefiletw.Close();
                                themesSection = "";
                                log.WriteLine("Finished Processing .theme file");
                                log.WriteLine("Added: move /y \"work\\themes\\" + customThemeName + "\" \"work\\mount\\Users\\Default\\AppData\\Local\\Microsoft\\Windows\\Themes\"");
                                // Queued for later: once the batch runs, the theme folder is moved
                                // into the default profile's Themes directory inside the mounted
                                // image.
                                tw.WriteLine("move /y \"work\\themes\\" + customThemeName + "\" \"work\\mount\\Users\\Default\\AppData\\Local\\Microsoft\\Windows\\Themes\"");



                            }
                            catch (Exception)
                            {
                                // The theme's reader is closed and its lines dropped, so the next
                                // theme starts afresh.
                                tr.Close();
                                themesSection = "";
                                log.WriteLine("Theme was not integrated: "+themesBrowseDialog.FileNames[i]);
                                // The cleanup of the failed theme's folder is queued in themes.bat
                                // rather than done now. The theme stays in themesLB.
                                tw.WriteLine("rd /s /q \"work\\themes\\" + customThemeName + "\"");
                                log.WriteLine("Added: rd /s /q \"work\\themes\\" + customThemeName + "\"");
                            }
                        }
                    }
                }
                // The counter is saved to application settings after every run of this handler,
                // including a cancelled dialog.
                Properties.Settings.Default.themeCounter = themeCounter;
                Properties.Settings.Default.Save();
                tw.Close();
                this.Enabled = true;
            }
            catch (Exception exp)
            {
                log.WriteLine("Unexpected Error: " + exp.Message);
                log.WriteLine(exp.StackTrace);
                log.Close();
                prepareLog();
                MessageBox.Show("Unexpected Error: Check your log");
                Application.Exit();
            }

        }

        /// <summary>
        /// Adds the selected image files to the wallpaper list. The parallel path list grows in the
        /// same order, and paths already listed are skipped.
        /// </summary>
        private void integrateWallpaperBtn_Click(object sender, EventArgs e)
        {
            Directory.SetCurrentDirectory(currentDir);
            try
            {
                DialogResult dr = wallpaperBrowseDialog.ShowDialog();
                if (dr == DialogResult.OK)
                {
                    Directory.SetCurrentDirectory(currentDir);
                    log.WriteLine("Wallpapers Selected");
                    for (int i = 0; i < wallpaperBrowseDialog.FileNames.Length; i++)
                    {
                        if (!wallpapersLB.Items.Contains(wallpaperBrowseDialog.FileNames[i]))
                        {
                            wallpapersLB.Items.Add(wallpaperBrowseDialog.FileNames[i]);
                            log.WriteLine("Added: " + wallpaperBrowseDialog.FileNames[i]);
                            wallpapersPaths.Add(wallpaperBrowseDialog.FileNames[i]);
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                log.WriteLine("Unexpected Error: " + exp.Message);
                log.WriteLine(exp.StackTrace);
                log.Close();
                prepareLog();
                MessageBox.Show("Unexpected Error: Check your log");
                Application.Exit();
            }

        }

        /// <summary>
        /// Builds the oscdimg command that writes installationRoot to the chosen ISO path, using
        /// work\etfsboot.com as the boot file and work\bootorder.txt for file order. iso.bat is
        /// overwritten rather than appended, so only the latest selection is kept.
        /// </summary>
        private void browseISOafterapply_Click(object sender, EventArgs e)
        {
            Directory.SetCurrentDirectory(currentDir);
            DialogResult dr = isoSaveDialog.ShowDialog();
            if (dr == DialogResult.OK)
            {
                Directory.SetCurrentDirectory(currentDir);
                string savePath = "", isoLabel = "";
                log.WriteLine("After apply ISO file selected");
                savePath = isoSaveDialog.FileName;
                isoPathafterApply.Text = isoSaveDialog.FileName;
                log.WriteLine("ISO file: " + savePath);
                // An empty label falls back to "7customizer".
                if (isoLabelAfterApply.Text.Length < 1)
                {
                    isoLabel = "7customizer";
                    log.WriteLine("ISO label: " + isoLabel);
                }
                else
                {
                    // Characters that cmd treats as operators, escapes or variable markers are
                    // removed, as for Create ISO; the label is quoted below.
                    isoLabel = System.Text.RegularExpressions.Regex.Replace(isoLabelAfterApply.Text, "[&|<>^%\"()!]", "");
                    log.WriteLine("ISO label: " + isoLabel);
                }
                tw = new StreamWriter("work\\iso.bat");
                // The label, boot file, order file, source root and output path are each wrapped
                // in quotes, so paths that contain spaces stay single arguments.
                tw.WriteLine("\"" + oscdimgpath + "\" -u2 -m -o -l\"" + isoLabel + "\" -b\"work\\etfsboot.com\" -yo\"work\\bootorder.txt\" \"" + installationRoot + "\" \"" + savePath + "\"");
                log.WriteLine("Added: \"" + oscdimgpath + "\" -u2 -m -o -l\"" + isoLabel + "\" -b\"work\\etfsboot.com\" -yo\"work\\bootorder.txt\" \"" + installationRoot + "\" \"" + savePath + "\"");
                tw.Close();

            }
            // The working directory is reset whether or not the dialog was accepted.
            Directory.SetCurrentDirectory(currentDir);

        }


    }

}
