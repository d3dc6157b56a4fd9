/*
 * Manages game-mode selection on the advanced settings page and the start-up push of all stored
 * settings to the monitor. AdvanceSetGameModeUILoadXML sends the game mode first, then sends each
 * other setting group in a fixed order with pauses between them. AdvanceSetGameModeUIIni maps the
 * game-mode value 0, 14, 15 or 16 to a toolbar button. toolStripButtonGMAdvanceSettingIni records
 * that button's name in sToolStripButtonGMAdvanceSettingUI, updates all four buttons, and enables
 * the color-template panel and the DCR checkbox only when the mode is off. The click handler
 * ignores a click on the current mode; otherwise it sends the new mode and then rereads the track
 * bars and overdrive.
 */
using CCWin;
using CSDDCHelperAPILib;
using CSDDCHelperAPILib.VCPCodeCmd;
using System;
using System.Threading;
using System.Windows.Forms;
using DraraNo.GMenuSetting;
using eVCPOpCode_E = CSDDCHelperAPILib.VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E;

namespace DraraNo
{
    public partial class GMenu : CCSkinMain
    {
        /// <summary>
        /// 函数，功能描述:高级设置UI的加载时候的相关工作，通过读取XML文件；
        /// 初始化相关的UI控件的显示状态
        /// </summary>
        /// 
        /// <returns>void 无返回值</returns>
        private void AdvanceSetGameModeUILoadXML()
        {
            // Every call here passes true, so stored values are written rather than read. The
            // sleeps block the calling thread for 3.3 s in total, or 3.35 s when the extra branch
            // runs.
            AdvanceSetGameModeUIIni(true);
            Thread.Sleep(TimeSpan.FromMilliseconds(3000));
            // User RGB and DCR are sent only when game mode is 0 (off) and the color template is
            // 11, the value mapped to UserRGB.
            if (CGMenuSetting.getInstance().CGMenuDataGModeAdSetting.GameModes == 0 &&
                CGMenuSetting.getInstance().CGMenuDataGModeAdSetting.ColorTemplate == 11)
            {
                skinTrackBarAdSetURGB_BarUIIni(true);
                Thread.Sleep(TimeSpan.FromMilliseconds(50));
                checkBoxAdSetDCRUIIni(true);
            }
            // The color template is sent after the game mode has been set and the 3 s pause has
            // passed.
            AdvanceSetColorTemplateUIIni(true);
            Thread.Sleep(TimeSpan.FromMilliseconds(50));
            skinTrackBarAdSettingUIIni(true);
            Thread.Sleep(TimeSpan.FromMilliseconds(50));
            AdvanceSetFrameCountUIIni(true);
            Thread.Sleep(TimeSpan.FromMilliseconds(50));
            checkBoxAdSetDialPointUIIni(true);
            Thread.Sleep(TimeSpan.FromMilliseconds(50));
            AdvanceSetOverDriverUIIni(true);
            Thread.Sleep(TimeSpan.FromMilliseconds(50));
            AdvanceSetGammaUIIni(true);
            Thread.Sleep(TimeSpan.FromMilliseconds(50));
            AdvanceSetDynamicCBUIIni(true);
        }

        /// <summary>
        /// 函数，功能描述:
        /// 1，高级设置UI的游戏模式相关的显示相关的函数；
        /// 
        /// Mux控制，主要是 CGMenuDataGModeAdSetting.GameModes  = VCP 0xDC;
        /// </summary>
        /// 
        /// <param name="bSendCommand">
        /// 
        /// bool类型 、为 true时，表示控制I2C命令发送的执行动作
        ///  
        /// 当为 false时，表示控制I2C命令的查询动作
        /// 
        /// </param>
        /// 
        /// <returns>void 无返回值</returns>
        private void AdvanceSetGameModeUIIni(bool bSendCommand)
        {
            try
            {
                // In read mode the game mode and its maximum are fetched from the monitor into the
                // shared setting and iGameModesMaxValue. In send mode the stored value is used.
                if (bSendCommand == false)
                {
                    CGMenuSetting.getInstance().CGMenuDataGModeAdSetting.GameModes = DDCHelperAPI.getStandardDDCCIValue_CS(G_DisplayIDIndex, eVCPOpCode_E.VCPCMD_GameModes, ref iGameModesMaxValue);
                }
                switch (CGMenuSetting.getInstance().CGMenuDataGModeAdSetting.GameModes)
                {
                    case 0:
                        toolStripButtonGMAdvanceSettingIni(toolStripButtonAdSettingGModeOff.Name, bSendCommand);
                        break;
                    case 14:
                        toolStripButtonGMAdvanceSettingIni(toolStripButtonAdSettingGame1.Name, bSendCommand);
                        break;
                    case 15:
                        toolStripButtonGMAdvanceSettingIni(toolStripButtonAdSettingGame2.Name, bSendCommand);
                        break;
                    case 16:
                        toolStripButtonGMAdvanceSettingIni(toolStripButtonAdSettingGame3.Name, bSendCommand);
                        break;
                    // An unlisted value leaves the buttons and sToolStripButtonGMAdvanceSettingUI
                    // unchanged.
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                log4net.LogManager.GetLogger(LOG_TAG).Error(ex.ToString() + bSendCommand.ToString());
            }
        }

        /// <summary>
        /// 函数，功能描述:函数参数的初始化
        /// </summary>
        /// 
        /// <param name="toolStripButtonName">
        /// 
        ///  string 类型，兼容 组合按键的字符串
        /// </param>
        /// 
        /// <returns>void 无返回值</returns>
        private void toolStripButtonGMAdvanceSettingIni(string toolStripButtonName, Boolean bSetGameMode)
        {
            // The name is recorded first; the click handler compares against it to ignore clicks
            // on the mode that is already active.
            sToolStripButtonGMAdvanceSettingUI = toolStripButtonName;

            /// STR_GM_KEY_1 = 14
            toolStripButtonGModeChangeState(toolStripButtonName, bSetGameMode, 14, toolStripButtonAdSettingGame1, "player1_normal", "player1_focus");

            /// STR_GM_KEY_2 = 15
            toolStripButtonGModeChangeState(toolStripButtonName, bSetGameMode, 15, toolStripButtonAdSettingGame2, "player2_normal", "player2_focus");

            /// STR_GM_KEY_3 = 16
            toolStripButtonGModeChangeState(toolStripButtonName, bSetGameMode, 16, toolStripButtonAdSettingGame3, "player3_normal", "player3_focus");

            /// STR_GM_KEY_OFF = 0
            toolStripButtonGModeChangeState(toolStripButtonName, bSetGameMode, 0, toolStripButtonAdSettingGModeOff, "setting_normal", "setting_focus");

            // Mode off refreshes the user RGB bars in read mode and enables the color-template
            // panel and DCR. Any game mode disables both, so they cannot be changed while a preset
            // is active.
            if (toolStripButtonName.Equals(toolStripButtonAdSettingGModeOff.Name))
            {
                BeginInvoke(new Action(() =>
                {
                    skinTrackBarAdSetURGB_BarUIIni(false);
                    tableLayoutPanelAdSettingColorTemplate.Enabled = true;
                }));
                checkBoxAdSetDCR.BeginInvoke(new Action(() =>
                {
                    checkBoxAdSetDCR.Enabled = true;
                }));
            }
            else
            {
                // These updates are queued through each control's BeginInvoke, so they are applied
                // later on the UI thread.
                tableLayoutPanelAdSettingColorTemplate.BeginInvoke(new Action(() =>
                {
                    tableLayoutPanelAdSettingColorTemplate.Enabled = false;
                }));
                checkBoxAdSetDCR.BeginInvoke(new Action(() =>
                {
                    checkBoxAdSetDCR.Enabled = false;
                }));
            }
        }

        /// <summary>
        /// 函数，功能描述： 高级UI空间，处理内容：
        /// 
        /// 当值与需要设置的值不同时，需要将相应的值，发送到指定模块，模块处理完成之后，
        /// 需要将高级UI的相应的当前状态进行同步; 这儿的高级UI控件：
        /// 
        /// 
        /// </summary>
        /// 
        /// <param name="sender">
        ///  
        ///  发送对象，a的类型， toolStripButton
        ///  
        /// </param>
        /// 
        /// <param name="e">
        ///   
        ///  事件对象，事件类型，click
        /// 
        /// </param>
        /// 
        /// <returns>void 无返回值</returns>
        private void toolStripButtonGameMode_Click(object sender, EventArgs e)
        {
            // Only ToolStripButton senders are handled; anything else is logged and ignored.
            if (sender.GetType() == typeof(ToolStripButton))
            {
                ToolStripButton sClick = (ToolStripButton)sender;
                if (sClick.Name.Equals(sToolStripButtonGMAdvanceSettingUI))
                {
                    return;
                }
                // The clicked mode is sent to the monitor through the same path used at start-up.
                toolStripButtonGMAdvanceSettingIni(sClick.Name, true);

                // The queued block sleeps 500 ms on the UI thread and then rereads the track bars
                // and overdrive from the monitor, so they show the values reported after the mode
                // change.
                BeginInvoke(new Action(() =>
                {
                    Thread.Sleep(500);
                    skinTrackBarAdSettingUIIni(false);
                    skinTrackBarAdSettingUIIni(false);
                    AdvanceSetOverDriverUIIni(false);
                }));
            }
            else
            {
                log4net.LogManager.GetLogger(LOG_TAG).Error("WihtOut Deal");
            }
        }

        /// <summary>
        /// 函数， 功能描述:高级设置UI的返回按键按上之后，坐系统默认的界面显示，控制窗口切换
        /// </summary>
        /// <param name="sender">
        /// 
        ///  发送对象，a的类型， button
        ///  
        /// </param>
        /// <param name="e">
        ///   
        ///  事件对象，事件类型，click
        /// </param>
        /// <returns>
        /// void 无返回值
        /// </returns>
        private void buttonGMAdvanceSettingBack_Click(object sender, EventArgs e)
        {
            // The main page is added back before it is selected, and the advanced page is removed
            // only after the selection has moved off it.
            skinTabControlAddSkinTabPage(skinTabControlParent, skinTabPageMain);
            // The main page's game-mode display is refreshed with false before the main page is
            // shown.
            GMenu_GameModeUIIni(false);
            skinTabControlParent.SelectedTab = skinTabPageMain;
            skinTabControlDelSkinTabPage(skinTabControlParent, skinTabPageAdvanceSetting);
        }
    }
}
