/*
 * Declares what a motion-sensor chip built on Asic must offer: resolution, mode and range settings
 * for the accelerometer and gyro, and raw X/Y/Z samples for the accelerometer, magnetometer and
 * gyro. It also requires data-rate and bandwidth setters, magnetometer trim handling and a burst
 * read. Subclasses supply every member except the two flags, the reset event and the range enum.
 */
using GarmeZo;
using System;
using System.Threading;
namespace PrilaVo
{
    public abstract class BmiAsic : Asic
    {

        /// <summary>
        /// Created unsignaled, so any thread waiting on it blocks until some code calls Set.
        /// </summary>
        public ManualResetEvent _resetEvent = new ManualResetEvent(false);
        public abstract byte AccelResolution { get; set; }
       
        public abstract byte GyroResolution { get; set; }
        public abstract byte AccelMode { get; set; }
        public abstract byte AccelRange { get; set; }
        public abstract byte GyroMode { get; set; }
        public abstract byte GyroRange { get; set; }
        public abstract short AccelXvalue { get; }
        public abstract short AccelYvalue { get; }
        public abstract short AccelZvalue { get; }

        public abstract int MagXvalue { get; }

        public abstract int MagYvalue { get; }

        public abstract int MagZvalue { get; }
        public abstract short GyroXvalue { get; }

        public abstract short GyroYvalue { get; }

        public abstract short GyroZvalue { get; }

        public enum EAccelRange : int
        {
            Range_2g = 3,
            Range_4g = 5,
            Range_8g = 8,
            Range_16g = 12
        }
        public abstract byte ComPageRegister { get; set; }
        public abstract ESensorInterfaceCS ChipSelect { get; set; }

        public abstract void SetAccelBandwidth(byte bandwidth);
        public abstract void SetAccelODR(byte accelODR);
        public abstract void SetMagODR(byte magODR);
        public abstract void SetGyroBandwidth(byte bandwidth);
        public abstract void SetGyroODR(byte gyroODR);

        public abstract void InitializeMag();
        public abstract void ReadMagTrimRegisters();


        public abstract void AssignMagTrimValues(byte index, byte value);

        public abstract void InitMagTrimVariables();
        /// <summary>
        /// These auto-properties default to false, and nothing in this class reads them.
        /// </summary>
        public bool IntegratedMag { get; set; }
        public bool IsMagAsicOutSideSensor { get; set; }
        #region Virtual abstract functions
        /// <summary>
        /// By default it reads one byte, once, with no delay between reads.
        /// </summary>
        public abstract void ReadBytes(byte byaddr, Byte noOfBytes = 1, Byte delayBetweenReads = 0, Byte noOfTimesToRead = 1);
        #endregion
    }
}
