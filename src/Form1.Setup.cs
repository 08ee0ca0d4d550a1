/*
 * Sets up the main window: theme colours, the grids of radio buttons and picture boxes, menu tags,
 * the names that LangClass should skip, global hotkeys, and the help and confirmation dialogs.
 * radioBuild and pictureBuild fill radioList and pictureList in index order so that radioList[i],
 * pictureList[i] and registryDefaultList[i] describe the same item. initGeneral relies on both
 * lists when it attaches the click handlers. Clicks on either control read the index back from Tag
 * and route it to rbClick or indexHelp. addHotkey and removeHotkey work on the same id range,
 * firstKeyId up to firstKeyId + keyNumber - 1, so the two calls must see the same keyNumber and
 * firstKeyId.
 */
using colorclassic.Properties;
using System;
using System.Drawing;
using System.Linq;
using System.Security.Principal;
using System.Text;
using System.Windows.Forms;

namespace colorclassic
{
    public partial class Form1 : Form
    {
        private void setTheme()
        {
            // Theme applies its base colours to the form and both menus first, and the steps below
            // then override single properties on top of that.
            Theme.setForm(this);
            Theme.setMenuTheme(MainMenuStrip);
            Theme.setMenuTheme(contextMenuStrip1);

            // The menu strip's back colour is the form's back colour passed through
            // Theme.addGreyLevel, with 40 in the dark theme and -20 otherwise.
            if (Settings.Default.darkTheme)
            {
                lbActivate.LinkColor = Color.Orange;
                MainMenuStrip.BackColor = Theme.addGreyLevel(this.BackColor, 40);
            }
            else
            {
                lbActivate.LinkColor = Color.Blue;
                MainMenuStrip.BackColor = Theme.addGreyLevel(this.BackColor, -20);
            }

            // Setting the active and visited colours to ForeColor means a clicked link keeps the
            // form's text colour. lbActivate keeps its own orange or blue only for the normal
            // LinkColor.
            llWinTools.LinkColor = this.ForeColor;
            llWinTools.ActiveLinkColor = this.ForeColor;
            llWinTools.VisitedLinkColor = this.ForeColor;
            lbActivate.ActiveLinkColor = this.ForeColor;
            lbActivate.VisitedLinkColor = this.ForeColor;
        }

        /// <summary>
        /// Relabels each radio button with the Windows name or the registry name of the entry at
        /// the same index. It needs radioList to be filled and registryDefaultList to hold at least
        /// itemNumber entries.
        /// </summary>
        private void rbKiir()
        {
            bool showWindowsNames = savedSettings.NamesInt == (int)NamesEnum.Windows;

            for (int i = 0; i < itemNumber; i++)
            {
                if (showWindowsNames)
                {
                    radioList[i].Text = registryDefaultList[i].winName;
                }
                else
                {
                    radioList[i].Text = registryDefaultList[i].regName;
                }
            }
        }

        private void radioBuild()
        {
            for (int i = 0; i < itemNumber; i++)
            {
                // The search is not recursive, so each control radioButton0 to
                // radioButton{itemNumber-1} must sit directly in tableLayoutPanel1. If one is
                // missing, rb is null and the Tag assignment throws.
                RadioButton rb = tableLayoutPanel1.Controls.Find("radioButton" + i, false).FirstOrDefault() as RadioButton;
                // Tag stores the index that RadioButton_Click and PictureBox_MouseClick cast back
                // to int.
                rb.Tag = i;
                radioList.Add(rb);
            }
        }

        private void pictureBuild()
        {
            // Each box keeps its designer size as a floor and can grow up to 100x100. For example,
            // a 40x20 box may stretch anywhere between 40x20 and 100x100.
            Size maxSize = new Size(100, 100);
            for (int i = 0; i < itemNumber; i++)
            {
                PictureBox pb = tableLayoutPanel1.Controls.Find("pictureBox" + i, false).FirstOrDefault() as PictureBox;
                pb.Tag = i;
                pb.MinimumSize = pb.Size;
                pb.MaximumSize = maxSize;
                // Adding in index order keeps pictureList[i] matched with radioList[i].
                pictureList.Add(pb);
            }
        }

        private void initGeneral()
        {
            Icon = Resources.iconmulti;
            Text = Application.ProductName;
            llWinTools.MaximumSize = new Size(150, 30);
            FormBorderStyle = FormBorderStyle.Sizable;
            // These limits are set before the saved size is applied, so WinForms clamps the
            // restored size to them. A saved 400x300, for example, becomes 600x450.
            MinimumSize = new Size(600, 450);
            MaximumSize = new Size(1500, 1000);
            CancelButton = hideButton;
            helpToolStripMenuItem.Alignment = ToolStripItemAlignment.Right;
            aboutMenu.Alignment = ToolStripItemAlignment.Right;
            hideMenu.Visible = false;
            // If reading or applying the saved size throws, the exception is swallowed and the
            // window keeps its current size.
            try
            {
                Size = new Size(savedSettings.formWidth, savedSettings.formHeight);
            }
            catch
            {
            }
            tableLayoutPanel1.Padding = new Padding(20, 15, 0, 0);
            // Each entry's regName becomes a key in langDictOrig that maps to its ttName.
            foreach (sBase sb in registryDefaultList)
            {
                DictClass.langDictOrig.Add(sb.regName, sb.ttName);
            }

            #region ignoredItems

            // These names are registered before LangClass.langMenuInit and currentLanguageOut run
            // further down.
            LangClass.ignoredItems.Add(profile1ToCCPMenu.Name);
            LangClass.ignoredItems.Add(profile2ToCCPMenu.Name);
            LangClass.ignoredItems.Add(profile3ToCCPMenu.Name);
            LangClass.ignoredItems.Add(profile4ToCCPMenu.Name);

            LangClass.ignoredItems.Add(cCPFromProfile1Menu.Name);
            LangClass.ignoredItems.Add(cCPFromProfile2Menu.Name);
            LangClass.ignoredItems.Add(cCPFromProfile3Menu.Name);
            LangClass.ignoredItems.Add(cCPFromProfile4Menu.Name);

            LangClass.ignoredItems.Add(profile1Menu.Name);
            LangClass.ignoredItems.Add(profile2Menu.Name);
            LangClass.ignoredItems.Add(profile3Menu.Name);
            LangClass.ignoredItems.Add(profile4Menu.Name);

            LangClass.ignoredItems.Add(selectGroup1Menu.Name);
            LangClass.ignoredItems.Add(selectGroup2Menu.Name);
            LangClass.ignoredItems.Add(selectGroup3Menu.Name);

            LangClass.ignoredItems.Add(showApplyLogOffMenu.Name);
            LangClass.ignoredItems.Add(showApplyNowMenu.Name);

            LangClass.ignoredItems.Add(randomStyle1Menu.Name);
            LangClass.ignoredItems.Add(randomStyle2Menu.Name);
            LangClass.ignoredItems.Add(randomStyle3Menu.Name);

            LangClass.ignoredItems.Add(start10Menu.Name);
            LangClass.ignoredItems.Add(start20Menu.Name);
            LangClass.ignoredItems.Add(start30Menu.Name);

            LangClass.ignoredItems.Add(englishMainMenu.Name);
            LangClass.ignoredItems.Add(hungarianMainMenu.Name);
            LangClass.ignoredItems.Add(koreanMainMenu.Name);
            LangClass.ignoredItems.Add(frenchMainMenu.Name);
            LangClass.ignoredItems.Add(turkishMainMenu.Name);
            LangClass.ignoredItems.Add(slovenianMainMenu.Name);
            LangClass.ignoredItems.Add(germanMainMenu.Name);
            LangClass.ignoredItems.Add(russianMainMenu.Name);
            LangClass.ignoredItems.Add(simplifiedChineseMainMenu.Name);
            LangClass.ignoredItems.Add(polishMainMenu.Name);
            LangClass.ignoredItems.Add(dutchMainMenu.Name);
            LangClass.ignoredItems.Add(italianMainMenu.Name);
            LangClass.ignoredItems.Add(romanianMenu.Name);
            LangClass.ignoredItems.Add(brazilianPortugueseMenu.Name);

            LangClass.ignoredItems.Add(saveToStandardMenu.Name);
            LangClass.ignoredItems.Add(saveToHighContrastMenu.Name);
            LangClass.ignoredItems.Add(setDefaultStandardMenu.Name);
            LangClass.ignoredItems.Add(setDefaultHighContrastMenu.Name);
            LangClass.ignoredItems.Add(selectStandardMenu.Name);
            LangClass.ignoredItems.Add(selectHighContrastMenu.Name);
            LangClass.ignoredItems.Add(loadStandardMenu.Name);
            LangClass.ignoredItems.Add(loadHighContrastMenu.Name);
            LangClass.ignoredItems.Add(showHighContrastMenu.Name);
            LangClass.ignoredItems.Add(standardExportMenu.Name);
            LangClass.ignoredItems.Add(highContrastExportMenu.Name);

            LangClass.ignoredItems.Add(pasteMenu.Name);
            LangClass.ignoredItems.Add(historyMenu.Name);
            LangClass.ignoredItems.Add(enableAutoProfileMainMenu.Name);
            LangClass.ignoredItems.Add(addToAutoProfileMainMenu.Name);
            LangClass.ignoredItems.Add(imageMenu.Name);

            #endregion

            addIgnoredItems();

            LangClass.langMenuInit(languagesMainMenu);

            // For English, languageChangedInit and currentLanguageOut are skipped; any other saved
            // language runs both on this form.
            if (Settings.Default.currentLanguage != (int)LanguagesEnum.en)
            {
                LangClass.languageChangedInit();
                LangClass.currentLanguageOut(this);
            }

            // The activation check must come first, because showActivateInfo and
            // showHidePremiumMenus read ClassKey.keyStruct and ClassKey.activated.
            ClassKey.checkActivated();

            showActivateInfo();
            showHidePremiumMenus();
            // The ShowApplyEnum tags are set before showApplyMenus applies the saved choice.
            showApplyNowMenu.Tag = ShowApplyEnum.ApplyNow;
            showApplyLogOffMenu.Tag = ShowApplyEnum.ApplyLogOff;
            bothMenu.Tag = ShowApplyEnum.Both;
            autoMenu.Tag = ShowApplyEnum.Auto;
            showApplyMenus();

            searchTextBox.Text = LangClass.getTextFromDict("Search");
            searchTextBox.Margin = new Padding(10, 3, 0, 2);

            lbVersion.Text = LangClass.getTextFromDict("Version:") + " " + Application.ProductVersion;

            // Both apply commands start disabled.
            applyAndLogOffMenu.Enabled = false;
            applyNowMenu.Enabled = false;

            notifyIcon1.Icon = Resources.iconmulti;
            notifyIcon1.Text = Application.ProductName;
            translatorsMenu.DropDownItems.Add(emptyText);

            // The context items get indexes 0 to 5 in the order profiles 1 to 4, default,
            // registry. The main-menu restore items further down get the same 0 to 5 sequence.
            profile1CtxMenu.Tag = 0;
            profile2CtxMenu.Tag = 1;
            profile3CtxMenu.Tag = 2;
            profile4CtxMenu.Tag = 3;
            defaultCtxMenu.Tag = 4;
            registryCtxMenu.Tag = 5;
            profileCtxMenuList.Add(profile1CtxMenu);
            profileCtxMenuList.Add(profile2CtxMenu);
            profileCtxMenuList.Add(profile3CtxMenu);
            profileCtxMenuList.Add(profile4CtxMenu);
            profileCtxMenuList.Add(defaultCtxMenu);
            profileCtxMenuList.Add(registryCtxMenu);

            windowsMenu.Tag = NamesEnum.Windows;
            registryMenu.Tag = NamesEnum.Registry;

            // Handlers are attached once per index. This only works after radioBuild and
            // pictureBuild, since it indexes both lists up to itemNumber.
            for (int i = 0; i < itemNumber; i++)
            {
                radioList[i].Click += RadioButton_Click;
                pictureList[i].MouseClick += PictureBox_MouseClick;
            }

            // An administrator has the restart item hidden. For any other user, every
            // ToolStripMenuItem under advancedMenu except restartAsAdminMenu is disabled; items of
            // other types, such as separators, fail the type test and are left alone.
            if (IsAdministrator())
            {
                restartAsAdminMenu.Visible = false;
            }
            else
            {
                foreach (var item in advancedMenu.DropDownItems)
                {
                    if (item is ToolStripMenuItem)
                    {
                        ToolStripMenuItem m = (item as ToolStripMenuItem);
                        if (item != restartAsAdminMenu)
                        {
                            m.Enabled = false;
                        }
                    }
                }
            }

            // Global hotkeys are registered only when the saved setting asks for them.
            if (savedSettings.enableHotkey)
            {
                addHotkey();
            }

            redMenu.Tag = TestModeColorsEnum.Red;
            greenMenu.Tag = TestModeColorsEnum.Green;
            blueMenu.Tag = TestModeColorsEnum.Blue;
            blackMenu.Tag = TestModeColorsEnum.Black;
            whiteMenu.Tag = TestModeColorsEnum.White;
            customMenu.Tag = TestModeColorsEnum.Custom;
            randomStyle1Menu.Tag = TestModeColorsEnum.Random1;
            randomStyle2Menu.Tag = TestModeColorsEnum.Random2;
            randomStyle3Menu.Tag = TestModeColorsEnum.Random3;
            // This runs after the tags are set; it overwrites the last colour slot with the saved
            // custom colour.
            setCustomTestColor();

            profile1Menu.Tag = 0;
            profile2Menu.Tag = 1;
            profile3Menu.Tag = 2;
            profile4Menu.Tag = 3;
            defaultRestoreMenu.Tag = 4;
            registryRestoreMenu.Tag = 5;

            hideButton.Click += HideButton_Click;
            hideMenu.ShortcutKeyDisplayString = "[ESC]";
            // resizePictureBox runs last, after the picture boxes have received their size limits
            // and handlers.
            resizePictureBox();
        }

        private void HideButton_Click(object sender, EventArgs e)
        {
            Hide();
        }

        /// <summary>
        /// The same seven controls are enabled or disabled together, following ClassKey.activated.
        /// </summary>
        private void showHidePremiumMenus()
        {
            if (ClassKey.activated)
            {
                profilesMenu.Enabled = true;
                advancedMenu.Enabled = true;
                testModeMenu.Enabled = true;
                closeAndRestoreMenu.Enabled = true;
                editMenu.Enabled = true;
                searchTextBox.Enabled = true;
                clipboardSearchMenu.Enabled = true;
            }
            else
            {
                profilesMenu.Enabled = false;
                advancedMenu.Enabled = false;
                testModeMenu.Enabled = false;
                closeAndRestoreMenu.Enabled = false;
                editMenu.Enabled = false;
                searchTextBox.Enabled = false;
                clipboardSearchMenu.Enabled = false;
            }
        }

        private void setCustomTestColor()
        {
            try
            {
                // The last slot of testModeColorsArray holds the custom colour. A parse failure of
                // customTestColor is swallowed and leaves the previous colour; so is an empty
                // array, where pos is -1.
                int pos = testModeColorsArray.Count() - 1;
                testModeColorsArray[pos] = ColorTranslator.FromHtml(savedSettings.customTestColor);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Registers keyNumber global hotkeys, with ids starting at firstKeyId, on this window's
        /// handle.
        /// </summary>
        public void addHotkey()
        {
            try
            {
                // Modifier flags are added onto MOD_NOREPEAT. With Alt and Ctrl enabled, for
                // example, the value is MOD_NOREPEAT + MOD_ALT + MOD_CONTROL.
                int modifiers = MOD_NOREPEAT;

                if (Settings.Default.modAlt)
                {
                    modifiers = modifiers + MOD_ALT;
                }
                if (Settings.Default.modShift)
                {
                    modifiers = modifiers + MOD_SHIFT;
                }
                if (Settings.Default.modCtrl)
                {
                    modifiers = modifiers + MOD_CONTROL;
                }
                if (Settings.Default.modWin)
                {
                    modifiers = modifiers + MOD_WIN;
                }

                int[] keyCodes = null;

                // HotkeyInt 1 selects numberKeyCodes and 2 selects numpadKeyCodes; any other value
                // falls back to functionKeyCodes. The chosen array must have at least keyNumber
                // entries.
                if (savedSettings.HotkeyInt == 1)
                {
                    keyCodes = numberKeyCodes;
                }
                else if (savedSettings.HotkeyInt == 2)
                {
                    keyCodes = numpadKeyCodes;
                }
                else
                {
                    keyCodes = functionKeyCodes;
                }

                for (int i = 0; i < keyNumber; i++)
                {
                    // Hotkey i gets id firstKeyId + i and the i-th key code. The return value of
                    // RegisterHotKey is not checked, so a combination that cannot be registered is
                    // skipped without notice.
                    RegisterHotKey(this.Handle, firstKeyId + i, modifiers, keyCodes[i]);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Unregisters the same ids that addHotkey uses, so it must run with the same keyNumber and
        /// firstKeyId on the same window handle.
        /// </summary>
        public void removeHotkey()
        {
            try
            {
                for (int k = 0; k < keyNumber; k++)
                {
                    UnregisterHotKey(this.Handle, firstKeyId + k);
                }
            }
            catch
            {
            }
        }

        private void showApplyMenus()
        {
            try
            {
                // Both items are made visible first, so a later change of setting brings back an
                // item that an earlier call hid.
                applyNowMenu.Visible = true;
                applyAndLogOffMenu.Visible = true;

                // ApplyLogOff hides applyNowMenu and ApplyNow hides applyAndLogOffMenu. Both, Auto
                // or any other value keeps both visible.
                if (savedSettings.ShowApplyInt == (int)ShowApplyEnum.ApplyLogOff)
                {
                    applyNowMenu.Visible = false;
                }
                else if (savedSettings.ShowApplyInt == (int)ShowApplyEnum.ApplyNow)
                {
                    applyAndLogOffMenu.Visible = false;
                }
            }
            catch
            {
            }
        }

        private void PictureBox_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                // The Tag index set in pictureBuild selects the matching radio button and registry
                // entry.
                int i = (int)(sender as Control).Tag;

                // Only Shift alone or Ctrl alone is forwarded to the radio button's click, so
                // RadioButton_Click handles those modifiers for both controls. Shift+Ctrl together
                // does not match and falls through to the normal click.
                if (ModifierKeys == Keys.Shift || ModifierKeys == Keys.Control)
                {
                    radioList[i].PerformClick();
                    return;
                }

                // A left click checks the radio button and applies the item through rbClick. Any
                // other button shows the help dialog for that index.
                if (e.Button == MouseButtons.Left)
                {
                    radioList[i].Checked = true;
                    rbClick(i);
                }
                else
                {
                    indexHelp(i);
                }
            }
            catch (Exception ex)
            {
                ExceptionTextOut(ex);
            }
        }

        private void RadioButton_Click(object sender, EventArgs e)
        {
            // With Shift alone, the click does nothing.
            if (ModifierKeys == Keys.Shift)
            {
                return;
            }

            // With Ctrl alone, the control's background toggles between a red image from
            // menuBackImage and none, and rbClick is not called.
            if (ModifierKeys == Keys.Control)
            {
                try
                {
                    Control c = sender as Control;
                    if (c.BackgroundImage == null)
                    {
                        c.BackgroundImage = menuBackImage(c, Color.Red);
                    }
                    else
                    {
                        c.BackgroundImage = null;
                    }
                }
                catch
                {
                }
                return;
            }

            try
            {
                // Without a modifier, the index stored in Tag is passed to rbClick.
                int i = (int)(sender as Control).Tag;
                rbClick(i);
            }
            catch (Exception ex)
            {
                ExceptionTextOut(ex);
            }
        }

        private void showActivateInfo()
        {
            // The label starts hidden, so a later call with more remaining days hides it again.
            lbActivate.Visible = false;

            // The label stays hidden while more than 25 days remain. For a key whose keyMaxDays is
            // not the shareware length, it stays hidden while more than 15 days remain. So a
            // shareware key with 20 days left shows "Activate [20]", while another key with 20
            // days left shows nothing.
            if (ClassKey.keyStruct.remainingDays > 25)
            {
                return;
            }
            if (ClassKey.keyStruct.keyMaxDays != ClassKey.sharewareDays.Days && ClassKey.keyStruct.remainingDays > 15)
            {
                return;
            }

            lbActivate.Visible = true;
            lbActivate.Text = LangClass.getTextFromDict("Activate");
            // The day count is appended only while it is positive; at 0 or below, the label reads
            // just the translated "Activate".
            if (ClassKey.keyStruct.remainingDays > 0)
            {
                lbActivate.Text += " [" + ClassKey.keyStruct.remainingDays.ToString() + "]";
            }
        }

        private void addIgnoredItems()
        {
            // These fixed control names join LangClass.ignoredItems along with the menu names that
            // initGeneral adds.
            LangClass.ignoredItems.Add("cbAlt");
            LangClass.ignoredItems.Add("cbWin");
            LangClass.ignoredItems.Add("cbShift");
            LangClass.ignoredItems.Add("cbControl");
            LangClass.ignoredItems.Add("tabCancel");
        }

        /// <summary>
        /// Any exception while reading the current Windows identity is treated as not being an
        /// administrator.
        /// </summary>
        public static bool IsAdministrator()
        {
            bool isAdmin = false;
            try
            {
                WindowsIdentity identity = WindowsIdentity.GetCurrent();
                WindowsPrincipal principal = new WindowsPrincipal(identity);
                isAdmin = principal.IsInRole(WindowsBuiltInRole.Administrator);
            }
            catch
            {
                isAdmin = false;
            }
            return isAdmin;
        }

        /// <summary>
        /// Shows a modal question owned by ownerForm and returns true only when the dialog ends
        /// with DialogResult.Yes. The dialog is disposed after its result has been read.
        /// </summary>
        public static bool areYouSure(string question, Form ownerForm)
        {
            bool value = false;

            FormMessage fm = new FormMessage(LangClass.getTextFromDict("Areyousure"), question, true, ownerForm);
            fm.ShowDialog(ownerForm);
            if (fm.DialogResult == DialogResult.Yes)
            {
                value = true;
            }
            fm.Dispose();

            return value;
        }

        /// <summary>
        /// Builds a help text for the item at index, covering its translated description, names,
        /// WinApi names and index, and its current colour. The dialog offers to copy that text to
        /// the clipboard.
        /// </summary>
        private void indexHelp(int index)
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                sb.Append(LangClass.getTextFromDict(registryDefaultList[index].regName));
                sb.Append(Environment.NewLine);
                sb.Append(Environment.NewLine);

                sb.Append(LangClass.getTextFromDict("RegistryName"));
                sb.Append(" ");
                sb.Append(registryDefaultList[index].regName);
                sb.Append(Environment.NewLine);

                sb.Append(LangClass.getTextFromDict("WindowsName"));
                sb.Append(" ");
                sb.Append(registryDefaultList[index].winName);
                sb.Append(Environment.NewLine);

                sb.Append(LangClass.getTextFromDict("WinApiName"));
                sb.Append(" ");
                // WinApiName is split on commas. A single name is printed on the same line;
                // several are printed on their own lines as a numbered list, so "A,B" gives "1. A"
                // and "2. B".
                string[] s = registryDefaultList[index].WinApiName.Split(",".ToCharArray());
                if (s.Count() == 1)
                {
                    sb.Append(registryDefaultList[index].WinApiName);
                    sb.Append(Environment.NewLine);
                }
                else
                {
                    sb.Append(Environment.NewLine);
                    for (int i = 0; i < s.Count(); i++)
                    {
                        sb.Append((i + 1).ToString());
                        sb.Append(". ");
                        sb.Append(s[i]);
                        sb.Append(Environment.NewLine);
                    }
                }
                sb.Append("WinApi index: ");
                sb.Append(registryDefaultList[index].sysColorInt);
                sb.Append(Environment.NewLine);

                sb.Append(Environment.NewLine);
                sb.Append(LangClass.getTextFromDict("Color"));
                sb.Append(" ");
                // The colour comes from the picture box's current BackColor, not from the registry
                // entry. It is shown as an HTML colour followed by its RGB values, for example
                // [255, 0, 0].
                sb.Append(ColorTranslator.ToHtml(pictureList[index].BackColor));
                sb.Append(" [");
                sb.Append(pictureList[index].BackColor.R);
                sb.Append(", ");
                sb.Append(pictureList[index].BackColor.G);
                sb.Append(", ");
                sb.Append(pictureList[index].BackColor.B);
                sb.Append("]");
                // The text is captured here, before the clipboard prompt is appended, so the
                // copied text leaves the prompt out.
                string copyText = sb.ToString();

                sb.Append(Environment.NewLine);
                sb.Append(Environment.NewLine);
                sb.Append(Environment.NewLine);
                sb.Append(LangClass.getTextFromDict("CopyInfoClipboard"));

                FormMessage fm = new FormMessage(LangClass.getTextFromDict("HelpText"), sb.ToString(), true, this);
                fm.ShowDialog(this);
                // Answering Yes copies copyText. A failure to set the clipboard is swallowed, so
                // the dialog still closes normally.
                if (fm.DialogResult == DialogResult.Yes)
                {
                    try
                    {
                        Clipboard.SetText(copyText);
                    }
                    catch
                    {
                    }
                }
                fm.Dispose();
            }
            catch (Exception ex)
            {
                ExceptionTextOut(ex);
            }
        }
    }
}
