using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace colorclassic
{
    // SKELETON: to be replaced
    static class Theme
    {
        public static void setForm(Form form) { }
        public static void setMenuTheme(ToolStrip menu) { }
        public static void setFontSize(Form form) { }
        public static Font getFont(ToolStrip strip) { return strip.Font; }
        public static Color addGreyLevel(Color color, int level) { return color; }
        public static void groupboxInit(Control control, List<GroupBox> list) { }
    }
}
