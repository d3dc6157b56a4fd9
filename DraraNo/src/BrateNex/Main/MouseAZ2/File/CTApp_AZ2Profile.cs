/*
 * Holds one AZ2 profile: 27 function records, a device block and three setup-data entries, all
 * created by the constructor so that none is null. fnGetcFunctionRecord reads the records as a
 * grid with nine per row.
 */
using CStorageLib.XMLConfig;
using System;
using DraraNo.BrateNex.App;
using static DraraNo.BrateNex.Dev.CDeviceAZ2;
using DraraNo.BrateNex.Main.MouseAZ2;
using DraraNo.BrateNex.Main.Macro;

namespace DraraNo.BrateNex.Main.MouseAZ2.File
{
    [Serializable]
    public class CTApp_AZ2Profile
    {
        public CFunctionRecord[] cFunctionRecord;
        public DeviceAZ2_T device;
        public string sExEFileName { get; set; }
        public TApp_SetupData[] pcAp;

        public CTApp_AZ2Profile()
        {
            this.cFunctionRecord = new CFunctionRecord[27];
            this.device = new DeviceAZ2_T();
            this.pcAp = new TApp_SetupData[3];
            for (int i = 0; i < this.cFunctionRecord.Length; i++)
            {
                this.cFunctionRecord[i] = new CFunctionRecord();
            }
            for (int j = 0; j < this.pcAp.Length; j++)
            {
                this.pcAp[j] = new TApp_SetupData(true);
            }
        }
        public CFunctionRecord fnGetcFunctionRecord(byte byRow, byte byCol)
        {
            // Index is 9 × row + col: row 2, col 3 gives 21. The last valid record, 26, is row 2,
            // col 8; higher indexes throw.
            return this.cFunctionRecord[(9 * byRow) + byCol];
        }
    }
}
