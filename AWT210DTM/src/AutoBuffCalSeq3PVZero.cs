namespace AWT210DTM
{
    /// <summary>
    /// Zero-point measurement of the TC PV zero calibration. The hold step has started the
    /// measurement (status 2, mode 1); this step reads the calibration status (and error) until
    /// the device has finished: 7 or 11 reads the new slope/offset and shows AutoBuffSeq6
    /// (success), 8 shows AutoBuffSeq2 when the input was unstable (error 1), else AutoBuffSeq7
    /// (failure). While the device still measures, the status is read again every two seconds
    /// (as the auto-buffer steps poll the status) or at once with Continue. Abort resets mode and
    /// status and returns to the start step. The span counterpart is AutoBuffCalSeq5PVSpan; both
    /// are TcCalStatusCheck.
    /// </summary>
    public sealed class AutoBuffCalSeq3PVZero : TcCalStatusCheck
    {
        public AutoBuffCalSeq3PVZero()
            : base(componentName: "Calibration - PV Zero Cal - 3", title: "DTM_PV_ZERO_CAL1", startStep: "PV_ZERO_CAL",
                successStep: "AutoBuffSeq6", unstableStep: "AutoBuffSeq2", errorStep: "AutoBuffSeq7")
        {
        }
    }
}
