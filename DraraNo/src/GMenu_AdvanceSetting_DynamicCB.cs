/*
 * Keeps the advanced-setting track bars (brightness, contrast, shadow control and game color) in
 * step with both the stored settings and the monitor. Each bar is paired with a property of
 * CGMenuDataGModeAdSetting by the text after "__" in its name, using reflection.
 * skinTrackBarAdSettingUIIni walks the panel and uses funcSupportUiDeal to disable bars whose
 * feature the support check rejects. For the other bars it calls skinTrackBarAdSettingIni, which
 * either writes the stored value to the monitor or reads it back. That method then stores the
 * value and updates the bar and its label on the UI thread. The hotkey methods and the
 * ValueChanged handler change the stored value first and then use the same send path.
 */
using CCWin;
using CCWin.SkinControl;
using CSDDCHelperAPILib;
using CSDDCHelperAPILib.VCPCodeCmd;
using System;
using System.Linq;
using System.Windows.Forms;
using DraraNo.GMenuData;
using DraraNo.GMenuSetting;
using StrDeal = CToolClassLib.StrDeal;
using eVCPOpCode_E = CSDDCHelperAPILib.VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E;

namespace DraraNo
{
    public partial class GMenu : CCSkinMain
    {
        /// <summary>
        /// Does nothing without DDC/CI support. The lock on zppObjectLock serializes this
        /// read-modify-write of the stored brightness with the other hotkey. The pre-increment
        /// changes the property itself before the result goes through KeepValue0_100 and is stored
        /// again.
        /// </summary>
        private void GMenu_HotKey__Brightness(bool bAddFlag)
        {
            if (G_bSupportDDCCICommand == false)
            {
                return;
            }
            lock (zppObjectLock)
            {
                if (bAddFlag)
                {
                    CGMenuSetting.getInstance().CGMenuDataGModeAdSetting.Brightness = CGMenuData.KeepValue0_100(++CGMenuSetting.getInstance().CGMenuDataGModeAdSetting.Brightness);
                }
                else
                {
                    CGMenuSetting.getInstance().CGMenuDataGModeAdSetting.Brightness = CGMenuData.KeepValue0_100(--CGMenuSetting.getInstance().CGMenuDataGModeAdSetting.Brightness);
                }
                // In send mode only bars that differ from their stored property are written. For
                // example, with the bar at 50, a hotkey press makes the stored value 51, and only
                // brightness is sent.
                skinTrackBarAdSettingUIIni(true);
            }
        }

        /// <summary>
        /// Works the same way as the brightness hotkey, but on ShadowControl, under the same lock.
        /// </summary>
        private void GMenu_HotKey__ShardowControl(bool bAddFlag)
        {
            if (G_bSupportDDCCICommand == false)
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
                skinTrackBarAdSettingUIIni(true);
            }
        }

        /// <summary>
        /// 
        /// 函数，功能描述:处理部分功能支持/不支持，在部分支持时，对其它说明标签的显示字体颜色的处理，在不支持的情况下，设置成黑色并禁用控件；在支持的情况下，设置成白色；
        /// 部分功能支持/不支持的判断条件通过 实际接收到的 能力集字符串 进行计算得出的结果；
        /// 
        /// </summary>
        /// 
        ///  param name="control" 具体的控件 
        ///  param name="skinTrackBar" 判断控件是否相等的参照控件
        ///  param name="label" 说明标签
        ///  param name="judgeConditionsSupport" 功能支持 / 功能不支持 过滤的 ui控件
        ///  Param name="dynamicTmp" 动态类型参数，用于传递判断的 判断标准，一般情况填写控件的支持标准信息
        /// 
        /// <returns>
        /// bool 类型
        /// 
        /// True 满足不支持条件
        /// 
        /// False 不满足不支持条件
        /// </returns>
        private Boolean funcSupportUiDeal(Control control, SkinTrackBar skinTrackBar, System.Windows.Forms.Label label,Func<Object,Boolean> judgeConditionsSupport,Object dynamicTmp)
        {
            // The method acts only when the control is the given track bar, compared by Name;
            // otherwise it returns false so the caller goes on to its next check.
            if (control.Name.Equals(skinTrackBar.Name))
            {
                // The result is returned at once, while the color and Enabled changes are queued
                // with BeginInvoke and applied later on the UI thread.
                if (!judgeConditionsSupport(dynamicTmp))
                {
                    BeginInvoke(new Action(() =>
                    {
                        label.ForeColor = System.Drawing.Color.Black;
                        skinTrackBar.Enabled = false;
                    }));
                    // A true result tells the caller to skip this bar entirely, so an unsupported
                    // feature is neither read nor written.
                    return true;
                }
                else
                {
                    BeginInvoke(new Action(() =>
                    {
                        label.ForeColor = System.Drawing.Color.White;
                        skinTrackBar.Enabled = true;
                    }));
                    return false;
                }
            }
            return false;
        }

        /// <summary>
        /// 函数， 功能描述:初始化数据，与DDCCI软件数据进行同步
        /// </summary>
        /// 
        /// <returns>void 无返回值</returns>
        private void skinTrackBarAdSettingUIIni(Boolean bSendCommand)
        {
            try
            {
                CGMenuDataGModeAdSetting tmp = CGMenuSetting.getInstance().CGMenuDataGModeAdSetting;
                Type type = tmp.GetType();
                // The property list is fetched once and reused for every bar in the panel.
                System.Reflection.PropertyInfo[] propies = type.GetProperties();
                foreach (Control control in tableLayoutPanelAsSettingNormalFun.Controls)
                {
                    /// 基本功能是TrackBar类型，其它是参考线Label
                    if (control.GetType() == typeof(SkinTrackBar))
                    {
                        // The || short-circuits, so the game-color check runs only if the
                        // shadow-control check returned false.
                        if (funcSupportUiDeal(control, skinTrackBarAdSetting__ShadowControl, skinLabelAdSetShardowCtrl, judgeG_TPVDDCCI_VCPSupport, CGMenuUICmdVal.GMenuSupportFun_E.Support_LANRALINGameFun) ||
                            funcSupportUiDeal(control, skinTrackBarAdSetting__GameColor, skinLabelAdSetGameColor,judgeG_TPVDDCCI_VCPSupport, CGMenuUICmdVal.GMenuSupportFun_E.Support_LANRALINGameColorFun))
                        {
                            continue;
                        }
                        try
                        {
                            foreach (System.Reflection.PropertyInfo propertyInfo in propies)
                            {

                                /// 比较属性与UI是否是相同过的，这里的处理是根据UI的关键字和数据的关键字进行对比判断
                                if (StrDeal.StringDeal.ControlValueAfterStrDiv(control.Name, "__").Equals(propertyInfo.Name))
                                {
                                    if (bSendCommand)
                                    {
                                        // The property value is cast to int. A non-int property
                                        // throws InvalidCastException, which the inner catch logs
                                        // before moving on to the next control.
                                        Object bJudge = propertyInfo.GetValue(tmp, null);
                                        // In send mode, an unchanged bar is not written again. In
                                        // read mode, every matched bar is refreshed from the
                                        // monitor.
                                        if (((SkinTrackBar)control).Value == (int)bJudge)
                                        {
                                            break;
                                        }
                                        skinTrackBarAdSettingIni(propertyInfo, (SkinTrackBar)control, bSendCommand);
                                        break;
                                    }
                                    else
                                    {
                                        skinTrackBarAdSettingIni(propertyInfo, (SkinTrackBar)control, bSendCommand);
                                    }
                                    break;
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            // This inner catch keeps one failing bar from stopping the rest of the
                            // panel.
                            log4net.LogManager.GetLogger(LOG_TAG).Error(ex.ToString() + bSendCommand.ToString());
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                log4net.LogManager.GetLogger(LOG_TAG).Error(ex.ToString() + bSendCommand.ToString());
            }
        }

        /// <summary>
        /// 函数， 功能描述:初始化参数，与DDCCI软件数据进行同步
        /// </summary>
        /// 
        /// <returns> void 无返回值 </returns>
        private void skinTrackBarAdSettingIni(System.Reflection.PropertyInfo propertyInfo, SkinTrackBar skinTrackBar, Boolean bSendCommand)
        {
            /// <summary> 
            /// value 控制 发送/获取 控制的值
            /// </summary>
            int Value = 0;

            /// <summary> 
            /// max 控制 发送/获取 控制的最大值，用于配置 skinTrackBar 最大值
            /// </summary>
            int Max = 0;

            // The stored value is the starting point: send mode writes it out, and read mode
            // replaces it with the monitor's value.
            Value = (int)propertyInfo.GetValue(CGMenuSetting.getInstance().CGMenuDataGModeAdSetting, null);

            if (skinTrackBar.Name.Equals(skinTrackBarAdSetting__ShadowControl.Name))
            {
                if (bSendCommand)
                {
                    // Shadow control and game color use the extended call with the two SPLICT
                    // sub-opcodes and a sub-code byte. Brightness and contrast use their standard
                    // VCP codes.
                    DDCHelperAPI.setBRISALIOExternDDCCIValue_CS(G_DisplayIDIndex, eVCPOpCode_E.VCPCMDSPLICT_GM_SUB_1, eVCPOpCode_E.VCPCMDSPLICT_GM_SUB_2, (byte)eVCPOpCode_E.VCPCMD_GM_SUB_ShadowControl, Value);
                }
                else
                {
                    Value = DDCHelperAPI.getBRISALIOExternDDCCIValue_CS(G_DisplayIDIndex, eVCPOpCode_E.VCPCMDSPLICT_GM_SUB_1, eVCPOpCode_E.VCPCMDSPLICT_GM_SUB_2, (byte)eVCPOpCode_E.VCPCMD_GM_SUB_ShadowControl, ref Max);
                    // A shadow value read back goes through KeepValueMultipleOf10, the same call
                    // the ValueChanged handler applies, so the bar and the stored value are
                    // adjusted alike.
                    Value = CToolClassLib.ValueDeal.CValueDeal.KeepValueMultipleOf10(Value);
                }
            }
            else if (skinTrackBar.Name.Equals(skinTrackBarAdSetting__GameColor.Name))
            {
                if (bSendCommand)
                {
                    DDCHelperAPI.setBRISALIOExternDDCCIValue_CS(G_DisplayIDIndex, eVCPOpCode_E.VCPCMDSPLICT_GM_SUB_1, eVCPOpCode_E.VCPCMDSPLICT_GM_SUB_2, (byte)eVCPOpCode_E.VCPCMD_GM_SUB_GameColor, Value);
                }
                else
                {
                    Value = DDCHelperAPI.getBRISALIOExternDDCCIValue_CS(G_DisplayIDIndex, eVCPOpCode_E.VCPCMDSPLICT_GM_SUB_1, eVCPOpCode_E.VCPCMDSPLICT_GM_SUB_2, (byte)eVCPOpCode_E.VCPCMD_GM_SUB_GameColor, ref Max);
                }
            }
            else if (skinTrackBar.Name.Equals(skinTrackBarAdSetting__Brightness.Name))
            {
                if (bSendCommand)
                {
                    DDCHelperAPI.setStandardDDCCIValue_CS(G_DisplayIDIndex, eVCPOpCode_E.VCPCMD_Brightness, Value);
                }
                else
                {
                    Value = DDCHelperAPI.getStandardDDCCIValue_CS(G_DisplayIDIndex, eVCPOpCode_E.VCPCMD_Brightness, ref Max);
                }
            }
            else if (skinTrackBar.Name.Equals(skinTrackBarAdSetting__Contrast.Name))
            {
                if (bSendCommand)
                {
                    DDCHelperAPI.setStandardDDCCIValue_CS(G_DisplayIDIndex, eVCPOpCode_E.VCPCMD_Contrast, Value);
                }
                else
                {
                    Value = DDCHelperAPI.getStandardDDCCIValue_CS(G_DisplayIDIndex, eVCPOpCode_E.VCPCMD_Contrast, ref Max);
                }
            }
            else
            {
                // An unknown bar is logged and the method returns before anything is stored or
                // shown.
                log4net.LogManager.GetLogger(LOG_TAG).Error("WhitOut:" + skinTrackBar.Name);
                return;
            }
            // Send mode stores the same value back, and read mode stores the monitor's value.
            propertyInfo.SetValue(CGMenuSetting.getInstance().CGMenuDataGModeAdSetting, Value, null);
            // The stored value is set before the bar is queued for update. A ValueChanged raised
            // by that update therefore finds the stored value already equal and returns early.
            if (skinTrackBar.Value != Value)
            {
                BeginInvoke(delegateControlUpdateState, skinTrackBar, Value);
            }

            foreach (Control control in tableLayoutPanelAsSettingNormalFun.Controls)
            {
                // The label paired with a bar is the first SkinLabel whose name suffix equals the
                // bar's suffix, and it is given the value as text.
                if (control.GetType() == typeof(SkinLabel) && StrDeal.StringDeal.ControlValueAfterStrDiv(skinTrackBar.Name, "__").Equals(StrDeal.StringDeal.ControlValueAfterStrDiv(control.Name, "__")))
                {
                    BeginInvoke(delegateControlUpdateState, control, Value.ToString());
                    break;
                }
            }
        }

        /// <summary>
        /// 函数，高级设置UI的基本功能trackBar（亮度、对比度、暗部控制、游戏色彩）相关回调处理函数，
        /// 回调条件是当UI的值和数据值不同的前置条件下， 进行 value 的值处理，主要是
        /// 将Value值处理写入到 I2C总线；以及将 CGMenuDataGModeAdSetting 的
        /// 相应数据进行同步；
        /// </summary>
        /// 
        /// <param name="sender">
        ///  
        ///  发送对象，a的类型， skinTrackBar
        ///  
        /// </param>
        ///         
        /// <param name="e">
        ///   
        ///  事件对象，事件类型，ValueChanged
        /// </param>
        /// 
        /// <returns>void 无返回值</returns>
        private void skinTrackBarAdSetting_ValueChanged(object sender, EventArgs e)
        {
            /// <summary> 
            /// skinTrackBar 控制的实例化目标
            /// </summary>
            SkinTrackBar skinTrackBar = (SkinTrackBar)sender;
            // This lookup uses Contains rather than Equals, so the first property returned by
            // GetProperties whose name appears in the suffix is taken.
            foreach (var item in CGMenuSetting.getInstance().CGMenuDataGModeAdSetting.GetType().GetProperties())
            {
                if (StrDeal.StringDeal.ControlValueAfterStrDiv(skinTrackBar.Name, "__").Contains(item.Name))
                {
                    Object value = item.GetValue(CGMenuSetting.getInstance().CGMenuDataGModeAdSetting, null);
                    // The bar's int is compared with the boxed property value. Equal values mean
                    // the change came from a refresh, so nothing is sent.
                    if (skinTrackBar.Value.Equals(value))
                    {
                        return;
                    }
                    // The shadow bar is adjusted with KeepValueMultipleOf10 synchronously through
                    // Invoke, so the value stored and sent below is the adjusted one.
                    if (skinTrackBar.Name.Equals(skinTrackBarAdSetting__ShadowControl.Name))
                    {
                        Invoke(new Action(() =>
                        {
                            skinTrackBar.Value = CToolClassLib.ValueDeal.CValueDeal.KeepValueMultipleOf10(skinTrackBar.Value);
                        }));
                    }

                    // The stored setting is updated before sending, because
                    // skinTrackBarAdSettingIni takes the value it writes from that property.
                    item.SetValue(CGMenuSetting.getInstance().CGMenuDataGModeAdSetting, skinTrackBar.Value, null);
                    skinTrackBarAdSettingIni(item, skinTrackBar, true);
                    break;
                }
            }
            return;
        }
    }
}
