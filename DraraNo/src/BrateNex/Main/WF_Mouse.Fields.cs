/*
 * Holds fields for the partial WF_Mouse form: a static log tag read by reflection from the
 * declaring type, and a private enum naming red, green and blue channels.
 */
using CCSkinControlUILib;
using System;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace DraraNo.BrateNex.Main
{
    /// <summary>
    /// 获取鼠标窗口
    /// </summary>
    public partial class WF_Mouse : WF_Base, IWinformUIIni
    {
        /// <summary>
        /// 调试-log标识
        /// </summary>
        private static Type LOG_TAG = System.Reflection.MethodBase.GetCurrentMethod().DeclaringType;

        #region 私有数据

        /// <summary>
        /// 颜色-RGB
        /// </summary>
        private enum ERGB
        {
            /// <summary>
            /// The channels take positions 0, 1 and 2 in R, G, B order.
            /// </summary>
            A0_R = 0,
            A1_G = 1,
            A2_B = 2,
        }
        #endregion


    }
}
