using System;
using System.Collections.Generic;
using System.Net.NetworkInformation;
using System.Text;

namespace CToolClassLib.InternetDeal
{
    public static class CHttpStringDeal
    {
        /// <summary>
        /// The pairs as a URL query string, "key1=value1&amp;key2=value2", keys and values
        /// escaped; it goes after a URL ending in "?".
        /// </summary>
        public static string stringAndVersus(Dictionary<string, string> dParameters)
        {
            StringBuilder sbQuery = new StringBuilder();
            foreach (KeyValuePair<string, string> item in dParameters)
            {
                if (sbQuery.Length > 0)
                {
                    sbQuery.Append('&');
                }
                sbQuery.Append(Uri.EscapeDataString(item.Key)).Append('=').Append(Uri.EscapeDataString(item.Value ?? string.Empty));
            }
            return sbQuery.ToString();
        }
    }

    public static class CInternet
    {
        /// <summary>
        /// True when some network connection is up.
        /// </summary>
        public static bool IsConnected()
        {
            return NetworkInterface.GetIsNetworkAvailable();
        }
    }
}
