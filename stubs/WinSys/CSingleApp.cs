// Stand-in for sending a message to a window found by its title (user32 FindWindow and
// SendMessage): only the program's own windows can be reached here. The message goes straight to
// the WndProc of the program's open form with that title, on the form's UI thread, and returns
// when the form has handled it, as SendMessage does.
using System;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace CToolClassLib.App
{
    public static class CSingleApp
    {
        /// <summary>
        /// The data sent with a message; the receiver reads it back with
        /// m.GetLParam(typeof(COPYDATASTRUCT)).
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct COPYDATASTRUCT
        {
            public int cbData;
            [MarshalAs(UnmanagedType.LPWStr)]
            public string lpData;
        }

        private static readonly MethodInfo methodInfoWndProc =
            typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic);

        /// <summary>
        /// Sends message iMsg with the data to the open form whose Text is sTitle. False when no
        /// such form is open.
        /// </summary>
        public static bool SendMessageWindows(string sTitle, int iMsg, COPYDATASTRUCT cOPYDATASTRUCT)
        {
            Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == sTitle);
            if (form == null)
            {
                return false;
            }
            Action actionSend = () =>
            {
                IntPtr pData = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(COPYDATASTRUCT)));
                try
                {
                    Marshal.StructureToPtr(cOPYDATASTRUCT, pData, false);
                    methodInfoWndProc.Invoke(form, new object[] { Message.Create(form.Handle, iMsg, IntPtr.Zero, pData) });
                }
                finally
                {
                    Marshal.DestroyStructure(pData, typeof(COPYDATASTRUCT));
                    Marshal.FreeHGlobal(pData);
                }
            };
            if (form.InvokeRequired)
            {
                form.Invoke(actionSend);
            }
            else
            {
                actionSend();
            }
            return true;
        }
    }
}
