/*
 * Drives the main form end to end on the Ui test thread, checking the colors it applies or stores
 * after tray, menu, hotkey, timer and dialog actions. Clicks reach private handlers through
 * reflection or synthetic mouse events. Dialogs are answered from the queue that Ui.Run drains,
 * and printed output is captured with Ui.Stdout. Settings.Default and the registry are shared by
 * every test, so each test begins with Ui.Reset. Printed colors read item=#RRGGBB, while scheme
 * registry values hold the same color as 0x00BBGGRR.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Microsoft.Win32;
using colorclassic.Properties;
using Xunit;

namespace colorclassic.Tests
{
    public class TrayJobTests
    {
        /// <summary>
        /// Ends in a backslash so a scheme name can be appended directly, as the hilight lookup and
        /// the export check do.
        /// </summary>
        const string themes = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Themes\DefaultColors\";
        /// <summary>
        /// Name of the test host process, used as the foreground program that auto-profile entries
        /// match.
        /// </summary>
        static readonly string me = Process.GetCurrentProcess().ProcessName;
        static readonly Settings settings = Settings.Default;

        // A mouse click on an item of a shown strip: Mono's PerformClick raises no ItemClicked for a
        // context menu's or a menu bar's own items.
        static void MouseClick(ToolStrip strip, ToolStripItem item)
        {
            // Aims at the item's centre in strip coordinates.
            Point p = new Point(item.Bounds.X + item.Bounds.Width / 2, item.Bounds.Y + item.Bounds.Height / 2);
            // The move comes first so the strip selects the item under the pointer before the
            // press and release.
            foreach (string m in new[] { "OnMouseMove", "OnMouseDown", "OnMouseUp" })
            {
                // These Control methods are not public, so they are invoked by reflection; the
                // move carries no button.
                typeof(Control).GetMethod(m, BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(strip, new object[] { new MouseEventArgs(m == "OnMouseMove" ? MouseButtons.None : MouseButtons.Left, 1, p.X, p.Y, 0) });
            }
            // Lets handlers queued by the click run before the caller reads what was printed.
            Application.DoEvents();
        }

        // Opens the tray menu (its Opening handler runs) and clicks the item; what the stand-ins print.
        static string Tray(Form1 f, string item)
        {
            var strip = Ui.Get<ContextMenuStrip>(f, "contextMenuStrip1");
            return Ui.Stdout(() => { strip.Show(Point.Empty); MouseClick(strip, Ui.Get<ToolStripItem>(f, item)); });
        }

        static ToolStripMenuItem Menu(Form f, string name) { return Ui.Get<ToolStripMenuItem>(f, name); }

        static void Click(Form f, string name) { Ui.Click(Menu(f, name)); }

        [DllImport("libX11")] static extern IntPtr XOpenDisplay(IntPtr name);
        [DllImport("libX11")] static extern IntPtr XInternAtom(IntPtr d, string name, bool onlyIfExists);
        [DllImport("libX11")] static extern int XChangeProperty(IntPtr d, IntPtr w, IntPtr property, IntPtr type, int format, int mode, ref IntPtr data, int n);
        [DllImport("libX11")] static extern int XSetInputFocus(IntPtr d, IntPtr w, int revertTo, IntPtr time);
        [DllImport("libX11")] static extern int XCloseDisplay(IntPtr d);

        // Under Xvfb no window has the X focus, so the stand-in's GetForegroundWindow gives 0: gives it
        // to the form, with the _NET_WM_PID that toolkits set (Mono sets none).
        static void Focus(Form form)
        {
            // A null name opens the display named by the DISPLAY environment variable.
            IntPtr display = XOpenDisplay(IntPtr.Zero);
            IntPtr pid = (IntPtr)Process.GetCurrentProcess().Id;
            // Tags the window with this process id so the window-to-process lookup resolves to
            // this test host.
            XChangeProperty(display, form.Handle, XInternAtom(display, "_NET_WM_PID", false), (IntPtr)6, 32, 0, ref pid, 1);
            XSetInputFocus(display, form.Handle, 1, IntPtr.Zero);
            // Closing the display also flushes the queued requests to the server.
            XCloseDisplay(display);
        }

        [Fact]
        public void TrayIconClickTogglesWindowAndMenuAppliesAndExits()
        {
            Ui.Run(() =>
            {
                Ui.Reset();
                // registryCtxMenu applies this value: "1 2 3" as red, green and blue gives
                // 13=#010203.
                Registry.CurrentUser.CreateSubKey(@"Control Panel\Colors").SetValue("Hilight", "1 2 3");
                // Starting in German gives the language reset at the end an observable effect.
                settings.currentLanguage = (int)LanguagesEnum.de;
                settings.closeModeInt = (int)CloseModeEnum.Default;
                settings.FirstRun = false;
                Form1 form = Ui.Start();
                var left = new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0);
                // The form is shown after Start, so the first click hides it and the second shows
                // it again.
                Ui.Call(Ui.Get<NotifyIcon>(form, "notifyIcon1"), "OnMouseClick", left);
                Assert.False(form.Visible);
                Ui.Call(Ui.Get<NotifyIcon>(form, "notifyIcon1"), "OnMouseClick", left);
                Assert.True(form.Visible);

                // Profile 2, the built-in default and the registry colors each print a different
                // highlight value.
                Assert.Contains("13=#532900", Tray(form, "profile2CtxMenu"));
                Assert.Contains("13=#0078D7", Tray(form, "defaultCtxMenu"));
                Assert.Contains("13=#010203", Tray(form, "registryCtxMenu"));
                Tray(form, "enableAutoProfileMenu");
                Assert.True(settings.enableAutoProfile);
                Tray(form, "resetLanguageCtxMenu");
                // After the reset the menu text is English again, though the test started in
                // German.
                Assert.Equal("Hotkey info", Menu(form, "hotkeyInfoMenu").Text);
                // Exiting restores the default highlight before the form is disposed.
                Assert.Contains("13=#0078D7", Tray(form, "exitCtxMenu"));
                Assert.True(form.IsDisposed);
            });
        }

        [Fact]
        public void HotkeysRegisterAtStartApplyTrayItemsAndShowInfo()
        {
            Ui.Run(() =>
            {
                Ui.Reset();
                // The expected 0x4006 is Ctrl 2 plus Shift 4 over the 0x4000 base, so Alt must be
                // off and Ctrl on after Reset.
                settings.enableHotkey = true;
                settings.modAlt = false;
                settings.modShift = true;
                settings.HotkeyInt = (int)HotkeyEnum.CtrlShiftAltNumpad;
                Form1 form = null;
                string start = Ui.Stdout(() => form = Ui.Start());
                Assert.Contains("RegisterHotKey: id 10, modifiers 0x4006, key 0x61", start);

                // Sends hotkey id 11 straight to WndProc; id 11 is the Num2 key, which applies
                // profile 2 and so prints the same value as profile2CtxMenu.
                Message hotkey = Message.Create(form.Handle, 0x0312, (IntPtr)11, IntPtr.Zero);
                Assert.Contains("13=#532900", Ui.Stdout(() => Ui.Call(form, "WndProc", hotkey)));

                string info = null;
                // The text must be read before OK closes the info dialog.
                Ui.Answer(f => { info = Ui.Find<Control>(f, "tbBottom").Text; Ui.Press("OK")(f); });
                Click(form, "hotkeyInfoMenu");
                Assert.Contains("Control Shift [Num2] ➔ Profile 2", info);
            });
        }

        [Fact]
        public void AutoProfilesAddExportDeleteImportAndSwitch()
        {
            Ui.Run(() =>
            {
                Ui.Reset();
                Form1 form = Ui.Start();
                string file = Path.Combine(Path.GetTempPath(), "colorclassic-test.app");
                // A stale file from an earlier run would otherwise make the export assertion
                // meaningless.
                File.Delete(file);
                string row = null;
                int afterDelete = -1;
                // BeginInvoke runs the steps from the dialog's message loop rather than inside the
                // timer tick that answered it, so later ticks can answer the export and import
                // file dialogs with the two PickFile answers.
                Ui.Answer(f => f.BeginInvoke((Action)(() =>
                {
                    // The finally closes the dialog even when a step throws, so the Ui.Click below
                    // returns and the assertions report the failure.
                    try
                    {
                        var add = Menu(f, "addMenu");
                        Ui.Open(add);
                        // The item as addToAutoProfileMenuDropDownOpening builds it for a running program.
                        var item = new ToolStripMenuItem("Test host") { Name = me, Tag = new AutoStruct { processName = me, productName = "Test host" } };
                        add.DropDownItems.Add(item);
                        item.PerformClick();
                        Control.ControlCollection rows = Ui.Get<Panel>(f, "autoAppsPanel").Controls;
                        // The row count is concatenated with the first row's text, so one row
                        // gives "1" followed by that text.
                        row = rows.Count + rows[0].Controls.OfType<TextBox>().First().Text;
                        Click(f, "exportMenu");
                        Click(f, "selectAllMenu");
                        // deleteSelectedMenu sits on the menu bar itself, where PerformClick
                        // raises no ItemClicked.
                        MouseClick(Ui.Get<MenuStrip>(f, "menuStripAutoApps"), Menu(f, "deleteSelectedMenu"));
                        // The sum is 0 only when both the panel and the stored process list are
                        // empty.
                        afterDelete = rows.Count + settings.processNameAutoProfile.Count;
                        Click(f, "importMenu");
                    }
                    finally { f.Close(); }
                })), Ui.PickFile(file), Ui.PickFile(file));
                // The last item of this drop-down opens the dialog that the first queued answer
                // works in.
                var auto = Menu(form, "addToAutoProfileMainMenu");
                Ui.Open(auto);
                Ui.Click(auto.DropDownItems.OfType<ToolStripMenuItem>().Last());

                Assert.Equal("1 " + me + " - Test host", row);
                Assert.Equal(me + " ? 0Test host", File.ReadAllLines(file).Single());
                Assert.Equal(0, afterDelete);
                // The import brought back the single entry that the delete had removed.
                Assert.Equal(new[] { me }, settings.processNameAutoProfile.Cast<string>());
                Assert.Equal(new[] { "0Test host" }, settings.profileIdAutoProfile.Cast<string>());

                // With auto profiles on, the program's own timer polls the foreground window,
                // which Focus makes this form.
                Click(form, "enableAutoProfileMainMenu");
                Focus(form);
                // (46, 0, 91) is #2E005B in hex, the highlight of profile 0 that the imported
                // entry selects.
                string output = Ui.Stdout(() => Ui.Pump(() => Ui.Swatch(form, 0).BackColor == Color.FromArgb(46, 0, 91)));
                Assert.Contains("13=#2E005B", output);
            });
        }

        [Fact]
        public void AdvancedSchemesSaveSetDefaultSelectLoadAndExport()
        {
            Ui.Run(() =>
            {
                Ui.Reset();
                Form1 form = Ui.Start();
                // Reads one scheme's Hilight value from the machine key that Reset empties.
                Func<string, object> hilight = scheme => Registry.LocalMachine.OpenSubKey(themes + scheme).GetValue("Hilight");
                Color picked = Color.FromArgb(0x12, 0x34, 0x56), highContrast = Color.FromArgb(0x1a, 0xeb, 0xff);
                Click(form, "showHighContrastMenu");
                Assert.True(settings.showHighContrast);
                string saved = null;
                // Answers are used in the order the dialogs appear: the two set-default
                // confirmations, the color dialog, and then the save report, whose text is kept.
                Ui.Answer(Ui.Press("OK"), Ui.Press("OK"), Ui.PickColor(Ui.Get<ColorDialog>(form, "colorDialog1"), picked),
                    f => { saved = Ui.Find<Control>(f, "tbBottom").Text; Ui.Press("OK")(f); });
                Click(form, "setDefaultHighContrastMenu");
                Click(form, "setDefaultStandardMenu");
                // Registry values store the color as 0x00BBGGRR: (0x1a, 0xeb, 0xff) becomes
                // 0x00ffeb1a, and the default #0078D7 becomes 0x00d77800.
                Assert.Equal(0x00ffeb1a, hilight("HighContrast"));
                Assert.Equal(0x00d77800, hilight("Standard"));
                Ui.Radio(form, 0).PerformClick();
                Click(form, "saveToStandardMenu");
                // The picked (0x12, 0x34, 0x56) is stored reversed as 0x00563412.
                Assert.Equal(0x00563412, hilight("Standard"));
                Assert.Contains("Saved item count: 13", saved);

                Click(form, "loadHighContrastMenu");
                Assert.Equal(highContrast, Ui.Swatch(form, 0).BackColor);
                // Clearing the image shows that selecting a scheme sets it again, while the swatch
                // keeps its loaded color.
                Ui.Radio(form, 3).BackgroundImage = null;
                Click(form, "selectStandardMenu");
                Assert.NotNull(Ui.Radio(form, 3).BackgroundImage);
                Assert.Equal(highContrast, Ui.Swatch(form, 0).BackColor);
                Click(form, "loadStandardMenu");
                Assert.Equal(picked, Ui.Swatch(form, 0).BackColor);

                string file = Path.Combine(Path.GetTempPath(), "colorclassic-test.reg");
                File.Delete(file);
                Ui.Answer(Ui.PickFile(file));
                Click(form, "bothExportMenu");
                string reg = File.ReadAllText(file);
                Assert.Contains(@"[HKEY_LOCAL_MACHINE\" + themes + "HighContrast]", reg, StringComparison.OrdinalIgnoreCase); // Mono: lower case
                Assert.Contains("\"Hilight\"=dword:00563412", reg);
            });
        }

        [Fact]
        public void HotkeyModifierSumAndKeyCodes()
        {
            Ui.Run(() =>
            {
                Ui.Reset();
                Form1 form = Ui.Start();
                // Alt, Ctrl, Shift, Win, HotkeyInt; the modifiers and the keys of ids 10 and 15 (F1/F6,
                // 1/6, Num1/Num6; any other HotkeyInt is F1-F6).
                var cases = new[]
                {
                    (true, false, false, false, 0, "0x4001", "0x70", "0x75"),
                    (false, true, true, false, 1, "0x4006", "0x31", "0x36"),
                    (true, true, true, true, 2, "0x400F", "0x61", "0x66"),
                    (false, false, false, true, 5, "0x4008", "0x70", "0x75"),
                };
                // Worked sums from the cases: Ctrl 2 plus Shift 4 gives 0x4006, and all four (1 +
                // 2 + 4 + 8 = 15) give 0x400F.
                foreach (var c in cases)
                {
                    settings.modAlt = c.Item1;
                    settings.modCtrl = c.Item2;
                    settings.modShift = c.Item3;
                    settings.modWin = c.Item4;
                    settings.HotkeyInt = c.Item5;
                    string output = Ui.Stdout(form.addHotkey);
                    // The trailing newline makes the key match whole rather than as a prefix of a
                    // longer value.
                    Assert.Contains("id 10, modifiers " + c.Item6 + ", key " + c.Item7 + "\n", output);
                    Assert.Contains("id 15, modifiers " + c.Item6 + ", key " + c.Item8 + "\n", output);
                }
            });
        }

        [Fact]
        public void AutoProfileSwitchRestoresSkipsUnsetAndDoesNotRepeat()
        {
            Ui.Run(() =>
            {
                Ui.Reset();
                Form1 form = Ui.Start();
                // Stopping the timer means only the manual ticks below run, so each tick's output
                // can be told apart.
                Ui.Get<Timer>(form, "timerAutoProfile").Stop();
                Tray(form, "defaultCtxMenu");
                // Overwrites the first item of profile 2 so that profile counts as unset and is
                // skipped.
                settings.profileData[2 * Form1.itemNumber] = "???";
                settings.enableAutoProfile = true;
                settings.processNameAutoProfile.Add(me);
                settings.profileIdAutoProfile.Add("2");
                Focus(form);
                Func<string> tick = () => Ui.Stdout(() => Ui.Call(form, "timerAutoProfile_Tick", null, null));

                // The first two ticks change nothing: the matched profile is unset, then no entry
                // matches the foreground process.
                Assert.DoesNotContain("SetSysColors", tick());
                settings.processNameAutoProfile[0] = "other";
                Assert.DoesNotContain("SetSysColors", tick());
                settings.processNameAutoProfile[0] = me;
                settings.profileIdAutoProfile[0] = "0";
                Assert.Contains("13=#2E005B", tick());
                // Repeated ticks with the same match print nothing, and a lost match restores the
                // default once.
                Assert.DoesNotContain("SetSysColors", tick());
                settings.processNameAutoProfile[0] = "other";
                Assert.Contains("13=#0078D7", tick());
                Assert.DoesNotContain("SetSysColors", tick());
            });
        }
    }
}
