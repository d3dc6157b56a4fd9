using System.Reflection;
using System.Windows.Forms;

namespace CToolClassLib.UIControl
{
    public static class CControlDeal
    {
        public static void SetControlEnabled(Control control, bool bEnabled)
        {
            control.Enabled = bEnabled;
        }

        /// <summary>
        /// Turns on the control's protected DoubleBuffered property, so it redraws without
        /// flicker.
        /// </summary>
        public static void SetDoubleBuffered(Control control)
        {
            typeof(Control).GetProperty("DoubleBuffered", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(control, true, null);
        }

        /// <summary>
        /// Remembers in control.Tag which of its buttons was operated last. True when
        /// sControlName is that button again; otherwise it is stored and false returned.
        /// </summary>
        public static bool judgeControlSameOperate(Control control, string sControlName)
        {
            if (sControlName.Equals(control.Tag))
            {
                return true;
            }
            control.Tag = sControlName;
            return false;
        }
    }
}
