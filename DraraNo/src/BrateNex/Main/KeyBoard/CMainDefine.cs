using System;
using System.Runtime.InteropServices;

namespace DraraNo.BrateNex.Main.KeyBoard
{
    /// <summary>
    /// Data layouts shared by the devices and the pages.
    /// </summary>
    public class CMainDefine
    {
        /// <summary>
        /// Number of data words in one item.
        /// </summary>
        public const int MAIN_PARAMETER_ITEM_DATA_SIZE = 125;

        /// <summary>
        /// One key function or macro as the devices store it: 4 header bytes and 125 data words,
        /// 254 bytes, so with the device's 2-byte checksum an item fills one 256-byte slot. Each
        /// data word of a recorded step holds the event in bits 15-14 (0x0000 press, 0x4000
        /// release, 0xC000 delay), the device in bits 13-12 (0x0000 key, 0x2000 mouse) and the
        /// usage ID in bits 11-0; a delay word holds the milliseconds in bits 13-0. A hotkey
        /// stores plain usage IDs (event and device 0).
        /// </summary>
        [Serializable]
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct TMain_ParameterItem
        {
            public byte type;
            public byte strIdx;
            public byte reptCnt;
            public byte dataCnt;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = MAIN_PARAMETER_ITEM_DATA_SIZE)]
            public ushort[] data;

            private const ushort MAIN_PARAMETER_DATA_USAGE_MASK = 0x0FFF;
            private const ushort MAIN_PARAMETER_DATA_DELAY_MASK = 0x3FFF;

            /// <summary>
            /// Writes a press or release of a key or mouse button at bIdx: uMakeBreak | uKeyMouse
            /// | the low 12 bits of uUsageID. The caller moves dataCnt.
            /// </summary>
            public void fnSetdataMAIN_PARAMETER_DATA_TYPE_KEY(ushort uMakeBreak, ushort uKeyMouse, byte bIdx, ushort uUsageID)
            {
                fnDataIni();
                data[bIdx] = (ushort)(uMakeBreak | uKeyMouse | (uUsageID & MAIN_PARAMETER_DATA_USAGE_MASK));
            }

            /// <summary>
            /// The usage ID at bIdx, without its event and device bits.
            /// </summary>
            public ushort fnGetdataMAIN_PARAMETER_DATA_TYPE_KEY(byte bIdx)
            {
                return (ushort)(data[bIdx] & MAIN_PARAMETER_DATA_USAGE_MASK);
            }

            /// <summary>
            /// Writes a delay at bIdx: uDelay (0xC000) | the time in ms, a time over 16383 ms
            /// stored as 16383. The caller moves dataCnt.
            /// </summary>
            public void fnSetdataMAIN_PARAMETER_DATA_TYPE_DELAY(ushort uDelay, byte bIdx, ushort uDelayTime)
            {
                fnDataIni();
                data[bIdx] = (ushort)(uDelay | Math.Min(uDelayTime, MAIN_PARAMETER_DATA_DELAY_MASK));
            }

            public ushort fnGetdataMAIN_PARAMETER_DATA_TYPE_DELAY(byte bIdx)
            {
                return (ushort)(data[bIdx] & MAIN_PARAMETER_DATA_DELAY_MASK);
            }

            /// <summary>
            /// Items made as default structs (a profile's unset buttons) have no data array yet.
            /// </summary>
            private void fnDataIni()
            {
                if (data == null)
                {
                    data = new ushort[MAIN_PARAMETER_ITEM_DATA_SIZE];
                }
            }
        }
    }
}
