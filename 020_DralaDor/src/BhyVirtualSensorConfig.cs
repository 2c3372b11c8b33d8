/*
 * Reads and writes one virtual sensor's configuration block on the BHY device through a request
 * and acknowledge handshake on parameter page 3. A write first stores eight bytes at the
 * load-parameter address, then posts a request byte made of bit 7 plus the configuration number. A
 * read posts the configuration number with bit 7 clear and, once acknowledged, reads eight bytes
 * from 0x3B. ProcessRequest makes up to three attempts, polling the acknowledge byte and reloading
 * the data before a write is requested again. _paramterRequestValue, _ackReceived and
 * writeSensorConfig carry state between these steps, and LoadSensorConfigurationValues turns an
 * incoming block into properties that raise PropertyChanged.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;
using PRILAVO;
using GarmeZo;
using VelviRex;

namespace DralaDor
{
    /// <summary>
    /// Each instance works through one AsicBhy and holds the settings of whichever sensor
    /// ConfigNumber names, so a read must set ConfigNumber before the returned block is loaded.
    /// </summary>
    public class BhyVirtualSensorConfig : INotifyPropertyChanged
    {
        /* Load Parameter Field Start Address 
         * Refer BHYSDK AppNote RA0000AN00prelim-BHY1-Rev1.3.pdf - Page 26 - Table no-5 */
        private const byte _LOAD_PARAMETER_START_ADDR = 0x5C;
        /*Parameter Page Page Address 
         * Refer BHYSDK AppNote RA0000AN00prelim-BHY1-Rev1.3.pdf - Page 25 - Table no-2 */
        private const byte _PARAMETER_PAGE_SELECT = 0x54;
        /* Parameter Request Register Address 
      * Refer BHYSDK AppNote RA0000AN00prelim-BHY1-Rev1.4.pdf - Page 24 - Table no-1 */
        private const byte _PARAMETER_REQUEST = 0x64;

        private AsicBhy _bhyAsic;
        /// <summary>
        /// Holds a key of either _samplingRateCombinations or SamplingRateEnableDisable;
        /// WriteConfigurationValues looks it up in that order to get the rate word.
        /// </summary>
        private string _sampleRate;
        private ushort _maxLatency;
        private short _sensitivity;
        private short _range;
        private int _configurationNumber;
        /// <summary>
        /// Request byte shared by RequestParameter, the acknowledge comparison and the bit 7 test
        /// that tells a write from a read.
        /// </summary>
        private int _paramterRequestValue;
        private bool _ackReceived;
        /// <summary>
        /// Raw rate and latency used only by WriteSamplingRateAndLatencyValues, kept apart from the
        /// bound properties so a retry can resend them.
        /// </summary>
        private ushort _samplingRate;
        private ushort _latency;
        /* Dictionary to hold actual sensor sampling rate values, refer chapter 6.8 
         * BHY1_Datasheet_preliminary_release.pdf - Page 105*/
        private Dictionary<string, byte> _samplingRateCombinations = new Dictionary<string, byte>()
        {
            { "0 Hz (Disabled)",    0x00 },
            { "5 Hz (Normal Mode)",    0x05 },
            {"20 Hz (UI Mode)",     0x14},
            {"50 Hz (Game Mode)",   0x32},
            {"100 Hz (Fastest Mode)",0x64},
            {"200 Hz (Fastest Mode)",0xC8}
        };

        /// <summary>
        /// Labels used for configuration numbers listed in ConfigNumForInterrupts; a write sends 0
        /// or 1, and a load shows any positive rate as "Enabled".
        /// </summary>
        public Dictionary<string, byte> SamplingRateEnableDisable = new Dictionary<string, byte>()
        {
            {"Disabled", 0x00},
            {"Enabled", 0x01 },
        };
        /// <summary>
        /// Only the keys are consulted here: a configuration number whose low byte is one of them
        /// is shown as enabled or disabled instead of as a rate.
        /// </summary>
        public Dictionary<byte, byte> ConfigNumForInterrupts = new Dictionary<byte, byte>()
        {
            {0x51, 0 },
            {0x52, 1 },
            {0x53, 2 },
            {0x71, 3 },
            {0x72, 4 },
            {0x73, 5 },
        };
        /// <summary>
        /// Tells ProcessRequest which block to reload before a retried write: the full block when
        /// true, rate and latency only when false.
        /// </summary>
        private bool writeSensorConfig = true;

        public BhyVirtualSensorConfig(AsicBhy bhyAsic)
        {
            _bhyAsic = bhyAsic;
        }    

        #region INotifyPropertyChanged Implementation
        public event PropertyChangedEventHandler PropertyChanged;
        #endregion

        #region Public Methods

        #region Properties
        /// <summary>
        /// Sampling rate property of the virtual sensor.
        /// </summary>
        public string SamplingRate
        {
            get { return _sampleRate; }
            set
            {
                _sampleRate = value;
                OnPropertyChanged("SamplingRate");
            }
        }
        /// <summary>
        /// Max latency property of the virtual sensor.
        /// </summary>
        public ushort MaxLatency
        {
            get { return _maxLatency; }
            set
            {
                _maxLatency = value;
                OnPropertyChanged("MaxLatency");
            }
        }

        /// <summary>
        /// Sensitivity property of the virtual sensor.
        /// </summary>
        public short Sensitivity
        {
            get { return _sensitivity; }
            set
            {
                _sensitivity = value;
                OnPropertyChanged("Sensitivity");
            }
        }
        /// <summary>
        /// Range of the virtual sensor.
        /// </summary>
        public short Range
        {
            get { return _range; }
            set
            {
                _range = value;
                OnPropertyChanged("Range");
            }
        }

        /// <summary>
        /// Configuration number.
        /// </summary>
        public int ConfigNumber
        {
            get { return _configurationNumber; }
            set { _configurationNumber = value; OnPropertyChanged("ConfigNumber"); }
        }
        #endregion

        /// <summary>
        /// Method to write sensor configuration values.
        /// </summary>
        public void WriteSensorConfiguration()
        {
            /* Set the flag to confugure all the parameters in Page 0 */
            writeSensorConfig = true;
            // The data goes to the load-parameter area before the request byte is posted; e.g.
            // ConfigNumber 5 gives request 0x85.
            WriteConfigurationValues();
            /* Write configuration */
            int paramterRequestValue = (0x80 | 0); //Last two bytes in request representes page number.
                                                   /* Write sensor ID and bit 7 as 1 (BHY SDK AppNote RA0000AN00prelim-BHY1-Rev1.3.pdf - Page 24 - Table no-1) */
            _paramterRequestValue = paramterRequestValue | _configurationNumber;
            ProcessRequest();
        }

        public void WriteSamplingRateAndLatency(ushort samplingRate, ushort latency)
        {
            /* Clear the flag to confugure only the parameters of Page 0 */
            writeSensorConfig = false;
            _samplingRate = samplingRate;
            _latency = latency;
            // Bytes 4 to 7 of this block stay zero, so sensitivity is not sent on this path.
            WriteSamplingRateAndLatencyValues();

            int paramterRequestValue = (0x80 | 0);
            _paramterRequestValue = paramterRequestValue | _configurationNumber;

            ProcessRequest();
        }

        /// <summary>
        /// Method to read sensor configuration values of a selected sensor.
        /// </summary>
        /// <param name="configNumber">
        /// Configuration number of the required sensor,
        /// indicated by values 128, 129, 130... etc.
        /// </param>
        public void ReadSensorConfiguration(int configNumber)
        {
            int paramterRequestValue = (0x00 | 0);
            // Sets the property as well, so a later LoadSensorConfigurationValues can tell
            // interrupt-style numbers from rate-based ones.
            ConfigNumber = configNumber;
            // Bit 7 stays clear to mark a read; e.g. configNumber 0x51 gives request 0x51.
            _paramterRequestValue = paramterRequestValue | configNumber;

            ProcessRequest();
        }

        /// <summary>
        /// Method to load the sensor configuration from byte[].
        /// </summary>
        /// <param name="values">Byte array struct containing configuration data.</param>
        public void LoadSensorConfigurationValues(byte[] values)
        {
            try
            {
                // Expects at least eight bytes in BitConverter order; a shorter array throws
                // IndexOutOfRangeException, which the catch logs, leaving earlier properties
                // already set.
                int samplingrate = BitConverter.ToInt16(new byte[] { values[0], values[1] }, 0);
                Boolean samplingRateSet = false;
                if (!ConfigNumForInterrupts.ContainsKey((byte)ConfigNumber))
                {
                    // An exact match gives the listed label; e.g. 50 gives "50 Hz (Game Mode)".
                    if (_samplingRateCombinations.ContainsValue((byte)samplingrate))
                    {
                        foreach (var sample in _samplingRateCombinations)
                        {
                            if (sample.Value == samplingrate)
                            {
                                SamplingRate = sample.Key.ToString();
                                samplingRateSet = true;
                                break;
                            }
                        }
                    }
                }
                else
                {
                    if (samplingrate > 0)
                        SamplingRate = "Enabled";
                    else
                        SamplingRate = "Disabled";

                    samplingRateSet = true;
                }
                // Rounds an unlisted rate up to the next listed one. Each else-if's own MoveNext
                // moves the enumerator onto the lower bound key, and the inner MoveNext steps to
                // the upper one: 3 gives "5 Hz (Normal Mode)", 12 gives "20 Hz (UI Mode)", 30
                // gives "50 Hz (Game Mode)" and 150 gives "200 Hz (Fastest Mode)". Any value above
                // 200 leaves SamplingRate as it was.
                if (!samplingRateSet)
                {
                    IEnumerator<string> enumerator = (IEnumerator<string>)_samplingRateCombinations.Keys.GetEnumerator();
                    if (enumerator.MoveNext() && samplingrate < (0x05))
                    {
                        enumerator.MoveNext();
                        SamplingRate = enumerator.Current.ToString();
                    }
                    else if (enumerator.MoveNext() && samplingrate >= (0x05) && samplingrate <= (0x14))
                    {
                        enumerator.MoveNext();
                        SamplingRate = enumerator.Current.ToString();
                    }
                    else if (enumerator.MoveNext() && samplingrate > (0x14) && samplingrate <= (0x32))
                    {
                        enumerator.MoveNext();
                        SamplingRate = enumerator.Current.ToString();
                    }
                    else if (enumerator.MoveNext() && samplingrate > (0x32) && samplingrate <= (0x64))
                    {
                        enumerator.MoveNext();
                        SamplingRate = enumerator.Current.ToString();
                    }
                    else if (enumerator.MoveNext() && samplingrate > (0x64) && samplingrate <= (0xC8))
                    {
                        enumerator.MoveNext();
                        SamplingRate = enumerator.Current.ToString();
                    }
                }
              

                // Latency is read unsigned, while sensitivity and range are read as signed 16-bit
                // values.
                MaxLatency = BitConverter.ToUInt16(new byte[] { values[2], values[3] }, 0);
                Sensitivity = BitConverter.ToInt16(new byte[] { values[4], values[5] }, 0);
                Range = BitConverter.ToInt16(new byte[] { values[6], values[7] }, 0);
            }
            catch (Exception ex)
            {
                BSTTraceLog.WriteLine("Development DesktopException in LoadSensorConfigurationValues" + ex.Message);
            }
        }
        #endregion

        #region Protected Methods

        /// <summary>
        /// Property changed
        /// </summary>
        /// <param name="property">property name as string value.</param>
        protected virtual void OnPropertyChanged(string property)
        {
            // Every property setter comes through here, so bindings see each change, including
            // values set during a load.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(property));
            }
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Method to Write Sensor Configuration Values
        /// </summary>
        private void WriteConfigurationValues()
        {

            // Layout: bytes 0-1 rate, 2-3 max latency, 4-5 sensitivity, 6-7 zero; e.g. "20 Hz (UI
            // Mode)" gives rate bytes 0x14 0x00.
            byte[] configValue = new byte[8];
            try
            {
                UInt16 samplingrate = 0;
                UInt16 reserved = 0;
                if (_samplingRateCombinations.ContainsKey(_sampleRate))
                {
                    samplingrate = Convert.ToUInt16(_samplingRateCombinations[_sampleRate]);
                }
                else
                {
                    // A rate label found in neither dictionary throws KeyNotFoundException here,
                    // and a null label throws in ContainsKey; both are caught and logged, so
                    // nothing is written.
                    samplingrate = Convert.ToUInt16(SamplingRateEnableDisable[_sampleRate]);
                }
                BitConverter.GetBytes(samplingrate).CopyTo(configValue, 0);
                BitConverter.GetBytes(_maxLatency).CopyTo(configValue, 2);
                BitConverter.GetBytes(_sensitivity).CopyTo(configValue, 4);
                BitConverter.GetBytes(reserved).CopyTo(configValue, 6);
                _bhyAsic.WriteBytes(_LOAD_PARAMETER_START_ADDR, configValue, EWriteRespone.WriteOnly, EWriteMode.NormalMode, 200, 1, 0);
            }
            catch (Exception ex)
            {
                BSTTraceLog.WriteLine("Development DesktopException in WriteConfigurationValues" + ex.Message);
            }
        }
        private void WriteSamplingRateAndLatencyValues()
        {
            byte[] configValue = new byte[8];
            BitConverter.GetBytes(_samplingRate).CopyTo(configValue, 0);
            BitConverter.GetBytes(_latency).CopyTo(configValue, 2);

            // Unlike WriteConfigurationValues this has no catch, so a failing write reaches the
            // caller of WriteSamplingRateAndLatency or ProcessRequest.
            _bhyAsic.WriteBytes(_LOAD_PARAMETER_START_ADDR, configValue, EWriteRespone.WriteOnly, EWriteMode.NormalMode, (byte)200, (byte)1, (byte)0);
        }

        /// <summary>
        /// Method to process Parameter Acknowledge and Parameter transfer requests
        /// </summary>
        private void ProcessRequest()
        {
            Boolean requestFlag = true;
            int count = 0;

            // The post-increment allows three passes, for count values 0, 1 and 2.
            while (count++ < 3)
            {
                if (requestFlag)
                {
                    RequestParameter();
                }

                // Joining the current thread with a timeout simply blocks it for 100 ms, giving
                // the device time before the acknowledge is read.
                Thread.CurrentThread.Join(100);
                ReadAcknowledge();

                // The request counts as done only when the acknowledge arrived and echoes the
                // exact request byte.
                if (_ackReceived && _bhyAsic.ReadAckValue == _paramterRequestValue)
                {
                    // A value from 0x80 to 0xFF shifts to 1 and is treated as a finished write;
                    // otherwise the acknowledged read is followed by fetching eight bytes from
                    // 0x3B.
                    if ((_paramterRequestValue >> 7) == 1)
                    {
                        break;
                    }
                    else
                    {
                        _bhyAsic.ReadBytes(0x3B, 8, 1, EWriteMode.NormalMode);
                        break;
                    }
                }
                else if (_bhyAsic.ReadAckValue == 0x80)
                {
                    // An echo of 0x80 leads to posting the request again on the next pass.
                    requestFlag = true;
                }
                else
                {
                    // Any other echo makes the next pass only poll the acknowledge byte again,
                    // without writing the request.
                    requestFlag = false;
                }

                // Only for write requests: the data block is stored again before the next pass
                // posts the request.
                if ((_paramterRequestValue >> 7) != 0)
                {
                    if (requestFlag == true)
                    {
                        if (writeSensorConfig)
                            WriteConfigurationValues();
                        else
                            WriteSamplingRateAndLatencyValues();
                    }
                }
            }
            if (count >= 3)
                BSTTraceLog.WriteLine("Operation error while reading Parameter Acknowledgement.");
        }

        /// <summary>
        /// Method to Request Parameter Transfer
        /// </summary>
        private void RequestParameter()
        {
            /* Select Parameter Page 3 */
            _bhyAsic.Write(_PARAMETER_PAGE_SELECT, 0x03);
            /* Write Parameter Request Transfer Values */
            _bhyAsic.Write(_PARAMETER_REQUEST, (byte)_paramterRequestValue);
        }

        /// <summary>
        /// Method to Read Acknowledge
        /// </summary>
        private void ReadAcknowledge()
        {
            // Resetting first keeps a signal from an earlier read from ending this wait.
            _bhyAsic.ReadAcknowledge.Reset();
            _bhyAsic.ReadBytes(0x3A, 0x01, 0x01, EWriteMode.NormalMode);
            // After a 500 ms timeout, no acknowledge counts as received.
            _ackReceived = _bhyAsic.ReadAcknowledge.WaitOne(500);
        }
        #endregion
    }
}
