namespace ILoggerLib
{
    /// <summary>
    /// The program's shared logger object. Program sets Logger once, right after log4net is
    /// configured; the logging itself goes through log4net.
    /// </summary>
    public class CILogger
    {
        public static CILogger Logger { get; set; }
    }
}
