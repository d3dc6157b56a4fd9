/*
 * Sets the window's opacity and skin opacity from the stored menu configuration.
 */
using CCWin;
using DraraNo.GMenuSetting;

namespace DraraNo
{
    public partial class GMenu : CCSkinMain
    {
        private void OpacityIni() { Opacity = SkinOpacity = CGMenuSetting.getInstance().CGMenuConfig.Opacity; }

    }
}
