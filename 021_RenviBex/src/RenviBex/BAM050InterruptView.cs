/*
 * Lays out the magnetometer interrupt check boxes in a top flow panel, and four number boxes with
 * unit labels in a three-column table below it. The host binds each control to the register map
 * and then calls AssignReference. From then on, every change notice from the sensor's shadow map
 * makes the control read all its bindings again, with sending to the board switched off while it
 * does so.
 */
using System.Drawing;
using System.Windows.Forms;
using PrilaVo;

namespace RenviBex
{
    /// <summary>
    /// The magnetometer's interrupt settings: high and low threshold interrupts per axis, channel
    /// enables, overflow and overrun, the interrupt and data-ready pins, thresholds and repetitions.
    /// The host binds each control to the register map.
    /// </summary>
    public class BAM050InterruptView : UserControl
    {
        public CheckBox chkINTXHigh = Box("X high"), chkINTYHigh = Box("Y high"), chkINTZHigh = Box("Z high");
        public CheckBox chkINTXLow = Box("X low"), chkINTYLow = Box("Y low"), chkINTZLow = Box("Z low");
        public CheckBox chkINTXChannel = Box("X channel"), chkINTYChannel = Box("Y channel"), chkINTZChannel = Box("Z channel");
        public CheckBox chkOverflowINT = Box("Overflow"), chkOverrunBit = Box("Data overrun");
        public CheckBox chkInterruptPin = Box("Interrupt pin"), chkInterruptPinPolarity = Box("Interrupt pin active high"), chkInterruptLatch = Box("Interrupt latched");
        public CheckBox chkDataReadyPin = Box("Data ready pin"), DataReadyPinPolarity = Box("Data ready pin active high");
        /// <summary>
        /// Each number box spans 0 to 255, the range of one register byte.
        /// </summary>
        public NumericUpDown numHighThreshold = new NumericUpDown { Maximum = byte.MaxValue };
        public NumericUpDown numLowThreshold = new NumericUpDown { Maximum = byte.MaxValue };
        public NumericUpDown numRepetitionsXY = new NumericUpDown { Maximum = byte.MaxValue };
        public NumericUpDown numRepetitionsZ = new NumericUpDown { Maximum = byte.MaxValue };
        /// <summary>
        /// Unit() gives the unit labels no text of their own.
        /// </summary>
        public Label lblHighThresholdUnit = Unit(), lblLowThresholdUnit = Unit(), lblXYRepetitionUnit = Unit(), lblZRepetitionUnit = Unit();

        private CAAZL161 _objSensor;

        public BAM050InterruptView()
        {
            var flags = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true };
            flags.Controls.AddRange(new Control[] { chkINTXHigh, chkINTYHigh, chkINTZHigh, chkINTXLow, chkINTYLow, chkINTZLow, chkINTXChannel, chkINTYChannel, chkINTZChannel,
                chkOverflowINT, chkOverrunBit, chkInterruptPin, chkInterruptPinPolarity, chkInterruptLatch, chkDataReadyPin, DataReadyPinPolarity });
            var values = new TableLayoutPanel { Dock = DockStyle.Top, ColumnCount = 3, AutoSize = true };
            string[] names = { "High threshold", "Low threshold", "Repetitions XY", "Repetitions Z" };
            Control[] boxes = { numHighThreshold, numLowThreshold, numRepetitionsXY, numRepetitionsZ };
            Control[] units = { lblHighThresholdUnit, lblLowThresholdUnit, lblXYRepetitionUnit, lblZRepetitionUnit };
            // The three arrays have the same length, so row i holds a caption, its box and its
            // unit label, e.g. row 2 is Repetitions XY.
            for (int i = 0; i < names.Length; i++)
            {
                values.Controls.Add(new Label { Text = names[i], AutoSize = true, Anchor = AnchorStyles.Left }, 0, i);
                values.Controls.Add(boxes[i], 1, i);
                values.Controls.Add(units[i], 2, i);
            }
            // Docked controls are placed starting from the last one added, so adding the table
            // before the flags puts the flags above it.
            Controls.Add(values);
            Controls.Add(flags);
            Size = new Size(560, 260);
        }

        public void AssignReference(CAAZL161 objSensor)
        {
            _objSensor = objSensor;
            // Any property change on the shadow map, whichever property it is, starts a full
            // re-read.
            _objSensor.oCAAZL161MMPShadow.PropertyChanged += (sender, e) => ReadBoundValues();
        }

        /// <summary>
        /// Mono's bindings do not follow the map's change notices, so on each one the boxes read their fields again;
        /// what the bindings hand back meanwhile is not sent to the chip.
        /// </summary>
        private void ReadBoundValues()
        {
            RegisterMap shadow = _objSensor.oCAAZL161MMPShadow;
            // A notice that comes while sending is off, including one raised by the re-read
            // itself, returns at once, so the handler does not recurse.
            if (!shadow.TransmitToBoard)
                return;
            shadow.TransmitToBoard = false;
            // The walk goes two levels deep, panels and then their children, which is where every
            // bound box sits.
            foreach (Control panel in Controls)
                foreach (Control box in panel.Controls)
                    foreach (Binding binding in box.DataBindings)
                        binding.ReadValue();
            shadow.TransmitToBoard = true;
        }

        /// <summary>
        /// These helpers are static because the field initializers that call them run before the
        /// constructor.
        /// </summary>
        private static CheckBox Box(string text) => new CheckBox { Text = text, AutoSize = true };
        private static Label Unit() => new Label { AutoSize = true, Anchor = AnchorStyles.Left };
    }
}
