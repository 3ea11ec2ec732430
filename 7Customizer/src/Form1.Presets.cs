/*
 * Writes the form's choices to a plain-text preset file and reads them back onto the form, one
 * "name=value" line per choice. Save and load both walk the direct children of the pages listed by
 * presetPages, then add the services grid and the checked component nodes. Load looks each name up
 * in a dictionary built from the same pages, while the special names "tweaksenabled", "component"
 * and "service:..." get their own branches. Any exception in either path is logged and closes the
 * application. Both handlers reset the current directory to currentDir.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace _7Customizer
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// The pages whose controls a preset keeps: the tweak tabs, the unattended tab and the
        /// apply options.
        /// </summary>
        private Control[] presetPages()
        {
            // Only the direct children of these pages are walked, by both save and load, so a
            // control nested inside a container on a page is neither saved nor restored.
            return new Control[] { explorerTweaksTab, startMenuTweaksTab, taskbarTweaksTab, systemTweaksTabs, unattendedTab, applyTab };
        }

        /// <summary>
        /// Presets > Save: one plain line per choice, "name=value". Whether tweaks are enabled and
        /// whether an unattended file is made come first, so that loading turns them on before
        /// the controls they unlock are set.
        /// </summary>
        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Directory.SetCurrentDirectory(currentDir);
            try
            {
                DialogResult dr = presetSaveDialog.ShowDialog();
                if (dr == DialogResult.OK)
                {
                    // A file dialog can leave the process in the folder it browsed, so the current
                    // directory is put back to currentDir as soon as the dialog closes, and again
                    // once the handler ends.
                    Directory.SetCurrentDirectory(currentDir);
                    log.WriteLine("Saving preset: " + presetSaveDialog.FileName);
                    tw = new StreamWriter(presetSaveDialog.FileName);
                    tw.WriteLine("tweaksenabled=" + tweaksenabled);
                    tw.WriteLine("makeUnattended=" + makeUnattended.Checked);
                    // A checkbox writes True or False, a combo box or text box its text, and a
                    // numeric box its decimal value, as in "showHidden=True". Any other control
                    // type is left out of the file.
                    foreach (Control page in presetPages())
                    {
                        foreach (Control c in page.Controls)
                        {
                            if (c is CheckBox)
                                tw.WriteLine(c.Name + "=" + ((CheckBox)c).Checked);
                            else if (c is ComboBox || c is TextBox)
                                tw.WriteLine(c.Name + "=" + c.Text);
                            else if (c is NumericUpDown)
                                tw.WriteLine(c.Name + "=" + ((NumericUpDown)c).Value);
                        }
                    }
                    for (int i = 0; i < services.RowCount; i++)
                    {
                        // The grid's first cell is the service name and the second its startup
                        // type, giving lines like "service:Print Spooler=Disabled". The name must
                        // not contain '=', because load splits at the first one.
                        tw.WriteLine("service:" + services.Rows[i].Cells[0].Value + "=" + services.Rows[i].Cells[1].Value);
                    }
                    // tnodes and compIDs are parallel by index. Null nodes are skipped, and each
                    // checked node adds its own "component=ID" line, so the same key can appear
                    // many times.
                    for (int i = 0; i < tnodes.Length; i++)
                    {
                        if (tnodes[i] != null && tnodes[i].Checked)
                            tw.WriteLine("component=" + compIDs[i]);
                    }
                    tw.Close();
                    log.WriteLine("Preset saved");
                }
            }
            catch (Exception ex)
            {
                // The message and stack trace go to the log. The log is closed and prepareLog is
                // called before the user is pointed at it and the application exits.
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
        /// Presets > Load: sets each control a saved preset names. A name or value that does not
        /// fit this image (a service or component it lacks, an item a list does not hold) is
        /// skipped.
        /// </summary>
        private void loadToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Directory.SetCurrentDirectory(currentDir);
            try
            {
                DialogResult dr = presetBrowseDialog.ShowDialog();
                if (dr == DialogResult.OK)
                {
                    Directory.SetCurrentDirectory(currentDir);
                    log.WriteLine("Loading preset: " + presetBrowseDialog.FileName);
                    // Assigning through the indexer rather than Add means that when two pages hold
                    // controls with the same name, the later page's control wins instead of
                    // throwing.
                    Dictionary<string, Control> controls = new Dictionary<string, Control>();
                    foreach (Control page in presetPages())
                        foreach (Control c in page.Controls)
                            controls[c.Name] = c;
                    tr = File.OpenText(presetBrowseDialog.FileName);
                    string line;
                    while ((line = tr.ReadLine()) != null)
                    {
                        // The first '=' splits the line, so a value may itself contain '='
                        // ("a=b=c" gives name "a", value "b=c"). A line with no '=' (-1) or an
                        // empty name (0) is skipped.
                        int eq = line.IndexOf("=");
                        if (eq < 1) continue;
                        string name = line.Substring(0, eq);
                        string val = line.Substring(eq + 1);
                        if (name == "tweaksenabled")
                        {
                            // This can only turn tweaks on. A saved False, or tweaks that are
                            // already enabled, leave the form unchanged.
                            if (bool.Parse(val) && !tweaksenabled) enableTweaks.Checked = true;
                        }
                        else if (name == "component")
                        {
                            // Every index whose ID matches is checked. An ID this image lacks
                            // matches nothing.
                            for (int i = 0; i < tnodes.Length; i++)
                                if (compIDs[i] == val) tnodes[i].Checked = true;
                        }
                        else if (name.StartsWith("service:"))
                        {
                            for (int i = 0; i < services.RowCount; i++)
                            {
                                // Substring(8) drops the "service:" prefix. The saved startup type
                                // is applied only if the grid's startup column offers it.
                                if ((string)services.Rows[i].Cells[0].Value == name.Substring(8) && serviceStartupCol.Items.Contains(val))
                                {
                                    services.Rows[i].Cells[1].Value = val;
                                    // celledit receives only the grid and null, so the current
                                    // cell is moved onto this row first.
                                    services.CurrentCell = services.Rows[i].Cells[0];
                                    celledit(services, null);
                                }
                            }
                        }
                        else if (controls.ContainsKey(name))
                        {
                            Control c = controls[name];
                            if (c is CheckBox)
                                ((CheckBox)c).Checked = bool.Parse(val);
                            else if (c is ComboBox)
                            {
                                // A combo box takes the value only if its list holds it, while a
                                // text box takes any text.
                                if (((ComboBox)c).Items.Contains(val)) ((ComboBox)c).SelectedItem = val;
                            }
                            else if (c is TextBox)
                                c.Text = val;
                            else if (c is NumericUpDown)
                                ((NumericUpDown)c).Value = decimal.Parse(val);
                        }
                    }
                    tr.Close();
                    log.WriteLine("Preset loaded");
                }
            }
            catch (Exception ex)
            {
                log.WriteLine("Unexpected Error: " + ex.Message);
                log.WriteLine(ex.StackTrace);
                log.Close();
                prepareLog();
                MessageBox.Show("Unexpected Error: Check your log");
                Application.Exit();
            }
            Directory.SetCurrentDirectory(currentDir);
        }
    }
}
