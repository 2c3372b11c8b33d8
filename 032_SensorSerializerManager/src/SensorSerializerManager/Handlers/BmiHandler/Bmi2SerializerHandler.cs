/*
 * Wraps sensor gateway calls for the one sensor held in SensorId. Each public method builds a
 * SensorGatewayConfig from the caller's functionId and that SensorId, and may add one protobuf
 * message formatted as JSON as its argument. It then hands the config to SerializerUtility.
 * Results come back as an int status through ConvertStringToInt or, for the config getter, as a
 * parsed Bmi2SensConfig. Interface setup records CommInterface before delegating to the inherited
 * overloads. Callers normally go through the shared Instance, so a SensorId set there applies to
 * every later caller.
 */
using Google.Protobuf;

namespace SensorSerializerManager.Handlers.BmiHandler
{
    public class Bmi2SerializerHandler : BmiSerializerHandler
    {
        /// <summary>
        /// Every gateway request below is addressed to this value. No method here assigns it, so it
        /// must be set before any call.
        /// </summary>
        public SensorGateWayId SensorId { get; set; }

        private static Bmi2SerializerHandler _bmiSerializeCommunicator;

        /// <summary>
        /// Created on first read and reused afterwards, so this one object, with its SensorId and
        /// inherited interface settings, is shared by all code that goes through Instance.
        /// </summary>
        public static Bmi2SerializerHandler Instance
        {
            get
            {
                if (_bmiSerializeCommunicator == null)
                {
                    _bmiSerializeCommunicator = new Bmi2SerializerHandler();
                }

                return _bmiSerializeCommunicator;
            }
        }

        public int InitializeSpiInterface(uint functionId)
        {
            // CommInterface is set before the inherited call so that later code reading it sees
            // SPI; bus, speed and mode come from inherited properties, not from arguments.
            CommInterface = SensorSerializerManager.Enums.ComInterface.SPI;
            return InitializeSpiInterface(functionId, SpiBus, SpiSpeed, SpiMode, SensorId);
        }

        public int InitializeI2cInterface(uint functionId)
        {
            // Records I2C before delegating; the device address and mode are inherited properties.
            CommInterface = SensorSerializerManager.Enums.ComInterface.I2C;
            return InitializeI2cInterface(functionId, DevAddrI2C, I2cMode, SensorId);
        }

        public int InitializeApi(uint functionId)
        {
            return InitializeApi(functionId, SensorId);
        }

        public int SensorWriteRegister(int registerAddr, int length, byte[] data, uint functionId)
        {
            return SensorWriteRegister(registerAddr, length, data, functionId, SensorId);
        }

        public CoinesRegisterData SensorReadRegister(int registerAddr, int length, uint functionId)
        {
            return SensorReadRegister(registerAddr, length, functionId, SensorId);
        }

        public int SensorSoftReset(uint functionId)
        {
            return SensorSoftReset(functionId, SensorId);
        }

        public int Bmi2SetSensorConfig(Bmi2SensConfig sensConfig, uint functionId)
        {
            var config = new SensorGatewayConfig {SensorFuncId = functionId, SensorId = SensorId};

            var sensConfigJson = JsonFormatter.Default.Format(sensConfig);

            config.Arguments.Add(sensConfigJson);

            return SerializerUtility.ConvertStringToInt(
                SerializerUtility.PerformSensorGatewayFunctionCall(
                    config
                )
            );
        }

        /// <summary>
        /// The passed message is sent as the request argument and the reply is parsed into a new
        /// Bmi2SensConfig, leaving the argument object untouched; a null reply returns null without
        /// a parse attempt.
        /// </summary>
        public Bmi2SensConfig Bmi2GetSensorConfig(Bmi2SensConfig sensConfig, uint functionId)
        {
            var config = new SensorGatewayConfig {SensorFuncId = functionId, SensorId = SensorId};

            var sensConfigJson = JsonFormatter.Default.Format(sensConfig);
            config.Arguments.Add(sensConfigJson);

            var resp = SerializerUtility.PerformSensorGatewayFunctionCall(config);

            return resp != null ? JsonParserObj.Parse<Bmi2SensConfig>(resp) : null;
        }

        public int Bmi2EnableSensor(Bmi2SensorList sensorList, uint functionId)
        {
            var config = new SensorGatewayConfig {SensorFuncId = functionId, SensorId = SensorId};

            var sensorlist = JsonFormatter.Default.Format(sensorList);

            config.Arguments.Add(sensorlist);

            return SerializerUtility.ConvertStringToInt(
                SerializerUtility.PerformSensorGatewayFunctionCall(
                    config
                )
            );
        }

        public int Bmi2PerformAccelFoc(Bmi2AccelFocGValuePB accelFoc, uint functionId)
        {
            var config = new SensorGatewayConfig {SensorFuncId = functionId, SensorId = SensorId};

            var accFoc = JsonFormatter.Default.Format(accelFoc);

            config.Arguments.Add(accFoc);

            return SerializerUtility.ConvertStringToInt(
                SerializerUtility.PerformSensorGatewayFunctionCall(
                    config
                )
            );
        }

        /// <summary>
        /// Sends no arguments, so this request differs from Bmi2PerformBmi290Crt only by the
        /// functionId the caller supplies.
        /// </summary>
        public int Bmi2PerformGyroFoc(uint functionId)
        {
            return SerializerUtility.ConvertStringToInt(
                SerializerUtility.PerformSensorGatewayFunctionCall(new SensorGatewayConfig
                {
                    SensorFuncId = functionId,
                    SensorId = SensorId
                })
            );
        }

        public int Bmi2PerformBmi290Crt(uint functionId)
        {
            return SerializerUtility.ConvertStringToInt(
                SerializerUtility.PerformSensorGatewayFunctionCall(new SensorGatewayConfig
                {
                    SensorFuncId = functionId,
                    SensorId = SensorId
                })
            );
        }
    }
}
