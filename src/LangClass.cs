/*
 * Holds the active language's texts in DictClass.langDict and puts them on forms. Lookups go
 * through translate, which loads the language when needed and otherwise falls back to English.
 * collect walks a form for named controls, tool strip items and context menu items, records each
 * one's designer text as English in DictClass.langDictOther and returns setters. The custom
 * language is a key=text file beside the per-user config, written by writeCustomFile and read by
 * parse. Built-in languages are embedded resources.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using colorclassic.Properties;
using Setter = System.Collections.Generic.KeyValuePair<string, System.Action<string>>;

namespace colorclassic
{
    /// <summary>
    /// Loads the selected language and writes its texts onto forms by control and menu item Name.
    /// </summary>
    static class LangClass
    {
        // Names whose text the code sets; Form1 adds the rest at start.
        public static List<string> ignoredItems = Enumerable.Range(0, Form1.itemNumber).Select(i => "radioButton" + i)
            .Concat(new[] { "lbVersion", "lbActivate", "searchTextBox" }).ToList();

        /// <summary>
        /// False until load has run; languageChangedInit sets it back so the next translate reads
        /// the newly chosen language.
        /// </summary>
        private static bool loaded;

        // The custom language file, next to the per-user config file.
        public static string customFile => Path.Combine(Path.GetDirectoryName(
            ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.PerUserRoamingAndLocal).FilePath), "custom.txt");

        /// <summary>
        /// Keys missing from langDictOrig fall back to the key itself, so an unknown key with no
        /// translation is returned unchanged.
        /// </summary>
        public static string getTextFromDict(string key)
        {
            string english;
            return translate(key, DictClass.langDictOrig.TryGetValue(key, out english) ? english : key);
        }

        public static void languageChangedInit()
        {
            loaded = false;
        }

        public static void currentLanguageOut(Form form)
        {
            load();
            applyLangDict(form);
        }

        public static void applyLangDict(Form form)
        {
            // collect only returns names whose recorded English is non-empty, so the langDictOther
            // lookup below always finds the key.
            foreach (Setter item in collect(form))
            {
                item.Value(translate(item.Key, DictClass.langDictOther[item.Key]));
            }
        }

        // The loaded language's text, else the English one.
        private static string translate(string key, string english)
        {
            if (!loaded)
            {
                load();
            }
            string text;
            // An empty text counts as missing, so a line "Ok=" in a language file still shows the
            // English text.
            return DictClass.langDict.TryGetValue(key, out text) && text != "" ? text : english;
        }

        // The first 15 items of the language menu get their LanguagesEnum Tag, in menu order.
        public static void langMenuInit(ToolStripMenuItem menu)
        {
            int i = 0;
            // OfType skips separators and other non-menu items without using up an index, so the
            // menu items must be in LanguagesEnum's order up to custom.
            foreach (ToolStripMenuItem item in menu.DropDownItems.OfType<ToolStripMenuItem>().Take((int)LanguagesEnum.custom + 1))
            {
                item.Tag = (LanguagesEnum)i++;
            }
        }

        // The marker bar of Form1.menuBackImage, for a menu item.
        public static Bitmap ctxMenuBackImage(ToolStripMenuItem item, Color color)
        {
            try
            {
                // Math.Max keeps the bitmap at least 1 by 1 for an item not yet laid out, since a
                // zero size makes the Bitmap constructor throw.
                Bitmap bmp = new Bitmap(Math.Max(item.Bounds.Width, 1), Math.Max(item.Bounds.Height, 1));
                using (Graphics g = Graphics.FromImage(bmp))
                using (Brush brush = new SolidBrush(color))
                {
                    // A 35 by 4 bar starting 20 pixels in, on the bottom four rows: for a
                    // 22-pixel-high item it covers rows 18 to 21.
                    g.FillRectangle(brush, 20, bmp.Height - 4, 35, 4);
                }
                return bmp;
            }
            catch
            {
                return null;
            }
        }

        // Every translated key with its custom text, or its English text when the file has none.
        public static void saveCustomFile()
        {
            Dictionary<string, string> old = readCustomFile();
            string text;
            // Existing custom texts are kept, new keys are seeded with their English text, and
            // keys not returned by getKeys are dropped from the file.
            writeCustomFile(getKeys().Select(key => new KeyValuePair<string, string>(key, old.TryGetValue(key, out text) ? text : getEnglishText(key))));
        }

        // All keys the program translates: langDictOrig's, then the names set on Form1 and FormSettings.
        public static List<string> getKeys()
        {
            List<string> keys = DictClass.langDictOrig.Keys.ToList();
            // Form1's names are included only while it is open; FormSettings is built just to walk
            // its controls and is disposed right after.
            Form form1 = Application.OpenForms["Form1"];
            if (form1 != null)
            {
                keys.AddRange(collect(form1).Select(x => x.Key));
            }
            using (FormSettings formSettings = new FormSettings())
            {
                keys.AddRange(collect(formSettings).Select(x => x.Key));
            }
            // Distinct drops names found in more than one source, keeping each at its first
            // position.
            return keys.Distinct().ToList();
        }

        public static string getEnglishText(string key)
        {
            string text;
            return DictClass.langDictOrig.TryGetValue(key, out text) || DictClass.langDictOther.TryGetValue(key, out text) ? text : "";
        }

        public static Dictionary<string, string> readCustomFile()
        {
            return File.Exists(customFile) ? parse(File.ReadAllLines(customFile)) : new Dictionary<string, string>();
        }

        public static void writeCustomFile(IEnumerable<KeyValuePair<string, string>> texts)
        {
            string file = customFile;
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            // Line breaks become a backslash followed by n so each entry stays on one line;
            // Windows breaks are first reduced to a bare \n so both kinds encode alike, and parse
            // turns them back into Environment.NewLine.
            File.WriteAllLines(file, texts.Select(x => x.Key + "=" + x.Value.Replace("\r\n", "\n").Replace("\n", "\\n")));
        }

        private static void load()
        {
            if (Settings.Default.currentLanguage == (int)LanguagesEnum.custom)
            {
                DictClass.langDict = readCustomFile();
            }
            else
            {
                // The resource name is the enum member's name plus .txt, so renaming a
                // LanguagesEnum member requires renaming its embedded file.
                string name = (LanguagesEnum)Settings.Default.currentLanguage + ".txt";
                using (Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(name))
                {
                    // A missing resource gives an empty dictionary, so every lookup falls back to
                    // English instead of failing.
                    DictClass.langDict = stream == null ? new Dictionary<string, string>() :
                        parse(new StreamReader(stream).ReadToEnd().Split(new[] { "\r\n", "\n" }, StringSplitOptions.None));
                }
            }
            loaded = true;
        }

        // One key=text per line, split at the first '='; the two characters \n are a line break.
        private static Dictionary<string, string> parse(IEnumerable<string> lines)
        {
            Dictionary<string, string> dict = new Dictionary<string, string>();
            foreach (string line in lines)
            {
                int i = line.IndexOf('=');
                // i > 0 skips lines with no '=' or with an empty key; "Title=A=B" gives key
                // "Title" and text "A=B", and a repeated key keeps its last text.
                if (i > 0)
                {
                    dict[line.Substring(0, i)] = line.Substring(i + 1).Replace("\\n", Environment.NewLine);
                }
            }
            return dict;
        }

        // The named controls and menu items of the form (context menus included) with a setter for
        // their Text; records each one's English text the first time its Name is seen.
        private static List<Setter> collect(Form form)
        {
            List<Setter> list = new List<Setter>();
            collectControls(form, list);
            // Context menus are not in the Controls tree, so they are found through the form's own
            // instance fields, public or not.
            foreach (FieldInfo field in form.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
            {
                if (typeof(ContextMenuStrip).IsAssignableFrom(field.FieldType) && field.GetValue(form) != null)
                {
                    collectItems(((ContextMenuStrip)field.GetValue(form)).Items, list);
                }
            }
            return list;
        }

        private static void collectControls(Control parent, List<Setter> list)
        {
            foreach (Control control in parent.Controls)
            {
                add(control.Name, control.Text, text => control.Text = text, list);
                if (control is ToolStrip)
                {
                    collectItems(((ToolStrip)control).Items, list);
                }
                collectControls(control, list);
            }
        }

        private static void collectItems(ToolStripItemCollection items, List<Setter> list)
        {
            foreach (ToolStripItem item in items)
            {
                add(item.Name, item.Text, text => item.Text = text, list);
                if (item is ToolStripDropDownItem && ((ToolStripDropDownItem)item).HasDropDownItems)
                {
                    collectItems(((ToolStripDropDownItem)item).DropDownItems, list);
                }
            }
        }

        private static void add(string name, string text, Action<string> setText, List<Setter> list)
        {
            // Unnamed items have no key to look up, so they are skipped along with ignored names.
            if (string.IsNullOrEmpty(name) || ignoredItems.Contains(name))
            {
                return;
            }
            // Only the first text seen is recorded, so the first collect on a form must run before
            // any translation is applied, or a translated text would be stored as English.
            if (!DictClass.langDictOther.ContainsKey(name))
            {
                DictClass.langDictOther[name] = text ?? "";
            }
            // Items whose recorded text is empty get no setter and are never translated.
            if (DictClass.langDictOther[name] != "")
            {
                list.Add(new Setter(name, setText));
            }
        }
    }
}
