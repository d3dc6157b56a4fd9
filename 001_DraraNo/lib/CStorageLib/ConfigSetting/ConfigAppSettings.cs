using System;
using System.Configuration;

namespace CStorageLib.ConfigSetting
{
    /// <summary>
    /// Key/value pairs in the appSettings section of a .NET configuration file.
    /// </summary>
    public static class ConfigAppSettings
    {
        /// <summary>
        /// The file MyKeyValue_GetSet keeps its values in: the program's own configuration file
        /// (DraraNo.exe.config).
        /// </summary>
        public static string sMyKeyValueFileName = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile;

        /// <summary>
        /// The program reads and writes these files from the UI thread and from its upgrade
        /// threads; Mono's configuration reader fails when two threads open files at once.
        /// </summary>
        private static readonly object objectLockConfig = new object();

        /// <summary>
        /// The value of sKey in sFileName; empty when the file or the key is missing.
        /// </summary>
        public static string GetConfigValue(string sFileName, string sKey)
        {
            lock (objectLockConfig)
            {
                KeyValueConfigurationElement element = OpenConfig(sFileName).AppSettings.Settings[sKey];
                return (element == null) ? string.Empty : element.Value;
            }
        }

        /// <summary>
        /// Stores sValue under sKey in sFileName, adding the key (or the file) when missing.
        /// </summary>
        public static void SetConfigValue(string sFileName, string sKey, string sValue)
        {
            lock (objectLockConfig)
            {
                Configuration configuration = OpenConfig(sFileName);
                KeyValueConfigurationCollection settings = configuration.AppSettings.Settings;
                if (settings[sKey] == null)
                {
                    settings.Add(sKey, sValue);
                }
                else
                {
                    settings[sKey].Value = sValue;
                }
                configuration.Save(ConfigurationSaveMode.Modified);
            }
        }

        /// <summary>
        /// Reads sKey from the program's configuration file into sValue. sValue keeps what it
        /// holds while nothing is stored under the key.
        /// </summary>
        public static void MyKeyValue_GetSet(string sKey, ref string sValue)
        {
            string sStored = GetConfigValue(sMyKeyValueFileName, sKey);
            if (sStored.Length > 0)
            {
                sValue = sStored;
            }
        }

        /// <summary>
        /// Sets sValue to sNewValue and stores it under sKey in the program's configuration file.
        /// </summary>
        public static void MyKeyValue_GetSet(string sKey, ref string sValue, string sNewValue)
        {
            sValue = sNewValue;
            SetConfigValue(sMyKeyValueFileName, sKey, sNewValue);
        }

        private static Configuration OpenConfig(string sFileName)
        {
            ExeConfigurationFileMap fileMap = new ExeConfigurationFileMap();
            fileMap.ExeConfigFilename = sFileName;
            return ConfigurationManager.OpenMappedExeConfiguration(fileMap, ConfigurationUserLevel.None);
        }
    }
}
