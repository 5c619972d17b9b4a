// Stand-in for the framework's Easy Setup wizard host (not the real library): shows a DTM's setup pages one by one.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using System.Xml;
using Jigfdt.Fdt100;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// The Easy Setup wizard of a function described in DtmDescription.xml as
    /// <c>&lt;Wizard Menu="..."&gt;&lt;Page Index="n" Class="Ns.Class, Assembly"/&gt;...&lt;/Wizard&gt;</c>
    /// (Index defaults to the position, counted from 0). The first listed page is shown first.
    /// Each page is created when first shown, initialised like a function (Init with the wizard's
    /// invoke id) and told IResource.IsLaunchedFromEasySetUp. Next asks the page
    /// (NextClickedinEasySetup, starting from its own index) which page follows; an error keeps
    /// the page. Finish on the last listed page asks the page too, then runs the download sequence
    /// and closes the wizard; Cancel (or closing it otherwise) puts the DTM's item values from before
    /// the wizard back. Back returns to the page shown before.
    /// </summary>
    public class EasySetupWizard : UserControl, IDtmActiveXControl
    {
        /// <summary>Sequence run by Finish.</summary>
        public const string DownloadSequence = "EasySetup_Download";

        private const string ComponentName = "EasySetupWizard";

        private readonly List<KeyValuePair<int, string>> _pageClasses = new List<KeyValuePair<int, string>>();
        private readonly Dictionary<int, Control> _pages = new Dictionary<int, Control>();
        private readonly Stack<int> _history = new Stack<int>();
        private readonly Panel _pagePanel = new Panel();
        private readonly Button _back = new Button();
        private readonly Button _next = new Button();
        private readonly Button _finish = new Button();
        private readonly Button _cancel = new Button();
        private GenericDtm _dtm;
        private string _invokeId;
        private string _functionCall;
        private int _current;
        private bool _released;
        private Dictionary<string, AppletItemManager.ItemSlot> _valuesBefore;

        internal EasySetupWizard(XmlNode wizard)
        {
            foreach (XmlNode page in wizard.SelectNodes("Page"))
            {
                int index;
                if (!int.TryParse(DataFiles.Attribute(page, "Index"), NumberStyles.Integer, CultureInfo.InvariantCulture, out index))
                {
                    index = _pageClasses.Count;
                }
                _pageClasses.Add(new KeyValuePair<int, string>(index, DataFiles.Attribute(page, "Class")));
            }

            _pagePanel.Name = "pnlPage";
            _pagePanel.Dock = DockStyle.Fill;
            _pagePanel.AutoScroll = true;
            FlowLayoutPanel buttons = new FlowLayoutPanel();
            buttons.Dock = DockStyle.Bottom;
            buttons.FlowDirection = FlowDirection.RightToLeft;
            buttons.Height = 36;
            AddButton(buttons, _cancel, "btnCancel", "Cancel", (s, e) => CloseWizard());
            AddButton(buttons, _finish, "btnFinish", "Finish", (s, e) => OnFinish());
            AddButton(buttons, _next, "btnNext", "Next >", (s, e) => OnNext());
            AddButton(buttons, _back, "btnBack", "< Back", (s, e) => OnBack());
            Controls.Add(_pagePanel);
            Controls.Add(buttons);
            Size = new Size(760, 600);
        }

        /// <summary>Shows the first listed page; false when there is none or it cannot be opened.</summary>
        public bool Init(string invokeId, string functionCall, IDtm dtm)
        {
            _invokeId = invokeId;
            _functionCall = functionCall;
            _dtm = dtm as GenericDtm;
            _valuesBefore = _dtm == null ? null : ((AppletItemManager)_dtm.FetchAppletItemmanager()).SnapshotValues();
            return _dtm != null && _pageClasses.Count > 0 && ShowPage(_pageClasses[0].Key);
        }

        /// <summary>Releases every page that was opened (once); unless finished, the values from before come back.</summary>
        public bool PrepareToRelease()
        {
            if (_released)
            {
                return true;
            }
            _released = true;
            foreach (Control page in _pages.Values)
            {
                try
                {
                    ((IDtmActiveXControl)page).PrepareToRelease();
                }
                catch (Exception ex)
                {
                    DebugTrace.LogError(ComponentName, Severity.Error, page.GetType().FullName + ".PrepareToRelease failed: " + ex);
                }
                page.Dispose();
            }
            _pages.Clear();
            if (_valuesBefore != null)
            {
                ((AppletItemManager)_dtm.FetchAppletItemmanager()).RestoreValues(_valuesBefore);
            }
            return true;
        }

        private static void AddButton(Control parent, Button button, string name, string text, EventHandler click)
        {
            button.Name = name;
            button.Text = text;
            button.Click += click;
            parent.Controls.Add(button);
        }

        private bool IsLast(int index)
        {
            return index == _pageClasses[_pageClasses.Count - 1].Key;
        }

        /// <summary>Asks the current page which page follows (its own index unless it names
        /// another); false when it reports an error.</summary>
        private bool AskPage(out int next)
        {
            next = _current;
            bool isLast = false;
            bool isError = false;
            ((IResource)_pages[_current]).NextClickedinEasySetup(ref next, ref isLast, ref isError);
            return !isError;
        }

        private void OnNext()
        {
            int next;
            if (!AskPage(out next) || next == _current)
            {
                return;
            }
            _history.Push(_current);
            if (!ShowPage(next))
            {
                _history.Pop();
            }
        }

        private void OnBack()
        {
            if (_history.Count > 0)
            {
                ShowPage(_history.Pop());
            }
        }

        private void OnFinish()
        {
            int next;
            if (!AskPage(out next))
            {
                return;
            }
            if (!_dtm.NormalSequenceRequest(_invokeId, DownloadSequence))
            {
                DebugTrace.LogError(ComponentName, Severity.Error, "Sequence " + DownloadSequence + " failed");
            }
            _valuesBefore = null;
            CloseWizard();
        }

        /// <summary>Closes the wizard through the DTM (PrepareToRelease, then CloseRequested).</summary>
        private void CloseWizard()
        {
            _dtm.CloseActivex(_invokeId);
        }

        /// <summary>Shows the page with <paramref name="index"/>, creating and initialising it the first time.</summary>
        private bool ShowPage(int index)
        {
            Control page;
            if (!_pages.TryGetValue(index, out page))
            {
                page = CreatePage(index);
                if (page == null)
                {
                    return false;
                }
                _pages[index] = page;
            }
            _pagePanel.Controls.Clear();
            _pagePanel.Controls.Add(page);
            _current = index;
            _back.Enabled = _history.Count > 0;
            _next.Enabled = !IsLast(index);
            _finish.Enabled = IsLast(index);
            return true;
        }

        private Control CreatePage(int index)
        {
            string className = _pageClasses.Find(entry => entry.Key == index).Value;
            if (className == null)
            {
                DebugTrace.LogError(ComponentName, Severity.Warning, "No page with index " + index);
                return null;
            }
            object instance = GenericDtm.CreateInstance(className);
            Control page = instance as Control;
            IDtmActiveXControl activeX = instance as IDtmActiveXControl;
            IResource resource = instance as IResource;
            bool initialised = false;
            if (page != null && activeX != null && resource != null)
            {
                try
                {
                    page.CreateControl();
                    initialised = activeX.Init(_invokeId, _functionCall, _dtm);
                    if (initialised)
                    {
                        resource.IsLaunchedFromEasySetUp();
                    }
                }
                catch (Exception ex)
                {
                    DebugTrace.LogError(ComponentName, Severity.Error, className + ".Init failed: " + ex);
                    initialised = false;
                }
            }
            if (!initialised)
            {
                DebugTrace.LogError(ComponentName, Severity.Error, "Page " + className + " could not be opened");
                (instance as IDisposable)?.Dispose();
                return null;
            }
            // The page grows to hold the controls that lie beyond its designer size; the panel scrolls.
            foreach (Control child in page.Controls)
            {
                page.Size = new Size(Math.Max(page.Width, child.Right), Math.Max(page.Height, child.Bottom));
            }
            return page;
        }
    }
}
