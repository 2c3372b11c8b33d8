/*
 * Names the fixed values the BMI3xy code shares: the I2C device address, shuttle IDs, registers,
 * interrupt status bit masks and the text shown for sensors, pin states and features. They are all
 * compile-time constants, so the compiler copies each value into every place that uses it.
 */
namespace BMI3xy
{
  public static class Bmi3Constants
  {
    //Shuttle related Constants//
    public const int Bmi3DevAddrI2C = 0x44;
    public const int Bmi323ShuttleId = 0xA6;
    public const int Bmi330ShuttleId = 0x1F8;
    /// <summary>
    /// A response equal to zero is treated as success, matching the usual convention of zero
    /// meaning no error.
    /// </summary>
    public const int ApiSuccesResponse = 0x00;
    public const uint EnableSensor = 0x01;
    public const uint DisbleSensor = 0x00;

    public const string Bmi320Sensor = "BMI320";
    public const string Bmi323Sensor = "BMI323";
    public const string Bmi325Sensor = "BMI325";
    public const string Bmi330Sensor = "BMI330";
    public const string Pass = "Pass";
    public const string Fail = "Fail";
    public const string SuccessMessage = "Success";
    public const string FailedMessage = "Failure";
    public const int DmaWriteRegister = 0x41;
    public const int DmaReadRegister = 0x42;

    public const int FeatureInterruptRegister = 0x3A;
    public const int FeatureInterruptRegister2 = 0x3B;
    public const int FeatureInterruptStatusRegister = 0x10;

    /// <summary>
    /// Each interrupt status mask is a single bit, so masks can be combined with OR and tested
    /// against a status word with AND, e.g. 0x02 | 0x20 = 0x22 matches both any-motion and
    /// step-counter.
    /// </summary>
    public const uint Bmi3IntStatusNoMotion = 0x01;
    public const uint Bmi3IntStatusAnyMotion = 0x02;
    public const uint Bmi3IntStatusFlat = 0x04;
    public const uint Bmi3IntStatusOrientation = 0x08;
    public const uint Bmi3IntStatusStepDetector = 0x10;
    public const uint Bmi3IntStatusStepCounter = 0x20;
    public const uint Bmi3IntStatusSigMotion = 0x40;
    public const uint Bmi3IntStatusTilt = 0x80;
    public const uint Bmi3IntStatusTap = 0x100;
    public const uint Bmi3IntStatusErr = 0x400;
    public const uint Bmi3IntStatusTempDrdy = 0x800;
    public const uint Bmi3IntStatusGyrDrdy = 0x1000;
    public const uint Bmi3IntStatusAccDrdy = 0x2000;
    public const uint Bmi3IntStatusFwm = 0x4000;
    public const uint Bmi3IntStatusFifoFull = 0x8000;
    /// <summary>
    /// These repeat the values of the Bmi3IntStatusTempDrdy, GyrDrdy and AccDrdy masks above, so
    /// either name tests the same bit.
    /// </summary>
    public const uint Bmi3TempDataRdy = 0x800;
    public const uint Bmi3GyroDataRdy = 0x1000;
    public const uint Bmi3AccelDataRdy = 0x2000;

    /// <summary>
    /// Display strings are compared and shown as plain text, so changing one changes what the user
    /// sees and what matches it.
    /// </summary>
    public const string DisabledValue = "Disabled";
    public const string EnabledValue = "Enabled";
    public const string PinLow = "Low";
    public const string PinHigh = "High";
    public const string BehaviourPushPull = "Push Pull";
    public const string BehaviourOpenDran = "Open Drain";
    public const string StartLogging = "Enable Logging";
    public const string StopLogging = "Disable Logging";
    public const string StartFifoStreaming = "Start FIFO Streaming";
    public const string StopFifoStreaming = "Stop FIFO Streaming";

    /// <summary>
    /// Feature names as shown to the user; each pairs with one of the interrupt status masks above.
    /// </summary>
    public const string StepDetector = "Step Detector";
    public const string StepCounter = "Step Counter";
    public const string AnyMotion = "Any Motion";
    public const string NoMotion = "No Motion";
    public const string Flat = "Flat Detection";
    public const string Orientation = "Orientation Detection";
    public const string SigMotion = "Significant Motion";
    public const string Tilt = "Tilt Detection";
    public const string Tap = "Tap Detection";

    public const ushort DmaRegisterAltConfig = 0x23;

    public const int ReadLength = 2;
  }
}
