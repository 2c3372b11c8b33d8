/*
 * Adds BMI-family helpers on top of SensorSerializerHandler. One sends any protobuf
 * pin-configuration message to a given sensor. The other sets up streaming by building a streaming
 * configuration and a block description from the handler's interface settings and sending both to
 * the Coines gateway target. Streaming setup reads CommInterface, SpiBus and DevAddrI2C, so these
 * must be set before it is called.
 */
using Google.Protobuf;
using SensorSerializerManager.Enums;

namespace SensorSerializerManager.Handlers.BmiHandler
{
    public class BmiSerializerHandler : SensorSerializerHandler
    {
        /// <summary>
        /// Method used to configure interrupt pin
        /// </summary>
        /// <param name="PinConfig"></param>
        /// <param name="functionId"></param>
        /// <param name="sensorId"></param>
        /// <returns></returns>
        public int BmiSetIntPinConfig(IMessage PinConfig, uint functionId, SensorGateWayId sensorId)
        {
            SensorGatewayConfig sensorGatewayConfig = new SensorGatewayConfig()
            {
                SensorFuncId = functionId,
                SensorId = sensorId
            };
            // Taking IMessage lets any generated pin-config message be sent. It is formatted as
            // JSON and sent as the only argument.
            string PinConfigSerialized = JsonFormatter.Default.Format(PinConfig);
            sensorGatewayConfig.Arguments.Add(PinConfigSerialized);
            return SerializerUtility.ConvertStringToInt(SerializerUtility.PerformSensorGatewayFunctionCall(sensorGatewayConfig));
        }

        /// <summary>
        /// Method used for stream setting
        /// </summary>
        /// <param name="channelId"></param>
        /// <param name="samplingTime"></param>
        /// <param name="startAddr"></param>
        /// <param name="length"></param>
        /// <returns></returns>
        public int Bmi3CoinesStreamSettings(int channelId, uint samplingTime, uint startAddr, uint length, bool isInterruptstreaming = false)
        {
            // This request always goes to the Coines gateway id with function id 21, whatever
            // SensorId a subclass holds. channelId is the first argument.
            SensorGatewayConfig motionSensorRequestSerialized = new SensorGatewayConfig()
            {
                SensorFuncId = 21,
                SensorId = SensorGateWayId.SensorGatewayCoines,
                Arguments = { channelId.ToString() }
            };
            CoinesStreamingConfigPB streamingConfig = new CoinesStreamingConfigPB();
            streamingConfig.SpiBus = SpiBus;
            streamingConfig.I2CBus = CoinesI2cBus.PbCoinesI2CBus0;
            // SPI is chosen only when CommInterface is SPI; any other value gives I2C. The I2C bus
            // is always bus 0, and the device address is filled in even for SPI.
            streamingConfig.Intf = ((CommInterface == Enums.ComInterface.SPI) ? CoinesSensorIntf.PbCoinesSensorIntfSpi : CoinesSensorIntf.PbCoinesSensorIntfI2C);
            streamingConfig.DevAddr = (uint)DevAddrI2C;
            streamingConfig.CsPin = 22;
            streamingConfig.SamplingTime = samplingTime;
            streamingConfig.SamplingUnits = CoinesSamplingUnit.PbCoinesSamplingTimeInMicroSec;
            streamingConfig.IntTimestamp = 1;
            // The interrupt pin is set only for interrupt streaming; otherwise the field keeps its
            // protobuf default.
            if (isInterruptstreaming)
                streamingConfig.IntPin = CoinesMultiIoPin.PbCoinesShuttlePin21;
            string CoinesStreamingConfigPBSerialized = JsonFormatter.Default.Format(streamingConfig);
            motionSensorRequestSerialized.Arguments.Add(CoinesStreamingConfigPBSerialized);


            CoinesStreamingBlocksPB streamingBlocks = new CoinesStreamingBlocksPB();
            streamingBlocks.NoOfBlocks = 1;
            streamingBlocks.RegStartAddr.Add(startAddr);
            // Over SPI one extra byte is requested: a length of 6 becomes 7 on SPI and stays 6 on
            // I2C.
            uint LenToread = (CommInterface == Enums.ComInterface.SPI ? length + 1 : length);
            streamingBlocks.NoOfDataBytes.Add(LenToread);
            string CoinesStreamingBlocksPBSerialized = JsonFormatter.Default.Format(streamingBlocks);
            
           
            motionSensorRequestSerialized.Arguments.Add(CoinesStreamingBlocksPBSerialized);
            // Arguments go in order: channelId, streaming configuration JSON, block JSON.
            return SerializerUtility.ConvertStringToInt(SerializerUtility.PerformSensorGatewayFunctionCall(motionSensorRequestSerialized));

        }
    }
}
