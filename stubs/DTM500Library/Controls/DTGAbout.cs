// Stand-in for the DTM500 framework library: the About control a frame opens for a DTM (not the real library).
using System;
using System.Drawing;
using System.Windows.Forms;
using Jigfdt.Fdt100;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>Shows the DTM's name and version (attributes Name and Version of DtmDescription.xml); OK closes it.</summary>
    public class DTGAbout : UserControl, IDtmActiveXControl
    {
        private readonly Label _text = new Label();
        private readonly Button _ok = new Button();
        private GenericDtm _dtm;
        private string _invokeId;

        public DTGAbout()
        {
            _text.Name = "lblAbout";
            _text.Dock = DockStyle.Fill;
            _text.TextAlign = ContentAlignment.MiddleCenter;
            _ok.Name = "btnOk";
            _ok.Text = "OK";
            _ok.Dock = DockStyle.Bottom;
            _ok.Click += (sender, e) => _dtm.CloseActivex(_invokeId);
            Controls.Add(_text);
            Controls.Add(_ok);
            Size = new Size(320, 160);
        }

        public bool Init(string invokeId, string functionCall, IDtm dtm)
        {
            _invokeId = invokeId;
            _dtm = dtm as GenericDtm;
            if (_dtm == null)
            {
                return false;
            }
            _text.Text = _dtm.Name + Environment.NewLine + "Version " + _dtm.Version;
            return true;
        }

        public bool PrepareToRelease()
        {
            return true;
        }
    }
}
