using System;
using System.Drawing;
using System.Windows.Forms;

namespace BMI08x
{
    /// <summary>
    /// Interrupt view: which interrupt pins are plotted (INT1, INT2) and which feature each status bit of the
    /// feature configuration stands for.
    /// </summary>
    public class InterruptView : Form
    {
        private readonly BMI08x _bmi08x;
        public readonly CheckBox chkInt1 = new CheckBox { Text = "INT1", Location = new Point(12, 12), AutoSize = true };
        public readonly CheckBox chkInt2 = new CheckBox { Text = "INT2", Location = new Point(100, 12), AutoSize = true };
        public readonly ListBox lstIntPins = new ListBox { Location = new Point(12, 44), Size = new Size(300, 140) };

        public InterruptView(BMI08x bmi08x)
        {
            _bmi08x = bmi08x;
            Text = "Interrupt View";
            ClientSize = new Size(324, 196);
            chkInt1.Checked = bmi08x.AccelPlotter.Interrupts1.Checked;
            chkInt2.Checked = bmi08x.AccelPlotter.Interrupts2.Checked;
            chkInt1.CheckedChanged += (sender, e) => ShowInterrupt(chkInt1.Checked, bmi08x.AccelPlotter.Interrupts1, bmi08x.GyroPlotter.GyroInt1);
            chkInt2.CheckedChanged += (sender, e) => ShowInterrupt(chkInt2.Checked, bmi08x.AccelPlotter.Interrupts2, bmi08x.GyroPlotter.GyroInt2);
            Controls.AddRange(new Control[] { chkInt1, chkInt2, lstIntPins });
            FormClosing += InterruptView_FormClosing;
            ModifyIntPinName(false);
        }

        public bool CloseForm { get; set; }

        /// <summary>The accel and gyro traces of a pin follow its check box, as the plotters' own buttons do.</summary>
        private static void ShowInterrupt(bool show, Syncfusion.Windows.Forms.Tools.XPMenus.BarItem accel, Syncfusion.Windows.Forms.Tools.XPMenus.BarItem gyro)
        {
            if (accel.Checked != show)
            {
                accel.PerformClick();
                gyro.PerformClick();
            }
        }

        /// <summary>Lists each status bit with the feature mapped to it; the menu check follows the view when asked.</summary>
        public void ModifyIntPinName(bool needToChangeMenuItem)
        {
            lstIntPins.Items.Clear();
            foreach (var map in _bmi08x.FeaturesAndIntMapping)
            {
                lstIntPins.Items.Add(map.Key + ": " + map.Value);
            }
            if (needToChangeMenuItem)
            {
                _bmi08x.InterruptViewMenuItemCheckState = Visible;
            }
        }

        public void SetInt1Int2Chkboxes(bool state)
        {
            chkInt1.Enabled = state;
            chkInt2.Enabled = state;
        }

        private void InterruptView_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Unless CloseForm is set, closing only hides the view so that the menu shows it again.
            if (!CloseForm)
            {
                e.Cancel = true;
                Hide();
            }
            _bmi08x.InterruptViewMenuItemCheckState = false;
        }
    }
}
