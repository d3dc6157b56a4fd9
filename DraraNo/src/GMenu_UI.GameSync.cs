/*
 * Lets each windowed application carry a game mode that is applied automatically when that
 * application comes to the foreground. The choices are kept as one JSON list inside the shared
 * config: it is read into CGMenuGameSyncAppList_c, the grid shows one row per running windowed
 * process plus a desktop entry, and each grid edit rewrites the list and saves it back. Saved
 * modes are enum member names while the grid shows the toolbar buttons' texts, so
 * DTApplicationUseMode converts between the two and must be built before rows are filled. A timer
 * polls the foreground window and, when it changes, clicks the toolbar button for that
 * application's saved mode.
 */
using CCSkinControlUILib;
using CSDDCHelperAPILib;
using CToolClassLib.EnumDeal;
using CToolClassLib.Sys;
using log4net;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using DraraNo.GMenuSetting;
using DraraNo.GMenuUIFun;

namespace DraraNo
{
    public partial class GMenu
    {
        /// <summary>
        /// A null or broken saved list stops the auto-switch timer, because the tick handler reads
        /// this list without a null check.
        /// </summary>
        private void GameSyncChgModeLoadAppListIni()
        {
            // Invalid JSON makes the deserializer throw, and the catch below then turns the timer
            // off just as a null result does.
            try
            {
                // The field is replaced as a whole; if deserializing throws, the assignment is
                // skipped and the field keeps its earlier value.
                this.CGMenuGameSyncAppList_c = JsonConvert.DeserializeObject<CGMenuGameSyncAppList>(CGMenuSetting.getInstance().CGMenuConfig.GameSyncAppListJson);

                // The raw JSON is logged before the null check, so a broken string still appears
                // in the log next to the error.
                LogManager.GetLogger(LOG_TAG).Info(CGMenuSetting.getInstance().CGMenuConfig.GameSyncAppListJson);

                if (this.CGMenuGameSyncAppList_c == null)
                {
                    timerGameSyncChgMode.Enabled = false;
                    LogManager.GetLogger(LOG_TAG).Error("this.CGMenuGameSyncAppList_c == null");
                }
            }
            catch (Exception exception)
            {
                timerGameSyncChgMode.Enabled = false;
                LogManager.GetLogger(LOG_TAG).Error(exception.ToString());
            }
        }

        /// <summary>
        /// Saves the whole list as JSON into the config and writes the XML; failures are only
        /// logged.
        /// </summary>
        private void GameSyncChgModeSaveAppList()
        {

            try
            {
                // The whole list is written, including entries for applications that are not
                // running now, because the grid lists only running processes and entries leave the
                // list only when a row is unchecked.
                string sContainAppListJsonTmp = JsonConvert.SerializeObject(this.CGMenuGameSyncAppList_c);

                LogManager.GetLogger(LOG_TAG).Info(sContainAppListJsonTmp);

                // The config field is set before GMenuSettingSaveXML so the XML that is written
                // holds the new JSON.
                CGMenuSetting.getInstance().CGMenuConfig.GameSyncAppListJson = sContainAppListJsonTmp;
                CGMenuSetting.getInstance().GMenuSettingSaveXML();
            }
            catch (Exception exception)
            {
                // If saving fails, the in-memory list still holds the change, so the timer uses it
                // until the next load.
                LogManager.GetLogger(LOG_TAG).Error(exception.ToString());
            }
        }

        /// <summary>
        /// Rebuilds the display-text to enum-name map for the current language; the grid is
        /// refilled afterwards so its combo cells use the new texts.
        /// </summary>
        private void GMenuGameSync_LanguageChange()
        {
            try
            {
                // Both the combo items and the map are rebuilt from scratch, so calling this on
                // every language change does not pile up old texts.
                this.comboBoxAppGameModeList.Clear();
                // Cleared first because Dictionary.Add throws on a repeated key.
                DTApplicationUseMode.Clear();
                // Each key is a button's Text and each value is the enum member name, for example
                // the FPS button's text mapped to "GAMEMODE_FPS". Enum members other than the
                // seven handled here get no key and no combo item. If two buttons share the same
                // text, Add throws, and the map is left incomplete after the catch.
                List<string> lstrArr = CEnumDeal.getListEnum_E<VCPCodeCmd.CGMenuUICmdVal.GameModes_E>();

                for (int index = 0; index < lstrArr.Count; index++)
                {
                    if (lstrArr[index].Equals(VCPCodeCmd.CGMenuUICmdVal.GameModes_E.GAMEMODE_OFF.ToString()))
                    {
                        DTApplicationUseMode.Add(toolStripButtonGMode__Off.Text, lstrArr[index]);
                        this.comboBoxAppGameModeList.Add(toolStripButtonGMode__Off.Text);
                    }
                    else if (lstrArr[index].Equals(VCPCodeCmd.CGMenuUICmdVal.GameModes_E.GAMEMODE_FPS.ToString()))
                    {
                        DTApplicationUseMode.Add(toolStripButtonGMode__FPS.Text, lstrArr[index]);
                        this.comboBoxAppGameModeList.Add(toolStripButtonGMode__FPS.Text);
                    }
                    else if (lstrArr[index].Equals(VCPCodeCmd.CGMenuUICmdVal.GameModes_E.GAMEMODE_RTS.ToString()))
                    {
                        DTApplicationUseMode.Add(toolStripButtonGMode__RTS.Text, lstrArr[index]);
                        this.comboBoxAppGameModeList.Add(toolStripButtonGMode__RTS.Text);
                    }
                    else if (lstrArr[index].Equals(VCPCodeCmd.CGMenuUICmdVal.GameModes_E.GAMEMODE_RACING.ToString()))
                    {
                        DTApplicationUseMode.Add(toolStripButtonGMode__Racing.Text, lstrArr[index]);
                        this.comboBoxAppGameModeList.Add(toolStripButtonGMode__Racing.Text);
                    }
                    else if (lstrArr[index].Equals(VCPCodeCmd.CGMenuUICmdVal.GameModes_E.GAMEMODE_GAMER1.ToString()))
                    {
                        DTApplicationUseMode.Add(toolStripButtonGMode__Gamer1.Text, lstrArr[index]);
                        this.comboBoxAppGameModeList.Add(toolStripButtonGMode__Gamer1.Text);
                    }
                    else if (lstrArr[index].Equals(VCPCodeCmd.CGMenuUICmdVal.GameModes_E.GAMEMODE_GAMER2.ToString()))
                    {
                        DTApplicationUseMode.Add(toolStripButtonGMode__Gamer2.Text, lstrArr[index]);
                        this.comboBoxAppGameModeList.Add(toolStripButtonGMode__Gamer2.Text);
                    }
                    else if (lstrArr[index].Equals(VCPCodeCmd.CGMenuUICmdVal.GameModes_E.GAMEMODE_GAMER3.ToString()))
                    {
                        DTApplicationUseMode.Add(toolStripButtonGMode__Gamer3.Text, lstrArr[index]);
                        this.comboBoxAppGameModeList.Add(toolStripButtonGMode__Gamer3.Text);
                    }
                }

                // Rows store display texts, so the grid is rebuilt to show the new language; the
                // saved list keeps enum names and needs no change.
                ReFreshDataGridViewListIni();
            }
            catch (Exception exception)
            {
                LogManager.GetLogger(LOG_TAG).Error(exception.ToString());
            }
        }

        /// <summary>
        /// Attaches the grid, checkbox, button and timer handlers; calling this again would attach
        /// each one a second time, so every click or tick would run twice.
        /// </summary>
        private void GMenuGameSyncUIEventIni()
        {
            // With EditOnEnter and the dirty-state commit below, a checkbox or combo change raises
            // CellValueChanged right away rather than when the cell is left.
            dataGridViewAppList.EditMode = DataGridViewEditMode.EditOnEnter;

            // Click is used rather than CheckedChanged, so setting Checked from the config in
            // GameSyncEnableIni(true) does not trigger a save.
            checkBoxGameSyncEnable.Click += checkBoxGameSyncEnable_Click;

            // Every 2000 ms the foreground window is checked for a change of application.
            timerGameSyncChgMode.Interval = 2000;
            // Each tick compares the foreground window with the one seen on the previous tick.
            timerGameSyncChgMode.Tick += timerGameSyncChgMode_Tick;
            dataGridViewAppList.CurrentCellDirtyStateChanged += dataGridViewAppList_CurrentCellDirtyStateChanged;
            dataGridViewAppList.CellValueChanged += dataGridViewAppList_CellValueChanged;
            buttonGameSyncRefresh.Click += buttonGameSyncRefresh_Click;
        }

        /// <summary>
        /// Reloads the enable state and the grid but, unlike GMenuGameSyncIni, does not read the
        /// app list JSON again.
        /// </summary>
        private void GMenu_GameSyncLoadXML()
        {
            GameSyncEnableIni(true);
            ReFreshDataGridViewListIni();
        }
        /// <summary>
        /// The list is loaded first so the timer check and the grid lookups both see it.
        /// </summary>
        private void GMenuGameSyncIni()
        {
            GameSyncChgModeLoadAppListIni();
            GameSyncEnableIni(true);
            ReFreshDataGridViewListIni();
        }

        /// <summary>
        /// Runs on the UI thread; the name list and rows are cleared together so each process name
        /// is listed once.
        /// </summary>
        private void ReFreshDataGridViewListIni()
        {
            // Invoke waits for the UI thread; the row additions queued inside by BeginInvoke run
            // after this lambda returns, so they come after Rows.Clear and are not wiped by it.
            Invoke(new Action(() =>
            {
                recordDataGridViewProcessNameList.Clear();
                dataGridViewAppList.Rows.Clear();
                traversalProcessDealFuntion(ReFreshDataGridView);
            }));
        }

        /// <summary>
        /// Builds one row with three cells, in column order: the enable checkbox, the process name
        /// and a combo of display texts.
        /// </summary>
        private void DataGridViewRowAdd(string sApplicationName,
            string sApplicationUseMode = "",
            bool bOpen = false)
        {
            DataGridViewRow dataGridViewRow = new DataGridViewRow();
            // With a custom font family set, an existing row font keeps its size and style;
            // otherwise the form's font size is used in regular style.
            if (G_sFontFamily != null)
            {
                if (dataGridViewRow.DefaultCellStyle.Font != null)
                {
                    dataGridViewRow.DefaultCellStyle.Font = new System.Drawing.Font(
                       G_sFontFamily, dataGridViewRow.DefaultCellStyle.Font.Size,
                       dataGridViewRow.DefaultCellStyle.Font.Style);
                }
                else
                    dataGridViewRow.DefaultCellStyle.Font = new System.Drawing.Font(
                        G_sFontFamily, Font.Size, System.Drawing.FontStyle.Regular);
            }

            // CreateCells makes one cell per grid column, so the cast below needs the third column
            // to be a combo column.
            dataGridViewRow.CreateCells(dataGridViewAppList);
            dataGridViewRow.Cells[0].Value = bOpen;
            dataGridViewRow.Cells[1].Value = sApplicationName;
            // The cell holds a display text, not an enum name; CellValueChanged converts it back
            // through DTApplicationUseMode.
            dataGridViewRow.Cells[2].Value = sApplicationUseMode;
            ((DataGridViewComboBoxCell)dataGridViewRow.Cells[2]).Items.AddRange(this.comboBoxAppGameModeList.ToArray());
            dataGridViewAppList.Rows.Add(dataGridViewRow);
        }

        /// <summary>
        /// Called once per candidate name by traversalProcessDealFuntion, on the UI thread, inside
        /// the Invoke of ReFreshDataGridViewListIni.
        /// </summary>
        private void ReFreshDataGridView(string sProcessName)
        {
            // Each name is added once per refresh even when several processes share it.
            if (!recordDataGridViewProcessNameList.Contains(sProcessName))
            {
                // A negative index means there is no saved entry for this process name.
                int iIdex = CGMenuGameSyncAppList_c.GameSyncAppContainAppName(sProcessName);
                if (iIdex >= 0)
                {
                    // Maps the saved enum name back to the current language's display text; an
                    // unknown name gives null and an empty combo cell.
                    string sApplicationUseModeUI = DTApplicationUseMode.FirstOrDefault(q => q.Value == this.CGMenuGameSyncAppList_c.CGMenuGameSyncApp_c[iIdex].sApplicationUseMode).Key;
                    // The lambda reads the list entry at iIdex when it runs, not when it is
                    // queued.
                    BeginInvoke(new Action(() =>
                    {
                        DataGridViewRowAdd(sProcessName,
                        sApplicationUseModeUI,
                        this.CGMenuGameSyncAppList_c.CGMenuGameSyncApp_c[iIdex].bOpen);
                    }));
                }
                else
                {
                    // A process with no saved entry gets an unchecked row with no mode chosen.
                    BeginInvoke(new Action(() =>
                    {
                        DataGridViewRowAdd(sProcessName, "", false);
                    }));
                }

                // The name is recorded whether or not it was saved, so the second instance of a
                // process does not add another row.
                recordDataGridViewProcessNameList.Add(sProcessName);
            }
        }

        /// <summary>
        /// Passes the desktop name first, then every process that has a main window, skipping this
        /// program's own process name. One failing callback is logged and the rest still run.
        /// </summary>
        private void traversalProcessDealFuntion(Action<string> callBackTraversalProcess)
        {
            try
            {
                // The desktop entry goes first, under its own name, so it can be given a mode like
                // any application.
                callBackTraversalProcess(sDesktopName);
            }
            catch (Exception exception)
            {

                LogManager.GetLogger(LOG_TAG).Error(exception.ToString());
            }

            Process thisProcess = Process.GetCurrentProcess();
            // Only the immediately previous name is remembered, so for processes listed as a, a,
            // b, a the callback gets a, b, a; the repeated a is then dropped by
            // recordDataGridViewProcessNameList.
            String sBefProcess = String.Empty;
            //Get all the process on local machine
            foreach (Process clsProcess in Process.GetProcesses(Environment.MachineName))
            {
                //目前用HandleType.window表明，且MainWindowTitle不为空 判断是否为显示Applicationwindow
                //如果是相应化的就使用ProcessName;ProcessTitle为窗口名字之类
                if (clsProcess.MainWindowHandle != IntPtr.Zero &&
                    !sBefProcess.Equals(clsProcess.ProcessName) &&
                    !thisProcess.ProcessName.Equals(clsProcess.ProcessName))
                {
                    // The name is recorded before the callback, so a callback that throws still
                    // counts as seen for the next process.
                    sBefProcess = clsProcess.ProcessName;
                    try
                    {
                        callBackTraversalProcess(clsProcess.ProcessName);
                    }
                    catch (Exception exception)
                    {

                        LogManager.GetLogger(LOG_TAG).Error(exception.ToString());
                    }
                }
            }
        }

        /// <summary>
        /// bLoadXML true shows the saved setting; false saves the checkbox state. In both cases the
        /// timer then follows the checkbox while an app list is loaded.
        /// </summary>
        private void GameSyncEnableIni(bool bLoadXML)
        {
            // The checkbox update is queued ahead of the timer update, and BeginInvoke runs queued
            // actions in order, so the timer sees the loaded value.
            if (bLoadXML)
            {
                BeginInvoke(new Action(() =>
                {
                    checkBoxGameSyncEnable.Checked = CGMenuSetting.getInstance().CGMenuConfig.GameSyncAppOpen;
                }));
            }
            else
            {
                // Runs directly from the Click handler, by which time Checked already holds the
                // new state, so the saved value matches what the user sees.
                CGMenuSetting.getInstance().CGMenuConfig.GameSyncAppOpen = checkBoxGameSyncEnable.Checked;
                CGMenuSetting.getInstance().GMenuSettingSaveXML();
            }

            BeginInvoke(new Action(() =>
            {
                // The list field is read when this queued action runs, so a list loaded before
                // then counts.
                timerGameSyncChgMode.Enabled = checkBoxGameSyncEnable.Checked && this.CGMenuGameSyncAppList_c != null;
            }));
        }

        private void checkBoxGameSyncEnable_Click(object sender, EventArgs e)
        {
            GameSyncEnableIni(false);
        }

        /// <summary>
        /// CommitEdit pushes the pending checkbox or combo value into the cell, which raises
        /// CellValueChanged at once.
        /// </summary>
        private void dataGridViewAppList_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if (dataGridViewAppList.IsCurrentCellDirty)
            {
                dataGridViewAppList.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }


        private void dataGridViewAppList_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // A negative row index belongs to the header row and is ignored.
            if (e.RowIndex < 0)
                return;
            int i = e.RowIndex;
            if (e.RowIndex < dataGridViewAppList.Rows.Count)
            {
                // EditedFormattedValue is read so the value just committed is used; the cast
                // assumes column 0 is a checkbox column.
                bool bChecked = (bool)dataGridViewAppList.Rows[i].Cells[0].EditedFormattedValue;
                String sAppName = dataGridViewAppList.Rows[i].Cells[1].EditedFormattedValue.ToString();
                String sUseMode = dataGridViewAppList.Rows[i].Cells[2].EditedFormattedValue.ToString();


                // A checked row with no mode chosen is not saved; the old entry is removed first
                // so each app appears once.
                if (bChecked)
                {
                    // Example: checking a row with no mode saves nothing; choosing FPS afterwards
                    // raises the event again, and the entry (true, name, "GAMEMODE_FPS") is then
                    // saved.
                    if (String.IsNullOrEmpty(sUseMode))
                        return;
                    //先删除原来的相应APP，然后再增加进去
                    int iIndex = CGMenuGameSyncAppList_c.GameSyncAppContainAppName(sAppName);
                    if (iIndex >= 0)
                    {
                        CGMenuGameSyncAppList_c.CGMenuGameSyncApp_c.RemoveAt(iIndex);
                    }

                    // The enum name is looked up from the display text, because the saved list and
                    // GameSyncChgModeEvent both work with enum names.
                    String sUseModeString = String.Empty;
                    // If the display text is not in the map the saved mode is null.
                    DTApplicationUseMode.TryGetValue(sUseMode, out sUseModeString);
                    // The replacement entry is added at the end, so the list order follows the
                    // order of the latest edits.
                    CGMenuGameSyncApp cgBaseTmp = new CGMenuGameSyncApp(bChecked, sAppName, sUseModeString);
                    CGMenuGameSyncAppList_c.CGMenuGameSyncApp_c.Add(cgBaseTmp);
                    GameSyncChgModeSaveAppList();
                }
                else
                {
                    // Unchecking drops the saved entry together with its mode; after the next
                    // refresh the row shows no mode. Changing the mode of an unchecked row saves
                    // nothing.
                    int iIndex = CGMenuGameSyncAppList_c.GameSyncAppContainAppName(sAppName);
                    if (iIndex >= 0)
                    {
                        CGMenuGameSyncAppList_c.CGMenuGameSyncApp_c.RemoveAt(iIndex);
                        GameSyncChgModeSaveAppList();
                    }
                }
            }
        }

        /// <summary>
        /// Switches the mode by clicking the matching button, so the same UI update, DDC/CI send
        /// and notice run as for a user click.
        /// </summary>
        private void GameSyncChgModeEvent(string sGameModeUserString)
        {
            // Any value that is not one of the seven handled members ends in the default branch,
            // which only logs.
            switch ((VCPCodeCmd.CGMenuUICmdVal.GameModes_E)CEnumDeal.getValueByName<VCPCodeCmd.CGMenuUICmdVal.GameModes_E>(sGameModeUserString))
            {
                case VCPCodeCmd.CGMenuUICmdVal.GameModes_E.GAMEMODE_OFF:
                    {
                        toolStripButtonGMode__Off.PerformClick();
                    }
                    break;
                case VCPCodeCmd.CGMenuUICmdVal.GameModes_E.GAMEMODE_FPS:
                    {
                        toolStripButtonGMode__FPS.PerformClick();
                    }
                    break;
                case VCPCodeCmd.CGMenuUICmdVal.GameModes_E.GAMEMODE_RTS:
                    {
                        toolStripButtonGMode__RTS.PerformClick();
                    }
                    break;
                case VCPCodeCmd.CGMenuUICmdVal.GameModes_E.GAMEMODE_RACING:
                    {
                        toolStripButtonGMode__Racing.PerformClick();
                    }
                    break;
                case VCPCodeCmd.CGMenuUICmdVal.GameModes_E.GAMEMODE_GAMER1:
                    {
                        toolStripButtonGMode__Gamer1.PerformClick();
                    }
                    break;
                case VCPCodeCmd.CGMenuUICmdVal.GameModes_E.GAMEMODE_GAMER2:
                    {
                        toolStripButtonGMode__Gamer2.PerformClick();
                    }
                    break;
                case VCPCodeCmd.CGMenuUICmdVal.GameModes_E.GAMEMODE_GAMER3:
                    {
                        toolStripButtonGMode__Gamer3.PerformClick();
                    }
                    break;
                default:
                    {
                        LogManager.GetLogger(LOG_TAG).Error("WithOut Deal");
                    }
                    break;
            }

        }

        /// <summary>
        /// Only the first entry with this exact process name is used; an entry with an empty mode
        /// changes nothing.
        /// </summary>
        private void GameSyncChgModeByCurApplication(string sProcessName)
        {
            // String.Equals compares ordinally and is case-sensitive, so the saved name has to
            // match the process name exactly.
            for (int index = 0; index < this.CGMenuGameSyncAppList_c.CGMenuGameSyncApp_c.Count; index++)
            {
                if (this.CGMenuGameSyncAppList_c.CGMenuGameSyncApp_c[index].sApplicationName.Equals(sProcessName))
                {
                    String sGameModeUserdString = this.CGMenuGameSyncAppList_c.CGMenuGameSyncApp_c[index].sApplicationUseMode;
                    if (String.IsNullOrEmpty(sGameModeUserdString))
                        return;
                    GameSyncChgModeEvent(sGameModeUserdString);
                    return;
                }
            }
        }

        private void GameSyncChgModeDiffApplication()
        {

            // A zero handle means no foreground window could be found; this tick is skipped and
            // the saved handle stays the same.
            IntPtr intPtrCurrentForegroundWindow = CWinSysGetWnd.GetForegroundWindow();
            if (intPtrCurrentForegroundWindow == IntPtr.Zero)
            {
                LogManager.GetLogger(LOG_TAG).Error("ForegroundWindow" + intPtrCurrentForegroundWindow.ToString());
                return;
            }
            // Acts only when the foreground window changes, so a mode chosen by hand is not
            // overwritten on every tick.
            if (intPtrCurrentForegroundWindow.Equals(IntPtrPreForegroundWindowSave))
                return;
            // The handle is saved before the process lookup, so a window whose process id cannot
            // be read is not tried again on later ticks.
            IntPtrPreForegroundWindowSave = intPtrCurrentForegroundWindow;
            int iCurProcessId = 0;
            CWinSysGetWnd.GetWindowThreadProcessId(intPtrCurrentForegroundWindow, out iCurProcessId);
            if (iCurProcessId == 0)
            {
                LogManager.GetLogger(LOG_TAG).Error("iCurProcessId" + iCurProcessId);
                return;
            }

            // The process name, not the window title, is the key compared with the saved entries.
            Process curProcess = Process.GetProcessById(iCurProcessId);
            GameSyncChgModeByCurApplication(curProcess.ProcessName);

            // When the desktop has focus the desktop entry is applied after the process's entry,
            // so its mode wins.
            if (CWinSysGetWnd.IsOnDesktop())
            {
                GameSyncChgModeByCurApplication(sDesktopName);
            }
        }

        /// <summary>
        /// Every tick goes through the foreground-window check; nothing happens unless the window
        /// has changed.
        /// </summary>
        private void timerGameSyncChgMode_Tick(object sender, EventArgs e)
        {
            GameSyncChgModeDiffApplication();
        }
        /// <summary>
        /// The grid lists only windows open at refresh time, so applications started later show up
        /// only after a refresh.
        /// </summary>
        private void buttonGameSyncRefresh_Click(object sender, EventArgs e)
        {
            ReFreshDataGridViewListIni();
        }
    }
}
