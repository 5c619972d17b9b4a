// Stand-in for the framework library's control-to-item binding (not the real library): shared by the DTG controls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>What DTGCtrlItemHandler needs of a data-bound DTG control.</summary>
    internal interface IBoundControl : IRegUnregister
    {
        /// <summary>True when at least one ObjectName* property names an item.</summary>
        bool HasObjectName { get; }

        bool IsBound { get; }

        /// <summary>Counts the Register calls, so an owner can tell whether its binding is still the current one.</summary>
        int BindingGeneration { get; }

        void DiscardChanges();

        DataState ModifiedState { get; }
    }

    /// <summary>A DTG control whose fixed texts are resource keys (buttons, header, status bar).</summary>
    internal interface ILocalizable
    {
        void ApplyResources(IResource resource);
    }

    /// <summary>
    /// The IView of one DTG control. Bind registers it with the applet item manager; in
    /// SetAppletItemManagRef it creates the view's DTGSVItems and registers the item names; a
    /// NotifyChanged for one of them calls the control back on its own thread.
    /// </summary>
    internal sealed class ItemBinder : IView
    {
        private readonly Control _owner;
        private readonly Action<string> _changed;
        private readonly List<string> _names = new List<string>();
        private IAppletItemManager _mgr;
        private DTGSVItems _items;
        private IResource _resource;

        internal ItemBinder(Control owner, Action<string> changed)
        {
            _owner = owner;
            _changed = changed;
        }

        internal bool IsBound
        {
            get { return _items != null; }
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
        internal void Bind(IAppletItemManager mgr, IResource resource, IEnumerable<string> names)
        {
            Unbind();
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
            DTGCtrlItemHandler.AttachTo(mgr);
            _mgr = mgr;
            if (mgr.fncRegisterView(this) != GeneralCodes.OK)
            {
                System.Diagnostics.Trace.WriteLine(_owner.Name + ": registration at the applet item manager failed");
                _mgr = null;
            }
        }

        internal void Unbind()
        {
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

        internal GeneralCodes PutValue(string name, object value)
        {
            return _items == null ? GeneralCodes.Failed : _items.PutItemValue(name, value);
        }

        /// <summary>Text of a resource key; the key itself when there is no resource or no text.</summary>
        internal string Text(string key)
        {
            return ResolveText(Resource, key);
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

        internal void ReportState(string objectName, DataState state)
        {
            IResource resource = Resource;
            if (resource == null || string.IsNullOrEmpty(objectName))
            {
                return;
            }
            try
            {
                resource.UpdateParameterDataState(objectName, state);
            }
            catch (Exception ex)
            {
                System.Diagnostics.Trace.WriteLine("UpdateParameterDataState " + objectName + ": " + ex.Message);
            }
        }

        internal void ReportAudit(string objectName, string from, string to)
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
            AppletItemManager store = clsAppletItemManager as AppletItemManager;
            foreach (string name in _names)
            {
                ItemDefinition definition = store == null ? null : store.GetDefinition(name);
                // An unknown item is registered with the ByteArray hint, for which the store sets no
                // default: the item keeps whatever value its owner puts, or null.
                DataTypeId type = definition != null ? definition.DataType : DataTypeId.ByteArray;
                if (_items.Register(type, name, false, DTGSVItemType.Parameter) == null)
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
            if (item == null)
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
            bool isFloat = value is double || value is float || value is decimal
                || (definition != null && definition.DataType == DataTypeId.Float && IsIntegral(value));
            if (isFloat)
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

        private static DataTypeId Infer(object current)
        {
            if (current is double || current is float || current is decimal)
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

        internal static void Attach(AppletItemManager store)
        {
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
            Collect(root, bound);
            if (bound.Count == 0)
            {
                return;
            }
            List<KeyValuePair<IBoundControl, int>> registrations = new List<KeyValuePair<IBoundControl, int>>();
            foreach (IBoundControl control in bound)
            {
                control.Register(store, view as IResource);
                registrations.Add(new KeyValuePair<IBoundControl, int>(control, control.BindingGeneration));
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
                if (registration.Key.BindingGeneration == registration.Value)
                {
                    registration.Key.UnRegister();
                }
            }
        }

        private static void Collect(Control parent, List<IBoundControl> bound)
        {
            foreach (Control child in parent.Controls)
            {
                if (child is DTGCtrlItemHandler)
                {
                    continue;
                }
                IBoundControl control = child as IBoundControl;
                if ((child is DTGLblCmbUnit || child is DTGLabel) && control.HasObjectName && !control.IsBound)
                {
                    bound.Add(control);
                }
                else if (control == null)
                {
                    Collect(child, bound);
                }
            }
        }
    }
}
