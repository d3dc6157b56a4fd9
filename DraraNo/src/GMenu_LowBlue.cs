/*
 * Runs GMenu's low-blue-light tab and its LightFX pattern and user-defined colour controls, moving
 * values between the monitor, the CGMenuSetting singleton and the form. Reads and writes go
 * through DDCHelperAPI's BRISALIO extended calls, each naming a sub-opcode byte, and each value
 * read or written is cached on CGMenuSetting.getInstance() so later refreshes can work from the
 * cache. Most methods take bSendCommand: false means fetch from the monitor and redraw, true means
 * take the cached value and write it out. Controls are matched to enum members and cache
 * properties by checking whether the text ControlValueAfterStrDiv returns for a control's name
 * contains their names. Most control changes are queued onto the UI thread with BeginInvoke.
 */
using log4net;
using System;
using CSDDCHelperAPILib.VCPCodeCmd;
using System.Windows.Forms;
using DraraNo.GMenuData;
using DraraNo.GMenuSetting;
using CToolClassLib.UIControl;

namespace DraraNo
{
    public partial class GMenu
    {
        #region 低蓝功能区块
        /// <summary>
        /// 低蓝功能页面UI初始化
        /// </summary>
        private void GMenu_LowBlueModeUIEventIni()
        {
            // All five mode buttons share one click handler, so a new low-blue mode button has to
            // be wired here as well as given a branch in the mappings below.
            this.toolStripButtonLowBlueOff.Click += new System.EventHandler(this.toolStripButtonLowBlue_Click);
            this.toolStripButtonLowBlueMultiMedia.Click += new System.EventHandler(this.toolStripButtonLowBlue_Click);
            this.toolStripButtonLowBlueIntent.Click += new System.EventHandler(this.toolStripButtonLowBlue_Click);
            this.toolStripButtonLowBlueOffice.Click += new System.EventHandler(this.toolStripButtonLowBlue_Click);
            this.toolStripButtonLowBlueReading.Click += new System.EventHandler(this.toolStripButtonLowBlue_Click);
        }

        /// <summary>
        /// Read path: fetches the current low-blue mode from the monitor before the buttons are
        /// redrawn.
        /// </summary>
        private void GMenu_LowBlueModeIni()
        {
            GMenu_LowBlueModeIni(false);
        }

        /// <summary>
        /// Skips the monitor read and redraws from whatever CGMenuData.LowBlueModes already holds.
        /// The true argument only suppresses the read, because the redraw below is always called
        /// with false.
        /// </summary>
        private void GMenu_LowBlueModeLoadXML()
        {
            GMenu_LowBlueModeIni(true);
        }

        /// <summary>
        /// Gates on the support flag, optionally refreshes the cached mode from the monitor, then
        /// maps the cached value to one of the five buttons and redraws them.
        /// </summary>
        private void GMenu_LowBlueModeIni(Boolean bSendCommand)
        {
            // Without the low-blue support flag the whole tab page is disabled and nothing is read
            // from the monitor, so the cached mode and the button images keep their previous
            // state.
            if (!G_TPVDDCCI_VCPSupportFun_e.HasFlag(CGMenuUICmdVal.GMenuSupportFun_E.isLowBlurModeSupoort))
            {
                // BeginInvoke only queues the change, so the return runs before the tab page is
                // actually disabled. The enabled branch below is queued the same way and may land
                // after the buttons are redrawn.
                this.BeginInvoke(new Action(() => { CControlDeal.SetControlEnabled(skinTabPageLowBlueModes, false); }));
                return;
            }
            else
            { this.BeginInvoke(new Action(() => { CControlDeal.SetControlEnabled(skinTabPageLowBlueModes, true); })); }

            if (!bSendCommand)
            {
                // The monitor reports the mode's maximum through the ref argument, which is kept
                // in the iLowBlueModeMaxValue field rather than a local.
                CGMenuSetting.getInstance().CGMenuData.LowBlueModes = CSDDCHelperAPILib.DDCHelperAPI.getBRISALIOExternDDCCIValue_CS(G_DisplayIDIndex, CGMenuStdVCPCmd.eVCPOpCode_E.VCPOpCodePrePage_E, CGMenuStdVCPCmd.eVCPOpCode_E.VCPOpCodeBRISALIOStdControl_E, (byte)CGMenuBRISALIOExtVCPCmd.LowBlueMode_E.BRISALIOExtOpCodeLowBlueMode, ref iLowBlueModeMaxValue);
            }

            // Each known mode value selects its button by name, for example a cached value equal
            // to LowBlueModeValue_E.Office passes toolStripButtonLowBlueOffice.Name. A value
            // matching none of the five leaves the buttons and sToolStripButtonLowBlueModeUI
            // untouched.
            if (CGMenuSetting.getInstance().CGMenuData.LowBlueModes == (int)CGMenuBRISALIOExtVCPCmd.LowBlueModeValue_E.Off)
            {
                toolStripButtonLowBlueModeIni(toolStripButtonLowBlueOff.Name, false);
            }
            else if (CGMenuSetting.getInstance().CGMenuData.LowBlueModes == (int)CGMenuBRISALIOExtVCPCmd.LowBlueModeValue_E.Multimedia)
            {
                toolStripButtonLowBlueModeIni(toolStripButtonLowBlueMultiMedia.Name, false);
            }
            else if (CGMenuSetting.getInstance().CGMenuData.LowBlueModes == (int)CGMenuBRISALIOExtVCPCmd.LowBlueModeValue_E.Internet)
            {
                toolStripButtonLowBlueModeIni(toolStripButtonLowBlueIntent.Name, false);
            }
            else if (CGMenuSetting.getInstance().CGMenuData.LowBlueModes == (int)CGMenuBRISALIOExtVCPCmd.LowBlueModeValue_E.Office)
            {
                toolStripButtonLowBlueModeIni(toolStripButtonLowBlueOffice.Name, false);
            }
            else if (CGMenuSetting.getInstance().CGMenuData.LowBlueModes == (int)CGMenuBRISALIOExtVCPCmd.LowBlueModeValue_E.Reading)
            {
                toolStripButtonLowBlueModeIni(toolStripButtonLowBlueReading.Name, false);
            }
        }

        /// <summary>
        /// 低蓝模式根据变量值刷新UI 
        /// </summary>
        private void toolStripButtonLowBlueModeIni(string toolStripButtonName, Boolean bSendCommand)
        {

            // The selected button name is stored in a field before the buttons are updated, so it
            // holds the latest choice even though no command is sent here.
            sToolStripButtonLowBlueModeUI = toolStripButtonName;
            // One call per button, each with that button's mode value and its normal and focus
            // image names, so every button is revisited on each selection, not only the chosen
            // one.
            toolStripButtonLowBoueModeChangeState(toolStripButtonName, bSendCommand, (int)CGMenuBRISALIOExtVCPCmd.LowBlueModeValue_E.Off, toolStripButtonLowBlueOff, "close_normal", "close_focus");
            toolStripButtonLowBoueModeChangeState(toolStripButtonName, bSendCommand, (int)CGMenuBRISALIOExtVCPCmd.LowBlueModeValue_E.Multimedia, toolStripButtonLowBlueMultiMedia, "multimedia_normal", "multimedia_focus");
            toolStripButtonLowBoueModeChangeState(toolStripButtonName, bSendCommand, (int)CGMenuBRISALIOExtVCPCmd.LowBlueModeValue_E.Internet, toolStripButtonLowBlueIntent, "network_normal", "network_focus");
            toolStripButtonLowBoueModeChangeState(toolStripButtonName, bSendCommand, (int)CGMenuBRISALIOExtVCPCmd.LowBlueModeValue_E.Office, toolStripButtonLowBlueOffice, "office_normal", "office_focus");
            toolStripButtonLowBoueModeChangeState(toolStripButtonName, bSendCommand, (int)CGMenuBRISALIOExtVCPCmd.LowBlueModeValue_E.Reading, toolStripButtonLowBlueReading, "read_normal", "read_focus");
        }

        #endregion

        #region 灯光功能
        /// <summary>
        /// Adjusts the pattern radio buttons and the user-defined colour panel to the cached
        /// LightFX mode. Blue and RainBow are enabled or disabled, and the UserDefine button and
        /// its panel are shown or hidden. When the panel is shown, the R, G and B track bars go
        /// through funcSupportUiDeal. Properties are set directly here, not through BeginInvoke, so
        /// this must run on the UI thread. A mode value matching no branch changes nothing.
        /// </summary>
        private void judgePatternByLightFXMode()
        {
            // Disabling always applies, but enabling is skipped for a control whose Tag equals the
            // string "0". A null Tag, or an integer 0, does not match that string, so such a
            // control is enabled.
            Action<Control, Boolean> funcControlState = new Action<Control, bool>((Control c, bool bState) =>
            {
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

            // Custom allows both preset patterns but hides the user-defined option and its colour
            // panel, and leaves the track bars alone.
            if (CGMenuSetting.getInstance().CGMenuDataLightFX.LightFXMode == (int)CGMenuBRISALIOExtVCPCmd.LightFXMode_E.Custom)
            {
                funcControlState(radioButtonLightFX__Pattern_Blue, true);
                funcControlState(radioButtonLightFX__Pattern_RainBow, true);
                radioButtonLightFX__Pattern_UserDefine.Visible = false;
                tableLayoutPanelLightFXPatternUserDef.Visible = false;
            }
            else if (CGMenuSetting.getInstance().CGMenuDataLightFX.LightFXMode == (int)CGMenuBRISALIOExtVCPCmd.LightFXMode_E.RGB1)
            {
                funcControlState(radioButtonLightFX__Pattern_Blue, true);
                // RGB1 and RGB12 are the only modes that keep RainBow disabled while showing the
                // user-defined panel.
                funcControlState(radioButtonLightFX__Pattern_RainBow, false);
                radioButtonLightFX__Pattern_UserDefine.Visible = true;
                tableLayoutPanelLightFXPatternUserDef.Visible = true;
                // The last funcSupportUiDeal argument is false for RGB1, RGB2, RGB3, RGB7, RGB11
                // and RGB12, and true for RGB4, RGB5, RGB6, RGB8, RGB9 and RGB13. A new mode has
                // to pick one of these two forms.
                funcSupportUiDeal(this.skinTrackBarLightFX__ForegroundR, this.skinTrackBarLightFX__ForegroundR, this.skinLabelLightFX__ForegroundR, judgeFuncOpen, false);
                funcSupportUiDeal(this.skinTrackBarLightFX__ForegroundG, this.skinTrackBarLightFX__ForegroundG, this.skinLabelLightFX__ForegroundG, judgeFuncOpen, false);
                funcSupportUiDeal(this.skinTrackBarLightFX__ForegroundB, this.skinTrackBarLightFX__ForegroundB, this.skinLabelLightFX__ForegroundB, judgeFuncOpen, false);
            }
            else if (CGMenuSetting.getInstance().CGMenuDataLightFX.LightFXMode == (int)CGMenuBRISALIOExtVCPCmd.LightFXMode_E.RGB2)
            {
                funcControlState(radioButtonLightFX__Pattern_Blue, true);
                funcControlState(radioButtonLightFX__Pattern_RainBow, true);
                radioButtonLightFX__Pattern_UserDefine.Visible = true;
                tableLayoutPanelLightFXPatternUserDef.Visible = true;
                funcSupportUiDeal(this.skinTrackBarLightFX__ForegroundR, this.skinTrackBarLightFX__ForegroundR, this.skinLabelLightFX__ForegroundR, judgeFuncOpen, false);
                funcSupportUiDeal(this.skinTrackBarLightFX__ForegroundG, this.skinTrackBarLightFX__ForegroundG, this.skinLabelLightFX__ForegroundG, judgeFuncOpen, false);
                funcSupportUiDeal(this.skinTrackBarLightFX__ForegroundB, this.skinTrackBarLightFX__ForegroundB, this.skinLabelLightFX__ForegroundB, judgeFuncOpen, false);
            }
            else if (CGMenuSetting.getInstance().CGMenuDataLightFX.LightFXMode == (int)CGMenuBRISALIOExtVCPCmd.LightFXMode_E.RGB3)
            {
                funcControlState(radioButtonLightFX__Pattern_Blue, true);
                funcControlState(radioButtonLightFX__Pattern_RainBow, true);
                radioButtonLightFX__Pattern_UserDefine.Visible = true;
                tableLayoutPanelLightFXPatternUserDef.Visible = true;
                funcSupportUiDeal(this.skinTrackBarLightFX__ForegroundR, this.skinTrackBarLightFX__ForegroundR, this.skinLabelLightFX__ForegroundR, judgeFuncOpen, false);
                funcSupportUiDeal(this.skinTrackBarLightFX__ForegroundG, this.skinTrackBarLightFX__ForegroundG, this.skinLabelLightFX__ForegroundG, judgeFuncOpen, false);
                funcSupportUiDeal(this.skinTrackBarLightFX__ForegroundB, this.skinTrackBarLightFX__ForegroundB, this.skinLabelLightFX__ForegroundB, judgeFuncOpen, false);
            }
            else if (CGMenuSetting.getInstance().CGMenuDataLightFX.LightFXMode == (int)CGMenuBRISALIOExtVCPCmd.LightFXMode_E.RGB4)
            {
                funcControlState(radioButtonLightFX__Pattern_Blue, true);
                funcControlState(radioButtonLightFX__Pattern_RainBow, true);
                radioButtonLightFX__Pattern_UserDefine.Visible = true;
                tableLayoutPanelLightFXPatternUserDef.Visible = true;
                funcSupportUiDeal(this.skinTrackBarLightFX__ForegroundR, this.skinTrackBarLightFX__ForegroundR, this.skinLabelLightFX__ForegroundR, judgeFuncOpen, true);
                funcSupportUiDeal(this.skinTrackBarLightFX__ForegroundG, this.skinTrackBarLightFX__ForegroundG, this.skinLabelLightFX__ForegroundG, judgeFuncOpen, true);
                funcSupportUiDeal(this.skinTrackBarLightFX__ForegroundB, this.skinTrackBarLightFX__ForegroundB, this.skinLabelLightFX__ForegroundB, judgeFuncOpen, true);
            }
            else if (CGMenuSetting.getInstance().CGMenuDataLightFX.LightFXMode == (int)CGMenuBRISALIOExtVCPCmd.LightFXMode_E.RGB5)
            {
                funcControlState(radioButtonLightFX__Pattern_Blue, true);
                funcControlState(radioButtonLightFX__Pattern_RainBow, true);
                radioButtonLightFX__Pattern_UserDefine.Visible = true;
                tableLayoutPanelLightFXPatternUserDef.Visible = true;
                funcSupportUiDeal(this.skinTrackBarLightFX__ForegroundR, this.skinTrackBarLightFX__ForegroundR, this.skinLabelLightFX__ForegroundR, judgeFuncOpen, true);
                funcSupportUiDeal(this.skinTrackBarLightFX__ForegroundG, this.skinTrackBarLightFX__ForegroundG, this.skinLabelLightFX__ForegroundG, judgeFuncOpen, true);
                funcSupportUiDeal(this.skinTrackBarLightFX__ForegroundB, this.skinTrackBarLightFX__ForegroundB, this.skinLabelLightFX__ForegroundB, judgeFuncOpen, true);
            }
            else if (CGMenuSetting.getInstance().CGMenuDataLightFX.LightFXMode == (int)CGMenuBRISALIOExtVCPCmd.LightFXMode_E.RGB6)
            {
                funcControlState(radioButtonLightFX__Pattern_Blue, true);
                funcControlState(radioButtonLightFX__Pattern_RainBow, true);
                radioButtonLightFX__Pattern_UserDefine.Visible = true;
                tableLayoutPanelLightFXPatternUserDef.Visible = true;
                funcSupportUiDeal(this.skinTrackBarLightFX__ForegroundR, this.skinTrackBarLightFX__ForegroundR, this.skinLabelLightFX__ForegroundR, judgeFuncOpen, true);
                funcSupportUiDeal(this.skinTrackBarLightFX__ForegroundG, this.skinTrackBarLightFX__ForegroundG, this.skinLabelLightFX__ForegroundG, judgeFuncOpen, true);
                funcSupportUiDeal(this.skinTrackBarLightFX__ForegroundB, this.skinTrackBarLightFX__ForegroundB, this.skinLabelLightFX__ForegroundB, judgeFuncOpen, true);
            }
            else if (CGMenuSetting.getInstance().CGMenuDataLightFX.LightFXMode == (int)CGMenuBRISALIOExtVCPCmd.LightFXMode_E.RGB7)
            {
                funcControlState(radioButtonLightFX__Pattern_Blue, true);
                funcControlState(radioButtonLightFX__Pattern_RainBow, true);
                radioButtonLightFX__Pattern_UserDefine.Visible = true;
                tableLayoutPanelLightFXPatternUserDef.Visible = true;
                funcSupportUiDeal(this.skinTrackBarLightFX__ForegroundR, this.skinTrackBarLightFX__ForegroundR, this.skinLabelLightFX__ForegroundR, judgeFuncOpen, false);
                funcSupportUiDeal(this.skinTrackBarLightFX__ForegroundG, this.skinTrackBarLightFX__ForegroundG, this.skinLabelLightFX__ForegroundG, judgeFuncOpen, false);
                funcSupportUiDeal(this.skinTrackBarLightFX__ForegroundB, this.skinTrackBarLightFX__ForegroundB, this.skinLabelLightFX__ForegroundB, judgeFuncOpen, false);
            }
            else if (CGMenuSetting.getInstance().CGMenuDataLightFX.LightFXMode == (int)CGMenuBRISALIOExtVCPCmd.LightFXMode_E.RGB8)
            {
                funcControlState(radioButtonLightFX__Pattern_Blue, true);
                funcControlState(radioButtonLightFX__Pattern_RainBow, true);
                radioButtonLightFX__Pattern_UserDefine.Visible = true;
                tableLayoutPanelLightFXPatternUserDef.Visible = true;
                funcSupportUiDeal(this.skinTrackBarLightFX__ForegroundR, this.skinTrackBarLightFX__ForegroundR, this.skinLabelLightFX__ForegroundR, judgeFuncOpen, true);
                funcSupportUiDeal(this.skinTrackBarLightFX__ForegroundG, this.skinTrackBarLightFX__ForegroundG, this.skinLabelLightFX__ForegroundG, judgeFuncOpen, true);
                funcSupportUiDeal(this.skinTrackBarLightFX__ForegroundB, this.skinTrackBarLightFX__ForegroundB, this.skinLabelLightFX__ForegroundB, judgeFuncOpen, true);
            }
            else if (CGMenuSetting.getInstance().CGMenuDataLightFX.LightFXMode == (int)CGMenuBRISALIOExtVCPCmd.LightFXMode_E.RGB9)
            {
                funcControlState(radioButtonLightFX__Pattern_Blue, true);
                funcControlState(radioButtonLightFX__Pattern_RainBow, true);
                radioButtonLightFX__Pattern_UserDefine.Visible = true;
                tableLayoutPanelLightFXPatternUserDef.Visible = true;
                funcSupportUiDeal(this.skinTrackBarLightFX__ForegroundR, this.skinTrackBarLightFX__ForegroundR, this.skinLabelLightFX__ForegroundR, judgeFuncOpen, true);
                funcSupportUiDeal(this.skinTrackBarLightFX__ForegroundG, this.skinTrackBarLightFX__ForegroundG, this.skinLabelLightFX__ForegroundG, judgeFuncOpen, true);
                funcSupportUiDeal(this.skinTrackBarLightFX__ForegroundB, this.skinTrackBarLightFX__ForegroundB, this.skinLabelLightFX__ForegroundB, judgeFuncOpen, true);
            }
            else if (CGMenuSetting.getInstance().CGMenuDataLightFX.LightFXMode == (int)CGMenuBRISALIOExtVCPCmd.LightFXMode_E.RGB10)
            {
                // RGB10 disables both preset patterns and hides the user-defined option and panel,
                // and leaves the track bars untouched.
                funcControlState(radioButtonLightFX__Pattern_Blue, false);
                funcControlState(radioButtonLightFX__Pattern_RainBow, false);
                radioButtonLightFX__Pattern_UserDefine.Visible = false;
                tableLayoutPanelLightFXPatternUserDef.Visible = false;
            }
            else if (CGMenuSetting.getInstance().CGMenuDataLightFX.LightFXMode == (int)CGMenuBRISALIOExtVCPCmd.LightFXMode_E.RGB11)
            {
                funcControlState(radioButtonLightFX__Pattern_Blue, true);
                funcControlState(radioButtonLightFX__Pattern_RainBow, true);
                radioButtonLightFX__Pattern_UserDefine.Visible = true;
                tableLayoutPanelLightFXPatternUserDef.Visible = true;
                funcSupportUiDeal(this.skinTrackBarLightFX__ForegroundR, this.skinTrackBarLightFX__ForegroundR, this.skinLabelLightFX__ForegroundR, judgeFuncOpen, false);
                funcSupportUiDeal(this.skinTrackBarLightFX__ForegroundG, this.skinTrackBarLightFX__ForegroundG, this.skinLabelLightFX__ForegroundG, judgeFuncOpen, false);
                funcSupportUiDeal(this.skinTrackBarLightFX__ForegroundB, this.skinTrackBarLightFX__ForegroundB, this.skinLabelLightFX__ForegroundB, judgeFuncOpen, false);
            }
            else if (CGMenuSetting.getInstance().CGMenuDataLightFX.LightFXMode == (int)CGMenuBRISALIOExtVCPCmd.LightFXMode_E.RGB12)
            {
                funcControlState(radioButtonLightFX__Pattern_Blue, true);
                funcControlState(radioButtonLightFX__Pattern_RainBow, false);
                radioButtonLightFX__Pattern_UserDefine.Visible = true;
                tableLayoutPanelLightFXPatternUserDef.Visible = true;
                funcSupportUiDeal(this.skinTrackBarLightFX__ForegroundR, this.skinTrackBarLightFX__ForegroundR, this.skinLabelLightFX__ForegroundR, judgeFuncOpen, false);
                funcSupportUiDeal(this.skinTrackBarLightFX__ForegroundG, this.skinTrackBarLightFX__ForegroundG, this.skinLabelLightFX__ForegroundG, judgeFuncOpen, false);
                funcSupportUiDeal(this.skinTrackBarLightFX__ForegroundB, this.skinTrackBarLightFX__ForegroundB, this.skinLabelLightFX__ForegroundB, judgeFuncOpen, false);
            }
            else if (CGMenuSetting.getInstance().CGMenuDataLightFX.LightFXMode == (int)CGMenuBRISALIOExtVCPCmd.LightFXMode_E.RGB13)
            {
                funcControlState(radioButtonLightFX__Pattern_Blue, true);
                funcControlState(radioButtonLightFX__Pattern_RainBow, true);
                radioButtonLightFX__Pattern_UserDefine.Visible = true;
                tableLayoutPanelLightFXPatternUserDef.Visible = true;
                funcSupportUiDeal(this.skinTrackBarLightFX__ForegroundR, this.skinTrackBarLightFX__ForegroundR, this.skinLabelLightFX__ForegroundR, judgeFuncOpen, true);
                funcSupportUiDeal(this.skinTrackBarLightFX__ForegroundG, this.skinTrackBarLightFX__ForegroundG, this.skinLabelLightFX__ForegroundG, judgeFuncOpen, true);
                funcSupportUiDeal(this.skinTrackBarLightFX__ForegroundB, this.skinTrackBarLightFX__ForegroundB, this.skinLabelLightFX__ForegroundB, judgeFuncOpen, true);
            }
        }

        /// <summary>
        /// GetType() is compared exactly, so a sender that is a subclass of RadioButton is only
        /// logged and never applied. A real click applies the mode with bSendCommand true.
        /// </summary>
        private void radioButtonLightFXMode_Click(object sender, EventArgs e)
        {
            if (sender.GetType() == typeof(RadioButton))
            {
                RadioButton s = (RadioButton)sender;
                LightFXModeIni(s, true);
            }
            else
            {
                LogManager.GetLogger(LOG_TAG).Error("WihtOut Deal");
            }
        }

        /// <summary>
        /// Refreshes the pattern radio group. Unsupported monitors get both pattern panels
        /// disabled. Otherwise the panel is enabled, on the read path the pattern and its maximum
        /// are fetched and the selectable buttons are limited to that maximum, and the cached
        /// pattern is then matched to a radio button by name and handed to LightFXPatternIni. Any
        /// exception is logged together with the flag.
        /// </summary>
        private void LightFXPatternUIIni(Boolean bSendCommand)
        {
            try
            {
                if (G_TPVDDCCI_VCPSupportFun_e.HasFlag(CGMenuUICmdVal.GMenuSupportFun_E.isLightFXSurport))
                {
                    // Enabled is read on the calling thread, but the change is queued onto the
                    // panel's thread, so a second call before it runs would queue it again.
                    if (!this.tableLayoutPanelLightFXPattern.Enabled) { this.tableLayoutPanelLightFXPattern.BeginInvoke(new Action(() => { this.tableLayoutPanelLightFXPattern.Enabled = true; })); }

                    if (!bSendCommand)
                    {
                        Int32 iPatternMaxValue = 0;
                        CGMenuSetting.getInstance().CGMenuDataLightFX.Pattern = CSDDCHelperAPILib.DDCHelperAPI.getBRISALIOExternDDCCIValue_CS(G_DisplayIDIndex, CGMenuStdVCPCmd.eVCPOpCode_E.VCPOpCodePrePage_E, CGMenuStdVCPCmd.eVCPOpCode_E.VCPOpCodeBRISALIOStdControl_E, (byte)CGMenuBRISALIOExtVCPCmd.LightFXOpCode_E.Pattern, ref iPatternMaxValue);

                        // iPatternMaxValue starts at 0, so if the read leaves it at 0 the radio
                        // buttons keep their current enabled states.
                        if (iPatternMaxValue > 0)
                        {
                            RadioButtonStateEnable<CGMenuBRISALIOExtVCPCmd.Pattern_E>(this.tableLayoutPanelLightFXPattern, iPatternMaxValue);
                            LogManager.GetLogger(LOG_TAG).Debug("iPatternMaxValue = " + iPatternMaxValue);
                        }
                    }

                    Int32 iPattern = CGMenuSetting.getInstance().CGMenuDataLightFX.Pattern;
                    // Enum.GetName returns null for a value that is not a Pattern_E member.
                    // string.Contains(null) then throws, and the catch below logs it with no
                    // button selected.
                    String sName = Enum.GetName(typeof(CGMenuBRISALIOExtVCPCmd.Pattern_E), iPattern);

                    foreach (Control c in tableLayoutPanelLightFXPattern.Controls)
                    {
                        if (c.GetType() == (typeof(RadioButton)))
                        {
                            RadioButton rb = (RadioButton)c;

                            // Contains is a substring test and the loop stops at the first hit, so
                            // when one pattern name contains another, the order of the panel's
                            // controls decides which button is chosen.
                            if (CToolClassLib.StrDeal.StringDeal.ControlValueAfterStrDiv(rb.Name, "__").Contains(sName))
                            {
                                LightFXPatternIni(rb, bSendCommand);
                                return;
                            }
                        }
                    }
                }
                else
                {
                    // Both the pattern panel and the user-defined colour panel are disabled, each
                    // only if it is currently enabled.
                    if (this.tableLayoutPanelLightFXPattern.Enabled) { this.tableLayoutPanelLightFXPattern.BeginInvoke(new Action(() => { this.tableLayoutPanelLightFXPattern.Enabled = false; })); }
                    if (this.tableLayoutPanelLightFXPatternUserDef.Enabled) { this.BeginInvoke(new Action(() => { this.tableLayoutPanelLightFXPatternUserDef.Enabled = false; })); }
                    return;
                }
                // Reached only when the support flag is set but no radio button name matched the
                // cached pattern.
                LogManager.GetLogger(LOG_TAG).Error("WihtOut Deal");
            }
            catch (Exception ex)
            {
                LogManager.GetLogger(LOG_TAG).Error(ex.ToString() + bSendCommand.ToString());
            }
        }

        /// <summary>
        /// Applies a pattern choice. When sending, the first Pattern_E member whose name the
        /// button's name text contains is written to the monitor and cached. In both modes the
        /// user-defined panel is shown only for the UserDefine button, and the button is then
        /// marked through delegateControlUpdateState.
        /// </summary>
        private void LightFXPatternIni(RadioButton radioButton, Boolean bSendCommand)
        {
            // When judgeControlSameOperate reports true for this button, a send request returns at
            // once with no command and no UI change. A read refresh (false) goes on to update the
            // UI.
            if (judgeControlSameOperate(tableLayoutPanelLightFXPattern, radioButton.Name))
            {
                if (bSendCommand)
                {
                    return;
                }
            }
            if (bSendCommand)
            {
                // Enum members are checked in GetValues order and the first whose name is
                // contained in the button's name text wins, so that name match decides the byte
                // value written.
                foreach (Int32 iEnum in Enum.GetValues(typeof(CGMenuBRISALIOExtVCPCmd.Pattern_E)))
                {
                    String iName = Enum.GetName(typeof(CGMenuBRISALIOExtVCPCmd.Pattern_E), iEnum);

                    if (CToolClassLib.StrDeal.StringDeal.ControlValueAfterStrDiv(radioButton.Name, "__").Contains(iName))
                    {
                        CSDDCHelperAPILib.DDCHelperAPI.setBRISALIOExternDDCCIValue_CS(G_DisplayIDIndex, CGMenuStdVCPCmd.eVCPOpCode_E.VCPOpCodePrePage_E,
                                                                              CGMenuStdVCPCmd.eVCPOpCode_E.VCPOpCodeBRISALIOStdControl_E,
                                                                              (byte)CGMenuBRISALIOExtVCPCmd.LightFXOpCode_E.Pattern, iEnum);
                        // The cache is updated only after the set call returns, so if the write
                        // throws the cached pattern keeps its old value.
                        CGMenuSetting.getInstance().CGMenuDataLightFX.Pattern = iEnum;
                        break;
                    }
                }
            }

            // The user-defined colour panel is visible only while the UserDefine pattern is
            // selected, and this is queued like the other UI changes.
            if (radioButton.Name.Equals(radioButtonLightFX__Pattern_UserDefine.Name))
            {
                this.BeginInvoke(new Action(() => { tableLayoutPanelLightFXPatternUserDef.Visible = true; }));
            }
            else
            {
                this.BeginInvoke(new Action(() => { tableLayoutPanelLightFXPatternUserDef.Visible = false; }));
            }

            // Queued after the panel visibility change, so the selection state is applied after
            // the panel is shown or hidden.
            this.BeginInvoke(delegateControlUpdateState, radioButton, true);
        }

        private void radioButtonLightFXPattern_Click(object sender, EventArgs e)
        {
            // Same exact-type test as the mode handler: only a plain RadioButton sender sends the
            // pattern.
            if (sender.GetType() == typeof(RadioButton))
            {
                RadioButton s = (RadioButton)sender;
                LightFXPatternIni(s, true);
            }
            else
            {
                LogManager.GetLogger(LOG_TAG).Error("WihtOut Deal");
            }
        }

        /// <summary>
        /// Walks every SkinTrackBar in the user-defined panel and pairs it with the first
        /// CGMenuDataLightFX property whose name its name text contains. On the send path a bar is
        /// skipped when it already equals the cached value.
        /// </summary>
        private void skinTrackBarLightFXPatternUserDefUIIni(Boolean bSendCommand)
        {
            try
            {
                foreach (Control c in tableLayoutPanelLightFXPatternUserDef.Controls)
                {
                    if (c.GetType() == typeof(CCWin.SkinControl.SkinTrackBar))
                    {
                        CCWin.SkinControl.SkinTrackBar skinTrackBar = (CCWin.SkinControl.SkinTrackBar)c;
                        // GetProperties does not promise an order, and the first contained name
                        // ends the search, so property names that contain one another can pair a
                        // bar with an unexpected property.
                        foreach (System.Reflection.PropertyInfo propertyInfo in CGMenuSetting.getInstance().CGMenuDataLightFX.GetType().GetProperties())
                        {
                            if (CToolClassLib.StrDeal.StringDeal.ControlValueAfterStrDiv(skinTrackBar.Name, "__").Contains(propertyInfo.Name))
                            {
                                if (bSendCommand)
                                {
                                    // The cached value is unboxed to Int32, so a property of
                                    // another type throws here. With the bar at 40 and the cache
                                    // at 40 nothing is sent for that bar.
                                    if (skinTrackBar.Value == (Int32)propertyInfo.GetValue(CGMenuSetting.getInstance().CGMenuDataLightFX, null))
                                    {
                                        break;
                                    }
                                    skinTrackBarLightFXPatternUserDefIni(propertyInfo, skinTrackBar, bSendCommand);
                                }
                                else
                                {
                                    skinTrackBarLightFXPatternUserDefIni(propertyInfo, skinTrackBar, bSendCommand);
                                }
                                break;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The try surrounds the whole loop, so an exception on one bar also skips every
                // bar after it.
                LogManager.GetLogger(LOG_TAG).Error(ex.ToString() + bSendCommand.ToString());
            }
        }

        /// <summary>
        /// Syncs one colour track bar. The first PatternUserDefine_E member whose name the bar's
        /// name text contains supplies the opcode byte. Sending writes the cached property value to
        /// the monitor, while reading fetches the value and stores it in the property. Either way
        /// the bar and its matching label are then updated on the UI thread.
        /// </summary>
        private void skinTrackBarLightFXPatternUserDefIni(System.Reflection.PropertyInfo propertyInfo, CCWin.SkinControl.SkinTrackBar skinTrackBar, Boolean bSendCommand)
        {
            // If no member name matches, the loop ends without touching the monitor, the cache,
            // the bar or the label.
            foreach (Int32 iEnum in Enum.GetValues(typeof(CGMenuBRISALIOExtVCPCmd.PatternUserDefine_E)))
            {
                String iName = Enum.GetName(typeof(CGMenuBRISALIOExtVCPCmd.PatternUserDefine_E), iEnum);

                if (CToolClassLib.StrDeal.StringDeal.ControlValueAfterStrDiv(skinTrackBar.Name, "__").Contains(iName))
                {
                    Int32 iValue = 0;
                    if (bSendCommand)
                    {
                        // Sending takes the value from the cache, not from the bar, so callers
                        // must store the new value in the property first, as the ValueChanged
                        // handler does.
                        iValue = (Int32)propertyInfo.GetValue(CGMenuSetting.getInstance().CGMenuDataLightFX, null);
                        CSDDCHelperAPILib.DDCHelperAPI.setBRISALIOExternDDCCIValue_CS(G_DisplayIDIndex, CGMenuStdVCPCmd.eVCPOpCode_E.VCPOpCodePrePage_E, CGMenuStdVCPCmd.eVCPOpCode_E.VCPOpCodeBRISALIOStdControl_E, (byte)iEnum, iValue);
                    }
                    else
                    {
                        Int32 iMaxValue = 0;
                        // The reported maximum is read into a local and not used further.
                        iValue = CSDDCHelperAPILib.DDCHelperAPI.getBRISALIOExternDDCCIValue_CS(G_DisplayIDIndex, CGMenuStdVCPCmd.eVCPOpCode_E.VCPOpCodePrePage_E, CGMenuStdVCPCmd.eVCPOpCode_E.VCPOpCodeBRISALIOStdControl_E, (byte)iEnum, ref iMaxValue);
                        propertyInfo.SetValue(CGMenuSetting.getInstance().CGMenuDataLightFX, iValue, null);
                    }
                    // The comparison uses the unadjusted iValue, but the bar receives it after
                    // CGMenuData.KeepValue0_100, while the label below gets the unadjusted number
                    // as text.
                    if (iValue != skinTrackBar.Value)
                    {
                        this.BeginInvoke(delegateControlUpdateState, skinTrackBar, GMenuData.CGMenuData.KeepValue0_100(iValue));
                    }
                    foreach (Control cLabel in tableLayoutPanelLightFXPatternUserDef.Controls)
                    {
                        // Labels are paired by exact equality, and the label's name is split on
                        // "___" (three underscores) while the bar's is split on "__". Only the
                        // first matching label is updated.
                        if (cLabel.GetType() == typeof(CCWin.SkinControl.SkinLabel) &&
                            CToolClassLib.StrDeal.StringDeal.ControlValueAfterStrDiv(skinTrackBar.Name, "__").Equals(CToolClassLib.StrDeal.StringDeal.ControlValueAfterStrDiv(cLabel.Name, "___")))
                        {
                            this.BeginInvoke(delegateControlUpdateState, cLabel, iValue.ToString());
                            break;
                        }
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Handles user movement of a colour bar. The matching cache property is updated and the
        /// new value is sent through skinTrackBarLightFXPatternUserDefIni. Sender is cast without a
        /// check, so it must be a SkinTrackBar.
        /// </summary>
        private void skinTrackBarLightFXPatternUserDefine_ValueChanged(object sender, EventArgs e)
        {
            CCWin.SkinControl.SkinTrackBar skinTrackBar = (CCWin.SkinControl.SkinTrackBar)sender;

            foreach (System.Reflection.PropertyInfo propertyInfo in CGMenuSetting.getInstance().CGMenuDataLightFX.GetType().GetProperties())
            {
                if (CToolClassLib.StrDeal.StringDeal.ControlValueAfterStrDiv(skinTrackBar.Name, "__").Contains(propertyInfo.Name))
                {
                    Object oValue = propertyInfo.GetValue(CGMenuSetting.getInstance().CGMenuDataLightFX, null);
                    // Int32.Equals(object) is true only for a boxed Int32 of the same value. A bar
                    // moved to the value already cached, such as by a programmatic update, sends
                    // nothing and stops here.
                    if (skinTrackBar.Value.Equals(oValue))
                    {
                        break;
                    }
                    else
                    {
                        // Storing before the call matters, because the send path reads its value
                        // back from the cache. For example, with the cache at 25 and the bar moved
                        // to 40, the property becomes 40 and 40 is written. The bar already shows
                        // 40, so only the label changes to "40".
                        propertyInfo.SetValue(CGMenuSetting.getInstance().CGMenuDataLightFX, skinTrackBar.Value, null);
                        skinTrackBarLightFXPatternUserDefIni(propertyInfo, skinTrackBar, true);
                        break;
                    }
                }
            }
        }
        #endregion
    }
}
