/*
 * Turns BMI3-family driver operations into sensor gateway requests. Each method builds a
 * SensorGatewayConfig from the caller's function id and this instance's SensorId, then appends its
 * arguments as strings: numbers and enums through ToString, protobuf messages as JSON through
 * Google.Protobuf's JsonFormatter. The request goes through
 * SerializerUtility.PerformSensorGatewayFunctionCall. Status-style results become an int, and
 * structured results are parsed with JsonParserObj into the matching message type, or null when no
 * reply string comes back. The three RAM patch methods differ: they ignore SensorId and use a
 * fixed function id and sensor id. The Initialize methods store CommInterface, which the inherited
 * streaming setup reads later.
 */
using System;
using SensorSerializerManager.Enums;

namespace SensorSerializerManager.Handlers.BmiHandler
{
    /// <summary>
    /// Bmi3 serializer handler class
    /// </summary>
    public class Bmi3SerializerHandler : BmiSerializerHandler
    {
        /// <summary>
        /// Lazily created handler returned by Instance and shared by all callers.
        /// </summary>
        private static Bmi3SerializerHandler _bmiSerializeCommunicator;
        /// <summary>
        /// Every request reads this at call time, except the RAM patch methods. Set it to the
        /// target sensor before the first call.
        /// </summary>
        public SensorGateWayId SensorId { get ; set ; }

        /// <summary>
        /// Returns the Sensor handler instance
        /// </summary>
        /// <returns></returns>
        public static Bmi3SerializerHandler Instance
        {
            get
            {
                // Only the first read creates the handler. After that every caller gets the same
                // object, including its SensorId and interface settings.
                if(_bmiSerializeCommunicator == null)
                    _bmiSerializeCommunicator = new Bmi3SerializerHandler();
                return _bmiSerializeCommunicator;
            }
        }

        /// <summary>
        /// Gets context switch selection
        /// </summary>
        /// <param name="contextSel"></param>
        /// <param name="functionId"></param>
        /// <returns></returns>
        public int Bmi3ContextSwitchSelection(Bmi323ContextSel contextSel, uint functionId)
        {
            // The enum is cast to int before ToString, so the gateway receives its number rather
            // than its member name. For example, a member with value 1 goes out as "1".
            return SerializerUtility.ConvertStringToInt(SerializerUtility.PerformSensorGatewayFunctionCall(new SensorGatewayConfig()
            {
                SensorFuncId = functionId,
                SensorId = this.SensorId,
                Arguments = { ((int)contextSel).ToString() }
            }));
        }

        /// <summary>
        /// Sets the interrupt pin configuration
        /// </summary>
        /// <param name="pinConfig"></param>
        /// <returns></returns>
        public int Bmi3SetIntPinConfig(Bmi3IntPinConfigPB pinConfig, uint functionId)
        {
            // The base helper formats the pin configuration as JSON and sends it with this
            // SensorId.
            return BmiSetIntPinConfig(pinConfig, functionId, SensorId);
        }

        /// <summary>
        /// Gets the interrupt pin configuration
        /// </summary>
        /// <param name="pinType"></param>
        /// <returns></returns>
        public Bmi3IntPinConfigPB Bmi3GetIntPinConfig(uint functionId, int pinType)
        {
            // pinType goes out as a decimal string. The reply is parsed into Bmi3IntPinConfigPB,
            // or null is returned when it is missing.
            string outputSerialized = (SerializerUtility.PerformSensorGatewayFunctionCall(new SensorGatewayConfig()
            {
                SensorFuncId = functionId,
                SensorId = this.SensorId,
                Arguments = { pinType.ToString() }
            }));
            if (outputSerialized != null)
                return JsonParserObj.Parse<Bmi3IntPinConfigPB>(outputSerialized);
            else
                return null;
        }

        /// <summary>
        /// Initializes the spi interface
        /// </summary>
        /// <returns></returns>
        public int InitializeSpiInterface(uint functionId)
        {
            // CommInterface is set before the call. Bmi3CoinesStreamSettings later uses it to pick
            // the SPI or I2C interface and the byte count, so this call should come before
            // streaming setup.
            CommInterface = Enums.ComInterface.SPI;
            return InitializeSpiInterface(functionId, SpiBus, SpiSpeed, SpiMode, SensorId);
        }

        /// <summary>
        /// Initialize I2c interface
        /// </summary>
        /// <returns></returns>
        public int InitializeI2cInterface(uint functionId)
        {
            // Records I2C, which later makes streaming setup use the I2C interface and the plain
            // byte count.
            CommInterface = Enums.ComInterface.I2C;
            return InitializeI2cInterface(functionId, DevAddrI2C, I2cMode, SensorId);
        }

        /// <summary>
        /// Initialize Api
        /// </summary>
        public int InitializeApi(uint functionId)
        {
            // Forwards to the inherited overload, appending SensorId.
            return InitializeApi(functionId, SensorId);
        }

        /// <summary>
        /// Method to write register
        /// </summary>
        /// <param name="registerAddr"></param>
        /// <param name="length"></param>
        /// <param name="data"></param>
        /// <param name="functionId"></param>
        /// <returns></returns>
        public int SensorWriteRegister(Int32 registerAddr, Int32 length, Byte[] data, uint functionId)
        {
            // This resolves to the inherited five-argument overload because SensorId is passed as
            // the last argument. Argument order there is address, length, data, function id,
            // sensor.
            return SensorWriteRegister(registerAddr, length, data, functionId, SensorId);
        }

        /// <summary>
        /// Method used to read regiser
        /// </summary>
        /// <param name="registerAddr"></param>
        /// <param name="length"></param>
        /// <param name="functionId"></param>
        /// <returns></returns>
        public CoinesRegisterData SensorReadRegister(Int32 registerAddr, Int32 length, uint functionId)
        {
            // Calls the inherited four-argument overload in the same way, returning its
            // CoinesRegisterData unchanged.
            return SensorReadRegister(registerAddr, length, functionId, SensorId);
        }

        /// <summary>
        /// Method used for soft reset
        /// </summary>
        /// <param name="functionId"></param>
        /// <returns></returns>
        public int SensorSoftReset(uint functionId)
        {
            // This resolves to the inherited two-argument overload, not to itself, because
            // SensorId is added.
            return SensorSoftReset(functionId, SensorId);
        }

        /// <summary>
        /// Geting interrupt status for sensor
        /// </summary>
        /// <returns></returns>

        public int Bmi3GetInt1Status(uint functionId)
        {
            // The reply is converted with ConvertUintStringToInt rather than ConvertStringToInt,
            // which most int-returning methods here use.
            return SerializerUtility.ConvertUintStringToInt(SerializerUtility.PerformSensorGatewayFunctionCall(new SensorGatewayConfig()
            {
                SensorFuncId = functionId,
                SensorId = this.SensorId
            }));
        }

        /// <summary>
        /// Getting interrupt status for sensor
        /// </summary>
        /// <returns></returns>
        public int Bmi3GetInt2Status(uint functionId)
        {
            // The request has the same shape as Bmi3GetInt1Status. Only the functionId the caller
            // passes tells the two apart.
            return SerializerUtility.ConvertUintStringToInt(SerializerUtility.PerformSensorGatewayFunctionCall(new SensorGatewayConfig()
            {
                SensorFuncId = functionId,
                SensorId = this.SensorId
            }));
        }

        /// <summary>
        /// Getting the current axes remap setting
        /// </summary>
        /// <returns></returns>
        public Bmi3AxesRemapPB Bmi3GetRemapAxes(uint functionId)
        {
            // Sends no arguments. The reply is parsed into Bmi3AxesRemapPB, or null is returned
            // when no reply string comes back.
            string outputSerialized = (SerializerUtility.PerformSensorGatewayFunctionCall(new SensorGatewayConfig()
            {
                SensorFuncId = functionId,
                SensorId = this.SensorId
            }));
            if (outputSerialized != null)
                return JsonParserObj.Parse<Bmi3AxesRemapPB>(outputSerialized);
            else
                return null;
        }

        /// <summary>
        /// Setting axes remap for sensor
        /// </summary>
        /// <returns></returns>
        public int Bmi3SetRemapAxes(Bmi3AxesRemapPB AxesRemap, uint functionId)
        {
            // The remap message is the only argument, serialized as JSON, and the reply becomes
            // the status code.
            SensorGatewayConfig sensorGatewayConfig = new SensorGatewayConfig()
            {
                SensorFuncId = functionId,
                SensorId = this.SensorId
            };
            string AxesRemapSerialized = Google.Protobuf.JsonFormatter.Default.Format(AxesRemap);
            sensorGatewayConfig.Arguments.Add(AxesRemapSerialized);

            return SerializerUtility.ConvertStringToInt(SerializerUtility.PerformSensorGatewayFunctionCall(sensorGatewayConfig));
        }

        /// <summary>
        /// Getting the error status of sensor
        /// </summary>
        /// <returns></returns>
        public Bmi3ErrRegPB Bmi3ErrStatus(uint functionId)
        {
            // Sends no arguments. The reply is parsed into Bmi3ErrRegPB, or null is returned when
            // it is missing.
            string outputSerialized = (SerializerUtility.PerformSensorGatewayFunctionCall(new SensorGatewayConfig()
            {
                SensorFuncId = functionId,
                SensorId = this.SensorId
            }));
            if (outputSerialized != null)
                return JsonParserObj.Parse<Bmi3ErrRegPB>(outputSerialized);
            else
                return null;
        }
     
        /// <summary>
        /// To enable or disable sensor/features of BMI3 sensor
        /// </summary>
        /// <param name="FeatureEnable"></param>
        /// <returns></returns>
        public int Bmi3SelectSensor(Bmi3FeatureEnablePB FeatureEnable, uint functionId)
        {
            // The feature-enable message is serialized to JSON as the single argument, and the
            // gateway reply is converted to the returned int.
            SensorGatewayConfig sensorGatewayConfig = new SensorGatewayConfig()
            {
                SensorFuncId = functionId,
                SensorId = this.SensorId
            };
            string FeatureEnableSerialized = Google.Protobuf.JsonFormatter.Default.Format(FeatureEnable);
            sensorGatewayConfig.Arguments.Add(FeatureEnableSerialized);

            return SerializerUtility.ConvertStringToInt(SerializerUtility.PerformSensorGatewayFunctionCall(sensorGatewayConfig));
        }

        /// <summary>
        /// To set sensor configurations
        /// </summary>
        /// <param name="SensConfig"></param>
        /// <returns></returns>
        public int Bmi3SetSensorConfig(Bmi3SensConfigPB SensConfig, uint functionId)
        {
            // Sends the configuration message as JSON, and returns the reply converted to an int.
            SensorGatewayConfig sensorGatewayConfig = new SensorGatewayConfig()
            {
                SensorFuncId = functionId,
                SensorId = this.SensorId
            };
            string SensConfigSerialized = Google.Protobuf.JsonFormatter.Default.Format(SensConfig);
            sensorGatewayConfig.Arguments.Add(SensConfigSerialized);
            return SerializerUtility.ConvertStringToInt(SerializerUtility.PerformSensorGatewayFunctionCall(sensorGatewayConfig));
        }

        /// <summary>
        /// To set get configurations of sensor
        /// </summary>
        /// <param name="SensConfig"></param>
        /// <returns></returns>
        public Bmi3SensConfigPB Bmi3GetSensorConfig(Bmi3SensConfigPB SensConfig, uint functionId)
        {
            // Unlike the other getters, this one sends the caller's configuration message as its
            // argument. The result is a separately parsed message; this method does not modify
            // SensConfig.
            SensorGatewayConfig sensorGatewayConfig = new SensorGatewayConfig()
            {
                SensorFuncId = functionId,
                SensorId = this.SensorId
            };
            string SensConfigSerialized = Google.Protobuf.JsonFormatter.Default.Format(SensConfig);
            sensorGatewayConfig.Arguments.Add(SensConfigSerialized);

            string outputSerialized = SerializerUtility.PerformSensorGatewayFunctionCall(sensorGatewayConfig);
            if (outputSerialized != null)
                return JsonParserObj.Parse<Bmi3SensConfigPB>(outputSerialized);
            else
                return null;
        }

        /// <summary>
        /// To get sensor 'x', 'y' and 'z' axis data
        /// </summary>
        /// <param name="SensData"></param>
        /// <returns>Tx, Ty, Tz axes data structure</returns>
        public Bmi3SensorDataListPB Bmi3GetSensorData(Bmi3SensorDataListPB SensData, uint functionId)
        {
            // SensData goes out as JSON, and the data comes back as a separately parsed
            // Bmi3SensorDataListPB. The argument object is not updated here, so callers must use
            // the return value, which is null when no reply arrives.
            SensorGatewayConfig sensorGatewayConfig = new SensorGatewayConfig()
            {
                SensorFuncId = functionId,
                SensorId = this.SensorId
            };
            string SensConfigSerialized = Google.Protobuf.JsonFormatter.Default.Format(SensData);
            sensorGatewayConfig.Arguments.Add(SensConfigSerialized);
            string outputSerialized = SerializerUtility.PerformSensorGatewayFunctionCall(sensorGatewayConfig);
            if (outputSerialized != null)
                return JsonParserObj.Parse<Bmi3SensorDataListPB>(outputSerialized);
            else
                return null;
        }

        /// <summary>
        /// To map the interrupt pins to the feature 
        /// </summary>
        /// <param name="MapInt"></param>
        /// <returns></returns>
        public int Bmi3MapInterrupt(Bmi3MapIntPB MapInt, uint functionId)
        {
            // The interrupt mapping message is the only argument, sent as JSON, and the reply is
            // converted to a status int.
            SensorGatewayConfig sensorGatewayConfig = new SensorGatewayConfig()
            {
                SensorFuncId = functionId,
                SensorId = this.SensorId
            };
            string MapIntSerialized = Google.Protobuf.JsonFormatter.Default.Format(MapInt);
            sensorGatewayConfig.Arguments.Add(MapIntSerialized);

            return SerializerUtility.ConvertStringToInt(SerializerUtility.PerformSensorGatewayFunctionCall(sensorGatewayConfig)); 
        }

        
        /// <summary>
        /// To change the power mode 
        /// </summary>
        /// <param name="commandValue"></param>
        /// <returns></returns>
        public int Bmi3SetCommandRegister(uint commandValue, uint functionId)
        {
            // commandValue is sent as its decimal string, and the reply becomes the status code.
            return SerializerUtility.ConvertStringToInt(SerializerUtility.PerformSensorGatewayFunctionCall(new SensorGatewayConfig()
            {
                SensorFuncId = functionId,
                SensorId = this.SensorId,
                Arguments = { commandValue.ToString() }
            }));
        }

        /// <summary>
        /// To get sensor time
        /// </summary>
        /// <returns></returns>
        public int Bmi3GetSensorTime(uint functionId)
        {
            // Sends no arguments and returns the reply string converted with ConvertStringToInt.
            return SerializerUtility.ConvertStringToInt(SerializerUtility.PerformSensorGatewayFunctionCall(new SensorGatewayConfig()
            {
                SensorFuncId = functionId,
                SensorId = this.SensorId
            }));
        }

        /// <summary>
        /// To read fifo data
        /// </summary>
        /// <param name="frames"></param>
        /// <param name="FifoData"></param>
        /// <returns></returns>
        public Bmi3FifoFramePB Bmi3ReadFifoData(Bmi3FifoFramePB FifoData, int frames, uint functionId)
        {
            // Argument order matters: the FIFO frame message as JSON first, then the frame count
            // as a decimal string. The parsed Bmi3FifoFramePB returned is a separate object from
            // FifoData.
            SensorGatewayConfig sensorGatewayConfig = new SensorGatewayConfig()
            {
                SensorFuncId = functionId,
                SensorId = this.SensorId
            };
            string FifoDataSerialized = Google.Protobuf.JsonFormatter.Default.Format(FifoData);
            sensorGatewayConfig.Arguments.Add(FifoDataSerialized);
            sensorGatewayConfig.Arguments.Add(frames.ToString());
            string outputSerialized = SerializerUtility.PerformSensorGatewayFunctionCall(sensorGatewayConfig);
            if (outputSerialized != null)
                return JsonParserObj.Parse<Bmi3FifoFramePB>(outputSerialized);
            else
                return null;
        }

        /// <summary>
        /// To extract the accelerometer data
        /// </summary>
        /// <param name="FifoData"></param>
        /// <param name="waterMarkLvl"></param>
        /// <returns></returns>
        public Bmi3FifoSensDataCollectionPB Bmi3ExtractAccel(Bmi3FifoFramePB FifoData, int waterMarkLvl, uint functionId)
        {
            // Sends the FIFO frame JSON and then the watermark level. Bmi3ExtractGyro and
            // Bmi3ExtractTemperature send exactly this shape and reply type, so only the caller's
            // functionId chooses which extraction runs.
            SensorGatewayConfig sensorGatewayConfig = new SensorGatewayConfig()
            {
                SensorFuncId = functionId,
                SensorId = this.SensorId
            };
            string FifoDataSerialized = Google.Protobuf.JsonFormatter.Default.Format(FifoData);
            sensorGatewayConfig.Arguments.Add(FifoDataSerialized);
            sensorGatewayConfig.Arguments.Add(waterMarkLvl.ToString());

            string outputSerialized = SerializerUtility.PerformSensorGatewayFunctionCall(sensorGatewayConfig);
            if (outputSerialized != null)
                return JsonParserObj.Parse<Bmi3FifoSensDataCollectionPB>(outputSerialized);
            else
                return null;
        }

        /// <summary>
        /// To extract the gyroscope data
        /// </summary>
        /// <param name="FifoData"></param>
        /// <param name="waterMarkLvl"></param>
        /// <returns></returns>
        public Bmi3FifoSensDataCollectionPB Bmi3ExtractGyro(Bmi3FifoFramePB FifoData, int waterMarkLvl, uint functionId)
        {
            // The request and parsing are the same as in Bmi3ExtractAccel, frame JSON then
            // watermark level, with null on no reply.
            SensorGatewayConfig sensorGatewayConfig = new SensorGatewayConfig()
            {
                SensorFuncId = functionId,
                SensorId = this.SensorId
            };
            string FifoDataSerialized = Google.Protobuf.JsonFormatter.Default.Format(FifoData);
            sensorGatewayConfig.Arguments.Add(FifoDataSerialized);
            sensorGatewayConfig.Arguments.Add(waterMarkLvl.ToString());

            string outputSerialized = SerializerUtility.PerformSensorGatewayFunctionCall(sensorGatewayConfig);
            if (outputSerialized != null)
                return JsonParserObj.Parse<Bmi3FifoSensDataCollectionPB>(outputSerialized);
            else
                return null;
        }

        /// <summary>
        /// To extract the temperature data
        /// </summary>
        /// <param name="FifoData"></param>
        /// <param name="waterMarkLvl"></param>
        /// <returns></returns>
        public Bmi3FifoSensDataCollectionPB Bmi3ExtractTemperature(Bmi3FifoFramePB FifoData, int waterMarkLvl, uint functionId)
        {
            // The request and parsing are the same as in Bmi3ExtractAccel and Bmi3ExtractGyro.
            SensorGatewayConfig sensorGatewayConfig = new SensorGatewayConfig()
            {
                SensorFuncId = functionId,
                SensorId = this.SensorId
            };
            string FifoDataSerialized = Google.Protobuf.JsonFormatter.Default.Format(FifoData);
            sensorGatewayConfig.Arguments.Add(FifoDataSerialized);
            sensorGatewayConfig.Arguments.Add(waterMarkLvl.ToString());

            string outputSerialized = SerializerUtility.PerformSensorGatewayFunctionCall(sensorGatewayConfig);
            if (outputSerialized != null)
                return JsonParserObj.Parse<Bmi3FifoSensDataCollectionPB>(outputSerialized);
            else
                return null;
        }

        /// <summary>
        /// To set fifo watermark
        /// </summary>
        /// <param name="WmValue"></param>
        /// <returns></returns>
        public int Bmi3SetFifoWm(uint WmValue, uint functionId)
        {
            // The watermark goes out as its decimal string, for example 10 becomes "10".
            return SerializerUtility.ConvertStringToInt(SerializerUtility.PerformSensorGatewayFunctionCall(new SensorGatewayConfig()
            {
                SensorFuncId = functionId,
                SensorId = this.SensorId,
                Arguments = { WmValue.ToString() }
            }));
        }

        /// <summary>
        /// To get fifo watermark
        /// </summary>
        /// <returns></returns>
        public int Bmi3GetFifoWm(uint functionId)
        {
            // Sends no arguments, so the watermark comes back only through the converted int
            // reply.
            return SerializerUtility.ConvertStringToInt(SerializerUtility.PerformSensorGatewayFunctionCall(new SensorGatewayConfig()
            {
                SensorFuncId = functionId,
                SensorId = this.SensorId
            }));
        }

        /// <summary>
        /// To set fifo configuration of sensor
        /// </summary>
        /// <param name="configValue"></param>
        /// <returns></returns>
        public int Bmi3SetFifoConfig(uint configValue, uint enableFlag, uint functionId)
        {
            // Two arguments in fixed order: configValue first, then enableFlag, both as decimal
            // strings.
            return SerializerUtility.ConvertStringToInt(SerializerUtility.PerformSensorGatewayFunctionCall(new SensorGatewayConfig()
            {
                SensorFuncId = functionId,
                SensorId = this.SensorId,
                Arguments = { configValue.ToString(), enableFlag.ToString() }
            }));
        }

        /// <summary>
        /// To get fifo configuration setting of sensor
        /// </summary>
        /// <param name="functionId"></param>
        /// <returns></returns>
        public int Bmi3GetFifoConfig(uint functionId)
        {
            // Sends no arguments and returns the reply converted to an int.
            return SerializerUtility.ConvertStringToInt(SerializerUtility.PerformSensorGatewayFunctionCall(new SensorGatewayConfig()
            {
                SensorFuncId = functionId,
                SensorId = this.SensorId
            }));
        }

        /// <summary>
        /// To get no. of frames
        /// </summary>
        /// <returns></returns>
        public int Bmi3GetFifoLength(uint functionId)
        {
            // Sends no arguments, and the length comes back as the converted int reply.
            return SerializerUtility.ConvertStringToInt(SerializerUtility.PerformSensorGatewayFunctionCall(new SensorGatewayConfig()
            {
                SensorFuncId = functionId,
                SensorId = this.SensorId
            }));
        }

        /// <summary>
        /// Function to run self test
        /// </summary>
        /// <returns></returns>
        public Bmi3StResultPB Bmi3PerformSelfTest(uint sensorId, uint functionId)
        {

            // The sensorId parameter is a plain number sent as the only argument. The request
            // itself still targets this.SensorId.
            string outputSerialized = SerializerUtility.PerformSensorGatewayFunctionCall(new SensorGatewayConfig()
            {
                SensorFuncId = functionId,
                SensorId = this.SensorId,
                Arguments = { sensorId.ToString() }
            });
            if (outputSerialized != null)
                return JsonParserObj.Parse<Bmi3StResultPB>(outputSerialized);
            else
                return null;
        }

        /// <summary>
        /// To get feature engine error status
        /// </summary>
        /// <returns></returns>
        public Bmi3FeatureengineErrorStatusPB Bmi3GetFeatureEngineErrorStatus(uint functionId)
        {
            // Sends no arguments. The reply is parsed into Bmi3FeatureengineErrorStatusPB, or null
            // is returned when missing.
            string outputSerialized = SerializerUtility.PerformSensorGatewayFunctionCall(new SensorGatewayConfig()
            {
                SensorFuncId = functionId,
                SensorId = this.SensorId
            });
            if (outputSerialized != null)
                return JsonParserObj.Parse<Bmi3FeatureengineErrorStatusPB>(outputSerialized);
            else
                return null;
        }

        /// <summary>
        /// Configuring the enhanced flexibility 
        /// </summary>
        /// <returns></returns>
        public int Bmi3ConfigureEnhancedFlexibility(uint functionId)
        {
            // Sends only the function id and SensorId, with no arguments, and returns the
            // converted reply.
            return SerializerUtility.ConvertStringToInt(SerializerUtility.PerformSensorGatewayFunctionCall(new SensorGatewayConfig()
            {
                SensorFuncId = functionId,
                SensorId = this.SensorId
            }));
        }

        /// <summary>
        /// To get config version
        /// </summary>
        /// <param name="functionId"></param>
        /// <returns></returns>
        public Bmi3ConfigVersionPB Bmi3GetConfigVersion(uint functionId)
        {
            // Sends no arguments and parses the reply into Bmi3ConfigVersionPB, or returns null
            // when missing.
            string outputSerialized = SerializerUtility.PerformSensorGatewayFunctionCall(new SensorGatewayConfig()
            {
                SensorFuncId = functionId,
                SensorId = this.SensorId
            });
            if (outputSerialized != null)
                return JsonParserObj.Parse<Bmi3ConfigVersionPB>(outputSerialized);
            else
                return null;
        }

        /// <summary>
        /// To get/apply gyroscope self calibration
        /// </summary>
        /// <param name="selectionCommand"></param>
        /// <param name="applyCorrection"></param>
        /// <returns></returns>
        public Bmi3SelfCalibRsltPB Bmi3PerformGyroSC(uint selectionCommand, uint applyCorrection, uint functionId)
        {

            // Two arguments in order: selectionCommand, then applyCorrection. The result is parsed
            // into Bmi3SelfCalibRsltPB.
            string outputSerialized = SerializerUtility.PerformSensorGatewayFunctionCall(new SensorGatewayConfig()
            {
                SensorFuncId = functionId,
                SensorId = this.SensorId,
                Arguments = { selectionCommand.ToString(),applyCorrection.ToString()}
            });
            if (outputSerialized != null)
                return JsonParserObj.Parse<Bmi3SelfCalibRsltPB>(outputSerialized);
            else
                return null;
        }

        /// <summary>
        /// Configuring alternate configuration control
        /// </summary>
        /// <param name="enAlternateConfig"></param>
        /// <param name="resetAlternateConfig"></param>
        /// <returns></returns>
        public int Bmi3AlternateConfigCtrl(uint enAlternateConfig, uint resetAlternateConfig, uint functionId)
        {
            // Arguments go in order: enAlternateConfig, then resetAlternateConfig, both as decimal
            // strings.
            return SerializerUtility.ConvertStringToInt(SerializerUtility.PerformSensorGatewayFunctionCall(new SensorGatewayConfig()
            {
                SensorFuncId = functionId,
                SensorId = this.SensorId,
                Arguments = { enAlternateConfig.ToString(), resetAlternateConfig.ToString() }
            }));
        }

        /// <summary>
        /// Reading alternate status
        /// </summary>
        /// <returns></returns>
        public Bmi3AltStatusPB Bmi3ReadAlternateStatus(uint functionId)
        {
            // Sends no arguments. The reply is parsed into Bmi3AltStatusPB, or null is returned.
            string outputSerialized = SerializerUtility.PerformSensorGatewayFunctionCall(new SensorGatewayConfig()
            {
                SensorFuncId = functionId,
                SensorId = this.SensorId
            });
            if (outputSerialized != null)
                return JsonParserObj.Parse<Bmi3AltStatusPB>(outputSerialized);

            else
                return null;
        }
        
        /// <summary>
        /// To get accelerometer dp off dgain
        /// </summary>
        /// <returns></returns>
        public Bmi3AccDpGainOffsetPB Bmi3GetAccDpOffDGain(uint functionId)
        {
            // Sends no arguments and returns the accelerometer gain/offset message parsed from the
            // reply, or null.
            string outputSerialized = SerializerUtility.PerformSensorGatewayFunctionCall(new SensorGatewayConfig()
            {
                SensorFuncId = functionId,
                SensorId = this.SensorId
            });
            if (outputSerialized != null)
                return JsonParserObj.Parse<Bmi3AccDpGainOffsetPB>(outputSerialized);

            else
                return null;

        }

        /// <summary>
        /// Getting gyroscope dp offset dgain
        /// </summary>
        /// <returns></returns>
        public Bmi3GyrDpGainOffsetPB Bmi3GetGyrDpOffDGain(uint functionId)
        {
            // The same pattern as Bmi3GetAccDpOffDGain, but parsed into Bmi3GyrDpGainOffsetPB.
            string outputSerialized = SerializerUtility.PerformSensorGatewayFunctionCall(new SensorGatewayConfig()
            {
                SensorFuncId = functionId,
                SensorId = this.SensorId
            });
            if (outputSerialized != null)
                return JsonParserObj.Parse<Bmi3GyrDpGainOffsetPB>(outputSerialized);

            else
                return null;

        }

        /// <summary>
        /// To set accelerometer dp off dgain
        /// </summary>
        /// <param name="AccDpGainOffset"></param>
        /// <returns></returns>
        public int Bmi3SetAccDpOffDGain(Bmi3AccDpGainOffsetPB AccDpGainOffset, uint functionId)
        {
            // The accelerometer message is the only argument, sent as JSON, and the reply becomes
            // the status code.
            SensorGatewayConfig sensorGatewayConfig = new SensorGatewayConfig()
            {
                SensorFuncId = functionId,
                SensorId = this.SensorId
            };
            string AccDpGainOffsetSerialized = Google.Protobuf.JsonFormatter.Default.Format(AccDpGainOffset);
            sensorGatewayConfig.Arguments.Add(AccDpGainOffsetSerialized);
            return SerializerUtility.ConvertStringToInt(SerializerUtility.PerformSensorGatewayFunctionCall(sensorGatewayConfig));
        }

        /// <summary>
        /// To set gyroscope dp off dgain 
        /// </summary>
        /// <param name="GyrDpGainOffset"></param>
        /// <returns></returns>
        public int Bmi3SetGyrDpOffDGain(Bmi3GyrDpGainOffsetPB GyrDpGainOffset, uint functionId)
        {
            // The gyroscope message is the only argument, sent as JSON, and the reply becomes the
            // status code.
            SensorGatewayConfig sensorGatewayConfig = new SensorGatewayConfig()
            {
                SensorFuncId = functionId,
                SensorId = this.SensorId
            };
            string GyrDpGainOffsetSerialized = Google.Protobuf.JsonFormatter.Default.Format(GyrDpGainOffset);
            sensorGatewayConfig.Arguments.Add(GyrDpGainOffsetSerialized);
            return SerializerUtility.ConvertStringToInt(SerializerUtility.PerformSensorGatewayFunctionCall(sensorGatewayConfig));
        }

        /// <summary>
        /// To get user accelero offset
        /// </summary>
        /// <returns></returns>
        public Bmi3AccUsrGainOffsetPB Bmi3GetUserAccOffDGain(uint functionId)
        {
            // Sends no arguments and parses the reply into Bmi3AccUsrGainOffsetPB, or returns null
            // when missing.
            string outputSerialized = SerializerUtility.PerformSensorGatewayFunctionCall(new SensorGatewayConfig()
            {
                SensorFuncId = functionId,
                SensorId = this.SensorId
            });
            if (outputSerialized != null)
                return JsonParserObj.Parse<Bmi3AccUsrGainOffsetPB>(outputSerialized);

            else
                return null;

        }

        /// <summary>
        /// To set user accelero offset
        /// </summary>
        /// <param name="AccUsrGainOffset"></param>
        /// <returns></returns>
        public int Bmi3SetUserAccOffDGain(Bmi3AccUsrGainOffsetPB AccUsrGainOffset, uint functionId)
        {
            // The user gain/offset message is serialized to JSON as the single argument.
            SensorGatewayConfig sensorGatewayConfig = new SensorGatewayConfig()
            {
                SensorFuncId = functionId,
                SensorId = this.SensorId
            };
            string AccUsrGainOffsetSerialized = Google.Protobuf.JsonFormatter.Default.Format(AccUsrGainOffset);
            sensorGatewayConfig.Arguments.Add(AccUsrGainOffsetSerialized);
            return SerializerUtility.ConvertStringToInt(SerializerUtility.PerformSensorGatewayFunctionCall(sensorGatewayConfig));
        }
      
        /// <summary>
        /// To perform accel FOC process before doing accel self-calibration
        /// </summary>
        /// <param name="focData"></param>
        /// <returns></returns>
        public int Bmi3PerformAccelFOC(uint functionId,Bmi3AccelFocGValuePB focData)
        {
            // functionId is the first parameter here, unlike most methods in this class. The FOC
            // message is the only argument, as JSON.
            SensorGatewayConfig sensorGatewayConfig = new SensorGatewayConfig()
            {
                SensorFuncId = functionId,
                SensorId = this.SensorId
            };
            string focDataSerialized = Google.Protobuf.JsonFormatter.Default.Format(focData);
            sensorGatewayConfig.Arguments.Add(focDataSerialized);
            return SerializerUtility.ConvertStringToInt(SerializerUtility.PerformSensorGatewayFunctionCall(sensorGatewayConfig));


        }

        /// <summary>
        /// Getting sensor status
        /// </summary>
        /// <returns></returns>
        public int Bmi3GetSensorStatus(uint functionId)
        {
            // Sends no arguments and returns the converted reply string.
            return SerializerUtility.ConvertStringToInt(SerializerUtility.PerformSensorGatewayFunctionCall(new SensorGatewayConfig()
            {
                SensorFuncId = functionId,
                SensorId = this.SensorId
            }));
        }

        /// <summary>
        /// Getting gain and offset status
        /// </summary>
        /// <returns></returns>
        public Bmi3GainResetStatusPB Bmi3GetAccGyrOffGainReset(uint functionId)
        {
            // Sends no arguments and parses the reply into Bmi3GainResetStatusPB, or returns null
            // when missing.
            string outputSerialized = SerializerUtility.PerformSensorGatewayFunctionCall(new SensorGatewayConfig()
            {
                SensorFuncId = functionId,
                SensorId = this.SensorId
            });
            if (outputSerialized != null)
                return JsonParserObj.Parse<Bmi3GainResetStatusPB>(outputSerialized);
            else
                return null;

        }

        /// <summary>
        /// Setting gain and offset status
        /// </summary>
        /// <param name="accOffsetGain"></param>
        /// <param name="gyrOffsetGain"></param>
        /// <returns></returns>
        public int Bmi3SetAccGyeOffGainReset(uint accOffsetGain, uint gyrOffsetGain, uint functionId)
        {
            // Arguments go in order: accOffsetGain, then gyrOffsetGain, each as a decimal string.
            return SerializerUtility.ConvertStringToInt(SerializerUtility.PerformSensorGatewayFunctionCall(new SensorGatewayConfig()
            {
                SensorFuncId = functionId,
                SensorId = this.SensorId,
                Arguments = { accOffsetGain.ToString(), gyrOffsetGain.ToString() },
            }));
        }

        /// <summary>
        /// Ignores the SensorId property and takes no function id. Function id 56 and the Bmi323
        /// gateway id are fixed, and the three strings go out in the order extnCode, extnTable,
        /// version.
        /// </summary>
        public int Bmi323RamPatchUpdate( String extnCode, String extnTable , String version)
        {
            return SerializerUtility.ConvertStringToInt(SerializerUtility.PerformSensorGatewayFunctionCall(new SensorGatewayConfig()
            {
               SensorFuncId = 56,
              SensorId = SensorGateWayId.SensorGatewayBmi323,
              Arguments = { extnCode, extnTable, version }
          }));
        }
     
        public int Bmi325RamPatchUpdate(String extnCode, String extnTable , String version)
        {
            // Builds the same request as Bmi323RamPatchUpdate: function id 56, the Bmi323 gateway
            // id, and the three strings in the same order.
            return SerializerUtility.ConvertStringToInt(SerializerUtility.PerformSensorGatewayFunctionCall(new SensorGatewayConfig()
            {
               SensorFuncId = 56,
              SensorId = SensorGateWayId.SensorGatewayBmi323,
              Arguments = { extnCode, extnTable, version }
          }));
        }
        public int Bmi330RamPatchUpdate(String extnCode, String extnTable , String version)
        {
             // Uses the same fixed function id 56 and argument order, but targets the Bmi330
             // gateway id.
             return SerializerUtility.ConvertStringToInt(SerializerUtility.PerformSensorGatewayFunctionCall(new SensorGatewayConfig()
             {
                SensorFuncId =56,
                SensorId = SensorGateWayId.SensorGatewayBmi330,
                Arguments = { extnCode, extnTable, version }
            }));
        }
		
    }
}
