// Stand-in for the DTM500 framework library: applet item store of one DTM (not the real library).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// The one item store of a DTM: item name -> handle, value, previous value and device value.
    /// Items of Items.xml exist from the start; other names (private items) are created on first
    /// use. Registered views are notified of value changes. A control's edit (EditValue) is in the
    /// value at once and stays pending until CommitEdit; DiscardEdit restores the value from before
    /// it, and of the items that views put while they were notified of that edit. Also holds the records, sequences and menus of the DTM. Not thread-safe: call it from the
    /// thread that owns the views.
    /// </summary>
    public class AppletItemManager : IAppletItemManager
    {
        /// <summary>Private item holding the ConnectState of the DTM.</summary>
        internal const string ConnectItem = "&&private&&Connect";

        private const string ComponentName = "AppletItemManager";

        private readonly Dictionary<string, ItemSlot> _itemsByName = new Dictionary<string, ItemSlot>(StringComparer.Ordinal);
        private ItemSlot _editing;
        private readonly Dictionary<int, ItemSlot> _itemsByHandle = new Dictionary<int, ItemSlot>();
        private readonly Dictionary<int, IView> _views = new Dictionary<int, IView>();
        private readonly Dictionary<string, ItemDefinition> _definitions;

        /// <summary>Names of the items registered cyclically (with a count of registrations).</summary>
        private readonly Dictionary<string, int> _cyclic = new Dictionary<string, int>();

        /// <summary>True while a cycle runs (a dialog shown meanwhile must not start another one).</summary>
        private bool _readingCyclic;
        private int _nextItemHandle = 1;
        private int _nextViewHandle = 1;

        /// <summary>Loads Items.xml, Records.xml and Sequences.xml from <paramref name="dataFolder"/>
        /// (missing files count as empty). <paramref name="device"/> may be null (never connected).</summary>
        public AppletItemManager(string dataFolder, IDeviceChannel device)
        {
            DataFolder = dataFolder ?? string.Empty;
            Device = device;
            _definitions = DataFiles.LoadItems(DataFolder);
            foreach (ItemDefinition definition in _definitions.Values)
            {
                ItemSlot slot = CreateSlot(definition.Name);
                slot.Value = ItemValues.Copy(definition.StartValue);
                slot.DeviceValue = ItemValues.Copy(definition.StartValue);
                slot.StartValue = true;
            }
            Dictionary<string, DTGRecord> recordsByName = new Dictionary<string, DTGRecord>(StringComparer.Ordinal);
            foreach (RecordDefinition definition in DataFiles.LoadRecords(DataFolder).Values)
            {
                DTGRecord record = new DTGRecord(this, definition);
                Records.Add(record);
                recordsByName[definition.Name] = record;
            }
            Sequences = new SequenceTable(DataFiles.LoadSequences(DataFolder), recordsByName);
            Current = this;
        }

        /// <summary>The store created last; gives Dlg and ResourceServer their data folder.</summary>
        internal static AppletItemManager Current { get; private set; }

        public string DataFolder { get; private set; }

        internal IDeviceChannel Device { get; private set; }

        /// <summary>The generic DTM this store belongs to (null when used on its own).</summary>
        internal GenericDtm Owner { get; set; }

        internal List<DTGRecord> Records { get; } = new List<DTGRecord>();

        internal SequenceTable Sequences { get; }

        internal List<DTGMenu> Menus { get; } = new List<DTGMenu>();

        /// <summary>The sequence objects the views registered (DTGSequenceManager.RegisterSequence).</summary>
        internal List<DTGSequence> RegisteredSequences { get; } = new List<DTGSequence>();

        /// <summary>Connection state last passed to DTGMenuManager.EnableDisableMenus.</summary>
        internal ConnectState MenuConnectState { get; set; }

        /// <summary>Name of the sequence being executed, null when none runs.</summary>
        internal string RunningSequence { get; set; }

        /// <summary>Set by DOAction(Abort) on the running sequence.</summary>
        internal bool AbortRequested { get; set; }

        /// <summary>Records go to the device only while a device is present and the DTM is connected.</summary>
        internal bool IsConnected
        {
            get
            {
                if (Device == null)
                {
                    return false;
                }
                object value = GetValue(ConnectItem);
                try
                {
                    return value != null && Convert.ToInt32(value, CultureInfo.InvariantCulture) == (int)ConnectState.Connected;
                }
                catch (FormatException)
                {
                    return false;
                }
            }
        }

        /// <summary>Raised after a view was registered and accepted the manager (for the controls).</summary>
        internal event Action<IView, int> ViewRegistered;

        /// <summary>Raised before a view is destroyed by fncUnRegisterView (for the controls).</summary>
        internal event Action<IView> ViewUnregistered;

        /// <summary>Raised with the item's name after the views were notified of a change.</summary>
        internal event Action<string> ItemChanged;

        #region IAppletItemManager

        public ISequence GetISequenceInstance
        {
            get { return Sequences; }
        }

        public GeneralCodes GetItemHandle(string name, out int handle)
        {
            handle = -1;
            if (string.IsNullOrEmpty(name))
            {
                return GeneralCodes.Failed;
            }
            handle = GetOrCreate(name, null).Handle;
            return GeneralCodes.OK;
        }

        public GeneralCodes fncGetAsString(int handle, ref string value, bool shadow = false)
        {
            ItemSlot slot = Find(handle);
            if (slot == null)
            {
                return GeneralCodes.Failed;
            }
            value = ItemValues.ToText(slot.Value);
            return GeneralCodes.OK;
        }

        public GeneralCodes fncGetUIntValue(int handle, ref double value)
        {
            ItemSlot slot = Find(handle);
            if (slot == null)
            {
                return GeneralCodes.Failed;
            }
            object number;
            if (!ItemValues.TryCoerce(slot.Value, DataTypeId.Float, out number))
            {
                return GeneralCodes.Failed;
            }
            value = number == null ? 0.0 : (double)number;
            return GeneralCodes.OK;
        }

        public GeneralCodes fncPutOctetsValue(int handle, ref int[] value)
        {
            return PutValue(handle, value);
        }

        public GeneralCodes fncPutStringValue(int handle, string value)
        {
            return PutValue(handle, value);
        }

        public GeneralCodes fncPutValueAsString(int handle, string value)
        {
            return PutValue(handle, value);
        }

        public GeneralCodes fncPutUIntValue(int handle, uint value)
        {
            return PutValue(handle, (long)value);
        }

        public GeneralCodes fncRegisterView(IView view)
        {
            if (view == null)
            {
                return GeneralCodes.Failed;
            }
            if (HandleOf(view) != 0)
            {
                return GeneralCodes.OK;
            }
            int viewHandle = _nextViewHandle++;
            _views[viewHandle] = view;
            ViewResult result;
            try
            {
                result = view.SetAppletItemManagRef(viewHandle, this);
            }
            catch (Exception ex)
            {
                DebugTrace.LogError(ComponentName, Severity.Error, "SetAppletItemManagRef of " + view.GetType().FullName + " failed: " + ex.Message);
                result = ViewResult.Error;
            }
            if (result != ViewResult.OK)
            {
                Forget(viewHandle);
                return GeneralCodes.Failed;
            }
            Action<IView, int> registered = ViewRegistered;
            if (registered != null)
            {
                registered(view, viewHandle);
            }
            // Initial update: the new view gets the current value of every item it registered, the cyclically
            // read items last (as their first read follows the registration). While connected, a value that is
            // still the data file's start value is not the device's: it goes with DataPut (not current).
            foreach (ItemSlot slot in _itemsByName.Values.OrderBy(entry => _cyclic.ContainsKey(entry.Name)).ToList())
            {
                if (slot.Views.Contains(viewHandle) && _views.ContainsKey(viewHandle))
                {
                    NotifyView(view, slot, IsConnected && slot.StartValue ? StateInfo.DataPut : 0);
                }
            }
            return GeneralCodes.OK;
        }

        public GeneralCodes fncUnRegisterView(IView view)
        {
            int viewHandle = HandleOf(view);
            if (viewHandle == 0)
            {
                return GeneralCodes.Failed;
            }
            Forget(viewHandle);
            Action<IView> unregistered = ViewUnregistered;
            if (unregistered != null)
            {
                unregistered(view);
            }
            // A function's control is released by the frame (PrepareToRelease); only pages and steps are destroyed.
            if (!(view is Jigfdt.Fdt100.IDtmActiveXControl))
            {
                view.Destroy();
            }
            return GeneralCodes.OK;
        }

        public GeneralCodes fncRegisterViewAtAppletItem(string name, bool shadow, int viewHandle, ref int itemHandle, short cycle, short userLong)
        {
            if (string.IsNullOrEmpty(name))
            {
                return GeneralCodes.Failed;
            }
            itemHandle = RegisterItem(name, null, viewHandle);
            return GeneralCodes.OK;
        }

        public GeneralCodes fncStartFormbyRef(ref IView view, string formName)
        {
            return fncRegisterView(view);
        }

        #endregion

        #region internal API (DTGSVItems, sequences, records, controls, GenericDtm)

        /// <summary>Definition from Items.xml, null if the item has none.</summary>
        internal ItemDefinition GetDefinition(string name)
        {
            ItemDefinition definition;
            return name != null && _definitions.TryGetValue(name, out definition) ? definition : null;
        }

        /// <summary>Creates the item if needed (with the default of <paramref name="hint"/>) and
        /// registers the view for its notifications. Returns the item handle.</summary>
        internal int RegisterItem(string name, DataTypeId? hint, int viewHandle)
        {
            ItemSlot slot = GetOrCreate(name, hint);
            slot.Views.Add(viewHandle);
            return slot.Handle;
        }

        internal void UnregisterItem(int itemHandle, int viewHandle)
        {
            ItemSlot slot = Find(itemHandle);
            if (slot != null)
            {
                slot.Views.Remove(viewHandle);
            }
        }

        /// <summary>True when the view registered the item.</summary>
        internal bool IsRegistered(string name, int viewHandle)
        {
            ItemSlot slot = Find(name);
            return slot != null && slot.Views.Contains(viewHandle);
        }

        internal bool Exists(string name)
        {
            return name != null && _itemsByName.ContainsKey(name);
        }

        internal object GetValue(string name)
        {
            ItemSlot slot = Find(name);
            return slot == null ? null : ItemValues.Copy(slot.Value);
        }

        /// <summary>The value last read from or written to the device (the shadow value).</summary>
        internal object GetDeviceValue(string name)
        {
            ItemSlot slot = Find(name);
            return slot == null ? null : ItemValues.Copy(slot.DeviceValue);
        }

        internal object GetOldValue(string name)
        {
            ItemSlot slot = Find(name);
            return slot == null ? null : ItemValues.Copy(slot.OldValue);
        }

        /// <summary>A put by a view: converted to the item's type, checked against limits and
        /// enumeration; on a change the views are notified (state info 0).</summary>
        internal GeneralCodes PutValue(string name, object value)
        {
            return Put(name, value, false);
        }

        internal GeneralCodes PutValue(int handle, object value)
        {
            ItemSlot slot = Find(handle);
            return slot == null ? GeneralCodes.Failed : Put(slot, value, false);
        }

        /// <summary>A value from the device or the frame: no checks, ends a pending edit and
        /// notifies the views (state info 0). In a cyclic read only the device value of an item
        /// with a pending edit or an unchanged value is set.</summary>
        internal void SetValue(string name, object value)
        {
            if (string.IsNullOrEmpty(name))
            {
                return;
            }
            ItemSlot slot = GetOrCreate(name, null);
            object stored = value;
            ItemDefinition definition = GetDefinition(name);
            if (definition != null && !ItemValues.TryCoerce(value, definition.DataType, out stored))
            {
                DebugTrace.LogError(ComponentName, Severity.Warning, "Value for " + name + " does not fit its type, stored as given");
                stored = value;
            }
            // A cyclic read leaves an edit not sent, and a control showing an unchanged value, as they are.
            if (_readingCyclic && (slot.EditPending || (!slot.StartValue && ItemValues.AreEqual(slot.Value, stored))))
            {
                slot.DeviceValue = ItemValues.Copy(stored);
                return;
            }
            slot.OldValue = slot.Value;
            slot.Value = ItemValues.Copy(stored);
            slot.DeviceValue = ItemValues.Copy(stored);
            slot.StartValue = false;
            slot.EditPending = false;
            Notify(slot, 0);
        }

        /// <summary>After a write the device accepted: the value is the device's value now.</summary>
        internal void WriteAccepted(string name)
        {
            ItemSlot slot = Find(name);
            if (slot != null)
            {
                slot.EditPending = false;
                slot.DeviceValue = ItemValues.Copy(slot.Value);
            }
        }

        /// <summary>A user's edit in a control: checked and stored like a put, and pending until
        /// CommitEdit or DiscardEdit.</summary>
        internal GeneralCodes EditValue(string name, object value)
        {
            return Put(name, value, true);
        }

        /// <summary>The pending edit of the item becomes a normal (committed) change.</summary>
        internal void CommitEdit(string name)
        {
            ItemSlot slot = Find(name);
            if (slot != null)
            {
                slot.EditPending = false;
                slot.Derived.ForEach(derived => CommitEdit(derived.Name));
                slot.Derived.Clear();
            }
        }

        /// <summary>Drops the pending edit: the value from before it comes back.</summary>
        internal void DiscardEdit(string name)
        {
            ItemSlot slot = Find(name);
            if (slot == null || !slot.EditPending)
            {
                return;
            }
            slot.EditPending = false;
            if (!ItemValues.AreEqual(slot.Value, slot.ValueBeforeEdit))
            {
                slot.OldValue = slot.Value;
                slot.Value = slot.ValueBeforeEdit;
                Notify(slot, 0);
            }
            slot.Derived.ForEach(derived => DiscardEdit(derived.Name));
            slot.Derived.Clear();
        }

        internal bool IsEditPending(string name)
        {
            ItemSlot slot = Find(name);
            return slot != null && slot.EditPending;
        }

        /// <summary>The value from before the pending edit.</summary>
        internal object GetValueBeforeEdit(string name)
        {
            ItemSlot slot = Find(name);
            return slot == null ? null : ItemValues.Copy(slot.ValueBeforeEdit);
        }

        /// <summary>The values and pending edits of the items of Items.xml, for RestoreValues.</summary>
        internal Dictionary<string, ItemSlot> SnapshotValues()
        {
            Dictionary<string, ItemSlot> values = new Dictionary<string, ItemSlot>(StringComparer.Ordinal);
            foreach (string name in _definitions.Keys)
            {
                ItemSlot slot = Find(name);
                ItemSlot copy = new ItemSlot();
                copy.Value = ItemValues.Copy(slot.Value);
                copy.EditPending = slot.EditPending;
                copy.ValueBeforeEdit = ItemValues.Copy(slot.ValueBeforeEdit);
                copy.Derived.AddRange(slot.Derived);
                values[name] = copy;
            }
            return values;
        }

        /// <summary>Puts the values and pending edits of a snapshot back; the views get each change.</summary>
        internal void RestoreValues(Dictionary<string, ItemSlot> values)
        {
            foreach (KeyValuePair<string, ItemSlot> entry in values)
            {
                ItemSlot slot = Find(entry.Key);
                slot.EditPending = entry.Value.EditPending;
                slot.ValueBeforeEdit = entry.Value.ValueBeforeEdit;
                slot.Derived.Clear();
                slot.Derived.AddRange(entry.Value.Derived);
                if (!ItemValues.AreEqual(slot.Value, entry.Value.Value))
                {
                    slot.OldValue = slot.Value;
                    slot.Value = ItemValues.Copy(entry.Value.Value);
                    Notify(slot, 0);
                }
            }
        }

        internal bool IsSequenceName(string name)
        {
            return name != null && Sequences.Contains(name);
        }

        internal void AddCyclic(string name)
        {
            int count;
            _cyclic.TryGetValue(name, out count);
            _cyclic[name] = count + 1;
        }

        internal void RemoveCyclic(string name)
        {
            int count;
            if (_cyclic.TryGetValue(name, out count))
            {
                if (count > 1)
                {
                    _cyclic[name] = count - 1;
                }
                else
                {
                    _cyclic.Remove(name);
                }
            }
        }

        /// <summary>
        /// One cycle of the cyclic reads: for each cyclically registered item, the first read-only record of
        /// Records.xml that reads it is sent once (records shared by several items once). Nothing happens
        /// while disconnected or while a sequence runs. Returns the number of records sent.
        /// </summary>
        internal int ReadCyclicItems()
        {
            if (!IsConnected || RunningSequence != null || _readingCyclic)
            {
                return 0;
            }
            List<DTGRecord> due = new List<DTGRecord>();
            foreach (string name in new List<string>(_cyclic.Keys))
            {
                DTGRecord record = Records.Find(r => r.WriteItems.Count == 0 && r.ReadItems.Contains(name));
                if (record != null && !due.Contains(record))
                {
                    due.Add(record);
                }
            }
            int sent = 0;
            _readingCyclic = true;
            try
            {
                foreach (DTGRecord record in due)
                {
                    // A notification of an earlier record may have ended the interest or started a sequence.
                    if (RunningSequence != null || !record.ReadItems.Exists(name => _cyclic.ContainsKey(name)))
                    {
                        continue;
                    }
                    record.Send();
                    sent++;
                }
            }
            finally
            {
                _readingCyclic = false;
            }
            return sent;
        }

        /// <summary>Runs a sequence without subscribers (every state continues by itself).</summary>
        internal GeneralCodes RunSequence(string name)
        {
            if (!IsSequenceName(name))
            {
                DebugTrace.LogError(ComponentName, Severity.Warning, "Unknown sequence " + name);
                return GeneralCodes.Failed;
            }
            return new DTGSequence(this, name).Force();
        }

        #endregion

        #region private

        private GeneralCodes Put(string name, object value, bool edit)
        {
            if (string.IsNullOrEmpty(name))
            {
                return GeneralCodes.Failed;
            }
            return Put(GetOrCreate(name, null), value, edit);
        }

        private GeneralCodes Put(ItemSlot slot, object value, bool edit)
        {
            object stored = value;
            ItemDefinition definition = GetDefinition(slot.Name);
            if (definition != null)
            {
                if (!ItemValues.TryCoerce(value, definition.DataType, out stored) || !IsValid(definition, stored))
                {
                    DebugTrace.LogError(ComponentName, Severity.Warning, "Value '" + ItemValues.ToText(value) + "' not valid for " + slot.Name);
                    return GeneralCodes.Failed;
                }
            }
            if (ItemValues.AreEqual(slot.Value, stored))
            {
                return GeneralCodes.OK;
            }
            // A put by a view while it is notified of an edit belongs to that edit.
            bool derived = !edit && _editing != null && _editing != slot;
            if ((edit || derived) && !slot.EditPending)
            {
                slot.EditPending = true;
                slot.ValueBeforeEdit = slot.Value;
                if (derived)
                {
                    _editing.Derived.Add(slot);
                }
            }
            slot.OldValue = slot.Value;
            slot.Value = ItemValues.Copy(stored);
            slot.StartValue = false;
            ItemSlot editing = _editing;
            _editing = edit ? slot : _editing;
            Notify(slot, 0);
            _editing = editing;
            return GeneralCodes.OK;
        }

        private static bool IsValid(ItemDefinition definition, object value)
        {
            if (value == null)
            {
                return true;
            }
            if (definition.DataType == DataTypeId.Integer || definition.DataType == DataTypeId.Float)
            {
                double number = Convert.ToDouble(value, CultureInfo.InvariantCulture);
                if ((definition.Min.HasValue && number < definition.Min.Value) || (definition.Max.HasValue && number > definition.Max.Value))
                {
                    return false;
                }
            }
            if (definition.DataType == DataTypeId.Integer && definition.Enumeration.Count > 0)
            {
                long number = (long)value;
                foreach (KeyValuePair<int, string> entry in definition.Enumeration)
                {
                    if (entry.Key == number)
                    {
                        return true;
                    }
                }
                return false;
            }
            return true;
        }

        private void Notify(ItemSlot slot, int stateInfo)
        {
            foreach (int viewHandle in new List<int>(slot.Views))
            {
                IView view;
                if (_views.TryGetValue(viewHandle, out view))
                {
                    NotifyView(view, slot, stateInfo);
                }
            }
            ItemChanged?.Invoke(slot.Name);
        }

        private static void NotifyView(IView view, ItemSlot slot, int stateInfo)
        {
            try
            {
                view.NotifyChanged(slot.Handle, false, stateInfo, 0);
            }
            catch (Exception ex)
            {
                DebugTrace.LogError(ComponentName, Severity.Error, "NotifyChanged of " + view.GetType().FullName + " for " + slot.Name + " failed: " + ex);
            }
        }

        private ItemSlot Find(string name)
        {
            ItemSlot slot;
            return name != null && _itemsByName.TryGetValue(name, out slot) ? slot : null;
        }

        private ItemSlot Find(int handle)
        {
            ItemSlot slot;
            return _itemsByHandle.TryGetValue(handle, out slot) ? slot : null;
        }

        private ItemSlot GetOrCreate(string name, DataTypeId? hint)
        {
            ItemSlot slot = Find(name);
            if (slot != null)
            {
                return slot;
            }
            slot = CreateSlot(name);
            if (hint.HasValue && hint.Value != DataTypeId.ByteArray)
            {
                slot.Value = ItemValues.Default(hint.Value);
                slot.DeviceValue = ItemValues.Default(hint.Value);
            }
            return slot;
        }

        private ItemSlot CreateSlot(string name)
        {
            ItemSlot slot = new ItemSlot();
            slot.Name = name;
            slot.Handle = _nextItemHandle++;
            _itemsByName[name] = slot;
            _itemsByHandle[slot.Handle] = slot;
            return slot;
        }

        private int HandleOf(IView view)
        {
            foreach (KeyValuePair<int, IView> entry in _views)
            {
                if (ReferenceEquals(entry.Value, view))
                {
                    return entry.Key;
                }
            }
            return 0;
        }

        private void Forget(int viewHandle)
        {
            _views.Remove(viewHandle);
            foreach (ItemSlot slot in _itemsByName.Values)
            {
                slot.Views.Remove(viewHandle);
            }
            RegisteredSequences.RemoveAll(sequence => sequence.ViewHandle == viewHandle);
        }

        internal sealed class ItemSlot
        {
            public string Name;
            public int Handle;
            public object Value;
            public object OldValue;
            public object DeviceValue;
            public bool EditPending;
            public bool StartValue;
            public readonly List<ItemSlot> Derived = new List<ItemSlot>();
            public object ValueBeforeEdit;
            public readonly HashSet<int> Views = new HashSet<int>();
        }

        #endregion
    }
}
