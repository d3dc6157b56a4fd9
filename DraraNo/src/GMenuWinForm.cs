/*
 * Part of the GMenu form that drives the display page and the hotkey page, reading and writing
 * monitor settings over DDC/CI through DDCHelperAPI. Each display `...Ini(bool bSendCommand)`
 * method is gated by the support flags in G_TPVDDCCI_VCPSupportFun_e. With true it writes the
 * value held in the CGMenuSetting singleton to the monitor; with false it reads the monitor back
 * into the singleton and the control. Control changes are posted to the UI thread with
 * BeginInvoke. For hotkeys, the stored JSON string becomes hotKeyJson_c, whose properties are
 * matched by reflection to page buttons and registered with callbacks from hotKFunCallBackAll, so
 * HotKeyFunCallBackIni must fill that table first.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.Drawing.Imaging;
using System.Linq;
using System.ServiceProcess;
using System.Reflection;
using log4net;

using CToolClassLib;
using CToolClassLib.Sys;
using CToolClassLib.ClassDeal;
using CToolClassLib.StrDeal;

using CDirectoryDealLib;
using CLog4NetLib;
using CStorageLib;

using IniFileDealLib;


using CCWin;
using CCWin.SkinControl;
using CCWin.SkinClass;

using CSeparatorLib;





using Newtonsoft.Json;

using System.Net.NetworkInformation;

using System.Linq.Expressions;
using CSDDCHelperAPILib;
using CSDDCHelperAPILib.VCPCodeCmd;
using DraraNo.GMenuSetting;
using DraraNo.UserException;

namespace DraraNo
{
    public partial class GMenu : CCSkinMain
    {

        #region 4.1 Eco

        #region checkBoxDisplay__USBChargingIni
        /// <summary>
        /// Does nothing else when the support flags lack USB charging, only hiding the checkbox
        /// through delegateControlUIShowState. In send mode it writes 1 or 0 to sub-command 86 from
        /// the stored flag. In read mode only a call result of exactly 1 counts as on; any other
        /// result, including errors, stores false before the checkbox is updated.
        /// </summary>
        private void checkBoxDisplay__USBChargingIni(bool bSendCommand)
        {
            if (!((CGMenuUICmdVal.GMenuSupportFun_E)G_TPVDDCCI_VCPSupportFun_e).HasFlag(CGMenuUICmdVal.GMenuSupportFun_E._USBCharging))
            {
                checkBoxDisplay__USBCharging.BeginInvoke(delegateControlUIShowState, checkBoxDisplay__USBCharging, false);
                return;
            }
            checkBoxDisplay__USBCharging.BeginInvoke(delegateControlUIShowState, checkBoxDisplay__USBCharging, true);

            if (bSendCommand)
            {
                if (GMenuSetting.CGMenuSetting.getInstance().CGMenuDataDisplay.USBCharging)
                {
                    DDCHelperAPI.setTPVExternDDCCIValue_CS(G_DisplayIDIndex, CGMenuStdVCPCmd.eVCPOpCode_E.GMenuUICmdSet, CGMenuStdVCPCmd.eVCPOpCode_E.GMenuSubCmdSet, (byte)86, 1);
                }
                else
                {
                    DDCHelperAPI.setTPVExternDDCCIValue_CS(G_DisplayIDIndex, CGMenuStdVCPCmd.eVCPOpCode_E.GMenuUICmdSet, CGMenuStdVCPCmd.eVCPOpCode_E.GMenuSubCmdSet, (byte)86, 0);
                }
            }
            else
            {
                // The ref argument is filled by the call but is not used to decide the state; only
                // the return value is compared.
                if (DDCHelperAPI.getTPVExternDDCCIValue_CS(G_DisplayIDIndex, CGMenuStdVCPCmd.eVCPOpCode_E.GMenuUICmdSet, CGMenuStdVCPCmd.eVCPOpCode_E.GMenuSubCmdSet, (byte)86, ref iUSBChargingMaxValue) == 1)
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
            // The stored flag is flipped before the send, because
            // checkBoxDisplay__USBChargingIni(true) reads the flag to choose between writing 1 and
            // 0.
            GMenuSetting.CGMenuSetting.getInstance().CGMenuDataDisplay.USBCharging = !GMenuSetting.CGMenuSetting.getInstance().CGMenuDataDisplay.USBCharging;
            checkBoxDisplay__USBChargingIni(true);
        }
        #endregion
        #region buttonDisplay_HDRIni
        private void buttonDisplay_HDRIni()
        {
            // The button follows the HDR support of the monitor shown, as the monitor can be
            // changed.
            bool bHDR = ((CGMenuUICmdVal.GMenuSupportFun_E)G_TPVDDCCI_VCPSupportFun_e).HasFlag(CGMenuUICmdVal.GMenuSupportFun_E._HDR);
            // Comparing with the current Enabled state means a BeginInvoke is posted only when
            // support actually changed.
            if (bHDR != buttonDisplay_HDR.Enabled)
            {
                buttonDisplay_HDR.BeginInvoke(new Action(() =>
                {
                    buttonDisplay_HDR.Enabled = bHDR;
                }));
            }
        }
        /// <summary>
        /// Same read/write pattern as USB charging on sub-command 82, except that the show-state
        /// update is posted only when the checkbox's Enabled state differs from what the support
        /// flag needs.
        /// </summary>
        private void checkBoxDisplay__HDRIni(bool bSendCommand)
        {
            if (!((CGMenuUICmdVal.GMenuSupportFun_E)G_TPVDDCCI_VCPSupportFun_e).HasFlag(CGMenuUICmdVal.GMenuSupportFun_E._HDR))
            {
                if (checkBoxDisplay__HDR.Enabled)
                {
                    checkBoxDisplay__HDR.BeginInvoke(delegateControlUIShowState, checkBoxDisplay__HDR, false);
                }
                return;
            }
            else
            {
                if (!checkBoxDisplay__HDR.Enabled)
                {
                    checkBoxDisplay__HDR.BeginInvoke(delegateControlUIShowState, checkBoxDisplay__HDR, true);
                }
            }
            if (bSendCommand)
            {
                if (GMenuSetting.CGMenuSetting.getInstance().CGMenuDataDisplay.HDRMode)
                {
                    DDCHelperAPI.setTPVExternDDCCIValue_CS(G_DisplayIDIndex, CGMenuStdVCPCmd.eVCPOpCode_E.GMenuUICmdSet, CGMenuStdVCPCmd.eVCPOpCode_E.GMenuSubCmdSet, (byte)82, 1);
                }
                else
                {
                    DDCHelperAPI.setTPVExternDDCCIValue_CS(G_DisplayIDIndex, CGMenuStdVCPCmd.eVCPOpCode_E.GMenuUICmdSet, CGMenuStdVCPCmd.eVCPOpCode_E.GMenuSubCmdSet, (byte)82, 0);
                }
            }
            else
            {
                int ireturn = DDCHelperAPI.getTPVExternDDCCIValue_CS(G_DisplayIDIndex, CGMenuStdVCPCmd.eVCPOpCode_E.GMenuUICmdSet, CGMenuStdVCPCmd.eVCPOpCode_E.GMenuSubCmdSet, (byte)82, ref iHDRMaxValue);
                // When the ref value is neither 1 nor 0, the checkbox is cleared and HDRMode in
                // the settings is left as it was. For example a ref value of 2 unchecks the box
                // without touching the stored mode.
                if (!iHDRMaxValue.ToString().Equals("1") && !iHDRMaxValue.ToString().Equals("0"))
                {
                    this.BeginInvoke(delegateControlUpdateState, checkBoxDisplay__HDR, false);
                    return;
                }
                // Within the accepted range the call's return value, not the ref value, decides
                // the stored HDR state.
                if (ireturn == 1)
                {
                    GMenuSetting.CGMenuSetting.getInstance().CGMenuDataDisplay.HDRMode = true;
                }
                else
                {
                    GMenuSetting.CGMenuSetting.getInstance().CGMenuDataDisplay.HDRMode = false;
                }
                this.BeginInvoke(delegateControlUpdateState, checkBoxDisplay__HDR, GMenuSetting.CGMenuSetting.getInstance().CGMenuDataDisplay.HDRMode);
            }
        }

        private void checkBoxDisplay__HDR_Click(object sender, EventArgs e)
        {
            // Toggle first, then send, for the same reason as the USB charging click: the send
            // reads HDRMode.
            GMenuSetting.CGMenuSetting.getInstance().CGMenuDataDisplay.HDRMode = !GMenuSetting.CGMenuSetting.getInstance().CGMenuDataDisplay.HDRMode;
            checkBoxDisplay__HDRIni(true);
        }
        #endregion

        #region skinComboBoxDisplay__ImageRatio
        /// <summary>
        /// Fallback used when the capability string gives no usable ratio list: every scaling
        /// string is offered. It then selects the monitor's current value; that read runs inside
        /// the posted action, so on the UI thread.
        /// </summary>
        private void ImageRatioAllShow()
        {
            this.BeginInvoke(new Action(() =>
            {
                skinComboBoxDisplay__ImageRatio.Items.Clear();
                skinComboBoxDisplay__ImageRatio.Items.AddRange(CGMenuUICmdVal.anDisplayScalingString);
                skinComboBoxDisplay__ImageRatioIni(skinComboBoxDisplay__ImageRatio, false);
            }));
        }
        private void skinComboBoxDisplay__ImageRatioUIIni()
        {
            try
            {
                // Searches the capability string for the ImageRatio opcode written as two
                // uppercase hex digits followed by an opening bracket, and takes that entry's
                // value text.
                string sDisplayScaling = StringDeal.CapabilitesStringGetVCPString(DDCHelperAPI.stMonitorCapPackage_t.strCapabilites, ((Byte)CGMenuStdVCPCmd.eVCPOpCode_E.ImageRatio).ToString("X2") + "(");  //has Size 7
                if (!CCWin.SkinControl.GeneralUtil.IsNullOrEmpty(sDisplayScaling))
                {
                    sDisplayScaling = sDisplayScaling.Substring(2); //Old Version vcp(11 65 68)  => 65 68  2024.09.13
                    this.BeginInvoke(new Action(() =>
                    {
                        // The list is rebuilt from the full string array on each call, so values
                        // removed for an earlier monitor come back before filtering again.
                        DisplayScaleList_DepandOnDrvMornitor.Clear();
                        DisplayScaleList_DepandOnDrvMornitor.AddRange(CGMenuUICmdVal.anDisplayScalingString);
                        foreach (CGMenuUICmdVal.DisplayScaling_E channel_data in Enum.GetValues(typeof(CGMenuUICmdVal.DisplayScaling_E)))
                        {
                            // A plain substring test on the hex text: an enum value is kept when
                            // its two-digit hex form appears anywhere in the entry, and removed
                            // otherwise.
                            if (!sDisplayScaling.Contains(((Byte)channel_data).ToString("X2")))
                            {
                                // The number after "__" in the enum member's name is the index of
                                // its display string in anDisplayScalingString. For example a
                                // member named `Something__3` maps to index 3.
                                int index = Convert.ToInt32(StringDeal.ControlValueAfterStrDiv(Enum.GetName(typeof(CGMenuUICmdVal.DisplayScaling_E), channel_data), "__"));
                                DisplayScaleList_DepandOnDrvMornitor.Remove(CGMenuUICmdVal.anDisplayScalingString[index]);
                            }
                        }

                        skinComboBoxDisplay__ImageRatio.Items.Clear();
                        skinComboBoxDisplay__ImageRatio.Items.AddRange(DisplayScaleList_DepandOnDrvMornitor.ToArray());

                        skinComboBoxDisplay__ImageRatioIni(skinComboBoxDisplay__ImageRatio, false);

                    }));
                }
                else
                {
                    ImageRatioAllShow();
                }
            }
            catch (Exception ex)
            {
                // Any failure while parsing the capabilities is logged and the full list is shown
                // instead, so the combo box is never left empty by this path.
                LogManager.GetLogger(LOG_TAG).Error(ex.ToString());
                ImageRatioAllShow();
            }
        }
        /// <summary>
        /// In read mode the monitor's value is mapped to the DisplayScaling_E member with that
        /// value, and its "__" suffix picks the string to show. In send mode the selected text's
        /// index in the full string array is matched against each member's suffix, and that
        /// member's numeric value is written. Errors from either path are only logged.
        /// </summary>
        private void skinComboBoxDisplay__ImageRatioIni(SkinComboBox skinComboBox, bool bSendCommand)
        {
            try { 
                // Query image Ratio Value
                if (!bSendCommand)
                {
                    int ireturn = DDCHelperAPI.getStandardDDCCIValue_CS(G_DisplayIDIndex, CGMenuStdVCPCmd.eVCPOpCode_E.ImageRatio, ref iImageRatioMaxValue);
                    // Enum.GetName returns null when the monitor's value matches no
                    // DisplayScaling_E member.
                    string sDisplayScaling = Enum.GetName(typeof(CGMenuUICmdVal.DisplayScaling_E), ireturn);
                    string sValueAfterName = CToolClassLib.StrDeal.StringDeal.ControlValueAfterStrDiv(sDisplayScaling, "__");

                    this.BeginInvoke(new Action(() =>
                    {
                        // The chained assignment updates the cached curImageRatio before Text. If
                        // the Text change raises SelectedValueChanged, the handler finds both
                        // equal and writes nothing back to the monitor.
                        skinComboBox.Text = CToolClassLib.Sys.CWinSysDisplay.CCurDisplaySetting_c.curImageRatio = CGMenuUICmdVal.anDisplayScalingString[Convert.ToInt32(sValueAfterName)];
                    }));
                }
                else
                {
                    // Set Sisplapy Scalling Value
                    int index = CGMenuUICmdVal.anDisplayScalingString.ToList().IndexOf(skinComboBox.Text);

                    // IndexOf gives -1 for text not in the array, and no member suffix parsed from
                    // an identifier can equal -1, so nothing is sent in that case.
                    foreach (CGMenuUICmdVal.DisplayScaling_E channel_data in Enum.GetValues(typeof(CGMenuUICmdVal.DisplayScaling_E)))
                    {
                        string sValueAfterName = CToolClassLib.StrDeal.StringDeal.ControlValueAfterStrDiv(Enum.GetName(typeof(CGMenuUICmdVal.DisplayScaling_E), channel_data), "__");
                        if (index.Equals(Convert.ToInt32(sValueAfterName)))
                        {
                            DDCHelperAPI.setStandardDDCCIValue_CS(G_DisplayIDIndex, CGMenuStdVCPCmd.eVCPOpCode_E.ImageRatio, (int)channel_data);
                            break;
                        }
                    }
                }
            }
            catch(Exception ex)
            {
                LogManager.GetLogger(LOG_TAG).Error(ex.ToString());
            }
        }
        /// <summary>
        /// Writes only user changes: the text must differ from the cached value and must be in the
        /// monitor-filtered list. The cache is updated before the send so a second event for the
        /// same text is ignored.
        /// </summary>
        private void skinComboBoxDisplay__ImageRatio_SelectedValueChanged(object sender, EventArgs e)
        {
            // comboBox Ini 
            if (this.skinComboBoxDisplay__ImageRatio.Text != CToolClassLib.Sys.CWinSysDisplay.CCurDisplaySetting_c.curImageRatio)
            {
                // Until skinComboBoxDisplay__ImageRatioUIIni has filled
                // DisplayScaleList_DepandOnDrvMornitor, every selection is ignored here, including
                // ones from the full fallback list.
                if (!DisplayScaleList_DepandOnDrvMornitor.Contains(skinComboBoxDisplay__ImageRatio.Text))
                {
                    return;
                }
                CToolClassLib.Sys.CWinSysDisplay.CCurDisplaySetting_c.curImageRatio = this.skinComboBoxDisplay__ImageRatio.Text;
                skinComboBoxDisplay__ImageRatioIni(skinComboBoxDisplay__ImageRatio, true);
            }
        }
        #endregion

        #region labelMonitorInfo_Coontrol
        /// <summary>
        /// Refreshes the monitor information labels from the EDID data and the DDC/CI support flag,
        /// plus the application version, by passing each text through controlTextAttachChange.
        /// </summary>
        private void GMenuDisplayUpdateTipsMornitorInfo_LanguageChange()
        {
            if (G_bSupportDDCCICommand)
            {
                controlTextAttachChange(skinLabelDisplay_DDCCI, "YES");
            }
            else
            {
                controlTextAttachChange(skinLabelDisplay_DDCCI, "NO");
            }
            controlTextAttachChange(skinLabelDisplay_Manufacturer, DDCHelperAPI.stMonitorEDIDInfo_t.sManufacturer);
            controlTextAttachChange(skinLabelDisplay_MonitorName, DDCHelperAPI.stMonitorEDIDInfo_t.sMonitorName);
            controlTextAttachChange(skinLabelDisplay_ModelName, DDCHelperAPI.stMonitorEDIDInfo_t.sModelName);
            controlTextAttachChange(skinLabelDisplay_SerialNumber, DDCHelperAPI.stMonitorEDIDInfo_t.sSerialNumber);
            controlTextAttachChange(skinLabelDisplay_Version, Application.ProductVersion);
            GMenuUpgradeConfig_VersionShow();
        }
        #endregion

        #region[display]
        private void FactoryReset()
        {
            // The counter is raised for the whole reset and lowered at the end, so any nonzero
            // value marks a reset in progress. Calls can nest because it counts rather than
            // toggles.
            G_DisplayInScanTimerStop += 1;

            // Settings are written to XML before the monitor is reset.
            GMenuSetting.CGMenuSetting.getInstance().GMenuSettingSaveXML();

            try
            {
                // A failure to send the reset command is only logged; the wait and the config save
                // below still run.
                DDCHelperAPI.setStandardDDCCIValue_CS(G_DisplayIDIndex, CGMenuStdVCPCmd.eVCPOpCode_E.FactoryDefaults, 1);
            }
            catch (Exception ex)
            {
                LogManager.GetLogger(LOG_TAG).Error(ex.ToString());
            }

            // Blocks for six seconds, which is why the click handler runs this method through
            // AsyncHandle rather than on the UI thread.
            Thread.Sleep(TimeSpan.FromMilliseconds(6000));
            eventActionDeal(eventGMenuConfigXMLSave);

            G_DisplayInScanTimerStop -= 1;
        }
        /// <summary>
        /// Asks for confirmation in a MessageForm; the result is read before the form is disposed,
        /// and only OK starts the reset.
        /// </summary>
        private void buttonDisplay_FactoryReset_Click(object sender, EventArgs e)
        {
            MessageForm uscForm = new MessageForm(G_sFontFamily);
            DialogResult dr = uscForm.ShowDialog();
            uscForm.Dispose();
            if (dr == DialogResult.OK)
            {
                AsyncHandle(new MethodInvoker(FactoryReset), skinTabPageDisPlay, 0, false);
            }
        }

        #endregion
        #region  update
        /// <summary>
        /// The upgrade page is added to the tab control before it is selected. Adding it loads its
        /// language texts, so both versions are put back after.
        /// </summary>
        private void ButtonDisplay_CheckUpdate_Click(object sender, EventArgs e)
        {
            // The version labels are filled after the page is added, so they are not replaced by
            // the texts loaded when the page is added.
            skinTabControlAddSkinTabPage(skinTabControlParent, skinTabPageCheckUpgrade);
            GMenuUpgradeConfig_VersionShow();
            controlTextAttachChange(skinLabelUpgrade_NewVersion, sNewVersionName);
            skinTabControlParent.SelectedTab = skinTabPageCheckUpgrade;
        }
        #endregion


        #endregion

        #region HotKey
        #region RegHotKeyUiIni
        /// <summary>
        /// Each call adds another Click subscription to both controls. It also fills
        /// hotKFunCallBackAll, which must happen before RegHotKeyUiOrFunIni looks callbacks up
        /// there.
        /// </summary>
        private void RegHotKeyUiEventIni()
        {
            buttonHotKeyBack.Click += new System.EventHandler(buttonHotKeyBack_Click);
            checkBoxHotKey_HotKeyOn.Click += new System.EventHandler(checkBoxEnableHotKey_Click);

            HotKeyFunCallBackIni();
        }
        /// <summary>
        /// Copies the stored switch into the register object and the checkbox, then registers all
        /// hotkeys when the switch is on or unregisters them when it is off.
        /// </summary>
        private void RegHotKeyUiIni()
        {
            CWinSysHotKeyRegister_c.bSwitchFlag = GMenuSetting.CGMenuSetting.getInstance().CGMenuConfig.bHotKeySwitch;
            this.BeginInvoke(new Action(() =>
            {
                checkBoxHotKey_HotKeyOn.Checked = GMenuSetting.CGMenuSetting.getInstance().CGMenuConfig.bHotKeySwitch;
            }));
            RegHotKeyUiOrFunIni(GMenuSetting.CGMenuSetting.getInstance().CGMenuConfig.bHotKeySwitch);
        }

        /// <summary>
        /// Loads the hotkey JSON from settings. If the parse fails, the previous hotKeyJson_c is
        /// kept. If hotKeyJson_c is still null after that, defaults are built from the buttons'
        /// current texts and saved. Each property is then paired with the button whose name ends in
        /// "__" plus the property name; when funIniFlag is true the key is registered, otherwise it
        /// is unregistered.
        /// </summary>
        private void RegHotKeyUiOrFunIni(bool funIniFlag)
        {
            if (!string.IsNullOrEmpty(GMenuSetting.CGMenuSetting.getInstance().CGMenuConfig.HotKeyStirng))
            {
                try
                {
                    hotKeyJson_c = JsonConvert.DeserializeObject<hotKeyJson>(GMenuSetting.CGMenuSetting.getInstance().CGMenuConfig.HotKeyStirng);
                }
                catch (Exception ex)
                {
                    LogManager.GetLogger(LOG_TAG).Error("CGMenuSetting.getInstance().CGMenuConfig.HotKeyStirng Not Null But Load Fail");
                    LogManager.GetLogger(LOG_TAG).Error(ex.ToString());
                }
            }
            if (hotKeyJson_c == null)
            {
                hotKeyJson_c = new hotKeyJson(
                                                buttonHotKey__GameModeDec.Text,
                                                buttonHotKey__GameModeAdd.Text,

                                                buttonHotKey__BrightnessDec.Text,
                                                buttonHotKey__BrightnessAdd.Text,

                                                buttonHotKey__ShadowControlDec.Text,
                                                buttonHotKey__ShadowControlAdd.Text,

                                                buttonHotKey__LEDColorDec.Text,
                                                buttonHotKey__LEDColorAdd.Text,

                                                buttonHotKey__LightFXDec.Text,
                                                buttonHotKey__LightFXAdd.Text,

                                                buttonHotKey__LineOutVolumeDec.Text,
                                                buttonHotKey__LineOutVolumeAdd.Text
                                                );
                SaveHotKeyStirngToXML();
            }


            // Property names must match the button names after "__". For example the property
            // BrightnessAdd pairs with buttonHotKey__BrightnessAdd.
            PropertyInfo[] propertyInfos = hotKeyJson_c.GetType().GetProperties();
            try
            {
                foreach (PropertyInfo propertyInfo in propertyInfos) //foreach .Net Framework 4.0
                {
                    foreach (Control control in skinTabPageSysHotKey.Controls)
                    {
                        if (control is Button)
                        {
                            string sControlName = control.Name;
                            sControlName = StringDeal.ControlValueAfterStrDiv(sControlName, "__");
                            //控件
                            if (propertyInfo.Name.Equals(sControlName))
                            {
                                // The part of the stored string taken after "+" must parse as a
                                // Keys member name, while the whole string is still used for the
                                // modifiers and the button text.
                                string contentStr = StringDeal.AfterCountBackTheNCNoSelf((String)propertyInfo.GetValue(hotKeyJson_c, null), "+", 1);

                                if (string.IsNullOrEmpty(contentStr))
                                {
                                    // An empty key part leaves the control loop for this property,
                                    // so its button is neither registered nor updated.
                                    break;
                                }

                                Keys keys = getKeysByName(contentStr);
                                bool bForeColorTrue = true;
                                if (funIniFlag)
                                {
                                    // "Add" buttons register with true and "Dec" buttons with
                                    // false. The callback comes from parsing the name without that
                                    // suffix as HotKeyFunCallBack_E, so BrightnessAdd and
                                    // BrightnessDec share the Brightness slot. The button's Tag
                                    // holds the hotkey id.
                                    if (sControlName.EndsWith("Add"))
                                    {
                                        bForeColorTrue = delegateWinSysHotKeyRegister((uint)Convert.ToInt32(control.Tag), getKeyModifiers((String)propertyInfo.GetValue(hotKeyJson_c, null)), (uint)keys,
                                                                                        hotKFunCallBackAll[(int)Enum.Parse(typeof(HotKeyFunCallBack_E), (sControlName.Replace("Add", "")))], true);
                                    }
                                    else
                                    {
                                        bForeColorTrue = delegateWinSysHotKeyRegister((uint)Convert.ToInt32(control.Tag), getKeyModifiers((String)propertyInfo.GetValue(hotKeyJson_c, null)), (uint)keys,
                                                                        hotKFunCallBackAll[(int)Enum.Parse(typeof(HotKeyFunCallBack_E), (sControlName.Replace("Dec", "")))], false);
                                    }
                                }
                                else
                                {
                                    // When unregistering, each failure is logged on its own so the
                                    // remaining keys are still processed. bForeColorTrue stays
                                    // true, so the buttons are shown black.
                                    try
                                    {
                                        CWinSysHotKeyRegister_c.UnRegHotKey((uint)Convert.ToInt32(control.Tag), keys);
                                    }
                                    catch (System.Exception ex)
                                    {
                                        LogManager.GetLogger(LOG_TAG).Error(ex.ToString());
                                    }
                                }
                                // The button shows the full stored string and turns gray when
                                // registration failed.
                                updateHotKeyButtonUI(control, (String)propertyInfo.GetValue(hotKeyJson_c, null), bForeColorTrue);
                            }
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                // Any exception from parsing a key or an enum name stops the remaining properties;
                // only this one error is logged.
                LogManager.GetLogger(LOG_TAG).Error(ex.ToString());
            }
        }

        /// <summary>
        /// Builds the modifier flags by substring search for each modifier's enum name. For example
        /// "Control+Shift+F5" contains "Control" and "Shift", giving Control | Shift, and no Alt.
        /// </summary>
        private CWinSysHotKeyRegister.KeyModifiers getKeyModifiers(String sHotKeyString)
        {
            CWinSysHotKeyRegister.KeyModifiers KeyModifiers_e = 0;

            KeyModifiers_e = 0;
            if (sHotKeyString.Contains(Enum.GetName(typeof(CWinSysHotKeyRegister.KeyModifiers), CWinSysHotKeyRegister.KeyModifiers.Alt)))
                KeyModifiers_e |= CWinSysHotKeyRegister.KeyModifiers.Alt;
            if (sHotKeyString.Contains(Enum.GetName(typeof(CWinSysHotKeyRegister.KeyModifiers), CWinSysHotKeyRegister.KeyModifiers.Control)))
                KeyModifiers_e |= CWinSysHotKeyRegister.KeyModifiers.Control;
            if (sHotKeyString.Contains(Enum.GetName(typeof(CWinSysHotKeyRegister.KeyModifiers), CWinSysHotKeyRegister.KeyModifiers.Shift)))
                KeyModifiers_e |= CWinSysHotKeyRegister.KeyModifiers.Shift;

            return KeyModifiers_e;
        }

        /// <summary>
        /// Enum.Parse is case-sensitive and throws ArgumentException for a name that is not a Keys
        /// member; callers rely on their own catch blocks.
        /// </summary>
        private Keys getKeysByName(String sKeyName)
        {
            if (string.IsNullOrEmpty(sKeyName))
            {
                return (Keys)Enum.Parse(typeof(Keys), "+");
            }
            return (Keys)Enum.Parse(typeof(Keys), sKeyName);
        }
        #endregion

        #region call back Test
        /// <summary>
        /// Shows the same message box whichever flag is passed.
        /// </summary>
        public static void Mode_Add(bool bFlag)
        {
            if (bFlag)
            {
                MessageBox.Show("HotKey Fail");
            }
            else
            {
                MessageBox.Show("HotKey Fail");
            }
        }
        #endregion

        #region HotKeyUI
        /// <summary>
        /// Steps an enum value up or down with wrap-around. Add at Max_t returns Min_t, and
        /// decrease at Min_t returns Max_t. Otherwise the scan over Enum.GetValues (sorted by
        /// value) finds the neighbours. For example with A=0, B=1, C=2, bounds A..C and current B,
        /// add gives C and decrease gives A. T must be an enum type, or Enum.GetValues throws.
        /// </summary>
        private T GMenu_EnumChangeValue<T>(bool bAddFlag, T Min_t, T Cur_t, T Max_t)
        {
            T TMin = Min_t;
            T TMax = Max_t;

            bool bFindFlag = false;
            if (Cur_t.Equals(Max_t))
            {
                if (bAddFlag)
                {
                    return Min_t;
                }
            }
            else if (Cur_t.Equals(Min_t))
            {
                if (!bAddFlag)
                {
                    return Max_t;
                }
            }

            // TMin ends as the member just before Cur_t and TMax as the member just after. If
            // Cur_t is the last member, TMax keeps Max_t; if it is the first, TMin keeps Min_t.
            foreach (T channel_data in Enum.GetValues(typeof(T)))
            {
                if (bFindFlag)
                {
                    TMax = channel_data;
                    break;
                }
                if (Cur_t.Equals(channel_data))
                {
                    bFindFlag = true;
                }
                else
                {
                    TMin = channel_data;
                    continue;
                }
            }
            // A current value that is not a member of the enum is returned unchanged after
            // logging.
            if (bFindFlag == false)
            {
                LogManager.GetLogger(LOG_TAG).Error("WihtOut Deal");
                return Cur_t;
            }
            if (bAddFlag)
            {
                return TMax;
            }
            else
            {
                return TMin;
            }
        }

        #endregion
        /////////////////////////////////
        ///// HotKetFun /////
        /////////////////////////////////
        #region FunCallBackIni
        private void HotKeyFunCallBackIni()
        {
            // Each slot of hotKFunCallBackAll is indexed by a HotKeyFunCallBack_E value;
            // RegHotKeyUiOrFunIni finds the callback by that same index.
            hotKFunCallBackAll[(int)HotKeyFunCallBack_E.GameMode] = new CWinSysHotKeyRegister.HotKeyFunCallBack(GMenu_HotKey__GameMode);
            hotKFunCallBackAll[(int)HotKeyFunCallBack_E.Brightness] = new CWinSysHotKeyRegister.HotKeyFunCallBack(GMenu_HotKey__Brightness);

            hotKFunCallBackAll[(int)HotKeyFunCallBack_E.ShadowControl] = new CWinSysHotKeyRegister.HotKeyFunCallBack(GMenu_HotKey__ShardowControl);
            hotKFunCallBackAll[(int)HotKeyFunCallBack_E.LEDColor] = new CWinSysHotKeyRegister.HotKeyFunCallBack(GMenu_HotKey__LEDColor);
            hotKFunCallBackAll[(int)HotKeyFunCallBack_E.LightFX] = new CWinSysHotKeyRegister.HotKeyFunCallBack(GMenu_HotKey__LightFX);

            hotKFunCallBackAll[(int)HotKeyFunCallBack_E.LineOutVolume] = new CWinSysHotKeyRegister.HotKeyFunCallBack(GMenu_HotKey__LineOutVolume);
        }
        #endregion

        #region HotKeyUi_UpdateState
        /// <summary>
        /// Text and colour are posted as separate actions; BeginInvoke queues them in order on the
        /// UI thread, so the colour is applied after the text.
        /// </summary>
        private void updateHotKeyButtonUI(Control control, String sContent, bool bBlack)
        {
            this.BeginInvoke(delegateControlUpdateState, control, sContent);
            if (bBlack)
            {
                this.BeginInvoke(new Action(() =>
                {
                    control.ForeColor = Color.Black;
                }));
            }
            else
            {
                this.BeginInvoke(new Action(() =>
                {
                    control.ForeColor = Color.Gray;
                }));
            }
        }
        #endregion

        /// <summary>
        /// Builds the hotkey text in the fixed order Control, Shift, Alt, then the key name, each
        /// joined with "+". Flags are ORed into the caller's KeyModifiers_e and never cleared, so
        /// the caller must pass it in cleared. getKeyModifiers later searches this text for the
        /// modifier names.
        /// </summary>
        private String buttonRegHotKey(KeyEventArgs e, ref CWinSysHotKeyRegister.KeyModifiers KeyModifiers_e)
        {
            string sKeyMsg = string.Empty;
            /*SHIFT 0x0004，CTRL 0x0002，ALT 0x0001*/
            if (e.Control)
            {
                KeyModifiers_e |= CWinSysHotKeyRegister.KeyModifiers.Control;
                sKeyMsg += CNameReflecte.GetVarName<Boolean>(e.Control, it => e.Control) + "+";
            }
            if (e.Shift)
            {
                KeyModifiers_e |= CWinSysHotKeyRegister.KeyModifiers.Shift;
                sKeyMsg += CNameReflecte.GetVarName<Boolean>(e.Shift, it => e.Shift) + "+";
            }
            if (e.Alt)
            {
                KeyModifiers_e |= CWinSysHotKeyRegister.KeyModifiers.Alt;
                sKeyMsg += CNameReflecte.GetVarName<Boolean>(e.Alt, it => e.Alt) + "+";
            }
            sKeyMsg += Enum.GetName(typeof(Keys), e.KeyCode);
            return sKeyMsg;
        }
        private bool delegateWinSysHotKeyRegister(uint uiID, CWinSysHotKeyRegister.KeyModifiers KeyModifiers_e, uint key, CWinSysHotKeyRegister.HotKeyFunCallBack hotKeyFunCallBackTmp, bool bCallBackParamAddOrDecTmp)
        {
            // Unregistering the id first lets the same id be registered again with a new key.
            CWinSysHotKeyRegister_c.UnRegHotKey(uiID, (Keys)key);
            if (CWinSysHotKeyRegister_c.RegHotKey(uiID, KeyModifiers_e, (Keys)key, hotKeyFunCallBackTmp, bCallBackParamAddOrDecTmp))
            {
                return true;
            }
            // On failure the error is logged and a warning balloon is shown. The false result
            // makes the caller draw the button gray.
            LogManager.GetLogger(LOG_TAG).Error(CHotKeyRegisterEx.EX_HotKeyRegisterFail);
            notifyIconShowBalloonTip(Application.ProductName, CHotKeyRegisterEx.EX_HotKeyRegisterFail, ToolTipIcon.Warning, true, 2);
            return false;
        }

        /// <summary>
        /// Returns true when the candidate text already stands in the stored hotkey JSON as a
        /// whole string value. No conflict is reported when the candidate equals the button's
        /// current text or nothing is stored.
        /// </summary>
        private bool hotKeyRegisterBySelf(String buttonHotKeyTextTmp, String CurbuttonHotKeyTextTmp)
        {
            // The surrounding quotes match only a whole stored value: "F5" does not match inside
            // "Control+F5".
            if (!string.IsNullOrEmpty(GMenuSetting.CGMenuSetting.getInstance().CGMenuConfig.HotKeyStirng)
                    && GMenuSetting.CGMenuSetting.getInstance().CGMenuConfig.HotKeyStirng.Contains("\"" + buttonHotKeyTextTmp + "\"")
                    && !buttonHotKeyTextTmp.Equals(CurbuttonHotKeyTextTmp))
            {
                MessageBox.Show(CHotKeyRegisterEx.EX_HotKeyRegisterFail);
                return true;
            }
            return false;
        }
        #endregion
    }
}
