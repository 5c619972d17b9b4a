/*
 * Drives the Access page of the simulated frame through a FrameHarness. Each test connects the DTM
 * (one deliberately does not), opens the "Access" function, and then checks the recorded messages,
 * the access level held by AlwaysView and the device values. The collection definition groups
 * every class tagged "Frame" into one collection, and xUnit runs that collection without
 * parallelism, so tests sharing the frame run one at a time.
 */
using System.Linq;
using System.Windows.Forms;
using AWT210SAV;
using DRAVEVIO.DTM500.Library;
using Xunit;

namespace AWT210.Tests
{
    /// <summary>
    /// DisableParallelization stops this collection from running alongside any other; the class
    /// exists only to carry the definition and has no code.
    /// </summary>
    [CollectionDefinition("Frame", DisableParallelization = true)]
    public class FrameCollection
    {
    }

    [Collection("Frame")]
    public class AccessLoginTests
    {
        [Fact]
        public void RightPasswordShowsSuccessAndRaisesTheAccessLevel()
        {
            using (FrameHarness harness = new FrameHarness())
            {
                harness.Dtm.Connect();
                Control extras = harness.Open("Access");
                // Logging in with the device's own password keeps the test independent of what
                // that password is.
                harness.Login(extras, "Advanced", harness.Device.Password);

                Assert.Contains("Login Successfull", harness.Messages);
                Assert.Equal(AccessLevels.Advanced, harness.AlwaysView.AccessLevel);
            }
        }

        [Fact]
        public void WrongPasswordShowsInvalidPasswordAndKeepsTheLevel()
        {
            using (FrameHarness harness = new FrameHarness())
            {
                harness.Dtm.Connect();
                Control extras = harness.Open("Access");
                // Appending a digit guarantees a password different from the device's, whatever it
                // is.
                harness.Login(extras, "Advanced", harness.Device.Password + "9");

                Assert.Contains(harness.Messages, text => text.Contains("Invalid Password"));
                Assert.DoesNotContain("Login Successfull", harness.Messages);
                Assert.Equal(AccessLevels.Read_only, harness.AlwaysView.AccessLevel);
            }
        }

        [Fact]
        public void AboutOpensTheFramesAboutWithTheDtmsNameAndVersion()
        {
            using (FrameHarness harness = new FrameHarness())
            {
                string requested = null;
                // The handler records the menu id that the header bar asks the frame to open; it
                // is attached before the click so the request is caught.
                harness.Dtm.OpenRequested += (sender, menuId) => requested = menuId;
                harness.Dtm.Connect();
                Control extras = harness.Open("Access");
                FrameHarness.Find<DTGHeaderBar>(extras, "dtgHeaderBar1").AboutToolStripMenuItem.PerformClick();

                Assert.Equal("About", requested);
                string about = FrameHarness.Find<Label>(harness.Open(requested), "lblAbout").Text;
                Assert.StartsWith("AWT210 DTM", about);
                Assert.EndsWith("Version 1.0", about);
            }
        }

        [Fact]
        public void OfflineTheViewIsDisabledAndRecordsCompleteWithoutTheDevice()
        {
            using (FrameHarness harness = new FrameHarness())
            {
                // Connect is not called, so the DTM stays offline; the service code is read first
                // so the test can prove the writes below leave it as it was.
                object serviceCode = harness.Device.GetValue("Hart_ServiceCode");
                Control extras = harness.Open("Access");
                Assert.False(extras.Enabled);

                IAppletItemManager items = harness.AlwaysView.GetIAppletItemManager;
                int handle;
                items.GetItemHandle("Hart_ServiceCode", out handle);
                int[] password = { 48, 48, 48, 48 };
                items.fncPutOctetsValue(handle, ref password);
                // The write sequence is started twice; offline, each run has to return OK without
                // a message, a device write or a change of access level.
                Assert.Equal(GeneralCodes.OK, harness.AlwaysView.StartSequence("WriteServicePassword", true));
                Assert.Equal(GeneralCodes.OK, harness.AlwaysView.StartSequence("WriteServicePassword", true));

                Assert.Empty(harness.Messages);
                Assert.Equal(serviceCode, harness.Device.GetValue("Hart_ServiceCode"));
                Assert.Equal(AccessLevels.Read_only, harness.AlwaysView.AccessLevel);
            }
        }
    }
}
