/*
 * Checks, for each component named in work\comps.txt, whether the files, directories, registry
 * keys and registry values listed in its work\components\<name>.xml are gone. Paths in the XML are
 * relative: file and directory paths are prefixed with work\mount\, and registry paths are opened
 * under HKEY_LOCAL_MACHINE below a subkey chosen by the entry's "part" attribute. Each entry's
 * outcome goes to the console and to work\RemoveComponenetsLog2.txt, though many detail lines
 * reach only the file. Most entries are only checked, but a file entry with method "deleteline"
 * rewrites the file without the lines that contain its search string. A malformed XML skips that
 * component, while any other exception closes the log and exits with code 1.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml;
using Microsoft.Win32;
using System.Security.Principal;
using System.Diagnostics;

namespace RemoveComponentsHelper2
{
    /// <summary>
    /// All state is static: the log writer is shared by every method, and Main runs the checks one
    /// component at a time.
    /// </summary>
    class Program
    {

        /// <summary>
        /// Created when the class is first used, with a path relative to the current directory, so
        /// the work folder must exist there. Every exit path closes this writer so that buffered
        /// lines reach the file.
        /// </summary>
        private static System.IO.TextWriter logtw = new System.IO.StreamWriter(@"work\RemoveComponenetsLog2.txt");

        /// <summary>
        /// Not read by this helper.
        /// </summary>
        public static string arch="";

        /// <summary>
        /// Echoes one line to both the console and the log file; lines written straight to logtw
        /// appear only in the file.
        /// </summary>
        public static void log(string str)
        {
            Console.WriteLine(str);
            logtw.WriteLine(str);
        }

        /// <summary>
        /// Used on both the wildcard pattern and each candidate file, so the two extensions can be
        /// compared directly.
        /// </summary>
        public static string getExt(string fileName)
        {
            // Only the name after the last separator counts. Example: "a\b.txt" gives "txt";
            // "a.b\readme", with no dot in its name, gives "".
            string name = fileName.Substring(fileName.LastIndexOfAny(new char[] { '\\', '/' }) + 1);
            return name.Contains(".") ? name.Substring(name.LastIndexOf(".") + 1) : "";
        }

        /// <summary>
        /// Returns the last path segment without its final extension, so "dir\a.b.txt" gives "a.b".
        /// An exception here ends the whole process with exit code 1, after the log is closed.
        /// </summary>
        public static string getFileName(string filePath)
        {
            string fileName = "";
            try
            {
                fileName = filePath.Substring(filePath.LastIndexOfAny(new char[] { '\\', '/' }) + 1);
                // Drops everything from the last dot on; a name with no dot stays whole.
                // Example: "work\mount\x\*.log" gives "*", "work\mount\x\log*" gives "log*".
                if (fileName.Contains(".")) fileName = fileName.Substring(0, fileName.Length - (fileName.Length - fileName.LastIndexOf(".")));
            }
            catch (Exception ex)
            {
                log(ex.Message);
                logtw.Close();
                Environment.Exit(1);
            }
            return fileName;
        }






        /// <summary>
        /// Reads the component list, then for each component runs the file, directory and registry
        /// checks in that order, with one shared XmlDocument reloaded per component.
        /// </summary>
        static void Main(string[] args)
        {

            try
            {

                log("Starting");

               

                XmlDocument doc = new XmlDocument();
                // With no resolver, external resources such as DTDs or entities referenced by the
                // XML are not fetched while loading.
                doc.XmlResolver = null;

                string filePath = "";
                string dirPath = "";
                string itemName = "";
                // Shared across all files, directories and registry keys: -1 means no leading or
                // trailing star was found, 0 means a leading star (suffix match), 1 means a
                // trailing star (prefix match). Each wildcard entry resets it, so a star in the
                // middle matches nothing.
                int wildcardMethod = -1;

                // One component name per line; each name is the base name of an XML file under
                // work\components.
                StreamReader compsStreamReader = File.OpenText(@"work\comps.txt");

                // These two diagnostics go only to the log file, before any component is
                // processed.
                logtw.WriteLine("Current Directory is: " + Directory.GetCurrentDirectory());
                logtw.WriteLine("comps.txt exists: " + File.Exists(@"work\comps.txt"));

                // ReadLine returns null only at end of file, so every line, including a blank one,
                // is treated as a component name.
                while ((itemName = compsStreamReader.ReadLine()) != null)
                {
                    log("");
                    log("===Loading xml from " + itemName + ".xml  ====");


                    try
                    {
                        // Load replaces the previous component's content; malformed XML throws
                        // XmlException, which the catch below turns into a skipped component.
                        doc.Load(@"work\components\" + itemName + ".xml");

                        // The element names must match the XML exactly; a missing section gives an
                        // empty list, so that part of the check simply does nothing.
                        XmlNodeList fileNodes = doc.SelectNodes("/_7Customizer/Componenet/Files/File");
                        XmlNodeList dirNodes = doc.SelectNodes("/_7Customizer/Componenet/Directories/Directory");

                        


                        #region"Files"
                        log("");
                        log("STARTED: Verifing files deletion");

                        // Each File element needs "path" and "method" attributes; a missing one
                        // gives a null attribute, and the resulting exception exits the program.
                        for (int i = 0; i < fileNodes.Count; i++)
                        {
                            filePath = @"work\mount\" + fileNodes[i].Attributes["path"].Value;
                            string fileMethod = fileNodes[i].Attributes["method"].Value;
                            logtw.WriteLine("");
                            logtw.WriteLine("File Path: " + filePath);



                            // The method is compared case-insensitively; any method other than
                            // delete or deleteline is logged by path and otherwise skipped.
                            if (fileMethod.ToLower() == "delete")
                            {

                                #region"Wild card"
                                if (filePath.Contains("*"))
                                {
                                    logtw.WriteLine("File contains wildcard");
                                    bool wildcardMatchExists = false;
                                    wildcardMethod = -1;
                                    string wildcard = "";
                                    string fileDirectory = "";
                                    string fileExtension = "";
                                    string fileName = "";


                                    // Example: "work\mount\Windows\*.log" gives extension "log"
                                    // and name "*"; "work\mount\Windows\log*" gives extension ""
                                    // and name "log*", so the second pattern only matches files
                                    // without a dot in their name.
                                    fileExtension = getExt(filePath);
                                    fileName = getFileName(filePath);

                                    // A leading star is checked first, so a name of just "*" gives
                                    // an empty wildcard with suffix matching, and every file with
                                    // the same extension counts as a match.
                                    if (fileName.StartsWith("*"))
                                    {
                                        wildcard = fileName.Substring(1);
                                        wildcardMethod = 0;
                                    }
                                    else if (fileName.EndsWith("*"))
                                    {
                                        wildcard = fileName.Substring(0, fileName.Length - 1);
                                        wildcardMethod = 1;
                                    }
                                    logtw.WriteLine("The wildcard is: " + wildcard);



                                    // Keeps everything before the last backslash. Example:
                                    // work\mount\Windows\*.log gives work\mount\Windows. A missing
                                    // folder holds no files, so they all count as deleted.
                                    fileDirectory = filePath.Substring(0, filePath.Length - (filePath.Length - filePath.LastIndexOf("\\")));


                                    string[] files = Directory.Exists(fileDirectory) ? Directory.GetFiles(fileDirectory) : new string[0];
                                    logtw.WriteLine("Searching for files matching the given wildcard");
                                    foreach (string t in files)
                                    {
                                        // The extension and name comparisons ignore case, as
                                        // the directory match does.
                                        if (getExt(t).ToLower().Equals(fileExtension.ToLower()))
                                        {

                                            // Only the name without its extension is compared.
                                            // Example: pattern "*.log" yields wildcard "" and
                                            // method 0, so "setup.log" matches because every
                                            // string ends with "".
                                            if (wildcardMethod == 0)
                                            {

                                                if (getFileName(t).ToLower().EndsWith(wildcard.ToLower()))
                                                {
                                                    wildcardMatchExists = true;
                                                    logtw.WriteLine("File still exists : " + t);
                                                }
                                            }
                                            else if (wildcardMethod == 1)
                                            {
                                                if (getFileName(t).ToLower().StartsWith(wildcard.ToLower()))
                                                {
                                                    wildcardMatchExists = true;
                                                    logtw.WriteLine("File still exists: " + t);
                                                }


                                            }
                                        }

                                    }
                                    // One matching file is enough to report that files remain;
                                    // each remaining file was already logged inside the loop.
                                    if (!wildcardMatchExists)
                                    {
                                        logtw.WriteLine("All files matching the wildcard have been deleted: " + wildcard);
                                    }
                                }

                                #endregion

                                #region"No Wild card"
                                else
                                {
                                    logtw.WriteLine("File name does not contain wildcard");
                                    // Without a star the full path is checked directly, and the
                                    // result is logged only to the file.
                                    if (File.Exists(filePath))
                                    {
                                        logtw.WriteLine("File still exists: " + filePath);
                                    }
                                    else
                                    {
                                        logtw.WriteLine("File has been deleted: " + filePath);
                                    }

                                }
                                #endregion

                            }
                            #region"delete line"
                            else if (fileMethod.ToLower() == "deleteline")
                            {
                                // The deleteline method needs a single concrete file; a path with
                                // a star is reported and the entry is skipped.
                                if (filePath.Contains("*"))
                                {
                                    logtw.WriteLine("Error: The file contains a wild card");
                                    continue;
                                }
                                else if (File.Exists(@"work\mount\" + fileNodes[i].Attributes["path"].Value))
                                {

                                    // The file is read in full, then written back; a missing file
                                    // is passed over silently.
                                    try
                                    {


                                        string line;
                                        // Every line containing this text is dropped; the match is
                                        // case-sensitive, and an empty "string" attribute matches
                                        // every line, leaving the file empty.
                                        string toSearch = fileNodes[i].Attributes["string"].Value;
                                        StreamReader file = File.OpenText(@"work\mount\" + fileNodes[i].Attributes["path"].Value);
                                        line = "";
                                        string keptLines = "";
                                        // Kept lines are joined with CRLF endings whatever the
                                        // file used, so a last line that had no newline gains one.
                                        while ((line = file.ReadLine()) != null)
                                        {


                                            if (line.Contains(toSearch))
                                            {
                                                continue;
                                            }
                                            keptLines += line + "\r\n";
                                        }

                                        // The reader is closed before the same path is opened for
                                        // writing, since the open reader would hold the file.
                                        file.Close();

                                        // Opening a StreamWriter on the path truncates the file
                                        // and rewrites it with StreamWriter's default UTF-8
                                        // encoding.
                                        TextWriter writer = new StreamWriter(@"work\mount\" + fileNodes[i].Attributes["path"].Value);
                                        writer.Write(keptLines);
                                        writer.Close();
                                    }
                                    catch (Exception ex)
                                    {
                                        // The failure goes only to the log file, and the loop
                                        // moves on to the next file entry.
                                        logtw.WriteLine("Unexpected Error: check your log");
                                        logtw.WriteLine(ex.Message);
                                    }
                                }

                                #endregion
                            }
                        }
                        log("");
                        log("FINSHED: Verifing files deletion");

                        #endregion
                        #region"Directories"

                        log("");
                        log("STARTED: Verifing directories deletion");

                        // Directory entries only need a "path" attribute; they are checked for
                        // existence and never changed.
                        for (int i = 0; i < dirNodes.Count; i++)
                        {
                            dirPath = @"work\mount\" + dirNodes[i].Attributes["path"].Value;
                            log("");
                            logtw.WriteLine("Directory path: " + dirPath);

                            // The wildcard applies only to the last path segment; the parent part
                            // must be a literal path.
                            if (dirPath.Contains("*"))
                            {
                                bool wildcardMatchExists = false;
                                logtw.WriteLine("Directory has a wildcard");
                                wildcardMethod = -1;
                                string fileDirectory = "";
                                string dirName = "";
                                string wildcard = "";
                                // Only a backslash separates segments here, while getFileName also
                                // accepts a forward slash. Example: "work\mount\Windows\Temp*"
                                // gives name "Temp*" and parent "work\mount\Windows".
                                dirName = dirPath.Substring(dirPath.LastIndexOf("\\") + 1);
                                fileDirectory = dirPath.Substring(0, dirPath.Length - (dirPath.Length - dirPath.LastIndexOf("\\")));

                                // No extension is stripped for directories, so the whole folder
                                // name is matched against the wildcard.
                                if (dirName.StartsWith("*"))
                                {
                                    wildcard = dirName.Substring(1);
                                    wildcardMethod = 0;
                                }
                                else if (dirName.EndsWith("*"))
                                {
                                    wildcard = dirName.Substring(0, dirName.Length - 1);
                                    wildcardMethod = 1;
                                }


                                // A missing parent folder holds no directories, so they all
                                // count as deleted.
                                string[] dirs = Directory.Exists(fileDirectory) ? Directory.GetDirectories(fileDirectory) : new string[0];
                                logtw.WriteLine("Directory wildcard is: " + wildcard);
                                logtw.WriteLine("Searching directories matching the wildcard");
                                // Only the direct subfolders of the parent are examined, and each
                                // leaf name is compared case-insensitively.
                                foreach (string t in dirs)
                                {
                                    if (wildcardMethod == 0)
                                    {

                                        if (t.Substring(t.LastIndexOfAny(new char[] { '\\', '/' }) + 1).ToLower().EndsWith(wildcard.ToLower()))
                                        {
                                            wildcardMatchExists = true;
                                            logtw.WriteLine("Directory still exists: " + t);
                                        }
                                    }
                                    else if (wildcardMethod == 1)
                                    {
                                        if (t.Substring(t.LastIndexOfAny(new char[] { '\\', '/' }) + 1).ToLower().StartsWith(wildcard.ToLower()))
                                        {
                                            wildcardMatchExists = true;
                                            logtw.WriteLine("Directory still exists: " + t);
                                        }


                                    }
                                }
                                if (!wildcardMatchExists)
                                {
                                    logtw.WriteLine("All directories matching the wildcard have been deleted: " + wildcard);
                                }
                            }
                            else
                            {
                                logtw.WriteLine("Directory does not contain wildcard");
                                // The full path is checked directly; a file with the same path
                                // does not count as a directory.
                                if (Directory.Exists(dirPath))
                                {
                                    logtw.WriteLine("Directory still exists: " + dirPath);
                                }
                                else
                                {
                                    logtw.WriteLine("Directory has been deleted: " + dirPath);
                                }
                            }

                        }
                        log("");
                        log("FINSHED: Verifing directories deletion");
                        #endregion
                        #region"Registry"
                        log("");
                        log("STARTED: Verifing registry deletion");

                        string keyRegistryXml = "";
                        string regWildcard = "";
                        string regKeyName = "";
                        string regKeyPart = "";
                        // Only a wildcard key entry reads this flag, and that branch first resets
                        // it to false.
                        bool regMatchExists = true;

                        log("Reading Registry Keys");
                        XmlNodeList regKeyNodeList = doc.SelectNodes("/_7Customizer/Componenet/Registry/Keys/Key");
                        // Each Key element needs "part" and "path" attributes; keys are only
                        // checked, never removed.
                        for (int i = 0; i < regKeyNodeList.Count; i++)
                        {
                            regKeyPart = regKeyNodeList[i].Attributes["part"].Value;
                            // The four known part names, in any case, map to subkeys of
                            // HKEY_LOCAL_MACHINE; any other part is used unchanged as the subkey
                            // name.
                            if (regKeyPart.ToLower().Equals("components"))
                            {
                                regKeyPart = "7components";
                            }
                            else if (regKeyPart.ToLower().Equals("system"))
                            {
                                regKeyPart = "7system";
                            }
                            else if (regKeyPart.ToLower().Equals("default"))
                            {
                                regKeyPart = "7default";
                            }
                            else if (regKeyPart.ToLower().Equals("software"))
                            {
                                regKeyPart = "7software";
                            }

                            keyRegistryXml = regKeyNodeList[i].Attributes["path"].Value;
                            log("");
                            log("Registry key path: " + keyRegistryXml);
                            log("Registry part: " + regKeyPart);


                            // The parent key path, used only for a wildcard; a key directly under
                            // the hive has none.
                            string subPath = keyRegistryXml.Substring(0, Math.Max(0, keyRegistryXml.LastIndexOf("\\")));

                            // As with files, only the last key segment may hold the star, and the
                            // parent path must be literal.
                            if (keyRegistryXml.Contains("*"))
                            {
                                regMatchExists = false;
                                wildcardMethod = -1;
                                log("Registry contains wildcard");
                                // Example: path "Software\App*" gives name "App*", parent
                                // "Software", wildcard "App" and prefix matching.
                                regKeyName = keyRegistryXml.Substring(keyRegistryXml.LastIndexOf("\\") + 1);
                               
                                if (regKeyName.StartsWith("*"))
                                {
                                    regWildcard = regKeyName.Substring(1);
                                    wildcardMethod = 0;
                                }
                                else if (regKeyName.EndsWith("*"))
                                {
                                    regWildcard = regKeyName.Substring(0, regKeyName.Length - 1);
                                    wildcardMethod = 1;
                                }

                                // The parent key is opened writable under the mapped part. If it
                                // is missing, OpenSubKey returns null, nothing is searched, and
                                // every matching key counts as deleted.
                                RegistryKey currentRegKey = Registry.LocalMachine.OpenSubKey(regKeyPart + "\\" + subPath, true);
                                if (currentRegKey != null)
                                {
                                    string[] regKeyNames = currentRegKey.GetSubKeyNames();
                                    foreach (string t in regKeyNames)
                                    {

                                        if (wildcardMethod == 0)
                                        {

                                            // Unlike the file and directory checks, registry names
                                            // are compared case-sensitively.
                                            if (t.EndsWith(regWildcard))
                                            {
                                                regMatchExists = true;
                                                // The key's string form is its full name, including
                                                // the HKEY_LOCAL_MACHINE root.
                                                log("Registry key Still exists: " + currentRegKey + "\\" + t);
                                            }
                                        }
                                        else if (wildcardMethod == 1)
                                        {
                                            if (t.StartsWith(regWildcard))
                                            {
                                                regMatchExists = true;
                                                log("Registry key Still exists: " + currentRegKey + "\\" + t);
                                            }


                                        }
                                    }
                                    currentRegKey.Close();
                                }
                                if (!regMatchExists)
                                {
                                    logtw.WriteLine("All registry keys matching the wildcard have been deleted: " + regWildcard);
                                }

                            }
                            else
                            {
                                // A literal key path counts as deleted exactly when OpenSubKey
                                // returns null for it.
                                RegistryKey currentRegKey = Registry.LocalMachine.OpenSubKey(regKeyPart + "\\" + keyRegistryXml, true);

                                if (currentRegKey == null)
                                {
                                    log("Registry key deleted: " + regKeyPart + "\\" + keyRegistryXml);
                                }
                                else
                                {
                                    log("Registry key still exists: " + regKeyPart + "\\" + keyRegistryXml);
                                    currentRegKey.Close();
                                }
                            }
                        }
                        log("Reading Registry values");
                        // Each Value element needs "part", "path" and "value" attributes; a value
                        // is checked inside its key.
                        XmlNodeList regValueNodeList = doc.SelectNodes("/_7Customizer/Componenet/Registry/Values/Value");
                        log("Number of registry values: " + regValueNodeList.Count);
                        for (int i = 0; i < regValueNodeList.Count; i++)
                        {
                            regKeyPart = regValueNodeList[i].Attributes["part"].Value;
                            if (regKeyPart.ToLower().Equals("components"))
                            {
                                regKeyPart = "7components";
                            }
                            else if (regKeyPart.ToLower().Equals("system"))
                            {
                                regKeyPart = "7system";
                            }
                            else if (regKeyPart.ToLower().Equals("default"))
                            {
                                regKeyPart = "7default";
                            }
                            else if (regKeyPart.ToLower().Equals("software"))
                            {
                                regKeyPart = "7software";
                            }
                            keyRegistryXml = regValueNodeList[i].Attributes["path"].Value;
                            // An exact value name, with no star matching. GetValue returns null
                            // when the value is absent.
                            string valueName = regValueNodeList[i].Attributes["value"].Value;

                            log("Registry value path" + keyRegistryXml);
                            log("Registry value " + valueName);
                            log("Registry part" + regKeyPart);

                            // If the containing key is missing, the value is reported as a missing
                            // key rather than as a deleted value.
                            RegistryKey currentRegKey = Registry.LocalMachine.OpenSubKey(regKeyPart + "\\" + keyRegistryXml, true);

                            if (currentRegKey != null)
                            {
                                // A value that exists with any data counts as still present.
                                if (currentRegKey.GetValue(valueName) == null)
                                {
                                    log("Registry value deleted: " + keyRegistryXml + "\\" + valueName);
                                }
                                else
                                {
                                    log("Registry value still exists: " + keyRegistryXml + "\\" + valueName);
                                }
                                currentRegKey.Close();
                            }
                            else
                            {
                                log("Registry key does not exist: " + keyRegistryXml);
                            }

                        }
                        log("FINISHED: Verifying deleting registry keys and values");
                        log("");
                        log("===Finished:" + itemName + ".xml  ====");
                        log("");
                        #endregion
                    }
                    catch (XmlException xmlEx)
                    {
                        // The XML error is logged to both outputs and the loop goes on to the next
                        // component name.
                        log("There is an error in the xml: " + itemName + ".xml");
                    }
                    catch (Exception exc)
                    {
                        // Any other failure, such as a missing attribute, registry access problem
                        // or unreadable file, stops the whole run with exit code 1.
                        log("Unexpected error: " + exc.Message);
                        logtw.Close();
                        Environment.Exit(1);
                    }

                }
                // Reached only after every component has been processed without a fatal error.
                compsStreamReader.Close();
                log("");
                log("Done");
                logtw.Close();
            }
            catch (Exception e)
            {
                // Catches failures outside the per-component handler, such as a missing comps.txt,
                // and logs the stack trace before exiting with code 1.
                log("Unexpected Error: Check your log");
                log(e.StackTrace);
                logtw.Close();
                Environment.Exit(1);
            }

        }
    }
}
