using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace colorclassic
{
    // SKELETON: to be replaced
    static class LangClass
    {
        public static List<string> ignoredItems = new List<string>();
        public static string getTextFromDict(string key) { return key; }
        public static void languageChangedInit() { }
        public static void currentLanguageOut(Form form) { }
        public static void applyLangDict(Form form) { }
        public static void langMenuInit(ToolStripMenuItem menu) { }
        public static Bitmap ctxMenuBackImage(ToolStripMenuItem item, Color color) { return null; }
        public static void saveCustomFile() { }
    }
}
