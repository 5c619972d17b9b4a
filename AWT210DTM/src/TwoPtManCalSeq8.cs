namespace AWT210DTM
{
    /// <summary>
    /// Two-point manual calibration succeeded: the page reads and shows the new PV slope (%) and
    /// offset (mV), then resets calibration mode and status to 0 (normal measurement). OK returns to
    /// the manual calibration start, which shows the release page while the output is held. Same
    /// page as the automatic buffer calibration's AutoBuffCalSeq6 (PhCalSuccessPage).
    /// </summary>
    public sealed class TwoPtManCalSeq8 : PhCalSuccessPage
    {
        public TwoPtManCalSeq8()
            : base(componentName: "Calibration - two point seq 8", title: "DTM_CAL_2_PT_MANUAL_CAL", startStep: "DTM_PV_MANUAL_CAL")
        {
        }
    }
}
