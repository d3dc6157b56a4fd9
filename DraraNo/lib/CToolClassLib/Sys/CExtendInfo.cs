using System;
using System.Reflection;
using log4net;

namespace CToolClassLib.Sys
{
    /// <summary>
    /// Facts about the machine the program runs on, for the log.
    /// </summary>
    public static class CExtendInfo
    {
        private static Type LOG_TAG = MethodBase.GetCurrentMethod().DeclaringType;

        /// <summary>
        /// Logs the operating system, the runtime and the machine at start-up.
        /// </summary>
        public static void SysInfo()
        {
            ILog log = LogManager.GetLogger(LOG_TAG);
            log.Info("OS: " + Environment.OSVersion + (Environment.Is64BitOperatingSystem ? " 64-bit" : " 32-bit"));
            log.Info("CLR: " + Environment.Version + (Environment.Is64BitProcess ? " 64-bit process" : " 32-bit process"));
            log.Info("Machine: " + Environment.MachineName + ", " + Environment.ProcessorCount + " processors");
        }
    }
}
