/*
 * Runs the two component-removal helpers under mono against inputs the test builds itself: a
 * component list, component XML files, a mounted file tree and registry keys imported from a .reg
 * file. Layout sets up the state every test but the last two shares. The first helper is judged by
 * the batch script it writes and by what that script removes when cmd runs it. The second helper
 * is judged by its log and by editing win.ini in place. Further tests cover a truncated XML, a
 * list naming a component with no XML, and a batch file started without a window.
 */
using System.Diagnostics;
using System.IO;
using System.Text.RegularExpressions;
using NUnit.Framework;

namespace Tests
{
    /// <summary>
    /// The two helpers, run from the GUI's folder as batch.bat runs them, on a mounted tree and
    /// hives of the test's own.
    /// </summary>
    [TestFixture]
    public class HelpersTest : Harness
    {
        void Layout()
        {
            // Each name on its own line picks components/<name>.xml, so t1 to t3 must each have a
            // matching file below.
            Write(Path.Combine(Work, "comps.txt"), "t1\nt2\nt3\n");
            // Each t1 entry meets one case: ab*.dll should match abc.dll and abd.dll but not
            // xab.dll; plain.exe exists; missing.exe has no file in the mount; and the deleteline
            // entry targets the win.ini line containing "drop".
            Write(Path.Combine(Work, "components", "t1.xml"), "<_7Customizer><Componenet group=\"G\" name=\"T1\" size=\"1\" requiredForStableSystem=\"false\"><Description>d</Description><Files>" +
                "<File path=\"Windows\\System32\\ab*.dll\" method=\"delete\" /><File path=\"Windows\\System32\\plain.exe\" method=\"delete\" />" +
                "<File path=\"Windows\\System32\\missing.exe\" method=\"delete\" /><File path=\"Windows\\win.ini\" method=\"deleteline\" string=\"drop\" /></Files>" +
                "<Directories><Directory path=\"Program Files\\Tool\" /></Directories></Componenet></_7Customizer>");
            // t2 carries only registry entries: a whole key, and the single value Gone under
            // Vendor\Keep. part="software" becomes the 7software hive under HKLM in every expected
            // command and log line.
            Write(Path.Combine(Work, "components", "t2.xml"), "<_7Customizer><Componenet group=\"G\" name=\"T2\" size=\"1\" requiredForStableSystem=\"false\"><Description>d</Description>" +
                "<Registry><Keys><Key part=\"software\" path=\"Vendor\\Tool\" /></Keys><Values><Value part=\"software\" path=\"Vendor\\Keep\" value=\"Gone\" /></Values></Registry></Componenet></_7Customizer>");
            // Names with no dot, parent folders that are gone, a star in the middle of a key after
            // a wildcard file, a key directly under the hive.
            Write(Path.Combine(Work, "components", "t3.xml"), "<_7Customizer><Componenet group=\"G\" name=\"T3\" size=\"1\" requiredForStableSystem=\"false\"><Description>d</Description><Files>" +
                "<File path=\"Windows\\System32\\log*\" method=\"delete\" /><File path=\"Windows\\Gone\\*.tmp\" method=\"delete\" /></Files>" +
                "<Directories><Directory path=\"Program Files\\Gone\\Old*\" /></Directories>" +
                "<Registry><Keys><Key part=\"software\" path=\"Vendor\\k*p\" /><Key part=\"software\" path=\"TopKey\" /></Keys></Registry></Componenet></_7Customizer>");
            // Files exist for some patterns and not for others, so the tests can tell matched,
            // unmatched and absent entries apart.
            string mount = Path.Combine(Work, "mount");
            Write(Path.Combine(mount, "Windows/System32/logfile"), "x");
            Write(Path.Combine(mount, "Windows/System32/logx.txt"), "x");
            Write(Path.Combine(mount, "Windows/System32/abc.dll"), "x");
            Write(Path.Combine(mount, "Windows/System32/abd.dll"), "x");
            Write(Path.Combine(mount, "Windows/System32/xab.dll"), "x");
            Write(Path.Combine(mount, "Windows/System32/plain.exe"), "x");
            // The CRLF endings matter because the second helper's test expects exactly
            // "keep1\r\nkeep2\r\n" afterwards.
            Write(Path.Combine(mount, "Windows/win.ini"), "keep1\r\ndrop this\r\nkeep2\r\n");
            Write(Path.Combine(mount, "Program Files/Tool/t.dat"), "x");
            // Keep holds both Gone and Stay, so deleting one value can be told apart from deleting
            // the whole key.
            Write(Path.Combine(Run, "out", "hive.reg"), "Windows Registry Editor Version 5.00\n\n[HKEY_LOCAL_MACHINE\\7software\\Vendor\\Tool]\n\"A\"=\"1\"\n\n" +
                "[HKEY_LOCAL_MACHINE\\7software\\Vendor\\Keep]\n\"Gone\"=dword:00000001\n\"Stay\"=\"s\"\n");
            // The import has to succeed before any helper runs; otherwise the registry assertions
            // would fail for an unrelated reason.
            StringAssert.Contains("successfully", Exec("reg.exe", "import", Path.Combine(Run, "out", "hive.reg")));
        }

        [Test]
        public void RemoveComponenetsHelperWritesCommandsForWhatExists()
        {
            Layout();
            int code;
            // A second run writes the script anew, its exit line last.
            Exec(out code, "mono", "work/RemoveComponenetsHelper.exe");
            Exec(out code, "mono", "work/RemoveComponenetsHelper.exe");
            // Only the second run's exit code is checked.
            Assert.AreEqual(0, code);
            string bat = File.ReadAllText(Path.Combine(Work, "components.bat"));
            // Names found through a wildcard are joined with a forward slash, while plain paths
            // keep their backslashes, so the expected strings differ in separator.
            StringAssert.Contains("del /f /q \"work\\mount\\Windows\\System32/abc.dll\"", bat);
            StringAssert.Contains("del /f /q \"work\\mount\\Windows\\System32/abd.dll\"", bat);
            // xab.dll contains "ab" but does not start with it, so its absence shows the star
            // stands only where it is placed.
            StringAssert.DoesNotContain("xab.dll", bat);
            StringAssert.Contains("del /f /q \"work\\mount\\Windows\\System32\\plain.exe\"", bat);
            StringAssert.DoesNotContain("missing.exe", bat);
            // A deleteline entry produces a cacls command on the file rather than a del.
            StringAssert.Contains("cacls \"work\\mount\\Windows\\win.ini\"", bat);
            StringAssert.Contains("rd /s /q \"work\\mount\\Program Files\\Tool\"", bat);
            StringAssert.Contains("reg delete \"HKLM\\7software\\Vendor\\Tool\" /f", bat);
            StringAssert.Contains("reg delete \"HKLM\\7software\\Vendor\\Keep\" /v \"Gone\" /f", bat);
            // Deleting a value also writes a setaclx64 line naming the key and the value joined as
            // one path.
            StringAssert.Contains("work\\setaclx64 -on \"HKLM\\7software\\Vendor\\Keep\\Gone\"", bat);
            StringAssert.Contains("del /f /q \"work\\mount\\Windows\\System32/logfile\"", bat);
            // log* picks logfile but not logx.txt, so a pattern with no dot matches only names
            // without an extension.
            StringAssert.DoesNotContain("logx.txt", bat);
            StringAssert.DoesNotContain("HKEY_LOCAL_MACHINE", bat);
            StringAssert.StartsWith("@echo off", bat);
            StringAssert.EndsWith("exit\n", bat);
            // The count uses a multiline regex, so a script appended to on the second run would
            // show two exit lines.
            Assert.AreEqual(1, Regex.Matches(bat, "^exit", RegexOptions.Multiline).Count);

            // The script, run through cmd as batch.bat runs it, removes just those.
            Exec(out code, "cmd", "/c", "work\\components.bat");
            Assert.IsFalse(File.Exists(Path.Combine(Work, "mount/Windows/System32/abc.dll")));
            Assert.IsTrue(File.Exists(Path.Combine(Work, "mount/Windows/System32/xab.dll")));
            Assert.IsFalse(File.Exists(Path.Combine(Work, "mount/Windows/System32/plain.exe")));
            Assert.IsFalse(Directory.Exists(Path.Combine(Work, "mount/Program Files/Tool")));
            // Registry results are read from the tree under Run/registry/LocalMachine, one folder
            // per key with lower-case names and values in values.xml.
            Assert.IsFalse(Directory.Exists(Path.Combine(Run, "registry/LocalMachine/7software/vendor/tool")));
            string values = File.ReadAllText(Path.Combine(Run, "registry/LocalMachine/7software/vendor/keep/values.xml"));
            StringAssert.DoesNotContain("Gone", values);
            // Gone is gone and Stay remains, so the value delete touched only the one value.
            StringAssert.Contains("Stay", values);
        }

        [Test]
        public void RemoveComponentsHelper2ReportsWhatIsLeftAndDeletesLines()
        {
            // Removing abc.dll, plain.exe and the Gone value first lets the log show both
            // "deleted" and "still exists" outcomes.
            Layout();
            File.Delete(Path.Combine(Work, "mount/Windows/System32/abc.dll"));
            File.Delete(Path.Combine(Work, "mount/Windows/System32/plain.exe"));
            Exec("reg.exe", "delete", "HKLM\\7software\\Vendor\\Keep", "/v", "Gone", "/f");
            int code;
            Exec(out code, "mono", "work/RemoveComponentsHelper2.exe");
            Assert.AreEqual(0, code);
            string log = File.ReadAllText(Path.Combine(Work, "RemoveComponenetsLog2.txt"));
            StringAssert.Contains("File still exists: work\\mount\\Windows\\System32/abd.dll", log);
            StringAssert.DoesNotContain("xab.dll", log);
            StringAssert.Contains("File has been deleted: work\\mount\\Windows\\System32\\plain.exe", log);
            StringAssert.Contains("Directory still exists: work\\mount\\Program Files\\Tool", log);
            // Key messages keep the 7software prefix, while value messages start below it.
            StringAssert.Contains("Registry key still exists: 7software\\Vendor\\Tool", log);
            StringAssert.Contains("Registry value deleted: Vendor\\Keep\\Gone", log);
            StringAssert.Contains("File still exists: work\\mount\\Windows\\System32/logfile", log);
            // The parent folder Gone does not exist, so nothing matches Old* and the message
            // reports the part of the pattern before the star.
            StringAssert.Contains("All directories matching the wildcard have been deleted: Old", log);
            // TopKey was never imported, so it is reported as deleted.
            StringAssert.Contains("Registry key deleted: 7software\\TopKey", log);
            // Only the line containing "drop" is removed, and the kept lines keep their CRLF
            // endings.
            Assert.AreEqual("keep1\r\nkeep2\r\n", File.ReadAllText(Path.Combine(Work, "mount/Windows/win.ini")));
        }

        [Test]
        public void RemoveComponenetsHelperSkipsABrokenXml()
        {
            Layout();
            // With t1 truncated, the helper still exits 0, names the bad file in its output and
            // goes on to t2, whose key delete is still written.
            Write(Path.Combine(Work, "components", "t1.xml"), "<_7Customizer><Componenet");
            int code;
            string output = Exec(out code, "mono", "work/RemoveComponenetsHelper.exe");
            Assert.AreEqual(0, code);
            StringAssert.Contains("There is an error in the xml: t1.xml", output);
            StringAssert.Contains("reg delete \"HKLM\\7software\\Vendor\\Tool\" /f", File.ReadAllText(Path.Combine(Work, "components.bat")));
        }

        [Test]
        public void RemoveComponentsHelper2StopsOnAMissingXml()
        {
            // Layout is not called, so nosuch has no XML. Unlike the first helper, which skips a
            // bad file, this one stops with exit code 1.
            Write(Path.Combine(Work, "comps.txt"), "nosuch\n");
            int code;
            string output = Exec(out code, "mono", "work/RemoveComponentsHelper2.exe");
            Assert.AreEqual(1, code);
            StringAssert.Contains("Unexpected error", output);
        }

        [Test]
        public void BatchFileStartedAsTheGuiStartsItRunsItsLines()
        {
            // The lines mix "A b" and "a B", so the append lands in the same file only because
            // folder names are matched without regard to case.
            Write(Path.Combine(Work, "t.bat"), "@echo off\r\nmkdir \"work\\A b\"\r\necho one>\"work\\A b\\f.txt\"\r\necho two>>\"work\\a B\\f.txt\"\r\n" +
                "move /y \"work\\A b\" \"work\\C\"\r\ncopy /y \"work\\C\\f.txt\" \"work\\g.txt\"\r\ndel /f /q \"work\\C\\*.txt\"\r\necho done %%1\r\n");
            ProcessStartInfo info = new ProcessStartInfo();
            info.FileName = "work\\t.bat";
            info.CreateNoWindow = true;
            info.WindowStyle = ProcessWindowStyle.Hidden;
            // Relative work\ paths in the script resolve against the current directory that the
            // started process inherits.
            Process.Start(info).WaitForExit();
            Assert.AreEqual("one\ntwo\n", File.ReadAllText(Path.Combine(Work, "g.txt")));
            Assert.IsTrue(Directory.Exists(Path.Combine(Work, "C")));
            // The del removes the .txt files but leaves folder C, and the move leaves no "A b"
            // folder behind.
            Assert.IsEmpty(Directory.GetFiles(Path.Combine(Work, "C")));
            Assert.IsFalse(Directory.Exists(Path.Combine(Work, "A b")));
        }
    }
}
