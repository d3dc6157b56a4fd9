using System.Windows.Forms;
using Microsoft.Win32;

namespace CToolClassLib.Sys
{
    /// <summary>
    /// Start of the program at log-on, through the current user's Run key of the registry.
    /// </summary>
    public static class CWinSysRegister
    {
        public const string sRunKeyPath = @"Software\Microsoft\Windows\CurrentVersion\Run";
        public const string sRunValueName = "DraraNo";

        /// <summary>
        /// bStart true writes the program's path under the Run key; false removes it (no error
        /// when it is not there).
        /// </summary>
        public static void SetMeStart(bool bStart)
        {
            using (RegistryKey registryKey = Registry.CurrentUser.CreateSubKey(sRunKeyPath))
            {
                if (bStart)
                {
                    registryKey.SetValue(sRunValueName, "\"" + Application.ExecutablePath + "\"");
                }
                else
                {
                    registryKey.DeleteValue(sRunValueName, false);
                }
            }
        }
    }
}
