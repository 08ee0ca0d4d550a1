/*
 * UI tests for profiles and editing on the main form. They save swatches into a profile and back,
 * then back up, delete and restore the stored profile data. They also cover copy, paste and
 * history, the search box and clipboard search that mark items, test mode with its timer, and the
 * item that applies a profile and closes. marked reads a radio button with a background image as
 * marked.
 */
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using colorclassic.Properties;
using Xunit;

namespace colorclassic.Tests
{
    public class ProfileJobTests
    {
        static ToolStripMenuItem item(Form1 f, string name) { return Ui.Item<ToolStripMenuItem>(f, name); }

        /// <summary>
        /// Scans the 31 radio buttons, 0 to 30, and returns in ascending order the indexes whose
        /// background image is set.
        /// </summary>
        static int[] marked(Form1 f)
        {
            return Enumerable.Range(0, 31).Where(i => Ui.Radio(f, i).BackgroundImage != null).ToArray();
        }

        /// <summary>
        /// Only a random name with a .ccp extension is built; nothing exists until a test writes to
        /// it.
        /// </summary>
        static string tempFile() { return Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".ccp"); }

        static List<string> profileData() { return Settings.Default.profileData.Cast<string>().ToList(); }

        [Fact]
        public void ProfilesSaveLoadDeleteBackupAndRestore()
        {
            Ui.Run(() =>
            {
                Ui.Reset();
                Form1 form = Ui.Start();
                string path = tempFile();
                Ui.Swatch(form, 0).BackColor = Color.FromArgb(0x12, 0x34, 0x56);
                bool asked = false;
                // Storing to profile 1 must ask first, and the flag proves the question was shown.
                Ui.Answer(f => { asked = true; Ui.Press("OK")(f); });
                Ui.Click(item(form, "cCPFromProfile1Menu"));
                Assert.True(asked);
                Assert.Equal("#123456", Settings.Default.profileData[0]);

                Ui.Swatch(form, 0).BackColor = Color.Black;
                Ui.Click(item(form, "profile1ToCCPMenu"));
                // The check compares by ToArgb because Color equality also weighs how a colour was
                // made, not just its ARGB value.
                Assert.Equal(Color.FromArgb(0x12, 0x34, 0x56).ToArgb(), Ui.Swatch(form, 0).BackColor.ToArgb());

                Ui.Answer(Ui.PickFile(path));
                Ui.Click(item(form, "backupProfilesMenu"));
                Assert.Equal(profileData(), File.ReadAllLines(path));

                Ui.Answer(Ui.Press("OK"));
                Ui.Click(item(form, "deleteProfilesMenu"));
                // Deleting leaves all 124 entries as "???".
                Assert.Equal(Enumerable.Repeat("???", 124), profileData());

                Ui.Answer(Ui.PickFile(path));
                Ui.Click(item(form, "restoreProfilesMenu"));
                Assert.Equal(File.ReadAllLines(path), profileData());
                Assert.Equal("#123456", Settings.Default.profileData[0]);
            });
        }

        [Fact]
        public void EditCopiesPastesSearchesSameColorsAndRestoresHistory()
        {
            Ui.Run(() =>
            {
                Ui.Reset();
                Form1 form = Ui.Start();
                Color start0 = Ui.Swatch(form, 0).BackColor, default1 = Ui.Swatch(form, 1).BackColor;
                Color a = Color.FromArgb(1, 2, 3);
                Ui.Swatch(form, 0).BackColor = a;
                // Copy and paste act on the checked radio button: copy from item 0, then paste
                // into item 1 through the first paste drop-down entry.
                Ui.Radio(form, 0).Checked = true;
                Ui.Click(item(form, "copyMenu"));

                Ui.Radio(form, 1).Checked = true;
                var paste = item(form, "pasteMenu");
                Ui.Open(paste);
                Ui.Click(paste.DropDownItems[0]);
                Assert.Equal(a, Ui.Swatch(form, 1).BackColor);

                // The search puts the checked item's colour in hex into the box and marks each
                // item with that colour, here 0 and 1.
                Ui.Click(item(form, "searchSameColorsMenu"));
                Assert.Equal("#010203", Ui.Item<ToolStripTextBox>(form, "searchTextBox").Text);
                Assert.Equal(new[] { 0, 1 }, marked(form));

                Ui.Click(item(form, "pasteDefaultColorMenu"));
                Assert.Equal(default1.ToArgb(), Ui.Swatch(form, 1).BackColor.ToArgb());

                var history = item(form, "historyMenu");
                Ui.Open(history);
                // The last history entry is expected to hold item 0's colour from before any edit.
                Ui.Click(history.DropDownItems[history.DropDownItems.Count - 1]);
                Assert.Equal(start0, Ui.Swatch(form, 0).BackColor);
            });
        }

        [Fact]
        public void SearchBoxMarksByNameRgbAndHex()
        {
            Ui.Run(() =>
            {
                Ui.Reset();
                Form1 form = Ui.Start();
                var box = Ui.Item<ToolStripTextBox>(form, "searchTextBox");
                // Name search ignores case. Each new text replaces the marks, so only item 5 stays
                // marked for its colour in decimal and in hex.
                box.Text = "hilighttext";
                Assert.Equal(new[] { 1 }, marked(form));
                Ui.Swatch(form, 5).BackColor = Color.FromArgb(1, 2, 3);
                box.Text = "1,2,3";
                Assert.Equal(new[] { 5 }, marked(form));
                box.Text = "#010203";
                Assert.Equal(new[] { 5 }, marked(form));
            });
        }

        [Fact]
        public void ClipboardSearchOffersTheClipboardFormatAndMarks()
        {
            Ui.Run(() =>
            {
                Ui.Reset();
                Form1 form = Ui.Start();
                var menus = new[] { "rgbDecMenu", "rgbHexMenu", "imageMenu" }.Select(n => item(form, n)).ToArray();
                Ui.Swatch(form, 5).BackColor = Color.FromArgb(1, 2, 3);
                Ui.Swatch(form, 6).BackColor = Color.FromArgb(10, 11, 12);
                string[] texts = { "1,2,3", "#0a0b0c" };
                // Each clipboard text enables only its matching item, decimal "1,2,3" or hex
                // "#0a0b0c", never the image item; clicking it marks that colour's swatch.
                for (int k = 0; k < 2; k++)
                {
                    Clipboard.SetText(texts[k]);
                    Ui.Open(item(form, "clipboardSearchMenu"));
                    Assert.Equal(new[] { k == 0, k == 1, false }, menus.Select(m => m.Enabled).ToArray());
                    Ui.Click(menus[k]);
                    Assert.Equal(new[] { 5 + k }, marked(form));
                }
                // Mono's X11 clipboard carries no image (GetImage is always null), so the image item
                // is clicked with the colour set its opening handler would have stored.
                menus[2].Tag = new HashSet<Color> { Color.FromArgb(1, 2, 3), Color.FromArgb(10, 11, 12) };
                Ui.Call(form, "clipboardSearchMenu_DropDownItemClicked", menus[2], new ToolStripItemClickedEventArgs(menus[2]));
                Assert.Equal(new[] { 5, 6 }, marked(form));
            });
        }

        [Fact]
        public void TestModeAppliesTestColorsThenRestores()
        {
            Ui.Run(() =>
            {
                Ui.Reset();
                Form1 form = Ui.Start();
                Color start0 = Ui.Swatch(form, 0).BackColor, start11 = Ui.Swatch(form, 11).BackColor;
                // Group 1 marks items 0 to 10, and the saved selection keeps one character per
                // item: 11 ones and 20 zeros.
                Ui.Click(item(form, "selectGroup1Menu"));
                Assert.Equal(Enumerable.Range(0, 11), marked(form));
                Ui.Click(item(form, "saveSelectionMenu"));
                Assert.Equal(new string('1', 11) + new string('0', 20), Settings.Default.testModeItems);
                Ui.Click(item(form, "deselectAllMenu"));
                Assert.Empty(marked(form));
                Ui.Click(item(form, "openSelectionMenu"));
                Assert.Equal(Enumerable.Range(0, 11), marked(form));
                Ui.Click(item(form, "blueMenu"));
                Assert.Equal(2, Settings.Default.TestModeColorsInt);

                // Blue goes only to marked items: item 0 turns blue, item 11 keeps its colour, and
                // the timer keeps running.
                string output = Ui.Stdout(() => Ui.Click(item(form, "start10Menu")));
                Assert.Contains(" 13=#0000FF", output);
                Assert.Equal(Color.Blue, Ui.Swatch(form, 0).BackColor);
                Assert.Equal(start11, Ui.Swatch(form, 11).BackColor);
                var timer = Ui.Get<Timer>(form, "timerTestMode");
                Assert.True(timer.Enabled);

                output = Ui.Stdout(() =>
                {
                    Ui.Click(item(form, "stopTestModeMenu"));
                    Ui.Pump(() => !timer.Enabled, 2000);
                });
                Assert.Equal(start0, Ui.Swatch(form, 0).BackColor);
                // Masking with 0xFFFFFF drops alpha: for 0,120,215 it leaves 0x0078D7, printed as
                // "0078D7".
                Assert.Contains(" 13=#" + (start0.ToArgb() & 0xFFFFFF).ToString("X6"), output);
            });
        }

        [Fact]
        public void CloseAndRestoreAppliesWritesAndCloses()
        {
            Ui.Run(() =>
            {
                Ui.Reset();
                Form1 form = Ui.Start();
                // Profile 1 is applied at once: the output shows #2E005B, and the registry gets
                // its decimal form "46 0 91" (0x2E, 0x00, 0x5B).
                string output = Ui.Stdout(() => Ui.Click(item(form, "profile1Menu")));
                Assert.Contains(" 13=#2E005B", output);
                Assert.Equal("46 0 91", Registry.CurrentUser.OpenSubKey(@"Control Panel\Colors").GetValue("Hilight"));
                Assert.True(form.IsDisposed);
            });
        }

        /// <summary>
        /// 124 lines with a "???" entry pass; 123 or 125 lines, or a "nonsense" entry, are refused
        /// and the profile data stays as it was.
        /// </summary>
        [Theory]
        [InlineData(124, "???", true)]
        [InlineData(123, null, false)]
        [InlineData(125, null, false)]
        [InlineData(124, "nonsense", false)]
        public void RestoreAcceptsOnlyFilesThatPassTheIntegrityCheck(int count, string line, bool ok)
        {
            Ui.Run(() =>
            {
                Ui.Reset();
                Form1 form = Ui.Start();
                var good = profileData();
                // Repeating the list lets Take reach 125 lines from 124 entries; entry 5 is then
                // replaced by the case's line.
                var lines = good.Concat(good).Take(count).ToList();
                if (line != null) lines[5] = line;
                string path = tempFile();
                File.WriteAllLines(path, lines);
                Ui.Answer(Ui.PickFile(path));
                // A refused file is expected to bring up one more form, closed with Cancel.
                if (!ok) Ui.Answer(Ui.Press("Cancel"));
                Ui.Click(item(form, "restoreProfilesMenu"));
                Assert.Equal(ok ? lines : good, profileData());
            });
        }

        [Fact]
        public void SearchBoxParsesColorsAndClearsOnAt()
        {
            Ui.Run(() =>
            {
                Ui.Reset();
                Form1 form = Ui.Start();
                var box = Ui.Item<ToolStripTextBox>(form, "searchTextBox");
                Ui.Swatch(form, 5).BackColor = Color.FromArgb(1, 2, 3);
                Ui.Swatch(form, 6).BackColor = Color.FromArgb(1, 2, 0);
                Ui.Swatch(form, 7).BackColor = Color.FromArgb(0, 2, 3);
                Ui.Swatch(form, 8).BackColor = Color.FromArgb(10, 11, 12);
                // Spaces around components are allowed. Four components, a missing or blank one,
                // 256 or -1, five hex digits, non-hex text, or a trailing @ mark nothing. Items 6
                // and 7 differ from 1,2,3 in one component, so a partial match would show.
                var cases = new Dictionary<string, int[]>
                {
                    { " 1, 2 ,3", new[] { 5 } },
                    { "1,2,3,4", new int[0] },
                    { "1,2", new int[0] },
                    { "1,2,", new int[0] },
                    { "1,2, ", new int[0] },
                    { "256,2,3", new int[0] },
                    { "1,2,-1", new int[0] },
                    { "#0A0B0C", new[] { 8 } },
                    { "#0a0b0", new int[0] },
                    { "#zzzzzz", new int[0] },
                    { "hilighttext", new[] { 1 } },
                    { "hilighttext@", new int[0] },
                    { "@", new int[0] },
                };
                foreach (var c in cases)
                {
                    // Each case starts from "#010203", which marks item 5, so a case expecting no
                    // marks proves earlier marks are cleared.
                    box.Text = "#010203";
                    box.Text = c.Key;
                    Assert.True(c.Value.SequenceEqual(marked(form)), c.Key);
                }
            });
        }
    }
}
