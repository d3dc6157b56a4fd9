/*
 * Tests CUSBDevice against the device interface nodes present on the machine, which are listed
 * through the WindowsUSBAPI wrappers of the Windows device setup calls. The tests expect a device
 * with vendor 0x3938 under two product ids, each with a collection on its own usage page. A device
 * only opens after JudgeIsThisDeviceNode has matched its node by ids and usage page. Output
 * reports go out through WriteUSBHID and replies come back through DataReceived. Rewriting
 * USBDevices.txt in the test folder is expected to unplug a device and plug it back in.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using DraraNo.BrateNex.Dev;
using USBHIDControl;
using Xunit;

namespace DraraNo.Tests
{
    public class USBDeviceTests
    {
        /// <summary>
        /// The device nodes present, listed as the hot-plug scan lists them.
        /// </summary>
        private static List<string> fnDeviceNodes()
        {
            List<string> lsNode = new List<string>();
            Guid guid = Guid.Empty;
            // Fills in the interface class guid whose present interfaces are listed below.
            WindowsUSBAPI.GetDeviceGuid(ref guid);
            IntPtr hDeviceInfoList = WindowsUSBAPI.GetClassDevOfHandle(guid);
            WindowsUSBAPI.SP_DEVICE_INTERFACE_DATA ifcData = new WindowsUSBAPI.SP_DEVICE_INTERFACE_DATA();
            // Enumeration stops when GetEnumDeviceInterfaces returns false for an index past the
            // last interface; ifcData is reused for every index.
            for (uint i = 0; WindowsUSBAPI.GetEnumDeviceInterfaces(hDeviceInfoList, ref guid, i, ref ifcData); i++)
            {
                int iSize = 0;
                // The first call, with no buffer, only reports the size needed in iSize; the
                // second call fills the buffer allocated with that size.
                WindowsUSBAPI.GetDeviceInterfaceDetail(hDeviceInfoList, ref ifcData, IntPtr.Zero, ref iSize);
                IntPtr pDetail = Marshal.AllocHGlobal(iSize);
                Assert.True(WindowsUSBAPI.GetDeviceInterfaceDetail(hDeviceInfoList, ref ifcData, pDetail, ref iSize));
                // The detail structure begins with a 4-byte size field, so the device path string
                // starts 4 bytes in.
                lsNode.Add(Marshal.PtrToStringAuto(pDetail + 4));
                Marshal.FreeHGlobal(pDetail);
            }
            // The list handle is released once every path has been copied into a managed string.
            WindowsUSBAPI.DestroyDeviceInfoList(hDeviceInfoList);
            return lsNode;
        }

        private static CUSBDevice fnOpen(int iPID, int iUsagePage)
        {
            // Passes the usage page as both usage page and usage, then requires exactly one
            // present node to match, so every caller starts with the device attached and its node
            // recorded.
            CUSBDevice cUSBDevice = new CUSBDevice(0x3938, iPID, iUsagePage, iUsagePage, "WF_Test", true);
            Assert.Single(fnDeviceNodes(), cUSBDevice.JudgeIsThisDeviceNode);
            return cUSBDevice;
        }

        [Fact]
        public void ADeviceIsOnlyTheNodeWithItsIdsAndUsagePage()
        {
            List<string> lsNode = fnDeviceNodes();
            CUSBDevice cMouse = new CUSBDevice(0x3938, 0x1161, 0xFF32, 0xFF32, "WF_Mouse", true);
            // The usage page of the one collection and the usage of the other.
            CUSBDevice cMouseMixed = new CUSBDevice(0x3938, 0x1161, 0x0001, 0xFF32, "WF_Mouse", true);

            // A new device has no node yet: it can neither open nor write until
            // JudgeIsThisDeviceNode has matched one.
            Assert.False(cMouse.GetDeviceInfo());
            Assert.False(cMouse.WriteUSBHID(0x01, 0x04));

            // The mouse's first collection (a plain mouse) has its ids but not its usage page.
            Assert.Equal(lsNode.Where(s => s.Contains("vid_3938&pid_1161&mi_01")), lsNode.Where(cMouse.JudgeIsThisDeviceNode));
            // Running the nodes through JudgeIsThisDeviceNode above gave the device its node, so
            // it now opens.
            Assert.True(cMouse.GetDeviceInfo());
            // Mixing one collection's usage page with the other's usage matches no node, and that
            // device stays unable to open.
            Assert.DoesNotContain(lsNode, cMouseMixed.JudgeIsThisDeviceNode);
            Assert.False(cMouseMixed.GetDeviceInfo());
        }

        [Fact]
        public void OutputReportsCarryCommandAddressLengthAndDataAndRepliesComeWithoutTheirId()
        {
            CUSBDevice cMouse = fnOpen(0x1161, 0xFF32);
            // Replies arrive on DataReceived from another thread; the blocking queue hands them to
            // the test with a timeout.
            BlockingCollection<byte[]> queueReport = new BlockingCollection<byte[]>();
            cMouse.DataReceived += (sender, e) => queueReport.Add(((WindowsUSBAPI.Report)e).reportBuff);
            byte[] abReply;

            // READ of what WRITE stored at 0x3F10, in the mouse's reserved memory.
            Assert.True(cMouse.WriteUSBHID(0x04, 0x04, 0x3F10, 3, new byte[] { 7, 8, 9 }));
            // A READ of 3 bytes at 0x3F10, sent without a payload.
            Assert.True(cMouse.WriteUSBHID(0x03, 0x04, 0x3F10, 3, null));
            Assert.True(queueReport.TryTake(out abReply, 5000));
            // Replies are 63 bytes with the report id already stripped, so byte 0 is the command.
            Assert.Equal(63, abReply.Length);
            // The reply echoes command 0x03, then the address low byte first (0x3F10 becomes 0x10,
            // 0x3F), then the length 3, then the bytes written earlier: 7, 8, 9.
            Assert.Equal(new byte[] { 0x03, 0x10, 0x3F, 3, 7, 8, 9 }, abReply.Take(7));

            // The command alone: STATE.
            Assert.True(cMouse.WriteUSBHID(0x01, 0x04));
            Assert.True(queueReport.TryTake(out abReply, 5000));
            // Only the command byte of the STATE reply is checked.
            Assert.Equal(0x01, abReply[0]);
        }

        [Fact]
        public void UnpluggingKillsTheOpenDeviceAndPluggingInLetsItOpenAgain()
        {
            string sPlugFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "USBDevices.txt");
            // Kept so the plug list can be restored afterwards, or null so the file is deleted if
            // the test created it.
            string sPlugList = File.Exists(sPlugFile) ? File.ReadAllText(sPlugFile) : null;
            CUSBDevice cPad = fnOpen(0x1162, 0xFF33);
            ManualResetEvent eventRemoved = new ManualResetEvent(false);
            cPad.DeviceRemoved += (sender, e) => eventRemoved.Set();
            try
            {
                // Writing the list with OA6 prefixed by # is expected to unplug the pad and raise
                // DeviceRemoved within five seconds.
                File.WriteAllText(sPlugFile, "AZ2\nKMB\n#OA6\n");
                Assert.True(eventRemoved.WaitOne(5000));
                // After removal the device can neither reopen nor write, and its node is gone from
                // the list.
                Assert.False(cPad.GetDeviceInfo());
                Assert.False(cPad.WriteUSBHID(0x03, 0x04, 0, 1, null));
                Assert.DoesNotContain(fnDeviceNodes(), cPad.JudgeIsThisDeviceNode);

                // With OA6 listed again, the node comes back some time later, so the list is
                // polled for up to five seconds.
                File.WriteAllText(sPlugFile, "AZ2\nKMB\nOA6\n");
                Assert.True(SpinWait.SpinUntil(() => fnDeviceNodes().Any(cPad.JudgeIsThisDeviceNode), 5000));
                // The same object reopens and writes once its node is back; no new instance is
                // needed.
                Assert.True(cPad.GetDeviceInfo());
                Assert.True(cPad.WriteUSBHID(0x03, 0x04, 0, 1, null));
            }
            finally
            {
                if (sPlugList == null)
                {
                    File.Delete(sPlugFile);
                }
                else
                {
                    File.WriteAllText(sPlugFile, sPlugList);
                }
            }
        }
    }
}
