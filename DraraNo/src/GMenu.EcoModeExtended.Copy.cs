/*
 * Runs the extended ECO page: it binds controls to the ECO-extended settings by name and drives a
 * one-minute timer that powers the display down on a schedule or after idle time. Check boxes and
 * track bars in two table panels are matched to properties of CGMenuDataECOModeExtended by the
 * part of the control name after "__", so user input writes straight into the shared settings
 * singleton. A timer runs while either the schedule or power-saving flag is set. On each tick it
 * compares the clock with the chosen power-off time on flagged weekdays, and the idle time with
 * the idle and power timers, then sends a power-mode value over DDC/CI to the display at
 * G_DisplayIDIndex. GMenu_ECOModeExtendedUIEventIni hooks the handlers and fills the time list,
 * and GMenu_ECOModeExtendedIni copies the settings into the controls and then sets the timer
 * state. UI changes are queued through BeginInvoke, so the form's window handle must exist before
 * either method runs.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using CCWin.SkinControl;
using CSDDCHelperAPILib;
using CSDDCHelperAPILib.VCPCodeCmd;
using CToolClassLib.StrDeal;
using CToolClassLib.Sys;
using CToolClassLib.UIControl;
using log4net;
using Timer = System.Windows.Forms.Timer;
using DraraNo.Properties;
using System.Threading;
using CToolClassLib.SysMessage;
using System.Linq;
using DraraNo.GMenuUIFun.ECOModeExtend;
using DraraNo.GMenuSetting;
using CCWin.SkinClass;
using System.Collections.Generic;

namespace DraraNo
{
    public partial class GMenu
    {
        /// <summary>
        /// ECO模式额外拓展界面事件初始化
        /// </summary>
        private void GMenu_ECOModeExtendedUIEventIni()
        {
            // The Back button only swaps tab pages and leaves the power timer alone, so scheduled
            // and idle handling keep running while other pages are shown.
            buttonECOExtended__Back.Click += buttonECOExtended__Back_Click;

            // Click is used rather than CheckedChanged, so only user clicks write the setting; the
            // Checked assignments in the UI init methods do not raise Click and never write back.
            checkBoxECOExtended__PowerSaving.Click += checkBoxECOExtended__PowerSaving_Click;
            // 遍历TableLayoutPanel中TrackBar控件类型控件
            foreach (Control ControlIns in tableLayoutPanelECOExtended__PowerSaving.Controls)
            {
                // The type test is exact, so only direct children whose runtime type is
                // SkinTrackBar itself get the handler; labels in the same panel are skipped.
                if (ControlIns.GetType() == typeof(SkinTrackBar))
                {
                    (ControlIns as SkinTrackBar).ValueChanged += skinTrackBarECOExtended_ValueChanged;
                }
            }

            checkBoxECOExtended__PowerSchedule.Click += checkBoxECOExtended__PowerSchedule_Click;
            // 遍历TableLayoutPanel中CheckBox控件类型控件
            foreach (Control ControlIns in tableLayoutPanelECOExtended__PowerSchedule.Controls)
            {
                // Each plain CheckBox directly inside the schedule panel is bound to
                // checkBoxECOExtended_Click, which stores its Checked state in the settings
                // property its name points to.
                if (ControlIns.GetType() == typeof(CheckBox))
                {
                    ControlIns.Click += checkBoxECOExtended_Click;
                }
            }

            timerECOModeExtend__Power.Tick += timerECOModeExtend__PowerDeal_Tick;
            // The tick compares the clock at minute resolution, so a one-minute period gives each
            // minute one chance to match the power-off time.
            timerECOModeExtend__Power.Interval = CTimeConversion.iMinuteToMillisecond(1);

            skinComboBoxECOExtended__PowerOffTime.SelectedValueChanged += skinComboBoxECOExtended__PowerOffTime_SelectedValueChanged;

            // Deferred to the form's message loop; Control.BeginInvoke needs the window handle to
            // exist when this is called.
            BeginInvoke(new Action(() =>
            {
                skinComboBoxECOExtended__PowerOffTime.Items.Clear();
                skinComboBoxECOExtended__PowerOffTime.Items.AddRange(GMenuUIFun.ECOModeExtend.CDateTime.asTime_HourMinute);
                // The saved time is shown only when it is one of the list entries, otherwise the
                // combo keeps its current text. The entries must read exactly like
                // DateTime.ToShortTimeString in the current culture, or the scheduled power-off
                // never matches.
                if (CDateTime.asTime_HourMinute.Contains(CGMenuSetting.getInstance().CGMenuDataECOModeExtended.PowerOffTime))
                {
                    // If assigning Text raises SelectedValueChanged, the handler finds the value
                    // equal to PowerOffTime and writes nothing.
                    skinComboBoxECOExtended__PowerOffTime.Text = CGMenuSetting.getInstance().CGMenuDataECOModeExtended.PowerOffTime;
                }
            }));
        }

        /// <summary>
        /// ECO模式扩展设置UI初始化
        /// </summary>
        private void GMenu_ECOModeExtendedIni()
        {
            // The check boxes are filled by assignment, which does not raise Click, so loading the
            // settings never writes them back.
            checkBoxECOExtended__PowerSavingUIIni();

            checkBoxECOExtendedUIIni();

            // If a queued update changes a bar's value, skinTrackBarECOExtended_ValueChanged
            // stores that same value again and refreshes the matching label.
            skinTrackBarECOExtendedUIIni();

            // 定时器Power模块开启
            timerECOModeExtend__PowerStateDeal();
        }

        /// <summary>
        /// 定时器Power模块状态处理
        /// </summary>
        private void timerECOModeExtend__PowerStateDeal()
        {
            // The timer runs while either feature is on and stops only when both are off; the tick
            // rechecks each flag, so one running timer serves both features.
            if (CGMenuSetting.getInstance().CGMenuDataECOModeExtended.PowerScheduleCheck
                || CGMenuSetting.getInstance().CGMenuDataECOModeExtended.PowerSavingCheck)
            {
                // Enabled is read now but changed later through BeginInvoke, so two calls before
                // the queue drains can both queue the same assignment, which has no extra effect.
                if (!timerECOModeExtend__Power.Enabled)
                {
                    BeginInvoke(new Action(() =>
                    {
                        timerECOModeExtend__Power.Enabled = true;
                    }));
                }
            }
            else
            {
                if (timerECOModeExtend__Power.Enabled)
                {
                    BeginInvoke(new Action(() =>
                    {
                        timerECOModeExtend__Power.Enabled = false;
                    }));
                }
            }
        }

        /// <summary>
        /// 定时器节电模块处理定时处理
        /// </summary>
        private void timerECOModeExtend__PowerDeal_Tick(object sender, EventArgs e)
        {
            // The schedule acts only while its flag is set; because the tick rechecks the flag,
            // clearing it stops scheduled power-off at once, even before the queued timer change
            // runs.
            if (CGMenuSetting.getInstance().CGMenuDataECOModeExtended.PowerScheduleCheck)
            {
                DateTime dateTime = DateTime.Now;
                // The comparison uses the combo box text, not PowerOffTime, and relies on the
                // change handler to keep the two equal. Example: if the short time pattern renders
                // the clock as 22:30 and the combo holds 22:30, the weekday flag is checked; at
                // 22:31 nothing happens.
                if (dateTime.ToShortTimeString().ToString().Equals(skinComboBoxECOExtended__PowerOffTime.Text))
                {
                    // DayOfWeek.ToString gives the English day name, such as Monday, so the
                    // settings object needs a bool property with exactly that name for the day to
                    // take part; if no property matches, the loop ends without sending.
                    string sWeek = DateTime.Now.DayOfWeek.ToString();           // 获取当前周期
                    foreach (PropertyInfo tmpPropertyInfo in
                        CGMenuSetting.getInstance().CGMenuDataECOModeExtended.GetType().GetProperties())
                    {
                        if (tmpPropertyInfo.Name.Equals(sWeek))
                        {
                            // The property value is unboxed to bool, so a day property of another
                            // type throws here.
                            if (!(bool)tmpPropertyInfo.GetValue(CGMenuSetting.getInstance().CGMenuDataECOModeExtended, null))
                            {
                                // A day whose flag is false ends the search without sending
                                // anything.
                                break;
                            }

                            // 电源关闭
                            DDCHelperAPI.setStandardDDCCIValue_CS(
                                G_DisplayIDIndex,
                                CGMenuStdVCPCmd.eVCPOpCode_E.VCP_POWER_MODE,
                                5);
                            break;
                        }

                        continue;
                    }
                }
            }

            // The power-saving block runs after the schedule block in the same tick, even when
            // that block has just sent the off value.
            if (CGMenuSetting.getInstance().CGMenuDataECOModeExtended.PowerSavingCheck)
            {
                // With both timers at zero, power saving does nothing even though its flag is set.
                if ((CGMenuSetting.getInstance().CGMenuDataECOModeExtended.IdleTimer == 0) &&
                    (CGMenuSetting.getInstance().CGMenuDataECOModeExtended.PowerTimer == 0))
                {
                    return;
                }

                // The result is compared against millisecond thresholds that are recomputed from
                // the settings on every tick, so a moved slider takes effect at the next tick; the
                // long casts keep the sum of the two thresholds from overflowing int.
                long NoOperateTime = CWinSysWithoutOperate.GetLastInputTime();

                // 处理POWER达到时间处理
                if (NoOperateTime >=
                    (long)CTimeConversion.iMinuteToMillisecond(CGMenuSetting.getInstance().CGMenuDataECOModeExtended.IdleTimer) +
                    (long)CTimeConversion.iMinuteToMillisecond(CGMenuSetting.getInstance().CGMenuDataECOModeExtended.PowerTimer))
                {
                    // 电源关闭
                    DDCHelperAPI.setStandardDDCCIValue_CS(
                        G_DisplayIDIndex,
                        CGMenuStdVCPCmd.eVCPOpCode_E.VCP_POWER_MODE,
                        5);
                    // Returning here skips the standby check, so once the off threshold is reached
                    // the standby value is not sent as well.
                    return;
                }

                // Example: IdleTimer 5 and PowerTimer 10 send the off value at 15 idle minutes or
                // more and standby from 5 up to 15. With IdleTimer 0, standby is never sent; with
                // PowerTimer 0, both thresholds equal the idle time, so the off branch always
                // wins.
                if ((CGMenuSetting.getInstance().CGMenuDataECOModeExtended.IdleTimer != 0) &&
                    (NoOperateTime >= CTimeConversion.iMinuteToMillisecond(CGMenuSetting.getInstance().CGMenuDataECOModeExtended.IdleTimer)))
                {
                    // 电源待机
                    DDCHelperAPI.setStandardDDCCIValue_CS(G_DisplayIDIndex, CGMenuStdVCPCmd.eVCPOpCode_E.VCP_POWER_MODE, 2);
                    // While the idle time stays past a threshold, the same value is sent again on
                    // every tick.
                    return;
                }
            }
        }

        /// <summary>
        /// checkBoxPowerSaving界面初始化
        /// </summary>
        private void checkBoxECOExtended__PowerSavingUIIni()
        {
            BeginInvoke(new Action(() =>
            {
                checkBoxECOExtended__PowerSaving.Checked = CGMenuSetting.getInstance().CGMenuDataECOModeExtended.PowerSavingCheck;
            }));
        }

        /// <summary>
        /// checkBoxPowerSaving响应事件
        /// </summary>
        /// <param name="sender">时间触发来源</param>
        /// <param name="e">入参</param>
        private void checkBoxECOExtended__PowerSaving_Click(object sender, EventArgs e)
        {
            // The type test is exact, so a sender derived from CheckBox is logged instead of
            // handled.
            if (sender.GetType() == typeof(CheckBox))
            {
                // CheckBox toggles Checked before raising Click, so the new state is what gets
                // stored; the timer is then started or stopped to match both flags.
                CGMenuSetting.getInstance().CGMenuDataECOModeExtended.PowerSavingCheck = (sender as CheckBox).Checked;

                // Power电源控制
                timerECOModeExtend__PowerStateDeal();
            }
            else
            {
                LogManager.GetLogger(LOG_TAG).Error("WihtOut Deal");
            }
        }

        /// <summary>
        /// SkinTrackBar界面初始化
        /// </summary>
        private void skinTrackBarECOExtendedUIIni()
        {
            // The property list is read once and reused for every control in the panel.
            PropertyInfo[] propertyInfo = CGMenuSetting.getInstance().CGMenuDataECOModeExtended.GetType().GetProperties();

            foreach (Control tmpControl in tableLayoutPanelECOExtended__PowerSaving.Controls)
            {
                foreach (PropertyInfo tmpProperty in propertyInfo)
                {
                    // A control matches every property whose name occurs in its suffix after "__".
                    // The continue has no effect, so each match queues its own update, and the
                    // last one queued is applied last.
                    if (StringDeal.ControlValueAfterStrDiv(tmpControl.Name, "__").Contains(tmpProperty.Name))
                    {
                        if (tmpControl.GetType() == typeof(SkinTrackBar))
                        {
                            // The value is unboxed to int, so a property matched to a bar must be
                            // an int; labels receive the same value as text.
                            BeginInvoke(delegateControlUpdateState,
                                new Object[] { tmpControl, (int)tmpProperty.GetValue(CGMenuSetting.getInstance().CGMenuDataECOModeExtended, null) });
                        }
                        else if (tmpControl.GetType() == typeof(SkinLabel))
                        {
                            BeginInvoke(delegateControlUpdateState,
                                new Object[] { tmpControl, tmpProperty.GetValue(CGMenuSetting.getInstance().CGMenuDataECOModeExtended, null).ToString() });
                        }
                        continue;
                    }
                }
            }
        }

        /// <summary>
        /// SkinTrackBar数据处理
        /// </summary>
        /// <param name="skinTrackBar">源控件</param>
        private void skinTrackBarECOExtendedIni(SkinTrackBar skinTrackBar)
        {
            // 解析控件后缀,定义自动映射
            foreach (PropertyInfo tmpProperty in CGMenuSetting.getInstance().CGMenuDataECOModeExtended.GetType().GetProperties())
            {
                // Only the first property whose name occurs in the bar's suffix receives the bar
                // value, and that property must accept an int.
                if (StringDeal.ControlValueAfterStrDiv(skinTrackBar.Name, "__").Contains(tmpProperty.Name))
                {
                    tmpProperty.SetValue(CGMenuSetting.getInstance().CGMenuDataECOModeExtended, skinTrackBar.Value, null);
                    break;
                }
                continue;
            }

            // 关于数值显示处理
            foreach (Control tmpControl in tableLayoutPanelECOExtended__PowerSaving.Controls)
            {
                // A label matches when the bar's suffix contains the label's suffix; only the
                // first such label in Controls order is updated, with the bar value as text.
                if ((tmpControl.GetType() == typeof(SkinLabel)) &&
                    StringDeal.ControlValueAfterStrDiv(skinTrackBar.Name, "__")
                        .Contains(StringDeal.ControlValueAfterStrDiv(tmpControl.Name, "__")))
                {
                    BeginInvoke(delegateControlUpdateState, new Object[] { tmpControl, skinTrackBar.Value.ToString() });
                    break;
                }
                continue;
            }
        }

        /// <summary>
        /// SkinTrackBar响应函数
        /// </summary>
        /// <param name="sender">时间触发来源</param>
        /// <param name="e">入参</param>
        private void skinTrackBarECOExtended_ValueChanged(object sender, EventArgs e)
        {
            // Exact type test, as for the check boxes; other senders are only logged.
            if (sender.GetType() == typeof(SkinTrackBar))
            {
                // SkinTrackBar数据处理
                SkinTrackBar skinTrackBarIns = (SkinTrackBar)sender;
                skinTrackBarECOExtendedIni(skinTrackBarIns);
            }
            else
            {
                LogManager.GetLogger(LOG_TAG).Error("WihtOut Deal");
            }
        }

        /// <summary>
        /// checkBoxPowerSchedule响应函数
        /// </summary>
        /// <param name="sender">时间触发来源</param>
        /// <param name="e">入参</param>
        private void checkBoxECOExtended__PowerSchedule_Click(object sender, EventArgs e)
        {
            if (sender.GetType() == typeof(CheckBox))
            {
                // The new Checked state is stored first, and then the timer is started or stopped;
                // the weekday boxes are handled by checkBoxECOExtended_Click instead.
                CGMenuSetting.getInstance().CGMenuDataECOModeExtended.PowerScheduleCheck = (sender as CheckBox).Checked;
                // Power电源控制
                timerECOModeExtend__PowerStateDeal();
            }
            else
            {
                LogManager.GetLogger(LOG_TAG).Error("WihtOut Deal");
            }
        }

        /// <summary>
        /// skinComboBoxPowerOffTime响应函数
        /// </summary>
        /// <param name="sender">时间触发来源</param>
        /// <param name="e">入参</param>
        private void skinComboBoxECOExtended__PowerOffTime_SelectedValueChanged(object sender, EventArgs e)
        {
            // The setting is written only when the text differs from the stored time; an exception
            // from the setter is logged rather than passed back to the combo's event.
            if (skinComboBoxECOExtended__PowerOffTime.Text != CGMenuSetting.getInstance().CGMenuDataECOModeExtended.PowerOffTime)
            {
                try
                {
                    CGMenuSetting.getInstance().CGMenuDataECOModeExtended.PowerOffTime = skinComboBoxECOExtended__PowerOffTime.Text;
                }
                catch (Exception exIns)
                {
                    LogManager.GetLogger(LOG_TAG).Error(exIns.ToString());
                }
            }
        }

        /// <summary>
        /// ECOModeExtended界面checkBox界面初始化
        /// </summary>
        private void checkBoxECOExtendedUIIni()
        {
            BeginInvoke(new Action(() =>
            {
                checkBoxECOExtended__PowerSchedule.Checked = CGMenuSetting.getInstance().CGMenuDataECOModeExtended.PowerScheduleCheck;
            }));

            // 遍历TableLayoutPanel中CheckBox控件类型控件
            foreach (Control tmpControl in tableLayoutPanelECOExtended__PowerSchedule.Controls)
            {
                if (tmpControl.GetType() != typeof(CheckBox))
                {
                    continue;
                }

                foreach (PropertyInfo tmpProperty in CGMenuSetting.getInstance().CGMenuDataECOModeExtended.GetType().GetProperties())
                {
                    // Every property whose name occurs in the check box suffix queues an update,
                    // and its boxed value is passed to delegateControlUpdateState as it is.
                    if (StringDeal.ControlValueAfterStrDiv(tmpControl.Name, "__").Contains(tmpProperty.Name))
                    {
                        object bValue = tmpProperty.GetValue(CGMenuSetting.getInstance().CGMenuDataECOModeExtended, null);
                        BeginInvoke(delegateControlUpdateState, new Object[] { tmpControl, bValue });
                    }
                    continue;
                }
            }
        }

        /// <summary>
        /// CheckBox数据处理
        /// </summary>
        /// <param name="checkBox">源控件</param>
        private void checkBoxECOExtendedIni(CheckBox checkBox)
        {
            // 解析控件后缀,定义自动映射
            foreach (PropertyInfo tmpProperty in CGMenuSetting.getInstance().CGMenuDataECOModeExtended.GetType().GetProperties())
            {
                // Only the first matching property is written, and it must accept a bool.
                if (StringDeal.ControlValueAfterStrDiv(checkBox.Name, "__").Contains(tmpProperty.Name))
                {
                    tmpProperty.SetValue(CGMenuSetting.getInstance().CGMenuDataECOModeExtended, checkBox.Checked, null);
                    break;
                }
                continue;
            }
        }

        /// <summary>
        /// checkBox响应函数
        /// </summary>
        /// <param name="sender">时间触发来源</param>
        /// <param name="e">入参</param>
        private void checkBoxECOExtended_Click(object sender, EventArgs e)
        {
            if (sender.GetType() == typeof(CheckBox))
            {
                CheckBox checkBoxIns = (CheckBox)sender;
                checkBoxECOExtendedIni(checkBoxIns);
            }
            else
            {
                LogManager.GetLogger(LOG_TAG).Error("WihtOut Deal");
            }
        }

        /// <summary>
        /// buttonECOExtended__Back响应事件
        /// </summary>
        /// <param name="sender">时间触发来源</param>
        /// <param name="e">入参</param>
        private void buttonECOExtended__Back_Click(object sender, EventArgs e)
        {
            // The main page is added and selected before this page is removed, so the page being
            // removed is no longer the selected one when it goes.
            skinTabControlAddSkinTabPage(skinTabControlParent, skinTabPageMain);
            skinTabControlParent.SelectedTab = skinTabPageMain;
            skinTabControlDelSkinTabPage(skinTabControlParent, skinTabPageECOModeExtended);
        }
    }
}
