/*
 * Drives the mouse form's profile (file) and mode selection, and refreshes every settings panel
 * from the active profile. The active profile follows iCurFileIndex, which is stored on the first
 * connected device. cTApp_AZ2Profile resolves through that index, so changing it retargets every
 * member that reads the profile. Selecting a file or mode button swaps the highlight images,
 * writes the new index, pushes parameters to the device and queues WF_Mouse_Ini on the UI thread.
 * Hot-plug events start or stop a timer, and the timer polls a device flag to refresh either the
 * DPI controls alone or the whole form.
 */
using CCWin.SkinControl;
using CToolClassLib.StrDeal;
using CToolClassLib.UIControl;
using System;
using System.Windows.Forms;
using DraraNo.BrateNex.App;
using DraraNo.BrateNex.Dev;
using DraraNo.BrateNex.DevUSBEvent;
using DraraNo.BrateNex.File.Sync;
using DraraNo.BrateNex.Main.KeyBoard;
using DraraNo.BrateNex.Main.MouseAZ2.File;
using DraraNo.MutiLanguage;
using DraraNo.Properties;
using static System.Runtime.InteropServices.Marshal;
using Action = System.Action;

namespace DraraNo.BrateNex.Main
{
    public partial class WF_Mouse : WF_Base, IWinformUIIni
    {
        /// <summary>
        /// Tags each context-menu item with the CButtonTable entry it stands for, so a click
        /// handler can read the assignment straight from the item's Tag.
        /// </summary>
        public override void WF_UIIni()
        {
            SetStyles();

            #region 控件 Tag ,单个 按钮 标识 
            // The dropdown menu is sized to the button combo boxes' dropdown width so both lists
            // line up at the same width.
            skinContextMenuStrip_MouseDown.Width = skinComboBox_msBtnL__0.DropDownWidth;

            // Go by the assignment, not the item name: for example toolStripMenuItem_msBtnBack
            // carries ButtonTable_msBtn4 and toolStripMenuItem_NewForm carries ButtonTable_hotKey.
            toolStripMenuItem15_SelectMedia.Tag = CButtonTable.getcButtonTable().ButtonTable_mediaCenter;
            toolStripMenuItem_MediaPreviousTrack.Tag = CButtonTable.getcButtonTable().ButtonTable_mediaPrevTrack;
            toolStripMenuItem_MediaNextTrack.Tag = CButtonTable.getcButtonTable().ButtonTable_mediaNextTrack;
            toolStripMenuItem_MediaPlayPause.Tag = CButtonTable.getcButtonTable().ButtonTable_mediaPlayPause;
            toolStripMenuItem_mediaStop.Tag = CButtonTable.getcButtonTable().ButtonTable_mediaStop;
            toolStripMenuItem_mediaMute.Tag = CButtonTable.getcButtonTable().ButtonTable_mediaMute;
            toolStripMenuItem_mediaVolInc.Tag = CButtonTable.getcButtonTable().ButtonTable_mediaVolInc;
            toolStripMenuItem_mediaVolDec.Tag = CButtonTable.getcButtonTable().ButtonTable_mediaVolDec;
            toolStripMenuItem_userBtnDpiCycle.Tag = CButtonTable.getcButtonTable().ButtonTable_userBtnDpiCycle;
            toolStripMenuItem_userBtnDpiInc.Tag = CButtonTable.getcButtonTable().ButtonTable_userBtnDpiInc;
            toolStripMenuItem_userBtnDpiDec.Tag = CButtonTable.getcButtonTable().ButtonTable_userBtnDpiDec;
            toolStripMenuItem_userBtnDpiShift.Tag = CButtonTable.getcButtonTable().ButtonTable_userBtnDpiShift;
            toolStripMenuItem_windowCalculator.Tag = CButtonTable.getcButtonTable().ButtonTable_windowCalculator;
            toolStripMenuItem_windowEmail.Tag = CButtonTable.getcButtonTable().ButtonTable_windowEmail;
            toolStripMenuItem_windowFavorites.Tag = CButtonTable.getcButtonTable().ButtonTable_windowFavorites;
            toolStripMenuItem_windowWebForward.Tag = CButtonTable.getcButtonTable().ButtonTable_windowWebForward;
            toolStripMenuItem_windowWebBack.Tag = CButtonTable.getcButtonTable().ButtonTable_windowWebBack;
            toolStripMenuItem_windowWebStop.Tag = CButtonTable.getcButtonTable().ButtonTable_windowWebStop;
            toolStripMenuItem_windowMyComputer.Tag = CButtonTable.getcButtonTable().ButtonTable_windowMyComputer;
            toolStripMenuItem_windowWebRefresh.Tag = CButtonTable.getcButtonTable().ButtonTable_windowWebRefresh;
            toolStripMenuItem_windowHome.Tag = CButtonTable.getcButtonTable().ButtonTable_windowHome;
            toolStripMenuItem_windowWebSearch.Tag = CButtonTable.getcButtonTable().ButtonTable_windowWebSearch;
            toolStripMenuItem_windowDesktop.Tag = CButtonTable.getcButtonTable().ButtonTable_windowDesktop;
            toolStripMenuItem_editorCut.Tag = CButtonTable.getcButtonTable().ButtonTable_editorCut;
            toolStripMenuItem_editorCopy.Tag = CButtonTable.getcButtonTable().ButtonTable_editorCopy;
            toolStripMenuItem_editorPaste.Tag = CButtonTable.getcButtonTable().ButtonTable_editorPaste;
            toolStripMenuItem_editorRepeat.Tag = CButtonTable.getcButtonTable().ButtonTable_editorRepeat;
            toolStripMenuItem_editorSelectAll.Tag = CButtonTable.getcButtonTable().ButtonTable_editorSelectAll;
            toolStripMenuItem_editorFind.Tag = CButtonTable.getcButtonTable().ButtonTable_editorFind;
            toolStripMenuItem_editorNew.Tag = CButtonTable.getcButtonTable().ButtonTable_editorNew;
            toolStripMenuItem_editorSave.Tag = CButtonTable.getcButtonTable().ButtonTable_editorSave;
            toolStripMenuItem_editorOpen.Tag = CButtonTable.getcButtonTable().ButtonTable_editorOpen;
            toolStripMenuItem_msBtnL.Tag = CButtonTable.getcButtonTable().ButtonTable_msBtnL;
            toolStripMenuItem_msBtnR.Tag = CButtonTable.getcButtonTable().ButtonTable_msBtnR;
            toolStripMenuItem_msBtnM.Tag = CButtonTable.getcButtonTable().ButtonTable_msBtnM;
            toolStripMenuItem_msBtnBack.Tag = CButtonTable.getcButtonTable().ButtonTable_msBtn4;
            toolStripMenuItem_msBtnForward.Tag = CButtonTable.getcButtonTable().ButtonTable_msBtn5;
            toolStripMenuItem_msBtnLDbClick.Tag = CButtonTable.getcButtonTable().ButtonTable_msBtnLDbClick;
            toolStripMenuItem_fireBtn.Tag = CButtonTable.getcButtonTable().ButtonTable_fireBtn;
            toolStripMenuItem_NewForm.Tag = CButtonTable.getcButtonTable().ButtonTable_hotKey;
            toolStripMenuItem_winKey.Tag = CButtonTable.getcButtonTable().ButtonTable_winKey;
            toolStripMenuItem_userBtnSmartKey.Tag = CButtonTable.getcButtonTable().ButtonTable_userBtnSmartKey;
            toolStripMenuItem_userBtnMacroGroup.Tag = CButtonTable.getcButtonTable().ButtonTable_userBtnMacroGroup;
            toolStripMenuItem_userBtnKeyDisable.Tag = CButtonTable.getcButtonTable().ButtonTable_KeyDisable;
            #endregion
        }

        // 语言切换
        public override void eventLanguageChange()
        {
            // The context menu gets its own LoadLanguage call next to the form's. The effect list
            // and menu items are rebuilt only after the texts are loaded.
            MultiLanguage.LoadLanguage(this, GetType(), G_sFontFamily);
            MultiLanguage.LoadLanguage(skinContextMenuStrip_MouseDown, GetType(), G_sFontFamily);
            listEffectValueUIIni();
            fnToolStripMenuItemIni();
        }

        public override void WF_EventHandleIni()
        {
            // `+=` adds a handler each time it runs, so calling this method more than once would
            // make every event run its handler repeatedly.
            cUSBHotPlugHandleUI.eHUSBHotPlug += CUSBHotPlugHandleUI_eHUSBHotPlug;//设备热插拔事件
            CUSBHotPlugHIDDeal.cDeviceAZ2.cDeviceAZ2Handle.eEvent += CDeviceAZ2_cDeviceAZ2EventHandle;

        }

        private void CUSBHotPlugHandleUI_eHUSBHotPlug(object sender, CUSBMainEvent e)
        {
            switch (e.eUSBEvent)
            {
                //***********************************************USB 设备热拔插***********************************************
                case CUSBMainEvent.EUSBEvent.A0_HotPlugIn://设备硬件_插入事件
                    // Repopulates the whole form from the current profile before the polling timer
                    // starts.
                    WF_Mouse_Ini();


                    // The timer is started through BeginInvoke, so it is switched on from the
                    // form's thread. The Enabled check keeps a repeated plug-in from restarting a
                    // timer that is already running.
                    BeginInvoke(new Action(() =>
                    {
                        if (timer_GetDev.Enabled == false)
                        {
                            timer_GetDev.Enabled = true;
                            timer_GetDev.Start();
                        }
                    }));
                    break;

                case CUSBMainEvent.EUSBEvent.A1_HotPlugOut://设备硬件_拔出事件
                    // On unplug the timer is stopped directly, without BeginInvoke, so no further
                    // UI refresh polls run.
                    if (timer_GetDev.Enabled == true)
                    {
                        timer_GetDev.Enabled = false;
                        timer_GetDev.Stop();
                    }

                    break;
                case CUSBMainEvent.EUSBEvent.A2_USBDevToUIData://设备配置 - > UI
                    break;
                case CUSBMainEvent.EUSBEvent.A3_UIDataToUSBDev://UI - > 设备配置
                    break;
                case CUSBMainEvent.EUSBEvent.A4_ResetDevice:    // Reset / 重置 配置
                    WF_Mouse_LoadAllXML_FactoryReset();
                    break;
                case CUSBMainEvent.EUSBEvent.A5_SyncLight://Sync-Light / 灯光同步
                    // Copies the sync file's light settings into the active parameter group of the
                    // current profile. The sync file is picked by CTApp_SyncfileSetting's own
                    // iCurFileIndex, which is separate from this form's iCurFileIndex.
                    cTApp_AZ2Profile.device.parameterNvr[cTApp_AZ2Profile.device.golbal.bParamterGroupIdx].set.tlight.mode = CTApp_SyncfileSetting.getInstance().CTAPP_SyncDevFile[CTApp_SyncfileSetting.getInstance().iCurFileIndex].mode;
                    cTApp_AZ2Profile.device.parameterNvr[cTApp_AZ2Profile.device.golbal.bParamterGroupIdx].set.tlight.brightness = CTApp_SyncfileSetting.getInstance().CTAPP_SyncDevFile[CTApp_SyncfileSetting.getInstance().iCurFileIndex].brightness;
                    // The device speed is the sync value plus one, so a sync speed of 2 is stored
                    // as 3.
                    cTApp_AZ2Profile.device.parameterNvr[cTApp_AZ2Profile.device.golbal.bParamterGroupIdx].set.tlight.speed = (byte)(CTApp_SyncfileSetting.getInstance().CTAPP_SyncDevFile[CTApp_SyncfileSetting.getInstance().iCurFileIndex].speed + 1);
                    // The three sync RGB bytes are written twice: to tlight2.rgb[0..2] here, and
                    // to rgb[3..5] on the next line.
                    Array.Copy(CTApp_SyncfileSetting.getInstance().CTAPP_SyncDevFile[CTApp_SyncfileSetting.getInstance().iCurFileIndex].rgb, cTApp_AZ2Profile.device.parameterNvr[cTApp_AZ2Profile.device.golbal.bParamterGroupIdx].set.tlight2.rgb, 3);
                    Array.Copy(CTApp_SyncfileSetting.getInstance().CTAPP_SyncDevFile[CTApp_SyncfileSetting.getInstance().iCurFileIndex].rgb, 0, cTApp_AZ2Profile.device.parameterNvr[cTApp_AZ2Profile.device.golbal.bParamterGroupIdx].set.tlight2.rgb, 3, 3);

                    // Only the first connected device entry is addressed. The profile is sent
                    // first, then the tick count.
                    CUSBHotPlugHIDDeal.CUSBDeviceConnectState_cList[0].CUSBDevice_c.ParameterToDevice(iCurFileIndex, true);
                    CUSBHotPlugHIDDeal.CUSBDeviceConnectState_cList[0].CUSBDevice_c.SysTickCountToDevice();
                    break;
                case CUSBMainEvent.EUSBEvent.A6_SyncLightCancel:
                    // Cancelling drops the synced lighting by reloading the current profile from
                    // its XML path, then refreshing the UI and the device.
                    CTApp_AZ2Setting.getInstance().ProfileLoadXML(iCurFileIndex, CTApp_AZ2Setting.getInstance().cProfileDefSetting.getPathByFileIndex(iCurFileIndex));
                    WF_Mouse_LoadXML();
                    break;
                case CUSBMainEvent.EUSBEvent.A7_SyncLightSet:
                    // Keeping the synced lighting saves the in-memory profile to its XML path,
                    // then refreshes the UI.
                    CTApp_AZ2Setting.getInstance().ProfileSaveXML(iCurFileIndex, CTApp_AZ2Setting.getInstance().cProfileDefSetting.getPathByFileIndex(iCurFileIndex));
                    WF_Mouse_Ini();
                    break;
            }

        }

        #region 读取配置文件
        /// <summary>
        /// Refreshes every panel from the current profile in a fixed order: the file and mode
        /// highlights first, then the button menus, DPI, polling, sensitivity and lighting.
        /// </summary>
        public void WF_Mouse_Ini()
        {
            toolStripButtonFileSelectUIIni();
            cSkinToolStrip_MouseModeSelectUIIni();
            fnToolStripMenuItemIni();   // 根据 Profile 编号 选择按钮下需要显示的 选择条目 , 顺序 : 校验检测 - > 具体执行
            RadioButtonDPIUIIni();
            skinCheckBoxDPIUIIni();
            skinProgressBarDPIUIIni();
            SkinRadioButtonPollingIniUI();
            SkinTrackBarSensitivity_DoubleClickUIIni(false);
            SkinCheckBoxSensitivity_PointEnhanceUIIni(false);
            SkinTrackBarSensitivity_PointSpeedUIIni(false);
            SkinCheckBoxSensitivity_ScrollOnePageUIIni(false);
            // The scroll-speed track bar is initialised only when the active group's
            // mouseWheelLinePage is false.
            if (!cTApp_AZ2Profile.pcAp[cTApp_AZ2Profile.device.golbal.bParamterGroupIdx].mouseWheelLinePage) SkinTrackBarSensitivity_ScrollSpeedUIIni(false);
            SkinComboBox_effectUIIni();
            SkinRadioButtonLedSettingUIIni();
            SkinTrackBarLightEffect_BrightnessUIIni();
            SkinTrackBarLightEffect_SpeedUIIni();
        }

        /// <summary>
        /// Runs the sensitivity initialisers with true, then the full refresh (which calls them
        /// again with false), and only then sends the profile to the device with true.
        /// </summary>
        public void WF_Mouse_LoadXML()
        {
            SkinTrackBarSensitivity_DoubleClickUIIni(true);
            SkinCheckBoxSensitivity_PointEnhanceUIIni(true);
            SkinTrackBarSensitivity_PointSpeedUIIni(true);
            SkinCheckBoxSensitivity_ScrollOnePageUIIni(true);
            if (!cTApp_AZ2Profile.pcAp[cTApp_AZ2Profile.device.golbal.bParamterGroupIdx].mouseWheelLinePage) SkinTrackBarSensitivity_ScrollSpeedUIIni(true);
            WF_Mouse_Ini();
            CUSBHotPlugHIDDeal.CUSBDeviceConnectState_cList[0].CUSBDevice_c.ParameterToDevice(iCurFileIndex, true);
        }
        #endregion

        //*****************************************Form事件****************************************
        private void WF_Mouse_Load(object sender, EventArgs e)
        {
            MultiLanguage.LoadLanguage(this, GetType(), G_sFontFamily);
            MultiLanguage.LoadLanguage(skinContextMenuStrip_MouseDown, GetType(), G_sFontFamily);
            listEffectValueUIIni();
            // Simulated clicks run the same handlers a user click would, so the file-selection and
            // button panels are built at load time.
            toolStripButton_Check.PerformClick();       // 单击 更新 UI 文件选择
            toolStripButton_Button.PerformClick();       // 单击 更新 UI 键盘
        }

        private void Timer_GetDev_Tick(object sender, EventArgs e)
        {
            // Polls a static flag on CDeviceAZ2 and clears it before refreshing, so each raised
            // flag triggers one refresh.
            if (CDeviceAZ2.bUpdateUI == true)
            {
                CDeviceAZ2.bUpdateUI = false;
                if (string.IsNullOrEmpty((string)cSkinToolStrip_MouseMode.Tag))
                {
                    WF_Mouse_Ini();
                }
                else
                {
                    // The mode strip's Tag holds a name whose text after "__" is a group index.
                    // For example, "toolStripButtonMouseMode__1" gives 1. If that index equals the
                    // profile's current group, only the DPI radio buttons are refreshed. Otherwise
                    // the form is fully rebuilt.
                    if (Convert.ToInt32(StringDeal.ControlValueAfterStrDiv((string)cSkinToolStrip_MouseMode.Tag, "__")).Equals(cTApp_AZ2Profile.device.golbal.bParamterGroupIdx))
                    {
                        RadioButtonDPIUIIni();
                    }
                    else
                    {
                        WF_Mouse_Ini();
                    }
                }
            }
        }

        /// <summary>
        /// Reads and writes the current file index on the first connected device entry, so the
        /// index lives on that device object, not in this form.
        /// </summary>
        public byte iCurFileIndex { get => CUSBHotPlugHIDDeal.CUSBDeviceConnectState_cList[0].CUSBDevice_c.getCUSBDeviceLANRALIN_c().getCurDevInFile(); set => CUSBHotPlugHIDDeal.CUSBDeviceConnectState_cList[0].CUSBDevice_c.getCUSBDeviceLANRALIN_c().setCurDevInFile(value); }
        /// <summary>
        /// Resolves to the profile slot at iCurFileIndex each time it is read. Writing
        /// iCurFileIndex therefore changes which profile every later access sees.
        /// </summary>
        private CTApp_AZ2Profile cTApp_AZ2Profile { get => CTApp_AZ2Setting.getInstance().CTApp_AZ2Profile[iCurFileIndex]; set => CTApp_AZ2Setting.getInstance().CTApp_AZ2Profile[iCurFileIndex] = value; }

        #region UI  档案 选择


        /// <summary>
        /// 窗体控件 主动传递外部 数据
        /// </summary>
        private void SkinButton_FileSelectSetting_Click(object sender, EventArgs e)
        {
            // Hands the dialog the shared cProfileDefSetting: the selected file button's name from
            // the strip Tag, the load callback and the current file names. The dialog returns its
            // result through the same object.
            CTApp_AZ2Setting.getInstance().cProfileDefSetting.sToolStripButtonName = (string)cSkinToolStrip_FileSelect.Tag;
            CTApp_AZ2Setting.getInstance().cProfileDefSetting.action = actionLoadXML;
            CTApp_AZ2Setting.getInstance().cProfileDefSetting.fnSetdicExEFileNameNormal(CTApp_AZ2Setting.getInstance().CTApp_AZ2Profile);
            WF_File wF_File = new WF_File(CTApp_AZ2Setting.getInstance().cProfileDefSetting);
            // The dialog is modal, so the result checks below run only after it closes.
            wF_File.ShowDialog();
            if (CTApp_AZ2Setting.getInstance().cProfileDefSetting.dialogResult == DialogResult.OK)
            {
                // Data is sent to the main window only when the dialog recorded at least one
                // import path.
                if (CTApp_AZ2Setting.getInstance().cProfileDefSetting.dicImportRecord_DialogPath.Count > 0) fnSendMainWFData(0);
                // Applies the button name the dialog left in sToolStripButtonName. This may switch
                // the active file, which happens before the file names are read back on the next
                // line.
                cskinToolStripButtionFileSelect(CTApp_AZ2Setting.getInstance().cProfileDefSetting.sToolStripButtonName);
                CTApp_AZ2Setting.getInstance().cProfileDefSetting.fnGetdicExEFileNameNormal(CTApp_AZ2Setting.getInstance().CTApp_AZ2Profile);
            }
        }

        private void SkinButton_FileSelectSettingIni()
        {
            // The file name is looked up on the calling thread, and only the text assignment is
            // marshalled to the UI thread.
            string sFileName = CTApp_AZ2Setting.getInstance().cProfileDefSetting.lsFileName[iCurFileIndex];
            this.BeginInvoke(new Action(() => { skinButton_FileSelectSetting.Text = sFileName; }));
        }


        private void toolStripButtonFileSelectUIIni()
        {
            foreach (ToolStripItem toolStripItem in cSkinToolStrip_FileSelect.Items)
            {
                // Finds the file button whose name ends in "__" plus the current index. For
                // example, index 2 matches toolStripButton_FileThree__2. If no item matches,
                // nothing is highlighted.
                if (Convert.ToInt32(StringDeal.ControlValueAfterStrDiv(toolStripItem.Name, "__")).Equals(iCurFileIndex))
                {
                    toolStripButtonFileSelectIni(toolStripItem.Name);
                    return;
                }
            }
        }

        private bool toolStripButtonFileSelectIni(string toolStripButtonName)
        {
            // The settings button text is refreshed even when the selection does not change.
            SkinButton_FileSelectSettingIni();

            // Returns false when CControlDeal.judgeControlSameOperate reports the same selection.
            // Callers then skip the index write, the device send and the form refresh.
            if (CControlDeal.judgeControlSameOperate(cSkinToolStrip_FileSelect, toolStripButtonName)) return false;
            // Each of the five file buttons is passed with its normal and focus image names,
            // together with the selected name.
            toolStripButtonImageChangeState(toolStripButtonName, toolStripButton_FileOne__0, "One_Normal", "One_Fouse", ResourcesBrateNex.ResourceManager);
            toolStripButtonImageChangeState(toolStripButtonName, toolStripButton_FileTow__1, "Tow_Normal", "Tow_Fouse", ResourcesBrateNex.ResourceManager);
            toolStripButtonImageChangeState(toolStripButtonName, toolStripButton_FileThree__2, "Three_Normal", "Three_Fouse", ResourcesBrateNex.ResourceManager);
            toolStripButtonImageChangeState(toolStripButtonName, toolStripButton_FileFour__3, "Four_Normal", "Four_Fouse", ResourcesBrateNex.ResourceManager);
            toolStripButtonImageChangeState(toolStripButtonName, toolStripButton_FileFive__4, "Five_Normal", "Five_Fouse", ResourcesBrateNex.ResourceManager);
            return true;
        }


        private void cskinToolStripButtionFileSelect(string toolStripButtonName)
        {
            if (toolStripButtonFileSelectIni(toolStripButtonName))
            {
                // The index comes from the name suffix, so toolStripButton_FileFive__4 selects
                // file 4. It is written before the send so that ParameterToDevice and
                // cTApp_AZ2Profile both use the new file.
                iCurFileIndex = Convert.ToByte(StringDeal.ControlValueAfterStrDiv(toolStripButtonName, "__"));

                CUSBHotPlugHIDDeal.CUSBDeviceConnectState_cList[0].CUSBDevice_c.ParameterToDevice(iCurFileIndex, false);
                // The full refresh is queued with BeginInvoke, so it runs after the current click
                // handler returns.
                BeginInvoke(new Action(() => { WF_Mouse_Ini(); }));
            }
        }

        private void cskinToolStripButtionFileSelect_Click(object sender, EventArgs e)
        {
            var toolStripButton = (ToolStripButton)sender;
            string toolStripButtonName = toolStripButton.Name;
            cskinToolStripButtionFileSelect(toolStripButtonName);
        }

        #endregion

        #region UI DPI 按键

        /// <summary>
        /// Picks the mode button whose "__" suffix equals the profile's bParamterGroupIdx, in the
        /// same way as the file strip.
        /// </summary>
        private void cSkinToolStrip_MouseModeSelectUIIni()
        {
            foreach (ToolStripItem toolStripItem in cSkinToolStrip_MouseMode.Items)
            {
                if (Convert.ToInt32(StringDeal.ControlValueAfterStrDiv(toolStripItem.Name, "__")).Equals(cTApp_AZ2Profile.device.golbal.bParamterGroupIdx))
                {
                    cSkinToolStrip_MouseModeSelectIni(toolStripItem.Name);
                    return;
                }
            }
        }

        private bool cSkinToolStrip_MouseModeSelectIni(string toolStripButtonName)
        {
            // The mode strip has three buttons, so the valid mode suffixes here are 0 to 2.
            if (CControlDeal.judgeControlSameOperate(cSkinToolStrip_MouseMode, toolStripButtonName)) return false;
            toolStripButtonImageChangeState(toolStripButtonName, toolStripButtonMouseMode__0, "Mode1_Normal", "Mode1_Fouse", DraraNo.BrateNex.Main.MouseAZ2.ResourceMouse.ResourceManager);
            toolStripButtonImageChangeState(toolStripButtonName, toolStripButtonMouseMode__1, "Mode2_Normal", "Mode2_Fouse", DraraNo.BrateNex.Main.MouseAZ2.ResourceMouse.ResourceManager);
            toolStripButtonImageChangeState(toolStripButtonName, toolStripButtonMouseMode__2, "Mode3_Normal", "Mode3_Fouse", DraraNo.BrateNex.Main.MouseAZ2.ResourceMouse.ResourceManager);
            return true;
        }

        private void cSkinToolStrip_MouseModeSelect(string toolStripButtonName)
        {
            if (cSkinToolStrip_MouseModeSelectIni(toolStripButtonName))
            {
                // The mode index is stored in the current profile's global block. Every
                // parameterNvr lookup keyed by bParamterGroupIdx then reads the new group.
                cTApp_AZ2Profile.device.golbal.bParamterGroupIdx = Convert.ToByte(StringDeal.ControlValueAfterStrDiv(toolStripButtonName, "__"));
                // The checksum is computed over the global block minus its last two bytes. For a
                // 16-byte block, that is the first 14 bytes. It has to be recomputed after any
                // change to the block and before the block is sent.
                cTApp_AZ2Profile.device.golbal.checksum = CDeviceAZ2.CalcChecksum(cTApp_AZ2Profile.device.golbal, SizeOf(cTApp_AZ2Profile.device.golbal) - 2);
                // The profile is sent with false here, as in the file switch, and the form is then
                // refreshed on the UI thread.
                CUSBHotPlugHIDDeal.CUSBDeviceConnectState_cList[0].CUSBDevice_c.ParameterToDevice(iCurFileIndex, false);
                BeginInvoke(new Action(() => { WF_Mouse_Ini(); }));
            }
        }

        private void cSkinToolStrip_MouseMode_Click(object sender, EventArgs e)
        {
            var toolStripButton = (ToolStripButton)sender;
            string toolStripButtonName = toolStripButton.Name;
            cSkinToolStrip_MouseModeSelect(toolStripButtonName);
        }

        #endregion

    }
}
