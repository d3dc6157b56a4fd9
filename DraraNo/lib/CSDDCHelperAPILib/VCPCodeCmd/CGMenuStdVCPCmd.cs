namespace CSDDCHelperAPILib.VCPCodeCmd
{
    /// <summary>
    /// The VCP op codes GMenu sends over DDC/CI. The GMenu versions name the same code in several
    /// ways, so several names share one value.
    /// </summary>
    public static class CGMenuStdVCPCmd
    {
        public enum eVCPOpCode_E : byte
        {
            // MCCS standard controls
            FactoryDefaults = 0x04,
            CMD_CODE_STANDARD_E_CLOCK = 0x0E,
            VCPCMD_Brightness = 0x10,
            VCPCMD_Contrast = 0x12,
            VCPOP_14_SelectColorPreset = 0x14,
            VCPCMD_ColorTemplate = 0x14,
            VCPOP_16_DeviceRedVideoGainDrive = 0x16,
            VCPOP_18_DeviceGreenVideoGainDrive = 0x18,
            VCPOP_1A_DeviceBlueVideoGainDrive = 0x1A,
            CMD_CODE_STANDARD_E_AUTO = 0x1E,
            CMD_CODE_STANDARD_E_HPOSITION = 0x20,
            CMD_CODE_STANDARD_E_VPOSITION = 0x30,
            CMD_CODE_STANDARD_E_PHASE = 0x3E,
            windows_DisplaySource = 0x60,
            LineOutVolume = 0x62,
            ImageRatio = 0x86,
            CMD_CODE_STANDARD_E_SHARPNESS = 0x87,
            MuteSpeaker = 0x8D,
            Power_Mode = 0xD6,
            GameMode = 0xDC,
            VCPCMD_GameModes = 0xDC,

            // Sub-codes of the vendor extension command (see CGMenuBRISALIOExtVCPCmd)
            VCPCMD_GM_SUB_GameColor = 0x57,
            VCPCMD_GM_SUB_ShadowControl = 0x58,

            // First header byte of the vendor extension command: the vendor VCP page
            VCPOP_F8_BRISALIOExternVCPCmd = 0xF8,
            EXT_VENDOR_SPECIFIC_COMMAND_F8 = 0xF8,
            CGMenuName_BRISALIOExternDDCCIValueCmd = 0xF8,
            VCP_BRISALIO = 0xF8,
            GMenu_GMenu_HK1_VCP_90_SleepLampMode = 0xF8,
            FactoryPresetReturn = 0xF8,
            GMenuUICmdSet = 0xF8,
            VCPCMDSPLICT_GM_SUB_1 = 0xF8,
            TPVUNDOCNTCMDFORUSERWRTINT_VCP_OPCODE = 0xF8,

            // Second header byte of the vendor extension command
            BRISALIOExtVCPSubCmd_E1 = 0xE1,
            GET_OSD_LANGUAGE = 0xE1,
            CGMenuName_BRISALIOExternDDCCIValueCmdOpcode = 0xE1,
            VCP_BRISALIO_ExtCmd = 0xE1,
            GMenu_VCP_E1 = 0xE1,
            OSDLanguage = 0xE1,
            GMenuSubCmdSet = 0xE1,
            VCPCMDSPLICT_GM_SUB_2 = 0xE1,
            ADJUST_VCP_OPCODE = 0xE1,
        }
    }
}
