/*
 * Keeps application-wide settings in one shared, lazily created instance that is backed by an XML
 * file under the application base directory. getInstance builds that instance, puts an empty list
 * into every List<string> property, loads the XML into the shared static field, and then fills any
 * list that is still empty with the EAppFile names. Both load and save work on the static field
 * rather than on the instance they are called on, and they log exceptions at debug level instead
 * of rethrowing them.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Reflection;
using CToolClassLib;
using CSystemLib;
using CStorageLib.XMLConfig;

namespace DraraNo.BrateNex.App
{
    /// <summary>
    /// App整个配置类
    /// 这是一个上层的App整体的配置类；
    /// 写成单例结构；
    /// 通过XML配置文件进行初始化
    /// </summary>
    [System.Serializable]
    public class CTApp_Setting
    {

        /// <summary>
        /// 基本配置文件路径
        /// </summary>
        public static string sAppConfigBaseDirectory = AppDomain.CurrentDomain.BaseDirectory + "BrateNexConfig\\BrateNex.xml";

        /// <summary>
        /// Supplies the default entries: each name turns into a string through ToString.
        /// </summary>
        public enum EAppFile
        {
            Profile1,
            Profile2,
            Profile3,
            Profile4,
            Profile5,
        }

        public List<string> lsAZ2FilesName { get; set; }
        public List<string> lsKMBFilesName { get; set; }
        public List<string> lsOA6FilesName { get; set; }
        public List<string> lsSyncFilesName { get; set; }
        public List<string> ls10KMDFilesName { get; set; }


        /// <summary>
        /// Shared instance, created on the first call to getInstance.
        /// </summary>
        private static CTApp_Setting cTApp_Setting = null;

        

        /// <summary>
        /// 获取单例的实体
        /// </summary>
        /// <returns></returns>
        public static CTApp_Setting getInstance()
        {
            // Only the first call builds and loads the settings; every later call returns the same
            // object without reading the file again.
            if (cTApp_Setting == null)
            {
                cTApp_Setting = new CTApp_Setting();

                //设置list的初始化
                foreach (PropertyInfo item in cTApp_Setting.GetType().GetProperties())
                {
                    // This matches only properties typed exactly List<string>, which are the five
                    // ls...FilesName properties.
                    if (item.PropertyType == typeof(List<String>))
                    {
                        item.SetValue(cTApp_Setting, new List<String>(), null);
                    }
                }

                //更新
                cTApp_Setting.CTApp_SettingLoadXML();


                //设置默认值
                foreach (PropertyInfo item in cTApp_Setting.GetType().GetProperties())
                {
                    if (item.PropertyType == typeof(List<String>))
                    {
                        List<String> ls = (List<String>)item.GetValue(cTApp_Setting, null);
                        // If a list is empty after loading, for example because no file exists
                        // yet, it gets "Profile1" through "Profile5" in enum order.
                        if (ls.Count == 0)
                        {
                            ls.Add(EAppFile.Profile1.ToString());
                            ls.Add(EAppFile.Profile2.ToString());
                            ls.Add(EAppFile.Profile3.ToString());
                            ls.Add(EAppFile.Profile4.ToString());
                            ls.Add(EAppFile.Profile5.ToString());
                            item.SetValue(cTApp_Setting, ls, null);
                        }
                    }
                }
            }
            return cTApp_Setting;
        }

        /// <summary>
        /// GetCurrentMethod runs inside the static initializer, so DeclaringType is CTApp_Setting,
        /// and that type names the logger.
        /// </summary>
        private static Type LOG_TAG = MethodInfo.GetCurrentMethod().DeclaringType;
        /// <summary>
        /// 初始化配置 CTApp_Setting
        /// </summary>
        public void CTApp_SettingLoadXML()
        {
            // The static field is passed by ref, so the loader may replace the shared instance
            // itself.
            try
            {
                //读取XML
                CXMLConfigManage.LoadXMLConfig(ref cTApp_Setting, CTApp_Setting.sAppConfigBaseDirectory);
            }
            catch (Exception ex)
            {
                //不修改配置 目测是第一次运行软件 从未生成配置的情况
                log4net.LogManager.GetLogger(LOG_TAG).Debug(ex.ToString());
            }
        }

        /// <summary>
        /// 储存配置 CTApp_Setting
        /// </summary>
        public void CTApp_SettingSaveXML()
        {
            // Callers cannot tell whether saving succeeded, because any exception is only logged.
            try
            {
                //存储XML
                CXMLConfigManage.SaveXMLConfig(cTApp_Setting, CTApp_Setting.sAppConfigBaseDirectory);
            }
            catch (Exception ex)
            {
                log4net.LogManager.GetLogger(LOG_TAG).Debug(ex.ToString());
            }
        }

    }
}
