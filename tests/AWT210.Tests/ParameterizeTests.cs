/*
 * Opens Parameterize through FrameHarness the way the frame does and drives it like a user: header
 * tool bar buttons through Tool, the OK/Cancel/Apply/Close row through Press, and navigation tree
 * pages through ShowPage. Results are read from three places: the simulated device, the DTM's item
 * store through DTGSVItems in Value, and the dialog texts the harness records in Messages. Each
 * helper that clicks runs Application.DoEvents afterwards, so messages the click posted are
 * handled before the next assertion. Where a modal dialog would block, a Windows Forms Timer acts
 * from inside that dialog's message loop.
 */
using System.IO;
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
    /// Parameterize as the frame opens it, on the simulated device.
    /// </summary>
    [Collection("Frame")]
    public class ParameterizeTests
    {
        [Fact]
        public void DeviceAndFromDeviceShowDeviceValuesApplyDownloadsAndCancelDiscards()
        {
            using (FrameHarness harness = new FrameHarness())
            {
                // Set before opening, so the view can only show 7.5 by reading the device.
                harness.Device.SetValue("Mapper_PV_DampingTime", 7.5);
                Control view = Open(harness, true);
                // Connecting alone leaves the view in Offline mode, and the caption says so.
                Assert.Equal("Parameterize - Offline", FrameHarness.Find<Label>(view, "lblCaption").Text);
                // With this forced response queued, the first Device click still reports DataBase
                // as the data source, and only the second click switches to Device.
                harness.Device.ForcedResponses.Enqueue(16);
                Tool(view, "Device");
                Assert.StartsWith("Connected | Data source: DataBase |", Texts(view, "dtgStatusBar1").Single());
                Tool(view, "Device");
                Assert.Equal("Parameterize - Online", FrameHarness.Find<Label>(view, "lblCaption").Text);
                Assert.StartsWith("Connected | Data source: Device |", Texts(view, "dtgStatusBar1").Single());
                ShowPage(view, "INPUTOUTPUT", "ctrInputOutput1");
                // Compares numbers rather than texts, so the field's number formatting does not
                // matter.
                Assert.Equal(7.5, double.Parse(FrameHarness.Field(view, "txtDamping1").Text));

                harness.Device.SetValue("Mapper_PV_DampingTime", 8.5);
                // The device changed behind the view, so only an explicit read shows 8.5.
                Tool(view, "From device");
                Assert.Equal(8.5, double.Parse(FrameHarness.Field(view, "txtDamping1").Text));

                FrameHarness.Field(view, "txtDamping1").Text = "12";
                Press(view, "Apply");
                Assert.Equal(12.0, harness.Device.GetValue("Mapper_PV_DampingTime"));

                FrameHarness.Field(view, "txtDamping1").Text = "3";
                // Cancel drops the unapplied 3: both the device and the DTM item keep 12.
                Press(view, "Cancel");
                Assert.Equal(12.0, harness.Device.GetValue("Mapper_PV_DampingTime"));
                Assert.Equal(12.0, Value(harness, "Mapper_PV_DampingTime"));
            }
        }

        [Fact]
        public void OkDownloadsTheBoardsListAndCloses()
        {
            using (FrameHarness harness = new FrameHarness())
            {
                string closed = null;
                harness.Dtm.CloseRequested += (sender, invokeId) => closed = invokeId;
                harness.Device.SetValue("FrontEndInterface_frontEndBoardType", 2);
                Control view = Open(harness, true);
                Tool(view, "Device");
                FrameHarness.Pick(view, "cmbSensorGroup1", "Group B (low range)");
                // OK both downloads "Group B (low range)" as 1 and asks the frame to close the
                // function.
                Press(view, "OK");

                Assert.Equal(1L, harness.Device.GetValue("MeasurementEc_sensorGroup"));
                Assert.NotNull(closed);
            }
        }

        [Fact]
        public void BoardPickedOfflineDecidesTheSensorPage()
        {
            using (FrameHarness harness = new FrameHarness())
            {
                // No Connect here, so the board type can be chosen offline.
                Control view = Open(harness, false);
                Assert.True(Node(view, "DEVICE_TYPE").Visible);
                Assert.True(FrameHarness.Find<Control>(view, "cmbSensorType2").Enabled);
                Assert.True(Node(view, "SENSOR_SETUP_PH").Visible);

                FrameHarness.Pick(view, "cmbSensorType2", "Conductivity EC");
                // Applying offline changes the always view's board type, and the tree swaps the pH
                // sensor node for the EC one.
                Press(view, "Apply");

                Assert.Equal(BoardTypes.EC, harness.AlwaysView.GetBoardType);
                Assert.True(Node(view, "SENSOR_SETUP_EC").Visible);
                Assert.False(Node(view, "SENSOR_SETUP_PH").Visible);
            }
        }

        [Fact]
        public void EcUserCurveIsDownloadedAndTcTypeDetected()
        {
            using (FrameHarness harness = new FrameHarness())
            {
                harness.Device.SetValue("FrontEndInterface_frontEndBoardType", 2);
                Control view = Open(harness, true);
                Tool(view, "Device");
                Assert.True(Node(view, "SENSOR_SETUP_EC").Visible);
                Control page = FrameHarness.Find<Control>(view, "ctrSensorSetupEC1");
                // The user curve stays hidden until Concentration and User-defined are both
                // picked.
                Assert.False(FrameHarness.Find<Control>(page, "userCurveUserDefTCCurve3").Visible);

                FrameHarness.Pick(page, "cmbMeasurementType4", "Concentration");
                FrameHarness.Pick(page, "cmbConcSolution2", "User-defined");
                Assert.True(FrameHarness.Find<Control>(page, "userCurveUserDefTCCurve3").Visible);
                // The pairs split into X "0 100 200" and Y "0 1.5 3", the strings the device
                // receives after Apply.
                FrameHarness.FillCurve(page, "userCurveUserDefTCCurve3", "0 0", "100 1.5", "200 3");
                Press(view, "Apply");
                Assert.Equal("0 100 200", harness.Device.GetValue("MeasurementEc_concUsrDefTableX"));
                Assert.Equal("0 1.5 3", harness.Device.GetValue("MeasurementEc_concUsrDefTableY"));

                harness.Device.SetValue("MVMeasurement_tempSensor", 2);
                // Detect reads the temperature sensor value that was just changed on the device
                // into the DTM item, so the item reads 2.
                FrameHarness.Find<Button>(page, "btnDetectTCType4").PerformClick();
                Assert.Equal(2L, Value(harness, "MVMeasurement_tempSensor"));
            }
        }

        [Fact]
        public void PhTemperatureCompensationShowsItsFieldAndOneApplySendsIt()
        {
            using (FrameHarness harness = new FrameHarness())
            {
                Control view = Open(harness, true);
                Tool(view, "Device");
                Control page = ShowPage(view, "SENSOR_SETUP_PH", "ctrSensorSetuppH1");
                // Choosing automatic compensation with a solution coefficient reveals the
                // coefficient field on the same page.
                FrameHarness.Pick(page, "cmdTempCompTypeAuto", "Automatic with solution coefficient");
                Assert.True(FrameHarness.Find<Control>(page, "txtpHSolnCoeff1").Visible);

                Press(view, "Apply");
                Assert.Equal(2L, harness.Device.GetValue("MVMeasurement_tempCompType"));

                // Cancel drops the choice with what the page derived from it.
                FrameHarness.Pick(page, "cmdTempCompTypeAuto", "Manual");
                // Reopening in a new window (the DTM is still connected) shows the coefficient
                // field again: the applied choice held and Manual was discarded.
                Press(view, "Cancel");
                page = ShowPage(harness.Open("Parameterize"), "SENSOR_SETUP_PH", "ctrSensorSetuppH1");
                Assert.True(FrameHarness.Find<Control>(page, "txtpHSolnCoeff1").Visible);
            }
        }

        [Fact]
        public void PvRangeAndFunctionGeneratorCurveReachTheDevice()
        {
            using (FrameHarness harness = new FrameHarness())
            {
                Control view = Open(harness, true);
                // The page is shown before switching to Device, so its fields are already in place
                // when the device values load.
                Control page = ShowPage(view, "INPUTOUTPUT", "ctrInputOutput1");
                Tool(view, "Device");
                FrameHarness.Field(page, "txtPVRangeHigh1").Text = "12";
                Press(view, "Apply");
                Assert.Equal(12.0, harness.Device.GetValue("Mapper_PV_UpperRange"));

                Assert.False(FrameHarness.Find<Control>(page, "userCurveUserDefTCCurve2").Visible);
                FrameHarness.Pick(page, "cmbOutputType1", "Function generator curve");
                FrameHarness.FillCurve(page, "userCurveUserDefTCCurve2", "0 0", "50 40", "100 100");
                Press(view, "Apply");
                // Only X is checked: the points split into "0 50 100".
                Assert.Equal("0 50 100", harness.Device.GetValue("MeasurementPh_funcGenTableX"));

                ShowPage(view, "DEVICE_SETUP", "ctrDeviceSetup1");
                Tool(view, "From device");
                // After reading from the device while on another page, the Input/Output page still
                // shows the curve, so the output type was read back as Function generator curve.
                Assert.True(FrameHarness.Find<Control>(ShowPage(view, "INPUTOUTPUT", "ctrInputOutput1"), "userCurveUserDefTCCurve2").Visible);
            }
        }

        [Fact]
        public void AnalogOutputTrimAt4mAWritesTheMeasuredCurrent()
        {
            using (FrameHarness harness = new FrameHarness())
            {
                Control view = Open(harness, true);
                // The Input/Output node has exactly one child node, and it is visible.
                Assert.True(Node(view, "INPUTOUTPUT").Nodes.Single().Visible);
                ShowPage(view, "INPUTOUTPUT", "ctrInputOutput1");

                // Checking the radio button alone, with no other click, drives the device output
                // to 4.0.
                FrameHarness.Find<RadioButton>(view, "radTrim4Ma").Checked = true;
                Assert.Equal(4.0, harness.Device.GetValue("Current_Out_actualOutputValue"));
                FrameHarness.Field(view, "txtEnterMeasuredCurrent1").Text = "4.02";
                FrameHarness.Find<Button>(view, "btnTrim1").PerformClick();
                // The typed 4.02 mA is written as the lower DAC trim endpoint.
                Assert.Equal(4.02, harness.Device.GetValue("Current_Out_trimDacLowerEndpoint"));
            }
        }

        [Fact]
        public void TagAndDescriptorReachTheDeviceAndTheFramesTagName()
        {
            using (FrameHarness harness = new FrameHarness())
            {
                Control view = Open(harness, true);
                ShowPage(view, "COMMUNICATION", "ctrCommunication1");
                Tool(view, "Device");
                FrameHarness.Field(view, "txtHARTTag1").Text = "TIC-101";
                FrameHarness.Field(view, "txtHARTDescriptor1").Text = "BOILER FEED";
                Press(view, "Apply");

                Assert.Equal("TIC-101", harness.Device.GetValue("hart_tag"));
                Assert.Equal("BOILER FEED", harness.Device.GetValue("Hart_descriptor"));
                // The tag also reaches the DTM's private tag name item.
                Assert.Equal("TIC-101", Value(harness, "&&private_PM&&TagName"));
                // Texts lists the labels of the bar's panels before the bar's own labels, so this
                // order must match that layout.
                Assert.Equal(new[] { "Tag:", "TIC-101", "Descriptor:", "BOILER FEED", "Device:", "AWT210 (HART)" }, Texts(view, "dtgHeaderBar1"));
            }
        }

        [Fact]
        public void SoftwareWriteProtectionRefusesDownloadsUntilSwitchedOff()
        {
            using (FrameHarness harness = new FrameHarness())
            {
                Control view = Open(harness, true);
                ShowPage(view, "DEVICE_SETUP", "ctrDeviceSetup1");
                Tool(view, "Device");
                FrameHarness.Pick(view, "cmbSoftwareWriteProtection1", "On");
                // button1 writes the protection setting to the device at once, and the device then
                // reads 1.
                FrameHarness.Find<Button>(view, "button1").PerformClick();
                Assert.Equal(1L, harness.Device.GetValue("ElettronicServices_swWriteProtection"));

                ShowPage(view, "INPUTOUTPUT", "ctrInputOutput1");
                FrameHarness.Field(view, "txtDamping1").Text = "9";
                Press(view, "Apply");
                // The refused Apply shows a dialog whose text contains "(7)", which the harness
                // records; the damping on the device stays at 0.0.
                Assert.Contains(harness.Messages, message => message.Contains("(7)"));
                Assert.Equal(0.0, harness.Device.GetValue("Mapper_PV_DampingTime"));

                ShowPage(view, "DEVICE_SETUP", "ctrDeviceSetup1");
                FrameHarness.Pick(view, "cmbSoftwareWriteProtection1", "Off");
                FrameHarness.Find<Button>(view, "button1").PerformClick();
                // After protection is off, To device downloads the 9 that was kept from the
                // refused Apply.
                Tool(view, "To device");
                Assert.Equal(9.0, harness.Device.GetValue("Mapper_PV_DampingTime"));
            }
        }

        [Fact]
        public void ResetToFactoryRestoresTheStartValues()
        {
            using (FrameHarness harness = new FrameHarness())
            {
                harness.Device.SetValue("Mapper_PV_DampingTime", 30.0);
                Control view = Open(harness, true);
                ShowPage(view, "DEVICE_SETUP", "ctrDeviceSetup1");
                // The device restarts after the reset: the connection drops while the progress dialog shows.
                using (Timer restart = new Timer { Interval = 500 })
                {
                    // A Windows Forms timer ticks on this thread, so the tick runs while the
                    // click's progress dialog pumps messages; it stops itself so the disconnect
                    // happens only once.
                    restart.Tick += (sender, e) => { restart.Stop(); harness.Dtm.Disconnect(); };
                    restart.Start();
                    FrameHarness.Find<Button>(view, "btnResetToDefaults1").PerformClick();
                }
                Assert.Equal(0.0, harness.Device.GetValue("Mapper_PV_DampingTime"));
                // After the reset the Connect item reads 1, yet the always view reports
                // communication as inactive.
                Assert.Equal(1L, System.Convert.ToInt64(Value(harness, "&&private&&Connect")));
                Assert.False(harness.AlwaysView.CommunicationActive);
            }
        }

        [Fact]
        public void ReadOnlyWhileTheFrameLocksTheDtm()
        {
            using (FrameHarness harness = new FrameHarness())
            {
                Control view = Open(harness, true);
                Assert.True(ButtonShown(view, "Apply"));
                IAppletItemManager items = harness.AlwaysView.GetIAppletItemManager;
                int handle;
                items.GetItemHandle("&&private_Fdt&&Locked", out handle);
                // Setting the Fdt lock item through the item manager stands in for the frame
                // locking the DTM; the view then hides Apply and shows Close.
                items.fncPutValueAsString(handle, "True");

                Assert.False(ButtonShown(view, "Apply"));
                Assert.True(ButtonShown(view, "Close"));
                // The frame releases the view when its window closes.
                Assert.True(((Jigfdt.Fdt100.IDtmActiveXControl)view).PrepareToRelease());
            }
        }

        [Fact]
        public void ValueOutsideItsLimitsIsInvalidAndNotDownloaded()
        {
            using (FrameHarness harness = new FrameHarness())
            {
                Control view = Open(harness, true);
                ShowPage(view, "INPUTOUTPUT", "ctrInputOutput1");
                Tool(view, "Device");
                // 99 is outside the damping limits, so Apply shows the invalid data message and
                // writes nothing.
                FrameHarness.Field(view, "txtDamping1").Text = "99";
                Press(view, "Apply");

                // The recorded text has to equal the resource string exactly, because Contains on
                // a list compares whole strings.
                Assert.Contains(harness.AlwaysView.LoadResString("DTM_MBOX_INVALID_DATA"), harness.Messages);
                Assert.Equal(0.0, harness.Device.GetValue("Mapper_PV_DampingTime"));
            }
        }

        [Fact]
        public void PrintShowsTheParametersAsThePagesShowThem()
        {
            using (FrameHarness harness = new FrameHarness())
            using (Timer closer = new Timer { Interval = 200 })
            {
                Control view = Open(harness, true);
                ShowPage(view, "INPUTOUTPUT", "ctrInputOutput1");
                FrameHarness.Field(view, "txtDamping1").Text = "12.5";
                // No printer here: the print dialog (and Mono's message about it) is closed once it shows.
                closer.Tick += (sender, e) => Application.OpenForms.Cast<Form>().Where(form => form.Modal).ToList().ForEach(form => form.Close());
                closer.Start();
                Tool(view, "Print");

                // The print file path comes from a private DTM item; each line holds the item
                // name, the value as shown and the unit, separated by tabs.
                string[] lines = File.ReadAllLines((string)Value(harness, "&&private&&PRINT_FILE"));
                // 12.5 was typed but never applied, so printing takes the values the pages show;
                // an item with no unit ends in an empty field, as on the next line.
                Assert.Contains("Mapper_PV_DampingTime\t12.5\ts", lines);
                Assert.Contains("Current_Out_alarmSelection\tLow\t", lines);
            }
        }

        private static Control Open(FrameHarness harness, bool connected)
        {
            if (connected)
                harness.Dtm.Connect();
            Control view = harness.Open("Parameterize");
            // Lets the messages posted while the view opened run before the test starts clicking.
            Application.DoEvents();
            return view;
        }

        /// <summary>Clicks the page's node in the navigation tree, as the user does.</summary>
        private static Control ShowPage(Control view, string tag, string page)
        {
            // The tree's clicks are reached through the standard TreeView control it contains.
            TreeView tree = FrameHarness.Find<RadTreeView>(view, "radTreeView1").Controls.OfType<TreeView>().Single();
            // Each shown TreeNode carries its RadTreeNode in Tag, and the RadTreeNode's Tag holds
            // the page key compared with tag.
            TreeNode node = tree.Nodes[0].Nodes.Cast<TreeNode>().Single(shown => tag.Equals(((RadTreeNode)shown.Tag).Tag));
            // OnNodeMouseClick is protected, so it is called through reflection to raise
            // NodeMouseClick as a left click would.
            typeof(TreeView).GetMethod("OnNodeMouseClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(tree, new object[] { new TreeNodeMouseClickEventArgs(node, MouseButtons.Left, 1, 0, 0) });
            Assert.True(FrameHarness.Find<Control>(view, page).Visible);
            return FrameHarness.Find<Control>(view, page);
        }

        private static object Value(FrameHarness harness, string item)
        {
            return new DTGSVItems(harness.AlwaysView.GetIAppletItemManager, 0).GetItemCurrentValue(item);
        }

        /// <summary>The label texts of a header or status bar.</summary>
        private static string[] Texts(Control view, string bar)
        {
            Control shown = FrameHarness.Find<Control>(view, bar);
            // Collects the labels inside child panels first, then the bar's own labels.
            return shown.Controls.OfType<Panel>().Concat(new[] { shown }).SelectMany(part => part.Controls.OfType<Label>()).Select(label => label.Text).ToArray();
        }

        private static RadTreeNode Node(Control view, string tag)
        {
            RadTreeView tree = FrameHarness.Find<RadTreeView>(view, "radTreeView1");
            // Only the children of the first root node are searched, and Single requires exactly
            // one with that tag.
            return tree.Nodes[0].Nodes.Cast<RadTreeNode>().Single(node => tag.Equals(node.Tag));
        }

        /// <summary>Clicks a tool bar button of the header bar.</summary>
        private static void Tool(Control view, string text)
        {
            // First takes the earliest matching item across all tool strips if a text appears
            // twice.
            FrameHarness.Find<Control>(view, "dtgHeaderBar1").Controls.OfType<ToolStrip>()
                .SelectMany(strip => strip.Items.Cast<ToolStripItem>()).First(item => item.Text == text).PerformClick();
            Application.DoEvents();
        }

        /// <summary>Clicks a button of the OK/Cancel/Apply/Close row.</summary>
        private static void Press(Control view, string text)
        {
            FrameHarness.Find<Control>(view, "dtgButtonControl1").Controls.OfType<Button>().Single(button => button.Text == text).PerformClick();
            Application.DoEvents();
        }

        private static bool ButtonShown(Control view, string text)
        {
            return FrameHarness.Find<Control>(view, "dtgButtonControl1").Controls.OfType<Button>().Single(button => button.Text == text).Visible;
        }
    }
}
