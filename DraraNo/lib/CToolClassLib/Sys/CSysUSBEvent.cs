using System.Windows.Forms;

namespace CToolClassLib.Sys
{
    /// <summary>
    /// Recognises the system's device-change message in a window's message stream.
    /// </summary>
    public static class CSysUSBEvent
    {
        private const int WM_DEVICECHANGE = 0x0219;
        private const int DBT_DEVICEARRIVAL = 0x8000;
        private const int DBT_DEVICEREMOVECOMPLETE = 0x8004;

        /// <summary>
        /// True for WM_DEVICECHANGE telling that a device arrived or was removed; false for any
        /// other message.
        /// </summary>
        public static bool judgeUSBChangeEvent(Message m)
        {
            if (m.Msg != WM_DEVICECHANGE)
            {
                return false;
            }
            int iEvent = m.WParam.ToInt32();
            return iEvent == DBT_DEVICEARRIVAL || iEvent == DBT_DEVICEREMOVECOMPLETE;
        }
    }
}
