/*
 * Builds the main GMenu window and keeps the handlers for three advanced display settings: dynamic
 * contrast mode (DCB), dial point and DCR. The constructor creates the controls, applies window
 * styles, loads the settings XML, sets up the font and system info, and then wires events and UI.
 * Each setting has a UI-init method taking bSendCommand. If the monitor lacks the feature's
 * support flag, the method hides the control and stops. Otherwise it either reads the current
 * value through DDCHelperAPI's BRISALIO extended command (false) or reuses and writes the stored
 * value (true), then reflects it in the controls. Values live in the settings singleton's
 * CGMenuDataGModeAdSetting, and control updates go through BeginInvoke onto the UI thread.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using CCWin;
using CCWin.SkinControl;

using CSDDCHelperAPILib.VCPCodeCmd;

using CToolClassLib.Sys;

using DraraNo.GMenuUIFun;

namespace DraraNo
{
    /// <summary>
    /// CGMenu
    /// </summary>
    public partial class GMenu : CCSkinMain
    {
        private CGMenuGameSyncAppList CGMenuGameSyncAppList_c = new CGMenuGameSyncAppList();
        private String sGameModeSupport = string.Empty;
        private String sToolStripButtonGameModeUI = string.Empty;
        private Dictionary<String, String> DTApplicationUseMode = new Dictionary<string, string>();
        private List<string> recordDataGridViewProcessNameList = new List<string>();/*cache the load process name */
        private String sToolStripButtonECOModeUI = string.Empty;
        private String sToolStripButtonGMAdvanceSettingUI = string.Empty;
        private String sToolStripButtonLowBlueModeUI = string.Empty;
        private List<String> comboBoxAppGameModeList = new List<string>();

        /// <summary>
        /// Separate lock objects, so code locking one does not block code locking the other or
        /// lzjObjectLockThread.
        /// </summary>
        private Object zppObjectLock = new Object();
        private Object xbcObjectLock = new Object();

        /// <summary>
        /// Starts as "Desktop" and is not changed anywhere here.
        /// </summary>
        string sDesktopName = "Desktop";

        /// <summary>
        /// Public, so code outside the form can read or assign the version name.
        /// </summary>
        public String sNewVersionName = string.Empty;

        /// <summary>
        /// webClient
        /// </summary>
        System.Net.WebClient webClient = new System.Net.WebClient();

        /// <summary>
        /// dClientRequest
        /// </summary>
        Dictionary<string, string> dClientRequest = new Dictionary<string, string>();

        object lzjObjectLockThread = new object();

        /// <summary>
        /// downloadFileList
        /// </summary>
        List<UpgradeConfig.DownloadFileInfo> downloadFileList = new List<UpgradeConfig.DownloadFileInfo>();

        #region Function

        /// <summary>
        /// judgeFuncOpen
        /// </summary>
        private Func<dynamic, Boolean> judgeFuncOpen = dynamicTmp =>
        {
            // Returns its argument converted to Boolean at run time, so only a bool or
            // bool-convertible value works; anything else throws RuntimeBinderException. It lets
            // an already known on/off state be passed where a judge function is expected, as in
            // checkBoxAdSetDCRDepandFunc.
            return dynamicTmp;
        };
        /// <summary>
        /// Same signature as judgeFuncOpen, but the answer comes from
        /// DDCHelperAPI.judgeMornitorSupportOneCapabilites applied to the given value.
        /// </summary>
        private Func<dynamic, Boolean> judgeCapStringSupport = dynamicTmp =>
        {
            return CSDDCHelperAPILib.DDCHelperAPI.judgeMornitorSupportOneCapabilites(dynamicTmp);
        };
        /// <summary>
        /// True when the shared support-flag value G_TPVDDCCI_VCPSupportFun_e contains the given
        /// flag. Enum.HasFlag throws ArgumentException if the argument is not the same enum type.
        /// </summary>
        private Func<dynamic, Boolean> judgeG_TPVDDCCI_VCPSupport = dynamicTmp =>
        {
            return G_TPVDDCCI_VCPSupportFun_e.HasFlag(dynamicTmp);
        };

        /// <summary>
        /// True adds the control as a row at Position; false deletes its row. The delete path casts
        /// to RadioButton, so only radio buttons can be removed this way and other controls throw
        /// InvalidCastException.
        /// </summary>
        private Action<TableLayoutPanel, Control, Boolean, int> actionTableLayoutPanel_AddDel = (tableLayoutPanel, control, bAddOrDel, Position) =>
        {
            if (bAddOrDel)
            {
                TableLayoutPanel_AddRow(tableLayoutPanel, control, Position);
            }
            else
            {
                TableLayoutPanel_DeletRow(tableLayoutPanel, (RadioButton)control);
            }
        };

        #endregion

        #region delegate

        /// <summary>
        /// delegateControlUpdateState
        /// </summary>
        private Action<Control, Object> delegateControlUpdateState = (control, bState) =>
        {
            // Applies a loosely typed value to a control. A string always goes to Text, whatever
            // the control type. Otherwise the value is unboxed according to the control type:
            // Checked for RadioButton and CheckBox, Visible for Button and SkinButton, Enabled for
            // TableLayoutPanel and SkinToolStrip, Value for SkinTrackBar. Controls of any other
            // type are left unchanged.
            try
            {
                // A null value throws here on GetType and ends in the catch. Because the string
                // test comes first, passing "1" to a CheckBox changes its caption, not its check
                // state.
                if (bState.GetType() == typeof(string))
                {
                    control.Text = (string)bState;
                    return;
                }
                // The casts unbox exactly. A boxed int sent to a CheckBox, or a bool sent to a
                // SkinTrackBar, throws InvalidCastException and is only logged. Only the first
                // matching type test in this chain is applied.
                if (control is RadioButton)
                {
                    ((RadioButton)control).Checked = (bool)bState;
                }
                else if (control is CheckBox)
                {
                    ((CheckBox)control).Checked = (bool)bState;
                }
                else if (control is Button)
                {
                    ((Button)control).Visible = (bool)bState;
                }
                else if (control is SkinButton)
                {
                    ((SkinButton)control).Visible = (bool)bState;
                }
                else if (control is TableLayoutPanel)
                {
                    ((TableLayoutPanel)control).Enabled = (bool)bState;
                }
                else if (control is SkinTrackBar)
                {
                    ((SkinTrackBar)control).Value = (int)bState;
                }
                else if (control is SkinToolStrip)
                {
                    ((SkinToolStrip)control).Enabled = (bool)bState;
                }
            }
            catch (Exception e)
            {
                // Errors are logged and swallowed, so a failed update leaves the control as it was
                // and the caller is not told.
                log4net.LogManager.GetLogger(LOG_TAG).Error(e.ToString());
            }
        };

        /// <summary>
        /// delegateControlUIShowState
        /// </summary>
        private Action<Control, Object> delegateControlUIShowState = (control, bState) =>
        {
            // Only CheckBox controls are affected, and only their Enabled state. A non-bool value
            // throws, is logged, and leaves the box unchanged.
            try
            {
                if (control is CheckBox)
                {
                    ((CheckBox)control).Enabled = (bool)bState;
                }
            }
            catch (Exception e)
            {
                log4net.LogManager.GetLogger(LOG_TAG).Error(e.ToString());
            }
            return;
        };
        #endregion delegate

        #region HotKey

        /// <summary>
        /// Six hot-key callbacks, and every entry points to the same static method, GMenu.Mode_Add.
        /// </summary>
        CWinSysHotKeyRegister.HotKeyFunCallBack[] hotKFunCallBackAll = new CWinSysHotKeyRegister.HotKeyFunCallBack[] {
                                                            new CWinSysHotKeyRegister.HotKeyFunCallBack(GMenu.Mode_Add),
                                                            new CWinSysHotKeyRegister.HotKeyFunCallBack(GMenu.Mode_Add),
                                                            new CWinSysHotKeyRegister.HotKeyFunCallBack(GMenu.Mode_Add),
                                                            new CWinSysHotKeyRegister.HotKeyFunCallBack(GMenu.Mode_Add),
                                                            new CWinSysHotKeyRegister.HotKeyFunCallBack(GMenu.Mode_Add),
                                                            new CWinSysHotKeyRegister.HotKeyFunCallBack(GMenu.Mode_Add)
        };

        #endregion HotKey

        #region Event
        /// <summary>
        /// eventGMenuConfigXMLUserLoad
        /// </summary>
        public event Action eventGMenuConfigXMLUserLoad = GMenuSetting.CGMenuSetting.getInstance().GMenuSettingLoadXML;
        #endregion

        #region font

        /// <summary>
        /// GMenuFontIni
        /// </summary>
        public void GMenuFontIni()
        {
            // Runs the font setup only while G_sFontFamily is still null, so repeated calls keep
            // the first result.
            if (G_sFontFamily == null)
            {
                // Passes the field by ref so fnFontIni can assign it, based on this form's Font.
                CSystemLib.Drawing.Text.CFont.fnFontIni(ref G_sFontFamily,this.Font);
            }
        }
        #endregion

        /// <summary>
        /// InitializeComponent must come first so the controls exist before styles, event and UI
        /// setup touch them. The settings XML is loaded before the event and UI initialisation
        /// calls, so those calls run with the singleton already loaded.
        /// </summary>
        public GMenu()
        {
            InitializeComponent();
            /*Window size*/
            this.SetStyles();

            /* config file ,first load*/
            GMenuSetting.CGMenuSetting.getInstance().GMenuSettingLoadXML();

            /*font investigate*/
            this.GMenuFontIni();
               /* system investigate*/
            CToolClassLib.Sys.CExtendInfo.SysInfo();

            /**
             * Event Handle Ini
             */
            this.GMenuEventHandleInit();

            /* UI control initial*/
            this.GMenuMainUIEventInit();
        }

        #region Windows Messages

        protected override void WndProc(ref Message m)
        {
            const int WM_ERASEBKGND = 0x0014;

            // Every message, including erase-background ones, is first handed to the USB-change
            // check.
            CToolClassLib.Sys.CSysUSBEvent.judgeUSBChangeEvent(m);

            // Returning without calling base.WndProc skips the default background erase for
            // WM_ERASEBKGND.
            if (m.Msg == WM_ERASEBKGND)
                return;
            base.WndProc(ref m);
        }
        #endregion

        #region AdvanceSetting
        /// <summary>
        /// Syncs the dynamic-contrast radio buttons. With bSendCommand false, the current sub-mode
        /// is read from the monitor into DCBMode. With true, the stored DCBMode is reused and the
        /// matching button's handler sends it.
        /// </summary>
        private void AdvanceSetDynamicCBUIIni(bool bSendCommand)
        {
            try
            {
                // Without the DCB support flag, the panel is hidden and the method returns before
                // any read or write. BeginInvoke only queues the change, so Visible may still read
                // true for a moment afterwards.
                if (!G_TPVDDCCI_VCPSupportFun_e.HasFlag(CGMenuUICmdVal.GMenuSupportFun_E.VCPSET_GAMMA_DCB))
                {
                    if (tableLayoutPanelAdSet_DCBMode.Visible)
                    {
                        tableLayoutPanelAdSet_DCBMode.BeginInvoke(new Action(() =>
                        {
                            tableLayoutPanelAdSet_DCBMode.Visible = false;
                        }));
                    }
                    return;
                }
                else if (!tableLayoutPanelAdSet_DCBMode.Visible)
                {
                    tableLayoutPanelAdSet_DCBMode.BeginInvoke(new Action(() =>
                    {
                        tableLayoutPanelAdSet_DCBMode.Visible = true;
                    }));
                }

                // In read mode, DCBMode is reset to 0 and each sub-mode is probed in turn. The
                // first one that reports a nonzero value wins; if none does, DCBMode stays 0.
                if (!bSendCommand)
                {
                    GMenuSetting.CGMenuSetting.getInstance().CGMenuDataGModeAdSetting.DCBMode = 0;
                    // The byte counter covers every opcode value from FullEnhance to AutoDetect
                    // inclusive, in ascending order. If two sub-modes report nonzero, the one with
                    // the lower opcode is chosen.
                    for (byte i = (byte)CGMenuBRISALIOExtVCPCmd.eVCPOpCode_E.VCPSET_DynamicContrastBasedOnMode_FullEnhance; i <= (byte)CGMenuBRISALIOExtVCPCmd.eVCPOpCode_E.VCPSET_DynamicContrastBasedOnMode_AutoDetect; i++)
                    {
                        // iDCBModeMaxValue is overwritten by each probe, so after the loop it
                        // holds the value from the last sub-mode probed.
                        if (0 != CSDDCHelperAPILib.DDCHelperAPI.getBRISALIOExternDDCCIValue_CS(G_DisplayIDIndex, CGMenuStdVCPCmd.eVCPOpCode_E.VCP_BRISALIO, CGMenuStdVCPCmd.eVCPOpCode_E.VCP_BRISALIO_ExtCmd, i, ref iDCBModeMaxValue))
                        {
                            GMenuSetting.CGMenuSetting.getInstance().CGMenuDataGModeAdSetting.DCBMode = i;
                            break;
                        }
                    }
                }
                // The stored byte is matched against the sub-mode opcodes. Any value that matches
                // no listed case selects the Off button and logs an error.
                switch ((CGMenuBRISALIOExtVCPCmd.eVCPOpCode_E)GMenuSetting.CGMenuSetting.getInstance().CGMenuDataGModeAdSetting.DCBMode)
                {
                    case CGMenuBRISALIOExtVCPCmd.eVCPOpCode_E.VCPSET_DynamicContrastBasedOnMode_FullEnhance:
                        AdvanceSetDynamicCBIni(radioButtonAdSetDCBMFullEnhance, bSendCommand);
                        break;
                    case CGMenuBRISALIOExtVCPCmd.eVCPOpCode_E.VCPSET_DynamicContrastBasedOnMode_NativeSkintone:
                        AdvanceSetDynamicCBIni(radioButtonAdSetDCBMNativeSkin, bSendCommand);
                        break;
                    case CGMenuBRISALIOExtVCPCmd.eVCPOpCode_E.VCPSET_DynamicContrastBasedOnMode_SkyBlueLevel1:
                        AdvanceSetDynamicCBIni(radioButtonAdSetDCBMSkyBlue, bSendCommand);
                        break;
                    case CGMenuBRISALIOExtVCPCmd.eVCPOpCode_E.VCPSET_DynamicContrastBasedOnMode_GreenField:
                        AdvanceSetDynamicCBIni(radioButtonAdSetDCBMGreenField, bSendCommand);
                        break;
                    case CGMenuBRISALIOExtVCPCmd.eVCPOpCode_E.VCPSET_DynamicContrastBasedOnMode_AutoDetect:
                        AdvanceSetDynamicCBIni(radioButtonAdSetDCBMAutoDetect, bSendCommand);
                        break;
                    case CGMenuBRISALIOExtVCPCmd.eVCPOpCode_E.VCPSET_DynamicContrastBasedOnMode_Disable:
                        AdvanceSetDynamicCBIni(radioButtonAdSetDCBMOff, bSendCommand);
                        break;
                    default:
                        AdvanceSetDynamicCBIni(radioButtonAdSetDCBMOff, bSendCommand);
                        log4net.LogManager.GetLogger(LOG_TAG).Error("WihtOut Deal");
                        break;
                }
            }
            catch (Exception e)
            {
                // bSendCommand is appended to the log so read-path and write-path failures can be
                // told apart.
                log4net.LogManager.GetLogger(LOG_TAG).Error(e.ToString()+bSendCommand.ToString());
            }
        }
        /// <summary>
        /// Checks the given dynamic-contrast button and, when bSendCommand is true, writes the
        /// matching sub-mode to the monitor and stores it in DCBMode.
        /// </summary>
        private void AdvanceSetDynamicCBIni(RadioButton radioButton, bool bSendCommand)
        {
            // When judgeControlSameOperate returns true for this panel and button name in send
            // mode, nothing is sent or checked. In read mode the method always continues.
            if (judgeControlSameOperate(tableLayoutPanelAdSet_DCBMode,radioButton.Name))
            {
                if (bSendCommand)
                {
                    return;
                }
            }

            if (bSendCommand)
            {
                // Off writes 0 to all five sub-modes and stores DCBMode as 0. A later read-mode
                // probe then finds no active sub-mode and also leaves 0.
                if (radioButton.Name.Equals(radioButtonAdSetDCBMOff.Name))
                {
                    CSDDCHelperAPILib.DDCHelperAPI.setBRISALIOExternDDCCIValue_CS(G_DisplayIDIndex, CGMenuStdVCPCmd.eVCPOpCode_E.VCP_BRISALIO, CGMenuStdVCPCmd.eVCPOpCode_E.VCP_BRISALIO_ExtCmd, (byte)CGMenuBRISALIOExtVCPCmd.eVCPOpCode_E.VCPSET_DynamicContrastBasedOnMode_NativeSkintone, 0);

                    CSDDCHelperAPILib.DDCHelperAPI.setBRISALIOExternDDCCIValue_CS(G_DisplayIDIndex, CGMenuStdVCPCmd.eVCPOpCode_E.VCP_BRISALIO, CGMenuStdVCPCmd.eVCPOpCode_E.VCP_BRISALIO_ExtCmd, (byte)CGMenuBRISALIOExtVCPCmd.eVCPOpCode_E.VCPSET_DynamicContrastBasedOnMode_FullEnhance, 0);
                    CSDDCHelperAPILib.DDCHelperAPI.setBRISALIOExternDDCCIValue_CS(G_DisplayIDIndex, CGMenuStdVCPCmd.eVCPOpCode_E.VCP_BRISALIO, CGMenuStdVCPCmd.eVCPOpCode_E.VCP_BRISALIO_ExtCmd, (byte)CGMenuBRISALIOExtVCPCmd.eVCPOpCode_E.VCPSET_DynamicContrastBasedOnMode_SkyBlueLevel1, 0);
                    CSDDCHelperAPILib.DDCHelperAPI.setBRISALIOExternDDCCIValue_CS(G_DisplayIDIndex, CGMenuStdVCPCmd.eVCPOpCode_E.VCP_BRISALIO, CGMenuStdVCPCmd.eVCPOpCode_E.VCP_BRISALIO_ExtCmd, (byte)CGMenuBRISALIOExtVCPCmd.eVCPOpCode_E.VCPSET_DynamicContrastBasedOnMode_GreenField, 0);
                    CSDDCHelperAPILib.DDCHelperAPI.setBRISALIOExternDDCCIValue_CS(G_DisplayIDIndex, CGMenuStdVCPCmd.eVCPOpCode_E.VCP_BRISALIO, CGMenuStdVCPCmd.eVCPOpCode_E.VCP_BRISALIO_ExtCmd, (byte)CGMenuBRISALIOExtVCPCmd.eVCPOpCode_E.VCPSET_DynamicContrastBasedOnMode_AutoDetect, 0);

                    GMenuSetting.CGMenuSetting.getInstance().CGMenuDataGModeAdSetting.DCBMode = 0;
                }
                else if (radioButton.Name.Equals(radioButtonAdSetDCBMNativeSkin.Name))
                {
                    // Only the chosen sub-mode is set to 1; the other sub-modes are not written in
                    // this branch. DCBMode stores that sub-mode's opcode, so the switch in
                    // AdvanceSetDynamicCBUIIni maps it back to this button.
                    CSDDCHelperAPILib.DDCHelperAPI.setBRISALIOExternDDCCIValue_CS(G_DisplayIDIndex, CGMenuStdVCPCmd.eVCPOpCode_E.VCP_BRISALIO, CGMenuStdVCPCmd.eVCPOpCode_E.VCP_BRISALIO_ExtCmd, (byte)CGMenuBRISALIOExtVCPCmd.eVCPOpCode_E.VCPSET_DynamicContrastBasedOnMode_NativeSkintone, 1);
                    GMenuSetting.CGMenuSetting.getInstance().CGMenuDataGModeAdSetting.DCBMode = (byte)CGMenuBRISALIOExtVCPCmd.eVCPOpCode_E.VCPSET_DynamicContrastBasedOnMode_NativeSkintone;
                }
                else if (radioButton.Name.Equals(radioButtonAdSetDCBMFullEnhance.Name))
                {
                    CSDDCHelperAPILib.DDCHelperAPI.setBRISALIOExternDDCCIValue_CS(G_DisplayIDIndex, CGMenuStdVCPCmd.eVCPOpCode_E.VCP_BRISALIO, CGMenuStdVCPCmd.eVCPOpCode_E.VCP_BRISALIO_ExtCmd, (byte)CGMenuBRISALIOExtVCPCmd.eVCPOpCode_E.VCPSET_DynamicContrastBasedOnMode_FullEnhance, 1);
                    GMenuSetting.CGMenuSetting.getInstance().CGMenuDataGModeAdSetting.DCBMode = (byte)CGMenuBRISALIOExtVCPCmd.eVCPOpCode_E.VCPSET_DynamicContrastBasedOnMode_FullEnhance;
                }
                else if (radioButton.Name.Equals(radioButtonAdSetDCBMSkyBlue.Name))
                {
                    CSDDCHelperAPILib.DDCHelperAPI.setBRISALIOExternDDCCIValue_CS(G_DisplayIDIndex, CGMenuStdVCPCmd.eVCPOpCode_E.VCP_BRISALIO, CGMenuStdVCPCmd.eVCPOpCode_E.VCP_BRISALIO_ExtCmd, (byte)CGMenuBRISALIOExtVCPCmd.eVCPOpCode_E.VCPSET_DynamicContrastBasedOnMode_SkyBlueLevel1, 1);
                    GMenuSetting.CGMenuSetting.getInstance().CGMenuDataGModeAdSetting.DCBMode = (byte)CGMenuBRISALIOExtVCPCmd.eVCPOpCode_E.VCPSET_DynamicContrastBasedOnMode_SkyBlueLevel1;
                }
                else if (radioButton.Name.Equals(radioButtonAdSetDCBMGreenField.Name))
                {
                    CSDDCHelperAPILib.DDCHelperAPI.setBRISALIOExternDDCCIValue_CS(G_DisplayIDIndex, CGMenuStdVCPCmd.eVCPOpCode_E.VCP_BRISALIO, CGMenuStdVCPCmd.eVCPOpCode_E.VCP_BRISALIO_ExtCmd, (byte)CGMenuBRISALIOExtVCPCmd.eVCPOpCode_E.VCPSET_DynamicContrastBasedOnMode_GreenField, 1);
                    GMenuSetting.CGMenuSetting.getInstance().CGMenuDataGModeAdSetting.DCBMode = (byte)CGMenuBRISALIOExtVCPCmd.eVCPOpCode_E.VCPSET_DynamicContrastBasedOnMode_GreenField;
                }
                else if (radioButton.Name.Equals(radioButtonAdSetDCBMAutoDetect.Name))
                {
                    CSDDCHelperAPILib.DDCHelperAPI.setBRISALIOExternDDCCIValue_CS(G_DisplayIDIndex, CGMenuStdVCPCmd.eVCPOpCode_E.VCP_BRISALIO, CGMenuStdVCPCmd.eVCPOpCode_E.VCP_BRISALIO_ExtCmd, (byte)CGMenuBRISALIOExtVCPCmd.eVCPOpCode_E.VCPSET_DynamicContrastBasedOnMode_AutoDetect, 1);
                    GMenuSetting.CGMenuSetting.getInstance().CGMenuDataGModeAdSetting.DCBMode = (byte)CGMenuBRISALIOExtVCPCmd.eVCPOpCode_E.VCPSET_DynamicContrastBasedOnMode_AutoDetect;
                }
            }
            // Runs on both paths, so in read mode the button matching the monitor value becomes
            // checked. The boxed true satisfies the bool cast in delegateControlUpdateState.
            this.BeginInvoke(delegateControlUpdateState, radioButton, true);
        }
        /// <summary>
        /// radioButtonAdSetDynamicCB_Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void radioButtonAdSetDynamicCB_Click(object sender, EventArgs e)
        {
            // GetType equality accepts only an exact RadioButton. A control of a derived type
            // falls to the log branch and sends nothing.
            if (sender.GetType() == typeof(RadioButton))
            {
                AdvanceSetDynamicCBIni((RadioButton)sender, true);
            }
            else
            {
                log4net.LogManager.GetLogger(LOG_TAG).Error("WihtOut Deal");
            }
        }

        /// <summary>
        /// checkBoxAdSetDialPointUIIni
        /// </summary>
        /// <param name="bSendCommand"></param>
        private void checkBoxAdSetDialPointUIIni(bool bSendCommand)
        {
            try
            {
                // Same pattern as the DCB method: without the dial-point support flag the checkbox
                // is hidden and nothing is read or sent.
                if (!G_TPVDDCCI_VCPSupportFun_e.HasFlag(CGMenuUICmdVal.GMenuSupportFun_E.VCPSET_DialPointEnable))
                {
                    if (checkBoxAdSetDialPoint.Visible)
                    {
                        this.BeginInvoke(new Action(() =>
                        {
                            checkBoxAdSetDialPoint.Visible = false;
                        }));
                    }
                    return;
                }
                else if (!checkBoxAdSetDialPoint.Visible)
                {
                    this.BeginInvoke(new Action(() =>
                    {
                        checkBoxAdSetDialPoint.Visible = true;
                    }));
                }

                if (!bSendCommand)
                {
                    // The getter's return value is stored as the setting and compared against the
                    // On/Off codes below. iDialPointMaxValue receives the maximum by ref.
                    GMenuSetting.CGMenuSetting.getInstance().CGMenuDataGModeAdSetting.DialPoint = CSDDCHelperAPILib.DDCHelperAPI.getBRISALIOExternDDCCIValue_CS(G_DisplayIDIndex, CGMenuStdVCPCmd.eVCPOpCode_E.VCP_BRISALIO, CGMenuStdVCPCmd.eVCPOpCode_E.VCP_BRISALIO_ExtCmd, (byte)CGMenuBRISALIOExtVCPCmd.eVCPOpCode_E.VCPSET_DialPointEnable, ref iDialPointMaxValue);
                }

                // Any value other than the On or Off code is logged and returns before the write,
                // so an unexpected stored value is never sent to the monitor.
                switch ((CGMenuBRISALIOExtVCPCmd.eVCPOpCode_E)GMenuSetting.CGMenuSetting.getInstance().CGMenuDataGModeAdSetting.DialPoint)
                {
                    case CGMenuBRISALIOExtVCPCmd.eVCPOpCode_E.VCPSET_DialPointEnable_01_Off:
                        this.BeginInvoke(delegateControlUpdateState, checkBoxAdSetDialPoint, false);
                        break;
                    case CGMenuBRISALIOExtVCPCmd.eVCPOpCode_E.VCPSET_DialPointEnable_02_On:
                        this.BeginInvoke(delegateControlUpdateState, checkBoxAdSetDialPoint, true);
                        break;
                    default:
                        log4net.LogManager.GetLogger(LOG_TAG).Error("WihtOut Deal");
                        return;
                }

                // The write uses the stored DialPoint and is issued after the checkbox update is
                // queued, not after it is applied.
                if (bSendCommand)
                {
                    CSDDCHelperAPILib.DDCHelperAPI.setBRISALIOExternDDCCIValue_CS(G_DisplayIDIndex, CGMenuStdVCPCmd.eVCPOpCode_E.VCP_BRISALIO, CGMenuStdVCPCmd.eVCPOpCode_E.VCP_BRISALIO_ExtCmd, (byte)CGMenuBRISALIOExtVCPCmd.eVCPOpCode_E.VCPSET_DialPointEnable, GMenuSetting.CGMenuSetting.getInstance().CGMenuDataGModeAdSetting.DialPoint);
                }
            }
            catch (Exception e)
            {
                log4net.LogManager.GetLogger(LOG_TAG).Error(e.ToString() + bSendCommand.ToString());
            }
        }
        /// <summary>
        /// checkBoxAdSetDialPoint_Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkBoxAdSetDialPoint_Click(object sender, EventArgs e)
        {
            // With the default AutoCheck, Checked already holds the new state when Click fires.
            // The monitor is written first, then the stored DialPoint. This path skips the
            // support-flag check done in checkBoxAdSetDialPointUIIni.
            if (checkBoxAdSetDialPoint.Checked)
            {
                CSDDCHelperAPILib.DDCHelperAPI.setBRISALIOExternDDCCIValue_CS(G_DisplayIDIndex, CGMenuStdVCPCmd.eVCPOpCode_E.VCP_BRISALIO, CGMenuStdVCPCmd.eVCPOpCode_E.VCP_BRISALIO_ExtCmd, (byte)CGMenuBRISALIOExtVCPCmd.eVCPOpCode_E.VCPSET_DialPointEnable, (byte)CGMenuBRISALIOExtVCPCmd.eVCPOpCode_E.VCPSET_DialPointEnable_02_On);
                GMenuSetting.CGMenuSetting.getInstance().CGMenuDataGModeAdSetting.DialPoint = (byte)CGMenuBRISALIOExtVCPCmd.eVCPOpCode_E.VCPSET_DialPointEnable_02_On;
            }
            else
            {
                CSDDCHelperAPILib.DDCHelperAPI.setBRISALIOExternDDCCIValue_CS(G_DisplayIDIndex, CGMenuStdVCPCmd.eVCPOpCode_E.VCP_BRISALIO, CGMenuStdVCPCmd.eVCPOpCode_E.VCP_BRISALIO_ExtCmd, (byte)CGMenuBRISALIOExtVCPCmd.eVCPOpCode_E.VCPSET_DialPointEnable, (byte)CGMenuBRISALIOExtVCPCmd.eVCPOpCode_E.VCPSET_DialPointEnable_01_Off);
                GMenuSetting.CGMenuSetting.getInstance().CGMenuDataGModeAdSetting.DialPoint = (byte)CGMenuBRISALIOExtVCPCmd.eVCPOpCode_E.VCPSET_DialPointEnable_01_Off;
            }
        }

        /// <summary>
        /// checkBoxAdSetDCRUIIni
        /// </summary>
        /// <param name="bSendCommand"></param>
        private void checkBoxAdSetDCRUIIni(bool bSendCommand)
        {
            try
            {
                // Support for DCR is tested through the VCPSET_DCRRequest60Enable flag. When it is
                // absent, the checkbox is hidden and the dependent controls are not touched.
                if (!G_TPVDDCCI_VCPSupportFun_e.HasFlag(CGMenuUICmdVal.GMenuSupportFun_E.VCPSET_DCRRequest60Enable))
                {
                    if (checkBoxAdSetDCR.Visible)
                    {
                        checkBoxAdSetDCR.BeginInvoke(new Action(() =>
                        {
                            checkBoxAdSetDCR.Visible = false;
                        }));
                    }
                    return;
                }
                else if (!checkBoxAdSetDCR.Visible)
                {
                    checkBoxAdSetDCR.BeginInvoke(new Action(() =>
                    {
                        checkBoxAdSetDCR.Visible = true;
                    }));
                }

                if (!bSendCommand)
                {
                    // Reads the DCR state from the monitor into the stored setting; iDCRMaxValue
                    // receives the maximum by ref.
                    GMenuSetting.CGMenuSetting.getInstance().CGMenuDataGModeAdSetting.DCR = CSDDCHelperAPILib.DDCHelperAPI.getBRISALIOExternDDCCIValue_CS(G_DisplayIDIndex, CGMenuStdVCPCmd.eVCPOpCode_E.VCP_BRISALIO, CGMenuStdVCPCmd.eVCPOpCode_E.VCP_BRISALIO_ExtCmd, (byte)CGMenuBRISALIOExtVCPCmd.eVCPOpCode_E.VCP_BRISALIO_ToggleDCR, ref iDCRMaxValue);
                }

                switch ((CGMenuBRISALIOExtVCPCmd.eVCPOpCode_E)GMenuSetting.CGMenuSetting.getInstance().CGMenuDataGModeAdSetting.DCR)
                {
                    case CGMenuBRISALIOExtVCPCmd.eVCPOpCode_E.VCP_BRISALIO_ToggleDCR_Disable:
                        this.BeginInvoke(delegateControlUpdateState, checkBoxAdSetDCR, false);
                        // Each recognised state also updates the brightness, contrast and gamma
                        // controls. An unrecognised value is logged and returns before that update
                        // and before any write.
                        checkBoxAdSetDCRDepandFunc(false);
                        break;
                    case CGMenuBRISALIOExtVCPCmd.eVCPOpCode_E.VCP_BRISALIO_ToggleDCR_Enable:
                        this.BeginInvoke(delegateControlUpdateState, checkBoxAdSetDCR, true);
                        checkBoxAdSetDCRDepandFunc(true);
                        break;
                    default:
                        log4net.LogManager.GetLogger(LOG_TAG).Error("WihtOut Deal");
                        return;
                }

                if (bSendCommand)
                {
                    // Sends the stored DCR value only when its code matched Enable or Disable in
                    // the switch above.
                    CSDDCHelperAPILib.DDCHelperAPI.setBRISALIOExternDDCCIValue_CS(G_DisplayIDIndex, CGMenuStdVCPCmd.eVCPOpCode_E.VCP_BRISALIO, CGMenuStdVCPCmd.eVCPOpCode_E.VCP_BRISALIO_ExtCmd, (byte)CGMenuBRISALIOExtVCPCmd.eVCPOpCode_E.VCP_BRISALIO_ToggleDCR, GMenuSetting.CGMenuSetting.getInstance().CGMenuDataGModeAdSetting.DCR);
                }
            }
            catch (Exception e)
            {
                log4net.LogManager.GetLogger(LOG_TAG).Error(e.ToString() + bSendCommand.ToString());
            }
        }
        /// <summary>
        /// checkBoxAdSetDCRDepandFunc
        /// </summary>
        /// <param name="bDCROpen"></param>
        private void checkBoxAdSetDCRDepandFunc(bool bDCROpen)
        {
            // bDCROpen is inverted, so turning DCR on disables brightness, contrast and gamma, and
            // turning it off re-enables them. judgeFuncOpen hands that bool on unchanged as the
            // judge's answer.
            funcSupportUiDeal(skinTrackBarAdSetting__Brightness, skinTrackBarAdSetting__Brightness, skinLabelAdSetBrightness, judgeFuncOpen, !bDCROpen);

            funcSupportUiDeal(skinTrackBarAdSetting__Contrast, skinTrackBarAdSetting__Contrast, skinLabelAdSetContrast, judgeFuncOpen, !bDCROpen);

            // Sets the gamma panel's Enabled state through delegateControlUpdateState on the UI
            // thread.
            tableLayoutPanelAdSet_Gamma.BeginInvoke(delegateControlUpdateState, tableLayoutPanelAdSet_Gamma, !bDCROpen);
        }
        /// <summary>
        /// checkBoxAdSetDCR_Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkBoxAdSetDCR_Click(object sender, EventArgs e)
        {
            if (checkBoxAdSetDCR.Checked)
            {
                // Writes the new DCR state to the monitor first, then stores it in the settings.
                CSDDCHelperAPILib.DDCHelperAPI.setBRISALIOExternDDCCIValue_CS(G_DisplayIDIndex, CGMenuStdVCPCmd.eVCPOpCode_E.VCP_BRISALIO, CGMenuStdVCPCmd.eVCPOpCode_E.VCP_BRISALIO_ExtCmd, (byte)CGMenuBRISALIOExtVCPCmd.eVCPOpCode_E.VCP_BRISALIO_ToggleDCR, (byte)CGMenuBRISALIOExtVCPCmd.eVCPOpCode_E.VCP_BRISALIO_ToggleDCR_Enable);
                GMenuSetting.CGMenuSetting.getInstance().CGMenuDataGModeAdSetting.DCR = (byte)CGMenuBRISALIOExtVCPCmd.eVCPOpCode_E.VCP_BRISALIO_ToggleDCR_Enable;
            }
            else
            {
                CSDDCHelperAPILib.DDCHelperAPI.setBRISALIOExternDDCCIValue_CS(G_DisplayIDIndex, CGMenuStdVCPCmd.eVCPOpCode_E.VCP_BRISALIO, CGMenuStdVCPCmd.eVCPOpCode_E.VCP_BRISALIO_ExtCmd, (byte)CGMenuBRISALIOExtVCPCmd.eVCPOpCode_E.VCP_BRISALIO_ToggleDCR, (byte)CGMenuBRISALIOExtVCPCmd.eVCPOpCode_E.VCP_BRISALIO_ToggleDCR_Disable);
                GMenuSetting.CGMenuSetting.getInstance().CGMenuDataGModeAdSetting.DCR = (byte)CGMenuBRISALIOExtVCPCmd.eVCPOpCode_E.VCP_BRISALIO_ToggleDCR_Disable;
            }

            // Called after the write so the dependent controls follow the checkbox's new state.
            checkBoxAdSetDCRDepandFunc(checkBoxAdSetDCR.Checked);
        }

        #endregion

    }
}
