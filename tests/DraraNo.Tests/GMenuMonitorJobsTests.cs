/*
 * Tests that drive a running GMenu through its own controls and handlers, then check three things:
 * what reached the monitor (read back through DDCHelperAPI), what landed in CGMenuSetting or the
 * settings file, and what the page shows. GMenuMonitorFixture points CXMLConfigManage at a fresh
 * settings file in a temp folder, replaces the CGMenuSetting singleton and starts one
 * GMenuHarness, which every test of GMenuMonitorJobsTests shares. The GMenuUser helpers end each
 * click or slide with WaitForWork, so the checks after them see the finished work.
 * GMenuMonitorRestartTests closes GMenu and starts it again on the same file and monitor state.
 * Both classes are in the "GMenuSetting" collection, so xUnit never runs them in parallel with
 * each other.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CCWin.SkinControl;
using CSDDCHelperAPILib;
using CSDDCHelperAPILib.VCPCodeCmd;
using CStorageLib.XMLConfig;
using CToolClassLib.ClassDeal;
using CSystemLib.User32;
using DraraNo.GMenuData;
using DraraNo.GMenuSetting;
using Xunit;
using Std = CSDDCHelperAPILib.VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E;

namespace DraraNo.Tests
{
    /// <summary>
    /// GMenu started with its own settings file and the simulated monitors at their start values.
    /// </summary>
    public class GMenuMonitorFixture : IDisposable
    {
        /// <summary>
        /// CXMLConfigManage.sConfigFileName is static and seen by everything else in the process,
        /// so its earlier value is kept here and put back in Dispose.
        /// </summary>
        private readonly string sConfigFileNameKeep = CXMLConfigManage.sConfigFileName;
        /// <summary>
        /// A new GUID ("N" format: 32 hex digits, no hyphens) per fixture gives each fixture a
        /// folder of its own, so no two fixtures read or overwrite the same settings file.
        /// </summary>
        private readonly string sDir = Path.Combine(Path.GetTempPath(), "GMenuMonitorJobs_" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Not readonly: GMenuMonitorRestartTests replaces it with a restarted harness, and Dispose
        /// then disposes whichever harness is current.
        /// </summary>
        internal GMenuHarness gMenu;

        public GMenuMonitorFixture()
        {
            // The order matters. The file name is set before NewSettings and before GMenu is
            // built; otherwise GMenu would read and write the settings file of the normal program.
            Directory.CreateDirectory(sDir);
            CXMLConfigManage.sConfigFileName = Path.Combine(sDir, "GMenuSetting.xml");
            NewSettings();
            // The default bNewMonitors of true deletes the monitors' saved state, so every fixture
            // starts with the monitors at their data-file values.
            gMenu = new GMenuHarness();
        }

        /// <summary>
        /// The settings a newly started program holds before it reads its file.
        /// </summary>
        internal static void NewSettings()
        {
            // The private static field behind CGMenuSetting.getInstance is replaced through
            // reflection. Settings left by an earlier GMenu in the same process therefore can't
            // reach the next one.
            typeof(CGMenuSetting).GetField("CGMenuSetting_c", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, new CGMenuSetting());
        }

        /// <summary>
        /// The form is disposed first, and its messages are pumped for a moment. Only then is the
        /// file name restored and the folder deleted, recursively, so GMenu is no longer writing
        /// into it.
        /// </summary>
        public void Dispose()
        {
            gMenu.Dispose();
            CXMLConfigManage.sConfigFileName = sConfigFileNameKeep;
            Directory.Delete(sDir, true);
        }
    }

    /// <summary>
    /// Extension methods on GMenuHarness, so that both test classes act on GMenu in the same way
    /// through whichever harness they hold.
    /// </summary>
    internal static class GMenuUser
    {
        /// <summary>
        /// A mouse click on the control (a check box or radio button checks itself first), then
        /// the UI updates it queues.
        /// </summary>
        public static void Click(this GMenuHarness g, string sName)
        {
            // The control is found by the name of its GMenu field. ToolStripItem does not derive
            // from Control, which is why the two kinds take separate paths below.
            object control = g.Get<object>(sName);
            if (control is ToolStripItem)
            {
                ((ToolStripItem)control).PerformClick();
            }
            else
            {
                // OnClick is protected, so it is called through reflection. MethodInfo.Invoke on a
                // virtual method dispatches to the control's own override, so each control type
                // reacts as it does to a real click.
                typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { EventArgs.Empty });
            }
            // Without this wait, the work the handler queues behind its progress bar, and the UI
            // updates that follow it, could still be pending when the test asserts.
            g.WaitForWork();
        }

        public static void Slide(this GMenuHarness g, string sName, int iValue)
        {
            // Assigning Value stands for dragging the bar. The test relies on the handlers GMenu
            // joined to it to send the value on, and WaitForWork lets that finish.
            g.Get<SkinTrackBar>(sName).Value = iValue;
            g.WaitForWork();
        }
    }

    /// <summary>
    /// Each job is done as a user does it, through the control and the handler GMenu joins to it;
    /// the monitor's answer is read back from the simulated monitor. The tests share one window and
    /// one monitor, so each sets what it checks.
    /// </summary>
    [Collection("GMenuSetting")]
    public class GMenuMonitorJobsTests : IClassFixture<GMenuMonitorFixture>
    {
        /// <summary>
        /// xUnit builds one fixture per test class but a new instance of this class for each test,
        /// so every test gets the same harness and window.
        /// </summary>
        private readonly GMenuHarness g;

        public GMenuMonitorJobsTests(GMenuMonitorFixture fixture)
        {
            g = fixture.gMenu;
        }

        /// <summary>
        /// Read anew on every use, because the fixture and the restart test replace the singleton
        /// behind getInstance.
        /// </summary>
        private static CGMenuSetting Setting
        {
            get { return CGMenuSetting.getInstance(); }
        }

        /// <summary>
        /// Reads a standard VCP value straight from the monitor at index iDisplay. iMax is filled
        /// by the call and ignored here. The tests use index 1 for the second monitor once it is
        /// loaded.
        /// </summary>
        internal static int Vcp(Std eCode, int iDisplay = 0)
        {
            int iMax = 0;
            return DDCHelperAPI.getStandardDDCCIValue_CS(iDisplay, eCode, ref iMax);
        }

        internal static int Vendor(int iSubCode, int iDisplay = 0)
        {
            int iMax = 0;
            // Reads a value of the vendor's extended command, selected by a subcode. The subcode
            // is cast to byte, and every subcode used in these tests fits in one.
            return DDCHelperAPI.getBRISALIOExternDDCCIValue_CS(iDisplay, Std.VCP_BRISALIO, Std.VCP_BRISALIO_ExtCmd, (byte)iSubCode, ref iMax);
        }

        private T C<T>(string sName)
        {
            return g.Get<T>(sName);
        }

        private void Click(string sName)
        {
            g.Click(sName);
        }

        private void Slide(string sName, int iValue)
        {
            g.Slide(sName, iValue);
        }

        private void Choose(string sName, string sItem)
        {
            // Setting SelectedItem is taken as the user's choice in the list. The wait then lets
            // the change handler's work finish before the test reads the monitor.
            C<ComboBox>(sName).SelectedItem = sItem;
            g.WaitForWork();
        }

        /// <summary>
        /// Selects a page of the main window's tabs, as a click on its tab does.
        /// </summary>
        private void ShowPage(string sPage)
        {
            // The selection change is what GMenu reacts to when a tab is clicked, so the page's
            // handlers run as for the user.
            C<SkinTabControl>("skinTabControlChild").SelectedTab = C<SkinTabPage>(sPage);
            g.WaitForWork();
        }

        private void OpenAdvancedSetting()
        {
            // Game mode Off comes first because some presets disable the Advanced Setting button,
            // as GameModePresetsSetTheMonitorAndLockTheAdvancedButton shows for FPS, and the click
            // below would then have no effect.
            Click("toolStripButtonGMode__Off");
            Click("buttonGModeAdvancedSetting");
        }

        [Fact]
        public void InputSourceSwitchesAmongTheListedSources()
        {
            // The source panel holds only the sources this monitor lists, so the HDMI3 button is
            // never added to it.
            Assert.False(C<TableLayoutPanel>("tableLayoutPanelDisplay__Source").Contains(C<RadioButton>("radioButtonDisplaySource__HDMI3")));
            Click("radioButtonDisplaySource__DP1");
            Assert.Equal(0x0F, Vcp(Std.windows_DisplaySource));
            // The VGA adjust button follows the chosen source: it is disabled for DP1 and enabled
            // once the analog VGA source is chosen.
            Assert.False(C<Button>("buttonDisplay__VGAAdjust").Enabled);
            Click("radioButtonDisplaySource__VGA_analog");
            Assert.Equal(0x01, Vcp(Std.windows_DisplaySource));
            Assert.True(C<RadioButton>("radioButtonDisplaySource__VGA_analog").Checked);
            Assert.True(C<Button>("buttonDisplay__VGAAdjust").Enabled);
        }

        [Fact]
        public void VolumeAndMuteGoToTheMonitor()
        {
            // A single slide is checked in three places: the monitor's value, the stored setting,
            // and the label beside the bar.
            Slide("skinTrackBarDisplay__Volume", 63);
            Assert.Equal(63, Vcp(Std.LineOutVolume));
            Assert.Equal(63, Setting.CGMenuDataDisplay.Volume);
            Assert.Equal("63", C<SkinLabel>("skinLabelDisplay__Volume").Text);

            // The start value is read rather than assumed, and the box is clicked twice so the
            // test leaves it as it found it. For example, if Mute starts false, the first click
            // sends 1 and checks the box, and the second sends 2.
            bool bMute = Setting.CGMenuDataDisplay.Mute;
            Click("checkBoxDisplay__Mute");
            Assert.Equal(bMute ? 2 : 1, Vcp(Std.MuteSpeaker));
            Assert.Equal(!bMute, C<CheckBox>("checkBoxDisplay__Mute").Checked);
            Click("checkBoxDisplay__Mute");
            Assert.Equal(bMute ? 1 : 2, Vcp(Std.MuteSpeaker));
            Assert.Equal(bMute, Setting.CGMenuDataDisplay.Mute);
        }

        [Fact]
        public void SyncMessageUsbChargingAndHdrSwitch()
        {
            // SyncMessage is checked only in the settings and on the box; the test reads no
            // monitor value for it.
            bool bSync = Setting.CGMenuDataDisplay.SyncMessage;
            Click("checkBoxDisplay__SyncMessage");
            Assert.Equal(!bSync, Setting.CGMenuDataDisplay.SyncMessage);
            Assert.Equal(!bSync, C<CheckBox>("checkBoxDisplay__SyncMessage").Checked);
            Click("checkBoxDisplay__SyncMessage");

            // Each pair is a box and the vendor subcode the test reads for it. The value toggles
            // between 0 and 1, so 1 - iBefore is the flipped value: 0 becomes 1 with the box
            // checked. The second click restores it.
            foreach (Tuple<string, int> box in new[] { Tuple.Create("checkBoxDisplay__USBCharging", 0x56), Tuple.Create("checkBoxDisplay__HDR", 0x52) })
            {
                int iBefore = Vendor(box.Item2);
                Click(box.Item1);
                Assert.Equal(1 - iBefore, Vendor(box.Item2));
                Assert.Equal(iBefore == 0, C<CheckBox>(box.Item1).Checked);
                Click(box.Item1);
                Assert.Equal(iBefore, Vendor(box.Item2));
            }
        }

        [Fact]
        public void ImageRatioResolutionAndOrientationAreSet()
        {
            Choose("skinComboBoxDisplay__ImageRatio", "Full Screen");
            Assert.Equal(0x08, Vcp(Std.ImageRatio));
            Choose("skinComboBoxDisplay__ImageRatio", "1:1");
            Assert.Equal(0x01, Vcp(Std.ImageRatio));

            ComboBox resolution = C<ComboBox>("skinComboBoxDisplay__Resolution");
            string sModeBefore = resolution.Text;
            // Any mode other than the current one is picked, so the change is real. First throws
            // if the list holds only the current mode.
            string sMode = resolution.Items.Cast<string>().First(s => s != sModeBefore);
            Choose("skinComboBoxDisplay__Resolution", sMode);
            Choose("skinComboBoxDispaly__Orientation", "Portrait");
            // The display mode is read back through CWinSysDisplay for the device name that
            // DDCHelperAPI maps to the first monitor. The two choices after the checks restore
            // orientation and mode.
            CToolClassLib.Sys.CWinSysDisplay.CCurDisplaySetting cDisplay = new CToolClassLib.Sys.CWinSysDisplay.CCurDisplaySetting();
            CToolClassLib.Sys.CWinSysDisplay.getCurDisplaySetting(ref cDisplay, DDCHelperAPI.dicDisplayAndDeviceName["1. SIM 27G"]);
            Assert.Equal(sMode, cDisplay.curResolutionDisplayFrequency);
            Assert.Equal("Portrait", cDisplay.curOrientation);
            Choose("skinComboBoxDispaly__Orientation", "Landscape");
            Choose("skinComboBoxDisplay__Resolution", sModeBefore);
        }

        [Fact]
        public void WindowSettingsAreKeptInTheSettingsFile()
        {
            // A value of 70 on the bar means an opacity of 0.7, compared to two decimals. The file
            // check shows the value was saved at once, not only on exit. Setting 100 afterwards
            // returns the window to full opacity.
            Slide("skinTrackBarDisplay__Transparence", 70);
            Assert.Equal(0.7, g.Form.Opacity, 2);
            Assert.Contains("<Opacity>0.7", File.ReadAllText(CXMLConfigManage.sConfigFileName));
            Slide("skinTrackBarDisplay__Transparence", 100);

            // Both window options are flipped and then flipped back, so later tests share a window
            // with its original topmost and startup state.
            bool bTop = Setting.CGMenuConfig.bWindowsOnTop;
            Click("checkBoxDisplay__AlwaysOnTop");
            Assert.Equal(!bTop, g.Form.TopMost);
            Assert.Equal(!bTop, Setting.CGMenuConfig.bWindowsOnTop);
            Click("checkBoxDisplay__AlwaysOnTop");

            bool bStart = Setting.CGMenuConfig.bRunAtStartup;
            Click("checkBoxDisplay__RunAtStartup");
            Assert.Equal(!bStart, Setting.CGMenuConfig.bRunAtStartup);
            Assert.Equal(!bStart, C<CheckBox>("checkBoxDisplay__RunAtStartup").Checked);
            Click("checkBoxDisplay__RunAtStartup");
            Assert.Equal(bStart, Setting.CGMenuConfig.bRunAtStartup);
        }

        [Fact]
        public void MonitorInfoShowsTheEdidAndFactorySerial()
        {
            // These label texts come from the first monitor's data. Every other test leaves that
            // monitor loaded when it ends, so these texts hold in any order of tests.
            Assert.Equal("Manufacturer:SIM", C<Label>("skinLabelDisplay_Manufacturer").Text);
            Assert.Equal("Monitor Name:SIM 27G", C<Label>("skinLabelDisplay_MonitorName").Text);
            Assert.Equal("Serial Number:SIM27G0001234FACT", C<Label>("skinLabelDisplay_SerialNumber").Text);
            Assert.Equal("DDCCI:YES", C<Label>("skinLabelDisplay_DDCCI").Text);
        }

        [Fact]
        public void FactoryResetAsksThenResetsTheMonitorAndThePage()
        {
            // Non-default values are set first, so a reset has something to undo and a cancelled
            // question can be told apart from a reset.
            Slide("skinTrackBarDisplay__Volume", 77);
            Click("radioButtonDisplaySource__DP2");

            // Closing the question sends nothing.
            AnswerTheQuestion(false);
            Assert.Equal(77, Vcp(Std.LineOutVolume));

            // After OK, both the monitor and the page's controls show the reset values: volume 40
            // and the HDMI1 source.
            AnswerTheQuestion(true);
            Assert.Equal(40, Vcp(Std.LineOutVolume));
            Assert.Equal(0x11, Vcp(Std.windows_DisplaySource));
            Assert.Equal(40, C<SkinTrackBar>("skinTrackBarDisplay__Volume").Value);
            Assert.True(C<RadioButton>("radioButtonDisplaySource__HDMI1").Checked);
        }

        /// <summary>
        /// Clicks Reset and answers the MessageForm it shows with OK, or closes it.
        /// </summary>
        private void AnswerTheQuestion(bool bOk)
        {
            // This is the Windows Forms Timer, so it ticks on the UI thread while the question
            // box's modal loop, or the wait in Click, pumps messages. That is what lets it answer
            // a box that blocks the click.
            using (Timer timerAnswer = new Timer { Interval = 50 })
            {
                timerAnswer.Tick += (sender, e) =>
                {
                    MessageForm messageForm = Application.OpenForms.OfType<MessageForm>().FirstOrDefault();
                    if (messageForm != null)
                    {
                        // Stopped before answering, so a later tick can't act on another
                        // MessageForm.
                        timerAnswer.Stop();
                        if (bOk)
                            messageForm.Controls.OfType<Button>().Single().PerformClick();
                        else
                            messageForm.Close();
                    }
                };
                timerAnswer.Start();
                // The click runs inside the using block, so the timer still exists while the
                // question is shown and is disposed only after the answer.
                Click("buttonDisplay_Reset");
            }
        }

        [Fact]
        public void GameModePresetsSetTheMonitorAndLockTheAdvancedButton()
        {
            // The Advanced Setting button is locked for FPS and free again for Gamer2. Gamer2 also
            // checks that the chosen game mode reaches the settings.
            Click("toolStripButtonGMode__FPS");
            Assert.Equal(11, Vcp(Std.GameMode));
            Assert.False(C<Button>("buttonGModeAdvancedSetting").Enabled);
            Click("toolStripButtonGMode__Gamer2");
            Assert.Equal(15, Vcp(Std.GameMode));
            Assert.Equal(15, Setting.CGMenuDataGModeAdSetting.GameModes);
            Assert.True(C<Button>("buttonGModeAdvancedSetting").Enabled);
        }

        [Fact]
        public void AdvancedSettingPresetsAndBack()
        {
            OpenAdvancedSetting();
            // The advanced page is shown on the parent tab control, not the child one. Going back
            // removes it from TabPages altogether instead of just selecting another page.
            Assert.Same(C<SkinTabPage>("skinTabPageAdvanceSetting"), C<SkinTabControl>("skinTabControlParent").SelectedTab);
            Click("toolStripButtonAdSettingGame3");
            Assert.Equal(16, Vcp(Std.GameMode));
            // The colour template panel is disabled while a game preset is active and enabled
            // again when game mode is off.
            Assert.False(C<TableLayoutPanel>("tableLayoutPanelAdSettingColorTemplate").Enabled);
            Click("toolStripButtonAdSettingGModeOff");
            Assert.Equal(0, Vcp(Std.GameMode));
            Assert.True(C<TableLayoutPanel>("tableLayoutPanelAdSettingColorTemplate").Enabled);

            Click("buttonGMAdSetBack");
            Assert.Same(C<SkinTabPage>("skinTabPageMain"), C<SkinTabControl>("skinTabControlParent").SelectedTab);
            Assert.False(C<SkinTabControl>("skinTabControlParent").TabPages.Contains(C<SkinTabPage>("skinTabPageAdvanceSetting")));
        }

        [Fact]
        public void ColourTemplatePresetsAndUserRgb()
        {
            OpenAdvancedSetting();
            Click("radioButtonAdvanceSet__Warm");
            Assert.Equal(5, Vcp(Std.VCPCMD_ColorTemplate));
            Click("radioButtonAdvanceSet__AdobeRGB");
            Assert.Equal(14, Vcp(Std.VCPCMD_ColorTemplate));
            // The user RGB panel is shown only for the UserRGB template. Once it is shown, the
            // green slider reaches the monitor, the settings and the label.
            Assert.False(C<TableLayoutPanel>("tableLayoutPanelAdSettingUserRGB").Visible);
            Click("radioButtonAdvanceSet__UserRGB");
            Assert.Equal(11, Vcp(Std.VCPCMD_ColorTemplate));
            Assert.Equal(11, Setting.CGMenuDataGModeAdSetting.ColorTemplate);
            Assert.True(C<TableLayoutPanel>("tableLayoutPanelAdSettingUserRGB").Visible);
            Slide("skinTrackBarAdSetURGB__UserG", 33);
            Assert.Equal(33, Vcp(Std.VCPOP_18_DeviceGreenVideoGainDrive));
            Assert.Equal(33, Setting.CGMenuDataGModeAdSetting.UserG);
            Assert.Equal("33", C<SkinLabel>("skinLabelAdSetURGB__UserG").Text);
        }

        [Fact]
        public void FrameCounterOverdriveAndGammaButtons()
        {
            OpenAdvancedSetting();
            // Each tuple holds a button, the subcode to read and the value expected. The order
            // matters: the overdrive pair ends on Weak, and the OverDriver check after the loop
            // expects that last value, 1.
            foreach (Tuple<string, int, int> button in new[]
            {
                Tuple.Create("radioButtonAdSetFCountLeftU", 0x5B, 4), Tuple.Create("radioButtonAdSetFCountOff", 0x5B, 0),
                Tuple.Create("radioButtonAdSetOD__Strong", 0x51, 3), Tuple.Create("radioButtonAdSetOD__Weak", 0x51, 1),
                Tuple.Create("radioButtonAdSet__Gamma3", 0x12, 2), Tuple.Create("radioButtonAdSet__Gamma1", 0x12, 0),
            })
            {
                Click(button.Item1);
                Assert.Equal(button.Item3, Vendor(button.Item2));
            }
            Assert.Equal(1, Setting.CGMenuDataGModeAdSetting.OverDriver);
        }

        [Fact]
        public void DynamicContrastDialPointAndDcr()
        {
            OpenAdvancedSetting();
            Click("radioButtonAdSetDCBMFullEnhance");
            Click("radioButtonAdSetDCBMSkyBlue");
            // After FullEnhance and then SkyBlue, the subcode read here holds 1. Going back and
            // reopening the page checks that SkyBlue is remembered, not reset by the page.
            Assert.Equal(1, Vendor(0x33));
            // Reopened, the page shows the mode chosen last.
            Click("buttonGMAdSetBack");
            OpenAdvancedSetting();
            Assert.True(C<RadioButton>("radioButtonAdSetDCBMSkyBlue").Checked);
            Click("radioButtonAdSetDCBMOff");
            // Off clears every one of the five subcodes the test reads, not just the one last set.
            Assert.True(new[] { 0x31, 0x32, 0x33, 0x34, 0x35 }.All(i => Vendor(i) == 0));

            Click("checkBoxAdSetDialPoint");
            // The expected value follows whatever state the box has after the click (2 when
            // checked, 1 when not), so the test holds from either start.
            Assert.Equal(C<CheckBox>("checkBoxAdSetDialPoint").Checked ? 2 : 1, Vendor(0x36));

            Click("checkBoxAdSetDCR");
            bool bDCR = C<CheckBox>("checkBoxAdSetDCR").Checked;
            Assert.Equal(bDCR ? 1 : 0, Vendor(0x37));
            // While DCR is on, brightness and the gamma panel are disabled. The second click
            // undoes the first, so contrast is checked against the opposite state.
            Assert.Equal(!bDCR, C<SkinTrackBar>("skinTrackBarAdSetting__Brightness").Enabled);
            Assert.Equal(!bDCR, C<TableLayoutPanel>("tableLayoutPanelAdSet_Gamma").Enabled);
            Click("checkBoxAdSetDCR");
            Assert.Equal(bDCR ? 0 : 1, Vendor(0x37));
            Assert.Equal(bDCR, C<SkinTrackBar>("skinTrackBarAdSetting__Contrast").Enabled);
        }

        [Fact]
        public void PictureSlidersSetTheMonitorAndShadowGoesInTens()
        {
            OpenAdvancedSetting();
            Slide("skinTrackBarAdSetting__Brightness", 21);
            Slide("skinTrackBarAdSetting__Contrast", 22);
            Slide("skinTrackBarAdSetting__GameColor", 13);
            // 44 comes back as 40 on the monitor, on the bar and in the settings, so the bar moves
            // in steps of ten.
            Slide("skinTrackBarAdSetting__ShadowControl", 44);
            Assert.Equal(21, Vcp(Std.VCPCMD_Brightness));
            Assert.Equal(22, Vcp(Std.VCPCMD_Contrast));
            Assert.Equal(13, Vendor(0x57));
            Assert.Equal(40, Vendor(0x58));
            Assert.Equal(40, C<SkinTrackBar>("skinTrackBarAdSetting__ShadowControl").Value);
            Assert.Equal(40, Setting.CGMenuDataGModeAdSetting.ShadowControl);
            Assert.Equal("21", C<SkinLabel>("skinLabelAdSetting__Brightness").Text);
        }

        [Fact]
        public void LowBlueAndEcoModes()
        {
            // Each preset is checked on the monitor. The last one in each group is also checked in
            // the settings.
            Click("toolStripButtonLowBlueOffice");
            Assert.Equal(3, Vendor(0x59));
            Click("toolStripButtonLowBlueOff");
            Assert.Equal(0, Vendor(0x59));
            Assert.Equal(0, Setting.CGMenuData.LowBlueModes);

            Click("toolStripButtonECOMGame");
            Assert.Equal(3, Vendor(0x11));
            Click("toolStripButton__ECOMReading");
            Assert.Equal(6, Vendor(0x11));
            Assert.Equal(6, Setting.CGMenuData.ECOModes);
        }

        [Fact]
        public void EcoExtendedPageKeepsItsSettingsAndRunsTheTimer()
        {
            Click("buttonECOMode__ExtendedECO");
            // The extended eco page runs its power timer once a minute (60000 ms).
            Assert.Same(C<SkinTabPage>("skinTabPageECOModeExtended"), C<SkinTabControl>("skinTabControlParent").SelectedTab);
            Timer timer = C<Timer>("timerECOModeExtend__Power");
            Assert.Equal(60000, timer.Interval);

            // The box is unchecked first, so the click that follows checks it whatever state
            // earlier tests left. Tuesday is set the same way.
            C<CheckBox>("checkBoxECOExtended__PowerSaving").Checked = false;
            Click("checkBoxECOExtended__PowerSaving");
            Slide("skinTrackBarECOExtended__IdleTimer", 12);
            Slide("skinTrackBarECOExtended__PowerTimer", 34);
            C<CheckBox>("checkBoxECOExtended__Tuesday").Checked = false;
            Click("checkBoxECOExtended__Tuesday");
            // SelectedIndex is set without a wait. The PowerOffTime check below expects the
            // handler to have stored the item at once.
            C<ComboBox>("skinComboBoxECOExtended__PowerOffTime").SelectedIndex = 3;
            Assert.True(Setting.CGMenuDataECOModeExtended.PowerSavingCheck);
            Assert.Equal(12, Setting.CGMenuDataECOModeExtended.IdleTimer);
            Assert.Equal("34", C<SkinLabel>("skinLabelECOExtended__PowerTimer").Text);
            Assert.True(Setting.CGMenuDataECOModeExtended.Tuesday);
            Assert.Equal(C<ComboBox>("skinComboBoxECOExtended__PowerOffTime").Items[3], Setting.CGMenuDataECOModeExtended.PowerOffTime);
            // The power timer runs only while power saving is ticked, and unticking it stops the
            // timer.
            Assert.True(timer.Enabled);

            Click("checkBoxECOExtended__PowerSaving");
            Assert.False(timer.Enabled);
            Click("buttonECOExtended__Back");
            Assert.Same(C<SkinTabPage>("skinTabPageMain"), C<SkinTabControl>("skinTabControlParent").SelectedTab);
        }

        [Fact]
        public void EcoTimerActsOnTheIdleTimeAndTheSchedule()
        {
            // The input filter's last-input tick is reached through GMenu's assembly. Moving it
            // back by some minutes makes the idle time read that much: 5 minutes is 300000 ms
            // back.
            FieldInfo lastInput = typeof(GMenu).Assembly.GetType("CToolClassLib.Sys.CWinSysInputFilter").GetField("iLastInputTick", BindingFlags.Static | BindingFlags.NonPublic);
            // A deep copy of the eco settings, so the finally block can put them back unchanged by
            // this test.
            CGMenuDataECOModeExtended ecoKeep = CClassCopy.DeepCopyWithXmlSerializer(Setting.CGMenuDataECOModeExtended);
            Action<int> tickIdle = iMinutes =>
            {
                lastInput.SetValue(null, Environment.TickCount - iMinutes * 60000);
                // The timer's Tick handler is called directly, so each idle length is tested
                // without waiting for the one-minute interval.
                g.Call("timerECOModeExtend__PowerDeal_Tick", null, EventArgs.Empty);
            };
            try
            {
                var eco = Setting.CGMenuDataECOModeExtended;
                eco.PowerScheduleCheck = false;
                eco.PowerSavingCheck = true;
                eco.IdleTimer = 5;
                eco.PowerTimer = 15;
                DDCHelperAPI.setStandardDDCCIValue_CS(0, Std.Power_Mode, 1);
                // With IdleTimer 5 and PowerTimer 15: 4 minutes does nothing, 5 turns the display
                // off but leaves the monitor's power value at 1, and 15 sets it to 5.
                tickIdle(4);
                Assert.False(CSendMessage.bDisplayOff);
                tickIdle(5);
                Assert.True(CSendMessage.bDisplayOff);
                Assert.Equal(1, Vcp(Std.Power_Mode));
                tickIdle(15);
                Assert.Equal(5, Vcp(Std.Power_Mode));

                // The schedule switches off at its time, on the days ticked.
                eco.PowerSavingCheck = false;
                eco.PowerScheduleCheck = true;
                // The eco settings have a property for each weekday, named as DayOfWeek names them
                // (for example "Friday"), so this finds today's.
                PropertyInfo today = eco.GetType().GetProperty(DateTime.Now.DayOfWeek.ToString());
                // Today is first unticked, then ticked. The schedule must leave the power at 1 in
                // the first pass and switch it to 5 in the second.
                foreach (bool bToday in new[] { false, true })
                {
                    DDCHelperAPI.setStandardDDCCIValue_CS(0, Std.Power_Mode, 1);
                    today.SetValue(eco, bToday, null);
                    string sNow;
                    // The off time is set to the current minute before each tick. If the minute
                    // changes during the tick, the loop repeats, so the handler saw the same
                    // minute that was set.
                    do
                    {
                        sNow = DateTime.Now.ToShortTimeString();
                        C<ComboBox>("skinComboBoxECOExtended__PowerOffTime").Text = sNow;
                        tickIdle(0);
                    }
                    while (sNow != DateTime.Now.ToShortTimeString());
                    Assert.Equal(bToday ? 5 : 1, Vcp(Std.Power_Mode));
                }
            }
            finally
            {
                // Restores the copied eco settings and the monitor's power value even when an
                // assertion failed, because later tests share both.
                Setting.CGMenuDataECOModeExtended = ecoKeep;
                DDCHelperAPI.setStandardDDCCIValue_CS(0, Std.Power_Mode, 1);
            }
        }

        [Fact]
        public void LightFxColourIntensityEffectModePatternAndUserColours()
        {
            // The Light FX page is selected first, as a user would open it before using its
            // controls.
            ShowPage("skinTabPageLightFX");
            Click("radioButtonLightFX__LEDColor_Green");
            Assert.Equal(2, Vendor(0x53));
            Click("radioButton__LEDIntensity_Strong");
            Assert.Equal(3, Vendor(0x54));

            Click("radioButton__LightFX_Off");
            Assert.Equal(0, Vendor(0x60));
            // The mode panel is disabled while Light FX is off and enabled once an intensity is
            // on.
            Assert.False(C<TableLayoutPanel>("tableLayoutPanelLightFXMode").Enabled);
            Click("radioButton__LightFX_Low");
            Assert.Equal(1, Vendor(0x60));
            Assert.True(C<TableLayoutPanel>("tableLayoutPanelLightFXMode").Enabled);

            Click("radioButton__LightFXMode_Breathing");
            Assert.Equal(7, Vendor(0x61));
            Assert.Equal(7, Setting.CGMenuDataLightFX.LightFXMode);
            Click("radioButtonLightFX__Pattern_UserDefine");
            Assert.Equal(4, Vendor(0x62));
            // The user-defined pattern shows its colour panel, whose sliders reach the monitor,
            // the settings and the label. Any other pattern hides the panel again.
            Assert.True(C<TableLayoutPanel>("tableLayoutPanelLightFXPatternUserDef").Visible);
            Slide("skinTrackBarLightFX__BackgroundG", 55);
            Assert.Equal(55, Vendor(0x67));
            Assert.Equal(55, Setting.CGMenuDataLightFX.BackgroundG);
            Assert.Equal("55", C<SkinLabel>("skinLabelLightFX___BackgroundG").Text);
            Click("radioButtonLightFX__Pattern_Red");
            Assert.Equal(0, Vendor(0x62));
            Assert.False(C<TableLayoutPanel>("tableLayoutPanelLightFXPatternUserDef").Visible);
        }

        [Fact]
        public void HdrModeButtonsAndBack()
        {
            Click("buttonDisplay_HDR");
            Assert.Same(C<SkinTabPage>("skinTabPageHDR"), C<SkinTabControl>("skinTabControlParent").SelectedTab);
            Assert.True(C<TableLayoutPanel>("tableLayoutPanel_HDRMode").Enabled);
            Click("radioButtonHDRMode__Movie");
            Assert.Equal(2, Vendor(0x55));
            Click("radioButtonHDRMode__Off");
            Assert.Equal(0, Vendor(0x55));
            Assert.Equal(0, Setting.CGMenuDataDisplay.iHDRMode);
            // A mode set on the monitor itself is shown when the monitor is read again.
            DDCHelperAPI.setBRISALIOExternDDCCIValue_CS(0, Std.VCP_BRISALIO, Std.VCP_BRISALIO_ExtCmd, 0x55, 2);
            Click("rescanToolStripMenuItem");
            Assert.True(C<RadioButton>("radioButtonHDRMode__Movie").Checked);
            Assert.Equal(2, Setting.CGMenuDataDisplay.iHDRMode);
            // The HDR mode is set back to Off through the page, so later tests find the monitor as
            // before.
            Click("buttonDisplay_HDR");
            Click("radioButtonHDRMode__Off");
            Click("buttonHDRBack");
            Assert.Same(C<SkinTabPage>("skinTabPageMain"), C<SkinTabControl>("skinTabControlParent").SelectedTab);
        }

        [Fact]
        public void VgaAdjustSlidersPositionAndAutoAdjust()
        {
            // The VGA source is chosen first because the VGA adjust button is enabled only for it.
            Click("radioButtonDisplaySource__VGA_analog");
            Click("buttonDisplay__VGAAdjust");
            Assert.Same(C<SkinTabPage>("skinTabPageVGAAdjust"), C<SkinTabControl>("skinTabControlParent").SelectedTab);
            Slide("skinTrackBarVGAAdjust__Clock", 61);
            Slide("skinTrackBarVGAAdjust__Phase", 62);
            Slide("skinTrackBarVGAAdjust__Sharpness", 63);
            Assert.Equal(61, Vcp(Std.CMD_CODE_STANDARD_E_CLOCK));
            Assert.Equal(62, Vcp(Std.CMD_CODE_STANDARD_E_PHASE));
            Assert.Equal(63, Vcp(Std.CMD_CODE_STANDARD_E_SHARPNESS));
            Assert.Equal("61", C<SkinLabel>("skinLabelVGAAdjust__Clock").Text);

            // The horizontal start value is read, not assumed, and one click right must add
            // exactly 1. The vertical value is compared with the settings, so the direction and
            // size of its step are left open.
            int iH = Vcp(Std.CMD_CODE_STANDARD_E_HPOSITION);
            Click("buttonVGAAdjustHPosiRight");
            Click("buttonVGAAdjustVPosiDown");
            Assert.Equal(iH + 1, Vcp(Std.CMD_CODE_STANDARD_E_HPOSITION));
            Assert.Equal(Setting.GMenuDataVGAAdjust.VPosition, Vcp(Std.CMD_CODE_STANDARD_E_VPOSITION));

            // Auto adjust sets the clock to 50 on the monitor and on the bar, and HPosition to 50
            // in the settings.
            Click("buttonVGAAdjust__AutoAdjust");
            Assert.Equal(50, Vcp(Std.CMD_CODE_STANDARD_E_CLOCK));
            Assert.Equal(50, C<SkinTrackBar>("skinTrackBarVGAAdjust__Clock").Value);
            Assert.Equal(50, Setting.GMenuDataVGAAdjust.HPosition);
            Click("buttonVGAAdjust__Back");
            Assert.Same(C<SkinTabPage>("skinTabPageMain"), C<SkinTabControl>("skinTabControlParent").SelectedTab);
        }

        [Fact]
        public void VgaPositionStaysWithinItsRange()
        {
            // Positions are put at the edges of their range before the page opens, so the page
            // starts from them. Moving further must leave them at 100 and 0.
            DDCHelperAPI.setStandardDDCCIValue_CS(0, Std.CMD_CODE_STANDARD_E_HPOSITION, 100);
            DDCHelperAPI.setStandardDDCCIValue_CS(0, Std.CMD_CODE_STANDARD_E_VPOSITION, 0);
            Click("radioButtonDisplaySource__VGA_analog");
            Click("buttonDisplay__VGAAdjust");
            Click("buttonVGAAdjustHPosiRight");
            Click("buttonVGAAdjustVPosiDown");
            Assert.Equal(100, Vcp(Std.CMD_CODE_STANDARD_E_HPOSITION));
            Assert.Equal(0, Vcp(Std.CMD_CODE_STANDARD_E_VPOSITION));
            Click("buttonVGAAdjust__Back");
        }

        private void Load(string sDisplayName)
        {
            // The monitor is chosen by setting the combo box's text, then the Load button switches
            // the pages to it.
            C<ComboBox>("skinComboBoxDisplayID").Text = sDisplayName;
            Click("skinButtonLoad");
        }

        [Fact]
        public void LoadAndRescanSwitchThePagesToTheChosenMonitor()
        {
            // The monitor data file is rewritten during the test, so its text is kept and written
            // back in finally.
            string sMonitorFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DDCMonitors.xml");
            string sMonitors = File.ReadAllText(sMonitorFile);
            try
            {
                Load("2. SIM 24B");
                Assert.Equal("2. SIM 24B", Setting.CGMenuData.DisplayName);
                Assert.Equal("Monitor Name:SIM 24B", C<Label>("skinLabelDisplay_MonitorName").Text);
                int iVolume1 = Vcp(Std.LineOutVolume);
                Slide("skinTrackBarDisplay__Volume", 44);
                // After loading the second monitor, the volume goes to index 1, while index 0
                // keeps its earlier value.
                Assert.Equal(44, Vcp(Std.LineOutVolume, 1));
                Assert.Equal(iVolume1, Vcp(Std.LineOutVolume));

                // The tray's Rescan finds the monitors again, a renamed one too, and keeps the
                // chosen one and what was set.
                File.WriteAllText(sMonitorFile, sMonitors.Replace("\"3. SIM 22V\"", "\"3. SIM 22X\""));
                Click("rescanToolStripMenuItem");
                Assert.Equal("2. SIM 24B", C<ComboBox>("skinComboBoxDisplayID").Text);
                Assert.Contains("3. SIM 22X", C<ComboBox>("skinComboBoxDisplayID").Items.Cast<object>().Select(o => o.ToString()));
                Assert.Equal(44, Vcp(Std.LineOutVolume, 1));
                Click("radioButtonLightFX__LEDColor_Red");
                Assert.Equal(1, Vendor(0x53, 1));
            }
            finally
            {
                // Restores the data file, rescans and loads the first monitor, so later tests find
                // it chosen. The checks after the block confirm the page shows its own values
                // again.
                File.WriteAllText(sMonitorFile, sMonitors);
                Click("rescanToolStripMenuItem");
                Load("1. SIM 27G");
            }
            Assert.Equal("Monitor Name:SIM 27G", C<Label>("skinLabelDisplay_MonitorName").Text);
            Assert.Equal(Vcp(Std.LineOutVolume), C<SkinTrackBar>("skinTrackBarDisplay__Volume").Value);
        }

        [Fact]
        public void WhatTheMonitorLacksIsDisabledUntilOneHasIt()
        {
            // Each monitor has its own set of features. The pages and controls it lacks are
            // removed or disabled when it is loaded.
            SkinTabControl pages = C<SkinTabControl>("skinTabControlChild");
            try
            {
                Load("2. SIM 24B");
                Assert.False(pages.TabPages.Contains(C<SkinTabPage>("skinTabPageLowBlueModes")));
                Assert.True(pages.TabPages.Contains(C<SkinTabPage>("skinTabPageEcoMode")));
                Assert.False(C<ToolStripButton>("toolStripButtonECOMMovie").Enabled);
                Assert.False(C<CheckBox>("checkBoxDisplay__USBCharging").Enabled);
                Assert.False(C<TableLayoutPanel>("tableLayoutPanelLEDIntensity").Enabled);
                Assert.False(C<RadioButton>("radioButtonLightFX__LEDColor_Blue").Enabled);
                Assert.False(C<ToolStripButton>("toolStripButtonGMode__Gamer1").Enabled);
                Assert.Equal(new[] { "Aspect", "Full Screen" }, C<ComboBox>("skinComboBoxDisplay__ImageRatio").Items.Cast<string>());
                Assert.False(C<TableLayoutPanel>("tableLayoutPanel_HDRMode").Enabled);
                Assert.False(C<RadioButton>("radioButtonHDR__Display").Enabled);
                OpenAdvancedSetting();
                Assert.False(C<TableLayoutPanel>("tableLayoutPanelAdSet_FrameCounter").Visible);
                Assert.False(C<RadioButton>("radioButtonAdSetOD__Strong").Enabled);
                Assert.False(C<SkinTrackBar>("skinTrackBarAdSetting__ShadowControl").Enabled);
                Assert.True(C<SkinTrackBar>("skinTrackBarAdSetting__Brightness").Enabled);
                Click("buttonGMAdSetBack");

                Load("3. SIM 22V");
                // The third monitor reports no DDC/CI, so only the display page remains and its
                // middle panel is disabled.
                Assert.Equal(new[] { C<SkinTabPage>("skinTabPageDisPlay") }, pages.TabPages.Cast<TabPage>());
                Assert.Equal("DDCCI:NO", C<Label>("skinLabelDisplay_DDCCI").Text);
                Assert.False(C<TableLayoutPanel>("tableLayoutPanelDisplay_Midle").Enabled);
            }
            finally
            {
                // Reloading the first monitor must bring back all six pages and re-enable what the
                // other monitors turned off. The messages in the asserts name which check failed.
                Load("1. SIM 27G");
            }
            Assert.Equal(6, pages.TabPages.Count);
            Assert.True(C<ToolStripButton>("toolStripButtonECOMMovie").Enabled, "eco");
            Assert.True(C<RadioButton>("radioButtonLightFX__LEDColor_Blue").Enabled, "blue");
            Assert.True(C<Button>("buttonDisplay_HDR").Enabled, "hdr");
            Assert.True(C<TableLayoutPanel>("tableLayoutPanelDisplay_Midle").Enabled, "mid");
            OpenAdvancedSetting();
            Assert.True(C<RadioButton>("radioButtonAdSetOD__Strong").Enabled);
            Assert.True(C<TableLayoutPanel>("tableLayoutPanelAdSet_FrameCounter").Visible);
            Click("buttonGMAdSetBack");
        }
    }

    /// <summary>
    /// The monitor keeps what it was set to, and the settings file what only the program keeps.
    /// </summary>
    [Collection("GMenuSetting")]
    public class GMenuMonitorRestartTests : GMenuMonitorFixture
    {
        /// <summary>
        /// Each test here gets a new fixture of its own, since the class is the fixture. Close and
        /// Dispose end this GMenu. NewSettings drops the settings in memory, so the restarted GMenu
        /// must get every value from the settings file or the monitor.
        /// </summary>
        [Fact]
        public void AfterARestartThePagesShowWhatWasSet()
        {
            gMenu.Slide("skinTrackBarDisplay__Volume", 66);
            gMenu.Slide("skinTrackBarDisplay__Transparence", 80);
            gMenu.Click("toolStripButtonLowBlueReading");
            gMenu.Click("checkBoxDisplay__SyncMessage");
            gMenu.Click("buttonECOMode__ExtendedECO");
            gMenu.Slide("skinTrackBarECOExtended__IdleTimer", 9);
            gMenu.Click("checkBoxECOExtended__Friday");
            gMenu.Form.Close();
            gMenu.Dispose();

            NewSettings();
            // false keeps the monitor state the first GMenu left, as when the program is started
            // again.
            gMenu = new GMenuHarness(false);
            Assert.Equal(66, gMenu.Get<SkinTrackBar>("skinTrackBarDisplay__Volume").Value);
            Assert.Equal(80, gMenu.Get<SkinTrackBar>("skinTrackBarDisplay__Transparence").Value);
            Assert.Equal(0.8, gMenu.Form.Opacity, 2);
            Assert.Equal(4, CGMenuSetting.getInstance().CGMenuData.LowBlueModes);
            // GMenu keeps the name of the selected low blue button in a string field, and the
            // restarted GMenu must have rebuilt it from the stored mode.
            Assert.Equal(gMenu.Get<ToolStripButton>("toolStripButtonLowBlueReading").Name, gMenu.Get<string>("sToolStripButtonLowBlueModeUI"));
            Assert.False(gMenu.Get<CheckBox>("checkBoxDisplay__SyncMessage").Checked);
            Assert.Equal(9, gMenu.Get<SkinTrackBar>("skinTrackBarECOExtended__IdleTimer").Value);
            Assert.True(gMenu.Get<CheckBox>("checkBoxECOExtended__Friday").Checked);
        }
    }
}
