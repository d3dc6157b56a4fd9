/*
 * Drives the LightFX mode, pattern and user-defined RGB controls against vendor-specific DDC/CI
 * commands on the display at G_DisplayIDIndex. Each group is a table panel of radio buttons or
 * track bars whose names, after "__", contain a member name of LightFXMode_E, Pattern_E or
 * PatternUserDefine_E, or a property name of CGMenuDataLightFX; these substring matches decide
 * which value is sent and which control is selected. The UIIni methods take bSendCommand: false
 * reads the current value, and for mode and pattern the reported maximum, from the monitor into
 * the settings, while true pushes what is already stored. The matching Ini methods do the sending
 * and queue every visible change through BeginInvoke. Any mode selection queues a reread of the
 * pattern and RGB values, then judgePatternByLightFXMode decides which pattern choices and
 * foreground bars are usable. The mode and pattern paths first test the LightFX flag in
 * G_TPVDDCCI_VCPSupportFun_e.
 */
using System;
using System.Windows.Forms;

using System.Reflection;


using Microsoft.Win32;

using log4net;

using DraraNo.GMenuData;
using DraraNo.GMenuSetting;
using CToolClassLib.StrDeal;
using CCWin.SkinControl;
using CSDDCHelperAPILib;
using VCPCodeCmd = CSDDCHelperAPILib.VCPCodeCmd;

namespace DraraNo
{
    partial class GMenu
    {
        #region Light FX UI CallBack
        /// <summary>
        /// With bSendCommand false, the mode and its range are read from the monitor into the
        /// settings. With true, the stored mode is pushed through its radio button. Either way the
        /// pattern and RGB controls are refreshed afterwards.
        /// </summary>
        private void LightFXModeUIIni(bool bSendCommand)
        {
            // Every failure in reading, matching or sending ends in the catch below, which logs
            // the exception with bSendCommand appended; the caller gets no signal.
            try
            {
                //隐藏RadioButton不支持的命令
                if (!G_TPVDDCCI_VCPSupportFun_e.HasFlag(VCPCodeCmd.CGMenuUICmdVal.GMenuSupportFun_E.LightFX))
                {
                    // The check avoids queuing a UI update when the panels are already disabled.
                    // Without LightFX support nothing is read or sent.
                    if (tableLayoutPanelLightFXMode.Enabled)
                    {
                        // Only the mode panel's state is tested, so the pattern and user-define
                        // panels are switched together with it.
                        BeginInvoke(new Action(() =>
                        {
                            tableLayoutPanelLightFXMode.Enabled = false;
                            tableLayoutPanelLightFXPattern.Enabled = false;
                            tableLayoutPanelLightFXPatternUserDef.Enabled = false;
                        }));
                    }
                    return;
                }
                else
                {
                    if (!tableLayoutPanelLightFXMode.Enabled)
                    {
                        BeginInvoke(new Action(() =>
                        {
                            tableLayoutPanelLightFXMode.Enabled = true;
                            tableLayoutPanelLightFXPattern.Enabled = true;
                            tableLayoutPanelLightFXPatternUserDef.Enabled = true;
                        }));
                    }
                }

                // Only the read path asks the monitor; the send path uses the mode already held in
                // the settings.
                if (!bSendCommand)
                {
                    // The maximum stays 0 unless the call writes one through the ref argument, and
                    // only a positive value changes which buttons are enabled.
                    int iLightFXModeMaxValue = 0;
                    // The current value is stored whether or not a maximum came back; only the
                    // button enabling below depends on the maximum.
                    CGMenuSetting.getInstance().CGMenuDataLightFX.LightFXMode = 
                        CSDDCHelperAPILib.DDCHelperAPI.getBRISALIOExternDDCCIValue_CS(G_DisplayIDIndex,
                        VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E.EXT_VENDOR_SPECIFIC_COMMAND_F8,
                        VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E.GET_OSD_LANGUAGE,
                        (byte)97, ref iLightFXModeMaxValue);
                    //未获取到最大值,则延续获取时的最大值,不修改UI
                    if (iLightFXModeMaxValue > 0)
                    {
                        // RadioButtonStateEnable receives the enum type and the reported maximum,
                        // so the mode buttons follow the range the monitor reports.
                        RadioButtonStateEnable<VCPCodeCmd.CGMenuBRISALIOExtVCPCmd.LightFXMode_E>(tableLayoutPanelLightFXMode, iLightFXModeMaxValue);
                        LogManager.GetLogger(LOG_TAG).Debug("iLightFXModeMaxValue = " + iLightFXModeMaxValue);
                    }
                }
                //永远更新
                int iLightFXMode = CGMenuSetting.getInstance().CGMenuDataLightFX.LightFXMode;
                // Enum.GetName returns null for a value that is not a defined member, and
                // Contains(null) then throws ArgumentNullException. The catch below logs it, so
                // nothing is selected.
                String sEnumName = Enum.GetName(typeof(VCPCodeCmd.CGMenuBRISALIOExtVCPCmd.LightFXMode_E), iLightFXMode);
                // Only direct children of the mode panel are searched, in Controls order.
                foreach (var control in tableLayoutPanelLightFXMode.Controls)
                {
                    // The type test is exact, so labels and classes derived from RadioButton in
                    // the panel are ignored.
                    if (control.GetType() == typeof(RadioButton))
                    {
                        RadioButton radioButtonTemp = (RadioButton)control;
                        // Buttons are matched by substring on the part of the name after "__". The
                        // first button in Controls order that matches wins, and only that one is
                        // handled.
                        if (StringDeal.ControlValueAfterStrDiv((radioButtonTemp.Name), "__").Contains(sEnumName))
                        {
                            // With bSendCommand false, LightFXModeIni still selects the button and
                            // queues the pattern and RGB rereads.
                            LightFXModeIni(radioButtonTemp, bSendCommand);
                            return;
                        }
                    }
                }
                // Reached when no radio button name holds the stored mode name. No button is
                // selected and nothing is sent.
                LogManager.GetLogger(LOG_TAG).Error("WihtOut Deal");
            }
            catch (Exception ex)
            {
                // bSendCommand is appended so the log shows whether the read or the send path
                // failed.
                LogManager.GetLogger(LOG_TAG).Error(ex.ToString() + bSendCommand.ToString());
            }
        }

        //发送命令的同时更新UI
        private void LightFXModeIni(RadioButton radioButton, bool bSendCommand)
        {
            //与当前值进行对比，如果不相同则发送拥有的value值
            if (judgeControlSameOperate(tableLayoutPanelLightFXMode, radioButton.Name))
            {
                // When sending, a button that already matches returns before anything is sent or
                // redrawn. When reading, the UI is still refreshed.
                if (bSendCommand)
                {
                    return;
                }
            }
            //发送命令
            if (bSendCommand)
            {
                // The setting is written only after the set call returns. If the call throws, the
                // stored mode stays at its old value.
                foreach (int i in Enum.GetValues(typeof(VCPCodeCmd.CGMenuBRISALIOExtVCPCmd.LightFXMode_E)))
                {
                    String sEnumName = Enum.GetName(typeof(VCPCodeCmd.CGMenuBRISALIOExtVCPCmd.LightFXMode_E), i);
                    // The first enum member whose name appears in the button name is the one sent.
                    if (StringDeal.ControlValueAfterStrDiv(radioButton.Name, "__").Contains(sEnumName))
                    {
                        // The send uses the same opcode pair and sub-code as the read in
                        // LightFXModeUIIni, with the enum member's value as data.
                        CSDDCHelperAPILib.DDCHelperAPI.setBRISALIOExternDDCCIValue_CS(G_DisplayIDIndex,
                            VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E.EXT_VENDOR_SPECIFIC_COMMAND_F8,
                            VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E.GET_OSD_LANGUAGE,
                            (byte)97,
                            i);
                        CGMenuSetting.getInstance().CGMenuDataLightFX.LightFXMode = i;
                        break;
                    }
                }
            }
            //更新UI
            BeginInvoke(delegateControlUpdateState, radioButton, true);
            // The selection update is queued first. Posted invocations run in order, so the
            // pattern refresh sees the new mode.
            BeginInvoke(new Action(() =>
            {
                // These run on the UI thread. LightFXPatternIni queues its own visibility change,
                // which runs after judgePatternByLightFXMode, so the user-define panel ends up
                // following the selected pattern rather than the mode.
                LightFXPatternUIIni(false);
                // The RGB bars are reread from the monitor with bSendCommand false, so after a
                // mode change the stored values, bars and labels reflect what the monitor reports.
                skinTrackBarLightFXPatternUserDefUIIni(false);
                // judgePatternByLightFXMode reads the stored mode: on the send path that is the
                // value just written, and on the read path it is the value read in
                // LightFXModeUIIni.
                judgePatternByLightFXMode();
            }));
        }

        //判断Pattern应该显示的内容
        private void judgePatternByLightFXMode()
        {
            // Disabling always applies. Enabling is skipped when Tag is the string "0"; an int 0
            // in Tag does not equal "0", so such a control would still be enabled.
            Action<Control,bool> funcSetControlEnableValue = new Action<Control, bool>
                ((c,bState)=>
                {
                    //置灭并且该值为0则需要默认显示,其余情况为输入值
                    if (bState)
                    {
                        if (!"0".Equals(c.Tag))
                        {
                            c.Enabled = bState;
                        }
                    }
                    else
                    {
                        c.Enabled = bState;
                    }
                });
            // Blue is disabled only in Discolor. RainBow is disabled in Discolor, Static and
            // Flashing. User-define is hidden in Audio and Discolor. The
            // last funcSupportUiDeal argument is true only for modes 4, 5, 6, 8, 9 and 13. A mode
            // not listed here leaves every control as it was.
            if (CGMenuSetting.getInstance().CGMenuDataLightFX.LightFXMode == 
                (int)VCPCodeCmd.CGMenuBRISALIOExtVCPCmd.LightFXMode_E.LightFXMode_Audio)
            {
                // Audio makes no funcSupportUiDeal calls, so the foreground bars keep whatever
                // state the previous mode left.
                funcSetControlEnableValue(radioButtonLightFX__Pattern_Blue, true);
                funcSetControlEnableValue(radioButtonLightFX__Pattern_RainBow, true);
                // In these modes the user-define button and its panel are hidden together, so the
                // RGB bars cannot be reached.
                radioButtonLightFX__Pattern_UserDefine.Visible = false;
                tableLayoutPanelLightFXPatternUserDef.Visible = false;
            }
            else if (CGMenuSetting.getInstance().CGMenuDataLightFX.LightFXMode ==
                (int)VCPCodeCmd.CGMenuBRISALIOExtVCPCmd.LightFXMode_E.LightFXMode_Static)
            {
                // Static keeps Blue, disables RainBow, shows the user-define controls and passes
                // false for all three foreground bars.
                funcSetControlEnableValue(radioButtonLightFX__Pattern_Blue, true);
                funcSetControlEnableValue(radioButtonLightFX__Pattern_RainBow, false);
                radioButtonLightFX__Pattern_UserDefine.Visible = true;
                tableLayoutPanelLightFXPatternUserDef.Visible = true;
                // Each foreground bar is passed twice, with its label and judgeFuncOpen; between
                // modes only the last argument changes.
                funcSupportUiDeal(skinTrackBarLightFX__ForegroundR, skinTrackBarLightFX__ForegroundR,
                        skinLabelLightFX__ForegroundR, judgeFuncOpen, false);
                funcSupportUiDeal(skinTrackBarLightFX__ForegroundG, skinTrackBarLightFX__ForegroundG,
                    skinLabelLightFX__ForegroundG, judgeFuncOpen, false);
                funcSupportUiDeal(skinTrackBarLightFX__ForegroundB, skinTrackBarLightFX__ForegroundB,
                    skinLabelLightFX__ForegroundB, judgeFuncOpen, false);
            }
            else if (CGMenuSetting.getInstance().CGMenuDataLightFX.LightFXMode ==
                (int)VCPCodeCmd.CGMenuBRISALIOExtVCPCmd.LightFXMode_E.LightFXMode_SimpleShift)
            {
                // SimpleShift and GradientShift are set up alike: both patterns allowed,
                // user-define shown, false for the bars.
                funcSetControlEnableValue(radioButtonLightFX__Pattern_Blue, true);
                funcSetControlEnableValue(radioButtonLightFX__Pattern_RainBow, true);
                radioButtonLightFX__Pattern_UserDefine.Visible = true;
                tableLayoutPanelLightFXPatternUserDef.Visible = true;
                funcSupportUiDeal(skinTrackBarLightFX__ForegroundR, skinTrackBarLightFX__ForegroundR,
                        skinLabelLightFX__ForegroundR, judgeFuncOpen, false);
                funcSupportUiDeal(skinTrackBarLightFX__ForegroundG, skinTrackBarLightFX__ForegroundG,
                    skinLabelLightFX__ForegroundG, judgeFuncOpen, false);
                funcSupportUiDeal(skinTrackBarLightFX__ForegroundB, skinTrackBarLightFX__ForegroundB,
                    skinLabelLightFX__ForegroundB, judgeFuncOpen, false);
            }
            else if (CGMenuSetting.getInstance().CGMenuDataLightFX.LightFXMode ==
                (int)VCPCodeCmd.CGMenuBRISALIOExtVCPCmd.LightFXMode_E.LightFXMode_GradientShift)
            {
                funcSetControlEnableValue(radioButtonLightFX__Pattern_Blue, true);
                funcSetControlEnableValue(radioButtonLightFX__Pattern_RainBow, true);
                radioButtonLightFX__Pattern_UserDefine.Visible = true;
                tableLayoutPanelLightFXPatternUserDef.Visible = true;
                funcSupportUiDeal(skinTrackBarLightFX__ForegroundR, skinTrackBarLightFX__ForegroundR,
                        skinLabelLightFX__ForegroundR, judgeFuncOpen, false);
                funcSupportUiDeal(skinTrackBarLightFX__ForegroundG, skinTrackBarLightFX__ForegroundG,
                    skinLabelLightFX__ForegroundG, judgeFuncOpen, false);
                funcSupportUiDeal(skinTrackBarLightFX__ForegroundB, skinTrackBarLightFX__ForegroundB,
                    skinLabelLightFX__ForegroundB, judgeFuncOpen, false);
            }
            else if (CGMenuSetting.getInstance().CGMenuDataLightFX.LightFXMode ==
                (int)VCPCodeCmd.CGMenuBRISALIOExtVCPCmd.LightFXMode_E.LightFXMode_SimpleFilling)
            {
                // The filling modes pass true for the foreground bars where the shifting modes
                // pass false; Blue, RainBow and user-define are set as in the shifting modes.
                funcSetControlEnableValue(radioButtonLightFX__Pattern_Blue, true);
                funcSetControlEnableValue(radioButtonLightFX__Pattern_RainBow, true);
                radioButtonLightFX__Pattern_UserDefine.Visible = true;
                tableLayoutPanelLightFXPatternUserDef.Visible = true;
                funcSupportUiDeal(skinTrackBarLightFX__ForegroundR, skinTrackBarLightFX__ForegroundR,
                        skinLabelLightFX__ForegroundR, judgeFuncOpen, true);
                funcSupportUiDeal(skinTrackBarLightFX__ForegroundG, skinTrackBarLightFX__ForegroundG,
                    skinLabelLightFX__ForegroundG, judgeFuncOpen, true);
                funcSupportUiDeal(skinTrackBarLightFX__ForegroundB, skinTrackBarLightFX__ForegroundB,
                    skinLabelLightFX__ForegroundB, judgeFuncOpen, true);
            }
            else if (CGMenuSetting.getInstance().CGMenuDataLightFX.LightFXMode ==
                (int)VCPCodeCmd.CGMenuBRISALIOExtVCPCmd.LightFXMode_E.LightFXMode_1WayFilling)
            {
                funcSetControlEnableValue(radioButtonLightFX__Pattern_Blue, true);
                funcSetControlEnableValue(radioButtonLightFX__Pattern_RainBow, true);
                radioButtonLightFX__Pattern_UserDefine.Visible = true;
                tableLayoutPanelLightFXPatternUserDef.Visible = true;
                funcSupportUiDeal(skinTrackBarLightFX__ForegroundR, skinTrackBarLightFX__ForegroundR,
                        skinLabelLightFX__ForegroundR, judgeFuncOpen, true);
                funcSupportUiDeal(skinTrackBarLightFX__ForegroundG, skinTrackBarLightFX__ForegroundG,
                    skinLabelLightFX__ForegroundG, judgeFuncOpen, true);
                funcSupportUiDeal(skinTrackBarLightFX__ForegroundB, skinTrackBarLightFX__ForegroundB,
                    skinLabelLightFX__ForegroundB, judgeFuncOpen, true);
            }
            else if (CGMenuSetting.getInstance().CGMenuDataLightFX.LightFXMode ==
                (int)VCPCodeCmd.CGMenuBRISALIOExtVCPCmd.LightFXMode_E.LightFXMode_2WayFilling)
            {
                funcSetControlEnableValue(radioButtonLightFX__Pattern_Blue, true);
                funcSetControlEnableValue(radioButtonLightFX__Pattern_RainBow, true);
                radioButtonLightFX__Pattern_UserDefine.Visible = true;
                tableLayoutPanelLightFXPatternUserDef.Visible = true;
                funcSupportUiDeal(skinTrackBarLightFX__ForegroundR, skinTrackBarLightFX__ForegroundR,
                        skinLabelLightFX__ForegroundR, judgeFuncOpen, true);
                funcSupportUiDeal(skinTrackBarLightFX__ForegroundG, skinTrackBarLightFX__ForegroundG,
                    skinLabelLightFX__ForegroundG, judgeFuncOpen, true);
                funcSupportUiDeal(skinTrackBarLightFX__ForegroundB, skinTrackBarLightFX__ForegroundB,
                    skinLabelLightFX__ForegroundB, judgeFuncOpen, true);
            }
            else if (CGMenuSetting.getInstance().CGMenuDataLightFX.LightFXMode ==
                (int)VCPCodeCmd.CGMenuBRISALIOExtVCPCmd.LightFXMode_E.LightFXMode_Breathing)
            {
                // Breathing is set up exactly like the shifting modes.
                funcSetControlEnableValue(radioButtonLightFX__Pattern_Blue, true);
                funcSetControlEnableValue(radioButtonLightFX__Pattern_RainBow, true);
                radioButtonLightFX__Pattern_UserDefine.Visible = true;
                tableLayoutPanelLightFXPatternUserDef.Visible = true;
                funcSupportUiDeal(skinTrackBarLightFX__ForegroundR, skinTrackBarLightFX__ForegroundR,
                        skinLabelLightFX__ForegroundR, judgeFuncOpen, false);
                funcSupportUiDeal(skinTrackBarLightFX__ForegroundG, skinTrackBarLightFX__ForegroundG,
                    skinLabelLightFX__ForegroundG, judgeFuncOpen, false);
                funcSupportUiDeal(skinTrackBarLightFX__ForegroundB, skinTrackBarLightFX__ForegroundB,
                    skinLabelLightFX__ForegroundB, judgeFuncOpen, false);
            }
            else if (CGMenuSetting.getInstance().CGMenuDataLightFX.LightFXMode ==
                (int)VCPCodeCmd.CGMenuBRISALIOExtVCPCmd.LightFXMode_E.LightFXMode_MotionPoint)
            {
                // MotionPoint and Zoom are set up exactly like the filling modes.
                funcSetControlEnableValue(radioButtonLightFX__Pattern_Blue, true);
                funcSetControlEnableValue(radioButtonLightFX__Pattern_RainBow, true);
                radioButtonLightFX__Pattern_UserDefine.Visible = true;
                tableLayoutPanelLightFXPatternUserDef.Visible = true;
                funcSupportUiDeal(skinTrackBarLightFX__ForegroundR, skinTrackBarLightFX__ForegroundR,
                        skinLabelLightFX__ForegroundR, judgeFuncOpen, true);
                funcSupportUiDeal(skinTrackBarLightFX__ForegroundG, skinTrackBarLightFX__ForegroundG,
                    skinLabelLightFX__ForegroundG, judgeFuncOpen, true);
                funcSupportUiDeal(skinTrackBarLightFX__ForegroundB, skinTrackBarLightFX__ForegroundB,
                    skinLabelLightFX__ForegroundB, judgeFuncOpen, true);
            }
            else if (CGMenuSetting.getInstance().CGMenuDataLightFX.LightFXMode ==
                (int)VCPCodeCmd.CGMenuBRISALIOExtVCPCmd.LightFXMode_E.LightFXMode_Zoom)
            {
                funcSetControlEnableValue(radioButtonLightFX__Pattern_Blue, true);
                funcSetControlEnableValue(radioButtonLightFX__Pattern_RainBow, true);
                radioButtonLightFX__Pattern_UserDefine.Visible = true;
                tableLayoutPanelLightFXPatternUserDef.Visible = true;
                funcSupportUiDeal(skinTrackBarLightFX__ForegroundR, skinTrackBarLightFX__ForegroundR,
                        skinLabelLightFX__ForegroundR, judgeFuncOpen, true);
                funcSupportUiDeal(skinTrackBarLightFX__ForegroundG, skinTrackBarLightFX__ForegroundG,
                    skinLabelLightFX__ForegroundG, judgeFuncOpen, true);
                funcSupportUiDeal(skinTrackBarLightFX__ForegroundB, skinTrackBarLightFX__ForegroundB,
                    skinLabelLightFX__ForegroundB, judgeFuncOpen, true);
            }
            else if (CGMenuSetting.getInstance().CGMenuDataLightFX.LightFXMode ==
                (int)VCPCodeCmd.CGMenuBRISALIOExtVCPCmd.LightFXMode_E.LightFXMode_Discolor)
            {
                // Both pattern buttons are disabled, which ignores Tag, and no funcSupportUiDeal
                // call is made, so the bars keep their previous state.
                funcSetControlEnableValue(radioButtonLightFX__Pattern_Blue, false);
                funcSetControlEnableValue(radioButtonLightFX__Pattern_RainBow, false);
                radioButtonLightFX__Pattern_UserDefine.Visible = false;
                tableLayoutPanelLightFXPatternUserDef.Visible = false;
            }
            else if (CGMenuSetting.getInstance().CGMenuDataLightFX.LightFXMode ==
                (int)VCPCodeCmd.CGMenuBRISALIOExtVCPCmd.LightFXMode_E.LightFXMode_WaterWave)
            {
                // WaterWave is set up exactly like the shifting modes.
                funcSetControlEnableValue(radioButtonLightFX__Pattern_Blue, true);
                funcSetControlEnableValue(radioButtonLightFX__Pattern_RainBow, true);
                radioButtonLightFX__Pattern_UserDefine.Visible = true;
                tableLayoutPanelLightFXPatternUserDef.Visible = true;
                funcSupportUiDeal(skinTrackBarLightFX__ForegroundR, skinTrackBarLightFX__ForegroundR,
                        skinLabelLightFX__ForegroundR, judgeFuncOpen, false);
                funcSupportUiDeal(skinTrackBarLightFX__ForegroundG, skinTrackBarLightFX__ForegroundG,
                    skinLabelLightFX__ForegroundG, judgeFuncOpen, false);
                funcSupportUiDeal(skinTrackBarLightFX__ForegroundB, skinTrackBarLightFX__ForegroundB,
                    skinLabelLightFX__ForegroundB, judgeFuncOpen, false);
            }
            else if (CGMenuSetting.getInstance().CGMenuDataLightFX.LightFXMode ==
                (int)VCPCodeCmd.CGMenuBRISALIOExtVCPCmd.LightFXMode_E.LightFXMode_Flashing)
            {
                // Flashing is set up exactly like Static.
                funcSetControlEnableValue(radioButtonLightFX__Pattern_Blue, true);
                funcSetControlEnableValue(radioButtonLightFX__Pattern_RainBow, false);
                radioButtonLightFX__Pattern_UserDefine.Visible = true;
                tableLayoutPanelLightFXPatternUserDef.Visible = true;
                funcSupportUiDeal(skinTrackBarLightFX__ForegroundR, skinTrackBarLightFX__ForegroundR,
                        skinLabelLightFX__ForegroundR, judgeFuncOpen, false);
                funcSupportUiDeal(skinTrackBarLightFX__ForegroundG, skinTrackBarLightFX__ForegroundG,
                    skinLabelLightFX__ForegroundG, judgeFuncOpen, false);
                funcSupportUiDeal(skinTrackBarLightFX__ForegroundB, skinTrackBarLightFX__ForegroundB,
                    skinLabelLightFX__ForegroundB, judgeFuncOpen, false);
            }
            else if (CGMenuSetting.getInstance().CGMenuDataLightFX.LightFXMode ==
                (int)VCPCodeCmd.CGMenuBRISALIOExtVCPCmd.LightFXMode_E.LightFXMode_Demo)
            {
                // Demo is set up exactly like the filling modes.
                funcSetControlEnableValue(radioButtonLightFX__Pattern_Blue, true);
                funcSetControlEnableValue(radioButtonLightFX__Pattern_RainBow, true);
                radioButtonLightFX__Pattern_UserDefine.Visible = true;
                tableLayoutPanelLightFXPatternUserDef.Visible = true;
                funcSupportUiDeal(skinTrackBarLightFX__ForegroundR, skinTrackBarLightFX__ForegroundR,
                        skinLabelLightFX__ForegroundR, judgeFuncOpen, true);
                funcSupportUiDeal(skinTrackBarLightFX__ForegroundG, skinTrackBarLightFX__ForegroundG,
                    skinLabelLightFX__ForegroundG, judgeFuncOpen, true);
                funcSupportUiDeal(skinTrackBarLightFX__ForegroundB, skinTrackBarLightFX__ForegroundB,
                    skinLabelLightFX__ForegroundB, judgeFuncOpen, true);
            }
            
        }

        //RadioButton控制响应事件
        private void radioButtonLightFXMode_Click(object sender, EventArgs e)
        {
            // This is an exact type check, so a class derived from RadioButton is logged instead
            // of handled.
            if (sender.GetType() == typeof(RadioButton))
            {
                RadioButton radioButton = (RadioButton)sender;
                // Every accepted click rereads the pattern and RGB values from the monitor
                // afterwards, not only at start-up.
                LightFXModeIni(radioButton, true);
            }
            else
            {
                LogManager.GetLogger(LOG_TAG).Error("WihtOut Deal");
            }
        }

        /// <summary>
        /// Only the pattern panel is re-enabled here. The user-define panel is re-enabled by
        /// LightFXModeUIIni.
        /// </summary>
        private void LightFXPatternUIIni(bool bSendCommand)
        {
            try
            {
                //隐藏RadioButton不支持的命令
                if (!G_TPVDDCCI_VCPSupportFun_e.HasFlag(VCPCodeCmd.CGMenuUICmdVal.GMenuSupportFun_E.LightFX))
                {
                    // Here each panel's Enabled is tested separately, unlike LightFXModeUIIni,
                    // which tests only the mode panel.
                    if (tableLayoutPanelLightFXPattern.Enabled)
                    {
                        // The panel's own BeginInvoke runs the change on the thread that owns the
                        // panel.
                        tableLayoutPanelLightFXPattern.BeginInvoke(new Action(() =>
                        {
                            tableLayoutPanelLightFXPattern.Enabled = false;
                        }));
                    }
                    // The user-define panel is turned off here too, whatever state the pattern
                    // panel is in.
                    if (tableLayoutPanelLightFXPatternUserDef.Enabled)
                    {
                        BeginInvoke(new Action(() =>
                         {
                             tableLayoutPanelLightFXPatternUserDef.Enabled = false;
                         }));
                    }
                    return;
                }
                else
                {
                    if (!tableLayoutPanelLightFXPattern.Enabled)
                    {
                        tableLayoutPanelLightFXPattern.BeginInvoke(new Action(() =>
                        {
                            tableLayoutPanelLightFXPattern.Enabled = true;
                        }));
                    }
                }

                // The pattern is read with sub-code 98 through the same call as the mode, and the
                // current value replaces the stored pattern even when no maximum comes back.
                if (!bSendCommand)//CUT表0Value为不支持
                {
                    // Only a positive reported maximum changes which pattern buttons are enabled.
                    int iPatternMaxValue = 0;
                    CGMenuSetting.getInstance().CGMenuDataLightFX.Pattern = CSDDCHelperAPILib.DDCHelperAPI.getBRISALIOExternDDCCIValue_CS(G_DisplayIDIndex,
                        VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E.EXT_VENDOR_SPECIFIC_COMMAND_F8,
                        VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E.GET_OSD_LANGUAGE,
                        (byte)98, ref iPatternMaxValue);
                    //未获取到最大值,则延续获取时的最大值,不修改UI
                    if (iPatternMaxValue > 0)
                    {
                        RadioButtonStateEnable<VCPCodeCmd.CGMenuBRISALIOExtVCPCmd.Pattern_E>(tableLayoutPanelLightFXPattern, iPatternMaxValue);
                        LogManager.GetLogger(LOG_TAG).Debug("iPatternMaxValue = " + iPatternMaxValue);
                    }
                }
                // This runs on both paths. When sending, the pattern already stored in the
                // settings is used.
                int iPattern = CGMenuSetting.getInstance().CGMenuDataLightFX.Pattern;
                // An undefined stored pattern gives a null name and ends in the catch below, the
                // same way an undefined mode does.
                String sEnumName = Enum.GetName(typeof(VCPCodeCmd.CGMenuBRISALIOExtVCPCmd.Pattern_E), iPattern);
                foreach (var control in tableLayoutPanelLightFXPattern.Controls)
                {
                    // Exact type test, so only plain RadioButton children are considered.
                    if (control.GetType() == typeof(RadioButton))
                    {
                        RadioButton radioButtonTemp = (RadioButton)control;
                        if (StringDeal.ControlValueAfterStrDiv(radioButtonTemp.Name, "__").Contains(sEnumName))
                        {
                            // LightFXPatternIni also shows or hides the user-define panel to match
                            // the chosen button.
                            LightFXPatternIni(radioButtonTemp, bSendCommand);
                            // The first match ends the search; later buttons whose names also
                            // contain the pattern name are not touched.
                            return;
                        }
                    }
                }
                // Reached when no button name holds the stored pattern name; nothing is selected
                // and the user-define panel keeps its visibility.
                LogManager.GetLogger(LOG_TAG).Error("WihtOut Deal");
            }
            catch (Exception ex)
            {
                LogManager.GetLogger(LOG_TAG).Error(ex.ToString() + bSendCommand.ToString());
            }
        }
        
        //发送命令的同时更新UI
        private void LightFXPatternIni(RadioButton radioButton, bool bSendCommand)
        {
            //与当前值进行对比，如果不相同则发送拥有的value值
            if (judgeControlSameOperate(tableLayoutPanelLightFXPattern, radioButton.Name))
            {
                // When sending, a click on the button already current stops here, before the
                // visibility change is queued.
                if (bSendCommand)
                {
                    return;
                }
            }
            //发送命令
            if (bSendCommand)
            {
                foreach (int i in Enum.GetValues(typeof(VCPCodeCmd.CGMenuBRISALIOExtVCPCmd.Pattern_E)))
                {
                    string sEnumName = Enum.GetName(typeof(VCPCodeCmd.CGMenuBRISALIOExtVCPCmd.Pattern_E), i);
                    // Substring match as for the mode. The first matching enum member, in
                    // ascending value order, is the one sent.
                    if (StringDeal.ControlValueAfterStrDiv(radioButton.Name, "__").Contains(sEnumName))
                    {
                        // Sub-code 98 matches the read in LightFXPatternUIIni, and the enum
                        // member's value is the data.
                        CSDDCHelperAPILib.DDCHelperAPI.setBRISALIOExternDDCCIValue_CS(G_DisplayIDIndex,
                            VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E.EXT_VENDOR_SPECIFIC_COMMAND_F8,
                            VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E.GET_OSD_LANGUAGE,
                            (byte)98,
                            i);
                        // The pattern is stored only after the set call returns, so a throwing
                        // call leaves the old pattern in the settings.
                        CGMenuSetting.getInstance().CGMenuDataLightFX.Pattern = i;
                        // Stopping at the first matching member means only one value is sent per
                        // click.
                        break;
                    }
                }
            }

            //用户自定义界面显示
            if (radioButton.Name.Equals(radioButtonLightFX__Pattern_UserDefine.Name))
            {
                // This is an exact name comparison, unlike the substring matches elsewhere: only
                // the user-define button shows the RGB panel.
                BeginInvoke(new Action(() =>
                {
                    tableLayoutPanelLightFXPatternUserDef.Visible = true;
                }));
            }
            else
            {
                // Every other pattern, including one whose name merely contains the user-define
                // name, hides the panel.
                BeginInvoke(new Action(() =>
                {
                    tableLayoutPanelLightFXPatternUserDef.Visible = false;
                }));
            }
            BeginInvoke(delegateControlUpdateState, radioButton, true);
        }

        //RadioButton控制响应事件
        private void radioButtonLightFXPattern_Click(object sender, EventArgs e)
        {
            // Exact type test, as for the mode buttons; other senders are only logged.
            if (sender.GetType() == typeof(RadioButton))
            {
                RadioButton radioButton = (RadioButton)sender;
                LightFXPatternIni(radioButton, true);
            }
            else
            {
                LogManager.GetLogger(LOG_TAG).Error("WihtOut Deal");
            }
        }

        /// <summary>
        /// Each SkinTrackBar is paired with the first property of the LightFX data whose name
        /// appears after "__" in the bar name. The property must be an int, or the cast throws and
        /// is logged below.
        /// </summary>
        private void skinTrackBarLightFXPatternUserDefUIIni(bool bSendCommand)
        {
            // Because the catch sits outside the loop, one failing bar, such as one paired with a
            // non-int property, stops the scan for all later bars.
            try
            {
                // Only direct children of the user-define panel are scanned, in Controls order.
                foreach (var c in tableLayoutPanelLightFXPatternUserDef.Controls)
                {
                    // The exact type test skips the labels here; they are reached from
                    // skinTrackBarLightFXPatternUserDefIni instead.
                    if (c.GetType() == typeof(SkinTrackBar))
                    {
                        SkinTrackBar skinTrackBar = (SkinTrackBar)c;
                        foreach (PropertyInfo p in CGMenuSetting.getInstance().CGMenuDataLightFX.GetType().GetProperties())
                        {
                            if (StringDeal.ControlValueAfterStrDiv(skinTrackBar.Name, "__").Contains(p.Name))
                            {
                                // The helper sends the stored value, not the bar value. Example:
                                // with the bar at 40 and 70 stored, 70 is sent and the bar is
                                // queued back toward 70.
                                if (bSendCommand)
                                {
                                    //获取变量的值，与界面value值比较，如果相同就无需发送命令
                                    if (skinTrackBar.Value == (int)p.GetValue(CGMenuSetting.getInstance().CGMenuDataLightFX, null))
                                    {
                                        // Equal values need no command, and the label is not
                                        // refreshed either.
                                        break;
                                    }
                                    // Different values go to the helper with bSendCommand true.
                                    skinTrackBarLightFXPatternUserDefIni(p,skinTrackBar,bSendCommand);
                                    break;
                                }
                                else
                                {
                                    // The read path always asks the monitor, whatever the bar
                                    // currently shows.
                                    skinTrackBarLightFXPatternUserDefIni(p, skinTrackBar, bSendCommand);
                                    break;
                                }
                                
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogManager.GetLogger(LOG_TAG).Error(ex.ToString() + bSendCommand.ToString());
            }

        }

        //skinTrackBarLightFXPatternUserDef控件初始化和发送数值的相同代码
        private void skinTrackBarLightFXPatternUserDefIni(PropertyInfo propertyInfo, SkinTrackBar skinTrackBar, bool bSendCommand)
        {
            // The member's numeric value doubles as the sub-code byte sent to the monitor, so it
            // must fit in a byte. In an unchecked cast 300 would become 44.
            foreach (int i in Enum.GetValues(typeof(VCPCodeCmd.CGMenuBRISALIOExtVCPCmd.PatternUserDefine_E)))
            {
                // Members are tried in ascending value order, and the first whose name occurs in
                // the bar suffix supplies the sub-code.
                string sEnumName = Enum.GetName(typeof(VCPCodeCmd.CGMenuBRISALIOExtVCPCmd.PatternUserDefine_E), i);
                if (StringDeal.ControlValueAfterStrDiv(skinTrackBar.Name, "__").Contains(sEnumName))
                {
                    int iTrackBarValue = 0;
                    // On the send path the value comes from the settings; on the read path it
                    // comes from the monitor and is then stored.
                    if (bSendCommand)
                    {
                        // Because the stored setting is what gets sent, callers that want the
                        // bar's value sent must store it first.
                        iTrackBarValue = (int)propertyInfo.GetValue(CGMenuSetting.getInstance().CGMenuDataLightFX, null);
                        CSDDCHelperAPILib.DDCHelperAPI.setBRISALIOExternDDCCIValue_CS(G_DisplayIDIndex,
                            VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E.EXT_VENDOR_SPECIFIC_COMMAND_F8,
                            VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E.GET_OSD_LANGUAGE,
                            (byte)i,
                            iTrackBarValue);
                    }
                    else
                    {
                        // The reported maximum is not used here. The raw value is stored and shown
                        // in the label.
                        int iMaxValue = 0;
                        iTrackBarValue = CSDDCHelperAPILib.DDCHelperAPI.getBRISALIOExternDDCCIValue_CS(G_DisplayIDIndex,
                            VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E.EXT_VENDOR_SPECIFIC_COMMAND_F8,
                            VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E.GET_OSD_LANGUAGE,
                            (byte)i, ref iMaxValue);
                        // The setting is stored before the bar is moved. If that move raises
                        // ValueChanged, the handler finds an equal value and sends nothing back to
                        // the monitor.
                        propertyInfo.SetValue(CGMenuSetting.getInstance().CGMenuDataLightFX, iTrackBarValue, null);
                    }
                    // When the bar already shows the raw value, no bar update is queued, but the
                    // label below is still refreshed.
                    if (iTrackBarValue != skinTrackBar.Value)
                    {
                        // The bar receives the value passed through KeepValue0_100, while the
                        // label shows the raw value.
                        BeginInvoke(delegateControlUpdateState, skinTrackBar, GMenuData.CGMenuData.KeepValue0_100(iTrackBarValue));
                    }
                    // Labels are searched only among direct children of the user-define panel.
                    foreach (var c1 in tableLayoutPanelLightFXPatternUserDef.Controls)
                    {
                        if (c1.GetType() == typeof(SkinLabel))
                        {
                            // Labels are split on "___", bars on "__", and the suffixes must be
                            // equal, not merely contained. Only the first matching label is
                            // updated.
                            if (StringDeal.ControlValueAfterStrDiv(skinTrackBar.Name, "__").Equals(StringDeal.ControlValueAfterStrDiv(((Control)c1).Name, "___")))
                            {
                                BeginInvoke(delegateControlUpdateState, (Control)c1, iTrackBarValue.ToString());
                                // Returning here also ends the enum scan, so each bar is handled
                                // once per call.
                                return;
                            }
                        }
                    }
                    // A bar whose name holds no PatternUserDefine_E member is neither read nor
                    // sent.
                    return;
                }
            }
        }

        //TrackBar控制响应事件,包括初始化控制响应事件
        private void skinTrackBarLightFXPatternUserDefine_ValueChanged(object sender, EventArgs e)
        {
            // The direct cast throws InvalidCastException for any other sender, and nothing here
            // catches it.
            SkinTrackBar skinTrackBar = (SkinTrackBar)sender;
            // The bar suffix is matched against the LightFX property names by substring, and only
            // the first match is handled.
            foreach (PropertyInfo p in CGMenuSetting.getInstance().CGMenuDataLightFX.GetType().GetProperties())
            {
                if (StringDeal.ControlValueAfterStrDiv(skinTrackBar.Name, "__").Contains(p.Name))
                {
                    // int.Equals(object) is true only for a boxed int of the same value, so a
                    // property of any other numeric type never compares equal and always leads to
                    // a send.
                    object objValue = p.GetValue(CGMenuSetting.getInstance().CGMenuDataLightFX, null);
                    //比较是否相同，相同则不进行命令发送
                    if (skinTrackBar.Value.Equals(objValue))
                    {
                        return;
                    }
                    // The value is stored first because skinTrackBarLightFXPatternUserDefIni sends
                    // the value read back from the settings, not the bar value.
                    p.SetValue(CGMenuSetting.getInstance().CGMenuDataLightFX, skinTrackBar.Value, null);
                    // Once the store matches the bar, the helper sends the bar's value and
                    // refreshes the label; the bar itself is not requeued because the two values
                    // now agree.
                    skinTrackBarLightFXPatternUserDefIni(p, skinTrackBar, true);
                    break;
                }
            }
            return;
        }
        #endregion
    }
}
