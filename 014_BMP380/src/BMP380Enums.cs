namespace BMP380
{
    // The register codes and display choices of the BMP380 plug-in, as its handlers compare them.

    /// <summary>Power mode field of PWR_CTRL (0x1B): 00 sleep, 01 and 10 forced, 11 normal.</summary>
    public enum BMP380PowerMode : byte { Sleep = 0, Force = 1, Normal2 = 2, Normal = 3 }

    /// <summary>ODR_SEL (0x1D) codes: 200 Hz divided by 2 to the code.</summary>
    public enum BMP380OutputDataRate : byte
    {
        ODR_200, ODR_100, ODR_50, ODR_25, ODR_12_5, ODR_6_25, ODR_3_1, ODR_1_5, ODR_0_78, ODR_0_39,
        ODR_0_2, ODR_0_1, ODR_0_05, ODR_0_2Z, ODR_0_0, ODR_0_00Z, ODR_0_003, ODR_0_0015
    }

    /// <summary>Oversampling codes of OSR (0x1C); the two highest codes have no entry in the combo.</summary>
    public enum BMP380OverSamplingPressure : byte { x1, x2, x4, x8, x16, x32, High, Ultrahigh }

    public enum BMP380OverSamplingTemperature : byte { x1, x2, x4, x8, x16, x32, High, Ultrahigh }

    /// <summary>The plotter mode (Mode): altitude, sea-level pressure or absolute pressure.</summary>
    public enum BMP380Mode : byte { Altimeter = 0, Barometer = 1, Manometer = 2 }

    /// <summary>Index of the altitude unit combo.</summary>
    public enum BMP380Altitude : byte { AltitudeMeters = 0, AltitudeFeet = 1 }

    /// <summary>Index of the pressure unit combos (hPa, mmHg, PSI).</summary>
    public enum BMP380PressureUnit : byte { HectoPascal = 0, MillimetersOfMercury = 1, PoundsPerSquareInch = 2 }

    /// <summary>Channel of the enable check boxes: 0 temperature, 1 pressure.</summary>
    public enum BMP380PressureTemperature : byte { ChkTemperature = 0, ChkPressure = 1 }

    public enum BMP380ByteLength : byte { BMP380_ONE_BYTE = 1 }

    /// <summary>Registers read on their own: ERR_REG (conf_err) and PWR_CTRL.</summary>
    public enum EBMP380MMReg : byte { BMP380_M_DIAGConf = 0x02, BMP380_M_PWR_CTRL = 0x1B }

    /// <summary>Sensor id of the pressure sensor in the streaming settings.</summary>
    public enum eSensor : byte { Pressure = 1 }

    /// <summary>Start of the register data in a streaming frame (after header, length, counter, status, type).</summary>
    public enum STREAMING_DATA_PACKET_ID : byte { Streaming_IF_4 = 5 }

    /// <summary>Where a board frame holds its type, and the types of the stream frames the plug-in reads.</summary>
    public static class BRIVONORConstants
    {
        public enum ResponsePosition : byte { CommandByteLocation = 4 }

        public enum CommandSet : byte
        {
            BRIVONOR_CMD_BRIVONOR_NEW_CMD_SW_START_STREAMING = GarmeZo.EResponseType.SENSOR_GRAPH_STREAMING_DATA,
            BRIVONOR_CMD_BRIVONOR_NEW_CMD_SW_STREAMING_FIFO_CONFIG_CFFT = GarmeZo.EResponseType.SENSOR_POLLING_CHUNK_STREAMING_DATA,
            BRIVONOR_CMD_BRIVONOR_NEW_CMD_SW_STREAM_CFFT_STD_FIFO = GarmeZo.EResponseType.SENSOR_SYNC_CHUNK_STREAMING_DATA
        }
    }
}
