/*
 * Runs each test body on its own STA thread, where a 50 ms Windows Forms timer answers modal forms
 * from a shared queue and records any form no answer waits for. The other helpers reach private
 * fields and methods by reflection, open and click menus as a user would, pump messages until a
 * condition holds, and capture what native code writes to file descriptor 1. The queue, the
 * unexpected list, the registry and Settings.Default are shared global state, so test
 * parallelization is turned off for the assembly.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using colorclassic.Properties;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace colorclassic.Tests
{
    /// <summary>
    /// Runs a test's forms on one STA thread and answers, in turn, the modal dialogs the program
    /// opens; a dialog that no answer waits for is closed and fails the test.
    /// </summary>
    static class Ui
    {
        /// <summary>
        /// Answers are used first in, first out, one per newly shown modal form.
        /// </summary>
        static readonly Queue<Action<Form>> answers = new Queue<Action<Form>>();
        static readonly List<string> unexpected = new List<string>();

        public static void Answer(params Action<Form>[] actions)
        {
            foreach (var a in actions) answers.Enqueue(a);
        }

        /// <summary>
        /// After the thread ends, a queued answer that no dialog used fails the test just as an
        /// unexpected dialog does.
        /// </summary>
        public static void Run(Action body)
        {
            Exception error = null;
            answers.Clear();
            unexpected.Clear();
            var thread = new Thread(() =>
            {
                // Holds the dialogs already answered, so a dialog still open on a later tick is
                // not answered twice.
                var seen = new HashSet<Form>();
                // A Windows Forms timer ticks only while this thread pumps messages, which happens
                // through DoEvents, Pump and the program's own modal loops.
                var timer = new System.Windows.Forms.Timer { Interval = 50 };
                timer.Tick += (s, e) =>
                {
                    // Mono shows a common dialog opened again through the same form.
                    seen.RemoveWhere(f => !f.Visible);
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    {
                        if (!f.Modal || !f.Visible || !seen.Add(f)) continue;
                        try
                        {
                            // Throwing here sends the dialog to the catch below, which records it
                            // and closes it.
                            if (answers.Count == 0) throw new Exception("no answer waits");
                            answers.Dequeue()(f);
                        }
                        catch (Exception ex)
                        {
                            // Records the exception, the form type, its title and every control's
                            // text to identify the dialog.
                            unexpected.Add(ex.Message + ": " + f.GetType().Name + " " + f.Text + " " + string.Join(" | ", All(f).Select(c => c.Text)));
                            f.Close();
                        }
                    }
                };
                timer.Start();
                try { body(); }
                catch (Exception ex) { error = ex; }
                timer.Dispose();
                // Disposing every remaining form keeps windows from leaking into the next test.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Dispose();
            });
            // Windows Forms common dialogs require a single-threaded apartment.
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            // The body's exception is kept as the inner exception so its stack trace survives the
            // thread boundary.
            if (error != null) throw new Exception("test body failed", error);
            Xunit.Assert.Empty(unexpected);
            Xunit.Assert.Empty(answers);
        }

        /// <summary>Empties the registry keys, settings and language state the program keeps.</summary>
        public static void Reset()
        {
            Registry.CurrentUser.DeleteSubKeyTree(@"Control Panel", false);
            Registry.LocalMachine.DeleteSubKeyTree(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Themes", false);
            Settings.Default.Reset();
            // The keys are captured on the first Reset only; later Resets remove the keys added
            // after that.
            origKeys = origKeys ?? new HashSet<string>(DictClass.langDictOrig.Keys);
            foreach (var key in DictClass.langDictOrig.Keys.Except(origKeys).ToList()) DictClass.langDictOrig.Remove(key);
            LangClass.languageChangedInit();
        }

        static HashSet<string> origKeys;

        /// <summary>Starts the main window as Program.Main does, with the terms already accepted.</summary>
        public static Form1 Start(bool accepted = true)
        {
            Settings.Default.accept = accepted;
            var form = new Form1();
            form.Show();
            Pump(() => Get<bool>(form, "initOk"));
            return form;
        }

        public static void Pump(Func<bool> until, int ms = 10000)
        {
            var end = DateTime.Now.AddMilliseconds(ms);
            while (!until() && DateTime.Now < end) { Application.DoEvents(); Thread.Sleep(10); }
            // Checks once more after the loop, so a condition met exactly at the deadline still
            // passes.
            Xunit.Assert.True(until(), "timed out");
        }

        public static T Get<T>(object o, string field)
        {
            return (T)o.GetType().GetField(field, BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
        }

        public static object Call(object o, string method, params object[] args)
        {
            // Picks the first method with this name and argument count, so nulls can stand for
            // arguments of any type.
            return o.GetType().GetMethods(BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public)
                .First(m => m.Name == method && m.GetParameters().Length == args.Length).Invoke(o, args);
        }

        /// <summary>Clicks a menu item as a user does: its parent's DropDownOpening, then the click.</summary>
        public static void Click(ToolStripItem item)
        {
            var parent = item.OwnerItem as ToolStripDropDownItem;
            if (parent != null) { Open(parent); }
            item.PerformClick();
            Application.DoEvents();
        }

        public static void Open(ToolStripDropDownItem menu)
        {
            // Recursion opens the outermost menu first, so each DropDownOpening handler builds its
            // items before the child is shown.
            if (menu.OwnerItem is ToolStripDropDownItem parent) Open(parent);
            menu.ShowDropDown();
            Application.DoEvents();
        }

        public static PictureBox Swatch(Form1 f, int i) { return Get<List<PictureBox>>(f, "pictureList")[i]; }
        public static RadioButton Radio(Form1 f, int i) { return Get<List<RadioButton>>(f, "radioList")[i]; }
        public static T Item<T>(Form1 f, string name) { return Get<T>(f, name); }

        [System.Runtime.InteropServices.DllImport("libc")] static extern int dup(int fd);
        [System.Runtime.InteropServices.DllImport("libc")] static extern int dup2(int fd, int fd2);

        /// <summary>What the stand-ins of stubs/ print to standard output while the action runs.</summary>
        public static string Stdout(Action action)
        {
            string path = System.IO.Path.GetTempFileName();
            // Keeps a duplicate of the current standard output so it can be restored in the
            // finally.
            int saved = dup(1);
            using (var file = System.IO.File.OpenWrite(path))
            {
                // Points descriptor 1 at the temp file, so native writes made during the action
                // land there.
                dup2((int)file.SafeFileHandle.DangerousGetHandle(), 1);
                try { action(); }
                finally { dup2(saved, 1); }
            }
            // The file is read only after the using block has closed it.
            return System.IO.File.ReadAllText(path);
        }

        public static T Find<T>(Form f, string name) where T : Control { return (T)All(f).First(c => c.Name == name); }

        public static IEnumerable<Control> All(Control c)
        {
            foreach (Control x in c.Controls) { yield return x; foreach (var y in All(x)) yield return y; }
        }

        // Answers

        public static Action<Form> Press(string text)
        {
            // First throws when no button has this exact text; inside a timer tick that records
            // the dialog as unexpected.
            return f => All(f).OfType<Button>().First(b => b.Text == text).PerformClick();
        }

        public static Action<Form> PressAndCheck(string text, Action<Form> check)
        {
            return f => { check(f); Press(text)(f); };
        }

        public static Action<Form> PickColor(ColorDialog dialog, Color color)
        {
            // Sets the color before OK, so the program reads the picked color from the dialog.
            return f => { dialog.Color = color; Press("OK")(f); };
        }

        public static Action<Form> PickFile(string path)
        {
            return f =>
            {
                // An exact type match skips ComboBox subclasses, leaving the editable box that
                // takes the file name.
                All(f).OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                All(f).OfType<Button>().First(b => b.Text == "Save" || b.Text == "Open").PerformClick();
            };
        }
    }
}
