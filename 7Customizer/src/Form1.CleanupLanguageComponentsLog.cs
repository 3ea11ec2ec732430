/*
 * Handlers and helpers on the main form, sharing form fields. celledit colours a services row by
 * its start-type text. The guide label opens a web page. cleanup deletes scratch files under the
 * work folder, and prepareLog merges many of those files into one gzip-compressed log. loadlang
 * reads a sectioned key=value language file and writes each value into the Text of a menu item,
 * tab page or control chosen by section and key. populateCompTree builds a two-level tree of
 * component groups and components from the XML files in compFiles, filling tnodes and compIDs;
 * compTreeItemSelected later matches the selected node against those arrays to show that
 * component's details.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Windows.Forms;
using System.Xml;
using _7Customizer.Properties;

namespace _7Customizer
{
	public partial class Form1 : Form
	{
        /// <summary>
        /// Colours the row of the services grid that holds the current cell, using the text in its
        /// second column (index 1) as the start type. The row is taken from CurrentRow, not from
        /// e.RowIndex, so it assumes the edited cell is on the current row.
        /// </summary>
        private void celledit(object sender, DataGridViewCellEventArgs e)
        {
            // The five checks each compare against a different literal, so at most one of them
            // matches. A value that matches none of them, such as a blank cell, leaves the row's
            // existing colour as it is.
            if (services.CurrentRow.Cells[1].Value.Equals("Disabled"))
                services.CurrentRow.DefaultCellStyle.BackColor = System.Drawing.Color.Red;
            if (services.CurrentRow.Cells[1].Value.Equals("Automatic"))
                services.CurrentRow.DefaultCellStyle.BackColor = System.Drawing.Color.LightGreen;
            if (services.CurrentRow.Cells[1].Value.Equals("Automatic (Delayed Start)"))
                services.CurrentRow.DefaultCellStyle.BackColor = System.Drawing.Color.Gold;
            if (services.CurrentRow.Cells[1].Value.Equals("Manual"))
                services.CurrentRow.DefaultCellStyle.BackColor = System.Drawing.Color.PapayaWhip;
            if (services.CurrentRow.Cells[1].Value.Equals("Default"))
                services.CurrentRow.DefaultCellStyle.BackColor = System.Drawing.Color.White;
        }

        /// <summary>
        /// Process.Start with a web address hands it to the shell, which opens it in the default
        /// browser.
        /// </summary>
        private void guideLinkLbl_Click(object sender, EventArgs e)
        {
            Process.Start("http://www.msfn.org/board/visual-guide-7customizer-t140068.html");
        }
        /// <summary>
        /// Deletes a fixed list of scratch files from the "work" folder, which is found relative to
        /// the current directory. One try block covers every deletion and its catch is empty, so if
        /// one delete throws (a locked file, for example) the files after it are left in place and
        /// no error is reported. It does not touch log.txt, fullLog.txt or the RemoveComponenetsLog
        /// files, which prepareLog also reads.
        /// </summary>
        public void cleanup()
        {
            try
            {
                // The File.Exists check before each delete skips files that were never created, so
                // a run that used only some steps can still be cleaned up.
                if (File.Exists("work\\batch.bat")) File.Delete("work\\batch.bat");
                if (File.Exists("work\\updates.bat")) File.Delete("work\\updates.bat");
                if (File.Exists("work\\lang.bat")) File.Delete("work\\lang.bat");

                if (File.Exists("work\\imagesinfo.xml")) File.Delete("work\\imagesinfo.xml");
                if (File.Exists("work\\imageinfo.bat")) File.Delete("work\\imageinfo.bat");
                if (File.Exists("work\\langcfg.ini")) File.Delete("work\\langcfg.ini");

                if (File.Exists("work\\a.txt")) File.Delete("work\\a.txt");
                if (File.Exists("work\\temp.bat")) File.Delete("work\\temp.bat");
                if (File.Exists("work\\testimagex.txt")) File.Delete("work\\testimagex.txt");
                if (File.Exists("work\\testimagex.bat")) File.Delete("work\\testimagex.bat");

                if (File.Exists("work\\testdism.txt")) File.Delete("work\\testdism.txt");
                if (File.Exists("work\\testdism.bat")) File.Delete("work\\testdism.bat");

                if (File.Exists("work\\drivers.bat")) File.Delete("work\\drivers.bat");

                if (File.Exists("work\\reg.bat")) File.Delete("work\\reg.bat");
                if (File.Exists("work\\reg.reg")) File.Delete("work\\reg.reg");
                if (File.Exists("work\\unmount.bat")) File.Delete("work\\unmount.bat");
                if (File.Exists("work\\iso.bat")) File.Delete("work\\iso.bat");
                if (File.Exists("work\\clean.bat")) File.Delete("work\\clean.bat");

                if (File.Exists("work\\wallpapers.bat")) File.Delete("work\\wallpapers.bat");

                if (File.Exists("work\\themes.bat")) File.Delete("work\\themes.bat");
                if (File.Exists("work\\themestemp.txt")) File.Delete("work\\themestemp.txt");
                if (File.Exists("work\\themestemp.bat")) File.Delete("work\\themestemp.bat");

                if (File.Exists("work\\components.bat")) File.Delete("work\\components.bat");
                if (File.Exists("work\\comps.txt")) File.Delete("work\\comps.txt");

            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Applies a language file to the UI. lang is both the file name under "langs" and the key
        /// of an item in the Language menu. Section lines "[name]" set loc, and each later
        /// key=value line sets one Text. The key is read as a fixed member, as the name of a tab
        /// page, or as the name of a control found through Controls[id].
        /// </summary>
        private void loadlang(string lang)
        {
            // The drop-down item is found by its Name, which must equal the file name. Only this
            // item is checked here; nothing in this method clears the check on the others.
            ToolStripMenuItem current = (ToolStripMenuItem)languageToolStripMenuItem.DropDownItems[lang];
            current.Checked = true;
            string str = "";
            string id = "";
            string val = "";
            // The reader goes into the tr field and is closed only at the end of the loop, so an
            // exception part way through leaves the file open.
            tr = File.OpenText("langs\\" + lang);
            string loc = "";
            while ((str = tr.ReadLine()) != null)
            {
                // Blank or whitespace-only lines are skipped before any parsing.
                if (str.Trim().Length > 0)
                {
                    // A comment line has to start with ';' in column one, because this test runs
                    // on the untrimmed line. An indented ";..." line is parsed as a key=value line
                    // instead.
                    if (str.StartsWith(";")) { continue; }
                    // A section header sets loc until the next header. Lines before the first
                    // header run with loc empty, which matches no section, so they are ignored.
                    // The brackets are removed with Replace, so "[menu-file]" gives "menu-file".
                    // Section names are compared with Equals, so they are case-sensitive.
                    if (str.Trim().StartsWith("[") && str.Trim().EndsWith("]"))
                    {
                        loc = str.Trim().Replace("[", "").Replace("]", "");
                    }
                    else
                    {
                        // The key is everything before the first '=' and the value is everything
                        // after it, so a value may itself contain '='. For example "title=File"
                        // gives id "title" and val "File". A line with no '=' is passed over.
                        if (!str.Contains("=")) { continue; }
                        // The length arithmetic reduces to str.IndexOf("="). This is the same as
                        // Substring(0, IndexOf("=")): with "a=b" the index is 1, so id is "a". The
                        // key is not trimmed, so "title = X" gives the id "title " and matches
                        // nothing.
                        id = str.Substring(0, str.Length - (str.Length - str.IndexOf("=")));
                        val = str.Substring(str.IndexOf("=") + 1);

                        #region 7Customizer General
                        // Ids in this section name controls held directly by tabControl1, which
                        // are its tab pages, so each value becomes a tab caption. If an id names
                        // no such control, the lookup gives null and the assignment throws, and
                        // loadlang does not catch it.
                        if (loc.Equals("7customizer"))
                        {
                            this.Controls["tabControl1"].Controls[id].Text = val;
                        }
                        #endregion
                        #region File Menu
                        else if (loc.Equals("menu-file"))
                        {
                            // Menu sections use a fixed set of ids set through form fields. Any
                            // other id in a menu section falls through every branch and is ignored
                            // without error.
                            if (id.Equals("title"))
                            {
                                fileToolStripMenuItem.Text = val;
                            }
                            else if (id.Equals("cleanmount"))
                            {
                                cleanMountFolderToolStripMenuItem.Text = val;
                            }
                            else if (id.Equals("exit"))
                            {
                                exitToolStripMenuItem.Text = val;
                            }
                        }
                        #endregion
                        #region Help Menu
                        else if (loc.Equals("menu-help"))
                        {
                            if (id.Equals("title"))
                            {
                                helpToolStripMenuItem.Text = val;
                            }
                            else if (id.Equals("support"))
                            {
                                supportThreadAtMSFNToolStripMenuItem.Text = val;
                            }
                            else if (id.Equals("guide"))
                            {
                                visualGuideToolStripMenuItem.Text = val;
                            }
                            else if (id.Equals("twitter"))
                            {
                                follow7CustomizerDevelopmentOnTwitterToolStripMenuItem.Text = val;
                            }
                            else if (id.Equals("waik"))
                            {
                                downloadWindows7AIKToolStripMenuItem.Text = val;
                            }
                            else if (id.Equals("about"))
                            {
                                aboutToolStripMenuItem.Text = val;
                            }
                        }
                        #endregion
                        #region Preset Menu
                        else if (loc.Equals("menu-preset"))
                        {
                            if (id.Equals("title"))
                            {
                                presetsToolStripMenuItem.Text = val;
                            }
                            else if (id.Equals("load"))
                            {
                                loadToolStripMenuItem.Text = val;
                            }
                            else if (id.Equals("save"))
                            {
                                saveToolStripMenuItem.Text = val;
                            }
                        }
                        #endregion
                        #region Language Menu
                        else if (loc.Equals("menu-languages"))
                        {
                            if (id.Equals("title"))
                            {
                                languageToolStripMenuItem.Text = val;
                            }
                            else if (id.Equals("default"))
                            {
                                // The default-language item is looked up by its Name "7customizer"
                                // in the Language drop-down, the same way lang is looked up at the
                                // top of the method.
                                languageToolStripMenuItem.DropDownItems["7customizer"].Text = val;
                            }
                        }
                        #endregion
                        #region Welcome tab
                        else if (loc.Equals("welcome"))
                        {
                            // Tab sections follow one pattern: the id "title" renames the tab page
                            // itself. Every other id must be the Name of a control placed directly
                            // on that page, because Controls[id] searches only the page's direct
                            // children and not controls nested deeper.
                            if (id.Equals("title"))
                            {
                                this.Controls["tabControl1"].Controls["welcomeTab"].Text = val;
                            }
                            else
                            {
                                this.Controls["tabControl1"].Controls["welcomeTab"].Controls[id].Text = val;
                            }
                        }
                        #endregion
                        #region Languages tab
                        else if (loc.Equals("languages"))
                        {
                            if (id.Equals("title"))
                            {
                                this.Controls["tabControl1"].Controls["languagesTab"].Text = val;
                            }
                            else
                            {
                                this.Controls["tabControl1"].Controls["languagesTab"].Controls[id].Text = val;
                            }
                        }
                        #endregion
                        #region Updates tab
                        else if (loc.Equals("updates"))
                        {
                            if (id.Equals("title"))
                            {
                                this.Controls["tabControl1"].Controls["updatesPage"].Text = val;
                            }
                            else
                            {
                                this.Controls["tabControl1"].Controls["updatesPage"].Controls[id].Text = val;
                            }
                        }
                        #endregion
                        #region Drivers tab
                        else if (loc.Equals("drivers"))
                        {
                            if (id.Equals("title"))
                            {
                                this.Controls["tabControl1"].Controls["driversTab"].Text = val;
                            }
                            else
                            {
                                this.Controls["tabControl1"].Controls["driversTab"].Controls[id].Text = val;
                            }
                        }
                        #endregion
                        #region Tweaks tab and sub-tabs
                        //main tab
                        else if (loc.Equals("tweaks"))
                        {
                            if (id.Equals("title"))
                            {
                                this.Controls["tabControl1"].Controls["tweaksTab"].Text = val;
                            }
                            else
                            {
                                // These three ids are set through form fields. Any other id is
                                // resolved among the children of tweaksTabs, so in this section it
                                // renames a sub-tab page.
                                if (id.Equals("tweaksLBL"))
                                {
                                    tweaksLBL.Text = val;
                                }
                                else if (id.Equals("tweaksLBL1"))
                                {
                                    tweaksLBL1.Text = val;
                                }
                                else if (id.Equals("enableTweaks"))
                                {
                                    enableTweaks.Text = val;
                                }
                                else
                                    this.Controls["tabControl1"].Controls["tweaksTab"].Controls["tweaksTabs"].Controls[id].Text = val;
                            }
                        }
                        //Explorer
                        else if (loc.Equals("tweaks-explorer"))
                        {
                            if (id.Equals("title"))
                            {
                                this.Controls["tabControl1"].Controls["tweaksTab"].Controls["tweaksTabs"].Controls["explorerTweaksTab"].Text = val;
                            }
                            else
                            {
                                this.Controls["tabControl1"].Controls["tweaksTab"].Controls["tweaksTabs"].Controls["explorerTweaksTab"].Controls[id].Text = val;
                            }
                        }
                        //Start Menu
                        else if (loc.Equals("tweaks-startmenu"))
                        {
                            if (id.Equals("title"))
                            {
                                this.Controls["tabControl1"].Controls["tweaksTab"].Controls["tweaksTabs"].Controls["startMenuTweaksTab"].Text = val;
                            }
                            else
                            {
                                this.Controls["tabControl1"].Controls["tweaksTab"].Controls["tweaksTabs"].Controls["startMenuTweaksTab"].Controls[id].Text = val;
                            }
                        }
                        //Taskbar
                        else if (loc.Equals("tweaks-taskbar"))
                        {
                            if (id.Equals("title"))
                            {
                                this.Controls["tabControl1"].Controls["tweaksTab"].Controls["tweaksTabs"].Controls["taskbarTweaksTab"].Text = val;
                            }
                            else
                            {
                                this.Controls["tabControl1"].Controls["tweaksTab"].Controls["tweaksTabs"].Controls["taskbarTweaksTab"].Controls[id].Text = val;
                            }
                        }
                        //System
                        else if (loc.Equals("tweaks-system"))
                        {
                            if (id.Equals("title"))
                            {
                                this.Controls["tabControl1"].Controls["tweaksTab"].Controls["tweaksTabs"].Controls["systemTweaksTabs"].Text = val;
                            }
                            else
                            {
                                this.Controls["tabControl1"].Controls["tweaksTab"].Controls["tweaksTabs"].Controls["systemTweaksTabs"].Controls[id].Text = val;
                            }
                        }
                        //Themes
                        else if (loc.Equals("tweaks-themes"))
                        {
                            if (id.Equals("title"))
                            {
                                this.Controls["tabControl1"].Controls["tweaksTab"].Controls["tweaksTabs"].Controls["themesTweaksTabs"].Text = val;
                            }
                            else
                            {
                                this.Controls["tabControl1"].Controls["tweaksTab"].Controls["tweaksTabs"].Controls["themesTweaksTabs"].Controls[id].Text = val;
                            }
                        }
                        //Wallpapers
                        else if (loc.Equals("tweaks-wallpapers"))
                        {
                            if (id.Equals("title"))
                            {
                                this.Controls["tabControl1"].Controls["tweaksTab"].Controls["tweaksTabs"].Controls["wallpapersTweaksTabs"].Text = val;
                            }
                            else
                            {
                                this.Controls["tabControl1"].Controls["tweaksTab"].Controls["tweaksTabs"].Controls["wallpapersTweaksTabs"].Controls[id].Text = val;
                            }
                        }
                        #endregion
                        #region Unattended tab
                        else if (loc.Equals("unattended"))
                        {
                            if (id.Equals("title"))
                            {
                                this.Controls["tabControl1"].Controls["unattendedTab"].Text = val;
                            }
                            else
                            {
                                this.Controls["tabControl1"].Controls["unattendedTab"].Controls[id].Text = val;
                            }
                        }
                        #endregion
                        #region Apply tab
                        else if (loc.Equals("apply"))
                        {
                            if (id.Equals("title"))
                            {
                                this.Controls["tabControl1"].Controls["applyTab"].Text = val;
                            }
                            else
                            {
                                this.Controls["tabControl1"].Controls["applyTab"].Controls[id].Text = val;
                            }
                        }
                        #endregion
                        #region ISO tab
                        else if (loc.Equals("iso"))
                        {
                            // The ISO section has no "title" case, so every id there, including
                            // "title", is looked up as a control on isoTab.
                            this.Controls["tabControl1"].Controls["isoTab"].Controls[id].Text = val;
                        }
                        #endregion
                    }
                }

            }
            // Closes the shared reader once the whole file has been read.
            tr.Close();

        }
        /// <summary>
        /// Fills compTree from compFiles. Each XML file names a group, whose root node is created
        /// the first time that group appears, and a component, which is added as a child of that
        /// group. The child node and the component id are stored at the same index in tnodes and
        /// compIDs. compTreeItemSelected depends on that pairing to find the file again. compGroups
        /// is not cleared here, so a second call expects the tree and the group list to be cleared
        /// first.
        /// </summary>
        private void populateCompTree()
        {
            // Both arrays are sized to the full file list, but only the XML files that load fill
            // them. Any slots from compCount on stay null.
            tnodes = new TreeNode[compFiles.Length];
            compIDs = new string[compFiles.Length];
            // compCount is the number of components added so far. tnodes[compCount] and
            // compIDs[compCount] are always written together, so the same index pairs a tree node
            // with its component id.
            int compCount = 0;
            // Only entries ending in ".xml" are read. The test is case-sensitive, so a file ending
            // in ".XML" is skipped and leaves no node.
            for (int i = 0; i < compFiles.Length; i++)
            {
                if (compFiles[i].EndsWith(".xml"))
                {
                    log.WriteLine("Loading xml from : " + compFiles[i]);
                    try
                    {
                        // The compxml document is reused for every file; Load replaces its
                        // previous content.
                        compxml.Load(compFiles[i]);

                        compxmlnode = compxml.SelectSingleNode("/_7Customizer/Componenet");
                        string group = compxmlnode.Attributes["group"].Value;
                        // The component id is the file name with no directory and no extension.
                        // For "work\components\ie.xml", Remove from the last '.' gives
                        // "work\components\ie", and the text after the last slash or backslash is
                        // "ie". compTreeItemSelected rebuilds the path from this id under
                        // work\components, so the files are expected to live there.
                        string comp = compFiles[i].Remove(compFiles[i].LastIndexOf('.'));
                        comp = comp.Substring(comp.LastIndexOfAny(new char[] { '\\', '/' }) + 1);
                        string name = compxmlnode.Attributes["name"].Value;
                        string desc = compxmlnode.SelectSingleNode("./Description").InnerText;

                        TreeNode parentNode = new TreeNode();
                        int index = 0;
                        //check if this parent already existed in the tree
                        bool required = bool.Parse(compxmlnode.Attributes["requiredForStableSystem"].Value);
                        // compGroups records which group names already have a root node, so a
                        // group gets a root node only once. The loop below then finds that root by
                        // comparing its text with the group name.
                        if (compGroups.Contains(group))
                        {
                            for (int j = 0; j < compTree.Nodes.Count; j++)
                            {
                                if (compTree.Nodes[j].Level == 0)
                                {
                                    if (compTree.Nodes[j].Text == group)
                                    {
                                        index = compTree.Nodes[j].Index;
                                        break;
                                    }
                                }
                            }
                            // index starts at 0, so the first root node is used if no root's text
                            // equals the group.
                            parentNode = compTree.Nodes[index];
                            parentNode = parentNode.Nodes.Add(name);
                            tnodes[compCount] = parentNode;
                            compIDs[compCount] = comp;
                            compCount++;
                            // Components marked as required show in red so they stand out in the
                            // tree.
                            if (required)
                                parentNode.ForeColor = Color.Red;
                        }
                        else
                        {
                            // A new group is added to compGroups and to the tree together, so the
                            // two stay in step for later files.
                            compGroups.Add(group);
                            parentNode = compTree.Nodes.Add(group);
                            parentNode = parentNode.Nodes.Add(name);
                            tnodes[compCount] = parentNode;
                            compIDs[compCount] = comp;
                            compCount++;
                            if (required)
                                parentNode.ForeColor = Color.Red;
                        }
                    }
                    catch (XmlException xe)
                    {
                        // Only a malformed XML file is caught here. It adds no node and does not
                        // advance compCount, and the loop moves on to the next file.
                        log.WriteLine("There is an error in the xml: " + compFiles[i]);
                    }
                    log.WriteLine(compFiles[i] + " was loaded successfully");
                }
            }
            log.WriteLine("Finished populating components tree");
        }
        /// <summary>
        /// Merges the scratch files from the work folder into work\fullLog.txt and then writes that
        /// text, gzip-compressed, to log.zip in the current directory. Each source file is copied
        /// whole between STARTING and FINISHED banner lines, in the fixed order below.
        /// </summary>
        private void prepareLog()
        {
            //run a merge from several logs
            TextWriter log2 = new StreamWriter("work\\fullLog.txt");
            // file is reused for each source. Its value at the end of one block does not matter,
            // because each block opens a new reader.
            StreamReader file;
            string filecontent = "";
            // Every block has its own empty catch, so a missing or unreadable file is skipped
            // without stopping the others. If a read fails after the banner is written, the merged
            // log keeps a partial entry.
            try
            {
                file = File.OpenText("work\\batch.bat");
                log2.WriteLine("");
                log2.WriteLine("=====STARTING batch.bat========");
                log2.WriteLine(file.ReadToEnd());
                log2.WriteLine("=====FINISHED batch.bat========");
                log2.WriteLine("");
                file.Close();
            }
            catch (Exception e) { }
            try
            {
                file = File.OpenText("work\\components.bat");
                log2.WriteLine("");
                log2.WriteLine("=====STARTING components.bat========");
                log2.WriteLine(file.ReadToEnd());
                log2.WriteLine("=====FINISHED components.bat========");
                log2.WriteLine("");
                file.Close();
            }
            catch (Exception e) { }
            try
            {
                file = File.OpenText("work\\comps.txt");
                log2.WriteLine("");
                log2.WriteLine("=====STARTING comps.txt========");
                log2.WriteLine(file.ReadToEnd());
                log2.WriteLine("=====FINISHED comps.txt========");
                log2.WriteLine("");
                file.Close();
            }
            catch (Exception e) { }
            try
            {
                file = File.OpenText("work\\drivers.bat");
                log2.WriteLine("");
                log2.WriteLine("=====STARTING drivers.bat========");
                log2.WriteLine(file.ReadToEnd());
                log2.WriteLine("=====FINISHED drivers.bat========");
                log2.WriteLine("");
                file.Close();
            }
            catch (Exception e) { }
            try
            {
                file = File.OpenText("work\\imageinfo.bat");
                log2.WriteLine("");
                log2.WriteLine("=====STARTING imageinfo.bat========");
                log2.WriteLine(file.ReadToEnd());
                log2.WriteLine("=====FINISHED imageinfo.bat========");
                log2.WriteLine("");
                file.Close();
            }
            catch (Exception e) { }
            try
            {
                file = File.OpenText("work\\imagesinfo.xml");
                log2.WriteLine("");
                log2.WriteLine("=====STARTING imagesinfo.xml========");
                log2.WriteLine(file.ReadToEnd());
                log2.WriteLine("=====FINISHED imagesinfo.xml========");
                log2.WriteLine("");
                file.Close();
            }
            catch (Exception e) { }
            try
            {
                file = File.OpenText("work\\iso.bat");
                log2.WriteLine("");
                log2.WriteLine("=====STARTING iso.bat========");
                log2.WriteLine(file.ReadToEnd());
                log2.WriteLine("=====FINISHED iso.bat========");
                log2.WriteLine("");
                file.Close();
            }
            catch (Exception e) { }
            try
            {
                file = File.OpenText("work\\lang.bat");
                log2.WriteLine("");
                log2.WriteLine("=====STARTING lang.bat========");
                log2.WriteLine(file.ReadToEnd());
                log2.WriteLine("=====FINISHED lang.bat========");
                log2.WriteLine("");
                file.Close();
            }
            catch (Exception e) { }
            try
            {
                // log.txt is read here too. If the form's log writer still has it open for
                // writing, opening it may fail, and then this section is skipped.
                file = File.OpenText("work\\log.txt");
                log2.WriteLine("");
                log2.WriteLine("=====STARTING log.txt========");
                log2.WriteLine(file.ReadToEnd());
                log2.WriteLine("=====FINISHED log.txt========");
                log2.WriteLine("");
                file.Close();
            }
            catch (Exception e) { }
            try
            {
                file = File.OpenText("work\\reg.bat");
                log2.WriteLine("");
                log2.WriteLine("=====STARTING reg.bat========");
                log2.WriteLine(file.ReadToEnd());
                log2.WriteLine("=====FINISHED reg.bat========");
                log2.WriteLine("");
                file.Close();
            }
            catch (Exception e) { }
            try
            {
                file = File.OpenText("work\\reg.reg");
                log2.WriteLine("");
                log2.WriteLine("=====STARTING reg.reg========");
                log2.WriteLine(file.ReadToEnd());
                log2.WriteLine("=====FINISHED reg.reg========");
                log2.WriteLine("");
                file.Close();
            }
            catch (Exception e) { }
            try
            {
                file = File.OpenText("work\\RemoveComponenetsLog.txt");
                log2.WriteLine("");
                log2.WriteLine("=====STARTING RemoveComponenetsLog.txt========");
                log2.WriteLine(file.ReadToEnd());
                log2.WriteLine("=====FINISHED RemoveComponenetsLog.txt========");
                log2.WriteLine("");
                file.Close();
            }
            catch (Exception e) { }
            try
            {
                file = File.OpenText("work\\RemoveComponenetsLog2.txt");
                log2.WriteLine("");
                log2.WriteLine("=====STARTING RemoveComponenetsLog2.txt========");
                log2.WriteLine(file.ReadToEnd());
                log2.WriteLine("=====FINISHED RemoveComponenetsLog2.txt========");
                log2.WriteLine("");
                file.Close();
            }
            catch (Exception e) { }
            try
            {
                file = File.OpenText("work\\testdism.bat");
                log2.WriteLine("");
                log2.WriteLine("=====STARTING testdism.bat========");
                log2.WriteLine(file.ReadToEnd());
                log2.WriteLine("=====FINISHED testdism.bat========");
                log2.WriteLine("");
                file.Close();
            }
            catch (Exception e) { }
            try
            {
                file = File.OpenText("work\\testdism.txt");
                log2.WriteLine("");
                log2.WriteLine("=====STARTING testdism.txt========");
                log2.WriteLine(file.ReadToEnd());
                log2.WriteLine("=====FINISHED testdism.txt========");
                log2.WriteLine("");
                file.Close();
            }
            catch (Exception e) { }
            try
            {
                file = File.OpenText("work\\testimagex.bat");
                log2.WriteLine("");
                log2.WriteLine("=====STARTING testimagex.bat========");
                log2.WriteLine(file.ReadToEnd());
                log2.WriteLine("=====FINISHED testimagex.bat========");
                log2.WriteLine("");
                file.Close();
            }
            catch (Exception e) { }
            try
            {
                file = File.OpenText("work\\testimagex.txt");
                log2.WriteLine("");
                log2.WriteLine("=====STARTING testimagex.txt========");
                log2.WriteLine(file.ReadToEnd());
                log2.WriteLine("=====FINISHED testimagex.txt========");
                log2.WriteLine("");
                file.Close();
            }
            catch (Exception e) { }
            try
            {
                file = File.OpenText("work\\themes.bat");
                log2.WriteLine("");
                log2.WriteLine("=====STARTING themes.bat========");
                log2.WriteLine(file.ReadToEnd());
                log2.WriteLine("=====FINISHED themes.bat========");
                log2.WriteLine("");
                file.Close();
            }
            catch (Exception e) { }
            try
            {
                file = File.OpenText("work\\updates.bat");
                log2.WriteLine("");
                log2.WriteLine("=====STARTING updates.bat========");
                log2.WriteLine(file.ReadToEnd());
                log2.WriteLine("=====FINISHED updates.bat========");
                log2.WriteLine("");
                file.Close();
            }
            catch (Exception e) { }
            try
            {
                file = File.OpenText("work\\wallpapers.bat");
                log2.WriteLine("");
                log2.WriteLine("=====STARTING wallpapers.bat========");
                log2.WriteLine(file.ReadToEnd());
                log2.WriteLine("=====FINISHED wallpapers.bat========");
                log2.WriteLine("");
                file.Close();
            }
            catch (Exception e) { }


            // The merged file has to be closed, which flushes it, before it is reopened for
            // reading. Otherwise its last buffered text would be missing.
            log2.Close();
            file = File.OpenText("work\\fullLog.txt");
            filecontent = file.ReadToEnd();
            file.Close();

            // log.zip holds one gzip stream of the merged text, not a zip archive with entries.
            // File.Create overwrites any earlier log.zip.
            GZipStream s = new GZipStream(File.Create("log.zip"), CompressionMode.Compress);
            StreamWriter writer = new StreamWriter(s);
            writer.Write(filecontent);
            // Closing the writer also closes the GZipStream and the underlying file, which writes
            // out the compressed data.
            writer.Close();             
        }
        //show details of selected item in the tree
        private void compTreeItemSelected(object sender, TreeViewEventArgs e)
        {
            // Fills compDetailstb with the selected component's name, estimated size and
            // description. It does this by finding the selected node in tnodes and reloading the
            // matching XML file named by compIDs.
            XmlDocument tempxml = new XmlDocument();
            XmlNode tempnode = null;
            // Level 0 nodes are group headers, which have no file, so selecting one clears the
            // details box.
            if (e.Node.Level > 0)
            {
                // A linear search over the whole array. Slots past the last loaded component are
                // null, and comparing against null never matches. The loop does not stop at the
                // first match.
                for (int i = 0; i < tnodes.Length; i++)
                {
                    if (e.Node.Equals(tnodes[i]))
                    {
                        // The path is rebuilt from the stored id. For id "ie" it loads
                        // work\components\ie.xml, so that file must still be present.
                        tempxml.Load("work\\components\\" + compIDs[i] + ".xml");
                        tempnode = tempxml.SelectSingleNode("/_7Customizer/Componenet");
                        // The text is built in three steps, with "\r\n" so each heading and value
                        // goes on its own line. The size attribute is shown as given, with " MB"
                        // added after it.
                        compDetailstb.Text = "Component name:\r\n" + tempnode.Attributes["name"].Value + "\r\n";
                        compDetailstb.Text = compDetailstb.Text + "\r\nComponent esimated size:\r\n" + tempnode.Attributes["size"].Value +
                            " MB\r\n";
                        compDetailstb.Text = compDetailstb.Text + "\r\nComponent description:\r\n" +
                            tempnode.SelectSingleNode("./Description").InnerText;
                    }
                }
            }
            else
            {
                // Clearing the box here keeps details from the last component from showing while a
                // group is selected.
                compDetailstb.Text = "";
            }
        }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			// components is the container for components added in the designer. It is disposed
			// only when disposing is true, that is, when Dispose is called explicitly rather than
			// from a finalizer.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
