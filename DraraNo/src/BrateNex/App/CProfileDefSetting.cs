/*
 * Keeps the list of profile files in one configuration directory, with names stored without their
 * suffix, and maps each list index to a file path. The constructor fills the list, either from a
 * supplied list or from a directory scan, and records each entry's full path. Rename and restore
 * operations move files on disk and update the list by position. Other index-keyed dictionaries
 * hold dialog-chosen paths and per-profile executable names, which are merged and cleared in
 * separate calls.
 */
using CToolClassLib.StrDeal;
using CDirectoryDealLib;
using CToolClassLib;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;


namespace DraraNo.BrateNex.App
{
    public class CProfileDefSetting
    {
        public string sToolStripButtonName = null;
        /// <summary>
        /// Called by fnRestoreDeviceData with the number taken from sToolStripButtonName; when
        /// null, nothing is called.
        /// </summary>
        public Action<int> action = null;
        /// <summary>
        /// Index-to-full-path record built when the list is loaded, used as the restore target for
        /// renames and reloads.
        /// </summary>
        public Dictionary<int, string> dicImportRecord_lsFileNamePath = new Dictionary<int, string>();
        /// <summary>
        /// Index-keyed paths read by fnRestoreDeviceData and fnSave_dicImportRecord_DialogPath; no
        /// method in this class adds entries to it.
        /// </summary>
        public Dictionary<int, string> dicImportRecord_DialogPath = new Dictionary<int, string>();
        public DialogResult dialogResult = DialogResult.Cancel;
        public Dictionary<int, string> dicExEFileNameNormal = new Dictionary<int, string>();
        public Dictionary<int, string> dicExEFileNameChange = new Dictionary<int, string>();

        public CProfileDefSetting(string sConfigBaseDirectoryTmp, string sFileNameTmp, string sSuffixTmp, List<string> lsFileNameTmp,CAppFile cAppFileTmp)
        {
            // The directory and suffix must be set before fnFindFilesList runs, because the scan
            // and getPathByName read them.
            sConfigBaseDirectory = sConfigBaseDirectoryTmp;
            sDefaultFileName = sFileNameTmp;
            sSuffix = sSuffixTmp;
            lsFileName = fnFindFilesList(lsFileNameTmp);
            cAppFile = cAppFileTmp;
        }

        public CAppFile cAppFile { get; set; }

        public string sConfigBaseDirectory { get; set; }

        public string sDefaultFileName { get; set; }

        public string sCurFileName { get; set; }

        public string sSuffix { get; set; }

        public List<string> lsFileName { get; set; }

        public List<string> fnFindFilesList(List<string> lsFileNameTmp = null)
        {
            List<string> lsResult = new List<string>();
            if (lsFileNameTmp != null)
            {
                // A supplied list is used as the same object, not copied, so later Remove and
                // Rename calls change the caller's list too.
                lsResult = lsFileNameTmp;
            }
            else
            {
                if (Directory.Exists(sConfigBaseDirectory))
                {//存在目录才这样做
                    // Files are ordered by full path, which fixes the index each name, and so each
                    // dictionary key, receives.
                    foreach (string sPathFile in Directory.GetFiles(sConfigBaseDirectory).OrderBy(sPath => sPath))
                    {
                        if (judgeFileLegitimate(sPathFile))
                        {
                            string sFileName = Path.GetFileName(sPathFile);
                            // Replace removes every occurrence of the suffix, not only a trailing
                            // one.
                            lsResult.Add(sFileName.Replace(sSuffix, ""));
                        }
                    }
                }
            }
            dicImportRecord_lsFileNamePathIni(lsResult);
            return lsResult;
        }

        public void Remove(string sFileName)
        {
            lsFileName.Remove(sFileName);
            // Later entries move down one index, but the index-keyed dictionaries are not changed
            // here.
            CDirDeal.DeleteFile(getPathByName(sFileName));
        }

        public bool Rename(int iFileIndex, string sNewFileName)
        {
            // If the target already exists, nothing is moved and the list is unchanged.
            if (System.IO.File.Exists(getPathByName(sNewFileName))) { return false; }                 
            // The list entry is updated only after the move call.
            CDirDeal.moveOneFile(getPathByName(lsFileName[iFileIndex]), getPathByName(sNewFileName));
            lsFileName[iFileIndex] = sNewFileName;
            return true;
        }

        public string getPathByName(string sFileName)
        {
            // Plain concatenation, so the directory must already end with a separator: "C:\cfg\" +
            // "a" + ".xml" gives "C:\cfg\a.xml".
            return (sConfigBaseDirectory + sFileName + sSuffix);
        }

        public string getPathByFileIndex(int iFileIndex)
        {
            return (sConfigBaseDirectory + lsFileName[iFileIndex] + sSuffix);
        }

        public string getNameWithSuffix(int iFileIndex)
        {
            return (lsFileName[iFileIndex] + sSuffix);
        }

        public string getNameWithSuffix(string sFileName)
        {
            return (sFileName + sSuffix);
        }

        public string getFileNameByPath(string sPathFileName)
        {
            return Path.GetFileName(sPathFileName).Replace(sSuffix, "");
        }

        public bool judgeFileLegitimate(string sPathName)
        {
            // The suffix may appear anywhere in the name: "a.xml.bak" passes for ".xml" and
            // becomes "a.bak" in the list.
            if (Path.GetFileName(sPathName).Contains(sSuffix))
            {
                return true;
            }
            return false;
        }

        /*以下部分为新增加的功能实现*/
        //把fnFindFilesList找到的lsFileName对应的path与filename信息导入
        private void dicImportRecord_lsFileNamePathIni(List<string> lsFileNameTmp = null)
        {
            if (lsFileNameTmp == null) { return; }
            // Rebuilt from scratch so keys run 0 to Count-1 and match the list positions.
            dicImportRecord_lsFileNamePath.Clear();
            for (int i = 0; i < lsFileNameTmp.Count; i++)
            {
                dicImportRecord_lsFileNamePath.Add(i, getPathByName(lsFileNameTmp[i]));
            }
        }

        //文件变化更新
        //1、判断索引是否存在，如果存在则把sFileName改成sPathName对应的文件
        //最后写到文件里
        public void fnRestoreDeviceData()
        {
            // The callback also runs only when at least one dialog path was recorded.
            if (dicImportRecord_DialogPath.Count > 0)
            {
                foreach (var item in dicImportRecord_DialogPath)
                {
                    foreach (var item2 in dicImportRecord_lsFileNamePath)
                    {
                        if (item.Key == item2.Key)
                        {
                            // If the current name already equals the recorded one, the target file
                            // exists, so Rename returns false and moves nothing; the profile is
                            // still reloaded from the recorded path.
                            Rename(item2.Key, getFileNameByPath(item2.Value));
                            cAppFile.ProfileLoadXML(item2.Key, item2.Value);
                        }
                    }
                }
                if (action != null)
                {
                    // Convert.ToInt32 throws a FormatException if the extracted text is not an
                    // integer, and returns 0 for a null string.
                    action(Convert.ToInt32(StringDeal.ControlValueAfterStrDiv(sToolStripButtonName, "__")));
                }
            }
        }

        //还原一般翻盖功能
        public void fnRestore_dicImportRecord_lsFileNamePath()
        {
            foreach (var item in dicImportRecord_lsFileNamePath)
            {
                // Throws if a recorded index is at or beyond the current list length.
                if (!lsFileName[item.Key].Equals(getFileNameByPath(item.Value)))
                {
                    Rename(item.Key, getFileNameByPath(item.Value));
                }
            }
        }

        //保存一般翻盖功能
        public void fnSave_dicImportRecord_DialogPath()
        {
            foreach (var item in dicImportRecord_DialogPath)
            {
                foreach (var item2 in dicImportRecord_lsFileNamePath)
                {
                    if (item.Key == item2.Key)
                    {
                        // Runs only for indexes present in both dictionaries, passing the dialog
                        // path first and the recorded profile path second.
                        CDirDeal.replaceFile(item.Value, item2.Value);
                    }
                }
            }
        }

        //每一次完成profile集合修改动作以及程序起始动作之后，都应该执行本方法
        public void fnSync_dicImportRecord_lsFileNamePath()
        {         
            //注意：程序起始时，要设置dicImportRecord_lsFileNamePath初值（只有profile的相对路径，path那一列信息须为空）
            for (int i = 0; i < lsFileName.Count; i++)
            {
                string sValue;
                // A missing key leaves sValue null, which forces the entry to be written.
                dicImportRecord_lsFileNamePath.TryGetValue(i, out sValue);
                if (sValue == null || !lsFileName[i].Equals(getFileNameByPath(sValue)))
                {
                    // Keys at or beyond the list length are left in place.
                    dicImportRecord_lsFileNamePath[i] = getPathByName(lsFileName[i]);
                }
            }
        }

        public void fnSetdicExEFileNameNormal(dynamic dynamicValue)
        {//加载应用程序时，主动加载对应profile的信息
            dicExEFileNameNormal.Clear();
            // The argument must expose Length and elements with an sExEFileName member; empty
            // names are skipped, so keys can have gaps.
            for (int i = 0; i < dynamicValue.Length; i++)
            {
                if (!string.IsNullOrEmpty(dynamicValue[i].sExEFileName))
                {
                    dicExEFileNameNormal.Add(i, dynamicValue[i].sExEFileName);
                }
            }
        }

        public void fnGetdicExEFileNameNormal(dynamic dynamicValue)
        {//点击tabpage时，主动读取对应工具的文件信息
            for (int i = 0; i < dynamicValue.Length; i++)
            {
                if (dicExEFileNameNormal.ContainsKey(i))//如果已经存在，则查询，否则不变
                {
                    string sValue = string.Empty;
                    dicExEFileNameNormal.TryGetValue(i, out sValue);
                    // Elements whose index has no entry keep their current value.
                    dynamicValue[i].sExEFileName = sValue;
                }
            }
        }

        public string fnGetdicExEFileNameNormal(int iCurFileIndex)
        {//点击tabpage时，主动读取对应工具的文件信息
            string sValue = string.Empty;
            // When the key is absent, TryGetValue sets sValue to null, so the method returns null,
            // not an empty string.
            dicExEFileNameNormal.TryGetValue(iCurFileIndex, out sValue);
            return sValue;
        }

        public void fnSavedicExEFileNameChange()
        {
            foreach (var item in dicExEFileNameChange.Keys)
            {
                if (dicExEFileNameNormal.ContainsKey(item))
                {
                    // Changed names overwrite or add entries; the change dictionary is not emptied
                    // here, fnCleandicExEFileNameChange does that.
                    dicExEFileNameNormal[item] = dicExEFileNameChange[item];
                }
                else { dicExEFileNameNormal.Add(item, dicExEFileNameChange[item]); }
            }
        }

        public void fnCleandicExEFileNameChange()
        {
            dicExEFileNameChange.Clear();
        }

    }
}
