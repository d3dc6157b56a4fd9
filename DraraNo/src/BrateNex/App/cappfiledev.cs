/*
 * Works on profile files by index across two CProfileDefSetting objects. cProfileDefSetting names
 * the working files and cProfileDefSettingReset names the reset copies. The bulk load and save
 * loop over the working list and call the per-index virtual methods, which do nothing here unless
 * overridden. Missing working files are filled from their reset copies. A full reset renames,
 * reloads and overwrites each working file from its reset copy, then saves the application
 * settings.
 */
using CDirectoryDealLib;
using System.IO;
using DraraNo.BrateNex.Dev;
using System.Windows.Forms;
using Newtonsoft.Json;
using System.Xml.Serialization;

namespace DraraNo.BrateNex.App
{
    public class CAppFileDev : CAppFile
    {
        public CProfileDefSetting cProfileDefSetting;
        public CProfileDefSetting cProfileDefSettingReset;

        public void ProfileSaveAllXML()
        {
            for (int i = 0; i < cProfileDefSetting.lsFileName.Count; i++)
            {
                ProfileSaveXML(i, cProfileDefSetting.getPathByFileIndex(i));
            }
        }
        public void ProfileLoadAllXML()
        {
            for (int i = 0; i < cProfileDefSetting.lsFileName.Count; i++)
            {
                ProfileLoadXML(i, cProfileDefSetting.getPathByFileIndex(i));
            }
        }

        public void fnJudgeCustomDirFile()
        {
            // The loop counts the reset list but also indexes the working list, so the working
            // list needs at least as many entries.
            for (int i = 0; i < cProfileDefSettingReset.lsFileName.Count; i++)
            {
                if (!System.IO.File.Exists(cProfileDefSetting.getPathByFileIndex(i)))
                {
                    CDirDeal.copyOneFile(cProfileDefSettingReset.getPathByFileIndex(i), cProfileDefSetting.getPathByFileIndex(i));
                }
            }
        }

        public void FileSettingResetFile()
        {
            for (int i = 0; i < cProfileDefSettingReset.lsFileName.Count; i++)
            {
                cProfileDefSetting.Rename(i, cProfileDefSettingReset.lsFileName[i]);
                // The reset file is loaded before the copy, so the in-memory profile matches the
                // file about to replace the working one.
                ProfileLoadXML(i, cProfileDefSettingReset.getPathByFileIndex(i));
                CDirDeal.copyOneFile(cProfileDefSettingReset.getPathByFileIndex(i), cProfileDefSetting.getPathByFileIndex(i));
            }
            CTApp_Setting.getInstance().CTApp_SettingSaveXML();
        }
    };

}
