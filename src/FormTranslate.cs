/*
 * Lets the user edit the custom language file in a grid of key, English text and custom text. The
 * constructor adds one row per entry already in the file, using LangClass for the English column
 * and the headings, and only the custom column is editable. Ok commits the edit and writes every
 * row back through LangClass.writeCustomFile, while Cancel closes without writing.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using colorclassic.Properties;

namespace colorclassic
{
    /// <summary>
    /// The editor of the custom language file: key, English text and the editable custom text.
    /// </summary>
    public class FormTranslate : Form
    {
        private DataGridView gridTexts = new DataGridView();

        private Button btnOk = new Button();

        private Button btnCancel = new Button();

        public FormTranslate()
        {
            Text = Application.ProductName + " - " + LangClass.getTextFromDict("CustomLanguage");
            Icon = Resources.iconmulti;
            Size = new Size(800, 600);
            StartPosition = FormStartPosition.CenterParent;

            gridTexts.Name = "gridTexts";
            gridTexts.Dock = DockStyle.Fill;
            gridTexts.AllowUserToAddRows = false;
            gridTexts.AllowUserToDeleteRows = false;
            gridTexts.RowHeadersVisible = false;
            gridTexts.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            gridTexts.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            gridTexts.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            gridTexts.Columns.Add("key", LangClass.getTextFromDict("Name"));
            gridTexts.Columns.Add("english", LangClass.getTextFromDict("English"));
            gridTexts.Columns.Add("custom", LangClass.getTextFromDict("CustomLanguage"));
            gridTexts.Columns[0].ReadOnly = true;
            gridTexts.Columns[1].ReadOnly = true;
            // Rows come only from the existing file, so with no file the grid is empty and Ok then
            // writes an empty file.
            foreach (KeyValuePair<string, string> line in LangClass.readCustomFile())
            {
                gridTexts.Rows.Add(line.Key, LangClass.getEnglishText(line.Key), line.Value);
            }

            btnOk.Name = "btnOk";
            btnOk.Text = LangClass.getTextFromDict("Ok");
            btnOk.AutoSize = true;
            btnOk.Click += btnOk_Click;
            btnCancel.Name = "btnCancel";
            btnCancel.Text = LangClass.getTextFromDict("Cancel");
            btnCancel.AutoSize = true;
            // A button's DialogResult closes a modal form when clicked, so Cancel needs no
            // handler; Ok has one because it must save first.
            btnCancel.DialogResult = DialogResult.Cancel;
            CancelButton = btnCancel;

            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, AutoSize = true, FlowDirection = FlowDirection.RightToLeft };
            buttons.Controls.Add(btnCancel);
            buttons.Controls.Add(btnOk);
            Controls.Add(gridTexts);
            Controls.Add(buttons);

            Theme.setForm(this);
            Theme.setFontSize(this);
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Commits a cell still being edited so its typed text is in Value before the rows are
            // read.
            gridTexts.EndEdit();
            // Convert.ToString turns a null cell into an empty string, which writeCustomFile needs
            // because it calls Replace on every value; an empty text later falls back to English
            // in translate.
            LangClass.writeCustomFile(gridTexts.Rows.Cast<DataGridViewRow>().Select(row =>
                new KeyValuePair<string, string>((string)row.Cells[0].Value, Convert.ToString(row.Cells[2].Value))));
            DialogResult = DialogResult.OK;
        }
    }
}
