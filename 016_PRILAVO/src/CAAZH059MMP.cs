/*
 * Exposes configuration bit fields as bindable properties. Each property keeps a typed backing
 * field in step with one byte of the shared _regValue register image. Every setter stores the new
 * value first. When _shadowMemoryMap is true, the setter then rewrites its own field of the
 * register byte through BitMaskPosition.SetParamValue and notifies at most one listener:
 * PropertyChanged when UpdateControl is true, otherwise BinaryViewUpdateEvent with the register
 * index. Many properties share one register byte, so each setter passes in the current byte and
 * stores the result back into the same slot. StepCounterMode also drives StepCountEnable, so
 * setting the mode raises the step-count notification as well.
 */
using GarmeZo;
using VelviRex;
using System;
using System.ComponentModel;

namespace PrilaVo
{
    public partial class CAAZH059MMP: INotifyPropertyChanged
    {
        /*-------------------------
        ----Step Detection Control
        -------------------------*/
        public bool StepDetectorEnable
        {
            get
            {
                return _stepDetectorEnable;
            }
            // Convert.ToByte turns false into 0 and true into 1, so the field named PositionLen31
            // in register 82 gets a 0/1 value. SetParamValue receives the current _regValue[82],
            // and its result replaces the whole byte.
            set
            {                
                _stepDetectorEnable = value;

                // With _shadowMemoryMap false, only _stepDetectorEnable changes. The register
                // image is not written and no event fires, so the field and _regValue[82] can
                // disagree afterwards.
                if (_shadowMemoryMap)
                {
                    _regValue[82] = BitMaskPosition.SetParamValue(_regValue[82], BitMaskPosition.PositionLen31, Convert.ToByte(value));

                    // UpdateControl picks the listener. When it is true, bound controls hear
                    // PropertyChanged and the binary view is not told. When it is false,
                    // BinaryViewUpdateEvent receives index 82, but only if something has
                    // subscribed. Every setter below follows this same either-or pattern.
                    if (UpdateControl) OnPropertyChanged("StepDetectorEnable");
                    else if(BinaryViewUpdateEvent!= null) BinaryViewUpdateEvent(82);
                }
            }
        }
        public byte SignificantAnyMotionEnable
        {
            get
            {
                return _significantAnyMotionEnable;
            }
            set
            {
                // The byte is stored and then passed through Convert.ToByte, which returns a byte
                // unchanged. It lands in the PositionLen11 field of register 98 exactly as given.
                _significantAnyMotionEnable = value;

                if (_shadowMemoryMap)
                {
                    _regValue[98] = BitMaskPosition.SetParamValue(_regValue[98], BitMaskPosition.PositionLen11, Convert.ToByte(value));

                    if (UpdateControl) OnPropertyChanged("SignificantAnyMotionEnable");
                    else if (BinaryViewUpdateEvent != null) BinaryViewUpdateEvent(98);
                }
            }
        }
        public bool StepCountEnable
        {
            get
            {
                return _stepCountEnable;
            }
            set
            {
              
                // Register 123 is shared with StepCounterMode. This setter writes only the
                // PositionLen31 field, and StepCounterMode writes the PositionLen03 field of the
                // same byte.
                _stepCountEnable = value;

                if (_shadowMemoryMap)
                {
                    // StepCounterMode calls this setter after rewriting register 123. When that
                    // happens, the bit written here is the one just read back from 123, so the
                    // byte keeps its value.
                    _regValue[123] = BitMaskPosition.SetParamValue(_regValue[123], BitMaskPosition.PositionLen31, Convert.ToByte(value));

                    if (UpdateControl) OnPropertyChanged("StepCountEnable");
                    else if (BinaryViewUpdateEvent != null) BinaryViewUpdateEvent(123);
                }
            }
        }
        public byte StepCounterMode
        {
            get
            {
                return _stepCounterMode;
            }
            set
            {
                // The mode value is matched against 0 and 1 only. Every other value, for example 2
                // or 200, takes the last branch, and the backing field keeps the raw number even
                // though the register holds the same pattern as for 2.
                _stepCounterMode = value;
                if (_shadowMemoryMap)
                {
                    // Mode 0 writes 21 to the whole of register 122 and 3 into the PositionLen03
                    // field of register 123. The other bits of 123 are merged by SetParamValue
                    // from the current byte.
                    if (_stepCounterMode == 0)//Normal Mode
                    { 
                        _regValue[122] = 21;
                        _regValue[123] = Convert.ToByte(BitMaskPosition.SetParamValue(_regValue[123], BitMaskPosition.PositionLen03, 3));
                    }

                    else if (_stepCounterMode == 1)//Sensitive Mode
                    {
                        // Mode 1 writes 45 to register 122 and clears the PositionLen03 field of
                        // 123 to 0.
                        _regValue[122] = 45;
                        _regValue[123] = Convert.ToByte(BitMaskPosition.SetParamValue(_regValue[123], BitMaskPosition.PositionLen03, 0));
                    }
                    
                    else//Robust Mode
                    {
                        // Any other mode writes 29 to register 122 and 7 into the PositionLen03
                        // field of 123.
                        _regValue[122] = 29;
                        _regValue[123] = Convert.ToByte(BitMaskPosition.SetParamValue(_regValue[123], BitMaskPosition.PositionLen03, 7));
                    }

                    // Reading the PositionLen31 bit back and assigning it through the property
                    // keeps _stepCountEnable in line with register 123. It also re-runs that
                    // setter, which writes the same bit again and raises its own notification.
                    // With UpdateControl false, BinaryViewUpdateEvent(123) therefore fires once
                    // there and once more below.
                    StepCountEnable = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[123], BitMaskPosition.PositionLen31));

                    // The mode change touches two bytes, so the binary view is told about both 122
                    // and 123. Bound controls get a single StepCounterMode change.
                    if (UpdateControl) OnPropertyChanged("StepCounterMode");
                    else if (BinaryViewUpdateEvent != null)
                    {
                        BinaryViewUpdateEvent(122);
                        BinaryViewUpdateEvent(123);
                    }
                }
            }
        }
        /*-------------------------
        ----Interrupt INT1 Control
        -------------------------*/
        public bool InterruptConfigInt1EdgeControl
        {
            get
            {
                return bInterruptConfigInt1EdgeControl;
            }
            set
            {              
                bInterruptConfigInt1EdgeControl = value;
                // The edge-control text is refreshed only inside the shadow branch. The open-drain
                // and direction setters further down refresh their text before the check.
                if (_shadowMemoryMap)
                {
                    // Register 83 is shared by eight properties. The INT1 setters use the
                    // PositionLen01, 11, 21 and 31 fields, and the INT2 setters use 41, 51, 61 and
                    // 71. Each setter merges only its own field into the current byte, and all
                    // eight report index 83.
                    _regValue[83] = BitMaskPosition.SetParamValue(_regValue[83], BitMaskPosition.PositionLen01, Convert.ToByte(value));
                    // The bool becomes index 0 or 1 into _edgeCtrl, so that table needs at least
                    // two entries.
                    Int1EdgeControlValue = _edgeCtrl[Convert.ToByte(value)];

                    if (UpdateControl) OnPropertyChanged("InterruptConfigInt1EdgeControl");
                    else if (BinaryViewUpdateEvent != null) BinaryViewUpdateEvent(83);
                }
            }
        }
        public bool InterruptConfigInt1Level
        {
            get
            {
                return bInterruptConfigInt1Level;
            }
            set
            {                
                // The level flag goes into the PositionLen11 field of register 83. Its display
                // text comes from _level at index 0 or 1, and only when the shadow map is active.
                bInterruptConfigInt1Level = value;
                if (_shadowMemoryMap)
                {
                    _regValue[83] = BitMaskPosition.SetParamValue(_regValue[83], BitMaskPosition.PositionLen11, Convert.ToByte(value));
                    Int1EdgeLevelValue = _level[Convert.ToByte(value)];

                    if (UpdateControl) OnPropertyChanged("InterruptConfigInt1Level");
                    else if (BinaryViewUpdateEvent != null) BinaryViewUpdateEvent(83);
                }
            }
        }
        public bool InterruptConfigInt1OpenDrain
        {
            get
            {
                return bInterruptConfigInt1OpenDrain;
            }
            set
            {                
                bInterruptConfigInt1OpenDrain = value;
                // Int1ODValue is looked up from _od before the shadow check, so the text follows
                // the flag even when the register is not written.
                Int1ODValue = _od[Convert.ToByte(value)];

                if (_shadowMemoryMap)
                {
                    _regValue[83] = BitMaskPosition.SetParamValue(_regValue[83], BitMaskPosition.PositionLen21, Convert.ToByte(value));

                    if (UpdateControl) OnPropertyChanged("InterruptConfigInt1OpenDrain");
                    else if (BinaryViewUpdateEvent != null) BinaryViewUpdateEvent(83);
                }
            }
        }
        public bool InterruptConfigInt1Direction
        {
            get
            {
                return bInterruptConfigInt1Direction;
            }
            set
            {
                bInterruptConfigInt1Direction = value;
                // As with open-drain, the direction text from _direction at index 0 or 1 is
                // refreshed whether or not _shadowMemoryMap is set.
                Int1DirLevelValue = _direction[Convert.ToByte(value)];
                if (_shadowMemoryMap)
                {
                    // The INT1 direction bit takes the PositionLen31 field, the last of the four
                    // INT1 fields in register 83.
                    _regValue[83] = BitMaskPosition.SetParamValue(_regValue[83], BitMaskPosition.PositionLen31, Convert.ToByte(value));

                    if (UpdateControl) OnPropertyChanged("InterruptConfigInt1Direction");
                    else if (BinaryViewUpdateEvent != null) BinaryViewUpdateEvent(83);
                }
            }
        }
        /*-------------------------
        ----Interrupt INT2 Control
        -------------------------*/
        public bool InterruptConfigInt2EdgeControl
        {
            get
            {
                return bInterruptConfigInt2EdgeControl;
            }
            set
            {              
                // This mirrors the INT1 edge-control setter but uses the PositionLen41 field of
                // the same register 83. It stores its text in Int2EdgeControlValue from the same
                // _edgeCtrl table.
                bInterruptConfigInt2EdgeControl = value;
                if (_shadowMemoryMap)
                {
                    _regValue[83] = BitMaskPosition.SetParamValue(_regValue[83], BitMaskPosition.PositionLen41, Convert.ToByte(value));
                    Int2EdgeControlValue = _edgeCtrl[Convert.ToByte(value)];

                    if (UpdateControl) OnPropertyChanged("InterruptConfigInt2EdgeControl");
                    else if (BinaryViewUpdateEvent != null) BinaryViewUpdateEvent(83);
                }
            }
        }
        public bool InterruptConfigInt2Level
        {
            get
            {
                return bInterruptConfigInt2Level;
            }
            set
            {
                // The INT2 level bit goes into PositionLen51 of register 83, and its text comes
                // from _level like the INT1 level text.
                bInterruptConfigInt2Level = value;
                if (_shadowMemoryMap)
                {
                    _regValue[83] = BitMaskPosition.SetParamValue(_regValue[83], BitMaskPosition.PositionLen51, Convert.ToByte(value));
                    Int2EdgeLevelValue = _level[Convert.ToByte(value)];

                    if (UpdateControl) OnPropertyChanged("InterruptConfigInt2Level");
                    else if (BinaryViewUpdateEvent != null) BinaryViewUpdateEvent(83);
                }
            }
        }
        public bool InterruptConfigInt2OpenDrain
        {
            get
            {
                return bInterruptConfigInt2OpenDrain;
            }
            set
            {
                // Int2ODValue is set before the shadow check, the same way as the INT1 open-drain
                // text.
                bInterruptConfigInt2OpenDrain = value;
                Int2ODValue = _od[Convert.ToByte(value)];
                if (_shadowMemoryMap)
                {
                    _regValue[83] = BitMaskPosition.SetParamValue(_regValue[83], BitMaskPosition.PositionLen61, Convert.ToByte(value));

                    if (UpdateControl) OnPropertyChanged("InterruptConfigInt2OpenDrain");
                    else if (BinaryViewUpdateEvent != null) BinaryViewUpdateEvent(83);
                }
            }
        }
        public bool InterruptConfigInt2Direction
        {
            get
            {
                return bInterruptConfigInt2Direction;
            }
            set
            {
                // Int2DirLevelValue is refreshed unconditionally, then the bit goes into
                // PositionLen71, the highest INT2 field of register 83.
                bInterruptConfigInt2Direction = value;
                Int2DirLevelValue = _direction[Convert.ToByte(value)];
                if (_shadowMemoryMap)
                {
                    _regValue[83] = BitMaskPosition.SetParamValue(_regValue[83], BitMaskPosition.PositionLen71, Convert.ToByte(value));

                    if (UpdateControl) OnPropertyChanged("InterruptConfigInt2Direction");
                    else if (BinaryViewUpdateEvent != null) BinaryViewUpdateEvent(83);
                }
            }
        }
        public byte InterruptMode
        {
            get
            {
                return byInterruptMode;
            }
            set
            {
                // The raw byte is written into the PositionLen04 field of register 84 without
                // conversion.
                byInterruptMode = value;
                if (_shadowMemoryMap)
                {
                    _regValue[84] = BitMaskPosition.SetParamValue(_regValue[84], BitMaskPosition.PositionLen04, value);
                    // The same byte indexes _intlatchString, so it must be smaller than that
                    // array's length. The register byte is written before this lookup. An index
                    // that is too large still leaves _regValue[84] changed, then the lookup throws
                    // and no notification is sent.
                    IntLatchValue = _intlatchString[value];

                    if (UpdateControl) OnPropertyChanged("InterruptMode");
                    else if (BinaryViewUpdateEvent != null) BinaryViewUpdateEvent(84);
                }
            }
        }
        /*-------------------------
        ----Interrupt INT1 Mapping
        -------------------------*/
        public bool InterruptMapInt1LowG
        {
            get
            {
                return bInterruptMapInt1LowG;
            }
            set
            {
                // The eight INT1 mapping flags share register 85, one field each, from
                // PositionLen01 for this one up to PositionLen71 for InterruptMapInt1Flat. They
                // all report index 85.
                bInterruptMapInt1LowG = value;
                if (_shadowMemoryMap)
                {
                    _regValue[85] = BitMaskPosition.SetParamValue(_regValue[85], BitMaskPosition.PositionLen01, Convert.ToByte(value));

                    if (UpdateControl) OnPropertyChanged("InterruptMapInt1LowG");
                    else if (BinaryViewUpdateEvent != null) BinaryViewUpdateEvent(85);
                }
            }
        }
        public bool InterruptMapInt1HighG
        {
            get
            {
                return bInterruptMapInt1HighG;
            }
            set
            {
                bInterruptMapInt1HighG = value;
                if (_shadowMemoryMap)
                {
                    _regValue[85] = BitMaskPosition.SetParamValue(_regValue[85], BitMaskPosition.PositionLen11, Convert.ToByte(value));

                    if (UpdateControl) OnPropertyChanged("InterruptMapInt1HighG");
                    else if (BinaryViewUpdateEvent != null) BinaryViewUpdateEvent(85);
                }
            }
        }
        public bool InterruptMapInt1AnyMotion
        {
            get
            {
                return bInterruptMapInt1AnyMotion;
            }
            set
            {
                // The any-motion flag takes the PositionLen21 field of register 85, between high-g
                // and no-motion.
                bInterruptMapInt1AnyMotion = value;
                if (_shadowMemoryMap)
                {
                    _regValue[85] = BitMaskPosition.SetParamValue(_regValue[85], BitMaskPosition.PositionLen21, Convert.ToByte(value));

                    if (UpdateControl) OnPropertyChanged("InterruptMapInt1AnyMotion");
                    else if (BinaryViewUpdateEvent != null) BinaryViewUpdateEvent(85);
                }
            }
        }
        public bool InterruptMapInt1NoMotion
        {
            get
            {
                return bInterruptMapInt1NoMotion;
            }
            set
            {
                bInterruptMapInt1NoMotion = value;
                if (_shadowMemoryMap)
                {
                    _regValue[85] = BitMaskPosition.SetParamValue(_regValue[85], BitMaskPosition.PositionLen31, Convert.ToByte(value));

                    if (UpdateControl) OnPropertyChanged("InterruptMapInt1NoMotion");
                    else if (BinaryViewUpdateEvent != null) BinaryViewUpdateEvent(85);
                }
            }
        }
        public bool InterruptMapInt1DoubleTap
        {
            get
            {
                return bInterruptMapInt1DoubleTap;
            }
            set
            {
                bInterruptMapInt1DoubleTap = value;
                if (_shadowMemoryMap)
                {
                    _regValue[85] = BitMaskPosition.SetParamValue(_regValue[85], BitMaskPosition.PositionLen41, Convert.ToByte(value));

                    if (UpdateControl) OnPropertyChanged("InterruptMapInt1DoubleTap");
                    else if (BinaryViewUpdateEvent != null) BinaryViewUpdateEvent(85);
                }
            }
        }
        public bool InterruptMapInt1SingleTap
        {
            get
            {
                return bInterruptMapInt1SingleTap;
            }
            set
            {
                // Single-tap uses PositionLen51 of register 85, the field next to double-tap.
                bInterruptMapInt1SingleTap = value;
                if (_shadowMemoryMap)
                {
                    _regValue[85] = BitMaskPosition.SetParamValue(_regValue[85], BitMaskPosition.PositionLen51, Convert.ToByte(value));

                    if (UpdateControl) OnPropertyChanged("InterruptMapInt1SingleTap");
                    else if (BinaryViewUpdateEvent != null) BinaryViewUpdateEvent(85);
                }
            }
        }
        public bool InterruptMapInt1Orientation
        {
            get
            {
                return bInterruptMapInt1Orientation;
            }
            set
            {
                bInterruptMapInt1Orientation = value;
                if (_shadowMemoryMap)
                {
                    _regValue[85] = BitMaskPosition.SetParamValue(_regValue[85], BitMaskPosition.PositionLen61, Convert.ToByte(value));

                    if (UpdateControl) OnPropertyChanged("InterruptMapInt1Orientation");
                    else if (BinaryViewUpdateEvent != null) BinaryViewUpdateEvent(85);
                }
            }
        }
        public bool InterruptMapInt1Flat
        {
            get
            {
                return bInterruptMapInt1Flat;
            }
            set
            {
                bInterruptMapInt1Flat = value;
                if (_shadowMemoryMap)
                {
                    _regValue[85] = BitMaskPosition.SetParamValue(_regValue[85], BitMaskPosition.PositionLen71, Convert.ToByte(value));

                    if (UpdateControl) OnPropertyChanged("InterruptMapInt1Flat");
                    else if (BinaryViewUpdateEvent != null) BinaryViewUpdateEvent(85);
                }
            }
        }
        /*-------------------------
        ----Interrupt INT2 Mapping
        -------------------------*/
        public bool InterruptMapInt2PMU
        {
            get
            {
                return bInterruptMapInt2PMU;
            }
            set
            {
                // Register 86 mixes both pins. The INT2 PMU, FIFO-full, watermark and data-ready
                // flags use PositionLen01 to PositionLen31. The matching INT1 flags further down
                // use PositionLen41 to PositionLen71 of the same byte, not register 85.
                bInterruptMapInt2PMU = value;
                if (_shadowMemoryMap)
                {
                    _regValue[86] = BitMaskPosition.SetParamValue(_regValue[86], BitMaskPosition.PositionLen01, Convert.ToByte(value));

                    if (UpdateControl) OnPropertyChanged("InterruptMapInt2PMU");
                    else if (BinaryViewUpdateEvent != null) BinaryViewUpdateEvent(86);
                }
            }
        }
        public bool InterruptMapInt2FifoFull
        {
            get
            {
                return bInterruptMapInt2FifoFull;
            }
            set
            {
                bInterruptMapInt2FifoFull = value;
                if (_shadowMemoryMap)
                {
                    _regValue[86] = BitMaskPosition.SetParamValue(_regValue[86], BitMaskPosition.PositionLen11, Convert.ToByte(value));

                    if (UpdateControl) OnPropertyChanged("InterruptMapInt2FifoFull");
                    else if (BinaryViewUpdateEvent != null) BinaryViewUpdateEvent(86);
                }
            }
        }
        public bool InterruptMapInt2FifoWatermark
        {
            get
            {
                return bInterruptMapInt2FifoWatermark;
            }
            set
            {
                bInterruptMapInt2FifoWatermark = value;
                if (_shadowMemoryMap)
                {
                    _regValue[86] = BitMaskPosition.SetParamValue(_regValue[86], BitMaskPosition.PositionLen21, Convert.ToByte(value));

                    if (UpdateControl) OnPropertyChanged("InterruptMapInt2FifoWatermark");
                    else if (BinaryViewUpdateEvent != null) BinaryViewUpdateEvent(86);
                }
            }
        }
        public bool InterruptMapInt2DataReady
        {
            get
            {
                return bInterruptMapInt2DataReady;
            }
            set
            {
                bInterruptMapInt2DataReady = value;
                if (_shadowMemoryMap)
                {
                    _regValue[86] = BitMaskPosition.SetParamValue(_regValue[86], BitMaskPosition.PositionLen31, Convert.ToByte(value));

                    if (UpdateControl) OnPropertyChanged("InterruptMapInt2DataReady");
                    else if (BinaryViewUpdateEvent != null) BinaryViewUpdateEvent(86);
                }
            }
        }
        public bool InterruptMapInt1PMU
        {
            get
            {
                return bInterruptMapInt1PMU;
            }
            set
            {
                // Although this flag belongs to INT1, it writes register 86, field PositionLen41,
                // and reports index 86.
                bInterruptMapInt1PMU = value;
                if (_shadowMemoryMap)
                {
                    _regValue[86] = BitMaskPosition.SetParamValue(_regValue[86], BitMaskPosition.PositionLen41, Convert.ToByte(value));

                    if (UpdateControl) OnPropertyChanged("InterruptMapInt1PMU");
                    else if (BinaryViewUpdateEvent != null) BinaryViewUpdateEvent(86);
                }
            }
        }
        public bool InterruptMapInt1FifoFull
        {
            get
            {
                return bInterruptMapInt1FifoFull;
            }
            set
            {
                bInterruptMapInt1FifoFull = value;
                if (_shadowMemoryMap)
                {
                    _regValue[86] = BitMaskPosition.SetParamValue(_regValue[86], BitMaskPosition.PositionLen51, Convert.ToByte(value));

                    if (UpdateControl) OnPropertyChanged("InterruptMapInt1FifoFull");
                    else if (BinaryViewUpdateEvent != null) BinaryViewUpdateEvent(86);
                }
            }
        }
        public bool InterruptMapInt1FifoWatermark
        {
            get
            {
                return bInterruptMapInt1FifoWatermark;
            }
            set
            {
                bInterruptMapInt1FifoWatermark = value;
                if (_shadowMemoryMap)
                {
                    _regValue[86] = BitMaskPosition.SetParamValue(_regValue[86], BitMaskPosition.PositionLen61, Convert.ToByte(value));

                    if (UpdateControl) OnPropertyChanged("InterruptMapInt1FifoWatermark");
                    else if (BinaryViewUpdateEvent != null) BinaryViewUpdateEvent(86);
                }
            }
        }
        public bool InterruptMapInt1DataReady
        {
            get
            {
                return bInterruptMapInt1DataReady;
            }
            set
            {
                // InterruptMapInt1DataReady takes PositionLen71, the top field of register 86.
                bInterruptMapInt1DataReady = value;
                if (_shadowMemoryMap)
                {
                    _regValue[86] = BitMaskPosition.SetParamValue(_regValue[86], BitMaskPosition.PositionLen71, Convert.ToByte(value));

                    if (UpdateControl) OnPropertyChanged("InterruptMapInt1DataReady");
                    else if (BinaryViewUpdateEvent != null) BinaryViewUpdateEvent(86);
                }
            }
        }
        public bool InterruptMapInt2LowG
        {
            get
            {
                return bInterruptMapInt2LowG;
            }
            set
            {
                // Register 87 holds the INT2 counterparts of the register-85 flags, in the same
                // field order. Low-g is at PositionLen01 and flat is at PositionLen71, and all of
                // them report index 87.
                bInterruptMapInt2LowG = value;
                if (_shadowMemoryMap)
                {
                    _regValue[87] = BitMaskPosition.SetParamValue(_regValue[87], BitMaskPosition.PositionLen01, Convert.ToByte(value));

                    if (UpdateControl) OnPropertyChanged("InterruptMapInt2LowG");
                    else if (BinaryViewUpdateEvent != null) BinaryViewUpdateEvent(87);
                }
            }
        }
        public bool InterruptMapInt2HighG
        {
            get
            {
                return bInterruptMapInt2HighG;
            }
            set
            {
                bInterruptMapInt2HighG = value;
                if (_shadowMemoryMap)
                {
                    _regValue[87] = BitMaskPosition.SetParamValue(_regValue[87], BitMaskPosition.PositionLen11, Convert.ToByte(value));

                    if (UpdateControl) OnPropertyChanged("InterruptMapInt2HighG");
                    else if (BinaryViewUpdateEvent != null) BinaryViewUpdateEvent(87);
                }
            }
        }
        public bool InterruptMapInt2AnyMotion
        {
            get
            {
                return bInterruptMapInt2AnyMotion;
            }
            set
            {
                bInterruptMapInt2AnyMotion = value;
                if (_shadowMemoryMap)
                {
                    _regValue[87] = BitMaskPosition.SetParamValue(_regValue[87], BitMaskPosition.PositionLen21, Convert.ToByte(value));

                    if (UpdateControl) OnPropertyChanged("InterruptMapInt2AnyMotion");
                    else if (BinaryViewUpdateEvent != null) BinaryViewUpdateEvent(87);
                }
            }
        }
        public bool InterruptMapInt2NoMotion
        {
            get
            {
                return bInterruptMapInt2NoMotion;
            }
            set
            {
                bInterruptMapInt2NoMotion = value;
                if (_shadowMemoryMap)
                {
                    _regValue[87] = BitMaskPosition.SetParamValue(_regValue[87], BitMaskPosition.PositionLen31, Convert.ToByte(value));

                    if (UpdateControl) OnPropertyChanged("InterruptMapInt2NoMotion");
                    else if (BinaryViewUpdateEvent != null) BinaryViewUpdateEvent(87);
                }
            }
        }
        public bool InterruptMapInt2DoubleTap
        {
            get
            {
                return bInterruptMapInt2DoubleTap;
            }
            set
            {
                // Double-tap for INT2 uses PositionLen41 of register 87, the same position as the
                // INT1 double-tap in register 85.
                bInterruptMapInt2DoubleTap = value;
                if (_shadowMemoryMap)
                {
                    _regValue[87] = BitMaskPosition.SetParamValue(_regValue[87], BitMaskPosition.PositionLen41, Convert.ToByte(value));

                    if (UpdateControl) OnPropertyChanged("InterruptMapInt2DoubleTap");
                    else if (BinaryViewUpdateEvent != null) BinaryViewUpdateEvent(87);
                }
            }
        }
        public bool InterruptMapInt2SingleTap
        {
            get
            {
                return bInterruptMapInt2SingleTap;
            }
            set
            {
                bInterruptMapInt2SingleTap = value;
                if (_shadowMemoryMap)
                {
                    _regValue[87] = BitMaskPosition.SetParamValue(_regValue[87], BitMaskPosition.PositionLen51, Convert.ToByte(value));

                    if (UpdateControl) OnPropertyChanged("InterruptMapInt2SingleTap");
                    else if (BinaryViewUpdateEvent != null) BinaryViewUpdateEvent(87);
                }
            }
        }
        public bool InterruptMapInt2Orientation
        {
            get
            {
                return bInterruptMapInt2Orientation;
            }
            set
            {
                bInterruptMapInt2Orientation = value;
                if (_shadowMemoryMap)
                {
                    _regValue[87] = BitMaskPosition.SetParamValue(_regValue[87], BitMaskPosition.PositionLen61, Convert.ToByte(value));

                    if (UpdateControl) OnPropertyChanged("InterruptMapInt2Orientation");
                    else if (BinaryViewUpdateEvent != null) BinaryViewUpdateEvent(87);
                }
            }
        }
        public bool InterruptMapInt2Flat
        {
            get
            {
                return bInterruptMapInt2Flat;
            }
            set
            {
                bInterruptMapInt2Flat = value;
                if (_shadowMemoryMap)
                {
                    _regValue[87] = BitMaskPosition.SetParamValue(_regValue[87], BitMaskPosition.PositionLen71, Convert.ToByte(value));

                    if (UpdateControl) OnPropertyChanged("InterruptMapInt2Flat");
                    else if (BinaryViewUpdateEvent != null) BinaryViewUpdateEvent(87);
                }
            }
        }

        /*-------------------------
        ----Interrupt Data Control
        -------------------------*/
        public byte InterruptDataTapDownsampling
        {
            get
            {
                return byInterruptDataTapDownsampling;
            }
            set
            {
                // The downsampling byte goes into the PositionLen03 field of register 88, shared
                // with the tap source and the low/high fields.
                byInterruptDataTapDownsampling = value;
                if (_shadowMemoryMap)
                {
                    _regValue[88] = BitMaskPosition.SetParamValue(_regValue[88], BitMaskPosition.PositionLen03, value);
                    // The text is 2 raised to the byte, computed with Math.Pow in double. For
                    // example, 0 gives "1", 3 gives "8" and 7 gives "128".
                    TapDownValue = Math.Pow(2, value).ToString();

                    if (UpdateControl) OnPropertyChanged("InterruptDataTapDownsampling");
                    else if (BinaryViewUpdateEvent != null) BinaryViewUpdateEvent(88);
                }
            }
        }
        public bool InterruptDataTapSource
        {
            get
            {
                return bInterruptDataTapSource;
            }
            set
            {
                // The tap source flag sits in PositionLen31 of register 88, above the tap
                // downsampling field.
                bInterruptDataTapSource = value;
                if (_shadowMemoryMap)
                {
                    _regValue[88] = BitMaskPosition.SetParamValue(_regValue[88], BitMaskPosition.PositionLen31, Convert.ToByte(value));

                    if (UpdateControl) OnPropertyChanged("InterruptDataTapSource");
                    else if (BinaryViewUpdateEvent != null) BinaryViewUpdateEvent(88);
                }
            }
        }
        public byte InterruptDataLowHighDownsampling
        {
            get
            {
                return byInterruptDataLowHighDownsampling;
            }
            set
            {
                byInterruptDataLowHighDownsampling = value;
                if (_shadowMemoryMap)
                {
                    // The low/high downsampling byte uses the PositionLen43 field of register 88.
                    // Its display text follows the same power-of-two rule, so 2 gives "4".
                    _regValue[88] = BitMaskPosition.SetParamValue(_regValue[88], BitMaskPosition.PositionLen43, value);
                    LowHighValue = Math.Pow(2, value).ToString();

                    if (UpdateControl) OnPropertyChanged("InterruptDataLowHighDownsampling");
                    else if (BinaryViewUpdateEvent != null) BinaryViewUpdateEvent(88);
                }
            }
        }
        public bool InterruptDataLowHighSource
        {
            get
            {
                return bInterruptDataLowHighSource;
            }
            set
            {
                // The low/high source flag writes PositionLen71 of register 88. All four
                // register-88 setters report index 88.
                bInterruptDataLowHighSource = value;
                if (_shadowMemoryMap)
                {
                    _regValue[88] = BitMaskPosition.SetParamValue(_regValue[88], BitMaskPosition.PositionLen71, Convert.ToByte(value));

                    if (UpdateControl) OnPropertyChanged("InterruptDataLowHighSource");
                    else if (BinaryViewUpdateEvent != null) BinaryViewUpdateEvent(88);
                }
            }
        }
        public byte InterruptDataPludDownSampling
        {
            get
            {
                return byInterruptDataPludDownSampling;
            }
            set
            {
                byInterruptDataPludDownSampling = value;
                if (_shadowMemoryMap)
                {
                    // Register 89 holds this downsampling field at PositionLen03 and the
                    // any-motion source bit at PositionLen71. PludDownValue is 2 to the power of
                    // the byte, so 5 gives "32".
                    _regValue[89] = BitMaskPosition.SetParamValue(_regValue[89], BitMaskPosition.PositionLen03, value);
                    PludDownValue = Math.Pow(2, value).ToString();

                    if (UpdateControl) OnPropertyChanged("InterruptDataPludDownSampling");
                    else if (BinaryViewUpdateEvent != null) BinaryViewUpdateEvent(89);
                }
            }
        }
        public bool InterruptDataAnymotionSource
        {
            get
            {
                return bInterruptDataAnymotionSource;
            }
            set
            {
                // The any-motion source flag shares register 89 with the downsampling field above
                // and reports index 89.
                bInterruptDataAnymotionSource = value;
                if (_shadowMemoryMap)
                {
                    _regValue[89] = BitMaskPosition.SetParamValue(_regValue[89], BitMaskPosition.PositionLen71, Convert.ToByte(value));

                    if (UpdateControl) OnPropertyChanged("InterruptDataAnymotionSource");
                    else if (BinaryViewUpdateEvent != null) BinaryViewUpdateEvent(89);
                }
            }
        }

        /*------------------------
        ---- Low-G Interrupt 
        ------------------------*/
        public byte InterruptLowGDelayTime
        {
            get
            {
                return byInterruptLowGDelayTime;
            }
            set
            {
                // The delay byte fills register 90 through PositionLen08, and the delay text is
                // derived from that byte.
                byInterruptLowGDelayTime = value;
                if (_shadowMemoryMap)
                {
                    _regValue[90] = BitMaskPosition.SetParamValue(_regValue[90], BitMaskPosition.PositionLen08, value);
                    // The duration is (value + 1) × 2.5 ms. The int sum is widened to double by
                    // the 2.5 factor, so 0 gives "2.5 ms", 19 gives "50 ms" and 255 gives "640
                    // ms".
                    LowGDuration = (((value + 1) * 2.5).ToString()) + " ms";

                    if (UpdateControl) OnPropertyChanged("InterruptLowGDelayTime");
                    else if (BinaryViewUpdateEvent != null) BinaryViewUpdateEvent(90);
                }
            }
        }
        public byte InterruptLowGThreshold
        {
            get
            {
                return byInterruptLowGThreshold;
            }
            set
            {
                // The threshold byte goes to register 91 through PositionLen08, and a separate
                // text rule applies at zero.
                byInterruptLowGThreshold = value;
                if (_shadowMemoryMap)
                {
                    _regValue[91] = BitMaskPosition.SetParamValue(_regValue[91], BitMaskPosition.PositionLen08, value);
                    // Zero does not map to 0 mg; it has the fixed text "3.91 mg". Any other value
                    // is multiplied by 7.81, so 1 gives "7.81 mg" and 2 gives roughly 15.62 mg,
                    // formatted by double.ToString.
                    if (value == 0) LowGThreshold = "3.91 mg";
                    else LowGThreshold = ((value * 7.81).ToString()) + " mg";

                    if (UpdateControl) OnPropertyChanged("InterruptLowGThreshold");
                    else if (BinaryViewUpdateEvent != null) BinaryViewUpdateEvent(91);
                }
            }
        }
        public byte InterruptLowGHysteresis
        {
            get
            {
                return byInterruptLowGHysteresis;
            }
            set
            {
                // Register 92 is shared by LowGHysteresis (PositionLen02), InterruptLowGMode
                // (PositionLen21) and InterruptHighGHysteresis (PositionLen62). All three report
                // index 92.
                byInterruptLowGHysteresis = value;
                if (_shadowMemoryMap)
                {
                    _regValue[92] = BitMaskPosition.SetParamValue(_regValue[92], BitMaskPosition.PositionLen02, value);
                    // The hysteresis text is the byte times 125 mg with integer arithmetic, so 2
                    // gives "250 mg".
                    LowGHysteresis = (value * 125).ToString() + " mg";

                    if (UpdateControl) OnPropertyChanged("InterruptLowGHysteresis");
                    else if (BinaryViewUpdateEvent != null) BinaryViewUpdateEvent(92);
                }
            }
        }
        public bool InterruptLowGMode
        {
            get
            {
                return bInterruptLowGMode;
            }
            set
            {
                bInterruptLowGMode = value;
                // The mode text is chosen from _lowModeString at index 0 or 1 before the shadow
                // check, so it changes even when register 92 is left alone.
                LowGMode = _lowModeString[Convert.ToByte(value)];

                if (_shadowMemoryMap)
                {
                    _regValue[92] = BitMaskPosition.SetParamValue(_regValue[92], BitMaskPosition.PositionLen21, Convert.ToByte(value));

                    if (UpdateControl) OnPropertyChanged("InterruptLowGMode");
                    else if (BinaryViewUpdateEvent != null) BinaryViewUpdateEvent(92);
                }
            }
        }
        /*------------------------
        ---- High-G Interrupt 
        ------------------------*/
        public byte InterruptHighGHysteresis
        {
            get
            {
                return byInterruptHighGHysteresis;
            }
            set
            {
                // Unlike the low-g hysteresis, the text here depends on AccelRange and is computed
                // only when the shadow map is active.
                byInterruptHighGHysteresis = value;

                
                if (_shadowMemoryMap)
                {
                    _regValue[92] = BitMaskPosition.SetParamValue(_regValue[92], BitMaskPosition.PositionLen62, value);
                    // The step per count depends on AccelRange read at this moment: 3 gives 125
                    // mg, 5 gives 250, 8 gives 500 and 12 gives 1000. For example, range 8 with
                    // value 2 gives "1000 mg". Any other AccelRange leaves HighGHysteresis at its
                    // previous text. Nothing in this setter recomputes the text if AccelRange
                    // changes later.
                    if (AccelRange == 3) HighGHysteresis = (value * 125).ToString() + " mg";
                    else if (AccelRange == 5) HighGHysteresis = (value * 250).ToString() + " mg";
                    else if (AccelRange == 8) HighGHysteresis = (value * 500).ToString() + " mg";
                    else if (AccelRange == 12) HighGHysteresis = (value * 1000).ToString() + " mg";

                    // Like the low-g setters, this one reports register 92, so the binary view
                    // refreshes the byte all three fields share.
                    if (UpdateControl) OnPropertyChanged("InterruptHighGHysteresis");
                    else if (BinaryViewUpdateEvent != null) BinaryViewUpdateEvent(92);
                }
            }
        }
    }
}
