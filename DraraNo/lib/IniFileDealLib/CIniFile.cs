using System;
using System.Collections.Generic;
using System.IO;

namespace IniFileDealLib
{
    /// <summary>
    /// An INI file: "[Section]" lines, then "Key=Value" lines. Section and key names match
    /// without regard to case; other lines are kept as they are when a value is written.
    /// </summary>
    public class CIniFile
    {
        private readonly string sFileName;

        public CIniFile(string sFileNameTmp)
        {
            sFileName = sFileNameTmp;
        }

        /// <summary>
        /// The value of sKey in sSection, or sDefault when the file, section or key is missing.
        /// </summary>
        public string ReadString(string sSection, string sKey, string sDefault)
        {
            List<string> lsLines = ReadLines();
            int iLine = FindKey(lsLines, sSection, sKey);
            if (iLine < 0)
            {
                return sDefault;
            }
            return lsLines[iLine].Substring(lsLines[iLine].IndexOf('=') + 1).Trim();
        }

        /// <summary>
        /// Sets sKey in sSection to sValue. A missing key is added at the end of its section, a
        /// missing section at the end of the file.
        /// </summary>
        public void WriteString(string sSection, string sKey, string sValue)
        {
            List<string> lsLines = ReadLines();
            string sLine = sKey + "=" + sValue;
            int iLine = FindKey(lsLines, sSection, sKey);
            if (iLine >= 0)
            {
                lsLines[iLine] = sLine;
            }
            else
            {
                int iSection = FindSection(lsLines, sSection);
                if (iSection < 0)
                {
                    lsLines.Add("[" + sSection + "]");
                    lsLines.Add(sLine);
                }
                else
                {
                    // After the section's last non-blank line.
                    int iInsert = iSection + 1;
                    for (int i = iSection + 1; i < lsLines.Count && !IsSection(lsLines[i]); i++)
                    {
                        if (lsLines[i].Trim().Length > 0)
                        {
                            iInsert = i + 1;
                        }
                    }
                    lsLines.Insert(iInsert, sLine);
                }
            }
            File.WriteAllLines(sFileName, lsLines);
        }

        private List<string> ReadLines()
        {
            return File.Exists(sFileName) ? new List<string>(File.ReadAllLines(sFileName)) : new List<string>();
        }

        private static bool IsSection(string sLine)
        {
            return sLine.Trim().StartsWith("[");
        }

        private static int FindSection(List<string> lsLines, string sSection)
        {
            for (int i = 0; i < lsLines.Count; i++)
            {
                string sTrim = lsLines[i].Trim();
                if (IsSection(sTrim) && sTrim.TrimStart('[').TrimEnd(']').Trim().Equals(sSection, StringComparison.OrdinalIgnoreCase))
                {
                    return i;
                }
            }
            return -1;
        }

        private static int FindKey(List<string> lsLines, string sSection, string sKey)
        {
            int iSection = FindSection(lsLines, sSection);
            if (iSection < 0)
            {
                return -1;
            }
            for (int i = iSection + 1; i < lsLines.Count && !IsSection(lsLines[i]); i++)
            {
                int iEqual = lsLines[i].IndexOf('=');
                if (iEqual > 0 && lsLines[i].Substring(0, iEqual).Trim().Equals(sKey, StringComparison.OrdinalIgnoreCase))
                {
                    return i;
                }
            }
            return -1;
        }
    }
}
