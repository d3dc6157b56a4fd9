// Stand-in for user32 GetLastInputInfo: the idle time counts from the last key or mouse input in
// the program's own windows (CWinSysInputFilter), as the system's input can't be seen here.
using System;

namespace CToolClassLib.Sys
{
    public static class CWinSysWithoutOperate
    {
        static CWinSysWithoutOperate()
        {
            CWinSysInputFilter.fnWatch(null);
        }

        /// <summary>
        /// Milliseconds since the last key or mouse input.
        /// </summary>
        public static long GetLastInputTime()
        {
            return unchecked((uint)(Environment.TickCount - CWinSysInputFilter.iLastInputTick));
        }
    }
}
