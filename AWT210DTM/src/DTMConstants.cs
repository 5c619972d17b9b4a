/*
 * Gathers, in one static class, the fixed text identifiers the assembly uses for operations,
 * calibration sequences, their numbered steps and status results, plus one numeric tolerance. The
 * class holds no state and needs no setup, so callers read the values directly.
 */
namespace AWT210DTM
{
    public static class DTMConstants
    {
        /// <summary>
        /// Equals double.Epsilon, the smallest positive subnormal double (about 4.94e-324), which
        /// the literal 5E-324 rounds to. A test like Math.Abs(a - b) &lt; EPSILON therefore holds
        /// only when the difference is exactly zero. Being a public const, its value is copied into
        /// referencing assemblies at compile time, so a change needs those to be rebuilt.
        /// </summary>
        public const double EPSILON = 5E-324;
        /// <summary>
        /// The _SC and _ZC names add a suffix to the text of AUTOBUFF_NO_SEC_SEQ, so any code that
        /// matches on the base name by exact equality will not match these.
        /// </summary>
        internal const string AUTOBUFF_NO_SEC_SC_SEQ = "AutoBuffCal_NoSecSeq_SC";
        internal const string AUTOBUFF_NO_SEC_ZC_SEQ = "AutoBuffCal_NoSecSeq_ZC";
        /// <summary>
        /// Operation and menu identifiers, most with the DTM_ prefix; as internal consts they are
        /// visible only inside this assembly, and their text is fixed when it is compiled.
        /// </summary>
        internal const string OPERATE_OBSERVE = "DTM_OBSERVE";
        internal const string OPERATE_TREND = "DTM_TREND";
        internal const string CONDUCTIVITY_CAL = "CONDUCTIVITY_CAL";
        internal const string CONCENTRATION_CAL = "CONCENTRATION_CAL";
        internal const string CALIBRATION = "Calibration";
        internal const string PV_MANUAL_CAL = "DTM_PV_MANUAL_CAL";
        internal const string AUTO_BUFFER_CAL = "DTM_AUTO_BUFF_CAL";
        internal const string AUTO_BUFF_SETUP = "DTM_AUTO_BUFF_SETUP";
        internal const string TEMPERATURE_CAL = "DTM_TEMP_CAL";
        internal const string EDIT_PV_TEMP_CAL = "DTM_EDIT_PV_TEMP_CAL";
        internal const string RESET_PV_TEMP_CAL = "DTM_RST_PV_TEMP_CAL";
        internal const string PV_CAL_ALARM_LIM = "DTM_PV_CAL_ALARM_LIM";
        internal const string COND_CONCEN_CAL = "DTM_CAL_COND_CONCEN_CAL";
        internal const string PV_ZERO_CAL = "PV_ZERO_CAL";
        internal const string PV_SPAN_CAL = "DTM_PV_SPAN_CAL";
        /// <summary>
        /// Status strings whose trailing digit 1 is part of the text, so comparisons against them
        /// must include it.
        /// </summary>
        internal const string SCERROR = "sC_Error1";
        internal const string SCSUCCESS = "sC_Success1";
        internal const string SCUNSTABLEINPUT = "sC_UnstableInput1";
        internal const string ANALOG_OP_TRIM = "DTM_ANALOG_OP_RTIM";
        internal const string PERFORM_AUTOBUFF_CAL = "DTM_PERFORM_AUTO_BUFF_CAL";
        internal const string ONE_PT_MAN_CAL = "DTM_CAL_1_PT_MAN_CAL";
        internal const string TWO_PT_MAN_CAL = "DTM_CAL_2_PT_MANUAL_CAL";
        internal const string TRIM_4_MA = "DTM_CAL_TRIM_4_MA";
        internal const string TRIM_20_MA = "DTM_CAL_TRIM_20_MA";
        internal const string PV_CAL_TREND = "DTM_PV_CAL_TREND";
        internal const string PV_CAL_TREND1 = "DTM_PV_CAL_TREND1";

        /// <summary>
        /// Step names are a family prefix plus a number written into the literal. AUTOBUFF_SEQ75
        /// sits between steps 7 and 8 in declaration order, but that order has no effect because
        /// each name is a separate literal.
        /// </summary>
        internal const string TEMP_CAL_SEQ1 = "TempSeq1";
        internal const string TEMP_CAL_SEQ2 = "TempSeq2";
        internal const string TEMP_CAL_SEQ3 = "TempSeq3";
        internal const string TEMP_CAL_SEQ4 = "TempSeq4";
        internal const string AUTOBUFF_SEQ1 = "AutoBuffSeq1";
        internal const string AUTOBUFF_SEQ2 = "AutoBuffSeq2";
        internal const string AUTOBUFF_SEQ3 = "AutoBuffSeq3";
        internal const string AUTOBUFF_SEQ4 = "AutoBuffSeq4";
        internal const string AUTOBUFF_SEQ5 = "AutoBuffSeq5";
        internal const string AUTOBUFF_SEQ6 = "AutoBuffSeq6";
        internal const string AUTOBUFF_SEQ7 = "AutoBuffSeq7";
        internal const string AUTOBUFF_SEQ75 = "AutoBuffSeq75";
        internal const string AUTOBUFF_SEQ8 = "AutoBuffSeq8";
        internal const string ONE_PT_CAL_SEQ1 = "OnePtCalSeq1";
        internal const string ONE_PT_CAL_SEQ2 = "OnePtCalSeq2";
        internal const string ONE_PT_CAL_SEQ3 = "OnePtCalSeq3";
        internal const string ONE_PT_CAL_SEQ4 = "OnePtCalSeq4";
        internal const string ONE_PT_CAL_SEQ5 = "OnePtCalSeq5";
        internal const string TWO_PT_CAL_SEQ2 = "TwoPtCalSeq2";
        internal const string TWO_PT_CAL_SEQ3 = "TwoPtCalSeq3";
        internal const string TWO_PT_CAL_SEQ4 = "TwoPtCalSeq4";
        internal const string TWO_PT_CAL_SEQ5 = "TwoPtCalSeq5";
        internal const string TWO_PT_CAL_SEQ6 = "TwoPtCalSeq6";
        internal const string TWO_PT_CAL_SEQ7 = "TwoPtCalSeq7";
        internal const string TWO_PT_CAL_SEQ8 = "TwoPtCalSeq8";
        internal const string TWO_PT_CAL_SEQ9 = "TwoPtCalSeq9";
        internal const string TWO_PT_CAL_SEQ10 = "TwoPtCalSeq10";

        /// <summary>
        /// The _HAC, _RAC and _NoSecSeq suffixes mark alternate forms of the auto buffer, two point
        /// manual and temperature sequence names.
        /// </summary>
        internal const string AUTOBUFF_CAL_RAC = "AutoBuffCal_RAC";
        internal const string TWO_PT_CAL_HAC = "TwoPtManualCal_HAC";
        internal const string TWO_PT_CAL_RAC = "TwoPtManualCal_RAC";
        internal const string TEMP_NO_SEC_SEQ = "TempCal_Seq_NoSecSeq";
        internal const string AUTOBUFF_CAL_HAC = "AutoBuffCal_HAC";
        internal const string AUTOBUFF_NO_SEC_SEQ = "AutoBuffCal_NoSecSeq";
        internal const string TWO_PT_NO_SEC_SEQ = "TwoPtManualCal_NoSecSeq";
        /// <summary>
        /// The text differs from CALIBRATION, so the two never compare equal.
        /// </summary>
        internal const string MENU_CALIBRATION = "DTM_CALIBRATION";
    }
}
