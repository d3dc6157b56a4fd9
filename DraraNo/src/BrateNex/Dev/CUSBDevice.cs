using System;
using System.Reflection;
using System.Threading;
using log4net;
using USBHIDControl;

namespace DraraNo.BrateNex.Dev
{
    /// <summary>
    /// One HID device, known by VID, PID, usage page and usage: the base of the device classes.
    /// The hot-plug scan offers every device node to JudgeIsThisDeviceNode, which opens the node
    /// that is this device; its input reports then arrive through DataReceived, read on a thread
    /// of its own. The steps of a device (GetDeviceInfo ... fnExistSweeping) do nothing here.
    /// </summary>
    public class CUSBDevice
    {
        private static Type LOG_TAG = MethodBase.GetCurrentMethod().DeclaringType;

        private int iUsagePage;
        private int iUsage;
        private string sUSBDeviceNameWithUI;
        private bool bReadThread;

        /// <summary>
        /// The "vid_xxxx&amp;pid_xxxx" part of the device's node paths.
        /// </summary>
        private string sVidPid;
        private string sDevicePath;
        private object objectLockOpen = new object();
        private CUSBDeviceLANRALIN cUSBDeviceLANRALIN = new CUSBDeviceLANRALIN();

        /// <summary>
        /// The open device, or INVALID_HANDLE_VALUE while it is not plugged in.
        /// </summary>
        protected IntPtr G_HidDeviceObject = WindowsUSBAPI.INVALID_HANDLE_VALUE;
        protected WindowsUSBAPI.HIDP_CAPS hIDP_CAPS;

        /// <summary>
        /// An input report; the EventArgs is a WindowsUSBAPI.Report whose reportBuff holds the
        /// report without its ID byte. Raised on the reading thread.
        /// </summary>
        public event EventHandler DataReceived;

        /// <summary>
        /// The open device failed (unplugged). Raised on the reading thread.
        /// </summary>
        public event EventHandler DeviceRemoved;

        /// <summary>
        /// sUSBDeviceNameWithUITmp names the page that shows the device; bReadThreadTmp starts the
        /// thread that reads input reports whenever the device is opened.
        /// </summary>
        public CUSBDevice(int iVIDTmp, int iPIDTmp, int iUsagePageTmp, int iUsageTmp, string sUSBDeviceNameWithUITmp, bool bReadThreadTmp)
        {
            sVidPid = string.Format("vid_{0:x4}&pid_{1:x4}", iVIDTmp, iPIDTmp);
            iUsagePage = iUsagePageTmp;
            iUsage = iUsageTmp;
            sUSBDeviceNameWithUI = sUSBDeviceNameWithUITmp;
            bReadThread = bReadThreadTmp;
        }

        public string getUSBDeviceNameWithUI()
        {
            return sUSBDeviceNameWithUI;
        }

        public CUSBDeviceLANRALIN getCUSBDeviceLANRALIN_c()
        {
            return cUSBDeviceLANRALIN;
        }

        /// <summary>
        /// True when the node at sPath is this device: its path names the VID and PID and the
        /// collection behind it has the usage page and usage. The node is then opened and kept,
        /// unless it is the one already open.
        /// </summary>
        public bool JudgeIsThisDeviceNode(string sPath)
        {
            if (sPath.IndexOf(sVidPid, StringComparison.OrdinalIgnoreCase) < 0)
            {
                return false;
            }
            lock (objectLockOpen)
            {
                if (sPath.Equals(sDevicePath) && (G_HidDeviceObject != WindowsUSBAPI.INVALID_HANDLE_VALUE))
                {
                    return true;
                }
                IntPtr hDevice = WindowsUSBAPI.CreateFile(sPath);
                if (hDevice == WindowsUSBAPI.INVALID_HANDLE_VALUE)
                {
                    return false;
                }
                WindowsUSBAPI.HIDP_CAPS hIDP_CAPSTmp = new WindowsUSBAPI.HIDP_CAPS();
                if (!WindowsUSBAPI.HidP_GetCaps(hDevice, ref hIDP_CAPSTmp) || (hIDP_CAPSTmp.UsagePage != iUsagePage) || (hIDP_CAPSTmp.Usage != iUsage))
                {
                    WindowsUSBAPI.CloseHandle(hDevice);
                    return false;
                }
                // The new handle is in place before the old one closes, so the old reading thread
                // does not take the close for a removal.
                IntPtr hOldDevice = G_HidDeviceObject;
                hIDP_CAPS = hIDP_CAPSTmp;
                G_HidDeviceObject = hDevice;
                sDevicePath = sPath;
                WindowsUSBAPI.CloseHandle(hOldDevice);
                if (bReadThread)
                {
                    new Thread(() => fnReadThread(hDevice, hIDP_CAPSTmp.InputReportByteLength)) { IsBackground = true }.Start();
                }
                return true;
            }
        }

        /// <summary>
        /// Reads input reports until the handle fails. When it is still the device's handle, the
        /// device is then closed and DeviceRemoved raised.
        /// </summary>
        private void fnReadThread(IntPtr hDevice, int iInputReportByteLength)
        {
            byte[] abReport = new byte[iInputReportByteLength];
            while (WindowsUSBAPI.ReadFile(hDevice, abReport))
            {
                byte[] abData = new byte[abReport.Length - 1];
                Array.Copy(abReport, 1, abData, 0, abData.Length);
                try
                {
                    DataReceived?.Invoke(this, new WindowsUSBAPI.Report(abReport[0], abData));
                }
                catch (Exception e)
                {
                    LogManager.GetLogger(LOG_TAG).Error(e.ToString());
                }
            }
            WindowsUSBAPI.CloseHandle(hDevice);
            if (Interlocked.CompareExchange(ref G_HidDeviceObject, WindowsUSBAPI.INVALID_HANDLE_VALUE, hDevice) == hDevice)
            {
                DeviceRemoved?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Sends output report bReportID with the command byte alone.
        /// </summary>
        public bool WriteUSBHID(byte bCmd, byte bReportID)
        {
            return WriteUSBHID(bCmd, bReportID, 0);
        }

        /// <summary>
        /// Sends output report bReportID: command, then bValue.
        /// </summary>
        public bool WriteUSBHID(byte bCmd, byte bReportID, byte bValue)
        {
            return fnWriteReport(new byte[] { bReportID, bCmd, bValue }, null, 0);
        }

        /// <summary>
        /// Sends output report bReportID: command, address low and high byte, length byte, then
        /// uLength bytes of abData (zeros when abData is null). The report has room for
        /// OutputReportByteLength - 5 data bytes.
        /// </summary>
        public bool WriteUSBHID(byte bCmd, byte bReportID, UInt16 uAddr, UInt32 uLength, byte[] abData)
        {
            return fnWriteReport(new byte[] { bReportID, bCmd, (byte)uAddr, (byte)(uAddr >> 8), (byte)uLength }, abData, (int)uLength);
        }

        /// <summary>
        /// The report at its full output length: abHead, then iLength bytes of abData. False when
        /// the device is not open or the write fails.
        /// </summary>
        private bool fnWriteReport(byte[] abHead, byte[] abData, int iLength)
        {
            if (G_HidDeviceObject == WindowsUSBAPI.INVALID_HANDLE_VALUE)
            {
                return false;
            }
            byte[] abReport = new byte[hIDP_CAPS.OutputReportByteLength];
            abHead.CopyTo(abReport, 0);
            if (abData != null)
            {
                Array.Copy(abData, 0, abReport, abHead.Length, iLength);
            }
            return WindowsUSBAPI.WriteFile(G_HidDeviceObject, abReport);
        }

        /// <summary>
        /// Reads what the device tells about itself; here only whether it is open.
        /// </summary>
        public virtual bool GetDeviceInfo()
        {
            return G_HidDeviceObject != WindowsUSBAPI.INVALID_HANDLE_VALUE;
        }

        /// <summary>
        /// Asks the device for its stored settings; true when every request went out.
        /// </summary>
        public virtual bool GetDeviceData()
        {
            return true;
        }

        /// <summary>
        /// Takes the settings read from the device into the profiles where they are valid.
        /// </summary>
        public virtual void DeviceDataCheck()
        {
        }

        /// <summary>
        /// Sends profile iFileIndex to the device; bForce sends it even where it seems unchanged.
        /// </summary>
        public virtual void ParameterToDevice(int iFileIndex, bool bForce)
        {
        }

        public virtual void ParameterNvrToDeviceTemp(int iIdx, bool bForce = false)
        {
        }

        /// <summary>
        /// Hooks the device's handlers to DataReceived and DeviceRemoved.
        /// </summary>
        public virtual void fnUSBEventIni()
        {
        }

        /// <summary>
        /// Gives the device the system tick count, the time base of synced light effects.
        /// </summary>
        public virtual void SysTickCountToDevice()
        {
        }

        /// <summary>
        /// The device's part of leaving: what it still needs done when the program closes, hides
        /// or saves.
        /// </summary>
        public virtual void fnExistSweeping()
        {
        }
    }
}
