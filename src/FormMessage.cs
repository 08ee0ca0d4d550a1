/*
 * Shows a message window with a bold heading over a read-only, scrollable text. It offers either
 * one Ok button or a Yes/No pair, with captions taken from LangClass. The constructor builds the
 * layout and sets the accept and cancel buttons, then applies the theme and font. addButton
 * appends each button to the shared bottom panel.
 */
using colorclassic.Properties;
using System.Drawing;
using System.Windows.Forms;

namespace colorclassic
{
    public class FormMessage : Form
    {
        private FlowLayoutPanel buttonPanel = new FlowLayoutPanel();

        public FormMessage(string top, string bottom, bool yesNo, Form owner = null)
        {
            Text = Application.ProductName;
            Icon = Resources.iconmulti;
            ClientSize = new Size(460, 300);
            MinimizeBox = false;
            MaximizeBox = false;
            // The owner is used here only to choose where the window opens.
            StartPosition = owner != null ? FormStartPosition.CenterParent : FormStartPosition.CenterScreen;

            // The text box is added first so that it fills what the heading and the buttons leave.
            TextBox tbBottom = new TextBox { Name = "tbBottom", Text = bottom, Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical, Dock = DockStyle.Fill };
            Label lbTop = new Label { Name = "lbTop", Text = top, Dock = DockStyle.Top, AutoSize = true, Padding = new Padding(8) };
            buttonPanel.Dock = DockStyle.Bottom;
            buttonPanel.AutoSize = true;
            buttonPanel.FlowDirection = FlowDirection.RightToLeft;
            buttonPanel.Padding = new Padding(4);
            Controls.Add(tbBottom);
            Controls.Add(lbTop);
            Controls.Add(buttonPanel);

            // RightToLeft flow: the first button added is the rightmost.
            if (yesNo)
            {
                // With the pair, Escape gives No and Enter gives Yes; with one button both keys
                // give OK, since the same button is accept and cancel.
                CancelButton = addButton("btnNo", "Cancel", DialogResult.No);
                AcceptButton = addButton("btnYes", "Ok", DialogResult.Yes);
            }
            else
            {
                AcceptButton = addButton("btnOk", "Ok", DialogResult.OK);
                CancelButton = AcceptButton as Button;
            }
            // Focus starts on the default button rather than on the text box.
            ActiveControl = (Control)AcceptButton;

            Theme.setFontSize(this);
            Theme.setForm(this);
            // Built after setFontSize so the bold heading takes the themed family and size instead
            // of the earlier form font.
            lbTop.Font = new Font(Font, FontStyle.Bold);
        }

        private Button addButton(string name, string textKey, DialogResult result)
        {
            Button button = new Button { Name = name, Text = LangClass.getTextFromDict(textKey), DialogResult = result, AutoSize = true };
            buttonPanel.Controls.Add(button);
            return button;
        }
    }
}
