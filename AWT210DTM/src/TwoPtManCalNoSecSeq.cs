/*
 * A user control that shows the two-point manual calibration progress message with an OK button
 * and hands control to the next calibration step through OnShowGUI. ApplyResources stores the
 * always-view object that the click handler later reads for the access level, so it must be called
 * with a non-null object before the button is used. On click, read-only users get a warning box.
 * Otherwise any subscribers are invoked with a CalEventArgs carrying "DTM_PV_MANUAL_CAL" and
 * false, on the UI thread when needed.
 */
namespace AWT210DTM
{
    using System;
    using System.Windows.Forms;

    using AWT210SAV;

    using DRAVEVIO.DTM500.Library;

    /// <summary>
    /// Displays the two-point manual calibration progress message with an OK button.
    /// </summary>
    public sealed partial class TwoPtManCalNoSecSeq : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// member variable of EventHandler CalEventArgs.
        /// </summary>
        private EventHandler<CalEventArgs> _showGuiHandler;

        /// <summary>
        /// global membervariable for Alwaysview.
        /// </summary>
        private AWT210SAV.IAlwaysView _alwaysView;

        /// <summary>
        /// Initializes a new instance of the TwoPtManCalNoSecSeq class.
        /// </summary>
        public TwoPtManCalNoSecSeq()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Proxy for DTGUpdateDynCalibrate(CalEventArgs e)
        /// </summary>
        internal event EventHandler<CalEventArgs> OnShowGUI
        {
            add
            {
                // Lock-free subscribe: take a snapshot of the current delegate, combine it with
                // the new handler, and store the result only if the field still holds the
                // snapshot.
                EventHandler<CalEventArgs> eventHandler = this._showGuiHandler;
                EventHandler<CalEventArgs> comparand;
              
                do
                {
                    comparand = eventHandler;
                    EventHandler<CalEventArgs> value2 = (EventHandler<CalEventArgs>)Delegate.Combine(comparand, value);
                    // CompareExchange returns the value it found; if another thread changed the
                    // field in between, that value differs from the comparand and the loop retries
                    // from it, so a concurrent subscription is not lost.
                    eventHandler = System.Threading.Interlocked.CompareExchange(ref this._showGuiHandler, value2, comparand);
                }
                while (eventHandler != comparand);
            }

            remove
            {
                EventHandler<CalEventArgs> eventHandler = this._showGuiHandler;
                EventHandler<CalEventArgs> comparand;

                do
                {
                    comparand = eventHandler;
                    // Delegate.Remove returns the list without the last occurrence of value; if
                    // value is not subscribed, the list comes back unchanged and the exchange
                    // still succeeds.
                    EventHandler<CalEventArgs> value2 = (EventHandler<CalEventArgs>)Delegate.Remove(comparand, value);
                    eventHandler = System.Threading.Interlocked.CompareExchange(ref this._showGuiHandler, value2, comparand);
                }
                while (eventHandler != comparand);
            }
        }

        /// <summary>
        /// Setting all the Controls Width,Height and texts as per GUI.
        /// </summary>
        /// <param name="objAlwaysView">AlwaysView Object</param>
        public void ApplyResources(AWT210SAV.IAlwaysView objAlwaysView)
        {
            // A null argument leaves the designer's resource keys as the displayed texts and
            // leaves _alwaysView unset.
            if (objAlwaysView != null)
            {
                this._alwaysView = objAlwaysView;
                // The designer puts resource keys in each Text, and LoadResString turns each key
                // into display text.
                this.grpOnePtManualCal.Text = objAlwaysView.LoadResString(this.grpOnePtManualCal.Text);
                this.button1.Text = objAlwaysView.LoadResString(this.button1.Text);
                this.label1.Text = objAlwaysView.LoadResString(this.label1.Text);
                this.label2.Text = objAlwaysView.LoadResString(this.label2.Text);

                //// Enable GUI
                this.Enabled = true;
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Checks for the Access Level
        /// </summary>
        /// <param name="sender">Source Object</param>
        /// <param name="e">Code of the State</param>
        private void button1_Click(object sender, EventArgs e)
        {
            string strMsgTxt2;
            // Read-only users only see the warning; no event is raised for them.
            if (this._alwaysView.AccessLevel == AccessLevels.Read_only)
            {

                strMsgTxt2 = "Please login as Calibrate or Advanced to perform Calibration";

                Dlg.GetInstance.DTGMessageBox(
                                                 strMsgTxt2,
                                                 MessageBoxButtons.OK,
                                                 MessageBoxIcon.Warning,
                                                 MessageBoxDefaultButton.Button1,
                                                 default(MessageBoxOptions),
                                                 "Access Denied");
            }
            else
            {
                // With no subscribers, the click has no effect.
                if (this._showGuiHandler != null)
                {
                    if (this.InvokeRequired)
                    {
                        // When called off the UI thread, BeginInvoke posts the call
                        // asynchronously, so this method returns before the handlers run.
                        MethodInvoker method = () =>
                            {
                                this._showGuiHandler(this, new CalEventArgs("DTM_PV_MANUAL_CAL", false));
                            };
                        this.BeginInvoke(method);
                    }
                    else
                    {
                        this._showGuiHandler(this, new CalEventArgs("DTM_PV_MANUAL_CAL", false));
                    }
                }
            }
        }
    }
}
