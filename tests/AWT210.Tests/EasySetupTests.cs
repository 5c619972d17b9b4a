/*
 * Drives the Easy Setup wizard end to end and checks what reaches the simulated device. Each test
 * connects the DTM, opens the "EasySetUp" function in a window of its own, picks a board on the
 * device type page and presses Next to reach that board's page, then Next again for the
 * communication page, then Finish or Cancel. Page re-reads the single child of pnlPage after every
 * click because the wizard swaps that child as it moves. The tests share the "Frame" collection,
 * so xUnit runs them one at a time, which matters because the harness sets the static Dlg
 * responders.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using Xunit;

namespace AWT210.Tests
{
    /// <summary>
    /// Easy Setup as the frame runs it: the "EasySetUp" function opens the wizard with the
    /// device type page; the board page and the communication page follow, Finish downloads.
    /// </summary>
    [Collection("Frame")]
    public class EasySetupTests
    {
        [Fact]
        public void PhBoardSetupIsDownloadedOnFinish()
        {
            using (FrameHarness harness = new FrameHarness())
            {
                // Stays null unless the DTM raises CloseRequested, which hands over the invoke id
                // of the function it wants closed.
                string closed = null;
                harness.Dtm.CloseRequested += (sender, invokeId) => closed = invokeId;
                Control wizard = OpenEasySetup(harness);
                // Pick matches the combo box item whose ToString equals the text exactly, and
                // Single throws if none or more than one matches.
                FrameHarness.Pick(Page(wizard), "cmbSensorType2", "pH");
                Click(wizard, "btnNext");
                // The page name shows that the pH pick chose the pH-specific page.
                Assert.Equal("EasySetuppH", Page(wizard).Name);
                FrameHarness.Pick(Page(wizard), "cmbHart_numberRquestPream1", "Redox (ORP)");
                // The text "30" has to arrive on the device as the double 30.0, as the assertion
                // below checks.
                FrameHarness.Field(Page(wizard), "ManualTemp").Text = "30";
                Click(wizard, "btnNext");
                FrameHarness.Field(Page(wizard), "txtHARTTag1").Text = "PH-TAG";
                Click(wizard, "btnFinish");

                // Equal here compares boxed objects, so the expectations are typed 112L and 30.0:
                // an Int32 or Single value on the device would not be equal.
                Assert.Equal(112L, harness.Device.GetValue("MeasurementPh_analyzerTypePh"));
                Assert.Equal(30.0, harness.Device.GetValue("MVMeasurement_manualTemp"));
                Assert.Equal("PH-TAG", harness.Device.GetValue("hart_tag"));
                // Finish also asks the frame to close the wizard.
                Assert.NotNull(closed);
            }
        }

        [Fact]
        public void EcBoardSetupIsDownloadedOnFinish()
        {
            using (FrameHarness harness = new FrameHarness())
            {
                Control wizard = OpenEasySetup(harness);
                FrameHarness.Pick(Page(wizard), "cmbSensorType2", "Conductivity EC");
                Click(wizard, "btnNext");
                Assert.Equal("EasySetupEC", Page(wizard).Name);
                Control unit = Find(Page(wizard), "TemperatureUnit");
                // Maps the unit field's client rectangle to screen coordinates and back into page
                // coordinates, then requires the whole rectangle to lie inside the page's client
                // area.
                Assert.True(Page(wizard).ClientRectangle.Contains(Page(wizard).RectangleToClient(unit.RectangleToScreen(unit.ClientRectangle))));
                FrameHarness.Pick(Page(wizard), "SensorGroup", "Group B (low range)");
                Click(wizard, "btnNext");
                FrameHarness.Field(Page(wizard), "txtHARTDescriptor1").Text = "EC PROBE";
                Click(wizard, "btnFinish");

                Assert.Equal(1L, harness.Device.GetValue("MeasurementEc_sensorGroup"));
                // The test never picks a solution, so 4 is the value the device holds after Finish
                // without a user choice.
                Assert.Equal(4L, harness.Device.GetValue("MeasurementEc_concSolution"));
                Assert.Equal("EC PROBE", harness.Device.GetValue("Hart_descriptor"));
            }
        }

        [Fact]
        public void TcBoardSetupIsDownloadedOnFinish()
        {
            using (FrameHarness harness = new FrameHarness())
            {
                Control wizard = OpenEasySetup(harness);
                FrameHarness.Pick(Page(wizard), "cmbSensorType2", "Conductivity TC");
                Click(wizard, "btnNext");
                Assert.Equal("EasySetupTC", Page(wizard).Name);
                FrameHarness.Pick(Page(wizard), "MeasurementType", "Concentration");
                FrameHarness.Pick(Page(wizard), "TemperatureUnit", "°F");
                FrameHarness.Pick(Page(wizard), "ConcSolution", "User-defined");
                FrameHarness.Find<Control>(Page(wizard), "userCurveUserDefTCCurve2").Controls.OfType<Panel>().Single().Controls.OfType<TextBox>().ElementAt(3).Text = "0.7";
                Click(wizard, "btnNext");
                FrameHarness.Field(Page(wizard), "txtMessage1").Text = "TC LOOP 4";
                Click(wizard, "btnFinish");

                Assert.Equal("0 0.7 2.5 5 25 50", harness.Device.GetValue("MEASUREMENTTC_concUsrDefTableY"));
                Assert.Equal(117L, harness.Device.GetValue("MEASUREMENTTC_analyzerTypeTc"));
                // The °F pick is checked through the unit code item, not through a text.
                Assert.Equal(33L, harness.Device.GetValue("MVMeasurement_deviceVariable1_UnitCode"));
                Assert.Equal("TC LOOP 4", harness.Device.GetValue("Hart_deviceMessage"));
            }
        }

        [Fact]
        public void TeBoardSetupWithUserCurveIsDownloadedOnFinish()
        {
            using (FrameHarness harness = new FrameHarness())
            {
                Control wizard = OpenEasySetup(harness);
                FrameHarness.Pick(Page(wizard), "cmbSensorType2", "Conductivity TE");
                Click(wizard, "btnNext");
                Assert.Equal("EasySetupTE", Page(wizard).Name);
                FrameHarness.Pick(Page(wizard), "MeasurementType", "Concentration");
                FrameHarness.Field(Page(wizard), "CellConstant").Text = "2.5";
                Click(wizard, "btnNext");
                // Next then Back brings the TE page up again after leaving it once.
                Click(wizard, "btnBack");
                // The committed concentration type shows the user curve.
                Assert.True(Find(wizard, "userCurveUserDefTCCurve1").Visible);
                // The three points become count 3, X "0 200 400" and Y "100 1 3"; FillCurve clears
                // every row after the third.
                FrameHarness.FillCurve(Page(wizard), "userCurveUserDefTCCurve1", "0 100", "200 1", "400 3");
                Click(wizard, "btnNext");
                FrameHarness.Field(Page(wizard), "txtDeviceAddress1").Text = "5";
                Click(wizard, "btnFinish");

                Assert.Equal(117L, harness.Device.GetValue("MeasurementTe_analyzerTypeTe"));
                Assert.Equal(2.5, harness.Device.GetValue("MeasurementTe_cellConstant"));
                Assert.Equal(3L, harness.Device.GetValue("MeasurementTe_concUsrDefTableCount"));
                Assert.Equal("0 200 400", harness.Device.GetValue("MeasurementTe_concUsrDefTableX"));
                Assert.Equal("100 1 3", harness.Device.GetValue("MeasurementTe_concUsrDefTableY"));
                Assert.Equal(5L, harness.Device.GetValue("Hart_pollAddr"));
            }
        }

        [Fact]
        public void CancelLeavesTheDeviceAndTheDtmUnchanged()
        {
            using (FrameHarness harness = new FrameHarness())
            {
                string closed = null;
                harness.Dtm.CloseRequested += (sender, invokeId) => closed = invokeId;
                // Takes a snapshot before the wizard opens, so the assertions compare with the
                // start values rather than with fixed numbers.
                object sensorGroup = harness.Device.GetValue("MeasurementEc_sensorGroup");
                object tag = harness.Device.GetValue("hart_tag");
                Control wizard = OpenEasySetup(harness);
                FrameHarness.Pick(Page(wizard), "cmbSensorType2", "Conductivity EC");
                Click(wizard, "btnNext");
                FrameHarness.Pick(Page(wizard), "SensorGroup", "Group B (low range)");
                Click(wizard, "btnNext");
                FrameHarness.Field(Page(wizard), "txtHARTTag1").Text = "CANCELLED";
                // Cancel comes after edits on both the board page and the communication page, so
                // neither may be written.
                Click(wizard, "btnCancel");

                Assert.NotNull(closed);
                Assert.Equal(sensorGroup, harness.Device.GetValue("MeasurementEc_sensorGroup"));
                Assert.Equal(tag, harness.Device.GetValue("hart_tag"));
                // The EC pick on the first page must not take effect either: the start always view
                // still reports the PH board.
                Assert.Equal(AWT210SAV.BoardTypes.PH, harness.AlwaysView.GetBoardType);
                // Reads the DTM's own item store, not only the device, to show that Cancel left
                // the DTM data unchanged too.
                Assert.Equal(sensorGroup, new DTGSVItems(harness.AlwaysView.GetIAppletItemManager, 0).GetItemCurrentValue("MeasurementEc_sensorGroup"));
            }
        }

        private static Control OpenEasySetup(FrameHarness harness)
        {
            // Connecting before opening makes the wizard start with communication available.
            harness.Dtm.Connect();
            Control wizard = harness.Open("EasySetUp");
            return wizard;
        }

        private static Control Page(Control wizard)
        {
            // Single throws if pnlPage ever holds zero or several pages at once.
            return FrameHarness.Find<Panel>(wizard, "pnlPage").Controls.Cast<Control>().Single();
        }

        private static Control Find(Control wizard, string name)
        {
            return FrameHarness.Find<Control>(wizard, name);
        }

        private static void Click(Control wizard, string button)
        {
            FrameHarness.Find<Button>(wizard, button).PerformClick();
        }
    }
}
