/*
 * Hosts one button that starts a process-value zero calibration on the connected device, driving
 * it through applet items and sequences that the frame supplies. A click checks the user's access
 * level and the hardware and software write-protection items, then forces the ReadCalModeStatus_Tc
 * sequence. When that read goes idle, the calibration status decides the next step: either
 * OnShowGUI reports the blocked case, or status and mode are set to 1 and WriteCalModeStatus_Tc is
 * forced, and its idle state then raises OnShowGUI again. Sequence progress reaches the
 * state-changed handlers only through IView.NotifyChanged, which forwards sequence items to the
 * matching registered sequence. The class also carries buffer-table grid handlers that filter
 * keystrokes, range-check temperatures and publish each edited cell as a bufferTable item, plus a
 * grid validator for monotonic pH values.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using AWT210SAV;
using DRAVEVIO.DTM500.Library;

namespace AWT210DTM
{
    /// <summary>
    /// Set-up order matters: SetAlwaysView must come before SetAppletItemManagRef, which reads the
    /// country code from that view and creates DTGItems, the sequence manager and both culture
    /// fields; ApplyResources, FillGrid and the Start button path all dereference those objects, so
    /// calling them earlier throws.
    /// </summary>
    public sealed class CalPVZero : UserControl, IView
    {
        #region  Declaration
        /// <summary>
        /// Log source tag used by the grid edit and key handlers; the sequence, view and
        /// notification code logs under strComponentName instead.
        /// </summary>
        private const string COMPONENT_NAME = "awt210-pH Auto Buffer etup";
        // validate result constants
        private const int VALIDATE_OK = 0;                  // okay
        private const int VALIDATE_NOT_MONOTONE = 1;        // not monotonic
        private const int VALIDATE_DOUBLE_DEFINITION = 2;   // double definition of temperature values

        /// <summary>
        /// Five grid slots, indexed by the trailing digit of a grid's Name minus one (see
        /// GetIndex); every cell handler looks the grid up here rather than using the sender, and
        /// FillGrid formats only slots 0 and 1.
        /// </summary>
        private readonly DataGridView[] arrGrdView = new DataGridView[5];
        /// <summary>
        /// Fixed culture built from a constant identifier, independent of the frame's country code;
        /// it formats the row header numbers and parses the cells in ValidateGrid.
        /// </summary>
        private readonly System.Globalization.CultureInfo objDefaultCultureInfo = new System.Globalization.CultureInfo(0x409);
        private readonly string strComponentName = "Calibration - StartPVCal";

        /// <summary>
        /// Set when seqCurrSequence reports a read or write state; on Idle it gates the one-time
        /// clean-up, so an Idle that arrives before any activity does nothing.
        /// </summary>
        private bool bCurrStateActive;
        /// <summary>
        /// Armed only by WriteActive on the write sequence, so the unregister and the OnShowGUI
        /// completion event fire once per run, on the first Idle that follows it.
        /// </summary>
        private bool bCurrWriteStateActive;
        /// <summary>
        /// Same gate for the buffer-parameter read sequence: only ReadActive arms it, and the first
        /// Idle afterwards adjusts and unregisters that sequence.
        /// </summary>
        private bool bRdCurrStateActive;
        /// <summary>
        /// Records that seqCurrSequence performed a read, which is the branch that goes on to
        /// PerformAutoBufferCalOP.
        /// </summary>
        private bool bReadSequence;
        private bool bUserCrv1Enabled;
        private bool bUserCrv2Enabled;
        /// <summary>
        /// Records that seqCurrSequence performed a write; the Idle branch checks this first, so if
        /// both flags are set the sequence is only unregistered.
        /// </summary>
        private bool bWriteSequence;
        /// <summary>
        /// Compared with unit codes in grdUserCurve_CellEndEdit: 32 selects the -20..150 range and
        /// 33 selects -4..302; any other value means a parsed temperature is neither stored as a
        /// number nor published.
        /// </summary>
        private int dblTmp;
        /// <summary>
        /// Receives the TryParse result, but serves only as a success test; the accepted cell value
        /// is converted again from the text.
        /// </summary>
        private double dblVal;
        /// <summary>
        /// The grid that raised the last begin-edit or end-edit event; its Name yields the slot
        /// index shared through intIndex.
        /// </summary>
        private DataGridView DgvGridview;
        /// <summary>
        /// Kept separate from DgvGridview so that a key press cannot change the grid reference the
        /// edit handlers are using.
        /// </summary>
        private DataGridView DgvTempGridView;
        /// <summary>
        /// Slot index set in CellBeginEdit and recomputed in CellEndEdit from the sender, so both
        /// handlers address the same arrGrdView entry.
        /// </summary>
        private int intIndex;
        private int nOldTempVal;
        private AWT210SAV.IAlwaysView objAlwaysView;
        /// <summary>
        /// Culture for grid number parsing, GetIndex and the Connect item; it starts from the frame
        /// country code and is replaced whenever a CountryCode notification arrives.
        /// </summary>
        private System.Globalization.CultureInfo objCurrentCultInfo;
        /// <summary>
        /// Culture for reading the unit code and calibration status items; it is replaced only
        /// through the always-view OnCultureChanged event, not by CountryCode notifications.
        /// </summary>
        private System.Globalization.CultureInfo objCurrentCultureInfo;
        /// <summary>
        /// Starts from a constant identifier and is overwritten with the dialog's OS culture in
        /// SetAppletItemManagRef; it converts the raw CountryCode item value.
        /// </summary>
        private System.Globalization.CultureInfo objOSCultureInfo = new System.Globalization.CultureInfo(1033);
        /// <summary>
        /// Dialog singleton used for sequence start errors and the write-protection message; the
        /// catch in SetAppletItemManagRef fetches it again if it was not yet set.
        /// </summary>
        private DRAVEVIO.DTM500.Library.IDlg objDlg;
        internal DRAVEVIO.DTM500.Library.IResource objParentResource;
        private DRAVEVIO.DTM500.Library.IRegUnregister objRegUnReg;
        internal DRAVEVIO.DTM500.Library.IDlg objUserDlg;
        /// <summary>
        /// Each sequence field is read back by its own state handler, so registering a second
        /// sequence of the same kind before the first goes idle replaces the reference that handler
        /// adjusts and unregisters.
        /// </summary>
        private DRAVEVIO.DTM500.Library.DTGSequence seqCurrSequence;
        private DRAVEVIO.DTM500.Library.DTGSequence seqCurrWriteSequence;
        private DRAVEVIO.DTM500.Library.DTGSequence seqRdBuffParamSequence;
        /// <summary>
        /// Created from DTGItems in SetAppletItemManagRef; NotifyChanged looks up sequences in it
        /// by item name to deliver state changes.
        /// </summary>
        private DRAVEVIO.DTM500.Library.DTGSequenceManager sequenceManager;
        private string strTempUnit;
        /// <summary>
        /// Text captured when editing starts and written back when the new input is rejected, so a
        /// bad entry restores the previous value; it starts as "0" before any edit.
        /// </summary>
        private string strCellValue = "0";
        /// <summary>
        /// Created without the designer container, so Dispose releases it explicitly.
        /// </summary>
        private readonly ToolTip _hoverToolTip = new ToolTip();

        private GroupBox grpAutoBuffCal;
        private DRAVEVIO.DTM500.Library.DTGLabel dtgLblStartCal;
        private Button btnStartCal;
        private System.ComponentModel.IContainer components = null;
        #endregion
        public CalPVZero()
        {
            // Initial value 32 matches the unit code that FillGrid maps to the degree-C resource
            // string.
            nOldTempVal = 32;
            InitializeComponent();
        }

        /// <summary>
        /// Get the DTGSVCLASS object reference from SvApplet.
        /// </summary>
        internal DRAVEVIO.DTM500.Library.IResource SetParent
        {
            // This function doesn't return anything
            set
            {
                // Store the value of the Parent Resource Interface reference 
                // passed from the Client.
                objParentResource = value;
            }
        }

        #region Events
        /// <summary>
        /// Raised on the UI thread with a key string and false: "AutoBuffCal_HAC" after the write
        /// sequence completes, "AutoBuffCal_NoSecSeq_ZC" when the calibration status blocks a
        /// start; with no subscriber nothing is raised.
        /// </summary>
        internal event EventHandler<CalEventArgs> OnShowGUI;
        #endregion
        /// <summary>
        /// Derives the arrGrdView slot from the last character of a control name; for example
        /// "grdUserCurve2" gives "2", parsed as 2, minus one, giving slot 1. A name ending in a
        /// non-digit makes int.Parse throw FormatException, a name ending in 0 yields -1, and
        /// objCurrentCultInfo must already be set.
        /// </summary>
        private int GetIndex(string ctrlName)
        {
            int nIndex = 0;
            int nLength = ctrlName.Length;
            // Removing all but the final character leaves a one-character string, so only
            // single-digit suffixes are supported.
            string strDigit = ctrlName.Remove(0, nLength - 1);
            nIndex = (int.Parse(strDigit, objCurrentCultInfo.NumberFormat)) - 1;
            return nIndex;
        }

        /// <summary>
        /// Entering a new cell re-arms both key flags, so that cell can again take a leading minus
        /// and one decimal separator.
        /// </summary>
        private void grdUserCurve_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            blnFirstGridKey = true;
            blnFirstGridKeyPt = true;
        }
       
        /// <summary>
        /// Validates a finished cell edit: empty text becomes 0, unparseable text or an
        /// out-of-range temperature restores the value saved at begin-edit, and an accepted entry
        /// is stored as a double and published through OnCellChanged. Only NullReferenceException
        /// is caught, for example when the cell Value is null.
        /// </summary>
        private void grdUserCurve_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                DgvGridview = (DataGridView)sender;
                intIndex = GetIndex(DgvGridview.Name);
                // Value.ToString() throws when the cell holds null; that lands in the catch below
                // and the cell is left untouched.
                if (!String.IsNullOrEmpty(arrGrdView[intIndex][e.ColumnIndex, e.RowIndex].Value.ToString()))
                {
                    double dTempVal;
                    String strTempVal = arrGrdView[intIndex][e.ColumnIndex, e.RowIndex].Value.ToString();

                    // NumberStyles.Number with the current culture accepts thousands and decimal
                    // separators in that culture's form, for example "1.234,5" under a
                    // comma-decimal culture.
                    if (double.TryParse(arrGrdView[intIndex][e.ColumnIndex, e.RowIndex].Value.ToString(), System.Globalization.NumberStyles.Number,
                                    objCurrentCultInfo.NumberFormat, out dblVal))
                    {

                        if (e.ColumnIndex == 0)
                        {
                            dTempVal = Convert.ToDouble(arrGrdView[intIndex][e.ColumnIndex, e.RowIndex].Value.ToString());

                            // Worked case: with code 32, an entry of 25 passes and is published,
                            // while 160 fails the range and the cell reverts to strCellValue.
                            if (dblTmp == 32)  //C
                            {
                                if ((dTempVal >= -20) && (dTempVal <= 150))
                                {
                                    // Storing a double rather than the typed text gives
                                    // OnCellChanged and later readers a numeric value instead of a
                                    // culture-formatted string.
                                    arrGrdView[intIndex].CurrentCell.Value = Convert.ToDouble(strTempVal, objCurrentCultInfo.NumberFormat);
                                    OnCellChanged(intIndex, e.ColumnIndex, e.RowIndex);
                                }
                                else
                                {
                                    arrGrdView[intIndex][e.ColumnIndex, e.RowIndex].Value = strCellValue;
                                }
                            }
                            else if (dblTmp == 33)//F
                            {
                                if ((dTempVal >= -4) && (dTempVal <= 302))
                                {
                                    arrGrdView[intIndex].CurrentCell.Value = Convert.ToDouble(strTempVal, objCurrentCultInfo.NumberFormat);
                                    OnCellChanged(intIndex, e.ColumnIndex, e.RowIndex);
                                }
                                else
                                {
                                    arrGrdView[intIndex][e.ColumnIndex, e.RowIndex].Value = strCellValue;
                                }
                            }
                        }
                        else /*To convert the String values entered to double using the current culture in the grid as it is
                                     alwaysconverted to US format while entering values*/
                        {
                            // The pH column has no range check; any text that parses is stored and
                            // published.
                            arrGrdView[intIndex].CurrentCell.Value = Convert.ToDouble(strTempVal, objCurrentCultInfo.NumberFormat);
                            OnCellChanged(intIndex, e.ColumnIndex, e.RowIndex);
                        }
                    }
                    else
                    {
                        // Text that does not parse, such as "1-2", is replaced by the value saved
                        // when editing began.
                        arrGrdView[intIndex][e.ColumnIndex, e.RowIndex].Value = strCellValue;
                    }

                }
                else
                {
                    // An emptied cell becomes 0 but is not published, so the matching bufferTable
                    // item keeps its earlier value.
                    arrGrdView[intIndex][e.ColumnIndex, e.RowIndex].Value = 0;
                }

            }

            catch (NullReferenceException NREx)
            {
                DRAVEVIO.DTM500.Library.DebugTrace.LogError(COMPONENT_NAME, NREx.Message + NREx.StackTrace);
            }
        }
        /// <summary>
        /// Maps a grid cell to its device item name and writes the cell value; for example slot 1,
        /// column 1, row 3 gives "bufferTable1pH[3]". Columns other than 0 and 1 write nothing, and
        /// the returned code is not acted on.
        /// </summary>
        private void OnCellChanged(int Index, int Column, int Row)
        {
            string strValue;

            if (Column == 0)
            {
                strValue = "bufferTable" + Index + "Temp[" + Row + "]";
                DRAVEVIO.DTM500.Library.GeneralCodes PutItemRes = DTGItems.PutItemValue(strValue, arrGrdView[Index][0, Row].Value);
            }
            else if (Column == 1)
            {
                strValue = "bufferTable" + Index + "pH[" + Row + "]";
                DRAVEVIO.DTM500.Library.GeneralCodes PutItemRes = DTGItems.PutItemValue(strValue, arrGrdView[Index][1, Row].Value);
            }

        }

        /// <summary>
        /// Saves the cell's current text before editing so CellEndEdit can restore it; it also sets
        /// intIndex, which the end-edit handler then recomputes.
        /// </summary>
        private void grdUserCurve_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            DgvGridview = (DataGridView)sender;
            intIndex = GetIndex(DgvGridview.Name);
            strCellValue = arrGrdView[intIndex][e.ColumnIndex, e.RowIndex].Value.ToString();

        }
        /// <summary>
        /// True until a digit is typed, so a minus sign is accepted only as the first key of an
        /// entry.
        /// </summary>
        private bool blnFirstGridKey = true;
        /// <summary>
        /// True until one decimal separator is accepted; the key handler re-arms it when the
        /// current text no longer holds a separator.
        /// </summary>
        private bool blnFirstGridKeyPt = true;
        /// <summary>
        /// Filters keys while a cell is edited: every non-digit is first marked handled, then the
        /// switch lets backspace through, allows one ',' or '.', and allows '-' only before any
        /// digit. Example "-1.5": '-' passes and clears the minus flag, '1' is a digit, '.' passes,
        /// and a second '.' is blocked.
        /// </summary>
        private void grdUserCurve_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                DgvTempGridView = (DataGridView)sender;
                if (DgvTempGridView == null)
                    return;

                int intGridIndex = GetIndex(DgvTempGridView.Name);

                // EditedFormattedValue is the text before this key is applied, so clearing the
                // cell completely re-enables a leading minus and a separator.
                if (String.IsNullOrEmpty(arrGrdView[intGridIndex].CurrentCell.EditedFormattedValue.ToString()))
                {
                    blnFirstGridKey = true;
                    blnFirstGridKeyPt = true;

                }

                if (e.KeyChar < '0' || e.KeyChar > '9')  e.Handled = true;

                switch (Convert.ToInt32(e.KeyChar))
                {
                    // Code 8 is backspace, which must stay editable even though it is not a digit.
                    case 8:
                        e.Handled = false;
                        break;


                    case 44: //","
                    case 46: //"."

                        // If the user deleted an earlier separator, the text no longer holds one
                        // and a new separator is allowed.
                        if ((!arrGrdView[intGridIndex].CurrentCell.EditedFormattedValue.ToString().Contains(",")
                            && !arrGrdView[intGridIndex].CurrentCell.EditedFormattedValue.ToString().Contains(".")))
                        {
                            blnFirstGridKeyPt = true;
                        }
                        if (blnFirstGridKeyPt)
                        {
                            e.Handled = false;
                            blnFirstGridKeyPt = false;

                        }
                        else
                        {
                            e.Handled = true;
                        }
                        break;

                    case 45: //"-"

                        if (blnFirstGridKey)
                        {
                            e.Handled = false;
                            blnFirstGridKey = false;

                        }
                        else
                        {
                            e.Handled = true;

                        }
                        break;

                }

                // Codes 48 to 57 are the digits '0' to '9'; after any digit, a minus sign is
                // refused.
                if ((Convert.ToInt32(e.KeyChar) >= 48) && (Convert.ToInt32(e.KeyChar) <= 57)) blnFirstGridKey = false;
            }
            catch (NullReferenceException NWref)
            {
                DRAVEVIO.DTM500.Library.DebugTrace.LogError(COMPONENT_NAME, NWref.Message + NWref.StackTrace);
            }
        }

        /// <summary>
        /// Formats the first two grids: two columns sized to fill, a temperature header carrying
        /// the unit text, and five rows numbered 1 to 5 in the fixed culture. A unit code other
        /// than 32 or 33 keeps the previous strTempUnit; if none was set before, the header reads
        /// "Temp (  )".
        /// </summary>
        public void FillGrid()
        {
            // The unit code item is registered as a shadow item in SetAppletItemManagRef; this
            // call reads its current value and converts it with the frame culture.
            int nUnitcode = Convert.ToInt32(DTGItems.GetItemCurrentValue("MVMeasurement_deviceVariable1_UnitCode", true), objCurrentCultureInfo.NumberFormat);
            if (nUnitcode == 32)
            {
                strTempUnit = objAlwaysView.LoadResString("ENUM_UNIT_DEG_C");
            }
            else if (nUnitcode == 33)
            {
                strTempUnit = objAlwaysView.LoadResString("ENUM_UNIT_DEG_F");
            }
            for (int i = 0; i < 2; i++)
            {
                arrGrdView[i].ColumnCount = 2;
                arrGrdView[i].Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                arrGrdView[i].Columns[0].SortMode = DataGridViewColumnSortMode.Programmatic;

                arrGrdView[i].Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                arrGrdView[i].Columns[1].SortMode = DataGridViewColumnSortMode.Programmatic;

                arrGrdView[i].Columns[0].HeaderText = "Temp ( " + strTempUnit + " )";
                arrGrdView[i].Columns[1].HeaderText = "pH";
                
                arrGrdView[i].RowCount = 5;
                int index1 = 1;
                foreach (DataGridViewRow dr in arrGrdView[i].Rows)
                {
                    dr.HeaderCell.Value = index1.ToString(objDefaultCultureInfo.NumberFormat);
                    index1++;
                }
            }
        }

  
        /// <summary>
        /// Registers the named sequence, subscribes its state handler and forces it to start. It
        /// returns Failed without any message for an empty name or a failed registration, and any
        /// other non-OK code from Force is shown to the user as information or as an error.
        /// </summary>
        private DRAVEVIO.DTM500.Library.GeneralCodes ExecuteRdBuffParam(string strSequenceName)
        {
            DRAVEVIO.DTM500.Library.GeneralCodes RetVal = DRAVEVIO.DTM500.Library.GeneralCodes.Failed;

            if (!String.IsNullOrEmpty(strSequenceName))
            {
                // Register sequence with a flags==DRAVEVIO.DTM500.Library.GeneralCodes.Standard (that's the 2nd parameter passed)
                seqRdBuffParamSequence = sequenceManager.RegisterSequence(strSequenceName, (short)0);
                // A failed registration leaves no handler attached, so nothing would ever clean
                // the sequence up later.
                if (null == seqRdBuffParamSequence) return RetVal;

                // The handler must be attached before Force, because Force raises the first state
                // change during the call and a later subscription would miss it.
                seqRdBuffParamSequence.SequenceStateChanged += new EventHandler<DRAVEVIO.DTM500.Library.SequenceStateEventArgs>(seqRdBuffParamSequence_SequenceStateChanged);

                // Force the sequence to start and raise the StateChanged event for the first time.
                // At the end of this function call the event handler should be executed already.
                RetVal = seqRdBuffParamSequence.Force();

                if (RetVal != DRAVEVIO.DTM500.Library.GeneralCodes.OK)
                {
                    if (RetVal == DRAVEVIO.DTM500.Library.GeneralCodes.NoValueChanged)
                        objDlg.DTGErrorMsg(strComponentName, DRAVEVIO.DTM500.Library.SeverityLevel.Information, "There is no change in the values, Sequence is no needed!");
                    else if (RetVal == DRAVEVIO.DTM500.Library.GeneralCodes.SequenceRunning)
                        objDlg.DTGErrorMsg(strComponentName, DRAVEVIO.DTM500.Library.SeverityLevel.Information, "Sequence is running in background, Please Wait!");
                    else
                        objDlg.DTGErrorMsg(strComponentName, DRAVEVIO.DTM500.Library.SeverityLevel.Error, "Error in Starting Sequence");
                }
            }
            return RetVal;
        }

        /// <summary>
        /// Drives the buffer-parameter read: ReadActive arms the flag, and the first Idle
        /// afterwards calls Adjust and unregisters the sequence. Every non-Idle state, including
        /// WriteActive, is answered with DOAction(Adjust) so the sequence keeps advancing.
        /// </summary>
        private void seqRdBuffParamSequence_SequenceStateChanged(object sender, DRAVEVIO.DTM500.Library.SequenceStateEventArgs e)
        {

            try
            {
                switch (e.SeqState)
                {
                    case DRAVEVIO.DTM500.Library.Sequence.WriteActive:
                        break;
                    case DRAVEVIO.DTM500.Library.Sequence.ReadActive:
                        bRdCurrStateActive = true;
                        break;
                    case DRAVEVIO.DTM500.Library.Sequence.Idle:

                        if (bRdCurrStateActive)
                        {
                            bRdCurrStateActive = false;
                            // Adjust runs while the sequence is still registered; only then is it
                            // removed from the manager by its identifier.
                            seqRdBuffParamSequence.Adjust();                            
                            sequenceManager.UnRegisterSequence(seqRdBuffParamSequence.Identifier);
                        }
                        break;
                }
                if (e.SeqState != DRAVEVIO.DTM500.Library.Sequence.Idle)
                    if (seqRdBuffParamSequence != null)
                        seqRdBuffParamSequence.DOAction(DRAVEVIO.DTM500.Library.Sequence.Adjust);
            }
            catch (Exception Exp)
            {
                // Some general exception happened so we bail out
                DRAVEVIO.DTM500.Library.DebugTrace.LogError(strComponentName, "Exception Raised from Unstableinput " + Exp.Message);
                DRAVEVIO.DTM500.Library.DTGDebuggerHelper.GetInstance.DTGDebugMessage("SequenceManager:OnReadSequenceStateChanged:", DRAVEVIO.DTM500.Library.Severity.Error, Exp.Message);
                // The catch repeats the Adjust action so a failure while handling a non-Idle state
                // does not leave the sequence waiting.
                if (e.SeqState != DRAVEVIO.DTM500.Library.Sequence.Idle)
                    if (seqRdBuffParamSequence != null)
                        seqRdBuffParamSequence.DOAction(DRAVEVIO.DTM500.Library.Sequence.Adjust);
            }

        }
        /// <summary>
        /// Enables or disables the label, the button and their group together, for example false
        /// for a user without write rights.
        /// </summary>
        public void ApplyUserAccess(bool bVal)
        {
            dtgLblStartCal.Enabled = bVal;
            btnStartCal.Enabled = bVal;
            grpAutoBuffCal.Enabled = bVal;
          
        }
        /// <summary>
        /// Resets dummy_CalInProgress to false, then swaps the designer texts, which are resource
        /// keys, for localized strings and shows and focuses the control. The parameter shadows the
        /// field, so the field used elsewhere must still be set through SetAlwaysView; DTGItems
        /// must already exist.
        /// </summary>
        public void ApplyResources(AWT210SAV.IAlwaysView objAlwaysView)
        {
            if (objAlwaysView != null)
            {
                DTGItems.PutItemValue("dummy_CalInProgress", false);
                grpAutoBuffCal.Text = objAlwaysView.LoadResString(grpAutoBuffCal.Text);
                btnStartCal.Text = objAlwaysView.LoadResString(btnStartCal.Text);
                dtgLblStartCal.Text = objAlwaysView.LoadResString(dtgLblStartCal.Text);
                btnStartCal.Text = objAlwaysView.LoadResString(btnStartCal.Text);
                this.Visible = true;
                this.Focus();
            }
        }

        private void lblRangeDeadband_Click(object sender, EventArgs e)
        {

        }

        private void btnDTMSavetoArchive_Click(object sender, EventArgs e)
        {

        }

        private void button1_Click(object sender, EventArgs e)
        {

        }

        private void grdUserCurve1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Same start pattern as ExecuteRdBuffParam, but tied to seqCurrSequence; the Start button
        /// uses it for ReadCalModeStatus_Tc.
        /// </summary>
        private DRAVEVIO.DTM500.Library.GeneralCodes ExecuteSequence(string strSequenceName)
        {
            DRAVEVIO.DTM500.Library.GeneralCodes RetVal = DRAVEVIO.DTM500.Library.GeneralCodes.Failed;

            if (!String.IsNullOrEmpty(strSequenceName))
            {
                // Register sequence with a flags==DRAVEVIO.DTM500.Library.GeneralCodes.Standard (that's the 2nd parameter passed)
                seqCurrSequence = sequenceManager.RegisterSequence(strSequenceName, (short)0);
                if (null == seqCurrSequence) return RetVal;

                // Add event handlers for sequence manager
                seqCurrSequence.SequenceStateChanged += new EventHandler<DRAVEVIO.DTM500.Library.SequenceStateEventArgs>(seqCurrSequence_SequenceStateChanged);

                // Force the sequence to start and raise the StateChanged event for the first time.
                // At the end of this function call the event handler should be executed already.
                RetVal = seqCurrSequence.Force();

                if (RetVal != DRAVEVIO.DTM500.Library.GeneralCodes.OK)
                {
                    if (RetVal == DRAVEVIO.DTM500.Library.GeneralCodes.NoValueChanged)
                        objDlg.DTGErrorMsg(strComponentName, DRAVEVIO.DTM500.Library.SeverityLevel.Information, "There is no change in the values, Sequence is no needed!");
                    else if (RetVal == DRAVEVIO.DTM500.Library.GeneralCodes.SequenceRunning)
                        objDlg.DTGErrorMsg(strComponentName, DRAVEVIO.DTM500.Library.SeverityLevel.Information, "Sequence is running in background, Please Wait!");
                    else
                        objDlg.DTGErrorMsg(strComponentName, DRAVEVIO.DTM500.Library.SeverityLevel.Error, "Error in Starting Sequence");
                }
            }
            return RetVal;
        }

        /// <summary>
        /// Tracks seqCurrSequence: write or read activity sets the flags, and on the first Idle
        /// after activity a write is just unregistered, while a read is adjusted, unregistered and
        /// followed by PerformAutoBufferCalOP. Non-Idle states get DOAction(Adjust) as in the other
        /// handlers.
        /// </summary>
        private void seqCurrSequence_SequenceStateChanged(object sender, DRAVEVIO.DTM500.Library.SequenceStateEventArgs e)
        {

            try
            {
                switch (e.SeqState)
                {
                    case DRAVEVIO.DTM500.Library.Sequence.WriteActive:
                        bCurrStateActive = true;
                        bWriteSequence = true;
                        break;
                    case DRAVEVIO.DTM500.Library.Sequence.ReadActive:
                        bCurrStateActive = true;
                        bReadSequence = true;
                        break;
                    case DRAVEVIO.DTM500.Library.Sequence.Idle:
                        if (bCurrStateActive)
                        {
                            bCurrStateActive = false;
                            if (bWriteSequence)
                            {
                                bWriteSequence = false;
                                sequenceManager.UnRegisterSequence(seqCurrSequence.Identifier);
                            }
                            else if (bReadSequence)
                            {
                                bReadSequence = false;
                                seqCurrSequence.Adjust();
                                sequenceManager.UnRegisterSequence(seqCurrSequence.Identifier);
                                //Shows the GUI with the read values.
                                if (this.InvokeRequired)
                                {
                                    // Sequence notifications can arrive on a non-UI thread;
                                    // BeginInvoke queues the calibration step on the control's
                                    // thread, and this handler returns without waiting for it.
                                    this.BeginInvoke((MethodInvoker)(() =>
                                    {
                                        PerformAutoBufferCalOP();
                                    }));

                                }
                                else
                                {
                                    PerformAutoBufferCalOP();
                                }
                            }
                        }
                        break;
                }
                if (e.SeqState != DRAVEVIO.DTM500.Library.Sequence.Idle)
                    if (seqCurrSequence != null)
                        seqCurrSequence.DOAction(DRAVEVIO.DTM500.Library.Sequence.Adjust);
            }
            catch (Exception Exp)
            {
                // Some general exception happened so we bail out
                DRAVEVIO.DTM500.Library.DebugTrace.LogError(strComponentName, "Exception Raised from StartPVZeroCal " + Exp.Message);
                DRAVEVIO.DTM500.Library.DTGDebuggerHelper.GetInstance.DTGDebugMessage("SequenceManager:OnReadSequenceStateChanged:", DRAVEVIO.DTM500.Library.Severity.Error, Exp.Message);
                if (e.SeqState != DRAVEVIO.DTM500.Library.Sequence.Idle)
                    if (seqCurrSequence != null)
                        seqCurrSequence.DOAction(DRAVEVIO.DTM500.Library.Sequence.Adjust);
            }

        }

        /// <summary>
        /// Same start pattern, tied to seqCurrWriteSequence and its handler; StartPVZeroCalibration
        /// uses it for WriteCalModeStatus_Tc.
        /// </summary>
        private DRAVEVIO.DTM500.Library.GeneralCodes ExecuteWriteSequence(string strSequenceName)
        {
            DRAVEVIO.DTM500.Library.GeneralCodes RetVal = DRAVEVIO.DTM500.Library.GeneralCodes.Failed;

            if (!String.IsNullOrEmpty(strSequenceName))
            {
                // Register sequence with a flags==DRAVEVIO.DTM500.Library.GeneralCodes.Standard (that's the 2nd parameter passed)
                seqCurrWriteSequence = sequenceManager.RegisterSequence(strSequenceName, (short)0);
                if (null == seqCurrWriteSequence) return RetVal;

                // Add event handlers for sequence manager
                seqCurrWriteSequence.SequenceStateChanged += new EventHandler<DRAVEVIO.DTM500.Library.SequenceStateEventArgs>(seqCurrWriteSequence_SequenceStateChanged);

                // Force the sequence to start and raise the StateChanged event for the first time.
                // At the end of this function call the event handler should be executed already.
                RetVal = seqCurrWriteSequence.Force();

                if (RetVal != DRAVEVIO.DTM500.Library.GeneralCodes.OK)
                {
                    if (RetVal == DRAVEVIO.DTM500.Library.GeneralCodes.NoValueChanged)
                        objDlg.DTGErrorMsg(strComponentName, DRAVEVIO.DTM500.Library.SeverityLevel.Information, "There is no change in the values, Sequence is no needed!");
                    else if (RetVal == DRAVEVIO.DTM500.Library.GeneralCodes.SequenceRunning)
                        objDlg.DTGErrorMsg(strComponentName, DRAVEVIO.DTM500.Library.SeverityLevel.Information, "Sequence is running in background, Please Wait!");
                    else
                        objDlg.DTGErrorMsg(strComponentName, DRAVEVIO.DTM500.Library.SeverityLevel.Error, "Error in Starting Sequence");
                }

            }
            return RetVal;
        }

        /// <summary>
        /// Completes the calibration start: WriteActive arms the flag, and the first Idle
        /// afterwards unregisters the sequence and raises OnShowGUI with "AutoBuffCal_HAC".
        /// Waiting, ReadActive and Adjust change no state, but like every non-Idle state they still
        /// receive DOAction(Adjust).
        /// </summary>
        private void seqCurrWriteSequence_SequenceStateChanged(object sender, DRAVEVIO.DTM500.Library.SequenceStateEventArgs e)
        {

            try
            {
                switch (e.SeqState)
                {
                    case DRAVEVIO.DTM500.Library.Sequence.Waiting:
                        break;
                    case DRAVEVIO.DTM500.Library.Sequence.WriteActive:
                        bCurrWriteStateActive = true;
                        break;
                    case DRAVEVIO.DTM500.Library.Sequence.ReadActive:
                        break;
                    case DRAVEVIO.DTM500.Library.Sequence.Idle:
                        if (bCurrWriteStateActive)
                        {
                            bCurrWriteStateActive = false;
                            sequenceManager.UnRegisterSequence(seqCurrWriteSequence.Identifier);
                            if (OnShowGUI != null)
                            {
                                if (this.InvokeRequired)
                                {
                                    this.BeginInvoke((MethodInvoker)(() =>
                                    {
                                        OnShowGUI(this, new CalEventArgs("AutoBuffCal_HAC", false));

                                    }));

                                }
                                else
                                {
                                    OnShowGUI(this, new CalEventArgs("AutoBuffCal_HAC", false));
                                }
                            }
                        }
                        break;
                    case DRAVEVIO.DTM500.Library.Sequence.Adjust:
                        break;
                }
                if (e.SeqState != DRAVEVIO.DTM500.Library.Sequence.Idle)
                    if (seqCurrWriteSequence != null)
                        seqCurrWriteSequence.DOAction(DRAVEVIO.DTM500.Library.Sequence.Adjust);
            }
            catch (Exception Exp)
            {
                // Some general exception happened so we bail out
                DRAVEVIO.DTM500.Library.DebugTrace.LogError(strComponentName, "Exception Raised from Unstableinput " + Exp.Message);
                DRAVEVIO.DTM500.Library.DTGDebuggerHelper.GetInstance.DTGDebugMessage("SequenceManager:OnReadSequenceStateChanged:", DRAVEVIO.DTM500.Library.Severity.Error, Exp.Message);
                if (e.SeqState != DRAVEVIO.DTM500.Library.Sequence.Idle)
                    if (seqCurrWriteSequence != null)
                        seqCurrWriteSequence.DOAction(DRAVEVIO.DTM500.Library.Sequence.Adjust);
            }

        }


        /// <summary>
        /// Marks the calibration as in progress, then reads the calibration status. Only status 0,
        /// 7, 8 or 11 lets StartPVZeroCalibration run; any other value raises OnShowGUI with
        /// "AutoBuffCal_NoSecSeq_ZC". The in-progress item is not reset on the blocked path here;
        /// ApplyResources sets it back to false.
        /// </summary>
        private void PerformAutoBufferCalOP()
        {
            // The flag is written before the status check, so it is already true on both paths.
            DTGItems.PutItemValue("dummy_CalInProgress", true);
            //Start only if Calibration Status is None, Done, Failed or Aborted
            uint uiCalibrationStatus = Convert.ToUInt16(DTGItems.GetItemCurrentValue("MEASUREMENTTC_calibrationStatus", true), objCurrentCultureInfo.NumberFormat);
            if (!(uiCalibrationStatus == (int)0 ||
                uiCalibrationStatus == (int)7 ||
                uiCalibrationStatus == (int)8 ||
                uiCalibrationStatus == (int)11))
            {
                if (OnShowGUI != null)
                {
                    if (this.InvokeRequired)
                    {
                        this.BeginInvoke((MethodInvoker)(() =>
                        {
                            OnShowGUI(this, new CalEventArgs("AutoBuffCal_NoSecSeq_ZC", false));
                        }));

                    }
                    else
                    {
                        OnShowGUI(this, new CalEventArgs("AutoBuffCal_NoSecSeq_ZC", false));
                    }
                }
            }
                    
            else
            {
                this.StartPVZeroCalibration();
            }
        }
        /// <summary>
        /// Writes 1 into both the calibration status and mode items, then forces the write sequence
        /// that carries them to the device. The puts must come before the sequence is forced so it
        /// sends the new values; the status and mode read at the start only fetch the current
        /// values.
        /// </summary>
        private void StartPVZeroCalibration()
        {
            uint uiCalibrationStatus = Convert.ToUInt16(DTGItems.GetItemCurrentValue("MEASUREMENTTC_calibrationStatus", true), objCurrentCultureInfo.NumberFormat);
            uint uiMethodMode = Convert.ToUInt16(DTGItems.GetItemCurrentValue("MEASUREMENTTC_calibrationMode", true), objCurrentCultureInfo.NumberFormat);
            //Write 1 to calibration Status
            DTGItems.PutItemValue("MEASUREMENTTC_calibrationStatus", 1);
            //Write 1 to calibration Mode
            DTGItems.PutItemValue("MEASUREMENTTC_calibrationMode", 1);
            if (this.InvokeRequired)
            {
                this.BeginInvoke((MethodInvoker)(() =>
                {                    
                    this.ExecuteWriteSequence("WriteCalModeStatus_Tc");
                }));

            }
            else
            {
                this.ExecuteWriteSequence("WriteCalModeStatus_Tc");
            }
        }

        /// <summary>
        /// Reports locked when either the software or the hardware write-protection item equals 1;
        /// any other value, such as 0 or 2, counts as unlocked. Both values are converted with the
        /// frame's current culture.
        /// </summary>
        internal bool GetLockState()
        {
            bool lockStatus = false;
            int iHWlock = Convert.ToInt32(GetObjectValue("ElettronicServices_hwWriteProtection", DRAVEVIO.DTM500.Library.DataTypeId.Integer, true), objAlwaysView.CurrentFrameCulture.NumberFormat);
            int iSWlock = Convert.ToInt32(GetObjectValue("ElettronicServices_swWriteProtection", DRAVEVIO.DTM500.Library.DataTypeId.Integer, true), objAlwaysView.CurrentFrameCulture.NumberFormat);
            if ((1 == iSWlock) || (1 == iHWlock))  lockStatus = true;
            return (lockStatus);
        }

        /// <summary>
        /// Reads one item on demand: it registers the item only if the name is not yet known, reads
        /// the current value, and then unregisters it whether or not this call registered it. An
        /// empty name or a null DTGItems returns a bare placeholder object.
        /// </summary>
        private object GetObjectValue(string objectName, DRAVEVIO.DTM500.Library.DataTypeId dataType, bool blnShadow)
        {
            
            object value = new object();
            try
            {
                if (!string.IsNullOrEmpty(objectName))
                {
                    if (DTGItems != null)
                    {
                        if (null == DTGItems.GetItemByName(objectName))
                        {
                            DTGItems.Register(dataType, objectName, blnShadow, DRAVEVIO.DTM500.Library.DTGSVItemType.Parameter);
                        }

                        value = DTGItems.GetItemCurrentValue(objectName);
                        DTGItems.UnRegister(DTGItems.GetItemByName(objectName));
                    }
                }
            }
            catch (NullReferenceException NullEx)
            {
                DRAVEVIO.DTM500.Library.DebugTrace.LogError("Parameterize - General", NullEx.Message);
            }
            return value;
        }
        /// <summary>
        /// Shows the localized write-protection notice with a single OK button; the result is not
        /// used, and the caller aborts the start itself.
        /// </summary>
        private void DisplayMessagenAbort()
        {
            
                          
            string strMsg = objAlwaysView.LoadResString("DTM_CAL_WRITEPROT_MSG");
            DialogResult RetVal = objDlg.DTGMessageBox(
                                                strMsg,
                                                MessageBoxButtons.OK,
                                                MessageBoxIcon.Information,
                                                MessageBoxDefaultButton.Button1,
                                                0,
                                                "DRAVEVIO DTM APA592PH HART",
                                                "", 0);
        }
        /// <summary>
        /// Click handler of the Start button, wired in InitializeComponent. Read-only users get an
        /// access message, and a write-protected device gets the lock notice; in both cases nothing
        /// is sent. Otherwise the read sequence starts, and its Idle state continues the
        /// calibration flow.
        /// </summary>
        private void button2_Click_1(object sender, EventArgs e)
        {
            if (objAlwaysView.AccessLevel == AWT210SAV.AccessLevels.Read_only)
          {
              string strMessageText = "Please login as Calibrate or Advanced to perform Calibration";
              DRAVEVIO.DTM500.Library.Dlg.GetInstance.DTGMessageBox(strMessageText,
                                                               MessageBoxButtons.OK,
                                                               MessageBoxIcon.Exclamation,
                                                               MessageBoxDefaultButton.Button1,
                                                               0,
                                                               "Access Denied",
                                                               "", 0);
              return;
                
          } bool WriteProt = GetLockState();
            // The lock check reads the device items before any sequence is started, so a locked
            // device never reaches the status read.
            if (WriteProt)
            {
                DisplayMessagenAbort();
                return;
            }
         
            //Read Cal Mode status and Show the GUI
            if (this.InvokeRequired)
            {
                this.BeginInvoke((MethodInvoker)(() =>
                {
                    this.ExecuteSequence("ReadCalModeStatus_Tc");
                }));

            }
            else
            {
                this.ExecuteSequence("ReadCalModeStatus_Tc");
            }

        }


        private void dtgLblCmbUnit1_Load(object sender, EventArgs e)
        {

        }

        private void button3_Click(object sender, EventArgs e)
        {

        }
        #region IView Members
        /// <summary>
        ///     This is called when applet is deinitialized by FDT.
        /// </summary>
        public DRAVEVIO.DTM500.Library.ViewResult Destroy()
        {
            // Dispose the DTGItems objects
            if (DTGItems != null)
                DTGItems.Dispose();

            return DRAVEVIO.DTM500.Library.ViewResult.OK;
        }

        /// <summary>
        ///     Hide
        /// </summary>
        public DRAVEVIO.DTM500.Library.ViewResult Hide()
        {
            // No action needed
            return DRAVEVIO.DTM500.Library.ViewResult.OK;
        }

        /// <summary>
        /// Entry point for item changes from the frame. Shadow changes flagged with the Ignore bit
        /// and unknown handles return at once; a CountryCode change replaces objCurrentCultInfo;
        /// and sequence items are forwarded to the matching registered sequence, which raises the
        /// state handlers above. Exceptions are logged and still return OK.
        /// </summary>
        DRAVEVIO.DTM500.Library.ViewResult DRAVEVIO.DTM500.Library.IView.NotifyChanged(Int32 lAppletItemHandle,
                                                                              bool bShadowValue,
                                                                               Int32 lStateInfo,
                                                                               Int32 lUserlong)
        {
            try
            {
                // Bit 4 signals SVD_CHANGED_SHADOW, it's set when a shadow value is changed.
                // In that case we return since no further action is needed (at this time)
                if ((lStateInfo & (int)DRAVEVIO.DTM500.Library.StateInfo.Ignore) != 0) return DRAVEVIO.DTM500.Library.ViewResult.OK;

                if (DTGItems == null)
                {
                    DRAVEVIO.DTM500.Library.DebugTrace.LogError(strComponentName, "Failed to retrieve any items using DTGSVItems ");
                    return DRAVEVIO.DTM500.Library.ViewResult.Error;
                }

                DRAVEVIO.DTM500.Library.DTGSVItem ThisItem = DTGItems.GetItemByHandle(lAppletItemHandle);
                // A handle that DTGItems does not know belongs to another view, so it is
                // acknowledged without action.
                if (null == ThisItem) return DRAVEVIO.DTM500.Library.ViewResult.OK;

                // note: we don't need to register this variable and unregister it later on..
                // since GetItem does it internally
                object oValue = DTGItems.GetItemCurrentValue(ThisItem);

                switch (ThisItem.ItemName)
                {
                    case "&&private&&Connect":
                        // React on private object Connect, when state of connection changed. 
                        DRAVEVIO.DTM500.Library.ConnectState Cstate;
                        Cstate = DRAVEVIO.DTM500.Library.ConnectState.Disconnected;
                        // The Connect state is converted but not kept, so a change in connection
                        // affects nothing else in this class.
                        Cstate = (DRAVEVIO.DTM500.Library.ConnectState)Convert.ToInt16(DTGItems.GetItemCurrentValue("&&private&&Connect"), objCurrentCultInfo.NumberFormat);
                        break;

                    case "&&private&&CountryCode":
                        // React on private object CountryCode.
                        // Local allocation.
                        Int32 iOldCountryCode = Convert.ToInt32(DTGItems.GetItemCurrentValue("&&private&&CountryCode"), objOSCultureInfo.NumberFormat);
                        // This changes how grid cells are parsed and named from now on;
                        // objCurrentCultureInfo keeps its own value until OnCultureChanged fires.
                        objCurrentCultInfo = new System.Globalization.CultureInfo(iOldCountryCode);
                        break;
                    default:
                        break;
                }

                // Will this notification tell us a sequence state changed? If yes, raise the event
                switch (ThisItem.ItemType)
                {
                    case DRAVEVIO.DTM500.Library.DTGSVItemType.Sequence:
                        // Find the sequence with the name ThisItem.ItemName passed in the notification
                        DRAVEVIO.DTM500.Library.DTGSequence Seq = sequenceManager.GetSequenceByIdentifier(ThisItem.ItemName);
                        // Sequences not registered with this manager, for example ones already
                        // unregistered after going idle, are ignored.
                        if (null != Seq)
                        {
                            // Call this global sequence manager function before the connect of the
                            // RaiseEvent() function below to assure that HandleAbortSequcne gets also the sequence state changed event,
                            // but will do nothing because of the m_SequenceIsUpdating = FALSE before
                            // RaiseEvent() by master sequence is called.
                            AWT210SAV.HandleAbortSequence.Instance.SequenceManager = this.sequenceManager;
                            // The shared helper records which sequence is current before
                            // RaiseEvent, so code reached during the event sees the right name.
                            AWT210SAV.MethodHelper.CurrentSequenceName = Seq.Identifier;
                            Seq.RaiseEvent(ThisItem.ItemName, oValue, lStateInfo, bShadowValue);
                        }
                        break;

                }
                return DRAVEVIO.DTM500.Library.ViewResult.OK;
            
            }

            catch (Exception ex)
            {
                DRAVEVIO.DTM500.Library.DebugTrace.LogError(strComponentName, "Exception Raised from StartPVZeroCol - Notifychanged " + ex.Message);
                DRAVEVIO.DTM500.Library.DTGDebuggerHelper.GetInstance.DTGDebugMessage("NotifyChanged:", DRAVEVIO.DTM500.Library.Severity.Error, ex.Message);
                // Returning OK after an error keeps the frame from treating the notification as
                // failed; the failure shows up only in the logs.
                return DRAVEVIO.DTM500.Library.ViewResult.OK;
            }
        }

        /// <summary>
        ///  
        /// <param name="lViewHandle"> fdt frame window handle</param>
        ///  <param name="clsAppletItemManager">Applet item manager</param>
        /// </summary>
        DRAVEVIO.DTM500.Library.ViewResult DRAVEVIO.DTM500.Library.IView.SetAppletItemManagRef(Int32 lViewHandle,
            DRAVEVIO.DTM500.Library.IAppletItemManager clsAppletItemManager)
        {
            // Becomes false only when the Connect or CommunicationActive registration fails;
            // failures of the other registrations are logged but still return OK.
            bool blnResult;
            
            try
            {
                // Initialize country code with current frame value.
                objCurrentCultureInfo = new System.Globalization.CultureInfo(objAlwaysView.GetCountryCode);

                // Allocate a DTGItems object with a copy of the Applet Item Manager and the current applet handle
                DTGItems = new DRAVEVIO.DTM500.Library.DTGSVItems(clsAppletItemManager, lViewHandle);

                // This needs DTGItems to exist, so the item collection has to be built before the
                // dialog and OS culture are taken from it.
                objUserDlg = DTGItems.Dialog;
                objOSCultureInfo = objUserDlg.GetOSCultureInfo;
                //Initialize the current country code
                objCurrentCultInfo = new System.Globalization.CultureInfo(objAlwaysView.GetCountryCode);
                // Allocate the sequence manager object with the applet item manager from this view
                sequenceManager = new DRAVEVIO.DTM500.Library.DTGSequenceManager(DTGItems);
                // The sequence manager is built from the same DTGItems, so sequence items and
                // parameters share one applet handle.
                blnResult = true;
                // Get an instance to the Dlg object                


                objDlg = DRAVEVIO.DTM500.Library.Dlg.GetInstance;
                // Connect is registered so that NotifyChanged receives connection state changes.
                if (null == DTGItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.Integer, "&&private&&Connect", false, DRAVEVIO.DTM500.Library.DTGSVItemType.Parameter))
                {
                    DRAVEVIO.DTM500.Library.DebugTrace.LogError(strComponentName, "Failed to Register SVD Object&&private&&Connect");
                    blnResult = false;
                }

                if (null == DTGItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.Boolean, "&&private&&CommunicationActive",
                                                    false, DRAVEVIO.DTM500.Library.DTGSVItemType.Parameter))
                {
                    DRAVEVIO.DTM500.Library.DebugTrace.LogError(strComponentName, "Failed to Register SVD Object&&private&&CommunicationActive");
                    blnResult = false;
                }

                if (null == DTGItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.Integer, "&&private&&UserLevel",
                                              false, DRAVEVIO.DTM500.Library.DTGSVItemType.Parameter))
                    DRAVEVIO.DTM500.Library.DebugTrace.LogError(strComponentName, "Failed to register the private Applet Item User Level");

                if ((null == DTGItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.Boolean, "&&private_Fdt&&Locked",
                                        false, DRAVEVIO.DTM500.Library.DTGSVItemType.Parameter)))
                    DRAVEVIO.DTM500.Library.DebugTrace.LogError(strComponentName, "Failed to register the private Applet Item FDT Locked");
                if ((null == DTGItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.Integer, "MEASUREMENTTC_calibrationStatus", false, DRAVEVIO.DTM500.Library.DTGSVItemType.Parameter)))
                    DRAVEVIO.DTM500.Library.DebugTrace.LogError(strComponentName, "Failed to register the calibration status object");
                if ((null == DTGItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.Boolean, "dummy_CalInProgress", false, DRAVEVIO.DTM500.Library.DTGSVItemType.Parameter)))
                    DRAVEVIO.DTM500.Library.DebugTrace.LogError(strComponentName, "Failed to register SVD_CAL_IN_PROGRESS");
                // The unit code is registered as a shadow item and its result is not checked;
                // FillGrid depends on it.
                DTGItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.Integer, "MVMeasurement_deviceVariable1_UnitCode",
                                          true, DRAVEVIO.DTM500.Library.DTGSVItemType.Parameter);
                if ((null == DTGItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.Integer, "MEASUREMENTTC_calibrationStatus", false, DRAVEVIO.DTM500.Library.DTGSVItemType.Parameter)))
                    DRAVEVIO.DTM500.Library.DebugTrace.LogError(strComponentName, "Failed to register the private Applet Item FDT Locked");
                if ((null == DTGItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.Integer, "MEASUREMENTTC_calibrationMode", false, DRAVEVIO.DTM500.Library.DTGSVItemType.Parameter)))
                    DRAVEVIO.DTM500.Library.DebugTrace.LogError(strComponentName, "Failed to register the private Applet Item FDT Locked");
                //  Register the events
                if (this.InvokeRequired)
                {
                    this.BeginInvoke((MethodInvoker)(() =>
                    {
                        this.RegisterEvent();

                    }));

                }
                else
                {
                    this.RegisterEvent();
                }
                if (blnResult) return DRAVEVIO.DTM500.Library.ViewResult.OK;
                return DRAVEVIO.DTM500.Library.ViewResult.Error;
            }
            catch (NullReferenceException NWref)
            {
                if (objDlg == null)
                    objDlg = DRAVEVIO.DTM500.Library.Dlg.GetInstance;
                objDlg.DTGErrorMsg(strComponentName, DRAVEVIO.DTM500.Library.SeverityLevel.FatalError,
                                            NWref.Message + NWref.StackTrace);
                return DRAVEVIO.DTM500.Library.ViewResult.Error;
            }
        }

        /// <summary>
        /// Show Method for the Dialog.
        /// </summary>
        public DRAVEVIO.DTM500.Library.ViewResult Show()
        {
            return DRAVEVIO.DTM500.Library.ViewResult.OK;
        }

        /// <summary>
        /// Each call adds another subscription; it runs once per SetAppletItemManagRef call.
        /// </summary>
        private void RegisterEvent()
        {
            
            objAlwaysView.OnCultureChanged += new EventHandler<CultureArgsEventArgs>(objAlwaysView_OnCultureChanged);
            
        }
        #endregion

        /// <summary>
        /// Only the culture used for the unit code, calibration status and mode reads changes here;
        /// the grid parsing culture follows CountryCode notifications instead.
        /// </summary>
        private void objAlwaysView_OnCultureChanged(object sender, CultureArgsEventArgs ca)
        {
            objCurrentCultureInfo = new System.Globalization.CultureInfo(ca.CountryCode());
        }

        /// <summary>
        /// Writes a 17-element integer array to the named item, with the first three entries set to
        /// 255 and the rest left at zero. The item is written twice, and only the second result
        /// decides whether a failure is logged.
        /// </summary>
        private void PutCustomBufferValue(string svdObject)
        {
            int[] check = new int[17];
            check[0] = 255;
            check[1] = 255;
            check[2] = 255;
            DTGItems.PutItemValue(svdObject, check);
            DRAVEVIO.DTM500.Library.GeneralCodes PutItemRes = DTGItems.PutItemValue(svdObject, check);
            if (!(PutItemRes == DRAVEVIO.DTM500.Library.GeneralCodes.OK))
                DRAVEVIO.DTM500.Library.DebugTrace.LogError(svdObject, "--Failed");

        }

        /// <summary>
        /// Check the grid for monotonic behavior and double definitions
        /// </summary>
        private int ValidateGrid(DataGridView GridView)
        {
            int nValidateReturnValue = VALIDATE_OK;
            int ValidationIndex = 0;
            bool bAscending = false; // order of temperatures: ascending or descending
            double dPrevValue1 = 0;
            double dPrevValue2 = 0;
            double dCurrValue1 = 0;
            double dCurrValue2 = 0;

            // bring back into double-variables (for easier comparison)
            double.TryParse(GridView[0, 0].Value.ToString(), System.Globalization.NumberStyles.Any, objDefaultCultureInfo.NumberFormat, out dPrevValue1);
            double.TryParse(GridView[0, 1].Value.ToString(), System.Globalization.NumberStyles.Any, objDefaultCultureInfo.NumberFormat, out dCurrValue1);

            // Temperatures 25 and 25 in the first two rows fail at once, before any pH value is
            // read.
            if (dPrevValue1 == dCurrValue1)
            {
                nValidateReturnValue = VALIDATE_DOUBLE_DEFINITION;
                return nValidateReturnValue;
            }

            // bring back into double-variables
            double.TryParse(GridView[1, 0].Value.ToString(), System.Globalization.NumberStyles.Any, objDefaultCultureInfo.NumberFormat, out dPrevValue2);
            double.TryParse(GridView[1, 1].Value.ToString(), System.Globalization.NumberStyles.Any, objDefaultCultureInfo.NumberFormat, out dCurrValue2);

            // compare (first value)
            if (dPrevValue2 < dCurrValue2) bAscending = true;
            else if (dPrevValue2 > dCurrValue2) bAscending = false;
            else
            {
                // Two equal first pH values leave no direction to keep, so the grid is rejected as
                // not monotonic.
                nValidateReturnValue = VALIDATE_NOT_MONOTONE;
                return nValidateReturnValue;
            }


            // Each pass shifts the current pair into the previous one, so only neighbouring rows
            // are compared; temperatures 20, 25, 20 still pass.
            for (ValidationIndex = 2; ValidationIndex < 32; ValidationIndex++)
            {
                dPrevValue1 = dCurrValue1; // swap
                double.TryParse(GridView[0, ValidationIndex].Value.ToString(), System.Globalization.NumberStyles.Any,
                                objDefaultCultureInfo.NumberFormat, out dCurrValue1);

                dPrevValue2 = dCurrValue2; // swap
                double.TryParse(GridView[1, ValidationIndex].Value.ToString(), System.Globalization.NumberStyles.Any,
                                objDefaultCultureInfo.NumberFormat, out dCurrValue2);

                // compare
                if (dPrevValue1 == dCurrValue1)
                {
                    nValidateReturnValue = VALIDATE_DOUBLE_DEFINITION;
                    return nValidateReturnValue;
                }

                if (bAscending)
                {
                    // A step from 7.0 to 7.0 fails in the ascending direction because the test
                    // uses >=; equal neighbours are never allowed.
                    if (dPrevValue2 >= dCurrValue2)
                    {
                        nValidateReturnValue = VALIDATE_NOT_MONOTONE;
                        return nValidateReturnValue;
                    }
                }
                else
                {
                    if (dPrevValue2 <= dCurrValue2)
                    {
                        nValidateReturnValue = VALIDATE_NOT_MONOTONE;
                        return nValidateReturnValue;
                    }
                }
            }

            nValidateReturnValue = VALIDATE_OK; // okay
            return nValidateReturnValue;
        }
        /// <summary>
        /// Get the DTGSVOBJECTSID class object reference from SvApplet.
        /// </summary>
        internal DRAVEVIO.DTM500.Library.DTGSVItems DTGItems { get; private set; }

        /// <summary>
        /// Get the DTMAlwaysView class object reference from SvApplet.
        /// </summary>
        internal AWT210SAV.IAlwaysView SetAlwaysView
        {
            set
            {
                // Must be set before SetAppletItemManagRef, which reads the country code from this
                // view on its first line.
                objAlwaysView = value;
            }
        }
        /// <summary>
        /// Each hover sets the tooltip text again; SetToolTip replaces the text, so repeated hovers
        /// do not stack tooltips.
        /// </summary>
        private void grpAutoBuffCal_MouseHover(object sender, EventArgs e)
        {
            _hoverToolTip.SetToolTip(grpAutoBuffCal, "The process value's zero calibration ");

        }

        /// <summary>
        /// The tooltip was created outside the components container, so it is disposed here
        /// separately from the designer-owned components.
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
        /// The texts set here are resource keys that ApplyResources later replaces with localized
        /// strings. Only the Start button click and the group hover are wired to handlers here.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpAutoBuffCal = new System.Windows.Forms.GroupBox();
            this.dtgLblStartCal = new DRAVEVIO.DTM500.Library.DTGLabel();
            this.btnStartCal = new System.Windows.Forms.Button();
            this.grpAutoBuffCal.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpAutoBuffCal
            // 
            this.grpAutoBuffCal.Controls.Add(this.dtgLblStartCal);
            this.grpAutoBuffCal.Controls.Add(this.btnStartCal);
            this.grpAutoBuffCal.Location = new System.Drawing.Point(17, 12);
            this.grpAutoBuffCal.Margin = new System.Windows.Forms.Padding(0);
            this.grpAutoBuffCal.Name = "grpAutoBuffCal";
            this.grpAutoBuffCal.Size = new System.Drawing.Size(533, 54);
            this.grpAutoBuffCal.TabIndex = 15;
            this.grpAutoBuffCal.TabStop = false;
            this.grpAutoBuffCal.Text = "DTM_PV_ZERO_CAL1";
            this.grpAutoBuffCal.MouseHover += new System.EventHandler(this.grpAutoBuffCal_MouseHover);
            // 
            // dtgLblStartCal
            // 
            this.dtgLblStartCal.AllowDrop = true;
            this.dtgLblStartCal.Caption = "PV_ZERO_CAL";
            this.dtgLblStartCal.LabelTextID = "DTM_START_AUTO_BUFF_CAL";
            this.dtgLblStartCal.Location = new System.Drawing.Point(5, 21);
            this.dtgLblStartCal.Name = "dtgLblStartCal";
            this.dtgLblStartCal.ObjectNameLabel = "";
            this.dtgLblStartCal.SetPrecision = 2;
            this.dtgLblStartCal.Size = new System.Drawing.Size(122, 19);
            this.dtgLblStartCal.TabIndex = 57;
            this.dtgLblStartCal.Text = "PV_ZERO_CAL";
            this.dtgLblStartCal.ToolTipTextID = "";
            // 
            // btnStartCal
            // 
            this.btnStartCal.Location = new System.Drawing.Point(147, 17);
            this.btnStartCal.Name = "btnStartCal";
            this.btnStartCal.Size = new System.Drawing.Size(75, 23);
            this.btnStartCal.TabIndex = 56;
            this.btnStartCal.Text = "DTM_START";
            this.btnStartCal.UseVisualStyleBackColor = true;
            this.btnStartCal.Click += new System.EventHandler(this.button2_Click_1);
            // 
            // CalPVZero
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.Controls.Add(this.grpAutoBuffCal);
            this.Name = "CalPVZero";
            this.Size = new System.Drawing.Size(593, 79);
            this.grpAutoBuffCal.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
