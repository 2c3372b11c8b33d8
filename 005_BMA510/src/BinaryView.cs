/*
 * Shows 128 memory-mapped byte editors (addresses 00h to 7Fh) inside the embedded binary view
 * control and links them to the sensor's shadow register map. The constructor finds each editor by
 * name, stores it in an array indexed by address and subscribes to its change event, so every edit
 * is copied into the shadow map. Read asks the ASIC for the image; Write collects all 128 values,
 * writes the image and runs an extra sequence on the owner when byte 7Eh holds B6h. Closing hides
 * the form unless CloseForm is set, and the resize handlers restore the height after a minimize.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using RenviBex;

namespace BMA510
{
    public partial class BinaryView : Form
    {
        /// <summary>
        /// Owner object, used to clear the menu check state, set the read type and reach the ASIC.
        /// </summary>
        BMA510 _objBMA510;
        /// <summary>
        /// Size recorded after the user's last resize; empty until ResizeEnd first fires.
        /// </summary>
        Size frmSize;
        /// <summary>
        /// Set when Resize sees the minimized state and cleared when the form returns to Normal.
        /// </summary>
        bool isminimized = false;
        /// <summary>
        /// Set by ReadCompleteMemorymapData and cleared only inside the matching branch of
        /// BtnWrite_Click.
        /// </summary>
        bool _powerEn = false;
        public BinaryView(BMA510 bma510)
        {
            _objBMA510 = bma510;
            InitializeComponent();
            // Must follow InitializeComponent, because the lookup searches controls the designer
            // creates.
            InitialiseUserControlArray();
        }

        /// <summary>
        /// Gets or sets whether closing the form really closes it instead of hiding it.
        /// </summary>
        [System.ComponentModel.DefaultValue(false)]
        public bool CloseForm { get; set; }

        /// <summary>
        /// Index equals the register address, so entry 0x2A is the editor for 2Ah.
        /// </summary>
        private readonly MemoryMapByte[] _usercontrolArray = new MemoryMapByte[128];
        public MemoryMapByte[] UserControlArray
        {
            get
            {
                return _usercontrolArray;
            }
        }
        public void InitialiseUserControlArray()
        {
            string controlname = "";
            for (byte i = 0; i <= 0x7F; i++)
            {
                // The name has no leading zero while the label is padded: for i = 10 the name is
                // "userControlAh" and the label "0Ah".
                controlname = "userControl" + i.ToString("X",CultureInfo.InvariantCulture) + "h";
                Control[] control = ((Control)userControlBinaryView1).Controls.Find(controlname, true);
                // Takes the first match; an editor that cannot be found gives an empty array and
                // an IndexOutOfRangeException.
                _usercontrolArray[i] = (MemoryMapByte)control[0];
                // Every user edit then flows to BinaryViewNumericValueChanged with the editor's
                // address and value.
                _usercontrolArray[i].UserControlEvent += new MemoryMapByte.CustomEventWithTwoArgs(BinaryViewNumericValueChanged);
                _usercontrolArray[i].AddressLabel = i.ToString("X02") + "h";
            }
        }
        // User Control to retieve memory mapped values
        public Byte[] ReadCompleteMemorymapData()
        {
            Byte[] data = new Byte[128];
            for (Byte i = 0; i <= 0x7F; i++)
            {
                data[i] = _usercontrolArray[i].MemValue;
                // The flag is only raised here; a later call without B6h at 7Eh leaves an earlier
                // true value in place.
                if (i == 0x7E && data[i] == 0xB6) //Power_CONF register value checked
                {
                    _powerEn = true;
                }
            }
            return data;
        }
        public void UpdateMemValue(Byte regAddress, Byte value)
        {
            // regAddress above 0x7F is outside the 128-entry array and throws.
            _usercontrolArray[regAddress].MemValue = value;
        }
        /// <summary>
        /// Enables/Disables the read/write buttons
        /// </summary>
        public void ButtonEnable(Boolean enable)
        {
            if (enable)
            {
                btnRead.Enabled = enable;
                btnWrite.Enabled = enable;
                // Happy Whale (0,59,106)
                btnRead.BackColor = System.Drawing.Color.FromArgb(0, 59, 106);
                btnRead.ForeColor = System.Drawing.Color.White;
                btnWrite.BackColor = System.Drawing.Color.FromArgb(0, 59, 106);
                btnWrite.ForeColor = System.Drawing.Color.White;
            }
            else
            {
                btnRead.Enabled = enable;
                btnWrite.Enabled = enable;
                btnRead.BackColor = System.Drawing.SystemColors.ControlDark;
                btnRead.ForeColor = System.Drawing.Color.White;
                btnWrite.BackColor = System.Drawing.SystemColors.ControlDark;
                btnWrite.ForeColor = System.Drawing.Color.White;
            }
        }
        //Binary View Min max confifguration depends on MMP Address
        public void BinaryViewMinMaxConfiguration(int minAddress, int maxAddress)
        {
            string controlname = "";
            for (byte i = 0; i <= 0x7F; i++)
            {
                // Control ID changed to Seven bits "userControl0h" to "userControl7Fh"
                controlname = "userControl" + i.ToString("X",CultureInfo.InvariantCulture) + "h";
                // Searches the whole form recursively and refreshes the array entries before
                // filtering.
                Control[] control = this.Controls.Find(controlname, true);
                _usercontrolArray[i] = (MemoryMapByte)control[0];
                // Filters on each editor's Address, not the loop index; minAddress 0x40 and
                // maxAddress 0x7F leave only editors at 40h to 7Fh visible.
                if (_usercontrolArray[i].Address >= minAddress && _usercontrolArray[i].Address <= maxAddress)
                {
                    _usercontrolArray[i].Visible = true;
                }
                else
                {
                    _usercontrolArray[i].Visible = false;
                }
            }
        }
        private void BinaryView_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The menu item is unchecked whether the form closes or only hides.
            _objBMA510.BinaryViewMenuItemCheckState = false;
            if (!CloseForm)
            {
                // Cancelling and hiding keeps the instance, its editor array and event
                // subscriptions for the next show.
                e.Cancel = true;
                this.Hide();
            }
        }
        #region "Read/Write functionality"
        private void BtnRead_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            // The read type is set before the image is read from address 0x00.
            _objBMA510.ReadType = BMA510.ReadRequestType.BinaryView;
            _objBMA510.SensorObject.ObjBmiAsic.ReadImage(0x00);
            this.Cursor = Cursors.Default;
        }
        private void BinaryViewNumericValueChanged(Byte address, Byte memvalue)
        {
            // UpdateControl is raised only around this single indexed write and lowered right
            // after.
            _objBMA510.SensorObject.ObjBmiAsic._bma510ShadowMMP.UpdateControl = true;
            _objBMA510.SensorObject.ObjBmiAsic._bma510ShadowMMP[address] = memvalue;
            _objBMA510.SensorObject.ObjBmiAsic._bma510ShadowMMP.UpdateControl = false;
        }

        private void BtnWrite_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            _objBMA510.ReadType = BMA510.ReadRequestType.BinaryView;
            // ReadCompleteMemorymapData also sets _powerEn, so it must run before the check below.
            _objBMA510.SensorObject.ObjBmiAsic.WriteImage(ReadCompleteMemorymapData());
            
            // Joining the current thread with a timeout just waits, blocking the UI for 2 seconds.
            System.Threading.Thread.CurrentThread.Join(2000);
            if(_powerEn)
            {
                 this.Cursor = Cursors.WaitCursor;
                _objBMA510.CloseConfigurationWindow();
                _objBMA510.ReadRegisterMap();
                _powerEn = false;
                _objBMA510.ReadRegisterMap();
                _objBMA510.UpdateRadioButton();
                this.Cursor = Cursors.Default;
                // Registers 34h and 35h each get 0x09, with a 100 ms pause after each write.
                _objBMA510.SensorObject.ObjBmiAsic.Write(0x34, 0x09);
                System.Threading.Thread.CurrentThread.Join(100);
                _objBMA510.SensorObject.ObjBmiAsic.Write(0x35, 0x09);
                 System.Threading.Thread.CurrentThread.Join(100);
                
            }
            // A write therefore blocks for at least 3 seconds, plus 200 ms when the flag branch
            // runs.
            System.Threading.Thread.CurrentThread.Join(1000);
            this.Cursor = Cursors.Default;
        }
        #endregion

        private void BinaryView_ResizeEnd(object sender, EventArgs e)
        {
            frmSize = this.Size;
        }
        private void BinaryView_Resize(object sender, EventArgs e)
        {
            if (this.WindowState == System.Windows.Forms.FormWindowState.Minimized)
            {
                this.isminimized = true;
                return;
            }

            if (this.WindowState == System.Windows.Forms.FormWindowState.Normal)
            {
                if (this.isminimized && !this.frmSize.IsEmpty)
                {
                    // frmSize is set only by ResizeEnd. If the form was never resized, it is empty
                    // and the height is left as it is.
                    this.Height = this.frmSize.Height + 5;
                }
                this.isminimized = false;
            }
        }
    }
}
