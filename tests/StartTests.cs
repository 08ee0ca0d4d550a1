/*
 * Startup tests: the first run with terms, trial and registry backup; starting hidden with the
 * autostart argument; and applying a swatch colour at once.
 */
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using colorclassic.Properties;
using Xunit;

namespace colorclassic.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartAsksTermsStartsTrialAndReadsColors()
        {
            Ui.Run(() =>
            {
                Ui.Reset();
                Registry.CurrentUser.CreateSubKey(@"Control Panel\Colors").SetValue("Hilight", "1 2 3");
                string backup = System.IO.Path.GetTempFileName() + ".reg";
                // The first run expects three steps: Accept on the terms, OK on the next form, and
                // a file for the registry backup, which must hold the planted Hilight.
                Ui.Answer(Ui.Press("Accept"), Ui.Press("OK"), Ui.PickFile(backup));
                Form1 form = Ui.Start(accepted: false);
                Assert.Contains("\"Hilight\"=\"1 2 3\"", System.IO.File.ReadAllText(backup));
                Assert.True(Settings.Default.accept);
                Assert.False(Settings.Default.FirstRun);
                Assert.True(ClassKey.activated);
                Assert.Equal(31, Ui.Get<System.Collections.Generic.List<RadioButton>>(form, "radioList").Count);
                Assert.Equal(System.Drawing.Color.FromArgb(1, 2, 3), Ui.Swatch(form, 0).BackColor);
                Assert.Equal(System.Drawing.Color.FromArgb(255, 255, 255), Ui.Swatch(form, 1).BackColor);
                Assert.True(form.Visible);
            });
        }

        [Fact]
        public void AutostartArgumentStartsHidden()
        {
            Ui.Run(() =>
            {
                Ui.Reset();
                Settings.Default.accept = true;
                Form1 form = new Form1();
                // args is a private field of Form1, set by reflection before Show so startup sees
                // the autostart text as the second argument.
                form.GetType().GetField("args", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(form, new[] { "colorclassic.exe", Form1.autostartText });
                form.Show();
                // Visibility is checked only after initOk is true, once startup has finished.
                Ui.Pump(() => Ui.Get<bool>(form, "initOk"));
                Assert.False(form.Visible);
            });
        }

        [Fact]
        public void ApplyNowSetsTheSwatchColorsAndWritesTheRegistry()
        {
            Ui.Run(() =>
            {
                Ui.Reset();
                Form1 form = Ui.Start();
                Ui.Answer(Ui.PickColor(Ui.Get<ColorDialog>(form, "colorDialog1"), System.Drawing.Color.FromArgb(0x12, 0x34, 0x56)));
                Ui.Radio(form, 0).PerformClick();
                // 0x12,0x34,0x56 appears in the output as #123456 and in the registry as the
                // decimal "18 52 86".
                string output = Ui.Stdout(() => Ui.Click(Ui.Item<ToolStripMenuItem>(form, "applyNowMenu")));
                Assert.Contains("13=#123456", output);
                Assert.Equal("18 52 86", Registry.CurrentUser.OpenSubKey(@"Control Panel\Colors").GetValue("Hilight"));
            });
        }
    }
}
