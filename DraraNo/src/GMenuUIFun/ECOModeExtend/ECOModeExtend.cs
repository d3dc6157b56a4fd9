using System;
using System.Linq;

namespace DraraNo.GMenuUIFun.ECOModeExtend
{
    public static class CDateTime
    {
        /// <summary>
        /// The selectable power-off times, every half hour from midnight, each written as
        /// DateTime.ToShortTimeString() writes it in the current culture ("11:30 PM" in en-US,
        /// "23:30" in zh-CN), because the schedule compares DateTime.Now.ToShortTimeString() with
        /// the chosen entry.
        /// </summary>
        public static readonly string[] asTime_HourMinute = Enumerable.Range(0, 48).Select(i => DateTime.Today.AddMinutes(i * 30).ToShortTimeString()).ToArray();
    }

    public static class CTimeConversion
    {
        public static int iMinuteToMillisecond(int iMinute)
        {
            return iMinute * 60 * 1000;
        }
    }

    /// <summary>
    /// Values of the MCCS power mode control (VCP 0xD6).
    /// </summary>
    public enum PowerOnState_T
    {
        /// <summary>
        /// Power off (the monitor's power switch), 0x05.
        /// </summary>
        PowerOff = 5,
    }
}
