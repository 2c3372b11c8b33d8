/*
 * A form showing one editable byte control for each of the 128 register addresses 00h to 7Fh of a
 * sensor memory map. The constructor finds those controls by name and routes each edit into the
 * shadow memory map. Read asks the device for a full image. Write sends back all 128 values. If
 * the write switches on power enable at 7Dh or puts 0xB6 at 7Eh, it runs a longer sequence that
 * rereads the register map and downloads RAM patch files. After a write, the acc_en value decides
 * which controls stay editable.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BMA55x
{
    public class BinaryView : Form
    {
        private BMA55x _objBMA55x;
        /// <summary>
        /// Size recorded when a resize drag ends, and used to restore the height after the form has
        /// been minimized.
        /// </summary>
        private Size frmSize;
        private bool isminimized;
        /// <summary>
        /// Set by ReadCompleteMemorymapData and cleared by Button_Write_Click after it has handled
        /// them.
        /// </summary>
        private bool _powerEn;
        private bool _reset;
        private System.ComponentModel.IContainer components;
        private Button btnRead;
        private Button btnWrite;
        private Panel panInnerBinaryView;
        private Panel panReadWrite;
        private GenericControls.UserControlBinaryView userControlBinaryView1;
        private Panel panel1;
        /// <summary>
        /// Indexed by register address 0 to 0x7F, and filled by InitialiseUserControlArray.
        /// </summary>
        private RenviBex.MemoryMapByte[] _usercontrolArray = new RenviBex.MemoryMapByte[128];

        public BinaryView(BMA55x bma55X)
        {
            _objBMA55x = bma55X;
            InitializeComponent();
            InitialiseUserControlArray();
        }

        [System.ComponentModel.DefaultValue(false)]
        public bool CloseForm { get; set; }

        public RenviBex.MemoryMapByte[] UserControlArray
        {
            get { return this._usercontrolArray; }
        }

        /// <summary>
        /// Each control name uses unpadded uppercase hex: address 10 gives "userControlAh" and 0x7F
        /// gives "userControl7Fh". arrCntrl[0] needs the name to exist and throws if it is missing.
        /// The address label is padded to two digits, as in "0Ah".
        /// </summary>
        public void InitialiseUserControlArray()
        {
            string strUserControlName = string.Empty;
            for (int i = 0; i <= 0x7F; i++)
            {
                strUserControlName = "userControl" + i.ToString("X", System.Globalization.CultureInfo.InvariantCulture) + "h";
                Control[] arrCntrl = this.userControlBinaryView1.Controls.Find(strUserControlName, true);
                _usercontrolArray[i] = (RenviBex.MemoryMapByte)arrCntrl[0];
                _usercontrolArray[i].UserControlEvent += new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(BinaryViewNumericValueChanged);
                _usercontrolArray[i].AddressLabel = i.ToString("X02") + "h";
            }
        }

        /// <summary>
        /// Besides collecting the values, this sets the write flags, but only when the value
        /// differs from the stored device image _bma55xMMP. For example, 7Dh going from 0 to 1 sets
        /// _powerEn. The flags are never cleared here.
        /// </summary>
        public byte[] ReadCompleteMemorymapData()
        {
            byte[] memorymap = new byte[128];

            for (byte i = 0; i <= 0x7F; i++)
            {
                memorymap[i] = _usercontrolArray[i].MemValue;
                if ((i == 0x7D) && (_usercontrolArray[i].MemValue == 1) && (_objBMA55x.SensorObject.ObjBmiAsic._bma55xMMP[0x7D] != _usercontrolArray[i].MemValue))
                {
                    _powerEn = true;
                }
                if ((i == 0x7E) && (_usercontrolArray[i].MemValue == 0xB6) && (_objBMA55x.SensorObject.ObjBmiAsic._bma55xMMP[0x7E] != _usercontrolArray[i].MemValue))
                {
                    _reset = true;
                }
            }
            return memorymap;
        }

        /// <summary>
        /// regAddress above 0x7F throws, because the array holds 128 entries.
        /// </summary>
        public void UpdateMemValue(byte regAddress, byte value)
        {
            _usercontrolArray[regAddress].MemValue = value;
        }

        /// <summary>
        /// Enabled buttons get the same blue as in the designer, and disabled ones get ControlDark.
        /// </summary>
        public void ButtonEnable(bool enable)
        {
            if (enable == true)
            {
                btnRead.Enabled = enable;
                btnWrite.Enabled = enable;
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

        /// <summary>
        /// Looks the controls up again across the whole form and replaces the array entries. It
        /// shows only those whose Address lies in the inclusive range; for example, min 0x40 and
        /// max 0x4F leaves 16 visible.
        /// </summary>
        public void BinaryViewMinMaxConfiguration(int minAddress, int maxAddress)
        {
            string strUserControlName = string.Empty;
            for (int i = 0; i <= 0x7F; i++)
            {
                strUserControlName = "userControl" + i.ToString("X", System.Globalization.CultureInfo.InvariantCulture) + "h";
                Control[] arrCntrl = this.Controls.Find(strUserControlName, true);
                _usercontrolArray[i] = (RenviBex.MemoryMapByte)arrCntrl[0];
                if ((_usercontrolArray[i].Address >= minAddress) && (_usercontrolArray[i].Address <= maxAddress))
                {
                    _usercontrolArray[i].Visible = true;
                }
                else
                {
                    _usercontrolArray[i].Visible = false;
                }
            }
        }
        /// <summary>
        /// Unless CloseForm is true, the close is cancelled and the form hidden, so the same
        /// instance can be shown again. The menu check state is cleared in both cases.
        /// </summary>
        private void BinaryView_FormClosing(object sender, FormClosingEventArgs e)
        {
            _objBMA55x.BinaryViewMenuItemCheckState = false;
            if (!CloseForm)
            {
                e.Cancel = true;
                this.Hide();
            }
        }

        /// <summary>
        /// ReadType is set before ReadImage(0) so it is already in place when the read runs.
        /// </summary>
        private void Button_Read_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            _objBMA55x.ReadType = BMA55x.ReadRequestType.BinaryView;
            _objBMA55x.SensorObject.ObjBmiAsic.ReadImage(0);
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// UpdateControl is true only while the single indexer assignment runs.
        /// </summary>
        private void BinaryViewNumericValueChanged(byte address, byte memvalue)
        {
            _objBMA55x.SensorObject.ObjBmiAsic._bma55xShadowMMP.UpdateControl = true;
            _objBMA55x.SensorObject.ObjBmiAsic._bma55xShadowMMP[address] = memvalue;
            _objBMA55x.SensorObject.ObjBmiAsic._bma55xShadowMMP.UpdateControl = false;
        }

        private void Button_Write_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            // ReadCompleteMemorymapData has to run before the flag checks below, because it is
            // what sets _powerEn and _reset.
            _objBMA55x.SensorObject.ObjBmiAsic.WriteImage(ReadCompleteMemorymapData());
            if (_powerEn)
            {
                this.Cursor = Cursors.WaitCursor;
                _objBMA55x.ReadRegisterMap();
                _objBMA55x.FindRAMPatchFilesAndDownload();
                _powerEn = false;
                this.Cursor = Cursors.Default;
            }
            if(_reset)
            {
                _objBMA55x.ReadType= BMA55x.ReadRequestType.GeneralSettings;
                // Reset sequence: read, wait 100 ms, write 0x01 to 7Dh, wait 500 ms, read again.
                // Join with a timeout on the current thread works as a sleep and blocks the UI
                // thread.
                _objBMA55x.SensorObject.ObjBmiAsic.ReadBytes(0x00, 0x04, 0, 1);
                System.Threading.Thread.CurrentThread.Join(100);
                _objBMA55x.SensorObject.ObjBmiAsic.WriteByte(0x7D, 0x01);
                System.Threading.Thread.CurrentThread.Join(500);
                _objBMA55x.SensorObject.ObjBmiAsic.ReadBytes(0x00, 0x02, 0, 1);
                System.Threading.Thread.CurrentThread.Join(100);
                this.Cursor = Cursors.WaitCursor;
                _objBMA55x.ReadRegisterMap();
                _objBMA55x.FindRAMPatchFilesAndDownload();
                _reset = false;
                this.Cursor = Cursors.Default;

            }
            // Blocks the UI thread for a fixed second before the enabled state is refreshed.
            System.Threading.Thread.CurrentThread.Join(1000);
            BinaryViewControlsDisable(_objBMA55x.SensorObject.ObjBmiAsic._bma55xMMP.acc_en);
            this.Cursor = Cursors.Default;
        }

        private void BinaryView_ResizeEnd(object sender, EventArgs e)
        {
            frmSize = this.Size;
        }

        private void BinaryView_Resize(object sender, EventArgs e)
        {
            if (this.WindowState == FormWindowState.Minimized)
            {
                isminimized = true;
            }
            else if (this.WindowState == FormWindowState.Normal)
            {
                // The saved height is restored, plus 5, only when a resize drag has recorded a
                // size.
                if (isminimized && !frmSize.IsEmpty)
                    this.Height = frmSize.Height + 5;
                isminimized = false;
            }
        }

        /// <summary>
        /// When the argument is true, all 128 controls are disabled and then only the 18 listed
        /// addresses are enabled again. For example, 0x0C ends up editable and 0x0D does not. When
        /// it is false, every control is enabled.
        /// </summary>
        public void BinaryViewControlsDisable(bool enable)
        {
            if (enable)
            {
                for (byte i = 0; i <= 0x7F; i++)
                {
                    _usercontrolArray[i].Enabled = false;
                }
                byte[] writableRegisterAddresses = new byte[] { 0x0C, 0x1D, 0x1F, 0x20, 0x21, 0x22, 0x23, 0x6C, 0x6F, 0x70, 0x73, 0x74, 0x75, 0x76, 0x77, 0x78, 0x79, 0x7E };
                for (int k = 0; k < writableRegisterAddresses.Length; k++)
                {
                    for (byte j = 0; j <= 0x7F; j++)
                    {
                        if (Convert.ToByte(j) == writableRegisterAddresses[k])
                        {
                            _usercontrolArray[j].Enabled = true;
                        }
                    }
                }
            }
            else
            {
                for (byte i = 0; i <= 0x7F; i++)
                {
                    _usercontrolArray[i].Enabled = true;
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the byte grid fills the form and the Read and Write buttons sit in a
        /// 26-pixel panel docked at the bottom.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnRead = new System.Windows.Forms.Button();
            this.btnWrite = new System.Windows.Forms.Button();
            this.panInnerBinaryView = new System.Windows.Forms.Panel();
            this.userControlBinaryView1 = new GenericControls.UserControlBinaryView();
            this.panReadWrite = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panInnerBinaryView.SuspendLayout();
            this.panReadWrite.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnRead
            // 
            this.btnRead.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnRead.BackColor = System.Drawing.Color.FromArgb(0, 59, 106);
            this.btnRead.ForeColor = System.Drawing.Color.White;
            this.btnRead.Location = new System.Drawing.Point(302, 0);
            this.btnRead.Name = "btnRead";
            this.btnRead.Size = new System.Drawing.Size(75, 23);
            this.btnRead.TabIndex = 1;
            this.btnRead.Text = "Read";
            this.btnRead.UseVisualStyleBackColor = false;
            this.btnRead.Click += new System.EventHandler(this.Button_Read_Click);
            // 
            // btnWrite
            // 
            this.btnWrite.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnWrite.BackColor = System.Drawing.Color.FromArgb(0, 59, 106);
            this.btnWrite.ForeColor = System.Drawing.Color.White;
            this.btnWrite.Location = new System.Drawing.Point(470, 0);
            this.btnWrite.Name = "btnWrite";
            this.btnWrite.Size = new System.Drawing.Size(75, 23);
            this.btnWrite.TabIndex = 2;
            this.btnWrite.Text = "Write";
            this.btnWrite.UseVisualStyleBackColor = false;
            this.btnWrite.Click += new System.EventHandler(this.Button_Write_Click);
            // 
            // panInnerBinaryView
            // 
            this.panInnerBinaryView.AutoScroll = true;
            this.panInnerBinaryView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panInnerBinaryView.Controls.Add(this.userControlBinaryView1);
            this.panInnerBinaryView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panInnerBinaryView.Location = new System.Drawing.Point(0, 0);
            this.panInnerBinaryView.Name = "panInnerBinaryView";
            this.panInnerBinaryView.Size = new System.Drawing.Size(885, 621);
            this.panInnerBinaryView.TabIndex = 5;
            // 
            // userControlBinaryView1
            // 
            this.userControlBinaryView1.AutoScroll = true;
            this.userControlBinaryView1.BackColor = System.Drawing.Color.White;
            this.userControlBinaryView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.userControlBinaryView1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControlBinaryView1.Location = new System.Drawing.Point(0, 0);
            this.userControlBinaryView1.Name = "userControlBinaryView1";
            this.userControlBinaryView1.Size = new System.Drawing.Size(883, 619);
            this.userControlBinaryView1.TabIndex = 0;
            // 
            // panReadWrite
            // 
            this.panReadWrite.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panReadWrite.Controls.Add(this.btnRead);
            this.panReadWrite.Controls.Add(this.btnWrite);
            this.panReadWrite.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panReadWrite.Location = new System.Drawing.Point(0, 621);
            this.panReadWrite.Name = "panReadWrite";
            this.panReadWrite.Size = new System.Drawing.Size(885, 26);
            this.panReadWrite.TabIndex = 6;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panInnerBinaryView);
            this.panel1.Controls.Add(this.panReadWrite);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(885, 647);
            this.panel1.TabIndex = 7;
            // 
            // BinaryView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(885, 647);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MaximizeBox = false;
            this.Name = "BinaryView";
            this.ShowIcon = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Binary View";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.BinaryView_FormClosing);
            this.Resize += new System.EventHandler(this.BinaryView_Resize);
            this.ResizeEnd += new System.EventHandler(this.BinaryView_ResizeEnd);
            this.panInnerBinaryView.ResumeLayout(false);
            this.panReadWrite.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
