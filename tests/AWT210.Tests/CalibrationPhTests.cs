/*
 * Runs the pH board's calibration wizards inside the Calibration function on a FrameHarness. Open
 * connects and then sets the access level directly on AlwaysView instead of logging in. ShowNode
 * clicks a node of the navigation tree, and Click presses a named button of a named step, each
 * followed by Application.DoEvents. Steps are found by name through Step and checked by
 * visibility. Cycle performs one cyclic read, which the flows that wait on a measurement need
 * before their next step appears, and Number parses step fields with the invariant culture.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AWT210SAV;
using DRAVEVIO.DTM500.Library;
using Telerik.WinControls.UI;
using Xunit;

namespace AWT210.Tests
{
    /// <summary>
    /// The Calibration function of the pH board (one-point, two-point, auto buffer) as the
    /// frame opens it, on the simulated device, and the rules these flows rest on.
    /// </summary>
    [Collection("Frame")]
    public class CalibrationPhTests
    {
        /// <summary>
        /// The message shown when the access level is too low to start a calibration.
        /// </summary>
        private const string LoginHint = "Please login as Calibrate or Advanced to perform Calibration";

        [Fact]
        public void OnePointCalibrationMovesTheOffsetSoThePvShowsTheEnteredValue()
        {
            using (FrameHarness harness = new FrameHarness())
            {
                // The PV is set before opening so the value step proposes 7.2.
                harness.Device.SetValue("Mapper_PV", 7.2);
                Control view = Open(harness, AccessLevels.Calibration);
                ShowNode(view, "DTM_PV_MANUAL_CAL");

                Click(view, "startPrimValCal1", "btnStartCal1");
                Click(view, "onePtManCalSeq21", "btnContinue");
                Assert.True(Step(view, "onePtManCalSeq31").Visible);
                Assert.Equal(7.2, Number(FrameHarness.Field(Step(view, "onePtManCalSeq31"), "dtgLblTxtNewCalVal").Text));

                FrameHarness.Field(Step(view, "onePtManCalSeq31"), "dtgLblTxtNewCalVal").Text = "7";
                Click(view, "onePtManCalSeq31", "btnContinue");

                Assert.True(Step(view, "onePtManCalSeq41").Visible);
                // The expected offset is 59.16 × (7.0 − 7.2) = −11.832; after the write Mapper_PV
                // reads 7.0, and the step's offset is compared to two places.
                double offset = 59.16 * (7.0 - 7.2);
                Assert.Equal(offset, (double)harness.Device.GetValue("MVMeasurement_pvOffset_Ph"), 6);
                Assert.Equal(7.0, harness.Device.GetValue("Mapper_PV"));
                Assert.Equal(offset, Number(FrameHarness.Field(Step(view, "onePtManCalSeq41"), "dtgLblTxtPrimValOffSet").Text), 2);
                // Status 0 shows the device left the calibration after success.
                Assert.Equal(0L, harness.Device.GetValue("MeasurementPh_calibrationStatus"));

                Click(view, "onePtManCalSeq41", "btnOk");
                Assert.True(Step(view, "startPrimValCal1").Visible);
            }
        }

        [Fact]
        public void TwoPointCalibrationTakesSlopeAndOffsetFromTheTwoBuffers()
        {
            using (FrameHarness harness = new FrameHarness())
            {
                Control view = Open(harness, AccessLevels.Calibration);
                ShowNode(view, "DTM_PV_MANUAL_CAL");

                // btnStartCal2 begins the two-point flow; button1 moves past the hold step and
                // then the first info step.
                Click(view, "startPrimValCal1", "btnStartCal2");
                Assert.True(Step(view, "twoPtManCalHoldOpCurr1").Visible);
                Click(view, "twoPtManCalHoldOpCurr1", "button1");
                Assert.True(Step(view, "twoPtManCalSeq31").Visible);
                Click(view, "twoPtManCalSeq31", "button1");
                Assert.True(Step(view, "twoPtManCalSeq41").Visible);
                // 4.01 is the first buffer; the device reports status 0x10 while measuring it, and
                // one Cycle brings the step that confirms it.
                FrameHarness.Field(Step(view, "twoPtManCalSeq41"), "dtgLabelTextUnit3").Text = "4.01";
                Click(view, "twoPtManCalSeq41", "button1");

                Assert.True(Step(view, "twoPtManCalSeq51").Visible);
                Assert.Equal(0x10L, harness.Device.GetValue("MeasurementPh_calibrationStatus"));
                Cycle(harness);
                Assert.True(Step(view, "twoPtManCalSeq61").Visible);
                Assert.Equal(4.01, Number(FrameHarness.Field(Step(view, "twoPtManCalSeq61"), "dtgLblTxtNewCalVal").Text));

                Click(view, "twoPtManCalSeq61", "btnContinue");
                // 9.18 is the second buffer. One Cycle runs before button1 and two after it,
                // because right after the click the same step is still shown and the result step
                // appears only after the further reads.
                FrameHarness.Field(Step(view, "twoPtManCalSeq71"), "dtgLabelTextUnit3").Text = "9.18";
                Cycle(harness);
                Click(view, "twoPtManCalSeq71", "button1");
                Assert.True(Step(view, "twoPtManCalSeq71").Visible);
                Cycle(harness);
                Cycle(harness);

                Assert.True(Step(view, "twoPtManCalSeq81").Visible);
                // Slope 97.5 and offset 4.0 are what the simulated device produces for these
                // buffers, and the PV now reads the second buffer.
                Assert.Equal(97.5, (double)harness.Device.GetValue("MVMeasurement_pvSlope_Ph"), 6);
                Assert.Equal(4.0, (double)harness.Device.GetValue("MVMeasurement_pvOffset_Ph"), 6);
                Assert.Equal(9.18, (double)harness.Device.GetValue("Mapper_PV"), 6);
                Assert.Equal(97.5, Number(FrameHarness.Field(Step(view, "twoPtManCalSeq81"), "dtgLblTxtPrimValSlp").Text), 3);
                Assert.Equal(0L, harness.Device.GetValue("MeasurementPh_calibrationStatus"));
                Click(view, "twoPtManCalSeq81", "btnOk");
                Assert.True(Step(view, "startPrimValCal1").Visible);
            }
        }

        [Fact]
        public void AutoBufferCalibrationMeasuresBothBuffersAndShowsTheResult()
        {
            using (FrameHarness harness = new FrameHarness())
            {
                // The simulator's sensor is set to slope 95 and offset −6, so the measured
                // calibration has to return exactly these values.
                harness.Device.Calibration.SensorSlope = 95.0;
                harness.Device.Calibration.SensorOffset = -6.0;
                Control view = Open(harness, AccessLevels.Advanced);
                ShowNode(view, "DTM_PERFORM_AUTO_BUFF_CAL");

                Click(view, "autoBufferSetup1", "btnStartCal");
                Assert.True(Step(view, "autotBuffCalHoldOpCurrent1").Visible);
                Click(view, "autotBuffCalHoldOpCurrent1", "btnContinue");
                Assert.True(Step(view, "autoBuffCalSeq11").Visible);
                Click(view, "autoBuffCalSeq11", "btnContinue");
                Assert.True(Step(view, "autoBuffCalSeq21").Visible);
                Click(view, "autoBuffCalSeq21", "btnContinue");

                Assert.True(Step(view, "autoBuffCalSeq31").Visible);
                // Status 4 marks the first buffer's measurement; one Cycle shows its result step
                // with 7.0 and buffer type Tech.
                Assert.Equal(4L, harness.Device.GetValue("MeasurementPh_calibrationStatus"));
                Cycle(harness);
                Assert.True(Step(view, "autoBuffCalSeq41").Visible);
                Assert.Equal(7.0, Number(FrameHarness.Field(Step(view, "autoBuffCalSeq41"), "dtgLblTxtNewCalVal").Text));
                Assert.Equal("Tech", FrameHarness.Find<Control>(Step(view, "autoBuffCalSeq41"), "dtgLblBuffTyp").Text);

                Click(view, "autoBuffCalSeq41", "btnContinue");
                Assert.True(Step(view, "autoBuffCalSeq51").Visible);
                // Status 6 marks the second buffer's measurement; one more Cycle brings the result
                // step.
                Assert.Equal(6L, harness.Device.GetValue("MeasurementPh_calibrationStatus"));
                Cycle(harness);

                Assert.True(Step(view, "autoBuffCalSeq61").Visible);
                Assert.Equal(95.0, (double)harness.Device.GetValue("MVMeasurement_pvSlope_Ph"), 6);
                Assert.Equal(-6.0, (double)harness.Device.GetValue("MVMeasurement_pvOffset_Ph"), 6);
                Assert.Equal(-6.0, Number(FrameHarness.Field(Step(view, "autoBuffCalSeq61"), "dtgLblTxtPrimValOffSet").Text), 3);
                Click(view, "autoBuffCalSeq61", "btnOk");
                Assert.True(Step(view, "autoBufferSetup1").Visible);
                // After Ok the status is 0 again and the wizard is back at its setup step.
                Assert.Equal(0L, harness.Device.GetValue("MeasurementPh_calibrationStatus"));
            }
        }

        [Fact]
        public void OnePointValueTooFarOffFailsWithTheReason()
        {
            using (FrameHarness harness = new FrameHarness())
            {
                Control view = Open(harness, AccessLevels.Calibration);
                ShowNode(view, "DTM_PV_MANUAL_CAL");
                Click(view, "startPrimValCal1", "btnStartCal1");
                Click(view, "onePtManCalSeq21", "btnContinue");
                // An entered 9 is refused by the device; the failure step names the reason, and
                // the offset and status both stay 0.
                FrameHarness.Field(Step(view, "onePtManCalSeq31"), "dtgLblTxtNewCalVal").Text = "9";
                Click(view, "onePtManCalSeq31", "btnContinue");

                Assert.True(Step(view, "onePtManCalSeq51").Visible);
                Assert.Contains("Offset too high.", FrameHarness.Find<Label>(Step(view, "onePtManCalSeq51"), "lblCalErrorMsg").Text);
                Assert.Equal(0.0, harness.Device.GetValue("MVMeasurement_pvOffset_Ph"));
                Assert.Equal(0L, harness.Device.GetValue("MeasurementPh_calibrationStatus"));
            }
        }

        [Fact]
        public void BufferTooCloseFailsTheAutoBufferCalibration()
        {
            using (FrameHarness harness = new FrameHarness())
            {
                // With the second buffer at 4.2, the auto run ends at the failure step with
                // "Unstable input.", and the slope keeps its default of 100.
                harness.Device.SetValue("MeasurementPh_bufferValue2", 4.2);
                Control view = Open(harness, AccessLevels.Calibration);
                ShowNode(view, "DTM_PERFORM_AUTO_BUFF_CAL");
                Click(view, "autoBufferSetup1", "btnStartCal");
                Click(view, "autotBuffCalHoldOpCurrent1", "btnContinue");
                Click(view, "autoBuffCalSeq11", "btnContinue");
                Click(view, "autoBuffCalSeq21", "btnContinue");
                Cycle(harness);
                Click(view, "autoBuffCalSeq41", "btnContinue");
                Cycle(harness);

                Assert.True(Step(view, "autoBuffCalSeq71").Visible);
                Assert.Contains("Unstable input.", FrameHarness.Find<Label>(Step(view, "autoBuffCalSeq71"), "lblErrorMsg1").Text);
                Assert.Equal(100.0, harness.Device.GetValue("MVMeasurement_pvSlope_Ph"));
            }
        }

        [Fact]
        public void HeldOutputIsKeptDuringTheCalibrationAndReleasedAfterIt()
        {
            using (FrameHarness harness = new FrameHarness())
            {
                Control view = Open(harness, AccessLevels.Calibration);
                ShowNode(view, "DTM_PV_MANUAL_CAL");
                Click(view, "startPrimValCal1", "btnStartCal2");
                // Choosing Yes on the hold step holds the output; the device then shows a fixed
                // output of 12.0, and HoldAnalogOp reads 1.
                FrameHarness.Pick(Step(view, "twoPtManCalHoldOpCurr1"), "dtgLblCmbUnit_pHSensTyp", "Yes");
                Click(view, "twoPtManCalHoldOpCurr1", "button1");

                Assert.Equal(12.0, harness.Device.GetValue("Current_Out_fixedOutputValue"));
                Assert.Equal(1L, new DTGSVItems(harness.AlwaysView.GetIAppletItemManager, 0).GetItemCurrentValue("HoldAnalogOp"));
                Assert.True(Step(view, "twoPtManCalSeq31").Visible);
                // button2 leaves the flow: the status returns to 0 and the release step follows,
                // where Yes frees the output (fixed value 0.0).
                Click(view, "twoPtManCalSeq31", "button2");

                Assert.Equal(0L, harness.Device.GetValue("MeasurementPh_calibrationStatus"));
                Assert.True(Step(view, "twoPtManCalRelOpCurr1").Visible);
                FrameHarness.Pick(Step(view, "twoPtManCalRelOpCurr1"), "dtgCboRelease", "Yes");
                Click(view, "twoPtManCalRelOpCurr1", "btnContinue");

                Assert.Equal(0.0, harness.Device.GetValue("Current_Out_fixedOutputValue"));
                Assert.True(Step(view, "startPrimValCal1").Visible);
            }
        }

        [Fact]
        public void AutoBufferStartWhileTheOutputIsHeldShowsTheReleasePage()
        {
            using (FrameHarness harness = new FrameHarness())
            {
                Control view = Open(harness, AccessLevels.Calibration);
                ShowNode(view, "DTM_PERFORM_AUTO_BUFF_CAL");
                Click(view, "autoBufferSetup1", "btnStartCal");
                // The same hold, this time from the auto-buffer flow; btnAbort on its first step
                // leads to the release step.
                FrameHarness.Pick(Step(view, "autotBuffCalHoldOpCurrent1"), "dtgLblCboHoldOpCurr", "Yes");
                Click(view, "autotBuffCalHoldOpCurrent1", "btnContinue");
                Assert.Equal(12.0, harness.Device.GetValue("Current_Out_fixedOutputValue"));
                Assert.True(Step(view, "autoBuffCalSeq11").Visible);
                Click(view, "autoBuffCalSeq11", "btnAbort");

                Assert.True(Step(view, "autoBuffCalRelOpCurr1").Visible);
                FrameHarness.Pick(Step(view, "autoBuffCalRelOpCurr1"), "dtgCboRelease", "Yes");
                Click(view, "autoBuffCalRelOpCurr1", "btnContinue");
                Assert.Equal(0.0, harness.Device.GetValue("Current_Out_fixedOutputValue"));
                Assert.True(Step(view, "autoBufferSetup1").Visible);
            }
        }

        [Fact]
        public void RunningCalibrationShowsTheInProgressSteps()
        {
            using (FrameHarness harness = new FrameHarness())
            {
                // With status 4, each of the three starts (one-point, two-point, auto buffer)
                // shows its in-progress step, and none of them changes the status.
                harness.Device.SetValue("MeasurementPh_calibrationStatus", 4);
                Control view = Open(harness, AccessLevels.Calibration);
                ShowNode(view, "DTM_PV_MANUAL_CAL");

                Click(view, "startPrimValCal1", "btnStartCal1");
                Assert.True(Step(view, "onePtManCalSeq11").Visible);
                Click(view, "onePtManCalSeq11", "btnOk");
                Click(view, "startPrimValCal1", "btnStartCal2");
                Assert.True(Step(view, "twoPtManCalNoSecSeq1").Visible);

                ShowNode(view, "DTM_PERFORM_AUTO_BUFF_CAL");
                Click(view, "autoBufferSetup1", "btnStartCal");
                Assert.True(Step(view, "autoBuffCalNoSecSeq1").Visible);
                Assert.Equal(4L, harness.Device.GetValue("MeasurementPh_calibrationStatus"));
            }
        }

        [Fact]
        public void ReadOnlyAccessAndWriteProtectionRefuseToStart()
        {
            using (FrameHarness harness = new FrameHarness())
            {
                // Write protection is combined with Read_only access; the first start stops at the
                // login hint.
                harness.Device.WriteProtected = true;
                Control view = Open(harness, AccessLevels.Read_only);
                ShowNode(view, "DTM_PV_MANUAL_CAL");

                Click(view, "startPrimValCal1", "btnStartCal1");
                Assert.Contains(LoginHint, harness.Messages);
                Assert.True(Step(view, "startPrimValCal1").Visible);

                // Raising the access level directly leaves write protection in force, so the
                // second start shows the write-protected message and the calibration mode stays 0.
                harness.AlwaysView.AccessLevel = AccessLevels.Calibration;
                Click(view, "startPrimValCal1", "btnStartCal2");
                Assert.Contains(harness.Messages, text => text.Contains("write protected"));
                Assert.True(Step(view, "startPrimValCal1").Visible);
                Assert.Equal(0L, harness.Device.GetValue("MeasurementPh_calibrationMode"));
            }
        }

        [Fact]
        public void TreeOffersTheCalibrationsOfTheBoard()
        {
            using (FrameHarness harness = new FrameHarness())
            {
                Control view = Open(harness, AccessLevels.Calibration);
                // The pH board offers manual and auto-buffer calibration but no span calibration.
                Assert.True(Node(view, "DTM_PV_MANUAL_CAL").Visible);
                Assert.True(Node(view, "DTM_PERFORM_AUTO_BUFF_CAL").Visible);
                Assert.False(Node(view, "DTM_PV_SPAN_CAL").Visible);

                // Switching to board type 8 and reconnecting hides the pH nodes without reopening
                // the view, so the tree follows the connected board.
                harness.Device.SetValue("FrontEndInterface_frontEndBoardType", 8);
                harness.Dtm.Connect();
                Application.DoEvents();
                Assert.False(Node(view, "DTM_PV_MANUAL_CAL").Visible);
                Assert.False(Node(view, "DTM_PERFORM_AUTO_BUFF_CAL").Visible);
            }
        }

        private static Control Open(FrameHarness harness, AccessLevels level)
        {
            harness.Dtm.Connect();
            // Connect comes first; the level is then set on AlwaysView directly, skipping the
            // Access page.
            harness.AlwaysView.AccessLevel = level;
            Control view = harness.Open("Calibration");
            Application.DoEvents();
            return view;
        }

        private static RadTreeNode Node(Control view, string id)
        {
            RadTreeView tree = FrameHarness.Find<RadTreeView>(view, "radTreeView1");
            // Nodes sit one level below the root and are matched by their Tag, the node id; Single
            // fails if the id is missing or repeated.
            return tree.Nodes[0].Nodes.Cast<RadTreeNode>().Single(node => id.Equals(node.Tag));
        }

        /// <summary>Clicks the calibration's node in the navigation tree, as the user does.</summary>
        private static void ShowNode(Control view, string id)
        {
            TreeView tree = FrameHarness.Find<RadTreeView>(view, "radTreeView1").Controls.OfType<TreeView>().Single();
            // Each WinForms TreeNode's Tag holds its RadTreeNode, and that node's Tag is the id.
            TreeNode node = tree.Nodes[0].Nodes.Cast<TreeNode>().Single(shown => id.Equals(((RadTreeNode)shown.Tag).Tag));
            // OnNodeMouseClick is protected and is invoked through reflection to raise the click
            // as the user would.
            typeof(TreeView).GetMethod("OnNodeMouseClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(tree, new object[] { new TreeNodeMouseClickEventArgs(node, MouseButtons.Left, 1, 0, 0) });
            Application.DoEvents();
        }

        private static Control Step(Control view, string step)
        {
            // Returns the step whether it is shown or not; callers assert Visible themselves.
            return FrameHarness.Find<Control>(view, step);
        }

        /// <summary>Clicks a button of a wizard step.</summary>
        private static void Click(Control view, string step, string button)
        {
            FrameHarness.Find<Button>(Step(view, step), button).PerformClick();
            Application.DoEvents();
        }

        /// <summary>One cycle of the framework's cyclic reads, as the frame's timer runs it.</summary>
        private static void Cycle(FrameHarness harness)
        {
            harness.Dtm.ReadCyclicItems();
            // DoEvents lets the UI updates triggered by the read take effect before the next
            // check.
            Application.DoEvents();
        }

        private static double Number(string text)
        {
            // The invariant culture keeps '.' as the decimal separator whatever the machine's
            // culture.
            return double.Parse(text, CultureInfo.InvariantCulture);
        }
    }
}
