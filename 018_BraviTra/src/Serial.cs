using System;
using System.IO.Ports;
using System.Threading;
using VelviRex;

namespace BraviTra
{
    /// <summary>
    /// Serial port link at 115200 baud, 8 data bits, one stop bit. A background thread cuts the
    /// byte stream into packets and raises ReceivedPacket for each.
    /// </summary>
    public class Serial
    {
        private SerialPort objSerial;
        private Thread listenSerialPort;
        private Parity parity;
        /// <summary>
        /// parity is never assigned, so it keeps the default Parity value, which is None.
        /// </summary>
        private StopBits stopBits = StopBits.One;
        private const int BAUDRATE = 115200;
        private const int PACKETSIZE = 64;
        private const int READBUFFERSIZE = 4096;
        private const int DATABITS = 8;

        public delegate void SerialDelegate(int packetesToRead);
        public event SerialDelegate ReceiveComplete;

        public delegate void Disconnected();
        public event Disconnected DisconnectedEvent;

        public delegate void ReceivedData(byte[] data, ECommunicationChannel datatSource);
        public event ReceivedData ReceivedPacket;

        private int number_of_bytes_in_one_packet;
        private bool threadStartstatus = true;

        /// <summary>
        /// This function initialize the serial port communication with the provided serial port number.
        /// </summary>
        /// <param name="portNumber"></param>
        /// <returns></returns>
        public byte SerialInitialisation(string portNumber)
        {
            // Stays at an error code until both the port opens and the listener thread starts.
            byte ret = 143; //initialized with an error value
            ret = PortOpen(portNumber);
            if (ret == CoinesAPIErrorCodes.COINES_SUCCESS)
            {
                // Must be set before the thread starts; DisposeSerialResources clears it, and the
                // listener loop exits when it is false.
                threadStartstatus = true;
                ret = ReadingSetup();
            }
            return ret;
        }


        /// <summary>
        /// This function transmits data on the serial port which got connected.
        /// </summary>
        /// <param name="command"></param>
        /// <returns></returns>
        public int TransmitData(byte[] command)
        {
            int ret;
            try
            {
                // Byte 1 of the command is its total length, so only that many bytes are written,
                // for example 10 of a 64-byte buffer when command[1] is 10.
                objSerial.Write(command, 0, command[1]);
                ret = CoinesAPIErrorCodes.COINES_SUCCESS;
            }
            catch
            {
                // Any write failure, including the 500 ms timeout, returns 140.
                ret = 140;
            }
            return ret;
        }


        /// <summary>
        /// This function Dispose the Serial Port and its resources used behind
        /// </summary>
        /// <returns></returns>
        public byte DisposeSerialResources()
        {
            byte ret;
            try
            {
                // Stops the listener loop before the port is closed, so the loop ends instead of
                // reading a closed port.
                threadStartstatus = false;
                if (objSerial != null)
                {
                    // Dropping DTR before closing tells the board the host is gone, mirroring DTR
                    // being raised after open.
                    objSerial.DtrEnable = false;
                    objSerial.Close();
                    objSerial = null;
                    if (listenSerialPort != null)
                        listenSerialPort.Abort();
                }
                // Gives the listener thread and the driver time to settle before a new port can be
                // opened.
                Thread.Sleep(200);
                ret = CoinesAPIErrorCodes.COINES_SUCCESS;
            }
            catch
            {
                ret = 142;
            }
            return ret;
        }


        /// <summary>
        /// This function opens the port with the baudrate, paritybit,databits and stopbit bits.
        /// </summary>
        /// <param name="portNumber"></param>
        /// <returns></returns>
        private byte PortOpen(string portNumber)
        {
            byte ret = 143; //Initialized with an error value.
            try
            {
                // WriteTimeout keeps TransmitData from blocking forever if the board stops
                // reading.
                objSerial = new SerialPort(portNumber, BAUDRATE, parity, DATABITS, stopBits);
                objSerial.WriteTimeout = 500;
                objSerial.Open();
                objSerial.DtrEnable = true;
                // Waits after raising DTR so the board is ready before the first command is sent.
                Thread.Sleep(200);
                if (objSerial.IsOpen)
                {
                    ret = CoinesAPIErrorCodes.COINES_SUCCESS;
                }
                else
                {
                    ret = 145;
                }
            }
            catch (InvalidOperationException)
            {
                // 144 means the port exists but could not be taken, such as when it is already
                // open; 143 covers any other failure, and 145 means it did not report open.
                ret = 144;
            }
            catch (UnauthorizedAccessException)
            {
                ret = 144;
            }
            catch (Exception)
            {
                ret = 143;
            }
            return ret;
        }

        /// <summary>
        /// Creates and starts the thread which lists on the port for any incoming data.
        /// </summary>
        /// <returns></returns>
        private byte ReadingSetup()
        {
            byte ret = 139; //initialized with an error value.
            listenSerialPort = new Thread(new ThreadStart(PortListener));
            try
            {
                // Highest priority so packets are read quickly; the loop polls without sleeping.
                listenSerialPort.Priority = ThreadPriority.Highest;
                listenSerialPort.Name = "SerialPortReceiveThread";
                listenSerialPort.Start();
                ret = CoinesAPIErrorCodes.COINES_SUCCESS;
            }
            catch
            {
                ret = 139;
            }
            return ret;
        }

        /// <summary>
        /// This function returns the list of the available ports
        /// </summary>
        /// <returns></returns>
        public static string[] AvaliablePortsName()
        {
            string[] _ret;
            _ret = SerialPort.GetPortNames();
            return _ret;

        }


        /// <summary>
        /// This is a thread function invokes the ReceiveComplete if there are any response
        /// data out from the board.
        /// </summary>
        public void PortListener()
        {

            try
            {
                // Polls continuously. A packet starts with 170, 171 or 172, then a length byte
                // that counts the whole packet, and must end with byte 10; a packet not ending in
                // 10 is read and discarded.
                while (threadStartstatus)
                {
                    if (objSerial != null)
                    {
                        int bytesToRead = objSerial.BytesToRead;
                        if (bytesToRead >= 1)
                        {
                            byte[] data = new byte[2];
                            // Bytes that are not a start value are read one at a time and dropped,
                            // which resynchronises on the next header.
                            objSerial.Read(data, 0, 1);

                            /* Reading the first two bytes to get the header packet. The header will have the success and the number of
                             * bytes to read. */
                            if (data[0] == 170 || data[0] == 171 || data[0] == 172)
                            {
                                objSerial.Read(data, 1, 1);
                                number_of_bytes_in_one_packet = data[1];
                                // bytesToRead was sampled before the two header bytes were read,
                                // so this compares against a stale count.
                                if (number_of_bytes_in_one_packet > bytesToRead) //Condition to check wheather entire packet is received.
                                {
                                    bytesToRead = objSerial.BytesToRead;
                                    // Busy-waits until the rest of the packet, length minus the
                                    // two header bytes, is in the driver buffer. It gives up after
                                    // the port timeout, so a truncated packet is dropped.
                                    var waitStart = System.Diagnostics.Stopwatch.StartNew();
                                    while (bytesToRead < number_of_bytes_in_one_packet - 2)
                                    {
                                        if (!threadStartstatus || waitStart.ElapsedMilliseconds > objSerial.WriteTimeout)
                                            break;
                                        bytesToRead = objSerial.BytesToRead;
                                    }


                                    byte[] data1 = new byte[number_of_bytes_in_one_packet];
                                    // Lengths 0 and 1 are smaller than the header and are skipped.
                                    if (data1.Length >= data.Length && bytesToRead >= number_of_bytes_in_one_packet - 2)
                                    {
                                        data.CopyTo(data1, 0);
                                        objSerial.Read(data1, 2, number_of_bytes_in_one_packet - 2);
                                        if (data1[number_of_bytes_in_one_packet - 1] == 10)
                                        {
                                            ReceivedPacket(data1, ECommunicationChannel.SERIAL);
                                            ReceiveComplete(1);
                                        }
                                    }
                                }
                                else if (number_of_bytes_in_one_packet <= bytesToRead)
                                {

                                    byte[] data1 = new byte[number_of_bytes_in_one_packet];
                                    if (data1.Length >= data.Length)
                                    {
                                        data.CopyTo(data1, 0);
                                        objSerial.Read(data1, 2, number_of_bytes_in_one_packet - 2);
                                        if (data1[number_of_bytes_in_one_packet - 1] == 10)
                                        {
                                            ReceivedPacket(data1, ECommunicationChannel.SERIAL);
                                            ReceiveComplete(1);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                if (objSerial != null)
                {
                    DisconnectedEvent();
                }
                BSTTraceLog.WriteLine("Development Desktop-Serial- Exception on PortListener(): " + ex.Message);
            }
        }

    }
}
