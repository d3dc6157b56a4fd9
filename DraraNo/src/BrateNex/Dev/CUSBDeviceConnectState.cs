/*
 * Pairs one CUSBDevice with current and previous connection flags. A static field shared by all
 * instances holds the UI page index, which the hot-plug scan treats as the index of the shown
 * device.
 */
namespace DraraNo.BrateNex.Dev
{
    public class CUSBDeviceConnectState
    {
        public CUSBDeviceConnectState(CUSBDevice CUSBDevice_cTmp)
        {
            CUSBDevice_c=CUSBDevice_cTmp;
        }
        public CUSBDevice CUSBDevice_c;
        public bool bCurConnectState;
        public bool bPreConnectState;
        public bool bConnectStateChange;

        private static int iCurUIPageID;
        public static void setCurUIPageID(int iCurUIPageIDTmp)
        {
            iCurUIPageID = iCurUIPageIDTmp;
        }
        public static int getCurUIPageID()
        {
            return (iCurUIPageID);
        }
    };

}
