// Stand-in for what the system sees of the user's input (user32 hot keys and last-input time):
// one message filter over the program's own windows notes the time of each key or mouse message
// and the form last clicked, and hands key presses to the registered hot keys. Under Mono the
// filter sees the messages of every window of the program; Mono posts a key press as
// WM_KEYDOWN, or WM_SYSKEYDOWN while Alt is held, with the virtual key code in WParam.
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace CToolClassLib.Sys
{
    internal class CWinSysInputFilter : IMessageFilter
    {
        private const int WM_KEYDOWN = 0x0100;
        private const int WM_KEYUP = 0x0101;
        private const int WM_SYSKEYDOWN = 0x0104;
        private const int WM_SYSKEYUP = 0x0105;
        private const int WM_LBUTTONDOWN = 0x0201;
        private const int WM_RBUTTONDOWN = 0x0204;
        private const int WM_MOUSEFIRST = 0x0200;
        private const int WM_MOUSELAST = 0x020E;

        private static readonly object objectLock = new object();
        private static readonly List<CWinSysHotKeyRegister> lsHotKeyRegister = new List<CWinSysHotKeyRegister>();
        private static bool bInstalled;

        /// <summary>
        /// Environment.TickCount at the last key or mouse message (at the start of watching until
        /// then).
        /// </summary>
        internal static int iLastInputTick;

        /// <summary>
        /// The form last clicked with the left or right button (where no window manager
        /// activates it), or null.
        /// </summary>
        internal static Form formLastClicked;

        /// <summary>
        /// Starts watching the input once; a hot key register given here gets the key presses.
        /// </summary>
        internal static void fnWatch(CWinSysHotKeyRegister cWinSysHotKeyRegister)
        {
            lock (objectLock)
            {
                if (!bInstalled)
                {
                    iLastInputTick = Environment.TickCount;
                    Application.AddMessageFilter(new CWinSysInputFilter());
                    bInstalled = true;
                }
                if (cWinSysHotKeyRegister != null)
                {
                    lsHotKeyRegister.Add(cWinSysHotKeyRegister);
                }
            }
        }

        public bool PreFilterMessage(ref Message m)
        {
            if (m.Msg == WM_KEYDOWN || m.Msg == WM_KEYUP || m.Msg == WM_SYSKEYDOWN || m.Msg == WM_SYSKEYUP
                || (m.Msg >= WM_MOUSEFIRST && m.Msg <= WM_MOUSELAST))
            {
                iLastInputTick = Environment.TickCount;
            }
            if ((m.Msg == WM_LBUTTONDOWN || m.Msg == WM_RBUTTONDOWN) && Control.FromHandle(m.HWnd) != null)
            {
                formLastClicked = Control.FromHandle(m.HWnd).FindForm() ?? formLastClicked;
            }
            if (m.Msg != WM_KEYDOWN && m.Msg != WM_SYSKEYDOWN)
            {
                return false;
            }
            Keys key = (Keys)(m.WParam.ToInt64() & 0xFFFF);
            CWinSysHotKeyRegister[] aHotKeyRegister;
            lock (objectLock)
            {
                aHotKeyRegister = lsHotKeyRegister.ToArray();
            }
            foreach (CWinSysHotKeyRegister cWinSysHotKeyRegister in aHotKeyRegister)
            {
                if (cWinSysHotKeyRegister.fnHotKeyPressed(key, Control.ModifierKeys))
                {
                    return true;
                }
            }
            return false;
        }
    }
}
