/*
 * User control that shows a "Select Device Type" group holding one sensor-type combo.
 */
using System.Windows.Forms;

namespace AWT210DTM
{
    public partial class DeviceType : UserControl
    {
        public DeviceType()
        {
            // Creates and lays out the group box and its combo.
            InitializeComponent();
        }
    }
}
