/*
 * Drives the ECO mode page of the GMenu form. The seven mode buttons and the extended-ECO button
 * are wired to handlers; the current mode and a mode count are read from the monitor over DDC/CI,
 * buttons are enabled according to that count, and the button matching the stored mode is
 * highlighted. GMenu_ECOModeUIIni is the shared path: with false it reads from the monitor and
 * only redraws, and with true it applies the stored ECOModes value and sends it to the monitor.
 * toolStripButtonECOModeIni records the chosen button's Name in sToolStripButtonECOModeUI, which
 * the click handler compares against. Control changes are posted through BeginInvoke rather than
 * applied directly.
 */
using System;
using CToolClassLib.SysMessage;
using log4net;
using CSDDCHelperAPILib;
using CSDDCHelperAPILib.VCPCodeCmd;
using CToolClassLib.StrDeal;
using System.Windows.Forms;
using CCWin.SkinControl;
using CToolClassLib.UIControl;
using System.Drawing;
using DraraNo.Properties;
using DraraNo.GMenuSetting;

namespace DraraNo
{
    public partial class GMenu
    {
        /// <summary>
        /// ECO模式UI事件初始化
        /// </summary>
        private void GMenu_ECOModeUIEventIni()
        {
            // All seven mode buttons share one handler, which tells them apart only by the
            // sender's Name, so each button's Name must stay distinct.
            toolStripButtonECOMStandard.Click += toolStripButtonECOM_Click;
            toolStripButtonECOMText.Click += toolStripButtonECOM_Click;
            toolStripButtonECOMInternet.Click += toolStripButtonECOM_Click;
            toolStripButtonECOMGame.Click += toolStripButtonECOM_Click;
            toolStripButtonECOMMovie.Click += toolStripButtonECOM_Click;
            toolStripButtonECOMSports.Click += toolStripButtonECOM_Click;
            toolStripButton__ECOMReading.Click += toolStripButtonECOM_Click;

            // ECO模式额外拓展
            buttonECOMode__ExtendedECO.Click += buttonEDCMode__ExtendedECO_Click;
        }

        // ECO模式UI界面初始化
        private void GMenu_ECOModeIni()
        {
            // Passing false reads the mode from the monitor and only redraws the buttons; nothing
            // is written to the monitor.
            GMenu_ECOModeUIIni(false);
        }

        /// <summary>
        /// ECO模式UI界面从XML配置文件中加载
        /// </summary>
        private void GMenu_ECOModeLoadXML()
        {
            // Passing true skips the read from the monitor and applies the ECOModes value already
            // held in CGMenuSetting, writing it to the monitor for the matching button.
            GMenu_ECOModeUIIni(true);
        }
        
        /// <summary>
        /// ECO拓展按键响应函数
        /// </summary>
        /// <param name="sender">时间触发来源</param>
        /// <param name="e">入参</param>
        private void buttonEDCMode__ExtendedECO_Click(object sender, EventArgs e)
        {
            // The extended page is added to the parent tab control first, so that it can then be
            // made the selected tab.
            skinTabControlAddSkinTabPage(skinTabControlParent, skinTabPageECOModeExtended);
            skinTabControlParent.SelectedTab = skinTabPageECOModeExtended;
        }

        /// <summary>
        /// ECO模式界面初始化
        /// </summary>
        /// <param name="bSendCommand">是否向显示器发送命令</param>
        private void GMenu_ECOModeUIIni(bool bSendCommand)
        {
            // Without the ECO mode support flag, the page is disabled (only if it is currently
            // enabled) and the method returns, so the buttons and the monitor are left untouched.
            if (!G_TPVDDCCI_VCPSupportFun_e.HasFlag(CGMenuUICmdVal.GMenuSupportFun_E.GMenuSupportFun_ECOMode))
            {
                if (skinTabPageEcoMode.Enabled)
                {
                    // The Enabled change is queued through BeginInvoke on the page, so it takes
                    // effect asynchronously on the thread that owns the page.
                    skinTabPageEcoMode.BeginInvoke(new Action(() =>
                    {
                        CControlDeal.SetControlEnabled(skinTabPageEcoMode, false);
                    }));
                }
                return;
            }
            else
            {
                if (!skinTabPageEcoMode.Enabled)
                { 
                    skinTabPageEcoMode.BeginInvoke(new Action(() =>
                    {
                        CControlDeal.SetControlEnabled(skinTabPageEcoMode, true);
                    }));
                }
            }

            if (!bSendCommand)
            {
                int iModeNum = 0;
                // The return value becomes the current mode index, and iModeNum is filled through
                // ref. This call uses the same fixed arguments as the write in
                // toolStripButtonECOModeChangeState.
                CGMenuSetting.getInstance().CGMenuData.ECOModes = 
                    DDCHelperAPI.getBRISALIOExternDDCCIValue_CS(
                        G_DisplayIDIndex, 
                        CGMenuStdVCPCmd.eVCPOpCode_E.VCP_BRISALIO_INPUT_MODE, 
                        CGMenuStdVCPCmd.eVCPOpCode_E.VCP_BRISALIO_WRITE_EDID, 
                        17,
                        ref iModeNum);

                // When iModeNum is 0, the buttons' enabled states are left as they were.
                // Otherwise, button k (Text=1, Internet=2 … Reading=6) is enabled only when
                // iModeNum >= k, and Standard is never changed here. For example, with iModeNum 3,
                // Text, Internet and Game are enabled while Movie, Sports and Reading are
                // disabled; a negative value disables all six.
                if (iModeNum != 0)
                {
                    // This helper posts each Enabled change through the form's BeginInvoke, so the
                    // six updates are queued in order.
                    Action<bool, ToolStripButton> toEnableButton = (bEnable, toolStripButton) =>
                    {
                        BeginInvoke(new Action(() =>
                        {
                            toolStripButton.Enabled = bEnable;
                        }));
                    };
                    
                    // 按键按下事件
                    if (iModeNum < 1)
                    {
                        toEnableButton(false, toolStripButtonECOMText);
                    }
                    else
                    {
                        toEnableButton(true, toolStripButtonECOMText);
                    }

                    if (iModeNum < 2)
                    {
                        toEnableButton(false, toolStripButtonECOMInternet);
                    }
                    else
                    {
                        toEnableButton(true, toolStripButtonECOMInternet);
                    }

                    if (iModeNum < 3)
                    {
                        toEnableButton(false, toolStripButtonECOMGame);
                    }
                    else
                    {
                        toEnableButton(true, toolStripButtonECOMGame);
                    }

                    if (iModeNum < 4)
                    {
                        toEnableButton(false, toolStripButtonECOMMovie);
                    }
                    else
                    {
                        toEnableButton(true, toolStripButtonECOMMovie);
                    }

                    if (iModeNum < 5)
                    {
                        toEnableButton(false, toolStripButtonECOMSports);
                    }
                    else
                    {
                        toEnableButton(true, toolStripButtonECOMSports);
                    }

                    if (iModeNum < 6)
                    {
                        toEnableButton(false, toolStripButton__ECOMReading);
                    }
                    else
                    {
                        toEnableButton(true, toolStripButton__ECOMReading);
                    }
                }
            }

            // The stored ECOModes integer is cast to the enum and mapped to one of the seven
            // buttons. Any other value is only logged, which leaves the images and
            // sToolStripButtonECOModeUI unchanged and, on the true path, sends nothing to the
            // monitor.
            switch ((CGMenuBRISALIOExtVCPCmd.eVCPOpCode_E)CGMenuSetting.getInstance().CGMenuData.ECOModes)
            {
                case CGMenuBRISALIOExtVCPCmd.eVCPOpCode_E.VCP_ECOM0_ECOM:
                    toolStripButtonECOModeIni(toolStripButtonECOMStandard.Name, bSendCommand);
                    break;
                case CGMenuBRISALIOExtVCPCmd.eVCPOpCode_E.VCP_ECOM1_VOICE:
                    toolStripButtonECOModeIni(toolStripButtonECOMText.Name, bSendCommand);
                    break;
                case CGMenuBRISALIOExtVCPCmd.eVCPOpCode_E.VCP_ECOM2_NETWORK:
                    toolStripButtonECOModeIni(toolStripButtonECOMInternet.Name, bSendCommand);
                    break;
                case CGMenuBRISALIOExtVCPCmd.eVCPOpCode_E.VCP_ECOM3_GAME:
                    toolStripButtonECOModeIni(toolStripButtonECOMGame.Name, bSendCommand);
                    break;
                case CGMenuBRISALIOExtVCPCmd.eVCPOpCode_E.VCP_ECOM4_MOVIE:
                    toolStripButtonECOModeIni(toolStripButtonECOMMovie.Name, bSendCommand);
                    break;
                case CGMenuBRISALIOExtVCPCmd.eVCPOpCode_E.VCP_ECOM5_SPRTS:
                    toolStripButtonECOModeIni(toolStripButtonECOMSports.Name, bSendCommand);
                    break;
                case CGMenuBRISALIOExtVCPCmd.eVCPOpCode_E.VCP_ECOM6_READ:
                    toolStripButtonECOModeIni(toolStripButton__ECOMReading.Name, bSendCommand);
                    break;
                default:
                    LogManager.GetLogger(LOG_TAG).Error("WihtOut Deal");
                    break;
            }
        }

        /// <summary>
        /// toolStripButton界面初始化
        /// </summary>
        /// <param name="toolStripButtonName">当前ECO模式按键名称</param>
        /// <param name="bSendCommand">是否向显示器发送命令</param>
        private void toolStripButtonECOModeIni(string toolStripButtonName, bool bSendCommand)
        {
            // 记录当前ECO模式按键名称
            sToolStripButtonECOModeUI = toolStripButtonName;

            // Every button is visited so that all are reset and exactly the named one is focused.
            // The indices 0 to 6 follow the same button order as the switch cases above, and each
            // index is what gets written and stored when its button is the chosen one.
            toolStripButtonECOModeChangeState(toolStripButtonName, bSendCommand, 0, toolStripButtonECOMStandard, "stander_normal", "stander_focus");
            toolStripButtonECOModeChangeState(toolStripButtonName, bSendCommand, 1, toolStripButtonECOMText,    "energy_normal",   "energy_focus");
            toolStripButtonECOModeChangeState(toolStripButtonName, bSendCommand, 2, toolStripButtonECOMInternet, "network_normal",  "network_focus");
            toolStripButtonECOModeChangeState(toolStripButtonName, bSendCommand, 3, toolStripButtonECOMGame,     "game_normal",     "game_focus");
            toolStripButtonECOModeChangeState(toolStripButtonName, bSendCommand, 4, toolStripButtonECOMMovie,    "movie_normal",    "movie_focus");
            toolStripButtonECOModeChangeState(toolStripButtonName, bSendCommand, 5, toolStripButtonECOMSports,   "sport_normal",    "sport_focus");
            toolStripButtonECOModeChangeState(toolStripButtonName, bSendCommand, 6, toolStripButton__ECOMReading, "read_normal",     "read_focus");
        }

        /// <summary>
        /// toolStripButtonECO模式图片加载
        /// </summary>
        /// <param name="toolStripButtonName">控件实例</param>
        /// <param name="bSendCommand">是否向显示器发送命令</param>
        /// <param name="iCurValue">程序中ECO模式当前的值</param>
        /// <param name="toolStripButton">当前的ECO模式按键</param>
        /// <param name="sNormalPicture">未聚焦图片</param>
        /// <param name="sFocusPicture">已聚焦图片</param>
        private void toolStripButtonECOModeChangeState(string toolStripButtonName, bool bSendCommand, int iCurValue, ToolStripButton toolStripButton, string sNormalPicture, string sFocusPicture)
        {
            // The normal image is looked up by resource name and cast to Bitmap. It is posted
            // first, and the focus image for the matching button is posted after it, so the focus
            // image is applied last on the UI thread.
            Bitmap ButtonNormalBMP = (Bitmap)Resources.ResourceManager.GetObject(sNormalPicture);
            BeginInvoke(new Action(() => 
            {
                toolStripButton.Image = ButtonNormalBMP;
            }));
            // Matching uses the control Name, which is the same string stored in
            // sToolStripButtonECOModeUI.
            if (toolStripButtonName.Equals(toolStripButton.Name))
            {
                BeginInvoke(new Action(() =>
                {
                    toolStripButton.Image = (Bitmap)Resources.ResourceManager.GetObject(sFocusPicture);
                }));

                if (bSendCommand)
                {
                    // This runs only when sending. The index is written to the monitor, then
                    // stored as ECOModes, and then a balloon tip is shown with the page title and
                    // "-> " plus the button's text.
                    DDCHelperAPI.setBRISALIOExternDDCCIValue_CS(
                        G_DisplayIDIndex, 
                        CGMenuStdVCPCmd.eVCPOpCode_E.VCP_BRISALIO_INPUT_MODE, 
                        CGMenuStdVCPCmd.eVCPOpCode_E.VCP_BRISALIO_WRITE_EDID, 
                        17, 
                        iCurValue);
                    CGMenuSetting.getInstance().CGMenuData.ECOModes = iCurValue;

                    notifyIconShowBalloonTip(
                        skinTabPageEcoMode.Text,
                        "-> " + toolStripButton.Text,
                        ToolTipIcon.Info,
                        CGMenuSetting.getInstance().CGMenuDataDisplay.SyncMessage,
                        2);
                }
            }
        }

        /// <summary>
        /// toolStripButtonECO响应事件
        /// </summary>
        /// <param name="sender">时间触发来源</param>
        /// <param name="e">入参</param>
        private void toolStripButtonECOM_Click(object sender, EventArgs e)
        {
            // This is an exact type comparison, so a subclass of ToolStripButton would fall
            // through to the log branch.
            if (sender.GetType() == typeof(ToolStripButton))
            {
                ToolStripButton toolStripButtonIns = (ToolStripButton)sender;
                // Clicking the button that is already active returns early, so no command is
                // resent and no balloon tip is repeated.
                if (toolStripButtonIns.Name.Equals(sToolStripButtonECOModeUI))
                {
                    return;
                }

                // Passing true writes the clicked mode to the monitor, saves it in ECOModes and
                // records this button as the active one.
                toolStripButtonECOModeIni(toolStripButtonIns.Name, true);
            }
            else
            {
                LogManager.GetLogger(LOG_TAG).Error("WihtOut Deal");
            }
        }
    }
}
