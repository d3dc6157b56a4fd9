/*
 * Toggles form transparency and defines the data shapes for user-defined hot keys.
 * CancelDisplayOpacis forces both Opacity and SkinOpacity to fully opaque and locks the
 * transparency slider. OpacisDeal restores the configured opacity and unlocks the slider. Each
 * touches the slider and label only when their state actually has to flip, so calling either one
 * twice in a row changes nothing more. hotKeyJson holds one decrease and one increase key string
 * per adjustable function, and HotKeyFunCallBack_E names those same functions in the same order,
 * ending with ZLastOne after the last real function.
 */
using CCWin.SkinControl;
using CCWin.SkinClass;
using log4net;
using CCWin;
using CSDDCHelperAPILib;
using CDirectoryDealLib;
using ILoggerLib;
using CSDDCHelperAPILib.VCPCodeCmd;
using log4net.Config;
using System;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;
using Microsoft.Win32;
using DraraNo.MutiLanguage;

namespace DraraNo
{
    public partial class GMenu : CCSkinMain
    {
        /// <summary>
        /// 取消透明度
        /// </summary>
        private void CancelDisplayOpacis()
        {
            // The chained assignment sets SkinOpacity to 1 and then Opacity to the same value, so
            // the skin and the window stay in step.
            Opacity = SkinOpacity = 1;
            if (skinTrackBarDisplay__Transparence.Enabled)
            {
                // A black label marks the slider as disabled; OpacisDeal switches it back to white
                // when it unlocks the slider.
                skinLabelDisplay_Transparence.ForeColor = Color.Black;
                skinTrackBarDisplay__Transparence.Enabled = false;
            }
        }
        /// <summary>
        /// 恢复透明度
        /// </summary>
        private void OpacisDeal()
        {
            // Reads the saved opacity from the settings singleton on every call, so a changed
            // config value takes effect on the next restore.
            Opacity = SkinOpacity = GMenuSetting.CGMenuSetting.getInstance().CGMenuConfig.Opacity;
            if (!skinTrackBarDisplay__Transparence.Enabled)
            {
                skinLabelDisplay_Transparence.ForeColor = Color.White;
                skinTrackBarDisplay__Transparence.Enabled = true;
            }
        }

        #region JSON 自定义热键数据结构
        /// <summary>
        /// A plain property bag for JSON; the parameterless constructor lets a deserializer create
        /// it and then fill the properties by name.
        /// </summary>
        public class hotKeyJson
        {
            public hotKeyJson() { }
            /// <summary>
            /// Parameters come in Dec/Add pairs in enum order; the first pair, ModeDecTmp and
            /// ModeAddTmp, fills GameModeDec and GameModeAdd.
            /// </summary>
            public hotKeyJson(  string ModeDecTmp,string ModeAddTmp,
                                string BrightnessDecTmp, string BrightnessAddTmp,
                                string ShadowControlDecTmp, string ShadowControlAddTmp,
                                string LEDColorDecTmp,  string LEDColorAddTmp,
                                string LightFXDecTmp,string LightFXAddTmp,
                                string LineOutVolumeDecTmp,string LineOutVolumeAddTmp)
            {
                GameModeDec = ModeDecTmp;
                GameModeAdd = ModeAddTmp;
                BrightnessDec = BrightnessDecTmp;
                BrightnessAdd = BrightnessAddTmp;
                ShadowControlDec = ShadowControlDecTmp;
                ShadowControlAdd = ShadowControlAddTmp;
                LEDColorDec = LEDColorDecTmp;
                LEDColorAdd = LEDColorAddTmp;
                LightFXDec = LightFXDecTmp;
                LightFXAdd = LightFXAddTmp;
                LineOutVolumeDec = LineOutVolumeDecTmp;
                LineOutVolumeAdd = LineOutVolumeAddTmp;
            }
            public String GameModeDec { get; set; }
            public String GameModeAdd { get; set; }
            public String BrightnessDec { get;set; }
            public String BrightnessAdd { get;set; }
            public String ShadowControlDec { get;set; }
            public String ShadowControlAdd { get;set; }
            public String LEDColorDec { get;set; }
            public String LEDColorAdd { get;set; }
            public String LightFXDec { get;set; }
            public String LightFXAdd { get;set; }
            public String LineOutVolumeDec { get;set; }
            public String LineOutVolumeAdd { get;set; }
        }
        #endregion JSON 自定义热键数据结构
        #region 自定义热键枚举
        /// <summary>
        /// The order matches the property pairs of hotKeyJson. Members take the default values 0
        /// through 6, so ZLastOne equals the number of real functions.
        /// </summary>
        public enum HotKeyFunCallBack_E
        {
            GameMode,
            Brightness,
            ShadowControl,
            LEDColor,
            LightFX,
            LineOutVolume,
            ZLastOne
        }
        #endregion

    }
}
