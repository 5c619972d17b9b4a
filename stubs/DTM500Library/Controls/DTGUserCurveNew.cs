// Stand-in for the framework library's DTGUserCurveNew control (not the real library): an X/Y point table editor.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// Editor of a user curve: up to MaxNoOfRows X/Y points, bound to the array items ObjectNameX and
    /// ObjectNameY and the count item ObjectNamePointCount. A valid table (typed, or handed in through
    /// DisplayUserCurve) goes into the items at once, pending until CommitParameterChange / the
    /// handler's CommitDataChanges; an invalid one stays in the table, marked invalid.
    /// The Read/Write buttons raise ReadUserCurve/WriteUserCurve (Write commits first); Load raises
    /// OnImportAndLoadfromDB.
    /// </summary>
    public class DTGUserCurveNew : UserControl, IRegUnregister, IBoundControl
    {
        private const int RowHeight = 24;
        private static readonly Color InvalidColor = Color.MistyRose;

        private readonly Label _caption = new Label();
        private readonly Panel _table = new Panel();
        private readonly Button _readButton = new Button();
        private readonly Button _writeButton = new Button();
        private readonly Button _loadButton = new Button();
        private readonly List<TextBox> _xBoxes = new List<TextBox>();
        private readonly List<TextBox> _yBoxes = new List<TextBox>();
        private readonly ItemBinder _binder;
        private Label _xTitle;
        private Label _yTitle;
        private string _captionId = string.Empty;
        private string _xAxisTitle = "X";
        private string _yAxisTitle = "Y";
        private int _maxNoOfRows = 6;
        private bool _updating;

        public DTGUserCurveNew()
        {
            _binder = new ItemBinder(this, OnItemChanged);
            _caption.SetBounds(0, 0, 300, 20);
            _caption.Font = new Font(Font, FontStyle.Bold);
            _table.Location = new Point(0, 24);
            _table.AutoScroll = true;
            _readButton.Text = "Read";
            _writeButton.Text = "Write";
            _loadButton.Text = "Load";
            _readButton.Click += (s, e) => OnReadClick();
            _writeButton.Click += (s, e) => OnWriteClick();
            _loadButton.Click += (s, e) => Raise(OnImportAndLoadfromDB);
            _readButton.Visible = false;
            _writeButton.Visible = false;
            Controls.Add(_caption);
            Controls.Add(_table);
            Controls.Add(_readButton);
            Controls.Add(_writeButton);
            Controls.Add(_loadButton);
            ObjectNameX = string.Empty;
            ObjectNameY = string.Empty;
            ObjectNamePointCount = string.Empty;
            ObjectNameFixedCurves = string.Empty;
            X_MinValue = double.MinValue;
            X_MaxValue = double.MaxValue;
            Y_MinValue = double.MinValue;
            Y_MaxValue = double.MaxValue;
            BuildRows();
            AutoBinding.Attach(AppletItemManager.Current);
        }

        /// <summary>The Read button was clicked: the screen starts its read sequence.</summary>
        public event EventHandler ReadUserCurve;

        /// <summary>The Write button was clicked (after the edits were committed): the screen starts its write sequence.</summary>
        public event EventHandler WriteUserCurve;

        /// <summary>The Load button was clicked: the screen hands a curve in through DisplayUserCurve.</summary>
        public event EventHandler OnImportAndLoadfromDB;

        #region properties

        public EnumCurveMode CurveMode { get; set; }

        public EnumFreeCurveStartupMode FreeCurveStartupMode { get; set; }

        public bool CurveReadyForDownload { get; set; }

        public int HelpContextID { get; set; }

        public bool EnableReadCmdItem
        {
            get { return _readButton.Enabled; }
            set { _readButton.Enabled = value; }
        }

        public bool EnableWriteCmdItem
        {
            get { return _writeButton.Enabled; }
            set { _writeButton.Enabled = value; }
        }

        public bool VisibleReadWriteCmdItems
        {
            get { return _readButton.Visible; }
            set
            {
                _readButton.Visible = value;
                _writeButton.Visible = value;
            }
        }

        /// <summary>Number of point rows of the table.</summary>
        public int MaxNoOfRows
        {
            get { return _maxNoOfRows; }
            set
            {
                _maxNoOfRows = Math.Max(1, value);
                BuildRows();
            }
        }

        public bool MaxNoOfRowsNeeded { get; set; }

        public string ObjectNameX { get; set; }

        public string ObjectNameY { get; set; }

        public string ObjectNamePointCount { get; set; }

        public string ObjectNameFixedCurves { get; set; }

        /// <summary>Caption (literal text or resource key, resolved when registered).</summary>
        public string UserCurveCaptionID
        {
            get { return _captionId; }
            set
            {
                _captionId = value ?? string.Empty;
                _caption.Text = _captionId;
            }
        }

        public string X_AxisTitle
        {
            get { return _xAxisTitle; }
            set
            {
                _xAxisTitle = value ?? string.Empty;
                _xTitle.Text = _xAxisTitle;
            }
        }

        public string Y_AxisTitle
        {
            get { return _yAxisTitle; }
            set
            {
                _yAxisTitle = value ?? string.Empty;
                _yTitle.Text = _yAxisTitle;
            }
        }

        /// <summary>False: two points must not have the same X.</summary>
        public bool X_DuplicatesAllowed { get; set; }

        public double X_MinValue { get; set; }

        public double X_MaxValue { get; set; }

        public double Y_MinValue { get; set; }

        public double Y_MaxValue { get; set; }

        /// <summary>StrictlyIncreasing: the Y values must rise from point to point.</summary>
        public EnumCurveBehaviour Y_CurveBehaviour { get; set; }

        #endregion

        #region binding

        bool IBoundControl.HasObjectName
        {
            get { return !string.IsNullOrEmpty(ObjectNameX) || !string.IsNullOrEmpty(ObjectNameY); }
        }

        ItemBinder IBoundControl.Binder
        {
            get { return _binder; }
        }

        public void Register(IAppletItemManager appletItemManager, IResource parentResource)
        {
            _caption.Text = ItemBinder.ResolveText(parentResource, _captionId);
            _xTitle.Text = ItemBinder.ResolveText(parentResource, _xAxisTitle);
            _yTitle.Text = ItemBinder.ResolveText(parentResource, _yAxisTitle);
            _binder.Bind(appletItemManager, parentResource, ObjectNameX, ObjectNameY, ObjectNamePointCount);
            ShowValue();
        }

        public void UnRegister()
        {
            _binder.Unbind();
            ApplyLook();
        }

        /// <summary>Commits the pending edits of the X/Y items and the count item.</summary>
        public void CommitParameterChange()
        {
            _binder.Commit(-1);
        }

        #endregion

        /// <summary>Shows a curve: curve[X][i], curve[Y][i] (enumRowValue). When bound, this is an edit.</summary>
        public void DisplayUserCurve(double[][] curve)
        {
            if (curve == null || curve.Length < 2 || curve[(int)enumRowValue.X] == null || curve[(int)enumRowValue.Y] == null)
            {
                return;
            }
            double[] xs = curve[(int)enumRowValue.X];
            double[] ys = curve[(int)enumRowValue.Y];
            ShowPoints(xs, ys, Math.Min(xs.Length, ys.Length));
            CellChanged(this, EventArgs.Empty);
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            int buttonLeft = Math.Max(ClientSize.Width - 85, 230);
            _caption.Width = Math.Max(buttonLeft - 5, 50);
            _table.Size = new Size(Math.Max(buttonLeft - 5, 50), Math.Max(ClientSize.Height - _table.Top, RowHeight));
            _readButton.SetBounds(buttonLeft, 24, 80, 23);
            _writeButton.SetBounds(buttonLeft, 52, 80, 23);
            _loadButton.SetBounds(buttonLeft, _readButton.Visible ? 80 : 24, 80, 23);
        }

        private void BuildRows()
        {
            string[] xs = new string[_xBoxes.Count];
            string[] ys = new string[_yBoxes.Count];
            for (int i = 0; i < _xBoxes.Count; i++)
            {
                xs[i] = _xBoxes[i].Text;
                ys[i] = _yBoxes[i].Text;
            }
            _table.SuspendLayout();
            _table.Controls.Clear();
            _xBoxes.Clear();
            _yBoxes.Clear();
            _xTitle = new Label { Text = _xAxisTitle, Location = new Point(40, 0), Size = new Size(90, 20) };
            _yTitle = new Label { Text = _yAxisTitle, Location = new Point(140, 0), Size = new Size(90, 20) };
            _table.Controls.Add(_xTitle);
            _table.Controls.Add(_yTitle);
            for (int i = 0; i < _maxNoOfRows; i++)
            {
                int top = 22 + i * RowHeight;
                _table.Controls.Add(new Label { Text = (i + 1).ToString(CultureInfo.InvariantCulture), Location = new Point(0, top + 3), Size = new Size(35, 20) });
                TextBox x = new TextBox { Location = new Point(40, top), Size = new Size(90, 20), TextAlign = HorizontalAlignment.Right };
                TextBox y = new TextBox { Location = new Point(140, top), Size = new Size(90, 20), TextAlign = HorizontalAlignment.Right };
                if (i < xs.Length)
                {
                    x.Text = xs[i];
                    y.Text = ys[i];
                }
                x.TextChanged += CellChanged;
                y.TextChanged += CellChanged;
                _xBoxes.Add(x);
                _yBoxes.Add(y);
                _table.Controls.Add(x);
                _table.Controls.Add(y);
            }
            _table.ResumeLayout();
        }

        private void OnItemChanged(string name)
        {
            if (name == ObjectNameX || name == ObjectNameY || name == ObjectNamePointCount)
            {
                ShowValue();
            }
        }

        /// <summary>Shows the items' points (dropping an invalid table).</summary>
        private void ShowValue()
        {
            _binder.Invalid = false;
            ApplyLook();
            if (!_binder.IsBound)
            {
                return;
            }
            double[] xs = StoredArray(ObjectNameX);
            double[] ys = StoredArray(ObjectNameY);
            int count = Math.Min(xs.Length, ys.Length);
            object stored = _binder.GetValue(ObjectNamePointCount);
            if (stored != null && !(stored is string && ((string)stored).Length == 0))
            {
                try
                {
                    count = Math.Min(count, Math.Max(0, Convert.ToInt32(stored, CultureInfo.InvariantCulture)));
                }
                catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is OverflowException)
                {
                    System.Diagnostics.Trace.WriteLine(Name + ": point count " + stored + " is no number");
                }
            }
            ShowPoints(xs, ys, count);
        }

        private void ShowPoints(double[] xs, double[] ys, int count)
        {
            _updating = true;
            try
            {
                for (int i = 0; i < _xBoxes.Count; i++)
                {
                    bool shown = i < count;
                    _xBoxes[i].Text = shown ? xs[i].ToString(CultureInfo.CurrentCulture) : string.Empty;
                    _yBoxes[i].Text = shown ? ys[i].ToString(CultureInfo.CurrentCulture) : string.Empty;
                }
            }
            finally
            {
                _updating = false;
            }
        }

        /// <summary>A valid table is an edit of the X/Y items and the count item; an invalid one stays local.</summary>
        private void CellChanged(object sender, EventArgs e)
        {
            if (_updating || !_binder.IsBound)
            {
                return;
            }
            double[] xs;
            double[] ys;
            _binder.SetValid(TryReadPoints(out xs, out ys)
                && _binder.Edit(ObjectNameX, xs) && _binder.Edit(ObjectNameY, ys) && _binder.Edit(ObjectNamePointCount, xs.Length));
            ApplyLook();
        }

        /// <summary>Reads the filled rows (from the top; an empty row ends the curve) and checks
        /// the limits, duplicate X and the Y behaviour.</summary>
        private bool TryReadPoints(out double[] xs, out double[] ys)
        {
            List<double> xList = new List<double>();
            List<double> yList = new List<double>();
            xs = null;
            ys = null;
            bool ended = false;
            for (int i = 0; i < _xBoxes.Count; i++)
            {
                string xText = _xBoxes[i].Text.Trim();
                string yText = _yBoxes[i].Text.Trim();
                if (xText.Length == 0 && yText.Length == 0)
                {
                    ended = true;
                    continue;
                }
                double x;
                double y;
                if (ended || !ValueText.TryParseNumber(xText, out x) || !ValueText.TryParseNumber(yText, out y))
                {
                    return false;
                }
                if (x < X_MinValue || x > X_MaxValue || y < Y_MinValue || y > Y_MaxValue)
                {
                    return false;
                }
                if (!X_DuplicatesAllowed && xList.Contains(x))
                {
                    return false;
                }
                if ((Y_CurveBehaviour & EnumCurveBehaviour.StrictlyIncreasing) != 0 && yList.Count > 0 && y <= yList[yList.Count - 1])
                {
                    return false;
                }
                xList.Add(x);
                yList.Add(y);
            }
            xs = xList.ToArray();
            ys = yList.ToArray();
            return true;
        }

        private double[] StoredArray(string name)
        {
            object value = _binder.GetValue(name);
            List<double> numbers = new List<double>();
            if (value == null)
            {
                return numbers.ToArray();
            }
            string text = value as string;
            IEnumerable sequence = text == null ? value as IEnumerable : null;
            try
            {
                if (sequence != null)
                {
                    foreach (object element in sequence)
                    {
                        numbers.Add(Convert.ToDouble(element, CultureInfo.InvariantCulture));
                    }
                }
                else if (text != null)
                {
                    foreach (string part in text.Split(new[] { ' ', ';', '\t' }, StringSplitOptions.RemoveEmptyEntries))
                    {
                        numbers.Add(double.Parse(part, NumberStyles.Float, CultureInfo.InvariantCulture));
                    }
                }
                else
                {
                    numbers.Add(Convert.ToDouble(value, CultureInfo.InvariantCulture));
                }
            }
            catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is OverflowException)
            {
                System.Diagnostics.Trace.WriteLine(Name + ": item " + name + " holds no numbers");
            }
            return numbers.ToArray();
        }

        private void OnReadClick()
        {
            // Reading replaces the table with the device's curve, so local edits are dropped.
            _binder.Discard();
            Raise(ReadUserCurve);
        }

        private void OnWriteClick()
        {
            CommitParameterChange();
            if (_binder.Invalid)
            {
                return;
            }
            Raise(WriteUserCurve);
        }

        private void Raise(EventHandler handler)
        {
            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }

        private void ApplyLook()
        {
            Color color = _binder.Invalid ? InvalidColor : SystemColors.Window;
            for (int i = 0; i < _xBoxes.Count; i++)
            {
                _xBoxes[i].BackColor = color;
                _yBoxes[i].BackColor = color;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                _binder.Unbind();
            }
            base.Dispose(disposing);
        }
    }
}
