/*
 * Drives the keyboard, mousepad and light sync pages from end to end. Each test brings a page
 * forward through the main window's tool strip and works its controls, raising protected handlers
 * by reflection where no public call exists. It then checks the bytes the simulated devices hold,
 * and after Reload it checks what the page shows once it has read its profile back from the saved
 * files. All tests share one BrateNexFixture, so the profile singletons, pages and device memory
 * carry over from one test to the next; each test therefore undoes its changes in a finally block,
 * usually by resetting the profile object, reloading the page and pumping. The helpers turn
 * profile indices and key names into device addresses and structs, so the asserts compare real
 * device bytes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using CCWin.SkinControl;
using CStorageLib.XMLConfig;
using CToolClassLib.StructDeal;
using CToolClassLib.Sys;
using DraraNo.BrateNex.App;
using DraraNo.BrateNex.Dev;
using DraraNo.BrateNex.DevUSBEvent;
using DraraNo.BrateNex.File.Sync;
using DraraNo.BrateNex.Main;
using DraraNo.BrateNex.Main.KeyBoard;
using DraraNo.BrateNex.Main.KeyBoardKMB;
using DraraNo.BrateNex.Main.Macro;
using DraraNo.BrateNex.Main.MouseAZ2;
using DraraNo.BrateNex.Main.MousePadOA6.File;
using DraraNo.BrateNex.Main.Sync;
using Xunit;
using static DraraNo.Tests.Peripherals;

namespace DraraNo.Tests
{
    /// <summary>
    /// The keyboard (with its game-mode dialog), mousepad and light sync pages, driven through
    /// their own handlers; each change is read back from the simulated device, and after a reload
    /// from the profile files.
    /// </summary>
    public class PeripheralsPagesTests : IClassFixture<BrateNexFixture>, IDisposable
    {
        /// <summary>
        /// The shared fixture holding the main window; the three page fields below are fetched from
        /// it when each test instance is built.
        /// </summary>
        private readonly BrateNexFixture f;
        private readonly WF_KeyBoard keyBoard;
        private readonly WF_MousePad mousePad;
        private readonly WF_Sync sync;

        /// <summary>
        /// The fixture comes in through IClassFixture and is shared by every test in the class, so
        /// anything a test changes through it persists unless that test restores it.
        /// </summary>
        public PeripheralsPagesTests(BrateNexFixture brateNexFixture)
        {
            f = brateNexFixture;
            keyBoard = f.Page<WF_KeyBoard>();
            mousePad = f.Page<WF_MousePad>();
            sync = f.Page<WF_Sync>();
        }

        /// <summary>
        /// Runs after every test: a non-null result from TakeDialogException fails the test even
        /// when all of its own asserts passed.
        /// </summary>
        public void Dispose()
        {
            Assert.Null(TakeDialogException());
        }

        #region helpers
        private void ShowPage(WF_Base page)
        {
            // Any page other than keyBoard or mousePad maps to the sync button, so this helper
            // only serves the three pages held in the fields.
            string sButton = (page == keyBoard) ? "toolStripButtonKeyBoard__1" : (page == mousePad) ? "toolStripButtonMousePad__2" : "toolStripButtonSync__5";
            Get<ToolStripButton>(f.BrateNex, sButton).PerformClick();
            // Pumps after the click so that the page switch has taken effect before the caller
            // reads any control.
            GMenuHarness.Pump(300);
        }

        /// <summary>
        /// K, P and S fetch a named member of the keyboard, mousepad or sync page through Get, by
        /// its designer or field name, e.g. S&lt;string&gt;("sSyncDev") reads a string field rather
        /// than a control.
        /// </summary>
        private T K<T>(string sName)
        {
            return Get<T>(keyBoard, sName);
        }

        private T P<T>(string sName)
        {
            return Get<T>(mousePad, sName);
        }

        private T S<T>(string sName)
        {
            return Get<T>(sync, sName);
        }

        /// <summary>
        /// Tests set values on this object, such as effect = 5, and then select the profile to see
        /// those values reach the keyboard; that is why each such test resets the object in
        /// finally.
        /// </summary>
        private static CTApp_KMBProfile KMBProfile(int iIndex)
        {
            return CTApp_KMBSetting.getInstance().CTApp_KMBFile[iIndex];
        }

        private static T ReadKMB<T>(int iAddr)
        {
            // Cuts a window of T's unmanaged size out of the keyboard's memory, starting at byte
            // iAddr, and converts it to T. The layout of T alone decides how many bytes are taken;
            // Take returns fewer bytes if the window runs past the end.
            return (T)CStructDeal.BytesToStruct(DeviceMemory(1).Skip(iAddr).Take(Marshal.SizeOf(typeof(T))).ToArray(), typeof(T));
        }

        /// <summary>
        /// Profile iIndex's settings as the keyboard holds them.
        /// </summary>
        private static CDeviceKMB.TEeprom_ConfigItem KMBConfig(int iIndex)
        {
            // Profile blocks are 0x10000 apart and the first one sits one block in: profile 0
            // starts at 0x10000 and profile 3 at 0x40000.
            return ReadKMB<CDeviceKMB.TMain_ParameterNvr>((iIndex + 1) * 0x10000).set.config;
        }

        /// <summary>
        /// Key sKey of profile iIndex as the keyboard holds it.
        /// </summary>
        private static CMainDefine.TMain_ParameterItem KMBKeyItem(int iIndex, string sKey)
        {
            // The key's LED index is also its slot number in the profile's key table.
            int iButton = (int)Key(sKey).eLedRgb_apLedIdxTable;
            // Key items start 0x2000 into the profile block and take 0x100 bytes each: a key with
            // index 10 in profile 1 lies at 0x20000 + 0x2000 + 0xA00 = 0x22A00.
            return ReadKMB<CDeviceKMB.TMain_ProfileItem>((iIndex + 1) * 0x10000 + 0x2000 + iButton * 0x100).item;
        }

        private static string KMBKey(int iIndex, string sKey)
        {
            // The item is serialised to a string so that a whole struct, arrays included, can be
            // compared in a single Assert.Equal.
            return CStructDeal.serializeObjToStr(KMBKeyItem(iIndex, sKey));
        }

        private static CRectangle Key(string sKey)
        {
            // Flattens the layout's rows and takes the first rectangle with that key name; First
            // throws if no key has the name, which fails the test.
            return WF_KeyBoard.anKeyBoardCRectangle.SelectMany(a => a).First(c => c.sKeyName == sKey);
        }

        /// <summary>
        /// The mousepad's light as it shows it now (feature 0x20) and as it stores it.
        /// </summary>
        private static CDeviceOA6.TMain_ParameterSet PadLive()
        {
            // Reaches by reflection into the HID API's static array of simulated devices; element
            // 2 is the mousepad, the same index that PadStored passes to DeviceMemory.
            object cSimDevice = ((Array)typeof(USBHIDControl.WindowsUSBAPI).GetField("acSimHidDevice", ALL).GetValue(null)).GetValue(2);
            // The feature dictionary is declared on the base type of the simulated device, hence
            // BaseType; the indexer throws if feature 0x20 was never written.
            byte[] abLive = ((Dictionary<byte, byte[]>)cSimDevice.GetType().BaseType.GetField("dicFeature", ALL).GetValue(cSimDevice))[0x20];
            // The live feature bytes are converted with the same NVR struct as the stored memory,
            // so the two sets can be compared field by field.
            return ((CDeviceOA6.TMain_ParameterNvr)CStructDeal.BytesToStruct(abLive, typeof(CDeviceOA6.TMain_ParameterNvr))).set;
        }

        private static CDeviceOA6.TMain_ParameterSet PadStored()
        {
            // The stored copy is the start of the mousepad's memory, cut to the NVR struct's size.
            // Comparing it with PadLive separates a light that is only shown from one that has
            // been saved.
            return ((CDeviceOA6.TMain_ParameterNvr)CStructDeal.BytesToStruct(DeviceMemory(2).Take(Marshal.SizeOf(typeof(CDeviceOA6.TMain_ParameterNvr))).ToArray(), typeof(CDeviceOA6.TMain_ParameterNvr))).set;
        }

        private static CTApp_OA6Profile PadProfile(int iIndex)
        {
            // The app's mousepad profile at iIndex. Tests put marks on it, and in cleanup they
            // replace its device with a fresh default.
            return CTApp_OA6Setting.getInstance().CTApp_OA6Profile[iIndex];
        }

        /// <summary>
        /// Saves the profiles as closing the window does, then the page reads its profile back
        /// from the file and shows it (its own reload, as when a light sync is cancelled).
        /// </summary>
        private void Reload(WF_Base page)
        {
            // Saving has to come first: the reload reads the profile files, so without the save
            // the page would show the last written state instead of the test's changes.
            f.BrateNex.SaveBrateNexAllXMLFile();
            page.cUSBHotPlugHandleUI.NewUSBHotPlug(CUSBMainEvent.EUSBEvent.A6_SyncLightCancel);
            // The longer pump lets the reload and the device writes it starts finish before
            // anything is read back.
            GMenuHarness.Pump(500);
        }

        private static void SelectProfile(WF_Base page, int iIndex)
        {
            // The strip's items follow profile order, so item 0 is Profile1; clicking one also
            // makes it current on the device, as the first keyboard test checks through
            // DeviceMemory(1)[0].
            Get<ToolStrip>(page, "cSkinToolStrip_FileSelect").Items[iIndex].PerformClick();
            GMenuHarness.Pump(300);
        }

        /// <summary>
        /// Clicks key sKey on the keyboard picture, then item sItem of the menu that opens.
        /// </summary>
        private void ClickKey(string sKey, string sItem)
        {
            System.Drawing.Rectangle rectangle = Key(sKey).rectangleRegion;
            // OnMouseClick is protected, so it is invoked by reflection; the point lies 5 pixels
            // inside the key's top-left corner so that it falls on that key and not on a
            // neighbour.
            typeof(Control).GetMethod("OnMouseClick", ALL).Invoke(K<Control>("skinPanel_PictureKeyBoard"), new object[] { new MouseEventArgs(MouseButtons.Left, 1, rectangle.X + 5, rectangle.Y + 5, 0) });
            GMenuHarness.Pump(200);
            // The context menu that opened is closed before its item is clicked directly, so no
            // open menu is left behind for the next step.
            K<ContextMenuStrip>("skinContextMenuStripKeyBoardDown").Close();
            K<ToolStripItem>(sItem).PerformClick();
            GMenuHarness.Pump(300);
        }

        /// <summary>
        /// Gives key sKey the hot key Ctrl+F5 through the hot-key dialog.
        /// </summary>
        private void AssignCtrlF5(string sKey)
        {
            // The dialog callback is registered before ClickKey, because the dialog opens during
            // that click.
            WhenShown<WF_HotKey>(wF_HotKey =>
            {
                Click(Get<CheckBox>(wF_HotKey, "checkBoxHotKey__Ctrl"));
                // With Ctrl already ticked, F5 is raised on the single-key box; together they form
                // the combination that the key's tip later shows as "Ctrl+F5".
                typeof(Control).GetMethod("OnKeyDown", ALL).Invoke(Get<TextBox>(wF_HotKey, "textBoxHotKey__SingleKey"), new object[] { new KeyEventArgs(Keys.F5) });
                Get<SkinButton>(wF_HotKey, "skinButton_OK").PerformClick();
            });
            ClickKey(sKey, "toolStripMenuItem_NewForm");
        }

        /// <summary>
        /// The pointer comes onto key sKey from outside the picture; the tip it shows.
        /// </summary>
        private string HoverKey(string sKey)
        {
            Control panel = K<Control>("skinPanel_PictureKeyBoard");
            System.Drawing.Rectangle rectangle = Key(sKey).rectangleRegion;
            // A leave is raised before the move, so consecutive calls on different keys each start
            // from outside the picture.
            typeof(Control).GetMethod("OnMouseLeave", ALL).Invoke(panel, new object[] { EventArgs.Empty });
            typeof(Control).GetMethod("OnMouseMove", ALL).Invoke(panel, new object[] { new MouseEventArgs(MouseButtons.None, 0, rectangle.X + 5, rectangle.Y + 5, 0) });
            GMenuHarness.Pump(150);
            // The tip is read for the whole panel, so it is whatever the last hovered key set.
            return K<ToolTip>("skinToolTip1").GetToolTip(panel);
        }

        private static byte[] Copy(byte[] ab)
        {
            // Clone returns a new array, so the snapshot keeps its bytes whatever later happens to
            // the source array.
            return (byte[])ab.Clone();
        }
        #endregion

        #region keyboard
        [Fact]
        public void KeyBoardProfileButtonsAndTheKeyboardsProfileKeySelectTheProfile()
        {
            ShowPage(keyBoard);
            // The plug list is read first so that finally can plug the original list back in
            // whatever the test changed.
            string sPlugList = File.ReadAllText(sPlugFile);
            SkinButton skinButtonFile = K<SkinButton>("skinButton_FileSelectSetting");
            // Profile index 3 gets effect 5 before it is selected; KMBConfig(3) reading 5 then
            // shows that selecting a profile sends its data to the keyboard.
            KMBProfile(3).device.parameterNvr.set.config.effect = 5;
            try
            {
                SelectProfile(keyBoard, 3);
                Assert.Equal(3, DeviceMemory(1)[0]);
                Assert.Equal(5, KMBConfig(3).effect);
                // The button shows the selected profile's file name; index 3 still has its default
                // name, Profile4.
                Assert.Equal("Profile4", skinButtonFile.Text);
                SelectProfile(keyBoard, 0);
                Assert.Equal(0, DeviceMemory(1)[0]);

                // The profile key on the keyboard picks profile 4: the page follows.
                Plug(sPlugList.Replace("KMB", "KMB 4"));
                // The page follows the device's profile change some time after Plug, so the test
                // polls for it instead of asserting at once.
                WaitFor(() => skinButtonFile.Text == "Profile4");
                Assert.Equal(3, keyBoard.iCurFileIndex);
                // The combo shows entry 5 of the page's effect list, matching the effect that was
                // put in profile index 3.
                Assert.Equal(K<List<string>>("listEffectValue")[5], K<SkinComboBox>("skinComboBox_effect").Text);
            }
            finally
            {
                // Clears the mark, puts the plug list back and returns to profile 1, so later
                // tests start from the same device state.
                KMBProfile(3).device.parameterNvr.set.config.effect = 0;
                Plug(sPlugList);
                SelectProfile(keyBoard, 0);
            }
        }

        [Fact]
        public void KeysTakeAFunctionAMacroFromTheManagerOrAHotKeyAndShowItsTip()
        {
            ShowPage(keyBoard);
            // The index is read once, and every key read in this test targets the profile that was
            // current at the start.
            int iFile = keyBoard.iCurFileIndex;
            try
            {
                ClickKey("A", "toolStripMenuItem_msBtnR");
                // Choosing the right-button item writes that button-table entry into key A's slot
                // as it is.
                Assert.Equal(CStructDeal.serializeObjToStr(CButtonTable.getcButtonTable().ButtonTable_msBtnR), KMBKey(iFile, "A"));
                Assert.Equal("Right Button", HoverKey("A"));

                // Key B's hot key is checked only through its tip.
                AssignCtrlF5("B");
                Assert.Equal("Ctrl+F5", HoverKey("B"));

                // A macro recorded in the manager: C down and up.
                WhenShown<WF_MacroManage>(wF_MacroManage =>
                {
                    Get<SkinButton>(wF_MacroManage, "skinButton_Add").PerformClick();
                    Get<SkinButton>(wF_MacroManage, "skinButton_Clean").PerformClick();
                    Click(Get<SkinRadioButton>(wF_MacroManage, "skinRadioButton_Ignore"));
                    Click(Get<SkinCheckBox>(wF_MacroManage, "skinCheckBox_Begin"));
                    // Between the two clicks on Begin, a C down and a C up are raised on the
                    // manager form itself; these make up the recorded macro.
                    typeof(Control).GetMethod("OnKeyDown", ALL).Invoke(wF_MacroManage, new object[] { new KeyEventArgs(Keys.C) });
                    typeof(Control).GetMethod("OnKeyUp", ALL).Invoke(wF_MacroManage, new object[] { new KeyEventArgs(Keys.C) });
                    Click(Get<SkinCheckBox>(wF_MacroManage, "skinCheckBox_Begin"));
                    Get<SkinButton>(wF_MacroManage, "skinButton_OK").PerformClick();
                });
                ClickKey("Q", "toolStripMenuItem_MacroManage");
                // The test never names the macro, so the manager's current file name serves as its
                // name.
                string sMacro = CMacroFile.getIstant().cProfileDefSettingMacro.sCurFileName;
                Assert.Equal(sMacro, HoverKey("Q"));
                CMacroConfig cMacroConfig = new CMacroConfig();
                // Loading that macro file into a fresh config gives the item the key must hold;
                // Q's slot has to match it after serialisation.
                cMacroConfig.ProfileLoadXML(0, CMacroFile.getIstant().cProfileDefSettingMacro.getPathByName(sMacro));
                Assert.Equal(CStructDeal.serializeObjToStr(cMacroConfig.tMain_ParameterItem), KMBKey(iFile, "Q"));

                // Read back, the keys show their function, hot key and macro again.
                Reload(keyBoard);
                // All three tips must come back after the file round trip, which shows that the
                // function, the hot key and the macro were each saved.
                Assert.Equal(new[] { "Right Button", "Ctrl+F5", sMacro }, new[] { HoverKey("A"), HoverKey("B"), HoverKey("Q") });

                // The page's own button opens the manager on the macro files.
                bool bShown = false;
                WhenShown<WF_MacroManage>(wF_MacroManage =>
                {
                    // The check runs inside the callback because the dialog is gone after Cancel;
                    // bShown stays false if the dialog never appears.
                    bShown = Get<ComboBox>(wF_MacroManage, "skinComboBox_File").Items.Contains(sMacro);
                    Get<SkinButton>(wF_MacroManage, "skinButton_Cancle").PerformClick();
                });
                Click(K<SkinButton>("skinButton__MarcoManager"));
                Assert.True(bShown);
            }
            finally
            {
                // Each key is set back to default in turn. If one ClickKey throws, the keys after
                // it are skipped and the assert after finally does not run.
                ClickKey("A", "toolStripMenuItem_DefaultKey");
                ClickKey("B", "toolStripMenuItem_DefaultKey");
                ClickKey("Q", "toolStripMenuItem_DefaultKey");
            }
            // After the default reset, key A holds the KeyDisable entry of the button table.
            Assert.Equal(CStructDeal.serializeObjToStr(CButtonTable.getcButtonTable().ButtonTable_KeyDisable), KMBKey(iFile, "A"));
        }

        [Fact]
        public void ReportRateSnapsFromTheStoredRateAndTheRepeatGoesToTheSystem()
        {
            ShowPage(keyBoard);
            // Opens the sensitivity tab, where the rate and repeat bars live.
            K<ToolStripButton>("MaintoolSButton_Sensitivity").PerformClick();
            int iFile = keyBoard.iCurFileIndex;
            // The system repeat values are saved here because the test changes them outside the
            // app; finally writes them back.
            uint uDelay = CWinSysInfo.getOsKeyboardRepeatDelay();
            uint uSpeed = CWinSysInfo.getOsKeyboardRepeatSpeed();
            SkinProgressBar skinProgressBarRate = K<SkinProgressBar>("skinProgressBar_ReportingRate");
            SkinProgressBar skinProgressBarDelay = K<SkinProgressBar>("skinProgressBar_RepeatDelayTime");
            SkinProgressBar skinProgressBarSpeed = K<SkinProgressBar>("skinProgressBar_RepeatSpeed");
            try
            {
                // 400 lies between 250 and 500: from 1000 it goes down to 250, from 250 up to 500.
                ClickAt(skinProgressBarRate, skinProgressBarRate.Width * 2 / 5);
                Assert.Equal(250, KMBConfig(iFile).get_reportTime());
                // The second, identical click starts from the 250 that the first click stored,
                // which is why it lands on the other stop.
                ClickAt(skinProgressBarRate, skinProgressBarRate.Width * 2 / 5);
                Assert.Equal(500, KMBConfig(iFile).get_reportTime());

                // The delay bar counts three steps to one of the system's.
                ClickAt(skinProgressBarDelay, skinProgressBarDelay.Width * 2 / 3);
                // 10/31 of the speed bar gives 10, which goes to the system unchanged, so both the
                // bar and the system read 10.
                ClickAt(skinProgressBarSpeed, skinProgressBarSpeed.Width * 10 / 31);
                Assert.Equal(2u, CWinSysInfo.getOsKeyboardRepeatDelay());
                Assert.Equal(10u, CWinSysInfo.getOsKeyboardRepeatSpeed());

                // Changed behind the page's back, the system gets the profile's values again.
                CWinSysInfo.setOsKeyboardRepeatDelay(0, true);
                CWinSysInfo.setOsKeyboardRepeatSpeed(31, true);
                // Reload must write the profile's values, 2 and 10, over the 0 and 31 that were
                // set just before.
                Reload(keyBoard);
                Assert.Equal(new uint[] { 2, 10 }, new[] { CWinSysInfo.getOsKeyboardRepeatDelay(), CWinSysInfo.getOsKeyboardRepeatSpeed() });
                // Read back, the bars show rate 500, delay 6 (three times the system's 2) and
                // speed 10.
                Assert.Equal(new[] { 500, 6, 10 }, new[] { skinProgressBarRate.Value, skinProgressBarDelay.Value, skinProgressBarSpeed.Value });
                Assert.Equal("500", K<SkinLabel>("skinLabel_Num__ReportingRate").Text);
            }
            finally
            {
                // The rate is reset in the profile object and LoadXML pushes it out; the assert
                // after finally checks that 1000 reached the keyboard.
                KMBProfile(iFile).device.parameterNvr.set.config.set_reportTimeByte(1000);
                CWinSysInfo.setOsKeyboardRepeatDelay(uDelay, true);
                CWinSysInfo.setOsKeyboardRepeatSpeed(uSpeed, true);
                keyBoard.WF_KeyBoard_LoadXML();
                GMenuHarness.Pump(500);
            }
            Assert.Equal(1000, KMBConfig(iFile).get_reportTime());
        }

        [Fact]
        public void LightingReachesTheKeyboard()
        {
            ShowPage(keyBoard);
            K<ToolStripButton>("toolStripButton_LightFX").PerformClick();
            int iFile = keyBoard.iCurFileIndex;
            SkinComboBox skinComboBoxEffect = K<SkinComboBox>("skinComboBox_effect");
            SkinProgressBar skinProgressBarR = K<SkinProgressBar>("skinProgressBar_R");
            SkinProgressBar skinProgressBarBrightness = K<SkinProgressBar>("skinProgressBar_Brightness");
            SkinProgressBar skinProgressBarSpeed = K<SkinProgressBar>("skinProgressBar_Speed");
            NumericUpDown numericUpDownStopTime = K<NumericUpDown>("skinNumericUpDown_StopTime");
            try
            {
                // Setting SelectedIndex raises the combo's change handler just as a user's pick
                // would.
                skinComboBoxEffect.SelectedIndex = (int)CDeviceKMB.TELedRgb_Mode.ELedRgb_modeWaveColor;
                GMenuHarness.Pump(500);
                Click(K<SkinButton>("skinbutton_blue"));
                ClickAt(skinProgressBarR, skinProgressBarR.Width / 2);
                // Expected red from the click position scaled to 0..255; Width / 2 is integer
                // division, so a width of 201 gives 100 * 255 / 201 ≈ 126.9, rounded to 127.
                int iRed = (int)Math.Round(skinProgressBarR.Width / 2 * 255.0 / skinProgressBarR.Width);
                Click(K<SkinButton>("skinButton_Counterclockwise"));
                ClickAt(skinProgressBarBrightness, skinProgressBarBrightness.Width / 3);
                // Speed is kept inverted: the slowest, 0, is stored as 2.
                ClickAt(skinProgressBarSpeed, 1);
                numericUpDownStopTime.Value = 7;
                GMenuHarness.Pump(300);
                CDeviceKMB.TEeprom_ConfigItem config = KMBConfig(iFile);
                CDeviceKMB.TEeprom_RgbModeItem mode = config.mode[(int)CDeviceKMB.TELedRgb_Mode.ELedRgb_modeWaveColor];
                // The keyboard stores effect 8, the same index that is later read as mode[8] for
                // this effect.
                Assert.Equal(8, config.effect);
                // The colour is stored as R, G, B: red from the bar, and blue 255 from the blue
                // button pressed earlier.
                Assert.Equal(new byte[] { (byte)iRed, 0, 255 }, mode.colorTab);
                // A chosen colour leaves the colour-mode flag off; the black button further down
                // turns it on.
                Assert.False(mode.get_bool_colorMode());
                Assert.True(mode.get_bool_direction());
                // Brightness is 1 from a third of the bar, speed is 2 as the inverted form of 0,
                // and the play time is the stop time of 7.
                Assert.Equal(new[] { 1, 2, 7 }, new int[] { mode.brightness, mode.speed, mode.playTime });

                // The colour panel's colour goes to the keyboard.
                ClickColourPanelRed(K<SkinColorSelectPanel>("skinColorSelectPanelLightFx"));
                // A colour from the panel replaces all three bytes of the stored colour.
                Assert.Equal(new byte[] { 255, 0, 0 }, KMBConfig(iFile).mode[8].colorTab);

                // Black: the colour cycles, the bars are hidden.
                Click(K<SkinButton>("skinbutton_black"));
                Assert.True(KMBConfig(iFile).mode[8].get_bool_colorMode());

                Reload(keyBoard);
                Assert.Equal(K<List<string>>("listEffectValue")[8], skinComboBoxEffect.Text);
                // After the reload, red shows 255 from the panel colour, and speed shows 0 again,
                // undoing the stored inversion.
                Assert.Equal(new[] { 255, 1, 0, 7 }, new[] { skinProgressBarR.Value, skinProgressBarBrightness.Value, skinProgressBarSpeed.Value, (int)numericUpDownStopTime.Value });
                // The bar panel stays hidden because the reloaded mode cycles colours.
                Assert.False(K<Panel>("panel_Bar").Visible);
            }
            finally
            {
                // Effect 0 is chosen through the combo so that the keyboard gets it; the assert
                // after finally checks it arrived.
                skinComboBoxEffect.SelectedIndex = 0;
                GMenuHarness.Pump(500);
            }
            Assert.Equal(0, KMBConfig(iFile).effect);
        }

        [Fact]
        public void GameModeBoxesReachTheKeyboardAndTheKeyModesExcludeEachOther()
        {
            ShowPage(keyBoard);
            int iFile = keyBoard.iCurFileIndex;
            // The profile starts with the Windows-key lock on, so the dialog should open with that
            // box ticked.
            KMBProfile(iFile).device.parameterNvr.set.config.set_bool_winLock(true);
            bool[] abShown = null;
            // The six boxes are read in this order to build the bool arrays asserted below; the
            // last two are the key modes.
            Func<WF_KeyBoardGameMode, bool[]> boxes = wF => new[] { "DisableWINKey", "DisableAltTabKey", "DisableAltF4Key", "SwitchWASDAndArrowKeys", "StandardKeyMode", "AllKeyKeyMode" }
                .Select(sName => Get<CheckBox>(wF, "checkBox_" + sName).Checked).ToArray();
            WhenShown<WF_KeyBoardGameMode>(wF =>
            {
                // The pump runs before the boxes are read so that the dialog has filled them from
                // the profile.
                GMenuHarness.Pump(300);
                abShown = boxes(wF);
                // Each click toggles its box: the Windows-key lock goes off, the other three
                // options go on, and Standard mode goes on; All Keys is not clicked.
                foreach (string sName in new[] { "DisableWINKey", "DisableAltTabKey", "DisableAltF4Key", "SwitchWASDAndArrowKeys", "StandardKeyMode" })
                {
                    Click(Get<CheckBox>(wF, "checkBox_" + sName));
                }
                Get<SkinButton>(wF, "skinButton_Close").PerformClick();
            });
            try
            {
                Click(K<SkinButton>("skinButton__GameMode"));
                // Before the clicks, only the Windows-key lock and the All Keys mode were ticked.
                Assert.Equal(new[] { true, false, false, false, false, true }, abShown);
                CDeviceKMB.TEeprom_ConfigItem config = KMBConfig(iFile);
                // The keyboard holds the lock off and the three options plus Standard mode on,
                // exactly as the dialog left them.
                Assert.Equal(new[] { false, true, true, true, true }, new[] { config.get_bool_winLock(), config.getEEPROM_WIN_LOCK_OPTION_DISABLE_ALT_TAB(), config.getEEPROM_WIN_LOCK_OPTION_DISABLE_ALT_F4(), config.getEEPROM_WIN_LOCK_OPTION_EXCHANGE_DPAD(), config.get_bool_bmpKeyboardMode() });

                // Read back, the dialog shows them, All Keys cleared by Standard.
                Reload(keyBoard);
                WhenShown<WF_KeyBoardGameMode>(wF =>
                {
                    GMenuHarness.Pump(300);
                    abShown = boxes(wF);
                    Get<SkinButton>(wF, "skinButton_Close").PerformClick();
                });
                Click(K<SkinButton>("skinButton__GameMode"));
                // All Keys now reads false although it was never clicked, because ticking Standard
                // cleared it.
                Assert.Equal(new[] { false, true, true, true, true, false }, abShown);
            }
            finally
            {
                // The config is replaced with a freshly built default and pushed to the keyboard
                // by LoadXML.
                KMBProfile(iFile).device.parameterNvr.set.config = new CDeviceKMB.TEeprom_ConfigItem(true);
                keyBoard.WF_KeyBoard_LoadXML();
                GMenuHarness.Pump(500);
            }
        }
        #endregion

        #region file dialog and factory reset
        /// <summary>
        /// Slot 2 exported with a mark, slot 3 imports it: slot 3 takes the file's name and its
        /// data, which reach the device (deviceHasMark) and are saved under that name; a factory
        /// reset then gives every slot its name and default data back.
        /// </summary>
        private void FileDialogImportsAProfileAndResetRestoresTheDefaults(WF_Base page, CAppFileDev cAppFileDev, Action<int, bool> mark, Func<int, bool> hasMark, Func<bool> deviceHasMark)
        {
            // Shared by all three pages: mark, hasMark and deviceHasMark let each page supply its
            // own profile marker and the place where its device shows that marker.
            CProfileDefSetting cProfileDefSetting = cAppFileDev.cProfileDefSetting;
            // A unique temporary folder keeps the exported file apart from other runs; finally
            // deletes it together with its contents.
            string sDir = Path.Combine(Path.GetTempPath(), "PeripheralsPagesTests_" + Guid.NewGuid().ToString("N"));
            // The export carries the profile type's own suffix, the one its import dialog expects.
            string sExport = Path.Combine(sDir, "Race" + cProfileDefSetting.sSuffix);
            Directory.CreateDirectory(sDir);
            try
            {
                ShowPage(page);
                SelectProfile(page, 1);
                // The mark is set just before the export so that the file carries it, and it is
                // cleared straight after, so only the import can bring it into index 2.
                mark(1, true);
                WhenShown<WF_File>(wF_File =>
                {
                    AnswerFileDialog(Get<FileDialog>(wF_File, "saveFileDialog_Export"), sExport);
                    Get<SkinButton>(wF_File, "skinButton_Export").PerformClick();
                    // Cancel closes the dialog after the export; after the import OK is clicked
                    // instead, so that the imported profile is applied.
                    Get<SkinButton>(wF_File, "skinButton_Cancle").PerformClick();
                });
                Click(Get<SkinButton>(page, "skinButton_FileSelectSetting"));
                mark(1, false);

                SelectProfile(page, 2);
                WhenShown<WF_File>(wF_File =>
                {
                    AnswerFileDialog(Get<FileDialog>(wF_File, "openFileDialog_Import"), sExport);
                    Get<SkinButton>(wF_File, "skinButton_Import").PerformClick();
                    Get<SkinButton>(wF_File, "skinButton_OK").PerformClick();
                });
                Click(Get<SkinButton>(page, "skinButton_FileSelectSetting"));
                GMenuHarness.Pump(500);
                Assert.Equal("Race", cProfileDefSetting.lsFileName[2]);
                Assert.Equal("Race", Get<SkinButton>(page, "skinButton_FileSelectSetting").Text);
                Assert.True(hasMark(2));
                Assert.True(deviceHasMark());
                // The import renamed the slot, so no file remains under its old default name,
                // Profile3.
                Assert.False(File.Exists(cProfileDefSetting.getPathByName("Profile3")));
                // Loading the saved Race file back into slot 2 shows that the mark was written to
                // disk, not only kept in memory.
                cAppFileDev.ProfileLoadXML(2, cProfileDefSetting.getPathByName("Race"));
                Assert.True(hasMark(2));

                WhenShown<WF_Reset>(wF_Reset => Get<SkinButton>(wF_Reset, "skinButton_OK").PerformClick());
                Click(Get<SkinButton>(page, "skinButton_FactoryReset"));
                GMenuHarness.Pump(500);
                // The reset restores every slot name to the names of EAppFile, in order.
                Assert.Equal(Enum.GetNames(typeof(CTApp_Setting.EAppFile)), cProfileDefSetting.lsFileName);
                Assert.Equal("Profile3", Get<SkinButton>(page, "skinButton_FileSelectSetting").Text);
                Assert.False(hasMark(2));
                // The reset also removes the imported Race file.
                Assert.False(File.Exists(cProfileDefSetting.getPathByName("Race")));
            }
            finally
            {
                SelectProfile(page, 0);
                Directory.Delete(sDir, true);
            }
        }

        [Fact]
        public void KeyBoardFileDialogImportsAProfileAndResetRestoresTheDefaults()
        {
            // Profile 2 holds a hot key on D until the reset.
            ShowPage(keyBoard);
            // The hot key is set on profile index 1, the profile the helper then exports; the key
            // check after the helper shows that the reset emptied key D.
            SelectProfile(keyBoard, 1);
            AssignCtrlF5("D");
            FileDialogImportsAProfileAndResetRestoresTheDefaults(keyBoard, CTApp_KMBSetting.getInstance(),
                (iIndex, bMark) => KMBProfile(iIndex).device.parameterNvr.set.config.effect = (byte)(bMark ? 5 : 0),
                iIndex => KMBProfile(iIndex).device.parameterNvr.set.config.effect == 5,
                () => KMBConfig(2).effect == 5);
            // After the reset, the keyboard holds effect 0 for profile index 2, so the mark is
            // gone from the device as well.
            Assert.Equal(0, KMBConfig(2).effect);
            // The default profiles' empty keys reach the keyboard empty.
            Assert.All(new[] { 1, 2, 4 }, i => Assert.DoesNotContain(KMBKeyItem(i, "D").data, u => u != 0));
        }

        [Fact]
        public void MousePadFileDialogImportsAProfileAndResetRestoresTheDefaults()
        {
            // The mousepad marks a profile with light mode 3 and reads it from the live feature,
            // so deviceHasMark sees what the pad shows.
            FileDialogImportsAProfileAndResetRestoresTheDefaults(mousePad, CTApp_OA6Setting.getInstance(),
                (iIndex, bMark) => PadProfile(iIndex).device.parameterNvr.set.tlight.fnSet_mode((byte)(bMark ? 3 : 0)),
                iIndex => PadProfile(iIndex).device.parameterNvr.set.tlight.fnGet_mode() == 3,
                () => PadLive().tlight.fnGet_mode() == 3);
        }

        [Fact]
        public void SyncFileDialogImportsAProfileAndResetRestoresTheDefaults()
        {
            FileDialogImportsAProfileAndResetRestoresTheDefaults(sync, CTApp_SyncfileSetting.getInstance(),
                (iIndex, bMark) =>
                {
                    // Applied, as the sync page exports the saved profile.
                    CTApp_SyncfileSetting.getInstance().CTAPP_SyncDevFile[iIndex].fnSet_mode((byte)(bMark ? 1 : 0));
                    CTApp_SyncfileSetting.getInstance().ProfileSaveAllXML();
                },
                iIndex => CTApp_SyncfileSetting.getInstance().CTAPP_SyncDevFile[iIndex].fnGet_mode() == 1,
                () => PadLive().tlight.fnGet_mode() == 1);
            // Cancel ends the sync page's preview that the helper's steps left running, so the
            // devices show their own light again.
            Click(S<SkinButton>("skinButtonSync_Cancel"));
        }
        #endregion

        #region mousepad
        [Fact]
        public void MousePadLightingAndProfilesReachTheMousepad()
        {
            ShowPage(mousePad);
            SkinProgressBar skinProgressBarBrightness = P<SkinProgressBar>("skinProgressBarLightEffect_Brightness");
            SkinProgressBar skinProgressBarSpeed = P<SkinProgressBar>("skinProgressBarLightEffect_Speed");
            SkinProgressBar skinProgressBarG = P<SkinProgressBar>("skinProgressBar_G");
            try
            {
                // Picks the wave effect through the combo; its change handler sends it to the pad.
                P<SkinComboBox>("skinComboBox_effect").SelectedIndex = (int)CDeviceOA6.ElightEffectStrIdxTab.LIGHT_EFFECT_Wave;
                GMenuHarness.Pump(300);
                Click(P<SkinRadioButton>("skinRadioButtonLightEffect_Random"));
                // Random sets the pad's rgbMode flag and hides the LED setting panel.
                Assert.True(PadLive().tlight.fnGet_rgbMode());
                Assert.False(P<Panel>("panel__LedSetting").Visible);
                Click(P<SkinRadioButton>("skinRadioButtonLightEffect_Single"));
                Click(P<SkinButton>("skinbutton_blue"));
                ClickAt(skinProgressBarG, skinProgressBarG.Width / 2);
                // Expected green from the click position, scaled the same way as red on the
                // keyboard.
                int iGreen = (int)Math.Round(skinProgressBarG.Width / 2 * 255.0 / skinProgressBarG.Width);
                Click(P<SkinButton>("skinButtonLightEffect_Counterclockwise"));
                ClickAt(skinProgressBarBrightness, skinProgressBarBrightness.Width / 4);
                ClickAt(skinProgressBarSpeed, skinProgressBarSpeed.Width - 2);
                CDeviceOA6.TMain_ParameterSet set = PadLive();
                Assert.Equal((byte)CDeviceOA6.ElightEffectStrIdxTab.LIGHT_EFFECT_Wave, set.tlight.mode);
                Assert.Equal(new byte[] { 0, (byte)iGreen, 255 }, set.tlight.rgb);
                // Direction 0 after Counterclockwise, brightness 1 from a quarter of the bar, and
                // speed 3 from near the right end.
                Assert.Equal(new[] { 0, 1, 3 }, new int[] { set.bool_direction, set.brightness, set.speed });

                // Another profile shows its own light, and this one comes back with its button.
                SelectProfile(mousePad, 1);
                // After the switch, the pad shows the colour that profile index 1 holds.
                Assert.Equal(PadProfile(1).device.parameterNvr.set.tlight.rgb, PadLive().tlight.rgb);
                SelectProfile(mousePad, 0);
                // Switching back sends profile 0's colour again, even though that colour has not
                // been saved yet.
                Assert.Equal(new byte[] { 0, (byte)iGreen, 255 }, PadLive().tlight.rgb);

                // Saving stores the light in the mousepad; read back, the page shows it.
                Reload(mousePad);
                // The stored NVR set equals the live set captured before, so the save wrote the
                // whole light to the mousepad.
                Assert.Equal(CStructDeal.serializeObjToStr(set), CStructDeal.serializeObjToStr(PadStored()));
                Assert.Equal(P<List<string>>("listEffectValue")[3], P<SkinComboBox>("skinComboBox_effect").Text);
                // The speed bar reads 2 where the pad holds 3, so the page converts between its
                // own scale and the device's.
                Assert.Equal(new[] { iGreen, 1, 2 }, new[] { skinProgressBarG.Value, skinProgressBarBrightness.Value, skinProgressBarSpeed.Value });
            }
            finally
            {
                // The profile gets a fresh default device object, which LoadXML then shows on the
                // pad.
                PadProfile(0).device = new CDeviceOA6.DeviceOA6_T();
                mousePad.WF_MousePad_LoadXML();
                GMenuHarness.Pump(500);
            }
        }

        [Fact]
        public void IdleMousepadStoresTheLightItShows()
        {
            ShowPage(mousePad);
            // The input filter type is looked up by name in the assembly of CWinSysWithoutOperate
            // so that its static field can be set.
            Type typeInputFilter = typeof(CWinSysWithoutOperate).Assembly.GetType("CToolClassLib.Sys.CWinSysInputFilter");
            SkinProgressBar skinProgressBarBrightness = P<SkinProgressBar>("skinProgressBarLightEffect_Brightness");
            ClickAt(skinProgressBarBrightness, skinProgressBarBrightness.Width / 2);
            try
            {
                // Half the bar gives brightness 2 on the pad right away, while the stored copy
                // still holds something else.
                Assert.Equal(2, PadLive().brightness);
                Assert.NotEqual(2, PadStored().brightness);
                // Setting the last-input tick 6000 ms into the past makes the app see the user as
                // idle; the test then waits up to 3000 for the stored brightness to follow.
                typeInputFilter.GetField("iLastInputTick", ALL).SetValue(null, Environment.TickCount - 6000);
                WaitFor(() => PadStored().brightness == 2, 3000);
            }
            finally
            {
                // A click near the right end puts a different brightness back on the pad before
                // fnExistSweeping is called.
                ClickAt(skinProgressBarBrightness, skinProgressBarBrightness.Width - 1);
                mousePad.fnExistSweeping();
            }
        }
        #endregion

        #region light sync
        [Fact]
        public void SyncPreviewsOnTheChosenDevicesCancelRestoresAndApplyKeeps()
        {
            ShowPage(sync);
            // The array holds the sync profiles themselves, so fnSet_mode on its entries edits
            // them in place.
            CTAPP_SyncDevFile[] acSync = CTApp_SyncfileSetting.getInstance().CTAPP_SyncDevFile;
            ToolStripButton toolStripButtonMouse = S<ToolStripButton>("toolStripButton_Mouse");
            SkinProgressBar skinProgressBarBrightness = S<SkinProgressBar>("skinProgressBarSync_Brightness");
            SkinProgressBar skinProgressBarSpeed = S<SkinProgressBar>("skinProgressBarSync_Speed");
            // The keyboard's current profile index, whose block the sync preview writes into.
            int iKMB = keyBoard.iCurFileIndex;
            // Snapshots taken before any preview: the mouse memory must never change, and Cancel
            // must bring the keyboard back to these bytes.
            byte[] abMouse = Copy(DeviceMemory(0));
            byte[] abKeyBoard = Copy(DeviceMemory(1));
            try
            {
                // sSyncDev lists the pages taking part, each followed by a semicolon; the Mouse
                // button removes WF_Mouse from the list.
                Assert.Equal("WF_Mouse;WF_KeyBoard;WF_MousePad;", S<string>("sSyncDev"));
                toolStripButtonMouse.PerformClick();
                Assert.Equal("WF_KeyBoard;WF_MousePad;", S<string>("sSyncDev"));

                // Profile 2 of the light sync, then its effect, colour, brightness and speed.
                acSync[1].fnSet_mode(1);
                SelectProfile(sync, 1);
                Assert.Equal(1, KMBConfig(iKMB).effect);
                // Sync entry 2 reaches the keyboard as effect 7 and the pad as mode 2; each device
                // keeps its own numbering.
                S<SkinComboBox>("skinComboBox_effect").SelectedIndex = 2;
                GMenuHarness.Pump(500);
                Click(S<SkinButton>("skinbutton_blue"));
                ClickAt(skinProgressBarBrightness, skinProgressBarBrightness.Width / 3);
                ClickAt(skinProgressBarSpeed, 1);
                CDeviceKMB.TEeprom_ConfigItem config = KMBConfig(iKMB);
                Assert.Equal(7, config.effect);
                Assert.Equal(new byte[] { 0, 0, 255 }, config.mode[7].colorTab);
                // The slowest speed: the keyboard keeps it inverted, as 2.
                Assert.Equal(new[] { 1, 2 }, new int[] { config.mode[7].brightness, config.mode[7].speed });
                CDeviceOA6.TMain_ParameterSet set = PadLive();
                // The pad gets mode 2, colour 0, 0, 255, brightness 1 and speed 1, so its slowest
                // speed is 1 where the keyboard stores 2.
                Assert.Equal(new byte[] { 2, 0, 0, 255, 1, 1 }, new[] { set.tlight.mode }.Concat(set.tlight.rgb).Concat(new[] { set.brightness, set.speed }));
                // The colour panel's colour goes to the devices.
                ClickColourPanelRed(S<SkinColorSelectPanel>("skinColorSelectPanelLightFx"));
                Assert.Equal(new byte[] { 255, 0, 0 }, PadLive().tlight.rgb);
                Assert.Equal(new byte[] { 255, 0, 0 }, KMBConfig(iKMB).mode[7].colorTab);
                Click(S<SkinRadioButton>("skinRadioButtonLightEffect_Random"));
                Assert.True(PadLive().tlight.fnGet_rgbMode());
                Assert.True(KMBConfig(iKMB).mode[7].get_bool_colorMode());
                // The mouse memory is unchanged because the mouse was taken out of the sync.
                Assert.Equal(abMouse, DeviceMemory(0));

                // Cancel: the devices show their own light again.
                Click(S<SkinButton>("skinButtonSync_Cancel"));
                // Cancel restores the first 0x100 bytes of the keyboard's current profile block to
                // the snapshot.
                Assert.Equal(abKeyBoard.Skip((iKMB + 1) * 0x10000).Take(0x100), DeviceMemory(1).Skip((iKMB + 1) * 0x10000).Take(0x100));
                // The pad shows its current profile's own set again.
                Assert.Equal(CStructDeal.serializeObjToStr(PadProfile(mousePad.iCurFileIndex).device.parameterNvr.set), CStructDeal.serializeObjToStr(PadLive()));

                // Apply: the devices keep it, and the sync profile and theirs are saved.
                Click(S<SkinButton>("skinbutton_red"));
                Click(S<SkinButton>("skinButtonSync_Apply"));
                CTAPP_SyncDevFile cSaved = null;
                // Reads the sync profile straight from its file, to check what Apply wrote.
                CXMLConfigManage.LoadXMLConfig(ref cSaved, CTApp_SyncfileSetting.getInstance().cProfileDefSetting.getPathByFileIndex(1));
                // The saved mode byte and colour, asserted exactly as written.
                Assert.Equal(new byte[] { 0x82, 255, 0, 0 }, new[] { cSaved.mode }.Concat(cSaved.rgb));
                // Reloading the keyboard profile from its file shows that Apply saved effect 7
                // there as well.
                CTApp_KMBSetting.getInstance().ProfileLoadXML(iKMB, CTApp_KMBSetting.getInstance().cProfileDefSetting.getPathByFileIndex(iKMB));
                Assert.Equal(7, KMBProfile(iKMB).device.parameterNvr.set.config.effect);
                Assert.Equal(new byte[] { 255, 0, 0 }, PadStored().tlight.rgb);
            }
            finally
            {
                // A second click on the Mouse button puts WF_Mouse back in the sync list.
                toolStripButtonMouse.PerformClick();
                // Resets the sync files and the two device profiles, saves everything and reloads
                // both pages so that the devices show the defaults.
                CTApp_SyncfileSetting.getInstance().FileSettingResetFile();
                SelectProfile(sync, 0);
                KMBProfile(iKMB).device.parameterNvr.set.config = new CDeviceKMB.TEeprom_ConfigItem(true);
                PadProfile(mousePad.iCurFileIndex).device = new CDeviceOA6.DeviceOA6_T();
                f.BrateNex.SaveBrateNexAllXMLFile();
                keyBoard.WF_KeyBoard_LoadXML();
                mousePad.WF_MousePad_LoadXML();
                GMenuHarness.Pump(500);
            }
        }

        [Fact]
        public void SyncShowsThePluggedDevicesAndPreviewsWithoutAnUnpluggedKeyboard()
        {
            ShowPage(sync);
            string sPlugList = File.ReadAllText(sPlugFile);
            ToolStripButton toolStripButtonKeyBoard = S<ToolStripButton>("toolStripButton_Keyboard");
            try
            {
                // The changed plug list makes the keyboard count as unplugged, which the wait
                // below confirms when its button becomes unavailable.
                Plug(sPlugList.Replace("KMB", "#KMB"));
                // The test also waits for bDeviceUIIniSuccess, so the pages have finished their
                // device setup before the next step.
                WaitFor(() => !toolStripButtonKeyBoard.Available && WF_Base.bDeviceUIIniSuccess);
                Assert.True(S<ToolStripButton>("toolStripButton_MousePad").Available);

                // The sync page still names the keyboard: it is left alone while unplugged.
                S<SkinComboBox>("skinComboBox_effect").SelectedIndex = 1;
                GMenuHarness.Pump(500);
                // The pad still takes effect 1 while the keyboard is unplugged.
                Assert.Equal(1, PadLive().tlight.fnGet_mode());
                Click(S<SkinButton>("skinButtonSync_Cancel"));

                Plug(sPlugList);
                WaitFor(() => toolStripButtonKeyBoard.Available && WF_Base.bDeviceUIIniSuccess);
                // Once the keyboard is plugged back in, it is still listed for the sync.
                Assert.Contains("WF_KeyBoard;", S<string>("sSyncDev"));
            }
            finally
            {
                // Writes the original plug list text back to its file, then waits for the
                // keyboard's button and setup as before.
                File.WriteAllText(sPlugFile, sPlugList);
                WaitFor(() => toolStripButtonKeyBoard.Available && WF_Base.bDeviceUIIniSuccess);
                S<SkinComboBox>("skinComboBox_effect").SelectedIndex = 0;
                Click(S<SkinButton>("skinButtonSync_Cancel"));
            }
        }
        #endregion

        [Fact]
        public void EffectListsRebuiltForALanguageKeepTheEffectShown()
        {
            // Each page in turn: the effect text shown before the language change must be the one
            // shown after it.
            foreach (WF_Base page in new WF_Base[] { keyBoard, mousePad, sync })
            {
                ShowPage(page);
                SkinComboBox skinComboBox = Get<SkinComboBox>(page, "skinComboBox_effect");
                string sEffect = skinComboBox.Text;
                // Raising the language change directly rebuilds the combo's items; the selected
                // effect has to survive the rebuild.
                page.eventLanguageChange();
                GMenuHarness.Pump(300);
                // A non-empty text before the change makes the equality check meaningful.
                Assert.NotEmpty(sEffect);
                Assert.Equal(sEffect, skinComboBox.Text);
            }
        }
    }
}
