/*
 * Sends commands to a sensor gateway and turns its replies into status codes or protobuf messages.
 * Each method builds a SensorGatewayConfig with a function id, a target id and an ordered list of
 * string arguments, then hands it to SerializerUtility, which returns a string. Plain replies
 * become ints through SerializerUtility.ConvertStringToInt, and JSON replies go through the shared
 * JsonParserObj. FetchBoardInfo and the two interface initialisers open the interface named by
 * SerializerUtility.CommunicationInterface themselves. Vdd and VddIo are shared state: set them
 * before calling an initialiser, which sends them as its last two arguments.
 */
using Google.Protobuf;
using SensorSerializerManager.Enums;
using System;
using System.Threading;

namespace SensorSerializerManager.Handlers
{
    public class SensorSerializerHandler
    {
        public CoinesSpiBus SpiBus { get; set; }
        public CoinesSpiSpeed SpiSpeed { get; set; }
        public CoinesSpiMode SpiMode { get; set; }
        public Coinesi2cMode I2cMode { get; set; }
        public ComInterface CommInterface { get; set; }
        public int DevAddrI2C { get; set; }
        /// <summary>
        /// Sent as the fifth argument by InitializeSpiInterface and InitializeI2cInterface,
        /// followed by VddIo as the sixth; CoinesSetVddVddio neither reads nor updates these two
        /// properties.
        /// </summary>
        public uint Vdd { get; set; }
        public uint VddIo { get; set; }

        /// <summary>
        /// One parser with default settings serves every JSON reply; a parse exception reaches the
        /// caller everywhere except CoinesReadData, which catches it.
        /// </summary>
        public JsonParser JsonParserObj = new JsonParser(JsonParser.Settings.Default);

        /// <summary>
        /// The argument list is the interface's integer value, and for BLE only, the device address
        /// and then the device id from SerializerUtility.
        /// </summary>
        public int OpenCommInterface(CoinesCommIntf communicationInterface)
        {
            SensorGatewayConfig sensorGatewayConfigObj = new SensorGatewayConfig();
            sensorGatewayConfigObj.SensorFuncId = (uint)Actions.CoinesOpenCommInterface;
            sensorGatewayConfigObj.SensorId = SensorGateWayId.SensorGatewayCoines;
            sensorGatewayConfigObj.Arguments.Add(((int)communicationInterface).ToString());

            if (communicationInterface == CoinesCommIntf.PbCoinesCommIntfBle)
            {
                sensorGatewayConfigObj.Arguments.Add(SerializerUtility.BleDeviceAddress); 
                sensorGatewayConfigObj.Arguments.Add(SerializerUtility.BleDeviceId);        
            }

            string outputString = SerializerUtility.PerformSensorGatewayFunctionCall(sensorGatewayConfigObj);
            // Joining the current thread with a timeout cannot finish early, so this is a fixed
            // 2000 ms pause after every open.
            Thread.CurrentThread.Join(2000);
            return SerializerUtility.ConvertStringToInt(outputString);
        }

        // CoinesBoardInfo
        public CoinesboardInfoPB FetchBoardInfo()
        {
            // The status from opening is ignored, and the board query is sent whatever it
            // returned. Fixed pauses on this path add up to 8750 ms: 2000 in the open, 500 here,
            // 2000 inside the close, plus 250 and 4000 below.
            OpenCommInterface(SerializerUtility.CommunicationInterface);
            Thread.CurrentThread.Join(500);
            string outputString = SerializerUtility.PerformSensorGatewayFunctionCall(new SensorGatewayConfig() { SensorFuncId = (uint)Actions.CoinesBoardInfoExt, SensorId = SensorGateWayId.SensorGatewayCoines });

            CoinesboardInfoPB coinesboardInfoObj = null;
            // A null reply leaves the result null, but the reset and close below still run, so the
            // interface is not left open.
            if (outputString != null)
                coinesboardInfoObj = JsonParserObj.Parse<CoinesboardInfoPB>(outputString);
          
            // CloseCommInterface also sends a soft reset, so two resets go out on this path.
            CoinesSoftReset();
            Thread.CurrentThread.Join(250);
            CloseCommInterface(SerializerUtility.CommunicationInterface);
            Thread.CurrentThread.Join(4000);
            return coinesboardInfoObj;
        }

        // ScanCoinesBleDevices
        public BlePeripheralInfoPB ScanCoinesBleDevices(int timoutInMilliSec = 3000)
        {
            // The timeout is the only argument, sent in milliseconds. A null or empty reply yields
            // null instead of a parse attempt.
            string outputString = SerializerUtility.PerformSensorGatewayFunctionCall(new SensorGatewayConfig() { SensorFuncId = (uint)Actions.ScanCoinesBleDevices, SensorId = SensorGateWayId.SensorGatewayCoines,
            Arguments = { timoutInMilliSec.ToString() }});

            BlePeripheralInfoPB blePeripheralInfoPBObj = null;
            if (outputString != null && !String.IsNullOrEmpty(outputString))
                blePeripheralInfoPBObj = JsonParserObj.Parse<BlePeripheralInfoPB>(outputString);

            return blePeripheralInfoPBObj;
        }

        // CoinesReadInterface
        public CoinesRegisterData CoinesReadInterface(CoinesCommIntf communicationInterface, int length)
        {
            // Reads go through PerformSensorGatewayCoinesReadFunc instead of the general call. The
            // arguments are the interface code, then the byte count to read.
            SensorGatewayConfig sensorGatewayConfigObj = new SensorGatewayConfig() { SensorFuncId = (uint)Actions.CoinesReadInterface, SensorId = SensorGateWayId.SensorGatewayCoines };
            sensorGatewayConfigObj.Arguments.Add(((int)communicationInterface).ToString());
            sensorGatewayConfigObj.Arguments.Add(length.ToString());

            string outputString = SerializerUtility.PerformSensorGatewayCoinesReadFunc(sensorGatewayConfigObj);
          
            CoinesRegisterData coinesRegisterDataObj = null;
            if (outputString != null && !String.IsNullOrEmpty(outputString))
                coinesRegisterDataObj = JsonParserObj.Parse<CoinesRegisterData>(outputString);

            return coinesRegisterDataObj;
        }

        // CoinesWriteInterface
        public int CoinesWriteInterface(CoinesCommIntf communicationInterface, byte[] data, int length)
        {
            // The arguments are the interface code, the caller's length, then the payload as JSON.
            // The length is sent as given and is not taken from data.Length.
            SensorGatewayConfig sensorGatewayConfigObj = new SensorGatewayConfig();
            sensorGatewayConfigObj.SensorFuncId = (uint)Actions.CoinesWriteInterface;
            sensorGatewayConfigObj.SensorId = SensorGateWayId.SensorGatewayCoines;
            sensorGatewayConfigObj.Arguments.Add(((int)communicationInterface).ToString());
            sensorGatewayConfigObj.Arguments.Add(length.ToString());

            CoinesRegisterData coinesRegisterDataObj = new CoinesRegisterData();

            // Each byte is widened to uint, so {0x01, 0xFF} becomes RegisterData [1, 255]. An
            // empty array gives an empty list.
            foreach(byte elements in data)
                coinesRegisterDataObj.RegisterData.Add((uint)elements);

            string tempString = JsonFormatter.Default.Format(coinesRegisterDataObj);
            sensorGatewayConfigObj.Arguments.Add(tempString);

            return SerializerUtility.ConvertStringToInt(SerializerUtility.PerformSensorGatewayFunctionCall(sensorGatewayConfigObj));
        }

        // CloseCommInterface
        public int CloseCommInterface(CoinesCommIntf communicationInterface)
        {
            // The board is reset before the close request goes out, so every close also resets.
            CoinesSoftReset();

            SensorGatewayConfig sensorGatewayConfigObj = new SensorGatewayConfig() { SensorFuncId = (uint)Actions.CoinesCloseInterface, SensorId = SensorGateWayId.SensorGatewayCoines };
            sensorGatewayConfigObj.Arguments.Add(((int)communicationInterface).ToString());
            string outputString = SerializerUtility.PerformSensorGatewayFunctionCall(sensorGatewayConfigObj);
            // This matches the 2000 ms pause in OpenCommInterface, and the status is converted
            // only after it.
            Thread.CurrentThread.Join(2000);
            return SerializerUtility.ConvertStringToInt(outputString);
        }

        // CoinesSoftReset
        public int CoinesSoftReset()
        {
            return SerializerUtility.ConvertStringToInt(SerializerUtility.PerformSensorGatewayFunctionCall(new SensorGatewayConfig() { SensorFuncId = (uint)Actions.CoinesSoftreset, SensorId = SensorGateWayId.SensorGatewayCoines }));
        }

        // CoinesReadSensorTime
        public int CoinesReadSensorTime()
        {
            return SerializerUtility.ConvertStringToInt(SerializerUtility.PerformSensorGatewayFunctionCall(new SensorGatewayConfig() { SensorFuncId = (uint)Actions.CoinesGetTime, SensorId = SensorGateWayId.SensorGatewayCoines }));
        }

        // InitializeSpiInterface
        public int InitializeSpiInterface(uint functionId, CoinesSpiBus spiBus, CoinesSpiSpeed spiSpeed, CoinesSpiMode spiMode, SensorGateWayId sensorId)
        {
            // The open's status is discarded. The arguments are 0, bus, speed, mode, Vdd, VddIo,
            // in that order; the I²C variant sends 1 in the leading slot.
            OpenCommInterface(SerializerUtility.CommunicationInterface);
            return SerializerUtility.ConvertStringToInt(SerializerUtility.PerformSensorGatewayFunctionCall
          (new SensorGatewayConfig() { SensorId = sensorId, SensorFuncId = functionId, Arguments = { 0.ToString(), ((int)spiBus).ToString(), ((int)spiSpeed).ToString(), ((int)spiMode).ToString(), Vdd.ToString(), VddIo.ToString() } }));
        }

        // InitializeI2cInterface
        public int InitializeI2cInterface(uint functionId, int devAddr, Coinesi2cMode i2cMode, SensorGateWayId sensorId)
        {
            OpenCommInterface(SerializerUtility.CommunicationInterface);
            // The layout matches the SPI list slot for slot: 1 leads, 0 fills the slot where SPI
            // sends the bus, then the device address, mode, Vdd and VddIo.
            return SerializerUtility.ConvertStringToInt(SerializerUtility.PerformSensorGatewayFunctionCall
                (new SensorGatewayConfig() { SensorId = sensorId, SensorFuncId = functionId, Arguments = { 1.ToString(), 0.ToString(),
                    devAddr.ToString(), ((int)i2cMode).ToString(), Vdd.ToString(), VddIo.ToString()} }));
        }

        // InitializeApi
        public int InitializeApi(uint functionId, SensorGateWayId sensorId)
        {
            // Unlike the two interface initialisers, this sends no arguments and does not open the
            // interface first.
            return SerializerUtility.ConvertStringToInt(SerializerUtility.PerformSensorGatewayFunctionCall
                (new SensorGatewayConfig() { SensorId = sensorId, SensorFuncId = functionId }));
        }

        // SensorReadRegister
        public CoinesRegisterData SensorReadRegister(int registerAddr, int length, uint functionId, SensorGateWayId sensorId)
        {         
            // The generic overload returns the typed message directly, so no parsing or null check
            // happens in this method.
            return SerializerUtility.PerformSensorGatewayFunctionCall<CoinesRegisterData>(new SensorGatewayConfig()
            {
                SensorId = sensorId, SensorFuncId = functionId, 
                Arguments = { registerAddr.ToString(), length.ToString() }
            });
        }

        // SensorWriteRegister
        public int SensorWriteRegister(int registerAddr, int length, byte[] data, uint functionId, SensorGateWayId sensorId)
        {
            // The layout matches CoinesWriteInterface, except that the register address replaces
            // the interface code. The target is the given sensorId, not the Coines gateway id.
            SensorGatewayConfig sensorGatewayConfigObj = new SensorGatewayConfig();
            sensorGatewayConfigObj.SensorFuncId = functionId;
            sensorGatewayConfigObj.SensorId = sensorId;
            sensorGatewayConfigObj.Arguments.Add(registerAddr.ToString());
            sensorGatewayConfigObj.Arguments.Add(length.ToString());

            CoinesRegisterData coinesRegisterDataObj = new CoinesRegisterData();

            foreach (byte elements in data)
                coinesRegisterDataObj.RegisterData.Add((uint)elements);

            string registerDataString = JsonFormatter.Default.Format(coinesRegisterDataObj);
            sensorGatewayConfigObj.Arguments.Add(registerDataString);

            return SerializerUtility.ConvertStringToInt(SerializerUtility.PerformSensorGatewayFunctionCall(sensorGatewayConfigObj));
        }

        // SensorSoftReset
        public int SensorSoftReset(uint functionId, SensorGateWayId sensorId)
        {   
            // The reset goes to whichever sensor and function id the caller passes, unlike
            // CoinesSoftReset, which always targets the Coines gateway.
            return SerializerUtility.ConvertStringToInt(SerializerUtility.PerformSensorGatewayFunctionCall
                (new SensorGatewayConfig() { SensorFuncId = functionId, SensorId = sensorId }));
        }

        // CoinesStartStopStreaming
        public int CoinesStartStopStreaming(bool isInterruptStreaming, uint startStop)
        {           
            SensorGatewayConfig sensorGatewayConfigObj = new SensorGatewayConfig() { SensorFuncId = (uint)Actions.CoinesStartStopStreaming, SensorId = SensorGateWayId.SensorGatewayCoines };
            // The flag chooses between interrupt and polling mode, which is sent as the first
            // argument. The startStop value follows as given.
            uint mode = isInterruptStreaming ? (uint)Isr.CoinesDataStreamModeInterrupt : (uint)Isr.CoinesDataStreamModePolling;
            sensorGatewayConfigObj.Arguments.Add(mode.ToString());
            sensorGatewayConfigObj.Arguments.Add(startStop.ToString());
            return SerializerUtility.ConvertStringToInt(SerializerUtility.PerformSensorGatewayFunctionCall(sensorGatewayConfigObj));
        }

        // CoinesReadData
        public CoinesReadStreamDataResponsePB CoinesReadData(int sensorId, int readLength)
        {
            // The int sensorId is only an argument, and the request itself always targets the
            // Coines gateway.
            string outputString = SerializerUtility.PerformSensorGatewayFunctionCall(new SensorGatewayConfig() { SensorFuncId = (uint)Actions.CoinesReadStreamData, SensorId = SensorGateWayId.SensorGatewayCoines,  
                Arguments = { sensorId.ToString(), readLength.ToString() }  });

            if (outputString != null)
            {
                try
                {
                    // A parse failure is printed and falls through to the null return. So null
                    // means either no reply or a reply that could not be parsed.
                    return JsonParserObj.Parse<CoinesReadStreamDataResponsePB>(outputString);
                }
                catch (Exception e)
                {
                    Console.WriteLine(e.Message);
                }
            }

            return null;
        }

        // CoinesFlushInterface
        public int CoinesFlushInterface()
        {
            // The interface comes from SerializerUtility.CommunicationInterface rather than a
            // parameter, so it flushes whatever interface the other methods open.
            SensorGatewayConfig sensorGatewayConfigObj = new SensorGatewayConfig() { SensorFuncId = (uint)Actions.CoinesFlushInterface, SensorId = SensorGateWayId.SensorGatewayCoines, 
                Arguments = {((int)SerializerUtility.CommunicationInterface).ToString() } };
            return SerializerUtility.ConvertStringToInt(SerializerUtility.PerformSensorGatewayFunctionCall(sensorGatewayConfigObj));
        }

        // CoinesSetVddVddio
        public int CoinesSetVddVddio(int vddValue, int vddioValue)
        {
            // Both values are sent unchanged as the only two arguments, in VDD, VDDIO order.
            SensorGatewayConfig sensorGatewayConfigObj = new SensorGatewayConfig() { SensorFuncId = (uint)Actions.CoinesSetVddVddio, SensorId = SensorGateWayId.SensorGatewayCoines,
            Arguments = { vddValue.ToString(), vddioValue.ToString() } };
            return SerializerUtility.ConvertStringToInt(SerializerUtility.PerformSensorGatewayFunctionCall(sensorGatewayConfigObj));
        }
    }
}
