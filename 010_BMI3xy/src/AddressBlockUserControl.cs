using VelviRex;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
namespace BMI3xy
{
    /// <summary>
    /// This class represents UI for a single address block.
    /// </summary>
    public class AddressBlockUserControl : UserControl
    {
        /// <summary>
        /// Label showing the address block name.
        /// </summary>
        public System.Windows.Forms.Label grpLabel;

        /// <summary>
        /// Panel holding the field controls.
        /// </summary>
        private System.Windows.Forms.FlowLayoutPanel fieldColletionPanel;

        private Dictionary<Register, Dictionary<Field, FieldUserControl>> RegistertoFieldCtrl
        {
            get;
            set;
        }
        /// <summary>
        /// To store the feature GPIO map details
        /// </summary>
        public Dictionary<UInt16, string> GPIOFeatureMap
        {
            get;
            private set;
        }
        /// <summary>
        /// List of  Register objects, which are associated to it.
        /// The register object has a information about \n
        /// \n
        /// 1. Field detail that is associated with it.\n\n
        /// 2. Any other information as and when it required to update and acknowledge the easier logic handling.\n
        /// </summary>
        private List<Register> _objRegisters = new List<Register>();
        /// <summary>
        /// Stores 16bit value for the register
        /// </summary>
        private List<UInt16> _obj16BitData = new List<UInt16>();
        /// <summary>
        /// Stores 8bit value for the register.
        /// </summary>
        private List<byte> _obj8BitData = new List<byte>();
        /// <summary>
        /// Decides whether address block is readonly or not
        /// </summary>
        private bool _isReadOnly = false;

        /// <summary>
        /// Dummy Field for storing fields in case of regualar (non-field) registers.
        /// </summary>
        private Dictionary<Register, Field> _objDummyFields = new Dictionary<Register, Field>();

        /// <summary>
        /// Holds address block width
        /// </summary>
        private int _width = 8;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The AddressBlockUserControl constructor. Initializes a new instance of the AddressBlockUserControl class.
        /// </summary>
        public AddressBlockUserControl()
        {
            InitializeComponent();

            // initialize GPIO map.
            GPIOFeatureMap = new Dictionary<ushort, string>();

            // initialize Register to Field control map.
            RegistertoFieldCtrl = new Dictionary<Register, Dictionary<Field, FieldUserControl>>();
        }

        /// <summary>
        /// User Interface values are updated from the Sensors.Address Block registers feature values.
        /// </summary>
        /// <param name="addressBlock">Address block</param>
        public void SetFeatureInfo(AddressBlock addressBlock)
        {
            if (addressBlock == null)
            {
                return;
            }

            // TabIndex starts at 1 because the block label holds 0; it then counts up across every
            // field control of every register in this block.
            grpLabel.Text = addressBlock.Name;
            int tabIndex = 1;
            _objRegisters = addressBlock.Registers;
            _width = addressBlock.Width;
            _isReadOnly = !addressBlock.Writeable;
            
            // set flowdirection for FieldColletionPanel.
            fieldColletionPanel.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;

            // Each register ends up in RegistertoFieldCtrl. SetData and GetData look registers up
            // there and in _objDummyFields, so every register must pass through this loop first.
            foreach (var reg in addressBlock.Registers)
            {
                Dictionary<Field, FieldUserControl> fieldToCtrlMap = new Dictionary<Field, FieldUserControl>();
                // A register without fields gets a synthetic field covering the whole register
                // (offset 0, width reg.Size). This lets it reuse FieldUserControl. The field is
                // kept in _objDummyFields so later reads and writes can find its control.
                if (reg.Fields.Count == 0)
                {
                    FieldUserControl objFieldUserCtrl = new FieldUserControl() { TabIndex = tabIndex++ };
                    Field objField = new Field() { BitOffset = 0, BitWidth = reg.Size, Name = reg.Name, Description = reg.Description };
                    objFieldUserCtrl.SetFieldInfo(objField);
                    fieldColletionPanel.Controls.Add(objFieldUserCtrl);
                    // add field to dummy field dict.
                    _objDummyFields[reg] = objField;

                    // adding field to ctrl map.
                    fieldToCtrlMap[objField] = objFieldUserCtrl;

                    // if complete addressblock is readonly then register, also will be readonly.
                    if (_isReadOnly)
                    {
                        objFieldUserCtrl.SetReadOnly(true);
                    }
                    
                }
                else
                {
                    foreach (var field in reg.Fields)
                    {
                        FieldUserControl objFieldUserCtrl = new FieldUserControl() { TabIndex = tabIndex++ };
                        objFieldUserCtrl.SetFieldInfo(field);
                        fieldColletionPanel.Controls.Add(objFieldUserCtrl);

                        // adding field to ctrl map.
                        fieldToCtrlMap[field] = objFieldUserCtrl;

                        // if field is readonly, then the Field user control becomes readonly.
                        if (!field.Writeable)
                        {
                            objFieldUserCtrl.SetReadOnly(true);
                        }
                    }
                }

                // adding field to ctrl map to the register to ctrl map.
                RegistertoFieldCtrl[reg] = fieldToCtrlMap;
            }
        }

        /// <summary>
        /// Sets the Data to the UCs based on the type of Register
        /// </summary>
        /// <param name="data"></param>
        public void SetData(Byte[] data)
        {
            // Only widths 8 and 16 are handled. Any other width leaves the controls unchanged.
            if (_width == 16)
            {
                HandleWordData(data);
            }
            else if (_width == 8)
            {
                HandleByteData(data);
            }
        }

        /// <summary>
        /// Sets the data to the UCs for 16BitAddressBlock
        /// </summary>
        /// <param name="data"></param>
        private void HandleWordData(Byte[] data)
        {
            _obj16BitData.Clear();
            // The GPIO map is rebuilt from scratch on every load, so it reflects only the last
            // data set. Byte-wide blocks never fill it.
            GPIOFeatureMap.Clear();

            if (null == data)
            {
                BSTTraceLog.WriteLineIf(BSTTraceLog.Sm_TraceLevelSwitch.TraceError,
                    "The data, to be updated in each Control of image configuration, is null. \n");
                return;
            }

            
            // The array holds two bytes per register, in register order, decoded in the machine's
            // BitConverter byte order. If it is shorter than twice the register count,
            // BitConverter throws.
            for (int iIndex = 0; iIndex < _objRegisters.Count; iIndex++)
            {
                // convert each word.
                _obj16BitData.Add(BitConverter.ToUInt16(data, iIndex * 2));
                ushort value = _obj16BitData[iIndex];
                
                // Set the data to the dummy field for non-field registers.
                if (_objRegisters[iIndex].Fields.Count == 0)
                {
                    RegistertoFieldCtrl[_objRegisters[iIndex]][_objDummyFields[_objRegisters[iIndex]]].
                        SetData(value);
                }
                else
                {
                    // set the data to the corresponding fields.
                    foreach (var field in _objRegisters[iIndex].Fields)
                    {
                        // Shift the value to right based on the bitOffset.
                        ushort siftedValue = (ushort)(value >> field.BitOffset);
                        // To get the actual value masked according to the bitwidth.
                        ushort val = 0;
                        string fieldName = null;

                        // Keeps only the low BitWidth bits of the shifted value. Example: value
                        // 0xB4 with offset 2 and width 3 shifts to 0x2D, and its low three bits
                        // give 5.
                        for (int bitPos = 0; bitPos < field.BitWidth; bitPos++)
                        {
                            val |= (ushort)(siftedValue & (1 << bitPos));
                        }

                        // Set the value
                        RegistertoFieldCtrl[_objRegisters[iIndex]][field].SetData(val);

                        // verify if the register is a gpio out_conf.
                        if (field.Name.StartsWith("out_conf"))
                        {
                            // Field name for out_conf in ASP_GEN is out_conf and for others it is out_conf_<Featurename>
                            if (field.Name != "out_conf")
                            {
                                // Skips "out_conf" and the following separator, so "out_conf_abc"
                                // yields "abc". A bare "out_conf" falls back to the block label
                                // below.
                                fieldName = field.Name.Substring("out_conf".Length + 1);
                            }

                            fieldName = fieldName ?? grpLabel.Text;
                            ushort gpioKey = (UInt16)(val - 1);

                            // if GPIOMap already contains the key.
                            if (GPIOFeatureMap.ContainsKey(gpioKey))
                            {
                                GPIOFeatureMap[gpioKey] = GPIOFeatureMap[gpioKey] + "/" + fieldName;
                            }
                            else
                            {
                                GPIOFeatureMap[gpioKey] = fieldName;
                            }

                        }
                    }
                }
                
            }
        }

        /// <summary>
        /// Sets the data to the UCs for 8BitAddressBlock
        /// </summary>
        /// <param name="data"></param>
        private void HandleByteData(Byte[] data)
        {
            _obj8BitData.Clear();

            if (null == data)
            {
                BSTTraceLog.WriteLineIf(BSTTraceLog.Sm_TraceLevelSwitch.TraceError,
                    "The data, to be updated in each Control of image configuration, is null. \n");
                return;
            }

            for (int iRegIndex = 0; iRegIndex < _objRegisters.Count; iRegIndex++)
            {
                // Sanity Check
                if (data.Length == 0)
                {
                    continue;
                }

                // convert each byte.
                _obj8BitData.Add(data[iRegIndex]);
                byte value = _obj8BitData[iRegIndex];

                // Set the data to the dummy field for non-field registers.
                if (_objRegisters[iRegIndex].Fields.Count == 0)
                {
                    RegistertoFieldCtrl[_objRegisters[iRegIndex]][_objDummyFields[_objRegisters[iRegIndex]]].
                        SetData(value);
                }
                else
                {
                    // set the data to the corresponding fields.
                    foreach (var field in _objRegisters[iRegIndex].Fields)
                    {
                        // Shift the value to right based on the bitOffset.
                        byte shiftedData = (byte) (value >> field.BitOffset);

                        // To get the actual value masked according to the bitwidth.
                        byte val = 0;

                        // Same masking as the word case. Only the low BitWidth bits of the shifted
                        // byte are kept.
                        for (int i = 0; i < field.BitWidth; i++)
                        {
                            val |= (byte) (shiftedData & (1 << i));
                        }

                        //Set the value
                        RegistertoFieldCtrl[_objRegisters[iRegIndex]][field].SetData(val);
                    }
                }
            }
        }

        /// <summary>
        /// Provides the data read from the UCs.
        /// </summary>
        /// <returns>data</returns>
        public Byte[] GetData()
        {
            // A read-only block contributes no bytes at all, so callers get an empty array rather
            // than the displayed values.
            if (_isReadOnly)
            {
                return new Byte[] {};
            }

            // Both lists are cleared first because the Read methods only append to them.
            _obj16BitData.Clear();
            _obj8BitData.Clear();
            byte[] retData;

            if (_width == 16)
            {
                Read16BitData();

                // Serialize it to retData
                retData = new byte[_obj16BitData.Count*2];
                int offSet = 0;
                // Each word becomes two bytes in BitConverter order, so register n fills bytes 2n
                // and 2n+1. This matches the layout HandleWordData reads.
                foreach (ushort data in _obj16BitData)
                {
                    byte[] temp;
                    temp = BitConverter.GetBytes(data);
                    temp.CopyTo(retData, offSet);
                    offSet += temp.Length;
                }
            }
            else
            {
                Read8BitData();
                retData = new byte[_obj8BitData.Count];
                _obj8BitData.CopyTo(retData);
            }

            return retData;
        }

        /// <summary>
        /// Create the 16bit data using the bitoffset of fields.
        /// </summary>
        /// <param name="fields">field list of a particular register </param>
        /// <param name="retData">The data to be handled</param>
        /// <returns>returns the formulated data</returns>
        private static ushort FormulateData(List<Field> fields, List<ushort> retData)
        {
            // fieldData must be in the same order as fields, because entry i is shifted by field
            // i's offset. The entries are shifted in place, so the list no longer holds the raw
            // field values afterwards. Example: 5 at offset 0 and 2 at offset 3 give 5 | 16 =
            // 0x15.
            ushort val = 0;

            for (int iFieldIndex = 0; iFieldIndex < fields.Count; iFieldIndex++)
            {
                retData[iFieldIndex] = (ushort)(retData[iFieldIndex] << fields[iFieldIndex].BitOffset);
                val |= retData[iFieldIndex];
            }

            return val;
        }

        /// <summary>
        /// Create the 8bit data using the bitoffset of fields.
        /// </summary>
        /// <param name="fields">field list of a particular register </param>
        /// <param name="retData">The data to be handled</param>
        /// <returns>returns the formulated data</returns>
        private static byte FormulateData(List<Field> fields, List<byte> retData)
        {
            byte val = 0;

            // Same packing as the 16-bit overload. Shifted bits above bit 7 are dropped by the
            // byte cast.
            for (int iFieldIndex = 0; iFieldIndex < fields.Count; iFieldIndex++)
            {
                retData[iFieldIndex] = (byte)(retData[iFieldIndex] << fields[iFieldIndex].BitOffset);
                val |= retData[iFieldIndex];
            }

            return val;
        }

        /// <summary>
        /// Reads the 16bit value for the register.
        /// </summary>
        private void Read16BitData()
        {
            // i follows the foreach position, so _objRegisters[i] is always the current register.
            // Both branches must advance it.
            int i = 0;
            // Rebuilt on every read, so the map describes the values currently shown in the
            // controls.
            GPIOFeatureMap.Clear();

            foreach (var register in _objRegisters)
            {
                var fieldToCtrlMap = RegistertoFieldCtrl[register];

                // If the number of fields > 0 then the field data has to be compounded into Register value.
                if (register.Fields.Count > 0)
                {
                    var fieldData = new List<ushort>(register.Fields.Count);
                    foreach (var field in register.Fields)
                    {
                        ushort data = 0;
                        string fieldName = null;

                        var fieldUserCtrl = fieldToCtrlMap[field];
                        // Values are added in register.Fields order, which FormulateData relies
                        // on.
                        fieldData.Add(fieldUserCtrl.GetData());

                        // verify if the register is a gpio out_conf.
                        if (field.Name.StartsWith("out_conf"))
                        {
                            data = (UInt16)(fieldUserCtrl.GetData() - 1);

                            // Field name for out_conf in ASP_GEN is out_conf and for others it is out_conf_<Featurename>
                            if (field.Name != "out_conf")
                            {
                                fieldName = field.Name.Substring("out_conf".Length + 1);
                            }

                            fieldName = fieldName ?? grpLabel.Text;

                            // if GPIOMap already contains the key.
                            if (GPIOFeatureMap.ContainsKey(data))
                            {
                                GPIOFeatureMap[data] = GPIOFeatureMap[data] + "/" + fieldName;
                            }
                            else
                            {
                                GPIOFeatureMap[data] = fieldName;
                            }

                        }
                    }
                    _obj16BitData.Add(FormulateData(register.Fields, fieldData));
                    i++;
                }
                else
                {
                    // its a non-field register return data from the dummy field ctrl of it.
                    _obj16BitData.Add(RegistertoFieldCtrl[_objRegisters[i]][_objDummyFields[_objRegisters[i]]].GetData());
                    i++;
                }
            }     
        }

        /// <summary>
        /// Reads the Byte Registers value.
        /// </summary>
        private void Read8BitData()
        {
            int i = 0;

            foreach (var register in _objRegisters)
            {
                var fieldToCtrlMap = RegistertoFieldCtrl[register];

                // If the number of fields > 0 then the field data has to be compounded into Register value.
                if (register.Fields.Count > 0)
                {
                    var fieldData = new List<byte>(register.Fields.Count);
                    foreach (var field in register.Fields)
                    {
                        var fieldUserCtrl = fieldToCtrlMap[field];
                        // The control maximum is 2^BitWidth - 1, so the byte cast loses nothing
                        // for fields up to 8 bits wide.
                        fieldData.Add((byte)fieldUserCtrl.GetData());
                    }
                    _obj8BitData.Add(FormulateData(register.Fields, fieldData));
                    i++;
                }
                else
                {
                    // its a non-field register return data from the dummy field ctrl of it.
                    _obj8BitData.Add((byte)RegistertoFieldCtrl[_objRegisters[i]][_objDummyFields[_objRegisters[i]]].GetData());
                    i++;
                }
            }      
        }

        /// <summary>
        /// Disposes memory
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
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
