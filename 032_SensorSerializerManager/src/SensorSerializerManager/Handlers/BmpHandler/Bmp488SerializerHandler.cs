/*
 * Maps each sensor operation onto one sensor gateway call addressed to the handler's SensorId and
 * the caller's functionId. Setters put their protobuf message as JSON, or plain numbers as decimal
 * text, into SensorGatewayConfig.Arguments. Getters either let SerializerUtility deserialize the
 * reply into the expected message type or convert the reply string to an int. A few methods handle
 * a missing reply themselves by returning -1 or 0, while the rest pass on whatever
 * SerializerUtility yields. Interface setup records CommInterface, which the inherited
 * BmpCoinesStreamSettings reads, so an interface initializer should run before streaming is
 * configured.
 */
using Google.Protobuf;

namespace SensorSerializerManager.Handlers.BmpHandler
{
    public class Bmp488SerializerHandler : BmpSerializerHandler
    {
        /// <summary>
        /// Every request here is addressed to this value. It is never assigned in this class, so
        /// callers must set it, usually on the shared Instance.
        /// </summary>
        public SensorGateWayId SensorId { get; set; }

        private static Bmp488SerializerHandler _bmp488SerializerInstance;

        /// <summary>
        /// Created lazily and kept afterwards, so all users of Instance share its SensorId and
        /// inherited interface settings.
        /// </summary>
        public static Bmp488SerializerHandler Instance
        {
            get
            {
                if (_bmp488SerializerInstance == null)
                {
                    _bmp488SerializerInstance = new Bmp488SerializerHandler();
                }
                return _bmp488SerializerInstance;
            }
        }

        /// <summary>
        /// functionId comes first here, unlike in the inherited SensorWriteRegister, and is moved
        /// into its place for the base call.
        /// </summary>
        public int Bmp488SetRegs(uint functionId, int regAddr, int length, byte[] data)
        {
            return SensorWriteRegister(regAddr, length, data, functionId, SensorId);
        }

        public CoinesRegisterData Bmp488GetRegs(uint functionId, int regAddr, int length)
        {
            return SensorReadRegister(regAddr, length, functionId, SensorId);
        }

        public int SensorSoftReset(uint functionId)
        {
            return SensorSoftReset(functionId, SensorId);
        }

        public int InitializeSpiInterface(uint functionId)
        {
            // Recording SPI before the inherited call makes BmpCoinesStreamSettings build an SPI
            // stream and request one extra byte per block.
            CommInterface = SensorSerializerManager.Enums.ComInterface.SPI;
            return InitializeSpiInterface(functionId, SpiBus, SpiSpeed, SpiMode, SensorId);
        }

        public int InitializeI2cInterface(uint functionId)
        {
            // Recording I2C makes BmpCoinesStreamSettings select the I2C interface and request
            // exactly the given length.
            CommInterface = SensorSerializerManager.Enums.ComInterface.I2C;
            return InitializeI2cInterface(functionId, DevAddrI2C, I2cMode, SensorId);
        }

        public int InitializeApi(uint functionId)
        {
            return InitializeApi(functionId, SensorId);
        }

        public int Bmp488GetManufacturerId(uint functionId)
        {
            // The reply is deserialized into Bmp488Response. A null reply returns -1 instead of
            // reaching the cast below.
            var resp = SerializerUtility.PerformSensorGatewayFunctionCall<Bmp488Response>(new SensorGatewayConfig
            {
                SensorFuncId = functionId,
                SensorId = SensorId
            });

            if (resp == null)
            {
                return -1;
            }

            // resp is non-null here, so the null-conditional only makes the expression nullable
            // before the int cast.
            return (int)resp?.Value;
        }

        public int Bmp488GetChipId(uint functionId)
        {
            // Same shape as Bmp488GetManufacturerId; the two requests differ only by the
            // functionId the caller passes.
            var resp = SerializerUtility.PerformSensorGatewayFunctionCall<Bmp488Response>(new SensorGatewayConfig
            {
                SensorFuncId = functionId,
                SensorId = SensorId
            });

            if (resp == null)
            {
                return -1;
            }

            return (int)resp?.Value;
        }

        public int Bmp488GetRevisionId(uint functionId)
        {
            // The reply string goes through ConvertUintStringToInt rather than being deserialized,
            // and there is no null branch in this method.
            return SerializerUtility.ConvertUintStringToInt(
                SerializerUtility.PerformSensorGatewayFunctionCall(new SensorGatewayConfig
                {
                    SensorFuncId = functionId,
                    SensorId = SensorId
                })
            );
        }

        public int Bmp488GetTrimId(uint functionId)
        {
            return SerializerUtility.ConvertUintStringToInt(
                SerializerUtility.PerformSensorGatewayFunctionCall(new SensorGatewayConfig
                {
                    SensorFuncId = functionId,
                    SensorId = SensorId
                })
            );
        }

        public int Bmp488GetChipIdStatus(uint functionId)
        {
            return SerializerUtility.ConvertUintStringToInt(
                SerializerUtility.PerformSensorGatewayFunctionCall(new SensorGatewayConfig
                {
                    SensorFuncId = functionId,
                    SensorId = SensorId
                })
            );
        }

        /// <summary>
        /// Returns the whole Bmp488Response rather than a number, leaving field selection and null
        /// handling to the caller.
        /// </summary>
        public Bmp488Response Bmp488GetAfeCtrl(uint functionId)
        {
            return SerializerUtility.PerformSensorGatewayFunctionCall<Bmp488Response>(new SensorGatewayConfig
            {
                SensorFuncId = functionId,
                SensorId = SensorId
            });
        }

        public int Bmp488SetAfeCtrl(int afeCtrl, uint functionId)
        {
            // The value is sent as decimal text, not JSON; for example, 5 becomes the argument
            // "5".
            return SerializerUtility.ConvertUintStringToInt(
                SerializerUtility.PerformSensorGatewayFunctionCall(
                    new SensorGatewayConfig
                    {
                        SensorFuncId = functionId,
                        SensorId = SensorId,
                        Arguments = {afeCtrl.ToString()}
                    }
                )
            );
        }

        /// <summary>
        /// Takes the Bmp488DriveConfig message that Bmp488GetDriveConfig returns and sends it as
        /// protobuf JSON unchanged.
        /// </summary>
        public int Bmp488SetDriveConfig(Bmp488DriveConfig SensConfig, uint functionId)
        {
            var config = new SensorGatewayConfig {SensorFuncId = functionId, SensorId = SensorId};

            var sensConfig = JsonFormatter.Default.Format(SensConfig);
            config.Arguments.Add(sensConfig);

            return SerializerUtility.ConvertStringToInt(
                SerializerUtility.PerformSensorGatewayFunctionCall(
                    config
                )
            );
        }

        public Bmp488DriveConfig Bmp488GetDriveConfig(uint functionId)
        {
            return SerializerUtility.PerformSensorGatewayFunctionCall<Bmp488DriveConfig>(new SensorGatewayConfig
            {
                SensorFuncId = functionId,
                SensorId = SensorId
            });
        }

        public Bmp488IntConfig Bmp488GetIntConfig(uint functionId)
        {
            return SerializerUtility.PerformSensorGatewayFunctionCall<Bmp488IntConfig>(new SensorGatewayConfig
            {
                SensorFuncId = functionId,
                SensorId = SensorId
            });
        }

        public Bmp488IntSource Bmp488GetIntSource(uint functionId)
        {
            return SerializerUtility.PerformSensorGatewayFunctionCall<Bmp488IntSource>(new SensorGatewayConfig
            {
                SensorFuncId = functionId,
                SensorId = SensorId
            });
        }

        public int Bmp488SetIntSource(Bmp488IntSource intSource, uint functionId)
        {
            var config = new SensorGatewayConfig {SensorFuncId = functionId, SensorId = SensorId};

            // The message is formatted as protobuf JSON and sent as the only argument, the same
            // pattern every message setter here follows.
            var jsonIntSrc = JsonFormatter.Default.Format(intSource);

            config.Arguments.Add(jsonIntSrc);
            return SerializerUtility.ConvertStringToInt(
                SerializerUtility.PerformSensorGatewayFunctionCall(
                    config
                )
            );
        }

        public int Bmp488SetIntConfig(Bmp488IntConfig intConfig, uint functionId)
        {
            var config = new SensorGatewayConfig {SensorFuncId = functionId, SensorId = SensorId};

            var jsonIntConfig = JsonFormatter.Default.Format(intConfig);
            config.Arguments.Add(jsonIntConfig);

            return SerializerUtility.ConvertStringToInt(
                SerializerUtility.PerformSensorGatewayFunctionCall(
                    config
                )
            );
        }

        public Bmp488FifoConfig Bmp488GetFifoConfig(uint functionId)
        {
            return SerializerUtility.PerformSensorGatewayFunctionCall<Bmp488FifoConfig>(new SensorGatewayConfig
            {
                SensorFuncId = functionId,
                SensorId = SensorId
            });
        }

        public int Bmp488SetFifoConfig(Bmp488FifoConfig fifoConfig, uint functionId)
        {
            var config = new SensorGatewayConfig {SensorFuncId = functionId, SensorId = SensorId};

            var jsonFifoCfg = JsonFormatter.Default.Format(fifoConfig);

            config.Arguments.Add(jsonFifoCfg);
            return SerializerUtility.ConvertStringToInt(
                SerializerUtility.PerformSensorGatewayFunctionCall(
                    config
                )
            );
        }


        /// <summary>
        /// Returns the deserialized Bmp488FifoFrame as is; null handling is left to the caller.
        /// </summary>
        public Bmp488FifoFrame Bmp488ReadFifoStream(uint functionId)
        {
            return SerializerUtility.PerformSensorGatewayFunctionCall<Bmp488FifoFrame>(new SensorGatewayConfig
            {
                SensorFuncId = functionId,
                SensorId = SensorId
            });
        }

        public Bmp488OdrConfig Bmp488GetOdrConfig(uint functionId)
        {
            return SerializerUtility.PerformSensorGatewayFunctionCall<Bmp488OdrConfig>(new SensorGatewayConfig
            {
                SensorFuncId = functionId,
                SensorId = SensorId
            });
        }

        public int Bmp488SetOdrConfig(Bmp488OdrConfig odrConfig, uint functionId)
        {
            var config = new SensorGatewayConfig {SensorFuncId = functionId, SensorId = SensorId};

            var jsonOdrCfg = JsonFormatter.Default.Format(odrConfig);
            config.Arguments.Add(jsonOdrCfg);

            return SerializerUtility.ConvertStringToInt(
                SerializerUtility.PerformSensorGatewayFunctionCall(
                    config
                )
            );
        }

        public Bmp488OvsConfig Bmp488GetOvsConfig(uint functionId)
        {
            return SerializerUtility.PerformSensorGatewayFunctionCall<Bmp488OvsConfig>(new SensorGatewayConfig
            {
                SensorFuncId = functionId,
                SensorId = SensorId
            });
        }

        public int Bmp488SetOvsConfig(Bmp488OvsConfig ovsConfig, uint functionId)
        {
            var config = new SensorGatewayConfig {SensorFuncId = functionId, SensorId = SensorId};

            // A null ovsConfig is not formatted, and the request is still sent, with an empty
            // argument list.
            if (ovsConfig != null)
            {
                var jsonOvsConfig = JsonFormatter.Default.Format(ovsConfig);
                config.Arguments.Add(jsonOvsConfig);
            }
            return SerializerUtility.ConvertStringToInt(
                SerializerUtility.PerformSensorGatewayFunctionCall(
                    config
                )
            );
        }

        public Bmp488DspConfig Bmp488GetDspConfig(uint functionId)
        {
            return SerializerUtility.PerformSensorGatewayFunctionCall<Bmp488DspConfig>(new SensorGatewayConfig
            {
                SensorFuncId = functionId,
                SensorId = SensorId
            });
        }

        public int Bmp488SetDspConfig(Bmp488DspConfig dspConfig, uint functionId)
        {
            var config = new SensorGatewayConfig {SensorFuncId = functionId, SensorId = SensorId};

            var jsonDspConfig = JsonFormatter.Default.Format(dspConfig);
            config.Arguments.Add(jsonDspConfig);
            return SerializerUtility.ConvertStringToInt(
                SerializerUtility.PerformSensorGatewayFunctionCall(
                    config
                )
            );
        }

        public Bmp488HeaterCtrl Bmp488GetHeaterCtrlConfig(uint functionId)
        {
            return SerializerUtility.PerformSensorGatewayFunctionCall<Bmp488HeaterCtrl>(new SensorGatewayConfig
            {
                SensorFuncId = functionId,
                SensorId = SensorId
            });
        }

        public int Bmp488SetHeaterCtrlConfig(Bmp488HeaterCtrl heaterCtrlConfig, uint functionId)
        {
            var config = new SensorGatewayConfig {SensorFuncId = functionId, SensorId = SensorId};

            // The IMessage cast only selects which Format overload is called; the same
            // JsonFormatter.Default is used as in the other setters.
            var heaterControlConfig = JsonFormatter.Default.Format((IMessage) heaterCtrlConfig);

            config.Arguments.Add(heaterControlConfig);
            return SerializerUtility.ConvertStringToInt(
                SerializerUtility.PerformSensorGatewayFunctionCall(
                    config
                )
            );
        }

        /// <summary>
        /// The reply string is read with ConvertStringToInt, not with the uint variant that the id
        /// getters use.
        /// </summary>
        public int Bmp488GetHeaterPVal(uint functionId)
        {
            return SerializerUtility.ConvertStringToInt(
                SerializerUtility.PerformSensorGatewayFunctionCall(new SensorGatewayConfig
                {
                    SensorFuncId = functionId,
                    SensorId = SensorId
                })
            );
        }

        public Bmp488SensorData Bmp488GetSensorData(uint functionId)
        {
            return SerializerUtility.PerformSensorGatewayFunctionCall<Bmp488SensorData>(new SensorGatewayConfig
            {
                SensorFuncId = functionId,
                SensorId = SensorId
            });
        }

        public Bmp488IntStatus Bmp488GetIntStatus(uint functionId)
        {
            return SerializerUtility.PerformSensorGatewayFunctionCall<Bmp488IntStatus>(new SensorGatewayConfig
            {
                SensorFuncId = functionId,
                SensorId = SensorId
            });
        }

        public int Bmp488GetFifoCount(uint functionId)
        {
            return SerializerUtility.ConvertStringToInt(
                SerializerUtility.PerformSensorGatewayFunctionCall(new SensorGatewayConfig
                {
                    SensorFuncId = functionId,
                    SensorId = SensorId
                })
            );
        }

        /// <summary>
        /// Returns an int converted from the reply string, like Bmp488GetFifoCount, not the frame
        /// message that Bmp488ReadFifoStream returns.
        /// </summary>
        public int Bmp488GetFifoData(uint functionId)
        {
            return SerializerUtility.ConvertStringToInt(
                SerializerUtility.PerformSensorGatewayFunctionCall(new SensorGatewayConfig
                {
                    SensorFuncId = functionId,
                    SensorId = SensorId
                })
            );
        }

        public Bmp488NvmStatus Bmp488GetNvmStatus(uint functionId)
        {
            return SerializerUtility.PerformSensorGatewayFunctionCall<Bmp488NvmStatus>(new SensorGatewayConfig
            {
                SensorFuncId = functionId,
                SensorId = SensorId
            });
        }

        public Bmp488NvmAddr Bmp488GetNvmAddress(uint functionId)
        {
            return SerializerUtility.PerformSensorGatewayFunctionCall<Bmp488NvmAddr>(new SensorGatewayConfig
            {
                SensorFuncId = functionId,
                SensorId = SensorId
            });
        }

        /// <summary>
        /// Unlike the other setters, this returns the deserialized Bmp488NvmAddr reply instead of
        /// an int status.
        /// </summary>
        public Bmp488NvmAddr Bmp488SetNvmAddress(Bmp488NvmAddr nvmAddress, uint functionId)
        {
            var config = new SensorGatewayConfig {SensorFuncId = functionId, SensorId = SensorId};

            var jsonNvmAddr = JsonFormatter.Default.Format(nvmAddress);
            config.Arguments.Add(jsonNvmAddr);

            return SerializerUtility.PerformSensorGatewayFunctionCall<Bmp488NvmAddr>(config);
        }

        public CoinesRegisterData Bmp488ReadNvmData(int registerAddress, int length, uint functionId)
        {
            // Address and length go as two decimal text arguments in that order; for example, 0x20
            // and 4 become "32" and "4". The reply is deserialized into CoinesRegisterData.
            return SerializerUtility.PerformSensorGatewayFunctionCall<CoinesRegisterData>(new SensorGatewayConfig
            {
                SensorFuncId = functionId,
                SensorId = SensorId,
                Arguments = {registerAddress.ToString(), length.ToString()}
            });
        }

        public int Bmp488WriteNvmData(int registerAddress, int length, byte[] data, uint functionId)
        {
            // The arguments are, in order: address text, length text, then the bytes as
            // CoinesRegisterData JSON.
            var config = new SensorGatewayConfig {SensorFuncId = functionId, SensorId = SensorId};

            config.Arguments.Add(registerAddress.ToString());
            config.Arguments.Add(length.ToString());

            var dataForConfig = new CoinesRegisterData();

            // Each byte is widened to uint, so {0x12, 0xFF} becomes RegisterData [18, 255]. length
            // is sent as passed rather than taken from data.Length, and a null array throws at the
            // foreach.
            foreach (var t in data)
            {
                dataForConfig.RegisterData.Add((uint) t);
            }

            var jsonRegisterData = JsonFormatter.Default.Format(dataForConfig);
            config.Arguments.Add(jsonRegisterData);

            return SerializerUtility.ConvertStringToInt(
                SerializerUtility.PerformSensorGatewayFunctionCall(config)
            );
        }

        public int Bmp488GetCmd(uint functionId)
        {
            return SerializerUtility.ConvertStringToInt(
                SerializerUtility.PerformSensorGatewayFunctionCall(new SensorGatewayConfig
                {
                    SensorFuncId = functionId,
                    SensorId = SensorId
                })
            );
        }

        /// <summary>
        /// cmdData is sent as decimal text; for example, 182 becomes the argument "182".
        /// </summary>
        public int Bmp488SetCmd(int cmdData, uint functionId)
        {
            return SerializerUtility.ConvertStringToInt(
                SerializerUtility.PerformSensorGatewayFunctionCall(new SensorGatewayConfig
                {
                    SensorFuncId = functionId,
                    SensorId = SensorId,
                    Arguments = {cmdData.ToString()}
                })
            );
        }

        public ulong Bmp488GetUid(uint functionId)
        {
            // Returns Value64Bit of the deserialized reply, the full ulong, rather than the Value
            // field that the id getters read.
            var resp = SerializerUtility.PerformSensorGatewayFunctionCall<Bmp488Response>(
                new SensorGatewayConfig
                {
                    SensorFuncId = functionId,
                    SensorId = SensorId
                });
            return resp.Value64Bit;
        }

        public Bmp488CompensatedSensorData Bmp488GetCompensatedSensorData(uint functionId)
        {
            return SerializerUtility.PerformSensorGatewayFunctionCall<Bmp488CompensatedSensorData>(
                new SensorGatewayConfig
                {
                    SensorFuncId = functionId,
                    SensorId = SensorId
                });
        }

        public ulong Bmp488CalculateNvmCrc(uint functionId)
        {
            // This method takes the raw reply string and parses it with JsonParserObj itself,
            // instead of using the generic gateway call.
            var response = SerializerUtility.PerformSensorGatewayFunctionCall(new SensorGatewayConfig
            {
                SensorFuncId = functionId,
                SensorId = SensorId
            });

            if (response != null)
            {
                var resp = JsonParserObj.Parse<Bmp488Response>(response);

                if (resp != null) return resp.Value;
            }

            // 0 is returned both when no reply string arrives and when parsing yields null.
            return 0;
        }

        public ulong Bmp488ReadNvmCrc(uint functionId)
        {
            // The body matches Bmp488CalculateNvmCrc; the two requests differ only by functionId.
            var response = SerializerUtility.PerformSensorGatewayFunctionCall(new SensorGatewayConfig
            {
                SensorFuncId = functionId,
                SensorId = SensorId
            });

            if (response != null)
            {
                var resp = JsonParserObj.Parse<Bmp488Response>(response);

                if (resp != null) return resp.Value;
            }

            return 0;
        }
    }
}
