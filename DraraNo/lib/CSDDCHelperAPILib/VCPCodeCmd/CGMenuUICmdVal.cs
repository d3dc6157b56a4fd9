using System;

namespace CSDDCHelperAPILib.VCPCodeCmd
{
    /// <summary>
    /// Values behind GMenu's buttons and the monitor functions they need.
    /// </summary>
    public static class CGMenuUICmdVal
    {
        /// <summary>
        /// The vendor functions a monitor offers, as DDCHelperAPI.getBRISALIOExternDDCCI_VCPSupportFun_CS
        /// reports them. Names used by different GMenu versions for the same function share a bit.
        /// </summary>
        [Flags]
        public enum GMenuSupportFun_E
        {
            eGMenuSupportFun = 0,
            ECO_FUN = 1 << 0,
            ECOModesSupport = ECO_FUN,
            LOWBLUERMODE_FUN = 1 << 1,
            NameValue_E_VCP_9bh_SleepLamp_F = LOWBLUERMODE_FUN,
            HDR = 1 << 2,
            _HDR = 1 << 3,
            _USBCharging = 1 << 4,
            LightFX = 1 << 5,
            LEDColor = 1 << 6,
            LEDIntensity = 1 << 7,
            GMenuSupportFun_FrameControl_E = 1 << 8,
            GMenuSupportFun_Overdrive_E = 1 << 9,
            GMenuSupportFun_Gamma_E = 1 << 10,
            VCPSET_GAMMA_DCB = 1 << 11,
            VCPSET_DialPointEnable = 1 << 12,
            VCPSET_DCRRequest60Enable = 1 << 13,
            Support_LANRALINGameFun = 1 << 14,
            Support_LANRALINGameColorFun = 1 << 15,
        }

        /// <summary>
        /// Values of the game mode (VCP 0xDC), in the order the hot key steps through them.
        /// </summary>
        public enum GameModes_E
        {
            off = 0,
            FPS = 11,
            RTS = 12,
            Racing = 13,
            User1 = 14,
            User2 = 15,
            User3 = 16,
        }

        /// <summary>
        /// Values of the display scaling (VCP 0x86). The number after "__" indexes
        /// anDisplayScalingString.
        /// </summary>
        public enum DisplayScaling_E
        {
            OneToOne__0 = 0x01,
            Aspect__1 = 0x02,
            FullScreen__2 = 0x08,
        }

        /// <summary>
        /// The texts of the image ratio list, indexed by the number in the DisplayScaling_E names.
        /// </summary>
        public static readonly string[] anDisplayScalingString = { "1:1", "Aspect", "Full Screen" };

        /// <summary>
        /// Values of the input source (VCP 0x60), named like the source radio buttons.
        /// </summary>
        public enum Source_E
        {
            VGA_analog = 0x01,
            DVI1 = 0x03,
            DP1 = 0x0F,
            DP2 = 0x10,
            HDMI1 = 0x11,
            HDMI2 = 0x12,
            HDMI3 = 0x13,
            USB_C_DP3 = 0x1B,
        }

        /// <summary>
        /// Values of the colour preset (VCP 0x14), named like the colour temperature radio buttons.
        /// </summary>
        public enum LANRALINColorTemplate_E
        {
            sRGB = 1,
            Warm = 5,
            Normal = 6,
            Cool = 8,
            UserRGB = 11,
            AdobeRGB = 14,
        }

        public static class GMenuBRISALIOExtVCPCmd
        {
            /// <summary>
            /// Values of the ECO mode vendor function.
            /// </summary>
            public enum EDCOSD_ECOMode_T
            {
                ECOMStandard = 0,
                ECOMText = 1,
                ECOMInternet = 2,
                ECOMGame = 3,
                ECOMMovie = 4,
                ECOMSports = 5,
                ECOMReading = 6,
            }
        }
    }
}
