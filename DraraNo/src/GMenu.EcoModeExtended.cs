/*
 * Runs the extended eco page: a daily power-off time with per-weekday check boxes, and
 * power-saving track bars for an idle timer and a power timer, all stored on CGMenuSetting's
 * CGMenuDataECOModeExtended object. Controls are tied to that object's properties by reflection:
 * the fragment StringDeal.ControlValueAfterStrDiv takes from a control's Name at the "__" divider
 * is searched for a property name, so a control with no matching property is simply ignored.
 * GMenu_ECOModeExtendedUIEventIni wires handlers and the timer, GMenu_ECOModeExtendedUIIni fills
 * the time list, and GMenu_ECOModeExtendedIni pushes stored values to the controls and starts or
 * stops the timer, whose ticks may power the display off over DDC/CI.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using CCWin.SkinControl;
using CToolClassLib.Sys;
using CToolClassLib.UIControl;
using CToolClassLib.StrDeal;
using CSDDCHelperAPILib;
using CSDDCHelperAPILib.VCPCodeCmd;
using DraraNo.GMenuSetting;
using System.Reflection;
using DraraNo.GMenuUIFun.ECOModeExtend;
using CSystemLib.User32;

namespace DraraNo
{
    public partial class GMenu : CCWin.CCSkinMain
    {
        /// <summary>
        /// Only controls whose exact type is SkinTrackBar or CheckBox inside the two panels get
        /// handlers; a subclass or a control placed elsewhere is not wired.
        /// </summary>
        private void GMenu_ECOModeExtendedUIEventIni()
        {
            buttonECOExtended__Back.Click += buttonECOExtended__Back_Click;
            checkBoxECOExtended__PowerSaving.Click += checkBoxECOExtended__PowerSaving_Click;
            foreach (Control _Control in tableLayoutPanelECOExtended__PowerSaving.Controls)
            {
                if (_Control.GetType() == typeof(SkinTrackBar))
                {
                    (_Control as SkinTrackBar).ValueChanged += skinTrackBarECOExtended_ValueChanged;
                }
            }
            checkBoxECOExtended__PowerSchedule.Click += checkBoxECOExtended__PowerSchedule_Click;
            foreach (Control _Control in tableLayoutPanelECOExtended__PowerSchedule.Controls)
            {
                if (_Control.GetType() == typeof(CheckBox))
                {
                    _Control.Click += checkBoxECOExtended_Click;
                }
            }
            timerECOModeExtend__Power.Tick += timerECOModeExtend__PowerDeal_Tick;
            // The settings count in minutes (power-off time, idle and power timers), so the checks
            // below run once a minute.
            timerECOModeExtend__Power.Interval = CTimeConversion.iMinuteToMillisecond(1);
            // Changes to the combo text are saved through this handler; the timer compares the
            // combo text itself, not the setting.
            skinComboBoxECOExtended__PowerOffTime.SelectedValueChanged += skinComboBoxECOExtended__PowerOffTime_SelectedValueChanged;
        }

        private void GMenu_ECOModeExtendedUIIni()
        {
            // The list is rebuilt from CDateTime.asTime_HourMinute, and the stored PowerOffTime is
            // shown only if it is one of those entries; otherwise the combo text is left
            // unchanged.
            skinComboBoxECOExtended__PowerOffTime.Items.Clear();
            skinComboBoxECOExtended__PowerOffTime.Items.AddRange(CDateTime.asTime_HourMinute);

            if (CDateTime.asTime_HourMinute.Contains(CGMenuSetting.getInstance().CGMenuDataECOModeExtended.PowerOffTime))
            {
                skinComboBoxECOExtended__PowerOffTime.Text = CGMenuSetting.getInstance().CGMenuDataECOModeExtended.PowerOffTime;
            }
        }

        /// <summary>
        /// Restores check boxes, day boxes and track bars from settings before deciding on the
        /// timer, which depends on the two feature flags.
        /// </summary>
        private void GMenu_ECOModeExtendedIni()
        {
            checkBoxECOExtended__PowerSavingUIIni();
            checkBoxECOExtendedUIIni();
            skinTrackBarECOExtendedUIIni();
            timerECOModeExtend__PowerStateDeal();
        }

        /// <summary>
        /// The timer runs while either the schedule or power saving is checked; Enabled is read
        /// directly but the change is queued on the form's thread.
        /// </summary>
        private void timerECOModeExtend__PowerStateDeal()
        {
            if (CGMenuSetting.getInstance().CGMenuDataECOModeExtended.PowerScheduleCheck || CGMenuSetting.getInstance().CGMenuDataECOModeExtended.PowerSavingCheck)
            {
                if (!timerECOModeExtend__Power.Enabled)
                {
                    this.BeginInvoke(new Action(() =>
                    {
                        timerECOModeExtend__Power.Enabled = true;
                    }));
                }
            }
            else
            {
                if (timerECOModeExtend__Power.Enabled)
                {
                    this.BeginInvoke(new Action(() =>
                    {
                        timerECOModeExtend__Power.Enabled = false;
                    }));
                }
            }
        }

        /// <summary>
        /// Each tick handles the scheduled power-off first and then power saving; an early return
        /// in the saving part does not undo a power-off already sent.
        /// </summary>
        private void timerECOModeExtend__PowerDeal_Tick(object sender, EventArgs e)
        {
            // While G_DisplayInScanTimerStop is above zero the whole tick is skipped, including
            // both power checks.
            if (G_DisplayInScanTimerStop > 0)//跳过定时器动作
            {
                return;
            }

            // Compared below with minutes converted by CTimeConversion.iMinuteToMillisecond, so it
            // is read as milliseconds since the last input.
            long lLastInputTime = CWinSysWithoutOperate.GetLastInputTime();
            if (CGMenuSetting.getInstance().CGMenuDataECOModeExtended.PowerScheduleCheck)
            {
                DateTime dateTime = DateTime.Now;
                // Fires only when the current short time string equals the combo text exactly, so
                // the list entries and the culture's short time format must agree.
                if (dateTime.ToShortTimeString().ToString().Equals(skinComboBoxECOExtended__PowerOffTime.Text))
                {
                    string sWeek = DateTime.Now.DayOfWeek.ToString();

                    // DayOfWeek.ToString gives the day name such as "Monday", which must equal a
                    // bool property of the settings object; the first property with that name
                    // decides and the loop stops.
                    foreach (PropertyInfo propertyInfo in CGMenuSetting.getInstance().CGMenuDataECOModeExtended.GetType().GetProperties())
                    {
                        if (propertyInfo.Name.Equals(sWeek))
                        {
                            if ((bool)propertyInfo.GetValue(CGMenuSetting.getInstance().CGMenuDataECOModeExtended, null))
                            {
                                DDCHelperAPI.setStandardDDCCIValue_CS(G_DisplayIDIndex, CGMenuStdVCPCmd.eVCPOpCode_E.Power_Mode, (int)PowerOnState_T.PowerOff);
                            }

                            break;
                        }
                    }
                }
            }
            // With both timers at zero power saving does nothing, even though it keeps the timer
            // running.
            if (CGMenuSetting.getInstance().CGMenuDataECOModeExtended.PowerSavingCheck)
            {
                //没开待机与电源休眠，则直接返回
                if ((CGMenuSetting.getInstance().CGMenuDataECOModeExtended.IdleTimer == 0) && (CGMenuSetting.getInstance().CGMenuDataECOModeExtended.PowerTimer == 0))
                {
                    return;
                }
                // PowerTimer is tested first: with PowerTimer 30 and IdleTimer 10, 12 minutes
                // without input (720000 ms) reach only the idle branch, while 31 minutes power the
                // display off and skip the idle call. A timer of zero turns its branch off.
                if ((CGMenuSetting.getInstance().CGMenuDataECOModeExtended.PowerTimer > 0) && (lLastInputTime >= CTimeConversion.iMinuteToMillisecond(CGMenuSetting.getInstance().CGMenuDataECOModeExtended.PowerTimer)))
                {
                    DDCHelperAPI.setStandardDDCCIValue_CS(G_DisplayIDIndex, CGMenuStdVCPCmd.eVCPOpCode_E.Power_Mode, (int)PowerOnState_T.PowerOff);
                }
                else if ((CGMenuSetting.getInstance().CGMenuDataECOModeExtended.IdleTimer > 0) && (lLastInputTime >= CTimeConversion.iMinuteToMillisecond(CGMenuSetting.getInstance().CGMenuDataECOModeExtended.IdleTimer)))
                {
                    // Runs again on every tick while the idle time stays past IdleTimer and the
                    // power branch is not taken.
                    CSendMessage.fnDisplayState(this.Handle, true);
                }
            }
        }

        private void checkBoxECOExtended__PowerSavingUIIni()
        {
            this.BeginInvoke(new Action(() =>
            {
                checkBoxECOExtended__PowerSaving.Checked = CGMenuSetting.getInstance().CGMenuDataECOModeExtended.PowerSavingCheck;
            }));
        }

        private void checkBoxECOExtended__PowerSaving_Click(object sender, EventArgs e)
        {
            if (sender.GetType() == typeof(CheckBox))
            {
                // The flag is saved before the timer is re-evaluated, since
                // timerECOModeExtend__PowerStateDeal reads it from the settings.
                CGMenuSetting.getInstance().CGMenuDataECOModeExtended.PowerSavingCheck = (sender as CheckBox).Checked;
                timerECOModeExtend__PowerStateDeal();
            }
            else
            {
                log4net.LogManager.GetLogger(LOG_TAG).Error("WihtOut Deal");
            }
        }

        /// <summary>
        /// For each control in the power-saving panel, every property whose name is contained in
        /// the control's fragment pushes its value; no break, so several matches all queue updates.
        /// </summary>
        private void skinTrackBarECOExtendedUIIni()
        {
            PropertyInfo[] propertyInfo_List = CGMenuSetting.getInstance().CGMenuDataECOModeExtended.GetType().GetProperties();

            foreach (Control _Control in tableLayoutPanelECOExtended__PowerSaving.Controls)
            {
                foreach (PropertyInfo propertyInfo in propertyInfo_List)
                {
                    if (StringDeal.ControlValueAfterStrDiv(_Control.Name, "__").Contains(propertyInfo.Name))
                    {
                        if (_Control.GetType() == typeof(SkinTrackBar))
                        {
                            // The int cast requires the matching property to hold an int; the
                            // label beside it gets the same value as text.
                            this.BeginInvoke(delegateControlUpdateState, new object[] { _Control, (int)propertyInfo.GetValue(CGMenuSetting.getInstance().CGMenuDataECOModeExtended, null) });
                        }
                        else if (_Control.GetType() == typeof(SkinLabel))
                        {
                            this.BeginInvoke(delegateControlUpdateState, new object[] { _Control, propertyInfo.GetValue(CGMenuSetting.getInstance().CGMenuDataECOModeExtended, null).ToString() });
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Writes the bar value into the first property whose name is contained in the bar's
        /// fragment, then updates the first label whose fragment is contained in the bar's
        /// fragment.
        /// </summary>
        private void skinTrackBarECOExtendedIni(SkinTrackBar skinTrackBar)
        {
            //更新设置文件
            foreach (PropertyInfo propertyInfo in CGMenuSetting.getInstance().CGMenuDataECOModeExtended.GetType().GetProperties())
            {
                if (StringDeal.ControlValueAfterStrDiv(skinTrackBar.Name, "__").Contains(propertyInfo.Name))
                {
                    propertyInfo.SetValue(CGMenuSetting.getInstance().CGMenuDataECOModeExtended, skinTrackBar.Value, null);
                    break;
                }
            }

            //更新UI显示
            foreach(Control _Control in tableLayoutPanelECOExtended__PowerSaving.Controls)
            {
                if (_Control.GetType()==typeof(SkinLabel))
                {
                    if (StringDeal.ControlValueAfterStrDiv(skinTrackBar.Name, "__").Contains(StringDeal.ControlValueAfterStrDiv(_Control.Name, "__")))
                    {
                        this.BeginInvoke(delegateControlUpdateState, new object[] { _Control, skinTrackBar.Value.ToString() });
                        break;
                    }
                }
            }
        }

        private void skinTrackBarECOExtended_ValueChanged(object sender, EventArgs e)
        {
            if (sender.GetType() == typeof(SkinTrackBar))
            {
                SkinTrackBar skinTrackBar = (SkinTrackBar)sender;
                skinTrackBarECOExtendedIni(skinTrackBar);
            }
            else
            {
                log4net.LogManager.GetLogger(LOG_TAG).Error("WihtOut Deal");
            }
        }

        private void checkBoxECOExtended__PowerSchedule_Click(object sender, EventArgs e)
        {
            if (sender.GetType() == typeof(CheckBox))
            {
                CGMenuSetting.getInstance().CGMenuDataECOModeExtended.PowerScheduleCheck = (sender as CheckBox).Checked;
                timerECOModeExtend__PowerStateDeal();
            }
            else
            {
                log4net.LogManager.GetLogger(LOG_TAG).Error("WihtOut Deal");
            }
        }

        private void skinComboBoxECOExtended__PowerOffTime_SelectedValueChanged(object sender, EventArgs e)
        {
            // Only a differing text is stored; an exception from the setter is logged instead of
            // escaping the event.
            if (skinComboBoxECOExtended__PowerOffTime.Text != CGMenuSetting.getInstance().CGMenuDataECOModeExtended.PowerOffTime)
            {
                try
                {
                    CGMenuSetting.getInstance().CGMenuDataECOModeExtended.PowerOffTime = skinComboBoxECOExtended__PowerOffTime.Text;
                }
                catch (Exception e1)
                {
                    log4net.LogManager.GetLogger(LOG_TAG).Error(e1.ToString());
                }
            }
        }

        /// <summary>
        /// Sets the schedule box, then each weekday box from every property whose name is contained
        /// in the box's fragment.
        /// </summary>
        private void checkBoxECOExtendedUIIni()
        {
            this.BeginInvoke(new Action(() =>
            {
                checkBoxECOExtended__PowerSchedule.Checked = CGMenuSetting.getInstance().CGMenuDataECOModeExtended.PowerScheduleCheck;
            }));

            foreach (Control _Control in tableLayoutPanelECOExtended__PowerSchedule.Controls)
            {
                if (_Control.GetType() == typeof(CheckBox))
                {
                    foreach (PropertyInfo propertyInfo in CGMenuSetting.getInstance().CGMenuDataECOModeExtended.GetType().GetProperties())
                    {
                        if (StringDeal.ControlValueAfterStrDiv(_Control.Name, "__").Contains(propertyInfo.Name))
                        {
                            object _ControlState = propertyInfo.GetValue(CGMenuSetting.getInstance().CGMenuDataECOModeExtended, null);
                            this.BeginInvoke(delegateControlUpdateState, new object[] { _Control, _ControlState });
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Stores the box state into the first matching property and stops; that property must
        /// accept a bool.
        /// </summary>
        private void checkBoxECOExtendedIni(CheckBox checkBox)
        {
            foreach (PropertyInfo propertyInfo in CGMenuSetting.getInstance().CGMenuDataECOModeExtended.GetType().GetProperties())
            {
                if (StringDeal.ControlValueAfterStrDiv(checkBox.Name, "__").Contains(propertyInfo.Name))
                {
                    propertyInfo.SetValue(CGMenuSetting.getInstance().CGMenuDataECOModeExtended, checkBox.Checked, null);

                    return;
                }
            }
        }

        private void checkBoxECOExtended_Click(object sender, EventArgs e)
        {
            if (sender.GetType() == typeof(CheckBox))
            {
                CheckBox checkBox = (CheckBox)sender;
                checkBoxECOExtendedIni(checkBox);
            }
            else
            {
                log4net.LogManager.GetLogger(LOG_TAG).Error("WihtOut Deal");
            }
        }

        /// <summary>
        /// Adds and selects the main page before removing the extended page that
        /// buttonEDCMode__ExtendedECO_Click inserted.
        /// </summary>
        private void buttonECOExtended__Back_Click(object sender, EventArgs e)
        {
            //返回上个页面
            skinTabControlAddSkinTabPage(skinTabControlParent, skinTabPageMain);
            skinTabControlParent.SelectedTab = skinTabPageMain;
            skinTabControlDelSkinTabPage(skinTabControlParent, skinTabPageECOModeExtended);
        }
    }
}
