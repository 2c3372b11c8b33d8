/*
 * Holds the configuration of one BHY2 virtual sensor as bindable properties and moves it to and
 * from the device. On writing, a sampling-rate label is looked up in one of several rate tables on
 * the CSensorBHY_2. The table is chosen by which SID set the sensor ID falls in, and the rate is
 * sent with the latency as a 12-byte command through AsicBhy. Reading only requests the
 * configuration parameter. LoadSensorConfigurationValues decodes returned bytes, maps the rate
 * back to a label and raises PropertyChanged for each field it sets.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Runtime.CompilerServices;
using System.Threading;
using VelviRex;
using LorveZo;
using PRILAVO;
using GarmeZo;

namespace DralaDor
{
    public class VirtualSensorConfigurationBHY_2: INotifyPropertyChanged
    {
        #region private property
        AsicBhy _bhyAsic;
        CSensorBHY_2 _bhySensor;

        /// <summary>
        /// Label of the selected rate, used as a key into the rate tables; it must exist in
        /// whichever table WriteSensorConfiguration picks, otherwise the lookup throws
        /// KeyNotFoundException.
        /// </summary>
        private string _sampleRate;
        /// <summary>
        /// Latency sent as a 4-byte int by both write methods; WriteDefaultSensorConfiguration does
        /// not reset it.
        /// </summary>
        private int _maxLatency;
        private Int16 _sensitivity;
        private Int16 _range;

        /// <summary>
        /// SID of the one custom sensor that uses SamplingRateCombinations rather than
        /// SamplingRateCustomSensor in the write, default-write and load paths.
        /// </summary>
        private int _leanOrientationCustomSensorSid = 160; 
        #endregion private property

        /// <summary>
        /// Neither argument is checked; every method dereferences _bhySensor, so a null sensor
        /// fails on first use.
        /// </summary>
        public VirtualSensorConfigurationBHY_2(CSensorBHY_2 bhySensor, AsicBhy bhyAsic)
        {
            _bhyAsic = bhyAsic;
            _bhySensor = bhySensor;
        }

        #region public property
        public string SamplingRateSelectedBatch;
        public int MaxLatencySelectedFromBatch;
        #endregion public property

        #region INotifyPropertyChanged                
        public event PropertyChangedEventHandler PropertyChanged;
        #endregion INotifyPropertyChanged

        #region Binding Fields
        /// <summary>
        /// Each setter raises PropertyChanged on every assignment, even with an unchanged value, so
        /// loading the same payload again still refreshes bindings.
        /// </summary>
        public string SamplingRate
        {
            get { return _sampleRate; }
            set { _sampleRate = value; OnPropertyChanged("SamplingRate"); }
        }

        public int MaxLatency
        {
            get { return _maxLatency; }
            set { _maxLatency = value; OnPropertyChanged("MaxLatency"); }
        }

        public Int16 Sensitivity
        {
            get { return _sensitivity; }
            set { _sensitivity = value; OnPropertyChanged("Sensitivity"); }
        }

        public Int16 Range
        {
            get { return _range; }
            set { _range = value; OnPropertyChanged("Range"); }
        }
        #endregion Binding Fields

        #region Write Sensor Configuration
        /// <summary>
        /// Tests the SID sets in a fixed order and takes the first match, so a SID in more than one
        /// set uses the earlier branch; SIDs in none fall to SamplingRateCombinations. Example: a
        /// SID in OnChangeEnvironmentalSensorsSidBhy2 with label Enabled reads
        /// SamplingRateEnableDisable_Temp_Humidity["Enabled"]. The sid argument only chooses the
        /// table; the SID byte in the command comes from _bhySensor.Sid inside
        /// WriteSamplingRateAndLatency.
        /// </summary>
        public void WriteSensorConfiguration(int sid)
        {
            float samplingRate = 0;
            //Enable or Disable as per BHy2 documentation
            if (_bhySensor.VirtualSensors.IntBasedSensorsSidBhy2.Contains(sid))
            {
                samplingRate = _bhySensor.SamplingRateEnableDisable[_sampleRate];
            }
            //Enable or Disable as per BHy3 documentation
            else if (_bhySensor.VirtualSensors.IntBasedSensorsSidBhy3.Contains(sid) || _bhySensor.VirtualSensors.OneShotSensorsSidBhy3.Contains(sid))
            {
                samplingRate = _bhySensor.SamplingRateEnableDisable[_sampleRate];
            }
            //Enable or Disable as per BHy2 documentation
            else if (_bhySensor.VirtualSensors.OnChangeEnvironmentalSensorsSidBhy2.Contains(sid))
            {
                samplingRate = _bhySensor.SamplingRateEnableDisable_Temp_Humidity[_sampleRate];
            }
            //combination of different rates as per BHy2 documentation
            else if (_bhySensor.VirtualSensors.EnvironmentBasedSensorsSidBhy2.Contains(sid))
            {
                samplingRate = _bhySensor.SamplingRateCombinationsForBME280[_sampleRate];
            }
            //Custom sensors BHy2 documentation  exception for the Lean Orientation sensor that uses main set of sampling rates with special values
            else if (_bhySensor.VirtualSensors.CustomVirtualSensorSidBhy2.Contains(sid))
            {
                // The lean orientation check sits inside the custom branch, so SID 160 must stay
                // in CustomVirtualSensorSidBhy2 for this override to apply.
                if (sid == _leanOrientationCustomSensorSid)
                    samplingRate = _bhySensor.SamplingRateCombinations[_sampleRate];
                else
                    samplingRate = _bhySensor.SamplingRateCustomSensor[_sampleRate];
            }
            else
            {
                samplingRate = _bhySensor.SamplingRateCombinations[_sampleRate];
            }                       

            WriteSamplingRateAndLatency(samplingRate, _maxLatency);
        }

        /// <summary>
        /// Uses the same table selection as WriteSensorConfiguration but with fixed labels: Enabled
        /// for on/off sensors, 4 Hz for the environment and ordinary custom tables, 100 Hz
        /// otherwise. It leaves SamplingRate untouched, so the bound label keeps its old value.
        /// </summary>
        public void WriteDefaultSensorConfiguration(int sid)
        {
            float samplingRate = 0;
            //Enable or Disable as per BHy2 documentation
            if (_bhySensor.VirtualSensors.IntBasedSensorsSidBhy2.Contains(sid))
            {
                samplingRate = _bhySensor.SamplingRateEnableDisable["Enabled"];
            }
            //Enable or Disable as per BHy3 documentation
            else if (_bhySensor.VirtualSensors.IntBasedSensorsSidBhy3.Contains(sid) || _bhySensor.VirtualSensors.OneShotSensorsSidBhy3.Contains(sid))
            {
                samplingRate = _bhySensor.SamplingRateEnableDisable["Enabled"];
            }
            //Enable or Disable as per BHy2 documentation
            else if (_bhySensor.VirtualSensors.OnChangeEnvironmentalSensorsSidBhy2.Contains(sid))
            {
                samplingRate = _bhySensor.SamplingRateEnableDisable_Temp_Humidity["Enabled"];
            }
            //combination of different rates as per BHy2 documentation
            else if (_bhySensor.VirtualSensors.EnvironmentBasedSensorsSidBhy2.Contains(sid))
            {
                samplingRate = _bhySensor.SamplingRateCombinationsForBME280["4 Hz"];
            }
            //Custom sensors BHy2 documentation  exception for the Lean Orientation sensor that uses main set of sampling rates with special values
            else if (_bhySensor.VirtualSensors.CustomVirtualSensorSidBhy2.Contains(sid))
            {
                if (sid == _leanOrientationCustomSensorSid)
                    samplingRate = _bhySensor.SamplingRateCombinations["100 Hz"];
                else
                    samplingRate = _bhySensor.SamplingRateCustomSensor["4 Hz"];
            }
            else
            {
                samplingRate = _bhySensor.SamplingRateCombinations["100 Hz"];
            }

            WriteSamplingRateAndLatency(samplingRate, _maxLatency);
        }
        #endregion Write Sensor Configuration

        #region Write sampling rate
        /// <summary>
        /// Builds the command as a fixed four-byte header, the SID cast to one byte, the rate as a
        /// 4-byte float and the latency as a 4-byte int, both in host byte order, then fills the
        /// 12-byte buffer from the front of that list.
        /// </summary>
        public void WriteSamplingRateAndLatency(float samplingRate, int latency)
        {
            byte[] data = new byte[12];

            List<byte> data_list = new List<byte>() { 0x0D, 0x00, 0x08, 0x00, (byte)_bhySensor.Sid};
            data_list.AddRange(BitConverter.GetBytes(samplingRate));
            data_list.AddRange(BitConverter.GetBytes(latency));
                       
            Array.Copy(data_list.ToArray(), 0, data, 0, 12);
            // command to FW
             _bhyAsic.WriteBytes(0x00, data, EWriteRespone.WriteRead, EWriteMode.NormalMode, 200, 1);
             // Joining its own thread can only time out, so the caller is blocked for the full
             // second; both write methods therefore take at least that long, and a UI thread would
             // freeze for it.
             Thread.CurrentThread.Join(1000); // sleeps for 1 sec to allow the asic to update for the set sampling rate before clearing the FIFO
        }
        #endregion Write sampling rate

        #region Read Sensor Configuration
        /// <summary>
        /// Only requests the parameter; nothing is returned or stored here. The SID is ORed into
        /// the low bits, e.g. SID 160 gives 0x5A0.
        /// </summary>
        public void ReadSensorConfiguration(int sid)
        {
            // build parameter ID
            UInt16 parameterID =  (UInt16)(sid | 0x500);
            _bhySensor.ReadParameter(parameterID);
        }
        #endregion Read Sensor Configuration 

        #region Trigger Misalignment
        /// <summary>
        /// Writes parameter 0xC01 with a four-byte payload whose first byte is 1 and the rest zero;
        /// no SID is involved.
        /// </summary>
        public void TriggerMisalignment()
        {
            // build parameter ID
            UInt16 parameterID = (UInt16)(0xC01);
            byte[] data = new byte[4];

            data[0] = 0x01; 
            data[1] = 0x00;
            data[2] = 0x00;
            data[3] = 0x00;

            _bhySensor.WriteParameter(parameterID, data);
        }
        #endregion Trigger Misalignment

        #region Load Sensor Configuration values into binding variables
        /// <summary>
        /// Decodes a float rate at bytes 0-3, int latency at 4-7, short sensitivity at 8-9 and
        /// short range at 10-11, all in host byte order. Any exception, such as from a null or
        /// short array, is caught and logged, so properties set before the failure keep their new
        /// values and the rest keep their old ones.
        /// </summary>
        public void LoadSensorConfigurationValues(byte[] values)
        {
            try
            {
                float sampleRate = BitConverter.ToSingle(values, 0);
                bool isSampleRateMatched = false;
                // Sample rate calculation
                // for interupt events its 0, 100000 or 0xFFFFFFFF
                if ((!_bhySensor.VirtualSensors.IntBasedSensorsSidBhy2.Contains(_bhySensor.Sid))
                    && (!_bhySensor.VirtualSensors.OnChangeEnvironmentalSensorsSidBhy2.Contains(_bhySensor.Sid))
                    && (!_bhySensor.VirtualSensors.IntBasedSensorsSidBhy3.Contains(_bhySensor.Sid))
                    && (!_bhySensor.VirtualSensors.OneShotSensorsSidBhy3.Contains(_bhySensor.Sid))
                    )
                {
                    //4hz, 12hz, 25hz, 50hz, 100hz, 200hz, 400hz, 800hz, 1200hz, 2400hz, stop(0), skip
                    //If the sample rate matched exatly then use as it is

                    if (_bhySensor.VirtualSensors.EnvironmentBasedSensorsSidBhy2.Contains(_bhySensor.Sid))
                    {
                        // Matching uses exact float equality, so a rate off by rounding falls to
                        // the bucketing below; if two labels share a value, the first enumerated
                        // wins.
                        if (_bhySensor.SamplingRateCombinationsForBME280.ContainsValue((float)sampleRate))
                        {
                            foreach (KeyValuePair<string, float> CurnEntry in _bhySensor.SamplingRateCombinationsForBME280)
                            {
                                if (CurnEntry.Value == sampleRate)
                                {
                                    SamplingRate = CurnEntry.Key.ToString();
                                    isSampleRateMatched = true;
                                    break;
                                }
                            }
                        }
                    }
                    else if (_bhySensor.VirtualSensors.CustomVirtualSensorSidBhy2.Contains(_bhySensor.Sid))
                    {
                        if (_bhySensor.Sid == _leanOrientationCustomSensorSid)
                        {
                            if (_bhySensor.SamplingRateCombinations.ContainsValue(sampleRate))
                            {
                                foreach (KeyValuePair<string, float> CurnEntry in _bhySensor.SamplingRateCombinations)
                                {
                                    if (CurnEntry.Value == sampleRate)
                                    {
                                        SamplingRate = CurnEntry.Key.ToString();
                                        isSampleRateMatched = true;
                                        break;
                                    }
                                }
                            }
                        }
                        else
                        {
                            if (_bhySensor.SamplingRateCustomSensor.ContainsValue(sampleRate))
                            {
                                foreach (KeyValuePair<string, float> CurnEntry in _bhySensor.SamplingRateCustomSensor)
                                {
                                    if (CurnEntry.Value == sampleRate)
                                    {
                                        SamplingRate = CurnEntry.Key.ToString();
                                        isSampleRateMatched = true;
                                        break;
                                    }
                                }
                            }
                        }
                    }
                    else if (_bhySensor.SamplingRateCombinations.ContainsValue((float)sampleRate))
                    {
                        foreach (KeyValuePair<string, float> CurnEntry in _bhySensor.SamplingRateCombinations)
                        {
                            if (CurnEntry.Value == sampleRate)
                            {
                                SamplingRate = CurnEntry.Key.ToString();
                                isSampleRateMatched = true;
                                break;
                            }
                        }
                    }
                }
                else
                {
                    // Any positive rate reads as Enabled; zero, negative values and NaN compare
                    // false and read as Disabled.
                    if (sampleRate > 0)
                        SamplingRate = "Enabled";
                    else
                        SamplingRate = "Disabled";
                   
                    isSampleRateMatched = true;             
                }

                //special upsampling and downsampling rates
                if (!isSampleRateMatched)
                {
                    var enumerator = _bhySensor.SamplingRateCombinations.Keys.GetEnumerator();

                    // Any rate under 25, including zero or negative, takes item 1.
                    if ((enumerator.MoveNext()) && (sampleRate < 25.0f))
                    {
                        enumerator.MoveNext(); //set to item 1
                        SamplingRate = enumerator.Current.ToString(); //1 Hz"
                    }
                    else if ((enumerator.MoveNext()) && (sampleRate >= 25.0f) && (sampleRate <= 50.0f))
                    {
                        enumerator.MoveNext(); //set to item 2
                        SamplingRate = enumerator.Current.ToString(); //12.5 Hz"
                    }
                    else if ((enumerator.MoveNext()) && (sampleRate > 50.0f) && (sampleRate <= 100.0f))
                    {
                        enumerator.MoveNext(); //set to item 3
                        SamplingRate = enumerator.Current.ToString(); //25 Hz"
                    }
                    else if ((enumerator.MoveNext()) && (sampleRate > 100.0f) && (sampleRate <= 200.0f))
                    {
                        enumerator.MoveNext(); //set to item 4          
                        SamplingRate = enumerator.Current.ToString(); //50 Hz"
                    }
                    else if ((enumerator.MoveNext()) && (sampleRate > 200.0f) && (sampleRate <= 400.0f))
                    {
                        enumerator.MoveNext(); //set to item 5
                        SamplingRate = enumerator.Current.ToString(); //100 Hz"
                    }
                    else if ((enumerator.MoveNext()) && (sampleRate > 400.0f) && (sampleRate <= 800.0f))
                    {
                        enumerator.MoveNext(); //set to item 6
                        SamplingRate = enumerator.Current.ToString(); //200 Hz"
                    }

                }
                // Decoded whether or not a rate label was found.
                MaxLatency = BitConverter.ToInt32(new byte[] { values[4], values[5], values[6], values[7] }, 0);
                Sensitivity = BitConverter.ToInt16(new byte[] { values[8], values[9] }, 0);
                Range = BitConverter.ToInt16(new byte[] { values[10], values[11] }, 0);
            }
            catch(Exception ex)
            {
                BSTTraceLog.WriteLine("Development DesktopException in LoadSensorConfigurationValues" + ex.Message);
            }
        }
        #endregion Load Sensor Configuration values into binding variables

        #region INotifyPropertyChanged Members
        /// <summary>
        /// Does nothing when no handler is attached. The setters pass string literals, so renaming
        /// a property needs the matching string changed too.
        /// </summary>
        protected virtual void OnPropertyChanged(string property)
        {
            if (this.PropertyChanged != null)
                this.PropertyChanged(this, new PropertyChangedEventArgs(property));
        }
        #endregion
    }
}
