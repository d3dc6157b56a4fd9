using System;
using DraraNo.BrateNex.App;

namespace DraraNo.BrateNex.Main.Macro
{
    /// <summary>
    /// The list of saved macro files (BrateNexConfig\MacroFile\*.Macro), read and written through
    /// CMacroConfig.
    /// </summary>
    public class CMacroFile
    {
        private static CMacroFile Instance = null;
        public static string sFileDefaultName = "Macro";

        public CProfileDefSetting cProfileDefSettingMacro;

        public CMacroFile()
        {
            // No name list is passed, so the list is the files found in the folder.
            cProfileDefSettingMacro = new CProfileDefSetting(AppDomain.CurrentDomain.BaseDirectory + @"BrateNexConfig\MacroFile\", sFileDefaultName, ".Macro", null, CMacroConfig.getInstance());
        }

        /// <summary>
        /// bNew starts afresh: the folder is scanned again and no file is current, as for the
        /// macro manager opened on its own. Otherwise the shared list is returned as it is.
        /// </summary>
        public static CMacroFile getIstant(bool bNew = false)
        {
            if (Instance == null || bNew)
            {
                Instance = new CMacroFile();
            }
            return Instance;
        }
    }
}
