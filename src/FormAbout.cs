/*
 * Builds a modal About dialog with three tabs (program info, licence activation and the list of
 * built-in translations) above a Close button, and opens on the activation tab or the info tab
 * depending on the AboutEnum it is given. The activation tab shows a status text computed from the
 * static ClassKey state. Entering a key writes it through ClassKey, re-runs the activation check
 * and refreshes that text. The static buildTranslatorsMenu uses the same languageKeys array as the
 * Translators tab, so the menu and the tab list the same languages in the same order.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using colorclassic.Properties;

namespace colorclassic
{
    /// <summary>
    /// About dialog: program info, licence state with key entry, and the built-in languages.
    /// </summary>
    public class FormAbout : Form
    {
        /// <summary>
        /// Dictionary keys of the built-in translations, in LanguagesEnum order (hu to pt_BR).
        /// </summary>
        private static readonly string[] languageKeys = { "Hungarian", "Korean", "French", "Turkish", "Slovenian", "German", "Russian", "SimplifiedChinese", "Polish", "Dutch", "Italian", "Romanian", "BrazilianPortuguese" };

        /// <summary>
        /// Created by a field initializer so it already exists when the constructor calls addPage,
        /// which adds each tab to it; lbStatus and tbKey are fields because showStatus and
        /// btnActivate_Click use them after construction.
        /// </summary>
        private TabControl tabControl1 = new TabControl() { Name = "tabControl1", Dock = DockStyle.Fill };
        private Label lbStatus = new Label() { Name = "lbStatus", AutoSize = true, Margin = new Padding(3, 3, 3, 10) };
        private TextBox tbKey = new TextBox() { Name = "tbKey", Width = 300 };

        public FormAbout(AboutEnum aboutEnum)
        {
            Text = Application.ProductName + " - " + LangClass.getTextFromDict("About");
            Icon = Resources.iconmulti;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(400, 240);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;

            Label lbProduct = new Label() { AutoSize = true, Text = Application.ProductName, Margin = new Padding(3, 3, 3, 10) };
            // Scales from the form's font at this point: a 10pt font gives a 15pt bold product
            // name.
            lbProduct.Font = new Font(Font.FontFamily, Font.Size * 1.5F, FontStyle.Bold);
            // The help link and the GetKey button both go to openHelpSite, which opens the
            // Form1.generalHelp target.
            LinkLabel llHelp = new LinkLabel() { AutoSize = true, Text = Form1.generalHelp, Margin = new Padding(3, 10, 3, 3) };
            llHelp.Click += openHelpSite;
            TabPage tabInfo = addPage("tabInfo", "Info", lbProduct,
                new Label() { AutoSize = true, Text = LangClass.getTextFromDict("Version:") + " " + Application.ProductVersion },
                new Label() { AutoSize = true, Text = LangClass.getTextFromDict("Developer") + " " + Application.CompanyName },
                llHelp);

            Button btnActivate = new Button() { Name = "btnActivate", AutoSize = true, Text = LangClass.getTextFromDict("Activate") };
            btnActivate.Click += btnActivate_Click;
            Button btnGetKey = new Button() { Name = "btnGetKey", AutoSize = true, Text = LangClass.getTextFromDict("GetKey") };
            btnGetKey.Click += openHelpSite;
            // Items stack top-down in this order: status text, key box, Activate, then GetKey.
            TabPage tabActivation = addPage("tabActivation", "Activation", lbStatus, tbKey, btnActivate, btnGetKey);

            ListBox lbTranslators = new ListBox() { Name = "lbTranslators", Dock = DockStyle.Fill };
            // Adds one entry per language key, in array order, with the display text looked up in
            // the dictionary.
            foreach (string key in languageKeys)
            {
                lbTranslators.Items.Add(LangClass.getTextFromDict(key));
            }
            // The list box is a single Fill-docked control, so addPage puts it in the tab directly
            // without a flow panel.
            addPage("tabTranslators", "Translators", lbTranslators);

            // When the dialog is modal, the Cancel result closes it; as CancelButton it also
            // answers the Esc key.
            Button btnClose = new Button() { Name = "btnClose", AutoSize = true, Text = LangClass.getTextFromDict("Close"), DialogResult = DialogResult.Cancel };
            CancelButton = btnClose;
            FlowLayoutPanel bottomPanel = new FlowLayoutPanel() { Dock = DockStyle.Bottom, AutoSize = true, FlowDirection = FlowDirection.RightToLeft };
            bottomPanel.Controls.Add(btnClose);
            // The bottom panel is added last so it docks first and the tabs fill the rest.
            Controls.Add(tabControl1);
            Controls.Add(bottomPanel);

            // Only AboutEnum.Activation opens on the key tab; every other value opens on Info.
            tabControl1.SelectedTab = aboutEnum == AboutEnum.Activation ? tabActivation : tabInfo;
            // Fills the status label before the dialog is first shown.
            showStatus();
        }

        protected override void OnLoad(EventArgs e)
        {
            // Theme settings are applied before base.OnLoad raises the Load event.
            Theme.setFontSize(this);
            Theme.setForm(this);
            base.OnLoad(e);
        }

        /// <summary>
        /// Adds a tab whose controls flow top-down; a single docked control fills the tab instead.
        /// </summary>
        private TabPage addPage(string name, string textKey, params Control[] controls)
        {
            TabPage page = new TabPage(LangClass.getTextFromDict(textKey)) { Name = name, Padding = new Padding(8) };
            // The direct path needs exactly one control docked Fill; any other case, including a
            // single undocked control, goes into a flow panel.
            if (controls.Length == 1 && controls[0].Dock == DockStyle.Fill)
            {
                page.Controls.Add(controls[0]);
            }
            else
            {
                // WrapContents false keeps the controls in one column instead of starting a second
                // column when the tab is short.
                FlowLayoutPanel panel = new FlowLayoutPanel() { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, WrapContents = false };
                panel.Controls.AddRange(controls);
                page.Controls.Add(panel);
            }
            tabControl1.TabPages.Add(page);
            return page;
        }

        /// <summary>
        /// A key whose limit is the trial length is the trial itself.
        /// </summary>
        private void showStatus()
        {
            // Checked first because a trial key also sets activated: if sharewareDays is 30 days
            // and keyMaxDays is 30, the text reads "Trial 12 Day" when 12 days remain.
            if (ClassKey.activated && ClassKey.keyStruct.keyMaxDays == ClassKey.sharewareDays.Days)
            {
                lbStatus.Text = LangClass.getTextFromDict("Trial") + " " + ClassKey.keyStruct.remainingDays + " " + LangClass.getTextFromDict("Day");
            }
            else if (ClassKey.activated)
            {
                // The expiry date is formatted with the current culture's short date pattern.
                lbStatus.Text = LangClass.getTextFromDict("ActivatedText") + " " + ClassKey.keyStruct.expiryDate.ToShortDateString();
            }
            else
            {
                lbStatus.Text = LangClass.getTextFromDict("NotActivated");
            }
        }

        /// <summary>
        /// A refused key only shows a message; the stored record and the state stay as they were.
        /// </summary>
        private void btnActivate_Click(object sender, EventArgs e)
        {
            // Surrounding spaces are trimmed before the key is written; checkActivated must run
            // before showStatus because showStatus reads the state it refreshes.
            if (ClassKey.writeKeyToRegistry(tbKey.Text.Trim()))
            {
                ClassKey.checkActivated();
                showStatus();
            }
            else
            {
                // Modal and owned by this dialog, so the About form stays blocked until the
                // message is dismissed.
                new FormMessage(LangClass.getTextFromDict("ErrorText"), LangClass.getTextFromDict("NotActivated"), false, this).ShowDialog(this);
            }
        }

        private void openHelpSite(object sender, EventArgs e)
        {
            try
            {
                // An exception from starting the help target, for example when no handler is
                // registered, is reported through Form1.ExceptionTextOut and the dialog stays
                // open.
                Process.Start(Form1.generalHelp);
            }
            catch (Exception ex)
            {
                Form1.ExceptionTextOut(ex);
            }
        }

        /// <summary>
        /// Rebuilt each time the menu opens. The items have no Tag, since the language data carry
        /// no translator link.
        /// </summary>
        public static void buildTranslatorsMenu(ToolStripMenuItem menu)
        {
            // Cleared first so that building the menu again does not leave duplicate entries.
            menu.DropDownItems.Clear();
            foreach (string key in languageKeys)
            {
                menu.DropDownItems.Add(new ToolStripMenuItem(LangClass.getTextFromDict(key)));
            }
        }
    }
}
