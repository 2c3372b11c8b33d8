/*
 * Exposes a block of device register fields as bindable properties on CAALZ409MMP, covering
 * registers 169 to 183, 192 to 194 and 201. Every setter follows one path: it stores the value in
 * its backing field first. When _shadowMemoryMap is set, it merges the value into the cached byte
 * _regValue[n] through BitMaskPosition.SetParamValue, then calls either OnPropertyChanged or
 * BinaryViewUpdateEvent(n), depending on UpdateControl. When _shadowMemoryMap is clear, it builds
 * the merged byte from the cache and sends it with _bma510Asic.Write, but only if TransmitToBoard
 * is set. Several properties share one register index, so each merge relies on the cached byte to
 * carry the neighbouring field's bits.
 */
using System;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using PrilaVo;
using GarmeZo;

namespace PRILAVO
{
    public partial class CAALZ409MMP : INotifyPropertyChanged
    {
        #region Registers

        /// <summary>
        /// Byte field kept in register 169 at BitMaskPosition.PositionLen05, alongside
        /// acc_trm_doff_y_2_0 at PositionLen53. This first setter shows the pattern that every
        /// property below repeats with its own index, position constant and name.
        /// </summary>
        public Byte acc_trm_tco_y
        {
            // Returns the backing field as last assigned; it neither decodes _regValue[169] nor
            // reads the board.
            get
            {
                return _acc_trm_tco_y;
            }
            set
            {
                // The field is assigned before either branch, so the getter reports the new value
                // in both modes, even when nothing reaches the cache or the board.
                _acc_trm_tco_y = value;
                // _shadowMemoryMap picks the target: true edits the cached register byte in
                // memory, while false builds a byte for the device and leaves the cache as it was.
                if (_shadowMemoryMap)
                {
                    // SetParamValue receives the current cached byte, so the bits of
                    // acc_trm_doff_y_2_0 are carried over from _regValue[169] as they stand. No
                    // range check on value is made here before the merge.
                    _regValue[169] = BitMaskPosition.SetParamValue(_regValue[169], BitMaskPosition.PositionLen05, value);
                    // Exactly one notification follows the cache edit: OnPropertyChanged with the
                    // property name when UpdateControl is true, otherwise BinaryViewUpdateEvent
                    // with the register index. For example, assigning 7 with UpdateControl false
                    // stores 7 in the field, rewrites _regValue[169] and calls
                    // BinaryViewUpdateEvent(169) only.
                    if (UpdateControl)
                        OnPropertyChanged("acc_trm_tco_y");
                    else
                    {
                        // The call is given the register index 169 rather than the property name,
                        // identifying which cached byte changed.
                        BinaryViewUpdateEvent(169);
                    }
                }
                else
                {
                    // The merged byte stays in the local Value and is not stored into
                    // _regValue[169]. A later setter on this register, acc_trm_doff_y_2_0
                    // included, therefore merges against the unchanged cached byte rather than
                    // against what was sent.
                    Byte Value = BitMaskPosition.SetParamValue(_regValue[169], BitMaskPosition.PositionLen05, value);
                    // With TransmitToBoard false, this branch changes nothing beyond the backing
                    // field: nothing is sent and no notification is raised. When true, the full
                    // byte for register 169 goes to _bma510Asic.Write with
                    // EWriteRespone.WriteRead.
                    if (TransmitToBoard)
                        _bma510Asic.Write(169, Value, EWriteRespone.WriteRead);
                }
            }
        }
        /// <summary>
        /// Byte field in register 169 at PositionLen53, sharing the byte with acc_trm_tco_y at
        /// PositionLen05. In shadow mode, each of the two setters starts its merge from
        /// _regValue[169] as the other one left it.
        /// </summary>
        public Byte acc_trm_doff_y_2_0
        {
            get
            {
                return _acc_trm_doff_y_2_0;
            }
            set
            {
                _acc_trm_doff_y_2_0 = value;
                if (_shadowMemoryMap)
                {
                    _regValue[169] = BitMaskPosition.SetParamValue(_regValue[169], BitMaskPosition.PositionLen53, value);
                    if (UpdateControl)
                        OnPropertyChanged("acc_trm_doff_y_2_0");
                    else
                    {
                        BinaryViewUpdateEvent(169);
                    }
                }
                else
                {
                    Byte Value = BitMaskPosition.SetParamValue(_regValue[169], BitMaskPosition.PositionLen53, value);
                    if (TransmitToBoard)
                        _bma510Asic.Write(169, Value, EWriteRespone.WriteRead);
                }
            }
        }
        /// <summary>
        /// Byte field in register 170 at PositionLen05, the same position acc_trm_tco_y uses in
        /// register 169. The index 170 is repeated in the cache access, the event call and the
        /// Write call, and all of them must change together if the field moves.
        /// </summary>
        public Byte acc_trm_tco_z
        {
            get
            {
                return _acc_trm_tco_z;
            }
            set
            {
                _acc_trm_tco_z = value;
                if (_shadowMemoryMap)
                {
                    _regValue[170] = BitMaskPosition.SetParamValue(_regValue[170], BitMaskPosition.PositionLen05, value);
                    if (UpdateControl)
                        OnPropertyChanged("acc_trm_tco_z");
                    else
                    {
                        BinaryViewUpdateEvent(170);
                    }
                }
                else
                {
                    Byte Value = BitMaskPosition.SetParamValue(_regValue[170], BitMaskPosition.PositionLen05, value);
                    if (TransmitToBoard)
                        _bma510Asic.Write(170, Value, EWriteRespone.WriteRead);
                }
            }
        }
        /// <summary>
        /// Byte field in register 170 at PositionLen53, paired with acc_trm_tco_z. The string
        /// passed to OnPropertyChanged is a literal, so renaming this property also means editing
        /// that string to keep the two equal.
        /// </summary>
        public Byte acc_trm_doff_z_2_0
        {
            get
            {
                return _acc_trm_doff_z_2_0;
            }
            set
            {
                _acc_trm_doff_z_2_0 = value;
                if (_shadowMemoryMap)
                {
                    _regValue[170] = BitMaskPosition.SetParamValue(_regValue[170], BitMaskPosition.PositionLen53, value);
                    if (UpdateControl)
                        OnPropertyChanged("acc_trm_doff_z_2_0");
                    else
                    {
                        BinaryViewUpdateEvent(170);
                    }
                }
                else
                {
                    Byte Value = BitMaskPosition.SetParamValue(_regValue[170], BitMaskPosition.PositionLen53, value);
                    if (TransmitToBoard)
                        _bma510Asic.Write(170, Value, EWriteRespone.WriteRead);
                }
            }
        }
        /// <summary>
        /// Byte field in register 171 at PositionLen05. acc_trm_doff_rng_2g_y_4_2 occupies the same
        /// byte at PositionLen53, so both setters read and rewrite _regValue[171].
        /// </summary>
        public Byte acc_trm_doff_rng_2g_x
        {
            get
            {
                return _acc_trm_doff_rng_2g_x;
            }
            set
            {
                _acc_trm_doff_rng_2g_x = value;
                if (_shadowMemoryMap)
                {
                    _regValue[171] = BitMaskPosition.SetParamValue(_regValue[171], BitMaskPosition.PositionLen05, value);
                    if (UpdateControl)
                        OnPropertyChanged("acc_trm_doff_rng_2g_x");
                    else
                    {
                        BinaryViewUpdateEvent(171);
                    }
                }
                else
                {
                    Byte Value = BitMaskPosition.SetParamValue(_regValue[171], BitMaskPosition.PositionLen05, value);
                    if (TransmitToBoard)
                        _bma510Asic.Write(171, Value, EWriteRespone.WriteRead);
                }
            }
        }
        /// <summary>
        /// Byte field in register 171 at PositionLen53, beside acc_trm_doff_rng_2g_x. In non-shadow
        /// mode, its Write carries the rest of register 171 from the cache, not from the backing
        /// field of acc_trm_doff_rng_2g_x.
        /// </summary>
        public Byte acc_trm_doff_rng_2g_y_4_2
        {
            get
            {
                return _acc_trm_doff_rng_2g_y_4_2;
            }
            set
            {
                _acc_trm_doff_rng_2g_y_4_2 = value;
                if (_shadowMemoryMap)
                {
                    _regValue[171] = BitMaskPosition.SetParamValue(_regValue[171], BitMaskPosition.PositionLen53, value);
                    if (UpdateControl)
                        OnPropertyChanged("acc_trm_doff_rng_2g_y_4_2");
                    else
                    {
                        BinaryViewUpdateEvent(171);
                    }
                }
                else
                {
                    Byte Value = BitMaskPosition.SetParamValue(_regValue[171], BitMaskPosition.PositionLen53, value);
                    if (TransmitToBoard)
                        _bma510Asic.Write(171, Value, EWriteRespone.WriteRead);
                }
            }
        }
        /// <summary>
        /// Byte field in register 172 at PositionLen02, a position constant used in this file only
        /// by properties whose names end in _1_0. It shares register 172 with
        /// acc_trm_doff_rng_2g_z.
        /// </summary>
        public Byte acc_trm_doff_rng_2g_y_1_0
        {
            get
            {
                return _acc_trm_doff_rng_2g_y_1_0;
            }
            set
            {
                _acc_trm_doff_rng_2g_y_1_0 = value;
                if (_shadowMemoryMap)
                {
                    _regValue[172] = BitMaskPosition.SetParamValue(_regValue[172], BitMaskPosition.PositionLen02, value);
                    if (UpdateControl)
                        OnPropertyChanged("acc_trm_doff_rng_2g_y_1_0");
                    else
                    {
                        BinaryViewUpdateEvent(172);
                    }
                }
                else
                {
                    Byte Value = BitMaskPosition.SetParamValue(_regValue[172], BitMaskPosition.PositionLen02, value);
                    if (TransmitToBoard)
                        _bma510Asic.Write(172, Value, EWriteRespone.WriteRead);
                }
            }
        }
        /// <summary>
        /// Byte field in register 172 at PositionLen25, after acc_trm_doff_rng_2g_y_1_0 in the same
        /// byte. With UpdateControl true, a change calls OnPropertyChanged for this name only, not
        /// for the sibling that shares register 172.
        /// </summary>
        public Byte acc_trm_doff_rng_2g_z
        {
            get
            {
                return _acc_trm_doff_rng_2g_z;
            }
            set
            {
                _acc_trm_doff_rng_2g_z = value;
                if (_shadowMemoryMap)
                {
                    _regValue[172] = BitMaskPosition.SetParamValue(_regValue[172], BitMaskPosition.PositionLen25, value);
                    if (UpdateControl)
                        OnPropertyChanged("acc_trm_doff_rng_2g_z");
                    else
                    {
                        BinaryViewUpdateEvent(172);
                    }
                }
                else
                {
                    Byte Value = BitMaskPosition.SetParamValue(_regValue[172], BitMaskPosition.PositionLen25, value);
                    if (TransmitToBoard)
                        _bma510Asic.Write(172, Value, EWriteRespone.WriteRead);
                }
            }
        }
        /// <summary>
        /// Byte field in register 173 at PositionLen05. Registers 173 and 174 repeat the layout of
        /// 171 and 172 with the same position constants, so PositionLen05 and PositionLen53 share
        /// register 173.
        /// </summary>
        public Byte acc_trm_doff_rng_4g_x
        {
            get
            {
                return _acc_trm_doff_rng_4g_x;
            }
            set
            {
                _acc_trm_doff_rng_4g_x = value;
                if (_shadowMemoryMap)
                {
                    _regValue[173] = BitMaskPosition.SetParamValue(_regValue[173], BitMaskPosition.PositionLen05, value);
                    if (UpdateControl)
                        OnPropertyChanged("acc_trm_doff_rng_4g_x");
                    else
                    {
                        BinaryViewUpdateEvent(173);
                    }
                }
                else
                {
                    Byte Value = BitMaskPosition.SetParamValue(_regValue[173], BitMaskPosition.PositionLen05, value);
                    if (TransmitToBoard)
                        _bma510Asic.Write(173, Value, EWriteRespone.WriteRead);
                }
            }
        }
        /// <summary>
        /// Byte field in register 173 at PositionLen53, sharing it with acc_trm_doff_rng_4g_x.
        /// Assigning the same value again still rewrites the cache or resends the byte, since no
        /// equality check is made.
        /// </summary>
        public Byte acc_trm_doff_rng_4g_y_4_2
        {
            get
            {
                return _acc_trm_doff_rng_4g_y_4_2;
            }
            set
            {
                _acc_trm_doff_rng_4g_y_4_2 = value;
                if (_shadowMemoryMap)
                {
                    _regValue[173] = BitMaskPosition.SetParamValue(_regValue[173], BitMaskPosition.PositionLen53, value);
                    if (UpdateControl)
                        OnPropertyChanged("acc_trm_doff_rng_4g_y_4_2");
                    else
                    {
                        BinaryViewUpdateEvent(173);
                    }
                }
                else
                {
                    Byte Value = BitMaskPosition.SetParamValue(_regValue[173], BitMaskPosition.PositionLen53, value);
                    if (TransmitToBoard)
                        _bma510Asic.Write(173, Value, EWriteRespone.WriteRead);
                }
            }
        }
        /// <summary>
        /// Byte field in register 174 at PositionLen02, sharing the byte with acc_trm_doff_rng_4g_z
        /// at PositionLen25.
        /// </summary>
        public Byte acc_trm_doff_rng_4g_y_1_0
        {
            get
            {
                return _acc_trm_doff_rng_4g_y_1_0;
            }
            set
            {
                _acc_trm_doff_rng_4g_y_1_0 = value;
                if (_shadowMemoryMap)
                {
                    _regValue[174] = BitMaskPosition.SetParamValue(_regValue[174], BitMaskPosition.PositionLen02, value);
                    if (UpdateControl)
                        OnPropertyChanged("acc_trm_doff_rng_4g_y_1_0");
                    else
                    {
                        BinaryViewUpdateEvent(174);
                    }
                }
                else
                {
                    Byte Value = BitMaskPosition.SetParamValue(_regValue[174], BitMaskPosition.PositionLen02, value);
                    if (TransmitToBoard)
                        _bma510Asic.Write(174, Value, EWriteRespone.WriteRead);
                }
            }
        }
        /// <summary>
        /// Byte field in register 174 at PositionLen25. In shadow mode with UpdateControl false, it
        /// calls BinaryViewUpdateEvent(174), the same call acc_trm_doff_rng_4g_y_1_0 makes, so the
        /// index alone does not say which of the two fields changed.
        /// </summary>
        public Byte acc_trm_doff_rng_4g_z
        {
            get
            {
                return _acc_trm_doff_rng_4g_z;
            }
            set
            {
                _acc_trm_doff_rng_4g_z = value;
                if (_shadowMemoryMap)
                {
                    _regValue[174] = BitMaskPosition.SetParamValue(_regValue[174], BitMaskPosition.PositionLen25, value);
                    if (UpdateControl)
                        OnPropertyChanged("acc_trm_doff_rng_4g_z");
                    else
                    {
                        BinaryViewUpdateEvent(174);
                    }
                }
                else
                {
                    Byte Value = BitMaskPosition.SetParamValue(_regValue[174], BitMaskPosition.PositionLen25, value);
                    if (TransmitToBoard)
                        _bma510Asic.Write(174, Value, EWriteRespone.WriteRead);
                }
            }
        }
        /// <summary>
        /// Byte field in register 175 at PositionLen05. Registers 175 and 176 follow the 171 to 174
        /// layout once more, this time for the rng_16g names.
        /// </summary>
        public Byte acc_trm_doff_rng_16g_x
        {
            get
            {
                return _acc_trm_doff_rng_16g_x;
            }
            set
            {
                _acc_trm_doff_rng_16g_x = value;
                if (_shadowMemoryMap)
                {
                    _regValue[175] = BitMaskPosition.SetParamValue(_regValue[175], BitMaskPosition.PositionLen05, value);
                    if (UpdateControl)
                        OnPropertyChanged("acc_trm_doff_rng_16g_x");
                    else
                    {
                        BinaryViewUpdateEvent(175);
                    }
                }
                else
                {
                    Byte Value = BitMaskPosition.SetParamValue(_regValue[175], BitMaskPosition.PositionLen05, value);
                    if (TransmitToBoard)
                        _bma510Asic.Write(175, Value, EWriteRespone.WriteRead);
                }
            }
        }
        /// <summary>
        /// Byte field in register 175 at PositionLen53, next to acc_trm_doff_rng_16g_x. With
        /// TransmitToBoard set and _shadowMemoryMap clear, each assignment makes one Write call for
        /// register 175.
        /// </summary>
        public Byte acc_trm_doff_rng_16g_y_4_2
        {
            get
            {
                return _acc_trm_doff_rng_16g_y_4_2;
            }
            set
            {
                _acc_trm_doff_rng_16g_y_4_2 = value;
                if (_shadowMemoryMap)
                {
                    _regValue[175] = BitMaskPosition.SetParamValue(_regValue[175], BitMaskPosition.PositionLen53, value);
                    if (UpdateControl)
                        OnPropertyChanged("acc_trm_doff_rng_16g_y_4_2");
                    else
                    {
                        BinaryViewUpdateEvent(175);
                    }
                }
                else
                {
                    Byte Value = BitMaskPosition.SetParamValue(_regValue[175], BitMaskPosition.PositionLen53, value);
                    if (TransmitToBoard)
                        _bma510Asic.Write(175, Value, EWriteRespone.WriteRead);
                }
            }
        }
        /// <summary>
        /// Byte field in register 176 at PositionLen02, sharing the byte with
        /// acc_trm_doff_rng_16g_z.
        /// </summary>
        public Byte acc_trm_doff_rng_16g_y_1_0
        {
            get
            {
                return _acc_trm_doff_rng_16g_y_1_0;
            }
            set
            {
                _acc_trm_doff_rng_16g_y_1_0 = value;
                if (_shadowMemoryMap)
                {
                    _regValue[176] = BitMaskPosition.SetParamValue(_regValue[176], BitMaskPosition.PositionLen02, value);
                    if (UpdateControl)
                        OnPropertyChanged("acc_trm_doff_rng_16g_y_1_0");
                    else
                    {
                        BinaryViewUpdateEvent(176);
                    }
                }
                else
                {
                    Byte Value = BitMaskPosition.SetParamValue(_regValue[176], BitMaskPosition.PositionLen02, value);
                    if (TransmitToBoard)
                        _bma510Asic.Write(176, Value, EWriteRespone.WriteRead);
                }
            }
        }
        /// <summary>
        /// Byte field in register 176 at PositionLen25, ending the run of rng fields. The value is
        /// passed to SetParamValue as given, so any limit on it rests with that helper and the
        /// position constant, not with this setter.
        /// </summary>
        public Byte acc_trm_doff_rng_16g_z
        {
            get
            {
                return _acc_trm_doff_rng_16g_z;
            }
            set
            {
                _acc_trm_doff_rng_16g_z = value;
                if (_shadowMemoryMap)
                {
                    _regValue[176] = BitMaskPosition.SetParamValue(_regValue[176], BitMaskPosition.PositionLen25, value);
                    if (UpdateControl)
                        OnPropertyChanged("acc_trm_doff_rng_16g_z");
                    else
                    {
                        BinaryViewUpdateEvent(176);
                    }
                }
                else
                {
                    Byte Value = BitMaskPosition.SetParamValue(_regValue[176], BitMaskPosition.PositionLen25, value);
                    if (TransmitToBoard)
                        _bma510Asic.Write(176, Value, EWriteRespone.WriteRead);
                }
            }
        }
        /// <summary>
        /// Byte field in register 177 at PositionLen04. The alp fields switch to PositionLen04 and
        /// PositionLen44, which split registers 177 and 178 differently from the earlier fields.
        /// </summary>
        public Byte acc_trm_doff_alp_x
        {
            get
            {
                return _acc_trm_doff_alp_x;
            }
            set
            {
                _acc_trm_doff_alp_x = value;
                if (_shadowMemoryMap)
                {
                    _regValue[177] = BitMaskPosition.SetParamValue(_regValue[177], BitMaskPosition.PositionLen04, value);
                    if (UpdateControl)
                        OnPropertyChanged("acc_trm_doff_alp_x");
                    else
                    {
                        BinaryViewUpdateEvent(177);
                    }
                }
                else
                {
                    Byte Value = BitMaskPosition.SetParamValue(_regValue[177], BitMaskPosition.PositionLen04, value);
                    if (TransmitToBoard)
                        _bma510Asic.Write(177, Value, EWriteRespone.WriteRead);
                }
            }
        }
        /// <summary>
        /// Byte field in register 177 at PositionLen44, sharing the byte with acc_trm_doff_alp_x.
        /// </summary>
        public Byte acc_trm_doff_alp_y
        {
            get
            {
                return _acc_trm_doff_alp_y;
            }
            set
            {
                _acc_trm_doff_alp_y = value;
                if (_shadowMemoryMap)
                {
                    _regValue[177] = BitMaskPosition.SetParamValue(_regValue[177], BitMaskPosition.PositionLen44, value);
                    if (UpdateControl)
                        OnPropertyChanged("acc_trm_doff_alp_y");
                    else
                    {
                        BinaryViewUpdateEvent(177);
                    }
                }
                else
                {
                    Byte Value = BitMaskPosition.SetParamValue(_regValue[177], BitMaskPosition.PositionLen44, value);
                    if (TransmitToBoard)
                        _bma510Asic.Write(177, Value, EWriteRespone.WriteRead);
                }
            }
        }
        /// <summary>
        /// Byte field in register 178 at PositionLen04. The other part of register 178 belongs to
        /// acc_trm_cas_xy_5_2, so this register mixes an alp field and a cas field.
        /// </summary>
        public Byte acc_trm_doff_alp_z
        {
            get
            {
                return _acc_trm_doff_alp_z;
            }
            set
            {
                _acc_trm_doff_alp_z = value;
                if (_shadowMemoryMap)
                {
                    _regValue[178] = BitMaskPosition.SetParamValue(_regValue[178], BitMaskPosition.PositionLen04, value);
                    if (UpdateControl)
                        OnPropertyChanged("acc_trm_doff_alp_z");
                    else
                    {
                        BinaryViewUpdateEvent(178);
                    }
                }
                else
                {
                    Byte Value = BitMaskPosition.SetParamValue(_regValue[178], BitMaskPosition.PositionLen04, value);
                    if (TransmitToBoard)
                        _bma510Asic.Write(178, Value, EWriteRespone.WriteRead);
                }
            }
        }
        /// <summary>
        /// Byte field in register 178 at PositionLen44, after acc_trm_doff_alp_z. Its name
        /// continues in acc_trm_cas_xy_1_0, which lives in register 179, and each of the two
        /// setters touches only its own register.
        /// </summary>
        public Byte acc_trm_cas_xy_5_2
        {
            get
            {
                return _acc_trm_cas_xy_5_2;
            }
            set
            {
                _acc_trm_cas_xy_5_2 = value;
                if (_shadowMemoryMap)
                {
                    _regValue[178] = BitMaskPosition.SetParamValue(_regValue[178], BitMaskPosition.PositionLen44, value);
                    if (UpdateControl)
                        OnPropertyChanged("acc_trm_cas_xy_5_2");
                    else
                    {
                        BinaryViewUpdateEvent(178);
                    }
                }
                else
                {
                    Byte Value = BitMaskPosition.SetParamValue(_regValue[178], BitMaskPosition.PositionLen44, value);
                    if (TransmitToBoard)
                        _bma510Asic.Write(178, Value, EWriteRespone.WriteRead);
                }
            }
        }
        /// <summary>
        /// Byte field in register 179 at PositionLen02, sharing it with acc_trm_cas_xz at
        /// PositionLen26. Changing it writes register 179 only and leaves register 178 alone.
        /// </summary>
        public Byte acc_trm_cas_xy_1_0
        {
            get
            {
                return _acc_trm_cas_xy_1_0;
            }
            set
            {
                _acc_trm_cas_xy_1_0 = value;
                if (_shadowMemoryMap)
                {
                    _regValue[179] = BitMaskPosition.SetParamValue(_regValue[179], BitMaskPosition.PositionLen02, value);
                    if (UpdateControl)
                        OnPropertyChanged("acc_trm_cas_xy_1_0");
                    else
                    {
                        BinaryViewUpdateEvent(179);
                    }
                }
                else
                {
                    Byte Value = BitMaskPosition.SetParamValue(_regValue[179], BitMaskPosition.PositionLen02, value);
                    if (TransmitToBoard)
                        _bma510Asic.Write(179, Value, EWriteRespone.WriteRead);
                }
            }
        }
        /// <summary>
        /// Byte field in register 179 at PositionLen26, after acc_trm_cas_xy_1_0. PositionLen26 is
        /// used here and again by acc_trm_cas_zy in register 182.
        /// </summary>
        public Byte acc_trm_cas_xz
        {
            get
            {
                return _acc_trm_cas_xz;
            }
            set
            {
                _acc_trm_cas_xz = value;
                if (_shadowMemoryMap)
                {
                    _regValue[179] = BitMaskPosition.SetParamValue(_regValue[179], BitMaskPosition.PositionLen26, value);
                    if (UpdateControl)
                        OnPropertyChanged("acc_trm_cas_xz");
                    else
                    {
                        BinaryViewUpdateEvent(179);
                    }
                }
                else
                {
                    Byte Value = BitMaskPosition.SetParamValue(_regValue[179], BitMaskPosition.PositionLen26, value);
                    if (TransmitToBoard)
                        _bma510Asic.Write(179, Value, EWriteRespone.WriteRead);
                }
            }
        }
        /// <summary>
        /// Byte field in register 180 at PositionLen06, sharing the byte with acc_trm_cas_yx_5_4 at
        /// PositionLen62.
        /// </summary>
        public Byte acc_trm_cas_yz
        {
            get
            {
                return _acc_trm_cas_yz;
            }
            set
            {
                _acc_trm_cas_yz = value;
                if (_shadowMemoryMap)
                {
                    _regValue[180] = BitMaskPosition.SetParamValue(_regValue[180], BitMaskPosition.PositionLen06, value);
                    if (UpdateControl)
                        OnPropertyChanged("acc_trm_cas_yz");
                    else
                    {
                        BinaryViewUpdateEvent(180);
                    }
                }
                else
                {
                    Byte Value = BitMaskPosition.SetParamValue(_regValue[180], BitMaskPosition.PositionLen06, value);
                    if (TransmitToBoard)
                        _bma510Asic.Write(180, Value, EWriteRespone.WriteRead);
                }
            }
        }
        /// <summary>
        /// Byte field in register 180 at PositionLen62, after acc_trm_cas_yz. acc_trm_cas_yx_3_0 in
        /// register 181 is a separate property with its own backing field, and neither setter reads
        /// the other.
        /// </summary>
        public Byte acc_trm_cas_yx_5_4
        {
            get
            {
                return _acc_trm_cas_yx_5_4;
            }
            set
            {
                _acc_trm_cas_yx_5_4 = value;
                if (_shadowMemoryMap)
                {
                    _regValue[180] = BitMaskPosition.SetParamValue(_regValue[180], BitMaskPosition.PositionLen62, value);
                    if (UpdateControl)
                        OnPropertyChanged("acc_trm_cas_yx_5_4");
                    else
                    {
                        BinaryViewUpdateEvent(180);
                    }
                }
                else
                {
                    Byte Value = BitMaskPosition.SetParamValue(_regValue[180], BitMaskPosition.PositionLen62, value);
                    if (TransmitToBoard)
                        _bma510Asic.Write(180, Value, EWriteRespone.WriteRead);
                }
            }
        }
        /// <summary>
        /// Byte field in register 181 at PositionLen04, sharing the byte with acc_trm_cas_zx_5_2 at
        /// PositionLen44.
        /// </summary>
        public Byte acc_trm_cas_yx_3_0
        {
            get
            {
                return _acc_trm_cas_yx_3_0;
            }
            set
            {
                _acc_trm_cas_yx_3_0 = value;
                if (_shadowMemoryMap)
                {
                    _regValue[181] = BitMaskPosition.SetParamValue(_regValue[181], BitMaskPosition.PositionLen04, value);
                    if (UpdateControl)
                        OnPropertyChanged("acc_trm_cas_yx_3_0");
                    else
                    {
                        BinaryViewUpdateEvent(181);
                    }
                }
                else
                {
                    Byte Value = BitMaskPosition.SetParamValue(_regValue[181], BitMaskPosition.PositionLen04, value);
                    if (TransmitToBoard)
                        _bma510Asic.Write(181, Value, EWriteRespone.WriteRead);
                }
            }
        }
        /// <summary>
        /// Byte field in register 181 at PositionLen44. In non-shadow mode, the Write for register
        /// 181 takes the acc_trm_cas_yx_3_0 bits from _regValue[181], not from the
        /// _acc_trm_cas_yx_3_0 field.
        /// </summary>
        public Byte acc_trm_cas_zx_5_2
        {
            get
            {
                return _acc_trm_cas_zx_5_2;
            }
            set
            {
                _acc_trm_cas_zx_5_2 = value;
                if (_shadowMemoryMap)
                {
                    _regValue[181] = BitMaskPosition.SetParamValue(_regValue[181], BitMaskPosition.PositionLen44, value);
                    if (UpdateControl)
                        OnPropertyChanged("acc_trm_cas_zx_5_2");
                    else
                    {
                        BinaryViewUpdateEvent(181);
                    }
                }
                else
                {
                    Byte Value = BitMaskPosition.SetParamValue(_regValue[181], BitMaskPosition.PositionLen44, value);
                    if (TransmitToBoard)
                        _bma510Asic.Write(181, Value, EWriteRespone.WriteRead);
                }
            }
        }
        /// <summary>
        /// Byte field in register 182 at PositionLen02, sharing it with acc_trm_cas_zy at
        /// PositionLen26.
        /// </summary>
        public Byte acc_trm_cas_zx_1_0
        {
            get
            {
                return _acc_trm_cas_zx_1_0;
            }
            set
            {
                _acc_trm_cas_zx_1_0 = value;
                if (_shadowMemoryMap)
                {
                    _regValue[182] = BitMaskPosition.SetParamValue(_regValue[182], BitMaskPosition.PositionLen02, value);
                    if (UpdateControl)
                        OnPropertyChanged("acc_trm_cas_zx_1_0");
                    else
                    {
                        BinaryViewUpdateEvent(182);
                    }
                }
                else
                {
                    Byte Value = BitMaskPosition.SetParamValue(_regValue[182], BitMaskPosition.PositionLen02, value);
                    if (TransmitToBoard)
                        _bma510Asic.Write(182, Value, EWriteRespone.WriteRead);
                }
            }
        }
        /// <summary>
        /// Byte field in register 182 at PositionLen26, the last of the cas fields. Registers 179
        /// and 182 use the same PositionLen02 and PositionLen26 split.
        /// </summary>
        public Byte acc_trm_cas_zy
        {
            get
            {
                return _acc_trm_cas_zy;
            }
            set
            {
                _acc_trm_cas_zy = value;
                if (_shadowMemoryMap)
                {
                    _regValue[182] = BitMaskPosition.SetParamValue(_regValue[182], BitMaskPosition.PositionLen26, value);
                    if (UpdateControl)
                        OnPropertyChanged("acc_trm_cas_zy");
                    else
                    {
                        BinaryViewUpdateEvent(182);
                    }
                }
                else
                {
                    Byte Value = BitMaskPosition.SetParamValue(_regValue[182], BitMaskPosition.PositionLen26, value);
                    if (TransmitToBoard)
                        _bma510Asic.Write(182, Value, EWriteRespone.WriteRead);
                }
            }
        }
        /// <summary>
        /// Byte field alone in register 183 with PositionLen08, the only use of that constant in
        /// this file. No other property here merges into _regValue[183].
        /// </summary>
        public Byte eco_trm_spare
        {
            get
            {
                return _eco_trm_spare;
            }
            set
            {
                _eco_trm_spare = value;
                if (_shadowMemoryMap)
                {
                    _regValue[183] = BitMaskPosition.SetParamValue(_regValue[183], BitMaskPosition.PositionLen08, value);
                    if (UpdateControl)
                        OnPropertyChanged("eco_trm_spare");
                    else
                    {
                        BinaryViewUpdateEvent(183);
                    }
                }
                else
                {
                    Byte Value = BitMaskPosition.SetParamValue(_regValue[183], BitMaskPosition.PositionLen08, value);
                    if (TransmitToBoard)
                        _bma510Asic.Write(183, Value, EWriteRespone.WriteRead);
                }
            }
        }
        /// <summary>
        /// Boolean flag in register 192 at PositionLen01. Convert.ToByte maps true to 1 and false
        /// to 0 before the merge, while the getter returns the stored Boolean itself.
        /// </summary>
        public Boolean boot_done_ext
        {
            get
            {
                return _boot_done_ext;
            }
            set
            {
                _boot_done_ext = value;
                if (_shadowMemoryMap)
                {
                    _regValue[192] = BitMaskPosition.SetParamValue(_regValue[192], BitMaskPosition.PositionLen01, Convert.ToByte(value));
                    if (UpdateControl)
                        OnPropertyChanged("boot_done_ext");
                    else
                    {
                        BinaryViewUpdateEvent(192);
                    }
                }
                else
                {
                    Byte Value = BitMaskPosition.SetParamValue(_regValue[192], BitMaskPosition.PositionLen01, Convert.ToByte(value));
                    if (TransmitToBoard)
                        _bma510Asic.Write(192, Value, EWriteRespone.WriteRead);
                }
            }
        }
        /// <summary>
        /// Boolean flag alone in register 193 at PositionLen01. Assigning it takes the same write
        /// path as the byte fields, so in non-shadow mode with TransmitToBoard set, it sends
        /// register 193 to the device.
        /// </summary>
        public Boolean aaf_error
        {
            get
            {
                return _aaf_error;
            }
            set
            {
                _aaf_error = value;
                if (_shadowMemoryMap)
                {
                    _regValue[193] = BitMaskPosition.SetParamValue(_regValue[193], BitMaskPosition.PositionLen01, Convert.ToByte(value));
                    if (UpdateControl)
                        OnPropertyChanged("aaf_error");
                    else
                    {
                        BinaryViewUpdateEvent(193);
                    }
                }
                else
                {
                    Byte Value = BitMaskPosition.SetParamValue(_regValue[193], BitMaskPosition.PositionLen01, Convert.ToByte(value));
                    if (TransmitToBoard)
                        _bma510Asic.Write(193, Value, EWriteRespone.WriteRead);
                }
            }
        }
        /// <summary>
        /// Boolean flag in register 194 at PositionLen01, sharing the byte with aaf_rate at
        /// PositionLen11. For example, setting it true with _shadowMemoryMap set merges the byte 1
        /// into _regValue[194].
        /// </summary>
        public Boolean aaf_en
        {
            get
            {
                return _aaf_en;
            }
            set
            {
                _aaf_en = value;
                if (_shadowMemoryMap)
                {
                    _regValue[194] = BitMaskPosition.SetParamValue(_regValue[194], BitMaskPosition.PositionLen01, Convert.ToByte(value));
                    if (UpdateControl)
                        OnPropertyChanged("aaf_en");
                    else
                    {
                        BinaryViewUpdateEvent(194);
                    }
                }
                else
                {
                    Byte Value = BitMaskPosition.SetParamValue(_regValue[194], BitMaskPosition.PositionLen01, Convert.ToByte(value));
                    if (TransmitToBoard)
                        _bma510Asic.Write(194, Value, EWriteRespone.WriteRead);
                }
            }
        }
        /// <summary>
        /// Boolean flag in register 194 at PositionLen11, beside aaf_en. False is converted to 0
        /// and still merged, so assigning false is cached or sent like any other value.
        /// </summary>
        public Boolean aaf_rate
        {
            get
            {
                return _aaf_rate;
            }
            set
            {
                _aaf_rate = value;
                if (_shadowMemoryMap)
                {
                    _regValue[194] = BitMaskPosition.SetParamValue(_regValue[194], BitMaskPosition.PositionLen11, Convert.ToByte(value));
                    if (UpdateControl)
                        OnPropertyChanged("aaf_rate");
                    else
                    {
                        BinaryViewUpdateEvent(194);
                    }
                }
                else
                {
                    Byte Value = BitMaskPosition.SetParamValue(_regValue[194], BitMaskPosition.PositionLen11, Convert.ToByte(value));
                    if (TransmitToBoard)
                        _bma510Asic.Write(194, Value, EWriteRespone.WriteRead);
                }
            }
        }
        /// <summary>
        /// Boolean flag in register 201 at PositionLen01. Register 201 holds four flags, at
        /// PositionLen01, PositionLen11, PositionLen21 and PositionLen31, each merged through the
        /// same cached byte.
        /// </summary>
        public Boolean set_aaf_drdy
        {
            get
            {
                return _set_aaf_drdy;
            }
            set
            {
                _set_aaf_drdy = value;
                if (_shadowMemoryMap)
                {
                    _regValue[201] = BitMaskPosition.SetParamValue(_regValue[201], BitMaskPosition.PositionLen01, Convert.ToByte(value));
                    if (UpdateControl)
                        OnPropertyChanged("set_aaf_drdy");
                    else
                    {
                        BinaryViewUpdateEvent(201);
                    }
                }
                else
                {
                    Byte Value = BitMaskPosition.SetParamValue(_regValue[201], BitMaskPosition.PositionLen01, Convert.ToByte(value));
                    if (TransmitToBoard)
                        _bma510Asic.Write(201, Value, EWriteRespone.WriteRead);
                }
            }
        }
        /// <summary>
        /// Boolean flag in register 201 at PositionLen11. In non-shadow mode, each of the four
        /// register-201 setters sends the whole byte, with the other three flags taken from
        /// _regValue[201] as cached.
        /// </summary>
        public Boolean set_acc_drdy
        {
            get
            {
                return _set_acc_drdy;
            }
            set
            {
                _set_acc_drdy = value;
                if (_shadowMemoryMap)
                {
                    _regValue[201] = BitMaskPosition.SetParamValue(_regValue[201], BitMaskPosition.PositionLen11, Convert.ToByte(value));
                    if (UpdateControl)
                        OnPropertyChanged("set_acc_drdy");
                    else
                    {
                        BinaryViewUpdateEvent(201);
                    }
                }
                else
                {
                    Byte Value = BitMaskPosition.SetParamValue(_regValue[201], BitMaskPosition.PositionLen11, Convert.ToByte(value));
                    if (TransmitToBoard)
                        _bma510Asic.Write(201, Value, EWriteRespone.WriteRead);
                }
            }
        }
        /// <summary>
        /// Boolean flag in register 201 at PositionLen21. Setting set_acc_drdy and then this flag
        /// with UpdateControl false calls BinaryViewUpdateEvent(201) twice, once per assignment.
        /// </summary>
        public Boolean set_gpr_update
        {
            get
            {
                return _set_gpr_update;
            }
            set
            {
                _set_gpr_update = value;
                if (_shadowMemoryMap)
                {
                    _regValue[201] = BitMaskPosition.SetParamValue(_regValue[201], BitMaskPosition.PositionLen21, Convert.ToByte(value));
                    if (UpdateControl)
                        OnPropertyChanged("set_gpr_update");
                    else
                    {
                        BinaryViewUpdateEvent(201);
                    }
                }
                else
                {
                    Byte Value = BitMaskPosition.SetParamValue(_regValue[201], BitMaskPosition.PositionLen21, Convert.ToByte(value));
                    if (TransmitToBoard)
                        _bma510Asic.Write(201, Value, EWriteRespone.WriteRead);
                }
            }
        }
        /// <summary>
        /// Boolean flag in register 201 at PositionLen31, the last property in the region. Like the
        /// others, it makes no notification call in non-shadow mode, so OnPropertyChanged is not
        /// called when the byte goes to the device.
        /// </summary>
        public Boolean set_config_change
        {
            get
            {
                return _set_config_change;
            }
            set
            {
                _set_config_change = value;
                if (_shadowMemoryMap)
                {
                    _regValue[201] = BitMaskPosition.SetParamValue(_regValue[201], BitMaskPosition.PositionLen31, Convert.ToByte(value));
                    if (UpdateControl)
                        OnPropertyChanged("set_config_change");
                    else
                    {
                        BinaryViewUpdateEvent(201);
                    }
                }
                else
                {
                    Byte Value = BitMaskPosition.SetParamValue(_regValue[201], BitMaskPosition.PositionLen31, Convert.ToByte(value));
                    if (TransmitToBoard)
                        _bma510Asic.Write(201, Value, EWriteRespone.WriteRead);
                }
            }
        }
        #endregion        
    }
}
