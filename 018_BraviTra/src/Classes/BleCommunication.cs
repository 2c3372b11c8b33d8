// This class is responsible for BLE communication

using System;
using VelviRex;
using SensorSerializerManager;
using System.Threading;
using SensorSerializerManager.Handlers;

namespace BraviTra.Classes
{
    /// <summary>
    /// Bridges the application and the BLE interface: opening starts a background receive thread,
    /// and closing stops that thread and then closes the interface.
    /// </summary>
    public class BleCommunication
    {
        /// <summary>
        /// Handles every open, read, write and close on the BLE interface for this instance.
        /// </summary>
        private SensorSerializerHandler _serializeHandler;
        private Thread _listenSerialPort;
        public Action<byte[], ECommunicationChannel> ReceivedPacket { get; set; }
        public Action<int> ReceivedComplete { get; set; }
        public Action DisConnectBle { get; set; }
        /// <summary>
        /// Keeps the receive loop running and gates TransmitData and every read;
        /// CloseBleCommunication clears it.
        /// </summary>
        private bool _threadStartStatus = true;
        /// <summary>
        /// Total packet length taken from the second header byte, with the two header bytes
        /// included.
        /// </summary>
        private int _noOfBytesInOnePacket;
        public BleCommunication()
        {
            _serializeHandler = new SensorSerializerHandler();
        }
        public byte OpenBleCommunication(string bleAddress, string bleDeviceId)
        {
            // The device id and address go into SerializerUtility before the interface is opened.
            SerializerUtility.BleDeviceId = bleDeviceId;
            SerializerUtility.BleDeviceAddress = bleAddress;

            byte result = (byte)_serializeHandler?.OpenCommInterface(CoinesCommIntf.PbCoinesCommIntfBle);
            // The receive thread starts only when the open returns 0; any other code is returned
            // as it is.
            if (result == 0)
                result = ConfigureBleReadingSetup();
            return result;
        }


        //Configure port reading for communication
        private byte ConfigureBleReadingSetup()
        {
            byte ret = (byte)EStatusInformation.SERIALSTARTTHREADFAILED;
            _listenSerialPort = new Thread(ReadCoinesIntfData);
            try
            {
                _listenSerialPort.Priority = ThreadPriority.Highest;
                _listenSerialPort.Name = "BleReceiveThread";
                // The flag is set again so a reopen after CloseBleCommunication can run the loop.
                _threadStartStatus = true;
                _listenSerialPort.Start();
                ret = (byte)EStatusInformation.SUCCESS;
            }
            catch
            {
                ret = (byte)EStatusInformation.SERIALSTARTTHREADFAILED;
            }
            return ret;
        }

        // Data Writing
        public int TransmitData(byte[] command)
        {
            if (!_threadStartStatus)
                return (int)EStatusInformation.SERIALREADWRITEFAILED;

            int ret = (int)EStatusInformation.SERIALREADWRITEFAILED;
            try
            {
                // The second byte of a command holds its full length, so only that many bytes are
                // sent. For example, a command whose second byte is 5 sends its first 5 bytes. A
                // command that is too short for that length throws, and the exception is turned
                // into SERIALREADWRITEFAILED.
                var dataOnByte = new byte[command[1]];
                Array.Copy(command, dataOnByte, dataOnByte.Length);
               ret = _serializeHandler.CoinesWriteInterface(CoinesCommIntf.PbCoinesCommIntfBle, dataOnByte, dataOnByte[1]) == (int)EStatusInformation.SUCCESS ? (int)EStatusInformation.SUCCESS : (int)EStatusInformation.SERIALREADWRITEFAILED;
            }
            catch
            {
                ret = (int)EStatusInformation.SERIALREADWRITEFAILED;
            }
            return ret;
        }

        // Data Receiving
        public void ReadCoinesIntfData()
        {
            try
            {
                while (_threadStartStatus)
                {
                    int _noOfBytesToStorePacketLength = 2;
                    byte[] buffer = new byte[_noOfBytesToStorePacketLength];

                    // Reads the two-byte header: an interface id, then the packet length. The rest
                    // of the packet is read only when the returned response is greater than 1.
                    if (ReadCoinesInterfaceData(2, ref buffer) > 1)
                    {
                        if ((buffer[0] == (byte)EHostInterface.USB_HOST_INTERFACE || buffer[0] == (byte)EHostInterface.SERIAL_HOST_INTERFACE || buffer[0] == (byte)EHostInterface.BLE_HOST_INTERFACE))
                        {
                            _noOfBytesInOnePacket = buffer[1];

                            var bufferData = new byte[_noOfBytesInOnePacket];
                            // A length byte of 0 or 1 is shorter than the header, so that packet
                            // is skipped.
                            if (bufferData.Length >= buffer.Length)
                            {
                                buffer.CopyTo(bufferData, 0);
                                // Fills the rest of the packet after the header. For a length of
                                // 6, it reads 4 bytes into indices 2 to 5.
                                ReadCoinesInterfaceData(_noOfBytesInOnePacket, ref bufferData, _noOfBytesToStorePacketLength);

                                // A packet is passed on only if its last byte is 0x0a. Other
                                // packets are dropped without notice.
                                if (bufferData[_noOfBytesInOnePacket - 1] == 0x0a)
                                {
                                    ReceivedPacket?.Invoke(bufferData, ECommunicationChannel.BLUETOOTH);
                                    ReceivedComplete?.Invoke(1);
                                }
                            }
                        }
                    }
                }
            }

            catch (Exception ex)
            {
                // Any exception ends the loop, so nothing more is received until the thread is
                // started again.
                BSTTraceLog.WriteLine("Development Desktop-Bluetooth- Exception on PortListener(): " + ex.Message);
            }
        }

        /// <summary>
        /// Requests len minus offset bytes and copies them into readArray from offset onward. It
        /// returns 0 and leaves the array unchanged when the flag is cleared or no data comes back.
        /// </summary>
        private int ReadCoinesInterfaceData(int len, ref byte[] readArray, int offset = 0)
        {
            if (_threadStartStatus)
            {
                var readData = _serializeHandler.CoinesReadInterface(CoinesCommIntf.PbCoinesCommIntfBle, len - offset);
                
                if (readData != null)
                {
                    for (int index = 0; index < readData.RegisterData.Count; index++)
                    {
                        readArray[index + offset] = (byte)readData.RegisterData[index];
                    }
                    return (int)readData.ApiResponse;
                }
            }
            return (int)EStatusInformation.SUCCESS;
        }

        //close Port
        public void CloseBleCommunication()
        {
            // The flag is cleared before the abort so the loop and TransmitData stop using the
            // interface before it is closed.
            _threadStartStatus = false;
            _listenSerialPort?.Abort();
            _serializeHandler?.CloseCommInterface(CoinesCommIntf.PbCoinesCommIntfBle);
        }
    }
}
