// Stand-in for the user32 system parameters of mouse and keyboard (SystemParametersInfo and
// SetDoubleClickTime), which Mono can't change: the values are kept here and read back, starting
// from what SystemInformation reports.
using System.Windows.Forms;

namespace CToolClassLib.Sys
{
    /// <summary>
    /// Each setter's bool is the system's "write to the user profile" flag; the values here last
    /// for the session either way.
    /// </summary>
    public static class CWinSysInfo
    {
        /// <summary>Pointer speed, 1 (slow) to 20 (fast).</summary>
        private static int iMouseSpeed = SystemInformation.MouseSpeed;
        /// <summary>"Enhance pointer precision"; on by default on Windows.</summary>
        private static bool bMouseEnhance = true;
        private static int iMouseDoubleClickTime = SystemInformation.DoubleClickTime;
        /// <summary>The wheel scrolls a page at a time (the line count is kept for when it doesn't).</summary>
        private static bool bMouseScrollOnePage = SystemInformation.MouseWheelScrollLines < 0;
        private static int iMouseScrollLine = SystemInformation.MouseWheelScrollLines < 0 ? 3 : SystemInformation.MouseWheelScrollLines;
        /// <summary>Keyboard repeat delay, 0 (250 ms) to 3 (1 s).</summary>
        private static uint uiKeyboardRepeatDelay = (uint)SystemInformation.KeyboardDelay;
        /// <summary>Keyboard repeat speed, 0 (slow) to 31 (fast).</summary>
        private static uint uiKeyboardRepeatSpeed = (uint)SystemInformation.KeyboardSpeed;

        public static int getOsMouseSpeed()
        {
            return iMouseSpeed;
        }

        public static void setOsMouseSpeed(uint uiSpeed, bool bUpdateIniFile)
        {
            iMouseSpeed = (int)uiSpeed;
        }

        public static bool getOsMouse()
        {
            return bMouseEnhance;
        }

        public static void setOsMouse(bool bEnhance, bool bUpdateIniFile)
        {
            bMouseEnhance = bEnhance;
        }

        /// <summary>Double-click time in milliseconds.</summary>
        public static int getOsMouseDoubleClickTime()
        {
            return iMouseDoubleClickTime;
        }

        public static void setOsMouseDoubleClickTime(uint uiTime, bool bUpdateIniFile)
        {
            iMouseDoubleClickTime = (int)uiTime;
        }

        public static bool getOsMouseDoubleScrollOnePage()
        {
            return bMouseScrollOnePage;
        }

        public static void setOsMouseDoubleOnePage(bool bOnePage, bool bUpdateIniFile)
        {
            bMouseScrollOnePage = bOnePage;
        }

        /// <summary>Lines scrolled per wheel notch.</summary>
        public static int getOsMouseDoubleScrollLine()
        {
            return iMouseScrollLine;
        }

        /// <summary>Setting a line count turns page scrolling off, as on Windows.</summary>
        public static void setOsMouseDoubleScrollLine(uint uiLine, bool bUpdateIniFile)
        {
            iMouseScrollLine = (int)uiLine;
            bMouseScrollOnePage = false;
        }

        public static uint getOsKeyboardRepeatDelay()
        {
            return uiKeyboardRepeatDelay;
        }

        public static void setOsKeyboardRepeatDelay(uint uiDelay, bool bUpdateIniFile)
        {
            uiKeyboardRepeatDelay = uiDelay;
        }

        public static uint getOsKeyboardRepeatSpeed()
        {
            return uiKeyboardRepeatSpeed;
        }

        public static void setOsKeyboardRepeatSpeed(uint uiSpeed, bool bUpdateIniFile)
        {
            uiKeyboardRepeatSpeed = uiSpeed;
        }
    }
}
