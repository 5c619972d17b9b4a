using AWT210SAV;

namespace AWT210DTM
{
    /// <summary>
    /// The calibration items and sequences of one sensor board, as the temperature calibration
    /// steps (TempCalSeq1, TempCalSeq3, TempCalSeq4) use them for the board the device reports.
    /// </summary>
    internal sealed class CalBoardItems
    {
        private static readonly CalBoardItems Tc = new CalBoardItems
        {
            Status = "MEASUREMENTTC_calibrationStatus",
            Mode = "MEASUREMENTTC_calibrationMode",
            ErrorValue = "MEASUREMENTTC_calibrationErrorValue",
            TempSlope = "MVMeasurement_tempSlope_Tc",
            TempOffset = "MVMeasurement_tempOffset_Tc",
            WriteCalModeStatus = "WriteCalModeStatus_Tc",
            ReadNewCalValue = "ReadNewCalValue_Tc",
            ReadCalProgressAndError = "ReadCalProgressAndError_Tc"
        };

        private static readonly CalBoardItems Te = new CalBoardItems
        {
            Status = "MeasurementTe_calibrationStatus",
            Mode = "MeasurementTe_calibrationMode",
            ErrorValue = "MeasurementTe_calibrationErrorValue",
            TempSlope = "MVMeasurement_tempSlope_Te",
            TempOffset = "MVMeasurement_tempOffset_Te",
            WriteCalModeStatus = "WriteCalModeStatus_Te",
            ReadNewCalValue = "ReadNewCalValue_Te",
            ReadCalProgressAndError = "ReadCalProgressAndError_Te"
        };

        private static readonly CalBoardItems Ec = new CalBoardItems
        {
            Status = "MeasurementEc_calibrationStatus",
            Mode = "MeasurementEc_calibrationMode",
            ErrorValue = "MeasurementEc_calibrationErrorValue",
            TempSlope = "MVMeasurement_tempSlope_Ec",
            TempOffset = "MVMeasurement_tempOffset_Ec",
            WriteCalModeStatus = "WriteCalModeStatus_Ec",
            ReadNewCalValue = "ReadNewCalValue_Ec",
            ReadCalProgressAndError = "ReadCalProgressAndError_Ec"
        };

        private static readonly CalBoardItems Ph = new CalBoardItems
        {
            Status = "MeasurementPh_calibrationStatus",
            Mode = "MeasurementPh_calibrationMode",
            ErrorValue = "MeasurementPh_calibrationErrorValue",
            TempSlope = "MVMeasurement_tempSlope_Ph",
            TempOffset = "MVMeasurement_tempOffset_Ph",
            WriteCalModeStatus = "WriteCalModeStatus_Ph",
            ReadNewCalValue = "ReadNewCalValue",
            ReadCalProgressAndError = "ReadCalProgressAndError_ph"
        };

        /// <summary>Calibration status item.</summary>
        internal string Status { get; private set; }

        /// <summary>Calibration mode item.</summary>
        internal string Mode { get; private set; }

        /// <summary>Calibration error value item.</summary>
        internal string ErrorValue { get; private set; }

        /// <summary>Temperature slope item.</summary>
        internal string TempSlope { get; private set; }

        /// <summary>Temperature offset item.</summary>
        internal string TempOffset { get; private set; }

        /// <summary>Sequence writing calibration mode and status.</summary>
        internal string WriteCalModeStatus { get; private set; }

        /// <summary>Sequence reading the new calibration value.</summary>
        internal string ReadNewCalValue { get; private set; }

        /// <summary>Sequence reading calibration progress and error.</summary>
        internal string ReadCalProgressAndError { get; private set; }

        /// <summary>
        /// The names of the board; any board other than TC, TE and EC uses the pH names.
        /// </summary>
        internal static CalBoardItems Of(BoardTypes board)
        {
            switch (board)
            {
                case BoardTypes.TC:
                    return Tc;
                case BoardTypes.TE:
                    return Te;
                case BoardTypes.EC:
                    return Ec;
                default:
                    return Ph;
            }
        }
    }

    /// <summary>
    /// Shared code of the calibration steps.
    /// </summary>
    internal static class CalHelper
    {
        /// <summary>
        /// The text a failure step shows for the calibration error value: the failure indication
        /// and its reason (1 unstable input, 6/7 offset too high/low, 8/9 slope too high/low), else
        /// the general failure text.
        /// </summary>
        internal static string FailureText(IAlwaysView alwaysView, uint errorValue)
        {
            string reason;
            switch (errorValue)
            {
                case 1:
                    reason = "ENM_CAL_RES_FAIL_UNSTABLE_INPUT";
                    break;
                case 6:
                    reason = "ENM_CAL_RES_FAIL_OFFSET_HIGH";
                    break;
                case 7:
                    reason = "ENM_CAL_RES_FAIL_OFFSET_LOW";
                    break;
                case 8:
                    reason = "ENM_CAL_RES_FAIL_SLOPE_HIGH";
                    break;
                case 9:
                    reason = "ENM_CAL_RES_FAIL_SLOPE_LOW";
                    break;
                default:
                    return alwaysView.LoadResString("ENM_CAL_RESULT_FAILURE");
            }
            return alwaysView.LoadResString("ENM_CAL_FAILURE_INDICATION") + "\n\n" + alwaysView.LoadResString(reason);
        }
    }
}
