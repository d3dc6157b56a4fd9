/*
 * Drives the advanced settings page of GMenu, which sets a monitor's color preset, its user red,
 * green and blue gains, the frame counter position, the overdrive level and gamma over DDC/CI.
 * Each button or slider maps to a VCP code and value. The write is sent through DDCHelperAPI and
 * the same value is then stored in the CGMenuDataGModeAdSetting object of the CGMenuSetting
 * singleton. The frame counter, overdrive and gamma groups each have a UIIni(bool) method. With
 * false it reads the monitor into the stored value and only marks the matching button. With true
 * it takes the stored value and writes it through the group's Ini(RadioButton, bool) method, the
 * same method the Click handlers call. Those three groups use the extended F8 command with
 * sub-command E1, and each is hidden unless G_TPVDDCCI_VCPSupportFun_e carries its support flag.
 * Control changes are posted to the UI thread with Invoke or BeginInvoke, mostly through
 * delegateControlUpdateState.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.Net.NetworkInformation;
using Newtonsoft.Json;
using ILoggerLib;
using log4net;
using CCWin.SkinControl;
using CCWin;
using CSDDCHelperAPILib;
using VCPCodeCmd = CSDDCHelperAPILib.VCPCodeCmd;
using CDirectoryDealLib;
using CToolClassLib;
using CStorageLib;
using CCSkinControlUILib;

namespace DraraNo
{
    public partial class GMenu : CCSkinMain
    {
        /// <summary>
        /// Applies the color preset tied to radioButton. With bSendCommand true it sends VCP 14
        /// (select color preset) with that button's preset value and stores the same value in
        /// ColorTemplate. With false it only updates the page. In both modes the user RGB panel is
        /// hidden first and shown again only for the user color button, and the button is marked at
        /// the end. A name that matches none of the six buttons sends nothing, but still hides the
        /// panel and marks the button.
        /// </summary>
        private void AdvanceSetColorTemplateIni(RadioButton radioButton, bool bSendCommand)
        {
            // When judgeControlSameOperate returns true for this panel and name, a click-driven
            // call (bSendCommand true) stops here, before the panel is hidden or anything is sent.
            // A read-only call carries on in every case, so the page still resyncs.
            if (judgeControlSameOperate(tableLayoutPanelAdSetColorTempAadioBut, radioButton.Name))
            {
                if (bSendCommand)
                {
                    return;
                }
            }
            // 事先隐藏自定义设置
            if (tableLayoutPanelAdSettingUserRGB.Visible) { tableLayoutPanelAdSettingUserRGB.Invoke(new Action(() => { tableLayoutPanelAdSettingUserRGB.Visible = false; })); }

            // 切换用户模式,u5/u6/u8
            if (radioButton.Name.Equals(radioButtonAdvanceSet__Warm.Name))
            {
                // Each preset branch writes to the monitor first and to the stored ColorTemplate
                // second, so the stored value changes only after the DDC call returns. If that
                // call throws, ColorTemplate keeps its old value.
                if (bSendCommand)
                {
                    DDCHelperAPI.setStandardDDCCIValue_CS(G_DisplayIDIndex, VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E.VCPOP_14_SelectColorPreset, (int)VCPCodeCmd.CGMenuBRISALIOExtVCPCmd.Color_Preset_E.Color_Preset___5500k);
                    GMenuSetting.CGMenuSetting.getInstance().CGMenuDataGModeAdSetting.ColorTemplate = (int)VCPCodeCmd.CGMenuBRISALIOExtVCPCmd.Color_Preset_E.Color_Preset___5500k;
                }
            }
            else if (radioButton.Name.Equals(radioButtonAdvanceSet__Normal.Name))
            {
                if (bSendCommand)
                {
                    DDCHelperAPI.setStandardDDCCIValue_CS(G_DisplayIDIndex, VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E.VCPOP_14_SelectColorPreset, (int)VCPCodeCmd.CGMenuBRISALIOExtVCPCmd.Color_Preset_E.Color_Preset___6500k);
                    GMenuSetting.CGMenuSetting.getInstance().CGMenuDataGModeAdSetting.ColorTemplate = (int)VCPCodeCmd.CGMenuBRISALIOExtVCPCmd.Color_Preset_E.Color_Preset___6500k;
                }
            }
            else if (radioButton.Name.Equals(radioButtonAdvanceSet__Cool.Name))
            {
                if (bSendCommand)
                {
                    DDCHelperAPI.setStandardDDCCIValue_CS(G_DisplayIDIndex, VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E.VCPOP_14_SelectColorPreset, (int)VCPCodeCmd.CGMenuBRISALIOExtVCPCmd.Color_Preset_E.Color_Preset___9300k);
                    GMenuSetting.CGMenuSetting.getInstance().CGMenuDataGModeAdSetting.ColorTemplate = (int)VCPCodeCmd.CGMenuBRISALIOExtVCPCmd.Color_Preset_E.Color_Preset___9300k;
                }
            }
            // 切换sRGB/AdobeRGB模式
            else if (radioButton.Name.Equals(radioButtonAdvanceSet__sRGB.Name))
            {
                if (bSendCommand)
                {
                    DDCHelperAPI.setStandardDDCCIValue_CS(G_DisplayIDIndex, VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E.VCPOP_14_SelectColorPreset, (int)VCPCodeCmd.CGMenuBRISALIOExtVCPCmd.Color_Preset_E.Color_Preset___SRGB);
                    GMenuSetting.CGMenuSetting.getInstance().CGMenuDataGModeAdSetting.ColorTemplate = (int)VCPCodeCmd.CGMenuBRISALIOExtVCPCmd.Color_Preset_E.Color_Preset___SRGB;
                }
            }
            else if (radioButton.Name.Equals(radioButtonAdvanceSet__AdobeRGB.Name))
            {
                if (bSendCommand)
                {
                    DDCHelperAPI.setStandardDDCCIValue_CS(G_DisplayIDIndex, VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E.VCPOP_14_SelectColorPreset, (int)VCPCodeCmd.CGMenuBRISALIOExtVCPCmd.Color_Preset_E.Color_Preset___AdobeRGB);
                    GMenuSetting.CGMenuSetting.getInstance().CGMenuDataGModeAdSetting.ColorTemplate = (int)VCPCodeCmd.CGMenuBRISALIOExtVCPCmd.Color_Preset_E.Color_Preset___AdobeRGB;
                }
            }
            // 切换自定义设置
            else if (radioButton.Name.Equals(radioButtonAdvanceSet__UserRGB.Name))
            {
                if (bSendCommand)
                {
                    DDCHelperAPI.setStandardDDCCIValue_CS(G_DisplayIDIndex, VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E.VCPOP_14_SelectColorPreset, (int)VCPCodeCmd.CGMenuBRISALIOExtVCPCmd.Color_Preset_E.Color_Preset___User_Color);
                    GMenuSetting.CGMenuSetting.getInstance().CGMenuDataGModeAdSetting.ColorTemplate = (int)VCPCodeCmd.CGMenuBRISALIOExtVCPCmd.Color_Preset_E.Color_Preset___User_Color;
                }
                // Reads the three gains back from the monitor (false means read, not write)
                // whether or not a preset command was just sent. The sliders then show the values
                // the monitor reports under the user color preset, not the ones stored earlier.
                skinTrackBarAdSetURGB_BarUIIni(false);
                // This show is queued with BeginInvoke after the synchronous Invoke above has
                // already hidden the panel, so the hide always takes effect before the show.
                if (!tableLayoutPanelAdSettingUserRGB.Visible) { tableLayoutPanelAdSettingUserRGB.BeginInvoke(new Action(() => { tableLayoutPanelAdSettingUserRGB.Visible = true; })); }
            }

            // Marks the chosen button through delegateControlUpdateState with true. This also runs
            // when bSendCommand is false, which is how a read-only call moves the selection.
            radioButton.BeginInvoke(delegateControlUpdateState, radioButton, true);
        }
        /// <summary>
        /// Shared Click handler for the six color preset buttons. The cast assumes sender is a
        /// RadioButton and throws otherwise.
        /// </summary>
        private void radioButtonAdvanceSetColor_Click(object sender, EventArgs e)
        {
            var rabutton = (RadioButton)sender;
            AdvanceSetColorTemplateIni(rabutton, true);
        }
        /// <summary>
        /// Syncs the red, green and blue sliders (VCP 16, 18, 1A). With true, the sliders are set
        /// from the stored gains and the stored gains are written to the monitor. With false, the
        /// gains are read from the monitor, stored and shown. The labels are refreshed in both
        /// cases.
        /// </summary>
        private void skinTrackBarAdSetURGB_BarUIIni(bool bSendCommand)
        {
            // Write path. The slider updates are only queued with BeginInvoke, while the three DDC
            // writes run at once, so the writes are issued before the queued slider updates run.
            // If a slider update raises ValueChanged, the handler finds the slider equal to the
            // stored gain and returns without a second write.
            if (bSendCommand)
            {
                skinTrackBarAdSetURGB__UserR.BeginInvoke(delegateControlUpdateState, skinTrackBarAdSetURGB__UserR, GMenuSetting.CGMenuSetting.getInstance().CGMenuDataGModeAdSetting.UserR);
                skinTrackBarAdSetURGB__UserG.BeginInvoke(delegateControlUpdateState, skinTrackBarAdSetURGB__UserG, GMenuSetting.CGMenuSetting.getInstance().CGMenuDataGModeAdSetting.UserG);
                skinTrackBarAdSetURGB__UserB.BeginInvoke(delegateControlUpdateState, skinTrackBarAdSetURGB__UserB, GMenuSetting.CGMenuSetting.getInstance().CGMenuDataGModeAdSetting.UserB);
                DDCHelperAPI.setStandardDDCCIValue_CS(G_DisplayIDIndex, VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E.VCPOP_16_DeviceRedVideoGainDrive, GMenuSetting.CGMenuSetting.getInstance().CGMenuDataGModeAdSetting.UserR);
                DDCHelperAPI.setStandardDDCCIValue_CS(G_DisplayIDIndex, VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E.VCPOP_18_DeviceGreenVideoGainDrive, GMenuSetting.CGMenuSetting.getInstance().CGMenuDataGModeAdSetting.UserG);
                DDCHelperAPI.setStandardDDCCIValue_CS(G_DisplayIDIndex, VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E.VCPOP_1A_DeviceBlueVideoGainDrive, GMenuSetting.CGMenuSetting.getInstance().CGMenuDataGModeAdSetting.UserB);
            }
            else
            {
                // iTempValue is the ref output of getStandardDDCCIValue_CS. It is reused for all
                // three reads and never looked at; only the return value is taken as the gain.
                int iTempValue = 0;
                int iOutValue = 0;
                iOutValue = DDCHelperAPI.getStandardDDCCIValue_CS(G_DisplayIDIndex, VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E.VCPOP_16_DeviceRedVideoGainDrive, ref iTempValue);
                // The gain is stored before the slider update is queued. A ValueChanged raised by
                // that update then compares equal and sends nothing back, as long as
                // KeepValue0_100 returns the read value unchanged.
                GMenuSetting.CGMenuSetting.getInstance().CGMenuDataGModeAdSetting.UserR = GMenuData.CGMenuData.KeepValue0_100(iOutValue);
                // Skips the UI update when the slider already shows the read value. The check
                // compares against the raw read value, not the stored one.
                if (!iOutValue.Equals(skinTrackBarAdSetURGB__UserR.Value))
                {
                    this.BeginInvoke(delegateControlUpdateState, skinTrackBarAdSetURGB__UserR, iOutValue);
                }
                iOutValue = DDCHelperAPI.getStandardDDCCIValue_CS(G_DisplayIDIndex, VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E.VCPOP_18_DeviceGreenVideoGainDrive, ref iTempValue);
                GMenuSetting.CGMenuSetting.getInstance().CGMenuDataGModeAdSetting.UserG = GMenuData.CGMenuData.KeepValue0_100(iOutValue);
                if (!iOutValue.Equals(skinTrackBarAdSetURGB__UserG.Value))
                {
                    this.BeginInvoke(delegateControlUpdateState, skinTrackBarAdSetURGB__UserG, iOutValue);
                }
                iOutValue = DDCHelperAPI.getStandardDDCCIValue_CS(G_DisplayIDIndex, VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E.VCPOP_1A_DeviceBlueVideoGainDrive, ref iTempValue);
                GMenuSetting.CGMenuSetting.getInstance().CGMenuDataGModeAdSetting.UserB = GMenuData.CGMenuData.KeepValue0_100(iOutValue);
                if (!iOutValue.Equals(skinTrackBarAdSetURGB__UserB.Value))
                {
                    this.BeginInvoke(delegateControlUpdateState, skinTrackBarAdSetURGB__UserB, iOutValue);
                }
                
            }
            // Runs in both paths. The labels are filled from the stored gains, so they follow
            // CGMenuDataGModeAdSetting rather than the slider positions.
            ChangeAllSkinLabelValue();
        }
        /// <summary>
        /// Queues the three label updates, using the stored UserR, UserG and UserB as text. Because
        /// it reads the stored values, callers must update those first, as the slider handler does
        /// before calling it. Example: once UserG is stored as 40, the green label is set to "40".
        /// </summary>
        private void ChangeAllSkinLabelValue()
        {
            this.BeginInvoke(delegateControlUpdateState, skinLabelAdSetURGB__UserR, GMenuSetting.CGMenuSetting.getInstance().CGMenuDataGModeAdSetting.UserR.ToString());
            this.BeginInvoke(delegateControlUpdateState, skinLabelAdSetURGB__UserG, GMenuSetting.CGMenuSetting.getInstance().CGMenuDataGModeAdSetting.UserG.ToString());
            this.BeginInvoke(delegateControlUpdateState, skinLabelAdSetURGB__UserB, GMenuSetting.CGMenuSetting.getInstance().CGMenuDataGModeAdSetting.UserB.ToString());
        }
        /// <summary>
        /// Single ValueChanged handler for the three gain sliders, told apart by Name. If a
        /// slider's value already equals its stored gain, the handler returns early and also skips
        /// the label refresh; this keeps slider moves made by skinTrackBarAdSetURGB_BarUIIni from
        /// writing to the monitor again. Otherwise the new value is written to VCP 16, 18 or 1A and
        /// then stored.
        /// </summary>
        private void skinTrackBarAdSetURGBBar_ValueChanged(object sender, EventArgs e)
        {
            SkinTrackBar _skinTrackBar = (SkinTrackBar)sender;
            if (_skinTrackBar.Name.Equals(skinTrackBarAdSetURGB__UserR.Name))
            {
                // Example: UserR is stored as 50 and the slider is set to 50 from code, so the
                // values are equal and the handler returns. If the user drags it to 55, 55 is sent
                // on VCP 16, UserR becomes 55, and the labels refresh.
                if (_skinTrackBar.Value.Equals(GMenuSetting.CGMenuSetting.getInstance().CGMenuDataGModeAdSetting.UserR))
                {
                    return;
                }
                // Written before it is stored, so if the DDC call throws, UserR keeps the previous
                // gain. The same order holds for green and blue.
                DDCHelperAPI.setStandardDDCCIValue_CS(G_DisplayIDIndex, VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E.VCPOP_16_DeviceRedVideoGainDrive, _skinTrackBar.Value);
                GMenuSetting.CGMenuSetting.getInstance().CGMenuDataGModeAdSetting.UserR = _skinTrackBar.Value;
            }
            else if (_skinTrackBar.Name.Equals(skinTrackBarAdSetURGB__UserG.Name))
            {
                if (_skinTrackBar.Value.Equals(GMenuSetting.CGMenuSetting.getInstance().CGMenuDataGModeAdSetting.UserG))
                {
                    return;
                }
                DDCHelperAPI.setStandardDDCCIValue_CS(G_DisplayIDIndex, VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E.VCPOP_18_DeviceGreenVideoGainDrive, _skinTrackBar.Value);
                GMenuSetting.CGMenuSetting.getInstance().CGMenuDataGModeAdSetting.UserG = _skinTrackBar.Value;
            }
            else if (_skinTrackBar.Name.Equals(skinTrackBarAdSetURGB__UserB.Name))
            {
                if (_skinTrackBar.Value.Equals(GMenuSetting.CGMenuSetting.getInstance().CGMenuDataGModeAdSetting.UserB))
                {
                    return;
                }
                DDCHelperAPI.setStandardDDCCIValue_CS(G_DisplayIDIndex, VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E.VCPOP_1A_DeviceBlueVideoGainDrive, _skinTrackBar.Value);
                GMenuSetting.CGMenuSetting.getInstance().CGMenuDataGModeAdSetting.UserB = _skinTrackBar.Value;
            }
            // Reached by every sender that passed the checks above, including one whose name
            // matches none of the three sliders.
            ChangeAllSkinLabelValue();
        }

        /// <summary>
        /// Frame counter group. If the support flags lack FrameControl, the panel is hidden and
        /// nothing else happens. With bSendCommand false, the current position is read over F8,
        /// sub-command E1 and FrameCount_5B into FrameCount. In both modes, the stored value then
        /// picks a radio button, and AdvanceSetFrameCountIni either only marks it (false) or writes
        /// that value to the monitor (true). Any exception is logged with bSendCommand appended and
        /// does not reach the caller.
        /// </summary>
        private void AdvanceSetFrameCountUIIni(bool bSendCommand)
        {
            try
            {
                if (!G_TPVDDCCI_VCPSupportFun_e.HasFlag(VCPCodeCmd.CGMenuUICmdVal.GMenuSupportFun_E.GMenuSupportFun_FrameControl_E))
                {
                    if (tableLayoutPanelAdSet_FrameCounter.Visible) { tableLayoutPanelAdSet_FrameCounter.BeginInvoke(new Action(() => { tableLayoutPanelAdSet_FrameCounter.Visible = false; })); }
                    return;
                }
                // Visibility is set in both directions on every call, so the panel follows the
                // support flags as they are when the call runs.
                if (!tableLayoutPanelAdSet_FrameCounter.Visible) { tableLayoutPanelAdSet_FrameCounter.BeginInvoke(new Action(() => { tableLayoutPanelAdSet_FrameCounter.Visible = true; })); }
                if (!bSendCommand)
                {
                    int outTemp = 0;
                    // FrameCount takes the return value of getBRISALIOExternDDCCIValue_CS. outTemp
                    // receives the ref output, which is discarded.
                    GMenuSetting.CGMenuSetting.getInstance().CGMenuDataGModeAdSetting.FrameCount = DDCHelperAPI.getBRISALIOExternDDCCIValue_CS(G_DisplayIDIndex, VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E.VCPOP_F8_BRISALIOExternVCPCmd, VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E.BRISALIOExtVCPSubCmd_E1, (byte)VCPCodeCmd.CGMenuBRISALIOExtVCPCmd.BRISALIOExtVCPValue_E.FrameCount_5B, ref outTemp);
                }
                // A stored value outside the five FrameCount_E cases shown marks no button and is
                // only logged. In write mode nothing is sent either.
                switch (GMenuSetting.CGMenuSetting.getInstance().CGMenuDataGModeAdSetting.FrameCount)
                {
                    case (int)VCPCodeCmd.CGMenuBRISALIOExtVCPCmd.FrameCount_E.Off:
                        AdvanceSetFrameCountIni(radioButtonAdSetFCountOff, bSendCommand);
                        break;
                    case (int)VCPCodeCmd.CGMenuBRISALIOExtVCPCmd.FrameCount_E.Size_LeftUp:
                        AdvanceSetFrameCountIni(radioButtonAdSetFCountLeftU, bSendCommand);
                        break;
                    case (int)VCPCodeCmd.CGMenuBRISALIOExtVCPCmd.FrameCount_E.Size_RightUp:
                        AdvanceSetFrameCountIni(radioButtonAdSetFCountRightU, bSendCommand);
                        break;
                    case (int)VCPCodeCmd.CGMenuBRISALIOExtVCPCmd.FrameCount_E.Size_LeftBottom:
                        AdvanceSetFrameCountIni(radioButtonAdSetFCountLeftD, bSendCommand);
                        break;
                    case (int)VCPCodeCmd.CGMenuBRISALIOExtVCPCmd.FrameCount_E.Size_RightBottom:
                        AdvanceSetFrameCountIni(radioButtonAdSetFCountRightD, bSendCommand);
                        break;
                    default:
                        LogManager.GetLogger(LOG_TAG).Error("WihtOut Deal");
                        break;
                }
            }
            catch (Exception ex)
            {
                LogManager.GetLogger(LOG_TAG).Error(ex.ToString() + bSendCommand.ToString());
            }
        }
        /// <summary>
        /// Same pattern as the color preset method, for the frame counter. Each button maps to one
        /// FrameCount_E value, which is sent as FrameCount_5B over F8 with sub-command E1 and then
        /// stored in FrameCount.
        /// </summary>
        private void AdvanceSetFrameCountIni(RadioButton radioButton, bool bSendCommand)
        {
            // A click-driven call on a button for which judgeControlSameOperate returns true ends
            // here, with no write and no UI update. Read-driven calls always reach the UI update.
            if (judgeControlSameOperate(tableLayoutPanelAdSet_FrameCounter, radioButton.Name))
            {
                if (bSendCommand)
                {
                    return;
                }
            }
            if (bSendCommand)
            {
                if (radioButton.Name.Equals(radioButtonAdSetFCountOff.Name))
                {
                    DDCHelperAPI.setBRISALIOExternDDCCIValue_CS(G_DisplayIDIndex, VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E.VCPOP_F8_BRISALIOExternVCPCmd, VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E.BRISALIOExtVCPSubCmd_E1
                                                            ,(byte)VCPCodeCmd.CGMenuBRISALIOExtVCPCmd.BRISALIOExtVCPValue_E.FrameCount_5B, (int)VCPCodeCmd.CGMenuBRISALIOExtVCPCmd.FrameCount_E.Off);
                    GMenuSetting.CGMenuSetting.getInstance().CGMenuDataGModeAdSetting.FrameCount = (int)VCPCodeCmd.CGMenuBRISALIOExtVCPCmd.FrameCount_E.Off;
                }
                else if (radioButton.Name.Equals(radioButtonAdSetFCountLeftU.Name))
                {
                    DDCHelperAPI.setBRISALIOExternDDCCIValue_CS(G_DisplayIDIndex, VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E.VCPOP_F8_BRISALIOExternVCPCmd, VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E.BRISALIOExtVCPSubCmd_E1,
                                                                        (byte)VCPCodeCmd.CGMenuBRISALIOExtVCPCmd.BRISALIOExtVCPValue_E.FrameCount_5B, (int)VCPCodeCmd.CGMenuBRISALIOExtVCPCmd.FrameCount_E.Size_LeftUp);
                    GMenuSetting.CGMenuSetting.getInstance().CGMenuDataGModeAdSetting.FrameCount = (int)VCPCodeCmd.CGMenuBRISALIOExtVCPCmd.FrameCount_E.Size_LeftUp;
                }
                else if (radioButton.Name.Equals(radioButtonAdSetFCountRightU.Name))
                {
                    DDCHelperAPI.setBRISALIOExternDDCCIValue_CS(G_DisplayIDIndex, VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E.VCPOP_F8_BRISALIOExternVCPCmd, VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E.BRISALIOExtVCPSubCmd_E1,
                                                                        (byte)VCPCodeCmd.CGMenuBRISALIOExtVCPCmd.BRISALIOExtVCPValue_E.FrameCount_5B, (int)VCPCodeCmd.CGMenuBRISALIOExtVCPCmd.FrameCount_E.Size_RightUp);
                    GMenuSetting.CGMenuSetting.getInstance().CGMenuDataGModeAdSetting.FrameCount = (int)VCPCodeCmd.CGMenuBRISALIOExtVCPCmd.FrameCount_E.Size_RightUp;
                }
                else if (radioButton.Name.Equals(radioButtonAdSetFCountLeftD.Name))
                {
                    DDCHelperAPI.setBRISALIOExternDDCCIValue_CS(G_DisplayIDIndex, VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E.VCPOP_F8_BRISALIOExternVCPCmd, VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E.BRISALIOExtVCPSubCmd_E1,
                                                                        (byte)VCPCodeCmd.CGMenuBRISALIOExtVCPCmd.BRISALIOExtVCPValue_E.FrameCount_5B, (int)VCPCodeCmd.CGMenuBRISALIOExtVCPCmd.FrameCount_E.Size_LeftBottom);
                    GMenuSetting.CGMenuSetting.getInstance().CGMenuDataGModeAdSetting.FrameCount = (int)VCPCodeCmd.CGMenuBRISALIOExtVCPCmd.FrameCount_E.Size_LeftBottom;
                }
                else if (radioButton.Name.Equals(radioButtonAdSetFCountRightD.Name))
                {
                    DDCHelperAPI.setBRISALIOExternDDCCIValue_CS(G_DisplayIDIndex, VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E.VCPOP_F8_BRISALIOExternVCPCmd, VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E.BRISALIOExtVCPSubCmd_E1,
                                                                        (byte)VCPCodeCmd.CGMenuBRISALIOExtVCPCmd.BRISALIOExtVCPValue_E.FrameCount_5B, (int)VCPCodeCmd.CGMenuBRISALIOExtVCPCmd.FrameCount_E.Size_RightBottom);
                    GMenuSetting.CGMenuSetting.getInstance().CGMenuDataGModeAdSetting.FrameCount = (int)VCPCodeCmd.CGMenuBRISALIOExtVCPCmd.FrameCount_E.Size_RightBottom;

                }
            }
            // Marks the button in both modes. With bSendCommand false this is the method's only
            // effect.
            this.BeginInvoke(delegateControlUpdateState, radioButton,true);
        }

        /// <summary>
        /// Assumes sender is a RadioButton; the cast throws otherwise. Unlike the overdrive
        /// handler, there is no type check first.
        /// </summary>
        private void radioButtonAdSetFrameCount_Click(object sender, EventArgs e)
        {
            var rabutton = (RadioButton)sender;
            AdvanceSetFrameCountIni(rabutton,true);
        }


        /// <summary>
        /// Overdrive group, gated by the Overdrive support flag. The read path stores the current
        /// level from OverDrive_51 and receives a ref output in the field iOverDriveMaxValue. When
        /// that output is positive, it is passed with the panel to RadioButtonStateEnable typed by
        /// OverDrive_E and logged. The stored level then picks the button, as in the frame counter
        /// group.
        /// </summary>
        private void AdvanceSetOverDriverUIIni(bool bSendCommand)
        {
            try
            {
                //先检测支持的
                if (!G_TPVDDCCI_VCPSupportFun_e.HasFlag(VCPCodeCmd.CGMenuUICmdVal.GMenuSupportFun_E.GMenuSupportFun_Overdrive_E))
                {
                    if (tableLayoutPanelAdSet_OverDriver.Visible) { tableLayoutPanelAdSet_OverDriver.BeginInvoke(new Action(() => { tableLayoutPanelAdSet_OverDriver.Visible = false; })); }
                    return;
                }
                if (!tableLayoutPanelAdSet_OverDriver.Visible) { tableLayoutPanelAdSet_OverDriver.BeginInvoke(new Action(() => { tableLayoutPanelAdSet_OverDriver.Visible = true; })); }
                if (!bSendCommand)
                {
                    // iOverDriveMaxValue is a class field, not a local, so its value outlives this
                    // call. The write path does not touch it.
                    GMenuSetting.CGMenuSetting.getInstance().CGMenuDataGModeAdSetting.OverDriver = DDCHelperAPI.getBRISALIOExternDDCCIValue_CS(G_DisplayIDIndex, VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E.VCPOP_F8_BRISALIOExternVCPCmd,
                                                                            VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E.BRISALIOExtVCPSubCmd_E1, (byte)VCPCodeCmd.CGMenuBRISALIOExtVCPCmd.BRISALIOExtVCPValue_E.OverDrive_51, ref iOverDriveMaxValue);
                    // When the ref output is 0 or below, RadioButtonStateEnable is not called on
                    // this read.
                    if (iOverDriveMaxValue > 0)
                    {

                        this.RadioButtonStateEnable<VCPCodeCmd.CGMenuBRISALIOExtVCPCmd.OverDrive_E>(tableLayoutPanelAdSet_OverDriver, iOverDriveMaxValue);
                        LogManager.GetLogger(LOG_TAG).Debug("iOverDriveMaxValue = " + iOverDriveMaxValue);
                    }
                }
                // Five levels map to five buttons. Any other stored value is logged, and nothing
                // is marked or sent.
                switch (GMenuSetting.CGMenuSetting.getInstance().CGMenuDataGModeAdSetting.OverDriver)
                {
                    case (int)VCPCodeCmd.CGMenuBRISALIOExtVCPCmd.OverDrive_E.Off:
                        AdvanceSetOverDriverIni(radioButtonAdSetOD__Off, bSendCommand);
                        break;
                    case (int)VCPCodeCmd.CGMenuBRISALIOExtVCPCmd.OverDrive_E.Weak:
                        AdvanceSetOverDriverIni(radioButtonAdSetOD__Weak, bSendCommand);
                        break;
                    case (int)VCPCodeCmd.CGMenuBRISALIOExtVCPCmd.OverDrive_E.Medium:
                        AdvanceSetOverDriverIni(radioButtonAdSetOD__Medium, bSendCommand);
                        break;
                    case (int)VCPCodeCmd.CGMenuBRISALIOExtVCPCmd.OverDrive_E.Strong:
                        AdvanceSetOverDriverIni(radioButtonAdSetOD__Strong, bSendCommand);
                        break;
                    case (int)VCPCodeCmd.CGMenuBRISALIOExtVCPCmd.OverDrive_E.Boost:
                        AdvanceSetOverDriverIni(radioButtonAdSetOD__Boost, bSendCommand);
                        break;
                    default:
                        LogManager.GetLogger(LOG_TAG).Error("WihtOut Deal");
                        break;
                }
            }
            catch (Exception ex)
            {
                LogManager.GetLogger(LOG_TAG).Error(ex.ToString() + bSendCommand.ToString());
            }
        }
        /// <summary>
        /// Same pattern as the frame counter method, for overdrive. Each button maps to one
        /// OverDrive_E value, which is sent as OverDrive_51 over F8 with sub-command E1 and then
        /// stored in OverDriver.
        /// </summary>
        private void AdvanceSetOverDriverIni(RadioButton radioButton, bool bSendCommand)
        {
            // A click-driven call stops here when judgeControlSameOperate returns true.
            // Read-driven calls go on to mark the button.
            if (judgeControlSameOperate(tableLayoutPanelAdSet_OverDriver, radioButton.Name))
            {
                if (bSendCommand)
                {
                    return;
                }
            }
            if (bSendCommand)
            {
                if (radioButton.Name.Equals(radioButtonAdSetOD__Off.Name))
                {
                    DDCHelperAPI.setBRISALIOExternDDCCIValue_CS(G_DisplayIDIndex, VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E.VCPOP_F8_BRISALIOExternVCPCmd, VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E.BRISALIOExtVCPSubCmd_E1
                                                            , (byte)VCPCodeCmd.CGMenuBRISALIOExtVCPCmd.BRISALIOExtVCPValue_E.OverDrive_51, (int)VCPCodeCmd.CGMenuBRISALIOExtVCPCmd.OverDrive_E.Off);
                    GMenuSetting.CGMenuSetting.getInstance().CGMenuDataGModeAdSetting.OverDriver = (int)VCPCodeCmd.CGMenuBRISALIOExtVCPCmd.OverDrive_E.Off;
                }
                else if (radioButton.Name.Equals(radioButtonAdSetOD__Weak.Name))
                {
                    DDCHelperAPI.setBRISALIOExternDDCCIValue_CS(G_DisplayIDIndex, VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E.VCPOP_F8_BRISALIOExternVCPCmd, VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E.BRISALIOExtVCPSubCmd_E1,
                                                                        (byte)VCPCodeCmd.CGMenuBRISALIOExtVCPCmd.BRISALIOExtVCPValue_E.OverDrive_51, (int)VCPCodeCmd.CGMenuBRISALIOExtVCPCmd.OverDrive_E.Weak);
                    GMenuSetting.CGMenuSetting.getInstance().CGMenuDataGModeAdSetting.OverDriver = (int)VCPCodeCmd.CGMenuBRISALIOExtVCPCmd.OverDrive_E.Weak;
                }
                else if (radioButton.Name.Equals(radioButtonAdSetOD__Medium.Name))
                {
                    DDCHelperAPI.setBRISALIOExternDDCCIValue_CS(G_DisplayIDIndex, VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E.VCPOP_F8_BRISALIOExternVCPCmd, VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E.BRISALIOExtVCPSubCmd_E1,
                                                                        (byte)VCPCodeCmd.CGMenuBRISALIOExtVCPCmd.BRISALIOExtVCPValue_E.OverDrive_51, (int)VCPCodeCmd.CGMenuBRISALIOExtVCPCmd.OverDrive_E.Medium);
                    GMenuSetting.CGMenuSetting.getInstance().CGMenuDataGModeAdSetting.OverDriver = (int)VCPCodeCmd.CGMenuBRISALIOExtVCPCmd.OverDrive_E.Medium;
                }
                else if (radioButton.Name.Equals(radioButtonAdSetOD__Strong.Name))
                {
                    DDCHelperAPI.setBRISALIOExternDDCCIValue_CS(G_DisplayIDIndex, VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E.VCPOP_F8_BRISALIOExternVCPCmd, VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E.BRISALIOExtVCPSubCmd_E1,
                                                                        (byte)VCPCodeCmd.CGMenuBRISALIOExtVCPCmd.BRISALIOExtVCPValue_E.OverDrive_51, (int)VCPCodeCmd.CGMenuBRISALIOExtVCPCmd.OverDrive_E.Strong);
                    GMenuSetting.CGMenuSetting.getInstance().CGMenuDataGModeAdSetting.OverDriver = (int)VCPCodeCmd.CGMenuBRISALIOExtVCPCmd.OverDrive_E.Strong;
                }
                else if (radioButton.Name.Equals(radioButtonAdSetOD__Boost.Name))
                {
                    DDCHelperAPI.setBRISALIOExternDDCCIValue_CS(G_DisplayIDIndex, VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E.VCPOP_F8_BRISALIOExternVCPCmd, VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E.BRISALIOExtVCPSubCmd_E1,
                                                                        (byte)VCPCodeCmd.CGMenuBRISALIOExtVCPCmd.BRISALIOExtVCPValue_E.OverDrive_51, (int)VCPCodeCmd.CGMenuBRISALIOExtVCPCmd.OverDrive_E.Boost);
                    GMenuSetting.CGMenuSetting.getInstance().CGMenuDataGModeAdSetting.OverDriver = (int)VCPCodeCmd.CGMenuBRISALIOExtVCPCmd.OverDrive_E.Boost;
                }
            }
            // Runs in both modes. For a read-driven call this is the whole effect.
            this.BeginInvoke(delegateControlUpdateState, radioButton, true);
        }
        /// <summary>
        /// Uses an exact runtime type check (GetType() ==), so a subclass of RadioButton is
        /// rejected and logged rather than handled.
        /// </summary>
        private void radioButtonAdSetOverDriver_Click(object sender, EventArgs e)
        {
            if (sender.GetType() == typeof(RadioButton))
            {
                var rabutton = (RadioButton)sender;
                AdvanceSetOverDriverIni(rabutton, true);
            }
            else
            {
                LogManager.GetLogger(LOG_TAG).Error("WihtOut Deal");
            }
        }

        /// <summary>
        /// Gamma group, gated by the Gamma support flag. It follows the same read and write pattern
        /// as overdrive, except that the ref output of the Gamma_12 read goes into a local, so
        /// nothing is kept between calls.
        /// </summary>
        private void AdvanceSetGammaUIIni(bool bSendCommand)
        {
            try
            {
                //先检测支持的
                if (!G_TPVDDCCI_VCPSupportFun_e.HasFlag(VCPCodeCmd.CGMenuUICmdVal.GMenuSupportFun_E.GMenuSupportFun_Gamma_E))
                {
                    if (tableLayoutPanelAdSet_Gamma.Visible) { tableLayoutPanelAdSet_Gamma.BeginInvoke(new Action(() => { tableLayoutPanelAdSet_Gamma.Visible = false; })); }
                    return;
                }
                if (!tableLayoutPanelAdSet_Gamma.Visible) { tableLayoutPanelAdSet_Gamma.BeginInvoke(new Action(() => { tableLayoutPanelAdSet_Gamma.Visible = true; })); }
                if (!bSendCommand)
                {
                    int outValue = 0;
                    GMenuSetting.CGMenuSetting.getInstance().CGMenuDataGModeAdSetting.Gamma = DDCHelperAPI.getBRISALIOExternDDCCIValue_CS(G_DisplayIDIndex, VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E.VCPOP_F8_BRISALIOExternVCPCmd,
                        VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E.BRISALIOExtVCPSubCmd_E1, (byte)VCPCodeCmd.CGMenuBRISALIOExtVCPCmd.BRISALIOExtVCPValue_E.Gamma_12, ref outValue);
                    // Only a positive ref output reaches RadioButtonStateEnable typed by Gamma_E.
                    // With zero or less, that call is skipped.
                    if (outValue > 0)
                    {
                        this.RadioButtonStateEnable<VCPCodeCmd.CGMenuBRISALIOExtVCPCmd.Gamma_E>(tableLayoutPanelAdSet_Gamma, outValue);
                        LogManager.GetLogger(LOG_TAG).Debug("iGammaMaxValue = " + outValue);
                    }
                }
                // The three values Gamma22, Gamma25 and Gamma28 map to the buttons Gamma1, Gamma2
                // and Gamma3, in that order. Any other stored value is only logged.
                switch (GMenuSetting.CGMenuSetting.getInstance().CGMenuDataGModeAdSetting.Gamma)
                {
                    case (int)VCPCodeCmd.CGMenuBRISALIOExtVCPCmd.Gamma_E.Gamma22:
                        AdvanceSetGammaIni(radioButtonAdSet__Gamma1, bSendCommand);
                        break;
                    case (int)VCPCodeCmd.CGMenuBRISALIOExtVCPCmd.Gamma_E.Gamma25:
                        AdvanceSetGammaIni(radioButtonAdSet__Gamma2, bSendCommand);
                        break;
                    case (int)VCPCodeCmd.CGMenuBRISALIOExtVCPCmd.Gamma_E.Gamma28:
                        AdvanceSetGammaIni(radioButtonAdSet__Gamma3, bSendCommand);
                        break;
                    default:
                        LogManager.GetLogger(LOG_TAG).Error("WihtOut Deal");
                        break;
                }
            }
            catch (Exception ex)
            {
                LogManager.GetLogger(LOG_TAG).Error(ex.ToString() + bSendCommand.ToString());
            }
        }
        /// <summary>
        /// Gamma counterpart of the frame counter method. Each of the three buttons maps to one
        /// Gamma_E value, which is sent as Gamma_12 over F8 with sub-command E1 and then stored in
        /// Gamma.
        /// </summary>
        private void AdvanceSetGammaIni(RadioButton radioButton, bool bSendCommand)
        {
            // A click-driven call stops here when judgeControlSameOperate returns true.
            // Read-driven calls continue to the button update.
            if (judgeControlSameOperate(tableLayoutPanelAdSet_Gamma, radioButton.Name))
            {
                if (bSendCommand)
                {
                    return;
                }
            }
            if (bSendCommand)
            {
                if (radioButton.Name.Equals(radioButtonAdSet__Gamma1.Name))
                {
                    DDCHelperAPI.setBRISALIOExternDDCCIValue_CS(G_DisplayIDIndex, VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E.VCPOP_F8_BRISALIOExternVCPCmd, VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E.BRISALIOExtVCPSubCmd_E1
                                                            , (byte)VCPCodeCmd.CGMenuBRISALIOExtVCPCmd.BRISALIOExtVCPValue_E.Gamma_12, (int)VCPCodeCmd.CGMenuBRISALIOExtVCPCmd.Gamma_E.Gamma22);
                    GMenuSetting.CGMenuSetting.getInstance().CGMenuDataGModeAdSetting.Gamma = (int)VCPCodeCmd.CGMenuBRISALIOExtVCPCmd.Gamma_E.Gamma22;
                }
                else if (radioButton.Name.Equals(radioButtonAdSet__Gamma2.Name))
                {
                    DDCHelperAPI.setBRISALIOExternDDCCIValue_CS(G_DisplayIDIndex, VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E.VCPOP_F8_BRISALIOExternVCPCmd, VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E.BRISALIOExtVCPSubCmd_E1,
                                                                        (byte)VCPCodeCmd.CGMenuBRISALIOExtVCPCmd.BRISALIOExtVCPValue_E.Gamma_12, (int)VCPCodeCmd.CGMenuBRISALIOExtVCPCmd.Gamma_E.Gamma25);
                    GMenuSetting.CGMenuSetting.getInstance().CGMenuDataGModeAdSetting.Gamma = (int)VCPCodeCmd.CGMenuBRISALIOExtVCPCmd.Gamma_E.Gamma25;
                }
                else if (radioButton.Name.Equals(radioButtonAdSet__Gamma3.Name))
                {
                    DDCHelperAPI.setBRISALIOExternDDCCIValue_CS(G_DisplayIDIndex, VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E.VCPOP_F8_BRISALIOExternVCPCmd, VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E.BRISALIOExtVCPSubCmd_E1,
                                                                        (byte)VCPCodeCmd.CGMenuBRISALIOExtVCPCmd.BRISALIOExtVCPValue_E.Gamma_12, (int)VCPCodeCmd.CGMenuBRISALIOExtVCPCmd.Gamma_E.Gamma28);
                    GMenuSetting.CGMenuSetting.getInstance().CGMenuDataGModeAdSetting.Gamma = (int)VCPCodeCmd.CGMenuBRISALIOExtVCPCmd.Gamma_E.Gamma28;
                }
            }
            // Marks the button in both modes. A name that matches none of the three buttons sends
            // nothing but is still marked.
            this.BeginInvoke(delegateControlUpdateState, radioButton, true);
        }
        /// <summary>
        /// Assumes sender is a RadioButton; the cast throws otherwise.
        /// </summary>
        private void radioButtonAdSetGamma_Click(object sender, EventArgs e)
        {
            var rabutton = (RadioButton)sender;
            AdvanceSetGammaIni(rabutton, true);
        }
    }
}
