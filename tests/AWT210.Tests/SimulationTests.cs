/*
 * Drives the Simulation view on the simulated device: it shows the device's actual current, Apply
 * fixes a new one, and Close must put the device back.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace AWT210.Tests
{
    /// <summary>
    /// Simulation as the frame opens it, on the simulated device.
    /// </summary>
    [Collection("Frame")]
    public class SimulationTests
    {
        [Fact]
        public void AFixedCurrentDrivesTheOutputAndClosingEndsTheSimulation()
        {
            using (FrameHarness harness = new FrameHarness())
            {
                // Stays null unless the frame raises CloseRequested, which is how the test sees
                // Close end the simulation.
                string closed = null;
                harness.Dtm.CloseRequested += (sender, invokeId) => closed = invokeId;
                harness.Device.SetValue("Current_Out_actualOutputValue", 7.25);
                harness.Dtm.Connect();
                Control view = harness.Open("Simulation");
                harness.Dtm.ReadCyclicItems();
                // Values show with three decimals, so 7.25 reads as 7.250.
                Assert.Equal("7.250", FrameHarness.Field(view, "txtCurrentOutputFromDevice1").Text);

                FrameHarness.Field(view, "txtCurrentOutput2").Text = "12";
                Press(view, "Apply");
                Assert.Equal(12.0, harness.Device.GetValue("Current_Out_fixedOutputValue"));
                Assert.Equal(12.0, harness.Device.GetValue("Current_Out_actualOutputValue"));
                // The display shows 12.000 without another ReadCyclicItems call, so Apply itself
                // must refresh it.
                Assert.Equal("12.000", FrameHarness.Field(view, "txtCurrentOutputFromDevice1").Text);

                Press(view, "Close");
                Assert.NotNull(closed);
                // Closing clears the fixed value to 0, and the actual output returns to the 7.25
                // set before connecting.
                Assert.Equal(0.0, harness.Device.GetValue("Current_Out_fixedOutputValue"));
                Assert.Equal(7.25, harness.Device.GetValue("Current_Out_actualOutputValue"));
            }
        }

        /// <summary>Clicks a button of the Apply/Close row.</summary>
        private static void Press(Control view, string text)
        {
            // Single fails the test if no button, or more than one, carries the text.
            FrameHarness.Find<Control>(view, "dtgButtonControl1").Controls.OfType<Button>().Single(button => button.Text == text).PerformClick();
        }
    }
}
