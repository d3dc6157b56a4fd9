/*
 * Partial code of the GMenu form for its display and hotkey pages. It toggles HDR and picks an
 * image ratio over DDC/CI, offering only the ratios the monitor's capability string lists. It also
 * shows monitor EDID info, runs a confirmed factory reset, and opens the upgrade tab. Global
 * hotkeys are registered from a JSON string kept in the CGMenuSetting singleton, whose parsed form
 * hotKeyJson_c is shared with the key-capture handler. Control changes are posted with
 * BeginInvoke. RegHotKeyUiEventIni must fill the callback table before RegHotKeyUiIni registers
 * any keys.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Reflection;

using CCWin;
using CCWin.SkinControl;

using log4net;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

using USBCSharpLib;
using CDirectoryDealLib;
using CUpgradeConfig;
using IniFile;

using CToolClassLib.PicDeal;
using CToolClassLib.Sys;
using CToolClassLib.StrDeal;

using CMultiLanguage;
using CUpgradeConfig.Download;

using DraraNo.DeviceIO;
using DraraNo.OperateRegistry;
using DraraNo.UserSkins;
using DraraNo.GMenuSetting;

using DraraNo.StdIO.Display;
using Microsoft.Win32;
using CSDDCHelperAPILib;
using CSDDCHelperAPILib.VCPCodeCmd;
using System.Windows.Forms.VisualStyles;

using CToolClassLib.ClassDeal;


namespace DraraNo
{
    public partial class GMenu : CCSkinMain
    {
        #region Display_HDR
        /**
         * HDR Setting
         * */

        private void checkBoxDisplay__HDRIni(bool bSendCommand)
        {
            // When the monitor does not report HDR switching, the checkbox is greyed and nothing
            // is read or written. BeginInvoke is only posted when the enabled state actually has
            // to change.
            if (!G_TPVDDCCI_VCPSupportFun_e.HasFlag(CGMenuUICmdVal.GMenuSupportFun_E.HDRModeSwitch))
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

            // True writes the stored HDRMode to the monitor. False reads the monitor and copies
            // its state into the settings and the checkbox.
            if (bSendCommand)
            {
                if (CGMenuSetting.getInstance().CGMenuDataDisplay.HDRMode)
                {
                    DDCHelperAPI.setTPVExternDDCCIValue_CS((int)G_DisplayIDIndex, CGMenuStdVCPCmd.eVCPOpCode_E.TPV_OSDHDR, CGMenuStdVCPCmd.eVCPOpCode_E.CapThresholdSetTag_S,
                        (byte)CGMenuUICmdVal.TPV_HDRUICmdVal.Swh_Cap_A, (byte)CGMenuUICmdVal.TPV_HDRUICmdVal.HDRMode_Switch_On);
                }
                else
                {
                    DDCHelperAPI.setTPVExternDDCCIValue_CS((int)G_DisplayIDIndex, CGMenuStdVCPCmd.eVCPOpCode_E.TPV_OSDHDR, CGMenuStdVCPCmd.eVCPOpCode_E.CapThresholdSetTag_S,
                        (byte)CGMenuUICmdVal.TPV_HDRUICmdVal.Swh_Cap_A, (byte)CGMenuUICmdVal.TPV_HDRUICmdVal.HDRMode_Switch_Off);
                }
            }
            else
            {
                // A reply of exactly 1 counts as HDR on; any other return value, including a
                // failed read, is stored as off. iHDRMaxValue is filled through the ref parameter.
                if (1 == DDCHelperAPI.getTPVExternDDCCIValue_CS((int)G_DisplayIDIndex, CGMenuStdVCPCmd.eVCPOpCode_E.TPV_OSDHDR, CGMenuStdVCPCmd.eVCPOpCode_E.CapThresholdSetTag_S,
                        (byte)CGMenuUICmdVal.TPV_HDRUICmdVal.Swh_Cap_A, ref iHDRMaxValue))
                {
                    CGMenuSetting.getInstance().CGMenuDataDisplay.HDRMode = true;
                }
                else
                {
                    CGMenuSetting.getInstance().CGMenuDataDisplay.HDRMode = false;
                }

                // Posted to the UI thread, so the checkbox shows what was just read rather than
                // any earlier setting.
                BeginInvoke(delegateControlUpdateState, checkBoxDisplay__HDR, CGMenuSetting.getInstance().CGMenuDataDisplay.HDRMode);
            }
        }

        /// <summary>
        /// Flips the stored flag first, then sends the new value. The monitor is not read back, so
        /// the stored flag is taken as the truth afterwards.
        /// </summary>
        private void checkBoxDisplay__HDR_Click(object sender, EventArgs e)
        {
            CGMenuSetting.getInstance().CGMenuDataDisplay.HDRMode = !CGMenuSetting.getInstance().CGMenuDataDisplay.HDRMode;
            checkBoxDisplay__HDRIni(true);
        }
        #endregion
        #region Display_ImageRatio
        /// <summary>
        /// Fallback path that offers every scaling string. It leaves
        /// DisplayScaleList_DepandOnDrvMornitor unchanged, then reads the monitor's current ratio
        /// into the combo.
        /// </summary>
        private void ImageRatioAllShow()
        {
            // The list rebuild and the following read both run on the UI thread.
            BeginInvoke(new Action(() => {
                skinComboBoxDisplay__ImageRatio.Items.Clear();
                skinComboBoxDisplay__ImageRatio.Items.AddRange(CGMenuUICmdVal.anDisplayScalingString);
                skinComboBoxDisplay__ImageRatioIni(skinComboBoxDisplay__ImageRatio, false);

            }));
        }
        private void skinComboBoxDisplay__ImageRatioUIIni()
        {
            try
            {
                // Looks up VCP code 0x86 in the monitor capability string by searching for the
                // text "86(".
                string strCapabilitesTmp = DDCHelperAPI.stMonitorCapPackage_t.strCapabilites;
                string sDisplayScaling = CToolClassLib.StrDeal.StringDeal.CapabilitesStringGetVCPString(strCapabilitesTmp, ((byte)0x86).ToString("X2") + "(");

                // An empty or missing 0x86 entry means the monitor gave no list, so all ratios are
                // offered.
                if (!GeneralUtil.IsNullOrEmpty(sDisplayScaling))
                {
                    // Drops the first two characters of the returned text before the value codes
                    // are searched in it.
                    sDisplayScaling = sDisplayScaling.Substring(2);
                    BeginInvoke(new Action(() =>
                    {
                        // The filtered list starts as the full table and shrinks. The
                        // SelectedValueChanged handler later uses it to reject texts the monitor
                        // does not support.
                        DisplayScaleList_DepandOnDrvMornitor.Clear();
                        DisplayScaleList_DepandOnDrvMornitor.AddRange(CGMenuUICmdVal.anDisplayScalingString);
                        // Each DisplayScaling_E value is written as two hex digits and searched
                        // for in the capability text. When it is absent, the number after "__" in
                        // the member's name indexes anDisplayScalingString and that string is
                        // removed. Example: a member "Name__2" with value 5 is kept only if "05"
                        // appears.
                        foreach (int it in Enum.GetValues(typeof(CGMenuUICmdVal.DisplayScaling_E)))
                        {
                            if (!sDisplayScaling.Contains(((byte)it).ToString("X2")))
                            {
                                int sIndex__Value = Convert.ToInt32(CToolClassLib.StrDeal.StringDeal.ControlValueAfterStrDiv(Enum.GetName(typeof(CGMenuUICmdVal.DisplayScaling_E), it), "__"));
                                DisplayScaleList_DepandOnDrvMornitor.Remove(CGMenuUICmdVal.anDisplayScalingString[sIndex__Value]);
                            }
                        }
                        // Items are replaced before the current value is read, so the text set by
                        // the read can match an item.
                        skinComboBoxDisplay__ImageRatio.Items.Clear();
                        skinComboBoxDisplay__ImageRatio.Items.AddRange(DisplayScaleList_DepandOnDrvMornitor.ToArray());
                        skinComboBoxDisplay__ImageRatioIni(skinComboBoxDisplay__ImageRatio, false);
                    }));
                }
                else
                {   //Use all
                    ImageRatioAllShow();
                }
            }
            catch (Exception ex)
            {
                LogManager.GetLogger(LOG_TAG).Error(ex.ToString());
                ImageRatioAllShow();
            }
        }
        /// <summary>
        /// With bSendCommand false it reads the monitor's ratio. With true it writes the ratio
        /// matching the combo text. Enum member names link the two encodings: the member's value is
        /// the VCP value and the number after "__" is the display-string index.
        /// </summary>
        private void skinComboBoxDisplay__ImageRatioIni(SkinComboBox skinComboBox, bool bSendCommand)
        {
            try
            {
                if (!bSendCommand)
                {   //Ini

                    // Reads the standard image-ratio VCP code. The returned value is then looked
                    // up by value in DisplayScaling_E.
                    int iValue = DDCHelperAPI.getStandardDDCCIValue_CS((int)G_DisplayIDIndex, CGMenuStdVCPCmd.eVCPOpCode_E.Single_ImageRatio, ref iImageRatioMaxValue);
                    string sName = Enum.GetName(typeof(CGMenuUICmdVal.DisplayScaling_E), iValue);
                    string sValueAfterName = CToolClassLib.StrDeal.StringDeal.ControlValueAfterStrDiv(sName, "__");

                    BeginInvoke(new Action(() =>
                    {
                        // Setting both the combo text and curImageRatio to the same string means
                        // the SelectedValueChanged handler sees no difference and does not echo
                        // the value back to the monitor.
                        skinComboBox.Text = CWinSysDisplay.CCurDisplaySetting_c.curImageRatio = CGMenuUICmdVal.anDisplayScalingString[Convert.ToInt32(sValueAfterName)];
                    }));
                }
                else
                {   //SendCommand
                    // The position of the text in the full string table (or -1 if absent) is
                    // matched against each member's "__" suffix. Only the first matching member's
                    // value is sent.
                    int iItem = CGMenuUICmdVal.anDisplayScalingString.ToList().IndexOf(skinComboBox.Text);
                    foreach (int it in Enum.GetValues(typeof(CGMenuUICmdVal.DisplayScaling_E)))
                    {
                        string sValueAfterName = CToolClassLib.StrDeal.StringDeal.ControlValueAfterStrDiv(Enum.GetName(typeof(CGMenuUICmdVal.DisplayScaling_E), it), "__");

                        if (iItem.Equals(Convert.ToInt32(sValueAfterName)))
                        {
                            DDCHelperAPI.setStandardDDCCIValue_CS((int)G_DisplayIDIndex, CGMenuStdVCPCmd.eVCPOpCode_E.Single_ImageRatio, it);
                            break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogManager.GetLogger(LOG_TAG).Error(ex.ToString());
            }
        }
        /// <summary>
        /// Acts only when the shown text differs from the cached current ratio and the filtered
        /// list contains it. The cache is updated before sending, so a repeated event for the same
        /// text is ignored.
        /// </summary>
        private void skinComboBoxDisplay__ImageRatio_SelectedValueChanged(object sender, EventArgs e)
        {
            /*UI Display No Change*/
            if (skinComboBoxDisplay__ImageRatio.Text != CWinSysDisplay.CCurDisplaySetting_c.curImageRatio)
            {
                if (!DisplayScaleList_DepandOnDrvMornitor.Contains(skinComboBoxDisplay__ImageRatio.Text))
                {
                    return;
                }

                CWinSysDisplay.CCurDisplaySetting_c.curImageRatio = skinComboBoxDisplay__ImageRatio.Text;
                skinComboBoxDisplay__ImageRatioIni(skinComboBoxDisplay__ImageRatio, true);
            }
        }

        #endregion

        #region Display_Mornitor_Info
        /// <summary>
        /// Called when [Language Change] To Set Do Not By Language
        /// </summary>
        private void GMenuDisplayUpdateTipsMornitorInfo_LanguageChange()
        {
            // Rewrites every label on a language change. The DDC/CI label shows YES or NO from
            // G_bSupportDDCCICommand.
            if (G_bSupportDDCCICommand)
            {
                controlTextAttachChange(skinLabelDisplay_DDCCI, "YES");
            }
            else
            {
                controlTextAttachChange(skinLabelDisplay_DDCCI, "NO");
            }

            // These come from the EDID info held by DDCHelperAPI, so they show whatever was last
            // read for the monitor.
            controlTextAttachChange(skinLabelDisplay_Manufacturer, DDCHelperAPI.stMonitorEDIDInfo_t.sManufacturer);
            controlTextAttachChange(skinLabelDisplay_MonitorName, DDCHelperAPI.stMonitorEDIDInfo_t.sMonitorName);
            controlTextAttachChange(skinLabelDisplay_ModelName, DDCHelperAPI.stMonitorEDIDInfo_t.sModelName);
            controlTextAttachChange(skinLabelDisplay_SerialNumber, DDCHelperAPI.stMonitorEDIDInfo_t.sSerialNumber);
            controlTextAttachChange(skinLabelDisplay_Version, Application.ProductVersion);
            GMenuUpgradeConfig_VersionShow();
        }
        #endregion

        #region Display_FactoryReset
        /// <summary>
        /// Saves the current settings before the reset command, so they are written even if the
        /// command then fails.
        /// </summary>
        private void FactoryReset()
        {
            CGMenuSetting.getInstance().GMenuSettingSaveXML();

            try
            {
                // Writes 1 to the standard factory-reset VCP code. A failure is only logged and
                // the wait below still runs.
                DDCHelperAPI.setStandardDDCCIValue_CS((int)G_DisplayIDIndex, CGMenuStdVCPCmd.eVCPOpCode_E.FactoryReset, 1);
            }
            catch (Exception ex)
            {
                LogManager.GetLogger(LOG_TAG).Error(ex.ToString());
        }

            //Delay os Sync
            Thread.Sleep(TimeSpan.FromMilliseconds(6000));
            // Raised after a 6000 ms sleep, so this method blocks the thread it runs on for at
            // least six seconds.
            eventActionDeal(eventGMenuConfigXMLSave);
        }
        /// <summary>
        /// The dialog is disposed as soon as its result is read. Only OK starts the reset through
        /// AsyncHandle; any other result does nothing.
        /// </summary>
        private void buttonDisplay_FactoryReset_Click(object sender, EventArgs e)
        {
            MessageForm messageForm = new MessageForm(G_sFontFamily);
            DialogResult result = messageForm.ShowDialog();
            messageForm.Dispose();
            if (result == DialogResult.OK)
            {
                AsyncHandle(FactoryReset, skinTabPageDisPlay, 0, false);
                return;
            }
        }
        #endregion

        #region Display CheckUpdate
        /// <summary>
        /// The upgrade page is added to the parent tab control before it is selected, and its label
        /// shows the cached new version name.
        /// </summary>
        private void ButtonDisplay_CheckUpdate_Click(object sender, EventArgs e)
        {
            skinTabControlAddSkinTabPage(skinTabControlParent, skinTabPageCheckUpgrade);
            controlTextAttachChange(skinLabelUpgrade_NewVersion, sNewVersionName);
            ((TabControl)skinTabControlParent).SelectedTab = skinTabPageCheckUpgrade;
        }
        #endregion

        #region SysSetting HotKey

        /// <summary>
        /// Fills the callback table indexed by HotKeyFunCallBack_E. These entries must exist before
        /// any registration, because hotkey button names are turned into indexes of this table with
        /// Enum.Parse after "Add" or "Dec" is stripped.
        /// </summary>
        private void HotKeyFunCallBackIni()
        {
            hotKFunCallBackAll[(int)HotKeyFunCallBack_E.GameMode] = new CWinSysHotKeyRegister.HotKeyFunCallBack(GMenu_HotKey__GameMode);
            hotKFunCallBackAll[(int)HotKeyFunCallBack_E.Brightness] = new CWinSysHotKeyRegister.HotKeyFunCallBack(GMenu_HotKey__Brightness);
            hotKFunCallBackAll[(int)HotKeyFunCallBack_E.ShadowControl] = new CWinSysHotKeyRegister.HotKeyFunCallBack(GMenu_HotKey__ShardowControl);
            hotKFunCallBackAll[(int)HotKeyFunCallBack_E.LEDColor] = new CWinSysHotKeyRegister.HotKeyFunCallBack(GMenu_HotKey__LEDColor);
            hotKFunCallBackAll[(int)HotKeyFunCallBack_E.LightFX] = new CWinSysHotKeyRegister.HotKeyFunCallBack(GMenu_HotKey__LightFX);
            hotKFunCallBackAll[(int)HotKeyFunCallBack_E.LineOutVolume] = new CWinSysHotKeyRegister.HotKeyFunCallBack(GMenu_HotKey__LineOutVolume);
        }

        /// <summary>
        /// Posts the text update, then the colour: black when the key is registered or only being
        /// shown, gray when registration failed.
        /// </summary>
        private void updateHotKeyButtonUI(Control control, string sContent, bool bBlack)
        {
            BeginInvoke(delegateControlUpdateState, control, sContent);
            if (bBlack)
            {
                BeginInvoke(new Action(() =>
                {
                    control.ForeColor = Color.Black;
                }));

            }
            else
            {
                BeginInvoke(new Action(() =>
                {
                    control.ForeColor = Color.Gray;
                }));
            }
        }

        /// <summary>
        /// Each call attaches the click handlers again, so this belongs in one-time setup. It also
        /// builds the callback table used by later registration.
        /// </summary>
        private void RegHotKeyUiEventIni()
        {   //Ui Event Ini
            buttonHotKeyBack.Click += new EventHandler(buttonHotKeyBack_Click);
            checkBoxHotKey_HotKeyOn.Click += new EventHandler(checkBoxEnableHotKey_Click);

            HotKeyFunCallBackIni();
        }
        /// <summary>
        /// Copies the saved switch into the register object and the checkbox. It then either
        /// registers every stored key (switch on) or unregisters them (switch off).
        /// </summary>
        private void RegHotKeyUiIni()
        {   //Ui Ini And Fun After Load Xml

            CWinSysHotKeyRegister_c.bSwitchFlag = CGMenuSetting.getInstance().CGMenuConfig.bHotKeySwitch;

            BeginInvoke(new Action(() =>
            {
                checkBoxHotKey_HotKeyOn.Checked = CGMenuSetting.getInstance().CGMenuConfig.bHotKeySwitch;
            }));

            RegHotKeyUiOrFunIni(CGMenuSetting.getInstance().CGMenuConfig.bHotKeySwitch);
        }

        /// <summary>
        /// Set Hot Key 
        /// </summary>
        /// <param name="funIniFlag"> Default Init Hot Key And Buttont UI</param>
        private void RegHotKeyUiOrFunIni(bool funIniFlag)
        {
            // When funIniFlag is true, each stored hotkey is registered and its button colour
            // shows the result. When false, each key is unregistered and its button just shows the
            // stored text.
            PropertyInfo[] propertyInfo;

            // Parse failures are only logged. hotKeyJson_c then keeps whatever it held before, or
            // stays null and is rebuilt below.
            if (!string.IsNullOrEmpty(CGMenuSetting.getInstance().CGMenuConfig.HotKeyStirng))
            {
                try
                {
                    hotKeyJson_c = JsonConvert.DeserializeObject<hotKeyJson>(CGMenuSetting.getInstance().CGMenuConfig.HotKeyStirng);
                }
                catch (Exception ex)
                {
                    LogManager.GetLogger(LOG_TAG).Error("CGMenuSetting.getInstance().CGMenuConfig.HotKeyStirng Not Null But Load Fail");
                    LogManager.GetLogger(LOG_TAG).Error(ex.ToString());
                }
            }
            // With nothing loaded, the current button captions become the default hotkeys and are
            // saved at once. The next load then finds a saved string.
            if (null == hotKeyJson_c)
            {
                hotKeyJson_c = new hotKeyJson(buttonHotKey__GameModeDec.Text, buttonHotKey__GameModeAdd.Text,
                                            buttonHotKey__BrightnessDec.Text, buttonHotKey__BrightnessAdd.Text,
                                            buttonHotKey__ShadowControlDec.Text, buttonHotKey__ShadowControlAdd.Text,
                                            buttonHotKey__LEDColorDec.Text, buttonHotKey__LEDColorAdd.Text,
                                            buttonHotKey__LightFXDec.Text, buttonHotKey__LightFXAdd.Text,
                                            buttonHotKey__LineOutVolumeDec.Text, buttonHotKey__LineOutVolumeAdd.Text);
                SaveHotKeyStirngToXML();
            }

            propertyInfo = hotKeyJson_c.GetType().GetProperties();
            try
            {
                // Properties of hotKeyJson_c are paired with buttons on the hotkey page by
                // comparing the property name with the part of the button name after "__". For
                // example, buttonHotKey__GameModeAdd pairs with a GameModeAdd property.
                foreach (PropertyInfo pi in propertyInfo)
                {
                    foreach (Control cTrl in skinTabPageSysHotKey.Controls)
                    {
                        if (cTrl is Button)
                        {
                            string SHotKeyUnit = CToolClassLib.StrDeal.StringDeal.ControlValueAfterStrDiv(cTrl.Name, "__");
                            if (pi.Name.Equals(SHotKeyUnit))
                            {
                                /*reserved "Hot+Key" by index 0*/
                                string ShotKey = CToolClassLib.StrDeal.StringDeal.AfterCountBackTheNCNoSelf((string)pi.GetValue(hotKeyJson_c, null), "+", 1);
                                // An empty key part skips this property. The break leaves only the
                                // inner control loop, so the next property is still processed.
                                if (string.IsNullOrEmpty(ShotKey))
                                {
                                    break;
                                }

                                // getKeysByName throws for a name that is not a Keys member. The
                                // outer catch then logs it and stops processing all remaining
                                // hotkeys.
                                Keys key = getKeysByName(ShotKey);
                                bool winSysHotKeyRegister_Flag = true;  //Ini use;
                                if (funIniFlag)
                                {
                                    // The Add or Dec suffix picks the callback's bool argument
                                    // (true for Add) and is stripped to find the callback index.
                                    if (SHotKeyUnit.EndsWith("Add"))
                                    {   //Add
                                        winSysHotKeyRegister_Flag = delegateWinSysHotKeyRegister((uint)Convert.ToInt32(cTrl.Tag), getKeyModifiers((string)pi.GetValue(hotKeyJson_c, null)), (uint)key, hotKFunCallBackAll[(int)Enum.Parse(typeof(HotKeyFunCallBack_E), SHotKeyUnit.Replace("Add", ""))], true);
                                    }
                                    else
                                    {   //dec
                                        winSysHotKeyRegister_Flag = delegateWinSysHotKeyRegister((uint)Convert.ToInt32(cTrl.Tag), getKeyModifiers((string)pi.GetValue(hotKeyJson_c, null)), (uint)key, hotKFunCallBackAll[(int)Enum.Parse(typeof(HotKeyFunCallBack_E), SHotKeyUnit.Replace("Dec", ""))], false);

                                    }
                                }
                                else
                                {   //UI
                                    try
                                    {
                                        // Unregister failures are logged per button so the
                                        // remaining buttons are still processed.
                                        CWinSysHotKeyRegister_c.UnRegHotKey((uint)Convert.ToInt32(cTrl.Tag), key);
                                    }
                                    catch (Exception ex)
                                    {
                                        LogManager.GetLogger(LOG_TAG).Error(ex.ToString());
                                    }
                                }

                                updateHotKeyButtonUI(cTrl, (string)pi.GetValue(hotKeyJson_c, null), winSysHotKeyRegister_Flag);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogManager.GetLogger(LOG_TAG).Error(ex.ToString());
            }
        }
        /*CWinSysHotKeyRegister.KeyModifiers*/
        private CWinSysHotKeyRegister.KeyModifiers getKeyModifiers(string sHotKeyString)
        {   //Fun: Get Key Modifiers
            // Modifiers are found by substring search for the enum names Alt, Shift and Control
            // anywhere in the stored text. For example, a string containing "Control" and "Shift"
            // yields Control | Shift; a text with none of these yields 0.
            CWinSysHotKeyRegister.KeyModifiers keyModifiers = (CWinSysHotKeyRegister.KeyModifiers)0;
            keyModifiers = 0;
            if (sHotKeyString.Contains(Enum.GetName(typeof(CWinSysHotKeyRegister.KeyModifiers), CWinSysHotKeyRegister.KeyModifiers.Alt)))
            {
                keyModifiers |= CWinSysHotKeyRegister.KeyModifiers.Alt;
            }
            if (sHotKeyString.Contains(Enum.GetName(typeof(CWinSysHotKeyRegister.KeyModifiers), CWinSysHotKeyRegister.KeyModifiers.Shift)))
            {
                keyModifiers |= CWinSysHotKeyRegister.KeyModifiers.Shift;
            }
            if (sHotKeyString.Contains(Enum.GetName(typeof(CWinSysHotKeyRegister.KeyModifiers), CWinSysHotKeyRegister.KeyModifiers.Control)))
            {
                keyModifiers |= CWinSysHotKeyRegister.KeyModifiers.Control;
            }
            return keyModifiers;
        }
        /// <summary>
        /// Converts a key name such as the text after the last modifier into a Keys value with
        /// Enum.Parse. An empty name is parsed as "+" instead.
        /// </summary>
        private Keys getKeysByName(string sKeyName)
        {
            if (string.IsNullOrEmpty(sKeyName))
            {
                return (Keys)Enum.Parse(typeof(Keys), "+");
            }
            return (Keys)Enum.Parse(typeof(Keys), sKeyName);
        }
        /// <summary>
        /// Hot Key Fun Test For Windows System
        /// When Fun Execute Sucess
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

        /// <summary>
        /// Steps an enum value up or down with wraparound between Min_t and Max_t. Example with
        /// values 0..3, Min 0 and Max 3: Cur 1 gives 2 on add and 0 on dec; Cur 3 on add gives 0;
        /// Cur 0 on dec gives 3.
        /// </summary>
        private T GMenu_EnumChangeValue<T>(bool bAddFlag, T Min_t, T Cur_t, T Max_t)
        {
            T Result_t = Min_t;
            T Max_t_Tmp = Max_t;
            bool bFind = false;

            if (Cur_t.Equals(Max_t))
            {
                if (bAddFlag)
                {
                    return Min_t;
                }
            }
            else
            {
                if (Cur_t.Equals(Min_t))
                {
                    if (!bAddFlag)
                    {
                        return Max_t;
                    }
                }
            }

            // A single ordered pass over Enum.GetValues. Result_t ends as the value just before
            // Cur_t and Max_t_Tmp as the value just after it. If Cur_t is the first value,
            // Result_t stays Min_t; if it is the last, Max_t_Tmp stays Max_t.
            foreach (T it in Enum.GetValues(typeof(T)))
            {
                //Find Max ++
                if (bFind)
                {
                    Max_t_Tmp = it;
                    break;
                }   //Reservse for Dec
                else if (Cur_t.Equals(it))
                {
                    bFind = true;
                    continue;
                }
                else
                {
                    Result_t = it;
                }
            }
            // A current value that is not a member of T is logged and returned unchanged.
            if (!bFind)
            {   //Can Find UnKnow
                LogManager.GetLogger(LOG_TAG).Error("WihtOut Deal");
                return Cur_t;
            }

            if (bAddFlag)
            {
                return Max_t_Tmp;
            }
            else
            {
                return Result_t;
            }
        }

        /// <summary>
        /// One assignment keeps the register object's flag and the saved config in step. The keys
        /// are registered or unregistered before the setting is written to XML.
        /// </summary>
        private void checkBoxEnableHotKey_Click(object sender, EventArgs e)
        {
            CWinSysHotKeyRegister_c.bSwitchFlag = CGMenuSetting.getInstance().CGMenuConfig.bHotKeySwitch = checkBoxHotKey_HotKeyOn.Checked;
            RegHotKeyUiOrFunIni(checkBoxHotKey_HotKeyOn.Checked);
            CGMenuSetting.getInstance().GMenuSettingSaveXML();
        }
        /// <summary>
        /// Builds the hotkey text in a fixed order: Control, Shift, Alt, each followed by "+", then
        /// the key name. The same modifiers are ORed into the ref argument, which the caller must
        /// pass in as 0. The modifier words come from CNameReflecte.GetVarName.
        /// </summary>
        private string buttonRegHotKey(KeyEventArgs e, ref CWinSysHotKeyRegister.KeyModifiers KeyModifiers_e)
        {
            string sTmp = string.Empty;
            if (e.Control)
            {
                KeyModifiers_e |= CWinSysHotKeyRegister.KeyModifiers.Control;
                sTmp += CToolClassLib.ClassDeal.CNameReflecte.GetVarName(e.Control, it => e.Control) + "+";
            }

            if (e.Shift)
            {
                KeyModifiers_e |= CWinSysHotKeyRegister.KeyModifiers.Shift;
                sTmp += CToolClassLib.ClassDeal.CNameReflecte.GetVarName(e.Shift, it => e.Shift) + "+";
            }

            if (e.Alt)
            {
                KeyModifiers_e |= CWinSysHotKeyRegister.KeyModifiers.Alt;
                sTmp += CToolClassLib.ClassDeal.CNameReflecte.GetVarName(e.Alt, it => e.Alt) + "+";
            }
            sTmp += Enum.GetName(typeof(Keys), e.KeyCode);

            return sTmp;
        }
        /// <summary>
        /// Any existing registration under this id is removed first, so re-binding a button
        /// replaces its old key. On failure it logs, shows a balloon tip and returns false, which
        /// callers use to grey the button.
        /// </summary>
        private bool delegateWinSysHotKeyRegister(uint uiID, CWinSysHotKeyRegister.KeyModifiers KeyModifiers_e, uint key, CWinSysHotKeyRegister.HotKeyFunCallBack hotKeyFunCallBackTmp, bool bCallBackParamAddOrDecTmp)
        {
            CWinSysHotKeyRegister_c.UnRegHotKey(uiID, (Keys)key);

            if (!CWinSysHotKeyRegister_c.RegHotKey(uiID, KeyModifiers_e, (Keys)key, hotKeyFunCallBackTmp, bCallBackParamAddOrDecTmp))
            {
                LogManager.GetLogger(LOG_TAG).Error(UserException.CHotKeyRegisterEx.EX_HotKeyRegisterFail);
                notifyIconShowBalloonTip(Application.ProductName, UserException.CHotKeyRegisterEx.EX_HotKeyRegisterFail, ToolTipIcon.Warning, true, 2);
                return false;
            }
            return true;
        }
        /// <summary>
        /// Returns true to reject a combination when the saved JSON already holds it as a string
        /// value and it is not this button's own current value. Example: if GameModeAdd is saved as
        /// "Control+F1" and Control+F1 is pressed on another button, "Control+F1\"" is found and a
        /// message is shown.
        /// </summary>
        private bool hotKeyRegisterBySelf(string buttonHotKeyTextTmp, string CurbuttonHotKeyTextTmp)
        {
            if (!string.IsNullOrEmpty(CGMenuSetting.getInstance().CGMenuConfig.HotKeyStirng))
            {
                // Checks the persisted JSON text rather than hotKeyJson_c. That text matches the
                // object because every change is saved right after it is made.
                if (CGMenuSetting.getInstance().CGMenuConfig.HotKeyStirng.Contains(buttonHotKeyTextTmp + "\""))
                {
                    if (!buttonHotKeyTextTmp.Equals(CurbuttonHotKeyTextTmp))
                    {
                        MessageBox.Show(UserException.CHotKeyRegisterEx.EX_HotKeyRegisterFail);
                        return true;    //Hot Key Unvalable
                    }
                }

            }
            return false;
        }

        /// <summary>
        /// 
        /// 1. "+-"
        /// 2. "Ctrl+Alt+Del" Not For System DeskTop
        /// 
        /// 3. Control Key Pressed + MainScreen Focus To Message Box Force Close
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GMenu_KeyDown(object sender, KeyEventArgs e)
        {
            // Use GMenu KeyDown Because KeyPreview = false;
            if ((TabPage)skinTabControlParent.SelectedTab != skinTabPageSysHotKey)
            {
                return;
            }

            LogManager.GetLogger(LOG_TAG).Debug(e.ToString());

            CWinSysHotKeyRegister.KeyModifiers KeyModifiers_e = (CWinSysHotKeyRegister.KeyModifiers)0;
            string SHotKeyTextUnit_Tmp = string.Empty;
            if (e.Alt || e.Shift || e.Control)
            {
                // Menu is the Alt key. While only a modifier is down there is no main key yet, so
                // the handler waits for the next KeyDown.
                if (e.KeyValue == (int)Keys.Menu || e.KeyValue == (int)Keys.ShiftKey || e.KeyValue == (int)Keys.ControlKey)
                {
                    return;
                }
                try
                {
                    KeyModifiers_e = (CWinSysHotKeyRegister.KeyModifiers)0;
                    SHotKeyTextUnit_Tmp = buttonRegHotKey(e, ref KeyModifiers_e);

                    foreach (Control cTrl in skinTabPageSysHotKey.Controls)
                    {
                        // Only the focused control is handled. If that control is not a Button,
                        // the method returns before saving.
                        if (cTrl.Focused)
                        {   //Specific Button
                            if (cTrl is Button)
                            {
                                string SHotKeyUnit = CToolClassLib.StrDeal.StringDeal.ControlValueAfterStrDiv(cTrl.Name, "__");
                                foreach (PropertyInfo pi in hotKeyJson_c.GetType().GetProperties())
                                {
                                    if (pi.Name.Equals(SHotKeyUnit))
                                    {
                                        if (hotKeyRegisterBySelf(SHotKeyTextUnit_Tmp, (string)pi.GetValue(hotKeyJson_c, null)))
                                        {
                                            return;
                                        }

                                        if (SHotKeyUnit.EndsWith("Add"))
                                        {   //Add
                                            delegateWinSysHotKeyRegister((uint)Convert.ToInt32(cTrl.Tag), KeyModifiers_e, (uint)e.KeyCode, hotKFunCallBackAll[(int)Enum.Parse(typeof(HotKeyFunCallBack_E), SHotKeyUnit.Replace("Add", ""))], true);
                                        }
                                        else
                                        {   //dec
                                            delegateWinSysHotKeyRegister((uint)Convert.ToInt32(cTrl.Tag), KeyModifiers_e, (uint)e.KeyCode, hotKFunCallBackAll[(int)Enum.Parse(typeof(HotKeyFunCallBack_E), SHotKeyUnit.Replace("Dec", ""))], false);
                                        }


                                        // The new text is stored and shown in black whatever the
                                        // registration returned.
                                        pi.SetValue(hotKeyJson_c, SHotKeyTextUnit_Tmp, null);
                                        updateHotKeyButtonUI(cTrl, SHotKeyTextUnit_Tmp, true);
                                        break;
                                    }
                                }
                                break;
                            }
                            else
                            {
                                return;
                            }
                        }
                    }
                }
                catch (Exception ex) // non Null Or Space Exception
                {
                    // Any failure shows the registration-fail message and returns before the save,
                    // so the stored JSON is left unchanged.
                    LogManager.GetLogger(LOG_TAG).Error(ex.ToString());
                    MessageBox.Show(UserException.CHotKeyRegisterEx.EX_HotKeyRegisterFail);
                    return;
                }

                // Reached after a Button was handled, or when no control on the page had focus.
                // Either way the whole hotkey object is saved.
                SaveHotKeyStirngToXML();
            }
            else
            {
                return;
            }
        }
        /// <summary>
        /// Serialises the whole hotkey object into the config field and then writes the settings
        /// XML. Errors are logged and the in-memory object is kept.
        /// </summary>
        private void SaveHotKeyStirngToXML()
        {
            try
            {
                CGMenuSetting.getInstance().CGMenuConfig.HotKeyStirng = JsonConvert.SerializeObject(hotKeyJson_c);
                CGMenuSetting.getInstance().GMenuSettingSaveXML();
            }
            catch (Exception ex)
            {
                LogManager.GetLogger(LOG_TAG).Error("hotKeyJson_c Save As String Fail");
                LogManager.GetLogger(LOG_TAG).Error(ex.ToString());
            }
        }

        #region buttonHotKey_Other_Exit
        /// <summary>
        /// The main page is added and selected before the hotkey page is removed, so the selection
        /// moves to an existing page first.
        /// </summary>
        private void buttonHotKeyBack_Click(object sender, EventArgs e)
        {
            skinTabControlAddSkinTabPage(skinTabControlParent, skinTabPageMain);
            ((TabControl)skinTabControlParent).SelectedTab = skinTabPageMain;
            skinTabControlDelSkinTabPage(skinTabControlParent, skinTabPageSysHotKey);
        }
        #endregion
        #endregion
        #region GameMode
        /// <summary>
        /// All seven game mode toolstrip buttons share one click handler, which has to tell them
        /// apart by sender.
        /// </summary>
        private void GMenu_GameModeUIEventIni()
        {
            buttonGModeAdvancedSetting.Click += new EventHandler(buttonAdvancedSetting_Click);
            toolStripButtonGMode__FPS.Click += new System.EventHandler(this.toolStripButtonGMode_Click);
            toolStripButtonGMode__RTS.Click += new System.EventHandler(this.toolStripButtonGMode_Click);
            toolStripButtonGMode__Racing.Click += new System.EventHandler(this.toolStripButtonGMode_Click);
            toolStripButtonGMode__Gamer1.Click += new System.EventHandler(this.toolStripButtonGMode_Click);
            toolStripButtonGMode__Gamer2.Click += new System.EventHandler(this.toolStripButtonGMode_Click);
            toolStripButtonGMode__Gamer3.Click += new System.EventHandler(this.toolStripButtonGMode_Click);
            toolStripButtonGMode__Off.Click += new System.EventHandler(this.toolStripButtonGMode_Click);
        }
        /// <summary>
        /// Both entry points call GMenu_GameModeUIIni: this one passes false, the XML-load path
        /// passes true.
        /// </summary>
        private void GMenu_GameModeIni()
        {
            GMenu_GameModeUIIni(false);
        }
        private void GMenu_GameModeLoadXML()
        {
            GMenu_GameModeUIIni(true);
        }

        #endregion
    }
}
