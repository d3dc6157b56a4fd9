/*
 * Keeps the keyboard form, the shared profile settings and the connected device in step, and maps
 * the clickable keyboard picture to per-key functions. The current file index is kept on the
 * device object in slot 1 of the connection list, not in the form, and most methods use it to
 * index the shared CTApp_KMBSetting file array. A timer polls the device's index and
 * re-initialises the UI when it changes. The file tool strip and the file dialog change the index
 * from the UI side and send parameters back. fn_anKeyBoardCRectangleIni builds each key's function
 * record from the stored button items; mouse events over the picture set key states, tooltips and
 * the context menu, and ToolStripMenuItem_Click writes the chosen item back.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using CCWin;
using CToolClassLib.StructDeal;
using CToolClassLib.ClassDeal;
using DraraNo.MutiLanguage;
using CToolClassLib.StrDeal;
using log4net;
using log4net.Repository.Hierarchy;
using DraraNo.BrateNex.Main.HotKey;
using DraraNo.BrateNex.Main.KeyBoard;
using DraraNo.BrateNex.Main.KeyBoardKMB;
using DraraNo.BrateNex.Main.MouseAZ2;
using DepandCSkin;

using DraraNo.BrateNex.App;
using DraraNo.BrateNex.Main.Macro;

using DraraNo.BrateNex.DevUSBEvent;
using DraraNo.BrateNex.Dev;

using CToolClassLib.UIControl;

namespace DraraNo.BrateNex.Main
{
    public partial class WF_KeyBoard : WF_Base, IWinformUIIni , ITDevFile
    {
        /// <summary>
        /// Reloads the form for the current file: the two track bars are re-initialised with true,
        /// then the whole UI, and last the current file's parameters are sent to the device in slot
        /// 1. The send comes after the UI rebuild, so the device receives settings already loaded
        /// into the shared profile.
        /// </summary>
        public void WF_KeyBoard_LoadXML()
        {
            SkinTrackBar_RepeatDelayTime_Ini(true);
            SkinTrackBar_RepeatSpeed_Ini(true);
            WF_KeyBoard_Ini();
            CUSBHotPlugHIDDeal.CUSBDeviceConnectState_cList[1].CUSBDevice_c.ParameterToDevice((byte)iCurFileIndex, false);
        }

        /// <summary>
        /// Has no backing field. Reads and writes go to the device object in slot 1 of the
        /// connection list, so setting it also changes what other code reading that device sees.
        /// </summary>
        public byte iCurFileIndex
        {
            get => CUSBHotPlugHIDDeal.CUSBDeviceConnectState_cList[1].CUSBDevice_c.getCUSBDeviceLANRALIN_c().getCurDevInFile();
            set => CUSBHotPlugHIDDeal.CUSBDeviceConnectState_cList[1].CUSBDevice_c.getCUSBDeviceLANRALIN_c().setCurDevInFile(value);

        }
        /// <summary>
        /// Resolved again on every access through the current iCurFileIndex, so a change of file
        /// index redirects it without any reassignment.
        /// </summary>
        private CTApp_KMBProfile cTApp_Profile
        {
            get => CTApp_KMBSetting.getInstance().CTApp_KMBFile[iCurFileIndex];
            set => CTApp_KMBSetting.getInstance().CTApp_KMBFile[iCurFileIndex] = value;
        }

        /// <summary>
        /// Polls the device for its file index. The UI work is queued with BeginInvoke so that it
        /// runs on the form's thread.
        /// </summary>
        private void Timer_GetDev_Tick(object sender, EventArgs e)
        {
            bool bIsChange = false;
            byte u = CUSBHotPlugHIDDeal.cDeviceKMB.getCurFileIndex(ref bIsChange);
            // A value of 0xff from the device ends the tick with no change.
            if (u.Equals((byte)0xff))
            {
                return;
            }
            // If the index is unchanged, the UI is rebuilt only when the device reports changed
            // data. If the index differs, the device's index is adopted first, so the rebuild
            // reads the new file's profile.
            if (iCurFileIndex.Equals(u))
            {
                //切换文件不需要响应设备修改数据
                if (bIsChange)
                {
                    BeginInvoke(new Action(() =>
                    {
                        WF_KeyBoard_Ini();
                    }));
                }
            }
            else
            {
                iCurFileIndex = u;
                BeginInvoke(new Action(() =>
                {
                    WF_KeyBoard_Ini();
                }));
            }
        }

      

        /// <summary>
        /// Applies the language to the form and to the key context menu, fills the effect list,
        /// then raises the picture tool button's click handler through PerformClick so the form
        /// opens on that view.
        /// </summary>
        private void WF_KeyBoard_Load(object sender, EventArgs e)
        {
            MultiLanguage.LoadLanguage(this, GetType(), G_sFontFamily);
            MultiLanguage.LoadLanguage(skinContextMenuStripKeyBoardDown, GetType(), G_sFontFamily);
            listEffectValueUIIni();
            MaintoolSButton_Picture.PerformClick();
        }

        #region SkinButton_FileSelectSetting_Icon
        /// <summary>
        /// 文件选定初始化
        /// </summary>
        private void SkinButton_FileSelectSettingIni()
        {
            // The name is read now, using the index as it is at call time. Only the label
            // assignment is deferred to the UI thread.
            string sFileName = CTApp_KMBSetting.getInstance().cProfileDefSetting.lsFileName[this.iCurFileIndex];
            BeginInvoke(new Action(() =>
            {
                skinButton_FileSelectSetting.Text = sFileName;
            }));

        }
        /// <summary>
        /// Saves every profile before the dialog opens, so the dialog works from what is stored
        /// now. The dialog reads and edits the shared cProfileDefSetting. The tool strip button
        /// name and actionLoadXML are placed there for it to use.
        /// </summary>
        private void SkinButton_FileSelectSetting_Click(object sender, EventArgs e)
        {
            //先进行同文件的保存操作
            CTApp_KMBSetting.getInstance().ProfileSaveAllXML();
            CTApp_KMBSetting.getInstance().cProfileDefSetting.sToolStripButtonName = (string)cSkinToolStrip_FileSelect.Tag;
            CTApp_KMBSetting.getInstance().cProfileDefSetting.action = actionLoadXML;
            CTApp_KMBSetting.getInstance().cProfileDefSetting.fnSetdicExEFileNameNormal(CTApp_KMBSetting.getInstance().CTApp_KMBFile);
            WF_File wF_File = new WF_File(CTApp_KMBSetting.getInstance().cProfileDefSetting);
            wF_File.ShowDialog();

            // The result is read from the shared setting, not from the dialog object. On OK,
            // recorded imports trigger fnSendMainWFData(0). The tool strip is then reselected from
            // sToolStripButtonName, which the dialog may have changed, and the file names are
            // copied back to the profiles.
            if (CTApp_KMBSetting.getInstance().cProfileDefSetting.dialogResult == DialogResult.OK)
            {
                if (CTApp_KMBSetting.getInstance().cProfileDefSetting.dicImportRecord_DialogPath.Count > 0)
                {
                    fnSendMainWFData(0);
                }
                cskinToolStripButtionFileSelect(CTApp_KMBSetting.getInstance().cProfileDefSetting.sToolStripButtonName);
                CTApp_KMBSetting.getInstance().cProfileDefSetting.fnGetdicExEFileNameNormal(CTApp_KMBSetting.getInstance().CTApp_KMBFile);
            }
        }
        /// <summary>
        /// File buttons carry their index after a "__" in the name. For example,
        /// toolStripButton_FileThree__2 matches index 2. Only the first match is applied, and if no
        /// button matches nothing happens.
        /// </summary>
        private void toolStripButtonFileSelectUIIni()
        {
            foreach (ToolStripButton v in cSkinToolStrip_FileSelect.Items)
            {
                if (Convert.ToInt32(StringDeal.ControlValueAfterStrDiv(v.Name, "__")).Equals((int)iCurFileIndex))
                {
                    toolStripButtonFileSelectIni(v.Name);
                    return;
                }
            }
        }

        /// <summary>
        /// The name label is refreshed even when the selection does not change. The method returns
        /// false without touching images when judgeControlSameOperate reports the same control.
        /// Otherwise each of the five file buttons is passed with its normal and focused image
        /// names, and it returns true.
        /// </summary>
        private bool toolStripButtonFileSelectIni(string toolStripButtonName)
        {
            SkinButton_FileSelectSettingIni();
            if (CControlDeal.judgeControlSameOperate(cSkinToolStrip_FileSelect, toolStripButtonName))
            {
                return false;
            }
            toolStripButtonImageChangeState(toolStripButtonName, toolStripButton_FileOne__0, "One_Normal", "One_Fouse", Properties.ResourcesBrateNex.ResourceManager);
            toolStripButtonImageChangeState(toolStripButtonName, toolStripButton_FileTow__1, "Tow_Normal", "Tow_Fouse", Properties.ResourcesBrateNex.ResourceManager);
            toolStripButtonImageChangeState(toolStripButtonName, toolStripButton_FileThree__2, "Three_Normal", "Three_Fouse", Properties.ResourcesBrateNex.ResourceManager);
            toolStripButtonImageChangeState(toolStripButtonName, toolStripButton_FileFour__3, "Four_Normal", "Four_Fouse", Properties.ResourcesBrateNex.ResourceManager);
            toolStripButtonImageChangeState(toolStripButtonName, toolStripButton_FileFive__4, "Five_Normal", "Five_Fouse", Properties.ResourcesBrateNex.ResourceManager);
            return true;
        }

        //文件滚动相关============================================
        /// <param name="toolStripButtonName">按钮名</param>
        private void cskinToolStripButtionFileSelect(string toolStripButtonName)
        {
            // The index and the reload are applied only when toolStripButtonFileSelectIni returns
            // true, so clicking the same button again does not reload. The index is parsed from
            // the name suffix: "toolStripButton_FileFour__3" gives 3.
            if (toolStripButtonFileSelectIni(toolStripButtonName))
            {
                iCurFileIndex = Convert.ToByte(StringDeal.ControlValueAfterStrDiv(toolStripButtonName, "__"));
                BeginInvoke(new Action(() =>
                {
                    WF_KeyBoard_LoadXML();
                }));
          
            }
        }
        private void cskinToolStripButtionFileSelect_Click(object sender, EventArgs e)
        {
            cskinToolStripButtionFileSelect(((ToolStripButton)sender).Name);
        }

        #endregion
         private void SkinButton__MarcoManager_Click(object sender, EventArgs e)
        {
            // Opens the macro manager on the shared macro profile setting. Nothing is read back
            // here after the dialog closes.
            WF_MacroManage wF_MacroMenu = new WF_MacroManage(CMacroFile.getIstant(true).cProfileDefSettingMacro);
            wF_MacroMenu.ShowDialog();
        }
        private void SkinButton__GameMode_Click(object sender, EventArgs e)
        {
            WF_KeyBoardGameMode wF_KeyBoardGameMode = new WF_KeyBoardGameMode();
            wF_KeyBoardGameMode.ShowDialog();
        }
       
        /// <summary>
        /// Resets the stored files and then rebuilds the UI from them. The device call passes the
        /// literal 5 rather than iCurFileIndex.
        /// </summary>
        void WF_KeyBoard_LoadAllXML_FactoryReset()
        {

            CTApp_KMBSetting.getInstance().FileSettingResetFile();
            WF_KeyBoard_Ini();
            CUSBHotPlugHIDDeal.CUSBDeviceConnectState_cList[1].CUSBDevice_c.ParameterToDevice(5, false);
        }

        private void SkinButton_FactoryReset_Click(object sender, EventArgs e)
        {
            WF_Reset wF_Reset = new WF_Reset();
            wF_Reset.ShowDialog();
            // The result is read from WF_Reset's static dialogResult, not from the wF_Reset
            // instance.
            if (WF_Reset.dialogResult == DialogResult.OK)
            {
                WF_KeyBoard_LoadAllXML_FactoryReset();
               
            }
        }

        /// <summary>
        /// Evaluates iCurFileIndex on each access, so the array returned follows the current file.
        /// </summary>
        public DraraNo.BrateNex.Main.Macro.CFunctionRecord[] acKMBFile_FunctionRecord  { get { return CTApp_KMBSetting.getInstance().CTApp_KMBFile[iCurFileIndex].acFunctionRecord; } }

        /// <summary>
        /// Rebuilds every key's function record from the device report and the current file. For
        /// each LED enum value, the byte at that value's position in the report buffer is stored on
        /// the matching rectangles and turned into a button index. The rectangle's record is
        /// written into the file's function record array, reset to the default key, and then
        /// classified by the stored item type. A refresh is queued at the end.
        /// </summary>
        public void fn_anKeyBoardCRectangleIni()
        {
            foreach (CKMB_apLedIdxTable_c.LedRgb_apLedIdxTable va in Enum.GetValues(typeof(CKMB_apLedIdxTable_c.LedRgb_apLedIdxTable)))
            {
                byte vu = CDeviceKMB.keyboardMacroIdxTab_Report.reportBuff[(int)va];
                // A zero byte leaves the matching rectangles untouched, and other code treats a
                // zero byRecordLedRgb_apLedIdxTable as an unassigned key.
                if (vu == 0)
                {
                    continue;
                }
                //行列查找
                foreach (CRectangle[] vauVar in anKeyBoardCRectangle)
                {
                    for (int vuIndex = 0; vuIndex < vauVar.Length; vuIndex++)
                    {
                        CRectangle vVarRectangle = vauVar[vuIndex];
                        if (va.Equals(vVarRectangle.eLedRgb_apLedIdxTable))
                        {
                            vVarRectangle.byRecordLedRgb_apLedIdxTable = vu;
                            int iIndexButton = vVarRectangle.fnGetbyRecordLedRgb_apLedIdxTable();
                            acKMBFile_FunctionRecord[iIndexButton] = vVarRectangle.cFunctionRecord;
                            vVarRectangle.cFunctionRecord.fnSetsFnNameMacroFileName("");
                            vVarRectangle.cFunctionRecord.sFunctionName = CFunctionRecord.sFunctionNameDefaultKey;
                            // Matches the stored button item against menu items by comparing
                            // serialized strings. Items without a Tag are skipped. The first equal
                            // Tag sets the function name and the Normal state; if none match, the
                            // record stays at the default key name.
                            Action<ToolStripItemCollection> a_toolStripItemCollection_IniFun = (toolStripItemCollection) =>
                              {

                                  foreach (ToolStripMenuItem oToolStripMenuItem in toolStripItemCollection)
                                  {
                                      if (oToolStripMenuItem.Tag == null)
                                      {
                                          continue;
                                      }
                                      if (CStructDeal.serializeObjToStr(CTApp_KMBSetting.getInstance().CTApp_KMBFile[iCurFileIndex].device.parameter.button[iIndexButton].item).Equals(CStructDeal.serializeObjToStr(oToolStripMenuItem.Tag)))
                                      {
                                          vVarRectangle.cFunctionRecord.sFunctionName = oToolStripMenuItem.Name;
                                          vVarRectangle.cFunctionRecord.fnSeteCurFunction(CFunctionRecord.EFunction.A0_Normal);
                                          return;
                                      }
                                  }
                              };


                            byte itemType = CTApp_KMBSetting.getInstance().CTApp_KMBFile[(int)iCurFileIndex].device.parameter.button[iIndexButton].item.type;
                            switch (itemType)
                            {
                                // Type 0x09 and any unlisted type leave the record as the default
                                // key set above.
                                case 0x09:
                                    break;
                                case 0x00:
                                    a_toolStripItemCollection_IniFun(skinContextMenuStripKeyBoardDown.Items);
                                    break;
                                case 0x01:
                                    a_toolStripItemCollection_IniFun(skinContextMenuStripKeyBoardDown.Items);
                                    break;
                                case 0x02:
                                    a_toolStripItemCollection_IniFun(skinContextMenuStripKeyBoardDown.Items);
                                    break;
                                // Builds the hotkey text from the first dataCnt usage IDs in
                                // item.data. For example, with dataCnt 2, both IDs are looked up,
                                // and any ID without a key name (null) is skipped. The text is
                                // stored only when it differs, and the state is always set to
                                // HotKey.
                                case 0x3:
                                    {
                                        string sTabText = string.Empty;
                                        for (int iIndexItemData = 0; iIndexItemData < CTApp_KMBSetting.getInstance().CTApp_KMBFile[iCurFileIndex].device.parameter.button[iIndexButton].item.dataCnt; iIndexItemData++)
                                        {
                                            string nameValue = anKeyBoardCRectangleFindNameByUsageID(CTApp_KMBSetting.getInstance().CTApp_KMBFile[iCurFileIndex].device.parameter.button[iIndexButton].item.data[iIndexItemData]);
                                            if (!string.IsNullOrEmpty(nameValue))
                                            {

                                                CHotKeyString.fnGetcHotKeyString().fnHotKeyTextShow(ref sTabText, CHotKeyString.fnGetcHotKeyString().fnGetdicHotKeyValue(nameValue));
                                            }
                                        }
                                        if (!vVarRectangle.cFunctionRecord.fnGetsHotkey().Equals(sTabText))
                                        {
                                            vVarRectangle.cFunctionRecord.fnSetsHotkey(sTabText);
                                        }
                                        vVarRectangle.cFunctionRecord.fnSeteCurFunction(CFunctionRecord.EFunction.A2_HotKey);
                                    }
                                    break;
                                case 0x05://Media
                                    a_toolStripItemCollection_IniFun(toolStripMenuItemMediaSeting.DropDownItems);
                                    break;
                                case 0x6://Editor
                                    a_toolStripItemCollection_IniFun(toolStripMenuItemEditorKey.DropDownItems);
                                    break;
                                case 0x7://Window
                                    a_toolStripItemCollection_IniFun(toolStripMenuItemWindows.DropDownItems);
                                    break;
                                // strIdx picks the macro file name. That file is loaded into macro
                                // config slot 0 and compared with the stored item by serialized
                                // string. An equal item keeps the file name; otherwise, or on any
                                // exception, the name becomes "NewDevice" plus the button index,
                                // for example "NewDevice7". The state is set to Macro in every
                                // case.
                                case 0x8:
                                    try
                                    {
                                        string tMacroFileName = CMacroFile.getIstant(false).cProfileDefSettingMacro.lsFileName[CTApp_KMBSetting.getInstance().CTApp_KMBFile[iCurFileIndex].device.parameter.button[iIndexButton].item.strIdx];
                                        string sPath = CMacroFile.getIstant(false).cProfileDefSettingMacro.getPathByName(tMacroFileName);
                                        CMacroConfig.getInstance().ProfileLoadXML(0, sPath);
                                        //判断是否跟之前的结构体一样
                                        if (CStructDeal.serializeObjToStr(CTApp_KMBSetting.getInstance().CTApp_KMBFile[iCurFileIndex].device.parameter.button[iIndexButton].item).Equals(CStructDeal.serializeObjToStr(CMacroConfig.getInstance().tMain_ParameterItem)))
                                        {

                                            vVarRectangle.cFunctionRecord.fnSetsFnNameMacroFileName(tMacroFileName);
                                        }
                                        else
                                        {
                                            vVarRectangle.cFunctionRecord.fnSetsFnNameMacroFileName("NewDevice" + iIndexButton);
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        LogManager.GetLogger(LOG_TAG).Error(ex.ToString());
                                        vVarRectangle.cFunctionRecord.fnSetsFnNameMacroFileName("NewDevice" + iIndexButton);
                                    }
                                    vVarRectangle.cFunctionRecord.fnSeteCurFunction(CFunctionRecord.EFunction.A1_Macro);
                                    break;
                                default:
                                    break;
                            }

                        }
                    }
                }
            }
            BeginInvoke(new Action(() =>
            {
                skinPanel_PictureKeyBoard.Refresh();
            }));
        }

        /// <summary>
        /// Searches one level deep. A parent that has drop-down children is never matched itself;
        /// only its children are. A parent with no children is matched by its own name. When
        /// nothing matches, the default key item is returned, so callers always get an item.
        /// </summary>
        private ToolStripMenuItem ToolStripMenuItemFind(string toolStripMenuItemName)
        {
            foreach (ToolStripMenuItem toolStripMenuItemParent in this.skinContextMenuStripKeyBoardDown.Items)
            {
                if (toolStripMenuItemParent.DropDown.Items.Count > 0)
                {
                    foreach (ToolStripMenuItem toolStripMenuItem in toolStripMenuItemParent.DropDown.Items)
                    {
                        if (toolStripMenuItem.Name.Equals(toolStripMenuItemName))
                        {
                            return toolStripMenuItem;
                        }
                    }
                }
                else
                {
                    if (toolStripMenuItemParent.Name.Equals(toolStripMenuItemName))
                    {
                        return toolStripMenuItemParent;
                    }
                }
            }
            return toolStripMenuItem_DefaultKey;
        }

        /// <summary>
        /// Sets the check marks to match the key's record. Only an item whose name equals
        /// sFunctionName is checked, and only when judgeKeyDefineOther is true; otherwise every
        /// item is unchecked. Parents with children are never checked or unchecked themselves.
        /// </summary>
        private void SkinContextMenuStripKeyBoardDownUIIni(CRectangle cRectangleKey)
        {
            foreach (ToolStripMenuItem toolStripMenuItemParent in this.skinContextMenuStripKeyBoardDown.Items)
            {
                if (toolStripMenuItemParent.DropDown.Items.Count > 0)
                {
                    foreach (ToolStripMenuItem toolStripMenuItem in toolStripMenuItemParent.DropDown.Items)
                    {
                        if (cRectangleKey.cFunctionRecord.judgeKeyDefineOther())
                        {

                            if (toolStripMenuItem.Name.Equals(cRectangleKey.cFunctionRecord.sFunctionName))
                            {
                                toolStripMenuItem.Checked = true;
                            }
                            else
                            {
                                toolStripMenuItem.Checked = false;
                            }
                        }
                        else
                        {
                            toolStripMenuItem.Checked = false;
                        }
                    }
                }
                else
                {
                    if (cRectangleKey.cFunctionRecord.judgeKeyDefineOther())
                    {
                        if (toolStripMenuItemParent.Name.Equals(cRectangleKey.cFunctionRecord.sFunctionName))
                        {
                            toolStripMenuItemParent.Checked = true;
                        }
                        else
                        {
                            toolStripMenuItemParent.Checked = false;
                        }
                    }
                    else
                    {
                        toolStripMenuItemParent.Checked = false;
                    }
                }
            }
        }
        /// <summary>
        /// The rectangle comes from the context menu's Tag, which is set when the menu is opened
        /// over a key. There are three paths: macro manager, new hotkey form, or a preset item
        /// whose Tag holds the button item. A cancelled dialog, an unassigned key or re-choosing
        /// the current function returns before the checksum, the name change and the device send.
        /// </summary>
        private void ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem toolStripMenuItem = (ToolStripMenuItem)sender;
            CRectangle cRectangleKey = (CRectangle)skinContextMenuStripKeyBoardDown.Tag;
            string toolStripMenuItemName = toolStripMenuItem.Name;
            if (cRectangleKey.byRecordLedRgb_apLedIdxTable == 0)
            {
                return;
            }
            byte btemButtonIndex = cRectangleKey.fnGetbyRecordLedRgb_apLedIdxTable();
            if (toolStripMenuItem.Name.Equals(toolStripMenuItem_MacroManage.Name))
            {
                CMacroFile.getIstant(false).cProfileDefSettingMacro.sCurFileName = cRectangleKey.cFunctionRecord.fnGetsFnNameMacroFileName();
                // A deep copy goes to the macro config, so edits made in the dialog do not touch
                // the stored item unless OK is pressed. On OK, another deep copy is written back.
                CMacroConfig.getInstance().tMain_ParameterItem = CClassCopy.DeepCopyWithXmlSerializer(CTApp_KMBSetting.getInstance().CTApp_KMBFile[iCurFileIndex].device.parameter.button[btemButtonIndex].item);
                WF_MacroManage wF_MacroMenu = new WF_MacroManage(CMacroFile.getIstant(false).cProfileDefSettingMacro);
                wF_MacroMenu.ShowDialog();
                if (CMacroFile.getIstant(false).cProfileDefSettingMacro.dialogResult == DialogResult.OK)
                {
                    cRectangleKey.cFunctionRecord.fnSetsFnNameMacroFileName(CMacroFile.getIstant(false).cProfileDefSettingMacro.sCurFileName);
                    CTApp_KMBSetting.getInstance().CTApp_KMBFile[iCurFileIndex].device.parameter.button[btemButtonIndex].item = CClassCopy.DeepCopyWithXmlSerializer(CMacroConfig.getInstance().tMain_ParameterItem);
                    cRectangleKey.cFunctionRecord.fnSeteCurFunction(CFunctionRecord.EFunction.A1_Macro);
                }
                else
                {
                    return;
                }
            }
            else if (toolStripMenuItem.Name.Equals(toolStripMenuItem_NewForm.Name))
            {
                // The form opens with the key's current hotkey text. On OK, the item built by the
                // shared hotkey object is deep-copied into the button.
                WF_HotKey wF_HotKeyNewForm = new WF_HotKey(cRectangleKey.cFunctionRecord.fnGetsHotkey());
                wF_HotKeyNewForm.ShowDialog();
                if (wF_HotKeyNewForm.dialogResult == DialogResult.OK)
                {
                    CTApp_KMBSetting.getInstance().CTApp_KMBFile[iCurFileIndex].device.parameter.button[btemButtonIndex].item = CClassCopy.DeepCopyWithXmlSerializer(CHotKeyString.fnGetcHotKeyString().tMain_ParameterItem);
                    cRectangleKey.cFunctionRecord.fnSetsHotkey(wF_HotKeyNewForm.sHotKeyString);
                    cRectangleKey.cFunctionRecord.fnSeteCurFunction(CFunctionRecord.EFunction.A2_HotKey);
                }
                else
                {
                    return;
                }
            }
            else
            {
                if (cRectangleKey.cFunctionRecord.sFunctionName.Equals(toolStripMenuItemName))
                {
                    return;
                }
                // A preset clears any macro file name. The menu item's Tag is assigned directly,
                // without a copy.
                cRectangleKey.cFunctionRecord.fnSetsFnNameMacroFileName("");
                CTApp_KMBSetting.getInstance().CTApp_KMBFile[iCurFileIndex].device.parameter.button[btemButtonIndex].item = (CMainDefine.TMain_ParameterItem)toolStripMenuItem.Tag;
                cRectangleKey.cFunctionRecord.fnSeteCurFunction(CFunctionRecord.EFunction.A0_Normal);
            }
            // The checksum is recomputed after every successful change. The length passed is the
            // marshalled size of the button struct less 2; for example, a 40-byte struct gives 38.
            CTApp_KMBSetting.getInstance().CTApp_KMBFile[iCurFileIndex].device.parameter.button[btemButtonIndex].checksum = CDeviceKMB.CalcChecksum(CTApp_KMBSetting.getInstance().CTApp_KMBFile[iCurFileIndex].device.parameter.button[btemButtonIndex], Marshal.SizeOf(CTApp_KMBSetting.getInstance().CTApp_KMBFile[iCurFileIndex].device.parameter.button[btemButtonIndex].GetType()) - 2);
            // Applies to all three paths, so a macro or hotkey key is named after the menu item
            // that opened its dialog.
            cRectangleKey.cFunctionRecord.sFunctionName = toolStripMenuItemName;
            BeginInvoke(new Action(() =>
            {
                CUSBHotPlugHIDDeal.CUSBDeviceConnectState_cList[1].CUSBDevice_c.ParameterToDevice((byte)iCurFileIndex, false);
            }));
        }

        /// <summary>
        /// Linear search over all rows that returns the first matching key name's usage ID. When no
        /// key matches, it logs and returns 0xffff.
        /// </summary>
        public static UInt16 anKeyBoardCRectangleFindUsageIDByName(string sName)
        {
            foreach (CRectangle[] vauVar in anKeyBoardCRectangle)
            {
                foreach (var vVar in vauVar)
                {
                    if (sName.Equals(vVar.sKeyName))
                    {
                        return vVar.uUsagePageID;
                    }
                }
            }
            LogManager.GetLogger(LOG_TAG).Error("WithOut uUsagePageID sName = " + sName);
            return 0xffff;
        }
        /// <summary>
        /// Returns the name of the first key with that usage ID. When none matches, it logs and
        /// returns null, which the hotkey builder checks for and skips.
        /// </summary>
        public static string anKeyBoardCRectangleFindNameByUsageID(UInt16 uUsageID)
        {
            foreach (CRectangle[] vauVar in anKeyBoardCRectangle)
            {
                foreach (var vVar in vauVar)
                {
                    if (uUsageID.Equals(vVar.uUsagePageID))
                    {
                        return vVar.sKeyName;
                    }
                }
            }
            LogManager.GetLogger(LOG_TAG).Error("WithOut sKeyName uUsageID = " + uUsageID);
            return null;
        }
        /// <summary>
        /// Normal keys draw nothing. The Hover, Click and Action states each draw the key's outline
        /// with their own pen, with anti-aliasing.
        /// </summary>
        private void anKeyBoardCRectangleTraversalDraw(PaintEventArgs e)
        {
            foreach (CRectangle[] vauVar in anKeyBoardCRectangle)
            {
                foreach (var vVar in vauVar)
                {
                    switch (vVar.keyState_e)
                    {
                        case CRectangle.KeyState_E.A0_Normal:
                            break;
                        case CRectangle.KeyState_E.A1_Hover:
                            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                            e.Graphics.DrawRectangle(CRectangle.penHover, vVar.rectangleRegion);
                            break;
                        case CRectangle.KeyState_E.A2_Click:
                            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                            e.Graphics.DrawRectangle(CRectangle.penClick, vVar.rectangleRegion);
                            break;
                        case CRectangle.KeyState_E.A3_Action:
                            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                            e.Graphics.DrawRectangle(CRectangle.penAction, vVar.rectangleRegion);
                            break;
                        default:
                            break;
                    }
                }
            }
        }

        private void SkinPanel_PictureKeyBoard_Paint(object sender, PaintEventArgs e)
        {
            anKeyBoardCRectangleTraversalDraw(e);
        }
        private void anKeyBoardCRectangleTraversal(MouseEventArgs e)
        {

            // Resting state for a key the pointer is not over: Action when judgeKeyDefineOther is
            // true, otherwise Normal.
            Action<CRectangle> action = (aVarRectangle) =>
            {
                if (aVarRectangle.cFunctionRecord.judgeKeyDefineOther())
                {
                    aVarRectangle.keyState_e = CRectangle.KeyState_E.A3_Action;
                }
                else
                {
                    aVarRectangle.keyState_e = CRectangle.KeyState_E.A0_Normal;
                }
            };
            foreach (CRectangle[] vauVar in anKeyBoardCRectangle)
            {
                // Whether the pointer is in a row is decided by the row's first rectangle only.
                // Every key in a row the pointer is not in is reset to its resting state.
                if (vauVar[0].judgePointInY(e.Location))
                {
                    foreach (var vVar in vauVar)
                    {
                        // Unassigned keys, with a zero byte, keep whatever state they have.
                        if (vVar.byRecordLedRgb_apLedIdxTable != 0)
                        {
                            // No button pressed means a hover. An assigned key shows a tooltip
                            // with its macro file name, hotkey text or menu item text, and its
                            // state is not changed. Any other key under the pointer gets the Hover
                            // state.
                            if (e.Button == MouseButtons.None)
                            {//Hover
                                if (vVar.judgePointInX(e.Location))
                                {
                                    if (vVar.cFunctionRecord.judgeKeyDefineOther())
                                    {
                                        // The tooltip Tag holds the last key name shown, so
                                        // repeated moves over the same key do not rebuild the
                                        // tooltip. fnSkinToolTip_Hide clears it.
                                        if (!vVar.sKeyName.Equals(skinToolTip1.Tag))
                                        {
                                            skinToolTip1.Tag = vVar.sKeyName;
                                            string backText = string.Empty;
                                            switch (vVar.cFunctionRecord.fnGeteCurFunction())
                                            {
                                                case CFunctionRecord.EFunction.A1_Macro:
                                                    backText = vVar.cFunctionRecord.fnGetsFnNameMacroFileName();
                                                    break;
                                                case CFunctionRecord.EFunction.A2_HotKey:
                                                    backText = vVar.cFunctionRecord.fnGetsHotkey();
                                                    break;
                                                case CFunctionRecord.EFunction.A0_Normal:
                                                    backText = ToolStripMenuItemFind(vVar.cFunctionRecord.sFunctionName).Text;
                                                    break;
                                            }
                                            // Active is switched off and on again around
                                            // SetToolTip, and the tip is shown at the key's end
                                            // point relative to the picture panel.
                                            skinToolTip1.Active = false;
                                            skinToolTip1.SetToolTip(skinPanel_PictureKeyBoard, backText);
                                            skinToolTip1.Active = true;
                                            skinToolTip1.Show(backText, skinPanel_PictureKeyBoard, vVar.cRectanglePointEnd);
                                            Console.WriteLine("Hover11111111111111111111111111111111111111111111111");
                                        }
                                    }
                                    else
                                    {
                                        vVar.keyState_e = CRectangle.KeyState_E.A1_Hover;
                                    }
                                }
                                else
                                {
                                    action.Invoke(vVar);
                                }
                            }
                            else
                            {
                                // With a button pressed, the key under the pointer gets the Click
                                // state, its check marks are set and the menu opens at the cursor.
                                // Tag is assigned after Show, but before any menu item can be
                                // clicked, which is what ToolStripMenuItem_Click reads.
                                if (vVar.judgePointInX(e.Location))
                                {
                                    vVar.keyState_e = CRectangle.KeyState_E.A2_Click;
                                    SkinContextMenuStripKeyBoardDownUIIni(vVar);
                                    skinContextMenuStripKeyBoardDown.Show(MousePosition);
                                    skinContextMenuStripKeyBoardDown.Tag = vVar;

                                }
                                else
                                {
                                    action.Invoke(vVar);
                                }
                            }
                        }
                    }
                }
                else
                {
                    foreach (var vVar in vauVar)
                    {
                        action.Invoke(vVar);
                    }
                }
            }
            // The refresh is queued after every mouse event, so state changes made above are
            // redrawn by the Paint handler.
            BeginInvoke(new Action(() =>
            {
                skinPanel_PictureKeyBoard.Refresh();
            }));
        }
        private void SkinPanel_PictureKeyBoardUIIni( )
        {
        }
        /// <summary>
        /// Does nothing when no tooltip is recorded. Clearing Tag lets the next hover over the same
        /// key show its tooltip again.
        /// </summary>
        private void fnSkinToolTip_Hide()
        {
            if (skinToolTip1.Tag != null)
            {
                skinToolTip1.Active = false;
                skinToolTip1.Hide(skinPanel_PictureKeyBoard);
                skinToolTip1.Tag = null;
            }
        }
    }
}
