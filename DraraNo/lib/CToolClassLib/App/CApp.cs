using System.Diagnostics;
using System.Security.Principal;

namespace CToolClassLib.App
{
    public static class CApp
    {
        /// <summary>
        /// True when the program runs with administrator rights.
        /// </summary>
        public static bool IsAdministrator()
        {
            using (WindowsIdentity windowsIdentity = WindowsIdentity.GetCurrent())
            {
                return new WindowsPrincipal(windowsIdentity).IsInRole(WindowsBuiltInRole.Administrator);
            }
        }

        /// <summary>
        /// Ends every process named sProcessName (the file name without ".exe").
        /// </summary>
        public static void CutProcess(string sProcessName)
        {
            foreach (Process process in Process.GetProcessesByName(sProcessName))
            {
                using (process)
                {
                    process.Kill();
                }
            }
        }
    }
}
