/*
 * Builds the color-temperature radio-button panel from what the monitor reports it supports, then
 * selects the button that matches the current color template value.
 * AdvanceSetColorTemplateUIStartUpIni looks up the color-template entry in the monitor's
 * capabilities string. On the UI thread it refills the panel from
 * ColorTemplateList_DepandOnDrvMornitor and removes each radio button whose enum value does not
 * appear in that entry as two hex digits. It then calls AdvanceSetColorTemplateUIIni. If no entry
 * is found, or an exception is caught, ColorTemplateUIAllShow refills the panel with the full list
 * instead. AdvanceSetColorTemplateUIIni either reads the value from the monitor or uses the stored
 * setting, and maps it to a radio button.
 */
using CCWin;
using CCWin.SkinControl;
using CSDDCHelperAPILib;
using CSDDCHelperAPILib.VCPCodeCmd;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DraraNo.GMenuSetting;
using StrDeal = CToolClassLib.StrDeal;
using eVCPOpCode_E = CSDDCHelperAPILib.VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E;

namespace DraraNo
{
    public partial class GMenu : CCSkinMain
    {
        /// <summary>
        /// 函数，功能描述: 1、在色温功能可用的情况下，色温模式恢复出初始的值
        /// </summary>
        /// 
        /// <returns>void 无返回值</returns>
        private void ColorTemplateUIAllShow(Boolean bSendCommand)
        {
            // The panel is rebuilt through BeginInvoke, so the refill and the selection run later
            // on the UI thread, asynchronously to the caller.
            BeginInvoke(new Action(() =>
            {
                tableLayoutPanelAdSetColorTempAadioBut.Controls.Clear();
                // Clearing and then adding the whole list puts back every control, including any
                // that start-up filtering had removed.
                tableLayoutPanelAdSetColorTempAadioBut.Controls.AddRange(ColorTemplateList_DepandOnDrvMornitor.ToArray());
                AdvanceSetColorTemplateUIIni(bSendCommand);
            }));
        }

        /// <summary>
        /// 函数， 功能描述:初始化色温模块的显示，显示示例，不需要下发任何指令
        /// </summary>
        /// 
        /// <returns>void 无返回值</returns>
        private void AdvanceSetColorTemplateUIStartUpIni(bool bSendCommand)
        {
            try
            {
                String sCapabilitesString = DDCHelperAPI.stMonitorCapPackage_t.strCapabilites;
                // The search key is the opcode as two uppercase hex digits followed by "(", so a
                // byte of 20 would give "14(".
                String sColorTemplateString = StrDeal.StringDeal.CapabilitesStringGetVCPString(sCapabilitesString, ((byte)eVCPOpCode_E.VCPCMD_ColorTemplate).ToString("X2") + "(");
                BeginInvoke(new Action(() =>
                {
                    // An empty or null result means the capabilities have no color-template entry,
                    // which leads to the show-all branch.
                    if (CCWin.SkinControl.GeneralUtil.IsNullOrEmpty(sColorTemplateString) == false)
                    {
                        // The first two characters of the found text are dropped before the code
                        // search below.
                        sColorTemplateString = sColorTemplateString.Substring(2);
                        tableLayoutPanelAdSetColorTempAadioBut.Controls.Clear();
                        tableLayoutPanelAdSetColorTempAadioBut.Controls.AddRange(ColorTemplateList_DepandOnDrvMornitor.ToArray());
                        foreach (Control control in ColorTemplateList_DepandOnDrvMornitor)
                        {
                            // Only radio buttons are filtered; any other control added from the
                            // list stays in the panel.
                            if (control.GetType() != typeof(RadioButton))
                            {
                                continue;
                            }
                            foreach (int item in Enum.GetValues(typeof(CGMenuUICmdVal.LANRALINColorTemplate_E)))
                            {
                                // The control name's suffix after "__", as returned by
                                // ControlValueAfterStrDiv, is compared with each enum member name,
                                // so radioButtonAdvanceSet__Warm pairs with a member named Warm.
                                if (StrDeal.StringDeal.ControlValueAfterStrDiv(control.Name, "__").Equals(Enum.GetName(typeof(CGMenuUICmdVal.LANRALINColorTemplate_E), item)))
                                {
                                    // This is a plain substring test on the hex text: a member
                                    // worth 11 must have "0B" somewhere in the remaining entry, or
                                    // its button is removed.
                                    if (sColorTemplateString.Contains(((byte)item).ToString("X2")) == false)
                                    {
                                        // An unsupported UserRGB button also takes its companion
                                        // panel out of the layout. For any other unsupported
                                        // button, UserRGB and its panel are moved to the last two
                                        // rows, RowCount-2 and RowCount-1.
                                        if (control.Name.Equals(radioButtonAdvanceSet__UserRGB.Name))
                                        {
                                            tableLayoutPanelAdSetColorTempAadioBut.Controls.Remove(tableLayoutPanelAdSettingUserRGB);
                                        }
                                        else
                                        {
                                            tableLayoutPanelAdSetColorTempAadioBut.SetRow(radioButtonAdvanceSet__UserRGB, tableLayoutPanelAdSetColorTempAadioBut.RowCount - 2);
                                            tableLayoutPanelAdSetColorTempAadioBut.SetRow(tableLayoutPanelAdSettingUserRGB, tableLayoutPanelAdSetColorTempAadioBut.RowCount - 1);
                                        }
                                        actionTableLayoutPanel_AddDel(tableLayoutPanelAdSetColorTempAadioBut, control, false, 2);
                                        // Once the name has matched one enum member, the remaining
                                        // members are not checked.
                                        break;
                                    }
                                }
                            }
                        }
                        // Selection runs only after filtering, inside the same UI-thread action.
                        AdvanceSetColorTemplateUIIni(bSendCommand);
                    }
                    else
                    {
                        // With no capability entry to filter by, every template button is shown.
                        ColorTemplateUIAllShow(bSendCommand);
                    }
                }));
            }
            catch (Exception ex)
            {
                log4net.LogManager.GetLogger(LOG_TAG).Error(ex.ToString() + bSendCommand.ToString());
                // The exception is logged with the flag appended, and all buttons are then shown
                // so the panel is not left half-built.
                ColorTemplateUIAllShow(bSendCommand);
            }
        }

        /// <summary>
        /// 函数， 功能描述:G-Menu色温（Color Template）相关UI 初始化入口函数
        /// </summary>
        /// 
        /// <returns>void 无返回值</returns>
        private void AdvanceSetColorTemplateUIIni(bool bSendCommand)
        {
            try
            {
                // In read mode (false), the current value and its maximum are fetched from the
                // monitor over DDC/CI into the shared setting and iColorTemplateMaxValue. In send
                // mode, the stored value is used as it is.
                if (bSendCommand == false)
                {
                    CGMenuSetting.getInstance().CGMenuDataGModeAdSetting.ColorTemplate = DDCHelperAPI.getStandardDDCCIValue_CS(G_DisplayIDIndex, eVCPOpCode_E.VCPCMD_ColorTemplate, ref iColorTemplateMaxValue);
                }
                // Values 5, 6, 8, 1, 14 and 11 map in order to Warm, Normal, Cool, sRGB, AdobeRGB
                // and UserRGB, and the flag is passed on unchanged.
                switch (CGMenuSetting.getInstance().CGMenuDataGModeAdSetting.ColorTemplate)
                {
                    /// 默认参数色温暗红
                    case 5:
                        {
                            AdvanceSetColorTemplateIni(radioButtonAdvanceSet__Warm, bSendCommand);
                        }
                        break;

                    /// 默认参数色温自然色
                    case 6:
                        {
                            AdvanceSetColorTemplateIni(radioButtonAdvanceSet__Normal, bSendCommand);
                        }
                        break;

                    /// 默认参数色温
                    case 8:
                        {
                            AdvanceSetColorTemplateIni(radioButtonAdvanceSet__Cool, bSendCommand);
                        }
                        break;

                    /// 默认参数色温
                    case 1:
                        {
                            AdvanceSetColorTemplateIni(radioButtonAdvanceSet__sRGB, bSendCommand);
                        }
                        break;

                    /// 默认参数色温
                    case 14:
                        {
                            AdvanceSetColorTemplateIni(radioButtonAdvanceSet__AdobeRGB, bSendCommand);
                        }
                        break;

                    /// 默认参数色温
                    case 11:
                        {
                            AdvanceSetColorTemplateIni(radioButtonAdvanceSet__UserRGB, bSendCommand);
                        }
                        break;

                    // Any other value is only logged, so the current selection stays as it was.
                    default:
                        {
                            log4net.LogManager.GetLogger(LOG_TAG).Error("WihtOut Deal");
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                // A DDC/CI read failure ends up here and leaves the stored value and the UI
                // untouched.
                log4net.LogManager.GetLogger(LOG_TAG).Error(ex.ToString() + bSendCommand.ToString());
            }
        }
    }
}
