namespace AWT210DTM
{
    /// <summary>
    /// Result check of the TC PV span calibration. The span value has been written
    /// (AutoBuffCalSeq1PVSpan); this step reads the calibration status (and error) until the
    /// device has finished: 7 or 11 reads the new slope/offset and shows sC_Success1, 8 shows
    /// sC_UnstableInput1 when the input was unstable (error 1), else sC_Error1. While the device
    /// still calibrates, the status is read again every two seconds (as the auto-buffer steps
    /// poll the status) or at once with Continue. Abort resets mode and status and returns to the
    /// start step. The zero counterpart is AutoBuffCalSeq3PVZero; both are TcCalStatusCheck.
    /// </summary>
    public sealed class AutoBuffCalSeq5PVSpan : TcCalStatusCheck
    {
        public AutoBuffCalSeq5PVSpan()
            : base(componentName: "Calibration - PV Span Cal - 5", title: "DTM_PV_SPAN_CAL1", startStep: "DTM_PV_SPAN_CAL",
                successStep: "sC_Success1", unstableStep: "sC_UnstableInput1", errorStep: "sC_Error1")
        {
        }
    }
}
