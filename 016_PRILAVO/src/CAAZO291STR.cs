/*
 * Turns raw temperature and pressure readings from a streamed byte buffer into compensated values
 * and display strings. BitAssignment reads five bytes and sets UnCompensatedTemperature before
 * UnCompensatedPressure. That order matters because the pressure setter builds on BVal5, which
 * only the temperature setter computes. The calibration properties ACC1 to ACC6, BVal1, BVal2,
 * MCVal and MDVal must be set before any reading arrives. OSS decides how far the pressure word is
 * shifted and whether readings are averaged in threes, SoftwareSamples adds an optional moving
 * average, and PlotterMode picks whether altitude or sea-level pressure is derived next.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace PrilaVo
{
    [TypeDescriptionProvider(typeof(PropertyChangedEvents))]
    public class CAAZO291STR : INotifyPropertyChanged
    {
        #region Private Variables
        /// <summary>
        /// Null until SoftwareSamples is set, and pressure filtering is skipped while it is null
        /// even if sampling is enabled.
        /// </summary>
        private MovingAverageFilter SoftwareFilter;
        private byte byADCOUTXLsb;
        private byte byADCOUTLsb;
        private byte byADCOUTMsb;
        public short MBVal { get; set; }
        public short MCVal { get; set; }
        public short MDVal { get; set; }
        public long XVal1 { get; set; }
        public long XVal2 { get; set; }
        public long XVal3 { get; set; }
        public long BVal3 { get; set; }
        public ulong BVal4 { get; set; }
        public long BVal5 { get; set; }
        public long BVal6 { get; set; }
        public long BVal7 { get; set; }
        private byte byOss;
        /// <summary>
        /// Right shift applied to the 24-bit pressure word in BitAssignment. The value 8 matches
        /// OSS 0 until OSS is assigned.
        /// </summary>
        private byte byOssShift = 0x08;
        private UInt32 iUncompensatedPressure;
        private UInt16 iUncompensatedTemperature;
        private Double dPressure;
        private Double dUnAveragePressure;
        private float fAbsoluteAltitude;
        private float fSeaLevelPressure;
        private short iTemperature;
        private String pressureinhpa;
        private String pressureinmmhg;
        private String pressureinpsi;
        private String temperatureindegc;
        private String temperatureindegf;
        private String temperatureinkelvin;
        private String absolutealtitudeinm;
        private String absolutealtitudeinfeet;
        private String strSeaLevelPressureinhpa;
        private String strSeaLevelPressureinmmhg;
        private String strSeaLevelPressureinpsi;
        private bool blenablesamples;
        private byte bynoofsamples;
        private float fReferencePressure;
        private SensorMode mode;
        private int advancedResolutionPressureindex;
        /// <summary>
        /// Holds three consecutive pressure results when OSS is above 3.
        /// advancedResolutionPressureindex is the next slot to fill.
        /// </summary>
        private double[] advancedResolutionPressure = new double[3];
        /// <summary>
        /// OSS clamped to the range 0 to 3, used as the shift inside the pressure compensation.
        /// </summary>
        private byte actualOSSvalue;
        /// <summary>
        /// Multipliers from pascals to mmHg, hPa and psi, and from metres to feet. Every unit
        /// string is a pascal or metre value times one of these.
        /// </summary>
        private const double ONETORR = 0.0075006;
        private const double ONEPASCAL = 0.01;
        private const double ONEPSI = 0.00014504;
        private const double ONEFEET = 3.2808;

        public event PropertyChangedEventHandler PropertyChanged;

        public enum SensorMode
        {
            AltiMeter = 0x1,
            BaroMeter = 0x2,
            ManoMeter = 0x3,
        };

        #endregion

        #region public variables

        public Double Pressure
        {
            get { return dPressure; }
        }

        public Double UnAveragedPressure
        {
            get { return dUnAveragePressure; }
        }

        public float ReferencePressure
        {
            get { return fReferencePressure; }
            set
            {
                fReferencePressure = value;
                // The reference is in hPa, since the altitude formula divides hPa by it. The
                // sea-level field holds pascals, so 1013.25 becomes 101325.
                fSeaLevelPressure = fReferencePressure * 100;
            }
        }
        public bool EnableSoftwareSamples
        {
            get { return blenablesamples; }

            set
            {
                blenablesamples = value;
                OnPropertyChanged("EnableSoftwareSamples"); //notify to GUI
            }
        }
        public byte OSS
        {
            get { return byOss; }
            set
            {
                byOss = value;
                // Setting OSS also switches software sampling on. Values 0 to 3 give a shift of 8
                // minus OSS, so OSS 2 shifts by 6. Anything above 3 shifts by 5, uses 3 in the
                // formula, and makes UnCompensatedPressure average readings in threes.
                blenablesamples = true;
                if (byOss > 0x03)
                {
                    byOssShift = 0x5;
                    actualOSSvalue = 0x3;
                }
                else
                {
                    byOssShift = Convert.ToByte(0x08 - byOss);
                    actualOSSvalue = byOss;
                }
                OnPropertyChanged("OSS");//notify to GUI
            }
        }
        public byte SoftwareSamples
        {
            get { return bynoofsamples; }
            set
            {
                bynoofsamples = value;
                // Each assignment replaces the filter, so samples gathered so far are dropped.
                SoftwareFilter = new MovingAverageFilter(bynoofsamples);
            }
        }
        public String strUnCompensatedPressure
        {
            get { return iUncompensatedPressure.ToString(); }
        }

        public String strUnCompensatedTemperature
        {
            get { return iUncompensatedTemperature.ToString(); }
        }


        /* Uncompensated pressure */

        public UInt32 UnCompensatedPressure
        {
            get { return iUncompensatedPressure; }
            set
            {
                iUncompensatedPressure = value;
                // BVal5 comes from the last temperature reading. With BVal5 at 4000, BVal6 is 0
                // and both square terms vanish.
                BVal6 = BVal5 - 4000;
                XVal1 = (BVal6 * BVal6) >> 12;
                XVal1 *= BVal2;
                XVal1 >>= 0xB;
                XVal2 = ACC2 * (BVal6);
                XVal2 >>= 0xB;
                XVal3 = XVal1 + XVal2;
                // Scales the ACC1 offset by the oversampling setting with rounding. For example,
                // ACC1*4+XVal3 = 1000 at OSS 1 gives (2000+2)>>2 = 500.
                BVal3 = ((((ACC1 * 4) + XVal3) << (actualOSSvalue)) + 2) >> 2;
                XVal1 = ACC3 * BVal6 >> 13;
                XVal2 = (BVal1 * ((BVal6 * BVal6) >> 12)) >> 16;
                XVal3 = (XVal1 + XVal2 + 2) >> 2;
                BVal4 = (ACC4 * (ulong)(XVal3 + 32768)) >> 15;
                // 50000 >> actualOSSvalue offsets the extra bits that higher oversampling leaves
                // in the raw pressure.
                BVal7 = (iUncompensatedPressure - BVal3) * (50000 >> actualOSSvalue);
                try
                {
                    // Below 2^31, doubling before the division keeps one more bit of precision.
                    // Larger values are divided first so the shift cannot overflow.
                    if (BVal7 < 2147483648)
                    {
                        dPressure = (long)((ulong)(BVal7 << 1) / BVal4);
                    }
                    else
                    {
                        dPressure = (long)(((ulong)BVal7 / BVal4) << 1);
                    }
                }
                catch (DivideByZeroException)
                {
                    // A zero BVal4 ends the update, leaving Pressure and all unit strings at their
                    // previous values.
                    return;
                }
                // Second-order correction in pascals, derived from the pressure just computed and
                // added to it.
                XVal1 = Convert.ToInt64((dPressure / 256));
                XVal1 *= XVal1;
                XVal1 = (XVal1 * 0xBDE) >> 16;
                XVal2 = Convert.ToInt64((-7357 * dPressure) / 65536);
                dPressure += (XVal1 + XVal2 + 3791) >> 4;
                if (OSS > 3)
                {
                    // The first two readings only fill the buffer and return without touching any
                    // output. The third averages all three and resets the index, so 100000, 100002
                    // and 100004 give 100002.
                    advancedResolutionPressure[advancedResolutionPressureindex++] = dPressure;
                    if (advancedResolutionPressureindex <= (advancedResolutionPressure.Length - 1))
                    {
                        return;
                    }
                    else
                    {
                        dPressure = 0;
                        advancedResolutionPressureindex = 0;
                        while (advancedResolutionPressureindex <= (advancedResolutionPressure.Length - 1))
                        {
                            dPressure += advancedResolutionPressure[advancedResolutionPressureindex];
                            advancedResolutionPressureindex++;
                        }
                        advancedResolutionPressureindex = 0;
                        dPressure /= (advancedResolutionPressure.Length);
                    }
                }

                // Keeps the value from before the filter. Pressure then holds the filtered value
                // when software sampling is on, rounded to whole pascals.
                dUnAveragePressure = dPressure;
                // Convert.ToInt64 rounds halves to even, so 100000.5 becomes 100000.
                dPressure = Convert.ToInt64((blenablesamples && SoftwareFilter != null) ? SoftwareFilter.GetFilteredValue(Convert.ToSingle(dPressure)) : dPressure);
                PressureUnitConversion();

                if (PlotterMode == SensorMode.AltiMeter)
                {
                    try
                    {
                        // Barometric formula with the reference in hPa. 101325 Pa against a
                        // 1013.25 reference gives 0 m, and a lower pressure gives a positive
                        // altitude.
                        fAbsoluteAltitude = Convert.ToSingle(44330 * (1 - Math.Pow((Convert.ToDouble(ONEPASCAL * dPressure) / fReferencePressure), 0.190294)));
                    }
                    catch (DivideByZeroException)
                    {
                        return;
                    }

                    AltitudeUnitConversion();
                }
                if ((PlotterMode == SensorMode.BaroMeter) || (PlotterMode == SensorMode.ManoMeter))
                {
                    // Inverts the altitude formula using fAbsoluteAltitude as last stored. In
                    // these modes this setter does not update it, and at 0 the result equals the
                    // pressure itself.
                    fSeaLevelPressure = Convert.ToSingle(dPressure / Math.Pow(1 - Convert.ToDouble(fAbsoluteAltitude) / 44330, 5.255));
                    SeaLevelPressureUnitConversion();
                }
            }
        }

        /// <summary>
        /// Defaults to 0, which matches no SensorMode member, so neither mode branch runs until
        /// this is set.
        /// </summary>
        public SensorMode PlotterMode
        {
            get { return mode; }
            set { mode = value; }
        }

        private void SeaLevelPressureUnitConversion()
        {
            // Rounded to three decimals from the pascal value, so 101325 Pa gives 1013.25 hPa.
            strSeaLevelPressureinhpa = Math.Round((ONEPASCAL * fSeaLevelPressure), 3).ToString();
            strSeaLevelPressureinmmhg = Math.Round((ONETORR * fSeaLevelPressure), 3).ToString();
            strSeaLevelPressureinpsi = Math.Round((ONEPSI * fSeaLevelPressure), 3).ToString();
        }
        private void AltitudeUnitConversion()
        {
            absolutealtitudeinm = Math.Round(fAbsoluteAltitude, 3).ToString();
            absolutealtitudeinfeet = Math.Round(fAbsoluteAltitude * ONEFEET, 3).ToString();
        }

        private void PressureUnitConversion()
        {
            pressureinhpa = Math.Round((ONEPASCAL * dPressure), 3).ToString();
            pressureinmmhg = Math.Round((ONETORR * dPressure), 3).ToString();
            pressureinpsi = Math.Round((ONEPSI * dPressure), 3).ToString();
        }

        public String Absolutealtitudeinm
        {
            get { return absolutealtitudeinm; }
        }

        public String Absolutealtitudeinfeet
        {
            get { return absolutealtitudeinfeet; }
        }

        public String Temperatureindegc
        {
            get { return temperatureindegc; }
        }
        public String Temperatureindegf
        {
            get { return temperatureindegf; }
        }
        public String Temperatureinkelvin
        {
            get { return temperatureinkelvin; }
        }
        public String PressureinhPa
        {
            get { return pressureinhpa; }
        }
        public String PressureinmmHg
        {
            get { return pressureinmmhg; }
        }
        public String PressureinPSI
        {
            get { return pressureinpsi; }
        }
        public String SeaLevelPressureinhpa
        {
            get
            {
                // Each read rebuilds the strings, so a ReferencePressure set since the last
                // reading shows at once.
                SeaLevelPressureUnitConversion();
                return strSeaLevelPressureinhpa;
            }
        }
        public String SeaLevelPressureinmmhg
        {
            get
            {
                SeaLevelPressureUnitConversion();
                return strSeaLevelPressureinmmhg;
            }
        }
        public String SeaLevelPressureinpsi
        {
            get
            {
                SeaLevelPressureUnitConversion();
                return strSeaLevelPressureinpsi;
            }
        }



        /* Uncompensated temperature */
        public UInt16 UnCompensatedTemperature
        {
            get { return iUncompensatedTemperature; }
            set
            {
                iUncompensatedTemperature = value;
                // The Int16 casts truncate intermediate results to 16 bits before they are
                // combined.
                XVal1 = (Int16)(((iUncompensatedTemperature - ACC6) * ACC5) >> 15);
                try
                {
                    // A zero XVal1 + MDVal throws, and the update stops with BVal5 and the
                    // temperature strings unchanged.
                    XVal2 = (Int16)((MCVal * 2048) / (XVal1 + MDVal));
                }
                catch (DivideByZeroException)
                {
                    return;
                }
                BVal5 = (short)(XVal1 + XVal2);
                // iTemperature is in tenths of a degree Celsius. A BVal5 of 2400 gives 2408>>4 =
                // 150, representing 15 °C, 59 °F and 288.15 K.
                iTemperature = Convert.ToInt16((BVal5 + 8) >> 4);
                temperatureindegc = ((Double)iTemperature * 0.1).ToString();
                temperatureindegf = (((Double)iTemperature * 0.1 * 1.8) + 32).ToString();
                temperatureinkelvin = (((Double)iTemperature * 0.1) + 273.15).ToString();
            }
        }


        /// <summary>
        /// Calibration coefficients read by both measurement setters. They must be set before the
        /// first reading.
        /// </summary>
        public Int16 ACC1 { get; set; }
        public Int16 ACC2 { get; set; }
        public Int16 ACC3 { get; set; }
        public UInt16 ACC4 { get; set; }
        public UInt16 ACC5 { get; set; }
        public UInt16 ACC6 { get; set; }

        public Int16 BVal1 { get; set; }
        public Int16 BVal2 { get; set; }
        #endregion

        #region ACC57BVARAD524 BIT ASSIGNMENT

        /// <summary>
        /// Reads five bytes from byStartPosition: temperature MSB and LSB, then pressure MSB, LSB
        /// and XLSB, so the buffer needs at least byStartPosition + 5 bytes. At OSS 0 the pressure
        /// bytes 0x9C 0x40 0x00 shift right by 8 to give 40000.
        /// </summary>
        public void BitAssignment(byte[] byStreamingData, byte byStartPosition, byte byLength)
        {
            byte byValue = 0;
            byADCOUTMsb = byStreamingData[byStartPosition + byValue++];
            byADCOUTLsb = byStreamingData[byStartPosition + byValue++];
            UnCompensatedTemperature = Convert.ToUInt16((byADCOUTMsb << 8) | (byADCOUTLsb));
            byADCOUTMsb = byStreamingData[byStartPosition + byValue++];
            byADCOUTLsb = byStreamingData[byStartPosition + byValue++];
            byADCOUTXLsb = byStreamingData[byStartPosition + byValue++];
            UnCompensatedPressure = Convert.ToUInt32((byADCOUTMsb << 16) | (byADCOUTLsb << 8) | (byADCOUTXLsb)) >> byOssShift;
        }

        #endregion
        #region CAAZO291STR Constructor
        /// <summary>
        /// Assigns nothing: byOssShift starts at 8, and no filter exists until SoftwareSamples is
        /// assigned.
        /// </summary>
        public CAAZO291STR(CAAZO291 obj)
        {
            /* empty ctor */
        }
        #endregion


        /// <summary>
        /// Only the OSS and EnableSoftwareSamples setters raise this. The measurement properties
        /// change without notice, so a display must read them again after each BitAssignment.
        /// </summary>
        protected virtual void OnPropertyChanged(string property)//Notification to Form controls.ie., with in GUI.
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(property));
            }
        }
    }
}
