using System;
using System.IO;
using System.IO.Compression;
using System.Reflection;
using log4net;

namespace CToolClassLib.Sys
{
    public static class CWinSysZipHelper
    {
        private static Type LOG_TAG = MethodBase.GetCurrentMethod().DeclaringType;

        /// <summary>
        /// Unpacks the zip file into sUnZipDir, replacing files already there. Returns sUnZipDir,
        /// or an empty string when the file can't be read or unpacked (the error is logged). Zip
        /// passwords are not supported; the callers pass null.
        /// </summary>
        public static string UnZip(string sZipFilePath, string sUnZipDir, string sPassword)
        {
            try
            {
                using (ZipArchive zipArchive = ZipFile.OpenRead(sZipFilePath))
                {
                    foreach (ZipArchiveEntry entry in zipArchive.Entries)
                    {
                        string sPath = Path.Combine(sUnZipDir, entry.FullName);
                        if (string.IsNullOrEmpty(entry.Name))
                        {
                            Directory.CreateDirectory(sPath);
                            continue;
                        }
                        Directory.CreateDirectory(Path.GetDirectoryName(sPath));
                        entry.ExtractToFile(sPath, true);
                    }
                }
                return sUnZipDir;
            }
            catch (Exception ex)
            {
                LogManager.GetLogger(LOG_TAG).Error(ex.ToString());
                return string.Empty;
            }
        }
    }
}
