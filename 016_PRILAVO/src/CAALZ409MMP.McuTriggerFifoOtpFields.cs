/*
 * Exposes fields of the cached registers at indices 201 through 214 and 224 as properties; 38
 * setters share one pattern. Each setter stores its backing field first. It then passes the cached
 * register byte, a position constant and the new value to BitMaskPosition.SetParamValue. When
 * _shadowMemoryMap is set, the returned byte replaces the shared _regValue entry, and
 * UpdateControl picks either OnPropertyChanged or BinaryViewUpdateEvent with the register index.
 * When _shadowMemoryMap is clear, the byte is not cached and goes to _bma510Asic.Write only if
 * TransmitToBoard is set. Bool values pass through Convert.ToByte, giving 0 or 1, while byte
 * values pass unchanged, and getters return only their backing field.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using PrilaVo;
using GarmeZo;

namespace PRILAVO

{
    public partial class CAALZ409MMP : INotifyPropertyChanged
    {



        /// <summary>
        /// This is the only property here that maps into register 201, so within this class part
        /// its setter is the only code that changes _regValue[201].
        /// </summary>
        public bool set_periodic_timer
        {
            // Returns the last assigned flag; it never decodes _regValue[201] or reads the board,
            // so it can differ from either.
            get { return _set_periodic_timer; }
            set
            {
                // The backing field changes before any branch is taken, so the getter reports the
                // new value even when _shadowMemoryMap and TransmitToBoard are both false and
                // nothing else is touched.
                _set_periodic_timer = value;
                if (_shadowMemoryMap) // default is false, so applys to register map tab
                {
                    // Worked case: assigning true gives Convert.ToByte(true) = 1 and false gives
                    // 0; that value goes with the current _regValue[201] and PositionLen41 to
                    // SetParamValue, and the returned byte replaces the cached one.
                    _regValue[201] = BitMaskPosition.SetParamValue(_regValue[201],
                                                            BitMaskPosition.PositionLen41,
                                                            Convert.ToByte(value));
                    
                    // Exactly one notification follows a cache update: OnPropertyChanged when
                    // UpdateControl is true, otherwise the register-index event, never both.
                    if (UpdateControl)
                    {
                        OnPropertyChanged();
                    }
                    else
                    {
                        // The argument is the same index just rewritten in _regValue, so a
                        // listener can reread that one cached byte.
                        BinaryViewUpdateEvent.Invoke(201);
                    }
                }
                else
                {
                    // Here the returned byte is only a local value: _regValue[201] keeps its old
                    // contents and neither OnPropertyChanged nor BinaryViewUpdateEvent is called.
                    byte toBoard = BitMaskPosition.SetParamValue(_regValue[201],
                                                            BitMaskPosition.PositionLen41,
                                                            Convert.ToByte(value));
                    // With TransmitToBoard false the computed byte is discarded, leaving only the
                    // backing field changed.
                    if(TransmitToBoard)
                    {
                        // Sends the whole byte that SetParamValue returned, computed from the
                        // cached _regValue[201] rather than from anything read back from the
                        // board.
                        _bma510Asic.Write(201, toBoard);
                    }
                }
            }

        }
        /// <summary>
        /// First of five properties that share register 202, each with its own position constant,
        /// PositionLen01, 11, 21, 31 and 41 in that order.
        /// </summary>
        public bool clr_aaf_drdy
        {
            get { return _clr_aaf_drdy; }
            set
            {
                // A failure further down, in SetParamValue or in the board write, leaves this
                // field already assigned, because no step here catches or rolls back.
                _clr_aaf_drdy = value;

                if (_shadowMemoryMap) // default is false, so applys to register map tab
                {
                    // The cached byte is read and then replaced, so the five register-202 setters
                    // must run one at a time for each to start from the byte the previous one
                    // stored.
                    _regValue[202] = BitMaskPosition.SetParamValue(_regValue[202],
                                                            BitMaskPosition.PositionLen01,
                                                            Convert.ToByte(value));
                    
                    if (UpdateControl)
                    {
                        OnPropertyChanged();
                    }
                    else
                    {
                        // All five register-202 properties pass 202 here, so a binary-view
                        // listener cannot tell from the argument alone which field changed.
                        BinaryViewUpdateEvent.Invoke(202);
                    }
                }
                else
                { 
                    // Because the cache is not updated on this path, setting clr_aaf_drdy and then
                    // clr_acc_drdy computes both board bytes from the same unchanged
                    // _regValue[202].
                    byte toBoard = BitMaskPosition.SetParamValue(_regValue[202],
                                                            BitMaskPosition.PositionLen01,
                                                            Convert.ToByte(value));
                    if(TransmitToBoard)
                    {
                        // The index passed to Write has to match the cache index used to build
                        // toBoard; each setter spells the number out separately in every place it
                        // is used.
                        _bma510Asic.Write(202, toBoard);
                    }
                }
            }

        }
        /// <summary>
        /// Second register-202 field, at PositionLen11; apart from that constant its setter takes
        /// the same steps as clr_aaf_drdy.
        /// </summary>
        public bool clr_acc_drdy
        {
            get { return _clr_acc_drdy; }
            set
            {
                _clr_acc_drdy = value;

                if (_shadowMemoryMap) // default is false, so applys to register map tab
                {
                    // Example: assigning false gives Convert.ToByte(false) = 0, which goes with
                    // PositionLen11 and the current _regValue[202] to SetParamValue; the result
                    // becomes the register-202 byte the other four setters read next.
                    _regValue[202] = BitMaskPosition.SetParamValue(_regValue[202],
                                                            BitMaskPosition.PositionLen11,
                                                            Convert.ToByte(value));
                    
                    // With UpdateControl false, OnPropertyChanged is not called for clr_acc_drdy
                    // even though its backing field changed; only the register-202 view event
                    // fires.
                    if (UpdateControl)
                    {
                        OnPropertyChanged();
                    }
                    else
                    {
                        BinaryViewUpdateEvent.Invoke(202);
                    }
                }
                else
                { 
                    byte toBoard = BitMaskPosition.SetParamValue(_regValue[202],
                                                            BitMaskPosition.PositionLen11,
                                                            Convert.ToByte(value));
                    if(TransmitToBoard)
                    {
                        // Reached only when _shadowMemoryMap is false and TransmitToBoard is true;
                        // in shadow mode the board is not written whatever TransmitToBoard holds.
                        _bma510Asic.Write(202, toBoard);
                    }
                }
            }

        }
        /// <summary>
        /// Third register-202 field, at PositionLen21.
        /// </summary>
        public bool clr_gpr_update
        {
            get { return _clr_gpr_update; }
            set
            {
                // No comparison with the previous value is made, so assigning the same value again
                // still runs the full path: the cache is rewritten and a notification or board
                // write happens again.
                _clr_gpr_update = value;

                if (_shadowMemoryMap) // default is false, so applys to register map tab
                {
                    _regValue[202] = BitMaskPosition.SetParamValue(_regValue[202],
                                                            BitMaskPosition.PositionLen21,
                                                            Convert.ToByte(value));
                    
                    // UpdateControl is read on every set, so changing it between two assignments
                    // changes which listener hears about each one.
                    if (UpdateControl)
                    {
                        OnPropertyChanged();
                    }
                    else
                    {
                        BinaryViewUpdateEvent.Invoke(202);
                    }
                }
                else
                { 
                    byte toBoard = BitMaskPosition.SetParamValue(_regValue[202],
                                                            BitMaskPosition.PositionLen21,
                                                            Convert.ToByte(value));
                    if(TransmitToBoard)
                    {
                        // Each call writes one register; no batching, so five assignments to
                        // register-202 properties with TransmitToBoard set give five separate
                        // Write calls.
                        _bma510Asic.Write(202, toBoard);
                    }
                }
            }

        }
        /// <summary>
        /// Fourth register-202 field, at PositionLen31.
        /// </summary>
        public bool clr_config_change
        {
            get { return _clr_config_change; }
            set
            {
                _clr_config_change = value;

                if (_shadowMemoryMap) // default is false, so applys to register map tab
                {
                    // Convert.ToByte on a bool yields only 0 or 1, so the value handed to
                    // SetParamValue for this field is limited to those two numbers.
                    _regValue[202] = BitMaskPosition.SetParamValue(_regValue[202],
                                                            BitMaskPosition.PositionLen31,
                                                            Convert.ToByte(value));
                    
                    if (UpdateControl)
                    {
                        OnPropertyChanged();
                    }
                    else
                    {
                        // Called instead of OnPropertyChanged, so bindings that listen for
                        // property changes on clr_config_change do not update on this branch.
                        BinaryViewUpdateEvent.Invoke(202);
                    }
                }
                else
                { 
                    byte toBoard = BitMaskPosition.SetParamValue(_regValue[202],
                                                            BitMaskPosition.PositionLen31,
                                                            Convert.ToByte(value));
                    if(TransmitToBoard)
                    {
                        // The byte written is built from the cache as it stands now; if other
                        // register-202 fields were set with _shadowMemoryMap false before, their
                        // values are not in it.
                        _bma510Asic.Write(202, toBoard);
                    }
                }
            }

        }
        /// <summary>
        /// Fifth register-202 field; PositionLen41 is the same constant set_periodic_timer uses on
        /// register 201 and status_periodic_timer uses on register 203.
        /// </summary>
        public bool clr_periodic_timer
        {
            get { return _clr_periodic_timer; }
            set
            {
                _clr_periodic_timer = value;

                if (_shadowMemoryMap) // default is false, so applys to register map tab
                {
                    // Worked case: true becomes 1 and goes with _regValue[202] and PositionLen41
                    // to SetParamValue; the returned byte becomes the new _regValue[202].
                    _regValue[202] = BitMaskPosition.SetParamValue(_regValue[202],
                                                            BitMaskPosition.PositionLen41,
                                                            Convert.ToByte(value));
                    
                    if (UpdateControl)
                    {
                        OnPropertyChanged();
                    }
                    else
                    {
                        // Fires once for this single field change; a caller updating several
                        // register-202 fields gets one event per property.
                        BinaryViewUpdateEvent.Invoke(202);
                    }
                }
                else
                { 
                    // Any exception from SetParamValue or from the Write below reaches the caller
                    // after _clr_periodic_timer has already been set.
                    byte toBoard = BitMaskPosition.SetParamValue(_regValue[202],
                                                            BitMaskPosition.PositionLen41,
                                                            Convert.ToByte(value));
                    if(TransmitToBoard)
                    {
                        _bma510Asic.Write(202, toBoard);
                    }
                }
            }

        }
        /// <summary>
        /// Starts register 203, whose five properties use the same position constants in the same
        /// order as register 202, PositionLen01 through PositionLen41.
        /// </summary>
        public bool status_aaf_drdy
        {
            get { return _status_aaf_drdy; }
            set
            {
                // Assigning this property drives the same path as the other fields; the setter
                // does not read the board or the current register value first.
                _status_aaf_drdy = value;

                if (_shadowMemoryMap) // default is false, so applys to register map tab
                {
                    // The index 203 appears in the cache access, the notification and the Write
                    // call separately, and all three must agree.
                    _regValue[203] = BitMaskPosition.SetParamValue(_regValue[203],
                                                            BitMaskPosition.PositionLen01,
                                                            Convert.ToByte(value));
                    
                    if (UpdateControl)
                    {
                        OnPropertyChanged();
                    }
                    else
                    {
                        BinaryViewUpdateEvent.Invoke(203);
                    }
                }
                else
                { 
                    // Computed from _regValue[203] but not stored, so the cache still holds the
                    // earlier byte after this call.
                    byte toBoard = BitMaskPosition.SetParamValue(_regValue[203],
                                                            BitMaskPosition.PositionLen01,
                                                            Convert.ToByte(value));
                    if(TransmitToBoard)
                    {
                        _bma510Asic.Write(203, toBoard);
                    }
                }
            }

        }
        /// <summary>
        /// Register 203 at PositionLen11.
        /// </summary>
        public bool status_acc_drdy
        {
            get { return _status_acc_drdy; }
            set
            {
                _status_acc_drdy = value;

                if (_shadowMemoryMap) // default is false, so applys to register map tab
                {
                    // Example: assigning true passes Convert.ToByte(true) = 1 with _regValue[203]
                    // and PositionLen11; the returned byte replaces _regValue[203].
                    _regValue[203] = BitMaskPosition.SetParamValue(_regValue[203],
                                                            BitMaskPosition.PositionLen11,
                                                            Convert.ToByte(value));
                    
                    if (UpdateControl)
                    {
                        OnPropertyChanged();
                    }
                    else
                    {
                        // Shared index with the other register-203 properties, so the event
                        // identifies only the register, not the field.
                        BinaryViewUpdateEvent.Invoke(203);
                    }
                }
                else
                { 
                    byte toBoard = BitMaskPosition.SetParamValue(_regValue[203],
                                                            BitMaskPosition.PositionLen11,
                                                            Convert.ToByte(value));
                    if(TransmitToBoard)
                    {
                        // Reached only in the non-shadow mode with TransmitToBoard set; nothing is
                        // cached or notified on this path.
                        _bma510Asic.Write(203, toBoard);
                    }
                }
            }

        }
        /// <summary>
        /// Register 203 at PositionLen21.
        /// </summary>
        public bool status_gpr_update
        {
            // Reflects only the last value assigned to this property; later changes to
            // _regValue[203] by other setters do not change what it returns.
            get { return _status_gpr_update; }
            set
            {
                _status_gpr_update = value;

                if (_shadowMemoryMap) // default is false, so applys to register map tab
                {
                    _regValue[203] = BitMaskPosition.SetParamValue(_regValue[203],
                                                            BitMaskPosition.PositionLen21,
                                                            Convert.ToByte(value));
                    
                    // When true, OnPropertyChanged is the only notification; BinaryViewUpdateEvent
                    // is not called for this assignment.
                    if (UpdateControl)
                    {
                        OnPropertyChanged();
                    }
                    else
                    {
                        BinaryViewUpdateEvent.Invoke(203);
                    }
                }
                else
                { 
                    byte toBoard = BitMaskPosition.SetParamValue(_regValue[203],
                                                            BitMaskPosition.PositionLen21,
                                                            Convert.ToByte(value));
                    if(TransmitToBoard)
                    {
                        // The byte sent holds this field's new value as computed by SetParamValue
                        // from the cached register, not a value read back from the board.
                        _bma510Asic.Write(203, toBoard);
                    }
                }
            }

        }
        /// <summary>
        /// Register 203 at PositionLen31.
        /// </summary>
        public bool status_config_change
        {
            get { return _status_config_change; }
            set
            {
                _status_config_change = value;

                if (_shadowMemoryMap) // default is false, so applys to register map tab
                {
                    // Read-then-replace of _regValue[203]: a second register-203 setter run
                    // afterward starts from this result.
                    _regValue[203] = BitMaskPosition.SetParamValue(_regValue[203],
                                                            BitMaskPosition.PositionLen31,
                                                            Convert.ToByte(value));
                    
                    if (UpdateControl)
                    {
                        OnPropertyChanged();
                    }
                    else
                    {
                        BinaryViewUpdateEvent.Invoke(203);
                    }
                }
                else
                { 
                    // After this path the cache and the board can hold different bytes for
                    // register 203, since toBoard is written out but not stored back.
                    byte toBoard = BitMaskPosition.SetParamValue(_regValue[203],
                                                            BitMaskPosition.PositionLen31,
                                                            Convert.ToByte(value));
                    if(TransmitToBoard)
                    {
                        _bma510Asic.Write(203, toBoard);
                    }
                }
            }

        }
        /// <summary>
        /// Last register-203 field, at PositionLen41.
        /// </summary>
        public bool status_periodic_timer
        {
            get { return _status_periodic_timer; }
            set
            {
                _status_periodic_timer = value;

                if (_shadowMemoryMap) // default is false, so applys to register map tab
                {
                    // Example: false gives 0, which goes with _regValue[203] and PositionLen41 to
                    // SetParamValue; the result is cached for the next register-203 setter.
                    _regValue[203] = BitMaskPosition.SetParamValue(_regValue[203],
                                                            BitMaskPosition.PositionLen41,
                                                            Convert.ToByte(value));
                    
                    if (UpdateControl)
                    {
                        OnPropertyChanged();
                    }
                    else
                    {
                        BinaryViewUpdateEvent.Invoke(203);
                    }
                }
                else
                { 
                    byte toBoard = BitMaskPosition.SetParamValue(_regValue[203],
                                                            BitMaskPosition.PositionLen41,
                                                            Convert.ToByte(value));
                    if(TransmitToBoard)
                    {
                        // Also skipped without error when TransmitToBoard is false; the caller
                        // gets no sign that nothing was sent.
                        _bma510Asic.Write(203, toBoard);
                    }
                }
            }

        }
        /// <summary>
        /// Register 204 holds eight fields here, trig_gen_int1_int through trig_orient_int at
        /// PositionLen01, 11, 21, 31, 41, 51, 61 and 71, more than any other register in this part.
        /// </summary>
        public bool trig_gen_int1_int
        {
            get { return _trig_gen_int1_int; }
            set
            {
                _trig_gen_int1_int = value;

                if (_shadowMemoryMap) // default is false, so applys to register map tab
                {
                    // All eight register-204 setters read and replace this one cached byte, so
                    // they need to run one at a time for each to see the previous setter's result.
                    _regValue[204] = BitMaskPosition.SetParamValue(_regValue[204],
                                                            BitMaskPosition.PositionLen01,
                                                            Convert.ToByte(value));
                    
                    if (UpdateControl)
                    {
                        OnPropertyChanged();
                    }
                    else
                    {
                        // Passes 204 for all eight trigger fields, so one listener handles the
                        // whole register.
                        BinaryViewUpdateEvent.Invoke(204);
                    }
                }
                else
                { 
                    byte toBoard = BitMaskPosition.SetParamValue(_regValue[204],
                                                            BitMaskPosition.PositionLen01,
                                                            Convert.ToByte(value));
                    if(TransmitToBoard)
                    {
                        _bma510Asic.Write(204, toBoard);
                    }
                }
            }

        }
        /// <summary>
        /// Register 204 at PositionLen11.
        /// </summary>
        public bool trig_gen_int2_int
        {
            get { return _trig_gen_int2_int; }
            set
            {
                _trig_gen_int2_int = value;

                if (_shadowMemoryMap) // default is false, so applys to register map tab
                {
                    // Example: false becomes 0 through Convert.ToByte; that 0, PositionLen11 and
                    // the current _regValue[204] go to SetParamValue, and its result is stored as
                    // the new register-204 byte.
                    _regValue[204] = BitMaskPosition.SetParamValue(_regValue[204],
                                                            BitMaskPosition.PositionLen11,
                                                            Convert.ToByte(value));
                    
                    if (UpdateControl)
                    {
                        OnPropertyChanged();
                    }
                    else
                    {
                        BinaryViewUpdateEvent.Invoke(204);
                    }
                }
                else
                { 
                    byte toBoard = BitMaskPosition.SetParamValue(_regValue[204],
                                                            BitMaskPosition.PositionLen11,
                                                            Convert.ToByte(value));
                    if(TransmitToBoard)
                    {
                        // One Write per assignment; setting all eight register-204 properties with
                        // TransmitToBoard on gives eight writes of the same register.
                        _bma510Asic.Write(204, toBoard);
                    }
                }
            }

        }
        /// <summary>
        /// Register 204 at PositionLen21.
        /// </summary>
        public bool trig_gen_int3_int
        {
            get { return _trig_gen_int3_int; }
            set
            {
                // Stored first, so the getter already returns the new value while the cache update
                // and notifications below are still running.
                _trig_gen_int3_int = value;

                if (_shadowMemoryMap) // default is false, so applys to register map tab
                {
                    _regValue[204] = BitMaskPosition.SetParamValue(_regValue[204],
                                                            BitMaskPosition.PositionLen21,
                                                            Convert.ToByte(value));
                    
                    if (UpdateControl)
                    {
                        // OnPropertyChanged is called with no argument, as in every setter here,
                        // and only when UpdateControl is true.
                        OnPropertyChanged();
                    }
                    else
                    {
                        BinaryViewUpdateEvent.Invoke(204);
                    }
                }
                else
                { 
                    byte toBoard = BitMaskPosition.SetParamValue(_regValue[204],
                                                            BitMaskPosition.PositionLen21,
                                                            Convert.ToByte(value));
                    if(TransmitToBoard)
                    {
                        _bma510Asic.Write(204, toBoard);
                    }
                }
            }

        }
        /// <summary>
        /// Register 204 at PositionLen31.
        /// </summary>
        public bool trig_step_det_int
        {
            get { return _trig_step_det_int; }
            set
            {
                _trig_step_det_int = value;

                if (_shadowMemoryMap) // default is false, so applys to register map tab
                {
                    // Worked case: true gives 1; SetParamValue receives _regValue[204],
                    // PositionLen31 and 1, and its return value becomes _regValue[204].
                    _regValue[204] = BitMaskPosition.SetParamValue(_regValue[204],
                                                            BitMaskPosition.PositionLen31,
                                                            Convert.ToByte(value));
                    
                    if (UpdateControl)
                    {
                        OnPropertyChanged();
                    }
                    else
                    {
                        BinaryViewUpdateEvent.Invoke(204);
                    }
                }
                else
                { 
                    // The toBoard byte is thrown away if TransmitToBoard is false, and
                    // _regValue[204] is left unchanged either way on this branch.
                    byte toBoard = BitMaskPosition.SetParamValue(_regValue[204],
                                                            BitMaskPosition.PositionLen31,
                                                            Convert.ToByte(value));
                    if(TransmitToBoard)
                    {
                        _bma510Asic.Write(204, toBoard);
                    }
                }
            }

        }
        /// <summary>
        /// Register 204 at PositionLen41.
        /// </summary>
        public bool trig_step_cnt_int
        {
            get { return _trig_step_cnt_int; }
            set
            {
                _trig_step_cnt_int = value;

                if (_shadowMemoryMap) // default is false, so applys to register map tab
                {
                    // Same constant as the periodic-timer fields of registers 201 to 203, applied
                    // here to register 204.
                    _regValue[204] = BitMaskPosition.SetParamValue(_regValue[204],
                                                            BitMaskPosition.PositionLen41,
                                                            Convert.ToByte(value));
                    
                    if (UpdateControl)
                    {
                        OnPropertyChanged();
                    }
                    else
                    {
                        // Used instead of OnPropertyChanged when UpdateControl is false, so this
                        // property's bindings stay on the old value on that branch.
                        BinaryViewUpdateEvent.Invoke(204);
                    }
                }
                else
                { 
                    byte toBoard = BitMaskPosition.SetParamValue(_regValue[204],
                                                            BitMaskPosition.PositionLen41,
                                                            Convert.ToByte(value));
                    if(TransmitToBoard)
                    {
                        _bma510Asic.Write(204, toBoard);
                    }
                }
            }

        }
        /// <summary>
        /// Register 204 at PositionLen51.
        /// </summary>
        public bool trig_sig_mo_int
        {
            get { return _trig_sig_mo_int; }
            set
            {
                _trig_sig_mo_int = value;

                if (_shadowMemoryMap) // default is false, so applys to register map tab
                {
                    // Example: assigning true passes 1 with PositionLen51 and the cached
                    // _regValue[204]; the returned byte is cached for the next register-204
                    // setter.
                    _regValue[204] = BitMaskPosition.SetParamValue(_regValue[204],
                                                            BitMaskPosition.PositionLen51,
                                                            Convert.ToByte(value));
                    
                    if (UpdateControl)
                    {
                        OnPropertyChanged();
                    }
                    else
                    {
                        BinaryViewUpdateEvent.Invoke(204);
                    }
                }
                else
                { 
                    // Built from the cached _regValue[204], so trigger fields set earlier with
                    // _shadowMemoryMap true are carried in this value, while ones set with it
                    // false are not.
                    byte toBoard = BitMaskPosition.SetParamValue(_regValue[204],
                                                            BitMaskPosition.PositionLen51,
                                                            Convert.ToByte(value));
                    if(TransmitToBoard)
                    {
                        _bma510Asic.Write(204, toBoard);
                    }
                }
            }

        }
        /// <summary>
        /// Register 204 at PositionLen61.
        /// </summary>
        public bool trig_tilt_int
        {
            get { return _trig_tilt_int; }
            set
            {
                // Repeated assignments of the same value are not filtered; each one repeats the
                // cache update or board write.
                _trig_tilt_int = value;

                if (_shadowMemoryMap) // default is false, so applys to register map tab
                {
                    _regValue[204] = BitMaskPosition.SetParamValue(_regValue[204],
                                                            BitMaskPosition.PositionLen61,
                                                            Convert.ToByte(value));
                    
                    if (UpdateControl)
                    {
                        OnPropertyChanged();
                    }
                    else
                    {
                        BinaryViewUpdateEvent.Invoke(204);
                    }
                }
                else
                { 
                    // Not stored back, so a later shadow-mode setter on register 204 starts from
                    // the cache as it was before this call.
                    byte toBoard = BitMaskPosition.SetParamValue(_regValue[204],
                                                            BitMaskPosition.PositionLen61,
                                                            Convert.ToByte(value));
                    if(TransmitToBoard)
                    {
                        _bma510Asic.Write(204, toBoard);
                    }
                }
            }

        }
        /// <summary>
        /// Register 204 at PositionLen71, the highest-numbered position constant among the bool
        /// properties here.
        /// </summary>
        public bool trig_orient_int
        {
            get { return _trig_orient_int; }
            set
            {
                _trig_orient_int = value;

                if (_shadowMemoryMap) // default is false, so applys to register map tab
                {
                    // Example: false gives 0; SetParamValue gets _regValue[204], PositionLen71 and
                    // 0, and the result replaces _regValue[204].
                    _regValue[204] = BitMaskPosition.SetParamValue(_regValue[204],
                                                            BitMaskPosition.PositionLen71,
                                                            Convert.ToByte(value));
                    
                    if (UpdateControl)
                    {
                        OnPropertyChanged();
                    }
                    else
                    {
                        BinaryViewUpdateEvent.Invoke(204);
                    }
                }
                else
                { 
                    byte toBoard = BitMaskPosition.SetParamValue(_regValue[204],
                                                            BitMaskPosition.PositionLen71,
                                                            Convert.ToByte(value));
                    if(TransmitToBoard)
                    {
                        // Sends the full register-204 byte, which includes whatever the cache
                        // holds for the other seven trigger fields.
                        _bma510Asic.Write(204, toBoard);
                    }
                }
            }

        }
        /// <summary>
        /// First of two register-205 fields, with trig_mcu_err_int at PositionLen11.
        /// </summary>
        public bool trig_acc_foc_int
        {
            get { return _trig_acc_foc_int; }
            set
            {
                _trig_acc_foc_int = value;

                if (_shadowMemoryMap) // default is false, so applys to register map tab
                {
                    // Worked case: true gives Convert.ToByte(true) = 1, passed with PositionLen01
                    // and _regValue[205]; the result becomes the cached register-205 byte.
                    _regValue[205] = BitMaskPosition.SetParamValue(_regValue[205],
                                                            BitMaskPosition.PositionLen01,
                                                            Convert.ToByte(value));
                    
                    if (UpdateControl)
                    {
                        OnPropertyChanged();
                    }
                    else
                    {
                        BinaryViewUpdateEvent.Invoke(205);
                    }
                }
                else
                { 
                    byte toBoard = BitMaskPosition.SetParamValue(_regValue[205],
                                                            BitMaskPosition.PositionLen01,
                                                            Convert.ToByte(value));
                    if(TransmitToBoard)
                    {
                        // Reached only on the non-shadow path with TransmitToBoard set.
                        _bma510Asic.Write(205, toBoard);
                    }
                }
            }

        }
        /// <summary>
        /// Second register-205 field, at PositionLen11.
        /// </summary>
        public bool trig_mcu_err_int
        {
            get { return _trig_mcu_err_int; }
            set
            {
                _trig_mcu_err_int = value;

                if (_shadowMemoryMap) // default is false, so applys to register map tab
                {
                    // Reads the byte trig_acc_foc_int may have just stored, so the two
                    // register-205 setters depend on each other's cache updates in shadow mode.
                    _regValue[205] = BitMaskPosition.SetParamValue(_regValue[205],
                                                            BitMaskPosition.PositionLen11,
                                                            Convert.ToByte(value));
                    
                    if (UpdateControl)
                    {
                        OnPropertyChanged();
                    }
                    else
                    {
                        // Both register-205 properties pass 205, so this event does not tell them
                        // apart.
                        BinaryViewUpdateEvent.Invoke(205);
                    }
                }
                else
                { 
                    byte toBoard = BitMaskPosition.SetParamValue(_regValue[205],
                                                            BitMaskPosition.PositionLen11,
                                                            Convert.ToByte(value));
                    if(TransmitToBoard)
                    {
                        _bma510Asic.Write(205, toBoard);
                    }
                }
            }

        }
        /// <summary>
        /// First byte-typed property: the value goes to SetParamValue with PositionLen08 as it is,
        /// with no Convert.ToByte step, and it is the only field of register 206 here.
        /// </summary>
        public byte fifo_data_in
        {
            get { return _fifo_data_in; }
            set
            {
                _fifo_data_in = value;

                if (_shadowMemoryMap) // default is false, so applys to register map tab
                {
                    // Example: assigning 0x5A passes 0x5A unchanged; this setter does no range
                    // check, so SetParamValue alone decides what ends up in _regValue[206].
                    _regValue[206] = BitMaskPosition.SetParamValue(_regValue[206],
                                                            BitMaskPosition.PositionLen08,
                                                            value);
                    
                    if (UpdateControl)
                    {
                        OnPropertyChanged();
                    }
                    else
                    {
                        BinaryViewUpdateEvent.Invoke(206);
                    }
                }
                else
                { 
                    byte toBoard = BitMaskPosition.SetParamValue(_regValue[206],
                                                            BitMaskPosition.PositionLen08,
                                                            value);
                    if(TransmitToBoard)
                    {
                        // The whole byte from SetParamValue is sent; no check is made here that it
                        // differs from the cached _regValue[206].
                        _bma510Asic.Write(206, toBoard);
                    }
                }
            }

        }
        /// <summary>
        /// First of two register-207 fields, with fifo_size_lock at PositionLen11.
        /// </summary>
        public bool fifo_data_source
        {
            get { return _fifo_data_source; }
            set
            {
                _fifo_data_source = value;

                if (_shadowMemoryMap) // default is false, so applys to register map tab
                {
                    // Example: true gives 1, passed with PositionLen01 and _regValue[207]; the
                    // result replaces the register-207 byte that fifo_size_lock reads next.
                    _regValue[207] = BitMaskPosition.SetParamValue(_regValue[207],
                                                            BitMaskPosition.PositionLen01,
                                                            Convert.ToByte(value));
                    
                    if (UpdateControl)
                    {
                        OnPropertyChanged();
                    }
                    else
                    {
                        BinaryViewUpdateEvent.Invoke(207);
                    }
                }
                else
                { 
                    byte toBoard = BitMaskPosition.SetParamValue(_regValue[207],
                                                            BitMaskPosition.PositionLen01,
                                                            Convert.ToByte(value));
                    if(TransmitToBoard)
                    {
                        // Shares register 207 with fifo_size_lock, so each board write here
                        // carries whatever the cache holds for that field.
                        _bma510Asic.Write(207, toBoard);
                    }
                }
            }

        }
        /// <summary>
        /// Second register-207 field, at PositionLen11.
        /// </summary>
        public bool fifo_size_lock
        {
            get { return _fifo_size_lock; }
            set
            {
                // Stored before the branch; if the board write below throws, the getter still
                // returns the new value.
                _fifo_size_lock = value;

                if (_shadowMemoryMap) // default is false, so applys to register map tab
                {
                    _regValue[207] = BitMaskPosition.SetParamValue(_regValue[207],
                                                            BitMaskPosition.PositionLen11,
                                                            Convert.ToByte(value));
                    
                    if (UpdateControl)
                    {
                        OnPropertyChanged();
                    }
                    else
                    {
                        // Index 207 is shared with fifo_data_source.
                        BinaryViewUpdateEvent.Invoke(207);
                    }
                }
                else
                { 
                    byte toBoard = BitMaskPosition.SetParamValue(_regValue[207],
                                                            BitMaskPosition.PositionLen11,
                                                            Convert.ToByte(value));
                    if(TransmitToBoard)
                    {
                        _bma510Asic.Write(207, toBoard);
                    }
                }
            }

        }
        /// <summary>
        /// First of two register-208 fields, with cmd_rdy at PositionLen11.
        /// </summary>
        public bool mode_rdy
        {
            get { return _mode_rdy; }
            set
            {
                _mode_rdy = value;

                if (_shadowMemoryMap) // default is false, so applys to register map tab
                {
                    // Example: false gives 0, passed with PositionLen01 and the cached
                    // _regValue[208]; the result is cached.
                    _regValue[208] = BitMaskPosition.SetParamValue(_regValue[208],
                                                            BitMaskPosition.PositionLen01,
                                                            Convert.ToByte(value));
                    
                    if (UpdateControl)
                    {
                        OnPropertyChanged();
                    }
                    else
                    {
                        BinaryViewUpdateEvent.Invoke(208);
                    }
                }
                else
                { 
                    byte toBoard = BitMaskPosition.SetParamValue(_regValue[208],
                                                            BitMaskPosition.PositionLen01,
                                                            Convert.ToByte(value));
                    if(TransmitToBoard)
                    {
                        // Written only when the shadow map is off and TransmitToBoard is on;
                        // otherwise only the backing field changes.
                        _bma510Asic.Write(208, toBoard);
                    }
                }
            }

        }
        /// <summary>
        /// Second register-208 field, at PositionLen11.
        /// </summary>
        public bool cmd_rdy
        {
            get { return _cmd_rdy; }
            set
            {
                _cmd_rdy = value;

                if (_shadowMemoryMap) // default is false, so applys to register map tab
                {
                    // Starts from whatever mode_rdy's setter last stored in _regValue[208] in
                    // shadow mode.
                    _regValue[208] = BitMaskPosition.SetParamValue(_regValue[208],
                                                            BitMaskPosition.PositionLen11,
                                                            Convert.ToByte(value));
                    
                    if (UpdateControl)
                    {
                        OnPropertyChanged();
                    }
                    else
                    {
                        BinaryViewUpdateEvent.Invoke(208);
                    }
                }
                else
                { 
                    byte toBoard = BitMaskPosition.SetParamValue(_regValue[208],
                                                            BitMaskPosition.PositionLen11,
                                                            Convert.ToByte(value));
                    if(TransmitToBoard)
                    {
                        // Sends a byte built from the cache, so mode_rdy's last value on the board
                        // is the cached one, not its backing field.
                        _bma510Asic.Write(208, toBoard);
                    }
                }
            }

        }
        /// <summary>
        /// Byte-typed and the only register-209 field, at PositionLen02.
        /// </summary>
        public byte otp_ctrl_mode
        {
            get { return _otp_ctrl_mode; }
            set
            {
                _otp_ctrl_mode = value;

                if (_shadowMemoryMap) // default is false, so applys to register map tab
                {
                    // Any byte value is handed on unchecked, for example 7 or 200 alike; how a
                    // value wider than PositionLen02 is handled rests with SetParamValue.
                    _regValue[209] = BitMaskPosition.SetParamValue(_regValue[209],
                                                            BitMaskPosition.PositionLen02,
                                                            value);
                    
                    if (UpdateControl)
                    {
                        OnPropertyChanged();
                    }
                    else
                    {
                        BinaryViewUpdateEvent.Invoke(209);
                    }
                }
                else
                { 
                    byte toBoard = BitMaskPosition.SetParamValue(_regValue[209],
                                                            BitMaskPosition.PositionLen02,
                                                            value);
                    if(TransmitToBoard)
                    {
                        // One register write per assignment, with no comparison against the
                        // previous value.
                        _bma510Asic.Write(209, toBoard);
                    }
                }
            }

        }
        /// <summary>
        /// First of two register-210 fields, with prog_cmd at PositionLen11.
        /// </summary>
        public bool read_cmd
        {
            get { return _read_cmd; }
            set
            {
                _read_cmd = value;

                if (_shadowMemoryMap) // default is false, so applys to register map tab
                {
                    // Example: true becomes 1 and goes with PositionLen01 and _regValue[210] to
                    // SetParamValue; the returned byte is cached.
                    _regValue[210] = BitMaskPosition.SetParamValue(_regValue[210],
                                                            BitMaskPosition.PositionLen01,
                                                            Convert.ToByte(value));
                    
                    if (UpdateControl)
                    {
                        OnPropertyChanged();
                    }
                    else
                    {
                        BinaryViewUpdateEvent.Invoke(210);
                    }
                }
                else
                { 
                    byte toBoard = BitMaskPosition.SetParamValue(_regValue[210],
                                                            BitMaskPosition.PositionLen01,
                                                            Convert.ToByte(value));
                    if(TransmitToBoard)
                    {
                        // Sends the register-210 byte computed from the cache; prog_cmd's part of
                        // it is the cached value, not its backing field.
                        _bma510Asic.Write(210, toBoard);
                    }
                }
            }

        }
        /// <summary>
        /// Second register-210 field, at PositionLen11.
        /// </summary>
        public bool prog_cmd
        {
            get { return _prog_cmd; }
            set
            {
                // Assigning true twice in a row runs the whole path twice; with TransmitToBoard
                // on, register 210 is written twice.
                _prog_cmd = value;

                if (_shadowMemoryMap) // default is false, so applys to register map tab
                {
                    _regValue[210] = BitMaskPosition.SetParamValue(_regValue[210],
                                                            BitMaskPosition.PositionLen11,
                                                            Convert.ToByte(value));
                    
                    if (UpdateControl)
                    {
                        OnPropertyChanged();
                    }
                    else
                    {
                        BinaryViewUpdateEvent.Invoke(210);
                    }
                }
                else
                { 
                    byte toBoard = BitMaskPosition.SetParamValue(_regValue[210],
                                                            BitMaskPosition.PositionLen11,
                                                            Convert.ToByte(value));
                    if(TransmitToBoard)
                    {
                        // Reached only on the non-shadow path; shadow-mode assignments never reach
                        // the board.
                        _bma510Asic.Write(210, toBoard);
                    }
                }
            }

        }
        /// <summary>
        /// Byte-typed and the only register-211 field, at PositionLen07.
        /// </summary>
        public byte byte_addr
        {
            get { return _byte_addr; }
            set
            {
                _byte_addr = value;

                if (_shadowMemoryMap) // default is false, so applys to register map tab
                {
                    // Example: assigning 0x10 passes 0x10 unchanged with PositionLen07 and
                    // _regValue[211]; no range check is made in this setter.
                    _regValue[211] = BitMaskPosition.SetParamValue(_regValue[211],
                                                            BitMaskPosition.PositionLen07,
                                                            value);
                    
                    if (UpdateControl)
                    {
                        OnPropertyChanged();
                    }
                    else
                    {
                        BinaryViewUpdateEvent.Invoke(211);
                    }
                }
                else
                { 
                    byte toBoard = BitMaskPosition.SetParamValue(_regValue[211],
                                                            BitMaskPosition.PositionLen07,
                                                            value);
                    if(TransmitToBoard)
                    {
                        // Sends the SetParamValue result for register 211 only when
                        // TransmitToBoard is set.
                        _bma510Asic.Write(211, toBoard);
                    }
                }
            }

        }
        /// <summary>
        /// Byte-typed register-212 field at PositionLen03, sharing the register with twlb at
        /// PositionLen32.
        /// </summary>
        public byte bit_addr
        {
            get { return _bit_addr; }
            set
            {
                _bit_addr = value;

                if (_shadowMemoryMap) // default is false, so applys to register map tab
                {
                    // Reads the cached byte that twlb's setter may have just stored, so the order
                    // of assignments to the two register-212 properties matters in shadow mode.
                    _regValue[212] = BitMaskPosition.SetParamValue(_regValue[212],
                                                            BitMaskPosition.PositionLen03,
                                                            value);
                    
                    if (UpdateControl)
                    {
                        OnPropertyChanged();
                    }
                    else
                    {
                        BinaryViewUpdateEvent.Invoke(212);
                    }
                }
                else
                { 
                    byte toBoard = BitMaskPosition.SetParamValue(_regValue[212],
                                                            BitMaskPosition.PositionLen03,
                                                            value);
                    if(TransmitToBoard)
                    {
                        // Built from the cache, so the board receives twlb's cached value
                        // alongside this one.
                        _bma510Asic.Write(212, toBoard);
                    }
                }
            }

        }
        /// <summary>
        /// Second register-212 field, byte-typed, at PositionLen32.
        /// </summary>
        public byte twlb
        {
            get { return _twlb; }
            set
            {
                _twlb = value;

                if (_shadowMemoryMap) // default is false, so applys to register map tab
                {
                    // Example: assigning 2 passes 2 with PositionLen32 and _regValue[212]; no
                    // range check precedes the call.
                    _regValue[212] = BitMaskPosition.SetParamValue(_regValue[212],
                                                            BitMaskPosition.PositionLen32,
                                                            value);
                    
                    if (UpdateControl)
                    {
                        OnPropertyChanged();
                    }
                    else
                    {
                        // Shares index 212 with bit_addr, so the event does not say which of the
                        // two changed.
                        BinaryViewUpdateEvent.Invoke(212);
                    }
                }
                else
                { 
                    byte toBoard = BitMaskPosition.SetParamValue(_regValue[212],
                                                            BitMaskPosition.PositionLen32,
                                                            value);
                    if(TransmitToBoard)
                    {
                        _bma510Asic.Write(212, toBoard);
                    }
                }
            }

        }
        /// <summary>
        /// Byte-typed and the only register-213 field, at PositionLen08, the same constant
        /// fifo_data_in uses for register 206.
        /// </summary>
        public byte otp_ctrl_data
        {
            get { return _otp_ctrl_data; }
            set
            {
                _otp_ctrl_data = value;

                if (_shadowMemoryMap) // default is false, so applys to register map tab
                {
                    // The value is passed as is; with no other field in register 213 here, the
                    // cached byte is only ever replaced through this setter in this class part.
                    _regValue[213] = BitMaskPosition.SetParamValue(_regValue[213],
                                                            BitMaskPosition.PositionLen08,
                                                            value);
                    
                    if (UpdateControl)
                    {
                        OnPropertyChanged();
                    }
                    else
                    {
                        BinaryViewUpdateEvent.Invoke(213);
                    }
                }
                else
                { 
                    byte toBoard = BitMaskPosition.SetParamValue(_regValue[213],
                                                            BitMaskPosition.PositionLen08,
                                                            value);
                    if(TransmitToBoard)
                    {
                        // Written only when _shadowMemoryMap is false and TransmitToBoard is true.
                        _bma510Asic.Write(213, toBoard);
                    }
                }
            }

        }
        /// <summary>
        /// First of three register-214 fields: sap at PositionLen02, mr at PositionLen22 and the
        /// bool pwr_en at PositionLen41.
        /// </summary>
        public byte sap
        {
            get { return _sap; }
            set
            {
                _sap = value;

                if (_shadowMemoryMap) // default is false, so applys to register map tab
                {
                    // Example: assigning 3 passes 3 with PositionLen02 and _regValue[214]; the
                    // result becomes the byte mr and pwr_en read next.
                    _regValue[214] = BitMaskPosition.SetParamValue(_regValue[214],
                                                            BitMaskPosition.PositionLen02,
                                                            value);
                    
                    if (UpdateControl)
                    {
                        OnPropertyChanged();
                    }
                    else
                    {
                        BinaryViewUpdateEvent.Invoke(214);
                    }
                }
                else
                { 
                    byte toBoard = BitMaskPosition.SetParamValue(_regValue[214],
                                                            BitMaskPosition.PositionLen02,
                                                            value);
                    if(TransmitToBoard)
                    {
                        // Sends a byte that includes the cached values of mr and pwr_en as well as
                        // this one.
                        _bma510Asic.Write(214, toBoard);
                    }
                }
            }

        }
        /// <summary>
        /// Second register-214 field, byte-typed, at PositionLen22.
        /// </summary>
        public byte mr
        {
            get { return _mr; }
            set
            {
                _mr = value;

                if (_shadowMemoryMap) // default is false, so applys to register map tab
                {
                    // Starts from whatever sap's or pwr_en's setter last cached, so in shadow mode
                    // the three register-214 setters depend on each other's cache updates.
                    _regValue[214] = BitMaskPosition.SetParamValue(_regValue[214],
                                                            BitMaskPosition.PositionLen22,
                                                            value);
                    
                    if (UpdateControl)
                    {
                        OnPropertyChanged();
                    }
                    else
                    {
                        BinaryViewUpdateEvent.Invoke(214);
                    }
                }
                else
                { 
                    byte toBoard = BitMaskPosition.SetParamValue(_regValue[214],
                                                            BitMaskPosition.PositionLen22,
                                                            value);
                    if(TransmitToBoard)
                    {
                        // Not preceded by any cache update on this branch, so _regValue[214] does
                        // not reflect this write afterward.
                        _bma510Asic.Write(214, toBoard);
                    }
                }
            }

        }
        /// <summary>
        /// The only bool field of register 214, converted with Convert.ToByte before it joins the
        /// two byte fields' register.
        /// </summary>
        public bool pwr_en
        {
            get { return _pwr_en; }
            set
            {
                _pwr_en = value;

                if (_shadowMemoryMap) // default is false, so applys to register map tab
                {
                    // Worked case: true gives 1, passed with PositionLen41 and the cached
                    // _regValue[214]; the returned byte replaces it.
                    _regValue[214] = BitMaskPosition.SetParamValue(_regValue[214],
                                                            BitMaskPosition.PositionLen41,
                                                            Convert.ToByte(value));
                    
                    if (UpdateControl)
                    {
                        OnPropertyChanged();
                    }
                    else
                    {
                        // Shares index 214 with sap and mr.
                        BinaryViewUpdateEvent.Invoke(214);
                    }
                }
                else
                { 
                    byte toBoard = BitMaskPosition.SetParamValue(_regValue[214],
                                                            BitMaskPosition.PositionLen41,
                                                            Convert.ToByte(value));
                    if(TransmitToBoard)
                    {
                        _bma510Asic.Write(214, toBoard);
                    }
                }
            }

        }
        /// <summary>
        /// Register index 224, after a gap: no property here uses indices 215 to 223. This byte
        /// field sits at PositionLen04 and atm_cfg at PositionLen44.
        /// </summary>
        public byte atm_addr
        {
            get { return _atm_addr; }
            set
            {
                _atm_addr = value;

                if (_shadowMemoryMap) // default is false, so applys to register map tab
                {
                    // Example: assigning 5 passes 5 with PositionLen04 and _regValue[224]; the
                    // result becomes the byte atm_cfg's setter reads next.
                    _regValue[224] = BitMaskPosition.SetParamValue(_regValue[224],
                                                            BitMaskPosition.PositionLen04,
                                                            value);
                    
                    if (UpdateControl)
                    {
                        OnPropertyChanged();
                    }
                    else
                    {
                        BinaryViewUpdateEvent.Invoke(224);
                    }
                }
                else
                { 
                    byte toBoard = BitMaskPosition.SetParamValue(_regValue[224],
                                                            BitMaskPosition.PositionLen04,
                                                            value);
                    if(TransmitToBoard)
                    {
                        // Sends a byte that includes the cached atm_cfg value as well as this
                        // field.
                        _bma510Asic.Write(224, toBoard);
                    }
                }
            }

        }
        /// <summary>
        /// Second register-224 field, byte-typed, at PositionLen44.
        /// </summary>
        public byte atm_cfg
        {
            get { return _atm_cfg; }
            set
            {
                _atm_cfg = value;

                if (_shadowMemoryMap) // default is false, so applys to register map tab
                {
                    // Reads the byte atm_addr may have just cached, so in shadow mode assignments
                    // to the two register-224 properties must run one at a time.
                    _regValue[224] = BitMaskPosition.SetParamValue(_regValue[224],
                                                            BitMaskPosition.PositionLen44,
                                                            value);
                    
                    if (UpdateControl)
                    {
                        OnPropertyChanged();
                    }
                    else
                    {
                        // Both register-224 properties pass 224 here.
                        BinaryViewUpdateEvent.Invoke(224);
                    }
                }
                else
                { 
                    byte toBoard = BitMaskPosition.SetParamValue(_regValue[224],
                                                            BitMaskPosition.PositionLen44,
                                                            value);
                    if(TransmitToBoard)
                    {
                        // Reached only when _shadowMemoryMap is false and TransmitToBoard is true;
                        // this is the last board write in the class part.
                        _bma510Asic.Write(224, toBoard);
                    }
                }
            }

        }
    }
}
