/*
 * Holds the app's interface text tables as static dictionaries that are shared across the whole
 * process. langDictOrig maps each lookup key to its built-in English text. langDict and
 * langDictOther start empty. Language entries come first: their keys have no spaces, while their
 * values carry display spacing, for example "SimplifiedChinese" maps to "Simplified Chinese". The
 * remaining entries map short keys to labels, messages and menu texts. Keys are matched exactly
 * and with case sensitivity by the default comparer, so a lookup must use the same spelling and
 * punctuation.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;

namespace colorclassic
{
    class DictClass
    {
        /// <summary>
        /// Starts empty. Reading a key that is absent through the indexer throws
        /// KeyNotFoundException, whereas TryGetValue returns false.
        /// </summary>
        public static Dictionary<string, string> langDict = new Dictionary<string, string>();
        /// <summary>
        /// A second table that starts empty and is kept apart from langDict. It has the same lookup
        /// rules as langDict.
        /// </summary>
        public static Dictionary<string, string> langDictOther = new Dictionary<string, string>();
        /// <summary>
        /// The collection initializer calls Add for each entry. A duplicate key would throw while
        /// the class initializes, which would leave DictClass unusable for the rest of the process.
        /// Some keys carry punctuation, such as "Version:", and that punctuation is part of the
        /// key. In several entries the key and the text differ, for example "ErrorText" maps to
        /// "Error" and "CustomLanguage" maps to "Custom".
        /// </summary>
        public static Dictionary<string, string> langDictOrig = new Dictionary<string, string>()
        {
            {"English","English"},
            {"Hungarian","Hungarian"},
            {"Korean","Korean"},
            {"French","French"},
            {"Turkish","Turkish"},
            {"Slovenian","Slovenian"},
            {"German","German"},
            {"Russian","Russian"},
            {"SimplifiedChinese","Simplified Chinese"},
            {"Polish","Polish"},
            {"Dutch","Dutch"},
            {"Italian","Italian"},
             {"Romanian","Romanian"},
            {"BrazilianPortuguese","Brazilian Portuguese"},
            {"CustomLanguage","Custom"},
            {"Areyousure","Are you sure?" },
            {"CopyInfoClipboard","Copy info to clipboard?" },
            {"WindowsName","Windows name:" },
            {"RegistryName","Registry name:" },
            {"Color","Color:" },
            {"WinApiName","WinAPI name:" },
            {"Search","Search" },
            {"Profile","Profile" },
            {"Default","Default" },
            {"Registry","Registry" },
            {"SelectGroup","Select Group" },
            {"RandomStyle","Random Style" },
            {"Start","Start" },
            {"Version:","Version:" },
            {"SaveTo","Save to" },
            {"SetDefault","Set Default" },
            {"Select","Select" },
            {"Load","Load" },
            {"Show","Show" },
            {"Click","Click" },
            {"SelectButton","Select button" },
            {"CheckUncheck","Check/uncheck button" },
            {"IconMenu","Icon menu:" },
            {"ErrorText", "Error" },
            {"YourSystemIsNot","Your system is not supported"},
            {"HelpText","Help" },
            {"SavedItems","Saved items"},
            {"SavedItemCount","Saved item count:"},
            {"DefaultValuesRestored","Default values restored:"},
            {"EnableAutoProfile","Enable Auto Profile"},
            {"AddAutoProfile","Add to Auto Profile"},
            {"History","History"},
            {"SetAutoProfile","Set Auto Profile"},
            {"ImageText","Image"},
            {"SizeTooLarge","[Size too large]"},
            {"TooManyColors","[Too many colors]"},
            {"Cancel","Cancel"},
            {"Ok","OK"},
            {"Paste","Paste"},
            {"Delete","Delete"},
            {"About","About"},
            {"Close","Close"},
            {"Activate","Activate"},
            {"ActivatedText","Activated:"},
            {"Day","Day"},
            {"Trial","Trial:"},
            {"GetKey","Get Key"},
            {"NotActivated","Not activated"},
            {"Developer","Developer:"},
            {"Name","Name"},
            {"Language","Language"},
            {"Translators","Translators"},
            {"Activation","Activation"},
            {"Info","Info"},
            {"SettingsTitle","Settings"},
            {"ResetText","Reset all and restart"},
            {"UpgradeText","Upgrade from previous version and restart"},
            {"OpenText","Open user.config file location"},
            {"CustomTextColor","Custom text color"},
            {"RestoreRegistry","Restore Registry"},
            {"RestoreDefault","Restore Default"},
            {"NoneText","None"},
            {"Polling","Polling"},
            {"EventDriven","Event-driven"},
            {"RestartRequired", "Restart required!"}
        };
    }
}
