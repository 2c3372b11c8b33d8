/*
 * Lists one editor control per configuration block and moves its bytes to and from the sensor.
 * SetFeaturesInfo rebuilds the editors from the block list and tags each one with its block.
 * ReadData and WriteData then walk that same list in order, and for each block they first write
 * the base address to one register, then read or write the words through the other. Words become
 * the editors' byte arrays low byte first. Closing the window hides it and clears the main form's
 * menu check.
 */
using SensorSerializerManager.Handlers.BmiHandler;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace BMI3xy
{
    /// <summary>
    /// The feature engine's configuration memory, one block a feature as the RAM patch configuration file describes
    /// it. A block is read and written word by word through the feature data registers: its base address goes to
    /// the address register (0x41), its words through the data register (0x42).
    /// </summary>
    public class ConfigForm : Form
    {
        private readonly BMI3xy _bmi3xy;
        /// <summary>
        /// Holds the editors in display order; reads and writes walk only this list, so it must
        /// match the panel's controls.
        /// </summary>
        private readonly List<AddressBlockUserControl> _objCtrlList = new List<AddressBlockUserControl>();
        private readonly FlowLayoutPanel flowLayoutPanel1 = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true, FlowDirection = FlowDirection.TopDown, WrapContents = false };
        private readonly Button btnReadConfig = new Button { Text = "Read", Dock = DockStyle.Left };
        private readonly Button btnWriteConfig = new Button { Text = "Write", Dock = DockStyle.Left };

        public ConfigForm(BMI3xy bmi3xy)
        {
            _bmi3xy = bmi3xy;
            Text = "Configuration";
            ClientSize = new Size(520, 600);
            var buttons = new Panel { Dock = DockStyle.Bottom, Height = 30 };
            buttons.Controls.Add(btnWriteConfig);
            buttons.Controls.Add(btnReadConfig);
            Controls.Add(flowLayoutPanel1);
            Controls.Add(buttons);
            btnReadConfig.Click += (sender, e) => ReadData();
            btnWriteConfig.Click += (sender, e) => WriteData();
            FormClosing += (sender, e) =>
            {
                e.Cancel = true;
                _bmi3xy.ConfigurationToolStripMenuItem.Checked = false;
                Hide();
            };
        }

        public void SetFeaturesInfo(List<AddressBlock> listOfFeatures)
        {
            // Both are cleared together, so no editor from an earlier block list stays in either.
            flowLayoutPanel1.Controls.Clear();
            _objCtrlList.Clear();
            foreach (AddressBlock featureInfo in listOfFeatures)
            {
                // The Tag carries the block, so ReadData and WriteData get its base address and
                // range back by casting it.
                var ctrl = new AddressBlockUserControl { AutoScroll = true, Tag = featureInfo };
                ctrl.grpLabel.Text = featureInfo.Name;
                ctrl.SetFeatureInfo(featureInfo);
                _objCtrlList.Add(ctrl);
                flowLayoutPanel1.Controls.Add(ctrl);
            }
        }

        public void EnableButtons(bool enable)
        {
            btnReadConfig.Enabled = enable;
            btnWriteConfig.Enabled = enable;
        }

        public void ReadData()
        {
            Cursor = Cursors.WaitCursor;
            foreach (var ctrl in _objCtrlList)
            {
                var block = (AddressBlock)ctrl.Tag;
                // The address write comes first so that the following word read starts at this
                // block.
                _bmi3xy.WriteRegisterWords(Bmi3Constants.DmaWriteRegister, new List<ushort> { (ushort)block.BaseAddress });
                ushort[] words = _bmi3xy.ReadRegisterWords(Bmi3Constants.DmaReadRegister, block.Range);
                // Each word splits low byte first: 0x1234 becomes 0x34, 0x12.
                ctrl.SetData(words.SelectMany(word => new[] { (byte)word, (byte)(word >> 8) }).ToArray());
            }
            Cursor = Cursors.Default;
        }

        public void WriteData()
        {
            Cursor = Cursors.WaitCursor;
            foreach (var ctrl in _objCtrlList)
            {
                byte[] data = ctrl.GetData();
                // An editor with no bytes is skipped, so no address is sent for it either.
                if (data.Length == 0)
                {
                    continue;
                }
                var block = (AddressBlock)ctrl.Tag;
                _bmi3xy.WriteRegisterWords(Bmi3Constants.DmaWriteRegister, new List<ushort> { (ushort)block.BaseAddress });
                var words = new List<ushort>();
                // Bytes pair low then high, so 0x34, 0x12 give 0x1234. With an odd count the last
                // byte has no partner and is not sent; for example, 5 bytes give 2 words.
                for (int i = 0; i + 1 < data.Length; i += 2)
                {
                    words.Add((ushort)(data[i] | data[i + 1] << 8));
                }
                // The words go through the same register the read uses, after the address write
                // above.
                _bmi3xy.WriteRegisterWords(Bmi3Constants.DmaReadRegister, words);
            }
            Cursor = Cursors.Default;
        }
    }
}
