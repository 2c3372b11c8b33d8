/*
 * Pairs a rate value with a RateType telling which ordering applies.
 */
namespace BMI3xy.Model
{
  public class RateOdr
  {
    public RateType Type { get; set; }
    public int Rate { get; set; }
  }

  public enum RateType
  {
    AccelGryo,
    GyroAccel
  }
}
