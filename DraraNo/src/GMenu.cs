/*
 * Declares the state of a skinned Windows Forms window, a partial class derived from CCSkinMain:
 * integer maximum-value fields, the controls it hosts, and the objects for a background version
 * check and download. The controls include nested tab controls with their pages, tool strips,
 * track bars, radio buttons, check boxes, combo boxes, a tray icon with menus, timers and file
 * dialogs. The download group pairs two ManualResetEvents, both created unsignaled, with a
 * WebClient and two worker-thread fields that start as null. Two long counters start at zero. Only
 * one field, G_bScreenOpenFlag, is public; every other field here is private, either declared so
 * or by default.
 */
using System;
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;
using CCWin;
using System.Xml.Serialization;
using System.Media;
using System.Net;
using Microsoft.Win32;
using IniFileDealLib;
using UpgradeConfig;
using System.Diagnostics.Contracts;

namespace DraraNo
{
    public partial class GMenu : CCSkinMain
    {
        #region PrivateVarible

        /// <summary>
        /// Six integer fields named as maximum values, for game modes, color template, overdrive,
        /// DCB mode, dial point and DCR. None has an initializer, so each holds 0 until something
        /// assigns it. Any range or clamp built on one of these before it is assigned would use 0
        /// as its upper bound.
        /// </summary>
        private int iGameModesMaxValue;
        private int iColorTemplateMaxValue;
        private int iOverDriveMaxValue;
        private int iDCBModeMaxValue;
        private int iDialPointMaxValue;
        private int iDCRMaxValue;

        #endregion

        //control
        private System.ComponentModel.IContainer components;
        //控件声明
        private System.Windows.Forms.ImageList imageListGameMode;
        /// <summary>
        /// Two tab controls are declared, skinTabControlChild here and skinTabControlParent further
        /// down. The tab-page fields that follow are separate fields. Their declarations do not say
        /// which page sits in which tab control.
        /// </summary>
        private CCWin.SkinControl.SkinTabControl skinTabControlChild;
        /// <summary>
        /// The tray icon and its context menu are separate objects. Exiting and language selection
        /// are separate menu items. The declarations alone do not attach any of them to one
        /// another.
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
        /// Language menu parent, followed by one item per culture. Each item carries a culture code
        /// in its name, such as en_US, zh_CN or ja_JP. Later culture items end in an extra "1"
        /// suffix, and that suffix is part of the field name as written.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem LanguageToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem en_US_toolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem zh_CN_toolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ja_JP_toolStripMenuItem;
        private CCWin.SkinControl.SkinLabel skinLabelAdjustDisplay;
        /// <summary>
        /// Display settings controls: a resolution combo box, and track bars for volume and
        /// transparence. Their value ranges are properties of the controls and are not fixed by
        /// these declarations.
        /// </summary>
        private CCWin.SkinControl.SkinComboBox skinComboBoxDisplay__Resolution;
        private CCWin.SkinControl.SkinTrackBar skinTrackBarDisplay__Volume;
        private CCWin.SkinControl.SkinLabel skinLabel7;
        private CCWin.SkinControl.SkinTrackBar skinTrackBarDisplay__Transparence;
        private CCWin.SkinControl.SkinLabel skinLabelDisplay__Source;
        /// <summary>
        /// Input-source radio buttons. This VGA one is declared apart from the DP, HDMI, DVI and
        /// USB-C ones, which come later next to tableLayoutPanelDisplay__Source. Radio buttons with
        /// AutoCheck on uncheck each other only when they share the same parent container.
        /// </summary>
        private System.Windows.Forms.RadioButton radioButtonDisplaySource__VGA_analog;
        private System.Windows.Forms.Button buttonDisplay__VGAAdjust;
        private System.Windows.Forms.Button buttonDisplay_EditHotKey;
        /// <summary>
        /// Parent tab control, with its pages for the main view, advanced settings, system hot
        /// keys, upgrade checking, VGA adjustment and extended ECO mode, each page its own field.
        /// </summary>
        private CCWin.SkinControl.SkinTabControl skinTabControlParent;
        private CCWin.SkinControl.SkinTabPage skinTabPageMain;
        private CCWin.SkinControl.SkinTabPage skinTabPageAdvanceSetting;
        private CCWin.SkinControl.SkinTabPage skinTabPageSysHotKey;
        private CCWin.SkinControl.SkinTabPage skinTabPageCheckUpgrade;
        private CCWin.SkinControl.SkinTabPage skinTabPageVGAAdjust;
        private CCWin.SkinControl.SkinTabPage skinTabPageECOModeExtended;
        /// <summary>
        /// User RGB track bars for blue, green and red, declared in that order. The matching value
        /// labels are the skinLabelAdSetURGB__User fields further down.
        /// </summary>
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
        /// <summary>
        /// Import and export buttons. The OpenFileDialog and SaveFileDialog fields below are
        /// declared alongside them.
        /// </summary>
        private System.Windows.Forms.Button buttonAdSetImport;
        private System.Windows.Forms.Button buttonAdSetExport;
        //定义对话框控件
        private System.Windows.Forms.OpenFileDialog openFileDialogImport;
        private System.Windows.Forms.SaveFileDialog saveFileDialogExport;
        /// <summary>
        /// Display option check boxes. Each holds an independent checked state, unlike radio
        /// buttons, so any combination of these options can be on at once.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBoxDisplay__RunAtStartup;
        private System.Windows.Forms.CheckBox checkBoxDisplay__AlwaysOnTop;
        private System.Windows.Forms.CheckBox checkBoxDisplay__RightClickMenu;
        private System.Windows.Forms.CheckBox checkBoxDisplay__USBCharging;
        private System.Windows.Forms.CheckBox checkBoxDisplay__SyncMessage;
        private System.Windows.Forms.CheckBox checkBoxDisplay__Mute;
        private System.Windows.Forms.CheckBox checkBoxTashTrayMenu;
        private CCWin.SkinControl.SkinComboBox skinComboBoxDisplay__ImageRatio;
        /// <summary>
        /// The field name is spelled "Dispaly" and any code that refers to it must use that exact
        /// spelling.
        /// </summary>
        private CCWin.SkinControl.SkinComboBox skinComboBoxDispaly__Orientation;
        private CCWin.SkinControl.SkinComboBox skinComboBoxDisplayID;
        private CCWin.SkinControl.SkinLabel skinLabelHotKey_GameMode;
        /// <summary>
        /// Hot-key buttons come in Add/Dec pairs per setting: game mode and brightness here, then
        /// shadow control, LED color, LightFX and line-out volume further down. Each pair is
        /// declared next to a label named for the same setting.
        /// </summary>
        private System.Windows.Forms.Button buttonHotKey__GameModeDec;
        private System.Windows.Forms.CheckBox checkBoxHotKey_HotKeyOn;
        private System.Windows.Forms.Button buttonHotKey__BrightnessAdd;
        private System.Windows.Forms.Button buttonHotKey__BrightnessDec;
        private CCWin.SkinControl.SkinLabel skinLabelHotKey_Brightness;
        private System.Windows.Forms.Button buttonHotKey__GameModeAdd;
        private CCWin.SkinControl.SkinContextMenuStrip skinContextMenuStripQuestion;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemHelp;
        /// <summary>
        /// A System.Windows.Forms.Timer raises Tick on the UI thread, so code run from it can touch
        /// these controls directly. This also holds for timerGameSyncChgMode and the two ECO-mode
        /// timers.
        /// </summary>
        private System.Windows.Forms.Timer timerUpgradeCheck;
        /// <summary>
        /// Upgrade page controls: labels for the new and current version, plus back and upgrade
        /// buttons. The "Upgrage" spelling in the button names is part of the field names.
        /// </summary>
        private CCWin.SkinControl.SkinLabel skinLabelUpgrade_NewVersion;
        private CCWin.SkinControl.SkinLabel skinLabelCheckUpgrade_CurVersion;
        private System.Windows.Forms.Button buttonHotKeyBack;
        private System.Windows.Forms.Button buttonUpgrage_Back;
        private System.Windows.Forms.Button buttonUpgrage_Upgrage;
        /// <summary>
        /// VGA adjust controls for clock, sharpness and phase, each a label and a track bar.
        /// Position buttons move left, right, up and down, and an auto-adjust button and a back
        /// button follow. The skinLabelVGAAdjust__ fields further down are separate labels from
        /// these skinLabVGAAdjust__ ones.
        /// </summary>
        private CCWin.SkinControl.SkinLabel skinLabVGAAdjust__Clock;
        private CCWin.SkinControl.SkinTrackBar skinTrackBarVGAAdjust__Clock;
        private CCWin.SkinControl.SkinLabel skinLabVGAAdjust__Sharpness;
        private CCWin.SkinControl.SkinTrackBar skinTrackBarVGAAdjust__Sharpness;
        private CCWin.SkinControl.SkinLabel skinLabVGAAdjust__Phase;
        private CCWin.SkinControl.SkinTrackBar skinTrackBarVGAAdjust__Phase;
        private System.Windows.Forms.Button buttonVGAAdjust__AutoAdjust;
        private System.Windows.Forms.Button buttonVGAAdjustHPosiLeft;
        /// <summary>
        /// Declared among the VGA position buttons under a generic name.
        /// </summary>
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button buttonVGAAdjustVPosiDown;
        private System.Windows.Forms.Button buttonVGAAdjustVPosiUp;
        private System.Windows.Forms.Button buttonVGAAdjustHPosiRight;
        private CCWin.SkinControl.SkinLabel skinLabVGAAdjust__Position;
        private System.Windows.Forms.Button buttonVGAAdjust__Back;
        /// <summary>
        /// Tool strip for the advanced-setting page, holding three game buttons and an off button.
        /// </summary>
        private CCWin.SkinControl.SkinToolStrip skinToolStrip_AdSet;
        private System.Windows.Forms.ToolStripButton toolStripButtonAdSettingGame1;
        private System.Windows.Forms.ToolStripButton toolStripButtonAdSettingGame2;
        private System.Windows.Forms.ToolStripButton toolStripButtonAdSettingGame3;
        private System.Windows.Forms.ToolStripButton toolStripButtonAdSettingGModeOff;
        /// <summary>
        /// Color temperature radio buttons: user RGB, sRGB, cool, normal and warm here, with
        /// AdobeRGB declared later. Whether all six exclude one another depends on them sharing one
        /// parent container.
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
        /// <summary>
        /// Frame counter choices: off and four corner positions.
        /// </summary>
        private System.Windows.Forms.RadioButton radioButtonAdSetFCountOff;
        private System.Windows.Forms.RadioButton radioButtonAdSetFCountLeftU;
        private System.Windows.Forms.RadioButton radioButtonAdSetFCountRightD;
        private System.Windows.Forms.RadioButton radioButtonAdSetFCountLeftD;
        private System.Windows.Forms.RadioButton radioButtonAdSetFCountRightU;
        private CCWin.SkinControl.SkinLabel skinLabelAdSetFrameCounter;
        private System.Windows.Forms.CheckBox checkBoxAdSetDialPoint;
        /// <summary>
        /// DCB mode choices: auto-detect here, then sky blue, green field, native skin, full
        /// enhance and off below.
        /// </summary>
        private System.Windows.Forms.RadioButton radioButtonAdSetDCBMAutoDetect;
        /// <summary>
        /// Overdrive choices: strong, medium, weak and off here, and boost declared further down as
        /// radioButtonAdSetOD__Boost.
        /// </summary>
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
        /// <summary>
        /// Three gamma choices, numbered 1 to 3 in their names.
        /// </summary>
        private System.Windows.Forms.RadioButton radioButtonAdSet__Gamma3;
        private System.Windows.Forms.RadioButton radioButtonAdSet__Gamma2;
        private System.Windows.Forms.RadioButton radioButtonAdSet__Gamma1;
        private CCWin.SkinControl.SkinLabel skinLabelAdSetGamma;
        /// <summary>
        /// Game sync controls: an enable check box, the application grid and a timer. The grid's
        /// column fields are declared further down as GameSyncApplicationOpen,
        /// GameSyncApplicationName and GameSyncApplicationGameMode.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBoxGameSyncEnable;
        private System.Windows.Forms.DataGridView dataGridViewAppList;
        private System.Windows.Forms.Timer timerGameSyncChgMode;
        /// <summary>
        /// LightFX mode radio buttons, one per lighting effect named in the field. These are
        /// separate from the LightFX pattern, LED color and intensity radio groups declared around
        /// them.
        /// </summary>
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
        /// <summary>
        /// Background and foreground RGB track bars for LightFX, three channels each.
        /// </summary>
        private CCWin.SkinControl.SkinTrackBar skinTrackBarLightFX__BackgroundB;
        private CCWin.SkinControl.SkinTrackBar skinTrackBarLightFX__BackgroundG;
        private CCWin.SkinControl.SkinTrackBar skinTrackBarLightFX__BackgroundR;
        private CCWin.SkinControl.SkinTrackBar skinTrackBarLightFX__ForegroundB;
        private CCWin.SkinControl.SkinTrackBar skinTrackBarLightFX__ForegroundG;
        private CCWin.SkinControl.SkinTrackBar skinTrackBarLightFX__ForegroundR;
        /// <summary>
        /// Game mode tool strips. The first holds the three Gamer buttons and an off button, and
        /// the second holds the FPS, RTS and Racing buttons.
        /// </summary>
        private CCWin.SkinControl.SkinToolStrip skinToolStripGameMode_GameSetting;
        private System.Windows.Forms.ToolStripButton toolStripButtonGMode__Gamer1;
        private System.Windows.Forms.ToolStripButton toolStripButtonGMode__Gamer2;
        private System.Windows.Forms.ToolStripButton toolStripButtonGMode__Gamer3;
        private System.Windows.Forms.ToolStripButton toolStripButtonGMode__Off;
        private CCWin.SkinControl.SkinToolStrip skinToolStrip_GameMode;
        private System.Windows.Forms.ToolStripButton toolStripButtonGMode__FPS;
        private System.Windows.Forms.ToolStripButton toolStripButtonGMode__RTS;
        private System.Windows.Forms.ToolStripButton toolStripButtonGMode__Racing;
        /// <summary>
        /// Low blue mode is split across two tool strips, an upper one with the off button and a
        /// lower one with four mode buttons.
        /// </summary>
        private CCWin.SkinControl.SkinToolStrip skinToolStrip_LowBuleModeUp;
        private System.Windows.Forms.ToolStripButton toolStripButtonLowBlueOff;
        private CCWin.SkinControl.SkinToolStrip skinToolStrip_LowBuleModeDown;
        private System.Windows.Forms.ToolStripButton toolStripButtonLowBlueMultiMedia;
        private System.Windows.Forms.ToolStripButton toolStripButtonLowBlueIntent;
        private System.Windows.Forms.ToolStripButton toolStripButtonLowBlueOffice;
        private System.Windows.Forms.ToolStripButton toolStripButtonLowBlueReading;
        /// <summary>
        /// ECO mode is split across an upper and a lower tool strip with three buttons each. A
        /// seventh ECO button, toolStripButton__ECOMReading, is declared much further down.
        /// </summary>
        private CCWin.SkinControl.SkinToolStrip skinToolStrip_ECOModeUp;
        private System.Windows.Forms.ToolStripButton toolStripButtonECOMStandard;
        private System.Windows.Forms.ToolStripButton toolStripButtonECOMText;
        private System.Windows.Forms.ToolStripButton toolStripButtonECOMInternet;
        private CCWin.SkinControl.SkinToolStrip skinToolStrip_ECOModeDown;
        private System.Windows.Forms.ToolStripButton toolStripButtonECOMGame;
        private System.Windows.Forms.ToolStripButton toolStripButtonECOMMovie;
        private System.Windows.Forms.ToolStripButton toolStripButtonECOMSports;
        /// <summary>
        /// Table layout panels for the advanced-setting groups. A table layout panel can also be
        /// the shared parent that makes its radio buttons exclusive of one another.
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
        /// <summary>
        /// LightFX level choices: strong, medium, low and off.
        /// </summary>
        private System.Windows.Forms.RadioButton radioButton__LightFX_Strong;
        private System.Windows.Forms.RadioButton radioButton__LightFX_Medium;
        private System.Windows.Forms.RadioButton radioButton__LightFX_Low;
        private System.Windows.Forms.RadioButton radioButton__LightFX_Off;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelLightFX;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelLEDColor;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelLightFXMode;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelLightFXPattern;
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
        /// <summary>
        /// Second group of intensity-style fields follows. The LEDIntensity radio buttons declared
        /// later are distinct from the LightFX level buttons above.
        /// </summary>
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
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelDisplay__Source;
        /// <summary>
        /// Input source radio buttons for USB-C DP3, HDMI 1 to 3, DVI1 and DP 1 and 2. The VGA
        /// button is declared near the top.
        /// </summary>
        private System.Windows.Forms.RadioButton radioButtonDisplaySource__USB_C_DP3;
        private System.Windows.Forms.RadioButton radioButtonDisplaySource__HDMI2;
        private System.Windows.Forms.RadioButton radioButtonDisplaySource__DVI1;
        private System.Windows.Forms.RadioButton radioButtonDisplaySource__HDMI1;
        private System.Windows.Forms.RadioButton radioButtonDisplaySource__DP1;
        private System.Windows.Forms.RadioButton radioButtonDisplaySource__DP2;
        private System.Windows.Forms.RadioButton radioButtonDisplaySource__HDMI3;
        /// <summary>
        /// Extended ECO controls: power schedule and power saving check boxes, idle and power track
        /// bars, a power-off time combo box, and one check box per weekday. The Saturday field uses
        /// the prefix checkBoxExtendedECO__ while the other six weekdays use checkBoxECOExtended__.
        /// </summary>
        private System.Windows.Forms.Button buttonECOMode__ExtendedECO;
        private System.Windows.Forms.CheckBox checkBoxECOExtended__PowerSchedule;
        private System.Windows.Forms.CheckBox checkBoxECOExtended__PowerSaving;
        private CCWin.SkinControl.SkinTrackBar skinTrackBarECOExtended__IdleTimer;
        private CCWin.SkinControl.SkinComboBox skinComboBoxECOExtended__PowerOffTime;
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
        /// Two timers for extended ECO, one named for power saving and one for power.
        /// </summary>
        private System.Windows.Forms.Timer timerECOModeExtend__PowerSaving;
        private System.Windows.Forms.Timer timerECOModeExtend__Power;
        private System.Windows.Forms.Button buttonDisplay_Reset;
        private System.Windows.Forms.Button buttonDisplay_Upgrade;
        private System.Windows.Forms.Button buttonDisplay_TechSupport;
        /// <summary>
        /// Declared as a plain Button although its name begins with "skin".
        /// </summary>
        private System.Windows.Forms.Button skinButtonLoad;
        private System.Windows.Forms.ToolStripMenuItem rescanToolStripMenuItem;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelAsSettingNormalFun;
        /// <summary>
        /// Track bars for shadow control, game color, brightness and contrast. Their labels appear
        /// twice under different types, as Label fields named skinLabelAdSet... and SkinLabel
        /// fields named skinLabelAdSetting__....
        /// </summary>
        private CCWin.SkinControl.SkinTrackBar skinTrackBarAdSetting__ShadowControl;
        private CCWin.SkinControl.SkinTrackBar skinTrackBarAdSetting__GameColor;
        private CCWin.SkinControl.SkinTrackBar skinTrackBarAdSetting__Brightness;
        private CCWin.SkinControl.SkinTrackBar skinTrackBarAdSetting__Contrast;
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
        /// Three grid column fields of three kinds: a check box column, a text column and a combo
        /// box column. Their names tie them to game sync applications.
        /// </summary>
        private System.Windows.Forms.DataGridViewCheckBoxColumn GameSyncApplicationOpen;
        private System.Windows.Forms.DataGridViewTextBoxColumn GameSyncApplicationName;
        private System.Windows.Forms.DataGridViewComboBoxColumn GameSyncApplicationGameMode;
        private CCWin.SkinControl.SkinLabel skinLabelDisplay_DDCCI;
        private System.Windows.Forms.CheckBox checkBoxUpgrade_AutoUpgrade;
        /// <summary>
        /// Two progress bars and a label for the current item, declared next to the auto-upgrade
        /// check box.
        /// </summary>
        private System.Windows.Forms.ProgressBar progressBarTotal;
        private System.Windows.Forms.ProgressBar progressBarCurrent;
        private System.Windows.Forms.Label labelCurrentItem;
        private Label lblUpdate;
        private ToolStripMenuItem screenToolStripMenuItem;
        /// <summary>
        /// Screen-grid menu items for the first display. Each name ends in a number from 0 to 21,
        /// and every number appears exactly once for display 1 and once for display 2 (D2). Items 0
        /// and 18 to 21 are declared apart from the rest.
        /// </summary>
        private ToolStripMenuItem display1ToolStripMenuItem;
        private ToolStripMenuItem eightGridD1ToolStripMenuItem__17;
        private ToolStripMenuItem rightSevenGridD1ToolStripMenuItem__16;
        private ToolStripMenuItem leftSevenGridD1ToolStripMenuItem__15;
        private ToolStripMenuItem underFiveGridD1ToolStripMenuItem__14;
        private ToolStripMenuItem topFiveGridD1ToolStripMenuItem__13;
        private ToolStripMenuItem rightFiveGridD1ToolStripMenuItem__12;
        private ToolStripMenuItem leftFiveGridD1ToolStripMenuItem__11;
        private ToolStripMenuItem lineFourGridD1ToolStripMenuItem__10;
        private ToolStripMenuItem leftThreeGridD1ToolStripMenuItem__8;
        private ToolStripMenuItem rightThreeGridD1ToolStripMenuItem__9;
        private ToolStripMenuItem quadGridD1ToolStripMenuItem__7;
        private ToolStripMenuItem majorRightGridD1ToolStripMenuItem__6;
        private ToolStripMenuItem majorLeftGridD1ToolStripMenuItem__5;
        private ToolStripMenuItem horTripleGridD1ToolStripMenuItem__4;
        private ToolStripMenuItem horDoubleGridD1ToolStripMenuItem__3;
        private ToolStripMenuItem verDoubleGridD1ToolStripMenuItem__2;
        private ToolStripMenuItem singleGridD1ToolStripMenuItem__1;
        private ToolStripMenuItem display2ToolStripMenuItem;
        private ToolStripMenuItem singleGridD2ToolStripMenuItem__1;
        private ToolStripMenuItem verDoubleGridD2ToolStripMenuItem__2;
        private ToolStripMenuItem horDoubleGridD2ToolStripMenuItem__3;
        private ToolStripMenuItem horTripleGridD2ToolStripMenuItem__4;
        private ToolStripMenuItem majorLeftGridD2ToolStripMenuItem__5;
        private ToolStripMenuItem majorRightGridD2ToolStripMenuItem__6;
        private ToolStripMenuItem quadGridD2ToolStripMenuItem__7;
        private ToolStripMenuItem leftThreeGridD2ToolStripMenuItem__8;
        private ToolStripMenuItem rightThreeGridD2ToolStripMenuItem__9;
        private ToolStripMenuItem lineFourGridD2ToolStripMenuItem__10;
        private ToolStripMenuItem leftFiveGridD2ToolStripMenuItem__11;
        private ToolStripMenuItem rightFiveGridD2ToolStripMenuItem__12;
        private ToolStripMenuItem topFiveGridD2ToolStripMenuItem__13;
        private ToolStripMenuItem underFiveGridD2ToolStripMenuItem__14;
        private ToolStripMenuItem leftSevenGridD2ToolStripMenuItem__15;
        private ToolStripMenuItem rightSevenGridD2ToolStripMenuItem__16;
        private ToolStripMenuItem eightGridD2ToolStripMenuItem__17;
        /// <summary>
        /// The __0 items for both displays are declared together, after each display's items 1 to
        /// 17.
        /// </summary>
        private ToolStripMenuItem noneGridD1ToolStripMenuItem__0;
        private ToolStripMenuItem noneGridD2ToolStripMenuItem__0;
        private Label skinLabelDisplay_Transparence;
        private Label skinLabelDisplay_SerialNumber;
        private Label skinLabelDisplay_Manufacturer;
        private Label skinLabelDisplay_ModelName;
        private Label skinLabelDisplay_Version;
        private Label skinLabelDisplay__ImageRatio;
        private Label skinLabelDisplay__Orientation;
        private Label skinLabelDisplay__Resolution;
        private CCWin.SkinControl.SkinPanel skinPanelLogo;
        /// <summary>
        /// One SkinToolTip instance for the form.
        /// </summary>
        private CCWin.SkinToolTip skinToolTip;
        private ToolStripMenuItem exitScreenToolStripMenuItem;
        /// <summary>
        /// Plain Label fields for LightFX foreground and background channels. The SkinLabel fields
        /// below differ only by a third underscore (skinLabelLightFX___), so the two sets are easy
        /// to confuse when editing.
        /// </summary>
        private Label skinLabelLightFX__ForegroundR;
        private Label skinLabelLightFX__ForegroundG;
        private Label skinLabelLightFX__BackgroundG;
        private Label skinLabelLightFX__BackgroundR;
        private Label skinLabelLightFX__ForegroundB;
        private Label skinLabelLightFX__BackgroundB;
        private CCWin.SkinControl.SkinLabel skinLabelAdSetting__ShadowControl;
        private CCWin.SkinControl.SkinLabel skinLabelAdSetting__Contrast;
        private CCWin.SkinControl.SkinLabel skinLabelAdSetting__GameColor;
        private CCWin.SkinControl.SkinLabel skinLabelAdSetting__Brightness;
        private CCWin.SkinControl.SkinLabel skinLabelAdSetURGB__UserB;
        private CCWin.SkinControl.SkinLabel skinLabelAdSetURGB__UserG;
        private CCWin.SkinControl.SkinLabel skinLabelAdSetURGB__UserR;
        /// <summary>
        /// SkinLabel set for the same six LightFX channels, distinct from the Label set above.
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
        private Label labelGameMode_Tip1;
        private Label labelGameMode_Tip2;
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
        /// <summary>
        /// PIP menu items for display 1 and display 2, numbered 18 to 21 to follow the grid items.
        /// </summary>
        private ToolStripMenuItem AOCGTooltoolStripMenuItem;
        private ToolStripMenuItem PIPleftdownGridD1ToolStripMenuItem__18;
        private ToolStripMenuItem PIPlefttopGridD1ToolStripMenuItem__19;
        private ToolStripMenuItem PIPrightdownGridD1ToolStripMenuItem__20;
        private ToolStripMenuItem PIPrighttopGridD1ToolStripMenuItem__21;
        private ToolStripMenuItem PIPleftdownGridD2ToolStripMenuItem__18;
        private ToolStripMenuItem PIPlefttopGridD2ToolStripMenuItem__19;
        private ToolStripMenuItem PIPrightdownGridD2ToolStripMenuItem__20;
        private ToolStripMenuItem PIPrighttopGridD2ToolStripMenuItem__21;
        /// <summary>
        /// Game zone page, followed by generically named tool strips, buttons and a label. The
        /// declarations alone do not place these inside that page.
        /// </summary>
        private CCWin.SkinControl.SkinTabPage skinTabPageGameZone;
        private CCWin.SkinControl.SkinLine skinLine2;
        private CCWin.SkinControl.SkinToolStrip skinToolStrip1;
        private ToolStripButton toolStripButton1;
        private ToolStripButton toolStripButton2;
        private ToolStripButton toolStripButton3;
        private Label label1;
        private System.Windows.Forms.Button button4;
        private CCWin.SkinControl.SkinToolStrip skinToolStrip2;
        private ToolStripButton toolStripButton4;
        private ToolStripButton toolStripButton5;
        private ToolStripButton toolStripButton6;
        private System.Windows.Forms.Button button1;
        /// <summary>
        /// HDR page with two radio groups. The HDRMode group has four choices (game, movie, off,
        /// picture) and the HDR group has five (game, movie, display, off, picture), so an index
        /// valid in one group need not exist in the other.
        /// </summary>
        private CCWin.SkinControl.SkinTabPage skinTabPageHDR;
        private Label labelHDR_HDRMode;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_HDRMode;
        private RadioButton radioButtonHDRMode__Game;
        private RadioButton radioButtonHDRMode__Movie;
        private RadioButton radioButtonHDRMode__Off;
        private RadioButton radioButtonHDRMode__Picture;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_HDR;
        private RadioButton radioButtonHDR__Game;
        private RadioButton radioButtonHDR__Movie;
        private RadioButton radioButtonHDR__Display;
        private RadioButton radioButtonHDR__Off;
        private RadioButton radioButtonHDR__Picture;
        private System.Windows.Forms.Button buttonDisplay_HDR;
        private System.Windows.Forms.Button buttonHDRBack;
        private System.Windows.Forms.CheckBox checkBoxDisplay__HDR;
        private Label labelHDR_HDR;

        /// <summary>
        /// More integer maximum-value fields, for input source, USB charging, image ratio, game
        /// mode and HDR. Each starts at 0. iGameModeMaxValue is a separate field from
        /// iGameModesMaxValue near the top.
        /// </summary>
        private int iInputSourceMaxValue;
        private int iUSBChargingMaxValue;
        private int iImageRatioMaxValue;
        private int iGameModeMaxValue;
        private int iHDRMaxValue;

        /// <summary>
        /// A layout panel and a System.Type field tied by name to HDR. The Type field is null until
        /// assigned, so reading its members first would throw NullReferenceException.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel HDRLayoutPanel;
        private Type HDRTypeEnum;
        /// <summary>
        /// Low blue mode maximum, starting at 0 like the other maximum-value fields.
        /// </summary>
        private int iLowBlueModeMaxValue;

        /// <summary>
        /// The only public field declared here, so code outside the class can read or change it. It
        /// starts false.
        /// </summary>
        public bool G_bScreenOpenFlag = false;

        //自动升级线程
        private UpgradeConfig.Respon.CResponPackage CResponPackage_c;
        /// <summary>
        /// Version-check worker thread. It is null until a Thread is created and assigned, so Start
        /// or Join on it before then would throw NullReferenceException.
        /// </summary>
        private System.Threading.Thread threadGMenu_VersionCheck = null;

        /// <summary>
        /// Created unsignaled, so WaitOne blocks until Set is called. Once set, it stays signaled
        /// and releases every waiter until Reset is called.
        /// </summary>
        ManualResetEvent evtDownload = new ManualResetEvent(false);
        /// <summary>
        /// Second manual-reset event, also created unsignaled and with the same Set and Reset
        /// behavior.
        /// </summary>
        ManualResetEvent evtPerDonwload = new ManualResetEvent(false);

        /// <summary>
        /// Download client, null until a WebClient is assigned.
        /// </summary>
        private System.Net.WebClient clientDownload = null;      

        /// <summary>
        /// A long holds values beyond int.MaxValue (2,147,483,647), so a total of 3,000,000,000
        /// fits here but would overflow an int.
        /// </summary>
        long G_lTotalSize = 0;

        /// <summary>
        /// Running total paired with G_lTotalSize. Both start at 0, so a ratio computed from them
        /// must guard against dividing by a zero total.
        /// </summary>
        long nDownloadedTotal = 0;
    
        /// <summary>
        /// Second worker-thread field, null until assigned, like threadGMenu_VersionCheck.
        /// </summary>
        private System.Threading.Thread threadProcDownload = null;
    }
}
