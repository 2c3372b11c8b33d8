/*
 * Shows one address block as a labelled, top-down column of field editors and converts between
 * those editors and a raw byte array. SetFeatureInfo must run first: it builds one
 * FieldUserControl per register field, or one synthetic full-width field for a register with no
 * fields, and records them in a register-to-field-to-control map. SetData splits the bytes into
 * per-register values by block width (8 or 16 bits), masks out each field and pushes it into its
 * control. GetData goes the other way, shifting each field's value into place and OR-ing it into
 * the register word before serialising. While reading 16-bit data back, GPIOFeatureMap also
 * collects the block label for fields named "enable".
 */
using BMI08x.XmlParser;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace BMI08x
{
    public class AddressBlockUserControl : UserControl
    {
        #region Private Member(s)

        /// <summary>
        /// Outer key is each register of the block, inner key each of its fields, real or
        /// synthetic. SetFieldInfo fills it, and every read and write path looks controls up
        /// through it, so a missing entry makes the indexer throw KeyNotFoundException.
        /// </summary>
        public Dictionary<Register, Dictionary<Field, FieldUserControl>> _registertoFieldCtrl { get; set; }
                                = new System.Collections.Generic.Dictionary<Register,
                                                                             Dictionary<Field, FieldUserControl>>();
        /// <summary>
        /// Registers in block order: register i maps to byte i in the 8-bit layout, or to bytes 2i
        /// and 2i+1 in the 16-bit layout.
        /// </summary>
        private List<Register> _objRegisters = new List<Register>();
        /// <summary>
        /// Per-register values from the last 16-bit extraction or GetData; cleared at the start of
        /// each.
        /// </summary>
        private List<ushort> _obj16BitData = new List<ushort>();
        private List<byte> _obj8BitData = new List<byte>();

        // For Simple Address Block
        private Dictionary<Register, Field> _objDummyFields = new System.Collections.Generic.Dictionary<Register, Field>();

        /// <summary>
        /// Set when the block is not writable; GetData then returns an empty array, and synthetic
        /// fields are made read-only.
        /// </summary>
        private bool _isReadOnly;

        /// <summary>
        /// Only 16 selects the two-byte path and 8 the one-byte path in SetData; any other width
        /// makes SetData do nothing, while GetData falls back to the one-byte path.
        /// </summary>
        private int _width = 8;        

        private System.ComponentModel.IContainer components = null;
        public System.Windows.Forms.Label grpLabel;
        private System.Windows.Forms.FlowLayoutPanel fieldColletionPanel;

        #endregion

        #region Public Properties

        public System.Action HmcModeUpdated { get; set; }

        /// <summary>
        /// Filled only by Read16BitData and cleared by the 16-bit read and write paths; holds this
        /// block's label once per field named "enable".
        /// </summary>
        public Dictionary<ushort, string> GPIOFeatureMap { get; private set; }

        #endregion

        #region Constructor

        public AddressBlockUserControl(BMI08x objBMy42)
        {
            InitializeComponent();
            _registertoFieldCtrl = new System.Collections.Generic.Dictionary<Register,
                                                          System.Collections.Generic.Dictionary<Field, FieldUserControl>>();
            GPIOFeatureMap = new Dictionary<ushort, string>();
        }

        public AddressBlockUserControl()
        {
            InitializeComponent();
            GPIOFeatureMap = new Dictionary<ushort, string>();
        }

        #endregion

        #region Public Method(s)

        /// <summary>
        /// Must run before SetData or GetData, because both depend on the registers, width and maps
        /// recorded here.
        /// </summary>
        public void SetFeatureInfo(AddressBlock addressBlock)
        {
            this.grpLabel.Text = addressBlock.Name;
            // Tab order runs 1, 2, 3 and so on across every field of every register, in register
            // order and then field order.
            int nTabCounter = 1;
            _objRegisters = addressBlock.Registers;
            _width = addressBlock.Width;
            _isReadOnly = !addressBlock.Writeable;
            this.fieldColletionPanel.FlowDirection = FlowDirection.TopDown;
            foreach (Register obj32Register in addressBlock.Registers)
            {
                System.Collections.Generic.Dictionary<Field, FieldUserControl> dctFieldCtrl = new Dictionary<Field, FieldUserControl>();
                // A synthetic field at bit 0 spanning the register's Size stands for the whole
                // register. For example, Size 8 gives the range 0x0 - 0xFF.
                if (obj32Register.Fields.Count == 0)  // In case of Simple Address Block (i.e, No fiels & just a Data only).
                {
                    FieldUserControl fieldCtrl = new FieldUserControl();
                    fieldCtrl.TabIndex = nTabCounter++;
                    Field field = new Field();
                    field.BitOffset = 0;
                    field.BitWidth = obj32Register.Size;
                    field.Name = obj32Register.Name;
                    field.Description = obj32Register.Description;
                    fieldCtrl.SetFieldInfo(field);
                    this.fieldColletionPanel.Controls.Add(fieldCtrl);
                    // Kept per register so the data paths can reach this control even though the
                    // register has no Fields entry.
                    _objDummyFields[obj32Register] = field;
                    dctFieldCtrl[field] = fieldCtrl;
                    // The block-level read-only flag affects only synthetic fields; fielded
                    // registers follow each field's own Writeable flag below.
                    if (_isReadOnly)
                    {
                        fieldCtrl.ReadOnly = true;
                    }
                }
                else
                {
                    foreach (Field fieldData in obj32Register.Fields)
                    {
                        FieldUserControl fieldCtrl = new FieldUserControl();
                        fieldCtrl.TabIndex = nTabCounter++;
                        fieldCtrl.SetFieldInfo(fieldData);
                        this.fieldColletionPanel.Controls.Add(fieldCtrl);
                        dctFieldCtrl[fieldData] = fieldCtrl;
                        if (!fieldData.Writeable)
                        {
                            fieldCtrl.ReadOnly = true;
                        }
                    }
                }
                _registertoFieldCtrl[obj32Register] = dctFieldCtrl;
            }
        }

        public void SetData(byte[] data)
        {
            if (_width == 16)
            {
                ExtractMultiByteData(data);
            }
            else if(_width == 8)
            {
                ExtractByteData(data);
            }
        }

        /// <summary>
        /// Reads one value per register from bytes 2i and 2i+1 with BitConverter, so byte order
        /// follows the machine. On little-endian machines, bytes 0x34, 0x12 give 0x1234. On null
        /// input it only logs, leaving the controls unchanged.
        /// </summary>
        private void ExtractMultiByteData(byte[] data)
        {
            _obj16BitData.Clear();
            this.GPIOFeatureMap.Clear();
            if (data == null)
            {
                VelviRex.BSTTraceLog.WriteLineIf(VelviRex.BSTTraceLog.Sm_TraceLevelSwitch.TraceError, 
                    "The data, to be updated in each control of image configuration, is null. \n");
                return;
            }
            for (int index = 0; index < _objRegisters.Count; index++)
            {
                _obj16BitData.Add(System.BitConverter.ToUInt16(data, index * 2));
                ushort u16data = _obj16BitData[index];
                if (_objRegisters[index].Fields.Count == 0)
                {
                    _registertoFieldCtrl[_objRegisters[index]][_objDummyFields[_objRegisters[index]]].SetData(u16data);
                }
                else
                {
                    ExtractGpioRegisters(index, u16data);
                }
            }
        }

        /// <summary>
        /// For each field, shifts the register right by BitOffset and keeps the low BitWidth bits,
        /// building the mask bit by bit. For example, 0xABCD with offset 4 and width 8 becomes
        /// 0xABC and then 0xBC.
        /// </summary>
        private void ExtractGpioRegisters( int index, ushort registerData)
        {
            foreach (Field field in _objRegisters[index].Fields)
            {
                ushort data = (ushort)(registerData >> (field.BitOffset));

                ushort maskedData = 0;
                for (int i = 0; i < field.BitWidth; i++)
                {
                    maskedData |= (ushort)(data & (1 << i));
                }
                _registertoFieldCtrl[_objRegisters[index]][field].SetData(maskedData);
            }
        }

        /// <summary>
        /// Uses one byte per register, byte i for register i, and cuts fields out the same way as
        /// the 16-bit path. For example, 0xB6 with offset 2 and width 3 becomes 0x2D and then 0x5.
        /// </summary>
        private void ExtractByteData(byte[] data)
        {
            _obj8BitData.Clear();
            if (data == null)
            {
                VelviRex.BSTTraceLog.WriteLineIf(VelviRex.BSTTraceLog.Sm_TraceLevelSwitch.TraceError, 
                    "The data, to be updated in each control of image configuration, is null. \n");
                return;
            }

            for (int index = 0; index < _objRegisters.Count; index++)
            {
                // An empty array skips every register and leaves the controls as they were.
                if (data != null && data.Count() > 0)
                {
#pragma warning disable CS8602 // Dereference of a possibly null reference.
                    _obj8BitData.Add(data[(int)(index)]);
#pragma warning restore CS8602
                    byte u8data = _obj8BitData[index];
                    if (_objRegisters[index].Fields.Count == 0)
                    {
                        _registertoFieldCtrl[_objRegisters[index]][_objDummyFields[_objRegisters[index]]].SetData(u8data);
                    }
                    else
                    {
                        foreach (Field field in _objRegisters[index].Fields)
                        {
                            byte data8 = (byte)(u8data >> field.BitOffset);
                            byte maskedData = 0;
                            for (int i = 0; i < field.BitWidth; i++)
                            {
                                maskedData |= (byte)(data8 & (1 << i));
                            }
                            _registertoFieldCtrl[_objRegisters[index]][field].SetData(maskedData);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds the byte image from the controls in register order, using the same layout
        /// SetData reads.
        /// </summary>
        public byte[] GetData()
        {
            if (_isReadOnly)
            {
                return new byte[] { };
            }
            _obj16BitData.Clear();
            _obj8BitData.Clear();
            byte[] Data;
            if (_width == 16)
            {
                Read16BitData();
                // Writes two bytes per register in BitConverter order, matching the way
                // ExtractMultiByteData decodes them.
                Data = new byte[_obj16BitData.Count * 2];
                int index = 0;
                foreach (ushort data in _obj16BitData)
                {
#pragma warning disable CS8602 // Dereference of a possibly null reference.
                    byte[] retData = System.BitConverter.GetBytes(data);
#pragma warning restore CS8602
                    retData.CopyTo(Data, index);
                    index += retData.Length;
                }
            }
            else
            {
                Read8BitData();
                Data = new byte[_obj8BitData.Count];
                _obj8BitData.CopyTo(Data);
            }
            return Data;
        }

        /// <summary>
        /// For fielded registers, collects every field's control value and merges them with
        /// FormulateData. A synthetic register takes its single control value as is. index advances
        /// in step with the foreach.
        /// </summary>
        private void Read16BitData()
        {
            int index = 0;
            this.GPIOFeatureMap.Clear();
            foreach (Register register in _objRegisters)
            {
                Dictionary<Field, FieldUserControl> dctFieldCtrlMap = _registertoFieldCtrl[register];
                if (register.Fields.Count > 0)
                {
                    List<ushort> retData = new List<ushort>(register.Fields.Count);

                    foreach (Field field in register.Fields)
                    {
                        ushort key = 0;
                        string val = null;
                        FieldUserControl fieldCtrlData = dctFieldCtrlMap[field];
                        retData.Add(fieldCtrlData.GetData());

                        // Each field named exactly "enable" adds the block label under the next
                        // key, the current entry count, so keys run 0, 1, 2 in order of
                        // appearance.
                        if (field.Name == "enable")
                        {
                            if (GPIOFeatureMap.Count == 0)
                            {
                                key = 0;
                            }
                            else
                            {
                                key = Convert.ToUInt16(GPIOFeatureMap.Count);
                            }
                            val = this.grpLabel.Text;
                            if (GPIOFeatureMap.ContainsKey(key))
                            {
                                System.Text.StringBuilder sbVal = new System.Text.StringBuilder(GPIOFeatureMap[key]);
                                sbVal.Append("/").Append(val);
                                GPIOFeatureMap[key] = sbVal.ToString();
                            }
                            else
                            {
                                GPIOFeatureMap[key] = val;
                            }
                        }
                    }
                    _obj16BitData.Add(FormulateData(register.Fields, retData));
                    index++;
                }
                else  //incase of Simple Address Block
                {
                    _obj16BitData.Add(_registertoFieldCtrl[_objRegisters[index]][_objDummyFields[_objRegisters[index]]].GetData());
                    index++;
                }
            }
        }

        /// <summary>
        /// Works like Read16BitData, but casts each control value to byte, so bits above the low
        /// eight are dropped; it builds no GPIOFeatureMap.
        /// </summary>
        private void Read8BitData()
        {
            int index = 0;
            foreach (Register register in _objRegisters)
            {
                Dictionary<Field, FieldUserControl> dctFieldCtrlMaps = _registertoFieldCtrl[register];
                if (register.Fields.Count > 0)
                {
                    List<byte> retData = new List<byte>(register.Fields.Count);

                    foreach (Field field in register.Fields)
                    {
                        FieldUserControl fieldCtrlData = dctFieldCtrlMaps[field];
                        retData.Add((byte)fieldCtrlData.GetData());
                    }
                    _obj8BitData.Add(FormulateData(register.Fields, retData));
                    index++;
                }
                else  //incase of Simple Address Block
                {
                    _obj8BitData.Add((byte)_registertoFieldCtrl[_objRegisters[index]][_objDummyFields[_objRegisters[index]]].GetData());
                    index++;
                }
            }
        }

        /// <summary>
        /// Shifts each field value left by its BitOffset and ORs it into the result. fields[i]
        /// pairs with retData[i], so both lists must share one order. For example, 0x3 at offset 0
        /// and 0x5 at offset 4 give 0x53. retData is overwritten with the shifted values.
        /// </summary>
        private ushort FormulateData(List<Field> fields, List<ushort> retData)
        {
            ushort Data = 0;
            for (int index = 0; index < fields.Count; index++)
            {
                retData[index] <<= fields[index].BitOffset;
                Data |= retData[index];
            }
            return Data;
        }

        /// <summary>
        /// Byte version of the same merge; the narrowing in &lt;&lt;= discards any shifted bit
        /// above bit 7.
        /// </summary>
        private byte FormulateData(List<Field> fields, List<byte> retData)
        {
            byte Data = 0;
            for (int index = 0; index < fields.Count; index++)
            {
                retData[index] <<= fields[index].BitOffset;
                Data |= retData[index];
            }
            return Data;
        }

        #endregion

        #region Interface Overrides

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.grpLabel = new System.Windows.Forms.Label();
            this.fieldColletionPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.SuspendLayout();
            // 
            // grpLabel
            // 
            this.grpLabel.AutoSize = true;
            this.grpLabel.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpLabel.Location = new System.Drawing.Point(9, 9);
            this.grpLabel.Name = "grpLabel";
            this.grpLabel.Size = new System.Drawing.Size(53, 15);
            this.grpLabel.TabIndex = 0;
            this.grpLabel.Text = "Feature:";
            this.grpLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // fieldColletionPanel
            // 
            this.fieldColletionPanel.AutoSize = true;
            this.fieldColletionPanel.Location = new System.Drawing.Point(3, 28);
            this.fieldColletionPanel.Name = "fieldColletionPanel";
            this.fieldColletionPanel.Size = new System.Drawing.Size(334, 143);
            this.fieldColletionPanel.TabIndex = 1;
            // 
            // AddressBlockUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.fieldColletionPanel);
            this.Controls.Add(this.grpLabel);
            this.Name = "AddressBlockUserControl";
            this.Size = new System.Drawing.Size(342, 180);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
