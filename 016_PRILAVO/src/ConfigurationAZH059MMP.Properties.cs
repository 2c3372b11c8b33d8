/*
 * Backs a sensor configuration view with typed properties, each tied to bits of one byte in the
 * _regValue register mirror at a fixed index from 93 to 112. Every setter first stores its backing
 * field. When _shadowMemoryMap is set, the setter packs its bits into the mirror through
 * BitMaskPosition.SetParamValue and may refresh a display string, either computed from the value
 * and AccelRange or looked up in a string table. It then raises PropertyChanged if UpdateControl
 * is set, or otherwise reports the register index to BinaryViewUpdateEvent. Several properties
 * share one register byte, so their writes land in the same mirror entry. The self-test setters
 * also have a direct path: without the shadow map they compute the register byte and, if
 * TransmitToBoard is set, send it through oCAAZH059.
 */
using GarmeZo;
using System;
using System.ComponentModel;
using System.Globalization;

namespace PrilaVo
{
    public partial class CAAZH059MMP : INotifyPropertyChanged
    {
        public byte InterruptHighGDelayTime
        {
            get
            {
                return byInterruptHighGDelayTime;
            }
            set
            {
                // The backing field is stored before the _shadowMemoryMap check, so the getter
                // reflects every assignment even when the register mirror and display text are
                // left untouched.
                byInterruptHighGDelayTime = value;
                // Only in shadow-memory mode is _regValue[93] rewritten and the derived text
                // refreshed; with the flag off this setter raises no notification at all.
                if (_shadowMemoryMap)
                {
                    _regValue[93] = BitMaskPosition.SetParamValue(_regValue[93], BitMaskPosition.PositionLen08, value);
                    // The duration text is (value + 1) × 2.5 followed by " ms": value 9 gives 10 ×
                    // 2.5 = 25, shown as "25 ms". double.ToString follows the current culture, so
                    // a fractional result such as value 0 (2.5) uses that culture's decimal
                    // separator.
                    HighGDuration = ((value + 1) * 2.5).ToString() + " ms";
                    // With UpdateControl set, listeners get PropertyChanged under the property's
                    // own name; otherwise the register index 93 goes to BinaryViewUpdateEvent, and
                    // nothing fires when that has no subscribers.
                    if (UpdateControl)
                        OnPropertyChanged("InterruptHighGDelayTime");
                    else
                        if (BinaryViewUpdateEvent != null)
                        BinaryViewUpdateEvent(93);
                }
            }
        }

        public byte InterruptHighGThreshold
        {
            get
            {
                return byInterruptHighGThreshold;
            }
            set
            {
                byInterruptHighGThreshold = value;
                if (_shadowMemoryMap)
                {
                    _regValue[94] = BitMaskPosition.SetParamValue(_regValue[94], BitMaskPosition.PositionLen08, value);

                    // Zero is special-cased with fixed strings rather than the multiplier formula,
                    // which would give "0 mg"; for nonzero values the per-step size grows as
                    // AccelRange steps through 3, 5, 8 and 12.
                    if (value == 0)
                    {
                        // An AccelRange other than 3, 5, 8 or 12 matches no branch, so
                        // HighGThreshold keeps whatever text it held before.
                        if (AccelRange == 3) HighGThreshold = ("3.91 mg");
                        else if (AccelRange == 5) HighGThreshold = ("7.81 mg");
                        else if (AccelRange == 8) HighGThreshold = ("15.63 mg");
                        else if (AccelRange == 12) HighGThreshold = ("31.25 mg");
                    }
                    else
                    {
                        // Example: value 4 with AccelRange 3 yields 4 × 7.81 = 31.24, shown as
                        // "31.24 mg"; value 255 with AccelRange 12 yields 255 × 62.5 = "15937.5
                        // mg".
                        if (AccelRange == 3) HighGThreshold = (value * 7.81) + " mg";
                        else if (AccelRange == 5) HighGThreshold = (value * 15.63) + " mg";
                        else if (AccelRange == 8) HighGThreshold = (value * 31.25) + " mg";
                        else if (AccelRange == 12) HighGThreshold = (value * 62.5) + " mg";
                    }
                    if (UpdateControl)
                        OnPropertyChanged("InterruptHighGThreshold");
                    else
                        if (BinaryViewUpdateEvent != null)
                        BinaryViewUpdateEvent(94);
                }
            }
        }

        public byte InterruptAnyMotionDuration
        {
            get
            {
                return byInterruptAnyMotionDuration;
            }
            set
            {
                byInterruptAnyMotionDuration = value;
                if (_shadowMemoryMap)
                {
                    // This property and InterruptSlowNoMotionDuration both write into
                    // _regValue[95], each passing the current byte through SetParamValue with its
                    // own position constant, and both report index 95 to the binary view.
                    _regValue[95] = BitMaskPosition.SetParamValue(_regValue[95], BitMaskPosition.PositionLen02, value);
                    // The shown count is value + 1, so 0 reads "1" and 3 reads "4".
                    AnyMotionDurationValue = (value + 1).ToString();
                    if (UpdateControl)
                        OnPropertyChanged("InterruptAnyMotionDuration");
                    else
                        if (BinaryViewUpdateEvent != null)
                        BinaryViewUpdateEvent(95);
                }
            }
        }
        public byte InterruptSlowNoMotionDuration
        {
            get
            {
                return byInterruptSlowNoMotionDuration;
            }
            set
            {
                byInterruptSlowNoMotionDuration = value;
                if (_shadowMemoryMap)
                {
                    // The same register byte as InterruptAnyMotionDuration is updated here, but
                    // with PositionLen26.
                    _regValue[95] = BitMaskPosition.SetParamValue(_regValue[95], BitMaskPosition.PositionLen26, value);

                    // The duration text is decoded according to InterruptSlowNoMotionSelect as it
                    // stands when this setter runs. The select setter only changes
                    // SlowSelectionValue, so switching modes later leaves this text unchanged
                    // until the duration is set again.
                    if (!InterruptSlowNoMotionSelect)
                    {
                        // Slow-motion mode uses only the two low bits: value 0x07 gives tmp 3 and
                        // the text "4".
                        byte tmp = (byte)(byInterruptSlowNoMotionDuration & 0x03);
                        SlowDurationValue = (tmp + 1).ToString();
                    }
                    else
                    {
                        // No-motion mode takes bits 4 and 5 as a selector, shifted down to the
                        // range 0–3, and the low four bits as A.
                        int cfg = (byte)(byInterruptSlowNoMotionDuration & 0x30);
                        cfg >>= 4;
                        byte A = (byte)(byInterruptSlowNoMotionDuration & 0x0F);
                        // Selector 0: value 0x00 gives (0 + 1) × 1.28 = "1.28 s". Selector 1:
                        // value 0x13 gives A = 3 and (3 + 5) × 5.12 = "40.96 s".
                        if (cfg == 0)
                            SlowDurationValue = ((A + 1) * 1.28).ToString() + " s";
                        else if (cfg == 1)
                            SlowDurationValue = ((A + 5) * 5.12).ToString() + " s";
                        else
                        {
                            // Selectors 2 and 3 use the low five bits, which overlap bit 4 of the
                            // selector. Value 0x25 gives B = 5 and 16 × 10.24 = "163.84 s"; value
                            // 0x35 gives B = 21 and 32 × 10.24 = "327.68 s".
                            byte B = (byte)(byInterruptSlowNoMotionDuration & 0x1F);
                            SlowDurationValue = ((B + 11) * 10.24).ToString() + " s";
                        }
                    }
                    if (UpdateControl)
                        OnPropertyChanged("InterruptSlowNoMotionDuration");
                    else
                        if (BinaryViewUpdateEvent != null)
                        BinaryViewUpdateEvent(95);
                }
            }
        }

        public byte InterruptAnyMotionThreshold
        {
            get
            {
                return byInterruptAnyMotionThreshold;
            }
            set
            {
                byInterruptAnyMotionThreshold = value;
                if (_shadowMemoryMap)
                {
                    _regValue[96] = BitMaskPosition.SetParamValue(_regValue[96], BitMaskPosition.PositionLen08, value);
                    // Same layout as the high-g threshold but with half the step per range: zero
                    // maps to a fixed string and any other value is multiplied. For example, value
                    // 2 at AccelRange 3 gives 2 × 3.91 = "7.82 mg".
                    if (value == 0)
                    {
                        if (AccelRange == 3) AnyMotionThresholdValue = ("1.95 mg");
                        else if (AccelRange == 5) AnyMotionThresholdValue = ("3.91 mg");
                        else if (AccelRange == 8) AnyMotionThresholdValue = ("7.81 mg");
                        else if (AccelRange == 12) AnyMotionThresholdValue = ("15.63 mg");
                    }
                    else
                    {
                        // The multiplication reads the backing field, which already holds value
                        // from the assignment at the top of the setter.
                        if (AccelRange == 3) AnyMotionThresholdValue = (byInterruptAnyMotionThreshold * 3.91) + " mg";
                        else if (AccelRange == 5) AnyMotionThresholdValue = (byInterruptAnyMotionThreshold * 7.81) + " mg";
                        else if (AccelRange == 8) AnyMotionThresholdValue = (byInterruptAnyMotionThreshold * 15.63) + " mg";
                        else if (AccelRange == 12) AnyMotionThresholdValue = (byInterruptAnyMotionThreshold * 31.25) + " mg";
                    }
                    if (UpdateControl)
                        OnPropertyChanged("InterruptAnyMotionThreshold");
                    else
                        if (BinaryViewUpdateEvent != null)
                        BinaryViewUpdateEvent(96);
                }
            }
        }

        public byte InterruptSlowNoMotionThreshold
        {
            get
            {
                return byInterruptSlowNoMotionThreshold;
            }
            set
            {
                byInterruptSlowNoMotionThreshold = value;
                if (_shadowMemoryMap)
                {
                    _regValue[97] = BitMaskPosition.SetParamValue(_regValue[97], BitMaskPosition.PositionLen08, value);
                    // Scaling matches InterruptAnyMotionThreshold exactly, including the zero
                    // strings and the unchanged text for an AccelRange outside 3, 5, 8 and 12; the
                    // result goes to SlowThresholdValue and register index 97.
                    if (value == 0)
                    {
                        if (AccelRange == 3) SlowThresholdValue = ("1.95 mg");
                        else if (AccelRange == 5) SlowThresholdValue = ("3.91 mg");
                        else if (AccelRange == 8) SlowThresholdValue = ("7.81 mg");
                        else if (AccelRange == 12) SlowThresholdValue = ("15.63 mg");
                    }
                    else
                    {
                        if (AccelRange == 3) SlowThresholdValue = (byInterruptSlowNoMotionThreshold * 3.91) + " mg";
                        else if (AccelRange == 5) SlowThresholdValue = (byInterruptSlowNoMotionThreshold * 7.81) + " mg";
                        else if (AccelRange == 8) SlowThresholdValue = (byInterruptSlowNoMotionThreshold * 15.63) + " mg";
                        else if (AccelRange == 12) SlowThresholdValue = (byInterruptSlowNoMotionThreshold * 31.25) + " mg";
                    }
                    if (UpdateControl)
                        OnPropertyChanged("InterruptSlowNoMotionThreshold");
                    else
                        if (BinaryViewUpdateEvent != null)
                        BinaryViewUpdateEvent(97);
                }
            }
        }

        public bool InterruptSlowNoMotionSelect
        {
            get
            {
                return bInterruptSlowNoMotionSelect;
            }
            set
            {
                bInterruptSlowNoMotionSelect = value;
                if (_shadowMemoryMap)
                {
                    // Convert.ToByte maps false to 0 and true to 1 before the bit is packed into
                    // _regValue[98] with PositionLen01.
                    _regValue[98] = BitMaskPosition.SetParamValue(_regValue[98], BitMaskPosition.PositionLen01, Convert.ToByte(value));
                    // false labels the mode "Slow motion" and true "No motion"; the same flag
                    // picks which formula InterruptSlowNoMotionDuration applies when it is next
                    // set.
                    if (!value)
                        SlowSelectionValue = "Slow motion";
                    else
                        SlowSelectionValue = "No motion";
                    if (UpdateControl)
                        OnPropertyChanged("InterruptSlowNoMotionSelect");
                    else
                        if (BinaryViewUpdateEvent != null)
                        BinaryViewUpdateEvent(98);
                }
            }
        }
        public byte InterruptTapDuration
        {
            get
            {
                return byInterruptTapDuration;
            }
            set
            {
                byInterruptTapDuration = value;
                if (_shadowMemoryMap)
                {
                    _regValue[99] = BitMaskPosition.SetParamValue(_regValue[99], BitMaskPosition.PositionLen03, value);
                    // value is used directly as the index into _tapDuration, so it must lie within
                    // that table; the text is looked up rather than calculated.
                    TapDurationValue = _tapDuration[value];
                    if (UpdateControl)
                        OnPropertyChanged("InterruptTapDuration");
                    else
                        if (BinaryViewUpdateEvent != null)
                        BinaryViewUpdateEvent(99);
                }
            }
        }
        public bool InterruptTapShock
        {
            get
            {
                return bInterruptTapShock;
            }
            set
            {
                bInterruptTapShock = value;
                if (_shadowMemoryMap)
                {
                    // Register 99 is shared by InterruptTapDuration, this flag and
                    // InterruptTapQuiet, each with its own position constant; all three report
                    // index 99.
                    _regValue[99] = BitMaskPosition.SetParamValue(_regValue[99], BitMaskPosition.PositionLen61, Convert.ToByte(value));
                    // The bool becomes 0 or 1 through Convert.ToByte, selecting the first or
                    // second entry of _tapShock.
                    TapShockValue = _tapShock[(int)Convert.ToByte(value)];
                    if (UpdateControl)
                        OnPropertyChanged("InterruptTapShock");
                    else
                        if (BinaryViewUpdateEvent != null)
                        BinaryViewUpdateEvent(99);
                }
            }
        }
        public bool InterruptTapQuiet
        {
            get
            {
                return bInterruptTapQuiet;
            }
            set
            {
                bInterruptTapQuiet = value;
                if (_shadowMemoryMap)
                {
                    _regValue[99] = BitMaskPosition.SetParamValue(_regValue[99], BitMaskPosition.PositionLen71, Convert.ToByte(value));
                    // As with the shock flag, false reads _tapQuiet[0] and true reads
                    // _tapQuiet[1].
                    TapQuietValue = _tapQuiet[(int)Convert.ToByte(value)];
                    if (UpdateControl)
                        OnPropertyChanged("InterruptTapQuiet");
                    else
                        if (BinaryViewUpdateEvent != null)
                        BinaryViewUpdateEvent(99);
                }
            }
        }
        public byte InterruptTapThreshold
        {
            get
            {
                return byInterruptTapThreshold;
            }
            set
            {
                byInterruptTapThreshold = value;
                if (_shadowMemoryMap)
                {
                    _regValue[100] = BitMaskPosition.SetParamValue(_regValue[100], BitMaskPosition.PositionLen05, value);
                    // Unlike the other thresholds there is no zero case: the step count is value +
                    // 1, so value 0 at AccelRange 3 gives "62.5 mg" and value 3 gives 4 × 62.5 =
                    // "250 mg". Any other AccelRange leaves TapThresholdValue unchanged.
                    if (AccelRange == 3) TapThresholdValue = ((byInterruptTapThreshold + 1) * 62.5) + " mg";
                    else if (AccelRange == 5) TapThresholdValue = ((byInterruptTapThreshold + 1) * 125) + " mg";
                    else if (AccelRange == 8) TapThresholdValue = ((byInterruptTapThreshold + 1) * 250) + " mg";
                    else if (AccelRange == 12) TapThresholdValue = ((byInterruptTapThreshold + 1) * 500) + " mg";
                    if (UpdateControl)
                        OnPropertyChanged("InterruptTapThreshold");
                    else
                        if (BinaryViewUpdateEvent != null)
                        BinaryViewUpdateEvent(100);
                }
            }
        }
        public byte InterruptOrientMode
        {
            get
            {
                // The getter and setter use the field byInterruptTapOrientMode, not a field named
                // after the property.
                return byInterruptTapOrientMode;
            }
            set
            {
                byInterruptTapOrientMode = value;
                if (_shadowMemoryMap)
                {
                    // Register 101 carries mode, blocking and hysteresis through PositionLen02,
                    // PositionLen22 and PositionLen44; each of the three reports index 101.
                    _regValue[101] = BitMaskPosition.SetParamValue(_regValue[101], BitMaskPosition.PositionLen02, value);
                    // value indexes _orientModeString directly and must be within that table.
                    OrientMode = _orientModeString[(int)(value)];
                    if (UpdateControl)
                        OnPropertyChanged("InterruptOrientMode");
                    else
                        if (BinaryViewUpdateEvent != null)
                        BinaryViewUpdateEvent(101);
                }
            }
        }

        public byte InterruptOrientBlocking
        {
            get
            {
                return byInterruptTapOrientBlocking;
            }
            set
            {
                byInterruptTapOrientBlocking = value;
                if (_shadowMemoryMap)
                {
                    _regValue[101] = BitMaskPosition.SetParamValue(_regValue[101], BitMaskPosition.PositionLen22, value);
                    // The display text is looked up in _orientBlockingString by value, so value
                    // must be a valid index there.
                    OrientBlocking = _orientBlockingString[(int)(value)];
                    if (UpdateControl)
                        OnPropertyChanged("InterruptOrientBlocking");
                    else
                        if (BinaryViewUpdateEvent != null)
                        BinaryViewUpdateEvent(101);
                }
            }
        }

        public byte InterruptOrientHysteresis
        {
            get
            {
                return byInterruptTapOrientHysteresis;
            }
            set
            {
                byInterruptTapOrientHysteresis = value;
                if (_shadowMemoryMap)
                {
                    _regValue[101] = BitMaskPosition.SetParamValue(_regValue[101], BitMaskPosition.PositionLen44, value);
                    // The text is value × 62.5 with " ms" appended: value 4 gives "250 ms" and
                    // value 0 gives "0 ms", formatted in the current culture.
                    OrientHysteresisValue = (value * 62.5) + " ms";
                    if (UpdateControl)
                        OnPropertyChanged("InterruptOrientHysteresis");
                    else
                        if (BinaryViewUpdateEvent != null)
                        BinaryViewUpdateEvent(101);
                }
            }
        }

        public byte InterruptOrientationBlockingAngle
        {
            get
            {
                return byInterruptOrientationBlockingAngle;
            }
            set
            {
                byInterruptOrientationBlockingAngle = value;
                if (_shadowMemoryMap)
                {
                    _regValue[102] = BitMaskPosition.SetParamValue(_regValue[102], BitMaskPosition.PositionLen06, value);
                    // The angle is atan(sqrt(value / 63)): value 63 gives atan(1), value 21 gives
                    // atan(sqrt(1/3)), and value 0 gives 0.
                    double thetaValue = Math.Atan(Math.Sqrt((double)value / 63.0));

                    // Math.Atan returns radians, and this factor turns them into the degree figure
                    // shown with the ° sign, so 21 becomes "30.00°" and 63 becomes "45.00°".
                    thetaValue *= 57.29579143313326;
                    // InvariantCulture fixes a period as the decimal separator with two digits,
                    // unlike the current-culture text produced by the other setters.
                    OrientThetaValue = string.Format(CultureInfo.InvariantCulture, "{0:F2}", thetaValue) + "°";
                    if (UpdateControl)
                        OnPropertyChanged("InterruptOrientationBlockingAngle");
                    else
                        if (BinaryViewUpdateEvent != null)
                        BinaryViewUpdateEvent(102);
                }
            }
        }

        public bool InterruptOrientUpDownBit
        {
            get
            {
                return bInterruptOrientUpDownBit;
            }
            set
            {
                bInterruptOrientUpDownBit = value;
                if (_shadowMemoryMap)
                {
                    // Register 102 holds the blocking angle at PositionLen06 and the two
                    // orientation flags at PositionLen61 and PositionLen71, all reporting index
                    // 102.
                    _regValue[102] = BitMaskPosition.SetParamValue(_regValue[102], BitMaskPosition.PositionLen61, Convert.ToByte(value));
                    // false selects _orientEnableString[0] and true selects
                    // _orientEnableString[1].
                    OrientEnableValue = _orientEnableString[(int)Convert.ToByte(value)];
                    if (UpdateControl)
                        OnPropertyChanged("InterruptOrientUpDownBit");
                    else
                        if (BinaryViewUpdateEvent != null)
                        BinaryViewUpdateEvent(102);
                }
            }
        }
        public bool InterruptOrientAxesExchange
        {
            get
            {
                return bInterruptOrientAxesExchange;
            }
            set
            {
                bInterruptOrientAxesExchange = value;
                if (_shadowMemoryMap)
                {
                    _regValue[102] = BitMaskPosition.SetParamValue(_regValue[102], BitMaskPosition.PositionLen71, Convert.ToByte(value));
                    // The same 0-or-1 lookup is made, this time in _orientAxesExString.
                    OrientAxesExchangeValue = _orientAxesExString[(int)Convert.ToByte(value)];
                    if (UpdateControl)
                        OnPropertyChanged("InterruptOrientAxesExchange");
                    else
                        if (BinaryViewUpdateEvent != null)
                        BinaryViewUpdateEvent(102);
                }
            }
        }

        public byte InterruptFlatThresholdAngle
        {
            get
            {
                return byInterruptFlatThresholdAngle;
            }
            set
            {
                byInterruptFlatThresholdAngle = value;
                if (_shadowMemoryMap)
                {
                    _regValue[103] = BitMaskPosition.SetParamValue(_regValue[103], BitMaskPosition.PositionLen06, value);
                    // This uses the same atan-of-square-root conversion as
                    // InterruptOrientationBlockingAngle, so value 21 displays "30.00°" here too,
                    // written to FlatThetaValue.
                    double thetaValue = Math.Atan(Math.Sqrt((double)value / 63.0));
                    thetaValue *= 57.29579143313326;
                    FlatThetaValue = string.Format(CultureInfo.InvariantCulture, "{0:F2}", thetaValue) + "°";
                    if (UpdateControl)
                        OnPropertyChanged("InterruptFlatThresholdAngle");
                    else
                        if (BinaryViewUpdateEvent != null)
                        BinaryViewUpdateEvent(103);
                }
            }
        }
        public byte InterruptFlatHysteresis
        {
            get
            {
                return byInterruptFlatHysteresis;
            }
            set
            {
                byInterruptFlatHysteresis = value;
                if (_shadowMemoryMap)
                {
                    // No display text is derived for this field; only the register bits and the
                    // notification change. Register 104 is shared with InterruptFlatHoldTime at
                    // PositionLen42.
                    _regValue[104] = BitMaskPosition.SetParamValue(_regValue[104], BitMaskPosition.PositionLen04, value);
                    if (UpdateControl)
                        OnPropertyChanged("InterruptFlatHysteresis");
                    else
                        if (BinaryViewUpdateEvent != null)
                        BinaryViewUpdateEvent(104);
                }
            }
        }
        public byte InterruptFlatHoldTime
        {
            get
            {
                return byInterruptFlatHoldTime;
            }
            set
            {
                byInterruptFlatHoldTime = value;
                if (_shadowMemoryMap)
                {
                    _regValue[104] = BitMaskPosition.SetParamValue(_regValue[104], BitMaskPosition.PositionLen42, value);
                    // Convert.ToByte on a byte keeps the value unchanged, so this indexes
                    // _flatHoldTimeString by value directly.
                    FlatHoldTimeValue = _flatHoldTimeString[(int)Convert.ToByte(value)];
                    if (UpdateControl)
                        OnPropertyChanged("InterruptFlatHoldTime");
                    else
                        if (BinaryViewUpdateEvent != null)
                        BinaryViewUpdateEvent(104);
                }
            }
        }

        public byte FastOffsetCompenAccelZ
        {
            get
            {
                return byFastOffsetCompenAccelZ;
            }
            set
            {
                byFastOffsetCompenAccelZ = value;
                if (_shadowMemoryMap)
                {
                    // Register 105 packs the Z, Y and X settings through PositionLen02,
                    // PositionLen22 and PositionLen42 and the gyro enable flag through
                    // PositionLen61; none of these setters derives display text.
                    _regValue[105] = BitMaskPosition.SetParamValue(_regValue[105], BitMaskPosition.PositionLen02, value);
                    if (UpdateControl)
                        OnPropertyChanged("FastOffsetCompenAccelZ");
                    else
                        if (BinaryViewUpdateEvent != null)
                        BinaryViewUpdateEvent(105);
                }
            }
        }
        public byte FastOffsetCompenAccelY
        {
            get
            {
                return byFastOffsetCompenAccelY;
            }
            set
            {
                byFastOffsetCompenAccelY = value;
                if (_shadowMemoryMap)
                {
                    _regValue[105] = BitMaskPosition.SetParamValue(_regValue[105], BitMaskPosition.PositionLen22, value);
                    if (UpdateControl)
                        OnPropertyChanged("FastOffsetCompenAccelY");
                    else
                        if (BinaryViewUpdateEvent != null)
                        BinaryViewUpdateEvent(105);
                }
            }
        }
        public byte FastOffsetCompenAccelX
        {
            get
            {
                return byFastOffsetCompenAccelX;
            }
            set
            {
                byFastOffsetCompenAccelX = value;
                if (_shadowMemoryMap)
                {
                    _regValue[105] = BitMaskPosition.SetParamValue(_regValue[105], BitMaskPosition.PositionLen42, value);
                    if (UpdateControl)
                        OnPropertyChanged("FastOffsetCompenAccelX");
                    else
                        if (BinaryViewUpdateEvent != null)
                        BinaryViewUpdateEvent(105);
                }
            }
        }
        public bool FastOffsetCompenGyroEnable
        {
            get
            {
                return bFastOffsetCompenGyroEnable;
            }
            set
            {
                bFastOffsetCompenGyroEnable = value;
                if (_shadowMemoryMap)
                {
                    _regValue[105] = BitMaskPosition.SetParamValue(_regValue[105], BitMaskPosition.PositionLen61, Convert.ToByte(value));
                    if (UpdateControl)
                        OnPropertyChanged("FastOffsetCompenGyroEnable");
                    else
                        if (BinaryViewUpdateEvent != null)
                        BinaryViewUpdateEvent(105);
                }
            }
        }
        public bool NvmProgrammingEnable
        {
            get
            {
                return bNvmProgrammingEnable;
            }
            set
            {
                bNvmProgrammingEnable = value;
                if (_shadowMemoryMap)
                {
                    // Only PositionLen11 of register 106 is written here, with the flag converted
                    // to 0 or 1.
                    _regValue[106] = BitMaskPosition.SetParamValue(_regValue[106], BitMaskPosition.PositionLen11, Convert.ToByte(value));
                    if (UpdateControl)
                        OnPropertyChanged("NvmProgrammingEnable");
                    else
                        if (BinaryViewUpdateEvent != null)
                        BinaryViewUpdateEvent(106);
                }
            }
        }
        public bool SerialInterfaceConfigSPI
        {
            get
            {
                return bSerialInterfaceConfigSPI;
            }
            set
            {
                bSerialInterfaceConfigSPI = value;
                if (_shadowMemoryMap)
                {
                    // Register 107 collects four settings: this flag at PositionLen01, the two
                    // watchdog flags at PositionLen11 and PositionLen21, and the mode at
                    // PositionLen42.
                    _regValue[107] = BitMaskPosition.SetParamValue(_regValue[107], BitMaskPosition.PositionLen01, Convert.ToByte(value));
                    if (UpdateControl)
                        OnPropertyChanged("SerialInterfaceConfigSPI");
                    else
                        if (BinaryViewUpdateEvent != null)
                        BinaryViewUpdateEvent(107);
                }
            }
        }
        public bool SerialInterfaceConfigI2CWatchdogTimerSel
        {
            get
            {
                return bSerialInterfaceConfigI2CWatchdogTimerSel;
            }
            set
            {
                bSerialInterfaceConfigI2CWatchdogTimerSel = value;
                if (_shadowMemoryMap)
                {
                    _regValue[107] = BitMaskPosition.SetParamValue(_regValue[107], BitMaskPosition.PositionLen11, Convert.ToByte(value));
                    if (UpdateControl)
                        OnPropertyChanged("SerialInterfaceConfigI2CWatchdogTimerSel");
                    else
                        if (BinaryViewUpdateEvent != null)
                        BinaryViewUpdateEvent(107);
                }
            }
        }
        public bool SerialInterfaceConfigI2CWatchdogTimerEna
        {
            get
            {
                return bSerialInterfaceConfigI2CWatchdogTimerEna;
            }
            set
            {
                bSerialInterfaceConfigI2CWatchdogTimerEna = value;
                if (_shadowMemoryMap)
                {
                    _regValue[107] = BitMaskPosition.SetParamValue(_regValue[107], BitMaskPosition.PositionLen21, Convert.ToByte(value));
                    if (UpdateControl)
                        OnPropertyChanged("SerialInterfaceConfigI2CWatchdogTimerEna");
                    else
                        if (BinaryViewUpdateEvent != null)
                        BinaryViewUpdateEvent(107);
                }
            }
        }
        public byte SerialInterfaceConfigMode
        {
            get
            {
                return bySerialInterfaceConfigMode;
            }
            set
            {
                bySerialInterfaceConfigMode = value;
                if (_shadowMemoryMap)
                {
                    // The mode is packed as given, with no lookup table or derived text.
                    _regValue[107] = BitMaskPosition.SetParamValue(_regValue[107], BitMaskPosition.PositionLen42, value);
                    if (UpdateControl)
                        OnPropertyChanged("SerialInterfaceConfigMode");
                    else
                        if (BinaryViewUpdateEvent != null)
                        BinaryViewUpdateEvent(107);
                }
            }
        }

        public byte PmuTriggerGyroSleep
        {
            get
            {
                return byPmuTriggerGyroSleep;
            }
            set
            {
                byPmuTriggerGyroSleep = value;
                if (_shadowMemoryMap)
                {
                    // Bmg250Enabled chooses the position constant for the sleep trigger:
                    // PositionLen02 when set, PositionLen03 otherwise. The text lookup below uses
                    // the same value either way.
                    if (Bmg250Enabled)
                        _regValue[108] = BitMaskPosition.SetParamValue(_regValue[108], BitMaskPosition.PositionLen02, value);
                    else
                        _regValue[108] = BitMaskPosition.SetParamValue(_regValue[108], BitMaskPosition.PositionLen03, value);
                    // value indexes _sleepTriggerString and must lie within it under both position
                    // choices.
                    GyroSleepTrigger = _sleepTriggerString[(int)(value)];
                    if (UpdateControl)
                        OnPropertyChanged("PmuTriggerGyroSleep");
                    else
                        if (BinaryViewUpdateEvent != null)
                        BinaryViewUpdateEvent(108);
                }
            }
        }
        public byte PmuTriggerGyroWakeup
        {
            get
            {
                return byPmuTriggerGyroWakeup;
            }
            set
            {
                byPmuTriggerGyroWakeup = value;
                if (_shadowMemoryMap)
                {
                    // The wake-up trigger likewise switches between PositionLen31 and
                    // PositionLen32 on Bmg250Enabled. The constant is chosen at the moment of
                    // writing, so changing Bmg250Enabled later does not repack bits already stored
                    // in _regValue[108].
                    if (Bmg250Enabled)
                        _regValue[108] = BitMaskPosition.SetParamValue(_regValue[108], BitMaskPosition.PositionLen31, value);
                    else
                        _regValue[108] = BitMaskPosition.SetParamValue(_regValue[108], BitMaskPosition.PositionLen32, value);

                    WakeUpTrigger = _wakeUpTriggerString[(int)(value)];
                    if (UpdateControl)
                        OnPropertyChanged("PmuTriggerGyroWakeup");
                    else
                        if (BinaryViewUpdateEvent != null)
                        BinaryViewUpdateEvent(108);
                }
            }
        }
        public bool PmuTriggerGyroSleepState
        {
            get
            {
                return bPmuTriggerGyroSleepState;
            }
            set
            {
                bPmuTriggerGyroSleepState = value;
                if (_shadowMemoryMap)
                {
                    // The sleep-state and wake-up flags in register 108 are converted to 0 or 1
                    // and packed at PositionLen51 and PositionLen61; here the same 0 or 1 indexes
                    // _sleepStateString.
                    _regValue[108] = BitMaskPosition.SetParamValue(_regValue[108], BitMaskPosition.PositionLen51, Convert.ToByte(value));
                    SleepState = _sleepStateString[(int)Convert.ToByte(value)];
                    if (UpdateControl)
                        OnPropertyChanged("PmuTriggerGyroSleepState");
                    else
                        if (BinaryViewUpdateEvent != null)
                        BinaryViewUpdateEvent(108);
                }
            }
        }
        public bool PmuTriggerGyroWakeupInit
        {
            get
            {
                return bPmuTriggerGyroWakeupInit;
            }
            set
            {
                bPmuTriggerGyroWakeupInit = value;
                if (_shadowMemoryMap)
                {
                    _regValue[108] = BitMaskPosition.SetParamValue(_regValue[108], BitMaskPosition.PositionLen61, Convert.ToByte(value));
                    // _wakeUpIntString[0] is shown for false and _wakeUpIntString[1] for true.
                    WakeUpInt = _wakeUpIntString[(int)Convert.ToByte(value)];
                    if (UpdateControl)
                        OnPropertyChanged("PmuTriggerGyroWakeupInit");
                    else
                        if (BinaryViewUpdateEvent != null)
                        BinaryViewUpdateEvent(108);
                }
            }
        }
        public byte SelfTestAccelAxis
        {
            get
            {
                return bySelfTestAccelAxis;
            }
            set
            {
                bySelfTestAccelAxis = value;
                if (_shadowMemoryMap)
                {
                    // In shadow-memory mode only the mirror byte is updated and a notification is
                    // raised, as in the other setters.
                    _regValue[109] = BitMaskPosition.SetParamValue(_regValue[109], BitMaskPosition.PositionLen02, value);
                    if (UpdateControl)
                        OnPropertyChanged("SelfTestAccelAxis");
                    else
                        if (BinaryViewUpdateEvent != null)
                        BinaryViewUpdateEvent(109);
                }
                else
                {
                    // Outside shadow-memory mode the new register byte is computed from the
                    // current _regValue[109] but not stored back into it; only opRet leaves this
                    // setter.
                    byte opRet = BitMaskPosition.SetParamValue(_regValue[109], BitMaskPosition.PositionLen02, Convert.ToByte(value));
                    // With TransmitToBoard off, nothing is sent and only PropertyChanged fires.
                    if (TransmitToBoard)
                    {
                        // A plain Write is used only when all three power-mode statuses equal 1;
                        // any other combination goes through WriteDelayRead with 1 as its last
                        // argument.
                        if ((PowerModeStatusAcc == 1) && (PowerModeStatusGyro == 1) && (PowerModeStatusMag == 1))
                        {
                            oCAAZH059.Write((byte)109, opRet);
                        }
                        else
                            oCAAZH059.WriteDelayRead(109, opRet, 1);
                    }
                    else
                        OnPropertyChanged("SelfTestAccelAxis");
                }
            }
        }
        public bool SelfTestAccelSign
        {
            get
            {
                return bSelfTestAccelSign;
            }
            set
            {
                bSelfTestAccelSign = value;
                if (_shadowMemoryMap)
                {
                    // Register 109 is shared by SelfTestAccelAxis, this sign flag,
                    // SelfTestAccelAmplitude and SelfTestGyroStart at PositionLen02,
                    // PositionLen21, PositionLen31 and PositionLen41.
                    _regValue[109] = BitMaskPosition.SetParamValue(_regValue[109], BitMaskPosition.PositionLen21, Convert.ToByte(value));
                    if (UpdateControl)
                        OnPropertyChanged("SelfTestAccelSign");
                    else
                        if (BinaryViewUpdateEvent != null)
                        BinaryViewUpdateEvent(109);
                }
                else
                {
                    // The direct path reads _regValue[109] without writing it. Bits sent earlier
                    // through the direct path by another self-test setter are therefore not
                    // reflected in the byte computed here.
                    byte opRet = BitMaskPosition.SetParamValue(_regValue[109], BitMaskPosition.PositionLen21, Convert.ToByte(value));
                    if (TransmitToBoard)
                    {
                        if ((PowerModeStatusAcc == 1) && (PowerModeStatusGyro == 1) && (PowerModeStatusMag == 1))
                        {
                            oCAAZH059.Write((byte)109, opRet);
                        }
                        else
                            oCAAZH059.WriteDelayRead(109, opRet, 1);
                    }
                    else
                        OnPropertyChanged("SelfTestAccelSign");
                }
            }
        }
        public bool SelfTestAccelAmplitude
        {
            get
            {
                return bSelfTestAccelAmplitude;
            }
            set
            {
                bSelfTestAccelAmplitude = value;
                if (_shadowMemoryMap)
                {
                    _regValue[109] = BitMaskPosition.SetParamValue(_regValue[109], BitMaskPosition.PositionLen31, Convert.ToByte(value));
                    if (UpdateControl)
                        OnPropertyChanged("SelfTestAccelAmplitude");
                    else
                        if (BinaryViewUpdateEvent != null)
                        BinaryViewUpdateEvent(109);
                }
                else
                {
                    // The dispatch matches the other self-test flags: a direct Write when all
                    // three power modes read 1, WriteDelayRead otherwise, or only PropertyChanged
                    // when not transmitting.
                    byte opRet = BitMaskPosition.SetParamValue(_regValue[109], BitMaskPosition.PositionLen31, Convert.ToByte(value));
                    if (TransmitToBoard)
                    {
                        if ((PowerModeStatusAcc == 1) && (PowerModeStatusGyro == 1) && (PowerModeStatusMag == 1))
                        {
                            oCAAZH059.Write((byte)109, opRet);
                        }
                        else
                            oCAAZH059.WriteDelayRead(109, opRet, 1);
                    }
                    else
                        OnPropertyChanged("SelfTestAccelAmplitude");
                }
            }
        }
        public bool SelfTestGyroStart
        {
            get
            {
                return bSelfTestGyroStart;
            }
            set
            {
                bSelfTestGyroStart = value;
                if (_shadowMemoryMap)
                {
                    _regValue[109] = BitMaskPosition.SetParamValue(_regValue[109], BitMaskPosition.PositionLen41, Convert.ToByte(value));
                    if (UpdateControl)
                        OnPropertyChanged("SelfTestGyroStart");
                    else
                        if (BinaryViewUpdateEvent != null)
                        BinaryViewUpdateEvent(109);
                }
                else
                {
                    // This setter has no else branch for TransmitToBoard, so with transmission off
                    // the value changes with no write and no notification.
                    byte opRet = BitMaskPosition.SetParamValue(_regValue[109], BitMaskPosition.PositionLen41, Convert.ToByte(value));
                    if (TransmitToBoard)
                    {
                        if ((PowerModeStatusAcc == 1) && (PowerModeStatusGyro == 1) && (PowerModeStatusMag == 1))
                        {
                            oCAAZH059.Write((byte)109, opRet);
                        }
                        else
                            oCAAZH059.WriteDelayRead(109, opRet, 1);
                    }
                }
            }
        }

        /// <summary>
        /// offset_compen_config
        /// </summary>
        public bool OffsetCompenConfigSpiEnable
        {
            get
            {
                return bOffsetCompenConfigSpiEnable;
            }
            set
            {
                bOffsetCompenConfigSpiEnable = value;
                if (_shadowMemoryMap)
                {
                    // Register 112 takes this flag at PositionLen01; Convert.ToByte gives 0 for
                    // false and 1 for true.
                    _regValue[112] = BitMaskPosition.SetParamValue(_regValue[112], BitMaskPosition.PositionLen01, Convert.ToByte(value));
                    if (UpdateControl)
                        OnPropertyChanged("OffsetCompenConfigSpiEnable");
                    else
                        if (BinaryViewUpdateEvent != null)
                        BinaryViewUpdateEvent(112);
                }
            }
        }
    }
}
