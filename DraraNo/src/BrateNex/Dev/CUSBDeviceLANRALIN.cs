/*
 * Holds a byte index for the current device in a file, which the setter clamps to at most 4.
 */
using DraraNo.BrateNex.DevUSBEvent;
using DraraNo.BrateNex.Main;

namespace DraraNo.BrateNex.Dev
{
    public class CUSBDeviceLANRALIN
    {
        private byte iCurDeviceInFile;
        public byte getCurDevInFile()
        {
            return (iCurDeviceInFile);
        }
        public void setCurDevInFile(byte iCurDeviceInFileTmp)
        {
            iCurDeviceInFile = iCurDeviceInFileTmp;
            // A value above 4, such as 9, is stored as 4; values from 0 to 4 are kept unchanged.
            if (iCurDeviceInFile > 4)
            {
                iCurDeviceInFile = 4;
            }
        }
    };

}
