/*
 * Starts the application: a named mutex limits it to one running instance, then logging is set up
 * and an upgrade flag in the upgrade tool's config file decides the path. With flag "True" the
 * flag is changed to "TrueDeal" and only GMenu.UpdateHandle runs, with no main window. With
 * "TrueDeal" a failure is logged and normal startup follows. Any other value, or an exception
 * during the check, also leads to running the GMenu form.
 */
using CLog4NetLib;
using ILoggerLib;
using log4net;
using System;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using UpgradeConfig;

namespace DraraNo
{
    static class Program
    {
        private static Type LOG_TAG = MethodBase.GetCurrentMethod().DeclaringType;
        /// <summary>
        /// Kept in a static field so the owned mutex stays referenced while Application.Run is
        /// active.
        /// </summary>
        private static System.Threading.Mutex mApplication;
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            bool IsRunned;
            mApplication = new System.Threading.Mutex(true, "Guid:9688F2FF-90AA-4DC9-8EEC-25DD24EA18DD", out IsRunned);
            // IsRunned is false when another process already created the mutex, so this instance
            // exits before logging is set up.
            if (!IsRunned)
            {
                MessageBox.Show(Application.ProductName + " Is Runing!", Application.ProductName);
                return;
            }
            CLog4Net.Log4netInit();
            CILogger.Logger = new CILogger();

            try
            {
                if (CStorageLib.ConfigSetting.ConfigAppSettings.GetConfigValue(Path.Combine(CUpgradeExeConfig.sUpgradeExeCfgPath, CUpgradeExeConfig.sUpgradeExeCfgName),
                    CUpgradeConfig.getCUpgradeConfig_c().getNameUpgradeFlag()).Equals("True"))
                {
                    log4net.LogManager.GetLogger(LOG_TAG).Debug("Update");
                    // Marked "TrueDeal" before the handler runs, so the next launch sees that
                    // value instead of repeating the upgrade.
                    CStorageLib.ConfigSetting.ConfigAppSettings.SetConfigValue(Path.Combine(CUpgradeExeConfig.sUpgradeExeCfgPath, CUpgradeExeConfig.sUpgradeExeCfgName),
                        CUpgradeConfig.getCUpgradeConfig_c().getNameUpgradeFlag(), "TrueDeal");
                    GMenu.UpdateHandle();//升级用户手动点升级，只是拷贝升级包
                    return;
                }
                else if (CStorageLib.ConfigSetting.ConfigAppSettings.GetConfigValue(Path.Combine(CUpgradeExeConfig.sUpgradeExeCfgPath, CUpgradeExeConfig.sUpgradeExeCfgName),
                    CUpgradeConfig.getCUpgradeConfig_c().getNameUpgradeFlag()).Equals("TrueDeal"))
                {
                    log4net.LogManager.GetLogger(LOG_TAG).Error(CUpgradeConfig.getCUpgradeConfig_c().getNameUpgradeFlag() + " = Fail");//升级完成重启升级异常，用户手动删除升级文件

                }
            }
            catch (Exception ex)
            {
                log4net.LogManager.GetLogger(LOG_TAG).Error(ex.ToString());
            }

            Application.Run(new GMenu());
        }

    }
}
