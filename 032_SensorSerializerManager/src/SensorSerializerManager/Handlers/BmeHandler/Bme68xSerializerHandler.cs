/*
 * Turns each BME68x driver call into a request to the sensor gateway. Every method builds a
 * SensorGatewayConfig from the caller's function id and this instance's SensorId, adds its
 * arguments as strings, and sends it through SerializerUtility.PerformSensorGatewayFunctionCall.
 * Numbers are sent through ToString, and protobuf messages are sent as JSON through JsonFormatter.
 * Status results are turned into an int with SerializerUtility.ConvertStringToInt. Message results
 * are parsed with JsonParserObj, and a null reply gives null, or 0 in bme68xGetOpMode. Register,
 * reset and interface setup calls pass the same SensorId to the inherited helpers, so SensorId
 * must be set before the first call.
 */
using Google.Protobuf;
using SensorSerializerManager.Enums;

namespace SensorSerializerManager.Handlers.BmeHandler
{
    public class Bme68xSerializerHandler : BmeSerializerHandler
    {
        /// <summary>
        /// Backing field for Instance. It is created on first access and then shared by every
        /// caller.
        /// </summary>
        private static Bme68xSerializerHandler _bme68xSerializerInstance;
        /// <summary>
        /// Every request from this class reads this at call time. It holds the enum's default value
        /// until it is assigned.
        /// </summary>
        public SensorGateWayId SensorId { get; set; }

        /// <summary>
        /// Returns the SensorSerializer instance
        /// </summary>
        /// <returns></returns>
        public static Bme68xSerializerHandler Instance
        {
            get
            {
                // Only the first read creates the handler. Later reads return the same object, so
                // a SensorId or interface setting made by one caller is seen by all.
                if (_bme68xSerializerInstance == null)
                {
                    _bme68xSerializerInstance = new Bme68xSerializerHandler();
                }
                return _bme68xSerializerInstance;
            }
        }

        /// <summary>
        /// Method used to write register
        /// </summary>
        /// <param name="functionId"></param>
        /// <param name="regAddr"></param>
        /// <param name="length"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        public int Bme68xSetRegs(uint functionId, int regAddr, int length, byte[] data)
        {
            // Reorders the arguments for the inherited helper, which takes the function id and
            // SensorId after the register data.
            return SensorWriteRegister(regAddr, length, data, functionId, SensorId);
        }

        /// <summary>
        /// Method used to read register
        /// </summary>
        /// <param name="functionId"></param>
        /// <param name="regAddr"></param>
        /// <param name="length"></param>
        /// <returns></returns>
        public CoinesRegisterData Bme68xGetRegs(uint functionId, int regAddr, int length)
        {
            // The reply is returned as the inherited helper's CoinesRegisterData, without further
            // checks here.
            return SensorReadRegister(regAddr, length, functionId, SensorId);
        }

        /// <summary>
        /// Method used for soft reset
        /// </summary>
        /// <param name="functionId"></param>
        /// <returns></returns>
        public int SensorSoftReset(uint functionId)
        {
            // This resolves to the inherited two-argument overload, not to itself, because
            // SensorId is passed as the second argument.
            return SensorSoftReset(functionId, SensorId);
        }

        /// <summary>
        /// Initializes the spi interface
        /// </summary>
        /// <returns></returns>
        public int InitializeSpiInterface(uint functionId)
        {
            // CommInterface is set before the call, so it reads SPI even if the initialization
            // then fails.
            CommInterface = Enums.ComInterface.SPI;
            // Bus, speed and mode come from the inherited settings, so assign them before calling.
            return InitializeSpiInterface(functionId, SpiBus, SpiSpeed, SpiMode, SensorId);
        }

        /// <summary>
        /// Initialize I2c interface
        /// </summary>
        /// <returns></returns>
        public int InitializeI2cInterface(uint functionId)
        {
            // Records I2C the same way, and passes the inherited device address and I2C mode along
            // with SensorId.
            CommInterface = Enums.ComInterface.I2C;
            return InitializeI2cInterface(functionId, DevAddrI2C, I2cMode, SensorId);
        }

        /// <summary>
        /// Initialize Api
        /// </summary>
        public int InitializeApi(uint functionId)
        {
            return InitializeApi(functionId, SensorId);
        }

        /// <summary>
        /// To set BME68x sensor's mode.
        /// </summary>
        /// <param name="functionId"></param>
        /// <param name="opMode"></param>
        /// <returns></returns>

        public int bme68xSetOpMode(uint functionId, uint opMode)
        {
            // opMode is sent as its decimal string, for example 1 becomes "1", and the reply
            // string is turned into the status code.
            return SerializerUtility.ConvertStringToInt(SerializerUtility.PerformSensorGatewayFunctionCall(new SensorGatewayConfig()
            {
                SensorFuncId = functionId,
                SensorId = this.SensorId,
                Arguments = { opMode.ToString() }
            }));
        }

        /// <summary>
        /// Get bme68x sensor's mode
        /// </summary>
        /// <param name="functionId"></param>
        /// <returns></returns>
        public uint bme68xGetOpMode(uint functionId)
        {
            // The only inputs are the function id and SensorId; no arguments are added.
            string outputSerialized = (SerializerUtility.PerformSensorGatewayFunctionCall(new SensorGatewayConfig()
            {
                SensorFuncId = functionId,
                SensorId = this.SensorId,
            }));

            // When no reply string comes back, parsing is skipped and the method returns 0. A
            // missing reply and a reported mode of 0 therefore give the same result.
            if (outputSerialized != null)
            {
                // The reply JSON is parsed into Bme68xResponsePBPB, and only its Value field is
                // returned.
                Bme68xResponsePBPB optMode = JsonParserObj.Parse<Bme68xResponsePBPB>(outputSerialized);
                if (optMode != null)
                    return optMode.Value;
            }

            return 0;
        }

        /// <summary>
        /// Sends opMode first and the conf message second. The whole Bme68xResponsePBPB is
        /// returned, or null when no reply string comes back.
        /// </summary>
        public Bme68xResponsePBPB bme68xGetMeasDur(uint functionId, uint opMode, Bme68xConfPB conf)
        {
            SensorGatewayConfig sensorGatewayConfig = new SensorGatewayConfig()
            {
                SensorFuncId = functionId,
                SensorId = this.SensorId,
                Arguments = { opMode.ToString() }
            };
            // The protobuf message is written as JSON text, the form in which every message
            // argument in this class travels.
            string CoinesConfPBSerialized = JsonFormatter.Default.Format(conf);
            sensorGatewayConfig.Arguments.Add(CoinesConfPBSerialized);

            string outputSerialized = SerializerUtility.PerformSensorGatewayFunctionCall(sensorGatewayConfig);
            if (outputSerialized != null)
                return JsonParserObj.Parse<Bme68xResponsePBPB>(outputSerialized);
            else
                return null;

        }

        /// <summary>
        /// Sends opMode as the only argument and parses the reply as sensor data. A null reply and
        /// a null parse result both give null.
        /// </summary>
        public Bme68xSensorDataPBPB bme68xGetData(uint functionId, uint opMode)
        {
            string outputSerialized = SerializerUtility.PerformSensorGatewayFunctionCall(new SensorGatewayConfig()
            {
                SensorFuncId = functionId,
                SensorId = this.SensorId,
                Arguments = { opMode.ToString() }
            });
            if (outputSerialized != null)
            {
                Bme68xSensorDataPBPB bme68xSensorData = JsonParserObj.Parse<Bme68xSensorDataPBPB>(outputSerialized);
                if (bme68xSensorData != null)
                    return bme68xSensorData;
            }
            return null;
        }

        /// <summary>
        /// The streaming response message is the only argument, serialized to JSON. The reply is
        /// handled the same way as in bme68xGetData.
        /// </summary>
        public Bme68xSensorDataPBPB bme68xGetDataFromRegs(uint functionId, CoinesReadStreamDataResponsePB coinesReadStreamDataResponsePB)
        {
            SensorGatewayConfig sensorGatewayConfig = new SensorGatewayConfig()
            {
                SensorFuncId = functionId,
                SensorId = this.SensorId
            };
            string CoinesReadStreamDataResponsePBSerialized = JsonFormatter.Default.Format(coinesReadStreamDataResponsePB);
            sensorGatewayConfig.Arguments.Add(CoinesReadStreamDataResponsePBSerialized);

            string outputSerialized = SerializerUtility.PerformSensorGatewayFunctionCall(sensorGatewayConfig);
            if (outputSerialized != null)
            {
                Bme68xSensorDataPBPB bme68xSensorData = JsonParserObj.Parse<Bme68xSensorDataPBPB>(outputSerialized);
                if (bme68xSensorData != null)
                    return bme68xSensorData;

            }
            return null;
        }


        /// <summary>
        /// Sends only the configuration JSON, with no opMode argument, unlike bme68xSetHeatrConf.
        /// </summary>
        public int bme68xSetConf(uint functionId, Bme68xConfPB setConfig)
        {
            SensorGatewayConfig sensorGatewayConfig = new SensorGatewayConfig()
            {
                SensorFuncId = functionId,
                SensorId = this.SensorId
            };
            string setConfigSerialized = JsonFormatter.Default.Format(setConfig);
            sensorGatewayConfig.Arguments.Add(setConfigSerialized);
            return SerializerUtility.ConvertStringToInt(SerializerUtility.PerformSensorGatewayFunctionCall(sensorGatewayConfig));
        }

     
        /// <summary>
        /// Returns the parsed Bme68xConfPB, or null when the gateway gives no reply string.
        /// </summary>
        public Bme68xConfPB bme68xGetConf(uint functionId)
        {
            string outputSerialized = SerializerUtility.PerformSensorGatewayFunctionCall(new SensorGatewayConfig()
            {
                SensorFuncId = functionId,
                SensorId = this.SensorId
            });
            if (outputSerialized != null)
                return JsonParserObj.Parse<Bme68xConfPB>(outputSerialized);

            else
                return null;
        }

        /// <summary>
        /// Arguments go in order: opMode as a string, then the heater configuration as JSON.
        /// </summary>
        public int bme68xSetHeatrConf(uint functionId, uint opMode, Bme68xHeatrConfPB HeaterConfig)
        {
            SensorGatewayConfig sensorGatewayConfig = new SensorGatewayConfig()
            {
                SensorFuncId = functionId,
                SensorId = this.SensorId,
                Arguments = { opMode.ToString() }
            };
            string HeaterConfigSerialized = JsonFormatter.Default.Format(HeaterConfig);
            sensorGatewayConfig.Arguments.Add(HeaterConfigSerialized);
            return SerializerUtility.ConvertStringToInt(SerializerUtility.PerformSensorGatewayFunctionCall(sensorGatewayConfig));
        }

      
        /// <summary>
        /// Takes opMode before functionId, the reverse of the other methods here, so positional
        /// callers must follow this order. opMode is still sent as the only argument.
        /// </summary>
        public Bme68xHeatrConfPB bme68xGetHeatrConf(uint opMode, uint functionId)
        {

            string outputSerialized = SerializerUtility.PerformSensorGatewayFunctionCall(new SensorGatewayConfig()
            {
                SensorFuncId = functionId,
                SensorId = this.SensorId,
                Arguments = { opMode.ToString() }
            });
            if (outputSerialized != null)
                return JsonParserObj.Parse<Bme68xHeatrConfPB>(outputSerialized);

            else
                return null;
        }


        /// <summary>
        /// To check self test for sensor
        /// </summary>
        /// <returns></returns>

        public int bme68xSelfTestCheck(uint functionId)
        {
            // Sends no arguments, and the gateway's reply string is converted to the returned int.
            return SerializerUtility.ConvertStringToInt(SerializerUtility.PerformSensorGatewayFunctionCall(new SensorGatewayConfig()
            {
                SensorFuncId = functionId,
                SensorId = this.SensorId
            }));
        }
    }
}
