using System;
using System.IO;

namespace CSeparatorLib.Symbol
{
    /// <summary>
    /// File type by name suffix, without regard to case.
    /// </summary>
    public static class CSuffix
    {
        public static bool judgeIsEXE(string sFileName)
        {
            return Path.GetExtension(sFileName).Equals(".exe", StringComparison.OrdinalIgnoreCase);
        }

        public static bool judgeIsLNK(string sFileName)
        {
            return Path.GetExtension(sFileName).Equals(".lnk", StringComparison.OrdinalIgnoreCase);
        }
    }
}
