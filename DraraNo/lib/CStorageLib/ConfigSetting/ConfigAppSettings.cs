using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;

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
        /// threads. The files are read as plain XML: Mono's System.Configuration also parses
        /// machine.config, and fails when System.Net reads it on another thread at the same time.
        /// </summary>
        private static readonly object objectLockConfig = new object();

        /// <summary>
        /// The value of sKey in sFileName; empty when the file or the key is missing.
        /// </summary>
        public static string GetConfigValue(string sFileName, string sKey)
        {
            lock (objectLockConfig)
            {
                XElement element = FindSetting(OpenConfig(sFileName), sKey);
                return (element == null) ? string.Empty : (string)element.Attribute("value") ?? string.Empty;
            }
        }

        /// <summary>
        /// Stores sValue under sKey in sFileName, adding the key (or the file) when missing.
        /// </summary>
        public static void SetConfigValue(string sFileName, string sKey, string sValue)
        {
            lock (objectLockConfig)
            {
                XDocument document = OpenConfig(sFileName);
                XElement element = FindSetting(document, sKey);
                if (element == null)
                {
                    XElement appSettings = document.Root.Element("appSettings");
                    if (appSettings == null)
                    {
                        appSettings = new XElement("appSettings");
                        document.Root.Add(appSettings);
                    }
                    element = new XElement("add", new XAttribute("key", sKey));
                    appSettings.Add(element);
                }
                element.SetAttributeValue("value", sValue);
                document.Save(sFileName);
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

        private static XDocument OpenConfig(string sFileName)
        {
            return File.Exists(sFileName) ? XDocument.Load(sFileName) : new XDocument(new XElement("configuration"));
        }

        private static XElement FindSetting(XDocument document, string sKey)
        {
            XElement appSettings = document.Root.Element("appSettings");
            return (appSettings == null) ? null : appSettings.Elements("add").LastOrDefault(element => (string)element.Attribute("key") == sKey);
        }
    }
}
