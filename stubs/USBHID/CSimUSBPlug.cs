// Stand-in for plugging USB devices in and out, and for the system's WM_DEVICECHANGE broadcast:
// USBDevices.txt beside the program lists the simulated devices plugged in, one name a line (AZ2,
// KMB, OA6; any other line, such as "#OA6", plugs nothing). Without the file all three are
// plugged in. A line "KMB 3" also turns the keyboard's profile key to profile 3 (1 to 5; see
// CSimDeviceKMB.fnProfileKey). The file is read at start and then twice a second; on a change,
// the program's open top-level windows get WM_DEVICECHANGE (removal, then arrival) in their
// WndProc on their UI thread, as the system broadcasts it to top-level windows.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace USBHIDControl
{
    internal static class CSimUSBPlug
    {
        private const int WM_DEVICECHANGE = 0x0219;
        private const int DBT_DEVICEARRIVAL = 0x8000;
        private const int DBT_DEVICEREMOVECOMPLETE = 0x8004;

        private static readonly string sPlugFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "USBDevices.txt");
        private static readonly MethodInfo methodInfoWndProc =
            typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic);
        private static string sPlugList;
        private static System.Threading.Timer timerPlugFile;

        /// <summary>
        /// Plugs in the listed devices and starts watching the file.
        /// </summary>
        public static void fnStart()
        {
            sPlugList = fnReadPlugList();
            fnPlug(sPlugList);
            timerPlugFile = new System.Threading.Timer(fnTimerPlugFile, null, 500, Timeout.Infinite);
        }

        private static string fnReadPlugList()
        {
            try
            {
                return File.Exists(sPlugFile) ? File.ReadAllText(sPlugFile) : "AZ2\nKMB\nOA6";
            }
            catch (IOException)
            {
                // Being written: read again next time.
                return sPlugList;
            }
        }

        private static void fnTimerPlugFile(object state)
        {
            string sPlugListNew = fnReadPlugList();
            if (sPlugListNew != sPlugList)
            {
                sPlugList = sPlugListNew;
                int iChanges = fnPlug(sPlugList);
                if ((iChanges & 2) != 0)
                {
                    fnSendDeviceChange(DBT_DEVICEREMOVECOMPLETE);
                }
                if ((iChanges & 1) != 0)
                {
                    fnSendDeviceChange(DBT_DEVICEARRIVAL);
                }
            }
            timerPlugFile.Change(500, Timeout.Infinite);
        }

        /// <summary>
        /// Plugs each device in or out as the list says; the result has bit 0 set when one came
        /// in, bit 1 when one went out.
        /// </summary>
        private static int fnPlug(string sList)
        {
            string[] asLine = sList.Split('\n').Select(s => s.Trim()).ToArray();
            int iChanges = 0;
            lock (WindowsUSBAPI.objectLock)
            {
                foreach (CSimHidDevice cSimHidDevice in WindowsUSBAPI.acSimHidDevice)
                {
                    string sLine = asLine.FirstOrDefault(s => s.Split(' ')[0] == cSimHidDevice.sName);
                    bool bPlugged = sLine != null;
                    if (bPlugged != cSimHidDevice.bPlugged)
                    {
                        cSimHidDevice.fnSetPlugged(bPlugged);
                        iChanges |= bPlugged ? 1 : 2;
                    }
                    if (bPlugged && (cSimHidDevice is CSimDeviceKMB))
                    {
                        ((CSimDeviceKMB)cSimHidDevice).fnProfileKey(sLine.Substring(cSimHidDevice.sName.Length).Trim());
                    }
                }
            }
            return iChanges;
        }

        private static void fnSendDeviceChange(int iEvent)
        {
            // Forms shown inside another (TopLevel false) are child windows: not sent to, nor given a
            // window by asking for their handle.
            foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.TopLevel).ToArray())
            {
                try
                {
                    form.BeginInvoke(new Action(() =>
                        methodInfoWndProc.Invoke(form, new object[] { Message.Create(form.Handle, WM_DEVICECHANGE, new IntPtr(iEvent), IntPtr.Zero) })));
                }
                catch (InvalidOperationException)
                {
                    // The form has no window (yet or any more).
                }
            }
        }
    }
}
