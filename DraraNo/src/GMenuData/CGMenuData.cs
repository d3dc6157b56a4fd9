using System;
using DraraNo.GMenuUIFun.ECOModeExtend;

namespace DraraNo.GMenuData
{
    // The sections of the settings file (GMenuSetting/CGMenusetting.cs), written whole with
    // XmlSerializer. GMenu binds several of them to controls by reflection: the text after "__" in
    // a control's name is matched against the property names, so the names below are part of that
    // binding and must not be substrings of each other where one section is matched with Contains.

    /// <summary>
    /// Main page values: the chosen monitor and the modes read from it.
    /// </summary>
    [Serializable]
    public class CGMenuData
    {
        /// <summary>
        /// Name of the monitor last chosen; on the next start it is selected again if present.
        /// </summary>
        public string DisplayName { get; set; } = string.Empty;
        public int ECOModes { get; set; }
        public int LowBlueModes { get; set; }

        /// <summary>
        /// iValue limited to the 0..100 range of the VCP sliders.
        /// </summary>
        public static int KeepValue0_100(int iValue)
        {
            return Math.Min(100, Math.Max(0, iValue));
        }
    }

    /// <summary>
    /// Game mode advanced page. The track bars in tableLayoutPanelAsSettingNormalFun
    /// (__Brightness, __Contrast, __ShadowControl, __GameColor) bind to the first four by name.
    /// </summary>
    [Serializable]
    public class CGMenuDataGModeAdSetting
    {
        public int Brightness { get; set; }
        public int Contrast { get; set; }
        public int ShadowControl { get; set; }
        public int GameColor { get; set; }
        public int GameModes { get; set; }
        public int ColorTemplate { get; set; }
        public int UserR { get; set; }
        public int UserG { get; set; }
        public int UserB { get; set; }
        public int OverDriver { get; set; }
        public int Gamma { get; set; }
        public int FrameCount { get; set; }
        public int DCBMode { get; set; }
        public int DialPoint { get; set; }
        public int DCR { get; set; }
    }

    [Serializable]
    public class CGMenuDataDisplay
    {
        public int Volume { get; set; }
        public bool Mute { get; set; }
        public bool HDRMode { get; set; }
        public int iHDRMode { get; set; }
        public bool USBCharging { get; set; }

        /// <summary>
        /// Show a tray balloon when a mode is changed.
        /// </summary>
        public bool SyncMessage { get; set; } = true;
    }

    /// <summary>
    /// Light effects. The user-defined pattern track bars (__ForegroundR ... __BackgroundB) bind
    /// to the colour properties by name; the same names are the members of
    /// CGMenuBRISALIOExtVCPCmd.PatternUserDefine_E.
    /// </summary>
    [Serializable]
    public class CGMenuDataLightFX
    {
        public int LightFX { get; set; }
        public int LightFXMode { get; set; }
        public int LEDColor { get; set; }
        public int LEDIntensity { get; set; }
        public int Pattern { get; set; }
        public int ForegroundR { get; set; }
        public int ForegroundG { get; set; }
        public int ForegroundB { get; set; }
        public int BackgroundR { get; set; }
        public int BackgroundG { get; set; }
        public int BackgroundB { get; set; }
    }

    /// <summary>
    /// Extended power page. IdleTimer and PowerTimer are minutes (0 = off) bound to the track
    /// bars of the same names; the weekday flags are named like DayOfWeek, as the schedule looks
    /// them up by DateTime.Now.DayOfWeek.ToString() and the check boxes by name.
    /// </summary>
    [Serializable]
    public class CGMenuDataECOModeExtended
    {
        public bool PowerSavingCheck { get; set; }
        public int IdleTimer { get; set; }
        public int PowerTimer { get; set; }
        public bool PowerScheduleCheck { get; set; }

        /// <summary>
        /// One of CDateTime.asTime_HourMinute.
        /// </summary>
        public string PowerOffTime { get; set; } = CDateTime.asTime_HourMinute[0];
        public bool Sunday { get; set; }
        public bool Monday { get; set; }
        public bool Tuesday { get; set; }
        public bool Wednesday { get; set; }
        public bool Thursday { get; set; }
        public bool Friday { get; set; }
        public bool Saturday { get; set; }
    }

    [Serializable]
    public class CGMenuDataTray
    {
        /// <summary>
        /// True until the first start has had the chance to adopt the system UI language.
        /// </summary>
        public bool firstStartupLoadSystemLanguage { get; set; } = true;

        /// <summary>
        /// The tray's exit-screen item is checked: the helper screen stays closed.
        /// </summary>
        public bool exitScreenToolStripMenuCheck { get; set; }
    }

    [Serializable]
    public class CGMenuDataUpgrade
    {
        /// <summary>
        /// Check for a new version at start and every hour.
        /// </summary>
        public bool bAutoUpgrade { get; set; } = true;
    }

    [Serializable]
    public class GMenuDataVGAAdjust
    {
        public int Clock { get; set; }
        public int Phase { get; set; }
        public int Sharpness { get; set; }
        public int HPosition { get; set; }
        public int VPosition { get; set; }
    }
}
