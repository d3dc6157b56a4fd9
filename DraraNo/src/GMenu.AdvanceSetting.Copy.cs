/*
 * Wires the advanced-settings page controls to shared handlers and refreshes that page's UI. The
 * event-init method attaches one handler per group, such as game mode, color template, user RGB,
 * overdrive, gamma, dynamic CB and frame count, so each handler must tell its senders apart. The
 * init method first checks on the UI thread that the advanced-settings tab is selected. It then
 * checks that G_bSupportDDCCICommand is set, and only then calls each module's UI-init routine
 * with false. Because += adds a new subscription each time, the event-init method should run only
 * once per form.
 */
using log4net;
using System;
using System.Windows.Forms;
using CCWin.SkinControl;
using CSDDCHelperAPILib.VCPCodeCmd;
using CToolClassLib.UIControl;
using DraraNo.Properties;
using DraraNo.GMenuSetting;

namespace DraraNo
{
    public partial class GMenu
    {
        /// <summary>
        /// 高级设置界面事件初始化
        /// </summary>
        private void GMenu_GMAdvanceSettingUIEventIni()
        {
            //GMAdvanceSetting界面TrackBar实例事件
            foreach (Control ControlIns in tableLayoutPanelAsSettingNormalFun.Controls)
            {
                // Only direct children of the panel are visited. The exact-type comparison matches
                // SkinTrackBar itself but not subclasses, so every other control is skipped.
                if (ControlIns.GetType() == typeof(SkinTrackBar))
                {
                    (ControlIns as SkinTrackBar).ValueChanged += skinTrackBarAdSetting_ValueChanged;
                }
            }

            // GMAdvanceSetting界面GameMode模块事件
            toolStripButtonAdSettingGame1.Click += toolStripButtonGameMode_Click;
            // All four game-mode buttons, including the off button, share one click handler, so
            // the handler has to distinguish them by sender.
            toolStripButtonAdSettingGame2.Click += toolStripButtonGameMode_Click;
            toolStripButtonAdSettingGame3.Click += toolStripButtonGameMode_Click;
            toolStripButtonAdSettingGModeOff.Click += toolStripButtonGameMode_Click;

            // GMAdvanceSetting界面返回按键事件
            buttonGMAdSetBack.Click += buttonGMAdvanceSettingBack_Click;

            // GMAdvanceSetting界面ColorTemplate事件
            radioButtonAdvanceSet__Warm.Click += radioButtonAdvanceSetColor_Click;
            // The five color-template radio buttons share one click handler.
            radioButtonAdvanceSet__Normal.Click += radioButtonAdvanceSetColor_Click;
            radioButtonAdvanceSet__Cool.Click += radioButtonAdvanceSetColor_Click;
            radioButtonAdvanceSet__sRGB.Click += radioButtonAdvanceSetColor_Click;
            radioButtonAdvanceSet__UserRGB.Click += radioButtonAdvanceSetColor_Click;

            // GMAdvanceSetting界面User_RGB三个滚动条事件
            skinTrackBarAdSetURGB__UserR.ValueChanged += skinTrackBarAdSetURGBBar_ValueChanged;
            // The R, G and B trackbars share one ValueChanged handler, so a change on any channel
            // goes through the same code.
            skinTrackBarAdSetURGB__UserG.ValueChanged += skinTrackBarAdSetURGBBar_ValueChanged;
            skinTrackBarAdSetURGB__UserB.ValueChanged += skinTrackBarAdSetURGBBar_ValueChanged;

            // GMAdvanceSetting界面Over Driver事件
            radioButtonAdSetOD__Off.Click += radioButtonAdSetOverDriver_Click;
            // All five overdrive levels, from off to boost, go to the same handler.
            radioButtonAdSetOD__Weak.Click += radioButtonAdSetOverDriver_Click;
            radioButtonAdSetOD__Medium.Click += radioButtonAdSetOverDriver_Click;
            radioButtonAdSetOD__Strong.Click += radioButtonAdSetOverDriver_Click;
            radioButtonAdSetOD__Boost.Click += radioButtonAdSetOverDriver_Click;

            // GMAdvanceSetting界面Gamma事件
            radioButtonAdSet__Gamma1.Click += radioButtonAdSetGamma_Click;
            radioButtonAdSet__Gamma2.Click += radioButtonAdSetGamma_Click;
            radioButtonAdSet__Gamma3.Click += radioButtonAdSetGamma_Click;

            // GMAdvanceSetting界面DynamicCB事件
            radioButtonAdSetDCBMOff.Click += radioButtonAdSetDynamicCB_Click;
            // The six dynamic-CB options share one handler, including the off and auto-detect
            // options.
            radioButtonAdSetDCBMNativeSkin.Click += radioButtonAdSetDynamicCB_Click;
            radioButtonAdSetDCBMFullEnhance.Click += radioButtonAdSetDynamicCB_Click;
            radioButtonAdSetDCBMGreenField.Click += radioButtonAdSetDynamicCB_Click;
            radioButtonAdSetDCBMSkyBlue.Click += radioButtonAdSetDynamicCB_Click;
            radioButtonAdSetDCBMAutoDetect.Click += radioButtonAdSetDynamicCB_Click;

            // GMAdvanceSetting界面FrameCount事件
            radioButtonAdSetFCountOff.Click += radioButtonAdSetFrameCount_Click;
            // The off option and the four corner positions share one frame-count handler.
            radioButtonAdSetFCountLeftU.Click += radioButtonAdSetFrameCount_Click;
            radioButtonAdSetFCountRightU.Click += radioButtonAdSetFrameCount_Click;
            radioButtonAdSetFCountLeftD.Click += radioButtonAdSetFrameCount_Click;
            radioButtonAdSetFCountRightD.Click += radioButtonAdSetFrameCount_Click;

            // GMAdvanceSetting界面DialPoint事件
            checkBoxAdSetDialPoint.Click += checkBoxAdSetDialPoint_Click;

            // 动态对比灵敏度界面Advance Setting界面相关控件读取
            checkBoxAdSetDCR.Click += checkBoxAdSetDCR_Click;
        }

        /// <summary>
        /// 高级设置界面初始化
        /// </summary>
        private void GMenu_GMAdvanceSettingIni()
        {
            //  根据界面完成UI界面初始化 解决跨线程访问异常
            bool bResult = false;
            // Invoke runs the lambda synchronously on the UI thread and waits for it to finish.
            // This makes it safe to read the tab control from a worker thread, and bResult is set
            // before it is tested below.
            Invoke(new Action(() => 
            {
                // The check compares tab references, so it is true only while the
                // advanced-settings page is the one shown.
                if (skinTabControlParent.SelectedTab == skinTabPageAdvanceSetting)
                {
                    bResult = true; 
                }
                else
                {
                    bResult = false;
                }
            }));

            // When another tab is shown, none of the module inits run and the controls keep their
            // old values.
            if (!bResult)
            {
                return;
            }

            // When the flag is false, nothing is read or refreshed, even though the
            // advanced-settings tab is visible.
            if (!G_bSupportDDCCICommand)
            {
                return;
            }

            // AdvanceSettingNormalFun模块界面初始化
            skinTrackBarAdSettingUIIni(false);

            // AdvanceSettingGameMode模块初始化
            AdvanceSetGameModeUIIni(false);

            // AdvanceSettingColorTemplate模块初始化
            AdvanceSetColorTemplateUIStartUpIni(false);

            // GMAdvanceSetting界面DialPoint模块初始化
            checkBoxAdSetDialPointUIIni(false);

            // GMAdvanceSetting界面FrameCount模块初始化
            AdvanceSetFrameCountUIIni(false);

            // GMAdvanceSetting界面OverDriver模块初始化
            AdvanceSetOverDriverUIIni(false);

            // GMAdvanceSetting界面Gamma模块初始化
            AdvanceSetGammaUIIni(false);

            // GMAdvanceSetting界面DynamicCB模块初始化
            AdvanceSetDynamicCBUIIni(false);

            // 高级设置界面模块"动态对比灵敏度"界面初始化
            checkBoxAdSetDCRUIIni(false);
        }
    }
}
