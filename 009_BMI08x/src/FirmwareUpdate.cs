/*
 * Provides a dialog that writes a RAM image to the accelerometer and then loads the image's
 * register-map configuration. DownloadRampatch is the core. It optionally resets both sensors,
 * streams the image in 32-byte chunks through WriteData, and decrypts and parses the XML config
 * into ConfigList. It then re-reads the accelerometer image and rebuilds the features, interrupt
 * views and config form. ReadType on the shared BMI08x object is switched to FirmwareUpdate for
 * the upload and restored to GeneralRead afterwards, including on the config-load failure path.
 * The text boxes hold the chosen paths and, when empty, fall back to the default files under the
 * startup folder.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace BMI08x
{
    public class FirmwareUpdate : Form
    {
        // DMA contoller
        private const byte DMADataRegisterAddress = 94;
        private const byte DMADataBaseAddress = 92;
        private const byte DMADataBaseNextAddressLSB = 91;

        /// <summary>
        /// Default image and config paths, used whenever the matching text box is empty when an
        /// upload starts.
        /// </summary>
        private readonly String RampatchImageFile = Application.StartupPath+ "\\BMI08xConfigurationFiles\\bmi088_mm_image.tbin";
        private readonly String RampatchImageConfigFile = Application.StartupPath + "\\BMI08xConfigurationFiles\\bmi088_mm_image_regmap.xml";
        private OpenFileDialog _openFileDialog;
        private OpenFileDialog _configFileDialog;
        private byte _firmwareUpdateResponse;

        private String _firmwarePath = Application.StartupPath + "\\BMI08xConfigurationFiles";
        private Boolean _isBinaryFile;
        private BMI08x _objBmi08xy;

        private IContainer components;
        private Panel panelTitanupdate;
        private StatusStrip statusStrip2;
        private Button btnFlashFirmware;
        private Button btnSelectFile;
        private TextBox txtFileName;
        private Label lblSelectFile;
        private ToolStripStatusLabel toolStripStatusLabel1;
        private ToolStripStatusLabel toolStripStatusLabel2;
        private Label label1;
        private TextBox textBox1;
        private Button btnSelectXmlFile;

        /// <summary>
        /// Starts unsignalled and is reset again just before the post-upload image read, which then
        /// waits up to 2000 ms for it to be signalled.
        /// </summary>
        public ManualResetEvent _waitResetEvent { get; set; } = new ManualResetEvent(false);
        [DefaultValue(false)]
        public Boolean CloseForm { get; set; }
        public BMI08x.ReadRequestType ReadType { get; set; }
        public byte FirmwareUpdateResponse {
            get { return _firmwareUpdateResponse; }
            set {
                _firmwareUpdateResponse = value;
                // Codes 0 and 1 mark the update as completed and codes 2 and 3 mark it as failed.
                // Any other value is stored but leaves both the status text and
                // IsFirmwareUpdateCompleted unchanged.
                switch (_firmwareUpdateResponse)
                {
                    case 0:  // ram update completed
                        toolStripStatusLabel1.Text = "RAM update result - " + _firmwareUpdateResponse + 
                                                     ". RAM update completed.";
                        IsFirmwareUpdateCompleted = true;
                        break;
                    case 1: // titan initilized
                        toolStripStatusLabel1.Text = "RAM update result - " + _firmwareUpdateResponse + 
                                                     ". Titan initialized.";
                        IsFirmwareUpdateCompleted = true;
                        break;
                    case 2: // crc check failure
                        toolStripStatusLabel1.Text = "RAM update result - " + _firmwareUpdateResponse + 
                                                     ". CRC check failure. RAM update failed.";
                        IsFirmwareUpdateCompleted = false;
                        break;
                    case 3:  // wrong chip id
                        toolStripStatusLabel1.Text = "RAM update result - " + _firmwareUpdateResponse + 
                                                     ". Chip Id does not match. RAM update failed.";
                        IsFirmwareUpdateCompleted = false;
                        break;
                }
            }
        }

        public Boolean DisplayRAMUpdateStatus { get; set; }

        public FirmwareUpdate(BMI08x obj)
        {
            _objBmi08xy = obj;
            InitializeComponent();
            _openFileDialog = new OpenFileDialog
            {
                Title = @" Select a file to upload titan...",
                Filter = @"Titan code in binary|*.tbin",
                InitialDirectory = Application.StartupPath,
                CheckFileExists = true,
                RestoreDirectory = false
            };
            _configFileDialog = new OpenFileDialog
            {
                Title = @" Select the image config file...",
                Filter = @"Image config file|*.xml",
                CheckFileExists = true,
                RestoreDirectory = false
            };
        }

        /// <summary>
        /// Filled from the parsed config's memory map at the end of each upload. A non-empty list
        /// is what triggers the sensor reset sequence on the next upload.
        /// </summary>
        public List<XmlParser.AddressBlock> ConfigList { get; set; } = new List<XmlParser.AddressBlock>();

        public byte DMADataReadRegister => DMADataRegisterAddress;
        public Boolean IsFirmwareUpdateCompleted { get; set; }

        
        /// <summary>
        /// Uses the same colours as the enabled state in EnableRAMUpdateButton.
        /// </summary>
        private void EnableButton(Button btn) {
            btn.Enabled = true;
            btn.BackColor = Color.FromArgb(0, 59, 106);
            btn.ForeColor = Color.White;
        }

        private void LoadTextFile()
        {
            ushort chunkSize = 32;
            using (var sr = new StreamReader(txtFileName.Text))
            {
                // Expects tab-separated decimal byte values. Convert.ToByte throws on any token
                // that is not a number from 0 to 255.
                var ram_file_bytes =
                    sr.ReadToEnd().Trim().Split('\t').Select(s => Convert.ToByte(s)).ToArray();
                var single_block = new byte[chunkSize];
                var index = 0;
                while (index < ram_file_bytes.Length)
                {
                    // Each copy takes a full 32 bytes, so the value count must be a multiple of 32
                    // for the last copy to stay inside the source array. The same buffer is reused
                    // for every chunk.
                    Buffer.BlockCopy(ram_file_bytes, (int) index, single_block, 0, single_block.Length);
                    WriteData(single_block, index);
                    index += chunkSize;
                }
            }
        }
        
        /// <summary>
        /// Form closing is routed through FirmwareUpdate_FormClosing, which hides rather than
        /// closes unless CloseForm is set or the form is modal.
        /// </summary>
        private void BtnFlashFirmware_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            DownloadRampatch();
            Close();
        }

        public void DownloadRampatch()
        {
            IsFirmwareUpdateCompleted = false;
            // RampatchImageFile is never empty, so this block runs on every call.
            if (txtFileName.Text.Trim() != ""|| RampatchImageFile != "")  
            {
                if (txtFileName.Text.Trim() == "")
                    txtFileName.Text = RampatchImageFile;
                // Binary mode is decided from RampatchImageFile's extension. Its .tbin extension
                // contains "bin", so _isBinaryFile is set.
                var fileInfo = new FileInfo(RampatchImageFile);
                var ext = fileInfo.Extension;
                _isBinaryFile = false;
                if (ext.Contains("bin"))
                    _isBinaryFile = true;

                EnableRAMUpdateButton();
                // A soft reset value of 0xB6 is written to each sensor, each followed by a read.
                // Every step is followed by a 1000 ms block: joining the current thread with a
                // timeout simply waits that long.
                if (_isBinaryFile && ConfigList.Count > 0)
                {
                    _objBmi08xy.ObjSensor.ObjAccel._bmy4xyMMP.ResetSensor = 0xB6;  //Reset the accelerometer
                    Thread.CurrentThread.Join(1000);
                    _objBmi08xy.ObjSensor.ObjAccel.ReadImage(0x00);
                    Thread.CurrentThread.Join(1000);
                    _objBmi08xy.ObjSensor.ObjGyro.oCAAZF271MMP.SOFTRESET = 0xB6;  //Reset the gyroscope
                    Thread.CurrentThread.Join(1000);
                    _objBmi08xy.ObjSensor.ObjGyro.ReadBytes(0x00, 0x40, 1, 0x00);
                    Thread.CurrentThread.Join(1000);

                }
                // Keeps the BMI08x object in firmware-update read mode until the image and config
                // are loaded.
                _objBmi08xy.ReadType = BMI08x.ReadRequestType.FirmwareUpdate;
                _objBmi08xy.ObjSensor.ObjAccel.Write(124, 0x02);
                // Register 89 is written 0 before any chunk and 1 after the last one, and register
                // 124 gets 0x02 first. The chunk writes must stay between these writes.
                _objBmi08xy.ObjSensor.ObjAccel.Write(89, 0x00);

                if (_isBinaryFile)
                {
                    // 6 × 1024 = 6144 bytes, sent as 192 chunks of 32 bytes.
                    LoadBinaryFile(0x6);
                }
                else
                {
                    LoadTextFile();
                }

                EnableButton(btnFlashFirmware);
                
                _objBmi08xy.ObjSensor.ObjAccel.Write(89, 0x01);
                Thread.Sleep(1);
                // Register 89 is read back after a 1 ms pause. The second argument is 1 over I2C
                // and 2 over any other interface, and a 1500 ms wait follows.
                if (_objBmi08xy.ObjSensor.ObjAccel.SelectedSensorInterface ==
                    GarmeZo.ESensorInterface.I2C)
                    _objBmi08xy.ObjSensor.ObjAccel.ReadBytes(89, 1, 0, 1);
                else
                    _objBmi08xy.ObjSensor.ObjAccel.ReadBytes(89, 2, 0, 1);
                Thread.CurrentThread.Join(1500);
                DialogResult = DialogResult.OK;


            }

            if (textBox1.Text.Trim() != ""|| RampatchImageConfigFile != "")
            {

                if (textBox1.Text.Trim() == "")
                    textBox1.Text = RampatchImageConfigFile;
                try
                {
                    // ConfigList is cleared before parsing, so a failure here leaves it empty and
                    // the next upload skips the reset sequence.
                    ConfigList.Clear();
                    _objBmi08xy.CloseConfigForm();
                    var tempStreamReader = _objBmi08xy.DecryptConfigurationFiles(textBox1.Text);
                    var fileName = string.Empty;
                    _objBmi08xy.reader = new ConfigReader(fileName, tempStreamReader);
                    ConfigList = _objBmi08xy.reader.GetMemoryMap();
                }
                catch (Exception ex)
                {
                    // On failure the read mode is restored and the method returns. The image
                    // re-read and the feature and interrupt refresh below are skipped.
                    _objBmi08xy.ReadType = BMI08x.ReadRequestType.GeneralRead;
                    toolStripStatusLabel1.Text = @"Image config file could not be loaded. " + ex.Message;
                    MessageBox.Show(@"Image config file could not be loaded. " + ex.Message, Text,
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    DialogResult = DialogResult.Cancel;
                    Cursor = Cursors.Default;
                    return;
                }
                DialogResult = DialogResult.OK;
            }
            _objBmi08xy.ReadType = BMI08x.ReadRequestType.GeneralRead;
            _objBmi08xy.ObjSensor.ObjGyro.ReadBytes(0x00, 0x40, 1, 0x00);
            Thread.CurrentThread.Join(1000);

            // The event is reset before FirstTimeUpdate is raised and the image read starts.
            // WaitOne's result is ignored, so execution continues after 2000 ms even if nothing
            // signals.
            _waitResetEvent.Reset();
            DisplayRAMUpdateStatus = true;
            _objBmi08xy.ObjSensor.ObjAccel._bmy4xyMMP.FirstTimeUpdate = true;
            _objBmi08xy.ObjSensor.ObjAccel._bmy4xyShadowMMP.FirstTimeUpdate = true;
            _objBmi08xy.ObjSensor.ObjAccel.ReadImage(0x00);  // versions are not changing from accel side
            _waitResetEvent.WaitOne(2000);

            // after updating ram, set FirstTimeUpdate's of Accel and Accel Shadow MMP to false, else the registers would not be layouted as per the new static file
            _objBmi08xy.ObjSensor.ObjAccel._bmy4xyMMP.FirstTimeUpdate = false;
            _objBmi08xy.ObjSensor.ObjAccel._bmy4xyShadowMMP.FirstTimeUpdate = false;

            // Features, interrupt names and a new ConfigForm are rebuilt from the reader just
            // parsed. This relies on the config load above having succeeded.
            _objBmi08xy.GetFeaturesAndInterruptMapping(_objBmi08xy.reader);

            _objBmi08xy.UpdateInterruptDetailsInPlotter(true);  // to update int1 and int2 for Ramupdate and no need to save port mappings
            _objBmi08xy.ModifyInterruptNamesInInterruptView(true);  // if any changes in gyro or accel fifo structure or features
            _objBmi08xy._configForm = new ConfigForm(_objBmi08xy);
            _objBmi08xy._configForm.SetFeaturesInfo(_objBmi08xy._firmwareUpdateForm.ConfigList);

            Thread.Sleep(500);
            Cursor = Cursors.WaitCursor;
        }

        /// <summary>
        /// ramFileSize is in KiB. The loop is bounded by that size, not by the file length. Past
        /// the end of the file, ReadBytes returns fewer than 32 bytes or an empty array, and those
        /// blocks are still sent.
        /// </summary>
        private void LoadBinaryFile(int ramFileSize)
        {
            ushort chunkSize = 32;
            using (var br = new BinaryReader(File.Open(txtFileName.Text, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
            {
                
                var index = 0x00;
                while (index < ramFileSize * 1024) 
                {
                    var block = br.ReadBytes(chunkSize);
                    
                    WriteData(block, index);
                    // Pauses 30 ms (0x1E) after each chunk.
                    Thread.CurrentThread.Join(0x1E);
                    index += chunkSize;
                }
            }
        }
        
        /// <summary>
        /// index is a byte offset into the image. MSB = bits 5–12 (index / 32, masked to 0–255).
        /// LSB = bits 1–4 (the 16-bit word offset inside a 32-byte block). Example: index 64 gives
        /// MSB 2 and LSB 0; index 6112 gives MSB 191. Because callers step by 32, LSB is always 0
        /// in the shown code. Offsets of 8192 or more wrap because of the mask.
        /// </summary>
        private void WriteData(byte[] singleBlock, int index)
        {
            var MSB_byte = Convert.ToByte((index & 0x1FE0) >> 5);
            var LSB_byte = Convert.ToByte((index & 0x1E) >> 1);
            _objBmi08xy.ObjSensor.ObjAccel.Write(DMADataBaseNextAddressLSB, LSB_byte);  // next LSB
            _objBmi08xy.ObjSensor.ObjAccel.Write(DMADataBaseAddress, MSB_byte);  // base addr MSB
            _objBmi08xy.ObjSensor.ObjAccel.WriteBytes(DMADataReadRegister, singleBlock, 1, 0);  // Writing the single block

        }
        private void BtnSelectFile_Click(object sender, EventArgs e)
        {
            // Reopens in the last folder picked, falling back to the startup folder when it no
            // longer exists.
            if (Directory.Exists(_firmwarePath))
            {
                _openFileDialog.InitialDirectory = _firmwarePath;
            }
            else
            {
                _openFileDialog.InitialDirectory = Application.StartupPath;
                
            }
            if (_openFileDialog.ShowDialog() == DialogResult.OK)
            {
                // Open document 
                txtFileName.Text = _openFileDialog.FileName;
                var fileInfo = new FileInfo(_openFileDialog.FileName);
                var ext = fileInfo.Extension;
                _firmwarePath = Path.GetDirectoryName(_openFileDialog.FileName);

                // DownloadRampatch recomputes _isBinaryFile from the default image path,
                // overriding the value set here.
                _isBinaryFile = false;
                if (ext.Contains("bin"))
                    _isBinaryFile = true;


                EnableRAMUpdateButton();
                toolStripStatusLabel1.Text = @"Selected file is " + fileInfo.Name;
            }
        }

        private void EnableRAMUpdateButton()
        {
            // Upload is allowed only when both the image path and the config path are non-empty.
            if (txtFileName.Text.Trim() != string.Empty && textBox1.Text.Trim() != string.Empty)
            {
                btnFlashFirmware.Enabled = true;
                btnFlashFirmware.BackColor = Color.FromArgb(0, 59, 106);
                btnFlashFirmware.ForeColor = Color.White;
            }
            else
            {
                btnFlashFirmware.Enabled = false;
                btnFlashFirmware.BackColor = SystemColors.ControlDark;
                btnFlashFirmware.ForeColor = Color.White;
            }
        }

        private void FirmwareUpdate_FormClosing(object sender, FormClosingEventArgs e)
        {
            _objBmi08xy.RamUpdateMenuItemCheckState = false;
            // Closing is turned into a hide unless CloseForm is set. The menu check state is
            // cleared either way. A modal dialog is only hidden by its close anyway; hidden from
            // here, Mono leaves the windows it disabled for the dialog disabled.
            if (!CloseForm && !Modal)
            {
                e.Cancel = true;
                Hide();
            }

        }

        private void BtnSelectXmlFile_Click(object sender, EventArgs e)
        {
            if (_configFileDialog.ShowDialog() == DialogResult.OK)
            {
                // Open document 
                textBox1.Text = _configFileDialog.FileName;

                EnableRAMUpdateButton();
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Only container-tracked components are disposed here; the controls are disposed
            // through the base form.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the panel with both path rows, the upload button and the status strip, and hooks
        /// the click and FormClosing handlers. The XML browse button's Name is "button1", so
        /// lookups by that name must use it.
        /// </summary>
        private void InitializeComponent()
        {
            panelTitanupdate = new Panel();
            btnSelectXmlFile = new Button();
            textBox1 = new TextBox();
            label1 = new Label();
            statusStrip2 = new StatusStrip();
            toolStripStatusLabel1 = new ToolStripStatusLabel();
            toolStripStatusLabel2 = new ToolStripStatusLabel();
            btnFlashFirmware = new Button();
            btnSelectFile = new Button();
            txtFileName = new TextBox();
            lblSelectFile = new Label();
            panelTitanupdate.SuspendLayout();
            statusStrip2.SuspendLayout();
            SuspendLayout();
            // 
            // panelTitanupdate
            // 
            panelTitanupdate.BackColor = SystemColors.Control;
            panelTitanupdate.BorderStyle = BorderStyle.FixedSingle;
            panelTitanupdate.Controls.Add(btnSelectXmlFile);
            panelTitanupdate.Controls.Add(textBox1);
            panelTitanupdate.Controls.Add(label1);
            panelTitanupdate.Controls.Add(statusStrip2);
            panelTitanupdate.Controls.Add(btnFlashFirmware);
            panelTitanupdate.Controls.Add(btnSelectFile);
            panelTitanupdate.Controls.Add(txtFileName);
            panelTitanupdate.Controls.Add(lblSelectFile);
            panelTitanupdate.Location = new Point(8, 13);
            panelTitanupdate.Name = "panelTitanupdate";
            panelTitanupdate.Size = new Size(484, 183);
            panelTitanupdate.TabIndex = 0;
            // 
            // btnSelectXmlFile
            // 
            btnSelectXmlFile.BackColor = Color.FromArgb(0, 59, 106);
            btnSelectXmlFile.ForeColor = Color.White;
            btnSelectXmlFile.Location = new Point(444, 72);
            btnSelectXmlFile.Name = "button1";
            btnSelectXmlFile.Size = new Size(34, 31);
            btnSelectXmlFile.TabIndex = 219;
            btnSelectXmlFile.Text = "....";
            btnSelectXmlFile.UseVisualStyleBackColor = false;
            btnSelectXmlFile.Click += BtnSelectXmlFile_Click;
            // 
            // textBox1
            // 
            textBox1.Location = new Point(121, 77);
            textBox1.Name = "textBox1";
            textBox1.ReadOnly = true;
            textBox1.Size = new Size(317, 21);
            textBox1.TabIndex = 218;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new Font("Arial", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label1.Location = new Point(3, 80);
            label1.Name = "label1";
            label1.Size = new Size(103, 15);
            label1.TabIndex = 217;
            label1.Text = "Image config file :";
            // 
            // statusStrip2
            // 
            statusStrip2.BackColor = Color.Transparent;
            statusStrip2.Items.AddRange(new ToolStripItem[] { toolStripStatusLabel1, toolStripStatusLabel2 });
            statusStrip2.Location = new Point(0, 159);
            statusStrip2.Name = "statusStrip2";
            statusStrip2.Padding = new Padding(1, 0, 19, 0);
            statusStrip2.Size = new Size(482, 22);
            statusStrip2.SizingGrip = false;
            statusStrip2.TabIndex = 216;
            statusStrip2.Text = "a";
            // 
            // toolStripStatusLabel1
            // 
            toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            toolStripStatusLabel1.Size = new Size(0, 17);
            // 
            // toolStripStatusLabel2
            // 
            toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            toolStripStatusLabel2.Size = new Size(0, 17);
            // 
            // btnFlashFirmware
            // 
            btnFlashFirmware.BackColor = Color.FromArgb(0, 59, 105);
            btnFlashFirmware.ForeColor = Color.White;
            btnFlashFirmware.Location = new Point(4, 115);
            btnFlashFirmware.Name = "btnFlashFirmware";
            btnFlashFirmware.Size = new Size(133, 31);
            btnFlashFirmware.TabIndex = 214;
            btnFlashFirmware.Text = "&Upload";
            btnFlashFirmware.UseVisualStyleBackColor = false;
            btnFlashFirmware.Click += BtnFlashFirmware_Click;
            // 
            // btnSelectFile
            // 
            btnSelectFile.BackColor = Color.FromArgb(0, 59, 106);
            btnSelectFile.ForeColor = Color.White;
            btnSelectFile.Location = new Point(444, 22);
            btnSelectFile.Name = "btnSelectFile";
            btnSelectFile.Size = new Size(34, 31);
            btnSelectFile.TabIndex = 213;
            btnSelectFile.Text = "....";
            btnSelectFile.UseVisualStyleBackColor = false;
            btnSelectFile.Click += BtnSelectFile_Click;
            // 
            // txtFileName
            // 
            txtFileName.Location = new Point(121, 27);
            txtFileName.Name = "txtFileName";
            txtFileName.ReadOnly = true;
            txtFileName.Size = new Size(317, 21);
            txtFileName.TabIndex = 212;
            // 
            // lblSelectFile
            // 
            lblSelectFile.AutoSize = true;
            lblSelectFile.Font = new Font("Arial", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblSelectFile.Location = new Point(3, 30);
            lblSelectFile.Name = "lblSelectFile";
            lblSelectFile.Size = new Size(95, 15);
            lblSelectFile.TabIndex = 211;
            lblSelectFile.Text = "RAM image file :";
            // 
            // FirmwareUpdate
            // 
            AutoScaleDimensions = new SizeF(7f, 15f);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            ClientSize = new Size(502, 204);
            Controls.Add(panelTitanupdate);
            Font = new Font("Arial", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            Name = "FirmwareUpdate";
            ShowIcon = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "RAM Update";
            FormClosing += FirmwareUpdate_FormClosing;
            panelTitanupdate.ResumeLayout(false);
            panelTitanupdate.PerformLayout();
            statusStrip2.ResumeLayout(false);
            statusStrip2.PerformLayout();
            ResumeLayout(false);
        }
    }
}
