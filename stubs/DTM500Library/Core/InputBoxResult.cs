// Stand-in for the DTM500 framework library: result of the input dialog (not the real library).
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    public class InputBoxResult
    {
        public DialogResult ReturnCode { get; set; }

        public string Text { get; set; }
    }
}
