using System;
using System.Collections.Generic;

namespace DralaDor
{
    /// <summary>
    /// Gas sensor structure class with public data member and variables, it is tailor made for streaming
    /// </summary>
    public class CAALD791STR
    {

        /// <summary>
        /// One slot per gas channel; only RSensedata is filled by the streaming path,
        /// RHeatActualdata stays at its default.
        /// </summary>
        public struct GasData
        {
            public double RSensedata;
            public double RHeatActualdata;
        }
        public struct GasDataInput
        {
            public double VDac;
            public double VHeatActual;
        }
        private  CAALD791 objCAALD791;
        /// <summary>
        /// Never assigned here, so it stays null.
        /// </summary>
        private List<GasDataInput> _gasChannelsInput;
        private Dictionary<int, GasData> _gasDataOutput;

        private int _channelsCount;
        // ADC voltage on sensor
        private ushort _voltageAdc;

        /// <summary>
        /// Fixed at ten entries each and not read by any method shown.
        /// </summary>
        private ushort[] _voltageDacChannels = new ushort[10];
        private ushort[] _voltageHeatChannels = new ushort[10];
  
        /// <summary>
        /// Keeps the owning CAALD791 so the streaming side and the register side share one sensor
        /// object.
        /// </summary>
        public CAALD791STR(CAALD791 obj)
        {
            this.objCAALD791 = obj;
        }

        /// <summary>
        ///     Gas configuration destination register on sensor
        /// </summary>
        public byte CtrlGas1 { get; set; }

        /// <summary>
        /// Gas control source register on sensor
        /// </summary>
        public byte CtrlGas0 { get; set; }

        /// <summary>
        ///     Voltage on Gas sensor
        /// </summary>
        public ushort VoltageAdc { get { return _voltageAdc; } }
        /// <summary>
        ///     range resistor value for selected channel
        /// </summary>
        private enum GasRangeRlenum { GasRangeRl3 = 3, GasRangeRl7 = 7, GasRangeRl11 = 11, GasRangeRl15 = 15 };
        /// <summary>
        /// Gas Range registers ->Binary value of array
        /// </summary>
        public byte GasRangeRlBinary
        {
            set
            {
                // Only the four nibble codes 3, 7, 11 and 15 map to a range resistor; any other
                // code gives 1, so RSense then comes out as 1.6 divided by the ADC count.
                switch (value)
                {
                    case (byte)GasRangeRlenum.GasRangeRl3:
                        this.GasRangeRl = 2.94e6; //2.94M
                        break;
                    case (byte)GasRangeRlenum.GasRangeRl7:
                        this.GasRangeRl = 1.82e5; //182K
                        break;
                    case (byte)GasRangeRlenum.GasRangeRl11:
                        this.GasRangeRl = 1.15e4; //11.5K
                        break;
                    case (byte)GasRangeRlenum.GasRangeRl15:
                        this.GasRangeRl = 715; //715
                        break;
                    default:
                        this.GasRangeRl = 1;
                        break;
                }
            }
        }
        /// <summary>
        /// Gas range Rl
        /// </summary>
        public double GasRangeRl { get; set; }

        /// <summary>
        ///     Converted voltage on Gas
        /// </summary>
        public double Voltage { get; set; }
        /// <summary>
        /// Resistance value of sensors- structure gas value
        /// </summary>
        public Dictionary<int, GasData> GasChannelsData
        {
            // Stays null until GasChannelsCount is set, so callers must set the count before
            // reading channel data.
            get { return _gasDataOutput; }
        }

        public int ChannelIndex { get; set; }

        public int GasChannelsCount
        {
            get
            {
                return _channelsCount;
            }
            // Setting the count rebuilds the map with keys 0 to count-1, each holding a zeroed
            // GasData; a count of 0 leaves an empty map, which makes streaming skip every store.
            set
            {
                if (_gasDataOutput != null)
                {
                    _gasDataOutput.Clear();
                }

                // A negative count throws here, from the Dictionary capacity check.
                _gasDataOutput = new Dictionary<int, GasData>(value);
                _channelsCount = value;
                GasData newItem = new GasData();
                for (int i = 0; i < value; ++i)
                {
                    _gasDataOutput.Add(i, newItem);
                }

            }
        }

        /// <summary>
        ///To update the bit Assignment for Streaming
        /// </summary>
        /// <param name="streamingData">it gets streaming data</param>
        /// <param name="dataStartPosition">Gets start position</param>
        public void BitAssignment(byte[] streamingData, byte dataStartPosition)
        {
            // The channel index is the low nibble of the first data byte, so it ranges from 0 to
            // 15.
            this.ChannelIndex = System.Convert.ToByte(streamingData[dataStartPosition] & 0x0F);
            // The range code and ADC value sit 14 bytes past the channel byte; with the stream
            // manager's start of 10 that is byte 24 for the range and bytes 25 and 26 for the ADC.
            dataStartPosition += 14;
            
            // Post-increment leaves the position on the first ADC byte for GetVoltageAdc.
            this.GasRangeRlBinary = System.Convert.ToByte(streamingData[dataStartPosition++] & 0x0F);
            // The ADC value must be read before the resistance is computed, because the
            // calculation uses the fresh _voltageAdc.
            this.GetVoltageAdc(streamingData, ref dataStartPosition);
            this.CalculateRHeatRSense();
        }
        /// <summary>
        /// To calculate the heater resistance value
        /// </summary>
        /// <param name="temperatureValueX">Temperature x value from device configuration </param>
        /// <param name="alphaValueX">Alpha value from device configuration</param>
        /// <param name="betaValueX">Beta value from device configuration</param>
        /// <param name="resistanceValue">Standard heater resistance from device configuration</param>
        /// <returns></returns>
        public short CalculateResHeatValue(double temperatureValueX, double alphaValueX, double betaValueX, double resistanceValue)
        {
            short resheatById = 0;
            short r = 0;
            double gasValueIgnitedByTWX = 0;
            // Convert.ToInt16 rounds to the nearest whole degree, banker's rounding on .5; for
            // example, 325.4 degrees gives r = 300.
            r = System.Convert.ToInt16(temperatureValueX - 25);
            // The factor keeps its fraction, so with alpha 0.003 and r = 300 the
            // value is 1.9.
            gasValueIgnitedByTWX = 1 + (alphaValueX * r);
            // Both parts are summed as a double and then truncated to short; with R = 10, factor
            // 1.9, beta 0.0001 and r = 300 the result is 19 + 9 = 28. A sum above 32767 wraps
            // instead of throwing.
            resheatById = (short)((resistanceValue * gasValueIgnitedByTWX) + (betaValueX * System.Math.Pow(r, 2)));
            return resheatById;
        }

        private void GetVoltageAdc(byte[] streamingData, ref byte dataStartPosition)
        {
            this._voltageAdc = this.DataAppendinShort(streamingData, ref dataStartPosition);
            // A zero count is raised to 1 so the division in CalculateRHeatRSense never divides by
            // zero; that also makes its zero check always pass.
            if (_voltageAdc == 0)
            {
                _voltageAdc = 1;
            }
        }

        private ushort DataAppendinShort(byte[] data, ref byte startPosition)
        {
            // The two bytes are little-endian, low byte first; for example, 0x34 then 0x12 give
            // 0x1234.
            byte low = System.Convert.ToByte(data[startPosition++]);
            return System.Convert.ToUInt16((data[startPosition++] << 8) | low);
        }

        private void CalculateRHeatRSense()
        {
            GasData gasData = new GasData();
            if (this._voltageAdc != 0)
            {
                // RSense = 1600 * Rl / ADC, divided by 1000 on the next line; with Rl = 182000 and
                // ADC = 1000 this gives 291.2.
                gasData.RSensedata = ((1600 * this.GasRangeRl) / _voltageAdc);
                gasData.RSensedata = (gasData.RSensedata) / 1000;
                // A reading is dropped while no channels are configured. A channel index at or
                // above the configured count adds a new key rather than throwing.
                if (this._gasDataOutput != null && this._gasDataOutput.Count != 0)
                {
                    _gasDataOutput[this.ChannelIndex] = gasData;
                }
            }
        }

    }
}
