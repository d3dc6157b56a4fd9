/*
 * Wires the five low-blue toolbar buttons to one shared click handler, and offers two
 * parameterless entry points into the bool overload of GMenu_LowBlueModeIni that differ only in
 * the flag they pass.
 */
using System.Windows.Forms;

using DraraNo.GMenuSetting;
using log4net;

using CToolClassLib.StrDeal;

namespace DraraNo
{
    partial class GMenu
    {
        #region LowBlue Mode
        //添加事件
        private void GMenu_LowBlueModeUIEventIni()
        {
            // All five buttons share one handler, and running this method again would make each
            // click invoke it twice.
            toolStripButtonLowBlueOff.Click += toolStripButtonLowBlue_Click;
            toolStripButtonLowBlueMultiMedia.Click += toolStripButtonLowBlue_Click;
            toolStripButtonLowBlueIntent.Click += toolStripButtonLowBlue_Click;
            toolStripButtonLowBlueOffice.Click += toolStripButtonLowBlue_Click;
            toolStripButtonLowBlueReading.Click += toolStripButtonLowBlue_Click;
        }

        #region LowBlue Mode Change UI
        //第一次初始化界面强制更新
        private void GMenu_LowBlueModeIni()
        {
            // Passes false; the configuration-loading wrapper below passes true.
            GMenu_LowBlueModeIni(false);
        }

        //第一次从配置文件加载属性UI
        private void GMenu_LowBlueModeLoadXML()
        {
            GMenu_LowBlueModeIni(true);
        }
        #endregion
        #endregion
    }
}
