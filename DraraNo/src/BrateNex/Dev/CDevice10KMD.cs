/*
 * Drives one USB HID keyboard model: it finds the device by vendor ID, product ID, usage page and
 * usage, reads its layout and LED tables as feature reports, and moves per-profile settings
 * between the device's flash memory and the application's setting file. Flash reads and writes are
 * vendor feature reports cut into chunks of at most 2048 bytes. After each command,
 * SpecialSetFeatureCmd polls a state report until the device acknowledges it. The device image of
 * every profile is kept in static caches: DeviceDataCheck fills them and copies the parts with a
 * valid checksum into the settings. ParameterToDevice compares the settings with the caches and,
 * between update-start and update-end commands, erases and rewrites only the regions that differ.
 * The capability flags stored by GetDeviceInfo control the active-profile read and write, so those
 * steps are skipped until it succeeds.
 */
using CStorageLib;
using CSystemLib.Kernel32.Tick;
using log4net;
using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using USBHIDControl;
using static USBHIDControl.WindowsUSBAPI;
using DraraNo.BrateNex;
using DraraNo.BrateNex.DevUSBEvent;
using DraraNo.BrateNex.Main;
using DraraNo.BrateNex.Main.KeyBoard;
using DraraNo.BrateNex.Main.KeyBoard10KMD.File;
using static DraraNo.BrateNex.Main.KeyBoard.CMainDefine;

namespace DraraNo.BrateNex.Dev
{
    /// <summary>
    /// Static members are shared by every instance: the device info, the report buffers and the
    /// per-profile caches. The lock is per instance.
    /// </summary>
    public class CDevice10KMD : CUSBDevice
    {

        #region 設備基本設定

        //設備辨識
        const int USB_VID = 0x3938;
        /// <summary>
        /// The vendor ID, product ID, usage page and usage are all passed to the base constructor,
        /// which uses them to select this keyboard's HID collection.
        /// </summary>
        const int USB_PID = 0x1178;
        const int USB_USAGE_PAGE = 0xFF19;
        const int USB_USAGE = 0xFF19;
        /// <summary>
        /// Report ID placed in the short vendor commands sent through WriteUSBHID, such as the
        /// state, update-start and update-end commands.
        /// </summary>
        const byte USB_REP_ID = 0x09;

        //韌體版本號
        const ushort SUPPORT_FW_MIN_VER = 0x0100;
        const ushort SUPPORT_FW_MAX_VER = 0x0199;

        //device Vendor command 設定
        const ushort DEVICE_CHECKSM_INIT_VAL = 0x4AB1;

        const byte USB_VENDOR_CMD_S_UPDATE_RELOAD = 0x23;

        const byte USB_VENDOR_SET_SYS_TICK_COUNT = 0x3F;

        /// <summary>
        /// Read request: SpecialSetFeatureCmd sends the address and length under this ID. The data
        /// then comes back in a feature report whose ID is one of the write commands below.
        /// </summary>
        const byte USB_VENDOR_SET_EEPROM_READ = 0x40;
        // eeprom write cmd
        const byte USB_VENDOR_SET_EEPROM = 0x42;
        /// <summary>
        /// WriteParameter picks the NVR variants when its nvr flag is true. It picks the SHORT
        /// variants whenever a chunk is 256 bytes or less, which cuts the transfer length to 262
        /// bytes.
        /// </summary>
        const byte USB_VENDOR_SET_EEPROM_NVR = 0x43;
        const byte USB_VENDOR_SET_EEPROM_SHORT = 0x44;
        const byte USB_VENDOR_SET_EEPROM_SHORT_NVR = 0x45;

        // sector erase cmd
        const byte USB_VENDOR_SET_EEPROM_ERASE_SECTOR = 0x46;

        /// <summary>
        /// Command bytes for WriteUSBHID. NONE is also the not-yet-done value that
        /// SpecialSetFeatureCmd polls for.
        /// </summary>
        const byte USB_VENDOR_CMD_NONE = 0x00;
        const byte USB_VENDOR_CMD_STATE = 0x01;
        const byte USB_VENDOR_CMD_UPDATE_START = 0x02;
        const byte USB_VENDOR_CMD_UPDATE_END = 0x07;

        /// <summary>
        /// Filled by GetDeviceInfo. Until then every field is zero, so deviceEepromValid returns
        /// false and the active-profile steps are skipped.
        /// </summary>
        public static TUsb_VendorDeviceInfo_T__0x10 usbVendorDeviceInfo_e;
        /// <summary>
        /// Bit flags of the UsbVendorDeviceInfo byte. deviceEepromValid needs bit 0 and bit 7
        /// together.
        /// </summary>
        [Flags]
        public enum UsbVendorDeviceInfo_E
        {
            eepromExists = (1 << 0),
            singleColorMode = (1 << 1),
            keyboardType1 = (1 << 2),
            keyboardType2 = (1 << 3),
            keyboardType3 = (1 << 4),
            keyboardType4 = (1 << 5),
            NULL = (1 << 6),
            supportEepromState = (1 << 7),
        }

        /// <summary>
        /// Layout of the device info feature report (ID 0x10). GetDeviceInfo clamps its row,
        /// column, COM and SEG counts after reading it.
        /// </summary>
        public struct TUsb_VendorDeviceInfo_T__0x10
        {
            //Offect 0
            public byte keyScanRowNum;
            public byte keyScanColNum;
            public byte ledRgbComNum;
            public byte ledRgbSegNum;
            public byte keyboardMaxRow;
            public byte keyboardMaxCol;
            public byte UsbVendorDeviceInfo;

            public byte keyboardType()
            {
                return (byte)(this.UsbVendorDeviceInfo | ((byte)UsbVendorDeviceInfo_E.keyboardType1 | (byte)UsbVendorDeviceInfo_E.keyboardType2 | (byte)UsbVendorDeviceInfo_E.keyboardType3 | (byte)UsbVendorDeviceInfo_E.keyboardType4));
            }

            /// <summary>
            /// True only when both eepromExists and supportEepromState are set. For example, a flag
            /// byte of 0x81 passes, while 0x01 or 0x80 alone does not.
            /// </summary>
            public bool deviceEepromValid()
            {
                UsbVendorDeviceInfo_E e = (UsbVendorDeviceInfo_E)this.UsbVendorDeviceInfo;
                return e.HasFlag(UsbVendorDeviceInfo_E.eepromExists) &&
                       e.HasFlag(UsbVendorDeviceInfo_E.supportEepromState);
            }
        }

        /// <summary>
        /// Upper bounds applied by GetDeviceInfo. 8 rows × 32 columns = 256 fits MAX_BUFF, and 3 ×
        /// 8 COM × 32 SEG = 768 equals LEDRGB_SUPPORT_MAX_SIZE, so the clamped lengths always fit
        /// the report buffers.
        /// </summary>
        const int LEDRGB_KEYBOARD_SUPPORT_MAX_ROW = 8;
        const int LEDRGB_KEYBOARD_SUPPORT_MAX_COL = 32;
        const int LEDRGB_SUPPORT_MAX_COM = 8;
        const int LEDRGB_SUPPORT_MAX_SEG = 32;
        const int LEDRGB_SUPPORT_MAX_SIZE = 3 * 8 * 32;
        const int MAX_BUFF = 256;

        /// <summary>
        /// Feature report IDs read by GetDeviceInfo, SpecialSetFeatureCmd and the data-received
        /// handler.
        /// </summary>
        const int USB_VENDOR_R_DEVICE_INFO_ID = 0x10;
        const int USB_VENDOR_R_LED_MATRIX_TABLE_ID = 0x11;
        const int USB_VENDOR_R_KEYBOARD_LED_MATRIX_ID = 0x12;
        const int USB_VENDOR_R_LED_DISPLAY_BUFF_ID = 0x13;
        const int USB_VENDOR_R_CONFIG_DATA_ID = 0x14;
        const int USB_VENDOR_R_USER_MODE_ALL_DATA_ID = 0x15;
        /// <summary>
        /// Polled by SpecialSetFeatureCmd: a first byte other than USB_VENDOR_CMD_NONE means the
        /// device has finished the last command.
        /// </summary>
        const int USB_VENDOR_R_LED_USER_MODE_SET_FEATURE_STATE_ID = 0x16;
        const int USB_VENDOR_RW_KB_TEST_MODE_ID = 0x17;
        const int USB_VENDOR_S_KB_TEST_MODE_STATE_LED_ID = 0x18;
        const int USB_VENDOR_RW_MACRO_DISABLE_MODE_ID = 0x19;
        const int USB_VENDOR_R_MACRO_IDX_TABLE_ID = 0x1A;

        /// <summary>
        /// One RGB entry is three bytes. This size is used for colour tables and to size the LED
        /// buffers.
        /// </summary>
        const int LEDRGB_SIZE_OF_ONE_SEG = 3;

        /// <summary>
        /// One lighting mode record as stored on the device, packed with no padding: a three-byte
        /// colour, four byte-sized options and a 16-bit play time, nine bytes in all.
        /// </summary>
        [Serializable]
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
        public struct TEeprom_RgbModeItem
        {
            //Offect 0
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = LEDRGB_SIZE_OF_ONE_SEG)]
            public byte[] colorTab;
            /// <summary>
            /// Flags are stored as bytes because the record is marshalled byte for byte. The
            /// setters write only 0 or 1.
            /// </summary>
            public byte bool_colorMode;
            public byte bool_direction;
            public byte speed;
            public byte brightness;
            //Offect 8
            public ushort playTime;

            /// <summary>
            /// The parameter only selects this constructor. It allocates colorTab and sets
            /// brightness to 2, which get_brightness reports as 6.
            /// </summary>
            public TEeprom_RgbModeItem(bool bCreate)
            {
                colorTab = new byte[LEDRGB_SIZE_OF_ONE_SEG];
                bool_colorMode = default;
                bool_direction = default;
                speed = default;
                brightness = 2;
                playTime = default;
            }

            /// <summary>
            /// The index must be 0 to 2; any other value throws from the array access.
            /// </summary>
            public byte get_colorTab(int iIdex)
            {
                return colorTab[iIdex];
            }

            public void set_colorTab(int iIdex, byte bColor)
            {
                colorTab[iIdex] = bColor;
            }

            /// <summary>
            /// Any nonzero stored byte reads as true.
            /// </summary>
            public bool get_bool_colorMode()
            {
                if (bool_colorMode == 0)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }

            public void set_bool_colorMode(bool bSet)
            {
                if (bSet)
                {
                    bool_colorMode = 1;
                }
                else
                {
                    bool_colorMode = 0;
                }

            }

            public bool get_bool_direction()
            {
                if (bool_direction == 0)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }

            public void set_bool_direction(bool bValue)
            {
                if (bValue)
                {
                    bool_direction = 1;
                }
                else
                {
                    bool_direction = 0;
                }
            }

            /// <summary>
            /// Stored speed is inverted and scaled: stored 0 reads as 6, 1 reads as 3 and 2 reads
            /// as 0.
            /// </summary>
            public byte get_speed()
            {
                return (byte)((2 - speed) * 3);
            }

            /// <summary>
            /// Inverse of get_speed, using integer division. 6 stores 0, 4 stores 1 (4/3 = 1) and 0
            /// stores 2. Inputs of 9 or more go below zero and wrap in the byte cast, so 9 stores
            /// 255.
            /// </summary>
            public void set_speed(byte bValue)
            {
                speed = (byte)(2 - (bValue / 3));
            }

            /// <summary>
            /// Reports the stored level times three; for example, stored 2 reads as 6.
            /// </summary>
            public byte get_brightness()
            {
                return (byte)((brightness) * 3);
            }

            /// <summary>
            /// Integer division truncates, so 6, 7 and 8 all store 2 and read back as 6.
            /// </summary>
            public void set_brightness(byte bValue)
            {
                brightness = (byte)((bValue) / 3);
            }

            public ushort get_playTime()
            {
                return this.playTime;
            }

            public void set_playTime(ushort bValue)
            {
                this.playTime = bValue;
            }

        }

        /// <summary>
        /// Number of mode records in TEeprom_ConfigItem.mode: one per TELedRgb_Mode value below
        /// ELedRgb_modeTotal.
        /// </summary>
        const int LEDRGB_SUPPORT_MAX_MODE = 12;

        public enum TELedRgb_Mode
        {
            ELedRgb_modeFullLight = 0,
            ELedRgb_modeBreathCycle = 1,
            ELedRgb_modeFadeOut = 2,
            ELedRgb_modeWaveColorVertical = 3,
            ELedRgb_modeRipple = 4,
            ELedRgb_modeCircle = 5,
            ELedRgb_modeRippleFadeInOut = 6,
            ELedRgb_modeBlink = 7,
            ELedRgb_modeWaveColor = 8,
            ELedRgb_modeUserDefine = 9,
            ELedRgb_modeConcentricCircles = 10,
            ELedRgb_modeWaveColorW = 11,
            ELedRgb_modeTotal = 12,
            ELedRgb_modePwrOn = 0xFF,
        }

        /// <summary>
        /// Bits of TEeprom_ConfigItem.winLockOption. Bits 0 to 2 each block one key combination,
        /// and the mask covers exactly those three bits.
        /// </summary>
        [Flags]
        public enum EEPROM_WIN_LOCK_OPTION_E
        {
            EEPROM_WIN_LOCK_OPTION_DISABLE_SHIFT_TAB = (1 << 0),
            EEPROM_WIN_LOCK_OPTION_DISABLE_ALT_TAB = (1 << 1),
            EEPROM_WIN_LOCK_OPTION_DISABLE_ALT_F4 = (1 << 2),
            NULL2 = (1 << 3),
            NULL3 = (1 << 4),
            NULL4 = (1 << 5),
            EEPROM_WIN_LOCK_OPTION_EXCHANGE_DPAD = (1 << 6),
            EEPROM_WIN_LOCK_OPTION_EXCHANGE_MACRO_KEY = (1 << 7),
            EEPROM_WIN_LOCK_OPTION_DISABLE_MASK_BITS = 0x07,
        }

        /// <summary>
        /// Per-profile configuration record: six option bytes, the three-byte profile colour at
        /// offset 6, and twelve nine-byte mode records from offset 9, for 117 bytes packed.
        /// </summary>
        [Serializable]
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
        public struct TEeprom_ConfigItem
        {
            public byte bool_blOn;
            public byte bool_winLock;
            //Offect 2
            public byte winLockOption;
            public byte bool_bmpKeyboardMode;
            public byte reportTime;
            public byte effect;
            //Offect 6
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = LEDRGB_SIZE_OF_ONE_SEG)]
            public byte[] profileColorTab;
            //Offect 9
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = LEDRGB_SUPPORT_MAX_MODE)]
            public TEeprom_RgbModeItem[] mode;

            /// <summary>
            /// Builds a record ready for marshalling: both arrays are allocated at their declared
            /// sizes and every mode entry is built with its own constructor.
            /// </summary>
            public TEeprom_ConfigItem(bool bCreate)
            {
                bool_blOn = default;
                bool_winLock = default;
                winLockOption = default;
                // Stored 1 reads as false through the inverted get_bool_bmpKeyboardMode.
                bool_bmpKeyboardMode = 1;
                reportTime = 1;    // 1000Hz
                effect = default;
                profileColorTab = new byte[LEDRGB_SIZE_OF_ONE_SEG];
                mode = new TEeprom_RgbModeItem[LEDRGB_SUPPORT_MAX_MODE];
                for (int i = 0; i < mode.Length; i++)
                {
                    mode[i] = new TEeprom_RgbModeItem(true);
                }
            }

            /// <summary>
            /// Same 0/1 byte convention as the mode flags: any nonzero byte reads as true.
            /// </summary>
            public bool get_bool_blOn()
            {
                if (bool_blOn == 0)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }

            public void set_bool_blOn(bool bValue)
            {
                if (bValue)
                {
                    bool_blOn = 1;
                }
                else
                {
                    bool_blOn = 0;
                }
            }

            public bool get_bool_winLock()
            {
                if (bool_winLock == 0)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }

            public void set_bool_winLock(bool bValue)
            {
                if (bValue)
                {
                    bool_winLock = 1;
                }
                else
                {
                    bool_winLock = 0;
                }
            }

            /// <summary>
            /// Each option getter tests one bit of winLockOption. The setters OR the bit in to set
            /// it and AND with its complement to clear it, so the other bits stay as they were.
            /// </summary>
            public bool getEEPROM_WIN_LOCK_OPTION_DISABLE_ALT_TAB()
            {
                if ((winLockOption & (byte)EEPROM_WIN_LOCK_OPTION_E.EEPROM_WIN_LOCK_OPTION_DISABLE_ALT_TAB) != 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }

            public void setEEPROM_WIN_LOCK_OPTION_DISABLE_ALT_TAB(bool bSet)
            {
                if (bSet)
                {
                    winLockOption |= (byte)EEPROM_WIN_LOCK_OPTION_E.EEPROM_WIN_LOCK_OPTION_DISABLE_ALT_TAB;
                }
                else
                {
                    // The enum is cast to int before ~, so the complement is taken as an int and
                    // then narrowed back to a byte. For example, clearing 0x02 from 0x07 gives
                    // 0x05.
                    winLockOption = (byte)(winLockOption & ~(int)EEPROM_WIN_LOCK_OPTION_E.EEPROM_WIN_LOCK_OPTION_DISABLE_ALT_TAB);
                }
            }

            public bool getEEPROM_WIN_LOCK_OPTION_DISABLE_ALT_F4()
            {
                if ((winLockOption & (byte)EEPROM_WIN_LOCK_OPTION_E.EEPROM_WIN_LOCK_OPTION_DISABLE_ALT_F4) != 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }

            public void setEEPROM_WIN_LOCK_OPTION_DISABLE_ALT_F4(bool bSet)
            {
                if (bSet)
                {
                    winLockOption |= (byte)EEPROM_WIN_LOCK_OPTION_E.EEPROM_WIN_LOCK_OPTION_DISABLE_ALT_F4;
                }
                else
                {
                    winLockOption = (byte)(winLockOption & ~(int)EEPROM_WIN_LOCK_OPTION_E.EEPROM_WIN_LOCK_OPTION_DISABLE_ALT_F4);
                }
            }

            public bool getEEPROM_WIN_LOCK_OPTION_EXCHANGE_DPAD()
            {
                if ((winLockOption & (byte)EEPROM_WIN_LOCK_OPTION_E.EEPROM_WIN_LOCK_OPTION_EXCHANGE_DPAD) != 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }

            public void setEEPROM_WIN_LOCK_OPTION_EXCHANGE_DPAD(bool bSet)
            {
                if (bSet)
                {
                    winLockOption |= (byte)EEPROM_WIN_LOCK_OPTION_E.EEPROM_WIN_LOCK_OPTION_EXCHANGE_DPAD;
                }
                else
                {
                    winLockOption = (byte)(winLockOption & ~(int)EEPROM_WIN_LOCK_OPTION_E.EEPROM_WIN_LOCK_OPTION_EXCHANGE_DPAD);
                }
            }

            /// <summary>
            /// Inverted encoding: a stored 0 reads as true and a stored 1 as false.
            /// </summary>
            public bool get_bool_bmpKeyboardMode()
            {
                if (bool_bmpKeyboardMode == 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }

            public void set_bool_bmpKeyboardMode(bool bValue)
            {
                if (bValue)
                {
                    bool_bmpKeyboardMode = 0;
                }
                else
                {
                    bool_bmpKeyboardMode = 1;
                }
            }

            /// <summary>
            /// Maps the stored code to a polling rate in Hz: 1→1000, 2→500, 4→250, 8→125 and 10→0.
            /// Any other stored code also gives 0.
            /// </summary>
            public int get_reportTime()
            {
                try
                {
                    int reportTimeTmp = 0;
                    switch (this.reportTime)
                    {
                        case 8: reportTimeTmp = 125; break;
                        case 4: reportTimeTmp = 250; break;
                        case 2: reportTimeTmp = 500; break;
                        case 1: reportTimeTmp = 1000; break;
                        case 10: reportTimeTmp = 0; break;
                    }
                    return reportTimeTmp;
                }
                catch (Exception e)
                {
                    LogManager.GetLogger(LOG_TAG).Error(e.ToString());
                }
                return 0;
            }

            /// <summary>
            /// Inverse of get_reportTime. Any rate not in the table, for example 300, stores code
            /// 10, which reads back as 0.
            /// </summary>
            public void set_reportTimeByte(int reportTimeTmp)
            {
                try
                {
                    byte by_reportTime = 10;
                    switch (reportTimeTmp)
                    {
                        case 0: by_reportTime = 10; break;
                        case 125: by_reportTime = 8; break;
                        case 250: by_reportTime = 4; break;
                        case 500: by_reportTime = 2; break;
                        case 1000: by_reportTime = 1; break;
                    }
                    this.reportTime = by_reportTime;
                }
                catch (Exception ex)
                {
                    LogManager.GetLogger(LOG_TAG).Error(ex.ToString());
                }
            }

            public byte get_effect()
            {
                return effect;
            }

            public void set_effect(byte bSet)
            {
                effect = bSet;
            }

            /// <summary>
            /// Indexes 0 to 2 of the profile colour; any other index throws.
            /// </summary>
            public byte get_profileColorTab(int iIdex)
            {
                return profileColorTab[iIdex];
            }

            public void set_profileColorTab(int iIdex, byte bColor)
            {
                profileColorTab[iIdex] = bColor;
            }
        }

        /// <summary>
        /// Wrapper that places the configuration record first, so TMain_ParameterNvr can put its
        /// checksum directly after it.
        /// </summary>
        [Serializable]
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
        public struct TMain_ParameterSet
        {
            public TEeprom_ConfigItem config;

            /// <summary>
            /// Builds the nested configuration record with all of its arrays allocated.
            /// </summary>
            public TMain_ParameterSet(bool bCreate)
            {
                config = new TEeprom_ConfigItem(true);
            }
        }

        //////////////////////////////////////////////////
        // physical pin layout info

        [Serializable]
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
        public struct TMain_ParameterNvr
        {
            public TMain_ParameterSet set;
            /// <summary>
            /// The checksum is the last field, so callers checksum Marshal.SizeOf minus 2 bytes,
            /// which covers everything before it. The whole record is 117 + 2 = 119 bytes.
            /// </summary>
            public ushort checksum;

            /// <summary>
            /// The checksum stays 0 until ParameterToDevice applies CalcChecksum.
            /// </summary>
            public TMain_ParameterNvr(bool bCreate)
            {
                set = new TMain_ParameterSet(true);
                checksum = default;
            }
        }

        //////////////////////////////////////////////////
        // key rgb info

        const int MAIN_PIN_KEY_ROW_NUM = 7;
        const int MAIN_PIN_KEY_COL_NUM = 15;
        const int MAIN_PIN_LED_RGB_COM_NUM = 7;
        const int MAIN_PIN_LED_RGB_SEG_NUM = 15;

        ///////////////////////////////////////////////////
        // macro table
        public const int MACRO_NAME_SIZE = 15;

        /// <summary>
        /// Macro header: a 16-unit UTF-16 name, a repeat count, a state flag byte, a 32-bit fixed
        /// delay and the three repeat-option bytes.
        /// </summary>
        [Serializable]
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
        public struct Macro_T
        {
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 16)]
            public ushort[] name;// UTF-16LE
            public byte repeatCnt;
            public byte bState;
            public int fixedDelayTime;
            public TMacroItemSelectParameter selParameter;

            public byte withDelay() { return (byte)(this.bState | (byte)State_E.withDelay); }
            public byte fixedDelay() { return (byte)(this.bState | (byte)State_E.fixedDelay); }
            public byte recordAfter() { return (byte)(this.bState | (byte)State_E.recordAfter); }
        }

        [Serializable]
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
        public struct HotKey_T
        {
            public bool allDisable;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 4)]
            public bool[] modifyer;
        }

        /// <summary>
        /// Bits of Macro_T.bState. Delay recording, fixed delay and record-after occupy bits 0 to
        /// 2.
        /// </summary>
        [Flags]
        public enum State_E
        {
            withDelay = (1 << 0),
            fixedDelay = (1 << 1),
            recordAfter = (1 << 2),
            Empty1 = (1 << 3),
            Empty2 = (1 << 4),
            Empty3 = (1 << 5),
            Empty4 = (1 << 6),
            Empty5 = (1 << 7),
        }

        [Serializable]
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
        public struct TMacroItemSelectParameter
        {
            public byte bool_repeatTimes;
            public byte bool_repeatAlways;
            public byte bool_repeatUntilBreak;
        }

        public const int MACRO_MAX_NUM = 200;

        [Serializable]
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Explicit, Pack = 1)]
        public struct TMacroItemAppParameter
        {
            [System.Runtime.InteropServices.FieldOffset(0)]
            public Macro_T macro;
            [System.Runtime.InteropServices.FieldOffset(0)]
            public HotKey_T hotKey;
        }

        /// <summary>
        /// Five profiles. ParameterToDevice treats the value APP_PROFILE_NUM itself as "all
        /// profiles". A profile index read from the device is used as an array index only when it
        /// is below this value.
        /// </summary>
        public const int APP_PROFILE_NUM = 5;
        /// <summary>
        /// Number of per-key entries in TMain_Parameter.button. Each entry is stored with its own
        /// checksum.
        /// </summary>
        public const int MAIN_PARAMETER_PROFILE_KEY_NUM = 114;

        //////////////////////////////////////////////////
        // profile info
        [Serializable]
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
        public struct TMacroItem
        {
            public TMacroItemAppParameter appParameter;
            public TMain_ParameterItem item;
        }

        //////////////////////////////////////////////////
        // profile info
        [Serializable]
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
        public struct TMain_ProfileItem
        {
            public TMain_ParameterItem item;
            /// <summary>
            /// The per-key checksum covers the item bytes before it, which lets DeviceDataCheck
            /// accept each key on its own.
            /// </summary>
            public ushort checksum;
            /// <summary>
            /// Starts as the disabled-key entry from CButtonTable, with a zero checksum.
            /// </summary>
            public TMain_ProfileItem(bool ini)
            {
                item = CButtonTable.getcButtonTable().ButtonTable_KeyDisable;
                checksum = (ushort)default;
            }
        }

        //////////////////////////////////////////////////

        [Serializable]
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
        public struct TMain_Parameter
        {
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = MAIN_PARAMETER_PROFILE_KEY_NUM)]
            public TMain_ProfileItem[] button;

            /// <summary>
            /// Only allocates the 114-entry array. The elements keep their default values; the
            /// TMain_ProfileItem constructor does not run for them.
            /// </summary>
            public TMain_Parameter(bool bCreate)
            {
                button = new TMain_ProfileItem[MAIN_PARAMETER_PROFILE_KEY_NUM];
            }
        }

        const uint MAIN_PARAMETER_MAX_SIZE = 0x7200;//Macro in parameter

        //////////////////////////////////////////////////

        [Serializable]
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
        public struct TEeprom_UserModeItem
        {
            //Offect 0
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = LEDRGB_SIZE_OF_ONE_SEG * MAIN_PIN_LED_RGB_COM_NUM * MAIN_PIN_LED_RGB_SEG_NUM)]
            public byte[] colorBmp;

            /// <summary>
            /// Allocates 3 × 7 × 15 = 315 bytes: one RGB triple for each COM/SEG position of this
            /// keyboard.
            /// </summary>
            public TEeprom_UserModeItem(bool bCreate)
            {
                colorBmp = new byte[LEDRGB_SIZE_OF_ONE_SEG * MAIN_PIN_LED_RGB_COM_NUM * MAIN_PIN_LED_RGB_SEG_NUM];
            }
        }

        [Serializable]
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
        public struct TMain_ParameterUserMode
        {
            public TEeprom_UserModeItem mode;
            /// <summary>
            /// Trailing checksum covering the 315 colour bytes before it.
            /// </summary>
            public ushort checksum;

            public TMain_ParameterUserMode(bool bCreate)
            {
                mode = new TEeprom_UserModeItem(true);
                checksum = default;
            }
        }
        //////////////////////////////////////////////////

        const int MAIN_PARAMETER_MACRO_ITEM_SIZE = 0x100;

        //////////////////////////////////////////////////
        // set Keyboard state

        const byte MAIN_PARAMETER_TYPE_WINDOW = 7;

        //////////////////////////////////////////////////
        // key name string

        const byte STRING_IDX_KEY_DISABLED = 0x4D;

        //////////////////////////////////////////////////
        [Serializable]
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
        public struct TApp_SetupData
        {
            public uint keyboardRepeatDelayTime;
            public uint keyboardRepeatSpeed;

            /// <summary>
            /// The delay is stored divided by three, and the getter multiplies it back. For
            /// example, setting 500 stores 166, which reads back as 498. Repeat speed is stored as
            /// given.
            /// </summary>
            public uint get_keyboardRepeatDelayTime()
            {
                return (uint)keyboardRepeatDelayTime * 3;
            }

            public void set_keyboardRepeatDelayTime(uint keyboardRepeatDelayTimeTmp)
            {
                this.keyboardRepeatDelayTime = (uint)keyboardRepeatDelayTimeTmp / 3;
            }
        }

        /// <summary>
        /// Largest chunk in one vendor read or write. Chunks of 256 bytes or less use the short
        /// commands and a 256 + 6 = 262-byte report.
        /// </summary>
        const int MAIN_HOST_RW_EEPROM_MAX_SIZE = 2048;
        const int MAIN_HOST_RW_EEPROM_SHORT_SIZE = 256;

        [Serializable]
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
        public struct TMain_SetEepromParameter
        {
            /// <summary>
            /// Request header, six bytes packed: a 32-bit flash address followed by a 16-bit
            /// length.
            /// </summary>
            public uint addr;
            public ushort len;
        }

        [Serializable]
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
        struct TMain_SetEepromPacket
        {
            /// <summary>
            /// The header followed by a fixed 2048-byte data area, 2054 bytes in all. Short writes
            /// pass a length of 262 instead of the full size.
            /// </summary>
            public TMain_SetEepromParameter param;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = MAIN_HOST_RW_EEPROM_MAX_SIZE)]
            public byte[] data;
        }

        /////////////////////////////////////////////////

        const uint EEPROM_PAGE_SIZE = 0x100;//standard spec: 256(0x100)
        /// <summary>
        /// Flash geometry: 512K in total, erased in 4K sectors, and each profile takes one 64K
        /// block.
        /// </summary>
        const uint EEPROM_MAX_SIZE = 0x80000;//standard spec: 512K(0x80000)
        const uint EEPROM_SECTOR_SIZE = 0x1000;//standard spec: 4K(0x1000)
        const uint EEPROM_BLOCK_SIZE = 0x10000;//standard spec: 64K(0x10000)

        /// <summary>
        /// Common block at address 0. Its first two bytes hold the active profile index and that
        /// index's bitwise complement.
        /// </summary>
        const uint EEPROM_COMMON_DATA_SADDR = 0;
        const uint EEPROM_COMMON_DATA_SIZE = 0x10000;//64K(0x10000)

        /// <summary>
        /// Region offsets within the flash, added to profile × 0x10000: config at 0x10000, user
        /// mode at 0x11000, and key/macro data at 0x12000 for 32K. Profile 0 therefore starts right
        /// after the 64K common block, and profile 4's config sits at 0x50000.
        /// </summary>
        const uint EEPROM_CONFIG_DATA_SADDR = (1 * EEPROM_BLOCK_SIZE);
        const uint EEPROM_CONFIG_DATA_SIZE = 0x1000;//4K(0x1000)

        const uint EEPROM_USER_MODE_DATA_SADDR = 0x11000;//EEPROM_CONFIG_DATA_SADDR + 4096(0x1000)
        /// <summary>
        /// 315 bytes, the size of TEeprom_UserModeItem.colorBmp.
        /// </summary>
        const uint EEPROM_USER_MODE_DATA_SIZE = (uint)(LEDRGB_SIZE_OF_ONE_SEG * MAIN_PIN_LED_RGB_COM_NUM * MAIN_PIN_LED_RGB_SEG_NUM);
        const uint EEPROM_CONFIG_USER_DATA_SIZE = 0x2000;//8K(0x1000 * 2)

        const uint EEPROM_MACRO_DATA_SADDR = (1 * EEPROM_BLOCK_SIZE) + EEPROM_CONFIG_USER_DATA_SIZE;
        const uint EEPROM_MACRO_DATA_SIZE = (EEPROM_BLOCK_SIZE / 2);

        /// <summary>
        /// Stride between profiles. DeviceDataCheck, ParameterToDevice and getCurFileIndex all step
        /// or multiply by it.
        /// </summary>
        const uint EEPROM_PROFILE_DATA_SIZE = (1 * EEPROM_BLOCK_SIZE);

        /// <summary>
        /// Per-instance lock so multi-step flash transfers don't interleave. DeviceDataCheck and
        /// getCurFileIndex take it, and ParameterToDevice uses TryEnter. GetDeviceInfo, the
        /// data-received handler and SysTickCountToDevice do not take it.
        /// </summary>
        private object objectLockUSBDevice = new object();

        /// <summary>
        /// Logger name for log4net: the declaring type, found by reflection during static
        /// initialization. The nested structs use it too.
        /// </summary>
        static Type LOG_TAG = MethodBase.GetCurrentMethod().DeclaringType;

        /// <summary>
        /// Receives the device events raised in usbHID_DataReceived.
        /// </summary>
        public CDeviceKMBHandle cDeviceKMBHandle = new CDeviceKMBHandle();

        //1.usbVendorDeviceInfo_Report (0x10) (指令:TUsb_VendorDeviceInfo_T__0x10) 只讀
        static Report usbVendorDeviceInfo_Report = new Report(USB_VENDOR_R_DEVICE_INFO_ID, new byte[System.Runtime.InteropServices.Marshal.SizeOf(typeof(TUsb_VendorDeviceInfo_T__0x10))]);
        //2.ledRgbKeyboardTab_Report (0x12) (指令:byte[256]) 只讀
        static Report ledRgbKeyboardTab_Report = new Report(USB_VENDOR_R_KEYBOARD_LED_MATRIX_ID, new byte[MAX_BUFF]);
        /// <summary>
        /// Report buffers shared by every instance and filled by GetDeviceInfo. The clamping there
        /// keeps the requested lengths within these buffer sizes.
        /// </summary>
        public static Report ledRgbMatrixTab_Report = new Report(USB_VENDOR_R_LED_MATRIX_TABLE_ID, new byte[MAX_BUFF]);
        public static Report keyboardMacroIdxTab_Report = new Report(USB_VENDOR_R_MACRO_IDX_TABLE_ID, new byte[MAX_BUFF]);
        static Report ledRgbDisplayBuff_Report = new Report(USB_VENDOR_R_LED_DISPLAY_BUFF_ID, new byte[LEDRGB_SUPPORT_MAX_SIZE]);

        //initial
        public static TMain_ParameterNvr[] parameterNvrDevice = new TMain_ParameterNvr[APP_PROFILE_NUM];
        /// <summary>
        /// Static caches of what each profile's three flash regions are believed to hold.
        /// DeviceDataCheck fills them, and ParameterToDevice compares the settings against them and
        /// refreshes them after each successful write.
        /// </summary>
        static TMain_ParameterUserMode[] parameterUserModeDevice = new TMain_ParameterUserMode[APP_PROFILE_NUM];
        static TMain_Parameter[] parameterDevice = new TMain_Parameter[APP_PROFILE_NUM];

        [Serializable]
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
        public class DeviceKMB_T
        {
            /// <summary>
            /// One profile's three flash images kept together, each built with its allocating
            /// constructor.
            /// </summary>
            public TMain_ParameterNvr parameterNvr;
            public TMain_ParameterUserMode parameterUserMode;
            public TMain_Parameter parameter;

            public DeviceKMB_T()
            {
                this.parameterNvr = new TMain_ParameterNvr(true);
                this.parameterUserMode = new TMain_ParameterUserMode(true);
                this.parameter = new TMain_Parameter(true);
            }
        }
        #endregion 設備基本設定

        /// <summary>
        /// Passes the fixed identification constants to the base class; only the display name
        /// differs between instances.
        /// </summary>
        public CDevice10KMD(string sUSBDeviceNameWithUITmp) :
            base(USB_VID, USB_PID, USB_USAGE_PAGE, USB_USAGE, sUSBDeviceNameWithUITmp, true)
        {

        }

        /// <summary>
        /// Sends the state command first, then reads the device info report. Only that read decides
        /// the return value. When it fails, none of the later reports are read and
        /// usbVendorDeviceInfo_e keeps its previous value.
        /// </summary>
        public override bool GetDeviceInfo()
        {
            // global data info
            WriteUSBHID(USB_VENDOR_CMD_STATE, USB_REP_ID, USB_VENDOR_CMD_NONE);


            bool bRes = WindowsUSBAPI.HidD_GetFeatureReport(G_HidDeviceObject, ref usbVendorDeviceInfo_Report);

            if (bRes)
            {
                usbVendorDeviceInfo_e =
                    (TUsb_VendorDeviceInfo_T__0x10)CToolClassLib.StructDeal.CStructDeal.BytesToStruct(usbVendorDeviceInfo_Report.reportBuff, typeof(TUsb_VendorDeviceInfo_T__0x10));

                // Clamping keeps the lengths requested below within the 256- and 768-byte report
                // buffers; for example, a device reporting 10 rows is treated as having 8.
                if (usbVendorDeviceInfo_e.keyboardMaxRow > LEDRGB_KEYBOARD_SUPPORT_MAX_ROW)
                {
                    usbVendorDeviceInfo_e.keyboardMaxRow = LEDRGB_KEYBOARD_SUPPORT_MAX_ROW;
                }

                if (usbVendorDeviceInfo_e.keyboardMaxCol > LEDRGB_KEYBOARD_SUPPORT_MAX_COL)
                {
                    usbVendorDeviceInfo_e.keyboardMaxCol = LEDRGB_KEYBOARD_SUPPORT_MAX_COL;
                }

                if (usbVendorDeviceInfo_e.ledRgbComNum > LEDRGB_SUPPORT_MAX_COM)
                {
                    usbVendorDeviceInfo_e.ledRgbComNum = LEDRGB_SUPPORT_MAX_COM;
                }

                if (usbVendorDeviceInfo_e.ledRgbSegNum > LEDRGB_SUPPORT_MAX_SEG)
                {
                    usbVendorDeviceInfo_e.ledRgbSegNum = LEDRGB_SUPPORT_MAX_SEG;
                }

                WindowsUSBAPI.HidD_GetFeatureReport(G_HidDeviceObject, ref ledRgbMatrixTab_Report);

                WindowsUSBAPI.HidD_GetFeatureReport(G_HidDeviceObject, ref keyboardMacroIdxTab_Report);

                // Requests exactly COM × SEG × 3 bytes; for example, 7 COM and 15 SEG give 315.
                WindowsUSBAPI.HidD_GetFeatureReport(G_HidDeviceObject, ref ledRgbDisplayBuff_Report, usbVendorDeviceInfo_e.ledRgbComNum * usbVendorDeviceInfo_e.ledRgbSegNum * LEDRGB_SIZE_OF_ONE_SEG);
                // Requests rows × columns bytes; for example, 7 rows and 15 columns give 105.
                WindowsUSBAPI.HidD_GetFeatureReport(G_HidDeviceObject, ref ledRgbKeyboardTab_Report, usbVendorDeviceInfo_e.keyboardMaxRow * usbVendorDeviceInfo_e.keyboardMaxCol);
            }

            return bRes;
        }

        /// <summary>
        /// Adds the first size bytes of the struct's serialized form to the seed 0x4AB1 in 16-bit
        /// arithmetic, so overflow wraps. For example, bytes 01 02 03 give 0x4AB7. Callers pass the
        /// struct size minus 2 so the trailing checksum field is left out. size must be at least 1,
        /// because the loop body runs once before the count is tested.
        /// </summary>
        public static ushort CalcChecksum(object structObj, int size)
        {
            byte[] pBuff = CToolClassLib.StructDeal.CStructDeal.StructToBytes(structObj);
            ushort csum = DEVICE_CHECKSM_INIT_VAL;
            int i = 0;

            do
            {
                csum += pBuff[i++];
            } while (--size != 0);
            return csum;
        }

        /// <summary>
        /// Sends one vendor command as a feature report, then polls the state report until its
        /// first byte is no longer USB_VENDOR_CMD_NONE. tmo counts polls, not milliseconds, and
        /// there is no delay between polls. Returns false if the send fails or if tmo polls pass
        /// without an acknowledgement.
        /// </summary>
        bool SpecialSetFeatureCmd(byte cmd, byte[] dPtr, int len, int tmo = 100)
        {
            bool rst = false;

            Report r = new Report(cmd, dPtr);
            if (WindowsUSBAPI.HidD_SetFeatureReport(G_HidDeviceObject, ref r, len))
            {
                byte[] flag = new byte[1];
                flag[0] = USB_VENDOR_CMD_NONE;
                do
                {
                    Report r1 = new Report(USB_VENDOR_R_LED_USER_MODE_SET_FEATURE_STATE_ID, flag);
                    if (WindowsUSBAPI.HidD_GetFeatureReport(G_HidDeviceObject, ref r1, flag.Length) &&
                        flag[0] != USB_VENDOR_CMD_NONE)
                    {
                        rst = true;
                        break;
                    }
                } while (--tmo > 0);
            }
            return rst;
        }

        /// <summary>
        /// Reads length bytes starting at addr into tagPtr, in chunks of up to 2048 bytes. For each
        /// chunk it sends a read request (address and length), waits up to 500 polls, then fetches
        /// the data. For example, 5000 bytes are read as 2048, 2048 and 904 bytes at addr,
        /// addr+2048 and addr+4096. Any failed step returns false, leaving tagPtr only partly
        /// filled.
        /// </summary>
        bool ReadParameter(UInt32 addr, byte[] tagPtr, Int32 length)
        {
            TMain_SetEepromParameter req = new TMain_SetEepromParameter();
            byte[] reqBuff = new byte[System.Runtime.InteropServices.Marshal.SizeOf(typeof(TMain_SetEepromPacket))];
            int transferLength;

            int i = 0;
            while (length > 0)
            {
                transferLength = (length > MAIN_HOST_RW_EEPROM_MAX_SIZE) ? MAIN_HOST_RW_EEPROM_MAX_SIZE : length;
                req.addr = addr;
                req.len = (ushort)transferLength;
                byte[] txBuff = CToolClassLib.StructDeal.CStructDeal.StructToBytes(req);

                if (!SpecialSetFeatureCmd(USB_VENDOR_SET_EEPROM_READ, txBuff, System.Runtime.InteropServices.Marshal.SizeOf(typeof(TMain_SetEepromParameter)), 500))
                {
                    return false;
                }

                // Chunks over 256 bytes are fetched under the long write ID with the full
                // 2054-byte length. Smaller chunks use the short ID and 262 bytes.
                Report r = new Report((transferLength > MAIN_HOST_RW_EEPROM_SHORT_SIZE) ? USB_VENDOR_SET_EEPROM : USB_VENDOR_SET_EEPROM_SHORT, reqBuff);
                int len = transferLength > MAIN_HOST_RW_EEPROM_SHORT_SIZE ? reqBuff.Length : (MAIN_HOST_RW_EEPROM_SHORT_SIZE + System.Runtime.InteropServices.Marshal.SizeOf(typeof(TMain_SetEepromParameter)));

                if (!WindowsUSBAPI.HidD_GetFeatureReport(G_HidDeviceObject, ref r, len))
                {
                    return false;
                }
                // reqBuff is reused for every chunk. Only its first transferLength bytes are
                // copied out, to offset i of the target.
                Array.Copy(reqBuff, 0, tagPtr, i, transferLength);

                addr += (uint)transferLength;
                i += transferLength;
                length -= transferLength;
            }

            return true;
        }

        /// <summary>
        /// Erases the 4K sector at addr. The header carries a length of 0, and the wait allows up
        /// to 2000 polls.
        /// </summary>
        bool EraseSectorParameter(uint addr)
        {
            TMain_SetEepromParameter req;
            req.addr = addr;
            req.len = 0;
            byte[] txBuff = CToolClassLib.StructDeal.CStructDeal.StructToBytes(req);
            return SpecialSetFeatureCmd(USB_VENDOR_SET_EEPROM_ERASE_SECTOR, txBuff, txBuff.Length, 2000);
        }

        /// <summary>
        /// 寫入指定大小資料
        /// </summary>
        /// <param name="addr">EEPROM位址</param>
        /// <param name="length">資料大小</param>
        /// <param name="tagPtr">要寫入的資料</param>
        /// <param name="nvr">是否使用NVR寫入指令</param>
        /// <returns></returns>
        bool WriteParameter(uint addr, ushort length, byte[] tagPtr, bool nvr = false)
        {
            // Writes length bytes from tagPtr in chunks of up to 2048 bytes; ParameterToDevice
            // erases the target sector before each call. Each chunk is copied into a fresh zeroed
            // 2048-byte area, so the bytes past the chunk go out as zeros. Each acknowledgement
            // may take up to 5000 polls.
            TMain_SetEepromPacket req = new TMain_SetEepromPacket();
            ushort transferLength = 0;
            byte[] reqBuff = tagPtr;

            // nvr chooses the NVR pair of commands. The choice between short and long still
            // depends on the chunk size.
            byte cmdLong = nvr ? USB_VENDOR_SET_EEPROM_NVR : USB_VENDOR_SET_EEPROM;
            byte cmdShort = nvr ? USB_VENDOR_SET_EEPROM_SHORT_NVR : USB_VENDOR_SET_EEPROM_SHORT;

            int iLoopCount = 0;
            int iTraceStart = 0;//資料已起始為基準點,直到完才停止累計次數
            while (length > 0)
            {
                transferLength = (length > MAIN_HOST_RW_EEPROM_MAX_SIZE) ? (ushort)MAIN_HOST_RW_EEPROM_MAX_SIZE : length;
                req.param.addr = addr;
                req.param.len = transferLength;
                req.data = new byte[MAIN_HOST_RW_EEPROM_MAX_SIZE];
                Array.Copy(reqBuff, iTraceStart, req.data, 0, transferLength);
                byte[] txBuff = CToolClassLib.StructDeal.CStructDeal.StructToBytes(req);
                if (!SpecialSetFeatureCmd((transferLength > MAIN_HOST_RW_EEPROM_SHORT_SIZE) ? cmdLong : cmdShort, txBuff,
                    (transferLength > MAIN_HOST_RW_EEPROM_SHORT_SIZE) ? System.Runtime.InteropServices.Marshal.SizeOf(typeof(TMain_SetEepromPacket))
                                                       : (MAIN_HOST_RW_EEPROM_SHORT_SIZE + System.Runtime.InteropServices.Marshal.SizeOf(typeof(TMain_SetEepromParameter))), 5000))
                {
                    return false;
                }
                addr += transferLength;
                iTraceStart += transferLength;
                length -= transferLength;
                iLoopCount++;
            }

            return true;
        }

        /// <summary>
        /// 讀取裝置EEPROM資料,校驗和正確者更新至設定檔
        /// </summary>
        public override void DeviceDataCheck()
        {
            // Holds the lock for the whole read-back, so no write runs between reading the active
            // index and reading the profile regions.
            lock (objectLockUSBDevice)
            {
                UInt32 tmpAddr = 0;
                int structSize = System.Runtime.InteropServices.Marshal.SizeOf(typeof(TMain_ParameterNvr));
                byte[] buf = new byte[2];

                // Reads the active profile index, retrying once after 20 ms if it is 5 or more.
                // The value is passed to setCurDevInFile whether or not the retry gives a valid
                // index.
                ReadParameter(EEPROM_COMMON_DATA_SADDR, buf, buf.Length);
                if (buf[0] >= APP_PROFILE_NUM)
                {
                    LogManager.GetLogger(LOG_TAG).Debug("srcData=" + buf[0]);
                    Thread.Sleep(20);
                    ReadParameter(EEPROM_COMMON_DATA_SADDR, buf, buf.Length);
                }

                getCUSBDeviceLANRALIN_c().setCurDevInFile(buf[0]);
                LogManager.GetLogger(LOG_TAG).Debug("srcData=" + buf[0]);

                // tmpAddr advances 64K per profile, so profile i's regions are read at i × 0x10000
                // plus each region offset.
                for (int iIndex = 0; iIndex < APP_PROFILE_NUM; iIndex++, tmpAddr += EEPROM_PROFILE_DATA_SIZE)
                {
                    // Each region is read into a buffer sized from the current cache entry, then
                    // parsed back into that entry. The caches therefore hold the raw flash
                    // contents even when a checksum fails.
                    byte[] parameterNvrDevice_Buff = CToolClassLib.StructDeal.CStructDeal.StructToBytes(parameterNvrDevice[iIndex]);
                    ReadParameter((uint)(tmpAddr + EEPROM_CONFIG_DATA_SADDR), parameterNvrDevice_Buff, System.Runtime.InteropServices.Marshal.SizeOf(typeof(TMain_ParameterNvr)));
                    parameterNvrDevice[iIndex] = (TMain_ParameterNvr)CToolClassLib.StructDeal.CStructDeal.BytesToStruct(parameterNvrDevice_Buff, typeof(TMain_ParameterNvr));

                    byte[] parameterUserModeDevice_Buff = CToolClassLib.StructDeal.CStructDeal.StructToBytes(parameterUserModeDevice[iIndex]);
                    ReadParameter((uint)(tmpAddr + EEPROM_USER_MODE_DATA_SADDR), parameterUserModeDevice_Buff, System.Runtime.InteropServices.Marshal.SizeOf(typeof(TMain_ParameterUserMode)));
                    parameterUserModeDevice[iIndex] = (TMain_ParameterUserMode)CToolClassLib.StructDeal.CStructDeal.BytesToStruct(parameterUserModeDevice_Buff, typeof(TMain_ParameterUserMode));

                    byte[] parameterDevice_Buff = CToolClassLib.StructDeal.CStructDeal.StructToBytes(parameterDevice[iIndex]);
                    ReadParameter((uint)(tmpAddr + EEPROM_MACRO_DATA_SADDR), parameterDevice_Buff, System.Runtime.InteropServices.Marshal.SizeOf(typeof(TMain_Parameter)));
                    parameterDevice[iIndex] = (TMain_Parameter)CToolClassLib.StructDeal.CStructDeal.BytesToStruct(parameterDevice_Buff, typeof(TMain_Parameter));

                    // Only data with a valid checksum reaches the settings. A region whose
                    // checksum does not match leaves the setting file's copy unchanged.
                    if (parameterNvrDevice[iIndex].checksum == CalcChecksum(parameterNvrDevice[iIndex], (System.Runtime.InteropServices.Marshal.SizeOf(typeof(TMain_ParameterNvr)) - 2)))
                    {
                        CTApp_10KMDSetting.getInstance().CTApp_File[iIndex].device.parameterNvr = CToolClassLib.ClassDeal.CClassCopy.DeepCopyWithXmlSerializer(parameterNvrDevice[iIndex]);
                    }

                    if (parameterUserModeDevice[iIndex].checksum == CalcChecksum(parameterUserModeDevice[iIndex], (System.Runtime.InteropServices.Marshal.SizeOf(((object)parameterUserModeDevice[iIndex]).GetType()) - 2)))
                    {
                        CTApp_10KMDSetting.getInstance().CTApp_File[iIndex].device.parameterUserMode = CToolClassLib.ClassDeal.CClassCopy.DeepCopyWithXmlSerializer(parameterUserModeDevice[iIndex]);
                    }

                    // Keys are checked one by one, so a corrupt entry for one key does not block
                    // the other 113.
                    for (int i = 0; i < MAIN_PARAMETER_PROFILE_KEY_NUM; i++)
                    {
                        if (parameterDevice[iIndex].button[i].checksum == CalcChecksum(parameterDevice[iIndex].button[i], (System.Runtime.InteropServices.Marshal.SizeOf(((object)parameterDevice[iIndex].button[i]).GetType()) - 2)))
                        {
                            CTApp_10KMDSetting.getInstance().CTApp_File[iIndex].device.parameter.button[i] = CToolClassLib.ClassDeal.CClassCopy.DeepCopyWithXmlSerializer(parameterDevice[iIndex].button[i]);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 將設定檔資料寫入裝置
        /// </summary>
        /// <param name="iFileIndex">Profile索引,APP_PROFILE_NUM表示全部</param>
        /// <param name="bForce">未使用</param>
        public override void ParameterToDevice(int iFileIndex, bool bForce)
        {
            // If another operation holds the lock, the call returns at once and nothing is
            // written; the void result gives the caller no sign of this.
            if (Monitor.TryEnter(objectLockUSBDevice))
            {
                // Retries every 100 ms while the keyboard is plugged in, until the device accepts the
                // update-start command. Every write below happens inside this start/end bracket.
                while (WriteUSBHID(USB_VENDOR_CMD_UPDATE_START, USB_REP_ID, USB_VENDOR_CMD_NONE) != true)//進入韌體更新模式
                {
                    // A lost handle releases the lock and returns without sending update-end.
                    if (G_HidDeviceObject == INVALID_HANDLE_VALUE)
                    {
                        Monitor.Exit(objectLockUSBDevice);
                        return;
                    }
                    Thread.Sleep(100);
                }

                UInt32 iProfile;
                UInt32 Addr = 0;
                // Addr advances 64K per profile. Only the chosen profile is processed, or every
                // profile when iFileIndex equals APP_PROFILE_NUM.
                for (iProfile = 0; iProfile < APP_PROFILE_NUM; iProfile++, Addr += EEPROM_PROFILE_DATA_SIZE)
                {
                    // 1.Nvr
                    if (iFileIndex == APP_PROFILE_NUM || iFileIndex == iProfile)
                    {
                        // The cache's checksum is refreshed first, so its checksum field matches
                        // its content before the text comparison below.
                        parameterNvrDevice[iProfile].checksum = CalcChecksum(parameterNvrDevice[iProfile], (ushort)(System.Runtime.InteropServices.Marshal.SizeOf(typeof(TMain_ParameterNvr)) - 2));

                        //比較資料是否要更新, 是的話再USB_VENDOR_SET_EEPROM_SHORT_NVR
                        if (!CToolClassLib.StructDeal.CStructDeal.serializeObjToStr(CTApp_10KMDSetting.getInstance().CTApp_File[iProfile].device.parameterNvr).
                                  Equals(CToolClassLib.StructDeal.CStructDeal.serializeObjToStr(parameterNvrDevice[iProfile])))
                        {
                            // The settings copy gets a fresh checksum before it is serialized, so
                            // the written record passes DeviceDataCheck's checksum test.
                            CTApp_10KMDSetting.getInstance().CTApp_File[iProfile].device.parameterNvr.checksum = CalcChecksum(CTApp_10KMDSetting.getInstance().CTApp_File[iProfile].device.parameterNvr, (ushort)(System.Runtime.InteropServices.Marshal.SizeOf(typeof(TMain_ParameterNvr)) - 2));

                            // The config region fits in one 4K sector, so a single erase covers
                            // it. If the erase or the write fails, the cache stays as it was and
                            // the next call finds the difference again.
                            if (EraseSectorParameter(Addr + EEPROM_CONFIG_DATA_SADDR))
                            {
                                byte[] parameterNvrDevice_Buff = CToolClassLib.StructDeal.CStructDeal.StructToBytes(CTApp_10KMDSetting.getInstance().CTApp_File[iProfile].device.parameterNvr);
                                if (WriteParameter((uint)(Addr + EEPROM_CONFIG_DATA_SADDR), (ushort)System.Runtime.InteropServices.Marshal.SizeOf(typeof(TMain_ParameterNvr)), parameterNvrDevice_Buff, true))
                                {
                                    // The cache now matches what was written, so an unchanged
                                    // setting is not written again.
                                    parameterNvrDevice[iProfile] = CToolClassLib.ClassDeal.CClassCopy.DeepCopyWithXmlSerializer(CTApp_10KMDSetting.getInstance().CTApp_File[iProfile].device.parameterNvr);//更新資料到上次的資料
                                }
                            }
                        }

                        // 2.parameterUserMode
                        parameterUserModeDevice[iProfile].checksum = CalcChecksum(parameterUserModeDevice[iProfile], (ushort)(System.Runtime.InteropServices.Marshal.SizeOf(typeof(TMain_ParameterUserMode)) - 2));

                        //比較資料是否要更新, 是的話再USB_VENDOR_SET_EEPROM_SHORT_NVR
                        if (!CToolClassLib.StructDeal.CStructDeal.serializeObjToStr(CTApp_10KMDSetting.getInstance().CTApp_File[iProfile].device.parameterUserMode).
                                  Equals(CToolClassLib.StructDeal.CStructDeal.serializeObjToStr(parameterUserModeDevice[iProfile])))
                        {
                            CTApp_10KMDSetting.getInstance().CTApp_File[iProfile].device.parameterUserMode.checksum = CalcChecksum(CTApp_10KMDSetting.getInstance().CTApp_File[iProfile].device.parameterUserMode, (ushort)(System.Runtime.InteropServices.Marshal.SizeOf(typeof(TMain_ParameterUserMode)) - 2));

                            // User mode data (317 bytes) also fits in one sector, at its own
                            // 4K-aligned address.
                            if (EraseSectorParameter(Addr + EEPROM_USER_MODE_DATA_SADDR))
                            {
                                byte[] parameterUserModeDevice_Buff = CToolClassLib.StructDeal.CStructDeal.StructToBytes(CTApp_10KMDSetting.getInstance().CTApp_File[iProfile].device.parameterUserMode);
                                if (WriteParameter((uint)(Addr + EEPROM_USER_MODE_DATA_SADDR), (ushort)System.Runtime.InteropServices.Marshal.SizeOf(typeof(TMain_ParameterUserMode)), parameterUserModeDevice_Buff, true))
                                {
                                    parameterUserModeDevice[iProfile] = CToolClassLib.ClassDeal.CClassCopy.DeepCopyWithXmlSerializer(CTApp_10KMDSetting.getInstance().CTApp_File[iProfile].device.parameterUserMode);//更新資料到上次的資料
                                }
                            }
                        }

                        // 3.parameter
                        if (!CToolClassLib.StructDeal.CStructDeal.serializeObjToStr(CTApp_10KMDSetting.getInstance().CTApp_File[iProfile].device.parameter).
                                  Equals(CToolClassLib.StructDeal.CStructDeal.serializeObjToStr(parameterDevice[iProfile])))
                        {
                            // Key/macro data is written sector by sector. Each 4K slice of the
                            // settings is compared with the same slice of the cache, and only
                            // differing slices are erased and rewritten. For example, a 10000-byte
                            // image would be handled as 4096, 4096 and 1808 bytes.
                            UInt32 iAddrTmp = Addr + EEPROM_MACRO_DATA_SADDR;

                            byte[] resourceData = CToolClassLib.StructDeal.CStructDeal.StructToBytes(CTApp_10KMDSetting.getInstance().CTApp_File[iProfile].device.parameter);//要送出去的資料
                            int resourceTrace = 0;//要送出去的資料指標偏移量

                            byte[] compareData = CToolClassLib.StructDeal.CStructDeal.StructToBytes(parameterDevice[iProfile]);//要跟哪一份比較
                            int compareTrace = 0;//要跟哪一份比較資料指標偏移量

                            // The total length is the marshalled size of TMain_Parameter, the same
                            // length DeviceDataCheck reads.
                            UInt32 iEepromLength = (UInt32)System.Runtime.InteropServices.Marshal.SizeOf(typeof(TMain_Parameter));//EEPROM總數
                            UInt16 iTransferLength;//特定區塊大小
                            bool bRttWriteState = true;

                            while (iEepromLength > 0)
                            {
                                iTransferLength = (iEepromLength > EEPROM_SECTOR_SIZE) ? (ushort)EEPROM_SECTOR_SIZE : (ushort)iEepromLength;//取總大小與區塊平均最小值為設定大小
                                byte[] cResourceData = new byte[iTransferLength];
                                Array.Copy(resourceData, resourceTrace, cResourceData, 0, iTransferLength);
                                byte[] compareTransferData = new byte[iTransferLength];

                                Array.Copy(compareData, compareTrace, compareTransferData, 0, iTransferLength);

                                if (!cResourceData.SequenceEqual(compareTransferData))//比較不相同(不同要去執行)
                                {
                                    // The erase runs first, and WriteParameter is not called if it
                                    // fails. Either failure stops the slice loop.
                                    if (EraseSectorParameter(iAddrTmp) && WriteParameter(iAddrTmp, iTransferLength, cResourceData))
                                    {
                                        //繼續操作下個區塊
                                    }
                                    else
                                    {
                                        //已經操作失敗就得把這為no結束
                                        bRttWriteState = false;
                                        break;
                                    }
                                }
                                iAddrTmp += iTransferLength;
                                compareTrace += iTransferLength;
                                resourceTrace += iTransferLength;
                                iEepromLength -= iTransferLength;
                            }

                            if (bRttWriteState == false)
                            {
                                // A failed slice leaves the cache unchanged and breaks out of the
                                // profile loop, skipping any later profiles. The active-profile
                                // step and update-end below still run.
                                break;
                            }

                            // Reached only when every differing slice was written.
                            parameterDevice[iProfile] = CToolClassLib.ClassDeal.CClassCopy.DeepCopyWithXmlSerializer(CTApp_10KMDSetting.getInstance().CTApp_File[iProfile].device.parameter);//更新資料到上次的資料
                        }
                    }
                }

                // The active profile is recorded only for a single-profile call, and only on a
                // device whose flags report usable flash.
                if (usbVendorDeviceInfo_e.deviceEepromValid() && iFileIndex != APP_PROFILE_NUM)
                {
                    byte[] buf = new byte[2];
                    byte[] tmp = new byte[buf.Length];

                    // Stored as the index followed by its complement; for example, profile 2 is
                    // written as 0x02, 0xFD.
                    buf[0] = (byte)iFileIndex;
                    buf[1] = (byte)~buf[0];

                    if (ReadParameter(EEPROM_COMMON_DATA_SADDR, tmp, tmp.Length))
                    {
                        // Rewrites only when the stored pair differs, so the common sector is not
                        // erased on every call.
                        if (!tmp.SequenceEqual(buf))
                        {
                            if (EraseSectorParameter(EEPROM_COMMON_DATA_SADDR))
                            {
                                // Erasing the sector at address 0 clears the first 4K of the
                                // common block before the two bytes are written.
                                WriteParameter(EEPROM_COMMON_DATA_SADDR, (ushort)buf.Length, buf, true);
                                getCUSBDeviceLANRALIN_c().setCurDevInFile(buf[0]);
                            }
                        }
                    }
                }

                // Leaves update mode and releases the lock on the normal path.
                WriteUSBHID(USB_VENDOR_CMD_UPDATE_END, USB_REP_ID, USB_VENDOR_CMD_NONE);
                Monitor.Exit(objectLockUSBDevice);
            }
        }

        /// <summary>
        /// Subscribes to the base class's events. Each call adds the handlers again.
        /// </summary>
        public override void fnUSBEventIni()
        {
            DataReceived += new EventHandler(usbHID_DataReceived);
            DeviceRemoved += new EventHandler(usbHID_DeviceRemoved);
        }

        private void usbHID_DeviceRemoved(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Handles input report ID 0x01 whose second byte is a profile index below 5. It reads that
        /// profile's config record from the device, copies it into the settings when it differs,
        /// then raises a device event with the index cast to CDeviceKMBEvent.EEvent.
        /// </summary>
        private void usbHID_DataReceived(object sender, EventArgs e)
        {
            byte[] reportBuff = ((Report)e).reportBuff;
            byte reportID = reportBuff[0];

            // Other report IDs, and indexes of 5 or more, are ignored.
            if (reportID == 0x01 && reportBuff[1] < APP_PROFILE_NUM)
            {
                Report reportSet = new Report(USB_VENDOR_R_CONFIG_DATA_ID, new byte[System.Runtime.InteropServices.Marshal.SizeOf(typeof(TMain_ParameterNvr))]);

                if (WindowsUSBAPI.HidD_GetFeatureReport(G_HidDeviceObject, ref reportSet, System.Runtime.InteropServices.Marshal.SizeOf(typeof(TMain_ParameterNvr))))
                {
                    // After a successful read the cache is updated even when the settings already
                    // match.
                    parameterNvrDevice[reportBuff[1]] = (TMain_ParameterNvr)CToolClassLib.StructDeal.CStructDeal.BytesToStruct(reportSet.reportBuff, typeof(TMain_ParameterNvr));

                    if (!CToolClassLib.StructDeal.CStructDeal.serializeObjToStr(CTApp_10KMDSetting.getInstance().CTApp_File[reportBuff[1]].device.parameterNvr).
                              Equals(CToolClassLib.StructDeal.CStructDeal.serializeObjToStr(parameterNvrDevice[reportBuff[1]])))
                    {
                        CTApp_10KMDSetting.getInstance().CTApp_File[reportBuff[1]].device.parameterNvr = CToolClassLib.ClassDeal.CClassCopy.DeepCopyWithXmlSerializer(parameterNvrDevice[reportBuff[1]]);
                    }
                }

                // The event is raised even when the feature read fails.
                cDeviceKMBHandle.NewEvent((CDeviceKMBEvent.EEvent)reportBuff[1]);
            }
        }
        /// <summary>
        /// 取得裝置目前的Profile索引
        /// </summary>
        /// <param name="bUpdateUI">設定資料有更新時設為true</param>
        /// <returns></returns>
        public byte getCurFileIndex(ref bool bUpdateUI)
        {
            // Returns 255 when the flash flags are not both set or the index read fails. Otherwise
            // it returns the stored byte, even one of 5 or more, in which case no profile is
            // reloaded. bUpdateUI is only ever set to true, so the caller must start it as false.
            lock (objectLockUSBDevice)
            {
                if (usbVendorDeviceInfo_e.deviceEepromValid())
                {
                    byte[] buf = new byte[2];
                    buf[0] = byte.MaxValue;
                    bool bResult = ReadParameter(EEPROM_COMMON_DATA_SADDR, buf, buf.Length);

                    if (bResult && buf[0] < APP_PROFILE_NUM)
                    {
                        // The active profile's config is reread from profile × 0x10000 + 0x10000;
                        // for example, 0x30000 for profile 2.
                        UInt32 Addr = (UInt32)buf[0] * EEPROM_PROFILE_DATA_SIZE;
                        byte[] parameterNvrDevice_Buff = CToolClassLib.StructDeal.CStructDeal.StructToBytes(parameterNvrDevice[buf[0]]);
                        ReadParameter((uint)(Addr + EEPROM_CONFIG_DATA_SADDR), parameterNvrDevice_Buff, System.Runtime.InteropServices.Marshal.SizeOf(typeof(TMain_ParameterNvr)));
                        parameterNvrDevice[buf[0]] = (TMain_ParameterNvr)CToolClassLib.StructDeal.CStructDeal.BytesToStruct(parameterNvrDevice_Buff, typeof(TMain_ParameterNvr));

                        if (!CToolClassLib.StructDeal.CStructDeal.serializeObjToStr(CTApp_10KMDSetting.getInstance().CTApp_File[buf[0]].device.parameterNvr).
                            Equals(CToolClassLib.StructDeal.CStructDeal.serializeObjToStr(parameterNvrDevice[buf[0]])))
                        {
                            // Only a differing record replaces the settings and asks the caller to
                            // refresh the UI.
                            CTApp_10KMDSetting.getInstance().CTApp_File[buf[0]].device.parameterNvr = CToolClassLib.ClassDeal.CClassCopy.DeepCopyWithXmlSerializer(parameterNvrDevice[buf[0]]);

                            bUpdateUI = true;
                        }
                    }

                    if (bResult)
                    {
                        return buf[0];
                    }
                }
            }

            return byte.MaxValue;
        }

        public override void SysTickCountToDevice()
        {

            // Sends the host tick count to the device under report ID 0x3F, as the bytes
            // BitConverter produces in host byte order.
            byte[] uiTickCount = BitConverter.GetBytes(CTick.GetTickCount());

            Report reportSet = new Report(USB_VENDOR_SET_SYS_TICK_COUNT, uiTickCount);
            WindowsUSBAPI.HidD_SetFeatureReport(G_HidDeviceObject, ref reportSet);

        }
    }
}
