/*
 * These are the WF_KeyBoard form's handlers for the keyboard picture panel, the report-rate bar,
 * the OS key-repeat delay and speed bars, the lighting-effect list, the RGB bars, the colour
 * picker and the speed bar. Most bar handlers turn the cursor X into a value and compare it with
 * the value in the current profile, CTApp_KMBFile[iCurFileIndex]. If it changed, they store it and
 * call the matching Ini method with true, which pushes the value to the keyboard or the OS and
 * redraws the control. Ini methods called with false only copy stored state into the UI. UI work
 * is queued with BeginInvoke, so it runs after the current handler returns.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using log4net;

using CCWin.SkinControl;


using CToolClassLib.Sys;

using DraraNo.MutiLanguage;

using DraraNo.BrateNex.App;
using DraraNo.BrateNex.Main.KeyBoardKMB;
using DraraNo.BrateNex.Dev;
using DraraNo.BrateNex.DevUSBEvent;

namespace DraraNo.BrateNex.Main
{
    public partial class WF_KeyBoard : WF_Base, IWinformUIIni, ITDevFile
    {
        #region 四方形取色按钮部分
        /// <summary>
        /// 四方形取色按钮部分
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SkinPanel_PictureKeyBoard_MouseLeave(object sender, EventArgs e)
        {
            // The tooltip is hidden at once, but the panel repaint is queued, so it runs after
            // this handler returns.
            fnSkinToolTip_Hide();

            this.BeginInvoke(new Action(() =>
            {
                skinPanel_PictureKeyBoard.Refresh();
            })); 

        }

        /// <summary>
        /// 四方形取色按钮部分
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SkinPanel_PictureKeyBoard_MouseMove(object sender, MouseEventArgs e)
        {
            // The panel takes focus on every move. The same MouseEventArgs is captured and handed
            // to the queued hit test.
            skinPanel_PictureKeyBoard.Focus();
            
            this.BeginInvoke(new Action(() =>
            {
                anKeyBoardCRectangleTraversal(e);
            })); 

        }

        /// <summary>
        /// 四方形图片
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SkinPanel_PictureKeyBoard_MouseClick(object sender, MouseEventArgs e)
        {
            // A click hides the tooltip and then runs the same queued hit test that a mouse move
            // uses.
            fnSkinToolTip_Hide();
            this.BeginInvoke(new Action(() =>
            {
                anKeyBoardCRectangleTraversal(e);
            })); 
            
        }
        #endregion

        #region 回报率 - 轮询率
        /// <summary>
        /// 轮询率 - 初始化 - 显示设备状态
        /// </summary>
        /// <param name="bSendCommand">是否下发数据命令 True: 下发 </param>
        private void SkinTrackBar_ReportingRate_Ini(bool bSendCommand)
        {
            // The stored report time is read here, before any queued work, and that snapshot is
            // what the queued display lambda shows.
            int iValue = CTApp_KMBSetting.getInstance().CTApp_KMBFile[this.iCurFileIndex].device.parameterNvr.set.config.get_reportTime();

            if (bSendCommand)
            {
                // The send is queued before the display update, so on the UI thread the parameters
                // go out through ParameterToDevice before the bar is redrawn.
                this.BeginInvoke(new Action(() =>
                {
                    CUSBHotPlugHIDDeal.CUSBDeviceConnectState_cList[1].CUSBDevice_c.ParameterToDevice(this.iCurFileIndex, false);
                }));
            }

            this.BeginInvoke(new Action(() =>
            {
                skinProgressBar_ReportingRate.Value = iValue;
                skinLabel_Num__ReportingRate.Text = iValue.ToString();
            }));
        }

        private void SkinTrackBar_ReportingRate_ValueChanged(object sender, EventArgs e)
        {
            // The sender must be a SkinProgressBar; any other control makes this cast throw.
            SkinProgressBar skinProgressBar = (SkinProgressBar)sender;

            // 当前坐标
            int iCursorCurX = skinProgressBar.PointToClient(Cursor.Position).X;
            // A negative X means the cursor is left of the bar, and the event is ignored. The new
            // value is taken from the cursor position, not from the bar's own Value.
            if (iCursorCurX < 0)
            {
                return;
            }

            // 1. 计算显示图形位置
            int iMul = (int)Math.Round(iCursorCurX * (double)skinProgressBar.Maximum / skinProgressBar.Size.Width, 0);
            skinProgressBar.Value = iMul;


            // If the value equals the stored report time, nothing is stored or sent. This stops
            // repeated events from re-sending the same setting.
            if (skinProgressBar_ReportingRate.Value.Equals(CTApp_KMBSetting.getInstance().CTApp_KMBFile[this.iCurFileIndex].device.parameterNvr.set.config.get_reportTime()))
            {
                return;
            }

            // The raw value snaps to one of 0, 125, 250, 500 or 1000, moving one step in the drag
            // direction relative to the stored value.
            int iValue = skinProgressBar_ReportingRate.Value;

            if (0 <= iValue && iValue <= 125)
            {
                // Example: stored 500 and raw 300 gives 250, one step down. Stored 250 and raw 300
                // gives 500, one step up.
                if (CTApp_KMBSetting.getInstance().CTApp_KMBFile[this.iCurFileIndex].device.parameterNvr.set.config.get_reportTime() > iValue)
                {
                    iValue = 0;
                }
                else
                {
                    iValue = 125;
                }
            }
            else if (125 < iValue && iValue <= 250)
            {
                if (CTApp_KMBSetting.getInstance().CTApp_KMBFile[this.iCurFileIndex].device.parameterNvr.set.config.get_reportTime() > iValue)
                {
                    iValue = 125;
                }
                else
                {
                    iValue = 250;
                }
            }
            else if (250 < iValue && iValue <= 500)
            {
                if (CTApp_KMBSetting.getInstance().CTApp_KMBFile[this.iCurFileIndex].device.parameterNvr.set.config.get_reportTime() > iValue)
                {
                    iValue = 250;
                }
                else
                {
                    iValue = 500;
                }
            }
            else if (500 < iValue)
            {
                // Above 500, the value becomes 500 when the stored value is higher (for example
                // 1000), and 1000 otherwise.
                if (CTApp_KMBSetting.getInstance().CTApp_KMBFile[this.iCurFileIndex].device.parameterNvr.set.config.get_reportTime() > iValue)
                {
                    iValue = 500;
                }
                else
                {
                    iValue = 1000;
                }
            }

            // The snapped value is stored. Ini(true) sends it and then moves the bar to
            // get_reportTime(), so the bar jumps from the cursor position to the snapped step.
            CTApp_KMBSetting.getInstance().CTApp_KMBFile[this.iCurFileIndex].device.parameterNvr.set.config.set_reportTimeByte(iValue);
            SkinTrackBar_ReportingRate_Ini(true);
        }
        #endregion

        #region 延迟时间
        /// <summary>
        /// 延迟时间 - 初始化 - 显示设备状态
        /// </summary>
        /// <param name="bSendCommand">是否下发数据命令 True: 下发 </param>
        private void SkinTrackBar_RepeatDelayTime_Ini(bool bSendCommand)
        {
            // With true, the profile's delay is written to the OS through CWinSysInfo. With false,
            // the OS value is read back into the profile, so the profile follows the system
            // setting.
            if (bSendCommand)
            {
                CWinSysInfo.setOsKeyboardRepeatDelay(CTApp_KMBSetting.getInstance().CTApp_KMBFile[this.iCurFileIndex].pcAp.keyboardRepeatDelayTime, true);
            }
            else
            {
                CTApp_KMBSetting.getInstance().CTApp_KMBFile[this.iCurFileIndex].pcAp.keyboardRepeatDelayTime = CWinSysInfo.getOsKeyboardRepeatDelay();
            }

            this.BeginInvoke(new Action(() =>
            {
                // The display reads the delay through get_keyboardRepeatDelayTime() and casts it
                // to int for the bar and the label.
                int iValue = (int)CTApp_KMBSetting.getInstance().CTApp_KMBFile[this.iCurFileIndex].pcAp.get_keyboardRepeatDelayTime();
                skinProgressBar_RepeatDelayTime.Value = iValue;
                skinLabel_Num__RepeatDelayTime.Text = iValue.ToString();
            }));
        }

        private void SkinTrackBar_RepeatDelayTime_ValueChanged(object sender, EventArgs e)
        {
            SkinProgressBar skinProgressBar = (SkinProgressBar)sender;

            // 当前坐标
            int iCursorCurX = skinProgressBar.PointToClient(Cursor.Position).X;
            if (iCursorCurX < 0)
            {
                return;
            }

            // 1. 计算显示图形位置
            int iMul = (int)Math.Round(iCursorCurX * (double)skinProgressBar.Maximum / skinProgressBar.Size.Width, 0);
            skinProgressBar.Value = iMul;

            // If the cursor value equals the stored delay, nothing is stored or applied to the OS.
            if (skinProgressBar_RepeatDelayTime.Value == (int)CTApp_KMBSetting.getInstance().CTApp_KMBFile[this.iCurFileIndex].pcAp.get_keyboardRepeatDelayTime())
            {
                return;
            }

            // The cast to UInt32 cannot see a negative value here, because negative cursor X
            // values already returned.
            CTApp_KMBSetting.getInstance().CTApp_KMBFile[this.iCurFileIndex].pcAp.set_keyboardRepeatDelayTime((UInt32)skinProgressBar_RepeatDelayTime.Value);

            SkinTrackBar_RepeatDelayTime_Ini(true);
        }

        #endregion

        #region 反应速度
        /// <summary>
        /// 反应速度 - 初始化 - 显示设备状态
        /// </summary>
        /// <param name="bSendCommand">是否下发数据命令 True: 下发 </param>
        private void SkinTrackBar_RepeatSpeed_Ini(bool bSendCommand)
        {
            // This mirrors the delay Ini: true applies the stored repeat speed to the OS, and
            // false copies the OS speed into the profile.
            if (bSendCommand)
            {
                CWinSysInfo.setOsKeyboardRepeatSpeed(CTApp_KMBSetting.getInstance().CTApp_KMBFile[this.iCurFileIndex].pcAp.keyboardRepeatSpeed, true);
            }
            else
            {
                CTApp_KMBSetting.getInstance().CTApp_KMBFile[this.iCurFileIndex].pcAp.keyboardRepeatSpeed = CWinSysInfo.getOsKeyboardRepeatSpeed();
            }

            this.BeginInvoke(new Action(() =>
            {
                // The queued lambda reads the speed field directly, so it shows whatever the
                // branch above left there.
                int iValue = (int)CTApp_KMBSetting.getInstance().CTApp_KMBFile[this.iCurFileIndex].pcAp.keyboardRepeatSpeed;
                skinProgressBar_RepeatSpeed.Value = iValue;
                skinLabel_Num__RepeatSpeed.Text = iValue.ToString();
            }));
        }

        private void SkinTrackBar_RepeatSpeed_ValueChanged(object sender, EventArgs e)
        {
            SkinProgressBar skinProgressBar = (SkinProgressBar)sender;

            // 当前坐标
            int iCursorCurX = skinProgressBar.PointToClient(Cursor.Position).X;
            if (iCursorCurX < 0)
            {
                return;
            }

            // 1. 计算显示图形位置
            int iMul = (int)Math.Round(iCursorCurX * (double)skinProgressBar.Maximum / skinProgressBar.Size.Width, 0);
            skinProgressBar.Value = iMul;

            // If the value equals the stored speed, nothing is stored or applied.
            if (skinProgressBar_RepeatSpeed.Value == (int)CTApp_KMBSetting.getInstance().CTApp_KMBFile[this.iCurFileIndex].pcAp.keyboardRepeatSpeed)
            {
                return;
            }

            // Unlike the delay, the speed is written to the field directly rather than through a
            // setter.
            CTApp_KMBSetting.getInstance().CTApp_KMBFile[this.iCurFileIndex].pcAp.keyboardRepeatSpeed = (UInt32)skinProgressBar_RepeatSpeed.Value;

            SkinTrackBar_RepeatSpeed_Ini(true);
        }

        #endregion

        #region 初始化光效UI内容
        /// <summary>
        /// 初始化光效UI内容
        /// </summary>
        private void LightFXAllFunctionUIUpdate()
        {
            // Each refresh has its own try, so a failure in one is logged under LOG_TAG and the
            // rest still run.
            try
            {
                SkinTrackBarColorUIIni();
            }
            catch (Exception ex)
            {
                LogManager.GetLogger(LOG_TAG).Error(ex.ToString());
            }

            try
            {
                // Every refresh is called with false, so redrawing the UI sends nothing to the
                // device.
                SkinTrackBar_SpeedUIIni(false);
            }
            catch (Exception ex)
            {
                LogManager.GetLogger(LOG_TAG).Error(ex.ToString());
            }

            try
            {
                SkinTrackBar_BrightnessUIIni(false);
            }
            catch (Exception ex)
            {
                LogManager.GetLogger(LOG_TAG).Error(ex.ToString());
            }

            try
            {
                SkinNumericUpDown_StopTimeUIIni(false);
            }
            catch (Exception ex)
            {
                LogManager.GetLogger(LOG_TAG).Error(ex.ToString());
            }
        }
        #endregion

        #region 光效 - 值内容
        private void listEffectValueUIIni()
        {
            // The list is rebuilt from scratch, so calling this again does not add duplicate
            // entries.
            listEffectValue.Clear();

            // Position i in the list holds the name for enum value i of TELedRgb_Mode. The stored
            // effect byte is used directly as an index into this list, and SelectedIndexChanged
            // maps text back to an index the same way.
            for (int i = 0; i < 12; i++)
            {
                String strName = (Enum.GetName(typeof(CDeviceKMB.TELedRgb_Mode), i));

                // A translation is used when one exists. Otherwise the raw enum name is shown.
                String strTemp = MultiLanguage.getStringMultiLanguage<WF_KeyBoard>(strName);

                if (strTemp != null)
                {
                    listEffectValue.Add(strTemp);
                    continue;
                }

                listEffectValue.Add(strName);
            }

            // The list is filled before this point; only the combo box items are replaced, on the
            // UI thread. The effect display queued next runs after this, so the items are already
            // present.
            this.BeginInvoke(new Action(() =>
            {
                skinComboBox_effect.Items.Clear();
                skinComboBox_effect.Items.AddRange(listEffectValue.ToArray());

            }));
            // Clearing the list clears the box's text too: the effect is shown again.
            SkinComboBox_effectIni(false);
        }

        /// <summary>
        /// 光效 - 初始化 - 显示设备状态
        /// </summary>
        /// <param name="bSendCommand">是否下发数据命令 True: 下发 </param>
        private void SkinComboBox_effectIni(bool bSendCommand)
        {
            // The effect byte is read when the method is called and then used as the index into
            // listEffectValue.
            Byte bValue = CTApp_KMBSetting.getInstance().CTApp_KMBFile[this.iCurFileIndex].device.parameterNvr.set.config.effect;

            if (bSendCommand)
            {
                this.BeginInvoke(new Action(() =>
                {
                    // This send is queued before the text update below, so it runs first.
                    CUSBHotPlugHIDDeal.CUSBDeviceConnectState_cList[1].CUSBDevice_c.ParameterToDevice(iCurFileIndex, false);

                }));
            }

            this.BeginInvoke(new Action(() =>
            {
                skinComboBox_effect.Text = listEffectValue[bValue];
            }));
        }

        private void SkinComboBox_effect_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Text that is not one of the listed names is ignored. For a listed name, IndexOf maps
            // it back to the first position holding that text.
            if (!listEffectValue.Contains(skinComboBox_effect.Text))
                return;

            // If the chosen index equals the stored effect, nothing is stored or sent.
            if (CTApp_KMBSetting.getInstance().CTApp_KMBFile[this.iCurFileIndex].device.parameterNvr.set.config.get_effect().Equals((Byte)listEffectValue.IndexOf(skinComboBox_effect.Text)))
                return;
            

            CTApp_KMBSetting.getInstance().CTApp_KMBFile[this.iCurFileIndex].device.parameterNvr.set.config.set_effect((Byte)listEffectValue.IndexOf(skinComboBox_effect.Text));
            // After the effect is stored and sent, the colour, speed and other controls are
            // refreshed, because their stored values are kept per effect in mode[effect].
            SkinComboBox_effectIni(true);
            LightFXAllFunctionUIUpdate();
        }
        #endregion

        #region 光效 - 调节条禁用开/关 skinProgressBar_R, skinProgressBar_G, skinProgressBar_B

        /// <summary>
        /// bPanelEnable only sets the bar panel's visibility. bEnable is written to mode[effect]'s
        /// colour-mode flag only when bSendCommand is true and the flag differs, and only then is
        /// the profile sent. All of this runs in a queued lambda, so the effect index is read when
        /// it runs.
        /// </summary>
        private void panel_BarEnable(bool bPanelEnable, bool bEnable, bool bSendCommand)
        {
            this.BeginInvoke(new Action(() =>
            {
                panel_Bar.Visible = bPanelEnable;

                Byte bValue = CTApp_KMBSetting.getInstance().CTApp_KMBFile[this.iCurFileIndex].device.parameterNvr.set.config.effect;

                if (bSendCommand)
                {
                    if (bEnable != CTApp_KMBSetting.getInstance().CTApp_KMBFile[this.iCurFileIndex].device.parameterNvr.set.config.mode[bValue].get_bool_colorMode())
                    {
                        CTApp_KMBSetting.getInstance().CTApp_KMBFile[this.iCurFileIndex].device.parameterNvr.set.config.mode[bValue].set_bool_colorMode(bEnable);
                        CUSBHotPlugHIDDeal.CUSBDeviceConnectState_cList[1].CUSBDevice_c.ParameterToDevice(iCurFileIndex, false);
                    }
                }
            }));
        }

        #endregion

        #region 光效 - 预设色按钮
        private void skinbutton_color_Click(object sender, EventArgs e)
        {
            // Only SkinButton senders are accepted, because the preset colour comes from the
            // button's BackColor.
            if (!(sender is SkinButton))
            {
                return;
            }

            SkinButton skinButton = (SkinButton)sender;
            // This shows the bars and clears the colour-mode flag, but that step is queued.
            // ChangeRGB writes the colour to the profile before that queued update runs.
            panel_BarEnable(true, false, true);
            ChangeRGB(skinButton.BackColor.R, skinButton.BackColor.G, skinButton.BackColor.B);

        }
        private void skinbutton_black_Click(object sender, EventArgs e)
        {
            // The black button hides the bars and sets the colour-mode flag to true. This matches
            // SkinTrackBarColorUIIni, which hides the panel when the flag is true.
            panel_BarEnable(false, true, true);
        }

        #endregion

        #region 光效 - 取色器控制调节条
        /// <summary>
        /// The bars and text boxes are set from the three channels. The picker is updated only when
        /// its colour differs. The profile's colorTab for the current effect is written and sent
        /// only when a channel changed.
        /// </summary>
        private void ChangeRGB(int R, int G, int B)
        {
            skinProgressBar_R.Value = R;
            skinTextBox_R.SkinTxt.Text = R.ToString();

            skinProgressBar_G.Value = G;
            skinTextBox_G.SkinTxt.Text = G.ToString();

            skinProgressBar_B.Value = B;
            skinTextBox_B.SkinTxt.Text = B.ToString();

            // The picker's channels are compared with the bar values just set, so the picker is
            // assigned only when at least one channel differs.
            Byte red = skinColorSelectPanelLightFx.SelectedColor.R;
            Int32 green = skinColorSelectPanelLightFx.SelectedColor.G;
            Int32 blue = skinColorSelectPanelLightFx.SelectedColor.B;

            Byte bValue = CTApp_KMBSetting.getInstance().CTApp_KMBFile[this.iCurFileIndex].device.parameterNvr.set.config.effect;

            if ((red != skinProgressBar_R.Value) || (green != skinProgressBar_G.Value) || (blue != skinProgressBar_B.Value))
            {
                skinColorSelectPanelLightFx.SelectedColor = Color.FromArgb(skinProgressBar_R.Value, skinProgressBar_G.Value, skinProgressBar_B.Value);
            }

            // colorTab indices 0, 1 and 2 hold red, green and blue. All three are rewritten
            // together if any one differs, then a single send is queued.
            if ((skinProgressBar_R.Value != CTApp_KMBSetting.getInstance().CTApp_KMBFile[this.iCurFileIndex].device.parameterNvr.set.config.mode[bValue].get_colorTab(0))
                || (skinProgressBar_G.Value != CTApp_KMBSetting.getInstance().CTApp_KMBFile[this.iCurFileIndex].device.parameterNvr.set.config.mode[bValue].get_colorTab(1))
                || (skinProgressBar_B.Value != CTApp_KMBSetting.getInstance().CTApp_KMBFile[this.iCurFileIndex].device.parameterNvr.set.config.mode[bValue].get_colorTab(2)))
            {
                CTApp_KMBSetting.getInstance().CTApp_KMBFile[this.iCurFileIndex].device.parameterNvr.set.config.mode[bValue].set_colorTab(0, (Byte)skinProgressBar_R.Value);
                CTApp_KMBSetting.getInstance().CTApp_KMBFile[this.iCurFileIndex].device.parameterNvr.set.config.mode[bValue].set_colorTab(1, (Byte)skinProgressBar_G.Value);
                CTApp_KMBSetting.getInstance().CTApp_KMBFile[this.iCurFileIndex].device.parameterNvr.set.config.mode[bValue].set_colorTab(2, (Byte)skinProgressBar_B.Value);

                this.BeginInvoke(new Action(() =>
                {
                    CUSBHotPlugHIDDeal.CUSBDeviceConnectState_cList[1].CUSBDevice_c.ParameterToDevice(iCurFileIndex, false);
                }));
            }
        }




        /// <summary>
        /// Any picker change shows the bars and clears the colour-mode flag, the same as picking a
        /// preset colour.
        /// </summary>
        private void skinColorSelectPanelLightFx_SelectedColorChanged(object sender, EventArgs e)
        {
            panel_BarEnable(true, false, true);

            // Only channels whose text differs from the picker are updated. ChangeRGB then
            // stores the colour and sends it to the keyboard.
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
        #endregion

        #region 光效 - 取色器更新UI内容
        /// <summary>
        /// The whole refresh runs in a queued lambda on the UI thread, and panel_BarEnable queues
        /// further work from inside it. The bars, text boxes and picker are all set from the stored
        /// colorTab of the current effect.
        /// </summary>
        private void SkinTrackBarColorUIIni()
        {
            this.BeginInvoke(new Action(() =>
             {
                 Byte bValue = CTApp_KMBSetting.getInstance().CTApp_KMBFile[this.iCurFileIndex].device.parameterNvr.set.config.effect;

                 // A set colour-mode flag hides the bar panel and a cleared one shows it. With
                 // false as bSendCommand, the flag itself is left unchanged.
                 if (CTApp_KMBSetting.getInstance().CTApp_KMBFile[this.iCurFileIndex].device.parameterNvr.set.config.mode[bValue].get_bool_colorMode())
                 {
                     panel_BarEnable(false, false, false);
                 }
                 else
                 {
                     panel_BarEnable(true, false, false);
                 }


                 skinProgressBar_R.Value = CTApp_KMBSetting.getInstance().CTApp_KMBFile[this.iCurFileIndex].device.parameterNvr.set.config.mode[bValue].get_colorTab(0);
                 skinTextBox_R.SkinTxt.Text = skinProgressBar_R.Value.ToString();

                 skinProgressBar_G.Value = CTApp_KMBSetting.getInstance().CTApp_KMBFile[this.iCurFileIndex].device.parameterNvr.set.config.mode[bValue].get_colorTab(1);
                 skinTextBox_G.SkinTxt.Text = skinProgressBar_G.Value.ToString();

                 skinProgressBar_B.Value = CTApp_KMBSetting.getInstance().CTApp_KMBFile[this.iCurFileIndex].device.parameterNvr.set.config.mode[bValue].get_colorTab(2);
                 skinTextBox_B.SkinTxt.Text = skinProgressBar_B.Value.ToString();

                 skinColorSelectPanelLightFx.SelectedColor = Color.FromArgb(skinProgressBar_R.Value, skinProgressBar_G.Value, skinProgressBar_B.Value);

             }));

        }

        /// <summary>
        /// 红色滚动条 - 变动 事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void skinProgressBar_R_ValueChanged(object sender, EventArgs e)
        {
            // The red handler uses the same scaling as the other bars. Example: width 510, Maximum
            // 255, X 100 gives 100 * 255 / 510 = 50.
            SkinProgressBar skinProgressBar = (SkinProgressBar)sender;

            // 当前坐标
            int iCursorCurX = skinProgressBar.PointToClient(Cursor.Position).X;
            if (iCursorCurX < 0)
            {
                return;
            }

            // 1. 计算显示图形位置
            int iMul = (int)Math.Round(iCursorCurX * (double)skinProgressBar.Maximum / skinProgressBar.Size.Width, 0);
            skinProgressBar.Value = iMul;



            // The picker is rebuilt from all three bars only when red no longer matches it. The
            // text box then shows the picker's red, which equals the bar value.
            if (skinProgressBar_R.Value != Convert.ToInt32(skinColorSelectPanelLightFx.SelectedColor.R))
            {


                skinColorSelectPanelLightFx.SelectedColor = Color.FromArgb(skinProgressBar_R.Value, skinProgressBar_G.Value, skinProgressBar_B.Value);
                skinTextBox_R.SkinTxt.Text = skinColorSelectPanelLightFx.SelectedColor.R.ToString();
            }

            Byte bValue = CTApp_KMBSetting.getInstance().CTApp_KMBFile[this.iCurFileIndex].device.parameterNvr.set.config.effect;


            // Only channel 0 is compared and stored. The profile is sent only when it actually
            // changed.
            if (skinProgressBar_R.Value != CTApp_KMBSetting.getInstance().CTApp_KMBFile[this.iCurFileIndex].device.parameterNvr.set.config.mode[bValue].get_colorTab(0))
            {
                CTApp_KMBSetting.getInstance().CTApp_KMBFile[this.iCurFileIndex].device.parameterNvr.set.config.mode[bValue].set_colorTab(0, (Byte)skinProgressBar_R.Value);

                
                this.BeginInvoke(new Action(() =>
                {
                    CUSBHotPlugHIDDeal.CUSBDeviceConnectState_cList[1].CUSBDevice_c.ParameterToDevice(iCurFileIndex, false);
                }));
            }


        }

        /// <summary>
        /// 绿色滚动条 - 变动 事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void skinProgressBar_G_ValueChanged(object sender, EventArgs e)
        {
            SkinProgressBar skinProgressBar = (SkinProgressBar)sender;

            // 当前坐标
            int iCursorCurX = skinProgressBar.PointToClient(Cursor.Position).X;
            if (iCursorCurX < 0)
            {
                return;
            }

            // 1. 计算显示图形位置
            int iMul = (int)Math.Round(iCursorCurX * (double)skinProgressBar.Maximum / skinProgressBar.Size.Width, 0);
            skinProgressBar.Value = iMul;



            // The green handler follows the red one, but on channel 1.
            if (skinProgressBar_G.Value != Convert.ToInt32(skinColorSelectPanelLightFx.SelectedColor.G))
            {


                skinColorSelectPanelLightFx.SelectedColor = Color.FromArgb(skinProgressBar_R.Value, skinProgressBar_G.Value, skinProgressBar_B.Value);
                skinTextBox_G.SkinTxt.Text = skinColorSelectPanelLightFx.SelectedColor.G.ToString();
            }

            Byte bValue = CTApp_KMBSetting.getInstance().CTApp_KMBFile[this.iCurFileIndex].device.parameterNvr.set.config.effect;

            if (skinProgressBar_G.Value != CTApp_KMBSetting.getInstance().CTApp_KMBFile[this.iCurFileIndex].device.parameterNvr.set.config.mode[bValue].get_colorTab(1))
            {
                CTApp_KMBSetting.getInstance().CTApp_KMBFile[this.iCurFileIndex].device.parameterNvr.set.config.mode[bValue].set_colorTab(1, (Byte)skinProgressBar_G.Value);

                this.BeginInvoke(new Action(() =>
                {
                    CUSBHotPlugHIDDeal.CUSBDeviceConnectState_cList[1].CUSBDevice_c.ParameterToDevice(iCurFileIndex, false);
                }));

            }


        }

        /// <summary>
        /// 蓝色滚动条 - 变动 事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void skinProgressBar_B_ValueChanged(object sender, EventArgs e)
        {
            SkinProgressBar skinProgressBar = (SkinProgressBar)sender;

            // 当前坐标
            int iCursorCurX = skinProgressBar.PointToClient(Cursor.Position).X;
            if (iCursorCurX < 0)
            {
                return;
            }

            // 1. 计算显示图形位置
            int iMul = (int)Math.Round(iCursorCurX * (double)skinProgressBar.Maximum / skinProgressBar.Size.Width, 0);
            skinProgressBar.Value = iMul;



            if (skinProgressBar_B.Value != Convert.ToInt32(skinColorSelectPanelLightFx.SelectedColor.B))
            {


                skinColorSelectPanelLightFx.SelectedColor = Color.FromArgb(skinProgressBar_R.Value, skinProgressBar_G.Value, skinProgressBar_B.Value);
                // The blue handler sets the text from the bar value instead of the picker. Both
                // hold the same number, because the picker was just built from the bars.
                skinTextBox_B.SkinTxt.Text = Convert.ToString(skinProgressBar_B.Value);

            }

            Byte bValue = CTApp_KMBSetting.getInstance().CTApp_KMBFile[this.iCurFileIndex].device.parameterNvr.set.config.effect;

            // Only channel 2 is stored, and the send happens only on change.
            if (skinProgressBar_B.Value != CTApp_KMBSetting.getInstance().CTApp_KMBFile[this.iCurFileIndex].device.parameterNvr.set.config.mode[bValue].get_colorTab(2))
            {
                CTApp_KMBSetting.getInstance().CTApp_KMBFile[this.iCurFileIndex].device.parameterNvr.set.config.mode[bValue].set_colorTab(2, (Byte)skinProgressBar_B.Value);

                this.BeginInvoke(new Action(() =>
                {
                    CUSBHotPlugHIDDeal.CUSBDeviceConnectState_cList[1].CUSBDevice_c.ParameterToDevice(iCurFileIndex, false);
                }));

            }
        }
        #endregion

        #region 光效 - 速度条
        /// <summary>
        /// 速度初始化
        /// </summary>
        private void SkinTrackBar_SpeedUIIni(bool bSendCommand)
        {
            // The fixed speed bar is passed to the shared Ini.
            SkinTrackBar_SpeedIni(skinProgressBar_Speed, bSendCommand);
        }

        private void SkinTrackBar_SpeedIni(SkinProgressBar skinProgressBar, bool bSendCommand)
        {
            if (bSendCommand)
            {
                // Unlike most Ini methods, this one sends synchronously rather than through
                // BeginInvoke.
                CUSBHotPlugHIDDeal.CUSBDeviceConnectState_cList[1].CUSBDevice_c.ParameterToDevice(iCurFileIndex, false);
            }

            // The effect index is read before the queued lambda, so the bar shows
            // mode[effect].get_speed() for the effect active at call time.
            Byte bValue = CTApp_KMBSetting.getInstance().CTApp_KMBFile[this.iCurFileIndex].device.parameterNvr.set.config.effect;

            this.BeginInvoke(new Action(() =>
            {
                skinProgressBar.Value = CTApp_KMBSetting.getInstance().CTApp_KMBFile[this.iCurFileIndex].device.parameterNvr.set.config.mode[bValue].get_speed();
            }));
        }
        #endregion
    }
}
