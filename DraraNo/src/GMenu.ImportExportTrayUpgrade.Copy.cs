/*
 * Handles the main window's event logic for several areas. These are the low-blue-light mode
 * buttons (a DDC/CI command to the monitor), import and export of the XML settings file, the tray
 * icon and its context menu, and the upgrade check. Most state is shared through the CGMenuSetting
 * singleton and the "Settings" section of an INI file. That section holds GridLayoutSetting,
 * GridLayoutSetting2 and CloseScreen, which the tray handlers read and write. UI changes made
 * inside handlers are mostly queued with BeginInvoke so they run on the form's thread. The
 * *EventIni methods add handlers and are meant to run once before the user can click.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using CCWin;
using CCWin.SkinControl;
using CDirectoryDealLib;
using CSDDCHelperAPILib;
using CSDDCHelperAPILib.VCPCodeCmd;
using CStorageLib.ConfigSetting;
using CStorageLib.XMLConfig;
using CToolClassLib.App;
using CToolClassLib.ClassDeal;
using CToolClassLib.EnumDeal;
using CToolClassLib.InternetDeal;
using CToolClassLib.StrDeal;
using CToolClassLib.Sys;
using UpgradeConfig;
using IniFileDealLib;
using log4net;
using Newtonsoft.Json;
using DraraNo.GMenuSetting;
using DraraNo.MutiLanguage;
using DraraNo.Properties;
using DraraNo.UserException;

namespace DraraNo
{
    public partial class GMenu : CCSkinMain
    {
        #region Events

        #region GMAdvanceSettingsUI
        /// <summary>
        /// toolStripButtonBlueLight 共用事件Click事件
        /// </summary>
        private void toolStripButtonLowBoueModeChangeState(
            string toolStripButtonName,
            bool bSendCommand,
            int iCurValue,
            ToolStripButton toolStripButton,
            string sNormalPicture,
            string sFocusPicture
            )
        {
            //process normal
            Bitmap imgProcessNormal = (Bitmap)Resources.ResourceManager.GetObject(sNormalPicture);
            // Every button passed in is first reset to its normal image. Both image updates are
            // queued with BeginInvoke on the same form, so the normal image is queued before the
            // focus image and the matching button ends up showing focus.
            BeginInvoke(new Action(() =>
            {
                toolStripButton.Image = imgProcessNormal;
            }));

            //process pictrue and issue command
            if (toolStripButtonName.Equals(toolStripButton.Name))
            {
                // Only the button whose name equals toolStripButtonName gets the focus image. Only
                // that button can send the command, and only when bSendCommand is true.
                BeginInvoke(new Action(() =>
                {
                    toolStripButton.Image = (Bitmap)Resources.ResourceManager.GetObject(sFocusPicture);
                }));

                if (bSendCommand)
                {
                    // Sends iCurValue to the monitor at G_DisplayIDIndex through the DDC helper,
                    // with the two low-blue opcodes and 0x59 passed as given. The mode is stored
                    // in settings only after this call returns without throwing.
                    DDCHelperAPI.setBRISALIOExternDDCCIValue_CS(
                        G_DisplayIDIndex,
                        CGMenuStdVCPCmd.eVCPOpCode_E.eVCPOpCode_SDIAGuiLMOnOff,
                        CGMenuStdVCPCmd.eVCPOpCode_E.eVCPOpCode_SDIAGuiLMMode,
                        0x59,
                        iCurValue
                        );
                    // Stores the mode in the shared settings object so it is included the next
                    // time GMenuSettingSaveXML writes the XML.
                    CGMenuSetting.getInstance().CGMenuData.LowBlueModes = iCurValue;
                    // The balloon appears only when SyncMessage is true. It titles the message
                    // with the low-blue tab text and shows the chosen button's text.
                    notifyIconShowBalloonTip(skinTabPageLowBlueModes.Text, "-> " + toolStripButton.Text, ToolTipIcon.Info, CGMenuSetting.getInstance().CGMenuDataDisplay.SyncMessage, 2);
                }
            }
        }

        /// <summary>
        /// low blue Click事件
        /// </summary>
        private void toolStripButtonLowBlue_Click(object sender, EventArgs e)
        {
            // Only ToolStripButton senders are processed. Any other sender type reaches the error
            // log below.
            if (sender.GetType() == typeof(ToolStripButton))
            {
                ToolStripButton currentBtn = (ToolStripButton)sender;

                //不重复点击
                if (currentBtn.Name.Equals(sToolStripButtonLowBlueModeUI))
                {
                    return;
                }

                // Passes the clicked button's name on with true. Clicks on the already-selected
                // mode returned above, so the same mode is never re-applied.
                toolStripButtonLowBlueModeIni(currentBtn.Name, true); //ini button status
                return;
            }
            // Reached only for a non-ToolStripButton sender.
            LogManager.GetLogger(LOG_TAG).Error("toolStripButtonLowBlue_Click WihtOut Deal");
        }

        #endregion GMAdvanceSettingsUI


        /// <summary>
        /// 保存配置信息
        /// </summary>
        public event Action eventGMenuConfigXMLSave;



        #region GMenuAdvanceSettings UI

        /// <summary>
        /// Adds the import and export click handlers. Each extra call adds another subscription, so
        /// one click would then run the handler again.
        /// </summary>
        private void GMenu_GMAdvanceSettingsUIEventIni()
        {
            //gmadvacesettings
            buttonAdSetImport.Click += new System.EventHandler(this.buttonImport_Click);
            buttonAdSetExport.Click += new System.EventHandler(this.buttonExport_Click);
        }


        /// <summary>
        /// Invokes each subscriber one at a time. If one throws, the exception is logged and the
        /// remaining subscribers still run. A null event means no subscribers, and nothing happens.
        /// </summary>
        private void eventActionDeal(Action eventActionTmp)
        {
            if (eventActionTmp != null)
            {
                // GetInvocationList returns the subscribers in subscription order, so they run in
                // that order.
                Delegate[] subscibers = eventActionTmp.GetInvocationList();
                foreach (Action subscriber in subscibers)
                {
                    try
                    {
                        subscriber();
                    }
                    catch (Exception ex)
                    {
                        LogManager.GetLogger(LOG_TAG).Error(ex.ToString());
                    }
                }
            }
        }
        /// <summary>
        /// Wraps the user-load event so it can be handed to AsyncHandle as a MethodInvoker.
        /// </summary>
        private void eventActionLoadXML()
        {
            eventActionDeal(eventGMenuConfigXMLUserLoad);
        }
        /// <summary>
        /// 导入xml
        /// </summary>
        private void buttonImport_Click(object sender, EventArgs e)
        {
            // The two-argument call loads the last used import/export path from the app settings
            // into sGMenuConfigFileNameIO. The key is the name CNameReflecte.GetVarName returns
            // for that field.
            ConfigAppSettings.MyKeyValue_GetSet(CNameReflecte.GetVarName(sGMenuConfigFileNameIO, it => sGMenuConfigFileNameIO), ref sGMenuConfigFileNameIO);
            //ShowDialog
            openFileDialogImport.FileName = sGMenuConfigFileNameIO;
            // Cancelling the dialog ends the import with nothing changed.
            if (openFileDialogImport.ShowDialog() == DialogResult.OK)
            {
                // The three-argument call passes the chosen file, so the stored path follows the
                // user's choice before the copy below reads sGMenuConfigFileNameIO.
                ConfigAppSettings.MyKeyValue_GetSet(CNameReflecte.GetVarName(sGMenuConfigFileNameIO, it => sGMenuConfigFileNameIO), ref sGMenuConfigFileNameIO, openFileDialogImport.FileName);

                // The chosen file is copied over the clone path first, and only then does
                // CGMenuSetting load from that clone. On success, the user-load event is queued
                // for the selected tab. On failure, a warning balloon appears. If the copy or load
                // throws, the exception is only logged and no message is shown.
                try
                {
                    //Copy
                    CDirDeal.copyOneFile(sGMenuConfigFileNameIO, CXMLConfigManage.sConfigFileNameClone);
                    //GMenuSetting
                    if (CGMenuSetting.getInstance().GMenuSettingClone(CXMLConfigManage.sConfigFileNameClone))
                    {
                        // Subscribers run through eventActionDeal, so one failing reload handler
                        // does not stop the others.
                        AsyncHandle((MethodInvoker)eventActionLoadXML, skinTabControlParent.SelectedTab as SkinTabPage);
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
        /// 导出xml
        /// </summary>
        private void buttonExport_Click(object sender, EventArgs e)
        {
            // Export suggests a file name, lets the user pick a target, saves the current
            // settings, then copies the saved XML to the chosen path.
            LogManager.GetLogger(LOG_TAG).Debug("Export Bgn");

            //GetStoreVarValue
            ConfigAppSettings.MyKeyValue_GetSet(CNameReflecte.GetVarName(sGMenuConfigFileNameIO, it => sGMenuConfigFileNameIO), ref sGMenuConfigFileNameIO);

            try
            {
                // When the monitor name from EDID is known, the suggested name is built from the
                // folder of the last path. For example, last path C:\cfg\a.xml, product P and
                // monitor M give C:\cfg\P_M.xml. Otherwise, the last path is suggested as it is.
                if (!string.IsNullOrEmpty(DDCHelperAPI.stMonitorEDIDInfo_t.sMonitorName))
                {
                    saveFileDialogExport.FileName =
                        Path.GetDirectoryName(sGMenuConfigFileNameIO) + "\\"
                        + Application.ProductName + "_"
                        + DDCHelperAPI.stMonitorEDIDInfo_t.sMonitorName + ".xml";
                }
                else
                {
                    saveFileDialogExport.FileName = sGMenuConfigFileNameIO;
                }
            }
            catch (Exception ex)
            {
                // If building the name throws, it is only logged and the dialog still opens with
                // its previous file name.
                LogManager.GetLogger(LOG_TAG).Error(ex.ToString());
            }

            // Cancelling only logs "Export NO". The stored path is left unchanged.
            if (saveFileDialogExport.ShowDialog() == DialogResult.OK)
            {
                ConfigAppSettings.MyKeyValue_GetSet(CNameReflecte.GetVarName(sGMenuConfigFileNameIO, it => sGMenuConfigFileNameIO), ref sGMenuConfigFileNameIO, saveFileDialogExport.FileName);
                // The save runs before the copy so the exported file holds the current in-memory
                // settings, not an older XML.
                try
                {
                    //GMenuSetting Save
                    CGMenuSetting.getInstance().GMenuSettingSaveXML();
                    //Copy
                    CDirDeal.copyOneFile(CXMLConfigManage.sConfigFileName, sGMenuConfigFileNameIO);
                }
                catch (Exception ex)
                {
                    LogManager.GetLogger(LOG_TAG).Error(ex.ToString());
                    // Returning here keeps "Export OK" from being logged after a failed save or
                    // copy.
                    return;
                }

                LogManager.GetLogger(LOG_TAG).Debug("Export OK");
            }
            else
            {
                LogManager.GetLogger(LOG_TAG).Debug("Export NO");
            }
        }
        #endregion GMenuAdvanceSettings UI

        #region TrayNotifyIcon

        /// <summary>
        /// Raised at the end of languageMenuItemChecked after the forms are re-translated.
        /// Subscribers run through eventActionDeal.
        /// </summary>
        private event Action eventGMenuLanguageChange;
        /// <summary>
        /// 事件初始化
        /// </summary>
        private void TrayNotifyIconUIEventIni()
        {
            // Each display submenu's items share one handler, which reads the grid ID from the
            // item's name. Language items share one handler, which matches the item name against
            // Language_E.
            notifyIcon1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.NotifyIcon1_MouseClick);
            foreach (ToolStripMenuItem tmpItem in display1ToolStripMenuItem.DropDownItems)
            {
                // Assumes every drop-down item is a ToolStripMenuItem. A separator in the list
                // would make this cast in foreach throw.
                tmpItem.Click += new System.EventHandler(this.display1ToolStripMenuItem_Click);
            }
            foreach (ToolStripMenuItem tmpItem in display2ToolStripMenuItem.DropDownItems)
            {
                tmpItem.Click += new System.EventHandler(this.display2ToolStripMenuItem_Click);
            }
            exitScreenToolStripMenuItem.Click += new System.EventHandler(this.ExitScreenToolStripMenuItem_Click);
            foreach (ToolStripMenuItem tmpItem in LanguageToolStripMenuItem.DropDownItems)
            {
                tmpItem.Click += new System.EventHandler(this.languageSelectToolStripMenuItem_Click);
            }
            exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            rescanToolStripMenuItem.Click += new System.EventHandler(this.RescanToolStripMenuItem_Click);
            AOCGTooltoolStripMenuItem.Click += new System.EventHandler(this.AOCGTooltoolStripMenuItem_Click);
        }

        /// <summary>
        /// InitTrayNotifyUI
        /// </summary>
        private void InitTrayNotifyUI()
        {
            //Language
            try
            {
                // InstalledUICulture is the OS install language, such as "zh-CN". It is adopted
                // only if the stored language is still "en-US", the first-startup flag is set, and
                // "zh_CN" (with '-' replaced by '_') is a Language_E name.
                string systemLanguage = CultureInfo.InstalledUICulture.Name;
                //首次启动时设置为系统界面
                if (Settings.Default.DefaultLanguage.Equals("en-US")
                    && CGMenuSetting.getInstance().CGMenuDataTray.firstStartupLoadSystemLanguage
                    && CEnumDeal.getListEnum_E<MutiLanguage.GMenuLang.Language_E>().Contains(systemLanguage.Replace("-", "_"))
                    )
                {
                    Settings.Default.DefaultLanguage = systemLanguage;
                    Settings.Default.Save();
                }
                // The flag is cleared and saved whether or not the switch happened, so the system
                // language is only considered on the first run.
                CGMenuSetting.getInstance().CGMenuDataTray.firstStartupLoadSystemLanguage = false;
                CGMenuSetting.getInstance().GMenuSettingSaveXML();
                LogManager.GetLogger(LOG_TAG).Info("SystemLanguage =" + systemLanguage + "+ APPLanguage =" + Settings.Default.DefaultLanguage);
            }
            catch (Exception ex)
            {
                LogManager.GetLogger(LOG_TAG).Error(ex.ToString());
            }
            // Runs outside the try, so the language is applied even if the detection above failed.
            // It also re-saves DefaultLanguage through SetDefaultLanguage.
            languageMenuItemChecked(Settings.Default.DefaultLanguage);
            //exitScreenToolStripMenuItem Check Init
            BeginInvoke(new System.Action(() =>
            {
                // Syncs the exit-screen menu check with the persisted flag.
                exitScreenToolStripMenuItem.Checked =
                 CGMenuSetting.getInstance().CGMenuDataTray.exitScreenToolStripMenuCheck;
            }));
        }

        /// <summary>
        /// 弹框提示
        /// </summary>
        private void notifyIconShowBalloonTip(string sTitle, string sText, ToolTipIcon toolTipIcon, bool bShowBalloon, int iTimeOut = 2)
        {
            // When bShowBalloon is false nothing is shown. Callers pass a settings flag such as
            // SyncMessage or true.
            if (bShowBalloon)
            {
                notifyIcon1.ShowBalloonTip(
                    iTimeOut,
                    sTitle,
                    sText,
                    toolTipIcon
                );
            }
        }

        /// <summary>
        /// thisWinformShow
        /// </summary>
        private void thisWinformShow()
        {
            // A hidden form is shown minimized and then set to Normal, which restores it, and
            // Activate gives it focus. An already visible form is left untouched even if it is
            // minimized.
            if (!this.Visible)
            {
                this.WindowState = FormWindowState.Minimized;
                this.Show();
                this.WindowState = FormWindowState.Normal;
                this.Activate();
            }
        }

        /// <summary>
        /// Notify The mouse click Display
        /// </summary>
        private void NotifyIcon1_MouseClick(object sender, MouseEventArgs e)
        {
            // xbcObjectLock keeps overlapping tray clicks from running the display checks at the
            // same time. Passing true makes displayGridChange stop after refreshing the check
            // marks, without restarting any screen process.
            lock (xbcObjectLock)
            {
                judgeHasAttechedDisplay(true);
            }
        }

        private void notifyIcon1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Shows the window only. No display or grid logic runs here.
            thisWinformShow();
        }

        private void RescanToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The window is shown first. The rescan reload is then queued through AsyncHandle for
            // whichever tab is selected.
            thisWinformShow();
            //第一页时无法触发重新扫描事件，
            RescanEventBeforeTablePageChange();
            //启动界面重载
            AsyncHandle((MethodInvoker)EnumMornitor_RescanEvent_ReLoad, skinTabControlParent.SelectedTab as SkinTabPage);
        }

        /// <summary>
        /// Exit the Winfrom
        /// </summary>
        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //Save at the exit
            try
            {
                // exitScreenNormal records CloseScreen=1 before the settings are saved. Any
                // exception is logged and the application still exits below.
                exitScreenNormal();
                CGMenuSetting.getInstance().GMenuSettingSaveXML();
                //GC关闭
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
            catch (Exception ex)
            {
                LogManager.GetLogger(LOG_TAG).Error(ex.ToString());
            }

            // ExitThread ends the message loop on the calling thread, which closes the forms on
            // that thread.
            Application.ExitThread();
        }

        /// <summary>
        /// SetDefaultLanguage
        /// </summary>
        public static void SetDefaultLanguage(String lang)
        {
            // Changes the UI culture of the calling thread only, then persists the name. An
            // unknown culture name makes the CultureInfo constructor throw before anything is
            // saved.
            System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(lang);
            Settings.Default.DefaultLanguage = lang;
            Settings.Default.Save();
        }

        /// <summary>
        /// LanguageToolStripMenuItem Manual Checked
        /// </summary>
        private void languageMenuItemChecked(string sLanguage)
        {
            try
            {
                // Two passes are needed. The first clears every check. The second checks only the
                // first item whose name contains the code with '-' replaced by '_'. For example,
                // "zh-CN" checks the first item whose name contains "zh_CN".
                foreach (ToolStripMenuItem toolStripMenuItem in LanguageToolStripMenuItem.DropDownItems)
                {
                    toolStripMenuItem.Checked = false;
                }
                foreach (ToolStripMenuItem toolStripMenuItem in LanguageToolStripMenuItem.DropDownItems)
                {
                    if (toolStripMenuItem.Name.Contains(sLanguage.Replace("-", "_")))
                    {
                        toolStripMenuItem.Checked = true;
                        break;
                    }
                }

                // Any exception from an invalid culture name lands in the catch below, after the
                // menu checks have already changed.
                SetDefaultLanguage(sLanguage);

                // Only open forms named GMenu or MessageForm are re-translated. The tray menu is
                // not a form, so it is loaded separately below.
                foreach (Form form in Application.OpenForms)
                {
                    if (form.Name == typeof(GMenu).Name)
                    {
                        MultiLanguage.LoadLanguage(form, typeof(GMenu), G_sFontFamily);
                    }
                    else if (form.Name == typeof(MessageForm).Name)
                    {
                        MultiLanguage.LoadLanguage(form, typeof(MessageForm), G_sFontFamily);
                    }
                }
                //TrayNotify
                MultiLanguage.LoadLanguage(this.contextMenuStripTray, typeof(GMenu), G_sFontFamily);

                //Language Change
                eventActionDeal(eventGMenuLanguageChange);
            }
            catch (Exception ex)
            {
                // Logs the message and stack trace. The language event is skipped when anything
                // above throws.
                LogManager.GetLogger(LOG_TAG).Error("Error:" + ex.Message + "StackTrace:" + ex.StackTrace);
            }
        }

        /// <summary>
        /// 语言切换 流程不固定
        /// </summary>
        private void languageSelectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Finds the first Language_E name contained in the clicked item's name and converts
            // '_' to '-' to get a culture name, such as zh_CN → zh-CN. An item matching no enum
            // name does nothing.
            if (sender is ToolStripMenuItem)
            {
                ToolStripMenuItem toolStripMenuItemTmp = (ToolStripMenuItem)sender;
                foreach (MutiLanguage.GMenuLang.Language_E Language_ETmp in Enum.GetValues(typeof(MutiLanguage.GMenuLang.Language_E)))
                {
                    string enumValue = Enum.GetName(typeof(MutiLanguage.GMenuLang.Language_E), Language_ETmp);
                    if (toolStripMenuItemTmp.Name.Contains(enumValue))
                    {
                        languageMenuItemChecked(enumValue.Replace("_", "-"));//语言重置
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// exitScreen
        /// </summary>
        private void ExitScreenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // One chained assignment flips the persisted flag and the menu check together. Checked
            // closes the screen through exitScreenNormal. Unchecked re-runs the display checks
            // with false, which re-applies the stored grid layouts and can restart the screen
            // process.
            BeginInvoke(new Action(
                () =>
                {
                    //Check Enable||Disable
                    exitScreenToolStripMenuItem.Checked =
                        CGMenuSetting.getInstance().CGMenuDataTray.exitScreenToolStripMenuCheck =
                        !CGMenuSetting.getInstance().CGMenuDataTray.exitScreenToolStripMenuCheck;
                    if (CGMenuSetting.getInstance().CGMenuDataTray.exitScreenToolStripMenuCheck)
                    {
                        exitScreenNormal();
                    }
                    else
                    {
                        judgeHasAttechedDisplay(false);
                    }
                }
                )
            );
        }

        /// <summary>
        /// judgeHasAttechedDisplay later resets the recorded CloseScreen value to "0".
        /// </summary>
        private void exitScreenNormal()
        {
            GMenuScreenCloseSetOpacityOpen();

            //记录
            CIniFile_c.WriteString("Settings", "CloseScreen", "1");
        }

        /// <summary>
        /// Process the screen only this
        /// </summary>
        private void exitScreen()
        {
            try
            {
                // Kills the process names in sScreenNameLM32 and sScreenNameLM64. If the first
                // call throws, the second is skipped and the error is logged.
                CApp.CutProcess(sScreenNameLM32);
                CApp.CutProcess(sScreenNameLM64);
            }
            catch (Exception ex)
            {
                LogManager.GetLogger(LOG_TAG).Error(ex.ToString());
            }
        }

        /// <summary>
        /// 数据处理及功能实现分开
        /// </summary>
        public int displayGridChange(bool bnotifyClick, bool bUserSet, ToolStripMenuItem displayToolStripMenuItemTmp, string GridLayoutSetting = "GridLayoutSetting", string sGridIDTmp = "0")
        {
            // Returns 0 on normal completion, the current grid ID when the user re-picks it, and
            // -1 on error. With the INI key at "2", picking "2" returns 2 and changes nothing.
            // Picking "3" writes "3", kills the screen processes and restarts them because a
            // layout is set.
            try
            {
                string currentGridID = "0";
                currentGridID = CIniFile_c.ReadString("Settings", GridLayoutSetting, "0");
                // A user pick writes the new ID. A non-user call only refreshes the submenu check
                // marks from the stored ID.
                if (bUserSet)
                {
                    if (sGridIDTmp.Equals(currentGridID))
                    {
                        return Convert.ToInt32(currentGridID);
                    }
                    else
                    { 
                        //Write               
                        CIniFile_c.WriteString("Settings", GridLayoutSetting, sGridIDTmp);
                    }
                }
                else
                {
                    //select disk insert the old one is selected
                    displayToolStripMenuItemCheck(currentGridID, displayToolStripMenuItemTmp);
                }

                // Tray-icon clicks stop here after refreshing the checks, so they never kill or
                // restart the screen process.
                if (bnotifyClick)
                {
                    return 0;
                }

                try
                {
                    // The catch calls exitScreen again. exitScreen already logs its own errors, so
                    // this catch only sees exceptions that escape it.
                    exitScreen(); //shutdown slaves
                }
                catch (Exception ex)
                {
                    LogManager.GetLogger(LOG_TAG).Error(ex.ToString());
                    exitScreen(); //maybe exception twice is normal!!!
                }
                // Both layout keys are read regardless of the GridLayoutSetting argument. The
                // screen process runs if either display has a layout other than "0".
                if (CIniFile_c.ReadString("Settings",
                    "GridLayoutSetting", "0") != "0"
                    || CIniFile_c.ReadString("Settings",
                    "GridLayoutSetting2", "0") != "0"
                    )
                {
                    using (Process bootproc = new Process())
                    {
                        // Starts the executable named by sScreenNameLM64 plus ".exe" with
                        // sSmartScreenPath as the working directory. Disposing the Process object
                        // does not end the started program.
                        bootproc.StartInfo.UseShellExecute = true;
                        bootproc.StartInfo.FileName = sScreenNameLM64 + ".exe";
                        bootproc.StartInfo.CreateNoWindow = false;
                        bootproc.StartInfo.WindowStyle = ProcessWindowStyle.Normal;
                        bootproc.StartInfo.WorkingDirectory = Path.GetFullPath(sSmartScreenPath);
                        bootproc.Start();
                    }

                    // The branch picks GMenuScreenOpenSetOpacityClose when a layout is active and
                    // GMenuScreenCloseSetOpacityOpen when none is.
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
        /// CurrentChecked Or Not
        /// </summary>
        private void displayToolStripMenuItemCheck(string sGridIDTmp, ToolStripMenuItem displayToolStripMenuItemTmp)
        {
            // Each item gets its own queued update. Every item is unchecked and its text cleared,
            // and only the item whose name part after "__" equals the ID is checked and shows "√".
            // For example, an item ending "__3" matches ID "3".
            foreach (ToolStripMenuItem toolStripMenuItem in displayToolStripMenuItemTmp.DropDownItems)
            {
                BeginInvoke(new Action(() =>
                {
                    toolStripMenuItem.Checked = false;
                    toolStripMenuItem.Text = "";
                    if (StringDeal.ControlValueAfterStrDiv(toolStripMenuItem.Name, "__").Equals(sGridIDTmp))
                    {
                        toolStripMenuItem.Checked = true;
                        //[toolStripMenuItem.Text=="" is ERROR NOT KNOW WHY]
                        toolStripMenuItem.Text = "√";
                    }
                }));
            }
        }

        private void display1ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (sender is ToolStripMenuItem)
            {
                // The grid ID is the part of the clicked item's name after "__".
                string iGridIDTmp = StringDeal.ControlValueAfterStrDiv(((ToolStripMenuItem)sender).Name, "__");
                // The return value is ignored. The exit-screen flag is cleared and the check marks
                // refreshed even when the same layout was re-picked.
                displayGridChange(false, true, display1ToolStripMenuItem, "GridLayoutSetting", iGridIDTmp);
                //Enable ExitScreen
                BeginInvoke(new Action(
                    () =>
                    {
                        //Check Enable||Disable
                        exitScreenToolStripMenuItem.Checked =
                            CGMenuSetting.getInstance().CGMenuDataTray.exitScreenToolStripMenuCheck =
                            false;
                    }
                ));
                //Enable Current
                displayToolStripMenuItemCheck(iGridIDTmp, display1ToolStripMenuItem);
            }
        }

        private void display2ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (sender is ToolStripMenuItem)
            {
                string iGridIDTmp = StringDeal.ControlValueAfterStrDiv(((ToolStripMenuItem)sender).Name, "__");
                // Same flow as the first display, but stored under GridLayoutSetting2 and shown in
                // the second display's submenu.
                displayGridChange(false, true, display2ToolStripMenuItem, "GridLayoutSetting2", iGridIDTmp);
                //Enable ExitScreen
                BeginInvoke(new System.Action(
                    () =>
                    {
                        //Check Enable||Disable
                        exitScreenToolStripMenuItem.Checked =
                            CGMenuSetting.getInstance().CGMenuDataTray.exitScreenToolStripMenuCheck =
                            false;
                    }
                ));
                //Enable Current
                displayToolStripMenuItemCheck(iGridIDTmp, display2ToolStripMenuItem);
            }
        }

        /// <summary>
        /// Resets CloseScreen to "0" and applies display 1's stored layout. It then looks for a
        /// display that is attached to the desktop and is not primary. If one is found, the
        /// second-display menu is enabled and that layout is applied. Otherwise, the menu is
        /// disabled.
        /// </summary>
        private void judgeHasAttechedDisplay(bool bnotifyClick)
        {
            try
            {
                //重置记录
                CIniFile_c.WriteString("Settings", "CloseScreen", "0");
                displayGridChange(bnotifyClick, false, display1ToolStripMenuItem, "GridLayoutSetting", "0");
                System.Action disableDisplay2 = new Action(
                    () =>
                    {
                        if (display2ToolStripMenuItem.Enabled)
                        {
                            display2ToolStripMenuItem.Enabled = false;
                        }
                    }
                );
                // With fewer than two devices no search is done, and the second-display menu is
                // disabled.
                List<CToolClassLib.Sys.DISPLAY_DEVICE> lLDisplayDevices = CWinSysDisplay.GetAllDisplayDevices();
                if (lLDisplayDevices.Count >= 2)
                {
                    for (int i = 0; i < lLDisplayDevices.Count; i++)
                    {
                        //过滤主显 显卡
                        if (!lLDisplayDevices[i].StateFlags.HasFlag(DisplayDeviceStateFlags.PrimaryDevice)
                            && lLDisplayDevices[i].StateFlags.HasFlag(DisplayDeviceStateFlags.AttachedToDesktop)
                            )
                        {
                            //Enablize Display2
                            BeginInvoke(new Action(
                                () =>
                                {
                                    //Enable ExitScreen
                                    display2ToolStripMenuItem.Enabled = true;
                                }
                            ));
                            //第二显才打开显示
                            displayGridChange(bnotifyClick, false, display2ToolStripMenuItem, "GridLayoutSetting2", "0");
                            // Stops at the first qualifying device, so display 2's layout is
                            // applied at most once per call.
                            return;
                        }
                    }
                    //Can not find the display
                    BeginInvoke(disableDisplay2);
                }
                else
                {
                    BeginInvoke(disableDisplay2);
                }
            }
            catch (Exception ex)
            {
                LogManager.GetLogger(LOG_TAG).Error(ex.ToString());
            }
        }

        /// <summary>
        /// AOCGToolOpen
        /// </summary>
        private void AOCGTooltoolOpen()
        {
            // Syncs the menu check with the persisted flag. The tool is started only when the flag
            // is set.
            BeginInvoke(new System.Action(
                () =>
                {
                    AOCGTooltoolStripMenuItem.Checked = CGMenuSetting.getInstance().CGMenuDataTray.AOCGToolStripMenuCheck;
                }
            ));
            if (CGMenuSetting.getInstance().CGMenuDataTray.AOCGToolStripMenuCheck)
            {
                CApp.StartProcess(sAOCGToolPath, sAOCGToolName);
            }
        }

        private void AOCGTooltoolStripMenuItem_Click(object sender, EventArgs e)
        {
            BeginInvoke(new System.Action(
                () =>
                {
                    // Flips the persisted flag and the check together. Checking starts the tool;
                    // unchecking does not stop an already running tool.
                    AOCGTooltoolStripMenuItem.Checked =
                        CGMenuSetting.getInstance().CGMenuDataTray.AOCGToolStripMenuCheck =
                        !CGMenuSetting.getInstance().CGMenuDataTray.AOCGToolStripMenuCheck;
                    if (CGMenuSetting.getInstance().CGMenuDataTray.AOCGToolStripMenuCheck)
                    {
                        //LANRALIN Tool Start
                        CApp.StartProcess(sAOCGToolPath, sAOCGToolName);
                    }
                }
                )
            );
        }
        #endregion TrayNotifyIcon

        #region GMenuUpgrade UI
        private void GMenu_UpgradeUIEventIni()
        {
            // The upgrade config object is created here too, so this must run before any version
            // check reads it.
            buttonUpgrage_Upgrage.Click += new EventHandler(ButtonUpgrage_Click);
            buttonUpgrage_Back.Click += new EventHandler(ButtonBackUpgrage_Click);
            checkBoxUpgrade_AutoUpgrade.Click += new System.EventHandler(this.CheckBoxUpgrade_AutoUpgrade_Click);
            //Ini
            GMenu_UpgradeIniOnce();
        }

        private void GMenu_UpgradeIniOnce()
        {
            // Sets the static upgrade configuration to the fixed request base URL and identifiers
            // that GMenu_VersionCheck reads through getCUpgradeConfig_c.
            UpgradeConfig.CUpgradeConfig.CUpgradeConfigSetby_c = new UpgradeConfig.CUpgradeConfig("https://upgrade.example/client/info/update?", "YOUR_PRODUCT_ID", "1", "windows.test.gmenu");
        }

        /// <summary>
        /// 需与版本API变动配合
        /// </summary>
        public void GMenuUpgradeConfig_Language()
        {
            // Passes the last known version name back to controlTextAttachChange with the
            // new-version label.
            controlTextAttachChange(skinLabelUpgrade_NewVersion, sNewVersionName);
        }

        /// <summary>
        /// 显示当前版本
        /// </summary>
        private void GMenuUpgradeConfig_VersionShow()
        {
            BeginInvoke(new System.Action(
                    () =>
                    {
                        // Copies the version text already shown on the display page. The write is
                        // queued, so it runs on the UI thread.
                        skinLabelCheckUpgrade_CurVersion.Text = skinLabelDisplay_Version.Text;
                    }
                )
            );
        }

        private void ButtonBackUpgrage_Click(object sender, EventArgs e)
        {
            // Switches to the main tab before removing the upgrade page from the tab control.
            skinTabControlParent.SelectedTab = skinTabPageMain;
            //Remove the pageUpgrade
            skinTabControlDelSkinTabPage(skinTabControlParent, skinTabPageCheckUpgrade);
        }

        /// <summary>
        /// 立刻升级
        /// </summary>
        private void ButtonUpgrage_Click(object sender, EventArgs e)
        {
            VersionCheckThreadStart();
        }

        private void VersionCheckThreadStart()
        {
            // No check starts once a package version has been downloaded.
            if (!string.IsNullOrEmpty(sHaveDownloadPackageVersion))
            {
                return;
            }
            // The thread is created only while the field is null. Nothing here resets it, so
            // further clicks do not start a second check thread.
            if (threadGMenu_VersionCheck == null)
            {
                threadGMenu_VersionCheck = new Thread(new ThreadStart(GMenu_VersionCheck));
                threadGMenu_VersionCheck.Name = "GMenu_VersionCheck";
                threadGMenu_VersionCheck.Start();
            }
        }

        /// <summary>
        /// 运维升级相关App/版本检测
        /// </summary>
        private void GMenu_VersionCheck()
        {
            // The lock keeps concurrent checks from sharing webClient and dClientRequest. Without
            // a connection the check returns silently.
            lock (lzjObjectLockThread)
            {
                if (!CInternet.IsConnected())
                {
                    return;
                }

                webClient.Encoding = Encoding.UTF8;
                webClient.Headers.Add("User-Agent", "Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.2; .NET CLR 1.0.3705;)");
                webClient.Headers.Add("Content-Type", "application/json; charset=UTF-8");
                string sHttpRequestUpdateInfoTmp = UpgradeConfig.CUpgradeConfig.getCUpgradeConfig_c().url;
                // The request dictionary is cleared before each build. Each key is the name
                // CNameReflecte returns for the matching CUpgradeConfig member.
                dClientRequest.Clear();
                dClientRequest.Add(CNameReflecte.GetVarName(UpgradeConfig.CUpgradeConfig.getCUpgradeConfig_c().productId, it => UpgradeConfig.CUpgradeConfig.getCUpgradeConfig_c().productId), UpgradeConfig.CUpgradeConfig.getCUpgradeConfig_c().productId);
                dClientRequest.Add(CNameReflecte.GetVarName(UpgradeConfig.CUpgradeConfig.getCUpgradeConfig_c().channelId, it => UpgradeConfig.CUpgradeConfig.getCUpgradeConfig_c().channelId), UpgradeConfig.CUpgradeConfig.getCUpgradeConfig_c().channelId);
                dClientRequest.Add(CNameReflecte.GetVarName(UpgradeConfig.CUpgradeConfig.getCUpgradeConfig_c().clientPackageName, it => UpgradeConfig.CUpgradeConfig.getCUpgradeConfig_c().clientPackageName), UpgradeConfig.CUpgradeConfig.getCUpgradeConfig_c().clientPackageName);
                dClientRequest.Add(CNameReflecte.GetVarName(UpgradeConfig.CUpgradeConfig.getCUpgradeConfig_c().versionNum, it => UpgradeConfig.CUpgradeConfig.getCUpgradeConfig_c().versionNum), Application.ProductVersion.Replace(".", string.Empty));
                dClientRequest.Add(CNameReflecte.GetVarName(UpgradeConfig.CUpgradeConfig.getCUpgradeConfig_c().mac, it => UpgradeConfig.CUpgradeConfig.getCUpgradeConfig_c().mac), CWinSysInfoGet.GetMacAddress());
                dClientRequest.Add(CNameReflecte.GetVarName(UpgradeConfig.CUpgradeConfig.getCUpgradeConfig_c().exeCptionString, it => UpgradeConfig.CUpgradeConfig.getCUpgradeConfig_c().exeCptionString), UpgradeConfig.CUpgradeConfig.getCUpgradeConfig_c().exeCptionString);
                // The parameter string from CHttpStringDeal.stringAndVersus is appended directly
                // to the configured url.
                string sParameterStringTmp = CHttpStringDeal.stringAndVersus(dClientRequest);
                sHttpRequestUpdateInfoTmp = String.Format("{0}{1}", sHttpRequestUpdateInfoTmp, sParameterStringTmp);
                //if not null has been got from httprequest
                if (updateTheServerVersion(sHttpRequestUpdateInfoTmp))
                {
                    // The response is read from CResponPackage_c with each level null-checked. An
                    // empty versionName keeps the previous sNewVersionName.
                    if (CResponPackage_c != null && CResponPackage_c.data != null &&
                        CResponPackage_c.data.versionName != null)
                    {
                        if (!string.IsNullOrEmpty(CResponPackage_c.data.versionName))
                        {
                            sNewVersionName = CResponPackage_c.data.versionName;
                        }
                        //-显示/-检查
                        controlTextAttachChange(skinLabelUpgrade_NewVersion, sNewVersionName);

                        //clientUrl!="", autoUpgradeFlag==true
                        try
                        {
                            //Upgrade Check App(Need App Download)
                            if (StringDeal.CompareVersion(sNewVersionName, Application.ProductVersion))
                            {
                                // A download still running keeps its package and its thread.
                                if (threadProcDownload != null && threadProcDownload.IsAlive)
                                {
                                    // A download still in progress returns before any old packages
                                    // are deleted or a new entry is queued.
                                    return;
                                }
                                //2019.01.05 Download Last Deal
                                CDirDeal.DeleteFileInForderPathByName(CUpgradeExeConfig.sUpgradeExeCfgPath, Application.ProductName, ".zip");

                                //(clientSize != 0)
                                int iDownSize = Convert.ToInt32(CResponPackage_c.data.clientSize);
                                // clientSize must convert to a positive int. For example, "0" logs
                                // and stops. Non-numeric text throws and is caught and logged
                                // below.
                                if (iDownSize <= 0)
                                {
                                    LogManager.GetLogger(LOG_TAG).Error("iDownSize = " + iDownSize);
                                    return;
                                }
                                // Builds the file name from the product name and version, such as
                                // product P and version 2.1 giving "P_V2.1.zip". Names containing
                                // characters invalid for file names are rejected.
                                string sDownloadFileName = string.Format("{0}_V{1}{2}", Application.ProductName, CResponPackage_c.data.versionName, ".zip");
                                if (sDownloadFileName.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
                                {
                                    LogManager.GetLogger(LOG_TAG).Error("Invalid download file name: " + sDownloadFileName);
                                    return;
                                }
                                //创建下载自动升级列表
                                downloadFileList.Add(new DownloadFileInfo(CResponPackage_c.data.downloadUrl,
                                    sDownloadFileName, CResponPackage_c.data.versionName, iDownSize));
                                // Queues the package in downloadFileList and then starts the
                                // download.
                                UpgradeFileDownloadStart();
                            }
                        }
                        catch (Exception ex)
                        {
                            LogManager.GetLogger(LOG_TAG).Error(ex.ToString());
                            return;
                        }
                    }
                }
                else
                {
                    //Version unkown        
                    controlTextAttachChange(skinLabelUpgrade_NewVersion, Application.ProductVersion);
                    // When the request fails, the label and sNewVersionName both fall back to the
                    // running version.
                    sNewVersionName = Application.ProductVersion;
                }
            }
        }
        #endregion GMenuUpgrade UI

        #endregion Events
    }

}
