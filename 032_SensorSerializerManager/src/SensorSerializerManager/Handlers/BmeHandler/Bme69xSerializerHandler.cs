using System.Threading.Tasks;

namespace SensorSerializerManager.Handlers.BmeHandler
{
    /// <summary>
    /// Bme69x Serializer Handler
    /// </summary>
    public class Bme69xSerializerHandler : BmeSerializerHandler
    {

        /// <summary>
        /// Bme69xSerializerInstance Instance
        /// </summary>
        private static Bme69xSerializerHandler _bme69xSerializerInstance = null;

        /// <summary>
        /// Bme69x sensor id
        /// </summary>
        public SensorGateWayId SensorId { get; set; }

        /// <summary>
        /// Instance
        /// </summary>
        public static Bme69xSerializerHandler Instance
        {
            // Created lazily on first access with no locking, so two threads touching Instance at
            // the same moment can each build a handler; all callers are meant to share the one
            // that wins.
            get
            {
                if (_bme69xSerializerInstance == null)
                {
                    _bme69xSerializerInstance = new Bme69xSerializerHandler();
                }
                return _bme69xSerializerInstance;
            }
        }

        /// <summary>
        /// BME69x writes to consecutive registers
        /// </summary>
        /// <param name="functionId">Sensor function Id</param>
        /// <param name="regAddr">Register address</param>
        /// <param name="length">No of registers to be read</param>
        /// <param name="data">No of bytes to be written to register</param>
        /// <returns>Operation status</returns>
        public int Bme69xSetRegs(uint functionId, int regAddr, int length, byte[] data)
        {
            // Argument order differs from this method's own: the base call takes the register
            // address first and the function id after the data.
            return SensorWriteRegister( regAddr, length, data, functionId, SensorId);
        }

        /// <summary>
        /// Bme69x reads to consecutive registers
        /// </summary>
        /// <param name="functionId">sensor function Id</param>
        /// <param name="regAddr">Register address</param>
        /// <param name="length">No of registers to be read</param>
        /// <returns>Response</returns>
        public CoinesRegisterData Bme69xGetRegs(uint functionId, int regAddr, int length)
        {
            return SensorReadRegister(regAddr, length,functionId, SensorId);
        }

        /// <summary>
        /// Bme69x softreset
        /// </summary>
        /// <param name="functionId">sensor function Id</param>
        /// <returns>Operation status</returns>
        public int SensorSoftReset(uint functionId)
        {
            // Resolves to the base overload because of the extra SensorId argument; dropping it
            // would make this method call itself.
            return SensorSoftReset(functionId, SensorId);
        }

        /// <summary>
        /// InitializeSpiInterface
        /// </summary>
        /// <param name="functionId">Sensor function Id</param>
        /// <returns>Operation status</returns>
        public int InitializeSpiInterface(uint functionId)
        {
            // CommInterface must be set before the link is opened, because
            // Bme6xyCoinesStreamSettings later reads it to choose the interface and whether to add
            // the SPI dummy byte.
            CommInterface = Enums.ComInterface.SPI;
            return InitializeSpiInterface(functionId, SpiBus, SpiSpeed, SpiMode, SensorId);
        }

        /// <summary>
        /// InitializeI2cInterface
        /// </summary>
        /// <param name="functionId">Sensor function Id</param>
        /// <returns>Operation status</returns>
        public int InitializeI2cInterface(uint functionId)
        {
            // Set before the call even if initialisation then fails, so a later streaming setup
            // will assume I2C.
            CommInterface = Enums.ComInterface.I2C;
            return InitializeI2cInterface(functionId, DevAddrI2C, I2cMode, SensorId);
        }
       
        /// <summary>
        /// InitializeApi
        /// </summary>
        /// <param name="functionId">Sensor function Id</param>
        /// <returns>Operation status</returns>
        public int InitializeApi(uint functionId)
        {
            return InitializeApi( functionId, SensorId);
        }
        /// <summary>
        /// Bme69x operational mode register is set
        /// </summary>
        /// <param name="functionId">Sensor function Id</param>
        /// <param name="opMode">operational mode</param>
        /// <returns>Operation status</returns>
        public int Bme69xSetOpMode(uint opMode, uint functionId)
        {
            // The mode travels as its decimal text, e.g. opMode 1 becomes the single argument "1".
            SensorGatewayConfig gatewayConfig = new SensorGatewayConfig
            {
                SensorFuncId = functionId,
                SensorId = SensorId,
                Arguments = { opMode.ToString() }
            };

            var connectionResult = SerializerUtility.PerformSensorGatewayFunctionCall(gatewayConfig);
            // The gateway's reply is a status string, converted to an int for the caller.
            return SerializerUtility.ConvertUintStringToInt(connectionResult);
        }

        /// <summary>
        /// Bme69x operational mode is get
        /// </summary>
        /// <param name="functionId">Sensor function Id</param>
        /// <returns>Current operational mode</returns>
        public uint Bme69xGetOpMode(uint functionId)
        {
            SensorGatewayConfig gatewayConfig = new SensorGatewayConfig
            {
                SensorFuncId = functionId,
                SensorId = SensorId,
            };

            var response = SerializerUtility.PerformSensorGatewayFunctionCall(gatewayConfig);
            // A null reply and a reply that does not parse both fall through to 0, so the caller
            // cannot tell a failure from a mode whose value is 0.
            if (response != null)
            {
                Bme69xResponsePB bme69XResponsePB = JsonParserObj.Parse<Bme69xResponsePB>(response);
                if (bme69XResponsePB != null)
                {
                    return bme69XResponsePB.Value; // value contains operational mode
                }
            }
            // Fallback when the call or the parse fails.
            return 00;
        }

        /// <summary>
        /// Bme69x Get the measurement duration of various sensor modes
        /// </summary>
        /// <param name="opMode">Operational mode</param>
        /// <param name="sensConfig">Structure representing BME69x sensor configurations</param>
        /// <param name="functionId">Sensor function Id</param>
        /// <returns>Time duration in microsec</returns>
        public uint Bme69xGetMeasDur( uint opMode, Bme69xConfPB sensConfig, uint functionId)
        {
            // Arguments go in a fixed order: the mode first, then the configuration as protobuf
            // JSON. The gateway matches them by position.
            SensorGatewayConfig gatewayConfig = new SensorGatewayConfig
            {
                SensorFuncId = functionId,
                SensorId = SensorId,
                Arguments = { opMode.ToString() }
            };

            // convert the sensConfig structure to string and send as argument
            var senConfString = Google.Protobuf.JsonFormatter.Default.Format(sensConfig);
            // Added after the initializer so the configuration always follows the mode.
            gatewayConfig.Arguments.Add(senConfString);

            var response = SerializerUtility.PerformSensorGatewayFunctionCall(gatewayConfig);
            if (response != null)
            {
                Bme69xResponsePB bme69XResponsePB = JsonParserObj.Parse<Bme69xResponsePB>(response);
                if (bme69XResponsePB != null)
                {
                    return bme69XResponsePB.Value; // value contains time duration
                }
            }
            // A result of 0 here means either no duration or a failed call; the two cannot be told
            // apart.
            return 00;
            
        }
        /// <summary>
        /// This API is used to parse all the sensor data.
        /// </summary>
        /// <param name="opMode">operation mode</param>
        /// <param name="functionId">Sensor function Id</param>
        /// <returns></returns>
        public Bme69xSensorDataPB Bme69xGetData(uint opMode, uint functionId)
        {
            SensorGatewayConfig gatewayConfig = new SensorGatewayConfig
            {
                SensorFuncId = functionId,
                SensorId = SensorId,
                Arguments = { opMode.ToString() }
            };

            // Returns null, not an empty data object, when the gateway gives no reply or the reply
            // does not parse.
            var response = SerializerUtility.PerformSensorGatewayFunctionCall(gatewayConfig);
            if (response != null)
            {
                Bme69xSensorDataPB bme69XSensorDataPB = JsonParserObj.Parse<Bme69xSensorDataPB>(response);
                if (bme69XSensorDataPB != null)
                {
                    return bme69XSensorDataPB;
                }
            }
            return null;

        }

        /// <summary>
        /// This API is used to set the configuration parameters of the BME69X sensor such as Over-sampling settings.
        /// </summary>
        /// <param name="sensConfig">Sensor configuration</param>
        /// <param name="functionId">Sensor function Id</param>
        /// <returns></returns>
        public int Bme69xSetConfig(Bme69xConfPB sensConfig, uint functionId)
        {
            SensorGatewayConfig gatewayConfig = new SensorGatewayConfig
            {
                SensorFuncId = functionId,
                SensorId = SensorId,
            };

            // The whole configuration is sent as one protobuf JSON string in a single argument,
            // with no mode argument in front of it.
            var senConfString = Google.Protobuf.JsonFormatter.Default.Format(sensConfig);
            gatewayConfig.Arguments.Add(senConfString);

            var connectionResult = SerializerUtility.PerformSensorGatewayFunctionCall(gatewayConfig);
            return SerializerUtility.ConvertUintStringToInt(connectionResult);
        }
        
        /// <summary>
        /// This API is used to get the configuration parameters of the BME69X sensor such as Over-sampling settings.
        /// </summary>
        /// <param name="functionId">Sensor function Id</param>
        /// <returns></returns>
        public Bme69xConfPB Bme69xGetConfig( uint functionId)
        {
            SensorGatewayConfig gatewayConfig = new SensorGatewayConfig
            {
                SensorFuncId = functionId,
                SensorId = SensorId,
            };

            var response = SerializerUtility.PerformSensorGatewayFunctionCall(gatewayConfig);
            if (response != null)
            {
                // Unlike the other getters, this hands back the parse result directly without its
                // own null check.
                return JsonParserObj.Parse<Bme69xConfPB>(response);
            }
            return null;
        }

        /// <summary>
        /// This API is used to set the heater configurations for Parallel mode.
        /// </summary>
        /// <param name="opMode">Operation mode</param>
        /// <param name="heatrConfig">structure containing the heater configurations</param>
        /// <param name="functionId">Sensor function Id</param>
        /// <returns></returns>
        public int Bme69xSetHeatrConfig(uint opMode, Bme69xHeatrConfPB heatrConfig, uint functionId)
        {
           
            // Mode first, then the heater configuration as JSON; the gateway reads them by
            // position.
            SensorGatewayConfig gatewayConfig = new SensorGatewayConfig
            {
                SensorFuncId = functionId,
                SensorId = SensorId,
                Arguments = { opMode.ToString() }
            };

            var senConfString = Google.Protobuf.JsonFormatter.Default.Format(heatrConfig);
            gatewayConfig.Arguments.Add(senConfString);
              

            var response = SerializerUtility.PerformSensorGatewayFunctionCall(gatewayConfig);

            // The status string is converted the same way as in the other setters.
            return SerializerUtility.ConvertUintStringToInt(response);
        }

        /// <summary>
        /// This API is used to get the heater configurations for Parallel mode.
        /// </summary>
        /// <param name="opMode">Operation mode</param>
        /// <param name="functionId">Sensor function Id</param>
        public Bme69xHeatrConfPB Bme69xGetHeatrConfig(uint opMode, uint functionId)
        {
            SensorGatewayConfig gatewayConfig = new SensorGatewayConfig
            {
                SensorFuncId = functionId,
                SensorId = SensorId,
                Arguments = { opMode.ToString() }
            };

            var response = SerializerUtility.PerformSensorGatewayFunctionCall(gatewayConfig);
          
            if (response != null)
            {
                Bme69xHeatrConfPB bme69XHeaterConfigPB = JsonParserObj.Parse<Bme69xHeatrConfPB>(response);
                if (bme69XHeaterConfigPB != null)
                {
                    return bme69XHeaterConfigPB;
                }
            }
            return null;
        }
        /// <summary>
        /// This API is used to perform self-test
        /// </summary>
        /// <param name="functionId">sensor function Id</param>
        /// <returns>Self test result</returns>
        public int Bme69xSelfTestCheck(uint functionId)
        {
            // Sends no arguments: the self-test runs entirely on the gateway side and only its
            // status comes back.
            SensorGatewayConfig gatewayConfig = new SensorGatewayConfig
            {
                SensorFuncId = functionId,
                SensorId = SensorId,
            };

            var response = SerializerUtility.PerformSensorGatewayFunctionCall(gatewayConfig);
            return SerializerUtility.ConvertUintStringToInt(response);
        }

        /// <summary>
        /// Bme69xGetDataFromRegs
        /// </summary>
        /// <param name="functionId"></param>
        /// <param name="coinesReadStreamDataResponsePB"></param>
        /// <returns></returns>
        public Bme69xSensorDataPB bme69xGetDataFromRegs(uint functionId, CoinesReadStreamDataResponsePB coinesReadStreamDataResponsePB)
        {
            SensorGatewayConfig gatewayConfig = new SensorGatewayConfig
            {
                SensorFuncId = functionId,
                SensorId = SensorId,
            };

            // A streamed sample, as read from the registers, is sent back as JSON so the gateway
            // can decode it into measurement values.
            var streamSample = Google.Protobuf.JsonFormatter.Default.Format(coinesReadStreamDataResponsePB);
            gatewayConfig.Arguments.Add(streamSample);
            var response = SerializerUtility.PerformSensorGatewayFunctionCall(gatewayConfig);
            
            if (response != null)
            {
                Bme69xSensorDataPB bme69XSensorDataPB = JsonParserObj.Parse<Bme69xSensorDataPB>(response);
                if (bme69XSensorDataPB != null)
                {
                    return bme69XSensorDataPB;
                }
            }
            // Null when there is no reply or the reply does not parse.
            return null;

        }
    }

}
