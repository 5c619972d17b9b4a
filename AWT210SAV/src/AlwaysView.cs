/*
 * Holds the connection-wide state that views read through IAlwaysView: connect state, access
 * level, board type, user level, FDT lock and country code. SetAppletItemManagRef builds the item
 * set, the sequence and menu managers and the record manager, registers the private items, and
 * installs this instance in MethodHelper. After that, NotifyChanged routes each followed item to
 * UpdateState, which converts the value, stores it and raises the matching event. StartSequence
 * allows only one registered sequence per identifier, and sequence_SequenceStateChanged
 * acknowledges it and unregisters it when it is idle.
 */
using System;
using System.Drawing;
using System.Globalization;
using DRAVEVIO.DTM500.Library;

namespace AWT210SAV
{
    /// <summary>
    /// AlwaysView. class
    /// The start always view of the DTM. The frame creates it once per DTM instance; it registers the
    /// private applet items and the menus, evaluates every HART reply through the RecordMgr and keeps
    /// the connect state, access level, board type, user level, lock state and culture for all views.
    /// </summary>
    public class AlwaysView : IAlwaysView, IDTMStartAlwaysCallback, IResource, IView
    {
        #region private fields

        private const string STR_COMPONENT_NAME = "AlwaysView";
        /// <summary>
        /// These names are matched as case labels in UpdateState, so changing one changes which
        /// branch its item reaches.
        /// </summary>
        private const string PRIV_CONNECT = "&&private&&Connect";
        private const string PRIV_LOCKED = "&&private_Fdt&&Locked";
        private const string PRIV_COMMUNICATION_ACTIVE = "&&private&&CommunicationActive";
        private const string PRIV_COUNTRY_CODE = "&&private&&CountryCode";
        private const string PRIV_TAG_NAME = "&&private_PM&&TagName";
        private const string PRIV_DESCRIPTOR = "&&private_PM&&Descriptor";
        private const string SVD_ACCESS_LEVEL = "Hart_HartAccessLevel";
        private const string SVD_BOARD_TYPE = "FrontEndInterface_frontEndBoardType";

        /// <summary>
        /// Read by the RecordMgr, which hands it to the dialogs.
        /// </summary>
        internal IAppletItemManager _objAppletItemManager;
        private DTGSVItems _objSvItems;
        private DTGSequenceManager _objSequenceManager;
        private DTGMenuManager _objMenuManager;
        private RecordMgr _objRecordMgr;
        private ResponseCodesReader _objResCodeReader;
        /// <summary>
        /// The namespace is set in the constructor, before any resource is loaded.
        /// </summary>
        private readonly ResourceServer _objResourceServer = new ResourceServer();
        /// <summary>
        /// Stays Read_only until CheckAccessLevel or the setter changes it.
        /// </summary>
        private AccessLevels _accessLevel = AccessLevels.Read_only;
        private BoardTypes _boardType = BoardTypes.UNKNOWN;
        private SV4USER _userLevel;
        /// <summary>
        /// The LCID of the current culture, until a nonzero PRIV_COUNTRY_CODE arrives.
        /// </summary>
        private int _intCountryCode = CultureInfo.CurrentCulture.LCID;
        private bool _blnConnected;
        /// <summary>
        /// Never reset once it becomes true.
        /// </summary>
        private bool _blnCommunicationSet;
        private bool _blnFdtLocked;
        private bool _blnDownloadFinish;

        #endregion

        #region public events

        public event EventHandler<CultureArgsEventArgs> OnCultureChanged;
        public event EventHandler<AbortSeqEventArgs> OnAbortSequence;
        public event EventHandler<CustomEventArgs> FDTLockStatus;
        public event EventHandler<CustomEventArgs> UserLevelUpdate;
        public event EventHandler<CustomEventArgs> SensorBoardType;
        public event EventHandler<CustomEventArgs> ConnectStatusChanged;
        public event EventHandler<EventArgs> OnOperateRead;
        public event EventHandler<EventArgs> OnDiagRead;

        #endregion

        public AlwaysView()
        {
            _objResourceServer.SetNameSpace(Constants.RESOURCE_NAME_SPACE);
        }

        #region IAlwaysView

        public DTGSequenceManager SequenceManager
        {
            get { return _objSequenceManager; }
        }

        /// <summary>
        /// The access level is the level the device granted at the last login: the device value of
        /// Hart_HartAccessLevel, which the login record reads back.
        /// </summary>
        public void CheckAccessLevel()
        {
            // The second argument passes true, as the calibration pages do for device reads.
            object value = _objSvItems.GetItemCurrentValue(SVD_ACCESS_LEVEL, true);
            // A null value gives Read_only. Otherwise the value is converted with the invariant
            // culture and cast, and a number not defined in AccessLevels is still cast.
            AccessLevel = value == null ? AccessLevels.Read_only : (AccessLevels)Convert.ToInt32(value, CultureInfo.InvariantCulture);
        }

        public AccessLevels AccessLevel
        {
            get { return _accessLevel; }
            set { _accessLevel = value; }
        }

        public bool GetFDTLockStatus
        {
            get { return _blnFdtLocked; }
        }

        public ResponseCodesReader ResCodeReader
        {
            get { return _objResCodeReader; }
        }

        public BoardTypes GetBoardType
        {
            get { return _boardType; }
        }

        public int GetCountryCode
        {
            get { return _intCountryCode; }
        }

        public bool IsConnected
        {
            get { return _blnConnected; }
        }

        public bool CommunicationActive
        {
            // Convert.ToBoolean returns false for a null value.
            get { return Convert.ToBoolean(_objSvItems.GetItemCurrentValue(PRIV_COMMUNICATION_ACTIVE), CultureInfo.InvariantCulture); }
            set { _objSvItems.PutItemValue(PRIV_COMMUNICATION_ACTIVE, value); }
        }

        public SV4USER UserLevel
        {
            get { return _userLevel; }
        }

        public CultureInfo CurrentFrameCulture
        {
            // Builds a new CultureInfo on every access; an unsupported LCID makes the constructor
            // throw.
            get { return new CultureInfo(_intCountryCode); }
        }

        public bool ParameterizeDownloadFinish
        {
            get { return _blnDownloadFinish; }
            set { _blnDownloadFinish = value; }
        }

        public DTGMenu GetMenu(string menuIdentifier)
        {
            return _objMenuManager.GetMenu(menuIdentifier);
        }

        public IAppletItemManager GetIAppletItemManager
        {
            get { return _objAppletItemManager; }
        }

        public object LoadResIcon(string resourceId)
        {
            return _objResourceServer.GetIcon(resourceId);
        }

        public object LoadResImage(string resourceId)
        {
            return _objResourceServer.GetImage(resourceId);
        }

        public string LoadResString(string resourceName)
        {
            return _objResourceServer.GetString(resourceName);
        }

        /// <summary>
        /// True once the DTM has been connected to the device at least once.
        /// </summary>
        public bool IsCommunicationSet()
        {
            // Set in the PRIV_CONNECT branch of UpdateState.
            return _blnCommunicationSet;
        }

        /// <summary>
        /// Starts a sequence of the always view. SequenceRunning is returned if another sequence is
        /// running; the sequence is unregistered again when it is back in its idle state.
        /// </summary>
        public GeneralCodes StartSequence(string sequenceName, bool force)
        {
            // An identifier that is still registered counts as a running sequence.
            DTGSequence sequence = _objSequenceManager.GetSequenceByIdentifier(sequenceName);
            if (sequence != null)
                return GeneralCodes.SequenceRunning;
            sequence = _objSequenceManager.RegisterSequence(sequenceName, 0);
            if (sequence == null)
                return GeneralCodes.Failed;
            sequence.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(sequence_SequenceStateChanged);
            // The name is recorded before Force, so handlers that run during the start can see it.
            MethodHelper.CurrentSequenceName = sequenceName;
            GeneralCodes result = sequence.Force();
            if (result != GeneralCodes.OK)
                _objSequenceManager.UnRegisterSequence(sequenceName);
            return result;
        }

        #endregion

        #region IResource

        string IResource.GetTextFromResource(string resourceId)
        {
            return LoadResString(resourceId);
        }

        Icon IResource.GetIconFromResource(string resourceId)
        {
            // The cast throws if the resource server returns something other than an Icon.
            return (Icon)LoadResIcon(resourceId);
        }

        Image IResource.GetImageFromResource(string resourceId)
        {
            return (Image)LoadResImage(resourceId);
        }

        /// <summary>
        /// This member and the IResource members below have no effect in this class.
        /// </summary>
        bool IResource.IsLaunchedfromMDI
        {
            set { }
        }

        void IResource.PerformAuditTrailVariableEvent(string parameterName, string changedFrom, string changedTo)
        {
        }

        void IResource.UpdateParameterDataState(string objectName, DataState parameterState)
        {
        }

        void IResource.IsLaunchedFromEasySetUp()
        {
        }

        void IResource.NextClickedinEasySetup(ref int nextControlIndex, ref bool isLastControl, ref bool isError)
        {
        }

        #endregion

        #region IView

        public ViewResult Show()
        {
            return ViewResult.OK;
        }

        public ViewResult Hide()
        {
            return ViewResult.OK;
        }

        public ViewResult Destroy()
        {
            // Records are unregistered before the item set they use is disposed.
            if (_objRecordMgr != null)
                _objRecordMgr.UnRegister();
            if (_objSvItems != null)
                _objSvItems.Dispose();
            return ViewResult.OK;
        }

        /// <summary>
        /// Called by the frame with the applet item manager: registers the private items, the menus
        /// and the records. The start state of the followed items arrives through NotifyChanged.
        /// </summary>
        public ViewResult SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            _objAppletItemManager = clsAppletItemManager;
            // Makes this instance available through MethodHelper before the helper calls below.
            MethodHelper.AlwaysView = this;
            _objSvItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
            // The sequence manager wraps the item set, so it must be created after it.
            _objSequenceManager = new DTGSequenceManager(_objSvItems);

            // A registration failure is only logged; setup continues.
            if (!MethodHelper.RegisterPrivAppletItem(_objSvItems))
                DebugTrace.LogError(STR_COMPONENT_NAME, "Failed to register the private applet items");
            RegisterItems(DataTypeId.String, PRIV_DESCRIPTOR, Constants.SVD_TAG, Constants.SVD_DESCRIPTOR);
            RegisterItems(DataTypeId.Integer, SVD_ACCESS_LEVEL, SVD_BOARD_TYPE);
            RegisterItems(DataTypeId.Boolean, PRIV_LOCKED);
            _objMenuManager = new DTGMenuManager(clsAppletItemManager);
            MethodHelper.RegisterMenus(_objMenuManager, _objSvItems);

            // Response codes are read from ResponseCode.xml in the installation root.
            _objResCodeReader = new ResponseCodesReader(Dlg.GetInstance.GetInstallationRoot + "\\ResponseCode.xml", this);
            _objRecordMgr = new RecordMgr(new DTGRecordManager(clsAppletItemManager), _objSequenceManager, this);
            // Subscribed before Register, so abort events from then on are forwarded through
            // OnAbortSequence.
            _objRecordMgr.OnAbortSequence += new EventHandler<AbortSeqEventArgs>(objRecordMgr_OnAbortSequence);
            _objRecordMgr.Register();
            return ViewResult.OK;
        }

        public ViewResult NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            // Handles that are not in the item set are ignored.
            DTGSVItem item = _objSvItems.GetItemByHandle(lAppletItemHandle);
            if (item != null)
                UpdateState(item.ItemName, lStateInfo);
            return ViewResult.OK;
        }

        #endregion

        #region private methods

        /// <summary>
        /// Takes over the new value of a followed item and announces the change.
        /// </summary>
        private void UpdateState(string itemName, int lStateInfo)
        {
            int intValue = 0;
            // Bools and non-string convertibles become Int32: a locked value of true gives 1,
            // which sets _blnFdtLocked. String values, such as the tag and descriptor, leave
            // intValue at 0, and their branches do not use it.
            object value = _objSvItems.GetItemCurrentValue(itemName);
            if (value is bool || value is IConvertible && !(value is string))
                intValue = Convert.ToInt32(value, CultureInfo.InvariantCulture);
            switch (itemName)
            {
                case PRIV_CONNECT:
                    _blnConnected = (ConnectState)intValue == ConnectState.Connected;
                    // With |=, the flag stays true after the first connection.
                    _blnCommunicationSet |= _blnConnected;
                    // Menus are updated to the new connection state before subscribers are told.
                    MethodHelper.SetConnectionStateMenus(_objMenuManager, _objSvItems, CurrentFrameCulture);
                    if (ConnectStatusChanged != null)
                        ConnectStatusChanged(this, new CustomEventArgs(intValue));
                    break;
                case Constants.USERLEVEL:
                    _userLevel = (SV4USER)intValue;
                    if (UserLevelUpdate != null)
                        UserLevelUpdate(this, new CustomEventArgs(intValue));
                    break;
                case PRIV_LOCKED:
                    _blnFdtLocked = intValue != 0;
                    if (FDTLockStatus != null)
                        FDTLockStatus(this, new CustomEventArgs(intValue));
                    break;
                case PRIV_COUNTRY_CODE:
                    // A value of 0 keeps the previous code, but the event is still raised with the
                    // code that is kept.
                    if (intValue != 0)
                        _intCountryCode = intValue;
                    if (OnCultureChanged != null)
                        OnCultureChanged(this, new CultureArgsEventArgs(_intCountryCode));
                    break;
                case SVD_BOARD_TYPE:
                    _boardType = (BoardTypes)intValue;
                    if (SensorBoardType != null)
                        SensorBoardType(this, new CustomEventArgs(intValue));
                    break;
                case Constants.SVD_TAG:
                    // The tag and descriptor branches pass the state info and the current culture
                    // to MethodHelper.
                    MethodHelper.UpdateSVDTag(lStateInfo, _objSvItems, CurrentFrameCulture, _objAppletItemManager);
                    break;
                case PRIV_TAG_NAME:
                    MethodHelper.UpdateAppletItemTagName(lStateInfo, _objSvItems, CurrentFrameCulture, _objAppletItemManager);
                    break;
                case Constants.SVD_DESCRIPTOR:
                    MethodHelper.UpdateDescriptor(lStateInfo, _objSvItems, CurrentFrameCulture, _objAppletItemManager);
                    break;
                case PRIV_DESCRIPTOR:
                    MethodHelper.UpdateAppletItemDescriptor(lStateInfo, _objSvItems, CurrentFrameCulture, _objAppletItemManager);
                    break;
            }
        }

        private void RegisterItems(DataTypeId dataType, params string[] itemNames)
        {
            foreach (string name in itemNames)
            {
                // Register returning null marks a failure, which is only logged.
                if (_objSvItems.Register(dataType, name, false, DTGSVItemType.Parameter) == null)
                    DebugTrace.LogError(STR_COMPONENT_NAME, "Failed to register " + name);
            }
        }

        private void objRecordMgr_OnAbortSequence(object sender, AbortSeqEventArgs e)
        {
            // Forwards RecordMgr abort events with this instance as sender.
            if (OnAbortSequence != null)
                OnAbortSequence(this, e);
        }

        /// <summary>
        /// Acknowledges every state of a sequence started through StartSequence and unregisters it
        /// when it is idle again.
        /// </summary>
        private void sequence_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            DTGSequence sequence = (DTGSequence)sender;
            // Idle unsubscribes and unregisters the sequence; every other state is acknowledged
            // with Adjust.
            if (e.SeqState == Sequence.Idle)
            {
                // Removing with a new delegate works because delegates compare equal by target and
                // method.
                sequence.SequenceStateChanged -= new EventHandler<SequenceStateEventArgs>(sequence_SequenceStateChanged);
                _objSequenceManager.UnRegisterSequence(sequence.Identifier);
            }
            else
                sequence.DOAction(Sequence.Adjust);
        }

        #endregion
    }
}
