/*
 * Keeps the table of classic system colors and moves their values between that table, the form's
 * color swatches and the registry. initBase fills registryDefaultList, whose order is the index
 * shared with pictureList and radioList. regImport reads per-user values into the swatches and
 * falls back to the table defaults; colorsToRegistry writes them back as "R G B" text before an
 * optional log off. A second path works on machine-wide keys under HKEY_LOCAL_MACHINE through
 * createRegistryKey, storing colors as packed DWORDs that selectAdvancedItems reads and
 * saveToDefaultColors writes. Menu handlers toggle persisted view settings, open help pages,
 * export keys with reg.exe and relaunch the program.
 */
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;

namespace colorclassic
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Fills registryDefaultList with one entry per classic color: registry value name, display
        /// name, tooltip text, default RGB, help page, system color index and Win32 constant names.
        /// Other methods pair registryDefaultList[i] with pictureList[i] and radioList[i], so
        /// reordering or inserting entries here changes which swatch each registry value lands in.
        /// Calling it twice appends a second full set.
        /// </summary>
        private void initBase()
        {

            // sBase must be a value type, since its fields are assigned without construction, so
            // each Add stores a copy and the same local can be refilled for the next entry. Every
            // block sets all nine fields, which keeps the struct fully assigned before each Add.
            sBase sb;

            sb.regName = "Hilight";
            sb.winName = "Highlight";
            sb.ttName = "Background color of selected items in a control";
            // rDef, gDef and bDef are the fallback components that regImport and loadDefaultColors
            // put into the swatch when no stored value can be used.
            sb.rDef = 0;
            sb.gDef = 120;
            sb.bDef = 215;
            // Entries with a page of their own get a dedicated help address; the others use
            // generalHelp, which helpToolStripMenuItem_Click treats as the signal to call
            // indexHelp instead of opening a browser.
            sb.helpUrl = "https://www.docs.example/index.php/classic-color-panel-highlight";
            sb.sysColorInt = (int)ColorIndexEnum.COLOR_HIGHLIGHT;
            sb.WinApiName = "COLOR_HIGHLIGHT";
            registryDefaultList.Add(sb);

            sb.regName = "HilightText";
            sb.winName = "HighlightText";
            sb.ttName = "Text color of selected items in a control";
            sb.rDef = 255;
            sb.gDef = 255;
            sb.bDef = 255;
            sb.helpUrl = "https://www.docs.example/index.php/classic-color-panel-highlighttext";
            sb.sysColorInt = (int)ColorIndexEnum.COLOR_HIGHLIGHTTEXT;
            sb.WinApiName = "COLOR_HIGHLIGHTTEXT";
            registryDefaultList.Add(sb);

            sb.regName = "TitleText";
            sb.winName = "CaptionText";
            sb.ttName = "Text color of caption";
            sb.rDef = 0;
            sb.gDef = 0;
            sb.bDef = 0;
            sb.helpUrl = "https://www.docs.example/index.php/classic-color-panel-captiontext";
            sb.sysColorInt = (int)ColorIndexEnum.COLOR_CAPTIONTEXT;
            sb.WinApiName = "COLOR_CAPTIONTEXT";
            registryDefaultList.Add(sb);

            sb.regName = "GrayText";
            sb.winName = "GrayText";
            sb.ttName = "Color of disabled text";
            sb.rDef = 109;
            sb.gDef = 109;
            sb.bDef = 109;
            sb.helpUrl = "https://www.docs.example/index.php/classic-color-panel-graytext";
            sb.sysColorInt = (int)ColorIndexEnum.COLOR_GRAYTEXT;
            sb.WinApiName = "COLOR_GRAYTEXT";
            registryDefaultList.Add(sb);

            sb.regName = "InactiveBorder";
            sb.winName = "InactiveBorder";
            sb.ttName = "Color of inactive window border";
            sb.rDef = 244;
            sb.gDef = 247;
            sb.bDef = 252;
            sb.helpUrl = generalHelp;
            sb.sysColorInt = (int)ColorIndexEnum.COLOR_INACTIVEBORDER;
            sb.WinApiName = "COLOR_INACTIVEBORDER";
            registryDefaultList.Add(sb);

            sb.regName = "InactiveTitle";
            sb.winName = "InactiveCaption";
            sb.ttName = "Background color of inactive window caption";
            sb.rDef = 191;
            sb.gDef = 205;
            sb.bDef = 219;
            sb.helpUrl = "https://www.docs.example/index.php/classic-color-panel-inactivecaption";
            sb.sysColorInt = (int)ColorIndexEnum.COLOR_INACTIVECAPTION;
            sb.WinApiName = "COLOR_INACTIVECAPTION";
            registryDefaultList.Add(sb);

            sb.regName = "ActiveTitle";
            sb.winName = "ActiveCaption";
            sb.ttName = "Color of active window caption";
            sb.rDef = 153;
            sb.gDef = 180;
            sb.bDef = 209;
            sb.helpUrl = "https://www.docs.example/index.php/classic-color-panel-activecaption";
            sb.sysColorInt = (int)ColorIndexEnum.COLOR_ACTIVECAPTION;
            sb.WinApiName = "COLOR_ACTIVECAPTION";
            registryDefaultList.Add(sb);

            sb.regName = "ActiveBorder";
            sb.winName = "ActiveBorder";
            sb.ttName = "Color of active window border";
            sb.rDef = 180;
            sb.gDef = 180;
            sb.bDef = 180;
            sb.helpUrl = generalHelp;
            sb.sysColorInt = (int)ColorIndexEnum.COLOR_ACTIVEBORDER;
            sb.WinApiName = "COLOR_ACTIVEBORDER";
            registryDefaultList.Add(sb);

            sb.regName = "AppWorkspace";
            sb.winName = "AppWorkspace";
            sb.ttName = "Background color of multiple document interface";
            sb.rDef = 171;
            sb.gDef = 171;
            sb.bDef = 171;
            sb.helpUrl = generalHelp;
            sb.sysColorInt = (int)ColorIndexEnum.COLOR_APPWORKSPACE;
            sb.WinApiName = "COLOR_APPWORKSPACE";
            registryDefaultList.Add(sb);

            sb.regName = "Background";
            sb.winName = "Background";
            sb.ttName = "Color of desktop background";
            sb.rDef = 0;
            sb.gDef = 0;
            sb.bDef = 0;
            sb.helpUrl = "https://www.docs.example/index.php/classic-color-panel-background";
            sb.sysColorInt = (int)ColorIndexEnum.COLOR_BACKGROUND;
            // WinApiName may list several comma-separated constant names when Win32 has aliases
            // for the same index; sysColorInt holds only the single enum value given.
            sb.WinApiName = "COLOR_BACKGROUND,COLOR_DESKTOP";
            registryDefaultList.Add(sb);

            sb.regName = "GradientActiveTitle";
            sb.winName = "GradientActiveTitle";
            sb.ttName = "Right gradient color for active window caption";
            sb.rDef = 185;
            sb.gDef = 209;
            sb.bDef = 234;
            sb.helpUrl = generalHelp;
            sb.sysColorInt = (int)ColorIndexEnum.COLOR_GRADIENTACTIVECAPTION;
            sb.WinApiName = "COLOR_GRADIENTACTIVECAPTION";
            registryDefaultList.Add(sb);

            sb.regName = "GradientInactiveTitle";
            sb.winName = "GradientInactiveTitle";
            sb.ttName = "Right gradient color for inactive window caption";
            sb.rDef = 215;
            sb.gDef = 228;
            sb.bDef = 242;
            sb.helpUrl = generalHelp;
            sb.sysColorInt = (int)ColorIndexEnum.COLOR_GRADIENTINACTIVECAPTION;
            sb.WinApiName = "COLOR_GRADIENTINACTIVECAPTION";
            registryDefaultList.Add(sb);

            sb.regName = "InactiveTitleText";
            sb.winName = "InactiveCaptionText";
            sb.ttName = "Text color of an inactive caption";
            sb.rDef = 0;
            sb.gDef = 0;
            sb.bDef = 0;
            sb.helpUrl = "https://www.docs.example/index.php/classic-color-panel-inactivecaptiontext";
            sb.sysColorInt = (int)ColorIndexEnum.COLOR_INACTIVECAPTIONTEXT;
            sb.WinApiName = "COLOR_INACTIVECAPTIONTEXT";
            registryDefaultList.Add(sb);

            sb.regName = "InfoWindow";
            sb.winName = "InfoBackground";
            sb.ttName = "Background color of tooltip controls";
            sb.rDef = 255;
            sb.gDef = 255;
            sb.bDef = 225;
            sb.helpUrl = "https://www.docs.example/index.php/classic-color-panel-infobackground";
            sb.sysColorInt = (int)ColorIndexEnum.COLOR_INFOBK;
            sb.WinApiName = "COLOR_INFOBK";
            registryDefaultList.Add(sb);

            sb.regName = "InfoText";
            sb.winName = "InfoText";
            sb.ttName = "Text color of tooltip controls";
            sb.rDef = 0;
            sb.gDef = 0;
            sb.bDef = 0;
            sb.helpUrl = "https://www.docs.example/index.php/classic-color-panel-infotext";
            sb.sysColorInt = (int)ColorIndexEnum.COLOR_INFOTEXT;
            sb.WinApiName = "COLOR_INFOTEXT";
            registryDefaultList.Add(sb);

            sb.regName = "Menu";
            sb.winName = "Menu";
            sb.ttName = "Background color of menus";
            sb.rDef = 240;
            sb.gDef = 240;
            sb.bDef = 240;
            sb.helpUrl = "https://www.docs.example/index.php/classic-color-panel-menu";
            sb.sysColorInt = (int)ColorIndexEnum.COLOR_MENU;
            sb.WinApiName = "COLOR_MENU";
            registryDefaultList.Add(sb);

            sb.regName = "MenuText";
            sb.winName = "MenuText";
            sb.ttName = "Text color of menus";
            sb.rDef = 0;
            sb.gDef = 0;
            sb.bDef = 0;
            sb.helpUrl = "https://www.docs.example/index.php/classic-color-panel-menutext";
            sb.sysColorInt = (int)ColorIndexEnum.COLOR_MENUTEXT;
            sb.WinApiName = "COLOR_MENUTEXT";
            registryDefaultList.Add(sb);

            sb.regName = "Scrollbar";
            sb.winName = "Scrollbar";
            sb.ttName = "Background color of scroll bars";
            sb.rDef = 200;
            sb.gDef = 200;
            sb.bDef = 200;
            sb.helpUrl = generalHelp;
            sb.sysColorInt = (int)ColorIndexEnum.COLOR_SCROLLBAR;
            sb.WinApiName = "COLOR_SCROLLBAR";
            registryDefaultList.Add(sb);

            sb.regName = "Window";
            sb.winName = "Window";
            sb.ttName = "Background color of windows";
            sb.rDef = 255;
            sb.gDef = 255;
            sb.bDef = 255;
            sb.helpUrl = "https://www.docs.example/index.php/classic-color-panel-window";
            sb.sysColorInt = (int)ColorIndexEnum.COLOR_WINDOW;
            sb.WinApiName = "COLOR_WINDOW";
            registryDefaultList.Add(sb);

            sb.regName = "WindowFrame";
            sb.winName = "WindowFrame";
            sb.ttName = "Color of window frame";
            sb.rDef = 100;
            sb.gDef = 100;
            sb.bDef = 100;
            sb.helpUrl = "https://www.docs.example/index.php/classic-color-panel-windowframe";
            sb.sysColorInt = (int)ColorIndexEnum.COLOR_WINDOWFRAME;
            sb.WinApiName = "COLOR_WINDOWFRAME";
            registryDefaultList.Add(sb);

            sb.regName = "WindowText";
            sb.winName = "WindowText";
            sb.ttName = "Text color in windows";
            sb.rDef = 0;
            sb.gDef = 0;
            sb.bDef = 0;
            sb.helpUrl = "https://www.docs.example/index.php/classic-color-panel-windowtext";
            sb.sysColorInt = (int)ColorIndexEnum.COLOR_WINDOWTEXT;
            sb.WinApiName = "COLOR_WINDOWTEXT";
            registryDefaultList.Add(sb);

            sb.regName = "HotTrackingColor";
            sb.winName = "HotTrackingColor";
            sb.ttName = "Color for hot-tracked item";
            sb.rDef = 0;
            sb.gDef = 102;
            sb.bDef = 204;
            sb.helpUrl = generalHelp;
            sb.sysColorInt = (int)ColorIndexEnum.COLOR_HOTLIGHT;
            sb.WinApiName = "COLOR_HOTLIGHT";
            registryDefaultList.Add(sb);

            sb.regName = "MenuHilight";
            sb.winName = "MenuHilight";
            sb.ttName = "Background color of selected items in a flat menu";
            sb.rDef = 0;
            sb.gDef = 120;
            sb.bDef = 215;
            sb.helpUrl = generalHelp;
            sb.sysColorInt = (int)ColorIndexEnum.COLOR_MENUHILIGHT;
            sb.WinApiName = "COLOR_MENUHILIGHT";
            registryDefaultList.Add(sb);

            sb.regName = "MenuBar";
            sb.winName = "MenuBar";
            sb.ttName = "Background color of a flat menu bar";
            sb.rDef = 240;
            sb.gDef = 240;
            sb.bDef = 240;
            sb.helpUrl = generalHelp;
            sb.sysColorInt = (int)ColorIndexEnum.COLOR_MENUBAR;
            sb.WinApiName = "COLOR_MENUBAR";
            registryDefaultList.Add(sb);

            sb.regName = "ButtonFace";
            sb.winName = "ButtonFace";
            sb.ttName = "Face color of buttons";
            sb.rDef = 240;
            sb.gDef = 240;
            sb.bDef = 240;
            sb.helpUrl = "https://www.docs.example/index.php/classic-color-panel-buttonface";
            sb.sysColorInt = (int)ColorIndexEnum.COLOR_BTNFACE;
            sb.WinApiName = "COLOR_BTNFACE,COLOR_3DFACE";
            registryDefaultList.Add(sb);

            sb.regName = "ButtonHilight";
            sb.winName = "ButtonHighlight";
            sb.ttName = "Highlight color for buttons";
            sb.rDef = 255;
            sb.gDef = 255;
            sb.bDef = 255;
            sb.helpUrl = "https://www.docs.example/index.php/classic-color-panel-buttonhighlight";
            sb.sysColorInt = (int)ColorIndexEnum.COLOR_BTNHIGHLIGHT;
            sb.WinApiName = "COLOR_BTNHILIGHT,COLOR_BTNHIGHLIGHT,COLOR_3DHIGHLIGHT,COLOR_3DHILIGHT";
            registryDefaultList.Add(sb);

            sb.regName = "ButtonShadow";
            sb.winName = "ButtonShadow";
            sb.ttName = "Shadow color for buttons";
            sb.rDef = 160;
            sb.gDef = 160;
            sb.bDef = 160;
            sb.helpUrl = "https://www.docs.example/index.php/classic-color-panel-buttonshadow";
            sb.sysColorInt = (int)ColorIndexEnum.COLOR_BTNSHADOW;
            sb.WinApiName = "COLOR_BTNSHADOW,COLOR_3DSHADOW";
            registryDefaultList.Add(sb);

            sb.regName = "ButtonText";
            sb.winName = "ButtonText";
            sb.ttName = "Text color on push buttons";
            sb.rDef = 0;
            sb.gDef = 0;
            sb.bDef = 0;
            sb.helpUrl = "https://www.docs.example/index.php/classic-color-panel-buttontext";
            sb.sysColorInt = (int)ColorIndexEnum.COLOR_BTNTEXT;
            sb.WinApiName = "COLOR_BTNTEXT";
            registryDefaultList.Add(sb);

            sb.regName = "ButtonDkShadow";
            sb.winName = "ThreeDDarkShadow";
            sb.ttName = "Dark shadow of 3D buttons";
            sb.rDef = 105;
            sb.gDef = 105;
            sb.bDef = 105;
            sb.helpUrl = "https://www.docs.example/index.php/classic-color-panel-threeddarkshadow";
            sb.sysColorInt = (int)ColorIndexEnum.COLOR_3DDKSHADOW;
            sb.WinApiName = "COLOR_3DDKSHADOW";
            registryDefaultList.Add(sb);

            sb.regName = "ButtonAlternateFace";
            sb.winName = "ThreeDLightShadow";
            sb.ttName = "Light color for 3D buttons";
            sb.rDef = 0;
            sb.gDef = 0;
            sb.bDef = 0;
            sb.helpUrl = generalHelp;
            sb.sysColorInt = 25;
            sb.WinApiName = "COLOR_3DLIGHT";
            registryDefaultList.Add(sb);

            sb.regName = "ButtonLight";
            sb.winName = "ButtonLight";
            sb.ttName = "Button light border color";
            sb.rDef = 227;
            sb.gDef = 227;
            sb.bDef = 227;
            sb.helpUrl = "https://www.docs.example/index.php/classic-color-panel-buttonlight";
            sb.sysColorInt = (int)ColorIndexEnum.COLOR_3DLIGHT;
            sb.WinApiName = "COLOR_BTNLIGHT,COLOR_3DLIGHT";
            registryDefaultList.Add(sb);
        }

        /// <summary>
        /// Loads each swatch from the current user's color key. If the key is absent it is created,
        /// so the loop always has a key to read. A stored value is text such as "0 120 215";
        /// Split() with no arguments breaks it on whitespace into three decimal bytes. A missing
        /// value, fewer than three parts, non-numeric text, or a part above 255 (Convert.ToByte
        /// overflows) all drop into the catch, and that item gets the table default, so one bad
        /// value never stops the loop.
        /// </summary>
        private void regImport()
        {
            string[] rs;
            sColor sc;
            RegistryKey rk = Registry.CurrentUser.OpenSubKey(colorsKeyPath);
            if (rk == null)
            {
                rk = Registry.CurrentUser.CreateSubKey(colorsKeyPath);
            }

            // itemNumber bounds the loop and must not exceed the lengths of registryDefaultList or
            // pictureList.
            for (int item = 0; item < itemNumber; item++)
            {
                try
                {
                    rs = Convert.ToString(rk.GetValue(registryDefaultList[item].regName)).Split();
                    sc.r = Convert.ToByte(rs[0]);
                    sc.g = Convert.ToByte(rs[1]);
                    sc.b = Convert.ToByte(rs[2]);
                    pictureList[item].BackColor = Color.FromArgb(sc.r, sc.g, sc.b);
                }
                catch
                {
                    sc.r = registryDefaultList[item].rDef;
                    sc.g = registryDefaultList[item].gDef;
                    sc.b = registryDefaultList[item].bDef;
                    pictureList[item].BackColor = Color.FromArgb(sc.r, sc.g, sc.b);
                }
            }
            rk.Close();
        }

        /// <summary>
        /// Opens the color dialog preset to the current color of swatch sorszam, with the
        /// custom-color panel expanded. Only an OK result changes the swatch and enables
        /// applyAndLogOffMenu. Other handlers read that Enabled state as meaning that unapplied
        /// changes exist.
        /// </summary>
        private void rbClick(int sorszam)
        {
            colorDialog1.Color = pictureList[sorszam].BackColor;
            colorDialog1.FullOpen = true;
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                pictureList[sorszam].BackColor = colorDialog1.Color;
                applyAndLogOffMenu.Enabled = true;
            }
        }

        /// <summary>
        /// Flips the persisted dark-theme flag and saves user settings at once so the choice
        /// survives a restart, then repaints through setTheme. Any failure is ignored.
        /// </summary>
        private void themeMenu_Click(object sender, EventArgs e)
        {
            try
            {
                colorclassic.Properties.Settings.Default.darkTheme = !colorclassic.Properties.Settings.Default.darkTheme;
                colorclassic.Properties.Settings.Default.Save();
                setTheme();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Applying requires ClassKey.activated; otherwise the About form opens on its activation
        /// page and nothing is written.
        /// </summary>
        private void applyAndLogOffMenu_Click(object sender, EventArgs e)
        {
            if (ClassKey.activated)
            {
                applyAndLogOff();
                return;
            }

            showAboutForm(AboutEnum.Activation);
        }

        /// <summary>
        /// The apply item is disabled first so it cannot be triggered again during the write.
        /// Refresh repaints the form before the registry work and the confirmation dialog. Log off
        /// is offered only when colorsToRegistry returns true.
        /// </summary>
        private void applyAndLogOff()
        {
            applyAndLogOffMenu.Enabled = false;
            this.Refresh();
            notifyIcon1.Text = Application.ProductName;
            if (colorsToRegistry())
            {
                logOff();
            }
        }

        /// <summary>
        /// Writes every swatch back to the current user's color key in the same "R G B" decimal
        /// text that regImport parses; a swatch of (0,120,215) is stored as "0 120 215".
        /// addToHistory(colorSave) runs before any write. CreateSubKey opens the key for writing
        /// and creates it if needed.
        /// </summary>
        private bool colorsToRegistry()
        {
            addToHistory(colorSave);
            try
            {
                RegistryKey rk = Registry.CurrentUser.CreateSubKey(colorsKeyPath);
                for (int c = 0; c < itemNumber; c++)
                {
                    try
                    {
                        // Each item has its own try, so a failure on one value is skipped and the
                        // remaining values are still written.
                        string co = pictureList[c].BackColor.R.ToString() + ' ' + pictureList[c].BackColor.G.ToString() + ' ' + pictureList[c].BackColor.B.ToString();
                        rk.SetValue(registryDefaultList[c].regName, co);
                    }
                    catch
                    {
                    }
                }
                // Flush commits the written values before the key is closed, because the next step
                // may end the session.
                rk.Flush();
                rk.Close();
                return true;
            }
            catch (Exception ex)
            {
                ExceptionTextOut(ex);
                // If the key cannot be opened for writing, the program exits after reporting, and
                // the false result keeps applyAndLogOff from reaching logOff.
                Application.Exit();
                return false;
            }
        }

        /// <summary>
        /// Ends the Windows session through ExitWindowsEx only after the user confirms the warning
        /// about losing unsaved data. Declining leaves the colors written and the session running.
        /// </summary>
        private void logOff()
        {
            if (areYouSure("Log Off for Changes" + Environment.NewLine + "All unsaved data will be lost", this))
            {
                ExitWindowsEx(0, 0);
            }
        }

        /// <summary>
        /// Resets every swatch to its table default without touching the registry. The defaults are
        /// stored only when the user goes through the apply path.
        /// </summary>
        private void loadDefaultColors()
        {
            sColor sc;
            for (int item = 0; item < itemNumber; item++)
            {
                sc.r = registryDefaultList[item].rDef;
                sc.g = registryDefaultList[item].gDef;
                sc.b = registryDefaultList[item].bDef;
                pictureList[item].BackColor = Color.FromArgb(sc.r, sc.g, sc.b);
            }
        }

        private void defaultMenu_Click(object sender, EventArgs e)
        {
            try
            {
                loadDefaultColors();
                // Enabling the apply item marks the restored defaults as unapplied, so they can be
                // written with applyAndLogOffMenu.
                applyAndLogOffMenu.Enabled = true;
            }
            catch (Exception ex)
            {
                ExceptionTextOut(ex);
            }
        }

        private void exportMenu_Click(object sender, EventArgs e)
        {
            // Exports the key at colorsFullKeyPath to a .reg file through reg.exe.
            exportRegistry(colorsFullKeyPath);
        }

        /// <summary>
        /// Asks for a .reg file name and runs reg.exe export on fullKeyPath, which must be a full
        /// path starting with the hive name in the form reg.exe accepts. The suggested file name is
        /// the last backslash-separated segment plus ".reg", so "A\B\Colors" becomes "Colors.reg".
        /// Cancelling the dialog does nothing. Any exception, including reg.exe failing to start,
        /// goes to ExceptionTextOut.
        /// </summary>
        private void exportRegistry(string fullKeyPath)
        {
            try
            {
                string[] fs = fullKeyPath.Split("\\".ToCharArray());
                saveFileDialog1.FileName = fs.Last() + ".reg";
                saveFileDialog1.Filter = "Registry File|*.reg|All Files|*.*";
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    using (Process process = new Process())
                    {
                        string fileFullName = saveFileDialog1.FileName;
                        process.StartInfo.FileName = "reg.exe";
                        process.StartInfo.UseShellExecute = false;
                        process.StartInfo.RedirectStandardOutput = true;
                        process.StartInfo.RedirectStandardError = true;
                        process.StartInfo.CreateNoWindow = true;
                        // Both paths are quoted so that spaces in key or file names survive. /y
                        // lets reg.exe overwrite an existing file without prompting, which matters
                        // because no console window is shown to answer a prompt.
                        process.StartInfo.Arguments = "export \"" + fullKeyPath +
                        "\" \"" + fileFullName + "\" /y";
                        process.Start();

                        // Redirected output is drained before WaitForExit so a full pipe cannot
                        // stall the child process; the text itself is discarded.
                        process.StandardOutput.ReadToEnd();
                        process.StandardError.ReadToEnd();
                        process.WaitForExit();
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionTextOut(ex);
            }
        }

        private void llCalvoDex_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // Opens the generalHelp address through the shell and reports any failure.
                System.Diagnostics.Process.Start(generalHelp);
            }
            catch (Exception ex)
            {
                ExceptionTextOut(ex);
            }
        }

        /// <summary>
        /// Finds the checked radio button and opens help for that color. The loop keeps the last
        /// checked index, so if several were checked the highest wins. With none checked, ri stays
        /// -1 and the general classic color panel page opens instead.
        /// </summary>
        private void helpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int ri = -1;
            for (int item = 0; item < registryDefaultList.Count(); item++)
            {
                if (radioList[item].Checked)
                {
                    ri = item;
                }
            }
            if (ri > -1)
            {
                string url = registryDefaultList[ri].helpUrl;
                // Entries whose helpUrl equals generalHelp have no page of their own, so they are
                // routed to indexHelp with the item index.
                if (url != generalHelp)
                {
                    try
                    {
                        Process.Start(url);
                    }
                    catch (Exception ex)
                    {
                        ExceptionTextOut(ex);
                    }
                }
                else
                {
                    indexHelp(ri);
                    return;
                }
            }
            else
            {
                try
                {
                    System.Diagnostics.Process.Start("https://www.docs.example/index.php/classic-color-panel");
                }
                catch (Exception ex)
                {
                    ExceptionTextOut(ex);
                }
            }
        }

        private void classicFontStyleMenu_Click(object sender, EventArgs e)
        {
            try
            {
                // Toggles the classic font style setting, saves it, then applies it with
                // fontSettings.
                colorclassic.Properties.Settings.Default.classicFontStyle = !colorclassic.Properties.Settings.Default.classicFontStyle;
                colorclassic.Properties.Settings.Default.Save();
                fontSettings();
            }
            catch (Exception ex)
            {
                ExceptionTextOut(ex);
            }
        }

        /// <summary>
        /// Syncs every check mark in the View menu with the current state each time the menu opens,
        /// so changes made elsewhere are picked up. The action-tick item is checked from
        /// savedSettings but enabled only after activation. The theme icon is cleared when
        /// savedSettings.darkTheme is set. Errors are ignored so the menu still opens.
        /// </summary>
        private void viewMenu_DropDownOpening(object sender, EventArgs e)
        {
            try
            {
                themeMenu.Checked = colorclassic.Properties.Settings.Default.darkTheme;
                classicFontStyleMenu.Checked = colorclassic.Properties.Settings.Default.classicFontStyle;
                topMenu.Checked = this.TopMost;
                resizeColorBoxMenu.Checked = savedSettings.resizePictureBox;
                actionTickMenu.Checked = savedSettings.actionTick;
                actionTickMenu.Enabled = ClassKey.activated;
                if (savedSettings.darkTheme)
                {
                    themeMenu.Image = null;
                }
                else
                {
                    themeMenu.Image = Properties.Resources.darklight;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Routes clicks on the advanced menu by comparing the clicked item with each known item.
        /// The drop-down is closed for every item except exportAdvancedMenu, which keeps it open so
        /// its submenu can be reached.
        /// </summary>
        private void advancedMenu_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            try
            {
                if (e.ClickedItem != exportAdvancedMenu)
                {
                    othersMenu.HideDropDown();
                }

                if (e.ClickedItem == restartAsAdminMenu)
                {
                    // Confirmation is asked only when applyAndLogOffMenu is enabled, meaning the
                    // swatches hold unapplied changes that the restart would discard.
                    string info = "Restart as admin" + Environment.NewLine + "All changes will be lost";
                    if (applyAndLogOffMenu.Enabled && !areYouSure(info, this))
                    {
                        return;
                    }

                    restart(RestartEnum.Admin);
                }
                else if (e.ClickedItem == saveToStandardMenu)
                {
                    // Both save targets pass summary true, so a list of the saved items is shown
                    // afterwards.
                    saveToDefaultColors(regStandardKey, true);
                }
                else if (e.ClickedItem == saveToHighContrastMenu)
                {
                    saveToDefaultColors(regHighContrastKey, true);
                }
                else if (e.ClickedItem == setDefaultStandardMenu)
                {
                    setDefaultStandard();
                }
                else if (e.ClickedItem == setDefaultHighContrastMenu)
                {
                    setDefaultHighContrast();
                }
                else if (e.ClickedItem == showHighContrastMenu)
                {
                    // Only the persisted flag changes here; this handler does not update any
                    // controls.
                    colorclassic.Properties.Settings.Default.showHighContrast = !colorclassic.Properties.Settings.Default.showHighContrast;
                    colorclassic.Properties.Settings.Default.Save();
                }
                else if (e.ClickedItem == selectStandardMenu)
                {
                    // The select items only mark which colors the key defines; the load items also
                    // copy those colors into the swatches.
                    selectAdvancedItems(regStandardKey, false);
                }
                else if (e.ClickedItem == selectHighContrastMenu)
                {
                    selectAdvancedItems(regHighContrastKey, false);
                }
                else if (e.ClickedItem == loadStandardMenu)
                {
                    selectAdvancedItems(regStandardKey, true);
                }
                else if (e.ClickedItem == loadHighContrastMenu)
                {
                    selectAdvancedItems(regHighContrastKey, true);
                }
            }
            catch (Exception ex)
            {
                ExceptionTextOut(ex);
            }
        }

        /// <summary>
        /// Marks each color that has a value under the machine key keyName by giving its radio
        /// button a red background image, and clears the mark for colors without a value. With
        /// getValue true, the stored DWORD is also unpacked into the swatch. If createRegistryKey
        /// returns null, GetValueNames throws and the exception goes to the caller's handler.
        /// </summary>
        private void selectAdvancedItems(string keyName, bool getValue)
        {
            RegistryKey defaultKey = null;
            string[] valueNames = null;
            defaultKey = createRegistryKey(keyName);
            valueNames = defaultKey.GetValueNames();

            for (int item = 0; item < itemNumber; item++)
            {
                try
                {
                    if (valueNames.Contains(registryDefaultList[item].regName))
                    {
                        // The mark is set before the value is read, so an item whose value fails
                        // to convert stays marked while its swatch keeps its previous color.
                        radioList[item].BackgroundImage = menuBackImage(radioList[item], Color.Red);
                        if (!getValue)
                        {
                            continue;
                        }

                        // Unpacks the layout that saveToDefaultColors writes. On a little-endian
                        // machine GetBytes yields the low byte first, so 1971210 gives bytes 10,
                        // 20, 30, 0 and the color (10,20,30). A value stored with its top bit set
                        // comes back as a negative int, Convert.ToUInt32 throws, and the item is
                        // skipped.
                        byte[] rgb = BitConverter.GetBytes(Convert.ToUInt32(defaultKey.GetValue(registryDefaultList[item].regName)));
                        Color color = Color.FromArgb(rgb[0], rgb[1], rgb[2]);
                        pictureList[item].BackColor = color;
                    }
                    else
                    {
                        radioList[item].BackgroundImage = null;
                    }
                }
                catch
                {
                    continue;
                }
            }
            defaultKey.Close();
        }

        /// <summary>
        /// Exports one of the machine-wide keys to a .reg file. regDefaultColorsKey is the default;
        /// the standard or high-contrast key is used for the matching items. Separator clicks are
        /// ignored, and the menu is closed before the save dialog appears.
        /// </summary>
        private void exportAdvancedMenu_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            try
            {
                if (e.ClickedItem is ToolStripSeparator)
                {
                    return;
                }

                othersMenu.HideDropDown();
                string defaultKey = regDefaultColorsKey;
                if (e.ClickedItem == standardExportMenu)
                {
                    defaultKey = regStandardKey;
                }
                else if (e.ClickedItem == highContrastExportMenu)
                {
                    defaultKey = regHighContrastKey;
                }

                // On a 64-bit system, file system redirection is switched off around the export.
                // This makes a 32-bit process launching reg.exe get the native System32 copy,
                // which sees the same 64-bit registry view that createRegistryKey uses.
                // exportRegistry catches its own exceptions, so the revert call is always reached
                // after it returns.
                if (Environment.Is64BitOperatingSystem)
                {
                    IntPtr oldValue = IntPtr.Zero;
                    Wow64DisableWow64FsRedirection(ref oldValue);
                    exportRegistry(regPreText + defaultKey);
                    Wow64RevertWow64FsRedirection(oldValue);
                }
                else
                {
                    exportRegistry(regPreText + defaultKey);
                }
            }
            catch (Exception ex)
            {
                ExceptionTextOut(ex);
            }
        }

        /// <summary>
        /// Writes a fixed set of thirteen values to the standard key, each an eight-digit hex
        /// string that setDefaultValue parses into a DWORD. Only these names are written; any other
        /// values already under the key are left as they are.
        /// </summary>
        private void setDefaultStandard()
        {
            Dictionary<string, string> dict = new Dictionary<string, string>();
            dict.Add("ActiveTitle", "00d1b499");
            dict.Add("ButtonFace", "00f0f0f0");
            dict.Add("ButtonText", "00000000");
            dict.Add("GrayText", "006d6d6d");
            dict.Add("Hilight", "00d77800");
            dict.Add("HilightText", "00ffffff");
            dict.Add("HotTrackingColor", "00cc6600");
            dict.Add("InactiveTitle", "00dbcdbf");
            dict.Add("InactiveTitleText", "00000000");
            dict.Add("MenuHilight", "00ff9933");
            dict.Add("TitleText", "00000000");
            dict.Add("Window", "00ffffff");
            dict.Add("WindowText", "00000000");

            setDefaultValue(dict, regStandardKey);
        }

        /// <summary>
        /// Uses the same thirteen names as setDefaultStandard with high-contrast values, written to
        /// regHighContrastKey.
        /// </summary>
        private void setDefaultHighContrast()
        {
            Dictionary<string, string> dict = new Dictionary<string, string>();
            dict.Add("ActiveTitle", "006e0037");
            dict.Add("ButtonFace", "00000000");
            dict.Add("ButtonText", "00ffffff");
            dict.Add("GrayText", "003ff23f");
            dict.Add("Hilight", "00ffeb1a");
            dict.Add("HilightText", "00000000");
            dict.Add("HotTrackingColor", "0000ffff");
            dict.Add("InactiveTitle", "002f0000");
            dict.Add("InactiveTitleText", "00ffffff");
            dict.Add("MenuHilight", "00800080");
            dict.Add("TitleText", "00ffffff");
            dict.Add("Window", "00000000");
            dict.Add("WindowText", "00ffffff");

            setDefaultValue(dict, regHighContrastKey);
        }

        /// <summary>
        /// Parses each dictionary value as base 16 and stores it as a DWORD under the machine key
        /// keyName. Convert.ToInt32 with base 16 accepts up to eight hex digits and returns a
        /// negative int when the top bit is set; SetValue still stores the same 32 bits. A value
        /// that fails to parse or write is skipped and the rest continue. Afterwards a message
        /// shows the key path.
        /// </summary>
        private void setDefaultValue(Dictionary<string, string> itemDict, string keyName)
        {
            RegistryKey defaultKey = null;
            try
            {
                defaultKey = createRegistryKey(keyName);
            }
            catch (Exception ex)
            {
                ExceptionTextOut(ex);
                return;
            }

            foreach (KeyValuePair<string, string> item in itemDict)
            {
                try
                {
                    defaultKey.SetValue(item.Key, Convert.ToInt32(item.Value, 16), RegistryValueKind.DWord);
                }
                catch
                {
                    continue;
                }
            }

            defaultKey.Close();

            // The message text comes from the localized dictionary in LangClass, with the full key
            // path on the following line.
            string text = LangClass.getTextFromDict("DefaultValuesRestored");
            string keyText = Environment.NewLine + regPreText + keyName;
            FormMessage fm = new FormMessage(text, keyText, false, this);
            fm.ShowDialog(this);
        }

        /// <summary>
        /// Launches a new instance of the running executable with restartArg, adding the "runas"
        /// verb to request an elevated start when RestartEnum.Admin is given. This form closes only
        /// after Process.Start returns. If the start fails, for example because the elevation
        /// prompt is declined, the exception is swallowed and the current instance stays open.
        /// </summary>
        public void restart(RestartEnum restartEnum)
        {
            try
            {
                ProcessStartInfo processInfo = new ProcessStartInfo();
                processInfo.FileName = Assembly.GetEntryAssembly().Location;
                if (restartEnum == RestartEnum.Admin)
                {
                    processInfo.Verb = "runas";
                }

                processInfo.Arguments = restartArg;
                Process.Start(processInfo);
                this.Close();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Opens or creates a subkey of HKEY_LOCAL_MACHINE for writing and returns it, or returns
        /// null on any failure, such as lacking administrator rights. On a 64-bit OS the 64-bit
        /// registry view is requested explicitly, so a 32-bit build is not redirected to the
        /// WOW6432Node copy. Callers get an open key that they close themselves.
        /// </summary>
        private RegistryKey createRegistryKey(string registryPath)
        {
            RegistryKey defaultKey = null;
            try
            {
                if (Environment.Is64BitOperatingSystem)
                {
                    defaultKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64).CreateSubKey(registryPath);
                }
                else
                {
                    defaultKey = Registry.LocalMachine.CreateSubKey(registryPath);
                }
            }
            catch
            {
                defaultKey = null;
            }

            return defaultKey;
        }

        /// <summary>
        /// Copies swatch colors into the machine key keyName, but only for value names that already
        /// exist there and match an entry in registryDefaultList; no new values are created. When
        /// summary is true, a dialog then lists how many items were saved and which ones.
        /// </summary>
        private void saveToDefaultColors(string keyName, bool summary)
        {
            try
            {
                RegistryKey defaultKey = null;
                List<string> existsList = new List<string>();
                List<string> savedList;
                StringBuilder sb;
                string[] valueNames;
                try
                {
                    // A null key from createRegistryKey makes GetValueNames throw, so the error is
                    // reported and the method returns before writing anything.
                    defaultKey = createRegistryKey(keyName);
                    valueNames = defaultKey.GetValueNames();
                    foreach (string item in valueNames)
                    {
                        try
                        {
                            if (registryDefaultList.Any(x => x.regName == item))
                            {
                                existsList.Add(item);
                            }
                        }
                        catch
                        {
                            continue;
                        }
                    }
                }
                catch (Exception ex)
                {
                    ExceptionTextOut(ex);
                    return;
                }

                savedList = new List<string>();
                foreach (string item in existsList)
                {
                    try
                    {
                        // FindIndex cannot return -1 here, because existsList holds only names
                        // already matched against registryDefaultList.
                        int i = registryDefaultList.FindIndex(x => x.regName == item);
                        byte r = pictureList[i].BackColor.R;
                        byte g = pictureList[i].BackColor.G;
                        byte b = pictureList[i].BackColor.B;
                        // Packs the color low byte first as red + green*256 + blue*65536, the
                        // order selectAdvancedItems unpacks. For example, (10,20,30) gives 10 +
                        // 5120 + 1966080 = 1971210.
                        int rgb = r + g * 256 + b * 256 * 256;
                        defaultKey.SetValue(item, rgb, RegistryValueKind.DWord);
                        savedList.Add(item);
                    }
                    catch
                    {
                        continue;
                    }
                }

                defaultKey.Close();
                if (!summary)
                {
                    return;
                }

                sb = new StringBuilder(1000);
                // Spaces in the heading become non-breaking spaces so the key path is not wrapped
                // inside the message form.
                sb.Append((LangClass.getTextFromDict("SaveTo") + ": " + regPreText + keyName).Replace(" ", "\u00A0"));
                sb.Append(Environment.NewLine + LangClass.getTextFromDict("SavedItemCount") + " " + savedList.Count);
                if (savedList.Any())
                {
                    savedList.Sort();
                    sb.Append(Environment.NewLine);
                    sb.Append(Environment.NewLine + LangClass.getTextFromDict("SavedItems") + ": ");
                    // l counts the names on the current line. A line break goes before the first
                    // name and before every fourth name after it, and a comma follows every name
                    // but the last. Six names therefore print as four on one line and two on the
                    // next.
                    int l = 0;
                    for (int item2 = 0; item2 < savedList.Count; item2++)
                    {
                        if (l == 0)
                        {
                            sb.Append(Environment.NewLine);
                        }

                        sb.Append(savedList[item2]);
                        if (savedList.Count > item2 + 1)
                        {
                            sb.Append(", ");
                        }

                        if (++l == 4)
                        {
                            l = 0;
                        }
                    }
                }

                FormMessage fm = new FormMessage(LangClass.getTextFromDict("SavedItems"), sb.ToString(), false, this);
                fm.ShowDialog(this);
            }
            catch (Exception ex)
            {
                ExceptionTextOut(ex);
            }
        }
    }
}
