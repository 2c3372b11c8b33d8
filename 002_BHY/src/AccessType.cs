namespace BHY
{
    /// <summary>
    /// Selects which sensor a nine-byte calibration reply belongs to, since the reply itself is
    /// routed only by its length.
    /// </summary>
    public enum CalibStatus
    {
        Accel,
        Mag,
        Gyro
    }

    /// <summary>
    /// Chosen in ShowUI from the board sensor ID: an ID of 2 maps to Bhy_2, IDs in the Bhy1 table
    /// map to Bhy_1.
    /// </summary>
    public enum SensorType
    {
        Bhy_1,
        Bhy_2
    }

    /// <summary>
    /// Tells the response handler how to read the next register reply, so it must be set before the
    /// matching read is sent.
    /// </summary>
    public enum ReadRequestType
    {
        /// <summary>
        /// to perform i2c read via 50, 51
        /// </summary>
        I2CAddressRead,
        /// <summary>
        /// to read virtual sensor readings via register access method 31,19
        /// </summary>
        VirtualSensorRead,
        /// <summary>
        /// to read all general seetings of binary view
        /// </summary>
        GeneralSettings,
        /// <summary>
        /// to read FIFO watermark of the sensor
        /// </summary>
        FIFOWaterMark,
        /// <summary>
        /// to read CRC of host firmware
        /// </summary>
        fwUpgradeCRCHost,
        /// <summary>
        /// to read parameters via RegisterAccess method 31,20
        /// </summary>
        RegisterAccessParamPageRead,
        /// <summary>
        /// to read system parameters of Binary view page via 31,1
        /// </summary>
        BinaryviewSystemPageRead,
        /// <summary>
        /// to read algo parameters of binary view via 31,2
        /// </summary>
        BinaryviewAlgoPageRead,
        /// <summary>
        /// to read sensor parameters of binary view via 31,3
        /// </summary>
        BinaryviewSensorRead,
        /// <summary>
        /// to read soft pass through pages of binary view via 31,4
        /// </summary>
        BinaryviewSoftPassThrough,
        /// <summary>
        /// to read i2c register parameters of binary view via 31,4
        /// </summary>
        BinaryviewI2CRegisters,
        /// <summary>
        /// wake up meta event reading from sensor, for self test
        /// </summary>
        WakeUpMetaEvents,
        /// <summary>
        /// non wakeup meta event readings from sensor, for self test
        /// </summary>
        NonWakeUpMetaEvents,
        /// <summary>
        /// self test read/write
        /// </summary>
        SelfTest
    }

    /// <summary>
    /// Numeric values start at 1 for Acceleromter so that None can stay 0; the names pick which
    /// byte of the three-byte raw data parameter gets set.
    /// </summary>
    public enum RawDataTYpe
    {
        Acceleromter = 1,
        Magnetometer,
        Gyroscope,
        None = 0
    }
}
