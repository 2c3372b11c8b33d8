/*
 * Holds the byte codes and plain settings records a program uses to build commands for a sensor
 * board and to read its replies. Command types (ECommandType), features (ECommandFeature) and
 * headers (CommandHeaderType) describe a request. Response types (EResponseType), status codes
 * (EErrorStatus) and per-feature answer codes (ESetResponse, EGetResponse) describe a reply. The
 * pin, chip-select and analog-switch enums number the same lines in different ways, so a value
 * keeps its meaning only in the enum it was written for. The structs group streaming, FIFO, DMA
 * and algorithm settings, and all their fields start at zero, which for several enums starting at
 * 1 is no named member.
 */
using System.Collections.Generic;
using VelviRex;
using System.Collections.Concurrent;

namespace GarmeZo
{
    /// <summary>
    /// Sensor codes start at 0x01, so a zeroed field of this type holds no named sensor.
    /// </summary>
    public enum SensorIdentifier : byte
    {
        ACCELEROMETER = 0x01,
        GYROSCOPE = 0x02,
        MAGNETOMETER = 0x03,
        BMI162 = 0x04,
        BMI160 = 0x05,
        MAGNETOMETER_BMM150 = 0x06
    }

    /// <summary>
    /// Members 0 to 8 number the nine multi-IO lines directly, and None takes the next value, 9.
    /// P13 and P16 use pin numbers, so 10 to 12 and 14 to 15 have no name. A zeroed struct field of
    /// this type reads as MultiIO_0, not None.
    /// </summary>
    public enum MultiIO : byte
    {
        MultiIO_0 = 0x00,
        MultiIO_1 = 0x01,
        MultiIO_2 = 0x02,
        MultiIO_3 = 0x03,
        MultiIO_4 = 0x04,
        MultiIO_5 = 0x05,
        MultiIO_6 = 0x06,
        MultiIO_7 = 0x07,
        MultiIO_8 = 0x08,
        None = 9,
        /// <summary>Shuttle pins 13 and 16 (the boot-load and reset lines of the BNO055 shuttle), by their pin numbers.</summary>
        P13 = 13,
        P16 = 16
    };

    /// <summary>
    /// Codes 1 to 3 match ESamplingTimeUnit's MicroSecond, MilliSecond and Second, so a cast
    /// between the two keeps the unit.
    /// </summary>
    public enum DelayUnit : byte
    {
        MICRO_SEC = 0x01,
        MILLI_SEC = 0x02,
        SEC = 0x03,
    };
    /// <summary>
    /// Each member is the bit 1 &lt;&lt; n for MultiIO_n, so masks combine with bitwise OR, e.g.
    /// MultiIO_0 | MultiIO_8 = 0x0101. The type is ushort because MultiIO_8's bit, 0x0100, does not
    /// fit in a byte.
    /// </summary>
    public enum MultioIOMASKS : ushort
    {
        MultiIO_0 = 0x0001,
        MultiIO_1 = 0x0002,
        MultiIO_2 = 0x0004,
        MultiIO_3 = 0x0008,
        MultiIO_4 = 0x0010,
        MultiIO_5 = 0x0020,
        MultiIO_6 = 0x0040,
        MultiIO_7 = 0x0080,
        MultiIO_8 = 0x0100
    };

    /// <summary>
    /// Values 0 to 8 equal MultiIO's, but 9 here is CS while in MultiIO it is None, so only values
    /// up to 8 keep their meaning after a cast between the two types.
    /// </summary>
    public enum MultiIOPIN : byte
    {
        MultiIO_0 = 0x00,
        MultiIO_1 = 0x01,
        MultiIO_2 = 0x02,
        MultiIO_3 = 0x03,
        MultiIO_4 = 0x04,
        MultiIO_5 = 0x05,
        MultiIO_6 = 0x06,
        MultiIO_7 = 0x07,
        MultiIO_8 = 0x08,
        CS = 0x09,
        MISO = 0x0A,
        MOSI = 0x0B,
        SCK = 0x0C,
    };

    /// <summary>
    /// Members are numbered implicitly from 0, and each QF slot gets a DAT and then a CFG select
    /// (QF1DAT 0, QF1CFG 1, up to QF4CFG 7). Then come SDCard 8, DSP 9, ADC 10, Sensor 11 and ALL
    /// 12.
    /// </summary>
    public enum ESPIChipSelect : byte
    {
        ChipSelectQF1DAT = 0,
        ChipSelectQF1CFG,
        ChipSelectQF2DAT,
        ChipSelectQF2CFG,
        ChipSelectQF3DAT,
        ChipSelectQF3CFG,
        ChipSelectQF4DAT,
        ChipSelectQF4CFG,
        ChipSelectSDCard,
        ChipSelectDSP,
        ChipSelectADC,
        ChipSelectSensor,
        ChipSelectALL
    };


    /// <summary>
    /// Only a single zero member exists.
    /// </summary>
    public enum EnumSection : byte
    {
        dummy = 0x00,
    };



    /// <summary>
    /// Several names share one code: 0x04 is SensorStreamingSettings, PressureStreamingSettings and
    /// GeneralALGOStreamingSettings, and 0x05 is both ALGO settings. CHIP_SELECT and
    /// IO_CONFIGURATION repeat 0x0A and 0x06. A switch can hold only one case label per value, and
    /// ToString on a received byte yields just one of the aliases.
    /// </summary>
    public enum ECommandType : byte
    {
        SET = 0x01,
        GET = 0x02,
        GeneralStreamingSettings = 0x03,
        SensorStreamingSettings = 0x04,
        PressureStreamingSettings = 0x04,
        GeneralALGOStreamingSettings = 0x04,
        SensorALGOStremingSettings = 0x05,
        PressureALGOStreamingSettings = 0x05,
        StartStopStreaming = 0x06,
        FIFOSettings = 0x07,
        StartStopFIFO = 0x08,
        SyncronousStreamingSettings = 0x09,
        StartStopSynchronous = 0x0A,
        PrePostStreamOperation = 0x0B,
        /// <summary>
        /// Codes are not in ascending order: ChangeInSID is 0x50 and the boot pair is 0xB1 and
        /// 0xB2, while 0x0D has no member.
        /// </summary>
        ChangeInSID = 0x50,
        AlgoAxisDetails = 0x0C,
        BootSet = 0xB1,
        BootGet = 0xB2,
        SyncronousChunkDataStreamingSettings = 0x0E,
        CurrentStreamingSettings = 0x0F,
        DmaPollingStreamingResponse = 0x9A,
        DmaInterruptStreamingResponse = 0x9B,
        /// <summary>
        /// Frame types without a feature byte: the chip-select setup (same code as
        /// StartStopSynchronous) and the multi-IO setup (same code as StartStopStreaming).
        /// </summary>
        CHIP_SELECT = 0x0A,
        IO_CONFIGURATION = 0x06

    };

    /// <summary>
    /// Feature codes run from 0x01 to 0x33 with gaps at 0x2A, 0x2B, 0x2D and 0x2E. Casting a byte
    /// from a gap still gives a value of this type, only an unnamed one.
    /// </summary>
    public enum ECommandFeature : byte
    {
        VDD = 0x01,
        VDDIO = 0x02,
        ASW = 0x03,
        IODIR = 0x04,
        IO = 0x05,
        SPIMODE = 0x06,
        SPILENGTH = 0x07,
        SPISPEED = 0x08,
        I2CSPEED = 0x09,
        SPICHIPSELECT = 0x0A,
        LED = 0x0B,
        LCDCURSORPOSITION = 0x0C,
        LCDWRITESTRING = 0x0D,
        LCDCLEAR = 0x0E,
        I2CWRITEANDREAD = 0x0F,
        SPIWRITEANDREAD = 0x10,
        INTERFACE = 0x11,
        SENSORSPICONFIGURATION = 0x12,
        SENSORI2CCONFIGURATION = 0x13,
        SHUTTLEBOARDVDDVDDIOCONFIGURATION = 0x14,
        MULTIOCONFIGURATION = 0x15,
        SENSORWRITEANDREAD = 0x16,
        LCDWRITE = 0x17,
        BOARDMODE = 0x18,
        SPISETTINGS = 0x19,
        DELAY = 0x1A,
        SID = 0x1B,
        HWID = 0x1C,
        SWID = 0x1D,
        BOARDTYPE = 0x1E,
        BOARDINFORMATION = 0x1F,
        ADC = 0x20,
        CHANGEINSID = 0x21,
        SENSORWRITEDELAYREAD = 0x22,
        STARTSTOPRESPONSE = 0x23,
        /// <summary>
        /// SENSORGRAPH_WRITE_READ repeats STARTSTOPRESPONSE's code 0x23, so the two cannot be told
        /// apart once cast from a byte.
        /// </summary>
        SENSORGRAPH_WRITE_READ = 0x23,
        SENSORGRAPH_DELAY = 0x24,
        SENSORGRAPH_COMMAND_STACK = 0x25,
        SENSORGRAPH_LOOP = 0x26,
        SENSORGRAPH_WAIT = 0x27,

        THIRDPARTYWRITE_READ = 0x28,
        GETTIMESTAMP = 0x29,
        MEASURE_OFFSET = 0x2C,
        CLOCKFREQUENCY = 0x2F,
        APPJUMP = 0x30,
        BOOTMODE = 0x31,
        COINESSOFTRESET = 0x32,
        SENSORWRITEANDREADSPI16BIT = 0x33

    };

    /// <summary>
    /// Byte 4 of a response frame: 0x40 plus the request type for answers, 0x80 and up for
    /// stream data.
    /// </summary>
    public enum EResponseType : byte
    {
        /// <summary>
        /// Example: SET 0x01 is answered as 0x41, GET 0x02 as 0x42, and StartStopSynchronous or
        /// CHIP_SELECT, 0x0A, as 0x4A.
        /// </summary>
        SET = 0x41,
        GETORACKNOWLEDGE = 0x42,
        START_STREAM = 0x46,
        CHIP_SELECT_UPDATE = 0x4A,
        /// <summary>
        /// The stream-data codes are not contiguous: 0x89 and 0x8B have no member.
        /// </summary>
        PLUGIN_DATA_WITH_SENSOR_DATA = 0x85,
        SENSOR_GRAPH_STREAMING_DATA = 0x86,
        SENSOR_POLLING_CHUNK_STREAMING_DATA = 0x87,
        SENSOR_POLLING_BMP3_OVERSAMPLING_STREAMING_DATA = 0x88,
        SENSOR_SYNC_CHUNK_STREAMING_DATA = 0x8A,
        PLUGIN_DATA_WITHOUT_SENSOR_DATA = 0x8C
    };

    /// <summary>
    /// SERIAL takes the next implicit value, 0x02.
    /// </summary>
    public enum ECommunication : byte
    {
        None = 0x00,
        USB = 0x01,
        SERIAL
    };

    /// <summary>
    /// Unlike most code enums here, this one is int-backed, so a value needs an explicit cast to
    /// byte before it can go into a byte buffer.
    /// </summary>
    public enum CommandStackExecutionType
    {
        START = 0x01,
        STOP = 0x02,
        CLEAR = 0x03,
    }

    /// <summary>
    /// After i2c (0) and cs (1), each multiioN is N + 2, e.g. multiio3 = 0x05.
    /// ESPIMultiIOChipSelect and ESensorAndChipSelect use the same numbers for their sensor and
    /// multi-IO selects.
    /// </summary>
    public enum EChipSelect : byte
    {
        i2c = 0x00,
        cs = 0x01,
        multiio0 = 0x02,
        multiio1 = 0x03,
        multiio2 = 0x04,
        multiio3 = 0x05,
        multiio4 = 0x06,
        multiio5 = 0x07,
        multiio6 = 0x08,
        multiio7 = 0x09,
        multiio8 = 0x0A
    };

    public enum EINOUT : byte
    {
        IN = 0x00,
        OUT = 0x01,
    };

    public enum EONOFF : byte
    {
        OFF = 0x00,
        ON = 0x01,
    };

    public enum EI2CInterface : byte
    {
        I2C0 = 0x00,
        I2C1 = 0x01
    };

    public enum EI2CSpeed : byte
    {
        STANDARDMODE = 0x00,
        FASTMODE = 0x01,
        HSMODE = 0x02,
        HSMODE2 = 0x03
    };

    public enum ESPIInterface : byte
    {
        SPI0 = 0x00,
        SPI1 = 0x01,
    };

    /// <summary>
    /// LED numbers start at 1, so a zeroed field names no LED.
    /// </summary>
    public enum ELEDNumber : byte
    {
        LED1 = 0x01,
        LED2 = 0x02,
        LED3 = 0x03,
        LED4 = 0x04
    };

    public enum ESPIMode : byte
    {
        MODE0 = 0x00,
        MODE1 = 0x01,
        MODE2 = 0x02,
        MODE3 = 0x03
    };

    /// <summary>
    /// Switch indices are not in pin order: MULTIIO_5 takes 0x06, between MULTIIO_1 (0x05) and
    /// MULTIIO_2 (0x08), and 0x07 has no member. So a switch index cannot be computed from a
    /// multi-IO number by adding an offset.
    /// </summary>
    public enum AnalogSwitchValue : byte
    {
        MISO = 0x00,
        MOSI = 0x01,
        SCK = 0x02,
        CS = 0x03,
        MULTIIO_0 = 0x04,
        MULTIIO_1 = 0x05,
        MULTIIO_2 = 0x08,
        MULTIIO_3 = 0x09,
        MULTIIO_4 = 0x0A,
        MULTIIO_5 = 0x06,
        MULTIIO_6 = 0x0B,
        MULTIIO_7 = 0x0C,
        MULTIIO_8 = 0x0D,
        SDA = 0x0E,
        SCL = 0x0F,
    };

    /// <summary>
    /// Gives each switch the same index as AnalogSwitchValue, e.g. MULTIIO_2_SW is 0x08, and adds
    /// 0x10 to 0x12 for pins 13 and 16 and the auxiliary switch.
    /// </summary>
    public enum AswMultiIO : byte
    {
        MISO_SW = 0x00,
        MOSI_SW = 0x01,
        SCK_SW = 0x02,
        CS_SW = 0x03,
        MULTIIO_0_SW = 0x04,
        MULTIIO_1_SW = 0x05,
        MULTIIO_2_SW = 0x08,
        MULTIIO_3_SW = 0x09,
        MULTIIO_4_SW = 0x0A,
        MULTIIO_5_SW = 0x06,
        MULTIIO_6_SW = 0x0B,
        MULTIIO_7_SW = 0x0C,
        MULTIIO_8_SW = 0x0D,
        SDA_SW = 0x0E,
        SCL_SW = 0x0F,
        /// <summary>The switches of shuttle pins 13 and 16 (BNO055 boot-load and reset), and the auxiliary switch.</summary>
        P13 = 0x10,
        P16 = 0x11,
        EAUX = 0x12,
    };

    /// <summary>
    /// Implicit numbering continues from ChipSelectMultiIO0 = 0x02, so ChipSelectMultiIO8 is 0x0A.
    /// </summary>
    public enum ESPIMultiIOChipSelect : byte
    {
        ChipSelectSensor = 0x01,
        ChipSelectMultiIO0 = 0x02,
        ChipSelectMultiIO1,
        ChipSelectMultiIO2,
        ChipSelectMultiIO3,
        ChipSelectMultiIO4,
        ChipSelectMultiIO5,
        ChipSelectMultiIO6,
        ChipSelectMultiIO7,
        ChipSelectMultiIO8
    };

    /// <summary>
    /// Each value equals the transfer width in bits: 0x08 = 8, 0x10 = 16, 0x20 = 32.
    /// </summary>
    public enum ESPILength : byte
    {
        SPI8BIT = 0x08,
        SPI16BIT = 0x10,
        SPI32BIT = 0x20,
    };

    /// <summary>
    /// For every member, the value times the rate in its name is 60000, so the rate in kbit/s is
    /// 60000 / value; e.g. 0x3C = 60 gives 1000 and 0xF0 = 240 gives 250. Because the code is a
    /// byte, no value can give less than 60000 / 255, about 235 kbit/s.
    /// </summary>
    public enum ESPISpeed : byte
    {
        SPI30000KBIT = 0x02,
        SPI15000KBIT = 0x04,
        SPI10000KBIT = 0x06,
        SPI7500KBIT = 0x08,
        SPI6000KBIT = 0x0A,
        SPI5000KBIT = 0x0C,
        SPI3750KBIT = 0x10,
        SPI3000KBIT = 0x14,
        SPI2500KBIT = 0x18,
        SPI2000KBIT = 0x1E,
        SPI1500KBIT = 0x28,
        SPI1250KBIT = 0x30,
        SPI1200KBIT = 0x32,
        SPI1000KBIT = 0x3C,
        SPI750KBIT = 0x50,
        SPI600KBIT = 0x64,
        SPI500KBIT = 0x78,
        SPI400KBIT = 0x96,
        SPI300KBIT = 0xC8,
        SPI250KBIT = 0xF0,
    };

    public enum ESensorInterface : byte
    {
        SPI = 0x00,
        I2C = 0x01,
        SPIAndI2C = 0x02
    };

    /// <summary>
    /// Implicit numbering gives I2C 0, SPIChipSelectSensor 1, and SPIChipSelectMultiIO0 to MultiIO8
    /// the values 2 to 10, matching ESensorAndChipSelect up to 10. Values 11 and 12 have no member
    /// here.
    /// </summary>
    public enum ESensorInterfaceCS : byte
    {
        I2C = 0x00,
        SPIChipSelectSensor,
        SPIChipSelectMultiIO0,
        SPIChipSelectMultiIO1,
        SPIChipSelectMultiIO2,
        SPIChipSelectMultiIO3,
        SPIChipSelectMultiIO4,
        SPIChipSelectMultiIO5,
        SPIChipSelectMultiIO6,
        SPIChipSelectMultiIO7,
        SPIChipSelectMultiIO8,
        /// <summary>The UART line of a third-party device (ESensorAndChipSelect.ThirdPartySensor's code).</summary>
        UART = 0x0D
    };

    /// <summary>
    /// After ChipSelectMultiIO8 (0x0A) the implicit values go on with PressureSensor 0x0B,
    /// PluginAlgo 0x0C and ThirdPartySensor 0x0D, while 0x0F has no member.
    /// </summary>
    public enum ESensorAndChipSelect : byte
    {
        I2C = 0x00,
        ChipSelectSensor = 0x01,
        ChipSelectMultiIO0 = 0x02,
        ChipSelectMultiIO1,
        ChipSelectMultiIO2,
        ChipSelectMultiIO3,
        ChipSelectMultiIO4,
        ChipSelectMultiIO5,
        ChipSelectMultiIO6,
        ChipSelectMultiIO7,
        ChipSelectMultiIO8,
        PressureSensor,
        PluginAlgo,
        ThirdPartySensor,
        SensorAlgoData = 0x0E,
        CurrentMeasurement = 0x10
    };

    /// <summary>
    /// Implicit numbering gives TestMode 2 and Reset 3.
    /// </summary>
    public enum EBoardMode : byte
    {
        BootMode = 0x01,
        TestMode,
        Reset
    };

    /// <summary>
    /// Members run from 1 to 9 in declaration order, ERASE to GETBOARDINFO.
    /// </summary>
    public enum EBOOTMODERESPONSECOMMANDS : byte
    {
        ERASE = 0x01,
        FLASH,
        CONTEST,
        MODE,
        LOCK,
        UNLOCK,
        UPDATESUCCES,
        DATA,
        GETBOARDINFO
    };
    /// <summary>
    /// Each value is the frequency in MHz, so the byte can be used as the number directly.
    /// </summary>
    public enum ECLOCKFREQUENCY : byte
    {
        MHz10 = 10,
        MHz20 = 20,
        MHz30 = 30,
        MHz40 = 40,
        MHz50 = 50,
        MHz60 = 60,
        MHz70 = 70,
        MHz80 = 80,
        MHz90 = 90,
        MHz100 = 100,
        MHz110 = 110,
        MHz120 = 120,
    };
    /// <summary>
    /// This and the following response enums each start at SUCCESS = 0, but the same nonzero code
    /// means different failures. For example, 0x02 is a lock failure for erase and flash but a CRC
    /// failure for a firmware packet.
    /// </summary>
    public enum EERASERESPONSECOMMANDS : byte
    {
        SUCCESS = 0x00,
        FALIUREErase = 0x01,
        FALIURELock = 0x02,
        FALIUREWrongAddr = 0x03,
    };
    public enum EBOOTRESPONSECOMMANDS : byte
    {
        SUCCESS = 0x00,
        FALIUREE = 0x01
    };
    public enum EFLASHRESPONSECOMMANDS : byte
    {
        SUCCESS = 0x00,
        FALIUREFlash = 0x01,
        FALIURELock = 0x02,
        FALIUREWrongAddr = 0x03,
    };
    public enum EBOOTRESPONSECHECKCOMMAND : byte
    {
        SUCCESS = 0x00,
        FALIUREE = 0x01
    };
    public enum ESENDFIRMPACKETRESPONSECOMMANDS : byte
    {
        RECEIVEACK = 0x00,
        NEGATIVEACK_DATAWRITE = 0x01,
        NEGATIVEACK_CRCFAILURE = 0x02,
        NEGATIVEACK_WITHOUTFLASH = 0x03
    };

    /// <summary>
    /// Codes equal those of the matching start/stop command types: StartStopStreaming 0x06,
    /// StartStopFIFO 0x08 and StartStopSynchronous 0x0A.
    /// </summary>
    public enum EStreamingFeature : byte
    {
        SensorStreaming = 0x06,
        FIFOStreaming = 0x08,
        SyncchronousStreaming = 0x0A
    };

    public enum EProtocolOverheads : byte
    {
        SPIWriteData = 0x0A,
        I2CWriteData = 0x0B,
        LCDWriteData = 0x08,
        LCDWriteStringData = 0x06,
        SensorWriteData = 0x12,
        SENSORWRITEDATA16BITSPI = 0x10,
        SensorReadData = 0x07
    };

    public enum EWriteRespone : byte
    {
        WriteOnly = 0x00,
        WriteRead = 0x01
    };

    /// <summary>
    /// Pairs one register address with the byte to write there; AlgoAxisDetails.AddressValueArray
    /// holds a sequence of them.
    /// </summary>
    public struct AddressValue
    {
        public byte Address;
        public byte Value;
    }

    /// <summary>
    /// Some codes differ from the ECommandFeature they answer: INTERFACE is 0x19 here but 0x11 as a
    /// feature, and SID, HWID, SWID, BOARDTYPE and BOARDINFORMATION sit one below their feature
    /// codes. READ's 0x1F equals the feature code of BOARDINFORMATION. A received code must
    /// therefore be compared with this enum, not with the feature sent.
    /// </summary>
    public enum EGetResponse : byte
    {
        VDD = 0x01,
        VDDIO = 0x02,
        ASW = 0x03,
        IODIR = 0x04,
        IO = 0x05,
        SPIMODE = 0x06,
        SPILENGTH = 0x07,
        SPISPEED = 0x08,
        I2CSPEED = 0x09,
        I2CREAD = 0x0F,
        SPIREAD = 0x10,
        INTERFACE = 0x19,
        SID = 0x1A,
        HWID = 0x1B,
        SWID = 0x1C,
        ADC = 0x20,
        BOARDTYPE = 0x1D,
        BOARDINFORMATION = 0x1E,
        READ = 0x1F
    };

    /// <summary>
    /// Error codes count down from FAILURE at 255 to 251, and the command-stack answers 0x81 and
    /// 0x82 lie between these and SUCCESS.
    /// </summary>
    public enum EErrorStatus : byte
    {
        SUCCESS = 0,
        FAILURE = 255,
        PARAMETEROUTOFRANGE = 254,
        MISSINGPARAMETER = 253,
        NODATAAVALIABLE = 252,
        UNKNOWNINSTRUCTION = 251,
        COMMANDSTACK_START_RESPONSE = 0x81,
        COMMANDSTACK_STOP_RESPONSE = 0x82
    };

    /// <summary>
    /// In hex these are 170 = 0xAA, 85 = 0x55, 171 = 0xAB and 172 = 0xAC; the normal and
    /// sensor-graph headers are bitwise complements of each other.
    /// </summary>
    public enum CommandHeaderType : byte
    {
        NORMAL_COMMAND_HEADER = 170,
        SENSOR_GRAPH_COMMAND_HEADER = 85,
        EXTENSION_BOARD_SLOT1 = 171,
        EXTENSION_BOARD_SLOT2 = 172
    };

    /// <summary>
    /// Every member has the same code as the ECommandFeature it answers, though some names differ
    /// (IODIRECTION for IODIR, WRITE for SENSORWRITEANDREAD, SPICONFIGURATION for SPISETTINGS).
    /// Code 0x11 has no member.
    /// </summary>
    public enum ESetResponse : byte
    {
        VDD = 0x01,
        VDDIO = 0x02,
        ASW = 0x03,
        IODIRECTION = 0x04,
        IO = 0x05,
        SPIMODE = 0x06,
        SPILENGTH = 0x07,
        SPISPEED = 0x08,
        I2CSPEED = 0x09,
        SPICHIPSELECT = 0x0A,
        LED = 0x0B,
        LCDCURSOR = 0x0C,
        LCDWRITESTRING = 0x0D,
        LCDCLEAR = 0x0E,
        I2CWRITE = 0x0F,
        SPIWRITE = 0x10,
        SENSORSPICONFIGURATION = 0x12,
        SENSORI2CCONFIGURATION = 0x13,
        SHUTTLEBOARDVDDVDDIOCONFIGURATION = 0x14,
        MULTIIOCONFIGURATION = 0x15,
        WRITE = 0x16,
        LCDWRITE = 0x17,
        BOARDMODE = 0x18,
        SPICONFIGURATION = 0x19
    };
    /// <summary>
    /// PostReadOperation takes the implicit value 0x01.
    /// </summary>
    public enum PreORPost : byte
    {
        PreReadOperation = 0x00,
        PostReadOperation
    }
    public enum PrePostOperationID : byte
    {
        Write = 0x01,
        Read
    };

    /// <summary>
    /// Here and in EUPTime each value equals the wait in milliseconds named by the member, so the
    /// byte is the millisecond count.
    /// </summary>
    public enum EUTTime : byte
    {
        WaitTime5ms = 5,
        WaitTime9ms = 9,
        WaitTime34ms = 34
    }
    public enum EUPTime : byte
    {
        WaitTime5ms = 5,
        WaitTime8ms = 8,
        WaitTime13ms = 13,
        WaitTime26ms = 26,
        WaitTime34ms = 34
    }

    /// <summary>
    /// NoofInterrupts is stored apart from Int1 and Int2. In a zeroed struct both lines read as
    /// MultiIO_0 (0), not MultiIO.None.
    /// </summary>
    public struct SSensorDetails
    {
        public byte AccelAddress;
        public byte AccelCount;
        public byte StatusRegisterAddress;
        public byte StatusRegisterCount;
        public byte NoofInterrupts;
        public MultiIO Int1;
        public MultiIO Int2;
    }

    public struct SMagSensorDetails
    {
        public byte MagAddress;
        public byte MagCount;
        public byte StatusRegisterAddress;
        public byte StatusRegisterCount;
        public byte NoofInterrupts;
        public MultiIO Int1;
    }

    /// <summary>
    /// In a default value SamplingTimeUnits is zero, which names no ESamplingTimeUnit, and
    /// SensorDetails is zeroed as well.
    /// </summary>
    public struct SSensorStreamingSetting
    {
        public byte SensorID;
        public byte SensorCommandSize;
        public ESensorAndChipSelect SensorInterface;
        public EONOFF AnalogSwitchState;
        public ushort DeviceAddress;
        public ushort SamplingTime;
        public ESamplingTimeUnit SamplingTimeUnits;
        public SSensorDetails SensorDetails;
        public bool IsPrePostOperationRequired;
    }

    public struct SMagStreamingSetting
    {
        public byte SensorID;
        public byte SensorCommandSize;
        public ESensorAndChipSelect SensorInterface;
        public EONOFF AnalogSwitchState;
        public ushort DeviceAddress;
        public ushort SamplingTime;
        public ESamplingTimeUnit SamplingTimeUnits;
        public SMagSensorDetails SensorDetails;
        public bool IsPrePostOperationRequired;
    }
    /// <summary>
    /// Int is an array reference that stays null until assigned, and this struct does not tie
    /// NoofInterrupts to its length.
    /// </summary>
    public struct SSyncronousDataStreamingDetails
    {
        public byte DataRegisterAddress;
        public ushort DataCount;
        public byte StatusRegisterAddress;
        public ushort StatusRegisterCount;
        public byte NoofInterrupts;
        public MultiIO[] Int;
        public byte SensorTimerRegisterLocation;
        public byte SensorTimerRegisterCount;
    }
    /// <summary>
    /// In a default value DataReadyLine reads as MultiIO_0 and TimeStamp as GETNOSTAMP.
    /// </summary>
    public struct SSynchronousStreamingSetting
    {
        public byte SensorID;
        /*No time stamb = 0x00, From Controller = 0x01, From Sensor = 0x02*/
        public TimeStampRequirement TimeStamp;
        public ESensorAndChipSelect SensorInterface;
        public MultiIO DataReadyLine;
        public ushort DeviceAddress;
        public SSyncronousDataStreamingDetails StreamDetails;
    }

    public enum TimeStampRequirement : byte
    {
        GETNOSTAMP = 0x00,
        GETFROMCONTROLLER = 0x01,
        GETFROMSENSOR = 0x02
    };

    /// <summary>
    /// Modes start at 1, so a zeroed ChunkMode or TypeOfRead field holds no named mode.
    /// </summary>
    public enum ReadingChunkMode
    {
        READNCHUNKS = 0x01,
        READTWOCHUNKSLITTLEENDIAN = 0x02,
        READTWOCHUNKSBIGENDIAN = 0x03,
        READTWOCHUNKSLITTLEENDIANUSEFRAMELENGTH = 0x04,
        READTWOCHUNKSBIGENDIANUSEFRAMELENGTH = 0x05,
        READINTERRUPTREGANDTWOCHUNKSLITTLEENDIAN = 0x06,
    }

    public struct ChunkDataSettingdetails
    {
        public byte DataRegisterStartAddress;
        public ushort NoofDataRegisters;
    }

    public struct SSynchronousChunkDataStreamingSetting
    {
        public byte SensorID;
        /*No time stamb = 0x00, From Controller = 0x01, From Sensor = 0x02*/
        public TimeStampRequirement TimeStamp;
        public ESensorInterfaceCS SensorInterface;
        public MultiIO DataReadyLine;
        public ushort DeviceAddress;
        public ReadingChunkMode ChunkMode;
        public byte NumberofChunkstoRead;
        public List<ChunkDataSettingdetails> StreamDetails;
        public List<ChunkDataSettingdetails> ClearOnWriteRegisters;
        public ushort FrameLength;
        public ushort TimeOut;
        public byte NoofInterrupts;
        public MultiIO Int1;
        public MultiIO Int2;
        public ushort DelayToObtainSensorData;
        public byte mask1;
        public byte mask2;

        /// <summary>
        /// Assigning a fresh default to this zeroes every field first, so StreamDetails and
        /// ClearOnWriteRegisters stay null and all counts and enums are 0. Only TimeOut takes the
        /// argument; e.g. passing 500 gives a value that differs from default only in TimeOut.
        /// </summary>
        public SSynchronousChunkDataStreamingSetting(ushort timeOut)
        {
            this = new SSynchronousChunkDataStreamingSetting();
            this.TimeOut = timeOut;
        }
    }

    /// <summary>
    /// Stop (0) and Infinite (0xFF) bracket the explicit sample counts; the members are not
    /// declared in numeric order.
    /// </summary>
    public enum ESamples : byte
    {
        Stop = 0x00,
        Infinite = 0xFF,
        OneSample = 0x01,
        TwoSamples = 0x02,
    }

    public enum EADCChannel : byte
    {
        AX = 0x00,
        AY,
        AZ,
        AMUX,
        AALL
    }

    /// <summary>
    /// Starts at 1, so the zero of a default struct field is not a named unit.
    /// </summary>
    public enum ESamplingTimeUnit : byte
    {
        MicroSecond = 1,
        MilliSecond = 2,
        Second = 3
    }

    public struct PressureAlgoStreamingStructure
    {
        public byte AlgoId;
        public byte SensorID;
        public byte SensorCommandSize;
        public ESensorAndChipSelect SensorInterface;
        public byte ControlRegisterAddress;
        public byte DeviceAddress;
        public ushort SamplingTime;
        public ESamplingTimeUnit SamplingTimeUnits;
        public byte ADCRegisterAddress;
        public byte UPControlRegisterData;
        public byte UTControlRegisterData;
        public EUTTime UTWaitTime;
        public EUPTime UPWaitTime;
        public byte AverageUP;
        public byte AverageUT;
        public MultiIO EndOfConversionoutput;
    };

    public struct PressureStreamingStructure
    {
        public byte SensorID;
        public byte SensorCommandSize;
        public ESensorAndChipSelect SensorInterface;
        public ESensorAndChipSelect SensorInterface1;
        public EONOFF AnalogSwitchState;
        public byte ControlRegisterAddress;
        public byte DeviceAddress;
        public ushort GCDTime;
        public ESamplingTimeUnit GCDTimeUnits;
        public byte ADCRegisterAddress;
        public byte UPControlRegisterData;
        public byte UTControlRegisterData;
        public EUTTime UTWaitTime;
        public EUPTime UPWaitTime;
        public MultiIO EndOfConversionoutput;
        public ushort SamplingTime;
        public ESamplingTimeUnit SamplingTimeUnits;
    };

    /// <summary>
    /// NoOfWrites and AddressValueArray are separate fields, and the array stays null until
    /// assigned.
    /// </summary>
    public struct AlgoAxisDetails
    {
        public byte SensorID;
        public byte AxisID;
        public AlgoAxisWrite WriteMode;
        public byte NoOfWrites;
        public AddressValue[] AddressValueArray;
        public ushort Delay;
        public ESamplingTimeUnit DelayTimeUnits;
        public byte ReadRegisterAddress;
        public byte NoOfRegistersToRead;
    }

    public struct AlgoDetails
    {
        public byte Algosizeinbyte;
        public ushort SamplingTime;
        public ESamplingTimeUnit SamplingTimeUnits;
    }

    public enum AlgoAxisWrite : byte
    {
        WriteDelayReadDifferentRegisters = 0x01,
        WriteDelayReadSameRegisters = 0x02
    }

    public struct SensorPluginAlgoStructure
    {
        public byte AlgoId;
        public byte SensorID;
        public byte SensorCommandSize;
        public ESensorAndChipSelect SensorInterface;
        public EONOFF AnalogSwitchState;
        public ushort DeviceAddress;
        public ushort SamplingTime;
        public ESamplingTimeUnit SamplingTimeUnits;
        public SSensorDetails SensorDetails;
    };

    public enum EWriteMode : byte
    {
        BurstMode = 0x01,
        NormalMode,
        BurstContinuous
    }

    public enum EHIGHLOW : byte
    {
        LOW = 0x00,
        HIGH
    }

    public enum ESDOState : byte
    {
        Low = 0x00,
        High
    }

    public enum ReadOperationMode : byte
    {
        ReadOnly = 0x00,
        ReadWithDelay
    }

    /// <summary>
    /// Modes start at 0x01, so 0 is unnamed.
    /// </summary>
    public enum WriteOperationMode : byte
    {
        WriteOnly = 0x01,
        WriteWithDelay = 0x02,
        WriteWithRead = 0x03,
        WriteWithReadAtTheEnd = 0x04,
        WriteWithDelayAndReadAtTheEnd = 0x05,
        WriteWithDelayRead = 0x06
    }

    /// <summary>
    /// Eightbit is 0, so a zeroed field of this type means 8-bit registers.
    /// </summary>
    public enum RegisterType : byte
    {
        SixteenBit = 0x01,
        Eightbit = 0x00
    }

    public enum WriteIncrement : byte
    {
        IncrementByOne = 0x01,
        IncrementByTwo = 0x02
    }

    public enum FifoReadMode : byte
    {
        BurstRead = 0x00,
        FrameRead = 0x01
    }

    /// <summary>
    /// no is 0, so a field of this type defaults to no.
    /// </summary>
    public enum ClearOnWrite : byte
    {
        yes = 0x01,
        no = 0x00
    }

    public struct PrePostOperation
    {
        public byte SensorID;
        public PreORPost OperationID;
        public PrePostOperationID CommandIdentifier;
        public byte RegisterAddress;
        public byte Count;
        public byte[] Data;
    };

    public struct StreamingAlgo
    {
        public byte SensorID;
        public byte SensorCommandSize;
        public ESensorAndChipSelect SensorInterfaceType;
        public ESensorAndChipSelect SensorInterface;
        public EONOFF AnalogSwitchState;
        public ushort DeviceAddress;
        public ushort GCD;
        public ESamplingTimeUnit GCDUnits;
        public byte NoOfAxis;
        public byte NoOfBytesToRead;
        public ushort SamplingTime;
        public ESamplingTimeUnit SamplingUnits;
    };

    /// <summary>
    /// DmaChunksCount is stored apart from ListOfDmaChunks, whose reference stays null in a default
    /// value; the same holds for the interrupt variant below.
    /// </summary>
    public struct DmaPollingChunkStreamingSettings
    {
        public byte SensorID;
        public ESensorInterfaceCS SensorInterface;
        public EONOFF AnalogSwitchState;
        public ushort DeviceAddress;
        public ReadingChunkMode TypeOfRead;
        public ushort DmaChunksCount;
        public List<DmaChunkSettingDetail> ListOfDmaChunks;
    };
    public struct DmaInterruptChunkStreamingSettings
    {
        public byte SensorID;
        public ESensorInterfaceCS SensorInterface;
        public EONOFF AnalogSwitchState;
        public ushort DeviceAddress;
        public ReadingChunkMode TypeOfRead;
        public ushort DmaChunksCount;
        public List<DmaChunkSettingDetail> ListOfDmaChunks;
        public MultiIO DataReadyLine;
        public byte HwPinState;
    };
    public struct DmaChunkSettingDetail
    {
        public byte DmaWriteAddress;
        public byte DmaPageNumber;
        public byte DmaPageReadAddress;
        public byte DmaPageReadLength;
    }




    public struct FIFOSettingStructure
    {
        public byte NoofResponsepackets;
        public ESensorAndChipSelect SensorInterface;
        public EONOFF AnalogSwitchState;
        public ushort DeviceAddress;
        public ushort SamplingTime;
        public ESamplingTimeUnit SamplingTimeUnits;
        public byte FIFORegisterAddress;
        public ushort NoofFIFOBytesToRead;
        public byte NoofInterruptLines;
        public byte InterruptStatusLine1;
        public byte InterruptStatusLine2;
        public byte BytesPerFrame;
    };

    /// <summary>
    /// NumberOfBlockOfRegisterstoRead is a byte, so at most 255 blocks can be stated, and the list
    /// references stay null until assigned.
    /// </summary>
    public struct PollingChunkStreamingSettings
    {
        public byte SensorID;
        public ESensorInterfaceCS SensorInterface;
        public EONOFF AnalogSwitchState;
        public ushort DeviceAddress;
        public byte NumberOfBlockOfRegisterstoRead;
        public ReadingChunkMode TypeOfRead;
        public List<ChunkDataSettingdetails> ListOfBlockOfRegisters;
        public bool IsPrePostOperationRequired;
        public List<ChunkDataSettingdetails> ClearOnWriteRegisters;
    };

    public struct ChunkDataSettingdetailsWithMaskValue
    {
        public byte DataRegisterStartAddress;
        public ushort NoofDataRegisters;
        public byte MaskValue;
    }

    public struct AlgoStreamingStructure
    {
        public byte AlgoId;
        public byte NoofSesnsor;
        public ESensorAndChipSelect Sensororchipselect;
        public ushort SamplingTime;
        public ESamplingTimeUnit SamplingTimeUnits;
        public AlgoDetails Algodetails;
    }

    public struct AlgoStreamingCommonStructure
    {
        public byte AlgoID;
        public byte NoofSensors;
        public ESensorAndChipSelect SensorInterface;
        public ushort SamplingTime;
        public ESamplingTimeUnit SamplingTimeUnits;
        public byte NoofBytesinAlgo;
        public ushort AlgoSamplingTime;
        public ESamplingTimeUnit AlgoSamplingTimeUnits;

    }
}
