/*
 * Handles the form's menu actions for editing colors, storing profiles, choosing a language and
 * searching slots. The working colors are the BackColor values of pictureList, which lines up by
 * index with radioList and registryDefaultList. Profiles are kept in the settings as one flat
 * string list: slot i of profile p sits at p * pictureList.Count + i and holds either an HTML
 * color string or initValue. Any edit enables applyAndLogOffMenu, and applyNow clears it again
 * after sending the colors to SetSysColors. Copy and history entries go to pasteList and
 * historyList, which drop their oldest entry once they pass listMaxLength.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.IO;



namespace colorclassic
{
    public partial class Form1 : Form
    {

        /// <summary>
        /// Visibility and captions are set again on every opening, so they follow the current
        /// language dictionary without a separate refresh. The high-contrast entries and their
        /// three separators appear only while showHighContrast is set.
        /// </summary>
        private void advancedMenu_DropDownOpening(object sender, EventArgs e)
        {
            Separator2.Visible = savedSettings.showHighContrast;
            Separator3.Visible = savedSettings.showHighContrast;
            Separator4.Visible = savedSettings.showHighContrast;

            saveToHighContrastMenu.Visible = savedSettings.showHighContrast;
            setDefaultHighContrastMenu.Visible = savedSettings.showHighContrast;
            selectHighContrastMenu.Visible = savedSettings.showHighContrast;
            loadHighContrastMenu.Visible = savedSettings.showHighContrast;
            showHighContrastMenu.Checked = savedSettings.showHighContrast;

            // Each caption is a translated verb followed by a fixed, untranslated scheme name, for
            // example the "SaveTo" text plus " Standard".
            saveToStandardMenu.Text = LangClass.getTextFromDict("SaveTo") + " Standard";
            saveToHighContrastMenu.Text = LangClass.getTextFromDict("SaveTo") + " HighContrast";
            setDefaultStandardMenu.Text = LangClass.getTextFromDict("SetDefault") + " Standard";
            setDefaultHighContrastMenu.Text = LangClass.getTextFromDict("SetDefault") + " HighContrast";
            selectStandardMenu.Text = LangClass.getTextFromDict("Select") + " Standard";
            selectHighContrastMenu.Text = LangClass.getTextFromDict("Select") + " HighContrast";
            loadStandardMenu.Text = LangClass.getTextFromDict("Load") + " Standard";
            loadHighContrastMenu.Text = LangClass.getTextFromDict("Load") + " HighContrast";
            showHighContrastMenu.Text = LangClass.getTextFromDict("Show") + " HighContrast";
        }


        private void randomMenu_Click(object sender, EventArgs e)
        {
            try
            {
                // One style is drawn per click, so every slot gets the same channel maxed. For
                // example, style 2 gives each slot full blue with its own random red and green.
                int style = rnd.Next(3);
                for (int i = 0; i < pictureList.Count; i++)
                {
                    pictureList[i].BackColor = getRandomColor(style);
                }
            }
            catch (Exception ex)
            {
                // Slots recolored before a failure keep their new colors, because nothing is
                // rolled back.
                ExceptionTextOut(ex);
            }
        }

        /// <summary>
        /// One channel is forced to 255 and the other two are drawn from 20 up to 234,
        /// because Random.Next excludes its upper bound. Style 0 maxes red, 1 maxes green, and any
        /// other value maxes blue.
        /// </summary>
        private Color getRandomColor(int style)
        {
            int bigger = 255;

            int min = 20;
            int max = 235;
            int red = rnd.Next(min, max);
            int green = rnd.Next(min, max);
            int blue = rnd.Next(min, max);

            if (style == 0)
            {
                red = bigger;
            }
            else if (style == 1)
            {
                green = bigger;
            }
            else
            {
                blue = bigger;
            }
            // The three-argument FromArgb sets alpha to 255. For example, style 1 with draws of
            // 100, 200 and 50 gives (100, 255, 50), because green is overwritten.
            return Color.FromArgb(red, green, blue);
        }



        /// <summary>
        /// Runs each time the profiles menu opens, so captions and the auto-profile check mark
        /// follow the current language and settings.
        /// </summary>
        private void profilesMenu_DropDownOpening(object sender, EventArgs e)
        {
            try
            {
                string arrowString = " ➔ ";
                string profileString = LangClass.getTextFromDict("Profile");
                List<ToolStripMenuItem> toProfileMenuItems = new List<ToolStripMenuItem>();
                toProfileMenuItems.Add(profile1ToCCPMenu);
                toProfileMenuItems.Add(profile2ToCCPMenu);
                toProfileMenuItems.Add(profile3ToCCPMenu);
                toProfileMenuItems.Add(profile4ToCCPMenu);
                List<ToolStripMenuItem> ccpMenuItems = new List<ToolStripMenuItem>();
                ccpMenuItems.Add(cCPFromProfile1Menu);
                ccpMenuItems.Add(cCPFromProfile2Menu);
                ccpMenuItems.Add(cCPFromProfile3Menu);
                ccpMenuItems.Add(cCPFromProfile4Menu);
                // The two lists are paired by position, and index i is shown as profile i + 1. For
                // example, i = 0 gives "Profile 1 ➔ CCP" and "CCP ➔ Profile 1", using the
                // translated word. The click handler takes the profile number from Tag, not from
                // this text.
                for (int i = 0; i < toProfileMenuItems.Count; i++)
                {
                    toProfileMenuItems[i].Text = profileString + " " + (i + 1).ToString() + arrowString + "CCP";
                    ccpMenuItems[i].Text = "CCP" + arrowString + profileString + " " + (i + 1).ToString();
                }
                enableProfileMenus();
                // The placeholder item gives the auto-profile submenu something to show while it
                // has no entries.
                if (!addToAutoProfileMainMenu.HasDropDownItems)
                {
                    addToAutoProfileMainMenu.DropDownItems.Add(emptyText);
                }
                // The caption ends with whatever getProcessCount returns, appended directly to the
                // translated text.
                enableAutoProfileMainMenu.Text = LangClass.getTextFromDict("EnableAutoProfile") + getProcessCount();
                addToAutoProfileMainMenu.Text = LangClass.getTextFromDict("AddAutoProfile");
                enableAutoProfileMainMenu.Checked = savedSettings.enableAutoProfile;
            }
            catch
            {
            }
        }


        /// <summary>
        /// Routes each click by item identity or by name prefix. The first matching branch wins.
        /// </summary>
        private void profilesMenu_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            try
            {
                // The drop-down stays open only for the auto-profile submenu parent, so its own
                // submenu can still be used.
                if (e.ClickedItem != addToAutoProfileMainMenu)
                {
                    profilesMenu.HideDropDown();
                }
                // A case-sensitive "profile" prefix loads that profile into the editor. A "ccp"
                // prefix in any case saves the editor into it. Tag must hold a boxed int, or the
                // cast throws and ExceptionTextOut reports it.
                if (e.ClickedItem.Name.StartsWith("profile"))
                {
                    int profileNumber = (int)e.ClickedItem.Tag;
                    colorsFromProfile(profileNumber);
                    // Loading only changes the on-screen colors, so applying stays a separate step
                    // that this menu enables.
                    applyAndLogOffMenu.Enabled = true;
                }
                else if (e.ClickedItem.Name.ToLower().StartsWith("ccp"))
                {
                    int profileNumber = (int)e.ClickedItem.Tag;
                    colorsToProfile(profileNumber);
                }
                else if (e.ClickedItem == deleteProfilesMenu)
                {
                    // When the user confirms, the list is refilled with one initValue for every
                    // slot of every profile, so each profile reads as empty. When the user
                    // declines, the list is left as it was.
                    if (areYouSure("Delete Profiles", this))
                    {
                        savedSettings.profileData.Clear();
                        int listValueCount = profileMenuList.Count * itemNumber;
                        for (int i = 0; i < listValueCount; i++)
                        {
                            savedSettings.profileData.Add(initValue);
                        }
                    }
                    // Save runs in both cases, so a declined prompt still writes the unchanged
                    // settings.
                    savedSettings.Save();
                }
                else if (e.ClickedItem == backupProfilesMenu)
                {
                    backupProfiles();
                }
                else if (e.ClickedItem == restoreProfilesMenu)
                {
                    restoreProfiles();
                }
                else if (e.ClickedItem == enableAutoProfileMainMenu)
                {
                    // Flips the stored flag. The check mark is refreshed from it the next time the
                    // menu opens.
                    savedSettings.enableAutoProfile = !savedSettings.enableAutoProfile;
                    savedSettings.Save();
                }
            }
            catch (Exception ex)
            {
                ExceptionTextOut(ex);
            }
        }


        /// <summary>
        /// Restores profiles from a file with one color string per line. The file is validated
        /// before the stored list is cleared, so a rejected file leaves the existing profiles
        /// untouched.
        /// </summary>
        private void restoreProfiles()
        {
            openFileDialog1.Filter = Application.ProductName + " File|*.ccp|All Files|*.*";
            openFileDialog1.FileName = "";
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    List<string> allLinesList = new List<string>(File.ReadAllLines(openFileDialog1.FileName));
                    if (!checkDataIntegrity(allLinesList))
                    {
                        // Throwing here reaches the catch below, which reports the message and
                        // returns before any change or save.
                        throw new Exception("Data integrity error, restore ignored");
                    }
                    // Clear and refill replace the stored list wholesale, so the file's line order
                    // becomes the slot order.
                    colorclassic.Properties.Settings.Default.profileData.Clear();
                    foreach (var line in allLinesList)
                    {
                        colorclassic.Properties.Settings.Default.profileData.Add(line);
                    }
                }
                catch (Exception ex)
                {
                    ExceptionTextOut(ex);
                    return;
                }
            }
            // Also runs when the dialog is cancelled, which only saves the current settings again.
            colorclassic.Properties.Settings.Default.Save();
        }



        /// <summary>
        /// Validation runs before the save dialog appears, so invalid stored data stops the backup
        /// before any file is chosen.
        /// </summary>
        private void backupProfiles()
        {
            saveFileDialog1.FileName = "profiles.ccp";
            saveFileDialog1.Filter = Application.ProductName + " File|*.ccp|All Files|*.*";

            try
            {
                List<string> allLinesList = colorclassic.Properties.Settings.Default.profileData.Cast<string>().ToList();
                if (!checkDataIntegrity(allLinesList))
                {
                    throw new Exception("Data integrity error, backup ignored");
                }
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // Writes one line per slot, in the same order and format that restoreProfiles
                    // and checkDataIntegrity expect.
                    File.WriteAllLines(saveFileDialog1.FileName, allLinesList);
                }
            }
            catch (Exception ex)
            {
                ExceptionTextOut(ex);
            }
        }


        /// <summary>
        /// Accepts a list only if its count is exactly profileMenuList.Count * pictureList.Count.
        /// Each line must also be initValue or text that ColorTranslator.FromHtml parses without
        /// throwing. For example, 4 profile menu items and 30 pictures require exactly 120 lines.
        /// </summary>
        private bool checkDataIntegrity(List<string> allLinesList)
        {
            bool result = true;
            int realCount = profileMenuList.Count * pictureList.Count;
            if (allLinesList.Count != realCount)
            {
                return false;
            }

            foreach (var line in allLinesList)
            {
                //check contains or not
                if (line == initValue)
                {
                    continue;
                }
                //check integrity
                try
                {
                    // The parsed color is discarded. Only whether the call throws decides
                    // validity.
                    ColorTranslator.FromHtml(line);
                }
                catch
                {
                    result = false;
                    break;
                }
            }
            return result;
        }


        /// <summary>
        /// Slots that cannot be read fall back to white through getProfileItem, so loading an empty
        /// profile paints white.
        /// </summary>
        private void colorsFromProfile(int profileNumber)
        {
            for (int i = 0; i < pictureList.Count; i++)
            {
                pictureList[i].BackColor = getProfileItem(profileNumber, i);
            }
        }


        private void colorsToProfile(int profileNumber)
        {
            // Confirmation is asked only when the profile already holds data. The prompt shows
            // profileNumber + 1 because profile numbers start at zero.
            if (checkContainsValue(profileNumber))
            {
                if (!areYouSure("Save colors to Profile" + (profileNumber + 1).ToString(), this))
                {
                    return;
                }
            }
            // Writes every slot first and saves the settings once at the end.
            for (int i = 0; i < pictureList.Count; i++)
            {
                setProfileItem(profileNumber, i, pictureList[i].BackColor);
            }
            colorclassic.Properties.Settings.Default.Save();
        }


        /// <summary>
        /// The flat index is profileNumber * pictureList.Count + valueIndex. For example, profile
        /// 2, slot 5, with 30 pictures reads entry 65. An initValue entry, an unparsable string or
        /// an out-of-range index all leave the white default, because any exception is swallowed.
        /// </summary>
        private Color getProfileItem(int profileNumber, int valueIndex)
        {
            Color color = Color.White;
            try
            {
                color = ColorTranslator.FromHtml(colorclassic.Properties.Settings.Default.profileData[profileNumber * pictureList.Count + valueIndex]);
            }
            catch { }
            return color;
        }


        /// <summary>
        /// Stores the color in the string form that getProfileItem reads back with FromHtml. An
        /// out-of-range index is ignored silently.
        /// </summary>
        private void setProfileItem(int profileNumber, int valueIndex, Color color)
        {
            try
            {
                string value = ColorTranslator.ToHtml(color);
                colorclassic.Properties.Settings.Default.profileData[profileNumber * pictureList.Count + valueIndex] = value;
            }
            catch { }
        }


        /// <summary>
        /// Sends the current slot colors to the running session with SetSysColors. Disabling the
        /// apply menu first marks the edits as applied, and Refresh repaints before the system
        /// call.
        /// </summary>
        private void applyNow()
        {
            try
            {
                applyAndLogOffMenu.Enabled = false;
                Refresh();

                notifyIcon1.Text = Application.ProductName;


                List<int> sysColorsIntList = new List<int>();
                List<uint> rgbColorList = new List<uint>();
                // Pairs registryDefaultList[i].sysColorInt with pictureList[i].BackColor, so both
                // lists must line up by index. A failing pair is skipped before either Add, which
                // keeps the two arrays the same length.
                for (int i = 0; i < registryDefaultList.Count; i++)
                {
                    try
                    {
                        int sysColorInt = registryDefaultList[i].sysColorInt;
                        uint rgbuInt = (uint)ColorTranslator.ToWin32(pictureList[i].BackColor);
                        sysColorsIntList.Add(sysColorInt);
                        rgbColorList.Add(rgbuInt);
                    }
                    catch { }
                }
                // The count passed is the number of successful pairs, which matches both array
                // lengths.
                SetSysColors(sysColorsIntList.Count, sysColorsIntList.ToArray(), rgbColorList.ToArray());

                // tick runs only when the actionTick setting is on.
                if (savedSettings.actionTick)
                {
                    tick();
                }
            }
            catch (Exception ex)
            {
                ExceptionTextOut(ex);
            }
        }



        private void languagesMainMenu_DropDownOpening(object sender, EventArgs e)
        {
            // Each caption starts with a fixed culture code in brackets, followed by the language
            // name translated into the current language.
            englishMainMenu.Text = "[en] " + LangClass.getTextFromDict("English");
            hungarianMainMenu.Text = "[hu] " + LangClass.getTextFromDict("Hungarian");
            koreanMainMenu.Text = "[ko] " + LangClass.getTextFromDict("Korean");
            frenchMainMenu.Text = "[fr] " + LangClass.getTextFromDict("French");
            turkishMainMenu.Text = "[tr] " + LangClass.getTextFromDict("Turkish");
            slovenianMainMenu.Text = "[sl] " + LangClass.getTextFromDict("Slovenian");
            germanMainMenu.Text = "[de] " + LangClass.getTextFromDict("German");
            russianMainMenu.Text = "[ru] " + LangClass.getTextFromDict("Russian");
            simplifiedChineseMainMenu.Text = "[zh-CN] " + LangClass.getTextFromDict("SimplifiedChinese");
            polishMainMenu.Text = "[pl] " + LangClass.getTextFromDict("Polish");
            dutchMainMenu.Text = "[nl] " + LangClass.getTextFromDict("Dutch");
            italianMainMenu.Text = "[it] " + LangClass.getTextFromDict("Italian");
            romanianMenu.Text = "[ro] " + LangClass.getTextFromDict("Romanian");
            brazilianPortugueseMenu.Text = "[pt-BR] " + LangClass.getTextFromDict("BrazilianPortuguese");
            customMainMenu.Text = LangClass.getTextFromDict("CustomLanguage");
            //backgrounds

            foreach (var item in languagesMainMenu.DropDownItems)
            {
                if (item is ToolStripSeparator || ((ToolStripItem)item).Tag == null)
                {
                    continue;
                }
                try
                {
                    if ((int)((ToolStripItem)item).Tag == savedSettings.currentLanguage)
                    {
                        ((ToolStripItem)item).BackgroundImage = LangClass.ctxMenuBackImage(item as ToolStripMenuItem, Color.Red);
                    }
                    else
                    {
                        ((ToolStripItem)item).BackgroundImage = null;
                    }
                }
                catch
                {
                }
            }
        }


        private void languagesMainMenu_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            othersMenu.HideDropDown();
            if (e.ClickedItem is ToolStripSeparator)
            {
                return;
            }
            // Runs before the enabled check, so it is called on every non-separator click.
            LangClass.languageChangedInit();
            if (!languagesMainMenu.Enabled)
            {
                return;
            }
            // An item with no Tag opens the translation form without changing currentLanguage.
            // Texts are reapplied only when that form returns OK.
            if (e.ClickedItem.Tag == null)
            {
                LangClass.saveCustomFile();
                FormTranslate formTranslate = new FormTranslate();
                formTranslate.ShowDialog(this);
                if (formTranslate.DialogResult == DialogResult.OK)
                {
                    LangClass.currentLanguageOut(this);
                }
                return;
            }
            else
            {
                // The Tag holds the language number. It is saved before currentLanguageOut applies
                // the texts.
                savedSettings.currentLanguage = (int)e.ClickedItem.Tag;
                savedSettings.Save();
                if (e.ClickedItem == customMainMenu)
                {
                    LangClass.saveCustomFile();
                }
                LangClass.currentLanguageOut(this);
            }
        }


        /// <summary>
        /// Static, so it can report errors from any caller without a form instance.
        /// </summary>
        public static void ExceptionTextOut(Exception ex)
        {
            string text = Application.ProductName;
            string clipText = Application.ProductName;
            try
            {
                // Each part is added inside its own try, so a property that throws does not lose
                // the parts already added.
                StringBuilder message = new StringBuilder(10000);
                try
                {
                    message.Append("1. Message: " + ex.Message);
                    message.Append(Environment.NewLine);
                    message.Append(Environment.NewLine);
                }
                catch { }
                try
                {
                    message.Append("2. StackTrace: " + ex.StackTrace);
                    message.Append(Environment.NewLine);
                    message.Append(Environment.NewLine);
                }
                catch { }
                try
                {
                    message.Append("3. TargetSite: " + ex.TargetSite?.ToString());
                }
                catch { }
                // The clipboard text is taken before the translated prompt is appended, so only
                // the numbered details get copied.
                clipText = message.ToString();
                message.Append(Environment.NewLine);
                message.Append(Environment.NewLine);
                message.Append(Environment.NewLine);
                string copyString = LangClass.getTextFromDict("CopyInfoClipboard");
                message.Append(copyString);
                text = message.ToString();
            }
            catch { }

            // The dialog is TopMost so it shows above other windows even when no owner is given.
            FormMessage formMessage = new FormMessage(LangClass.getTextFromDict("ErrorText"), text, true, null) { TopMost = true };
            formMessage.ShowDialog();
            // A Yes result from the dialog means the user chose to copy.
            if (formMessage.DialogResult == DialogResult.Yes)
            {
                try
                {
                    // Clipboard errors are ignored so that reporting one error cannot raise
                    // another.
                    Clipboard.SetText(clipText);
                }
                catch { }
            }
        }



        private void aboutMenu_Click(object sender, EventArgs e)
        {
            showAboutForm();
        }


        /// <summary>
        /// Does nothing while the form is minimized. The activation state is recorded before the
        /// dialog so that an activation made inside it can be detected afterward.
        /// </summary>
        private void showAboutForm(AboutEnum aboutEnum = AboutEnum.About)
        {
            if (WindowState == FormWindowState.Minimized)
            {
                return;
            }
            bool activated = ClassKey.activated;
            FormAbout formAbout = new FormAbout(aboutEnum) { StartPosition = FormStartPosition.CenterParent };
            formAbout.ShowDialog(this);
            showActivateInfo();
            // Premium menus are shown only when the state changed from inactive to active during
            // this dialog.
            if (ClassKey.activated && !activated)
            {
                showHidePremiumMenus();
            }
        }



        private void lbActivate_Click(object sender, EventArgs e)
        {
            showAboutForm(AboutEnum.Activation);
        }


        /// <summary>
        /// Draws a 4 pixel high, 35 pixel wide red marker along the bottom edge, starting at x = 20.
        /// A copy is returned because the drawing bitmap is disposed when the using block ends.
        /// Returns null on any failure, for example a zero-sized control.
        /// </summary>
        public Bitmap menuBackImage(Control control)
        {
            return menuBackImage(control, Color.Red);
        }

        public Bitmap menuBackImage(Control control, Color color)
        {
            try
            {
                Bitmap bmpSelected = null;
                // The bitmap matches the control's size, so the image covers the whole control.
                // The marker's position does not change with the control's width.
                using (var bmp = new Bitmap(control.Bounds.Width, control.Bounds.Height))
                {
                    using (var g = Graphics.FromImage(bmp))
                    {
                        using (Brush brush = new SolidBrush(color))
                        {
                            g.FillRectangle(brush, 20, bmp.Height - 4, 35, 4);
                        }
                    }
                    bmpSelected = new Bitmap(bmp);
                }
                return bmpSelected;
            }
            catch
            {
                return null;
            }
        }


        private void searchTextBox_TextChanged(object sender, EventArgs e)
        {
            // Ignores changes made before initialization, such as text set while the form is being
            // built.
            if (!initOk)
            {
                return;
            }
            try
            {
                // Blank text, or text containing searchSeparator, clears every mark and skips all
                // matching.
                if (String.IsNullOrWhiteSpace(searchTextBox.Text) || searchTextBox.Text.Contains(searchSeparator))
                {


                    foreach (RadioButton rb in radioList)
                    {
                        rb.BackgroundImage = null;
                    }
                    return;
                }

                // The search is lower-cased before comparing, so it matches only lowercase text in
                // searchList. searchList must line up by index with radioList.
                string searchString = searchTextBox.Text.ToLower();

                for (int i = 0; i < registryDefaultList.Count; i++)
                {
                    if (searchList[i].Contains(searchString))
                    {
                        radioList[i].BackgroundImage = menuBackImage(radioList[i], Color.Red);
                    }
                    else
                    {

                        radioList[i].BackgroundImage = null;
                    }
                }
                // The "r,g,b" form needs exactly three parts with a non-blank third. For example,
                // "255,0,0" marks slots whose color equals red, while "255,0," returns with only
                // the name matches marked.
                if (searchString.Contains(","))
                {
                    string[] colorStringArray = searchString.Split(',');
                    if (colorStringArray.Count() != 3 || String.IsNullOrWhiteSpace(colorStringArray[2]))
                    {
                        return;
                    }
                    int green = -1;
                    int blue = -1;

                    // Stays transparent when a part is not a number or is outside 0 to 255,
                    // because FromArgb throws in that case. The search then marks only slots whose
                    // color is transparent.
                    Color color = Color.Transparent;

                    try
                    {
                        int red = Convert.ToInt32(colorStringArray[0]);
                        green = Convert.ToInt32(colorStringArray[1]);
                        blue = Convert.ToInt32(colorStringArray[2]);
                        color = Color.FromArgb(red, green, blue);
                    }
                    catch { }
                    searchColor(color);
                }
                else if (searchString.StartsWith("#"))
                {
                    Color color = Color.Transparent;
                    try
                    {
                        color = ColorTranslator.FromHtml(searchString);
                    }
                    catch { }
                    // searchColor rewrites the marks for its range, replacing the name matches
                    // made above.
                    searchColor(color);
                }
            }
            catch { }
        }


        /// <summary>
        /// Marks slots whose color exactly equals the given color and clears the rest. It covers
        /// indexes 0 to itemNumber - 1.
        /// </summary>
        private void searchColor(Color color)
        {
            for (int i = 0; i < itemNumber; i++)
            {
                if (pictureList[i].BackColor == color)
                {
                    radioList[i].BackgroundImage = menuBackImage(radioList[i], Color.Red);
                }
                else
                {
                    radioList[i].BackgroundImage = null;
                }
            }
        }




        private void topMenu_Click(object sender, EventArgs e)
        {
            TopMost = !TopMost;
        }


        private void searchTextBox_Click(object sender, EventArgs e)
        {
            // A non-null Tag means the box was already cleared once, so later clicks keep what the
            // user typed.
            if (searchTextBox.Tag != null)
            {
                return;
            }
            searchTextBox.Text = "";
            // Any non-null value works here. Only the null check above reads it.
            searchTextBox.Tag = "cica";
        }


        /// <summary>
        /// Without activation, the activation page of the about form opens instead of applying.
        /// When activated, the colors go to the session first and then to the registry.
        /// </summary>
        private void applyNowMenu_Click(object sender, EventArgs e)
        {
            if (ClassKey.activated)
            {
                applyNow();
                colorsToRegistry();
            }
            else
            {
                showAboutForm(AboutEnum.Activation);
            }
        }

        private void saveSizeMenu_Click(object sender, EventArgs e)
        {
            try
            {
                // Stores the current window size in the settings.
                savedSettings.formWidth = this.Width;
                savedSettings.formHeight = this.Height;
                savedSettings.Save();
            }
            catch { }
        }

        private void reloadRegistryMenu_Click(object sender, EventArgs e)
        {
            try
            {
                // Loads the registry colors into the slots, which leaves them waiting to be
                // applied.
                regImport();
                applyAndLogOffMenu.Enabled = true;
            }
            catch (Exception ex)
            {
                ExceptionTextOut(ex);
            }
        }

        private void showApplyMenu_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            try
            {
                // The clicked item's Tag selects which apply menus show. showApplyMenus then
                // redraws them from the saved value.
                savedSettings.ShowApplyInt = (int)e.ClickedItem.Tag;
                savedSettings.Save();
                showApplyMenus();
            }
            catch (Exception ex)
            {
                ExceptionTextOut(ex);
            }
        }

        private void showApplyMenu_DropDownOpening(object sender, EventArgs e)
        {
            // Mirrors the main menu captions, so both places always show the same translated text.
            showApplyNowMenu.Text = applyNowMenu.Text;
            showApplyLogOffMenu.Text = applyAndLogOffMenu.Text;
            autoMenu.Visible = false;
            toolStripSeparator1.Visible = false;
            foreach (var item in showApplyMenu.DropDownItems)
            {
                try
                {
                    // Checks only the tagged item whose Tag equals ShowApplyInt. Untagged items
                    // and non-int Tags are skipped.
                    if (((ToolStripItem)item).Tag == null)
                        continue;
                    ((ToolStripMenuItem)item).Checked = (savedSettings.ShowApplyInt == (int)((ToolStripItem)item).Tag);
                }
                catch { }
            }
            // autoMenu is hidden, so when the stored value selects it, bothMenu is checked as well
            // to show a visible choice.
            if (autoMenu.Checked)
            {
                bothMenu.Checked = true;
            }
        }

        private void applyAndLogOffMenu_EnabledChanged(object sender, EventArgs e)
        {
            if (!initOk)
            {
                return;
            }
            // Keeps applyNowMenu enabled exactly when applyAndLogOffMenu is, once initialization
            // is done.
            applyNowMenu.Enabled = applyAndLogOffMenu.Enabled;
        }

        private void editMenu_DropDownOpening(object sender, EventArgs e)
        {
            try
            {
                // Placeholder items keep each submenu arrow present until a real entry exists.
                if (pasteMenu.DropDownItems.Count == 0)
                {
                    pasteMenu.DropDownItems.Add(emptyText);
                }
                if (historyMenu.DropDownItems.Count == 0)
                {
                    historyMenu.DropDownItems.Add(emptyText);
                }
                // The copy, paste-default and search commands all need a selected slot, since
                // getButtonIndex returns -1 when none is checked.
                copyMenu.Enabled = (getButtonIndex() >= 0);
                pasteDefaultColorMenu.Enabled = copyMenu.Enabled;
                searchSameColorsMenu.Enabled = copyMenu.Enabled;
                pasteMenu.Enabled = pasteList.Any();
                historyMenu.Enabled = historyList.Any();

                pasteMenu.Text = LangClass.getTextFromDict("Paste");
                historyMenu.Text = LangClass.getTextFromDict("History");

                // Appends the entry count, for example "Paste [3]".
                pasteMenu.Text += " [" + pasteList.Count.ToString() + "]";
                historyMenu.Text += " [" + historyList.Count.ToString() + "]";

                int index = getButtonIndex();
                if (index >= 0)
                {
                    var baseItem = registryDefaultList[index];
                    // The swatch shows the selected slot's default color built from its rDef, gDef
                    // and bDef values.
                    Color color = Color.FromArgb(baseItem.rDef, baseItem.gDef, baseItem.bDef);
                    pasteDefaultColorMenu.Image = getColorImage(color);
                }
                else
                {
                    pasteDefaultColorMenu.Image = null;
                }
            }
            catch
            {
            }
        }

        private void editMenu_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            if (e.ClickedItem == copyMenu)
            {
                try
                {
                    int index = getButtonIndex();
                    if (index < 0)
                    {
                        return;
                    }
                    PasteStruct pasteStruct;
                    // Both the source slot index and its color are kept. The index is used only
                    // for the paste menu label.
                    pasteStruct.index = index;
                    pasteStruct.color = pictureList[index].BackColor;
                    pasteList.Add(pasteStruct);
                    // The list is capped at listMaxLength entries by dropping the oldest.
                    if (pasteList.Count > listMaxLength)
                    {
                        pasteList.RemoveAt(0);
                    }
                }
                catch (Exception ex)
                {
                    ExceptionTextOut(ex);
                }
            }
            else if (e.ClickedItem == pasteDefaultColorMenu)
            {
                try
                {
                    int index = getButtonIndex();
                    if (index < 0)
                    {
                        return;
                    }
                    // Resets only the selected slot to its default color and marks the change as
                    // waiting to be applied.
                    pictureList[index].BackColor = Color.FromArgb(registryDefaultList[index].rDef, registryDefaultList[index].gDef, registryDefaultList[index].bDef);
                    applyAndLogOffMenu.Enabled = true;
                }
                catch (Exception ex)
                {
                    ExceptionTextOut(ex);
                }
            }
            else if (e.ClickedItem == addToHistoryMenu)
            {
                // Saves a snapshot of all slots, using colorManual as the entry's icon color.
                addToHistory(this.colorManual);
            }
            else if (e.ClickedItem == searchSameColorsMenu)
            {
                try
                {
                    int index = getButtonIndex();
                    if (index < 0)
                    {
                        return;
                    }
                    Color color = pictureList[index].BackColor;
                    // Builds an uppercase hex string, for example R=255, G=128, B=0 gives
                    // "#FF8000". Setting the text raises TextChanged, which lower-cases it and
                    // marks matching slots.
                    string hexValue = "#" + color.R.ToString("X2") + color.G.ToString("X2") + color.B.ToString("X2");
                    searchTextBox.Text = hexValue;
                    // Setting the Tag keeps the next click in the box from wiping this search.
                    searchTextBox.Tag = "cica";
                }
                catch (Exception ex)
                {
                    ExceptionTextOut(ex);
                }
            }
        }


        /// <summary>
        /// Records the time and a copy of the first itemNumber slot colors, then drops the oldest
        /// entry once the list passes listMaxLength.
        /// </summary>
        private void addToHistory(Color color)
        {
            try
            {
                HistoryStruct historyStruct;
                historyStruct.time = DateTime.Now;
                historyStruct.colors = new Color[itemNumber];
                historyStruct.iconColor = color;
                for (int i = 0; i < itemNumber; i++)
                {
                    historyStruct.colors[i] = pictureList[i].BackColor;
                }
                historyList.Add(historyStruct);
                if (historyList.Count > listMaxLength)
                {
                    historyList.RemoveAt(0);
                }
            }
            catch { }
        }


        private int getButtonIndex()
        {
            // Returns the index of the first checked radio button, or -1 when none is checked.
            int index = radioList.FindIndex((RadioButton x) => { return x.Checked; });
            return index;
        }

        private void pasteMenu_DropDownOpening(object sender, EventArgs e)
        {
            // The submenu is rebuilt on every opening, which also removes the placeholder.
            pasteMenu.DropDownItems.Clear();
            // Entries are listed newest first. Tag keeps the real list index i, so the click
            // handler finds the right entry despite the reversed order.
            for (int i = pasteList.Count - 1; i >= 0; i--)
            {
                try
                {
                    var item = new ToolStripMenuItem();
                    // The label is the caption of the slot the color was copied from.
                    item.Text = "[" + radioList[pasteList[i].index].Text + "]";
                    item.Image = getColorImage(pasteList[i].color);
                    item.Tag = i;
                    pasteMenu.DropDownItems.Add(item);
                }
                catch { }
            }
        }

        public static System.Drawing.Image getColorImage(Color color)
        {
            // Returns a new 16 by 16 swatch that the caller owns.
            var imageSmall = new Bitmap(16, 16);
            using (Graphics g = Graphics.FromImage(imageSmall))
            {
                g.Clear(color);
            }
            return imageSmall;
        }


        private Image getColorCircle(Color color)
        {
            var imageSmall = new Bitmap(16, 16);
            using (Graphics g = Graphics.FromImage(imageSmall))
            {
                g.SmoothingMode = SmoothingMode.AntiAlias;
                using (Brush brush = new SolidBrush(color))
                {
                    // A 13-pixel circle at offset 2 leaves the corners transparent, so the icon
                    // reads as a dot.
                    g.FillEllipse(brush, 2, 2, 13, 13);
                }
            }
            return imageSmall;
        }


        /// <summary>
        /// Pastes only the stored color into the currently selected slot. The stored source index
        /// is not used.
        /// </summary>
        private void pasteMenu_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            try
            {
                int indexDest = getButtonIndex();
                if (indexDest < 0)
                {
                    return;
                }
                int indexSource = (int)e.ClickedItem.Tag;
                pictureList[indexDest].BackColor = pasteList[indexSource].color;
                applyAndLogOffMenu.Enabled = true;
            }
            catch (Exception ex)
            {
                ExceptionTextOut(ex);
            }
        }



        private void historyMenu_DropDownOpening(object sender, EventArgs e)
        {
            historyMenu.DropDownItems.Clear();
            // Rebuilt on every opening, newest first. Each item's Tag holds the boxed history
            // entry itself, not an index.
            for (int i = historyList.Count - 1; i >= 0; i--)
            {
                try
                {
                    var item = new ToolStripMenuItem();
                    // Only the time of day is shown, so entries from different days look alike.
                    item.Text = historyList[i].time.ToLongTimeString();
                    item.Tag = historyList[i];
                    item.Image = getColorCircle(historyList[i].iconColor);
                    historyMenu.DropDownItems.Add(item);
                }
                catch { }
            }
        }


        private void historyMenu_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            try
            {
                // Unboxes the stored entry and restores every slot from its snapshot.
                HistoryStruct historyItem = (HistoryStruct)e.ClickedItem.Tag;
                for (int i = 0; i < itemNumber; i++)
                {
                    pictureList[i].BackColor = historyItem.colors[i];
                }
                applyAndLogOffMenu.Enabled = true;
            }
            catch (Exception ex)
            {
                ExceptionTextOut(ex);
            }
        }


        private void namesMenu_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            try
            {
                savedSettings.NamesInt = (int)e.ClickedItem.Tag;
                savedSettings.Save();
                // Layout is suspended while rbKiir runs. The finally block resumes it even when an
                // error was reported.
                tableLayoutPanel1.SuspendLayout();
                rbKiir();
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


        private void namesMenu_DropDownOpening(object sender, EventArgs e)
        {
            try
            {
                // windowsMenu is checked for any stored value other than Registry.
                registryMenu.Checked = (savedSettings.NamesInt == (int)NamesEnum.Registry);
                windowsMenu.Checked = !registryMenu.Checked;
            }
            catch { }
        }



        private void contextMenuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            //Exit
            if (e.ClickedItem == exitCtxMenu)
            {
                try
                {
                    // On exit while activated, closeModeInt decides whether the registry or the
                    // default colors are put back before closing. Other modes leave the current
                    // session colors as they are.
                    if (ClassKey.activated)
                    {
                        if (savedSettings.closeModeInt == (int)CloseModeEnum.Registry)
                        {
                            regImport();
                            applyNow();
                        }
                        else if (savedSettings.closeModeInt == (int)CloseModeEnum.Default)
                        {
                            loadDefaultColors();
                            applyNow();
                        }
                    }
                }
                catch { }
                // Close runs even if restoring failed, because those errors are swallowed.
                Close();
            }
            else if (e.ClickedItem.Tag != null)
            {
                applyCtxMenuNow(e.ClickedItem);
            }
            else if (e.ClickedItem == enableAutoProfileMenu)
            {
                try
                {
                    savedSettings.enableAutoProfile = !savedSettings.enableAutoProfile;
                    savedSettings.Save();
                }
                catch (Exception ex)
                {
                    ExceptionTextOut(ex);
                }
            }
            else if (e.ClickedItem == addToAutoProfileMenu)
            {
            }
            else if (e.ClickedItem == resetLanguageCtxMenu)
            {
                try
                {
                    // Resets the language to English and reapplies all texts immediately.
                    savedSettings.currentLanguage = (int)LanguagesEnum.en;
                    savedSettings.Save();
                    LangClass.currentLanguageOut(this);
                }
                catch (Exception ex)
                {
                    ExceptionTextOut(ex);
                }
            }
        }


        private void applyCtxMenuNow(ToolStripItem ClickedItem)
        {
            // Nothing happens without activation.
            if (!ClassKey.activated)
            {
                return;
            }
            //Profiles
            if (ClickedItem.Name.StartsWith("profile"))
            {
                try
                {
                    int profileNumber = (int)ClickedItem.Tag;
                    // A profile is applied only when it holds stored data, so an empty profile
                    // leaves the session colors unchanged.
                    if (checkContainsValue(profileNumber))
                    {
                        colorsFromProfile(profileNumber);
                        applyNow();
                        checkCurrentProfileMenu(ClickedItem as ToolStripMenuItem);
                    }
                }
                catch (Exception ex)
                {
                    ExceptionTextOut(ex);
                }
            }
            //Default colors
            else if (ClickedItem == defaultCtxMenu)
            {
                try
                {
                    loadDefaultColors();
                    applyNow();
                    checkCurrentProfileMenu(defaultCtxMenu);
                }
                catch (Exception ex)
                {
                    ExceptionTextOut(ex);
                }
            }
            //Registry colors
            else if (ClickedItem == registryCtxMenu)
            {
                try
                {
                    regImport();
                    applyNow();
                    checkCurrentProfileMenu(registryCtxMenu);
                }
                catch (Exception ex)
                {
                    ExceptionTextOut(ex);
                }
            }
        }

        /// <summary>
        /// Moves the red bar to the chosen item and rewrites the tray tooltip as the product name
        /// plus a line naming the choice. Tag 4 means default, 5 means registry, and any other tag
        /// is shown as profile tag + 1, for example tag 0 shows "Profile 1".
        /// </summary>
        private void checkCurrentProfileMenu(ToolStripMenuItem menuItem)
        {
            foreach (var item in profileCtxMenuList)
            {
                try
                {
                    //checked
                    if (item.Tag == menuItem.Tag)
                    {
                        menuItem.BackgroundImage = LangClass.ctxMenuBackImage(menuItem, Color.Red);
                        int tag = (int)menuItem.Tag;
                        notifyIcon1.Text = Application.ProductName;
                        string text = "";
                        if (tag == 4)
                        {
                            text = LangClass.getTextFromDict("Default");
                        }
                        else if (tag == 5)
                        {
                            text = LangClass.getTextFromDict("Registry");
                        }
                        else
                        {
                            text = LangClass.getTextFromDict("Profile") + " " + (tag + 1);
                        }
                        notifyIcon1.Text += Environment.NewLine + text;
                    }
                    else
                    {
                        item.BackgroundImage = null;
                    }
                }
                catch
                {
                }
            }
        }





    }
}
