/*
 * Drives the eco-mode page of the GMenu form: seven mode buttons that share one click handler and
 * mirror a single eco-mode number held in CGMenuSetting. GMenu_ECOModeIni reads the current mode
 * and the supported range from the display over DDC/CI and only repaints the buttons, while
 * GMenu_ECOModeLoadXML takes the stored number and writes it to the display. Both go through
 * GMenu_ECOModeUIIni, which picks the button to select, and toolStripButtonECOModeIni, which
 * repaints every button and sends the command for the chosen one. UI changes are queued with
 * BeginInvoke onto the form's thread.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CToolClassLib.StrDeal;
using CToolClassLib.UIControl;
using CSDDCHelperAPILib;
using CSDDCHelperAPILib.VCPCodeCmd;
using DraraNo.GMenuSetting;

namespace DraraNo
{
    public partial class GMenu : CCWin.CCSkinMain
    {
        /// <summary>
        /// Every mode button is routed to toolStripButtonECOM_Click, which tells the buttons apart
        /// only by Name, so this must run before the page is used.
        /// </summary>
        private void GMenu_ECOModeUIEventIni()
        {//节能模式
            toolStripButtonECOMStandard.Click += toolStripButtonECOM_Click;
            toolStripButtonECOMText.Click += toolStripButtonECOM_Click;
            toolStripButtonECOMInternet.Click += toolStripButtonECOM_Click;
            toolStripButtonECOMGame.Click += toolStripButtonECOM_Click;
            toolStripButtonECOMMovie.Click += toolStripButtonECOM_Click;
            toolStripButtonECOMSports.Click += toolStripButtonECOM_Click;
            toolStripButton__ECOMReading.Click += toolStripButtonECOM_Click;

            //扩展模式
            buttonECOMode__ExtendedECO.Click += buttonEDCMode__ExtendedECO_Click;
        }

        /// <summary>
        /// Start-up sync: passes false so the mode is read from the display rather than sent to it.
        /// </summary>
        private void GMenu_ECOModeIni()
        {
            GMenu_ECOModeUIIni(false);
        }

        /// <summary>
        /// After settings are loaded, passes true so the stored ECOModes value is written to the
        /// display and the matching button is highlighted.
        /// </summary>
        private void GMenu_ECOModeLoadXML()
        {
            GMenu_ECOModeUIIni(true);
        }

        /* 功能工作机制：
         * 1）切换到扩展页
         */
        private void buttonEDCMode__ExtendedECO_Click(object sender, EventArgs e)
        {
            //切换到扩展页
            skinTabControlAddSkinTabPage(skinTabControlParent, skinTabPageECOModeExtended);
            // The extended page is inserted into the parent tab control before it is selected;
            // buttonECOExtended__Back_Click removes it again.
            skinTabControlParent.SelectedTab = skinTabPageECOModeExtended;
        }

        /// <summary>
        /// With bSendCommand false the display is the source of the mode; with true the stored
        /// setting is the source and is written to the display.
        /// </summary>
        private void GMenu_ECOModeUIIni(bool bSendCommand)
        {
            // Without the ECOModesSupport flag in the supported-function mask the page is disabled
            // and nothing is read or sent; Enabled is checked first so a change is only queued
            // when the state actually differs.
            if (!G_TPVDDCCI_VCPSupportFun_e.HasFlag(CGMenuUICmdVal.GMenuSupportFun_E.ECOModesSupport))
            {//支持功能项
                if (skinTabPageEcoMode.Enabled)
                {
                    skinTabPageEcoMode.BeginInvoke(new Action(() =>
                    {
                        CControlDeal.SetControlEnabled(skinTabPageEcoMode, false);
                    }));
                }

                return;
            }
            else
            {
                // The page is re-enabled when support is present, so a page disabled on an earlier
                // call can come back.
                if (!skinTabPageEcoMode.Enabled)
                {
                    skinTabPageEcoMode.BeginInvoke(new Action(() =>
                    {
                        CControlDeal.SetControlEnabled(this.skinTabPageEcoMode, true);
                    }));
                }
            }

            if (!bSendCommand)//开机同步
            {
                int iMaxDataLen = 0;
                // Stores the display's current mode in the shared settings; iMaxDataLen is filled
                // by reference and is zero when the query is not supported, in which case the
                // buttons keep their enabled state.
                CGMenuSetting.getInstance().CGMenuData.ECOModes = DDCHelperAPI.getBRISALIOExternDDCCIValue_CS(G_DisplayIDIndex, CGMenuStdVCPCmd.eVCPOpCode_E.FactoryPresetReturn, CGMenuStdVCPCmd.eVCPOpCode_E.OSDLanguage, (byte)CGMenuUIEnum.EDCOSD_ECOMode_E.Main_Cmd, ref iMaxDataLen);
                if (iMaxDataLen != 0)//当不支持时，值为Zero
                {
                    // Queues the Enabled change onto the form's thread so the button state can be
                    // set from this method whatever thread runs it.
                    Action<bool, ToolStripButton> actToolStripButtonEnable = (bool bEnable, ToolStripButton toolStripButton) =>
                    {//设备支持的项才可能被点击
                        this.BeginInvoke(new Action(() =>
                        {
                            toolStripButton.Enabled = bEnable;
                        }));
                    };
                    // A button is enabled only when iMaxDataLen is at least that mode's value; for
                    // example, if iMaxDataLen equals the ECOMMovie value, every mode whose value
                    // is not above it stays clickable and higher ones are disabled. The Standard
                    // button is never disabled here.
                    if (iMaxDataLen < (int)CGMenuUIEnum.EDCOSD_ECOMode_T.ECOMText)
                    { actToolStripButtonEnable(false, toolStripButtonECOMText); }
                    else
                    { actToolStripButtonEnable(true, toolStripButtonECOMText); }
                    if (iMaxDataLen < (int)CGMenuUIEnum.EDCOSD_ECOMode_T.ECOMInternet)
                    { actToolStripButtonEnable(false, toolStripButtonECOMInternet); }
                    else
                    { actToolStripButtonEnable(true, toolStripButtonECOMInternet); }
                    if (iMaxDataLen < (int)CGMenuUIEnum.EDCOSD_ECOMode_T.ECOMGame)
                    { actToolStripButtonEnable(false, toolStripButtonECOMGame); }
                    else
                    { actToolStripButtonEnable(true, toolStripButtonECOMGame); }
                    if (iMaxDataLen < (int)CGMenuUIEnum.EDCOSD_ECOMode_T.ECOMMovie)
                    { actToolStripButtonEnable(false, toolStripButtonECOMMovie); }
                    else
                    { actToolStripButtonEnable(true, toolStripButtonECOMMovie); }
                    if (iMaxDataLen < (int)CGMenuUIEnum.EDCOSD_ECOMode_T.ECOMSports)
                    { actToolStripButtonEnable(false, toolStripButtonECOMSports); }
                    else
                    { actToolStripButtonEnable(true, toolStripButtonECOMSports); }
                    if (iMaxDataLen < (int)CGMenuUIEnum.EDCOSD_ECOMode_T.ECOMReading)
                    { actToolStripButtonEnable(false, toolStripButton__ECOMReading); }
                    else
                    { actToolStripButtonEnable(true, toolStripButton__ECOMReading); }
                }
            }

            // Maps the stored number to the button to select; the cast goes to the
            // GMenuBRISALIOExtVCPCmd enum while toolStripButtonECOModeIni sends values from the
            // CGMenuUIEnum one.
            switch ((CGMenuUICmdVal.GMenuBRISALIOExtVCPCmd.EDCOSD_ECOMode_T)CGMenuSetting.getInstance().CGMenuData.ECOModes)
            {
                case CGMenuUICmdVal.GMenuBRISALIOExtVCPCmd.EDCOSD_ECOMode_T.ECOMStandard:
                    {
                        toolStripButtonECOModeIni(toolStripButtonECOMStandard.Name, bSendCommand);
                    }
                    break;

                case CGMenuUICmdVal.GMenuBRISALIOExtVCPCmd.EDCOSD_ECOMode_T.ECOMText:
                    {
                        toolStripButtonECOModeIni(toolStripButtonECOMText.Name, bSendCommand);
                    }
                    break;

                case CGMenuUICmdVal.GMenuBRISALIOExtVCPCmd.EDCOSD_ECOMode_T.ECOMInternet:
                    {
                        toolStripButtonECOModeIni(toolStripButtonECOMInternet.Name, bSendCommand);
                    }
                    break;

                case CGMenuUICmdVal.GMenuBRISALIOExtVCPCmd.EDCOSD_ECOMode_T.ECOMGame:
                    {
                        toolStripButtonECOModeIni(toolStripButtonECOMGame.Name, bSendCommand);
                    }
                    break;

                case CGMenuUICmdVal.GMenuBRISALIOExtVCPCmd.EDCOSD_ECOMode_T.ECOMMovie:
                    {
                        toolStripButtonECOModeIni(toolStripButtonECOMMovie.Name, bSendCommand);
                    }
                    break;

                case CGMenuUICmdVal.GMenuBRISALIOExtVCPCmd.EDCOSD_ECOMode_T.ECOMSports:
                    {
                        toolStripButtonECOModeIni(toolStripButtonECOMSports.Name, bSendCommand);
                    }
                    break;

                case CGMenuUICmdVal.GMenuBRISALIOExtVCPCmd.EDCOSD_ECOMode_T.ECOMReading:
                    {
                        toolStripButtonECOModeIni(toolStripButton__ECOMReading.Name, bSendCommand);
                    }
                    break;

                // A stored value outside the seven modes selects no button and is only logged, so
                // the icons keep their previous images.
                default://其他情况不支持
                    log4net.LogManager.GetLogger(LOG_TAG).Error("WihtOut Deal");
                    break;
            }
        }

        /* 功能工作机制：
         * 1）切换节能模式
         */
        private void toolStripButtonECOModeIni(string toolStripButtonName, bool bSendCommand)
        {
            // Records the selection so toolStripButtonECOM_Click can ignore a second click on the
            // same mode.
            sToolStripButtonECOModeUI = toolStripButtonName;
            // Each call repaints one button; only the call whose button Name matches
            // toolStripButtonName highlights it and, when bSendCommand is true, sends that mode's
            // value.
            toolStripButtonECOModeChangeState(toolStripButtonName, bSendCommand, (int)CGMenuUIEnum.EDCOSD_ECOMode_T.ECOMStandard, toolStripButtonECOMStandard, "stander_normal", "stander_focus");
            toolStripButtonECOModeChangeState(toolStripButtonName, bSendCommand, (int)CGMenuUIEnum.EDCOSD_ECOMode_T.ECOMText, toolStripButtonECOMText, "energy_normal", "energy_focus");
            toolStripButtonECOModeChangeState(toolStripButtonName, bSendCommand, (int)CGMenuUIEnum.EDCOSD_ECOMode_T.ECOMInternet, toolStripButtonECOMInternet, "network_normal", "network_focus");
            toolStripButtonECOModeChangeState(toolStripButtonName, bSendCommand, (int)CGMenuUIEnum.EDCOSD_ECOMode_T.ECOMGame, toolStripButtonECOMGame, "game_normal", "game_focus");
            toolStripButtonECOModeChangeState(toolStripButtonName, bSendCommand, (int)CGMenuUIEnum.EDCOSD_ECOMode_T.ECOMMovie, toolStripButtonECOMMovie, "movie_normal", "movie_focus");
            toolStripButtonECOModeChangeState(toolStripButtonName, bSendCommand, (int)CGMenuUIEnum.EDCOSD_ECOMode_T.ECOMSports, toolStripButtonECOMSports, "sport_normal", "sport_focus");
            toolStripButtonECOModeChangeState(toolStripButtonName, bSendCommand, (int)CGMenuUIEnum.EDCOSD_ECOMode_T.ECOMReading, toolStripButton__ECOMReading, "read_normal", "read_focus");
        }

        /// <summary>
        /// Sets one button to its normal image, and if it is the selected button, to its focus
        /// image plus the device write when bSendCommand is true.
        /// </summary>
        private void toolStripButtonECOModeChangeState(string toolStripButtonName, bool bSendCommand, int iCurValue, ToolStripButton toolStripButton, string sNormalPicture, string sFocusPicture)
        {
            // The bitmap is fetched from the resources on the calling thread and captured by the
            // queued action.
            Bitmap bitmap = (Bitmap)Properties.Resources.ResourceManager.GetObject(sNormalPicture);
            this.BeginInvoke(new Action(() =>
            {
                toolStripButton.Image = bitmap;
            }));

            // The normal image is queued before the focus image, and BeginInvoke actions run in
            // the order queued, so the selected button ends with its focus image.
            if (toolStripButtonName.Equals(toolStripButton.Name))
            {
                this.BeginInvoke(new Action(() =>
                {
                    toolStripButton.Image = (Bitmap)Properties.Resources.ResourceManager.GetObject(sFocusPicture);
                }));

                if (bSendCommand)
                {
                    // The value goes to the display first, then into the shared setting, then a
                    // balloon tip reports the page title and the new button text.
                    DDCHelperAPI.setBRISALIOExternDDCCIValue_CS(G_DisplayIDIndex, CGMenuStdVCPCmd.eVCPOpCode_E.FactoryPresetReturn, CGMenuStdVCPCmd.eVCPOpCode_E.OSDLanguage, (byte)CGMenuUIEnum.EDCOSD_ECOMode_E.Main_Cmd, iCurValue);
                    CGMenuSetting.getInstance().CGMenuData.ECOModes = iCurValue;
                    notifyIconShowBalloonTip(skinTabPageEcoMode.Text, "-> " + toolStripButton.Text, ToolTipIcon.Info, CGMenuSetting.getInstance().CGMenuDataDisplay.SyncMessage, 2);
                }
            }
        }

        private void toolStripButtonECOM_Click(object sender, EventArgs e)
        {
            // Exact type check: any other sender, including a subclass of ToolStripButton, is only
            // logged.
            if (sender.GetType() == typeof(ToolStripButton))
            {
                ToolStripButton toolStripButton = (ToolStripButton)sender;

                // Clicking the mode already selected returns early, so no command or balloon tip
                // is repeated.
                if (toolStripButton.Name.Equals(sToolStripButtonECOModeUI))
                {
                    return;
                }

                // A click always passes true, so the new mode is sent to the display at once.
                toolStripButtonECOModeIni(toolStripButton.Name, true);
            }
            else
            {
                log4net.LogManager.GetLogger(LOG_TAG).Error("WihtOut Deal");
            }
        }
    }
}
