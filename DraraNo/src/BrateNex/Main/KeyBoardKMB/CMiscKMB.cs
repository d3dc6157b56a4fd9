/*
 * Holds the keyboard's settings: a profile type with function records, setup data and device
 * parameters, and a settings class that keeps five such profiles and reads or writes one at a time
 * as XML. The settings class gives directory, name, extension and file list to two
 * CProfileDefSetting objects from the inherited CAppFileDev, one for the user folder and one for
 * the defaults folder, then runs the inherited directory check. getInstance builds the shared
 * object on first use and loads every profile. ProfileLoadXML and ProfileSaveXML override the base
 * to move one slot between memory and a file path.
 */
using System;
using System.Reflection;
using System.Xml.Serialization;
using CStorageLib.XMLConfig;
using log4net;
using DraraNo.BrateNex.App;
using static DraraNo.BrateNex.Dev.CDeviceKMB;

namespace DraraNo.BrateNex.Main.KeyBoardKMB
{
    [Serializable()]
    public class CTApp_KMBSetting : CAppFileDev
    {
        static private Type LOG_TAG = MethodBase.GetCurrentMethod().DeclaringType;
        public static string sFileDefaultName = "KMB";
        #region
        private static CTApp_KMBSetting Instance = null;
        /// <summary>
        /// Five slots, indexed 0 to 4 by iCurIndex; each holds an empty profile before any file is
        /// read.
        /// </summary>
        CTApp_KMBProfile[] cTApp_KMBFile = new CTApp_KMBProfile[] { new CTApp_KMBProfile(), new CTApp_KMBProfile(), new CTApp_KMBProfile(), new CTApp_KMBProfile(), new CTApp_KMBProfile() };//来获取所有的设置对象    
        #endregion
        public CTApp_KMBSetting()
        {
            // The file list comes from CTApp_Setting.getInstance(), so that call runs inside this
            // constructor.
            cProfileDefSetting = new CProfileDefSetting(AppDomain.CurrentDomain.BaseDirectory + "BrateNexConfig\\KMBFile\\", sFileDefaultName, ".KMB", CTApp_Setting.getInstance().lsKMBFilesName, this);
            cProfileDefSettingReset = new CProfileDefSetting(AppDomain.CurrentDomain.BaseDirectory + "BrateNexConfig\\KMBFileDefault\\", sFileDefaultName, ".KMB", null, this);
            fnJudgeCustomDirFile();
        }

        #region
        public CTApp_KMBProfile[] CTApp_KMBFile
        {
            get
            {
                return cTApp_KMBFile;
            }
            set
            {
                cTApp_KMBFile = value;
            }
        }

        #endregion
        #region 实现基类方法
        public override void ProfileLoadXML(int iCurIndex, string sFileNamePath)
        {
            try
            {
                // The array slot is passed by ref so the loader can replace that element. Any
                // exception, including an index outside 0 to 4, is caught and logged only at Debug
                // level, so the caller gets no signal of failure.
                CXMLConfigManage.LoadXMLConfig<CTApp_KMBProfile>(ref cTApp_KMBFile[iCurIndex], sFileNamePath);
            }
            catch (Exception e)
            {
                LogManager.GetLogger(LOG_TAG).Debug(e.ToString());
            }
        }
        public override void ProfileSaveXML(int iCurIndex, string sFileNamePath)
        {
            try
            {
                // Writes the slot's current object to the path; failures are logged, not rethrown.
                CXMLConfigManage.SaveXMLConfig<CTApp_KMBProfile>(cTApp_KMBFile[iCurIndex], sFileNamePath);
            }
            catch (Exception e)
            {
                LogManager.GetLogger(LOG_TAG).Debug(e.ToString());
            }
        }
        #endregion
        public static CTApp_KMBSetting getInstance()
        {
            // The first call constructs the object and then loads every slot; later calls return
            // the same object without reloading.
            if (Instance == null)
            {
                Instance = new CTApp_KMBSetting();
                Instance.ProfileLoadAllXML();
            }
            return Instance;
        }

        #region 单例模式全局变量   
        /// <summary>
        /// A second instance, separate from the one getInstance returns, built when the type is
        /// first initialised; this line does not call ProfileLoadAllXML on it. Static fields
        /// initialise in textual order, so sFileDefaultName is already set when this constructor
        /// runs; moving this line above it would pass null.
        /// </summary>
        public static CTApp_KMBSetting CTAppSetting_c2 = new CTApp_KMBSetting();
        #endregion

    }


    [Serializable]
    public class CTApp_KMBProfile
    {
        public TApp_SetupData pcAp;
        /// <summary>
        /// The array is sized to 114 here, but no element is assigned in this class.
        /// </summary>
        public Macro.CFunctionRecord[] acFunctionRecord = new Macro.CFunctionRecord[114];
        ushort checksum;


        /// <summary>
        /// 额外需要保存的文档信息
        /// </summary>
        public string sExEFileName { get; set; }

        /// <summary>
        /// 设备的参数
        /// </summary>
        public DeviceKMB_T device = new DeviceKMB_T();

       


    }
}
