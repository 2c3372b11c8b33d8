/*
 * Displays the register pages of a device as a scrolling list of editable tables, and reads or
 * writes them over a two-register window. GenerateTable builds one AddressBlockUserControl per
 * shown AddressBlock and keeps it in _objCtrlList, tagged with its block. Reads and writes then
 * walk that list: the page's base address goes to register 94, and data moves through register 95.
 * ReadDMRPage waits on WaitDMAResponse and takes its bytes from DmrContent, so both must be filled
 * in while it waits. The first read runs once, on the first idle pass of the message loop after
 * construction.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace BMA510
{
    public partial class ConfigForm : Form
    {
        #region Private variables
        /// <summary>
        /// Starts empty and is resized on every page read to two bytes per register of that page;
        /// DmrContent points at this same array.
        /// </summary>
        private Byte[] _dmrResponse = new byte[0];
        #endregion

        #region Class Variables
        public byte[] DmrContent { get; set; }

        /// <summary>
        /// Set by ReadDMRPage to the register count of the page being read.
        /// </summary>
        public byte _ConfigRegCount { get; set; }
        #endregion

        #region Property Variables
        [DefaultValue(false)]
        public bool CloseForm { get; set; }

        public byte Temp { get; set; }

        /// <summary>
        /// Temp holds the byte count asked for in the last read: two per register plus two more.
        /// </summary>
        public byte SizeOfRegister { get; set; }

        /// <summary>
        /// True after a write, false after a read.
        /// </summary>
        public bool IsWriteRequestSend { get; set; }
        #endregion

        #region Constructor
        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="bma510Sensor"></param>
        public ConfigForm(BMA510 bma510Sensor)
        {
            _bma510 = bma510Sensor;
            InitializeComponent();
            flowLayoutPanel1.FlowDirection = FlowDirection.TopDown;
            // Starts unsignalled; ReadDMRPage resets it before each read and waits on it.
            WaitDMAResponse = new System.Threading.ManualResetEvent(false);
            // Defers the first read until the form's message loop is idle, so the tables exist
            // before data arrives.
            Application.Idle += new System.EventHandler(Application_Idle);
        }

        public System.Threading.ManualResetEvent WaitDMAResponse { get; set; }

        #endregion

        #region Public methods
        /// <summary>
        /// updates the features details
        /// </summary>
        /// <param name="listOfFeatures"></param>
        public void SetFeaturesInfo(List<AddressBlock> listOfFeatures)
        {
            _listOfFeatures = listOfFeatures;
            GenerateTable(_listOfFeatures);
        }

        /// <summary>
        /// sets the data of DMR pages and display it in FeatureConfig tab
        /// </summary>
        /// <param name="data"></param>
        public void SetControlData(byte[] data)
        {
            // Hands data to the first control whose block is not named "output", then stops.
            foreach (AddressBlockUserControl childControl in _objCtrlList)
            {
                if (((AddressBlock)childControl.Tag).Name != "output")
                {
                    childControl.SetData(data);
                    break;
                }
            }
        }

        /// <summary>
        /// generates tables (addressblock contains details about register) 
        /// </summary>
        /// <param name="listOfFeatures"></param>
        public void GenerateTable(List<AddressBlock> listOfFeatures)
        {
            flowLayoutPanel1.Controls.Clear();
            foreach (AddressBlock block in _listOfFeatures)
            {
                // Blocks with these names, or starting with "unused_features", get no table.
                if (block.Name != "uc_com" && block.Name != "hw_int" && block.Name != "dmr" && block.Name != "uc" && !block.Name.StartsWith("unused_features") && block.Name != "hif")
                {
                    AddressBlockUserControl ctrl = new AddressBlockUserControl();
                    ctrl.AutoScroll = true;
                    ctrl.TabIndex = 2;
                    ctrl.grpLabel.Text = block.Name;
                    _objCtrlList.Add(ctrl);
                    // Sets the width of DMR_ and output blocks to 8 before SetFeatureInfo, so the
                    // control gets that width with the block.
                    if (block.Name.StartsWith("DMR_") || (block.Name == "output"))
                    {
                        block.Width = 8;
                    }
                    ctrl.SetFeatureInfo(block);
                    ctrl.Tag = block;
                    flowLayoutPanel1.Controls.Add(ctrl);
                }
            }

        }

        /// <summary>
        /// gets data from DMR pages
        /// </summary>
        public void ReadData()
        {
            ButtonConfigRead_Click(null, null);
        }

        /// <summary>
        /// enables configuration read and write buttons
        /// </summary>
        /// <param name="enable"></param>
        public void EnableButtons(Boolean enable)
        {
            // Enabled buttons take the dark blue colour and disabled ones the system dark grey, so
            // their state is visible.
            if (enable == true)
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
        #endregion

        #region Events handler

        /// <summary>
        /// capture data from sensor when read button is clicked
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ButtonConfigRead_Click(object sender, EventArgs e)
        {
            // Marks the pending request as a configuration read before any page is asked for.
            _bma510.ReadType = BMA510.ReadRequestType.ImageConfiguration;
            IsWriteRequestSend = false;
            Cursor = Cursors.WaitCursor;
            
            foreach (AddressBlockUserControl childControl in _objCtrlList)
            {
                AddressBlock block = (AddressBlock)childControl.Tag;
                // Pages are read one at a time in list order; a page that timed out passes null to
                // SetData.
                childControl.SetData(ReadDMRPage(block, (byte)block.BaseAddress));
            }

            Cursor = Cursors.Default;
        }

        /// <summary>
        /// writes data to sensor when write button is clicked
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ButtonConfigWrite_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;

            _bma510.ReadType = BMA510.ReadRequestType.ImageConfiguration;
            IsWriteRequestSend = true;
            try
            {
                // An exception in any block stops the whole loop, so later blocks are not written;
                // it is logged and the cursor is reset.
                _objCtrlList.ForEach(ctrl => 
                {
                    AddressBlock block = (AddressBlock)ctrl.Tag;

                    int index = 0;
                    byte[] reg_data = ctrl.GetData();
                    byte start_add = (byte)block.BaseAddress;
                    byte[] data = new byte[2];

                    // Writes one register per pass, from BaseAddress up. Example: base 16 with 3
                    // registers writes addresses 16, 17 and 18, using bytes 0 to 5 of GetData, two
                    // per register.
                    for (int i = start_add; i < block.Registers.Count + start_add; i++)
                    {
                        data[0] = reg_data[index++];
                        data[1] = reg_data[index++];

                        // The register address goes to 94 first, then its two data bytes go to 95.
                        // Thread.Join on the current thread waits 100 ms after each step.
                        _bma510.SensorObject.ObjBmiAsic.Write((byte)94, (byte)i, GarmeZo.EWriteRespone.WriteOnly);
                        System.Threading.Thread.CurrentThread.Join(100);
                        _bma510.SensorObject.ObjBmiAsic.WriteBytes((byte)95, data, 1, (byte)GarmeZo.EWriteRespone.WriteOnly);
                        System.Threading.Thread.CurrentThread.Join(100);
                        if (block.Name == "general_settings")
                        {
                            // Bits 1 to 3 of the first byte become FeatAxisEx and bit 0 switches
                            // the interrupt display. Example: 0x0B gives (0x0B & 0x0F) >> 1 = 5,
                            // and bit 0 is 1, so interrupts are shown and AndroidEnable is set.
                            _bma510.SensorObject.ObjBmiAsic.StreamingAsic.Accel.FeatAxisEx = (data[0] & 0x0F) >> 1;
                            if ((data[0] & 0x01) == 1)
                            {
                                _bma510.UpdateInterruptDetailsInPlotter(true);
                                _bma510.AndroidEnable = true;
                            }                              
                            else if ((data[0] & 0x01) == 0)
                            {
                                _bma510.UpdateInterruptDetailsInPlotter(false);
                                _bma510.AndroidEnable = false;
                            }                                
                        }
                    }
                });
            }
            catch (Exception ex)
            {
                VelviRex.BSTTraceLog.WriteLineIf(VelviRex.BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo, "BMA5xy WriteDMRPage\n" + ex.Message);
            }
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// event for click on close button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ConfigForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The menu check state is cleared whether the form closes or only hides.
            _bma510.ImageConfigurationMenuItemCheckState = false;

            // Unless CloseForm is set, closing is cancelled and the form is hidden, so its tables
            // and state stay for the next show.
            if (!CloseForm)
            {
                e.Cancel = true;
                this.Hide();
            }
        }

        /// <summary>
        /// allows form resize
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ConfigForm_SizeChanged(object sender, EventArgs e)
        {

            flowLayoutPanel1.Location = new Point(10, 10);
            // Fits the table area to the form and leaves a strip at the bottom for the button
            // panel.
            flowLayoutPanel1.Width = this.Width - 30;
            flowLayoutPanel1.Height = this.Height - 110;

        }

        private void ConfigForm_Load(object sender, EventArgs e)
        {

        }

        private void Application_Idle(object sender, EventArgs e)
        {
            // Runs the first read once, then unsubscribes so later idle passes do not read again.
            ReadData();
            UnRegisterEvent();
        }

        private void UnRegisterEvent()
        {
            // A new delegate for the same method and target counts as equal, so this removes the
            // handler added in the constructor.
            Application.Idle -= new System.EventHandler(Application_Idle);
        }


        #endregion

        #region Private methods
        private Byte[] ReadDMRPage(AddressBlock block, Byte address)
        {
            _bma510.ReadType = BMA510.ReadRequestType.ImageConfiguration;

            // Example: a page with Range 4 sizes the buffer to 8 bytes and asks for Temp = 4 * 2 +
            // 2 = 10 bytes.
            _ConfigRegCount = (byte)block.Range;
            Array.Resize(ref _dmrResponse, (block.Range * 2));
            DmrContent = _dmrResponse;
            SizeOfRegister = (byte)block.Range;

            Temp = (byte)(SizeOfRegister * 2);
            Temp = (byte)(Temp + 2);//start+address of DMR

            // Selects the page by writing its address to 94. The event is reset before the read,
            // so an earlier signal cannot end this wait.
            _bma510.SensorObject.ObjBmiAsic.Write((Byte)94, address, GarmeZo.EWriteRespone.WriteOnly);
            WaitDMAResponse.Reset();
            _bma510.SensorObject.ObjBmiAsic.ReadBytes((byte)95, Temp, (Byte)0, (byte)1);
            // The wait gives up after 2000 ms; if it was not signalled, no data is returned.
            if (!WaitDMAResponse.WaitOne(2000))
            {
                VelviRex.BSTTraceLog.WriteLineIf(VelviRex.BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo, "BMA5xy ReadDMRPage\nNo response within 2000 ms");
                return null;
            }
            // Waits 50 ms after the signal before DmrContent is read.
            System.Threading.Thread.CurrentThread.Join(50);
            if (DmrContent == null)
            {
                return DmrContent;
            }
            else
            {
                // The result is Temp bytes long: the two extra bytes past the copied data stay
                // zero.
                Byte[] dmr_content = new byte[Temp];//2 bytes for regs and 2 for dmr address

                try
                {
                    // If DmrContent is longer than Temp, the copy throws; this is logged and the
                    // all-zero array is returned.
                    Array.Copy(DmrContent, 0, dmr_content, 0, DmrContent.Length);
                    if (block.Name == "general_settings")
                    {
                        // Bit 0 of the page's first byte switches the interrupt display, as in the
                        // write path, but AndroidEnable is left unchanged here.
                        if((dmr_content[0] & 0x01) == 1)
                            _bma510.UpdateInterruptDetailsInPlotter(true);
                        else if ((dmr_content[0] & 0x01) == 0)
                            _bma510.UpdateInterruptDetailsInPlotter(false);
                    }
                    
                }
                catch (Exception ex)
                {
                    VelviRex.BSTTraceLog.WriteLineIf(VelviRex.BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo, "BMA5xy ReadDMRPage\n" + ex.Message);
                }
                return dmr_content;
            }
        }
        #endregion
    }
}
