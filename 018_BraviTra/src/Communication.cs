/*
 * Routes command packets to a board and response packets back over one of three transports: USB,
 * serial or Bluetooth. Each Initialisation overload first tears down any open transport with
 * Dispose and empties DataBuffer. It then opens the requested transport, and only on success
 * records it as the active channel and sets the serializer's interface. Every incoming packet from
 * any transport passes through ReceivedPacket, which traces it and stores it in DataBuffer; the
 * transport's count callback then raises Dataready so consumers can read the buffer. TransmitData
 * picks the transport from activechannel and sends nothing once OnBoardAddandRemoval has reported
 * a removal. EnableTrace opens or closes the temp log file that TraceLogData writes to.
 */
using VelviRex;
using SensorSerializerManager;
using System;
using System.IO;

namespace BraviTra
{
    public class Communication
    {
        public delegate void PNPNotification(bool notification);

        public delegate void DataReceived(int noofdatatoread);

        public event PNPNotification Notify;

        public event DataReceived Dataready;

        /// <summary>
        /// Capacity counts packets, not bytes, because each buffer element is one whole packet
        /// array.
        /// </summary>
        private const int RINGBUFFERSIZE = 1023;

        /// <summary>
        /// Shared sink for all three transports; Initialisation clears it so packets from a
        /// previous session are not read after switching channel.
        /// </summary>
        public RingBuffer<byte[]> DataBuffer = new RingBuffer<byte[]>(RINGBUFFERSIZE);

        public USB objUSB;
        private Serial objSerial;
        private BraviTra.Classes.BleCommunication _objBle;

        /// <summary>
        /// TransmitData treats any value other than USB or BLUETOOTH as serial.
        /// </summary>
        private ECommunicationChannel activechannel = ECommunicationChannel.USB;

        StreamWriter _traceLogFileHandler;

        /// <summary>
        /// Maps the command id byte of a sent or received command packet to a label for the trace
        /// log; a key missing here makes TraceLogData close the log file.
        /// </summary>
        System.Collections.Generic.Dictionary<int, string> _feature = new System.Collections.Generic.Dictionary<int, string>() {
                {1, "VDD"},
                {2, "VDD_IO"},
                {3, "ASW"},
                {4, "IODIR"},
                {5, "IO"},
                {6, "SPI_Mode"},
                {7, "SPI_Length"},
                {8, "SPI_Speed"},
                {9, "I2C_Speed"},
                {10, "SPI_CS"},
                {11, "LED"},
                {12, "LCD_Cursor"},
                {13, "LCD_wtitestring"},
                {14, "LCD_Clear"},
                {15, "I2C_W/R"},
                {16, "SPI_W/R"},
                {17, "Interface"},
                {18, "Sensor_SPI_config"},
                {19, "Sensor_I2C_config"},
                {20, "SB_vdd/vddio_config"},
                {21, "multi_io_config"},
                {22, "R/W"},
                {23, "LCD_write"},
                {24, "Board_mode"},
                {25, "SPI_config"},
                {26, "Delay"},
                {27, "SID"},
                {28, "HWID"},
                {29, "SWID"},
                {30, "Get_BoardType"},
                {32, "ADC"},
                {34, "W/R"},
                {35, "Command_stack_read"},
                {40, "3rd_party_write"},
                {41, "Time_stamp"},
                {42, "LED_Group"},
                {45, "ADC_Config"},
                {46, "ADC_Data"},
                {47, "Change_freq"},
                {48, "App_jump"},
                {49, "Invoke_boot"},
                {50, "R/W_shuttle_eeprom"},
                {51, "R/W_16bit_SPI"},
                {31, "Board_Info"}
                };


        /// <summary>
        /// Labels for sent packets whose type byte (index 2) is neither 1 nor 2, keyed by that
        /// byte.
        /// </summary>
        System.Collections.Generic.Dictionary<byte, string> _featureStreaming = new System.Collections.Generic.Dictionary<byte, string>() {
                {3, "SDSCommon"},
                {4, "SDSSensor/SDSPluginAlgoComman/SDSPressureSensor"},
                {5, "SDSPluginAlogPressSensor/SDSPluginAlogSensor"},
                {6, "StartStopStreamingData"},
                {7, "FIFOSetting"},
                {8, "StartStopFIFO"},
                {9, "SynctreamingSettings"},
                {10, "StartStopSync"},
                {11, "PrePostStreamOperation"},
                {12, "AlgoAxisDetails"},
                {14, "SyncChunkDSS" },
                {15, "SDSSensor" }
                };

        /// <summary>
        /// Labels for received packets whose byte at index 4 is neither 65 nor 66, keyed by that
        /// byte.
        /// </summary>
        System.Collections.Generic.Dictionary<byte, string> _featureStreamingResponse = new System.Collections.Generic.Dictionary<byte, string>() {
                {67, "SDSCommon"},
                {68, "SDSSensor/SDSPluginAlgoComman/SDSPressureSensor"},
                {69, "SDSPluginAlogPressSensor/SDSPluginAlogSensor"},
                {70, "StartStopStreamingData"},
                {71, "FIFOSetting"},
                {72, "StartStopFIFO"},
                {73, "SyncStreamingSettings"},
                {74, "StartStopSync"},
                {75, "PrePostStreamOperation"},
                {76, "AlgoAxisDetails"},
                {78, "SyncChunkDSS" },
                {79, "SDSSensor" },

                {135, "PollStreamingResponse" },
                {134, "PollStreamingResponse" },
                {138, "IntStreamingResponse" },
                {154, "PollStreamingResponse" },
                {155, "IntStreamingResponse" },


                };


        /// <summary>
        /// The USB object and its three subscriptions are made once here; Dispose releases only its
        /// driver resources and keeps the object, so USB can be reinitialised without
        /// re-subscribing.
        /// </summary>
        public Communication()
        {
            objUSB = new USB();
            objUSB.PNPNotification += OnBoardAddandRemoval;
            objUSB.DataReceived += OnUSBDataReceived;
            objUSB.ReceivedPacket += ReceivedPacket;
        }

        public ECommunicationChannel Activechannel
        {
            get { return activechannel; }
            set { activechannel = value; }
        }

        private bool _boardDisconnected = false;

        /// <summary>
        /// Returns the USB driver's result; on failure Activechannel keeps its old value.
        /// </summary>
        public int Initialisation(ECommunicationChannel channel)
        {
            int ret = 0;
            // Clearing the flag lets TransmitData send again after an earlier removal was
            // reported.
            _boardDisconnected = false;

            if (channel == ECommunicationChannel.USB)
            {
                // Closing whatever was open, including serial or Bluetooth, keeps a single
                // transport live before the buffer is emptied.
                Dispose();
                DataBuffer.M_ClearBuffer();
                ret = objUSB.USBInitialisation();

                if (ret == CoinesAPIErrorCodes.COINES_SUCCESS)
                {
                    Activechannel = ECommunicationChannel.USB;
                    SerializerUtility.CommunicationInterface = CoinesCommIntf.PbCoinesCommIntfUsb;
                }
            }
            return ret;
        }



        /// <summary>
        /// This function is to receive if we recieve the packet via the USB or Bluetooth.
        /// </summary>
        /// <param name="onePacketData"></param>
        /// <param name="datatSource"></param>
        private void ReceivedPacket(byte[] onePacketData, ECommunicationChannel datatSource)
        {
            // The packet is traced before buffering, with the received flag set so the log uses
            // the response layout.
            TraceLogData(onePacketData, datatSource, true);
            DataBuffer.M_WriteOneSample(onePacketData);
        }


        /// <summary>
        /// Builds a fresh Serial object each call and subscribes its handlers before
        /// SerialInitialisation, because that call starts the listener thread, which may raise
        /// events at once.
        /// </summary>
        public byte Initialisation(ECommunicationChannel channel, string serialportnumber)
        {
            byte ret = 0;
            _boardDisconnected = false;
            if (channel == ECommunicationChannel.SERIAL)
            {
                Dispose();
                objSerial = new Serial();
                objSerial.ReceiveComplete += objSerial_ReceiveComplete;
                objSerial.DisconnectedEvent += objSerial_DisconnectedEvent;
                objSerial.ReceivedPacket += ReceivedPacket;
                DataBuffer.M_ClearBuffer();
                ret = objSerial.SerialInitialisation(serialportnumber);

                if (ret == CoinesAPIErrorCodes.COINES_SUCCESS)
                {
                    Activechannel = ECommunicationChannel.SERIAL;
                    // The port name is stored only after a successful open, so it names the port
                    // actually in use.
                    ActiveCOMPortNumber = serialportnumber;
                    SerializerUtility.CommunicationInterface = CoinesCommIntf.PbCoinesCommIntfUsb;
                }
            }
            return ret;
        }
        private string activeCOMPortNumber = null;

        public string ActiveCOMPortNumber
        {
            get { return activeCOMPortNumber; }
            set { activeCOMPortNumber = value; }
        }

        /// <summary>
        /// Bluetooth callbacks are assigned as delegates rather than events, reusing the serial
        /// completion and disconnect handlers so both transports end the same way.
        /// </summary>
        public byte Initialisation(ECommunicationChannel channel, string bledeviceAddress, string bleDeviceId)
        {
            byte ret = 0;
            _boardDisconnected = false;
            if (channel == ECommunicationChannel.BLUETOOTH)
            {
                Dispose();
                _objBle = new BraviTra.Classes.BleCommunication();
                _objBle.ReceivedComplete = new Action<int>(objSerial_ReceiveComplete);
                _objBle.ReceivedPacket = new Action<byte[], ECommunicationChannel>(ReceivedPacket);
                _objBle.DisConnectBle = new Action(objSerial_DisconnectedEvent);
                DataBuffer.M_ClearBuffer();

                ret = _objBle.OpenBleCommunication(bledeviceAddress, bleDeviceId);
                if (ret == CoinesAPIErrorCodes.COINES_SUCCESS)
                {
                    Activechannel = ECommunicationChannel.BLUETOOTH;
                    SerializerUtility.CommunicationInterface = CoinesCommIntf.PbCoinesCommIntfBle;
                }
            }
            return ret;
        }

        /// <summary>
        /// Serial raises this once per complete packet with a count of 1.
        /// </summary>
        private void objSerial_ReceiveComplete(int packetesToRead)
        {
            Dataready(packetesToRead);
        }

        /// <summary>
        /// On transport loss, shows a modal error, which blocks the calling thread until dismissed,
        /// reports removal to subscribers and releases the transports. It then ends the current
        /// process; any exception from Kill is ignored.
        /// </summary>
        private void objSerial_DisconnectedEvent()
        {
            System.Windows.Forms.MessageBox.Show("Communication interrupted. Please restart the application.", "Development Desktop", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            OnBoardAddandRemoval(false);
            Dispose();

            System.Diagnostics.Process id = new System.Diagnostics.Process();
            id = System.Diagnostics.Process.GetCurrentProcess();
            try
            {
                id.Kill();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Returns 0 without sending when a removal was reported or when the serial or Bluetooth
        /// object is null. Otherwise returns the transport's code, and traces the packet only when
        /// that code is success.
        /// </summary>
        public int TransmitData(byte[] data)
        {
            int ret = 0;

            if(_boardDisconnected)
            {
                return ret;
            }

            if (activechannel == ECommunicationChannel.USB)
            {
                ret = objUSB.TransmitData(data);
                if (ret == CoinesAPIErrorCodes.COINES_SUCCESS)
                {
                    TraceLogData(data, ECommunicationChannel.USB);
                }
                else
                {
                    BSTTraceLog.WriteLine("Failed to transmit data using USB. Error code : " + ret.ToString() + "Data tried to transfer " + data.ToString());
                }
            }
            else if (activechannel == ECommunicationChannel.BLUETOOTH)
            {
                if (_objBle != null)
                {
                    ret = _objBle.TransmitData(data);
                    if (ret == CoinesAPIErrorCodes.COINES_SUCCESS)
                    {
                        TraceLogData(data, ECommunicationChannel.BLUETOOTH);
                    }
                    else
                    {
                        BSTTraceLog.WriteLine("Failed to transmit data using Bluetooth. Error code : " + ret.ToString() + "Data tried to transfer " + data.ToString());
                    }
                }

            }
            else
            {
                if (objSerial != null)
                {
                    ret = objSerial.TransmitData(data);
                    if (ret == CoinesAPIErrorCodes.COINES_SUCCESS)
                    {
                        TraceLogData(data, ECommunicationChannel.SERIAL);
                    }
                    else
                    {
                        BSTTraceLog.WriteLine("Failed to transmit data using Serial. Error code : " + ret.ToString() + "Data tried to transfer " + data.ToString());
                    }
                }
            }

            return ret;
        }

        /// <summary>
        /// Serial and Bluetooth objects are nulled so TransmitData's null checks skip them; objUSB
        /// is kept because its event subscriptions come from the constructor.
        /// </summary>
        public void Dispose()
        {
            if (objUSB != null)
                objUSB.DisposeUSBResources();
            if (objSerial != null)
            {
                objSerial.DisposeSerialResources();
                objSerial = null;
            }

            if (_objBle != null)
            {
                _objBle.CloseBleCommunication();
                _objBle = null;
            }

        }


        /// <summary>
        /// Leaves Activechannel unchanged, so later transmits on Bluetooth find a null object and
        /// return 0.
        /// </summary>
        public void CloseBleCommunication()
        {
            if (_objBle != null)
            {
                _objBle.CloseBleCommunication();
                _objBle = null;
            }
        }

        /// <summary>
        /// USB reports how many non-empty packets one read completion delivered.
        /// </summary>
        private void OnUSBDataReceived(int noofpacketsready)
        {
            Dataready(noofpacketsready);
        }

        /// <summary>
        /// The flag set here gates TransmitData; false (removed) blocks sending until a connect
        /// notification or a new Initialisation clears it.
        /// </summary>
        public void OnBoardAddandRemoval(bool connectionstatus)
        {
            _boardDisconnected = !connectionstatus;
            if (Notify != null)
                Notify(connectionstatus);
        }

        public string[] GetSerialPorts()
        {
            return Serial.AvaliablePortsName();
        }

        /// <summary>
        /// When true, trace lines include a label looked up from the feature tables; when false,
        /// they hold only time, source, direction and hex.
        /// </summary>
        public bool TraceLog { get; set; }


        /// <summary>
        /// The getter reports whether a log file is open, not the last value set, so a failed file
        /// creation reads back as false while serializer logging stays on.
        /// </summary>
        public bool EnableTrace
        {
            get { if (_traceLogFileHandler == null) return false; else return true; }
            set
            {
                if (value)
                {
                    // To make the serializer print the hex log.

                    SerializerUtility.isLogNeeded = true;

                    if (_traceLogFileHandler == null)
                    {
                        try
                        {
                            // The file-time stamp gives each enable a new file in the temp folder.
                            string fileName = Path.GetTempPath() + "DDCommandLog" + System.DateTime.Now.ToFileTime().ToString() + ".txt";
                            _traceLogFileHandler = new StreamWriter(File.Open(fileName, FileMode.Create, FileAccess.Write, FileShare.Read));
                            // AutoFlush puts each line on disk immediately, and FileShare.Read
                            // lets other readers open the file while it is written.
                            _traceLogFileHandler.AutoFlush = true;
                        }
                        catch (Exception ex)
                        {
                            BSTTraceLog.WriteLine("Error on creating USB log file: " + ex.Message);
                            _traceLogFileHandler = null;
                        }
                    }
                }
                else
                {
                    // Disabling closes and forgets the writer, so the next enable creates a new
                    // file.
                    if (_traceLogFileHandler != null)
                    {
                        _traceLogFileHandler.Close();
                        _traceLogFileHandler = null;
                    }

                    SerializerUtility.isLogNeeded = false;
                    SerializerUtility.IsFirstTime = true;
                }
            }
        }

        /// <summary>
        /// Byte 1 of every packet is taken as its length and limits the hex dump. For example, a
        /// sent packet AA 04 01 1C has type byte 1, so the label is _feature[28], "HWID", and the
        /// dump is "AA-04-01-1C".
        /// </summary>
        private void TraceLogData(byte[] data, ECommunicationChannel datatSource,bool isReceivedData=false)
        {
            if (_traceLogFileHandler == null)
                return;

            string transationType = isReceivedData? " R ":" S ";
            // Source label is USB or SER, and BLE for any other channel.
            string datSrcTemp = datatSource == ECommunicationChannel.SERIAL ? "SER":"BLE";
            string dataSrc = datatSource == ECommunicationChannel.USB ? "USB" : datSrcTemp;

            try
            {
                if (TraceLog)
                {
                    if (!isReceivedData)
                    {
                        // Sent packets of type 1 or 2 carry the command id at index 3; other types
                        // are labelled by the type byte itself.
                        if (data[2] == 1 || data[2] == 2)
                            _traceLogFileHandler.WriteLine("{0} " + dataSrc + " " + _feature[data[3]] + transationType + "{1}", System.DateTime.Now.ToString("H:mm:ss.fff"), BitConverter.ToString(data, 0, data[1]));
                        else
                            _traceLogFileHandler.WriteLine("{0} " + dataSrc + " " + _featureStreaming[data[2]] + transationType + "{1}", System.DateTime.Now.ToString("H:mm:ss.fff"), BitConverter.ToString(data, 0, data[1]));
                    }
                    else
                    {
                        // Responses of type 65 or 66 carry the command id at index 5; other types
                        // are labelled from the response table by index 4.
                        if (data[4] == 65 || data[4] == 66)
                            _traceLogFileHandler.WriteLine("{0} " + dataSrc + " " + _feature[data[5]] + transationType + "{1}", System.DateTime.Now.ToString("H:mm:ss.fff"), BitConverter.ToString(data, 0, data[1]));
                        else
                            _traceLogFileHandler.WriteLine("{0} " + dataSrc + " " + _featureStreamingResponse[data[4]] + transationType + "{1}", System.DateTime.Now.ToString("H:mm:ss.fff"), BitConverter.ToString(data, 0, data[1]));
                    }
                }
                else
                    _traceLogFileHandler.WriteLine("{0} " + dataSrc + transationType + "{1}", System.DateTime.Now.ToString("H:mm:ss.fff"), BitConverter.ToString(data, 0, data[1]));
            }
            catch(ObjectDisposedException ex)
            {
                // The writer was already closed, so only the reference is dropped.
                _traceLogFileHandler = null;
                BSTTraceLog.WriteLine("Error on logging command: " + ex.Message);
            }
            catch(Exception ex)
            {
                // Any other failure, such as a missing table key or a length byte beyond the
                // array, closes the file and stops tracing, so EnableTrace then reads false.
                _traceLogFileHandler.Close();
                _traceLogFileHandler = null;
                BSTTraceLog.WriteLine("Error on logging command: " + ex.Message);
                BSTTraceLog.WriteLine("Closed the log file.");
            }
        }
    }
}
