namespace DralaDor
{
    /// <summary>
    /// Display units of the pressure sensors, as the byte codes GasSensorStreaming converts and
    /// the BMP plug-in selects.
    /// </summary>
    public static class PressureDomain
    {
        public enum Temperatureunit
        {
            Celsius = 0,
            Fahrenheit = 1,
            Kelvin = 2
        }

        public enum Pressureunit
        {
            hpa = 0,
            mmHg = 1,
            PSI = 2
        }

        public enum Altitudeunit
        {
            meter = 0,
            feet = 1
        }
    }
}
