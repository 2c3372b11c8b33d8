using System.Drawing;
using System.Windows.Forms;

namespace RenviBex
{
    /// <summary>
    /// Interrupt settings of the BMM150 (BAM050): the enables of 0x4D, the pin and channel settings
    /// of 0x4E, the thresholds (0x4F, 0x50) and repetitions (0x51, 0x52). The plug-in binds each
    /// control to the register map; the unit labels show the values in µT and repetitions.
    /// </summary>
    public partial class BAM050InterruptView : UserControl
    {
        PrilaVo.CAAZL161 objSensor;

        public CheckBox chkINTXLow = Box("Low interrupt X"), chkINTYLow = Box("Low interrupt Y"), chkINTZLow = Box("Low interrupt Z");
        public CheckBox chkINTXHigh = Box("High interrupt X"), chkINTYHigh = Box("High interrupt Y"), chkINTZHigh = Box("High interrupt Z");
        public CheckBox chkOverflowINT = Box("Overflow"), chkOverrunBit = Box("Data overrun");
        public CheckBox chkInterruptPinPolarity = Box("Interrupt pin polarity"), chkInterruptLatch = Box("Interrupt latch");
        public CheckBox DataReadyPinPolarity = Box("Data ready pin polarity");
        public CheckBox chkINTXChannel = Box("Channel X"), chkINTYChannel = Box("Channel Y"), chkINTZChannel = Box("Channel Z");
        public CheckBox chkInterruptPin = Box("Interrupt pin"), chkDataReadyPin = Box("Data ready pin");
        public NumericUpDown numLowThreshold = Number(), numHighThreshold = Number(), numRepetitionsXY = Number(), numRepetitionsZ = Number();
        public Label lblLowThresholdUnit = Unit(), lblHighThresholdUnit = Unit(), lblXYRepetitionUnit = Unit(), lblZRepetitionUnit = Unit();

        public BAM050InterruptView()
        {
            var flags = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true };
            flags.Controls.AddRange(new Control[] { chkINTXLow, chkINTYLow, chkINTZLow, chkINTXHigh, chkINTYHigh, chkINTZHigh,
                chkOverflowINT, chkOverrunBit, chkInterruptPinPolarity, chkInterruptLatch, DataReadyPinPolarity,
                chkINTXChannel, chkINTYChannel, chkINTZChannel, chkInterruptPin, chkDataReadyPin });
            var values = new TableLayoutPanel { Dock = DockStyle.Top, AutoSize = true, ColumnCount = 3 };
            string[] names = { "Low threshold", "High threshold", "Repetitions XY", "Repetitions Z" };
            NumericUpDown[] numbers = { numLowThreshold, numHighThreshold, numRepetitionsXY, numRepetitionsZ };
            Label[] units = { lblLowThresholdUnit, lblHighThresholdUnit, lblXYRepetitionUnit, lblZRepetitionUnit };
            for (int i = 0; i < names.Length; i++)
            {
                values.Controls.Add(new Label { Text = names[i], AutoSize = true }, 0, i);
                values.Controls.Add(numbers[i], 1, i);
                values.Controls.Add(units[i], 2, i);
            }
            Controls.Add(values);
            Controls.Add(flags);
            AutoScroll = true;
            Size = new Size(420, 300);
        }

        public void AssignReference(PrilaVo.CAAZL161 obj)
        {
            objSensor = obj;
        }

        private static CheckBox Box(string text) { return new CheckBox { Text = text, AutoSize = true }; }
        private static NumericUpDown Number() { return new NumericUpDown { Maximum = 255 }; }
        private static Label Unit() { return new Label { AutoSize = true }; }
    }
}
