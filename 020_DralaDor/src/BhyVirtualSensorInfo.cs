using System;
using System.Threading;
using System.ComponentModel;
using GarmeZo;
using VelviRex;
using PRILAVO;

namespace DralaDor
{
    /// <summary>
    /// Virtual Sensor Information Class
    /// </summary>
    public class BhyVirtualSensorInfo : INotifyPropertyChanged
    {
        /*Parameter Page Page Address 
        * Refer BHYSDK AppNote RA0000AN00prelim-BHY1-Rev1.3.pdf - Page 25 - Table no-2 */
        private const byte _PARAMETER_PAGE_SELECT = 0x54;
        /* Parameter Request Register Address 
         * Refer BHYSDK AppNote RA0000AN00prelim-BHY1-Rev1.4.pdf - Page 24 - Table no-1 */
        private const byte _PARAMETER_REQUEST = 0x64;
        /// <summary>
        /// Reads the 16-byte information block of one virtual sensor with the same page-3
        /// request/acknowledge handshake as BhyVirtualSensorConfig, in the read direction only.
        /// </summary>
        private AsicBhy _bhyAsic;

        public BhyVirtualSensorInfo(AsicBhy bhyAsic)
        {

            _bhyAsic = bhyAsic;
        }
        #region INotifyPropertyChanged Implementation
        public event PropertyChangedEventHandler PropertyChanged;


        #endregion

        #region Public Methods

        #region Properties
        /// <summary>
        /// SensorType Property, indicates the Virtual sensor type.
        /// </summary>
        public byte SensorType
        {
            get { return _sensorType; }
            set
            {
                _sensorType = value;
                OnPropertyChanged("SensorType");
            }
        }

        /// <summary>
        /// Driver ID property, indicates the id of the driver.
        /// </summary>
        public byte DriverID
        {
            get { return _driverID; }
            set
            {
                _driverID = value;
                OnPropertyChanged("DriverID");
            }
        }
        /// <summary>
        /// Driver Version, indicates the driver version.
        /// </summary>      
        public byte DriverVersion
        {
            get { return _driverVersion; }
            set
            {
                _driverVersion = value;
                OnPropertyChanged("DriverVersion");
            }
        }

        /// <summary>
        /// Power consumed.
        /// </summary>
        public float Power
        {
            get { return _power; }
            set
            {
                _power = value;
                OnPropertyChanged("Power");
            }
        }

        /// <summary>
        /// Max Range.
        /// </summary>
        public UInt16 MaxRange
        {
            get { return _maxRange; }
            set
            {
                _maxRange = value;
                OnPropertyChanged("MaxRange");
            }
        }

        /// <summary>
        /// Rusolution of the sensor.
        /// </summary>
        public UInt16 Resolution
        {
            get { return _resolution; }
            set
            {
                _resolution = value;
                OnPropertyChanged("Resolution");
            }
        }

        /// <summary>
        /// Max rate of the virtual sensor.
        /// </summary>
        public UInt16 MaxRate
        {
            get { return _maxRate; }
            set
            {
                _maxRate = value;
                OnPropertyChanged("MaxRate");
            }
        }

        /// <summary>
        /// Fifo Reserved for the virtual sensors.
        /// </summary>
        public UInt16 FifoReserved
        {
            get { return _fifoReserved; }
            set
            {
                _fifoReserved = value;
                OnPropertyChanged("FifoReserved");
            }
        }
        /// <summary>
        /// Fifo max of the Virtual sensor.
        /// </summary>
        public UInt16 FifoMax
        {
            get { return _fifoMax; }
            set
            {
                _fifoMax = value;
                OnPropertyChanged("FifoMax");
            }
        }

        /// <summary>
        /// EventSize of the Virtual sensor.
        /// </summary>
        public byte EventSize
        {
            get { return _eventSize; }
            set
            {
                _eventSize = value;
                OnPropertyChanged("EventSize");
            }
        }
        /// <summary>
        /// Reserved data of the virtual sensor.
        /// </summary>
        public byte Reserved
        {
            get { return _reserved; }
            set
            {
                _reserved = value;
                OnPropertyChanged("Reserved");
            }
        }
        /// <summary>
        /// Configuration Number.
        /// </summary>
        public int ConfigNumber
        {
            get { return _configurationNumber; }
            set
            {
                _configurationNumber = value;
                OnPropertyChanged("ConfigNumber");
            }
        }
        #endregion
        /// <summary>
        /// Method to read the sensor information of the sensor selected by ConfigNumber.
        /// </summary>
        public void ReadSensorInformation()
        {
            // Bit 7 clear marks a read; e.g. ConfigNumber 0x0A gives request byte 0x0A.
            // ConfigNumber must be set first; left at 0 it requests configuration 0.
            int paramterRequestValue = (0x00 | 0);
            _paramterRequestValue = paramterRequestValue | _configurationNumber;

            ProcessRequest();
        }

        /// <summary>
        /// Method to load the sensor informationand configuration from byte[].
        /// </summary>
        /// <param name="values">Byte array struct containing sensor and its configuration data.</param>
        public void LoadSensorInfomationValues(byte[] values)
        {
            // Expects at least 16 bytes and has no try/catch, so a shorter array throws
            // IndexOutOfRangeException to the caller. Fields are assigned directly, so no
            // PropertyChanged fires for them.
            _sensorType = values[0];
            _driverID = values[1];
            _driverVersion = values[2];
            // The raw byte 0–255 is stored unscaled.
            _power = values[3];
            // Two-byte fields use host byte order, little-endian on Windows: bytes 4–5 range, 6–7
            // resolution, 8–9 rate, 10–11 FIFO reserved, 12–13 FIFO max.
            _maxRange = System.BitConverter.ToUInt16(new byte[] { values[4], values[5] }, 0);
            _resolution = System.BitConverter.ToUInt16(new byte[] { values[6], values[7] }, 0);
            _maxRate = System.BitConverter.ToUInt16(new byte[] { values[8], values[9] }, 0);
            _fifoReserved = System.BitConverter.ToUInt16(new byte[] { values[10], values[11] }, 0);
            _fifoMax = System.BitConverter.ToUInt16(new byte[] { values[12], values[13] }, 0);
            _eventSize = values[14];
            // Set through the property, so this is the only PropertyChanged notification the load
            // raises.
            Reserved = values[15];
        }
        #endregion

        #region Protected Methods

        /// <summary>
        /// Property changed
        /// </summary>
        /// <param name="property">property name as string value.</param>
        protected virtual void OnPropertyChanged(string property)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(property));
            }
        }
        #endregion

        #region Private Members
        /// <summary>
        /// Process Request
        /// </summary>
        private void ProcessRequest()
        {
            // Unlike the config version, it never rewrites a payload; a resend only repeats the
            // page select and the request byte. There are at most three tries of 100 ms plus up to
            // 500 ms each, about 1.8 s in all.
            Boolean requestFlag = true;
            int count = 0;

            while (count++ < 3)
            {
                if (requestFlag)
                {
                    RequestParameter();
                }

                Thread.CurrentThread.Join(100);
                ReadAcknowledge();

                if (_ackReceived && _bhyAsic.ReadAckValue == _paramterRequestValue)
                {
                    if ((_paramterRequestValue >> 7) == 1)
                    {
                        break;
                    }
                    else
                    {
                        // 16 bytes, matching the layout LoadSensorInfomationValues expects.
                        _bhyAsic.ReadBytes(0x3B, 16, 1, EWriteMode.NormalMode);
                        break;
                    }
                }
                else if (_bhyAsic.ReadAckValue == 0x80)
                {
                    // 0x80 makes the request go out again; any other mismatch only re-polls the
                    // acknowledge.
                    requestFlag = true;
                }
                else
                {
                    requestFlag = false;
                }
            }
            // Failure is only logged; the caller cannot tell it happened.
            if (count >= 3)
                BSTTraceLog.WriteLine("Operation error while reading Parameter Acknowledgement.");
        }

        /// <summary>
        /// Method to Request parameter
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
            // Reset before the read so a stale signal cannot satisfy the wait. After a timeout, no
            // acknowledge counts as received.
            _bhyAsic.ReadAcknowledge.Reset();
            _bhyAsic.ReadBytes(0x3A, 0x01, 0x01, EWriteMode.NormalMode);
            _ackReceived = _bhyAsic.ReadAcknowledge.WaitOne(500);
        }
        #endregion

        #region Private Fields
        private byte _sensorType;
        private byte _driverID;
        private byte _driverVersion;
        private float _power;
        private UInt16 _maxRange;
        private UInt16 _resolution;
        private UInt16 _maxRate;
        private UInt16 _fifoReserved;
        private UInt16 _fifoMax;
        private byte _eventSize;
        private byte _reserved;
        #endregion

        private int _configurationNumber;
        private int _paramterRequestValue;
        private bool _ackReceived;
    }
}
