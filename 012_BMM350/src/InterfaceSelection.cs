using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace BMM350
{
    public partial class InterfaceSelection : Form
    {
        private BMM350 _objBMM350;
        public bool Apply { get; set; }

        public InterfaceSelection(BMM350 bmm350)
        {
            _objBMM350 = bmm350;
            InitializeComponent();
            AddDetailsInComboboxItems();
        }

        private void AddDetailsInComboboxItems()
        {
            // This replaces the designer's items. Key is the shown text and Value the number, so
            // "0x14" carries 20.
            cmbI2CAddr.Items.Clear();
            cmbI2CAddr.Items.AddRange(new object[] {
                                            new System.Collections.DictionaryEntry("0x14", 20)});

            cmbI2CAddr.DisplayMember = "Key";
            cmbI2CAddr.ValueMember = "Value";
            cmbI2CAddr.SelectedIndex = 0;

            cmbI2CSpeed.Items.Clear();
            cmbI2CSpeed.Items.AddRange(new object[] {
                new System.Collections.DictionaryEntry ("Standard Mode", 0),
                new System.Collections.DictionaryEntry ("Fast Mode", 1)});

            cmbI2CSpeed.DisplayMember = "Key";
            cmbI2CSpeed.ValueMember = "Value";
            cmbI2CSpeed.SelectedIndex = 0;
        }

        private void cmbI2CSpeed_Click(object sender, EventArgs e)
        {
            var objectValue = (System.Collections.DictionaryEntry)cmbI2CSpeed.Items[cmbI2CSpeed.SelectedIndex];
            // 0 is Standard Mode and 1 is Fast Mode. The value is stored on a click and again on Apply.
            _objBMM350.I2CSpeed = Convert.ToByte(objectValue.Value);
        }

        private sbyte InitializeInterface()
        {
            // Waiting on .Result blocks the UI thread until the interface call finishes.
            return Task.Run(() => SensorSerializer.SensorSerializer.InitializeInterface(_objBMM350.CoinesInitConfigString(_objBMM350.I2CSpeed, true, 1800u, 1800u))).Result;
        }

        private void btnApply_Click(object sender, EventArgs e)
        {
            Apply = true;
            // Monitoring stays off from before reinitialisation until after the pause.
            _objBMM350.PortMonitorThreadStarted = false;
            cmbI2CSpeed_Click(cmbI2CSpeed, EventArgs.Empty);
            // A return value of 0 means the board answered; on any other value the register map
            // is not read again.
            if (InitializeInterface() != 0)
            {
                Apply = false;
                MessageBox.Show("No response from Board. Communication failed.", @"Development Desktop",
                                              MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Joining the current thread never completes, so this only blocks the UI thread for
            // 500 ms before monitoring resumes.
            Thread.CurrentThread.Join(500);
            _objBMM350.PortMonitorThreadStarted = true;
            this.Close();
        }
    }
}
