namespace PrilaVo
{
    using GarmeZo;
    
    /// <summary>
    /// Base class for accelerometer
    /// </summary>
    public abstract class AccelAsic : Asic
    {
        #region Fields

        /// <summary>
        /// Kept only in this object. Setting AccelMode does not write to the device.
        /// </summary>
        private BasicAccelModes _mode;
        #endregion Fields

        #region Operation modes

        /// <summary>
        /// Represents accel standard operation modes 
        /// </summary>
        public enum BasicAccelModes
        {
            ///<summary>Normal mode</summary>
            Normal,

            ///<summary>Low power</summary>
            LowPower,

            ///<summary>Suspend</summary>
            Suspend
        }

        /// <summary>
        /// Represents ranges for 8g variant
        /// </summary>
        public enum Range
        {
            /// <summary>RANGE = +/-2g</summary>
            Range_2g = 0x03,

            /// <summary>+/-4g</summary>
            Range_4g = 0x05,

            /// <summary>+/-8g</summary>
            Range_8g = 0x08,

            /// <summary>+/-16g</summary>
            Range_16g = 0x0C
        }

        /// <summary>
        /// Represents extended ranges. To be used by some accels
        /// </summary>
        public enum ExtendedRange
        {
            /// <summary>RANGE = +/-3g</summary>
            Range_3g = 0x00,

            /// <summary>+/-6g</summary>
            Range_6g = 0x01,

            /// <summary>+/-12g</summary>
            Range_12g = 0x02,

            /// <summary>+/-24g</summary>
            Range_24g = 0x03
        }

        /// <summary>
        /// Represents bandwiths
        /// </summary>
        public enum BW
        {
            /// <summary>
            /// BW7_81
            /// </summary>
            BW_7_8 = 8,

            /// <summary>BW15_6</summary>
            BW_15_6 = 9,

            /// <summary>BW31_3</summary>
            BW_31_3 = 10,

            /// <summary>BW62_5</summary>
            BW_62_5 = 11,

            /// <summary>BW125</summary>
            BW_125 = 12,

            /// <summary>BW250</summary>
            BW_250 = 13,

            /// <summary>BW500</summary>
            BW_500 = 14,

            /// <summary>BW1000</summary>
            BW_1000 = 15
        }
        #endregion Operation modes

        #region Abstract properties

        /// <summary>
        /// Gets or sets resolution.
        /// </summary>
        public abstract byte Resolution { get; set; }

        /// <summary>
        /// Gets or sets gRange.
        /// </summary>
        public abstract byte GRange { set; }

        /// <summary>
        /// Gets xvalue.
        /// </summary>
        public abstract short Xvalue { get; }

        /// <summary>
        /// Gets yvalue.
        /// </summary>
        public abstract short Yvalue { get; }

        /// <summary>
        /// Gets zvalue.
        /// </summary>
        public abstract short Zvalue { get; }
        
        /// <summary>
        /// Gets or sets chipSelect.
        /// </summary>
        public abstract ESensorInterfaceCS ChipSelect { get; set; }
        
        /// <summary>
        /// Gets or sets operating mode.
        /// </summary>
        public BasicAccelModes AccelMode
        {
            // Plain field access. Derived classes that drive hardware mode use SetMode.
            get
            {
                return _mode;
            }

            set
            {
                _mode = value;
            }
        }
        #endregion Abstract properties

        #region Abstract methods

        /// <summary>
        /// Gets the resolution mentioned in the accelerometer datasheet
        /// </summary>
        /// <returns>Returns resolution</returns>
        public abstract byte GetResolution();

        /// <summary>
        /// Gets range selected
        /// </summary>
        /// <returns>Returns range</returns>
        public abstract byte GetRangeSelected();

        /// <summary>
        /// Gets 2g value
        /// </summary>
        /// <returns>Returns 2G value</returns>
        public abstract int Get2gRange();

        /// <summary>
        /// Gets 4g range
        /// </summary>
        /// <returns>Returns 4G value</returns>
        public abstract int Get4gRange();

        /// <summary>
        /// Gets 8g range
        /// </summary>
        /// <returns>Returns 8G value</returns>
        public abstract int Get8gRange();

        /// <summary>
        /// Gets 16g value
        /// </summary>
        /// <returns>Returns 16G value</returns>
        public abstract int Get16gRange();

        /// <summary>
        /// Sets bandwidth
        /// </summary>
        /// <param name="bw">BW setting</param>
        public abstract void SetBandwidth(BW bw);

        /// <summary>
        /// Sets range
        /// </summary>
        /// <param name="range">Range setting</param>
        public abstract void SetRange(Range range);

        /// <summary>
        /// Sets operation mode.
        /// </summary>
        /// <param name="mode">Mode to be set</param> 
        public abstract void SetMode(byte mode);
        #endregion  Abstract methods
    }
}
