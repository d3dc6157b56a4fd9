// Stand-in for the user32 foreground-window calls (GetForegroundWindow,
// GetWindowThreadProcessId) and the desktop test: only the program's own windows can be seen
// here, so the foreground window is the program's active form, and the desktop shows when no
// form of the program is on screen.
using System;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;

namespace CToolClassLib.Sys
{
    public static class CWinSysGetWnd
    {
        /// <summary>
        /// The handle of the program's active form (the one holding the focus where no window
        /// manager tells which is active), or IntPtr.Zero when none is.
        /// </summary>
        public static IntPtr GetForegroundWindow()
        {
            Form form = Form.ActiveForm ?? Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.ContainsFocus);
            return form == null ? IntPtr.Zero : form.Handle;
        }

        /// <summary>
        /// iProcessId: this process for a window of the program, 0 for an unknown handle.
        /// </summary>
        public static void GetWindowThreadProcessId(IntPtr hWnd, out int iProcessId)
        {
            iProcessId = Control.FromHandle(hWnd) != null ? Process.GetCurrentProcess().Id : 0;
        }

        /// <summary>
        /// True when no top-level form of the program is shown unminimised.
        /// </summary>
        public static bool IsOnDesktop()
        {
            return !Application.OpenForms.Cast<Form>().Any(f =>
                f.TopLevel && f.Visible && f.WindowState != FormWindowState.Minimized);
        }
    }
}
