using System;
using System.IO;
using log4net.Config;

namespace CLog4NetLib
{
    public static class CLog4Net
    {
        /// <summary>
        /// The log4net configuration that ships beside the program; it writes the log file there
        /// too.
        /// </summary>
        private static string sLog4NetConfigFileName = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "log4net.config");

        public static void Log4netInit()
        {
            XmlConfigurator.Configure(new FileInfo(sLog4NetConfigFileName));
        }
    }
}
