/*
 * Shows pre-checked accelerometer and temperature checkboxes, all public so callers read their
 * states directly.
 */
using System.Drawing.Drawing2D;
using System.Windows.Forms;
namespace RenviBex
{
    public partial class UserControlAccelDataExport : UserControl
    {
        public UserControlAccelDataExport()
        {
            InitializeComponent();
           
        }
    }
}
