// Stand-in for the user32 foreground-window calls (GetForegroundWindow,
// GetWindowThreadProcessId) and the desktop test: only the program's own windows can be seen
// here, so the foreground window is the program's active form, or the desktop when no form of
// the program is on screen. Where no window manager tells which form is active, it is the one
// holding the focus, else the one last clicked. The tray's balloon tip, which Mono shows as a
// form of the program, belongs to the system on Windows and is no form of the program here
// either.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;

namespace CToolClassLib.Sys
{
    public static class CWinSysGetWnd
    {
        /// <summary>
        /// Stands for the desktop's window. No process that draws it can be seen here, so it is
        /// reported as a window of this process.
        /// </summary>
        private static readonly IntPtr hWndDesktop = new IntPtr(-1);

        /// <summary>
        /// The desktop's window while no form of the program is on screen; else the handle of
        /// the program's active form, or IntPtr.Zero when none is.
        /// </summary>
        public static IntPtr GetForegroundWindow()
        {
            if (IsOnDesktop())
            {
                return hWndDesktop;
            }
            Form formClicked = CWinSysInputFilter.formLastClicked;
            Form form = Form.ActiveForm ?? ProgramForms().FirstOrDefault(f => f.ContainsFocus)
                ?? ProgramForms().FirstOrDefault(f => f == formClicked && f.Visible);
            return form == null ? IntPtr.Zero : form.Handle;
        }

        /// <summary>
        /// iProcessId: this process for a window of the program or the desktop, 0 for an unknown
        /// handle.
        /// </summary>
        public static void GetWindowThreadProcessId(IntPtr hWnd, out int iProcessId)
        {
            iProcessId = (hWnd == hWndDesktop || Control.FromHandle(hWnd) != null) ? Process.GetCurrentProcess().Id : 0;
        }

        /// <summary>
        /// True when no top-level form of the program is shown unminimised.
        /// </summary>
        public static bool IsOnDesktop()
        {
            return !ProgramForms().Any(f =>
                f.TopLevel && f.Visible && f.WindowState != FormWindowState.Minimized);
        }

        private static IEnumerable<Form> ProgramForms()
        {
            return Application.OpenForms.Cast<Form>().Where(f => f.GetType().DeclaringType != typeof(NotifyIcon));
        }
    }
}
