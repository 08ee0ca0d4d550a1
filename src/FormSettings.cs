/*
 * Runs the settings dialog: it fills the controls from the shared application settings on load,
 * writes them back when the Save tab is entered, and closes without writing when the Cancel tab is
 * entered. Hotkey, close mode and auto-apps mode are stored on Save only when ClassKey.activated
 * is true; otherwise their controls are forced to fixed values and disabled. The Auto Apps tab is
 * different: it edits two parallel lists, processNameAutoProfile and profileIdAutoProfile, whose
 * entries pair a process name with a string made of one profile digit followed by a path. Edits
 * made there (profile choice, delete, import) are saved at once, so Cancel does not undo them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using colorclassic.Properties;

namespace colorclassic
{
    public partial class FormSettings : Form
    {
        /// <summary>
        /// Tab requested by the caller; FormSettings_Load switches to the Auto Apps tab only when
        /// this is AutoApps and the key is activated.
        /// </summary>
        private SettingsModeEnum settingsMode;

        /// <summary>
        /// Static, and the same object as Properties.Settings.Default, so every change made here is
        /// visible to the rest of the program before Save is called.
        /// </summary>
        private static Settings savedSettings = Properties.Settings.Default;

        /// <summary>
        /// Looked up by form name when this dialog is constructed; the reset, upgrade and Add-menu
        /// handlers call through it.
        /// </summary>
        private Form1 form1 = (Form1)Application.OpenForms["Form1"];

        /// <summary>
        /// Never added to the form's controls. It is assigned as CancelButton in FormSettings_Load,
        /// and its Click goes to the same handler as the Cancel tab.
        /// </summary>
        private Button btnCancel = new Button();

        /// <summary>
        /// Static, so one list is shared by every FormSettings instance. FormSettings_Load stores
        /// it in Tag and passes it to Theme.groupboxInit for both the General and Advanced tabs.
        /// </summary>
        private static List<GroupBox> groupboxList = new List<GroupBox>();

        /// <summary>
        /// These three texts serve both as tooltips on the help pictures and as the prompts for the
        /// confirmation dialogs.
        /// </summary>
        private string resetText = LangClass.getTextFromDict("ResetText");

        private string upgradeText = LangClass.getTextFromDict("UpgradeText");

        private string openText = LangClass.getTextFromDict("OpenText");

        /// <summary>
        /// Holds the four modifier boxes (Alt, Control, Shift, Win). CheckBox_CheckedChanged counts
        /// over this list.
        /// </summary>
        private List<CheckBox> hotkeyCheckBoxList = new List<CheckBox>();

        /// <summary>
        /// Splits a process name from its profile id in each exported line, as in "name ? 2path".
        /// Import rejects any line that does not split into exactly two parts.
        /// </summary>
        private const string exportSeparator = " ? ";

        private const string exportName = "profiles";

        private const string exportExtension = ".app";

        // CONSTRUCTOR

        public FormSettings(SettingsModeEnum settingsMode = SettingsModeEnum.General)
        {
            // The designer controls must exist before the mode is stored. Everything else waits
            // for Load.
            InitializeComponent();
            this.settingsMode = settingsMode;
        }

        private void FormSettings_Load(object sender, EventArgs e)
        {
            // Title is the product name, a dash, and the localized settings title.
            Text = Application.ProductName + " - " + LangClass.getTextFromDict("SettingsTitle");
            Icon = Resources.iconmulti;
            CancelButton = btnCancel;
            // The size at load becomes the minimum, so the window can grow but never shrink below
            // its designed size.
            MinimumSize = this.Size;
            autoAppsPanel.AutoScroll = true;

            // Localized texts are applied before the tooltips and theme, and langInit overrides
            // some controls after the generic dictionary pass.
            langInit();
            pbResetAll.BackgroundImageLayout = ImageLayout.Center;
            pbUpgrade.BackgroundImageLayout = ImageLayout.Center;
            pbOpen.BackgroundImageLayout = ImageLayout.Center;


            ToolTip toolTip1 = new ToolTip();
            toolTip1.SetToolTip(pbResetAll, resetText);
            toolTip1.SetToolTip(pbUpgrade, upgradeText);
            toolTip1.SetToolTip(pbOpen, openText);

            btnCancel.Click += new EventHandler(tabCancel_Enter);

            // Font and colours are set before the group boxes are registered and before the
            // controls are filled from settings.
            fontSettings();
            setTheme();
            Tag = groupboxList;
            Theme.groupboxInit(tabGeneral, groupboxList);
            Theme.groupboxInit(tabAdvanced, groupboxList);
            initControllers();
            // Without activation the whole Auto Apps tab is disabled, so its rows, which are built
            // on first entry, are never created.
            tabAutoApps.Enabled = ClassKey.activated;

            if (ClassKey.activated && settingsMode == SettingsModeEnum.AutoApps)
            {
                tabControl1.SelectedTab = tabAutoApps;
            }
        }

        private void FormSettings_Shown(object sender, EventArgs e)
        {

        }

        // CONTROLLER

        private void langInit()
        {
            // The generic pass runs first. The lines after it then replace the texts of controls
            // whose dictionary key differs from what that pass would use.
            LangClass.applyLangDict(this);
            rbRegistry.Text = LangClass.getTextFromDict("RestoreRegistry");
            rbDefault.Text = LangClass.getTextFromDict("RestoreDefault");
            rbNone.Text = LangClass.getTextFromDict("NoneText");

            lbCustomTestColor.Text = LangClass.getTextFromDict("CustomTextColor");

            tabCancel.Text = LangClass.getTextFromDict("Cancel");

            rbPolling.Text = LangClass.getTextFromDict("Polling");
            rbEventDriven.Text = LangClass.getTextFromDict("EventDriven");

            lbRestartRequired.Text = LangClass.getTextFromDict("RestartRequired");
        }

        private void fontSettings()
        {
            Theme.setFontSize(this);
        }

        private void setTheme()
        {
            // Theme.setForm runs before the help icon is chosen, and the icon follows the
            // darkTheme setting: helpdark in dark mode, help otherwise.
            Theme.setForm(this);
            Theme.setMenuTheme(menuStripAutoApps);

            if (savedSettings.darkTheme)
            {
                pbResetAll.BackgroundImage = Resources.helpdark;
                pbUpgrade.BackgroundImage = Resources.helpdark;
                pbOpen.BackgroundImage = Resources.helpdark;
            }
            else
            {
                pbResetAll.BackgroundImage = Resources.help;
                pbUpgrade.BackgroundImage = Resources.help;
                pbOpen.BackgroundImage = Resources.help;
            }
        }

        /// <summary>
        /// initHotkey must run only once per form, because it appends to hotkeyCheckBoxList and
        /// attaches handlers each time it is called.
        /// </summary>
        private void initControllers()
        {
            initHotkey();
            initCloseMode();
            initCustomTestColor();
            initAutoAppsMode();

            try
            {
                // An exception from reading the autostart state is swallowed, and the box keeps
                // its designer value (unchecked).
                cbAutostart.Checked = ClassAutostart.getAutostartInit();
            }
            catch { }
        }

        private void initAutoAppsMode()
        {
            // A stored mode of 0 means polling, and any other value means event-driven.
            // saveAutoAppsMode only ever writes 0 or 1.
            if (savedSettings.autoProfileMode == 0)
            {
                rbPolling.Checked = true;
            }
            else
            {
                rbEventDriven.Checked = true;
            }

            if (!ClassKey.activated)
            {
                // Without activation the stored mode is still shown but cannot be changed, and
                // tabSave_Enter does not write it.
                rbPolling.Enabled = false;
                rbEventDriven.Enabled = false;
            }
        }

        private void initCustomTestColor()
        {
            try
            {
                // A stored string that ColorTranslator cannot parse leaves the picture box at its
                // designer colour. Save then writes that colour back.
                pbCustomTestColor.BackColor = ColorTranslator.FromHtml(savedSettings.customTestColor);
            }
            catch { }
        }

        private void initCloseMode()
        {
            // Any stored value other than None or Default shows as Registry, including values
            // outside the enum.
            if (ClassKey.activated)
            {
                if (savedSettings.closeModeInt == (int)CloseModeEnum.None)
                {
                    rbNone.Checked = true;
                }
                else if (savedSettings.closeModeInt == (int)CloseModeEnum.Default)
                {
                    rbDefault.Checked = true;
                }
                else
                {
                    rbRegistry.Checked = true;
                }
            }
            else
            {
                // Without activation None is shown and the other two choices are locked.
                // tabSave_Enter skips saveCloseMode in that case, so the stored value is left as
                // it was.
                rbNone.Checked = true;
                rbRegistry.Enabled = false;
                rbDefault.Enabled = false;
            }
        }

        private void initHotkey()
        {
            // The stored states are assigned before the CheckedChanged handler is attached below,
            // so loading them does not fire it.
            cbEnableHotkey.Checked = savedSettings.enableHotkey;
            cbAlt.Checked = savedSettings.modAlt;
            cbControl.Checked = savedSettings.modCtrl;
            cbShift.Checked = savedSettings.modShift;
            cbWin.Checked = savedSettings.modWin;

            hotkeyCheckBoxList.Add(cbAlt);
            hotkeyCheckBoxList.Add(cbControl);
            hotkeyCheckBoxList.Add(cbShift);
            hotkeyCheckBoxList.Add(cbWin);

            // Same fallback rule as the close mode: anything other than the two numbered-key
            // values shows as the F1 to F6 choice.
            if (savedSettings.HotkeyInt == (int)HotkeyEnum.CtrlShiftAlt)
            {
                rbNumber.Checked = true;
            }
            else if (savedSettings.HotkeyInt == (int)HotkeyEnum.CtrlShiftAltNumpad)
            {
                rbNumpad.Checked = true;
            }
            else
            {
                rbFunction.Checked = true;
            }

            // The saved states are assigned above before this handler is attached, so loading them
            // does not run it. It runs once here, so a single saved modifier starts disabled.
            foreach (CheckBox cb in hotkeyCheckBoxList)
            {
                cb.CheckedChanged += new EventHandler(CheckBox_CheckedChanged);
            }
            CheckBox_CheckedChanged(null, EventArgs.Empty);
            if (!ClassKey.activated)
            {
                // Without activation the hotkey is shown off and locked. saveHotkey is not called
                // then, so the stored enableHotkey is kept.
                cbEnableHotkey.Checked = false;
                cbEnableHotkey.Enabled = false;
            }
        }

        /// <summary>
        /// Keeps at least one modifier selected. With two or more checked, every box is enabled.
        /// With one checked, that box is disabled so it cannot be cleared. Example: Alt and Control
        /// checked gives cnt 2 and all boxes enabled; clearing Control gives cnt 1 and Alt is
        /// disabled. With none checked, nothing is changed.
        /// </summary>
        private void CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            int cnt = 0;

            foreach (CheckBox cb in hotkeyCheckBoxList)
            {
                if (cb.Checked)
                {
                    cnt += 1;
                }
            }
            if (cnt > 1)
            {
                foreach (CheckBox cb in hotkeyCheckBoxList)
                {
                    cb.Enabled = true;
                }
            }
            else
            {
                foreach (CheckBox cb in hotkeyCheckBoxList)
                {
                    if (cb.Checked) { cb.Enabled = false; }
                }
            }
        }

        /// <summary>
        /// Entering the Cancel tab acts as a button: the dialog closes with Cancel and nothing is
        /// written here. Auto Apps edits were already saved when they were made.
        /// </summary>
        private void tabCancel_Enter(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Entering the Save tab acts as a button. The test colour is always copied back, the
        /// key-gated settings only when activated, and then everything is persisted in one Save
        /// call.
        /// </summary>
        private void tabSave_Enter(object sender, EventArgs e)
        {
            saveCustomTestColor();

            if (ClassKey.activated)
            {
                saveCloseMode();
                saveHotkey();
                saveAutoAppsMode();
            }

            savedSettings.Save();

            try
            {
                // Autostart is stored outside the settings object and is written after Save; a
                // failure there is ignored and the dialog still closes with OK.
                ClassAutostart.setAutostartRegistry(cbAutostart.Checked);
            }
            catch { }

            DialogResult = DialogResult.OK;
            Close();
        }

        private void saveAutoAppsMode()
        {
            if (rbPolling.Checked)
            {
                savedSettings.autoProfileMode = 0;
            }
            else
            {
                savedSettings.autoProfileMode = 1;
            }
        }

        /// <summary>
        /// Rewrites the profile digit of every row, not just the one that changed. The row's Tag
        /// (the process name) finds the list index, and only the first character of the stored id
        /// is replaced, so the path after it is kept. Example: "4C:\a.exe" with the third item
        /// selected (index 2) becomes "2C:\a.exe".
        /// </summary>
        private void saveAutoProfiles()
        {
            // Every child of autoAppsPanel is a row Panel built by buildTabAutoApps. A row that
            // fails here is skipped and the others are still written.
            foreach (Panel panel in autoAppsPanel.Controls)
            {
                try
                {
                    foreach (Control control in panel.Controls)
                    {
                        if (control is ComboBox)
                        {
                            int selectedProfileID = ((ComboBox)control).SelectedIndex;
                            int index = savedSettings.processNameAutoProfile.IndexOf(panel.Tag.ToString());
                            StringBuilder sb = new StringBuilder(savedSettings.profileIdAutoProfile[index]);
                            sb[0] = selectedProfileID.ToString()[0];
                            savedSettings.profileIdAutoProfile[index] = sb.ToString();
                            // Each row has one ComboBox, so the search stops at the first one
                            // found.
                            break;
                        }
                    }
                }
                catch { }
            }
        }

        private void saveCustomTestColor()
        {
            try
            {
                // The colour is stored as an HTML colour string, the same form initCustomTestColor
                // parses.
                savedSettings.customTestColor = ColorTranslator.ToHtml(pbCustomTestColor.BackColor);
            }
            catch { }
        }

        private void saveCloseMode()
        {
            if (rbNone.Checked)
            {
                savedSettings.closeModeInt = (int)CloseModeEnum.None;
            }
            else if (rbDefault.Checked)
            {
                savedSettings.closeModeInt = (int)CloseModeEnum.Default;
            }
            else
            {
                savedSettings.closeModeInt = (int)CloseModeEnum.Registry;
            }

        }

        private void saveHotkey()
        {
            savedSettings.enableHotkey = cbEnableHotkey.Checked;
            savedSettings.modAlt = cbAlt.Checked;
            savedSettings.modCtrl = cbControl.Checked;
            savedSettings.modShift = cbShift.Checked;
            savedSettings.modWin = cbWin.Checked;

            if (rbNumber.Checked)
            {
                savedSettings.HotkeyInt = (int)HotkeyEnum.CtrlShiftAlt;
            }
            else if (rbNumpad.Checked)
            {
                savedSettings.HotkeyInt = (int)HotkeyEnum.CtrlShiftAltNumpad;
            }
            else
            {
                savedSettings.HotkeyInt = (int)HotkeyEnum.F1toF6;
            }
        }

        /// <summary>
        /// The dialog opens on the current colour with the custom colour section expanded. Only OK
        /// changes the picture box, and the colour is stored later by tabSave_Enter.
        /// </summary>
        private void pbCustomTestColor_Click(object sender, EventArgs e)
        {
            colorDialog1.Color = pbCustomTestColor.BackColor;
            colorDialog1.FullOpen = true;

            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                pbCustomTestColor.BackColor = colorDialog1.Color;
            }
        }

        private void btnResetAll_Click(object sender, EventArgs e)
        {
            try
            {
                // Only after the user confirms are the settings reset to their defaults; the
                // application is then restarted through the main form, so this dialog is not used
                // again.
                if (Form1.areYouSure(resetText, this))
                {
                    savedSettings.Reset();
                    form1.restart(RestartEnum.User);
                }
            }
            catch (Exception ex)
            {
                Form1.ExceptionTextOut(ex);
            }
        }

        private void btnUpgrade_Click(object sender, EventArgs e)
        {
            try
            {
                if (Form1.areYouSure(upgradeText, this))
                {
                    // Settings.Upgrade copies the values kept by an earlier build of the
                    // application into the current settings, and the application is then restarted
                    // in the same way as for Reset All.
                    savedSettings.Upgrade();
                    form1.restart(RestartEnum.User);
                }
            }
            catch (Exception ex)
            {
                Form1.ExceptionTextOut(ex);
            }
        }

        private void btnOpen_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens, in the shell, the folder that holds the per-user configuration file where
                // these settings are stored.
                Process.Start(Path.GetDirectoryName(ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.PerUserRoamingAndLocal).FilePath));
            }
            catch (Exception ex)
            {
                Form1.ExceptionTextOut(ex);
            }
        }

        private void tabAutoApps_Enter(object sender, EventArgs e)
        {
            try
            {
                // Runs only on the first entry. It draws a 4-pixel gray line two pixels above the
                // bottom of the menu strip, from x=10 to 20 pixels short of the right edge, as a
                // divider under the menu.
                if (menuStripAutoApps.BackgroundImage == null)
                {
                    Bitmap bmp = new Bitmap(menuStripAutoApps.Bounds.Width, menuStripAutoApps.Bounds.Height);

                    using (Graphics g = Graphics.FromImage(bmp))
                    {
                        using (Pen p = new Pen(Color.Gray, 4))
                        {
                            g.DrawLine(p, 10, bmp.Height - 2, bmp.Width - 20, bmp.Height - 2);
                        }
                    }
                    menuStripAutoApps.BackgroundImageLayout = ImageLayout.Stretch;
                    menuStripAutoApps.BackgroundImage = bmp;

                }

            }
            catch { }

            // The rows are built only on the first visit to the tab. Later changes call
            // buildTabAutoApps directly.
            if (autoAppsPanel.Controls.Count == 0)
            {
                buildTabAutoApps();
            }
        }

        /// <summary>
        /// Rebuilds one row per list entry, sorted by process name. The old rows are disposed
        /// before the panel is cleared, because clearing alone does not dispose them.
        /// </summary>
        private void buildTabAutoApps()
        {
            try
            {
                foreach (Control row in autoAppsPanel.Controls.Cast<Control>().ToList())
                {
                    row.Dispose();
                }
                autoAppsPanel.Controls.Clear();

                List<Panel> panelSourceList = new List<Panel>();

                for (int i = 0; i < savedSettings.processNameAutoProfile.Count; i++)
                {

                    try
                    {
                        // The first character of the stored id is the index into the six combo
                        // items below. A non-digit throws here, before a panel is created, so that
                        // entry gets no row.
                        int selectedIndex = Convert.ToInt32(savedSettings.profileIdAutoProfile[i][0].ToString());
                        string processPath = savedSettings.profileIdAutoProfile[i].Substring(1);

                        Panel panel = new Panel();
                        // Rows are 50 pixels tall and are placed 60 pixels apart below, leaving a
                        // 10-pixel gap; the width leaves 10 pixels of room beside the panel's
                        // edge.
                        panel.Size = new Size(autoAppsPanel.Width - 10, 50);
                        panel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
                        panel.BackColor = BackColor;
                        panel.ForeColor = ForeColor;

                        // Shifts the container's grey level by 20 in each direction, lighter in
                        // dark mode and darker in light mode, so rows in the form colour stand
                        // out.
                        if (savedSettings.darkTheme)
                        {
                            autoAppsPanel.BackColor = Theme.addGreyLevel(BackColor, 20);
                        }
                        else
                        {
                            autoAppsPanel.BackColor = Theme.addGreyLevel(BackColor, -20);
                        }

                        // The process name in Tag is the key that saveAutoProfiles and the delete
                        // action use to find this row's list index.
                        panel.Tag = savedSettings.processNameAutoProfile[i];
                        panelSourceList.Add(panel);


                        CheckBox cb = new CheckBox();
                        cb.Size = new Size(30, 30);
                        cb.Location = new Point(10, 10);
                        cb.Appearance = Appearance.Button;
                        cb.Text = "";
                        cb.BackgroundImageLayout = ImageLayout.Center;
                        // The box acts as a toggle button with no text. rowCheckBox_CheckedChanged
                        // shows the selection as a red image.
                        cb.CheckedChanged += new EventHandler(rowCheckBox_CheckedChanged);
                        panel.Controls.Add(cb);


                        TextBox tb = new TextBox();
                        tb.Size = new Size(300, 30);
                        // Controls are chained left to right: the box at x=10, the text at 50, the
                        // combo at 390 (50+300+40) and the icon at 550 (390+120+40).
                        tb.Location = new Point(cb.Location.X + cb.Width + 10, 10);
                        tb.Anchor = AnchorStyles.Left | AnchorStyles.Right;
                        tb.Text = Form1.shortStringEnd(" " + savedSettings.processNameAutoProfile[i] + " - " + processPath, 100);
                        tb.ReadOnly = true;
                        tb.BackColor = BackColor;
                        tb.ForeColor = ForeColor;
                        panel.Controls.Add(tb);

                        ComboBox cob = new ComboBox();
                        cob.Size = new Size(120, 30);
                        cob.Location = new Point(tb.Location.X + tb.Width + 40, 10);
                        cob.Anchor = AnchorStyles.Right;
                        cob.FlatStyle = FlatStyle.Flat;
                        cob.DropDownStyle = ComboBoxStyle.DropDownList;
                        cob.BackColor = BackColor;
                        cob.ForeColor = ForeColor;
                        panel.Controls.Add(cob);


                        // The item order fixes the digit meaning: 0 to 3 are profiles 1 to 4, 4 is
                        // Default and 5 is Registry. Import accepts only '0' to '5' for the same
                        // reason.
                        cob.Items.Add(LangClass.getTextFromDict("Profile") + " 1");
                        cob.Items.Add(LangClass.getTextFromDict("Profile") + " 2");
                        cob.Items.Add(LangClass.getTextFromDict("Profile") + " 3");
                        cob.Items.Add(LangClass.getTextFromDict("Profile") + " 4");
                        cob.Items.Add("Default");
                        cob.Items.Add("Registry");
                        cob.SelectedIndex = selectedIndex;
                        // Attached after SelectedIndex is set, so filling the row does not trigger
                        // a save.
                        cob.SelectedValueChanged += new EventHandler(ComboBox_SelectedValueChanged);

                        PictureBox pic = new PictureBox();
                        pic.Size = new Size(40, 40);
                        pic.Location = new Point(cob.Location.X + cob.Width + 40, 5);
                        pic.Anchor = AnchorStyles.Right;
                        panel.Controls.Add(pic);

                        // The icon comes from the executable of the first running instance that
                        // has a main window title. If none is running, the picture stays empty.
                        Process[] processes = Process.GetProcessesByName(savedSettings.processNameAutoProfile[i]);
                        foreach (Process process in processes)
                        {
                            try
                            {
                                if (!string.IsNullOrEmpty(process.MainWindowTitle))
                                {
                                    string path = Form1.getPath(process);
                                    using (Icon icon = Icon.ExtractAssociatedIcon(path))
                                    {
                                        pic.BackgroundImage = icon.ToBitmap();
                                    }
                                    pic.BackgroundImageLayout = ImageLayout.Zoom;
                                    break;
                                }
                            }
                            catch { }
                        }
                        // Every Process object returned is disposed, including the ones not used
                        // for the icon.
                        foreach (Process process in processes)
                        {
                            process.Dispose();
                        }
                    }
                    catch { }
                }
                // Rows are sorted by their process-name Tag, so display order is alphabetical and
                // does not follow list order.
                List<Panel> panelList = panelSourceList.OrderBy(x => x.Tag).ToList();

                // Scrolling is turned off while rows are placed at y = i * 60 and turned back on
                // afterwards.
                autoAppsPanel.AutoScroll = false;

                for (int i = 0; i < panelList.Count(); i++)
                {
                    try
                    {
                        panelList[i].Location = new Point(0, i * 60);
                        autoAppsPanel.Controls.Add(panelList[i]);
                    }
                    catch { }

                }

                autoAppsPanel.AutoScroll = true;
            }
            catch (Exception ex)
            {
                Form1.ExceptionTextOut(ex);
            }
        }

        private void ComboBox_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Saves every row's digit at once and persists straight away, so a profile change
                // survives even if the dialog is then cancelled.
                saveAutoProfiles();
                savedSettings.Save();
            }
            catch (Exception ex)
            {
                Form1.ExceptionTextOut(ex);
            }
        }

        private void rowCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                CheckBox checkBox = (CheckBox)sender;
                if (checkBox.Checked)
                {
                    checkBox.BackgroundImage = Form1.getColorImage(Color.Red);
                }
                else
                {
                    checkBox.BackgroundImage = null;
                }
            }
            catch { }
        }

        private void addMenu_DropDownOpening(object sender, EventArgs e)
        {
            form1.addToAutoProfileMenuDropDownOpening(addMenu);

        }

        private void addMenu_DropDownOpened(object sender, EventArgs e)
        {
            form1.addToAutoProfileMenuDropDownOpened(addMenu);
        }

        private void addMenu_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            form1.addToAutoProfileMenuDropDownItemClicked(e);
            buildTabAutoApps();
        }

        /// <summary>
        /// The top strip sends its own items here, and Select's submenu sends its items through the
        /// handler below. Items that match none of the cases (Select, Add, Export, Import) change
        /// nothing.
        /// </summary>
        private void menuStripAutoApps_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            dropDownItemClicked(e);
        }

        private void selectMenu_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            dropDownItemClicked(e);
        }

        private void dropDownItemClicked(ToolStripItemClickedEventArgs e)
        {
            try
            {
                // Only the first CheckBox in each row is examined: every branch ends the inner
                // loop once it is found.
                foreach (Panel panel in autoAppsPanel.Controls)
                {
                    foreach (Control control in panel.Controls)
                    {
                        if (control is CheckBox)
                        {
                            CheckBox checkBox = (CheckBox)control;
                            if (e.ClickedItem == selectAllMenu)
                            {
                                checkBox.Checked = true;
                                break;
                            }
                            if (e.ClickedItem == deselectAllMenu)
                            {
                                checkBox.Checked = false;
                                break;
                            }
                            if (e.ClickedItem == invertMenu)
                            {
                                checkBox.Checked = !checkBox.Checked;
                                break;
                            }
                            if (e.ClickedItem == deleteSelectedMenu && checkBox.Checked)
                            {
                                string proc = panel.Tag.ToString();
                                // Removing by the same index from both lists keeps name and id
                                // paired.
                                int index = savedSettings.processNameAutoProfile.IndexOf(proc);
                                if (index >= 0 && index < savedSettings.processNameAutoProfile.Count)
                                {
                                    savedSettings.processNameAutoProfile.RemoveAt(index);
                                    savedSettings.profileIdAutoProfile.RemoveAt(index);
                                }
                                break;
                            }
                            break;
                        }
                    }
                }
                // Only delete changes the lists, so only delete saves and rebuilds. The selection
                // actions change the row boxes and nothing else.
                if (e.ClickedItem == deleteSelectedMenu)
                {
                    savedSettings.Save();
                    buildTabAutoApps();
                }
            }
            catch (Exception ex)
            {
                Form1.ExceptionTextOut(ex);
            }
        }

        private void exportMenu_Click(object sender, EventArgs e)
        {
            try
            {
                string output = "";
                // Entries with a blank name or id are left out. If none remain, no save dialog
                // appears.
                for (int i = 0; i < savedSettings.processNameAutoProfile.Count; i++)
                {
                    try
                    {
                        string processName = savedSettings.processNameAutoProfile[i];
                        string profileID = savedSettings.profileIdAutoProfile[i];
                        if (!string.IsNullOrWhiteSpace(processName) && !string.IsNullOrWhiteSpace(profileID))
                        {
                            string s = processName + exportSeparator + profileID + Environment.NewLine;
                            output += s;
                        }
                    }
                    catch { }
                }
                if (!string.IsNullOrWhiteSpace(output))
                {
                    saveFileDialog1.FileName = exportName + exportExtension;
                    saveFileDialog1.Filter = Application.ProductName + " File|*" + exportExtension + "|All Files|*.*";

                    if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                    {
                        // Each line is name, separator, id; the file is written as UTF-8 and
                        // replaced if it already exists.
                        File.WriteAllText(saveFileDialog1.FileName, output, Encoding.UTF8);
                    }
                }
            }
            catch (Exception ex)
            {
                Form1.ExceptionTextOut(ex);
            }
        }

        private void importMenu_Click(object sender, EventArgs e)
        {
            try
            {
                openFileDialog1.Filter = Application.ProductName + " File|*" + exportExtension + "|All Files|*.*";
                openFileDialog1.FileName = "";
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {

                    string[] lines = File.ReadAllLines(openFileDialog1.FileName);

                    foreach (string l in lines)
                    {
                        try
                        {
                            string[] ss = l.Split(new string[] { exportSeparator }, StringSplitOptions.None);
                            // A name or id that itself contains the separator splits into more
                            // than two parts, and that line is skipped.
                            if (ss.Count() != 2) { continue; }
                            if (string.IsNullOrWhiteSpace(ss[0])) { continue; }
                            if (string.IsNullOrWhiteSpace(ss[1])) { continue; }
                            // The id must start with a digit from 0 to 5, matching the six combo
                            // items, and have at least one more character for the path.
                            if (ss[1][0] < '0' || ss[1][0] > '5') { continue; }
                            if (ss[1].Count() < 2) { continue; }
                            // A process name already in the list is not imported again, so
                            // existing entries keep their profile.
                            if (savedSettings.processNameAutoProfile.Contains(ss[0])) { continue; }

                            savedSettings.processNameAutoProfile.Add(ss[0]);
                            savedSettings.profileIdAutoProfile.Add(ss[1]);
                        }
                        catch { }
                    }
                    // Saved and redrawn once after all lines are read. A line that throws is
                    // skipped and the rest are still imported.
                    savedSettings.Save();
                    buildTabAutoApps();
                }
            }
            catch (Exception ex)
            {
                Form1.ExceptionTextOut(ex);
            }
        }


    }
}
