/*
 * Drives the main window through GMenuHarness by calling its private handlers by name and reading
 * its controls. Each result is checked in three places: the settings file reloaded from disk,
 * monitor values read back through DDCHelperAPI, and control texts. The constructor points the XML
 * config, the app-settings file and GMenu's screen-layout ini helper at fresh paths, and Dispose
 * restores the originals, so a test reads and writes only its own files. Modal dialogs are
 * answered by a timer that ticks on the same message loop the dialog blocks in.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using CCWin;
using CCWin.SkinControl;
using CSDDCHelperAPILib;
using CSDDCHelperAPILib.VCPCodeCmd;
using CStorageLib.ConfigSetting;
using CStorageLib.XMLConfig;
using CToolClassLib.StrDeal;
using CToolClassLib.Sys;
using DraraNo.GMenuSetting;
using DraraNo.GMenuUIFun;
using DraraNo.UserException;
using IniFileDealLib;
using log4net;
using log4net.Appender;
using log4net.Config;
using Newtonsoft.Json;
using Xunit;

namespace DraraNo.Tests
{
    /// <summary>
    /// The main window's application jobs (hot keys, game sync, import/export, tray menu,
    /// languages, help), each driven through GMenu's own handlers, and the rules they rest on.
    /// Each test starts from a settings file of its own.
    /// </summary>
    [Collection("GMenuSetting")]
    public class GMenuAppJobsTests : IDisposable
    {
        /// <summary>
        /// The fields and methods reached by reflection are a mix of private, static and instance
        /// members, so one flag set covers every lookup.
        /// </summary>
        private const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public;

        /// <summary>
        /// The GUID keeps each test's folder apart from other runs and from leftovers, and Dispose
        /// deletes the folder with everything in it.
        /// </summary>
        private readonly string sDir = Path.Combine(Path.GetTempPath(), "GMenuAppJobsTests_" + Guid.NewGuid().ToString("N"));
        // The files the file dialogs open are kept beside the tests: Mono's file dialog
        // remembers the folder it was last used in, and makes thumbnails of the pictures in it on
        // a thread that can block its closing.
        private readonly string sDialogFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "GMenuAppJobsTests_" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Field initializers run before the constructor body overwrites these statics, so the
        /// values kept here are the ones in force before the test.
        /// </summary>
        private readonly string sConfigFileNameKeep = CXMLConfigManage.sConfigFileName;
        private readonly string sConfigFileNameCloneKeep = CXMLConfigManage.sConfigFileNameClone;
        private readonly string sMyKeyValueFileNameKeep = ConfigAppSettings.sMyKeyValueFileName;
        // Beside the program, where the screen-layout helper reads it. GMenu names it by the base
        // directory, which in the test host lacks the closing separator, so it is pointed here.
        private readonly string sScreenIni = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Screen+.ini");
        /// <summary>
        /// Stays null when no ini existed before the test; Dispose then deletes the file instead of
        /// writing text back.
        /// </summary>
        private readonly string sScreenIniKeep;
        /// <summary>
        /// Read in a field initializer, so this is the helper GMenu held before the constructor
        /// swaps in one on sScreenIni.
        /// </summary>
        private readonly object screenIniKeep = typeof(GMenu).GetField("CIniFile_c", Any).GetValue(null);

        public GMenuAppJobsTests()
        {
            // The folder must exist before any settings file is written into it.
            Directory.CreateDirectory(sDir);
            CXMLConfigManage.sConfigFileName = Path.Combine(sDir, "GMenuSetting.xml");
            CXMLConfigManage.sConfigFileNameClone = Path.Combine(sDir, "GMenuSettingClone.xml");
            ConfigAppSettings.sMyKeyValueFileName = Path.Combine(sDir, "DraraNo.exe.config");
            sScreenIniKeep = File.Exists(sScreenIni) ? File.ReadAllText(sScreenIni) : null;
            // GMenu reads its layout ini through this static helper, so replacing it sends every
            // layout read and write to sScreenIni.
            typeof(GMenu).GetField("CIniFile_c", Any).SetValue(null, new CIniFile(sScreenIni));
        }

        public void Dispose()
        {
            CXMLConfigManage.sConfigFileName = sConfigFileNameKeep;
            CXMLConfigManage.sConfigFileNameClone = sConfigFileNameCloneKeep;
            ConfigAppSettings.sMyKeyValueFileName = sMyKeyValueFileNameKeep;
            typeof(GMenu).GetField("CIniFile_c", Any).SetValue(null, screenIniKeep);
            // Deleting restores the state in which no ini was present, so a file created by a test
            // doesn't outlive it.
            if (sScreenIniKeep == null)
            {
                File.Delete(sScreenIni);
            }
            else
            {
                File.WriteAllText(sScreenIni, sScreenIniKeep);
            }
            // The recursive delete removes both settings files and the app-settings file together
            // with the folder.
            Directory.Delete(sDir, true);
            // File.Delete does nothing for a missing file, so tests that never wrote these dialog
            // files still dispose cleanly.
            File.Delete(sDialogFile + "_export.xml");
            File.Delete(sDialogFile + "_other.xml");
        }

        /// <summary>
        /// A key press in the program's windows, as the hot-key stand-in receives it; true when a
        /// hot key took it.
        /// </summary>
        private static bool PressHotKey(Keys keyData)
        {
            // fnHotKeyPressed takes the key and the modifiers separately. For example,
            // Control|Shift|V is split into V and Control|Shift by the two masks.
            object register = typeof(GMenu).GetField("CWinSysHotKeyRegister_c", Any).GetValue(null);
            return (bool)register.GetType().GetMethod("fnHotKeyPressed", Any).Invoke(register, new object[] { keyData & Keys.KeyCode, keyData & Keys.Modifiers });
        }

        private static int MonitorValue(CGMenuStdVCPCmd.eVCPOpCode_E eVCPCode)
        {
            int iMaxValue = 0;
            // Reads monitor 0. iMaxValue is filled by reference, and only the current value is
            // returned.
            return DDCHelperAPI.getStandardDDCCIValue_CS(0, eVCPCode, ref iMaxValue);
        }

        private static CGMenuSetting Saved()
        {
            CGMenuSetting saved = new CGMenuSetting();
            // The file on disk is loaded rather than the singleton, so an assertion on it proves
            // the handler saved, not just changed memory.
            CXMLConfigManage.LoadXMLConfig(ref saved, CXMLConfigManage.sConfigFileName);
            return saved;
        }

        /// <summary>
        /// Answers the next modal dialog from the message loop it runs (under Mono a file dialog
        /// or a message box is a form of its own). Disposing the timer returned stops waiting.
        /// </summary>
        private static System.Windows.Forms.Timer AnswerNextDialog(Action<Form> answer)
        {
            // The dialog form only exists once ShowDialog has started its own loop. The timer
            // therefore polls every 50 ms from inside that loop until a modal form appears.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
                if (dialog != null)
                {
                    // Disposing before answering stops further ticks, so the answer runs once even
                    // when it takes longer than a tick.
                    timer.Dispose();
                    answer(dialog);
                }
            };
            timer.Start();
            return timer;
        }

        /// <summary>
        /// Answers the program's next file dialog with sFileName, the dialog opened in that file's
        /// folder (Mono's dialog otherwise opens in the folder it used last, which may be gone).
        /// </summary>
        private static void AnswerFileDialog(GMenuHarness gMenu, string sDialog, string sFileName)
        {
            // InitialDirectory must be set before the handler shows the dialog, because the dialog
            // reads it only when it opens.
            gMenu.Get<FileDialog>(sDialog).InitialDirectory = Path.GetDirectoryName(sFileName);
            AnswerNextDialog(dialog =>
            {
                // The editable combo box is the file-name field. Single requires the dialog to
                // have exactly one such box.
                dialog.Controls.OfType<ComboBox>().Single(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = sFileName;
                ((Button)dialog.AcceptButton).PerformClick();
            });
        }

        private static void ClickCheckBox(GMenuHarness gMenu, string sCheckBox, string sHandler, bool bChecked)
        {
            CheckBox checkBox = gMenu.Get<CheckBox>(sCheckBox);
            checkBox.Checked = bChecked;
            // Setting Checked does not raise Click, so the click handler is called directly. The
            // pump then lets any work it posted run.
            gMenu.Call(sHandler, checkBox, EventArgs.Empty);
            GMenuHarness.Pump(100);
        }

        /// <summary>
        /// The language kept for the next start (the .NET user settings, read back from their file).
        /// </summary>
        private static string SavedLanguage()
        {
            // The settings class lives in the program's assembly and is reached by name. Reload
            // re-reads the stored file, so the value returned is what a new start would see.
            object settings = typeof(GMenu).Assembly.GetType("DraraNo.Properties.Settings").GetProperty("Default", Any).GetValue(null);
            settings.GetType().GetMethod("Reload").Invoke(settings, null);
            return (string)settings.GetType().GetProperty("DefaultLanguage").GetValue(settings);
        }

        /// <summary>
        /// Ticks or unticks the row's Open box and leaves the cell, which commits the edit.
        /// </summary>
        private static void ClickGridCheckBox(DataGridViewRow row)
        {
            // Making the cell current puts the grid on that row. OnCellContentClick is protected,
            // so it is invoked by reflection to toggle the box as a click would, and EndEdit
            // commits the value.
            row.DataGridView.CurrentCell = row.Cells[0];
            typeof(DataGridView).GetMethod("OnCellContentClick", Any).Invoke(row.DataGridView, new object[] { new DataGridViewCellEventArgs(0, row.Index) });
            row.DataGridView.EndEdit();
        }

        private static void EditHotKey(GMenuHarness gMenu, string sButton, Keys keyData)
        {
            // Edit mode comes first, then the focused button decides which hot key takes the next
            // key. The KeyDown handler on the form then receives the combination.
            gMenu.Call("buttonEditHotKey_Click", null, EventArgs.Empty);
            gMenu.Get<Button>(sButton).Focus();
            GMenuHarness.Pump(100);
            gMenu.Call("GMenu_KeyDown", gMenu.Form, new KeyEventArgs(keyData));
            GMenuHarness.Pump(100);
        }

        [Fact]
        public void HotKeyPageTakesACombinationSavesItAndItsPressChangesTheMonitor()
        {
            using (GMenuHarness gMenu = new GMenuHarness())
            {
                EditHotKey(gMenu, "buttonHotKey__LineOutVolumeAdd", Keys.Control | Keys.Shift | Keys.V);

                Assert.Equal("Control+Shift+V", gMenu.Get<Button>("buttonHotKey__LineOutVolumeAdd").Text);
                Assert.Contains("\"LineOutVolumeAdd\":\"Control+Shift+V\"", Saved().CGMenuConfig.HotKeyStirng);
                int iVolume = MonitorValue(CGMenuStdVCPCmd.eVCPOpCode_E.LineOutVolume);
                // In a fresh settings file Control+Alt+Y belongs to line-out volume. The edit
                // above moved volume to Control+Shift+V, so the old combination is no longer
                // taken.
                Assert.False(PressHotKey(Keys.Control | Keys.Alt | Keys.Y));
                Assert.True(PressHotKey(Keys.Control | Keys.Shift | Keys.V));
                // Each accepted press raises line-out volume by exactly one step on the monitor.
                Assert.Equal(iVolume + 1, MonitorValue(CGMenuStdVCPCmd.eVCPOpCode_E.LineOutVolume));

                ClickCheckBox(gMenu, "checkBoxHotKey_HotKeyOn", "checkBoxEnableHotKey_Click", false);
                Assert.False(Saved().CGMenuConfig.bHotKeySwitch);
                // With the switch off the saved combination stays in the file but its press goes
                // unanswered.
                Assert.False(PressHotKey(Keys.Control | Keys.Shift | Keys.V));

                ClickCheckBox(gMenu, "checkBoxHotKey_HotKeyOn", "checkBoxEnableHotKey_Click", true);
                // Turning the switch back on re-registers from the settings, so the edited
                // combination works again without re-entering it.
                Assert.True(PressHotKey(Keys.Control | Keys.Shift | Keys.V));
                Assert.Equal(iVolume + 2, MonitorValue(CGMenuStdVCPCmd.eVCPOpCode_E.LineOutVolume));
            }
        }

        [Fact]
        public void HotKeyTextsRoundTripAndATakenCombinationIsRefused()
        {
            MemoryAppender memoryAppender = new MemoryAppender();
            // The memory appender collects log events so the duplicate-registration error can be
            // found later. The finally block resets log4net so later tests don't log into it.
            BasicConfigurator.Configure(memoryAppender);
            try
            {
                using (GMenuHarness gMenu = new GMenuHarness())
                {
                    // Three shapes of combination: all three modifiers with a function key, one
                    // modifier with a digit key, and one with an OEM key.
                    foreach (Keys keyData in new[] { Keys.Control | Keys.Shift | Keys.Alt | Keys.F5, Keys.Alt | Keys.D1, Keys.Shift | Keys.OemMinus })
                    {
                        object[] aArgs = { new KeyEventArgs(keyData), CWinSysHotKeyRegister.KeyModifiers.None };
                        // buttonRegHotKey fills aArgs[1] with the modifiers and returns the text.
                        // The two calls after it must parse that text back to the same modifiers
                        // and key code.
                        string sHotKey = (string)gMenu.Call("buttonRegHotKey", aArgs);
                        Assert.Equal(aArgs[1], gMenu.Call("getKeyModifiers", sHotKey));
                        Assert.Equal(keyData & Keys.KeyCode, gMenu.Call("getKeysByName", StringDeal.AfterCountBackTheNCNoSelf(sHotKey, "+", 1)));
                    }
                    // The text lists the modifiers in the order Control, Shift, Alt, whatever
                    // order they were pressed in.
                    Assert.Equal("Control+Shift+Alt+F5", gMenu.Call("buttonRegHotKey", new KeyEventArgs(Keys.Control | Keys.Shift | Keys.Alt | Keys.F5), CWinSysHotKeyRegister.KeyModifiers.None));

                    // Taking game mode's combination for brightness is refused with the program's error.
                    string sMessage = null;
                    // The answer is queued before the edit because the error box blocks inside
                    // EditHotKey. msgbox_text is the dialog's private field holding the shown
                    // text.
                    AnswerNextDialog(dialog =>
                    {
                        sMessage = (string)dialog.GetType().GetField("msgbox_text", Any).GetValue(dialog);
                        ((Button)dialog.AcceptButton).PerformClick();
                    });
                    EditHotKey(gMenu, "buttonHotKey__BrightnessAdd", Keys.Control | Keys.Alt | Keys.Q);
                    Assert.Equal(CHotKeyRegisterEx.EX_HotKeyRegisterFail, sMessage);
                    // The refused edit leaves the earlier combination both on the button and in
                    // the saved file.
                    Assert.Equal("Control+Alt+W", gMenu.Get<Button>("buttonHotKey__BrightnessAdd").Text);
                    Assert.Contains("\"BrightnessAdd\":\"Control+Alt+W\"", Saved().CGMenuConfig.HotKeyStirng);

                    // A modifier pressed alone is no combination; one that ends another's is free.
                    EditHotKey(gMenu, "buttonHotKey__BrightnessAdd", Keys.Control | Keys.Shift | Keys.ShiftKey);
                    Assert.Equal("Control+Alt+W", gMenu.Get<Button>("buttonHotKey__BrightnessAdd").Text);
                    EditHotKey(gMenu, "buttonHotKey__LightFXAdd", Keys.Control | Keys.Shift | Keys.F5);
                    bool bRefused = false;
                    // The using disposes the timer after the edit, so when no dialog comes it does
                    // not stay alive to answer a later one.
                    using (AnswerNextDialog(dialog => { bRefused = true; ((Button)dialog.AcceptButton).PerformClick(); }))
                    {
                        EditHotKey(gMenu, "buttonHotKey__LightFXDec", Keys.Shift | Keys.F5);
                    }
                    // Shift+F5 forms the end of Control+Shift+F5 but is a different combination,
                    // so it must be accepted without an error box.
                    Assert.False(bRefused);
                    Assert.Contains("\"LightFXDec\":\"Shift+F5\"", Saved().CGMenuConfig.HotKeyStirng);

                    // A settings file giving one combination twice: the second can't be
                    // registered and is reported, the others still work.
                    CGMenuSetting.getInstance().CGMenuConfig.HotKeyStirng = CGMenuSetting.getInstance().CGMenuConfig.HotKeyStirng.Replace("\"BrightnessAdd\":\"Control+Alt+W\"", "\"BrightnessAdd\":\"Control+Alt+Q\"");
                    // The edited text now gives BrightnessAdd the same combination as game mode.
                    // Re-ticking the switch registers every hot key again from that text.
                    ClickCheckBox(gMenu, "checkBoxHotKey_HotKeyOn", "checkBoxEnableHotKey_Click", true);
                    // Gray marks a hot key whose registration failed, and Black marks one that was
                    // registered.
                    Assert.Equal(Color.Gray, gMenu.Get<Button>("buttonHotKey__BrightnessAdd").ForeColor);
                    Assert.Equal(Color.Black, gMenu.Get<Button>("buttonHotKey__GameModeAdd").ForeColor);
                    // A failed registration is logged rather than only shown, so the exact error
                    // text must appear among the collected events.
                    Assert.Contains(memoryAppender.GetEvents(), e => CHotKeyRegisterEx.EX_HotKeyRegisterFail.Equals(e.RenderedMessage));
                    int iVolume = MonitorValue(CGMenuStdVCPCmd.eVCPOpCode_E.LineOutVolume);
                    // The failed duplicate does not stop the later registrations: volume's default
                    // combination still raises the volume by one.
                    Assert.True(PressHotKey(Keys.Control | Keys.Alt | Keys.Y));
                    Assert.Equal(iVolume + 1, MonitorValue(CGMenuStdVCPCmd.eVCPOpCode_E.LineOutVolume));
                }
            }
            finally
            {
                LogManager.GetRepository().ResetConfiguration();
            }
        }

        [Fact]
        public void GameSyncListKeepsTheChosenModeAndItsSwitchRunsTheTimer()
        {
            using (GMenuHarness gMenu = new GMenuHarness())
            {
                // Refresh fills the application grid, and the pump lets that work finish before
                // row 0 is read.
                gMenu.Call("buttonGameSyncRefresh_Click", null, EventArgs.Empty);
                GMenuHarness.Pump(200);
                DataGridViewRow row = gMenu.Get<DataGridView>("dataGridViewAppList").Rows[0];
                Assert.Equal("Desktop", row.Cells[1].Value);

                // The mode cell takes the displayed name from the toolbar button, yet the saved
                // entry holds "Racing", as the next assertions show.
                row.Cells[2].Value = gMenu.Get<ToolStripButton>("toolStripButtonGMode__Racing").Text;
                ClickGridCheckBox(row);
                CGMenuGameSyncApp app = JsonConvert.DeserializeObject<CGMenuGameSyncAppList>(Saved().CGMenuConfig.GameSyncAppListJson).CGMenuGameSyncApp_c.Single();
                Assert.Equal("Desktop", app.sApplicationName);
                Assert.Equal("Racing", app.sApplicationUseMode);

                ClickCheckBox(gMenu, "checkBoxGameSyncEnable", "checkBoxGameSyncEnable_Click", true);
                Assert.True(Saved().CGMenuConfig.GameSyncAppOpen);
                System.Windows.Forms.Timer timer = gMenu.Get<System.Windows.Forms.Timer>("timerGameSyncChgMode");
                Assert.True(timer.Enabled);
                // With the switch on, the mode timer runs and polls the foreground application
                // every 2000 ms.
                Assert.Equal(2000, timer.Interval);

                // Unticking the row drops its entry from the saved list, so the list keeps only
                // ticked applications.
                ClickGridCheckBox(row);
                Assert.Empty(JsonConvert.DeserializeObject<CGMenuGameSyncAppList>(Saved().CGMenuConfig.GameSyncAppListJson).CGMenuGameSyncApp_c);
            }

            // An unreadable app list leaves the ticked switch without its timer.
            CGMenuSetting setting = Saved();
            setting.CGMenuConfig.GameSyncAppListJson = string.Empty;
            CXMLConfigManage.SaveXMLConfig(setting, CXMLConfigManage.sConfigFileName);
            using (GMenuHarness gMenu = new GMenuHarness())
            {
                // The pump gives start-up work time to enable the timer, so a disabled timer
                // afterwards is not just a timing accident.
                GMenuHarness.Pump(300);
                Assert.True(gMenu.Get<CheckBox>("checkBoxGameSyncEnable").Checked);
                Assert.False(gMenu.Get<System.Windows.Forms.Timer>("timerGameSyncChgMode").Enabled);
            }
        }

        [Fact]
        public void GameSyncSwitchesToTheModeOfTheForegroundApplicationOrOfTheDesktop()
        {
            // Only the program's own windows can be in the foreground here, so its own process
            // stands for the game.
            CGMenuGameSyncAppList appList = new CGMenuGameSyncAppList();
            // The test process's own name matches the foreground window's process when the
            // program's window has focus.
            appList.CGMenuGameSyncApp_c.Add(new CGMenuGameSyncApp(true, Process.GetCurrentProcess().ProcessName, "FPS"));
            appList.CGMenuGameSyncApp_c.Add(new CGMenuGameSyncApp(true, "Desktop", "Racing"));
            CGMenuSetting setting = new CGMenuSetting();
            setting.CGMenuConfig.GameSyncAppListJson = JsonConvert.SerializeObject(appList);
            CXMLConfigManage.SaveXMLConfig(setting, CXMLConfigManage.sConfigFileName);
            using (GMenuHarness gMenu = new GMenuHarness())
            {
                // The list is read at the start and shown.
                DataGridViewRow row = gMenu.Get<DataGridView>("dataGridViewAppList").Rows[0];
                // The Desktop entry shows as the grid's first row even though it was added second.
                Assert.Equal(new object[] { true, "Desktop", "Racing" }, new[] { row.Cells[0].Value, row.Cells[1].Value, row.Cells[2].Value });

                gMenu.Form.Focus();
                GMenuHarness.Pump(100);
                // The tick handler is called directly rather than waiting out the 2000 ms
                // interval.
                gMenu.Call("timerGameSyncChgMode_Tick", null, EventArgs.Empty);
                Assert.Equal((int)CGMenuUICmdVal.GameModes_E.FPS, MonitorValue(CGMenuStdVCPCmd.eVCPOpCode_E.GameMode));

                // Closing the window leaves the program in the tray and the desktop in front.
                gMenu.Form.Close();
                GMenuHarness.Pump(100);
                // With the window hidden the foreground matches only the Desktop entry, so the
                // tick sends Racing.
                gMenu.Call("timerGameSyncChgMode_Tick", null, EventArgs.Empty);
                Assert.Equal((int)CGMenuUICmdVal.GameModes_E.Racing, MonitorValue(CGMenuStdVCPCmd.eVCPOpCode_E.GameMode));

                // Null sender and arguments are enough for the double-click handler to show the
                // window again.
                gMenu.Call("notifyIcon1_MouseDoubleClick", null, null);
                Assert.True(gMenu.Form.Visible);
                gMenu.Form.Focus();
                GMenuHarness.Pump(100);
                gMenu.Call("timerGameSyncChgMode_Tick", null, EventArgs.Empty);
                Assert.Equal((int)CGMenuUICmdVal.GameModes_E.FPS, MonitorValue(CGMenuStdVCPCmd.eVCPOpCode_E.GameMode));
            }
        }

        [Fact]
        public void ExportWritesTheSettingsImportSendsTheirGameModeSettingsAndAnotherFileIsRefused()
        {
            string sExport = sDialogFile + "_export.xml";
            string sOther = sDialogFile + "_other.xml";
            File.WriteAllText(sOther, "<other/>");
            using (GMenuHarness gMenu = new GMenuHarness())
            {
                AnswerFileDialog(gMenu, "saveFileDialogExport", sExport);
                gMenu.Call("buttonExport_Click", null, EventArgs.Empty);
                // Export copies the settings file exactly as it stands on disk.
                Assert.Equal(File.ReadAllText(CXMLConfigManage.sConfigFileName), File.ReadAllText(sExport));

                CGMenuSetting exported = new CGMenuSetting();
                CXMLConfigManage.LoadXMLConfig(ref exported, sExport);
                exported.CGMenuDataGModeAdSetting.Brightness = 33;
                // Brightness belongs to game-mode settings and Opacity to window settings. The
                // import below sends the first and keeps Opacity at 1.0.
                exported.CGMenuConfig.Opacity = 0.5;
                CXMLConfigManage.SaveXMLConfig(exported, sExport);
                AnswerFileDialog(gMenu, "openFileDialogImport", sExport);
                gMenu.Call("buttonImport_Click", null, EventArgs.Empty);
                // Brightness reaches the monitor asynchronously, so the check polls for up to 15 s
                // before asserting.
                GMenuHarness.PumpUntil(() => MonitorValue(CGMenuStdVCPCmd.eVCPOpCode_E.VCPCMD_Brightness) == 33, 15000);
                Assert.Equal(33, MonitorValue(CGMenuStdVCPCmd.eVCPOpCode_E.VCPCMD_Brightness));
                Assert.Equal(33, Saved().CGMenuDataGModeAdSetting.Brightness);
                Assert.Equal(1.0, Saved().CGMenuConfig.Opacity);

                // A file that is no settings file is refused and changes nothing.
                string sSaved = File.ReadAllText(CXMLConfigManage.sConfigFileName);
                AnswerFileDialog(gMenu, "openFileDialogImport", sOther);
                gMenu.Call("buttonImport_Click", null, EventArgs.Empty);
                // The pump lets the refusal finish before the settings file is compared.
                GMenuHarness.Pump(500);
                Assert.Equal(sSaved, File.ReadAllText(CXMLConfigManage.sConfigFileName));
                // The in-memory singleton keeps the earlier import too, not only the file on disk.
                Assert.Equal(33, CGMenuSetting.getInstance().CGMenuDataGModeAdSetting.Brightness);
            }
        }

        [Fact]
        public void TrayMenuRescansAndKeepsTheScreenLayouts()
        {
            using (GMenuHarness gMenu = new GMenuHarness())
            {
                // Rescan brings the window back from the tray and reads the monitor again.
                DDCHelperAPI.setStandardDDCCIValue_CS(0, CGMenuStdVCPCmd.eVCPOpCode_E.LineOutVolume, 55);
                gMenu.Form.Close();
                GMenuHarness.Pump(100);
                gMenu.Get<ToolStripMenuItem>("rescanToolStripMenuItem").PerformClick();
                Assert.True(gMenu.Form.Visible);
                GMenuHarness.PumpUntil(() => gMenu.Get<SkinTrackBar>("skinTrackBarDisplay__Volume").Value == 55, 15000);
                Assert.Equal(55, gMenu.Get<SkinTrackBar>("skinTrackBarDisplay__Volume").Value);
                // Lets rescan's background work end before the layout items are clicked.
                gMenu.WaitForWork();

                // A separate helper on the same file reads back what GMenu wrote.
                CIniFile screenIni = new CIniFile(sScreenIni);
                ToolStripMenuItem itemSingleGrid = gMenu.Get<ToolStripMenuItem>("singleGridD1ToolStripMenuItem__1");
                itemSingleGrid.PerformClick();
                GMenuHarness.Pump(100);
                // Item suffix __1 corresponds to GridLayoutSetting 1 in the ini.
                Assert.Equal("1", screenIni.ReadString("Settings", "GridLayoutSetting", "0"));
                Assert.True(itemSingleGrid.Checked);
                // The layout helper runs in the window's place; another layout restarts it.
                Func<int[]> helpers = () => Process.GetProcessesByName("ScreenLM64").Select(p => p.Id).ToArray();
                GMenuHarness.PumpUntil(() => helpers().Length == 1);
                // While the layout helper runs, the main window is kept fully transparent.
                Assert.Equal(0, gMenu.Form.Opacity);
                int iHelper = helpers()[0];
                gMenu.Get<ToolStripMenuItem>("horDoubleGridD1ToolStripMenuItem__3").PerformClick();
                // A second layout must end the old helper and start a new one: still one process,
                // with a different id.
                GMenuHarness.PumpUntil(() => helpers().Length == 1 && helpers()[0] != iHelper);

                ToolStripMenuItem itemExitScreen = gMenu.Get<ToolStripMenuItem>("exitScreenToolStripMenuItem");
                itemExitScreen.PerformClick();
                GMenuHarness.Pump(100);
                Assert.True(itemExitScreen.Checked);
                // The exit-screen choice is kept in the tray settings as well as in the ini and
                // the menu check.
                Assert.True(CGMenuSetting.getInstance().CGMenuDataTray.exitScreenToolStripMenuCheck);
                Assert.Equal("1", screenIni.ReadString("Settings", "CloseScreen", "0"));
                GMenuHarness.PumpUntil(() => helpers().Length == 0);
                // With the helper gone the window becomes visible again.
                Assert.NotEqual(0, gMenu.Form.Opacity);
            }
        }

        [Fact]
        public void TrayLanguageChangesTheWindowAndTheTrayMenuAndIsKept()
        {
            CultureInfo uiCultureKeep = Thread.CurrentThread.CurrentUICulture;
            using (GMenuHarness gMenu = new GMenuHarness())
            {
                try
                {
                    gMenu.Get<ToolStripMenuItem>("ja_JP_toolStripMenuItem").PerformClick();
                    Assert.Equal("再スキャン", gMenu.Get<ToolStripMenuItem>("rescanToolStripMenuItem").Text);
                    Assert.Equal("ゲーム同期", gMenu.Get<SkinTabPage>("skinTabPageGameSync").Text);
                    Assert.Equal("ヘルプ", gMenu.Get<ToolStripMenuItem>("toolStripMenuItemHelp").Text);
                    Assert.Contains("レース", gMenu.Get<List<string>>("comboBoxAppGameModeList"));
                    Assert.True(gMenu.Get<ToolStripMenuItem>("ja_JP_toolStripMenuItem").Checked);
                    // The chosen language is also stored for the next start, not only applied now.
                    Assert.Equal("ja-JP", SavedLanguage());
                }
                finally
                {
                    // Switching back through the same menu item leaves English both shown and
                    // saved for later tests.
                    gMenu.Get<ToolStripMenuItem>("en_US_toolStripMenuItem").PerformClick();
                    Thread.CurrentThread.CurrentUICulture = uiCultureKeep;
                }
                Assert.Equal("Rescan", gMenu.Get<ToolStripMenuItem>("rescanToolStripMenuItem").Text);
                Assert.Equal("en-US", SavedLanguage());
            }
        }

        [Fact]
        public void FirstStartTakesTheSystemLanguageOnlyWhenItIsOneOfTheThree()
        {
            // The system language, as Mono keeps it for CultureInfo.InstalledUICulture.
            FieldInfo systemCulture = typeof(CultureInfo).GetField("default_current_culture", Any);
            // Mono keeps the system language in this private field; overwriting it decides what
            // the first start sees as the system language.
            object systemCultureKeep = systemCulture.GetValue(null);
            CultureInfo uiCultureKeep = Thread.CurrentThread.CurrentUICulture;
            using (GMenuHarness gMenu = new GMenuHarness())
            {
                try
                {
                    // Each start resets the saved language to en-US, sets the first-start flag,
                    // and runs the tray start-up. The flag must come back cleared every time.
                    Func<string, bool, string> start = (sSystemLanguage, bFirstStart) =>
                    {
                        systemCulture.SetValue(null, new CultureInfo(sSystemLanguage));
                        GMenu.SetDefaultLanguage("en-US");
                        CGMenuSetting.getInstance().CGMenuDataTray.firstStartupLoadSystemLanguage = bFirstStart;
                        gMenu.Call("InitTrayNotifyUI");
                        Assert.False(Saved().CGMenuDataTray.firstStartupLoadSystemLanguage);
                        return SavedLanguage();
                    };
                    // French is not one of the three supported languages, so English stays even on
                    // a first start.
                    Assert.Equal("en-US", start("fr-FR", true));
                    // Without the first-start flag, a supported system language is ignored.
                    Assert.Equal("en-US", start("ja-JP", false));
                    Assert.Equal("ja-JP", start("ja-JP", true));
                    // The game-mode buttons follow the language taken at the first start.
                    Assert.Equal("レース", gMenu.Get<ToolStripButton>("toolStripButtonGMode__Racing").Text);
                }
                finally
                {
                    systemCulture.SetValue(null, systemCultureKeep);
                    GMenu.SetDefaultLanguage("en-US");
                    Thread.CurrentThread.CurrentUICulture = uiCultureKeep;
                }
            }
        }

        [Fact]
        public void QuestionButtonOpensTheHelpMenuWhoseItemOpensTheHelpWindow()
        {
            using (GMenuHarness gMenu = new GMenuHarness())
            {
                SkinContextMenuStrip menuQuestion = gMenu.Get<SkinContextMenuStrip>("skinContextMenuStripQuestion");
                try
                {
                    // Clicking the first system button opens the question menu.
                    gMenu.Call("GMenu_SysBottomClick", gMenu.Form, new SysButtonEventArgs(gMenu.Form.SysButtonItems[0]));
                    GMenuHarness.Pump(100);
                    ToolStripMenuItem itemHelp = gMenu.Get<ToolStripMenuItem>("toolStripMenuItemHelp");
                    Assert.True(menuQuestion.Visible);
                    Assert.True(itemHelp.Visible);

                    itemHelp.PerformClick();
                    GMenuHarness.Pump(100);
                    WFWebBrowser wfWebBrowser = Application.OpenForms.OfType<WFWebBrowser>().Single();
                    Assert.True(wfWebBrowser.Visible);
                    wfWebBrowser.Close();
                }
                finally
                {
                    // Closed in finally so the menu doesn't stay open over later tests.
                    menuQuestion.Close();
                }
            }
        }

        /// <summary>
        /// Starts GMenu as Program.Main runs it: on a thread of its own, in Application.Run.
        /// </summary>
        private static Thread RunGMenu(out GMenu gMenuStarted)
        {
            GMenu gMenu = null;
            Thread thread = new Thread(() =>
            {
                gMenu = new GMenu();
                Application.Run(gMenu);
            });
            // The thread runs in a single-threaded apartment, as Windows Forms requires of the
            // thread that shows forms and dialogs.
            thread.SetApartmentState(ApartmentState.STA);
            // Statics are reset before the thread starts, so the new GMenu begins from a fresh
            // state.
            GMenuHarness.ResetStatics();
            thread.Start();
            // Waits up to 15 s for the window handle, then pauses a fixed 3 s before the test acts
            // on the window.
            GMenuHarness.PumpUntil(() => gMenu != null && gMenu.IsHandleCreated, 15000);
            Thread.Sleep(3000);
            gMenuStarted = gMenu;
            return thread;
        }

        [Fact]
        public void ExitSavesTheSettingsAndEndsTheProgram()
        {
            GMenu gMenu;
            Thread thread = RunGMenu(out gMenu);
            CGMenuSetting.getInstance().CGMenuConfig.Opacity = 0.5;
            ToolStripMenuItem itemExit = (ToolStripMenuItem)typeof(GMenu).GetField("exitToolStripMenuItem", Any).GetValue(gMenu);
            // The form belongs to the other thread, so the click is posted to that thread's loop.
            gMenu.BeginInvoke(new Action(itemExit.PerformClick));
            // Join returns true only if Application.Run ended and the thread finished within 10 s.
            Assert.True(thread.Join(10000));
            // Exit writes the in-memory settings, so the 0.5 set just before exit is what the file
            // holds.
            Assert.Equal(0.5, Saved().CGMenuConfig.Opacity);

            // An exit that the session asks for (logoff, shutdown) isn't refused either.
            thread = RunGMenu(out gMenu);
            // Application.Exit asks every form to close, and the program must not cancel that
            // close.
            gMenu.BeginInvoke(new Action(() => Application.Exit()));
            Assert.True(thread.Join(10000));
        }
    }
}
