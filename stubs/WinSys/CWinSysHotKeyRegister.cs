// Stand-in for the system-wide hot keys of user32 (RegisterHotKey/UnregisterHotKey/WM_HOTKEY),
// which need Windows. The register keeps the table of its keys, refuses a combination already
// taken, and calls a key's callback when it is pressed in any window of the program (see
// CWinSysInputFilter); the press is then used up, as a system hot key is.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using log4net;

namespace CToolClassLib.Sys
{
    public class CWinSysHotKeyRegister
    {
        private static Type LOG_TAG = MethodBase.GetCurrentMethod().DeclaringType;

        /// <summary>
        /// The modifier keys of a hot key, with the values of the system's MOD_ flags.
        /// </summary>
        [Flags]
        public enum KeyModifiers
        {
            None = 0,
            Alt = 1,
            Control = 2,
            Shift = 4,
        }

        /// <summary>
        /// Called when the hot key is pressed, with the flag given at registration.
        /// </summary>
        public delegate void HotKeyFunCallBack(bool bFlag);

        private class CHotKey
        {
            public KeyModifiers eKeyModifiers;
            public Keys key;
            public HotKeyFunCallBack hotKeyFunCallBack;
            public bool bCallBackParam;
        }

        private readonly Dictionary<uint, CHotKey> dHotKey = new Dictionary<uint, CHotKey>();

        /// <summary>
        /// The hot keys fire only while this is true; registering works either way.
        /// </summary>
        public bool bSwitchFlag;

        public CWinSysHotKeyRegister()
        {
            CWinSysInputFilter.fnWatch(this);
        }

        /// <summary>
        /// Registers the combination under uiID. False when the combination is already registered
        /// (the callers free uiID first).
        /// </summary>
        public bool RegHotKey(uint uiID, KeyModifiers eKeyModifiers, Keys key, HotKeyFunCallBack hotKeyFunCallBack, bool bCallBackParam)
        {
            lock (dHotKey)
            {
                if (dHotKey.Values.Any(h => h.eKeyModifiers == eKeyModifiers && h.key == key))
                {
                    return false;
                }
                dHotKey[uiID] = new CHotKey
                {
                    eKeyModifiers = eKeyModifiers,
                    key = key,
                    hotKeyFunCallBack = hotKeyFunCallBack,
                    bCallBackParam = bCallBackParam
                };
                return true;
            }
        }

        /// <summary>
        /// Frees uiID, whatever key it holds (the key is not needed to find it).
        /// </summary>
        public void UnRegHotKey(uint uiID, Keys key)
        {
            lock (dHotKey)
            {
                dHotKey.Remove(uiID);
            }
        }

        /// <summary>
        /// A key press seen in the program's windows: calls the callback of the matching hot key
        /// and returns true, or false when none matches or the switch is off.
        /// </summary>
        internal bool fnHotKeyPressed(Keys key, Keys modifierKeys)
        {
            if (!bSwitchFlag)
            {
                return false;
            }
            KeyModifiers eKeyModifiers = KeyModifiers.None;
            if ((modifierKeys & Keys.Alt) == Keys.Alt)
            {
                eKeyModifiers |= KeyModifiers.Alt;
            }
            if ((modifierKeys & Keys.Control) == Keys.Control)
            {
                eKeyModifiers |= KeyModifiers.Control;
            }
            if ((modifierKeys & Keys.Shift) == Keys.Shift)
            {
                eKeyModifiers |= KeyModifiers.Shift;
            }
            CHotKey cHotKey;
            lock (dHotKey)
            {
                cHotKey = dHotKey.Values.FirstOrDefault(h => h.eKeyModifiers == eKeyModifiers && h.key == key);
            }
            if (cHotKey == null)
            {
                return false;
            }
            try
            {
                cHotKey.hotKeyFunCallBack(cHotKey.bCallBackParam);
            }
            catch (Exception ex)
            {
                LogManager.GetLogger(LOG_TAG).Error(ex.ToString());
            }
            return true;
        }
    }
}
