/*
 * Keeps one shared settings object, made of several menu data sections and a config section, and
 * moves it to and from an XML file. getInstance hands out the static instance, GMenuSettingLoadXML
 * fills it from the configured file name, and GMenuSettingSaveXML writes it back.
 * GMenuSettingClone reads another file into a fresh object, copies only its GMode ad-setting
 * section into the shared instance, then saves. The I/O methods always act on the static instance,
 * not on the object they are called on, and log failures at debug level instead of throwing.
 */
using System;

namespace DraraNo.GMenuSetting
{
    using log4net;
    using DraraNo.GMenuData;
    using DraraNo.GMenuConfig;
    using CStorageLib.XMLConfig;
    using CToolClassLib.ClassDeal;
    [Serializable]
    public class CGMenuSetting
    {
        /// <summary>
        /// Resolves to CGMenuSetting when the type initialises and names the logger for the
        /// failures below.
        /// </summary>
        private static Type LOG_TAG = System.Reflection.MethodBase.GetCurrentMethod().DeclaringType;

        /// <summary>
        /// Created when the type initialises, so getInstance has an object to return even before
        /// any load.
        /// </summary>
        private static CGMenuSetting CGMenuSetting_c = new CGMenuSetting();

        /// <summary>
        /// Each section starts as a new object, so settings that were never loaded still have every
        /// section present.
        /// </summary>
        private CGMenuData CGMenuData_c = new CGMenuData();
        private CGMenuDataLightFX CGMenuDataLightFX_c = new CGMenuDataLightFX();
        private CGMenuDataGModeAdSetting CGMenuDataGModeAdSetting_c = new CGMenuDataGModeAdSetting();
        private GMenuDataVGAAdjust GMenuDataVGAAdjust_c = new GMenuDataVGAAdjust();
        private CGMenuDataDisplay CGMenuDataDisplay_c = new CGMenuDataDisplay();
        private CGMenuDataECOModeExtended CGMenuDataECOModeExtended_c = new CGMenuDataECOModeExtended();
        private CGMenuDataUpgrade CGMenuDataUpgrade_c = new CGMenuDataUpgrade();
        private CGMenuDataTray CGMenuDataTray_c = new CGMenuDataTray();

        private CGMenuConfig CGMenuConfig_c = new CGMenuConfig();
        public CGMenuData CGMenuData
        {
            get { return CGMenuData_c; }
            set { CGMenuData_c = value; }
        }
        public CGMenuDataLightFX CGMenuDataLightFX
        {
            get { return CGMenuDataLightFX_c; }
            set { CGMenuDataLightFX_c = value; }
        }
        public CGMenuDataGModeAdSetting CGMenuDataGModeAdSetting
        {
            get { return CGMenuDataGModeAdSetting_c; }
            set { CGMenuDataGModeAdSetting_c = value; }
        }
        public GMenuDataVGAAdjust GMenuDataVGAAdjust
        {
            get { return GMenuDataVGAAdjust_c; }
            set { GMenuDataVGAAdjust_c = value; }
        }
        public CGMenuDataDisplay CGMenuDataDisplay
        {
            get { return CGMenuDataDisplay_c; }
            set { CGMenuDataDisplay_c = value; }
        }
        public CGMenuDataECOModeExtended CGMenuDataECOModeExtended
        {
            get { return CGMenuDataECOModeExtended_c; }
            set { CGMenuDataECOModeExtended_c = value; }
        }
        public CGMenuDataUpgrade CGMenuDataUpgrade
        {
            get { return CGMenuDataUpgrade_c; }
            set { CGMenuDataUpgrade_c = value; }
        }
        public CGMenuDataTray CGMenuDataTray
        {
            get { return CGMenuDataTray_c; }
            set { CGMenuDataTray_c = value; }
        }
        public CGMenuConfig CGMenuConfig
        {
            get { return CGMenuConfig_c; }
            set { CGMenuConfig_c = value; }
        }
        /// <summary>
        /// The load passes this field by ref, so a caller holding an earlier reference may keep a
        /// different object after GMenuSettingLoadXML.
        /// </summary>
        public static CGMenuSetting getInstance()
        {
            return (CGMenuSetting_c);
        }
        public void GMenuSettingLoadXML()
        {
            try
            {
                CXMLConfigManage.LoadXMLConfig<CGMenuSetting>(ref CGMenuSetting_c, CXMLConfigManage.sConfigFileName);
            }
            catch (Exception ex)
            {
                // The exception is swallowed, so callers cannot tell a failed load from a
                // successful one.
                LogManager.GetLogger(LOG_TAG).Debug(ex.ToString());
            }
        }
        public void GMenuSettingSaveXML()
        {
            try
            {
                CXMLConfigManage.SaveXMLConfig<CGMenuSetting>(CGMenuSetting_c, CXMLConfigManage.sConfigFileName);
            }
            catch (Exception ex)
            {
                LogManager.GetLogger(LOG_TAG).Debug(ex.ToString());
            }
        }
        /// <summary>
        /// Returns false if reading the other file or copying throws. Otherwise it saves and
        /// returns true, even if that save fails, because its errors are caught there.
        /// </summary>
        public bool GMenuSettingClone(string sConfigFileNameClone)
        {
            CGMenuSetting xmlObjectClone = new CGMenuSetting();
            try
            {
                CXMLConfigManage.LoadXMLConfig<CGMenuSetting>(ref xmlObjectClone, sConfigFileNameClone);
                // The XML-serializer deep copy keeps the shared instance from sharing objects with
                // the throwaway clone. All other sections stay unchanged.
                CGMenuSetting_c.CGMenuDataGModeAdSetting_c = CClassCopy.DeepCopyWithXmlSerializer<CGMenuDataGModeAdSetting>(xmlObjectClone.CGMenuDataGModeAdSetting_c);
            }
            catch (Exception ex)
            {
                LogManager.GetLogger(LOG_TAG).Debug(ex.ToString());
                return (false);
            }
            GMenuSettingSaveXML();
            return (true);
        }
    }
}
