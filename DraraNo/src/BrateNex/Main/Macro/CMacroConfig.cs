using System;
using System.Reflection;
using CStorageLib.XMLConfig;
using log4net;
using DraraNo.BrateNex.App;
using DraraNo.BrateNex.Main.Mouse;
using static DraraNo.BrateNex.Main.KeyBoard.CMainDefine;

namespace DraraNo.BrateNex.Main.Macro
{
    /// <summary>
    /// The macro being recorded or edited, with its delay setting; one macro file holds one of
    /// these. It is the CAppFile of the macro file list (CMacroFile).
    /// </summary>
    [Serializable]
    public class CMacroConfig : CAppFile
    {
        private static Type LOG_TAG = MethodBase.GetCurrentMethod().DeclaringType;
        private static CMacroConfig Instance = null;

        public TMain_ParameterItem tMain_ParameterItem = new TMain_ParameterItem();
        /// <summary>
        /// Delay in ms written before each recorded step; 0 writes none.
        /// </summary>
        public ushort uDelayTime;
        /// <summary>
        /// Name of the delay mode radio button chosen in the macro dialog.
        /// </summary>
        public string sDelayTimeRadioButtonName;

        public static CMacroConfig getInstance()
        {
            if (Instance == null)
            {
                Instance = new CMacroConfig();
            }
            return Instance;
        }

        /// <summary>
        /// Reads a macro file into this macro. There is one macro slot, so iCurIndex is not used.
        /// A missing file is written from this macro; a file that cannot be read is logged and
        /// leaves the macro as it was.
        /// </summary>
        public override void ProfileLoadXML(int iCurIndex, string sFileNamePath)
        {
            try
            {
                CMacroConfig cMacroConfig = this;
                CXMLConfigManage.LoadXMLConfig(ref cMacroConfig, sFileNamePath);
                tMain_ParameterItem = cMacroConfig.tMain_ParameterItem;
                uDelayTime = cMacroConfig.uDelayTime;
                sDelayTimeRadioButtonName = cMacroConfig.sDelayTimeRadioButtonName;
            }
            catch (Exception ex)
            {
                LogManager.GetLogger(LOG_TAG).Error(ex.ToString());
            }
        }

        /// <summary>
        /// Writes this macro to a macro file; what a macro file holds is a recorded macro, so the
        /// item is typed MacroFile first (it may be a copy of a button's item).
        /// </summary>
        public override void ProfileSaveXML(int iCurIndex, string sFileNamePath)
        {
            try
            {
                tMain_ParameterItem.type = (byte)EButtonType.MacroFile;
                CXMLConfigManage.SaveXMLConfig(this, sFileNamePath);
            }
            catch (Exception ex)
            {
                LogManager.GetLogger(LOG_TAG).Error(ex.ToString());
            }
        }
    }
}
