/*
 * Drives a board through a USB driver COM interface that uses three handler objects: one that
 * enumerates and configures the device, one bound to the read endpoint, and one bound to the write
 * endpoint. USBInitialisation enumerates devices and tries each index until one configures, then
 * calls EventRegistration, binds both endpoints and starts reading and writing, in that order. A
 * read completion splits the driver buffer into fixed 64-byte slots, passes each non-empty one to
 * ReceivedPacket and then reports the count through DataReceived. TransmitData blocks until the
 * write-status callback signals, or one second passes. The field driverstatus receives the result
 * of every driver call and holds whichever call wrote it last.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using USBIOCOMLib;
using VelviRex;

namespace BraviTra
{
    public partial class USB
    {
        /// <summary>
        /// Byte size of the buffer the configuration descriptor is read into.
        /// </summary>
        private const int CONFIGSIZE = 67;
        /// <summary>
        /// In a standard USB configuration descriptor, byte 4 holds the interface count.
        /// </summary>
        private const int NUMBEROFINTERFACEINDEX = 4;
        private const int USERID = 314228276;
        /// <summary>
        /// 4096 bytes is 64 slots of 64 bytes, matching USBREADCOMPLETECOUNT times PACKETSIZE,
        /// which is how OnUSBReadComplete slices one read.
        /// </summary>
        private const int READBUFFERSIZE = 4096;
        private const int WRITEBUFFERSIZE = 64;
        /// <summary>
        /// Default read endpoint; EndPointInitialisation picks 0x81 or 0x82 from the device's
        /// string descriptor.
        /// </summary>
        private byte ReadEndPointAddress = 0x82;
        private const int PACKETSIZE = 64;
        private const int USBREADCOMPLETECOUNT = 64;
        /// <summary>
        /// MAXBUFFER and MAXERRORCOUNT are passed unchanged to both StartWriting and StartReading.
        /// </summary>
        private const int MAXBUFFER = 5;
        private const int MAXERRORCOUNT = 5;
        private const int WRITEENDPOINTADDRESS = 2;
        /// <summary>
        /// -1 means no device is selected; it is set to the configured index on success and reset
        /// on removal.
        /// </summary>
        private int _deviceID = -1;

        /// <summary>
        /// One object handles open, configure and unconfigure; the other two each open the same
        /// device and bind one endpoint.
        /// </summary>
        private USBIOInterface writehanlder, readhandler, inithandler;

        /// <summary>
        /// Shared out-parameter of every driver call; TransmitData and the dispose helpers return
        /// whatever value it holds.
        /// </summary>
        int driverstatus = 0;


        /// <summary>
        /// Count from the latest enumeration, done in USBInitialisation or
        /// GetNumberOfBoardsConnected.
        /// </summary>
        public int NumberOfBoards
        {
            get { return numberofboards; }
        }

        private int numberofboards;
        /// <summary>
        /// Reset before each write and set by OnWriteStatusAvaliable; it stays null until
        /// initialisation gets past endpoint binding, and until then TransmitData does not wait.
        /// </summary>
        private ManualResetEvent waitingforwritestatusavaliable;


        private string usbdriverid = "{325ddf96-938c-11d3-9e34-0080c82727f4}";

        public delegate void Notification(bool connectionstatus);
        public event Notification PNPNotification;
        private bool _boardDisconnecting = false;
        public delegate void ReceivedData(byte[] data, ECommunicationChannel datatSource);
        public event ReceivedData ReceivedPacket;

        private string _vidNUWA = "108C";
        public string VIDNUWA
        {
            get
            {
                return _vidNUWA;
            }
        }

        private string _pidNUWA = "AB3D";
        public string PIDNUWA
        {
            get
            {
                return _pidNUWA;
            }
        }

        private string _pidAPP31 = "AB39";
        public string PIDAPP31
        {
            get
            {
                return _pidAPP31;
            }
        }

        public USB()
        {

        }

        public delegate void USBDataReady(int noofpacketsready);
        public event USBDataReady DataReceived;



        /// <summary>
        /// First time initialisation for the USB communication. Open the USB port and bind the end point and sets up the read and write to the board.
        /// </summary>
        /// <returns></returns>
        public int USBInitialisation()
        {
            // Rebuilding the handlers replaces any trio left from an earlier session.
            _boardDisconnecting = false;
            int Ret = 0;
            AssignHandlers();    //Assigns the COM object for USBIO dll
            inithandler.EnumerateDevices(usbdriverid, out numberofboards);
            // Only zero boards ends early with 129; with several boards the loop below tries each
            // index in turn.
            if (numberofboards != 1)
            {
                if (numberofboards < 1)
                {
                    return 129;
                }
            }

            /* The below code is executed to check the _deviceID when more than one device is connected. Based on the first response the device can be connected  */
            for (int i = 0; i < numberofboards; i++)
            {
                // For example, with two boards where index 0 fails to open, new handlers are built
                // and index 1 is tried; if it configures, _deviceID becomes 1 and the loop stops.
                Ret = 0;
                BSTTraceLog.WriteLine("Development Desktop-USB- Connecting to device with device ID:" + i.ToString());

                Ret = USBConfiguration(i);
                if (Ret == CoinesAPIErrorCodes.COINES_SUCCESS)
                {
                    BSTTraceLog.WriteLine("Development Desktop-USB- Connected to device with device ID:" + i.ToString());
                    _deviceID = i;
                    EventRegistration();

                    break;
                }
                else
                {
                    // The failed attempt has already closed its device, so a fresh trio is made
                    // for the next index.
                    AssignHandlers();
                }

            }

            // If every index failed, Ret holds the last index's failure code.
            if (Ret != CoinesAPIErrorCodes.COINES_SUCCESS)
                return Ret;
            // Endpoints must be bound before reading and writing can start.
            Ret = EndPointInitialisation();
            if (Ret != CoinesAPIErrorCodes.COINES_SUCCESS)
                return Ret;
            Ret = WriteandReadSetup();
            // The event is created even when WriteandReadSetup fails, and it is created fresh on
            // each initialisation.
            waitingforwritestatusavaliable = new ManualResetEvent(false);
            return Ret;

        }


        /// <summary>
        /// Transmit Data using the USB to board.
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public int TransmitData(byte[] data)
        {
            // The driver takes an Array by reference, so the byte[] is passed as Array.
            Array buffertowrite = data;
            try
            {

                if (waitingforwritestatusavaliable != null)
                {
                    // Resetting first stops a signal left by an earlier write from releasing this
                    // wait early.
                    waitingforwritestatusavaliable.Reset();
                }
                if (writehanlder != null)
                {
                    writehanlder.WriteData(ref buffertowrite, USERID, out driverstatus);
                    if (waitingforwritestatusavaliable != null)
                    {
                        // The wait result is not checked, so a write that times out after 1000 ms
                        // still returns the driver status.
                        waitingforwritestatusavaliable.WaitOne(1000);
                    }
                }
            }
            catch (Exception)
            {

            }
            return driverstatus;

        }

        /// <summary>
        /// Release all the resources.
        /// Unbind the endpoint, Unconfigure, close device etc.
        /// </summary>
        /// <returns></returns>
        public byte DisposeUSBResources()
        {
            // Releases write, then read, then init. A failure at any step skips the rest,
            // unregisters events, nulls all three handlers and returns 137; on success the same
            // cleanup runs. Either way TransmitData then finds a null write handler and sends
            // nothing.
            if (DisposeWriteHandler() != 0)
            {
                EventUnRegister();
                AssignNullReference();
                return 137;
            }

            if (DisposeReadHandler() != 0)
            {
                EventUnRegister();
                AssignNullReference();
                return 137;
            }

            if (DisposeInitHandler() != 0)
            {
                EventUnRegister();
                AssignNullReference();
                return 137;
            }
            EventUnRegister();
            AssignNullReference();
            return CoinesAPIErrorCodes.COINES_SUCCESS;
        }

        /// <summary>
        /// Initialisation the ojects for USBIO COM object (DLL).
        /// </summary>
        private void AssignHandlers()
        {
            // Events are unregistered only when all three handlers exist; a partial set is simply
            // overwritten.
            if (writehanlder != null && readhandler != null && inithandler != null)      //This will allow to release the events and set the object to null.
            {
                EventUnRegister();
                AssignNullReference();
            }
            writehanlder = new USBIOInterface();
            readhandler = new USBIOInterface();
            inithandler = new USBIOInterface();

        }

        /// <summary>
        /// Opens the device at boardIndex, reads its configuration descriptor, adds each interface
        /// with a 4096-byte buffer and sets the configuration. Each failure closes the device and
        /// returns the driver code.
        /// </summary>
        private int USBConfiguration(int boardIndex)
        {
            Array configDesc = Array.CreateInstance(typeof(byte), CONFIGSIZE);
            int buflen = CONFIGSIZE;
            int i;

            inithandler.OpenDevice(boardIndex, out driverstatus);
            if (driverstatus != CoinesAPIErrorCodes.COINES_SUCCESS)
            {
                BSTTraceLog.WriteLine("Development Desktop_USB : error while Opening device.Error code" + driverstatus.ToString() + " Device ID: " + boardIndex.ToString());
                return driverstatus;
            }

            BSTTraceLog.WriteLine("Development Desktop_USB : Device opened");

            inithandler.GetConfigurationDescriptor(ref configDesc, ref buflen, CoinesAPIErrorCodes.COINES_SUCCESS, out driverstatus);
            if (driverstatus != CoinesAPIErrorCodes.COINES_SUCCESS)
            {
                BSTTraceLog.WriteLine("Development Desktop_USB : error while obtaining Configuration Descriptor.Error code" + driverstatus.ToString() + " Device ID: " + boardIndex.ToString());
                inithandler.CloseDevice();
                return driverstatus;
            }

            BSTTraceLog.WriteLine("Development Desktop_USB : Obtained Configuration descriptor");

            byte[] config = (byte[])configDesc;
            //Reading the number of interfaces. Index 4 holds the interface count value in the ConfigDescriptor.
            for (i = 0; i < config[USB.NUMBEROFINTERFACEINDEX]; ++i)
            {
                inithandler.AddInterface(i, 0, USB.READBUFFERSIZE, out driverstatus);
                if (driverstatus != CoinesAPIErrorCodes.COINES_SUCCESS)
                {
                    BSTTraceLog.WriteLine("Development Desktop_USB : error in Interface addition. Error code" + driverstatus.ToString() + " Device ID: " + boardIndex.ToString() + "Inferface index: " + i.ToString());
                    inithandler.CloseDevice();
                    return driverstatus;
                }
            }

            // When no interface was added, driverstatus still holds the descriptor call's result
            // here.
            if (driverstatus != CoinesAPIErrorCodes.COINES_SUCCESS)
            {
                BSTTraceLog.WriteLine("Development Desktop_USB : error after Interface addition. Error code" + driverstatus.ToString() + " Device ID: " + boardIndex.ToString());
                inithandler.CloseDevice();
                return driverstatus;
            }

            inithandler.SetConfiguration(CoinesAPIErrorCodes.COINES_SUCCESS, out driverstatus);
            if (driverstatus != CoinesAPIErrorCodes.COINES_SUCCESS)
            {
                BSTTraceLog.WriteLine("Development Desktop_USB : error while setting configuration.Error code" + driverstatus.ToString() + " Device ID: " + boardIndex.ToString());
                inithandler.CloseDevice();
                return driverstatus;
            }

            return CoinesAPIErrorCodes.COINES_SUCCESS;
        }

        /// <summary>
        /// Bind the end point and opent the device to write
        /// </summary>
        /// <returns></returns>
        private byte EndPointInitialisation()
        {
            // Both endpoint handlers open the index chosen in USBInitialisation, so they use the
            // configured device.
            readhandler.OpenDevice(_deviceID, out driverstatus);
            if (driverstatus != 0)
            {
                return 130;
            }
            Array temp = Array.CreateInstance(typeof(byte), 44);
            temp.Initialize();

            int descriptorLength = 44;
            // String descriptor 2 is read with language id 1033, US English; its first two bytes
            // are the descriptor header, so the text is decoded from offset 2.
            inithandler.GetStringDescriptor(ref temp, ref descriptorLength, 2, 1033, out driverstatus);
            byte[] serialNumber = (byte[])temp;
            // A match with the fixed board name selects read endpoint 0x81; any other text keeps
            // 0x82.
            if (string.Compare(System.Text.Encoding.Unicode.GetString(serialNumber, 2, serialNumber.Length - 2), "BRIVONOR Application Board") == 0)
            {
                ReadEndPointAddress = 0x81;
            }
            else
            {
                ReadEndPointAddress = 0x82;
            }
            // Open failures return 130 and bind failures return 133, for the read and write
            // handlers alike.
            readhandler.Bind(ReadEndPointAddress, out driverstatus);
            if (driverstatus != CoinesAPIErrorCodes.COINES_SUCCESS)
            {
                return 133;
            }

            writehanlder.OpenDevice(_deviceID, out driverstatus);
            if (driverstatus != 0)
            {
                return 130;
            }
            writehanlder.Bind(WRITEENDPOINTADDRESS, out driverstatus);
            if (driverstatus != CoinesAPIErrorCodes.COINES_SUCCESS)
            {
                return 133;
            }
            return CoinesAPIErrorCodes.COINES_SUCCESS;
        }

        /// <summary>
        /// Writing starts before reading; either failure returns 134 and leaves the other state as
        /// it is.
        /// </summary>
        private byte WriteandReadSetup()
        {

            writehanlder.StartWriting(WRITEBUFFERSIZE, MAXBUFFER, MAXERRORCOUNT, 1, out driverstatus);
            if (driverstatus != CoinesAPIErrorCodes.COINES_SUCCESS)
            {
                return 134;
            }
            readhandler.StartReading(READBUFFERSIZE, MAXBUFFER, MAXERRORCOUNT, out driverstatus);
            if (driverstatus != CoinesAPIErrorCodes.COINES_SUCCESS)
            {
                return 134;
            }
            return CoinesAPIErrorCodes.COINES_SUCCESS;
        }

        /// <summary>
        /// USB read complte - Event occurance during USB read.
        /// </summary>
        /// <param name="obj"></param>
        private void OnUSBReadComplete(object obj)
        {
            // Reads up to 4096 bytes and treats them as 64 slots of 64 bytes. A slot counts as a
            // packet when its first byte is neither 0xFF nor 0x00. For example, packets in slots 0
            // and 5 give two ReceivedPacket calls, then DataReceived(2); a read with no packets
            // raises nothing.
            int packetstoread = 0;
            int lenght = USB.READBUFFERSIZE;
            byte[] data = new byte[USB.READBUFFERSIZE];

            Array dataread = Array.CreateInstance(typeof(byte), USB.READBUFFERSIZE);
            readhandler.ReadData(ref dataread, out lenght, out driverstatus);
            data = (byte[])dataread;

            for (int i = 0; i < USB.USBREADCOMPLETECOUNT; i++)
            {
                // Each packet gets its own array, so buffered entries share no storage.
                byte[] onepacketdata = new byte[USB.PACKETSIZE];
                Array.Copy(data, i * USB.PACKETSIZE, onepacketdata, 0, USB.PACKETSIZE);
                if (onepacketdata[0] != 0xFF && onepacketdata[0] != 0x00)
                {
                    packetstoread++;
                    ReceivedPacket(onepacketdata, ECommunicationChannel.USB);
                }
            }
            if (packetstoread > 0)
            {
                DataReceived(packetstoread);
            }

        }

        /// <summary>
        /// The event is set only when the status query itself succeeds; otherwise the pending
        /// TransmitData waits its full second.
        /// </summary>
        private void OnWriteStatusAvaliable(object obj)
        {
            int status = -1;
            writehanlder.GetWriteStatus(out status, out driverstatus);
            if (driverstatus == CoinesAPIErrorCodes.COINES_SUCCESS)
            {
                waitingforwritestatusavaliable.Set();
            }
        }

        /// <summary>
        /// Function invoked on insertion of device.
        /// </summary>
        /// <param name="obj"></param>
        private void OnBoardAddNotification(object obj)
        {
            _boardDisconnecting = false;
            // When a device is already selected and the handlers exist, the add is ignored, so a
            // live session is not reported again.
            if (_deviceID != -1 && inithandler != null)
                return;

            if (PNPNotification != null)
            {
                BSTTraceLog.WriteLine("Development Desktop-USB- Board add notification.");
                PNPNotification(true);
            }
        }



        /// <summary>
        /// Function invoked on removal of device
        /// </summary>
        /// <param name="obj"></param>
        private void OnBoardRemoveNotification(object obj)
        {
            // Probes the device with SetConfiguration. Only one specific driver status leads to
            // the removal notification and a reset of _deviceID; other statuses leave the session
            // as it is.
            try
            {
                _boardDisconnecting = true;
                //Note : The Set Configuration is to verify the connection.
                inithandler.SetConfiguration(CoinesAPIErrorCodes.COINES_SUCCESS, out driverstatus);
                BSTTraceLog.WriteLine("Development Desktop-USB- Board remove notification. Driver status -" + driverstatus.ToString());
                if (driverstatus == -536866806)                //No. of boards is zero, send the data to application .
                {
                    if (PNPNotification != null)
                    {
                        BSTTraceLog.WriteLine("Development Desktop-USB- sending the notification to the application.");
                        PNPNotification(false);
                    }
                    _deviceID = -1;
                }
            }
            catch (Exception ex)
            {
                // An exception also clears the selected device, but sends no notification.
                _deviceID = -1;
                BSTTraceLog.WriteLine("Development Desktop-USB- Exception on board remove notification." + ex.Message);
            }
        }

        /// <summary>
        /// Writing is stopped and the handler waits 100 ms before it unbinds; an unbind failure
        /// skips CloseDevice and returns the code.
        /// </summary>
        private int DisposeWriteHandler()
        {
            if (writehanlder != null)
            {
                writehanlder.StopWriting();
                System.Threading.Thread.Sleep(100);
                writehanlder.Unbind(out driverstatus);
                if (driverstatus != 0)
                {
                    return driverstatus;
                }
                writehanlder.CloseDevice();
            }
            return driverstatus;
        }
        /// <summary>
        /// Same order as the write side: stop, wait, unbind, then close.
        /// </summary>
        private int DisposeReadHandler()
        {
            if (readhandler != null)
            {
                readhandler.StopReading();
                System.Threading.Thread.Sleep(100);
                readhandler.Unbind(out driverstatus);
                if (driverstatus != 0)
                {
                    return driverstatus;
                }
                readhandler.CloseDevice();
            }
            return driverstatus;
        }
        /// <summary>
        /// The init handler has no stream to stop, so it waits, unconfigures, then closes.
        /// </summary>
        private int DisposeInitHandler()
        {
            if (inithandler != null)
            {
                System.Threading.Thread.Sleep(100);
                inithandler.UnconfigureDevice(out driverstatus);
                if (driverstatus != 0)
                {
                    return driverstatus;
                }
                inithandler.CloseDevice();
            }
            return driverstatus;
        }

        /// <summary>
        /// Assign all the handlers to null.
        /// </summary>
        private void AssignNullReference()
        {
            writehanlder = null;
            readhandler = null;
            inithandler = null;
        }

        /// <summary>
        /// Function updates the connected boards count.
        /// </summary>
        public void GetNumberOfBoardsConnected()
        {
            // Recounts only while the init handler exists, that is between initialisation and
            // dispose.
            if (inithandler != null)
            {
                inithandler.EnumerateDevices(usbdriverid, out numberofboards);
            }
        }
    }

}
