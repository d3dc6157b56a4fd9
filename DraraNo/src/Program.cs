/*
 * Starts the application as a single instance and sets up log4net and the shared logger. It then
 * reads an upgrade flag from the upgrade configuration file. If the flag is "True", it changes the
 * flag to "TrueDeal", hands control to GMenu.UpdateHandle and exits without showing the main
 * window. If the flag is still "TrueDeal", it logs a failure and continues. Any error during this
 * check is logged, and startup then runs the GMenu main form.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using log4net;
using System.IO;
using log4net.Config;
using System.Reflection;
using ILoggerLib;
using CLog4NetLib;
using CSDDCHelperAPILib;

namespace DraraNo
{
    static class Program
    {
        private static System.Type LOG_TAG = System.Reflection.MethodBase.GetCurrentMethod().DeclaringType;
        /// <summary>
        /// Held in a static field so the named mutex stays referenced and owned for the life of the
        /// process.
        /// </summary>
        private static Mutex mApplication;
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            bool bNew = true;
            // bNew comes back false when another process already created a mutex with this name,
            // meaning an instance is running.
            mApplication = new Mutex(true, "Guid:9688F2FF-90AA-4DC9-8EEC-25DD24EA18DD", out bNew);
            if (!bNew)
            {
                MessageBox.Show(Application.ProductName + " Is Runing!", Application.ProductName);
                return;
            }

            //程序启动后先log4net初始化
            CLog4NetLib.CLog4Net.Log4netInit();
            #region 日志管理组件+Log4Net 初始化流程
            // Set after log4net has been initialized.
            CILogger.Logger = new CILogger();
            #endregion

            #region UpgradeExe启动流程
            try
            {

                #region  应用启动前  与 UpgradeExe 检查是否需要更新
                if (CStorageLib.ConfigSetting.ConfigAppSettings.GetConfigValue(Path.Combine(UpgradeConfig.CUpgradeExeConfig.sUpgradeExeCfgPath, UpgradeConfig.CUpgradeExeConfig.sUpgradeExeCfgName), UpgradeConfig.CUpgradeConfig.getCUpgradeConfig_c().getNameUpgradeFlag()).Equals("True"))
                {
                    LogManager.GetLogger(LOG_TAG).Debug("Update" );

                    // The flag is changed to "TrueDeal" before the update runs; if a later start
                    // still finds "TrueDeal", the failure branch below logs it.
                    CStorageLib.ConfigSetting.ConfigAppSettings.SetConfigValue(Path.Combine(UpgradeConfig.CUpgradeExeConfig.sUpgradeExeCfgPath, UpgradeConfig.CUpgradeExeConfig.sUpgradeExeCfgName), UpgradeConfig.CUpgradeConfig.getCUpgradeConfig_c().getNameUpgradeFlag(), "TrueDeal");
                    GMenu.UpdateHandle();
                    return;
                }
                else if (CStorageLib.ConfigSetting.ConfigAppSettings.GetConfigValue(Path.Combine(UpgradeConfig.CUpgradeExeConfig.sUpgradeExeCfgPath, UpgradeConfig.CUpgradeExeConfig.sUpgradeExeCfgName), UpgradeConfig.CUpgradeConfig.getCUpgradeConfig_c().getNameUpgradeFlag()).Equals("TrueDeal"))
                {
                    LogManager.GetLogger(LOG_TAG).Error(UpgradeConfig.CUpgradeConfig.getCUpgradeConfig_c().getNameUpgradeFlag() + " = Fail");
                }
                #endregion
            }
            catch (Exception e)
            {
                // Errors while reading or writing the flag do not stop startup; execution falls
                // through to the main form.
                LogManager.GetLogger(LOG_TAG).Error( e.ToString());
            }


            #endregion UpgradeExe启动流程

            Application.Run(new GMenu());  
        }
    }
}
