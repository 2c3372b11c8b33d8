/*
 * Shows a gyroscope export panel whose six public checkboxes all start checked.
 */
using System.Windows.Forms;

namespace RenviBex
{
    public partial class UserControlGyroDataExport : UserControl
    {
        public UserControlGyroDataExport()
        {
            // Builds the panel, header and 3x2 checkbox table.
            InitializeComponent();
        }
    }
}
