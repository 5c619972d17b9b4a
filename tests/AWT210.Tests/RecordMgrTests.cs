/*
 * Drives the login record through the Access view, with replies queued on the simulated device
 * ahead of each login. Each case then checks the dialog texts the harness collected and the access
 * level the always view ends at. Every case builds its own FrameHarness, which sets the static
 * dialog responders, so the tests share the Frame collection and do not run in parallel.
 */
using System.Linq;
using System.Windows.Forms;
using AWT210SAV;
using Xunit;

namespace AWT210.Tests
{
    /// <summary>
    /// RecordMgr's evaluation of the replies to the login record, through the Access view.
    /// </summary>
    [Collection("Frame")]
    public class RecordMgrTests
    {
        /// <summary>
        /// Connects and opens Access before queuing the replies, and queues them before Login, so
        /// they wait for the login record. The password is the device's own, so any failure comes
        /// from the queued replies alone.
        /// </summary>
        private static FrameHarness LoginWithReplies(params int[] replies)
        {
            FrameHarness harness = new FrameHarness();
            harness.Dtm.Connect();
            Control extras = harness.Open("Access");
            foreach (int reply in replies)
                harness.Device.ForcedResponses.Enqueue(reply);
            harness.Login(extras, "Advanced", harness.Device.Password);
            return harness;
        }

        [Fact]
        public void BusyIsResentThreeTimesThenFails()
        {
            // Three busy replies, then the device's normal answer, succeed. A second login after
            // one more busy reply also succeeds, so the busy count starts over for each login.
            using (FrameHarness harness = LoginWithReplies(32, 32, 32))
            {
                Assert.Contains("Login Successfull", harness.Messages);
                Assert.Equal(AccessLevels.Advanced, harness.AlwaysView.AccessLevel);
                harness.Device.ForcedResponses.Enqueue(32);
                harness.Login(harness.Open("Access"), "Advanced", harness.Device.Password);
                Assert.Equal(2, harness.Messages.Count(message => message == "Login Successfull"));
            }
            // The fourth reply, 9, is taken by the third resend, so that login fails. A later
            // login with one busy reply still succeeds.
            using (FrameHarness harness = LoginWithReplies(32, 32, 32, 9))
            {
                harness.Device.ForcedResponses.Enqueue(32);
                harness.Login(harness.Open("Access"), "Advanced", harness.Device.Password);
                Assert.Contains("Login Successfull", harness.Messages);
            }
            // Four busy replies (the first send plus three resends) are all used up and the login
            // fails, leaving the level read-only.
            using (FrameHarness harness = LoginWithReplies(32, 32, 32, 32))
            {
                Assert.DoesNotContain("Login Successfull", harness.Messages);
                Assert.Equal(AccessLevels.Read_only, harness.AlwaysView.AccessLevel);
                Assert.Empty(harness.Device.ForcedResponses);
            }
        }

        [Fact]
        public void DeviceSpecificCodeShowsItsTextAndRetryResends()
        {
            using (FrameHarness harness = LoginWithReplies(9))
            {
                // The expected text is what the response code reader gives for 168 and 9. The
                // message must carry it along with the code in brackets.
                string text = harness.AlwaysView.ResCodeReader.GetDescription(168, 9);
                Assert.NotEqual(string.Empty, text);
                Assert.Contains(harness.Messages, message => message.Contains(text) && message.Contains("(9)"));
                Assert.Equal(AccessLevels.Read_only, harness.AlwaysView.AccessLevel);
            }
            using (FrameHarness harness = new FrameHarness())
            {
                // The harness answers the Abort/Retry/Ignore failure dialog with Retry, so the
                // record is sent again, gets the device's normal reply and succeeds.
                harness.FailureAnswer = DialogResult.Retry;
                harness.Dtm.Connect();
                Control extras = harness.Open("Access");
                harness.Device.ForcedResponses.Enqueue(9);
                harness.Login(extras, "Advanced", harness.Device.Password);
                Assert.Contains("Login Successfull", harness.Messages);
            }
        }

        [Fact]
        public void AccessRestrictedShowsTheLoginHintAndAbortsTheSequence()
        {
            FrameHarness harness = new FrameHarness();
            bool aborted = false;
            // Subscribed before connecting, so the event is caught when the restricted reply
            // arrives.
            harness.AlwaysView.OnAbortSequence += (sender, e) => aborted = true;
            harness.Dtm.Connect();
            Control extras = harness.Open("Access");
            harness.Device.ForcedResponses.Enqueue(16);
            harness.Login(extras, "Advanced", harness.Device.Password);

            Assert.Contains(harness.Messages, message => message.Contains("Please login as Advanced"));
            Assert.True(aborted);
            Assert.Equal(AccessLevels.Read_only, harness.AlwaysView.AccessLevel);
            harness.Dispose();
        }

        [Fact]
        public void CommunicationErrorReportsTheTextOfItsBit()
        {
            // 0xC0 and 0x81 both have the top bit set. The message holds the resource text tied to
            // the other set bit: parity for 0x40, undefined for 0x01.
            using (FrameHarness harness = LoginWithReplies(0xC0))
            {
                string parity = harness.AlwaysView.LoadResString("RECMGR_RESPONSE_PARITYERR");
                Assert.Contains(harness.Messages, message => message.Contains(parity));
                Assert.Equal(AccessLevels.Read_only, harness.AlwaysView.AccessLevel);
            }
            using (FrameHarness harness = LoginWithReplies(0x81))
            {
                string undefined = harness.AlwaysView.LoadResString("RECMGR_RESPONSE_UNDEFINED");
                Assert.Contains(harness.Messages, message => message.Contains(undefined));
                Assert.Equal(AccessLevels.Read_only, harness.AlwaysView.AccessLevel);
            }
            using (FrameHarness harness = LoginWithReplies(0x98))
            {
                // 0x98 is 152, and the message shows the reply in decimal, in brackets.
                Assert.Contains(harness.Messages, message => message.Contains("(152)"));
                Assert.Equal(AccessLevels.Read_only, harness.AlwaysView.AccessLevel);
            }
        }
    }
}
