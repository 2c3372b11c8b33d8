/*
 * Holds the view's data: the accelerometer streaming object exposed as `AccelData`, private
 * properties grouped by register block, and a method that passes incoming sample bytes to
 * `AccelData` together with the current resolution.
 */
using GarmeZo;
using LorveZo;

namespace BMA400
{
    public partial class BMA400 : BaseMasterView.BaseSensorView, BSTMVDLLInterface.IMVDLLPlugin
    {

        #region System Registers

        /// <summary>
        /// Returns `_accelStreamingData`, the same object whose `GRANGE`
        /// `CmbRange_SelectedIndexChanged` updates and whose `Resolution` `ConfigSensorInterface`
        /// sets.
        /// </summary>
        public PrilaVo.AccelStreamingDataAssignment AccelData => _accelStreamingData;
        private byte HWInterrupt1 { get; set; }
        private byte HWInterrupt2 { get; set; }

        #endregion


        #region Feature Registers

        private byte DataReady { get; set; }
        private byte FIFOWM { get; set; }
        private byte FIFOFull { get; set; }
        private byte SensorOverRun0 { get; set; }
        private byte SensorOverRun1 { get; set; }
        private byte SensorOverRun2 { get; set; }
        private byte Gen2 { get; set; }
        private byte Gen1 { get; set; }
        private byte Orient { get; set; }
        private byte Wakeup { get; set; }
        private byte Doubletap { get; set; }
        private byte Singletap { get; set; }
        private byte Stepdetector { get; set; }
        private byte DoubleStepdetector { get; set; }
        private byte ActivityChangeZAxis { get; set; }
        private byte ActivityChangeYAxis { get; set; }
        private byte ActivityChangeXAxis { get; set; }
        #endregion

        #region:Output Registers
        private double SensorTime { get; set; }
        private uint StepCounter { get; set; }
        private double Temperature { get; set; }
        private byte TemperatureRaw { get; set; }
        private byte FeatureInterruptStatus1 { get; set; }
        private byte FeatureInterruptStatus2 { get; set; }
        private byte FeatureInterruptStatus3 { get; set; }

        #endregion

        /// <summary>
        /// Passes the raw bytes and start position straight through, adding the current
        /// `AccelResolution`.
        /// </summary>
        public void AssignAccelData(byte[] data, int position)
        {
            AccelData.AssignAccelData(data, position, AccelResolution);
        }
    }
}
