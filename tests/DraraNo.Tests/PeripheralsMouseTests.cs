/*
 * Drives the peripheral window through its mouse page against simulated devices, the way a user
 * would: clicking buttons, bars and menus, answering dialogs, and plugging devices in and out.
 * Each test then checks both what the page shows and the bytes held in the simulated device
 * memory. One fixture keeps the window alive for all tests, so each test restores what it changed
 * in finally blocks and leaves the page on profile 0 and mode 0. The constructor returns to the
 * mouse page before every test, and Dispose fails a test whose dialogs reported an exception.
 * Read, DeviceSet and DeviceButton read structs straight from device memory, and Reload saves the
 * profiles and lets the page read them back, which proves that a change survives a save.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using CCWin.SkinControl;
using CToolClassLib.Sys;
using CToolClassLib.StructDeal;
using DraraNo.BrateNex.App;
using DraraNo.BrateNex.Dev;
using DraraNo.BrateNex.DevUSBEvent;
using DraraNo.BrateNex.Main;
using DraraNo.BrateNex.Main.KeyBoard;
using DraraNo.BrateNex.Main.Macro;
using DraraNo.BrateNex.Main.Mouse;
using DraraNo.BrateNex.Main.MouseAZ2;
using DraraNo.BrateNex.Main.MouseAZ2.File;
using Xunit;
using static DraraNo.Tests.Peripherals;
using static DraraNo.BrateNex.Dev.CDeviceAZ2;

namespace DraraNo.Tests
{
    public class PeripheralsMouseTests : IClassFixture<BrateNexFixture>, IDisposable
    {
        /// <summary>
        /// The fixture is created once by xUnit through IClassFixture and shared by every test in
        /// the class.
        /// </summary>
        private readonly BrateNexFixture f;
        private readonly WF_Mouse mouse;

        /// <summary>
        /// Each test starts on the mouse page.
        /// </summary>
        public PeripheralsMouseTests(BrateNexFixture brateNexFixture)
        {
            f = brateNexFixture;
            mouse = f.Mouse;
            // The mouse tab is clicked every time because an earlier test may have left another
            // page in front.
            Get<ToolStripButton>(f.BrateNex, "toolStripButtonMouse__0").PerformClick();
            GMenuHarness.Pump(300);
        }

        public void Dispose()
        {
            // Each test ends by asserting that TakeDialogException gives null, so an exception it
            // reports fails the test that caused it.
            Assert.Null(TakeDialogException());
        }

        #region helpers
        /// <summary>
        /// Looks up a named member of the mouse page, using the same Get that other windows use.
        /// </summary>
        private T M<T>(string sName)
        {
            return Get<T>(mouse, sName);
        }

        /// <summary>
        /// The profile the page is editing, picked from the shared setting by the page's
        /// iCurFileIndex.
        /// </summary>
        private CTApp_AZ2Profile Profile
        {
            get { return CTApp_AZ2Setting.getInstance().CTApp_AZ2Profile[mouse.iCurFileIndex]; }
        }

        /// <summary>
        /// Returns by ref, so an assignment such as Set.reportRateTime = 8 writes into the active
        /// group of the stored profile.
        /// </summary>
        private ref TMain_ParameterSet Set
        {
            get { return ref Profile.device.parameterNvr[Profile.device.golbal.bParamterGroupIdx].set; }
        }

        private static T Read<T>(int iAddr)
        {
            // Takes Marshal.SizeOf(T) bytes of device 0's memory, starting at iAddr, and
            // unmarshals them; the struct layout must therefore match the memory byte for byte.
            return (T)CStructDeal.BytesToStruct(DeviceMemory(0).Skip(iAddr).Take(Marshal.SizeOf(typeof(T))).ToArray(), typeof(T));
        }

        /// <summary>
        /// The settings of group iGroup as the mouse holds them.
        /// </summary>
        private static TMain_ParameterSet DeviceSet(int iGroup)
        {
            // Group blocks lie 0xA00 bytes apart, so group 0 starts at 0x2100 and group 2 at
            // 0x2100 + 0x1400 = 0x3500.
            return Read<TMain_ParameterNvr>(0x2100 + iGroup * 0xA00).set;
        }

        private static CMainDefine.TMain_ParameterItem DeviceButton(int iGroup, int iButton)
        {
            // Button items lie 0x100 bytes apart, starting at 0x2200 within a group's stride; for
            // example, group 1, button 2 is at 0x2200 + 0xA00 + 0x200 = 0x2E00.
            return Read<TMain_ProfileItem>(0x2200 + iGroup * 0xA00 + iButton * 0x100).item;
        }

        private static string Str(object o)
        {
            // Structs are compared through their serialized text, so arrays are compared by their
            // contents.
            return CStructDeal.serializeObjToStr(o);
        }

        /// <summary>
        /// Saves the profiles as closing the window does, then the page reads its profile back
        /// from the file and shows it (its own reload, as when a light sync is cancelled).
        /// </summary>
        private void Reload()
        {
            // The save must come first: the reload reads the files, so a change kept only in
            // memory would not come back.
            f.BrateNex.SaveBrateNexAllXMLFile();
            mouse.cUSBHotPlugHandleUI.NewUSBHotPlug(CUSBMainEvent.EUSBEvent.A6_SyncLightCancel);
            GMenuHarness.Pump(500);
        }

        private void SelectProfile(int iIndex)
        {
            // The item index is the slot number, and clicking it is what makes the page switch to
            // that profile.
            M<ToolStrip>("cSkinToolStrip_FileSelect").Items[iIndex].PerformClick();
            GMenuHarness.Pump(300);
        }

        /// <summary>
        /// Opens the function menu of button iButton and clicks the item, as the user does.
        /// </summary>
        private SkinComboBox ClickButtonMenu(int iButton, string sItem)
        {
            // The button's combo box is found by the name ending "__" plus its number, such as
            // "__2"; Single throws if no box or more than one matches.
            SkinComboBox skinComboBox = M<Control>("skinTabPage1").Controls.OfType<SkinComboBox>().Single(c => c.Name.EndsWith("__" + iButton));
            // The box is clicked first, as a user would open its menu, so the item click below
            // applies to this button.
            Click(skinComboBox);
            ToolStripItem toolStripItem = M<ToolStripItem>(sItem);
            M<ContextMenuStrip>("skinContextMenuStrip_MouseDown").Close();
            toolStripItem.PerformClick();
            GMenuHarness.Pump(300);
            return skinComboBox;
        }
        #endregion

        [Fact]
        public void TrayItemOpensThePagesAndTheButtonsShowThem()
        {
            TabControl tabControlMain = Get<TabControl>(f.BrateNex, "skinTabControlMain");
            TabControl tabControlMenu = Get<TabControl>(f.BrateNex, "skinTabControlMenu");
            Assert.True(f.BrateNex.Visible);
            // The shell keeps its four pages in this order, and the page indexes used below follow
            // it, for example 2 for the mousepad.
            Assert.Equal(new[] { "WF_Mouse", "WF_KeyBoard", "WF_MousePad", "WF_Sync" }, Get<List<WF_Base>>(f.BrateNex, "listWF_Base").Select(p => p.Name));
            Assert.Same(mouse.Parent, tabControlMain.SelectedTab);
            Assert.False(Get<ToolStripButton>(f.BrateNex, "toolStripButtonMonitor__3").Enabled);
            // Every simulated device reports itself as connected, which the other tests rely on.
            Assert.All(CUSBHotPlugHIDDeal.CUSBDeviceConnectState_cList, cState => Assert.True(cState.bCurConnectState));

            Get<ToolStripButton>(f.BrateNex, "toolStripButton_MainMenu2").PerformClick();
            Assert.Equal(1, tabControlMenu.SelectedIndex);
            Get<ToolStripButton>(f.BrateNex, "toolStripButton_MainMenu1").PerformClick();
            Assert.Equal(0, tabControlMenu.SelectedIndex);
            Get<ToolStripButton>(f.BrateNex, "toolStripButtonMousePad__2").PerformClick();
            Assert.Equal(2, tabControlMain.SelectedIndex);
            // The current page id follows the selected tab, here 2 for the mousepad.
            Assert.Equal(2, CUSBDeviceConnectState.getCurUIPageID());
            Get<ToolStripButton>(f.BrateNex, "toolStripButtonMouse__0").PerformClick();
            Assert.Same(mouse.Parent, tabControlMain.SelectedTab);
            GMenuHarness.Pump(300);
        }

        [Fact]
        public void UnpluggingTheMouseDisablesItsButtonAndStopsItsPageAndPluggingInUndoesIt()
        {
            ToolStripButton toolStripButtonMouse = Get<ToolStripButton>(f.BrateNex, "toolStripButtonMouse__0");
            System.Windows.Forms.Timer timerGetDev = M<System.Windows.Forms.Timer>("timer_GetDev");
            // The plug list is read first so that finally can write it back whatever happens.
            string sPlugList = File.ReadAllText(sPlugFile);
            try
            {
                // Writing this list makes the mouse count as unplugged: the wait below expects the
                // mouse button to become disabled.
                Plug("#AZ2\nKMB\nOA6\n");
                WaitFor(() => !toolStripButtonMouse.Enabled);
                Assert.False(timerGetDev.Enabled);
                // With the mouse page stopped, the current page id becomes 1, the keyboard page in
                // the shell's order.
                Assert.Equal(1, CUSBDeviceConnectState.getCurUIPageID());

                // Plugged in again, the page reads the mouse: its current rate is the mouse's.
                Set.reportRateTime = 8;
                Plug(sPlugList);
                // The wait also requires bDeviceUIIniSuccess, so it lasts until the page has
                // finished reading the mouse and not just until the button is enabled.
                WaitFor(() => toolStripButtonMouse.Enabled && timerGetDev.Enabled && WF_Base.bDeviceUIIniSuccess);
                WaitFor(() => Set.reportRateTime == DeviceSet(Profile.device.golbal.bParamterGroupIdx).reportRateTime);
            }
            finally
            {
                // The list is restored even after a failed assertion; the wait and the click then
                // bring back the state the next test expects.
                File.WriteAllText(sPlugFile, sPlugList);
                WaitFor(() => toolStripButtonMouse.Enabled);
                toolStripButtonMouse.PerformClick();
                GMenuHarness.Pump(300);
            }
        }

        [Fact]
        public void ClosingSavesEveryProfileAndOnlyHidesTheWindow()
        {
            // Slot 4 is changed only in memory, so finding the change in its file shows that
            // closing saved that slot too.
            CTApp_AZ2Profile cProfile = CTApp_AZ2Setting.getInstance().CTApp_AZ2Profile[4];
            string sFile = CTApp_AZ2Setting.getInstance().cProfileDefSetting.getPathByFileIndex(4);
            try
            {
                cProfile.device.parameterNvr[0].set.tlight.fnSet_brightness(3);
                // Closing only hides the window; the same instance is reopened from the menu
                // below.
                Get<SkinButton>(f.BrateNex, "skinButton_Closed").PerformClick();
                Assert.False(f.BrateNex.Visible);
                CTApp_AZ2Profile cSaved = new CTApp_AZ2Profile();
                // Loading into a new object reads the file itself rather than the copy held in
                // memory.
                CStorageLib.XMLConfig.CXMLConfigManage.LoadXMLConfig(ref cSaved, sFile);
                Assert.Equal(3, cSaved.device.parameterNvr[0].set.tlight.fnGet_brightness());

                // Calls the menu window's tray item handler by name with a null sender, as a click
                // on the item would.
                f.GMenu.Call("AOCGTooltoolStripMenuItem_Click", null, EventArgs.Empty);
                // The static wF_BrateNex must still be the fixture's window, which shows that
                // reopening did not create a new window.
                Assert.Same(f.BrateNex, WF_BrateNex.wF_BrateNex);
                Assert.True(f.BrateNex.Visible);
            }
            finally
            {
                // Brightness 2 is put back and the window is shown again for the tests that
                // follow.
                cProfile.device.parameterNvr[0].set.tlight.fnSet_brightness(2);
                f.BrateNex.Show();
                GMenuHarness.Pump(300);
            }
        }

        [Fact]
        public void PageMessagesReachTheirPagesThroughTheShell()
        {
            List<string> lsHeard = new List<string>();
            List<WF_Base> lsPage = Get<List<WF_Base>>(f.BrateNex, "listWF_Base");
            // Each page gets its own handler that tags what it hears with the page name; the array
            // keeps the delegates so finally can remove exactly these.
            EventHandler<CUSBMainEvent>[] aHandler = lsPage.Select(page => (EventHandler<CUSBMainEvent>)((sender, e) => lsHeard.Add(page.Name + " " + e.eUSBEvent))).ToArray();
            for (int i = 0; i < lsPage.Count; i++)
            {
                lsPage[i].cUSBHotPlugHandleUI.eHUSBHotPlug += aHandler[i];
            }
            try
            {
                // 1030: a page to itself, the event run in the background; 1032: to the pages named.
                Call(mouse, "fnSendMainWFData", (int)CUSBMainEvent.EUSBEvent.A2_USBDevToUIData);
                // The message to itself is handled in the background, so the test waits for the
                // handler instead of asserting at once.
                WaitFor(() => lsHeard.Count == 1);
                Assert.Equal("WF_Mouse A2_USBDevToUIData", lsHeard[0]);
                // The empty name between the two semicolons reaches no page, so exactly one more
                // message arrives for the mouse page and one for the mousepad page.
                Call(mouse, "fnSendMainWFData", (int)CUSBMainEvent.EUSBEvent.A2_USBDevToUIData, "WF_MousePad;;WF_Mouse");
                // The entries are sorted so the check does not depend on the order in which the
                // pages heard them.
                Assert.Equal(new[] { "WF_Mouse A2_USBDevToUIData", "WF_Mouse A2_USBDevToUIData", "WF_MousePad A2_USBDevToUIData" }, lsHeard.OrderBy(s => s));
            }
            finally
            {
                for (int i = 0; i < lsPage.Count; i++)
                {
                    // The same delegate instances must be removed; new lambdas would not match the
                    // ones that were added.
                    lsPage[i].cUSBHotPlugHandleUI.eHUSBHotPlug -= aHandler[i];
                }
            }
        }

        [Fact]
        public void RunningTheProgramLinkedToAProfileSwitchesToIt()
        {
            // A copy of /bin/sleep under a game-like name gives a running program that a profile
            // can be linked to.
            string sExe = Path.Combine(Path.GetTempPath(), "DrNoGame.exe");
            Process.Start("cp", "/bin/sleep " + sExe).WaitForExit();
            // sleep 30 runs far longer than the wait below needs; it is killed in finally.
            Process process = Process.Start(new ProcessStartInfo(sExe, "30") { UseShellExecute = false });
            try
            {
                // Once slot 3 is linked to the running program's path, the page is expected to
                // switch to it on its own within WaitFor's limit of 6000.
                CTApp_AZ2Setting.getInstance().CTApp_AZ2Profile[3].sExEFileName = sExe;
                WaitFor(() => mouse.iCurFileIndex == 3, 6000);
                GMenuHarness.Pump(300);
                // Slot 3 shows as "Profile4" because the default names count from 1.
                Assert.Equal("Profile4", M<SkinButton>("skinButton_FileSelectSetting").Text);
            }
            finally
            {
                // The link is cleared, the program is killed and its copy deleted, and profile 0
                // is selected again for the next test.
                CTApp_AZ2Setting.getInstance().CTApp_AZ2Profile[3].sExEFileName = null;
                process.Kill();
                File.Delete(sExe);
                SelectProfile(0);
            }
        }

        [Fact]
        public void ProfileButtonsSendTheirProfileToTheMouse()
        {
            CTApp_AZ2Profile cProfile = CTApp_AZ2Setting.getInstance().CTApp_AZ2Profile[2];
            // The rate 4 is set in memory before the selection, so the device can only hold it if
            // selecting the profile sends it.
            cProfile.device.parameterNvr[0].set.reportRateTime = 4;
            try
            {
                SelectProfile(2);
                Assert.Equal(2, mouse.iCurFileIndex);
                Assert.Equal("Profile3", M<SkinButton>("skinButton_FileSelectSetting").Text);
                // The stored rate 4 is shown by the radio button whose name ends "__4".
                Assert.True(M<RadioButton>("skinRadioButtonPolling250__4").Checked);
                Assert.Equal(4, DeviceSet(0).reportRateTime);
            }
            finally
            {
                cProfile.device.parameterNvr[0].set.reportRateTime = 1;
                SelectProfile(0);
            }
            // After switching back, the mouse again holds profile 0's rate.
            Assert.Equal(Set.reportRateTime, DeviceSet(0).reportRateTime);
        }

        [Fact]
        public void ModeButtonsSwitchTheGroupTheMouseUses()
        {
            ToolStrip toolStripMode = M<ToolStrip>("cSkinToolStrip_MouseMode");
            CTApp_AZ2Profile cProfile = CTApp_AZ2Setting.getInstance().CTApp_AZ2Profile[2];
            // The old rate is kept so finally can put it back.
            byte bRate = cProfile.device.parameterNvr[1].set.reportRateTime;
            cProfile.device.parameterNvr[1].set.reportRateTime = 4;
            try
            {
                toolStripMode.Items[2].PerformClick();
                GMenuHarness.Pump(500);
                // Byte 0x2000 of the mouse memory follows the selected mode: mode item 2 makes it
                // 2.
                Assert.Equal(2, DeviceMemory(0)[0x2000]);
                Reload();
                // After the reload the profile also records group 2 as its active group, so the
                // mode choice was saved.
                Assert.Equal(2, Profile.device.golbal.bParamterGroupIdx);
                toolStripMode.Items[0].PerformClick();
                GMenuHarness.Pump(500);

                // After a profile switch, another mode sends that mode's settings.
                SelectProfile(2);
                // Mode 1 of slot 2 holds the rate 4 set above, and the whole group must appear in
                // group 1's block.
                toolStripMode.Items[1].PerformClick();
                GMenuHarness.Pump(500);
                Assert.Equal(Str(cProfile.device.parameterNvr[1].set), Str(DeviceSet(1)));
            }
            finally
            {
                cProfile.device.parameterNvr[1].set.reportRateTime = bRate;
                // Finally puts slot 2 and then slot 0 back in mode 0, so the mouse ends on group
                // 0, as the check after the block expects.
                toolStripMode.Items[0].PerformClick();
                GMenuHarness.Pump(500);
                SelectProfile(0);
                toolStripMode.Items[0].PerformClick();
                GMenuHarness.Pump(500);
            }
            Assert.Equal(0, DeviceMemory(0)[0x2000]);
        }

        [Fact]
        public void ButtonsTakeAFunctionARecordedMacroOrAHotKey()
        {
            // The group is read once before any change, so every device read below uses the same
            // block.
            int iGroup = Profile.device.golbal.bParamterGroupIdx;
            CButtonTable cButtonTable = CButtonTable.getcButtonTable();
            // Turns a key name into its keyboard usage id; the expected macro data is built from
            // these ids.
            Func<string, ushort> usage = WF_KeyBoard.anKeyBoardCRectangleFindUsageIDByName;

            // Button 2 gets the double-click function, and the device item must equal the table
            // entry exactly.
            SkinComboBox skinComboBox = ClickButtonMenu(2, "toolStripMenuItem_msBtnLDbClick");
            Assert.Equal("Double Click", skinComboBox.Text);
            Assert.Equal(Str(cButtonTable.ButtonTable_msBtnLDbClick), Str(DeviceButton(iGroup, 2)));

            // A macro recorded with the fixed delay: A down and up, the left mouse button, then ";"
            // (keyboard usage 0x33) and the forward button (bit 0x10).
            int iRows = 0;
            // The handler is registered before the dialog opens; it runs while the dialog is
            // shown, records the macro and presses OK.
            WhenShown<WF_MacroManage>(wF_MacroManage =>
            {
                Get<SkinButton>(wF_MacroManage, "skinButton_Add").PerformClick();
                // Clean empties the list, so only the events below are recorded.
                Get<SkinButton>(wF_MacroManage, "skinButton_Clean").PerformClick();
                Click(Get<SkinRadioButton>(wF_MacroManage, "skinRadioButton_Normal"));
                Click(Get<SkinCheckBox>(wF_MacroManage, "skinCheckBox_Begin"));
                // OnKeyDown is protected, so it is called through reflection with the ALL binding
                // flags, as a real key press would reach the form.
                typeof(Control).GetMethod("OnKeyDown", ALL).Invoke(wF_MacroManage, new object[] { new KeyEventArgs(Keys.A) });
                typeof(Control).GetMethod("OnKeyUp", ALL).Invoke(wF_MacroManage, new object[] { new KeyEventArgs(Keys.A) });
                Control skinDataGridView = Get<Control>(wF_MacroManage, "skinDataGridView");
                // Mouse buttons are fed to the grid, where a real click would land.
                typeof(Control).GetMethod("OnMouseDown", ALL).Invoke(skinDataGridView, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0) });
                typeof(Control).GetMethod("OnMouseUp", ALL).Invoke(skinDataGridView, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0) });
                typeof(Control).GetMethod("OnKeyDown", ALL).Invoke(wF_MacroManage, new object[] { new KeyEventArgs(Keys.OemSemicolon) });
                typeof(Control).GetMethod("OnKeyUp", ALL).Invoke(wF_MacroManage, new object[] { new KeyEventArgs(Keys.OemSemicolon) });
                typeof(Control).GetMethod("OnMouseDown", ALL).Invoke(skinDataGridView, new object[] { new MouseEventArgs(MouseButtons.XButton2, 1, 5, 5, 0) });
                typeof(Control).GetMethod("OnMouseUp", ALL).Invoke(skinDataGridView, new object[] { new MouseEventArgs(MouseButtons.XButton2, 1, 5, 5, 0) });
                // The second click on Begin stops the recording.
                Click(Get<SkinCheckBox>(wF_MacroManage, "skinCheckBox_Begin"));
                iRows = ((DataGridView)skinDataGridView).Rows.Count;
                Get<SkinButton>(wF_MacroManage, "skinButton_OK").PerformClick();
            });
            skinComboBox = ClickButtonMenu(0, "toolStripMenuItem_MacroManage");
            // Eight events, a press and a release each for A, the left button, ";" and the forward
            // button, with a delay row between each pair: 8 + 7 = 15 rows.
            Assert.Equal(15, iRows);
            CMainDefine.TMain_ParameterItem item = DeviceButton(iGroup, 0);
            Assert.Equal((byte)EButtonType.MacroFile, item.type);
            // Each release is its press value with 0x4000 set, such as 0x2001 then 0x6001 for the
            // left button, and 0xC000 | 20 fills every gap between events.
            Assert.Equal(new int[] { usage("A"), 0xC000 | 20, 0x4000 | usage("A"), 0xC000 | 20, 0x2001, 0xC000 | 20, 0x6001, 0xC000 | 20, 0x33, 0xC000 | 20, 0x4033, 0xC000 | 20, 0x2010, 0xC000 | 20, 0x6010 }, item.data.Take(item.dataCnt).Select(u => (int)u));

            WhenShown<WF_HotKey>(wF_HotKey =>
            {
                // Ctrl is ticked and F5 is typed into the single-key box, which gives "Ctrl+F5".
                Click(Get<CheckBox>(wF_HotKey, "checkBoxHotKey__Ctrl"));
                typeof(Control).GetMethod("OnKeyDown", ALL).Invoke(Get<TextBox>(wF_HotKey, "textBoxHotKey__SingleKey"), new object[] { new KeyEventArgs(Keys.F5) });
                Get<SkinButton>(wF_HotKey, "skinButton_OK").PerformClick();
            });
            // This menu item opens the hot key dialog for button 1.
            SkinComboBox skinComboBoxHotKey = ClickButtonMenu(1, "toolStripMenuItem_NewForm");
            Assert.Equal("Ctrl+F5", skinComboBoxHotKey.Text);
            item = DeviceButton(iGroup, 1);
            Assert.Equal((byte)EButtonType.Macro, item.type);
            // The hot key is stored as a Macro item that holds the usage ids of its keys, Ctrl
            // first.
            Assert.Equal(new ushort[] { usage("ControlKey"), usage("F5") }, item.data.Take(item.dataCnt));

            // Read back, the buttons show their macro file and hot key again.
            Reload();
            // After the reload, button 0 shows the macro manager's current file name.
            Assert.Equal(CMacroFile.getIstant().cProfileDefSettingMacro.sCurFileName, skinComboBox.Text);
            Assert.Equal("Ctrl+F5", skinComboBoxHotKey.Text);
            // The three buttons go back to left, right and middle click, so later tests find the
            // defaults.
            ClickButtonMenu(0, "toolStripMenuItem_msBtnL");
            ClickButtonMenu(1, "toolStripMenuItem_msBtnR");
            ClickButtonMenu(2, "toolStripMenuItem_msBtnM");
        }

        [Fact]
        public void DpiStagesAndValuesReachTheMouse()
        {
            M<ToolStripButton>("toolStripButton_Sensitivity").PerformClick();
            M<ToolStripButton>("toolStripButton_DPI").PerformClick();
            int iGroup = Profile.device.golbal.bParamterGroupIdx;
            SkinProgressBar skinProgressBar = M<SkinProgressBar>("skinProgressBarSensitivityDPI__1");
            // The value a click 100 pixels in should give; for example, a bar 400 wide with a
            // maximum of 1000 gives 100 * 1000 / 400 = 250.
            int iLevel = (int)Math.Round(100.0 * skinProgressBar.Maximum / skinProgressBar.Width);
            try
            {
                // Stage 2 is made current and stage 5 is switched on before stage 1's bar is
                // clicked.
                Click(M<RadioButton>("radioButtonSensitivityDPI__2"));
                Click(M<SkinCheckBox>("skinCheckBoxSensitivityDPI__5"));
                ClickAt(skinProgressBar, 100);
                Assert.Equal(iLevel.ToString(), M<SkinTextBox>("skinTextBoxSensitivityDPI__1").Text);
                TMain_ParameterSet set = DeviceSet(iGroup);
                Assert.Equal(2, set.mouseCpi);
                Assert.True(set.dpi[5].get_bool_enabled());
                // The device keeps the level in steps of 50: 250 stays 250, while 270 would become
                // 250 through the integer division.
                Assert.Equal(iLevel / 50 * 50, set.dpi[1].fnGetLevel());

                Reload();
                Assert.True(M<RadioButton>("radioButtonSensitivityDPI__2").Checked);
                Assert.True(M<SkinCheckBox>("skinCheckBoxSensitivityDPI__5").Checked);
                Assert.Equal(iLevel / 50 * 50, skinProgressBar.Value);
            }
            finally
            {
                // Finally selects stage 0 again and clicks stage 5's box once more, which undoes
                // the first click.
                Click(M<RadioButton>("radioButtonSensitivityDPI__0"));
                Click(M<SkinCheckBox>("skinCheckBoxSensitivityDPI__5"));
            }
        }

        [Fact]
        public void PollingRateReachesTheMouse()
        {
            M<ToolStripButton>("toolStripButton_Return").PerformClick();
            try
            {
                Click(M<SkinRadioButton>("skinRadioButtonPolling500__2"));
                // The 500 button is stored on the device as rate 2.
                Assert.Equal(2, DeviceSet(Profile.device.golbal.bParamterGroupIdx).reportRateTime);
                // Checked is set without a click, and the reload must still show 500, which shows
                // the page was redrawn from the saved profile.
                M<SkinRadioButton>("skinRadioButtonPolling1000__1").Checked = true;
                Reload();
                Assert.True(M<SkinRadioButton>("skinRadioButtonPolling500__2").Checked);
            }
            finally
            {
                Click(M<SkinRadioButton>("skinRadioButtonPolling1000__1"));
            }
        }

        [Fact]
        public void CalibrationRunsItsStepsAndKeepsWhatTheSensorMeasured()
        {
            M<ToolStripButton>("toolStripButton_Check").PerformClick();
            // Both the handler and the check lock the list, so the check never reads it while an
            // event is being added.
            List<CDeviceAZ2Event.ECalibrationEvent> lsEvent = new List<CDeviceAZ2Event.ECalibrationEvent>();
            EventHandler<CDeviceAZ2Event> handler = (sender, e) => { lock (lsEvent) { lsEvent.Add(e.eCalibrationEvent); } };
            SkinLabel skinLabelResult = M<SkinLabel>("skinLabel_Sensitivity_Result");
            CUSBHotPlugHIDDeal.cDeviceAZ2.cDeviceAZ2Handle.eEvent += handler;
            try
            {
                // The label is cleared so that the wait cannot pass on an old "Success".
                skinLabelResult.Text = string.Empty;
                // bMinSqRun is set to zero so that finding 0x10 afterwards shows the calibration
                // wrote it.
                Set.tcal.bMinSqRun = 0;
                Click(M<SkinButton>("skinButtonSensitivity_Calibration_Calibration"));
                WaitFor(() => skinLabelResult.Text == "Success");
                lock (lsEvent)
                {
                    // Distinct removes repeated events; the steps must arrive in this order and
                    // end in success.
                    Assert.Equal(new[] { CDeviceAZ2Event.ECalibrationEvent.A1_Step1, CDeviceAZ2Event.ECalibrationEvent.A2_Step2, CDeviceAZ2Event.ECalibrationEvent.A3_Step3, CDeviceAZ2Event.ECalibrationEvent.Z_Success }, lsEvent.Distinct().ToArray());
                }
                // These are the values the simulated sensor measured, now kept in the profile.
                Assert.Equal(0x10, Set.tcal.bMinSqRun);
                Assert.Equal(10, Set.tcal.bPixelThd);

                // Reset: back to the sensor's default calibration.
                skinLabelResult.Text = string.Empty;
                Click(M<SkinButton>("skinButtonSensitivity_Calibration_Reset"));
                WaitFor(() => skinLabelResult.Text == "Success");
            }
            finally
            {
                CUSBHotPlugHIDDeal.cDeviceAZ2.cDeviceAZ2Handle.eEvent -= handler;
            }
        }

        [Fact]
        public void SystemMouseSettingsAreSetAndTheProfileSetsThemAgain()
        {
            // These are machine-wide settings, so all four are saved first and finally restores
            // them.
            int iDoubleClickTime = CWinSysInfo.getOsMouseDoubleClickTime();
            int iSpeed = CWinSysInfo.getOsMouseSpeed();
            bool bEnhance = CWinSysInfo.getOsMouse();
            int iLines = CWinSysInfo.getOsMouseDoubleScrollLine();
            SkinProgressBar skinProgressBarDoubleClick = M<SkinProgressBar>("skinProgressBarSensitivity_DoubleClick");
            SkinProgressBar skinProgressBarSpeed = M<SkinProgressBar>("skinProgressBarSensitivity_PointSpeed");
            SkinProgressBar skinProgressBarLines = M<SkinProgressBar>("skinProgressBarSensitivity_ScrollSpeed");
            // The value a click 50 pixels in should set: 50 * Maximum / Width, rounded; for
            // example, 50 * 100 / 250 = 20.
            Func<SkinProgressBar, int> value = bar => (int)Math.Round(50.0 * bar.Maximum / bar.Width);
            try
            {
                // Near the bar's slow end: a long double-click time.
                ClickAt(skinProgressBarDoubleClick, 50);
                ClickAt(skinProgressBarSpeed, 50);
                Click(M<SkinCheckBox>("skinCheckBoxSensitivity_PointEnhance"));
                Click(M<SkinCheckBox>("skinCheckBoxSensitivity_ScrollOnePage"));
                // One-page scrolling is switched on and checked, then switched off again so that
                // the line count applies.
                Assert.True(CWinSysInfo.getOsMouseDoubleScrollOnePage());
                Click(M<SkinCheckBox>("skinCheckBoxSensitivity_ScrollOnePage"));
                ClickAt(skinProgressBarLines, 50);
                // The double-click time runs backwards: a bar value v sets 900 - v, so a value of
                // 40 gives 860.
                Assert.Equal(900 - value(skinProgressBarDoubleClick), CWinSysInfo.getOsMouseDoubleClickTime());
                Assert.Equal(value(skinProgressBarSpeed), CWinSysInfo.getOsMouseSpeed());
                Assert.Equal(!bEnhance, CWinSysInfo.getOsMouse());
                Assert.False(CWinSysInfo.getOsMouseDoubleScrollOnePage());
                // The line count is the bar value plus one, so a bar value of 0 still gives one
                // line.
                Assert.Equal(value(skinProgressBarLines) + 1, CWinSysInfo.getOsMouseDoubleScrollLine());

                // Changed behind the page's back, the system gets the profile's values again.
                CWinSysInfo.setOsMouseSpeed(1, true);
                CWinSysInfo.setOsMouseDoubleClickTime(900, true);
                // The reload must apply the profile's values to the system again, replacing the
                // two values set just above.
                Reload();
                Assert.Equal(value(skinProgressBarSpeed), CWinSysInfo.getOsMouseSpeed());
                Assert.Equal(900 - value(skinProgressBarDoubleClick), CWinSysInfo.getOsMouseDoubleClickTime());
            }
            finally
            {
                CWinSysInfo.setOsMouseDoubleClickTime((uint)iDoubleClickTime, true);
                CWinSysInfo.setOsMouseSpeed((uint)iSpeed, true);
                CWinSysInfo.setOsMouse(bEnhance, true);
                CWinSysInfo.setOsMouseDoubleScrollLine((uint)iLines, true);
                // After the system values are restored, the page is set up again so that its bars
                // match them.
                mouse.WF_Mouse_Ini();
                GMenuHarness.Pump(300);
            }
        }

        [Fact]
        public void LightingReachesTheMouse()
        {
            M<ToolStripButton>("toolStripButton_LightEffect").PerformClick();
            int iGroup = Profile.device.golbal.bParamterGroupIdx;
            SkinProgressBar skinProgressBarR = M<SkinProgressBar>("skinProgressBar_R");
            SkinProgressBar skinProgressBarBrightness = M<SkinProgressBar>("skinProgressBarLightEffect_Brightness");
            SkinProgressBar skinProgressBarSpeed = M<SkinProgressBar>("skinProgressBarLightEffect_Speed");
            SkinColorSelectPanel skinColorSelectPanel = M<SkinColorSelectPanel>("skinColorSelectPanelLightEffect");

            // The effect is chosen by index, which equals Blink's enum value.
            M<SkinComboBox>("skinComboBox_effect").SelectedIndex = (int)ELIGHT_EFFECT.LIGHT_EFFECT_Blink;
            GMenuHarness.Pump(300);
            Click(M<SkinRadioButton>("skinRadioButtonLightEffect_Random"));
            // Random switches on rgbMode on the device; Single below switches it off and shows the
            // LED panel.
            Assert.True(DeviceSet(iGroup).tlight.fnGet_rgbMode());
            Click(M<SkinRadioButton>("skinRadioButtonLightEffect_Single"));
            Assert.True(M<Panel>("panel__LedSetting").Visible);

            // The main light: a swatch, then red from the bar; the side light: black.
            Click(M<SkinRadioButton>("skinRadioButtonLightEffect_MainLight"));
            Click(M<SkinButton>("skinbutton_blue"));
            // tlight2.rgb holds the main light's three bytes followed by the side light's three,
            // as the six-byte check below shows.
            Assert.Equal(new byte[] { 0, 0, 255 }, DeviceSet(iGroup).tlight2.rgb.Take(3));
            ClickAt(skinProgressBarR, 50);
            // A click 50 pixels in on the 0 to 255 bar; for a width of 200, 50 * 255 / 200 = 63.75
            // rounds to 64.
            int iRed = (int)Math.Round(50.0 * 255 / skinProgressBarR.Width);
            Click(M<SkinRadioButton>("skinRadioButtonLightEffect_SideLight"));
            Click(M<SkinButton>("skinbutton_black"));
            // Clicks a quarter and three quarters along give brightness 1 and speed 3, as checked
            // below.
            ClickAt(skinProgressBarBrightness, skinProgressBarBrightness.Width / 4);
            ClickAt(skinProgressBarSpeed, skinProgressBarSpeed.Width * 3 / 4);
            TMain_ParameterSet set = DeviceSet(iGroup);
            Assert.Equal((byte)ELIGHT_EFFECT.LIGHT_EFFECT_Blink, set.tlight.fnGet_mode());
            Assert.False(set.tlight.fnGet_rgbMode());
            Assert.Equal(new byte[] { (byte)iRed, 0, 255, 0, 0, 0 }, set.tlight2.rgb);
            Assert.Equal(1, set.tlight.fnGet_brightness());
            Assert.Equal(3, set.tlight.fnGet_speed());

            // The colour panel's colour goes to the bars and to the mouse.
            ClickColourPanelRed(skinColorSelectPanel);
            Assert.Equal(new[] { 255, 0, 0 }, new[] { skinProgressBarR.Value, M<SkinProgressBar>("skinProgressBar_G").Value, M<SkinProgressBar>("skinProgressBar_B").Value });
            // The panel's red goes to the side light, which is selected, and the main light's
            // bytes stay as they were.
            Assert.Equal(new byte[] { (byte)iRed, 0, 255, 255, 0, 0 }, DeviceSet(iGroup).tlight2.rgb);

            Reload();
            // After the reload the bars show the side light, with red at 255, until the main light
            // is picked again.
            Assert.Equal(1, skinProgressBarBrightness.Value);
            Assert.Equal(3, skinProgressBarSpeed.Value);
            Assert.Equal(255, skinProgressBarR.Value);
            Click(M<SkinRadioButton>("skinRadioButtonLightEffect_MainLight"));
            Assert.Equal(iRed, skinProgressBarR.Value);
        }

        [Fact]
        public void FactoryResetAsksAndThenRestoresTheDefaultProfiles()
        {
            CProfileDefSetting cProfileDefSetting = CTApp_AZ2Setting.getInstance().cProfileDefSetting;
            // Rename returns true when the slot takes the new name.
            Assert.True(cProfileDefSetting.Rename(0, "Race"));
            Set.tlight.fnSet_brightness(4);
            SkinButton skinButtonReset = M<SkinButton>("skinButton_FactoryReset");

            // Cancel comes first: nothing may change, so the name "Race" survives.
            WhenShown<WF_Reset>(wF_Reset => Get<SkinButton>(wF_Reset, "skinButton_Cancel").PerformClick());
            Click(skinButtonReset);
            Assert.Equal("Race", cProfileDefSetting.lsFileName[0]);

            WhenShown<WF_Reset>(wF_Reset => Get<SkinButton>(wF_Reset, "skinButton_OK").PerformClick());
            Click(skinButtonReset);
            GMenuHarness.Pump(300);
            // After OK the names are the default file names again, the renamed file is gone, slot
            // 0's file equals the default file, and the mouse gets the default brightness 2.
            Assert.Equal(Enum.GetNames(typeof(CTApp_Setting.EAppFile)), cProfileDefSetting.lsFileName);
            Assert.False(File.Exists(cProfileDefSetting.getPathByName("Race")));
            Assert.Equal(File.ReadAllText(Path.Combine(BrateNexFixture.sConfigDir, "AZ2FileDefault", "Profile1.AZ2")), File.ReadAllText(cProfileDefSetting.getPathByFileIndex(0)));
            Assert.Equal(2, DeviceSet(0).tlight.fnGet_brightness());
            Assert.Equal("Profile1", M<SkinButton>("skinButton_FileSelectSetting").Text);
        }

        [Fact]
        public void FileDialogRenamesLinksAShortcutExportsAndCancelUndoesAnImport()
        {
            CProfileDefSetting cProfileDefSetting = CTApp_AZ2Setting.getInstance().cProfileDefSetting;
            CTApp_AZ2Profile[] acProfile = CTApp_AZ2Setting.getInstance().CTApp_AZ2Profile;
            SkinButton skinButtonFile = M<SkinButton>("skinButton_FileSelectSetting");
            // This test's files go into a folder of their own, which is deleted in finally.
            string sDir = Path.Combine(Path.GetTempPath(), "PeripheralsMouseTests_" + Guid.NewGuid().ToString("N"));
            string sExe = Path.Combine(sDir, "DrNoLinked.exe");
            string sLnk = Path.Combine(sDir, "Game.lnk");
            string sImport = Path.Combine(sDir, "Bright.AZ2");
            Directory.CreateDirectory(sDir);
            File.WriteAllBytes(sExe, new byte[0]);
            // A shortcut holding only a local path (LinkInfo): header with HasLinkInfo, then the path.
            byte[] abPath = System.Text.Encoding.Default.GetBytes(sExe + "\0\0");
            byte[] abLnk = new byte[0x4C + 0x1C + abPath.Length];
            abLnk[0] = 0x4C;
            abLnk[0x14] = 0x02;
            abLnk[0x4C + 8] = 0x01;
            BitConverter.GetBytes(0x1C).CopyTo(abLnk, 0x4C + 16);
            BitConverter.GetBytes(0x1C + abPath.Length - 1).CopyTo(abLnk, 0x4C + 24);
            abPath.CopyTo(abLnk, 0x4C + 0x1C);
            File.WriteAllBytes(sLnk, abLnk);
            try
            {
                SelectProfile(1);
                WhenShown<WF_File>(wF_File =>
                {
                    // What the page shows, not yet saved, is exported.
                    acProfile[1].device.parameterNvr[0].set.tlight.fnSet_brightness(3);
                    Get<SkinTextBox>(wF_File, "skinTextBox_FileName").Text = "Race";
                    // The open dialog is answered with the shortcut, and the profile must end up
                    // linked to the program the shortcut points to.
                    AnswerFileDialog(Get<FileDialog>(wF_File, "openFileDialogSearch"), sLnk);
                    Get<SkinButton>(wF_File, "skinButton_Search").PerformClick();
                    AnswerFileDialog(Get<FileDialog>(wF_File, "saveFileDialog_Export"), sImport);
                    Get<SkinButton>(wF_File, "skinButton_Export").PerformClick();
                    // OK applies the rename to "Race" and the program link.
                    Get<SkinButton>(wF_File, "skinButton_OK").PerformClick();
                });
                Click(skinButtonFile);
                GMenuHarness.Pump(300);
                Assert.Equal("Race", cProfileDefSetting.lsFileName[1]);
                Assert.Equal("Race", skinButtonFile.Text);
                Assert.True(File.Exists(cProfileDefSetting.getPathByName("Race")));
                // The shortcut was resolved: the profile holds the program's path, not the path of
                // the .lnk file.
                Assert.Equal(sExe, acProfile[1].sExEFileName);

                // Slot 3 takes a brighter copy of the export; Cancel gives the slot its name and file back.
                CTApp_AZ2Profile cImport = null;
                // The export holds brightness 3, the value that was in memory but not yet saved.
                CStorageLib.XMLConfig.CXMLConfigManage.LoadXMLConfig(ref cImport, sImport);
                Assert.Equal(3, cImport.device.parameterNvr[0].set.tlight.fnGet_brightness());
                cImport.device.parameterNvr[0].set.tlight.fnSet_brightness(4);
                CStorageLib.XMLConfig.CXMLConfigManage.SaveXMLConfig(cImport, sImport);
                SelectProfile(2);
                int iImported = 0;
                WhenShown<WF_File>(wF_File =>
                {
                    AnswerFileDialog(Get<FileDialog>(wF_File, "openFileDialog_Import"), sImport);
                    Get<SkinButton>(wF_File, "skinButton_Import").PerformClick();
                    iImported = acProfile[2].device.parameterNvr[0].set.tlight.fnGet_brightness();
                    // Cancel after the import must give the slot back its old name and the
                    // brightness 2 from its own file.
                    Get<SkinButton>(wF_File, "skinButton_Cancle").PerformClick();
                });
                Click(skinButtonFile);
                // The import did take effect before Cancel, because 4 was read inside the dialog.
                Assert.Equal(4, iImported);
                Assert.Equal("Profile3", cProfileDefSetting.lsFileName[2]);
                Assert.Equal(2, acProfile[2].device.parameterNvr[0].set.tlight.fnGet_brightness());
            }
            finally
            {
                acProfile[1].sExEFileName = null;
                acProfile[1].device.parameterNvr[0].set.tlight.fnSet_brightness(2);
                // Slot 1 gets its default name and file back.
                cProfileDefSetting.Rename(1, "Profile2");
                SelectProfile(0);
                Directory.Delete(sDir, true);
            }
        }

        [Fact]
        public void HotKeyDialogReadsItsKeysBuildsOnAClickAndClearsAndCancels()
        {
            using (WF_HotKey wF_HotKey = new WF_HotKey("Ctrl+Alt+F5"))
            {
                wF_HotKey.Show();
                Assert.True(Get<CheckBox>(wF_HotKey, "checkBoxHotKey__Ctrl").Checked);
                Assert.True(Get<CheckBox>(wF_HotKey, "checkBoxHotKey__Alt").Checked);
                Assert.False(Get<CheckBox>(wF_HotKey, "checkBoxHotKey__Shift").Checked);
                Assert.Equal("F5", Get<TextBox>(wF_HotKey, "textBoxHotKey__SingleKey").Text);

                Click(Get<CheckBox>(wF_HotKey, "checkBoxHotKey__Shift"));
                Assert.Equal("Ctrl+Shift+Alt+F5", wF_HotKey.sHotKeyString);
                Assert.Equal(4, DraraNo.BrateNex.Main.HotKey.CHotKeyString.fnGetcHotKeyString().tMain_ParameterItem.dataCnt);

                Get<SkinButton>(wF_HotKey, "skinButton_Clean").PerformClick();
                Assert.False(Get<CheckBox>(wF_HotKey, "checkBoxHotKey__Ctrl").Checked);
                Assert.Equal(string.Empty, wF_HotKey.sHotKeyString);
                Assert.Equal(0, DraraNo.BrateNex.Main.HotKey.CHotKeyString.fnGetcHotKeyString().tMain_ParameterItem.dataCnt);

                Click(Get<CheckBox>(wF_HotKey, "checkBoxHotKey__Win"));
                Get<SkinButton>(wF_HotKey, "skinButton_Cancle").PerformClick();
                Assert.Equal(DialogResult.Cancel, wF_HotKey.dialogResult);
                Assert.Equal(string.Empty, wF_HotKey.sHotKeyString);
            }
        }

        [Fact]
        public void MacroManagerAddsSavesExportsDeletesAndImportsMacroFiles()
        {
            string sExport = Path.Combine(Path.GetTempPath(), "PeripheralsMouseTests_" + Guid.NewGuid().ToString("N"), "Shared.Macro");
            Directory.CreateDirectory(Path.GetDirectoryName(sExport));
            // Values are captured inside the handler and checked only after the click that showed
            // the dialog returns.
            string sAdded = null, sImported = null;
            int iImportedRows = 0;
            bool bDeletedGone = false;
            WhenShown<WF_MacroManage>(wF_MacroManage =>
            {
                ComboBox comboBox = Get<ComboBox>(wF_MacroManage, "skinComboBox_File");
                Get<SkinButton>(wF_MacroManage, "skinButton_Add").PerformClick();
                sAdded = comboBox.Text;
                Get<SkinButton>(wF_MacroManage, "skinButton_Clean").PerformClick();
                // With Ignore selected, the press and release of B record as two rows with no
                // delay between them, which is what iImportedRows expects.
                Click(Get<SkinRadioButton>(wF_MacroManage, "skinRadioButton_Ignore"));
                Click(Get<SkinCheckBox>(wF_MacroManage, "skinCheckBox_Begin"));
                typeof(Control).GetMethod("OnKeyDown", ALL).Invoke(wF_MacroManage, new object[] { new KeyEventArgs(Keys.B) });
                typeof(Control).GetMethod("OnKeyUp", ALL).Invoke(wF_MacroManage, new object[] { new KeyEventArgs(Keys.B) });
                Click(Get<SkinCheckBox>(wF_MacroManage, "skinCheckBox_Begin"));
                // Save writes the new macro file before Export copies it.
                Get<SkinButton>(wF_MacroManage, "skinButton_Save").PerformClick();
                AnswerFileDialog(Get<FileDialog>(wF_MacroManage, "saveFileDialogExport"), sExport);
                Get<SkinButton>(wF_MacroManage, "skinButton_Export").PerformClick();
                // Del removes the added macro from the list, and the check after the dialog
                // expects its file to be gone as well.
                Get<SkinButton>(wF_MacroManage, "skinButton_Del").PerformClick();
                bDeletedGone = !comboBox.Items.Contains(sAdded);
                AnswerFileDialog(Get<FileDialog>(wF_MacroManage, "openFileDialogImport"), sExport);
                Get<SkinButton>(wF_MacroManage, "skinButton_Import").PerformClick();
                // An import takes the file name without its extension, "Shared", as the entry
                // name.
                sImported = comboBox.Text;
                iImportedRows = Get<DataGridView>(wF_MacroManage, "skinDataGridView").Rows.Count;
                Get<SkinButton>(wF_MacroManage, "skinButton_Cancle").PerformClick();
            });
            Click(M<SkinButton>("skinButton_MacroManage"));
            CProfileDefSetting cProfileDefSettingMacro = CMacroFile.getIstant().cProfileDefSettingMacro;
            try
            {
                Assert.True(bDeletedGone);
                Assert.False(File.Exists(cProfileDefSettingMacro.getPathByName(sAdded)));
                Assert.Equal(Path.GetFileNameWithoutExtension(sExport), sImported);
                Assert.Equal(2, iImportedRows);
                CMacroConfig cMacroConfig = new CMacroConfig();
                cMacroConfig.ProfileLoadXML(0, cProfileDefSettingMacro.getPathByName(sImported));
                Assert.Equal(new ushort[] { WF_KeyBoard.anKeyBoardCRectangleFindUsageIDByName("B"), (ushort)(0x4000 | WF_KeyBoard.anKeyBoardCRectangleFindUsageIDByName("B")) }, cMacroConfig.tMain_ParameterItem.data.Take(cMacroConfig.tMain_ParameterItem.dataCnt));
                // Closing with Cancel leaves Cancel as the manager's dialog result.
                Assert.Equal(DialogResult.Cancel, cProfileDefSettingMacro.dialogResult);
            }
            finally
            {
                Directory.Delete(Path.GetDirectoryName(sExport), true);
                // The imported copy "Shared" in the macro folder is deleted as well.
                File.Delete(cProfileDefSettingMacro.getPathByName("Shared"));
            }
        }

        /// <summary>
        /// A CAppFile that notes each load: slot, and whether the file was there.
        /// </summary>
        private class CAppFileLoads : CAppFile
        {
            /// <summary>
            /// Each entry reads like "0 True": the slot index, then whether the file existed when
            /// the load was called.
            /// </summary>
            public readonly List<string> lsLoad = new List<string>();

            /// <summary>
            /// Records each load instead of performing it, so the test can see which slot was read
            /// and when.
            /// </summary>
            public override void ProfileLoadXML(int iCurIndex, string sFileNamePath)
            {
                lsLoad.Add(iCurIndex + " " + File.Exists(sFileNamePath));
            }
        }

        [Fact]
        public void ProfileNamesFollowTheFilesInOrderAndCancelRenamesBackBeforeReading()
        {
            // The trailing backslash is kept because the paths below are built by appending file
            // names to sDir.
            string sDir = Path.Combine(Path.GetTempPath(), "PeripheralsMouseTests_" + Guid.NewGuid().ToString("N")) + "\\";
            Directory.CreateDirectory(sDir);
            try
            {
                foreach (string sName in new[] { "C", "a", "B" })
                {
                    // Each file holds its own name, so its content shows which file ended up where
                    // after a rename.
                    File.WriteAllText(sDir + sName + ".X", sName);
                }
                CProfileDefSetting cProfileDefSetting = new CProfileDefSetting(sDir, "X", ".X", null, null);
                // The files come back in name order regardless of case: "a", "B", "C".
                Assert.Equal(new[] { "a", "B", "C" }, cProfileDefSetting.lsFileName);
                // Renaming to a name that is already in use fails and returns false.
                Assert.False(cProfileDefSetting.Rename(0, "B"));
                Assert.True(cProfileDefSetting.Rename(0, "D"));
                // The rename moved the file, so D.X now holds the "a" content.
                Assert.Equal("a", File.ReadAllText(sDir + "D.X"));

                // After an import renamed slot 0, Cancel gives it its name and then reads its file.
                CAppFileLoads cAppFileLoads = new CAppFileLoads();
                // This time one slot named "B" is given, and the loads are recorded.
                cProfileDefSetting = new CProfileDefSetting(sDir, "X", ".X", new List<string> { "B" }, cAppFileLoads);
                cProfileDefSetting.dicImportRecord_DialogPath.Add(0, sDir + "C.X");
                // An import record is added for slot 0, and this rename to "C2" plays the part of
                // the import's rename.
                cProfileDefSetting.Rename(0, "C2");
                cProfileDefSetting.sToolStripButtonName = "toolStripButton_FileOne__0";
                cProfileDefSetting.fnRestoreDeviceData();
                Assert.Equal("B", cProfileDefSetting.lsFileName[0]);
                // Slot 0 was loaded exactly once and its file existed at that moment, so the
                // rename back happened before the read.
                Assert.Equal(new[] { "0 True" }, cAppFileLoads.lsLoad);
            }
            finally
            {
                Directory.Delete(sDir, true);
            }
        }

        [Fact]
        public void ValidDataReadFromTheMouseBecomesTheProfile()
        {
            CDeviceAZ2 cDeviceAZ2 = CUSBHotPlugHIDDeal.cDeviceAZ2;
            cDeviceAZ2.ParameterToDevice((int)CTApp_AZ2Setting.EnumProfileIndex.Profile_PowerOnStore, true);
            // Slot 4's groups are kept as text after the send, and the current profile must equal
            // them once the device data has been checked.
            string sDevice = Str(CTApp_AZ2Setting.getInstance().CTApp_AZ2Profile[4].device.parameterNvr);
            // The brightness is changed only in memory, so the check must replace it with what the
            // mouse holds.
            Set.tlight.fnSet_brightness(Set.tlight.fnGet_brightness() + 1);
            Assert.True(cDeviceAZ2.GetDeviceData());
            GMenuHarness.Pump(500);
            // DeviceDataCheck adopts the valid data read from the mouse as the profile.
            cDeviceAZ2.DeviceDataCheck();
            Assert.Equal(sDevice, Str(Profile.device.parameterNvr));
            // The page is set up again so that it shows the adopted values.
            mouse.WF_Mouse_Ini();
            GMenuHarness.Pump(300);
        }

        [Fact]
        public void ABlankMousepadIsGivenTheProfile()
        {
            CDeviceOA6 cDeviceOA6 = CUSBHotPlugHIDDeal.cDeviceOA6;
            byte[] abMemory = DeviceMemory(2);
            for (int i = 0; i < abMemory.Length; i++)
            {
                // Filling the pad's memory with 0xFF gives the blank mousepad the test needs.
                abMemory[i] = 0xFF;
            }
            Assert.True(cDeviceOA6.GetDeviceData());
            // With no valid data on the pad, the check is expected to write the profile to it.
            cDeviceOA6.DeviceDataCheck();
            int iSize = Marshal.SizeOf(typeof(CDeviceOA6.TMain_ParameterNvr));
            CDeviceOA6.TMain_ParameterNvr parameterNvr = (CDeviceOA6.TMain_ParameterNvr)CStructDeal.BytesToStruct(abMemory.Take(iSize).ToArray(), typeof(CDeviceOA6.TMain_ParameterNvr));
            // The stored checksum must equal CalcChecksum over the first iSize - 2 bytes.
            Assert.Equal(CDeviceOA6.CalcChecksum(parameterNvr, iSize - 2), parameterNvr.checksum);
            // The pad must hold the profile of the file it is currently set to.
            Assert.Equal(Str(DraraNo.BrateNex.Main.MousePadOA6.File.CTApp_OA6Setting.getInstance().CTApp_OA6Profile[cDeviceOA6.getCUSBDeviceLANRALIN_c().getCurDevInFile()].device.parameterNvr), Str(parameterNvr));
        }
    }
}
