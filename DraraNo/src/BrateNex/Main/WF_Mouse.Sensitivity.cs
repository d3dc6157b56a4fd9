/*
 * Links the sensitivity page of the mouse form to two backends: the active profile in
 * cTApp_AZ2Profile, indexed by device.golbal.bParamterGroupIdx, and either the OS mouse settings
 * through CWinSysInfo or the device through ParameterToDevice. Most settings follow one three-step
 * pattern. A UIIni method copies the current OS value into the profile when bSendCommand is false.
 * An Ini(control, bSendCommand) method pushes the profile value out only when bSendCommand is
 * true, then queues the control update with BeginInvoke. A Click or ValueChanged handler turns the
 * control state into a value, returns early if it matches the profile, stores it, and calls Ini
 * with true. A separate calibration event handler swaps the three step button images and, on the
 * final outcome, stops calibration and shows the result.
 */
using CCWin.SkinControl;
using CToolClassLib.Sys;
using CToolClassLib.UIControl;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DraraNo.BrateNex.Main.MouseAZ2.File;
using static CToolClassLib.StrDeal.StringDeal;
using static DraraNo.BrateNex.Dev.CDeviceAZ2;
using static DraraNo.BrateNex.DevUSBEvent.CDeviceAZ2Event;
using static DraraNo.BrateNex.DevUSBEvent.CUSBHotPlugHIDDeal;
using static DraraNo.BrateNex.Main.MouseAZ2.File.CTApp_AZ2Setting;
using static DraraNo.BrateNex.Main.MouseAZ2.ResourceMouse;
using static DraraNo.MutiLanguage.MultiLanguage;

namespace DraraNo.BrateNex.Main
{
    public partial class WF_Mouse : WF_Base
    {
        /// <summary>
        /// Each step case passes the current step button's own Name as the first argument and ""
        /// for the other two, so that one button is treated differently from the rest. Z_Success
        /// and Z_Fail pass "" for all three, end calibration and write the result label. A0_Step0
        /// and any other value change nothing.
        /// </summary>
        private void CDeviceAZ2_cDeviceAZ2EventHandle(object sender, DevUSBEvent.CDeviceAZ2Event e)
        {
            switch (e.eCalibrationEvent)
            {
                case ECalibrationEvent.A0_Step0:
                    break;
                case ECalibrationEvent.A1_Step1:
                    {
                        toolStripButtonImageChangeState(toolStripButton_Sensitivity_step1.Name, toolStripButton_Sensitivity_step1,
                                                        "MouseLeftDown_Normal", "MouseLeftDown_Fouse", ResourceManager);
                        toolStripButtonImageChangeState("", toolStripButton_Sensitivity_step2,
                                                        "MouseMove_Normal", "MouseMove_Fouse", ResourceManager);
                        toolStripButtonImageChangeState("", toolStripButton_Sensitivity_step3,
                                                        "MouseLeftUp_Normal", "MouseLeftUp_Fouse", ResourceManager);
                    }
                    break;
                case ECalibrationEvent.A2_Step2:
                    {
                        toolStripButtonImageChangeState("", toolStripButton_Sensitivity_step1,
                                                        "MouseLeftDown_Normal", "MouseLeftDown_Fouse", ResourceManager);
                        toolStripButtonImageChangeState(toolStripButton_Sensitivity_step2.Name, toolStripButton_Sensitivity_step2,
                                                        "MouseMove_Normal", "MouseMove_Fouse", ResourceManager);
                        toolStripButtonImageChangeState("", toolStripButton_Sensitivity_step3,
                                                        "MouseLeftUp_Normal", "MouseLeftUp_Fouse", ResourceManager);
                    }
                    break;
                case ECalibrationEvent.A3_Step3:
                    {
                        toolStripButtonImageChangeState("", toolStripButton_Sensitivity_step1,
                                                        "MouseLeftDown_Normal", "MouseLeftDown_Fouse", ResourceManager);
                        toolStripButtonImageChangeState("", toolStripButton_Sensitivity_step2,
                                                        "MouseMove_Normal", "MouseMove_Fouse", ResourceManager);
                        toolStripButtonImageChangeState(toolStripButton_Sensitivity_step3.Name, toolStripButton_Sensitivity_step3,
                                                        "MouseLeftUp_Normal", "MouseLeftUp_Fouse", ResourceManager);
                    }
                    break;
                case ECalibrationEvent.Z_Success:
                    {
                        toolStripButtonImageChangeState("", toolStripButton_Sensitivity_step1,
                                                        "MouseLeftDown_Normal", "MouseLeftDown_Fouse", ResourceManager);
                        toolStripButtonImageChangeState("", toolStripButton_Sensitivity_step2,
                                                        "MouseMove_Normal", "MouseMove_Fouse", ResourceManager);
                        toolStripButtonImageChangeState("", toolStripButton_Sensitivity_step3,
                                                        "MouseLeftUp_Normal", "MouseLeftUp_Fouse", ResourceManager);

                        // Both final outcomes switch calibration off in the same way before the
                        // label is updated, so a failed run leaves the sensor in the same state as
                        // a successful one.
                        cDeviceAZ2.SensorCalibrationCtrl(false);
                        // BeginInvoke queues the label write on the thread that owns the form's
                        // handle. The text therefore appears after this handler returns, not
                        // inline.
                        this.BeginInvoke(new Action(() =>
                        {
                            skinLabel_Sensitivity_Result.Text = "Success";
                        }));
                    }
                    break;
                case ECalibrationEvent.Z_Fail:
                    {
                        toolStripButtonImageChangeState("", toolStripButton_Sensitivity_step1,
                                                        "MouseLeftDown_Normal", "MouseLeftDown_Fouse", ResourceManager);
                        toolStripButtonImageChangeState("", toolStripButton_Sensitivity_step2,
                                                        "MouseMove_Normal", "MouseMove_Fouse", ResourceManager);
                        toolStripButtonImageChangeState("", toolStripButton_Sensitivity_step3,
                                                        "MouseLeftUp_Normal", "MouseLeftUp_Fouse", ResourceManager);

                        cDeviceAZ2.SensorCalibrationCtrl(false);
                        this.BeginInvoke(new Action(() =>
                        {
                            skinLabel_Sensitivity_Result.Text = "false";
                        }));
                    }
                    break;
                default:
                    break;
            }
        }

        #region 输入设备-鼠标灵敏度：轮询率
        /// <summary>
        /// 轮询率UI初始化
        /// </summary>
        private void SkinRadioButtonPollingIniUI()
        {
            // For each control in the polling panel, ControlValueAfterStrDiv takes the part of its
            // Name set off by "__", which is converted to a byte and compared with the active
            // group's reportRateTime. The first match is checked without sending anything, and the
            // loop stops there. If no name matches, no button is checked.
            foreach (Control c in this.tableLayoutPanelPolling.Controls)
            {
                if (Convert.ToByte(ControlValueAfterStrDiv(c.Name, "__")) ==
                        this.cTApp_AZ2Profile.device.parameterNvr[
                            this.cTApp_AZ2Profile.device.golbal.bParamterGroupIdx].@set.reportRateTime)
                {
                    SkinRadioButtonPollingIni((SkinRadioButton)c, false);
                    break;
                }
            }
        }

        /// <summary>
        /// 轮询率SkinRadioButton初始化
        /// </summary>
        /// <param name="skinRadioButton">SkinRadioButton控件</param>
        /// <param name="bSendCommand">true:下设备，false:不下设备</param>
        private bool SkinRadioButtonPollingIni(SkinRadioButton skinRadioButton, bool bSendCommand)
        {
            // When judgeControlSameOperate reports a repeat on this panel and name, a user click
            // (bSendCommand true) returns false with no write or send. During init the check is
            // ignored, so the matching button is still checked.
            if (CControlDeal.judgeControlSameOperate(this.tableLayoutPanelPolling, skinRadioButton.Name))
            {//重复操作
                if (bSendCommand)
                {
                    return false;
                }
            }

            if (bSendCommand)
            {
                // The rate is parsed from the clicked button's name, just as during init, so names
                // and stored values must use the same numbers. For example, a name suffix "1"
                // stores 1 in reportRateTime.
                byte iOpt = Convert.ToByte(ControlValueAfterStrDiv(skinRadioButton.Name, "__"));
                this.cTApp_AZ2Profile.device.parameterNvr[this.cTApp_AZ2Profile.device.golbal.bParamterGroupIdx].@set.reportRateTime = iOpt;

                // Sends the parameter set for iCurFileIndex through the first entry of the
                // connection list. This happens only after the new rate has been stored, so the
                // send carries it.
                CUSBDeviceConnectState_cList[0].CUSBDevice_c.ParameterToDevice(this.iCurFileIndex, false);
            }

            //更新界面
            this.BeginInvoke(new Action(() =>
            {
                // Checked is set on the UI thread after the send, and the method returns true
                // before that queued update runs.
                skinRadioButton.Checked = true;
            }));
            return true;
        }

        /// <summary>
        /// 轮询率 SkinRadioButton Click事件处理方法
        /// </summary>
        private void SkinRadioButtonPolling_Click(object sender, EventArgs e)
        {
            // The bool result of the Ini call is ignored here, so a repeated click on the same
            // button simply has no effect.
            SkinRadioButton skinRadioButton = (SkinRadioButton)sender;
            SkinRadioButtonPollingIni(skinRadioButton, true);
        }
        #endregion 输入设备-鼠标灵敏度：轮询率

        #region 输入设备-鼠标灵敏度：双击速度
        /// <summary> 
        /// 双击速度 Progressbar UI初始化 
        /// </summary> 
        private void SkinTrackBarSensitivity_DoubleClickUIIni(bool bSendCommand)
        {
            //获取系统默认值
            if (!bSendCommand)
            {
                // On init the OS double-click time replaces whatever the profile held, so the OS
                // is the source of truth until the user moves the bar.
                this.cTApp_AZ2Profile.pcAp[
                    this.cTApp_AZ2Profile.device.golbal.bParamterGroupIdx].mouseDbClickTime =
                        CWinSysInfo.getOsMouseDoubleClickTime();
            }

            // The same Ini method serves both init and user changes; only bSendCommand decides
            // whether the OS is written.
            SkinTrackBarSensitivity_DoubleClickIni(skinProgressBarSensitivity_DoubleClick, bSendCommand);
        }

        /// <summary> 
        /// 双击速度 Progressbar初始化 
        /// </summary> 
        /// <param name="skinProgressBar">SkinProgressBar控件</param>
        private void SkinTrackBarSensitivity_DoubleClickIni(SkinProgressBar skinProgressBar, bool bSendCommand)
        {
            if (bSendCommand)
            {
                // Applies the stored double-click time to the OS. The int profile value is cast to
                // uint for the call.
                CWinSysInfo.setOsMouseDoubleClickTime(
                    (uint)this.cTApp_AZ2Profile.pcAp[
                        this.cTApp_AZ2Profile.device.golbal.bParamterGroupIdx].mouseDbClickTime, true);
            }

            //更新界面
            this.BeginInvoke(new Action(() =>
            {
                // The bar shows the time inverted against 900. A stored time of 500 shows as 400,
                // so a longer time sits further left.
                skinProgressBarSensitivity_DoubleClick.Value = 900 -
                    this.cTApp_AZ2Profile.pcAp[
                        this.cTApp_AZ2Profile.device.golbal.bParamterGroupIdx].mouseDbClickTime;
            }));
        }

        /// <summary> 
        /// 双击速度 Progressbar ValueChanged 事件处理方法 
        /// </summary> 
        private void SkinTrackBarSensitivity_DoubleClick_ValueChanged(object sender, EventArgs e)
        {
            SkinProgressBar skinProgressBar = (SkinProgressBar)sender;

            // The new position comes from the cursor, not from the bar's own value. A cursor left
            // of the bar's client origin (negative X) aborts the change.
            int iMouseX = skinProgressBar.PointToClient(Cursor.Position).X;
            if (iMouseX < 0)
            {
                return;
            }
            // Scales the cursor X to the bar range and rounds. For example, with width 200 and
            // Maximum 100, X 51 gives 25.5, which Math.Round turns into 26 (round half to even).
            int iValue = (int)Math.Round((double)iMouseX * (double)skinProgressBar.Maximum / skinProgressBar.Size.Width, 0);

            //修改界面
            skinProgressBar.Value = iValue;

            // Undoes the 900 inversion before comparing. If the time is unchanged, neither the
            // profile nor the OS is written.
            if ((900 - skinProgressBar.Value).Equals(
                    this.cTApp_AZ2Profile.pcAp[
                        this.cTApp_AZ2Profile.device.golbal.bParamterGroupIdx].mouseDbClickTime))
            {
                return;
            }

            //配置文件
            this.cTApp_AZ2Profile.pcAp[
                    this.cTApp_AZ2Profile.device.golbal.bParamterGroupIdx].mouseDbClickTime = 900 - skinProgressBar.Value;

            //修改系统
            SkinTrackBarSensitivity_DoubleClickIni(skinProgressBar, true);
        }
        #endregion 输入设备-指针：双击速度

        #region 输入设备-指针：提高指针精度
        /// <summary> 
        /// 指针精度 CheckBox UI初始化 
        /// </summary> 
        private void SkinCheckBoxSensitivity_PointEnhanceUIIni(bool bSendCommand)
        {
            //获取系统默认值
            if (!bSendCommand)
            {
                // On init the OS pointer-precision flag is copied into the profile, overwriting
                // any saved value.
                this.cTApp_AZ2Profile.pcAp[
                    this.cTApp_AZ2Profile.device.golbal.bParamterGroupIdx].mouseEnhance =
                        CWinSysInfo.getOsMouse();
            }

            SkinCheckBoxSensitivity_PointEnhanceIni(skinCheckBoxSensitivity_PointEnhance, bSendCommand);
        }

        /// <summary> 
        /// 指针精度 CheckBox初始化 
        /// </summary> 
        /// <param name="skinCheckBox">SkinCheckBox控件</param>
        /// <param name="bSendCommand">true:下设备，false:不下设备</param>
        private void SkinCheckBoxSensitivity_PointEnhanceIni(SkinCheckBox skinCheckBox, bool bSendCommand)
        {
            if (bSendCommand)
            {
                // Writes the profile's mouseEnhance flag to the OS. This runs only on a user
                // change.
                CWinSysInfo.setOsMouse(
                    this.cTApp_AZ2Profile.pcAp[
                        this.cTApp_AZ2Profile.device.golbal.bParamterGroupIdx].mouseEnhance, true);
            }

            //更新界面
            this.BeginInvoke(new Action(() =>
            {
                // The checkbox always mirrors the profile after the queued update, whichever path
                // called this method.
                skinCheckBox.Checked = this.cTApp_AZ2Profile.pcAp[
                    this.cTApp_AZ2Profile.device.golbal.bParamterGroupIdx].mouseEnhance;
            }));
        }

        /// <summary> 
        /// 指针精度 CheckBox Click 事件处理方法 
        /// </summary> 
        private void SkinCheckBoxSensitivity_PointEnhance_Click(object sender, EventArgs e)
        {
            SkinCheckBox skinCheckBox = (SkinCheckBox)sender;

            // By the time Click fires, Checked already holds the new state. If it equals the
            // stored flag, nothing is written.
            if (skinCheckBox.Checked ==
                    this.cTApp_AZ2Profile.pcAp[
                        this.cTApp_AZ2Profile.device.golbal.bParamterGroupIdx].mouseEnhance)
            {
                return;
            }

            //配置文件
            this.cTApp_AZ2Profile.pcAp[
                        this.cTApp_AZ2Profile.device.golbal.bParamterGroupIdx].mouseEnhance = skinCheckBox.Checked;
            // The profile is updated above before this call, so the OS receives the new state.
            SkinCheckBoxSensitivity_PointEnhanceIni(skinCheckBox, true);
        }

        #endregion 输入设备-指针：提高指针精度

        #region 输入设备-指针：移动速度
        /// <summary> 
        /// 移动速度 Progressbar UI初始化 
        /// </summary> 
        private void SkinTrackBarSensitivity_PointSpeedUIIni(bool bSendCommand)
        {
            //获取系统默认值
            if (!bSendCommand)
            {
                // On init the OS pointer speed overwrites the profile's mouseSpeed.
                this.cTApp_AZ2Profile.pcAp[
                    this.cTApp_AZ2Profile.device.golbal.bParamterGroupIdx].mouseSpeed =
                        CWinSysInfo.getOsMouseSpeed();
            }

            SkinTrackBarSensitivity_PointSpeedIni(skinProgressBarSensitivity_PointSpeed, bSendCommand);
        }

        /// <summary> 
        /// 移动速度 Progressbar初始化 
        /// </summary> 
        /// <param name="skinProgressBar">SkinProgressBar控件</param>
        private void SkinTrackBarSensitivity_PointSpeedIni(SkinProgressBar skinProgressBar, bool bSendCommand)
        {
            if (bSendCommand)
            {
                // Pushes mouseSpeed to the OS, cast to uint. The bar value maps to the speed one
                // to one, with no offset.
                CWinSysInfo.setOsMouseSpeed(
                    (uint)this.cTApp_AZ2Profile.pcAp[
                        this.cTApp_AZ2Profile.device.golbal.bParamterGroupIdx].mouseSpeed, true);
            }

            //更新界面
            this.BeginInvoke(new Action(() =>
            {
                // Unlike the double-click bar, this bar shows the stored speed directly.
                skinProgressBar.Value = this.cTApp_AZ2Profile.pcAp[
                        this.cTApp_AZ2Profile.device.golbal.bParamterGroupIdx].mouseSpeed;
            }));
        }

        /// <summary> 
        /// 移动速度 Progressbar ValueChanged 事件处理方法 
        /// </summary> 
        private void SkinTrackBarSensitivity_PointSpeed_ValueChanged(object sender, EventArgs e)
        {
            SkinProgressBar skinProgressBar = (SkinProgressBar)sender;

            // Uses the same cursor-to-value scaling as the double-click bar. Negative X ends the
            // handler before any change.
            int iMouseX = skinProgressBar.PointToClient(Cursor.Position).X;
            if (iMouseX < 0)
            {
                return;
            }
            int iValue = (int)Math.Round((double)iMouseX * (double)skinProgressBar.Maximum / skinProgressBar.Size.Width, 0);

            //修改界面
            skinProgressBar.Value = iValue;

            // Compares the raw bar value with mouseSpeed because this bar has no offset or
            // inversion.
            if (skinProgressBar.Value.Equals(this.cTApp_AZ2Profile.pcAp[
                        this.cTApp_AZ2Profile.device.golbal.bParamterGroupIdx].mouseSpeed))
            {
                return;
            }

            //配置文件
            this.cTApp_AZ2Profile.pcAp[
                    this.cTApp_AZ2Profile.device.golbal.bParamterGroupIdx].mouseSpeed
                        = skinProgressBar.Value;

            //修改系统
            SkinTrackBarSensitivity_PointSpeedIni(skinProgressBar, true);
        }
        #endregion 输入设备-指针：移动速度

        #region 输入设备-滚轮：滚动多屏
        /// <summary> 
        /// 滚动多屏 CheckBox UI初始化 
        /// </summary> 
        private void SkinCheckBoxSensitivity_ScrollOnePageUIIni(bool bSendCommand)
        {
            //获取系统默认值
            if (!bSendCommand)
            {
                // On init the OS setting for scrolling one page copies into mouseWheelLinePage.
                this.cTApp_AZ2Profile.pcAp[
                    this.cTApp_AZ2Profile.device.golbal.bParamterGroupIdx].mouseWheelLinePage =
                        CWinSysInfo.getOsMouseDoubleScrollOnePage();
            }

            SkinCheckBoxSensitivity_ScrollOnePageIni(skinCheckBoxSensitivity_ScrollOnePage, bSendCommand);
        }

        /// <summary> 
        /// 滚动多屏 CheckBox初始化 
        /// </summary> 
        /// <param name="skinCheckBox">SkinCheckBox控件</param>
        /// <param name="bSendCommand">true:下设备，false:不下设备</param>
        private void SkinCheckBoxSensitivity_ScrollOnePageIni(SkinCheckBox skinCheckBox, bool bSendCommand)
        {
            if (bSendCommand)
            {
                // Writes the one-page flag to the OS. This runs only on a user change.
                CWinSysInfo.setOsMouseDoubleOnePage(
                    this.cTApp_AZ2Profile.pcAp[
                        this.cTApp_AZ2Profile.device.golbal.bParamterGroupIdx].mouseWheelLinePage, true);
            }

            //更新界面
            this.BeginInvoke(new Action(() =>
            {
                // The panel is shown only while the one-page flag is false, so the two states
                // cannot be visible together.
                panelSensitivity_ScrollOnePage.Visible =
                    !this.cTApp_AZ2Profile.pcAp[
                        this.cTApp_AZ2Profile.device.golbal.bParamterGroupIdx].mouseWheelLinePage;

                // When the flag is false, the stored line count is sent to the OS again and
                // redrawn. This runs inside the queued UI update, so its own BeginInvoke lands
                // after this one.
                if (!this.cTApp_AZ2Profile.pcAp[
                        this.cTApp_AZ2Profile.device.golbal.bParamterGroupIdx].mouseWheelLinePage)
                {
                    //当滚动多屏时为true时[滚轮：滚动速度]功能禁用，反之启用
                    SkinTrackBarSensitivity_ScrollSpeedUIIni(true);
                }

                // The checkbox is set last, from the profile, so it matches the flag even when the
                // visibility branch above ran.
                skinCheckBox.Checked = this.cTApp_AZ2Profile.pcAp[
                    this.cTApp_AZ2Profile.device.golbal.bParamterGroupIdx].mouseWheelLinePage;
            }));
        }

        /// <summary> 
        /// 滚动多屏 CheckBox Click 事件处理方法 
        /// </summary> 
        private void SkinCheckBoxSensitivity_ScrollOnePage_Click(object sender, EventArgs e)
        {
            SkinCheckBox skinCheckBox = (SkinCheckBox)sender;

            // Checked already carries the new state when Click runs. An unchanged value returns
            // before any profile or OS write.
            if (skinCheckBox.Checked ==
                    this.cTApp_AZ2Profile.pcAp[
                        this.cTApp_AZ2Profile.device.golbal.bParamterGroupIdx].mouseWheelLinePage)
            {
                return;
            }

            //配置文件
            this.cTApp_AZ2Profile.pcAp[
                    this.cTApp_AZ2Profile.device.golbal.bParamterGroupIdx].mouseWheelLinePage = skinCheckBox.Checked;

            // The profile holds the new flag before this call, which both writes the OS and
            // toggles the panel.
            SkinCheckBoxSensitivity_ScrollOnePageIni(skinCheckBox, true);
        }
        #endregion 输入设备-滚轮：滚动多屏

        #region 输入设备-滚轮：滚动速度
        /// <summary> 
        /// 滚动速度 Progressbar UI初始化 
        /// </summary> 
        private void SkinTrackBarSensitivity_ScrollSpeedUIIni(bool bSendCommand)
        {
            //获取系统默认值
            if (!bSendCommand)
            {
                // On init the OS scroll-lines setting overwrites mouseWheelLine.
                this.cTApp_AZ2Profile.pcAp[
                    this.cTApp_AZ2Profile.device.golbal.bParamterGroupIdx].mouseWheelLine =
                        CWinSysInfo.getOsMouseDoubleScrollLine();
            }

            SkinTrackBarSensitivity_ScrollSpeedIni(skinProgressBarSensitivity_ScrollSpeed, bSendCommand);
        }

        /// <summary> 
        /// 滚动速度 Progressbar初始化 
        /// </summary> 
        /// <param name="skinProgressBar">SkinProgressBar控件</param>
        private void SkinTrackBarSensitivity_ScrollSpeedIni(SkinProgressBar skinProgressBar, bool bSendCommand)
        {
            if (bSendCommand)
            {
                // Writes mouseWheelLine to the OS as a uint.
                CWinSysInfo.setOsMouseDoubleScrollLine(
                    (uint)this.cTApp_AZ2Profile.pcAp[
                        this.cTApp_AZ2Profile.device.golbal.bParamterGroupIdx].mouseWheelLine, true);
            }

            //更新界面
            this.BeginInvoke(new Action(() =>
            {
                // The bar is offset by one from the stored count. Three lines shows as bar value
                // 2, so bar value 0 stands for one line.
                skinProgressBar.Value =
                    this.cTApp_AZ2Profile.pcAp[
                        this.cTApp_AZ2Profile.device.golbal.bParamterGroupIdx].mouseWheelLine - 1;
            }));
        }

        /// <summary> 
        /// 滚动速度 Progressbar ValueChanged 事件处理方法 
        /// </summary> 
        private void SkinTrackBarSensitivity_ScrollSpeed_ValueChanged(object sender, EventArgs e)
        {
            SkinProgressBar skinProgressBar = (SkinProgressBar)sender;

            int iMouseX = skinProgressBar.PointToClient(Cursor.Position).X;
            if (iMouseX < 0)
            {
                return;
            }
            // Uses the same proportional cursor mapping as the other bars. Negative X is rejected
            // first.
            int iValue = (int)Math.Round((double)iMouseX * (double)skinProgressBar.Maximum / skinProgressBar.Size.Width, 0);

            //修改界面
            skinProgressBar.Value = iValue;

            // Adds the offset back before comparing, so the check runs in stored units.
            if ((skinProgressBar.Value + 1).Equals(
                    this.cTApp_AZ2Profile.pcAp[
                        this.cTApp_AZ2Profile.device.golbal.bParamterGroupIdx].mouseWheelLine))
            {
                return;
            }

            //配置文件
            this.cTApp_AZ2Profile.pcAp[
                    this.cTApp_AZ2Profile.device.golbal.bParamterGroupIdx].mouseWheelLine = skinProgressBar.Value + 1;

            //修改系统
            SkinTrackBarSensitivity_ScrollSpeedIni(skinProgressBar, true);
        }
        #endregion 输入设备-滚轮：滚动速度

        #region 输入设备-光特效：很多（按光模式）
        /// <summary> 
        /// 光特效 下拉框 UI初始化 
        /// </summary>
        private void listEffectValueUIIni()
        {
            // The list is cleared first so that calling this again, for example after a language
            // change, does not append duplicates.
            listEffectValue.Clear();
            // Builds exactly three entries, for ELIGHT_EFFECT values 0 to 2. The position in the
            // list equals the mode byte used elsewhere in this region.
            for (int i = 0; i < 3; i++)
            {
                string strEffect = Enum.GetName(typeof(ELIGHT_EFFECT), i);

                // Uses the localized text when getStringMultiLanguage returns non-null. Otherwise
                // it falls back to the raw enum name, so every index always gets an entry.
                String strTemp = getStringMultiLanguage<WF_Mouse>(strEffect);
                if (strTemp != null)
                {
                    listEffectValue.Add(strTemp);
                    continue;
                }

                listEffectValue.Add(strEffect);
            }

            // Replaces all combo box items on the UI thread from the same list, keeping item order
            // equal to the mode order.
            this.BeginInvoke(new Action(() =>
            {
                skinComboBox_effect.Items.Clear();
                skinComboBox_effect.Items.AddRange(listEffectValue.ToArray());
            }));
        }

        /// <summary> 
        /// 光特效 下拉框 UI初始化 
        /// </summary>
        private void SkinComboBox_effectUIIni()
        {
            SkinComboBox_effectIni(false);
        }

        /// <summary> 
        /// 光特效 下拉框 初始化 
        /// </summary>
        private void SkinComboBox_effectIni(bool bSendCommand)
        {
            // Reads the active group's light mode byte. It indexes listEffectValue below, so it
            // must be 0 to 2, and listEffectValueUIIni must have filled the list first.
            byte bValue =
                this.cTApp_AZ2Profile.device.parameterNvr[
                        this.cTApp_AZ2Profile.device.golbal.bParamterGroupIdx].@set.tlight.fnGet_mode();

            if (bSendCommand)
            {
                // Unlike the other sends in this file, this one is queued through BeginInvoke. It
                // therefore runs on the UI thread, ahead of the text update queued next.
                this.BeginInvoke(new Action(() =>
                {
                    CUSBDeviceConnectState_cList[0].CUSBDevice_c.ParameterToDevice(iCurFileIndex, false);
                }));
            }

            this.BeginInvoke(new Action(() =>
            {
                // Setting Text to the list entry selects the item whose text matches the stored
                // mode.
                skinComboBox_effect.Text = listEffectValue[bValue];
            }));
        }

        /// <summary> 
        /// 光特效 下拉框 SelectedIndexChanged事件处理方法 
        /// </summary> 
        private void SkinComboBox_effect_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Text not found in the list is ignored. For text that is found, IndexOf turns it back
            // into the mode byte; with duplicate texts the first match wins.
            if (listEffectValue.Contains(skinComboBox_effect.Text))
            {
                // Returns when the selected index already equals the stored mode. This also stops
                // the Text write in SkinComboBox_effectIni from sending again when it raises this
                // event.
                if (this.cTApp_AZ2Profile.device.parameterNvr[
                        this.cTApp_AZ2Profile.device.golbal.bParamterGroupIdx].@set.tlight.fnGet_mode().Equals(
                            (byte)listEffectValue.IndexOf(skinComboBox_effect.Text)))
                {
                    return;
                }
                // The mode is stored before the Ini call, which then sends it and redisplays it.
                this.cTApp_AZ2Profile.device.parameterNvr[
                        this.cTApp_AZ2Profile.device.golbal.bParamterGroupIdx].@set.tlight.fnSet_mode(
                            (byte)listEffectValue.IndexOf(skinComboBox_effect.Text));

                SkinComboBox_effectIni(true);
            }
        }
        #endregion

        #region 输入设备-光特效：指定区域的灯光无规律显示（LED单点控制）
        /// <summary>
        /// LED设置方式 UI初始化
        /// </summary>
        private void SkinRadioButtonLedSettingUIIni()
        {
            // A true rgbMode is shown with the Random button and false with the Single button.
            // Neither path sends to the device.
            if (this.cTApp_AZ2Profile.device.parameterNvr[
                        this.cTApp_AZ2Profile.device.golbal.bParamterGroupIdx].@set.tlight.fnGet_rgbMode())
            {
                SkinRadioButtonLedSettingIni(skinRadioButtonLightEffect_Random, false);
            }
            else
            {
                SkinRadioButtonLedSettingIni(skinRadioButtonLightEffect_Single, false);
            }
        }

        /// <summary>
        /// LED设置方式 初始化
        /// </summary>
        /// <param name="skinRadioButton">SkinRadioButton控件</param>
        /// <param name="bSendCommand">true:下设备，false:不下设备</param>
        private void SkinRadioButtonLedSettingIni(SkinRadioButton skinRadioButton, bool bSendCommand)
        {
            // On a user click, a repeat reported for this panel and name returns before anything
            // is written. During init the check has no effect.
            if (CControlDeal.judgeControlSameOperate(tableLayoutPanel_LedSetting, skinRadioButton.Name))
            {//重复操作
                if (bSendCommand)
                {
                    return;
                }
            }

            if (bSendCommand)
            {
                // Picks the mode from the button name alone: the Random button sets rgbMode true,
                // and any other button sets it false.
                if (skinRadioButton.Name.Equals(skinRadioButtonLightEffect_Random.Name))
                {
                    this.cTApp_AZ2Profile.device.parameterNvr[
                        this.cTApp_AZ2Profile.device.golbal.bParamterGroupIdx].@set.tlight.fnSet_rgbMode(true);
                }
                else
                {
                    this.cTApp_AZ2Profile.device.parameterNvr[
                        this.cTApp_AZ2Profile.device.golbal.bParamterGroupIdx].@set.tlight.fnSet_rgbMode(false);
                }

                // Sends the parameter set once the mode has been stored.
                CUSBDeviceConnectState_cList[0].CUSBDevice_c.ParameterToDevice(this.iCurFileIndex, false);
            }

            //更新界面
            this.BeginInvoke(new Action(() =>
            {
                // Random hides the LED setting panel. Single shows it and runs its own
                // initialization, which starts the panel on the SideLight button.
                if (skinRadioButton.Name.Equals(skinRadioButtonLightEffect_Random.Name))
                {
                    skinRadioButtonLightEffect_Random.Checked = true;
                    skinRadioButtonLightEffect_Single.Checked = false;
                    // The two radio buttons are set explicitly as a pair here, so they never both
                    // show checked after this update.
                    this.panel__LedSetting.Visible = false;
                }
                else
                {
                    skinRadioButtonLightEffect_Random.Checked = false;
                    skinRadioButtonLightEffect_Single.Checked = true;
                    this.panel__LedSetting.Visible = true;
                    SkinRadioButton_LedSettingUIIni();
                }
            }));
        }

        /// <summary>
        /// LED设置方式 SkinRadioButton Click事件处理方法
        /// </summary>
        private void SkinRadioButtonLedSetting_Click(object sender, EventArgs e)
        {
            // Cast and pass through. A repeated click is filtered inside the Ini method.
            SkinRadioButton skinRadioButton = (SkinRadioButton)sender;
            SkinRadioButtonLedSettingIni(skinRadioButton, true);
        }
        #endregion

        #region 输入设备-指定区域的灯光无规律显示（LED单点控制）：指定区域的灯光无规律显示（LED单点控制）
        /// <summary>
        ///  SkinRadioButton_LedSetting UI初始化
        /// </summary>
        private void SkinRadioButton_LedSettingUIIni()
        {
            // Always starts from the SideLight button, without sending, each time the Single mode
            // is shown.
            SkinRadioButton_LedSettingIni(skinRadioButtonLightEffect_SideLight, false);
        }

        /// <summary>
        ///  SkinRadioButton_LedSetting 初始化
        /// </summary>
        /// <param name="skinRadioButton">SkinRadioButton控件</param>
        /// <param name="bSendCommand">true:下设备，false:不下设备</param>
        private void SkinRadioButton_LedSettingIni(SkinRadioButton skinRadioButton, bool bSendCommand)
        {
            // A repeat reported on panel__LedSetting for this name returns only for user clicks.
            // Otherwise the colour controls are re-initialized and the button is checked, with no
            // profile write or send in this method.
            if (CControlDeal.judgeControlSameOperate(this.panel__LedSetting, skinRadioButton.Name))
            {//重复操作
                if (bSendCommand)
                {
                    return;
                }
            }

            //颜色
            SkinTrackBarColorUIIni();

            //更新界面
            this.BeginInvoke(new Action(() =>
            {
                skinRadioButton.Checked = true;
            }));
        }

        /// <summary>
        /// LED设置方式 SkinRadioButton Click事件处理方法
        /// </summary>
        private void SkinRadioButton_LedSetting_Click(object sender, EventArgs e)
        {
            SkinRadioButton skinRadioButton = (SkinRadioButton)sender;
            SkinRadioButton_LedSettingIni(skinRadioButton, true);
        }

        /// <summary>
        /// 获取第几组（LED单点控制）
        /// </summary>
        private int fnGetRGBRow()
        {
            // Maps the panel's Tag to a colour row by comparing it with button names: MainLight
            // gives 0, SideLight gives 1, and any other Tag, including null, gives 0.
            if (skinRadioButtonLightEffect_MainLight.Name.Equals(this.panel__LedSetting.Tag))
            {
                return 0;
            }
            else if (skinRadioButtonLightEffect_SideLight.Name.Equals(this.panel__LedSetting.Tag))
            {
                return 1;
            }

            return 0;
        }
        #endregion 输入设备-指定区域的灯光无规律显示（LED单点控制）：指定区域的灯光无规律显示（LED单点控制）

        #region 输入设备-指定区域的灯光无规律显示（LED单点控制）：颜色
        /// <summary>
        /// 颜色
        /// </summary>
        private void TLightRGB(byte iR, byte iG, byte iB)
        {
            // Writes R, G and B into the row chosen by fnGetRGBRow at column arguments 0, 1 and 2.
            // For example, red (255, 0, 0) with a SideLight Tag sets row 1 to 255, 0, 0. The
            // profile comes from the singleton at iCurFileIndex, while the group index comes from
            // this.cTApp_AZ2Profile.
            CTApp_AZ2Setting.getInstance().CTApp_AZ2Profile[this.iCurFileIndex].device.parameterNvr[
                        this.cTApp_AZ2Profile.device.golbal.bParamterGroupIdx].@set.tlight2.fnSet_rgb(fnGetRGBRow(), 0, iR);
            CTApp_AZ2Setting.getInstance().CTApp_AZ2Profile[this.iCurFileIndex].device.parameterNvr[
                        this.cTApp_AZ2Profile.device.golbal.bParamterGroupIdx].@set.tlight2.fnSet_rgb(fnGetRGBRow(), 1, iG);
            CTApp_AZ2Setting.getInstance().CTApp_AZ2Profile[this.iCurFileIndex].device.parameterNvr[
                        this.cTApp_AZ2Profile.device.golbal.bParamterGroupIdx].@set.tlight2.fnSet_rgb(fnGetRGBRow(), 2, iB);

            //toDevice
            CUSBDeviceConnectState_cList[0].CUSBDevice_c.ParameterToDevice(this.iCurFileIndex, false);
        }

        /// <summary> 
        /// RGB预设 
        /// </summary> 
        private void skinbutton_color_Click(object sender, EventArgs e)
        {
            // Only SkinButton senders are handled; any other sender returns without changes.
            if (!(sender is SkinButton))
            {
                return;
            }

            SkinButton skinButton = (SkinButton)sender;

            // The button's BackColor is the colour picked. It is saved and sent first, and then
            // ChangeRGB receives the same three channel values.
            TLightRGB(skinButton.BackColor.R, skinButton.BackColor.G, skinButton.BackColor.B);

            //修改颜色
            ChangeRGB(skinButton.BackColor.R, skinButton.BackColor.G, skinButton.BackColor.B);
        }
        #endregion 输入设备-指定区域的灯光无规律显示（LED单点控制）：颜色
    }
}
