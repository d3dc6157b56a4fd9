using System;
using System.Diagnostics;

namespace CSystemLib.DiagnosticSelf.ProcessSelf
{
    public static class CProcess
    {
        /// <summary>
        /// True when a process of that name runs. The name may be a bare process name, a file name
        /// ("app.exe") or a full path; directory and ".exe" are dropped. Null or empty: false.
        /// </summary>
        public static bool fnJudgeProcessOpen(string sProcessName)
        {
            if (string.IsNullOrEmpty(sProcessName))
            {
                return false;
            }
            string sName = sProcessName.Substring(sProcessName.LastIndexOfAny(new[] { '\\', '/' }) + 1);
            if (sName.EndsWith(".exe", StringComparison.OrdinalIgnoreCase))
            {
                sName = sName.Substring(0, sName.Length - 4);
            }
            return sName.Length > 0 && Process.GetProcessesByName(sName).Length > 0;
        }
    }
}
