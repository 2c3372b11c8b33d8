using System;

namespace PRILAVO
{
    /// <summary>
    /// Class that defines the assigning of virtual sensor data for activity outputs.
    /// </summary>
    public class ActivityDataAssignment
    {
        /// <summary>
        /// Cached high bytes, written only by the MSB setters; nothing in this class reads them
        /// back.
        /// </summary>
        private byte _vXMsb;
        private byte _vYMsb;
        private byte _vZMsb;
        private byte _ppXMsb;
        private byte _ppYMsb;
        private byte _ppZMsb;
        /// <summary>
        /// Combined signed values, refreshed only when the matching MSB setter runs.
        /// </summary>
        private Int16 _ppXValue;
        private Int16 _ppYValue;
        private Int16 _ppZValue;
        private Int16 _vXValue;
        private Int16 _vYValue;
        private Int16 _vZValue;

        /// <summary>
        /// Gets the low byte of the virtual x axis value.
        /// </summary>
        /// <value>
        /// The low byte of the virtual x axis value.
        /// </value>
        public byte VXValueLSB { get; set; }

        /// <summary>
        /// Gets the low byte of the virtual y axis value.
        /// </summary>
        /// <value>
        /// The low byte of the virtual y axis value.
        /// </value>
        public byte VYValueLSB { get; set; }

        /// <summary>
        /// Gets the low byte of the virtual z axis value.
        /// </summary>
        /// <value>
        /// The low byte of the virtual z axis value.
        /// </value>
        public byte VZValueLSB { get; set; }

        /// <summary>
        /// Gets the low of the x position point value.
        /// </summary>
        /// <value>
        /// The low byte of the x position point value.
        /// </value>
        public byte PPXValueLSB { get; set; }

        /// <summary>
        /// Gets the low of the Y position point value.
        /// </summary>
        /// <value>
        /// The low byte of the Y position point value.
        /// </value>
        public byte PPYValueLSB { get; set; }

        /// <summary>
        /// Gets the low of the Z position point value.
        /// </summary>
        /// <value>
        /// The low byte of the Z position point value.
        /// </value>
        public byte PPZValueLSB { get; set; }

        /// <summary>
        /// Gets the high byte of the position point x axis value.
        /// </summary>
        /// <value>
        /// The high byte of the position point x axis value.
        /// </value>
        public byte PPXValueMSB
        {
            // Combines with the current low byte, so PPXValueLSB must be set first; setting the
            // LSB afterwards leaves PPXValue stale until the MSB is set again.
            set
            {
                _ppXMsb = value;
                // The byte pair is read as a two's complement number, e.g. MSB 0xFF and LSB 0x38
                // give 0xFF38, which is -200.
                _ppXValue = (short)((_ppXMsb << 8) | (short)PPXValueLSB);
            }
        }

        /// <summary>
        /// Gets the high byte of the position point Y axis value.
        /// </summary>
        /// <value>
        /// The high byte of the position point Y axis value.
        /// </value>
        public byte PPYValueMSB
        {
            // Same rule: PPYValueLSB must already hold the matching low byte.
            set
            {
                _ppYMsb = value;
                _ppYValue = (short)((_ppYMsb << 8) | (short)PPYValueLSB);
            }
        }

        /// <summary>
        /// Gets the high byte of the position point Z axis value.
        /// </summary>
        /// <value>
        /// The high byte of the position point Z axis value.
        /// </value>
        public byte PPZValueMSB
        {
            // Same rule: PPZValueLSB must already hold the matching low byte.
            set
            {
                _ppZMsb = value;
                _ppZValue = (short)((_ppZMsb << 8) | (short)PPZValueLSB);
            }
        }

        /// <summary>
        /// Gets the high byte of the virtual x axis value.
        /// </summary>
        /// <value>
        /// The high byte of the virtual x axis value.
        /// </value>
        public byte VXValueMSB
        {
            // Same rule: VXValueLSB must already hold the matching low byte.
            set
            {
                _vXMsb = value;
                _vXValue = (short)((_vXMsb << 8) | (short)VXValueLSB);
            }
        }

        /// <summary>
        /// Gets the high byte of the virtual Y axis value.
        /// </summary>
        /// <value>
        /// The high byte of the virtual Y axis value.
        /// </value>
        public byte VYValueMSB
        {
            // Same rule: VYValueLSB must already hold the matching low byte.
            set
            {
                _vYMsb = value;
                _vYValue = (short)((_vYMsb << 8) | (short)VYValueLSB);
            }
        }

        /// <summary>
        /// Gets the high byte of the virtual z axis value.
        /// </summary>
        /// <value>
        /// The high byte of the virtual z axis value.
        /// </value>
        public byte VZValueMSB
        {
            // Same rule: VZValueLSB must already hold the matching low byte.
            set
            {
                _vZMsb = value;
                _vZValue = (short)((_vZMsb << 8) | (short)VZValueLSB);
            }
        }

        /// <summary>
        /// Gets the virtual x axis value
        /// </summary>
        /// <value>
        /// The virtual x axis value.
        /// </value>
        public Int16 VXValue
        {
            // Changes only when VXValueMSB is set, not when VXValueLSB is set.
            get
            {
                return _vXValue;
            }
        }

        /// <summary>
        /// Gets the virtual Y axis value
        /// </summary>
        /// <value>
        /// The virtual Y axis value.
        /// </value>
        public Int16 VYValue
        {
            get
            {
                return _vYValue;
            }
        }

        /// <summary>
        /// Gets the virtual Z axis value
        /// </summary>
        /// <value>
        /// The virtual Z axis value.
        /// </value>
        public Int16 VZValue
        {
            get
            {
                return _vZValue;
            }
        }
        /// <summary>
        /// Gets the X position point value.
        /// </summary>
        /// <value>
        /// The position point X value.
        /// </value>
        public Int16 PPXValue
        {
            get
            {
                return _ppXValue;
            }
        }

        /// <summary>
        /// Gets the Y position point value.
        /// </summary>
        /// <value>
        /// The position point Y value.
        /// </value>
        public Int16 PPYValue
        {
            get
            {
                return _ppYValue;
            }
        }

        /// <summary>
        /// Gets the Z position point value.
        /// </summary>
        /// <value>
        /// The position point Z value.
        /// </value>
        public Int16 PPZValue
        {
            get
            {
                return _ppZValue;
            }
        }

        /// <summary>
        /// Gets a value indicating whether [activity pp data valid] Position point.
        /// </summary>
        /// <value>
        ///   <c>true</c> if activity pp data valid; otherwise, <c>false</c>.
        /// </value>
        public bool ActivityPPDataValid { get; set; }

        /// <summary>
        /// Gets a value indicating whether [activity pp data valid] Variance.
        /// </summary>
        /// <value>
        ///   <c>true</c> if activity pp data valid; otherwise, <c>false</c>.
        /// </value>
        public bool ActivityVarianceDataValid { get; set; }

        /// <summary>
        /// Gets the PP data activity counter.
        /// </summary>
        /// <value>
        /// The PP data activity counter.
        /// </value>
        public byte DataPPActivityCounter { get; set; }

        /// <summary>
        /// Gets the Variance data activity counter.
        /// </summary>
        /// <value>
        /// The Variance data activity counter.
        /// </value>
        public byte DataVarianceActivityCounter { get; set; }


        /// <summary>
        /// Does the data activity processing.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <param name="index">The index.</param>
        public void DoDataActivityProcessing(byte[] data, byte index)
        {
            // Reads 12 bytes from index in little endian pairs: position point X, Y, Z, then
            // virtual X, Y, Z. Within each pair the LSB comes before the MSB so that the MSB
            // setter sees the new low byte. The buffer needs index + 12 bytes or an
            // IndexOutOfRangeException is thrown, and because index is a byte it wraps past 255.
            PPXValueLSB = data[index++];
            PPXValueMSB = data[index++];
            PPYValueLSB = data[index++];
            PPYValueMSB = data[index++];
            PPZValueLSB = data[index++];
            PPZValueMSB = data[index++];
            VXValueLSB = data[index++];
            VXValueMSB = data[index++];
            VYValueLSB = data[index++];
            VYValueMSB = data[index++];
            VZValueLSB = data[index++];
            VZValueMSB = data[index++];
        }
    }
}
