/*
 * Reads and holds the descriptive information a BHY2 device reports for one virtual sensor.
 * ReadSensorInformation requests the information parameter for a SID through CSensorBHY_2.
 * LoadSensorInfomationValues decodes a 25-byte reply into bindable properties, each raising
 * PropertyChanged when set.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using VelviRex;
using LorveZo;
using PRILAVO;
using GarmeZo;

namespace DralaDor
{
    public class VirtualSensorInformationBHY_2: INotifyPropertyChanged
    {
        #region private property
        AsicBhy _bhyAsic;
        CSensorBHY_2 _bhySensor;

        private byte _sensorType;
        private byte _driverID;
        private byte _driverVersion;
        /// <summary>
        /// Holds the raw byte from offset 3 converted to float, with no scaling.
        /// </summary>
        private float _power;
        private ushort _maxRange;
        private ushort _resolution;
        private float _maxRate;
        private uint _fifoReserved;
        private uint _fifoMax;
        private byte _eventSize;
        private float _minRate;

        /// <summary>
        /// Exposed as ConfigNumber but not filled by LoadSensorInfomationValues; it changes only
        /// when set from outside.
        /// </summary>
        private int _configurationNumber;

        #endregion private property

        public VirtualSensorInformationBHY_2(CSensorBHY_2 bhySensor, AsicBhy bhyAsic)
        {
            _bhyAsic = bhyAsic;
            _bhySensor = bhySensor;
        }

        #region INotifyPropertyChanged                
        public event PropertyChangedEventHandler PropertyChanged;
        #endregion INotifyPropertyChanged

        #region Binding Fields
        public byte SensorType
        {
            get { return _sensorType; }
            set { _sensorType = value; OnPropertyChanged("SensorType"); }
        }

        public byte DriverID
        {
            get { return _driverID; }
            set { _driverID = value; OnPropertyChanged("DriverID"); }
        }

        public byte DriverVersion
        {
            get { return _driverVersion; }
            set { _driverVersion = value; OnPropertyChanged("DriverVersion"); }
        }

        public float Power
        {
            get { return _power; }
            set { _power = value; OnPropertyChanged("Power"); }
        }

        public ushort MaxRange
        {
            get { return _maxRange; }
            set { _maxRange = value; OnPropertyChanged("MaxRange"); }
        }

        public ushort Resolution
        {
            get { return _resolution; }
            set { _resolution = value; OnPropertyChanged("Resolution"); }
        }
        public float MaxRate
        {
            get { return _maxRate; }
            set { _maxRate = value; OnPropertyChanged("MaxRate"); }
        }

        public uint FifoReserved
        {
            get { return _fifoReserved; }
            set { _fifoReserved = value; OnPropertyChanged("FifoReserved"); }
        }

        public uint FifoMax
        {
            get { return _fifoMax; }
            set { _fifoMax = value; OnPropertyChanged("FifoMax"); }
        }

        public byte EventSize
        {
            get { return _eventSize; }
            set { _eventSize = value; OnPropertyChanged("EventSize"); }
        }

        public float MinRate
        {
            get { return _minRate; }
            set { _minRate = value; OnPropertyChanged("MinRate"); }
        }

        public int ConfigNumber
        {
            get { return _configurationNumber; }
            set { _configurationNumber = value; OnPropertyChanged("ConfigNumber"); }
        }

        #endregion Binding Fields

        #region Read Sensor Information
        /// <summary>
        /// Only issues the read and returns nothing; the SID is ORed with 0x300, e.g. SID 160 gives
        /// 0x3A0.
        /// </summary>
        public void ReadSensorInformation(int sid)
        {
            // build parameter ID
            UInt16 parameterID = (UInt16)(sid | 0x300);
            _bhySensor.ReadParameter(parameterID);            
        }
        #endregion Read Sensor Information

        #region Load Sensor Information values into binding variables
        /// <summary>
        /// Expects at least 25 bytes: type, driver ID, driver version and power at 0-3, 16-bit max
        /// range and resolution at 4-7, float max rate at 8-11, 32-bit FIFO reserved and max at
        /// 12-19, event size at 20, float min rate at 21-24, multi-byte values in host byte order.
        /// Nothing is caught here: a null or shorter array throws out of the method, and with a
        /// shorter one the properties before the missing byte are already set.
        /// </summary>
        public void LoadSensorInfomationValues(byte[] values)
        {
            SensorType = values[0];
            DriverID = values[1];
            DriverVersion = values[2];
            // Converts the byte value directly, so 5 becomes 5.0.
            Power = (float)values[3];
            MaxRange = BitConverter.ToUInt16(new byte[] { values[4], values[5] }, 0);
            Resolution = BitConverter.ToUInt16(new byte[] { values[6], values[7] }, 0);
            MaxRate = BitConverter.ToSingle(new byte[] { values[8], values[9], values[10], values[11] }, 0);
            FifoReserved = BitConverter.ToUInt32(new byte[] { values[12], values[13], values[14], values[15] }, 0);
            FifoMax = BitConverter.ToUInt32(new byte[] { values[16], values[17], values[18], values[19] }, 0);
            EventSize = values[20];
            MinRate = BitConverter.ToSingle(new byte[] { values[21], values[22], values[23], values[24] }, 0);
         }
        #endregion Load Sensor Information values into binding variables

        #region INotifyPropertyChanged Members
        /// <summary>
        /// Raises PropertyChanged only when a handler is attached; setters fire it on every
        /// assignment, even with an equal value.
        /// </summary>
        protected virtual void OnPropertyChanged(string property)
        {
            if (this.PropertyChanged != null)
                this.PropertyChanged(this, new PropertyChangedEventArgs(property));
        }
        #endregion
    }
}
