namespace DraraNo.BrateNex.Dev
{
    /// <summary>
    /// The result byte of the mouse's lift-cut calibration report.
    /// </summary>
    public enum CalibrationEndState : byte
    {
        Success = 0,
        Fail_SQUALITY_TOO_SMALL = 1,
        Fail_PIXEL_SUM_TOO_SMALL = 2,
    }
}
