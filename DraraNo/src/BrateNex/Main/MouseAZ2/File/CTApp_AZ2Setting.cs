/*
 * Keeps five AZ2 profiles and loads or saves each as an XML file by slot index. The constructor
 * sets up a custom-folder profile definition that uses CTApp_Setting's AZ2 file-name list and a
 * default-folder one that has no list. It then calls fnJudgeCustomDirFile. getInstance creates the
 * object and loads every profile through ProfileLoadAllXML only on the first call. After that it
 * returns the same object. Errors in loading or saving are caught and logged at Debug level, so
 * callers receive no exception.
 */
using CStorageLib.XMLConfig;
using log4net;
using System;
using System.Reflection;
using DraraNo.BrateNex.App;
using DraraNo.BrateNex.Main.MouseAZ2;

namespace DraraNo.BrateNex.Main.MouseAZ2.File
{
    [Serializable]
    public class CTApp_AZ2Setting : CAppFileDev
    {
        private static Type LOG_TAG = MethodBase.GetCurrentMethod().DeclaringType;
        private static CTApp_AZ2Setting Instance = null;
        public static string sFileDefaultName = "AZ2";

        /// <summary>
        /// File indexes for CDeviceAZ2.ParameterToDevice beside the profile slots 0 to 4:
        /// Profile_PowerOnStore writes all five profiles with all their groups.
        /// </summary>
        public enum EnumProfileIndex
        {
            /// <summary>
            /// Value 5 is one past the last slot of the profile array, so it must never be passed
            /// as iCurIndex to ProfileLoadXML or ProfileSaveXML.
            /// </summary>
            Profile_PowerOnStore = 5,
        }

        private CTApp_AZ2Profile[] cTApp_AZ2Profile = new CTApp_AZ2Profile[] { new CTApp_AZ2Profile(), new CTApp_AZ2Profile(), new CTApp_AZ2Profile(), new CTApp_AZ2Profile(), new CTApp_AZ2Profile() };

        public CTApp_AZ2Setting()
        {
            this.cProfileDefSetting = new CProfileDefSetting(AppDomain.CurrentDomain.BaseDirectory + @"BrateNexConfig\AZ2File\", sFileDefaultName, ".AZ2", CTApp_Setting.getInstance().lsAZ2FilesName, this);
            this.cProfileDefSettingReset = new CProfileDefSetting(AppDomain.CurrentDomain.BaseDirectory + @"BrateNexConfig\AZ2FileDefault\", sFileDefaultName, ".AZ2", null, this);
            this.fnJudgeCustomDirFile();
        }
        public CTApp_AZ2Profile[] CTApp_AZ2Profile
        {
            set
            {
                this.cTApp_AZ2Profile = value;
            }
            get
            {
                return cTApp_AZ2Profile;
            }
        }
        public override void ProfileLoadXML(int iCurIndex, string sFileNamePath)
        {

            try
            {
                // Passing the array element by ref lets the loader replace the profile object held
                // in that slot.
                CXMLConfigManage.LoadXMLConfig<CTApp_AZ2Profile>(ref cTApp_AZ2Profile[iCurIndex], sFileNamePath);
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
                CXMLConfigManage.SaveXMLConfig(cTApp_AZ2Profile[iCurIndex], sFileNamePath);
            }
            catch (Exception ex)
            {
                LogManager.GetLogger(LOG_TAG).Debug(ex.ToString());
            }
        }
        public static CTApp_AZ2Setting getInstance()
        {
            if (Instance == null)
            {
                Instance = new CTApp_AZ2Setting();
                Instance.ProfileLoadAllXML();
            }
            return Instance;
        }
    }
}
