/*
 * Checks that the frame offers the Access and Parameterize menus and that connecting and
 * disconnecting reach both the always-visible view and an open view.
 */
using System.Windows.Forms;
using AWT210SAV;
using Xunit;

namespace AWT210.Tests
{
    [Collection("Frame")]
    public class StartTests
    {
        [Fact]
        public void FrameListsTheMenusAndConnectStateReachesAlwaysViewAndViews()
        {
            using (FrameHarness harness = new FrameHarness())
            {
                Assert.Contains("Access", harness.Dtm.Functions);
                Assert.Contains("Parameterize", harness.Dtm.Functions);
                // Opened before connecting, so its Enabled flag must follow the later Connect and
                // Disconnect.
                Control extras = harness.Open("Access");

                Assert.True(harness.Dtm.Connect());
                Assert.True(harness.AlwaysView.IsConnected);
                Assert.True(extras.Enabled);
                Assert.Equal(BoardTypes.PH, harness.AlwaysView.GetBoardType);

                harness.Dtm.Disconnect();
                Assert.False(harness.AlwaysView.IsConnected);
                Assert.False(extras.Enabled);
            }
        }
    }
}
