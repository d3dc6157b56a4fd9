namespace CSDDCHelperAPILib.VCPCodeCmd
{
    /// <summary>
    /// Sub-codes of the vendor extension command (sent after the header
    /// CGMenuStdVCPCmd.eVCPOpCode_E 0xF8 0xE1) and the values they take. Enums whose members GMenu
    /// only finds through control names carry those names: the part of the radio button or track
    /// bar name after "__".
    /// </summary>
    public static class CGMenuBRISALIOExtVCPCmd
    {
        /// <summary>
        /// Sub-codes of the light and picture functions, and the values of the dial point and DCR
        /// switches.
        /// </summary>
        public enum eVCPOpCode_E : byte
        {
            // Dynamic contrast by mode: one sub-code per mode, 1 while that mode is on. The modes
            // lie in one range from FullEnhance to AutoDetect, which GMenu reads in turn.
            VCPSET_DynamicContrastBasedOnMode_Disable = 0x00,
            VCPSET_DynamicContrastBasedOnMode_FullEnhance = 0x31,
            VCPSET_DynamicContrastBasedOnMode_NativeSkintone = 0x32,
            VCPSET_DynamicContrastBasedOnMode_SkyBlueLevel1 = 0x33,
            VCPSET_DynamicContrastBasedOnMode_GreenField = 0x34,
            VCPSET_DynamicContrastBasedOnMode_AutoDetect = 0x35,

            VCPSET_DialPointEnable = 0x36,
            VCPSET_DialPointEnable_01_Off = 0x01,
            VCPSET_DialPointEnable_02_On = 0x02,

            VCP_BRISALIO_ToggleDCR = 0x37,
            VCP_BRISALIO_ToggleDCR_Disable = 0x00,
            VCP_BRISALIO_ToggleDCR_Enable = 0x01,

            CGMenuName_LEDColor = 0x53,
            CGMenuName_LEDIntensity = 0x54,
            CGMenuName_HDR = 0x55,
            CGMenuName_LightFX = 0x60,
        }

        /// <summary>
        /// Sub-codes of the picture tuning functions.
        /// </summary>
        public enum BRISALIOExtVCPValue_E : byte
        {
            Gamma_12 = 0x12,
            OverDrive_51 = 0x51,
            FrameCount_5B = 0x5B,
        }

        /// <summary>
        /// Values of the colour preset (VCP 0x14).
        /// </summary>
        public enum Color_Preset_E
        {
            Color_Preset___SRGB = 1,
            Color_Preset___5500k = 5,
            Color_Preset___6500k = 6,
            Color_Preset___9300k = 8,
            Color_Preset___User_Color = 11,
            Color_Preset___AdobeRGB = 14,
        }

        /// <summary>
        /// Values of FrameCount_5B: the corner where the frame counter shows.
        /// </summary>
        public enum FrameCount_E
        {
            Off = 0,
            Size_RightUp = 1,
            Size_RightBottom = 2,
            Size_LeftBottom = 3,
            Size_LeftUp = 4,
        }

        /// <summary>
        /// Values of OverDrive_51.
        /// </summary>
        public enum OverDrive_E
        {
            Off = 0,
            Weak = 1,
            Medium = 2,
            Strong = 3,
            Boost = 4,
        }

        /// <summary>
        /// Values of Gamma_12. Gamma1 to Gamma3 are the same values under the names of the gamma
        /// buttons, which GMenu parses to disable the ones above the monitor's maximum.
        /// </summary>
        public enum Gamma_E
        {
            Gamma22 = 0,
            Gamma25 = 1,
            Gamma28 = 2,
            Gamma1 = Gamma22,
            Gamma2 = Gamma25,
            Gamma3 = Gamma28,
        }

        /// <summary>
        /// Values of CGMenuName_HDR on a monitor whose HDR maximum is 3.
        /// </summary>
        public enum HDR_E
        {
            Off = 0,
            Picture = 1,
            Movie = 2,
            Game = 3,
            Display = 4,
        }

        /// <summary>
        /// Values of CGMenuName_HDR on a monitor whose HDR maximum is 4.
        /// </summary>
        public enum HDRMode_E
        {
            Off = 0,
            Picture = 1,
            Movie = 2,
            Game = 3,
        }

        /// <summary>
        /// Values of CGMenuName_LEDColor; Free and PulseMonitorLED are the ends the hot key steps
        /// between.
        /// </summary>
        public enum LEDColor_E
        {
            CG_LEDColor_Free = 0,
            LEDColor_Red = 1,
            LEDColor_Green = 2,
            LEDColor_Blue = 3,
            CG_LEDColor_PulseMonitorLED = 4,
        }

        /// <summary>
        /// Values of CGMenuName_LEDIntensity.
        /// </summary>
        public enum LEDIntensity
        {
            LEDIntensity_Off = 0,
            LEDIntensity_Low = 1,
            LEDIntensity_Medium = 2,
            LEDIntensity_Strong = 3,
        }

        /// <summary>
        /// Values of CGMenuName_LightFX; Off and RGBEffect are the ends the hot key steps between.
        /// </summary>
        public enum LightFX_E
        {
            CG_LightFX_Off = 0,
            LightFX_Low = 1,
            LightFX_Medium = 2,
            LightFX_Strong = 3,
            CG_LightFX_RGBEffect = 4,
        }

        /// <summary>
        /// Values of the light effect mode (sub-code 0x61), named as the mode buttons are, in their
        /// order on the page.
        /// </summary>
        public enum LightFXMode_E
        {
            LightFXMode_Audio = 0,
            LightFXMode_Static = 1,
            LightFXMode_SimpleShift = 2,
            LightFXMode_GradientShift = 3,
            LightFXMode_SimpleFilling = 4,
            LightFXMode_1WayFilling = 5,
            LightFXMode_2WayFilling = 6,
            LightFXMode_Breathing = 7,
            LightFXMode_MotionPoint = 8,
            LightFXMode_Zoom = 9,
            LightFXMode_Discolor = 10,
            LightFXMode_WaterWave = 11,
            LightFXMode_Flashing = 12,
            LightFXMode_Demo = 13,
        }

        /// <summary>
        /// Values of the light pattern (sub-code 0x62).
        /// </summary>
        public enum Pattern_E
        {
            Pattern_Red = 0,
            Pattern_Green = 1,
            Pattern_Blue = 2,
            Pattern_RainBow = 3,
            Pattern_UserDefine = 4,
        }

        /// <summary>
        /// Sub-codes of the user-defined pattern colours; each member's value is the sub-code its
        /// track bar reads and writes.
        /// </summary>
        public enum PatternUserDefine_E
        {
            ForegroundR = 0x63,
            ForegroundG = 0x64,
            ForegroundB = 0x65,
            BackgroundR = 0x66,
            BackgroundG = 0x67,
            BackgroundB = 0x68,
        }
    }
}
