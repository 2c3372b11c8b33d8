/*
 * Decodes streamed byte frames from a pressure sensor into raw 24-bit temperature and pressure
 * values and compensated results. It uses calibration coefficients scaled from the configuration
 * object given to the constructor. BitAssignment covers several frame layouts chosen by its flags,
 * and BitAssignmentBMP486 covers one fixed layout. Each call first rescales the coefficients into
 * the Double properties, then reads the bytes, then computes temperature before pressure, because
 * the pressure formulas read TemperatureinDegC or TempDummy. Callers set FirstRead and the two
 * compensation switches to choose paths, and results stay in the properties until the next frame.
 */
using GarmeZo;
using System;

namespace DralaDor
{
    /// <summary>
    /// The raw byte, raw value and result properties used here, such as TempXLSB,
    /// UnCompensatedPressure and PressureinPascal, are inherited. Only the flags and coefficients
    /// are declared in this class.
    /// </summary>
    public class PressureSensorbmp380Streaming : DralaDor.PressureTemperatureCal
    {
        #region PrivateDataMembers
        /// <summary>
        /// Source of the calibration coefficients and the interface selection; it is read on every
        /// decode, so a change to it takes effect on the next call.
        /// </summary>
        private BMP380Configuration objBAP380Configuration;
        /// <summary>
        /// Temperature term set by CalculateTrueTemperatureBMP482 and read by
        /// CalculateTruePressureBMP482. It relates to the result as TemperatureinDegC = TempDummy /
        /// 65536 + 25.
        /// </summary>
        double TempDummy;
        /// <summary>
        /// Pressure before the final step of dividing by 64 and adding 85000.
        /// </summary>
        double PresDummy;

        /// <summary>
        /// Only stores the reference; no coefficient is read until a decode method runs.
        /// </summary>
        public PressureSensorbmp380Streaming(BMP380Configuration obj)
        {
            objBAP380Configuration = obj;
        }
        #endregion
        #region PublicProperties

        /// <summary>
        /// Enable to Compensate Pressure Data with Internal Configuration
        /// </summary>
        public bool InternalPressureCompensationNeeded { get; set; }

        /// <summary>
        /// Enable to Comensate Temperature Data with Internal Configuration
        /// </summary>
        public bool TemperatureCompensationNeeded { get; set; }

        /// <summary>
        /// Interrupt Status Register
        /// </summary>
        public Byte Interrupt1 { get; set; }

        /// <summary>
        /// Data Ready Interrupt
        /// </summary>
        public Boolean DataReadyInterrupt { get; set; }

        /// <summary>
        /// DataReady Interrupt for Pressure
        /// </summary>
        public Boolean PressureDataReadyInterrupt { get; set; }

        /// <summary>
        /// DataReady Interrupt for Temperature
        /// </summary>
        public Boolean TemperatureDataReadyInterrupt { get; set; }

        /// <summary>
        /// FIFO Full Interrupt
        /// </summary>
        public Boolean FifoFullInterrupt { get; set; } //FIFO Full Interrupt

        /// <summary>
        /// FIFO Threshold Interrupt 
        /// </summary>
        public Boolean FifoThresholdInterrupt { get; set; } //FIFO Threshold Interrupt

        /// <summary>
        /// Pressure Range  Interrupt 
        /// </summary>
        public Boolean PressureOutOfRangeInterrupt { get; set; } //Pressure Out Of Range Interrupt

        /// <summary>
        /// Power On Reset Interrupt 
        /// </summary>
        public Boolean PORInterrupt { get; set; } //Power on reset Interrupt

        /// <summary>
        /// First Time Data Read
        /// </summary>
        public Boolean FirstRead { get; set; }

        /// <summary>
        /// DO Value
        /// </summary>
        public Double DO { get; set; }

        /// <summary>
        /// DTK1 Value
        /// </summary>
        public Double DTK1 { get; set; }

        /// <summary>
        /// DTK2 Value
        /// </summary>
        public Double DTK2 { get; set; }

        /// <summary>
        /// O Value
        /// </summary>
        public Double O { get; set; }

        /// <summary>
        /// TK1O Value
        /// </summary>
        public Double TK1O { get; set; }

        /// <summary>
        /// TK2O Value
        /// </summary>
        public Double TK2O { get; set; }

        /// <summary>
        /// TK3O Value
        /// </summary>
        public Double TK3O { get; set; }

        /// <summary>
        /// S Value
        /// </summary>
        public Double S { get; set; }

        /// <summary>
        /// TK1S Value
        /// </summary>
        public Double TK1S { get; set; }

        /// <summary>
        /// TK2S through NLS3, like DO through TK1S, are rewritten by both
        /// UpdateCalibrationRegisters and UpdateCalibrationRegistersBMP482, using different sources
        /// and exponents.
        /// </summary>
        public Double TK2S { get; set; }

        public Double TK3S { get; set; }

        public Double NLS { get; set; }

        public Double TKNLS { get; set; }

        public Double NLS3 { get; set; }

        /// <summary>
        /// TransO through LGTKNLS are set only by UpdateCalibrationRegistersBMP486 and read only by
        /// CalculateTruePressureBMP486.
        /// </summary>
        public Double TransO { get; set; }

        public Double TransTK1O { get; set; }

        public Double TransS { get; set; }

        public Double TransTK1S { get; set; }

        public Double LGS { get; set; }

        public Double LGTK1S { get; set; }

        public Double LGTK2S { get; set; }

        public Double LGNLS { get; set; }

        public Double LGTKNLS { get; set; }

        #endregion // PublicProperties

        #region PublicMethods
        /// <summary>
        /// Parses one frame. If neither isBMP482 nor isBMP580 is set, pressure bytes come before
        /// temperature bytes and are read through fifoIndex, and isBMP390 adds a leading status
        /// byte and data-ready gating. isBMP580 and isBMP482 both read temperature first, starting
        /// at index. fifoStreaming starts the first layout at byte 0 and reads three sensor-time
        /// bytes afterwards. All bytes are little-endian, XLSB first.
        /// </summary>
        public void BitAssignment(byte[] byStreamingData, byte index, bool fifoStreaming, bool isBMP482, bool isBMP390, bool isBMP580)
        {
            // Read cursor for the layout selected when isBMP482 and isBMP580 are both false, and
            // for the sensor-time and trailing interrupt bytes.
            byte fifoIndex = 0;
            // An exception inside, such as an index past the end of the array, ends the decode
            // without being rethrown; properties set before that point keep their new values.
            try
            {

                // Coefficients are refreshed on every call; the isBMP580 path uses none, so it
                // skips this step.
                if (!isBMP482 && !isBMP580)
                {
                    UpdateCalibrationRegisters();
                }
                else if (isBMP482)
                {
                    UpdateCalibrationRegistersBMP482();
                }

                if (!isBMP482 && !isBMP580)
                {
                    // Without FIFO the isBMP390 frame starts at index with a status byte, and
                    // other frames start pressure at index + 1. With FIFO, data starts at byte 0.
                    // For example, with index 5 and isBMP390 false, pressure is read from bytes 6
                    // to 8.
                    if (fifoStreaming == false)
                    {
                        if (isBMP390 == true)
                        {
                            fifoIndex = (byte)(index);
                        }
                        else
                        {
                            fifoIndex = (byte)(index + 1);

                        }
                    }
                    else
                    {
                        fifoIndex = 0;
                    }
                    if (isBMP390 == true)
                    {
                        if (!fifoStreaming)
                        {
                            // Status byte: bit 6 sets the temperature flag and bit 5 the pressure
                            // flag, so 0x60 sets both and 0x20 only the pressure flag.
                            Byte temp = byStreamingData[fifoIndex++];
                            TemperatureDataReadyInterrupt = Convert.ToBoolean(((temp) & 0x40) >> 6);
                            PressureDataReadyInterrupt = Convert.ToBoolean(((temp) & 0x20) >> 5);

                            // When the pressure flag is clear and this is not FirstRead, the three
                            // bytes are skipped instead of read. The earlier pressure bytes are
                            // kept, and the temperature bytes still sit at the same offsets.
                            if (PressureDataReadyInterrupt)
                            {
                                PressureXLSB = byStreamingData[fifoIndex++];
                                PressureLSB = byStreamingData[fifoIndex++];
                                PressureMSB = byStreamingData[fifoIndex++];
                            }
                            else
                            {
                                if (FirstRead)
                                {
                                    PressureXLSB = byStreamingData[fifoIndex++];
                                    PressureLSB = byStreamingData[fifoIndex++];
                                    PressureMSB = byStreamingData[fifoIndex++];
                                }
                                else
                                {
                                    fifoIndex++;
                                    fifoIndex++;
                                    fifoIndex++;
                                }
                            }
                            // Same rule for temperature: stale bytes are skipped so the trailing
                            // bytes stay aligned.
                            if (TemperatureDataReadyInterrupt)
                            {
                                TempXLSB = byStreamingData[fifoIndex++];
                                TempLSB = byStreamingData[fifoIndex++];
                                TempMSB = byStreamingData[fifoIndex++];
                            }
                            else
                            {
                                if (FirstRead)
                                {
                                    TempXLSB = byStreamingData[fifoIndex++];
                                    TempLSB = byStreamingData[fifoIndex++];
                                    TempMSB = byStreamingData[fifoIndex++];
                                }
                                else
                                {
                                    fifoIndex++;
                                    fifoIndex++;
                                    fifoIndex++;
                                }
                            }
                            // The two trailing bytes are read only once FirstRead is false. Bit 3
                            // of the first gives DataReadyInterrupt and the second is stored
                            // whole. With index 5 the layout is status at 5, pressure at 6 to 8,
                            // temperature at 9 to 11, and trailing bytes at 12 and 13.
                            if (FirstRead == false)
                            {
                                DataReadyInterrupt = Convert.ToBoolean((byStreamingData[fifoIndex++] & 0x08) >> 3);
                                Interrupt1 = byStreamingData[fifoIndex++];
                            }
                        }
                        else
                        {
                            // FIFO frames have no status byte, so all six data bytes are read from
                            // byte 0 on and both data-ready flags keep their earlier values.
                            PressureXLSB = byStreamingData[fifoIndex++];
                            PressureLSB = byStreamingData[fifoIndex++];
                            PressureMSB = byStreamingData[fifoIndex++];
                            TempXLSB = byStreamingData[fifoIndex++];
                            TempLSB = byStreamingData[fifoIndex++];
                            TempMSB = byStreamingData[fifoIndex++];

                        }
                    }
                    else
                    {
                        // Layout without isBMP390: three pressure bytes followed by three
                        // temperature bytes from the cursor set above.
                        PressureXLSB = byStreamingData[fifoIndex++];
                        PressureLSB = byStreamingData[fifoIndex++];
                        PressureMSB = byStreamingData[fifoIndex++];
                        TempXLSB = byStreamingData[fifoIndex++];
                        TempLSB = byStreamingData[fifoIndex++];
                        TempMSB = byStreamingData[fifoIndex++];
                    }
                }
                else if (isBMP580)
                {
                    // This path reads temperature first and moves index forward itself, leaving it
                    // 6 past its start; the status read below depends on that position.
                    TempXLSB = byStreamingData[index++];
                    TempLSB = byStreamingData[index++];
                    TempMSB = byStreamingData[index++];

                    PressureXLSB = byStreamingData[index++];
                    PressureLSB = byStreamingData[index++];
                    PressureMSB = byStreamingData[index++];
                }
                else
                {
                    // The isBMP482 layout matches the isBMP580 order; its values are sign-extended
                    // further down.
                    TempXLSB = byStreamingData[index++];
                    TempLSB = byStreamingData[index++];
                    TempMSB = byStreamingData[index++];

                    PressureXLSB = byStreamingData[index++];
                    PressureLSB = byStreamingData[index++];
                    PressureMSB = byStreamingData[index++];
                }

                if (fifoStreaming)
                {
                    SensorTimeXLSB = byStreamingData[fifoIndex++];
                    SensorTimeLSB = byStreamingData[fifoIndex++];
                    SensorTimeMSB = byStreamingData[fifoIndex++];

                    // Three bytes form an unsigned 24-bit value with MSB highest; for example,
                    // bytes 0x01, 0x02 and 0x03 give 0x010203 = 66051.
                    UnCompensatedSensorTime = (int)((((uint)SensorTimeMSB << 16) | ((ushort)SensorTimeLSB << 8) | SensorTimeXLSB));
                }
                else if (byStreamingData.Length > 14 && isBMP390 == false && isBMP580 == false)
                {
                    // Used for frames longer than 14 bytes outside FIFO, isBMP390 and isBMP580.
                    // The flags come from the byte at index, just before the pressure bytes, and
                    // the next two cursor bytes give DataReadyInterrupt (bit 3) and Interrupt1.
                    // With index 5 in the index + 1 layout, these are bytes 12 and 13.
                    TemperatureDataReadyInterrupt = Convert.ToBoolean((byStreamingData[(byte)index] & 0x40) >> 6);
                    PressureDataReadyInterrupt = Convert.ToBoolean((byStreamingData[(byte)index] & 0x20) >> 5);
                    DataReadyInterrupt = Convert.ToBoolean((byStreamingData[fifoIndex++] & 0x08) >> 3);
                    Interrupt1 = byStreamingData[fifoIndex++];
                }
                if (byStreamingData.Length > 13 & isBMP580)
                {
                    // The status byte follows the six data bytes directly over SPI and one byte
                    // later over I2C.
                    if (objBAP380Configuration.EInterfaceSelection == ESensorInterface.I2C)
                    {
                        index = (byte)(index + 1);
                    }
                    // The status bits run from bit 4 down to bit 0: POR, pressure out of range,
                    // FIFO threshold, FIFO full, data ready. For example, 0x11 sets PORInterrupt
                    // and DataReadyInterrupt.
                    PORInterrupt = Convert.ToBoolean((byStreamingData[(byte)index] & 0x10) >> 4);
                    PressureOutOfRangeInterrupt = Convert.ToBoolean((byStreamingData[(byte)index] & 0x08) >> 3);
                    FifoThresholdInterrupt = Convert.ToBoolean((byStreamingData[(byte)index] & 0x04) >> 2);
                    FifoFullInterrupt = Convert.ToBoolean((byStreamingData[(byte)index] & 0x02) >> 1);
                    DataReadyInterrupt = Convert.ToBoolean((byStreamingData[(byte)index] & 0x01));

                    // Interrupt1 sits one byte after the status byte over SPI and two bytes after
                    // over I2C. With index 5, SPI reads status at 11 and Interrupt1 at 12, while
                    // I2C reads them at 12 and 14.
                    if (objBAP380Configuration.EInterfaceSelection == ESensorInterface.I2C)
                    {
                        index = (byte)(index + 2);
                    }
                    else
                    {
                        index = (byte)(index + 1);
                    }

                    Interrupt1 = (byte)(byStreamingData[(byte)index]);
                }
                // For isBMP390 a raw value is rebuilt only when its ready flag is set, on
                // FirstRead, or in FIFO mode. Otherwise it keeps the value from the previous
                // frame, matching the skipped bytes above.
                if (isBMP390 == true)
                {
                    if (TemperatureDataReadyInterrupt)
                    {
                        UnCompensatedTemperature = (int)((((uint)TempMSB << 16) | ((ushort)TempLSB << 8) | TempXLSB));
                    }
                    else
                    {
                        if (FirstRead)
                        {
                            UnCompensatedTemperature = (int)((((uint)TempMSB << 16) | ((ushort)TempLSB << 8) | TempXLSB));
                        }
                        else
                        {
                            if (fifoStreaming)
                            {
                                UnCompensatedTemperature = (int)((((uint)TempMSB << 16) | ((ushort)TempLSB << 8) | TempXLSB));
                            }
                        }
                    }

                    if (PressureDataReadyInterrupt)
                    {
                        UnCompensatedPressure = (int)((((uint)PressureMSB << 16) | ((ushort)PressureLSB << 8) | PressureXLSB));
                    }
                    else
                    {
                        if (FirstRead)
                        {
                            UnCompensatedPressure = (int)((((uint)PressureMSB << 16) | ((ushort)PressureLSB << 8) | PressureXLSB));

                        }
                        else
                        {
                            if (fifoStreaming)
                            {
                                UnCompensatedPressure = (int)((((uint)PressureMSB << 16) | ((ushort)PressureLSB << 8) | PressureXLSB));
                            }
                        }
                    }
                }
                else
                {
                    if (isBMP580)
                    {
                        // isBMP580 values use no calibration. Temperature is the unsigned raw
                        // value divided by 65536 and pressure is divided by 64, so 0x190000 gives
                        // 25.0 and 6400000 gives 100000. The UnCompensated properties are not
                        // updated on this path.
                        TemperatureinDegC = ((double)((((uint)TempMSB << 16) | ((ushort)TempLSB << 8) | TempXLSB)) / Math.Pow(2, 16));
                        PressureinPascal = (((double)((((uint)PressureMSB << 16) | ((ushort)PressureLSB << 8) | PressureXLSB)) / Math.Pow(2, 6)));
                    }
                    else
                    {
                        // The other layouts store the raw 24-bit values unsigned; only isBMP482
                        // sign-extends them next.
                        UnCompensatedTemperature = (int)((((uint)TempMSB << 16) | ((ushort)TempLSB << 8) | TempXLSB));
                        UnCompensatedPressure = (int)((((uint)PressureMSB << 16) | ((ushort)PressureLSB << 8) | PressureXLSB));
                    }

                }

                if (isBMP482)
                {
                    // isBMP482 raw values are 24-bit two's complement. When bit 23 is set,
                    // subtracting 2^24 makes the value negative, so 0xFFFFFF becomes -1 and
                    // 0x800000 becomes -8388608.
                    if ((UnCompensatedTemperature & 0x800000) != 0)
                    {
                        UnCompensatedTemperature = UnCompensatedTemperature - 16777216;
                    }

                    // CalculateTrueTemperatureBMP482 runs on both branches because it sets
                    // TempDummy, which CalculateTruePressureBMP482 needs. Without compensation,
                    // its TemperatureinDegC is then replaced with the raw value divided by 65536.
                    if (!TemperatureCompensationNeeded)
                    {
                        CalculateTrueTemperatureBMP482();
                        TemperatureinDegC = ((double)UnCompensatedTemperature / 65536);
                    }
                    else
                    {
                        CalculateTrueTemperatureBMP482();
                    }
                    if ((UnCompensatedPressure & 0x800000) != 0)
                    {
                        UnCompensatedPressure = UnCompensatedPressure - 16777216;
                    }
                    // Without internal compensation, pressure is the signed raw value divided by
                    // 64, so 6400000 gives 100000.
                    if (InternalPressureCompensationNeeded == false)
                    {
                        PressureinPascal = ((double)UnCompensatedPressure / 64);
                    }
                    else
                    {
                        CalculateTruePressureBMP482();
                    }
                }
                else if (!isBMP580)
                {
                    // The compensation calls follow the same gating as the raw rebuild for
                    // isBMP390, so an unchanged value is not recomputed from stale raw data.
                    if (isBMP390 == true)
                    {

                        if (TemperatureDataReadyInterrupt)
                        {
                            CalculateTrueTemperature();
                        }
                        else
                        {
                            if (FirstRead)
                            {
                                CalculateTrueTemperature();
                            }
                            else
                            {
                                if (fifoStreaming)
                                {
                                    CalculateTrueTemperature();
                                }
                            }
                        }

                        if (PressureDataReadyInterrupt)
                        {
                            CalculateTruePressure();
                        }
                        else
                        {
                            if (FirstRead)
                            {
                                CalculateTruePressure();
                            }
                            else
                            {
                                if (fifoStreaming)
                                {
                                    CalculateTruePressure();
                                }
                            }
                        }
                    }
                    else
                    {
                        // Temperature must come first because CalculateTruePressure reads
                        // TemperatureinDegC.
                        CalculateTrueTemperature();
                        CalculateTruePressure();
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Decodes one fixed layout: temperature at index to index + 2 and pressure at index + 3 to
        /// index + 5, both sign-extended 24-bit values. There is no try/catch, so a short array
        /// throws IndexOutOfRangeException to the caller. A nonzero modeSwitchEnabled selects
        /// CalculateTruePressureBMP486 whatever InternalPressureCompensationNeeded says.
        /// </summary>
        public void BitAssignmentBMP486(Byte[] data, byte index, byte modeSwitchEnabled = 0)
        {
            // This refresh also fills the Trans and LG coefficients that
            // CalculateTruePressureBMP486 needs.
            UpdateCalibrationRegistersBMP486();

            TempXLSB = data[index++];
            TempLSB = data[index++];
            TempMSB = data[index++];

            PressureXLSB = data[index++];
            PressureLSB = data[index++];
            PressureMSB = data[index++];

            UnCompensatedTemperature = (int)(((uint)TempMSB << 16) | ((ushort)TempLSB << 8) | TempXLSB);
            UnCompensatedPressure = (int)(((uint)PressureMSB << 16) | ((ushort)PressureLSB << 8) | PressureXLSB);

            if ((UnCompensatedTemperature & 0x800000) != 0)
            {
                UnCompensatedTemperature = UnCompensatedTemperature - 16777216;
            }

            // As in BitAssignment, the BMP482 temperature routine runs on both branches so that
            // TempDummy is set for the pressure step.
            if (!TemperatureCompensationNeeded)
            {
                CalculateTrueTemperatureBMP482();
                TemperatureinDegC = ((double)UnCompensatedTemperature / 65536);
            }
            else
            {
                CalculateTrueTemperatureBMP482();
            }
            if ((UnCompensatedPressure & 0x800000) != 0)
            {
                UnCompensatedPressure = UnCompensatedPressure - 16777216;
            }
            if (modeSwitchEnabled == 0)
            {
                if (!InternalPressureCompensationNeeded)
                {
                    PressureinPascal = ((double)UnCompensatedPressure / 64);
                }
                else
                {
                    CalculateTruePressureBMP482();
                }
            }
            else
            {
                // This reads TemperatureinDegC, so with TemperatureCompensationNeeded false it
                // works from the raw value divided by 65536, not from the compensated temperature.
                CalculateTruePressureBMP486();
            }
        }
        #endregion // PublicMethods

        #region PrivateMethods
        /// <summary>
        /// Converts the stored integer coefficients to doubles. Dividing by a negative power of two
        /// multiplies, so DO with raw 100 becomes 100 / 2^-8 = 25600, while DTK1 is divided by
        /// 2^30.
        /// </summary>
        private void UpdateCalibrationRegisters()
        {
            DO = ((double)objBAP380Configuration.BAP380MMP.DO / (Math.Pow(2, -8)));
            DTK1 = ((double)objBAP380Configuration.BAP380MMP.DTK1 / (Math.Pow(2, 30)));
            DTK2 = ((double)objBAP380Configuration.BAP380MMP.DTK2C / (Math.Pow(2, 48)));
            O = ((double)objBAP380Configuration.BAP380MMP.O / (Math.Pow(2, -3)));
            TK1O = ((double)objBAP380Configuration.BAP380MMP.TK10 / (Math.Pow(2, 6)));
            TK2O = ((double)objBAP380Configuration.BAP380MMP.TK20C / (Math.Pow(2, 8)));
            TK3O = ((double)objBAP380Configuration.BAP380MMP.TK30C / (Math.Pow(2, 15)));
            // S and TK1S have 16384 subtracted before scaling, so a raw 16384 gives 0 and a raw
            // 17408 gives S = 1024 / 2^20 ≈ 0.000977.
            S = (((double)objBAP380Configuration.BAP380MMP.S - 16384) / (Math.Pow(2, 20)));
            TK1S = (((double)objBAP380Configuration.BAP380MMP.TK1S - 16384) / (Math.Pow(2, 29)));
            TK2S = ((double)objBAP380Configuration.BAP380MMP.TK2SC / (Math.Pow(2, 32)));
            TK3S = ((double)objBAP380Configuration.BAP380MMP.TK3SC / (Math.Pow(2, 37)));
            NLS = ((double)objBAP380Configuration.BAP380MMP.NLS / (Math.Pow(2, 48)));
            TKNLS = ((double)objBAP380Configuration.BAP380MMP.TKNLSC / (Math.Pow(2, 48)));
            NLS3 = ((double)objBAP380Configuration.BAP380MMP.NLS3C / (Math.Pow(2, 65)));
        }
        /// <summary>
        /// Fills the same properties from BAP482MMP with different exponents and no 16384 offset;
        /// O, for example, is multiplied by 64.
        /// </summary>
        private void UpdateCalibrationRegistersBMP482()
        {
            DO = ((double)objBAP380Configuration.BAP482MMP.D0 / (Math.Pow(2, -8)));
            DTK1 = ((double)objBAP380Configuration.BAP482MMP.DTK1 / (Math.Pow(2, 14)));
            DTK2 = ((double)objBAP380Configuration.BAP482MMP.DTK2 / (Math.Pow(2, 38)));
            O = ((double)objBAP380Configuration.BAP482MMP.O / (Math.Pow(2, -6)));
            TK1O = ((double)objBAP380Configuration.BAP482MMP.TK1O / (Math.Pow(2, 16)));
            TK2O = ((double)objBAP380Configuration.BAP482MMP.TK2O / (Math.Pow(2, 40)));
            TK3O = ((double)objBAP380Configuration.BAP482MMP.TK3O / (Math.Pow(2, 63)));
            S = ((double)objBAP380Configuration.BAP482MMP.S / (Math.Pow(2, 15)));
            TK1S = ((double)objBAP380Configuration.BAP482MMP.TK1S / (Math.Pow(2, 38)));
            TK2S = ((double)objBAP380Configuration.BAP482MMP.TK2S / (Math.Pow(2, 63)));
            TK3S = ((double)objBAP380Configuration.BAP482MMP.TK3S / (Math.Pow(2, 86)));
            NLS = ((double)objBAP380Configuration.BAP482MMP.NLS / (Math.Pow(2, 40)));
            TKNLS = ((double)objBAP380Configuration.BAP482MMP.TKNLS / (Math.Pow(2, 62)));
            NLS3 = ((double)objBAP380Configuration.BAP482MMP.NLS3 / (Math.Pow(2, 62)));
        }
        /// <summary>
        /// The first fourteen lines match UpdateCalibrationRegistersBMP482 exactly; the rest add
        /// the Trans and LG coefficients.
        /// </summary>
        private void UpdateCalibrationRegistersBMP486()
        {
            DO = ((double)objBAP380Configuration.BAP482MMP.D0 / (Math.Pow(2, -8)));
            DTK1 = ((double)objBAP380Configuration.BAP482MMP.DTK1 / (Math.Pow(2, 14)));
            DTK2 = ((double)objBAP380Configuration.BAP482MMP.DTK2 / (Math.Pow(2, 38)));
            O = ((double)objBAP380Configuration.BAP482MMP.O / (Math.Pow(2, -6)));
            TK1O = ((double)objBAP380Configuration.BAP482MMP.TK1O / (Math.Pow(2, 16)));
            TK2O = ((double)objBAP380Configuration.BAP482MMP.TK2O / (Math.Pow(2, 40)));
            TK3O = ((double)objBAP380Configuration.BAP482MMP.TK3O / (Math.Pow(2, 63)));
            S = ((double)objBAP380Configuration.BAP482MMP.S / (Math.Pow(2, 15)));
            TK1S = ((double)objBAP380Configuration.BAP482MMP.TK1S / (Math.Pow(2, 38)));
            TK2S = ((double)objBAP380Configuration.BAP482MMP.TK2S / (Math.Pow(2, 63)));
            TK3S = ((double)objBAP380Configuration.BAP482MMP.TK3S / (Math.Pow(2, 86)));
            NLS = ((double)objBAP380Configuration.BAP482MMP.NLS / (Math.Pow(2, 40)));
            TKNLS = ((double)objBAP380Configuration.BAP482MMP.TKNLS / (Math.Pow(2, 62)));
            NLS3 = ((double)objBAP380Configuration.BAP482MMP.NLS3 / (Math.Pow(2, 62)));
            // Math.Pow(850, -1) is 1/850, so TransO = (raw − 33000) × 850, and TransTK1O likewise
            // multiplies by 42. The remaining lines add or subtract an offset and then divide; for
            // example, LGS with raw 1620 gives (1620 − 1200) / 420 = 1.
            TransO = ((double)(objBAP380Configuration.BAP482MMP.TransO - 33000) / (Math.Pow(850, -1)));
            TransTK1O = ((double)(objBAP380Configuration.BAP482MMP.TransTK1O - 40) / Math.Pow(42, -1));
            TransTK1S = ((double)(objBAP380Configuration.BAP482MMP.TransTK1S - 8) / Math.Pow(190000, 1));
            TransS = ((double)(objBAP380Configuration.BAP482MMP.TransS + 260000) / (Math.Pow(58000, 1)));
            LGS = ((double)(objBAP380Configuration.BAP482MMP.LGS - 1200) / (Math.Pow(420, 1)));
            LGTK1S = ((double)(objBAP380Configuration.BAP482MMP.LGTK1S - 400) / (Math.Pow(540, 1)));
            LGTK2S = ((double)(objBAP380Configuration.BAP482MMP.LGTK2S - 140) / (Math.Pow(240, 1)));
            LGNLS = ((double)(objBAP380Configuration.BAP482MMP.LGNLS - 170) / (Math.Pow(30, 1)));
            LGTKNLS = ((double)(objBAP380Configuration.BAP482MMP.LGTKNLS - 130) / (Math.Pow(23, 1)));
        }
        /// <summary>
        /// Quadratic in d = raw − DO: the result is d·DTK1 + d²·DTK2, so d = 1000 with DTK1 = 0.01
        /// and DTK2 = 0 gives 10. A raw value of 0 leaves TemperatureinDegC as it was.
        /// </summary>
        private void CalculateTrueTemperature()
        {
            if (UnCompensatedTemperature != 0)
                TemperatureinDegC = (((UnCompensatedTemperature - DO) * DTK1) + (Math.Pow((UnCompensatedTemperature - DO), 2) * DTK2));
        }
        /// <summary>
        /// Same quadratic without the zero check, kept in TempDummy. The output is TempDummy /
        /// 65536 + 25, so TempDummy 0 gives 25.0 and 655360 gives 35.0.
        /// </summary>
        private void CalculateTrueTemperatureBMP482()
        {
            TempDummy = (((UnCompensatedTemperature - DO) * DTK1) + (Math.Pow((UnCompensatedTemperature - DO), 2) * DTK2));
            TemperatureinDegC = (TempDummy / Math.Pow(2, 16)) + 25.0;
        }
        /// <summary>
        /// Offset and sensitivity are cubic in TempDummy, and the raw pressure adds square and cube
        /// terms. The sum is divided by 64 and 85000 is added, so PresDummy 0 gives 85000.
        /// </summary>
        private void CalculateTruePressureBMP482()
        {
            PresDummy = (O) + (TK1O * TempDummy) + (TK2O * Math.Pow(TempDummy, 2)) + (TK3O * Math.Pow(TempDummy, 3)) + (UnCompensatedPressure * ((S) + (TK1S * TempDummy) + (TK2S * Math.Pow(TempDummy, 2)) + (TK3S * Math.Pow(TempDummy, 3)))) + (Math.Pow(UnCompensatedPressure, 2) * (NLS + (TKNLS * TempDummy))) + (Math.Pow(UnCompensatedPressure, 3) * NLS3);
            PressureinPascal = ((PresDummy) / Math.Pow(2, 6)) + 85000;
        }
        /// <summary>
        /// Takes TemperatureinDegC as already set. It first maps raw pressure through a
        /// temperature-dependent linear step (TransDummy), then evaluates the
        /// CalculateTruePressureBMP482 polynomial on that value.
        /// </summary>
        private void CalculateTruePressureBMP486()
        {
            double TransDummy = (TransO) + (TransS * UnCompensatedPressure) + (TransTK1O * (TemperatureinDegC - 25.0)) + (TransTK1S * (TemperatureinDegC - 25.0) * UnCompensatedPressure);
            // DenP = (TransDummy / (6·2^23))³; the correction built from it is multiplied by 10000
            // and subtracted from the polynomial result.
            double DenP = Math.Pow(((TransDummy) / (6 * Math.Pow(2, 23))), 3);
            // Reverses the mapping TemperatureinDegC = TempDummy / 65536 + 25, so with
            // compensation on it equals TempDummy; 35.0 gives 655360.
            double TempTrans = ((TemperatureinDegC - 25.0) * Math.Pow(2, 16));
            // Normalised temperature for the correction term: 85 gives 1 and 25 gives 0.
            double Temp = (TemperatureinDegC - 25.0) / 60.0;
            PresDummy = (O) + (TK1O * TempTrans) + (TK2O * Math.Pow(TempTrans, 2)) + (TK3O * Math.Pow(TempTrans, 3)) + ((TransDummy) * ((S) + (TK1S * TempTrans) + (TK2S * Math.Pow(TempTrans, 2)) + (TK3S * Math.Pow(TempTrans, 3)))) + (Math.Pow(TransDummy, 2) * (NLS + (TKNLS * TempTrans))) + (Math.Pow(TransDummy, 3) * NLS3);
            PresDummy = ((PresDummy) / Math.Pow(2, 6)) + 85000;
            double SpikeDummy = (DenP * (LGS + (LGTK1S * Temp) + (LGTK2S * Math.Pow(Temp, 2)))) + (Math.Pow(DenP, 2) * (LGNLS + (LGTKNLS * Temp)));
            double Spike = 10000.0 * SpikeDummy;
            PressureinPascal = PresDummy - Spike;
        }
        /// <summary>
        /// Uses TemperatureinDegC directly, with no division by 64 and no offset, so
        /// CalculateTrueTemperature must run first on the same frame.
        /// </summary>
        private void CalculateTruePressure()
        {
            PressureinPascal = (O) + (TK1O * TemperatureinDegC) + (TK2O * Math.Pow(TemperatureinDegC, 2)) + (TK3O * Math.Pow(TemperatureinDegC, 3)) + (UnCompensatedPressure * ((S) + (TK1S * TemperatureinDegC) + (TK2S * Math.Pow(TemperatureinDegC, 2)) + (TK3S * Math.Pow(TemperatureinDegC, 3)))) + (Math.Pow(UnCompensatedPressure, 2) * (NLS + (TKNLS * TemperatureinDegC))) + (Math.Pow(UnCompensatedPressure, 3) * NLS3);
        }
        #endregion //PrivateMethods
    }
}
