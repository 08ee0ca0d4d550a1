/*
 * Startup for the main color editor form. The constructor refuses to start if
 * ClassInstances.getConcurrentApps reports anything, unless restartArg is the only argument, and
 * it exits if the accept setting is still false. Form1_Load builds the per-item lists and profile
 * data, and any exception there sets initError. Form1_Shown then checks every list against
 * itemNumber, offers a one-time registry export, and starts automatic profile switching by timer
 * or by window-event hook. Profiles are kept as one flat string list in the settings, with
 * itemNumber entries per profile; WndProc turns registered hotkey ids back into tray menu items.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Security.Principal;
using System.Runtime.InteropServices;
using System.Security.AccessControl;
using System.Security;

namespace colorclassic {
	public partial class Form1 : Form {

		#region consts

		/// <summary>
		/// WinEvent values for startAutoProfile. The two event ids bound the hooked range, and the
		/// zero flag is the out-of-context mode.
		/// </summary>
		private const uint WINEVENT_OUTOFCONTEXT = 0;
		private const uint EVENT_SYSTEM_FOREGROUND = 3;
		private const uint EVENT_SYSTEM_MINIMIZEEND = 23;

		/// <summary>
		/// One key written two ways: relative to HKEY_CURRENT_USER for
		/// Registry.CurrentUser.OpenSubKey, and as a full root-qualified path for exportRegistry.
		/// </summary>
		private const string colorsKeyPath = @"Control Panel\Colors";
		private const string colorsFullKeyPath = @"HKEY_CURRENT_USER\Control Panel\Colors";

		private const string regStandardKey = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Themes\DefaultColors\Standard";
		private const string regHighContrastKey = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Themes\DefaultColors\HighContrast";
		private const string regDefaultColorsKey = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Themes\DefaultColors";
		/// <summary>
		/// The HKEY_LOCAL_MACHINE root prefix, in the same full-path form that colorsFullKeyPath
		/// uses.
		/// </summary>
		private const string regPreText = @"HKEY_LOCAL_MACHINE\";
		internal const string generalHelp = "https://www.helpsite.example/";
		/// <summary>
		/// Marks an unfilled profile slot. checkContainsValue treats a profile holding even one
		/// such slot as incomplete, and enableProfileMenus disables its menu.
		/// </summary>
		private const string initValue = "???";

		/// <summary>
		/// Two digits each for year, month, day, hour, minute and second, giving a 12-character
		/// string.
		/// </summary>
		public const string dateTimeToFileNameString = "yyMMddHHmmss";
		public const string space = " ";
		/// <summary>
		/// In initSearchList, commas inside WinApiName are replaced by searchSeparator, so every
		/// part of a search entry is split by the same character.
		/// </summary>
		private const string nameSeparator = ",";
		private const string rightArrow = "\u2794";
		private const string searchSeparator = "@";

		/// <summary>
		/// Set to true only near the end of Form1_Shown, after the list count checks pass and the
		/// first-run prompt is handled.
		/// </summary>
		private bool initOk;

		/// <summary>
		/// The number of color items. registryDefaultList, radioList, pictureList and searchList
		/// must each hold exactly this many entries, and profileData must hold this many per
		/// profile; Form1_Shown enforces these counts.
		/// </summary>
		public const int itemNumber = 31;

		/// <summary>
		/// When this is the only command-line argument, the constructor clears the concurrent-apps
		/// text and skips that check.
		/// </summary>
		public const string restartArg = "pp1966";

		#endregion

		#region data

		/// <summary>
		/// Set when Form1_Load throws or when a count check in Form1_Shown fails. Form1_Shown then
		/// shows an error and exits the application.
		/// </summary>
		private bool initError;
		/// <summary>
		/// listMaxLength is the upper bound for the stored lists.
		/// </summary>
		private const int listMaxLength = 20;
		private readonly string emptyText = "Empty";
		public const string autostartText = "autostart";
		private string[] args;
		/// <summary>
		/// A static alias of Properties.Settings.Default. The code also uses Settings.Default
		/// directly, and both names reach the same instance.
		/// </summary>
		private static colorclassic.Properties.Settings savedSettings = colorclassic.Properties.Settings.Default;
		private int startCounter;

		#endregion

		#region wow64

		[DllImport("kernel32.dll", SetLastError = true)]
		static extern bool Wow64DisableWow64FsRedirection(ref IntPtr ptr);

		[DllImport("kernel32.dll", SetLastError = true)]
		static extern bool Wow64RevertWow64FsRedirection(IntPtr ptr);

		#endregion

		#region windowEvent

		[DllImport("user32.dll")]
		private static extern bool UnhookWinEvent(IntPtr hWinEventHook);

		/// <summary>
		/// The hook handle from SetWinEventHook. It stays IntPtr.Zero when autoProfileMode is 0 and
		/// the timer is used instead.
		/// </summary>
		IntPtr m_hhook = IntPtr.Zero;

		public delegate void WinEventDelegate(IntPtr hWinEventHook, uint eventType, IntPtr hwnd, int idObject, int idChild, uint dwEventThread, uint dwmsEventTime);

		/// <summary>
		/// Kept in a field so that the delegate passed to SetWinEventHook is not garbage-collected
		/// while native code can still call it.
		/// </summary>
		WinEventDelegate winEventDelegate = null;

		[DllImport("user32.dll")]
		static extern IntPtr SetWinEventHook(uint eventMin, uint eventMax, IntPtr hmodWinEventProc, WinEventDelegate lpfnWinEventProc, uint idProcess, uint idThread, uint dwFlags);

		[DllImport("user32.dll")]
		private static extern bool IsWindowEnabled(IntPtr hWnd);

		[DllImport("kernel32.dll")]
		[return: MarshalAs(UnmanagedType.Bool)]
		static extern bool QueryFullProcessImageName([In]IntPtr hprocess, [In]int dwFlags, [Out]StringBuilder lpExeName, out int size);
		[Flags]
		public enum ProcessAccessFlags : uint {
			QueryLimitedInformation = 0x00001000
		}
		[DllImport("kernel32.dll")]
		static extern IntPtr OpenProcess(ProcessAccessFlags dwDesiredAccess, [MarshalAs(UnmanagedType.Bool)]bool bInheritHandle, int dwProcessId);

		[DllImport("kernel32.dll", SetLastError = true)]
		[return: MarshalAs(UnmanagedType.Bool)]
		static extern bool CloseHandle([In] IntPtr hHandle);

		[DllImport("user32.dll", SetLastError = true)]
		public static extern uint GetWindowThreadProcessId(IntPtr hWnd, out uint lpdwProcessId);

		[DllImport("user32.dll")]
		private static extern IntPtr GetForegroundWindow();


		#endregion

		#region hotkeys

		[DllImport("user32.dll")]
		public static extern bool RegisterHotKey(IntPtr hWnd, int id, int fsModifiers, int vlc);

		[DllImport("user32.dll")]
		public static extern bool UnregisterHotKey(IntPtr hWnd, int id);

		/// <summary>
		/// Modifier bits for the fsModifiers argument of RegisterHotKey; they are combined with
		/// bitwise OR.
		/// </summary>
		public const int MOD_ALT = 0x1;
		public const int MOD_CONTROL = 0x2;
		public const int MOD_SHIFT = 0x4;
		public const int MOD_WIN = 0x8;
		public const int MOD_NOREPEAT = 0x4000;
		/// <summary>
		/// Hotkey ids start here. WndProc subtracts this value to get an index into
		/// profileCtxMenuList.
		/// </summary>
		private const int firstKeyId = 10;

		[DllImport("user32.dll")]
		public static extern int ExitWindowsEx(int operationFlag, int operationReason);

		[DllImport("user32.dll")]
		private static extern bool SetSysColors(int cElements, int[] lpaElements, uint[] lpaRgbValues);

		/// <summary>
		/// 0x0312 is WM_HOTKEY, and WParam carries the hotkey id. Only ids from firstKeyId up to
		/// firstKeyId + keyNumber - 1 (10 to 15) are handled, for example id 12 applies
		/// profileCtxMenuList[2]. An index with no matching list entry, or a failure while
		/// applying, is swallowed by the empty catch. Every message, handled or not, still goes to
		/// base.WndProc.
		/// </summary>
		protected override void WndProc(ref Message m) {
			if (m.Msg == 0x0312) {
				if (m.WParam.ToInt32() >= firstKeyId) {
					if (m.WParam.ToInt32() < firstKeyId + keyNumber) {
						try {
							int key = m.WParam.ToInt32() - firstKeyId;
							applyCtxMenuNow(profileCtxMenuList[key]);
						}
						catch { }
					}
				}
			}
			base.WndProc(ref m);
		}

		#endregion

		#region init

		/// <summary>
		/// Runs before any control exists. Environment.Exit ends the process here, so
		/// InitializeComponent is only reached when startup is allowed. The accept setting is read
		/// again after FormAccept closes, so the process exits unless the setting is true by then.
		/// </summary>
		public Form1() {

			string concurrentApps = ClassInstances.getConcurrentApps();

			args = Environment.GetCommandLineArgs();
			// args[0] is the executable path, so a count of 2 means exactly one user argument.
			if (args.Count() == 2 && args[1] == restartArg) {
				concurrentApps = "";
			}

			if (string.IsNullOrWhiteSpace(concurrentApps)) {
				if (!savedSettings.accept) {
					FormAccept fa = new FormAccept {
						TopMost = true
					};
					fa.ShowDialog();

				}

				if (!savedSettings.accept) {
					Environment.Exit(0);
				}
			}
			else {
				MessageBox.Show(concurrentApps, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
				Environment.Exit(0);
			}

			InitializeComponent();
		}

		/// <summary>
		/// These lists are filled during Form1_Load. searchList is built in the order of
		/// registryDefaultList.
		/// </summary>
		private List<sBase> registryDefaultList = new List<sBase>();
		private List<RadioButton> radioList = new List<RadioButton>();
		private List<PictureBox> pictureList = new List<PictureBox>();
		/// <summary>
		/// WndProc indexes this list by hotkey offset, so its order decides which item each hotkey
		/// applies.
		/// </summary>
		private List<ToolStripMenuItem> profileCtxMenuList = new List<ToolStripMenuItem>();
		private List<ToolStripMenuItem> profileMenuList = new List<ToolStripMenuItem>();
		private List<string> searchList = new List<string>();
		private Button hideButton = new Button();
		private Color[] testModeColorsArray = new Color[] { Color.Red, Color.Green, Color.Blue, Color.Black, Color.White, Color.Purple };
		private List<PasteStruct> pasteList = new List<PasteStruct>();
		private List<HistoryStruct> historyList = new List<HistoryStruct>();

		/// <summary>
		/// Virtual-key codes for the digit keys 1–6 and the numeric keypad keys 1–6, six of each,
		/// the same count as functionKeyCodes.
		/// </summary>
		private int[] numberKeyCodes = new[] { 49, 50, 51, 52, 53, 54 };
		private int[] numpadKeyCodes = new[] { 97, 98, 99, 100, 101, 102 };
		/// <summary>
		/// Virtual-key codes of F1 to F6, one per tray item.
		/// </summary>
		private static int[] functionKeyCodes = new[] { 112, 113, 114, 115, 116, 117 };
		/// <summary>
		/// Six, from functionKeyCodes. It is the width of the hotkey id range that WndProc accepts.
		/// </summary>
		private int keyNumber = functionKeyCodes.Count();

		private Random rnd = new Random();
		private Color colorManual = Color.Green;
		private Color colorSave = Color.Blue;
		private Color colorStart = Color.Orange;
		/// <summary>
		/// One slot per color item, sized by itemNumber.
		/// </summary>
		private Color[] saveColorsArray = new Color[itemNumber];
		private DateTime lastTick = DateTime.Now;
		/// <summary>
		/// -1 means no index has been recorded yet.
		/// </summary>
		private int prevAutoProfileIndex = -1;
		private int normalProfileIndex = -1;

		/// <summary>
		/// Builds the UI and data in a fixed order. initProfileData and initSearchList both read
		/// registryDefaultList, so they run last. Any exception sets initError, is reported, and
		/// calls Application.Exit. Form1_Shown then sees initError and returns before ResumeLayout.
		/// </summary>
		private void Form1_Load(object sender, EventArgs e) {
			try {
				tableLayoutPanel1.SuspendLayout();
				fontSettings();
				setTheme();
				radioBuild();
				pictureBuild();
				initBase();
				initGeneral();

				regImport();
				rbKiir();
				setProfiles();
				initSearchList();
			}
			catch (Exception ex) {
				initError = true;
				ExceptionTextOut(ex);
				Application.Exit();
			}

			// Runs whether or not initialization failed, so randomMenu always starts hidden.
			randomMenu.Visible = false;

		}

		/// <summary>
		/// Checks the sizes built by Form1_Load. For example, with four profile menus, profileData
		/// must hold 4 × 31 = 124 entries. Any mismatch, or an earlier load error, shows a
		/// localized error and exits before initOk is set.
		/// </summary>
		private void Form1_Shown(object sender, EventArgs e) {

			if (!initError) {
				if (registryDefaultList.Count != itemNumber) {
					initError = true;
				}

				if (radioList.Count != itemNumber) {
					initError = true;
				}

				if (pictureList.Count != itemNumber) {
					initError = true;
				}

				if (searchList.Count != itemNumber) {
					initError = true;
				}

				if (savedSettings.profileData.Count != itemNumber * profileMenuList.Count) {
					initError = true;
				}
			}

			if (initError) {
				string top = LangClass.getTextFromDict("ErrorText");
				string bot = LangClass.getTextFromDict("YourSystemIsNot");
				new FormMessage(top, bot, false) { TopMost = true }.ShowDialog();
				Application.Exit();
				return;
			}

			try {
				// The first-run flag is cleared and saved before the prompt, so the export offer
				// appears only once even if the export fails. If the Colors key is missing,
				// OpenSubKey returns null, GetValueNames throws, and the empty catch skips the
				// prompt.
				if (colorclassic.Properties.Settings.Default.FirstRun) {
					colorclassic.Properties.Settings.Default.FirstRun = false;
					colorclassic.Properties.Settings.Default.Save();
					RegistryKey colorsKey = Registry.CurrentUser.OpenSubKey(colorsKeyPath);
					int colorCount = colorsKey.GetValueNames().Count();
					colorsKey.Close();
					// Offers the export only when the current user's Colors key holds at least one
					// value.
					if (colorCount > 0) {
						string top = "Do you want to save your default settings?";
						string bot = "[Recommended]";
						FormMessage fm = new FormMessage(top, bot, true) {
							TopMost = true

						};
						fm.ShowDialog();
						if (fm.DialogResult == DialogResult.Yes) {
							exportRegistry(colorsFullKeyPath);
						}
					}
				}
			}
			catch { }

			initOk = true;

			addToHistory(colorStart);

			// A first argument equal to autostartText starts the form hidden. Any other case shows
			// it.
			if (args.Count() > 1 && args[1] == autostartText) {
				Visible = false;
			}
			else {
				Visible = true;
			}
			tableLayoutPanel1.ResumeLayout();
			Opacity = 1;

			// Started last, after initOk is set and the layout is resumed, because the tick
			// handler may change profiles.
			startAutoProfile();

		}

		/// <summary>
		/// An autoProfileMode of 0 polls through timerAutoProfile. Any other value uses the
		/// window-event hook instead.
		/// </summary>
		private void startAutoProfile() {
			if (savedSettings.autoProfileMode == 0) {
				timerAutoProfile.Start();
			}
			else {
				winEventDelegate = WinEventProc;
				// The hook covers every event from EVENT_SYSTEM_FOREGROUND (3) to
				// EVENT_SYSTEM_MINIMIZEEND (23), including those in between. WinEventProc
				// filters them down to the two it needs. With WINEVENT_OUTOFCONTEXT, callbacks
				// arrive on this thread's message loop, so the UI can be touched from them.
				m_hhook = SetWinEventHook(EVENT_SYSTEM_FOREGROUND, EVENT_SYSTEM_MINIMIZEEND, IntPtr.Zero, winEventDelegate, 0, 0, WINEVENT_OUTOFCONTEXT);
			}
		}

		/// <summary>
		/// Passes null as both sender and event args, so a foreground or minimize-end event runs
		/// the same code as a timer tick.
		/// </summary>
		public void WinEventProc(IntPtr hWinEventHook, uint eventType, IntPtr hwnd, int idObject, int idChild, uint dwEventThread, uint dwmsEventTime) {
			if (eventType == EVENT_SYSTEM_FOREGROUND || eventType == EVENT_SYSTEM_MINIMIZEEND) {
				timerAutoProfile_Tick(null, null);
			}
		}

		/// <summary>
		/// Builds one lowercase search key per item, with parts joined by "@". For example, winName
		/// "Desktop", regName "Background", sysColorInt 1 and WinApiName
		/// "COLOR_BACKGROUND,COLOR_DESKTOP" give "desktop@background@01@background@desktop". The
		/// "00" format pads the number to two digits. An item that throws is skipped, leaving
		/// searchList short, and Form1_Shown's count check catches that.
		/// </summary>
		private void initSearchList() {
			foreach (var item in registryDefaultList) {
				try {
					StringBuilder sb = new StringBuilder();
					sb.Append(item.winName.ToLower());
					sb.Append(searchSeparator);
					sb.Append(item.regName.ToLower());
					sb.Append(searchSeparator);
					sb.Append(item.sysColorInt.ToString("00"));
					sb.Append(searchSeparator);
					sb.Append(item.WinApiName.ToLower().Replace(nameSeparator, searchSeparator).Replace("color_", ""));

					searchList.Add(sb.ToString());
				}
				catch { }
			}
		}

		/// <summary>
		/// setProfileMenus must run first, because initProfileData sizes profileData from
		/// profileMenuList.Count.
		/// </summary>
		private void setProfiles() {
			setProfileMenus();
			initProfileData();
		}

		/// <summary>
		/// A profile menu is enabled only when none of that profile's slots still holds initValue.
		/// </summary>
		private void enableProfileMenus() {
			for (int i = 0; i < profileMenuList.Count; i++) {
				profileMenuList[i].Enabled = checkContainsValue(i);

			}
		}

		/// <summary>
		/// Profile slots are contiguous. Profile p uses indices p × itemCount through p × itemCount
		/// + itemCount − 1, so with 31 items profile 2 uses 62 to 92. The scan stops at the first
		/// initValue. itemCount comes from pictureList.Count, which Form1_Shown requires to equal
		/// itemNumber.
		/// </summary>
		private bool checkContainsValue(int profileIndex) {
			bool result = true;
			int itemCount = pictureList.Count;
			int i = profileIndex * itemCount;
			while (i < profileIndex * itemCount + itemCount) {
				if (colorclassic.Properties.Settings.Default.profileData[i] == initValue) {
					result = false;
					break;
				}
				i += 1;
			}
			return result;
		}

		/// <summary>
		/// Keeps profileData unchanged when its count already equals profiles × itemNumber.
		/// Otherwise it rebuilds every profile from the registry defaults: entry i gets the default
		/// color of item i % itemNumber, so entry 33 copies item 2. Each profile's Background and
		/// Hilight are then set to backgroundColors[p], and Window to windowColors[p]. These arrays
		/// hold four colors, one per profile menu added in setProfileMenus. ColorTranslator.ToHtml
		/// never yields initValue, so every rebuilt profile counts as complete.
		/// </summary>
		private void initProfileData() {
			int settingsMinimum = profileMenuList.Count * itemNumber;
			if (savedSettings.profileData.Count == settingsMinimum) { return; }
			Color[] backgroundColors = new Color[] { Color.FromArgb(46, 0, 91), Color.FromArgb(83, 41, 0), Color.FromArgb(85, 0, 43), Color.FromArgb(0, 0, 91) };

			Color[] windowColors = new Color[] { Color.FromArgb(221, 187, 255), Color.FromArgb(255, 221, 187), Color.FromArgb(255, 204, 230), Color.FromArgb(204, 204, 255) };
			savedSettings.profileData.Clear();

			for (int i = 0; i < settingsMinimum; i++) {
				int itemIndex = i % itemNumber;
				string c = ColorTranslator.ToHtml(Color.FromArgb(registryDefaultList[itemIndex].rDef, registryDefaultList[itemIndex].gDef, registryDefaultList[itemIndex].bDef));
				savedSettings.profileData.Add(c);
			}

			int backgroundIndex = registryDefaultList.FindIndex(x => x.regName == "Background");
			int hilightIndex = registryDefaultList.FindIndex(x => x.regName == "Hilight");
			int windowIndex = registryDefaultList.FindIndex(x => x.regName == "Window");
			for (int i = 0; i < profileMenuList.Count; i++) {
				setProfileItem(i, backgroundIndex, backgroundColors[i]);
				setProfileItem(i, hilightIndex, backgroundColors[i]);
				setProfileItem(i, windowIndex, windowColors[i]);
			}

			savedSettings.Save();

		}

		#endregion

		/// <summary>
		/// Fixes the order of profileMenuList. The Tag on each "to" and "from" menu item stores the
		/// profile index 0–3 that its handler uses.
		/// </summary>
		private void setProfileMenus() {
			profileMenuList.Add(profile1ToCCPMenu);
			profileMenuList.Add(profile2ToCCPMenu);
			profileMenuList.Add(profile3ToCCPMenu);
			profileMenuList.Add(profile4ToCCPMenu);

			profile1ToCCPMenu.Tag = 0;
			profile2ToCCPMenu.Tag = 1;
			profile3ToCCPMenu.Tag = 2;
			profile4ToCCPMenu.Tag = 3;

			cCPFromProfile1Menu.Tag = 0;
			cCPFromProfile2Menu.Tag = 1;
			cCPFromProfile3Menu.Tag = 2;
			cCPFromProfile4Menu.Tag = 3;
		}

		/// <summary>
		/// Applies Theme font sizing to the form, then sets the two menu strips' fonts separately.
		/// </summary>
		private void fontSettings() {
			Theme.setFontSize(this);
			MainMenuStrip.Font = Theme.getFont(MainMenuStrip);
			contextMenuStrip1.Font = Theme.getFont(contextMenuStrip1);
		}

		#region controls

		private IContainer components;
		private ColorDialog colorDialog1;
		private MenuStrip menuStrip1;
		private ToolStripMenuItem applyAndLogOffMenu;
		private SaveFileDialog saveFileDialog1;
		private ToolStripMenuItem helpToolStripMenuItem;
		private ToolStripMenuItem profilesMenu;
		private ToolStripMenuItem profile1ToCCPMenu;
		private ToolStripMenuItem profile2ToCCPMenu;
		private ToolStripMenuItem profile3ToCCPMenu;
		private ToolStripMenuItem profile4ToCCPMenu;
		private ToolStripSeparator toolStripSeparator3;
		private ToolStripMenuItem cCPFromProfile1Menu;
		private ToolStripMenuItem cCPFromProfile2Menu;
		private ToolStripMenuItem cCPFromProfile3Menu;
		private ToolStripMenuItem cCPFromProfile4Menu;
		private ToolStripSeparator toolStripSeparator4;
		private ToolStripMenuItem backupProfilesMenu;
		private ToolStripMenuItem restoreProfilesMenu;
		private ToolStripMenuItem randomMenu;
		private ToolStripMenuItem deleteProfilesMenu;
		private OpenFileDialog openFileDialog1;
		private ToolStripMenuItem aboutMenu;
		private ToolStripMenuItem othersMenu;
		private ToolStripMenuItem applyNowMenu;
		private ToolStripTextBox searchTextBox;
		private TableLayoutPanel tableLayoutPanel1;
		private PictureBox pictureBox23;
		private PictureBox pictureBox4;
		private PictureBox pictureBox21;
		private PictureBox pictureBox11;
		private PictureBox pictureBox10;
		private PictureBox pictureBox30;
		private PictureBox pictureBox8;
		private PictureBox pictureBox7;
		private RadioButton radioButton7;
		private PictureBox pictureBox6;
		private RadioButton radioButton24;
		private RadioButton radioButton9;
		private RadioButton radioButton6;
		private RadioButton radioButton27;
		private RadioButton radioButton2;
		private RadioButton radioButton3;
		private RadioButton radioButton1;
		private RadioButton radioButton12;
		private RadioButton radioButton14;
		private RadioButton radioButton16;
		private RadioButton radioButton20;
		private PictureBox pictureBox27;
		private PictureBox pictureBox2;
		private PictureBox pictureBox3;
		private PictureBox pictureBox1;
		private PictureBox pictureBox12;
		private PictureBox pictureBox14;
		private PictureBox pictureBox16;
		private PictureBox pictureBox20;
		private RadioButton radioButton25;
		private RadioButton radioButton26;
		private RadioButton radioButton0;
		private RadioButton radioButton5;
		private RadioButton radioButton13;
		private RadioButton radioButton15;
		private RadioButton radioButton28;
		private RadioButton radioButton18;
		private RadioButton radioButton19;
		private PictureBox pictureBox9;
		private PictureBox pictureBox24;
		private PictureBox pictureBox25;
		private PictureBox pictureBox26;
		private PictureBox pictureBox0;
		private PictureBox pictureBox5;
		private PictureBox pictureBox13;
		private PictureBox pictureBox15;
		private PictureBox pictureBox28;
		private PictureBox pictureBox18;
		private PictureBox pictureBox19;
		private RadioButton radioButton8;
		private RadioButton radioButton30;
		private RadioButton radioButton10;
		private RadioButton radioButton11;
		private RadioButton radioButton21;
		private RadioButton radioButton4;
		private RadioButton radioButton23;
		private RadioButton radioButton22;
		private RadioButton radioButton17;
		private RadioButton radioButton29;
		private PictureBox pictureBox22;
		private PictureBox pictureBox17;
		private PictureBox pictureBox29;
		private Label lbVersion;
		private LinkLabel llWinTools;
		private LinkLabel lbActivate;
		private ToolStripMenuItem exportImportMenu;
		private ToolStripMenuItem defaultMenu;
		private ToolStripMenuItem reloadRegistryMenu;
		private ToolStripMenuItem exportMenu;
		public ToolStripMenuItem languagesMainMenu;
		private ToolStripMenuItem englishMainMenu;
		private ToolStripMenuItem hungarianMainMenu;
		private ToolStripMenuItem customMainMenu;
		private ToolStripSeparator toolStripSeparator2;
		public ToolStripMenuItem translateMainMenu;
		private ToolStripMenuItem advancedMenu;
		private ToolStripMenuItem restartAsAdminMenu;
		private ToolStripMenuItem saveToStandardMenu;
		private ToolStripMenuItem saveToHighContrastMenu;
		private ToolStripSeparator Separator2;
		private ToolStripMenuItem setDefaultStandardMenu;
		private ToolStripMenuItem setDefaultHighContrastMenu;
		private ToolStripSeparator Separator3;
		private ToolStripMenuItem showHighContrastMenu;
		private ToolStripMenuItem viewMenu;
		private ToolStripMenuItem themeMenu;
		private ToolStripMenuItem classicFontStyleMenu;
		private ToolStripMenuItem saveSizeMenu;
		private ToolStripMenuItem topMenu;
		private ToolStripMenuItem showApplyMenu;
		private ToolStripMenuItem bothMenu;
		private ToolStripMenuItem autoMenu;
		private ToolStripMenuItem showApplyNowMenu;
		private ToolStripMenuItem showApplyLogOffMenu;
		private ToolStripSeparator toolStripSeparator1;
		private ToolStripMenuItem editMenu;
		private ToolStripMenuItem copyMenu;
		private ToolStripMenuItem pasteMenu;
		private ToolStripMenuItem historyMenu;
		private ToolStripMenuItem addToHistoryMenu;
		private ToolStripSeparator toolStripSeparator6;
		private ToolStripMenuItem namesMenu;
		private ToolStripMenuItem windowsMenu;
		private ToolStripMenuItem registryMenu;
		private ToolStripMenuItem pasteDefaultColorMenu;
		private NotifyIcon notifyIcon1;
		private ContextMenuStrip contextMenuStrip1;
		private ToolStripMenuItem profile1CtxMenu;
		private ToolStripMenuItem profile2CtxMenu;
		private ToolStripMenuItem profile3CtxMenu;
		private ToolStripMenuItem profile4CtxMenu;
		private ToolStripSeparator toolStripSeparator7;
		private ToolStripMenuItem defaultCtxMenu;
		private ToolStripMenuItem registryCtxMenu;
		private ToolStripSeparator toolStripSeparator8;
		private ToolStripMenuItem exitCtxMenu;
		private ToolStripMenuItem hideMenu;
		private ToolStripMenuItem settingsMenu;
		private ToolStripMenuItem testModeMenu;
		private ToolStripMenuItem selectAllMenu;
		private ToolStripMenuItem deselectAllMenu;
		private ToolStripMenuItem invertSelectionMenu;
		private ToolStripMenuItem selectGroup1Menu;
		private ToolStripMenuItem selectGroup2Menu;
		private ToolStripMenuItem selectGroup3Menu;
		private ToolStripMenuItem start10Menu;
		private ToolStripMenuItem start20Menu;
		private ToolStripMenuItem start30Menu;
		private ToolStripSeparator toolStripSeparator9;
		private ToolStripSeparator toolStripSeparator10;
		private ToolStripMenuItem saveSelectionMenu;
		private ToolStripMenuItem openSelectionMenu;
		/// <summary>
		/// Drives the test mode. testModeColorsArray holds the six colors available to it.
		/// </summary>
		private Timer timerTestMode;
		private ToolStripMenuItem stopTestModeMenu;
		private ToolStripMenuItem colorMenu;
		private ToolStripMenuItem redMenu;
		private ToolStripMenuItem greenMenu;
		private ToolStripMenuItem blueMenu;
		private ToolStripMenuItem blackMenu;
		private ToolStripMenuItem whiteMenu;
		private ToolStripMenuItem customMenu;
		private ToolStripMenuItem closeAndRestoreMenu;
		private ToolStripMenuItem noneMenu;
		private ToolStripMenuItem profile1Menu;
		private ToolStripMenuItem profile2Menu;
		private ToolStripMenuItem profile3Menu;
		private ToolStripMenuItem profile4Menu;
		private ToolStripMenuItem defaultRestoreMenu;
		private ToolStripMenuItem registryRestoreMenu;
		private ToolStripSeparator toolStripSeparator11;
		private ToolStripSeparator toolStripSeparator12;
		private ToolStripMenuItem randomStyle1Menu;
		private ToolStripSeparator toolStripSeparator13;
		private ToolStripMenuItem randomStyle2Menu;
		private ToolStripMenuItem randomStyle3Menu;
		private ToolStripMenuItem startTestModeMenu;
		private ToolStripMenuItem hotkeyInfoMenu;
		private ToolStripSeparator toolStripSeparator14;
		private ToolStripMenuItem exportAdvancedMenu;
		private ToolStripMenuItem standardExportMenu;
		private ToolStripMenuItem highContrastExportMenu;
		private ToolStripSeparator toolStripSeparator15;
		private ToolStripMenuItem bothExportMenu;
		private ToolStripMenuItem selectStandardMenu;
		private ToolStripMenuItem selectHighContrastMenu;
		private ToolStripSeparator Separator4;
		private ToolStripMenuItem loadHighContrastMenu;
		private ToolStripMenuItem loadStandardMenu;
		private ToolStripSeparator toolStripSeparator17;
		private ToolStripMenuItem enableAutoProfileMenu;
		private ToolStripMenuItem addToAutoProfileMenu;
		private ToolStripSeparator toolStripSeparator5;
		/// <summary>
		/// Started by startAutoProfile only when autoProfileMode is 0. In the other mode
		/// WinEventProc calls its tick handler instead.
		/// </summary>
		private Timer timerAutoProfile;
		private ToolStripSeparator toolStripSeparator16;
		private ToolStripMenuItem actionTickMenu;
		private ToolStripSeparator toolStripSeparator18;
		/// <summary>
		/// Main-menu counterparts of the tray context menu's auto-profile items
		/// enableAutoProfileMenu and addToAutoProfileMenu.
		/// </summary>
		private ToolStripMenuItem enableAutoProfileMainMenu;
		private ToolStripMenuItem addToAutoProfileMainMenu;
		private ToolStripMenuItem resizeColorBoxMenu;
		private ToolStripMenuItem searchSameColorsMenu;
		private ToolStripMenuItem clipboardSearchMenu;
		private ToolStripMenuItem imageMenu;
		private ToolStripMenuItem rgbDecMenu;
		private ToolStripMenuItem rgbHexMenu;
		private ToolStripMenuItem koreanMainMenu;
		private ToolStripMenuItem resetLanguageCtxMenu;
		private ToolStripMenuItem frenchMainMenu;
		private ToolStripMenuItem turkishMainMenu;
		private ToolStripMenuItem slovenianMainMenu;
		private ToolStripMenuItem germanMainMenu;
		private ToolStripMenuItem russianMainMenu;
		private ToolStripMenuItem translatorsMenu;
		private ToolStripMenuItem simplifiedChineseMainMenu;
		private ToolStripMenuItem polishMainMenu;
		private ToolStripMenuItem dutchMainMenu;
		private ToolStripMenuItem italianMainMenu;
		private ToolStripMenuItem romanianMenu;
		private ToolStripMenuItem brazilianPortugueseMenu;

		#endregion

	}

}
