/*
 * Holds two gateway requests for the BMP handlers: sending any protobuf message as JSON for a
 * sensor the caller names, and building a Coines streaming request. The streaming request's
 * interface, bus and device address come from settings inherited from SensorSerializerHandler.
 * Derived handlers record CommInterface when they initialize an interface, and the streaming
 * request reads it.
 */
using Google.Protobuf;

namespace SensorSerializerManager.Handlers.BmpHandler
{
    public class BmpSerializerHandler : SensorSerializerHandler
    {
        /// <summary>
        /// Accepts any IMessage and sends it as one protobuf JSON argument to the sensorId given by
        /// the caller.
        /// </summary>
        public int BmpSetIntPinConfig(IMessage PinConfig, uint functionId, SensorGateWayId sensorId)
        {
            var config = new SensorGatewayConfig {SensorFuncId = functionId, SensorId = sensorId};

            var pinConfig = JsonFormatter.Default.Format(PinConfig);
            config.Arguments.Add(pinConfig);

            return SerializerUtility.ConvertStringToInt(
                SerializerUtility.PerformSensorGatewayFunctionCall(
                    config
                )
            );
        }

        public int BmpCoinesStreamSettings(int channelId, uint samplingTime, uint startAddr, uint length, bool isInterruptstreaming = false)
        {
            // This request always goes to function 21 on the Coines gateway, not to the handler's
            // sensor, and channelId is its first argument.
            var config = new SensorGatewayConfig
            {
                SensorFuncId = 21,
                SensorId = SensorGateWayId.SensorGatewayCoines,
                Arguments = { channelId.ToString() }
            };

            // Any CommInterface other than SPI selects I2C. The I2C bus, chip-select pin 22 and
            // microsecond sampling units are fixed.
            var streamingConfig = new CoinesStreamingConfigPB
            {
                SpiBus = SpiBus,
                I2CBus = CoinesI2cBus.PbCoinesI2CBus0,
                Intf = CommInterface == SensorSerializerManager.Enums.ComInterface.SPI ? CoinesSensorIntf.PbCoinesSensorIntfSpi : CoinesSensorIntf.PbCoinesSensorIntfI2C,
                DevAddr = (uint)DevAddrI2C,
                CsPin = 22,
                SamplingTime = samplingTime,
                SamplingUnits = CoinesSamplingUnit.PbCoinesSamplingTimeInMicroSec,
                IntTimestamp = 1
            };

            // IntPin is set only for interrupt streaming; otherwise the field keeps its default.
            if (isInterruptstreaming)
            {
                streamingConfig.IntPin = CoinesMultiIoPin.PbCoinesShuttlePin21;
            }

            var pinConfig = JsonFormatter.Default.Format(streamingConfig);
            config.Arguments.Add(pinConfig);

            var blocks = new CoinesStreamingBlocksPB
            {
                NoOfBlocks = 1
            };
            blocks.RegStartAddr.Add(startAddr);
            var noOfDataBytes = length;

            // SPI requests one byte more than length; for example, length 6 asks for 7 bytes over
            // SPI and 6 over I2C.
            if (CommInterface == SensorSerializerManager.Enums.ComInterface.SPI)
                noOfDataBytes += 1;

            blocks.NoOfDataBytes.Add(noOfDataBytes);

            var blockConfig = JsonFormatter.Default.Format(blocks);
            config.Arguments.Add(blockConfig);

            return SerializerUtility.ConvertStringToInt(
                SerializerUtility.PerformSensorGatewayFunctionCall(
                    config
                )
            );
        }
    }
}
