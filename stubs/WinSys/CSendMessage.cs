// Stand-in for the monitor power message of user32 (WM_SYSCOMMAND with SC_MONITORPOWER): there is
// no monitor to switch here, so the requested state is recorded. As with the system, any key or
// mouse input after switching off wakes the display again.
using System;

namespace CSystemLib.User32
{
    public static class CSendMessage
    {
        private static bool bPowerOffRequest;
        private static int iPowerOffTick;

        /// <summary>
        /// bPowerOff true asks the display to switch off (power saving), false to switch on.
        /// </summary>
        public static void fnDisplayState(IntPtr hWnd, bool bPowerOff)
        {
            bPowerOffRequest = bPowerOff;
            iPowerOffTick = Environment.TickCount;
        }

        /// <summary>
        /// True while the display is switched off: off was asked for and no input came since.
        /// </summary>
        public static bool bDisplayOff
        {
            get
            {
                return bPowerOffRequest
                    && CToolClassLib.Sys.CWinSysWithoutOperate.GetLastInputTime() >= unchecked((uint)(Environment.TickCount - iPowerOffTick));
            }
        }
    }
}
