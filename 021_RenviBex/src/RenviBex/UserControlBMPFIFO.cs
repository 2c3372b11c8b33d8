/*
 * Constructor builds the FIFO settings, interrupt, polling and data-grid controls.
 */
using System.Windows.Forms;

namespace RenviBex
{
    public partial class UserControlBMPFIFO : UserControl
    {
        public UserControlBMPFIFO()
        {
            // The grid gets no columns until InitializeDatagrid or Gridinit runs.
            InitializeComponent();
        }
    }
}
