// Stand-in for the framework library's DTGCtrlItemHandler component (not the real library): binds a whole view's DTG controls.
using System.Collections.Generic;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// Invisible helper on a view. Register walks the control tree of its Parent (nested pages
    /// included) and registers every DTG control with a non-empty ObjectName*; it also hands the
    /// resource to the header bar, status bar and button row for their texts. Commit, discard and
    /// the modified state then act on all of them (a user's edit is in its item at once, pending
    /// until commit; discard brings back the values from before the edits).
    /// </summary>
    public class DTGCtrlItemHandler : UserControl
    {
        private readonly List<IBoundControl> _bound = new List<IBoundControl>();

        public bool RegisterStatus { get; set; }

        public void Register(IAppletItemManager appletItemManager, IResource parentResource)
        {
            UnRegister();
            Control root = Parent ?? parentResource as Control;
            if (root == null)
            {
                System.Diagnostics.Trace.WriteLine(Name + ": no parent view to bind");
                return;
            }
            foreach (Control child in ViewControls(root))
            {
                ILocalizable localizable = child as ILocalizable;
                if (localizable != null)
                {
                    localizable.ApplyResources(parentResource);
                }
                IBoundControl control = child as IBoundControl;
                if (control != null && control.HasObjectName)
                {
                    control.Register(appletItemManager, parentResource);
                    _bound.Add(control);
                }
            }
            RegisterStatus = true;
        }

        public void UnRegister()
        {
            foreach (IBoundControl control in _bound)
            {
                control.UnRegister();
            }
            _bound.Clear();
            RegisterStatus = false;
        }

        /// <summary>Commits the pending edits of the controls' items.</summary>
        public void CommitDataChanges()
        {
            foreach (IBoundControl control in _bound)
            {
                control.CommitParameterChange();
            }
        }

        /// <summary>Drops every edit; the controls show the item values from before the edits again.</summary>
        public void DiscardDataChanges()
        {
            foreach (IBoundControl control in _bound)
            {
                control.Binder.Discard();
            }
        }

        /// <summary>INVALIDDATAMODIFIED if any control holds an invalid text, else VALIDDATAMODIFIED
        /// if an item of the controls has a pending edit, else NORMAL.</summary>
        public DataState ControlDataModifiedStatus()
        {
            DataState state = DataState.DATASTATUS_NORMAL;
            foreach (IBoundControl control in _bound)
            {
                DataState own = control.Binder.ModifiedState;
                if (own == DataState.DATASTATUS_INVALIDDATAMODIFIED)
                {
                    return own;
                }
                if (own == DataState.DATASTATUS_VALIDDATAMODIFIED)
                {
                    state = own;
                }
            }
            return state;
        }

        /// <summary>The controls of a view below <paramref name="parent"/>, nested pages included, in
        /// tree order; handlers and the inner parts of a data-bound DTG control are left out.</summary>
        internal static IEnumerable<Control> ViewControls(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                if (child is DTGCtrlItemHandler)
                {
                    continue;
                }
                yield return child;
                if (!(child is IBoundControl))
                {
                    foreach (Control below in ViewControls(child))
                    {
                        yield return below;
                    }
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                UnRegister();
            }
            base.Dispose(disposing);
        }
    }
}
