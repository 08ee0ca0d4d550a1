/*
 * UI tests for the dialogs reached from the main form: the language menu and the editor that
 * builds the custom language, the About box with its trial and key entry, the settings dialog with
 * its save, autostart and reset paths, and the import of auto-profile entries. One test needs no
 * form and checks ClassKey's trial record and keys directly. Tests that touch the trial record
 * delete ClassKey's key before they start and again in finally, so no run inherits another's trial
 * state.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using colorclassic.Properties;
using Xunit;

namespace colorclassic.Tests
{
    public class DialogJobTests
    {
        // The trial record's key, as ClassKey names it.
        static readonly string trialKey = (string)typeof(ClassKey).GetField("registryPath", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).GetValue(null);

        // The answering timer does not tick while an answer runs, so a click that opens another
        // dialog is posted with BeginInvoke and runs after the answer returns.

        [Fact]
        public void LanguageMenuShowsTheTextsAndTheEditorMakesTheCustomOne()
        {
            Ui.Run(() =>
            {
                Ui.Reset();
                Form1 form = Ui.Start();
                var settings = Ui.Item<ToolStripMenuItem>(form, "settingsMenu");
                // The first line starting with "settingsMenu=" loses those 13 characters and is
                // trimmed, so a CR left by CRLF line ends is dropped: "settingsMenu=X\r" gives
                // "X".
                string hu = new StreamReader(typeof(Form1).Assembly.GetManifestResourceStream("hu.txt")).ReadToEnd()
                    .Split('\n').First(l => l.StartsWith("settingsMenu=")).Substring(13).Trim();
                Ui.Click(Ui.Item<ToolStripMenuItem>(form, "hungarianMainMenu"));
                Assert.Equal(hu, settings.Text);
                Ui.Click(Ui.Item<ToolStripMenuItem>(form, "englishMainMenu"));
                Assert.Equal("Settings", settings.Text);

                // In the editor grid, column 0 holds the item name, and column 2 is the cell whose
                // text the custom language later shows for settingsMenu.
                Ui.Answer(f =>
                {
                    var grid = Ui.Find<DataGridView>(f, "gridTexts");
                    grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells[0].Value == "settingsMenu").Cells[2];
                    grid.BeginEdit(true);
                    grid.EditingControl.Text = "My settings";
                    Ui.Press("OK")(f);
                });
                // translateMainMenu is reached as a field of Form1, unlike the items looked up by
                // name.
                Ui.Click(form.translateMainMenu);
                Ui.Click(Ui.Item<ToolStripMenuItem>(form, "customMainMenu"));
                Assert.Equal("My settings", settings.Text);
            });
        }

        [Fact]
        public void AboutShowsTheTrialAndRefusesAnInvalidKey()
        {
            Ui.Run(() =>
            {
                Ui.Reset();
                Registry.CurrentUser.DeleteSubKeyTree(trialKey, false);
                // A record 5 days ahead must show as "Activate [5]" on the link and as "Trial: 5
                // Day" in About.
                ClassKey.writeExpiryDate(DateTime.Now.AddDays(5), 31);
                try
                {
                    Form1 form = Ui.Start();
                    var link = Ui.Item<LinkLabel>(form, "lbActivate");
                    Assert.True(link.Visible);
                    Assert.Equal("Activate [5]", link.Text);
                    Form about = null;
                    // The About form is kept for checks after it closes. Activate with the
                    // malformed key must bring up a message whose tbBottom reads "Not activated".
                    Ui.Answer(f =>
                    {
                        about = f;
                        Ui.Find<TextBox>(f, "tbKey").Text = "ABCD-EFGH";
                        f.BeginInvoke((Action)(() => { Ui.Press("Activate")(f); Ui.Press("Close")(f); }));
                    }, Ui.PressAndCheck("OK", f => Assert.Equal("Not activated", Ui.Find<Control>(f, "tbBottom").Text)));
                    Ui.Call(link, "OnClick", EventArgs.Empty);
                    var texts = Ui.All(about).Select(c => c.Text).ToList();
                    Assert.Contains("colorclassic", texts);
                    Assert.Contains("Version: 1.0.0", texts);
                    Assert.Equal("Trial: 5 Day", Ui.Find<Control>(about, "lbStatus").Text);
                    // A running trial still counts as activated, and the refused key leaves 5 days
                    // remaining.
                    Assert.True(ClassKey.activated);
                    Assert.Equal(5, ClassKey.readExpiryDate().remainingDays);
                }
                finally
                {
                    Registry.CurrentUser.DeleteSubKeyTree(trialKey, false);
                }
            });
        }

        [Fact]
        public void SettingsAreSavedAndAutostartIsWritten()
        {
            Ui.Run(() =>
            {
                Ui.Reset();
                Form1 form = Ui.Start();
                var settingsMenu = Ui.Item<ToolStripMenuItem>(form, "settingsMenu");
                FormSettings fs = null;
                // No button is pressed in the first session, whose last step switches to tabSave;
                // the saved values asserted below come from that session.
                Ui.Answer(f =>
                {
                    fs = (FormSettings)f;
                    Ui.Find<RadioButton>(f, "rbDefault").Checked = true;
                    Ui.Find<RadioButton>(f, "rbNumber").Checked = true;
                    Ui.Find<CheckBox>(f, "cbAutostart").Checked = true;
                    Ui.Find<RadioButton>(f, "rbEventDriven").Checked = true;
                    f.BeginInvoke((Action)(() =>
                    {
                        // The click on pbCustomTestColor leads to the second answer's colour pick,
                        // and 0x12,0x34,0x56 is stored as "#123456".
                        Ui.Call(Ui.Find<PictureBox>(f, "pbCustomTestColor"), "OnClick", EventArgs.Empty);
                        var tabs = Ui.Find<TabControl>(f, "tabControl1");
                        tabs.SelectedTab = tabs.TabPages["tabSave"];
                    }));
                }, f => Ui.PickColor(Ui.Get<ColorDialog>(fs, "colorDialog1"), System.Drawing.Color.FromArgb(0x12, 0x34, 0x56))(f));
                Ui.Click(settingsMenu);
                Settings.Default.Reload();
                Assert.Equal((int)CloseModeEnum.Default, Settings.Default.closeModeInt);
                Assert.Equal((int)HotkeyEnum.CtrlShiftAlt, Settings.Default.HotkeyInt);
                Assert.Equal(1, Settings.Default.autoProfileMode);
                Assert.Equal("#123456", Settings.Default.customTestColor);
                // Autostart is a Run entry named colorclassic that holds the executable path
                // followed by " autostart".
                Assert.Equal(Application.ExecutablePath + " autostart",
                    Registry.CurrentUser.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Run").GetValue("colorclassic"));

                // Alt as the only stored modifier starts disabled, so it can't be cleared.
                Settings.Default.modCtrl = false;
                // These are filled inside the answer while the dialog is open, and checked after
                // it closes.
                bool autostart = false, altEnabled = true;
                Ui.Answer(f =>
                {
                    autostart = Ui.Find<CheckBox>(f, "cbAutostart").Checked;
                    altEnabled = Ui.Find<CheckBox>(f, "cbAlt").Enabled;
                    f.BeginInvoke((Action)(() =>
                    {
                        // On tab 2, Reset All, Upgrade and Open each meet Cancel, and the last
                        // message must start with "1. Message: Cannot find".
                        Ui.Find<TabControl>(f, "tabControl1").SelectedIndex = 2;
                        Ui.Press("Reset All")(f);
                        Ui.Press("Upgrade")(f);
                        Ui.Press("Open")(f);
                        f.Close();
                    }));
                }, Ui.Press("Cancel"), Ui.Press("Cancel"), Ui.PressAndCheck("Cancel", f => Assert.StartsWith("1. Message: Cannot find", Ui.Find<Control>(f, "tbBottom").Text)));
                Ui.Click(settingsMenu);
                Assert.True(autostart);
                Assert.False(altEnabled);
                // The cancelled Reset All leaves the saved close mode, and closing the dialog
                // leaves the main form alive.
                Assert.Equal((int)CloseModeEnum.Default, Settings.Default.closeModeInt);
                Assert.False(form.IsDisposed);
            });
        }

        /// <summary>
        /// A missing record starts a 31-day trial; a date 2 days past, or 40 days ahead (beyond
        /// 31), is refused.
        /// </summary>
        [Fact]
        public void TrialRecordAndKeysAreChecked()
        {
            try
            {
                Registry.CurrentUser.DeleteSubKeyTree(trialKey, false);
                Assert.True(ClassKey.checkActivated());
                Assert.Equal(31, ClassKey.keyStruct.remainingDays);
                ClassKey.writeExpiryDate(DateTime.Now.AddDays(-2), 31);
                Assert.False(ClassKey.checkActivated());
                ClassKey.writeExpiryDate(DateTime.Now.AddDays(40), 31);
                Assert.False(ClassKey.checkActivated());

                ClassKey.writeExpiryDate(DateTime.Now.AddDays(10), 31);
                RegistryKey record = Registry.CurrentUser.OpenSubKey(trialKey);
                // Single requires the record to hold exactly one value; its bytes are the baseline
                // that each refused key must leave intact.
                byte[] before = (byte[])record.GetValue(record.GetValueNames().Single());
                // Wrong length; a valid date with a bad checksum; a good checksum with month 13.
                foreach (string key in new[] { "MMMM-MAMU-MAMA", "MMMMMAMUMAMAMPMGMAENMABU", "MMMMMAMUMAMAMDMAMUEDMAYU" })
                {
                    // A fresh struct is made for each key so no state carries over; both Get and
                    // writeKeyToRegistry must refuse the key.
                    KeyStruct keyStruct = ClassKey.keyStructInitValue();
                    keyStruct.keyString = key;
                    Assert.False(ClassKey.Get(keyStruct).ok, key);
                    Assert.False(ClassKey.writeKeyToRegistry(key), key);
                    record = Registry.CurrentUser.OpenSubKey(trialKey);
                    Assert.Equal(before, (byte[])record.GetValue(record.GetValueNames().Single()));
                }
            }
            finally
            {
                Registry.CurrentUser.DeleteSubKeyTree(trialKey, false);
            }
        }

        [Fact]
        public void AppImportSkipsBadLinesAndKnownPrograms()
        {
            Ui.Run(() =>
            {
                Ui.Reset();
                Form1 form = Ui.Start();
                Settings.Default.processNameAutoProfile.Add("old");
                Settings.Default.profileIdAutoProfile.Add("1/old");
                string file = Path.GetTempFileName();
                // Only h and i are expected to be added. Skipped lines have a third field, no " ?
                // ", an empty name or id, 6 as the number, nothing before the slash, or no slash,
                // and old keeps 1/old.
                File.WriteAllLines(file, new[] { "a ? 1/a ? x", "b 1/b", " ? 1/c", "d ?  ", "e ? 6/e", "f ? //f", "g ? 3", "old ? 2/new", "h ? 0/h", "i ? 5/i" });
                Ui.Answer(f => f.BeginInvoke((Action)(() =>
                {
                    Ui.Find<TabControl>(f, "tabControl1").SelectedIndex = 1;
                    Ui.Get<ToolStripMenuItem>(f, "importMenu").PerformClick();
                    f.Close();
                })), Ui.PickFile(file));
                Ui.Click(Ui.Item<ToolStripMenuItem>(form, "settingsMenu"));
                // The name and id lists stay parallel: each index pairs a program with its profile
                // id.
                Assert.Equal(new[] { "old", "h", "i" }, Settings.Default.processNameAutoProfile.Cast<string>());
                Assert.Equal(new[] { "1/old", "0/h", "5/i" }, Settings.Default.profileIdAutoProfile.Cast<string>());
                File.Delete(file);
            });
        }
    }
}
