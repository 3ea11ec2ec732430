/*
 * Reads component names from work\comps.txt and loads each component's XML description. It turns
 * the files, directories, registry keys and registry values listed there into commands in the
 * batch script work\components.bat, checking the mounted tree under work\mount and the live HKLM
 * hive as it goes. Each target that passes these checks gets commands to take ownership, then
 * grant access, then (except for deleteline files) delete. Main drives the work for each component
 * in that fixed order: files, directories, keys, values. batchArg guards every path written into
 * the script, getExt and getFileName split names for wildcard matching, and the shared static log
 * writer is closed on each exit path so buffered lines reach the file.
 */
using System;
using System.Linq;
using System.IO;
using System.Xml;
using System.Security.Principal;
using Microsoft.Win32;
using System.Security.AccessControl;

namespace RemoveComponenetsHelper
{
    /// <summary>
    /// All state lives in static fields, so the methods share one log writer and one architecture
    /// string for the whole run.
    /// </summary>
    class Program
    {
        /// <summary>
        /// Opened when the class is first used, relative to the current directory, replacing any
        /// earlier log; the work folder must already exist or type initialization fails. Output is
        /// buffered, so each exit path below closes it before the process ends.
        /// </summary>
        private static TextWriter logtw = new StreamWriter("work\\RemoveComponenetsLog.txt");
        /// <summary>
        /// Set once in Main and appended to "work\\setacl", so the script calls either
        /// work\setaclx86 or work\setaclx64.
        /// </summary>
        public static String arch = "";

        /// <summary>
        /// Echoes a line to the console and the log file; many detail lines elsewhere go to the log
        /// file alone through logtw.
        /// </summary>
        public static void log(String str)
        {
            Console.WriteLine(str);
            logtw.WriteLine(str);
        }

        /// <summary>
        /// Makes a value fit inside the double quotes the script puts around it. A quote or line
        /// break would end the argument or the command early, so such values are refused with an
        /// ArgumentException, which the catch in Main turns into a logged error and exit code 1.
        /// Percent signs are doubled so cmd does not expand them as variables: "50%" becomes
        /// "50%%".
        /// </summary>
        private static String batchArg(String value)
        {
            if (value.IndexOfAny(new char[] { '"', '\r', '\n' }) >= 0)
            {
                throw new ArgumentException("Value cannot be written to the script: " + value);
            }
            return value.Replace("%", "%%");
        }

        /// <summary>
        /// Returns the text after the last dot of the name. For "a.b.dll" that is "dll". A name
        /// with no dot, such as "x.y\\readme", has the extension "".
        /// </summary>
        public static String getExt(String fileName)
        {
            // Only the last path segment is examined, so a dot in a directory name does not count;
            // with no separator LastIndexOfAny gives -1, and +1 keeps the whole string.
            String name = fileName.Substring(fileName.LastIndexOfAny(new char[] { '\\', '/' }) + 1);
            return name.Contains(".") ? name.Substring(name.LastIndexOf(".") + 1) : "";
        }

        /// <summary>
        /// Strips the directory and the last extension. For "work\\mount\\x\\kernel.dll" this gives
        /// "kernel". A name with no dot stays whole: "work\\mount\\x\\log*" gives "log*".
        /// </summary>
        public static String getFileName(String filePath)
        {
            String fileName = "";
            try
            {
                fileName = filePath.Substring(filePath.LastIndexOfAny(new char[] { '\\', '/' }) + 1);
                // The length arithmetic reduces to the index of the last dot, so Substring keeps
                // everything before it: "mfc.res.dll" gives "mfc.res".
                if (fileName.Contains(".")) fileName = fileName.Substring(0, fileName.Length - (fileName.Length - fileName.LastIndexOf(".")));
            }
            catch (Exception ex)
            {
                // Any failure here ends the whole process with exit code 1 after the log is
                // flushed and closed.
                log(ex.Message);
                logtw.Close();
                System.Environment.Exit(1);
            }
            return fileName;
        }
       
        /// <summary>
        /// Builds the whole script in one pass. Output goes to work\components.bat and
        /// work\RemoveComponenetsLog.txt, and the exit code is 1 on an unexpected failure.
        /// </summary>
        static void Main(string[] args)
        {
            try
            {
                log("Starting");
                String cputype = System.Environment.GetEnvironmentVariable("PROCESSOR_ARCHITECTURE");
                // Any value other than "x86", compared case-insensitively, selects x64, so "AMD64"
                // gives "x64". If the variable is missing, ToLower throws and the outer catch ends
                // the run.
                if (cputype.ToLower() == "x86")
                {
                    arch = "x86";
                }
                else
                {
                    arch = "x64";
                }

                // These locals are reused for every component and entry; each wildcard branch
                // resets pos before using it.
                String filePath = "";
                String directoryPath = "";
                String registryValueName = "";
                String onlyExt = "";
                // Records where the asterisk sits: 0 for a leading one (match by suffix), 1 for a
                // trailing one (match by prefix), -1 when neither, in which case no entry matches.
                int pos = -1;

                // One document object serves all components; each Load replaces the previous
                // component's content.
                XmlDocument doc=new XmlDocument();
                // The script is written anew on each run, so its "exit" line comes last.
                TextWriter script = new StreamWriter("work\\components.bat", false);
                
                // The well-known SID S-1-1-0 (Everyone) is translated to its local account name,
                // which is the account cacls grants full control to. A failed translation throws
                // and the outer catch ends the run.
                SecurityIdentifier sid = new SecurityIdentifier("s-1-1-0");
                NTAccount nta = (NTAccount)sid.Translate(typeof(NTAccount));
                String user = nta.ToString();
                // S-1-5-32-544 is the built-in Administrators group; its name is kept in
                // adminuser, while the setacl commands name the group by SID directly.
                sid = new SecurityIdentifier("S-1-5-32-544");
                nta = (NTAccount)sid.Translate(typeof(NTAccount));
                String adminuser = nta.ToString();

                XmlNodeList nodeListDirectories,nodeListFiles;
                XmlNodeList nodeListRegKeys, nodeListRegValues;
                String datafileName;
                // Each line names one component whose description is read from
                // work\components\<name>.xml. A missing comps.txt throws here, before any
                // component is read.
                TextReader dataFileReader = File.OpenText("work\\comps.txt");
                logtw.WriteLine("Current Directory is: " + Directory.GetCurrentDirectory());
                logtw.WriteLine("comps.txt exists: " + File.Exists("work\\comps.txt"));
                // The header is written once, so the commands of all components follow it in
                // comps.txt order.
                script.WriteLine("@echo off");
                script.WriteLine("echo ==Starting deleting files and directories==");
                while ((datafileName = dataFileReader.ReadLine()) != null)
                {
                    log("");
                    log("====Loading xml from " + datafileName + ".xml =======");
                    // An XML syntax error only skips this component. Any other exception stops the
                    // whole run, such as a missing file, a missing path or method attribute (whose
                    // .Value then throws), or a value batchArg refuses.
                    try
                    {
                        doc.Load("work\\components\\" + datafileName + ".xml");
                        // Paths in the XML are relative to the mounted image, so each one gets
                        // "work\\mount\\" in front.
                        nodeListFiles = doc.SelectNodes("/_7Customizer/Componenet/Files/File");
                        nodeListDirectories = doc.SelectNodes("/_7Customizer/Componenet/Directories/Directory");
                        log("STARTED: Preparing list of files to be deleted");

                        for (int i = 0; i < nodeListFiles.Count; i++)
                        {
                            filePath = "work\\mount\\" + nodeListFiles[i].Attributes["path"].Value;
                            String method = nodeListFiles[i].Attributes["method"].Value;
                            // The method is compared case-insensitively; values other than delete
                            // and deleteline are passed over without a log line.
                            if (method.ToLower() == "delete")
                            {
                                log("");
                                logtw.WriteLine("File Path: " + filePath);
                                
                                // Only a wildcard in the last segment is honored: the asterisk is
                                // looked for in the file name without its extension, and the
                                // extension must match in full.
                                if (filePath.Contains("*"))
                                {
                                    logtw.WriteLine("File contains wildcard");
                                    pos = -1;
                                    String name = "";
                                    String directory = "";
                                    String wild = "";
                                    // Trace: for "work\\mount\\Windows\\System32\\*res.dll",
                                    // onlyExt is "dll", wild is "*res", name becomes "res" and pos
                                    // becomes 0, so "mfcres.dll" in System32 matches. For "*.dll"
                                    // the name is empty and every .dll file there matches. A
                                    // pattern with no dot, such as "log*", has onlyExt "", so only
                                    // files without an extension can match.
                                    onlyExt = getExt(filePath);
                                    wild=getFileName(filePath);
                                    // A leading asterisk is checked first, so a pattern with both
                                    // a leading and a trailing asterisk is handled as a suffix
                                    // match on the rest.
                                    if(wild.StartsWith("*"))
                                    {
                                        name = wild.Substring(1);
                                        pos=0;
                                    }
                                    else if(wild.EndsWith("*"))
                                    {
                                        name = wild.Substring(0,wild.Length-1);
                                        pos = 1;
                                    }
                                    logtw.WriteLine("The wildcard is: " + name);
                                    // Takes everything before the last backslash as the directory
                                    // to list. Only files directly inside it are scanned, not
                                    // subfolders; a missing directory holds none.
                                    directory = filePath.Substring(0, filePath.Length - (filePath.Length - filePath.LastIndexOf("\\")));
                                    String[] allfiles = Directory.Exists(directory) ? Directory.GetFiles(directory) : new String[0];
                                    logtw.WriteLine("Searching for files matching the given wildcard");
                                    foreach (String fil in allfiles)
                                    {
                                        // The extension and the name are compared
                                        // case-insensitively.
                                        if (getExt(fil).ToLower().Equals(onlyExt.ToLower()))
                                        {
                                            // Matching uses each candidate's name without
                                            // extension, so in the trace above "mfcres" is tested
                                            // with EndsWith("res").
                                            if (pos == 0)
                                            {
                                                if (getFileName(fil).ToLower().EndsWith(name.ToLower()))
                                                {
                                                    // Each matched file gets three lines in this order:
                                                    // takeown for the administrators group (/a), a cacls
                                                    // edit (/e) granting full control to the Everyone
                                                    // name, then a forced quiet delete. The first two
                                                    // steps come first so that del is not refused on
                                                    // protected image files.
                                                    String target = batchArg(fil);
                                                    script.WriteLine("takeown /f \"" + target + "\" /a");
                                                    script.WriteLine("cacls \"" + target + "\" /e /t /p \"" +user+ "\":F");
                                                    script.WriteLine("del /f /q \"" + target + "\"");
                                                    logtw.WriteLine("Added: " + fil);
                                                }    
                                            }
                                            else if (pos == 1)
                                            {
                                                // Same three commands as the suffix case, selected
                                                // by prefix instead.
                                                if (getFileName(fil).ToLower().StartsWith(name.ToLower()))
                                                {
                                                    String target = batchArg(fil);
                                                    script.WriteLine("takeown /f \"" + target + "\" /a");
                                                    script.WriteLine("cacls \"" + target + "\" /e /t /p \"" +user+ "\":F");
                                                    script.WriteLine("del /f /q \"" + target + "\"");
                                                    logtw.WriteLine("Added: " + fil);
                                                }
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    logtw.WriteLine("File name does not contain wildcard");
                                    // A path without a wildcard is written only if it exists in
                                    // the mounted tree now; otherwise it is only logged.
                                    if (File.Exists(filePath))
                                    {
                                        String target = batchArg(filePath);
                                        script.WriteLine("takeown /f \"" + target + "\" /a");
                                        script.WriteLine("cacls \"" + target + "\" /e /t /p \"" + user + "\":F");
                                        script.WriteLine("del /f /q \"" + target + "\"");
                                        logtw.WriteLine("Added: " + filePath);
                                    }
                                    else
                                    {
                                        logtw.WriteLine("The file: " + filePath + " was not found");
                                    }
                                }
                            }
                            else if (method.ToLower() == "deleteline")
                            {
                                // Wildcards are not supported for deleteline: the entry is logged
                                // as an error and skipped.
                                if (filePath.Contains("*"))
                                {
                                    logtw.WriteLine("Error the file: " + filePath + " contains wild card");
                                }
                                else
                                {
                                    if (File.Exists(filePath))
                                    {
                                        // Only ownership and access are prepared for this file; no
                                        // delete line is written, so the file stays in the image
                                        // with full control granted.
                                        String target = batchArg(filePath);
                                        script.WriteLine("takeown /f \"" + target + "\" /a");
                                        script.WriteLine("cacls \"" + target + "\" /e /t /p \"" + user + "\":F");
                                        logtw.WriteLine("Added: " + filePath);
                                    }
                                    else
                                    {
                                        logtw.WriteLine("The file: " + filePath + " was not found");
                                    }
                                }
                            }
                        }

                        log("FINISHED: Preparing list of files to be deleted");
                        log("");
                        log("STARTED: Preparing list of directories to be deleted");

                        // Directory entries follow the same prefixing and wildcard rules as files,
                        // except that the whole last segment, extension included, is matched and
                        // rd /s /q removes the tree.
                        for (int i = 0; i < nodeListDirectories.Count; i++)
                        {
                            directoryPath = "work\\mount\\" + nodeListDirectories[i].Attributes["path"].Value;
                            logtw.WriteLine("Directory path: " + directoryPath);

                            if (directoryPath.Contains("*"))
                            {
                                logtw.WriteLine("Directory has a wildcard");
                                pos = -1;
                                String path = "";
                                String wild = "";
                                String name ="";
                                // Trace: "work\\mount\\Program Files\\Foo*" gives wild "Foo*",
                                // path "work\\mount\\Program Files", name "Foo" and pos 1, so
                                // child directories named "FooBar" or "FOO" match, since case is
                                // ignored.
                                wild = directoryPath.Substring(directoryPath.LastIndexOf("\\") + 1);
                                path = directoryPath.Substring(0, directoryPath.Length - (directoryPath.Length - directoryPath.LastIndexOf("\\")));
                                if(wild.StartsWith("*"))
                                {
                                    name=wild.Substring(1);
                                    pos=0;
                                }
                                else if(wild.EndsWith("*"))
                                {
                                    name=wild.Substring(0,wild.Length-1);
                                    pos=1;
                                }
                                // Only immediate child directories are listed; a missing parent
                                // yields none.
                                String[] allDirectories = Directory.Exists(path) ? Directory.GetDirectories(path) : new String[0];
                                logtw.WriteLine("Directory wildcard is: " + name);
                                logtw.WriteLine("Searching directories matching the wildcard");

                                foreach (String dir in allDirectories)
                                {
                                    if(pos==0)
                                    {
                                        // Only the last segment of each child path is compared,
                                        // case-insensitively.
                                        if (dir.Substring(dir.LastIndexOfAny(new char[] { '\\', '/' }) + 1).ToLower().EndsWith(name.ToLower()))
                                        {
                                            String target = batchArg(dir);
                                            // takeown gets /r /d y so ownership of all contents is
                                            // taken without a prompt; then cacls /t grants access
                                            // through the tree and rd removes it.
                                            script.WriteLine("takeown /f \"" + target + "\" /a /r /d y");
                                            script.WriteLine("cacls \"" + target + "\" /e /t /p \"" + user + "\":F");
                                            script.WriteLine("rd /s /q \"" + target + "\"");
                                            logtw.WriteLine("Added directory: " + dir);
                                        }
                                    }
                                    else if(pos==1)
                                    {
                                        if (dir.Substring(dir.LastIndexOfAny(new char[] { '\\', '/' }) + 1).ToLower().StartsWith(name.ToLower()))
                                        {
                                            String target = batchArg(dir);
                                            script.WriteLine("takeown /f \"" + target + "\" /a /r /d y");
                                            script.WriteLine("cacls \"" + target + "\" /e /t /p \"" + user + "\":F");
                                            script.WriteLine("rd /s /q \"" + target + "\"");
                                            logtw.WriteLine("Added directory: " + dir);
                                        }
                                    }
                                }
                            }
                            else
                            {
                                logtw.WriteLine("Directory does not contain wildcard");
                                // Without a wildcard, a directory is written only if it exists at
                                // generation time; a missing one is passed over without a log
                                // line.
                                if (Directory.Exists(directoryPath))
                                {
                                    String target = batchArg(directoryPath);
                                    script.WriteLine("takeown /f \"" + target + "\" /a /r /d y");
                                    script.WriteLine("cacls \"" + target + "\" /e /t /p \"" + user + "\":F");
                                    script.WriteLine("rd /s /q \"" + target + "\"");
                                    logtw.WriteLine("Added directory: " + directoryPath);
                                }
                            }
                        }
                        log("FINISHED: preparing list of directories to be deleted");
                        log("");
                        log("STARTED: Preparing registry keys and values");
                        String rkeyPath = "";
                        String subKey = "";
                        String prefix = "";
                        String postfix = "";
                        String rootKey = "";

                        log("Reading Registry Keys");
                        nodeListRegKeys = doc.SelectNodes("/_7Customizer/Componenet/Registry/Keys/Key");
                        log("Number of registry keys: " + nodeListRegKeys.Count);

                        for (int i = 0; i < nodeListRegKeys.Count; i++)
                        {
                            // The part attribute chooses the key directly under HKLM. The four
                            // known names are mapped case-insensitively, and any other value is
                            // used as written.
                            rootKey = nodeListRegKeys[i].Attributes["part"].Value;
                            if (rootKey.ToLower().Equals("components"))
                            {
                                rootKey = "7components";
                            }
                            else if (rootKey.ToLower().Equals("system"))
                            {
                                rootKey = "7system";
                            }
                            else if (rootKey.ToLower().Equals("default"))
                            {
                                rootKey = "7default";
                            }
                            else if (rootKey.ToLower().Equals("software"))
                            {
                                rootKey = "7software";
                            }
                            rkeyPath = nodeListRegKeys[i].Attributes["path"].Value;
                            log("Registry key path" + rkeyPath);
                            log("Registry part" + rootKey);
                            // prefix is the key path up to its last backslash, and is used only
                            // for wildcard lookups; a key directly under the hive has none.
                            prefix = rkeyPath.Substring(0, Math.Max(0, rkeyPath.LastIndexOf("\\")));
                            // Trace: path "Software\\Foo\\Bar*" gives prefix "Software\\Foo",
                            // postfix "Bar*", subKey "Bar" and pos 1, so each subkey of
                            // HKLM\<root>\Software\Foo whose name starts with "Bar" is written.
                            if (rkeyPath.Contains("*"))
                            {
                                log("Registry contains wildcard");
                                pos = -1;
                                postfix = rkeyPath.Substring(rkeyPath.LastIndexOf("\\") + 1);
                                if(postfix.StartsWith("*"))
                                {
                                    subKey = postfix.Substring(1);
                                    pos = 0;
                                }
                                else if(postfix.EndsWith("*"))
                                {
                                    subKey = postfix.Substring(0,postfix.Length-1);
                                    pos = 1;
                                }
                                // A wildcard is resolved against the live loaded hive at
                                // generation time. If the parent key is not present, it is skipped
                                // silently. Subkey matching is case-sensitive. The key is only
                                // read here, so it is opened read-only.
                                RegistryKey regKey = Registry.LocalMachine.OpenSubKey(rootKey + "\\" + prefix);
                                if (regKey != null)
                                {
                                    String[] subkeys = regKey.GetSubKeyNames();
                                    foreach (String key in subkeys)
                                    {
                                        if (pos == 0)
                                        {
                                            if (key.EndsWith(subKey))
                                            {
                                                // A RegistryKey's text is its full name starting
                                                // with HKEY_LOCAL_MACHINE, so the target is the full
                                                // path of the matched subkey.
                                                String target = batchArg(regKey + "\\" + key);
                                                // setacl first makes the Administrators SID the
                                                // owner and then gives it full control, both
                                                // recursively, so that reg delete can remove the key
                                                // and all its subkeys.
                                                script.WriteLine("work\\setacl" + arch + " -on \"" + target + "\" -ot reg -actn setowner -ownr \"n:S-1-5-32-544;s:y\" -rec yes");
                                                script.WriteLine("work\\setacl" + arch + " -on \"" + target + "\" -ot reg -actn ace -ace \"n:S-1-5-32-544;p:full;s:y;i:so,sc;m:set;w:dacl\" -rec yes");
                                                script.WriteLine("reg delete \"" + target + "\" /f");

                                                // The logged text is built separately from the
                                                // script line, so a change to a command must be made
                                                // in both places.
                                                log("Added: work\\setacl" + arch + " -on \"" + regKey + "\\" + key + "\" -ot reg -actn setowner -ownr \"n:S-1-5-32-544;s:n\" -rec yes");

                                                log("Added: work\\setacl" + arch + " -on \"" + regKey + "\\" + key + "\" -ot reg -actn ace -ace \"n:S-1-5-32-544;p:full;s:n;i:so,sc;m:set;w:dacl\" -rec yes");

                                                log("Added: reg delete \"" + regKey + "\\" + key + "\" /f");
                                            }
                                        }
                                        else if (pos == 1)
                                        {
                                            if (key.StartsWith(subKey))
                                            {
                                                String target = batchArg(regKey + "\\" + key);
                                                script.WriteLine("work\\setacl" + arch + " -on \"" + target + "\" -ot reg -actn setowner -ownr \"n:S-1-5-32-544;s:y\" -rec yes");
                                                script.WriteLine("work\\setacl" + arch + " -on \"" + target + "\" -ot reg -actn ace -ace \"n:S-1-5-32-544;p:full;s:y;i:so,sc;m:set;w:dacl\" -rec yes");
                                                script.WriteLine("reg delete \"" + target + "\" /f");

                                                log("Added: work\\setacl" + arch + " -on \"" + regKey + "\\" + key + "\" -ot reg -actn setowner -ownr \"n:S-1-5-32-544;s:n\" -rec yes");

                                                log("Added: work\\setacl" + arch + " -on \"" + regKey + "\\" + key + "\" -ot reg -actn ace -ace \"n:S-1-5-32-544;p:full;s:n;i:so,sc;m:set;w:dacl\" -rec yes");

                                                log("Added: reg delete \"" + regKey + "\\" + key + "\" /f");
                                            }
                                        }
                                    }
                                    // The handle is opened only when the parent key exists, so it
                                    // is closed only inside this branch.
                                    regKey.Close();
                                }
                            }
                            else
                            {
                                log("Registry path does not contain wildcard");
                                // No existence check is made without a wildcard: the three
                                // commands are written for HKLM\<root>\<path> even if the key is
                                // absent now.
                                String target = batchArg("HKLM\\" + rootKey + "\\" + rkeyPath);
                                script.WriteLine("work\\setacl" + arch + " -on \"" + target + "\" -ot reg -actn setowner -ownr \"n:S-1-5-32-544;s:y\" -rec yes");
                                script.WriteLine("work\\setacl" + arch + " -on \"" + target + "\" -ot reg -actn ace -ace \"n:S-1-5-32-544;p:full;s:y;i:so,sc;m:set;w:dacl\" -rec yes");
                                script.WriteLine("reg delete \"" + target + "\" /f");

                                log("Addeed: work\\setacl" + arch + " -on \"HKLM\\" + rootKey + "\\" + rkeyPath + "\" -ot reg -actn setowner -ownr \"n:S-1-5-32-544;s:y\" -rec yes");

                                log("Addeed: work\\setacl" + arch + " -on \"HKLM\\" + rootKey + "\\" + rkeyPath + "\" -ot reg -actn ace -ace \"n:S-1-5-32-544;p:full;s:y;i:so,sc;m:set;w:dacl\" -rec yes");

                                log("Addeed: reg delete \"HKLM\\" + rootKey + "\\" + rkeyPath + "\" /f");
                            }
                        }

                        log("Reading Registry values");
                        nodeListRegValues = doc.SelectNodes("/_7Customizer/Componenet/Registry/Values/Value");
                        log("Number of registry values: " + nodeListRegValues.Count);

                        // Each value entry needs part, path and value attributes; one missing
                        // attribute throws and ends the run.
                        for (int i = 0; i < nodeListRegValues.Count; i++)
                        {

                            rootKey = nodeListRegValues[i].Attributes["part"].Value;
                            if (rootKey.ToLower().Equals("components"))
                            {
                                rootKey = "7components";
                            }
                            else if (rootKey.ToLower().Equals("system"))
                            {
                                rootKey = "7system";
                            }
                            else if (rootKey.ToLower().Equals("default"))
                            {
                                rootKey = "7default";
                            }
                            else if (rootKey.ToLower().Equals("software"))
                            {
                                rootKey = "7software";
                            }
                            rkeyPath = nodeListRegValues[i].Attributes["path"].Value;
                            registryValueName = nodeListRegValues[i].Attributes["value"].Value;
                            log("Registry value path" + rkeyPath);
                            log("Registry value " + registryValueName);
                            log("Registry part" + rootKey);

                            // The key and the value name pass through batchArg separately, so
                            // either one can be refused; the log lines below use the raw strings.
                            String keyArg = batchArg("HKLM\\" + rootKey + "\\" + rkeyPath);
                            String valueArg = batchArg(registryValueName);
                            // Ownership and access are set on the key, then on the key path with
                            // the value name appended, before reg delete /v removes only that
                            // value and leaves the key.
                            script.WriteLine("work\\setacl" + arch + " -on \"" + keyArg + "\" -ot reg -actn setowner -ownr \"n:S-1-5-32-544;s:y\" -rec yes");
                            script.WriteLine("work\\setacl" + arch + " -on \"" + keyArg + "\" -ot reg -actn ace -ace \"n:S-1-5-32-544;p:full;s:y;i:so,sc;m:set;w:dacl\" -rec yes");

                            script.WriteLine("work\\setacl" + arch + " -on \"" + keyArg + "\\" + valueArg + "\" -ot reg -actn setowner -ownr \"n:S-1-5-32-544;s:y\" -rec yes");
                            script.WriteLine("work\\setacl" + arch + " -on \"" + keyArg + "\\" + valueArg + "\" -ot reg -actn ace -ace \"n:S-1-5-32-544;p:full;s:y;i:so,sc;m:set;w:dacl\" -rec yes");
                            script.WriteLine("reg delete \"" + keyArg + "\" /v \"" + valueArg + "\" /f");

                            log("Addeed: work\\setacl" + arch + " -on \"HKLM\\" + rootKey + "\\" + rkeyPath + "\" -ot reg -actn setowner -ownr \"n:S-1-5-32-544;s:y\" -rec yes");

                            log("Addeed: work\\setacl" + arch + " -on \"HKLM\\" + rootKey + "\\" + rkeyPath + "\" -ot reg -actn ace -ace \"n:S-1-5-32-544;p:full;s:y;i:so,sc;m:set;w:dacl\" -rec yes");

                            log("Addeed: work\\setacl" + arch + " -on \"HKLM\\" + rootKey + "\\" + rkeyPath + "\\" + registryValueName + "\" -ot reg -actn setowner -ownr \"n:S-1-5-32-544;s:y\" -rec yes");

                            log("Addeed: work\\setacl" + arch + " -on \"HKLM\\" + rootKey + "\\" + rkeyPath + "\\" + registryValueName + "\" -ot reg -actn ace -ace \"n:S-1-5-32-544;p:full;s:y;i:so,sc;m:set;w:dacl\" -rec yes");

                            log("Addeed: reg delete \"HKLM\\" + rootKey + "\\" + rkeyPath + "\" /v \"" + registryValueName + "\" /f");

                        }
                        log("FINISHED: preparing registry keys and values");
                        log("");
                    }
                    catch (XmlException xe)
                    {
                        // Only the component name is logged, not the exception message; the loop
                        // goes on with the next line of comps.txt.
                        log("There is an error in the xml: " + datafileName + ".xml");
                    }
                    catch (Exception ex)
                    {
                        // Ends the run: the script is closed as written so far, without its
                        // closing lines, and the process exits with code 1.
                        log("Unexpected error: " + ex.Message);
                        script.Close();
                        logtw.Close();
                        System.Environment.Exit(1);
                    }
                }
                // The closing lines are written only after every line of comps.txt has been
                // handled, so "exit" is always the last command of a completed script.
                dataFileReader.Close();
                script.WriteLine("echo Finished deleting files and folders");
                script.WriteLine("echo Pausing");
                script.WriteLine("exit");
                script.Close();
                log("Finished");
                logtw.Close();
            }
            catch (Exception ex)
            {
                // Covers failures outside the component loop, such as a missing comps.txt, an
                // untranslatable SID or a failed final write; the stack trace is logged instead of
                // the message.
                log("Unexpected Error: Check your log");
                log(ex.StackTrace);
                logtw.Close();
                System.Environment.Exit(1);
            }
        }
    }
}
