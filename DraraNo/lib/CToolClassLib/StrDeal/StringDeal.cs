using System;

namespace CToolClassLib.StrDeal
{
    public static class StringDeal
    {
        /// <summary>
        /// The text after the first sDivision in sName, or empty when sName holds none. Control
        /// and enum names carry their meaning after "__": "toolStripButtonFile__2" gives "2",
        /// "radioButtonDisplaySource__DP2" gives "DP2".
        /// </summary>
        public static string ControlValueAfterStrDiv(string sName, string sDivision)
        {
            int iIndex = sName.IndexOf(sDivision, StringComparison.Ordinal);
            return (iIndex < 0) ? string.Empty : sName.Substring(iIndex + sDivision.Length);
        }

        /// <summary>
        /// The entry of one VCP code in a monitor's MCCS capability string, sVCPCode being the
        /// code as two hex digits followed by "(", e.g. "60(". For
        /// "(prot(monitor)vcp(02 10 14(05 06 08) 60(0F 11 12))mccs_ver(2.2))" and "60(" the result
        /// is "60(0F 11 12": the code, then its value list, in upper case. Empty when the string
        /// lists no values for the code.
        /// </summary>
        public static string CapabilitesStringGetVCPString(string sCapabilites, string sVCPCode)
        {
            if (string.IsNullOrEmpty(sCapabilites))
            {
                return string.Empty;
            }
            string sUpper = sCapabilites.ToUpperInvariant();
            sVCPCode = sVCPCode.ToUpperInvariant();
            int iStart = sUpper.IndexOf(sVCPCode, StringComparison.Ordinal);
            // A code starts after a space or a "(", so "60(" is not found inside "160(".
            while (iStart > 0 && sUpper[iStart - 1] != ' ' && sUpper[iStart - 1] != '(')
            {
                iStart = sUpper.IndexOf(sVCPCode, iStart + 1, StringComparison.Ordinal);
            }
            int iEnd = (iStart < 0) ? -1 : sUpper.IndexOf(')', iStart);
            return (iEnd < 0) ? string.Empty : sUpper.Substring(iStart, iEnd - iStart);
        }

        /// <summary>
        /// True when version sNew is higher than sOld. Versions are dot-separated numbers compared
        /// part by part, a missing part counting as 0 ("1.10" > "1.9", "1.2" == "1.2.0.0").
        /// </summary>
        public static bool CompareVersion(string sNew, string sOld)
        {
            string[] asNew = sNew.Split('.');
            string[] asOld = sOld.Split('.');
            for (int i = 0; i < Math.Max(asNew.Length, asOld.Length); i++)
            {
                int iNew = (i < asNew.Length) ? int.Parse(asNew[i]) : 0;
                int iOld = (i < asOld.Length) ? int.Parse(asOld[i]) : 0;
                if (iNew != iOld)
                {
                    return iNew > iOld;
                }
            }
            return false;
        }

        /// <summary>
        /// The text after the iCount-th sChar counted from the end, without that sChar:
        /// ("Control+Shift+F1", "+", 1) gives "F1". With fewer sChar the whole text.
        /// </summary>
        public static string AfterCountBackTheNCNoSelf(string sText, string sChar, int iCount)
        {
            int iIndex = IndexCountBack(sText, sChar, iCount);
            return (iIndex < 0) ? sText : sText.Substring(iIndex + sChar.Length);
        }

        /// <summary>
        /// The text up to and including the iCount-th sChar counted from the end:
        /// ("New Version:1.2", ":", 1) gives "New Version:". With fewer sChar empty.
        /// </summary>
        public static string BeforCountBackTheNCIncC(string sText, string sChar, int iCount)
        {
            int iIndex = IndexCountBack(sText, sChar, iCount);
            return (iIndex < 0) ? string.Empty : sText.Substring(0, iIndex + sChar.Length);
        }

        private static int IndexCountBack(string sText, string sChar, int iCount)
        {
            int iIndex = sText.Length;
            for (int i = 0; i < iCount; i++)
            {
                iIndex = (iIndex > 0) ? sText.LastIndexOf(sChar, iIndex - 1, StringComparison.Ordinal) : -1;
                if (iIndex < 0)
                {
                    break;
                }
            }
            return iIndex;
        }
    }

    /// <summary>
    /// The extension forms. They live apart from StringDeal because a "using static" of StringDeal
    /// makes only its plain static methods callable by their bare names.
    /// </summary>
    public static class StringDealExtension
    {
        /// <summary>
        /// name.ControlValueAfterStrDiv("__"): see StringDeal.ControlValueAfterStrDiv.
        /// </summary>
        public static string ControlValueAfterStrDiv(this string sName, string sDivision)
        {
            return StringDeal.ControlValueAfterStrDiv(sName, sDivision);
        }

        /// <summary>
        /// True when the object is null; called on controls as control.IsNull().
        /// </summary>
        public static bool IsNull(this object obj)
        {
            return obj == null;
        }
    }
}
