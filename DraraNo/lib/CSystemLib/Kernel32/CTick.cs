using System;

namespace CSystemLib.Kernel32.Tick
{
    public static class CTick
    {
        /// <summary>
        /// Milliseconds since the system started, wrapping after about 49.7 days, as the 32-bit
        /// count the devices take.
        /// </summary>
        public static uint GetTickCount()
        {
            return unchecked((uint)Environment.TickCount);
        }
    }
}
