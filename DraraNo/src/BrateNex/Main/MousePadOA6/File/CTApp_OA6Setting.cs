/*
 * Holds the mouse pad's settings in the same shape as the keyboard's: a profile with device
 * parameters and an extra file name, and a settings class with five profile slots that reads or
 * writes one slot as XML. The constructor points two CProfileDefSetting objects at the OA6File and
 * OA6FileDefault folders with the .OA6 extension, then runs the inherited directory check.
 * getInstance creates the shared object on first use and loads every slot.
 */
using System;
using System.Reflection;
using DraraNo.BrateNex.App;
using log4net;
using System.IO;
using System.Xml.Serialization;
using CStorageLib.XMLConfig;
using static DraraNo.BrateNex.Dev.CDeviceOA6;

namespace DraraNo.BrateNex.Main.MousePadOA6.File
{
    [Serializable()]
    public class CTApp_OA6Profile
    {
        public DeviceOA6_T device = new DeviceOA6_T();

        /// <summary>
        /// 额外需要保存的文档信息
        /// </summary>
        public string sExEFileName { get; set; }


    }
    [Serializable()]
    public class CTApp_OA6Setting : CAppFileDev
    {
        static private Type LOG_TAG = MethodBase.GetCurrentMethod().DeclaringType;
        public static string sFileDefaultName = "OA6";

        #region
        private static CTApp_OA6Setting Instance = null;
        /// <summary>
        /// Five slots, indices 0 to 4, each filled with an empty profile before any file is read.
        /// </summary>
        CTApp_OA6Profile[] cTApp_OA6Profile = new CTApp_OA6Profile[] { new CTApp_OA6Profile(), new CTApp_OA6Profile(), new CTApp_OA6Profile(), new CTApp_OA6Profile(), new CTApp_OA6Profile() };//来获取所有的设置对象    
        #endregion
        public CTApp_OA6Setting()
        {
            cProfileDefSetting = new CProfileDefSetting(AppDomain.CurrentDomain.BaseDirectory + "BrateNexConfig\\OA6File\\", sFileDefaultName, ".OA6", CTApp_Setting.getInstance().lsOA6FilesName, this);
            // The defaults folder gets a null file list, unlike the user folder, which takes its
            // list from CTApp_Setting.
            cProfileDefSettingReset = new CProfileDefSetting(AppDomain.CurrentDomain.BaseDirectory + "BrateNexConfig\\OA6FileDefault\\", sFileDefaultName, ".OA6", null, this);
            fnJudgeCustomDirFile();
        }

        #region
        public CTApp_OA6Profile[] CTApp_OA6Profile
        {
            get
            {
                return cTApp_OA6Profile;
            }
            set
            {
                cTApp_OA6Profile = value;
            }
        }

        #endregion
        #region 实现基类方法
        public override void ProfileLoadXML(int iCurIndex, string sFileNamePath)
        {
            try
            {
                // Passing by ref lets the loader replace the slot's object. Any exception,
                // including an index outside 0 to 4, is caught and logged only at Debug level.
                CXMLConfigManage.LoadXMLConfig<CTApp_OA6Profile>(ref cTApp_OA6Profile[iCurIndex], sFileNamePath);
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
                // Writes the slot's current object to the given path; failures are logged, not
                // rethrown.
                CXMLConfigManage.SaveXMLConfig<CTApp_OA6Profile>(cTApp_OA6Profile[iCurIndex], sFileNamePath);
            }
            catch (Exception e)
            {
                LogManager.GetLogger(LOG_TAG).Debug(e.ToString());
            }
        }
        #endregion
        public static CTApp_OA6Setting getInstance()
        {
            // Built and loaded once on the first call; later calls return that same object.
            if (Instance == null)
            {
                Instance = new CTApp_OA6Setting();
                Instance.ProfileLoadAllXML();
            }
            return Instance;
        }

    }



}
