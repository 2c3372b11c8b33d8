/*
 * Builds one row per feature, a checkbox and a pin list, from the mapping object shared through
 * Bmi3Utility, and creates that object if none exists yet. ApplyMapping writes the rows back into
 * the shared feature-enable and mapping objects. It sends the enable set first, then the map, and
 * stops after a failed enable. Features, the pins array and the indexes in ApplyMapping all list
 * the nine features in the same order, so a row index names the same feature everywhere.
 */
using SensorSerializerManager.Handlers.BmiHandler;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BMI3xy
{
    /// <summary>
    /// Feature interrupts: which features run and to which interrupt pin (none, INT1, INT2) each is mapped.
    /// </summary>
    public class InterruptView : Form
    {
        private static readonly string[] Features = { Bmi3Constants.NoMotion, Bmi3Constants.AnyMotion, Bmi3Constants.Flat, Bmi3Constants.Orientation,
            Bmi3Constants.StepDetector, Bmi3Constants.StepCounter, Bmi3Constants.SigMotion, Bmi3Constants.Tilt, Bmi3Constants.Tap };
        private readonly BMI3xy _bmi3xy;
        /// <summary>
        /// These are parallel to Features: element i of each array belongs to Features[i].
        /// </summary>
        private readonly CheckBox[] _enabled = new CheckBox[Features.Length];
        private readonly ComboBox[] _pins = new ComboBox[Features.Length];
        public readonly Label lblResult = new Label { AutoSize = true };

        public InterruptView(BMI3xy bmi3xy)
        {
            _bmi3xy = bmi3xy;
            Text = "Interrupt Mapping";
            ClientSize = new Size(330, 30 * Features.Length + 60);
            // ApplyMapping reads this shared map without a null check, so this constructor must
            // have run before it.
            var map = Bmi3Utility.Bmi3InterruptMapping ?? (Bmi3Utility.Bmi3InterruptMapping = new Bmi3MapIntPB());
            uint[] pins = { map.NoMotionOut, map.AnyMotionOut, map.FlatOut, map.OrientationOut, map.StepDetectorOut, map.StepCounterOut, map.SigMotionOut, map.TiltOut, map.TapOut };
            for (int i = 0; i < Features.Length; i++)
            {
                // A feature shows as enabled when its stored pin is non-zero.
                _enabled[i] = new CheckBox { Text = Features[i], Location = new Point(12, 12 + 30 * i), Width = 180, Checked = pins[i] != 0 };
                _pins[i] = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(200, 10 + 30 * i), Width = 110 };
                _pins[i].Items.AddRange(new object[] { Bmi3Constants.DisabledValue, "INT1", "INT2" });
                // Stored pins 0, 1 and 2 select none, INT1 and INT2; any larger stored value shows
                // as the disabled entry.
                _pins[i].SelectedIndex = pins[i] < 3 ? (int)pins[i] : 0;
                Controls.Add(_enabled[i]);
                Controls.Add(_pins[i]);
            }
            var btnApply = new Button { Text = "Apply", Location = new Point(12, 16 + 30 * Features.Length) };
            btnApply.Click += (sender, e) => ApplyMapping();
            lblResult.Location = new Point(100, 20 + 30 * Features.Length);
            Controls.Add(btnApply);
            Controls.Add(lblResult);
            // This handler does not cancel the close, unlike those of the other tool windows, so
            // the form closes normally and only the menu check is cleared.
            FormClosing += (sender, e) => _bmi3xy.InterruptToolStripMenuItem.Checked = false;
        }

        /// <summary>Enables the checked features, maps them to their pins and sends both to the sensor; 0 on success.</summary>
        public int ApplyMapping()
        {
            // On gives 1 or 0. Pin gives the chosen list index, or 0 for an unchecked row, so an
            // unchecked feature is unmapped even if a pin is selected. A checked row set to INT2
            // maps to 2.
            uint On(int i) => _enabled[i].Checked ? 1u : 0u;
            uint Pin(int i) => _enabled[i].Checked ? (uint)_pins[i].SelectedIndex : 0u;
            var features = Bmi3Utility.FeatureInterrupts ?? (Bmi3Utility.FeatureInterrupts = new Bmi3FeatureEnablePB());
            var map = Bmi3Utility.Bmi3InterruptMapping;
            // No-motion and any-motion use one flag for all three axes.
            features.NoMotionXEn = features.NoMotionYEn = features.NoMotionZEn = On(0);
            features.AnyMotionXEn = features.AnyMotionYEn = features.AnyMotionZEn = On(1);
            features.FlatEn = On(2);
            features.OrientationEn = On(3);
            features.StepDetectorEn = On(4);
            features.StepCounterEn = On(5);
            features.SigMotionEn = On(6);
            features.TiltEn = On(7);
            features.TapDetectoSTapEn = On(8);
            map.NoMotionOut = Pin(0);
            map.AnyMotionOut = Pin(1);
            map.FlatOut = Pin(2);
            map.OrientationOut = Pin(3);
            map.StepDetectorOut = Pin(4);
            map.StepCounterOut = Pin(5);
            map.SigMotionOut = Pin(6);
            map.TiltOut = Pin(7);
            map.TapOut = Pin(8);
            int result = Bmi3SerializerHandler.Instance.Bmi3SelectSensor(features, (uint)Bmi323WrapperfunctionId.PbBmi323SelectSensor);
            // The map is sent only if enabling succeeded; otherwise the enable result is shown and
            // returned.
            if (result == Bmi3Constants.ApiSuccesResponse)
            {
                result = Bmi3SerializerHandler.Instance.Bmi3MapInterrupt(map, (uint)Bmi323WrapperfunctionId.PbBmi323MapInterrupt);
            }
            lblResult.Text = result == Bmi3Constants.ApiSuccesResponse ? Bmi3Constants.SuccessMessage : Bmi3Constants.FailedMessage;
            return result;
        }
    }
}
