/*
 * Abstract magnetometer base on top of Asic. It declares integer axis readings, setters for data
 * rate, sensor mode and operational mode, trim setup and a power-mode query, all left to derived
 * classes.
 */
namespace PrilaVo
{
    public abstract class MagAsic : Asic
    {
        /// <summary>
        /// Plain stored value; nothing shown here links it to SetOperationalMode.
        /// </summary>
        public MagAsic.OperationalMode OpMode
        {
            get
            {
                return this._opMode;
            }
            set
            {
                this._opMode = value;
            }
        }

        private MagAsic.OperationalMode _opMode;

        public abstract int Xvalue { get; }

        public abstract int Yvalue { get; }

        public abstract int Zvalue { get; }

        public abstract void SetOutputDataRate(MagAsic.OutputDataRate odr);

        public abstract void SetSensorMode(MagAsic.SensorMode sensormode);

        public abstract void SetOperationalMode(MagAsic.OperationalMode opMode);

        public abstract void InitTrimVariables();

        public abstract MagAsic.SensorMode GetMagPowerMode();

        /// <summary>
        /// Backed by byte, numbered from Normal as 0 to Reserved as 4.
        /// </summary>
        public enum SensorMode : byte
        {
            Normal,
            Sleep,
            Suspend,
            ForceMeasurement,
            Reserved
        }

        /// <summary>
        /// Members take 0 to 7 in listed order, so ODR_10 is 0 and comes before ODR_2.
        /// </summary>
        public enum OutputDataRate
        {
            ODR_10,
            ODR_2,
            ODR_6,
            ODR_8,
            ODR_15,
            ODR_20,
            ODR_25,
            ODR_30
        }

        public enum OperationalMode
        {
            Lowpower,
            Regular,
            HighAccuracy,
            EnhancedAccuracy,
            custom
        }
    }
}
