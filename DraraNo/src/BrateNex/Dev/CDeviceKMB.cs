/*
 * Drives a USB HID keyboard through vendor feature reports. It reads the keyboard's device info
 * and LED and macro tables, and keeps five profiles of settings in step between the app's settings
 * and the keyboard's EEPROM. EEPROM access goes through ReadParameter, WriteParameter and
 * EraseSectorParameter. These split data into chunks of at most 0x400 bytes and use
 * SpecialSetFeatureCmd to send a command, then poll a status report until the device acknowledges
 * it. DeviceDataCheck loads every profile into static caches and copies the blocks with a valid
 * checksum into the app settings. ParameterToDevice compares the app settings with those caches
 * and rewrites only the blocks that differ, between UPDATE_START and UPDATE_END commands; the
 * nested structs give the packed byte layouts exchanged with the device.
 */
using System;
using System.Linq;
using System.Text;
using System.Runtime.InteropServices;
using System.Threading;
using System.Reflection;
using USBHIDControl;
using Report = USBHIDControl.WindowsUSBAPI.Report;
using CToolClassLib.StructDeal;
using DraraNo.BrateNex.Main.KeyBoard;
using DraraNo.BrateNex.Main;
using log4net;
using CSystemLib.Kernel32.Tick;
using CToolClassLib.ClassDeal;
using DraraNo.BrateNex.Main.KeyBoardKMB;
using System.Windows.Forms;
using DraraNo.BrateNex.DevUSBEvent;

namespace DraraNo.BrateNex.Dev
{
    public class CDeviceKMB : CUSBDevice
    {
        /// <summary>
        /// Vendor id, product id and HID usage page and usage, passed to the base constructor so it
        /// can pick this keyboard's vendor interface among attached HID devices.
        /// </summary>
        private const int USB_VID = 0x3938;
        private const int USB_PID = 0x1160;
        private const int USB_USAGE_PAGE = 0xFF19;
        private const int USB_USAGE = 0xFF19;

        /// <summary>
        /// Report id used for the single-byte vendor commands sent through WriteUSBHID, such as the
        /// state, update start and update end commands.
        /// </summary>
        private const byte USB_REP_ID = 0x09;
        private const UInt16 SUPPORT_FW_MIN_VER = 0x100;
        private const UInt16 SUPPORT_FW_MAX_VER = 0x199;

        /// <summary>
        /// Seed for CalcChecksum; a stored checksum only matches when the device side starts its
        /// byte sum from this same value.
        /// </summary>
        private const UInt16 DEVICE_CHECKSM_INIT_VAL = 0x4A99;
        /// <summary>
        /// Feature report ids for EEPROM access: 0x40 asks for a read, 0x42 and 0x44 carry long and
        /// short data blocks, 0x43 and 0x45 are their NVR variants used by WriteParameter, and 0x46
        /// erases a sector.
        /// </summary>
        private const byte USB_VENDOR_CMD_TEMP_UPDATE_RELOAD = 0x23;
        private const byte USB_VENDOR_S_SYS_TICK_COUNT_ID = 0x3f;
        private const byte USB_VENDOR_SET_EEPROM_READ = 0x40;
        private const byte USB_VENDOR_RW_EEPROM_DATA = 0x42;
        private const byte USB_VENDOR_RW_EEPROM_DATA_NVR = 0x43;
        private const byte USB_VENDOR_RW_EEPROM_SDATA = 0x44;
        private const byte USB_VENDOR_RW_EEPROM_SDATA_NVR = 0x45;
        private const byte USB_VENDOR_SET_EEPROM_ERASE_SECTOR = 0x46;
        
        /// <summary>
        /// Command bytes for WriteUSBHID; UPDATE_START and UPDATE_END wrap every EEPROM update in
        /// ParameterToDevice, and STATE is sent before the device info is read and is also the
        /// first byte of device-initiated reports handled in usbHID_DataReceived.
        /// </summary>
        private const byte USB_VENDOR_CMD_NONE = 0x0;
        private const byte USB_VENDOR_CMD_STATE = 0x01;
        private const byte USB_VENDOR_CMD_UPDATE_START = 0x02;
        private const byte USB_VENDOR_CMD_UPDATE_END = 0x07;
        /// <summary>
        /// Logger category, taken by reflection from the type that declares this static
        /// initializer, so log lines are tagged with this class.
        /// </summary>
        static System.Type LOG_TAG = System.Reflection.MethodBase.GetCurrentMethod().DeclaringType;
        /// <summary>
        /// Last device info read by GetDeviceInfo, shared by every instance; until that read it is
        /// all zero, so deviceEepromValid returns false and getCurFileIndex returns 0xff.
        /// </summary>
        public static CDeviceKMB.TUsb_VendorDeviceInfo_T__0x10 usbVendorDeviceInfo_e;
        
        /// <summary>
        /// Upper limits for the dimensions the device reports; GetDeviceInfo clamps to these so the
        /// lengths it requests fit the report buffers below (8 rows by 32 columns is 256 bytes, 8
        /// by 32 by 3 colour bytes is 768).
        /// </summary>
        private const int LEDRGB_KEYBOARD_SUPPORT_MAX_ROW = 0x08;
        private const int LEDRGB_KEYBOARD_SUPPORT_MAX_COL = 0x20;

        private const int LEDRGB_SUPPORT_MAX_COM = 0x08;
        private const int LEDRGB_SUPPORT_MAX_SEG = 0x20;
        private const int LEDRGB_SUPPORT_MAX_SIZE = LEDRGB_SUPPORT_MAX_COM * LEDRGB_SUPPORT_MAX_SEG * 3;
        private const int MAX_BUFF = 256;

        /// <summary>
        /// Feature report ids for device reads; 0x14 returns one profile's config block and 0x16 is
        /// the one-byte status polled by SpecialSetFeatureCmd.
        /// </summary>
        private const int USB_VENDOR_R_DEVICE_INFO_ID = 0x10;
        private const int USB_VENDOR_R_LED_MATRIX_TABLE_ID = 0x11;
        private const int USB_VENDOR_R_KEYBOARD_LED_MATRIX_ID = 0x12;
        private const int USB_VENDOR_R_LED_DISPLAY_BUFF_ID = 0x13;
        private const int USB_VENDOR_R_CONFIG_DATA_ID = 0x14;
        private const int USB_VENDOR_R_USER_MODE_ALL_DATA_ID = 0x15;
        private const int USB_VENDOR_R_LED_USER_MODE_SET_FEATURE_STATE_ID = 0x16;

        private const int USB_VENDOR_RW_KB_TEST_MODE_ID = 0x17;
        private const int USB_VENDOR_S_KB_TEST_MODE_STATE_LED_ID = 0x18;

        private const int USB_VENDOR_RW_MACRO_DISABLE_MODE_ID = 0x19;
        private const int USB_VENDOR_R_MACRO_IDX_TABLE_ID = 0x1A;

        public const int MACRO_NAME_SIZE = 0x0F;
        public const int MACRO_MAX_NUM = 200;

        /// <summary>
        /// Number of profiles kept on the device; code that takes a profile index treats this value
        /// itself as meaning all profiles.
        /// </summary>
        public const int APP_PROFILE_NUM = 0x05;
        public const int MAIN_PARAMETER_PROFILE_KEY_NUM = 114;
        private const UInt32 MAIN_PARAMETER_MAX_SIZE = 0x7200; //0x7200=29184;
        private const int LEDRGB_SIZE_OF_ONE_SEG = 0x03;
        private const int MAIN_PARAMETER_MACRO_ITEM_SIZE = 256;
        private const byte MAIN_PARAMETER_TYPE_WINDOW = 0x07;
        private const byte STRING_IDX_KEY_DISABLED = 0x4D;
        private const int MAIN_PIN_KEY_ROW_NUM = 0x08;
        private const int MAIN_PIN_KEY_COL_NUM = 0x10;
        private const int MAIN_PIN_LED_RGB_COM_NUM = 0x08;
        private const int MAIN_PIN_LED_RGB_SEG_NUM = 0x10;

        /// <summary>
        /// Chunk sizes for one EEPROM transfer: a block over 0x100 bytes goes as a long packet of
        /// up to 0x400 bytes, and a block of 0x100 bytes or less goes as a short packet.
        /// </summary>
        private const int MAIN_HOST_RW_EEPROM_MAX_SIZE = 0x400;
        private const int MAIN_HOST_RW_EEPROM_SHORT_SIZE = 0x100;


        /// <summary>
        /// EEPROM layout: each profile owns a 0x10000-byte slot, and inside a slot the config block
        /// sits at offset 0x10000, user mode colours at 0x11000 and key parameters at 0x12000. For
        /// profile 2 that gives 0x30000, 0x31000 and 0x32000. Bytes 0 and 1 of the EEPROM hold the
        /// active profile index and its complement.
        /// </summary>
        private const UInt32 EEPROM_PAGE_SIZE = 0x100;
        private const UInt32 EEPROM_MAX_SIZE = 0x80000; //0x80000=524288;
        private const UInt32 EEPROM_SECTOR_SIZE = 0x1000; //0x1000=4096=4*1024;
        private const UInt32 EEPROM_BLOCK_SIZE = 0x10000;

        private const UInt32 EEPROM_COMMON_DATA_SADDR = 0x0;
        private const UInt32 EEPROM_COMMON_DATA_SIZE = 0x10000; //0x10000=65536=64*1024;

        private const UInt32 EEPROM_CONFIG_DATA_SADDR = EEPROM_COMMON_DATA_SADDR + EEPROM_COMMON_DATA_SIZE;
        private const UInt32 EEPROM_CONFIG_DATA_SIZE = EEPROM_SECTOR_SIZE;

        private const UInt32 EEPROM_USER_MODE_DATA_SADDR = EEPROM_CONFIG_DATA_SADDR + EEPROM_CONFIG_DATA_SIZE;
        private const UInt32 EEPROM_USER_MODE_DATA_SIZE = 0x180; //0x180=384=3*128;

        /// <summary>
        /// Config plus user mode span two sectors (0x2000), which puts the key parameter block one
        /// sector after the user mode block.
        /// </summary>
        private const UInt32 EEPROM_CONFIG_USER_DATA_SIZE = EEPROM_CONFIG_DATA_SIZE + EEPROM_SECTOR_SIZE;

        private const UInt32 EEPROM_MACRO_DATA_SADDR = EEPROM_CONFIG_DATA_SADDR + EEPROM_CONFIG_USER_DATA_SIZE;
        private const UInt32 EEPROM_MACRO_DATA_SIZE = 0x8000; //0x8000=32768=32*1024;

        /// <summary>
        /// Slot stride between profiles; profile i's addresses are i times this plus the block
        /// offsets above.
        /// </summary>
        private const UInt32 EEPROM_PROFILE_DATA_SIZE = EEPROM_COMMON_DATA_SIZE;

        /// <summary>
        /// Lock used by every EEPROM routine of this instance; the profile caches it guards are
        /// static.
        /// </summary>
        private object objectLockUSBDevice = new object();
        /// <summary>
        /// Receives the event raised in usbHID_DataReceived when the device reports a state change.
        /// </summary>
        public CDeviceKMBHandle cDeviceKMBHandle = new CDeviceKMBHandle();
        /// <summary>
        /// Passes the fixed USB identifiers and the caller's display name to the base device class.
        /// </summary>
        public CDeviceKMB(string sUSBDeviceNameWithUITmp) :
            base(
            USB_VID,
            USB_PID,
            USB_USAGE_PAGE,
            USB_USAGE,
            sUSBDeviceNameWithUITmp,
            true
            )
        {
        }

        /// <summary>
        /// Reusable report objects with buffers sized for their largest allowed payload;
        /// GetDeviceInfo fills them, and the matrix and macro index tables are public for other
        /// code to read.
        /// </summary>
        private static Report usbVendorDeviceInfo_Report = new Report(USB_VENDOR_R_DEVICE_INFO_ID, new byte[Marshal.SizeOf(typeof(TUsb_VendorDeviceInfo_T__0x10))]);
        private static Report ledRgbKeyboardTab_Report = new Report(USB_VENDOR_R_KEYBOARD_LED_MATRIX_ID, new byte[MAX_BUFF]);
        public static Report ledRgbMatrixTab_Report = new Report(USB_VENDOR_R_LED_MATRIX_TABLE_ID, new byte[MAX_BUFF]);
        public static Report keyboardMacroIdxTab_Report = new Report(USB_VENDOR_R_MACRO_IDX_TABLE_ID, new byte[MAX_BUFF]);
        private static Report ledRgbDisplayBuff_Report = new Report(USB_VENDOR_R_LED_DISPLAY_BUFF_ID, new byte[LEDRGB_SUPPORT_MAX_SIZE]);
        /// <summary>
        /// Sends the state command, then reads the device info report. On success it stores and
        /// clamps the dimensions, then fetches the LED matrix table, the macro index table, the
        /// display buffer and the keyboard LED table. Only the device info read decides the return
        /// value; the results of the later reads are not checked.
        /// </summary>
        public override bool GetDeviceInfo()
        {
            WriteUSBHID(USB_VENDOR_CMD_STATE, USB_REP_ID);
            bool ret = USBHIDControl.WindowsUSBAPI.HidD_GetFeatureReport(G_HidDeviceObject, ref usbVendorDeviceInfo_Report);
            if (ret == true)
            {
                usbVendorDeviceInfo_e = (TUsb_VendorDeviceInfo_T__0x10)CStructDeal.BytesToStruct(usbVendorDeviceInfo_Report.reportBuff, typeof(TUsb_VendorDeviceInfo_T__0x10));
                // Clamping keeps the requested lengths below within their buffers: a device
                // reporting 10 rows and 40 columns is read as 8 by 32, or 256 bytes, which is
                // exactly MAX_BUFF.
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
                USBHIDControl.WindowsUSBAPI.HidD_GetFeatureReport(G_HidDeviceObject, ref ledRgbMatrixTab_Report);
                USBHIDControl.WindowsUSBAPI.HidD_GetFeatureReport(G_HidDeviceObject, ref keyboardMacroIdxTab_Report);
                // Requests com × seg × 3 colour bytes, for example 6 × 16 × 3 = 288, never more
                // than the 768-byte buffer because of the clamps above.
                USBHIDControl.WindowsUSBAPI.HidD_GetFeatureReport(G_HidDeviceObject, ref ledRgbDisplayBuff_Report,
                    usbVendorDeviceInfo_e.ledRgbComNum * usbVendorDeviceInfo_e.ledRgbSegNum * LEDRGB_SIZE_OF_ONE_SEG);
                USBHIDControl.WindowsUSBAPI.HidD_GetFeatureReport(G_HidDeviceObject, ref ledRgbKeyboardTab_Report,
                    usbVendorDeviceInfo_e.keyboardMaxRow * usbVendorDeviceInfo_e.keyboardMaxCol);
            }
            return ret;
            
        }

        /// <summary>
        /// Adds the first size bytes of the struct's serialized form to the 0x4A99 seed, wrapping
        /// at 16 bits. Callers pass the struct size minus two so the trailing checksum field is
        /// left out of its own sum. For example, bytes 0x01 and 0x02 give 0x4A99 + 3 = 0x4A9C. The
        /// do-while reads one byte before it tests the count, so size is expected to be at least
        /// one.
        /// </summary>
        public static UInt16 CalcChecksum(object structObj,Int32 size)
        {
            byte[] data = CStructDeal.StructToBytes(structObj);
            UInt16 u16checksum = DEVICE_CHECKSM_INIT_VAL;
            Int32 i = 0;
            do
            {
                u16checksum = (UInt16)(u16checksum + data[i++]);
                size--;
            }
            while (0 != size);
            return u16checksum;
        }
        /// <summary>
        /// Sends a feature report with the given id and payload, then polls the one-byte status
        /// report 0x16 until its first byte is nonzero. tmo counts poll attempts with no pause
        /// between them, not milliseconds. Returns false when the set fails or the status stays
        /// zero for every attempt; callers pass 500 for reads, 2000 for erases and 5000 for writes.
        /// </summary>
        private Boolean SpecialSetFeatureCmd(byte cmd, byte[] dPtr, int len, int tmo = 100)
        {
            Boolean ret = false;
            Report report = new Report(cmd, dPtr);
            if (WindowsUSBAPI.HidD_SetFeatureReport(G_HidDeviceObject, ref report, len) == true)
            {
                byte[] stBuff = new byte[1];
                stBuff[0] = 0x00;
                do
                {
                    Report report1 = new Report(USB_VENDOR_R_LED_USER_MODE_SET_FEATURE_STATE_ID, stBuff);
                    if ((true == WindowsUSBAPI.HidD_GetFeatureReport(G_HidDeviceObject, ref report1, stBuff.Length)) && (stBuff[0] != 0x0))
                    {
                        ret = true;
                        break;
                    }
                }
                while (--tmo > 0);
            }
            return ret;
        }
        
        /// <summary>
        /// Reads length bytes from EEPROM address addr into tagPtr in chunks of at most 0x400
        /// bytes. For each chunk it sends a read request (address plus length), waits for the
        /// acknowledgement, then fetches the data report and copies its first blkSize bytes. For
        /// example, 0x500 bytes are read as 0x400 through the long report and then 0x100 through
        /// the short one. Any failed step returns false at once and leaves earlier chunks in
        /// tagPtr.
        /// </summary>
        private Boolean ReadParameter(UInt32 addr, byte[] tagPtr, int length)
        {
            TMain_SetEepromParameter usbSeEeparam;
            usbSeEeparam = new TMain_SetEepromParameter();
            byte[] pBuffTmp = new byte[Marshal.SizeOf(typeof(TMain_SetEepromPacket))];
            UInt32 byteIdx = 0;
            while (length > 0)
            {
                // A chunk over 0x100 bytes is fetched with the long data report at full packet
                // size; one of 0x100 bytes or less uses the short report, sized 0x100 plus the
                // 6-byte address header.
                Int32 blkSize = (Int32)((length > MAIN_HOST_RW_EEPROM_MAX_SIZE) ? MAIN_HOST_RW_EEPROM_MAX_SIZE : length);
                usbSeEeparam.addr = addr;
                usbSeEeparam.len = (UInt16)blkSize;
                byte[] sendBuff = CStructDeal.StructToBytes(usbSeEeparam);
                if (SpecialSetFeatureCmd(USB_VENDOR_SET_EEPROM_READ, sendBuff, Marshal.SizeOf(typeof(TMain_SetEepromParameter)), 500) == false)
                {
                    return false;
                }
                Report report = new Report((byte)(blkSize > MAIN_HOST_RW_EEPROM_SHORT_SIZE ? USB_VENDOR_RW_EEPROM_DATA : USB_VENDOR_RW_EEPROM_SDATA), pBuffTmp);
                Int32 sizeTmp = (Int32)((blkSize > MAIN_HOST_RW_EEPROM_SHORT_SIZE) ? pBuffTmp.Length : (MAIN_HOST_RW_EEPROM_SHORT_SIZE + Marshal.SizeOf(typeof(TMain_SetEepromParameter))));

                if (WindowsUSBAPI.HidD_GetFeatureReport(G_HidDeviceObject, ref report, sizeTmp) == false)
                {
                    return false;
                }

                System.Array.Copy(pBuffTmp, 0, tagPtr, byteIdx, blkSize);
                addr += (UInt32)blkSize;
                byteIdx += (UInt32)blkSize;
                length -= blkSize;
            }
            return true;
        }
        /// <summary>
        /// Erases the EEPROM sector containing addr; the length field is zero because the command
        /// only needs the address. It allows up to 2000 status polls because an erase takes longer
        /// than a read.
        /// </summary>
        private Boolean EraseSectorParameter(UInt32 addr)
        {
            TMain_SetEepromParameter usbSeEeparam;
            usbSeEeparam.addr = addr;
            usbSeEeparam.len = 0x0000;
            byte[] sendBuff = CStructDeal.StructToBytes(usbSeEeparam);
            return SpecialSetFeatureCmd((byte)USB_VENDOR_SET_EEPROM_ERASE_SECTOR, sendBuff, sendBuff.Length, 2000);
        }
        /// <summary>
        /// Writes length bytes from tagPtr to EEPROM at addr in chunks of at most 0x400 bytes. Each
        /// chunk is copied into a fresh 0x400-byte data array so the packet always serializes to
        /// its fixed size, and it is sent with the long or short command, NVR variant when nvr is
        /// set. The target sectors must already be erased by the caller. It stops and returns false
        /// at the first chunk that is not acknowledged.
        /// </summary>
        private Boolean WriteParameter(UInt32 addr, UInt16 length, byte[] tagPtr, bool nvr = false)
        {
            TMain_SetEepromPacket usbSeEepPacket = new TMain_SetEepromPacket();
            UInt16 blkSize = 0x0000;
            byte[] src = tagPtr;
            byte shortCmd = (byte)(nvr ? USB_VENDOR_RW_EEPROM_SDATA_NVR : USB_VENDOR_RW_EEPROM_SDATA);
            byte longCmd = (byte)(nvr ? USB_VENDOR_RW_EEPROM_DATA_NVR : USB_VENDOR_RW_EEPROM_DATA);
            int pageIdx = 0, byteIdx = 0;
            while (length > 0)
            {
                blkSize = (UInt16)((length > MAIN_HOST_RW_EEPROM_MAX_SIZE) ? MAIN_HOST_RW_EEPROM_MAX_SIZE : length);
                usbSeEepPacket.param.addr = (UInt32)addr;
                usbSeEepPacket.param.len = blkSize;
                usbSeEepPacket.data = new byte[MAIN_HOST_RW_EEPROM_MAX_SIZE];
                System.Array.Copy(src, byteIdx, usbSeEepPacket.data, 0, (UInt32)blkSize);
                byte[] sendBuff = CStructDeal.StructToBytes(usbSeEepPacket);
                // The length passed here decides how many bytes of the serialized packet are sent:
                // the whole 1030-byte packet for a long block, or the 6-byte header plus 0x100
                // data bytes for a short one.
                if (SpecialSetFeatureCmd(blkSize > MAIN_HOST_RW_EEPROM_SHORT_SIZE ? longCmd : shortCmd, sendBuff, blkSize > MAIN_HOST_RW_EEPROM_SHORT_SIZE ? Marshal.SizeOf(typeof(TMain_SetEepromPacket)) : (MAIN_HOST_RW_EEPROM_SHORT_SIZE + Marshal.SizeOf(typeof(TMain_SetEepromParameter))), 5000) == false)
                {
                    return false;
                }
                addr += blkSize;
                byteIdx += blkSize;
                length -= blkSize;
                pageIdx++;
            }
            return true;
        }
        /// <summary>
        /// Static caches of what is believed to be stored on the device for each of the five
        /// profiles, shared by every instance; ParameterToDevice compares the app settings with
        /// these to decide what to rewrite.
        /// </summary>
        public static CDeviceKMB.TMain_ParameterNvr[] parameterNvrDevice = new CDeviceKMB.TMain_ParameterNvr[APP_PROFILE_NUM];
        private static CDeviceKMB.TMain_ParameterUserMode[] parameterUserModeDevice = new CDeviceKMB.TMain_ParameterUserMode[APP_PROFILE_NUM];
        private static CDeviceKMB.TMain_Parameter[] parameterDevice = new CDeviceKMB.TMain_Parameter[APP_PROFILE_NUM];
        /// <summary>
        /// Loads the whole device state under the instance lock: the active profile index, then the
        /// config, user mode and key parameter blocks of all five profiles into the static caches.
        /// Only checksum-valid data reaches the app settings. A block whose checksum fails leaves
        /// the app's value as it was, while the cache still takes the raw bytes read. Read results
        /// are not checked.
        /// </summary>
        public override void DeviceDataCheck()
        {
            lock (objectLockUSBDevice)
            {
                {
                    byte[] data = new byte[2];
                    // Bytes 0 and 1 hold the active profile index and its complement; an index of
                    // 5 or more gets one retry after a 20 ms pause.
                    ReadParameter(0, data, data.Length);
                    if (data[0] >= APP_PROFILE_NUM)
                    {
                        LogManager.GetLogger(LOG_TAG).Debug("srcData=" + data[0]);
                        Thread.Sleep(0x14);
                        ReadParameter(0, data, data.Length);
                    }
                    getCUSBDeviceLANRALIN_c().setCurDevInFile(data[0]);
                    LogManager.GetLogger(LOG_TAG).Debug("srcData=" + data[0]);
                    UInt32 i = 0;
                    UInt32 eeprAddr = (UInt32)i * EEPROM_COMMON_DATA_SIZE;
                    while (i < APP_PROFILE_NUM)
                    {
                        // Serializing the current cache entry gives a buffer of the right size for
                        // the read; the bytes read are then turned back into the struct.
                        byte[] nvrSrc = CStructDeal.StructToBytes(parameterNvrDevice[i]);
                        ReadParameter(eeprAddr + EEPROM_CONFIG_DATA_SADDR, nvrSrc, Marshal.SizeOf(typeof(TMain_ParameterNvr)));
                        parameterNvrDevice[i] = (TMain_ParameterNvr)CStructDeal.BytesToStruct(nvrSrc, typeof(TMain_ParameterNvr));

                        byte[] modeSrc = CStructDeal.StructToBytes(parameterUserModeDevice[i]);
                        ReadParameter(eeprAddr + EEPROM_USER_MODE_DATA_SADDR, modeSrc, Marshal.SizeOf(typeof(TMain_ParameterUserMode)));
                        parameterUserModeDevice[i] = (TMain_ParameterUserMode)CStructDeal.BytesToStruct(modeSrc, typeof(TMain_ParameterUserMode));

                        byte[] src = CStructDeal.StructToBytes(parameterDevice[i]);
                        ReadParameter(eeprAddr + EEPROM_MACRO_DATA_SADDR, src, Marshal.SizeOf(typeof(TMain_Parameter)));
                        parameterDevice[i] = (TMain_Parameter)CStructDeal.BytesToStruct(src, typeof(TMain_Parameter));

                        // The app settings take a copy only when the stored checksum matches the
                        // bytes before it; the deep copy keeps the app's arrays separate from the
                        // cache.
                        if (parameterNvrDevice[i].checksum == CalcChecksum(parameterNvrDevice[i], Marshal.SizeOf(typeof(TMain_ParameterNvr)) - 2))
                        {
                            CTApp_KMBSetting.getInstance().CTApp_KMBFile[i].device.parameterNvr =
                                CClassCopy.DeepCopyWithXmlSerializer(parameterNvrDevice[i]);
                        }
                        if (parameterUserModeDevice[i].checksum == CalcChecksum(parameterUserModeDevice[i], Marshal.SizeOf(parameterUserModeDevice[i].GetType()) - 2))
                        {
                            CTApp_KMBSetting.getInstance().CTApp_KMBFile[i].device.parameterUserMode =
                                CClassCopy.DeepCopyWithXmlSerializer(parameterUserModeDevice[i]);
                        }
                        // Each of the 114 key entries carries its own checksum, so a damaged entry
                        // leaves only that key's app setting as it was.
                        for (Int32 bIdx = 0; bIdx < MAIN_PARAMETER_PROFILE_KEY_NUM; bIdx++)
                        {
                            if (parameterDevice[i].button[bIdx].checksum == CalcChecksum(parameterDevice[i].button[bIdx], Marshal.SizeOf(parameterDevice[i].button[bIdx].GetType()) - 2))
                            {
                                CTApp_KMBSetting.getInstance().CTApp_KMBFile[i].device.parameter.button[bIdx] = 
                                    CClassCopy.DeepCopyWithXmlSerializer(parameterDevice[i].button[bIdx]);
                            }
                        }
                        i++;
                        // Moves to the next profile slot, 0x10000 bytes further on.
                        eeprAddr += EEPROM_COMMON_DATA_SIZE;
                    }
                }
            }
            return;
        }
        /// <summary>
        /// Writes app settings that differ from the caches to the device, for one profile or, when
        /// iFileIndex is 5, all of them. It uses TryEnter, so a call made while another thread
        /// holds the lock returns at once and does nothing. When the handle becomes invalid during
        /// the start retry, it returns without sending UPDATE_END.
        /// </summary>
        public override void ParameterToDevice(Int32 iFileIndex, Boolean bForce)
        {
            if (Monitor.TryEnter(objectLockUSBDevice))
            {
                // The device must accept UPDATE_START before any memory access. Retries every 100
                // ms while the keyboard is plugged in.
                while (!WriteUSBHID(USB_VENDOR_CMD_UPDATE_START, USB_REP_ID))
                {
                    if (G_HidDeviceObject == WindowsUSBAPI.INVALID_HANDLE_VALUE)
                    {
                        Monitor.Exit(objectLockUSBDevice);
                        return;
                    }
                    Thread.Sleep(100);
                }

                {
                    UInt32 profileIdx = 0;
                    UInt32 eeprAddr = 0x0000;
                    while (profileIdx < APP_PROFILE_NUM)
                    {
                        {
                            // A profile is processed when all profiles are requested or when it is
                            // the requested one.
                            if (iFileIndex == APP_PROFILE_NUM || iFileIndex == profileIdx)
                            {
                                // The cache's checksum is recomputed before the comparison,
                                // because the serialized strings compared include the checksum
                                // field.
                                parameterNvrDevice[profileIdx].checksum = CalcChecksum(parameterNvrDevice[profileIdx], (UInt16)(Marshal.SizeOf(typeof(TMain_ParameterNvr)) - 2));
                                if (CStructDeal.serializeObjToStr(CTApp_KMBSetting.getInstance().CTApp_KMBFile[profileIdx].device.parameterNvr).
                                    Equals(CStructDeal.serializeObjToStr(parameterNvrDevice[profileIdx])) == false)
                                {
                                    CTApp_KMBSetting.getInstance().CTApp_KMBFile[profileIdx].device.parameterNvr.checksum =
                                        CalcChecksum(CTApp_KMBSetting.getInstance().CTApp_KMBFile[profileIdx].device.parameterNvr,
                                        (UInt16)(Marshal.SizeOf(typeof(TMain_ParameterNvr)) - 2));
                                    // The config block fits in one sector, so a single erase at
                                    // its start clears it before the rewrite.
                                    if (EraseSectorParameter((UInt32)(eeprAddr + EEPROM_CONFIG_DATA_SADDR)))
                                    {
                                        byte[] src = CStructDeal.StructToBytes((object)CTApp_KMBSetting.getInstance().CTApp_KMBFile[profileIdx].device.parameterNvr);
                                        // The cache takes the app values only after a write
                                        // that succeeded, so a failed one is tried again on the
                                        // next call.
                                        if (WriteParameter((UInt32)(eeprAddr + EEPROM_CONFIG_DATA_SADDR), (UInt16)Marshal.SizeOf(typeof(TMain_ParameterNvr)), src, true))
                                        {
                                            parameterNvrDevice[profileIdx] = CClassCopy.DeepCopyWithXmlSerializer(CTApp_KMBSetting.getInstance().CTApp_KMBFile[profileIdx].device.parameterNvr);
                                        }
                                    }
                                }

                                parameterUserModeDevice[profileIdx].checksum = CalcChecksum(parameterUserModeDevice[profileIdx], (UInt16)(Marshal.SizeOf(typeof(TMain_ParameterUserMode)) - 2));
                                if (CStructDeal.serializeObjToStr(CTApp_KMBSetting.getInstance().CTApp_KMBFile[profileIdx].device.parameterUserMode).
                                    Equals(CStructDeal.serializeObjToStr(parameterUserModeDevice[profileIdx])) == false)
                                {
                                    CTApp_KMBSetting.getInstance().CTApp_KMBFile[profileIdx].device.parameterUserMode.checksum =
                                        CalcChecksum(CTApp_KMBSetting.getInstance().CTApp_KMBFile[profileIdx].device.parameterUserMode,
                                        (UInt16)(Marshal.SizeOf(typeof(TMain_ParameterUserMode)) - 2));
                                    if (EraseSectorParameter((UInt32)(eeprAddr + EEPROM_USER_MODE_DATA_SADDR)))
                                    {
                                        byte[] src = CStructDeal.StructToBytes((object)CTApp_KMBSetting.getInstance().CTApp_KMBFile[profileIdx].device.parameterUserMode);
                                        if (WriteParameter((UInt32)(eeprAddr + EEPROM_USER_MODE_DATA_SADDR), (UInt16)Marshal.SizeOf(typeof(TMain_ParameterUserMode)), src, true))
                                        {
                                            parameterUserModeDevice[profileIdx] = CClassCopy.DeepCopyWithXmlSerializer(CTApp_KMBSetting.getInstance().CTApp_KMBFile[profileIdx].device.parameterUserMode);
                                        }
                                    }
                                }

                                {
                                    // The key parameter block is compared and rewritten in
                                    // 0x1000-byte pieces, one sector each because the block starts
                                    // on a sector boundary. Only pieces whose bytes differ from
                                    // the cache are erased and written. A failure stops the piece
                                    // loop and then, through the outer break, the whole profile
                                    // loop, with the cache left unchanged for that profile.
                                    if (CStructDeal.serializeObjToStr(CTApp_KMBSetting.getInstance().CTApp_KMBFile[profileIdx].device.parameter).
                                        Equals(CStructDeal.serializeObjToStr(parameterDevice[profileIdx])) == false)
                                    {
                                        UInt32 EEAddr = (UInt32)(eeprAddr + EEPROM_MACRO_DATA_SADDR);
                                        byte[] src = CStructDeal.StructToBytes((object)CTApp_KMBSetting.getInstance().CTApp_KMBFile[profileIdx].device.parameter);
                                        int srcSaddr = 0;
                                        byte[] dest = CStructDeal.StructToBytes(parameterDevice[profileIdx]);
                                        int destSaddr = 0;
                                        UInt32 size = (UInt32)(Marshal.SizeOf(typeof(TMain_Parameter)));
                                        UInt16 EEBlkSseCurSize;
                                        bool bWriteSuccess = true;
                                        while (size > 0x00)
                                        {
                                            // Pieces are 16 pages of 0x100 bytes, so every piece
                                            // but possibly the last is a full sector; a shorter
                                            // last piece still gets its whole sector erased.
                                            EEBlkSseCurSize = (UInt16)((size > EEPROM_PAGE_SIZE*16) ? (EEPROM_PAGE_SIZE*16) : size);
                                            byte[] srcBuff = new byte[EEBlkSseCurSize];
                                            Array.Copy(src, srcSaddr, srcBuff, 0, EEBlkSseCurSize);
                                            byte[] destBuff = new byte[EEBlkSseCurSize];
                                            Array.Copy(dest, destSaddr, destBuff, 0, EEBlkSseCurSize);
                                            if (!srcBuff.SequenceEqual(destBuff))
                                            {
                                                if (EraseSectorParameter((UInt32)EEAddr) == false)
                                                {
                                                    bWriteSuccess = false;
                                                    break;
                                                }
                                                if (WriteParameter((UInt32)EEAddr, EEBlkSseCurSize, srcBuff, false) == false)
                                                {
                                                    bWriteSuccess = false;
                                                    break;
                                                }
                                            }
                                            EEAddr += EEBlkSseCurSize;
                                            srcSaddr += EEBlkSseCurSize;
                                            destSaddr += EEBlkSseCurSize;
                                            size -= EEBlkSseCurSize;
                                        }
                                        if(bWriteSuccess == false)
                                        {
                                            break;
                                        }
                                        // The cache takes the app's value only after every
                                        // differing piece was written.
                                        parameterDevice[profileIdx] = CClassCopy.DeepCopyWithXmlSerializer(CTApp_KMBSetting.getInstance().CTApp_KMBFile[profileIdx].device.parameter);
                                    }
                                }
                            }
                        }
                        profileIdx++;
                        eeprAddr += EEPROM_COMMON_DATA_SIZE;
                    }

                    // Records the chosen profile as active only for a single-profile call on a
                    // device that reports a usable EEPROM. The stored pair is the index and its
                    // bitwise complement, for example 2 gives 0x02, 0xFD; sector 0 is erased and
                    // rewritten only when the stored pair differs.
                    if (usbVendorDeviceInfo_e.deviceEepromValid() && iFileIndex != APP_PROFILE_NUM)
                    {
                        byte[] src = new byte[2];
                        byte[] dest = new byte[src.Length];
                        src[0] = (byte)iFileIndex;
                        src[1] = (byte)~(src[0]);
                        if(ReadParameter(0, dest, dest.Length) == true)
                        {
                            if (!src.SequenceEqual(dest))
                            {
                                if (EraseSectorParameter(0x0000))
                                {
                                    WriteParameter(0x0000, (UInt16)src.Length, src, true);
                                    getCUSBDeviceLANRALIN_c().setCurDevInFile(src[0]);
                                    LogManager.GetLogger(LOG_TAG).Debug("data =" + src[0]);
                                }
                            }
                        }
                    }
                }
                // Ends the update session opened by UPDATE_START before the lock is released.
                WriteUSBHID(USB_VENDOR_CMD_UPDATE_END, USB_REP_ID);
                Monitor.Exit(objectLockUSBDevice);
            }
        }
        /// <summary>
        /// Subscribes to the base class's data and removal events; usbHID_DataReceived handles the
        /// device's state reports.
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
        /// Handles reports the device sends on its own. For a state report the second byte is a
        /// profile index: when it is below 5, that profile's config block is read with report 0x14,
        /// the cache is replaced and the app settings are updated if they differ. The same byte is
        /// then raised as an event, even when the read fails.
        /// </summary>
        private void usbHID_DataReceived(object sender, EventArgs e)
        {
            byte[] reportBuffTmp = ((Report)(e)).reportBuff;
            byte command = reportBuffTmp[0];
            if (command == USB_VENDOR_CMD_STATE)
            {
                byte iCurSlaveNo = reportBuffTmp[0x01];
                if (iCurSlaveNo < CDeviceKMB.APP_PROFILE_NUM)
                {
                    Report report = new Report(USB_VENDOR_R_CONFIG_DATA_ID, new byte[Marshal.SizeOf(typeof(TMain_ParameterNvr))]);
                    if (WindowsUSBAPI.HidD_GetFeatureReport(G_HidDeviceObject, ref report, Marshal.SizeOf(typeof(TMain_ParameterNvr))) == true)
                    {
                        parameterNvrDevice[iCurSlaveNo] = (TMain_ParameterNvr)CStructDeal.BytesToStruct(report.reportBuff, typeof(TMain_ParameterNvr));
                        {
                            if (!CStructDeal.serializeObjToStr(CTApp_KMBSetting.getInstance().CTApp_KMBFile[iCurSlaveNo].device.parameterNvr).
                                Equals(CStructDeal.serializeObjToStr(parameterNvrDevice[iCurSlaveNo])))
                            {
                                CTApp_KMBSetting.getInstance().CTApp_KMBFile[iCurSlaveNo].device.parameterNvr =
                                    CClassCopy.DeepCopyWithXmlSerializer(parameterNvrDevice[iCurSlaveNo]);
                            }
                        }
                        
                    }
                    cDeviceKMBHandle.NewEvent((CDeviceKMBEvent.EEvent)reportBuffTmp[1]);
                }
            }
        }
        /// <summary>
        /// Reads the active profile index from EEPROM bytes 0 and 1 under the lock. For a valid
        /// index it refreshes that profile's config from the device and sets bUpdateUI to true when
        /// the app settings changed; it never sets it to false, so the caller must start it false.
        /// It returns the index read, even one of 5 or more, and 0xff when the EEPROM is not usable
        /// or the read fails.
        /// </summary>
        public byte getCurFileIndex(ref bool bUpdateUI)
        {
            lock (objectLockUSBDevice)
            {
                if (usbVendorDeviceInfo_e.deviceEepromValid())
                {
                    byte[] data = new byte[2];
                    data[0] = 0xff;
                    bool b = ReadParameter(0, data, data.Length);
                    if ((true == b) && (data[0] < APP_PROFILE_NUM))
                    {
                        // The profile slot address is index × 0x10000, so index 3 reads its config
                        // at 0x30000 + 0x10000 = 0x40000.
                        UInt32 addr = ((UInt32)(data[0])) * EEPROM_COMMON_DATA_SIZE;
                        byte[] nvrSrc = CStructDeal.StructToBytes(parameterNvrDevice[data[0]]);
                        ReadParameter(addr + EEPROM_CONFIG_DATA_SADDR, nvrSrc, Marshal.SizeOf(typeof(TMain_ParameterNvr)));
                        parameterNvrDevice[data[0]] = (TMain_ParameterNvr)CStructDeal.BytesToStruct(nvrSrc, typeof(TMain_ParameterNvr));
                        {
                            if (!CStructDeal.serializeObjToStr(CTApp_KMBSetting.getInstance().CTApp_KMBFile[data[0]].device.parameterNvr).
                                Equals(CStructDeal.serializeObjToStr(parameterNvrDevice[data[0]])))
                            {
                                CTApp_KMBSetting.getInstance().CTApp_KMBFile[data[0]].device.parameterNvr =
                                    CClassCopy.DeepCopyWithXmlSerializer(parameterNvrDevice[data[0]]);
                                bUpdateUI = true;
                            }
                        }
                    }

                    if (true == b)
                    {
                        return data[0];
                    }
                }
            }
            return 0xff;
        }
        /// <summary>
        /// Sends the host's current tick count to the device as the raw bytes from
        /// BitConverter.GetBytes, without waiting for a status acknowledgement.
        /// </summary>
        public override void SysTickCountToDevice()
        {
            byte[] pBuff = BitConverter.GetBytes(CTick.GetTickCount());
            Report report = new Report(USB_VENDOR_S_SYS_TICK_COUNT_ID, pBuff);

            WindowsUSBAPI.HidD_SetFeatureReport(G_HidDeviceObject, ref report, 0);
        }

        #region 
        /// <summary>
        /// Bit meanings of the device info flags byte: bit 0 and bit 7 together mark a usable
        /// EEPROM, and bits 2 to 5 hold the keyboard type.
        /// </summary>
        [Flags]
        public enum UsbVendorDeviceInfo_E:int
        {
            eepromExists = 0x01,
            singleColorMode = 0x02,
            keyboardType1 = 0x04,
            keyboardType2 = 0x08,
            keyboardType3 = 0x10,
            keyboardType4 = 0x20,
            NULL = 0x40,
            supportEepromState = 0x80
        }
        
        /// <summary>
        /// Device info report layout: seven single-byte fields, so the report buffer allocated for
        /// it is seven bytes long.
        /// </summary>
        public struct TUsb_VendorDeviceInfo_T__0x10
        {
            public byte keyScanRowNum;
            public byte keyScanColNum;
            public byte ledRgbComNum;
            public byte ledRgbSegNum;
            public byte keyboardMaxRow;
            public byte keyboardMaxCol;
            public byte UsbVendorDeviceInfo;

            /// <summary>
            /// Keeps only the four keyboard type bits, for example a flags byte of 0x85 gives 0x04.
            /// </summary>
            public byte keyboardType()
            {
                return (byte)(UsbVendorDeviceInfo & ((byte)(UsbVendorDeviceInfo_E.keyboardType1)|(byte)(UsbVendorDeviceInfo_E.keyboardType2)
                    |(byte)(UsbVendorDeviceInfo_E.keyboardType3)|(byte)(UsbVendorDeviceInfo_E.keyboardType4)));
            }
            /// <summary>
            /// True only when both the EEPROM present bit 0x01 and the state support bit 0x80 are
            /// set, as in 0x81; EEPROM profile selection and reads of the active index depend on
            /// it.
            /// </summary>
            public bool deviceEepromValid()
            {
                UsbVendorDeviceInfo_E eTmp = (UsbVendorDeviceInfo_E)UsbVendorDeviceInfo;
                return ((eTmp.HasFlag(UsbVendorDeviceInfo_E.eepromExists)) && (eTmp.HasFlag(UsbVendorDeviceInfo_E.supportEepromState)));
            }
        }
        /// <summary>
        /// One RGB lighting mode's stored settings, 9 bytes by its packed field layout: three
        /// colour bytes, four setting bytes and a 16-bit play time.
        /// </summary>
        [Serializable, StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct TEeprom_RgbModeItem
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
            public byte[] colorTab;
            public byte bool_colorMode, bool_direction, speed, brightness;
            public UInt16 playTime;

            /// <summary>
            /// The parameter only selects this constructor; defaults are all zero except brightness
            /// 2, and the colour array is allocated so the struct serializes at full size.
            /// </summary>
            public TEeprom_RgbModeItem(bool bCreate)
            {
                colorTab = new byte[3];
                bool_colorMode = 0;
                bool_direction = 0;
                speed = 0;
                brightness = 2;
                playTime = 0;
            }
            public byte get_colorTab(int iIdex)
            {
                return colorTab[iIdex];
            }
            public void set_colorTab(int iIdex, byte bColor)
            {
                colorTab[iIdex] = bColor;
            }

            public bool get_bool_colorMode()
            {
                if (bool_colorMode == 0) return false;
                else return true;
            }
            public void set_bool_colorMode(bool bSet)
            {
                if (bSet)
                    bool_colorMode = 1;
                else
                    bool_colorMode = 0;
            }

            public bool get_bool_direction()
            {
                if (bool_direction == 0) return false;
                else return true;
            }
            public void set_bool_direction(bool bValue)
            {
                if (bValue)
                    bool_direction = 1;
                else
                    bool_direction = 0;
            }
            /// <summary>
            /// Speed is stored inverted around 2: the getter returns 2 minus the stored value, so
            /// stored 0 reads as 2. The setter stores 2 minus the value, so 0 is stored as 2;
            /// values above 2 wrap in byte arithmetic, and 3 is stored as 255.
            /// </summary>
            public byte get_speed()
            {
                return (byte)(2 - speed);
            }
            public void set_speed(byte bValue)
            {
                speed = (byte)(2 - bValue);
            }

            public byte get_brightness()
            {
                return brightness;
            }
            public void set_brightness(byte bValue)
            {
                brightness = bValue;
            }
            public UInt16 get_playTime()
            {
                return playTime;
            }
            public void set_playTime(UInt16 bValue)
            {
                playTime = bValue;
            }
        }
        /// <summary>
        /// Profile config block; by its packed layout 6 setting bytes, 3 profile colour bytes and
        /// 12 mode entries of 9 bytes each, 117 bytes in all. That is the span the NVR checksum
        /// covers.
        /// </summary>
        [Serializable, StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct TEeprom_ConfigItem
        {

            public byte bool_blOn, bool_winLock, winLockOption, bool_bmpKeyboardMode;
            public byte reportTime, effect;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
            public byte[] profileColorTab;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 12)]
            public CDeviceKMB.TEeprom_RgbModeItem[] mode;

            /// <summary>
            /// Builds the defaults written for a new profile: backlight and win lock off, stored
            /// keyboard mode byte 1, report time code 1 (1000), and 12 default mode entries to
            /// match the modes up to ELedRgb_modeTotal.
            /// </summary>
            public TEeprom_ConfigItem(bool bCreate)
            {
                bool_blOn = 0;
                bool_winLock = 0;
                winLockOption = 0;
                bool_bmpKeyboardMode = 1;
                reportTime = 1;
                effect = 0;
                profileColorTab = new byte[3];
                mode = new CDeviceKMB.TEeprom_RgbModeItem[12];
                for (int iIdex = 0; iIdex < mode.Length; iIdex++)
                {
                    mode[iIdex] = new CDeviceKMB.TEeprom_RgbModeItem(true);
                }
            }

            public bool get_bool_blOn()
            {
                if (bool_blOn == 0) return false;
                else return true;
            }
            public void set_bool_blOn(bool bValue)
            {
                if (bValue) bool_blOn = 1;
                else bool_blOn = 0;
            }
            public bool get_bool_winLock()
            {
                if (bool_winLock == 0) return false;
                else return true;
            }
            public void set_bool_winLock(bool bValue)
            {
                if (bValue) bool_winLock = 1;
                else bool_winLock = 0;
            }
            /// <summary>
            /// Win lock option bits are tested and changed one at a time; clearing ALT_TAB (0x02)
            /// from 0x06 leaves 0x04, and other bits are kept.
            /// </summary>
            public bool getEEPROM_WIN_LOCK_OPTION_DISABLE_ALT_TAB()
            {
                if ((winLockOption & ((byte)EEPROM_WIN_LOCK_OPTION_E.EEPROM_WIN_LOCK_OPTION_DISABLE_ALT_TAB)) != 0)
                {
                    return true;
                }
                return false;
            }
            public void setEEPROM_WIN_LOCK_OPTION_DISABLE_ALT_TAB(bool bSet)
            {
                if (bSet)
                    winLockOption |= ((byte)EEPROM_WIN_LOCK_OPTION_E.EEPROM_WIN_LOCK_OPTION_DISABLE_ALT_TAB);
                else
                    winLockOption = (byte)(winLockOption & ~((byte)EEPROM_WIN_LOCK_OPTION_E.EEPROM_WIN_LOCK_OPTION_DISABLE_ALT_TAB));
            }
            public bool getEEPROM_WIN_LOCK_OPTION_DISABLE_ALT_F4()
            {
                if ((winLockOption & ((byte)EEPROM_WIN_LOCK_OPTION_E.EEPROM_WIN_LOCK_OPTION_DISABLE_ALT_F4)) != 0)
                {
                    return true;
                }
                return false;
            }
            public void setEEPROM_WIN_LOCK_OPTION_DISABLE_ALT_F4(bool bSet)
            {
                if (bSet)
                    winLockOption |= ((byte)EEPROM_WIN_LOCK_OPTION_E.EEPROM_WIN_LOCK_OPTION_DISABLE_ALT_F4);
                else
                    winLockOption = (byte)(winLockOption & ~((byte)EEPROM_WIN_LOCK_OPTION_E.EEPROM_WIN_LOCK_OPTION_DISABLE_ALT_F4));
            }
            public bool getEEPROM_WIN_LOCK_OPTION_EXCHANGE_DPAD()
            {
                if ((winLockOption & ((byte)EEPROM_WIN_LOCK_OPTION_E.EEPROM_WIN_LOCK_OPTION_EXCHANGE_DPAD)) != 0)
                {
                    return true;
                }
                return false;
            }
            public void setEEPROM_WIN_LOCK_OPTION_EXCHANGE_DPAD(bool bSet)
            {
                if (bSet)
                    winLockOption |= ((byte)EEPROM_WIN_LOCK_OPTION_E.EEPROM_WIN_LOCK_OPTION_EXCHANGE_DPAD);
                else
                    winLockOption = (byte)(winLockOption & ~((byte)EEPROM_WIN_LOCK_OPTION_E.EEPROM_WIN_LOCK_OPTION_EXCHANGE_DPAD));
            }
            /// <summary>
            /// This flag is stored inverted: a stored 0 reads as true and setting true stores 0, so
            /// the default byte 1 reads as false.
            /// </summary>
            public bool get_bool_bmpKeyboardMode()
            {
                if (bool_bmpKeyboardMode == 0) return true;
                else return false;
            }
            public void set_bool_bmpKeyboardMode(bool bValue)
            {
                if (bValue) bool_bmpKeyboardMode = 0;
                else bool_bmpKeyboardMode = 1;
            }
            /// <summary>
            /// Turns the stored code into a rate of 1000 divided by the code for codes 1, 2, 4 and
            /// 8 (1000, 500, 250, 125); codes 0 and 10 and any other value read as 0.
            /// </summary>
            public Int32 get_reportTime()
            {
                try
                {
                    Int32 reportTimeTmp = 0;
                    switch (reportTime)
                    {
                        case 0:
                            reportTimeTmp = 0;
                            break;
                        case 1:
                            reportTimeTmp = 1000;
                            break;
                        case 2:
                            reportTimeTmp = 500;
                            break;
                        case 4:
                            reportTimeTmp = 250;
                            break;
                        case 8:
                            reportTimeTmp = 125;
                            break;
                        case 10:
                            reportTimeTmp = 0;
                            break;
                    }
                    return reportTimeTmp;
                }
                catch (Exception ex)
                {
                    LogManager.GetLogger(LOG_TAG).Error(ex.ToString());
                }
                return 0;
            }
            /// <summary>
            /// Inverse of get_reportTime: 125, 250, 500 and 1000 become codes 8, 4, 2 and 1, and 0
            /// or any other value becomes code 10, so an unlisted rate such as 300 is stored as 10
            /// and reads back as 0.
            /// </summary>
            public void set_reportTimeByte(Int32 reportTimeTmp)
            {
                try
                {
                    byte reportTimeByte = 10;
                    switch (reportTimeTmp)
                    {
                        case 0:
                            reportTimeByte = 10;
                            break;
                        case 125:
                            reportTimeByte = 8;
                            break;
                        case 250:
                            reportTimeByte = 4;
                            break;
                        case 500:
                            reportTimeByte = 2;
                            break;
                        case 1000:
                            reportTimeByte = 1;
                            break;
                    }
                    reportTime = reportTimeByte;
                }
                catch (Exception e)
                {
                    LogManager.GetLogger(LOG_TAG).Error(e.ToString());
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
        /// Wrapper so the config block sits at the start of the NVR record, ahead of its checksum.
        /// </summary>
        [Serializable, StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct TMain_ParameterSet
        {
            public TEeprom_ConfigItem config;
            public TMain_ParameterSet(bool bCreate)
            {
                config = new TEeprom_ConfigItem(true);
            }
        }
        /// <summary>
        /// Config record as stored in EEPROM: the config block followed by a 16-bit checksum over
        /// all bytes before it (sizeof minus two).
        /// </summary>
        [Serializable, StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct TMain_ParameterNvr
        {
            public TMain_ParameterSet set;
            public UInt16 checksum;

            public TMain_ParameterNvr(bool bCreate)
            {
                set = new TMain_ParameterSet(true);
                checksum = 0;
            }
        }
        /// <summary>
        /// Macro state bits; only the low three have meanings.
        /// </summary>
        [Flags]
        public enum State_E : int
        {
            withDelay = 0x01,
            fixedDelay = 0x02,
            recordAfter = 0x04,
            Empty1 = 0x08,
            Empty2 = 0x10,
            Empty3 = 0x20,
            Empty4 = 0x40,
            Empty5 = 0x80
        }
        /// <summary>
        /// Macro header: a 16-entry UTF-16 name (15 characters plus one more), repeat count, state
        /// bits, a 32-bit fixed delay and the repeat selection bytes.
        /// </summary>
        [Serializable, StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct Macro_T
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = MACRO_NAME_SIZE + 1)]
            public UInt16[] name;

            public byte repeatCnt, bState;

            public Int32 fixedDelayTime;
            public TMacroItemSelectParameter selParameter;

            /// <summary>
            /// These return the masked bit, not 0 or 1: fixedDelay gives 0x02 when set, so callers
            /// should test for nonzero.
            /// </summary>
            public byte withDelay()
            {
                return (byte)((byte)bState & ((byte)(State_E.withDelay)));
            }
            public byte fixedDelay()
            {
                return (byte)((byte)bState & ((byte)(State_E.fixedDelay)));
            }
            public byte recordAfter()
            {
                return (byte)((byte)bState & ((byte)(State_E.recordAfter)));
            }
        }
        /// <summary>
        /// One key's stored setting with its own trailing checksum, checked per key in
        /// DeviceDataCheck.
        /// </summary>
        [Serializable, StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct TMain_ProfileItem
        {
            public CMainDefine.TMain_ParameterItem item;
            public UInt16 checksum;
            /// <summary>
            /// Starts a key as the button table's key disable entry with a zero checksum.
            /// </summary>
            public TMain_ProfileItem(bool ini)
            {
                item = CButtonTable.getcButtonTable().ButtonTable_KeyDisable;
                checksum = 0;
            }
        };
        /// <summary>
        /// Key parameter block: 114 key entries stored one after another at the slot's parameter
        /// offset.
        /// </summary>
        [Serializable, StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct TMain_Parameter
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = MAIN_PARAMETER_PROFILE_KEY_NUM)]
            public TMain_ProfileItem[] button;
            /// <summary>
            /// Allocates the array at its marshalled size; its elements start as default struct
            /// values, not the key disable entries built by TMain_ProfileItem(true).
            /// </summary>
            public TMain_Parameter(bool bCreate)
            {
                button = new TMain_ProfileItem[MAIN_PARAMETER_PROFILE_KEY_NUM];
            }
        }
        /// <summary>
        /// Lighting modes 0 to 11; ELedRgb_modeTotal equals the 12 mode entries in the config
        /// block, and 0xff lies outside that range.
        /// </summary>
        public enum TELedRgb_Mode : Int32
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
            ELedRgb_modePwrOn = 0xff,
        }
        [Serializable, StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct TMacroItem
        {
            public TMacroItemAppParameter appParameter;
            public CMainDefine.TMain_ParameterItem item;
        }
        /// <summary>
        /// Both fields start at offset 0, so the same bytes are read either as a macro header or as
        /// a hot key setting.
        /// </summary>
        [Serializable, StructLayout(LayoutKind.Explicit, Pack = 1)]
        public struct TMacroItemAppParameter
        {
            [FieldOffset(0x0000)]
            public Macro_T macro;
            [FieldOffset(0x0000)]
            public HotKey_T hotKey;
        }

        [Serializable, StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct TMacroItemSelectParameter
        {
            public byte bool_repeatTimes, bool_repeatAlways, bool_repeatUntilBreak;
        }

        [Serializable, StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct HotKey_T
        {
            public bool allDisable;

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
            public bool[] modifyer;
        }
        /// <summary>
        /// User mode colour bitmap, 0x180 (384) bytes, matching the user mode area size.
        /// </summary>
        [Serializable, StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct TEeprom_UserModeItem
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = (int)EEPROM_USER_MODE_DATA_SIZE)]
            public byte[] colorBmp;
            public TEeprom_UserModeItem(bool bCreate)
            {
                colorBmp = new byte[EEPROM_USER_MODE_DATA_SIZE];
            }
        }
        /// <summary>
        /// User mode record as stored: the colour bitmap followed by a checksum over its 384 bytes.
        /// </summary>
        [Serializable, StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct TMain_ParameterUserMode
        {
            public TEeprom_UserModeItem mode;
            public UInt16 checksum;
            public TMain_ParameterUserMode(bool bCreate)
            {
                mode = new TEeprom_UserModeItem(true);
                checksum = 0;
            }
        }
        [Serializable, StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct TApp_SetupData
        {
            public UInt32 keyboardRepeatDelayTime;
            public UInt32 keyboardRepeatSpeed;

            /// <summary>
            /// The delay is stored divided by 3 and returned multiplied by 3, so integer division
            /// loses the remainder: setting 100 stores 33, which reads back as 99.
            /// </summary>
            public UInt32 get_keyboardRepeatDelayTime()
            {
                UInt32 keyboardRepeatDelayTimeTmp = keyboardRepeatDelayTime * 3;
                return keyboardRepeatDelayTimeTmp;
            }
            public void set_keyboardRepeatDelayTime(UInt32 keyboardRepeatDelayTimeTmp)
            {
                keyboardRepeatDelayTime = (UInt32)(keyboardRepeatDelayTimeTmp / 3);
            }
        }

        /// <summary>
        /// Groups one profile's three stored blocks; the constructor fills each with its default
        /// values so they serialize at full size.
        /// </summary>
        [Serializable, StructLayout(LayoutKind.Sequential, Pack = 1)]
        public class DeviceKMB_T
        {
            public TMain_ParameterNvr parameterNvr;
            public TMain_ParameterUserMode parameterUserMode;
            public TMain_Parameter parameter;
            public DeviceKMB_T()
            {
                parameterNvr = new TMain_ParameterNvr(true);
                parameterUserMode = new TMain_ParameterUserMode(true);
                parameter = new TMain_Parameter(true);
            }
        }
        /// <summary>
        /// Win lock option bits; DISABLE_MASK_BITS (0x07) covers the three disable bits in the low
        /// positions.
        /// </summary>
        [Flags]
        public enum EEPROM_WIN_LOCK_OPTION_E : int
        {
            EEPROM_WIN_LOCK_OPTION_DISABLE_SHIFT_TAB = 0x01,
            EEPROM_WIN_LOCK_OPTION_DISABLE_ALT_TAB = 0x02,
            EEPROM_WIN_LOCK_OPTION_DISABLE_ALT_F4 = 0x04,
            NULL2 = 0x08,
            NULL3 = 0x10,
            NULL4 = 0x20,
            EEPROM_WIN_LOCK_OPTION_EXCHANGE_DPAD = 0x40,
            EEPROM_WIN_LOCK_OPTION_EXCHANGE_MACRO_KEY = 0x80,
            EEPROM_WIN_LOCK_OPTION_DISABLE_MASK_BITS = 0x07
        }
        /// <summary>
        /// Long EEPROM packet: the 6-byte address and length header followed by a fixed 0x400-byte
        /// data area, 1030 bytes in all.
        /// </summary>
        [Serializable, StructLayout(LayoutKind.Sequential, Pack = 1)]
        private struct TMain_SetEepromPacket
        {
            public TMain_SetEepromParameter param;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = MAIN_HOST_RW_EEPROM_MAX_SIZE)]
            public byte[] data;
        }
        /// <summary>
        /// Header for EEPROM commands: a 32-bit address and a 16-bit length, 6 bytes packed; erase
        /// requests send a length of zero.
        /// </summary>
        [Serializable, StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct TMain_SetEepromParameter
        {
            public UInt32 addr;
            public UInt16 len;
        }
        #endregion
    }
}
