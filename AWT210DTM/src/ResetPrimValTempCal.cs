/*
 * Provides a panel that resets the primary value's temperature calibration by running a device
 * sequence chosen by board type. The host sets the always-view object first and then calls
 * SetAppletItemManagRef, which builds the item collection and the sequence manager, registers
 * private items and subscribes to culture changes. The reset button and NotifyChanged both need
 * that sequence manager. A click registers and forces the sequence, NotifyChanged passes sequence
 * item updates on to it, and the state handler answers each state other than Idle with Adjust.
 * Once a write has passed and the state is Idle again, the handler unregisters the sequence.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics; // For Debug
using DRAVEVIO.DTM500.Library;

namespace AWT210DTM
{
    public sealed class ResetPrimValTempCal : UserControl, IView
    {
        private DRAVEVIO.DTM500.Library.DTGSVItems pu = null;
        /// <summary>
        /// Set when the sequence reaches WriteActive. A later Idle unregisters the sequence only
        /// while this is true, so an Idle that comes before any write leaves it registered.
        /// </summary>
        private bool bWriteActive = false;
        private AWT210SAV.IAlwaysView objAlwaysView = null;
        private System.Globalization.CultureInfo objCurrentCulture = null;
        private IDlg objDlg = null;

        /// <summary>
        /// Passed as the component name to every trace and error message from this control.
        /// </summary>
        private readonly string strComponentName = "Calibration - Reset PV Temp Cal"; // Used for DebugTrace

        /// <summary>
        /// Holds the sequence started by the most recent click and is replaced on each new click.
        /// </summary>
        private DTGSequence seqRstPVTempCal = null ;
        private DTGSequenceManager sequenceManager = null;
        /// <summary>
        /// Built from the always-view country code and rebuilt on each culture change.
        /// NotifyChanged uses its number format to convert the Connect value.
        /// </summary>
        private System.Globalization.CultureInfo objCurrentCultureInfo = null;
        private readonly ToolTip _hoverToolTip = new ToolTip();

        private System.Windows.Forms.Button btnReset;
        private DRAVEVIO.DTM500.Library.DTGLabel dtgLblRstMsg;
        private DRAVEVIO.DTM500.Library.DTGLabel dtgLblRstWarningMsg;
        private System.Windows.Forms.GroupBox grpResetCal;
        private System.ComponentModel.IContainer components = null;

        public ResetPrimValTempCal()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Switches both labels, the button and their group box together, so a false value locks
        /// the whole panel.
        /// </summary>
        public void ApplyUserAccess(bool bVal)
        {
            dtgLblRstWarningMsg.Enabled = bVal;
            dtgLblRstMsg.Enabled = bVal;
            btnReset.Enabled = bVal;
            grpResetCal.Enabled = bVal;//bug 336076-260
        }

        /// <summary>
        /// Maps the board type to a sequence identifier. Any type other than the four listed falls
        /// back to "ResetPVTempCal_ph". objAlwaysView must already be set.
        /// </summary>
        private string GetSeqName()
        {
            switch (objAlwaysView.GetBoardType)
            {
                case AWT210SAV.BoardTypes.TC:  return "ResetPVTempCal_tc"; 
                case AWT210SAV.BoardTypes.TE:  return "ResetPVTempCal_te";
                case AWT210SAV.BoardTypes.PH:  return "ResetPVTempCal_ph";
                case AWT210SAV.BoardTypes.EC:  return "ResetPVTempCal_ec";
                default: return "ResetPVTempCal_ph";
            }
        }

        private void RegisterEvent()
        {
            objAlwaysView.OnCultureChanged += new EventHandler<AWT210SAV.CultureArgsEventArgs>(objAlwaysView_OnCultureChanged);
        }

        /// <summary>
        /// Later Connect conversions format numbers for the new country.
        /// </summary>
        void objAlwaysView_OnCultureChanged(object sender, AWT210SAV.CultureArgsEventArgs ca)
        {
            objCurrentCultureInfo = new System.Globalization.CultureInfo(ca.CountryCode());
        }

        /// <summary>
        /// Each control's current Text is used as the resource key and replaced by the looked-up
        /// string, for example the key "DTM_CAL_RST_MSG". The texts must still hold their keys when
        /// this runs. A null argument leaves them unchanged.
        /// </summary>
        public void ApplyResources(AWT210SAV.IAlwaysView objAlwaysView)
        {
            if (objAlwaysView != null)
            {
                dtgLblRstMsg.Text = objAlwaysView.LoadResString(dtgLblRstMsg.Text);
                dtgLblRstWarningMsg.Text = objAlwaysView.LoadResString(dtgLblRstWarningMsg.Text);
                this.btnReset.Text = objAlwaysView.LoadResString(this.btnReset.Text);
                this.grpResetCal.Text = objAlwaysView.LoadResString(this.grpResetCal.Text);
            }
        }

        /// <summary>
        /// Read-only users get a warning box and nothing is started. Any other access level starts
        /// the board-specific reset sequence.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (objAlwaysView.AccessLevel == AWT210SAV.AccessLevels.Read_only)
            {
                string strMessage = "Please login as Calibrate or Advanced to perform Calibration";
                DRAVEVIO.DTM500.Library.Dlg.GetInstance.DTGMessageBox(strMessage, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, 0, "Access Denied", "");
            }
            else
            {

            string strSequenceToCall = GetSeqName();

            // The state handler is attached before Force so that the first state changes from the
            // forced run reach it.
            seqRstPVTempCal = sequenceManager.RegisterSequence(strSequenceToCall , 0);
            seqRstPVTempCal.SequenceStateChanged += new EventHandler<DRAVEVIO.DTM500.Library.SequenceStateEventArgs>(seqRstPVTempCal_SequenceStateChanged);
            // A failed start is only written to the trace log, and the user sees no message.
            if (seqRstPVTempCal.Force() != GeneralCodes.OK)
            {
                DebugTrace.LogError(strComponentName, "Error in Starting the sequence-" + seqRstPVTempCal.Identifier);
            }
        }
        }




        /// <summary>
        /// The catch repeats the Adjust step, so an exception raised while handling the state still
        /// lets a running sequence continue.
        /// </summary>
        private void seqRstPVTempCal_SequenceStateChanged(object sender, DRAVEVIO.DTM500.Library.SequenceStateEventArgs e)
        {
            try
            {
                switch (e.SeqState)
                {
                    case DRAVEVIO.DTM500.Library.Sequence.WriteActive:
                        bWriteActive = true;
                        break;
                    case DRAVEVIO.DTM500.Library.Sequence.Idle:
                        if (bWriteActive == true)
                        {
                            bWriteActive = false;
                            sequenceManager.UnRegisterSequence(seqRstPVTempCal.Identifier);
                        }
                        break;
                }

                // Idle is left out so that no action is sent after the sequence has finished or
                // been unregistered.
                if (e.SeqState != DRAVEVIO.DTM500.Library.Sequence.Idle)
                    if(seqRstPVTempCal != null)
                        seqRstPVTempCal.DOAction(DRAVEVIO.DTM500.Library.Sequence.Adjust);
            }
            catch (Exception) // All exceptions are handled here
            {
                if (e.SeqState != DRAVEVIO.DTM500.Library.Sequence.Idle)
                    if (seqRstPVTempCal != null)
                        seqRstPVTempCal.DOAction(DRAVEVIO.DTM500.Library.Sequence.Adjust);
            }
        }


        #region Midl Code

        #region IView Members
        /// <summary>
        /// Null until SetAppletItemManagRef creates it. Destroy and NotifyChanged check for that.
        /// </summary>
        internal DRAVEVIO.DTM500.Library.DTGSVItems DTGItems
        {
            get { return pu; }
            private set { pu = value; }
        }

        /// <summary>
        /// Must be assigned before SetAppletItemManagRef, a button click or GetSeqName runs,
        /// because all of them dereference objAlwaysView without a null check.
        /// </summary>
        internal AWT210SAV.IAlwaysView SetAlwaysView { set { objAlwaysView = value; } }

        /// <summary>
        /// Disposes the item collection if one was created and returns OK in either case.
        /// </summary>
        public ViewResult Destroy()
        {
            if (DTGItems != null)
            {
                DTGItems.Dispose();
            }

            return ViewResult.OK;

        }

        public ViewResult Hide()
        {
            return ViewResult.OK;
        }

        /// <summary>
        /// Handles updates from the applet item manager. It drops updates flagged Ignore and
        /// returns OK for unknown handles. Sequence items are passed to the sequence whose
        /// identifier equals the item name, and parameter items need no work.
        /// </summary>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                // Tests the Ignore bit of the state flags. Any other bits set alongside it do not
                // matter.
                if ((lStateInfo & (int)(StateInfo.Ignore)) != 0)
                        return ViewResult.OK;
                if (DTGItems == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to retrieve any items using DTGSVItems ");
                    return ViewResult.Error;
                }
                DTGSVItem objItem = DTGItems.GetItemByHandle(lAppletItemHandle);
                if (objItem == null)
                {
                    return ViewResult.OK;
                }
                object objNewValue = DTGItems.GetItemCurrentValue(objItem);
                switch (objItem.ItemName)
                {
                    case "&&private&&Connect":
                        ConnectState csConnect = ConnectState.Disconnected;
                        // Needs objCurrentCultureInfo, which SetAppletItemManagRef sets, so the
                        // value is parsed with that country's number format.
                        csConnect = (ConnectState)(Convert.ToInt16(DTGItems.GetItemCurrentValue("&&private&&Connect"), objCurrentCultureInfo.NumberFormat));
                        return ViewResult.OK;
                }

                switch (objItem.ItemType)
                {
                    case DTGSVItemType.Parameter:
                        break;
                    case DTGSVItemType.Sequence:
                        // A null result means no sequence is registered under this name, and the
                        // update is then ignored.
                        DTGSequence seq = sequenceManager.GetSequenceByIdentifier(objItem.ItemName);
                        if (seq != null)
                        {
                            // To handle Abort sequnces.
                            AWT210SAV.HandleAbortSequence.Instance.SequenceManager = this.sequenceManager;
                            // Publishes the manager and the sequence name to the shared abort
                            // helpers before raising the event, so an abort during this event can
                            // find the sequence.
                            AWT210SAV.MethodHelper.CurrentSequenceName = seq.Identifier;
                            seq.RaiseEvent(objItem.ItemName, objNewValue, lStateInfo, bShadowValue);
                        }

                        break;
                }


                return ViewResult.OK;
            }
            catch (NullReferenceException e)
            {
                // A null reference ends in a fatal error dialog and Error. Any other exception is
                // swallowed and reported as OK.
                if (objDlg == null)
                    objDlg = Dlg.GetInstance;
                objDlg.DTGErrorMsg(strComponentName, SeverityLevel.FatalError, e.Message + e.StackTrace);
                return ViewResult.Error;
            }
            catch (Exception)
            {
                return ViewResult.OK;
            }
        }



        /// <summary>
        /// Creates the cultures, item collection and sequence manager in that order, because the
        /// manager is built on the collection.
        /// </summary>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {

                objCurrentCultureInfo = new System.Globalization.CultureInfo(objAlwaysView.GetCountryCode);
                objCurrentCulture = new System.Globalization.CultureInfo(objAlwaysView.GetCountryCode);
                DTGItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                sequenceManager = new DTGSequenceManager(this.DTGItems);

                // Only the Connect and CommunicationActive registrations decide the result.
                // UserLevel and Locked failures are logged but still allow OK.
                bool bRegisterSuccess = true;
                objDlg = Dlg.GetInstance;

                if (DTGItems.Register(DataTypeId.Integer, "&&private&&Connect", false, DTGSVItemType.Parameter) == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to Register SVD Object&&private&&Connect");
                    bRegisterSuccess = false;
                }
                if (DTGItems.Register(DataTypeId.Boolean, "&&private&&CommunicationActive", false, DTGSVItemType.Parameter) == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to Register SVD Object&&private&&CommunicationActive");
                    bRegisterSuccess = false;
                }
                if (DTGItems.Register(DataTypeId.Integer, "&&private&&UserLevel", false, DTGSVItemType.Parameter) == null)
                    DebugTrace.LogError(strComponentName, "Failed to register the private Applet Item User Level");
                if (DTGItems.Register(DataTypeId.Boolean, "&&private_Fdt&&Locked", false, DTGSVItemType.Parameter) == null)
                    DebugTrace.LogError(strComponentName, "Failed to register the private Applet Item FDT Locked");
                // The subscription has to run on the UI thread. From another thread BeginInvoke
                // queues it, so it may happen after this method has already returned.
                if (this.InvokeRequired)
                {
                    MethodInvoker objInvoker = delegate
                    {
                        RegisterEvent();
                    }; this.BeginInvoke(objInvoker);
                }
                else
                {
                    RegisterEvent();
                }

                if (bRegisterSuccess)
                {
                    return ViewResult.OK;
                }
                else
                {
                    return ViewResult.Error;
                }
            }
            catch (NullReferenceException e)
            {
                if (objDlg == null)
                    objDlg = Dlg.GetInstance;
                objDlg.DTGErrorMsg(strComponentName, SeverityLevel.FatalError, e.Message + e.StackTrace);
                return ViewResult.Error;
            }
        }



        public ViewResult Show()
        {
            return ViewResult.OK;
        }



        #endregion

        

        #endregion

        private void btnReset_MouseHover(object sender, EventArgs e)
        {
            // Sets the tooltip text directly instead of looking it up through ApplyResources.
            _hoverToolTip.SetToolTip(btnReset, "Restore default calibration co-efficients. "); 
        }

        /// <summary>
        /// The tooltip is created in a field initializer rather than in components, so it is
        /// disposed here separately.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing)
            {
                _hoverToolTip.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The Text values set here are resource keys that ApplyResources later swaps for localized
        /// strings.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnReset = new System.Windows.Forms.Button();
            this.dtgLblRstMsg = new DRAVEVIO.DTM500.Library.DTGLabel();
            this.dtgLblRstWarningMsg = new DRAVEVIO.DTM500.Library.DTGLabel();
            this.grpResetCal = new System.Windows.Forms.GroupBox();
            this.grpResetCal.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(371, 91);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(143, 23);
            this.btnReset.TabIndex = 0;
            this.btnReset.Text = "DTM_CAL_RST_PV_TMP_CAL";
            this.btnReset.UseVisualStyleBackColor = true;
            this.btnReset.Click += new System.EventHandler(this.button1_Click);
            this.btnReset.MouseHover += new System.EventHandler(this.btnReset_MouseHover);
            // 
            // dtgLblRstMsg
            // 
            this.dtgLblRstMsg.AllowDrop = true;
            this.dtgLblRstMsg.Caption = "DTM_CAL_RST_MSG";
            this.dtgLblRstMsg.LabelTextID = "DTM_CAL_RST_MSG";
            this.dtgLblRstMsg.Location = new System.Drawing.Point(5, 57);
            this.dtgLblRstMsg.Name = "dtgLblRstMsg";
            this.dtgLblRstMsg.ObjectNameLabel = "";
            this.dtgLblRstMsg.SetPrecision = 2;
            this.dtgLblRstMsg.Size = new System.Drawing.Size(522, 26);
            this.dtgLblRstMsg.TabIndex = 54;
            this.dtgLblRstMsg.Text = "DTM_CAL_RST_MSG";
            this.dtgLblRstMsg.ToolTipTextID = "";
            // 
            // dtgLblRstWarningMsg
            // 
            this.dtgLblRstWarningMsg.AllowDrop = true;
            this.dtgLblRstWarningMsg.Caption = "DTM_CAL_SENS_CAL_WARNING_MSG";
            this.dtgLblRstWarningMsg.LabelTextID = "DTM_CAL_SENS_CAL_WARNING_MSG";
            this.dtgLblRstWarningMsg.Location = new System.Drawing.Point(5, 27);
            this.dtgLblRstWarningMsg.Name = "dtgLblRstWarningMsg";
            this.dtgLblRstWarningMsg.ObjectNameLabel = "";
            this.dtgLblRstWarningMsg.SetPrecision = 2;
            this.dtgLblRstWarningMsg.Size = new System.Drawing.Size(522, 44);
            this.dtgLblRstWarningMsg.TabIndex = 55;
            this.dtgLblRstWarningMsg.Text = "DTM_CAL_SENS_CAL_WARNING_MSG";
            this.dtgLblRstWarningMsg.ToolTipTextID = "";
            // 
            // grpResetCal
            // 
            this.grpResetCal.Controls.Add(this.btnReset);
            this.grpResetCal.Controls.Add(this.dtgLblRstMsg);
            this.grpResetCal.Controls.Add(this.dtgLblRstWarningMsg);
            this.grpResetCal.Location = new System.Drawing.Point(17, 12);
            this.grpResetCal.Margin = new System.Windows.Forms.Padding(0);
            this.grpResetCal.Name = "grpResetCal";
            this.grpResetCal.Size = new System.Drawing.Size(533, 136);
            this.grpResetCal.TabIndex = 56;
            this.grpResetCal.TabStop = false;
            this.grpResetCal.Text = "DTM_RST_PV_TEMP_CAL1";
            // 
            // ResetPrimValTempCal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.Controls.Add(this.grpResetCal);
            this.Name = "ResetPrimValTempCal";
            this.Size = new System.Drawing.Size(561, 165);
            this.grpResetCal.ResumeLayout(false);
            this.ResumeLayout(false);
        }

    }
}
