/*
 * Sets up and refreshes the advanced-settings page of the monitor menu.
 * GMenu_GMAdvanceSettingUIEventIni attaches click and value handlers to the page's controls, and
 * GMenu_GMAdvanceSettingUIIni records which controls depend on the connected monitor.
 * GMenu_GMAdvanceSettingIni reloads every control group from the monitor. It checks the selected
 * tab through Invoke, and it pauses the power timer with the shared G_DisplayInScanTimerStop
 * counter while it works.
 */
using System;
using System.Windows.Forms;
using CToolClassLib.StrDeal;
using CToolClassLib.UIControl;
using CSDDCHelperAPILib;
using CSDDCHelperAPILib.VCPCodeCmd;
using CCWin.SkinControl;
using DraraNo.GMenuSetting;

namespace DraraNo
{
    public partial class GMenu : CCWin.CCSkinMain
    {
        /// <summary>
        /// Only controls of exact type SkinTrackBar get the value handler.
        /// </summary>
        private void GMenu_GMAdvanceSettingUIEventIni()
        {
            // Only the panel's direct children are scanned, so track bars nested inside a child
            // container get no handler here. Running this method a second time would attach every
            // handler again, and each event would then fire it twice.
            foreach (Control _Control in tableLayoutPanelAsSettingNormalFun.Controls)
            {
                if (_Control.GetType() == typeof(SkinTrackBar))
                {
                    (_Control as SkinTrackBar).ValueChanged += skinTrackBarAdSetting_ValueChanged;
                }
            }

            // All game-mode buttons share one handler.
            toolStripButtonAdSettingGame1.Click += toolStripButtonGameMode_Click;
            toolStripButtonAdSettingGame2.Click += toolStripButtonGameMode_Click;
            toolStripButtonAdSettingGame3.Click += toolStripButtonGameMode_Click;
            toolStripButtonAdSettingGModeOff.Click += toolStripButtonGameMode_Click;

            //返回不更新显示
            buttonGMAdSetBack.Click += buttonGMAdvanceSettingBack_Click;
            // These are the same six buttons that GMenu_GMAdvanceSettingUIIni lists as
            // monitor-dependent.
            radioButtonAdvanceSet__Warm.Click += radioButtonAdvanceSetColor_Click;
            radioButtonAdvanceSet__Normal.Click += radioButtonAdvanceSetColor_Click;
            radioButtonAdvanceSet__Cool.Click += radioButtonAdvanceSetColor_Click;
            radioButtonAdvanceSet__sRGB.Click += radioButtonAdvanceSetColor_Click;
            radioButtonAdvanceSet__AdobeRGB.Click += radioButtonAdvanceSetColor_Click;
            radioButtonAdvanceSet__UserRGB.Click += radioButtonAdvanceSetColor_Click;

            //用户自定义RGB调色板
            skinTrackBarAdSetURGB__UserR.ValueChanged += skinTrackBarAdSetURGBBar_ValueChanged;
            // The G and B bars join R on the same handler.
            skinTrackBarAdSetURGB__UserG.ValueChanged += skinTrackBarAdSetURGBBar_ValueChanged;
            skinTrackBarAdSetURGB__UserB.ValueChanged += skinTrackBarAdSetURGBBar_ValueChanged;

            //over_driver响应速度的控制
            radioButtonAdSetOD__Off.Click += radioButtonAdSetOverDriver_Click;
            radioButtonAdSetOD__Weak.Click += radioButtonAdSetOverDriver_Click;
            radioButtonAdSetOD__Medium.Click += radioButtonAdSetOverDriver_Click;
            radioButtonAdSetOD__Strong.Click += radioButtonAdSetOverDriver_Click;
            radioButtonAdSetOD__Boost.Click += radioButtonAdSetOverDriver_Click;

            //gamma的控制
            radioButtonAdSet__Gamma1.Click += radioButtonAdSetGamma_Click;
            radioButtonAdSet__Gamma2.Click += radioButtonAdSetGamma_Click;
            radioButtonAdSet__Gamma3.Click += radioButtonAdSetGamma_Click;

            //自动背光
            radioButtonAdSetDCBMOff.Click += radioButtonAdSetDynamicCB_Click;
            radioButtonAdSetDCBMNativeSkin.Click += radioButtonAdSetDynamicCB_Click;
            radioButtonAdSetDCBMFullEnhance.Click += radioButtonAdSetDynamicCB_Click;
            radioButtonAdSetDCBMGreenField.Click += radioButtonAdSetDynamicCB_Click;
            radioButtonAdSetDCBMSkyBlue.Click += radioButtonAdSetDynamicCB_Click;
            radioButtonAdSetDCBMAutoDetect.Click += radioButtonAdSetDynamicCB_Click;

            //FrameCount
            radioButtonAdSetFCountOff.Click += radioButtonAdSetFrameCount_Click;
            radioButtonAdSetFCountLeftU.Click += radioButtonAdSetFrameCount_Click;
            radioButtonAdSetFCountRightU.Click += radioButtonAdSetFrameCount_Click;
            radioButtonAdSetFCountLeftD.Click += radioButtonAdSetFrameCount_Click;
            radioButtonAdSetFCountRightD.Click += radioButtonAdSetFrameCount_Click;

            //点对点显示
            checkBoxAdSetDialPoint.Click += checkBoxAdSetDialPoint_Click;
            //自适应对比度
            checkBoxAdSetDCR.Click += checkBoxAdSetDCR_Click;
        }

        /// <summary>
        /// Each call appends to ColorTemplateList_DepandOnDrvMornitor, so calling this method twice
        /// would list every control twice.
        /// </summary>
        private void GMenu_GMAdvanceSettingUIIni()
        {
            // These are the controls whose use depends on the connected monitor, including the
            // user RGB panel.
            ColorTemplateList_DepandOnDrvMornitor.Add(radioButtonAdvanceSet__Warm);
            ColorTemplateList_DepandOnDrvMornitor.Add(radioButtonAdvanceSet__Normal);
            ColorTemplateList_DepandOnDrvMornitor.Add(radioButtonAdvanceSet__Cool);
            ColorTemplateList_DepandOnDrvMornitor.Add(radioButtonAdvanceSet__sRGB);
            ColorTemplateList_DepandOnDrvMornitor.Add(radioButtonAdvanceSet__AdobeRGB);
            ColorTemplateList_DepandOnDrvMornitor.Add(radioButtonAdvanceSet__UserRGB);
            ColorTemplateList_DepandOnDrvMornitor.Add(tableLayoutPanelAdSettingUserRGB);
        }

        private void GMenu_GMAdvanceSettingIni()
        {
            bool bResult = false;
            // Invoke, not BeginInvoke: bResult must be set on the UI thread before the check below
            // reads it.
            this.Invoke(new Action(() =>
            {
                // A reference comparison: it is true only when the page object
                // skinTabPageAdvanceSetting itself is selected.
                if (skinTabControlParent.SelectedTab == skinTabPageAdvanceSetting)
                {
                    bResult = true;
                }
                else
                {
                    bResult = false;
                }
            }));
            // Reads only when the advanced page is the selected tab and the monitor accepts DDC/CI
            // commands.
            if (!(bResult && G_bSupportDDCCICommand))//高级设置
            {
                // The early return comes before the counter is touched, so the counter changes
                // only on the path that also brings it back down.
                return;
            }

            // This is a counter, not a flag. Every increment needs the matching decrement below,
            // and the power timer does nothing while the count is above zero.
            G_DisplayInScanTimerStop++;//跳过定时器中的动作

            //设置设定默认值
            skinTrackBarAdSettingUIIni(false);
            AdvanceSetGameModeUIIni(false);
            AdvanceSetColorTemplateUIStartUpIni(false);
            checkBoxAdSetDialPointUIIni(false);
            AdvanceSetFrameCountUIIni(false);
            AdvanceSetOverDriverUIIni(false);
            AdvanceSetGammaUIIni(false);
            AdvanceSetDynamicCBUIIni(false);
            checkBoxAdSetDCRUIIni(false);

            // Returns the count to its value before this method ran; if an outer caller also
            // incremented it, the timer stays paused until that caller's own decrement.
            G_DisplayInScanTimerStop--;//跳过定时器中的动作
        }
    }
}
