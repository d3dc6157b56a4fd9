using System;
using System.IO;
using System.Xml.Serialization;

namespace CStorageLib.XMLConfig
{
    /// <summary>
    /// Settings objects kept as XML files, written and read whole with XmlSerializer.
    /// </summary>
    public static class CXMLConfigManage
    {
        /// <summary>
        /// The main window's settings file, beside the program.
        /// </summary>
        public static string sConfigFileName = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "GMenuSetting.xml");

        /// <summary>
        /// Where an imported settings file is copied before it is read, so the user's own file is
        /// only ever read by the copy.
        /// </summary>
        public static string sConfigFileNameClone = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "GMenuSettingClone.xml");

        /// <summary>
        /// Replaces xmlObject with the object read from sFileName. A missing file leaves xmlObject
        /// as it is and writes it out, so the next start finds the file. A file that does not
        /// read as T throws.
        /// </summary>
        public static void LoadXMLConfig<T>(ref T xmlObject, string sFileName)
        {
            if (!File.Exists(sFileName))
            {
                SaveXMLConfig(xmlObject, sFileName);
                return;
            }
            using (FileStream fileStream = new FileStream(sFileName, FileMode.Open, FileAccess.Read))
            {
                xmlObject = (T)new XmlSerializer(typeof(T)).Deserialize(fileStream);
            }
        }

        /// <summary>
        /// Writes xmlObject to sFileName, creating its folder if needed.
        /// </summary>
        public static void SaveXMLConfig<T>(T xmlObject, string sFileName)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(sFileName)));
            using (FileStream fileStream = new FileStream(sFileName, FileMode.Create, FileAccess.Write))
            {
                new XmlSerializer(typeof(T)).Serialize(fileStream, xmlObject);
            }
        }
    }
}
