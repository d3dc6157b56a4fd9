using System;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using CSystemLib.Kernel32.Tick;
using CToolClassLib.StructDeal;
using log4net;
using DraraNo.BrateNex.Main.MousePadOA6.File;
using USBHIDControl;

namespace DraraNo.BrateNex.Dev
{
    /// <summary>
    /// The mousepad's light. What the page sends shows at once as the device's live settings
    /// (feature report 0x20, not stored); fnExistSweeping stores it in the device memory when the
    /// page is left idle, the sync colours are set or the program saves, which spares the memory a
    /// write for every step of a slider.
    /// </summary>
    public class CDeviceOA6 : CUSBDevice
    {
        private static Type LOG_TAG = MethodBase.GetCurrentMethod().DeclaringType;

        /// <summary>
        /// The effects in mode order; the names are the language keys of the effect list. The
        /// wave has a direction.
        /// </summary>
        public enum ElightEffectStrIdxTab : int
        {
            LIGHT_EFFECT_FullLight,
            LIGHT_EFFECT_BreathCycle,
            LIGHT_EFFECT_Blink,
            LIGHT_EFFECT_Wave,
        }

        [Serializable]
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct Tlight
        {
            /// <summary>
            /// Bit 7 is random colour (the rgb colour when clear), bits 6 to 0 the effect.
            /// </summary>
            public byte mode;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
            public byte[] rgb;

            public byte fnGet_mode()
            {
                return (byte)(mode & 0x7F);
            }

            public void fnSet_mode(byte b)
            {
                mode = (byte)((mode & 0x80) | (b & 0x7F));
            }

            public bool fnGet_rgbMode()
            {
                return (mode & 0x80) != 0;
            }

            public void fnSet_rgbMode(bool b)
            {
                mode = (byte)(b ? (mode | 0x80) : (mode & 0x7F));
            }

            /// <summary>
            /// iIdx 0, 1, 2 is red, green, blue.
            /// </summary>
            public byte get_rgb(int iIdx)
            {
                return rgb[iIdx];
            }

            public void set_rgb(int iIdx, byte bValue)
            {
                rgb[iIdx] = bValue;
            }
        }

        [Serializable]
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct TMain_ParameterSet
        {
            public Tlight tlight;
            /// <summary>
            /// 0 (off) to 4.
            /// </summary>
            public byte brightness;
            /// <summary>
            /// 1 to 3; the page's speed 0 to 2 is one lower.
            /// </summary>
            public byte speed;
            /// <summary>
            /// The wave's direction: 1 clockwise, 0 counterclockwise.
            /// </summary>
            public byte bool_direction;

            public int fnGet_brightness()
            {
                return brightness;
            }

            public void fnSet_brightness(int iValue)
            {
                brightness = (byte)iValue;
            }

            public int fnGet_speed()
            {
                return speed - 1;
            }

            public void fnSet_speed(int iValue)
            {
                speed = (byte)(iValue + 1);
            }

            public void set_bool_direction(bool bValue)
            {
                bool_direction = (byte)(bValue ? 1 : 0);
            }
        }

        /// <summary>
        /// The device's settings block. The checksum stays last: it sums the bytes before it.
        /// </summary>
        [Serializable]
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct TMain_ParameterNvr
        {
            public TMain_ParameterSet set;
            public UInt16 checksum;
        }

        [Serializable]
        public class DeviceOA6_T
        {
            public TMain_ParameterNvr parameterNvr;

            /// <summary>
            /// Red at full brightness, middle speed, clockwise.
            /// </summary>
            public DeviceOA6_T()
            {
                parameterNvr.set.tlight.rgb = new byte[] { 0xFF, 0x00, 0x00 };
                parameterNvr.set.brightness = 4;
                parameterNvr.set.speed = 2;
                parameterNvr.set.bool_direction = 1;
            }
        }

        #region  USB协议
        private const int USB_VID = 0x3938;
        private const int USB_PID = 0x1162;
        private const int USB_USAGE_PAGE = 0xFF33;
        private const int USB_USAGE = 0xFF33;

        private const byte USB_REP_ID = 0x04;
        private const byte USB_VENDOR_S_CONFIG_TEMP_DATA = 0x20;
        private const byte USB_VENDOR_S_SYS_TICK_COUNT_ID = 0x3F;

        private const byte USB_VENDOR_CMD_UPDATE_START = 0x02;
        private const byte USB_VENDOR_CMD_READ = 0x03;
        private const byte USB_VENDOR_CMD_WRITE = 0x04;
        private const byte USB_VENDOR_CMD_UPDATE_END = 0x07;

        private const UInt16 DEVICE_CHECKSM_INIT_VAL = 0x8033;
        private const UInt16 EEPROM_ADDR_DEVICE = 0x0000;
        private static readonly int PARAMETER_NVR_SIZE = Marshal.SizeOf(typeof(TMain_ParameterNvr));
        #endregion  USB协议

        /// <summary>
        /// The settings block as stored in the device memory and as the device shows it now. Both
        /// are replaced, never changed in place.
        /// </summary>
        private byte[] abParameterNvrDevice = new byte[PARAMETER_NVR_SIZE];
        private byte[] abParameterNvrTemp = new byte[PARAMETER_NVR_SIZE];
        private volatile bool bDeviceDataReceived;
        private object objectLockUSBDevice = new object();

        public CDeviceOA6(string sUSBDeviceNameWithUITmp)
            : base(USB_VID, USB_PID, USB_USAGE_PAGE, USB_USAGE, sUSBDeviceNameWithUITmp, true)
        {
        }

        /// <summary>
        /// Sums the first size bytes of the marshaled struct onto 0x8033, wrapping at 16 bits.
        /// </summary>
        public static UInt16 CalcChecksum(object structObj, int size)
        {
            byte[] buf = CStructDeal.StructToBytes(structObj);
            UInt16 u16_calc = DEVICE_CHECKSM_INIT_VAL;
            for (int i = 0; i < size; i++)
            {
                u16_calc += buf[i];
            }
            return u16_calc;
        }

        public override void fnUSBEventIni()
        {
            // Taken off first, so a device plugged in again keeps one handler.
            DataReceived -= usbHID_DataReceived;
            DataReceived += usbHID_DataReceived;
        }

        /// <summary>
        /// Asks for the settings block; it comes back through usbHID_DataReceived.
        /// </summary>
        public override bool GetDeviceData()
        {
            bDeviceDataReceived = false;
            return WriteUSBHID(USB_VENDOR_CMD_READ, USB_REP_ID, EEPROM_ADDR_DEVICE, (UInt32)PARAMETER_NVR_SIZE, null);
        }

        /// <summary>
        /// A READ reply of the settings block (command, address low and high, length, data from
        /// byte 4). Just plugged in, the device shows what it stores.
        /// </summary>
        private void usbHID_DataReceived(object sender, EventArgs e)
        {
            byte[] pBytes = ((WindowsUSBAPI.Report)e).reportBuff;
            if ((pBytes[0] == USB_VENDOR_CMD_READ) && ((pBytes[1] | (pBytes[2] << 8)) == EEPROM_ADDR_DEVICE) && (pBytes[3] == PARAMETER_NVR_SIZE))
            {
                byte[] abParameterNvr = new byte[PARAMETER_NVR_SIZE];
                Array.Copy(pBytes, 4, abParameterNvr, 0, PARAMETER_NVR_SIZE);
                abParameterNvrDevice = abParameterNvr;
                abParameterNvrTemp = abParameterNvr;
                bDeviceDataReceived = true;
            }
        }

        /// <summary>
        /// Waits up to 5 s for the settings block. A valid one becomes the current profile's; a
        /// blank or damaged one is replaced in the device by the current profile.
        /// </summary>
        public override void DeviceDataCheck()
        {
            if (!SpinWait.SpinUntil(() => bDeviceDataReceived, 5000))
            {
                LogManager.GetLogger(LOG_TAG).Error("DeviceOA6 no data");
                return;
            }
            int iFileIndex = getCUSBDeviceLANRALIN_c().getCurDevInFile();
            TMain_ParameterNvr parameterNvr = (TMain_ParameterNvr)CStructDeal.BytesToStruct(abParameterNvrDevice, typeof(TMain_ParameterNvr));
            if (parameterNvr.checksum == CalcChecksum(parameterNvr, PARAMETER_NVR_SIZE - sizeof(UInt16)))
            {
                CTApp_OA6Setting.getInstance().CTApp_OA6Profile[iFileIndex].device.parameterNvr = parameterNvr;
                return;
            }
            LogManager.GetLogger(LOG_TAG).Error("DeviceOA6 checksum");
            ParameterToDevice(iFileIndex, true);
            fnExistSweeping();
        }

        /// <summary>
        /// Shows profile iFileIndex on the device as its live settings, when it differs from what
        /// the device shows or bForce is set.
        /// </summary>
        public override void ParameterToDevice(int iFileIndex, bool bForce)
        {
            lock (objectLockUSBDevice)
            {
                CTApp_OA6Profile cTApp_OA6Profile = CTApp_OA6Setting.getInstance().CTApp_OA6Profile[iFileIndex];
                // The checksum goes into the profile first, so the bytes sent carry it.
                cTApp_OA6Profile.device.parameterNvr.checksum = CalcChecksum(cTApp_OA6Profile.device.parameterNvr, PARAMETER_NVR_SIZE - sizeof(UInt16));
                byte[] pBytes = CStructDeal.StructToBytes(cTApp_OA6Profile.device.parameterNvr);
                if (!bForce && pBytes.SequenceEqual(abParameterNvrTemp))
                {
                    return;
                }
                WindowsUSBAPI.Report myReportTmp = new WindowsUSBAPI.Report(USB_VENDOR_S_CONFIG_TEMP_DATA, pBytes);
                if (WindowsUSBAPI.HidD_SetFeatureReport(G_HidDeviceObject, ref myReportTmp, 0))
                {
                    abParameterNvrTemp = pBytes;
                }
            }
        }

        /// <summary>
        /// Stores the live settings in the device memory when they differ from the stored ones;
        /// a memory write between UPDATE_START and UPDATE_END, as the sibling devices do.
        /// </summary>
        public override void fnExistSweeping()
        {
            lock (objectLockUSBDevice)
            {
                if (abParameterNvrTemp.SequenceEqual(abParameterNvrDevice))
                {
                    return;
                }
                if (WriteUSBHID(USB_VENDOR_CMD_UPDATE_START, USB_REP_ID, 0, 0, null)
                    && WriteUSBHID(USB_VENDOR_CMD_WRITE, USB_REP_ID, EEPROM_ADDR_DEVICE, (UInt32)PARAMETER_NVR_SIZE, abParameterNvrTemp))
                {
                    abParameterNvrDevice = abParameterNvrTemp;
                }
                WriteUSBHID(USB_VENDOR_CMD_UPDATE_END, USB_REP_ID, 0, 0, null);
            }
        }

        public override void SysTickCountToDevice()
        {
            WindowsUSBAPI.Report myReportTmp = new WindowsUSBAPI.Report(USB_VENDOR_S_SYS_TICK_COUNT_ID, BitConverter.GetBytes(CTick.GetTickCount()));
            WindowsUSBAPI.HidD_SetFeatureReport(G_HidDeviceObject, ref myReportTmp, 0);
        }
    }
}
