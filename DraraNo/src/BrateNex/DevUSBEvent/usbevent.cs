/*
 * Carries one main USB event code, with codes named for hot plug in and out, device and UI data,
 * reset and light sync. CUSBHandle's NewUSBHotPlug raises eHUSBHotPlug with a new argument built
 * from that code.
 */
using System;

namespace DraraNo.BrateNex.DevUSBEvent
{
    public class CUSBMainEvent : EventArgs
    {
        public enum EUSBEvent
        {
            A0_HotPlugIn,
            A1_HotPlugOut,
            A2_USBDevToUIData,
            A3_UIDataToUSBDev,
            A4_ResetDevice,
            A5_SyncLight,
            A6_SyncLightCancel,
            A7_SyncLightSet,

            ZZ_LastOne
        }
        public CUSBMainEvent(EUSBEvent eUSBEventTmp)
        {
            eUSBEvent = eUSBEventTmp;
        }

        public EUSBEvent eUSBEvent = EUSBEvent.ZZ_LastOne;

    };

    public class CUSBHandle
    {
        public event EventHandler<CUSBMainEvent> eHUSBHotPlug;

        public void NewUSBHotPlug(CUSBMainEvent.EUSBEvent eUSBEventTmp)
        {
            RaiseHotPlugEvent(eUSBEventTmp);
        }

        /// <summary>
        /// Protected virtual so a subclass can change how raising works; with no subscribers
        /// nothing is sent.
        /// </summary>
        protected virtual void RaiseHotPlugEvent(CUSBMainEvent.EUSBEvent eUSBEventTmp)
        {
            if (eHUSBHotPlug != null)
                eHUSBHotPlug(this, new CUSBMainEvent(eUSBEventTmp));
        }
    }
}
