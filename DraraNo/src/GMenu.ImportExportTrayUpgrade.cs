/*
 * Partial class of the main skinned form, covering the low-blue-light mode page, importing and
 * exporting the settings XML, the tray icon menu, the Tools entry and the upgrade page. Settings
 * live in the CGMenuSetting singleton; grid layouts and the screen-close flag are read from and
 * written to the "Settings" section of an INI file through CIniFile_c. Monitor values are read and
 * written through DDCHelperAPI for the display at G_DisplayIDIndex. Control updates are mostly
 * queued with BeginInvoke, so these methods can be reached from worker threads once the form's
 * handle exists. Tray display items, language items and low-blue buttons are told apart by their
 * Name strings, so those names must keep the patterns the handlers parse.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Forms;
using System.Threading;
using System.Globalization;
using DraraNo.MutiLanguage;
using DraraNo.GMenuSetting;
using DraraNo.Properties;
using CToolClassLib.Sys;
using IniFileDealLib;
using MessageBox = System.Windows.Forms.MessageBox;
using ToolTip = System.Windows.Forms.ToolTip;
using CStorageLib.ConfigSetting;
using System.Reflection;
using Newtonsoft.Json;
using CToolClassLib.EnumDeal;
using CStorageLib.XMLConfig;
using CToolClassLib.ClassDeal;
using System.Runtime.InteropServices;
using CDirectoryDealLib;
using CToolClassLib.StrDeal;
using DraraNo.BrateNex.Main;
using Microsoft.CSharp.RuntimeBinder;
using CCWin.SkinControl;
using System.Timers;
using UpgradeConfig;
using log4net;
using DraraNo.UserException;
using ILoggerLib;
using CToolClassLib.UIControl;
using CSDDCHelperAPILib;
using CToolClassLib.App;
using CSDDCHelperAPILib.VCPCodeCmd;
using CCSkinControlUILib;
using System.Diagnostics.Eventing.Reader;
using static CSDDCHelperAPILib.VCPCodeCmd.CGMenuUICmdVal;
using System.Linq.Expressions;
using CSeparatorLib;
using System.Security.Cryptography;
using DraraNo;
namespace DraraNo
{
    public partial class GMenu : CCWin.CCSkinMain
    {
        #region 低蓝模式设置   

        /// <summary>
        /// Disables the whole tab and stops when the monitor's support mask lacks the sleep-lamp
        /// bit. Otherwise it highlights the button for the stored mode. bSendCommand only decides
        /// whether the value is first read back from the monitor; the button is always highlighted
        /// with false, so initialising never writes to the monitor.
        /// </summary>
        void GMenu_LowBlueModeIni(bool bSendCommand)
        {
            //控件可使用性        
            if ((GMenuSupportFun_E.NameValue_E_VCP_9bh_SleepLamp_F & GMenu.G_TPVDDCCI_VCPSupportFun_e) == 0)
            {
                // BeginInvoke only queues the change on the UI thread, so the return below can run
                // before the tab is actually disabled.
                BeginInvoke(new Action(() =>
                {
                    CControlDeal.SetControlEnabled(skinTabPageLowBlueModes, false);//UI设置
                }));
                return;
            }
            BeginInvoke(new Action(() =>
            {
                CControlDeal.SetControlEnabled(skinTabPageLowBlueModes, true);//UI设置
            }));

            //UI 初始化
            if (!bSendCommand)
            {
                // Reads the current mode from the monitor into the settings singleton;
                // iLowBlueModeMaxValue receives the extra value returned by reference.
                GMenuSetting.CGMenuSetting.getInstance().CGMenuData.LowBlueModes = DDCHelperAPI.getBRISALIOExternDDCCIValue_CS(G_DisplayIDIndex, CGMenuStdVCPCmd.eVCPOpCode_E.GMenu_GMenu_HK1_VCP_90_SleepLampMode, CGMenuStdVCPCmd.eVCPOpCode_E.GMenu_VCP_E1, (byte)89, ref iLowBlueModeMaxValue);
            }
            // Modes 0 to 4 map to Off, MultiMedia, Intent, Office and Reading; for example, a
            // stored 3 highlights the Office button. Any other value leaves all five images
            // untouched.
            if (GMenuSetting.CGMenuSetting.getInstance().CGMenuData.LowBlueModes == 0)
            {
                toolStripButtonLowBlueModeIni(toolStripButtonLowBlueOff.Name, false);
            }
            else if (GMenuSetting.CGMenuSetting.getInstance().CGMenuData.LowBlueModes == 1)
            {
                toolStripButtonLowBlueModeIni(toolStripButtonLowBlueMultiMedia.Name, false);
            }
            else if (GMenuSetting.CGMenuSetting.getInstance().CGMenuData.LowBlueModes == 2)
            {
                toolStripButtonLowBlueModeIni(toolStripButtonLowBlueIntent.Name, false);
            }
            else if (GMenuSetting.CGMenuSetting.getInstance().CGMenuData.LowBlueModes == 3)
            {
                toolStripButtonLowBlueModeIni(toolStripButtonLowBlueOffice.Name, false);
            }
            else if (GMenuSetting.CGMenuSetting.getInstance().CGMenuData.LowBlueModes == 4)
            {
                toolStripButtonLowBlueModeIni(toolStripButtonLowBlueReading.Name, false);
            }
        }

        /// <summary>
        /// Remembers the selected button's name so the click handler can ignore a repeated click.
        /// Each call below resets one button; the number passed is the mode written to the monitor
        /// if that button is the one selected.
        /// </summary>
        void toolStripButtonLowBlueModeIni(string toolStripButtonName, bool bSendCommand)
        {
            // This is set before any command is sent, so it holds the new selection even if the
            // write below throws.
            sToolStripButtonLowBlueModeUI = toolStripButtonName;
            toolStripButtonLowBoueModeChangeState(toolStripButtonName, bSendCommand, 0, toolStripButtonLowBlueOff, "close_normal", "close_focus");
            toolStripButtonLowBoueModeChangeState(toolStripButtonName, bSendCommand, 1, toolStripButtonLowBlueMultiMedia, "multimedia_normal", "multimedia_focus");
            toolStripButtonLowBoueModeChangeState(toolStripButtonName, bSendCommand, 2, toolStripButtonLowBlueIntent, "network_normal", "network_focus");
            toolStripButtonLowBoueModeChangeState(toolStripButtonName, bSendCommand, 3, toolStripButtonLowBlueOffice, "office_normal", "office_focus");
            toolStripButtonLowBoueModeChangeState(toolStripButtonName, bSendCommand, 4, toolStripButtonLowBlueReading, "read_normal", "read_focus");
        }

        /// <summary>
        /// Every button first gets its normal image. Only the button whose Name matches also gets
        /// its focus image, and only that one may send a command. Both images are set through
        /// queued BeginInvoke calls, so the focus image always lands after the normal one.
        /// </summary>
        void toolStripButtonLowBoueModeChangeState(string toolStripButtonName, bool bSendCommand, int iCurValue, ToolStripButton toolStripButton, string sNormalPicture, string sFocusPicture)
        {
            // The bitmap is looked up on the calling thread and captured by the queued delegate.
            Bitmap bitMapStatusNormalTmp = (Bitmap)Properties.Resources.ResourceManager.GetObject(sNormalPicture);
            BeginInvoke(new Action(() =>
            {
                toolStripButton.Image = bitMapStatusNormalTmp;
            }));

            if (toolStripButtonName.Equals(toolStripButton.Name))
            {
                BeginInvoke(new Action(() =>
                {
                    Bitmap bitMapStatusUISet = (Bitmap)Properties.Resources.ResourceManager.GetObject(sFocusPicture);
                    toolStripButton.Image = bitMapStatusUISet;
                }));
                //控制命令
                if (bSendCommand)
                {
                    // The monitor is written first. If this throws, the stored mode and the
                    // balloon below are skipped.
                    DDCHelperAPI.setBRISALIOExternDDCCIValue_CS(G_DisplayIDIndex, CGMenuStdVCPCmd.eVCPOpCode_E.GMenu_GMenu_HK1_VCP_90_SleepLampMode, CGMenuStdVCPCmd.eVCPOpCode_E.GMenu_VCP_E1, (byte)89, iCurValue);
                    GMenuSetting.CGMenuSetting.getInstance().CGMenuData.LowBlueModes = iCurValue;
                    // The balloon shows only when the SyncMessage setting is true.
                    notifyIconShowBalloonTip(this.skinTabPageLowBlueModes.Text, "-> " + toolStripButton.Text, ToolTipIcon.Info, GMenuSetting.CGMenuSetting.getInstance().CGMenuDataDisplay.SyncMessage);
                }
            }
        }

        /// <summary>
        /// Clicking the button that is already selected returns early, so the same mode is not
        /// written to the monitor twice. Senders of any other type are only logged.
        /// </summary>
        private void toolStripButtonLowBlue_Click(object sender, EventArgs e)
        {

            if (sender.GetType() == typeof(ToolStripButton))
            {
                ToolStripButton toolStripButtonTmp = (ToolStripButton)sender;

                if (toolStripButtonTmp.Name.Equals(sToolStripButtonLowBlueModeUI))
                {
                    return;
                }

                toolStripButtonLowBlueModeIni(toolStripButtonTmp.Name, true);
            }
            else
            {
                LogManager.GetLogger(LOG_TAG).Error("toolStripButtonLowBlue_Click WihtOut Deal");
            }
        }
        #endregion

        #region Export Import DeviceXmlDef
        public event Action eventGMenuConfigXMLSave;
        private void GMenu_GMAdvanceSettingsUIEventIni()
        {
            buttonAdSetImport.Click += new EventHandler(buttonImport_Click);
            buttonAdSetExport.Click += new EventHandler(buttonExport_Click);
        }

        /// <summary>
        /// Calls each subscriber on its own, so an exception in one is logged and the rest still
        /// run; a plain multicast call would stop at the first failure. A null event does nothing.
        /// </summary>
        private void eventActionDeal(Action eventActionTmp)
        {
            if (eventActionTmp != null)
            {
                foreach (Action item in eventActionTmp.GetInvocationList())
                {
                    try
                    {
                        item.Invoke();
                    }
                    catch (Exception ex)
                    {
                        LogManager.GetLogger(GMenu.LOG_TAG).Error(ex.ToString());
                    }
                }
            }
        }

        /// <summary>
        /// The counter is raised for the duration of the user-load event. Handler exceptions are
        /// caught inside eventActionDeal, so the decrement is still reached.
        /// </summary>
        void eventActionLoadXML()
        {

            G_DisplayInScanTimerStop++;
            eventActionDeal(eventGMenuConfigXMLUserLoad);
            G_DisplayInScanTimerStop--;

        }
        /// <summary>
        /// 导入XML设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonImport_Click(object sender, EventArgs e)
        {
            // Loads the last-used path, stored under the variable's own name, so the dialog opens
            // on it.
            ConfigAppSettings.MyKeyValue_GetSet(CNameReflecte.GetVarName<string>(sGMenuConfigFileNameIO, it => sGMenuConfigFileNameIO), ref sGMenuConfigFileNameIO);
            openFileDialogImport.FileName = sGMenuConfigFileNameIO;
            if (openFileDialogImport.ShowDialog() == DialogResult.OK)
            {
                // The chosen path is stored before loading, so the dialog reopens there next time
                // even if the import fails.
                ConfigAppSettings.MyKeyValue_GetSet(CNameReflecte.GetVarName<string>(sGMenuConfigFileNameIO, it => sGMenuConfigFileNameIO), ref sGMenuConfigFileNameIO, openFileDialogImport.FileName);
                try
                {
                    // The chosen file is copied to the clone path, and settings are read from that
                    // copy. The reload runs asynchronously on the selected tab only when the clone
                    // loads successfully; otherwise a warning balloon is shown.
                    CDirDeal.copyOneFile(sGMenuConfigFileNameIO, CXMLConfigManage.sConfigFileNameClone);
                    if (GMenuSetting.CGMenuSetting.getInstance().GMenuSettingClone(CXMLConfigManage.sConfigFileNameClone))
                    {
                        AsyncHandle(new MethodInvoker(eventActionLoadXML), (SkinTabPage)this.skinTabControlParent.SelectedTab, 0, false);
                    }
                    else
                    {
                        notifyIconShowBalloonTip(Application.ProductName, CImportExportEx.EX_ImportFail, ToolTipIcon.Warning, true);
                    }
                }
                catch (Exception ex)
                {
                    LogManager.GetLogger(LOG_TAG).Error(ex.ToString());
                }
            }
        }
        /// <summary>
        /// 导出XML设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonExport_Click(object sender, EventArgs e)
        {
            LogManager.GetLogger(LOG_TAG).Debug("Export Bgn");
            // The proposed name is built in the last-used folder. For example, with a last path of
            // C:\cfg\old.xml, ProductName P and monitor name M, the dialog proposes
            // C:\cfg\P_M.xml. Without a monitor name, the last path itself is proposed.
            ConfigAppSettings.MyKeyValue_GetSet(CNameReflecte.GetVarName<string>(sGMenuConfigFileNameIO, it => sGMenuConfigFileNameIO), ref sGMenuConfigFileNameIO);
            try
            {
                if (!string.IsNullOrEmpty(DDCHelperAPI.stMonitorEDIDInfo_t.sMonitorName))
                {
                    saveFileDialogExport.FileName = Path.GetDirectoryName(sGMenuConfigFileNameIO) + "\\" + Application.ProductName + "_" + DDCHelperAPI.stMonitorEDIDInfo_t.sMonitorName + ".xml";
                }
                else
                {
                    saveFileDialogExport.FileName = sGMenuConfigFileNameIO;
                }
            }
            catch (Exception ex)
            {
                // A failure while building the name is only logged, and the dialog still opens
                // with whatever FileName it already held.
                LogManager.GetLogger(LOG_TAG).Error(ex.ToString());
            }
            if (saveFileDialogExport.ShowDialog() == DialogResult.OK)
            {
                // The path is stored as soon as OK is pressed, before the save and copy are tried.
                ConfigAppSettings.MyKeyValue_GetSet(CNameReflecte.GetVarName<string>(sGMenuConfigFileNameIO, it => sGMenuConfigFileNameIO), ref sGMenuConfigFileNameIO, saveFileDialogExport.FileName);
                try
                {
                    //修改値 並保存值
                    GMenuSetting.CGMenuSetting.getInstance().GMenuSettingSaveXML();
                    // The in-memory settings are saved to the working XML first, so the exported
                    // copy holds the current values. If either step throws, the error is logged
                    // and "Export OK" is not written.
                    CDirDeal.copyOneFile(CXMLConfigManage.sConfigFileName, sGMenuConfigFileNameIO);

                }
                catch (Exception ex)
                {
                    LogManager.GetLogger(LOG_TAG).Error(ex.ToString());
                    return;
                }

                LogManager.GetLogger(LOG_TAG).Debug("Export OK");
            }
            else
            {
                LogManager.GetLogger(LOG_TAG).Debug("Export NO");
            }
        }
        #endregion
        #region  Muti Langage
        /// <summary>
        /// Raised through eventActionDeal at the end of languageMenuItemChecked, after the forms
        /// and menus have been relocalized.
        /// </summary>
        private event Action eventGMenuLanguageChange;
        #endregion
        #region TrayNotifyUI
        /// <summary>
        /// Each display drop-down shares one handler, which reads the grid id from the clicked
        /// item's Name. The foreach loops cast every drop-down item to ToolStripMenuItem, so these
        /// drop-downs may hold only that item type.
        /// </summary>
        private void TrayNotifyIconUIEventIni()
        {
            notifyIcon1.MouseClick += new MouseEventHandler(this.NotifyIcon1_MouseClick);
            foreach (System.Windows.Forms.ToolStripMenuItem item in display1ToolStripMenuItem.DropDownItems)
            {
                item.Click += new EventHandler(display1ToolStripMenuItem_Click);
            }
            foreach (System.Windows.Forms.ToolStripMenuItem item in display2ToolStripMenuItem.DropDownItems)
            {
                item.Click += new EventHandler(display2ToolStripMenuItem_Click);
            }

            exitScreenToolStripMenuItem.Click += new EventHandler(ExitScreenToolStripMenuItem_Click);



            foreach (System.Windows.Forms.ToolStripMenuItem item in LanguageToolStripMenuItem.DropDownItems)
            {
                item.Click += new EventHandler(this.languageSelectToolStripMenuItem_Click);

            }

            exitToolStripMenuItem.Click += new EventHandler(exitToolStripMenuItem_Click);
            rescanToolStripMenuItem.Click += new EventHandler(RescanToolStripMenuItem_Click);
            AOCGTooltoolStripMenuItem.Click += new EventHandler(AOCGTooltoolStripMenuItem_Click);
        }
        /// <summary>
        /// Adopts the system language once, on the first start. It does so only while the app
        /// default is still "en-US" and the installed UI culture, with "-" turned into "_" (for
        /// example "de-DE" becomes "de_DE"), is among the Language_E names.
        /// </summary>
        private void InitTrayNotifyUI()
        {
            try
            {
                //默认语言和系统语言是否一致以及时候启用
                string sSysLang = CultureInfo.InstalledUICulture.Name;
                if (Settings.Default.DefaultLanguage.Equals("en-US") && GMenuSetting.CGMenuSetting.getInstance().CGMenuDataTray.firstStartupLoadSystemLanguage)
                {
                    if (CEnumDeal.getListEnum_E<GMenuLang.Language_E>().Contains(sSysLang.Replace("-", "_")))
                    {
                        Settings.Default.DefaultLanguage = sSysLang;
                        Settings.Default.Save();
                    }
                }
                // The first-start flag is cleared and saved whether or not the system language was
                // adopted, so the check never runs again.
                GMenuSetting.CGMenuSetting.getInstance().CGMenuDataTray.firstStartupLoadSystemLanguage = false;
                GMenuSetting.CGMenuSetting.getInstance().GMenuSettingSaveXML();
                LogManager.GetLogger(LOG_TAG).Info("SystemLanguage =" + sSysLang + "+ APPLanguage =" + Settings.Default.DefaultLanguage);
            }
            catch (Exception ex)
            {
                LogManager.GetLogger(LOG_TAG).Error(ex.ToString());
            }
            //存储加载保存
            languageMenuItemChecked(Settings.Default.DefaultLanguage);
            BeginInvoke(new Action(() =>
            {
                //退出屏保屏蔽UI加载控件
                exitScreenToolStripMenuItem.Checked = GMenuSetting.CGMenuSetting.getInstance().CGMenuDataTray.exitScreenToolStripMenuCheck;
            }));
        }

        /// <summary>
        /// Nothing is shown when bShowBalloon is false. iTimeOut is passed as the timeout argument
        /// to ShowBalloonTip.
        /// </summary>
        private void notifyIconShowBalloonTip(string sTitle, string sText, ToolTipIcon toolTipIcon, bool bShowBalloon, int iTimeOut = 2)
        {
            if (bShowBalloon)
            {
                notifyIcon1.ShowBalloonTip(iTimeOut, sTitle, sText, toolTipIcon);
            }
        }
        /// <summary>
        /// Does nothing when the form is already visible. Otherwise it shows the form minimized,
        /// restores it to Normal, then activates it.
        /// </summary>
        private void thisWinformShow()
        {
            if (!this.Visible)
            {
                this.WindowState = FormWindowState.Minimized;
                this.Show();
                this.WindowState = FormWindowState.Normal;
                this.Activate();
            }
        }
        /// <summary>
        /// Runs under xbcObjectLock with bnotifyClick true. displayGridChange then only refreshes
        /// the menu checks and returns before restarting any screen process.
        /// </summary>
        private void NotifyIcon1_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            lock (xbcObjectLock)
            {
                judgeHasAttechedDisplay(true);
            }
        }
        private void notifyIcon1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            thisWinformShow();
        }

        /// <summary>
        /// The pre-change step runs on the clicked thread; the display reload itself runs
        /// asynchronously on the selected tab.
        /// </summary>
        private void RescanToolStripMenuItem_Click(object sender, EventArgs e)
        {
            thisWinformShow();
            RescanEventBeforeTablePageChange();
            AsyncHandle(new MethodInvoker(EnumMornitor_RescanEvent_ReLoad), (SkinTabPage)this.skinTabControlParent.SelectedTab, 0, false);
        }

        void exitAndSaveFile()
        {
            // Checks the static field rather than calling getInstant(), because the Tools handler
            // shows that getInstant() builds a new window whenever the field is null.
            if (WF_BrateNex.wF_BrateNex != null)
            {
                WF_BrateNex.getInstant().SaveBrateNexAllXMLFile();
            }
            GMenuSetting.CGMenuSetting.getInstance().GMenuSettingSaveXML();
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Writes CloseScreen=1 and restores opacity before the settings files are saved.
                exitScreenNormal();
                exitAndSaveFile();
                // The tray icon is removed while the window system still runs; left to its
                // finalizer, it would be removed after the display connection has closed.
                notifyIcon1.Dispose();
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
            catch (Exception ex)
            {
                LogManager.GetLogger(LOG_TAG).Error(ex.ToString());
            }
            // Reached whether or not the steps above threw, so the exit always proceeds.
            Application.ExitThread();
        }

        /// <summary>
        /// 设置默认语言
        /// </summary>
        /// <param name="lang"></param>
        public static void SetDefaultLanguage(string lang)
        {
            // 设置默认语言
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(lang);
            // The culture is built before anything is saved, so a name CultureInfo rejects throws
            // and leaves the stored default unchanged. Only the calling thread's UI culture is
            // changed.
            Settings.Default.DefaultLanguage = lang;
            Settings.Default.Save();
        }

        /// <summary>
        /// Unchecks every language item, then checks the first one whose Name contains the code
        /// with "_". For example, "zh-CN" matches an item whose name contains "zh_CN". It then
        /// stores the language, relocalizes the open forms and both context menus, and raises the
        /// language-change event last.
        /// </summary>
        private void languageMenuItemChecked(string sLanguage)
        {
            try
            {
                foreach (System.Windows.Forms.ToolStripMenuItem item in LanguageToolStripMenuItem.DropDownItems)
                {
                    item.Checked = false;
                }
                foreach (System.Windows.Forms.ToolStripMenuItem item in LanguageToolStripMenuItem.DropDownItems)
                {
                    if (item.Name.Contains(sLanguage.Replace("-", "_")))
                    {
                        item.Checked = true;
                        break;
                    }
                }
                SetDefaultLanguage(sLanguage);
                //Language配置文件的语言列表
                foreach (Form form in Application.OpenForms)
                {
                    // Open forms are matched by Name, so only forms named "GMenu" or "MessageForm"
                    // are relocalized. The tray menu and the "?" menu are not in OpenForms and are
                    // loaded separately below.
                    if (form.Name == "GMenu")
                    {
                        MultiLanguage.LoadLanguage(form, typeof(GMenu), G_sFontFamily);
                    }
                    else if (form.Name == "MessageForm")
                    {
                        MultiLanguage.LoadLanguage(form, typeof(MessageForm), G_sFontFamily);
                    }
                }
                MultiLanguage.LoadLanguage(this.contextMenuStripTray, typeof(GMenu), G_sFontFamily);
                MultiLanguage.LoadLanguage(this.skinContextMenuStripQuestion, typeof(GMenu), G_sFontFamily);
                // Subscribers run after all relocalizing is done, so they see the new texts.
                eventActionDeal(eventGMenuLanguageChange);
            }
            catch (Exception ex)
            {
                LogManager.GetLogger(LOG_TAG).Error("Error:" + ex.Message + "StackTrace:" + ex.StackTrace);
            }
        }

        /// <summary>
        /// Finds the first Language_E name, in declaration order, contained in the clicked item's
        /// Name and turns it back into a culture name. For example, zh_CN becomes "zh-CN". Items
        /// matching no enum name are ignored.
        /// </summary>
        private void languageSelectToolStripMenuItem_Click(object sender, EventArgs e)
        {

            if (sender is System.Windows.Forms.ToolStripMenuItem)
            {
                System.Windows.Forms.ToolStripMenuItem toolStripMenuItemTmp = (System.Windows.Forms.ToolStripMenuItem)sender;
                foreach (GMenuLang.Language_E item in Enum.GetValues(typeof(GMenuLang.Language_E)))
                {
                    string tmp = Enum.GetName(typeof(GMenuLang.Language_E), item);
                    if (toolStripMenuItemTmp.Name.Contains(tmp))
                    {
                        languageMenuItemChecked(tmp.Replace("_", "-"));
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// The chained assignment flips the stored flag and the menu check together on the UI
        /// thread. Turning it on writes CloseScreen=1 and restores opacity. Turning it off runs
        /// judgeHasAttechedDisplay(false), which writes CloseScreen=0 and reapplies the grid
        /// layouts.
        /// </summary>
        void ExitScreenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            
            BeginInvoke(new Action(() =>
            {
                exitScreenToolStripMenuItem.Checked = 
            GMenuSetting.CGMenuSetting.getInstance().CGMenuDataTray.exitScreenToolStripMenuCheck = !GMenuSetting.CGMenuSetting.getInstance().CGMenuDataTray.exitScreenToolStripMenuCheck;
                if (GMenuSetting.CGMenuSetting.getInstance().CGMenuDataTray.exitScreenToolStripMenuCheck)
                {
                    exitScreenNormal();
                }
                else
                {
                    judgeHasAttechedDisplay(false);
                }
            }));
        }

        /// <summary>
        /// Only restores the form's opacity state and writes the INI flag; it terminates no process
        /// itself.
        /// </summary>
        void exitScreenNormal()
        {
            GMenuScreenCloseSetOpacityOpen();
            CIniFile_c.WriteString("Settings", "CloseScreen", "1");
        }

        /// <summary>
        /// Both process names are terminated, and errors are only logged.
        /// </summary>
        private void exitScreen()
        {
            try
            {
                CApp.CutProcess(sScreenNameLM32);
                CApp.CutProcess(sScreenNameLM64);
            }
            catch (Exception ex)
            {
                LogManager.GetLogger(LOG_TAG).Error(ex.ToString());
            }
        }
        /// <summary>
        /// Reads the stored grid id for the given key, defaulting to "0". With bUserSet, an
        /// unchanged id returns that id as an int: stored "2" with a pick of "2" returns 2. A
        /// different id is written instead, so a pick of "3" stores 3 and continues. Without
        /// bUserSet, the menu checks are refreshed from the stored id. Returns 0 early for tray
        /// clicks, -1 on any exception, otherwise 0.
        /// </summary>
        public int displayGridChange(bool bnotifyClick, bool bUserSet, ToolStripMenuItem displayToolStripMenuItemTmp, string GridLayoutSetting = "GridLayoutSetting", string sGridIDTmp = "0")
        {
            try
            {
                string sGridID = "0";//默认有使能的Gird
                sGridID = CIniFile_c.ReadString("Settings", GridLayoutSetting, "0");
                if (bUserSet)
                {
                    if (sGridIDTmp.Equals(sGridID))
                    {
                        return Convert.ToInt32(sGridID);
                    }
                    else
                    {
                        CIniFile_c.WriteString("Settings", GridLayoutSetting, sGridIDTmp);
                    }
                }
                else
                {
                    displayToolStripMenuItemCheck(sGridID, displayToolStripMenuItemTmp);
                }

                // For tray clicks nothing beyond the INI and menu state is touched; the screen
                // process is left as it is.
                if (bnotifyClick) return 0;
                try
                {
                    // The running screen processes are terminated before the layout is reapplied,
                    // and a second attempt is made if the first one throws.
                    exitScreen();
                }
                catch (Exception ex)
                {
                    LogManager.GetLogger(LOG_TAG).Error(ex.ToString());
                    exitScreen();
                }





                // Both keys are checked whichever one changed. The process is restarted while
                // either display has a non-zero layout, and opacity is restored only when both are
                // "0".
                if (CIniFile_c.ReadString("Settings", "GridLayoutSetting", "0") != "0" || CIniFile_c.ReadString("Settings", "GridLayoutSetting2", "0") != "0")
                {
                    // Disposing the Process object releases only the handle, so the started
                    // program keeps running.
                    using (Process process_tmp = new Process())
                    {
                        process_tmp.StartInfo.UseShellExecute = true;
                        process_tmp.StartInfo.FileName = sScreenNameLM64 + ".exe";
                        process_tmp.StartInfo.CreateNoWindow = false;
                        process_tmp.StartInfo.WindowStyle = ProcessWindowStyle.Normal;
                        // A relative sSmartScreenPath is resolved against the current working
                        // directory.
                        process_tmp.StartInfo.WorkingDirectory = Path.GetFullPath(sSmartScreenPath);
                        process_tmp.Start();
                    }
                    GMenuScreenOpenSetOpacityClose();
                }
                else
                {
                    GMenuScreenCloseSetOpacityOpen();
                }
            }
            catch (Exception ex)
            {
                LogManager.GetLogger(LOG_TAG).Error(ex.ToString());
                return -1;
            }
            return 0;
        }

        /// <summary>
        /// Each item is cleared of its check and text. The item whose name, after
        /// ControlValueAfterStrDiv with the "__" divider, equals the id is checked and shows "√".
        /// Each item is updated in its own queued BeginInvoke.
        /// </summary>
        void displayToolStripMenuItemCheck(string sGridIDTmp, ToolStripMenuItem displayToolStripMenuItemTmp)
        {
            foreach (System.Windows.Forms.ToolStripMenuItem item in displayToolStripMenuItemTmp.DropDownItems)
            {
                BeginInvoke(new Action(() =>
                {
                    item.Checked = false;
                    item.Text = "";
                    if (CToolClassLib.StrDeal.StringDeal.ControlValueAfterStrDiv(item.Name, "__").Equals(sGridIDTmp))
                    {
                        item.Checked = true;
                        item.Text = "√";
                    }

                }));
            }

        }
        /// <summary>
        /// Stores the clicked id for the first display and clears the exit-screen flag. The checks
        /// are refreshed afterwards because the bUserSet path of displayGridChange does not redraw
        /// them.
        /// </summary>
        private void display1ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (sender is System.Windows.Forms.ToolStripMenuItem)
            {
                string displayToolStripMenuItemID = CToolClassLib.StrDeal.StringDeal.ControlValueAfterStrDiv(((ToolStripMenuItem)sender).Name, "__");
                displayGridChange(false, true, display1ToolStripMenuItem, "GridLayoutSetting", displayToolStripMenuItemID);
                BeginInvoke(new Action(() =>
                {
                //退出屏保屏蔽UI加载控件
                exitScreenToolStripMenuItem.Checked = 
                GMenuSetting.CGMenuSetting.getInstance().CGMenuDataTray.exitScreenToolStripMenuCheck = false;
                }));
                // Called even when displayGridChange returned early for an unchanged id, so the
                // checks always match the click.
                displayToolStripMenuItemCheck(displayToolStripMenuItemID, display1ToolStripMenuItem);
            }

        }

        /// <summary>
        /// Same flow as the first display, but it uses the GridLayoutSetting2 key and the second
        /// display's menu.
        /// </summary>
        private void display2ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (sender is System.Windows.Forms.ToolStripMenuItem)
            {
                string displayToolStripMenuItemID = CToolClassLib.StrDeal.StringDeal.ControlValueAfterStrDiv(((ToolStripMenuItem)sender).Name, "__");
                displayGridChange(false, true, display2ToolStripMenuItem, "GridLayoutSetting2", displayToolStripMenuItemID);
                BeginInvoke(new Action(() =>
                {
                //退出屏保屏蔽UI加载控件
                exitScreenToolStripMenuItem.Checked = 
                GMenuSetting.CGMenuSetting.getInstance().CGMenuDataTray.exitScreenToolStripMenuCheck = false;
                }));
                displayToolStripMenuItemCheck(displayToolStripMenuItemID, display2ToolStripMenuItem);
            }
        }

        /// <summary>
        /// Writes CloseScreen=0 and applies the first display's layout. It then enables the second
        /// display's menu, and applies its layout, only if at least two devices exist and one that
        /// is not primary is attached to the desktop. Otherwise that menu is disabled. Both layout
        /// calls go through displayGridChange, so with bnotifyClick false each can restart the
        /// screen process.
        /// </summary>
        private void judgeHasAttechedDisplay(bool bnotifyClick)
        {
            try
            {
                CIniFile_c.WriteString("Settings", "CloseScreen", "0");
                displayGridChange(bnotifyClick, false, display1ToolStripMenuItem);
                Action actionDispaly2Disable = new Action(() =>
                {
                    if (this.display2ToolStripMenuItem.Enabled)
                    {
                        this.display2ToolStripMenuItem.Enabled = false;
                    }
                });
                List<DISPLAY_DEVICE> displayDeviceslist = CWinSysDisplay.GetAllDisplayDevices();
                if (displayDeviceslist.Count >= 2)
                {
                    for (int i = 0; i < displayDeviceslist.Count; i++)
                    {
                        if (!displayDeviceslist[i].StateFlags.HasFlag(DisplayDeviceStateFlags.PrimaryDevice) && displayDeviceslist[i].StateFlags.HasFlag(DisplayDeviceStateFlags.AttachedToDesktop))
                        {
                            BeginInvoke(new Action(() =>
                            {
                                this.display2ToolStripMenuItem.Enabled = true;
                            }));
                            displayGridChange(bnotifyClick, false, display2ToolStripMenuItem, "GridLayoutSetting2");
                            // Stops at the first matching device, so the disable action is never
                            // queued in that case.
                            return;
                        }
                    }
                    BeginInvoke(actionDispaly2Disable);
                }
                else
                {
                    BeginInvoke(actionDispaly2Disable);
                }
            }
            catch (Exception ex)
            {
                LogManager.GetLogger(LOG_TAG).Error(ex.ToString());
            }
        }
        #endregion
        #region Tools
        /// <summary>
        /// If Show throws, the static instance is cleared and getInstant() builds a new window. A
        /// second failure is not caught here.
        /// </summary>
        private void AOCGTooltoolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                WF_BrateNex.getInstant().Show();
            }
            catch (Exception ex)
            {
                LogManager.GetLogger(LOG_TAG).Error(ex.ToString());
                WF_BrateNex.wF_BrateNex = null;
                GC.Collect();
                WF_BrateNex.getInstant().Show();
            }
        }

        #endregion
        #region Upgrade

        private void GMenu_UpgradeUIEventIni()
        {
            this.buttonUpgrage_Upgrage.Click += new EventHandler(ButtonUpgrage_Click);
            this.buttonUpgrage_Back.Click += new EventHandler(ButtonBackUpgrage_Click);
            this.checkBoxUpgrade_AutoUpgrade.Click += new EventHandler(CheckBoxUpgrade_AutoUpgrade_Click);
        }
        private void GMenu_UpgradeUIIni()
        {
            // upgradeUrl in the program's configuration file, when set, replaces this address.
            string sUpgradeUrl = "https://upgrade-server.example/BluePortServlets/client/info/update?";
            // With only the ref argument, a stored "upgradeUrl" value is read into sUpgradeUrl;
            // without one, the default above stays.
            ConfigAppSettings.MyKeyValue_GetSet("upgradeUrl", ref sUpgradeUrl);
            // The config is kept in a static field on CUpgradeConfig rather than on this form.
            CUpgradeConfig.CUpgradeConfigSetby_c = new CUpgradeConfig(
                sUpgradeUrl,
                "<APP_ID>",
                "1",
                "windows.test.gmenu"
                );
        }
        public void GMenuUpgradeConfig_Language()
        {
            // Reapplies the new-version label through controlTextAttachChange using
            // sNewVersionName.
            controlTextAttachChange(this.skinLabelUpgrade_NewVersion, sNewVersionName);
        }

        void GMenuUpgradeConfig_VersionShow()
        {
            // Copies the displayed version text into the upgrade page on the UI thread, so the
            // display label must already be filled.
            BeginInvoke(new Action(() =>
            {
                this.skinLabelCheckUpgrade_CurVersion.Text = this.skinLabelDisplay_Version.Text;
            }));
        }
        private void ButtonBackUpgrage_Click(object sender, EventArgs e)
        {
            // The main tab is selected first, so the upgrade tab is no longer the selected one
            // when it is removed.
            this.skinTabControlParent.SelectedTab = this.skinTabPageMain;
            skinTabControlDelSkinTabPage(this.skinTabControlParent, this.skinTabPageCheckUpgrade);
        }
        private void ButtonUpgrage_Click(Object sender, EventArgs e)
        {
            VersionCheckThreadStart();
        }

        void VersionCheckThreadStart()
        {
            // A non-empty downloaded package version means no new check is started.
            if (!string.IsNullOrEmpty(sHaveDownloadPackageVersion))
            {
                return;
            }
            // A new check thread is started only when no earlier one is still running.
            if (threadGMenu_VersionCheck == null || !threadGMenu_VersionCheck.IsAlive)
            {
                threadGMenu_VersionCheck = new Thread(GMenu_VersionCheck);
                threadGMenu_VersionCheck.Name = "GMenu_VersionCheck";
                threadGMenu_VersionCheck.Start();
            }
        }
        #endregion

    }
}
