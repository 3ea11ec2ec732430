/*
 * Gives NUnit tests a fresh run folder and a way to drive Form1. Before each test it deletes what
 * earlier tests left, copies work, langs and the config from the GUI's bin folder, and reloads the
 * program's settings. Tests then Open the form, press its buttons and menus, and read its log or
 * the texts of dialogs it showed. Each of these steps runs inside Answering, whose timer dismisses
 * the dialogs the step opens. Teardown closes the shared form the same way.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using NUnit.Framework;
using _7Customizer;

namespace Tests
{
    /// <summary>
    /// Runs each test in a fresh copy of the GUI's bin/ layout: the folder that the runner starts
    /// from (tests/run), as Form1 looks for its work folder beside Application.ExecutablePath.
    /// </summary>
    public class Harness
    {
        protected static readonly string Run = Path.GetDirectoryName(Application.ExecutablePath);
        /// <summary>
        /// Two levels above Run, so with Run at tests/run this is the repository root.
        /// </summary>
        protected static readonly string Repo = Path.GetFullPath(Path.Combine(Run, "..", ".."));
        protected static readonly string Bin = Path.Combine(Repo, "7Customizer", "bin");
        protected static readonly string Stubs = Path.Combine(Repo, "stubs");
        protected static readonly string Work = Path.Combine(Run, "work");
        protected Form1 form;
        /// <summary>
        /// Filled by Answering with the texts of closed message boxes and About boxes, and emptied
        /// in SetUp.
        /// </summary>
        protected List<string> messages = new List<string>();

        [SetUp]
        public void FreshRunFolder()
        {
            // Removes the folders a previous test may have filled, so each test starts from the
            // copied bin layout alone.
            foreach (string d in new[] { "work", "langs", "registry", "state", "data", "source", "out" })
                if (Directory.Exists(Path.Combine(Run, d))) Directory.Delete(Path.Combine(Run, d), true);
            // File.Delete does not throw when the file is absent.
            foreach (string f in new[] { "log.zip", "browser.log" })
                File.Delete(Path.Combine(Run, f));
            Copy(Path.Combine(Bin, "work"), Work);
            Copy(Path.Combine(Bin, "langs"), Path.Combine(Run, "langs"));
            File.Copy(Path.Combine(Bin, "7Customizer.exe.config"), Path.Combine(Run, "7Customizer.exe.config"), true);
            Directory.CreateDirectory(Path.Combine(Run, "out"));
            // Relative paths used during the test resolve against Run.
            Directory.SetCurrentDirectory(Run);
            // Drops settings values an earlier test changed in memory and rereads the config
            // copied just above.
            Settings().Reload();
            messages.Clear();
        }

        [TearDown]
        public void CloseForm()
        {
            if (form != null && !form.IsDisposed)
            {
                // Closing may raise a confirmation box, so it is answered like any other step.
                Answering(() => form.Close());
            }
            form = null;
            // Lets pending window messages run before the next test builds its folder.
            Application.DoEvents();
        }

        protected static void Copy(string from, string to)
        {
            // Recursive copy: subfolders first, then files, overwriting any that already exist.
            Directory.CreateDirectory(to);
            foreach (string d in Directory.GetDirectories(from))
                Copy(d, Path.Combine(to, Path.GetFileName(d)));
            foreach (string f in Directory.GetFiles(from))
                File.Copy(f, Path.Combine(to, Path.GetFileName(f)), true);
        }

        protected static ApplicationSettingsBase Settings()
        {
            // If no type has this name, t is null and the next line throws NullReferenceException.
            Type t = typeof(Form1).Assembly.GetType("_7Customizer.Properties.Settings");
            return (ApplicationSettingsBase)t.GetProperty("Default").GetValue(null, null);
        }

        protected T Field<T>(string name)
        {
            // Reads a private instance field of the open form by its exact name. An unknown name
            // makes GetField return null, and the call then throws.
            return (T)typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>Form1 opened as the program opens it, its dialogs answered.</summary>
        protected void Open()
        {
            // The constructor and Show run inside Answering so dialogs raised at startup are
            // dismissed too.
            Answering(() => { form = new Form1(); form.Show(); });
            Application.DoEvents();
        }

        /// <summary>Clicks a button on its tab, as the user would.</summary>
        protected void Click(string button)
        {
            Control b = Field<Control>(button);
            // Selects every enclosing tab page in its tab control, so a button on nested tabs
            // becomes visible.
            for (Control c = b.Parent; c != null; c = c.Parent)
                if (c is TabPage && c.Parent is TabControl) ((TabControl)c.Parent).SelectedTab = (TabPage)c;
            Application.DoEvents();
            // A click gives the button the focus first, as the mouse does.
            b.Focus();
            // Works only for Button controls, because of the cast.
            Answering(() => ((Button)b).PerformClick());
        }

        protected void Menu(string item)
        {
            Answering(() => Field<ToolStripMenuItem>(item).PerformClick());
        }

        /// <summary>
        /// Runs the action while a timer answers what it opens: a file or folder dialog with its
        /// OK, Open or Save button (the test set its file or folder first), a message box or the
        /// About box closed, their texts kept in messages.
        /// </summary>
        protected void Answering(Action action)
        {
            // A Windows Forms timer ticks on the UI thread whenever messages are pumped, including
            // inside a modal dialog's loop. It can therefore answer a dialog while action is
            // blocked showing it, checking every 200 ms.
            Timer timer = new Timer();
            timer.Interval = 200;
            timer.Tick += delegate
            {
                // The list is a snapshot, because closing forms changes OpenForms during the loop.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    string type = f.GetType().Name;
                    if (type == "DialogForm")
                        f.Controls.OfType<Button>().First(b => b.Text == "OK" || b.Text == "Open" || b.Text == "Save").PerformClick();
                    else if (type == "MessageBoxForm")
                    {
                        // The box's text is read by reflection from its private field before the
                        // box is closed.
                        messages.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                        f.Close();
                    }
                    else if (type == "AboutBox1")
                    {
                        // Joins the box's own text and every nested control's text, depth first.
                        messages.Add(string.Join("\n", Texts(f)));
                        f.Close();
                    }
                }
            };
            timer.Start();
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
        }

        static IEnumerable<string> Texts(Control c)
        {
            yield return c.Text;
            foreach (Control k in c.Controls)
                foreach (string t in Texts(k)) yield return t;
        }

        /// <summary>The GUI's log so far.</summary>
        protected string Log()
        {
            // Pushes buffered lines to log.txt. A writer already disposed, as after the form
            // closes, is skipped.
            try { Field<TextWriter>("log").Flush(); } catch (ObjectDisposedException) { }
            return Read(Path.Combine(Work, "log.txt"));
        }

        protected static string Read(string path)
        {
            // ReadWrite sharing lets the file open while the GUI still holds it for writing.
            using (var s = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                return new StreamReader(s).ReadToEnd();
        }

        /// <summary>Runs a program with the arguments given one by one; returns its output.</summary>
        protected static string Exec(string program, params string[] args)
        {
            int code;
            return Exec(out code, program, args);
        }

        protected static string Exec(out int code, string program, params string[] args)
        {
            // Each argument is single-quoted, and any inner quote becomes '\'' in the POSIX shell
            // style, so it's turns into 'it'\''s'.
            ProcessStartInfo info = new ProcessStartInfo(program, string.Join(" ", args.Select(a => "'" + a.Replace("'", "'\\''") + "'")));
            info.UseShellExecute = false;
            info.RedirectStandardOutput = true;
            info.RedirectStandardError = true;
            using (Process p = Process.Start(info))
            {
                // Output is the whole of stdout followed by the whole of stderr, not interleaved.
                string output = p.StandardOutput.ReadToEnd() + p.StandardError.ReadToEnd();
                p.WaitForExit();
                code = p.ExitCode;
                return output;
            }
        }

        protected static void Write(string path, string text)
        {
            // Creates missing parent folders first; an existing file is overwritten.
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, text);
        }
    }
}
