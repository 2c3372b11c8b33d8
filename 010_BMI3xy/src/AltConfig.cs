/*
 * Shows a two-tab dialog for choosing ODR, mode and averaging codes for an alternate accelerometer
 * and gyroscope configuration. Each choice is written straight into the shared BMI3xy object. The
 * constructor builds the controls, fills six label-to-byte dictionaries and their combo boxes,
 * then preselects entries that match the object's current accel and gyro settings. The
 * SelectedIndexChanged handlers are wired in InitializeComponent, so those preselections already
 * push their byte codes into the alternate settings, as does every later user change. The checkbox
 * mirrors its state into the object's alternate-config flag.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace BMI3xy
{
    /// <summary>
    /// The form keeps no copy of the settings; every edit lands on the BMI3xy instance passed to
    /// the constructor, so the caller sees it without any save step.
    /// </summary>
    public class AltConfig : Form
    {
        /// <summary>
        /// This is the shared device model that every handler writes to. It is assigned before any
        /// selection is set, which matters because setting SelectedItem raises handlers that
        /// dereference it.
        /// </summary>
        private readonly BMI3xy _objbmi3XY;
        public AltConfig(BMI3xy bmi3xy)
        {
            // This must run first, because the create methods and the selection lines below use
            // the combo boxes it instantiates.
            InitializeComponent();
            _objbmi3XY = bmi3xy;
            createAccelCombobox();
            createGyroCombobox();

            // Seeds the alternate accel ODR, mode and averaging from the main accel configuration,
            // so they hold codes even if no selection below raises a handler.
            _objbmi3XY.Bmi3AltAccelConfig.AltAccOdr = _objbmi3XY.Bmi3AccelConfig.Odr;
            _objbmi3XY.Bmi3AltAccelConfig.AltAccMode = _objbmi3XY.Bmi3AccelConfig.AccMode;
            _objbmi3XY.Bmi3AltAccelConfig.AltAccAvgNum = _objbmi3XY.Bmi3AccelConfig.AvgNum;

            // Finds the pair whose byte equals the current setting; for example, an Odr of 0x08
            // yields ("100 Hz", 0x08). KeyValuePair is a struct compared field by field, so the
            // found pair equals the boxed item already in the combo box.
            var accOdr = _gyroOdrCollection?.FirstOrDefault(odr => odr.Value == _objbmi3XY.Bmi3AccelConfig.Odr);
            var accAvg = _gyroSampleCollection?.FirstOrDefault(sample => sample.Value == _objbmi3XY.Bmi3AccelConfig.AvgNum);
            var accMode = _gyroModeCollection?.FirstOrDefault(mode => mode.Value == _objbmi3XY.Bmi3AccelConfig.AccMode);

            // Setting SelectedItem raises SelectedIndexChanged when the index changes, so the
            // handler stores the matched code in the alternate accel config again.
            comboBoxAccOdr.SelectedItem = accOdr;
            comboBoxAccMode.SelectedItem = accMode;
            comboBoxAccAvgNum.SelectedItem = accAvg;

            // Same lookup for the gyroscope. Here the raised handlers are what fill the alternate
            // gyro ODR, mode and averaging, since no direct copy is made for them.
            var gyroOdr = _gyroOdrCollection?.FirstOrDefault(odr => odr.Value == _objbmi3XY.Bmi3GyroConfig.Odr);
            var gyroAvg = _gyroSampleCollection?.FirstOrDefault(sample => sample.Value == _objbmi3XY.Bmi3GyroConfig.AvgNum);
            var gyroMode = _gyroModeCollection?.FirstOrDefault(mode => mode.Value == _objbmi3XY.Bmi3GyroConfig.GyrMode);

            comboBoxGyroOdr.SelectedItem = gyroOdr;
            comboBoxGyroMode.SelectedItem = gyroMode;
            comboBoxGyroAvgNum.SelectedItem = gyroAvg;

            // Turns the alternate configuration on by default. Checking the box next also raises
            // CheckedChanged, which writes the same true value.
            _objbmi3XY.AltConfigEnabled = true;
            chkEnableAltConfig.Checked = true;
        }

        /// <summary>
        /// Each dictionary maps a display label to the byte code stored in the config, and its
        /// insertion order sets the order of the combo entries.
        /// </summary>
        private readonly System.Collections.Generic.Dictionary<string, byte> _accelOdrCollection = new System.Collections.Generic.Dictionary<string, byte>();
        private readonly System.Collections.Generic.Dictionary<string, byte> _accelAvgSampleCollection = new System.Collections.Generic.Dictionary<string, byte>();
        private readonly System.Collections.Generic.Dictionary<string, byte> _accelModeCollection = new System.Collections.Generic.Dictionary<string, byte>();

        private readonly System.Collections.Generic.Dictionary<string, byte> _gyroOdrCollection = new System.Collections.Generic.Dictionary<string, byte>();
        private readonly System.Collections.Generic.Dictionary<string, byte> _gyroSampleCollection = new System.Collections.Generic.Dictionary<string, byte>();
        private readonly System.Collections.Generic.Dictionary<string, byte> _gyroModeCollection = new System.Collections.Generic.Dictionary<string, byte>();


        /// <summary>
        /// Each helper clears and rebuilds both its dictionary and its combo list, so calling these
        /// again does not duplicate entries or keys.
        /// </summary>
        private void createAccelCombobox()
        {
            createAccelOdr();
            createAccelMode();
            createAccelAvg();
        }

        private void createGyroCombobox()
        {
            createGyroOdr();
            createGyroMode();
            createGyroAvg();
        }

        /// <summary>
        /// ODR codes run from 0x01 to 0x0E, and each step doubles the rate, from 0.78 Hz up to 6400
        /// Hz.
        /// </summary>
        private void createGyroOdr()
        {
            comboBoxGyroOdr.Items.Clear();
            _gyroOdrCollection?.Clear();
            _gyroOdrCollection.Add("0.78 Hz",  0x01);
            _gyroOdrCollection.Add("1.56 Hz", 0x02);
            _gyroOdrCollection.Add("3.12 Hz", 0x03);
            _gyroOdrCollection.Add("6.25 Hz", 0x04);
            _gyroOdrCollection.Add("12.5 Hz", 0x05);
            _gyroOdrCollection.Add("25 Hz", 0x06);
            _gyroOdrCollection.Add("50 Hz", 0x07);
            _gyroOdrCollection.Add("100 Hz", 0x08);
            _gyroOdrCollection.Add("200 Hz", 0x09);
            _gyroOdrCollection.Add("400 Hz", 0x0A);
            _gyroOdrCollection.Add("800 Hz", 0x0B);
            _gyroOdrCollection.Add("1600 Hz", 0x0C);
            _gyroOdrCollection.Add("3200 Hz", 0x0D);
            _gyroOdrCollection.Add("6400 Hz", 0x0E);
            // The items are the KeyValuePair entries themselves. DisplayMember "Key" shows the
            // label, and the handlers later cast the item back to read Value.
            foreach (var avgKey in _gyroOdrCollection)
            {
                comboBoxGyroOdr.Items.Add(avgKey);
            }
            comboBoxGyroOdr.DisplayMember = "Key";
            comboBoxGyroOdr.ValueMember = "Value";
        }
        /// <summary>
        /// Mode codes are not contiguous: 0x00, 0x01, 0x03, 0x04 and 0x07.
        /// </summary>
        private void createGyroMode()
        {

            comboBoxGyroMode.Items.Clear();
            _gyroModeCollection?.Clear();
            _gyroModeCollection.Add("Disable", 0x00);
            _gyroModeCollection.Add("Suspend", 0x01);
            _gyroModeCollection.Add("Low Power", 0x03);
            _gyroModeCollection.Add("Normal", 0x04);
            _gyroModeCollection.Add("High Performance", 0x07);
            foreach (var modeKey in _gyroModeCollection)
            {
                comboBoxGyroMode.Items.Add(modeKey);
            }
            comboBoxGyroMode.DisplayMember = "Key";
            comboBoxGyroMode.ValueMember = "Value";
        }

        /// <summary>
        /// Averaging code n selects 2^n samples; for example, 0x03 is 8 samples and 0x00 means no
        /// averaging.
        /// </summary>
        private void createGyroAvg()
        {
            comboBoxGyroAvgNum.Items.Clear();
            _gyroSampleCollection?.Clear();
            _gyroSampleCollection.Add("No Averaging", 0x00);
            _gyroSampleCollection.Add("Average 2samples", 0x01);
            _gyroSampleCollection.Add("Average 4samples", 0x02);
            _gyroSampleCollection.Add("Average 8samples", 0x03);
            _gyroSampleCollection.Add("Average 16samples", 0x04);
            _gyroSampleCollection.Add("Average 32samples", 0x05);
            _gyroSampleCollection.Add("Average 64samples", 0x06);
            foreach (var avgKey in _gyroSampleCollection)
            {
                comboBoxGyroAvgNum.Items.Add(avgKey);
            }
            comboBoxGyroAvgNum.DisplayMember = "Key";
            comboBoxGyroAvgNum.ValueMember = "Value";
        }
        private void createAccelOdr()
        {
            comboBoxAccOdr.Items.Clear();
            _accelOdrCollection?.Clear();
            _accelOdrCollection.Add("0.78 Hz", 0x01);
            _accelOdrCollection.Add("1.56 Hz", 0x02);
            _accelOdrCollection.Add("3.12 Hz", 0x03);
            _accelOdrCollection.Add("6.25 Hz", 0x04);
            _accelOdrCollection.Add("12.5 Hz", 0x05);
            _accelOdrCollection.Add("25 Hz", 0x06);
            _accelOdrCollection.Add("50 Hz", 0x07);
            _accelOdrCollection.Add("100 Hz", 0x08);
            _accelOdrCollection.Add("200 Hz", 0x09);
            _accelOdrCollection.Add("400 Hz", 0x0A);
            _accelOdrCollection.Add("800 Hz", 0x0B);
            _accelOdrCollection.Add("1600 Hz", 0x0C);
            _accelOdrCollection.Add("3200 Hz", 0x0D);
            _accelOdrCollection.Add("6400 Hz", 0x0E);
            foreach (var avgKey in _accelOdrCollection)
            {
                comboBoxAccOdr.Items.Add(avgKey);
            }
            comboBoxAccOdr.DisplayMember = "Key";
            comboBoxAccOdr.ValueMember = "Value";
        }
        /// <summary>
        /// Unlike the gyro list, this one has no Suspend entry, so the accelerometer mode offered
        /// is only 0x00, 0x03, 0x04 or 0x07.
        /// </summary>
        private void createAccelMode()
        {
            comboBoxAccMode.Items.Clear();
            _accelModeCollection?.Clear();
            _accelModeCollection.Add("Disable", 0x00);
            _accelModeCollection.Add("Low Power", 0x03);
            _accelModeCollection.Add("Normal", 0x04);
            _accelModeCollection.Add("High Performance", 0x07);
            foreach (var modeKey in _accelModeCollection)
            {
                comboBoxAccMode.Items.Add(modeKey);
            }
            comboBoxAccMode.DisplayMember = "Key";
            comboBoxAccMode.ValueMember = "Value";
        }

        private void createAccelAvg()
        {
            comboBoxAccAvgNum.Items.Clear();
            _accelAvgSampleCollection?.Clear();
            _accelAvgSampleCollection.Add("No Averaging", 0x00);
            _accelAvgSampleCollection.Add("Average 2samples", 0x01);
            _accelAvgSampleCollection.Add("Average 4samples", 0x02);
            _accelAvgSampleCollection.Add("Average 8samples", 0x03);
            _accelAvgSampleCollection.Add("Average 16samples", 0x04);
            _accelAvgSampleCollection.Add("Average 32samples", 0x05);
            _accelAvgSampleCollection.Add("Average 64samples", 0x06);
            foreach (var avgKey in _accelAvgSampleCollection)
            {
                comboBoxAccAvgNum.Items.Add(avgKey);
            }
            comboBoxAccAvgNum.DisplayMember = "Key";
            comboBoxAccAvgNum.ValueMember = "Value";
        }

        /// <summary>
        /// Reads the selected item by index, unboxes it as a label/code pair and stores only the
        /// byte; picking "400 Hz" writes 0x0A to AltAccOdr. The cast depends on every item being a
        /// KeyValuePair&lt;string, byte&gt;, as the create methods add them.
        /// </summary>
        private void comboBoxAccOdr_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            var accOdr = (System.Collections.Generic.KeyValuePair<string,byte>)comboBoxAccOdr.Items[comboBoxAccOdr.SelectedIndex];
            _objbmi3XY.Bmi3AltAccelConfig.AltAccOdr = accOdr.Value;
        }

        /// <summary>
        /// Picking "Normal" stores 0x04 in AltAccMode.
        /// </summary>
        private void comboBoxAccMode_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            var accMode = (System.Collections.Generic.KeyValuePair<string, byte>)comboBoxAccMode.Items[comboBoxAccMode.SelectedIndex];
            _objbmi3XY.Bmi3AltAccelConfig.AltAccMode = accMode.Value;
        }

        /// <summary>
        /// Picking "Average 16samples" stores 0x04 in AltAccAvgNum.
        /// </summary>
        private void comboBoxAccAvgNum_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            var accAvgSample = (System.Collections.Generic.KeyValuePair<string, byte>)comboBoxAccAvgNum.Items[comboBoxAccAvgNum.SelectedIndex];
            _objbmi3XY.Bmi3AltAccelConfig.AltAccAvgNum = accAvgSample.Value;
        }

        /// <summary>
        /// This is the gyro counterpart and writes to the alternate gyro config; for example, "25
        /// Hz" stores 0x06 in AltGyroOdr.
        /// </summary>
        private void comboBoxGyroOdr_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            var gyroOdr = (System.Collections.Generic.KeyValuePair<string, byte>)comboBoxGyroOdr.Items[comboBoxGyroOdr.SelectedIndex];
            _objbmi3XY.Bmi3AltGyroConfig.AltGyroOdr = gyroOdr.Value;
        }

        /// <summary>
        /// Picking "Suspend" stores 0x01 in AltGyroMode.
        /// </summary>
        private void comboBoxGyroMode_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            var gyroMode = (System.Collections.Generic.KeyValuePair<string, byte>)comboBoxGyroMode.Items[comboBoxGyroMode.SelectedIndex];
            _objbmi3XY.Bmi3AltGyroConfig.AltGyroMode = gyroMode.Value;
        }

        /// <summary>
        /// Picking "No Averaging" stores 0x00 in AltGyroAvgNum.
        /// </summary>
        private void comboBoxGyroAvgNum_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            var gyroAvgSample = (System.Collections.Generic.KeyValuePair<string, byte>)comboBoxGyroAvgNum.Items[comboBoxGyroAvgNum.SelectedIndex];
            _objbmi3XY.Bmi3AltGyroConfig.AltGyroAvgNum = gyroAvgSample.Value;
        }

        /// <summary>
        /// Keeps the object's flag in step with the checkbox on every toggle, including the one
        /// made in the constructor.
        /// </summary>
        private void chkEnableAltConfig_CheckedChanged(object sender, EventArgs e)
        {
            _objbmi3XY.AltConfigEnabled = chkEnableAltConfig.Checked;   
        }

        /// <summary>
        /// Releases the component container, if there is one, before the base Form disposes its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates, positions and wires the tab control, labels, combo boxes and checkbox. The
        /// change handlers are live from here on, so any later selection change updates the device
        /// object.
        /// </summary>
        private void InitializeComponent()
        {
            tabControl1 = new System.Windows.Forms.TabControl();
            tabPageAccelerometer = new System.Windows.Forms.TabPage();
            labelAccOdr = new System.Windows.Forms.Label();
            labelAccMode = new System.Windows.Forms.Label();
            labelAccAvgNum = new System.Windows.Forms.Label();
            comboBoxAccOdr = new System.Windows.Forms.ComboBox();
            comboBoxAccMode = new System.Windows.Forms.ComboBox();
            comboBoxAccAvgNum = new System.Windows.Forms.ComboBox();
            tabPageGyroscope = new System.Windows.Forms.TabPage();
            labelGyroOdr = new System.Windows.Forms.Label();
            labelGyroMode = new System.Windows.Forms.Label();
            labelGyroAvgNum = new System.Windows.Forms.Label();
            comboBoxGyroOdr = new System.Windows.Forms.ComboBox();
            comboBoxGyroMode = new System.Windows.Forms.ComboBox();
            comboBoxGyroAvgNum = new System.Windows.Forms.ComboBox();
            chkEnableAltConfig = new System.Windows.Forms.CheckBox();
            tabControl1.SuspendLayout();
            tabPageAccelerometer.SuspendLayout();
            tabPageGyroscope.SuspendLayout();
            SuspendLayout();
            // tabControl1
            tabControl1.Controls.Add(tabPageAccelerometer);
            tabControl1.Controls.Add(tabPageGyroscope);
            tabControl1.Location = new System.Drawing.Point(24, 52);
            tabControl1.Name = "tabControl1";
            tabControl1.SelectedIndex = 0;
            tabControl1.Size = new System.Drawing.Size(345, 190);
            tabControl1.TabIndex = 0;
            // tabPageAccelerometer
            tabPageAccelerometer.Controls.Add(labelAccOdr);
            tabPageAccelerometer.Controls.Add(labelAccMode);
            tabPageAccelerometer.Controls.Add(labelAccAvgNum);
            tabPageAccelerometer.Controls.Add(comboBoxAccOdr);
            tabPageAccelerometer.Controls.Add(comboBoxAccMode);
            tabPageAccelerometer.Controls.Add(comboBoxAccAvgNum);
            tabPageAccelerometer.Location = new System.Drawing.Point(4, 25);
            tabPageAccelerometer.Name = "tabPageAccelerometer";
            tabPageAccelerometer.Size = new System.Drawing.Size(337, 161);
            tabPageAccelerometer.TabIndex = 0;
            tabPageAccelerometer.Text = "Accelerometer";
            // labelAccOdr
            labelAccOdr.Location = new System.Drawing.Point(20, 20);
            labelAccOdr.Name = "labelAccOdr";
            labelAccOdr.Size = new System.Drawing.Size(100, 23);
            labelAccOdr.TabIndex = 0;
            labelAccOdr.Text = "ODR:";
            // labelAccMode
            labelAccMode.Location = new System.Drawing.Point(20, 60);
            labelAccMode.Name = "labelAccMode";
            labelAccMode.Size = new System.Drawing.Size(100, 23);
            labelAccMode.TabIndex = 1;
            labelAccMode.Text = "Mode:";
            // labelAccAvgNum
            labelAccAvgNum.Location = new System.Drawing.Point(20, 100);
            labelAccAvgNum.Name = "labelAccAvgNum";
            labelAccAvgNum.Size = new System.Drawing.Size(100, 23);
            labelAccAvgNum.TabIndex = 2;
            labelAccAvgNum.Text = "AvgNum:";
            // comboBoxAccOdr
            comboBoxAccOdr.Location = new System.Drawing.Point(129, 20);
            comboBoxAccOdr.Name = "comboBoxAccOdr";
            comboBoxAccOdr.Size = new System.Drawing.Size(178, 24);
            comboBoxAccOdr.TabIndex = 3;
            comboBoxAccOdr.SelectedIndexChanged += comboBoxAccOdr_SelectedIndexChanged;
            // comboBoxAccMode
            comboBoxAccMode.Location = new System.Drawing.Point(129, 60);
            comboBoxAccMode.Name = "comboBoxAccMode";
            comboBoxAccMode.Size = new System.Drawing.Size(178, 24);
            comboBoxAccMode.TabIndex = 4;
            comboBoxAccMode.SelectedIndexChanged += comboBoxAccMode_SelectedIndexChanged;
            // comboBoxAccAvgNum
            comboBoxAccAvgNum.Location = new System.Drawing.Point(129, 100);
            comboBoxAccAvgNum.Name = "comboBoxAccAvgNum";
            comboBoxAccAvgNum.Size = new System.Drawing.Size(178, 24);
            comboBoxAccAvgNum.TabIndex = 5;
            comboBoxAccAvgNum.SelectedIndexChanged += comboBoxAccAvgNum_SelectedIndexChanged;
            // tabPageGyroscope
            tabPageGyroscope.Controls.Add(labelGyroOdr);
            tabPageGyroscope.Controls.Add(labelGyroMode);
            tabPageGyroscope.Controls.Add(labelGyroAvgNum);
            tabPageGyroscope.Controls.Add(comboBoxGyroOdr);
            tabPageGyroscope.Controls.Add(comboBoxGyroMode);
            tabPageGyroscope.Controls.Add(comboBoxGyroAvgNum);
            tabPageGyroscope.Location = new System.Drawing.Point(4, 25);
            tabPageGyroscope.Name = "tabPageGyroscope";
            tabPageGyroscope.Size = new System.Drawing.Size(337, 161);
            tabPageGyroscope.TabIndex = 1;
            tabPageGyroscope.Text = "Gyroscope";
            // labelGyroOdr
            labelGyroOdr.Location = new System.Drawing.Point(20, 20);
            labelGyroOdr.Name = "labelGyroOdr";
            labelGyroOdr.Size = new System.Drawing.Size(100, 23);
            labelGyroOdr.TabIndex = 0;
            labelGyroOdr.Text = "ODR:";
            // labelGyroMode
            labelGyroMode.Location = new System.Drawing.Point(20, 60);
            labelGyroMode.Name = "labelGyroMode";
            labelGyroMode.Size = new System.Drawing.Size(100, 23);
            labelGyroMode.TabIndex = 1;
            labelGyroMode.Text = "Mode:";
            // labelGyroAvgNum
            labelGyroAvgNum.Location = new System.Drawing.Point(20, 100);
            labelGyroAvgNum.Name = "labelGyroAvgNum";
            labelGyroAvgNum.Size = new System.Drawing.Size(100, 23);
            labelGyroAvgNum.TabIndex = 2;
            labelGyroAvgNum.Text = "AvgNum:";
            // comboBoxGyroOdr
            comboBoxGyroOdr.Location = new System.Drawing.Point(129, 20);
            comboBoxGyroOdr.Name = "comboBoxGyroOdr";
            comboBoxGyroOdr.Size = new System.Drawing.Size(120, 24);
            comboBoxGyroOdr.TabIndex = 3;
            comboBoxGyroOdr.SelectedIndexChanged += comboBoxGyroOdr_SelectedIndexChanged;
            // comboBoxGyroMode
            comboBoxGyroMode.Location = new System.Drawing.Point(129, 60);
            comboBoxGyroMode.Name = "comboBoxGyroMode";
            comboBoxGyroMode.Size = new System.Drawing.Size(120, 24);
            comboBoxGyroMode.TabIndex = 4;
            comboBoxGyroMode.SelectedIndexChanged += comboBoxGyroMode_SelectedIndexChanged;
            // comboBoxGyroAvgNum
            comboBoxGyroAvgNum.Location = new System.Drawing.Point(129, 100);
            comboBoxGyroAvgNum.Name = "comboBoxGyroAvgNum";
            comboBoxGyroAvgNum.Size = new System.Drawing.Size(120, 24);
            comboBoxGyroAvgNum.TabIndex = 5;
            comboBoxGyroAvgNum.SelectedIndexChanged += comboBoxGyroAvgNum_SelectedIndexChanged;
            // chkEnableAltConfig
            chkEnableAltConfig.Location = new System.Drawing.Point(24, 12);
            chkEnableAltConfig.Name = "chkEnableAltConfig";
            chkEnableAltConfig.Size = new System.Drawing.Size(192, 21);
            chkEnableAltConfig.TabIndex = 0;
            chkEnableAltConfig.Text = "Enable Alt Config";
            chkEnableAltConfig.CheckedChanged += chkEnableAltConfig_CheckedChanged;
            // AltConfig
            AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(402, 277);
            Controls.Add(chkEnableAltConfig);
            Controls.Add(tabControl1);
            Name = "AltConfig";
            Text = "AltConfig";
            tabControl1.ResumeLayout(false);
            tabPageAccelerometer.ResumeLayout(false);
            tabPageGyroscope.ResumeLayout(false);
            ResumeLayout(false);

        }
        /// <summary>
        /// Designer controls, all assigned in InitializeComponent.
        /// </summary>
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPageAccelerometer;
        private System.Windows.Forms.TabPage tabPageGyroscope;
        private System.Windows.Forms.Label labelAccOdr;
        private System.Windows.Forms.Label labelAccMode;
        private System.Windows.Forms.Label labelAccAvgNum;
        private System.Windows.Forms.Label labelGyroOdr;
        private System.Windows.Forms.Label labelGyroMode;
        private System.Windows.Forms.Label labelGyroAvgNum;
        private System.Windows.Forms.ComboBox comboBoxAccOdr;
        private System.Windows.Forms.ComboBox comboBoxAccMode;
        private System.Windows.Forms.ComboBox comboBoxAccAvgNum;
        private System.Windows.Forms.ComboBox comboBoxGyroOdr;
        private System.Windows.Forms.ComboBox comboBoxGyroMode;
        private System.Windows.Forms.ComboBox comboBoxGyroAvgNum;
        private System.Windows.Forms.CheckBox chkEnableAltConfig;
        /// <summary>
        /// InitializeComponent never assigns this, so it stays null and Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
    }
}
