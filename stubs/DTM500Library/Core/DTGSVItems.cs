// Stand-in for the DTM500 framework library: per-view item registrations (not the real library).
using System.Collections.Generic;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>An item registered by a view.</summary>
    public class DTGSVItem
    {
        internal DTGSVItem(string name, int handle, DTGSVItemType type)
        {
            ItemName = name;
            ItemHandle = handle;
            ItemType = type;
        }

        public string ItemName { get; private set; }

        public DTGSVItemType ItemType { get; private set; }

        public int ItemHandle { get; private set; }
    }

    /// <summary>
    /// The items a view registered in the DTM's store, plus the DTM services a view reaches
    /// through it. Works on the <see cref="AppletItemManager"/> of the DTM.
    /// </summary>
    public class DTGSVItems
    {
        private const string ComponentName = "DTGSVItems";

        private readonly AppletItemManager _store;
        private readonly Dictionary<string, DTGSVItem> _byName = new Dictionary<string, DTGSVItem>();
        private readonly Dictionary<int, DTGSVItem> _byHandle = new Dictionary<int, DTGSVItem>();
        private readonly HashSet<string> _cyclic = new HashSet<string>();

        public DTGSVItems(IAppletItemManager mgr, int viewHandle)
        {
            AppletItemManager = mgr;
            ViewHandle = viewHandle;
            _store = mgr as AppletItemManager;
            if (_store == null)
            {
                DebugTrace.LogError(ComponentName, Severity.Error, "The applet item manager is not the DTM's store; registrations will fail");
            }
        }

        public IAppletItemManager AppletItemManager { get; private set; }

        public int ViewHandle { get; private set; }

        public IDlg Dialog
        {
            get { return Dlg.GetInstance; }
        }

        internal AppletItemManager Store
        {
            get { return _store; }
        }

        public DTGSVItem Register(DataTypeId type, string name)
        {
            return Register(type, name, false, DTGSVItemType.Parameter);
        }

        /// <summary>Registers the item for this view; null on failure. The returned item's type is
        /// Sequence when the name is a sequence identifier, else Parameter.</summary>
        public DTGSVItem Register(DataTypeId type, string name, bool shadow, DTGSVItemType itemType)
        {
            if (_store == null || string.IsNullOrEmpty(name))
            {
                return null;
            }
            DTGSVItem item;
            if (_byName.TryGetValue(name, out item))
            {
                return item;
            }
            int handle = _store.RegisterItem(name, type, ViewHandle);
            item = new DTGSVItem(name, handle, _store.IsSequenceName(name) ? DTGSVItemType.Sequence : DTGSVItemType.Parameter);
            _byName[name] = item;
            _byHandle[handle] = item;
            return item;
        }

        /// <summary>Cyclic registration (a cycle time or an update interval): while registered, the item is read
        /// from the device by every GenericDtm.ReadCyclicItems() (the frame calls it on a timer; the times
        /// themselves are not used).</summary>
        public DTGSVItem Register(DataTypeId type, string name, bool shadow, int cycleTimeMs, short priority, DTGSVItemType itemType)
        {
            DTGSVItem item = Register(type, name, shadow, itemType);
            if (item != null && (cycleTimeMs > 0 || priority > 0) && _cyclic.Add(name))
            {
                _store.AddCyclic(name);
            }
            return item;
        }

        public void UnRegister(DTGSVItem item)
        {
            if (item == null || !_byName.ContainsKey(item.ItemName))
            {
                return;
            }
            _byName.Remove(item.ItemName);
            _byHandle.Remove(item.ItemHandle);
            if (_store != null)
            {
                if (_cyclic.Remove(item.ItemName))
                {
                    _store.RemoveCyclic(item.ItemName);
                }
                _store.UnregisterItem(item.ItemHandle, ViewHandle);
            }
        }

        public void UnRegister(DTGSVItem item, bool shadow)
        {
            UnRegister(item);
        }

        public DTGSVItem GetItemByName(string name)
        {
            DTGSVItem item;
            return name != null && _byName.TryGetValue(name, out item) ? item : null;
        }

        public DTGSVItem GetItemByHandle(int handle)
        {
            DTGSVItem item;
            return _byHandle.TryGetValue(handle, out item) ? item : null;
        }

        public object GetItemCurrentValue(DTGSVItem item)
        {
            return item == null ? null : GetItemCurrentValue(item.ItemName);
        }

        /// <summary>Current value of any item of the DTM; null for an unknown name.</summary>
        public object GetItemCurrentValue(string name)
        {
            return _store == null ? null : _store.GetValue(name);
        }

        /// <summary>With shadow, the value last read from or written to the device; else the current value.</summary>
        public object GetItemCurrentValue(string name, bool shadow)
        {
            return !shadow ? GetItemCurrentValue(name) : _store == null ? null : _store.GetDeviceValue(name);
        }

        public object GetItemOldValue(string name)
        {
            return _store == null ? null : _store.GetOldValue(name);
        }

        /// <summary>Stores the value in the item (the device gets it with the next write sequence).
        /// Failed when the value does not fit the item's type, limits or enumeration.</summary>
        public GeneralCodes PutItemValue(string name, object value)
        {
            return _store == null ? GeneralCodes.Failed : _store.PutValue(name, value);
        }

        /// <summary>Unregisters every item of this view.</summary>
        public void Dispose()
        {
            foreach (DTGSVItem item in new List<DTGSVItem>(_byName.Values))
            {
                UnRegister(item);
            }
        }

        public void CloseActivex(string invokeId)
        {
            Owner?.CloseActivex(invokeId);
        }

        /// <summary>Connects the DTM (the argument is not used).</summary>
        public void Connect(string s)
        {
            Owner?.Connect();
        }

        public GeneralCodes LoadFromDevice(string s)
        {
            return Owner?.LoadFromDevice() ?? GeneralCodes.Failed;
        }

        /// <summary>There is no database; only logged.</summary>
        public void SaveToDatabase(string s)
        {
            DebugTrace.LogError(ComponentName, Severity.Information, "SaveToDatabase: no database in this frame");
        }

        public GeneralCodes StartSequence(string name)
        {
            return _store == null ? GeneralCodes.Failed : _store.RunSequence(name);
        }

        /// <summary>There is no separate instance data set; only logged.</summary>
        public void CompareDeviceAndInstanceDataset()
        {
            DebugTrace.LogError(ComponentName, Severity.Information, "CompareDeviceAndInstanceDataset: no instance data set in this frame");
        }

        /// <summary>Registers the FDT private items for this view.</summary>
        public bool RegisterFDTItems()
        {
            return Register(DataTypeId.String, "&&private_FDT&&FDT_InvokeId", false, DTGSVItemType.Parameter) != null
                && Register(DataTypeId.String, "&&private_FDT&&ActiveX_Viewname", false, DTGSVItemType.Parameter) != null
                && Register(DataTypeId.String, "&&private_FDT&&FDT_Operation", false, DTGSVItemType.Parameter) != null;
        }

        /// <summary>Help file name relative to Dlg.GetInstallationRoot ("" when the DTM names none).</summary>
        public string FetchHelpFileName()
        {
            return Owner?.HelpFileName ?? string.Empty;
        }

        private GenericDtm Owner
        {
            get { return _store?.Owner; }
        }
    }
}
