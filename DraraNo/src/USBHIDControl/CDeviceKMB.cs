/*
 * Reads configuration and table data from a USB HID keyboard through vendor feature reports.
 * GetDeviceInfo sends a state command and parses the device-info report into the public static
 * struct. It then clamps the row, column, COM and SEG counts to the supported maxima and fetches
 * the LED matrix, macro index, display buffer and keyboard LED tables into static Report buffers,
 * using request lengths derived from those clamped counts. DeviceDataCheck walks five profiles and
 * reads three EEPROM regions of each through ReadParameter. ReadParameter issues chunked reads,
 * and SpecialSetFeatureCmd confirms each one by polling a status report.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace USBHIDControl
{
    /// <summary>
    /// HidD_GetFeatureReport, HidD_SetFeatureReport and SendCmd are called unqualified, so they
    /// come from the WindowsAPI base. Every field and method here is static, so the report buffers
    /// and profile arrays are shared by all callers.
    /// </summary>
    public class CDeviceKMB : WindowsAPI
    {
        //USBデバイス関係のパラメータ
        private const int USB_VID = 0x3938;
        private const int USB_PID = 0x1160;

        private const int SUPPORT_FW_MIN_VER = 0x0100;
        private const int SUPPORT_FW_MAX_VER = 0x0199;

        /// <summary>
        /// Seed of the running sum in CalcChecksum; the struct's bytes are added on top of this
        /// value.
        /// </summary>
        private const int DEVICE_CHECKSM_INIT_VAL = 0x4B;

        //USBベンダ―特有要求
        private const int USB_VENDOR_CMD_TEMP_UPDATE_RELOAD = (35);

        //EEPROM操作要求
        private const int USB_VENDOR_SET_EEPROM_READ = (64);
        /// <summary>
        /// Data report IDs for EEPROM reads: ReadParameter picks 66 for chunks over 256 bytes and
        /// 68 for chunks of 256 bytes or fewer.
        /// </summary>
        private const int USB_VENDOR_RW_EEPROM_DATA = (66);
        private const int USB_VENDOR_RW_EEPROM_DATA_NVR = (67);
        private const int USB_VENDOR_RW_EEPROM_SDATA = (68);
        private const int USB_VENDOR_RW_EEPROM_SDATA_NVR = (69);
        private const int USB_VENDOR_SET_EEPROM_ERASE_SECTOR = (70);

        //デバイスパラメータ
        public static TUsb_VendorDeviceInfo_T__0x10 usbVendorDeviceInfo_e;
        /// <summary>
        /// The buffer is sized to the marshalled info struct, which has seven byte fields and so
        /// takes 7 bytes; GetDeviceInfo reads report 16 into it.
        /// </summary>
        private static Report usbVendorDeviceInfo_Report = new Report(USB_VENDOR_R_DEVICE_INFO_ID, new byte[Marshal.SizeOf(typeof(TUsb_VendorDeviceInfo_T__0x10))]);

        //LEDキーボードのテーブル
        private const int LEDRGB_KEYBOARD_SUPPORT_MAX_ROW = (8);
        private const int LEDRGB_KEYBOARD_SUPPORT_MAX_COL = (32);
        /// <summary>
        /// GetDeviceInfo requests keyboardMaxRow * keyboardMaxCol bytes here, which after clamping
        /// is at most 8 * 32 = 256, the MAX_BUFF length.
        /// </summary>
        private static Report ledRgbKeyboardTab_Report = new Report(USB_VENDOR_R_KEYBOARD_LED_MATRIX_ID, new byte[MAX_BUFF]);

        //LEDマトリクス表示テーブル
        private const int LEDRGB_SUPPORT_MAX_COM = (8);
        private const int LEDRGB_SUPPORT_MAX_SEG = (32);
        /// <summary>
        /// Largest display buffer: 8 COM * 32 SEG * 3 bytes per RGB segment = 768 bytes, which
        /// sizes ledRgbDisplayBuff_Report below.
        /// </summary>
        private const int LEDRGB_SUPPORT_MAX_SIZE = (LEDRGB_SUPPORT_MAX_COM * LEDRGB_SUPPORT_MAX_SEG * LEDRGB_SIZE_OF_ONE_SEG);
        private static Report ledRgbMatrixTab_Report = new Report(USB_VENDOR_R_LED_MATRIX_TABLE_ID, new byte[MAX_BUFF]);
        private static Report keyboardMacroIdxTab_Report = new Report(USB_VENDOR_R_MACRO_IDX_TABLE_ID, new byte[MAX_BUFF]);
        private static Report ledRgbDisplayBuff_Report = new Report(USB_VENDOR_R_LED_DISPLAY_BUFF_ID, new byte[LEDRGB_SUPPORT_MAX_SIZE]);

        //USBパケット数
        private const int MAX_BUFF = 256;

        //USBベンダ―特有要求
        private const int USB_VENDOR_CMD_STATE = 1;

        //基本要求
        private const int USB_VENDOR_R_DEVICE_INFO_ID = 16;
        /// <summary>
        /// Feature report IDs: 16 through 19 are read by GetDeviceInfo, and 22 is the status report
        /// polled by SpecialSetFeatureCmd.
        /// </summary>
        private const int USB_VENDOR_R_LED_MATRIX_TABLE_ID = 17;
        private const int USB_VENDOR_R_KEYBOARD_LED_MATRIX_ID = 18;
        private const int USB_VENDOR_R_LED_DISPLAY_BUFF_ID = 19;
        private const int USB_VENDOR_R_CONFIG_DATA_ID = 20;
        private const int USB_VENDOR_R_USER_MODE_ALL_DATA_ID = 21;
        private const int USB_VENDOR_R_LED_USER_MODE_SET_FEATURE_STATE_ID = 22;
        private const int USB_VENDOR_RW_KB_TEST_MODE_ID = 23;
        private const int USB_VENDOR_S_KB_TEST_MODE_STATE_LED_ID = 24;
        private const int USB_VENDOR_RW_MACRO_DISABLE_MODE_ID = 25;
        private const int USB_VENDOR_R_MACRO_IDX_TABLE_ID = 26;

        //マクロ
        private const int MAIN_PARAMETER_MACRO_ITEM_SIZE = (256);
        private const int MAIN_DATA_NUM_OF_MACRO = (125);

        //USBデバイス関係のパラメータ
        private const int APP_PROFILE_NUM = 5;
        private const int MAIN_PARAMETER_PROFILE_KEY_NUM = (114);
        /// <summary>
        /// 114 key entries * 256 bytes each = 29184 bytes, the same as the marshalled
        /// TMain_Parameter, which holds 114 TMain_ProfileItem entries of 256 bytes.
        /// </summary>
        private const uint MAIN_PARAMETER_MAX_SIZE = (MAIN_PARAMETER_PROFILE_KEY_NUM * MAIN_PARAMETER_MACRO_ITEM_SIZE);

        private const int LEDRGB_SIZE_OF_ONE_SEG = (3);

        private const int MAIN_PIN_KEY_ROW_NUM = (8);
        private const int MAIN_PIN_KEY_COL_NUM = (16);
        private const int MAIN_PIN_LED_RGB_COM_NUM = (8);
        private const int MAIN_PIN_LED_RGB_SEG_NUM = (16);

        private const int MAIN_HOST_RW_EEPROM_MAX_SIZE = (1024);
        private const int MAIN_HOST_RW_EEPROM_SHORT_SIZE = (256);

        private const uint EEPROM_PAGE_SIZE = (256);
        /// <summary>
        /// 524288 bytes is eight 64 KiB blocks; DeviceDataCheck gives each profile one block,
        /// starting profile n at n * 65536.
        /// </summary>
        private const uint EEPROM_MAX_SIZE = (524288);
        private const uint EEPROM_SECTOR_SIZE = (4096);
        private const uint EEPROM_BLOCK_SIZE = (65536);

        private const uint EEPROM_COMMON_DATA_SADDR = 0;
        private const uint EEPROM_COMMON_DATA_SIZE = (EEPROM_BLOCK_SIZE);
        private const uint EEPROM_CONFIG_DATA_SADDR = EEPROM_BLOCK_SIZE;
        private const uint EEPROM_CONFIG_DATA_SIZE = (EEPROM_SECTOR_SIZE);
        /// <summary>
        /// Offsets within a profile's block: config starts at 65536, user mode at 65536 + 4096 =
        /// 69632, and macros at 65536 + 8192 = 73728, with the macro region 32768 bytes long.
        /// </summary>
        private const uint EEPROM_USER_MODE_DATA_SADDR = (EEPROM_COMMON_DATA_SADDR + EEPROM_COMMON_DATA_SIZE + EEPROM_CONFIG_DATA_SIZE);
        private const uint EEPROM_USER_MODE_DATA_SIZE = (384);
        private const uint EEPROM_CONFIG_USER_DATA_SIZE = (EEPROM_CONFIG_DATA_SIZE + EEPROM_SECTOR_SIZE);
        private const uint EEPROM_MACRO_DATA_SADDR = (EEPROM_COMMON_DATA_SADDR + EEPROM_COMMON_DATA_SIZE + EEPROM_CONFIG_USER_DATA_SIZE);
        private const uint EEPROM_MACRO_DATA_SIZE = (EEPROM_SECTOR_SIZE * 8);
        private const uint EEPROM_PROFILE_DATA_SIZE = (EEPROM_BLOCK_SIZE);

        //構造体のサイズ対策
        #region
        [StructLayout(LayoutKind.Sequential)]
        public struct TUsb_VendorDeviceInfo_T__0x10
        {
            public byte keyScanRowNum;                 /*  1: スキャン行数                          */
            public byte keyScanColNum;                 /*  1: スキャン列数                          */
            public byte ledRgbComNum;                  /*  1: RGB LED マトリクスＣＯＭ端子数        */
            public byte ledRgbSegNum;                  /*  1: RGB LED マトリクスＳＥＧ端子数        */
            public byte keyboardMaxRow;                /*  1: キーボードの配置行数(ダミー含む)      */
            public byte keyboardMaxCol;                /*  1: キーボードの配置列数(ダミー含む)      */
            /// <summary>
            /// Option bitmask; its bits are named by UsbVendorDeviceInfo_E and decoded by the two
            /// methods below.
            /// </summary>
            public byte UsbVendorDeviceInfo;           /*  8: デバイスのオプション機能一覧   */

            //TUsbVendorDeviceInfo
            public byte keyboardType()
            {
                // Keeps bits 2 to 5 only. For a flags byte of 0x95 (bits 0, 2, 4 and 7) it returns
                // 0x14.
                return (byte)(UsbVendorDeviceInfo & (int)(UsbVendorDeviceInfo_E.keyboardType1 | UsbVendorDeviceInfo_E.keyboardType2 | UsbVendorDeviceInfo_E.keyboardType3 | UsbVendorDeviceInfo_E.keyboardType4));
            }

            public bool deviceEepromValid()
            {
                UsbVendorDeviceInfo_E tmp = (UsbVendorDeviceInfo_E)UsbVendorDeviceInfo;
                // True only when both bit 0 (eepromExists) and bit 7 (supportEepromState) are set:
                // 0x81 gives true, 0x01 gives false.
                return tmp.HasFlag(UsbVendorDeviceInfo_E.eepromExists) & tmp.HasFlag(UsbVendorDeviceInfo_E.supportEepromState);
            }
        }

        /// <summary>
        /// ELedRgb_modeTotal (12) counts the modes before it and sizes the mode array in
        /// TEeprom_ConfigItem; ELedRgb_modePwrOn lies outside that range.
        /// </summary>
        private enum TELedRgb_Mode        //RGB LED 点灯モード
        {
            ELedRgb_modeFullLight = 0,
            ELedRgb_modeBreathCycle,
            ELedRgb_modeFadeOut,
            ELedRgb_modeWaveColorVertical,
            ELedRgb_modeRipple,
            ELedRgb_modeCircle,
            ELedRgb_modeRippleFadeInOut,
            ELedRgb_modeBlink,
            ELedRgb_modeWaveColor,
            ELedRgb_modeUserDefine,
            ELedRgb_modeConcentricCircles,
            ELedRgb_modeWaveColorW,

            ELedRgb_modeTotal,

            ELedRgb_modePwrOn = 0xFF
        };

        [StructLayout(LayoutKind.Sequential)]
        private struct TEeprom_ConfigItem
        {
            private bool blOn;	                                                /*  1: LED ON / OFF                                        */
            private bool winLock;                                    /*  1: WINDOWSﾛｯｸ/ｱﾝﾛｯｸ(リザーブ、右CTRLｷｰのﾛｯｸ等)     */
            private byte winLockOption;                                  /*  1: WIN LOCK オプション                                   */
            private bool bmpKeyboardMode;          /*  1: キーボード感応モードON/OFF設定                        */
            private byte reportTime;                 /*  1: データ送信周期設定(1~(5ms/10ms/20ms/40ms/80ms） */
            private byte effect;                       /*  1: 有効化                                        */
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = LEDRGB_SIZE_OF_ONE_SEG)]
            private byte[] profileColorTab;       /*  3: 色合わせ値                                            */
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = (int)TELedRgb_Mode.ELedRgb_modeTotal)]
            private TEeprom_RgbModeItem[] mode;
            //12: 各点灯モードの値
        } ;

        [StructLayout(LayoutKind.Sequential)]
        private struct TEeprom_RgbModeItem
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = LEDRGB_SIZE_OF_ONE_SEG)]
            private byte[] colorTab;                                            /*  3: モードによる色値                                    */
            private bool colorMode;                     /*  1: モードによる表示色ﾌﾟﾛﾌｧｲﾙ値 / 指定色値 設定 */
            private bool direction;                      /*  1: モードによる方向値(各モードによる方向値設定) */
            private byte speed;                   /*  1: 回転速度(9段階設定)         */
            private byte brightness;                           /*  1: 輝度(LEDの光度)         */
            private ushort playTime;               /*  2: 1シーケンスの時間(ms)         */
        } ;

        [StructLayout(LayoutKind.Sequential)]
        private struct TEeprom_UserModeItem
        {
            /// <summary>
            /// The declared element count equals the 384-byte user-mode region size.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = (int)EEPROM_USER_MODE_DATA_SIZE)]
            private byte[,,] colorBmp;
        } ;

        [StructLayout(LayoutKind.Sequential)]
        private struct TMain_Parameter
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = MAIN_PARAMETER_PROFILE_KEY_NUM)]
            private TMain_ProfileItem[] button;
        } ;

        [StructLayout(LayoutKind.Sequential)]
        private struct TMain_ParameterItem
        {
            private byte type;
            private byte strIdx;
            private byte reptCnt;
            private byte dataCnt;
            /// <summary>
            /// 125 ushorts after the four byte fields give 254 bytes; adding the ushort checksum in
            /// TMain_ProfileItem makes each entry 256 bytes, the macro item size.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 125)]
            private ushort[] data;
        } ;

        [StructLayout(LayoutKind.Sequential)]
        private struct TMain_ParameterNvr
        {
            /// <summary>
            /// Config set followed by its checksum; DeviceDataCheck reads this struct from the
            /// config address of each profile.
            /// </summary>
            private TMain_ParameterSet set;
            private ushort checksum;
        } ;

        [StructLayout(LayoutKind.Sequential)]
        private struct TMain_ParameterSet
        {
            private TEeprom_ConfigItem config;
        } ;

        [StructLayout(LayoutKind.Sequential)]
        private struct TMain_ParameterUserMode
        {
            /// <summary>
            /// User-mode bitmap followed by its checksum; it is read from the user-mode address of
            /// each profile.
            /// </summary>
            private TEeprom_UserModeItem mode;
            private ushort checksum;
        } ;

        [StructLayout(LayoutKind.Sequential)]
        private struct TMain_ProfileItem
        {
            private TMain_ParameterItem item;
            private ushort checksum;
        } ;

        [StructLayout(LayoutKind.Sequential)]
        private struct TMain_SetEepromPacket
        {
            private TMain_SetEepromParameter param;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = MAIN_HOST_RW_EEPROM_MAX_SIZE)]
            private byte[] data;
        } ;

        [StructLayout(LayoutKind.Sequential)]
        private struct TMain_SetEepromParameter
        {
            /// <summary>
            /// Header sent before each EEPROM read: the start address and byte count of one chunk,
            /// which is at most 1024.
            /// </summary>
            public uint addr;
            public ushort len;
        } ;

        [Flags]
        public enum UsbVendorDeviceInfo_E
        {
            /// <summary>
            /// Bit positions of the option byte in the device info.
            /// </summary>
            eepromExists = 1 << 0,                   // EEPROM 
            singleColorMode = 1 << 1,                // LEDの点灯モード (単色、マルチ) 
            keyboardType1 = 1 << 2,              // キーボード配色状態
            keyboardType2 = 1 << 3,              // キーボード配色状態
            keyboardType3 = 1 << 4,              // キーボード配色状態
            keyboardType4 = 1 << 5,              // キーボード配色状態
            NULL = 1 << 6,
            supportEepromState = 1 << 7                 // EEPROM値の状態要求（0:読込値、1:実値）
        }
        #endregion


        /// <summary>
        /// The return value reflects only the device-info read. On false nothing is parsed, and
        /// usbVendorDeviceInfo_e and the tables keep their earlier contents.
        /// </summary>
        public static bool GetDeviceInfo(IntPtr intPtrHIVDevice, HIDP_CAPS hIDP_CAPS)
        {
            SendCmd(intPtrHIVDevice, hIDP_CAPS, USB_VENDOR_CMD_STATE, 0, 0, null);
            bool b = HidD_GetFeatureReport(intPtrHIVDevice, ref usbVendorDeviceInfo_Report, 0);
            if (b == true)
            {
                usbVendorDeviceInfo_e = (TUsb_VendorDeviceInfo_T__0x10)CToolClass.ByteToStruct(usbVendorDeviceInfo_Report.reportBuff, typeof(TUsb_VendorDeviceInfo_T__0x10));

                // The device's counts are clamped so the lengths requested below never exceed the
                // buffers; for example, a reported keyboardMaxRow of 10 becomes 8.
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

                HidD_GetFeatureReport(intPtrHIVDevice, ref ledRgbMatrixTab_Report, 0);
                HidD_GetFeatureReport(intPtrHIVDevice, ref keyboardMacroIdxTab_Report, 0);

                // Requests COM * SEG * 3 bytes, for example 8 * 16 * 3 = 384; clamping caps this
                // at 768, the buffer's length.
                HidD_GetFeatureReport(intPtrHIVDevice, ref ledRgbDisplayBuff_Report, usbVendorDeviceInfo_e.ledRgbComNum * usbVendorDeviceInfo_e.ledRgbSegNum * LEDRGB_SIZE_OF_ONE_SEG);

                // Requests rows * cols bytes, for example 6 * 21 = 126, at most 256.
                HidD_GetFeatureReport(intPtrHIVDevice, ref ledRgbKeyboardTab_Report, usbVendorDeviceInfo_e.keyboardMaxRow * usbVendorDeviceInfo_e.keyboardMaxCol);
                return b;
            }
            else
            {
                return b;
            }

        }

        /// <summary>
        /// Adds each of the first size bytes of the marshalled struct, from last to first, onto
        /// 0x4B, wrapping modulo 65536; the bytes {0x01, 0x02} give 0x4B + 2 + 1 = 0x4E. size must
        /// be at least 1, since the loop body runs before the test.
        /// </summary>
        private static ushort CalcChecksum(object structObj, ushort size)
        {
            byte[] tmpBytes = CToolClass.StructToBytes(structObj, size);
            ushort sum = DEVICE_CHECKSM_INIT_VAL;//initial value for start byte

            do
            {
                sum = (ushort)(sum + tmpBytes[(int)(size - 1)]);
            } while (--size > 0);

            return sum;        
        }

        /// <summary>
        /// Sends feature report cmd with len bytes of dPtr, then reads status report 22 up to tmo
        /// times until its first byte is nonzero. It returns false if the send fails or if no poll
        /// succeeds with a nonzero byte; with the default of 100, at most 100 polls are made.
        /// </summary>
        private static bool SpecialSetFeatureCmd(IntPtr HidDeviceObject, byte cmd, byte[] dPtr, int len, int tmo = 100)
        {
            bool b = false;

            Report setReport = new Report(cmd, dPtr);
            if (HidD_SetFeatureReport(HidDeviceObject, ref setReport, len))
            {
                byte[] d = new byte[1];
                d[0] = 0;

                do
                {
                    // Each poll wraps the same one-byte array d in a fresh report.
                    Report getReport = new Report(USB_VENDOR_R_LED_USER_MODE_SET_FEATURE_STATE_ID, d);
                    if (HidD_GetFeatureReport(HidDeviceObject, ref getReport, d.Length))
                    {
                        if (d[0] != 0)
                        {
                            b = true;
                            break;
                        }
                    }
                } while (--tmo != 0);
            }
            return b;
        }

        /// <summary>
        /// Reads length bytes of EEPROM starting at addr into tagPtr, in chunks of at most 1024
        /// bytes. For each chunk it sends an address and length header, waits up to 500 polls for
        /// the acknowledgement, then fetches the data report. It returns false at the first failed
        /// step, leaving earlier chunks already copied. Example: length 2000 at address A makes
        /// chunks of 1024 at A and 976 at A + 1024.
        /// </summary>
        private static bool ReadParameter(IntPtr HidDeviceObject, uint addr, byte[] tagPtr, int length)
        {
            TMain_SetEepromParameter m_rwParam;

            m_rwParam = new TMain_SetEepromParameter();

            // One receive buffer, reused for every chunk, sized as the header plus 1024 data
            // bytes.
            var bufferr = new byte[Marshal.SizeOf(typeof(TMain_SetEepromPacket))];
            int offset = 0;
            while (length > 0)
            {
                int len = length > MAIN_HOST_RW_EEPROM_MAX_SIZE ? MAIN_HOST_RW_EEPROM_MAX_SIZE : length;
                m_rwParam.addr = addr;
                m_rwParam.len = (ushort)(len);
                byte[] setData = CToolClass.StructToBytes(m_rwParam, Marshal.SizeOf(typeof(TMain_SetEepromParameter)));

                    if (SpecialSetFeatureCmd(HidDeviceObject, USB_VENDOR_SET_EEPROM_READ, setData, Marshal.SizeOf(typeof(TMain_SetEepromParameter)), 500) == false)
                    {
                        return false;
                    }

                    // Chunks over 256 bytes use report 66 and read the whole buffer; chunks of 256
                    // bytes or fewer, such as a 200-byte chunk, use report 68 and read 256 bytes
                    // plus the header size.
                    Report getReport = new Report((byte)(len > MAIN_HOST_RW_EEPROM_SHORT_SIZE ? USB_VENDOR_RW_EEPROM_DATA : USB_VENDOR_RW_EEPROM_SDATA), bufferr);
                    int readLen = len > MAIN_HOST_RW_EEPROM_SHORT_SIZE ? bufferr.Length : (MAIN_HOST_RW_EEPROM_SHORT_SIZE + Marshal.SizeOf(typeof(TMain_SetEepromParameter)));
                    if (HidD_GetFeatureReport(HidDeviceObject, ref getReport, readLen) == false)
                    {
                        return false;
                    }

                    // Copies len bytes from the start of the shared buffer into tagPtr at the
                    // running offset.
                    Array.Copy(bufferr, 0, tagPtr, offset, len);

                    // Address, offset and remaining count advance together, so the next chunk
                    // continues where this one ended.
                    addr += (uint)len;
                    offset += len;
                    length -= len;
            }
            return true;
        }

        /// <summary>
        /// Device-side copies for the five profiles, refilled by DeviceDataCheck.
        /// </summary>
        private static TMain_ParameterNvr[] parameterNvrDevice = new TMain_ParameterNvr[5];
        private static TMain_ParameterUserMode[] parameterUserModeDevice = new TMain_ParameterUserMode[5];
        private static TMain_Parameter[] parameterDevice = new TMain_Parameter[5];
        /// <summary>
        /// 　各メモリーデータを再読み込み
        /// </summary>
        public static void DeviceDataCheck(IntPtr HidDeviceObject)
        {
            uint baseAddr = 0;
            for (int prf = 0; prf < APP_PROFILE_NUM; ++prf)
            {
                // For profile 2 the base is 131072, so it reads config at 196608, user mode at
                // 200704 and macros at 204800.
                baseAddr = (uint)(prf * EEPROM_BLOCK_SIZE);
                // Marshalling the current struct gives a byte array of exactly the struct's size
                // for ReadParameter to fill; the filled bytes are then parsed back into the same
                // slot.
                byte[] nvrBytes = CToolClass.StructToBytes(parameterNvrDevice[prf], Marshal.SizeOf(typeof(TMain_ParameterNvr)));
                ReadParameter(HidDeviceObject, baseAddr + EEPROM_CONFIG_DATA_SADDR, nvrBytes, Marshal.SizeOf(typeof(TMain_ParameterNvr)));
                parameterNvrDevice[prf] = (TMain_ParameterNvr)CToolClass.ByteToStruct(nvrBytes, typeof(TMain_ParameterNvr));

                byte[] userModeBytes = CToolClass.StructToBytes(parameterUserModeDevice[prf], Marshal.SizeOf(typeof(TMain_ParameterUserMode)));
                ReadParameter(HidDeviceObject, baseAddr + EEPROM_USER_MODE_DATA_SADDR, userModeBytes, Marshal.SizeOf(typeof(TMain_ParameterUserMode)));
                parameterUserModeDevice[prf] = (TMain_ParameterUserMode)CToolClass.ByteToStruct(userModeBytes, typeof(TMain_ParameterUserMode));

                byte[] parameterBytes = CToolClass.StructToBytes(parameterDevice[prf], Marshal.SizeOf(typeof(TMain_Parameter)));
                ReadParameter(HidDeviceObject, baseAddr + EEPROM_MACRO_DATA_SADDR, parameterBytes, Marshal.SizeOf(typeof(TMain_Parameter)));
                parameterDevice[prf] = (TMain_Parameter)CToolClass.ByteToStruct(parameterBytes, typeof(TMain_Parameter));

            }
        }


    }
}
