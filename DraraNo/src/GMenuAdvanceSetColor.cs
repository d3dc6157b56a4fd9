/*
 * Keeps the advanced-settings page of the GMenu form in step with the display over DDC/CI: colour
 * template, user red/green/blue gains, frame count, overdrive and gamma. The frame-count,
 * overdrive and gamma groups share one pattern. A *UIIni method hides the group's panel when
 * G_TPVDDCCI_VCPSupportFun_e lacks the feature. Otherwise, with bSendCommand false, it reads the
 * display's value into the CGMenuSetting singleton, picks the matching button and passes it to an
 * *Ini method. With bSendCommand true, that method writes the value to the display and the
 * singleton and queues the button's checked state; click and ValueChanged handlers pass true.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CCWin;
using CCWin.SkinControl;
using System.Diagnostics;

using CSDDCHelperAPILib;
using DraraNo.GMenuSetting;

using log4net;

namespace DraraNo
{
    public partial class GMenu : CCSkinMain
    {
        //Advance Set Color Template
        private void AdvanceSetColorTemplateIni(RadioButton radioButton, Boolean bSendCommand)
        {
            // When judgeControlSameOperate returns true for this panel and button, a click-driven
            // call (bSendCommand true) stops here, so nothing is sent and the user RGB panel is
            // left as it is; a refresh call (false) carries on and re-applies the UI state.
            if (judgeControlSameOperate(tableLayoutPanelAdSetColorTempAadioBut, radioButton.Name))
            {
                if (bSendCommand)//是否为软件操作,反向设置不需要记录
                    return;
            }
            // The user RGB panel is hidden first for every template and shown again only in the
            // UserRGB branch below, so moving to any other template hides it. Invoke waits for the
            // hide to run on the UI thread before continuing.
            if (tableLayoutPanelAdSettingUserRGB.Visible)
                tableLayoutPanelAdSettingUserRGB.Invoke(new Action(() => { tableLayoutPanelAdSettingUserRGB.Visible = false; }));
            // Each branch maps a button to one colour-temperature VCP value, for example Warm to 5
            // and AdobeRGB to 14. A click sends it and stores the same number in ColorTemplate; a
            // refresh call changes neither the display nor ColorTemplate here.
            if (radioButton.Name.Equals(radioButtonAdvanceSet__Warm.Name))
            {
                if (bSendCommand)
                {
                    CSDDCHelperAPILib.DDCHelperAPI.setStandardDDCCIValue_CS(G_DisplayIDIndex, VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E.eColorTempertureSel, 5);
                    CGMenuSetting.getInstance().CGMenuDataGModeAdSetting.ColorTemplate = 5;
                }                
            }
            else if (radioButton.Name.Equals(radioButtonAdvanceSet__Normal.Name))
            {
                if (bSendCommand)
                {
                    CSDDCHelperAPILib.DDCHelperAPI.setStandardDDCCIValue_CS(G_DisplayIDIndex, VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E.eColorTempertureSel, 6);
                    CGMenuSetting.getInstance().CGMenuDataGModeAdSetting.ColorTemplate = 6;
                }
            }
            else if (radioButton.Name.Equals(radioButtonAdvanceSet__Cool.Name))
            {
                if (bSendCommand)
                {
                    CSDDCHelperAPILib.DDCHelperAPI.setStandardDDCCIValue_CS(G_DisplayIDIndex, VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E.eColorTempertureSel, 8);
                    CGMenuSetting.getInstance().CGMenuDataGModeAdSetting.ColorTemplate = 8;
                }
            }
            else if (radioButton.Name.Equals(radioButtonAdvanceSet__sRGB.Name))
            {
                if (bSendCommand)
                {
                    CSDDCHelperAPILib.DDCHelperAPI.setStandardDDCCIValue_CS(G_DisplayIDIndex, VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E.eColorTempertureSel, 1);
                    CGMenuSetting.getInstance().CGMenuDataGModeAdSetting.ColorTemplate = 1;
                }
            }
            else if (radioButton.Name.Equals(radioButtonAdvanceSet__AdobeRGB.Name))
            {
                if (bSendCommand)
                {
                    CSDDCHelperAPILib.DDCHelperAPI.setStandardDDCCIValue_CS(G_DisplayIDIndex, VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E.eColorTempertureSel, 14);
                    CGMenuSetting.getInstance().CGMenuDataGModeAdSetting.ColorTemplate = 14;
                }
            }
            else if (radioButton.Name.Equals(radioButtonAdvanceSet__UserRGB.Name))
            {
                if (bSendCommand)
                {
                    CSDDCHelperAPILib.DDCHelperAPI.setStandardDDCCIValue_CS(G_DisplayIDIndex, VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E.eColorTempertureSel, 11);
                    CGMenuSetting.getInstance().CGMenuDataGModeAdSetting.ColorTemplate = 11;
                }
                // The gains are always read back from the display here (false), even after a
                // click, so the trackbars and labels show what the monitor reports for the user
                // template rather than the stored values.
                skinTrackBarAdSetURGB_BarUIIni(false);
                if (!tableLayoutPanelAdSettingUserRGB.Visible)
                    tableLayoutPanelAdSettingUserRGB.BeginInvoke(new Action(() => { tableLayoutPanelAdSettingUserRGB.Visible = true; })); 
            }

            // Queues the checked state for the chosen button on the UI thread for both click and
            // refresh calls; if the name matched none of the branches, the button is still marked.
            radioButton.BeginInvoke(delegateControlUpdateState, radioButton, true);
        }
        //Advance Set Color Template Click
        private void radioButtonAdvanceSetColor_Click(object sender, EventArgs e)
        {            
            // The cast throws InvalidCastException if this handler is wired to anything but a
            // RadioButton.
            RadioButton radioButton = (RadioButton)sender;
            AdvanceSetColorTemplateIni(radioButton, true);
        }
        //Advance Set Color User RGB
        private void skinTrackBarAdSetURGB_BarUIIni(Boolean bSendCommand)
        {
            // With bSendCommand true, the stored UserR/UserG/UserB values are pushed to both the
            // trackbars and the display; with false, the display's current gains are read and
            // copied into the settings and trackbars.
            if(bSendCommand)
            {
                // These trackbar updates are only queued, so the three gain writes below run first
                // on this thread; because the stored values already match what the bars receive,
                // any ValueChanged the updates raise meets the equality check in the handler and
                // sends nothing again.
                skinTrackBarAdSetURGB__UserR.BeginInvoke(delegateControlUpdateState, skinTrackBarAdSetURGB__UserR, CGMenuSetting.getInstance().CGMenuDataGModeAdSetting.UserR);
                skinTrackBarAdSetURGB__UserG.BeginInvoke(delegateControlUpdateState, skinTrackBarAdSetURGB__UserG, CGMenuSetting.getInstance().CGMenuDataGModeAdSetting.UserG);
                skinTrackBarAdSetURGB__UserB.BeginInvoke(delegateControlUpdateState, skinTrackBarAdSetURGB__UserB, CGMenuSetting.getInstance().CGMenuDataGModeAdSetting.UserB);
                CSDDCHelperAPILib.DDCHelperAPI.setStandardDDCCIValue_CS(G_DisplayIDIndex, VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E.eRedGain, CGMenuSetting.getInstance().CGMenuDataGModeAdSetting.UserR);
                CSDDCHelperAPILib.DDCHelperAPI.setStandardDDCCIValue_CS(G_DisplayIDIndex, VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E.eGreenGain, CGMenuSetting.getInstance().CGMenuDataGModeAdSetting.UserG);
                CSDDCHelperAPILib.DDCHelperAPI.setStandardDDCCIValue_CS(G_DisplayIDIndex, VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E.eBlueGain, CGMenuSetting.getInstance().CGMenuDataGModeAdSetting.UserB);
            }
            else
            {
                // iMaxValue is only an output slot for the getter; each of the three reads
                // overwrites it and it is not used afterwards.
                Int32 iMaxValue = 0;
                Int32 iUserR = CSDDCHelperAPILib.DDCHelperAPI.getStandardDDCCIValue_CS(G_DisplayIDIndex, VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E.eRedGain, ref iMaxValue);
                // The setting is written before the trackbar update is queued, so if that update
                // raises ValueChanged, the handler compares against this new stored value.
                CGMenuSetting.getInstance().CGMenuDataGModeAdSetting.UserR = GMenuData.CGMenuData.KeepValue0_100(iUserR);
                // The trackbar is only updated when the reading differs from its current position,
                // so an unchanged gain queues no work.
                if (!iUserR.Equals(skinTrackBarAdSetURGB__UserR.Value))
                    BeginInvoke(delegateControlUpdateState, skinTrackBarAdSetURGB__UserR, iUserR);
                Int32 iUserG = CSDDCHelperAPILib.DDCHelperAPI.getStandardDDCCIValue_CS(G_DisplayIDIndex, VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E.eGreenGain, ref iMaxValue);
                CGMenuSetting.getInstance().CGMenuDataGModeAdSetting.UserG = GMenuData.CGMenuData.KeepValue0_100(iUserG);
                if (!iUserG.Equals(skinTrackBarAdSetURGB__UserG.Value))
                    BeginInvoke(delegateControlUpdateState, skinTrackBarAdSetURGB__UserG, iUserG);
                Int32 iUserB = CSDDCHelperAPILib.DDCHelperAPI.getStandardDDCCIValue_CS(G_DisplayIDIndex, VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E.eBlueGain, ref iMaxValue);
                CGMenuSetting.getInstance().CGMenuDataGModeAdSetting.UserB = GMenuData.CGMenuData.KeepValue0_100(iUserB);
                if (!iUserB.Equals(skinTrackBarAdSetURGB__UserB.Value))
                    BeginInvoke(delegateControlUpdateState, skinTrackBarAdSetURGB__UserB, iUserB);
            }

            // Labels are refreshed from the stored settings in both branches, so they follow
            // CGMenuDataGModeAdSetting rather than the trackbar positions.
            ChangeAllSkinLabelValue();         
        }
        //change Skin SkinLabel
        private void ChangeAllSkinLabelValue()
        {
            // Each label text is the stored gain as a decimal string, for example UserR 50 shows
            // "50"; all three updates are queued rather than run at once.
            BeginInvoke(delegateControlUpdateState, skinLabelAdSetURGB__UserR, CGMenuSetting.getInstance().CGMenuDataGModeAdSetting.UserR.ToString());
            BeginInvoke(delegateControlUpdateState, skinLabelAdSetURGB__UserG, CGMenuSetting.getInstance().CGMenuDataGModeAdSetting.UserG.ToString());
            BeginInvoke(delegateControlUpdateState, skinLabelAdSetURGB__UserB, CGMenuSetting.getInstance().CGMenuDataGModeAdSetting.UserB.ToString());
        }
        //send collor user rgb to display
        private void skinTrackBarAdSetURGBBar_ValueChanged(object sender, EventArgs e)
        {
            // The three trackbars share this handler and are told apart by control name; the cast
            // throws if another control type is wired here.
            SkinTrackBar skinTrackBar = (SkinTrackBar)sender;
            if(skinTrackBar.Name.Equals(skinTrackBarAdSetURGB__UserR.Name))
            {
                // Returning when the position already equals the stored gain keeps programmatic
                // trackbar updates from sending the same value back to the display, and it also
                // skips the label refresh. Example: stored UserR is 50 and the bar moves to 51, so
                // 51 is sent as the red gain and stored, and the labels show 51.
                if (skinTrackBar.Value.Equals(CGMenuSetting.getInstance().CGMenuDataGModeAdSetting.UserR))
                    return;
                CSDDCHelperAPILib.DDCHelperAPI.setStandardDDCCIValue_CS(G_DisplayIDIndex, VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E.eRedGain, skinTrackBar.Value);
                CGMenuSetting.getInstance().CGMenuDataGModeAdSetting.UserR = skinTrackBar.Value;
            }
            else if (skinTrackBar.Name.Equals(skinTrackBarAdSetURGB__UserG.Name))
            {
                if (skinTrackBar.Value.Equals(CGMenuSetting.getInstance().CGMenuDataGModeAdSetting.UserG))
                    return;
                CSDDCHelperAPILib.DDCHelperAPI.setStandardDDCCIValue_CS(G_DisplayIDIndex, VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E.eGreenGain, skinTrackBar.Value);
                CGMenuSetting.getInstance().CGMenuDataGModeAdSetting.UserG = skinTrackBar.Value;
            }
            else if (skinTrackBar.Name.Equals(skinTrackBarAdSetURGB__UserB.Name))
            {
                if (skinTrackBar.Value.Equals(CGMenuSetting.getInstance().CGMenuDataGModeAdSetting.UserB))
                    return;
                CSDDCHelperAPILib.DDCHelperAPI.setStandardDDCCIValue_CS(G_DisplayIDIndex, VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E.eBlueGain, skinTrackBar.Value);
                CGMenuSetting.getInstance().CGMenuDataGModeAdSetting.UserB = skinTrackBar.Value;
            }
            // Reached after a new gain is sent, or when the sender matches none of the three
            // names, in which case the labels are simply refreshed.
            ChangeAllSkinLabelValue();
        }

        //Advance Set FrameCount
        private void AdvanceSetFrameCountUIIni(Boolean bSendCommand)
        {
            try
            {
                // Without the frame-compensation flag in G_TPVDDCCI_VCPSupportFun_e, the panel is
                // hidden and no DDC/CI traffic happens for this group.
                if (!G_TPVDDCCI_VCPSupportFun_e.HasFlag(VCPCodeCmd.CGMenuUICmdVal.GMenuSupportFun_E.TPVDDCCI_FrameCompensation_E))//Motion_Compensation
                {
                    if (tableLayoutPanelAdSet_FrameCounter.Visible)
                        tableLayoutPanelAdSet_FrameCounter.BeginInvoke(new Action(() => { tableLayoutPanelAdSet_FrameCounter.Visible = false; }));
                    return;
                }
                if (!tableLayoutPanelAdSet_FrameCounter.Visible)
                    tableLayoutPanelAdSet_FrameCounter.BeginInvoke(new Action(() => { tableLayoutPanelAdSet_FrameCounter.Visible = true; }));
                // Only a refresh call reads the display; a click-driven call (true) keeps the
                // stored FrameCount and writes it back to the monitor through
                // AdvanceSetFrameCountIni.
                if (!bSendCommand)//send command -no need save value
                {
                    int iMaxValue = 0;
                    // The value comes through the vendor-specific extended command with sub-code
                    // 0x5B, the same code the writes in AdvanceSetFrameCountIni use; the returned
                    // maximum is not used.
                    CGMenuSetting.getInstance().CGMenuDataGModeAdSetting.FrameCount =
                        CSDDCHelperAPILib.DDCHelperAPI.getTPVExternDDCCIValue_CS(G_DisplayIDIndex,
                        VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E.cesVendorSpecificTPVExt, VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E.eFrameCountCmd, 0x5B, ref iMaxValue);
                }
                // The stored value picks the button, for example a reading of 3 selects
                // radioButtonAdSetFCountLeftD.
                switch (CGMenuSetting.getInstance().CGMenuDataGModeAdSetting.FrameCount)
                {
                    case 0://0-off  4-LeftU 1-RightU 3-LeftD 2-RightD
                        AdvanceSetFrameCountIni(radioButtonAdSetFCountOff, bSendCommand);
                        break;
                    case 4://0-off  4-LeftU 1-RightU 3-LeftD 2-RightD
                        AdvanceSetFrameCountIni(radioButtonAdSetFCountLeftU, bSendCommand);
                        break;
                    case 1://0-off  4-LeftU 1-RightU 3-LeftD 2-RightD
                        AdvanceSetFrameCountIni(radioButtonAdSetFCountRightU, bSendCommand);
                        break;
                    case 3://0-off  4-LeftU 1-RightU 3-LeftD 2-RightD
                        AdvanceSetFrameCountIni(radioButtonAdSetFCountLeftD, bSendCommand);
                        break;
                    case 2://0-off  4-LeftU 1-RightU 3-LeftD 2-RightD
                        AdvanceSetFrameCountIni(radioButtonAdSetFCountRightD, bSendCommand);
                        break;
                    // An unknown value is only logged, so the radio buttons keep whatever state
                    // they had.
                    default:
                        LogManager.GetLogger(LOG_TAG).Error("WihtOut Deal");
                        break;
                }
            }
            catch (Exception e)
            {
                // Any exception from the DDC/CI calls or UI queueing is logged with the
                // bSendCommand flag appended (for example ending in "True") and is not rethrown.
                LogManager.GetLogger(LOG_TAG).Error(e.ToString() + (bSendCommand).ToString());
            }
        }
        private void AdvanceSetFrameCountIni(RadioButton radioButton, Boolean bSendCommand)
        {
            // When judgeControlSameOperate returns true for this panel and button, a click-driven
            // call stops before sending or re-marking the button; a refresh call continues.
            if (judgeControlSameOperate(tableLayoutPanelAdSet_FrameCounter, radioButton.Name))
            {
                if (bSendCommand)//是否为软件操作,反向设置不需要记录
                    return;
            }
            // Each branch writes one frame-count code with sub-code 0x5B and stores the same
            // number in FrameCount, so the singleton holds what was last sent; the code-to-button
            // table is the one in AdvanceSetFrameCountUIIni.
            if (bSendCommand)
            {
                if (radioButton.Name.Equals(radioButtonAdSetFCountOff.Name))
                {
                    CSDDCHelperAPILib.DDCHelperAPI.setTPVExternDDCCIValue_CS(G_DisplayIDIndex,
                            VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E.cesVendorSpecificTPVExt, VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E.eFrameCountCmd,
                            0x5B, (byte)0x00);
                    CGMenuSetting.getInstance().CGMenuDataGModeAdSetting.FrameCount = 0;
                }
                else if (radioButton.Name.Equals(radioButtonAdSetFCountLeftU.Name))
                {
                    CSDDCHelperAPILib.DDCHelperAPI.setTPVExternDDCCIValue_CS(G_DisplayIDIndex,
                            VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E.cesVendorSpecificTPVExt, VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E.eFrameCountCmd,
                            0x5B, 0x04);
                    CGMenuSetting.getInstance().CGMenuDataGModeAdSetting.FrameCount = 4;
                }
                else if (radioButton.Name.Equals(radioButtonAdSetFCountRightU.Name))
                {
                    CSDDCHelperAPILib.DDCHelperAPI.setTPVExternDDCCIValue_CS(G_DisplayIDIndex,
                            VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E.cesVendorSpecificTPVExt, VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E.eFrameCountCmd,
                            0x5B, 0x01);
                    CGMenuSetting.getInstance().CGMenuDataGModeAdSetting.FrameCount = 1;
                }
                else if (radioButton.Name.Equals(radioButtonAdSetFCountLeftD.Name))
                {
                    CSDDCHelperAPILib.DDCHelperAPI.setTPVExternDDCCIValue_CS(G_DisplayIDIndex,
                            VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E.cesVendorSpecificTPVExt, VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E.eFrameCountCmd,
                            0x5B, 0x03);
                    CGMenuSetting.getInstance().CGMenuDataGModeAdSetting.FrameCount = 3;
                }
                else if (radioButton.Name.Equals(radioButtonAdSetFCountRightD.Name))
                {
                    CSDDCHelperAPILib.DDCHelperAPI.setTPVExternDDCCIValue_CS(G_DisplayIDIndex,
                            VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E.cesVendorSpecificTPVExt, VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E.eFrameCountCmd,
                            0x5B, 0x02);
                    CGMenuSetting.getInstance().CGMenuDataGModeAdSetting.FrameCount = 2;            
                }
            }
            // The checked state is queued for both click and refresh calls, so a refresh only
            // moves the selection without touching the display.
            BeginInvoke(delegateControlUpdateState, radioButton, true);
        }
        //AdvanceSetFrameCountClick
        private void radioButtonAdSetFrameCount_Click(object sender, EventArgs e)
        {
            // The cast throws if a non-RadioButton is wired to this handler; every click passes
            // true, so the choice is sent.
            RadioButton radioButton = (RadioButton)sender;
            AdvanceSetFrameCountIni(radioButton, true);
        }      
        
        //Advance Set OverDriver
        private void AdvanceSetOverDriverUIIni(Boolean bSendCommand)
        {
            try
            {
                // This group is gated on the TPVDDCCI_OSD_E flag; without it, the panel is hidden
                // and nothing is read or sent.
                if (!G_TPVDDCCI_VCPSupportFun_e.HasFlag(VCPCodeCmd.CGMenuUICmdVal.GMenuSupportFun_E.TPVDDCCI_OSD_E))//Over Driver
                {
                    if (tableLayoutPanelAdSet_OverDriver.Visible)
                        tableLayoutPanelAdSet_OverDriver.BeginInvoke(new Action(() => { tableLayoutPanelAdSet_OverDriver.Visible = false; }));
                    return;
                }
                if (!tableLayoutPanelAdSet_OverDriver.Visible)
                    tableLayoutPanelAdSet_OverDriver.BeginInvoke(new Action(() => { tableLayoutPanelAdSet_OverDriver.Visible = true; }));
                if (!bSendCommand)//send command -no need save value
                {
                    // The read uses sub-code 0x51 and fills the iOverDriveMaxValue field rather
                    // than a local, so the last reported maximum stays on the form between calls;
                    // click-driven calls leave it untouched.
                    CGMenuSetting.getInstance().CGMenuDataGModeAdSetting.OverDriver =
                        CSDDCHelperAPILib.DDCHelperAPI.getTPVExternDDCCIValue_CS(G_DisplayIDIndex,
                        VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E.cesVendorSpecificTPVExt, VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E.eOverDriveCmd, 0x51, ref iOverDriveMaxValue);
                    // A positive maximum is handed, with the panel, to RadioButtonStateEnable for
                    // the OverDrive_E enum; with zero or less, the button states are left as they
                    // were.
                    if (iOverDriveMaxValue > 0)//ENUM LIST
                    {
                        this.RadioButtonStateEnable<VCPCodeCmd.CGMenuTPVExtVCPCmd.OverDrive_E>(tableLayoutPanelAdSet_OverDriver, iOverDriveMaxValue);
                                             
                        LogManager.GetLogger(LOG_TAG).Debug("iOverDriveMaxValue = " + iOverDriveMaxValue);
                    }
                }
                    // Values 0 to 4 select Off, Weak, Medium, Strong and Boost in that order, for
                    // example 2 selects Medium; with bSendCommand true, the stored value is sent
                    // to the display again.
                    switch (CGMenuSetting.getInstance().CGMenuDataGModeAdSetting.OverDriver)
                    {
                        case 0:
                            AdvanceSetOverDriverIni(radioButtonAdSetOD__Off, bSendCommand);
                            break;
                        case 1:
                            AdvanceSetOverDriverIni(radioButtonAdSetOD__Weak, bSendCommand);
                            break;
                        case 2:
                            AdvanceSetOverDriverIni(radioButtonAdSetOD__Medium, bSendCommand);
                            break;
                        case 3:
                            AdvanceSetOverDriverIni(radioButtonAdSetOD__Strong, bSendCommand);
                            break;
                        case 4:
                            AdvanceSetOverDriverIni(radioButtonAdSetOD__Boost, bSendCommand);
                            break;
                        default:
                            LogManager.GetLogger(LOG_TAG).Error("WihtOut Deal");
                            break;
                    }
            }
            catch (Exception e)
            {
                LogManager.GetLogger(LOG_TAG).Error(e.ToString() + (bSendCommand).ToString());
            }
        }   
        /// <summary>
        /// Follows the same flow as the frame-count version. A true judgeControlSameOperate result
        /// ends a click early; otherwise a click sends the level with sub-code 0x51 and stores it
        /// in OverDriver, and every path that goes on queues the button as checked.
        /// </summary>
        private void AdvanceSetOverDriverIni(RadioButton radioButton, Boolean bSendCommand)
        {
            if (judgeControlSameOperate(tableLayoutPanelAdSet_OverDriver, radioButton.Name))
            {
                if (bSendCommand)//是否为软件操作,反向设置不需要记录
                    return;
            }
            // Each level goes out as a byte and the same number is stored, for example Strong
            // sends 3 and sets OverDriver to 3.
            if (bSendCommand)
            {
                if (radioButton.Name.Equals(radioButtonAdSetOD__Off.Name))
                {
                    CSDDCHelperAPILib.DDCHelperAPI.setTPVExternDDCCIValue_CS(G_DisplayIDIndex,
                            VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E.cesVendorSpecificTPVExt, VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E.eOverDriveCmd,
                            0x51, (byte)0x00);
                    CGMenuSetting.getInstance().CGMenuDataGModeAdSetting.OverDriver = 0;
                }
                else if (radioButton.Name.Equals(radioButtonAdSetOD__Weak.Name))
                {
                    CSDDCHelperAPILib.DDCHelperAPI.setTPVExternDDCCIValue_CS(G_DisplayIDIndex,
                            VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E.cesVendorSpecificTPVExt, VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E.eOverDriveCmd,
                            0x51, (byte)0x01);
                    CGMenuSetting.getInstance().CGMenuDataGModeAdSetting.OverDriver = 1;
                }
                else if (radioButton.Name.Equals(radioButtonAdSetOD__Medium.Name))
                {
                    CSDDCHelperAPILib.DDCHelperAPI.setTPVExternDDCCIValue_CS(G_DisplayIDIndex,
                            VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E.cesVendorSpecificTPVExt, VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E.eOverDriveCmd,
                            0x51, (byte)0x02);
                    CGMenuSetting.getInstance().CGMenuDataGModeAdSetting.OverDriver = 2;
                }
                else if(radioButton.Name.Equals(radioButtonAdSetOD__Strong.Name))
                {
                    CSDDCHelperAPILib.DDCHelperAPI.setTPVExternDDCCIValue_CS(G_DisplayIDIndex,
                            VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E.cesVendorSpecificTPVExt, VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E.eOverDriveCmd,
                            0x51, (byte)0x03);
                    CGMenuSetting.getInstance().CGMenuDataGModeAdSetting.OverDriver = 3;
                }
                else if (radioButton.Name.Equals(radioButtonAdSetOD__Boost.Name))
                {
                    CSDDCHelperAPILib.DDCHelperAPI.setTPVExternDDCCIValue_CS(G_DisplayIDIndex,
                            VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E.cesVendorSpecificTPVExt, VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E.eOverDriveCmd,
                            0x51, (byte)0x04);
                    CGMenuSetting.getInstance().CGMenuDataGModeAdSetting.OverDriver = 4;
                }
            }
            BeginInvoke(delegateControlUpdateState, radioButton, true);
        }
        //AdvanceSetOverDriver click
        private void radioButtonAdSetOverDriver_Click(object sender, EventArgs e)
        {
            // The exact-type comparison accepts only RadioButton itself, not a subclass; any other
            // sender is logged and ignored instead of throwing.
            if (sender.GetType() == typeof(RadioButton))
            {
                RadioButton radioButton = (RadioButton)sender;
                AdvanceSetOverDriverIni(radioButton, true);
            }
            else
                LogManager.GetLogger(LOG_TAG).Error("WihtOut Deal");
        }
        
        //Advance Set Gamma
        private void AdvanceSetGammaUIIni(Boolean bSendCommand)
        {
            try
            {
                // Gated on the programmable-gamma flag; without it, the gamma panel is hidden and
                // the method returns before any DDC/CI call.
                if (!G_TPVDDCCI_VCPSupportFun_e.HasFlag(VCPCodeCmd.CGMenuUICmdVal.GMenuSupportFun_E.TPVDDCCI_ProgrammableGamma_E))//Progammable Gamma
                {
                    if (tableLayoutPanelAdSet_Gamma.Visible)
                        tableLayoutPanelAdSet_Gamma.BeginInvoke(new Action(() => { tableLayoutPanelAdSet_Gamma.Visible = false; }));
                    return;
                }                
                if (!tableLayoutPanelAdSet_Gamma.Visible)
                    tableLayoutPanelAdSet_Gamma.BeginInvoke(new Action(() => { tableLayoutPanelAdSet_Gamma.Visible = true; }));
                if (!bSendCommand)//send command -no need save value
                {
                    // Unlike the overdrive maximum, iGammaMaxValue is local, so it is discarded
                    // once RadioButtonStateEnable and the debug log have used it.
                    int iGammaMaxValue = 0;
                    CGMenuSetting.getInstance().CGMenuDataGModeAdSetting.Gamma =
                        CSDDCHelperAPILib.DDCHelperAPI.getTPVExternDDCCIValue_CS(G_DisplayIDIndex,
                        VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E.cesVendorSpecificTPVExt, VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E.eProgrammableGammCmd, 0x12, ref iGammaMaxValue);
                    if (iGammaMaxValue > 0)//ENUM LIST
                    {
                        this.RadioButtonStateEnable<VCPCodeCmd.CGMenuTPVExtVCPCmd.Gamma_E>(tableLayoutPanelAdSet_Gamma, iGammaMaxValue);
                        LogManager.GetLogger(LOG_TAG).Debug("iGammaMaxValue = " + iGammaMaxValue);
                    }
                }
                // Gamma values are zero-based while the button names are one-based: 0 selects
                // Gamma1, 1 selects Gamma2 and 2 selects Gamma3; anything else is only logged.
                switch (CGMenuSetting.getInstance().CGMenuDataGModeAdSetting.Gamma)
                {
                    case 0:
                        AdvanceSetGammaIni(radioButtonAdSet__Gamma1, bSendCommand);
                        break;
                    case 1:
                        AdvanceSetGammaIni(radioButtonAdSet__Gamma2, bSendCommand);
                        break;
                    case 2:
                        AdvanceSetGammaIni(radioButtonAdSet__Gamma3, bSendCommand);
                        break;
                    default:
                        LogManager.GetLogger(LOG_TAG).Error("WihtOut Deal");
                        break;
                }
            }
            catch (Exception e)
            {
                LogManager.GetLogger(LOG_TAG).Error(e.ToString() + (bSendCommand).ToString());
            }
        }
        /// <summary>
        /// Mirrors the overdrive and frame-count methods, using sub-code 0x12; a click writes 0, 1
        /// or 2 and stores it in Gamma before the button is queued as checked.
        /// </summary>
        private void AdvanceSetGammaIni(RadioButton radioButton, Boolean bSendCommand)
        {
            if (judgeControlSameOperate(tableLayoutPanelAdSet_Gamma, radioButton.Name))
            {
                if (bSendCommand)//是否为软件操作,反向设置不需要记录
                    return;
            }
            if (bSendCommand)
            {
                if (radioButton.Name.Equals(radioButtonAdSet__Gamma1.Name))
                {
                    CSDDCHelperAPILib.DDCHelperAPI.setTPVExternDDCCIValue_CS(G_DisplayIDIndex,
                            VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E.cesVendorSpecificTPVExt, VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E.eProgrammableGammCmd,
                            0x12, (byte)0x00);
                    CGMenuSetting.getInstance().CGMenuDataGModeAdSetting.Gamma = 0;
                }
                else if (radioButton.Name.Equals(radioButtonAdSet__Gamma2.Name))
                {
                    CSDDCHelperAPILib.DDCHelperAPI.setTPVExternDDCCIValue_CS(G_DisplayIDIndex,
                            VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E.cesVendorSpecificTPVExt, VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E.eProgrammableGammCmd,
                            0x12, (byte)0x01);
                    CGMenuSetting.getInstance().CGMenuDataGModeAdSetting.Gamma = 1;
                }
                else if (radioButton.Name.Equals(radioButtonAdSet__Gamma3.Name))
                {
                    CSDDCHelperAPILib.DDCHelperAPI.setTPVExternDDCCIValue_CS(G_DisplayIDIndex,
                            VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E.cesVendorSpecificTPVExt, VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E.eProgrammableGammCmd,
                            0x12, (byte)0x02);
                    CGMenuSetting.getInstance().CGMenuDataGModeAdSetting.Gamma = 2;
                }
            }
            BeginInvoke(delegateControlUpdateState, radioButton, true);
        }
        //AdvanceSetGamma click
        private void radioButtonAdSetGamma_Click(object sender, EventArgs e)
        {
            // The cast throws for a non-RadioButton sender; passing true means the clicked gamma
            // is sent to the display unless judgeControlSameOperate stops it.
            RadioButton radioButton = (RadioButton)sender;
            AdvanceSetGammaIni(radioButton, true);
        }
    }
}
