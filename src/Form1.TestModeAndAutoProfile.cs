/*
 * Runs the tray icon and menu handlers for a form that shows a grid of colour boxes. It covers
 * four features: a timed test mode, per-application automatic profiles, resizing of the colour
 * boxes, and reading colours from the clipboard. Test mode marks boxes by giving their radioList
 * entry a non-null BackgroundImage, and can store that marking in savedSettings.testModeItems.
 * Starting a test copies every box colour into saveColorsArray, paints the marked boxes and starts
 * timerTestMode. Each tick then counts startCounter down until the saved colours are put back.
 * Auto-profile menus list running windowed programs, and clicking one appends to two parallel
 * lists in savedSettings. timerAutoProfile_Tick polls the foreground process against those lists,
 * applies the mapped profile and remembers the previous profile so it can be reapplied later.
 */
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Media;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using colorclassic.Properties;
namespace colorclassic
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Regenerates the red highlight on each profile item that already has a background image.
        /// Unmarked items keep a null background and stay unmarked.
        /// </summary>
        private void contextMenuStrip1_Opened(object sender, EventArgs e)
        {
            foreach (ToolStripMenuItem menu in profileCtxMenuList)
            {
                if (menu.BackgroundImage != null)
                {
                    menu.BackgroundImage = LangClass.ctxMenuBackImage(menu, Color.Red);
                }
            }
        }

        private void hideMenu_Click(object sender, EventArgs e)
        {
            this.Hide();
        }

        /// <summary>
        /// Clicks on the tray icon while a test runs only shorten the countdown. Setting
        /// startCounter to 1 makes the next tick decrement it to 0, which ends the run and restores
        /// the colours.
        /// </summary>
        private void notifyIcon1_MouseClick(object sender, MouseEventArgs e)
        {
            if (timerTestMode.Enabled)
            {
                this.startCounter = 1;
                return;
            }

            if (e.Button == MouseButtons.Left)
            {
                try
                {
                    // Ignores the click while the form's window is disabled, for example while a
                    // modal dialog owned by it, such as FormSettings, is open.
                    if (!IsWindowEnabled(this.Handle))
                    {
                        return;
                    }
                    this.Visible = !this.Visible;
                    if (this.Visible)
                    {
                        // Setting TopMost on and then back off brings the shown form to the front
                        // without leaving it permanently above other windows.
                        this.TopMost = !this.TopMost;
                        this.TopMost = !this.TopMost;
                        this.WindowState = FormWindowState.Normal;
                    }
                }
                catch { }
            }
        }

        private void settingsMenu_Click(object sender, EventArgs e)
        {
            startFormSettings();
        }

        /// <summary>
        /// Opens the settings dialog in the given mode and, only on OK, reapplies settings that may
        /// have changed. The dialog is disposed afterwards in both cases.
        /// </summary>
        private void startFormSettings(SettingsModeEnum settingsMode = SettingsModeEnum.General)
        {
            FormSettings fs = new FormSettings(settingsMode);
            if (fs.ShowDialog(this) == DialogResult.OK)
            {
                // The old hotkey is unregistered first, so a changed or disabled hotkey does not
                // stay registered. It is registered again only when enableHotkey is set.
                removeHotkey();
                if (savedSettings.enableHotkey)
                {
                    addHotkey();
                }
                setCustomTestColor();
            }
            fs.Dispose();
        }

        /// <summary>
        /// Releases global resources on close: the hotkey registration, the tray icon and the
        /// WinEvent hook in m_hhook. A failure to unhook is ignored so closing continues.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            removeHotkey();
            // Hiding the tray icon here removes it from the notification area as the form closes.
            notifyIcon1.Visible = false;
            try
            {
                UnhookWinEvent(m_hhook);
            }
            catch { 
            }
        }

        /// <summary>
        /// Dispatches every test mode submenu click on the clicked item and returns after the
        /// matching branch. A box counts as selected when its radioList entry has a background
        /// image. Any exception is reported through ExceptionTextOut.
        /// </summary>
        private void testModeMenu_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            try
            {
                // Select all gives every box the marker image, and deselect all clears every
                // marker.
                if (e.ClickedItem == selectAllMenu || e.ClickedItem == deselectAllMenu)
                {
                    foreach (var x in radioList)
                    {
                        if (e.ClickedItem == selectAllMenu)
                        {
                            x.BackgroundImage = menuBackImage(x);
                        }
                        else
                        {
                            x.BackgroundImage = null;
                        }
                    }
                    return;
                }

                // Invert flips each box on its own, so with boxes 0 and 2 of four marked, boxes 1
                // and 3 end up marked.
                if (e.ClickedItem == invertSelectionMenu)
                {
                    foreach (var x in radioList)
                    {
                        if (x.BackgroundImage == null)
                        {
                            x.BackgroundImage = menuBackImage(x);
                        }
                        else
                        {
                            x.BackgroundImage = null;
                        }
                    }
                    return;
                }

                // Group items add the boxes of one table column to the current selection without
                // clearing the others. Group 2 maps to column 2 and group 3 to column 4. Any other
                // item whose name contains "Group", including group 1, falls back to column 0.
                if (e.ClickedItem.Name.Contains("Group"))
                {
                    int column = 0;
                    if (e.ClickedItem == selectGroup2Menu)
                    {
                        column = 2;
                    }
                    else
                    {
                        if (e.ClickedItem == selectGroup3Menu)
                        {
                            column = 4;
                        }
                    }
                    foreach (var x in radioList)
                    {
                        if (tableLayoutPanel1.GetColumn(x) == column)
                        {
                            x.BackgroundImage = menuBackImage(x);
                        }
                    }
                    return;
                }
                // Saves the selection as one character per box, '1' for marked and '0' for
                // unmarked. For example, marked boxes 0 and 2 out of four give "1010".
                if (e.ClickedItem == saveSelectionMenu)
                {
                    StringBuilder sb = new StringBuilder();
                    for (int inx = 0; inx < itemNumber; inx++)
                    {
                        if (radioList[inx].BackgroundImage == null)
                        {
                            sb.Append("0");
                        }
                        else
                        {
                            sb.Append("1");
                        }
                    }
                    savedSettings.testModeItems = sb.ToString();
                    savedSettings.Save();
                    return;
                }
                // Restores a saved selection character by character, and any character other than
                // '0' counts as marked. The open item is enabled only when the stored string is
                // exactly itemNumber characters long, which keeps this indexing in range.
                if (e.ClickedItem == openSelectionMenu)
                {
                    for (int inx = 0; inx < itemNumber; inx++)
                    {
                        if (savedSettings.testModeItems[inx] == '0')
                        {
                            radioList[inx].BackgroundImage = null;
                        }
                        else
                        {
                            radioList[inx].BackgroundImage = menuBackImage(radioList[inx]);
                        }
                    }
                    return;
                }

                // Any item whose name starts with "start" begins a test run. start20Menu and
                // start30Menu set longer counts, and every other start item keeps the ten-second
                // count.
                if (e.ClickedItem.Name.StartsWith("start"))
                {
                    // The counter is in timer ticks of 100 ms. Ten, twenty and thirty seconds map
                    // to 100, 200 and 300 ticks, counted down in seconds ("[10]") in the title.
                    this.startCounter = 100;
                    if (e.ClickedItem == start20Menu)
                    {
                        this.startCounter = 200;
                    }
                    else
                    {
                        if (e.ClickedItem == start30Menu)
                        {
                            this.startCounter = 300;
                        }
                    }
                    // Red stays the colour when the stored index is outside testModeColorsArray,
                    // because the indexing exception is caught.
                    Color c = Color.Red;
                    // Every colour setting from Random1 upward counts as random, so a new colour
                    // is drawn for each box instead of one shared colour.
                    bool random = savedSettings.TestModeColorsInt >= (int)TestModeColorsEnum.Random1;
                    try
                    {
                        if (!random)
                        {
                            c = testModeColorsArray[savedSettings.TestModeColorsInt];
                        }
                    }
                    catch { }
                    // When a run is already active, the saved colours are not captured again,
                    // because they would now hold test colours. The run is only restarted with the
                    // new count.
                    if (!timerTestMode.Enabled)
                    {
                        for (int i = 0; i < itemNumber; i++)
                        {
                            saveColorsArray[i] = pictureList[i].BackColor;
                            // Random1 and Random2 pass 0 and 1 to getRandomColor, and every higher
                            // setting passes 2. A colour is drawn for every box, but only marked
                            // boxes receive it.
                            if (random)
                            {
                                if (savedSettings.TestModeColorsInt == (int)TestModeColorsEnum.Random1)
                                {
                                    c = getRandomColor(0);
                                }
                                else if (savedSettings.TestModeColorsInt == (int)TestModeColorsEnum.Random2)
                                {
                                    c = getRandomColor(1);
                                }
                                else
                                {
                                    c = getRandomColor(2);
                                }                                
                            }
                            // Unmarked boxes keep their colour, while saveColorsArray still holds
                            // every box so the restore step can reset all of them.
                            if (radioList[i].BackgroundImage != null)
                            {
                                pictureList[i].BackColor = c;
                            }
                        }
                    }
                    // The test colours are applied before the timer starts. timerTestMode_Tick restores
                    // saveColorsArray and applies again once the counter reaches zero.
                    applyNow();
                    this.timerTestMode.Start();
                }
            }
            catch (Exception ex)
            {
                ExceptionTextOut(ex);
            }
        }

        /// <summary>
        /// Refreshes the localized labels and enables the submenu items just before the test mode
        /// menu opens. Errors are swallowed so the menu still opens.
        /// </summary>
        private void testModeMenu_DropDownOpening(object sender, EventArgs e)
        {
            try
            {
                string selectGroupText = LangClass.getTextFromDict("SelectGroup");
                this.selectGroup1Menu.Text = selectGroupText + " 1";
                this.selectGroup2Menu.Text = selectGroupText + " 2";
                this.selectGroup3Menu.Text = selectGroupText + " 3";

                string startText = LangClass.getTextFromDict("Start");
                start10Menu.Text = startText + " [10]";
                start20Menu.Text = startText + " [20]";
                start30Menu.Text = startText + " [30]";

                // The save and start items need at least one marked box, because a run or a saved
                // selection with nothing marked would have no effect.
                int inx = radioList.FindIndex(x => x.BackgroundImage != null);
                this.saveSelectionMenu.Enabled = inx >= 0;
                this.start10Menu.Enabled = saveSelectionMenu.Enabled;
                this.start20Menu.Enabled = saveSelectionMenu.Enabled;
                this.start30Menu.Enabled = saveSelectionMenu.Enabled;
                // Opening a saved selection is allowed only when the stored string matches the
                // current number of boxes character for character.
                this.openSelectionMenu.Enabled = !string.IsNullOrWhiteSpace(savedSettings.testModeItems) && savedSettings.testModeItems.Length == itemNumber;

                // Fixed colours show a swatch of the chosen colour, and random styles show a
                // number image. Every setting above Random2 shows the image for 3.
                if (savedSettings.TestModeColorsInt < (int)TestModeColorsEnum.Random1)
                {
                    this.colorMenu.Image = getColorImage(testModeColorsArray[savedSettings.TestModeColorsInt]);
                }
                else
                {
                    if (savedSettings.TestModeColorsInt == (int)TestModeColorsEnum.Random1)
                    {
                        this.colorMenu.Image = Resources.number1;
                    }
                    else
                    {
                        if (savedSettings.TestModeColorsInt == (int)TestModeColorsEnum.Random2)
                        {
                            this.colorMenu.Image = Resources.number2;
                        }
                        else
                        {
                            this.colorMenu.Image = Resources.number3;
                        }
                    }
                }
            }
            catch { }
        }

        private void timerTestMode_Tick(object sender, EventArgs e)
        {
            // Each tick decrements startCounter and the title shows the remaining count in groups
            // of 10 ticks (a second), plus one. For example, with a counter of 100, the title
            // shows 10 at first and reaches 1 on the last ten ticks. The decrement happens before
            // the check, so a counter already at 0 or 1 ends the run on the next tick.
            this.Text = Application.ProductName + " - [" + (--this.startCounter / 10 + 1).ToString() + "]";
            if (this.startCounter > 0)
            {
                return;
            }
            // The timer is stopped before the colours are restored, so no further tick decrements
            // the counter again. Every box then gets the colour captured when the run started, and
            // applyNow pushes those colours out.
            timerTestMode.Stop();
            this.Text = Application.ProductName;
            for (int i = 0; i < itemNumber; i++)
            {
                pictureList[i].BackColor = saveColorsArray[i];
            }
            applyNow();
        }

        /// <summary>
        /// Plays the action tick sound at most once every half second. Calls that arrive within 500
        /// ms of the last play return silently, and any playback error is ignored.
        /// </summary>
        private void tick()
        {
            try
            {
                // lastTick is updated only when the sound plays, so repeated rapid calls do not
                // keep extending the quiet period.
                if ((DateTime.Now - lastTick) < new TimeSpan(0, 0, 0, 0, 500))
                {
                    return;
                }
                lastTick = DateTime.Now;
                SoundPlayer snd = new SoundPlayer();
                snd.Stream = Resources.actiontick;
                snd.Play();
            }
            catch { }
        }

        /// <summary>
        /// Setting the counter to 0 makes the next tick decrement it to -1, which fails the
        /// greater-than-zero check, so the run stops and the colours are restored.
        /// </summary>
        private void stopTestModeMenu_Click(object sender, EventArgs e)
        {
            this.startCounter = 0;
        }

        /// <summary>
        /// Prepares the "others" menu: the language icon, and the visibility of the test mode start
        /// and stop items.
        /// </summary>
        private void othersMenu_DropDownOpening(object sender, EventArgs e)
        {
            try
            {
                // The English icon is the default, and it is replaced only when an item tagged
                // with a LanguagesEnum value equal to currentLanguage is found.
                this.languagesMainMenu.Image = Resources.en;
                foreach (var x in this.languagesMainMenu.DropDownItems)
                {
                    try
                    {
                        if (((ToolStripItem)x).Tag != null && ((ToolStripItem)x).Tag is LanguagesEnum && x is ToolStripMenuItem && (int)((ToolStripItem)x).Tag == savedSettings.currentLanguage)
                        {
                            this.languagesMainMenu.Image = ((ToolStripItem)x).Image;
                            break;
                        }
                    }
                    catch { }
                }
            }
            catch { }
            try
            {
                // Both shortcuts stay hidden unless ClassKey.activated is set. Once it is set,
                // stop shows only during a run, start shows only when something is marked and no
                // run is active, and the test mode submenu is disabled while a run is active.
                this.stopTestModeMenu.Visible = false;
                this.startTestModeMenu.Visible = false;
                if (ClassKey.activated)
                {
                    this.stopTestModeMenu.Visible = this.timerTestMode.Enabled;
                    this.testModeMenu.Enabled = !this.timerTestMode.Enabled;
                    this.startTestModeMenu.Visible = radioList.FindIndex(x => x.BackgroundImage != null) >= 0 && !this.timerTestMode.Enabled;
                }
            }
            catch { }
        }

        /// <summary>
        /// Marks the current colour choice in red and draws a swatch for each fixed colour. Each
        /// non-separator item carries its colour index as an int Tag.
        /// </summary>
        private void colorMenu_DropDownOpening(object sender, EventArgs e)
        {
            try
            {
                string randomStyleText = LangClass.getTextFromDict("RandomStyle");
                this.randomStyle1Menu.Text = randomStyleText + " 1";
                this.randomStyle2Menu.Text = randomStyleText + " 2";
                this.randomStyle3Menu.Text = randomStyleText + " 3";

                foreach (var x in this.colorMenu.DropDownItems)
                {
                    if (!(x is ToolStripSeparator))
                    {
                        try
                        {
                            // Items whose Tag is not an int throw here, and the catch skips just
                            // that item.
                            int inx = (int)((ToolStripItem)x).Tag;
                            if (inx < (int)TestModeColorsEnum.Random1)
                            {
                                ((ToolStripItem)x).Image = getColorImage(testModeColorsArray[inx]);
                            }
                            // Only the item whose index equals the saved choice gets the
                            // highlight, and every other item's highlight is cleared.
                            if (inx == savedSettings.TestModeColorsInt)
                            {
                                (x as ToolStripMenuItem).BackgroundImage = LangClass.ctxMenuBackImage(x as ToolStripMenuItem, Color.Red);
                            }
                            else
                            {
                                ((ToolStripItem)x).BackgroundImage = null;
                            }
                        }
                        catch { }
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Stores the clicked item's index as the test colour choice. The next start reads this
        /// value.
        /// </summary>
        private void colorMenu_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            try
            {
                savedSettings.TestModeColorsInt = (int)e.ClickedItem.Tag;
                savedSettings.Save();
            }
            catch (Exception ex)
            {
                ExceptionTextOut(ex);
            }
        }

        /// <summary>
        /// Refreshes the labels and enabled state of the tray context menu each time it opens,
        /// including the hotkey text shown beside each profile item.
        /// </summary>
        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {
            try
            {
                string profileText = LangClass.getTextFromDict("Profile");
                this.profile1CtxMenu.Text = profileText + " 1";
                this.profile2CtxMenu.Text = profileText + " 2";
                this.profile3CtxMenu.Text = profileText + " 3";
                this.profile4CtxMenu.Text = profileText + " 4";
                this.defaultCtxMenu.Text = LangClass.getTextFromDict("Default");
                this.registryCtxMenu.Text = LangClass.getTextFromDict("Registry");
                // getProcessCount adds a " [configured/running]" suffix, or nothing when counting
                // fails.
                this.enableAutoProfileMenu.Text = LangClass.getTextFromDict("EnableAutoProfile")+getProcessCount();
                this.addToAutoProfileMenu.Text = LangClass.getTextFromDict("AddAutoProfile");
                // When ClassKey.activated is set, a profile item is enabled only if
                // checkContainsValue reports stored values for that slot. Otherwise every profile
                // item is disabled.
                for (int i = 0; i < profileMenuList.Count; i++)
                {
                    if (ClassKey.activated)
                    {
                        this.profileCtxMenuList[i].Enabled = checkContainsValue(i);
                    }
                    else
                    {
                        this.profileCtxMenuList[i].Enabled = false;
                    }
                }

                this.defaultCtxMenu.Enabled = ClassKey.activated;
                this.registryCtxMenu.Enabled = ClassKey.activated;
                this.addToAutoProfileMenu.Enabled = ClassKey.activated;
                this.enableAutoProfileMenu.Enabled = ClassKey.activated;
                try
                {
                    // Builds the modifier prefix from the flags in a fixed order: A for Alt, C for
                    // Control, S for Shift, W for Windows. For example, Alt and Control with
                    // HotkeyInt 0 display "[AC + F1]" for the first profile.
                    string mod = "[";
                    if (savedSettings.modAlt)
                    {
                        mod += "A";
                    }
                    if (savedSettings.modCtrl)
                    {
                        mod += "C";
                    }
                    if (savedSettings.modShift)
                    {
                        mod += "S";
                    }
                    if (savedSettings.modWin)
                    {
                        mod += "W";
                    }
             
                    // HotkeyInt 0 uses function keys and 2 uses the numeric keypad. Any other
                    // value, such as 1, leaves the prefix empty, which displays as "[AC + 1]".
                    string hotKeyText = "";
                    if (savedSettings.HotkeyInt == 0)
                    {
                        hotKeyText = "F";
                    }
                    else
                    {
                        if (savedSettings.HotkeyInt == 2)
                        {
                            hotKeyText = "Num";
                        }
                    }

                    for (int i = 0; i < profileCtxMenuList.Count; i++)
                    {
                        if (savedSettings.enableHotkey)
                        {
                            this.profileCtxMenuList[i].ShortcutKeyDisplayString = mod + " + " + hotKeyText + (i + 1) + "]";
                        }
                        else
                        {
                            this.profileCtxMenuList[i].ShortcutKeyDisplayString = null;
                        }
                    }
                }
                catch { }
                // The auto-profile check mark reflects the saved setting only when
                // ClassKey.activated is set, and is forced off otherwise.
                if (ClassKey.activated)
                {
                    this.enableAutoProfileMenu.Checked = savedSettings.enableAutoProfile;
                }
                else
                {
                    this.enableAutoProfileMenu.Checked = false;
                }
                this.exitCtxMenu.Text = LangClass.getTextFromDict("Close");
                // The placeholder keeps this item a submenu, so opening it still runs
                // addToAutoProfileMenu_DropDownOpening, which replaces the whole list.
                if (!this.addToAutoProfileMenu.HasDropDownItems)
                {
                    this.addToAutoProfileMenu.DropDownItems.Add(this.emptyText);
                }
                // The reset language item is shown only when the current language is not English.
                this.resetLanguageCtxMenu.Visible = (savedSettings.currentLanguage!=(int)LanguagesEnum.en);
            }
            catch { }
        }

        /// <summary>
        /// Counts the configured auto-profile program names that have at least one running process
        /// with a window title. The break stops at the first such process, so each name counts
        /// once. For example, three names with two of them running give " [3/2]". Any failure
        /// returns an empty string.
        /// </summary>
        string getProcessCount()
        {
            int cnt = 0;
            string countS = "";

            try
            {
                foreach(string str in savedSettings.processNameAutoProfile)
                {
                    foreach (var process in Process.GetProcessesByName(str))
                    {
                        if (!string.IsNullOrEmpty(process.MainWindowTitle))
                        {
                            cnt++;
                            break;
                        }
                    }
                }
                countS = " [" + savedSettings.processNameAutoProfile.Count + "/" + cnt+"]";
            }
            catch
            {
                countS = "";
            }
            return countS;
        }

        /// <summary>
        /// Closes the form, first applying the profile named by the clicked item's int Tag when
        /// there is one. Separators do nothing. If applying throws, the error is reported and the
        /// form stays open.
        /// </summary>
        private void closeAndRestoreMenu_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            if (e.ClickedItem is ToolStripSeparator)
            {
                return;
            }
            try
            {
                this.othersMenu.HideDropDown();

                if (e.ClickedItem.Tag != null)
                {
                    int inx = (int)(e.ClickedItem.Tag);
                    applyCtxMenuNow(profileCtxMenuList[inx]);
                    // Every tagged item except registryRestoreMenu also writes the applied colours
                    // to the registry.
                    if (e.ClickedItem != registryRestoreMenu)
                    {
                        colorsToRegistry();
                    }
                }
                this.Close();
            }
            catch (Exception ex)
            {
                ExceptionTextOut(ex);
            }
        }

        /// <summary>
        /// Starts a ten-second test run from the "others" menu by clicking start10Menu in code.
        /// </summary>
        private void startTestModeMenu_Click(object sender, EventArgs e)
        {
            // PerformClick does nothing on a disabled item, and start10Menu is only enabled when
            // the test mode menu opens. Enabling it here lets the click reach the start branch of
            // testModeMenu_DropDownItemClicked.
            this.start10Menu.Enabled = true;
            start10Menu.PerformClick();
        }

        /// <summary>
        /// Shows a dialog listing the mouse-modifier shortcuts. When ClassKey.activated and
        /// enableHotkey are both set, it also lists the profile hotkeys. Errors are reported
        /// through ExceptionTextOut.
        /// </summary>
        private void hotkeyInfoMenu_Click(object sender, EventArgs e)
        {
            try
            {
                string clickText = LangClass.getTextFromDict("Click");
                StringBuilder sb = new StringBuilder();
                sb.Append("Shift + " + clickText + " ➔ " + LangClass.getTextFromDict("SelectButton"));
                sb.Append(Environment.NewLine);
                sb.Append("Control + " + clickText + " ➔ " + LangClass.getTextFromDict("CheckUncheck"));
                sb.Append(Environment.NewLine);

                if (ClassKey.activated)
                {
                    if (savedSettings.enableHotkey)
                    {
                        string profileText = LangClass.getTextFromDict("Profile");
                        // Labels map to list positions in order: four profiles, then Default, then
                        // Registry. actions[i] names the profile item at index i.
                        string[] actions = { profileText + " 1", profileText + " 2", profileText + " 3", profileText + " 4" , LangClass.getTextFromDict("Default") , LangClass.getTextFromDict("Registry") };
                        string hotKeyText = "";
                        if (savedSettings.HotkeyInt == 0)
                        {
                            hotKeyText = "F";
                        }
                        else
                        {
                            if (savedSettings.HotkeyInt == 2)
                            {
                                hotKeyText = "Num";
                            }
                        }
                        sb.Append(Environment.NewLine);
                        sb.Append(LangClass.getTextFromDict("IconMenu"));
                        sb.Append(Environment.NewLine);
                        // Each line spells out the modifiers in the same order as the context
                        // menu. For example, Alt and Control with function keys give "Alt Control
                        // [F1] ➔ Profile 1".
                        for (int i = 0; i < profileCtxMenuList.Count; i++)
                        {
                            if (savedSettings.modAlt)
                            {
                                sb.Append("Alt ");
                            }
                            if (savedSettings.modCtrl)
                            {
                                sb.Append("Control ");
                            }
                            if (savedSettings.modShift)
                            {
                                sb.Append("Shift ");
                            }
                            if (savedSettings.modWin)
                            {
                                sb.Append("Windows ");
                            }
                            sb.Append("[" + hotKeyText + (i + 1) + "]");
                            sb.Append(" ➔ " + actions[i]);
                            sb.Append(Environment.NewLine);
                        }
                    }
                }
                FormMessage fm = new FormMessage(hotkeyInfoMenu.Text, sb.ToString(), false, this);
                fm.ShowDialog(this);
                fm.Dispose();
            }
            catch (Exception ex)
            {
                ExceptionTextOut(ex);
            }
        }

        private void closeAndRestoreMenu_DropDownOpening(object sender, EventArgs e)
        {
            try
            {
                string profileText = LangClass.getTextFromDict("Profile");
                this.profile1Menu.Text = profileText + " 1";
                this.profile2Menu.Text = profileText + " 2";
                this.profile3Menu.Text = profileText + " 3";
                this.profile4Menu.Text = profileText + " 4";
            }
            catch { }
        }
        
        /// <summary>
        /// Rebuilds the given submenu from the programs that currently have a main window, sorted
        /// by process name, with one item per process name. Items carry an AutoStruct Tag for the
        /// click and opened handlers. addToAutoProfileMainMenu also gets a separator and an entry
        /// that opens the settings dialog on its auto-apps page.
        /// </summary>
        public void addToAutoProfileMenuDropDownOpening(ToolStripMenuItem rootItem)
        {
            try
            {
                rootItem.DropDownItems.Clear();
                Process[] processes = Process.GetProcesses(); //Defined in system.diagnostics
                List<Process> processList = new List<Process>();

                // The lower-cased Windows directory is compared with lower-cased executable paths.
                // If the windir variable is absent, ToLower throws and the outer catch reports the
                // error.
                string windir = Environment.GetEnvironmentVariable("windir").ToLower();
                string[] exceptions = { "regedit", "notepad", "wordpad", "Taskmgr" };

                // Only processes with a non-blank main window title are kept, which leaves out
                // background processes.
                for (int i = 0, max = processes.Count(); i < max; i++)
                {
                    if (!string.IsNullOrWhiteSpace(processes[i].MainWindowTitle))
                    {
                        processList.Add(processes[i]);
                    }
                }
                foreach (Process process in processList.OrderBy(x=>x.ProcessName))
                {
                    try
                    {
                        // Non-responding processes are skipped, and any exception for a single
                        // process skips only that process.
                        if (!process.Responding)
                        {
                            continue;
                        }
                        // Programs with several windowed processes share one name, so only the
                        // first process of each name, in sorted order, becomes an item.
                        bool duplicateFound = false;
                        foreach (ToolStripMenuItem x in rootItem.DropDownItems)
                        {
                            if (x.Name == process.ProcessName)
                            {
                                duplicateFound = true;
                                break;
                            }
                        }
                        if (duplicateFound)
                        {
                            continue;
                        }
                        // getPath returns an empty string when the path cannot be read. Such a
                        // process fails the Windows directory test below and is still listed, with
                        // the arrow image.
                        string path = getPath(process).ToLower();
                        if (String.IsNullOrWhiteSpace(process.ProcessName))
                        {
                            continue;
                        }
                        else
                        {
                            // Programs under the Windows directory are left out unless their
                            // process name appears in exceptions. That comparison is
                            // case-sensitive, so "Taskmgr" must match exactly.
                            if (path.StartsWith(windir))
                            {
                                if (!exceptions.Contains(process.ProcessName))
                                {
                                    continue;
                                }
                            }
                        }
                        ToolStripMenuItem item = new ToolStripMenuItem();
                        item.Text = process.ProcessName;
                        item.Name = process.ProcessName;
                        if (!string.IsNullOrWhiteSpace(path))
                        {
                            try
                            {
                                // The extracted icon is copied into a bitmap and then disposed. If
                                // extraction fails, the arrow image is used instead.
                                using (Icon icon = Icon.ExtractAssociatedIcon(path))
                                {
                                    item.Image = icon.ToBitmap();
                                }
                            }
                            catch
                            {
                                item.Image = Resources.rightarrow;
                            }
                        }
                        else
                        {
                            item.Image = Resources.rightarrow;
                        }
                        // The product name from the file's version info replaces the process name
                        // as the label, and the listed Windows tools use the file description
                        // instead. An empty path or missing version info keeps the process name.
                        try
                        {
                            FileVersionInfo info = FileVersionInfo.GetVersionInfo(path);
                            string str = info.ProductName;
                            if (exceptions.Contains(process.ProcessName))
                            {
                                str = info.FileDescription;
                            }
                            if (!string.IsNullOrWhiteSpace(str))
                            {
                                item.Text = str;
                            }
                        }
                        catch { }
                        // The Tag keeps the full label before it is shortened, so the stored
                        // product name is never cut to 30 characters.
                        AutoStruct autStruct;
                        autStruct.processName = process.ProcessName;
                        autStruct.productName = item.Text;
                        item.Tag = autStruct;
                        item.Text = shortStringEnd(item.Text, 30);
                        rootItem.DropDownItems.Add(item);
                    }
                    catch { }
                }
                // When no program qualifies, the placeholder item is added so the submenu is not
                // empty.
                if (!rootItem.HasDropDownItems)
                {
                    rootItem.DropDownItems.Add(this.emptyText);
                }
                // Only the main menu variant gets the link to the auto-apps settings page.
                if (rootItem == addToAutoProfileMainMenu)
                {
                    try
                    {
                        rootItem.DropDownItems.Add(new ToolStripSeparator());
                        ToolStripMenuItem addMenu = new ToolStripMenuItem();
                        addMenu.Text = LangClass.getTextFromDict("SetAutoProfile");
                        addMenu.Image = Resources.rightarrow;
                        addMenu.Click += new EventHandler(SettingsMenuItem_Click);
                        rootItem.DropDownItems.Add(addMenu);
                    }
                    catch { }
                }
            }
            catch (Exception ex)
            {
                ExceptionTextOut(ex);
            }
        }

        private void SettingsMenuItem_Click(object sender, System.EventArgs e)
        {
            startFormSettings(SettingsModeEnum.AutoApps);
        }

        private void addToAutoProfileMenu_DropDownOpening(object sender, EventArgs e)
        {
            addToAutoProfileMenuDropDownOpening(addToAutoProfileMenu);
        }

        /// <summary>
        /// Cuts text to its first number characters, so a 35-character name with a limit of 30
        /// keeps its first 30 characters. Shorter text is returned unchanged, and null text throws.
        /// </summary>
        public static string shortStringEnd(string text, int number)
        {

            if (text.Length > number)
            {
                text = text.Remove(number);
            }
            return text;
        }

        /// <summary>
        /// Marks in red each listed program whose process name is already configured for
        /// auto-profile. Items are rebuilt on every opening, so no previous highlight needs
        /// clearing.
        /// </summary>
        public void addToAutoProfileMenuDropDownOpened(ToolStripMenuItem rootItem)
        {
            foreach (var x in rootItem.DropDownItems)
            {
                try
                {
                    // Separators, the placeholder and the settings entry have no AutoStruct Tag
                    // and are skipped.
                    if (!(x is ToolStripMenuItem))
                    {
                        continue;
                    }
                    if (((ToolStripItem)x).Tag == null)
                    {
                        continue;
                    }
                    AutoStruct autoStruct = (AutoStruct)((ToolStripItem)x).Tag;
                    if (savedSettings.processNameAutoProfile.Contains(autoStruct.processName))
                    {
                        ((ToolStripItem)x).BackgroundImage = LangClass.ctxMenuBackImage((ToolStripMenuItem)x, Color.Red);
                    }
                }
                catch { }
            }
        }

        private void addToAutoProfileMenu_DropDownOpened(object sender, EventArgs e)
        {
            addToAutoProfileMenuDropDownOpened(addToAutoProfileMenu);
        }

        /// <summary>
        /// Adds the clicked program to the auto-profile lists. Items without a Tag, such as the
        /// placeholder and the settings entry, are ignored.
        /// </summary>
        public void addToAutoProfileMenuDropDownItemClicked(ToolStripItemClickedEventArgs e)
        {
            try
            {
                if (e.ClickedItem.Tag == null)
                {
                    return;
                }
                AutoStruct autoStruct = (AutoStruct)e.ClickedItem.Tag;
                string name = autoStruct.processName;
                string product = autoStruct.productName;
                // A name already present is not added again, which keeps processNameAutoProfile
                // and profileIdAutoProfile the same length and aligned by index.
                if (!savedSettings.processNameAutoProfile.Contains(name))
                {
                    // The leading character is the profile index that timerAutoProfile_Tick reads
                    // back, so a new entry maps to profile 0 and is followed by the product name.
                    string value = "0" + product;
                    savedSettings.processNameAutoProfile.Add(name);
                    savedSettings.profileIdAutoProfile.Add(value);
                    savedSettings.Save();
                }
            }
            catch (Exception ex)
            {
                ExceptionTextOut(ex);
            }
        }

        private void addToAutoProfileMenu_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            addToAutoProfileMenuDropDownItemClicked(e);
        }

        /// <summary>
        /// Applies a profile when the foreground program is configured for auto-profile, and puts
        /// back the earlier profile when it is not. normalProfileIndex holds the profile to return
        /// to, and -1 means none is pending. prevAutoProfileIndex holds the last profile applied
        /// here, so an unchanged mapping is not reapplied on every tick. All errors are swallowed,
        /// for example when the foreground process exits between calls.
        /// </summary>
        private void timerAutoProfile_Tick(object sender, System.EventArgs e)
        {
            try
            {
                if (!ClassKey.activated)
                {
                    return;
                }

                if (!savedSettings.enableAutoProfile)
                {
                    return;
                }

                // The process that owns the foreground window is found through its thread and
                // process id, and its name is matched against the configured list.
                IntPtr handle = GetForegroundWindow();
                uint processId =0;
                GetWindowThreadProcessId(handle, out processId);
                string activeProcessName = Process.GetProcessById((int)processId).ProcessName;

                int inx = savedSettings.processNameAutoProfile.IndexOf(activeProcessName);
                if (inx < 0)
                {
                    // Leaving every configured program reapplies the remembered profile once and
                    // then clears both indices.
                    if (normalProfileIndex >= 0)
                    {
                        applyCtxMenuNow(this.profileCtxMenuList[normalProfileIndex]);
                        normalProfileIndex = -1;
                        prevAutoProfileIndex = -1;
                    }
                    return;
                }
                // Only the first character of the stored entry is read as the profile index, so
                // "2Some App" gives 2. A non-digit first character throws and the tick is skipped.
                int nextProfileId = Convert.ToInt32(savedSettings.profileIdAutoProfile[inx][0].ToString());

                // An index that refers to one of the profile slots is applied only if that slot
                // holds stored values. Indexes at or beyond profileMenuList.Count skip this check.
                if (nextProfileId < profileMenuList.Count && !checkContainsValue(nextProfileId))
                {
                    return;
                }
                if (prevAutoProfileIndex != nextProfileId)
                {
                    // The profile in use is remembered only on the first switch away from it. It
                    // is taken from the first highlighted profile item, with 5 used when none is
                    // highlighted.
                    if (normalProfileIndex < 0)
                    {
                        normalProfileIndex = 5;
                        for (int i = 0; i < profileCtxMenuList.Count; i++)
                        {
                            if (this.profileCtxMenuList[i].BackgroundImage != null)
                            {
                                normalProfileIndex = i;
                                break;
                            }
                        }
                    }
                    applyCtxMenuNow(this.profileCtxMenuList[nextProfileId]);
                    prevAutoProfileIndex = nextProfileId;
                }
            }
            catch {
            }
        }

        /// <summary>
        /// Returns the full executable path of a process through OpenProcess with
        /// QueryLimitedInformation and QueryFullProcessImageName. Failure to open or query throws a
        /// Win32Exception built from the last error code.
        /// </summary>
        private static string GetExecutablePathAboveVista(int ProcessId)
        {
            StringBuilder buffer = new StringBuilder(1024);
            IntPtr hprocess = OpenProcess(ProcessAccessFlags.QueryLimitedInformation, false, ProcessId);
            if (hprocess != IntPtr.Zero)
            {
                try
                {
                    // size goes in as the buffer capacity of 1024 characters and comes back as the
                    // length that was written.
                    int size = buffer.Capacity;
                    if (QueryFullProcessImageName(hprocess, 0, buffer, out size))
                    {
                        return buffer.ToString();
                    }
                }
                finally
                {
                    // The process handle is closed in finally, so it is released both after a
                    // successful return and before the exception.
                    CloseHandle(hprocess);
                }
            }
            throw new System.ComponentModel.Win32Exception(Marshal.GetLastWin32Error());
        }

        /// <summary>
        /// Wraps the path lookup and turns any failure, such as a process that refuses access, into
        /// an empty string.
        /// </summary>
        public static string getPath(Process proc)
        {
            string fullPath = "";
            try
            {
                fullPath = GetExecutablePathAboveVista(proc.Id);
            }
            catch
            {
                fullPath = "";
            }
            return fullPath;
        }

        /// <summary>
        /// Flips the action tick setting and saves it at once. Errors are ignored.
        /// </summary>
        private void actionTickMenu_Click(object sender, System.EventArgs e)
        {
            try
            {
                savedSettings.actionTick = !savedSettings.actionTick;
                savedSettings.Save();
            }
            catch { }
        }

        private void addToAutoProfileMainMenu_DropDownOpening(object sender, EventArgs e)
        {
            addToAutoProfileMenuDropDownOpening(addToAutoProfileMainMenu);
        }

        private void addToAutoProfileMainMenu_DropDownOpened(object sender, EventArgs e)
        {
            addToAutoProfileMenuDropDownOpened(addToAutoProfileMainMenu);
        }

        private void addToAutoProfileMainMenu_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            addToAutoProfileMenuDropDownItemClicked(e);
        }

        /// <summary>
        /// Resizing is ignored until initOk is set, so the boxes are not touched during setup.
        /// </summary>
        private void Form1_ResizeEnd(object sender, EventArgs e)
        {
            if (!this.initOk)
            {
                return;
            }
            resizePictureBox();
        }

        /// <summary>
        /// Sizes every colour box to the same size, computed from the first box's minimum size and
        /// how far the form exceeds its own minimum size. For example, 100 extra pixels of height
        /// add 5 pixels to each box.
        /// </summary>
        private void resizePictureBox()
        {
            try
            {
                if (!savedSettings.resizePictureBox)
                {
                    return;
                }
                // Each box grows by a tenth of the extra form width beyond the minimum and by a
                // twentieth of the extra height. For example, 200 extra pixels of width add 20
                // pixels to each box.
                int pictureX = pictureList[0].MinimumSize.Width + (this.Width - this.MinimumSize.Width) / 10;
                int pictureY = pictureList[0].MinimumSize.Height + (this.Height - this.MinimumSize.Height) / 20;
                Size pictureSize = new Size(pictureX,pictureY);
                // Layout is suspended while the boxes are resized, so the table lays out once in
                // finally instead of once per box.
                tableLayoutPanel1.SuspendLayout();
                foreach (var x in pictureList)
                {
                    x.Size = pictureSize;
                }
            }
            catch
            {
            }
            finally
            {
                tableLayoutPanel1.ResumeLayout();
            }
        }

        /// <summary>
        /// Flips the resize setting and saves it. When the setting turns on, the boxes are sized to
        /// the form at once, and when it turns off, every box goes back to its minimum size.
        /// </summary>
        private void resizeColorBoxMenu_Click(object sender, EventArgs e)
        {
            try
            {
                savedSettings.resizePictureBox = !savedSettings.resizePictureBox;
                savedSettings.Save();
                if (savedSettings.resizePictureBox)
                {
                    resizePictureBox();
                }
                else
                {
                    tableLayoutPanel1.SuspendLayout();
                    foreach (var x in pictureList)
                    {
                        x.Size = x.MinimumSize;
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionTextOut(ex);
            }
            finally
            {
                tableLayoutPanel1.ResumeLayout();
            }
        }

        /// <summary>
        /// Decides which clipboard search item can be used, trying decimal RGB, then hex, then an
        /// image, and enabling only the first that succeeds. All three start disabled, so a failed
        /// parse leaves them off.
        /// </summary>
        private void clipboardSearchMenu_DropDownOpening(object sender, EventArgs e)
        {
            this.rgbDecMenu.Enabled = false;
            this.rgbHexMenu.Enabled = false;
            this.imageMenu.Enabled = false;
            try
            {  
                // Accepts text such as "12, 34, 56": exactly three comma-separated integers. The
                // spaces pass through Convert.ToInt32, and values outside 0 to 255 make FromArgb
                // throw, which falls through to the hex check.
                string[] splittedTextDec = Clipboard.GetText().Trim().Split(',');
                Color c = System.Drawing.Color.Transparent;
                if (splittedTextDec.Length == 3)
                {
                    int r = Convert.ToInt32(splittedTextDec[0]);
                    int g = Convert.ToInt32(splittedTextDec[1]);
                    int b = Convert.ToInt32(splittedTextDec[2]);
                    c = Color.FromArgb(r, g, b);
                    // The Tag stores the normalised text, so "12,34,56" is kept as "12, 34, 56".
                    this.rgbDecMenu.Tag = c.R + ", " + c.G + ", " + c.B;
                    this.rgbDecMenu.Enabled = true;
                    return;
                }
            }
            catch { }
            try
            {
                // Only the "#RRGGBB" form is accepted, and FromHtml must parse it. For example,
                // "#1a2b3c" is stored upper-cased as "#1A2B3C".
                string hexText = Clipboard.GetText().Trim().ToUpper();
                if (hexText.StartsWith("#") && hexText.Length == 7)
                {
                    System.Drawing.Color c = System.Drawing.ColorTranslator.FromHtml(hexText);
                    this.rgbHexMenu.Tag = hexText;
                    this.rgbHexMenu.Enabled = true;
                    return;
                }
            }
            catch { }

            Image thisImage = null;
            try
            {
                imageMenu.Text = LangClass.getTextFromDict("ImageText");
                // The label is reset on each opening, so an earlier size or colour-count message
                // disappears. With no image on the clipboard, the Width access throws and the item
                // stays disabled.
                thisImage = Clipboard.GetImage();
                // Images are limited to one million pixels, so 1000 by 1000 passes and 1001 by
                // 1000 does not.
                if (thisImage.Width * thisImage.Height > 1000000)
                {
                    this.imageMenu.Text = LangClass.getTextFromDict("SizeTooLarge");
                    return;
                }

                Bitmap bmpImage = (Bitmap)thisImage;
                HashSet<Color> hs = new HashSet<Color>();
                for (int x = 0; x < bmpImage.Width; x++)
                {
                        for (int y = 0; y < bmpImage.Height; y++)
                        {
                            Color c = bmpImage.GetPixel(x, y);
                            hs.Add(c);
                        }
                    // The distinct-colour count is checked after each column, and the search stops
                    // as soon as it passes 1000.
                    if (hs.Count > 1000)
                    {
                        this.imageMenu.Text = LangClass.getTextFromDict("TooManyColors");
                        return;
                    }
                }
                // The set of distinct pixel colours becomes the Tag of the image item for its
                // search.
                this.imageMenu.Tag = hs;
                this.imageMenu.Enabled = true;
            }
            catch { }
            finally
            {
                // The clipboard image is disposed in every case, because the set keeps only Color
                // values and no reference to the bitmap.
                thisImage?.Dispose();
            }
        }
    }
}
