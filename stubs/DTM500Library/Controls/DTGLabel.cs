// Stand-in for the framework library's DTGLabel control (not the real library): a label that can show an item value.
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// A Label. Caption is its Text. With ObjectNameLabel set and registered it shows that item's value
    /// (SetPrecision decimals); LabelTextID and ToolTipTextID are resource keys resolved when registered.
    /// </summary>
    public class DTGLabel : Label, IRegUnregister, IBoundControl
    {
        private readonly ItemBinder _binder;
        private ToolTip _toolTip;

        public DTGLabel()
        {
            _binder = new ItemBinder(this, OnItemChanged);
            LabelTextID = string.Empty;
            ToolTipTextID = string.Empty;
            ObjectNameLabel = string.Empty;
            SetPrecision = -1;
            AutoBinding.Attach(AppletItemManager.Current);
        }

        /// <summary>Same as Text.</summary>
        public string Caption
        {
            get { return Text; }
            set { Text = value; }
        }

        public string LabelTextID { get; set; }

        public string ToolTipTextID { get; set; }

        public string ObjectNameLabel { get; set; }

        public int SetPrecision { get; set; }

        bool IBoundControl.HasObjectName
        {
            get { return !string.IsNullOrEmpty(ObjectNameLabel); }
        }

        ItemBinder IBoundControl.Binder
        {
            get { return _binder; }
        }

        public void Register(IAppletItemManager appletItemManager, IResource parentResource)
        {
            if (string.IsNullOrEmpty(ObjectNameLabel))
            {
                Text = ItemBinder.TextOr(parentResource, LabelTextID, Text);
            }
            if (!string.IsNullOrEmpty(ToolTipTextID))
            {
                if (_toolTip == null)
                {
                    _toolTip = new ToolTip();
                }
                _toolTip.SetToolTip(this, ItemBinder.ResolveText(parentResource, ToolTipTextID));
            }
            _binder.Bind(appletItemManager, parentResource, ObjectNameLabel);
            ShowValue();
        }

        public void UnRegister()
        {
            _binder.Unbind();
        }

        /// <summary>Commits a pending edit of the shown item (a label makes none itself).</summary>
        public void CommitParameterChange()
        {
            _binder.Commit(SetPrecision);
        }

        private void OnItemChanged(string name)
        {
            if (name == ObjectNameLabel)
            {
                ShowValue();
            }
        }

        private void ShowValue()
        {
            if (_binder.IsBound && !string.IsNullOrEmpty(ObjectNameLabel))
            {
                Text = _binder.Format(_binder.GetValue(ObjectNameLabel), ObjectNameLabel, SetPrecision);
            }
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
