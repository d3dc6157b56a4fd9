/*
 * Holds the state of the GMenu form: integer limits, a public flag, the objects that coordinate a
 * threaded download, and every Windows Forms and CCWin control the form uses. There is no logic
 * here, only declarations. Because GMenu is a partial class, each field is one shared instance
 * that every other part of the form reads and writes. The two ManualResetEvent fields and the two
 * Thread fields are the only pieces built for use across threads; the controls belong to the UI
 * thread that creates them.
 */
using System.Net;
using System.Threading;
using System.Windows.Forms;

using CCWin;

namespace DraraNo
{
    public partial class GMenu : CCSkinMain
    {
        #region 参数声明
        /// <summary>
        /// Instance int fields start at 0, the C# default, and stay 0 until something assigns them,
        /// so any code that reads one early gets 0 rather than an error. These six and the six
        /// below have no initializers, so none of them holds anything else at construction.
        /// </summary>
        private int iGameModesMaxValue;
        private int iColorTemplateMaxValue;
        private int iOverDriveMaxValue;
        private int iDCBModeMaxValue;
        private int iDialPointMaxValue;
        private int iDCRMaxValue;

        /// <summary>
        /// This second group follows the same rule as the first: each is 0 until assigned. Giving a
        /// field a fixed start value other than 0 needs an initializer here or an assignment before
        /// its first read.
        /// </summary>
        private int iInputSourceMaxValue;
        private int iUSBChargingMaxValue;
        private int iHDRMaxValue;
        private int iImageRatioMaxValue;
        private int iGameModeMaxValue;
        private int iLowBlueModeMaxValue;
        
        /// <summary>
        /// A public field, not a property, so any caller with a GMenu reference can change it
        /// directly. No change event fires and no lock is taken; its default is false.
        /// </summary>
        public bool G_bScreenOpenFlag;

        #region GMenu 升级
        /// <summary>
        /// Null until assigned. Its type is the CResponPackage nested in UpgradeConfig.Respon, so
        /// any code that reads its members before assignment throws NullReferenceException.
        /// </summary>
        private UpgradeConfig.Respon.CResponPackage CResponPackage_c;
        /// <summary>
        /// Holding the Thread in a field keeps the reference after it starts, so later code can
        /// check IsAlive or Join it. It is null until a thread is created.
        /// </summary>
        Thread threadGMenu_VersionCheck;
        /// <summary>
        /// Created non-signaled, so WaitOne on it blocks until some code calls Set. A
        /// ManualResetEvent stays signaled after Set and releases every waiter, current and future,
        /// until Reset is called. The field initializer runs before the constructor body, so the
        /// event exists as soon as the form object does.
        /// </summary>
        private ManualResetEvent evtDownload = new ManualResetEvent(false);

        /// <summary>
        /// Created signaled, the opposite of evtDownload: WaitOne passes at once until some code
        /// calls Reset, and it blocks from then until the next Set. Swapping the two initial states
        /// would make the first wait on each behave the other way round.
        /// </summary>
        private ManualResetEvent evtPerDonwload = new ManualResetEvent(true);

        /// <summary>
        /// Null until assigned. A single WebClient runs one request at a time; starting a second
        /// operation while IsBusy is true throws NotSupportedException, so one instance cannot
        /// serve two overlapping downloads.
        /// </summary>
        WebClient clientDownload;
        #endregion

        #endregion

        #region 硬件信息更新
        /// <summary>
        /// A long holds values past int.MaxValue (2,147,483,647), so a total above that limit is
        /// still stored exactly; an int field would wrap to a negative number instead. It starts at
        /// 0.
        /// </summary>
        private long G_lTotalSize;
        #endregion

        #region GMenu 升级线程

        /// <summary>
        /// The explicit = 0 matches the default the runtime would give, so the initializer only
        /// makes the starting value visible. Nothing else about it differs from G_lTotalSize above.
        /// </summary>
        private long nDownloadedTotal = 0;

        /// <summary>
        /// A second Thread reference, separate from threadGMenu_VersionCheck, so two background
        /// threads can be tracked at once. Like that one, it is null until assigned.
        /// </summary>
        Thread threadProcDownload;
        #endregion

        #region Controls
        /// <summary>
        /// In the Windows Forms designer convention, non-visual components such as Timer,
        /// NotifyIcon, ImageList and ContextMenuStrip are built with this container so that
        /// disposing it also disposes them. A component created without it has to be disposed by
        /// hand.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// An ImageList serves images by index or key. A control that uses it shows nothing for an
        /// index outside 0 to Images.Count - 1, so adding or reordering images shifts what each
        /// index shows.
        /// </summary>
        private System.Windows.Forms.ImageList imageListGameMode;
        private CCWin.SkinControl.SkinTabControl skinTabControlChild;
        /// <summary>
        /// A NotifyIcon stays in the notification area until Visible is set to false or it is
        /// disposed. If the process ends without either, a stale icon can stay until the pointer
        /// passes over it.
        /// </summary>
        private System.Windows.Forms.NotifyIcon notifyIcon1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripTray;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private CCWin.SkinControl.SkinTabPage skinTabPageGameSync;
        private CCWin.SkinControl.SkinTabPage skinTabPageGameMode;
        private CCWin.SkinControl.SkinTabPage skinTabPageLightFX;
        private CCWin.SkinControl.SkinTabPage skinTabPageLowBlueModes;
        private CCWin.SkinControl.SkinTabPage skinTabPageEcoMode;
        private CCWin.SkinControl.SkinTabPage skinTabPageDisPlay;
        /// <summary>
        /// The culture-like names use underscores because a hyphen cannot appear in a C#
        /// identifier. More language items follow further down, several of them with a trailing 1
        /// in the name.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem LanguageToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem en_US_toolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem zh_CN_toolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ja_JP_toolStripMenuItem;
        private CCWin.SkinControl.SkinLabel skinLabelAdjustDisplay;
        private CCWin.SkinControl.SkinComboBox skinComboBoxDisplay__Resolution;
        private CCWin.SkinControl.SkinTrackBar skinTrackBarDisplay__Volume;
        private CCWin.SkinControl.SkinLabel skinLabel7;
        private CCWin.SkinControl.SkinTrackBar skinTrackBarDisplay__Transparence;
        private CCWin.SkinControl.SkinLabel skinLabelDisplay__Source;
        /// <summary>
        /// Windows Forms radio buttons exclude each other only among siblings in the same parent
        /// container. Which buttons switch each other off therefore depends on the panel each one
        /// is placed in, not on its name.
        /// </summary>
        private System.Windows.Forms.RadioButton radioButtonDisplaySource__VGA_analog;
        private System.Windows.Forms.Button buttonDisplay__VGAAdjust;
        private System.Windows.Forms.Button buttonDisplay_EditHotKey;
        /// <summary>
        /// A TabPage has one parent at a time. Adding a page to a second TabControl removes it from
        /// the first, so the pages declared below each show under one control only.
        /// </summary>
        private CCWin.SkinControl.SkinTabControl skinTabControlParent;
        private CCWin.SkinControl.SkinTabPage skinTabPageMain;
        private CCWin.SkinControl.SkinTabPage skinTabPageAdvanceSetting;
        private CCWin.SkinControl.SkinTabPage skinTabPageSysHotKey;
        private CCWin.SkinControl.SkinTabPage skinTabPageCheckUpgrade;
        private CCWin.SkinControl.SkinTabPage skinTabPageVGAAdjust;
        private CCWin.SkinControl.SkinTabPage skinTabPageECOModeExtended;
        private CCWin.SkinControl.SkinTrackBar skinTrackBarAdSetURGB__UserB;
        private CCWin.SkinControl.SkinTrackBar skinTrackBarAdSetURGB__UserG;
        private CCWin.SkinControl.SkinTrackBar skinTrackBarAdSetURGB__UserR;
        private CCWin.SkinControl.SkinLine skinLine1;
        private CCWin.SkinControl.SkinLine skinLine3;
        private CCWin.SkinControl.SkinLine skinLineHead;
        private CCWin.SkinControl.SkinLine skinLine5;
        private CCWin.SkinControl.SkinLine skinLine6;
        private CCWin.SkinControl.SkinLine skinLine8;
        private CCWin.SkinControl.SkinLine skinLine7;
        private CCWin.SkinControl.SkinLine skinLine9;
        private System.Windows.Forms.Button buttonAdSetImport;
        private System.Windows.Forms.Button buttonAdSetExport;
        /// <summary>
        /// ShowDialog returns DialogResult.OK only when the user confirms. FileName is meaningful
        /// only after that, so code should check the result before opening the path. The same holds
        /// for the SaveFileDialog below.
        /// </summary>
        private System.Windows.Forms.OpenFileDialog openFileDialogImport;
        private System.Windows.Forms.SaveFileDialog saveFileDialogExport;
        /// <summary>
        /// CheckedChanged fires when Checked is set from code as well as by a click. Loading saved
        /// values into these boxes therefore runs their handlers too, unless the handlers are
        /// detached or guarded during the load.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBoxDisplay__RunAtStartup;
        private System.Windows.Forms.CheckBox checkBoxDisplay__AlwaysOnTop;
        private System.Windows.Forms.CheckBox checkBoxDisplay__RightClickMenu;
        private System.Windows.Forms.CheckBox checkBoxDisplay__USBCharging;
        private System.Windows.Forms.CheckBox checkBoxDisplay__HDR;
        private System.Windows.Forms.CheckBox checkBoxDisplay__SyncMessage;
        private System.Windows.Forms.CheckBox checkBoxDisplay__Mute;
        private System.Windows.Forms.CheckBox checkBoxTashTrayMenu;
        /// <summary>
        /// SelectedIndex is -1 while nothing is selected, and SelectedIndexChanged also fires on
        /// assignment from code. Handlers that index into lists with it must allow for -1.
        /// </summary>
        private CCWin.SkinControl.SkinComboBox skinComboBoxDisplay__ImageRatio;
        private CCWin.SkinControl.SkinComboBox skinComboBoxDispaly__Orientation;
        private CCWin.SkinControl.SkinComboBox skinComboBoxDisplayID;
        private CCWin.SkinControl.SkinLabel skinLabelHotKey_GameMode;
        private System.Windows.Forms.Button buttonHotKey__GameModeDec;
        private System.Windows.Forms.CheckBox checkBoxHotKey_HotKeyOn;
        private System.Windows.Forms.Button buttonHotKey__BrightnessAdd;
        private System.Windows.Forms.Button buttonHotKey__BrightnessDec;
        private CCWin.SkinControl.SkinLabel skinLabelHotKey_Brightness;
        private System.Windows.Forms.Button buttonHotKey__GameModeAdd;
        private CCWin.SkinControl.SkinContextMenuStrip skinContextMenuStripQuestion;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemHelp;
        /// <summary>
        /// A System.Windows.Forms.Timer raises Tick through the message loop on the UI thread. Its
        /// handlers may touch controls directly, but the UI stays frozen until each handler
        /// returns, and no tick arrives while the loop is busy. It starts disabled until Enabled is
        /// set or Start is called.
        /// </summary>
        private System.Windows.Forms.Timer timerUpgradeCheck;
        private CCWin.SkinControl.SkinLabel skinLabelUpgrade_NewVersion;
        private CCWin.SkinControl.SkinLabel skinLabelCheckUpgrade_CurVersion;
        private System.Windows.Forms.Button buttonHotKeyBack;
        private System.Windows.Forms.Button buttonUpgrage_Back;
        private System.Windows.Forms.Button buttonUpgrage_Upgrage;
        private CCWin.SkinControl.SkinLabel skinLabVGAAdjust__Clock;
        private CCWin.SkinControl.SkinTrackBar skinTrackBarVGAAdjust__Clock;
        private CCWin.SkinControl.SkinLabel skinLabVGAAdjust__Sharpness;
        private CCWin.SkinControl.SkinTrackBar skinTrackBarVGAAdjust__Sharpness;
        private CCWin.SkinControl.SkinLabel skinLabVGAAdjust__Phase;
        private CCWin.SkinControl.SkinTrackBar skinTrackBarVGAAdjust__Phase;
        private System.Windows.Forms.Button buttonVGAAdjust__AutoAdjust;
        private System.Windows.Forms.Button buttonVGAAdjustHPosiLeft;
        /// <summary>
        /// Despite the numbered name this is a plain Windows Forms Button. Its role shows only in
        /// what references it, so a rename has to update every such place.
        /// </summary>
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button buttonVGAAdjustVPosiDown;
        private System.Windows.Forms.Button buttonVGAAdjustVPosiUp;
        private System.Windows.Forms.Button buttonVGAAdjustHPosiRight;
        private CCWin.SkinControl.SkinLabel skinLabVGAAdjust__Position;
        private System.Windows.Forms.Button buttonVGAAdjust__Back;
        private CCWin.SkinControl.SkinToolStrip skinToolStrip_AdSet;
        /// <summary>
        /// Unlike RadioButton, ToolStripButton has no built-in exclusivity. If only one of these
        /// buttons should look checked at a time, code has to clear the others itself whenever one
        /// is picked.
        /// </summary>
        private System.Windows.Forms.ToolStripButton toolStripButtonAdSettingGame1;
        private System.Windows.Forms.ToolStripButton toolStripButtonAdSettingGame2;
        private System.Windows.Forms.ToolStripButton toolStripButtonAdSettingGame3;
        private System.Windows.Forms.ToolStripButton toolStripButtonAdSettingGModeOff;
        /// <summary>
        /// These colour-template radio buttons switch each other off only if they share a parent.
        /// With AutoCheck at its default of true, checking one clears its siblings in that same
        /// container.
        /// </summary>
        private System.Windows.Forms.RadioButton radioButtonAdvanceSet__UserRGB;
        private System.Windows.Forms.RadioButton radioButtonAdvanceSet__sRGB;
        private System.Windows.Forms.RadioButton radioButtonAdvanceSet__Cool;
        private System.Windows.Forms.RadioButton radioButtonAdvanceSet__Normal;
        private System.Windows.Forms.RadioButton radioButtonAdvanceSet__Warm;
        private CCWin.SkinControl.SkinLabel skinLabelAdSetColorTemp;
        private CCWin.SkinControl.SkinLabel skinLabelAdSetBlue;
        private CCWin.SkinControl.SkinLabel skinLabelAdSetGreen;
        private CCWin.SkinControl.SkinLabel skinLabelAdSetRed;
        private System.Windows.Forms.RadioButton radioButtonAdSetFCountOff;
        private System.Windows.Forms.RadioButton radioButtonAdSetFCountLeftU;
        private System.Windows.Forms.RadioButton radioButtonAdSetFCountRightD;
        private System.Windows.Forms.RadioButton radioButtonAdSetFCountLeftD;
        private System.Windows.Forms.RadioButton radioButtonAdSetFCountRightU;
        private CCWin.SkinControl.SkinLabel skinLabelAdSetFrameCounter;
        private System.Windows.Forms.CheckBox checkBoxAdSetDialPoint;
        private System.Windows.Forms.RadioButton radioButtonAdSetDCBMAutoDetect;
        private System.Windows.Forms.RadioButton radioButtonAdSetOD__Strong;
        private System.Windows.Forms.RadioButton radioButtonAdSetOD__Medium;
        private System.Windows.Forms.RadioButton radioButtonAdSetOD__Weak;
        private System.Windows.Forms.RadioButton radioButtonAdSetOD__Off;
        private CCWin.SkinControl.SkinLabel skinLabelAdSetOverDrive;
        private CCWin.SkinControl.SkinLabel skinLabelAdSetDCBMode;
        private System.Windows.Forms.RadioButton radioButtonAdSetDCBMSkyBlue;
        private System.Windows.Forms.RadioButton radioButtonAdSetDCBMGreenField;
        private System.Windows.Forms.RadioButton radioButtonAdSetDCBMNativeSkin;
        private System.Windows.Forms.RadioButton radioButtonAdSetDCBMFullEnhance;
        private System.Windows.Forms.RadioButton radioButtonAdSetDCBMOff;
        private System.Windows.Forms.RadioButton radioButtonAdSet__Gamma3;
        private System.Windows.Forms.RadioButton radioButtonAdSet__Gamma2;
        private System.Windows.Forms.RadioButton radioButtonAdSet__Gamma1;
        private CCWin.SkinControl.SkinLabel skinLabelAdSetGamma;
        private System.Windows.Forms.CheckBox checkBoxGameSyncEnable;
        /// <summary>
        /// The grid's three columns are declared near the end of the field list. A row's cells are
        /// filled in column order, so reordering the columns changes which cell index each value
        /// lands in.
        /// </summary>
        private System.Windows.Forms.DataGridView dataGridViewAppList;
        /// <summary>
        /// Another UI-thread timer. It shares the message loop with timerUpgradeCheck, so a slow
        /// Tick in either one delays the other.
        /// </summary>
        private System.Windows.Forms.Timer timerGameSyncChgMode;
        private System.Windows.Forms.RadioButton radioButton__LightFXMode_SimpleShift;
        private System.Windows.Forms.RadioButton radioButton__LightFXMode_Static;
        private System.Windows.Forms.RadioButton radioButton__LightFXMode_Audio;
        private System.Windows.Forms.RadioButton radioButtonLightFX__LEDColor_Blue;
        private System.Windows.Forms.RadioButton radioButtonLightFX__LEDColor_Green;
        private System.Windows.Forms.RadioButton radioButtonLightFX__LEDColor_Red;
        private System.Windows.Forms.RadioButton radioButtonLightFX__Pattern_Blue;
        private System.Windows.Forms.RadioButton radioButtonLightFX__Pattern_Green;
        private System.Windows.Forms.RadioButton radioButtonLightFX__Pattern_Red;
        private System.Windows.Forms.RadioButton radioButton__LightFXMode_Demo;
        private System.Windows.Forms.RadioButton radioButton__LightFXMode_Flashing;
        private System.Windows.Forms.RadioButton radioButton__LightFXMode_WaterWave;
        private System.Windows.Forms.RadioButton radioButton__LightFXMode_Discolor;
        private System.Windows.Forms.RadioButton radioButton__LightFXMode_Zoom;
        private System.Windows.Forms.RadioButton radioButton__LightFXMode_MotionPoint;
        private System.Windows.Forms.RadioButton radioButton__LightFXMode_Breathing;
        private System.Windows.Forms.RadioButton radioButton__LightFXMode_2WayFilling;
        private System.Windows.Forms.RadioButton radioButton__LightFXMode_1WayFilling;
        private System.Windows.Forms.RadioButton radioButton__LightFXMode_SimpleFilling;
        private System.Windows.Forms.RadioButton radioButton__LightFXMode_GradientShift;
        private System.Windows.Forms.RadioButton radioButtonLightFX__Pattern_UserDefine;
        private System.Windows.Forms.RadioButton radioButtonLightFX__Pattern_RainBow;
        private CCWin.SkinControl.SkinTrackBar skinTrackBarLightFX__BackgroundB;
        private CCWin.SkinControl.SkinTrackBar skinTrackBarLightFX__BackgroundG;
        private CCWin.SkinControl.SkinTrackBar skinTrackBarLightFX__BackgroundR;
        private CCWin.SkinControl.SkinTrackBar skinTrackBarLightFX__ForegroundB;
        private CCWin.SkinControl.SkinTrackBar skinTrackBarLightFX__ForegroundG;
        private CCWin.SkinControl.SkinTrackBar skinTrackBarLightFX__ForegroundR;
        private CCWin.SkinControl.SkinToolStrip skinToolStripGameMode_GameSetting;
        private System.Windows.Forms.ToolStripButton toolStripButtonGMode__Gamer1;
        private System.Windows.Forms.ToolStripButton toolStripButtonGMode__Gamer2;
        private System.Windows.Forms.ToolStripButton toolStripButtonGMode__Gamer3;
        private System.Windows.Forms.ToolStripButton toolStripButtonGMode__Off;
        private CCWin.SkinControl.SkinToolStrip skinToolStrip_GameMode;
        private System.Windows.Forms.ToolStripButton toolStripButtonGMode__FPS;
        private System.Windows.Forms.ToolStripButton toolStripButtonGMode__RTS;
        private System.Windows.Forms.ToolStripButton toolStripButtonGMode__Racing;
        private CCWin.SkinControl.SkinToolStrip skinToolStrip_LowBuleModeUp;
        private System.Windows.Forms.ToolStripButton toolStripButtonLowBlueOff;
        private CCWin.SkinControl.SkinToolStrip skinToolStrip_LowBuleModeDown;
        private System.Windows.Forms.ToolStripButton toolStripButtonLowBlueMultiMedia;
        private System.Windows.Forms.ToolStripButton toolStripButtonLowBlueIntent;
        private System.Windows.Forms.ToolStripButton toolStripButtonLowBlueOffice;
        private System.Windows.Forms.ToolStripButton toolStripButtonLowBlueReading;
        private CCWin.SkinControl.SkinToolStrip skinToolStrip_ECOModeUp;
        private System.Windows.Forms.ToolStripButton toolStripButtonECOMStandard;
        private System.Windows.Forms.ToolStripButton toolStripButtonECOMText;
        private System.Windows.Forms.ToolStripButton toolStripButtonECOMInternet;
        private CCWin.SkinControl.SkinToolStrip skinToolStrip_ECOModeDown;
        private System.Windows.Forms.ToolStripButton toolStripButtonECOMGame;
        private System.Windows.Forms.ToolStripButton toolStripButtonECOMMovie;
        private System.Windows.Forms.ToolStripButton toolStripButtonECOMSports;
        /// <summary>
        /// Besides laying out its children, a TableLayoutPanel acts as the grouping container for
        /// the radio buttons placed in it. Moving a radio button to another panel moves it into
        /// that panel's exclusive set.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelAdSettingColorTemplate;
        private System.Windows.Forms.Button buttonGMAdSetBack;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelAdSettingUserRGB;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelAdSet_FrameCounter;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelAdSet_OverDriver;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelAdSet_Gamma;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelAdSet_DCBMode;
        private System.Windows.Forms.RadioButton radioButtonAdSetOD__Boost;
        private System.Windows.Forms.Button buttonGameSyncRefresh;
        private System.Windows.Forms.RadioButton radioButton__LightFX_Strong;
        private System.Windows.Forms.RadioButton radioButton__LightFX_Medium;
        private System.Windows.Forms.RadioButton radioButton__LightFX_Low;
        private System.Windows.Forms.RadioButton radioButton__LightFX_Off;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelLightFX;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelLEDColor;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelLightFXMode;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelLightFXPattern;
        /// <summary>
        /// The language items continue here. The ones with a trailing 1 keep that suffix as part of
        /// their field names.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem fr_FR_toolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem zh_TW_toolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem es_ES_toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem pt_BR_toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem pt_PT_toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem de_DE_toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem it_IT_toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem nl_NL_toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem sv_SE_toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem fi_FI_toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem pl_PL_toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem cs_CZ_toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem ru_RU_toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem ko_KR_toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem tr_TR_toolStripMenuItem1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelLightFXPatternUserDef;
        private System.Windows.Forms.CheckBox checkBoxAdSetDCR;
        private System.Windows.Forms.Button buttonHotKey__ShadowControlAdd;
        private System.Windows.Forms.Button buttonHotKey__ShadowControlDec;
        private CCWin.SkinControl.SkinLabel skinLabelHotKey_ShadowControl;
        private System.Windows.Forms.Button buttonHotKey__LEDColorAdd;
        private System.Windows.Forms.Button buttonHotKey__LEDColorDec;
        private CCWin.SkinControl.SkinLabel skinLabelHotKey_LEDColor;
        private System.Windows.Forms.Button buttonHotKey__LightFXAdd;
        private System.Windows.Forms.Button buttonHotKey__LightFXDec;
        private CCWin.SkinControl.SkinLabel skinLabelHotKey_LightFX;
        private System.Windows.Forms.Button buttonHotKey__LineOutVolumeAdd;
        private System.Windows.Forms.Button buttonHotKey__LineOutVolumeDec;
        private CCWin.SkinControl.SkinLabel skinLabelHotKey_LineOutVolume;
        /// <summary>
        /// The source radio buttons that follow exclude each other only if all of them sit in this
        /// panel. The VGA button declared earlier is grouped with them only if it shares the same
        /// parent.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelDisplay__Source;
        private System.Windows.Forms.RadioButton radioButtonDisplaySource__USB_C_DP3;
        private System.Windows.Forms.RadioButton radioButtonDisplaySource__HDMI2;
        private System.Windows.Forms.RadioButton radioButtonDisplaySource__DVI1;
        private System.Windows.Forms.RadioButton radioButtonDisplaySource__HDMI1;
        private System.Windows.Forms.RadioButton radioButtonDisplaySource__DP1;
        private System.Windows.Forms.RadioButton radioButtonDisplaySource__DP2;
        private System.Windows.Forms.RadioButton radioButtonDisplaySource__HDMI3;
        /// <summary>
        /// The fields from here to buttonECOExtended__Back cover the extended ECO page: two
        /// checkboxes, two trackbars, a combo box, seven day checkboxes and their labels.
        /// </summary>
        private System.Windows.Forms.Button buttonECOMode__ExtendedECO;
        private System.Windows.Forms.CheckBox checkBoxECOExtended__PowerSchedule;
        private System.Windows.Forms.CheckBox checkBoxECOExtended__PowerSaving;
        private CCWin.SkinControl.SkinTrackBar skinTrackBarECOExtended__IdleTimer;
        private CCWin.SkinControl.SkinComboBox skinComboBoxECOExtended__PowerOffTime;
        /// <summary>
        /// This day checkbox alone uses the checkBoxExtendedECO__ prefix; the other six use
        /// checkBoxECOExtended__. A search by prefix will miss one or the other.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBoxExtendedECO__Saturday;
        private System.Windows.Forms.CheckBox checkBoxECOExtended__Friday;
        private System.Windows.Forms.CheckBox checkBoxECOExtended__Monday;
        private System.Windows.Forms.CheckBox checkBoxECOExtended__Tuesday;
        private System.Windows.Forms.CheckBox checkBoxECOExtended__Wednesday;
        private System.Windows.Forms.CheckBox checkBoxECOExtended__Thursday;
        private System.Windows.Forms.CheckBox checkBoxECOExtended__Sunday;
        private CCWin.SkinControl.SkinTrackBar skinTrackBarECOExtended__PowerTimer;
        private CCWin.SkinControl.SkinLabel skinLabelECOExtended__IdleTimer;
        private CCWin.SkinControl.SkinLabel skinLabelECOExtended__PowerTimer;
        private System.Windows.Forms.Button buttonECOExtended__Back;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelECOExtended__PowerSaving;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelECOExtended__PowerSchedule;
        /// <summary>
        /// Both ECO timers tick on the UI thread like the other Forms timers. An Interval is in
        /// milliseconds, so a period of minutes, for example 5 minutes, is 300000.
        /// </summary>
        private System.Windows.Forms.Timer timerECOModeExtend__PowerSaving;
        private System.Windows.Forms.Timer timerECOModeExtend__Power;
        private System.Windows.Forms.Button buttonDisplay_Reset;
        private System.Windows.Forms.Button buttonDisplay_Upgrade;
        private System.Windows.Forms.Button buttonDisplay_TechSupport;
        /// <summary>
        /// Despite its skin prefix this is a plain Windows Forms Button, so no CCWin skin
        /// properties are available on it.
        /// </summary>
        private System.Windows.Forms.Button skinButtonLoad;
        private System.Windows.Forms.ToolStripMenuItem rescanToolStripMenuItem;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelAsSettingNormalFun;
        private CCWin.SkinControl.SkinTrackBar skinTrackBarAdSetting__ShadowControl;
        private CCWin.SkinControl.SkinTrackBar skinTrackBarAdSetting__GameColor;
        private CCWin.SkinControl.SkinTrackBar skinTrackBarAdSetting__Brightness;
        private CCWin.SkinControl.SkinTrackBar skinTrackBarAdSetting__Contrast;
        /// <summary>
        /// These are plain Label controls despite their skinLabel prefix. Only the SkinLabel fields
        /// further down are CCWin types.
        /// </summary>
        private System.Windows.Forms.Label skinLabelAdSetShardowCtrl;
        private System.Windows.Forms.Label skinLabelAdSetGameColor;
        private System.Windows.Forms.Label labelDiaplay_Volume;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelDisplay_Midle;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_ImageRatio;
        private System.Windows.Forms.Label skinLabelAdSetBrightness;
        private System.Windows.Forms.Label skinLabelAdSetContrast;
        private System.Windows.Forms.Label skinLabelLightFX__LEDColor;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelLEDIntensity;
        private System.Windows.Forms.RadioButton radioButton__LEDIntensity_Off;
        private System.Windows.Forms.RadioButton radioButton__LEDIntensity_Strong;
        private System.Windows.Forms.RadioButton radioButton__LEDIntensity_Low;
        private System.Windows.Forms.RadioButton radioButton__LEDIntensity_Medium;
        private System.Windows.Forms.Label skinLabel__LightFXMode;
        private System.Windows.Forms.Label skinLabelLightFX__Pattern;
        private System.Windows.Forms.Label skinLabel__LightFX;
        private System.Windows.Forms.Label skinLabel__LEDIntensity;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelAdSetColorTempAadioBut;
        private System.Windows.Forms.RadioButton radioButtonAdvanceSet__AdobeRGB;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelDisplay_Button;
        /// <summary>
        /// A checkbox cell's new value is not committed, and CellValueChanged does not fire, until
        /// the cell leaves edit mode or CommitEdit is called. Code that reacts to a tick at once
        /// has to commit first.
        /// </summary>
        private System.Windows.Forms.DataGridViewCheckBoxColumn GameSyncApplicationOpen;
        private System.Windows.Forms.DataGridViewTextBoxColumn GameSyncApplicationName;
        /// <summary>
        /// A combo box cell whose value is not in its Items raises the grid's DataError event when
        /// shown or edited. Values put into this column must match the item list exactly.
        /// </summary>
        private System.Windows.Forms.DataGridViewComboBoxColumn GameSyncApplicationGameMode;
        private CCWin.SkinControl.SkinLabel skinLabelDisplay_DDCCI;
        private System.Windows.Forms.CheckBox checkBoxUpgrade_AutoUpgrade;
        /// <summary>
        /// ProgressBar.Value throws ArgumentOutOfRangeException outside Minimum to Maximum, so a
        /// computed percentage must be clamped first. For example, 150 of 100 units is 150, which
        /// fails at the default Maximum of 100.
        /// </summary>
        private System.Windows.Forms.ProgressBar progressBarTotal;
        /// <summary>
        /// Controls may only be touched from the thread that created them. Code running on a Thread
        /// such as threadProcDownload has to update these bars and labels through Invoke or
        /// BeginInvoke.
        /// </summary>
        private System.Windows.Forms.ProgressBar progressBarCurrent;
        private System.Windows.Forms.Label labelCurrentItem;
        private System.Windows.Forms.Label lblUpdate;
        private System.Windows.Forms.ToolStripMenuItem screenToolStripMenuItem;
        /// <summary>
        /// Each display menu has a parent item followed by grid items whose names end in __0
        /// through __21. Each suffix occurs once under D1 and once under D2, giving 22 items per
        /// display. The D1 items between here and __1 are declared in descending order, with __8
        /// before __9.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem display1ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem eightGridD1ToolStripMenuItem__17;
        private System.Windows.Forms.ToolStripMenuItem rightSevenGridD1ToolStripMenuItem__16;
        private System.Windows.Forms.ToolStripMenuItem leftSevenGridD1ToolStripMenuItem__15;
        private System.Windows.Forms.ToolStripMenuItem underFiveGridD1ToolStripMenuItem__14;
        private System.Windows.Forms.ToolStripMenuItem topFiveGridD1ToolStripMenuItem__13;
        private System.Windows.Forms.ToolStripMenuItem rightFiveGridD1ToolStripMenuItem__12;
        private System.Windows.Forms.ToolStripMenuItem leftFiveGridD1ToolStripMenuItem__11;
        private System.Windows.Forms.ToolStripMenuItem lineFourGridD1ToolStripMenuItem__10;
        private System.Windows.Forms.ToolStripMenuItem leftThreeGridD1ToolStripMenuItem__8;
        private System.Windows.Forms.ToolStripMenuItem rightThreeGridD1ToolStripMenuItem__9;
        private System.Windows.Forms.ToolStripMenuItem quadGridD1ToolStripMenuItem__7;
        private System.Windows.Forms.ToolStripMenuItem majorRightGridD1ToolStripMenuItem__6;
        private System.Windows.Forms.ToolStripMenuItem majorLeftGridD1ToolStripMenuItem__5;
        private System.Windows.Forms.ToolStripMenuItem horTripleGridD1ToolStripMenuItem__4;
        private System.Windows.Forms.ToolStripMenuItem horDoubleGridD1ToolStripMenuItem__3;
        private System.Windows.Forms.ToolStripMenuItem verDoubleGridD1ToolStripMenuItem__2;
        private System.Windows.Forms.ToolStripMenuItem singleGridD1ToolStripMenuItem__1;
        /// <summary>
        /// The D2 items mirror D1 with the same suffixes, declared here in ascending order from __1
        /// to __17.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem display2ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem singleGridD2ToolStripMenuItem__1;
        private System.Windows.Forms.ToolStripMenuItem verDoubleGridD2ToolStripMenuItem__2;
        private System.Windows.Forms.ToolStripMenuItem horDoubleGridD2ToolStripMenuItem__3;
        private System.Windows.Forms.ToolStripMenuItem horTripleGridD2ToolStripMenuItem__4;
        private System.Windows.Forms.ToolStripMenuItem majorLeftGridD2ToolStripMenuItem__5;
        private System.Windows.Forms.ToolStripMenuItem majorRightGridD2ToolStripMenuItem__6;
        private System.Windows.Forms.ToolStripMenuItem quadGridD2ToolStripMenuItem__7;
        private System.Windows.Forms.ToolStripMenuItem leftThreeGridD2ToolStripMenuItem__8;
        private System.Windows.Forms.ToolStripMenuItem rightThreeGridD2ToolStripMenuItem__9;
        private System.Windows.Forms.ToolStripMenuItem lineFourGridD2ToolStripMenuItem__10;
        private System.Windows.Forms.ToolStripMenuItem leftFiveGridD2ToolStripMenuItem__11;
        private System.Windows.Forms.ToolStripMenuItem rightFiveGridD2ToolStripMenuItem__12;
        private System.Windows.Forms.ToolStripMenuItem topFiveGridD2ToolStripMenuItem__13;
        private System.Windows.Forms.ToolStripMenuItem underFiveGridD2ToolStripMenuItem__14;
        private System.Windows.Forms.ToolStripMenuItem leftSevenGridD2ToolStripMenuItem__15;
        private System.Windows.Forms.ToolStripMenuItem rightSevenGridD2ToolStripMenuItem__16;
        private System.Windows.Forms.ToolStripMenuItem eightGridD2ToolStripMenuItem__17;
        /// <summary>
        /// The __0 item for each display is declared apart from its numbered siblings. It is the
        /// only suffix-0 field, one per display.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem noneGridD1ToolStripMenuItem__0;
        private System.Windows.Forms.ToolStripMenuItem noneGridD2ToolStripMenuItem__0;
        private System.Windows.Forms.Label skinLabelDisplay_Transparence;
        private System.Windows.Forms.Label skinLabelDisplay_SerialNumber;
        private System.Windows.Forms.Label skinLabelDisplay_Manufacturer;
        private System.Windows.Forms.Label skinLabelDisplay_ModelName;
        private System.Windows.Forms.Label skinLabelDisplay_Version;
        private System.Windows.Forms.Label skinLabelDisplay__ImageRatio;
        private System.Windows.Forms.Label skinLabelDisplay__Orientation;
        private System.Windows.Forms.Label skinLabelDisplay__Resolution;
        private CCWin.SkinControl.SkinPanel skinPanelLogo;
        private CCWin.SkinToolTip skinToolTip;
        private System.Windows.Forms.ToolStripMenuItem exitScreenToolStripMenuItem;
        /// <summary>
        /// These six plain Labels differ from the six SkinLabel fields below only by one underscore
        /// after LightFX. Mixing up the two names compiles but updates the wrong control.
        /// </summary>
        private System.Windows.Forms.Label skinLabelLightFX__ForegroundR;
        private System.Windows.Forms.Label skinLabelLightFX__ForegroundG;
        private System.Windows.Forms.Label skinLabelLightFX__BackgroundG;
        private System.Windows.Forms.Label skinLabelLightFX__BackgroundR;
        private System.Windows.Forms.Label skinLabelLightFX__ForegroundB;
        private System.Windows.Forms.Label skinLabelLightFX__BackgroundB;
        private CCWin.SkinControl.SkinLabel skinLabelAdSetting__ShadowControl;
        private CCWin.SkinControl.SkinLabel skinLabelAdSetting__Contrast;
        private CCWin.SkinControl.SkinLabel skinLabelAdSetting__GameColor;
        private CCWin.SkinControl.SkinLabel skinLabelAdSetting__Brightness;
        private CCWin.SkinControl.SkinLabel skinLabelAdSetURGB__UserB;
        private CCWin.SkinControl.SkinLabel skinLabelAdSetURGB__UserG;
        private CCWin.SkinControl.SkinLabel skinLabelAdSetURGB__UserR;
        /// <summary>
        /// The triple-underscore SkinLabels pair with the double-underscore Labels above. Check the
        /// type and the underscore count before writing text to either set.
        /// </summary>
        private CCWin.SkinControl.SkinLabel skinLabelLightFX___ForegroundR;
        private CCWin.SkinControl.SkinLabel skinLabelLightFX___ForegroundG;
        private CCWin.SkinControl.SkinLabel skinLabelLightFX___ForegroundB;
        private CCWin.SkinControl.SkinLabel skinLabelLightFX___BackgroundR;
        private CCWin.SkinControl.SkinLabel skinLabelLightFX___BackgroundG;
        private CCWin.SkinControl.SkinLabel skinLabelLightFX___BackgroundB;
        private CCWin.SkinControl.SkinLabel skinLabelDisplay__Volume;
        private CCWin.SkinControl.SkinLabel skinLabelVGAAdjust__Sharpness;
        private CCWin.SkinControl.SkinLabel skinLabelVGAAdjust__Phase;
        private CCWin.SkinControl.SkinLabel skinLabelVGAAdjust__Clock;
        private System.Windows.Forms.Label labelGameMode_Tip1;
        private System.Windows.Forms.Label labelGameMode_Tip2;
        private CCWin.SkinControl.SkinLine skinLineGameMode;
        private System.Windows.Forms.Label skinLabelDisplay_MonitorName;
        private System.Windows.Forms.Label LabelAdvanceSet_AdvancedSetting;
        private System.Windows.Forms.Label labelHotkey_EditHotkey;
        private System.Windows.Forms.Label skinLabelCheckUpgrade_Upgrade;
        private System.Windows.Forms.Label skinLabVGAAdjust_DSUBAdjust;
        private System.Windows.Forms.Label LabelECOExtended__ECOExtended;
        private System.Windows.Forms.Label labelECOExtended_EnergySavingMode;
        private System.Windows.Forms.Label labelECOExtended_PowerManage;
        private System.Windows.Forms.Label LabelECOExtended_StandbyTimer;
        private System.Windows.Forms.Label LabelECOExtended_ShutdownTimer;
        private System.Windows.Forms.Label skinLabelECOExtended_PowerTimerText;
        private System.Windows.Forms.Label skinLabelECOExtended__PowerOffTime;
        private System.Windows.Forms.Label skinLabelECOExtended_IdleTimerText;
        private System.Windows.Forms.Button buttonGModeAdvancedSetting;
        private System.Windows.Forms.ToolStripButton toolStripButton__ECOMReading;
        private System.Windows.Forms.ToolStripMenuItem AOCGTooltoolStripMenuItem;
        /// <summary>
        /// The __18 to __21 items for D1 are declared here, after __0, and the matching D2 items
        /// follow at once with the same suffixes.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem PIPleftdownGridD1ToolStripMenuItem__18;
        private System.Windows.Forms.ToolStripMenuItem PIPlefttopGridD1ToolStripMenuItem__19;
        private System.Windows.Forms.ToolStripMenuItem PIPrightdownGridD1ToolStripMenuItem__20;
        private System.Windows.Forms.ToolStripMenuItem PIPrighttopGridD1ToolStripMenuItem__21;
        private System.Windows.Forms.ToolStripMenuItem PIPleftdownGridD2ToolStripMenuItem__18;
        private System.Windows.Forms.ToolStripMenuItem PIPlefttopGridD2ToolStripMenuItem__19;
        private System.Windows.Forms.ToolStripMenuItem PIPrightdownGridD2ToolStripMenuItem__20;
        private System.Windows.Forms.ToolStripMenuItem PIPrighttopGridD2ToolStripMenuItem__21;
        /// <summary>
        /// From here on, most fields carry numbered default names: skinLine2, skinToolStrip1,
        /// skinToolStrip2, toolStripButton1 to 6, label1, button1 and button4. Their roles show
        /// only in the code that references them, so any rename must update each of those
        /// references.
        /// </summary>
        private CCWin.SkinControl.SkinTabPage skinTabPageGameZone;
        private CCWin.SkinControl.SkinLine skinLine2;
        private CCWin.SkinControl.SkinToolStrip skinToolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button button4;
        private CCWin.SkinControl.SkinToolStrip skinToolStrip2;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.Windows.Forms.ToolStripButton toolStripButton5;
        private System.Windows.Forms.ToolStripButton toolStripButton6;
        private System.Windows.Forms.Button button1;
        #endregion
    }
}
