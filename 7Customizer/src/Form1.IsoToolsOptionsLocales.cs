/*
 * Event handlers and one lookup method for the main form. Picking an ISO destination writes a
 * one-line batch file that runs the oscdimg tool over the installation root. It runs that batch in
 * a visible console, waits for it, cleans up, closes the log and exits the application. Path
 * buttons store the chosen ImageX, DISM and oscdimg executables in fields, text boxes and saved
 * user settings. Checkbox handlers enable or disable dependent controls, keep debug and hidden
 * windows mutually exclusive, and the first time tweaks are enabled, write a batch file for the
 * registry hives of the mounted image. getUserLocale turns a language display name into a culture
 * tag.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using Microsoft.Win32;

namespace _7Customizer
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Handles the create-ISO button. The whole build runs on the UI thread, so the form does
        /// not respond until the batch process exits. On OK this method asks the application to
        /// exit, making it the last step of a session. On cancel it only restores the current
        /// directory.
        /// </summary>
        private void creatISOBtn_Click(object sender, EventArgs e)
        {
            //select destination iso and open up a command prompt for creating iso file
            DialogResult result = isoSaveDialog.ShowDialog();
            // Cancelling the dialog skips all the work below; only the directory restore at the
            // end of the method runs.
            if (result == DialogResult.OK)
            {
                //restore currentDir, because Openfiledialog changes currentDir
                System.IO.Directory.SetCurrentDirectory(currentDir);
                string isoFile = "";
                string isoLabel = "";
                log.WriteLine("ISO file selected");
                isoFile = isoSaveDialog.FileName;
                log.WriteLine("ISO file: " + isoFile);
                // An empty label box falls back to a fixed default label; any other text is
                // filtered before use.
                if (ISOLabel.Text.Length < 1)
                {
                    // The default label holds none of the characters that the filter below strips,
                    // so it can go straight into the command.
                    isoLabel = "7customizer";
                }
                else
                {
                    // The label goes into a batch command line in quotes, so characters that cmd
                    // treats as operators, escapes or variable markers are removed. For example,
                    // "My (Disc)!" becomes "My Disc". Spaces are kept.
                    isoLabel = System.Text.RegularExpressions.Regex.Replace(ISOLabel.Text, "[&|<>^%\"()!]", "");
                }
                // The batch path is relative, which is why the current directory is restored
                // first. This writer replaces any iso.bat left over from an earlier run.
                tw = new StreamWriter("work\\iso.bat");
                // Tool path, label, boot sector file, boot order file, source root and output file
                // are each wrapped in double quotes, so spaces in them stay within one argument. The
                // boot sector and boot order files are relative to the current directory.
                tw.WriteLine( "\"" + oscdimgpath + "\" -u2 -m -o -l\"" + isoLabel + "\" -b\"work\\etfsboot.com\" -yo\"work\\bootorder.txt\" \"" + installationRoot + "\" \"" + isoFile + "\"");
                // The log records the same command text as the batch file, so a change to the
                // command has to be made in both places.
                log.WriteLine("Added: " + "\"" + oscdimgpath + "\" -u2 -m -o -l\"" + isoLabel + "\" -b\"work\\etfsboot.com\" -yo\"work\\bootorder.txt\" \"" + installationRoot + "\" \"" + isoFile + "\"");
                // Closing flushes the writer. Without it, the batch file could still be empty or
                // partial when the process starts.
                tw.Close();
                //create iso file
                pInfo.FileName = "work\\iso.bat";
                // A visible console window lets the user watch the tool's output while the image
                // is built.
                pInfo.CreateNoWindow = false;
                pInfo.WindowStyle = ProcessWindowStyle.Normal;
                log.WriteLine("Creating ISO file: " + isoFile);
                p = System.Diagnostics.Process.Start(pInfo);
                // Blocks until the batch and the tool it runs have exited, so cleanup below never
                // runs while the image is still being written.
                p.WaitForExit();
                log.WriteLine("Finished creating ISO file");
                // Any exception from cleanup is swallowed, so the log is still closed and the
                // application still exits.
                try
                {
                    cleanup();
                }
                catch (Exception)
                {
                }
                log.WriteLine("Done. Exiting 7Customizer");
                // Once closed, the log writer can no longer be written to, so nothing after this
                // point may log.
                log.Close();
                MessageBox.Show("Done");
                // Application.Exit asks the message loop to close the forms and then returns, so
                // execution still reaches the directory restore below.
                Application.Exit();
            }
            // Runs on both the OK and cancel paths, so later relative paths under work\\ resolve
            // against currentDir whatever the dialog did.
            System.IO.Directory.SetCurrentDirectory(currentDir);
        }
        /// <summary>
        /// Lets the user pick the ImageX executable. The choice goes to three places that must stay
        /// in step: the imagexPath field read by other code, the text box shown to the user, and
        /// the user settings, which Save writes out so the path persists beyond this run.
        /// </summary>
        private void imagexPathBtn_Click(object sender, EventArgs e)
        {
            DialogResult result = imagexBrowseDialog.ShowDialog();
            // Cancel leaves the field, the text box and the setting untouched.
            if (result == DialogResult.OK)
            {
                log.WriteLine("ImageX Path Selected");
                imagexPath = imagexBrowseDialog.FileName;
                txtImagexPath.Text = imagexPath;
                _7Customizer.Properties.Settings.Default.imagexPath = imagexPath;
                _7Customizer.Properties.Settings.Default.Save();
                log.WriteLine("ImageX Path: " + imagexPath);
            }
            // Restored on both paths, as in creatISOBtn_Click, so relative work\\ paths keep
            // resolving.
            System.IO.Directory.SetCurrentDirectory(currentDir);
        }

        /// <summary>
        /// Same pattern as imagexPathBtn_Click, for the DISM executable: on OK the field, the text
        /// box and the saved setting are updated together.
        /// </summary>
        private void dismPathBtn_Click(object sender, EventArgs e)
        {
            DialogResult result = dismBrowseDialog.ShowDialog();
            if (result == DialogResult.OK)
            {
                log.WriteLine("Dism Path Selected");
                dismPath = dismBrowseDialog.FileName;
                txtdismPath.Text = dismPath;
                _7Customizer.Properties.Settings.Default.dismPath = dismPath;
                _7Customizer.Properties.Settings.Default.Save();
                log.WriteLine("Dism Path: " + dismPath);
            }
            System.IO.Directory.SetCurrentDirectory(currentDir);
        }

        /// <summary>
        /// Same pattern for the oscdimg tool that creatISOBtn_Click runs. Its setting is stored
        /// under the key spelled oscdimagPath, which differs from the field name oscdimgpath.
        /// </summary>
        private void oscdimgPathBtn_Click(object sender, EventArgs e)
        {
            DialogResult result = oscdimgBrowseDialog.ShowDialog();
            if (result == DialogResult.OK)
            {
                log.WriteLine("Oscdimg Path Selected");
                oscdimgpath = oscdimgBrowseDialog.FileName;
                txtOscdimg.Text = oscdimgpath;
                _7Customizer.Properties.Settings.Default.oscdimagPath = oscdimgpath;
                _7Customizer.Properties.Settings.Default.Save();
                log.WriteLine("oscdimg Path: " + oscdimgpath);
            }
            System.IO.Directory.SetCurrentDirectory(currentDir);
        }

        /// <summary>
        /// Enables or disables the whole group of unattended-setup controls along with the
        /// checkbox. userName and password are not enabled in this branch; only
        /// skipUser_CheckedChanged turns them on, so they stay off until skipUser is checked.
        /// </summary>
        private void makeUnattended_CheckedChanged(object sender, EventArgs e)
        {
            if (makeUnattended.Checked)
            {
                //Enable unattended options
                productKey1.Enabled = true;
                productKey2.Enabled = true;
                productKey3.Enabled = true;
                productKey4.Enabled = true;
                productKey5.Enabled = true;
                skipProductKey.Enabled = true;
                acceptEULA.Enabled = true;
                fName.Enabled = true;
                cName.Enabled = true;
                orgName.Enabled = true;
                networkLocation.Enabled = true;
                protectYourPC.Enabled = true;
                skipUser.Enabled = true;
                uiLanguage.Enabled = true;
                timeCurrency.Enabled = true;
                kbInput.Enabled = true;
                hideWireless.Enabled = true;
                timeZone.Enabled = true;
                selectcurrentedition.Enabled = true;

            }
            else
            {
                // Both sub-options are cleared before the group is disabled, so re-enabling starts
                // with them unchecked. If their CheckedChanged handlers are wired, clearing
                // skipProductKey makes its handler enable the five key boxes. That is why the
                // disable lines must come after these two; reversed, the key boxes would stay
                // enabled inside a disabled group.
                skipUser.Checked = false;
                skipProductKey.Checked = false;
                //Disable unattended options
                productKey1.Enabled = false;
                productKey2.Enabled = false;
                productKey3.Enabled = false;
                productKey4.Enabled = false;
                productKey5.Enabled = false;
                // userName and password are disabled here, although only skipUser_CheckedChanged
                // ever enables them.
                userName.Enabled = false;
                password.Enabled = false;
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
                timeZone.Enabled = false;
                selectcurrentedition.Enabled = false;
            }
        }

        /// <summary>
        /// Checking skipProductKey disables all five product key boxes, and unchecking enables them
        /// again. It does not look at makeUnattended, which is why makeUnattended_CheckedChanged
        /// disables the key boxes after clearing this box.
        /// </summary>
        private void skipProductKey_CheckedChanged(object sender, EventArgs e)
        {
            if (skipProductKey.Checked)
            {
                productKey1.Enabled = false;
                productKey2.Enabled = false;
                productKey3.Enabled = false;
                productKey4.Enabled = false;
                productKey5.Enabled = false;
            }
            else
            {
                productKey1.Enabled = true;
                productKey2.Enabled = true;
                productKey3.Enabled = true;
                productKey4.Enabled = true;
                productKey5.Enabled = true;
            }
        }

        /// <summary>
        /// Checking skipUser enables the user name and password boxes, and unchecking disables
        /// them.
        /// </summary>
        private void skipUser_CheckedChanged(object sender, EventArgs e)
        {
            if (skipUser.Checked)
            {
                userName.Enabled = true;
                password.Enabled = true;
            }
            else
            {
                userName.Enabled = false;
                password.Enabled = false;
            }
        }
        /// <summary>
        /// Turns on the tweaks page, once. Checking the box sets tweaksenabled, writes
        /// work\\reg.bat, hides the checkbox with its label and picture, shows the tweaks tabs and
        /// selects the first entry in each listed drop-down. The checkbox is hidden and disabled
        /// right after, so it cannot be unchecked, and the unchecked case has no branch.
        /// </summary>
        private void enableTweaks_CheckedChanged(object sender, EventArgs e)
        {
            if (enableTweaks.Checked)
            {
                tweaksenabled = true;
                log.WriteLine("Tweaks Enabled");
                log.WriteLine("Preparing instructions for registry editing");
                // reg.bat is only written here, not run. Its order matters: the default profile,
                // SOFTWARE and SYSTEM hives of the mounted image are loaded under temporary HKLM
                // keys, then work\\reg.reg is imported, then the keys are unloaded so the hive
                // files are released. Anything reg.reg writes under HKLM\\7user, 7soft or 7system
                // lands in those hive files.
                regbattw = new StreamWriter("work\\reg.bat");
                // The hive paths are relative, so they only resolve when reg.bat runs with this
                // tool's directory as the current directory and the image mounted under
                // work\\mount.
                regbattw.WriteLine("reg.exe load HKLM\\7user \"work\\mount\\Users\\Default\\NTUSER.DAT\"");
                regbattw.WriteLine("reg.exe load HKLM\\7soft \"work\\mount\\Windows\\System32\\config\\SOFTWARE\"");
                regbattw.WriteLine("reg.exe load HKLM\\7system \"work\\mount\\Windows\\System32\\config\\SYSTEM\"");
                regbattw.WriteLine("reg.exe import \"work\\reg.reg\"");
                regbattw.WriteLine("reg.exe unload HKLM\\7user");
                regbattw.WriteLine("reg.exe unload HKLM\\7soft");
                regbattw.WriteLine("reg.exe unload HKLM\\7system");
                // These log lines repeat the batch contents line by line and have to be kept in
                // step with them.
                log.WriteLine("added reg.exe load HKLM\\7user \"work\\mount\\Users\\Default\\NTUSER.DAT\"");
                log.WriteLine("added reg.exe load HKLM\\7soft \"work\\mount\\Windows\\System32\\config\\SOFTWARE\"");
                log.WriteLine("added reg.exe load HKLM\\7system \"work\\mount\\Windows\\System32\\config\\SYSTEM\"");
                log.WriteLine("added reg.exe import \"work\\reg.reg\"");
                log.WriteLine("added reg.exe unload HKLM\\7user");
                log.WriteLine("added reg.exe unload HKLM\\7soft");
                log.WriteLine("added reg.exe unload HKLM\\7system");
                // Closing flushes reg.bat, so the file is complete before any later step runs it.
                regbattw.Close();
                log.WriteLine("Finished preparing instructions for registry editing");
                // Hidden and disabled so this handler cannot fire again and rewrite reg.bat.
                enableTweaks.Visible = false;
                enableTweaks.Enabled = false;
                tweaksLBL.Visible = false;
                tweaksPic.Visible = false;
                tweaksTabs.Visible = true;
                //Set Default Values
                powerBtnAction.SelectedIndex = 0;
                taskbarBtns.SelectedIndex = 0;
                computer.SelectedIndex = 0;
                cp.SelectedIndex = 0;
                documents.SelectedIndex = 0;
                downloads.SelectedIndex = 0;
                games.SelectedIndex = 0;
                music.SelectedIndex = 0;
                personalfolder.SelectedIndex = 0;
                pictures.SelectedIndex = 0;
                recordedtv.SelectedIndex = 0;
                videos.SelectedIndex = 0;
                uacLevel.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// The ISO label box and the browse button can be used only while createisoafterapply is
        /// checked.
        /// </summary>
        private void createisoafterapply_CheckedChanged(object sender, EventArgs e)
        {
            if (createisoafterapply.Checked)
            {
                isoLabelAfterApply.Enabled = true;
                browseISOafterapply.Enabled = true;
            }
            else
            {
                isoLabelAfterApply.Enabled = false;
                browseISOafterapply.Enabled = false;
            }
        }

        /// <summary>
        /// debug and hideWindowsAfterApply exclude each other. Checking one unchecks and disables
        /// the other, and unchecking it enables the other again.
        /// </summary>
        private void debug_CheckedChanged(object sender, EventArgs e)
        {
            if (debug.Checked)
            {
                // If hideWindowsAfterApply was checked and its handler is wired, unchecking it
                // runs that handler's else branch, which enables debug. debug is already checked
                // here, so that changes nothing more.
                hideWindowsAfterApply.Checked = false;
                hideWindowsAfterApply.Enabled = false;
            }
            else
            {
                hideWindowsAfterApply.Enabled = true;
            }
        }

        /// <summary>
        /// Mirror of debug_CheckedChanged, so the pair stays mutually exclusive whichever one is
        /// checked first.
        /// </summary>
        private void hideWindowsAfterApply_CheckedChanged(object sender, EventArgs e)
        {
            if (hideWindowsAfterApply.Checked)
            {
                debug.Checked = false;
                debug.Enabled = false;
            }
            else
            {
                debug.Enabled = true;
            }
        }

        /// <summary>
        /// Maps a language display name such as "German (Germany)" to a culture tag such as
        /// "de-DE". The match is exact and case-sensitive: "german (germany)", a name with a
        /// trailing space, or any unlisted name returns the empty string. A null locale throws
        /// NullReferenceException at the first Equals call.
        /// </summary>
        public string getUserLocale(string locale)
        {

            // Stays empty unless one of the names below matches.
            string userLocale = "";

            // Each test is a separate if with no else, so all of them run on every call. The names
            // are all distinct, so at most one assignment happens, and reordering the tests does
            // not change the result.
            if (locale.Equals("Afrikaans (South Africa)")) userLocale = "af-ZA";

            if (locale.Equals("Albanian (Albania)")) userLocale = "sq-AL";

            if (locale.Equals("Alsatian (France)")) userLocale = "gsw-FR";

            if (locale.Equals("Amharic (Ethiopia)")) userLocale = "am-ET";

            if (locale.Equals("Arabic (Algeria)")) userLocale = "ar-DZ";

            if (locale.Equals("Arabic (Bahrain)")) userLocale = "ar-BH";

            if (locale.Equals("Arabic (Egypt)")) userLocale = "ar-EG";

            if (locale.Equals("Arabic (Iraq)")) userLocale = "ar-IQ";

            if (locale.Equals("Arabic (Jordan)")) userLocale = "ar-JO";

            if (locale.Equals("Arabic (Kuwait)")) userLocale = "ar-KW";

            if (locale.Equals("Arabic (Lebanon)")) userLocale = "ar-LB";

            if (locale.Equals("Arabic (Libya)")) userLocale = "ar-LY";

            if (locale.Equals("Arabic (Morocco)")) userLocale = "ar-MA";

            if (locale.Equals("Arabic (Oman)")) userLocale = "ar-OM";

            if (locale.Equals("Arabic (Qatar)")) userLocale = "ar-QA";

            if (locale.Equals("Arabic (Saudi Arabia)")) userLocale = "ar-SA";

            if (locale.Equals("Arabic (Syria)")) userLocale = "ar-SY";

            if (locale.Equals("Arabic (Tunisia)")) userLocale = "ar-TN";

            if (locale.Equals("Arabic (U.A.E.)")) userLocale = "ar-AE";

            if (locale.Equals("Arabic (Yemen)")) userLocale = "ar-YE";

            if (locale.Equals("Armenian (Armenia)")) userLocale = "hy-AM";

            if (locale.Equals("Assamese (India)")) userLocale = "as-IN";

            // Where a language has two scripts, the tag carries a script subtag: Azeri with
            // Cyrillic gives "az-Cyrl-AZ", and with Latin gives "az-Latn-AZ".
            if (locale.Equals("Azeri (Azerbaijan, Cyrillic)")) userLocale = "az-Cyrl-AZ";

            if (locale.Equals("Azeri (Azerbaijan, Latin)")) userLocale = "az-Latn-AZ";

            if (locale.Equals("Bashkir (Russia)")) userLocale = "ba-RU";

            if (locale.Equals("Basque (Basque)")) userLocale = "eu-ES";

            if (locale.Equals("Belarusian (Belarus)")) userLocale = "be-BY";

            if (locale.Equals("Bengali (India)")) userLocale = "bn-IN";

            if (locale.Equals("Bosnian (Bosnia and Herzegovina, Cyrillic)")) userLocale = "bs-Cyrl-BA";

            if (locale.Equals("Bosnian (Bosnia and Herzegovina, Latin)")) userLocale = "bs-Latn-BA";

            if (locale.Equals("Breton (France)")) userLocale = "br-FR";

            if (locale.Equals("Bulgarian (Bulgaria)")) userLocale = "bg-BG";

            if (locale.Equals("Catalan (Catalan)")) userLocale = "ca-ES";

            if (locale.Equals("Chinese (Hong Kong SAR, PRC)")) userLocale = "zh-HK";

            if (locale.Equals("Chinese (Macao SAR)")) userLocale = "zh-MO";

            if (locale.Equals("Chinese (PRC)")) userLocale = "zh-CN";

            if (locale.Equals("Chinese (Singapore)")) userLocale = "zh-SG";

            if (locale.Equals("Chinese (Taiwan)")) userLocale = "zh-TW";

            if (locale.Equals("Corsican (France)")) userLocale = "co-FR";

            if (locale.Equals("Croatian (Bosnia and Herzegovina, Latin)")) userLocale = "hr-BA";

            if (locale.Equals("Croatian (Croatia)")) userLocale = "hr-HR";

            if (locale.Equals("Czech (Czech Republic)")) userLocale = "cs-CZ";

            if (locale.Equals("Danish (Denmark)")) userLocale = "da-DK";

            if (locale.Equals("Dari (Afghanistan)")) userLocale = "gbz-AF";

            if (locale.Equals("Divehi (Maldives)")) userLocale = "dv-MV";

            if (locale.Equals("Dutch (Belgium)")) userLocale = "nl-BE";

            if (locale.Equals("Dutch (Netherlands)")) userLocale = "nl-NL";

            if (locale.Equals("English (Australia)")) userLocale = "en-AU";

            if (locale.Equals("English (Belize)")) userLocale = "en-BZ";

            if (locale.Equals("English (Canada)")) userLocale = "en-CA";

            // Not every region part is a two-letter code: Caribbean English maps to the numeric
            // region "029".
            if (locale.Equals("English (Caribbean)")) userLocale = "en-029";

            if (locale.Equals("English (India)")) userLocale = "en-IN";

            if (locale.Equals("English (Ireland)")) userLocale = "en-IE";

            if (locale.Equals("English (Jamaica)")) userLocale = "en-JM";

            if (locale.Equals("English (Malaysia)")) userLocale = "en-MY";

            if (locale.Equals("English (New Zealand)")) userLocale = "en-NZ";

            if (locale.Equals("English (Philippines)")) userLocale = "en-PH";

            if (locale.Equals("English (Singapore)")) userLocale = "en-SG";

            if (locale.Equals("English (South Africa)")) userLocale = "en-ZA";

            if (locale.Equals("English (Trinidad and Tobago)")) userLocale = "en-TT";

            if (locale.Equals("English (United Kingdom)")) userLocale = "en-GB";

            if (locale.Equals("English (United States)")) userLocale = "en-US";

            if (locale.Equals("English (Zimbabwe)")) userLocale = "en-ZW";

            if (locale.Equals("Estonian (Estonia)")) userLocale = "et-EE";

            if (locale.Equals("Faroese (Faroe Islands)")) userLocale = "fo-FO";

            if (locale.Equals("Filipino (Philippines)")) userLocale = "fil-PH";

            if (locale.Equals("Finnish (Finland)")) userLocale = "fi-FI";

            if (locale.Equals("French (Belgium)")) userLocale = "fr-BE";

            if (locale.Equals("French (Canada)")) userLocale = "fr-CA";

            if (locale.Equals("French (France)")) userLocale = "fr-FR";

            if (locale.Equals("French (Luxembourg)")) userLocale = "fr-LU";

            if (locale.Equals("French (Monaco)")) userLocale = "fr-MC";

            if (locale.Equals("French (Switzerland)")) userLocale = "fr-CH";

            if (locale.Equals("Frisian (Netherlands)")) userLocale = "fy-NL";

            if (locale.Equals("Galician (Spain)")) userLocale = "gl-ES";

            if (locale.Equals("Georgian (Georgia)")) userLocale = "ka-GE";

            if (locale.Equals("German (Austria)")) userLocale = "de-AT";

            if (locale.Equals("German (Germany)")) userLocale = "de-DE";

            if (locale.Equals("German (Liechtenstein)")) userLocale = "de-LI";

            if (locale.Equals("German (Luxembourg)")) userLocale = "de-LU";

            if (locale.Equals("German (Switzerland)")) userLocale = "de-CH";

            if (locale.Equals("Greek (Greece)")) userLocale = "el-GR";

            if (locale.Equals("Greenlandic (Greenland)")) userLocale = "kl-GL";

            if (locale.Equals("Gujarati (India)")) userLocale = "gu-IN";

            if (locale.Equals("Hausa (Nigeria, Latin)")) userLocale = "ha-Latn-NG";

            if (locale.Equals("Hebrew (Israel)")) userLocale = "he-IL";

            if (locale.Equals("Hindi (India)")) userLocale = "hi-IN";

            if (locale.Equals("Hungarian (Hungary)")) userLocale = "hu-HU";

            if (locale.Equals("Icelandic (Iceland)")) userLocale = "is-IS";

            if (locale.Equals("Igbo (Nigeria)")) userLocale = "ig-NG";

            if (locale.Equals("Indonesian (Indonesia)")) userLocale = "id-ID";

            if (locale.Equals("Inuktitut (Canada, Latin)")) userLocale = "iu-Latn-CA";

            if (locale.Equals("Inuktitut (Canada, Syllabics)")) userLocale = "iu-Cans-CA";

            if (locale.Equals("Irish (Ireland)")) userLocale = "ga-IE";

            if (locale.Equals("Italian (Italy)")) userLocale = "it-IT";

            if (locale.Equals("Italian (Switzerland)")) userLocale = "it-CH";

            if (locale.Equals("Japanese (Japan)")) userLocale = "ja-JP";

            if (locale.Equals("Kannada (India)")) userLocale = "kn-IN";

            if (locale.Equals("Kazakh (Kazakhstan)")) userLocale = "kk-KZ";

            if (locale.Equals("Khmer (Cambodia)")) userLocale = "kh-KH";

            if (locale.Equals("K'iche (Guatemala)")) userLocale = "qut-GT";

            if (locale.Equals("Kinyarwanda (Rwanda)")) userLocale = "rw-RW";

            if (locale.Equals("Konkani (India)")) userLocale = "kok-IN";

            if (locale.Equals("Korean (Korea)")) userLocale = "ko-KR";

            if (locale.Equals("Kyrgyz (Kyrgyzstan)")) userLocale = "ky-KG";

            if (locale.Equals("Lao (Lao PDR)")) userLocale = "lo-LA";

            if (locale.Equals("Latvian (Latvia)")) userLocale = "lv-LV";

            if (locale.Equals("Lithuanian (Lithuania)")) userLocale = "lt-LT";

            if (locale.Equals("Lower Sorbian (Germany)")) userLocale = "dsb-DE";

            if (locale.Equals("Luxembourgish (Luxembourg)")) userLocale = "lb-LU";

            if (locale.Equals("Macedonian (Macedonia, FYROM)")) userLocale = "mk-MK";

            if (locale.Equals("Malay (Brunei Darussalam)")) userLocale = "ms-BN";

            if (locale.Equals("Malay (Malaysia)")) userLocale = "ms-MY";

            if (locale.Equals("Malayalam (India)")) userLocale = "ml-IN";

            if (locale.Equals("Maltese (Malta)")) userLocale = "mt-MT";

            if (locale.Equals("Maori (New Zealand)")) userLocale = "mi-NZ";

            if (locale.Equals("Mapudungun (Chile)")) userLocale = "arn-CL";

            if (locale.Equals("Marathi (India)")) userLocale = "mr-IN";

            if (locale.Equals("Mohawk (Canada)")) userLocale = "moh-CA";

            // The two Mongolian entries also differ in script: Mongolia gives Cyrillic
            // "mn-Cyrl-MN", and PRC gives "mn-Mong-CN".
            if (locale.Equals("Mongolian (Mongolia)")) userLocale = "mn-Cyrl-MN";

            if (locale.Equals("Mongolian (PRC)")) userLocale = "mn-Mong-CN";

            if (locale.Equals("Nepali (India)")) userLocale = "ne-IN";

            if (locale.Equals("Nepali (Nepal)")) userLocale = "ne-NP";

            if (locale.Equals("Norwegian (Bokmål, Norway)")) userLocale = "nb-NO";

            if (locale.Equals("Norwegian (Nynorsk, Norway)")) userLocale = "nn-NO";

            if (locale.Equals("Occitan (France)")) userLocale = "oc-FR";

            if (locale.Equals("Oriya (India)")) userLocale = "or-IN";

            if (locale.Equals("Pashto (Afghanistan)")) userLocale = "ps-AF";

            if (locale.Equals("Persian (Iran)")) userLocale = "fa-IR";

            if (locale.Equals("Polish (Poland)")) userLocale = "pl-PL";

            if (locale.Equals("Portuguese (Brazil)")) userLocale = "pt-BR";

            if (locale.Equals("Portuguese (Portugal)")) userLocale = "pt-PT";

            if (locale.Equals("Punjabi (India)")) userLocale = "pa-IN";

            if (locale.Equals("Quechua (Bolivia)")) userLocale = "quz-BO";

            if (locale.Equals("Quechua (Ecuador)")) userLocale = "quz-EC";

            if (locale.Equals("Quechua (Peru)")) userLocale = "quz-PE";

            if (locale.Equals("Romanian (Romania)")) userLocale = "ro-RO";

            if (locale.Equals("Romansh (Switzerland)")) userLocale = "rm-CH";

            if (locale.Equals("Russian (Russia)")) userLocale = "ru-RU";

            if (locale.Equals("Sami (Inari, Finland)")) userLocale = "smn-FI";

            if (locale.Equals("Sami (Lule, Norway)")) userLocale = "smj-NO";

            if (locale.Equals("Sami (Lule, Sweden)")) userLocale = "smj-SE";

            if (locale.Equals("Sami (Northern, Finland)")) userLocale = "se-FI";

            if (locale.Equals("Sami (Northern, Norway)")) userLocale = "se-NO";

            if (locale.Equals("Sami (Northern, Sweden)")) userLocale = "se-SE";

            if (locale.Equals("Sami (Skolt, Finland)")) userLocale = "sms-FI";

            if (locale.Equals("Sami (Southern, Norway)")) userLocale = "sma-NO";

            if (locale.Equals("Sami (Southern, Sweden)")) userLocale = "sma-SE";

            if (locale.Equals("Sanskrit (India)")) userLocale = "sa-IN";

            if (locale.Equals("Serbian (Bosnia and Herzegovina, Cyrillic)")) userLocale = "sr-Cyrl-BA";

            if (locale.Equals("Serbian (Bosnia and Herzegovina, Latin)")) userLocale = "sr-Latn-BA";

            // The Serbia entries use region CS for both scripts, giving "sr-Cyrl-CS" and
            // "sr-Latn-CS".
            if (locale.Equals("Serbian (Serbia, Cyrillic)")) userLocale = "sr-Cyrl-CS";

            if (locale.Equals("Serbian (Serbia, Latin)")) userLocale = "sr-Latn-CS";

            if (locale.Equals("Sesotho sa Leboa/Northern Sotho (South Africa)")) userLocale = "ns-ZA";

            if (locale.Equals("Setswana/Tswana (South Africa)")) userLocale = "tn-ZA";

            if (locale.Equals("Sinhala (Sri Lanka)")) userLocale = "si-LK";

            if (locale.Equals("Slovak (Slovakia)")) userLocale = "sk-SK";

            if (locale.Equals("")) userLocale = "";

            if (locale.Equals("Slovenian (Slovenia)")) userLocale = "sl-SI";

            if (locale.Equals("Spanish (Argentina)")) userLocale = "es-AR";

            if (locale.Equals("Spanish (Bolivia)")) userLocale = "es-BO";

            if (locale.Equals("Spanish (Chile)")) userLocale = "es-CL";

            if (locale.Equals("Spanish (Colombia)")) userLocale = "es-CO";

            if (locale.Equals("Spanish (Costa Rica)")) userLocale = "es-CR";

            if (locale.Equals("Spanish (Dominican Republic)")) userLocale = "es-DO";

            if (locale.Equals("Spanish (Ecuador)")) userLocale = "es-EC";

            if (locale.Equals("Spanish (El Salvador)")) userLocale = "es-SV";

            if (locale.Equals("Spanish (Guatemala)")) userLocale = "es-GT";

            if (locale.Equals("Spanish (Honduras)")) userLocale = "es-HN";

            if (locale.Equals("Spanish (Mexico)")) userLocale = "es-MX";

            if (locale.Equals("Spanish (Nicaragua)")) userLocale = "es-NI";

            if (locale.Equals("Spanish (Panama)")) userLocale = "es-PA";

            if (locale.Equals("Spanish (Paraguay)")) userLocale = "es-PY";

            if (locale.Equals("Spanish (Peru)")) userLocale = "es-PE";

            if (locale.Equals("Spanish (Puerto Rico)")) userLocale = "es-PR";

            if (locale.Equals("Spanish (Spain)")) userLocale = "es-ES";

            // The traditional-sort variant is the only tag here with an underscore suffix,
            // "es-ES_tradnl", and callers receive it unchanged.
            if (locale.Equals("Spanish (Spain, Traditional Sort)")) userLocale = "es-ES_tradnl";

            if (locale.Equals("Spanish (United States)")) userLocale = "es-US";

            if (locale.Equals("Spanish (Uruguay)")) userLocale = "es-UY";

            if (locale.Equals("Spanish (Venezuela)")) userLocale = "es-VE";

            if (locale.Equals("Swahili (Kenya)")) userLocale = "sw-KE";

            if (locale.Equals("Swedish (Finland)")) userLocale = "sv-FI";

            if (locale.Equals("Swedish (Sweden)")) userLocale = "sv-SE";

            if (locale.Equals("Syriac (Syria)")) userLocale = "syr-SY";

            if (locale.Equals("Tajik (Tajikistan)")) userLocale = "tg-Cyrl-TJ";

            if (locale.Equals("Tamazight (Algeria, Latin)")) userLocale = "tmz-Latn-DZ";

            if (locale.Equals("Tamil (India)")) userLocale = "ta-IN";

            if (locale.Equals("Tatar (Russia)")) userLocale = "tt-RU";

            if (locale.Equals("Telugu (India)")) userLocale = "te-IN";

            if (locale.Equals("Thai (Thailand)")) userLocale = "th-TH";

            if (locale.Equals("Tibetan (Bhutan)")) userLocale = "bo-BT";

            if (locale.Equals("Tibetan (PRC)")) userLocale = "bo-CN";

            if (locale.Equals("Turkish (Turkey)")) userLocale = "tr-TR";

            if (locale.Equals("Turkmen (Turkmenistan)")) userLocale = "tk-TM";

            if (locale.Equals("Uighur (PRC)")) userLocale = "ug-CN";

            if (locale.Equals("Ukrainian (Ukraine)")) userLocale = "uk-UA";

            if (locale.Equals("Upper Sorbian (Germany)")) userLocale = "wen-DE";

            if (locale.Equals("Urdu (India)")) userLocale = "ur-IN";

            if (locale.Equals("Urdu (Pakistan)")) userLocale = "ur-PK";

            if (locale.Equals("Uzbek (Uzbekistan, Cyrillic)")) userLocale = "uz-Cyrl-UZ";

            if (locale.Equals("Uzbek (Uzbekistan, Latin)")) userLocale = "uz-Latn-UZ";

            if (locale.Equals("Vietnamese (Vietnam)")) userLocale = "vi-VN";

            if (locale.Equals("Welsh (United Kingdom)")) userLocale = "cy-GB";

            if (locale.Equals("Wolof (Senegal)")) userLocale = "wo-SN";

            if (locale.Equals("Xhosa/isiXhosa (South Africa)")) userLocale = "xh-ZA";

            if (locale.Equals("Yakut (Russia)")) userLocale = "sah-RU";

            if (locale.Equals("Yi (PRC)")) userLocale = "ii-CN";

            if (locale.Equals("Yoruba (Nigeria)")) userLocale = "yo-NG";

            if (locale.Equals("Zulu/isiZulu (South Africa)")) userLocale = "zu-ZA";
            // Returns the tag from the single matching test, or the empty string when nothing
            // matched.
            return userLocale;

        }
    }

}
