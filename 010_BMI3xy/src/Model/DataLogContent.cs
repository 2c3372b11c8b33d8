/*
 * Holds one logged sample: raw accelerometer, gyroscope and temperature values with their LSB and
 * MSB parts, interrupt states, sensor time and an index. The unit properties are computed on every
 * read through Bmi3Utility, so they follow any later change to the raw values or the range
 * settings.
 */
namespace BMI3xy.Model
{
  public class DataLogContent
  {
    /// <summary>
    /// Raw axis values are stored as double but cast to int before conversion, which drops any
    /// fractional part.
    /// </summary>
    public bool IsAccelDataAvailable { get; set; }
    public int AccelGValue { get; set; }
    public double AccelX { get; set; }
    public double AccelY { get; set; }
    public double AccelZ { get; set; }
    public double AccelLsbX { get; set; }
    public double AccelLsbY { get; set; }
    public double AccelLsbZ { get; set; }
    public double AccelMsbX { get; set; }
    public double AccelMsbY { get; set; }
    public double AccelMsbZ { get; set; }
    /// <summary>
    /// Uses the current AccelGValue, so setting the range after the raw values still changes the
    /// result.
    /// </summary>
    public double AccelXInG { get => Bmi3Utility.ConvertRawAccelToGForce((int)AccelX, AccelGValue); }
    public double AccelYInG { get => Bmi3Utility.ConvertRawAccelToGForce((int)AccelY, AccelGValue); }
    public double AccelZInG { get => Bmi3Utility.ConvertRawAccelToGForce((int)AccelZ, AccelGValue); }
    public double AccelXMs2 { get => Bmi3Utility.ConvertRawAccelToMeterPerSec((int)AccelX, AccelGValue); }
    public double AccelYMs2 { get => Bmi3Utility.ConvertRawAccelToMeterPerSec((int)AccelY, AccelGValue); }
    public double AccelZMs2 { get => Bmi3Utility.ConvertRawAccelToMeterPerSec((int)AccelZ, AccelGValue); }

    /// <summary>
    /// Gyro readings work like the accelerometer ones, with GyroDpsValue supplying the range used
    /// by the conversion.
    /// </summary>
    public bool IsGyroDataAvailable { get; set; }
    public int GyroDpsValue { get; set; }
    public double GyroX { get; set; }
    public double GyroY { get; set; }
    public double GyroZ { get; set; }
    public double GyroLsbX { get; set; }
    public double GyroLsbY { get; set; }
    public double GyroLsbZ { get; set; }
    public double GyroMsbX { get; set; }
    public double GyroMsbY { get; set; }
    public double GyroMsbZ { get; set; }
    public double GyroXDps { get => Bmi3Utility.ConvertRawGyroToDps((int)GyroX, GyroDpsValue); }
    public double GyroYDps { get => Bmi3Utility.ConvertRawGyroToDps((int)GyroY, GyroDpsValue); }
    public double GyroZDps { get => Bmi3Utility.ConvertRawGyroToDps((int)GyroZ, GyroDpsValue); }
    public double Temperature { get; set; }
    public double TemperatureMSB { get; set; }
    public double TemperatureLSB { get; set; }
    /// <summary>
    /// Converted from the int-cast raw Temperature on each read; TemperatureMSB and TemperatureLSB
    /// take no part in it.
    /// </summary>
    public double TemperatureDegreeCelcius { get => Bmi3Utility.ConvertRawInputToTemperature((int)Temperature); }

    /// <summary>
    /// Interrupt states use the same names as Bmi3FeatureInterrupt, so a sample can carry the
    /// interrupt state read with it.
    /// </summary>
    public int HardwareInterrupt1 { get; set; }
    public int HardwareInterrupt2 { get; set; }
    public int Bmi3IntStatusNoMotion { get; set; }
    public int Bmi3IntStatusAnyMotion { get; set; }
    public int Bmi3IntStatusFlat { get; set; }
    public int Bmi3IntStatusOrientation { get; set; }
    public int Bmi3IntStatusStepCounter { get; set; }
    public int Bmi3IntStatusStepDetector { get; set; }
    public int Bmi3IntStatusSigMotion { get; set; }
    public int Bmi3IntStatusTilt { get; set; }
    public int Bmi3IntStatusTap { get; set; }
    public uint SensorTime { get; set; }
    public int Index { get; set; }}
}
