/*
 * Builds one shared catalog of preset button functions, each a TMain_ParameterItem made by
 * fnNewItem from a type, a string index, a repeat count and a few data words. getcButtonTable
 * creates the instance on its first call, which runs every field initializer at that moment, and
 * returns the same instance afterwards. The items are grouped by type: plain mouse buttons and
 * keys, an empty macro, six DPISwitch mouse functions, multimedia and window usages, and two-word
 * Ctrl shortcuts. A caller matches a button to a function by comparing type and data words with
 * these items.
 */
using System;
using DraraNo.BrateNex.Main.Mouse;
using static DraraNo.BrateNex.Main.KeyBoard.CMainDefine;

namespace DraraNo.BrateNex.Main.KeyBoard
{
    /// <summary>
    /// The functions a mouse button or keyboard key can be given, one item each; the pages put
    /// them in their menu Tags and compare a button's item with them. Mouse words carry 0x2000 and
    /// the button bit (L 1, R 2, M 4, back 8, forward 0x10); key words are keyboard usage IDs;
    /// media and window words are consumer usage IDs; mouse functions are numbered 1 to 6.
    /// </summary>
    public class CButtonTable
    {
        /// <summary>
        /// Null until the first getcButtonTable call; from then on it holds the instance that call
        /// created.
        /// </summary>
        private static CButtonTable cButtonTable = null;

        /// <summary>
        /// Creates the table on the first call and returns that same instance on every later call,
        /// so all the field initializers below run once, during that first call.
        /// </summary>
        public static CButtonTable getcButtonTable()
        {
            if (cButtonTable == null)
            {
                cButtonTable = new CButtonTable();
            }
            return cButtonTable;
        }

        /// <summary>
        /// Used only by ButtonTable_KeyDisable, the one item that carries a string index and no
        /// data words.
        /// </summary>
        private const byte STRING_IDX_KEY_DISABLED = 0x4D;
        /// <summary>
        /// Placed first in every editor shortcut item, ahead of the key it goes with.
        /// </summary>
        private const ushort KEY_LCTRL = 0xE0;

        /// <summary>
        /// Each plain mouse-button item holds one data word and a repeat count of 0; for example
        /// ButtonTable_msBtnM gets dataCnt 1 and data[0] = 0x2004.
        /// </summary>
        public TMain_ParameterItem ButtonTable_msBtnL = fnNewItem(EButtonType.Default, 0, 0, 0x2001);
        public TMain_ParameterItem ButtonTable_msBtnR = fnNewItem(EButtonType.Default, 0, 0, 0x2002);
        public TMain_ParameterItem ButtonTable_msBtnM = fnNewItem(EButtonType.Default, 0, 0, 0x2004);
        public TMain_ParameterItem ButtonTable_msBtn4 = fnNewItem(EButtonType.Default, 0, 0, 0x2008);
        public TMain_ParameterItem ButtonTable_msBtn5 = fnNewItem(EButtonType.Default, 0, 0, 0x2010);
        /// <summary>
        /// The left button with a repeat count: two clicks, and three for the fire key.
        /// </summary>
        public TMain_ParameterItem ButtonTable_msBtnLDbClick = fnNewItem(EButtonType.Default, 0, 2, 0x2001);
        public TMain_ParameterItem ButtonTable_fireBtn = fnNewItem(EButtonType.Default, 0, 3, 0x2001);
        public TMain_ParameterItem ButtonTable_winKey = fnNewItem(EButtonType.Default, 0, 0, 0xE3);
        /// <summary>
        /// No data words are passed, so dataCnt is 0 and every data slot stays 0.
        /// </summary>
        public TMain_ParameterItem ButtonTable_KeyDisable = fnNewItem(EButtonType.No, STRING_IDX_KEY_DISABLED, 0);
        /// <summary>
        /// An empty hotkey; the hotkey dialog appends the keys to a copy of it.
        /// </summary>
        public TMain_ParameterItem ButtonTable_hotKey = fnNewItem(EButtonType.Macro, 0, 0);

        /// <summary>
        /// These six items share type, string index and repeat count, so only data[0], from 1 to 6,
        /// tells them apart.
        /// </summary>
        public TMain_ParameterItem ButtonTable_userBtnDpiCycle = fnNewItem(EButtonType.DPISwitch, 0, 0, 1);
        public TMain_ParameterItem ButtonTable_userBtnDpiInc = fnNewItem(EButtonType.DPISwitch, 0, 0, 2);
        public TMain_ParameterItem ButtonTable_userBtnDpiDec = fnNewItem(EButtonType.DPISwitch, 0, 0, 3);
        public TMain_ParameterItem ButtonTable_userBtnDpiShift = fnNewItem(EButtonType.DPISwitch, 0, 0, 4);
        public TMain_ParameterItem ButtonTable_userBtnSmartKey = fnNewItem(EButtonType.DPISwitch, 0, 0, 5);
        public TMain_ParameterItem ButtonTable_userBtnMacroGroup = fnNewItem(EButtonType.DPISwitch, 0, 0, 6);

        /// <summary>
        /// Multimedia and window items each carry one consumer usage word; the two groups differ
        /// only in type, so a comparison must check type as well as data[0].
        /// </summary>
        public TMain_ParameterItem ButtonTable_mediaCenter = fnNewItem(EButtonType.Multimedia, 0, 0, 0x0183);
        public TMain_ParameterItem ButtonTable_mediaPrevTrack = fnNewItem(EButtonType.Multimedia, 0, 0, 0x00B6);
        public TMain_ParameterItem ButtonTable_mediaNextTrack = fnNewItem(EButtonType.Multimedia, 0, 0, 0x00B5);
        public TMain_ParameterItem ButtonTable_mediaPlayPause = fnNewItem(EButtonType.Multimedia, 0, 0, 0x00CD);
        public TMain_ParameterItem ButtonTable_mediaStop = fnNewItem(EButtonType.Multimedia, 0, 0, 0x00B7);
        public TMain_ParameterItem ButtonTable_mediaMute = fnNewItem(EButtonType.Multimedia, 0, 0, 0x00E2);
        public TMain_ParameterItem ButtonTable_mediaVolInc = fnNewItem(EButtonType.Multimedia, 0, 0, 0x00E9);
        public TMain_ParameterItem ButtonTable_mediaVolDec = fnNewItem(EButtonType.Multimedia, 0, 0, 0x00EA);

        public TMain_ParameterItem ButtonTable_windowCalculator = fnNewItem(EButtonType.Window, 0, 0, 0x0192);
        public TMain_ParameterItem ButtonTable_windowEmail = fnNewItem(EButtonType.Window, 0, 0, 0x018A);
        public TMain_ParameterItem ButtonTable_windowFavorites = fnNewItem(EButtonType.Window, 0, 0, 0x022A);
        public TMain_ParameterItem ButtonTable_windowWebForward = fnNewItem(EButtonType.Window, 0, 0, 0x0225);
        public TMain_ParameterItem ButtonTable_windowWebBack = fnNewItem(EButtonType.Window, 0, 0, 0x0224);
        public TMain_ParameterItem ButtonTable_windowWebStop = fnNewItem(EButtonType.Window, 0, 0, 0x0226);
        public TMain_ParameterItem ButtonTable_windowMyComputer = fnNewItem(EButtonType.Window, 0, 0, 0x0194);
        public TMain_ParameterItem ButtonTable_windowWebRefresh = fnNewItem(EButtonType.Window, 0, 0, 0x0227);
        public TMain_ParameterItem ButtonTable_windowHome = fnNewItem(EButtonType.Window, 0, 0, 0x0223);
        public TMain_ParameterItem ButtonTable_windowWebSearch = fnNewItem(EButtonType.Window, 0, 0, 0x0221);
        public TMain_ParameterItem ButtonTable_windowDesktop = fnNewItem(EButtonType.Window, 0, 0, 0x029F);

        /// <summary>
        /// Editor items carry two words, so dataCnt is 2: for ButtonTable_editorCopy, data[0] =
        /// KEY_LCTRL and data[1] = 0x06.
        /// </summary>
        public TMain_ParameterItem ButtonTable_editorCut = fnNewItem(EButtonType.OpenApp, 0, 0, KEY_LCTRL, 0x1B);
        public TMain_ParameterItem ButtonTable_editorCopy = fnNewItem(EButtonType.OpenApp, 0, 0, KEY_LCTRL, 0x06);
        public TMain_ParameterItem ButtonTable_editorPaste = fnNewItem(EButtonType.OpenApp, 0, 0, KEY_LCTRL, 0x19);
        public TMain_ParameterItem ButtonTable_editorRepeat = fnNewItem(EButtonType.OpenApp, 0, 0, KEY_LCTRL, 0x1C);
        public TMain_ParameterItem ButtonTable_editorSelectAll = fnNewItem(EButtonType.OpenApp, 0, 0, KEY_LCTRL, 0x04);
        public TMain_ParameterItem ButtonTable_editorFind = fnNewItem(EButtonType.OpenApp, 0, 0, KEY_LCTRL, 0x09);
        public TMain_ParameterItem ButtonTable_editorNew = fnNewItem(EButtonType.OpenApp, 0, 0, KEY_LCTRL, 0x11);
        public TMain_ParameterItem ButtonTable_editorSave = fnNewItem(EButtonType.OpenApp, 0, 0, KEY_LCTRL, 0x16);
        public TMain_ParameterItem ButtonTable_editorOpen = fnNewItem(EButtonType.OpenApp, 0, 0, KEY_LCTRL, 0x12);

        /// <summary>
        /// Packs the arguments into a new item whose data array always has
        /// MAIN_PARAMETER_ITEM_DATA_SIZE slots, with dataCnt recording how many of them were passed
        /// in.
        /// </summary>
        private static TMain_ParameterItem fnNewItem(EButtonType eButtonType, byte bStrIdx, byte bReptCnt, params ushort[] auData)
        {
            TMain_ParameterItem tMain_ParameterItem = new TMain_ParameterItem();
            tMain_ParameterItem.type = (byte)eButtonType;
            tMain_ParameterItem.strIdx = bStrIdx;
            tMain_ParameterItem.reptCnt = bReptCnt;
            tMain_ParameterItem.dataCnt = (byte)auData.Length;
            // Slots past auData.Length keep their default 0, so a short item still has a full-size
            // array; passing more words than MAIN_PARAMETER_ITEM_DATA_SIZE makes Array.Copy throw.
            tMain_ParameterItem.data = new ushort[MAIN_PARAMETER_ITEM_DATA_SIZE];
            Array.Copy(auData, tMain_ParameterItem.data, auData.Length);
            return tMain_ParameterItem;
        }
    }
}
