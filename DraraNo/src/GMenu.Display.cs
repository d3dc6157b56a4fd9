/*
 * Sets up and drives the Display tab of the GMenu form. It subscribes the tab's event handlers,
 * fills the controls at start-up, and sends user changes either to Windows display settings or to
 * the monitor over DDC/CI. Start-up reads the singleton CGMenuSetting and queries the monitor
 * through DDCHelperAPI, then queues each control update onto the UI thread with BeginInvoke,
 * mostly through delegateControlUpdateState. Click and value handlers first store or toggle a
 * value in CGMenuSetting, then call the matching ...Ini method with bSendCommand true, so one
 * method covers both reading from and writing to the monitor. GMenu_Display_UIEventIni should run
 * once before the tab is used, because a second run subscribes every handler again.
 */
using System;

using System.Reflection;

using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using log4net;

using System.Windows.Forms;
using CCWin;
using CCWin.SkinControl;

using CToolClassLib.Log4Net;
using CToolClassLib.Sys.FirewallService;
using CToolClassLib.Sys.PE;
using CToolClassLib.Sys;
using CToolClassLib.StrDeal;

using CDirectoryDeal;
using CCWin.SkinClass;
using LanguageLibrary;
using CSDDCHelperAPILib;
using Newtonsoft.Json.Linq;
using CSDDCHelperAPILib.VCPCodeCmd;
using CToolClassLib.Sys.Display;
using CToolClassLib.App;

namespace DraraNo
{
    public partial class GMenu : CCSkinMain
    {
        //--- Display TabPage
        #region
        private void GMenu_Display_UIEventIni()
        {
            // Handlers are attached with +=, so calling this method twice makes each event run its
            // handler twice.
            checkBoxDisplay__RunAtStartup.Click += new System.EventHandler(checkBoxRunAtStartup_Click);
            checkBoxDisplay__AlwaysOnTop.Click += new System.EventHandler(checkBoxAlwaysOnTop_Click);

            // Only direct children of the source table whose type is exactly RadioButton get the
            // shared click handler. The subscription belongs to each control instance, so a button
            // later removed from the table and added back keeps it, while a newly created instance
            // would not.
            foreach (Control control in tableLayoutPanelDisplay__Source.Controls)
            {
                if (control.GetType() == typeof(RadioButton))
                {
                    (control as RadioButton).Click += new System.EventHandler(this.radioButtonDisplaySource_Click);
                }
            }

            skinComboBoxDisplay__Resolution.SelectedValueChanged += new System.EventHandler(this.skinComboBoxResolution_SelectedValueChanged);
            skinComboBoxDispaly__Orientation.SelectedValueChanged += new System.EventHandler(this.skinComboBoxOrientation_SelectedValueChanged);

            skinTrackBarDisplay__Transparence.ValueChanged += new System.EventHandler(this.skinTrackBarWinTransparency_ValueChanged);

            buttonDisplay__VGAAdjust.Click += new System.EventHandler(this.buttonVGAAdjust_Click);

            buttonDisplay_EditHotKey.Click += new System.EventHandler(this.buttonEditHotKey_Click);

            skinTrackBarDisplay__Volume.ValueChanged += new System.EventHandler(skinTrackBarDisplay__Volume_ValueChanged);

            checkBoxDisplay__Mute.Click += new System.EventHandler(this.checkBoxDisplay__Mute_Click);
            checkBoxDisplay__SyncMessage.Click += new System.EventHandler(this.checkBoxDisplay__SyncMessage_Click);

            checkBoxDisplay__USBCharging.Click += new System.EventHandler(this.checkBoxDisplay__USBCharging_Click);
            checkBoxDisplay__HDR.Click += new System.EventHandler(this.checkBoxDisplay__HDR_Click);

            skinComboBoxDisplay__ImageRatio.SelectedValueChanged += new System.EventHandler(skinComboBoxDisplay__ImageRatio_SelectedValueChanged);

            buttonDisplay_Reset.Click += new EventHandler(buttonDisplay_FactoryReset_Click);
            buttonDisplay_Upgrade.Click += new System.EventHandler(this.ButtonDisplay_CheckUpdate_Click);
        }

        /// <summary>
        /// Loads the tab in this order: opacity, run-at-startup, top-most, resolution and
        /// orientation, USB charging, HDR, and then, only when G_bSupportDDCCICommand is set, the
        /// monitor-backed controls. Control changes are queued with BeginInvoke, so the method can
        /// be called from a worker thread.
        /// </summary>
        private void GMenu_Display_MenuConfigIni()
        {
            //-> Run At Startup
            try
            {
                if (G_bScreenOpenFlag == false)
                {
                    this.BeginInvoke(new Action(() =>
                    {
                    }));
                }
            }
            catch (Exception e)
            {
                LogManager.GetLogger(LOG_TAG).Error(e.ToString());
            }

            // Opacity is stored as a fraction and shown as a percentage, and the int cast
            // truncates: 0.85 becomes 85, and 0.859 also becomes 85.
            skinTrackBarDisplay__Transparence.BeginInvoke(delegateControlUpdateState, skinTrackBarDisplay__Transparence, (int)(GMenuSetting.CGMenuSetting.getInstance().CGMenuConfig.Opacity * 100));

            // Writing the startup entry needs administrator rights. Without them the label turns
            // black and gets a tooltip, and checkBoxRunAtStartup_Click undoes any click instead of
            // saving it.
            if (CApp.IsAdministrator())
            {
                this.BeginInvoke(new Action(() =>
                {
                    checkBoxDisplay__RunAtStartup.ForeColor = Color.White;
                }));
            }
            else
            {
                this.BeginInvoke(new Action(() =>
                {
                    checkBoxDisplay__RunAtStartup.ForeColor = Color.Black;
                }));

                this.BeginInvoke(new Action(() =>
                {
                    skinToolTip.SetToolTip(checkBoxDisplay__RunAtStartup, "Only Admin"); //check to only admin
                }));
            }
            // The checkbox shows the stored config value whether or not the user is an
            // administrator.
            this.BeginInvoke(delegateControlUpdateState, checkBoxDisplay__RunAtStartup, GMenuSetting.CGMenuSetting.getInstance().CGMenuConfig.bRunAtStartup);
            this.BeginInvoke(new Action(() =>
            {
                // The TopMost value comes from the stored config, the same source the click
                // handler later toggles.
                base.TopMost = GMenuSetting.CGMenuSetting.getInstance().CGMenuConfig.bWindowsOnTop;
            }));
            this.BeginInvoke(delegateControlUpdateState, checkBoxDisplay__AlwaysOnTop, GMenuSetting.CGMenuSetting.getInstance().CGMenuConfig.bWindowsOnTop);
            skinComboBoxResolutionOrientationUIIni();

            // Passing false reads the current state from the monitor instead of writing the stored
            // one.
            checkBoxDisplay__USBChargingIni(false);

            checkBoxDisplay__HDRIni(false);

            // Without DDC/CI, the middle panel gets false through delegateControlUpdateState, the
            // image-ratio row is hidden, and no query that needs a monitor reply is made.
            if (G_bSupportDDCCICommand == false)
            {
                tableLayoutPanelDisplay_Midle.BeginInvoke(delegateControlUpdateState, tableLayoutPanelDisplay_Midle, false);
                this.BeginInvoke(new Action(() =>
                {
                    tableLayoutPanel_ImageRatio.Visible = false;
                }));
            }
            else
            {
                tableLayoutPanelDisplay_Midle.BeginInvoke(delegateControlUpdateState, tableLayoutPanelDisplay_Midle, true);
                this.BeginInvoke(new Action(() =>
                {
                    tableLayoutPanel_ImageRatio.Visible = true;
                }));

                // With DDC/CI, the source buttons are first pruned to what the monitor reports it
                // supports. Volume and mute are then read back from the monitor, and sync-message
                // comes from the stored settings.
                radioButtonDisplaySourceUIStartUpIni();

                skinTrackBarVolumeDisplayUIIni(false);
                checkBoxDisplay__MuteIni(false);
                checkBoxDisplay__SyncMessageIni();

                skinComboBoxDisplay__ImageRatioUIIni();
            }
        }

        private void buttonEditHotKey_Click(object sender, EventArgs e)
        {
            // The page is added to the tab control before SelectedTab is pointed at it.
            skinTabControlAddSkinTabPage(skinTabControlParent, skinTabPageSysHotKey);
            skinTabControlParent.SelectedTab = skinTabPageSysHotKey;
        }

        private void buttonVGAAdjust_Click(object sender, EventArgs e)
        {
            skinTabControlAddSkinTabPage(skinTabControlParent, skinTabPageVGAAdjust);
            skinTabControlParent.SelectedTab = skinTabPageVGAAdjust;

            // The VGA-adjust page is filled through AsyncHandle after it has been shown and
            // selected.
            AsyncHandle(new MethodInvoker(this.GMenu_VGAAdjustIni), skinTabPageVGAAdjust, 0, false);                // this.InvokeRequired == false  because signal thread at first
        }

        /// <summary>
        /// A CheckBox has already flipped Checked by the time Click fires. On the non-administrator
        /// path, queuing a second flip restores the previous state.
        /// </summary>
        private void checkBoxRunAtStartup_Click(object sender, EventArgs e)
        {
            if (CApp.IsAdministrator())
            {
                // The config flag is toggled first, and the registry and XML calls read that new
                // value. If SetMeStart throws, the flag stays toggled in memory, the XML is not
                // written, and the error is only logged.
                GMenuSetting.CGMenuSetting.getInstance().CGMenuConfig.bRunAtStartup = !GMenuSetting.CGMenuSetting.getInstance().CGMenuConfig.bRunAtStartup;
                try
                {
                    CWinSysRegister.SetMeStart(GMenuSetting.CGMenuSetting.getInstance().CGMenuConfig.bRunAtStartup);
                    // Settings are saved only after the registry call returns without throwing.
                    GMenuSetting.CGMenuSetting.getInstance().GMenuSettingSaveXML();
                    this.BeginInvoke(delegateControlUpdateState, checkBoxDisplay__RunAtStartup, GMenuSetting.CGMenuSetting.getInstance().CGMenuConfig.bRunAtStartup);
                }
                catch (Exception ex)
                {
                    LogManager.GetLogger(LOG_TAG).Error(ex.ToString());
                }
            }
            else
            {
                this.BeginInvoke(new Action(() =>
                {
                    checkBoxDisplay__RunAtStartup.Checked = !checkBoxDisplay__RunAtStartup.Checked;
                }));
            }
        }

        /// <summary>
        /// Toggles the stored top-most flag and applies it to the form and the checkbox. This
        /// handler does not call GMenuSettingSaveXML.
        /// </summary>
        private void checkBoxAlwaysOnTop_Click(object sender, EventArgs e)
        {
            GMenuSetting.CGMenuSetting.getInstance().CGMenuConfig.bWindowsOnTop = !GMenuSetting.CGMenuSetting.getInstance().CGMenuConfig.bWindowsOnTop;
            try
            {
                base.TopMost = GMenuSetting.CGMenuSetting.getInstance().CGMenuConfig.bWindowsOnTop;
                this.BeginInvoke(delegateControlUpdateState, checkBoxDisplay__AlwaysOnTop, GMenuSetting.CGMenuSetting.getInstance().CGMenuConfig.bWindowsOnTop);
            }
            catch (Exception ex)
            {
                LogManager.GetLogger(LOG_TAG).Error(ex.ToString());
            }
        }

        /// <summary>
        /// Marks the screen as open in G_bScreenOpenFlag, which GMenu_Display_MenuConfigIni also
        /// checks. The queued action runs only when the flag changes from false to true.
        /// </summary>
        public void GMenuScreenOpenSetOpacityClose()
        {
            if (G_bScreenOpenFlag == false)
            {
                this.BeginInvoke(new Action(() =>
                {
                }));
            }
            G_bScreenOpenFlag = true;
        }

        /// <summary>
        /// Clears G_bScreenOpenFlag. The queued action runs only when the flag changes from true to
        /// false.
        /// </summary>
        public void GMenuScreenCloseSetOpacityOpen()
        {
            if (G_bScreenOpenFlag == true)
            {
                this.BeginInvoke(new Action(() =>
                {
                }));
            }
            G_bScreenOpenFlag = false;
        }

        /// <summary>
        /// Maps the bar's value to an opacity fraction, so 70 becomes 0.7. When the result equals
        /// the stored Opacity the method returns early, which avoids rewriting the XML for a value
        /// that is already saved. Otherwise both Opacity and SkinOpacity are set, and the new value
        /// is saved.
        /// </summary>
        private void skinTrackBarWinTransparency_ValueChanged(object sender, EventArgs e)
        {
            SkinTrackBar skinTrackBar = (SkinTrackBar)sender;
            try
            {
                double curValue = (double)(skinTrackBar.Value * 0.01);
                if (curValue == GMenuSetting.CGMenuSetting.getInstance().CGMenuConfig.Opacity)
                {
                    return;
                }

                base.Opacity = base.SkinOpacity = curValue;
                GMenuSetting.CGMenuSetting.getInstance().CGMenuConfig.Opacity = curValue;
                GMenuSetting.CGMenuSetting.getInstance().GMenuSettingSaveXML();
            }
            catch (Exception ex)
            {
                LogManager.GetLogger(LOG_TAG).Error(ex.ToString());
            }
        }

        /// <summary>
        /// Fills the resolution and orientation lists for the monitor that G_CurDisplayName maps to
        /// in DDCHelperAPI.dicDisplayAndDeviceName. When the lookup fails, only a debug line is
        /// logged, and sDeviceName stays null but is still passed on.
        /// </summary>
        private void skinComboBoxResolutionOrientationUIIni()
        {
            try
            {
                string sDeviceName = null;
                if (DDCHelperAPI.dicDisplayAndDeviceName.TryGetValue(G_CurDisplayName, out sDeviceName) == false)
                {
                    LogManager.GetLogger(LOG_TAG).Debug("dicDisplayAndDeviceName.TryGetValue = fail");
                }
                // Fills the shared CCurDisplaySetting_c, which both selection handlers compare
                // against to tell user changes from no-op reselections.
                CWinSysDisplay.getCurDisplaySetting(ref CWinSysDisplay.CCurDisplaySetting_c, sDeviceName);
                this.BeginInvoke(new Action(() =>
                {
                    skinComboBoxDisplay__Resolution.Items.Clear();
                    // getAllDisplaySetting is called inside the lambda, so it runs on the UI
                    // thread when the queued action executes.
                    skinComboBoxDisplay__Resolution.Items.AddRange(CWinSysDisplay.getAllDisplaySetting(sDeviceName).ToArray());
                }));
                // Both actions are queued on the same form, so they run in order and the list is
                // filled before the current entry is selected.
                this.BeginInvoke(delegateControlUpdateState, skinComboBoxDisplay__Resolution, CWinSysDisplay.CCurDisplaySetting_c.curResolutionDisplayFrequency);
            }
            catch (Exception ex)
            {
                LogManager.GetLogger(LOG_TAG).Error(ex.ToString());
            }

            // A separate try block lets the orientation list load even when the resolution step
            // throws.
            try
            {
                this.BeginInvoke(new Action(() =>
                {
                    skinComboBoxDispaly__Orientation.Items.Clear();
                    skinComboBoxDispaly__Orientation.Items.AddRange(CWinSysDisplay.aStrOrientation);
                }));
                this.BeginInvoke(delegateControlUpdateState, skinComboBoxDispaly__Orientation, CWinSysDisplay.CCurDisplaySetting_c.curOrientation);
            }
            catch (Exception ex)
            {
                LogManager.GetLogger(LOG_TAG).Error(ex.ToString());
            }
        }

        private void skinComboBoxResolution_SelectedValueChanged(object sender, EventArgs e)
        {
            // Only text that differs from the cached current setting is applied, so reselecting
            // the current entry does nothing. The cache is updated only after
            // ChangeScreenDisplaySetting returns, so if that call fails the old value stays and
            // choosing the same entry again retries.
            if (skinComboBoxDisplay__Resolution.Text != CWinSysDisplay.CCurDisplaySetting_c.curResolutionDisplayFrequency)
            {
                try
                {
                    string sDeviceName = null;
                    if (DDCHelperAPI.dicDisplayAndDeviceName.TryGetValue(G_CurDisplayName, out sDeviceName) == false)
                    {
                        LogManager.GetLogger(LOG_TAG).Debug("dicDisplayAndDeviceName.TryGetValue = fail");
                    }
                    CWinSysDisplay.ChangeScreenDisplaySetting(skinComboBoxDisplay__Resolution.Text, sDeviceName);
                    CWinSysDisplay.CCurDisplaySetting_c.curResolutionDisplayFrequency = skinComboBoxDisplay__Resolution.Text;
                }
                catch (Exception ex)
                {
                    LogManager.GetLogger(LOG_TAG).Error(ex.ToString());
                }
            }
        }

        private void skinComboBoxOrientation_SelectedValueChanged(object sender, EventArgs e)
        {
            // Same rule as resolution: skip when the text matches the cached orientation, and
            // update the cache only after setOrientation returns.
            if (skinComboBoxDispaly__Orientation.Text != CWinSysDisplay.CCurDisplaySetting_c.curOrientation)
            {
                try
                {
                    string sDeviceName = null;
                    if (DDCHelperAPI.dicDisplayAndDeviceName.TryGetValue(G_CurDisplayName, out sDeviceName) == false)
                    {
                        LogManager.GetLogger(LOG_TAG).Debug("dicDisplayAndDeviceName.TryGetValue = fail");
                    }
                    CWinSysDisplay.setOrientation(skinComboBoxDispaly__Orientation.Text, sDeviceName);
                    CWinSysDisplay.CCurDisplaySetting_c.curOrientation = skinComboBoxDispaly__Orientation.Text;
                }
                catch (Exception ex)
                {
                    LogManager.GetLogger(LOG_TAG).Error(ex.ToString());
                }
            }
        }

        /// <summary>
        /// Fallback path: shows every source button in SourceList_DepandOnDrvMornitor without
        /// filtering, then reads the monitor's current input and checks the matching button.
        /// </summary>
        private void InputSourceAllShow()
        {
            tableLayoutPanelDisplay__Source.BeginInvoke(new Action(() =>
            {
                tableLayoutPanelDisplay__Source.Controls.Clear();
                tableLayoutPanelDisplay__Source.Controls.AddRange(SourceList_DepandOnDrvMornitor.ToArray());

                radioButtonDisplaySourceUIIni(false);
            }));
        }

        /// <summary>
        /// Finds the input-source entry in the monitor's capabilities string. The opcode is
        /// formatted as two uppercase hex digits plus "(", so a byte value of 10 gives the key
        /// "0A(".
        /// </summary>
        private void radioButtonDisplaySourceUIStartUpIni()
        {
            try
            {
                string strCapabilites = DDCHelperAPI.stMonitorCapPackage_t.strCapabilites;
                byte bOpCode = (byte)VCPCodeCmd.CGMenuUICmdVal.eVCPOpCode_E.eInputSource;
                string sSourceSupport = StringDeal.CapabilitesStringGetVCPString(strCapabilites, bOpCode.ToString("X2") + "(");

                // An empty result, or any exception including one from Substring, falls back to
                // showing all sources.
                if (!GeneralUtil.IsNullOrEmpty(sSourceSupport))
                {
                    // The first two characters are dropped before the hex codes are searched. A
                    // result one character long makes Substring throw, which falls to the catch
                    // and shows all sources.
                    sSourceSupport = sSourceSupport.Substring(2);

                    tableLayoutPanelDisplay__Source.BeginInvoke(new Action(() =>
                        {
                            tableLayoutPanelDisplay__Source.Controls.Clear();
                            tableLayoutPanelDisplay__Source.Controls.AddRange(SourceList_DepandOnDrvMornitor.ToArray());
                            // Copying the controls to an array lets buttons be removed from the
                            // table while the loop runs, which enumerating Controls directly would
                            // not allow.
                            Control[] aSourceControls = new Control[tableLayoutPanelDisplay__Source.Controls.Count];
                            tableLayoutPanelDisplay__Source.Controls.CopyTo(aSourceControls, 0);
                            foreach (Control control in aSourceControls)
                            {
                                if (control.GetType() == typeof(RadioButton))
                                {
                                    // A button is matched to a Source_E member when the text
                                    // ControlValueAfterStrDiv returns for the "__" divider equals
                                    // that member's name.
                                    foreach (int i in Enum.GetValues(typeof(CGMenuUICmdVal.Source_E)))
                                    {
                                        string sTemp2 = StringDeal.ControlValueAfterStrDiv(control.Name, "__");
                                        if (sTemp2.Equals(Enum.GetName(typeof(CGMenuUICmdVal.Source_E), i)))
                                        {
                                            {
                                                string sTemp = sSourceSupport;
                                                byte bByte = (byte)i;
                                                // This is a plain substring test of the two-digit
                                                // hex code against the supported list, not a
                                                // token-by-token comparison.
                                                if (sTemp.Contains(bByte.ToString("X2")) == false)         //The vcp of command must to be in monitor supply list
                                                {
                                                    // An unsupported VGA button is removed outright. For
                                                    // any other unsupported button, VGA moves to the
                                                    // second-to-last row and the button row is pinned to
                                                    // the last row before actionTableLayoutPanel_AddDel
                                                    // removes the control. The break stops the enum scan
                                                    // for this control.
                                                    if (control.Name.Equals(radioButtonDisplaySource__VGA_analog.Name))
                                                    {
                                                        tableLayoutPanelDisplay__Source.Controls.Remove(radioButtonDisplaySource__VGA_analog);
                                                    }
                                                    else
                                                    {
                                                        tableLayoutPanelDisplay__Source.SetRow(radioButtonDisplaySource__VGA_analog, tableLayoutPanelDisplay__Source.RowCount - 2);
                                                    }
                                                    tableLayoutPanelDisplay__Source.SetRow(tableLayoutPanelDisplay_Button, tableLayoutPanelDisplay__Source.RowCount - 1);
                                                    actionTableLayoutPanel_AddDel(tableLayoutPanelDisplay__Source, control, false, 4);
                                                    break;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            // After pruning, the monitor's current input is read and its button is
                            // checked.
                            radioButtonDisplaySourceUIIni(false);
                        }));
                }
                else
                {
                    InputSourceAllShow();
                }
            }
            catch (Exception ex)
            {
                LogManager.GetLogger(LOG_TAG).Error(ex.ToString());
                InputSourceAllShow();
            }
        }

        private void radioButtonDisplaySourceUIIni(bool bSendCommand)
        {
            // A value of 0 means no source is known, and the method returns without touching any
            // button. With bSendCommand false, the monitor's current input is read, and its
            // maximum is stored in iInputSourceMaxValue by reference.
            int iCurValue = 0;

            if (bSendCommand == false)
            {
                iCurValue = DDCHelperAPI.getStandardDDCCIValue_CS(G_DisplayIDIndex, VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E.eInputSource, ref iInputSourceMaxValue);
            }

            if (iCurValue == 0)
            {
                return;
            }

            // Enum.GetName returns null for a value that is not in Source_E. No name then matches,
            // and no button is checked.
            string curValueName = Enum.GetName(typeof(CGMenuUICmdVal.Source_E), iCurValue);

            foreach (Control control in tableLayoutPanelDisplay__Source.Controls)
            {
                if (control.GetType() == typeof(RadioButton))
                {
                    string sTemp2 = StringDeal.ControlValueAfterStrDiv(control.Name, "__");
                    if (sTemp2.Equals(curValueName))
                    {
                        radioButtonDisplaySourceIni(control as RadioButton, bSendCommand);
                        break;
                    }
                }
            }
        }

        private void radioButtonDisplaySourceIni(RadioButton radioButton, bool bSendCommand)
        {
            // On a click (bSendCommand true), when judgeControlSameOperate returns true for this
            // button, nothing is sent or redrawn.
            if (judgeControlSameOperate(tableLayoutPanelDisplay__Source, radioButton.Name) == true)
            {
                if (bSendCommand == true)
                {
                    return;
                }
            }

            if (bSendCommand == true)
            {
                // The button's name suffix is mapped back to its Source_E value, and that value is
                // written as the input-source VCP value.
                foreach (int i in Enum.GetValues(typeof(VCPCodeCmd.CGMenuUICmdVal.Source_E)))
                {
                    string sTemp2 = StringDeal.ControlValueAfterStrDiv(radioButton.Name, "__");
                    if (sTemp2.Equals(Enum.GetName(typeof(CGMenuUICmdVal.Source_E), i)))
                    {
                        DDCHelperAPI.setStandardDDCCIValue_CS(G_DisplayIDIndex, VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E.eInputSource, i);
                        break;
                    }
                }
            }

            // The chosen button is checked. VGA adjustment is then enabled only while the VGA
            // source is selected, and the Enabled checks avoid queuing updates that would change
            // nothing.
            radioButton.BeginInvoke(delegateControlUpdateState, radioButton, true);

            if (radioButton.Name.Equals(radioButtonDisplaySource__VGA_analog.Name))
            {
                if (buttonDisplay__VGAAdjust.Enabled == false)
                {
                    this.BeginInvoke(new Action(() =>
                    {
                        buttonDisplay__VGAAdjust.Enabled = true;
                    }));
                }
            }
            else
            {
                if (buttonDisplay__VGAAdjust.Enabled == true)
                {
                    this.BeginInvoke(new Action(() =>
                    {
                        buttonDisplay__VGAAdjust.Enabled = false;
                    }));
                }
            }
        }

        private void radioButtonDisplaySource_Click(object sender, EventArgs e)
        {
            RadioButton radioButton = (RadioButton)sender;
            radioButtonDisplaySourceIni(radioButton, true);
        }

        /// <summary>
        /// Hotkey volume step of plus or minus 1. It does nothing without DDC/CI, or when a
        /// non-empty capabilities string lacks the volume code; an empty capabilities string does
        /// not block the step.
        /// </summary>
        private void GMenu_HotKey__LineOutVolume(bool bAddFlag)
        {
            if (G_bSupportDDCCICommand == false)
            {
                return;
            }
            if (String.IsNullOrEmpty(DDCHelperAPI.stMonitorCapPackage_t.strCapabilites) == false)
            {
                if (judgeCapStringSupport((byte)VCPCodeCmd.CGMenuUICmdVal.eVCPOpCode_E.eVolume) == false)
                {
                    return;
                }
            }

            // zppObjectLock makes concurrent hotkey presses step and send the volume one at a
            // time.
            lock (zppObjectLock)
            {
                if (bAddFlag == true)
                {
                    // ++ on the property stores the stepped value right away. The result of
                    // KeepValue0_100 then overwrites it: a volume of 100 is first set to 101, then
                    // replaced by the KeepValue0_100 result.
                    GMenuSetting.CGMenuSetting.getInstance().CGMenuDataDisplay.Volume = GMenuData.CGMenuData.KeepValue0_100(++(GMenuSetting.CGMenuSetting.getInstance().CGMenuDataDisplay.Volume));
                }
                else
                {
                    GMenuSetting.CGMenuSetting.getInstance().CGMenuDataDisplay.Volume = GMenuData.CGMenuData.KeepValue0_100(--(GMenuSetting.CGMenuSetting.getInstance().CGMenuDataDisplay.Volume));
                }

                // true writes the new stored volume to the monitor and refreshes the bar and
                // label.
                skinTrackBarDisplayIni(skinTrackBarDisplay__Volume, true);
            }
        }

        private void skinTrackBarVolumeDisplayUIIni(bool bSendCommand)
        {
            // When funcSupportUiDeal returns true, the method returns and the bar is left as it
            // is. Otherwise the volume is read from or written to the monitor.
            bool bRet = funcSupportUiDeal(skinTrackBarDisplay__Volume, skinTrackBarDisplay__Volume, labelDiaplay_Volume,
                judgeCapStringSupport, (byte)VCPCodeCmd.CGMenuUICmdVal.eVCPOpCode_E.eVolume);

            if (bRet == true)
            {
                return;
            }

            skinTrackBarDisplayIni(skinTrackBarDisplay__Volume, bSendCommand);
        }

        /// <summary>
        /// Always uses the volume opcode and CGMenuDataDisplay.Volume, whichever bar is passed in.
        /// The send path writes the stored value; the read path fetches the monitor value and
        /// stores it after KeepValue0_100.
        /// </summary>
        private void skinTrackBarDisplayIni(SkinTrackBar skinTrackBar, bool bSendCommand)
        {
            int iCurValue = GMenuSetting.CGMenuSetting.getInstance().CGMenuDataDisplay.Volume;
            if (bSendCommand == true)
            {
                DDCHelperAPI.setStandardDDCCIValue_CS(G_DisplayIDIndex, VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E.eVolume, iCurValue);
            }
            else
            {
                int iMaxValue = 0;
                iCurValue = DDCHelperAPI.getStandardDDCCIValue_CS(G_DisplayIDIndex, VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E.eVolume, ref iMaxValue);
                GMenuSetting.CGMenuSetting.getInstance().CGMenuDataDisplay.Volume = GMenuData.CGMenuData.KeepValue0_100(iCurValue);
            }

            // The bar is updated only when its value differs. If that update raises ValueChanged,
            // the handler finds it equal to the stored Volume and sends nothing.
            if (iCurValue != skinTrackBar.Value)
            {
                skinTrackBar.BeginInvoke(delegateControlUpdateState, skinTrackBar, GMenuSetting.CGMenuSetting.getInstance().CGMenuDataDisplay.Volume);
            }
            // The label shows iCurValue, which on the read path is the raw monitor value before
            // KeepValue0_100 is applied.
            this.BeginInvoke(delegateControlUpdateState, skinLabelDisplay__Volume, iCurValue.ToString());
        }

        /// <summary>
        /// Each user change to the bar is stored and sent to the monitor at once. A value equal to
        /// the stored volume is ignored.
        /// </summary>
        private void skinTrackBarDisplay__Volume_ValueChanged(object sender, EventArgs e)
        {
            SkinTrackBar skinTrackBar = (SkinTrackBar)sender;
            if (GMenuSetting.CGMenuSetting.getInstance().CGMenuDataDisplay.Volume != skinTrackBar.Value)
            {
                GMenuSetting.CGMenuSetting.getInstance().CGMenuDataDisplay.Volume = skinTrackBar.Value;
                skinTrackBarDisplayIni(skinTrackBar, true);
            }
        }

        private void checkBoxDisplay__MuteIni(bool bSendCommand)
        {
            // When the monitor does not report the mute capability, the checkbox is disabled and
            // nothing is read or sent.
            if (DDCHelperAPI.judgeMornitorSupportOneCapabilites((byte)VCPCodeCmd.CGMenuUICmdVal.eVCPOpCode_E.eMute, null) == false)
            {
                if (checkBoxDisplay__Mute.Enabled == true)
                {
                    checkBoxDisplay__Mute.BeginInvoke(new Action(() =>
                    {
                        checkBoxDisplay__Mute.Enabled = false;
                    }));
                }
                return;
            }
            if (checkBoxDisplay__Mute.Enabled == false)
            {
                checkBoxDisplay__Mute.BeginInvoke(new Action(() =>
                {
                    checkBoxDisplay__Mute.Enabled = true;
                }));
            }

            if (bSendCommand == true)
            {
                // Writes 1 when muted and 2 when not muted.
                if (GMenuSetting.CGMenuSetting.getInstance().CGMenuDataDisplay.Mute == true)
                {
                    DDCHelperAPI.setStandardDDCCIValue_CS(G_DisplayIDIndex, VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E.eMute, 1);
                }
                else
                {
                    DDCHelperAPI.setStandardDDCCIValue_CS(G_DisplayIDIndex, VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E.eMute, 2);
                }

                checkBoxDisplay__Mute.BeginInvoke(delegateControlUpdateState, checkBoxDisplay__Mute, GMenuSetting.CGMenuSetting.getInstance().CGMenuDataDisplay.Mute);
            }
            else
            {
                int iMaxValue = 0;

                // Only a reply of exactly 1 counts as muted; any other return value clears Mute.
                if (DDCHelperAPI.getStandardDDCCIValue_CS(G_DisplayIDIndex, VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E.eMute, ref iMaxValue) == 1)
                {
                    GMenuSetting.CGMenuSetting.getInstance().CGMenuDataDisplay.Mute = true;
                }
                else
                {
                    GMenuSetting.CGMenuSetting.getInstance().CGMenuDataDisplay.Mute = false;
                }

                checkBoxDisplay__Mute.BeginInvoke(delegateControlUpdateState, checkBoxDisplay__Mute, GMenuSetting.CGMenuSetting.getInstance().CGMenuDataDisplay.Mute);
            }
        }

        private void checkBoxDisplay__Mute_Click(object sender, EventArgs e)
        {
            // The stored flag is toggled first, so the write path sends the new state and the
            // checkbox is set from it.
            GMenuSetting.CGMenuSetting.getInstance().CGMenuDataDisplay.Mute = !GMenuSetting.CGMenuSetting.getInstance().CGMenuDataDisplay.Mute;
            checkBoxDisplay__MuteIni(true);
        }

        private void checkBoxDisplay__SyncMessageIni()
        {
            // Sync-message is shown from the stored settings only; the monitor is not queried.
            this.BeginInvoke(delegateControlUpdateState, checkBoxDisplay__SyncMessage, GMenuSetting.CGMenuSetting.getInstance().CGMenuDataDisplay.SyncMessage);
        }

        private void checkBoxDisplay__SyncMessage_Click(object sender, EventArgs e)
        {
            // Only toggles the stored flag; no monitor command is sent and the settings are not
            // saved here.
            GMenuSetting.CGMenuSetting.getInstance().CGMenuDataDisplay.SyncMessage = !GMenuSetting.CGMenuSetting.getInstance().CGMenuDataDisplay.SyncMessage;
        }

        private void checkBoxDisplay__USBChargingIni(bool bSendCommand)
        {
            // The USB charging control is shown only when G_TPVDDCCI_VCPSupportFun_e has the USB
            // downstream power flag. Otherwise it is hidden through delegateControlUIShowState and
            // nothing is sent.
            if (G_TPVDDCCI_VCPSupportFun_e.HasFlag(VCPCodeCmd.CGMenuUICmdVal.GMenuSupportFun_E.USB_DOWNSTREAM_POWER_DELIVERY_VCP) == false)
            {
                checkBoxDisplay__USBCharging.BeginInvoke(delegateControlUIShowState, checkBoxDisplay__USBCharging, false);
                return;
            }
            checkBoxDisplay__USBCharging.BeginInvoke(delegateControlUIShowState, checkBoxDisplay__USBCharging, true);

            if (bSendCommand == true)
            {
                if (GMenuSetting.CGMenuSetting.getInstance().CGMenuDataDisplay.USBCharging == true)
                {
                    // Both writes use the same extended command, sub-opcode and byte argument;
                    // only the last value differs, 1 for on and 0 for off.
                    DDCHelperAPI.setBRISALIOExternDDCCIValue_CS(G_DisplayIDIndex, VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E.eBRISALIOCommand, VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E.eTPVUSBPD_USBCCharging, (byte)86, 1);
                }
                else
                {
                    DDCHelperAPI.setBRISALIOExternDDCCIValue_CS(G_DisplayIDIndex, VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E.eBRISALIOCommand, VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E.eTPVUSBPD_USBCCharging, (byte)86, 0);
                }
            }
            else
            {
                // Only a reply of exactly 1 counts as charging on, and the maximum value is stored
                // in iUSBChargingMaxValue by reference.
                if (DDCHelperAPI.getBRISALIOExternDDCCIValue_CS(G_DisplayIDIndex, VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E.eBRISALIOCommand, VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E.eTPVUSBPD_USBCCharging, (byte)86, ref iUSBChargingMaxValue) == 1)
                {
                    GMenuSetting.CGMenuSetting.getInstance().CGMenuDataDisplay.USBCharging = true;
                }
                else
                {
                    GMenuSetting.CGMenuSetting.getInstance().CGMenuDataDisplay.USBCharging = false;
                }

                this.BeginInvoke(delegateControlUpdateState, checkBoxDisplay__USBCharging, GMenuSetting.CGMenuSetting.getInstance().CGMenuDataDisplay.USBCharging);
            }
        }

        private void checkBoxDisplay__USBCharging_Click(object sender, EventArgs e)
        {
            // Toggles the stored flag, then writes it through the extended command.
            GMenuSetting.CGMenuSetting.getInstance().CGMenuDataDisplay.USBCharging = !GMenuSetting.CGMenuSetting.getInstance().CGMenuDataDisplay.USBCharging;
            checkBoxDisplay__USBChargingIni(true);
        }
        #endregion
    }
}
