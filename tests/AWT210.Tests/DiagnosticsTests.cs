/*
 * Drives the Diagnostics view through a FrameHarness on a simulated device: it sets raw device
 * items, opens the view, and then checks the status tree, the masking tree, the recording list and
 * the values written back. Each test builds its own harness inside a using block and disposes it
 * at the end. The private helpers at the bottom locate controls by name and press buttons by their
 * text. Application.DoEvents is called after each action so that queued window messages are
 * processed before anything is asserted. Dialog answers are scripted through the Responder
 * delegates on Dlg and ComDlg.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using Telerik.WinControls.UI;
using Xunit;

namespace AWT210.Tests
{
    /// <summary>
    /// Diagnostics as the frame opens it, on the simulated device, then the rules these rest on.
    /// The device status is read cyclically by the frame; the tests run one cycle themselves.
    /// </summary>
    [Collection("Frame")]
    public class DiagnosticsTests
    {
        /// <summary>
        /// Item name used both ways: it is written on the simulated device with SetValue, and it is
        /// read back from the DTM's item store through Value.
        /// </summary>
        private const string Status = "Mapper_diagDeviceStatus_7";

        [Fact]
        public void ActiveConditionsShowWithTheirSeverityTheHealthAndTheRecording()
        {
            using (FrameHarness harness = new FrameHarness())
            {
                // Raw status words for the device. The assertions below fix which conditions this
                // array must produce; the meaning of each number is not spelled out here.
                harness.Device.SetValue(Status, new[] { 32, 0, 2, 0, 0, 0 });
                // Opened connected, so the DTM reads this status before the first assertion.
                Control view = Open(harness, true);

                Assert.Equal("Device health : Out of specification", Tree(view).Nodes[0].Text);
                RadTreeNode reference = Node(Tree(view), "Reference impedance above limit");
                // Image indices are compared as plain numbers.
                Assert.Equal(3, reference.ImageIndex);
                Assert.Equal("Sensor", reference.Parent.Text);
                Assert.Equal("Suggested action: Clean or replace the reference electrode.", reference.Nodes[0].Text);
                Assert.Equal(4, Node(Tree(view), "Primary value above range").ImageIndex);

                // Changes the status and runs one cycle, so the view must update from a cyclic
                // read and not only from its initial load.
                harness.Device.SetValue(Status, new[] { 0, 0, 3, 0, 0, 0 });
                Poll(harness);
                Assert.Null(Node(Tree(view), "Primary value above range"));
                Assert.Equal(6, Node(Tree(view), "Glass electrode impedance low").ImageIndex);
                Assert.Equal("Device health : Failure", Tree(view).Nodes[0].Text);
                Assert.Equal((int)DeviceDiagnosisStatus.NIM_FAILURE, Value(harness, "&&private&&DiagnosisStatus"));
                // Column 1 holds the condition. The recording keeps every condition seen so far,
                // in the order it first appeared, including ones that have since cleared.
                Assert.Equal(new[] { "Reference impedance above limit", "Glass electrode impedance low", "Primary value above range" }, Recorded(view, 1));
                Assert.Equal(new[] { "Maintenance required", "Failure", "Out of specification" }, Recorded(view, 0));

                // A unique name in the temp folder, so parallel or repeated runs never read each
                // other's file.
                string file = Path.Combine(Path.GetTempPath(), "awt210-diagnosis-" + Guid.NewGuid().ToString("N") + ".csv");
                // The save dialog is answered with this path instead of waiting for a user.
                ComDlg.Responder = dialog => file;
                try
                {
                    FrameHarness.Find<Button>(view, "btnSave").PerformClick();
                    // Blank lines are dropped, so a trailing empty line does not change the count.
                    string[] lines = File.ReadAllLines(file).Where(line => line.Length > 0).ToArray();
                    Assert.Equal("Severity,Condition,Possible cause,Suggested action,Time stamp", lines[0]);
                    // One header line and one line for each of the three recorded conditions.
                    Assert.Equal(4, lines.Length);
                    // StartsWith is used because the last field is a time stamp that changes on
                    // every run. The empty field between the two commas is Possible cause.
                    Assert.StartsWith("Maintenance required,Reference impedance above limit,,Clean or replace the reference electrode.,", lines[1]);
                    Assert.StartsWith("Failure,Glass electrode impedance low,,Replace the pH sensor.,", lines[2]);
                }
                finally
                {
                    // Reset so that later tests get the default dialog handling. The finally block
                    // also removes the file when an assertion fails.
                    ComDlg.Responder = null;
                    File.Delete(file);
                }

                // OnColumnClick is protected, so reflection is the only way to raise a header
                // click on a plain ListView.
                typeof(ListView).GetMethod("OnColumnClick", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(FrameHarness.Find<ListView>(view, "printableListView1"), new object[] { new ColumnClickEventArgs(1) });
                // After a click on column 1 the rows come out in alphabetical order of the
                // condition.
                Assert.Equal(new[] { "Glass electrode impedance low", "Primary value above range", "Reference impedance above limit" }, Recorded(view, 1));

                // Opened again, it shows the conditions the DTM holds at once.
                RadTreeNode glass = Node(Tree(Open(harness, false)), "Glass electrode impedance low");
                // The reopened view is not connected again and no cycle is polled, so this state
                // comes from what the DTM already holds.
                Assert.Equal(6, glass.ImageIndex);
                Assert.Equal("Suggested action: Replace the pH sensor.", glass.Nodes[0].Text);
            }
        }

        [Fact]
        public void CheckedConditionIsSimulatedUntilTheSimulationIsSwitchedOff()
        {
            using (FrameHarness harness = new FrameHarness())
            {
                Control view = Open(harness, true);
                // Open's responder answers Yes, so the confirmation to start the simulation is
                // accepted.
                Simulation(view, true);
                Application.DoEvents();
                Assert.Equal("Device health : Function check (simulation)", Tree(view).Nodes[0].Text);
                // Device values are compared as long (1L), which matches how the simulated device
                // returns them.
                Assert.Equal(1L, harness.Device.GetValue("Mapper_diagSimulationStatus"));

                Check(Tree(view), "Glass electrode impedance low");
                Press(view, "Apply");
                // Ticking the condition and pressing Apply sets the element at index 2 of the
                // simulation array.
                Assert.Equal(1, ((int[])harness.Device.GetValue("Mapper_diagnosisSimulation"))[2]);
                RadTreeNode simulated = Node(Tree(view), "Glass electrode impedance low");
                Assert.Equal(6, simulated.ImageIndex);
                Assert.Equal("Suggested action: Replace the pH sensor.", simulated.Nodes[0].Text);
                Poll(harness);
                // After one cycle, the simulated condition also shows in the status read from the
                // device.
                Assert.Equal(1, ((int[])Value(harness, Status))[2]);

                Simulation(view, false);
                Application.DoEvents();
                Assert.Equal(0L, harness.Device.GetValue("Mapper_diagSimulationStatus"));
                Poll(harness);
                // Once the simulation is switched off, the next cycle reads the device's status
                // without the simulated condition.
                Assert.Equal(0, ((int[])Value(harness, Status))[2]);
                Assert.Equal("Device health : OK", Tree(view).Nodes[0].Text);
                Assert.Null(Node(Tree(view), "Glass electrode impedance low"));

                // Switched on and off with nothing simulated, the tree shows the device's condition again.
                harness.Device.SetValue(Status, new[] { 0, 0, 1, 0, 0, 0 });
                Poll(harness);
                Simulation(view, true);
                Simulation(view, false);
                Assert.Equal("Device health : Failure", Tree(view).Nodes[0].Text);
            }
        }

        [Fact]
        public void MaskedConditionIsHiddenAndTheMaskingIsReadBack()
        {
            using (FrameHarness harness = new FrameHarness())
            {
                // A real active condition, so the masking has something visible to hide.
                harness.Device.SetValue(Status, new[] { 0, 0, 1, 0, 0, 0 });
                Control view = Open(harness, true);
                Assert.NotNull(Node(Tree(view), "Glass electrode impedance low"));

                // The masking tree is a separate control from radDiagnosisTree, which shows the
                // live conditions.
                RadTreeView masking = FrameHarness.Find<RadTreeView>(view, "radConfigDiagnosisTree");
                Assert.False(Node(masking, "Glass electrode impedance low").Checked);
                Check(masking, "Glass electrode impedance low");
                Press(view, "Apply");
                Assert.Equal(new[] { 0, 0, 1, 0, 0, 0 }, (int[])harness.Device.GetValue("Mapper_diagnosisMasking"));
                Poll(harness);
                // The device still reports the condition, but once masked it is hidden and no
                // longer affects the health.
                Assert.Null(Node(Tree(view), "Glass electrode impedance low"));
                Assert.Equal("Device health : OK", Tree(view).Nodes[0].Text);

                Press(view, "Close");
                // Closed and reopened without connecting, so the ticks must be read back from the
                // device's masking.
                view = Open(harness, false);
                masking = FrameHarness.Find<RadTreeView>(view, "radConfigDiagnosisTree");
                Assert.True(Node(masking, "Glass electrode impedance low").Checked);
                Assert.False(Node(masking, "Reference impedance above limit").Checked);
            }
        }

        [Fact]
        public void SensorDiagnosticsAreWrittenWithTheBoardsSequence()
        {
            using (FrameHarness harness = new FrameHarness())
            {
                Control view = Open(harness, true);
                Control limit = ShowConfiguration(view);
                // The limit field starts hidden while sensor diagnostics are off.
                Assert.False(limit.Visible);
                FrameHarness.Pick(view, "cmbSensorDiagnostics1", "On");
                Assert.True(limit.Visible);
                // The text field only; the value reaches the device when Apply is pressed.
                FrameHarness.Field(view, "txtReferenceImpLimit1").Text = "250";
                Press(view, "Apply");
                Assert.Equal(1L, harness.Device.GetValue("MVMeasurement_sensorDiag"));
                Assert.Equal(250.0, harness.Device.GetValue("MeasurementPh_refImpedanceLimit"));
            }

            using (FrameHarness harness = new FrameHarness())
            {
                // Board type 2 is set before the view opens, so the view loads with that board.
                harness.Device.SetValue("FrontEndInterface_frontEndBoardType", 2);
                Control view = Open(harness, true);
                Control limit = ShowConfiguration(view);
                FrameHarness.Pick(view, "cmbSensorDiagnostics1", "On");
                // On this board, switching diagnostics on leaves the limit field hidden.
                Assert.False(limit.Visible);
                Press(view, "OK");
                Assert.Equal(1L, harness.Device.GetValue("MVMeasurement_sensorDiag"));
                // The limit keeps 100.0 here even though OK was pressed.
                Assert.Equal(100.0, harness.Device.GetValue("MeasurementPh_refImpedanceLimit"));
            }
        }

        [Fact]
        public void TheBoardTypeChoosesTheDiagnosisConfiguration()
        {
            // Each call opens its own harness with the given board type.
            Assert.Contains("Conductivity sensor open circuit", MaskableConditions(2));
            Assert.DoesNotContain("Glass electrode impedance low", MaskableConditions(2));
            Assert.Contains("Zero offset out of range", MaskableConditions(8));
            Assert.Contains("Cell constant out of range", MaskableConditions(4));
            List<string> common = MaskableConditions(0);
            // Board 0 lists exactly these six conditions, in this order, under its categories.
            Assert.Equal(new[] { "Temperature sensor fault", "Electronics temperature out of range", "Loop supply voltage low", "Analog output fixed",
                "Primary value above range", "Primary value below range" }, common);
        }

        [Fact]
        public void ClosingSwitchesARunningSimulationOff()
        {
            using (FrameHarness harness = new FrameHarness())
            {
                Control view = Open(harness, true);
                Simulation(view, true);
                Assert.Equal(1L, harness.Device.GetValue("Mapper_diagSimulationStatus"));
                // Closing the view alone writes the simulation status back to 0.
                Press(view, "Close");
                Assert.Equal(0L, harness.Device.GetValue("Mapper_diagSimulationStatus"));
                // The DTM's diagnosis status goes back to not applicable after the simulation
                // stops.
                Assert.Equal((int)DeviceDiagnosisStatus.NOT_APPLICABLE, Value(harness, "&&private&&DiagnosisStatus"));
            }
        }

        [Fact]
        public void DeclinedStartOfTheSimulationChangesNothing()
        {
            using (FrameHarness harness = new FrameHarness())
            {
                Control view = Open(harness, true);
                // Set after Open, because Open installs its own responder that always answers Yes.
                Dlg.Responder = (text, buttons) => DialogResult.No;
                Simulation(view, true);
                // The check box reverts when the user declines, so the view and the device stay in
                // step.
                Assert.False(FrameHarness.Find<CheckBox>(view, "chkSimulationOnOff").Checked);
                Assert.Equal(0L, harness.Device.GetValue("Mapper_diagSimulationStatus"));
                Assert.Equal("Device health : OK", Tree(view).Nodes[0].Text);
            }
            using (FrameHarness harness = new FrameHarness())
            {
                // Write protection is set before opening, so the simulation write is refused.
                harness.Device.WriteProtected = true;
                Control view = Open(harness, true);
                Simulation(view, true);
                Assert.Equal(0L, harness.Device.GetValue("Mapper_diagSimulationStatus"));
                harness.Device.SetValue(Status, new[] { 0, 0, 1, 0, 0, 0 });
                Poll(harness);
                // With the simulation refused, the tree still follows the real device status.
                Assert.Equal("Device health : Failure", Tree(view).Nodes[0].Text);
            }
        }

        [Fact]
        public void OnlyWriteUsersOfAnUnlockedDtmMaySimulateAndRecord()
        {
            using (FrameHarness harness = new FrameHarness())
            {
                // The user level is set before opening; as an Observer, the simulation check box
                // and the recording group are disabled.
                harness.Dtm.UserLevel = SV4USER.Observer;
                Control view = Open(harness, true);
                Assert.False(FrameHarness.Find<CheckBox>(view, "chkSimulationOnOff").Enabled);
                Assert.False(FrameHarness.Find<GroupBox>(view, "gbxDiagnosisRecording").Enabled);
            }

            using (FrameHarness harness = new FrameHarness())
            {
                Control view = Open(harness, true);
                Assert.True(FrameHarness.Find<CheckBox>(view, "chkSimulationOnOff").Enabled);
                // Locking the DTM through its item store disables the check box at once, without
                // any DoEvents.
                new DTGSVItems(harness.AlwaysView.GetIAppletItemManager, 0).PutItemValue("&&private_Fdt&&Locked", true);
                Assert.False(FrameHarness.Find<CheckBox>(view, "chkSimulationOnOff").Enabled);
            }
        }

        [Fact]
        public void DeletingTheRecordingIsAskedFirst()
        {
            using (FrameHarness harness = new FrameHarness())
            {
                // One active condition, so the recording has exactly one row.
                harness.Device.SetValue(Status, new[] { 32, 0, 0, 0, 0, 0 });
                Control view = Open(harness, true);
                Button delete = FrameHarness.Find<Button>(view, "btnDelete");
                Assert.True(delete.Enabled);

                Dlg.Responder = (text, buttons) => DialogResult.No;
                delete.PerformClick();
                // Declined, so the row is still there.
                Assert.Single(Recorded(view, 1));

                Dlg.Responder = (text, buttons) => DialogResult.Yes;
                delete.PerformClick();
                Assert.Empty(Recorded(view, 1));
                Assert.False(delete.Enabled);
                // With the recording empty, Save is disabled as well as Delete.
                Assert.False(FrameHarness.Find<Button>(view, "btnSave").Enabled);
            }
        }

        /// <summary>Opens Diagnostics as the frame does; questions are answered with Yes or OK.</summary>
        private static Control Open(FrameHarness harness, bool connect)
        {
            // Passing false lets a test reopen the view on a DTM that is already connected.
            if (connect)
                harness.Dtm.Connect();
            Dlg.Responder = (text, buttons) =>
            {
                // Every message text is kept on the harness, so tests can inspect the prompts
                // afterwards.
                harness.Messages.Add(text);
                // Yes for questions, OK for anything else.
                return buttons == MessageBoxButtons.YesNo ? DialogResult.Yes : DialogResult.OK;
            };
            Control view = harness.Open("Diagnostics");
            // Lets the view's queued loading work finish before the caller asserts.
            Application.DoEvents();
            return view;
        }

        /// <summary>The conditions in the masking tree for a board, category by category.</summary>
        private static List<string> MaskableConditions(int board)
        {
            using (FrameHarness harness = new FrameHarness())
            {
                harness.Device.SetValue("FrontEndInterface_frontEndBoardType", board);
                Control view = Open(harness, true);
                // Nodes[0] is the single root. Conditions sit two levels below it, under their
                // categories, and only that level is collected.
                RadTreeNode root = FrameHarness.Find<RadTreeView>(view, "radConfigDiagnosisTree").Nodes[0];
                return root.Nodes.SelectMany(category => category.Nodes.Select(node => node.Text)).ToList();
            }
        }

        /// <summary>Switches the simulation check box as a click does (through its check state).</summary>
        private static void Simulation(Control view, bool on)
        {
            // The check state is set rather than Checked, so the same handlers run as for a user
            // click.
            FrameHarness.Find<CheckBox>(view, "chkSimulationOnOff").CheckState = on ? CheckState.Checked : CheckState.Unchecked;
            Application.DoEvents();
        }

        /// <summary>One cycle of the frame's cyclic reads.</summary>
        private static void Poll(FrameHarness harness)
        {
            // Runs the same read the frame repeats on its timer, once, so the test controls when
            // new device values arrive.
            harness.Dtm.ReadCyclicItems();
            Application.DoEvents();
        }

        private static RadTreeView Tree(Control view)
        {
            return FrameHarness.Find<RadTreeView>(view, "radDiagnosisTree");
        }

        private static RadTreeNode Node(RadTreeView tree, string text)
        {
            // Returns null when no node has this text, which is what the Assert.Null checks rely
            // on.
            return All(tree.Nodes).FirstOrDefault(node => node.Text == text);
        }

        private static IEnumerable<RadTreeNode> All(IEnumerable<RadTreeNode> nodes)
        {
            // Depth-first, each parent before its children, through every level.
            return nodes.SelectMany(node => new[] { node }.Concat(All(node.Nodes)));
        }

        /// <summary>Ticks the node's check box as the user does.</summary>
        private static void Check(RadTreeView tree, string text)
        {
            // The RadTreeView must host exactly one WinForms TreeView; Single throws otherwise.
            TreeView shown = tree.Controls.OfType<TreeView>().Single();
            // Setting TreeNode.Checked raises the tree's check events as a user tick does. The
            // text must match exactly one node.
            AllShown(shown.Nodes).Single(node => node.Text == text).Checked = true;
        }

        private static IEnumerable<TreeNode> AllShown(TreeNodeCollection nodes)
        {
            return nodes.Cast<TreeNode>().SelectMany(node => new[] { node }.Concat(AllShown(node.Nodes)));
        }

        private static string[] Recorded(Control view, int column)
        {
            // Column 0 is read for severities and column 1 for conditions.
            return FrameHarness.Find<ListView>(view, "printableListView1").Items.Cast<ListViewItem>().Select(item => item.SubItems[column].Text).ToArray();
        }

        private static Control ShowConfiguration(Control view)
        {
            TabControl tabs = FrameHarness.Find<TabControl>(view, "tabDiagnostics");
            // A control on a tab page that is not shown reports Visible as false, so the tab is
            // selected before the limit field's visibility is checked.
            tabs.SelectedTab = FrameHarness.Find<TabPage>(view, "tabConfiguration");
            Application.DoEvents();
            return FrameHarness.Find<Control>(view, "txtReferenceImpLimit1");
        }

        private static void Press(Control view, string text)
        {
            // The button is found by its caption inside the button bar; Single throws if no button
            // or more than one carries the text.
            FrameHarness.Find<Control>(view, "dtgButtonControl1").Controls.OfType<Button>().Single(button => button.Text == text).PerformClick();
            Application.DoEvents();
        }

        private static object Value(FrameHarness harness, string item)
        {
            // Reads the DTM's current value of the item, not the raw device value, so it shows
            // what the DTM has taken over.
            return new DTGSVItems(harness.AlwaysView.GetIAppletItemManager, 0).GetItemCurrentValue(item);
        }
    }
}
