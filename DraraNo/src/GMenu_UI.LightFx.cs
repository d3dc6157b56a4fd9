/*
 * Sets up the LightFX page of the menu. It hooks the page's radio buttons and track bars to their
 * handlers and runs the initialisers for LED colour, LED intensity, LightFX, mode, pattern and
 * user-defined pattern. Two start-up sequences exist: one passes false to four initialisers with
 * short pauses, and one passes true to all six. An LED-colour hotkey steps the stored colour and
 * re-runs its initialiser.
 */
using CCWin.SkinControl;
using CSDDCHelperAPILib;
using log4net;
using System;
using System.Threading;
using System.Windows.Forms;

namespace DraraNo
{
    public partial class GMenu
    {
        /// <summary>
        /// Each call adds the handlers again, so a second call would make every event fire its
        /// handler twice. Only controls whose exact runtime type is RadioButton are hooked, since
        /// GetType equality skips subclasses.
        /// </summary>
        private void GMenu_LightFxUIEventIni()
        {
            //LEDColor
            foreach (Control tmpControl in tableLayoutPanelLEDColor.Controls)
            {
                if (tmpControl.GetType() == typeof(RadioButton))
                {
                    tmpControl.Click += radioButtonLightFXLedC_Click;
                }
            }
            //LEDIntensity
            foreach (Control tmpControl in tableLayoutPanelLEDIntensity.Controls)
            {
                if (tmpControl.GetType() == typeof(RadioButton))
                {
                    tmpControl.Click += radioButtonLEDIntensity_Click;
                }
            }
            //LightFX
            foreach (Control tmpControl in tableLayoutPanelLightFX.Controls)
            {
                if (tmpControl.GetType() == typeof(RadioButton))
                {
                    tmpControl.Click += radioButtonLightFX_Click;
                }
            }
            //LightFXMode
            foreach (Control tmpControl in tableLayoutPanelLightFXMode.Controls)
            {
                if (tmpControl.GetType() == typeof(RadioButton))
                {
                    tmpControl.Click += radioButtonLightFXMode_Click;
                }
            }
            //LightFXPattern
            foreach (Control tmpControl in tableLayoutPanelLightFXPattern.Controls)
            {
                if (tmpControl.GetType() == typeof(RadioButton))
                {
                    tmpControl.Click += radioButtonLightFXPattern_Click;
                }
            }

            //LightFXPatternUserDef
            foreach (Control tmpControl in tableLayoutPanelLightFXPatternUserDef.Controls)
            {
                // User-defined pattern track bars use ValueChanged instead of Click, so any change
                // of value reaches the handler.
                if (tmpControl.GetType() == typeof(SkinTrackBar))
                {
                    ((CCWin.SkinControl.SkinTrackBar)tmpControl).ValueChanged += skinTrackBarLightFXPatternUserDefine_ValueChanged;
                }
            }
        }


        /// <summary>
        /// Runs four initialisers with false, 10 ms apart, blocking the calling thread for about 30
        /// ms; pattern and user-defined track bars are left out, unlike GMenu_LightFXLoadXML.
        /// </summary>
        private void GMenu_LightFxIni()
        {
            LightFXLEDColorUIIni(false);
            Thread.Sleep(TimeSpan.FromMilliseconds(10));
            LEDIntensityUIIni(false);
            Thread.Sleep(TimeSpan.FromMilliseconds(10));
            LightFXUIIni(false);
            Thread.Sleep(TimeSpan.FromMilliseconds(10));
            LightFXModeUIIni(false);
        }

        /// <summary>
        /// Runs all six initialisers with true and no pauses between them.
        /// </summary>
        private void GMenu_LightFXLoadXML()
        {
            LightFXLEDColorUIIni(true);
            LEDIntensityUIIni(true);
            LightFXUIIni(true);
            LightFXModeUIIni(true);
            LightFXPatternUIIni(true);
            skinTrackBarLightFXPatternUserDefUIIni(true);
        }
        //LightFX 相关hotkey--Start
        //LED颜色
        private void GMenu_HotKey__LEDColor(bool bAddFlag)
        {
            // Unlike the game-mode hotkey, only DDC/CI support is checked before the colour is
            // stepped.
            if (!G_bSupportDDCCICommand) return;

            // Passes bAddFlag, the bounds LEDCOLOR_WHITE and LEDCOLOR_RED and the stored colour to
            // GMenu_EnumChangeValue, then re-runs the colour initialiser with true for the new
            // value.
            GMenuSetting.CGMenuSetting.getInstance().CGMenuDataLightFX.LEDColor = (int)GMenu_EnumChangeValue<VCPCodeCmd.CGMenuBRISALIOExtVCPCmd.LEDColor_E>(
                bAddFlag,
                VCPCodeCmd.CGMenuBRISALIOExtVCPCmd.LEDColor_E.LEDCOLOR_WHITE,
                (VCPCodeCmd.CGMenuBRISALIOExtVCPCmd.LEDColor_E)GMenuSetting.CGMenuSetting.getInstance().CGMenuDataLightFX.LEDColor,
                VCPCodeCmd.CGMenuBRISALIOExtVCPCmd.LEDColor_E.LEDCOLOR_RED
                 );
            LightFXLEDColorUIIni(true);
        }
    }
}
