/*
 * Builds the event wiring for the mouse settings window, whose controls InitializeComponent
 * creates in the constructor. WF_UIEventIni attaches handlers to the mode, file, button-mapping,
 * DPI, calibration, polling, sensitivity, lighting and colour controls, and sets a 200 ms interval
 * on timer_GetDev. It calls WF_ExtendIni first, which hooks timerDetectProcess to
 * TimerDetectProcess_Tick. On each tick, that handler checks the first device-connection entry and
 * the bDeviceUIIniSuccess flag. Only when both are true does it pass the AZ2 profile, the
 * file-select strip's items and iCurFileIndex to WF_Base.fnDetectProcessOpen. The controls must
 * exist before WF_UIEventIni runs, and the wiring should run only once, because each += adds
 * another subscription.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using DepandCSkin.SkinToolStripDeal;
using IniFileDealLib;
using resUti = DraraNo.Properties.Resources;
using CCWin;
using CCWin.SkinControl;
using DraraNo.BrateNex.DevUSBEvent;

namespace DraraNo.BrateNex.Main
{
    public partial class WF_Mouse : WF_Base, IWinformUIIni
    {
        #region 界面控件
        /// <summary>
        /// Designer-owned container for components such as timer_GetDev and the context menus, so
        /// they can be disposed together with the form.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panelMonitor;
        private DepandCSkin.SkinToolStripDeal.CSkinToolStrip skinToolStripMain;
        private CCWin.SkinControl.SkinTabControl skinTabControlSecond;
        private CCWin.SkinControl.SkinTabPage skinTabPage1;
        private CCWin.SkinControl.SkinTabPage skinTabPage2;
        private CCWin.SkinControl.SkinTabPage skinTabPage3;
        private System.Windows.Forms.ToolStripButton toolStripButton_Button;
        private System.Windows.Forms.ToolStripButton toolStripButton_Sensitivity;
        private System.Windows.Forms.ToolStripButton toolStripButton_LightEffect;
        private System.Windows.Forms.Label label1;
        private CCWin.SkinControl.SkinRadioButton skinRadioButtonLightEffect_Random;
        private CCWin.SkinControl.SkinRadioButton skinRadioButtonLightEffect_Single;
        private CCWin.SkinControl.SkinButton skinButton_MacroManage;
        private CCWin.SkinControl.SkinButton skinButton16;
        private CCWin.SkinControl.SkinButton skinButton17;
        private CCWin.SkinControl.SkinButton skinButton18;
        private CCWin.SkinControl.SkinLabel skinLabelLightEffect_Brightness;
        private CCWin.SkinControl.SkinLabel skinLabelLightEffect_LEDSetting;
        private CCWin.SkinControl.SkinLabel skinLabel_LightEffect;
        private CCWin.SkinControl.SkinButton skinButton4;
        private CCWin.SkinControl.SkinTabControl skinTabControl1;
        private CCWin.SkinControl.SkinTabPage skinTabPage6;
        private System.Windows.Forms.Label labelSensitivity_DPISetting_Range;
        private CCWin.SkinControl.SkinTabPage skinTabPage7;
        private CCWin.SkinControl.SkinRadioButton skinRadioButtonPolling1000__1;
        private CCWin.SkinControl.SkinRadioButton skinRadioButtonPolling500__2;
        private CCWin.SkinControl.SkinRadioButton skinRadioButtonPolling250__4;
        private CCWin.SkinControl.SkinRadioButton skinRadioButtonPolling125__8;
        private CCWin.SkinControl.SkinTabPage skinTabPage8;
        private CCWin.SkinControl.SkinLabel skinLabelSensitivity_DoubleClick_Inc;
        private CCWin.SkinControl.SkinLabel skinLabelSensitivity_DoubleClick_Dec;
        private CCWin.SkinControl.SkinTabPage skinTabPage9;
        private CCWin.SkinControl.SkinCheckBox skinCheckBoxSensitivity_PointEnhance;
        private CCWin.SkinControl.SkinLabel skinLabelSensitivity_PointSpeed_Inc;
        private CCWin.SkinControl.SkinLabel skinLabelSensitivity_PointSpeed_Dec;
        private CCWin.SkinControl.SkinTabPage skinTabPage10;
        private CCWin.SkinControl.SkinCheckBox skinCheckBoxSensitivity_ScrollOnePage;
        private CCWin.SkinControl.SkinLabel skinLabelSensitivity_ScrollSpeed_Inc;
        private CCWin.SkinControl.SkinLabel skinLabelSensitivity_ScrollSpeed_Dec;
        private CCWin.SkinControl.SkinTabPage skinTabPage11;
        private CCWin.SkinControl.SkinProgressBar skinProgressBarSensitivity_Check;
        private CCWin.SkinControl.SkinButton skinButtonSensitivity_Calibration_Calibration;
        private CCWin.SkinControl.SkinButton skinButtonSensitivity_Calibration_Reset;
        private CCWin.SkinControl.SkinLabel skinLabelSensitivity_Calibration_Begin;
        private DepandCSkin.SkinToolStripDeal.CSkinToolStrip skinToolStripSensitivity;
        private System.Windows.Forms.ToolStripButton toolStripButton_DPI;
        private System.Windows.Forms.ToolStripButton toolStripButton_Return;
        private System.Windows.Forms.ToolStripButton toolStripButton_MouseSpeed;
        private System.Windows.Forms.ToolStripButton toolStripButton_PointerSpeed;
        private System.Windows.Forms.ToolStripButton toolStripButton_WheelSpeed;
        private System.Windows.Forms.ToolStripButton toolStripButton_Check;
        private CCWin.SkinControl.SkinButton skinButton_FactoryReset;
        private CCWin.SkinControl.SkinButton skinButton_FileSelectSetting;
        private DepandCSkin.SkinToolStripDeal.CSkinToolStrip cSkinToolStrip_FileSelect;
        private System.Windows.Forms.ToolStripButton toolStripButton_FileOne__0;
        private System.Windows.Forms.ToolStripButton toolStripButton_FileTow__1;
        private System.Windows.Forms.ToolStripButton toolStripButton_FileThree__2;
        private System.Windows.Forms.ToolStripButton toolStripButton_FileFour__3;
        private System.Windows.Forms.ToolStripButton toolStripButton_FileFive__4;
        /// <summary>
        /// Its Tick handler and its 200 ms interval are both assigned in WF_UIEventIni, not by the
        /// designer.
        /// </summary>
        private System.Windows.Forms.Timer timer_GetDev;
        private DepandCSkin.SkinToolStripDeal.CSkinToolStrip cSkinToolStrip_MouseMode;
        private System.Windows.Forms.ToolStripButton toolStripButtonMouseMode__0;
        private System.Windows.Forms.ToolStripButton toolStripButtonMouseMode__1;
        private System.Windows.Forms.ToolStripButton toolStripButtonMouseMode__2;
        private CCWin.SkinControl.SkinContextMenuStrip MenuId;
        private System.Windows.Forms.ToolStripMenuItem keyboard;
        private System.Windows.Forms.ToolStripMenuItem mouse;
        private System.Windows.Forms.ToolStripMenuItem headset;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelPolling;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_LedSetting;
        private CCWin.SkinControl.SkinLabel skinLabelLightEffect_Speed;
        /// <summary>
        /// The eight button-mapping combo boxes sit on skinTabPage1. WF_UIEventIni shrinks each
        /// drop-down to one pixel, so a user cannot pick from its list, and routes clicks to
        /// SkinComboBox_Click instead.
        /// </summary>
        private CCWin.SkinControl.SkinComboBox skinComboBox_userBtnDpiShift__7;
        private CCWin.SkinControl.SkinComboBox skinComboBox_userBtnMacroGroup__6;
        private CCWin.SkinControl.SkinComboBox skinComboBox_userBtnDpiCycle__5;
        private CCWin.SkinControl.SkinComboBox skinComboBox_msBtn4__4;
        private CCWin.SkinControl.SkinComboBox skinComboBox_msBtn5__3;
        private CCWin.SkinControl.SkinComboBox skinComboBox_msBtnM__2;
        private CCWin.SkinControl.SkinComboBox skinComboBox_msBtnR__1;
        private CCWin.SkinControl.SkinComboBox skinComboBox_msBtnL__0;
        private CCWin.SkinControl.SkinComboBox skinComboBox_effect;
        private System.Windows.Forms.Panel panel_Bar;
        private CCWin.SkinControl.SkinTextBox skinTextBox_B;
        private CCWin.SkinControl.SkinTextBox skinTextBox_G;
        private CCWin.SkinControl.SkinTextBox skinTextBox_R;
        private CCWin.SkinControl.SkinColorSelectPanel skinColorSelectPanelLightEffect;
        private CCWin.SkinControl.SkinButton skinbutton_black;
        private CCWin.SkinControl.SkinButton skinbutton_cyan;
        private CCWin.SkinControl.SkinButton skinbutton_yellow;
        private CCWin.SkinControl.SkinButton skinbutton_white;
        private CCWin.SkinControl.SkinButton skinbutton_pink;
        private CCWin.SkinControl.SkinButton skinbutton_blue;
        private CCWin.SkinControl.SkinButton skinbutton_lime;
        private CCWin.SkinControl.SkinButton skinbutton_org;
        private CCWin.SkinControl.SkinButton skinbutton_red;
        private System.Windows.Forms.Panel panel__LedSetting;
        private CCWin.SkinControl.SkinPanel skinPanel1;
        /// <summary>
        /// Menu of assignable button functions. Each leaf item, whether top-level or one level down
        /// in a submenu, gets ToolStripMenuItem_Click in WF_UIEventIni.
        /// </summary>
        private CCWin.SkinControl.SkinContextMenuStrip skinContextMenuStrip_MouseDown;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_MacroManage;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemMediaSeting;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem15_SelectMedia;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_MediaPreviousTrack;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_MediaNextTrack;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_MediaPlayPause;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_mediaStop;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_mediaMute;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_mediaVolInc;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_mediaVolDec;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemWindows;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_windowCalculator;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_windowEmail;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_windowFavorites;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_windowWebForward;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_windowWebBack;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_windowWebStop;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_windowMyComputer;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_windowWebRefresh;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_windowHome;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_windowWebSearch;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_windowDesktop;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemEditorKey;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_editorCut;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_editorCopy;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_editorPaste;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_editorRepeat;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_editorSelectAll;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_editorFind;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_editorNew;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_editorSave;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_editorOpen;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_msBtnL;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_msBtnR;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_msBtnM;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_msBtnBack;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_msBtnForward;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_msBtnLDbClick;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_fireBtn;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_NewForm;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_winKey;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_DefaultKey;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemDPI;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_userBtnDpiCycle;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_userBtnDpiInc;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_userBtnDpiDec;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_userBtnDpiShift;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_userBtnSmartKey;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_userBtnMacroGroup;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_userBtnKeyDisable;
        private CCWin.SkinControl.SkinRadioButton skinRadioButtonLightEffect_MainLight;
        private CCWin.SkinControl.SkinRadioButton skinRadioButtonLightEffect_SideLight;
        /// <summary>
        /// There are five DPI text boxes (__0 to __4) but six radio buttons, check boxes and
        /// progress bars (__0 to __5), so code that indexes these groups together must not assume
        /// equal counts.
        /// </summary>
        private CCWin.SkinControl.SkinTextBox skinTextBoxSensitivityDPI__4;
        private CCWin.SkinControl.SkinTextBox skinTextBoxSensitivityDPI__3;
        private CCWin.SkinControl.SkinTextBox skinTextBoxSensitivityDPI__2;
        private CCWin.SkinControl.SkinTextBox skinTextBoxSensitivityDPI__1;
        private CCWin.SkinControl.SkinTextBox skinTextBoxSensitivityDPI__0;
        private System.Windows.Forms.Panel panelSensitivity_ScrollOnePage;
        private CCWin.SkinControl.SkinLabel skinLabel_Sensitivity_Result;
        private DepandCSkin.SkinToolStripDeal.CSkinToolStrip cSkinToolStripSensitivity_Step;
        private System.Windows.Forms.ToolStripButton toolStripButton_Sensitivity_step1;
        private System.Windows.Forms.ToolStripButton toolStripButton_Sensitivity_step2;
        private System.Windows.Forms.ToolStripButton toolStripButton_Sensitivity_step3;
        private CCWin.SkinControl.SkinLabel skinLabel__Num__Brightness;
        private CCWin.SkinControl.SkinLabel skinLabel_Num__Speed;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.Panel panel_ButtonBackPic;
        private CCWin.SkinControl.SkinProgressBar skinProgressBarSensitivityDPI__0;
        private CCWin.SkinControl.SkinProgressBar skinProgressBarSensitivityDPI__4;
        private CCWin.SkinControl.SkinProgressBar skinProgressBarSensitivityDPI__3;
        private CCWin.SkinControl.SkinProgressBar skinProgressBarSensitivityDPI__2;
        private CCWin.SkinControl.SkinProgressBar skinProgressBarSensitivityDPI__1;
        private CCWin.SkinControl.SkinProgressBar skinProgressBarSensitivityDPI__5;
        /// <summary>
        /// The DPI radio buttons are plain RadioButton, not SkinRadioButton. This matters because
        /// WF_UIEventIni selects them by exact type on skinTabPage6.
        /// </summary>
        private System.Windows.Forms.RadioButton radioButtonSensitivityDPI__0;
        private System.Windows.Forms.RadioButton radioButtonSensitivityDPI__1;
        private System.Windows.Forms.RadioButton radioButtonSensitivityDPI__5;
        private System.Windows.Forms.RadioButton radioButtonSensitivityDPI__4;
        private System.Windows.Forms.RadioButton radioButtonSensitivityDPI__3;
        private System.Windows.Forms.RadioButton radioButtonSensitivityDPI__2;
        private CCWin.SkinControl.SkinCheckBox skinCheckBoxSensitivityDPI__0;
        private CCWin.SkinControl.SkinCheckBox skinCheckBoxSensitivityDPI__5;
        private CCWin.SkinControl.SkinCheckBox skinCheckBoxSensitivityDPI__4;
        private CCWin.SkinControl.SkinCheckBox skinCheckBoxSensitivityDPI__3;
        private CCWin.SkinControl.SkinCheckBox skinCheckBoxSensitivityDPI__2;
        private CCWin.SkinControl.SkinCheckBox skinCheckBoxSensitivityDPI__1;
        private CCWin.SkinControl.SkinLabel skinLabelLightEffect_Fast;
        private CCWin.SkinControl.SkinLabel skinLabelLightEffect_Slow;
        private CCWin.SkinControl.SkinLabel skinLabelLightEffect_Bright;
        private CCWin.SkinControl.SkinLabel skinLabelLightEffect_Off;
        private CCWin.SkinControl.SkinPictureBox skinPictureBox1;
        private CCWin.SkinControl.SkinProgressBar skinProgressBarSensitivity_DoubleClick;
        private CCWin.SkinControl.SkinProgressBar skinProgressBarSensitivity_PointSpeed;
        private CCWin.SkinControl.SkinProgressBar skinProgressBarSensitivity_ScrollSpeed;
        private CCWin.SkinControl.SkinProgressBar skinProgressBarLightEffect_Speed;
        private CCWin.SkinControl.SkinProgressBar skinProgressBarLightEffect_Brightness;
        private CCWin.SkinControl.SkinProgressBar skinProgressBar_R;
        private CCWin.SkinControl.SkinProgressBar skinProgressBar_B;
        private CCWin.SkinControl.SkinProgressBar skinProgressBar_G;
        #endregion

        #region 声明变量
        /// <summary>
        /// Delegate that takes a profile index and calls ParameterToDevice(index, false) on the
        /// device of entry 0 in the connection-state list. It always targets that first slot,
        /// whatever index is passed.
        /// </summary>
        Action<int> actionLoadXML = (iCurIndex) =>
          {
              CUSBHotPlugHIDDeal.CUSBDeviceConnectState_cList[0].CUSBDevice_c.ParameterToDevice(iCurIndex, false);
          };

        /// <summary>
        /// List of effect values that starts empty and is filled nowhere in this file.
        /// </summary>
        List<string> listEffectValue = new List<string>();
        #endregion

        #region 构造函数
        /// <summary>
        /// InitializeComponent only creates and lays out the controls. No handlers are attached
        /// here, so WF_UIEventIni must be called once afterwards for any control to respond.
        /// </summary>
        public WF_Mouse()
        {
            // Must run before WF_UIEventIni, because every field used there is null until the
            // designer code assigns it.
            InitializeComponent();
        }
        #endregion

        #region 实现抽象接口
        /// <summary>
        /// Attaches every handler for the window in one pass. Nearly all lookups are by exact type
        /// over direct children of one container, so a control moved into a nested panel, or
        /// replaced by a subclass, silently loses its handler. The polling loop uses "as
        /// SkinRadioButton" and then subscribes, so any other control type placed in
        /// tableLayoutPanelPolling yields null and throws a NullReferenceException here.
        /// </summary>
        public override void WF_UIEventIni()
        {
            // Runs first so the process-detection timer is hooked even if later wiring throws.
            WF_ExtendIni();

            // Load only fires for subscribers present when the form is first shown, so this method
            // has to be called before Show.
            this.Load += WF_Mouse_Load;
            timer_GetDev.Tick += Timer_GetDev_Tick;
            // The interval is set here, but the timer is not enabled anywhere in this file.
            timer_GetDev.Interval = 200;

            //鼠标模式按钮
            skinButton_FileSelectSetting.Click += SkinButton_FileSelectSetting_Click;//文件选择设置
            // The foreach casts each item to ToolStripButton, so every item in the mode strip must
            // be a button; a label or separator would throw an InvalidCastException.
            foreach (ToolStripButton item in cSkinToolStrip_MouseMode.Items)
            {
                item.Click += cSkinToolStrip_MouseMode_Click;
            }
            // Same cast rule as the mode strip. All five file buttons (__0 to __4) share one
            // handler, which has to tell them apart through sender.
            foreach (ToolStripButton item in cSkinToolStrip_FileSelect.Items)
            {
                item.Click += cskinToolStripButtionFileSelect_Click;
            }
            //按键
            foreach (ToolStripMenuItem item in skinContextMenuStrip_MouseDown.Items)
            {
                // A parent with a submenu gets no handler of its own; only its direct children do.
                // A child that has its own submenu still gets the handler, and its grandchildren
                // get none. Separators in either level would break the ToolStripMenuItem cast.
                if (item.DropDown.Items.Count > 0)
                {
                    foreach (ToolStripMenuItem tempItem in item.DropDown.Items)
                    {
                        tempItem.Click += ToolStripMenuItem_Click;
                    }
                }
                else
                {
                    item.Click += ToolStripMenuItem_Click;
                }
            }
            foreach (Control control in skinTabPage1.Controls)
            {
                // The match uses GetType() ==, not is, so a SkinComboBox subclass or a combo
                // inside a nested panel on skinTabPage1 is skipped.
                if (control.GetType() == typeof(SkinComboBox))
                {
                    //禁止下拉菜单选项---用户想要定义这些按键定义是不可以
                    (control as SkinComboBox).DropDownHeight = 1;
                    // Click still fires on the combo box even with its list reduced to one pixel,
                    // and that click is the path used to change a mapping.
                    control.Click += SkinComboBox_Click;
                }
            }
            // Opens macro management; the context-menu item toolStripMenuItem_MacroManage is wired
            // separately through ToolStripMenuItem_Click.
            skinButton_MacroManage.Click += SkinButton_MacroManage_Click;//宏定义设置
            // Factory reset has a single handler and no confirmation step in this wiring.
            skinButton_FactoryReset.Click += SkinButton_FactoryReset_Click;
            //灵敏度 - DPI
            foreach (Control control in skinTabPage6.Controls)
            {
                // Three separate passes over skinTabPage6 attach the radio, check box and progress
                // bar handlers. Because each pass matches an exact type, a SkinRadioButton on this
                // page would get no DPI handler.
                if (control.GetType() == typeof(RadioButton))
                {
                    (control as RadioButton).Click += RadioButtonDPI_Click;
                }
            }
            foreach (Control control in skinTabPage6.Controls)
            {
                // Matched as SkinCheckBox, then cast to CheckBox. This works because Click is
                // declared on Control, so the handler sees the same sender either way.
                if (control.GetType() == typeof(SkinCheckBox))
                {
                    (control as CheckBox).Click += skinCheckBoxDPI_Click;
                }
            }
            foreach (Control control in skinTabPage6.Controls)
            {
                // The progress bars act as sliders, but only clicks are wired, so a value set in
                // code triggers no handler.
                if (control.GetType() == typeof(SkinProgressBar))
                {
                    (control as SkinProgressBar).Click += skinProgressBarDPI_Click;
                }
            }
            //灵敏度 - 校准
            skinButtonSensitivity_Calibration_Reset.Click += SkinButtonSensitivity_Check_Reset_Click;
            // Reset and calibrate are separate buttons with separate handlers; there is no shared
            // state here that ties their order together.
            skinButtonSensitivity_Calibration_Calibration.Click += SkinButtonSensitivity_Check_Check_Click;
            //灵敏度 - 为灵敏度 tabpage 控制条添加滚动回调事件
            foreach (Control item in tableLayoutPanelPolling.Controls)
            {
                (item as SkinRadioButton).Click += SkinRadioButtonPolling_Click;
            }
            // The handlers are named ValueChanged but subscribe to Click. Only a user click
            // reaches them, and setting Value from code does not.
            skinProgressBarSensitivity_DoubleClick.Click += SkinTrackBarSensitivity_DoubleClick_ValueChanged;
            // The pointer-enhance and scroll-one-page check boxes also use Click rather than
            // CheckedChanged, so toggling Checked in code does not reach their handlers.
            skinCheckBoxSensitivity_PointEnhance.Click += SkinCheckBoxSensitivity_PointEnhance_Click;
            skinProgressBarSensitivity_PointSpeed.Click += SkinTrackBarSensitivity_PointSpeed_ValueChanged;
            skinCheckBoxSensitivity_ScrollOnePage.Click += SkinCheckBoxSensitivity_ScrollOnePage_Click;
            skinProgressBarSensitivity_ScrollSpeed.Click += SkinTrackBarSensitivity_ScrollSpeed_ValueChanged;
            //灯光效果
            skinComboBox_effect.SelectedIndexChanged += SkinComboBox_effect_SelectedIndexChanged;//效果选项按键
            // No type filter is applied here: every control in tableLayoutPanel_LedSetting, labels
            // included, gets the LED-mode handler, so the handler must cope with any sender type.
            foreach (Control control in tableLayoutPanel_LedSetting.Controls)
            {
                // SkinRadioButtonLedSetting_Click is a different method from the
                // SkinRadioButton_LedSetting_Click used for the main and side light below, despite
                // the near-identical names.
                control.Click += SkinRadioButtonLedSetting_Click;//按键模式设置按键
            }
            // The speed and brightness bars are click-driven like the sensitivity bars, so only
            // user clicks reach their handlers.
            skinProgressBarLightEffect_Speed.Click += SkinTrackBarLightEffect_Speed_ValueChanged;//灯光速度设置
            skinProgressBarLightEffect_Brightness.Click += SkinTrackBarLightEffect_Brightness_ValueChanged;//灯光亮度设置
            // Main light and side light share one handler, which must distinguish them by sender.
            skinRadioButtonLightEffect_MainLight.Click += SkinRadioButton_LedSetting_Click;//单色模式--主灯设置
            skinRadioButtonLightEffect_SideLight.Click += SkinRadioButton_LedSetting_Click;//单色模式--侧灯设置

            //那么panel_ColorSelect 上的色卡 若不指定点击事件 就点击不到
            skinbutton_red.Click += skinbutton_color_Click;
            // The eight coloured swatches share skinbutton_color_Click, which needs the sender to
            // learn which colour was chosen. Black is excluded and wired on its own.
            skinbutton_white.Click += skinbutton_color_Click;
            skinbutton_pink.Click += skinbutton_color_Click;
            skinbutton_org.Click += skinbutton_color_Click;
            skinbutton_lime.Click += skinbutton_color_Click;
            skinbutton_blue.Click += skinbutton_color_Click;
            skinbutton_cyan.Click += skinbutton_color_Click;
            skinbutton_yellow.Click += skinbutton_color_Click;
            // Black gets its own handler rather than the shared colour handler.
            skinbutton_black.Click += skinbutton_black_Click;
            //修改当前鼠标颜色的色卡
            skinColorSelectPanelLightEffect.Click += skinColorSelectPanelLightFx_SelectedColorChanged;
            //修改当前鼠标颜色滑条
            skinProgressBar_R.Click += skinTrackBar_R_ValueChanged;
            // Each channel bar has its own handler, so the R, G and B handlers do not need to
            // inspect sender. Like the other bars, they react only to clicks.
            skinProgressBar_G.Click += skinTrackBar_G_ValueChanged;
            skinProgressBar_B.Click += skinTrackBar_B_ValueChanged;
        }

        /// <summary>
        /// Hooks the process-detection tick. It is called at the start of WF_UIEventIni, so calling
        /// it again separately would make TimerDetectProcess_Tick run twice per tick.
        /// </summary>
        public void WF_ExtendIni()
        {
            timerDetectProcess.Tick += TimerDetectProcess_Tick;
        }

        /// <summary>
        /// Runs on each timerDetectProcess tick and does nothing unless both guards pass.
        /// </summary>
        private void TimerDetectProcess_Tick(object sender, EventArgs e)
        {
            // Checking the connection first means no profile work happens while the first device
            // slot reports disconnected.
            if (CUSBHotPlugHIDDeal.CUSBDeviceConnectState_cList[0].bCurConnectState)
            {
                // The second guard stops the call until bDeviceUIIniSuccess is true, so the
                // file-select items are not used before the device's settings have been loaded
                // into the UI.
                if (bDeviceUIIniSuccess)
                {
                    // Passes the singleton's profile, the live Items collection of
                    // cSkinToolStrip_FileSelect and the current file index. Whatever
                    // fnDetectProcessOpen does with them reads the strip as it is at that tick.
                    Main.WF_Base.fnDetectProcessOpen(Main.MouseAZ2.File.CTApp_AZ2Setting.getInstance().CTApp_AZ2Profile, cSkinToolStrip_FileSelect.Items, iCurFileIndex);
                }
            }
        }
        #endregion

    }
}
