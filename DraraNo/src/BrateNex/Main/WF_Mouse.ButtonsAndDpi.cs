/*
 * Maps each mouse button's combo box to a function chosen from a context menu, and drives the DPI
 * tab and sensor calibration from the same form. Menu items carry a button parameter item in their
 * Tag, so the current function is found by comparing serialized forms of the stored item and each
 * Tag. Controls are tied to profile slots by the number after "__" in their names. Click handlers
 * write into the profile for the current parameter group, update the function record and queue
 * ParameterToDevice. Load paths pass false so only the UI is refreshed.
 */
using CCWin.SkinControl;
using CToolClassLib.UIControl;
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Resources;
using DraraNo.BrateNex.Main.HotKey;
using CToolClassLib.StrDeal;
using CToolClassLib;
using System.Runtime.InteropServices;
using DraraNo.BrateNex.Dev;
using CToolClassLib.StructDeal;
using DraraNo.BrateNex.Main.Macro;
using CToolClassLib.ClassDeal;
using DraraNo.BrateNex.Main.MouseAZ2.File;
using DraraNo.BrateNex.DevUSBEvent;
using DraraNo.BrateNex.Main.MouseAZ2;
using log4net;
using DraraNo.BrateNex.Main.Mouse;
using DraraNo.BrateNex.Main.KeyBoard;

namespace DraraNo.BrateNex.Main
{
    public partial class WF_Mouse : WF_Base, IWinformUIIni
    {

        #region ToolStripMenu
        /// <summary>
        /// Runs once per load: for every button combo box on the first tab, it works out which
        /// function the stored button item stands for, records the function name and mode, and then
        /// shows a label in the box.
        /// </summary>
        private void fnToolStripMenuItemIni()
        {
            // Only fills the function record for one combo box and queues its label; it writes
            // nothing to the device.
            Action<SkinComboBox> actionIni = delegate (SkinComboBox skinComboBox)
             {
                 // The button index is the text after "__" in the control name, so a box named
                 // "x__3" maps to button 3; Convert.ToByte throws unless that suffix is a number
                 // from 0 to 255.
                 Byte bIndex = Convert.ToByte(StringDeal.ControlValueAfterStrDiv(skinComboBox.Name, "__"));
                 // Compares the serialized stored item with the serialized Tag of each item in the
                 // given collection; the first equal one wins and sets the record's name and
                 // Normal mode. Items without a Tag are skipped. It returns false when nothing
                 // matches and leaves the record as it was.
                 Func<System.Windows.Forms.ToolStripItemCollection, int, bool> funFindToolStripMenu = delegate (System.Windows.Forms.ToolStripItemCollection toolStripItemCollection, int iIndexButton)
                 {
                     Boolean bResult = false;
                     foreach (System.Windows.Forms.ToolStripMenuItem toolStripMenuItem in toolStripItemCollection)
                     {
                         if (toolStripMenuItem.Tag != null)
                         {
                             // The stored item is read through the CTApp_AZ2Setting singleton at
                             // iCurFileIndex, while the group index and the function record come
                             // from cTApp_AZ2Profile.
                             if (CStructDeal.serializeObjToStr(CTApp_AZ2Setting.getInstance().CTApp_AZ2Profile[iCurFileIndex].device.parameter[cTApp_AZ2Profile.device.golbal.bParamterGroupIdx].button[iIndexButton].item).Equals(CStructDeal.serializeObjToStr(toolStripMenuItem.Tag)))
                             {
                                 cTApp_AZ2Profile.fnGetcFunctionRecord(cTApp_AZ2Profile.device.golbal.bParamterGroupIdx, bIndex).fnSetsFunctionName(toolStripMenuItem.Name);
                                 cTApp_AZ2Profile.fnGetcFunctionRecord(cTApp_AZ2Profile.device.golbal.bParamterGroupIdx, bIndex).fnSeteCurFunction(CFunctionRecord.EFunction.A0_Normal);
                                 bResult = true;
                                 break;
                             }
                         }
                     }
                     return bResult;
                 };
                 // The stored type byte selects which menu collection to search. A type byte with
                 // no case here leaves the function record as it was.
                 switch (CTApp_AZ2Setting.getInstance().CTApp_AZ2Profile[iCurFileIndex].device.parameter[cTApp_AZ2Profile.device.golbal.bParamterGroupIdx].button[bIndex].item.type)
                 {
                     case ((Byte)EButtonType.No):
                         funFindToolStripMenu(skinContextMenuStrip_MouseDown.Items, bIndex); //无操作
                         break;
                     case ((Byte)EButtonType.Default):
                         funFindToolStripMenu(skinContextMenuStrip_MouseDown.Items, bIndex);
                         break;
                     case ((Byte)EButtonType.DPIAdd):
                         funFindToolStripMenu(skinContextMenuStrip_MouseDown.Items, bIndex);
                         break;
                     // A Macro-type button is treated as a key combination. Each of the first
                     // dataCnt usage IDs in data is turned into a key name, and fnHotKeyTextShow
                     // builds that name into sHotkey. IDs with no key name are skipped.
                     case ((Byte)EButtonType.Macro):
                         String sHotkey = String.Empty;
                         for (int i = 0; i < CTApp_AZ2Setting.getInstance().CTApp_AZ2Profile[iCurFileIndex].device.parameter[cTApp_AZ2Profile.device.golbal.bParamterGroupIdx].button[bIndex].item.dataCnt; i++)
                         {
                             String sKeyBoardCRect = WF_KeyBoard.anKeyBoardCRectangleFindNameByUsageID(CTApp_AZ2Setting.getInstance().CTApp_AZ2Profile[iCurFileIndex].device.parameter[cTApp_AZ2Profile.device.golbal.bParamterGroupIdx].button[bIndex].item.data[i]);
                             if (!String.IsNullOrEmpty(sKeyBoardCRect))
                             {
                                 CHotKeyString.fnGetcHotKeyString().fnHotKeyTextShow(ref sHotkey, CHotKeyString.fnGetcHotKeyString().fnGetdicHotKeyValue(sKeyBoardCRect));
                             }
                         }
                         // The hotkey string is rewritten only when it differs, but the mode is
                         // set to HotKey either way.
                         if (!cTApp_AZ2Profile.fnGetcFunctionRecord(cTApp_AZ2Profile.device.golbal.bParamterGroupIdx, bIndex).fnGetsHotkey().Equals(sHotkey))
                         {
                             cTApp_AZ2Profile.fnGetcFunctionRecord(cTApp_AZ2Profile.device.golbal.bParamterGroupIdx, bIndex).fnSetsHotkey(sHotkey);
                         }
                         cTApp_AZ2Profile.fnGetcFunctionRecord(cTApp_AZ2Profile.device.golbal.bParamterGroupIdx, bIndex).fnSeteCurFunction(CFunctionRecord.EFunction.A2_HotKey);
                         break;
                     case ((Byte)EButtonType.Multimedia):
                         funFindToolStripMenu(toolStripMenuItemMediaSeting.DropDownItems, bIndex);
                         break;
                     case ((Byte)EButtonType.OpenApp):
                         funFindToolStripMenu(toolStripMenuItemEditorKey.DropDownItems, bIndex);
                         break;
                     case ((Byte)EButtonType.Window):
                         funFindToolStripMenu(toolStripMenuItemWindows.DropDownItems, bIndex);
                         break;
                     // For a macro file, strIdx indexes the macro file list, and that file is
                     // loaded into CMacroConfig slot 0. If its item serializes the same as the
                     // stored one, the file name is shown; otherwise the name becomes "NewDevice"
                     // plus the index, for example "NewDevice3".
                     case ((Byte)EButtonType.MacroFile):
                         try
                         {
                             String sMacroFileName = CMacroFile.getIstant(false).cProfileDefSettingMacro.lsFileName[CTApp_AZ2Setting.getInstance().CTApp_AZ2Profile[iCurFileIndex].device.parameter[cTApp_AZ2Profile.device.golbal.bParamterGroupIdx].button[bIndex].item.strIdx];
                             String sFilePath = CMacroFile.getIstant(false).cProfileDefSettingMacro.getPathByName(sMacroFileName);
                             CMacroConfig.getInstance().ProfileLoadXML(0, sFilePath);
                             //如果盘上的数据和小装置上读出的数据一致  则录制文件为load文件
                             if (CStructDeal.serializeObjToStr(CTApp_AZ2Setting.getInstance().CTApp_AZ2Profile[iCurFileIndex].device.parameter[cTApp_AZ2Profile.device.golbal.bParamterGroupIdx].button[bIndex].item).Equals(CStructDeal.serializeObjToStr(CMacroConfig.getInstance().tMain_ParameterItem)))
                             {
                                 cTApp_AZ2Profile.fnGetcFunctionRecord(cTApp_AZ2Profile.device.golbal.bParamterGroupIdx, bIndex).fnSetsFunctionName(sMacroFileName);
                             }
                             else
                             {
                                 cTApp_AZ2Profile.fnGetcFunctionRecord(cTApp_AZ2Profile.device.golbal.bParamterGroupIdx, bIndex).fnSetsFunctionName("NewDevice" + bIndex);
                             }
                         }
                         catch (Exception e)
                         {
                             LogManager.GetLogger(LOG_TAG).Error(e.ToString());
                             cTApp_AZ2Profile.fnGetcFunctionRecord(cTApp_AZ2Profile.device.golbal.bParamterGroupIdx, bIndex).fnSetsFunctionName("NewDevice" + bIndex);
                         }
                         cTApp_AZ2Profile.fnGetcFunctionRecord(cTApp_AZ2Profile.device.golbal.bParamterGroupIdx, bIndex).fnSeteCurFunction(CFunctionRecord.EFunction.A1_Macro);
                         break;
                     // A DPI switch is looked for in the DPI submenu first, and in the top-level
                     // menu only when that search finds nothing.
                     case ((Byte)EButtonType.DPISwitch):
                         if (!funFindToolStripMenu(toolStripMenuItemDPI.DropDownItems, bIndex))
                         {
                             funFindToolStripMenu(skinContextMenuStrip_MouseDown.Items, bIndex);
                         }
                         break;
                 }
                 // The label is set through BeginInvoke, so it runs later on the UI thread's
                 // message loop and reads the function record at that time. Macro mode shows the
                 // macro file name, HotKey mode shows the key string, and any other mode shows the
                 // text of the menu item with the recorded name.
                 this.BeginInvoke(new Action(delegate
                 {
                     switch (cTApp_AZ2Profile.fnGetcFunctionRecord(cTApp_AZ2Profile.device.golbal.bParamterGroupIdx, bIndex).fnGeteCurFunction())
                     {
                         case CFunctionRecord.EFunction.A1_Macro:
                             skinComboBox.Text = cTApp_AZ2Profile.fnGetcFunctionRecord(cTApp_AZ2Profile.device.golbal.bParamterGroupIdx, bIndex).fnGetsFnNameMacroFileName();
                             break;
                         case CFunctionRecord.EFunction.A2_HotKey:
                             skinComboBox.Text = cTApp_AZ2Profile.fnGetcFunctionRecord(cTApp_AZ2Profile.device.golbal.bParamterGroupIdx, bIndex).fnGetsHotkey();
                             break;
                         default:
                             skinComboBox.Text = ToolStripMenuItemFind(cTApp_AZ2Profile.fnGetcFunctionRecord(cTApp_AZ2Profile.device.golbal.bParamterGroupIdx, bIndex).sFunctionName).Text;
                             break;
                     }
                 }));
             };
            // Only direct children of skinTabPage1 are visited. The exact-type compare leaves out
            // classes derived from SkinComboBox.
            foreach (Control control in skinTabPage1.Controls)
            {
                if (control.GetType() == typeof(SkinComboBox))
                {
                    SkinComboBox skinComboBox = (SkinComboBox)control;
                    actionIni(skinComboBox);
                }
            }
        }
        /// <summary>  
        /// 在System.Windows.Forms.ToolStripMenuItem里查找子项  
        /// </summary>  
        /// <param name="toolStripMenuItemName">要查找的名称</param>  
        /// <returns>System.Windows.Forms.ToolStripMenuItem</returns>  
        private ToolStripMenuItem ToolStripMenuItemFind(String toolStripMenuItemName)
        {
            // The search goes one level deep. An item that has children is matched only through
            // those children, never by its own name.
            foreach (ToolStripMenuItem toolStripMenuItem in skinContextMenuStrip_MouseDown.Items)
            {
                if (toolStripMenuItem.DropDown.Items.Count > 0)
                {
                    foreach (ToolStripMenuItem childItem in toolStripMenuItem.DropDown.Items)
                    {
                        if (childItem.Name.Equals(toolStripMenuItemName))
                        {
                            return childItem;
                        }
                    }
                }
                else if (toolStripMenuItem.Name.Equals(toolStripMenuItemName))
                {
                    return toolStripMenuItem;
                }
            }
            // With no match the default-key item is returned, so callers can read .Text without a
            // null check.
            return this.toolStripMenuItem_DefaultKey;
        }
        /// <summary>
        /// The combo box comes from the context menu's Tag, which SkinComboBoxIni sets when it
        /// opens the menu. A click therefore acts on the box that last opened the menu.
        /// </summary>
        private void ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem toolStripMenuItem = (ToolStripMenuItem)sender;
            String sToolStripMenuItemName = toolStripMenuItem.Name;
            SkinComboBox skinComboBox = (SkinComboBox)(this.skinContextMenuStrip_MouseDown.Tag);
            Byte bIndex = Convert.ToByte(StringDeal.ControlValueAfterStrDiv(skinComboBox.Name, "__"));
            // The macro-manager entry loads the shared macro state with this button's macro file
            // name and a deep copy of its item, so the dialog edits a copy. The result is copied
            // back only on OK.
            if (toolStripMenuItem.Name.Equals(this.toolStripMenuItem_MacroManage.Name))
            {
                CMacroFile.getIstant(false).cProfileDefSettingMacro.sCurFileName = cTApp_AZ2Profile.fnGetcFunctionRecord(cTApp_AZ2Profile.device.golbal.bParamterGroupIdx, bIndex).fnGetsFnNameMacroFileName();
                CMacroConfig.getInstance().tMain_ParameterItem = CClassCopy.DeepCopyWithXmlSerializer<CMainDefine.TMain_ParameterItem>(cTApp_AZ2Profile.device.parameter[cTApp_AZ2Profile.device.golbal.bParamterGroupIdx].button[bIndex].item);
                WF_MacroManage wF_MacroManage = new WF_MacroManage(CMacroFile.getIstant(false).cProfileDefSettingMacro);
                wF_MacroManage.ShowDialog();
                // Cancelling returns before the checksum, name and device write, so the profile
                // and device stay as they were.
                if (CMacroFile.getIstant(false).cProfileDefSettingMacro.dialogResult != DialogResult.OK)
                {
                    return;
                }
                cTApp_AZ2Profile.fnGetcFunctionRecord(cTApp_AZ2Profile.device.golbal.bParamterGroupIdx, bIndex).fnSetsFnNameMacroFileName(CMacroFile.getIstant(false).cProfileDefSettingMacro.sCurFileName);
                cTApp_AZ2Profile.device.parameter[cTApp_AZ2Profile.device.golbal.bParamterGroupIdx].button[bIndex].item = CClassCopy.DeepCopyWithXmlSerializer<CMainDefine.TMain_ParameterItem>(CMacroConfig.getInstance().tMain_ParameterItem);
                cTApp_AZ2Profile.fnGetcFunctionRecord(cTApp_AZ2Profile.device.golbal.bParamterGroupIdx, bIndex).fnSeteCurFunction(CFunctionRecord.EFunction.A1_Macro);
            }
            else if (toolStripMenuItem.Name.Equals(this.toolStripMenuItem_NewForm.Name))
            {
                // The hotkey dialog starts from the current key string. On OK, the item built by
                // the CHotKeyString singleton is deep-copied into the button.
                WF_HotKey wF_HotKey = new WF_HotKey(cTApp_AZ2Profile.fnGetcFunctionRecord(cTApp_AZ2Profile.device.golbal.bParamterGroupIdx, bIndex).fnGetsHotkey());
                wF_HotKey.ShowDialog();
                if (wF_HotKey.dialogResult != DialogResult.OK)
                {
                    return;
                }
                cTApp_AZ2Profile.device.parameter[cTApp_AZ2Profile.device.golbal.bParamterGroupIdx].button[bIndex].item = CClassCopy.DeepCopyWithXmlSerializer<CMainDefine.TMain_ParameterItem>(CHotKeyString.fnGetcHotKeyString().tMain_ParameterItem);
                cTApp_AZ2Profile.fnGetcFunctionRecord(cTApp_AZ2Profile.device.golbal.bParamterGroupIdx, bIndex).fnSetsHotkey(wF_HotKey.sHotKeyString);
                cTApp_AZ2Profile.fnGetcFunctionRecord(cTApp_AZ2Profile.device.golbal.bParamterGroupIdx, bIndex).fnSeteCurFunction(CFunctionRecord.EFunction.A2_HotKey);

            }
            else
            {
                // Picking the entry already recorded for this button returns early, with no
                // checksum or device write.
                if (cTApp_AZ2Profile.fnGetcFunctionRecord(cTApp_AZ2Profile.device.golbal.bParamterGroupIdx, bIndex).sFunctionName.Equals(sToolStripMenuItemName))
                {
                    return;
                }
                // A plain menu choice clears the macro file name and takes its parameter item
                // straight from the clicked item's Tag.
                cTApp_AZ2Profile.fnGetcFunctionRecord(cTApp_AZ2Profile.device.golbal.bParamterGroupIdx, bIndex).fnSetsFnNameMacroFileName(String.Empty);
                cTApp_AZ2Profile.device.parameter[cTApp_AZ2Profile.device.golbal.bParamterGroupIdx].button[bIndex].item = (CMainDefine.TMain_ParameterItem)toolStripMenuItem.Tag;
                cTApp_AZ2Profile.fnGetcFunctionRecord(cTApp_AZ2Profile.device.golbal.bParamterGroupIdx, bIndex).fnSeteCurFunction(CFunctionRecord.EFunction.A0_Normal);
            }
            // The checksum is computed over the button struct's marshalled size minus 2. For
            // example, if SizeOf gives 40, CalcChecksum is passed 38. It runs after the item is
            // replaced, so it matches the new content.
            cTApp_AZ2Profile.device.parameter[cTApp_AZ2Profile.device.golbal.bParamterGroupIdx].button[bIndex].checksum = CDeviceAZ2.CalcChecksum(cTApp_AZ2Profile.device.parameter[cTApp_AZ2Profile.device.golbal.bParamterGroupIdx].button[bIndex], System.Runtime.InteropServices.Marshal.SizeOf(cTApp_AZ2Profile.device.parameter[cTApp_AZ2Profile.device.golbal.bParamterGroupIdx].button[bIndex].GetType()) - 2);
            // The clicked item's name is recorded in all three branches, including the
            // macro-manager and hotkey entries, so a later default-case lookup can find a real
            // menu item.
            cTApp_AZ2Profile.fnGetcFunctionRecord(cTApp_AZ2Profile.device.golbal.bParamterGroupIdx, bIndex).sFunctionName = sToolStripMenuItemName;
            // The label refresh is queued before the device write below, and both run in that
            // order on the UI thread after this handler returns.
            this.BeginInvoke(new Action(delegate
            {
                switch (cTApp_AZ2Profile.fnGetcFunctionRecord(cTApp_AZ2Profile.device.golbal.bParamterGroupIdx, bIndex).fnGeteCurFunction())
                {
                    case CFunctionRecord.EFunction.A0_Normal:
                        skinComboBox.Text = ToolStripMenuItemFind(cTApp_AZ2Profile.fnGetcFunctionRecord(cTApp_AZ2Profile.device.golbal.bParamterGroupIdx, bIndex).sFunctionName).Text;
                        break;
                    case CFunctionRecord.EFunction.A1_Macro:
                        skinComboBox.Text = cTApp_AZ2Profile.fnGetcFunctionRecord(cTApp_AZ2Profile.device.golbal.bParamterGroupIdx, bIndex).fnGetsFnNameMacroFileName();
                        break;
                    case CFunctionRecord.EFunction.A2_HotKey:
                        skinComboBox.Text = cTApp_AZ2Profile.fnGetcFunctionRecord(cTApp_AZ2Profile.device.golbal.bParamterGroupIdx, bIndex).fnGetsHotkey();
                        break;
                    default:
                        break;
                }
            }));
            this.BeginInvoke(new Action(delegate
             {
                 // Parameters for the current profile are sent to the first entry of the
                 // connected-device list only.
                 CUSBHotPlugHIDDeal.CUSBDeviceConnectState_cList[0].CUSBDevice_c.ParameterToDevice(iCurFileIndex, false);
             }));
        }
        #endregion
        #region Event

        /// <summary>
        /// Resets the setting files first, so the reload that follows reads the reset data.
        /// </summary>
        private void WF_Mouse_LoadAllXML_FactoryReset()
        {
            CTApp_AZ2Setting.getInstance().FileSettingResetFile();
            WF_Mouse_LoadXML();
        }
        private void SkinButton_FactoryReset_Click(object sender, EventArgs e)
        {
            WF_Reset wF_Reset = new WF_Reset();
            wF_Reset.ShowDialog();
            // The result is read from a static dialogResult on WF_Reset, not from the dialog
            // instance just shown.
            if (WF_Reset.dialogResult == DialogResult.OK)
            {
                WF_Mouse_LoadAllXML_FactoryReset();
            }
        }
        private void SkinButton_MacroManage_Click(object sender, EventArgs e)
        {
            // The manager is shown without seeding any button data, and nothing here is written
            // back to the profile when it closes.
            WF_MacroManage wF_MacroManage = new WF_MacroManage(CMacroFile.getIstant(true).cProfileDefSettingMacro);
            wF_MacroManage.ShowDialog();
        }
        /// <summary>
        /// Opens the function menu just below the box, with its top-left at the box's bottom edge.
        /// It keeps the box in the menu's Tag for ToolStripMenuItem_Click.
        /// </summary>
        private void SkinComboBoxIni(SkinComboBox skinComboBox)
        {
            //在控件下面显示菜单
            skinContextMenuStrip_MouseDown.Show(skinComboBox, 0, skinComboBox.Height);
            skinContextMenuStrip_MouseDown.Tag = skinComboBox;
        }
        private void SkinComboBox_Click(object sender, EventArgs e)
        {
            SkinComboBoxIni((SkinComboBox)sender);
        }
        #endregion

        #region RadioButtonDPI
        /// <summary>
        /// Marks the radio button whose suffix equals the stored mouseCpi; for example, mouseCpi 2
        /// selects the radio named "..__2". It stops at the first match and passes false, so
        /// nothing is sent.
        /// </summary>
        private void RadioButtonDPIUIIni()
        {
            foreach (Control control in skinTabPage6.Controls)
            {
                if (control.GetType() == typeof(RadioButton))
                {
                    Byte bIndex = Convert.ToByte(StringDeal.ControlValueAfterStrDiv(control.Name, "__"));
                    if (cTApp_AZ2Profile.device.parameterNvr[cTApp_AZ2Profile.device.golbal.bParamterGroupIdx].set.mouseCpi == bIndex)
                    {
                        RadioButtonDPIIni((RadioButton)control, false);
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// With bSendCommand true, the radio's index becomes mouseCpi and the profile is sent to
        /// the device. With false, only the UI is updated.
        /// </summary>
        private void RadioButtonDPIIni(RadioButton RadioButton, Boolean bSendCommand)
        {
            // When the helper reports a match for this radio's name on the DPI tab, a click-driven
            // call stops here and sends nothing. A load-driven call goes on and still marks the
            // radio.
            if (CControlDeal.judgeControlSameOperate(skinTabPage6, RadioButton.Name))
            {
                if (bSendCommand)
                {
                    return;
                }
            }
            if (bSendCommand)
            {
                Byte bIndex = Convert.ToByte(StringDeal.ControlValueAfterStrDiv(RadioButton.Name, "__"));
                cTApp_AZ2Profile.device.parameterNvr[cTApp_AZ2Profile.device.golbal.bParamterGroupIdx].set.mouseCpi = bIndex;
                CUSBHotPlugHIDDeal.CUSBDeviceConnectState_cList[0].CUSBDevice_c.ParameterToDevice(iCurFileIndex, false);
            }
            // Both paths end by queuing the radio as checked and red.
            this.BeginInvoke(new Action(delegate
            {
                RadioButton.Checked = true;
                RadioButton.ForeColor = Color.Red;
            }));
        }
        /// <summary>
        /// Every radio on the DPI tab turns white first, so only the clicked one stays red. The
        /// handler then goes through RadioButtonDPIIni with sending on.
        /// </summary>
        private void RadioButtonDPI_Click(object sender, EventArgs e)
        {
            foreach (Control control in skinTabPage6.Controls)
            {
                if (control.GetType() == typeof(RadioButton))
                {
                    ((RadioButton)control).ForeColor = Color.White;
                }
            }
            if (sender.GetType() == typeof(RadioButton))
            {
                ((RadioButton)sender).ForeColor = Color.Red;
            }
            RadioButtonDPIIni((RadioButton)sender, true);
        }
        #endregion

        #region skinCheckBoxDPI
        /// <summary>
        /// Each DPI check box is loaded from the profile; nothing is sent.
        /// </summary>
        private void skinCheckBoxDPIUIIni()
        {
            foreach (Control control in skinTabPage6.Controls)
            {
                if (control.GetType() == typeof(SkinCheckBox))
                {
                    skinCheckBoxDPIIni((SkinCheckBox)control, false);
                }
            }
        }
        private void skinCheckBoxDPIIni(SkinCheckBox checkBox, Boolean bSendCommand)
        {
            // The suffix selects the DPI slot in the dpi array; for example, "..__1" is dpi[1].
            Byte bValue = Convert.ToByte(StringDeal.ControlValueAfterStrDiv(checkBox.Name, "__"));
            // On a click, the box's new Checked state becomes the slot's enabled flag and is sent
            // at once. The handler returns without touching the UI, because the box already shows
            // the state.
            if (bSendCommand)
            {
                cTApp_AZ2Profile.device.parameterNvr[cTApp_AZ2Profile.device.golbal.bParamterGroupIdx].set.dpi[bValue].set_bool_enabled(checkBox.Checked);
                CUSBHotPlugHIDDeal.CUSBDeviceConnectState_cList[0].CUSBDevice_c.ParameterToDevice(iCurFileIndex, false);
                return;
            }
            // On load, the box takes the enabled flag from the profile through a queued UI call.
            this.BeginInvoke(new Action(delegate
            {
                checkBox.Checked = cTApp_AZ2Profile.device.parameterNvr[cTApp_AZ2Profile.device.golbal.bParamterGroupIdx].set.dpi[bValue].get_bool_enabled();
            }));
        }
        private void skinCheckBoxDPI_Click(object sender, EventArgs e)
        {
            skinCheckBoxDPIIni((SkinCheckBox)sender, true);
        }
        #endregion

        #region skinProgressBarDPI
        /// <summary>
        /// Each DPI level bar is loaded from the profile; nothing is sent.
        /// </summary>
        private void skinProgressBarDPIUIIni()
        {
            foreach (Control control in skinTabPage6.Controls)
            {
                if (control.GetType() == typeof(SkinProgressBar))
                {
                    skinProgressBarDPIIni((SkinProgressBar)control, false);
                }
            }
        }
        private void skinProgressBarDPIIni(SkinProgressBar skinProgressBar, Boolean bSendCommand)
        {
            // The suffix is kept as a string, so the text box with the same suffix can be matched
            // to this bar.
            String skinProgressBarNum = StringDeal.ControlValueAfterStrDiv(skinProgressBar.Name, "__");
            Byte bValue = Convert.ToByte(skinProgressBarNum);
            if (bSendCommand)
            {
                // On a click, the bar's value becomes the slot's level and is sent. The matching
                // text box then shows the number on the UI thread.
                cTApp_AZ2Profile.device.parameterNvr[cTApp_AZ2Profile.device.golbal.bParamterGroupIdx].set.dpi[bValue].fnSetLevel(skinProgressBar.Value);
                CUSBHotPlugHIDDeal.CUSBDeviceConnectState_cList[0].CUSBDevice_c.ParameterToDevice(iCurFileIndex, false);
                //TextBox 数值改变
                this.BeginInvoke(new Action(delegate
                {
                    foreach (Control control in skinTabPage6.Controls)
                    {
                        if (control.GetType() == typeof(SkinTextBox))
                        {
                            if (StringDeal.ControlValueAfterStrDiv(control.Name, "__").Equals(skinProgressBarNum))
                            {
                                control.Text = skinProgressBar.Value.ToString();
                            }
                        }
                    }
                }));
                return;
            }
            this.BeginInvoke(new Action(delegate
            {
                // On load, the bar and its text box are rewritten only when the stored level
                // differs from what the bar shows.
                if (skinProgressBar.Value != cTApp_AZ2Profile.device.parameterNvr[cTApp_AZ2Profile.device.golbal.bParamterGroupIdx].set.dpi[bValue].fnGetLevel())
                {
                    skinProgressBar.Value = cTApp_AZ2Profile.device.parameterNvr[cTApp_AZ2Profile.device.golbal.bParamterGroupIdx].set.dpi[bValue].fnGetLevel();
                    //TextBox 数值改变
                    foreach (Control control in skinTabPage6.Controls)
                    {
                        if (control.GetType() == typeof(SkinTextBox))
                        {
                            if (StringDeal.ControlValueAfterStrDiv(control.Name, "__").Equals(skinProgressBarNum))
                            {
                                control.Text = skinProgressBar.Value.ToString();
                            }
                        }
                    }
                }
            }));
        }
        private void skinProgressBarDPI_Click(object sender, EventArgs e)
        {
            SkinProgressBar skinProgressBar = (SkinProgressBar)sender;
            // The cursor position is turned into the bar's client coordinates. A click left of the
            // bar, where x is negative, is ignored.
            int x = skinProgressBar.PointToClient(System.Windows.Forms.Cursor.Position).X;
            if (x < 0)
            {
                return;
            }
            int val = 0;
            // The click point scales linearly to the bar's range. For example, x = 75 on a bar 150
            // wide with Maximum 12000 gives round(75 × 12000 / 150) = 6000.
            val = (int)(System.Math.Round((x * skinProgressBar.Maximum) / (double)skinProgressBar.Size.Width, 0)); //鼠标点击的位置转换为进度值
            // A result below Minimum sets the bar to a fixed 200 instead of Minimum itself.
            if (val < skinProgressBar.Minimum)
            {
                skinProgressBar.Value = 200;
            }
            else
            {
                skinProgressBar.Value = val;
            }
            Byte bValue = Convert.ToByte(StringDeal.ControlValueAfterStrDiv(skinProgressBar.Name, "__"));
            // Only a level that differs from the stored one is written and sent, so clicking the
            // same spot again causes no device traffic.
            if (skinProgressBar.Value != cTApp_AZ2Profile.device.parameterNvr[cTApp_AZ2Profile.device.golbal.bParamterGroupIdx].set.dpi[bValue].fnGetLevel())
            {
                skinProgressBarDPIIni((SkinProgressBar)sender, true);
            }
        }
        #endregion

        #region 感传控制  
        private void SkinButtonSensitivity_Check_Reset_Click(object sender, EventArgs e)
        {
            // Calls fnResetCheck on the shared AZ2 device object; nothing on this form changes.
            CUSBHotPlugHIDDeal.cDeviceAZ2.fnResetCheck();
        }
        private void SkinButtonSensitivity_Check_Check_Click(object sender, EventArgs e)
        {
            // The three step buttons get their normal and focus images. Step 1 passes its own name
            // as the first argument, and steps 2 and 3 pass an empty string.
            toolStripButtonImageChangeState(toolStripButton_Sensitivity_step1.Name, toolStripButton_Sensitivity_step1, "MouseLeftDown_Normal", "MouseLeftDown_Fouse", ResourceMouse.ResourceManager);
            toolStripButtonImageChangeState("", toolStripButton_Sensitivity_step2, "MouseMove_Normal", "MouseMove_Fouse", ResourceMouse.ResourceManager);
            toolStripButtonImageChangeState("", toolStripButton_Sensitivity_step3, "MouseLeftUp_Normal", "MouseLeftUp_Fouse", ResourceMouse.ResourceManager);
            // Calibration is started on the device only after the step images are set.
            CUSBHotPlugHIDDeal.cDeviceAZ2.SensorCalibrationCtrl(true);
        }
        #endregion

    }
}
