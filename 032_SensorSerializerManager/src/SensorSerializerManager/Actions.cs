/*
 * Gives gateway function ids and streaming modes their numbers by aliasing the constants of
 * CoinesWrapperFunctionId and CoinesStreamingMode, so casting a member to uint yields the value
 * the gateway expects.
 */
namespace SensorSerializerManager.Enums
{
    /// <summary>
    /// Function ids of the COINES gateway (SensorGateWayId.SensorGatewayCoines), as numbered by
    /// CoinesWrapperFunctionId.
    /// </summary>
    public enum Actions : uint
    {
        /// <summary>
        /// Each value follows its referenced constant; renumbering that enum changes these ids with
        /// no edit here.
        /// </summary>
        CoinesOpenCommInterface = CoinesWrapperFunctionId.PbCoinesOpenCommIntf,
        CoinesBoardInfoExt = CoinesWrapperFunctionId.PbCoinesGetBoardInfo,
        CoinesCloseInterface = CoinesWrapperFunctionId.PbCoinesCloseCommInt,
        CoinesSetVddVddio = CoinesWrapperFunctionId.PbCoinesShuttleSetVddVddio,
        CoinesSoftreset = CoinesWrapperFunctionId.PbCoinesSoftReset,
        CoinesStartStopStreaming = CoinesWrapperFunctionId.PbCoinesStartStopStreaming,
        CoinesReadStreamData = CoinesWrapperFunctionId.PbCoinesReadSensorData,
        CoinesGetTime = CoinesWrapperFunctionId.PbCoinesGetMillis,
        CoinesReadInterface = CoinesWrapperFunctionId.PbCoinesReadIntf,
        CoinesWriteInterface = CoinesWrapperFunctionId.PbCoinesWriteIntf,
        CoinesFlushInterface = CoinesWrapperFunctionId.PbCoinesFlushIntf,
        ScanCoinesBleDevices = CoinesWrapperFunctionId.PbCoinesScanBleDevice
    }

    /// <summary>Streaming mode sent with CoinesStartStopStreaming, as numbered by CoinesStreamingMode.</summary>
    public enum Isr : uint
    {
        /// <summary>
        /// Polling versus interrupt streaming, passed with CoinesStartStopStreaming.
        /// </summary>
        CoinesDataStreamModePolling = CoinesStreamingMode.PbCoinesStreamingModePolling,
        CoinesDataStreamModeInterrupt = CoinesStreamingMode.PbCoinesStreamingModeInterrupt
    }
}
