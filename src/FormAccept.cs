/*
 * Shows a fixed terms-of-use text with Accept and Decline buttons. Accept sets the persisted
 * accept setting, saves it and closes the dialog with OK. Decline or closing the window ends with
 * Cancel and leaves the setting unchanged, so the caller decides from DialogResult.
 */
using colorclassic.Properties;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace colorclassic
{
    public class FormAccept : Form
    {
        /// <summary>
        /// The text and both button captions are literal English and are not looked up through
        /// LangClass.
        /// </summary>
        private const string terms =
            "Terms of use\r\n\r\n" +
            "This program changes the colours of the Windows user interface (the system colours) " +
            "and writes them to the registry of the current user. You use it at your own risk: " +
            "no liability is accepted for any damage or loss that its use may cause. Keep a backup " +
            "of your colour settings before you change them.\r\n\r\n" +
            "The program may be tried free of charge for a limited trial period. After the trial, " +
            "an activation key is needed to go on using it.\r\n\r\n" +
            "Click Accept to agree to these terms and start the program, or Decline to quit.";

        public FormAccept()
        {
            Text = Application.ProductName;
            Icon = Resources.iconmulti;
            ClientSize = new Size(460, 300);
            MinimizeBox = false;
            MaximizeBox = false;
            StartPosition = FormStartPosition.CenterScreen;

            // Read-only, multiline and vertically scrollable, so the full terms can be read but
            // not edited.
            TextBox tbTerms = new TextBox { Name = "tbTerms", Text = terms, Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical, Dock = DockStyle.Fill };
            FlowLayoutPanel buttonPanel = new FlowLayoutPanel { Dock = DockStyle.Bottom, AutoSize = true, FlowDirection = FlowDirection.RightToLeft, Padding = new Padding(4) };
            // Declining and closing the window both end with DialogResult.Cancel and accept left false.
            Button btnDecline = new Button { Name = "btnDecline", Text = "Decline", DialogResult = DialogResult.Cancel, AutoSize = true };
            Button btnAccept = new Button { Name = "btnAccept", Text = "Accept", AutoSize = true };
            btnAccept.Click += btnAccept_Click;
            // In a right-to-left flow the first control added takes the right edge, so Decline
            // sits rightmost with Accept to its left.
            buttonPanel.Controls.Add(btnDecline);
            buttonPanel.Controls.Add(btnAccept);
            // The Fill text box is added before the bottom panel, so the panel docks first and the
            // terms fill the remaining space.
            Controls.Add(tbTerms);
            Controls.Add(buttonPanel);
            CancelButton = btnDecline;
            // Gives Accept the initial focus, so pressing Enter or Space at once accepts.
            ActiveControl = btnAccept;

            // Theme is applied in the constructor here, whereas FormAbout applies it in OnLoad.
            Theme.setFontSize(this);
            Theme.setForm(this);
        }

        private void btnAccept_Click(object sender, EventArgs e)
        {
            // Saved before DialogResult is set, because setting it on a modal form closes the
            // dialog.
            Settings.Default.accept = true;
            Settings.Default.Save();
            DialogResult = DialogResult.OK;
        }
    }
}
