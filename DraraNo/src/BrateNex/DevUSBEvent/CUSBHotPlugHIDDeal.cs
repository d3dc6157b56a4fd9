/*
 * Lists the paths of present HID device interfaces through the WindowsUSBAPI wrappers. It matches
 * them against a static list of three connection states, one per device object. A lazily created
 * single instance runs the scan. The scan clears every state's current flag, then sets it for each
 * device that recognises one of the paths. The UI page stays on its index only if that device is
 * connected; otherwise it moves to the lowest connected index.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Reflection;
using System.Security;
using System.Collections.Concurrent;
using log4net;
using DraraNo.BrateNex.Dev;
using DraraNo.BrateNex.Main;
using WindowsUSBAPI = USBHIDControl.WindowsUSBAPI;

namespace DraraNo.BrateNex.DevUSBEvent
{
    public class CUSBHotPlugHIDDeal
    {
        private const int MAX_USB_DEVICES = 64;

        /// <summary>
        /// Gets the HID class GUID and opens the device info set for it. For interface indices 0 to
        /// 63 it asks for the detail data twice: first with a null buffer to learn the size needed,
        /// then with a buffer of that size. Indices past the last interface fail the enumerate call
        /// and are skipped.
        /// </summary>
        private void GetDeviceList(ref List<string> deviceList)
        {
            Guid hidGuid = Guid.Empty;
            WindowsUSBAPI.GetDeviceGuid(ref hidGuid);

            IntPtr hDevInfo = WindowsUSBAPI.GetClassDevOfHandle(hidGuid);
            if (hDevInfo != IntPtr.Zero)
            {
                WindowsUSBAPI.SP_DEVICE_INTERFACE_DATA ifcData;
                ifcData = new WindowsUSBAPI.SP_DEVICE_INTERFACE_DATA();
                ifcData.cbSize = Marshal.SizeOf(ifcData);

                for (uint i = 0; i < MAX_USB_DEVICES; i++)
                {
                    if (WindowsUSBAPI.GetEnumDeviceInterfaces(hDevInfo, ref hidGuid, i, ref ifcData))
                    {
                        int size = 0;
                        WindowsUSBAPI.GetDeviceInterfaceDetail(hDevInfo, ref ifcData, IntPtr.Zero, ref size);

                        IntPtr detailIfc = Marshal.AllocHGlobal(size);
                        // cbSize is set to the struct's own marshalled size, which the detail call
                        // checks, while the buffer itself is size bytes long.
                        Marshal.StructureToPtr(new WindowsUSBAPI.SP_DEVICE_INTERFACE_DETAIL_DATA
                        {
                            cbSize = Marshal.SizeOf(typeof(WindowsUSBAPI.SP_DEVICE_INTERFACE_DETAIL_DATA))
                        }, detailIfc, false);

                        if (WindowsUSBAPI.GetDeviceInterfaceDetail(hDevInfo, ref ifcData, detailIfc, ref size))
                        {
                            // The path text starts right after the 4-byte cbSize field at the
                            // front of the detail buffer.
                            deviceList.Add(Marshal.PtrToStringAuto(detailIfc + 4));
                        }

                        Marshal.FreeHGlobal(detailIfc);
                    }
                }
            }
            WindowsUSBAPI.DestroyDeviceInfoList(hDevInfo);
        }

        /// <summary>
        /// Created on the first call to the getter, with no locking around the null check.
        /// </summary>
        private static CUSBHotPlugHIDDeal CUSBHIDHotPlug_c;
        public static CUSBHotPlugHIDDeal getCUSBHIDHotPlug_c()
        {
            if (CUSBHIDHotPlug_c == null)
            {
                CUSBHIDHotPlug_c = new CUSBHotPlugHIDDeal();
            }
            return (CUSBHIDHotPlug_c);
        }
        private List<string> USBDeviceActivityList = new List<string>();
        public void USBHIDHotPlugDeviceConnectStateIni()
        {
            int iIndex;
            USBDeviceActivityList.Clear();
            GetDeviceList(ref USBDeviceActivityList);
            // Every device starts as disconnected, so devices missing from the new path list end
            // up false.
            for (iIndex = 0; iIndex < CUSBDeviceConnectState_cList.Count; iIndex++)
            {
                CUSBDeviceConnectState_cList[iIndex].bCurConnectState = false;
            }
            bool bFound = false;
            // Starts at the last index and ends at the lowest connected index. With only devices 1
            // and 2 connected it becomes 1; with none connected it stays 2.
            int iTopDevice = CUSBDeviceConnectState_cList.Count - 1;
            for (iIndex = 0; iIndex < CUSBDeviceConnectState_cList.Count; iIndex++)
            {
                foreach (var item in USBDeviceActivityList)
                {
                    if (CUSBDeviceConnectState_cList[iIndex].CUSBDevice_c.JudgeIsThisDeviceNode(item))
                    {
                        CUSBDeviceConnectState_cList[iIndex].bCurConnectState = true;
                        if (iIndex == CUSBDeviceConnectState.getCurUIPageID())
                        {
                            bFound = true;
                        }
                        // Both branches break, so each device stops at its first matching path.
                        if (iIndex < iTopDevice)
                        {
                            iTopDevice = iIndex;
                            break;
                        }
                        else
                        {
                            break;
                        }
                    }
                }
            }
            // If the shown device is absent, the page moves to iTopDevice; page 0 with only device
            // 2 present becomes page 2.
            if (!bFound)
            {
                CUSBDeviceConnectState.setCurUIPageID(iTopDevice);
            }
        }

        /// <summary>
        /// ZZ_LastOne comes after the three device entries, so its value 3 equals the device count.
        /// </summary>
        public enum Device_E
        {
            A0_CDeviceAZ2,
            A1_CDeviceKMB,
            A2_CDeviceOA6,

            ZZ_LastOne
        }
        
        private static Type LOG_TAG = MethodBase.GetCurrentMethod().DeclaringType;
        public static CDeviceAZ2 cDeviceAZ2 = new CDeviceAZ2(typeof(WF_Mouse).Name);
        public static CDeviceKMB cDeviceKMB = new CDeviceKMB(typeof(WF_KeyBoard).Name);
        public static CDeviceOA6 cDeviceOA6 = new CDeviceOA6(typeof(WF_MousePad).Name);
        /// <summary>
        /// Declared after the three device fields, so static initialisation in text order sets them
        /// before the list wraps them. Indices 0 to 2 here are what the scan compares with the UI
        /// page ID.
        /// </summary>
        public static List<CUSBDeviceConnectState> CUSBDeviceConnectState_cList = new List<CUSBDeviceConnectState>()
        {
            (new CUSBDeviceConnectState(cDeviceAZ2)),
            (new CUSBDeviceConnectState(cDeviceKMB)),
            (new CUSBDeviceConnectState(cDeviceOA6))
        };
        
  
    }
}
