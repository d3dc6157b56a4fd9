/*
 * Maps Windows Forms key names to short modifier labels and joins them into hot-key text such as
 * "Ctrl+A". A static instance, created when the type initializes, holds the label dictionary
 * filled by the constructor. Callers translate each key name with fnGetdicHotKeyValue and append
 * the result to a running string with fnHotKeyTextShow. The instance also keeps its own parameter
 * item, produced by DeepCopyWithXmlSerializer from the hot-key button table.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DraraNo.BrateNex.Main.KeyBoard;
using static DraraNo.BrateNex.Main.KeyBoard.CMainDefine;
using CToolClassLib.ClassDeal;
namespace DraraNo.BrateNex.Main.HotKey
{
   public class CHotKeyString
    {
        private static CHotKeyString cHotKeyString = new CHotKeyString();
        public TMain_ParameterItem tMain_ParameterItem = CClassCopy.DeepCopyWithXmlSerializer(CButtonTable.getcButtonTable().ButtonTable_hotKey);
        public Dictionary<string, string> dicHotKeyValue = new Dictionary<string, string>();
        public enum EHotKey : int
        {
            Ctrl = 0,
            Shift = 1,
            Alt = 2,
            Win = 3,
            ZZ_LastOne = 4,
        }
        /// <summary>
        /// Keys.ToString() gives enum names, so the dictionary keys are "ControlKey", "ShiftKey",
        /// "Menu" (the Alt key) and "LWin"; any other name, such as "RWin", has no entry.
        /// </summary>
        public CHotKeyString() {
            this.dicHotKeyValue.Add(Keys.ControlKey.ToString(), CHotKeyString.EHotKey.Ctrl.ToString());
            this.dicHotKeyValue.Add(Keys.ShiftKey.ToString(), CHotKeyString.EHotKey.Shift.ToString());
            this.dicHotKeyValue.Add(Keys.Menu.ToString(), CHotKeyString.EHotKey.Alt.ToString());
            this.dicHotKeyValue.Add(Keys.LWin.ToString(), CHotKeyString.EHotKey.Win.ToString());


        }
        public static CHotKeyString fnGetcHotKeyString(){
            if (cHotKeyString == null)
            {
                cHotKeyString = new CHotKeyString();
            }
            return cHotKeyString;
        }
        /// <summary>
        /// Returns the label for a mapped name and the name itself otherwise: "Menu" gives "Alt"
        /// and "A" gives "A". A missed TryGetValue leaves sValue null, which IsNullOrEmpty catches.
        /// </summary>
        public string fnGetdicHotKeyValue(string sKey) {
            string sValue = string.Empty;
            this.dicHotKeyValue.TryGetValue(sKey, out sValue);

            if (string.IsNullOrEmpty(sValue))
            {
                return sKey;
            }

            return sValue;
        }
        /// <summary>
        /// Adds a "+" separator only after the first part: "" then "Ctrl" gives "Ctrl", then "A"
        /// gives "Ctrl+A".
        /// </summary>
        public void fnHotKeyTextShow(ref string sCurHotKeyText, string sHotKeyValue) {
            if (string.IsNullOrEmpty(sCurHotKeyText))
            {
                sCurHotKeyText += sHotKeyValue;
            }
            else {
                sCurHotKeyText += "+" + sHotKeyValue;
            }
        }
    }
}
