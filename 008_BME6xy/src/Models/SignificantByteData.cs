namespace BME6xy.Models
{
    /// <summary>
    /// Holds raw register bytes split into per-field values; Build overwrites the fields it sets
    /// and leaves the rest as they were.
    /// </summary>
    public class SignificantByteData
    {
        /// <summary>
        /// Gets or sets the Temperature MSB.
        /// </summary>
        public byte TemperatureMSB { get; set; }

        /// <summary>
        /// Gets or sets the Temperature LSB.
        /// </summary>
        public byte TemperatureLSB { get; set; }

        /// <summary>
        /// Gets or sets the Temperature XLSB.
        /// </summary>
        public byte TemperatureXLSB { get; set; }

        /// <summary>
        /// Gets or sets the Pressure MSB.
        /// </summary>
        public byte PressureMSB { get; set; }

        /// <summary>
        /// Gets or sets the Pressure LSB.
        /// </summary>
        public byte PressureLSB { get; set; }

        /// <summary>
        /// Gets or sets the Pressure XLSB.
        /// </summary>
        public byte PressureXLSB { get; set; }

        /// <summary>
        /// Gets or sets the Humidity MSB.
        /// </summary>
        public byte HumidityMSB { get; set; }

        /// <summary>
        /// Gets or sets the Humidity LSB.
        /// </summary>
        public byte HumidityLSB { get; set; }

        /// <summary>
        /// Gets or sets the Gas Resistance MSB.
        /// </summary>
        public byte[] GasResistanceMSB { get; set; } = new byte[3];

        /// <summary>
        /// Gets or sets the Gas Resistance LSB.
        /// </summary>
        public byte[] GasResistanceLSB { get; set; } = new byte[3];

        /// <summary>
        /// Gets or sets the Gas Resistance MSB.
        /// </summary>
        public byte GasMSB { get; set; }

        /// <summary>
        /// Gets or sets the Gas Resistance LSB.
        /// </summary>
        public byte GasLSB { get; set; }

        public byte[] CoinesData1 { get; set; } = new byte[17];
        public byte[] CoinesData2 { get; set; } = new byte[17];
        public byte[] CoinesData3 { get; set; } = new byte[17];

        public byte[] CoinesCorrectData1 { get; set; } = new byte[17];
        public byte[] CoinesCorrectData2 { get; set; } = new byte[17];
        public byte[] CoinesCorrectData3 { get; set; } = new byte[17];

        public byte[,] CoinesResponseData2D { get; set; } = new byte[3, 17];
        public byte[,] CoinesCorrectData2D { get; set; } = new byte[3, 17];

        /// <summary>
        /// Builds the data.
        /// </summary>
        /// <param name="significant">The significant.</param>
        public void Build(int[] significant)
        {
            // The input order is pressure, then temperature, then humidity, which is not the order
            // of the properties above; keep these indices in step with the byte layout the caller
            // passes.
            PressureMSB = (byte)significant[0];
            PressureLSB = (byte)significant[1];
            PressureXLSB = (byte)significant[2];
            TemperatureMSB = (byte)significant[3];
            TemperatureLSB = (byte)significant[4];
            TemperatureXLSB = (byte)significant[5];
            HumidityMSB = (byte)significant[6];
            HumidityLSB = (byte)significant[7];
            // Each of the three blocks is 12 entries apart (10, 22, 34), so significant needs at
            // least 51 entries, because the loop below reads up to index 50.
            GasResistanceMSB[0] = (byte)significant[10];
            // Only the top two bits of the gas LSB byte are kept; for example 0xC5 >> 6 gives 3.
            GasResistanceLSB[0] = (byte)(significant[11] >> 6);
            GasResistanceMSB[1] = (byte)significant[22];
            GasResistanceLSB[1] = (byte)(significant[23] >> 6);
            GasResistanceMSB[2] = (byte)significant[34];
            GasResistanceLSB[2] = (byte)(significant[35] >> 6);

            // Splits the flat input into three rows of 17, so row i, column j comes from index i *
            // 17 + j; for example row 2, column 0 is index 34.
            for (int i = 0; i < 3; i++)
            {
                for (int j = 0; j < 17; j++)
                {
                    int index = i * 17 + j;
                    // The cast to byte keeps only the low 8 bits, so an input value of 300 is
                    // stored as 44.
                    CoinesResponseData2D[i, j] = (byte)significant[index];
                }
            }
        }



    }
}
