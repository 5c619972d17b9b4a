/*
 * Each test builds a fresh FrameHarness and calls Open, which sets the front-end board type on the
 * simulated device, connects, logs in as Calibration and opens the Calibration function. ShowPage
 * then clicks a node of its Telerik tree through the inner WinForms TreeView and returns the page
 * made visible in pnlPage. Wizard steps are found by control name and buttons are pressed with
 * PerformClick, with Application.DoEvents after each so queued UI work finishes before the
 * assertions. Results are checked on the device's values and on the step that shows them, and
 * Shown requires one step of a wizard visible at a time.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Xunit;

namespace AWT210.Tests
{
    /// <summary>
    /// The temperature, EC, TC span and TC zero calibrations and the edit/reset of the PV and
    /// temperature calibration values, run from the Calibration function and its tree
    /// on the simulated device.
    /// </summary>
    [Collection("Frame")]
    public class CalibrationBoardTests
    {
        /// <summary>
        /// Values written to FrontEndInterface_frontEndBoardType to choose which board the
        /// simulated device reports.
        /// </summary>
        private const int PH = 1, EC = 2, TC = 8;

        [Fact]
        public void TemperatureCalibrationOnTheTcBoardCorrectsTheTemperatureOffset()
        {
            using (FrameHarness harness = new FrameHarness())
            {
                Control view = Open(harness, TC);
                Control wizard = ShowPage(view, "DTM_TEMP_CAL");
                Shown(wizard, "startTempCal1");

                Click(wizard, "startTempCal1", "btnStartTempCal");
                Control seq1 = Shown(wizard, "tempCalSeq11");
                Assert.Equal("25.0", FrameHarness.Field(seq1, "dtgLblTxtTemperature").Text);

                Click(wizard, "tempCalSeq11", "btnContinue");
                Control seq2 = Shown(wizard, "tempCalSeq21");
                // Continue puts the TC board into calibration mode 2 before the reference
                // temperature is asked for; the field proposes the measured 25.0.
                Assert.Equal(2L, harness.Device.GetValue("MEASUREMENTTC_calibrationMode"));
                Assert.Equal("25.0", FrameHarness.Field(seq2, "dtgLabelTextUnit3").Text);

                // Entering 26.5 against the measured 25.0 gives an offset of 26.5 − 25.0 = 1.5,
                // which the next step reads back from the device.
                FrameHarness.Field(seq2, "dtgLabelTextUnit3").Text = "26.5";
                Click(wizard, "tempCalSeq21", "btnContinue");
                Control seq3 = Shown(wizard, "tempCalSeq31");
                Assert.Equal(1.5, (double)harness.Device.GetValue("MVMeasurement_tempOffset_Tc"), 6);
                Assert.Equal(1.5, double.Parse(FrameHarness.Field(seq3, "dtgLblTxtTempOffset").Text, CultureInfo.InvariantCulture), 6);
                // On success the TC status is back to 0 and the pH board's offset is still 0, so
                // the write reached only the chosen board.
                Assert.Equal(0L, harness.Device.GetValue("MEASUREMENTTC_calibrationStatus"));
                Assert.Equal(0.0, harness.Device.GetValue("MVMeasurement_tempOffset_Ph"));

                // Ok returns the wizard to its start step, ready for another run.
                Click(wizard, "tempCalSeq31", "btnOk");
                Shown(wizard, "startTempCal1");
            }
        }

        [Fact]
        public void TheBoardsOwnStatusDecidesThatATemperatureCalibrationIsInProgress()
        {
            using (FrameHarness harness = new FrameHarness())
            {
                // The TC board reports status 2 while the pH board reports 0; the in-progress step
                // that follows shows that the TC status is the one consulted.
                harness.Device.SetValue("MEASUREMENTTC_calibrationStatus", 2);
                harness.Device.SetValue("MeasurementPh_calibrationStatus", 0);
                Control view = Open(harness, TC);
                Control wizard = ShowPage(view, "DTM_TEMP_CAL");
                Shown(wizard, "startTempCal1");

                Click(wizard, "startTempCal1", "btnStartTempCal");
                Shown(wizard, "tempCalSeqNoSecSeq1");
                Click(wizard, "tempCalSeqNoSecSeq1", "btnOk");
                Shown(wizard, "startTempCal1");

                // With the values reversed (TC at 7, pH at 2), the start reaches the first step,
                // so a pH status of 2 does not block a TC calibration.
                harness.Device.SetValue("MEASUREMENTTC_calibrationStatus", 7);
                harness.Device.SetValue("MeasurementPh_calibrationStatus", 2);
                Click(wizard, "startTempCal1", "btnStartTempCal");
                Shown(wizard, "tempCalSeq11");
            }
        }

        [Fact]
        public void ATemperatureTooFarOffShowsTheReasonAndResetsTheCalibration()
        {
            using (FrameHarness harness = new FrameHarness())
            {
                // The same wizard runs on the pH board; entering 40 against the shown 25.0 asks
                // for an offset of 15, which the device refuses.
                Control view = Open(harness, PH);
                Control wizard = ShowPage(view, "DTM_TEMP_CAL");
                Shown(wizard, "startTempCal1");
                Click(wizard, "startTempCal1", "btnStartTempCal");
                Click(wizard, "tempCalSeq11", "btnContinue");
                FrameHarness.Field(Shown(wizard, "tempCalSeq21"), "dtgLabelTextUnit3").Text = "40";
                Click(wizard, "tempCalSeq21", "btnContinue");

                // The failure step names the reason, and the status and the offset are both 0
                // again, so nothing of the refused calibration remains.
                Control seq4 = Shown(wizard, "tempCalSeq41");
                Assert.Contains("Offset too high", FrameHarness.Find<Label>(seq4, "lblCalErrorMsg").Text);
                Assert.Equal(0L, harness.Device.GetValue("MeasurementPh_calibrationStatus"));
                Assert.Equal(0.0, harness.Device.GetValue("MVMeasurement_tempOffset_Ph"));
                Click(wizard, "tempCalSeq41", "btnOk");
                Shown(wizard, "startTempCal1");
            }
        }

        [Fact]
        public void ConductivityCalibrationOnTheEcBoardCorrectsThePvOffset()
        {
            using (FrameHarness harness = new FrameHarness())
            {
                Control view = Open(harness, EC);
                Control wizard = ShowPage(view, "DTM_CAL_COND_CONCEN_CAL");
                Shown(wizard, "startPrimValCondConcCal_EC1");

                // The first step of the EC flow is passed with Continue; the value step then
                // proposes the PV as 7.00.
                Click(wizard, "startPrimValCondConcCal_EC1", "btnStartCal1");
                Click(wizard, "onePtManCondConcCalSeq2_EC1", "btnContinue");
                Control seq3 = Shown(wizard, "onePtManCondConcCalSeq3_EC1");
                Assert.Equal("7.00", FrameHarness.Field(seq3, "dtgLblTxtNewCalVal").Text);

                // Entering 8 against 7.00 gives a PV offset of 8 − 7 = 1.0, which the result step
                // shows with two decimals as 1.00.
                FrameHarness.Field(seq3, "dtgLblTxtNewCalVal").Text = "8";
                Click(wizard, "onePtManCondConcCalSeq3_EC1", "btnContinue");
                Control seq4 = Shown(wizard, "onePtManCondConcCalSeq4_EC1");
                Assert.Equal(1.0, (double)harness.Device.GetValue("MVMeasurement_pvOffset_Ec"), 6);
                Assert.Equal("1.00", FrameHarness.Field(seq4, "dtgLblTxtPrimValOffSet").Text);
                Assert.Equal(0L, harness.Device.GetValue("MeasurementEc_calibrationStatus"));

                Click(wizard, "onePtManCondConcCalSeq4_EC1", "btnOk");
                Shown(wizard, "startPrimValCondConcCal_EC1");
            }
        }

        [Fact]
        public void ConductivityCalibrationRunningOrFailedShowsItsOwnStep()
        {
            using (FrameHarness harness = new FrameHarness())
            {
                // With the EC status at 2, the start shows the in-progress step, whose Ok returns
                // to the start; the status is then cleared so a real run can begin.
                harness.Device.SetValue("MeasurementEc_calibrationStatus", 2);
                Control view = Open(harness, EC);
                Control wizard = ShowPage(view, "DTM_CAL_COND_CONCEN_CAL");
                Click(wizard, "startPrimValCondConcCal_EC1", "btnStartCal1");
                Click(wizard, "onePtManCondConcCalSeq1_EC1", "btnOk");

                harness.Device.SetValue("MeasurementEc_calibrationStatus", 0);
                Click(wizard, "startPrimValCondConcCal_EC1", "btnStartCal1");
                Click(wizard, "onePtManCondConcCalSeq2_EC1", "btnContinue");
                // Entering 20 against the shown 7.00 is an offset of 13, which ends at the failure
                // step with its reason, status 0 and an untouched offset.
                FrameHarness.Field(Shown(wizard, "onePtManCondConcCalSeq3_EC1"), "dtgLblTxtNewCalVal").Text = "20";
                Click(wizard, "onePtManCondConcCalSeq3_EC1", "btnContinue");

                Control seq5 = Shown(wizard, "onePtManCondConcCalSeq5_EC1");
                Assert.Contains("Offset too high", FrameHarness.Find<Label>(seq5, "lblCalErrorMsg").Text);
                Assert.Equal(0L, harness.Device.GetValue("MeasurementEc_calibrationStatus"));
                Assert.Equal(0.0, harness.Device.GetValue("MVMeasurement_pvOffset_Ec"));
            }
        }

        [Fact]
        public void SpanCalibrationOnTheTcBoardScalesThePvSlope()
        {
            using (FrameHarness harness = new FrameHarness())
            {
                Control view = Open(harness, TC);
                Control wizard = ShowPage(view, "DTM_PV_SPAN_CAL");
                Shown(wizard, "startPVSpanCal1");

                Click(wizard, "startPVSpanCal1", "btnStartCal");
                Click(wizard, "autoBuffCalRelOpCurrPVSpan1", "btnContinue");
                Control seq1 = Shown(wizard, "autoBuffCalSeq1PVSpan1");
                // The expected slope of 110 equals 100 × 7.7 / 7.0; it is checked both on the
                // device and on the success step with two decimals.
                FrameHarness.Field(seq1, "dtgLblTxtNewCalVal").Text = "7.7";
                Click(wizard, "autoBuffCalSeq1PVSpan1", "btnContinue");

                Control success = Shown(wizard, "sC_Success1");
                Assert.Equal(110.0, (double)harness.Device.GetValue("MVMeasurement_pvSlope_Tc"), 6);
                Assert.Equal("110.00", FrameHarness.Field(success, "dtgLblPrimValSlope").Text);

                Click(wizard, "sC_Success1", "btnOk");
                Shown(wizard, "startPVSpanCal1");
                // The status is checked only after Ok, once the wizard has left its success step.
                Assert.Equal(0L, harness.Device.GetValue("MEASUREMENTTC_calibrationStatus"));
            }
        }

        [Fact]
        public void ARunningTcCalibrationShowsTheInProgressStepInsteadOfABlankPanel()
        {
            using (FrameHarness harness = new FrameHarness())
            {
                // With the TC status at 2, both the span and the zero wizards have to show their
                // in-progress step instead of an empty panel, and its Ok returns each wizard to
                // its start step.
                harness.Device.SetValue("MEASUREMENTTC_calibrationStatus", 2);
                Control view = Open(harness, TC);

                Control span = ShowPage(view, "DTM_PV_SPAN_CAL");
                Click(span, "startPVSpanCal1", "btnStartCal");
                Shown(span, "autoBuffCalNoSecSeq1");
                Click(span, "autoBuffCalNoSecSeq1", "btnNoSecSeqOk");
                Shown(span, "startPVSpanCal1");

                Control zero = ShowPage(view, "PV_ZERO_CAL");
                Click(zero, "calPVZero1", "btnStartCal");
                Shown(zero, "autoBuffCalNoSecSeq1");
                Click(zero, "autoBuffCalNoSecSeq1", "btnNoSecSeqOk");
                Shown(zero, "calPVZero1");
                // Both wizards only read the status; it is still 2 afterwards.
                Assert.Equal(2L, harness.Device.GetValue("MEASUREMENTTC_calibrationStatus"));
            }
        }

        [Fact]
        public void ZeroCalibrationOnTheTcBoardMeasuresTheZeroPoint()
        {
            using (FrameHarness harness = new FrameHarness())
            {
                // A measured PV of 0.25 is what the zero calibration cancels, so the expected
                // offset is −0.25.
                harness.Device.SetValue("Mapper_PV", 0.25);
                Control view = Open(harness, TC);
                Control wizard = ShowPage(view, "PV_ZERO_CAL");
                Shown(wizard, "calPVZero1");

                Click(wizard, "calPVZero1", "btnStartCal");
                // One cyclic read refreshes the hold step's PV display, which is made of three
                // child controls: caption, value and unit.
                harness.Dtm.ReadCyclicItems();
                Control pv = FrameHarness.Find<Control>(Shown(wizard, "autotBuffCalHoldOpCurrentPVZero1"), "dtgLblTxtPrimVal");
                Assert.Equal(new[] { "PV value", "0.25", "mS/cm" }, pv.Controls.Cast<Control>().Select(part => part.Text));
                // Continuing from the hold step starts the measurement; a TC status of 2 shows it
                // is running.
                Click(wizard, "autotBuffCalHoldOpCurrentPVZero1", "button1");
                Shown(wizard, "autoBuffCalSeq3PVZero1");
                Assert.Equal(2L, harness.Device.GetValue("MEASUREMENTTC_calibrationStatus"));

                Click(wizard, "autoBuffCalSeq3PVZero1", "btnContinue");
                Control success = Shown(wizard, "autoBuffCalSeq6PVZero1");
                Assert.Equal(-0.25, (double)harness.Device.GetValue("MVMeasurement_pvOffset_Tc"), 6);
                Assert.Equal("-0.25", FrameHarness.Field(success, "dtgLblPrimValOffset").Text);

                Click(wizard, "autoBuffCalSeq6PVZero1", "btnOk");
                Shown(wizard, "calPVZero1");
                Assert.Equal(0L, harness.Device.GetValue("MEASUREMENTTC_calibrationStatus"));
            }
        }

        [Fact]
        public void AZeroPointTooFarFromZeroOrAnUnstableInputShowsItsStep()
        {
            using (FrameHarness harness = new FrameHarness())
            {
                // With Calibration.Reads at 1, the zero run ends at the failure step with "Offset
                // too low", and the status is back to 0.
                harness.Device.Calibration.Reads = 1;
                Control view = Open(harness, TC);
                Control wizard = ShowPage(view, "PV_ZERO_CAL");
                Shown(wizard, "calPVZero1");

                Click(wizard, "calPVZero1", "btnStartCal");
                Click(wizard, "autotBuffCalHoldOpCurrentPVZero1", "button1");

                Control failure = Shown(wizard, "autoBuffCalSeq7PVZero1");
                Assert.Contains("Offset too low", FrameHarness.Find<Label>(failure, "lblErrorMsg1").Text);
                Click(wizard, "autoBuffCalSeq7PVZero1", "btnOk");
                Shown(wizard, "calPVZero1");
                Assert.Equal(0L, harness.Device.GetValue("MEASUREMENTTC_calibrationStatus"));

                // In the second run Reads is 3, and the test itself sets status 8, error value 1
                // and an offset of −0.35 before Continue; the step reached shows that offset
                // exactly as the device reports it.
                harness.Device.Calibration.Reads = 3;
                Click(wizard, "calPVZero1", "btnStartCal");
                Click(wizard, "autotBuffCalHoldOpCurrentPVZero1", "button1");
                harness.Device.SetValue("MEASUREMENTTC_calibrationStatus", 8);
                harness.Device.SetValue("MEASUREMENTTC_calibrationErrorValue", 1);
                harness.Device.SetValue("MVMeasurement_pvOffset_Tc", -0.35);
                Click(wizard, "autoBuffCalSeq3PVZero1", "btnContinue");
                Assert.Equal("-0.35", FrameHarness.Field(Shown(wizard, "autoBuffCalSeq2PVZero1"), "dtgLblPrimValOffset").Text);
            }
        }

        [Fact]
        public void EditShowsTheBoardsCalibrationValuesAndSendsTheEditedOnes()
        {
            using (FrameHarness harness = new FrameHarness())
            {
                // The slope is set before the page opens and is the one shown, so the Edit page
                // reads the board's values when it opens.
                harness.Device.SetValue("MVMeasurement_pvSlope_Ec", 98.5);
                Control view = Open(harness, EC);
                Control page = ShowPage(view, "DTM_EDIT_PV_TEMP_CAL");
                Assert.Equal(98.5, double.Parse(FrameHarness.Field(page, "txtPVSlope").Text, CultureInfo.InvariantCulture), 6);

                // Only the offset is edited. After button1 the EC offset is 0.5, the unedited
                // slope is sent back unchanged, and the pH offset stays 0.
                FrameHarness.Field(page, "txtPVOffset").Text = "0.5";
                FrameHarness.Find<Button>(page, "button1").PerformClick();
                Assert.Equal(0.5, harness.Device.GetValue("MVMeasurement_pvOffset_Ec"));
                Assert.Equal(98.5, harness.Device.GetValue("MVMeasurement_pvSlope_Ec"));
                Assert.Equal(0.0, harness.Device.GetValue("MVMeasurement_pvOffset_Ph"));
            }
        }

        [Fact]
        public void EditOnAFahrenheitDeviceRescalesTheTemperatureOffsetOnlyWhenTheUnitChanges()
        {
            using (FrameHarness harness = new FrameHarness())
            {
                // With unit code 33 and a stored offset of 1.5, the page shows 1.50;
                // DetectTcType_ph is run so the page reloads its values.
                harness.Device.SetValue("MVMeasurement_deviceVariable1_UnitCode", 33);
                harness.Device.SetValue("MVMeasurement_tempOffset_Ph", 1.5);
                Control page = ShowPage(Open(harness, PH), "DTM_EDIT_PV_TEMP_CAL");
                harness.AlwaysView.StartSequence("DetectTcType_ph", true);
                Application.DoEvents();
                Assert.Equal("1.50", FrameHarness.Field(page, "txtTempOffset").Text);

                // After the unit code changes to 32, the same stored 1.5 is shown as 0.83, which
                // is 1.5 / 1.8 rounded to two decimals.
                harness.Device.SetValue("MVMeasurement_deviceVariable1_UnitCode", 32);
                harness.AlwaysView.StartSequence("DetectTcType_ph", true);
                Application.DoEvents();
                Assert.Equal("0.83", FrameHarness.Field(page, "txtTempOffset").Text);
            }
        }

        [Fact]
        public void ResetRestoresTheBoardsDefaultCalibrationValues()
        {
            using (FrameHarness harness = new FrameHarness())
            {
                // The TC and EC values are set away from their defaults; Edit is opened first to
                // confirm the device holds the TC slope of 120.
                harness.Device.SetValue("MVMeasurement_pvSlope_Tc", 120.0);
                harness.Device.SetValue("MVMeasurement_tempOffset_Tc", 2.0);
                harness.Device.SetValue("MVMeasurement_pvSlope_Ec", 120.0);
                Control view = Open(harness, TC);
                Control edit = ShowPage(view, "DTM_EDIT_PV_TEMP_CAL");
                Assert.Equal("120.00", FrameHarness.Field(edit, "txtPVSlope").Text);
                Control page = ShowPage(view, "DTM_RST_PV_TEMP_CAL");

                // Reset returns the TC slope to 100 and the TC offset to 0 and leaves the EC slope
                // at 120, so only the open board is reset.
                FrameHarness.Find<Button>(page, "btnReset").PerformClick();
                Assert.Equal(100.0, harness.Device.GetValue("MVMeasurement_pvSlope_Tc"));
                Assert.Equal(0.0, harness.Device.GetValue("MVMeasurement_tempOffset_Tc"));
                Assert.Equal(120.0, harness.Device.GetValue("MVMeasurement_pvSlope_Ec"));
            }
        }

        [Fact]
        public void WithoutACalibrationLoginNothingIsSentToTheDevice()
        {
            using (FrameHarness harness = new FrameHarness())
            {
                // Without a login, the start shows the login hint and stays on the start step.
                Control view = Open(harness, TC, false);
                Control wizard = ShowPage(view, "DTM_TEMP_CAL");
                Shown(wizard, "startTempCal1");
                Click(wizard, "startTempCal1", "btnStartTempCal");
                Assert.Contains("Please login as Calibrate or Advanced to perform Calibration", harness.Messages);
                Shown(wizard, "startTempCal1");

                Control page = ShowPage(view, "DTM_RST_PV_TEMP_CAL");
                // The slope is set after the Reset page opens; pressing Reset without access
                // leaves it at 120.
                harness.Device.SetValue("MVMeasurement_pvSlope_Tc", 120.0);
                FrameHarness.Find<Button>(page, "btnReset").PerformClick();
                Assert.Equal(120.0, harness.Device.GetValue("MVMeasurement_pvSlope_Tc"));
            }
        }

        /// <summary>Connects the board, logs in as Calibration (unless told not to) and opens the
        /// Calibration function.</summary>
        private static Control Open(FrameHarness harness, int board, bool login = true)
        {
            // The board type is set before Connect so the connection sees the chosen board.
            harness.Device.SetValue("FrontEndInterface_frontEndBoardType", board);
            harness.Dtm.Connect();
            if (login)
                harness.Login(harness.Open("Access"), "Calibration", harness.Device.Password);
            // Clearing the messages drops the one left by the login, so tests see only what the
            // calibration shows.
            harness.Messages.Clear();
            Control view = harness.Open("Calibration");
            Application.DoEvents();
            return view;
        }

        /// <summary>Clicks the calibration's node in the tree, as the user does; returns the page
        /// shown beside the tree (a wizard's loader or a page of its own).</summary>
        private static Control ShowPage(Control view, string nodeId)
        {
            // RadTreeView hosts a WinForms TreeView, and each TreeNode carries its RadTreeNode in
            // Tag; that node's own Tag holds the id matched here. Single fails the test if the id
            // is missing or repeated.
            TreeView tree = FrameHarness.Find<RadTreeView>(view, "radTreeView1").Controls.OfType<TreeView>().Single();
            TreeNode node = tree.Nodes[0].Nodes.Cast<TreeNode>().Single(item => nodeId.Equals(((RadTreeNode)item.Tag).Tag));
            // OnNodeMouseClick is protected, so it is called through reflection to raise the same
            // click the user makes.
            typeof(TreeView).GetMethod("OnNodeMouseClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(tree, new object[] { new TreeNodeMouseClickEventArgs(node, MouseButtons.Left, 1, 0, 0) });
            Application.DoEvents();
            // Single requires exactly one visible page in pnlPage after the click.
            return FrameHarness.Find<Control>(view, "pnlPage").Controls.Cast<Control>().Single(control => control.Visible);
        }

        /// <summary>The step of the wizard, which must be its only visible step.</summary>
        private static Control Shown(Control wizard, string step)
        {
            Control control = FrameHarness.Find<Control>(wizard, step);
            Assert.True(control.Visible, step + " is not shown");
            // Exactly one sibling may be visible, so a step still shown from before fails the
            // check.
            Assert.Single(control.Parent.Controls.Cast<Control>(), sibling => sibling.Visible);
            return control;
        }

        private static void Click(Control wizard, string step, string button)
        {
            FrameHarness.Find<Button>(FrameHarness.Find<Control>(wizard, step), button).PerformClick();
            // DoEvents lets the UI work queued by the click run before the next assertion.
            Application.DoEvents();
        }
    }
}
