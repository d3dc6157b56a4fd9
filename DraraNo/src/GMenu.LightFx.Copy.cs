/*
 * Keeps the LightFX part of the menu in step with the monitor for four settings: LED color, LED
 * intensity, LightFX effect and LightFX mode. Each setting is read and written through
 * DDCHelperAPI with its own byte, under the same pair of VCP op codes. Each setting's UIIni method
 * enables or disables its panel from the support flags, may read the current value and a limit
 * from the monitor into the shared CGMenuSetting singleton, and then picks the radio button whose
 * name holds that value's enum name. That button goes to the matching Ini method, which, when
 * bSendCommand is true, writes the value to the monitor and the settings and then queues the
 * button's visual update. Click handlers and the LightFX hotkey enter the same Ini path with
 * bSendCommand true, and the effect and mode Ini methods also enable or refresh the dependent mode
 * and pattern panels, all through BeginInvoke on the UI thread.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CCWin.SkinClass;
using System.Diagnostics;
using CCWin;
using log4net;
using DDCCI_HID;
using System.Runtime.CompilerServices;
using CSDDCHelperAPILib.VCPCodeCmd;
using CCWin.SkinControl;
using CToolClassLib.StrDeal;
using DraraNo.CInfoStorageLib.RefreshContrl;
using DraraNo.ToolClassLib.ExceptionInfo;
using DraraNo.GMenuSetting;
using ILoggerManageLib;
using Newtonsoft.Json;
using StorageLib;
using StorageLib.AppConfigDeal;
using StorageLib.IniFileStorage;

namespace DraraNo
{
    public partial class GMenu : CCSkinMain
    {
        #region LightFXLEDColor
        /// <summary>
        /// Refreshes the LED color panel. With bSendCommand false it first reads the value from the
        /// monitor; with true it uses the value already stored in CGMenuDataLightFX and hands on to
        /// LightFXLEDColorIni, which then writes it. Any exception, including one from the DDC
        /// read, is logged with the flag appended and is not rethrown.
        /// </summary>
        private void LightFXLEDColorUIIni(bool bSendCommand)
        {
            try
            {
                // Without the LED color support flag the panel is greyed and the method stops
                // before any DDC traffic, so an unsupported monitor gets no read or write.
                if (!(G_TPVDDCCI_VCPSupportFun_e.HasFlag(CGMenuUICmdVal.GMenuSupportFun_E.Def_SupportFun_TPVExt_LEDColor)))
                {
                    if (tableLayoutPanelLEDColor.Enabled)
                    {
                        // BeginInvoke queues the change on the panel's UI thread, so the caller
                        // may be on another thread. The Enabled test above keeps an already
                        // disabled panel from being queued again.
                        tableLayoutPanelLEDColor.BeginInvoke(new Action(
                            () => 
                            { 
                                skinLabelLightFX__LEDColor.ForeColor = Color.Black;
                                tableLayoutPanelLEDColor.Enabled = false; 
                            }
                            ));
                    }
                    // Returning here skips the read, so the stored LED color keeps whatever value
                    // an earlier refresh or click left in it.
                    return;
                }
                else
                {
                    // When supported, the panel is re-enabled only if it was disabled, and its
                    // label turns white again in the same queued action.
                    if (!tableLayoutPanelLEDColor.Enabled)
                    {
                        tableLayoutPanelLEDColor.BeginInvoke(new Action(
                            () => 
                            { 
                                skinLabelLightFX__LEDColor.ForeColor = Color.White;
                                tableLayoutPanelLEDColor.Enabled = true; 
                            }
                            ));
                    }
                }


                int iValue;
                string iName;
                if (!bSendCommand)
                {
                    #region get Max value
                    // getTPVExternDDCCIValue_CS returns the current value, which goes straight
                    // into the settings. It also fills tmpValue through ref with a second value
                    // that the log calls the maximum.
                    int tmpValue = 0;
                    // Byte 0x53 selects this setting. The write in LightFXLEDColorIni uses the
                    // same byte, so the two must change together.
                    GMenuSetting.CGMenuSetting.getInstance().CGMenuDataLightFX.LEDColor = CSDDCHelperAPILib.DDCHelperAPI.getTPVExternDDCCIValue_CS(
                            (int)G_DisplayIDIndex,
                            CGMenuStdVCPCmd.eVCPOpCode_E.LUTTableBR_ColorAdjMapFunTable,
                            CGMenuStdVCPCmd.eVCPOpCode_E.Mcs_Vcpversion,
                            (byte)0x53,
                            ref tmpValue);
                    // Only a positive limit is applied. On 0 the radio buttons keep whatever
                    // enabled state they already had.
                    if (tmpValue > 0)
                    {
                        RadioButtonStateEnable<CGMenuTPVExtVCPCmd.LEDColor_E>(tableLayoutPanelLEDColor, tmpValue);
                        LogManager.GetLogger(LOG_TAG).Debug("iLEDColorMaxValue = " + tmpValue);
                    }
                    #endregion
                }
                iValue = GMenuSetting.CGMenuSetting.getInstance().CGMenuDataLightFX.LEDColor;
                // Enum.GetName returns null for a value with no LEDColor_E member, such as an
                // unexpected value read from the monitor. The check below then logs the error and
                // leaves the selection unchanged.
                iName = Enum.GetName(typeof(CGMenuTPVExtVCPCmd.LEDColor_E), (Convert.ToInt32 (iValue)));
                if (iName.IsNullOrEmpty())
                {
                    LogManager.GetLogger(LOG_TAG).Error("Name = " + iName);
                    return;
                }
                // Takes the first radio button, in Controls order, whose name segment from
                // ControlValueAfterStrDiv with the "__" divider contains the enum name. Contains
                // is a substring test, so if one member name is part of another, Controls order
                // decides which button is taken.
                foreach (Control control in tableLayoutPanelLEDColor.Controls)
                {
                    if (control.GetType() == typeof(RadioButton))
                    {
                        RadioButton tmpRadioButton = (RadioButton)control;
                        if (StringDeal.ControlValueAfterStrDiv(tmpRadioButton.Name, "__").Contains(iName))
                        {
                            LightFXLEDColorIni(tmpRadioButton, bSendCommand);
                            return;
                        }
                    }
                }
                // Reached when no radio button's name holds the enum name, so nothing is selected
                // or sent.
                LogManager.GetLogger(LOG_TAG).Error("WihtOut Deal");
            }
            catch (Exception error)
            {
                LogManager.GetLogger(LOG_TAG).Error(error.ToString() + bSendCommand);
            }
        }
        /// <summary>
        /// Selects a LED color radio button and, when bSendCommand is true, writes the matching
        /// value to the monitor. The refresh above calls it with the current value's button, and
        /// the click handler calls it with the clicked button.
        /// </summary>
        private void LightFXLEDColorIni(RadioButton radioButton,bool bSendCommand)
        {
            // If judgeControlSameOperate is true for this button, a send is dropped entirely, with
            // no write and no redraw. During a refresh the result is ignored and the button is
            // still redrawn.
            if (judgeControlSameOperate(tableLayoutPanelLEDColor, radioButton.Name))
            {
                if (bSendCommand)
                {
                    return;
                }
            }
            #region Send Message
            if (bSendCommand)
            {
                // Maps the button back to a value by testing each member name, in Enum.GetValues
                // order, against the button's name. The first match is written and the loop ends,
                // so there is at most one write. If nothing matches, nothing is written but the
                // button is still redrawn below.
                foreach (var eValue in Enum.GetValues(typeof(CGMenuTPVExtVCPCmd.LEDColor_E)))
                {
                    int iValue = Convert.ToInt32(eValue);
                    string Ename = Enum.GetName(typeof(CGMenuTPVExtVCPCmd.LEDColor_E), iValue);
                    if (StringDeal.ControlValueAfterStrDiv(radioButton.Name, "__").Contains(Ename))
                    {
                        CSDDCHelperAPILib.DDCHelperAPI.setTPVExternDDCCIValue_CS(
                            (int)G_DisplayIDIndex,
                            CGMenuStdVCPCmd.eVCPOpCode_E.LUTTableBR_ColorAdjMapFunTable,
                            CGMenuStdVCPCmd.eVCPOpCode_E.Mcs_Vcpversion,
                            (byte)0x53,
                            iValue);
                        // The setting is updated only after the write call returns, so an
                        // exception from the write leaves the stored value unchanged.
                        GMenuSetting.CGMenuSetting.getInstance().CGMenuDataLightFX.LEDColor = iValue;
                        break;
                    }
                }
            }
            #endregion

            // delegateControlUpdateState is queued on the form's UI thread with the button and
            // true, so the visible selection changes after this method returns.
            this.BeginInvoke(delegateControlUpdateState, new object[]{radioButton, true});
        }
        /// <summary>
        /// Click handler for the LED color buttons. The exact type test sends a subclass of
        /// RadioButton to the error branch. There is no try here, so an exception from the write
        /// propagates out of the click event.
        /// </summary>
        private void radioButtonLightFXLedC_Click(object sender, EventArgs e)
        {
            if (sender.GetType() == typeof(RadioButton))
            {
                RadioButton tmpRadioButton = (RadioButton)sender;
                LightFXLEDColorIni(tmpRadioButton,true);
            }
            else
            {
                LogManager.GetLogger(LOG_TAG).Error("WihtOut Deal");
            }
        }
        #endregion

        #region LEDIntensity
        /// <summary>
        /// Follows the same flow as LightFXLEDColorUIIni, but for LED intensity: it uses the
        /// intensity support flag, panel, label and enum, and byte 0x54 for both read and write.
        /// </summary>
        private void LEDIntensityUIIni(bool bSendCommand)
        {
            try
            {
                if (!(G_TPVDDCCI_VCPSupportFun_e.HasFlag(CGMenuUICmdVal.GMenuSupportFun_E.Def_SupportFun_TPVExt_LEDIntensity)))
                {
                    if (tableLayoutPanelLEDIntensity.Enabled)
                    {
                        tableLayoutPanelLEDIntensity.BeginInvoke(new Action(
                            () => 
                            { 
                                skinLabel__LEDIntensity.ForeColor = Color.Black;
                                tableLayoutPanelLEDIntensity.Enabled = false; 
                            }
                            ));
                    }
                    return;
                }
                else
                {
                    if (!tableLayoutPanelLEDIntensity.Enabled)
                    {
                        tableLayoutPanelLEDIntensity.BeginInvoke(new Action(
                            () => 
                            { 
                                skinLabel__LEDIntensity.ForeColor = Color.White;
                                tableLayoutPanelLEDIntensity.Enabled = true; 
                            }
                            ));
                    }
                }


                int iValue;
                string iName;
                if (!bSendCommand)
                {
                    #region get Max value
                    int tmpValue = 0;
                    // As with LED color, the return value is the current intensity, and tmpValue
                    // is the limit passed to RadioButtonStateEnable.
                    GMenuSetting.CGMenuSetting.getInstance().CGMenuDataLightFX.LEDIntensity = CSDDCHelperAPILib.DDCHelperAPI.getTPVExternDDCCIValue_CS(
                            (int)G_DisplayIDIndex,
                            CGMenuStdVCPCmd.eVCPOpCode_E.LUTTableBR_ColorAdjMapFunTable,
                            CGMenuStdVCPCmd.eVCPOpCode_E.Mcs_Vcpversion,
                            (byte)0x54,
                            ref tmpValue);
                    if (tmpValue > 0)
                    {
                        RadioButtonStateEnable<CGMenuTPVExtVCPCmd.LEDIntensity>(tableLayoutPanelLEDIntensity, tmpValue);
                        LogManager.GetLogger(LOG_TAG).Debug("iLEDIntensityMaxValue = " + tmpValue);
                    }
                    #endregion
                }
                iValue = GMenuSetting.CGMenuSetting.getInstance().CGMenuDataLightFX.LEDIntensity;
                iName = Enum.GetName(typeof(CGMenuTPVExtVCPCmd.LEDIntensity), (Convert.ToInt32 (iValue)));
                // For example, if the monitor reports a value with no LEDIntensity member, iName
                // is null, the error is logged, and no selection or write takes place.
                if (iName.IsNullOrEmpty())
                {
                    LogManager.GetLogger(LOG_TAG).Error("Name = " + iName);
                    return;
                }
                foreach (Control control in tableLayoutPanelLEDIntensity.Controls)
                {
                    if (control.GetType() == typeof(RadioButton))
                    {
                        RadioButton tmpRadioButton = (RadioButton)control;
                        if (StringDeal.ControlValueAfterStrDiv(tmpRadioButton.Name, "__").Contains(iName))
                        {
                            LEDIntensityIni(tmpRadioButton, bSendCommand);
                            return;
                        }
                    }
                }
                LogManager.GetLogger(LOG_TAG).Error("WihtOut Deal");
            }
            catch (Exception error)
            {
                LogManager.GetLogger(LOG_TAG).Error(error.ToString() + bSendCommand);
            }
        }
        /// <summary>
        /// Intensity version of LightFXLEDColorIni. It drops a send the same way when
        /// judgeControlSameOperate is true, and it also writes to the monitor before storing the
        /// value.
        /// </summary>
        private void LEDIntensityIni(RadioButton radioButton,bool bSendCommand)
        {
            if (judgeControlSameOperate(tableLayoutPanelLEDIntensity, radioButton.Name))
            {
                if (bSendCommand)
                {
                    return;
                }
            }
            #region Send Message
            if (bSendCommand)
            {
                foreach (var eValue in Enum.GetValues(typeof(CGMenuTPVExtVCPCmd.LEDIntensity)))
                {
                    int iValue = Convert.ToInt32(eValue);
                    string Ename = Enum.GetName(typeof(CGMenuTPVExtVCPCmd.LEDIntensity), iValue);
                    if (StringDeal.ControlValueAfterStrDiv(radioButton.Name, "__").Contains(Ename))
                    {
                        CSDDCHelperAPILib.DDCHelperAPI.setTPVExternDDCCIValue_CS(
                            (int)G_DisplayIDIndex,
                            CGMenuStdVCPCmd.eVCPOpCode_E.LUTTableBR_ColorAdjMapFunTable,
                            CGMenuStdVCPCmd.eVCPOpCode_E.Mcs_Vcpversion,
                            (byte)0x54,
                            iValue);
                        GMenuSetting.CGMenuSetting.getInstance().CGMenuDataLightFX.LEDIntensity = iValue;
                        break;
                    }
                }
            }
            #endregion

            this.BeginInvoke(delegateControlUpdateState, new object[]{radioButton, true});
        }
        /// <summary>
        /// Unlike the LED color handler, this one wraps the call in try, so a failed write is
        /// logged instead of propagating out of the click event.
        /// </summary>
        private void radioButtonLEDIntensity_Click(object sender, EventArgs e)
        {
            if (sender.GetType() == typeof(RadioButton))
            {
                RadioButton tmpRadioButton = (RadioButton)sender;
                try
                {
                    LEDIntensityIni(tmpRadioButton, true);
                }
                catch (Exception error)
                {
                    LogManager.GetLogger(LOG_TAG).Error(error.ToString());
                }
            }
            else
            {
                LogManager.GetLogger(LOG_TAG).Error("WihtOut Deal");
            }
        }
        #endregion LEDIntensity

        /// <summary>
        /// Hotkey step for the LightFX effect. bAddFlag is passed to GMenu_EnumChangeValue, with
        /// Off and Snow as the two bounds of the range it steps within.
        /// </summary>
        private void GMenu_HotKey__LightFX(bool bAddFlag)
        {
            // Without DDC/CI support the hotkey is ignored and the stored effect is not changed.
            if (!G_bSupportDDCCICommand)
            {
                return;
            }
            #region LightFX
            // The new value is stored before LightFXUIIni runs, because that method finds the
            // button from the stored value. Passing true skips the monitor read, which would
            // overwrite the stepped value, and sends the new value instead.
            GMenuSetting.CGMenuSetting.getInstance().CGMenuDataLightFX.LightFX
                = (int)GMenu_EnumChangeValue<CGMenuTPVExtVCPCmd.LightFX_E>
                (
                    bAddFlag,
                    CGMenuTPVExtVCPCmd.LightFX_E.Off,
                    (CGMenuTPVExtVCPCmd.LightFX_E)GMenuSetting.CGMenuSetting.getInstance().CGMenuDataLightFX.LightFX,
                    CGMenuTPVExtVCPCmd.LightFX_E.Snow
                );
            LightFXUIIni(true);
            #endregion
        }
        #region LightFX
        /// <summary>
        /// LightFX effect refresh, with the same flow as the LED methods and byte 0x60. Here the
        /// support flag only toggles the panel and leaves label colours alone.
        /// </summary>
        private void LightFXUIIni(bool bSendCommand)
        {
            try
            {
                if (!(G_TPVDDCCI_VCPSupportFun_e.HasFlag(CGMenuUICmdVal.GMenuSupportFun_E.Def_SupportFun_TPVExt_LightFX)))
                {
                    if (tableLayoutPanelLightFX.Enabled)
                    {
                        tableLayoutPanelLightFX.BeginInvoke(new Action(
                            () => { tableLayoutPanelLightFX.Enabled = false; }
                            ));
                    }
                    return;
                }
                else
                {
                    if (!tableLayoutPanelLightFX.Enabled)
                    {
                        tableLayoutPanelLightFX.BeginInvoke(new Action(
                            () => { tableLayoutPanelLightFX.Enabled = true; }
                            ));
                    }
                }


                int iValue;
                string iName;
                if (!bSendCommand)
                {
                    #region get Max value
                    int tmpValue = 0;
                    // This read overwrites CGMenuDataLightFX.LightFX, so a refresh with false
                    // replaces any value stepped by the hotkey with the monitor's value.
                    GMenuSetting.CGMenuSetting.getInstance().CGMenuDataLightFX.LightFX = CSDDCHelperAPILib.DDCHelperAPI.getTPVExternDDCCIValue_CS(
                            (int)G_DisplayIDIndex,
                            CGMenuStdVCPCmd.eVCPOpCode_E.LUTTableBR_ColorAdjMapFunTable,
                            CGMenuStdVCPCmd.eVCPOpCode_E.Mcs_Vcpversion,
                            (byte)0x60,
                            ref tmpValue);
                    if (tmpValue > 0)
                    {
                        RadioButtonStateEnable<CGMenuTPVExtVCPCmd.LightFX_E>(tableLayoutPanelLightFX, tmpValue);
                        LogManager.GetLogger(LOG_TAG).Debug("iLightFXMaxValue = " + tmpValue);
                    }
                    #endregion
                }
                iValue = GMenuSetting.CGMenuSetting.getInstance().CGMenuDataLightFX.LightFX;
                iName = Enum.GetName(typeof(CGMenuTPVExtVCPCmd.LightFX_E), Convert.ToInt32 (iValue));
                if (iName.IsNullOrEmpty())
                {
                    LogManager.GetLogger(LOG_TAG).Error("Name = " + iName);
                    return;
                }
                foreach (Control control in tableLayoutPanelLightFX.Controls)
                {
                    if (control.GetType() == typeof(RadioButton))
                    {
                        RadioButton tmpRadioButton = (RadioButton)control;
                        if (StringDeal.ControlValueAfterStrDiv(tmpRadioButton.Name, "__").Contains(iName))
                        {
                            LightFXIni(tmpRadioButton, bSendCommand);
                            return;
                        }
                    }
                }
                LogManager.GetLogger(LOG_TAG).Error("WihtOut Deal");
            }
            catch (Exception error)
            {
                LogManager.GetLogger(LOG_TAG).Error(error.ToString() + bSendCommand);
            }
        }
        /// <summary>
        /// Besides selecting and possibly writing the effect, sets the mode and pattern panels from
        /// the stored effect: Off greys them out, and any other value enables them.
        /// </summary>
        private void LightFXIni(RadioButton radioButton, bool bSendCommand)
        {
            if (judgeControlSameOperate(tableLayoutPanelLightFX, radioButton.Name))
            {
                if (bSendCommand)
                {
                    return;
                }
            }
            #region Send Message
            if (bSendCommand)
            {
                foreach (var eValue in Enum.GetValues(typeof(CGMenuTPVExtVCPCmd.LightFX_E)))
                {
                    int iValue = Convert.ToInt32(eValue);
                    string Ename = Enum.GetName(typeof(CGMenuTPVExtVCPCmd.LightFX_E), iValue);
                    if (StringDeal.ControlValueAfterStrDiv(radioButton.Name, "__").Contains(Ename))
                    {
                        CSDDCHelperAPILib.DDCHelperAPI.setTPVExternDDCCIValue_CS(
                            (int)G_DisplayIDIndex,
                            CGMenuStdVCPCmd.eVCPOpCode_E.LUTTableBR_ColorAdjMapFunTable,
                            CGMenuStdVCPCmd.eVCPOpCode_E.Mcs_Vcpversion,
                            (byte)0x60,
                            iValue);
                        GMenuSetting.CGMenuSetting.getInstance().CGMenuDataLightFX.LightFX = iValue;
                        break;
                    }
                }
            }
            #endregion

            this.BeginInvoke(delegateControlUpdateState, new object[]{radioButton, true});
            #region Not Off State, Mode and Pattern disable state
            // Reads the stored value after any write above. On a refresh it reflects the monitor
            // read; on a send it is the value just written.
            if (GMenuSetting.CGMenuSetting.getInstance().CGMenuDataLightFX.LightFX.Equals((int)CGMenuTPVExtVCPCmd.LightFX_E.Off))
            {
                // Only the mode panel's Enabled state is tested. The pattern panel and both labels
                // switch with it, so they follow the mode panel rather than being checked on their
                // own.
                if (tableLayoutPanelLightFXMode.Enabled)
                {
                    tableLayoutPanelLightFXMode.BeginInvoke(new Action(
                            () =>
                            {
                                skinLabel__LightFXMode.ForeColor = Color.Black;
                                skinLabelLightFX__Pattern.ForeColor = Color.Black;
                                tableLayoutPanelLightFXMode.Enabled = false;
                                tableLayoutPanelLightFXPattern.Enabled = false;
                            }
                        ));
                    return;
                }
            }
            else
            {
                if (!tableLayoutPanelLightFXMode.Enabled)
                {
                    tableLayoutPanelLightFXMode.BeginInvoke(new Action(
                            () =>
                            {
                                skinLabel__LightFXMode.ForeColor = Color.White;
                                skinLabelLightFX__Pattern.ForeColor = Color.White;
                                tableLayoutPanelLightFXMode.Enabled = true;
                                tableLayoutPanelLightFXPattern.Enabled = true;
                            }
                        ));
                }
            }
            #endregion
        }
        /// <summary>
        /// Click handler for the effect buttons. Exceptions from the write are not caught here.
        /// </summary>
        private void radioButtonLightFX_Click(object sender, EventArgs e)
        {
            if (sender.GetType() == typeof(RadioButton))
            {
                RadioButton tmpRadioButton = (RadioButton)sender;
                LightFXIni(tmpRadioButton, true);
            }
            else
            {
                LogManager.GetLogger(LOG_TAG).Error("WihtOut Deal");
            }
        }
        #endregion LightFX

        #region LightFXMode
        /// <summary>
        /// Refreshes the LightFX mode panel, gated on the LightFX support flag, and toggles the
        /// mode, pattern and user-defined pattern panels together. LightFXIni also toggles the
        /// first two from the effect value, so whichever queued action runs last sets their final
        /// state.
        /// </summary>
        private void LightFXModeUIIni(bool bSendCommand)
        {
            try
            {
                if (!(G_TPVDDCCI_VCPSupportFun_e.HasFlag(CGMenuUICmdVal.GMenuSupportFun_E.Def_SupportFun_TPVExt_LightFX)))
                {
                    if (tableLayoutPanelLightFXMode.Enabled)
                    {
                        // Queued on the form rather than on one panel, because three panels change
                        // in the same action.
                        this.BeginInvoke(new Action(
                            () =>
                            {
                                tableLayoutPanelLightFXMode.Enabled = false;
                                tableLayoutPanelLightFXPattern.Enabled = false;
                                tableLayoutPanelLightFXPatternUserDef.Enabled = false;
                            }
                            ));
                    }
                    return;
                }
                else
                {
                    if (!tableLayoutPanelLightFXMode.Enabled)
                    {
                        this.BeginInvoke(new Action(
                            () =>
                            {
                                tableLayoutPanelLightFXMode.Enabled = true;
                                tableLayoutPanelLightFXPattern.Enabled = true;
                                tableLayoutPanelLightFXPatternUserDef.Enabled = true;
                            }
                            ));
                    }
                }


                int iValue;
                string iName;
                if (!bSendCommand)
                {
                    #region get Max value
                    int tmpValue = 0;
                    // Byte 0x61 selects the mode, both here and in the write in LightFXModeIni.
                    GMenuSetting.CGMenuSetting.getInstance().CGMenuDataLightFX.LightFXMode = CSDDCHelperAPILib.DDCHelperAPI.getTPVExternDDCCIValue_CS(
                            (int)G_DisplayIDIndex,
                            CGMenuStdVCPCmd.eVCPOpCode_E.LUTTableBR_ColorAdjMapFunTable,
                            CGMenuStdVCPCmd.eVCPOpCode_E.Mcs_Vcpversion,
                            (byte)0x61,
                            ref tmpValue);
                    if (tmpValue > 0)
                    {
                        RadioButtonStateEnable<CGMenuTPVExtVCPCmd.LightFXMode_E>(tableLayoutPanelLightFXMode, tmpValue);
                        LogManager.GetLogger(LOG_TAG).Debug("iLightFXModeMaxValue = " + tmpValue);
                    }
                    #endregion
                }
                iValue = GMenuSetting.CGMenuSetting.getInstance().CGMenuDataLightFX.LightFXMode;
                // No empty-name check follows in this method. For a value outside LightFXMode_E,
                // iName is null, Contains throws ArgumentNullException, and the catch below logs
                // it.
                iName = Enum.GetName(typeof(CGMenuTPVExtVCPCmd.LightFXMode_E), Convert.ToInt32 (iValue));
                foreach (Control control in tableLayoutPanelLightFXMode.Controls)
                {
                    if (control.GetType() == typeof(RadioButton))
                    {
                        RadioButton tmpRadioButton = (RadioButton)control;
                        if (StringDeal.ControlValueAfterStrDiv(tmpRadioButton.Name, "__").Contains(iName))
                        {
                            LightFXModeIni(tmpRadioButton, bSendCommand);
                            return;
                        }
                    }
                }
                LogManager.GetLogger(LOG_TAG).Error("WihtOut Deal");
            }
            catch (Exception error)
            {
                LogManager.GetLogger(LOG_TAG).Error(error.ToString() + bSendCommand);
            }
        }
        /// <summary>
        /// Mode version of the Ini methods above, with one extra step: after the button update it
        /// queues a refresh of the pattern controls, so judgePatternByLightFXMode runs again for
        /// the new mode.
        /// </summary>
        private void LightFXModeIni(RadioButton radioButton, bool bSendCommand)
        {
            if (judgeControlSameOperate(tableLayoutPanelLightFXMode, radioButton.Name))
            {
                if (bSendCommand)
                {
                    return;
                }
            }
            #region Send Message
            if (bSendCommand)
            {
                foreach (var eValue in Enum.GetValues(typeof(CGMenuTPVExtVCPCmd.LightFXMode_E)))
                {
                    int iValue = Convert.ToInt32(eValue);
                    string Ename = Enum.GetName(typeof(CGMenuTPVExtVCPCmd.LightFXMode_E), iValue);
                    if (StringDeal.ControlValueAfterStrDiv(radioButton.Name, "__").Contains(Ename))
                    {
                        CSDDCHelperAPILib.DDCHelperAPI.setTPVExternDDCCIValue_CS(
                            (int)G_DisplayIDIndex,
                            CGMenuStdVCPCmd.eVCPOpCode_E.LUTTableBR_ColorAdjMapFunTable,
                            CGMenuStdVCPCmd.eVCPOpCode_E.Mcs_Vcpversion,
                            (byte)0x61,
                            iValue);
                        GMenuSetting.CGMenuSetting.getInstance().CGMenuDataLightFX.LightFXMode = iValue;
                        break;
                    }
                }
            }
            #endregion

            // Both actions go into the same UI thread queue, so the button update runs before the
            // pattern refresh.
            this.BeginInvoke(delegateControlUpdateState, new object[]{radioButton, true});
            this.BeginInvoke(new Action(() => {
                // These calls pass false, the flag that in this file's UIIni methods means read
                // from the monitor without writing. Because they sit inside the queued action,
                // they run on the UI thread.
                LightFXPatternUIIni(false);
                skinTrackBarLightFXPatternUserDefUIIni(false);
                judgePatternByLightFXMode();
            }));
           
        }
        #endregion
    }
}
