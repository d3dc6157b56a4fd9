/*
 * Synchronizes the advanced-settings page of the menu (game mode buttons, colour template radio
 * buttons and the brightness, contrast, shadow and game colour track bars) with the monitor over
 * DDC/CI, in two directions chosen by a bSendCommand flag. With true, values held in
 * CGMenuSetting.getInstance().CGMenuDataGModeAdSetting are sent to the display; with false, values
 * are read from the display into that object. Track bars are matched to setting properties by
 * reflection, comparing the part of each control name returned by
 * StringDeal.ControlValueAfterStrDiv with a property name, so a control's name decides which
 * property and VCP command it drives. Control changes are queued to the UI thread with
 * BeginInvoke, while several methods pause the calling thread with Thread.Sleep between commands.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

using DraraNo.ContralTableLayoutPanelExtern;
using DraraNo.GMenuData;
using DraraNo.GMenuSetting;

using CCWin;
using CCWin.SkinControl;
using CSDDCHelperAPILib;
using CSDDCHelperAPILib.VCPCodeCmd;
using CToolClassLib.ValueDeal;
using System.Drawing;
using CToolClassLib.StrDeal;
using LogManager = log4net.LogManager;

namespace DraraNo
{
    public partial class GMenu : CCSkinMain
    {
       /// <summary>
       /// Pushes every saved advanced setting to the monitor in a fixed order: game mode first,
       /// then a 3 second pause, then the other groups with 50 ms pauses between them. Because
       /// Thread.Sleep is used, the calling thread is blocked for at least 3.3 seconds.
       /// </summary>
       private void AdvanceSetGameModeUILoadXML()
        {            
            AdvanceSetGameModeUIIni(true);
            Thread.Sleep(TimeSpan.FromMilliseconds(3000));
			
			// Game mode 0 selects the GModeOff button and colour template 11 selects the UserRGB
			// radio button (see the switches below), so the user RGB bars and the DCR check box
			// are only sent when game mode is off and the user RGB template is active.
			if(CGMenuSetting.getInstance().CGMenuDataGModeAdSetting.GameModes == 0 && CGMenuSetting.getInstance().CGMenuDataGModeAdSetting.ColorTemplate == 11)
			{
				skinTrackBarAdSetURGB_BarUIIni(true);	
				Thread.Sleep(TimeSpan.FromMilliseconds(50));					
				checkBoxAdSetDCRUIIni(true);
			}		
			
            AdvanceSetColorTemplateUIIni(true);
            Thread.Sleep(TimeSpan.FromMilliseconds(50));

            skinTrackBarAdSettingUIIni(true);
            Thread.Sleep(TimeSpan.FromMilliseconds(50));

            AdvanceSetFrameCountUIIni(true);
            Thread.Sleep(TimeSpan.FromMilliseconds(50));

            checkBoxAdSetDialPointUIIni(true);
            Thread.Sleep(TimeSpan.FromMilliseconds(50));

            AdvanceSetOverDriverUIIni(true);
            Thread.Sleep(TimeSpan.FromMilliseconds(50));

            AdvanceSetGammaUIIni(true);
            Thread.Sleep(TimeSpan.FromMilliseconds(50));

            AdvanceSetDynamicCBUIIni(true);
        }


        /// <summary>
        /// Hot key handler that steps the stored brightness by one and sends it; it does nothing
        /// when G_bSupportDDCCICommand is false.
        /// </summary>
        private void GMenu_HotKey__Brightness(bool bAddFlag)
        {
            if (!G_bSupportDDCCICommand)
            {
                return;
            }

            // zppObjectLock serializes this read-modify-write of the shared setting with the other
            // hot key handler below.
            lock (zppObjectLock)
            {
                if (bAddFlag)
                {
                    // The prefix ++ writes the incremented value to the property before
                    // KeepValue0_100 runs, and the result is then written back over it.
                    CGMenuSetting.getInstance().CGMenuDataGModeAdSetting.Brightness = CGMenuData.KeepValue0_100(++CGMenuSetting.getInstance().CGMenuDataGModeAdSetting.Brightness);
                }
                else
                {
                    CGMenuSetting.getInstance().CGMenuDataGModeAdSetting.Brightness = CGMenuData.KeepValue0_100(--CGMenuSetting.getInstance().CGMenuDataGModeAdSetting.Brightness);
                }

                // Only bars whose value now differs from the settings are sent. Example:
                // brightness 50 and the bar at 50; a step up stores 51, the bar still shows 50, so
                // luminance 51 is sent and the bar is moved to 51.
                skinTrackBarAdSettingUIIni(true);
            }
        }

        /// <summary>
        /// Same stepping as the brightness hot key, applied to ShadowControl, with the same guard
        /// and lock.
        /// </summary>
        private void GMenu_HotKey__ShardowControl(bool bAddFlag)
        {
            if (!G_bSupportDDCCICommand)
            {
                return;
            }

            lock (zppObjectLock)
            {
                if (bAddFlag)
                {
                    CGMenuSetting.getInstance().CGMenuDataGModeAdSetting.ShadowControl = CGMenuData.KeepValue0_100(++CGMenuSetting.getInstance().CGMenuDataGModeAdSetting.ShadowControl);
                }
                else
                {
                    CGMenuSetting.getInstance().CGMenuDataGModeAdSetting.ShadowControl = CGMenuData.KeepValue0_100(--CGMenuSetting.getInstance().CGMenuDataGModeAdSetting.ShadowControl);
                }

                // Sends the bars that differ from the settings, which includes the shadow control
                // bar after this step.
                skinTrackBarAdSettingUIIni(true);
            }
        }


        //Control parameter is Skin[TrackBar, ToggleButton]
        private bool funcSupportUiDeal(Control control, SkinTrackBar skinTrackBar, Label label, Func<object, bool> judgeConditionsSupport, dynamic dynamicTmp)
        {
            // Acts only when control is the given bar. judgeConditionsSupport is called with
            // dynamicTmp; a true result greys the label, disables the bar and returns true so the
            // caller skips it, while false re-enables the bar with a white label. Any other
            // control returns false untouched.
            if (control.Name.Equals(skinTrackBar.Name))
            {
                if (judgeConditionsSupport(dynamicTmp))
                {
                    BeginInvoke(new Action(() => { label.ForeColor = Color.Black; skinTrackBar.Enabled = false; }));
                    return true;
                }
                else
                {
                    BeginInvoke(new Action(() => { label.ForeColor = Color.White; skinTrackBar.Enabled = true; }));
                    return false;
                }
            }
            return false;
        }

        /// <summary>
        /// Walks the SkinTrackBar controls of tableLayoutPanelAsSettingNormalFun and, for each one
        /// tied to a setting property, either sends the stored value (true) or reads it from the
        /// monitor (false) through skinTrackBarAdSettingIni.
        /// </summary>
        private void skinTrackBarAdSettingUIIni(bool bSendCommand)
        {
            try
            {
                PropertyInfo[] propertyInfos = CGMenuSetting.getInstance().CGMenuDataGModeAdSetting.GetType().GetProperties();

                foreach (Control control in tableLayoutPanelAsSettingNormalFun.Controls)
                {
                    if (control.GetType() == typeof(SkinTrackBar))
                    {
                        // The shadow control and game colour bars are first checked for support;
                        // when funcSupportUiDeal returns true the bar is skipped and no command is
                        // sent or read for it.
                        if (funcSupportUiDeal(control, skinTrackBarAdSetting__ShadowControl, skinLabelAdSetShardowCtrl, judgeG_TPVDDCCI_VCPSupport, CGMenuUICmdVal.GMenuSupportFun_E.ENUM_SUPPORT_FUN__SHADOW_CONTROL))
                        {
                            continue;
                        }
                        if (funcSupportUiDeal(control, skinTrackBarAdSetting__GameColor, skinLabelAdSetGameColor, judgeG_TPVDDCCI_VCPSupport, CGMenuUICmdVal.GMenuSupportFun_E.ENUM_SUPPORT_FUN__GAME_COLOR))
                        {
                            continue;
                        }

                        try
                        {
                            foreach (PropertyInfo propertyInfo in propertyInfos)
                            {
                                // A bar is bound to the property whose name equals its name
                                // suffix; the break at the end stops at the first match.
                                if (StringDeal.ControlValueAfterStrDiv(control.Name).Equals(propertyInfo.Name))
                                {
                                    if (bSendCommand)
                                    {
                                        dynamic dynamicTmp = propertyInfo.GetValue(CGMenuSetting.getInstance().CGMenuDataGModeAdSetting, null);
                                        // When sending, a bar already equal to the stored value is
                                        // skipped, so only changed values reach the monitor.
                                        if (((SkinTrackBar)control as SkinTrackBar).Value == dynamicTmp)
                                        {
                                            break;
                                        }
                                        skinTrackBarAdSettingIni(propertyInfo, control as SkinTrackBar, bSendCommand);
                                    }
                                    else
                                    {
                                        skinTrackBarAdSettingIni(propertyInfo, control as SkinTrackBar, bSendCommand);
                                    }

                                    break;
                                }
                            }
                        }
                        catch (Exception e)
                        {
                            // An error on one bar is logged and the loop goes on to the next
                            // control.
                            LogManager.GetLogger(LOG_TAG).Error(e.ToString() + bSendCommand.ToString());
                        }
                    }
                }
            }
            catch (Exception e)
            {
                LogManager.GetLogger(LOG_TAG).Error(e.ToString() + bSendCommand.ToString());
            }
        }


        /// <summary>
        /// Sends or reads the single VCP value behind one bar, writes the result to the matching
        /// setting property and refreshes the bar and its label. The bar is picked by control name;
        /// a bar outside the four handled names is only logged.
        /// </summary>
        private void skinTrackBarAdSettingIni(PropertyInfo propertyInfo, SkinTrackBar skinTrackBar,  bool bSendCommand)
        {
            int iVCPValue = 0;
            int refiMmaxValue = 0;

            // The cast expects an int property; another type throws here, which the callers catch
            // and log.
            iVCPValue = (int)propertyInfo.GetValue(CGMenuSetting.getInstance().CGMenuDataGModeAdSetting, null);

            if (skinTrackBar.Name.Equals(skinTrackBarAdSetting__ShadowControl.Name))
            {
                if (bSendCommand)
                {                   
                    // Shadow control and game colour share the extended SHARPNESS opcode and
                    // differ only in the byte argument, 88 here and 87 for game colour.
                    DDCHelperAPI.setBRISALIOExternDDCCIValue_CS(G_DisplayIDIndex, CGMenuStdVCPCmd.eVCPOpCode_E.G_BRISALIO_VCP_OPCODE__SHARPNESS, CGMenuStdVCPCmd.eVCPOpCode_E.VCP_EXTERN_OPCODE__STANDARD, (byte)88, iVCPValue);
                }
                else
                {
                    // A value read for shadow control is passed through KeepValueMultipleOf10, as
                    // the bar's change handler does with user input.
                    iVCPValue = DDCHelperAPI.getBRISALIOExternDDCCIValue_CS(G_DisplayIDIndex, CGMenuStdVCPCmd.eVCPOpCode_E.G_BRISALIO_VCP_OPCODE__SHARPNESS, CGMenuStdVCPCmd.eVCPOpCode_E.VCP_EXTERN_OPCODE__STANDARD, (byte)88, ref refiMmaxValue); iVCPValue = CValueDeal.KeepValueMultipleOf10(iVCPValue); // need fo SPEC 
                }
            }
            else if (skinTrackBar.Name.Equals(skinTrackBarAdSetting__GameColor.Name))
            {
                if (bSendCommand)
                {                  
                    DDCHelperAPI.setBRISALIOExternDDCCIValue_CS(G_DisplayIDIndex, CGMenuStdVCPCmd.eVCPOpCode_E.G_BRISALIO_VCP_OPCODE__SHARPNESS, CGMenuStdVCPCmd.eVCPOpCode_E.VCP_EXTERN_OPCODE__STANDARD, (byte)87, iVCPValue);

                }
                else
                {
                    iVCPValue = DDCHelperAPI.getBRISALIOExternDDCCIValue_CS(G_DisplayIDIndex, CGMenuStdVCPCmd.eVCPOpCode_E.G_BRISALIO_VCP_OPCODE__SHARPNESS, CGMenuStdVCPCmd.eVCPOpCode_E.VCP_EXTERN_OPCODE__STANDARD, (byte)87, ref refiMmaxValue);
                }
            }
            else if (skinTrackBar.Name.Equals(skinTrackBarAdSetting__Brightness.Name))
            {
                if (bSendCommand)
                {                   
                    DDCHelperAPI.setStandardDDCCIValue_CS(G_DisplayIDIndex, CGMenuStdVCPCmd.eVCPOpCode_E.STD_VCP_OPCODE__LUMINANCE, iVCPValue);

                }
                else
                {
                    // refiMmaxValue receives a maximum from the helper but is not used afterwards.
                    iVCPValue = DDCHelperAPI.getStandardDDCCIValue_CS(G_DisplayIDIndex, CGMenuStdVCPCmd.eVCPOpCode_E.STD_VCP_OPCODE__LUMINANCE, ref refiMmaxValue);
                }
            }
            else if (skinTrackBar.Name.Equals(skinTrackBarAdSetting__Contrast.Name))
            {
                if (bSendCommand)
                {
                    DDCHelperAPI.setStandardDDCCIValue_CS(G_DisplayIDIndex, CGMenuStdVCPCmd.eVCPOpCode_E.STD_VCP_OPCODE__CONTRAST, iVCPValue);
                }
                else
                {
                    iVCPValue = DDCHelperAPI.getStandardDDCCIValue_CS(G_DisplayIDIndex, CGMenuStdVCPCmd.eVCPOpCode_E.STD_VCP_OPCODE__CONTRAST, ref refiMmaxValue);
                }
            }
            else
            {
                // Returns before any property or control is written, so an unknown bar leaves the
                // settings unchanged.
                LogManager.GetLogger(LOG_TAG).Error("WhitOut:" + skinTrackBar.Name);
                return;
            }

            // Stores the value in both modes: the value just sent, or the value just read.
            propertyInfo.SetValue(CGMenuSetting.getInstance().CGMenuDataGModeAdSetting, iVCPValue, null);
            
            if (skinTrackBar.Value != iVCPValue)
            {                
                // The bar is only moved when its value differs, which limits the number of
                // ValueChanged events raised by the update.
                BeginInvoke(delegateControlUpdateState, skinTrackBar, iVCPValue);
            }
            
            foreach (Control control in tableLayoutPanelAsSettingNormalFun.Controls)
            {
                // The label showing the number is found by sharing the bar's name suffix; only the
                // first such SkinLabel is updated.
                if (control.GetType() == typeof(SkinLabel) && (StringDeal.ControlValueAfterStrDiv(skinTrackBar.Name).Equals(StringDeal.ControlValueAfterStrDiv(control.Name))))
                {
                    BeginInvoke(delegateControlUpdateState, control, iVCPValue.ToString());

                    break;
                }
            }
        }


        /// <summary>
        /// Handler for user changes on a bar: stores the new value in the matching property and
        /// sends it to the monitor.
        /// </summary>
        private void skinTrackBarAdSetting_ValueChanged(object sender, EventArgs e)
        {
            SkinTrackBar skinTrackBar = (SkinTrackBar)sender;          

            PropertyInfo[] propertyInfos = CGMenuSetting.getInstance().CGMenuDataGModeAdSetting.GetType().GetProperties();

            foreach (PropertyInfo propertyInfo in propertyInfos)
            {
                // Matches with Contains rather than Equals, so the first property whose name is
                // contained in the bar's suffix is used, in the order GetProperties returns them.
                if (StringDeal.ControlValueAfterStrDiv(skinTrackBar.Name).Contains(propertyInfo.Name))
                {
                    dynamic dynamicTmp = propertyInfo.GetValue(CGMenuSetting.getInstance().CGMenuDataGModeAdSetting,null);
                   
                    // When the bar already holds the stored value nothing is resent, so a bar set
                    // to the stored value causes no command.
                    if (skinTrackBar.Value.Equals(dynamicTmp))
                    {
                        return;
                    }

                    if (skinTrackBar.Name.Equals(skinTrackBarAdSetting__ShadowControl.Name))
                    {
                        // Shadow control values are rounded with KeepValueMultipleOf10 on the UI
                        // thread before they are stored and sent.
                        Invoke(new Action(() => { skinTrackBar.Value = CValueDeal.KeepValueMultipleOf10(skinTrackBar.Value); }));
                    }

                    propertyInfo.SetValue(CGMenuSetting.getInstance().CGMenuDataGModeAdSetting, skinTrackBar.Value, null);                   

                    // Sending through skinTrackBarAdSettingIni also writes the property again and
                    // updates the label text.
                    skinTrackBarAdSettingIni(propertyInfo, skinTrackBar, true);

                    break;
                }
            }
        }


        /// <summary>
        /// With false, reads the game mode from the monitor into the settings (and its maximum into
        /// iGameModesMaxValue); in both modes it then selects the button for that mode and, with
        /// true, sends it.
        /// </summary>
        private void AdvanceSetGameModeUIIni(bool bSendCommand)
        {
            try
            {
                if (!bSendCommand)
                {
                    CGMenuSetting.getInstance().CGMenuDataGModeAdSetting.GameModes = DDCHelperAPI.getStandardDDCCIValue_CS(G_DisplayIDIndex, CGMenuStdVCPCmd.eVCPOpCode_E.EEVCP_OPCODE__SAMSUNG_GAME_MODE, ref iGameModesMaxValue);
                }

                // Only 0, 14, 15 and 16 are mapped; any other value leaves the buttons as they
                // are, without logging.
                switch (CGMenuSetting.getInstance().CGMenuDataGModeAdSetting.GameModes)
                {
                    case 0:
                        toolStripButtonGMAdvanceSettingIni(toolStripButtonAdSettingGModeOff.Name, bSendCommand);
                        break;

                    case 14:
                        toolStripButtonGMAdvanceSettingIni(toolStripButtonAdSettingGame1.Name, bSendCommand);
                        break;

                    case 15:
                        toolStripButtonGMAdvanceSettingIni(toolStripButtonAdSettingGame2.Name, bSendCommand);
                        break;

                    case 16:
                        toolStripButtonGMAdvanceSettingIni(toolStripButtonAdSettingGame3.Name, bSendCommand);
                        break;
                }
            }
            catch (Exception e)
            {
                LogManager.GetLogger(LOG_TAG).Error(e.ToString() + bSendCommand.ToString());
            }
        }


        /// <summary>
        /// Makes toolStripButtonName the current game mode button; each of the four buttons
        /// receives its mode value and normal/focus image names.
        /// </summary>
        private void toolStripButtonGMAdvanceSettingIni(String toolStripButtonName, bool bSetGameMode )
        {
            // This name is what the click handler compares with to ignore clicks on the active
            // button.
            sToolStripButtonGMAdvanceSettingUI = toolStripButtonName;

            toolStripButtonGModeChangeState(toolStripButtonName, bSetGameMode, 14, toolStripButtonAdSettingGame1, "player1_normal", "player1_focus");
            toolStripButtonGModeChangeState(toolStripButtonName, bSetGameMode, 15, toolStripButtonAdSettingGame2, "player2_normal", "player2_focus");
            toolStripButtonGModeChangeState(toolStripButtonName, bSetGameMode, 16, toolStripButtonAdSettingGame3, "player3_normal", "player3_focus");
            toolStripButtonGModeChangeState(toolStripButtonName, bSetGameMode, 0, toolStripButtonAdSettingGModeOff, "setting_normal", "setting_focus");

            // With game mode off, the user RGB bars are read back from the monitor and the colour
            // template panel and DCR box are enabled; any game mode disables both.
            if (toolStripButtonName.Equals(toolStripButtonAdSettingGModeOff.Name))
            {
                BeginInvoke(new Action(() => { skinTrackBarAdSetURGB_BarUIIni(false); tableLayoutPanelAdSettingColorTemplate.Enabled = true; }));
                checkBoxAdSetDCR.BeginInvoke(new Action(() => { checkBoxAdSetDCR.Enabled = true; }));
            }
            else
            {
                tableLayoutPanelAdSettingColorTemplate.BeginInvoke(new Action(() => { tableLayoutPanelAdSettingColorTemplate.Enabled = false; }));
                checkBoxAdSetDCR.BeginInvoke(new Action(() => { checkBoxAdSetDCR.Enabled = false; }));
            }
        }


        /// <summary>
        /// Click handler for the game mode buttons; a click on the already-active button does
        /// nothing.
        /// </summary>
        private void toolStripButtonGameMode_Click(object sender, EventArgs e)
        {
            if (sender.GetType() == typeof(ToolStripButton))
            {
                ToolStripButton toolStripButton = (ToolStripButton)sender;

                if (toolStripButton.Name.Equals(sToolStripButtonGMAdvanceSettingUI))
                {
                    return;
                }

                toolStripButtonGMAdvanceSettingIni(toolStripButton.Name, true);                

                // After the mode is sent, the queued work waits 500 ms on the UI thread and then
                // reads the bars and overdrive back from the monitor, as a mode change can alter
                // them.
                BeginInvoke(new Action(() => { Thread.Sleep(500); skinTrackBarAdSettingUIIni(false); skinTrackBarAdSettingUIIni(false); AdvanceSetOverDriverUIIni(false); }));
            }
            else
            {
                LogManager.GetLogger(LOG_TAG).Error("WihtOut Deal");
            }
        }


        /// <summary>
        /// Returns to the main tab: the main page is added before it is selected, and the advanced
        /// page is removed only after selection has moved away from it.
        /// </summary>
        private void buttonGMAdvanceSettingBack_Click(object sender, EventArgs e)
        {
            skinTabControlAddSkinTabPage(skinTabControlParent, skinTabPageMain);
            // The main page's game mode view is refreshed from the monitor (false) before it is
            // shown.
            GMenu_GameModeUIIni(false);
            skinTabControlParent.SelectedTab = skinTabPageMain;
            skinTabControlDelSkinTabPage(skinTabControlParent, skinTabPageAdvanceSetting);
        }


        /// <summary>
        /// Restores every colour template control from ColorTemplateList_DepandOnDrvMornitor, then
        /// selects the current template; it is the fallback when the capability string gives no
        /// list.
        /// </summary>
        private void ColorTemplateUIAllShow(bool bSendCommand)
        {
            BeginInvoke(new Action(() => 
            {
                tableLayoutPanelAdSetColorTempAadioBut.Controls.Clear();

                tableLayoutPanelAdSetColorTempAadioBut.Controls.AddRange(ColorTemplateList_DepandOnDrvMornitor.ToArray());

                AdvanceSetColorTemplateUIIni(bSendCommand);
            }));
        }

        /// <summary>
        /// Limits the colour template radio buttons to the presets listed in the monitor's
        /// capability string for VCP code 0x14, then selects the current template.
        /// </summary>
        private void AdvanceSetColorTemplateUIStartUpIni(bool bSendCommand)
        {
            try
            {
                String strMoniotrCapabilites = DDCHelperAPI.stMonitorCapPackage_t.strCapabilites;
                byte refeCMDCode = 0x14;

                // The code is formatted as "14" and followed by "(", so the string for that code
                // is searched as "14(".
                String strColorTemplateString = StringDeal.CapabilitesStringGetVCPString(strMoniotrCapabilites, refeCMDCode.ToString("X2")+"(");

                BeginInvoke(new Action(() =>
              {
                  // No list found, such as an empty capability string, means every template is
                  // shown.
                  if (CCWin.SkinControl.GeneralUtil.IsNullOrEmpty(strColorTemplateString))
                  {
                      ColorTemplateUIAllShow(bSendCommand);

                      return;
                  }
                  // The first two characters are dropped before the preset values are searched.
                  strColorTemplateString = strColorTemplateString.Substring(2);

                  tableLayoutPanelAdSetColorTempAadioBut.Controls.Clear();

                  tableLayoutPanelAdSetColorTempAadioBut.Controls.AddRange(ColorTemplateList_DepandOnDrvMornitor.ToArray());

                  // A radio button is linked to an enum member by its name suffix equal to the
                  // member name; its value is searched as two uppercase hex digits, e.g. 5 as "05"
                  // and 11 as "0B".
                  foreach (Control control in ColorTemplateList_DepandOnDrvMornitor)
                  {
                      if (control.GetType() != typeof(RadioButton))
                      {
                          continue;
                      }

                      foreach (int VCPVal in Enum.GetValues(typeof(CGMenuUICmdVal.LANRALINColorTemplate_E)))
                      {
                          if (StringDeal.ControlValueAfterStrDiv(control.Name).Equals(Enum.GetName(typeof(CGMenuUICmdVal.LANRALINColorTemplate_E), VCPVal)))
                          {
                              if (!strColorTemplateString.Contains(((byte)VCPVal).ToString("X2")))
                              {
                                  // Removing the user RGB button also removes its RGB bar panel;
                                  // when another preset goes, the user RGB button and its panel
                                  // are moved to the last two rows.
                                  if (control.Name.Equals(radioButtonAdvanceSet__UserRGB.Name))
                                  {
                                      tableLayoutPanelAdSetColorTempAadioBut.Controls.Remove(tableLayoutPanelAdSettingUserRGB);
                                  }
                                  else
                                  {
                                      tableLayoutPanelAdSetColorTempAadioBut.SetRow(radioButtonAdvanceSet__UserRGB, tableLayoutPanelAdSetColorTempAadioBut.RowCount- 2);
                                      tableLayoutPanelAdSetColorTempAadioBut.SetRow(tableLayoutPanelAdSettingUserRGB, tableLayoutPanelAdSetColorTempAadioBut.RowCount - 1);
                                  }

                                  actionTableLayoutPanel_AddDel(tableLayoutPanelAdSetColorTempAadioBut, control, false, 2);

                                  break;
                              }
                          }
                      }
                  }
                  
                  // Runs after the list is trimmed, so the selection is made on the remaining
                  // buttons.
                  AdvanceSetColorTemplateUIIni(bSendCommand);
              }));
            }
            catch (Exception e)
            {
                // This catch covers the capability read and parse before the work is queued;
                // exceptions inside the queued lambda happen later on the UI thread, outside it.
                LogManager.GetLogger(LOG_TAG).Error(e.ToString() + bSendCommand.ToString());

                ColorTemplateUIAllShow(bSendCommand);
            }
        }

        /// <summary>
        /// With false, reads the colour preset from the monitor into the settings (and its maximum
        /// into iColorTemplateMaxValue), then checks the matching radio button; with true it also
        /// sends it.
        /// </summary>
        private void AdvanceSetColorTemplateUIIni(bool bSendCommand)
        {
            try
            {
                if (!bSendCommand)
                {
                    CGMenuSetting.getInstance().CGMenuDataGModeAdSetting.ColorTemplate = DDCHelperAPI.getStandardDDCCIValue_CS(G_DisplayIDIndex, CGMenuStdVCPCmd.eVCPOpCode_E.STD_VCP_OPCODE__COLOR_PRESET, ref iColorTemplateMaxValue);
                }

                // Maps preset values to buttons: 5 Warm, 6 Normal, 8 Cool, 1 sRGB, 14 AdobeRGB, 11
                // UserRGB.
                switch (CGMenuSetting.getInstance().CGMenuDataGModeAdSetting.ColorTemplate)
                {
                    case 5:
                        AdvanceSetColorTemplateIni(radioButtonAdvanceSet__Warm, bSendCommand);
                        break;

                    case 6:
                        AdvanceSetColorTemplateIni(radioButtonAdvanceSet__Normal, bSendCommand);
                        break;

                    case 8:
                        AdvanceSetColorTemplateIni(radioButtonAdvanceSet__Cool, bSendCommand);
                        break;

                    case 1:
                        AdvanceSetColorTemplateIni(radioButtonAdvanceSet__sRGB, bSendCommand);
                        break;
                    case 14:
                        AdvanceSetColorTemplateIni(radioButtonAdvanceSet__AdobeRGB, bSendCommand);
                        break;
                    case 11:
                        AdvanceSetColorTemplateIni(radioButtonAdvanceSet__UserRGB, bSendCommand);
                        break;
                    // Any other preset value is only logged and no button changes.
                    default:
                        LogManager.GetLogger(LOG_TAG).Error("WihtOut Deal");
                        break;
                }
            }
            catch (Exception e)
            {
                LogManager.GetLogger(LOG_TAG).Error(e.ToString() + bSendCommand.ToString());
            }
        }
    }
}
