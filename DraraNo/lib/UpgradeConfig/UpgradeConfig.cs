using System;
using System.IO;
using System.Reflection;
using CStorageLib.ConfigSetting;

namespace UpgradeConfig
{
    /// <summary>
    /// The upgrade settings: the server's version query and what it is told, and the values handed
    /// to the updater program through its configuration file. The field names are the query's
    /// parameter names and the configuration file's keys.
    /// </summary>
    public class CUpgradeConfig
    {
        /// <summary>
        /// The settings in use; the main window sets them when it starts. Until then all are
        /// empty.
        /// </summary>
        public static CUpgradeConfig CUpgradeConfigSetby_c = new CUpgradeConfig(string.Empty, string.Empty, string.Empty, string.Empty);

        /// <summary>
        /// The version query's address, ending in "?" so the parameters can follow.
        /// </summary>
        public string url = string.Empty;
        public string productId = string.Empty;
        public string channelId = string.Empty;
        public string clientPackageName = string.Empty;
        public string versionNum = string.Empty;
        public string mac = string.Empty;
        public string exeCptionString = string.Empty;
        /// <summary>
        /// "True" once a downloaded package is unpacked for the updater; Program switches it to
        /// "TrueDeal" when it hands over to the updater, which sets it to "False" once the package
        /// is applied.
        /// </summary>
        public string upgradeFlag = string.Empty;
        /// <summary>
        /// The name of the program the updater replaces.
        /// </summary>
        public string compareFile = string.Empty;

        public CUpgradeConfig(string sUrl, string sProductId, string sChannelId, string sClientPackageName)
        {
            url = sUrl;
            productId = sProductId;
            channelId = sChannelId;
            clientPackageName = sClientPackageName;
        }

        public static CUpgradeConfig getCUpgradeConfig_c()
        {
            return CUpgradeConfigSetby_c;
        }

        /// <summary>
        /// The key the upgrade flag is stored under.
        /// </summary>
        public string getNameUpgradeFlag()
        {
            return nameof(upgradeFlag);
        }

        /// <summary>
        /// Stores every field under its own name in the key/value configuration file sFileName.
        /// </summary>
        public void SaveConfig(string sFileName)
        {
            foreach (FieldInfo fieldInfo in GetType().GetFields(BindingFlags.Instance | BindingFlags.Public))
            {
                ConfigAppSettings.SetConfigValue(sFileName, fieldInfo.Name, (string)fieldInfo.GetValue(this));
            }
        }
    }

    /// <summary>
    /// Where the separate updater program lives: its folder beside the program, which also
    /// receives the downloaded package, its configuration file (holding the upgrade flag) and the
    /// folder the package is unpacked into.
    /// </summary>
    public static class CUpgradeExeConfig
    {
        /// <summary>
        /// The updater's folder, ending with a separator.
        /// </summary>
        public static string sUpgradeExeCfgPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Upgrade") + Path.DirectorySeparatorChar;
        public static string sUpgradeExeName = "Upgrade.exe";
        public static string sUpgradeExeCfgName = sUpgradeExeName + ".config";
        public static string sUpgradeExeZipPath = sUpgradeExeCfgPath + "Package" + Path.DirectorySeparatorChar;
    }

    /// <summary>
    /// One file to download: from DownloadUrl into FileFullName in the updater's folder, shown as
    /// FileName while it loads.
    /// </summary>
    public class DownloadFileInfo
    {
        public DownloadFileInfo(string sDownloadUrl, string sFileFullName, string sFileName, int iSize)
        {
            DownloadUrl = sDownloadUrl;
            FileFullName = sFileFullName;
            FileName = sFileName;
            Size = iSize;
        }

        public string DownloadUrl { get; }
        public string FileFullName { get; }
        public string FileName { get; }
        /// <summary>
        /// The size in bytes the server gives.
        /// </summary>
        public int Size { get; }
    }
}
