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
        private int _generation;

        public DTGLabel()
        {
            _binder = new ItemBinder(this, OnItemChanged);
            LabelTextID = string.Empty;
            ToolTipTextID = string.Empty;
            ObjectNameLabel = string.Empty;
            SetPrecision = -1;
            DTGCtrlItemHandler.AttachTo(AppletItemManager.Current);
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

        bool IBoundControl.IsBound
        {
            get { return _binder.IsBound; }
        }

        int IBoundControl.BindingGeneration
        {
            get { return _generation; }
        }

        DataState IBoundControl.ModifiedState
        {
            get { return DataState.DATASTATUS_NORMAL; }
        }

        public void Register(IAppletItemManager appletItemManager, IResource parentResource)
        {
            _generation++;
            if (!string.IsNullOrEmpty(LabelTextID) && string.IsNullOrEmpty(ObjectNameLabel))
            {
                string text = ItemBinder.ResolveText(parentResource, LabelTextID);
                if (text != LabelTextID)
                {
                    Text = text;
                }
            }
            if (!string.IsNullOrEmpty(ToolTipTextID))
            {
                if (_toolTip == null)
                {
                    _toolTip = new ToolTip();
                }
                _toolTip.SetToolTip(this, ItemBinder.ResolveText(parentResource, ToolTipTextID));
            }
            _binder.Bind(appletItemManager, parentResource, new[] { ObjectNameLabel });
            ShowValue();
        }

        public void UnRegister()
        {
            _binder.Unbind();
        }

        /// <summary>A label has nothing to commit.</summary>
        public void CommitParameterChange()
        {
        }

        void IBoundControl.DiscardChanges()
        {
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
                Text = ValueText.Format(_binder.GetValue(ObjectNameLabel), _binder.Definition(ObjectNameLabel), SetPrecision, _binder.Text);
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
