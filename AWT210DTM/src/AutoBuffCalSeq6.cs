namespace AWT210DTM
{
    /// <summary>
    /// Automatic buffer calibration succeeded (status 7 or 11 after buffer 2): the page reads and
    /// shows the new PV slope (%) and offset (mV), then resets calibration mode and status to 0
    /// (normal measurement). OK returns to the auto-buffer start, which shows the release page while
    /// the output is held. Same page as the manual calibration's TwoPtManCalSeq8 (PhCalSuccessPage);
    /// the failure counterpart is AutoBuffCalSeq7.
    /// </summary>
    public sealed class AutoBuffCalSeq6 : PhCalSuccessPage
    {
        public AutoBuffCalSeq6()
            : base(componentName: "Calibration - AutoBuffCal - 6", title: "DTM_CAL_AUTO_BUFF_CAL", startStep: "DTM_PERFORM_AUTO_BUFF_CAL")
        {
        }
    }
}
