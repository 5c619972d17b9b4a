using System;
using System.Linq;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using Xunit;

namespace AWT210.Tests
{
    /// <summary>
    /// Easy Setup (J8) as the frame runs it: the "EasySetUp" function opens the wizard with the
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
                string closed = null;
                harness.Dtm.CloseRequested += (sender, invokeId) => closed = invokeId;
                Control wizard = OpenEasySetup(harness);
                Pick(wizard, "cmbSensorType2", "pH");
                Click(wizard, "btnNext");
                Assert.Equal("EasySetuppH", Page(wizard).Name);
                Pick(wizard, "cmbHart_numberRquestPream1", "Redox (ORP)");
                Enter(wizard, "ManualTemp", "30");
                Click(wizard, "btnNext");
                Enter(wizard, "txtHARTTag1", "PH-TAG");
                Click(wizard, "btnFinish");

                Assert.Equal(112L, harness.Device.GetValue("MeasurementPh_analyzerTypePh"));
                Assert.Equal(30.0, harness.Device.GetValue("MVMeasurement_manualTemp"));
                Assert.Equal("PH-TAG", harness.Device.GetValue("hart_tag"));
                Assert.NotNull(closed);
            }
        }

        [Fact]
        public void EcBoardSetupIsDownloadedOnFinish()
        {
            using (FrameHarness harness = new FrameHarness())
            {
                Control wizard = OpenEasySetup(harness);
                Pick(wizard, "cmbSensorType2", "Conductivity EC");
                Click(wizard, "btnNext");
                Assert.Equal("EasySetupEC", Page(wizard).Name);
                Pick(wizard, "SensorGroup", "Group B (low range)");
                Click(wizard, "btnNext");
                Enter(wizard, "txtHARTDescriptor1", "EC PROBE");
                Click(wizard, "btnFinish");

                Assert.Equal(1L, harness.Device.GetValue("MeasurementEc_sensorGroup"));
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
                Pick(wizard, "cmbSensorType2", "Conductivity TC");
                Click(wizard, "btnNext");
                Assert.Equal("EasySetupTC", Page(wizard).Name);
                Pick(wizard, "MeasurementType", "Concentration");
                Pick(wizard, "TemperatureUnit", "°F");
                Click(wizard, "btnNext");
                Enter(wizard, "txtMessage1", "TC LOOP 4");
                Click(wizard, "btnFinish");

                Assert.Equal(117L, harness.Device.GetValue("MEASUREMENTTC_analyzerTypeTc"));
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
                Pick(wizard, "cmbSensorType2", "Conductivity TE");
                Click(wizard, "btnNext");
                Assert.Equal("EasySetupTE", Page(wizard).Name);
                Pick(wizard, "MeasurementType", "Concentration");
                Enter(wizard, "CellConstant", "2.5");
                Click(wizard, "btnNext");
                Click(wizard, "btnBack");
                // The committed concentration type shows the user curve.
                Assert.True(Find(wizard, "userCurveUserDefTCCurve1").Visible);
                FillCurve(wizard, "userCurveUserDefTCCurve1", "0 100", "200 1", "400 3");
                Click(wizard, "btnNext");
                Enter(wizard, "txtDeviceAddress1", "5");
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
        public void PagesFollowTheIndexTheCurrentPageNames()
        {
            using (FrameHarness harness = new FrameHarness())
            {
                Control wizard = OpenEasySetup(harness);
                Assert.False(Find(wizard, "btnBack").Enabled);
                Pick(wizard, "cmbSensorType2", "Conductivity TE");
                Click(wizard, "btnNext");
                Assert.Equal("EasySetupTE", Page(wizard).Name);
                Click(wizard, "btnBack");
                Assert.Equal("EasySetupDeviceType", Page(wizard).Name);
                Pick(wizard, "cmbSensorType2", "Conductivity TC");
                Click(wizard, "btnNext");
                Assert.Equal("EasySetupTC", Page(wizard).Name);
                Click(wizard, "btnNext");
                Assert.Equal("EasySetupCommunication", Page(wizard).Name);
                Assert.False(Find(wizard, "btnNext").Enabled);
                Assert.True(Find(wizard, "btnFinish").Enabled);
            }
        }

        [Fact]
        public void CancelLeavesTheDeviceUnchanged()
        {
            using (FrameHarness harness = new FrameHarness())
            {
                string closed = null;
                harness.Dtm.CloseRequested += (sender, invokeId) => closed = invokeId;
                object sensorGroup = harness.Device.GetValue("MeasurementEc_sensorGroup");
                object tag = harness.Device.GetValue("hart_tag");
                Control wizard = OpenEasySetup(harness);
                Pick(wizard, "cmbSensorType2", "Conductivity EC");
                Click(wizard, "btnNext");
                Pick(wizard, "SensorGroup", "Group B (low range)");
                Click(wizard, "btnNext");
                Enter(wizard, "txtHARTTag1", "CANCELLED");
                Click(wizard, "btnCancel");

                Assert.NotNull(closed);
                Assert.Equal(sensorGroup, harness.Device.GetValue("MeasurementEc_sensorGroup"));
                Assert.Equal(tag, harness.Device.GetValue("hart_tag"));
            }
        }

        private static Control OpenEasySetup(FrameHarness harness)
        {
            harness.Dtm.Connect();
            Control wizard = harness.Open("EasySetUp");
            return wizard;
        }

        private static Control Page(Control wizard)
        {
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

        private static void Pick(Control wizard, string combo, string text)
        {
            ComboBox box = FrameHarness.Find<Control>(Page(wizard), combo).Controls.OfType<ComboBox>().Single();
            box.SelectedItem = box.Items.Cast<object>().Single(item => item.ToString() == text);
        }

        private static void Enter(Control wizard, string field, string text)
        {
            FrameHarness.Find<Control>(Page(wizard), field).Controls.OfType<TextBox>().Single().Text = text;
        }

        /// <summary>Types the points ("x y") into the first rows of the curve table and clears the rest.</summary>
        private static void FillCurve(Control wizard, string curve, params string[] points)
        {
            TextBox[] cells = FrameHarness.Find<Control>(Page(wizard), curve).Controls.OfType<Panel>().Single()
                .Controls.OfType<TextBox>().ToArray();
            for (int row = 0; row < cells.Length / 2; row++)
            {
                string[] point = row < points.Length ? points[row].Split(' ') : new[] { string.Empty, string.Empty };
                cells[2 * row].Text = point[0];
                cells[2 * row + 1].Text = point[1];
            }
        }
    }
}
