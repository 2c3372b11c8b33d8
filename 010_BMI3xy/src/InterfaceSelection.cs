/*
 * Lets the user choose SPI or I2C and the VDD and VDDIO voltages in millivolts, then sets the
 * sensor up again on the main form with these values. The spin boxes start at the board's current
 * values when those lie in 1..3600. Apply becomes true only through the Apply button, before the
 * sensor is set up.
 */
using DralaDor;
using LorveZo;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BMI3xy
{
    /// <summary>
    /// The sensor interface dialog: SPI or I2C and the supply voltages; Apply sets the sensor up again on them.
    /// </summary>
    public class InterfaceSelection : Form
    {
        private readonly BMI3xy _bmi3xy;
        private readonly RadioButton rdbSpi = new RadioButton { Text = "SPI", Checked = true, Location = new Point(12, 12), AutoSize = true };
        private readonly RadioButton rdbI2c = new RadioButton { Text = "I2C", Location = new Point(90, 12), AutoSize = true };
        private readonly NumericUpDown numVdd = new NumericUpDown { Location = new Point(100, 44), Maximum = 3600, Value = 1800 };
        private readonly NumericUpDown numVddIo = new NumericUpDown { Location = new Point(100, 74), Maximum = 3600, Value = 1800 };
        private readonly Button btnApply = new Button { Text = "Apply", Location = new Point(100, 108) };

        public bool Apply { get; set; }

        public InterfaceSelection(BMI3xy bmi3xy, CSALH2WX sensor)
        {
            _bmi3xy = bmi3xy;
            Text = "Sensor Interface";
            ClientSize = new Size(240, 144);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            // NumericUpDown throws when given a value above its maximum, so such values, and zero,
            // leave the 1800 default.
            if (CBoard.VDDValue > 0 && CBoard.VDDValue <= numVdd.Maximum)
            {
                numVdd.Value = CBoard.VDDValue;
            }
            if (CBoard.VDDIOValue > 0 && CBoard.VDDIOValue <= numVddIo.Maximum)
            {
                numVddIo.Value = CBoard.VDDIOValue;
            }
            btnApply.Click += btnApply_Click;
            Controls.AddRange(new Control[] { rdbSpi, rdbI2c, new Label { Text = "VDD (mV)", Location = new Point(12, 46) }, numVdd,
                new Label { Text = "VDDIO (mV)", Location = new Point(12, 76) }, numVddIo, btnApply });
        }

        public void btnApply_Click(object sender, EventArgs e)
        {
            Apply = true;
            Cursor = Cursors.WaitCursor;
            // rdbSpi.Checked gives true for SPI and false for I2C; the decimal spin values are
            // cast to uint.
            _bmi3xy.InitializeSensor(true, rdbSpi.Checked, (uint)numVdd.Value, (uint)numVddIo.Value);
            Cursor = Cursors.Default;
            Close();
        }
    }
}
