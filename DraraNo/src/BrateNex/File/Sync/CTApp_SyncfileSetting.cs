using System;
using System.Reflection;
using CStorageLib.XMLConfig;
using log4net;
using DraraNo.BrateNex.App;

namespace DraraNo.BrateNex.File.Sync
{
    /// <summary>
    /// What the sync page asks of the main window (WF_Base.fnSendMainWFData, message 1032); the
    /// values are the CUSBMainEvent.EUSBEvent the pages receive.
    /// </summary>
    public enum WFDataAction
    {
        /// <summary>A5_SyncLight: show the sync light on the devices.</summary>
        Effect_WF = 5,
        /// <summary>A6_SyncLightCancel: the devices go back to their saved light.</summary>
        Effect_OpenAll_WF = 6,
        /// <summary>A7_SyncLightSet: the devices keep the sync light.</summary>
        Effect_CloseAll_WF = 7,
    }

    /// <summary>
    /// One light sync profile, applied to every selected device.
    /// </summary>
    [Serializable]
    public class CTAPP_SyncDevFile
    {
        public enum EIndex
        {
            R = 0,
            G,
            B,
        }

        /// <summary>
        /// Bit 7 is the RGB (random colour) flag and bits 6 to 0 the effect, as the devices store it.
        /// </summary>
        public byte mode;
        /// <summary>
        /// 0 to 3.
        /// </summary>
        public byte brightness = 3;
        /// <summary>
        /// 0 to 2; the devices count one higher.
        /// </summary>
        public byte speed = 1;
        public byte[] rgb = new byte[] { 255, 0, 0 };

        public string sExEFileName { get; set; }

        public byte get_rgb(int iIndex)
        {
            return rgb[iIndex];
        }

        public void set_rgb(int iIndex, byte bValue)
        {
            rgb[iIndex] = bValue;
        }

        public int get_brightness()
        {
            return brightness;
        }

        public void set_brightness(int iValue)
        {
            brightness = (byte)iValue;
        }

        public int get_speed()
        {
            return speed;
        }

        public void set_speed(int iValue)
        {
            speed = (byte)iValue;
        }

        public byte fnGet_mode()
        {
            return (byte)(mode & 0x7F);
        }

        /// <summary>
        /// Replaces the effect and keeps the RGB flag.
        /// </summary>
        public void fnSet_mode(byte bMode)
        {
            mode = (byte)((mode & 0x80) | (bMode & 0x7F));
        }

        public bool fnGet_rgbMode()
        {
            return (mode & 0x80) != 0;
        }

        public void fnSet_rgbMode(bool bRgbMode)
        {
            mode = (byte)(bRgbMode ? (mode | 0x80) : (mode & 0x7F));
        }
    }

    /// <summary>
    /// The five light sync profiles: BrateNexConfig\SyncFile\*.Sync, named by
    /// CTApp_Setting.lsSyncFilesName, with factory copies in BrateNexConfig\SyncFileDefault\.
    /// </summary>
    [Serializable]
    public class CTApp_SyncfileSetting : CAppFileDev
    {
        private static Type LOG_TAG = MethodBase.GetCurrentMethod().DeclaringType;
        private static CTApp_SyncfileSetting Instance = null;
        public static string sFileDefaultName = "Sync";

        /// <summary>
        /// The profile the sync page shows and the devices take, 0 to 4.
        /// </summary>
        public byte iCurFileIndex;

        private CTAPP_SyncDevFile[] cTAPP_SyncDevFile_a = new CTAPP_SyncDevFile[] { new CTAPP_SyncDevFile(), new CTAPP_SyncDevFile(), new CTAPP_SyncDevFile(), new CTAPP_SyncDevFile(), new CTAPP_SyncDevFile() };

        public CTApp_SyncfileSetting()
        {
            cProfileDefSetting = new CProfileDefSetting(AppDomain.CurrentDomain.BaseDirectory + @"BrateNexConfig\SyncFile\", sFileDefaultName, ".Sync", CTApp_Setting.getInstance().lsSyncFilesName, this);
            cProfileDefSettingReset = new CProfileDefSetting(AppDomain.CurrentDomain.BaseDirectory + @"BrateNexConfig\SyncFileDefault\", sFileDefaultName, ".Sync", null, this);
            fnJudgeCustomDirFile();
        }

        public CTAPP_SyncDevFile[] CTAPP_SyncDevFile
        {
            get
            {
                return cTAPP_SyncDevFile_a;
            }
            set
            {
                cTAPP_SyncDevFile_a = value;
            }
        }

        /// <summary>
        /// The same array as CTAPP_SyncDevFile; the file dialog reads the program paths from it.
        /// </summary>
        public CTAPP_SyncDevFile[] cTAPP_SyncDevFile
        {
            get
            {
                return cTAPP_SyncDevFile_a;
            }
        }

        public override void ProfileLoadXML(int iCurIndex, string sFileNamePath)
        {
            try
            {
                CXMLConfigManage.LoadXMLConfig(ref cTAPP_SyncDevFile_a[iCurIndex], sFileNamePath);
            }
            catch (Exception ex)
            {
                LogManager.GetLogger(LOG_TAG).Error(ex.ToString());
            }
        }

        public override void ProfileSaveXML(int iCurIndex, string sFileNamePath)
        {
            try
            {
                CXMLConfigManage.SaveXMLConfig(cTAPP_SyncDevFile_a[iCurIndex], sFileNamePath);
            }
            catch (Exception ex)
            {
                LogManager.GetLogger(LOG_TAG).Error(ex.ToString());
            }
        }

        public static CTApp_SyncfileSetting getInstance()
        {
            if (Instance == null)
            {
                Instance = new CTApp_SyncfileSetting();
                Instance.ProfileLoadAllXML();
            }
            return Instance;
        }
    }
}
