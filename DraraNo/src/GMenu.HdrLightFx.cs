/*
 * Watches the foreground window to switch game-sync modes per application, and drives the HDR and
 * LightFX pages, which read and write monitor settings through extended DDC/CI commands. Each
 * setting group follows one path. A ...UIIni method checks the support flag and enables or
 * disables its panel. In read mode (bSendCommand false) it also queries the monitor and stores the
 * value in the CGMenuSetting singleton. It then turns the value into an enum name, finds the radio
 * button whose name after "__" contains that name, and passes the button to the matching ...Ini
 * method. In send mode that method writes the button's value to the monitor and the singleton, and
 * in both modes it queues the button's checked-state update on the UI thread. Click handlers and
 * hot-key methods enter the same path in send mode, while HDR keeps its chosen panel and enum type
 * in fields that later calls reuse.
 */
#region namespace

using System;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using log4net;
using CCWin;
using CCWin.SkinControl;
using CSDDCHelperAPILib.VCPCodeCmd;
using DraraNo.GMenuSetting;
using System.Speech.Synthesis;
using System.Xml.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using CSDDCHelperAPILib;
using CCSkinControlUILib;
using CToolClassLib.Sys;
using CToolClassLib.StrDeal;
#endregion

namespace DraraNo
{
    public partial class GMenu : CCSkinMain
    {
        #region FuncHandle

        #region --<WinODDTest>--

        #region Method

        #region --实例方法--

        #region Property

        #region class GMenu_Other
        /// <summary>
        /// Runs on each game-sync timer tick. It acts only when the foreground handle differs from
        /// the one saved in IntPtrPreForegroundWindowSave, so a window that keeps focus causes one
        /// mode change, not one per tick.
        /// </summary>
        private void GameSyncChgModeDiffApplication()
        { 
            IntPtr hWndForeground = IntPtr.Zero;
            // A zero handle means no window has focus. The method logs and returns without
            // touching the saved handle, so the next focused window is still treated as new.
            hWndForeground = CWinSysGetWnd.GetForegroundWindow();
            if (hWndForeground == IntPtr.Zero)
            {
                LogManager.GetLogger(LOG_TAG).Error("ForegroundWindow"+hWndForeground.ToString());
                return;
            }

            if (hWndForeground == IntPtrPreForegroundWindowSave)
            {
                return; 
            }
            // The handle is saved before the process lookup, so if the lookup below fails, this
            // window is not retried until focus moves away and back.
            IntPtrPreForegroundWindowSave = hWndForeground;

            int iCurProcessId = 0;
            // GetWindowThreadProcessId fills the owning process id through the out argument; zero
            // means it could not be found.
            CWinSysGetWnd.GetWindowThreadProcessId(hWndForeground, out iCurProcessId);
            if (iCurProcessId == 0)
            {
                LogManager.GetLogger(LOG_TAG).Error("iCurProcessId"+ iCurProcessId);
                return;
            }

            // The process is looked up only to get its name, which GameSyncChgModeByCurApplication
            // takes as its key. GetProcessById throws ArgumentException if no process with that id
            // is running.
            Process p = Process.GetProcessById(iCurProcessId);
            GameSyncChgModeByCurApplication(p.ProcessName);

            // When the desktop is showing, a second call with sDesktopName follows the first, so
            // the desktop's mode is the one applied last.
            if (CWinSysGetWnd.IsOnDesktop())
            {
                GameSyncChgModeByCurApplication(sDesktopName);
            }
        }
        #endregion

        #endregion

        #region --集合方法--

        #region Form
        /// <summary>
        /// Polling entry point. Each tick runs the foreground check above, which ignores ticks
        /// where focus has not changed.
        /// </summary>
        private void timerGameSyncChgMode_Tick(object sender, EventArgs e)
        {
            GameSyncChgModeDiffApplication();
        }
        #endregion

        #endregion

        #endregion

        #endregion

        #endregion

        #region --<GMenu_Init>--

        #region Method
        #region --实例方法--

        #region Property

        #region class GMenu_Other

        /// <summary>
        /// Reloads the game-sync list through ReFreshDataGridViewListIni on demand.
        /// </summary>
        private void buttonGameSyncRefresh_Click(object sender, EventArgs e)
        {
            ReFreshDataGridViewListIni();
        }
        #endregion

        #endregion

        #region --集合方法--
        #endregion

        #endregion
        #endregion

        #endregion

        #region --<HDR>--

        #region Method

        #region Property

        #region Function
        #region HDR
        /// <summary>
        /// Only the buttons of the two mode panels whose type is exactly RadioButton get the
        /// handler; subclasses are skipped.
        /// </summary>
        private void GMenu_HDR_UIEventIni()
        {
            // Both HDR panels are walked as one sequence, because either one may be in use,
            // depending on the maximum value the monitor reports.
            foreach (Control uiControl in tableLayoutPanel_HDR.Controls.Cast<Control>().Concat(tableLayoutPanel_HDRMode.Controls.Cast<Control>()))
            {
                if (uiControl.GetType() == typeof(RadioButton))
                {
                    (uiControl as RadioButton).Click += radioButtonHDR_Click;
                }
            }
            // The back button is wired here too. Each further call adds every handler again
            // through +=, so this runs once.
            buttonHDRBack.Click += buttonHDRBack_Click;
        }
        /// <summary>
        /// Startup entry for the HDR page. It uses read mode, so the current value is fetched from
        /// the monitor and nothing is written.
        /// </summary>
        private void GMenu_HDRIni()
        {
            radioButtonHDRUIIni(false);
        }

        /// <summary>
        /// Shared by startup (false) and send-mode refresh (true). Only read mode queries the
        /// monitor and chooses HDRLayoutPanel and HDRTypeEnum. Send mode reuses whatever those
        /// fields hold from the last read, and starts from CGMenuDataDisplay.iHDRMode.
        /// </summary>
        private void radioButtonHDRUIIni(bool bSendCommand)
        {
            try
            {
                // Without the HDR support flag, every enabled TableLayoutPanel on the HDR tab is
                // disabled. The change is queued through BeginInvoke, so it runs on the UI thread
                // whichever thread calls this.
                if (!G_TPVDDCCI_VCPSupportFun_e.HasFlag(CGMenuUICmdVal.GMenuSupportFun_E.HDR))
                {
                    foreach (Control uiControl in skinTabPageHDR.Controls)
                    {
                        if ((uiControl.GetType() == typeof(TableLayoutPanel)) && uiControl.Enabled)
                        {
                            this.BeginInvoke(new Action(() => {
                                uiControl.Enabled = false;
                            }));
                        }
                    }
                    return;
                }
                // Send mode starts from the stored setting. Read mode replaces both this local and
                // the setting with the monitor's answer.
                int iGetHDRMode = CGMenuSetting.getInstance().CGMenuDataDisplay.iHDRMode;
                if (!bSendCommand)
                {
                    // The get call returns the current HDR value and fills iHDRMaxValue, which
                    // decides below which of the two HDR panels is used.
                    iGetHDRMode = CGMenuSetting.getInstance().CGMenuDataDisplay.iHDRMode = DDCHelperAPI.getBRISALIOExternDDCCIValue_CS(G_DisplayIDIndex, (CGMenuStdVCPCmd.eVCPOpCode_E)CGMenuStdVCPCmd.eVCPOpCode_E.CGMenuName_BRISALIOExternDDCCIValueCmd, (CGMenuStdVCPCmd.eVCPOpCode_E)CGMenuStdVCPCmd.eVCPOpCode_E.CGMenuName_BRISALIOExternDDCCIValueCmdOpcode, (byte)CGMenuBRISALIOExtVCPCmd.eVCPOpCode_E.CGMenuName_HDR, ref iHDRMaxValue);
                    // The choice inside does not depend on which panel is being visited, so every
                    // TableLayoutPanel child repeats the same choice. With no TableLayoutPanel
                    // child, the HDR fields keep their earlier values.
                    foreach (Control uiControl in skinTabPageHDR.Controls)
                    {
                        if (uiControl.GetType() == typeof(TableLayoutPanel))
                        {
                            // A maximum of 4 selects the HDRMode_E panel and a maximum of 3 the
                            // HDR_E panel. For example, a monitor reporting 3 gets
                            // tableLayoutPanel_HDR enabled, its buttons enabled up to 3, and HDR_E
                            // as the enum for name lookups. Any other maximum disables both panels
                            // and ends the method with no button applied.
                            if (iHDRMaxValue.ToString().Equals("4"))
                            {
                                this.BeginInvoke(new Action(() =>
                                {
                                    tableLayoutPanel_HDR.Enabled = false;
                                    tableLayoutPanel_HDRMode.Enabled = true;
                                }));
                                RadioButtonStateEnable<CGMenuBRISALIOExtVCPCmd.HDRMode_E>(tableLayoutPanel_HDRMode, iHDRMaxValue);
                                HDRLayoutPanel = tableLayoutPanel_HDRMode; 
                                HDRTypeEnum = typeof(CGMenuBRISALIOExtVCPCmd.HDRMode_E);
                            }
                            else if (iHDRMaxValue.ToString().Equals("3"))
                            {
                                this.BeginInvoke(new Action(() =>
                                {
                                    tableLayoutPanel_HDR.Enabled = true;
                                    tableLayoutPanel_HDRMode.Enabled = false;
                                }));
                                RadioButtonStateEnable<CGMenuBRISALIOExtVCPCmd.HDR_E>(tableLayoutPanel_HDR, iHDRMaxValue); 
                                HDRLayoutPanel = tableLayoutPanel_HDR;
                                HDRTypeEnum = typeof(CGMenuBRISALIOExtVCPCmd.HDR_E);
                            }
                            else
                            {
                                this.BeginInvoke(new Action(() =>
                                {
                                    tableLayoutPanel_HDR.Enabled = false;
                                    tableLayoutPanel_HDRMode.Enabled = false;
                                })); 
                                return;
                            }
                        }
                    }
                }
                // Enum.GetName returns null for a value the enum does not define, and the next
                // check catches that. If HDRTypeEnum has never been set, GetName throws instead
                // and the catch at the end logs it.
                string sName = Enum.GetName(HDRTypeEnum, iGetHDRMode);
                LogManager.GetLogger(LOG_TAG).Debug("iHDRMaxValue = " + iHDRMaxValue);
                if (sName.IsNullOrEmpty())
                {
                    LogManager.GetLogger(LOG_TAG).Error("Name = " + sName);
                    return;
                }
                if (HDRLayoutPanel.IsNull())
                {
                    LogManager.GetLogger(LOG_TAG).Error("Name = " + HDRLayoutPanel);
                    return;
                }
                // The first radio button whose name after the "__" separator contains the enum
                // name is taken. Control order decides between buttons whose suffixes both contain
                // it.
                foreach (Control uiControl in HDRLayoutPanel.Controls)
                {
                    if (uiControl.GetType() == typeof(RadioButton))
                    {
                        RadioButton uiRadioButton = (RadioButton)(uiControl);
                        if (uiRadioButton.Name.ControlValueAfterStrDiv("__").Contains(sName))
                        {
                            radioButtonHDRIni(uiRadioButton, bSendCommand);
                            return;
                        }
                    }
                }
                // Reached only when no button name matches the current value.
                LogManager.GetLogger(LOG_TAG).Error("WihtOut Deal");
            }
            catch (Exception ex)
            {
                LogManager.GetLogger(LOG_TAG).Error(ex.ToString() + bSendCommand.ToString());
            }
        }
        /// <summary>
        /// Applies one HDR button. In send mode, if judgeControlSameOperate reports true for this
        /// panel and name, nothing happens at all. In read mode that result is ignored and the
        /// button state is still queued.
        /// </summary>
        private void radioButtonHDRIni(RadioButton radioButton, bool bSendCommand)
        {
            if (judgeControlSameOperate(HDRLayoutPanel, radioButton.Name))
            {
                if (bSendCommand)
                {
                    return; 
                }
            }
            if (bSendCommand)
            {
                // HDR Mode
                foreach (int val in Enum.GetValues(HDRTypeEnum))
                {
                    // Send mode maps the button back to a value by exact comparison of its suffix
                    // with each name of HDRTypeEnum. The first equal name is written to the
                    // monitor and to iHDRMode, then the loop stops. A suffix that matches no name
                    // sends nothing but still updates the button state.
                    string name = Enum.GetName(HDRTypeEnum, val);
                    if (radioButton.Name.ControlValueAfterStrDiv("__").Equals(name))
                    {
                        DDCHelperAPI.setBRISALIOExternDDCCIValue_CS(G_DisplayIDIndex, (CGMenuStdVCPCmd.eVCPOpCode_E)CGMenuStdVCPCmd.eVCPOpCode_E.CGMenuName_BRISALIOExternDDCCIValueCmd, (CGMenuStdVCPCmd.eVCPOpCode_E)CGMenuStdVCPCmd.eVCPOpCode_E.CGMenuName_BRISALIOExternDDCCIValueCmdOpcode, (byte)CGMenuBRISALIOExtVCPCmd.eVCPOpCode_E.CGMenuName_HDR, val);
                        CGMenuSetting.getInstance().CGMenuDataDisplay.iHDRMode = val;
                        break;
                    }
                }
            }
            // delegateControlUpdateState is invoked on the button's UI thread with the button and
            // true, in both modes.
            radioButton.BeginInvoke(delegateControlUpdateState, new object[] { radioButton, true });
        }

        /// <summary>
        /// Exact type test: a RadioButton subclass raising Click is only logged.
        /// </summary>
        private void radioButtonHDR_Click(object sender, System.EventArgs e)
        {
            if (sender.GetType() == typeof(RadioButton))
            {
                RadioButton radioButton = (RadioButton)(sender);
                radioButtonHDRIni(radioButton, true);
            }
            else
            {
                LogManager.GetLogger(LOG_TAG).Error("WihtOut Deal");
            }
        }
        /// <summary>
        /// Returns to the main page. It is added and selected before the HDR page is removed, so
        /// the main page is already the selected tab when the removal happens.
        /// </summary>
        private void buttonHDRBack_Click(object sender, EventArgs e)
        {
            // TabControl添加TabPage
            skinTabControlAddSkinTabPage(skinTabControlParent, skinTabPageMain);

            // TabControl选中TabPage
            skinTabControlParent.SelectedTab = skinTabPageMain;

            // TabControl删除TabPage
            skinTabControlDelSkinTabPage(skinTabControlParent, skinTabPageHDR);

        }

        #endregion

        #region --新增工具菜单--

        #region HELP

        #region 二维码菜单
        /// <summary>
        /// Shows the shared browser window and opens a minimized one maximized; a window in normal
        /// state keeps its size.
        /// </summary>
        private void toolStripMenuItemHelp_Click(object sender, EventArgs e)
        {
            WFWebBrowser.getInstant().Show();
            if (WFWebBrowser.getInstant().WindowState == FormWindowState.Minimized)
            {
                WFWebBrowser.getInstant().WindowState = FormWindowState.Maximized; 
            }
        }
        #endregion

        #endregion
        #endregion
        #endregion

        #endregion

        #endregion

        #endregion

        #region --<GMenu_LightFX>--

        #region Method

        #region Property

        #region Function

        #region LightFX

        #region LightFx UI Method
        /// <summary>
        /// GMenu LightFxUI Ini
        /// </summary>
        private void GMenu_LightFxUIEventIni()
        {
            // Each LightFX group panel gets its own click handler, again only on controls whose
            // exact type is RadioButton. The user-defined pattern panel instead gets a
            // ValueChanged handler on each SkinTrackBar. Calling this more than once attaches
            // every handler again.
            foreach (Control uiControl in tableLayoutPanelLEDColor.Controls)
            {
                if (uiControl.GetType() == typeof(RadioButton))
                {
                    uiControl.Click += radioButtonLightFXLedC_Click;
                }
            }
            foreach (Control uiControl in tableLayoutPanelLEDIntensity.Controls)
            {
                if (uiControl.GetType() == typeof(RadioButton))
                {
                    uiControl.Click += radioButtonLEDIntensity_Click;
                }
            }
            foreach (Control uiControl in tableLayoutPanelLightFX.Controls)
            {
                if (uiControl.GetType() == typeof(RadioButton))
                {
                    uiControl.Click += radioButtonLightFX_Click;
                }
            }
            foreach (Control uiControl in tableLayoutPanelLightFXMode.Controls)
            {
                if (uiControl.GetType() == typeof(RadioButton))
                {
                    uiControl.Click += radioButtonLightFXMode_Click;
                }
            }
            foreach (Control uiControl in tableLayoutPanelLightFXPattern.Controls)
            {
                if (uiControl.GetType() == typeof(RadioButton))
                {
                    uiControl.Click += radioButtonLightFXPattern_Click;
                }
            }
            foreach (Control uiControl in tableLayoutPanelLightFXPatternUserDef.Controls)
            {
                if (uiControl.GetType() == typeof(SkinTrackBar))
                {
                    ((uiControl as SkinTrackBar)).ValueChanged +=skinTrackBarLightFXPatternUserDefine_ValueChanged;
                }
            }
        }
        /// <summary>
        /// Read-mode startup for four groups, each querying the monitor in turn. A 10 ms sleep
        /// between queries blocks the calling thread. Pattern and user-defined pattern are not read
        /// here.
        /// </summary>
        private void GMenu_LightFxIni()
        {
            LightFXLEDColorUIIni(false);
            Thread.Sleep(TimeSpan.FromMilliseconds(10));
            LEDIntensityUIIni(false);
            Thread.Sleep(TimeSpan.FromMilliseconds(10));
            LightFXUIIni(false);
            Thread.Sleep(TimeSpan.FromMilliseconds(10));
            LightFXModeUIIni(false);
        }
        /// <summary>
        /// Send-mode pass over all six LightFX groups with no pauses. Each group pushes the value
        /// already held in CGMenuDataLightFX to the monitor, unless its same-selection check stops
        /// it.
        /// </summary>
        private void GMenu_LightFXLoadXML()
        {
            LightFXLEDColorUIIni(true);
            LEDIntensityUIIni(true);
            LightFXUIIni(true);
            LightFXModeUIIni(true);
            LightFXPatternUIIni(true);
            skinTrackBarLightFXPatternUserDefUIIni(true);
        }
        #endregion

        #region LEDColor
        #region Main
        /// <summary>
        /// Hot-key step for LED colour. Nothing happens without DDC/CI support. Otherwise
        /// GMenu_EnumChangeValue computes the next value from the current one, in direction
        /// bAddFlag, with CG_LEDColor_Free and CG_LEDColor_PulseMonitorLED as the bounds passed,
        /// and the send-mode refresh writes it.
        /// </summary>
        private void GMenu_HotKey__LEDColor(bool bAddFlag)
        {
            if (G_bSupportDDCCICommand == false)
            {
                return;
            }
            CGMenuSetting.getInstance().CGMenuDataLightFX.LEDColor = (int)GMenu_EnumChangeValue<CGMenuBRISALIOExtVCPCmd.LEDColor_E>(bAddFlag, CGMenuBRISALIOExtVCPCmd.LEDColor_E.CG_LEDColor_Free, (CGMenuBRISALIOExtVCPCmd.LEDColor_E)CGMenuSetting.getInstance().CGMenuDataLightFX.LEDColor, CGMenuBRISALIOExtVCPCmd.LEDColor_E.CG_LEDColor_PulseMonitorLED);
            LightFXLEDColorUIIni(true);
        }
        private void LightFXLEDColorUIIni(bool bSendCommand)
        {
            try
            {
                // The support flag sets both the panel state and the label colour: black with a
                // disabled panel, white with an enabled one. Each change is queued only when
                // Enabled differs from the wanted state, so repeated calls queue nothing.
                if (!G_TPVDDCCI_VCPSupportFun_e.HasFlag(CGMenuUICmdVal.GMenuSupportFun_E.LEDColor))
                {
                    if (tableLayoutPanelLEDColor.Enabled)
                    {
                        tableLayoutPanelLEDColor.BeginInvoke(new Action(() =>
                        {
                            skinLabelLightFX__LEDColor.ForeColor = Color.Black;
                            tableLayoutPanelLEDColor.Enabled = false;
                        }));
                    }
                    return;
                }
                else
                {
                    if (!tableLayoutPanelLEDColor.Enabled)
                    {
                        tableLayoutPanelLEDColor.BeginInvoke(new Action(() =>
                        {
                            skinLabelLightFX__LEDColor.ForeColor = Color.White;
                            tableLayoutPanelLEDColor.Enabled = true;
                        }));
                    }
                }
                if (!bSendCommand)
                {
                    // In read mode the monitor's value replaces the stored LEDColor. A positive
                    // maximum enables the colour buttons up to that maximum, while zero leaves the
                    // button states as they were.
                    int iLEDColorMaxValue = 0;
                    CGMenuSetting.getInstance().CGMenuDataLightFX.LEDColor = DDCHelperAPI.getBRISALIOExternDDCCIValue_CS(G_DisplayIDIndex, (CGMenuStdVCPCmd.eVCPOpCode_E)CGMenuStdVCPCmd.eVCPOpCode_E.CGMenuName_BRISALIOExternDDCCIValueCmd, (CGMenuStdVCPCmd.eVCPOpCode_E)CGMenuStdVCPCmd.eVCPOpCode_E.CGMenuName_BRISALIOExternDDCCIValueCmdOpcode, (byte)CGMenuBRISALIOExtVCPCmd.eVCPOpCode_E.CGMenuName_LEDColor, ref iLEDColorMaxValue);
                    if (iLEDColorMaxValue > 0)
                    {
                        RadioButtonStateEnable<CGMenuBRISALIOExtVCPCmd.LEDColor_E>(tableLayoutPanelLEDColor, iLEDColorMaxValue);
                        LogManager.GetLogger(LOG_TAG).Debug("iLEDColorMaxValue = " + iLEDColorMaxValue);
                    }
                }
                int iGetValue = CGMenuSetting.getInstance().CGMenuDataLightFX.LEDColor;
                // An undefined value gives a null name, so the method logs and returns without
                // touching any button.
                string sName = Enum.GetName(typeof(CGMenuBRISALIOExtVCPCmd.LEDColor_E), iGetValue);
                if (sName.IsNullOrEmpty())
                {
                    LogManager.GetLogger(LOG_TAG).Error("Name = " + sName);
                    return;
                }
                foreach (Control uiControl in tableLayoutPanelLEDColor.Controls)
                {
                    if (uiControl.GetType() == typeof(RadioButton))
                    {
                        RadioButton uiRadioButton = (RadioButton)(uiControl);
                        // Same suffix lookup as HDR: the first RadioButton in the panel whose
                        // suffix contains the colour name is applied.
                        if (uiRadioButton.Name.ControlValueAfterStrDiv("__").Contains(sName))
                        {
                            LightFXLEDColorIni(uiRadioButton, bSendCommand);
                            return;
                        }
                    }
                }
                LogManager.GetLogger(LOG_TAG).Error("WihtOut Deal");
            }
            catch (Exception ex)
            {
                LogManager.GetLogger(LOG_TAG).Error(ex.ToString()+bSendCommand.ToString());
            }
        }

        /// <summary>
        /// Applies one colour button the way radioButtonHDRIni does for HDR. Its send-mode match
        /// uses Contains, not exact equality, so the value written is the first LEDColor_E value,
        /// in GetValues order, whose name occurs within the suffix.
        /// </summary>
        private void LightFXLEDColorIni(RadioButton radioButton, bool bSendCommand)
        {
            if (judgeControlSameOperate(tableLayoutPanelLEDColor, radioButton.Name))
            {
                if (bSendCommand)
                {
                    return;
                }
            }
            if (bSendCommand)
            {
                foreach (int val in Enum.GetValues(typeof(CGMenuBRISALIOExtVCPCmd.LEDColor_E)))
                {
                    string name = Enum.GetName(typeof(CGMenuBRISALIOExtVCPCmd.LEDColor_E), val);
                    if (radioButton.Name.ControlValueAfterStrDiv("__").Contains(name))
                    {
                        DDCHelperAPI.setBRISALIOExternDDCCIValue_CS(G_DisplayIDIndex, (CGMenuStdVCPCmd.eVCPOpCode_E)CGMenuStdVCPCmd.eVCPOpCode_E.CGMenuName_BRISALIOExternDDCCIValueCmd, (CGMenuStdVCPCmd.eVCPOpCode_E)CGMenuStdVCPCmd.eVCPOpCode_E.CGMenuName_BRISALIOExternDDCCIValueCmdOpcode, (byte)CGMenuBRISALIOExtVCPCmd.eVCPOpCode_E.CGMenuName_LEDColor, val);
                        CGMenuSetting.getInstance().CGMenuDataLightFX.LEDColor = val;
                        break;
                    }
                }
            }
            // Queued on the form's UI thread rather than the button's. Both modes reach this line
            // unless the same-selection check returned early.
            BeginInvoke(delegateControlUpdateState, new object[] { radioButton, true });
        }

        #endregion

        #region Click
        /// <summary>
        /// Click path for colour buttons, always in send mode.
        /// </summary>
        private void radioButtonLightFXLedC_Click(object sender, EventArgs e)
        {
            if (sender.GetType() == typeof(RadioButton))
            {
                RadioButton radioButton = (RadioButton)(sender);
                LightFXLEDColorIni(radioButton, true);
            }
            else
            {
                LogManager.GetLogger(LOG_TAG).Error("WihtOut Deal");
            }
        }
        #endregion
        #endregion

        #region LEDIntensity
        #region Main
        /// <summary>
        /// Same flow as LightFXLEDColorUIIni, but with the LEDIntensity enum and its own panel,
        /// label and support flag.
        /// </summary>
        private void LEDIntensityUIIni(bool bSendCommand)
        {
            try
            {
                if (!G_TPVDDCCI_VCPSupportFun_e.HasFlag(CGMenuUICmdVal.GMenuSupportFun_E.LEDIntensity))
                {
                    if (tableLayoutPanelLEDIntensity.Enabled)
                    {
                        tableLayoutPanelLEDIntensity.BeginInvoke(new Action(() =>
                        {
                            skinLabel__LEDIntensity.ForeColor = Color.Black;
                            tableLayoutPanelLEDIntensity.Enabled = false;
                        }));
                    }
                    return;
                }
                else
                {
                    if (!tableLayoutPanelLEDIntensity.Enabled)
                    {
                        tableLayoutPanelLEDIntensity.BeginInvoke(new Action(() =>
                        {
                            skinLabel__LEDIntensity.ForeColor = Color.White;
                            tableLayoutPanelLEDIntensity.Enabled = true;
                        }));
                    }
                }
                if (!bSendCommand)
                {
                    int iLEDIntensityMaxValue = 0;
                    // The read value is stored whatever maximum comes back. A maximum of zero or
                    // less leaves the intensity buttons' enabled states unchanged.
                    CGMenuSetting.getInstance().CGMenuDataLightFX.LEDIntensity = DDCHelperAPI.getBRISALIOExternDDCCIValue_CS(G_DisplayIDIndex, (CGMenuStdVCPCmd.eVCPOpCode_E)CGMenuStdVCPCmd.eVCPOpCode_E.CGMenuName_BRISALIOExternDDCCIValueCmd, (CGMenuStdVCPCmd.eVCPOpCode_E)CGMenuStdVCPCmd.eVCPOpCode_E.CGMenuName_BRISALIOExternDDCCIValueCmdOpcode, (byte)CGMenuBRISALIOExtVCPCmd.eVCPOpCode_E.CGMenuName_LEDIntensity, ref iLEDIntensityMaxValue);
                    if (iLEDIntensityMaxValue > 0)
                    {
                        RadioButtonStateEnable<CGMenuBRISALIOExtVCPCmd.LEDIntensity>(tableLayoutPanelLEDIntensity, iLEDIntensityMaxValue);
                        LogManager.GetLogger(LOG_TAG).Debug("iLEDIntensityMaxValue = " + iLEDIntensityMaxValue);
                    }
                }
                int iGetValue = CGMenuSetting.getInstance().CGMenuDataLightFX.LEDIntensity;
                string sName = Enum.GetName(typeof(CGMenuBRISALIOExtVCPCmd.LEDIntensity), iGetValue);
                if (sName.IsNullOrEmpty())
                {
                    LogManager.GetLogger(LOG_TAG).Error("Name = " + sName);
                    return;
                }
                foreach (Control uiControl in tableLayoutPanelLEDIntensity.Controls)
                {
                    if (uiControl.GetType() == typeof(RadioButton))
                    {
                        RadioButton uiRadioButton = (RadioButton)(uiControl);
                        if (uiRadioButton.Name.ControlValueAfterStrDiv("__").Contains(sName))
                        {
                            LEDIntensityIni(uiRadioButton, bSendCommand);
                            return;
                        }
                    }
                }
                LogManager.GetLogger(LOG_TAG).Error("WihtOut Deal");
            }
            catch (Exception ex)
            {
                LogManager.GetLogger(LOG_TAG).Error(ex.ToString() + bSendCommand.ToString());
            }
        }

        /// <summary>
        /// Send mode writes the first LEDIntensity value whose name the button suffix contains,
        /// then records it in CGMenuDataLightFX. A choice flagged by judgeControlSameOperate sends
        /// nothing.
        /// </summary>
        private void LEDIntensityIni(RadioButton radioButton, bool bSendCommand)
        {
            if (judgeControlSameOperate(tableLayoutPanelLEDIntensity, radioButton.Name))
            {
                if (bSendCommand)
                {
                    return;
                }
            }
            if (bSendCommand)
            {
                foreach (int val in Enum.GetValues(typeof(CGMenuBRISALIOExtVCPCmd.LEDIntensity)))
                {
                    string name = Enum.GetName(typeof(CGMenuBRISALIOExtVCPCmd.LEDIntensity), val);
                    if (radioButton.Name.ControlValueAfterStrDiv("__").Contains(name))
                    {
                        DDCHelperAPI.setBRISALIOExternDDCCIValue_CS(G_DisplayIDIndex, (CGMenuStdVCPCmd.eVCPOpCode_E)CGMenuStdVCPCmd.eVCPOpCode_E.CGMenuName_BRISALIOExternDDCCIValueCmd, (CGMenuStdVCPCmd.eVCPOpCode_E)CGMenuStdVCPCmd.eVCPOpCode_E.CGMenuName_BRISALIOExternDDCCIValueCmdOpcode, (byte)CGMenuBRISALIOExtVCPCmd.eVCPOpCode_E.CGMenuName_LEDIntensity, val);
                        CGMenuSetting.getInstance().CGMenuDataLightFX.LEDIntensity = val;
                        break;
                    }
                }
            }
            BeginInvoke(delegateControlUpdateState, new object[] { radioButton, true });
        }
        #endregion

        #region Click
        private void radioButtonLEDIntensity_Click(object sender, EventArgs e)
        {
            if (sender.GetType() == typeof(RadioButton))
            {
                RadioButton radioButton = (RadioButton)(sender);

                // Unlike the other click handlers here, this one catches and logs exceptions from
                // the apply step, so they do not leave the handler.
                try { LEDIntensityIni(radioButton, true); }
                catch (Exception ex)
                {
                    LogManager.GetLogger(LOG_TAG).Error( ex.ToString()); 
                } 
            }
            else
            {
                LogManager.GetLogger(LOG_TAG).Error("WihtOut Deal"); 
            }
        }
        #endregion

        #endregion

        #region LightFX
        #region Main
        /// <summary>
        /// Hot-key step for LightFX, with CG_LightFX_Off and CG_LightFX_RGBEffect as the bounds
        /// passed. The refresh that follows also decides again whether the mode and pattern panels
        /// are usable.
        /// </summary>
        private void GMenu_HotKey__LightFX(bool bAddFlag)
        {
            if (G_bSupportDDCCICommand == false)
            {
                return;
            }

            CGMenuSetting.getInstance().CGMenuDataLightFX.LightFX = (int)GMenu_EnumChangeValue<CGMenuBRISALIOExtVCPCmd.LightFX_E>(bAddFlag, CGMenuBRISALIOExtVCPCmd.LightFX_E.CG_LightFX_Off, (CGMenuBRISALIOExtVCPCmd.LightFX_E)CGMenuSetting.getInstance().CGMenuDataLightFX.LightFX, CGMenuBRISALIOExtVCPCmd.LightFX_E.CG_LightFX_RGBEffect);
            LightFXUIIni(true);
        }

        /// <summary>
        /// Matches LightFXLEDColorUIIni, except that only the panel is toggled; no label colour
        /// follows the support flag.
        /// </summary>
        private void LightFXUIIni(bool bSendCommand)
        {
            try
            {
                if (!G_TPVDDCCI_VCPSupportFun_e.HasFlag(CGMenuUICmdVal.GMenuSupportFun_E.LightFX))
                {
                    if (tableLayoutPanelLightFX.Enabled)
                    {
                        tableLayoutPanelLightFX.BeginInvoke(new Action(() =>
                        {
                            tableLayoutPanelLightFX.Enabled = false;
                        }));
                    }
                    return;
                }
                else
                {
                    if (!tableLayoutPanelLightFX.Enabled)
                    {
                        tableLayoutPanelLightFX.BeginInvoke(new Action(() =>
                        {
                            tableLayoutPanelLightFX.Enabled = true;
                        }));
                    }
                }
                if (!bSendCommand)
                {
                    int iLightFXMaxValue = 0;
                    // The read value is stored in CGMenuDataLightFX.LightFX before the button
                    // lookup, so LightFXIni below sees the monitor's state when it sets the
                    // dependent panels.
                    CGMenuSetting.getInstance().CGMenuDataLightFX.LightFX = DDCHelperAPI.getBRISALIOExternDDCCIValue_CS(G_DisplayIDIndex, (CGMenuStdVCPCmd.eVCPOpCode_E)CGMenuStdVCPCmd.eVCPOpCode_E.CGMenuName_BRISALIOExternDDCCIValueCmd, (CGMenuStdVCPCmd.eVCPOpCode_E)CGMenuStdVCPCmd.eVCPOpCode_E.CGMenuName_BRISALIOExternDDCCIValueCmdOpcode, (byte)CGMenuBRISALIOExtVCPCmd.eVCPOpCode_E.CGMenuName_LightFX, ref iLightFXMaxValue);
                    if (iLightFXMaxValue > 0)
                    {
                        RadioButtonStateEnable<CGMenuBRISALIOExtVCPCmd.LightFX_E>(tableLayoutPanelLightFX, iLightFXMaxValue);
                        LogManager.GetLogger(LOG_TAG).Debug("iLightFXMaxValue = " + iLightFXMaxValue);
                    }
                    
                }
                int iGetValue = CGMenuSetting.getInstance().CGMenuDataLightFX.LightFX;
                string sName = Enum.GetName(typeof(CGMenuBRISALIOExtVCPCmd.LightFX_E), iGetValue);
                if (sName.IsNullOrEmpty())
                {
                    LogManager.GetLogger(LOG_TAG).Error("Name = " + sName);
                    return;
                }
                foreach (Control uiControl in tableLayoutPanelLightFX.Controls)
                {
                    if (uiControl.GetType() == typeof(RadioButton))
                    {
                        RadioButton uiRadioButton = (RadioButton)(uiControl);
                        if (uiRadioButton.Name.ControlValueAfterStrDiv("__").Contains(sName))
                        {
                            LightFXIni(uiRadioButton, bSendCommand);
                            return;
                        }
                    }
                }
                LogManager.GetLogger(LOG_TAG).Error("WihtOut Deal");
            }
            catch (Exception ex)
            {
                LogManager.GetLogger(LOG_TAG).Error(ex.ToString() + bSendCommand.ToString());
            }
        }

        /// <summary>
        /// Besides applying the button, this method enables or disables the mode and pattern panels
        /// based on the resulting LightFX value. If the same-selection check returns early, those
        /// panels are left as they were.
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
            if (bSendCommand)
            {
                foreach (int val in Enum.GetValues(typeof(CGMenuBRISALIOExtVCPCmd.LightFX_E)))
                {
                    string name = Enum.GetName(typeof(CGMenuBRISALIOExtVCPCmd.LightFX_E), val);
                    if (radioButton.Name.ControlValueAfterStrDiv("__").Contains(name))
                    {
                        DDCHelperAPI.setBRISALIOExternDDCCIValue_CS(G_DisplayIDIndex, (CGMenuStdVCPCmd.eVCPOpCode_E)CGMenuStdVCPCmd.eVCPOpCode_E.CGMenuName_BRISALIOExternDDCCIValueCmd, (CGMenuStdVCPCmd.eVCPOpCode_E)CGMenuStdVCPCmd.eVCPOpCode_E.CGMenuName_BRISALIOExternDDCCIValueCmdOpcode, (byte)CGMenuBRISALIOExtVCPCmd.eVCPOpCode_E.CGMenuName_LightFX, val);
                        CGMenuSetting.getInstance().CGMenuDataLightFX.LightFX = val;
                        break;
                    }
                }
            }
            BeginInvoke(delegateControlUpdateState, new object[] { radioButton, true });
            // The check reads the stored setting, which send mode has just updated and read mode
            // filled from the monitor. Off disables both dependent panels and turns their labels
            // black; any other value enables them in white. For example, choosing
            // CG_LightFX_RGBEffect after Off enables Mode and Pattern again.
            if (CGMenuSetting.getInstance().CGMenuDataLightFX.LightFX.Equals((int)CGMenuBRISALIOExtVCPCmd.LightFX_E.CG_LightFX_Off))
            {
                // Only the mode panel's Enabled is tested, and the pattern panel is switched in
                // the same queued action.
                if (tableLayoutPanelLightFXMode.Enabled)
                {
                    tableLayoutPanelLightFXMode.BeginInvoke(new Action(() =>
                    {
                        skinLabel__LightFXMode.ForeColor = Color.Black;
                        skinLabelLightFX__Pattern.ForeColor = Color.Black;
                        tableLayoutPanelLightFXMode.Enabled = false;
                        tableLayoutPanelLightFXPattern.Enabled = false;
                    }));
                }
            }
            else
            {
                if (!tableLayoutPanelLightFXMode.Enabled)
                {
                    tableLayoutPanelLightFXMode.BeginInvoke(new Action(() =>
                    {
                        skinLabel__LightFXMode.ForeColor = Color.White;
                        skinLabelLightFX__Pattern.ForeColor = Color.White;
                        tableLayoutPanelLightFXMode.Enabled = true;
                        tableLayoutPanelLightFXPattern.Enabled = true;
                    }));
                }
            }
        }
        #endregion

        #region Click
        /// <summary>
        /// Click path for LightFX buttons, always in send mode, which also updates the dependent
        /// panels.
        /// </summary>
        private void radioButtonLightFX_Click(object sender, EventArgs e)
        {
            if (sender.GetType() == typeof(RadioButton))
            {
                RadioButton radioButton = (RadioButton)(sender);
                LightFXIni(radioButton, true);
            }
            else
            {
                LogManager.GetLogger(LOG_TAG).Error("WihtOut Deal");
            }
        }
        #endregion
        #endregion

        #endregion
        #endregion
        #endregion

        #endregion

        #endregion

        #endregion
    }
}
