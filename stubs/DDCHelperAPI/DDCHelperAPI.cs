// Stand-in for the monitor's DDC/CI library (CSDDCHelperAPILib.DDCHelperAPI), which talks to the
// monitor over the display cable; these machines have no such monitor. It simulates the monitors
// described in DDCMonitors.xml (copied next to the program): name, device name, EDID fields, MCCS
// capability string and the start value and maximum of each VCP code. A value set is read back, per
// monitor and code, and kept in DDCMonitorsState.xml beside the program, as a monitor keeps its
// settings while the program isn't running. A code the capability string doesn't list, a monitor
// without DDC/CI or a display index that isn't there fails as the real call does: false, or 0 with a
// maximum of 0.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Xml;
using log4net;
using CSDDCHelperAPILib.VCPCodeCmd;

namespace CSDDCHelperAPILib
{
    public static class DDCHelperAPI
    {
        private static Type LOG_TAG = MethodBase.GetCurrentMethod().DeclaringType;

        private const string sMonitorFileName = "DDCMonitors.xml";
        private const string sStateFileName = "DDCMonitorsState.xml";

        /// <summary>
        /// The capability string read last by EnumMonitorCapabilitesStr_CS.
        /// </summary>
        public static class stMonitorCapPackage_t
        {
            public static string strCapabilites = string.Empty;
        }

        /// <summary>
        /// The EDID fields of the display chosen last by DDCSupportJudge_CS. MonitorGetFactorySN_CS
        /// puts the factory serial number in sSerialNumber.
        /// </summary>
        public static class stMonitorEDIDInfo_t
        {
            public static string sManufacturer = string.Empty;
            public static string sModelName = string.Empty;
            public static string sMonitorName = string.Empty;
            public static string sSerialNumber = string.Empty;
        }

        /// <summary>
        /// Display name to Windows device name (\\.\DISPLAYn) of each display EnumDisplayIDIni_CS
        /// found.
        /// </summary>
        public static Dictionary<string, string> dicDisplayAndDeviceName = new Dictionary<string, string>();

        /// <summary>
        /// Which sub-code of the vendor page each vendor function answers on.
        /// </summary>
        private static readonly Dictionary<CGMenuUICmdVal.GMenuSupportFun_E, byte> dicSupportFunCode = new Dictionary<CGMenuUICmdVal.GMenuSupportFun_E, byte>
        {
            { CGMenuUICmdVal.GMenuSupportFun_E.ECO_FUN, 17 },                 // GMenu.EcoMode.Copy.cs:96
            { CGMenuUICmdVal.GMenuSupportFun_E.LOWBLUERMODE_FUN, 89 },        // GMenu.ImportExportTrayUpgrade.cs:81
            { CGMenuUICmdVal.GMenuSupportFun_E._HDR, 82 },                    // GMenuWinForm.cs:242
            { CGMenuUICmdVal.GMenuSupportFun_E._USBCharging, 86 },            // GMenuWinForm.cs:176
            { CGMenuUICmdVal.GMenuSupportFun_E.HDR, (byte)CGMenuBRISALIOExtVCPCmd.eVCPOpCode_E.CGMenuName_HDR },
            { CGMenuUICmdVal.GMenuSupportFun_E.LightFX, (byte)CGMenuBRISALIOExtVCPCmd.eVCPOpCode_E.CGMenuName_LightFX },
            { CGMenuUICmdVal.GMenuSupportFun_E.LEDColor, (byte)CGMenuBRISALIOExtVCPCmd.eVCPOpCode_E.CGMenuName_LEDColor },
            { CGMenuUICmdVal.GMenuSupportFun_E.LEDIntensity, (byte)CGMenuBRISALIOExtVCPCmd.eVCPOpCode_E.CGMenuName_LEDIntensity },
            { CGMenuUICmdVal.GMenuSupportFun_E.GMenuSupportFun_FrameControl_E, (byte)CGMenuBRISALIOExtVCPCmd.BRISALIOExtVCPValue_E.FrameCount_5B },
            { CGMenuUICmdVal.GMenuSupportFun_E.GMenuSupportFun_Overdrive_E, (byte)CGMenuBRISALIOExtVCPCmd.BRISALIOExtVCPValue_E.OverDrive_51 },
            { CGMenuUICmdVal.GMenuSupportFun_E.GMenuSupportFun_Gamma_E, (byte)CGMenuBRISALIOExtVCPCmd.BRISALIOExtVCPValue_E.Gamma_12 },
            { CGMenuUICmdVal.GMenuSupportFun_E.VCPSET_GAMMA_DCB, (byte)CGMenuBRISALIOExtVCPCmd.eVCPOpCode_E.VCPSET_DynamicContrastBasedOnMode_FullEnhance },
            { CGMenuUICmdVal.GMenuSupportFun_E.VCPSET_DialPointEnable, (byte)CGMenuBRISALIOExtVCPCmd.eVCPOpCode_E.VCPSET_DialPointEnable },
            { CGMenuUICmdVal.GMenuSupportFun_E.VCPSET_DCRRequest60Enable, (byte)CGMenuBRISALIOExtVCPCmd.eVCPOpCode_E.VCP_BRISALIO_ToggleDCR },
            { CGMenuUICmdVal.GMenuSupportFun_E.Support_LANRALINGameFun, (byte)CGMenuStdVCPCmd.eVCPOpCode_E.VCPCMD_GM_SUB_ShadowControl },
            { CGMenuUICmdVal.GMenuSupportFun_E.Support_LANRALINGameColorFun, (byte)CGMenuStdVCPCmd.eVCPOpCode_E.VCPCMD_GM_SUB_GameColor },
        };

        /// <summary>
        /// One simulated monitor. Values are keyed by VcpKey: a standard code alone, a vendor
        /// sub-code together with its page.
        /// </summary>
        private class CMonitor
        {
            public string sName;
            public string sDeviceName;
            public bool bDDCCI;
            public string sManufacturer;
            public string sModelName;
            public string sMonitorName;
            public string sSerialNumber;
            public string sFactorySN;
            public string sCapabilites;
            public Dictionary<byte, List<byte>> dicVcp;
            public Dictionary<int, int> dicStartValue = new Dictionary<int, int>();
            public Dictionary<int, int> dicMaxValue = new Dictionary<int, int>();
            public Dictionary<int, int> dicValue = new Dictionary<int, int>();

            /// <summary>
            /// A standard code (bPage 0) is there when vcp(...) lists it, a vendor sub-code when it
            /// stands in the value list of its page.
            /// </summary>
            public bool IsListed(byte bPage, byte bCode)
            {
                List<byte> lValue;
                if (bPage == 0)
                    return dicVcp.ContainsKey(bCode);
                return dicVcp.TryGetValue(bPage, out lValue) && lValue.Contains(bCode);
            }
        }

        private const byte bDCBModeFirst = (byte)CGMenuBRISALIOExtVCPCmd.eVCPOpCode_E.VCPSET_DynamicContrastBasedOnMode_FullEnhance;
        private const byte bDCBModeLast = (byte)CGMenuBRISALIOExtVCPCmd.eVCPOpCode_E.VCPSET_DynamicContrastBasedOnMode_AutoDetect;

        private static List<CMonitor> lMonitor = new List<CMonitor>();
        private static readonly object objLock = new object();

        /// <summary>
        /// Loads the simulated monitors from DDCMonitors.xml, with the values they were left at
        /// (DDCMonitorsState.xml) or else their start values.
        /// </summary>
        public static void DDCCIHelperIni_CS()
        {
            lock (objLock)
            {
                lMonitor.Clear();
                LoadMonitors();
            }
        }

        /// <summary>
        /// Reads DDCMonitors.xml. A monitor already in the list keeps the values set on it; any
        /// other takes those kept in DDCMonitorsState.xml, or else its start values.
        /// </summary>
        private static void LoadMonitors()
        {
            lock (objLock)
            {
                List<CMonitor> lKnown = lMonitor;
                lMonitor = new List<CMonitor>();
                try
                {
                    XmlDocument xmlDocument = new XmlDocument();
                    xmlDocument.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, sMonitorFileName));
                    foreach (XmlElement xMonitor in xmlDocument.DocumentElement.GetElementsByTagName("Monitor"))
                    {
                        CMonitor monitor = new CMonitor
                        {
                            sName = xMonitor.GetAttribute("Name"),
                            sDeviceName = xMonitor.GetAttribute("DeviceName"),
                            bDDCCI = !"false".Equals(xMonitor.GetAttribute("DDCCI")),
                            sManufacturer = xMonitor.GetAttribute("Manufacturer"),
                            sModelName = xMonitor.GetAttribute("ModelName"),
                            sMonitorName = xMonitor.GetAttribute("MonitorName"),
                            sSerialNumber = xMonitor.GetAttribute("SerialNumber"),
                            sFactorySN = xMonitor.GetAttribute("FactorySN"),
                            sCapabilites = xMonitor["Capabilities"] == null ? string.Empty : xMonitor["Capabilities"].InnerText.Trim(),
                        };
                        monitor.dicVcp = ParseVcpList(monitor.sCapabilites);
                        foreach (XmlElement xVcp in xMonitor.GetElementsByTagName("Vcp"))
                        {
                            monitor.dicStartValue[VcpKey(xVcp)] = Convert.ToInt32(xVcp.GetAttribute("Value"));
                            monitor.dicMaxValue[VcpKey(xVcp)] = Convert.ToInt32(xVcp.GetAttribute("Max"));
                        }
                        CMonitor known = lKnown.Find(m => m.sName == monitor.sName);
                        monitor.dicValue = known != null ? known.dicValue : new Dictionary<int, int>(monitor.dicStartValue);
                        lMonitor.Add(monitor);
                    }
                    string sStateFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, sStateFileName);
                    if (File.Exists(sStateFile))
                    {
                        xmlDocument.Load(sStateFile);
                        foreach (XmlElement xMonitor in xmlDocument.DocumentElement.GetElementsByTagName("Monitor"))
                        {
                            CMonitor monitor = lMonitor.Find(m => m.sName == xMonitor.GetAttribute("Name"));
                            if (monitor == null || lKnown.Exists(m => m.sName == monitor.sName))
                                continue;
                            foreach (XmlElement xVcp in xMonitor.GetElementsByTagName("Vcp"))
                            {
                                monitor.dicValue[VcpKey(xVcp)] = Convert.ToInt32(xVcp.GetAttribute("Value"));
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    LogManager.GetLogger(LOG_TAG).Error(ex.ToString());
                }
            }
        }

        /// <summary>
        /// Reads DDCMonitors.xml again, as a scan finds the displays attached now, and lists them by
        /// name into aListDisplayName and fills dicDisplayAndDeviceName. sCurDisplayName stays if
        /// that display is still there, else it becomes the first one. Returns the index of
        /// sCurDisplayName, or -1 with no display.
        /// </summary>
        public static int EnumDisplayIDIni_CS(ref List<string> aListDisplayName, ref string sCurDisplayName)
        {
            lock (objLock)
            {
                LoadMonitors();
                aListDisplayName = new List<string>();
                dicDisplayAndDeviceName.Clear();
                foreach (CMonitor monitor in lMonitor)
                {
                    aListDisplayName.Add(monitor.sName);
                    dicDisplayAndDeviceName[monitor.sName] = monitor.sDeviceName;
                }
                if (aListDisplayName.Count == 0)
                {
                    sCurDisplayName = string.Empty;
                    return -1;
                }
                if (!aListDisplayName.Contains(sCurDisplayName))
                {
                    sCurDisplayName = aListDisplayName[0];
                }
                return aListDisplayName.IndexOf(sCurDisplayName);
            }
        }

        /// <summary>
        /// Reads the EDID fields of the display into stMonitorEDIDInfo_t and tells whether it
        /// answers DDC/CI.
        /// </summary>
        public static bool DDCSupportJudge_CS(int iDisplayIndex)
        {
            lock (objLock)
            {
                CMonitor monitor = (iDisplayIndex >= 0 && iDisplayIndex < lMonitor.Count) ? lMonitor[iDisplayIndex] : null;
                stMonitorEDIDInfo_t.sManufacturer = monitor == null ? string.Empty : monitor.sManufacturer;
                stMonitorEDIDInfo_t.sModelName = monitor == null ? string.Empty : monitor.sModelName;
                stMonitorEDIDInfo_t.sMonitorName = monitor == null ? string.Empty : monitor.sMonitorName;
                stMonitorEDIDInfo_t.sSerialNumber = monitor == null ? string.Empty : monitor.sSerialNumber;
                return monitor != null && monitor.bDDCCI;
            }
        }

        /// <summary>
        /// Reads the factory serial number over DDC/CI into stMonitorEDIDInfo_t.sSerialNumber: at
        /// most iSNLength characters of the number that the real monitor keeps at iSNAddress of its
        /// factory data (the simulated monitor keeps the number alone).
        /// </summary>
        public static bool MonitorGetFactorySN_CS(int iDisplayIndex, int iSNAddress, int iSNLength)
        {
            lock (objLock)
            {
                CMonitor monitor = GetDDCMonitor(iDisplayIndex);
                if (monitor == null || string.IsNullOrEmpty(monitor.sFactorySN))
                    return false;
                stMonitorEDIDInfo_t.sSerialNumber = monitor.sFactorySN.Length > iSNLength ? monitor.sFactorySN.Substring(0, iSNLength) : monitor.sFactorySN;
                return true;
            }
        }

        /// <summary>
        /// Reads the monitor's capability string into stMonitorCapPackage_t.strCapabilites (empty
        /// when that fails).
        /// </summary>
        public static bool EnumMonitorCapabilitesStr_CS(int iDisplayIndex)
        {
            lock (objLock)
            {
                CMonitor monitor = GetDDCMonitor(iDisplayIndex);
                stMonitorCapPackage_t.strCapabilites = monitor == null ? string.Empty : monitor.sCapabilites;
                return !string.IsNullOrEmpty(stMonitorCapPackage_t.strCapabilites);
            }
        }

        /// <summary>
        /// Whether the capability string read last lists bVCPCode, and, when sVCPValue (two hex
        /// digits) is given, that value for it.
        /// </summary>
        public static bool judgeMornitorSupportOneCapabilites(byte bVCPCode, string sVCPValue = null)
        {
            List<byte> lValue;
            if (!ParseVcpList(stMonitorCapPackage_t.strCapabilites).TryGetValue(bVCPCode, out lValue))
                return false;
            return sVCPValue == null || lValue.Contains(Convert.ToByte(sVCPValue, 16));
        }

        /// <summary>
        /// Returns the current value of a standard VCP code and its maximum in iMaxValue.
        /// </summary>
        public static int getStandardDDCCIValue_CS(int iDisplayIndex, CGMenuStdVCPCmd.eVCPOpCode_E eVCPCode, ref int iMaxValue)
        {
            return GetValue(iDisplayIndex, 0, (byte)eVCPCode, ref iMaxValue);
        }

        /// <summary>
        /// Sets a standard VCP code. A nonzero FactoryDefaults puts every code back to its start
        /// value; a nonzero auto setup (CMD_CODE_STANDARD_E_AUTO) does so for the picture geometry
        /// (clock, phase, positions), which fits the simulated signal at its start values.
        /// </summary>
        public static bool setStandardDDCCIValue_CS(int iDisplayIndex, CGMenuStdVCPCmd.eVCPOpCode_E eVCPCode, int iValue)
        {
            lock (objLock)
            {
                if (!SetValue(iDisplayIndex, 0, (byte)eVCPCode, iValue))
                    return false;
                CMonitor monitor = lMonitor[iDisplayIndex];
                if (eVCPCode == CGMenuStdVCPCmd.eVCPOpCode_E.FactoryDefaults && iValue != 0)
                {
                    monitor.dicValue = new Dictionary<int, int>(monitor.dicStartValue);
                }
                if (eVCPCode == CGMenuStdVCPCmd.eVCPOpCode_E.CMD_CODE_STANDARD_E_AUTO && iValue != 0)
                {
                    foreach (CGMenuStdVCPCmd.eVCPOpCode_E eGeometry in new[] { CGMenuStdVCPCmd.eVCPOpCode_E.CMD_CODE_STANDARD_E_CLOCK, CGMenuStdVCPCmd.eVCPOpCode_E.CMD_CODE_STANDARD_E_PHASE, CGMenuStdVCPCmd.eVCPOpCode_E.CMD_CODE_STANDARD_E_HPOSITION, CGMenuStdVCPCmd.eVCPOpCode_E.CMD_CODE_STANDARD_E_VPOSITION })
                    {
                        int iKey = VcpKey(0, (byte)eGeometry);
                        if (monitor.dicStartValue.ContainsKey(iKey))
                            monitor.dicValue[iKey] = monitor.dicStartValue[iKey];
                    }
                }
                SaveState();
                return true;
            }
        }

        /// <summary>
        /// Returns the current value of vendor sub-code bSubCode on page eVCPPage and its maximum
        /// in iMaxValue. eVCPCmd is the command byte of the vendor packet, the same for every
        /// sub-code.
        /// </summary>
        public static int getBRISALIOExternDDCCIValue_CS(int iDisplayIndex, CGMenuStdVCPCmd.eVCPOpCode_E eVCPPage, CGMenuStdVCPCmd.eVCPOpCode_E eVCPCmd, byte bSubCode, ref int iMaxValue)
        {
            return GetValue(iDisplayIndex, (byte)eVCPPage, bSubCode, ref iMaxValue);
        }

        public static bool setBRISALIOExternDDCCIValue_CS(int iDisplayIndex, CGMenuStdVCPCmd.eVCPOpCode_E eVCPPage, CGMenuStdVCPCmd.eVCPOpCode_E eVCPCmd, byte bSubCode, int iValue)
        {
            lock (objLock)
            {
                if (!SetValue(iDisplayIndex, (byte)eVCPPage, bSubCode, iValue))
                    return false;
                // The DCB mode sub-codes are one choice on the monitor: one set on clears the others.
                if (eVCPPage == CGMenuStdVCPCmd.eVCPOpCode_E.VCP_BRISALIO && iValue != 0 && bSubCode >= bDCBModeFirst && bSubCode <= bDCBModeLast)
                {
                    for (byte bDCBMode = bDCBModeFirst; bDCBMode <= bDCBModeLast; bDCBMode++)
                    {
                        if (bDCBMode != bSubCode)
                            lMonitor[iDisplayIndex].dicValue[VcpKey((byte)eVCPPage, bDCBMode)] = 0;
                    }
                }
                SaveState();
                return true;
            }
        }

        /// <summary>
        /// The other naming family of the vendor command: the same page and sub-codes.
        /// </summary>
        public static int getTPVExternDDCCIValue_CS(int iDisplayIndex, CGMenuStdVCPCmd.eVCPOpCode_E eVCPPage, CGMenuStdVCPCmd.eVCPOpCode_E eVCPCmd, byte bSubCode, ref int iMaxValue)
        {
            return getBRISALIOExternDDCCIValue_CS(iDisplayIndex, eVCPPage, eVCPCmd, bSubCode, ref iMaxValue);
        }

        public static bool setTPVExternDDCCIValue_CS(int iDisplayIndex, CGMenuStdVCPCmd.eVCPOpCode_E eVCPPage, CGMenuStdVCPCmd.eVCPOpCode_E eVCPCmd, byte bSubCode, int iValue)
        {
            return setBRISALIOExternDDCCIValue_CS(iDisplayIndex, eVCPPage, eVCPCmd, bSubCode, iValue);
        }

        /// <summary>
        /// The vendor functions (CGMenuUICmdVal.GMenuSupportFun_E flags) the monitor offers: those
        /// whose sub-code its capability string lists on page eVCPPage. 0 when the monitor doesn't
        /// answer.
        /// </summary>
        public static int getBRISALIOExternDDCCI_VCPSupportFun_CS(int iDisplayIndex, CGMenuStdVCPCmd.eVCPOpCode_E eVCPPage, CGMenuStdVCPCmd.eVCPOpCode_E eVCPCmd, int iReserved)
        {
            lock (objLock)
            {
                CMonitor monitor = GetDDCMonitor(iDisplayIndex);
                CGMenuUICmdVal.GMenuSupportFun_E eSupportFun = CGMenuUICmdVal.GMenuSupportFun_E.eGMenuSupportFun;
                if (monitor == null)
                    return (int)eSupportFun;
                foreach (KeyValuePair<CGMenuUICmdVal.GMenuSupportFun_E, byte> supportFunCode in dicSupportFunCode)
                {
                    if (monitor.IsListed((byte)eVCPPage, supportFunCode.Value))
                        eSupportFun |= supportFunCode.Key;
                }
                return (int)eSupportFun;
            }
        }

        private static int VcpKey(byte bPage, byte bCode)
        {
            return (bPage << 8) | bCode;
        }

        /// <summary>
        /// The key of a Vcp element: Code in hex, with Page (hex) for a vendor sub-code.
        /// </summary>
        private static int VcpKey(XmlElement xVcp)
        {
            string sPage = xVcp.GetAttribute("Page");
            return VcpKey(sPage.Length == 0 ? (byte)0 : Convert.ToByte(sPage, 16), Convert.ToByte(xVcp.GetAttribute("Code"), 16));
        }

        /// <summary>
        /// Writes the values every monitor holds now to DDCMonitorsState.xml, as Vcp elements
        /// like those of DDCMonitors.xml.
        /// </summary>
        private static void SaveState()
        {
            XmlDocument xmlDocument = new XmlDocument();
            xmlDocument.AppendChild(xmlDocument.CreateElement("DDCMonitorsState"));
            foreach (CMonitor monitor in lMonitor)
            {
                XmlElement xMonitor = xmlDocument.CreateElement("Monitor");
                xMonitor.SetAttribute("Name", monitor.sName);
                foreach (KeyValuePair<int, int> value in monitor.dicValue)
                {
                    XmlElement xVcp = xmlDocument.CreateElement("Vcp");
                    if ((value.Key >> 8) != 0)
                        xVcp.SetAttribute("Page", (value.Key >> 8).ToString("X2"));
                    xVcp.SetAttribute("Code", (value.Key & 0xFF).ToString("X2"));
                    xVcp.SetAttribute("Value", value.Value.ToString());
                    xMonitor.AppendChild(xVcp);
                }
                xmlDocument.DocumentElement.AppendChild(xMonitor);
            }
            xmlDocument.Save(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, sStateFileName));
        }

        /// <summary>
        /// The monitor at iDisplayIndex if it is there and answers DDC/CI, else null.
        /// </summary>
        private static CMonitor GetDDCMonitor(int iDisplayIndex)
        {
            if (iDisplayIndex < 0 || iDisplayIndex >= lMonitor.Count || !lMonitor[iDisplayIndex].bDDCCI)
                return null;
            return lMonitor[iDisplayIndex];
        }

        private static int GetValue(int iDisplayIndex, byte bPage, byte bCode, ref int iMaxValue)
        {
            lock (objLock)
            {
                int iValue;
                iMaxValue = 0;
                CMonitor monitor = GetDDCMonitor(iDisplayIndex);
                if (monitor == null || !monitor.IsListed(bPage, bCode))
                    return 0;
                int iKey = VcpKey(bPage, bCode);
                monitor.dicMaxValue.TryGetValue(iKey, out iMaxValue);
                monitor.dicValue.TryGetValue(iKey, out iValue);
                return iValue;
            }
        }

        private static bool SetValue(int iDisplayIndex, byte bPage, byte bCode, int iValue)
        {
            CMonitor monitor = GetDDCMonitor(iDisplayIndex);
            if (monitor == null || !monitor.IsListed(bPage, bCode))
                return false;
            monitor.dicValue[VcpKey(bPage, bCode)] = iValue;
            return true;
        }

        /// <summary>
        /// The codes of the vcp(...) part of a capability string, each with the values listed in
        /// brackets after it, as in "vcp(10 12 14(05 06 08) F8(51 5B))".
        /// </summary>
        private static Dictionary<byte, List<byte>> ParseVcpList(string sCapabilites)
        {
            Dictionary<byte, List<byte>> dicVcp = new Dictionary<byte, List<byte>>();
            int i = sCapabilites.IndexOf("vcp(", StringComparison.OrdinalIgnoreCase);
            if (i < 0)
                return dicVcp;
            int iDepth = 0;
            byte bCode = 0;
            for (i += 4; i < sCapabilites.Length; i++)
            {
                char c = sCapabilites[i];
                if (c == '(')
                {
                    iDepth++;
                }
                else if (c == ')')
                {
                    if (iDepth == 0)
                        break;
                    iDepth--;
                }
                else if (Uri.IsHexDigit(c) && i + 1 < sCapabilites.Length && Uri.IsHexDigit(sCapabilites[i + 1]))
                {
                    byte b = Convert.ToByte(sCapabilites.Substring(i++, 2), 16);
                    if (iDepth == 0)
                    {
                        bCode = b;
                        dicVcp[bCode] = new List<byte>();
                    }
                    else
                    {
                        dicVcp[bCode].Add(b);
                    }
                }
            }
            return dicVcp;
        }
    }
}
