// Stand-in for the framework library's DTGLblCmbUnit control (not the real library): caption, enumeration combo box, unit.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// A caption label, a ComboBox listing the enumeration texts of one item (ObjectNameCombo) and a
    /// unit label. Text is the text of the shown value; a selection is an edit that goes into the
    /// item at once (pending until CommitParameterChange or the handler's CommitDataChanges).
    /// </summary>
    public class DTGLblCmbUnit : UserControl, IRegUnregister, IBoundControl
    {
        private static readonly Color InvalidColor = Color.MistyRose;

        private readonly Label _label = new Label();
        private readonly ComboBox _combo = new ComboBox();
        private readonly Label _unit = new Label();
        private readonly ItemBinder _binder;
        private ToolTip _toolTip;
        private IResource _filledWith;
        private bool _filled;
        private string _captionUnit = string.Empty;
        private Color _backColorControl = SystemColors.Window;
        private int _leftLabel;
        private int _leftCombo = 100;
        private int _leftUnit = 200;
        private int _widthLabel = 100;
        private int _comboWidth = 100;
        private int _widthUnit = 50;
        private bool _editable = true;
        private bool _updating;

        public DTGLblCmbUnit()
        {
            _binder = new ItemBinder(this, OnItemChanged);
            _label.AutoSize = false;
            _unit.AutoSize = false;
            _label.TextAlign = ContentAlignment.MiddleLeft;
            _unit.TextAlign = ContentAlignment.MiddleLeft;
            _combo.DropDownStyle = ComboBoxStyle.DropDownList;
            _combo.SelectedIndexChanged += ComboSelectedIndexChanged;
            Controls.Add(_label);
            Controls.Add(_combo);
            Controls.Add(_unit);
            ObjectNameCombo = string.Empty;
            ObjectNameUnit = string.Empty;
            LabelTextId = string.Empty;
            UnitTextId = string.Empty;
            SetIcon = ComboParameterIcon.None;
            AutoBinding.Attach(AppletItemManager.Current);
        }

        #region texts

        public string CaptionLabel
        {
            get { return _label.Text; }
            set { _label.Text = value ?? string.Empty; }
        }

        public string CaptionUnit
        {
            get { return _captionUnit; }
            set
            {
                _captionUnit = value ?? string.Empty;
                RefreshUnit();
            }
        }

        /// <summary>The text of the value shown (the selected enumeration text). Setting it selects
        /// the entry with that text, as the user would.</summary>
        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        public override string Text
        {
            get
            {
                object selected = _combo.SelectedItem;
                return selected == null ? string.Empty : selected.ToString();
            }
            set
            {
                for (int i = 0; i < _combo.Items.Count; i++)
                {
                    if (string.Equals(_combo.Items[i].ToString(), value, StringComparison.CurrentCulture))
                    {
                        _combo.SelectedIndex = i;
                        return;
                    }
                }
            }
        }

        public string LabelTextId { get; set; }

        public string UnitTextId { get; set; }

        public string ToolTipText
        {
            get { return _toolTip == null ? string.Empty : _toolTip.GetToolTip(_combo); }
            set
            {
                if (string.IsNullOrEmpty(value) && _toolTip == null)
                {
                    return;
                }
                if (_toolTip == null)
                {
                    _toolTip = new ToolTip();
                }
                _toolTip.SetToolTip(_combo, value ?? string.Empty);
                _toolTip.SetToolTip(_label, value ?? string.Empty);
            }
        }

        public Icon ToolTipIcon { get; set; }

        #endregion

        #region binding

        public string ObjectNameCombo { get; set; }

        public string ObjectNameUnit { get; set; }

        public short CycleTimeCombo { get; set; }

        public bool RegisterStatusCombo { get; set; }

        public bool RegisterStatusUnit { get; set; }

        public ComboParameterIcon SetIcon { get; set; }

        public bool ShowIcon { get; set; }

        public bool SuppressResize { get; set; }

        bool IBoundControl.HasObjectName
        {
            get { return !string.IsNullOrEmpty(ObjectNameCombo) || !string.IsNullOrEmpty(ObjectNameUnit); }
        }

        ItemBinder IBoundControl.Binder
        {
            get { return _binder; }
        }

        /// <summary>Binds the combo to ObjectNameCombo (and the unit to ObjectNameUnit); registering
        /// again replaces the earlier binding.</summary>
        public void Register(IAppletItemManager appletItemManager, IResource parentResource)
        {
            CaptionLabel = ItemBinder.TextOr(parentResource, LabelTextId, CaptionLabel);
            _filled = false;
            _binder.Bind(appletItemManager, parentResource, ObjectNameCombo, ItemBinder.IsItem(appletItemManager, ObjectNameUnit) ? ObjectNameUnit : null);
            ShowValue();
            RefreshUnit();
        }

        public void UnRegister()
        {
            _binder.Unbind();
            ApplyLook();
        }

        /// <summary>Commits the pending edit of the item.</summary>
        public void CommitParameterChange()
        {
            _binder.Commit(-1);
        }

        #endregion

        #region combo and layout properties

        public ContentAlignment AlignmentLabel
        {
            get { return _label.TextAlign; }
            set { _label.TextAlign = value; }
        }

        public ContentAlignment AlignmentUnit
        {
            get { return _unit.TextAlign; }
            set { _unit.TextAlign = value; }
        }

        public AutoCompleteMode AutoCompleteMode { get; set; }

        public AutoCompleteSource AutoCompleteSource { get; set; }

        public Color BackColorControl
        {
            get { return _backColorControl; }
            set
            {
                _backColorControl = value;
                ApplyLook();
            }
        }

        /// <summary>Kept for the designer; the entries always come from the item's enumeration.</summary>
        public object DataSource { get; set; }

        public DrawMode DrawMode { get; set; }

        public int DropDownHeight { get; set; }

        public ComboBoxStyle DropDownStyle
        {
            get { return _combo.DropDownStyle; }
            set { _combo.DropDownStyle = value; }
        }

        public int DropDownWidth
        {
            get { return _combo.DropDownWidth; }
            set
            {
                if (value > 0)
                {
                    _combo.DropDownWidth = value;
                }
            }
        }

        /// <summary>False makes the combo read-only (disabled).</summary>
        public bool Editable
        {
            get { return _editable; }
            set
            {
                _editable = value;
                _combo.Enabled = value;
            }
        }

        public FlatStyle FlatStyle
        {
            get { return _combo.FlatStyle; }
            set { _combo.FlatStyle = value; }
        }

        public IFormatProvider FormatInfo { get; set; }

        public bool FormattingEnabled { get; set; }

        public bool IntegralHeight { get; set; }

        public int ItemHeight { get; set; }

        public int MaxDropDownItems
        {
            get { return _combo.MaxDropDownItems; }
            set
            {
                if (value >= 1 && value <= 100)
                {
                    _combo.MaxDropDownItems = value;
                }
            }
        }

        public int MaxLength { get; set; }

        /// <summary>Index of the shown entry; setting it is a selection by code (an edit).</summary>
        public int SelectedIndex
        {
            get { return _combo.SelectedIndex; }
            set
            {
                if (value >= -1 && value < _combo.Items.Count)
                {
                    _combo.SelectedIndex = value;
                }
            }
        }

        /// <summary>Kept for the designer (always null there).</summary>
        public object SelectedItem { get; set; }

        /// <summary>Kept for the designer (always null there).</summary>
        public object SelectedValue { get; set; }

        public bool Sorted { get; set; }

        public bool VisibleLabel
        {
            get { return _label.Visible; }
            set { _label.Visible = value; }
        }

        public bool VisibleUnit
        {
            get { return _unit.Visible; }
            set { _unit.Visible = value; }
        }

        public int LeftLabel
        {
            get { return _leftLabel; }
            set
            {
                _leftLabel = value;
                PerformLayout();
            }
        }

        public int LeftCombo
        {
            get { return _leftCombo; }
            set
            {
                _leftCombo = value;
                PerformLayout();
            }
        }

        public int LeftUnit
        {
            get { return _leftUnit; }
            set
            {
                _leftUnit = value;
                PerformLayout();
            }
        }

        public int WidthLabel
        {
            get { return _widthLabel; }
            set
            {
                _widthLabel = value;
                PerformLayout();
            }
        }

        public int ComboWidth
        {
            get { return _comboWidth; }
            set
            {
                _comboWidth = value;
                PerformLayout();
            }
        }

        public int WidthUnit
        {
            get { return _widthUnit; }
            set
            {
                _widthUnit = value;
                PerformLayout();
            }
        }

        #endregion

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            int height = Math.Max(ClientSize.Height, 1);
            _label.SetBounds(_leftLabel, 0, Math.Max(_widthLabel, 0), height);
            _combo.SetBounds(_leftCombo, 0, Math.Max(_comboWidth, 1), _combo.Height);
            _unit.SetBounds(_leftUnit, 0, Math.Max(_widthUnit, 0), height);
        }

        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            // Texts resolved through a parent resource may have become available.
            if (_binder.IsBound && !_binder.Invalid)
            {
                ShowValue();
                RefreshUnit();
            }
        }

        private void OnItemChanged(string name)
        {
            if (name == ObjectNameCombo)
            {
                ShowValue();
            }
            if (name == ObjectNameCombo || name == ObjectNameUnit)
            {
                RefreshUnit();
            }
        }

        /// <summary>Fills the entries from the item's enumeration (again when the resource changed)
        /// and selects the stored value.</summary>
        private void ShowValue()
        {
            _binder.Invalid = false;
            ApplyLook();
            if (!_binder.IsBound || string.IsNullOrEmpty(ObjectNameCombo))
            {
                return;
            }
            object stored = _binder.GetValue(ObjectNameCombo);
            ItemDefinition definition = _binder.Definition(ObjectNameCombo);
            IResource resource = _binder.Resource;
            bool enumerated = definition != null && definition.Enumeration.Count > 0;
            if (!_filled || resource != _filledWith || !enumerated)
            {
                _updating = true;
                try
                {
                    _combo.Items.Clear();
                    if (enumerated)
                    {
                        foreach (KeyValuePair<int, string> entry in definition.Enumeration)
                        {
                            _combo.Items.Add(new ComboEntry(entry.Key, _binder.Text(entry.Value), true));
                        }
                    }
                    else if (stored != null)
                    {
                        // No enumeration: the value itself is the only entry.
                        _combo.Items.Add(new ComboEntry(stored, _binder.Format(stored, ObjectNameCombo, -1), false));
                    }
                }
                finally
                {
                    _updating = false;
                }
                _filled = true;
                _filledWith = resource;
            }
            Select(stored);
        }

        private void Select(object value)
        {
            int index = -1;
            for (int i = 0; i < _combo.Items.Count; i++)
            {
                if (((ComboEntry)_combo.Items[i]).Matches(value))
                {
                    index = i;
                    break;
                }
            }
            _updating = true;
            try
            {
                _combo.SelectedIndex = index;
            }
            finally
            {
                _updating = false;
            }
        }

        private void RefreshUnit()
        {
            _unit.Text = _binder.UnitText(ObjectNameUnit, UnitTextId, _captionUnit, ObjectNameCombo);
        }

        /// <summary>A selected enumeration entry is an edit of the item; a refused one stays shown, invalid.</summary>
        private void ComboSelectedIndexChanged(object sender, EventArgs e)
        {
            ComboEntry entry = _combo.SelectedItem as ComboEntry;
            if (_updating || !_binder.IsBound || string.IsNullOrEmpty(ObjectNameCombo) || entry == null || !entry.IsValue)
            {
                return;
            }
            _binder.SetValid(_binder.Edit(ObjectNameCombo, entry.Value));
            ApplyLook();
        }

        private void ApplyLook()
        {
            _combo.BackColor = _binder.Invalid ? InvalidColor : _backColorControl;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                _binder.Unbind();
                if (_toolTip != null)
                {
                    _toolTip.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>One entry of the combo: an enumeration value and its text.</summary>
        private sealed class ComboEntry
        {
            internal ComboEntry(object value, string text, bool isValue)
            {
                Value = value;
                Text = text;
                IsValue = isValue;
            }

            internal object Value { get; private set; }

            internal string Text { get; private set; }

            /// <summary>True for an enumeration entry (selectable as a new value).</summary>
            internal bool IsValue { get; private set; }

            internal bool Matches(object value)
            {
                if (value == null || Value == null)
                {
                    return false;
                }
                if (ValueText.IsIntegral(value) && ValueText.IsIntegral(Value))
                {
                    return Convert.ToInt64(value, CultureInfo.InvariantCulture) == Convert.ToInt64(Value, CultureInfo.InvariantCulture);
                }
                return ItemValues.AreEqual(value, Value);
            }

            public override string ToString()
            {
                return Text;
            }
        }
    }
}
