// Stand-in for the framework library's DTGLabelTextUnit control (not the real library): caption, value text box, unit.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// A caption label, a TextBox and a unit label bound to one item (ObjectNameText) and its unit
    /// (ObjectNameUnit: an item, or literal text when it names no item). A typed text that parses
    /// and is valid goes into the item at once (pending until CommitParameterChange); any other
    /// text stays in the box, marked invalid.
    /// </summary>
    public class DTGLabelTextUnit : UserControl, IRegUnregister, IBoundControl
    {
        private static readonly Color InvalidColor = Color.MistyRose;

        private readonly Label _label = new Label();
        private readonly TextBox _textBox = new TextBox();
        private readonly Label _unit = new Label();
        private readonly ItemBinder _binder;
        private ToolTip _toolTip;
        private string _captionUnit = string.Empty;
        private Color _backColorControl = SystemColors.Window;
        private int _leftLabel;
        private int _leftText = 100;
        private int _leftUnit = 200;
        private int _widthLabel = 100;
        private int _textWidth = 100;
        private int _widthUnit = 50;
        private bool _updating;

        public DTGLabelTextUnit()
        {
            _binder = new ItemBinder(this, OnItemChanged);
            _binder.CycleTime = name => name == ObjectNameText ? CycleTimeText : CycleTimeUnit;
            _label.AutoSize = false;
            _unit.AutoSize = false;
            _label.TextAlign = ContentAlignment.MiddleLeft;
            _unit.TextAlign = ContentAlignment.MiddleLeft;
            _textBox.TextChanged += TextBoxTextChanged;
            Controls.Add(_label);
            Controls.Add(_textBox);
            Controls.Add(_unit);
            MinLimt = string.Empty;
            MaxLimt = string.Empty;
            ObjectNameText = string.Empty;
            ObjectNameUnit = string.Empty;
            ObjectNameDispVal = string.Empty;
            LabelTextId = string.Empty;
            UnitTextId = string.Empty;
            SetPrecision = -1;
            SetIcon = ParameterIcon.None;
            AutoBinding.Attach(AppletItemManager.Current);
        }

        #region texts

        /// <summary>The caption (label) text.</summary>
        public string CaptionLabel
        {
            get { return _label.Text; }
            set { _label.Text = value ?? string.Empty; }
        }

        /// <summary>The control's text is its caption.</summary>
        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        public override string Text
        {
            get { return CaptionLabel; }
            set { CaptionLabel = value; }
        }

        /// <summary>Literal unit text, shown when no unit item or unit resource applies.</summary>
        public string CaptionUnit
        {
            get { return _captionUnit; }
            set
            {
                _captionUnit = value ?? string.Empty;
                RefreshUnit();
            }
        }

        /// <summary>Resource key of the caption, resolved when registered.</summary>
        public string LabelTextId { get; set; }

        /// <summary>Resource key of the unit, resolved when registered.</summary>
        public string UnitTextId { get; set; }

        public string ToolTipText
        {
            get { return _toolTip == null ? string.Empty : _toolTip.GetToolTip(_textBox); }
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
                _toolTip.SetToolTip(_textBox, value ?? string.Empty);
                _toolTip.SetToolTip(_label, value ?? string.Empty);
            }
        }

        public Icon ToolTipIcon { get; set; }

        #endregion

        #region binding

        public string ObjectNameText { get; set; }

        public string ObjectNameUnit { get; set; }

        public string ObjectNameDispVal { get; set; }

        public short CycleTimeText { get; set; }

        public short CycleTimeUnit { get; set; }

        public bool RegisterStatusText { get; set; }

        public bool RegisterStatusUnit { get; set; }

        /// <summary>Decimals shown for a floating point value; -1 shows it as is.</summary>
        public int SetPrecision { get; set; }

        /// <summary>Lower limit (text) narrowing the item's own limits; empty = none.</summary>
        public string MinLimt { get; set; }

        /// <summary>Upper limit (text) narrowing the item's own limits; empty = none.</summary>
        public string MaxLimt { get; set; }

        public ParameterIcon SetIcon { get; set; }

        public bool ShowIcon { get; set; }

        public bool SuppressResize { get; set; }

        bool IBoundControl.HasObjectName
        {
            get { return !string.IsNullOrEmpty(ObjectNameText) || !string.IsNullOrEmpty(ObjectNameUnit); }
        }

        ItemBinder IBoundControl.Binder
        {
            get { return _binder; }
        }

        /// <summary>Binds the control to ObjectNameText/ObjectNameUnit and resolves its resource texts
        /// through <paramref name="parentResource"/>. Registering again replaces the earlier binding.</summary>
        public void Register(IAppletItemManager appletItemManager, IResource parentResource)
        {
            CaptionLabel = ItemBinder.TextOr(parentResource, LabelTextId, CaptionLabel);
            _binder.Bind(appletItemManager, parentResource, ObjectNameText, ItemBinder.IsItem(appletItemManager, ObjectNameUnit) ? ObjectNameUnit : null);
            ShowValue();
            RefreshUnit();
        }

        public void UnRegister()
        {
            _binder.Unbind();
            ApplyLook();
        }

        /// <summary>Commits the pending edit of the item (an invalid text stays as it is).</summary>
        public void CommitParameterChange()
        {
            _binder.Commit(SetPrecision);
        }

        #endregion

        #region text box and layout properties

        public bool AcceptsReturn
        {
            get { return _textBox.AcceptsReturn; }
            set { _textBox.AcceptsReturn = value; }
        }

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

        public CharacterCasing CharacterCasing
        {
            get { return _textBox.CharacterCasing; }
            set { _textBox.CharacterCasing = value; }
        }

        public bool HideSelection
        {
            get { return _textBox.HideSelection; }
            set { _textBox.HideSelection = value; }
        }

        public string[] Lines
        {
            get { return _textBox.Lines; }
            set
            {
                if (value != null && value.Length > 0)
                {
                    _textBox.Lines = value;
                }
            }
        }

        public int MaxLength
        {
            get { return _textBox.MaxLength; }
            set { _textBox.MaxLength = value; }
        }

        public bool Multiline
        {
            get { return _textBox.Multiline; }
            set
            {
                _textBox.Multiline = value;
                PerformLayout();
            }
        }

        public char PasswordChar
        {
            get { return _textBox.PasswordChar; }
            set { _textBox.PasswordChar = value; }
        }

        public bool ReadOnly
        {
            get { return _textBox.ReadOnly; }
            set
            {
                _textBox.ReadOnly = value;
                ApplyLook();
            }
        }

        public ScrollBars ScrollBars
        {
            get { return _textBox.ScrollBars; }
            set { _textBox.ScrollBars = value; }
        }

        public HorizontalAlignment TextAlign
        {
            get { return _textBox.TextAlign; }
            set { _textBox.TextAlign = value; }
        }

        public bool UseSystemPasswordChar
        {
            get { return _textBox.UseSystemPasswordChar; }
            set { _textBox.UseSystemPasswordChar = value; }
        }

        public bool WordWrap
        {
            get { return _textBox.WordWrap; }
            set { _textBox.WordWrap = value; }
        }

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

        public int LeftText
        {
            get { return _leftText; }
            set
            {
                _leftText = value;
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

        public int TextWidth
        {
            get { return _textWidth; }
            set
            {
                _textWidth = value;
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
            int textHeight = _textBox.Multiline ? height : _textBox.PreferredHeight;
            _textBox.SetBounds(_leftText, Math.Max((height - textHeight) / 2, 0), Math.Max(_textWidth, 1), textHeight);
            _unit.SetBounds(_leftUnit, 0, Math.Max(_widthUnit, 0), height);
        }

        private void OnItemChanged(string name)
        {
            if (name == ObjectNameText)
            {
                ShowValue();
            }
            if (name == ObjectNameText || name == ObjectNameUnit)
            {
                RefreshUnit();
            }
        }

        /// <summary>Shows the item's value (dropping an invalid text).</summary>
        private void ShowValue()
        {
            _binder.Invalid = false;
            ApplyLook();
            if (_binder.IsBound && !string.IsNullOrEmpty(ObjectNameText))
            {
                SetText(_binder.Format(_binder.GetValue(ObjectNameText), ObjectNameText, SetPrecision));
            }
        }

        private void RefreshUnit()
        {
            _unit.Text = _binder.UnitText(ObjectNameUnit, UnitTextId, _captionUnit, ObjectNameText);
        }

        private void SetText(string text)
        {
            _updating = true;
            try
            {
                _textBox.Text = text;
            }
            finally
            {
                _updating = false;
            }
        }

        /// <summary>A typed text that parses and is valid is an edit of the item; any other text stays local, invalid.</summary>
        private void TextBoxTextChanged(object sender, EventArgs e)
        {
            if (_updating || !_binder.IsBound || string.IsNullOrEmpty(ObjectNameText))
            {
                return;
            }
            object value;
            _binder.SetValid(ValueText.TryParse(_textBox.Text, _binder.Definition(ObjectNameText), _binder.GetValue(ObjectNameText),
                _binder.Text, MinLimt, MaxLimt, out value) && _binder.Edit(ObjectNameText, value));
            ApplyLook();
        }

        private void ApplyLook()
        {
            _textBox.BackColor = _binder.Invalid ? InvalidColor : (_textBox.ReadOnly ? SystemColors.Control : _backColorControl);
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
    }
}
