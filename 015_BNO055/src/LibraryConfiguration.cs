/*
 * Edits eleven signed 16-bit calibration values in a fixed window. Read only requests the bytes
 * from the chip; the values reach the boxes through the shadow memory map's PropertyChanged event,
 * which decodes them from the shadow. Write encodes the boxes back and sends them starting at
 * register 0x55. The constructor argument and the static UpdateControlsInConfigurationForms event
 * enable both buttons only in config mode.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DralaDor;
using GarmeZo;

namespace BNO055
{
    /// <summary>
    /// The calibration profile of the fusion library: the offsets of the three sensors and the
    /// accelerometer and magnetometer radius, page 0 registers 0x55..0x6A, each a 16-bit value
    /// LSB first. They can be read and written in config mode only.
    /// </summary>
    public class LibraryConfiguration : Form
    {
        private const byte FirstRegister = 0x55;
        private static readonly string[] Names = { "Accel offset X", "Accel offset Y", "Accel offset Z", "Mag offset X", "Mag offset Y", "Mag offset Z",
                                                   "Gyro offset X", "Gyro offset Y", "Gyro offset Z", "Accel radius", "Mag radius" };
        private readonly CSAMN166 _objSensor;
        private readonly NumericUpDown[] _values = new NumericUpDown[Names.Length];
        private readonly Button _btnRead = new Button { Text = "Read", Location = new Point(20, 350), Size = new Size(98, 25) };
        private readonly Button _btnWrite = new Button { Text = "Write", Location = new Point(130, 350), Size = new Size(98, 25) };
        private readonly Label _lblMessage = new Label { Location = new Point(20, 385), Size = new Size(300, 34) };

        public delegate void UpdateToolstripDelgate(BNO055.View dialog, bool state);

        public event UpdateToolstripDelgate UpdateToolStripMenuEvent;

        public LibraryConfiguration(CSAMN166 obj, bool isConfigMode)
        {
            _objSensor = obj;
            Text = "Library Configuration";
            ClientSize = new Size(340, 425);
            BackColor = Color.White;
            Font = new Font("Arial", 9F);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            StartPosition = FormStartPosition.CenterScreen;
            for (int i = 0; i < Names.Length; i++)
            {
                Controls.Add(new Label { Text = Names[i], Location = new Point(20, 18 + 30 * i), Size = new Size(140, 20) });
                // The box range is exactly that of a short, so each decoded value fits and each
                // box value casts back without loss.
                _values[i] = new NumericUpDown { Minimum = short.MinValue, Maximum = short.MaxValue, Location = new Point(170, 15 + 30 * i), Size = new Size(120, 21) };
                Controls.Add(_values[i]);
            }
            Controls.AddRange(new Control[] { _btnRead, _btnWrite, _lblMessage });
            _btnRead.Click += (s, e) => Initialize();
            _btnWrite.Click += BtnWrite_Click;
            _objSensor.ObjBnoAsic.ObjCAAMN944MMP1Shadow.PropertyChanged += Shadow_PropertyChanged;
            FormClosing += LibraryConfiguration_FormClosing;
            BNO055.UpdateControlsInConfigurationForms += UpdateControls;
            UpdateControls(isConfigMode);
        }

        [DefaultValue(false)]
        public bool CloseForm { get; set; }

        /// <summary>Reads the profile; the values show once the main view has taken them in.</summary>
        public void Initialize()
        {
            // The count is 2 * 11 = 22 bytes, registers 0x55 through 0x6A.
            _objSensor.ObjBnoAsic.ReadBytes(0, FirstRegister, (byte)(2 * Names.Length), 1);
        }

        public void UpdateControls(bool configMode)
        {
            foreach (Button button in new[] { _btnRead, _btnWrite })
            {
                button.Enabled = configMode;
                button.BackColor = configMode ? Color.FromArgb(0, 59, 106) : SystemColors.ControlDark;
                button.ForeColor = Color.White;
            }
            _lblMessage.Text = configMode ? string.Empty : "The calibration profile could be accessed only when the operation mode is config mode.";
        }

        private void Shadow_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // The shadow is indexed by register address, so value i sits at FirstRegister + 2 * i
            // (low byte) and the next index (high byte); the array is read when the delegate runs,
            // not when the event fires.
            byte[] registers = _objSensor.ObjBnoAsic.ObjCAAMN944MMP1Shadow.MemoryMap;
            MethodInvoker show = () =>
            {
                for (int i = 0; i < Names.Length; i++)
                    _values[i].Value = (short)(registers[FirstRegister + 2 * i] | (registers[FirstRegister + 2 * i + 1] << 8));
            };
            // The event may arrive on another thread; BeginInvoke runs the update on the window's
            // thread once its handle exists, otherwise the boxes are set directly.
            if (IsHandleCreated) BeginInvoke(show); else show();
        }

        private void BtnWrite_Click(object sender, EventArgs e)
        {
            byte[] data = new byte[2 * Names.Length];
            for (int i = 0; i < Names.Length; i++)
            {
                short value = (short)_values[i].Value;
                // Low byte first: -10 gives 0xF6 then 0xFF, the reverse of the decoding in
                // Shadow_PropertyChanged.
                data[2 * i] = (byte)value;
                data[2 * i + 1] = (byte)(value >> 8);
            }
            _objSensor.ObjBnoAsic.WriteBytes(0, FirstRegister, data, EWriteRespone.WriteRead);
        }

        private void LibraryConfiguration_FormClosing(object sender, FormClosingEventArgs e)
        {
            UpdateToolStripMenuEvent?.Invoke(BNO055.View.Library, false);
            if (!CloseForm)
            {
                e.Cancel = true;
                Hide();
                return;
            }
            // Only a real close detaches from the shadow, so a hidden window keeps its boxes
            // updated and a closed one stops receiving events.
            _objSensor.ObjBnoAsic.ObjCAAMN944MMP1Shadow.PropertyChanged -= Shadow_PropertyChanged;
        }
    }
}
