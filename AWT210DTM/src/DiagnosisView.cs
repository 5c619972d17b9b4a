/*
 * Shows a device's diagnosis state as a tree under five fixed categories, switches between a live
 * view and a simulation view, and keeps a list of recorded conditions that can be sorted, saved as
 * CSV, printed or cleared. The host hands over the always-view first, then calls
 * SetAppletItemManagRef, which loads the board-specific config, builds the tree and registers the
 * watched items. NotifyChanged then routes each changed item by name: the status word feeds
 * UpdateActiveDiagnosis, the simulation word feeds UpdateSimlnDiagnosis, and the simulation
 * status, lock and connect items switch trees or access. The flags _blnInitialising, _blnRecursion
 * and _simlnGUIEnabled are shared by these paths to mute re-entrant events and to keep live status
 * from redrawing the simulation tree. Work that may arrive off the UI thread is marshalled with
 * BeginInvoke, mostly followed by a blocking EndInvoke.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Media;
using System.Text;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using AWT210SAV;
using Telerik.WinControls.Commands;
using Telerik.WinControls.Enumerations;
using Telerik.WinControls.UI;
using Math = System.Math;

namespace AWT210DTM
{
    /// <summary>
    /// This class represents DiagnosisView.
    /// </summary>
    public class DiagnosisView : UserControl, IView
    {
        /// <summary>
        /// Source tag used in the log messages written when registering the status and simulation
        /// items fails.
        /// </summary>
        private const string COMPONENT_NAME = "DRAVEVIO DTM AWT210->Diagnosis->Overview";
        /// <summary>
        /// Passed as the update interval when the status word is registered, so the device status
        /// is refreshed on that cycle.
        /// </summary>
        private const short DIAG_UPDATEINTERVAL = 5;
        /// <summary>
        /// Passed as the handle argument when the status word item is registered.
        /// </summary>
        private const int INT_DIAG_EXT_HANDLE = -1;
        /// <summary>
        /// Fallback config used by GetConfigFile when the board type matches none of the four known
        /// boards.
        /// </summary>
        private const string STR_CONFIG_FILE_NAME = "DRAVEVIO DTM AWT210 Diagnosis Config.xml";
        private const string DIAG_XML_FILE_EC = "DRAVEVIO DTM AWT210 Diagnosis Config_EC.xml";
        private const string DIAG_XML_FILE_TC = "DRAVEVIO DTM AWT210 Diagnosis Config_TC.xml";
        private const string DIAG_XML_FILE_TE = "DRAVEVIO DTM AWT210 Diagnosis Config_TE.xml";
        private const string DIAG_XML_FILE_PH = "DRAVEVIO DTM AWT210 Diagnosis Config_PH.xml";
        /// <summary>
        /// Keys are the resource keys of conditions that already have a row in the recording list;
        /// UpdateDiagnosisRecording uses it to replace an old row rather than add a second one, and
        /// BtnDeleteClick empties it together with the list.
        /// </summary>
        private readonly Dictionary<string, string> _dictAlarmCollection;
        /// <summary>
        /// Keeps the sort column and order between column clicks so a second click on the same
        /// column reverses the order.
        /// </summary>
        private readonly ListViewColumnSorter _lstViewSorter;
        private readonly IResourceServer _objResourseServer;
        /// <summary>
        /// True while simulation is on; the tree's check and mouse handlers do nothing unless it is
        /// set.
        /// </summary>
        internal bool BlnSimlnMode;
        /// <summary>
        /// Status word most recently assembled from the device; UpdateActiveDiagnosis tests each
        /// bit of it.
        /// </summary>
        private ulong _activeNewDiagValue;
        /// <summary>
        /// Status word last drawn; NotifyChanged redraws only when the new word differs, and the
        /// tree switches reset it to 0 so the next word redraws unless it is also 0.
        /// </summary>
        private ulong _activeOldDiagValue;
        private IAlwaysView _alwaysView;
        private bool _blnFdtLocked;
        /// <summary>
        /// While true, NotifyChanged returns at once; set around writes and tree rebuilds so their
        /// own notifications do not feed back.
        /// </summary>
        private bool _blnInitialising;
        /// <summary>
        /// Set around code that changes Checked itself, so the checkbox and tree check handlers
        /// return without acting.
        /// </summary>
        private bool _blnRecursion;
        private bool _blnSimlnStatus;
        private bool _blnReadActive;
        private Dlg _dlg;
        /// <summary>
        /// Cursor into _extendedlist for WriteExtendedDiagnosis; UpdateActiveDiagnosis resets it to
        /// 0.
        /// </summary>
        private int _extDiagindex;
        private DTGSVItems _objDtgItems;
        private RadTreeNode _radCategory1;
        private RadTreeNode _radCategory2;
        private RadTreeNode _radCategory3;
        private RadTreeNode _radCategory4;
        private RadTreeNode _radCategory5;
        private RadTreeNode _radRootNode;
        /// <summary>
        /// Sequence that WriteExtendedDiagnosis forces once the extended read sequence holds its
        /// record.
        /// </summary>
        private DTGSequence _seqWriteDiagExtended;
        protected DTGSequenceManager _sequenceManager;
        private ulong _simlnValue1;
        private ulong _simlnValue2;
        private IAppletItemManager _appletMang;
        private bool _simlnGUIEnabled;
        private uint _frontEndInterfaceFrontEndBoardType;
        private GroupBox gbDiagnosis;
        private ImageList imglstIcons;
        private CheckBox chkSimulationOnOff;
        private GroupBox gbxDiagnosisRecording;
        private Button btnPrint;
        private Button btnSave;
        private Button btnDelete;
        private CheckBox ChkStartProtolRec;
        private PrintableListView printableListView1;
        private ColumnHeader clmSeverity;
        private ColumnHeader clmCondition;
        private ColumnHeader clmPosCause;
        private ColumnHeader clmSugAction;
        private ColumnHeader clmTimeStamp;
        private CheckBox chkRingAlarm;
        private RadTreeView radDiagnosisTree;
        /// <summary>
        /// Eight bytes of the status word, reassembled into a 64-bit value with BitConverter.
        /// </summary>
        private readonly byte[] _arrbytDiagExtbytes = new byte[8];
        /// <summary>
        /// Low eight bytes (elements 0 to 7) of the simulation array as bytes, giving the
        /// simulation bits for indexes 0 to 63.
        /// </summary>
        private readonly Byte[] _bytarrDiagSimulationExtTmp1 = new Byte[8];
        /// <summary>
        /// High eight bytes (elements 8 to 15) of the simulation array as bytes, giving the
        /// simulation bits from index 64 on.
        /// </summary>
        private readonly Byte[] _bytarrDiagSimulationExtTmp2 = new Byte[8];
        private readonly ArrayList _extNodeValuelist = new ArrayList();
        private readonly ArrayList _extendedlist = new ArrayList();
        private readonly FindByTextCommand _findCmd = new FindByTextCommand();
        private readonly Int32[] _intarrDiagSimulationExtTmp1 = new Int32[8];
        private readonly Int32[] _intarrDiagSimulationExtTmp2 = new Int32[8];
        /// <summary>
        /// Status word as read from the item, one int per byte, before conversion into
        /// _arrbytDiagExtbytes.
        /// </summary>
        private int[] _arrintDiagExtTmp = new Int32[6];
        /// <summary>
        /// Text of the last node checked in simulation mode; the next check unchecks it by name, so
        /// only one condition stays selected.
        /// </summary>
        private string _checkedNode = string.Empty;
        /// <summary>
        /// Starts as en-US (LCID 1033) and is replaced in SetAppletItemManagRef by the device's
        /// country code; it formats recording timestamps and parses some item values.
        /// </summary>
        private CultureInfo _cultureInfo = new CultureInfo(1033);
        /// <summary>
        /// Sixteen-element simulation array: elements 0 to 7 hold the low word, 8 to 15 the high
        /// word.
        /// </summary>
        private int[] _intarrDiagSimulationExtTmp = new Int32[16];
        private string _strDeviceHealth = string.Empty;
        private int[] _extendedValues = new int[1] { 14 };
        private IContainer components = null;

        private delegate void SequenceHandler();

        /// <summary>
        /// Creates an instance of DiagnosisView.
        /// </summary>
        public DiagnosisView()
        {
            // The sorter is given the culture instance that exists now; replacing _cultureInfo
            // later does not reach it.
            _lstViewSorter = new ListViewColumnSorter(_cultureInfo);
            InitializeComponent();
            _dictAlarmCollection = new Dictionary<string, string>();
            // Resource server that supplies the tree icons; its culture is fixed to English, while
            // text comes through _alwaysView.
            _objResourseServer = new ResourceServer();
            _objResourseServer.SetCulture("en-US"); //Default to English strings
        }

        /// <summary>
        /// Sets recording enable property.
        /// </summary>
        private bool RecordingEnable
        {
            // Enabling or disabling the group box applies to every control inside it: the record
            // checkbox, the three buttons and the list.
            set { gbxDiagnosisRecording.Enabled = value; }
        }

        /// <summary>
        /// Gets config file name which is used to load device specific data.
        /// </summary>
        /// <returns></returns>
        private string GetConfigFile()
        {
            // Reads the board type from _alwaysView, so SetAlwaysViewObject must have run first;
            // for example a TC board loads the _TC config and any unlisted type the general one.
            switch (_alwaysView.GetBoardType)
            {
                case BoardTypes.EC:
                    return DIAG_XML_FILE_EC;

                case BoardTypes.TC:
                    return DIAG_XML_FILE_TC;

                case BoardTypes.TE:
                    return DIAG_XML_FILE_TE;

                case BoardTypes.PH:
                    return DIAG_XML_FILE_PH;
                default:
                    return STR_CONFIG_FILE_NAME;
            }
        }

        /// <summary>
        /// Initializes diagnosis view and tree and access rights.
        /// </summary>
        private void InitDiagnosisView()
        {
            // The config must be loaded first because both tree builders and the update methods
            // read the tables that DiagHelper fills from it; icons are loaded before the tree so
            // node image indexes resolve.
            DiagHelper.LoadConfigFileAndStoreData(_objDtgItems, GetConfigFile());
            FillImageList();
            PrepareDiagnosisTree();
            CheckAcess();
        }

        /// <summary>
        /// Disable simulation checkbox and recording if device is locked.
        /// </summary>
        private void CheckAcess()
        {
            // Simulation and recording are allowed only when the device is not locked and the user
            // level is Operator or Specialist; any other level, or a lock, disables both.
            if (_blnFdtLocked || (_alwaysView.UserLevel != SV4USER.Operator && _alwaysView.UserLevel != SV4USER.Specialist))
            {
                chkSimulationOnOff.Enabled = false;
                RecordingEnable = false;
            }
            else
            {
                chkSimulationOnOff.Enabled = true;
                RecordingEnable = true;
            }
        }

        /// <summary>
        /// Cleans up resources.
        /// </summary>
        internal void CleanUp()
        {
            // Empties the tree and publishes NOT_APPLICABLE so no other view keeps showing the
            // last diagnosis state.
            if (radDiagnosisTree.Nodes.Count > 0)
                radDiagnosisTree.Nodes.Clear();
            DTMHelper.PutObjectValue("&&private&&DiagnosisStatus", DeviceDiagnosisStatus.NOT_APPLICABLE, DataTypeId.Integer, false);
        }

        /// <summary>
        /// Gets simulation value from the tree.
        /// </summary>
        /// <returns>Simulation value.</returns>
        internal int SetImageAndGetValueOfCheckedNode()
        {
            // Walks only categories and their direct children; returns -1 when nothing is checked,
            // and when several are checked the last one in tree order wins.
            int checkNodeSimlnVal = -1;
            foreach (RadTreeNode category in _radRootNode.Nodes)
            {
                foreach (RadTreeNode node in category.Nodes)
                {
                    if (node.CheckState == ToggleState.Checked)
                    {
                        // Committing a pending check turns the Modified icon on the node, its
                        // category and the root back into Ok.
                        if (node.ImageIndex == (int) ImageListIconIndex.Modified)
                        {
                            node.ImageIndex = (int) ImageListIconIndex.Ok;
                            node.SelectedImageIndex = (int) ImageListIconIndex.Ok;
                            category.ImageIndex = (int) ImageListIconIndex.Ok;
                            category.SelectedImageIndex = (int) ImageListIconIndex.Ok;
                        }
                        if (_radRootNode.ImageIndex == (int) ImageListIconIndex.Modified)
                        {
                            _radRootNode.ImageIndex = (int) ImageListIconIndex.Ok;
                            _radRootNode.SelectedImageIndex = (int) ImageListIconIndex.Ok;
                        }
                        // The Tag holds the SimulationBit number set in PrepareSimulationTree.
                        checkNodeSimlnVal = (int) node.Tag;
                    }
                    else //if unchecked
                    {
                        // An unchecked node that still shows Modified and has child lines is a
                        // pending clear; committing drops its child lines and sets it and its
                        // category to Ok.
                        if (node.Nodes.Count > 0 && node.ImageIndex == (int) ImageListIconIndex.Modified)
                        {
                            node.Nodes.Clear();
                            node.ImageIndex = (int) ImageListIconIndex.Ok;
                            node.SelectedImageIndex = (int) ImageListIconIndex.Ok;
                            category.ImageIndex = (int) ImageListIconIndex.Ok;
                            category.SelectedImageIndex = (int) ImageListIconIndex.Ok;
                        }
                    }
                }
            }
            return checkNodeSimlnVal;
        }

        /// <summary>
        /// Gets bytes from an array.
        /// </summary>
        /// <param name="byteNum">Byte to convert.</param>
        /// <returns>Int value of the byte given.</returns>
        public static int ByteToInt(byte byteNum)
        {
            // Widens a byte to int; used as the converter for Array.ConvertAll in
            // WriteSimulationValue.
            return byteNum;
        }

        /// <summary>
        /// Writes the simulatiuon value to the device.
        /// </summary>
        internal void WriteSimulationValue()
        {
            // Builds a 16-byte one-hot mask from the checked bit: bits 0 to 63 go into elements 0
            // to 7, bits 64 and up into 8 to 15. Bit 10 gives 2^10 = 1024, bytes 00 04 on a
            // little-endian platform, so element 1 = 4. Bit 66 becomes 2 with offset 8, giving
            // element 8 = 4.
            int iSimValue = SetImageAndGetValueOfCheckedNode();
            int iIndex = 0;
            int[] arrIntValue = new int[16];
            if (iSimValue >= 64)
            {
                iSimValue = iSimValue - 64;
                iIndex = 8;
            }
            // With no node checked the value is -1; 2^-1 = 0.5 casts to 0, so an all-zero mask is
            // written and no bit is simulated.
            double dbValue = Math.Pow(2, iSimValue);
            byte[] bytArray = BitConverter.GetBytes((long) dbValue);
            int[] iArray = Array.ConvertAll(bytArray, ByteToInt);
            iSimValue = iIndex;
            // Copies the eight bytes of the mask into the half chosen by iIndex; the other half
            // stays zero.
            while (iSimValue < iIndex + 8)
            {
                arrIntValue[iSimValue] = iArray[iSimValue - iIndex];
                iSimValue++;
            }
            // The value is first put into the item cache; only if that succeeds is the
            // WriteDiagSimulation sequence started to send it to the device.
            GeneralCodes generalCodes = _objDtgItems.PutItemValue("Mapper_diagnosisSimulation", arrIntValue);
            if (generalCodes == GeneralCodes.OK)
                _alwaysView.StartSequence("WriteDiagSimulation", true);
        }

        /// <summary>
        /// Refreshes the strings if language is changed.
        /// </summary>
        internal void RefreshStrings()
        {
            // Reloads every visible label from resource keys so a language change shows at once;
            // list rows already recorded keep their text.
            chkSimulationOnOff.Text = _alwaysView.LoadResString("DTM_SIMLN_OFF_ON");
            printableListView1.Columns[0].Text = _alwaysView.LoadResString("MV_NamurClass");
            printableListView1.Columns[1].Text = _alwaysView.LoadResString("MV_AlarmDesc");
            printableListView1.Columns[2].Text = _alwaysView.LoadResString("DTM_DIAG_POSS_CAUSE");
            printableListView1.Columns[3].Text = _alwaysView.LoadResString("DTM_DIAG_SUGG_ACT");
            printableListView1.Columns[4].Text = _alwaysView.LoadResString("DTM_DIAG_TIMESTAMP");
            gbxDiagnosisRecording.Text = _alwaysView.LoadResString("DIAGNOSISRECORDING");
            gbDiagnosis.Text = _alwaysView.LoadResString("DIAGNOSISMONITORING");
        }

        /// <summary>
        /// Fills image list with icons.
        /// </summary>
        private void FillImageList()
        {
            // Clearing first keeps repeated initialisation from appending a second set; any icon
            // the resource server lacks is skipped, which moves every later icon down one index.
            if (imglstIcons.Images.Count > 0)
                imglstIcons.Images.Clear();
            //Add empty icon for NONE image
            Icon icn = _objResourseServer.GetIcon("Blank");
            if (icn != null)
                imglstIcons.Images.Add(icn);
            icn = _objResourseServer.GetIcon("value_is_changed_by_user");
            if (icn != null)
                imglstIcons.Images.Add(icn);
            icn = _objResourseServer.GetIcon("device_ok");
            if (icn != null)
                imglstIcons.Images.Add(icn);
            icn = _objResourseServer.GetIcon("device_maintenance_required");
            if (icn != null)
                imglstIcons.Images.Add(icn);
            icn = _objResourseServer.GetIcon("device_off_specification");
            if (icn != null)
                imglstIcons.Images.Add(icn);
            icn = _objResourseServer.GetIcon("device_under_test");
            if (icn != null)
                imglstIcons.Images.Add(icn);
            icn = _objResourseServer.GetIcon("device_failure");
            if (icn != null)
                imglstIcons.Images.Add(icn);
        }

        /// <summary>
        /// Creates a tree with specific nodes.
        /// </summary>
        private void PrepareDiagnosisTree()
        {
            try
            {
                // Root label combines the health caption with the Ok state, since a fresh tree
                // shows no active condition.
                _strDeviceHealth = "DTM_HEALTH";
                radDiagnosisTree.BeginUpdate();

                _radRootNode = new RadTreeNode(_alwaysView.LoadResString(_strDeviceHealth), (int) ImageListIconIndex.Ok, (int) ImageListIconIndex.Ok);
                _radRootNode.Text = _alwaysView.LoadResString(_strDeviceHealth) + " : " + _alwaysView.LoadResString("DTM_NAMUR_OK");
                radDiagnosisTree.Nodes.Add(_radRootNode);

                // The five categories are created in fixed order; the update methods reach them
                // through the _radCategory fields, not by position.
                _radCategory1 = new RadTreeNode(_alwaysView.LoadResString("DTM_DIAG_SENSOR_ACT"), (int) ImageListIconIndex.Ok, (int) ImageListIconIndex.Ok);
                _radRootNode.Nodes.Add(_radCategory1);
                _radCategory2 = new RadTreeNode(_alwaysView.LoadResString("DTM_DIAG_ELECTRONICS"), (int) ImageListIconIndex.Ok, (int) ImageListIconIndex.Ok);
                _radRootNode.Nodes.Add(_radCategory2);
                _radCategory3 = new RadTreeNode(_alwaysView.LoadResString("DTM_DIAG_OPER_COND"), (int) ImageListIconIndex.Ok, (int) ImageListIconIndex.Ok);
                _radRootNode.Nodes.Add(_radCategory3);
                _radCategory4 = new RadTreeNode(_alwaysView.LoadResString("DTM_DIAG_INSTAL_STARTUP"),
                                                (int) ImageListIconIndex.Ok, (int) ImageListIconIndex.Ok);
                _radRootNode.Nodes.Add(_radCategory4);
                _radCategory5 = new RadTreeNode(_alwaysView.LoadResString("DTM_DIAG_PROCESS"), (int) ImageListIconIndex.Ok, (int) ImageListIconIndex.Ok);
                _radRootNode.Nodes.Add(_radCategory5);
                _radRootNode.ExpandAll();
                // The live tree has no checkboxes, and the ring alarm option is shown only in this
                // mode.
                radDiagnosisTree.CheckBoxes = false;
                chkRingAlarm.Visible = true;
                // Publishes OK to match the empty tree until the next status word arrives.
                DTMHelper.PutObjectValue("&&private&&DiagnosisStatus", DeviceDiagnosisStatus.NIM_OK, DataTypeId.Integer, false);
            }
            catch (IndexOutOfRangeException ex)
            {
                // Only these two exception types are caught and logged; EndUpdate runs in the
                // finally block in every case.
                DTGDebuggerHelper.GetInstance.DTGDebugMessage(Name, Severity.Error, ex.Message + ex.StackTrace);
            }
            catch (NullReferenceException e)
            {
                DTGDebuggerHelper.GetInstance.DTGDebugMessage(Name, Severity.Error, e.Message + e.StackTrace);
            }
            finally
            {
                radDiagnosisTree.EndUpdate();
            }
        }

        /// <summary>
        /// Creates a tree with simulation extended nodes.
        /// </summary>
        private void PrepareSimulationTree()
        {
            try
            {
                radDiagnosisTree.BeginUpdate();
                _strDeviceHealth = "DTM_HEALTH";
                // Simulation root is built with image index 5, while the categories start at Ok.
                _radRootNode = new RadTreeNode(_alwaysView.LoadResString(_strDeviceHealth), 5, 5);
                _radRootNode.Text = _alwaysView.LoadResString(_strDeviceHealth) + " : " + _alwaysView.LoadResString("DTM_NAMUR_DEV_TEST");
                radDiagnosisTree.Nodes.Add(_radRootNode);

                _radCategory1 = new RadTreeNode(_alwaysView.LoadResString("DTM_DIAG_SENSOR_ACT"), (int) ImageListIconIndex.Ok, (int) ImageListIconIndex.Ok);
                _radRootNode.Nodes.Add(_radCategory1);
                _radCategory2 = new RadTreeNode(_alwaysView.LoadResString("DTM_DIAG_ELECTRONICS"), (int) ImageListIconIndex.Ok, (int) ImageListIconIndex.Ok);
                _radRootNode.Nodes.Add(_radCategory2);
                _radCategory3 = new RadTreeNode(_alwaysView.LoadResString("DTM_DIAG_OPER_COND"), (int) ImageListIconIndex.Ok, (int) ImageListIconIndex.Ok);
                _radRootNode.Nodes.Add(_radCategory3);
                _radCategory4 = new RadTreeNode(_alwaysView.LoadResString("DTM_DIAG_INSTAL_STARTUP"), (int) ImageListIconIndex.Ok, (int) ImageListIconIndex.Ok);
                _radRootNode.Nodes.Add(_radCategory4);
                _radCategory5 = new RadTreeNode(_alwaysView.LoadResString("DTM_DIAG_PROCESS"), (int) ImageListIconIndex.Ok, (int) ImageListIconIndex.Ok);
                _radRootNode.Nodes.Add(_radCategory5);

                // Scans config indexes 0 to 69; indexes missing from the table are skipped, and
                // entries whose category resolves to none of the five cases get no node.
                for (int index = 0; index <= 69; index++)
                {
                    if (DiagHelper.HtSimlnDiagData.ContainsKey(index))
                    {
                        Hashtable dataColl = (Hashtable)DiagHelper.HtSimlnDiagData[index];
                        // The category key is passed through LoadResString before matching, so the
                        // resolved text must equal one of these English words (case ignored) for
                        // the entry to appear.
                        String strName = _alwaysView.LoadResString(dataColl["Name"].ToString());
                        int simulationBit = (int)dataColl["SimulationBit"];
                        String strCategory = _alwaysView.LoadResString(dataColl["Category"].ToString());

                        switch (strCategory.ToUpper())
                        {
                            case "SENSOR":
                                {
                                    RadTreeNode cat1 = new RadTreeNode(strName, (int)ImageListIconIndex.Ok, (int)ImageListIconIndex.Ok);
                                    // Storing the SimulationBit in Tag is what lets
                                    // SetImageAndGetValueOfCheckedNode and the check handlers tell
                                    // condition nodes from category nodes, which have no Tag.
                                    cat1.Tag = simulationBit;
                                    _radCategory1.Nodes.Add(cat1);
                                    break;
                                }
                            case "ELECTRONICS":
                                {
                                    RadTreeNode cat2 = new RadTreeNode(strName, (int)ImageListIconIndex.Ok, (int)ImageListIconIndex.Ok);
                                    cat2.Tag = simulationBit;
                                    _radCategory2.Nodes.Add(cat2);
                                    break;
                                }
                            case "OPERATING CONDITIONS":
                                {
                                    RadTreeNode cat3 = new RadTreeNode(strName, (int)ImageListIconIndex.Ok, (int)ImageListIconIndex.Ok);
                                    cat3.Tag = simulationBit;
                                    _radCategory3.Nodes.Add(cat3);
                                    break;
                                }
                            case "INSTALLATION":
                                {
                                    RadTreeNode cat4 = new RadTreeNode(strName, (int)ImageListIconIndex.Ok, (int)ImageListIconIndex.Ok);
                                    cat4.Tag = simulationBit;
                                    _radCategory4.Nodes.Add(cat4);
                                    break;
                                }
                            case "PROCESS":
                                {
                                    RadTreeNode cat5 = new RadTreeNode(strName, (int)ImageListIconIndex.Ok, (int)ImageListIconIndex.Ok);
                                    cat5.Tag = simulationBit;
                                    _radCategory5.Nodes.Add(cat5);
                                    break;
                                }
                        }
                    }
                }

                // Checkboxes let the user pick a condition; FUNCTION_CHECK is published while the
                // tree is in simulation form.
                radDiagnosisTree.CheckBoxes = true;
                radDiagnosisTree.ExpandAll();
                _radRootNode.ExpandAll();
                chkRingAlarm.Visible = false;
                DTMHelper.PutObjectValue("&&private&&DiagnosisStatus", DeviceDiagnosisStatus.FUNCTION_CHECK, DataTypeId.Integer, false);
            }
            catch (IndexOutOfRangeException ex)
            {
                DTGDebuggerHelper.GetInstance.DTGDebugMessage(Name, Severity.Error, ex.Message + ex.StackTrace);
            }
            catch (NullReferenceException e)
            {
                DTGDebuggerHelper.GetInstance.DTGDebugMessage(Name, Severity.Error, e.Message + e.StackTrace);
            }
            finally
            {
                radDiagnosisTree.EndUpdate();
            }
        }

        /// <summary>
        /// Enables or disables the recording buttons according to the list content.
        /// </summary>
        private void ListViewupdated()
        {
            // Print, Save and Delete are enabled only while the recording list has rows.
            if (printableListView1.Items.Count > 0)
            {
                btnDelete.Enabled = true;
                btnPrint.Enabled = true;
                btnSave.Enabled = true;
            }
            else
            {
                btnDelete.Enabled = false;
                btnPrint.Enabled = false;
                btnSave.Enabled = false;
            }
        }

        /// <summary>
        /// Deletes all the items of the listview
        /// </summary>
        /// <param name="sender">Caller object</param>
        /// <param name="e">Event args</param>
        private void BtnDeleteClick(object sender, EventArgs e)
        {
            // Asks first with No as the default; on Yes the list and the key dictionary are both
            // cleared so later conditions are recorded afresh.
            if (printableListView1.Items.Count > 0)
            {
                DialogResult result = Dlg.GetInstance.DTGMessageBox(_alwaysView.LoadResString("DTM_DIAG_DEL_DIAG_REC"), MessageBoxButtons.YesNo,
                                                           MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, 0,
                                                           _alwaysView.LoadResString("DTM_DIAGNOSIS"), "", 0L);
                if (result == DialogResult.No)
                    return;
                printableListView1.Items.Clear();
                ListViewupdated();
                _dictAlarmCollection.Clear();
            }
        }

        /// <summary>
        /// Function to Save the List of Diagnosis in CSV format.
        /// </summary>
        /// <param name="sender">Caller object</param>
        /// <param name="e">Event args</param>
        private void BtnSaveClick(object sender, EventArgs e)
        {
            // Writes a header line and one comma-separated line per row, taking the five subitems
            // in column order.
            try
            {
                ICComDlg sdlg = new ComDlg();
                sdlg.Filter = "csv files (*.csv)|*.csv|All files (*.*)|*.*";
                sdlg.Title = _alwaysView.LoadResString("DTM_SAVE_AS");
                sdlg.CheckFileExists = false;
                sdlg.CheckPathExists = true;
                // Cancelling the dialog returns without writing a file.
                DialogResult dlgRes = (DialogResult) sdlg.ShowSaveFileDialog();
                if (dlgRes != DialogResult.OK)
                    return;
                string strSaveFilePath = sdlg.FileName;

                // The using block closes the file even if writing fails; the failures listed below
                // are logged and not shown to the user.
                using (StreamWriter objStreamWriter = new StreamWriter(strSaveFilePath))
                {
                    //write the columnheader into stream writer
                    string strColHeader = _alwaysView.LoadResString("DTM_DIAG_SEVERITY") + ","
                                          + _alwaysView.LoadResString("DTM_DIAG_COND") + ","
                                          + _alwaysView.LoadResString("DTM_DIAG_POSS_CAUSE") + ","
                                          + _alwaysView.LoadResString("DTM_DIAG_SUGG_ACT") + ","
                                          + _alwaysView.LoadResString("DTM_DIAG_TIMESTAMP");

                    objStreamWriter.WriteLine(strColHeader);

                    //after every row, a new line has to be set in the stream writer
                    StringBuilder strRow = new StringBuilder();
                    //populate each row till the end of the list
                    strRow.Append("\n");
                    for (int lIndex = 0; lIndex < printableListView1.Items.Count; lIndex++)
                    {
                        ListViewItem objItem = printableListView1.Items[lIndex];
                        //append the first column text
                        strRow.Append(objItem.SubItems[0].Text);

                        // Columns 1 to 4 follow the first; every row added by
                        // UpdateDiagnosisRecording has five subitems.
                        for (int cIndex = 1; cIndex <= 4; cIndex++)
                        {
                            strRow.Append(",");
                            strRow.Append(objItem.SubItems[cIndex].Text);
                        }
                        //Write the sub items text to the stream writer
                        objStreamWriter.WriteLine(strRow.ToString());
                        strRow.Remove(0, strRow.Length);
                    } //Outer for                             
                } //using
            }
            catch (NullReferenceException ex)
            {
                DTGDebuggerHelper.GetInstance.DTGDebugMessage(Name, Severity.Error, ex.Message + ex.StackTrace);
            }
            catch (UnauthorizedAccessException ex)
            {
                DTGDebuggerHelper.GetInstance.DTGTraceMessage(Name, Severity.Error, ex.Message + ex.StackTrace);
            }
            catch (FileNotFoundException ex)
            {
                DTGDebuggerHelper.GetInstance.DTGTraceMessage(Name, Severity.Error, ex.Message + ex.StackTrace);
            }
            catch (IOException ex)
            {
                DTGDebuggerHelper.GetInstance.DTGTraceMessage(Name, Severity.Error, ex.Message + ex.StackTrace);
            }
            catch (IndexOutOfRangeException ex)
            {
                DTGDebuggerHelper.GetInstance.DTGTraceMessage(Name, Severity.Error, ex.Message + ex.StackTrace);
            }
            catch (ArgumentException ex)
            {
                DTGDebuggerHelper.GetInstance.DTGTraceMessage(Name, Severity.Error, ex.Message + ex.StackTrace);
            }
        }

        /// <summary>
        /// Function to print the list of diagnosis.
        /// </summary>
        /// <param name="sender">Caller object</param>
        /// <param name="e">Event args</param>
        private void BtnPrintClick(object sender, EventArgs e)
        {
            // Printing is handed to the list control itself.
            printableListView1.Print();
        }

        /// <summary>
        /// Destroys the diagnosis view.
        /// </summary>
        /// <returns>ViewResult</returns>
        ViewResult IView.Destroy()
        {

            // Does nothing but report OK; tree cleanup is done in CleanUp and control disposal in
            // Dispose.
            return ViewResult.OK;
        }

        /// <summary>
        /// Hides the diagnosis view.
        /// </summary>
        /// <returns>ViewResult</returns>
        ViewResult IView.Hide()
        {
            // Reports OK without changing the view.
            return ViewResult.OK;
        }

        /// <summary>
        /// Responsible for refreshing the tree view and sending active diagnosis data to record.
        /// </summary>
        /// <param name="lAppletItemHandle">ApplItem</param>
        /// <param name="bShadowValue">Shadow value.</param>
        /// <param name="lStateInfo">State info.</param>
        /// <param name="lUserlong">User long.</param>
        /// <returns>ViewResult</returns>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            // Called for every registered item change. It looks the item up by handle and branches
            // on its name; unknown items that are sequences are passed to their sequence.
            System.Windows.Forms.MethodInvoker objInvoker;
            IAsyncResult pResult;
            Int32 iDiagIndex;
            DTGSVItem item = null;

            // Set while this control writes items or rebuilds a tree, so the notifications those
            // actions cause are dropped.
            if (_blnInitialising)
                return ViewResult.OK;
            try
            {
                // Before SetAppletItemManagRef has run there is no item collection, so every
                // notification returns Error.
                if (null == _objDtgItems)
                    return ViewResult.Error;
                item = _objDtgItems.GetItemByHandle(lAppletItemHandle);
                if (null == item)
                {
                    return ViewResult.Error;
                }

                // Get the value of that data item
                object objValue = _objDtgItems.GetItemCurrentValue(item);

                switch (item.ItemName)
                {
                    case "FrontEndInterface_frontEndBoardType":
                        // Stores the front-end board type as an unsigned number parsed with the
                        // current culture.
                        _frontEndInterfaceFrontEndBoardType = Convert.ToUInt32(_objDtgItems.GetItemCurrentValue("FrontEndInterface_frontEndBoardType", true), CultureInfo.CurrentCulture.NumberFormat);
                        break;
                    case "Mapper_diagDeviceStatus_7":
                        // Failed writes are ignored here, and so is the status while the
                        // simulation tree is shown, so real device status never redraws it.
                        if ((lStateInfo & (int) StateInfo.Ignore) != 0 || _simlnGUIEnabled)
                            break;
                        // Rebuilds the 64-bit word from one int per byte; for example
                        // {5,0,0,0,0,0,0,0} gives 5, so condition bits 0 and 2 are active.
                        _arrintDiagExtTmp = (int[]) _objDtgItems.GetItemCurrentValue("Mapper_diagDeviceStatus_7");
                        for (iDiagIndex = 0; iDiagIndex < _arrintDiagExtTmp.Length; iDiagIndex++)
                            _arrbytDiagExtbytes[iDiagIndex] = Convert.ToByte(_arrintDiagExtTmp[iDiagIndex]);
                        _activeNewDiagValue = BitConverter.ToUInt64(_arrbytDiagExtbytes, 0);
                        // The tree is redrawn only when the word changes; the tree switches reset
                        // the old value to 0 to force a redraw.
                        if (_activeOldDiagValue != _activeNewDiagValue)
                        {
                            _activeOldDiagValue = _activeNewDiagValue;
                            if (InvokeRequired)
                            {
                                // BeginInvoke followed by EndInvoke runs the update on the UI
                                // thread and blocks this thread until it finishes.
                                objInvoker = UpdateActiveDiagnosis;
                                pResult = BeginInvoke(objInvoker);
                                EndInvoke(pResult);
                            }
                            else
                                UpdateActiveDiagnosis();
                        }
                        break;
                    case "Mapper_diagnosisSimulation":
                        // Notifications flagged Ignore are skipped.
                        if ((lStateInfo & ((int) StateInfo.Ignore)) != 0)
                            break;
                        _intarrDiagSimulationExtTmp = (int[]) _objDtgItems.GetItemCurrentValue("Mapper_diagnosisSimulation");
                        // Splits the 16 ints into halves: elements 0 to 7 become _simlnValue1 for
                        // indexes 0 to 63, elements 8 to 15 become _simlnValue2 from index 64.
                        // Element 8 = 4 gives _simlnValue2 = 4, which UpdateSimlnDiagnosis matches
                        // to index 66.
                        for (iDiagIndex = 0; iDiagIndex < 8; iDiagIndex++)
                        {
                            _intarrDiagSimulationExtTmp1[iDiagIndex] = _intarrDiagSimulationExtTmp[iDiagIndex];
                            _intarrDiagSimulationExtTmp2[iDiagIndex] = _intarrDiagSimulationExtTmp[iDiagIndex + 8];
                        }

                        for (iDiagIndex = 0; iDiagIndex < _intarrDiagSimulationExtTmp1.Length; iDiagIndex++)
                            _bytarrDiagSimulationExtTmp1[iDiagIndex] = Convert.ToByte(_intarrDiagSimulationExtTmp1[iDiagIndex]);
                        for (iDiagIndex = 0; iDiagIndex < _intarrDiagSimulationExtTmp2.Length; iDiagIndex++)
                            _bytarrDiagSimulationExtTmp2[iDiagIndex] = Convert.ToByte(_intarrDiagSimulationExtTmp2[iDiagIndex]);

                        _simlnValue1 = BitConverter.ToUInt64(_bytarrDiagSimulationExtTmp1, 0);
                        _simlnValue2 = BitConverter.ToUInt64(_bytarrDiagSimulationExtTmp2, 0);

                        if (InvokeRequired)
                        {
                            // The anonymous delegate reads both fields when it runs on the UI
                            // thread; EndInvoke waits so they are read before this method returns.
                            objInvoker = delegate
                                         {
                                             UpdateSimlnDiagnosis(_simlnValue1, _simlnValue2);
                                         };
                            pResult = BeginInvoke(objInvoker);
                            EndInvoke(pResult);
                        }
                        else
                            UpdateSimlnDiagnosis(_simlnValue1,_simlnValue2);
                        break;
                    case "Mapper_diagSimulationStatus":
                        // Only a true value switches the tree; switching back to the live tree is
                        // driven by the simulation checkbox.
                        _blnSimlnStatus = Convert.ToBoolean(_objDtgItems.GetItemCurrentValue("Mapper_diagSimulationStatus"), _cultureInfo);
                        if (_blnSimlnStatus)
                        {
                            if (InvokeRequired)
                            {
                                objInvoker = ChangeTreeToSimulationMode;
                                pResult = BeginInvoke(objInvoker);
                                EndInvoke(pResult);
                            }
                            else
                                ChangeTreeToSimulationMode();
                        }
                        break;
                    case "&&private_Fdt&&Locked":
                        //This call should be made always, because when locked we should set the chkSimuationOnOff.Enabled = false;
                        _blnFdtLocked = Convert.ToBoolean(_objDtgItems.GetItemCurrentValue("&&private_Fdt&&Locked"), _alwaysView.CurrentFrameCulture.NumberFormat);
                        if (InvokeRequired)
                        {

                            BeginInvoke(new System.Windows.Forms.MethodInvoker(CheckAcess));
                        }
                        else
                        {
                            CheckAcess();
                        }
                        break;
                    case "&&private&&Connect":
                        // Connected redraws the health text from the current root icon,
                        // Disconnected publishes NOT_APPLICABLE, and any other state does nothing.
                        ConnectState state = (ConnectState) Convert.ToInt16(_objDtgItems.GetItemCurrentValue("&&private&&Connect"), _cultureInfo.NumberFormat);
                        if (state == ConnectState.Connected)
                        {
                            if (InvokeRequired)
                            {
                                objInvoker = UpdateHealthTextAndStatusBar;
                                pResult = BeginInvoke(objInvoker);
                                EndInvoke(pResult);
                            }
                            else
                                UpdateHealthTextAndStatusBar();
                        }
                        else if (state == ConnectState.Disconnected)
                            DTMHelper.PutObjectValue("&&private&&DiagnosisStatus", DeviceDiagnosisStatus.NOT_APPLICABLE, DataTypeId.Integer, false);
                        break;
                    default:
                        // Other items are passed to their sequence only if they are of sequence
                        // type and the sequence manager knows the identifier.
                        DTGSVItemType itemType = item.ItemType;
                        if (itemType == DTGSVItemType.Sequence)
                        {
                            DTGSequence seq = _sequenceManager.GetSequenceByIdentifier(item.ItemName);
                            if (seq != null)
                            {
                                seq.RaiseEvent(item.ItemName, objValue, lStateInfo, bShadowValue);
                            }
                        }
                        break;
                }
            }
            //Applet was destroyed, ignore it. NotifyChanged will be called by all the observers registered.
            //Not all applets will be there at all times,so ignore exception.
            catch (NullReferenceException)
            {
            }
            // Reached both after a normal branch and after a swallowed NullReferenceException, so
            // those cases also report OK.
            return ViewResult.OK;
        }

        /// <summary>
        /// Sets the applet item manager reference, creates the items and registers them.
        /// </summary>
        /// <param name="lViewHandle">View handle.</param>
        /// <param name="clsAppletItemManager">Applet item manager.</param>
        /// <returns>ViewResult</returns>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                // Wraps the host's item manager for this view; all later reads, writes and
                // registrations go through it.
                _objDtgItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                if (null == _objDtgItems)
                {
                    DTGDebuggerHelper.GetInstance.DTGDebugMessage(Name, Severity.Error, "Failed to retrieve any items using DTGSVItems ");
                    return ViewResult.Error;
                }
                _sequenceManager = new DTGSequenceManager(_objDtgItems);
                // Replaces the default en-US culture with one built from the device's country
                // code.
                _cultureInfo = new CultureInfo(_alwaysView.GetCountryCode);
                _dlg = Dlg.GetInstance;
                // Config loading and tree building touch controls, so they run on the UI thread,
                // and this call waits for them before registering items.
                if (InvokeRequired)
                {
                    System.Windows.Forms.MethodInvoker objInvoker = InitDiagnosisView;
                    IAsyncResult pResult = BeginInvoke(objInvoker);
                    EndInvoke(pResult);
                }
                else
                    InitDiagnosisView();

                // Each registration failure is only logged; the method still returns OK, and
                // notifications for an item that failed simply never arrive.
                if (null == _objDtgItems.Register(DataTypeId.Integer, "&&private&&Connect", false, DTGSVItemType.Parameter))
                {
                    DTGDebuggerHelper.GetInstance.DTGDebugMessage(Name, Severity.Error, "PRIV_APPLETITEM_CONNECT registration failed");
                }
                // The status word is registered with the fixed handle and update interval; these
                // extra arguments are used for this item alone.
                if (null == _objDtgItems.Register(DataTypeId.ByteArray, "Mapper_diagDeviceStatus_7", true, INT_DIAG_EXT_HANDLE, DIAG_UPDATEINTERVAL, DTGSVItemType.Parameter))
                {
                    DTGDebuggerHelper.GetInstance.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "SVD_DIAGNOSIS registration failed");
                }
                if (null == _objDtgItems.Register(DataTypeId.ByteArray, "Mapper_diagnosisSimulation", true, DTGSVItemType.Parameter))
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to register SVD OBJECTMapper_diagnosisSimulation");
                }
                if (null == _objDtgItems.Register(DataTypeId.Integer, "Mapper_diagSimulationStatus", false, DTGSVItemType.Parameter))
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to register SVD OBJECTMapper_diagSimulationStatus");
                }
                if (null == _objDtgItems.Register(DataTypeId.Boolean, "&&private_Fdt&&Locked", false, DTGSVItemType.Parameter))
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to register SVD OBJECT PRIV_APPLETITEM_FDT_LOCKED");
                }
                if (null == _objDtgItems.Register(DataTypeId.Integer, "FrontEndInterface_frontEndBoardType", true, DTGSVItemType.Parameter))
                    DebugTrace.LogError("Diag Configuration", "Failed to Register SVD Object FrontEndInterface_frontEndBoardType");

                // Clears the flag so NotifyChanged starts processing.
                _blnInitialising = false;
                return ViewResult.OK;
            }
            catch (NullReferenceException ex)
            {
                DTGDebuggerHelper.GetInstance.DTGDebugMessage(Name, Severity.Error, ex.Message + ex.StackTrace);
                return ViewResult.Error;
            }
        }

        /// <summary>
        /// Shows the diagnosis view.
        /// </summary>
        /// <returns>ViewResult</returns>
        ViewResult IView.Show()
        {
            return ViewResult.OK;
        }

        /// <summary>
        /// Updates the tree in accordance to active diagnosis values received from device.
        /// </summary>
        private void UpdateActiveDiagnosis()
        {
            // Resets the root and category icons to Ok, then walks every config index from 0 to
            // DiagConstants.BIT_COUNT with a one-bit mask that doubles each step, adding or
            // removing the matching node, so the highest icon index among active conditions ends
            // on the root.
            UInt64 bitCaln = 1;
            Hashtable dataColl = new Hashtable();
            _extDiagindex = 0;
            _extendedlist.Clear();
            _extNodeValuelist.Clear();
            try
            {
                radDiagnosisTree.BeginUpdate();
                _radRootNode.ImageIndex = (int) ImageListIconIndex.Ok;
                foreach (RadTreeNode category in _radRootNode.Nodes)
                    category.ImageIndex = (int) ImageListIconIndex.Ok;

                // Index n tests mask 2^n; for example index 3 uses mask 8, so a word of 8 makes
                // only condition 3 active and every other configured node is removed.
                for (int index = 0; index <= DiagConstants.BIT_COUNT; index++)
                {
                    UInt64 errorBit = _activeNewDiagValue & bitCaln;
                    // dataColl keeps the previous entry when an index is missing, but the next
                    // test checks the key again, so a stale entry is never used.
                    if (DiagHelper.HtActiveDiagData.ContainsKey(index))
                        dataColl = (Hashtable) DiagHelper.HtActiveDiagData[index];
                    if (DiagHelper.HtActiveDiagData.ContainsKey(index) && dataColl.Count > 0)
                    {
                        string strCategory = _alwaysView.LoadResString(dataColl["Category"].ToString());
                        switch (strCategory.ToUpper())
                        {
                            case "SENSOR":
                                UpdateActiveDiagNode(_radCategory1, dataColl, index, errorBit == 0);
                                break;
                            case "ELECTRONICS":
                                UpdateActiveDiagNode(_radCategory2, dataColl, index, errorBit == 0);
                                break;
                            case "OPERATING CONDITIONS":
                                UpdateActiveDiagNode(_radCategory3, dataColl, index, errorBit == 0);
                                break;
                            case "INSTALLATION":
                                UpdateActiveDiagNode(_radCategory4, dataColl, index, errorBit == 0);
                                break;
                            case "PROCESS":
                                UpdateActiveDiagNode(_radCategory5, dataColl, index, errorBit == 0);
                                break;
                        }
                    }
                    bitCaln *= 2;
                }
                // Root icon now holds the worst active severity; the health text and published
                // status are derived from it.
                UpdateHealthTextAndStatusBar();
                _radRootNode.ExpandAll();
                ((Control) radDiagnosisTree).Refresh();
            }
            catch (NullReferenceException e)
            {
                DTGDebuggerHelper.GetInstance.DTGDebugMessage(Name, Severity.Error, e.Message + e.StackTrace);
            }
            finally
            {
                radDiagnosisTree.EndUpdate();
            }
        }

        /// <summary>
        /// Adds or removes the node of an active diagnosis condition.
        /// </summary>
        /// <param name="category">Category of the node.</param>
        /// <param name="dataColl">Node specific data.</param>
        /// <param name="index">Diagnosis index.</param>
        /// <param name="bitNotSet">True if the condition is not active.</param>
        private void UpdateActiveDiagNode(RadTreeNode category, Hashtable dataColl, int index, bool bitNotSet)
        {
            // Looks the node up by its translated name anywhere under the root. A clear bit
            // removes the node; a set bit adds it with a suggested-action line, config icon and
            // optional beep, then raises the category and root icons to the higher index.
            string strName = _alwaysView.LoadResString(dataColl["Name"].ToString());
            RadTreeNode node = FindAndGetNode(strName);
            // Removing does not lower the category icon; UpdateActiveDiagnosis reset it to Ok
            // before the walk.
            if (bitNotSet)
            {
                if (node != null)
                    category.Nodes.Remove(node);
            }
            else
            {
                if (node == null)
                {
                    string strSuggestedAct = _alwaysView.LoadResString(dataColl["SuggestedAction"].ToString());
                    node = category.Nodes.Add(_alwaysView.LoadResString(strName));
                    if (!string.IsNullOrEmpty(strSuggestedAct))
                        node.Nodes.Add(_alwaysView.LoadResString("DTM_DIAG_SUGG_ACT") + ": " + strSuggestedAct);
                    node.ImageIndex = (int) dataColl["IconIndex"];
                    // The beep sounds only when the node is newly added, not on every redraw while
                    // the condition stays active.
                    if (chkRingAlarm.Checked) SystemSounds.Asterisk.Play();
                }
                // A larger icon index wins, so the order of ImageListIconIndex values acts as the
                // severity rank.
                if (category.ImageIndex < node.ImageIndex)
                    category.ImageIndex = node.ImageIndex;
                if (_radRootNode.ImageIndex < category.ImageIndex)
                    _radRootNode.ImageIndex = category.ImageIndex;
                // Records on every redraw while the bit is set; UpdateDiagnosisRecording replaces
                // the existing row, so the list keeps one row per condition with the latest
                // timestamp.
                if (ChkStartProtolRec.Checked) UpdateDiagnosisRecording(dataColl);
            }
        }

        /// <summary>
        /// Sets the config for sequence for reading currenct diagnosis.
        /// </summary>
        /// <param name="index">Diagnosis index.</param>
        /// <returns>True if successful, else false.</returns>
        private bool SetWriteSequence(int index)
        {
            // Replaces all records of READ_DIAGNOSIS_EXTENDED with one record for the given index,
            // e.g. 12 gives ReadDiagnosisConditionDetails_12; returns false if reading, removing
            // or adding fails.
            ISequence iSeq = _appletMang.GetISequenceInstance;
            List<String> lstRecordsOfSequence;
            RecSeqStatus iSeqStatus = iSeq.GetAllRecordsOfSequence("READ_DIAGNOSIS_EXTENDED", out lstRecordsOfSequence);

            if (iSeqStatus == RecSeqStatus.Success)
            {
                iSeqStatus = iSeq.RemoveRecordsOfSequence("READ_DIAGNOSIS_EXTENDED", lstRecordsOfSequence);
                if (iSeqStatus != RecSeqStatus.Success)
                    return false;

                List<String> strRecords = new List<String>();
                strRecords.Add("ReadDiagnosisConditionDetails_" + index);
                iSeqStatus   = iSeq.AddRecordsToSequence("READ_DIAGNOSIS_EXTENDED", strRecords, SequenceType.Write);
                if (iSeqStatus == RecSeqStatus.Success)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Writes extended diagnosis .
        /// </summary>
        private void WriteExtendedDiagnosis()
        {
            // Takes the next index from _extendedlist and advances the cursor even if setting the
            // sequence fails; the cursor must be below the list count.
            int diagIndex = (int) _extendedlist[_extDiagindex];
            _extDiagindex++;
            if (SetWriteSequence(diagIndex))
            {
                _seqWriteDiagExtended.Force();
            }
        }

        /// <summary>
        /// Removes extended diagnosis information.
        /// </summary>
        /// <param name="extData">Extended data</param>
        private void RemoveExtDiagnosisData(Hashtable extData)
        {
            // Both the node and its parent are looked up by translated text; nothing is removed
            // unless both are found.
            string nodeName = _alwaysView.LoadResString(extData["Name"].ToString());
            RadTreeNode parentNode = FindAndGetNode(nodeName);
            if (parentNode == null)
                return;
            RadTreeNode rootNode = FindAndGetNode(_alwaysView.LoadResString((string)extData["ParentNode"]));
            if (rootNode == null)
                return;
            rootNode.Nodes.Remove(parentNode);
        }

        /// <summary>
        /// Add extended diagnosis data to tree.
        /// </summary>
        /// <param name="extData">Extended data</param>
        private void AddExtDiagnosisData(Hashtable extData)
        {
            // Does nothing if the node already exists or its parent named in ParentNode is
            // missing, so repeated calls add no duplicates.
            string strName = _alwaysView.LoadResString(extData["Name"].ToString());
            RadTreeNode eNode = FindAndGetNode(strName);
            if (eNode != null)
                return;
            RadTreeNode root = FindAndGetNode(_alwaysView.LoadResString((string)extData["ParentNode"]));
            if (root == null)
                return;

            string strPossableCause = _alwaysView.LoadResString(extData["PossibleCause"].ToString());
            string strSuggestedAct = _alwaysView.LoadResString(extData["SuggestedAction"].ToString());
            // Drops the parent's plain suggested-action line first, so the parent shows the new
            // detailed child instead.
            RemoveSuggActionNode(root);

            // The new node gets a possible-cause line and a suggested-action line, each only when
            // its text is not empty.
            RadTreeNode node = root.Nodes.Add(strName);
            if (!string.IsNullOrEmpty(strPossableCause))
            {
                node.Nodes.Add(_alwaysView.LoadResString("DTM_DIAG_POSS_CAUSE") + ": " + strPossableCause);
            }
            if (!string.IsNullOrEmpty(strSuggestedAct))
            {
                node.Nodes.Add(_alwaysView.LoadResString("DTM_DIAG_SUGG_ACT") + ": " + strSuggestedAct);
            }

            node.ImageIndex = (int)extData["IconIndex"];
            node.ExpandAll();
            root.ExpandAll();
            if (chkRingAlarm.Checked) SystemSounds.Asterisk.Play();
            // Beeps and records like a newly added active condition.
            if (ChkStartProtolRec.Checked) UpdateDiagnosisRecording(extData);
        }

        /// <summary>
        /// Removes suggested action node from parent node.
        /// </summary>
        /// <param name="parentNode">Parent node to the removed node.</param>
        private void RemoveSuggActionNode(RadTreeNode parentNode)
        {
            // Plain text lines have ImageIndex -1; only the first one is removed, and the break
            // stops enumeration right after the collection changes.
            foreach (RadTreeNode node in parentNode.Nodes)
            {
                if (node.ImageIndex == -1)
                {
                    parentNode.Nodes.Remove(node);
                    break;
                }
            }
        }

        /// <summary>
        /// Remove the extended diagnosis nodes according to device status.
        /// </summary>
        /// <param name="extValues">Extended values</param>
        private void RemoveExtendedNodes(ArrayList extValues)
        {
            // Looks each value up in the simulation table; values without an entry are skipped.
            foreach (int value in extValues)
            {
                if (DiagHelper.HtSimlnDiagData.ContainsKey(value))
                {
                    Hashtable dataColl = (Hashtable) DiagHelper.HtSimlnDiagData[value];
                    RemoveExtDiagnosisData(dataColl);
                }
            }
        }

        /// <summary>
        /// Finds and gets node.
        /// </summary>
        /// <param name="nodeName">Node name.</param>
        /// <returns>Node found.</returns>
        private RadTreeNode FindAndGetNode(string nodeName)
        {
            // Searches the subtree under the root by text and returns the first match, or null;
            // nodes with identical text resolve to whichever match comes first.
            List<object> findResult = RadTreeView.ExecuteBatchCommand(_radRootNode.Nodes, -1, _findCmd, nodeName);
            if (findResult.Count > 0)
                return (RadTreeNode) findResult[0];
            return null;
        }

        /// <summary>
        /// Updates the text and status bar.
        /// </summary>
        private void UpdateHealthTextAndStatusBar()
        {
            // Sets the root label and publishes the status that matches the root icon; any icon
            // index outside these five cases leaves both unchanged.
            ImageListIconIndex diagStat = (ImageListIconIndex) _radRootNode.ImageIndex;
            _strDeviceHealth = "DTM_HEALTH";
            switch (diagStat)
            {
                case ImageListIconIndex.Ok:
                    _radRootNode.Text = _alwaysView.LoadResString(_strDeviceHealth) + " : " + _alwaysView.LoadResString("DTM_NAMUR_OK");
                    DTMHelper.PutObjectValue("&&private&&DiagnosisStatus", DeviceDiagnosisStatus.NIM_OK, DataTypeId.Integer, false);
                    break;
                case ImageListIconIndex.Fail:
                    _radRootNode.Text = _alwaysView.LoadResString(_strDeviceHealth) + " : " + _alwaysView.LoadResString("DTM_NAMUR_FAILURE");
                    DTMHelper.PutObjectValue("&&private&&DiagnosisStatus", DeviceDiagnosisStatus.NIM_FAILURE, DataTypeId.Integer, false);
                    break;
                case ImageListIconIndex.Maintenance:
                    _radRootNode.Text = _alwaysView.LoadResString(_strDeviceHealth) + " : " + _alwaysView.LoadResString("DTM_NAMUR_MAINTENANCE_REQUEST");
                    DTMHelper.PutObjectValue("&&private&&DiagnosisStatus", DeviceDiagnosisStatus.MAINTENANCE_DEMANDED, DataTypeId.Integer, false);
                    break;
                case ImageListIconIndex.Out_of_specs:
                    _radRootNode.Text = _alwaysView.LoadResString(_strDeviceHealth) + " : " + _alwaysView.LoadResString("DTM_NAMUR_OUT_OF_SPECIFICATION");
                    DTMHelper.PutObjectValue("&&private&&DiagnosisStatus", DeviceDiagnosisStatus.OUT_OF_SPECIFICATION, DataTypeId.Integer, false);
                    break;
                case ImageListIconIndex.Test:
                    _radRootNode.Text = _alwaysView.LoadResString(_strDeviceHealth) + " : " + _alwaysView.LoadResString("DTM_NAMUR_FUNCTION_CHECK");
                    DTMHelper.PutObjectValue("&&private&&DiagnosisStatus", DeviceDiagnosisStatus.FUNCTION_CHECK, DataTypeId.Integer, false);
                    break;
            }
        }

        /// <summary>
        /// Updates the node in accordance to simulation values received from device.
        /// </summary>
        /// <param name="category">Category of the node.</param>
        /// <param name="dataColl">Node specific data.</param>
        /// <param name="errorCaln">Node specific error bit.</param>
        /// <param name="bitCaln">Node specific number.</param>
        private void UpdateSimnlNode(RadTreeNode category, Hashtable dataColl, ulong errorCaln, ulong bitCaln)
        {
            // Applies one simulation entry: if its mask and the simulation word share a bit, the
            // node takes the config icon and, for non-extended entries, a suggested-action line
            // once; otherwise its lines are cleared and it returns to Ok. Nodes not found by name
            // are skipped.
            RadTreeNode cNode = FindAndGetNode(_alwaysView.LoadResString(dataColl["Name"].ToString()));
            if (cNode == null)
                return;
            string strAct = _alwaysView.LoadResString(dataColl["SuggestedAction"].ToString());
            if ((bitCaln & errorCaln) != 0)
            {
                bool blnState = cNode.Checked;
                if (cNode.Nodes.Count == 0 && !Convert.ToBoolean(dataColl["ExtendedDiagnosis"]))
                {
                    if (!string.IsNullOrEmpty(strAct))
                    {
                        RadTreeNode node1 = cNode.Nodes.Add(_alwaysView.LoadResString("DTM_DIAG_SUGG_ACT") + ": "
                                                            + strAct);
                        // The action line has no checkbox, so it cannot be picked as a simulation
                        // target.
                        node1.ShowCheckBox = false;
                    }
                }
                cNode.ImageIndex = (int)dataColl["IconIndex"];
                cNode.SelectedImageIndex = (int)dataColl["IconIndex"];
                // Re-applying the check under _blnRecursion keeps a checked node checked after its
                // icon changes, without running the check handler.
                if (blnState)
                {
                    _blnRecursion = true;
                    cNode.Checked = true;
                    _blnRecursion = false;
                }
                // Only the category icon is raised here; the root icon is not touched by the
                // simulation update.
                if (category.ImageIndex < cNode.ImageIndex)
                {
                    category.ImageIndex = cNode.ImageIndex;
                    category.SelectedImageIndex = cNode.ImageIndex;
                }
            }
            else
            {
                if (cNode.Nodes.Count > 0)
                    cNode.Nodes.Clear();
                cNode.ImageIndex = (int) ImageListIconIndex.Ok;
                cNode.SelectedImageIndex = (int) ImageListIconIndex.Ok;
            }
        }

        /// <summary>
        /// Checks for any node selection in treeview when the simulation is on.
        /// </summary>
        /// <param name="sender">Caller object</param>
        /// <param name="e">Mouse event arguments</param>
        private void RadDiagSimulationNodeMouseUp(object sender, RadTreeViewMouseEventArgs e)
        {
            // Category nodes have no Tag; a checked category is unchecked at once and marked
            // Modified, so only condition nodes can be selected.
            if (!BlnSimlnMode) return;
            if (e.Node.Tag == null && e.Node.Checked) //If category node is checked
                e.Node.Checked = false;
            if (e.Node.Tag == null && !e.Node.Checked)
            {
                e.Node.ImageIndex = (int) ImageListIconIndex.Modified;
                e.Node.SelectedImageIndex = (int) ImageListIconIndex.Modified;
            }
        }

        /// <summary>
        /// Clears the unchecked nodes in Tree
        /// </summary>
        /// <param name="previousNodeName">Previous node</param>
        private void ClearPreviousCheckedNode(string previousNodeName)
        {
            // Unchecks the node checked before, so at most one condition is selected; a pending
            // Modified icon on it goes back to Ok.
            if (string.IsNullOrEmpty(previousNodeName))
                return;
            // Clear already checked node
            RadTreeNode node = FindAndGetNode(previousNodeName);
            if (node == null)
                return;
            if (node.CheckState == ToggleState.Checked)
            {
                // Setting CheckState here raises the tree's check-changed event again, and
                // RadDiagSimulationNodeCheckedChanged handles that node's unchecked state.
                node.CheckState = ToggleState.Unchecked;
                if (node.ImageIndex == (int) ImageListIconIndex.Modified)
                {
                    node.ImageIndex = (int) ImageListIconIndex.Ok;
                    node.SelectedImageIndex = (int) ImageListIconIndex.Ok;
                }
            }
        }

        /// <summary>
        /// Selects the node which is checked
        /// </summary>
        /// <param name="sender">Caller object</param>
        /// <param name="e">Event args</param>
        private void RadDiagSimulationNodeCheckedChanged(object sender, RadTreeViewEventArgs e)
        {
            // Ignores changes made by code, changes on category nodes and any change outside
            // simulation mode.
            if (_blnRecursion || e.Node.Tag == null || !BlnSimlnMode)
                return;
            // A newly checked node and its direct parent category show Modified as a pending
            // simulation; the previous selection is cleared and this node's text is kept.
            if (e.Node.CheckState == ToggleState.Checked)
            {
                e.Node.ImageIndex = (int) ImageListIconIndex.Modified;
                e.Node.SelectedImageIndex = (int) ImageListIconIndex.Modified;

                // Select catergory
                e.Node.GetParentByDepth(e.Node.Level - 1).ImageIndex = (int) ImageListIconIndex.Modified;
                e.Node.GetParentByDepth(e.Node.Level - 1).SelectedImageIndex = (int)ImageListIconIndex.Modified;
                // Clear previous selected node
                ClearPreviousCheckedNode(_checkedNode);
                // Store the last selected node name
                _checkedNode = e.Node.Text;
            }
            else if (e.Node.CheckState == ToggleState.Unchecked)
            {
                // If Simulation is there reset to Diagnosis
                if (e.Node.ImageIndex == (int) ImageListIconIndex.Modified)
                {
                    e.Node.ImageIndex = (int) ImageListIconIndex.Ok;
                    e.Node.SelectedImageIndex = (int) ImageListIconIndex.Ok;
                    e.Node.GetParentByDepth(e.Node.Level - 1).ImageIndex = (int)ImageListIconIndex.Ok;
                    e.Node.GetParentByDepth(e.Node.Level - 1).SelectedImageIndex = (int)ImageListIconIndex.Ok;
                }
                else
                {
                    //Mark the node and its category as modified
                    e.Node.ImageIndex = (int) ImageListIconIndex.Modified;
                    e.Node.SelectedImageIndex = (int) ImageListIconIndex.Modified;
                    e.Node.GetParentByDepth(e.Node.Level - 1).ImageIndex = (int)ImageListIconIndex.Modified;
                    e.Node.GetParentByDepth(e.Node.Level - 1).SelectedImageIndex = (int)ImageListIconIndex.Modified;
                }
            }
        }

        /// <summary>
        /// Sets simulation mode.
        /// </summary>
        private void SetSimulationMode()
        {
            // Notifications arriving during the status write are ignored; the tree switches later,
            // when the device reports the status as true.
            _blnInitialising = true;
            GeneralCodes e = _objDtgItems.PutItemValue("Mapper_diagSimulationStatus", 1);
            _blnInitialising = false;

            // The sequence that sends the value starts only if the item accepted it.
            if (e == GeneralCodes.OK)
                _alwaysView.StartSequence("WriteDiagSimulation", true);
        }

        /// <summary>
        /// Function to switch on/off the simulation
        /// </summary>
        /// <param name="sender">Caller object</param>
        /// <param name="e">Event args</param>
        private void ChkSimulationOnOffCheckStateChanged(object sender, EventArgs e)
        {
            // Confirms each switch with a dialog; a refusal puts the checkbox back under
            // _blnRecursion so this handler does not run again.
            if (_blnRecursion)
                return;
            if (chkSimulationOnOff.CheckState == CheckState.Checked)
            {
                if (_dlg.DTGMessageBox(_alwaysView.LoadResString("DIAG_START_SIMULATION"), MessageBoxButtons.YesNo,
                                                           MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, 0,
                                                           _alwaysView.LoadResString("DTM_SIMULATION"), "", 0L) == DialogResult.Yes)
                {
                    // Simulation mode is set right away, but the simulation tree appears only when
                    // the device reports the new status through NotifyChanged.
                    BlnSimlnMode = true;
                    SetSimulationMode();
                }
                else
                {
                    _blnRecursion = true;
                    chkSimulationOnOff.Checked = false;
                    _blnRecursion = false;
                }
            }
            else//Simulation Off
            {
                if (BlnSimlnMode)
                {
                    if (_dlg.DTGMessageBox(_alwaysView.LoadResString("DIAG_STOP_SIMULATION"), MessageBoxButtons.OKCancel,
                                                           MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, 0,
                                                           _alwaysView.LoadResString("DTM_SIMULATION"), "", 0L) == DialogResult.OK)
                    {
                        // On OK the device is told to stop; on Cancel the box is re-checked and
                        // the tree is left as it is.
                        SwitchOffSimulation();
                    }
                    else
                    {
                        _blnRecursion = true;
                        chkSimulationOnOff.Checked = true;
                        _blnRecursion = false;
                        return;
                    }
                }
                // Rebuilding the live tree publishes OK, and notifications during it are ignored;
                // the forced notification below then redraws from the current status word.
                _blnInitialising = true;
                ChangeTreeToActiveDiagnosisMode();
                _blnInitialising = false;
                // The rebuilt tree shows the device's status now, also when the word has not changed.
                ((IView) this).NotifyChanged(_objDtgItems.GetItemByName("Mapper_diagDeviceStatus_7").ItemHandle, false, 0, 0);
            }
        }

        /// <summary>
        /// Function to switch off simulation.
        /// </summary>
        internal void SwitchOffSimulation()
        {
            // Writes 0 and starts the sequence only if the write was accepted; simulation mode is
            // cleared in either case.
            GeneralCodes e = _objDtgItems.PutItemValue("Mapper_diagSimulationStatus", 0);

            if (e == GeneralCodes.OK)
            {
                _alwaysView.StartSequence("WriteDiagSimulation", true);
            }
            BlnSimlnMode = false;
        }

        /// <summary>
        /// Changes tree to simulation mode.
        /// </summary>
        private void ChangeTreeToSimulationMode()
        {
            // Runs only once per switch, because _simlnGUIEnabled stays set until the live tree is
            // rebuilt.
            if (_simlnGUIEnabled == true)
                return;
            _blnInitialising = true;
            _simlnGUIEnabled = true;
            // When the device enters simulation by itself, the checkbox is set to match without
            // opening the confirmation dialog.
            if (!chkSimulationOnOff.Checked)
            {
                //Tricky way to make sure that the CheckStateChanged event is NOT fired!
                _blnRecursion = true;
                chkSimulationOnOff.Checked = true;
                _blnRecursion = false;
            }

            if (radDiagnosisTree.Nodes.Count > 0)
                radDiagnosisTree.Nodes.Clear();

            PrepareSimulationTree();
            //marshal the control onto the GUI irrespective of thread.
            MethodInvoker objMethodInvoker = delegate
                                             {
                                                 RecordingEnable = false;
                                             };
            // Recording is disabled through the message queue, so it takes effect after this
            // method returns even when it runs on the UI thread.
            BeginInvoke(objMethodInvoker);
            _blnInitialising = false;
            // Clearing the last drawn word makes the live tree redraw on the first status word
            // after simulation ends.
            _activeOldDiagValue = 0;
            // Set here too, so the check handlers work when simulation was started from outside
            // this view.
            BlnSimlnMode = true;
        }

        /// <summary>
        /// Changes tree to active diagnosis mode.
        /// </summary>
        private void ChangeTreeToActiveDiagnosisMode()
        {
            // Clears the last drawn word and the simulation flag so status words are drawn again,
            // then rebuilds the live tree and re-enables recording through the queue.
            _activeOldDiagValue = 0;
            _simlnGUIEnabled = false;

            if (radDiagnosisTree.Nodes.Count > 0)
                radDiagnosisTree.Nodes.Clear();

            PrepareDiagnosisTree();

            //marshal the control onto the GUI irrespective of thread.
            MethodInvoker objMethodInvoker = delegate
                                             {
                                                 RecordingEnable = true;
                                             };
            BeginInvoke(objMethodInvoker);
        }

        /// <summary>
        /// Updates the simulation values.
        /// </summary>
        /// <param name="errorCaln1">Error value 1.</param>
        /// <param name="errorCaln2">Error value 2.</param>
        private void UpdateSimlnDiagnosis(UInt64 errorCaln1, UInt64 errorCaln2)
        {
            // Walks config indexes 0 to 69 with a one-bit mask that doubles each step, switching
            // to the high word at index 64 where the mask restarts at 1. Index 66 then tests mask
            // 4 in _simlnValue2, matching element 8 = 4 written by WriteSimulationValue.
            try
            {
                UInt64 bitCaln = 1;
                UInt64 errorCaln = errorCaln1;

                radDiagnosisTree.BeginUpdate();
                // Only the category icons are reset to Ok; UpdateSimnlNode raises them again for
                // active entries.
                for (int index = 0; index < _radRootNode.Nodes.Count; index++)
                        _radRootNode.Nodes[index].ImageIndex = (int) ImageListIconIndex.Ok;
                
                Hashtable dataColl = new Hashtable();
                for (int index = 0; index <= 69; index++)
                {
                    UInt64 bit = bitCaln;
                    if (DiagHelper.HtSimlnDiagData.ContainsKey(index))
                        dataColl = (Hashtable) DiagHelper.HtSimlnDiagData[index];
                    // Displays only configured Category nodes
                    if (DiagHelper.HtSimlnDiagData.ContainsKey(index) && dataColl.Count > 0 && dataColl.ContainsKey("SimulationBit"))
                    {
                        // The switch to the high word happens while processing index 64, so it
                        // relies on index 64 having a configured entry with a SimulationBit.
                        if (index == 64)
                        {
                            bitCaln = 1;
                            bit = 1;
                            errorCaln = errorCaln2;
                        }
                        string strCategory = _alwaysView.LoadResString(dataColl["Category"].ToString());
                        switch (strCategory.ToUpper())
                        {
                            case "SENSOR":
                                {
                                    UpdateSimnlNode(_radCategory1, dataColl, bit, errorCaln);
                                    break;
                                }
                            case "ELECTRONICS":
                                {
                                    UpdateSimnlNode(_radCategory2, dataColl, bit, errorCaln);
                                    break;
                                }
                            case "OPERATING CONDITIONS":
                                {
                                    UpdateSimnlNode(_radCategory3, dataColl, bit, errorCaln);
                                    break;
                                }
                            case "INSTALLATION":
                                {
                                    UpdateSimnlNode(_radCategory4, dataColl, bit, errorCaln);
                                    break;
                                }
                            case "PROCESS":
                                {
                                    UpdateSimnlNode(_radCategory5, dataColl, bit, errorCaln);
                                    break;
                                }
                        }
                    }
                    bitCaln *= 2;
                }
                _radRootNode.ExpandAll();
                ((Control) radDiagnosisTree).Refresh();
            }
            catch (IndexOutOfRangeException ex)
            {
                DTGDebuggerHelper.GetInstance.DTGDebugMessage(Name, Severity.Error, ex.Message + ex.StackTrace);
            }
            catch (NullReferenceException e)
            {
                DTGDebuggerHelper.GetInstance.DTGDebugMessage(Name, Severity.Error, e.Message + e.StackTrace);
            }
            finally
            {
                radDiagnosisTree.EndUpdate();
            }
        }
       
        /// <summary>
        /// Gets the namur class string for specified icon value.
        /// </summary>
        /// <param name="iconValue">Icon value.</param>
        /// <returns>Namur string.</returns>
        private string GetNamurClass(int iconValue)
        {
            // Maps an icon index to its translated state label; indexes outside the five states
            // give an empty string.
            switch ((ImageListIconIndex) iconValue)
            {
                case ImageListIconIndex.Ok:
                    return _alwaysView.LoadResString("DTM_NAMUR_OK");
                case ImageListIconIndex.Out_of_specs:
                    return _alwaysView.LoadResString("DTM_NAMUR_OUT_OF_SPECIFICATION");
                case ImageListIconIndex.Test:
                    return _alwaysView.LoadResString("DTM_NAMUR_FUNCTION_CHECK");
                case ImageListIconIndex.Maintenance:
                    return _alwaysView.LoadResString("DTM_NAMUR_MAINTENANCE_REQUEST");
                case ImageListIconIndex.Fail:
                    return _alwaysView.LoadResString("DTM_NAMUR_FAILURE");
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Updates diagnosis recording with new data.
        /// </summary>
        /// <param name="htNodeData">Node data</param>
        private void UpdateDiagnosisRecording(Hashtable htNodeData)
        {
            // Keyed by the condition's resource key, so a condition already in the list is removed
            // and re-added on top with a new timestamp. The possible-cause column is left empty,
            // and text is translated when the row is built.
            string strKey = htNodeData["Name"].ToString();
            //If the key is already for some reason in the dictionary, 
            //remove it and its corresponding itemfrom the list
            if (_dictAlarmCollection.ContainsKey(strKey))
            {
                _dictAlarmCollection.Remove(strKey);
                ListViewItem existingItem = GetItemByTag(strKey);
                if (existingItem != null)
                    printableListView1.Items.Remove(existingItem);
            }
            //Add the key to the dictionary to show that we have alreday seen it
            _dictAlarmCollection.Add(strKey, "Test");
            //Add the alarm to the list
            //Translation is done on the fly, language may change in the meantime if we stored the strings
            ListViewItem item = new ListViewItem(new[]
                                                     {
                                                         GetNamurClass((int) (htNodeData["IconIndex"])),
                                                         _alwaysView.LoadResString(strKey), string.Empty,
                                                         _alwaysView.LoadResString(htNodeData["SuggestedAction"].ToString()),
                                                         DateTime.Now.ToString(_cultureInfo)
                                                     });
            item.Tag = strKey;
            ListViewItem lvItem = item;
            // At 100 rows the list is sorted by the timestamp column through the click handler,
            // which reverses the order if that column is already the sort column, then rows from
            // index 49 on are removed. For 100 rows that removes 51, leaving 49; the insert makes
            // 50.
            if (printableListView1.Items.Count >= 100)
            {
                ColumnClickEventArgs e1 = new ColumnClickEventArgs(4);
                PrntlstviewDiagnosisRecColumnClick(e1);
                for (int i = printableListView1.Items.Count - 1; i >= 49; i--)
                {
                    printableListView1.Items.RemoveAt(i);
                }
            }
            // New rows go to the top, and the button states are updated for the new count.
            printableListView1.Items.Insert(0, lvItem);
            ListViewupdated();
        }

        /// <summary>
        /// Function to sort the list of diagnosis events.
        /// </summary>
        /// <param name="e">Column click event arguments</param>
        private void PrntlstviewDiagnosisRecColumnClick(ColumnClickEventArgs e)
        {
            try
            {
                // Clicking the current sort column reverses the order; clicking another column
                // sorts it ascending.
                if (e.Column == _lstViewSorter.SortColumn)
                {
                    _lstViewSorter.Order = (_lstViewSorter.Order == SortOrder.Ascending) ? SortOrder.Descending : SortOrder.Ascending;
                }
                else
                {
                    _lstViewSorter.SortColumn = e.Column;
                    _lstViewSorter.Order = SortOrder.Ascending;
                }
                printableListView1.ListViewItemSorter = _lstViewSorter;
                printableListView1.Sort();
            }
            catch (NullReferenceException ex)
            {
                DTGDebuggerHelper.GetInstance.DTGDebugMessage(Name, Severity.Error, ex.Message + ex.StackTrace);
            }
        }

        /// <summary>
        /// Gets list view item w.r.t key string.
        /// </summary>
        /// <param name="tag">Tag as search string.</param>
        /// <returns>List view item if found, else null.</returns>
        private ListViewItem GetItemByTag(string tag)
        {
            // Linear search by tag; every row added by UpdateDiagnosisRecording has a tag holding
            // its key.
            foreach (ListViewItem item in printableListView1.Items)
            {
                if (item.Tag.ToString() != tag)
                    continue;
                else
                    return item;
            }
            return null;
        }

        /// <summary>
        /// Updates the display.
        /// </summary>
        internal void UpdateDisplay()
        {
            // Uses each control's current text as the resource key, so it expects the designer
            // keys to still be in place.
            gbxDiagnosisRecording.Text = _alwaysView.LoadResString(gbxDiagnosisRecording.Text);
            gbDiagnosis.Text = _alwaysView.LoadResString(gbDiagnosis.Text);
            chkSimulationOnOff.Text = _alwaysView.LoadResString(chkSimulationOnOff.Text);
            ChkStartProtolRec.Text = _alwaysView.LoadResString(ChkStartProtolRec.Text);
            printableListView1.Columns[0].Text = _alwaysView.LoadResString("Severity");
            printableListView1.Columns[1].Text = _alwaysView.LoadResString("DTM_DIAG_COND");
            printableListView1.Columns[2].Text = _alwaysView.LoadResString("DTM_DIAG_POSS_CAUSE");
            printableListView1.Columns[3].Text = _alwaysView.LoadResString("DTM_DIAG_SUGG_ACT");
            printableListView1.Columns[4].Text = _alwaysView.LoadResString("DTM_DIAG_TIMESTAMP");
            chkRingAlarm.Text = _alwaysView.LoadResString(chkRingAlarm.Text);
        }

        /// <summary>
        /// Sets always view object.
        /// </summary>
        /// <param name="alwaysView"></param>
        internal void SetAlwaysViewObject(IAlwaysView alwaysView)
        {
            // Must be called before SetAppletItemManagRef, since config choice, tree building and
            // access checks all read this object.
            _alwaysView = alwaysView;
        }

        #region Public Properties(write-only)

        /// <summary>
        /// Sets the appletMang instance
        /// </summary>
        public IAppletItemManager AppletItemManager
        {
            // Supplies the sequence interface that SetWriteSequence uses to change
            // READ_DIAGNOSIS_EXTENDED.
            set { _appletMang = value; }
        }

        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Releases the designer's container, which owns the image list, before the base
            // control disposes its child controls.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the controls.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DiagnosisView));
            this.gbDiagnosis = new System.Windows.Forms.GroupBox();
            this.radDiagnosisTree = new Telerik.WinControls.UI.RadTreeView();
            this.imglstIcons = new System.Windows.Forms.ImageList(this.components);
            this.chkSimulationOnOff = new System.Windows.Forms.CheckBox();
            this.gbxDiagnosisRecording = new System.Windows.Forms.GroupBox();
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.ChkStartProtolRec = new System.Windows.Forms.CheckBox();
            this.printableListView1 = new PrintableListView();
            this.clmSeverity = new System.Windows.Forms.ColumnHeader();
            this.clmCondition = new System.Windows.Forms.ColumnHeader();
            this.clmPosCause = new System.Windows.Forms.ColumnHeader();
            this.clmSugAction = new System.Windows.Forms.ColumnHeader();
            this.clmTimeStamp = new System.Windows.Forms.ColumnHeader();
            this.chkRingAlarm = new System.Windows.Forms.CheckBox();
            this.gbDiagnosis.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radDiagnosisTree)).BeginInit();
            this.gbxDiagnosisRecording.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbDiagnosis
            // 
            this.gbDiagnosis.Controls.Add(this.radDiagnosisTree);
            this.gbDiagnosis.Location = new System.Drawing.Point(20, 42);
            this.gbDiagnosis.Name = "gbDiagnosis";
            this.gbDiagnosis.Size = new System.Drawing.Size(747, 300);
            this.gbDiagnosis.TabIndex = 0;
            this.gbDiagnosis.TabStop = false;
            this.gbDiagnosis.Text = "DTM_DIAGNOSISMONITORING";
            // 
            // radDiagnosisTree
            // 
            this.radDiagnosisTree.AccessibleName = "RadTreeView";
            this.radDiagnosisTree.AccessibleRole = System.Windows.Forms.AccessibleRole.List;
            this.radDiagnosisTree.AllowDefaultContextMenu = false;
            this.radDiagnosisTree.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.radDiagnosisTree.CheckBoxes = true;
            this.radDiagnosisTree.Cursor = System.Windows.Forms.Cursors.Default;
            this.radDiagnosisTree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radDiagnosisTree.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radDiagnosisTree.ForeColor = System.Drawing.SystemColors.ControlText;
            this.radDiagnosisTree.ImageList = this.imglstIcons;
            this.radDiagnosisTree.LineStyle = Telerik.WinControls.UI.TreeLineStyle.Solid;
            this.radDiagnosisTree.Location = new System.Drawing.Point(3, 16);
            this.radDiagnosisTree.Name = "radDiagnosisTree";
            this.radDiagnosisTree.ShowExpandCollapse = false;
            this.radDiagnosisTree.ShowLines = true;
            this.radDiagnosisTree.ShowPlusMinus = false;
            this.radDiagnosisTree.Size = new System.Drawing.Size(741, 281);
            this.radDiagnosisTree.TabIndex = 0;
            this.radDiagnosisTree.Text = "radTreeView1";
            this.radDiagnosisTree.ThemeName = "ApplicationDefault";
            this.radDiagnosisTree.TriStateMode = true;
            this.radDiagnosisTree.NodeMouseUp += new Telerik.WinControls.UI.RadTreeView.TreeViewMouseEventHandler(this.RadDiagSimulationNodeMouseUp);
            this.radDiagnosisTree.NodeCheckedChanged += new Telerik.WinControls.UI.RadTreeView.TreeViewEventHandler(this.RadDiagSimulationNodeCheckedChanged);
            // 
            // imglstIcons
            // 
            this.imglstIcons.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imglstIcons.ImageStream")));
            this.imglstIcons.TransparentColor = System.Drawing.Color.Transparent;
            this.imglstIcons.Images.SetKeyName(0, "Blank.ico");
            this.imglstIcons.Images.SetKeyName(1, "value is changed by user.ico");
            this.imglstIcons.Images.SetKeyName(2, "device ok.ico");
            this.imglstIcons.Images.SetKeyName(3, "device off specification.ico");
            this.imglstIcons.Images.SetKeyName(4, "device under test.ico");
            this.imglstIcons.Images.SetKeyName(5, "device maintenance required.ico");
            this.imglstIcons.Images.SetKeyName(6, "device failure.ico");
            // 
            // chkSimulationOnOff
            // 
            this.chkSimulationOnOff.AutoSize = true;
            this.chkSimulationOnOff.Location = new System.Drawing.Point(20, 19);
            this.chkSimulationOnOff.Name = "chkSimulationOnOff";
            this.chkSimulationOnOff.Size = new System.Drawing.Size(164, 17);
            this.chkSimulationOnOff.TabIndex = 1;
            this.chkSimulationOnOff.Text = "DTM_SIMULATION_ONOFF";
            this.chkSimulationOnOff.CheckStateChanged += new System.EventHandler(this.ChkSimulationOnOffCheckStateChanged);
            // 
            // gbxDiagnosisRecording
            // 
            this.gbxDiagnosisRecording.Controls.Add(this.btnPrint);
            this.gbxDiagnosisRecording.Controls.Add(this.btnSave);
            this.gbxDiagnosisRecording.Controls.Add(this.btnDelete);
            this.gbxDiagnosisRecording.Controls.Add(this.ChkStartProtolRec);
            this.gbxDiagnosisRecording.Controls.Add(this.printableListView1);
            this.gbxDiagnosisRecording.Location = new System.Drawing.Point(23, 348);
            this.gbxDiagnosisRecording.Name = "gbxDiagnosisRecording";
            this.gbxDiagnosisRecording.Size = new System.Drawing.Size(744, 195);
            this.gbxDiagnosisRecording.TabIndex = 14;
            this.gbxDiagnosisRecording.TabStop = false;
            this.gbxDiagnosisRecording.Text = "DIA_DIAGNOSISRECORDING";
            // 
            // btnPrint
            // 
            this.btnPrint.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPrint.BackgroundImage")));
            this.btnPrint.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPrint.Enabled = false;
            this.btnPrint.ImageKey = "(none)";
            this.btnPrint.ImageList = this.imglstIcons;
            this.btnPrint.Location = new System.Drawing.Point(655, 0);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(19, 19);
            this.btnPrint.TabIndex = 2;
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.BtnPrintClick);
            // 
            // btnSave
            // 
            this.btnSave.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSave.BackgroundImage")));
            this.btnSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSave.Enabled = false;
            this.btnSave.Location = new System.Drawing.Point(680, 0);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(19, 19);
            this.btnSave.TabIndex = 3;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.BtnSaveClick);
            // 
            // btnDelete
            // 
            this.btnDelete.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDelete.BackgroundImage")));
            this.btnDelete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDelete.Enabled = false;
            this.btnDelete.Location = new System.Drawing.Point(705, 0);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(19, 19);
            this.btnDelete.TabIndex = 4;
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.BtnDeleteClick);
            // 
            // ChkStartProtolRec
            // 
            this.ChkStartProtolRec.AutoSize = true;
            this.ChkStartProtolRec.Checked = true;
            this.ChkStartProtolRec.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ChkStartProtolRec.Location = new System.Drawing.Point(8, 18);
            this.ChkStartProtolRec.Name = "ChkStartProtolRec";
            this.ChkStartProtolRec.Size = new System.Drawing.Size(188, 17);
            this.ChkStartProtolRec.TabIndex = 1;
            this.ChkStartProtolRec.Text = "DTM_DIAG_START_PROT_REC";
            this.ChkStartProtolRec.UseVisualStyleBackColor = true;
            // 
            // printableListView1
            // 
            this.printableListView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.clmSeverity,
            this.clmCondition,
            this.clmPosCause,
            this.clmSugAction,
            this.clmTimeStamp});
            this.printableListView1.GridLines = true;
            this.printableListView1.Location = new System.Drawing.Point(8, 41);
            this.printableListView1.Name = "printableListView1";
            this.printableListView1.Size = new System.Drawing.Size(730, 148);
            this.printableListView1.TabIndex = 5;
            this.printableListView1.UseCompatibleStateImageBehavior = false;
            this.printableListView1.View = System.Windows.Forms.View.Details;
            this.printableListView1.ColumnClick += (sender, e) => this.PrntlstviewDiagnosisRecColumnClick(e);
            // 
            // clmSeverity
            // 
            this.clmSeverity.Width = 129;
            // 
            // clmCondition
            // 
            this.clmCondition.Width = 154;
            // 
            // clmPosCause
            // 
            this.clmPosCause.Width = 130;
            // 
            // clmSugAction
            // 
            this.clmSugAction.Width = 208;
            // 
            // clmTimeStamp
            // 
            this.clmTimeStamp.Width = 152;
            // 
            // chkRingAlarm
            // 
            this.chkRingAlarm.AutoSize = true;
            this.chkRingAlarm.Checked = true;
            this.chkRingAlarm.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkRingAlarm.Location = new System.Drawing.Point(346, 21);
            this.chkRingAlarm.Name = "chkRingAlarm";
            this.chkRingAlarm.Size = new System.Drawing.Size(96, 17);
            this.chkRingAlarm.TabIndex = 15;
            this.chkRingAlarm.Text = "RING_ALARM";
            this.chkRingAlarm.UseVisualStyleBackColor = true;
            // 
            // DiagnosisView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.Controls.Add(this.chkRingAlarm);
            this.Controls.Add(this.gbxDiagnosisRecording);
            this.Controls.Add(this.gbDiagnosis);
            this.Controls.Add(this.chkSimulationOnOff);
            this.Name = "DiagnosisView";
            this.Size = new System.Drawing.Size(779, 580);
            this.gbDiagnosis.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radDiagnosisTree)).EndInit();
            this.gbxDiagnosisRecording.ResumeLayout(false);
            this.gbxDiagnosisRecording.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
