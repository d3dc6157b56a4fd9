using System.Linq;
using System.Net.NetworkInformation;

namespace CToolClassLib.Sys
{
    public static class CWinSysInfoGet
    {
        /// <summary>
        /// The MAC address of the first working network adapter (not loopback) as
        /// "00:1A:2B:3C:4D:5E", or an empty string when there is none. Sent with the upgrade query.
        /// </summary>
        public static string GetMacAddress()
        {
            NetworkInterface networkInterface = NetworkInterface.GetAllNetworkInterfaces().FirstOrDefault(n =>
                n.OperationalStatus == OperationalStatus.Up
                && n.NetworkInterfaceType != NetworkInterfaceType.Loopback
                && n.GetPhysicalAddress().GetAddressBytes().Length == 6);
            if (networkInterface == null)
            {
                return string.Empty;
            }
            return string.Join(":", networkInterface.GetPhysicalAddress().GetAddressBytes().Select(b => b.ToString("X2")));
        }
    }
}
