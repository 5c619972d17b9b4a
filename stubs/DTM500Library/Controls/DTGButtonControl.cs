// Stand-in for the framework library's DTGButtonControl control (not the real library): the OK/Apply/Cancel/Close button row.
using System;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// A row of four buttons, right-aligned (Button1 leftmost). ButtonNText is a resource key or a
    /// literal text; keys are resolved when a DTGCtrlItemHandler of the view registers.
    /// </summary>
    public class DTGButtonControl : UserControl, ILocalizable
    {
        private const int ButtonWidth = 80;
        private const int Gap = 6;

        private readonly Button[] _buttons = new Button[4];
        private readonly string[] _keys = new string[4];
        private readonly bool[] _shown = { true, true, true, true };
        private IResource _resource;

        public DTGButtonControl()
        {
            for (int i = 0; i < _buttons.Length; i++)
            {
                Button button = new Button();
                int index = i;
                button.Click += (s, e) => OnButtonClick(index);
                _buttons[i] = button;
                _keys[i] = string.Empty;
                Controls.Add(button);
            }
        }

        public event EventHandler Button1Click;

        public event EventHandler Button2Click;

        public event EventHandler Button3Click;

        public event EventHandler Button4Click;

        public string Button1Text
        {
            get { return _keys[0]; }
            set { SetText(0, value); }
        }

        public string Button2Text
        {
            get { return _keys[1]; }
            set { SetText(1, value); }
        }

        public string Button3Text
        {
            get { return _keys[2]; }
            set { SetText(2, value); }
        }

        public string Button4Text
        {
            get { return _keys[3]; }
            set { SetText(3, value); }
        }

        public bool Button1Enabled
        {
            get { return _buttons[0].Enabled; }
            set { _buttons[0].Enabled = value; }
        }

        public bool Button2Enabled
        {
            get { return _buttons[1].Enabled; }
            set { _buttons[1].Enabled = value; }
        }

        public bool Button3Enabled
        {
            get { return _buttons[2].Enabled; }
            set { _buttons[2].Enabled = value; }
        }

        public bool Button4Enabled
        {
            get { return _buttons[3].Enabled; }
            set { _buttons[3].Enabled = value; }
        }

        public bool ShowButton1
        {
            get { return _shown[0]; }
            set { SetShown(0, value); }
        }

        public bool ShowButton2
        {
            get { return _shown[1]; }
            set { SetShown(1, value); }
        }

        public bool ShowButton3
        {
            get { return _shown[2]; }
            set { SetShown(2, value); }
        }

        public bool ShowButton4
        {
            get { return _shown[3]; }
            set { SetShown(3, value); }
        }

        void ILocalizable.ApplyResources(IResource resource)
        {
            _resource = resource;
            for (int i = 0; i < _buttons.Length; i++)
            {
                _buttons[i].Text = ItemBinder.ResolveText(_resource, _keys[i]);
            }
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            int right = ClientSize.Width - Gap;
            int height = Math.Min(23, Math.Max(ClientSize.Height - 4, 1));
            for (int i = _buttons.Length - 1; i >= 0; i--)
            {
                if (!_shown[i] || _buttons[i] == null)
                {
                    continue;
                }
                right -= ButtonWidth;
                _buttons[i].SetBounds(right, (ClientSize.Height - height) / 2, ButtonWidth, height);
                right -= Gap;
            }
        }

        private void SetShown(int index, bool shown)
        {
            _shown[index] = shown;
            _buttons[index].Visible = shown;
            PerformLayout();
        }

        private void SetText(int index, string key)
        {
            _keys[index] = key ?? string.Empty;
            _buttons[index].Text = ItemBinder.ResolveText(_resource, _keys[index]);
        }

        private void OnButtonClick(int index)
        {
            EventHandler[] handlers = { Button1Click, Button2Click, Button3Click, Button4Click };
            EventHandler handler = handlers[index];
            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }
    }
}
