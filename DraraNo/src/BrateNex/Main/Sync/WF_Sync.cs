/*
 * Drives a lighting-sync page. The user picks one of five stored profiles, chooses which connected
 * USB devices take part, and edits an effect mode, an all-zone or per-zone choice, an RGB colour,
 * brightness and speed. Every setting except the device choice is written into the current profile
 * held by the CTApp_SyncfileSetting singleton. Each edit follows one path: read the control,
 * compare it with the profile, store it only if it differs, then call fnSyncEvent, which posts
 * fnSendMainWFData with the device list in sSyncDev. The *Ini methods run the other way, copying
 * profile values back into controls, mostly through BeginInvoke, and WF_Sync_Ini refreshes them
 * all after a file switch, a device plug-in or a factory reset.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DraraNo.MutiLanguage;
using CCWin.SkinControl;
using Newtonsoft;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using DraraNo.BrateNex.File.Sync;
using DraraNo.BrateNex.DevUSBEvent;
using DraraNo.BrateNex.Dev;
using DraraNo.BrateNex.App;
using CCWin.SkinClass;

namespace DraraNo.BrateNex.Main.Sync
{
    //Sync:同步 
    public partial class WF_Sync : WF_Base
    {
        /// <summary>
        /// No-op callback handed to the file dialog's settings object as its action.
        /// </summary>
        Action<int> actionLoadXML = (iCurIndex) => { };
        /// <summary>
        /// Semicolon-terminated list of device UI names, e.g. "WF_Mouse;WF_KeyBoard;", built by
        /// CSkinToolStrip_SyncDevIni; it is the payload of every send, and while it is empty the
        /// timer skips process detection.
        /// </summary>
        string sSyncDev = string.Empty;
        public WF_Sync()
        {
            InitializeComponent();
        }
        public override void WF_UIEventIni()
        {
            // Subscribes this form to the shared detection timer before the control events are
            // wired.
            WF_ExtendIni();
            Load += new System.EventHandler(this.WF_Sync_Load);
            skinButton_FileSelectSetting.Click += new System.EventHandler(this.SkinButton_FileSelectSetting_Click);
            // The foreach casts each item, so the file strip must hold only ToolStripButtons; all
            // five share one handler that tells them apart by name.
            foreach (ToolStripButton item in cSkinToolStrip_FileSelect.Items)
            {
                item.Click += new EventHandler(cskinToolStripButtionFileSelect_Click);
            }
            foreach (ToolStripButton item in cSkinToolStrip_SyncDev.Items)
            {
                item.Click += new EventHandler(CSkinToolStrip_SyncDev_Click);
            }
            skinComboBox_effect.SelectedIndexChanged += new EventHandler(SkinComboBox_effect_SelectedIndexChanged);
            // The cast in this loop relies on the panel holding only the two radio buttons the
            // designer places there.
            foreach (SkinRadioButton ctr in tableLayoutPanel_LedSetting.Controls)
            {
                ctr.Click += new EventHandler(this.SkinRadioButtonLedSetting_Click);
            }
            skinbutton_red.Click += new System.EventHandler(this.skinbutton_color_Click);
            skinbutton_white.Click += new System.EventHandler(this.skinbutton_color_Click);
            skinbutton_pink.Click += new System.EventHandler(this.skinbutton_color_Click);
            skinbutton_org.Click += new System.EventHandler(this.skinbutton_color_Click);
            skinbutton_lime.Click += new System.EventHandler(this.skinbutton_color_Click);
            skinbutton_blue.Click += new System.EventHandler(this.skinbutton_color_Click);
            skinbutton_cyan.Click += new System.EventHandler(this.skinbutton_color_Click);
            skinbutton_yellow.Click += new System.EventHandler(this.skinbutton_color_Click);
            skinbutton_black.Click += new System.EventHandler(this.skinbutton_black_Click);
            // The palette is handled on Click, so its handler runs after the user clicks it rather
            // than on a colour-change event.
            skinColorSelectPanelLightFx.Click += new EventHandler(skinColorSelectPanelLightFx_SelectedColorChanged);
            // These progress bars act as sliders: their Click handlers turn the mouse position
            // into a value, so no ValueChanged event is involved despite the handler names.
            skinProgressBar_R.Click += new System.EventHandler(this.skinProgressBar_R_ValueChanged);
            skinProgressBar_G.Click += new System.EventHandler(this.skinProgressBar_G_ValueChanged);
            skinProgressBar_B.Click += new System.EventHandler(this.skinProgressBar_B_ValueChanged);
            skinProgressBarSync_Speed.Click += new System.EventHandler(this.SkinTrackBarSync_Speed_ValueChanged);
            skinProgressBarSync_Brightness.Click += new System.EventHandler(this.SkinTrackBarSync_Brightness_ValueChanged);
            skinButton_FactoryReset.Click += new EventHandler(SkinButtonSync_Reset_Click);
            skinButtonSync_Cancel.Click += new EventHandler(SkinButtonSync_Cancel_Click);
            skinButtonSync_Apply.Click += new EventHandler(SkinButtonSync_Apply_Click);
        }

        private void WF_Sync_Load(object sender, EventArgs e)
        {
            // Language is applied before the effect list is built, in the same order as
            // eventLanguageChange.
            MultiLanguage.LoadLanguage(this, this.GetType(), G_sFontFamily);
            listEffectValueUIIni();
        }
        public override void WF_UIIni()
        {
            SetStyles();
            // Each device button gets its own CSyncDev as Tag; every later handler casts Tag to
            // CSyncDev, so this must run before any device click or USB event.
            foreach (ToolStripButton item in cSkinToolStrip_SyncDev.Items)
            {
                item.Tag = new CSyncDev();
            }
            // All device buttons start hidden; actionUSBEvent shows the ones whose device is
            // connected.
            foreach (ToolStripButton item in cSkinToolStrip_SyncDev.Items)
            {
                item.Visible = false;
            }
        }
        public override void WF_EventHandleIni()
        {
            // Plug events drive both button binding and a full refresh; see
            // CUSBHotPlugHandleUI_eHUSBHotPlug.
            cUSBHotPlugHandleUI.eHUSBHotPlug += new EventHandler<CUSBMainEvent>(CUSBHotPlugHandleUI_eHUSBHotPlug);
        }
        public void WF_ExtendIni()
        {
            // The timer is a static of WF_Base, so this adds one more Tick handler to a timer
            // shared across WF_Base forms.
            WF_Base.timerDetectProcess.Tick += new EventHandler(TimerDetectProcess_Tick);
        }
        private void TimerDetectProcess_Tick(object sender, EventArgs e)
        {
            // Detection runs only when sSyncDev has at least one name and device UI setup has
            // succeeded; RemoveEmptyEntries makes an empty string or a lone ";" count as zero
            // names.
            if (sSyncDev.Split(new string[] { ";" }, StringSplitOptions.RemoveEmptyEntries).Length != 0 && WF_Base.bDeviceUIIniSuccess)
            {
                WF_Base.fnDetectProcessOpen(CTApp_SyncfileSetting.getInstance().CTAPP_SyncDevFile, cSkinToolStrip_FileSelect.Items, iCurFileIndex);
            }
        }
        /// <summary>
        /// Per-button state kept in Tag: bCheck marks the device as chosen for sync, and sDevUIName
        /// is the form type name that goes into sSyncDev; an empty name means no connected device
        /// is bound to the button.
        /// </summary>
        private class CSyncDev
        {
            public bool bCheck = false;
            public string sDevUIName = string.Empty;
        }

        /// <summary>
        /// Binds or unbinds a device button: the name is stored when bSet is true and cleared
        /// otherwise, and bCheck takes bSet in both cases, so a newly connected device starts out
        /// selected.
        /// </summary>
        void actionVisible(ToolStripButton toolStripButton, string sName, bool bSet)
        {
            if (bSet)
            {
                ((CSyncDev)toolStripButton.Tag).sDevUIName = sName;
            }
            else
            {
                ((CSyncDev)toolStripButton.Tag).sDevUIName = string.Empty;
            }
            ((CSyncDev)toolStripButton.Tag).bCheck = bSet;
        }
        /// <summary>
        /// For each entry in the connection list, a mouse, keyboard or mouse pad matched by its UI
        /// type name has its button shown or hidden and bound through actionVisible; earphone and
        /// monitor are not matched here, so those buttons keep the hidden state WF_UIIni gave them.
        /// </summary>
        void actionUSBEvent(bool bVisible)
        {
            for (int i = 0; i < CUSBHotPlugHIDDeal.CUSBDeviceConnectState_cList.Count; i++)
            {
                if (CUSBHotPlugHIDDeal.CUSBDeviceConnectState_cList[i].CUSBDevice_c.getUSBDeviceNameWithUI().Equals(typeof(WF_Mouse).Name)) // 鼠标
                {
                    toolStripButton_Mouse.Visible = CUSBHotPlugHIDDeal.CUSBDeviceConnectState_cList[i].bCurConnectState;
                    actionVisible(toolStripButton_Mouse, typeof(WF_Mouse).Name, CUSBHotPlugHIDDeal.CUSBDeviceConnectState_cList[i].bCurConnectState);
                }
                else if (CUSBHotPlugHIDDeal.CUSBDeviceConnectState_cList[i].CUSBDevice_c.getUSBDeviceNameWithUI().Equals(typeof(WF_KeyBoard).Name)) // 键盘
                {
                    toolStripButton_Keyboard.Visible = CUSBHotPlugHIDDeal.CUSBDeviceConnectState_cList[i].bCurConnectState;
                    actionVisible(toolStripButton_Keyboard, typeof(WF_KeyBoard).Name, CUSBHotPlugHIDDeal.CUSBDeviceConnectState_cList[i].bCurConnectState);
                }
                else if (CUSBHotPlugHIDDeal.CUSBDeviceConnectState_cList[i].CUSBDevice_c.getUSBDeviceNameWithUI().Equals(typeof(WF_MousePad).Name)) // 滑鼠墊
                {
                    toolStripButton_MousePad.Visible = CUSBHotPlugHIDDeal.CUSBDeviceConnectState_cList[i].bCurConnectState;
                    actionVisible(toolStripButton_MousePad, typeof(WF_MousePad).Name, CUSBHotPlugHIDDeal.CUSBDeviceConnectState_cList[i].bCurConnectState);
                }

                // Every connected device, whether matched above or not, is sent
                // SysTickCountToDevice on each plug event.
                if (CUSBHotPlugHIDDeal.CUSBDeviceConnectState_cList[i].bCurConnectState)
                {
                    CUSBHotPlugHIDDeal.CUSBDeviceConnectState_cList[i].CUSBDevice_c.SysTickCountToDevice();
                }
            }
        }

        private void CUSBHotPlugHandleUI_eHUSBHotPlug(object sender, CUSBMainEvent e)
        {
            switch (e.eUSBEvent)
            {
                // A plug-in rebinds the buttons first, so WF_Sync_Ini then finds them named and
                // folds the selected ones into sSyncDev.
                case CUSBMainEvent.EUSBEvent.A0_HotPlugIn:
                    actionUSBEvent(true);
                    WF_Sync_Ini();
                    break;
                // A plug-out only updates button visibility and binding; WF_Sync_Ini is not run.
                case CUSBMainEvent.EUSBEvent.A1_HotPlugOut:
                    actionUSBEvent(false);
                    break;
            }
        }
        public override void eventLanguageChange()
        {
            // Reapplies the language and rebuilds the effect list so the combo box shows the new
            // translations.
            MultiLanguage.LoadLanguage(this, this.GetType(), G_sFontFamily);
            listEffectValueUIIni();
        }
        /// <summary>
        /// Proxies to the singleton, so the index is shared with anything else using
        /// CTApp_SyncfileSetting; changing it retargets cTApp_Profile.
        /// </summary>
        public byte iCurFileIndex { get { return CTApp_SyncfileSetting.getInstance().iCurFileIndex; } set { CTApp_SyncfileSetting.getInstance().iCurFileIndex = value; } }
        /// <summary>
        /// Every profile getter and setter in this form goes through here, so each acts on the
        /// profile at the index current at the moment of the call.
        /// </summary>
        CTAPP_SyncDevFile cTApp_Profile { get { return CTApp_SyncfileSetting.getInstance().CTAPP_SyncDevFile[iCurFileIndex]; } set { CTApp_SyncfileSetting.getInstance().CTAPP_SyncDevFile[iCurFileIndex] = value; } }
        /// <summary>
        /// Refreshes the whole page from the current profile without sending anything to devices;
        /// the device-strip step also brings sSyncDev in line with the bound buttons.
        /// </summary>
        void WF_Sync_Ini()
        {
            SkinButton_FileSelectSettingIni();
            toolStripButtonFileSelectUIIni(); //GuideSetFile
            //USB
            CSkinToolStrip_SyncDevUIIni();
            SkinComboBox_effectUIIni();
            SkinRadioButtonLedSettingUIIni();           
            SkinTrackBar_UIIni();
        }
        /// <summary>
        /// Posts the send to the UI thread and shows a wait cursor while fnSendMainWFData runs with
        /// Effect_WF and the current sSyncDev; several quick edits each queue their own send.
        /// </summary>
        void fnSyncEvent()
        {
            this.BeginInvoke(new Action(() =>
            {
                Cursor = Cursors.WaitCursor;
                fnSendMainWFData((int)WFDataAction.Effect_WF, sSyncDev);//控制设备事件
                Cursor = Cursors.Default;
            }));
        }
        #region MouseFile
        void SkinButton_FileSelectSettingIni()
        {
            // The name is read immediately at the current index; only the text assignment is
            // posted to the UI thread.
            string sFileName = CTApp_SyncfileSetting.getInstance().cProfileDefSetting.lsFileName[iCurFileIndex];
            this.BeginInvoke(new Action(() =>
            {
                skinButton_FileSelectSetting.Text = sFileName;
            }));
        }
        private void SkinButton_FileSelectSetting_Click(object sender, EventArgs e)
        {
            // Hands the dialog the button name held in the strip's Tag and the no-op
            // actionLoadXML, then passes the file list to fnSetdicExEFileNameNormal before the
            // dialog opens.
            CTApp_SyncfileSetting.getInstance().cProfileDefSetting.sToolStripButtonName = (string)cSkinToolStrip_FileSelect.Tag;
            CTApp_SyncfileSetting.getInstance().cProfileDefSetting.action = actionLoadXML;
            CTApp_SyncfileSetting.getInstance().cProfileDefSetting.fnSetdicExEFileNameNormal(CTApp_SyncfileSetting.getInstance().cTAPP_SyncDevFile);
            WF_File wf = new WF_File(CTApp_SyncfileSetting.getInstance().cProfileDefSetting);
            wf.ShowDialog();
            // The dialog reports back through cProfileDefSetting, read once ShowDialog returns.
            if (CTApp_SyncfileSetting.getInstance().cProfileDefSetting.dialogResult == DialogResult.OK)
            {
                // A send follows only when at least one import was recorded.
                if (CTApp_SyncfileSetting.getInstance().cProfileDefSetting.dicImportRecord_DialogPath.Count > 0)
                {
                    fnSyncEvent();
                }
                // The dialog may have changed sToolStripButtonName; selecting that button switches
                // the current file only if it differs from the one already selected.
                cskinToolStripButtionFileSelect(CTApp_SyncfileSetting.getInstance().cProfileDefSetting.sToolStripButtonName);
                CTApp_SyncfileSetting.getInstance().cProfileDefSetting.fnGetdicExEFileNameNormal(
                    CTApp_SyncfileSetting.getInstance().cTAPP_SyncDevFile);
            }
        }
        void toolStripButtonFileSelectUIIni()
        {
            foreach (ToolStripButton item in cSkinToolStrip_FileSelect.Items)
            {
                // Button names end in "__" plus the file index, e.g.
                // "toolStripButton_FileThree__2" yields 2; the first button whose suffix equals
                // iCurFileIndex is selected and the loop stops.
                if (Convert.ToInt32(CToolClassLib.StrDeal.StringDeal.ControlValueAfterStrDiv(item.Name, "_" + "_")).Equals((int)iCurFileIndex))
                {
                    toolStripButtonFileSelectIni(item.Name);
                    break;
                }
            }
        }
        /// <param name="toolStripButtonName"></param>
        /// <returns>不同为True相同为false</returns>
        bool toolStripButtonFileSelectIni(string toolStripButtonName)
        {
            // The file button text is refreshed whether or not the selection changes.
            SkinButton_FileSelectSettingIni();
            //外部如果调用 则正常后续，需要由此函数内部判断工具条是否相同
            if (CToolClassLib.UIControl.CControlDeal.judgeControlSameOperate(cSkinToolStrip_FileSelect, toolStripButtonName))//相同情况false
            {
                // Already selected: images stay as they are and the caller does not switch files.
                return false;
            }
            {
                // Each call gets the chosen name, one file button and its normal and focus
                // resource names, so all five images are updated together against the new choice.
                this.toolStripButtonImageChangeState(toolStripButtonName, toolStripButton_FileOne__0, "One_Normal", "One_Fouse",
                    global::DraraNo.Properties.ResourcesBrateNex.ResourceManager);
                this.toolStripButtonImageChangeState(toolStripButtonName, toolStripButton_FileTow__1, "Tow_Normal", "Tow_Fouse",
                    global::DraraNo.Properties.ResourcesBrateNex.ResourceManager);
                this.toolStripButtonImageChangeState(toolStripButtonName, toolStripButton_FileThree__2, "Three_Normal", "Three_Fouse",
                    global::DraraNo.Properties.ResourcesBrateNex.ResourceManager);
                this.toolStripButtonImageChangeState(toolStripButtonName, toolStripButton_FileFour__3, "Four_Normal", "Four_Fouse", 
                global::DraraNo.Properties.ResourcesBrateNex.ResourceManager);
                this.toolStripButtonImageChangeState(toolStripButtonName, toolStripButton_FileFive__4, "Five_Normal", "Five_Fouse",
                    global::DraraNo.Properties.ResourcesBrateNex.ResourceManager);
            }
            return true;
        }
        void cskinToolStripButtionFileSelect(string toolStripButtonName)
        {
            //跟鼠标  USBDef耦合
            if (toolStripButtonFileSelectIni(toolStripButtonName))
            {
                // The new index comes from the name suffix, e.g. "toolStripButton_FileFive__4"
                // gives 4; it is set before the posted refresh and send run, so both use the new
                // profile.
                iCurFileIndex = Convert.ToByte(CToolClassLib.StrDeal.StringDeal.ControlValueAfterStrDiv(toolStripButtonName, "_" + "_"));
                this.BeginInvoke(new Action(() =>
                {
                    // 改变当前正在使用的配置文件数值，下发担忧下发后，改写UI 界面后台同时被 触发。使用线程安全
                    WF_Sync_Ini();
                    fnSyncEvent();
                }));
            }
        }
        void cskinToolStripButtionFileSelect_Click(object sender, System.EventArgs e)
        {
            cskinToolStripButtionFileSelect(((ToolStripButton)sender).Name);
        }
        private void  CSkinToolStrip_SyncDevUIIni()
        {
            foreach (ToolStripButton item in cSkinToolStrip_SyncDev.Items)
            {
                // Only buttons bound to a connected device are redrawn and folded into sSyncDev;
                // unbound ones are skipped.
                if (!string.IsNullOrEmpty(((CSyncDev)item.Tag).sDevUIName))
                {
                    CSkinToolStrip_SyncDevIni(item);
                }
            }
        }
        void CSkinToolStrip_SyncDevIni(ToolStripButton toolStripButton)
        {
            // Keeps sSyncDev in step with bCheck: a checked name is appended with its ";" unless
            // Split already finds it, so repeated calls add no duplicate, and an unchecked name is
            // removed by replacing "name;". Example: "WF_Mouse;" plus a checked keyboard gives
            // "WF_Mouse;WF_KeyBoard;", and unchecking the mouse then leaves "WF_KeyBoard;".
            Action<ToolStripButton> action = (ToolStripButton toolStripButtonIn) =>
            {
                if (((CSyncDev)toolStripButtonIn.Tag).bCheck)
                {
                    if (!sSyncDev.Split(new string[] { ";" }, StringSplitOptions.RemoveEmptyEntries).ToList().Contains(((CSyncDev)toolStripButtonIn.Tag).sDevUIName))
                    {
                        sSyncDev += ((CSyncDev)toolStripButtonIn.Tag).sDevUIName + ";";
                    }
                }
                else
                {
                    if (!string.IsNullOrEmpty(((CSyncDev)toolStripButtonIn.Tag).sDevUIName))
                    {
                        sSyncDev = sSyncDev.Replace(((CSyncDev)toolStripButtonIn.Tag).sDevUIName + ";", string.Empty);
                    }
                }
            };//sSyncDev
            // The image pair is swapped by bCheck: a checked button passes Normal then Fouse, an
            // unchecked one Fouse then Normal, so one helper draws both states.
            if (toolStripButton.Name.Equals(toolStripButton_Mouse.Name))//Mouse
            {
                if (((CSyncDev)toolStripButton.Tag).bCheck)
                {
                    toolStripButtonImageChangeState(toolStripButton.Name, toolStripButton, "MouseDev_Normal", "MouseDev_Fouse", ResourceSync.ResourceManager);
                }
                else
                {
                    toolStripButtonImageChangeState(toolStripButton.Name, toolStripButton, "MouseDev_Fouse", "MouseDev_Normal", ResourceSync.ResourceManager);
                }
            }
            else if (toolStripButton.Name.Equals(toolStripButton_Keyboard.Name))//Keyboard
            {
                if (((CSyncDev)toolStripButton.Tag).bCheck)
                {
                    toolStripButtonImageChangeState(toolStripButton.Name, toolStripButton, "KeyboardDev_Normal", "KeyboardDev_Fouse", ResourceSync.ResourceManager);
                }
                else
                {
                    toolStripButtonImageChangeState(toolStripButton.Name, toolStripButton, "KeyboardDev_Fouse", "KeyboardDev_Normal", ResourceSync.ResourceManager);
                }
            }
            else if (toolStripButton.Name.Equals(toolStripButton_MousePad.Name))//MousePad
            {
                if (((CSyncDev)toolStripButton.Tag).bCheck)
                {
                    toolStripButtonImageChangeState(toolStripButton.Name, toolStripButton, "MousePadDev_Normal", "MousePadDev_Fouse", ResourceSync.ResourceManager);
                }
                else
                {
                    toolStripButtonImageChangeState(toolStripButton.Name, toolStripButton, "MousePadDev_Fouse", "MousePadDev_Normal", ResourceSync.ResourceManager);
                }
            }
            else if (toolStripButton.Name.Equals(toolStripButton_EarPhone.Name))//EarPhone
            {
                if (((CSyncDev)toolStripButton.Tag).bCheck)
                {
                    toolStripButtonImageChangeState(toolStripButton.Name, toolStripButton, "EarPhoneDev_Normal", "EarPhoneDev_Fouse", ResourceSync.ResourceManager);
                }
                else
                {
                    toolStripButtonImageChangeState(toolStripButton.Name, toolStripButton, "EarPhoneDev_Fouse", "EarPhoneDev_Normal", ResourceSync.ResourceManager);
                }
            }
            else if (toolStripButton.Name.Equals(toolStripButton_Monitor.Name))//Monitor
            {
                if (((CSyncDev)toolStripButton.Tag).bCheck)
                {
                    toolStripButtonImageChangeState(toolStripButton.Name, toolStripButton, "MonitorDev_Normal", "MonitorDev_Fouse", ResourceSync.ResourceManager);
                }
                else
                {
                    toolStripButtonImageChangeState(toolStripButton.Name, toolStripButton, "MonitorDev_Fouse", "MonitorDev_Normal", ResourceSync.ResourceManager);
                }
            }
            // sSyncDev changes only after the image, and no send is made here; the new list is
            // used by the next send.
            action(toolStripButton);
        }
        private void CSkinToolStrip_SyncDev_Click(object sender, EventArgs e)
        {
            ToolStripButton toolStripButton = ((ToolStripButton)sender);
            ((CSyncDev)toolStripButton.Tag).bCheck = !((CSyncDev)toolStripButton.Tag).bCheck;
            // For a bound button the toggle adds or removes its name in sSyncDev.
            CSkinToolStrip_SyncDevIni(toolStripButton);
        }
        #endregion sync LED 列表 
        /// <summary>
        /// Display strings for effect modes; an item's index is the mode number stored in the
        /// profile.
        /// </summary>
        List<string> listEffectValue = new List<string>();
        void listEffectValueUIIni()
        {
            listEffectValue.Clear();
            // Only enum values 0 to 2 of ELIGHT_EFFECT are offered; each name is translated
            // through the WF_Mouse language table, and the raw enum name is used when no
            // translation is found.
            for (int i = 0; i < 3; i++)
            {
                string strIndex = Enum.GetName(typeof(CDeviceAZ2.ELIGHT_EFFECT), i);
                string strAfterLanguage = MultiLanguage.getStringMultiLanguage<WF_Mouse>(strIndex);
                if (strAfterLanguage != null)
                {
                    listEffectValue.Add(strAfterLanguage);
                }
                else
                {
                    listEffectValue.Add(strIndex);
                }
            }
            // Items are replaced on the UI thread; the call below posts its own update, which runs
            // after this one, so the text is set against the new items.
            this.BeginInvoke(new Action(() =>
            {
                skinComboBox_effect.Items.Clear();
                skinComboBox_effect.Items.AddRange(listEffectValue.ToArray());
            }));
            // Clearing the list clears the box's text too: the effect is shown again.
            SkinComboBox_effectUIIni();
        }
        void SkinComboBox_effectUIIni()
        {
            SkinComboBox_effectIni(false);
        }
        /// <summary>
        /// Any send is queued before the text update; the text is the list entry at the stored
        /// mode, so the mode must be 0 to 2 to index the three-entry list.
        /// </summary>
        void SkinComboBox_effectIni(bool bSendCommand)
        {
            if (bSendCommand)
            {
                fnSyncEvent();
            }
            this.BeginInvoke(new Action(() =>
            {
                skinComboBox_effect.Text = listEffectValue[cTApp_Profile.fnGet_mode()];
            }));
        }
        private void SkinComboBox_effect_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Text that is not in the list is ignored; typing is also blocked in
            // skinComboBox_effect_KeyPress.
            if (listEffectValue.Contains(skinComboBox_effect.Text))
            {
                // A selection equal to the stored mode, such as one made when the box is refilled,
                // stores and sends nothing.
                if (cTApp_Profile.fnGet_mode().Equals((byte)listEffectValue.IndexOf(skinComboBox_effect.Text)))
                {
                    //与相同则不处理
                }
                else
                {
                    // The list index becomes the mode, e.g. the second entry stores 1, and
                    // SkinComboBox_effectIni(true) sends it and rewrites the text.
                    cTApp_Profile.fnSet_mode((byte)listEffectValue.IndexOf(skinComboBox_effect.Text));
                    SkinComboBox_effectIni(true);
                }
            }
        }        
        void SkinRadioButtonLedSettingUIIni()
        {
            // rgbMode true selects the all-zone button and false the per-zone one; the UI is set
            // without sending.
            if (cTApp_Profile.fnGet_rgbMode())
            {
                SkinRadioButtonLedSettingIni(skinRadioButtonLightEffect_Random, false);
            }
            else
            {
                SkinRadioButtonLedSettingIni(skinRadioButtonLightEffect_Single, false);
            }
        }
        void SkinRadioButtonLedSettingIni(SkinRadioButton skinRadioButton, bool bSendCommand)
        {
            // A click on the already selected button returns early; during initialisation the UI
            // is rewritten even when the same button is selected.
            if (CToolClassLib.UIControl.CControlDeal.judgeControlSameOperate(tableLayoutPanel_LedSetting,skinRadioButton.Name))
            {
                if (bSendCommand)
                {
                    return;
                }
            }
            // On a click the profile flag is set first, true for the all-zone button, and then a
            // send is queued.
            if (bSendCommand)
            {
                if (skinRadioButton.Name.Equals(skinRadioButtonLightEffect_Random.Name))
                {
                    cTApp_Profile.fnSet_rgbMode(true);
                }
                else
                {
                    cTApp_Profile.fnSet_rgbMode(false);
                }
                fnSyncEvent();
            }
            this.BeginInvoke(new Action(() =>
            {
                if (skinRadioButton.Name.Equals(skinRadioButtonLightEffect_Random.Name))
                {
                    skinRadioButtonLightEffect_Random.Checked = true;
                    skinRadioButtonLightEffect_Single.Checked = false;
                    // The colour panel is hidden for all-zone mode, and shown with the stored
                    // colour loaded for per-zone mode.
                    panel__LedSetting.Visible = false;
                }
                else
                {
                    skinRadioButtonLightEffect_Random.Checked = false;
                    skinRadioButtonLightEffect_Single.Checked = true;
                    panel__LedSetting.Visible = true;
                    SkinTrackBarColorUIIni();
                }
            }));
        }
        void panel_BarEnable(bool bPanelEnable, bool bEnable, bool bSendCommand)
        {
            // Posts a delegate that calls fnSyncEvent when bSendCommand is true; fnSyncEvent posts
            // again, so the send runs after the current handler has finished.
            this.BeginInvoke(new Action(() =>
            {
                if (bSendCommand)
                {
                    fnSyncEvent();
                }
            }));
        }
        #region RGB
        private void SkinRadioButtonLedSetting_Click(object sender, EventArgs e)
        {
            SkinRadioButtonLedSettingIni((SkinRadioButton)sender, true);
        }
        private void skinbutton_color_Click(object sender, EventArgs e)
        {
            // Only SkinButton senders are handled.
            if (!(sender is SkinButton))
            {
                return;
            }
            SkinButton skinButton = (SkinButton)sender;
            // The send queued here runs only after this handler returns, so it already sees the
            // colour ChangeRGB stores below.
            panel_BarEnable(true, false,true);
            // The swatch's BackColor supplies the channels, e.g. the orange button gives 255, 165,
            // 0.
            ChangeRGB(skinButton.BackColor.R, skinButton.BackColor.G, skinButton.BackColor.B);
        }
        private void ChangeRGB(int R, int G, int B)
        {
            //设置RGB文本框和进度条的值
            skinProgressBar_R.Value = R;
            skinTextBox_R.SkinTxt.Text = R.ToString();
            skinProgressBar_G.Value = G;
            skinTextBox_G.SkinTxt.Text = G.ToString();
            skinProgressBar_B.Value = B;
            skinTextBox_B.SkinTxt.Text = B.ToString();
            //设置调色板的值
            int cR = skinColorSelectPanelLightFx.SelectedColor.R;
            int cG = skinColorSelectPanelLightFx.SelectedColor.G;
            int cB = skinColorSelectPanelLightFx.SelectedColor.B;
            // The palette is written only when it differs, so a colour that came from the palette
            // is not written back to it.
            if (cR != skinProgressBar_R.Value || cG != skinProgressBar_G.Value || cB != skinProgressBar_B.Value)
            {
                skinColorSelectPanelLightFx.SelectedColor = System.Drawing.Color.FromArgb(skinProgressBar_R.Value, skinProgressBar_G.Value, skinProgressBar_B.Value);
            }
            // Store and send happen only when at least one channel differs from the profile; all
            // three are then written, each cast to byte, which fits because Color channels run 0
            // to 255.
            if (skinProgressBar_R.Value != cTApp_Profile.get_rgb((int)CTAPP_SyncDevFile.EIndex.R) ||
                skinProgressBar_G.Value != cTApp_Profile.get_rgb((int)CTAPP_SyncDevFile.EIndex.G) ||
                skinProgressBar_B.Value != cTApp_Profile.get_rgb((int)CTAPP_SyncDevFile.EIndex.B))
            {
                cTApp_Profile.set_rgb((int)CTAPP_SyncDevFile.EIndex.R, (byte)skinProgressBar_R.Value);
                cTApp_Profile.set_rgb((int)CTAPP_SyncDevFile.EIndex.G, (byte)skinProgressBar_G.Value);
                cTApp_Profile.set_rgb((int)CTAPP_SyncDevFile.EIndex.B, (byte)skinProgressBar_B.Value);
                fnSyncEvent();
            }
        }
        /// <summary>
        /// 黑色按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void skinbutton_black_Click(object sender, EventArgs e)
        {
            // The black swatch changes no values; it only queues a send of what the profile
            // already holds.
            panel_BarEnable(false, true,true);
        }
        /// <summary>
        /// 颜色选择面板的值改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void skinColorSelectPanelLightFx_SelectedColorChanged(object sender, EventArgs e)
        {
            // The send queued here runs after ChangeRGB below has stored the palette colour.
            panel_BarEnable(true, false,true);
            // Each text box is compared with the palette, so unchanged channels are not rewritten.
            // ChangeRGB then stores the colour and sends it.
            if (skinTextBox_R.SkinTxt.Text != skinColorSelectPanelLightFx.SelectedColor.R.ToString())
                {
                skinProgressBar_R.Value = Convert.ToInt32(skinColorSelectPanelLightFx.SelectedColor.R);
                skinTextBox_R.SkinTxt.Text = skinColorSelectPanelLightFx.SelectedColor.R.ToString();
            }
            if (skinTextBox_G.SkinTxt.Text != skinColorSelectPanelLightFx.SelectedColor.G.ToString())
            {
                skinProgressBar_G.Value = Convert.ToInt32(skinColorSelectPanelLightFx.SelectedColor.G);
                skinTextBox_G.SkinTxt.Text = skinColorSelectPanelLightFx.SelectedColor.G.ToString();
            }
            if (skinTextBox_B.SkinTxt.Text != skinColorSelectPanelLightFx.SelectedColor.B.ToString())
            {
                skinProgressBar_B.Value = Convert.ToInt32(skinColorSelectPanelLightFx.SelectedColor.B);
                skinTextBox_B.SkinTxt.Text = skinColorSelectPanelLightFx.SelectedColor.B.ToString();
            }
            ChangeRGB(skinColorSelectPanelLightFx.SelectedColor.R, skinColorSelectPanelLightFx.SelectedColor.G, skinColorSelectPanelLightFx.SelectedColor.B);
        }
        void SkinTrackBarColorUIIni()
        {
            // Copies the stored colour into bars, text boxes and palette without sending; used
            // when per-zone mode is shown.
            this.BeginInvoke(new Action(() =>
            {
                skinProgressBar_R.Value = cTApp_Profile.get_rgb((int)CTAPP_SyncDevFile.EIndex.R);
                skinTextBox_R.SkinTxt.Text = skinProgressBar_R.Value.ToString();
                skinProgressBar_G.Value = cTApp_Profile.get_rgb((int)CTAPP_SyncDevFile.EIndex.G);
                skinTextBox_G.SkinTxt.Text = skinProgressBar_G.Value.ToString();
                skinProgressBar_B.Value = cTApp_Profile.get_rgb((int)CTAPP_SyncDevFile.EIndex.B);
                skinTextBox_B.SkinTxt.Text = skinProgressBar_B.Value.ToString();
                skinColorSelectPanelLightFx.SelectedColor = Color.FromArgb(skinProgressBar_R.Value, skinProgressBar_G.Value, skinProgressBar_B.Value);
            }));
        }
        /// <summary>
        /// R进度条值改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void skinProgressBar_R_ValueChanged(object sender, EventArgs e)
        {
            //实现鼠标直接点击进度条跳转到指定位置
            SkinProgressBar skinProgressBar = (SkinProgressBar)sender;
            // The click point is the current cursor position in bar coordinates; a point left of
            // the bar is ignored.
            int mousex = skinProgressBar.PointToClient(Cursor.Position).X;
            if (mousex < 0)
            {
                return;
            }
            // Value is round(x * Maximum / Width); with Width 177 and Maximum 255, x = 88 gives 88
            // * 255 / 177 = 126.8, so 127.
            int proValue = (int)Math.Round((((double)mousex) * skinProgressBar.Maximum) / skinProgressBar.Size.Width, 0);
            skinProgressBar.Value = proValue;
            //如果调色板值与进度条值不相等，进行设置
            if (skinProgressBar_R.Value != Convert.ToInt32(skinColorSelectPanelLightFx.SelectedColor.R))
            {
                // The palette is rebuilt from all three bars, not only R, so it matches them all.
                skinColorSelectPanelLightFx.SelectedColor = System.Drawing.Color.FromArgb(skinProgressBar_R.Value, skinProgressBar_G.Value, skinProgressBar_B.Value);
                skinTextBox_R.SkinTxt.Text = skinColorSelectPanelLightFx.SelectedColor.R.ToString();
            }
            //根据不同的状态，调用不同的保存值和连续工作表单的范围值
            if (skinProgressBar_R.Value != cTApp_Profile.get_rgb((int)CTAPP_SyncDevFile.EIndex.R))
            {
                // Only a changed channel is stored and sent.
                cTApp_Profile.set_rgb((int)CTAPP_SyncDevFile.EIndex.R, (byte)skinProgressBar_R.Value);
                fnSyncEvent();
            }
        }
        /// <summary>
        /// G进度条值改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void skinProgressBar_G_ValueChanged(object sender, EventArgs e)
        {
            //实现鼠标直接点击进度条跳转到指定位置
            SkinProgressBar skinProgressBar = (SkinProgressBar)sender;
            int mousex = skinProgressBar.PointToClient(Cursor.Position).X;
            if (mousex < 0)
            {
                return;
            }
            // Same mapping as for R; the G bar has the same width and maximum.
            int proValue = (int)Math.Round((((double)mousex) * skinProgressBar.Maximum) / skinProgressBar.Size.Width,0);
            skinProgressBar.Value = proValue;
            
            //如果调色板值与进度条值不相等，进行设置
            if (skinProgressBar_G.Value != Convert.ToInt32(skinColorSelectPanelLightFx.SelectedColor.G))
            {
                skinColorSelectPanelLightFx.SelectedColor = System.Drawing.Color.FromArgb(skinProgressBar_R.Value, skinProgressBar_G.Value, skinProgressBar_B.Value);
                skinTextBox_G.SkinTxt.Text = skinColorSelectPanelLightFx.SelectedColor.G.ToString();
            }
            //根据不同的状态，调用不同的保存值和连续工作表单的范围值
            if (skinProgressBar_G.Value != cTApp_Profile.get_rgb((int)CTAPP_SyncDevFile.EIndex.G))
            {
                cTApp_Profile.set_rgb((int)CTAPP_SyncDevFile.EIndex.G, (byte)skinProgressBar_G.Value);
                fnSyncEvent();
            }
        }
        /// <summary>
        /// B进度条值改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void skinProgressBar_B_ValueChanged(object sender, EventArgs e)
        {
            //实现鼠标直接点击进度条跳转到指定位置
            SkinProgressBar skinProgressBar = (SkinProgressBar)sender;
            int mousex = skinProgressBar.PointToClient(Cursor.Position).X;
            if (mousex < 0)
            {
                return;
            }
            int proValue = (int)Math.Round((((double)mousex) * skinProgressBar.Maximum) / skinProgressBar.Size.Width, 0);
            skinProgressBar.Value = proValue;
            //如果调色板值与进度条值不相等，进行设置
            if (skinProgressBar_B.Value != Convert.ToInt32(skinColorSelectPanelLightFx.SelectedColor.B))
            {
                skinColorSelectPanelLightFx.SelectedColor = System.Drawing.Color.FromArgb(skinProgressBar_R.Value, skinProgressBar_G.Value, skinProgressBar_B.Value);
                // Here the text comes from the bar rather than the palette; both hold the same
                // value after the line above.
                skinTextBox_B.SkinTxt.Text = Convert.ToString(skinProgressBar_B.Value);
            }
            //根据不同的状态，调用不同的保存值和连续工作表单的范围值
            if (skinProgressBar_B.Value != cTApp_Profile.get_rgb((int)CTAPP_SyncDevFile.EIndex.B))
            {
                cTApp_Profile.set_rgb((int)CTAPP_SyncDevFile.EIndex.B, (byte)skinProgressBar_B.Value);
                fnSyncEvent();
            }
        }

        #endregion
        #region Brightness
        /// <summary>
        /// Brightness and speed are loaded from the profile without sending.
        /// </summary>
        void SkinTrackBar_UIIni()
        {
            SkinTrackBar_Ini(skinProgressBarSync_Brightness, false);
            SkinTrackBar_Ini(skinProgressBarSync_Speed, false);
        }
        void SkinTrackBar_Ini(SkinProgressBar skinProgressBar, bool bSendCommand)
        {
            // The bar is identified by name; each branch posts its value and the number label,
            // which the designer leaves hidden.
            if (skinProgressBar.Name.Equals(skinProgressBarSync_Brightness.Name))
            {
                this.BeginInvoke(new Action(() =>
                {
                    skinProgressBar.Value = cTApp_Profile.get_brightness();
                    skinLabel_Num__Brightness.Text = skinProgressBar.Value.ToString();
                }));
            }
            else if (skinProgressBar.Name.Equals(skinProgressBarSync_Speed.Name))
            {
                this.BeginInvoke(new Action(() =>
                {
                    skinProgressBar.Value = cTApp_Profile.get_speed();
                    skinLabel_Num__Speed.Text = skinProgressBar.Value.ToString();
                }));
            }
            // The send is queued after the posted UI refresh, so the refresh runs first.
            if (bSendCommand)
            {
                fnSyncEvent();
            }
        }
        private void SkinTrackBarSync_Brightness_ValueChanged(object sender, EventArgs e)
        {
            //实现鼠标直接点击进度条跳转到指定位置
            SkinProgressBar skinProgressBar = (SkinProgressBar)sender;
            int mousex = skinProgressBar.PointToClient(Cursor.Position).X;
            if (mousex < 0)
            {
                return;
            }
            // Brightness has Maximum 3 over Width 268: x = 100 gives 300 / 268 = 1.12, so 1; the
            // whole bar spans only 0 to 3.
            int proValue = (int)Math.Round((((double)mousex) * skinProgressBar.Maximum) / skinProgressBar.Size.Width, 0);
            skinProgressBar.Value = proValue;
            // An unchanged level stops here; otherwise it is stored and SkinTrackBar_Ini redraws
            // the bar and sends.
            if (skinProgressBarSync_Brightness.Value == cTApp_Profile.get_brightness())
            {
                return;
            }
            cTApp_Profile.set_brightness(skinProgressBarSync_Brightness.Value);
            SkinTrackBar_Ini(skinProgressBarSync_Brightness,true);
        }
        private void SkinTrackBarSync_Speed_ValueChanged(object sender, EventArgs e)
        {
            //实现鼠标直接点击进度条跳转到指定位置
            SkinProgressBar skinProgressBar = (SkinProgressBar)sender;
            int mousex = skinProgressBar.PointToClient(Cursor.Position).X;
            if (mousex < 0)
            {
                return;
            }
            // Speed has Maximum 2 over 268 pixels; Math.Round rounds exact midpoints to even, so x
            // = 67 gives 134 / 268 = 0.5 and yields 0, not 1.
            int proValue = (int)Math.Round((((double)mousex) * skinProgressBar.Maximum) / skinProgressBar.Size.Width, 0);
            skinProgressBar.Value = proValue;
            if (skinProgressBarSync_Speed.Value == cTApp_Profile.get_speed())
            {
                return;
            }
            cTApp_Profile.set_speed(skinProgressBarSync_Speed.Value);
            SkinTrackBar_Ini(skinProgressBarSync_Speed,true);
        }
        #endregion Brightness
        void LoadAllXML_FactoryReset()
        {
            // The files are reset first so the refresh reads the reset profile; no send is made
            // here.
            CTApp_SyncfileSetting.getInstance().FileSettingResetFile();
            WF_Sync_Ini();
        }
        /// <summary>
        /// 恢复出厂设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SkinButtonSync_Reset_Click(object sender, EventArgs e)
        {
            WF_Reset wf = new WF_Reset();
            wf.ShowDialog();
            // The result is read from a static on WF_Reset, not from the return value of
            // ShowDialog.
            if (WF_Reset.dialogResult == DialogResult.OK)
            {
                LoadAllXML_FactoryReset();
            }
        }
        /// <summary>
        /// 取消按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SkinButtonSync_Cancel_Click(object sender, EventArgs e)
        {
            // Sends Effect_OpenAll_WF with the current device list; nothing is saved or reset.
            fnSendMainWFData((int)WFDataAction.Effect_OpenAll_WF, sSyncDev);//控制设备事件
        }

        /// <summary>
        /// 套用按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SkinButtonSync_Apply_Click(object sender, EventArgs e)
        {
            // Sends Effect_CloseAll_WF for the listed devices, then saves the current profile to
            // the path mapped to its index.
            fnSendMainWFData((int)WFDataAction.Effect_CloseAll_WF, sSyncDev);//控制设备事件
            CTApp_SyncfileSetting.getInstance().ProfileSaveXML(iCurFileIndex,
                CTApp_SyncfileSetting.getInstance().cProfileDefSetting.getPathByFileIndex(iCurFileIndex));
        }
        private void skinComboBox_effect_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Marks every key as handled, so the combo box text changes only by picking an item.
            e.Handled = true;
        }
    }
}
