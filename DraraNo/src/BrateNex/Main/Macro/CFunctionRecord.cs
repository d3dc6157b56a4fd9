using System;

namespace DraraNo.BrateNex.Main.Macro
{
    /// <summary>
    /// What the pages show for one button: the menu entry picked for it (sFunctionName), or its
    /// hotkey text, or the name of its macro file, and which of the three is in use. Saved in the
    /// profiles beside the device data.
    /// </summary>
    [Serializable]
    public class CFunctionRecord
    {
        public enum EFunction
        {
            A0_Normal = 0,
            A1_Macro,
            A2_HotKey,
        }

        /// <summary>
        /// The name of the pages' "default key" menu entry, which a button starts with.
        /// </summary>
        public static readonly string sFunctionNameDefaultKey = "toolStripMenuItem_DefaultKey";

        public string sFunctionName = sFunctionNameDefaultKey;
        public string sHotkey = string.Empty;
        public string sFnNameMacroFileName = string.Empty;
        public EFunction eCurFunction = EFunction.A0_Normal;

        public void fnSetsFunctionName(string sFunctionNameTmp)
        {
            sFunctionName = sFunctionNameTmp;
        }

        public string fnGetsHotkey()
        {
            return sHotkey;
        }

        public void fnSetsHotkey(string sHotkeyTmp)
        {
            sHotkey = sHotkeyTmp;
        }

        public string fnGetsFnNameMacroFileName()
        {
            return sFnNameMacroFileName;
        }

        public void fnSetsFnNameMacroFileName(string sFnNameMacroFileNameTmp)
        {
            sFnNameMacroFileName = sFnNameMacroFileNameTmp;
        }

        public EFunction fnGeteCurFunction()
        {
            return eCurFunction;
        }

        public void fnSeteCurFunction(EFunction eFunction)
        {
            eCurFunction = eFunction;
        }

        /// <summary>
        /// True when the button has been given something other than its default key: a macro, a
        /// hotkey or another menu entry.
        /// </summary>
        public bool judgeKeyDefineOther()
        {
            return eCurFunction != EFunction.A0_Normal || !sFunctionNameDefaultKey.Equals(sFunctionName);
        }
    }
}
