/*
 * Runs the Display tab of the settings window. Controls are wired once, and on each menu open
 * their state is loaded from the stored configuration, Windows display settings and, when DDC/CI
 * is supported, values read from the monitor. User actions write back to one of three places: the
 * CGMenuSetting singleton (mostly saved to XML), Windows display APIs, or the monitor through
 * DDCHelperAPI set calls. Most UI changes are queued with BeginInvoke, so they run on the UI
 * thread in the order they were posted. The shared caches (G_bScreenOpenFlag,
 * CCurDisplaySetting_c, stored volume and mute) are compared before acting, so updates that come
 * back from the code itself do nothing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Diagnostics;
using System.Drawing;
using System.Media;

using log4net;

using CCWin;//dependent on CSkin.dll
using CCWin.SkinControl;

using CToolClassLib.Sys;
using CToolClassLib.App;
using CToolClassLib.StrDeal;

using CSDDCHelperAPILib;
using CSDDCHelperAPILib.VCPCodeCmd;
using eVCPOpCode_E = CSDDCHelperAPILib.VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E;
using Source_E = CSDDCHelperAPILib.VCPCodeCmd.CGMenuUICmdVal.Source_E;

using DraraNo.GMenuSetting;
using DraraNo.GMenuData;

namespace DraraNo
{
    public partial class GMenu : CCSkinMain
    {
        #region Display
        private void GMenu_Display_UIEventIni() {
            this.checkBoxDisplay__RunAtStartup.Click += new System.EventHandler(this.checkBoxRunAtStartup_Click);
            this.checkBoxDisplay__AlwaysOnTop.Click += new System.EventHandler(this.checkBoxAlwaysOnTop_Click);
            // Only controls whose exact type is RadioButton get the source handler. Because
            // SourceList_DepandOnDrvMornitor holds these same instances, buttons removed and
            // re-added to the panel later keep their handler.
            foreach (System.Windows.Forms.Control ctrl in this.tableLayoutPanelDisplay__Source.Controls) {
                if (ctrl.GetType() == typeof(System.Windows.Forms.RadioButton)) {
                    RadioButton rdbtn = ctrl as RadioButton;
                    rdbtn.Click += new System.EventHandler(this.radioButtonDisplaySource_Click);
                }
            }
            this.skinComboBoxDisplay__Resolution.SelectedValueChanged += new System.EventHandler(this.skinComboBoxResolution_SelectedValueChanged);
            this.skinComboBoxDispaly__Orientation.SelectedValueChanged += new System.EventHandler(this.skinComboBoxOrientation_SelectedValueChanged);

            this.skinTrackBarDisplay__Transparence.ValueChanged += new System.EventHandler(this.skinTrackBarWinTransparency_ValueChanged);

            this.buttonDisplay__VGAAdjust.Click += new System.EventHandler(this.buttonVGAAdjust_Click);
            this.buttonDisplay_EditHotKey.Click += new System.EventHandler(this.buttonEditHotKey_Click);

            this.skinTrackBarDisplay__Volume.ValueChanged += new System.EventHandler(this.skinTrackBarDisplay__Volume_ValueChanged);
            this.checkBoxDisplay__Mute.Click += new System.EventHandler(this.checkBoxDisplay__Mute_Click);
            this.checkBoxDisplay__SyncMessage.Click += new System.EventHandler(this.checkBoxDisplay__SyncMessage_Click);
            this.checkBoxDisplay__USBCharging.Click += new System.EventHandler(this.checkBoxDisplay__USBCharging_Click);
            this.checkBoxDisplay__HDR.Click += new System.EventHandler(this.checkBoxDisplay__HDR_Click);
            this.buttonDisplay_HDR.Click += new System.EventHandler(this.buttonHDR_Click);
            this.skinComboBoxDisplay__ImageRatio.SelectedValueChanged += new System.EventHandler(this.skinComboBoxDisplay__ImageRatio_SelectedValueChanged);
            this.buttonDisplay_Reset.Click += new System.EventHandler(this.buttonDisplay_FactoryReset_Click);
            this.buttonDisplay_Upgrade.Click += new System.EventHandler(this.ButtonDisplay_CheckUpdate_Click);
        }

        /// <summary>
        /// The insertion order becomes the panel order whenever the panel is refilled with
        /// AddRange. VGA is the last source and the button panel comes after it, which the row
        /// moves in radioButtonDisplaySourceUIStartUpIni depend on.
        /// </summary>
        private void GMenu_Display_UIIni() {
            SourceList_DepandOnDrvMornitor.Add(this.radioButtonDisplaySource__DVI1);
            SourceList_DepandOnDrvMornitor.Add(this.radioButtonDisplaySource__DP1);
            SourceList_DepandOnDrvMornitor.Add(this.radioButtonDisplaySource__DP2);
            SourceList_DepandOnDrvMornitor.Add(this.radioButtonDisplaySource__HDMI1);
            SourceList_DepandOnDrvMornitor.Add(this.radioButtonDisplaySource__HDMI2);
            SourceList_DepandOnDrvMornitor.Add(this.radioButtonDisplaySource__USB_C_DP3);
            SourceList_DepandOnDrvMornitor.Add(this.radioButtonDisplaySource__HDMI3);
            SourceList_DepandOnDrvMornitor.Add(this.radioButtonDisplaySource__VGA_analog);
            SourceList_DepandOnDrvMornitor.Add(this.tableLayoutPanelDisplay_Button);
        }

        /// <summary>
        /// Loads every Display control on each menu open. Controls that read from the monitor get
        /// false, so values are read from the device rather than sent to it.
        /// </summary>
        private void GMenu_Display_MenuConfigIni() {
            //透明度调节打开菜单时的状态或相关动作
            try {
                // When the flag is clear, the queued call sets Opacity to 0 and sets the flag,
                // which also keeps this branch from running again until
                // GMenuScreenCloseSetOpacityOpen clears it.
                if (!G_bScreenOpenFlag) {
                    BeginInvoke(new Action(
                                    () => {
                                        this.GMenuScreenOpenSetOpacityClose();
                                    }
                                )
                    );
                }
            } catch (Exception ex) {
                ILog log = LogManager.GetLogger(LOG_TAG);
                log.Error(ex.ToString());
            }
            // Opacity is stored as a fraction and shown as a percentage; for example 0.5 becomes
            // 50 on the track bar. The ValueChanged handler returns early when the value matches
            // the stored one, so this load does not save again.
            skinTrackBarDisplay__Transparence.BeginInvoke(this.delegateControlUpdateState,
                skinTrackBarDisplay__Transparence,
                (int)(CGMenuSetting.getInstance().CGMenuConfig.Opacity * 100)
            );

            //非管理员和软件已经开机启动的情况下，则控件不允许调整
            if (CToolClassLib.App.CApp.IsAdministrator()) {
                this.BeginInvoke(new Action(() => {
                    this.checkBoxDisplay__RunAtStartup.ForeColor = Color.White;
                }));
            } else {//不是管理员不允许修改开机启动项
                this.BeginInvoke(new Action(() => {
                    this.checkBoxDisplay__RunAtStartup.ForeColor = Color.Black;
                }));
                this.BeginInvoke(new Action(() => {
                    this.skinToolTip.SetToolTip(checkBoxDisplay__RunAtStartup,
                        "Only Admin");
                }));
            }
            // The checkbox always shows the stored flag, whatever the current rights.
            this.BeginInvoke(this.delegateControlUpdateState,
                this.checkBoxDisplay__RunAtStartup,
                CGMenuSetting.getInstance().CGMenuConfig.bRunAtStartup);

            //软件最上层（重置状态按钮会触发）
            this.BeginInvoke(new Action(() => {
                this.TopMost = CGMenuSetting.getInstance().CGMenuConfig.bWindowsOnTop;
            }));

            //软件最上层（此赋值会影响重置状态按钮）
            this.BeginInvoke(this.delegateControlUpdateState,
                this.checkBoxDisplay__AlwaysOnTop,
                CGMenuSetting.getInstance().CGMenuConfig.bWindowsOnTop);


            //CSDDCHelperAPI与其状态有关的必须保持为全局变量,与显示器有关的全局变量状态在GM每次打开时会自动刷新,与显示器信息无关的不需要刷新
            //layout的ImageRatio控件切换源后则消失，切换回则显示出来
            //CCurDisplaySetting_c在GM每次打开时会自动刷新，相关分辨率，方向UI控件自动刷新
            this.skinComboBoxResolutionOrientationUIIni();

            // false is passed, so these load current state and send no command.
            this.checkBoxDisplay__USBChargingIni(false);

            this.checkBoxDisplay__HDRIni(false);

            this.buttonDisplay_HDRIni();

            // Without DDC/CI the monitor-backed middle panel is disabled and the image-ratio row
            // hidden. Source, volume, mute, sync and ratio are then not loaded from the monitor.
            if (!G_bSupportDDCCICommand)
            {
                this.tableLayoutPanelDisplay_Midle.BeginInvoke(
                    this.delegateControlUpdateState, this.tableLayoutPanelDisplay_Midle, false
                );

                this.BeginInvoke(new Action(() =>
                {
                    this.tableLayoutPanel_ImageRatio.Visible = false;
                }));
            }
            else
            {
                this.tableLayoutPanelDisplay_Midle.BeginInvoke(
                    this.delegateControlUpdateState, this.tableLayoutPanelDisplay_Midle, true
                );

                this.BeginInvoke(new Action(()=>
                {
                    this.tableLayoutPanel_ImageRatio.Visible = true;
                }));

                ////Input Source
                this.radioButtonDisplaySourceUIStartUpIni();

                ////音量
                this.skinTrackBarVolumeDisplayUIIni(false);

                ////Mute
                this.checkBoxDisplay__MuteIni(false);

                ////Sync Message,此菜单的语言状态首次启动例外
                this.checkBoxDisplay__SyncMessageIni();

                ////ImageRatio
                this.skinComboBoxDisplay__ImageRatioUIIni();
            }
        }
        /// <summary>
        /// Adds the hot-key page to the parent tab control and then selects it, so the page exists
        /// before it is selected.
        /// </summary>
        private void buttonEditHotKey_Click(object sender, EventArgs e)
        {
            this.skinTabControlAddSkinTabPage(this.skinTabControlParent, skinTabPageSysHotKey);
            this.skinTabControlParent.SelectedTab = skinTabPageSysHotKey;
        }
        /// <summary>
        /// Shows the VGA page and then passes GMenu_VGAAdjustIni to AsyncHandle for that page.
        /// </summary>
        private void buttonVGAAdjust_Click(object sender, EventArgs e)
        {
            this.skinTabControlAddSkinTabPage(this.skinTabControlParent, skinTabPageVGAAdjust);
            this.skinTabControlParent.SelectedTab = skinTabPageVGAAdjust;
            this.AsyncHandle(this.GMenu_VGAAdjustIni, this.skinTabPageVGAAdjust, 0, false);
        }
        private void buttonHDR_Click(object sender, EventArgs e)
        {
            this.skinTabControlAddSkinTabPage(this.skinTabControlParent, skinTabPageHDR);
            this.skinTabControlParent.SelectedTab = skinTabPageHDR;
        }

        /// <summary>
        /// Only an administrator can change the startup entry. The stored flag is toggled first,
        /// and that new value is then written to the startup entry, saved to XML and shown.
        /// </summary>
        private void checkBoxRunAtStartup_Click(object sender, EventArgs e) {
            if (CToolClassLib.App.CApp.IsAdministrator()) {
                CGMenuSetting.getInstance().CGMenuConfig.bRunAtStartup = !CGMenuSetting.getInstance().CGMenuConfig.bRunAtStartup;
                try {
                    //开机启动
                    CToolClassLib.Sys.CWinSysRegister.SetMeStart(CGMenuSetting.getInstance().CGMenuConfig.bRunAtStartup);
                    CGMenuSetting.getInstance().GMenuSettingSaveXML();
                    // Refreshes the checkbox from the stored flag so box and setting agree after
                    // the click.
                    this.BeginInvoke(this.delegateControlUpdateState,
                        checkBoxDisplay__RunAtStartup,
                        CGMenuSetting.getInstance().CGMenuConfig.bRunAtStartup
                    );
                }
                catch (Exception ex) {
                    ILog log = LogManager.GetLogger(LOG_TAG);
                    log.Error(ex.ToString());
                }
            }
            else {//不是管理员不允许修改开机启动项
                // For non-admins, Checked is flipped back by a queued action. The stored setting
                // and the startup entry stay unchanged.
                this.BeginInvoke(new Action(() => {
                    this.checkBoxDisplay__RunAtStartup.Checked = 
                                !this.checkBoxDisplay__RunAtStartup.Checked;
                }));
            }
        }

        //软件最上层
        private void checkBoxAlwaysOnTop_Click(object sender, EventArgs e)
        {
            // The stored flag is toggled and then applied. The checkbox is refreshed from the flag
            // rather than from its own click state.
            CGMenuSetting.getInstance().CGMenuConfig.bWindowsOnTop = !CGMenuSetting.getInstance().CGMenuConfig.bWindowsOnTop;

            try
            {
                //软件最上层
                this.TopMost = CGMenuSetting.getInstance().CGMenuConfig.bWindowsOnTop;

                //界面更新状态,同时重置按钮
                this.BeginInvoke(this.delegateControlUpdateState,
                    checkBoxDisplay__AlwaysOnTop,
                    CGMenuSetting.getInstance().CGMenuConfig.bWindowsOnTop
                );
            }
            catch (Exception ex)
            {
                ILog log = LogManager.GetLogger(LOG_TAG);
                log.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Hides the window by setting Opacity to 0 only on the change from closed to open.
        /// Repeated calls while the flag is set only set it again.
        /// </summary>
        public void GMenuScreenOpenSetOpacityClose()
        {
            if (!G_bScreenOpenFlag)
            {
                this.BeginInvoke(new Action(() => {this.Opacity = 0;})); 
            }
            G_bScreenOpenFlag = true;
        }

        public void GMenuScreenCloseSetOpacityOpen()
        {
            //close menu when switching computer/source or Plug PC
            if (G_bScreenOpenFlag)
            {
                // Opacity returns to the user's transparency only on the change from open to
                // closed.
                this.BeginInvoke(new Action(OpacityIni));
            }
            G_bScreenOpenFlag = false;
        }

        /// <summary>
        /// Maps the track bar percentage to the window opacity and saves it. For example, 85 gives
        /// 0.85.
        /// </summary>
        private void skinTrackBarWinTransparency_ValueChanged(object sender, EventArgs e)
        {
            SkinTrackBar st = (SkinTrackBar)sender;
            try
            {
                double transparency = (double)(st.Value * 0.01);
                // Equal values return before anything is saved, so setting the bar from the stored
                // opacity does not write the XML again.
                if (transparency == CGMenuSetting.getInstance().CGMenuConfig.Opacity)
                    return;
                // Opacity and SkinOpacity get the same value, so window and skin agree.
                this.Opacity = this.SkinOpacity = transparency;
                CGMenuSetting.getInstance().CGMenuConfig.Opacity = transparency;
                CGMenuSetting.getInstance().GMenuSettingSaveXML();
            }
            catch (Exception ex)
            {
                ILog log = LogManager.GetLogger(LOG_TAG);
                log.Error(ex.ToString());
            }
        }

        //与显示器有关，改变控件定义状态,界面显示与实际配置断开
        private void skinComboBoxResolutionOrientationUIIni()
        {
            try
            {
                string DeviceName = null;

                // When the name lookup fails, only a debug line is logged, and DeviceName stays
                // null while it is still passed to the display calls below.
                if (!DDCHelperAPI.dicDisplayAndDeviceName.TryGetValue(
                    G_CurDisplayName, out DeviceName))
                {
                    ILog log = LogManager.GetLogger(LOG_TAG);
                    log.Debug("dicDisplayAndDeviceName.TryGetValue = fail");
                }

                CToolClassLib.Sys.CWinSysDisplay.getCurDisplaySetting(
                    ref CToolClassLib.Sys.CWinSysDisplay.CCurDisplaySetting_c, DeviceName);

                // The list is filled and the current entry selected in two BeginInvoke posts. They
                // run in order, so the items exist before the selection is made.
                this.BeginInvoke(new Action(() =>
                {
                    this.skinComboBoxDisplay__Resolution.Items.Clear();
                    this.skinComboBoxDisplay__Resolution.Items.AddRange(
                        CToolClassLib.Sys.CWinSysDisplay.getAllDisplaySetting(DeviceName).ToArray());
                }));

                // Selecting the cached value raises SelectedValueChanged, but the handler finds
                // Text equal to the cache and changes nothing.
                this.BeginInvoke(this.delegateControlUpdateState,
                    this.skinComboBoxDisplay__Resolution,
                    CToolClassLib.Sys.CWinSysDisplay.CCurDisplaySetting_c.curResolutionDisplayFrequency);
            }
            catch (Exception ex)
            {
                ILog log = LogManager.GetLogger(LOG_TAG);
                log.Error(ex.ToString());
            }

            // Orientation has its own try block, so a failure while loading resolution does not
            // stop orientation from loading.
            try
            {
                this.BeginInvoke(new Action(() =>
                {
                    this.skinComboBoxDispaly__Orientation.Items.Clear();
                    this.skinComboBoxDispaly__Orientation.Items.AddRange(
                        CToolClassLib.Sys.CWinSysDisplay.aStrOrientation);
                }));

                this.BeginInvoke(this.delegateControlUpdateState,
                    this.skinComboBoxDispaly__Orientation,
                    CToolClassLib.Sys.CWinSysDisplay.CCurDisplaySetting_c.curOrientation);
            }
            catch (Exception ex)
            {
                ILog log = LogManager.GetLogger(LOG_TAG);
                log.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Applies a new resolution only when the chosen text differs from the cached current one.
        /// The cache is then updated, so a later event with the same text does nothing.
        /// </summary>
        private void skinComboBoxResolution_SelectedValueChanged(object sender, EventArgs e)
        {
            if (this.skinComboBoxDisplay__Resolution.Text
                != CToolClassLib.Sys.CWinSysDisplay.CCurDisplaySetting_c.curResolutionDisplayFrequency)
            {
                try
                {
                    string DeviceName = null;

                    if (!DDCHelperAPI.dicDisplayAndDeviceName.TryGetValue(
                        G_CurDisplayName, out DeviceName))
                    {
                        ILog log = LogManager.GetLogger(LOG_TAG);
                        log.Debug("dicDisplayAndDeviceName.TryGetValue = fail");
                    }


                    // The cache is written only after this call returns. If it throws, the cache
                    // keeps the old value and the error is logged.
                    CToolClassLib.Sys.CWinSysDisplay.ChangeScreenDisplaySetting
                        (this.skinComboBoxDisplay__Resolution.Text, DeviceName);

                    CToolClassLib.Sys.CWinSysDisplay.CCurDisplaySetting_c.curResolutionDisplayFrequency
                        = this.skinComboBoxDisplay__Resolution.Text;
                }
                catch (Exception ex)
                {
                    ILog log = LogManager.GetLogger(LOG_TAG);
                    log.Error(ex.ToString());
                }
            }
        }

        /// <summary>
        /// Works like the resolution handler, but for orientation: it compares with the cache,
        /// applies through setOrientation, then updates the cache.
        /// </summary>
        private void skinComboBoxOrientation_SelectedValueChanged(object sender, EventArgs e)
        {
            if (this.skinComboBoxDispaly__Orientation.Text
                != CToolClassLib.Sys.CWinSysDisplay.CCurDisplaySetting_c.curOrientation)
            {
                try
                {
                    string DeviceName = null;
                    if (!DDCHelperAPI.dicDisplayAndDeviceName.TryGetValue(
                        G_CurDisplayName, out DeviceName))
                    {
                        ILog log = LogManager.GetLogger(LOG_TAG);
                        log.Debug("dicDisplayAndDeviceName.TryGetValue = fail");
                    }
                    
                    CToolClassLib.Sys.CWinSysDisplay.setOrientation(
                        this.skinComboBoxDispaly__Orientation.Text, DeviceName);

                    CToolClassLib.Sys.CWinSysDisplay.CCurDisplaySetting_c.curOrientation
                        = this.skinComboBoxDispaly__Orientation.Text;
                }
                catch (Exception ex)
                {
                    ILog log = LogManager.GetLogger(LOG_TAG);
                    log.Error(ex.ToString());
                }
            }
        }
        /// <summary>
        /// Fallback used when the capability string gives no source list. The panel is refilled
        /// with every source and then the current source is read from the monitor and marked.
        /// </summary>
        private void InputSourceAllShow() {
            this.tableLayoutPanelDisplay__Source.BeginInvoke(
                        new Action(() => {
                            this.tableLayoutPanelDisplay__Source.Controls.Clear();
                            this.tableLayoutPanelDisplay__Source.Controls.AddRange(SourceList_DepandOnDrvMornitor.ToArray());

                            this.radioButtonDisplaySourceUIIni(false);
                        }));
        }
        /// <summary>
        /// Shows only the input sources that the monitor's capability string lists. After that the
        /// button for the active source is marked.
        /// </summary>
        private void radioButtonDisplaySourceUIStartUpIni() {
            try{
                string sSourceSupport = DDCHelperAPI.stMonitorCapPackage_t.strCapabilites;
                // The lookup key is the source opcode written as two upper-case hex digits
                // followed by "(", which is how the capability string opens a VCP value list.
                string sOperationCode = ((byte)(eVCPOpCode_E.windows_DisplaySource)).ToString("X2") + "(";
                sSourceSupport = StringDeal.CapabilitesStringGetVCPString(sSourceSupport, sOperationCode);
                if (!GeneralUtil.IsNullOrEmpty(sSourceSupport)) {
                    // The first two characters of the extracted text are skipped before the list
                    // is searched for source codes.
                    sSourceSupport = sSourceSupport.Substring(2);
                    Action actionSourceDeal = new Action(() => {
                        // For each radio button, the text after "__" in its name is matched to a
                        // Source_E name. The enum value as two hex digits is then searched for in
                        // the list; for example a value of 15 is searched as "0F".
                        foreach (Control ct in this.tableLayoutPanelDisplay__Source.Controls)
                        {
                            if (ct.GetType() == typeof(RadioButton))
                            {
                                foreach (int it in Enum.GetValues(typeof(Source_E)))
                                {
                                    if (StringDeal.ControlValueAfterStrDiv(ct.Name, "__").Equals(
                                        Enum.GetName(typeof(Source_E), it)))
                                    {
                                        if (sSourceSupport.Contains(((byte)it).ToString("X2")))
                                        {//Contain the same string
                                            break;
                                        }
                                        else
                                        {//move control to bottom position
                                            // An unsupported VGA button is removed directly. For
                                            // any other unsupported source, VGA is moved to the
                                            // second-last row so it stays below the remaining
                                            // sources.
                                            if (ct.Name.Equals(radioButtonDisplaySource__VGA_analog.Name))
                                            {//remove precisely control
                                                this.tableLayoutPanelDisplay__Source.Controls.Remove(
                                                    this.radioButtonDisplaySource__VGA_analog);
                                            }
                                            else
                                            {
                                                this.tableLayoutPanelDisplay__Source.SetRow(
                                                    this.radioButtonDisplaySource__VGA_analog,
                                                    this.tableLayoutPanelDisplay__Source.RowCount - 2);
                                            }

                                            // The button panel is always kept in the last row.
                                            this.tableLayoutPanelDisplay__Source.SetRow(
                                                this.tableLayoutPanelDisplay_Button,
                                                this.tableLayoutPanelDisplay__Source.RowCount - 1);

                                            // The unsupported control is passed to the shared
                                            // add/delete action with false and 4. Each button is
                                            // handled once, because of the break after the first
                                            // enum name that matches.
                                            this.actionTableLayoutPanel_AddDel.Invoke(
                                                this.tableLayoutPanelDisplay__Source,
                                                ct, false, 4);
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                    });
                    // The panel is first rebuilt from the full list, so each open starts from
                    // every source before unsupported ones are dropped.
                    this.tableLayoutPanelDisplay__Source.BeginInvoke(new Action(() => {
                            this.tableLayoutPanelDisplay__Source.Controls.Clear();
                            this.tableLayoutPanelDisplay__Source.Controls.AddRange(SourceList_DepandOnDrvMornitor.ToArray());
                            // The filtering pass runs twice, and the second pass sees the panel as
                            // the first one left it. Marking the current source comes last so it
                            // finds the final set of buttons.
                            actionSourceDeal.Invoke();
                            actionSourceDeal.Invoke();
                            this.radioButtonDisplaySourceUIIni(false);
                        }));
                }
                else {
                    InputSourceAllShow();
                }
            }
            catch (Exception ex)
            {
                ILog log = LogManager.GetLogger(LOG_TAG);
                log.Error(ex.ToString());
                // On any exception the full source list is shown, so the panel is not left half
                // filtered.
                InputSourceAllShow();
            }
        }
        /// <summary>
        /// With false, reads the active source from the monitor and selects its button;
        /// iInputSourceMaxValue gets the reference output of that read. With true, channgIndex
        /// stays 0 and the method returns before touching any button.
        /// </summary>
        private void radioButtonDisplaySourceUIIni(bool bSendCommand) {
            int channgIndex = 0;
            if (!bSendCommand)
            {
                channgIndex = DDCHelperAPI.getStandardDDCCIValue_CS(
                    G_DisplayIDIndex,
                    eVCPOpCode_E.windows_DisplaySource,
                    ref iInputSourceMaxValue);
            }

            // A reading of 0 leaves every button as it is.
            if (channgIndex == 0)
                return;

            // Enum.GetName gives null for a value not in Source_E. No button name then matches,
            // and nothing is selected.
            string strSource = Enum.GetName(typeof(Source_E), channgIndex);

            foreach (Control ct in this.tableLayoutPanelDisplay__Source.Controls)
            {
                if (ct.GetType() == typeof(RadioButton))
                {
                    if (StringDeal.ControlValueAfterStrDiv(ct.Name, "__").Equals(strSource))
                    {
                        radioButtonDisplaySourceIni((RadioButton)ct, bSendCommand);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Selects a source button and keeps the VGA-adjust button in step with it. With true it
        /// also sends the matching Source_E value to the monitor.
        /// </summary>
        private void radioButtonDisplaySourceIni(RadioButton radioButton, bool bSendCommand) {
            // When this check on the source panel returns true for the button's name, a click
            // sends nothing and changes nothing. During loading (false) the method goes on
            // regardless.
            if (judgeControlSameOperate(this.tableLayoutPanelDisplay__Source, radioButton.Name))
            {
                if (bSendCommand)
                    return;
            }

            //invoke device
            if (bSendCommand) {
                // Finds the Source_E value whose name equals the text after "__" in the button
                // name and sends it as the input source. If no name matches, no command is sent,
                // but the button is still marked.
                foreach (int it in Enum.GetValues(typeof(Source_E))) {
                    if (StringDeal.ControlValueAfterStrDiv(radioButton.Name, "__").Equals(
                        Enum.GetName(typeof(Source_E), it))) {
                            DDCHelperAPI.setStandardDDCCIValue_CS(
                                G_DisplayIDIndex,
                                eVCPOpCode_E.windows_DisplaySource,
                                it);

                            break;
                    }
                }
            }

            //update ui value
            radioButton.BeginInvoke(this.delegateControlUpdateState, radioButton, true);

            //VGA to enabel VGA function Adjust
            if (radioButton.Name.Equals(radioButtonDisplaySource__VGA_analog.Name)) {
                if (!this.buttonDisplay__VGAAdjust.Enabled) {
                    this.BeginInvoke(new Action(() => {
                        this.buttonDisplay__VGAAdjust.Enabled = true;
                    }));
                }
            }
            else {
                if (this.buttonDisplay__VGAAdjust.Enabled) {
                    this.BeginInvoke(new Action(() => {
                        this.buttonDisplay__VGAAdjust.Enabled = false;
                    }));
                }
            }
        }
        /// <summary>
        /// A user click always sends the source to the monitor, unless the same-operation check
        /// above stops it.
        /// </summary>
        private void radioButtonDisplaySource_Click(object sender, EventArgs e)
        {
            RadioButton rdbtn = (RadioButton)sender;
            radioButtonDisplaySourceIni(rdbtn, true);
        }

        /// <summary>
        /// Hot-key step for line-out volume: one unit up or down. It returns when DDC/CI is off, or
        /// when a non-empty capability string lacks LineOutVolume. An empty capability string still
        /// lets the step through.
        /// </summary>
        private void GMenu_HotKey__LineOutVolume(bool bAddFlag)
        {
            if (
                !G_bSupportDDCCICommand ||
                    ((!string.IsNullOrEmpty(DDCHelperAPI.stMonitorCapPackage_t.strCapabilites)) &&
                    (!(judgeCapStringSupport((byte)eVCPOpCode_E.LineOutVolume))))
                )
            {
                return;
            }
            // The lock makes each read, step, store and send one step at a time. For example, a
            // stored 40 with bAddFlag true becomes 41, passes through KeepValue0_100, and is then
            // sent to the monitor and shown.
            lock (zppObjectLock)
            {
                if (bAddFlag)
                    GMenuSetting.CGMenuSetting.getInstance().CGMenuDataDisplay.Volume
                    = CGMenuData.KeepValue0_100(++GMenuSetting.CGMenuSetting.getInstance().CGMenuDataDisplay.Volume);
                else
                    GMenuSetting.CGMenuSetting.getInstance().CGMenuDataDisplay.Volume
                    = CGMenuData.KeepValue0_100(--GMenuSetting.CGMenuSetting.getInstance().CGMenuDataDisplay.Volume);

                this.skinTrackBarDisplayIni(this.skinTrackBarDisplay__Volume, true);
            }
        }

        /// <summary>
        /// When funcSupportUiDeal returns true for LineOutVolume, the volume is not loaded;
        /// otherwise it is loaded or sent through skinTrackBarDisplayIni.
        /// </summary>
        private void skinTrackBarVolumeDisplayUIIni(bool bSendCommand)
        {
            if (funcSupportUiDeal(this.skinTrackBarDisplay__Volume, this.skinTrackBarDisplay__Volume,
                    this.labelDiaplay_Volume, judgeCapStringSupport, (byte)eVCPOpCode_E.LineOutVolume)) {
                return;
            }
            skinTrackBarDisplayIni(this.skinTrackBarDisplay__Volume, bSendCommand);
        }

        /// <summary>
        /// Works only with volume, whatever track bar is passed: it always uses the LineOutVolume
        /// opcode and skinLabelDisplay__Volume. With true it sends the stored volume; with false it
        /// reads the monitor and stores the reading after KeepValue0_100.
        /// </summary>
        private void skinTrackBarDisplayIni(SkinTrackBar skinTrackBar, bool bSendCommand) 
        {
            int channgIndex = CGMenuSetting.getInstance().CGMenuDataDisplay.Volume;
            if (bSendCommand)
            {
                DDCHelperAPI.setStandardDDCCIValue_CS(
                    G_DisplayIDIndex,
                    eVCPOpCode_E.LineOutVolume,
                    channgIndex);
            }
            else
            {
                int rel = 0;
                channgIndex = DDCHelperAPI.getStandardDDCCIValue_CS(
                    G_DisplayIDIndex,
                    eVCPOpCode_E.LineOutVolume,
                    ref rel);
                CGMenuSetting.getInstance().CGMenuDataDisplay.Volume = CGMenuData.KeepValue0_100(channgIndex);
            }

            // The track bar is updated only when it differs, and it always gets the stored volume.
            // The label gets channgIndex, which in read mode is the raw monitor reading.
            if (channgIndex != skinTrackBar.Value)
            {
                skinTrackBar.BeginInvoke(this.delegateControlUpdateState,
                    skinTrackBar,
                    CGMenuSetting.getInstance().CGMenuDataDisplay.Volume);
            }

            this.BeginInvoke(this.delegateControlUpdateState,
                this.skinLabelDisplay__Volume,
                channgIndex.ToString());
        }

        /// <summary>
        /// Only a value different from the stored volume is stored and sent. When
        /// skinTrackBarDisplayIni sets the bar to the stored volume, the event that follows finds
        /// them equal, so no second command is sent.
        /// </summary>
        private void skinTrackBarDisplay__Volume_ValueChanged(object sender, EventArgs e)
        {
            SkinTrackBar st = (SkinTrackBar)sender;
            if (CGMenuSetting.getInstance().CGMenuDataDisplay.Volume != st.Value)
            {
                CGMenuSetting.getInstance().CGMenuDataDisplay.Volume = st.Value;
                this.skinTrackBarDisplayIni(st, true);
            }
        }

        //Mute 初始化+Click
        private void checkBoxDisplay__MuteIni(bool bSendCommand)
        {
            // When the monitor does not report MuteSpeaker support, the checkbox is disabled and
            // nothing is sent or read. Enabled is compared first so that only real changes are
            // queued.
            if (!DDCHelperAPI.judgeMornitorSupportOneCapabilites((byte)eVCPOpCode_E.MuteSpeaker, null))
            {
                if (this.checkBoxDisplay__Mute.Enabled)
                {
                    this.checkBoxDisplay__Mute.BeginInvoke(new Action(
                        () => { this.checkBoxDisplay__Mute.Enabled = false; }
                    ));
                }
                return;
            }
            else
            {
                if (!this.checkBoxDisplay__Mute.Enabled)
                {
                    this.checkBoxDisplay__Mute.BeginInvoke(new Action(
                        () => { this.checkBoxDisplay__Mute.Enabled = true; }
                    ));
                }
            }

            // Mute is sent as 1 and unmute as 2.
            if (bSendCommand)
            {
                //invoke device
                if (CGMenuSetting.getInstance().CGMenuDataDisplay.Mute)
                {
                    DDCHelperAPI.setStandardDDCCIValue_CS(
                        G_DisplayIDIndex,
                        eVCPOpCode_E.MuteSpeaker,
                        1);
                }
                else
                {
                    DDCHelperAPI.setStandardDDCCIValue_CS(
                        G_DisplayIDIndex,
                        eVCPOpCode_E.MuteSpeaker,
                        2);
                }
                this.checkBoxDisplay__Mute.BeginInvoke(
                    this.delegateControlUpdateState,
                    this.checkBoxDisplay__Mute,
                    CGMenuSetting.getInstance().CGMenuDataDisplay.Mute);
            }
            else
            {
                int channgIndex = 0;
                // Only the return value is compared: 1 means muted and any other value means
                // unmuted. The reference output in channgIndex is not used.
                if (DDCHelperAPI.getStandardDDCCIValue_CS(
                        G_DisplayIDIndex,
                        eVCPOpCode_E.MuteSpeaker,
                        ref channgIndex)
                    == 1)
                {
                    CGMenuSetting.getInstance().CGMenuDataDisplay.Mute = true;
                }
                else
                {
                    CGMenuSetting.getInstance().CGMenuDataDisplay.Mute = false;
                }
                this.checkBoxDisplay__Mute.BeginInvoke(
                    this.delegateControlUpdateState,
                    this.checkBoxDisplay__Mute,
                    CGMenuSetting.getInstance().CGMenuDataDisplay.Mute);
            }
        }

        /// <summary>
        /// Toggles the stored mute and then sends it. The checkbox is refreshed from the stored
        /// value, not from its own click state.
        /// </summary>
        private void checkBoxDisplay__Mute_Click(object sender, EventArgs e)
        {
            CGMenuSetting.getInstance().CGMenuDataDisplay.Mute =
                !CGMenuSetting.getInstance().CGMenuDataDisplay.Mute;

            this.checkBoxDisplay__MuteIni(true);
        }
        /// <summary>
        /// Shows the stored flag; it does not read from the monitor.
        /// </summary>
        private void checkBoxDisplay__SyncMessageIni()
        {
            this.BeginInvoke(this.delegateControlUpdateState,
                this.checkBoxDisplay__SyncMessage,
                CGMenuSetting.getInstance().CGMenuDataDisplay.SyncMessage
            );
        }
        /// <summary>
        /// Toggles only the in-memory setting. Nothing is sent to the monitor or saved here.
        /// </summary>
        private void checkBoxDisplay__SyncMessage_Click(object sender, EventArgs e)
        {
            CGMenuSetting.getInstance().CGMenuDataDisplay.SyncMessage =
                !CGMenuSetting.getInstance().CGMenuDataDisplay.SyncMessage;
        }
        #endregion
    }
}
