/*
 * Sends a streaming setup request for a BME sensor through the sensor gateway. It takes the SPI
 * bus, the interface choice and the I2C address from the inherited handler state. CommInterface is
 * read here, so one of the derived handler's interface initialisers should run first. Otherwise
 * the stream will not match the bus that was set up.
 */
namespace SensorSerializerManager.Handlers.BmeHandler
{
    /// <summary>
    /// BME68x Serializer Handler
    /// </summary>
    public class BmeSerializerHandler : SensorSerializerHandler
    {
        /// <summary>
        /// Bme6xyCoinesStreamSettings
        /// </summary>
        /// <param name="channelId"></param>
        /// <param name="samplingTime"></param>
        /// <param name="startAddr"></param>
        /// <param name="length"></param>
        /// <param name="isInterruptstreaming"></param>
        /// <returns></returns>
        public int Bme6xyCoinesStreamSettings(int channelId, uint samplingTime, uint startAddr, uint length, bool isInterruptstreaming = false)
        {
            // The arguments go out in the order they are added: channel id, then stream config
            // JSON, then block JSON.
            SensorGatewayConfig gatewayConfig = new SensorGatewayConfig
            {
                SensorFuncId = 21u,
                SensorId = SensorGateWayId.SensorGatewayCoines,                
                Arguments = { channelId.ToString() }
            };
            CoinesStreamingConfigPB streamConfig = new CoinesStreamingConfigPB();
            streamConfig.SpiBus = SpiBus;
            streamConfig.I2CBus = CoinesI2cBus.PbCoinesI2CBus0;
            // Any interface other than SPI is streamed as I2C, and DevAddrI2C is sent in both
            // cases.
            streamConfig.Intf = CommInterface == SensorSerializerManager.Enums.ComInterface.SPI ? CoinesSensorIntf.PbCoinesSensorIntfSpi : CoinesSensorIntf.PbCoinesSensorIntfI2C;
            streamConfig.DevAddr = (uint)DevAddrI2C;
            streamConfig.CsPin = 22u;
            streamConfig.SamplingTime = samplingTime;
            streamConfig.SamplingUnits = CoinesSamplingUnit.PbCoinesSamplingTimeInMicroSec;
            streamConfig.IntTimestamp = 1;
            // IntPin is set only when interrupt streaming is requested; otherwise it keeps the
            // message default.
            if (isInterruptstreaming)
            {
                streamConfig.IntPin = CoinesMultiIoPin.PbCoinesShuttlePin21;
            }

            string streamConfigString = Google.Protobuf.JsonFormatter.Default.Format(streamConfig);
            gatewayConfig.Arguments.Add(streamConfigString);

            CoinesStreamingBlocksPB streamBlockPB = new CoinesStreamingBlocksPB();
            streamBlockPB.NoOfBlocks = 1;
            streamBlockPB.RegStartAddr.Add(startAddr);
            uint dataLength = length;
            // Over SPI one extra byte is requested: a length of 8 streams 9 bytes, while over I2C
            // it stays 8.
            if (CommInterface == SensorSerializerManager.Enums.ComInterface.SPI)
            {
                dataLength += 1; // SPI dummy byte
            }

            streamBlockPB.NoOfDataBytes.Add(dataLength);
            string blockString = Google.Protobuf.JsonFormatter.Default.Format(streamBlockPB);

            gatewayConfig.Arguments.Add(blockString);

            // The gateway's reply string is turned into the int status that this method returns.
            var connectionResult = SerializerUtility.PerformSensorGatewayFunctionCall(gatewayConfig);
            return SerializerUtility.ConvertStringToInt(connectionResult);
        }
    }
}
