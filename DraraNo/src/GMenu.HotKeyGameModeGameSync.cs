/*
 * Handles three features of the menu window: recording system hotkeys from key presses on the
 * hotkey tab, showing and switching the monitor's game mode over DDC/CI, and a table that links
 * running programs to a game mode. A captured hotkey string is stored in the matching property of
 * hotKeyJson_c, registered through delegateWinSysHotKeyRegister, and saved as JSON in the
 * settings. Game mode buttons are enabled from the monitor's capabilities string, and
 * toolStripButtonGModeIni marks the chosen one and can write it to the monitor. The game sync
 * table is rebuilt from running windowed processes, and each edit writes CGMenuGameSyncAppList_c
 * back to the settings. Most UI changes are posted with BeginInvoke, so they run in the order they
 * are posted.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using CCWin;
using CCWin.SkinControl;
using CSDDCHelperAPILib;
using CSDDCHelperAPILib.VCPCodeCmd;
using System.Diagnostics;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using log4net;
using DraraNo.GMenuUIFun;

namespace DraraNo
{   
    public partial class GMenu: CCSkinMain
    {
        /// <summary>
        /// Acts only while the hotkey tab is selected and Alt, Shift or Control is held. The key is
        /// matched to the focused Button on that tab, and the part of the button's name after "__"
        /// must equal a property name of hotKeyJson_c. That property then gets the new hotkey
        /// string, the hotkey is registered, the button text is updated and the settings are saved.
        /// </summary>
        private void GMenu_KeyDown(object sender, KeyEventArgs e)
        {
            if(skinTabControlParent.SelectedTab != skinTabPageSysHotKey)
            {
                return;
            }
            // Every key event on the hotkey tab is logged, including presses with no modifier
            // held.
            LogManager.GetLogger(LOG_TAG).Debug(e.ToString());
            if(true == e.Alt || true == e.Shift || true == e.Control)
            {                
                // A modifier key alone ends handling before any registration or save happens.
                if( e.KeyCode == Keys.Menu || e.KeyCode == Keys.ShiftKey || e.KeyCode == Keys.ControlKey ) return;

                try
                {
                    // buttonRegHotKey takes this by ref, so it starts at None and comes back
                    // holding the modifiers it found. The same call returns the text form of the
                    // hotkey.
                    CToolClassLib.Sys.CWinSysHotKeyRegister.KeyModifiers eKeyModifiers = 0x0000;

                    eKeyModifiers = CToolClassLib.Sys.CWinSysHotKeyRegister.KeyModifiers.None;
                    // The returned string is used twice: it is compared with the stored value,
                    // then written into the property.
                    string sControlHotKeyVal = buttonRegHotKey( e, ref eKeyModifiers );

                    // Only the first focused control is handled, because of the break that
                    // follows. If the focused control is not a Button, the method returns before
                    // saving. If no control has focus, the loop ends and the save below still
                    // runs.
                    foreach (Control c in this.skinTabPageSysHotKey.Controls)
                    {
                        if (c.Focused)
                        {
                            if (c is Button)
                            {
                                // The match against property names uses Equals, so it is exact and
                                // case-sensitive. If no property matches, nothing is registered,
                                // but the save still happens.
                                string sControlName = CToolClassLib.StrDeal.StringDeal.ControlValueAfterStrDiv( c.Name, "__" );
                                System.Reflection.PropertyInfo[] propertyInfos = hotKeyJson_c.GetType().GetProperties();
                                foreach (System.Reflection.PropertyInfo property in propertyInfos)
                                {
                                    if (property.Name.Equals(sControlName))
                                    {
                                        // hotKeyRegisterBySelf receives the new string and the
                                        // property's current value. When it returns true, the
                                        // method returns at once: nothing is registered, the UI is
                                        // not changed and nothing is saved. The property value is
                                        // cast to string, so a non-string property throws and goes
                                        // to the catch.
                                        if(hotKeyRegisterBySelf(sControlHotKeyVal, (string)property.GetValue(hotKeyJson_c, null)) == true)
                                        {
                                            return;
                                        }
                                        // A name ending in "Add" registers with true and any other
                                        // name with false. After "Add" or "Dec" is removed, the
                                        // rest of the name must parse as a HotKeyFunCallBack_E.
                                        // Its int value picks the callback from
                                        // hotKFunCallBackAll, and Enum.Parse throws on a name it
                                        // does not know. The button's Tag supplies the hotkey id.
                                        if(sControlName.EndsWith("Add"))
                                        {
                                            delegateWinSysHotKeyRegister( ( uint )Convert.ToInt32( c.Tag ), eKeyModifiers, ( uint )e.KeyCode, this.hotKFunCallBackAll[( int )Enum.Parse( typeof( HotKeyFunCallBack_E ),  sControlName.Replace("Add", "") )], true );
                                        }
                                        else
                                        {
                                            delegateWinSysHotKeyRegister( ( uint )Convert.ToInt32( c.Tag ), eKeyModifiers, ( uint )e.KeyCode, this.hotKFunCallBackAll[( int )Enum.Parse( typeof( HotKeyFunCallBack_E ),  sControlName.Replace("Dec", "") )], false );
                                        }
                                        // The property and the button text change only after the
                                        // registration call returns. If that call throws, the
                                        // catch runs and the stored string stays as it was.
                                        property.SetValue(hotKeyJson_c, sControlHotKeyVal, null);
                                        updateHotKeyButtonUI(c, sControlHotKeyVal, true);
                                        break;
                                    }
                                }
                            }
                            else
                            {
                                return;
                            }
                            break;
                        }
                    }
                    // Serializes the whole hotKeyJson_c, not only the changed property.
                    SaveHotKeyStirngToXML();
                }
                catch (Exception ex)
                {
                    // Steps that already ran before the exception are not undone. The user sees
                    // one fixed failure message, and the details go only to the log.
                    LogManager.GetLogger(LOG_TAG).Error(ex.ToString());
                    MessageBox.Show(UserException.CHotKeyRegisterEx.EX_HotKeyRegisterFail);
                }

            }
        }

        /// <summary>
        /// Serializes hotKeyJson_c to JSON in the HotKeyStirng setting and writes the settings
        /// file. A failure is logged and not passed on, so callers cannot tell that the save
        /// failed.
        /// </summary>
        private void SaveHotKeyStirngToXML()
        {
            try
            {
                GMenuSetting.CGMenuSetting.getInstance().CGMenuConfig.HotKeyStirng = JsonConvert.SerializeObject(hotKeyJson_c);
                GMenuSetting.CGMenuSetting.getInstance().GMenuSettingSaveXML();
            }
            catch (Exception e)
            {
                LogManager.GetLogger(LOG_TAG).Error("hotKeyJson_c Save As String Fail");
                LogManager.GetLogger(LOG_TAG).Error(e.ToString());
            }
        }

        /// <summary>
        /// One checked value goes to three places: the register object's switch flag, the
        /// bHotKeySwitch setting, and RegHotKeyUiOrFunIni. The settings file is saved last.
        /// </summary>
        private void checkBoxEnableHotKey_Click(object sender, EventArgs e)
        {
            CWinSysHotKeyRegister_c.bSwitchFlag = GMenuSetting.CGMenuSetting.getInstance().CGMenuConfig.bHotKeySwitch =
                this.checkBoxHotKey_HotKeyOn.Checked;
            RegHotKeyUiOrFunIni( this.checkBoxHotKey_HotKeyOn.Checked);
            GMenuSetting.CGMenuSetting.getInstance().GMenuSettingSaveXML();
        }

        /// <summary>
        /// The main page is added and selected before the hotkey page is removed, so the control is
        /// never left with the removed page selected.
        /// </summary>
        private void buttonHotKeyBack_Click(object sender, EventArgs e)
        {
            skinTabControlAddSkinTabPage(this.skinTabControlParent, this.skinTabPageMain);
            this.skinTabControlParent.SelectedTab = this.skinTabPageMain;
            skinTabControlDelSkinTabPage(this.skinTabControlParent, this.skinTabPageSysHotKey);
        }
        /// <summary>
        /// Gamemode UI 事件初始化
        /// </summary>
        private void GMenu_GameModeUIEventIni()
        {
            // All seven mode buttons share one click handler, which tells them apart by Name.
            this.buttonGModeAdvancedSetting.Click += new System.EventHandler(this.buttonAdvancedSetting_Click);
            this.toolStripButtonGMode__FPS.Click += new EventHandler(this.toolStripButtonGMode_Click);
            this.toolStripButtonGMode__RTS.Click += new EventHandler(this.toolStripButtonGMode_Click);
            this.toolStripButtonGMode__Racing.Click += new EventHandler(this.toolStripButtonGMode_Click);
            this.toolStripButtonGMode__Gamer1.Click += new EventHandler(this.toolStripButtonGMode_Click);
            this.toolStripButtonGMode__Gamer2.Click += new EventHandler(this.toolStripButtonGMode_Click);
            this.toolStripButtonGMode__Gamer3.Click += new EventHandler(this.toolStripButtonGMode_Click);
            this.toolStripButtonGMode__Off.Click += new EventHandler(this.toolStripButtonGMode_Click);
        }
        /// <summary>
        /// 第一個Menu已經有GemeMode狀態 不發送CMD到螢幕
        /// </summary>
        private void GMenu_GameModeIni()
        {
            // Passing false makes the UI read the current mode from the monitor and send nothing
            // back.
            GMenu_GameModeUIIni(false);
        }
        /// <summary>
        /// XML設定存在狀態發送DDC
        /// </summary>
        private void GMenu_GameModeLoadXML()
        {
            // Passing true sends the mode already held in the settings to the monitor once the
            // matching button is found.
            GMenu_GameModeUIIni(true);
        }
        /// <summary>
        /// GameMode 命令方式
        /// </summary>
        /// <param name="bAddFlag"></param>
        private void GMenu_HotKey__GameMode( Boolean bAddFlag)
        {
            // Used by a hotkey. It does nothing when DDC/CI is not supported or the monitor
            // reported no game mode values.
            if( G_bSupportDDCCICommand == false ) return;
            if(string.IsNullOrEmpty(sGameModeSupport))
            {
                return;
            }
            // GMenu_EnumChangeValue receives the add flag, the stored mode and the two enum ends,
            // off and User3. Its result is stored as the new mode. Re-running the UI init with
            // sending on then writes that mode to the monitor.
            GMenuSetting.CGMenuSetting.getInstance().CGMenuDataGModeAdSetting.GameModes =
                (int)GMenu_EnumChangeValue< CGMenuUICmdVal.GameModes_E >(bAddFlag, CGMenuUICmdVal.GameModes_E.off ,
                    ( CGMenuUICmdVal.GameModes_E )GMenuSetting.CGMenuSetting.getInstance().CGMenuDataGModeAdSetting.GameModes,
                                CGMenuUICmdVal.GameModes_E.User3);
            GMenu_GameModeUIIni(true);
        }
        /// <summary>
        /// GameMode 支援判斷
        /// </summary>
        /// <param name="skinToolStrip"></param>
        private void GameModeSupportJudge( SkinToolStrip skinToolStrip )
        {
            // For each item, the name part after "__" is parsed as a GameModes_E, ignoring case.
            // Its value is formatted as two uppercase hex digits and looked for in
            // sGameModeSupport; a value of 10, for example, is searched for as "0A". The button is
            // enabled only if that text is found. A name that does not parse is logged, and the
            // loop goes on with the next item.
            Action< ToolStripButton, bool> delegateButtonEnabled = (controlTmp, boolTmp) =>
            {
                controlTmp.Enabled = boolTmp;
            };
            foreach (ToolStripButton control in skinToolStrip.Items)
            {
                try
                {
                    string sGameModeSupportName = CToolClassLib.StrDeal.StringDeal.ControlValueAfterStrDiv(control.Name, "__");
                    string sEnumValue = ((int)Enum.Parse( typeof( CGMenuUICmdVal.GameModes_E ), sGameModeSupportName, true  ) ).ToString( "X2" );
                    if( this.sGameModeSupport.Contains( sEnumValue ) == true )
                    {
                        // The enable and disable calls are posted to the UI thread, so the buttons
                        // change after this method returns.
                        this.BeginInvoke(delegateButtonEnabled, new object[] {control, true});
                        
                    }
                    else
                    {
                        this.BeginInvoke(delegateButtonEnabled, new object[] {control, false});
                    }
                }
                catch( Exception e)
                {
                    LogManager.GetLogger(LOG_TAG).Error(e.ToString());
                }
            }
        }

        /// <summary>
        /// Decides which mode controls are usable, then marks the button for the stored mode. When
        /// bSendCommand is false, it first reads the mode from the monitor. If the capabilities
        /// string exists but lists no game mode values, both toolstrips are disabled, the advanced
        /// button is enabled, and the method returns without reading or marking any mode.
        /// </summary>
        private void GMenu_GameModeUIIni(bool bSendCommand)
        {
            // 那些選項從螢幕返回的規格中可以判斷得到
            if( string.IsNullOrEmpty(CSDDCHelperAPILib.DDCHelperAPI.stMonitorCapPackage_t.strCapabilites) == false )
            {
                // Extracts the value list for the game mode VCP code, searched for as its
                // two-digit hex code followed by "(".
                this.sGameModeSupport = CToolClassLib.StrDeal.StringDeal.CapabilitesStringGetVCPString( CSDDCHelperAPILib.DDCHelperAPI.stMonitorCapPackage_t.strCapabilites, ((byte)CGMenuStdVCPCmd.eVCPOpCode_E.GameMode).ToString( "X2" ) + "(" );
                if(string.IsNullOrEmpty(sGameModeSupport))
                {
                    this.BeginInvoke(delegateControlUpdateState, new object[]{this.skinToolStrip_GameMode, false});
                    this.BeginInvoke(delegateControlUpdateState, new object[]{this.skinToolStripGameMode_GameSetting, false});
                    this.BeginInvoke(delegateControlUpdateState, new object[]{this.buttonGModeAdvancedSetting, true});
                    return;
                }
                else
                {
                    this.BeginInvoke(delegateControlUpdateState, new object[]{this.skinToolStrip_GameMode, true});
                    this.BeginInvoke(delegateControlUpdateState, new object[]{this.skinToolStripGameMode_GameSetting, true});
                    
                    GameModeSupportJudge( this.skinToolStripGameMode_GameSetting );
                    GameModeSupportJudge( this.skinToolStrip_GameMode );
                }
            }
            // 以前軟體版本中獲取Monitor 的顯示是否支持 GameMode
            else
            {
                // Without a capabilities string, every mode button stays enabled, because there is
                // nothing to check them against.
                this.BeginInvoke(delegateControlUpdateState, new object[]{this.skinToolStrip_GameMode, true});
                this.BeginInvoke(delegateControlUpdateState, new object[]{this.skinToolStripGameMode_GameSetting, true});
                this.BeginInvoke(delegateControlUpdateState, new object[]{this.buttonGModeAdvancedSetting, true});
            }


            // On the no-send path, the monitor's current value replaces the stored mode, and
            // iGameModeMaxValue is filled by ref.
            if(bSendCommand == false)
            {
                GMenuSetting.CGMenuSetting.getInstance().CGMenuDataGModeAdSetting.GameModes = DDCHelperAPI.getStandardDDCCIValue_CS(G_DisplayIDIndex, CGMenuStdVCPCmd.eVCPOpCode_E.GameMode, ref iGameModeMaxValue);
            }
            int iGameMode = GMenuSetting.CGMenuSetting.getInstance().CGMenuDataGModeAdSetting.GameModes;
            // A value that matches none of the seven modes leaves the buttons and the selection
            // record unchanged.
            switch((CGMenuUICmdVal.GameModes_E)iGameMode)
            {
                case CGMenuUICmdVal.GameModes_E.FPS:
                    toolStripButtonGModeIni( toolStripButtonGMode__FPS.Name, bSendCommand  );
                    break;
                case CGMenuUICmdVal.GameModes_E.RTS:
                    toolStripButtonGModeIni( toolStripButtonGMode__RTS.Name, bSendCommand  );
                    break;
                case CGMenuUICmdVal.GameModes_E.Racing:
                    toolStripButtonGModeIni( toolStripButtonGMode__Racing.Name, bSendCommand  );
                    break;
                case CGMenuUICmdVal.GameModes_E.User1:
                    toolStripButtonGModeIni( toolStripButtonGMode__Gamer1.Name, bSendCommand  );
                    break;
                case CGMenuUICmdVal.GameModes_E.User2:
                    toolStripButtonGModeIni( toolStripButtonGMode__Gamer2.Name, bSendCommand  );
                    break;
                case CGMenuUICmdVal.GameModes_E.User3:
                    toolStripButtonGModeIni( toolStripButtonGMode__Gamer3.Name, bSendCommand  );
                    break;
                case CGMenuUICmdVal.GameModes_E.off:
                    toolStripButtonGModeIni( toolStripButtonGMode__Off.Name, bSendCommand  ); 
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Posts the normal image for this button, and if it is the chosen button, posts the focus
        /// image after it. Posted actions run in order, so the chosen button ends up focused. Only
        /// the chosen button can send: it writes iCurValue to the monitor, stores it as the current
        /// mode, and shows a balloon tip naming the mode.
        /// </summary>
        private void toolStripButtonGModeChangeState( string toolStripButtonName, bool bSendCommand, int iCurValue, ToolStripButton toolStripButton, 
                                                        string sNormalPicture, string sFocusPicture  )
        {
            Bitmap bitmap = (Bitmap)(DraraNo.Properties.Resources.ResourceManager.GetObject(sNormalPicture));
            this.BeginInvoke(new Action(() =>
            {
                toolStripButton.Image = bitmap;
            }));
            if (toolStripButtonName.Equals(toolStripButton.Name))
            {
                this.BeginInvoke(new Action(() =>
                {
                    toolStripButton.Image = (Bitmap)(DraraNo.Properties.Resources.ResourceManager.GetObject(sFocusPicture));
                }));
                if (bSendCommand)
                {
                    DDCHelperAPI.setStandardDDCCIValue_CS(G_DisplayIDIndex, CGMenuStdVCPCmd.eVCPOpCode_E.GameMode, iCurValue);
                    GMenuSetting.CGMenuSetting.getInstance().CGMenuDataGModeAdSetting.GameModes = iCurValue;
                    notifyIconShowBalloonTip(this.skinTabPageGameMode.Text,
                            "-> " + toolStripButton.Text,
                             ToolTipIcon.Info,
                             GMenuSetting.CGMenuSetting.getInstance().CGMenuDataDisplay.SyncMessage,
                            2);
                }
            }
        }

        /// <summary>
        /// Records the chosen name, which the click handler uses to ignore clicks on the active
        /// mode. Each of the seven buttons then gets its state set, and only the one whose Name
        /// matches can send, so one call makes at most one monitor write. The advanced button is
        /// disabled, then re-enabled only if the chosen name belongs to an item in the game setting
        /// toolstrip; because both are posted, the enable runs after the disable.
        /// </summary>
        private void toolStripButtonGModeIni (string toolStripButtonName, bool bSendCommand)
        {
            sToolStripButtonGameModeUI = toolStripButtonName;
            toolStripButtonGModeChangeState(toolStripButtonName, bSendCommand, (int)CGMenuUICmdVal.GameModes_E.FPS, this.toolStripButtonGMode__FPS,
                                                                            "diyirenchengshhijiao_normal", "diyirenchengshhijiao_focus");
            toolStripButtonGModeChangeState(toolStripButtonName, bSendCommand, (int)CGMenuUICmdVal.GameModes_E.RTS, this.toolStripButtonGMode__RTS,
                                                                            "jishizhanlue_normal", "jishizhanlue_focus");
            toolStripButtonGModeChangeState(toolStripButtonName, bSendCommand, (int)CGMenuUICmdVal.GameModes_E.Racing, this.toolStripButtonGMode__Racing,
                                                                            "speed_normal", "speed_focus");
            toolStripButtonGModeChangeState(toolStripButtonName, bSendCommand, (int)CGMenuUICmdVal.GameModes_E.User1, this.toolStripButtonGMode__Gamer1,
                                                                            "bigplay1_normal", "bigplay1_focus");
            toolStripButtonGModeChangeState(toolStripButtonName, bSendCommand, (int)CGMenuUICmdVal.GameModes_E.User2, this.toolStripButtonGMode__Gamer2,
                                                                            "bigplay2_normal", "bigplay2_focus");
            toolStripButtonGModeChangeState(toolStripButtonName, bSendCommand, (int)CGMenuUICmdVal.GameModes_E.User3, this.toolStripButtonGMode__Gamer3,
                                                                            "bigplay3_normal", "bigplay3_focus");
            toolStripButtonGModeChangeState(toolStripButtonName, bSendCommand, (int)CGMenuUICmdVal.GameModes_E.off, this.toolStripButtonGMode__Off,
                                                                            "bigsetting_normal", "bigsetting_focus");
            
            this.BeginInvoke(new Action(() =>
            {
                buttonGModeAdvancedSetting.Enabled = false;
            }));
            foreach (ToolStripButton control in this.skinToolStripGameMode_GameSetting.Items)
            {
                if (toolStripButtonName.Equals(control.Name))
                {
                    this.BeginInvoke(new Action(() =>
            {
                    buttonGModeAdvancedSetting.Enabled = true;
                    }));
                    break;
                }
            }

        }

        /// <summary>
        /// Clicking the mode that is already active does nothing, so the monitor is not written
        /// again. PerformClick calls from game sync also pass through this check.
        /// </summary>
        private void toolStripButtonGMode_Click(object sender, EventArgs e)
        {
            ToolStripButton toolStripButtonPressed = (ToolStripButton )sender;
            if(toolStripButtonPressed.Name.Equals(sToolStripButtonGameModeUI) )
            {
                return;
            }
            toolStripButtonGModeIni(toolStripButtonPressed.Name, true );
            
        }
        #region GMenu_GMenuAdvancedItem

        /// <summary>
        /// The page is added and selected first, and its content is then filled in through
        /// AsyncHandle.
        /// </summary>
        private void buttonAdvancedSetting_Click(object sender, EventArgs e)
        {
            skinTabControlAddSkinTabPage(this.skinTabControlParent, this.skinTabPageAdvanceSetting);
            this.skinTabControlParent.SelectedTab = this.skinTabPageAdvanceSetting;
            AsyncHandle(new MethodInvoker(GMenu_GMAdvanceSettingIni), this.skinTabPageAdvanceSetting, 0, false);
        }
        #endregion

        /// <summary>
        /// Turns the JSON setting into CGMenuGameSyncAppList_c. If the result is null or an
        /// exception is thrown, the sync timer is stopped. After an exception, the field keeps
        /// whatever it held before. GameSyncEnableIni turns the timer on only while the list is not
        /// null.
        /// </summary>
        private void GameSyncChgModeLoadAppListIni()
        {
            try
            {
                CGMenuGameSyncAppList_c = JsonConvert.DeserializeObject<CGMenuGameSyncAppList>(GMenuSetting.CGMenuSetting.getInstance().CGMenuConfig.GameSyncAppListJson);
                LogManager.GetLogger(LOG_TAG).Info(GMenuSetting.CGMenuSetting.getInstance().CGMenuConfig.GameSyncAppListJson);
                if (null == CGMenuGameSyncAppList_c)
                {
                    this.timerGameSyncChgMode.Enabled = false;
                    LogManager.GetLogger(LOG_TAG).Error("this.CGMenuGameSyncAppList_c == null");
                }
            }
            catch (Exception ex)
            {
                this.timerGameSyncChgMode.Enabled = false;
                LogManager.GetLogger(LOG_TAG).Error(ex.ToString());
            }
        }

        /// <summary>
        /// Serializes the whole app list, puts it in the settings and saves them. Errors are only
        /// logged.
        /// </summary>
        private void GameSyncChgModeSaveAppList()
        {
            try
            {
                String sTmp = JsonConvert.SerializeObject(CGMenuGameSyncAppList_c);
                LogManager.GetLogger(LOG_TAG).Info(sTmp);
                GMenuSetting.CGMenuSetting.getInstance().CGMenuConfig.GameSyncAppListJson = sTmp;
                GMenuSetting.CGMenuSetting.getInstance().GMenuSettingSaveXML();
            }
            catch (Exception ex)
            {
                LogManager.GetLogger(LOG_TAG).Error(ex.ToString());
            }


        }

        /// <summary>
        /// Rebuilds the map from display label to enum name, and the combo box labels, using the
        /// mode buttons' current Text. Names are taken in the order getListEnum_E returns them, and
        /// names outside the seven modes are skipped. The grid is rebuilt afterwards so its combo
        /// cells get the new labels. Two buttons with the same Text would make Dictionary.Add
        /// throw; the exception is logged and the grid is not rebuilt.
        /// </summary>
        private void GMenuGameSync_LanguageChange()
        {
            try
            {
                comboBoxAppGameModeList.Clear();
                DTApplicationUseMode.Clear();
                List<String> sCurrentListString = CToolClassLib.EnumDeal.CEnumDeal.getListEnum_E<CGMenuUICmdVal.GameModes_E>();
                for (int i = 0; i < sCurrentListString.Count; i++)
                {
                    if (sCurrentListString[i].Equals(CGMenuUICmdVal.GameModes_E.off.ToString()))
                    {
                        this.DTApplicationUseMode.Add(this.toolStripButtonGMode__Off.Text, sCurrentListString[i]);
                        this.comboBoxAppGameModeList.Add(this.toolStripButtonGMode__Off.Text);
                    }
                    else if (sCurrentListString[i].Equals(CGMenuUICmdVal.GameModes_E.FPS.ToString()))
                    {
                        this.DTApplicationUseMode.Add(this.toolStripButtonGMode__FPS.Text, sCurrentListString[i]);
                        this.comboBoxAppGameModeList.Add(this.toolStripButtonGMode__FPS.Text);
                    }
                    else if (sCurrentListString[i].Equals(CGMenuUICmdVal.GameModes_E.RTS.ToString()))
                    {
                        this.DTApplicationUseMode.Add(this.toolStripButtonGMode__RTS.Text, sCurrentListString[i]);
                        this.comboBoxAppGameModeList.Add(this.toolStripButtonGMode__RTS.Text);
                    }
                    else if (sCurrentListString[i].Equals(CGMenuUICmdVal.GameModes_E.Racing.ToString()))
                    {
                        this.DTApplicationUseMode.Add(this.toolStripButtonGMode__Racing.Text, sCurrentListString[i]);
                        this.comboBoxAppGameModeList.Add(this.toolStripButtonGMode__Racing.Text);
                    }
                    else if (sCurrentListString[i].Equals(CGMenuUICmdVal.GameModes_E.User1.ToString()))
                    {
                        this.DTApplicationUseMode.Add(this.toolStripButtonGMode__Gamer1.Text, sCurrentListString[i]);
                        this.comboBoxAppGameModeList.Add(this.toolStripButtonGMode__Gamer1.Text);
                    }
                    else if (sCurrentListString[i].Equals(CGMenuUICmdVal.GameModes_E.User2.ToString()))
                    {
                        this.DTApplicationUseMode.Add(this.toolStripButtonGMode__Gamer2.Text, sCurrentListString[i]);
                        this.comboBoxAppGameModeList.Add(this.toolStripButtonGMode__Gamer2.Text);
                    }
                    else if (sCurrentListString[i].Equals(CGMenuUICmdVal.GameModes_E.User3.ToString()))
                    {
                        this.DTApplicationUseMode.Add(this.toolStripButtonGMode__Gamer3.Text, sCurrentListString[i]);
                        this.comboBoxAppGameModeList.Add(this.toolStripButtonGMode__Gamer3.Text);
                    }
                }
                ReFreshDataGridViewListIni();
            }
            catch (Exception ex)
            {
                LogManager.GetLogger(LOG_TAG).Error(ex.ToString());
            }

        }

        /// <summary>
        /// Together, EditOnEnter and the dirty-state handler that commits at once make each
        /// checkbox or combo change raise CellValueChanged immediately. The sync timer ticks every
        /// 2000 ms.
        /// </summary>
        private void GMenuGameSyncUIEventIni()
        {
            // DataGridView 讓Click第一次就能成功修改
            this.dataGridViewAppList.EditMode = DataGridViewEditMode.EditOnEnter;

            this.checkBoxGameSyncEnable.Click += new EventHandler(checkBoxGameSyncEnable_Click);
            this.timerGameSyncChgMode.Interval = 2000;
            this.timerGameSyncChgMode.Tick += new EventHandler(timerGameSyncChgMode_Tick);
            this.dataGridViewAppList.CurrentCellDirtyStateChanged += new EventHandler(dataGridViewAppList_CurrentCellDirtyStateChanged);
            this.dataGridViewAppList.CellValueChanged += new DataGridViewCellEventHandler(dataGridViewAppList_CellValueChanged);
            this.buttonGameSyncRefresh.Click += new EventHandler(buttonGameSyncRefresh_Click);
        }

        /// <summary>
        /// Unlike GMenuGameSyncIni, this does not reload the app list from the settings; it keeps
        /// the list already in memory.
        /// </summary>
        private void GMenu_GameSyncLoadXML()
        {
            GameSyncEnableIni(true);
            ReFreshDataGridViewListIni();
        }

        /// <summary>
        /// The app list is loaded first, because both the timer setting and the grid rebuild read
        /// CGMenuGameSyncAppList_c.
        /// </summary>
        private void GMenuGameSyncIni()
        {
            this.GameSyncChgModeLoadAppListIni();
            GameSyncEnableIni(true);
            ReFreshDataGridViewListIni();

        }

        /// <summary>
        /// 重置 this.dataGridViewAppList
        /// </summary>
        private void ReFreshDataGridViewListIni()
        {
            // Runs on the UI thread and waits for the work to finish. The rows themselves are
            // posted later by ReFreshDataGridView, so they appear only after this call returns.
            // The record list is cleared along with the rows so that every process can be added
            // again.
            this.Invoke(new Action(() =>
            {
                recordDataGridViewProcessNameList.Clear();
                // The open edit of the current cell is dropped first: Mono commits it when the
                // rows are cleared, and CellValueChanged would then store that row's old state.
                this.dataGridViewAppList.CancelEdit();
                this.dataGridViewAppList.Rows.Clear();
                traversalProcessDealFuntion(this.ReFreshDataGridView);
            }));
        }
        /// <summary>
        /// Builds a row whose three cells are: the enabled checkbox, the process name and the mode
        /// label. When G_sFontFamily is set, the row uses that family, keeping the existing font's
        /// size and style or falling back to the form's size in Regular style. A row added with the
        /// default values shows an empty mode and an unchecked box.
        /// </summary>
        private void DataGridViewRowAdd( String sApplicationName, String sApplicationUseMode = "", bool bOpen = false )
        {
            DataGridViewRow row1 = new DataGridViewRow();
            if (null != G_sFontFamily)
            {
                if (null != row1.DefaultCellStyle.Font)
                {
                    row1.DefaultCellStyle.Font = new Font(G_sFontFamily, row1.DefaultCellStyle.Font.Size, row1.DefaultCellStyle.Font.Style);
                }
                else
                {
                    row1.DefaultCellStyle.Font = new Font(G_sFontFamily, this.Font.Size, FontStyle.Regular);
                }
            }
            
            row1.CreateCells( this.dataGridViewAppList );
            row1.Cells[0].Value = bOpen;
            row1.Cells[1].Value = sApplicationName;
            row1.Cells[2].Value = sApplicationUseMode;
            // 選項綁定
            (row1.Cells[2] as DataGridViewComboBoxCell).Items.AddRange(comboBoxAppGameModeList.ToArray());
            this.dataGridViewAppList.Rows.Add(row1);
        }

        /// <summary>
        /// 更新DataGridView.
        /// 添加各進程名稱和Gamemode對應 (依據記錄數組 和 XML文件保存記錄對比)
        /// 進程名稱 不再記錄數組中則添加
        /// </summary>
        /// <param name="sProcessName"></param>
        private void ReFreshDataGridView(String sProcessName)
        {
            // A name already recorded in this pass is skipped, so each process name gets at most
            // one row. The name is recorded at once, even though its row is added later through
            // BeginInvoke. A null CGMenuGameSyncAppList_c throws here; traversalProcessDealFuntion
            // catches the exception and logs it.
            if(false == recordDataGridViewProcessNameList.Contains(sProcessName))
            {
                
                int iIdex = CGMenuGameSyncAppList_c.GameSyncAppContainAppName(sProcessName);
                if( iIdex >= 0 )
                {
                    // Looks up the label whose value equals the stored enum name. If no label
                    // matches, Key is null and the row shows no mode.
                    string sApplicationUseModeUI = DTApplicationUseMode.FirstOrDefault(q => q.Value == CGMenuGameSyncAppList_c.CGMenuGameSyncApp_c[iIdex].sApplicationUseMode).Key;
                    this.BeginInvoke(new Action(() => 
                        {
                            DataGridViewRowAdd(sProcessName, sApplicationUseModeUI, CGMenuGameSyncAppList_c.CGMenuGameSyncApp_c[iIdex].bOpen);
                    }));
                }
                else
                {
                    this.BeginInvoke(new Action(() => 
                        {
                            DataGridViewRowAdd(sProcessName);
                    }));
                    
                }
                recordDataGridViewProcessNameList.Add(sProcessName);
            }
        }

        /// <summary>
        /// 遍歷進程
        /// </summary>
        /// <param name="callBackTraversalProcess"></param>
        private void traversalProcessDealFuntion( Action<string> callBackTraversalProcess)
        {
            try
            {
                // The desktop name is handled first, so its row comes before any process row.
                callBackTraversalProcess(this.sDesktopName);
            }
            catch( Exception e )
            {
                LogManager.GetLogger(LOG_TAG).Error(e.ToString());
            }
            

            // 自我識別
            Process currentProcess = Process.GetCurrentProcess();
            //記錄臨時记录
            string sRecordProcess = string.Empty;
            // Only processes with a main window are listed, and this program is left out by name.
            // sRecordProcess drops a name only when it equals the one just handled;
            // ReFreshDataGridView's record list removes any other repeats. An exception for one
            // process is logged, and the loop continues.
            foreach (Process p in Process.GetProcesses(Environment.MachineName))
            {
                //獲取主窗體句柄 不為0
                if ( true == (p.MainWindowHandle != (IntPtr)(0))
                    && false == sRecordProcess.Equals(p.ProcessName) //過濾多進程
                    // 過濾當前程序
                    && false == currentProcess.ProcessName.Equals(p.ProcessName)
                    )
                {
                    sRecordProcess = p.ProcessName;
                    try
                    {
                        callBackTraversalProcess(p.ProcessName);
                    }
                    catch( Exception e )
                    {
                        LogManager.GetLogger(LOG_TAG).Error(e.ToString());
                    }
                    
                }
            }

        }

        /// <summary>
        /// GameSyncChgMode_Ini
        /// </summary>
        private void GameSyncEnableIni( bool bLoadXML )
        {
            // When loading, the checkbox is set from the config. Otherwise the config is set from
            // the checkbox and saved. The timer update is posted after the checkbox update, so it
            // reads the new state. The timer runs only while an app list is loaded.
            if(bLoadXML == true )
            {
                this.BeginInvoke(new Action(() =>
                {
                    this.checkBoxGameSyncEnable.Checked = GMenuSetting.CGMenuSetting.getInstance().CGMenuConfig.GameSyncAppOpen;
                }));
            }
            else
            {
                GMenuSetting.CGMenuSetting.getInstance().CGMenuConfig.GameSyncAppOpen = this.checkBoxGameSyncEnable.Checked;
                GMenuSetting.CGMenuSetting.getInstance().GMenuSettingSaveXML();
            }
            this.BeginInvoke(new Action(() =>
            {
                // The timer runs only while the checkbox is checked and an app list is loaded.
                this.timerGameSyncChgMode.Enabled = this.checkBoxGameSyncEnable.Checked && this.CGMenuGameSyncAppList_c != null;
            }));
        }


        /// <summary>
        /// A user click goes down the save path, so the setting follows the checkbox and is written
        /// to disk.
        /// </summary>
        private void checkBoxGameSyncEnable_Click(object sender, EventArgs e)
        {
            GameSyncEnableIni(false);
        }

        private void dataGridViewAppList_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if (this.dataGridViewAppList.IsCurrentCellDirty)
            {
                // Commits the edit as soon as the cell becomes dirty, so a checkbox or combo
                // change reaches CellValueChanged without leaving the cell.
                this.dataGridViewAppList.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

        /// <summary>
        /// Rows with a negative index, such as the header row, are ignored. The row's edited values
        /// are read. A checked row with a mode replaces any existing entry for that process with a
        /// new one at the end of the list, then saves. A checked row without a mode changes
        /// nothing. An unchecked row removes the entry, and saves only if an entry was there.
        /// </summary>
        private void dataGridViewAppList_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            int iIndex = (int)e.RowIndex;
            if (e.RowIndex < this.dataGridViewAppList.Rows.Count)
            {
                bool bDataGridViewCheckBox = (bool)this.dataGridViewAppList.Rows[iIndex].Cells[0].EditedFormattedValue;
                string sProcessName = this.dataGridViewAppList.Rows[iIndex].Cells[1].EditedFormattedValue.ToString();
                string sDataGridViewGamemode = this.dataGridViewAppList.Rows[iIndex].Cells[2].EditedFormattedValue.ToString();
                if( true == bDataGridViewCheckBox )
                {
                    if( string.IsNullOrEmpty(sDataGridViewGamemode))
                    {
                        return;
                    }
                    int iIdex = CGMenuGameSyncAppList_c.GameSyncAppContainAppName(sProcessName);
                    if( iIdex >= 0 )
                    {
                        CGMenuGameSyncAppList_c.CGMenuGameSyncApp_c.RemoveAt(iIdex);
                    }
                    String sTmp = string.Empty;
                    // Turns the shown label back into the enum name. If the label is not in the
                    // map, TryGetValue sets sTmp to null, and the entry is stored with a null
                    // mode.
                    DTApplicationUseMode.TryGetValue(sDataGridViewGamemode, out sTmp);

                    CGMenuGameSyncApp cGMenuGameSyncApp = new CGMenuGameSyncApp(bDataGridViewCheckBox, sProcessName, sTmp);
                    CGMenuGameSyncAppList_c.CGMenuGameSyncApp_c.Add(cGMenuGameSyncApp);

                    GameSyncChgModeSaveAppList();
                }
                else if(false == bDataGridViewCheckBox)
                {
                    int iIdex = CGMenuGameSyncAppList_c.GameSyncAppContainAppName(sProcessName);
                    if( iIdex >= 0 )
                    {
                        CGMenuGameSyncAppList_c.CGMenuGameSyncApp_c.RemoveAt(iIdex);

                        GameSyncChgModeSaveAppList();
                    }
                }
            }

        }


        /// <summary>
        /// Converts the stored enum name to GameModes_E and clicks the matching button. The change
        /// therefore takes the same path as a user click, including the skip when that mode is
        /// already active. Values that match no button are only logged.
        /// </summary>
        private void GameSyncChgModeEvent( string sGameModeUserString )
        {
            switch((CGMenuUICmdVal.GameModes_E)CToolClassLib.EnumDeal.CEnumDeal.getValueByName<CGMenuUICmdVal.GameModes_E>(sGameModeUserString))
            {
                case CGMenuUICmdVal.GameModes_E.off:
                    this.toolStripButtonGMode__Off.PerformClick();
                    break;
                case CGMenuUICmdVal.GameModes_E.FPS:
                    this.toolStripButtonGMode__FPS.PerformClick();
                    break;
                case CGMenuUICmdVal.GameModes_E.RTS:
                    this.toolStripButtonGMode__RTS.PerformClick();
                    break;
                case CGMenuUICmdVal.GameModes_E.Racing:
                    this.toolStripButtonGMode__Racing.PerformClick();
                    break;
                case CGMenuUICmdVal.GameModes_E.User1:
                    this.toolStripButtonGMode__Gamer1.PerformClick();
                    break;
                case CGMenuUICmdVal.GameModes_E.User2:
                    this.toolStripButtonGMode__Gamer2.PerformClick();
                    break;
                case CGMenuUICmdVal.GameModes_E.User3:
                    this.toolStripButtonGMode__Gamer3.PerformClick();
                    break;
                default:
                    LogManager.GetLogger(LOG_TAG).Error("WithOut Deal");
                    break;
            }
        }

        /// <summary>
        /// 遍歷啟用的application
        /// 獲取对應的chgmode
        /// </summary>
        /// <param name="sProcessName"></param>
        private void GameSyncChgModeByCurApplication(String sProcessName)
        {
            // Scans the list in order for the first entry whose name equals sProcessName exactly.
            // Only that entry is used. If its mode is empty, nothing is switched.
            for (int i = 0; i < CGMenuGameSyncAppList_c.CGMenuGameSyncApp_c.Count; i++)
            {
                if (CGMenuGameSyncAppList_c.CGMenuGameSyncApp_c[i].sApplicationName.Equals(sProcessName))
                {
                    string sGameModeUserString = CGMenuGameSyncAppList_c.CGMenuGameSyncApp_c[i].sApplicationUseMode;
                    if(string.IsNullOrEmpty(sGameModeUserString))
                    {
                        return;
                    }
                    GameSyncChgModeEvent(sGameModeUserString);
                    // Trigger Event
                    break;
                }
            }
        }





    }



}
