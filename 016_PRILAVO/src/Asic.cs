namespace PrilaVo
{
    using System.Collections.Generic;
    using System.Linq;
    using GarmeZo;
    using XMLConfigData;
    
    /// <summary>
    /// Base class for asic
    /// </summary>
    public abstract class Asic
    {
        #region Abstract properties
 
        /// <summary>
        /// Gets or sets sensorID.
        /// </summary>
        public abstract byte SensorID { get; set; }

        /// <summary>
        /// Gets or sets selectedSensorInterface.
        /// </summary>
        public abstract ESensorInterface SelectedSensorInterface { get; set; }

        /// <summary>
        /// Gets or sets i2CAddress.
        /// </summary>
        public abstract ushort I2CAddress { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether transmitCommand.
        /// </summary>
        public abstract bool TransmitCommand { set; }

        /// <summary>
        /// Gets or sets parameters value.
        /// </summary>
        public abstract byte this[byte index] { set; }

        /// <summary>
        /// Gets or sets analogSwitchState.
        /// </summary>
        public abstract EONOFF AnalogSwitchState { get; set; }

        #endregion Abstract properties

        #region Operation modes for accel and gyro
        /// <summary>
        /// Represents the accel common operation modes
        /// </summary>
        public enum OperationModes 
        {
            Normal,
            Suspend,
            LowPower1,
            Standby,
            LowPower2,
            DeepSuspend
        }

        /// <summary>
        /// Represents the gyro operation modes
        /// </summary>
        public enum GyroOperationModes 
        {
            Normal,
            FastPowerUp,
            DeepSuspend,
            Suspend,
            AdvancedPowersave
        }
        #endregion

        #region Public functions

        /// <summary>
        /// Assigns register values to variables
        /// </summary>
        /// <param name="byStreamingData">Array to be assigned</param>
        /// <param name="byStartPosition">Start position</param>
        /// <param name="byLength">Length of data</param>
        public abstract void AssignData(byte[] byStreamingData, byte byStartPosition, byte byLength);

        /// <summary>
        /// Write to asic
        /// </summary>
        /// <param name="addr">Sets the address of the register</param>
        /// <param name="value">Sets the addresss value</param>
        /// <param name="writeresponse">0-->Write without Response, 1-->Write with Response</param>
        public abstract void Write(byte addr, byte value, EWriteRespone writeresponse);

        /// <summary>
        /// Write memorymap to asic
        /// </summary>
        public abstract void WriteImage();

        /// <summary>
        /// Reads from register
        /// </summary>
        /// <param name="byaddr">Register address</param>
        public abstract void Read(byte byaddr);

        /// <summary>
        /// Reads memory map
        /// </summary>
        /// <param name="delayBetweenConsecutiveRead">Delay between consecutive reads</param>
        public abstract void ReadImage(byte delayBetweenConsecutiveRead = 0);

        /// <summary>
        /// Write to asic
        /// </summary>
        /// <param name="addr">Sets the address of the register</param>
        /// <param name="value">Sets the addresss value</param>
        public virtual void Write(byte addr, byte value)
        {
            // Defaults to requesting a response. Implementations with an optional response
            // parameter can use the other overload.
            this.Write(addr, value, EWriteRespone.WriteRead);
        }

        /// <summary>
        /// Write memorymap to asic
        /// </summary>
        /// <param name="noOfBytes">No.of bytes to be written</param>
        /// <param name="noOfWritesInSPI">Number of consecutive writes</param>
        /// <param name="delayBetweenWritesInSPI">Delay between two consecutive writes</param>
        public virtual void WriteImage(byte noOfBytes, byte noOfWritesInSPI = 1, byte delayBetweenWritesInSPI = 0)
        {
        }

        /// <summary>
        /// Writes array of bytes
        /// </summary>
        /// <param name="address">Start address of byte</param>
        /// <param name="arrayOfBytes">Array of bytes</param>
        /// <param name="noOfWritesInSPI">Number of consecutive writes</param>
        /// <param name="delayBetweenWritesInSPI">Delay between two consecutive writes</param>
        public virtual void WriteBytes(byte address, byte[] arrayOfBytes, byte noOfWritesInSPI = 1, byte delayBetweenWritesInSPI = 0)
        {
        }

        /// <summary>
        /// Writes a register several times with a delay between the writes
        /// </summary>
        public virtual void Write(byte addr, byte value, byte writeTimes, byte timeDelay)
        {
            this.Write(addr, value);
        }

        /// <summary>
        /// Writes a register, waits and reads the register back
        /// </summary>
        public virtual void WriteDelayReadValue(byte addr, byte value, ushort delay)
        {
            this.Write(addr, value);
            System.Threading.Thread.Sleep(delay);
            this.Read(addr);
        }

        /// <summary>
        /// Remaps the bit masks of the memory map and streaming objects (none by default)
        /// </summary>
        public virtual void RemapBitMask(List<BitMask> remapBitMaskList)
        {
        }

        /// <summary>
        /// Keeps the operation modes whose value is in the given list
        /// </summary>
        public virtual Dictionary<string, int> UpdateFinalOpModesinDictionary(Dictionary<string, int> opModes, List<int> value)
        {
            return opModes.Where(mode => value.Contains(mode.Value)).ToDictionary(mode => mode.Key, mode => mode.Value);
        }

        /// <summary>
        /// Builds the modes reachable from each operation mode (none by default)
        /// </summary>
        public virtual void ListofValuesForSelectedModes()
        {
        }

        /// <summary>
        /// Takes the operation modes read from the configuration file
        /// </summary>
        public virtual void ReadOpModeKeyValueFromXml(Dictionary<string, int> opModeDetails)
        {
        }

        /// <summary>
        /// Create a mask for the value with given start position and length
        /// </summary>
        /// <param name="startPos">Start position</param>
        /// <param name="length">Length of the variable</param>
        /// <returns>Returns mask</returns>
        public byte CreateMask(byte startPos, byte length)
        {
            // A length of 0 or above 8 matches no case and yields mask 0.
            byte bMask = 0;
            switch(length)
            {
                case 1:
                    bMask = (byte)1;
                    break;
                case 2:
                    bMask = (byte)3;
                    break;
                case 3:
                    bMask = (byte)0x7;
                    break;
                case 4:
                    bMask = (byte)0xf;
                    break;
                case 5:
                    bMask = (byte)0x1f;
                    break;
                case 6:
                    bMask = (byte)0x3f;
                    break;
                case 7:
                    bMask = (byte)0x7f;
                    break;
                case 8:
                    bMask = (byte)0xff;
                    break;
            }
                
            // The compound shift on a byte truncates to 8 bits. Example: startPos 4, length 3
            // gives 0x70. Example: startPos 6, length 3 gives 0x1C0, which truncates to 0xC0.
            bMask <<= startPos;   // Shifting back to its register position
            return bMask;
        }
        #endregion Public functions
    }
}
