/*
 * Holds the main-window part of the GMenu form: startup wiring, monitor enumeration and selection,
 * tab-page management, and the helper that runs slow DDC/CI work off the UI thread. GMenu_Load
 * wires the events and static UI, then passes DDCCIHelperIniInvoke to AsyncHandle, which
 * enumerates monitors and loads the chosen one through skinButtonLoadEvent_ChgDisplayDevID; the
 * Load button later reruns that same path for another monitor. The fields G_DisplayIDIndex,
 * G_aListDisplayName, G_CurDisplayName, G_bSupportDDCCICommand and G_TPVDDCCI_VCPSupportFun_e are
 * shared across these steps and must be set before GMenuMainUIInit_DepandOnDrvMornitor rebuilds
 * the child tabs. AsyncHandle allows one job at a time through zppObjectLock and a rolling
 * progress bar, and AsyncCallbackFun releases both.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Timers;
using System.Windows.Forms;

using System.Xml.Serialization;

using CToolClassLib.CICommonTool.CommonFun;
using CToolClassLib.StorageProcess.StaticDefine;
using DraraNo.UIAssist;
using CCWin;
using CCWin.SkinControl;
using DraraNo.GMenuSetting;
using DraraNo.MutiLanguage;

using log4net;
using CSDDCHelperAPILib.VCPCodeCmd;
using System.Dynamic;
using CToolClassLib.CICommonTool.SystemTool;
using CToolClassLib.UIControl;
using PFile;
using CSDDCHelperAPILib;
using System.Security.Cryptography;
using CToolClassLib.StrDeal;
using DraraNo.USBHIDMornitor;
using static CSDDCHelperAPILib.VCPCodeCmd.CGMenuUICmdVal;
using static CSDDCHelperAPILib.VCPCodeCmd.CGMenuStdVCPCmd;
using CToolClassLib;
using CStorageLib;
using CDirectoryDealLib;

namespace DraraNo
{
    public partial class GMenu : CCWin.CCSkinMain
    {

        #region <<主 窗 体>>
        private void SetStyles()
        {
            // The form paints itself fully and is double-buffered, so Windows never erases the
            // background first; this avoids flicker when the skinned window redraws or resizes.
            SetStyle(ControlStyles.UserPaint |
                                     ControlStyles.Opaque |
                                     ControlStyles.ResizeRedraw |
                                     ControlStyles.AllPaintingInWmPaint |
                                     ControlStyles.DoubleBuffer |
                                     ControlStyles.OptimizedDoubleBuffer,
                          true);   //禁止擦除背景.
            UpdateStyles();          //更新样式
            // With no automatic scaling, the designer's pixel layout stays fixed whatever the
            // system font or DPI setting is.
            AutoScaleMode = AutoScaleMode.None;
        }

        private void GMenuMainUIEventInit()
        {
            this.skinButtonLoad.Click += skinButtonLoad_Click;
            this.DoubleClick += GMenu_DoubleClick;

            // Each call below wires the handlers of one feature page; they only attach events, so
            // their order here does not matter.
            this.TrayNotifyIconUIEventIni();

            this.GMenu_GameModeUIEventIni();
            this.GMenu_GMAdvanceSettingUIEventIni();
            this.GMenu_GMAdvanceSettingsUIEventIni();
            this.GMenu_LightFxUIEventIni();
            this.GMenu_LowBlueModeUIEventIni();
            this.GMenu_ECOModeUIEventIni();
            this.GMenu_ECOModeExtendedUIEventIni();
            this.GMenu_Display_UIEventIni();
            this.RegHotKeyUiEventIni();
            this.GMenu_VGAAdjustUIEventIni();
            this.GMenuGameSyncUIEventIni();
            this.GMenu_UpgradeUIEventIni();
        }

        /// <summary>
        /// 主窗体UI相关控件不受DDC应答分析的影响
        /// </summary>
        private void GMenuMainUIInit()
        {
            CControlDeal.SetDoubleBuffered(this.dataGridViewAppList);
            // A tab strip one pixel high hides the parent control's tab headers, so pages are
            // switched only by code and not by clicking headers.
            this.skinTabControlParent.ItemSize = new System.Drawing.Size(this.skinTabControlParent.ItemSize.Width, 1);
            this.skinLineHead.BringToFront();
            this.skinLineGameMode.BringToFront();
            ControlBoxActive = Color.Black;
            ControlBoxDeactive = Color.Black;
            BackColor = SystemColors.WindowText;
            var color = Color.FromArgb(0xff, 44, 44, 44);
            this.skinTabPageGameMode.BackColor = color;
            this.skinTabPageGameSync.BackColor = color;
            this.skinTabPageLightFX.BackColor = color;
            this.skinTabPageLowBlueModes.BackColor = color;
            this.skinTabPageEcoMode.BackColor = color;
            this.skinTabPageDisPlay.BackColor = color;
            this.skinToolStrip_GameMode.Back = this.skinToolStrip_GameMode.Base = color;
            this.skinToolStripGameMode_GameSetting.Back = this.skinToolStripGameMode_GameSetting.Base = color;
            this.skinToolStrip_LowBuleModeUp.Back = this.skinToolStrip_LowBuleModeUp.Base = color;
            this.skinToolStrip_LowBuleModeDown.Back = this.skinToolStrip_LowBuleModeDown.Base = color;
            this.skinToolStrip_ECOModeUp.Back = this.skinToolStrip_ECOModeUp.Base = color;
            this.skinToolStrip_ECOModeDown.Back = this.skinToolStrip_ECOModeDown.Base = color;
            this.skinTabPageAdvanceSetting.BackColor = color;
            this.skinTabPageSysHotKey.BackColor = color;
            this.skinTabPageCheckUpgrade.BackColor = color;
            this.skinTabPageVGAAdjust.BackColor = color;
            this.skinTabPageECOModeExtended.BackColor = color;
            this.skinToolStrip_AdSet.Back = this.skinToolStrip_AdSet.Base = color;
            this.dataGridViewAppList.BackgroundColor = color;

            Color color1 = Color.FromArgb(0xff, 0x22, 0x22, 0x22);
            this.skinComboBoxECOExtended__PowerOffTime.BackColor = color1;
            this.skinComboBoxDisplay__Resolution.BackColor = color1;
            this.skinComboBoxDispaly__Orientation.BackColor = color1;
            this.skinComboBoxDisplay__ImageRatio.BackColor = color1;

            // These five pages start detached from the parent tab control;
            // skinTabControlAddSkinTabPage adds them back on demand and loads their language text
            // at that time.
            skinTabControlParent.TabPages
                .Remove(this.skinTabPageAdvanceSetting);
            skinTabControlParent.TabPages
                .Remove(this.skinTabPageVGAAdjust);
            skinTabControlParent.TabPages
                .Remove(this.skinTabPageECOModeExtended);
            skinTabControlParent.TabPages
                .Remove(this.skinTabPageSysHotKey);
            skinTabControlParent.TabPages
                .Remove(this.skinTabPageCheckUpgrade);

            // These lists record which pages and controls depend on what the connected monitor
            // reports over DDC/CI; the child tab control is rebuilt from the page list each time a
            // monitor is loaded.
            skinTabPageList_DepandOnDrvMornitor.Add(this.skinTabPageGameMode);
            skinTabPageList_DepandOnDrvMornitor.Add(this.skinTabPageGameSync);
            skinTabPageList_DepandOnDrvMornitor.Add(this.skinTabPageLowBlueModes);
            skinTabPageList_DepandOnDrvMornitor.Add(this.skinTabPageLightFX);
            skinTabPageList_DepandOnDrvMornitor.Add(this.skinTabPageEcoMode);
            ColorTemplateList_DepandOnDrvMornitor.Add(this.radioButtonAdvanceSet__Warm);
            ColorTemplateList_DepandOnDrvMornitor.Add(this.radioButtonAdvanceSet__Normal);
            ColorTemplateList_DepandOnDrvMornitor.Add(this.radioButtonAdvanceSet__Cool);
            ColorTemplateList_DepandOnDrvMornitor.Add(this.radioButtonAdvanceSet__sRGB);
            ColorTemplateList_DepandOnDrvMornitor.Add(this.radioButtonAdvanceSet__AdobeRGB);
            ColorTemplateList_DepandOnDrvMornitor.Add(this.radioButtonAdvanceSet__UserRGB);
            ColorTemplateList_DepandOnDrvMornitor.Add(this.tableLayoutPanelAdSettingUserRGB);
            SourceList_DepandOnDrvMornitor.Add(this.radioButtonDisplaySource__DVI1);
            SourceList_DepandOnDrvMornitor.Add(this.radioButtonDisplaySource__DP1);
            SourceList_DepandOnDrvMornitor.Add(this.radioButtonDisplaySource__DP2);
            SourceList_DepandOnDrvMornitor.Add(this.radioButtonDisplaySource__HDMI1);
            SourceList_DepandOnDrvMornitor.Add(this.radioButtonDisplaySource__HDMI2);
            SourceList_DepandOnDrvMornitor.Add(this.radioButtonDisplaySource__USB_C_DP3);
            SourceList_DepandOnDrvMornitor.Add(this.radioButtonDisplaySource__HDMI3);
            SourceList_DepandOnDrvMornitor.Add(this.radioButtonDisplaySource__VGA_analog);
            SourceList_DepandOnDrvMornitor.Add(this.tableLayoutPanelDisplay_Button);

            skinTabControlParent.SelectedTab = skinTabPageMain;
        }

        /// <summary>
        /// 主界面设置项需要跟随DDCCI应答信息初始化
        /// </summary>
        private void GMenuMainUIInit_DepandOnDrvMornitor()
        {
            // Invoke blocks the calling worker thread until the UI thread has rebuilt the combo
            // box and the tabs, so the next steps see the new pages.
            Invoke(
                new Action(
                    () =>
                    {
                        this.skinComboBoxDisplayID.Items.Clear();
                        this.skinComboBoxDisplayID.Items.AddRange(G_aListDisplayName.ToArray());
                        this.skinComboBoxDisplayID.Text = G_CurDisplayName;

                        // The child tabs are rebuilt from scratch: the DDC/CI pages go in only
                        // when the monitor supports commands, and a page is then removed when its
                        // support flag is missing from the bitmask.
                        this.skinTabControlChild.TabPages.Clear();
                        if (G_bSupportDDCCICommand)
                        {
                            foreach (var page in skinTabPageList_DepandOnDrvMornitor)
                            {
                                this.skinTabControlChild.TabPages.Add(page);
                            }

                            if (!G_TPVDDCCI_VCPSupportFun_e.HasFlag(GMenuSupportFun_E.LOWBLUEMODE))
                            {
                                this.skinTabControlChild.TabPages.Remove(this.skinTabPageLowBlueModes);
                            }
                            if (!G_TPVDDCCI_VCPSupportFun_e.HasFlag(GMenuSupportFun_E.ECOMODE_GLOBAL_ENERGY_SAVING))
                            {
                                this.skinTabControlChild.TabPages.Remove(this.skinTabPageEcoMode);
                            }
                        }
                        // The display page is always added last, so a monitor without DDC/CI
                        // support still shows exactly one page.
                        this.skinTabControlChild.TabPages.Add(this.skinTabPageDisPlay);
                    }));
        }
        private void GMenuEventHandleInit()
        {
            // Com
            eventGMenuLanguageChange += GMenuGameSync_LanguageChange;
            // The handlers of each event run in the order they are added here.
            eventGMenuLanguageChange += this.GMenuDisplayUpdateTipsMornitorInfo_LanguageChange;
            eventGMenuLanguageChange += this.GMenuUpgradeConfig_Language;

            eventGMenuConfigXMLSave += GMenu_LightFxIni;
            eventGMenuConfigXMLSave += GMenu_Display_MenuConfigIni;
            eventGMenuConfigXMLSave += GMenu_GameModeIni;
            eventGMenuConfigXMLSave += GMenu_LowBlueModeIni;
            eventGMenuConfigXMLSave += GMenu_ECOModeIni;
            eventGMenuConfigXMLSave += GMenu_ECOModeExtendedIni;
            eventGMenuConfigXMLSave += GMenu_GMAdvanceSettingIni;
            // The settings save is added after every page's Ini handler, so raising
            // eventGMenuConfigXMLSave first reloads each page for the current monitor and then
            // writes the XML.
            eventGMenuConfigXMLSave += CGMenuSetting.getInstance().GMenuSettingSaveXML;

            eventGMenuConfigXMLUserLoad += AdvanceSetGameModeUILoadXML;

        }

        /// <summary>
        /// Runs as an AsyncHandle job on a worker thread, so any UI work inside it goes through
        /// Invoke.
        /// </summary>
        private void DDCCIHelperIniInvoke()
        {
            try
            {
                // A failure in the native helper's init is only logged; enumeration still runs
                // afterwards.
                CSDDCHelperAPILib.DDCHelperAPI.DDCCIHelperIni_CS();
            }
            catch (Exception e)
            {
                log4net.LogManager.GetLogger(LOG_TAG).Error(e.ToString());
            }


            // Puts the parent tab control back on the main page before the monitor list is
            // reloaded.
            this.RescanEventBeforeTablePageChange();
            this.EnumMornitor_RescanEvent_ReLoad();

            this.GMenuGameSyncIni();
            // The hotkey UI is set up on the UI thread because this method runs on a worker
            // thread.
            Invoke(
            new Action(
                () =>
                {
                    this.RegHotKeyUiIni();
                }));

            //退出屏幕控制选项勾选，则不进行显示器断开连接判断
            if (CGMenuSetting.getInstance().CGMenuDataTray.exitScreenToolStripMenuCheck)
            {
                LogManager.GetLogger(LOG_TAG).Debug("exitScreenToolStripMenuCheck = True");
            }
            else
            {
                judgeHasAttechedDisplay(false);
            }

            AOCGTooltoolOpen();
            this.timerUpgradeIni();
        
          
        }
        /// <summary>
        /// Order matters: handlers are subscribed and the static UI is built on the UI thread
        /// first, and only then does the monitor work start in the background.
        /// </summary>
        private void GMenu_Load(object sender, EventArgs e)
        {
            try
            {
                this.GMenuEventHandleInit();
                this.InitTrayNotifyUI();
                this.GMenuMainUIInit();
                this.GMenuMainUIEventInit();
                // If AsyncHandle returns false because a job is already running or the lock is
                // busy, startup enumeration is skipped and nothing is logged.
                AsyncHandle(DDCCIHelperIniInvoke, skinTabPageMain);
            }
            catch (Exception ex)
            {
                LogManager.GetLogger(LOG_TAG).Error(ex.ToString());
            }
        }
        /// <summary>
        /// A user close only hides the window and is cancelled, so the process stays
        /// alive. Ending it has to go another way. Settings are saved on every close.
        /// </summary>
        private void GMenu_FormClosing(object sender, FormClosingEventArgs e)
        {
            CGMenuSetting.getInstance().GMenuSettingSaveXML();
            if (e.CloseReason == CloseReason.UserClosing)
            {
                this.Hide();
                // Only a user close is cancelled; for other close reasons, such as an application
                // exit call or a Windows shutdown, the form closes after the save above.
                e.Cancel = true;
            }
        }

        /// <summary>
        /// 双击主窗口图标显示主窗口
        /// </summary>
        private void GMenu_DoubleClick(object sender, EventArgs e)
        {
            // Also takes the window out of the maximized state, not only out of the minimized one.
            WindowState = FormWindowState.Normal;
        }
        private void skinTabControlChild_Selected(object sender, TabControlEventArgs e)
        {
        }

        private void GMenu_SysBottomClick(object sender, SysButtonEventArgs e)
        {
            // The clicked system button is matched by Name to find its index; only index 0 has an
            // action.
            for (int i = 0; i < base.SysButtonItems.Count; i++)
            {
                if (e.SysButton.Name.Equals(base.SysButtonItems[i].Name))
                {
                    switch (i)
                    {
                        case 0://菜单
                            // Location is in client coordinates, so it is converted to screen
                            // coordinates, and the menu opens one pixel below the button's bottom
                            // edge.
                            Point p = this.PointToScreen(e.SysButton.Location);
                            p.Y += e.SysButton.Size.Height + 1;
                            this.skinContextMenuStripQuestion.Show(p);
                            break;
                    }
                }
            }
        }
        /// <summary>
        /// Loads the monitor at G_DisplayIDIndex: this index must already be valid for
        /// G_aListDisplayName, because it is used to index that list when capabilities fail.
        /// </summary>
        private void skinButtonLoadEvent_ChgDisplayDevID()
        {
            // The support flag is stored before the tabs are rebuilt, since
            // GMenuMainUIInit_DepandOnDrvMornitor reads it to choose the pages.
            G_bSupportDDCCICommand = DDCHelperAPI.DDCSupportJudge_CS(G_DisplayIDIndex);
            if (G_bSupportDDCCICommand)
            {
                DDCHelperAPI.MonitorGetFactorySN_CS(G_DisplayIDIndex, 20, 32);
                GMenuDisplayUpdateTipsMornitorInfo_LanguageChange();

                LogManager.GetLogger(LOG_TAG).Info("EnumMonitorCapabilitesStr_CS BGN");
                // A failed capabilities read only shows a tray balloon; loading goes on with the
                // support bitmask read below.
                if (!DDCHelperAPI.EnumMonitorCapabilitesStr_CS(G_DisplayIDIndex))
                {
                    notifyIconShowBalloonTip(Application.ProductName, G_aListDisplayName[G_DisplayIDIndex] + "Fail Please Rescan",ToolTipIcon.Warning,true,2);
                }
                LogManager.GetLogger(LOG_TAG).Info("EnumMonitorCapabilitesStr_CS END");

                // The helper's integer result is cast to the GMenuSupportFun_E flags that later
                // decide whether the low-blue and ECO pages are shown.
                G_TPVDDCCI_VCPSupportFun_e =
                    (GMenuSupportFun_E)DDCHelperAPI.getBRISALIOExternDDCCI_VCPSupportFun_CS(
                        G_DisplayIDIndex,
                        eVCPOpCode_E.VCP_HH_READUVPROMAPP,
                        eVCPOpCode_E.VCP_HH_READ_EXTERN_EDID,
                        0);
                LogManager.GetLogger(LOG_TAG).Info($"{G_TPVDDCCI_VCPSupportFun_e}:{(int)G_TPVDDCCI_VCPSupportFun_e}");

                this.GMenuMainUIInit_DepandOnDrvMornitor();

                // Raising the save event runs every page's Ini handler for the newly loaded
                // monitor and then saves the settings.
                eventActionDeal(this.eventGMenuConfigXMLSave);
            }
            else
            {
                GMenuDisplayUpdateTipsMornitorInfo_LanguageChange();
                // Without DDC/CI, all support flags are cleared, and only the display menu is
                // initialised, because the tab rebuild leaves the display page alone.
                G_TPVDDCCI_VCPSupportFun_e = GMenuSupportFun_E.NONE;
                this.GMenuMainUIInit_DepandOnDrvMornitor();
                this.GMenu_Display_MenuConfigIni();
            }

        }

        private void skinButtonLoad_Click(object sender, EventArgs e)
        {
            // Three conditions must all hold: the sender's runtime type must be exactly Button, so
            // derived types fail; the typed name must be in the list; and it must differ from the
            // current monitor.
            if (sender.GetType() == typeof(System.Windows.Forms.Button) &&
                G_aListDisplayName.Contains(this.skinComboBoxDisplayID.Text) &&
                (!this.skinComboBoxDisplayID.Text.Equals(G_CurDisplayName)))
            {
                // The old index is kept so that it can be restored if the background job cannot
                // start.
                int iPrevDisplayIDIndex = G_DisplayIDIndex;
                G_DisplayIDIndex = G_aListDisplayName.IndexOf(this.skinComboBoxDisplayID.Text);
                this.RescanEventBeforeTablePageChange();
                // RescanEventBeforeTablePageChange has just selected the main page, so the
                // progress bar appears there.
                if (AsyncHandle(skinButtonLoadEvent_ChgDisplayDevID, (SkinTabPage)this.skinTabControlParent.SelectedTab))
                {
                    // The new name is saved as soon as the job starts, not when it finishes. For
                    // example, picking the second monitor sets G_DisplayIDIndex to 1, and
                    // DisplayName is written to the XML at once.
                    G_CurDisplayName = this.skinComboBoxDisplayID.Text;
                    CGMenuSetting.getInstance().CGMenuData.DisplayName = G_CurDisplayName;
                    CGMenuSetting.getInstance().GMenuSettingSaveXML();
                }
                else
                {
                    // When AsyncHandle refuses the job, the index goes back so it stays in step
                    // with G_CurDisplayName.
                    G_DisplayIDIndex = iPrevDisplayIDIndex;
                }
            }
        }

        private void RescanEventBeforeTablePageChange()
        {
            // Uses Invoke so a worker thread can call it; on the UI thread it runs straight away.
            skinTabControlParent.Invoke(
                new Action(() =>
                    {
                        if (!skinTabControlParent.SelectedTab.Equals(skinTabPageMain))
                        {
                            var a = (SkinTabPage)skinTabControlParent.SelectedTab;
                            // The main page is re-added only if it is missing, and it is selected
                            // before any page content changes.
                            skinTabControlAddSkinTabPage(skinTabControlParent, skinTabPageMain);
                            skinTabControlParent.SelectedTab = skinTabPageMain;
                        }
                    }));
        }
        private void EnumMornitor_RescanEvent_ReLoad()
        {
            // The helper fills the name list and the current name by ref and returns the index it
            // picked.
            G_DisplayIDIndex = CSDDCHelperAPILib.DDCHelperAPI.EnumDisplayIDIni_CS(ref G_aListDisplayName, ref G_CurDisplayName);
            // A saved DisplayName takes priority over the helper's choice, but only when that
            // monitor is still present; otherwise the helper's pick stands.
            if (!string.IsNullOrEmpty(CGMenuSetting.getInstance().CGMenuData.DisplayName) &&
                G_aListDisplayName.Contains(CGMenuSetting.getInstance().CGMenuData.DisplayName))
            {
                G_DisplayIDIndex = G_aListDisplayName.IndexOf(CGMenuSetting.getInstance().CGMenuData.DisplayName);
                G_CurDisplayName = CGMenuSetting.getInstance().CGMenuData.DisplayName;
            }
            // With no monitors found, nothing is loaded, so the tabs and flags keep their previous
            // state.
            if (G_aListDisplayName.Count > 0)
            {
                // Called directly rather than through AsyncHandle, because this already runs
                // inside an AsyncHandle job that holds the lock.
                skinButtonLoadEvent_ChgDisplayDevID();
            }
        }

        private void skinTabControlAddSkinTabPage(SkinTabControl skinTabControl, SkinTabPage skinTabPage)
        {
            // Adding is skipped when the page is already present, so duplicate pages cannot appear
            // and the language is loaded only on a real add.
            if (!skinTabControl.TabPages.Contains(skinTabPage))
            {
                skinTabControl.TabPages.Add(skinTabPage);
                // A page that was detached misses earlier language changes, so its text is
                // reloaded in the current language with G_sFontFamily.
                MultiLanguage.LoadLanguage(skinTabPage, typeof(GMenu), G_sFontFamily);
            }
        }

        private void skinTabControlDelSkinTabPage(SkinTabControl skinTabControl, SkinTabPage skinTabPage)
        {
            if (skinTabControl.TabPages.Contains(skinTabPage))
            {
                skinTabControl.TabPages.Remove(skinTabPage);
            }
        }
        private static void TableLayoutPanel_AddRow(TableLayoutPanel table, Control control, int iPosition)
        {
            table.Controls.Add(control);
            // The row is counted back from the end: with RowCount 5, iPosition 1 puts the control
            // in row 4, the last one.
            table.SetRow(control, table.RowCount - iPosition);
        }

        private static void TableLayoutPanel_DeletRow(TableLayoutPanel table, RadioButton radioButtonDel)
        {
            // Returns at once if the button is not in the table.
            if (!table.Contains(radioButtonDel))
                return;

            for (int i = 0; i < table.Controls.Count; i++)
            {
                // Buttons are matched by type name and Name rather than by reference.
                if (table.Controls[i].GetType().ToString().Contains("RadioButton") &&
                    ((RadioButton)table.Controls[i]).Name.Equals(radioButtonDel.Name))
                {
                    //移除比较的行，有控件则ColumnCount不为0
                    for (int j = 0; j < table.ColumnCount; j++)
                        table.Controls.RemoveAt(i);
                    //上调所有后续行
                    for (; i < table.RowCount - 1; i++)
                    {
                        // The loop goes on from the same i, taken now as a row number, and moves
                        // the column-0 control of each later row up one row, stopping at RowCount
                        // - 1. For example, deleting at 2 in a 5-row table moves row 3 to 2 and
                        // row 4 to 3.
                        var radioButton = table.GetControlFromPosition(0, i + 1);
                        //有些行没有控件，此时跳过该行
                        if (radioButton != null)
                        {
                            table.SetCellPosition(radioButton,
                                new TableLayoutPanelCellPosition(0, i));
                        }
                    }
                    // Only the first matching button is removed.
                    break;
                }
            }
        }
        /// <summary>
        /// Disables each radio button whose enum value is above iMaxValue, for example value 5 with
        /// iMaxValue 3; a value equal to the maximum stays enabled. T must be an enum whose member
        /// names match the button names, and disabled buttons are never re-enabled here.
        /// </summary>
        private void RadioButtonStateEnable<T>(Control control, int iMaxValue)
        {
            Action<Control> controlStateDeal = c =>
            {
                if (c is RadioButton)
                {
                    // The helper splits the Name at the "__" divider, and the result is parsed as
                    // a member name of T.
                    var str = CToolClassLib.StrDeal.StringDeal.ControlValueAfterStrDiv(c.Name, "__");
                    try
                    {
                        // A name that is not a member of T throws, which is logged, and that
                        // button stays as it is.
                        var value = (T)Enum.Parse(typeof(T), str);
                        // The dynamic cast turns the boxed enum value into its number for the
                        // comparison.
                        if ((int)(dynamic)value > iMaxValue)
                        {
                            // The change is posted to the UI thread, so this method can run on a
                            // worker thread, and it takes effect later.
                            this.BeginInvoke(
                                new Action(() =>
                                {
                                    c.Enabled = false;
                                    // Tag "0" marks the button as disabled because the monitor's
                                    // maximum is exceeded.
                                    c.Tag = "0";
                                }));
                        }
                    }
                    catch (Exception e)
                    {
                        LogManager.GetLogger(LOG_TAG).Error(e.ToString());
                    }
                }
            };
            // Only the direct children of a table are visited; controls in nested containers are
            // not checked.
            if (control is TableLayoutPanel)
            {
                foreach (Control c in ((TableLayoutPanel)control).Controls)
                {
                    controlStateDeal(c);
                }
            }
            else
            {
                controlStateDeal(control);
            }
        }
        private void controlTextAttachChange(Control control, string strAttach)
        {
            try
            {
                // A null or empty suffix leaves the text unchanged.
                if (!string.IsNullOrEmpty(strAttach))
                {
                    this.BeginInvoke(
                        new Action(() =>
                        {
                            // The full-width colon is turned into ':' first, so the helper, which
                            // is given ':' as its marker, also works on text in languages that use
                            // the full-width form.
                            control.Text = CToolClassLib.StrDeal.StringDeal.BeforCountBackTheNCIncC(control.Text.Replace("：", ":"), ":", 1) + strAttach;
                        }));
                }
            }
            catch (Exception e)
            {
                LogManager.GetLogger(LOG_TAG).Error(e.ToString());
            }
        }
        /// <summary>
        /// Runs methodInvoker on a thread-pool thread while a rolling bar covers skinTabPage. It
        /// returns true only when the job was started. It returns false when a bar is already
        /// showing or when zppObjectLock cannot be taken within one second. iDelayTime is a sleep,
        /// in milliseconds, on the calling thread before the start.
        /// </summary>
        bool AsyncHandle(MethodInvoker methodInvoker, SkinTabPage skinTabPage, int iDelayTime = 0, bool SendCommand = false)
        {
            // Only one rolling bar can show at a time, so a second request is refused while one is
            // loading.
            if (DepandCSkin.ProgressIndeicator.CProgIndicatorTabPage.CProgIndicatorTabPage_c.SkinRollingBarInLoading())
            {
                return false;
            }
            try
            {
                //异步在线程竞争执行之前加锁，其锁作用域执行完成，解锁
                if (Monitor.TryEnter(zppObjectLock, 1000))
                {
                    // The bar is posted to the UI thread instead of shown directly, so the caller
                    // does not wait for painting.
                    BeginInvoke(
                        new Action(() =>
                        {
                            DepandCSkin.ProgressIndeicator.CProgIndicatorTabPage.CProgIndicatorTabPage_c.SkinRollingBarShow(skinTabPage, skinTabControlParent);
                        }));
                    Thread.Sleep(iDelayTime);
                    // The delegate's BeginInvoke runs the job on the thread pool, and the delegate
                    // itself is passed as the state so that the callback can call EndInvoke on it.
                    Action act = new Action(methodInvoker.Invoke);
                    act.BeginInvoke(new AsyncCallback(this.AsyncCallbackFun), act);
                    return true;
                }
            }
            catch (Exception e)
            {
                LogManager.GetLogger(LOG_TAG).Error(e.ToString());
                Monitor.Exit(zppObjectLock);
            }

            return false;
        }

        private void AsyncCallbackFun(IAsyncResult ar)
        {
            try
            {
                // EndInvoke rethrows any exception from the job; it is logged here, so the lock is
                // still released below.
                try
                {
                    (ar.AsyncState as Action).EndInvoke(ar);
                }
                catch (Exception ex)
                {
                    LogManager.GetLogger(LOG_TAG).Error(ex.ToString());
                }
                MethodInvoker methodInvoker = new MethodInvoker(
                    () =>
                    {
                        // Monitor.Exit must run on the thread that entered. Because the release is
                        // marshalled to the UI thread, AsyncHandle has to be called from the UI
                        // thread.
                        Monitor.Exit(zppObjectLock);
                        DepandCSkin.ProgressIndeicator.CProgIndicatorTabPage.CProgIndicatorTabPage_c.SkinRollingBarHide(skinTabControlParent);
                    });
                // The callback normally runs on a pool thread, so the release is marshalled; the
                // direct branch covers the case where it already runs on the UI thread.
                if (InvokeRequired)
                {
                    Invoke(methodInvoker);
                }
                else
                {
                    methodInvoker.Invoke();
                }
            }
            catch (Exception e)
            {
                LogManager.GetLogger(LOG_TAG).Error(e.ToString());
            }
        }

        /// <summary>
        /// 存储控制命令，判断是否已下发，减少打断显示器息屏功能
        /// </summary>
        /// <param name="control"></param>
        /// <param name="sControlName"></param>
        /// <returns></returns>
        private bool judgeControlSameOperate(TableLayoutPanel control, String sControlName)
        {
            // Tag keeps the last command name. A repeat returns true so that it is not sent again.
            // For example, "A", then "A", then "B" returns false, true, false. An empty Tag never
            // matches.
            if (sControlName.Equals(control.Tag))
            {
                return true;
            }
            else
            {
                control.Tag = sControlName;
                return false;
            }
        }
        #endregion
        private void GMenu_Paint(object sender, PaintEventArgs e)
        {
        }

        #region <<资源管理>>

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components holds the container built by the designer, and it is disposed only on an
            // explicit Dispose, not during finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

    }
}
