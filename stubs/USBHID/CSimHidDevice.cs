// Stand-in for the USB devices behind WindowsUSBAPI: the AZ2 mouse, the KMB keyboard and the OA6
// mousepad, each with its HID collections and the memory the device classes read and write. A
// device starts blank (the AZ2 with 0x00, whose state reply must stay in range; the others with
// 0xFF, as erased flash) and keeps its memory while unplugged; feature reports that set no memory
// are RAM, kept until the device is plugged in again. Every answer is computed from that memory.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace USBHIDControl
{
    internal class CSimHidDevice
    {
        /// <summary>
        /// The name in USBDevices.txt.
        /// </summary>
        public string sName;
        public WindowsUSBAPI.HIDP_CAPS[] ahIDP_CAPS;
        public bool bPlugged;

        /// <summary>
        /// Counts the plug-ins; a handle opened in an earlier one is dead.
        /// </summary>
        public int iPlugSession;

        private ushort uVID;
        private ushort uPID;
        protected byte[] abMemory;
        protected byte bBlank;
        private Dictionary<byte, byte[]> dicFeature = new Dictionary<byte, byte[]>();

        protected CSimHidDevice(string sNameTmp, ushort uVIDTmp, ushort uPIDTmp, WindowsUSBAPI.HIDP_CAPS[] ahIDP_CAPSTmp, int iMemorySize, byte bBlankTmp)
        {
            sName = sNameTmp;
            uVID = uVIDTmp;
            uPID = uPIDTmp;
            ahIDP_CAPS = ahIDP_CAPSTmp;
            bBlank = bBlankTmp;
            abMemory = Enumerable.Repeat(bBlank, iMemorySize).ToArray();
        }

        protected static WindowsUSBAPI.HIDP_CAPS fnCaps(ushort uUsagePage, ushort uUsage, ushort uInputLength, ushort uOutputLength)
        {
            return new WindowsUSBAPI.HIDP_CAPS { UsagePage = uUsagePage, Usage = uUsage, InputReportByteLength = uInputLength, OutputReportByteLength = uOutputLength };
        }

        /// <summary>
        /// The node path of each collection, in collection order.
        /// </summary>
        public List<string> fnPaths()
        {
            return Enumerable.Range(0, ahIDP_CAPS.Length)
                .Select(i => string.Format(@"\\?\hid#vid_{0:x4}&pid_{1:x4}&mi_{2:x2}#7&{1:x4}&0&0000#{{4d1e55b2-f16f-11cf-88cb-001111000030}}", uVID, uPID, i))
                .ToList();
        }

        /// <summary>
        /// Plugging in starts a new session with empty RAM. Called with WindowsUSBAPI.objectLock
        /// held; waiting readers wake to see their handle die.
        /// </summary>
        public void fnSetPlugged(bool bPluggedTmp)
        {
            if (bPluggedTmp)
            {
                iPlugSession++;
                dicFeature.Clear();
            }
            bPlugged = bPluggedTmp;
            Monitor.PulseAll(WindowsUSBAPI.objectLock);
        }

        public virtual void fnOutputReport(byte[] abReport)
        {
        }

        /// <summary>
        /// A feature report that sets no memory is kept as sent.
        /// </summary>
        public virtual bool fnSetFeature(byte bReportID, byte[] abData)
        {
            dicFeature[bReportID] = abData;
            return true;
        }

        /// <summary>
        /// Answers with the feature report last set under the ID, zeros when none was.
        /// </summary>
        public virtual bool fnGetFeature(byte bReportID, byte[] abBuffer, int iLength)
        {
            byte[] abData;
            Array.Clear(abBuffer, 0, iLength);
            if (dicFeature.TryGetValue(bReportID, out abData))
            {
                Array.Copy(abData, abBuffer, Math.Min(abData.Length, iLength));
            }
            return true;
        }

        /// <summary>
        /// The memory commands of the output-report devices (report [ID][cmd][addr lo][addr hi]
        /// [len][data]): READ (0x03) answers an input report of the same head with the bytes
        /// stored there, WRITE (0x04) and WRITE_NVR (0x05) store the data. False for another
        /// command.
        /// </summary>
        protected bool fnMemoryCommand(byte[] abReport)
        {
            int iAddr = abReport[2] | (abReport[3] << 8);
            int iLength = abReport[4];
            switch (abReport[1])
            {
                case 0x03:
                    byte[] abReply = fnReply(abReport[0], abReport[1]);
                    Array.Copy(abReport, 2, abReply, 2, 3);
                    Array.Copy(abMemory, iAddr, abReply, 5, iLength);
                    WindowsUSBAPI.fnInputReport(this, abReply);
                    return true;
                case 0x04:
                case 0x05:
                    Array.Copy(abReport, 5, abMemory, iAddr, iLength);
                    return true;
            }
            return false;
        }

        /// <summary>
        /// An input report of the vendor collection: ID, then command.
        /// </summary>
        protected byte[] fnReply(byte bReportID, byte bCmd)
        {
            byte[] abReply = new byte[ahIDP_CAPS.Last().InputReportByteLength];
            abReply[0] = bReportID;
            abReply[1] = bCmd;
            return abReply;
        }
    }

    /// <summary>
    /// The mouse: output report 0x04 commands; memory as CDeviceAZ2's EEPROM map (global block
    /// 0x2000, group settings 0x2100 + group * 0xA00, 256-byte button slots).
    /// </summary>
    internal class CSimDeviceAZ2 : CSimHidDevice
    {
        private const byte REP_ID = 0x04;

        public CSimDeviceAZ2()
            : base("AZ2", 0x3938, 0x1161, new[] { fnCaps(0x0001, 0x0002, 8, 0), fnCaps(0xFF32, 0xFF32, 64, 64) }, 0x4000, 0x00)
        {
        }

        public override void fnOutputReport(byte[] abReport)
        {
            if ((abReport[0] != REP_ID) || fnMemoryCommand(abReport))
            {
                return;
            }
            int iAddr = abReport[2] | (abReport[3] << 8);
            switch (abReport[1])
            {
                case 0x01:
                    {
                        // STATE: report rate, CPI stage, lift-cut level and light mode of the
                        // active group, which is reported in byte 8 (group 0 while the global
                        // block holds none).
                        int iGroup = (abMemory[0x2000] < 3) ? abMemory[0x2000] : 0;
                        byte[] abReply = fnReply(REP_ID, abReport[1]);
                        Array.Copy(abMemory, 0x2100 + iGroup * 0xA00, abReply, 2, 4);
                        abReply[9] = (byte)iGroup;
                        WindowsUSBAPI.fnInputReport(this, abReply);
                    }
                    break;
                case 0x06:
                    // ERASE: the 256-byte button slot at the address.
                    for (int i = iAddr; i < iAddr + 0x100; i++)
                    {
                        abMemory[i] = bBlank;
                    }
                    break;
                case 0x09:
                    // CAL_START: the sensor runs the three steps (wait start, start, wait stop) on
                    // its surface, then reports success with what it measured. 0xFF is no result.
                    foreach (byte bState in new byte[] { 1, 3, 2 })
                    {
                        fnCalibrationReply(0x0A, bState, 0xFF);
                    }
                    fnCalibrationReply(0x0A, 0, 0);
                    break;
                case 0x0C:
                    // CAL_DEFAULT: back to the default calibration.
                    fnCalibrationReply(0x0C, 0, 0);
                    break;
            }
        }

        /// <summary>
        /// State, result, then the surface's minimum squal run and pixel threshold (the sensor's
        /// defaults, 0x10 and 10).
        /// </summary>
        private void fnCalibrationReply(byte bCmd, byte bState, byte bResult)
        {
            byte[] abReply = fnReply(REP_ID, bCmd);
            abReply[2] = bState;
            abReply[3] = bResult;
            abReply[4] = 0x10;
            abReply[5] = 10;
            WindowsUSBAPI.fnInputReport(this, abReply);
        }
    }

    /// <summary>
    /// The keyboard: feature reports. A command sets the status read back by 0x16 (1 done, 0
    /// refused); reads and writes name address and length in a 6-byte head (UInt32, UInt16),
    /// writes carry the data after it; erase clears the 4 KB sector. Address 0 holds the active
    /// profile and its complement, profile i's settings are at (i + 1) * 0x10000; its profile key
    /// selects a profile (fnProfileKey).
    /// </summary>
    internal class CSimDeviceKMB : CSimHidDevice
    {
        /// <summary>
        /// Key scan rows and columns, LED COM and SEG lines, key matrix rows and columns, flags
        /// (EEPROM present, EEPROM state supported).
        /// </summary>
        private static readonly byte[] abDeviceInfo = { 8, 16, 8, 16, 8, 16, 0x81 };
        private uint uReadAddr;
        private int iReadLength;
        private byte bStatus;

        /// <summary>
        /// The profile key's last position as USBDevices.txt gives it.
        /// </summary>
        private string sProfileKey = string.Empty;

        public CSimDeviceKMB()
            : base("KMB", 0x3938, 0x1160, new[] { fnCaps(0x0001, 0x0006, 9, 2), fnCaps(0xFF19, 0xFF19, 64, 64) }, 0x80000, 0xFF)
        {
        }

        public override bool fnSetFeature(byte bReportID, byte[] abData)
        {
            if ((bReportID != 0x40) && ((bReportID < 0x42) || (bReportID > 0x46)))
            {
                return base.fnSetFeature(bReportID, abData);
            }
            uint uAddr = BitConverter.ToUInt32(abData, 0);
            int iLength = BitConverter.ToUInt16(abData, 4);
            bool bInMemory = uAddr + iLength <= abMemory.Length;
            if (bReportID == 0x40)
            {
                uReadAddr = uAddr;
                iReadLength = iLength;
            }
            else if (bInMemory && (bReportID == 0x46))
            {
                for (uint i = uAddr & ~0xFFFu; i < (uAddr & ~0xFFFu) + 0x1000; i++)
                {
                    abMemory[i] = bBlank;
                }
            }
            else if (bInMemory)
            {
                Array.Copy(abData, 6, abMemory, uAddr, iLength);
            }
            bStatus = (byte)(bInMemory ? 1 : 0);
            return true;
        }

        public override bool fnGetFeature(byte bReportID, byte[] abBuffer, int iLength)
        {
            switch (bReportID)
            {
                case 0x10:
                    Array.Copy(abDeviceInfo, abBuffer, Math.Min(abDeviceInfo.Length, iLength));
                    return true;
                case 0x14:
                    // The settings of the active profile.
                    Array.Copy(abMemory, (abMemory[0] % 5 + 1) * 0x10000, abBuffer, 0, iLength);
                    return true;
                case 0x16:
                    abBuffer[0] = bStatus;
                    return true;
                case 0x1A:
                    // Macro index table: LED i is key i + 1 for the 114 keys, 0 for no key.
                    for (int i = 0; i < iLength; i++)
                    {
                        abBuffer[i] = (byte)((i < 114) ? i + 1 : 0);
                    }
                    return true;
                case 0x42:
                case 0x44:
                    // The data of the last read request, from the start of the report.
                    Array.Copy(abMemory, uReadAddr, abBuffer, 0, Math.Min(iReadLength, iLength));
                    return true;
            }
            return base.fnGetFeature(bReportID, abBuffer, iLength);
        }

        /// <summary>
        /// The profile key set to sKey ("1" to "5"): when it moved to a profile the keyboard holds
        /// (its settings area not blank), the keyboard makes that profile the active one and tells
        /// so in a status input report (0x01, profile index). Called with WindowsUSBAPI.objectLock
        /// held.
        /// </summary>
        public void fnProfileKey(string sKey)
        {
            int iProfile;
            if (sKey == sProfileKey)
            {
                return;
            }
            sProfileKey = sKey;
            if (!int.TryParse(sKey, out iProfile) || (iProfile < 1) || (iProfile > 5) || (abMemory[iProfile * 0x10000] == bBlank))
            {
                return;
            }
            abMemory[0] = (byte)(iProfile - 1);
            abMemory[1] = (byte)~abMemory[0];
            byte[] abReply = fnReply(0x09, 0x01);
            abReply[2] = abMemory[0];
            WindowsUSBAPI.fnInputReport(this, abReply);
        }
    }

    /// <summary>
    /// The mousepad: output report 0x04 memory commands; its settings block is at address 0.
    /// The live settings (feature 0x20) are RAM.
    /// </summary>
    internal class CSimDeviceOA6 : CSimHidDevice
    {
        public CSimDeviceOA6()
            : base("OA6", 0x3938, 0x1162, new[] { fnCaps(0xFF33, 0xFF33, 64, 64) }, 0x100, 0xFF)
        {
        }

        public override void fnOutputReport(byte[] abReport)
        {
            if (abReport[0] == 0x04)
            {
                fnMemoryCommand(abReport);
            }
        }
    }
}
