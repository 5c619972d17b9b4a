// Stand-in for the framework library's control-to-item binding (not the real library): shared by the DTG controls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>What DTGCtrlItemHandler and AutoBinding need of a data-bound DTG control.</summary>
    internal interface IBoundControl : IRegUnregister
    {
        /// <summary>True when at least one ObjectName* property names an item.</summary>
        bool HasObjectName { get; }

        ItemBinder Binder { get; }
    }

    /// <summary>A DTG control whose fixed texts are resource keys (buttons, header, status bar).</summary>
    internal interface ILocalizable
    {
        void ApplyResources(IResource resource);
    }

    /// <summary>
    /// The IView of one DTG control. Bind registers it with the applet item manager; in
    /// SetAppletItemManagRef it creates the view's DTGSVItems and registers the item names; a
    /// NotifyChanged for one of them calls the control back on its own thread. A user's edit goes
    /// into the store at once (pending until Commit, undone by Discard); a text the control cannot
    /// store stays local and makes the control Invalid.
    /// </summary>
    internal sealed class ItemBinder : IView
    {
        private readonly Control _owner;
        private readonly Action<string> _changed;
        private readonly List<string> _names = new List<string>();
        private IAppletItemManager _mgr;
        private DTGSVItems _items;
        private IResource _resource;
        private DataState _reported;
        private string _editing;

        internal ItemBinder(Control owner, Action<string> changed)
        {
            _owner = owner;
            _changed = changed;
        }

        internal bool IsBound
        {
            get { return _items != null; }
        }

        /// <summary>Counts the Bind calls, so an owner can tell whether its binding is still the current one.</summary>
        internal int Generation { get; private set; }

        /// <summary>The control shows a text of its own that is not in the store (does not parse or was refused).</summary>
        internal bool Invalid { get; set; }

        /// <summary>The control's cycle time of a bound item (null or 0: none); an item with one is registered
        /// cyclically, so the DTM reads it from the device while connected.</summary>
        internal Func<string, short> CycleTime { get; set; }

        /// <summary>INVALIDDATAMODIFIED when Invalid, else VALIDDATAMODIFIED while a bound item has a
        /// pending edit, else NORMAL.</summary>
        internal DataState ModifiedState
        {
            get
            {
                if (Invalid)
                {
                    return DataState.DATASTATUS_INVALIDDATAMODIFIED;
                }
                AppletItemManager store = Store;
                return store != null && _names.Exists(store.IsEditPending)
                    ? DataState.DATASTATUS_VALIDDATAMODIFIED
                    : DataState.DATASTATUS_NORMAL;
            }
        }

        private AppletItemManager Store
        {
            get { return _items == null ? null : _items.Store; }
        }

        /// <summary>The resource given to Register, else the nearest parent control that is one.</summary>
        internal IResource Resource
        {
            get
            {
                if (_resource != null)
                {
                    return _resource;
                }
                for (Control c = _owner.Parent; c != null; c = c.Parent)
                {
                    IResource resource = c as IResource;
                    if (resource != null)
                    {
                        return resource;
                    }
                }
                return null;
            }
        }

        /// <summary>True when <paramref name="name"/> is an item: defined in the DTM's item list or
        /// already in its store. Other texts (a unit such as "%") are shown literally.</summary>
        internal static bool IsItem(IAppletItemManager mgr, string name)
        {
            if (string.IsNullOrEmpty(name))
            {
                return false;
            }
            AppletItemManager store = mgr as AppletItemManager;
            return store == null || store.GetDefinition(name) != null || store.Exists(name);
        }

        /// <summary>Registers the view for <paramref name="names"/> (replacing an earlier binding).</summary>
        internal void Bind(IAppletItemManager mgr, IResource resource, params string[] names)
        {
            Unbind();
            Generation++;
            _reported = DataState.DATASTATUS_NORMAL;
            _resource = resource;
            _names.Clear();
            foreach (string name in names)
            {
                if (!string.IsNullOrEmpty(name) && !_names.Contains(name))
                {
                    _names.Add(name);
                }
            }
            if (mgr == null || _names.Count == 0)
            {
                return;
            }
            AutoBinding.Attach(mgr);
            _mgr = mgr;
            if (mgr.fncRegisterView(this) != GeneralCodes.OK)
            {
                System.Diagnostics.Trace.WriteLine(_owner.Name + ": registration at the applet item manager failed");
                _mgr = null;
            }
        }

        internal void Unbind()
        {
            Invalid = false;
            IAppletItemManager mgr = _mgr;
            _mgr = null;
            if (mgr != null)
            {
                mgr.fncUnRegisterView(this);
            }
            DisposeItems();
        }

        internal ItemDefinition Definition(string name)
        {
            AppletItemManager store = _mgr as AppletItemManager;
            return store == null || string.IsNullOrEmpty(name) ? null : store.GetDefinition(name);
        }

        internal bool IsItem(string name)
        {
            return _mgr != null && IsItem(_mgr, name);
        }

        internal object GetValue(string name)
        {
            return _items == null || string.IsNullOrEmpty(name) ? null : _items.GetItemCurrentValue(name);
        }

        /// <summary>A user's edit: into the item at once, pending until Commit; true when stored (or
        /// no item is named). The control already shows the value, so the notification of this
        /// item during the edit is skipped: the text being typed stays as it is.</summary>
        internal bool Edit(string name, object value)
        {
            if (string.IsNullOrEmpty(name))
            {
                return true;
            }
            AppletItemManager store = Store;
            _editing = name;
            try
            {
                return store != null && store.EditValue(name, value) == GeneralCodes.OK;
            }
            finally
            {
                _editing = null;
            }
        }

        /// <summary>After a user's change: false keeps the control's text local and marks it invalid.</summary>
        internal void SetValid(bool valid)
        {
            Invalid = !valid;
            ReportState();
        }

        /// <summary>Commits the pending edits of the bound items; each changed value goes to the audit trail.</summary>
        internal void Commit(int precision)
        {
            AppletItemManager store = Store;
            if (store == null)
            {
                return;
            }
            foreach (string name in _names)
            {
                if (store.IsEditPending(name))
                {
                    string from = Format(store.GetValueBeforeEdit(name), name, precision);
                    string to = Format(GetValue(name), name, precision);
                    store.CommitEdit(name);
                    if (from != to)
                    {
                        ReportAudit(name, from, to);
                    }
                }
            }
            ReportState();
        }

        /// <summary>Drops the pending edits of the bound items (the store notifies the views of the
        /// values that come back) and an invalid text of the control.</summary>
        internal void Discard()
        {
            AppletItemManager store = Store;
            if (store == null)
            {
                return;
            }
            foreach (string name in _names)
            {
                store.DiscardEdit(name);
            }
            if (Invalid)
            {
                _changed(_names[0]);
            }
            ReportState();
        }

        /// <summary>Text of a bound item's value (see ValueText.Format).</summary>
        internal string Format(object value, string name, int precision)
        {
            return ValueText.Format(value, Definition(name), precision, Text);
        }

        /// <summary>Unit text: the unit item's value, else <paramref name="unitName"/> as literal text,
        /// else the unit resource, else <paramref name="captionUnit"/>, else the unit of the value item.</summary>
        internal string UnitText(string unitName, string unitTextId, string captionUnit, string valueName)
        {
            if (!IsBound)
            {
                return captionUnit;
            }
            if (!string.IsNullOrEmpty(unitName))
            {
                return IsItem(unitName) ? Format(GetValue(unitName), unitName, -1) : unitName;
            }
            if (!string.IsNullOrEmpty(unitTextId))
            {
                return Text(unitTextId);
            }
            if (!string.IsNullOrEmpty(captionUnit))
            {
                return captionUnit;
            }
            ItemDefinition definition = Definition(valueName);
            return definition == null ? string.Empty : Text(definition.Unit);
        }

        /// <summary>Text of a resource key; the key itself when there is no resource or no text.</summary>
        internal string Text(string key)
        {
            return ResolveText(Resource, key);
        }

        /// <summary>Text of a resource key; <paramref name="fallback"/> when there is no key or no text for it.</summary>
        internal static string TextOr(IResource resource, string key, string fallback)
        {
            string text = ResolveText(resource, key);
            return string.IsNullOrEmpty(key) || text == key ? fallback : text;
        }

        internal static string ResolveText(IResource resource, string key)
        {
            if (string.IsNullOrEmpty(key) || resource == null)
            {
                return key ?? string.Empty;
            }
            try
            {
                string text = resource.GetTextFromResource(key);
                return string.IsNullOrEmpty(text) ? key : text;
            }
            catch (Exception ex)
            {
                System.Diagnostics.Trace.WriteLine("Resource text " + key + ": " + ex.Message);
                return key;
            }
        }

        /// <summary>Tells the resource the control's ModifiedState (for its first item) when it changed.</summary>
        private void ReportState()
        {
            DataState state = ModifiedState;
            IResource resource = Resource;
            if (state == _reported || resource == null || _names.Count == 0)
            {
                return;
            }
            _reported = state;
            try
            {
                resource.UpdateParameterDataState(_names[0], state);
            }
            catch (Exception ex)
            {
                System.Diagnostics.Trace.WriteLine("UpdateParameterDataState " + _names[0] + ": " + ex.Message);
            }
        }

        private void ReportAudit(string objectName, string from, string to)
        {
            IResource resource = Resource;
            if (resource == null)
            {
                return;
            }
            try
            {
                resource.PerformAuditTrailVariableEvent(objectName, from, to);
            }
            catch (Exception ex)
            {
                System.Diagnostics.Trace.WriteLine("PerformAuditTrailVariableEvent " + objectName + ": " + ex.Message);
            }
        }

        ViewResult IView.Show()
        {
            return ViewResult.OK;
        }

        ViewResult IView.Hide()
        {
            return ViewResult.OK;
        }

        ViewResult IView.Destroy()
        {
            DisposeItems();
            return ViewResult.OK;
        }

        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            DisposeItems();
            _items = new DTGSVItems(clsAppletItemManager, lViewHandle);
            foreach (string name in _names)
            {
                ItemDefinition definition = Definition(name);
                // An unknown item is registered with the ByteArray hint, for which the store sets no
                // default: the item keeps whatever value its owner puts, or null.
                DataTypeId type = definition != null ? definition.DataType : DataTypeId.ByteArray;
                if (_items.Register(type, name, false, CycleTime == null ? 0 : CycleTime(name), 0, DTGSVItemType.Parameter) == null)
                {
                    System.Diagnostics.Trace.WriteLine(_owner.Name + ": cannot register item " + name);
                }
            }
            return ViewResult.OK;
        }

        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            if ((lStateInfo & StateInfo.Ignore) != 0 || _items == null)
            {
                return ViewResult.OK;
            }
            DTGSVItem item = _items.GetItemByHandle(lAppletItemHandle);
            if (item == null || item.ItemName == _editing)
            {
                return ViewResult.OK;
            }
            string name = item.ItemName;
            if (_owner.IsHandleCreated && _owner.InvokeRequired)
            {
                _owner.BeginInvoke(new Action(() => _changed(name)));
            }
            else
            {
                _changed(name);
            }
            return ViewResult.OK;
        }

        private void DisposeItems()
        {
            DTGSVItems items = _items;
            _items = null;
            if (items != null)
            {
                items.Dispose();
            }
        }
    }

    /// <summary>Text form of item values for the controls, and parsing of what the user typed.</summary>
    internal static class ValueText
    {
        /// <summary>Shown text of a value: the enumeration text, a number with
        /// <paramref name="precision"/> decimals (negative = as is), arrays space-separated.</summary>
        internal static string Format(object value, ItemDefinition definition, int precision, Func<string, string> text)
        {
            if (value == null)
            {
                return string.Empty;
            }
            if (definition != null && definition.Enumeration.Count > 0 && IsIntegral(value))
            {
                long number = Convert.ToInt64(value, CultureInfo.InvariantCulture);
                foreach (KeyValuePair<int, string> entry in definition.Enumeration)
                {
                    if (entry.Key == number)
                    {
                        return text(entry.Value);
                    }
                }
                return number.ToString(CultureInfo.CurrentCulture);
            }
            if (value is string)
            {
                return (string)value;
            }
            if (value is IEnumerable)
            {
                return ItemValues.ToText(value);
            }
            if (IsFloating(value) || (definition != null && definition.DataType == DataTypeId.Float && IsIntegral(value)))
            {
                double number = Convert.ToDouble(value, CultureInfo.InvariantCulture);
                return precision >= 0
                    ? number.ToString("F" + precision.ToString(CultureInfo.InvariantCulture), CultureInfo.CurrentCulture)
                    : number.ToString(CultureInfo.CurrentCulture);
            }
            return Convert.ToString(value, CultureInfo.CurrentCulture);
        }

        /// <summary>Parses <paramref name="text"/> for the item and checks type, enumeration and the
        /// limits (the item's Min/Max, narrowed by <paramref name="minLimit"/>/<paramref name="maxLimit"/> when set).</summary>
        internal static bool TryParse(string text, ItemDefinition definition, object current, Func<string, string> resolve,
            string minLimit, string maxLimit, out object value)
        {
            value = null;
            string trimmed = (text ?? string.Empty).Trim();
            if (definition != null && definition.Enumeration.Count > 0)
            {
                foreach (KeyValuePair<int, string> entry in definition.Enumeration)
                {
                    if (string.Equals(resolve(entry.Value), trimmed, StringComparison.CurrentCultureIgnoreCase)
                        || string.Equals(entry.Value, trimmed, StringComparison.OrdinalIgnoreCase))
                    {
                        value = entry.Key;
                        return true;
                    }
                }
                long code;
                if (long.TryParse(trimmed, NumberStyles.Integer, CultureInfo.InvariantCulture, out code))
                {
                    foreach (KeyValuePair<int, string> entry in definition.Enumeration)
                    {
                        if (entry.Key == code)
                        {
                            value = entry.Key;
                            return true;
                        }
                    }
                }
                return false;
            }
            DataTypeId type = definition != null ? definition.DataType : Infer(current);
            switch (type)
            {
                case DataTypeId.Integer:
                    {
                        double number;
                        if (!TryParseNumber(trimmed, out number) || number != Math.Floor(number)
                            || number < long.MinValue || number > long.MaxValue)
                        {
                            return false;
                        }
                        value = (long)number;
                        return InLimits(number, definition, minLimit, maxLimit);
                    }
                case DataTypeId.Float:
                    {
                        double number;
                        if (!TryParseNumber(trimmed, out number))
                        {
                            return false;
                        }
                        value = number;
                        return InLimits(number, definition, minLimit, maxLimit);
                    }
                case DataTypeId.Boolean:
                    {
                        bool flag;
                        if (bool.TryParse(trimmed, out flag))
                        {
                            value = flag;
                            return true;
                        }
                        if (trimmed == "0" || trimmed == "1")
                        {
                            value = trimmed == "1";
                            return true;
                        }
                        return false;
                    }
                case DataTypeId.ByteArray:
                    {
                        List<int> numbers = new List<int>();
                        foreach (string part in trimmed.Split(new[] { ' ', ',', ';', '\t' }, StringSplitOptions.RemoveEmptyEntries))
                        {
                            int number;
                            if (!int.TryParse(part, NumberStyles.Integer, CultureInfo.InvariantCulture, out number))
                            {
                                return false;
                            }
                            numbers.Add(number);
                        }
                        value = numbers.ToArray();
                        return true;
                    }
                default:
                    value = text ?? string.Empty;
                    return true;
            }
        }

        /// <summary>A number in the user's culture, else in the invariant culture (no group separators).</summary>
        internal static bool TryParseNumber(string text, out double number)
        {
            return double.TryParse(text, NumberStyles.Float, CultureInfo.CurrentCulture, out number)
                || double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out number);
        }

        internal static bool IsIntegral(object value)
        {
            return value is long || value is int || value is short || value is byte || value is sbyte
                || value is ulong || value is uint || value is ushort;
        }

        private static bool IsFloating(object value)
        {
            return value is double || value is float || value is decimal;
        }

        private static DataTypeId Infer(object current)
        {
            if (IsFloating(current))
            {
                return DataTypeId.Float;
            }
            if (IsIntegral(current))
            {
                return DataTypeId.Integer;
            }
            if (current is bool)
            {
                return DataTypeId.Boolean;
            }
            if (current is int[])
            {
                return DataTypeId.ByteArray;
            }
            return DataTypeId.String;
        }

        private static bool InLimits(double number, ItemDefinition definition, string minLimit, string maxLimit)
        {
            if (definition != null)
            {
                if ((definition.Min.HasValue && number < definition.Min.Value) || (definition.Max.HasValue && number > definition.Max.Value))
                {
                    return false;
                }
            }
            double limit;
            if (!string.IsNullOrEmpty(minLimit) && TryParseNumber(minLimit, out limit) && number < limit)
            {
                return false;
            }
            if (!string.IsNullOrEmpty(maxLimit) && TryParseNumber(maxLimit, out limit) && number > limit)
            {
                return false;
            }
            return true;
        }
    }

    /// <summary>
    /// Binds the DTG combos and value labels of a view registered with fncRegisterView that has no
    /// DTGCtrlItemHandler and no Register call for them (the calibration pages), and unbinds them when
    /// the view is unregistered.
    /// </summary>
    internal static class AutoBinding
    {
        private static readonly ConditionalWeakTable<AppletItemManager, object> Attached = new ConditionalWeakTable<AppletItemManager, object>();
        private static readonly ConditionalWeakTable<IView, List<KeyValuePair<IBoundControl, int>>> BoundByView =
            new ConditionalWeakTable<IView, List<KeyValuePair<IBoundControl, int>>>();

        /// <summary>Lets the controls bind the DTG combos and value labels of the views registered
        /// with <paramref name="mgr"/> without a handler. Safe to call repeatedly.</summary>
        internal static void Attach(IAppletItemManager mgr)
        {
            AppletItemManager store = mgr as AppletItemManager;
            object marker;
            if (store == null || Attached.TryGetValue(store, out marker))
            {
                return;
            }
            Attached.Add(store, new object());
            store.ViewRegistered += (view, handle) => OnViewRegistered(store, view);
            store.ViewUnregistered += OnViewUnregistered;
        }

        private static void OnViewRegistered(AppletItemManager store, IView view)
        {
            Control root = view as Control;
            if (root == null)
            {
                return;
            }
            List<IBoundControl> bound = new List<IBoundControl>();
            foreach (Control child in DTGCtrlItemHandler.ViewControls(root))
            {
                IBoundControl control = child as IBoundControl;
                if ((child is DTGLblCmbUnit || child is DTGLabel) && control.HasObjectName && !control.Binder.IsBound)
                {
                    bound.Add(control);
                }
            }
            if (bound.Count == 0)
            {
                return;
            }
            List<KeyValuePair<IBoundControl, int>> registrations = new List<KeyValuePair<IBoundControl, int>>();
            foreach (IBoundControl control in bound)
            {
                control.Register(store, view as IResource);
                registrations.Add(new KeyValuePair<IBoundControl, int>(control, control.Binder.Generation));
            }
            BoundByView.Remove(view);
            BoundByView.Add(view, registrations);
        }

        private static void OnViewUnregistered(IView view)
        {
            List<KeyValuePair<IBoundControl, int>> registrations;
            if (!BoundByView.TryGetValue(view, out registrations))
            {
                return;
            }
            BoundByView.Remove(view);
            foreach (KeyValuePair<IBoundControl, int> registration in registrations)
            {
                // A control registered again since (by a handler or its page) keeps that binding.
                if (registration.Key.Binder.Generation == registration.Value)
                {
                    registration.Key.UnRegister();
                }
            }
        }
    }
}
