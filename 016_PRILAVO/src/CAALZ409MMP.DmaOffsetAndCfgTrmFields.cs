/**************************
 * 
 * \file CAALZ409MMP.cs
 * --------------------
 * 
 * \function RegisterMap data for BMA510 application.
 * 
 * This file contains all the register names of BMA510 so that developer need not remember addresses.
 * 
 * */

using System;
using System.ComponentModel;
using PrilaVo;

namespace PRILAVO
{
    public partial class CAALZ409MMP : System.ComponentModel.INotifyPropertyChanged
    {
        /************* FIFO DMA Registers ***************/

        #region __dma_addr_limit

        public byte dma_addr_limit
        {
            // Exposes fields of sensor registers as properties whose setters fold a value into one
            // byte of the shared _regValue image through BitMaskPosition.SetParamValue, using a
            // fixed index and a per-field position constant. Each setter stores its backing field
            // first, and the getter returns that field. With _shadowMemoryMap set, only _regValue
            // changes, and UpdateControl picks between OnPropertyChanged with the property name
            // and BinaryViewUpdateEvent with the index. Otherwise the new byte is built from the
            // shadow byte and, only when TransmitToBoard is set, stored back and written to
            // _bma510Asic at the same index. Several properties share one index.
            get { return _dma_addr_limit; }
            // Assigning always updates _dma_addr_limit first. The getter therefore returns the new
            // value even when no branch below changes _regValue or the board.
            set
            {
                _dma_addr_limit = value;
                // _shadowMemoryMap picks the path: true edits only the in-memory register image,
                // and false prepares a byte for the board.
                if (_shadowMemoryMap == true)
                {
                    // SetParamValue works from the current byte at index 92, PositionLen07 and the
                    // value, and its result becomes the new shadow byte. Nothing is sent to the
                    // board on this path.
                    _regValue[92] = BitMaskPosition.SetParamValue(_regValue[92], BitMaskPosition.PositionLen07, (Byte)value);
                    // UpdateControl picks exactly one notification: the property name when true,
                    // or the register index through BinaryViewUpdateEvent when false.
                    if (UpdateControl)
                    {
                        // This is raised only after _regValue[92] holds its new byte, so a handler
                        // that reads the register image sees the change.
                        OnPropertyChanged("dma_addr_limit");
                    }
                    else
                    {
                        // It is passed the same index, 92, that was just modified.
                        BinaryViewUpdateEvent(92);
                    }
                }
                else
                {
                    // The new byte is built from the current shadow byte of register 92, so the
                    // other fields on the board receive whatever _regValue holds at this moment.
                    // tempValue is stored back into _regValue when it is sent.
                    byte tempValue = BitMaskPosition.SetParamValue(_regValue[92], BitMaskPosition.PositionLen07, (Byte)value);
                    // With TransmitToBoard false, tempValue is discarded. _regValue[92] and the
                    // board keep their old byte, and only _dma_addr_limit holds the new value.
                    if (TransmitToBoard)
                    {
                        // C# evaluates the assignment argument before calling Write, so
                        // _regValue[92] already equals tempValue even if Write then throws. The
                        // same number serves as the array index and as the address given to Write.
                        _bma510Asic.Write(92, _regValue[92] = tempValue);
                    }
                }
            }
        }

        #endregion

        #region __dma_addr_prefix

        /// <summary>
        /// Field of register 93, set through PositionLen02. Its setter follows the same two paths
        /// as dma_addr_limit.
        /// </summary>
        public byte dma_addr_prefix
        {
            get { return _dma_addr_prefix; }
            set
            {
                _dma_addr_prefix = value;
                if (_shadowMemoryMap == true)
                {
                    // Example: setting dma_addr_prefix in shadow mode calls
                    // SetParamValue(_regValue[93], PositionLen02, value), stores the result at
                    // index 93, and then raises one of the two notifications.
                    _regValue[93] = BitMaskPosition.SetParamValue(_regValue[93], BitMaskPosition.PositionLen02, (Byte)value);
                    if (UpdateControl)
                    {
                        OnPropertyChanged("dma_addr_prefix");
                    }
                    else
                    {
                        BinaryViewUpdateEvent(93);
                    }
                }
                else
                {
                    byte tempValue = BitMaskPosition.SetParamValue(_regValue[93], BitMaskPosition.PositionLen02, (Byte)value);
                    // When TransmitToBoard is false, nothing is written or stored, yet the getter
                    // still returns the new _dma_addr_prefix.
                    if (TransmitToBoard)
                    {
                        _bma510Asic.Write(93, _regValue[93] = tempValue);
                    }
                }
            }
        }

        #endregion

        #region __dma_addr

        /// <summary>
        /// Field of register 94, set through PositionLen07, the same constant that dma_addr_limit
        /// uses on index 92.
        /// </summary>
        public byte dma_addr
        {
            get { return _dma_addr; }
            set
            {
                _dma_addr = value;
                if (_shadowMemoryMap == true)
                {
                    _regValue[94] = BitMaskPosition.SetParamValue(_regValue[94], BitMaskPosition.PositionLen07, (Byte)value);
                    if (UpdateControl)
                    {
                        OnPropertyChanged("dma_addr");
                    }
                    else
                    {
                        // In shadow mode with UpdateControl false, index 94 is reported instead of
                        // the property name.
                        BinaryViewUpdateEvent(94);
                    }
                }
                else
                {
                    // The byte is built from the shadow copy of register 94 and stored back when
                    // it is sent.
                    byte tempValue = BitMaskPosition.SetParamValue(_regValue[94], BitMaskPosition.PositionLen07, (Byte)value);
                    if (TransmitToBoard)
                    {
                        _bma510Asic.Write(94, _regValue[94] = tempValue);
                    }
                }
            }
        }

        #endregion

        #region __dma_data

        /// <summary>
        /// Field of register 95, set through PositionLen08, as the offset bytes and cmd below are.
        /// </summary>
        public byte dma_data
        {
            // Returns _dma_data, the value last assigned, not a read of _regValue[95] or of the
            // board.
            get { return _dma_data; }
            set
            {
                _dma_data = value;
                if (_shadowMemoryMap == true)
                {
                    _regValue[95] = BitMaskPosition.SetParamValue(_regValue[95], BitMaskPosition.PositionLen08, (Byte)value);
                    if (UpdateControl)
                    {
                        OnPropertyChanged("dma_data");
                    }
                    else
                    {
                        BinaryViewUpdateEvent(95);
                    }
                }
                else
                {
                    byte tempValue = BitMaskPosition.SetParamValue(_regValue[95], BitMaskPosition.PositionLen08, (Byte)value);
                    if (TransmitToBoard)
                    {
                        // Writing index 95 also refreshes _regValue[95], which keeps the shadow in
                        // step with what was sent.
                        _bma510Asic.Write(95, _regValue[95] = tempValue);
                    }
                }
            }
        }

        #endregion

        /************* ACC Foc Registers  ***************/

        #region __acc_doff_x_7_0

        public byte acc_doff_x_7_0
        {
            // The offset properties come in pairs: a byte set through PositionLen08 at an even
            // index (112, 114, 116) and a bool set through PositionLen01 at the next index (113,
            // 115, 117).
            get { return _acc_doff_x_7_0; }
            set
            {
                _acc_doff_x_7_0 = value;
                if (_shadowMemoryMap == true)
                {
                    // The companion bool acc_doff_x_8 writes index 113. Changing both halves
                    // therefore needs two assignments and, off the shadow path, two Write calls.
                    _regValue[112] = BitMaskPosition.SetParamValue(_regValue[112], BitMaskPosition.PositionLen08, (Byte)value);
                    if (UpdateControl)
                    {
                        OnPropertyChanged("acc_doff_x_7_0");
                    }
                    else
                    {
                        BinaryViewUpdateEvent(112);
                    }
                }
                else
                {
                    byte tempValue = BitMaskPosition.SetParamValue(_regValue[112], BitMaskPosition.PositionLen08, (Byte)value);
                    if (TransmitToBoard)
                    {
                        // Each offset half goes out in its own Write, so the board sees index 112
                        // change before or after 113 depending on the order in which the caller
                        // sets the two properties.
                        _bma510Asic.Write(112, _regValue[112] = tempValue);
                    }
                }
            }
        }

        #endregion

        #region __acc_doff_x_8

        /// <summary>
        /// Bool half of the x offset pair. Convert.ToByte turns true into 1 and false into 0 before
        /// SetParamValue places it with PositionLen01.
        /// </summary>
        public bool acc_doff_x_8
        {
            get { return _acc_doff_x_8; }
            set
            {
                _acc_doff_x_8 = value;
                if (_shadowMemoryMap == true)
                {
                    _regValue[113] = BitMaskPosition.SetParamValue(_regValue[113], BitMaskPosition.PositionLen01, Convert.ToByte(value));
                    if (UpdateControl)
                    {
                        OnPropertyChanged("acc_doff_x_8");
                    }
                    else
                    {
                        BinaryViewUpdateEvent(113);
                    }
                }
                else
                {
                    byte tempValue = BitMaskPosition.SetParamValue(_regValue[113], BitMaskPosition.PositionLen01, Convert.ToByte(value));
                    if (TransmitToBoard)
                    {
                        _bma510Asic.Write(113, _regValue[113] = tempValue);
                    }
                }
            }
        }

        #endregion

        #region __acc_doff_y_7_0

        /// <summary>
        /// Byte half of the y offset pair, at index 114.
        /// </summary>
        public byte acc_doff_y_7_0
        {
            get { return _acc_doff_y_7_0; }
            set
            {
                _acc_doff_y_7_0 = value;
                if (_shadowMemoryMap == true)
                {
                    _regValue[114] = BitMaskPosition.SetParamValue(_regValue[114], BitMaskPosition.PositionLen08, (Byte)value);
                    if (UpdateControl)
                    {
                        OnPropertyChanged("acc_doff_y_7_0");
                    }
                    else
                    {
                        BinaryViewUpdateEvent(114);
                    }
                }
                else
                {
                    // Example: assigning 0x7F with _shadowMemoryMap false and TransmitToBoard true
                    // computes SetParamValue(_regValue[114], PositionLen08, 0x7F), stores the
                    // result at 114 and writes it to address 114.
                    byte tempValue = BitMaskPosition.SetParamValue(_regValue[114], BitMaskPosition.PositionLen08, (Byte)value);
                    if (TransmitToBoard)
                    {
                        _bma510Asic.Write(114, _regValue[114] = tempValue);
                    }
                }
            }
        }

        #endregion

        #region __acc_doff_y_8

        /// <summary>
        /// Bool half of the y offset pair, at index 115.
        /// </summary>
        public bool acc_doff_y_8
        {
            get { return _acc_doff_y_8; }
            set
            {
                _acc_doff_y_8 = value;
                if (_shadowMemoryMap == true)
                {
                    _regValue[115] = BitMaskPosition.SetParamValue(_regValue[115], BitMaskPosition.PositionLen01, Convert.ToByte(value));
                    if (UpdateControl)
                    {
                        OnPropertyChanged("acc_doff_y_8");
                    }
                    else
                    {
                        // When UpdateControl is false, this reports 115, the index just changed.
                        BinaryViewUpdateEvent(115);
                    }
                }
                else
                {
                    byte tempValue = BitMaskPosition.SetParamValue(_regValue[115], BitMaskPosition.PositionLen01, Convert.ToByte(value));
                    if (TransmitToBoard)
                    {
                        _bma510Asic.Write(115, _regValue[115] = tempValue);
                    }
                }
            }
        }

        #endregion

        #region __acc_doff_z_7_0

        /// <summary>
        /// Byte half of the z offset pair, at index 116.
        /// </summary>
        public byte acc_doff_z_7_0
        {
            get { return _acc_doff_z_7_0; }
            set
            {
                _acc_doff_z_7_0 = value;
                if (_shadowMemoryMap == true)
                {
                    _regValue[116] = BitMaskPosition.SetParamValue(_regValue[116], BitMaskPosition.PositionLen08, (Byte)value);
                    if (UpdateControl)
                    {
                        OnPropertyChanged("acc_doff_z_7_0");
                    }
                    else
                    {
                        BinaryViewUpdateEvent(116);
                    }
                }
                else
                {
                    byte tempValue = BitMaskPosition.SetParamValue(_regValue[116], BitMaskPosition.PositionLen08, (Byte)value);
                    if (TransmitToBoard)
                    {
                        _bma510Asic.Write(116, _regValue[116] = tempValue);
                    }
                }
            }
        }

        #endregion

        #region __acc_doff_z_8

        /// <summary>
        /// Bool half of the z offset pair, at index 117, set from Convert.ToByte of the flag.
        /// </summary>
        public bool acc_doff_z_8
        {
            get { return _acc_doff_z_8; }
            set
            {
                _acc_doff_z_8 = value;
                if (_shadowMemoryMap == true)
                {
                    _regValue[117] = BitMaskPosition.SetParamValue(_regValue[117], BitMaskPosition.PositionLen01, Convert.ToByte(value));
                    if (UpdateControl)
                    {
                        OnPropertyChanged("acc_doff_z_8");
                    }
                    else
                    {
                        BinaryViewUpdateEvent(117);
                    }
                }
                else
                {
                    byte tempValue = BitMaskPosition.SetParamValue(_regValue[117], BitMaskPosition.PositionLen01, Convert.ToByte(value));
                    if (TransmitToBoard)
                    {
                        _bma510Asic.Write(117, _regValue[117] = tempValue);
                    }
                }
            }
        }

        #endregion

        /************* ACC Self-Test Registers  ***************/

        #region __self_test

        public bool self_test
        {
            // Returns the stored flag. It is not derived from _regValue[118], which self_test_sign
            // also edits.
            get { return _self_test; }
            set
            {
                _self_test = value;
                if (_shadowMemoryMap == true)
                {
                    // Register 118 is shared with self_test_sign, which uses PositionLen11.
                    // Because SetParamValue starts from the current byte, the result depends on
                    // what self_test_sign last stored there.
                    _regValue[118] = BitMaskPosition.SetParamValue(_regValue[118], BitMaskPosition.PositionLen01, Convert.ToByte(value));
                    if (UpdateControl)
                    {
                        OnPropertyChanged("self_test");
                    }
                    else
                    {
                        BinaryViewUpdateEvent(118);
                    }
                }
                else
                {
                    byte tempValue = BitMaskPosition.SetParamValue(_regValue[118], BitMaskPosition.PositionLen01, Convert.ToByte(value));
                    if (TransmitToBoard)
                    {
                        // This sends the whole byte 118, so the board also receives the part held
                        // for self_test_sign in _regValue.
                        _bma510Asic.Write(118, _regValue[118] = tempValue);
                    }
                }
            }
        }

        #endregion

        #region __self_test_sign

        /// <summary>
        /// Second field of register 118, set through PositionLen11.
        /// </summary>
        public bool self_test_sign
        {
            get { return _self_test_sign; }
            set
            {
                _self_test_sign = value;
                if (_shadowMemoryMap == true)
                {
                    // Begins from _regValue[118] as self_test last left it.
                    _regValue[118] = BitMaskPosition.SetParamValue(_regValue[118], BitMaskPosition.PositionLen11, Convert.ToByte(value));
                    if (UpdateControl)
                    {
                        OnPropertyChanged("self_test_sign");
                    }
                    else
                    {
                        BinaryViewUpdateEvent(118);
                    }
                }
                else
                {
                    byte tempValue = BitMaskPosition.SetParamValue(_regValue[118], BitMaskPosition.PositionLen11, Convert.ToByte(value));
                    if (TransmitToBoard)
                    {
                        _bma510Asic.Write(118, _regValue[118] = tempValue);
                    }
                }
            }
        }

        #endregion

        /************* CMD ***************/

        #region __cmd

        public byte cmd
        {
            // Returns the last assigned command byte, even when nothing was transmitted.
            get { return _cmd; }
            set
            {
                _cmd = value;
                if (_shadowMemoryMap == true)
                {
                    // Shadow mode only stores the byte at 126 and notifies. The 0xB6 check further
                    // down does not run on this path.
                    _regValue[126] = BitMaskPosition.SetParamValue(_regValue[126], BitMaskPosition.PositionLen08, (Byte)value);
                    if (UpdateControl)
                    {
                        OnPropertyChanged("cmd");
                    }
                    else
                    {
                        BinaryViewUpdateEvent(126);
                    }
                }
                else
                {
                    // Built from the shadow byte of 126 with PositionLen08.
                    byte tempValue = BitMaskPosition.SetParamValue(_regValue[126], BitMaskPosition.PositionLen08, (Byte)value);
                    if (TransmitToBoard)
                    {
                        // When transmitting, the byte goes to address 126 and no
                        // ASICPropertyUpdateEvent is raised, even for 0xB6.
                        _bma510Asic.Write(126, _regValue[126] = tempValue);
                    }
                    else
                    {
                        // The value is compared with 0xB6 only on the non-shadow path with
                        // TransmitToBoard false. Any other value has no effect beyond the stored
                        // _cmd.
                        if (_cmd == 0xB6)
                        {
                            // Passes ResponseType.cmd and the command byte. Convert.ToByte on a
                            // byte returns it unchanged, so the argument is 0xB6, and
                            // _regValue[126] is not updated here.
                            ASICPropertyUpdateEvent(ResponseType.cmd, Convert.ToByte(_cmd));
                        }
                    }
                }
            }
        }

        #endregion

        #region __target_page

        /// <summary>
        /// Field of register 127, set through PositionLen41. paging_en shares this register and
        /// uses PositionLen71.
        /// </summary>
        public bool target_page
        {
            get { return _target_page; }
            set
            {
                _target_page = value;
                if (_shadowMemoryMap == true)
                {
                    _regValue[127] = BitMaskPosition.SetParamValue(_regValue[127], BitMaskPosition.PositionLen41, Convert.ToByte(value));
                    if (UpdateControl)
                    {
                        OnPropertyChanged("target_page");
                    }
                    else
                    {
                        BinaryViewUpdateEvent(127);
                    }
                }
                else
                {
                    byte tempValue = BitMaskPosition.SetParamValue(_regValue[127], BitMaskPosition.PositionLen41, Convert.ToByte(value));
                    if (TransmitToBoard)
                    {
                        // The full byte 127 is sent, and it carries the part held for paging_en in
                        // the shadow.
                        _bma510Asic.Write(127, _regValue[127] = tempValue);
                    }
                }
            }
        }

        #endregion

        #region __paging_en

        /// <summary>
        /// Second field of register 127, set through PositionLen71.
        /// </summary>
        public bool paging_en
        {
            get { return _paging_en; }
            set
            {
                _paging_en = value;
                if (_shadowMemoryMap == true)
                {
                    // Starts from the byte that target_page last left at 127.
                    _regValue[127] = BitMaskPosition.SetParamValue(_regValue[127], BitMaskPosition.PositionLen71, Convert.ToByte(value));
                    if (UpdateControl)
                    {
                        OnPropertyChanged("paging_en");
                    }
                    else
                    {
                        BinaryViewUpdateEvent(127);
                    }
                }
                else
                {
                    byte tempValue = BitMaskPosition.SetParamValue(_regValue[127], BitMaskPosition.PositionLen71, Convert.ToByte(value));
                    if (TransmitToBoard)
                    {
                        _bma510Asic.Write(127, _regValue[127] = tempValue);
                    }
                }
            }
        }

        #endregion

        /************* Reg:TRM-I2C Registers ***************/

        #region cfg_trm_i2c_slv_addr

        public byte cfg_trm_i2c_slv_addr
        {
            get { return _cfg_trm_i2c_slv_addr; }
            // Writes register 128 through PositionLen07, the same constant that the DMA address
            // fields use.
            set
            {
                _cfg_trm_i2c_slv_addr = value;
                if (_shadowMemoryMap == true)
                {
                    _regValue[128] = BitMaskPosition.SetParamValue(_regValue[128], BitMaskPosition.PositionLen07, (Byte)value);
                    if (UpdateControl)
                    {
                        OnPropertyChanged("cfg_trm_i2c_slv_addr");
                    }
                    else
                    {
                        BinaryViewUpdateEvent(128);
                    }
                }
                else
                {
                    byte tempValue = BitMaskPosition.SetParamValue(_regValue[128], BitMaskPosition.PositionLen07, (Byte)value);
                    if (TransmitToBoard)
                    {
                        // The shadow byte and the board both get the new byte at 128 in this one
                        // step.
                        _bma510Asic.Write(128, _regValue[128] = tempValue);
                    }
                }
            }
        }

        #endregion

        #region cfg_trm_acc_z_en

        /// <summary>
        /// First of six properties sharing register 129. cfg_trm_acc_z_en, cfg_trm_acc_y_en,
        /// cfg_trm_acc_x_en, cfg_trm_tmp_en and cfg_trm_csb_pu_en use PositionLen01, PositionLen11,
        /// PositionLen21, PositionLen31 and PositionLen41, and cfg_trm_pad_drv uses PositionLen53.
        /// </summary>
        public bool cfg_trm_acc_z_en
        {
            get { return _cfg_trm_acc_z_en; }
            set
            {
                _cfg_trm_acc_z_en = value;
                if (_shadowMemoryMap == true)
                {
                    _regValue[129] = BitMaskPosition.SetParamValue(_regValue[129], BitMaskPosition.PositionLen01, Convert.ToByte(value));
                    if (UpdateControl)
                    {
                        OnPropertyChanged("cfg_trm_acc_z_en");
                    }
                    else
                    {
                        BinaryViewUpdateEvent(129);
                    }
                }
                else
                {
                    // Each of the six setters starts from _regValue[129], so a board write carries
                    // the other five fields as the shadow holds them, not as the board holds them.
                    byte tempValue = BitMaskPosition.SetParamValue(_regValue[129], BitMaskPosition.PositionLen01, Convert.ToByte(value));
                    if (TransmitToBoard)
                    {
                        _bma510Asic.Write(129, _regValue[129] = tempValue);
                    }
                }
            }
        }

        #endregion

        #region cfg_trm_acc_y_en

        /// <summary>
        /// Register 129 field, set through PositionLen11.
        /// </summary>
        public bool cfg_trm_acc_y_en
        {
            get { return _cfg_trm_acc_y_en; }
            set
            {
                _cfg_trm_acc_y_en = value;
                if (_shadowMemoryMap == true)
                {
                    // Updates the same shadow byte that cfg_trm_acc_z_en edits, while the
                    // notification still names this property or reports index 129.
                    _regValue[129] = BitMaskPosition.SetParamValue(_regValue[129], BitMaskPosition.PositionLen11, Convert.ToByte(value));
                    if (UpdateControl)
                    {
                        OnPropertyChanged("cfg_trm_acc_y_en");
                    }
                    else
                    {
                        BinaryViewUpdateEvent(129);
                    }
                }
                else
                {
                    byte tempValue = BitMaskPosition.SetParamValue(_regValue[129], BitMaskPosition.PositionLen11, Convert.ToByte(value));
                    if (TransmitToBoard)
                    {
                        _bma510Asic.Write(129, _regValue[129] = tempValue);
                    }
                }
            }
        }

        #endregion

        #region cfg_trm_acc_x_en

        /// <summary>
        /// Register 129 field, set through PositionLen21.
        /// </summary>
        public bool cfg_trm_acc_x_en
        {
            get { return _cfg_trm_acc_x_en; }
            set
            {
                _cfg_trm_acc_x_en = value;
                if (_shadowMemoryMap == true)
                {
                    _regValue[129] = BitMaskPosition.SetParamValue(_regValue[129], BitMaskPosition.PositionLen21, Convert.ToByte(value));
                    if (UpdateControl)
                    {
                        OnPropertyChanged("cfg_trm_acc_x_en");
                    }
                    else
                    {
                        BinaryViewUpdateEvent(129);
                    }
                }
                else
                {
                    byte tempValue = BitMaskPosition.SetParamValue(_regValue[129], BitMaskPosition.PositionLen21, Convert.ToByte(value));
                    if (TransmitToBoard)
                    {
                        _bma510Asic.Write(129, _regValue[129] = tempValue);
                    }
                }
            }
        }

        #endregion

        #region cfg_trm_tmp_en

        /// <summary>
        /// Register 129 field, set through PositionLen31.
        /// </summary>
        public bool cfg_trm_tmp_en
        {
            get { return _cfg_trm_tmp_en; }
            set
            {
                _cfg_trm_tmp_en = value;
                if (_shadowMemoryMap == true)
                {
                    _regValue[129] = BitMaskPosition.SetParamValue(_regValue[129], BitMaskPosition.PositionLen31, Convert.ToByte(value));
                    if (UpdateControl)
                    {
                        OnPropertyChanged("cfg_trm_tmp_en");
                    }
                    else
                    {
                        BinaryViewUpdateEvent(129);
                    }
                }
                else
                {
                    // Example: with _regValue[129] holding the byte left by the other setters,
                    // assigning true computes SetParamValue(that byte, PositionLen31, 1). When
                    // TransmitToBoard is set, the result is stored and written.
                    byte tempValue = BitMaskPosition.SetParamValue(_regValue[129], BitMaskPosition.PositionLen31, Convert.ToByte(value));
                    if (TransmitToBoard)
                    {
                        _bma510Asic.Write(129, _regValue[129] = tempValue);
                    }
                }
            }
        }

        #endregion

        #region cfg_trm_csb_pu_en

        /// <summary>
        /// Register 129 field, set through PositionLen41.
        /// </summary>
        public bool cfg_trm_csb_pu_en
        {
            get { return _cfg_trm_csb_pu_en; }
            set
            {
                _cfg_trm_csb_pu_en = value;
                if (_shadowMemoryMap == true)
                {
                    _regValue[129] = BitMaskPosition.SetParamValue(_regValue[129], BitMaskPosition.PositionLen41, Convert.ToByte(value));
                    if (UpdateControl)
                    {
                        OnPropertyChanged("cfg_trm_csb_pu_en");
                    }
                    else
                    {
                        BinaryViewUpdateEvent(129);
                    }
                }
                else
                {
                    byte tempValue = BitMaskPosition.SetParamValue(_regValue[129], BitMaskPosition.PositionLen41, Convert.ToByte(value));
                    if (TransmitToBoard)
                    {
                        _bma510Asic.Write(129, _regValue[129] = tempValue);
                    }
                }
            }
        }

        #endregion

        #region cfg_trm_pad_drv

        /// <summary>
        /// The only byte-valued field of register 129, set through PositionLen53. Its value goes in
        /// through a (Byte) cast instead of Convert.ToByte.
        /// </summary>
        public byte cfg_trm_pad_drv
        {
            get { return _cfg_trm_pad_drv; }
            set
            {
                _cfg_trm_pad_drv = value;
                if (_shadowMemoryMap == true)
                {
                    _regValue[129] = BitMaskPosition.SetParamValue(_regValue[129], BitMaskPosition.PositionLen53, (Byte)value);
                    if (UpdateControl)
                    {
                        OnPropertyChanged("cfg_trm_pad_drv");
                    }
                    else
                    {
                        BinaryViewUpdateEvent(129);
                    }
                }
                else
                {
                    byte tempValue = BitMaskPosition.SetParamValue(_regValue[129], BitMaskPosition.PositionLen53, (Byte)value);
                    if (TransmitToBoard)
                    {
                        // Writing 129 here also re-sends the five flags as held in _regValue[129].
                        _bma510Asic.Write(129, _regValue[129] = tempValue);
                    }
                }
            }
        }

        #endregion

        /************* Reg:TRM-General1 Registers ***************/

        #region cfg_trm_chip_id

        public byte cfg_trm_chip_id
        {
            // Returns the last assigned value, which is not read back from _bma510Asic.
            get { return _cfg_trm_chip_id; }
            set
            {
                _cfg_trm_chip_id = value;
                if (_shadowMemoryMap == true)
                {
                    // Register 130 carries five fields: cfg_trm_chip_id uses PositionLen04, and
                    // cfg_trm_boot_mode, cfg_trm_high_odr_en, cfg_trm_force_acc_pref and
                    // cfg_trm_ctg_en use PositionLen41, PositionLen51, PositionLen61 and
                    // PositionLen71.
                    _regValue[130] = BitMaskPosition.SetParamValue(_regValue[130], BitMaskPosition.PositionLen04, (Byte)value);
                    if (UpdateControl)
                    {
                        OnPropertyChanged("cfg_trm_chip_id");
                    }
                    else
                    {
                        BinaryViewUpdateEvent(130);
                    }
                }
                else
                {
                    // The byte is built from the shadow copy of register 130 and stored back when
                    // it is sent.
                    byte tempValue = BitMaskPosition.SetParamValue(_regValue[130], BitMaskPosition.PositionLen04, (Byte)value);
                    if (TransmitToBoard)
                    {
                        _bma510Asic.Write(130, _regValue[130] = tempValue);
                    }
                }
            }
        }

        #endregion

        #region cfg_trm_boot_mode

        /// <summary>
        /// Bool field of register 130, set through PositionLen41.
        /// </summary>
        public bool cfg_trm_boot_mode
        {
            get { return _cfg_trm_boot_mode; }
            set
            {
                _cfg_trm_boot_mode = value;
                if (_shadowMemoryMap == true)
                {
                    _regValue[130] = BitMaskPosition.SetParamValue(_regValue[130], BitMaskPosition.PositionLen41, Convert.ToByte(value));
                    if (UpdateControl)
                    {
                        OnPropertyChanged("cfg_trm_boot_mode");
                    }
                    else
                    {
                        BinaryViewUpdateEvent(130);
                    }
                }
                else
                {
                    byte tempValue = BitMaskPosition.SetParamValue(_regValue[130], BitMaskPosition.PositionLen41, Convert.ToByte(value));
                    if (TransmitToBoard)
                    {
                        _bma510Asic.Write(130, _regValue[130] = tempValue);
                    }
                }
            }
        }

        #endregion

        #region cfg_trm_high_odr_en

        /// <summary>
        /// Bool field of register 130, set through PositionLen51.
        /// </summary>
        public bool cfg_trm_high_odr_en
        {
            get { return _cfg_trm_high_odr_en; }
            set
            {
                _cfg_trm_high_odr_en = value;
                if (_shadowMemoryMap == true)
                {
                    _regValue[130] = BitMaskPosition.SetParamValue(_regValue[130], BitMaskPosition.PositionLen51, Convert.ToByte(value));
                    if (UpdateControl)
                    {
                        OnPropertyChanged("cfg_trm_high_odr_en");
                    }
                    else
                    {
                        BinaryViewUpdateEvent(130);
                    }
                }
                else
                {
                    byte tempValue = BitMaskPosition.SetParamValue(_regValue[130], BitMaskPosition.PositionLen51, Convert.ToByte(value));
                    if (TransmitToBoard)
                    {
                        _bma510Asic.Write(130, _regValue[130] = tempValue);
                    }
                }
            }
        }

        #endregion

        #region cfg_trm_force_acc_pref

        /// <summary>
        /// Bool field of register 130, set through PositionLen61.
        /// </summary>
        public bool cfg_trm_force_acc_pref
        {
            get { return _cfg_trm_force_acc_pref; }
            set
            {
                _cfg_trm_force_acc_pref = value;
                if (_shadowMemoryMap == true)
                {
                    _regValue[130] = BitMaskPosition.SetParamValue(_regValue[130], BitMaskPosition.PositionLen61, Convert.ToByte(value));
                    if (UpdateControl)
                    {
                        OnPropertyChanged("cfg_trm_force_acc_pref");
                    }
                    else
                    {
                        BinaryViewUpdateEvent(130);
                    }
                }
                else
                {
                    byte tempValue = BitMaskPosition.SetParamValue(_regValue[130], BitMaskPosition.PositionLen61, Convert.ToByte(value));
                    if (TransmitToBoard)
                    {
                        _bma510Asic.Write(130, _regValue[130] = tempValue);
                    }
                }
            }
        }

        #endregion

        #region cfg_trm_ctg_en

        /// <summary>
        /// Bool field of register 130, set through PositionLen71.
        /// </summary>
        public bool cfg_trm_ctg_en
        {
            get { return _cfg_trm_ctg_en; }
            set
            {
                _cfg_trm_ctg_en = value;
                if (_shadowMemoryMap == true)
                {
                    _regValue[130] = BitMaskPosition.SetParamValue(_regValue[130], BitMaskPosition.PositionLen71, Convert.ToByte(value));
                    if (UpdateControl)
                    {
                        OnPropertyChanged("cfg_trm_ctg_en");
                    }
                    else
                    {
                        BinaryViewUpdateEvent(130);
                    }
                }
                else
                {
                    byte tempValue = BitMaskPosition.SetParamValue(_regValue[130], BitMaskPosition.PositionLen71, Convert.ToByte(value));
                    if (TransmitToBoard)
                    {
                        // This sends the whole byte, so cfg_trm_chip_id and the other flags of 130
                        // go with it as stored in _regValue.
                        _bma510Asic.Write(130, _regValue[130] = tempValue);
                    }
                }
            }
        }

        #endregion

        /************* Reg:TRM-General0 Registers ***************/

        #region cfg_trm_hif_mode

        public byte cfg_trm_hif_mode
        {
            // Returns the stored mode value, independent of _regValue[131].
            get { return _cfg_trm_hif_mode; }
            set
            {
                _cfg_trm_hif_mode = value;
                if (_shadowMemoryMap == true)
                {
                    // Register 131 is shared with cfg_trm_i3c_en, which uses PositionLen21. This
                    // field uses PositionLen02.
                    _regValue[131] = BitMaskPosition.SetParamValue(_regValue[131], BitMaskPosition.PositionLen02, (Byte)value);
                    if (UpdateControl)
                    {
                        OnPropertyChanged("cfg_trm_hif_mode");
                    }
                    else
                    {
                        BinaryViewUpdateEvent(131);
                    }
                }
                else
                {
                    byte tempValue = BitMaskPosition.SetParamValue(_regValue[131], BitMaskPosition.PositionLen02, (Byte)value);
                    if (TransmitToBoard)
                    {
                        _bma510Asic.Write(131, _regValue[131] = tempValue);
                    }
                }
            }
        }

        #endregion

        #region cfg_trm_i3c_en

        /// <summary>
        /// Second field of register 131, set through PositionLen21.
        /// </summary>
        public bool cfg_trm_i3c_en
        {
            get { return _cfg_trm_i3c_en; }
            set
            {
                _cfg_trm_i3c_en = value;
                if (_shadowMemoryMap == true)
                {
                    _regValue[131] = BitMaskPosition.SetParamValue(_regValue[131], BitMaskPosition.PositionLen21, Convert.ToByte(value));
                    if (UpdateControl)
                    {
                        OnPropertyChanged("cfg_trm_i3c_en");
                    }
                    else
                    {
                        BinaryViewUpdateEvent(131);
                    }
                }
                else
                {
                    byte tempValue = BitMaskPosition.SetParamValue(_regValue[131], BitMaskPosition.PositionLen21, Convert.ToByte(value));
                    if (TransmitToBoard)
                    {
                        _bma510Asic.Write(131, _regValue[131] = tempValue);
                    }
                }
            }
        }

        #endregion

        /************* vad Registers ***************/

        #region vad_en

        public bool vad_en
        {
            // Returns _vad_en as last assigned.
            get { return _vad_en; }
            set
            {
                _vad_en = value;
                if (_shadowMemoryMap == true)
                {
                    // Seven properties here write register 85, so each setter works from the byte
                    // the others last stored.
                    _regValue[85] = BitMaskPosition.SetParamValue(_regValue[85], BitMaskPosition.PositionLen51, Convert.ToByte(value));
                    if (UpdateControl)
                    {
                        OnPropertyChanged("vad_en");
                    }
                    else
                    {
                        BinaryViewUpdateEvent(85);
                    }
                }
                else
                {
                    byte tempValue = BitMaskPosition.SetParamValue(_regValue[85], BitMaskPosition.PositionLen51, Convert.ToByte(value));
                    if (TransmitToBoard)
                    {
                        // Sends all of byte 85, including the other feature flags as held in
                        // _regValue[85].
                        _bma510Asic.Write(85, _regValue[85] = tempValue);
                    }
                }
            }
        }

        #endregion

        /******************** FEAT Registers************************/

        #region sig_motion_en

        public bool sig_motion_en
        {
            // Reflects only the last assignment to sig_motion_en.
            get { return _sig_motion_en; }
            set
            {
                _sig_motion_en = value;
                if (_shadowMemoryMap == true)
                {
                    _regValue[85] = BitMaskPosition.SetParamValue(_regValue[85], BitMaskPosition.PositionLen41, Convert.ToByte(value));
                    if (UpdateControl)
                    {
                        OnPropertyChanged("sig_motion_en");
                    }
                    else
                    {
                        BinaryViewUpdateEvent(85);
                    }
                }
                else
                {
                    byte tempValue = BitMaskPosition.SetParamValue(_regValue[85], BitMaskPosition.PositionLen41, Convert.ToByte(value));
                    if (TransmitToBoard)
                    {
                        _bma510Asic.Write(85, _regValue[85] = tempValue);
                    }
                }
            }
        }

        #endregion

        #region tilt_en

        /// <summary>
        /// Another flag in register 85, handled through the same two paths.
        /// </summary>
        public bool tilt_en
        {
            get { return _tilt_en; }
            set
            {
                _tilt_en = value;
                if (_shadowMemoryMap == true)
                {
                    _regValue[85] = BitMaskPosition.SetParamValue(_regValue[85], BitMaskPosition.PositionLen51, Convert.ToByte(value));
                    if (UpdateControl)
                    {
                        OnPropertyChanged("tilt_en");
                    }
                    else
                    {
                        BinaryViewUpdateEvent(85);
                    }
                }
                else
                {
                    byte tempValue = BitMaskPosition.SetParamValue(_regValue[85], BitMaskPosition.PositionLen51, Convert.ToByte(value));
                    if (TransmitToBoard)
                    {
                        _bma510Asic.Write(85, _regValue[85] = tempValue);
                    }
                }
            }
        }

        #endregion

        #region orientation_en

        /// <summary>
        /// Flag in register 85, set from Convert.ToByte of the value.
        /// </summary>
        public bool orientation_en
        {
            get { return _orientation_en; }
            set
            {
                _orientation_en = value;
                if (_shadowMemoryMap == true)
                {
                    _regValue[85] = BitMaskPosition.SetParamValue(_regValue[85], BitMaskPosition.PositionLen61, Convert.ToByte(value));
                    if (UpdateControl)
                    {
                        OnPropertyChanged("orientation_en");
                    }
                    else
                    {
                        BinaryViewUpdateEvent(85);
                    }
                }
                else
                {
                    byte tempValue = BitMaskPosition.SetParamValue(_regValue[85], BitMaskPosition.PositionLen61, Convert.ToByte(value));
                    if (TransmitToBoard)
                    {
                        _bma510Asic.Write(85, _regValue[85] = tempValue);
                    }
                }
            }
        }

        #endregion

        #region acc_foc_en

        /// <summary>
        /// Flag in register 85 whose position depends on IsBMA580Sensor, which is read again on
        /// every assignment.
        /// </summary>
        public bool acc_foc_en
        {
            get { return _acc_foc_en; }
            set
            {
                _acc_foc_en = value;
                if (_shadowMemoryMap == true)
                {
                    // IsBMA580Sensor true selects PositionLen31 and false selects PositionLen71.
                    // Changing IsBMA580Sensor later does not move a flag already stored in
                    // _regValue[85].
                    if (IsBMA580Sensor)
                    {
                        _regValue[85] = BitMaskPosition.SetParamValue(_regValue[85], BitMaskPosition.PositionLen31, Convert.ToByte(value));
                    }
                    else
                    {
                        _regValue[85] = BitMaskPosition.SetParamValue(_regValue[85], BitMaskPosition.PositionLen71, Convert.ToByte(value));
                    }
                    if (UpdateControl)
                    {
                        OnPropertyChanged("acc_foc_en");
                    }
                    else
                    {
                        BinaryViewUpdateEvent(85);
                    }
                }
                else
                {
                    // Declared without a value because both branches below assign it before use,
                    // which C# definite assignment requires.
                    byte tempValue;
                    // This is the same choice of constant as on the shadow path, so for a given
                    // IsBMA580Sensor both paths place the flag the same way.
                    if (IsBMA580Sensor)
                    {
                        tempValue = BitMaskPosition.SetParamValue(_regValue[85], BitMaskPosition.PositionLen31, Convert.ToByte(value));
                    }
                    else
                    {
                        tempValue = BitMaskPosition.SetParamValue(_regValue[85], BitMaskPosition.PositionLen71, Convert.ToByte(value));
                    }
                    if (TransmitToBoard)
                    {
                        // Example: IsBMA580Sensor true and value true give
                        // SetParamValue(_regValue[85], PositionLen31, 1), which is stored and
                        // written at 85.
                        _bma510Asic.Write(85, _regValue[85] = tempValue);
                    }
                }
            }
        }

        #endregion

        #region __acc_foc_running

        /// <summary>
        /// Flag in register 82, set through PositionLen21. No other property here uses index 82.
        /// </summary>
        public bool acc_foc_running
        {
            // Returns the last assigned flag, which is not refreshed from the board here.
            get { return _acc_foc_running; }
            set
            {
                _acc_foc_running = value;
                if (_shadowMemoryMap == true)
                {
                    _regValue[82] = BitMaskPosition.SetParamValue(_regValue[82], BitMaskPosition.PositionLen21, Convert.ToByte(value));
                    if (UpdateControl)
                    {
                        // The notification is raised with the string "acc_foc_running", which is
                        // passed exactly as written here. Bindings receive that name.
                        OnPropertyChanged("acc_foc_running");
                    }
                    else
                    {
                        // Reports index 82 when UpdateControl is false.
                        BinaryViewUpdateEvent(82);
                    }
                }
                else
                {
                    byte tempValue = BitMaskPosition.SetParamValue(_regValue[82], BitMaskPosition.PositionLen21, Convert.ToByte(value));
                    if (TransmitToBoard)
                    {
                        // Sends byte 82, and _regValue[82] already holds it before the call.
                        _bma510Asic.Write(82, _regValue[82] = tempValue);
                    }
                }
            }
        }
        #endregion

        #region tap_en

        /// <summary>
        /// Flag in register 85. Like the others, it starts from the current _regValue[85].
        /// </summary>
        public bool tap_en
        {
            get { return _tap_en; }
            set
            {
                _tap_en = value;
                if (_shadowMemoryMap == true)
                {
                    _regValue[85] = BitMaskPosition.SetParamValue(_regValue[85], BitMaskPosition.PositionLen41, Convert.ToByte(value));
                    if (UpdateControl)
                    {
                        OnPropertyChanged("tap_en");
                    }
                    else
                    {
                        BinaryViewUpdateEvent(85);
                    }
                }
                else
                {
                    byte tempValue = BitMaskPosition.SetParamValue(_regValue[85], BitMaskPosition.PositionLen41, Convert.ToByte(value));
                    if (TransmitToBoard)
                    {
                        _bma510Asic.Write(85, _regValue[85] = tempValue);
                    }
                }
            }
        }

        #endregion

        #region auto_conf_en

        /// <summary>
        /// Last of the register 85 flags, set from Convert.ToByte of the value.
        /// </summary>
        public bool auto_conf_en
        {
            get { return _auto_conf_en; }
            set
            {
                _auto_conf_en = value;
                if (_shadowMemoryMap == true)
                {
                    _regValue[85] = BitMaskPosition.SetParamValue(_regValue[85], BitMaskPosition.PositionLen61, Convert.ToByte(value));
                    if (UpdateControl)
                    {
                        OnPropertyChanged("auto_conf_en");
                    }
                    else
                    {
                        BinaryViewUpdateEvent(85);
                    }
                }
                else
                {
                    byte tempValue = BitMaskPosition.SetParamValue(_regValue[85], BitMaskPosition.PositionLen61, Convert.ToByte(value));
                    if (TransmitToBoard)
                    {
                        // As with the other register 85 flags, the board receives the complete
                        // byte built from the shadow.
                        _bma510Asic.Write(85, _regValue[85] = tempValue);
                    }
                }
            }
        }
        #endregion

    }
}
