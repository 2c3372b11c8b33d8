/*
 * Carries the separate low and high parts of accelerometer, gyroscope and temperature readings,
 * matching the LSB and MSB properties of DataLogContent; it has no logic.
 */
namespace BMI3xy.Model
{
  public class LsbMsbData
  {
    public double AccelLsbX { get; set; }
    public double AccelLsbY { get; set; }
    public double AccelLsbZ { get; set; }
    public double AccelMsbX { get; set; }
    public double AccelMsbY { get; set; }
    public double AccelMsbZ { get; set; }
    public double GyroLsbX { get; set; }
    public double GyroLsbY { get; set; }
    public double GyroLsbZ { get; set; }
    public double GyroMsbX { get; set; }
    public double GyroMsbY { get; set; }
    public double GyroMsbZ { get; set; }
    public double TemperatureMSB { get; set; }
    public double TemperatureLSB { get; set; }

  }
}
