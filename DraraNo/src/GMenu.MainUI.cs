/*
 * Builds and runs the main window of a tray app that adjusts monitors through the DDCHelperAPI
 * library. It sets paint styles and colours, wires form and feature events, and hides tab pages
 * until a monitor is known. On load, helper initialisation and the monitor scan run on a worker
 * started by AsyncHandle. AsyncHandle holds zppObjectLock and shows a progress bar until
 * AsyncCallbackFun releases both. The scan fills the display list, prefers the saved display,
 * reads that display's support flags and rebuilds the child tabs to match. Worker code reaches
 * controls through Invoke or BeginInvoke, and G_DisplayInScanTimerStop is raised before each scan
 * step and lowered after it, so nested scans stack as a counter.
 */
namespace DraraNo
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Threading;
    using System.Windows.Forms;
    using CCWin;
    using CCWin.SkinControl;
    using CSDDCHelperAPILib;
    using CSDDCHelperAPILib.VCPCodeCmd;
    using CToolClassLib.StrDeal;
    using DepandCSkin.ProgressIndeicator;
    using log4net;
    using DraraNo.GMenuSetting;
    using DraraNo.MutiLanguage;
    using CToolClassLib.UIControl;

    public partial class GMenu : CCSkinMain
    {
        /// <summary>
        /// Applies the form's paint styles once. AutoScaleMode.None keeps control sizes in pixels
        /// instead of rescaling them to the system font or DPI.
        /// </summary>
        private void SetStyles()
        {
            // Opaque skips the background erase, and AllPaintingInWmPaint with the double-buffer
            // flags draws each frame in one off-screen pass to limit flicker. UpdateStyles on the
            // next line makes the new flags take effect.
            base.SetStyle(ControlStyles.UserPaint | ControlStyles.Opaque | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer | ControlStyles.OptimizedDoubleBuffer, true);
            base.UpdateStyles();
            base.AutoScaleMode = AutoScaleMode.None;
        }

        /// <summary>
        /// Subscribes the form's own events and calls every feature's event-init method. GMenu_Load
        /// is attached here, so this must run before the form loads or the load-time scan never
        /// starts.
        /// </summary>
        private void GMenuMainUIEventInit()
        {
            this.skinButtonLoad.Click += new EventHandler(this.skinButtonLoad_Click);
            base.FormClosing += new FormClosingEventHandler(this.GMenu_FormClosing);
            base.Load += new EventHandler(this.GMenu_Load);
            base.KeyDown += new KeyEventHandler(this.GMenu_KeyDown);
            base.DoubleClick += new EventHandler(this.GMenu_DoubleClick);
            base.SysBottomClick += new SysBottomEventHandler(this.GMenu_SysBottomClick);
            this.TrayNotifyIconUIEventIni();
            this.GMenu_GameModeUIEventIni();
            this.GMenu_GMAdvanceSettingUIEventIni();
            this.GMenu_GMAdvanceSettingsUIEventIni();
            this.GMenu_LightFxUIEventIni();
            this.GMenu_LowBlueModeUIEventIni();
            this.GMenu_ECOModeUIEventIni();
            this.GMenu_ECOModeExtendedUIEventIni();
            this.GMenu_Display_UIEventIni();
            this.GMenu_HDR_UIEventIni();
            this.RegHotKeyUiEventIni();
            this.GMenu_VGAAdjustUIEventIni();
            this.GMenuGameSyncUIEventIni();
            this.GMenu_UpgradeUIEventIni();
        }

        private void GMenuMainUIInit()
        {
            CToolClassLib.UIControl.CControlDeal.SetDoubleBuffered(this.dataGridViewAppList);
            SkinTabControl control = this.skinTabControlParent;
            // A tab height of 1 collapses the tab strip, so pages are switched only by setting
            // SelectedTab in code.
            control.ItemSize = new Size(control.ItemSize.Width, 1);
            this.skinLineHead.BringToFront();
            this.skinLineGameMode.BringToFront();
            base.ControlBoxActive = System.Drawing.Color.Black;
            base.ControlBoxDeactive = System.Drawing.Color.Black;
            this.BackColor = SystemColors.WindowText;

            // One background colour shared by every tab page, tool strip and the app list grid.
            System.Drawing.Color skinTabPageColor = System.Drawing.Color.FromArgb(0xff, 0x2c, 0x2c, 0x2c);
            this.skinTabPageGameMode.BackColor = skinTabPageColor;
            this.skinTabPageGameSync.BackColor = skinTabPageColor;
            this.skinTabPageLightFX.BackColor = skinTabPageColor;
            this.skinTabPageLowBlueModes.BackColor = skinTabPageColor;
            this.skinTabPageEcoMode.BackColor = skinTabPageColor;
            this.skinTabPageDisPlay.BackColor = skinTabPageColor;
            this.skinToolStrip_GameMode.Back = this.skinToolStrip_GameMode.Base = skinTabPageColor;
            this.skinToolStripGameMode_GameSetting.Back = this.skinToolStripGameMode_GameSetting.Base = skinTabPageColor;
            this.skinToolStrip_LowBuleModeUp.Back = this.skinToolStrip_LowBuleModeUp.Base = skinTabPageColor;
            this.skinToolStrip_LowBuleModeDown.Back = this.skinToolStrip_LowBuleModeDown.Base = skinTabPageColor;
            this.skinToolStrip_ECOModeUp.Back = this.skinToolStrip_ECOModeUp.Base = skinTabPageColor;
            this.skinToolStrip_ECOModeDown.Back = this.skinToolStrip_ECOModeDown.Base = skinTabPageColor;
            this.skinTabPageAdvanceSetting.BackColor = skinTabPageColor;
            this.skinTabPageSysHotKey.BackColor = skinTabPageColor;
            this.skinTabPageCheckUpgrade.BackColor = skinTabPageColor;
            this.skinTabPageVGAAdjust.BackColor = skinTabPageColor;
            this.skinTabPageECOModeExtended.BackColor = skinTabPageColor;
            this.skinToolStrip_AdSet.Back = this.skinToolStrip_AdSet.Base = skinTabPageColor;
            this.dataGridViewAppList.BackgroundColor = skinTabPageColor;

            // A second colour used only for the combo boxes.
            System.Drawing.Color skinComboBoxTableColor = System.Drawing.Color.FromArgb(0xff, 0x22, 0x22, 0x22);
            this.skinComboBoxECOExtended__PowerOffTime.BackColor = skinComboBoxTableColor;
            this.skinComboBoxDisplay__Resolution.BackColor = skinComboBoxTableColor;
            this.skinComboBoxDispaly__Orientation.BackColor = skinComboBoxTableColor;
            this.skinComboBoxDisplay__ImageRatio.BackColor = skinComboBoxTableColor;
            // These pages leave the parent control at startup and are added back on demand through
            // skinTabControlAddSkinTabPage, which also loads their language text.
            this.skinTabControlParent.TabPages.Remove(this.skinTabPageAdvanceSetting);
            this.skinTabControlParent.TabPages.Remove(this.skinTabPageVGAAdjust);
            this.skinTabControlParent.TabPages.Remove(this.skinTabPageECOModeExtended);
            this.skinTabControlParent.TabPages.Remove(this.skinTabPageSysHotKey);
            this.skinTabControlParent.TabPages.Remove(this.skinTabPageCheckUpgrade);
            // Pages listed here are shown in the child control only when the selected monitor
            // supports the commands. GMenuMainUIInit_DepandOnDrvMornitor reads this list in this
            // order.
            skinTabPageList_DepandOnDrvMornitor.Add(this.skinTabPageGameMode);
            skinTabPageList_DepandOnDrvMornitor.Add(this.skinTabPageGameSync);
            skinTabPageList_DepandOnDrvMornitor.Add(this.skinTabPageLowBlueModes);
            skinTabPageList_DepandOnDrvMornitor.Add(this.skinTabPageLightFX);
            skinTabPageList_DepandOnDrvMornitor.Add(this.skinTabPageEcoMode);
            this.GMenu_GMAdvanceSettingUIIni();
            this.GMenu_Display_UIIni();
            this.GMenu_ECOModeExtendedUIIni();
            this.GMenu_UpgradeUIIni();
            // Startup always opens on the main page.
            this.skinTabControlParent.SelectedTab = this.skinTabPageMain;
        }

        /// <summary>
        /// Rebuilds the display combo box and the child tabs for the current monitor. It is called
        /// from worker threads, so the body runs on the UI thread through Invoke and blocks until
        /// done.
        /// </summary>
        private void GMenuMainUIInit_DepandOnDrvMornitor()
        {
            base.Invoke(new MethodInvoker(() =>
            {
                this.skinComboBoxDisplayID.Items.Clear();
                ComboBox.ObjectCollection items = this.skinComboBoxDisplayID.Items;
                object[] values = G_aListDisplayName.ToArray();    
                items.AddRange(values);
                this.skinComboBoxDisplayID.Text = G_CurDisplayName;   

                // Tabs are cleared and re-added on every rescan. With support but no
                // LOWBLUERMODE_FUN flag, the result is GameMode, GameSync, LightFX, EcoMode, then
                // Display; without support, only Display.
                this.skinTabControlChild.TabPages.Clear();
                if (G_bSupportDDCCICommand)
                {
                    foreach (SkinTabPage skinTabPageDepandOnDrvMornitor in skinTabPageList_DepandOnDrvMornitor)
                    {
                        this.skinTabControlChild.TabPages.Add(skinTabPageDepandOnDrvMornitor);
                    }
                    if (!G_TPVDDCCI_VCPSupportFun_e.HasFlag(CGMenuUICmdVal.GMenuSupportFun_E.LOWBLUERMODE_FUN))
                    {
                        this.skinTabControlChild.TabPages.Remove(this.skinTabPageLowBlueModes);
                    }
                    if (!G_TPVDDCCI_VCPSupportFun_e.HasFlag(CGMenuUICmdVal.GMenuSupportFun_E.ECO_FUN))
                    {
                        this.skinTabControlChild.TabPages.Remove(this.skinTabPageEcoMode);
                    }
                }
                // The Display page is added last and in every case, so it is the only page left
                // when the monitor lacks support.
                this.skinTabControlChild.TabPages.Add(this.skinTabPageDisPlay);
            }));
        }

        /// <summary>
        /// Builds two multicast events. Handlers run in subscription order, so on a config reload
        /// each feature refreshes its state before the settings singleton writes the XML last.
        /// </summary>
        private void GMenuEventHandleInit()
        {
            eventGMenuLanguageChange += new Action(this.GMenuGameSync_LanguageChange);
            eventGMenuLanguageChange += new Action(this.GMenuDisplayUpdateTipsMornitorInfo_LanguageChange);
            eventGMenuLanguageChange += new Action(this.GMenuUpgradeConfig_Language);

            eventGMenuConfigXMLSave += new Action(this.GMenu_LightFxIni);
            eventGMenuConfigXMLSave += new Action(this.GMenu_Display_MenuConfigIni);
            eventGMenuConfigXMLSave += new Action(this.GMenu_HDRIni);
            eventGMenuConfigXMLSave += new Action(this.GMenu_GameModeIni);
            eventGMenuConfigXMLSave += new Action(this.GMenu_LowBlueModeIni);
            eventGMenuConfigXMLSave += new Action(this.GMenu_ECOModeIni);
            eventGMenuConfigXMLSave += new Action(this.GMenu_ECOModeExtendedIni);
            eventGMenuConfigXMLSave += new Action(this.GMenu_GMAdvanceSettingIni);
            eventGMenuConfigXMLSave += new Action(CGMenuSetting.getInstance().GMenuSettingSaveXML);

            this.eventGMenuConfigXMLUserLoad += new Action(this.AdvanceSetGameModeUILoadXML);
        }

        /// <summary>
        /// Worker body started from GMenu_Load. Helper initialisation failures are only logged, so
        /// the scan, game sync setup and hot key setup still run.
        /// </summary>
        private void DDCCIHelperIniInvoke()
        {
            G_DisplayInScanTimerStop++;
            try
            {
                DDCHelperAPI.DDCCIHelperIni_CS();
            }
            catch (Exception ex)
            {
                LogManager.GetLogger(LOG_TAG).Error(ex.ToString());
            }
            // The main page is brought forward before the rescan, so the progress bar and later
            // tab rebuild start from a known page.
            this.RescanEventBeforeTablePageChange();
            this.EnumMornitor_RescanEvent_ReLoad();
            this.GMenuGameSyncIni();
            base.Invoke(new MethodInvoker(() =>
            {
                // Hot key UI touches controls, so it is marshalled to the UI thread while the
                // worker waits.
                this.RegHotKeyUiIni();
            }));

            // When the tray's exit-screen option is checked, only a debug line is logged.
            // Otherwise judgeHasAttechedDisplay(false) runs.
            if (CGMenuSetting.getInstance().CGMenuDataTray.exitScreenToolStripMenuCheck)
            {
                LogManager.GetLogger(LOG_TAG).Debug("exitScreenToolStripMenuCheck = True");
            }
            else
            {
                this.judgeHasAttechedDisplay(false);
            }
            this.timerUpgradeIni();
            G_DisplayInScanTimerStop--;
        }

        /// <summary>
        /// Tray and main UI are set up on the UI thread, then the slow helper work goes to a worker
        /// with the progress bar on the main page. Any exception is logged and the form still
        /// opens.
        /// </summary>
        private void GMenu_Load(object sender, EventArgs e)
        {
            try
            {
                this.InitTrayNotifyUI();
                this.GMenuMainUIInit();//main UI init
                AsyncHandle(new MethodInvoker(this.DDCCIHelperIniInvoke), this.skinTabPageMain);

            }
            catch (Exception exception1)
            {
                LogManager.GetLogger(LOG_TAG).Error(exception1.ToString());
            }
        }

        /// <summary>
        /// Closing saves. A close by the user only hides the form and is cancelled, so the app
        /// stays alive in the tray; other close reasons let the form close.
        /// </summary>
        private void GMenu_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.exitAndSaveFile();
            if (e.CloseReason == CloseReason.UserClosing)
            {
                base.Hide();
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Double-clicking the form restores it from a minimised or maximised state.
        /// </summary>
        private void GMenu_DoubleClick(object sender, EventArgs e)
        {
            base.WindowState = FormWindowState.Normal;
        }

        private void skinTabControlChild_Selected(object sender, TabControlEventArgs e)
        {
        }

        /// <summary>
        /// Finds which system button was clicked by matching its name against SysButtonItems, then
        /// acts on its index.
        /// </summary>
        private void GMenu_SysBottomClick(object sender, SysButtonEventArgs e)
        {
            for (int i = 0; i < base.SysButtonItems.Count; i++)
            {
                if (e.SysButton.Name.Equals(base.SysButtonItems[i].Name))
                {
                    switch (i)
                    {
                        case 0:
                            {
                                // Index 0 opens the question menu just under the button. A button
                                // at client y 5 with height 20 gives a menu top 26 pixels below
                                // the form's client top, converted to screen coordinates.
                                Point location = base.PointToScreen(e.SysButton.Location);
                                location.Y += e.SysButton.Size.Height + 1;
                                this.skinContextMenuStripQuestion.Show(location);
                                break;
                            }
                        case 1:
                            {
                                break;
                            }
                    }
                }
            }
        }

        /// <summary>
        /// Worker body that loads the display at G_DisplayIDIndex. It reads whether the display
        /// supports the commands and takes one of two paths, both ending in a tab rebuild.
        /// </summary>
        private void skinButtonLoadEvent_ChgDisplayDevID()
        {
            G_DisplayInScanTimerStop++;

            G_bSupportDDCCICommand = DDCHelperAPI.DDCSupportJudge_CS(G_DisplayIDIndex);
            if (G_bSupportDDCCICommand)
            {
                // Supported path: the serial number is read with the arguments as given, the tips
                // text is refreshed, and a capability enumeration failure raises a warning
                // balloon.
                DDCHelperAPI.MonitorGetFactorySN_CS(G_DisplayIDIndex, 0x14, 0x20);
                this.GMenuDisplayUpdateTipsMornitorInfo_LanguageChange();
                LogManager.GetLogger(LOG_TAG).Info("EnumMonitorCapabilitesStr_CS BGN");
                if (!DDCHelperAPI.EnumMonitorCapabilitesStr_CS(G_DisplayIDIndex))
                {
                    this.notifyIconShowBalloonTip(Application.ProductName, (G_aListDisplayName[G_DisplayIDIndex] + "Fail Please Rescan"), ToolTipIcon.Warning, true, 2);
                }
                LogManager.GetLogger(LOG_TAG).Info("EnumMonitorCapabilitesStr_CS END");
                // The helper result is cast to the flags enum that
                // GMenuMainUIInit_DepandOnDrvMornitor tests with HasFlag, so it must run before
                // the rebuild on the next lines.
                G_TPVDDCCI_VCPSupportFun_e = (CGMenuUICmdVal.GMenuSupportFun_E)DDCHelperAPI.getBRISALIOExternDDCCI_VCPSupportFun_CS(G_DisplayIDIndex,
                    CGMenuStdVCPCmd.eVCPOpCode_E.TPVUNDOCNTCMDFORUSERWRTINT_VCP_OPCODE, CGMenuStdVCPCmd.eVCPOpCode_E.ADJUST_VCP_OPCODE, 0);
                LogManager.GetLogger(LOG_TAG).Info(G_TPVDDCCI_VCPSupportFun_e + ":" + (int)G_TPVDDCCI_VCPSupportFun_e);
                this.GMenuMainUIInit_DepandOnDrvMornitor();   
                // Raising the config event refreshes every feature's state from the newly loaded
                // monitor and then saves the settings.
                eventActionDeal(eventGMenuConfigXMLSave);
            }
            else
            {
                this.GMenuDisplayUpdateTipsMornitorInfo_LanguageChange();
                // Unsupported path: the flags are cleared to 0, so no feature page is kept, and
                // only the display configuration is reloaded.
                G_TPVDDCCI_VCPSupportFun_e = (CGMenuUICmdVal.GMenuSupportFun_E)0;
                this.GMenuMainUIInit_DepandOnDrvMornitor();
                this.GMenu_Display_MenuConfigIni();
            }
            G_DisplayInScanTimerStop--;
        }

        private void skinButtonLoad_Click(object sender, EventArgs e)
        {
            // Acts only when the sender's exact type is Button, the combo text names a known
            // display, and that display differs from the current one.
            if (sender.GetType() == typeof(System.Windows.Forms.Button) && G_aListDisplayName.Contains(this.skinComboBoxDisplayID.Text) && !this.skinComboBoxDisplayID.Text.Equals(G_CurDisplayName))
            {
                // The old index is kept so it can be restored if the worker cannot start.
                int iPrevDisplayIDIndex = G_DisplayIDIndex;
                // The index changes before the worker starts because
                // skinButtonLoadEvent_ChgDisplayDevID reads G_DisplayIDIndex. With the list A, B
                // and B picked, the index becomes 1.
                G_DisplayIDIndex = G_aListDisplayName.IndexOf(this.skinComboBoxDisplayID.Text);//DisplayName修改影响G_DisplayIDIndex
                // After this call the selected tab is the main page, so AsyncHandle shows its
                // progress bar there.
                RescanEventBeforeTablePageChange();
                // The new name is stored and saved only when the background load was actually
                // started; otherwise the index goes back to the current display.
                if (this.AsyncHandle(new MethodInvoker(this.skinButtonLoadEvent_ChgDisplayDevID), (SkinTabPage)this.skinTabControlParent.SelectedTab))
                {
                    G_CurDisplayName = this.skinComboBoxDisplayID.Text;
                    CGMenuSetting.getInstance().CGMenuData.DisplayName = G_CurDisplayName;
                    CGMenuSetting.getInstance().GMenuSettingSaveXML();

                }
                else
                {
                    G_DisplayIDIndex = iPrevDisplayIDIndex;
                }
            }
        }

        /// <summary>
        /// Ensures the main page exists in the parent control and is selected. It uses Invoke on
        /// the tab control so worker threads can call it.
        /// </summary>
        private void RescanEventBeforeTablePageChange()
        {
            this.skinTabControlParent.Invoke(new MethodInvoker(() =>
            {
                if (!this.skinTabControlParent.SelectedTab.Equals(this.skinTabPageMain))
                {
                    this.skinTabControlAddSkinTabPage(this.skinTabControlParent, this.skinTabPageMain);
                    this.skinTabControlParent.SelectedTab = this.skinTabPageMain;
                }
            }));
        }

        /// <summary>
        /// Enumerates displays. The helper returns a default index and fills the name list and
        /// current name by ref.
        /// </summary>
        private void EnumMornitor_RescanEvent_ReLoad()
        {
            G_DisplayInScanTimerStop++;
            G_DisplayIDIndex = DDCHelperAPI.EnumDisplayIDIni_CS(ref G_aListDisplayName, ref G_CurDisplayName);
            // A saved display name still in the list overrides the helper's choice. With list A,
            // B, C, helper index 0 and saved name C, the index becomes 2 and C becomes current.
            if (!String.IsNullOrEmpty(CGMenuSetting.getInstance().CGMenuData.DisplayName) && G_aListDisplayName.Contains(CGMenuSetting.getInstance().CGMenuData.DisplayName))
            {
                G_DisplayIDIndex = G_aListDisplayName.IndexOf(CGMenuSetting.getInstance().CGMenuData.DisplayName);
                G_CurDisplayName = CGMenuSetting.getInstance().CGMenuData.DisplayName;
            }
            // With no displays found, nothing is loaded and the child tabs keep their previous
            // state.
            if (G_aListDisplayName.Count > 0)
            {
                skinButtonLoadEvent_ChgDisplayDevID();
            }
            G_DisplayInScanTimerStop--;
        }

        /// <summary>
        /// Adds a page only when it is absent, so the language text, using G_sFontFamily, loads
        /// once for each add.
        /// </summary>
        private void skinTabControlAddSkinTabPage(SkinTabControl skinTabControl, SkinTabPage skinTabPage)
        {
            if (!skinTabControl.TabPages.Contains(skinTabPage))
            {
                skinTabControl.TabPages.Add(skinTabPage);
                MultiLanguage.LoadLanguage(skinTabPage, typeof(GMenu), G_sFontFamily);
            }
        }
        /// <summary>
        /// Removes a page only when it is present, so repeated calls are harmless.
        /// </summary>
        private void skinTabControlDelSkinTabPage(SkinTabControl skinTabControl, SkinTabPage skinTabPage)
        {
            if (skinTabControl.TabPages.Contains(skinTabPage))
            {
                skinTabControl.TabPages.Remove(skinTabPage);
            }
        }

        /// <summary>
        /// Adds the control and places it at row RowCount minus iPosition. With RowCount 5 and
        /// iPosition 1, it lands in row 4.
        /// </summary>
        private static void TableLayoutPanel_AddRow(TableLayoutPanel table, Control control, int iPosition)
        {
            table.Controls.Add(control);
            table.SetRow(control, table.RowCount - iPosition);
        }

        // Del TableLayoutPanel Control
        private static void TableLayoutPanel_DeletRow(TableLayoutPanel table, RadioButton radioButtonDel)
        {
            // Does nothing when the radio button is not a child of the table.
            if (!table.Contains(radioButtonDel)) { return; }
            for (int i = 0; i < table.Controls.Count; i++)
            {
                Control control = table.Controls[i];
                // The match uses the type name and the control name. The body ends in return, so
                // it runs at most once.
                while (control.GetType().ToString().IndexOf("RadioButton") != -1 && ((RadioButton)control).Name.Equals(radioButtonDel.Name))
                {
                    for (int j = 0; j < table.ColumnCount; j++)
                    {
                        // RemoveAt(i) is repeated ColumnCount times because each removal shifts
                        // the next control into index i. With 2 columns and a match at index 3,
                        // the controls first at 3 and 4 are removed.
                        table.Controls.RemoveAt(i);
                    }
                    // The counter i then serves as a row index: each column-0 control in the next
                    // row moves up one row.
                    for (; i < table.RowCount - 1; i++)
                    {
                        Control controlTmp = table.GetControlFromPosition(0, i + 1);
                        if (controlTmp != null)
                        {
                            table.SetCellPosition(controlTmp, new TableLayoutPanelCellPosition(0, i));
                        }
                    }
                    return;
                }
            }
        }

        // RadioButton State Set
        private void RadioButtonStateEnable<T>(Control control, int iMaxValue)
        {
            Action<Control> radioButtonValueGet = (c) =>
            {
                if (c is RadioButton)
                {
                    // The part of the name after "__" is parsed as a member of T, so T must be an
                    // enum. A name that does not parse throws, is logged, and leaves that button
                    // unchanged.
                    string EnumStr = StringDeal.ControlValueAfterStrDiv(c.Name, "__");
                    try
                    {
                        T EnumValue;
                        EnumValue = (T)Enum.Parse(typeof(T), EnumStr);
                        // Options whose enum value is above iMaxValue are disabled and tagged "0";
                        // one so tagged is enabled again when a monitor reports it. For example, a
                        // value of 3 with iMaxValue 2 is disabled. BeginInvoke lets this run from a
                        // worker thread.
                        bool bEnabled = (int)(dynamic)EnumValue <= iMaxValue;
                        // Buttons that stay enabled and carry no "0" tag are skipped, so no UI
                        // call is queued for them.
                        if (!bEnabled || "0".Equals(c.Tag))
                        {
                            this.BeginInvoke(new Action(() =>
                            {
                                c.Enabled = bEnabled;
                                c.Tag = bEnabled ? null : "0";
                            }));
                        }
                    }
                    catch (Exception ex)
                    {
                        LogManager.GetLogger(LOG_TAG).Error(ex.ToString());
                    }
                }
            };

            if (control is TableLayoutPanel)
            {
                foreach (Control c in ((TableLayoutPanel)control).Controls)
                {
                    radioButtonValueGet(c);
                }
            }
            else
            {
                radioButtonValueGet(control);
            }
        }


        /// <summary>
        /// Replaces the part of a label after its colon with strAttach. Full-width colons become
        /// ':' first, then the text is trimmed by StringDeal.BeforCountBackTheNCIncC and strAttach
        /// is appended. A null or empty strAttach leaves the text unchanged.
        /// </summary>
        private void controlTextAttachChange(Control control, string strAttach)
        {
            try
            {
                if (!String.IsNullOrEmpty(strAttach))
                {
                    // BeginInvoke only queues the change, so the catch below covers the queuing
                    // and not errors inside the lambda.
                    base.BeginInvoke(new Action(() =>
                    {
                        control.Text = StringDeal.BeforCountBackTheNCIncC(control.Text.Replace("：", ":"), ":", 1) + strAttach;
                    }));
                }
            }
            catch (Exception ex)
            {
                LogManager.GetLogger(LOG_TAG).Error(ex.ToString());
            }
        }

        /// <summary>
        /// Runs methodInvoker on a thread-pool thread with a progress bar over skinTabPage. It
        /// returns false when a bar is already loading, or when zppObjectLock cannot be taken
        /// within 1000 ms. The lock stays held after a true return until AsyncCallbackFun releases
        /// it.
        /// </summary>
        private bool AsyncHandle(MethodInvoker methodInvoker, SkinTabPage skinTabPage, int iDelayTime = 0, bool SendCommand = false)
        {       
            if (CProgIndicatorTabPage.CProgIndicatorTabPage_c.SkinRollingBarInLoading())
            {
                return false;
            }
            try
            {
                if (Monitor.TryEnter(this.zppObjectLock, 1000))
                {
                    base.BeginInvoke(new Action(() =>
                    {
                        CProgIndicatorTabPage.CProgIndicatorTabPage_c.SkinRollingBarShow(skinTabPage, this.skinTabControlParent);
                    }));
                    // iDelayTime sleeps on the calling thread before the job starts. The default
                    // of 0 starts it at once.
                    Thread.Sleep(iDelayTime);
                    Action action = new Action(methodInvoker);
                    // Delegate BeginInvoke queues the job, and its callback receives the delegate
                    // itself as AsyncState so it can call EndInvoke.
                    action.BeginInvoke(new AsyncCallback(this.AsyncCallbackFun), action);
                    return true;
                }
            }
            catch (Exception ex2)
            {
                LogManager.GetLogger(LOG_TAG).Error(ex2.ToString());
                Monitor.Exit(this.zppObjectLock);
            }
            return false;
        }

        /// <summary>
        /// Runs on the worker thread when a job from AsyncHandle ends. EndInvoke rethrows any
        /// exception from the job, which is logged here instead of being lost.
        /// </summary>
        private void AsyncCallbackFun(IAsyncResult ar)
        {
            try
            {
                try
                {
                    ((Action)ar.AsyncState).EndInvoke(ar);
                }
                catch (Exception ex)
                {
                    LogManager.GetLogger(LOG_TAG).Error(ex.ToString());
                }
                // Monitor.Exit must run on the thread that entered the lock. The shown callers of
                // AsyncHandle run on the UI thread, so the release and the bar hiding are
                // marshalled there.
                MethodInvoker methodInvoker = new MethodInvoker(() =>
                {
                    Monitor.Exit(this.zppObjectLock);
                    CProgIndicatorTabPage.CProgIndicatorTabPage_c.SkinRollingBarHide(this.skinTabControlParent);
                });
                if (base.InvokeRequired)
                {
                    base.Invoke(methodInvoker);
                }
                else
                {
                    methodInvoker();
                }
            }
            catch (Exception ex2)
            {
                LogManager.GetLogger(LOG_TAG).Error(ex2.ToString());
            }
        }

        /// <summary>
        /// Remembers the last name in the table's Tag and reports a repeat. For A, then A, then B,
        /// it returns false, true, false.
        /// </summary>
        private bool judgeControlSameOperate(TableLayoutPanel control, string sControlName)
        {
            if (sControlName.Equals(control.Tag))
            {
                return true;
            }
            control.Tag = sControlName;
            return false;
        }

        private void GMenu_Paint(object sender, PaintEventArgs e)
        {

        }
        
        /// <summary>
        /// Designer-style dispose: owned components are released only on an explicit dispose, then
        /// the base form cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }     
    }
}
