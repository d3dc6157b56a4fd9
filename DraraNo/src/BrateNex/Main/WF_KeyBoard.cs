/*
 * Runs the keyboard settings form: it binds the designer controls to handlers, tags each remap
 * menu entry with its key-table value, and reacts to device and hot-plug events by reloading the
 * on-screen profile or pushing profile data to the device in connection slot 1. Setup runs in
 * stages: WF_UIIni sets styles and tags, WF_UIEventIni wires control events, and WF_EventHandleIni
 * subscribes to device events. After that, WF_KeyBoard_Ini rebuilds the whole UI from the current
 * profile. The shared state is iCurFileIndex, which selects the profile slot, and cTApp_Profile,
 * which holds the settings that ParameterToDevice sends.
 */
using CCWin;
using CCWin.SkinClass;
using CCWin.SkinControl;
using CToolClassLib;
using CToolClassLib.ClassDeal;
using DepandCSkin.SkinToolStripDeal;
using IniFileDealLib;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DraraNo.BrateNex.App;
using DraraNo.BrateNex.DevUSBEvent;
using DraraNo.BrateNex.File.Sync;
using DraraNo.BrateNex.Main.KeyBoard;
using DraraNo.BrateNex.Main.KeyBoardKMB;
using DraraNo.MutiLanguage;

namespace DraraNo.BrateNex.Main
{
    public partial class WF_KeyBoard : WF_Base, IWinformUIIni, ITDevFile
    {
        private IContainer components;
        private Panel panelMonitor;
        private CSkinToolStrip cSkinToolStrip_FileSelect;
        /// <summary>
        /// The five profile-slot buttons; every item in cSkinToolStrip_FileSelect gets the same
        /// click handler in WF_UIEventIni, so the strip must hold only ToolStripButton items or the
        /// typed foreach there throws.
        /// </summary>
        private ToolStripButton toolStripButton_FileOne__0;
        private ToolStripButton toolStripButton_FileTow__1;
        private ToolStripButton toolStripButton_FileThree__2;
        private ToolStripButton toolStripButton_FileFour__3;
        private ToolStripButton toolStripButton_FileFive__4;
        private CSkinToolStrip skinToolStripMain;
        private ToolStripButton MaintoolSButton_Picture;
        private ToolStripButton MaintoolSButton_Sensitivity;
        private SkinPanel skinPanel_PictureKeyBoard;
        private SkinTabControl skinTabControlSecond;
        private SkinTabPage skinTabPage1;
        private SkinTabPage skinTabPage2;
        private SkinTabPage skinTabPage3;
        /// <summary>
        /// Context menu for remapping a key; each leaf item carries its key-table value in Tag, set
        /// in WF_UIIni.
        /// </summary>
        private SkinContextMenuStrip skinContextMenuStripKeyBoardDown;
        private ToolStripMenuItem toolStripMenuItem_MacroManage;
        private ToolStripMenuItem toolStripMenuItemMediaSeting;
        private ToolStripMenuItem toolStripMenuItem15_SelectMedia;
        private ToolStripMenuItem toolStripMenuItem_MediaPreviousTrack;
        private ToolStripMenuItem toolStripMenuItem_MediaNextTrack;
        private ToolStripMenuItem toolStripMenuItem_MediaPlayPause;
        private ToolStripMenuItem toolStripMenuItem_mediaStop;
        private ToolStripMenuItem toolStripMenuItem_mediaMute;
        private ToolStripMenuItem toolStripMenuItem_mediaVolInc;
        private ToolStripMenuItem toolStripMenuItem_mediaVolDec;
        private ToolStripMenuItem toolStripMenuItemWindows;
        private ToolStripMenuItem toolStripMenuItemEditorKey;
        private ToolStripMenuItem toolStripMenuItem_msBtnL;
        private ToolStripMenuItem toolStripMenuItem_msBtnR;
        private ToolStripMenuItem toolStripMenuItem_msBtnM;
        private ToolStripMenuItem toolStripMenuItem_msBtnBack;
        private ToolStripMenuItem toolStripMenuItem_msBtnForward;
        private ToolStripMenuItem toolStripMenuItem_msBtnLDbClick;
        private ToolStripMenuItem toolStripMenuItem_fireBtn;
        private ToolStripMenuItem toolStripMenuItem_NewForm;
        private ToolStripMenuItem toolStripMenuItem_winKey;
        private ToolStripMenuItem toolStripMenuItem_DefaultKey;
        private ToolStripMenuItem toolStripMenuItem_windowCalculator;
        private ToolStripMenuItem toolStripMenuItem_windowEmail;
        private ToolStripMenuItem toolStripMenuItem_windowFavorites;
        private ToolStripMenuItem toolStripMenuItem_windowWebForward;
        private ToolStripMenuItem toolStripMenuItem_windowWebBack;
        private ToolStripMenuItem toolStripMenuItem_windowWebStop;
        private ToolStripMenuItem toolStripMenuItem_windowMyComputer;
        private ToolStripMenuItem toolStripMenuItem_windowWebRefresh;
        private ToolStripMenuItem toolStripMenuItem_windowHome;
        private ToolStripMenuItem toolStripMenuItem_windowWebSearch;
        private ToolStripMenuItem toolStripMenuItem_windowDesktop;
        private ToolStripMenuItem toolStripMenuItem_editorCut;
        private ToolStripMenuItem toolStripMenuItem_editorCopy;
        private ToolStripMenuItem toolStripMenuItem_editorPaste;
        private ToolStripMenuItem toolStripMenuItem_editorRepeat;
        private ToolStripMenuItem toolStripMenuItem_editorSelectAll;
        private ToolStripMenuItem toolStripMenuItem_editorFind;
        private ToolStripMenuItem toolStripMenuItem_editorNew;
        private ToolStripMenuItem toolStripMenuItem_editorSave;
        private ToolStripMenuItem toolStripMenuItem_editorOpen;
        private SkinToolTip skinToolTip1;
        private ToolStripButton toolStripButton_LightFX;
        private SkinLabel skinLabel_ReportingRate;
        private SkinLabel skinLabel_RepeatDelayTime;
        private SkinLabel skinLabel_RepeatSpeed;
        private SkinLabel skinLabelSensitivity_HoldKey;
        private SkinPictureBox skinPictureBox1;
        private SkinLabel skinLabel_Num__ReportingRate;
        private SkinLabel skinLabel_Num__RepeatDelayTime;
        private SkinLabel skinLabel_Num__RepeatSpeed;
        private SkinLabel skinLabel_HZ;
        private SkinComboBox skinComboBox_effect;
        private SkinNumericUpDown skinNumericUpDown_StopTime;
        private SkinLabel skinLabelLightFx_StopTime;
        private SkinLabel skinLabelLightFx_RepoartingRate;
        private SkinLabel skinLabelLightFx_Bright;
        private SkinLabel skinLabelLightFx_Fast;
        private SkinLabel skinLabelLightFx_Slow;
        private SkinLabel skinLabelLightFx_Off;
        private SkinButton skinButton__MarcoManager;
        private SkinButton skinButton__GameMode;
        private SkinColorSelectPanel skinColorSelectPanelLightFx;
        private SkinButton skinbutton_black;
        private SkinButton skinbutton_cyan;
        private SkinButton skinbutton_yellow;
        private SkinButton skinbutton_white;
        private SkinButton skinbutton_pink;
        private SkinButton skinbutton_blue;
        private SkinButton skinbutton_lime;
        private SkinButton skinbutton_org;
        private SkinButton skinbutton_red;
        private SkinTextBox skinTextBox_G;
        private SkinTextBox skinTextBox_R;
        private SkinTextBox skinTextBox_B;
        /// <summary>
        /// Timer driven by Timer_GetDev_Tick; WF_UIIni sets it to 400 ms and a hot-unplug event
        /// stops it.
        /// </summary>
        private System.Windows.Forms.Timer timer_GetDev;
        private SkinButton skinButton_FileSelectSetting;
        private SkinButton skinButton_FactoryReset;
        private Panel panel_Bar;
        private SkinTextBox skinTextBoxSensitivity_HoldingKey;
        private SkinLabel skinLabelLightFx_LightEffect;
        private SkinButton skinButton_Clockwise;
        private SkinButton skinButton_Counterclockwise;
        private PictureBox pictureBox3;
        private PictureBox pictureBox2;
        private PictureBox pictureBox1;
        private Panel panel_ButtonBackPic;
        private SkinLabel skinLabelLightFx_Brightness;
        private SkinLabel skinLabelLightFx_Speed;
        /// <summary>
        /// The progress bars here and below act as clickable sliders: WF_UIEventIni wires their
        /// Click events to the matching ValueChanged-named handlers.
        /// </summary>
        private SkinProgressBar skinProgressBar_Speed;
        private SkinProgressBar skinProgressBar_Brightness;
        private SkinProgressBar skinProgressBar_B;
        private SkinProgressBar skinProgressBar_G;
        private SkinProgressBar skinProgressBar_R;
        private SkinProgressBar skinProgressBar_RepeatSpeed;
        private SkinProgressBar skinProgressBar_RepeatDelayTime;
        private SkinProgressBar skinProgressBar_ReportingRate;

        /// <summary>
        /// Hooks the process-detection timer to its tick handler; WF_UIEventIni calls it first, so
        /// each call adds one more subscription.
        /// </summary>
        public void WF_ExtendIni()
        {
            timerDetectProcess.Tick += new System.EventHandler(TimerDetectProcess_Tick);
        }
        /// <summary>
        /// Polls on each tick, but does work only while device slot 1 reports a live connection and
        /// bDeviceUIIniSuccess is set, so nothing is checked before the UI has been filled from the
        /// device.
        /// </summary>
        private void TimerDetectProcess_Tick(object sender, EventArgs e)
        {
            if (CUSBHotPlugHIDDeal.CUSBDeviceConnectState_cList[1].bCurConnectState && bDeviceUIIniSuccess)
            {
                // Hands fnDetectProcessOpen the KMB profile file, the slot buttons and the current
                // slot index.
                fnDetectProcessOpen(CTApp_KMBSetting.getInstance().CTApp_KMBFile, cSkinToolStrip_FileSelect.Items, iCurFileIndex);
            }
        }

        /// <summary>
        /// 控件的代理实现
        /// </summary>
        Action<int> actionLoadXML = new Action<int>((int iCurIndex) =>
        {
            // Sends the profile at the given slot index to the device in connection slot 1,
            // passing false as the second argument.
            CUSBHotPlugHIDDeal.CUSBDeviceConnectState_cList[1].CUSBDevice_c.ParameterToDevice(iCurIndex, false);
        });
        /// <summary>
        /// Keeps a track bar and its number label in step: with 5, the bar moves to 5 and the label
        /// shows "5".
        /// </summary>
        Action<int, SkinTrackBar, SkinLabel> action_SkinTrackBar = new Action<int, SkinTrackBar, SkinLabel>((int iValue, SkinTrackBar skinTrackBar, SkinLabel skinLabel) =>
        {
            // Setting Value on a track bar normally throws if the value lies outside its
            // Minimum..Maximum range, so callers must pass an in-range value.
            skinTrackBar.Value  = iValue;
            skinLabel.Text = iValue.ToString();
        });

        /// <summary>
        /// Holds the effect names as strings; listEffectValueUIIni is re-run on each language
        /// change to refresh them.
        /// </summary>
        private List<string> listEffectValue = new List<string>();

        public WF_KeyBoard()
        {
            InitializeComponent();
        }

        /// <summary>
        /// UI初始化
        /// </summary>
        public override void WF_UIIni()
        {
            // Styles are applied before the tab pages are made transparent, so the transparent
            // backgrounds are set last.
            SetStyles();

            // Only direct SkinTabPage children are changed; any other control in the tab control
            // keeps its background.
            foreach (var item in skinTabControlSecond.Controls)
            {
                if (item.GetType() == typeof(SkinTabPage))
                {
                    SkinTabPage  skinTabPage = (SkinTabPage)item;
                    skinTabPage.BackColor = Color.Transparent;
                }
            }

            // Each Tag holds the key-table value that ToolStripMenuItem_Click can read when the
            // user picks that entry for a key.
            toolStripMenuItem15_SelectMedia.Tag= CButtonTable.getcButtonTable().ButtonTable_mediaCenter;
            toolStripMenuItem_MediaPreviousTrack.Tag = CButtonTable.getcButtonTable().ButtonTable_mediaPrevTrack;
            toolStripMenuItem_MediaNextTrack.Tag = CButtonTable.getcButtonTable().ButtonTable_mediaNextTrack;
            toolStripMenuItem_MediaPlayPause.Tag = CButtonTable.getcButtonTable().ButtonTable_mediaPlayPause;
            toolStripMenuItem_mediaStop.Tag = CButtonTable.getcButtonTable().ButtonTable_mediaStop;
            toolStripMenuItem_mediaMute.Tag = CButtonTable.getcButtonTable().ButtonTable_mediaMute;
            toolStripMenuItem_mediaVolInc.Tag = CButtonTable.getcButtonTable().ButtonTable_mediaVolInc;
            toolStripMenuItem_mediaVolDec.Tag = CButtonTable.getcButtonTable().ButtonTable_mediaVolDec;
	    
            toolStripMenuItem_windowCalculator.Tag = CButtonTable.getcButtonTable().ButtonTable_windowCalculator;
            toolStripMenuItem_windowEmail.Tag = CButtonTable.getcButtonTable().ButtonTable_windowEmail;
            toolStripMenuItem_windowFavorites.Tag = CButtonTable.getcButtonTable().ButtonTable_windowFavorites;
            toolStripMenuItem_windowWebForward.Tag = CButtonTable.getcButtonTable().ButtonTable_windowWebForward;
            toolStripMenuItem_windowWebBack.Tag = CButtonTable.getcButtonTable().ButtonTable_windowWebBack;
            toolStripMenuItem_windowWebStop.Tag = CButtonTable.getcButtonTable().ButtonTable_windowWebStop;
            toolStripMenuItem_windowMyComputer.Tag = CButtonTable.getcButtonTable().ButtonTable_windowMyComputer;
            toolStripMenuItem_windowWebRefresh.Tag = CButtonTable.getcButtonTable().ButtonTable_windowWebRefresh;
            toolStripMenuItem_windowHome.Tag = CButtonTable.getcButtonTable().ButtonTable_windowHome;
            toolStripMenuItem_windowWebSearch.Tag = CButtonTable.getcButtonTable().ButtonTable_windowWebSearch;
            toolStripMenuItem_windowDesktop.Tag = CButtonTable.getcButtonTable().ButtonTable_windowDesktop;

            toolStripMenuItem_editorCut.Tag = CButtonTable.getcButtonTable().ButtonTable_editorCut;
            toolStripMenuItem_editorCopy.Tag = CButtonTable.getcButtonTable().ButtonTable_editorCopy;
            toolStripMenuItem_editorPaste.Tag = CButtonTable.getcButtonTable().ButtonTable_editorPaste;
            toolStripMenuItem_editorRepeat.Tag = CButtonTable.getcButtonTable().ButtonTable_editorRepeat;
            toolStripMenuItem_editorSelectAll.Tag = CButtonTable.getcButtonTable().ButtonTable_editorSelectAll;
            toolStripMenuItem_editorFind.Tag = CButtonTable.getcButtonTable().ButtonTable_editorFind;
            toolStripMenuItem_editorNew.Tag = CButtonTable.getcButtonTable().ButtonTable_editorNew;
            toolStripMenuItem_editorSave.Tag = CButtonTable.getcButtonTable().ButtonTable_editorSave;
            toolStripMenuItem_editorOpen.Tag = CButtonTable.getcButtonTable().ButtonTable_editorOpen;

            toolStripMenuItem_msBtnL.Tag = CButtonTable.getcButtonTable().ButtonTable_msBtnL;
            toolStripMenuItem_msBtnR.Tag = CButtonTable.getcButtonTable().ButtonTable_msBtnR;
            toolStripMenuItem_msBtnM.Tag = CButtonTable.getcButtonTable().ButtonTable_msBtnM;
            // The Back and Forward entries map to the table's button 4 and button 5 values.
            toolStripMenuItem_msBtnBack.Tag = CButtonTable.getcButtonTable().ButtonTable_msBtn4;
            toolStripMenuItem_msBtnForward.Tag = CButtonTable.getcButtonTable().ButtonTable_msBtn5;
            toolStripMenuItem_msBtnLDbClick.Tag = CButtonTable.getcButtonTable().ButtonTable_msBtnLDbClick;
            toolStripMenuItem_fireBtn.Tag = CButtonTable.getcButtonTable().ButtonTable_fireBtn;

            toolStripMenuItem_winKey.Tag = CButtonTable.getcButtonTable().ButtonTable_winKey;
            // The "default key" entry is tagged with the KeyDisable value, not a normal key code.
            toolStripMenuItem_DefaultKey.Tag = CButtonTable.getcButtonTable().ButtonTable_KeyDisable;

            timer_GetDev.Interval = 400;
        }
        /// <summary>
        /// 界面事件初始化
        /// </summary>
        public override void WF_UIEventIni()
        {
            // Hooks the detection timer before the other handlers; this method is the only place
            // WF_ExtendIni is called in this class.
            WF_ExtendIni();
            timer_GetDev.Tick += new EventHandler(this.Timer_GetDev_Tick);
            this.Load += new EventHandler(this.WF_KeyBoard_Load);

            skinButton_FileSelectSetting.Click += new EventHandler(this.SkinButton_FileSelectSetting_Click);

            // The typed foreach casts every strip item to ToolStripButton, so a separator or other
            // item type in this strip would throw here.
            foreach (ToolStripButton item in cSkinToolStrip_FileSelect.Items)
            {
                item.Click += new EventHandler(this.cskinToolStripButtionFileSelect_Click);
            }

            skinButton__MarcoManager.Click += new EventHandler(this.SkinButton__MarcoManager_Click);
            skinButton__GameMode.Click += new EventHandler(this.SkinButton__GameMode_Click);
            skinButton_FactoryReset.Click += new EventHandler(this.SkinButton_FactoryReset_Click);

            // These bars raise their value handlers on Click; there is no ValueChanged
            // subscription, so setting Value in code does not call the handlers.
            skinProgressBar_ReportingRate.Click += new EventHandler(this.SkinTrackBar_ReportingRate_ValueChanged);
            skinProgressBar_RepeatDelayTime.Click += new EventHandler(this.SkinTrackBar_RepeatDelayTime_ValueChanged);
            skinProgressBar_RepeatSpeed.Click += new EventHandler(this.SkinTrackBar_RepeatSpeed_ValueChanged);

            // Menu wiring is one level deep: a top item with sub-items gets no handler itself and
            // each sub-item gets one, while a top item with none is handled directly. Every entry
            // at both levels is cast to ToolStripMenuItem, so the menu must hold only menu items.
            foreach (ToolStripMenuItem item in this.skinContextMenuStripKeyBoardDown.Items)
            {
                if (item.DropDown.Items.Count > 0)
                {
                    foreach (var q in item.DropDown.Items)
                    {
                        ((ToolStripMenuItem)q).Click += new System.EventHandler(ToolStripMenuItem_Click);
                    }
                }
                else
                {
                    item.Click += new System.EventHandler(ToolStripMenuItem_Click);
                }
            }

            skinPanel_PictureKeyBoard.MouseLeave += new System.EventHandler(SkinPanel_PictureKeyBoard_MouseLeave);
            skinPanel_PictureKeyBoard.MouseMove += new System.Windows.Forms.MouseEventHandler(SkinPanel_PictureKeyBoard_MouseMove);
            skinPanel_PictureKeyBoard.MouseClick += new System.Windows.Forms.MouseEventHandler(SkinPanel_PictureKeyBoard_MouseClick);
            skinPanel_PictureKeyBoard.Paint += new System.Windows.Forms.PaintEventHandler(SkinPanel_PictureKeyBoard_Paint);

            #region  灯效颜色设置
            // The eight colour swatches share one handler; black gets its own handler.
            skinbutton_red.Click += new System.EventHandler(skinbutton_color_Click);
            skinbutton_white.Click += new System.EventHandler(skinbutton_color_Click);
            skinbutton_pink.Click += new System.EventHandler(skinbutton_color_Click);
            skinbutton_org.Click += new System.EventHandler(skinbutton_color_Click);
            skinbutton_lime.Click += new System.EventHandler(skinbutton_color_Click);
            skinbutton_blue.Click += new System.EventHandler(skinbutton_color_Click);
            skinbutton_cyan.Click += new System.EventHandler(skinbutton_color_Click);
            skinbutton_yellow.Click += new System.EventHandler(skinbutton_color_Click);
            skinbutton_black.Click += new System.EventHandler(skinbutton_black_Click);

            // The colour panel and the R, G and B bars also react on Click rather than on
            // value-change events.
            skinColorSelectPanelLightFx.Click += new System.EventHandler(skinColorSelectPanelLightFx_SelectedColorChanged);
            skinProgressBar_R.Click += new System.EventHandler(skinProgressBar_R_ValueChanged);
            skinProgressBar_G.Click += new System.EventHandler(skinProgressBar_G_ValueChanged);
            skinProgressBar_B.Click += new System.EventHandler(skinProgressBar_B_ValueChanged);

            skinComboBox_effect.SelectedIndexChanged += new System.EventHandler(this.SkinComboBox_effect_SelectedIndexChanged);

            skinProgressBar_Speed.Click += new System.EventHandler(this.SkinTrackBar_Speed_ValueChanged);
            skinProgressBar_Brightness.Click += new System.EventHandler(this.SkinTrackBar_Brightness_ValueChanged);

            skinButton_Clockwise.Click += new System.EventHandler(this.SkinButton_Clockwise_Click);
            skinButton_Counterclockwise.Click += new System.EventHandler(this.SkinButton_Counterclockwise_Click);

            skinNumericUpDown_StopTime.ValueChanged += new System.EventHandler(this.SkinNumericUpDown_StopTime_ValueChanged);
            #endregion

        }
        /// <summary>
        /// UI语言改变事件
        /// </summary>
        public override void eventLanguageChange()
        {
            // Applies the current language and font family to the form's controls by form type.
            MultiLanguage.LoadLanguage(this, this.GetType(), G_sFontFamily);
            // The context menu gets its own call with the same form type, so its items are covered
            // by this separate call.
            MultiLanguage.LoadLanguage(skinContextMenuStripKeyBoardDown, this.GetType(), G_sFontFamily);
            // Rebuilds the effect names in the newly loaded language.
            listEffectValueUIIni();
        }
        /// <summary>
        /// 界面委托初始化
        /// </summary>
        public override void WF_EventHandleIni()
        {
            // Subscribes to the keyboard device's own events, such as a profile switch, and to the
            // UI hot-plug events handled below.
            CUSBHotPlugHIDDeal.cDeviceKMB.cDeviceKMBHandle.eEvent += new EventHandler<CDeviceKMBEvent>(CDeviceKMBHandle_eEvent);
            cUSBHotPlugHandleUI.eHUSBHotPlug += new EventHandler<CUSBMainEvent>(CUSBHotPlugHandleUI_eHUSBHotPlug);
        }

        private void CDeviceKMBHandle_eEvent(object sender, CDeviceKMBEvent e)
        {
            // The slot index is taken from the event value and stored at once on the raising
            // thread; the UI rebuild runs later, so the index is already set when it starts. For
            // example, an event value of 2 selects slot 2.
            iCurFileIndex = (byte)e.eEvent;
            // BeginInvoke queues the rebuild on the form's UI thread and returns without waiting;
            // it needs the form's window handle to exist.
            this.BeginInvoke(new Action(() =>
            {
                WF_KeyBoard_Ini();
            }));
        }
        private void CUSBHotPlugHandleUI_eHUSBHotPlug(object sender, CUSBMainEvent e)
        {
            switch (e.eUSBEvent)
            {
                case CUSBMainEvent.EUSBEvent.A0_HotPlugIn:
                    // Plug-in rebuilds the whole UI directly, with no BeginInvoke.
                    WF_KeyBoard_Ini();
                    break;
                case CUSBMainEvent.EUSBEvent.A1_HotPlugOut:
                    {
                        // On unplug the device polling timer is stopped so it stops ticking
                        // against a removed device.
                        if (timer_GetDev.Enabled)
                        {
                            timer_GetDev.Enabled = false;
                            timer_GetDev.Stop();
                        }
                    }
                    break;
                case CUSBMainEvent.EUSBEvent.A3_UIDataToUSBDev:
                    // Device-data upload reloads the profile into the UI on the UI thread without
                    // waiting.
                    this.BeginInvoke(new Action(() =>
                    {
                        WF_KeyBoard_LoadXML();
                    }));
                    break;
                case CUSBMainEvent.EUSBEvent.A4_ResetDevice:
                    WF_KeyBoard_LoadAllXML_FactoryReset();
                    break;
                case CUSBMainEvent.EUSBEvent.A5_SyncLight:
                    // Copies the light settings of the current sync file into the in-memory
                    // profile. The sync file is picked by CTApp_SyncfileSetting's own
                    // iCurFileIndex, which is separate from this form's slot index. Sync modes 0
                    // and 1 become effects 0 and 1, and mode 2 becomes effect 7. Any other mode
                    // leaves the effect unchanged, and the values below are then written into that
                    // unchanged effect's entry.
                    switch (CTApp_SyncfileSetting.getInstance().CTAPP_SyncDevFile[CTApp_SyncfileSetting.getInstance().iCurFileIndex].fnGet_mode())
                    {
                        case 0:
                            cTApp_Profile.device.parameterNvr.set.config.effect = CTApp_SyncfileSetting.getInstance().CTAPP_SyncDevFile[CTApp_SyncfileSetting.getInstance().iCurFileIndex].fnGet_mode();
                            break;
                        case 1:
                            cTApp_Profile.device.parameterNvr.set.config.effect = CTApp_SyncfileSetting.getInstance().CTAPP_SyncDevFile[CTApp_SyncfileSetting.getInstance().iCurFileIndex].fnGet_mode();
                            break;
                        case 2:
                            cTApp_Profile.device.parameterNvr.set.config.effect = 7;
                            break;
                    }
                    // The sync file's RGB flag sets the colour mode of the effect entry chosen
                    // above; with mode 2 this is mode[7].
                    if (CTApp_SyncfileSetting.getInstance().CTAPP_SyncDevFile[CTApp_SyncfileSetting.getInstance().iCurFileIndex].fnGet_rgbMode())
                    {
                        cTApp_Profile.device.parameterNvr.set.config.mode[cTApp_Profile.device.parameterNvr.set.config.effect].set_bool_colorMode(true);
                    }
                    else
                    {
                        cTApp_Profile.device.parameterNvr.set.config.mode[cTApp_Profile.device.parameterNvr.set.config.effect].set_bool_colorMode(false);
                    }
                    // The backlight is always switched on during sync before the effect values are
                    // copied.
                    cTApp_Profile.device.parameterNvr.set.config.set_bool_blOn(true);
                    cTApp_Profile.device.parameterNvr.set.config.mode[cTApp_Profile.device.parameterNvr.set.config.effect].brightness = CTApp_SyncfileSetting.getInstance().CTAPP_SyncDevFile[CTApp_SyncfileSetting.getInstance().iCurFileIndex].brightness;
                    cTApp_Profile.device.parameterNvr.set.config.mode[cTApp_Profile.device.parameterNvr.set.config.effect].set_speed(CTApp_SyncfileSetting.getInstance().CTAPP_SyncDevFile[CTApp_SyncfileSetting.getInstance().iCurFileIndex].speed);
                    // The colour table is deep-copied through XML serialization, so later edits to
                    // the sync file's rgb array do not reach the profile and the reverse.
                    cTApp_Profile.device.parameterNvr.set.config.mode[cTApp_Profile.device.parameterNvr.set.config.effect].colorTab = CClassCopy.DeepCopyWithXmlSerializer<byte[]>(CTApp_SyncfileSetting.getInstance().CTAPP_SyncDevFile[CTApp_SyncfileSetting.getInstance().iCurFileIndex].rgb);

                    // Pushes the changed profile for this form's current slot to the device, then
                    // sends the tick count. These changes exist only in memory until A7 saves them
                    // or A6 discards them.
                    CUSBHotPlugHIDDeal.CUSBDeviceConnectState_cList[1]. CUSBDevice_c.ParameterToDevice(iCurFileIndex, false);
                    CUSBHotPlugHIDDeal.CUSBDeviceConnectState_cList[1]. CUSBDevice_c.SysTickCountToDevice();
                    break;
                case CUSBMainEvent.EUSBEvent.A6_SyncLightCancel:
                    // Cancel reloads the slot's profile from its file, throwing away the in-memory
                    // sync-light changes, then refreshes the UI from it.
                    CTApp_KMBSetting.getInstance().ProfileLoadXML(iCurFileIndex, CTApp_KMBSetting.getInstance().cProfileDefSetting.getPathByFileIndex(iCurFileIndex));
                    WF_KeyBoard_LoadXML();
                    break;
                case CUSBMainEvent.EUSBEvent.A7_SyncLightSet:
                    // Confirm saves the current in-memory profile, including any sync-light
                    // changes, to the slot's file and then rebuilds the UI.
                    CTApp_KMBSetting.getInstance().ProfileSaveXML(iCurFileIndex, CTApp_KMBSetting.getInstance().cProfileDefSetting.getPathByFileIndex(iCurFileIndex));
                    WF_KeyBoard_Ini();
                    break;
                // Device-to-UI data events and any unlisted event are ignored here.
                case CUSBMainEvent.EUSBEvent.A2_USBDevToUIData:
                default:
                    break;
            }
        }

        public void WF_KeyBoard_Ini()
        {
            // Rebuilds the whole keyboard page in a fixed sequence: key rectangles first, then the
            // slot buttons, the three sensitivity bars, the effect list and finally the lighting
            // controls. Each Ini call gets false as its argument.
            fn_anKeyBoardCRectangleIni();
            toolStripButtonFileSelectUIIni();
            SkinTrackBar_ReportingRate_Ini(false);
            SkinTrackBar_RepeatDelayTime_Ini(false);
            SkinTrackBar_RepeatSpeed_Ini(false);
            SkinComboBox_effectIni(false);
            LightFXAllFunctionUIUpdate();
        }
    }
}
