/*
 * Defines an event argument that carries one calibration step or outcome. It also defines a
 * publisher whose NewEvent wraps the value in a new argument and raises eEvent to all subscribers,
 * doing nothing when none is attached.
 */
using System;

namespace DraraNo.BrateNex.DevUSBEvent
{
    public class CDeviceAZ2Event : EventArgs
    {
        public enum ECalibrationEvent
        {
            A0_Step0,
            A1_Step1,
            A2_Step2,
            A3_Step3,
            Z_Fail,
            Z_Success,

            ZZ_LastOne
        }
        public CDeviceAZ2Event(ECalibrationEvent eCalibrationEventTmp)
        {
            eCalibrationEvent = eCalibrationEventTmp;
        }

        /// <summary>
        /// Defaults to ZZ_LastOne, though the only constructor always overwrites it.
        /// </summary>
        public ECalibrationEvent eCalibrationEvent = ECalibrationEvent.ZZ_LastOne;
    };

    public class CDeviceAZ2Handle
    {
        public event EventHandler<CDeviceAZ2Event> eEvent;

        public void NewEvent(CDeviceAZ2Event.ECalibrationEvent eCalibrationEventTmp)
        {
            RaiseEvent(eCalibrationEventTmp);
        }
        protected virtual void RaiseEvent(CDeviceAZ2Event.ECalibrationEvent eCalibrationEventTmp)
        {
            if (eEvent != null)
                eEvent(this, new CDeviceAZ2Event(eCalibrationEventTmp));
        }
    }
}
