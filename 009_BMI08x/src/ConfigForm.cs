/*
 * Builds one AddressBlockUserControl per feature block, fills those controls from the sensor's
 * DMA-backed configuration memory and GPIO registers, and writes edited values back in a single
 * burst. GenerateTable must run first (through SetFeaturesInfo): it creates the controls and
 * computes the byte size of the DMA region. ButtonConfigRead_Click requests that region starting
 * at address 94 and waits up to 2000 ms on WaitDMAResponse, while SetControlData and
 * SetControlDataForOutput slice incoming bytes into the controls in list order. Both the read and
 * write handlers clear the sensor's GPIOFeatureMap, and SetControlData rebuilds it. A one-shot
 * Application.Idle handler triggers the first read, and closing only hides the form unless
 * CloseForm is set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using BMI08x.XmlParser;
using PrilaVo;

namespace BMI08x
{
    public partial class ConfigForm : Form
    {
        /// <summary>
        /// Total byte count of the DMA region, written by GenerateTable and used as the read
        /// length; the public SizeOfDMAMemory property is a separate value that this class does not
        /// update.
        /// </summary>
        private int _sizeOfDMAMemory;
        private BMI08x _bmi08x;
        public Button buttonConfigRead;
        public ConfigForm(BMI08x bMI08XSensors)
        {
            _bmi08x = bMI08XSensors;
            InitializeComponent();
            this.flowLayoutPanel1.FlowDirection = FlowDirection.TopDown;
            // Starts unsignaled, so a wait blocks until the event is set or the timeout passes.
            WaitDMAResponse = new System.Threading.ManualResetEvent(false);
            // Deferring the first read to idle time lets the form and its controls finish loading
            // before data arrives.
            Application.Idle += new EventHandler(Application_Idle);
        }
        public byte[] GPIOData { get; set; }
        public bool StreamingInProgress { get; set; }
        public bool DMAResponseNeeded { get; set; }
        public bool GPIORegistersRead { get; set; }

        private List<AddressBlockUserControl> _objCtrlList = new List<AddressBlockUserControl>();
        private List<AddressBlock> _listOfFeatures = new List<AddressBlock>();
        public bool ReadRequestSend { get; set; } = true;

        [DefaultValue(false)]
        public bool CloseForm { get; set; }
        public byte Temp { get; set; }
        /// <summary>
        /// DMA memory size
        /// </summary>
        public int SizeOfDMAMemory
        {
            get;
            set;
        }
        /// <summary>
        /// Register size
        /// </summary>
        public byte SizeOfRegister
        {
            get;
            set;
        }
        /// <summary>
        /// Wait Handler
        /// </summary>
        public ManualResetEvent WaitDMAResponse { get; set; }
        /// <summary>
        ///Collection of DMA Content
        /// </summary>
        public byte[] _dmrContent { get; set; }

        public byte[] DmrContent { get; set; }

        public int NumberOfGPIORegisters { get; set; }

        public byte _ConfigRegCount { get; set; }

        public bool IsWriteRequestSend { get; set; }

        /// <summary>
        /// Current DMR Page
        /// </summary>
        public byte CurrentDMRPage { get; set; }

        /// <summary>
        /// Stores the list before generating, so GenerateTable's control loop over _listOfFeatures
        /// sees the same blocks as its size calculation.
        /// </summary>
        public void SetFeaturesInfo(List<AddressBlock> listOfFeatures)
        {
            _listOfFeatures = listOfFeatures;
            this.GenerateTable(_listOfFeatures);
        }

        /// <summary>
        /// Distributes one contiguous DMA read across the controls in list order, advancing a byte
        /// offset through data.
        /// </summary>
        public void SetControlData(byte[] data)
        {
            var index = 0;
            foreach (var ctrl in _objCtrlList)
            {
                var addrBlockCtrl = (AddressBlock)ctrl.Tag;
                if (addrBlockCtrl.Name != "output")
                {

                    // This filter must select the same blocks, in the same order, as the size
                    // calculation in GenerateTable, or every later control receives bytes shifted
                    // from its own registers.
                    if (!addrBlockCtrl.Name.StartsWith("DMR_") && addrBlockCtrl.Name != "dmr" && addrBlockCtrl.Name != "uc"
                        && addrBlockCtrl.Name != "uc_com" && !addrBlockCtrl.Name.StartsWith("hw_") && addrBlockCtrl.IsDMRPage && addrBlockCtrl.Name != "hif")
                    {
                        // Each register is 16 bits, so a block takes Range*2 bytes; with blocks of
                        // Range 3 and 2, the first gets bytes 0 to 5 and the second bytes 6 to 9.
                        ctrl.SetData(data.Skip(index).Take(addrBlockCtrl.Range * 2).ToArray());
                        index += (addrBlockCtrl.Range * 2);
                    }

                    /*update the GPIO feature map from this control*/
                    if (ctrl.GPIOFeatureMap.Count > 0)
                    {
                        // Merges this control's register-to-name entries into the sensor-wide map,
                        // even for controls that received no DMA bytes.
                        UpdateGPIOFeatureMap(ctrl.GPIOFeatureMap);
                    }
                }
            }
        }

        public void SetControlDataForOutput(byte[] data)
        {
            var index = 0;
            // Single requires exactly one control tagged "output"; that control receives the whole
            // data array.
            var outputCtrl = _objCtrlList.Where(ctrl => ((AddressBlock)ctrl.Tag).Name == "output").Single();
            if (outputCtrl != null)
            {
                outputCtrl.SetData(data.Skip(index).Take(data.Length).ToArray());
            }
        }

        /// <summary>
        /// Sums the DMA size over the qualifying blocks, then rebuilds the panel from scratch so
        /// repeated calls do not duplicate controls.
        /// </summary>
        public void GenerateTable(List<AddressBlock> listOfFeatures)
        {
            /*Calculate total DMA memory needed*/
            this._sizeOfDMAMemory = 0;
            listOfFeatures.ForEach(block =>
                    {
                        if (block.Name != "output" && !block.Name.StartsWith("DMR_") && block.Name != "dmr" && block.Name != "uc"
                           && block.Name != "uc_com" && !block.Name.StartsWith("hw_") && block.IsDMRPage && block.Name != "hif")
                        {
                            /*multiply by 2 because each reg is 16 bit*/
                            this._sizeOfDMAMemory += block.Range * 2;
                        }
                   });
            /*Generate the User Control for each feature*/
            this.flowLayoutPanel1.Controls.Clear();
            _objCtrlList.Clear();
            foreach (AddressBlock featureInfo in this._listOfFeatures)
            {
                // Blocks with these names get no control, so they never appear in the panel or in
                // _objCtrlList.
                if (featureInfo.Name != "uc_com" && featureInfo.Name != "hw_int"
                    && featureInfo.Name != "dmr" && featureInfo.Name != "uc"
                    && featureInfo.Name != "hif"
                    && !featureInfo.Name.StartsWith("unused_features"))
                {
                    AddressBlockUserControl ctrl = new AddressBlockUserControl();
                    ctrl.AutoScroll = true;
                    ctrl.TabIndex = 2;
                    ctrl.grpLabel.Text = featureInfo.Name;
                    _objCtrlList.Add(ctrl);

                    /*Fixed column width for DMR pages and output*/
                    if (featureInfo.Name.StartsWith("DMR_") || featureInfo.Name == "output")
                    {
                        // The width is set on the shared AddressBlock before SetFeatureInfo reads
                        // it, so DMR pages and output show eight columns.
                        featureInfo.Width = 8;
                    }
                    ctrl.SetFeatureInfo(featureInfo);
                    // The Tag holds the block so the read, write and data handlers can find each
                    // control's name and range later.
                    ctrl.Tag = featureInfo;
                    this.flowLayoutPanel1.Controls.Add(ctrl);
                }

            }
        }

        public void ReadData()
        {
            // The handler ignores its arguments, so nulls are accepted.
            ButtonConfigRead_Click(null, null);
        }

        /// <summary>
        /// Recolours the buttons as well as disabling them, giving a visible grey state while they
        /// are off.
        /// </summary>
        public void EnableButtons(bool enable)
        {
            if (enable)
            {
                btnReadConfig.BackColor = Color.FromArgb(0, 59, 106);
                btnReadConfig.ForeColor = Color.White;

                btnWriteConfig.BackColor = Color.FromArgb(0, 59, 106);
                btnWriteConfig.ForeColor = Color.White;
            }
            else
            {
                btnReadConfig.BackColor = SystemColors.ControlDark;
                btnReadConfig.ForeColor = Color.White;

                btnWriteConfig.BackColor = SystemColors.ControlDark;
                btnWriteConfig.ForeColor = Color.White;
            }
            btnReadConfig.Enabled = enable;
            btnWriteConfig.Enabled = enable;

        }

        private void ButtonConfigRead_Click(object sender, EventArgs e)
        {
            int waitTime = 2000;

            // Setting ReadType first lets the sensor side treat the reply as image configuration.
            _bmi08x.ReadType = BMI08x.ReadRequestType.ImageConfiguration;
            IsWriteRequestSend = false;
            this.Cursor = Cursors.WaitCursor;
            if (_bmi08x.GPIOFeatureMap != null)
                _bmi08x.GPIOFeatureMap.Clear();

            /*Get data of all the DMA memory by DMA memory range*/
            if (this._sizeOfDMAMemory > 0)
            {
                this.IsWriteRequestSend = false;
                if (_bmi08x.NeedBurstContinuousWrite)
                {
                    this.DMAResponseNeeded = true;
                }
                else
                {
                    this.DMAResponseNeeded = false;
                }
                // Reset before the request so a signal from an earlier operation cannot end this
                // wait early; WaitOne returns after 2000 ms even if no response arrives.
                this.WaitDMAResponse.Reset();
                _bmi08x.ObjSensor.ObjAccel.ReadDMARegisters(94, (ushort)this._sizeOfDMAMemory);
                //Wait for thread to complete
                this.WaitDMAResponse.WaitOne(waitTime);
            }

            /*Get data of GPIO register which are not consecutive*/
            _objCtrlList.ForEach(ctrl =>
            {
                var addrBlockCtrl = (AddressBlock)ctrl.Tag;
                if (addrBlockCtrl.Name == "output")
                {
                    this.WaitDMAResponse.Reset();
                    // GPIO registers are not consecutive, so they are read one by one; this runs
                    // once for each control tagged "output".
                    this.ReadGPIORegisters();
                    this.WaitDMAResponse.WaitOne(waitTime);
                }
            });

            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// When a register address already has a name, the new one is appended with a slash, so key
        /// 5 holding "a" and then "b" becomes "a/b".
        /// </summary>
        private void UpdateGPIOFeatureMap(Dictionary<ushort, string> dict)
        {
            foreach (ushort key in dict.Keys)
            {
                if (_bmi08x.GPIOFeatureMap.ContainsKey(key))
                {
                    string currVal = _bmi08x.GPIOFeatureMap[key];
                    currVal = currVal + "/" + dict[key];
                    _bmi08x.GPIOFeatureMap[key] = currVal;
                }
                else
                {
                    _bmi08x.GPIOFeatureMap.Add(key, dict[key]);
                }
            }
        }
        /// <summary>
        /// Sizes GPIOData to one byte per configured address and sets GPIORegistersRead before
        /// issuing the reads.
        /// </summary>
        private void ReadGPIORegisters()
        {
            this.NumberOfGPIORegisters = _bmi08x.reader.spiAddressOfGPIO.Count;
            this.GPIOData = new byte[this.NumberOfGPIORegisters];

            this.GPIORegistersRead = true;
            foreach (int regAddr in _bmi08x.reader.spiAddressOfGPIO)
            {
                ((BmiAsic)_bmi08x.ObjSensor.ObjAccel).ReadBytes((byte)regAddr, (byte)0x01, (byte)0x0, (byte)0x01);
                // Joining the current thread blocks it for 300 ms between single-byte reads, so n
                // addresses take about n*300 ms on the calling thread.
                System.Threading.Thread.CurrentThread.Join(300);
            }
        }
        /// <summary>
        /// Concatenates the data of every control whose block is a DMR page and not named "DMR_…",
        /// in list order, skipping empty arrays, then writes the result as one burst starting at
        /// address 94.
        /// </summary>
        private void ButtonConfigWrite_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            _bmi08x.ReadType = BMI08x.ReadRequestType.ImageConfiguration;
            byte[] dmaRegisterArray = null;
            this.IsWriteRequestSend = true;

            if (_bmi08x.GPIOFeatureMap != null)
                _bmi08x.GPIOFeatureMap.Clear();

            foreach (var ctrl in _objCtrlList)
            {
                var addrBlockCtrl = (AddressBlock)ctrl.Tag;
                if (!addrBlockCtrl.Name.StartsWith("DMR_") && addrBlockCtrl.IsDMRPage)
                {
                    // The first non-empty array starts the buffer and later ones are appended, so
                    // the burst layout follows control order.
                    if (dmaRegisterArray == null)
                    {
                        if (ctrl.GetData().Length != 0)
                        {
                            dmaRegisterArray = ctrl.GetData();
                        }
                    }
                    else
                    {
                        if (ctrl.GetData().Length != 0)
                            dmaRegisterArray = dmaRegisterArray.Concat(ctrl.GetData()).ToArray();

                    }
                }
            }


            // Nothing is written if every qualifying control returned empty data.
            if (dmaRegisterArray != null)
            {
                this.DMAResponseNeeded = true;
                _bmi08x.ObjSensor.ObjAccel.BurstContinuousWrite(94, dmaRegisterArray, GarmeZo.EWriteRespone.WriteRead, GarmeZo.EWriteMode.NormalMode,
                    200, (byte)0x01, (byte)0x0);
                // Blocks the calling thread for one second after the burst write.
                System.Threading.Thread.CurrentThread.Join(1000);
            }

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Closing always resets the configuration menu state, but unless CloseForm is set the
        /// close is cancelled and the form is only hidden, so it keeps its controls and data for
        /// reuse.
        /// </summary>
        private void ConfigForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            _bmi08x.ChangeConfigurationMenu(false);
            if (!CloseForm)
            {
                e.Cancel = true;
                this.Hide();
            }
        }

        /// <summary>
        /// Keeps a 30-pixel width margin and a 110-pixel height margin; a 1041×572 form gives a
        /// 1011×462 panel.
        /// </summary>
        private void ConfigForm_SizeChanged(object sender, EventArgs e)
        {
            this.flowLayoutPanel1.Location = new Point(10, 10);
            this.flowLayoutPanel1.Width = this.Width - 30;
            this.flowLayoutPanel1.Height = this.Height - 110;
        }

        private void ConfigForm_Load(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Application idle event needs to be used to perform read operation. It makes sure that the control is 
        /// loaded.
        /// </summary> 
        private void Application_Idle(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            this.ReadData();
            // Unsubscribing right after the first read makes it run only once; otherwise every
            // idle cycle would start a new read.
            this.UnRegisterEvent();

        }

        private void UnRegisterEvent()
        {
            // Removal works with a new delegate instance because delegates compare equal when they
            // share the same target and method.
            Application.Idle -= new EventHandler(Application_Idle);
        }
    }
}
