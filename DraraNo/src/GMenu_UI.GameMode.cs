/*
 * Drives the game-mode page of the menu: it reads which game modes the monitor lists in its DDC/CI
 * capabilities string, enables or disables the mode buttons to match, and shows one button as
 * selected. GMenu_GameModeUIIni is the entry point. It fills the shared sGameModeSupport string
 * and, optionally, reads the current mode from the monitor. It then hands the chosen button name
 * to toolStripButtonGModeIni, which repaints all seven buttons and, when asked, writes the mode
 * back. Button clicks and the game-mode hotkey reuse that path with sending turned on, and
 * sToolStripButtonGameModeUI remembers the selected button between calls.
 */
using CCSkinControlUILib;
using CCWin.SkinControl;
using CSDDCHelperAPILib;
using log4net;
using System;
using System.Windows.Forms;

namespace DraraNo
{
    public partial class GMenu
    {
        /// <summary>
        /// VCP opcode used two ways: its two-digit uppercase hex form plus "(" locates the
        /// game-mode entry in the capabilities string, and cast to eVCPOpCode_E it is the code read
        /// and written over DDC/CI.
        /// </summary>
        private const byte GMENU_VCP_OPCODE_GAMEMODE = 0xDC;

        //GameMode 相关hotkey--Start
        //游戏模式切换UI
        private void GMenu_HotKey__GameMode(bool bAddFlag)
        {
            // The hotkey does nothing when DDC/CI commands are unsupported or no game-mode list
            // was found, so GMenu_GameModeUIIni must have filled sGameModeSupport beforehand.
            if (!G_bSupportDDCCICommand) return;
            if (String.IsNullOrEmpty(sGameModeSupport)) return;

            // Passes the direction flag, the bounds GAMEMODE_OFF and GAMEMODE_GAMER3 and the
            // stored mode to GMenu_EnumChangeValue and keeps the result as the stored mode; the
            // monitor is not written yet.
            GMenuSetting.CGMenuSetting.getInstance().CGMenuDataGModeAdSetting.GameModes = (int)GMenu_EnumChangeValue<VCPCodeCmd.CGMenuUICmdVal.GameModes_E>(
                bAddFlag,
                VCPCodeCmd.CGMenuUICmdVal.GameModes_E.GAMEMODE_OFF,
                (VCPCodeCmd.CGMenuUICmdVal.GameModes_E)GMenuSetting.CGMenuSetting.getInstance().CGMenuDataGModeAdSetting.GameModes,
                VCPCodeCmd.CGMenuUICmdVal.GameModes_E.GAMEMODE_GAMER3
                 );
            // With true the stored value is not overwritten from the monitor; it picks the
            // matching button, and that button's state change writes the mode to the monitor.
            GMenu_GameModeUIIni(true);
        }
        //GameModeSupport 判断 是否支持某种带宽
        private void GameModeSupportJudge(SkinToolStrip skinToolStrip)
        {
            // Enables each button of the strip only when its mode code appears in
            // sGameModeSupport; the delegate lets each Enabled change be queued through
            // BeginInvoke onto the form's UI thread.
            Action<ToolStripButton, bool> delegateToolStripButtonEnabled = delegate (ToolStripButton controlTmp, bool boolTmp)
            {
                controlTmp.Enabled = boolTmp;
            };

            foreach (ToolStripButton controlTmp in skinToolStrip.Items)
            {
                // The piece of the name that ControlValueAfterStrDiv returns for "__" is parsed
                // case-insensitively as a GameModes_E name; if Enum.Parse throws, the exception is
                // logged, that button keeps its Enabled state and the loop goes on.
                try
                {
                    //拆分ToolStripButton名字
                    string sModeUIString = (CToolClassLib.StrDeal.StringDeal.ControlValueAfterStrDiv(
                        controlTmp.Name, "__"));
                    //使用Model中的值进行拼接
                    string sHexValue = ((int)(CSDDCHelperAPILib.VCPCodeCmd.CGMenuUICmdVal.GameModes_E)
                         Enum.Parse(typeof(VCPCodeCmd.CGMenuUICmdVal.GameModes_E), sModeUIString, true)).ToString("X2");

                    // Contains is a plain substring test on the whole support string, not a match
                    // against its separate codes.
                    if (sGameModeSupport.Contains(sHexValue))
                    {
                        BeginInvoke(delegateToolStripButtonEnabled,
                            controlTmp, true);
                    }
                    else
                    {
                        BeginInvoke(delegateToolStripButtonEnabled,
                            controlTmp, false);
                    }
                }
                catch (Exception exception)
                {
                    LogManager.GetLogger(LOG_TAG).Error(exception.ToString());
                }
            }
        }
        /// <summary>
        /// //游戏模式下载初始化 游戏模式初始化 4.7.9 获取游戏模式新的方式
        /// </summary>
        private void GMenu_GameModeUIIni(bool bSendCommand)
        {
            //iGameModeMaxValue 可作为  能力集对的判断使用
            if (!String.IsNullOrEmpty(DDCHelperAPI.stMonitorCapPackage_t.strCapabilites))
            {
                // Pulls the game-mode value list out of the capabilities string by the opcode
                // prefix; the result is kept in sGameModeSupport for the hotkey guard and
                // GameModeSupportJudge.
                sGameModeSupport = CToolClassLib.StrDeal.StringDeal.CapabilitesStringGetVCPString(
                    DDCHelperAPI.stMonitorCapPackage_t.strCapabilites,
                    GMENU_VCP_OPCODE_GAMEMODE.ToString("X2") + "(");

                // Capabilities exist but list no game modes: both mode strips are disabled, the
                // advanced-setting button is enabled, and the method returns before reading the
                // mode or selecting any button.
                if (String.IsNullOrEmpty(sGameModeSupport))
                {
                    BeginInvoke(delegateControlUpdateState,
                        skinToolStrip_GameMode, false);
                    BeginInvoke(delegateControlUpdateState,
                        skinToolStripGameMode_GameSetting, false);
                    BeginInvoke(delegateControlUpdateState,
                        buttonGModeAdvancedSetting, true);
                    return;
                }
                else
                {
                    // The strips are enabled as a whole first; GameModeSupportJudge then disables
                    // single buttons whose codes are missing, each change queued after the one
                    // before.
                    BeginInvoke(delegateControlUpdateState,
                        skinToolStrip_GameMode, true);
                    BeginInvoke(delegateControlUpdateState,
                        skinToolStripGameMode_GameSetting, true);
                    //模式是否支持判断
                    //同一系列中，皮肤不同，型号不同，Mode Value 不同的地方加上支持判断
                    GameModeSupportJudge(skinToolStripGameMode_GameSetting);
                    GameModeSupportJudge(skinToolStrip_GameMode);
                }
            }
            else
            {
                // Without any capabilities string nothing is checked: both strips and the
                // advanced-setting button are enabled, and sGameModeSupport keeps whatever value
                // it had.
                BeginInvoke(delegateControlUpdateState,
                 skinToolStrip_GameMode, true);
                BeginInvoke(delegateControlUpdateState,
                    skinToolStripGameMode_GameSetting, true);
                BeginInvoke(delegateControlUpdateState,
                    buttonGModeAdvancedSetting, true);
            }


            //自身值优先于实际模块
            if (!bSendCommand)
            {
                // Only on the read path is the stored mode replaced by the monitor's current
                // value, with iGameModeMaxValue also filled by reference; with bSendCommand true
                // the stored setting is what the switch below uses.
                GMenuSetting.CGMenuSetting.getInstance().CGMenuDataGModeAdSetting.GameModes = DDCHelperAPI.getStandardDDCCIValue_CS(G_DisplayIDIndex, (VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E)GMENU_VCP_OPCODE_GAMEMODE, ref iGameModeMaxValue);
            }

            //游戏模式 按钮 按取出的值显示
            switch ((VCPCodeCmd.CGMenuUICmdVal.GameModes_E)GMenuSetting.CGMenuSetting.getInstance().CGMenuDataGModeAdSetting.GameModes)
            {
                // Maps the stored mode to its button; a value matching none of the cases leaves
                // the buttons, sToolStripButtonGameModeUI and the monitor untouched.
                case VCPCodeCmd.CGMenuUICmdVal.GameModes_E.GAMEMODE_FPS:
                    {
                        toolStripButtonGModeIni(toolStripButtonGMode__FPS.Name, bSendCommand);
                    }
                    break;
                case VCPCodeCmd.CGMenuUICmdVal.GameModes_E.GAMEMODE_RTS:
                    {
                        toolStripButtonGModeIni(toolStripButtonGMode__RTS.Name, bSendCommand);
                    }
                    break;
                case VCPCodeCmd.CGMenuUICmdVal.GameModes_E.GAMEMODE_RACING:
                    {
                        toolStripButtonGModeIni(toolStripButtonGMode__Racing.Name, bSendCommand);
                    }
                    break;
                case VCPCodeCmd.CGMenuUICmdVal.GameModes_E.GAMEMODE_GAMER1:
                    {
                        toolStripButtonGModeIni(toolStripButtonGMode__Gamer1.Name, bSendCommand);
                    }
                    break;
                case VCPCodeCmd.CGMenuUICmdVal.GameModes_E.GAMEMODE_GAMER2:
                    {
                        toolStripButtonGModeIni(toolStripButtonGMode__Gamer2.Name, bSendCommand);
                    }
                    break;
                case VCPCodeCmd.CGMenuUICmdVal.GameModes_E.GAMEMODE_GAMER3:
                    {
                        toolStripButtonGModeIni(toolStripButtonGMode__Gamer3.Name, bSendCommand);
                    }
                    break;
                case VCPCodeCmd.CGMenuUICmdVal.GameModes_E.GAMEMODE_OFF:
                    {
                        toolStripButtonGModeIni(toolStripButtonGMode__Off.Name, bSendCommand);
                    }
                    break;
            }


        }
        /// <summary>
        /// Called once per mode button with the name of the button to select. Every button gets its
        /// normal image, and only the one whose name equals toolStripButtonName then gets its focus
        /// image; both BeginInvoke calls queue in order, so the focus image is the one left shown.
        /// For that button alone, when bSendCommand is true, iCurValue is written to the monitor,
        /// stored in the settings and announced in a tray balloon tip.
        /// </summary>
        private void toolStripButtonGModeChangeState(string toolStripButtonName, bool bSendCommand, int iCurValue, ToolStripButton toolStripButton, string sNormalPicture, string sFocusPicture)
        {
            System.Drawing.Bitmap bitmap_normal;
            bitmap_normal = (System.Drawing.Bitmap)Properties.Resources.ResourceManager.GetObject(sNormalPicture);

            BeginInvoke(new Action(() => { toolStripButton.Image = bitmap_normal; }));

            if (toolStripButtonName.Equals(toolStripButton.Name))
            {
                System.Drawing.Bitmap bitmap_focus;
                bitmap_focus = (System.Drawing.Bitmap)Properties.Resources.ResourceManager.GetObject(sFocusPicture);
                BeginInvoke(new Action(() => { toolStripButton.Image = bitmap_focus; }));

                // With false neither the monitor nor the stored setting changes, so the read path
                // only repaints.
                if (bSendCommand)//判断是否发送GameMode指令
                {
                    //发送GameModel 指令
                    DDCHelperAPI.setStandardDDCCIValue_CS(G_DisplayIDIndex,
                    (VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E)GMENU_VCP_OPCODE_GAMEMODE,
                    iCurValue);
                    //设定值发送给设置变量
                    GMenuSetting.CGMenuSetting.getInstance().CGMenuDataGModeAdSetting.GameModes = iCurValue;
                    //在Notify 进行提示
                    notifyIconShowBalloonTip((skinTabPageGameMode).Text,
                        "-> " + toolStripButton.Text,
                        ToolTipIcon.Info,
                        GMenuSetting.CGMenuSetting.getInstance().CGMenuDataDisplay.SyncMessage, 2);
                }
            }
        }
        //显示 GameModeUI
        private void toolStripButtonGModeIni(string toolStripButtonName, bool bSendCommand)
        {
            // Remembered so that toolStripButtonGMode_Click ignores a click on the button already
            // selected.
            sToolStripButtonGameModeUI = toolStripButtonName;

            // All seven buttons are repainted so the previous selection loses its focus image; at
            // most one call matches the name and may send, e.g. passing
            // toolStripButtonGMode__RTS.Name sends the GAMEMODE_RTS value.
            toolStripButtonGModeChangeState(toolStripButtonName, bSendCommand, (int)VCPCodeCmd.CGMenuUICmdVal.GameModes_E.GAMEMODE_FPS, toolStripButtonGMode__FPS, "diyirenchengshhijiao_normal", "diyirenchengshhijiao_focus");
            toolStripButtonGModeChangeState(toolStripButtonName, bSendCommand, (int)VCPCodeCmd.CGMenuUICmdVal.GameModes_E.GAMEMODE_RTS, toolStripButtonGMode__RTS, "jishizhanlue_normal", "jishizhanlue_focus");
            toolStripButtonGModeChangeState(toolStripButtonName, bSendCommand, (int)VCPCodeCmd.CGMenuUICmdVal.GameModes_E.GAMEMODE_RACING, toolStripButtonGMode__Racing, "speed_normal", "speed_focus");
            toolStripButtonGModeChangeState(toolStripButtonName, bSendCommand, (int)VCPCodeCmd.CGMenuUICmdVal.GameModes_E.GAMEMODE_GAMER1, toolStripButtonGMode__Gamer1, "bigplay1_normal", "bigplay1_focus");
            toolStripButtonGModeChangeState(toolStripButtonName, bSendCommand, (int)VCPCodeCmd.CGMenuUICmdVal.GameModes_E.GAMEMODE_GAMER2, toolStripButtonGMode__Gamer2, "bigplay2_normal", "bigplay2_focus");
            toolStripButtonGModeChangeState(toolStripButtonName, bSendCommand, (int)VCPCodeCmd.CGMenuUICmdVal.GameModes_E.GAMEMODE_GAMER3, toolStripButtonGMode__Gamer3, "bigplay3_normal", "bigplay3_focus");
            toolStripButtonGModeChangeState(toolStripButtonName, bSendCommand, (int)VCPCodeCmd.CGMenuUICmdVal.GameModes_E.GAMEMODE_OFF, toolStripButtonGMode__Off, "bigsetting_normal", "bigsetting_focus");

            //工具栏1 和 工具兰2 只能有一个显示为 选中状态，另外一个工具栏中的按钮都是全部未选中状态
            //第一级工具条按钮策略
            BeginInvoke(new Action(() => { this.buttonGModeAdvancedSetting.Enabled = false; }));

            // The advanced-setting button, disabled just above, is re-enabled only if the selected
            // button belongs to skinToolStripGameMode_GameSetting; both changes queue in order, so
            // the later one decides.
            foreach (ToolStripButton controlTmp in skinToolStripGameMode_GameSetting.Items)
            {
                if (toolStripButtonName.Equals(controlTmp.Name))
                {
                    BeginInvoke(new Action(() => { this.buttonGModeAdvancedSetting.Enabled = true; }));
                    break;
                }
            }
        }
        /// <summary>
        /// 游戏模式按钮
        /// </summary>
        private void toolStripButtonGMode_Click(object sender, EventArgs e)
        {
            // The sender must be a ToolStripButton; clicking the button already recorded as
            // selected sends nothing.
            ToolStripButton toolStripButton = (ToolStripButton)sender;
            if (toolStripButton.Name.Equals(sToolStripButtonGameModeUI))
                return;
            toolStripButtonGModeIni(toolStripButton.Name, true);
        }

        /// <summary>
        /// Adds the advanced-setting tab page to the parent tab control, switches to it, and hands
        /// GMenu_GMAdvanceSettingIni to AsyncHandle for that page.
        /// </summary>
        private void buttonAdvancedSetting_Click(object sender, EventArgs e)
        {
            skinTabControlAddSkinTabPage((CCWin.SkinControl.SkinTabControl)skinTabControlParent, skinTabPageAdvanceSetting);
            ((TabControl)skinTabControlParent).SelectedTab = skinTabPageAdvanceSetting;
            MethodInvoker method = new MethodInvoker(GMenu_GMAdvanceSettingIni);
            AsyncHandle(method, skinTabPageAdvanceSetting, 0, false);
        }
    }
}
