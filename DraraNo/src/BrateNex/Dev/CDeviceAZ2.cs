/*
 * Moves the settings of a USB HID mouse between the device and the host profile files. The device
 * data mirrored here is a global block naming the active group, three groups of sensor, lighting
 * and DPI settings, and three groups of nine button entries. GetDeviceData sends a state request
 * and chunked read requests. Replies arrive asynchronously in usbHID_DataReceived, which fills
 * static byte buffers by EEPROM address and, when the last macro-3 chunk arrives, converts them
 * into the static device-cache structs and sets bFirstUpdateUI. DeviceDataCheck waits for that
 * flag, verifies every checksum and copies the cache into the current profile. ParameterToDevice
 * works the other way: it compares profile groups with the cache by serialized text, writes only
 * the changed blocks inside an UPDATE_START/UPDATE_END session, and then refreshes the cache from
 * what it sent.
 */
using CSystemLib.Kernel32.Tick;
using CToolClassLib;
using CToolClassLib.ClassDeal;
using CToolClassLib.StructDeal;
using IniFileDealLib;
using log4net;
using System;
using System.Drawing;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using DraraNo.BrateNex.DevUSBEvent;
using DraraNo.BrateNex.Main.KeyBoard;
using DraraNo.BrateNex.Main.MouseAZ2.File;

namespace DraraNo.BrateNex.Dev
{
    public class CDeviceAZ2 : CUSBDevice
    {
        /// <summary>
        /// Type of the declaring class, passed to LogManager.GetLogger so that every log entry
        /// written here is filed under this class.
        /// </summary>
        private static Type LOG_TAG = MethodInfo.GetCurrentMethod().DeclaringType;

        #region 结构体定义

        /* @brief： dpi item item結構
         * @param[in]： null
         * @retval： null
         * @attention（注意）：null

         //以下为设备端数据结构，与上位机需保持一致，勿修改
         */

        #region ENUM DEFINE

        public enum TEMouseSensor_CalibrationState : int
        {
            /// <summary>
            /// These values arrive as byte 1 of calibration replies in usbHID_DataReceived. Start,
            /// WaitStop and WaitStart each raise one step event there, while Stop raises none.
            /// </summary>
            EMouseSensor_calibrationStateStop = 0,
            EMouseSensor_calibrationStateWaitStart = 1,
            EMouseSensor_calibrationStateWaitStop = 2,
            EMouseSensor_calibrationStateStart = 3,
        }

        //親和燈效果
        public enum ELIGHT_EFFECT : int
        {
            LIGHT_EFFECT_FullLight,         //全亮
            LIGHT_EFFECT_BreathCycle,       //呼吸
            LIGHT_EFFECT_Blink,             //閃爍
            /// <summary>
            /// Evaluates to 3, the number of effects declared before it.
            /// </summary>
            ZZ_LastOne,
        }

        /// <summary>
        /// The order matches DefaultButton and the button slots of TMain_Parameter. ZZ_LastOne
        /// evaluates to 9, the same as AYP_NUM_OF_KEYS.
        /// </summary>
        public enum EnumMouseIndex : int
        {
            ButtonTable_msBtnL,
            ButtonTable_msBtnR,
            ButtonTable_msBtnM,
            ButtonTable_msBtn5,
            ButtonTable_msBtn4,
            ButtonTable_userBtnDpiCycle,   //!< DPI 階段
            ButtonTable_userBtnMacroGroup, //!< 宏選單
            ButtonTable_userBtnDpiShift,    //USER 用戶DPI 當按壓時 DPI調整 ，放開又回到原來DPI 
            ButtonTable_KeyDisable,
            ZZ_LastOne
        }

        #endregion ENUM DEFINE

        #region  參數結構體

        /// <summary>
        /// Three bytes packed with no padding so the layout matches the device. mode holds two
        /// fields: bit 7 is the RGB flag and bits 0–6 are the effect number, and the accessors
        /// below read and write each part without disturbing the other.
        /// </summary>
        [Serializable]
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct Tlight
        {
            public byte mode;       //7=RGB效果(0:關,1:開) 6-0=動態燈效果
            public byte speed;   //動態燈速度(1~4)
            public byte brightness; //top 動態燈亮度(0=關閉,1~4)

            public byte fnGet_mode()
            {
                return (byte)((mode & 0x7F));
            }

            public void fnSet_mode(byte b)
            {
                // Example: with mode 0x83 and b 0x05, b stays 0x05, mode is cut to 0x80, and the
                // result is 0x85. The RGB bit therefore survives a mode change.
                b &= 0x7F;
                mode &= 0x80;
                mode |= b;
            }

            public bool fnGet_rgbMode()
            {
                if ((mode & 0x80) == 0x00)
                {
                    return false;
                }
                return true;
            }

            public void fnSet_rgbMode(bool b)
            {
                if (b)
                {
                    mode |= 0x80;
                }
                else
                {
                    mode &= 0x7F;
                }
            }

            public int fnGet_speed()
            {
                // speed is stored reversed from the value shown. fnSet_speed(1) stores 3 and this
                // returns 4 - 3 = 1; a stored 0 reads back as 4.
                return 4 - speed;
            }

            public void fnSet_speed(int iValue)
            {
                speed = (byte)(4 - iValue);
            }

            public int fnGet_brightness()
            {
                return brightness;
            }

            public void fnSet_brightness(int iValue)
            {
                brightness = (byte)iValue;
            }
        }

        /// <summary>
        /// One DPI stage, six bytes with Pack = 1: an enable flag, a 16-bit level counted in steps
        /// of 50, and three colour bytes.
        /// </summary>
        [Serializable]
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct TMain_ParameterSetDpi
        {
            public byte bool_enabled;   /*!< DPI 循環階段啟用或關閉 */
            public UInt16 level;        /*!< DPI 等級 level*50 */
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
            public byte[] rgb;          /*!< RGB */

            public bool get_bool_enabled()
            {
                // Any non-zero byte counts as enabled, while set_bool_enabled only ever writes 0
                // or 1.
                if (bool_enabled == 0)
                {
                    return false;
                }
                return true;
            }

            public void set_bool_enabled(bool bSet)
            {
                if (bSet)
                {
                    bool_enabled = 1;
                }
                else
                {
                    bool_enabled = 0;
                }
            }


            public int fnGetLevel()
            {
                return level * 50;
            }

            public void fnSetLevel(int levelTmp)
            {
                // Integer division truncates: 1234 stores 24, and fnGetLevel then reports 1200.
                // Values that are not multiples of 50 do not come back unchanged.
                level = (UInt16)(levelTmp / 50);
            }
        }

        /// <summary>
        /// Two RGB colours in one flat six-byte array, three bytes per colour. fnGet_rgb(1, 2)
        /// reads index 1*3+2 = 5, the third byte of the second colour. A default struct has rgb
        /// null, so the array has to be assigned before these accessors are used.
        /// </summary>
        [Serializable]
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct Tlight2
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
            public byte[] rgb;          /*!< 前導燈效顏色 RGB x2 */

            public byte fnGet_rgb(int iRow, int iCol)
            {
                return rgb[iRow * 3 + iCol];
            }

            public void fnSet_rgb(int iRow, int iCol, byte bValue)
            {
                rgb[iRow * 3 + iCol] = bValue;
            }
        }

        /// <summary>
        /// Device-unit bounds computed once through MouseSensor_MakeCpiVal: 200 becomes 4 and 16000
        /// becomes 320.
        /// </summary>
        private static UInt16 MAIN_MOUSE_SENSOR_CPI_MIN_VAL = MouseSensor_MakeCpiVal(200);
        private static UInt16 MAIN_MOUSE_SENSOR_CPI_MAX_VAL = MouseSensor_MakeCpiVal(16000);

        /*
        * @brief
        *  new mouse cpi value
        * @param[in]
        * @param[out]
        * @retval
        */
        static UInt16 MouseSensor_MakeCpiVal(UInt16 _cpi)
        {
            // (cpi + 50) / 50 - 1 equals cpi / 50 rounded down. For example, 200 gives 250/50 - 1
            // = 4, and 225 gives 275/50 - 1 = 4. MouseSensor_GetCpiVal multiplies back by 50, so 4
            // returns 200.
            return (UInt16)((_cpi + 50) / 50 - 1);
        }

        static UInt16 MouseSensor_GetCpiVal(UInt16 _val)
        {
            return (UInt16)(_val * 50);
        }


        /// <summary>
        /// Settings of one parameter group, laid out in the device's byte order with Pack = 1, so
        /// no padding is inserted between fields. mouseCpi is used as an index into dpi, which has
        /// MAIN_MOUSE_SENSOR_CPI_TOTAL_LEVEL (6) entries, so a valid stage is 0 to 5.
        /// </summary>
        [Serializable]
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct TMain_ParameterSet
        {
            public byte reportRateTime;
            public byte mouseCpi;
            public byte liftCutLevel;
            public Tlight tlight;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = (int)MAIN_MOUSE_SENSOR_CPI_TOTAL_LEVEL)]
            public TMain_ParameterSetDpi[] dpi;
            public Taxis taxis;
            public byte shiftModeBits;
            public UInt16 smartKeyBits; //SAF or SAO
            public byte smartKeyTime;   //SAF or SAO 時間
            public Tlight2 tlight2;
            public Tcal tcal;
            public byte fMarqueeDirection;
            public byte ModeState;
            public byte sniperCpi;
            public UInt16 sniperModeBits; //定身 or 速度
        }


        /// <summary>
        /// Nine button entries (AYP_NUM_OF_KEYS) of one group. ParameterToDevice stores entry n at
        /// the group's macro address plus n*256. Since 9 * 256 = 2304, the entries exactly fill the
        /// gap from EEPROM_ADDR_MACRO_1 (0x2200) to EEPROM_ADDR_DEVICE_2 (0x2B00).
        /// </summary>
        [Serializable]
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct TMain_Parameter
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = AYP_NUM_OF_KEYS)]
            public TMain_ProfileItem[] button;
        }

        /* @brief： Profile item item結構
     * @param[in]： null
     * @retval： null
     * @attention（注意）：null
     */
        [Serializable]
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct TMain_ProfileItem
        {
            public DraraNo.BrateNex.Main.KeyBoard.CMainDefine.TMain_ParameterItem item;
            public ushort checksum;
            /// <summary>
            /// The bool argument only selects this constructor; its value is never read. The
            /// checksum starts at zero, and DeviceDataCheck compares this field with CalcChecksum
            /// over the bytes in front of it.
            /// </summary>
            public TMain_ProfileItem(bool bNew)
            {
                item = new DraraNo.BrateNex.Main.KeyBoard.CMainDefine.TMain_ParameterItem();
                checksum = 0;
            }
        }

        /* @brief： TMain_ParameterNvr item結構
       * @param[in]： null
       * @retval： null
       * @attention（注意）：null
       */
        [Serializable]
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct TMain_ParameterNvr
        {
            public TMain_ParameterSet set;
            /// <summary>
            /// The checksum must stay the last field: CalcChecksum over SizeOf - 2 bytes then
            /// covers exactly set. ParameterToDevice and ParameterNvrToDeviceTemp fill it in just
            /// before sending.
            /// </summary>
            public ushort checksum;
        }

        /* @brief： TMain_ParameterGolbal item結構
         * @param[in]： null
         * @retval： null
         * @attention（注意）：null
         */
        [Serializable]
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct TMain_ParameterGolbal
        {
            /// <summary>
            /// With Pack = 1 this struct is 3 bytes, so its checksum covers only this one byte. The
            /// value is used elsewhere as an index into the three-entry parameter and parameterNvr
            /// arrays.
            /// </summary>
            public byte bParamterGroupIdx; //當前Parameter 使用哪一組
            public UInt16 checksum;
        }

        #endregion  參數結構體

        /* @brief： DeviceAZ2_T item結構
         * @param[in]： null
         * @retval： null
         * @attention（注意）：null
         */
        [Serializable]
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public class DeviceAZ2_T
        {
            /// <summary>
            /// Host-side image of the whole device: the global block plus NUM_OF_PARAMETER_GROUP
            /// (3) button groups and settings groups. These are the same parts that GetDeviceData
            /// reads and DeviceDataCheck copies in.
            /// </summary>
            public TMain_ParameterGolbal golbal;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = (int)NUM_OF_PARAMETER_GROUP)]
            public TMain_Parameter[] parameter = new TMain_Parameter[NUM_OF_PARAMETER_GROUP];  /* @brief： 滑鼠按鍵設定參數 */

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = (int)NUM_OF_PARAMETER_GROUP)]
            public TMain_ParameterNvr[] parameterNvr = new TMain_ParameterNvr[NUM_OF_PARAMETER_GROUP];  /* @brief： 滑鼠設定參數 */

            public DeviceAZ2_T()
            {
                // Nested arrays inside struct array elements start out null. The constructor
                // therefore allocates each group's button array and each settings group's dpi
                // array before the object is used.
                for (int i = 0; i < this.parameter.Length; i++)
                {
                    this.parameter[i].button = new TMain_ProfileItem[114];
                }
                for (int i = 0; i < this.parameterNvr.Length; i++)
                {
                    this.parameterNvr[i].set.dpi = new TMain_ParameterSetDpi[MAIN_MOUSE_SENSOR_CPI_TOTAL_LEVEL];
                }
            }
        }
        #endregion 结构体定义

        #region  结构定义，需与设备端保持一致，勿修改

        /// <summary>
        /// Sizes shared with the device firmware: nine button entries per group, each given a
        /// 256-byte slot in the macro area.
        /// </summary>
        private const UInt16 AYP_NUM_OF_KEYS = 9;
        private const UInt16 AYP_DATA_SIZE_OF_MACRO = 256;
        #endregion  结构定义，需与设备端保持一致，勿修改

        #region  USB协议
        //USB VID
        private const UInt16 USB_VID = 0x3938;

        //USB PID
        private const UInt16 USB_PID = 0x1161;

        //USB 具体节点
        private const UInt16 USB_USAGE_PAGE = 0xFF32;

        //USB 具体节点
        private const UInt16 USB_USAGE = 0xFF32;

        //USB 主要報告ID
        private const byte USB_REP_ID = 0x04;

        //USB 主要報告ID
        private const byte USB_VENDOR_R_PARAMETER_DATA0 = 0x10;
        //USB 主要報告ID
        private const byte USB_VENDOR_R_PARAMETER_DATA1 = 0x11;
        //USB 主要報告ID
        private const byte USB_VENDOR_R_PARAMETER_DATA2 = 0x12;
        //USB 主要報告ID
        private const byte USB_VENDOR_R_PARAMETER_DATA3 = 0x13;
        //USB 主要報告ID
        private const byte USB_VENDOR_R_PARAMETER_DATA4 = 0x14;
        //USB 主要報告ID
        private const byte USB_VENDOR_R_PARAMETER_DATA5 = 0x15;
        //USB 主要報告ID
        private const byte USB_VENDOR_R_PARAMETER_DATA6 = 0x16;
        //USB 主要報告ID
        private const byte USB_VENDOR_R_PARAMETER_DATA7 = 0x17;
        //USB 主要報告ID
        private const byte USB_VENDOR_S_CONFIG_TEMP_DATA = 0x20;

        //USB 主要報告ID
        private const byte USB_VENDOR_S_SYS_TICK_COUNT_ID = 0x3F;


        //USB COMMAND
        private const byte USB_VENDOR_CMD_NONE = 0x00;
        /// <summary>
        /// usbHID_DataReceived reads the command from byte 0 of each reply and handles STATE, READ
        /// and three of the calibration commands; replies with any other command are ignored.
        /// </summary>
        private const byte USB_VENDOR_CMD_STATE = 0x01;
        private const byte USB_VENDOR_CMD_UPDATE_START = 0x02;
        private const byte USB_VENDOR_CMD_READ = 0x03;
        private const byte USB_VENDOR_CMD_WRITE = 0x04;
        private const byte USB_VENDOR_CMD_WRITE_NVR = 0x05;
        private const byte USB_VENDOR_CMD_ERASE = 0x06;
        private const byte USB_VENDOR_CMD_UPDATE_END = 0x07;
        private const byte USB_VENDOR_CMD_BATTERY = 0x08;


        //USB COMMAND
        private const byte USB_VENDOR_CMD_LIFT_CUT_CAL_START = 0x09;
        /// <summary>
        /// SensorCalibrationCtrl sends START or END and fnResetCheck sends DEFAULT. Replies
        /// carrying STATE, DEFAULT or SET are decoded in usbHID_DataReceived.
        /// </summary>
        private const byte USB_VENDOR_CMD_LIFT_CUT_CAL_STATE = 0x0A;
        private const byte USB_VENDOR_CMD_LIFT_CUT_CAL_END = 0x0B;
        private const byte USB_VENDOR_CMD_LIFT_CUT_CAL_DEFAULT = 0x0C;
        private const byte USB_VENDOR_CMD_LIFT_CUT_CAL_SET = 0x0D;



        //USB COMMAND
        private const UInt16 USB_VENDOR_CMD_AP_EVENT = 0x0011;

        //USB COMMAND
        private const UInt16 USB_VENDOR_CMD_EEPROM_UPDATE_START = 0x0081;
        private const UInt16 USB_VENDOR_CMD_EEPROM_READ = 0x0082;
        private const UInt16 USB_VENDOR_CMD_EEPROM_WRITE = 0x0083;
        private const UInt16 USB_VENDOR_CMD_EEPROM_UPDATE_END = 0x0084;

        private const UInt16 MAIN_AXIS_CTRL_MAX = 10;        /*坐標轉向速度限制 1~10 */
        private const UInt16 MAIN_MOUSE_SENSOR_CPI_MIN = 200;      /*滑鼠CPI 200~16000 */
        private const UInt16 MAIN_MOUSE_SENSOR_CPI_MAX = 16000;      /*滑鼠CPI 200~16000 */


        private const UInt16 AYP_LIGHT_BRIGHTNESS_MIN = 0x00;       /*!< 親和燈亮度 */
        private const UInt16 AYP_LIGHT_BRIGHTNESS_MAX = 0x03;       /*!< 親和燈亮度 */

        private const UInt16 AYP_LIGHT_SPEED_MIN = 1;           /*親和燈速度 */
        private const UInt16 AYP_LIGHT_SPEED_MAX = 3;          /*親和燈速度 */

        /// <summary>
        /// Six DPI stages per group. This size is used for the dpi array and for the modeColor and
        /// cpiVal arrays of TApp_SetupData.
        /// </summary>
        private const UInt16 MAIN_MOUSE_SENSOR_CPI_TOTAL_LEVEL = 6;      /*!< 滑鼠CPI */
        private const UInt16 MAIN_MOUSE_SENSOR_SUPPORT_CPI_TOTAL_LEVEL = 9;      /*!< 滑鼠CPI */

        private const UInt16 LIGHT_NUM_OF_LEDS = 11;    /*燈效LED數量*/
        private const UInt16 LIGHT_BRIGHTNESS_MAX_LEVEL = 4;  /*燈效亮度*/
        private const UInt16 LIGHT_SPEED_MAX_LEVEL = 3;  /*燈效速度*/
        private const UInt16 LIGHT_COLOR_MAX_LEVEL = 255;/*燈效顏色最大值*/

        /// <summary>
        /// Three groups. This size is used for the static device cache, its byte buffers and the
        /// per-profile arrays in DeviceAZ2_T.
        /// </summary>
        public const UInt16 NUM_OF_PARAMETER_GROUP = 3;   /*!< 預設滑鼠參數組數 */
        public const UInt16 LIGHT_COLOR2_SIZE = 2;   /*!< 前導燈效顏色數*/

        #endregion  USB协议

        #region  EEPROM

        /// <summary>
        /// Starting value of every checksum CalcChecksum computes, whether for the global block, a
        /// settings block or a button entry.
        /// </summary>
        private const UInt16 DEVICE_CHECKSM_INIT_VAL = 0x8032;      /* Device data checksum init value */
        private const UInt16 PROFILE_CHECKSUM_INIT_VALUE = 0x4A99;  /* Profile checksum init value */

        private const UInt16 EEPROM_ADDR_SROM = 0;            /* SROM                 0 */
        private const UInt16 EEPROM_ADDR_GOLBAL = 0x2000;       /* Global settings   8k */
        /// <summary>
        /// Each group owns a 0x100-byte settings block followed by a 0x900-byte (2304) button area,
        /// and the groups repeat every 0xA00 bytes: 0x2100/0x2200, 0x2B00/0x2C00, 0x3500/0x3600.
        /// </summary>
        private const UInt16 EEPROM_ADDR_DEVICE_1 = 0x2100;     /* Device settings_1 8.25k */
        private const UInt16 EEPROM_ADDR_MACRO_1 = 0x2200;      /* Macro data        8.5k */
        private const UInt16 EEPROM_ADDR_DEVICE_2 = 0x2B00;     /* Device settings_2 10.75k */
        private const UInt16 EEPROM_ADDR_MACRO_2 = 0x2C00;      /* Macro data        11k */
        private const UInt16 EEPROM_ADDR_DEVICE_3 = 0x3500;     /* Device settings_3 13.25k */
        private const UInt16 EEPROM_ADDR_MACRO_3 = 0x3600;      /* Macro data        13.5k */
        private const UInt16 EEPROM_ADDR_RESERVED = 0x3F00;     /* Reserved          15.75k */

        private const UInt16 EEPROM_GOLBAL_PARAM_MAX_SIZE = 256; /* Device settings max size */
        private const UInt16 EEPROM_DEVICE_PARAM_MAX_SIZE = 256; /* Device settings max size */
        private const UInt16 EEPROM_MACRO_KEY_MAX_SIZE = 256;    /* Device maximum single macro */
        private const UInt16 EEPROM_MACRO_PARAM_MAX_SIZE = 2304; /* Device maximum macro */


        #endregion  EEPROM

        #region  設備端訊息
        /// <summary>
        /// Static device cache, filled from READ replies and from what ParameterToDevice last sent.
        /// Profiles are compared against it to decide what to write. Because it is static, every
        /// CDeviceAZ2 instance shares the same copy.
        /// </summary>
        private static TMain_ParameterGolbal Main_ParameterGolbal = new TMain_ParameterGolbal();
        private static TMain_ParameterNvr[] parameterNvrDevice = new TMain_ParameterNvr[NUM_OF_PARAMETER_GROUP];
        private static TMain_Parameter[] parameterDevice = new TMain_Parameter[NUM_OF_PARAMETER_GROUP];

        /// <summary>
        /// Raw byte buffers sized by Marshal.SizeOf of each struct. READ replies are copied in at
        /// their address offset, and the buffers are converted to structs only once the final
        /// macro-3 chunk arrives.
        /// </summary>
        private static Byte[] abMain_ParameterGolbal = new Byte[Marshal.SizeOf(Main_ParameterGolbal)];
        private static Byte[][] abparameterNvrDevice = new Byte[NUM_OF_PARAMETER_GROUP][] {
                                    new Byte[Marshal.SizeOf(typeof(TMain_ParameterNvr))],
                                    new Byte[Marshal.SizeOf(typeof(TMain_ParameterNvr))],
                                    new Byte[Marshal.SizeOf(typeof(TMain_ParameterNvr))],
        };
        private static Byte[][] abparameterDevice = new Byte[NUM_OF_PARAMETER_GROUP][] {
                                    new Byte[Marshal.SizeOf(typeof(TMain_Parameter))],
                                    new Byte[Marshal.SizeOf(typeof(TMain_Parameter))],
                                    new Byte[Marshal.SizeOf(typeof(TMain_Parameter))],
        };

        /// <summary>
        /// bUpdateUI is set when a STATE reply changes the profile. bFirstUpdateUI is set once the
        /// full read has completed, and DeviceDataCheck waits on it.
        /// </summary>
        public static bool bUpdateUI = false;
        private static bool bFirstUpdateUI = false;

        /// <summary>
        /// Receives the two sensor values from the latest calibration reply; of its four fields,
        /// only minSqRun and pixelThd are assigned here.
        /// </summary>
        private TMain_SensorCalibrationData deviceCalibrationData;

        /// <summary>
        /// Default mapping for each key in EnumMouseIndex order, taken from the shared button table
        /// instance.
        /// </summary>
        private DraraNo.BrateNex.Main.KeyBoard.CMainDefine.TMain_ParameterItem[] DefaultButton = new DraraNo.BrateNex.Main.KeyBoard.CMainDefine.TMain_ParameterItem[] {
                                    CButtonTable.getcButtonTable().ButtonTable_msBtnL,
                                    CButtonTable.getcButtonTable().ButtonTable_msBtnR,
                                    CButtonTable.getcButtonTable().ButtonTable_msBtnM,
                                    CButtonTable.getcButtonTable().ButtonTable_msBtn5,
                                    CButtonTable.getcButtonTable().ButtonTable_msBtn4,
                                    CButtonTable.getcButtonTable().ButtonTable_userBtnDpiCycle,
                                    CButtonTable.getcButtonTable().ButtonTable_userBtnMacroGroup,
                                    CButtonTable.getcButtonTable().ButtonTable_userBtnDpiShift,
                                    CButtonTable.getcButtonTable().ButtonTable_KeyDisable,
        };

        /// <summary>
        /// Receives the calibration step and result events raised from usbHID_DataReceived.
        /// </summary>
        public CDeviceAZ2Handle cDeviceAZ2Handle = new CDeviceAZ2Handle();

        #endregion 設備端訊息

        /// <summary>
        /// Passes the fixed VID, PID, usage page and usage constants to the base class together
        /// with the given UI name.
        /// </summary>
        public CDeviceAZ2(string sUSBDeviceNameWithUITmp)
            : base(USB_VID, USB_PID, USB_USAGE_PAGE, USB_USAGE, sUSBDeviceNameWithUITmp, true)
        {
        }

        /* @brief： 設備端流程資訊
         * @param[in]： null
         * @retval： null
         * @attention（注意）：  null
         */
        #region
        [Serializable]
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct TApp_SetupData
        {
            public int mouseSpeed;         /*!< 指針速度 */
            public bool mouseEnhance;        /*!< 指標精準度 */
            public int mouseDbClickTime;   /*!< 連點時間 */
            public int mouseWheelLine;     /*!< 滾軸滾動行數 */
            public bool mouseWheelLinePage;  /*!< 單次滾軸跳頁 */
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
            public TApp_SetupDpiItem[] modeColor; /*!< 滑鼠DPI顏色 */
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = (int)LIGHT_COLOR2_SIZE)]
            public TApp_SetupDpiItem[] light2Color; /*!< 前導燈效顏色 */

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
            public int[] cpiVal; /*!< CPI 數值 */
            /// <summary>
            /// Fills in default values and allocates arrays at the sizes their MarshalAs attributes
            /// declare: six colour and CPI entries, and two secondary colours.
            /// </summary>
            public TApp_SetupData(bool bNew)
            {
                mouseSpeed = 0x0a;
                mouseEnhance = false;
                mouseDbClickTime = 550;
                mouseWheelLine = 3;
                mouseWheelLinePage = false;
                modeColor = new TApp_SetupDpiItem[CDeviceAZ2.MAIN_MOUSE_SENSOR_CPI_TOTAL_LEVEL];
                light2Color = new TApp_SetupDpiItem[CDeviceAZ2.LIGHT_COLOR2_SIZE];
                cpiVal = new int[CDeviceAZ2.MAIN_MOUSE_SENSOR_CPI_TOTAL_LEVEL];
            }
        }
        #endregion

        /* @brief： USBSpec item結構
         * @param[in]： null
         * @retval： null
         * @attention（注意）：null  
         */
        #region
        [Serializable]
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct TApp_SetupDpiItem
        {
            public bool customColorEnabled;         /*!< 自定義顏色 */
            public Color customColor;               /*!< 顏色 */
            public byte stdColorIdx;          /*!< 顏色表 */
        }

        [Serializable]
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct TMain_SetEepromParameter
        {
            // EEPROM myAddr
            public UInt32 addr;
            // data length
            public UInt16 len;
        }

        [Serializable]
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct Taxis
        {
            public Byte enabled;
            public Byte x;
            public Byte y;
        }

        [Serializable]
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct Tcal
        {
            public Byte bMinSqRun;
            public Byte bPixelThd;
        }

        struct TMain_SensorCalibrationData
        {
            public Byte minSqRun;
            public Byte minSqRunInv;
            public Byte pixelThd;
            public Byte pixelThdInv;
        }
        #endregion  USBSpec
        /// <summary>
        /// Converts the struct to bytes and adds the first size bytes to DEVICE_CHECKSM_INIT_VAL,
        /// wrapping at 16 bits. Callers pass SizeOf - 2 so the trailing checksum field is left out.
        /// Example: a global block with bParamterGroupIdx 2 is 3 bytes long, so size is 1 and the
        /// result is 0x8032 + 2 = 0x8034.
        /// </summary>
        public static UInt16 CalcChecksum(object structObj, int size)
        {
            Byte[] buf = CStructDeal.StructToBytes(structObj);
            UInt16 u16_calc = DEVICE_CHECKSM_INIT_VAL;
            int i = 0;


            do
            {
                u16_calc += (UInt16)buf[i++];
            }
            while (--size != 0);

            return u16_calc;
        }
        public UInt16 USB_INPUT_DATA_LENGTH
        {
            get
            {
                // Largest payload per read chunk: the device's HID input report length minus five.
                // For a 64-byte report this is 59. Replies place the payload at byte 4, after the
                // command, two address bytes and the length byte.
                return (UInt16)(hIDP_CAPS.InputReportByteLength - 5);
            }
        }

        public UInt16 USB_OUTPUT_DATA_LENGTH
        {
            get
            {
                // The same rule for writes: the output report length minus five is the largest
                // chunk WriteParameter sends in one report.
                return (UInt16)(hIDP_CAPS.OutputReportByteLength - 5);
            }
        }
        Object objectLockUSBDevice = new Object();
        /*
         * @brief read parameter
         * @param[in] : addr     address
         * @param[in] : length   data length
         */
        private bool ReadParameter(UInt16 addr, UInt16 length)
        {
            // This method only sends requests; the data comes back later through
            // usbHID_DataReceived. With a chunk size of 59, a 200-byte block is requested as 59,
            // 59, 59 and 23 bytes at addr, +59, +118 and +177. Chunks never cross the end of the
            // block, which the reply handler relies on when routing them. A zero length sends
            // nothing and returns true. A failed send returns false, but the earlier chunks have
            // already been requested.
            UInt16 lengthTmp = 0;

            while (length > 0)
            {
                lengthTmp = length >= USB_INPUT_DATA_LENGTH ? USB_INPUT_DATA_LENGTH : length;

                if (!WriteUSBHID(USB_VENDOR_CMD_READ, USB_REP_ID, addr, lengthTmp, null))
                {
                    return false;
                }

                addr += lengthTmp;
                length -= lengthTmp;
            }
            return true;
        }

        /*
        * @brief write parameter
        * @param[in] : addr     address
        * @param[in] : length   data length
        * @param[in] : dPtr     data pointer
        * @param[in] : nvr      write to nvr
        */
        private bool WriteParameter(UInt16 addr, UInt16 length, Byte[] dPtr, bool nvr = false)
        {
            // Splits dPtr into chunks of at most USB_OUTPUT_DATA_LENGTH and sends each one with
            // its EEPROM address, using WRITE_NVR when nvr is set and WRITE otherwise. dPtr must
            // hold at least length bytes. Sending stops at the first failure, and the chunks
            // before it remain written.
            UInt16 lengthTmp = 0;
            int iCountTmp = 0;
            int dPtrOffset = 0;

            while (length > 0)
            {
                lengthTmp = length >= USB_OUTPUT_DATA_LENGTH ? USB_OUTPUT_DATA_LENGTH : length;

                Byte[] dataTmp = new Byte[lengthTmp];

                Array.Copy(dPtr, dPtrOffset, dataTmp, 0, lengthTmp);
                if (!WriteUSBHID(nvr ? USB_VENDOR_CMD_WRITE_NVR : USB_VENDOR_CMD_WRITE, USB_REP_ID, addr, lengthTmp, dataTmp))
                {
                    return false;
                }
                addr += lengthTmp;
                dPtrOffset += lengthTmp;
                length -= lengthTmp;
                iCountTmp += 1;
            }
            return true;
        }

        public override bool GetDeviceData()
        {
            // The STATE request goes first; its reply updates the active group in the profile. The
            // blocks are then requested global first and macro 3 last. That order matters, because
            // usbHID_DataReceived takes the chunk ending exactly at the end of macro 3 as the sign
            // that every buffer is filled.
            if (!WriteUSBHID(USB_VENDOR_CMD_STATE, USB_REP_ID, 0, 0, null))
            {
                return false;
            }
            if (!ReadParameter(EEPROM_ADDR_GOLBAL,
                (UInt16)(Marshal.SizeOf(Main_ParameterGolbal))))
            {
                return false;
            }
            if (!ReadParameter(EEPROM_ADDR_DEVICE_1,
                (UInt16)(Marshal.SizeOf(parameterNvrDevice[0]))))
            {
                return false;
            }

            if (!ReadParameter(EEPROM_ADDR_DEVICE_2,
                (UInt16)(Marshal.SizeOf(parameterNvrDevice[1]))))
            {
                return false;
            }

            if (!ReadParameter(EEPROM_ADDR_DEVICE_3,
                (UInt16)(Marshal.SizeOf(parameterNvrDevice[2]))))
            {
                return false;
            }

            if (!ReadParameter(EEPROM_ADDR_MACRO_1,
                (UInt16)(Marshal.SizeOf(parameterDevice[0]))))
            {
                return false;
            }

            if (!ReadParameter(EEPROM_ADDR_MACRO_2,
                (UInt16)(Marshal.SizeOf(parameterDevice[1]))))
            {
                return false;
            }

            if (!ReadParameter(EEPROM_ADDR_MACRO_3,
                (UInt16)(Marshal.SizeOf(parameterDevice[2]))))
            {
                return false;
            }

            return true;
        }

        public override void DeviceDataCheck()
        {
            // Stays true only if every checksum matches. A single mismatch keeps the whole device
            // image out of the profile.
            bool bChangeTmp = true;
            // Polls the completion flag up to 10 times at 500 ms, about 5 s in all. If the flag
            // is still unset after the last poll, the checks below are skipped.
            for (int i = 0; !bFirstUpdateUI && (i != 10); i++)
            {
                Thread.Sleep(500);
                if (i == 9 && !bFirstUpdateUI)
                {
                    LogManager.GetLogger(LOG_TAG).Error(@"5s 之后直接返回 鼠标数据异常");
                    return;
                }
            }
            // Golbal Param
            if (Main_ParameterGolbal.checksum != CalcChecksum(Main_ParameterGolbal, Marshal.SizeOf(Main_ParameterGolbal) - sizeof(UInt16)))
            {
                bChangeTmp = false;
                LogManager.GetLogger(LOG_TAG).Error("Main_ParameterGolbal");
            }

            // For each group, the settings block and all nine button entries are checked. The loop
            // continues after a mismatch, so each bad block gets its own log entry before the
            // method returns.
            for (int i = 0; i < 3; i++)
            {
                if (parameterNvrDevice[i].checksum != CalcChecksum(parameterNvrDevice[i], Marshal.SizeOf(parameterNvrDevice[i]) - sizeof(UInt16)))
                {
                    bChangeTmp = false;
                    LogManager.GetLogger(LOG_TAG).Error("parameterNvrDevice");
                }

                for (int j = 0; j < AYP_NUM_OF_KEYS; j++)
                {
                    if (parameterDevice[i].button[j].checksum != CalcChecksum(parameterDevice[i].button[j], Marshal.SizeOf(parameterDevice[i].button[j]) - sizeof(UInt16)))
                    {
                        bChangeTmp = false;
                        LogManager.GetLogger(LOG_TAG).Error("parameterDevice");
                    }
                }
            }


            if (bChangeTmp == false)
            {
                return;
            }
            // cTApp_AZ2Profile looks up the current profile on every access, so each of these
            // copies lands in whichever profile getCurDevInFile names at that moment.
            cTApp_AZ2Profile.device.golbal = (TMain_ParameterGolbal)CClassCopy.DeepCopyWithXmlSerializer(Main_ParameterGolbal);
            cTApp_AZ2Profile.device.parameter[0] = (TMain_Parameter)CClassCopy.DeepCopyWithXmlSerializer(parameterDevice[0]);
            cTApp_AZ2Profile.device.parameter[1] = (TMain_Parameter)CClassCopy.DeepCopyWithXmlSerializer(parameterDevice[1]);
            cTApp_AZ2Profile.device.parameter[2] = (TMain_Parameter)CClassCopy.DeepCopyWithXmlSerializer(parameterDevice[2]);

            cTApp_AZ2Profile.device.parameterNvr[0] = (TMain_ParameterNvr)CClassCopy.DeepCopyWithXmlSerializer(parameterNvrDevice[0]);
            string str1 = CStructDeal.serializeObjToStr(cTApp_AZ2Profile.device.parameterNvr[0]);
            string str2 = CStructDeal.serializeObjToStr(parameterNvrDevice[0]);
            // This serialized comparison only logs a difference; the remaining copies still run.
            if (!str1.Equals(str2))
            {
                LogManager.GetLogger(LOG_TAG).Error("serializeObjToStr");
            }
            cTApp_AZ2Profile.device.parameterNvr[1] = (TMain_ParameterNvr)CClassCopy.DeepCopyWithXmlSerializer(parameterNvrDevice[1]);
            cTApp_AZ2Profile.device.parameterNvr[2] = (TMain_ParameterNvr)CClassCopy.DeepCopyWithXmlSerializer(parameterNvrDevice[2]);

        }

        public override void ParameterNvrToDeviceTemp(int iIdx, bool bForce = false)
        {
            // Uses the group index stored in profile iIdx's own global block, not the device's. If
            // that group's settings differ from the device cache by serialized text, the checksum
            // is refreshed in the profile and the whole settings block goes out as one feature
            // report with ID USB_VENDOR_S_CONFIG_TEMP_DATA, not through the chunked write
            // commands. The cache is not updated here, so later calls keep sending while the
            // difference remains. bForce is not read.
            byte originalMode = DraraNo.BrateNex.Main.MouseAZ2.File.CTApp_AZ2Setting.getInstance().CTApp_AZ2Profile[iIdx].device.golbal.bParamterGroupIdx;

            if (!CStructDeal.serializeObjToStr(DraraNo.BrateNex.Main.MouseAZ2.File.CTApp_AZ2Setting.getInstance().CTApp_AZ2Profile[iIdx].device.parameterNvr[originalMode]).Equals
              (CStructDeal.serializeObjToStr(parameterNvrDevice[originalMode])))
            {
                {
                    DraraNo.BrateNex.Main.MouseAZ2.File.CTApp_AZ2Setting.getInstance().CTApp_AZ2Profile[iIdx].device.parameterNvr[originalMode].checksum =
                        CalcChecksum(DraraNo.BrateNex.Main.MouseAZ2.File.CTApp_AZ2Setting.getInstance().CTApp_AZ2Profile[iIdx].device.parameterNvr[originalMode],
                            Marshal.SizeOf(DraraNo.BrateNex.Main.MouseAZ2.File.CTApp_AZ2Setting.getInstance().CTApp_AZ2Profile[iIdx].device.parameterNvr[originalMode]) - sizeof(UInt16));

                    Byte[] pBytes = CStructDeal.StructToBytes(
                        DraraNo.BrateNex.Main.MouseAZ2.File.CTApp_AZ2Setting.getInstance().CTApp_AZ2Profile[iIdx].device.parameterNvr[originalMode]);

                    USBHIDControl.WindowsUSBAPI.Report myReportTmp = new USBHIDControl.WindowsUSBAPI.Report(USB_VENDOR_S_CONFIG_TEMP_DATA, pBytes);
                    USBHIDControl.WindowsUSBAPI.HidD_SetFeatureReport(G_HidDeviceObject, ref myReportTmp, 0);
                }
            }
        }
        public override void ParameterToDevice(int iFileIndex, bool bForce)
        {
            // TryEnter does not wait. If another thread already holds the lock, this call returns
            // without sending anything.
            if (Monitor.TryEnter(objectLockUSBDevice))
            {
                int j = 0;
                UInt16 PARAMETER_ADDR_NVR = EEPROM_ADDR_DEVICE_1;
                UInt16 PARAMETER_ADDR_DATA = EEPROM_ADDR_MACRO_1;
                // Runs over five profile slots. For Profile_PowerOnStore every slot is processed
                // with j = 3, which selects all three groups. Otherwise only the slot equal to
                // iFileIndex runs, j is that profile's active group, and only that group is
                // written.
                for (UInt32 ProfileCount = 0; ProfileCount < 5; ProfileCount++)
                {
                    if (iFileIndex == (int)CTApp_AZ2Setting.EnumProfileIndex.Profile_PowerOnStore)
                    {
                        j = 3;
                    }
                    else
                    {
                        j = DraraNo.BrateNex.Main.MouseAZ2.File.CTApp_AZ2Setting.getInstance().CTApp_AZ2Profile[((int)ProfileCount)].device.golbal.bParamterGroupIdx;
                        if (iFileIndex != (int)ProfileCount)
                        {
                            continue;
                        }
                    }

                    // All writes for this slot sit inside an UPDATE_START/UPDATE_END pair. If
                    // UPDATE_START fails, the whole slot is skipped, including the cache refresh
                    // below.
                    if (WriteUSBHID(USB_VENDOR_CMD_UPDATE_START, USB_REP_ID, 0, 0, null))
                    {
                        for (int i = 0; i < NUM_OF_PARAMETER_GROUP; i++)
                        {
                            if (j == 3 || i == j)
                            {
                                switch (i)
                                {
                                    case 0:
                                        PARAMETER_ADDR_NVR = EEPROM_ADDR_DEVICE_1;
                                        PARAMETER_ADDR_DATA = EEPROM_ADDR_MACRO_1;
                                        break;
                                    case 1:
                                        PARAMETER_ADDR_NVR = EEPROM_ADDR_DEVICE_2;
                                        PARAMETER_ADDR_DATA = EEPROM_ADDR_MACRO_2;
                                        break;
                                    case 2:
                                        PARAMETER_ADDR_NVR = EEPROM_ADDR_DEVICE_3;
                                        PARAMETER_ADDR_DATA = EEPROM_ADDR_MACRO_3;
                                        break;
                                    default:
                                        break;
                                }
                                string str1 = CStructDeal.serializeObjToStr(DraraNo.BrateNex.Main.MouseAZ2.File.CTApp_AZ2Setting.getInstance().CTApp_AZ2Profile[(int)ProfileCount].device.parameterNvr[i]);
                                string str2 = CStructDeal.serializeObjToStr(parameterNvrDevice[i]);
                                // The single | evaluates both sides, and bForce alone is enough to
                                // resend. The checksum is stored into the profile before
                                // StructToBytes, so the bytes sent already carry it.
                                if (!str1.Equals(str2) | bForce == true)
                                {
                                    {
                                        // Param Checsum
                                        DraraNo.BrateNex.Main.MouseAZ2.File.CTApp_AZ2Setting.getInstance().CTApp_AZ2Profile[(int)ProfileCount].device.parameterNvr[i].checksum =
                                            CalcChecksum(DraraNo.BrateNex.Main.MouseAZ2.File.CTApp_AZ2Setting.getInstance().CTApp_AZ2Profile[(int)ProfileCount].device.parameterNvr[i],
                                            Marshal.SizeOf(DraraNo.BrateNex.Main.MouseAZ2.File.CTApp_AZ2Setting.getInstance().CTApp_AZ2Profile[(int)ProfileCount].device.parameterNvr[i]) - sizeof(UInt16));

                                        // Send setting data to device
                                        UInt16 size = (UInt16)Marshal.SizeOf(DraraNo.BrateNex.Main.MouseAZ2.File.CTApp_AZ2Setting.getInstance().CTApp_AZ2Profile[(int)ProfileCount].device.parameterNvr[i]);
                                        byte[] pBytes = CStructDeal.StructToBytes(DraraNo.BrateNex.Main.MouseAZ2.File.CTApp_AZ2Setting.getInstance().CTApp_AZ2Profile[(int)ProfileCount].device.parameterNvr[i]);

                                        /* Set write parameter message */
                                        WriteParameter(PARAMETER_ADDR_NVR, size, pBytes, false);

                                    }
                                }

                                UInt16 button_index = 0;
                                UInt16 addr_offset = 0;

                                // Each button has a 256-byte slot: button index 3 of group index 1
                                // lands at 0x2C00 + 3*256 = 0x2F00. A changed slot is erased first
                                // and written only if the erase command was sent. Button checksums
                                // go out as they are stored in the profile.
                                while (button_index < AYP_NUM_OF_KEYS)
                                {
                                    string str3 = CStructDeal.serializeObjToStr(DraraNo.BrateNex.Main.MouseAZ2.File.CTApp_AZ2Setting.getInstance().CTApp_AZ2Profile[(int)ProfileCount].device.parameter[i].button[button_index]);
                                    string str4 = CStructDeal.serializeObjToStr(parameterDevice[i].button[button_index]);
                                    if (!str3.Equals(str4) | bForce == true)
                                    {
                                        // Macro and Button data size
                                        UInt16 size = (UInt16)Marshal.SizeOf(DraraNo.BrateNex.Main.MouseAZ2.File.CTApp_AZ2Setting.getInstance().CTApp_AZ2Profile[(int)ProfileCount].device.parameter[i].button[button_index]);
                                        /* Button data */
                                        byte[] pBytes = CStructDeal.StructToBytes(DraraNo.BrateNex.Main.MouseAZ2.File.CTApp_AZ2Setting.getInstance().CTApp_AZ2Profile[(int)ProfileCount].device.parameter[i].button[button_index]);

                                        /* Clear previous button data */
                                        if (WriteUSBHID(USB_VENDOR_CMD_ERASE, USB_REP_ID, ((UInt16)(PARAMETER_ADDR_DATA + addr_offset)), (UInt32)0, null))
                                        {
                                            /* Set write parameter message */
                                            WriteParameter((UInt16)(PARAMETER_ADDR_DATA + addr_offset), size, pBytes, false);
                                        }
                                    }

                                    button_index++;
                                    addr_offset += AYP_DATA_SIZE_OF_MACRO;
                                }

                                //***-Modify-Golbal
                                if (DraraNo.BrateNex.Main.MouseAZ2.File.CTApp_AZ2Setting.getInstance().CTApp_AZ2Profile[(int)ProfileCount].device.golbal.bParamterGroupIdx != 0)
                                {
                                    TMain_ParameterGolbal golbalTmp;
                                    golbalTmp = new TMain_ParameterGolbal();
                                    golbalTmp.bParamterGroupIdx = 0;
                                    golbalTmp.checksum = CalcChecksum(golbalTmp, Marshal.SizeOf(golbalTmp) - sizeof(UInt16));


                                    UInt16 sizeTmp = (UInt16)Marshal.SizeOf(golbalTmp);
                                    byte[] pBytesTmp = CStructDeal.StructToBytes(golbalTmp);

                                    WriteParameter(EEPROM_ADDR_GOLBAL, sizeTmp, pBytesTmp, false);


                                    WriteUSBHID(USB_VENDOR_CMD_UPDATE_END, USB_REP_ID, 0, 0, null);
                                    Thread.Sleep(300);
                                    WriteUSBHID(USB_VENDOR_CMD_UPDATE_START, USB_REP_ID, 0, 0, null);

                                }


                                // Global data
                                UInt16 golbalSize = (UInt16)Marshal.SizeOf(DraraNo.BrateNex.Main.MouseAZ2.File.CTApp_AZ2Setting.getInstance().CTApp_AZ2Profile[(int)ProfileCount].device.golbal);
                                // The profile's global block is sent as stored and also copied
                                // into the static cache. This happens once for every group written
                                // in this pass.
                                byte[] golbalBytes = CStructDeal.StructToBytes(DraraNo.BrateNex.Main.MouseAZ2.File.CTApp_AZ2Setting.getInstance().CTApp_AZ2Profile[(int)ProfileCount].device.golbal);

                                WriteParameter(EEPROM_ADDR_GOLBAL, golbalSize, golbalBytes, false);
                                Main_ParameterGolbal = (TMain_ParameterGolbal)CClassCopy.DeepCopyWithXmlSerializer(DraraNo.BrateNex.Main.MouseAZ2.File.CTApp_AZ2Setting.getInstance().CTApp_AZ2Profile[(int)ProfileCount].device.golbal);


                            }
                        }

                        // End of init
                        WriteUSBHID(USB_VENDOR_CMD_UPDATE_END, USB_REP_ID, 0, 0, null);


                        // The device copies of the groups written are taken from the host profile,
                        // not read back. The next compare therefore treats what was sent as the
                        // device state.
                        for (int i = 0; i < 3; i++)
                        {
                            if (j != 3 && i != j)
                            {
                                continue;
                            }
                            parameterNvrDevice[i] = (TMain_ParameterNvr)CClassCopy.DeepCopyWithXmlSerializer(DraraNo.BrateNex.Main.MouseAZ2.File.CTApp_AZ2Setting.getInstance().CTApp_AZ2Profile[(int)ProfileCount].device.parameterNvr[i]);
                            parameterDevice[i] = (TMain_Parameter)CClassCopy.DeepCopyWithXmlSerializer(DraraNo.BrateNex.Main.MouseAZ2.File.CTApp_AZ2Setting.getInstance().CTApp_AZ2Profile[(int)ProfileCount].device.parameter[i]);
                        }
                    }
                }
                Monitor.Exit(objectLockUSBDevice);

            }

        }

        public override void fnUSBEventIni()
        {
            // Has to run before GetDeviceData, because READ and STATE replies are only processed
            // through DataReceived. Each call adds another subscription, so calling it twice makes
            // every report get handled twice.
            this.DataReceived += new EventHandler(usbHID_DataReceived);
            this.DeviceRemoved += new EventHandler(usbHID_DeviceRemoved);
        }

        private void usbHID_DeviceRemoved(object sender, EventArgs e)
        {
        }

        CTApp_AZ2Profile cTApp_AZ2Profile
        {
            get
            {
                // Reads the profile index from getCurDevInFile on every get and set, so it always
                // follows the current selection instead of holding a reference.
                return CTApp_AZ2Setting.getInstance().CTApp_AZ2Profile[(int)this.getCUSBDeviceLANRALIN_c().getCurDevInFile()];
            }
            set
            {
                CTApp_AZ2Setting.getInstance().CTApp_AZ2Profile[(int)this.getCUSBDeviceLANRALIN_c().getCurDevInFile()] = value;
            }
        }
        /*
        * @brief
        *  接收設備資料
        * @param[in]
        * @param[out]
        * @retval
        */
        private void usbHID_DataReceived(object sender, EventArgs e)
        {
            // Reply layout: byte 0 is the command, bytes 1–2 the address with the low byte first,
            // byte 3 the length, and the payload starts at byte 4. Example: bytes 0x03, 0x10,
            // 0x21, 0x3B give a READ of 59 bytes at 0x2110. The length is capped at
            // USB_INPUT_DATA_LENGTH.
            byte[] pBytes = ((USBHIDControl.WindowsUSBAPI.Report)(object)e).reportBuff;

            UInt32 mAddr = (UInt32)(pBytes[0x01] | pBytes[0x02] << 8);
            Byte length = pBytes[0x03] < USB_INPUT_DATA_LENGTH ? pBytes[0x03] : (byte)USB_INPUT_DATA_LENGTH;
            byte vendorCmd = pBytes[0x00];
            byte bParamterGroupIdx;
            switch (vendorCmd)
            {
                case USB_VENDOR_CMD_STATE: //UI增加NV模式
                    // For STATE, bytes 1–4 carry the report rate, CPI stage, lift-cut level and
                    // light mode, and byte 8 carries the active group, in place of the header
                    // meaning parsed above. The group must be below 3 and the stage below 6,
                    // because both are used as array indices.
                    bParamterGroupIdx = pBytes[0x08];

                    if (bParamterGroupIdx != this.cTApp_AZ2Profile.device.golbal.bParamterGroupIdx)
                    {
                        this.cTApp_AZ2Profile.device.golbal.bParamterGroupIdx = bParamterGroupIdx;
                    }

                    this.cTApp_AZ2Profile.device.parameterNvr[bParamterGroupIdx].set.reportRateTime = pBytes[0x01];
                    this.cTApp_AZ2Profile.device.parameterNvr[bParamterGroupIdx].set.mouseCpi = pBytes[0x02];
                    this.cTApp_AZ2Profile.device.parameterNvr[bParamterGroupIdx].set.liftCutLevel = pBytes[0x03];
                    this.cTApp_AZ2Profile.device.parameterNvr[bParamterGroupIdx].set.tlight.mode = pBytes[0x04];

                    // Makes sure the stage the device reports it is on is marked as enabled in the
                    // profile.
                    if (!this.cTApp_AZ2Profile.device.parameterNvr[bParamterGroupIdx].set.dpi[this.cTApp_AZ2Profile.device.parameterNvr[bParamterGroupIdx].set.mouseCpi].get_bool_enabled())
                    {
                        this.cTApp_AZ2Profile.device.parameterNvr[bParamterGroupIdx].set.dpi[this.cTApp_AZ2Profile.device.parameterNvr[bParamterGroupIdx].set.mouseCpi].set_bool_enabled(true);
                    }

                    //UI更新
                    parameterNvrDevice[bParamterGroupIdx].set =
                        (TMain_ParameterSet)CClassCopy.DeepCopyWithXmlSerializer(this.cTApp_AZ2Profile.device.parameterNvr[bParamterGroupIdx].set);

                    //Write Temp Data
                    Main_ParameterGolbal.bParamterGroupIdx =
                        this.cTApp_AZ2Profile.device.golbal.bParamterGroupIdx;

                    // The set copied into the device cache just above means ParameterToDevice will
                    // not send these device-reported values back as changes. bUpdateUI then
                    // signals that the profile was changed from the device side.
                    bUpdateUI = true;
                    break;

                case USB_VENDOR_CMD_READ:
                    // Each chunk goes to the first block whose address range wholly contains it,
                    // copied from payload byte 4 to its offset in that block's buffer. For
                    // example, a chunk starting at EEPROM_ADDR_DEVICE_2 + 10 goes to offset 10 of
                    // abparameterNvrDevice[1].
                    if ((mAddr >= EEPROM_ADDR_GOLBAL) && (mAddr + length <= EEPROM_ADDR_GOLBAL + Marshal.SizeOf(Main_ParameterGolbal)))
                    {
                        Array.Copy(pBytes, 4, abMain_ParameterGolbal, mAddr - EEPROM_ADDR_GOLBAL, length);
                    }
                    else if ((mAddr >= EEPROM_ADDR_DEVICE_1) && (mAddr + length <= EEPROM_ADDR_DEVICE_1 + Marshal.SizeOf(parameterNvrDevice[0])))
                    {
                        Array.Copy(pBytes, 4, abparameterNvrDevice[0], mAddr - EEPROM_ADDR_DEVICE_1, length);
                    }
                    else if ((mAddr >= EEPROM_ADDR_DEVICE_2) && (mAddr + length <= EEPROM_ADDR_DEVICE_2 + Marshal.SizeOf(parameterNvrDevice[1])))
                    {
                        Array.Copy(pBytes, 4, abparameterNvrDevice[1], mAddr - EEPROM_ADDR_DEVICE_2, length);
                    }
                    else if ((mAddr >= EEPROM_ADDR_DEVICE_3) && (mAddr + length <= EEPROM_ADDR_DEVICE_3 + Marshal.SizeOf(parameterNvrDevice[2])))
                    {
                        Array.Copy(pBytes, 4, abparameterNvrDevice[2], mAddr - EEPROM_ADDR_DEVICE_3, length);
                    }
                    else if ((mAddr >= EEPROM_ADDR_MACRO_1) && (mAddr + length <= EEPROM_ADDR_MACRO_1 + Marshal.SizeOf(parameterDevice[0])))
                    {
                        Array.Copy(pBytes, 4, abparameterDevice[0], mAddr - EEPROM_ADDR_MACRO_1, length);
                    }
                    else if ((mAddr >= EEPROM_ADDR_MACRO_2) && (mAddr + length <= EEPROM_ADDR_MACRO_2 + Marshal.SizeOf(parameterDevice[1])))
                    {
                        Array.Copy(pBytes, 4, abparameterDevice[1], mAddr - EEPROM_ADDR_MACRO_2, length);
                    }
                    else if ((mAddr >= EEPROM_ADDR_MACRO_3) && (mAddr + length <= EEPROM_ADDR_MACRO_3 + Marshal.SizeOf(parameterDevice[2])))
                    {
                        /* Ensure accurate index allocation with try catch end */
                        bool bRet = false;
                        try
                        {
                            Array.Copy(pBytes, 4, abparameterDevice[2], mAddr - EEPROM_ADDR_MACRO_3, length);
                        }
                        catch (Exception)
                        {
                            bRet = true;
                        }
                        // Reaching the exact end of the macro-3 block marks the read as complete,
                        // because GetDeviceData requests that block last. Only then are all seven
                        // buffers converted, so the cache structs are replaced all at once and not
                        // piece by piece.
                        if ((mAddr + length == EEPROM_ADDR_MACRO_3 + Marshal.SizeOf(parameterDevice[2])) | bRet)
                        {
                            Main_ParameterGolbal =
                                (TMain_ParameterGolbal)CStructDeal.BytesToStruct(abMain_ParameterGolbal, typeof(TMain_ParameterGolbal));
                            parameterNvrDevice[0] =
                                (TMain_ParameterNvr)CStructDeal.BytesToStruct(abparameterNvrDevice[0], typeof(TMain_ParameterNvr));
                            parameterNvrDevice[1] =
                                (TMain_ParameterNvr)CStructDeal.BytesToStruct(abparameterNvrDevice[1], typeof(TMain_ParameterNvr));
                            parameterNvrDevice[2] =
                                (TMain_ParameterNvr)CStructDeal.BytesToStruct(abparameterNvrDevice[2], typeof(TMain_ParameterNvr));
                            parameterDevice[0] =
                                (TMain_Parameter)CStructDeal.BytesToStruct(abparameterDevice[0], typeof(TMain_Parameter));
                            parameterDevice[1] =
                                (TMain_Parameter)CStructDeal.BytesToStruct(abparameterDevice[1], typeof(TMain_Parameter));
                            parameterDevice[2] =
                                (TMain_Parameter)CStructDeal.BytesToStruct(abparameterDevice[2], typeof(TMain_Parameter));

                            bFirstUpdateUI = true;

                            LogManager.GetLogger(LOG_TAG).Info("DeviceAZ2 Success");

                        }
                    }
                    break;

                case USB_VENDOR_CMD_LIFT_CUT_CAL_STATE:
                case USB_VENDOR_CMD_LIFT_CUT_CAL_DEFAULT:
                case USB_VENDOR_CMD_LIFT_CUT_CAL_SET:
                    // Byte 1 is the calibration state, byte 2 the result, and bytes 3 and 4 the
                    // two sensor values reported by the device.
                    TEMouseSensor_CalibrationState e_State = (TEMouseSensor_CalibrationState)pBytes[0x01];
                    Byte minSqRun, pixelThd;
                    byte result;
                    result = pBytes[0x02];
                    minSqRun = pBytes[0x03];
                    pixelThd = pBytes[0x04];

                    this.deviceCalibrationData.minSqRun = minSqRun;
                    this.deviceCalibrationData.pixelThd = pixelThd;
                    if (e_State == TEMouseSensor_CalibrationState.EMouseSensor_calibrationStateStart)
                    {
                        this.cDeviceAZ2Handle.NewEvent(CDeviceAZ2Event.ECalibrationEvent.A2_Step2);
                    }
                    else if (e_State == TEMouseSensor_CalibrationState.EMouseSensor_calibrationStateWaitStop)
                    {
                        this.cDeviceAZ2Handle.NewEvent(CDeviceAZ2Event.ECalibrationEvent.A3_Step3);

                    }
                    else if (e_State == TEMouseSensor_CalibrationState.EMouseSensor_calibrationStateWaitStart)
                    {
                        this.cDeviceAZ2Handle.NewEvent(CDeviceAZ2Event.ECalibrationEvent.A1_Step1);
                    }

                    // A DEFAULT reply always raises success and stores the fixed values 0x10 and
                    // 10 into the active group's tcal in the profile; bytes 3 and 4 are not used
                    // in this case.
                    if (pBytes[0x00] == (byte)USB_VENDOR_CMD_LIFT_CUT_CAL_DEFAULT)
                    {
                        this.cDeviceAZ2Handle.NewEvent(CDeviceAZ2Event.ECalibrationEvent.Z_Success);
                        byte minSqRunTmp, pixelThdTmp;
                        minSqRunTmp = 0x10;
                        pixelThdTmp = 10;

                        this.cTApp_AZ2Profile.device.parameterNvr[this.cTApp_AZ2Profile.device.golbal.bParamterGroupIdx].set.tcal.bMinSqRun = minSqRunTmp;
                        this.cTApp_AZ2Profile.device.parameterNvr[this.cTApp_AZ2Profile.device.golbal.bParamterGroupIdx].set.tcal.bPixelThd = pixelThdTmp;
                    }
                    else
                    {
                        // Success and PIXEL_SUM_TOO_SMALL both count as success and store the
                        // reported values, while SQUALITY_TOO_SMALL raises a failure and any other
                        // result raises no end event. The values go only into the host profile, so
                        // they reach the device on a later ParameterToDevice, which sees the group
                        // differ from the cache.
                        if (result == (byte)CalibrationEndState.Success ||
                           result == (byte)CalibrationEndState.Fail_SQUALITY_TOO_SMALL ||
                           result == (byte)CalibrationEndState.Fail_PIXEL_SUM_TOO_SMALL)
                        {
                            if (result == (byte)CalibrationEndState.Fail_SQUALITY_TOO_SMALL)
                            {
                                this.cDeviceAZ2Handle.NewEvent(CDeviceAZ2Event.ECalibrationEvent.Z_Fail);
                            }
                            else
                            {

                                this.cDeviceAZ2Handle.NewEvent(CDeviceAZ2Event.ECalibrationEvent.Z_Success);
                                this.cTApp_AZ2Profile.device.parameterNvr[this.cTApp_AZ2Profile.device.golbal.bParamterGroupIdx].set.tcal.bMinSqRun = minSqRun;
                                this.cTApp_AZ2Profile.device.parameterNvr[this.cTApp_AZ2Profile.device.golbal.bParamterGroupIdx].set.tcal.bPixelThd = pixelThd;
                            }
                        }
                    }
                    break;
            }
        }
        public bool SensorCalibrationCtrl(bool active)
        {
            // true sends START and false sends END. The return value only says whether the command
            // was sent; progress arrives later as calibration events.
            return WriteUSBHID(
                (active == false) ? USB_VENDOR_CMD_LIFT_CUT_CAL_END : USB_VENDOR_CMD_LIFT_CUT_CAL_START,
                USB_REP_ID,
                0,
                0,
                null);
        }

        public void fnResetCheck()
        {
            // The device's DEFAULT reply is handled in usbHID_DataReceived, which raises success
            // and writes fixed calibration values into the profile.
            WriteUSBHID(USB_VENDOR_CMD_LIFT_CUT_CAL_DEFAULT, USB_REP_ID, 0, 0, null);
        }

        public override void SysTickCountToDevice()
        {
            // Sends the host tick count as raw BitConverter bytes in a feature report with ID
            // USB_VENDOR_S_SYS_TICK_COUNT_ID. The byte order is that of the host machine.
            byte[] bytesTmp = BitConverter.GetBytes(CTick.GetTickCount());

            USBHIDControl.WindowsUSBAPI.Report myReportTmp = new USBHIDControl.WindowsUSBAPI.Report(USB_VENDOR_S_SYS_TICK_COUNT_ID, bytesTmp);
            USBHIDControl.WindowsUSBAPI.HidD_SetFeatureReport(G_HidDeviceObject, ref myReportTmp, 0);
        }
    }
}
