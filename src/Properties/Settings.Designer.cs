namespace colorclassic.Properties
{
    /// <summary>
    /// The program's user-scoped settings, kept in user.config.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool accept
        {
            get { return ((bool)(this["accept"])); }
            set { this["accept"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool FirstRun
        {
            get { return ((bool)(this["FirstRun"])); }
            set { this["FirstRun"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool darkTheme
        {
            get { return ((bool)(this["darkTheme"])); }
            set { this["darkTheme"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool classicFontStyle
        {
            get { return ((bool)(this["classicFontStyle"])); }
            set { this["classicFontStyle"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool showHighContrast
        {
            get { return ((bool)(this["showHighContrast"])); }
            set { this["showHighContrast"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool resizePictureBox
        {
            get { return ((bool)(this["resizePictureBox"])); }
            set { this["resizePictureBox"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool actionTick
        {
            get { return ((bool)(this["actionTick"])); }
            set { this["actionTick"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool enableHotkey
        {
            get { return ((bool)(this["enableHotkey"])); }
            set { this["enableHotkey"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool modAlt
        {
            get { return ((bool)(this["modAlt"])); }
            set { this["modAlt"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool modCtrl
        {
            get { return ((bool)(this["modCtrl"])); }
            set { this["modCtrl"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool modShift
        {
            get { return ((bool)(this["modShift"])); }
            set { this["modShift"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool modWin
        {
            get { return ((bool)(this["modWin"])); }
            set { this["modWin"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool enableAutoProfile
        {
            get { return ((bool)(this["enableAutoProfile"])); }
            set { this["enableAutoProfile"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int NamesInt
        {
            get { return ((int)(this["NamesInt"])); }
            set { this["NamesInt"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("860")]
        public int formWidth
        {
            get { return ((int)(this["formWidth"])); }
            set { this["formWidth"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("560")]
        public int formHeight
        {
            get { return ((int)(this["formHeight"])); }
            set { this["formHeight"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int currentLanguage
        {
            get { return ((int)(this["currentLanguage"])); }
            set { this["currentLanguage"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int HotkeyInt
        {
            get { return ((int)(this["HotkeyInt"])); }
            set { this["HotkeyInt"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("3")]
        public int ShowApplyInt
        {
            get { return ((int)(this["ShowApplyInt"])); }
            set { this["ShowApplyInt"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int closeModeInt
        {
            get { return ((int)(this["closeModeInt"])); }
            set { this["closeModeInt"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int TestModeColorsInt
        {
            get { return ((int)(this["TestModeColorsInt"])); }
            set { this["TestModeColorsInt"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int autoProfileMode
        {
            get { return ((int)(this["autoProfileMode"])); }
            set { this["autoProfileMode"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Purple")]
        public string customTestColor
        {
            get { return ((string)(this["customTestColor"])); }
            set { this["customTestColor"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string testModeItems
        {
            get { return ((string)(this["testModeItems"])); }
            set { this["testModeItems"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("<?xml version=\"1.0\" encoding=\"utf-16\"?>\r\n<ArrayOfString xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" />")]
        public global::System.Collections.Specialized.StringCollection profileData
        {
            get { return ((global::System.Collections.Specialized.StringCollection)(this["profileData"])); }
            set { this["profileData"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("<?xml version=\"1.0\" encoding=\"utf-16\"?>\r\n<ArrayOfString xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" />")]
        public global::System.Collections.Specialized.StringCollection processNameAutoProfile
        {
            get { return ((global::System.Collections.Specialized.StringCollection)(this["processNameAutoProfile"])); }
            set { this["processNameAutoProfile"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("<?xml version=\"1.0\" encoding=\"utf-16\"?>\r\n<ArrayOfString xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" />")]
        public global::System.Collections.Specialized.StringCollection profileIdAutoProfile
        {
            get { return ((global::System.Collections.Specialized.StringCollection)(this["profileIdAutoProfile"])); }
            set { this["profileIdAutoProfile"] = value; }
        }
    }
}
