/*
 * Same publisher pattern for the KMB device: NewEvent builds a CDeviceKMBEvent from the given code
 * and raises eEvent, skipping the call when no handler is subscribed.
 */
using System;

namespace DraraNo.BrateNex.DevUSBEvent
{
    public class CDeviceKMBEvent : EventArgs
    {
        public enum EEvent
        {
            A0_Update,
            A1_,
            A2_,
            A3_,
            A4_,

            ZZ_LastOne
        }
        public CDeviceKMBEvent(EEvent eEventTmp)
        {
            eEvent = eEventTmp;
        }

        public EEvent eEvent = EEvent.ZZ_LastOne;
    };

    public class CDeviceKMBHandle
    {
        public event EventHandler<CDeviceKMBEvent> eEvent;

        public void NewEvent(CDeviceKMBEvent.EEvent eEventTmp)
        {
            RaiseEvent(eEventTmp);
        }
        protected virtual void RaiseEvent(CDeviceKMBEvent.EEvent eEventTmp)
        {
            // Checking for null first keeps a raise with no subscribers from throwing.
            if (eEvent != null)
                eEvent(this, new CDeviceKMBEvent(eEventTmp));
        }
    }
}
