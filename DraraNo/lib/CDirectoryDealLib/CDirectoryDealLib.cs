using System;
using System.IO;
using System.Text;

namespace CDirectoryDealLib
{
    /// <summary>
    /// File copy, move and delete.
    /// </summary>
    public static class CDirDeal
    {
        /// <summary>
        /// Copies sSource to sDestination, overwriting it. A destination that is a folder (or ends
        /// with a separator) receives the file under its own name; a missing folder is created.
        /// </summary>
        public static void copyOneFile(string sSource, string sDestination)
        {
            if (Directory.Exists(sDestination) || Path.GetFileName(sDestination).Length == 0)
            {
                sDestination = Path.Combine(sDestination, Path.GetFileName(sSource));
            }
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(sDestination)));
            File.Copy(sSource, sDestination, true);
        }

        public static void moveOneFile(string sSource, string sDestination)
        {
            File.Move(sSource, sDestination);
        }

        /// <summary>
        /// Overwrites sDestination with the content of sSource.
        /// </summary>
        public static void replaceFile(string sSource, string sDestination)
        {
            File.Copy(sSource, sDestination, true);
        }

        public static void DeleteFile(string sFileName)
        {
            File.Delete(sFileName);
        }

        /// <summary>
        /// Deletes the files directly in sFolder whose name contains sName and ends with sSuffix.
        /// </summary>
        public static void DeleteFileInForderPathByName(string sFolder, string sName, string sSuffix)
        {
            foreach (string sFile in Directory.GetFiles(sFolder))
            {
                string sFileName = Path.GetFileName(sFile);
                if (sFileName.Contains(sName) && sFileName.EndsWith(sSuffix, StringComparison.OrdinalIgnoreCase))
                {
                    File.Delete(sFile);
                }
            }
        }
    }

    public static class CFilePath
    {
        /// <summary>
        /// The local target path stored in a Windows shortcut (.lnk) file: its LinkInfo's base path
        /// followed by its common path suffix. Empty when the shortcut holds no local path.
        /// </summary>
        public static string getShortCutTargetPath(string sLnkFileName)
        {
            byte[] abLnk = File.ReadAllBytes(sLnkFileName);
            int iLinkFlags = BitConverter.ToInt32(abLnk, 0x14);
            int iPos = 0x4C;                                    // after the header
            if ((iLinkFlags & 0x01) != 0)                       // HasLinkTargetIDList
            {
                iPos += 2 + BitConverter.ToUInt16(abLnk, iPos);
            }
            if ((iLinkFlags & 0x02) == 0 || (BitConverter.ToInt32(abLnk, iPos + 8) & 0x01) == 0)
            {
                return string.Empty;                            // no LinkInfo, or no local path in it
            }
            return ReadZeroEndedString(abLnk, iPos + BitConverter.ToInt32(abLnk, iPos + 16))
                + ReadZeroEndedString(abLnk, iPos + BitConverter.ToInt32(abLnk, iPos + 24));
        }

        private static string ReadZeroEndedString(byte[] abData, int iStart)
        {
            int iEnd = Array.IndexOf(abData, (byte)0, iStart);
            return Encoding.Default.GetString(abData, iStart, iEnd - iStart);
        }
    }
}
