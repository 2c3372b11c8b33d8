using System;
using System.Drawing;
using System.Windows.Forms;

namespace BME6xy
{
    /// <summary>
    /// The trim register window: the register grid of RenviBex with named rows, page headers and a Read button.
    /// </summary>
    public class TrimRegisters : RenviBex.Binary_view
    {
        /// <summary>A page header row: its Decimal cell (a number column) stays empty.</summary>
        public void UpdateRowHeder(string header) => DataTable.Rows.Add(header, DBNull.Value, "--", "--");

        public void UpdateRegisterValuesFirstDataGrid(string name, object[] values) => UpdateRegisterValuesFirstDataGrid(name, Convert.ToInt32(values[0]));

        public void DisableReadbutton(bool disable) => DisableReadButton = !disable;
    }

    /// <summary>
    /// A window around one of the plug-in's panels (the dial, the data export, the calibration).
    /// </summary>
    public class PanelForm : Form
    {
        public PanelForm(Control panel, string title)
        {
            Text = title;
            ClientSize = new Size(Math.Max(panel.Width, 300), Math.Max(panel.Height, 200));
            panel.Dock = DockStyle.Fill;
            Controls.Add(panel);
        }
    }

    public class DialForm : PanelForm
    {
        public DialForm(BME6xy view) : base(view.analogDisplay, "Dial") { }
    }

    public class DataExportForm : PanelForm
    {
        public DataExportForm(BME6xy view) : base(view.ObjDataExport, "Data Export") { }
    }

    /// <summary>
    /// A message box with an information icon and a text of several lines.
    /// </summary>
    public class MessageWithIcon : Form
    {
        private readonly Label _text = new Label { AutoSize = true, Location = new Point(60, 16), MaximumSize = new Size(760, 0) };

        public MessageWithIcon()
        {
            FormBorderStyle = FormBorderStyle.FixedDialog;
            AutoSize = true;
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Anchor = AnchorStyles.Bottom };
            PictureBox icon = new PictureBox { Image = SystemIcons.Information.ToBitmap(), Location = new Point(16, 16), Size = new Size(32, 32) };
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            buttons.Controls.Add(ok);
            AcceptButton = ok;
            Controls.AddRange(new Control[] { icon, _text, buttons });
        }

        public void MessageText(string text, string caption)
        {
            _text.Text = text;
            Text = caption;
        }
    }
}

namespace SensorSelection
{
    public class CalibrationForm : global::BME6xy.PanelForm
    {
        public CalibrationForm(global::BME6xy.BME6xy view) : base(view.userControlCalibration, "Calibration") { }
    }
}
