/*
 * Plain data holder with one int per feature interrupt, named like the status masks in
 * Bmi3Constants, plus two hardware interrupt values; it contains no logic.
 */
namespace BMI3xy.Model
{
  public class Bmi3FeatureInterrupt
  {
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
  }
}
