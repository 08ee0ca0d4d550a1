/*
 * Applies the light or dark scheme and the chosen font to forms, menus and group boxes. Colours
 * and font are read from Settings each time they are needed, so changing darkTheme or
 * classicFontStyle and calling setForm, setMenuTheme or setFontSize again re-themes windows
 * already shown. Group boxes also get a Paint handler that draws their frame and caption in the
 * themed colours.
 */
using colorclassic.Properties;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace colorclassic
{
    static class Theme
    {
        private static Color backColor
        {
            // Dark mode uses the fixed grey RGB 45, 45, 48; light mode follows the system's
            // control colour.
            get { return Settings.Default.darkTheme ? Color.FromArgb(45, 45, 48) : SystemColors.Control; }
        }

        private static Color foreColor
        {
            get { return Settings.Default.darkTheme ? Color.Gainsboro : SystemColors.ControlText; }
        }

        public static void setForm(Form form)
        {
            setControl(form);
        }

        // Picture boxes keep their BackColor: the colour swatches show the system colours, and the
        // help icons take the parent's colour anyway.
        private static void setControl(Control control)
        {
            if (!(control is PictureBox))
            {
                control.BackColor = backColor;
                control.ForeColor = foreColor;
            }
            // Recurses through all children, so one call on the form covers every nested control.
            foreach (Control child in control.Controls)
            {
                setControl(child);
            }
        }

        public static void setMenuTheme(ToolStrip menu)
        {
            menu.BackColor = backColor;
            menu.ForeColor = foreColor;
            setItems(menu.Items);
        }

        private static void setItems(ToolStripItemCollection items)
        {
            foreach (ToolStripItem item in items)
            {
                item.BackColor = backColor;
                item.ForeColor = foreColor;
                ToolStripDropDownItem dropDownItem = item as ToolStripDropDownItem;
                if (dropDownItem != null)
                {
                    // The drop-down is its own window, so it is coloured separately from its owner
                    // item before its items are walked.
                    dropDownItem.DropDown.BackColor = backColor;
                    dropDownItem.DropDown.ForeColor = foreColor;
                    setItems(dropDownItem.DropDownItems);
                }
            }
        }

        public static void setFontSize(Form form)
        {
            form.Font = getFont(form.Font);
        }

        public static Font getFont(ToolStrip strip)
        {
            return getFont(strip.Font);
        }

        private static Font getFont(Font font)
        {
            // Only the family and size change; the style is kept, so a bold font stays bold.
            if (Settings.Default.classicFontStyle)
            {
                return new Font("Microsoft Sans Serif", 8.25f, font.Style);
            }
            return new Font("Segoe UI", 9f, font.Style);
        }

        public static Color addGreyLevel(Color color, int level)
        {
            // Each channel is shifted by level and clamped to 0 to 255, with alpha kept: (250, 10,
            // 100) plus 20 gives (255, 30, 120), and minus 20 gives (230, 0, 80).
            return Color.FromArgb(color.A,
                Math.Max(0, Math.Min(255, color.R + level)),
                Math.Max(0, Math.Min(255, color.G + level)),
                Math.Max(0, Math.Min(255, color.B + level)));
        }

        public static void groupboxInit(Control control, List<GroupBox> list)
        {
            foreach (Control child in control.Controls)
            {
                GroupBox groupBox = child as GroupBox;
                if (groupBox != null)
                {
                    groupBox.BackColor = backColor;
                    groupBox.ForeColor = foreColor;
                    groupBox.Paint += groupBox_Paint;
                    // The list receives every group box found at any depth, for the caller to use
                    // afterwards.
                    list.Add(groupBox);
                }
                groupboxInit(child, list);
            }
        }

        // Draws the frame and the caption in the box's own colours instead of the system's.
        private static void groupBox_Paint(object sender, PaintEventArgs e)
        {
            GroupBox groupBox = (GroupBox)sender;
            Size textSize = TextRenderer.MeasureText(groupBox.Text, groupBox.Font);
            // Half the caption height, so the frame's top line runs through the caption's middle:
            // a 16-pixel caption puts it at y 8.
            int top = textSize.Height / 2;
            e.Graphics.Clear(groupBox.BackColor);
            using (Pen pen = new Pen(groupBox.ForeColor))
            using (Brush brush = new SolidBrush(groupBox.BackColor))
            {
                e.Graphics.DrawRectangle(pen, 0, top, groupBox.Width - 1, groupBox.Height - top - 1);
                // The caption's background breaks the frame's top line.
                e.Graphics.FillRectangle(brush, 6, 0, textSize.Width, textSize.Height);
            }
            TextRenderer.DrawText(e.Graphics, groupBox.Text, groupBox.Font, new Point(6, 0), groupBox.ForeColor);
        }
    }
}
