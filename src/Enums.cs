namespace colorclassic
{
    /// <summary>
    /// The Win32 COLOR_* indexes that SetSysColors takes.
    /// </summary>
    public enum ColorIndexEnum
    {
        COLOR_SCROLLBAR = 0,
        COLOR_BACKGROUND = 1,
        COLOR_ACTIVECAPTION = 2,
        COLOR_INACTIVECAPTION = 3,
        COLOR_MENU = 4,
        COLOR_WINDOW = 5,
        COLOR_WINDOWFRAME = 6,
        COLOR_MENUTEXT = 7,
        COLOR_WINDOWTEXT = 8,
        COLOR_CAPTIONTEXT = 9,
        COLOR_ACTIVEBORDER = 10,
        COLOR_INACTIVEBORDER = 11,
        COLOR_APPWORKSPACE = 12,
        COLOR_HIGHLIGHT = 13,
        COLOR_HIGHLIGHTTEXT = 14,
        COLOR_BTNFACE = 15,
        COLOR_BTNSHADOW = 16,
        COLOR_GRAYTEXT = 17,
        COLOR_BTNTEXT = 18,
        COLOR_INACTIVECAPTIONTEXT = 19,
        COLOR_BTNHIGHLIGHT = 20,
        COLOR_3DDKSHADOW = 21,
        COLOR_3DLIGHT = 22,
        COLOR_INFOTEXT = 23,
        COLOR_INFOBK = 24,
        COLOR_HOTLIGHT = 26,
        COLOR_GRADIENTACTIVECAPTION = 27,
        COLOR_GRADIENTINACTIVECAPTION = 28,
        COLOR_MENUHILIGHT = 29,
        COLOR_MENUBAR = 30
    }

    /// <summary>
    /// ApplyNow hides Apply and log off, ApplyLogOff hides Apply now.
    /// </summary>
    public enum ShowApplyEnum { ApplyNow = 1, ApplyLogOff = 2, Both = 3, Auto = 4 }

    public enum NamesEnum { Windows = 0, Registry = 1 }

    public enum TestModeColorsEnum { Red = 0, Green, Blue, Black, White, Custom, Random1, Random2, Random3 }

    public enum RestartEnum { Admin, User }

    public enum AboutEnum { About, Activation }

    public enum SettingsModeEnum { General, AutoApps }

    public enum CloseModeEnum { Registry = 0, Default = 1, None = 2 }

    public enum HotkeyEnum { F1toF6 = 0, CtrlShiftAlt = 1, CtrlShiftAltNumpad = 2 }

    /// <summary>
    /// In the order of the language menu; custom is the user's own translation.
    /// </summary>
    public enum LanguagesEnum { en = 0, hu, ko, fr, tr, sl, de, ru, zh_CN, pl, nl, it, ro, pt_BR, custom }
}
