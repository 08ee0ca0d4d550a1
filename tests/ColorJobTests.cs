/*
 * UI tests for the main form's colour work: editing a swatch and copying its info, and applying
 * colours to HKCU\Control Panel\Colors with and without log-off. They also cover reloading,
 * resetting and exporting that key, the Windows or registry item names, the view options, and the
 * fallback for bad registry colour strings. Each test starts with Ui.Reset and Ui.Start, then
 * checks the form, the registry, the saved settings or captured standard output.
 */
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Microsoft.Win32;
using colorclassic.Properties;
using Xunit;

namespace colorclassic.Tests
{
    public class ColorJobTests
    {
        /// <summary>
        /// This is the Hilight colour expected after the defaults load; the apply test reads the
        /// same components back from the registry as "0 120 215".
        /// </summary>
        static readonly Color hilightDefault = Color.FromArgb(0, 120, 215);

        /// <summary>
        /// Builds a single click at (5,5) with the given button and no wheel delta, for the
        /// control's OnMouseClick, so the swatch reacts as to a real click.
        /// </summary>
        static void mouseClick(Control c, MouseButtons button)
        {
            Ui.Call(c, "OnMouseClick", new MouseEventArgs(button, 1, 5, 5, 0));
        }

        /// <summary>
        /// CreateSubKey opens the key writable and creates it if needed, so tests can both plant
        /// and read values; each call gives a new key object.
        /// </summary>
        static RegistryKey colors()
        {
            return Registry.CurrentUser.CreateSubKey(@"Control Panel\Colors");
        }

        /// <summary>
        /// Swatch 1 is the HilightText item. A left click gives it 1,2,3 and checks radio 1. A
        /// right click puts text naming that item and its hex form on the clipboard.
        /// </summary>
        [Fact]
        public void SwatchClickEditsTheColorAndRightClickCopiesItsInfo()
        {
            Ui.Run(() =>
            {
                Ui.Reset();
                Form1 form = Ui.Start();
                var apply = Ui.Item<ToolStripMenuItem>(form, "applyAndLogOffMenu");
                Assert.False(apply.Enabled);
                Ui.Answer(Ui.PickColor(Ui.Get<ColorDialog>(form, "colorDialog1"), Color.FromArgb(1, 2, 3)));
                mouseClick(Ui.Swatch(form, 1), MouseButtons.Left);
                Assert.Equal(Color.FromArgb(1, 2, 3), Ui.Swatch(form, 1).BackColor);
                Assert.True(Ui.Radio(form, 1).Checked);
                Assert.True(apply.Enabled);

                // The clipboard is seeded with unrelated text so the later asserts cannot pass on
                // content left from before.
                Clipboard.SetText("empty");
                Ui.Answer(Ui.PressAndCheck("OK", f => Assert.Contains("COLOR_HIGHLIGHTTEXT", f.Controls["tbBottom"].Text)));
                mouseClick(Ui.Swatch(form, 1), MouseButtons.Right);
                string copied = Clipboard.GetText();
                Assert.Contains("HilightText", copied);
                Assert.Contains("#010203", copied);
            });
        }

        /// <summary>
        /// Applying writes the registry whether or not log-off is confirmed; only the confirmed run
        /// reaches ExitWindowsEx in the captured output.
        /// </summary>
        [Fact]
        public void ApplyAndLogOffWritesTheRegistryAndLogsOffOnlyWhenConfirmed()
        {
            Ui.Run(() =>
            {
                Ui.Reset();
                Form1 form = Ui.Start();
                var apply = Ui.Item<ToolStripMenuItem>(form, "applyAndLogOffMenu");

                Ui.Answer(Ui.PickColor(Ui.Get<ColorDialog>(form, "colorDialog1"), Color.FromArgb(10, 20, 30)), Ui.Press("OK"));
                // Radio 0 is the Hilight item; 10,20,30 is stored as the space-separated decimal
                // string "10 20 30".
                Ui.Radio(form, 0).PerformClick();
                string output = Ui.Stdout(() => Ui.Click(apply));
                Assert.Contains("ExitWindowsEx", output);
                Assert.Equal("10 20 30", colors().GetValue("Hilight"));

                // Mono shows the same colour dialog form again, which Ui answers only once: the
                // defaults make the second change.
                Ui.Answer(Ui.Press("Cancel"));
                // The defaults put Hilight back to 0,120,215, and the cancelled apply still writes
                // that value.
                Ui.Click(Ui.Item<ToolStripMenuItem>(form, "defaultMenu"));
                output = Ui.Stdout(() => Ui.Click(apply));
                Assert.DoesNotContain("ExitWindowsEx", output);
                Assert.Equal("0 120 215", colors().GetValue("Hilight"));
            });
        }

        /// <summary>
        /// Loading the defaults changes only the form: the registry still holds "1 2 3", and that
        /// is what the export must contain.
        /// </summary>
        [Fact]
        public void ColorsMenuLoadsDefaultsReloadsTheRegistryAndExportsIt()
        {
            Ui.Run(() =>
            {
                Ui.Reset();
                Form1 form = Ui.Start();
                colors().SetValue("Hilight", "1 2 3");
                Ui.Click(Ui.Item<ToolStripMenuItem>(form, "reloadRegistryMenu"));
                // Reload parses the planted "1 2 3" into swatch 0, and the reload alone is enough
                // to enable apply.
                Assert.Equal(Color.FromArgb(1, 2, 3), Ui.Swatch(form, 0).BackColor);
                Assert.True(Ui.Item<ToolStripMenuItem>(form, "applyAndLogOffMenu").Enabled);

                Ui.Click(Ui.Item<ToolStripMenuItem>(form, "defaultMenu"));
                Assert.Equal(hilightDefault, Ui.Swatch(form, 0).BackColor);

                // A GUID in the name keeps repeated runs from sharing a file; it is deleted right
                // after reading, ahead of the asserts.
                string path = Path.Combine(Path.GetTempPath(), "cc-colors-" + System.Guid.NewGuid() + ".reg");
                Ui.Answer(Ui.PickFile(path));
                Ui.Click(Ui.Item<ToolStripMenuItem>(form, "exportMenu"));
                byte[] bytes = File.ReadAllBytes(path);
                File.Delete(path);
                // FF FE is the UTF-16 little-endian byte order mark, so the text is decoded with
                // Encoding.Unicode.
                Assert.Equal(new byte[] { 0xFF, 0xFE }, new[] { bytes[0], bytes[1] });
                string text = Encoding.Unicode.GetString(bytes);
                Assert.Contains(@"[HKEY_CURRENT_USER\Control Panel\Colors]", text);
                Assert.Contains("\"Hilight\"=\"1 2 3\"", text);
            });
        }

        [Fact]
        public void NamesMenuShowsWindowsOrRegistryNamesAndKeepsTheChoice()
        {
            Ui.Run(() =>
            {
                Ui.Reset();
                Form1 form = Ui.Start();
                Assert.Equal("Highlight", Ui.Radio(form, 0).Text);
                Ui.Click(Ui.Item<ToolStripMenuItem>(form, "registryMenu"));
                Assert.Equal("Hilight", Ui.Radio(form, 0).Text);
                Assert.Equal("TitleText", Ui.Radio(form, 2).Text);
                // Reload rereads the stored settings, so the check proves the choice was saved and
                // not only set in memory.
                Settings.Default.Reload();
                Assert.Equal(1, Settings.Default.NamesInt);
                Ui.Open(Ui.Item<ToolStripMenuItem>(form, "namesMenu"));
                Assert.True(Ui.Item<ToolStripMenuItem>(form, "registryMenu").Checked);

                Ui.Click(Ui.Item<ToolStripMenuItem>(form, "windowsMenu"));
                Assert.Equal("CaptionText", Ui.Radio(form, 2).Text);
                Settings.Default.Reload();
                Assert.Equal(0, Settings.Default.NamesInt);
            });
        }

        [Fact]
        public void ViewMenuThemeFontSizeTopResizeAndHide()
        {
            Ui.Run(() =>
            {
                Ui.Reset();
                Form1 form = Ui.Start();
                Color back = form.BackColor;
                // The theme changes the form's back colour but must leave the swatch colours
                // alone.
                Ui.Click(Ui.Item<ToolStripMenuItem>(form, "themeMenu"));
                Assert.NotEqual(back, form.BackColor);
                Assert.Equal(hilightDefault, Ui.Swatch(form, 0).BackColor);

                Ui.Click(Ui.Item<ToolStripMenuItem>(form, "classicFontStyleMenu"));
                Assert.Equal(8.25f, form.Font.Size);

                Ui.Click(Ui.Item<ToolStripMenuItem>(form, "topMenu"));
                Assert.True(form.TopMost);

                // The size set here and the two earlier toggles are all expected in the settings
                // after saveSizeMenu.
                form.Size = new Size(900, 650);
                Ui.Click(Ui.Item<ToolStripMenuItem>(form, "saveSizeMenu"));
                Settings.Default.Reload();
                Assert.Equal(new Size(900, 650), new Size(Settings.Default.formWidth, Settings.Default.formHeight));
                Assert.True(Settings.Default.darkTheme && Settings.Default.classicFontStyle);

                PictureBox box = Ui.Swatch(form, 0);
                // The resize item toggles: the first click widens swatch 0 to 30 pixels past its
                // minimum width, and the second shrinks it back to its minimum size.
                Ui.Click(Ui.Item<ToolStripMenuItem>(form, "resizeColorBoxMenu"));
                Assert.Equal(box.MinimumSize.Width + 30, box.Width);
                Ui.Click(Ui.Item<ToolStripMenuItem>(form, "resizeColorBoxMenu"));
                Assert.Equal(box.MinimumSize, box.Size);

                Ui.Call(form, "ProcessDialogKey", Keys.Escape);
                Assert.False(form.Visible);
            });
        }

        [Fact]
        public void RegistryColorStringsFallBackToTheDefaultWhenInvalid()
        {
            Ui.Run(() =>
            {
                Ui.Reset();
                Form1 form = Ui.Start();
                // This is one valid string plus three that must fall back to hilightDefault: a
                // missing value, only two components, and a component above 255.
                var cases = new[]
                {
                    new { value = "10 20 30", expected = Color.FromArgb(10, 20, 30) },
                    new { value = (string)null, expected = hilightDefault },
                    new { value = "10 20", expected = hilightDefault },
                    new { value = "10 256 30", expected = hilightDefault },
                };
                foreach (var c in cases)
                {
                    // DeleteValue with false does not throw when Hilight is already absent.
                    if (c.value == null) colors().DeleteValue("Hilight", false);
                    else colors().SetValue("Hilight", c.value);
                    // No case expects Magenta, so a reload that left the swatch untouched would
                    // fail.
                    Ui.Swatch(form, 0).BackColor = Color.Magenta;
                    Ui.Click(Ui.Item<ToolStripMenuItem>(form, "reloadRegistryMenu"));
                    Assert.True(c.expected == Ui.Swatch(form, 0).BackColor, "\"" + c.value + "\" gave " + Ui.Swatch(form, 0).BackColor);
                }
            });
        }
    }
}
