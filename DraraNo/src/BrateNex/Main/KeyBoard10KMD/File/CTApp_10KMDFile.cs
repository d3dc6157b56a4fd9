/*
 * Defines the serializable data of one 10KMD profile and a settings class that keeps five of them
 * and reads or writes each as an XML file by slot index. The constructor builds two
 * CProfileDefSetting objects. One is for the custom folder and takes the file-name list from
 * CTApp_Setting. The other is for the default folder and has no name list. It then calls
 * fnJudgeCustomDirFile. getInstance builds the object and runs ProfileLoadAllXML only on its first
 * call. Load and save errors, including a bad slot index, are caught and written only as Debug log
 * entries.
 */
using CStorageLib.XMLConfig;
using log4net;
using System;
using System.Reflection;
using DraraNo.BrateNex.App;
using static DraraNo.BrateNex.Dev.CDevice10KMD;
using DraraNo.BrateNex.Main.Macro;

namespace DraraNo.BrateNex.Main.KeyBoard10KMD.File
{
    [Serializable]
    public class CTApp_10KMDFile
    {
        public CFunctionRecord[] acFunctionRecord;
        public DeviceKMB_T device;
        private ushort checksum;
        public string sExEFileName { get; set; }
        public TApp_SetupData pcAp;

        public CTApp_10KMDFile()
        {
            // Only the array of 114 slots is created; its entries stay null until assigned or
            // filled by XML loading.
            this.acFunctionRecord = new CFunctionRecord[114];
            this.device = new DeviceKMB_T();

        }

    }
    [Serializable]
    class CTApp_10KMDSetting : CAppFileDev
    {
        private static Type LOG_TAG = MethodBase.GetCurrentMethod().DeclaringType;
        private static CTApp_10KMDSetting Instance = null;


        /// <summary>
        /// Five profile slots, addressed by iCurIndex 0 to 4 in ProfileLoadXML and ProfileSaveXML.
        /// </summary>
        private CTApp_10KMDFile[] cTApp_File = new CTApp_10KMDFile[] { new CTApp_10KMDFile(), new CTApp_10KMDFile(), new CTApp_10KMDFile(), new CTApp_10KMDFile(), new CTApp_10KMDFile() };
        public static string sFileDefaultName = "10KMD";
        /// <summary>
        /// A separate object built when the type initializes; it is not the one getInstance stores
        /// in Instance.
        /// </summary>
        public static CTApp_10KMDSetting CTAppSetting_c2 = new CTApp_10KMDSetting();
        public CTApp_10KMDSetting()
        {
            this.cProfileDefSetting = new CProfileDefSetting(AppDomain.CurrentDomain.BaseDirectory + @"BrateNexConfig\10KMDFile\", sFileDefaultName, ".10KMD", CTApp_Setting.getInstance().ls10KMDFilesName, this);
            this.cProfileDefSettingReset = new CProfileDefSetting(AppDomain.CurrentDomain.BaseDirectory + @"BrateNexConfig\10KMDFileDefault\", sFileDefaultName, ".10KMD", null, this);
            this.fnJudgeCustomDirFile();

        }

        public CTApp_10KMDFile[] CTApp_File
        {
            set
            {
                this.cTApp_File = value;
            }
            get
            {
                return cTApp_File;
            }
        }

        public override void ProfileLoadXML(int iCurIndex, string sFileNamePath)
        {
            try
            {
                // The slot is passed by ref so the loader can put a new profile object into the
                // array.
                CXMLConfigManage.LoadXMLConfig<CTApp_10KMDFile>(ref cTApp_File[iCurIndex], sFileNamePath);
            }
            catch (Exception ex)
            {
                LogManager.GetLogger(LOG_TAG).Debug(ex.ToString());
            }
        }

        public override void ProfileSaveXML(int iCurIndex, string sFileNamePath)
        {
            try
            {
                CXMLConfigManage.SaveXMLConfig(cTApp_File[iCurIndex], sFileNamePath);
            }
            catch (Exception ex)
            {
                LogManager.GetLogger(LOG_TAG).Debug(ex.ToString());
            }
        }
        public static CTApp_10KMDSetting getInstance()
        {
            if (Instance == null)
            {
                Instance = new CTApp_10KMDSetting();
                Instance.ProfileLoadAllXML();
            }
            return Instance;
        }
    }
}
