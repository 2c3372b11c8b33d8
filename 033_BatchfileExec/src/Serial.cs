/*
 * Opens a serial port at 115200 baud, 8 data bits, no parity and one stop bit, then starts a
 * high-priority thread that polls it and hands the received bytes, in 4-byte groups, to the owning
 * BatchFileExec for plotting and optional logging. SerialInitialisation must be called first: it
 * opens the port and starts the listener only if opening succeeded. The listener and the dispose
 * methods share objSerial and the threadStartstatus flag; disposing clears the flag, closes the
 * port and aborts the thread. Callers get status bytes rather than exceptions for the failures
 * these methods catch.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;

namespace BatchfileExec
{
    public class Serial
    {
        /// <summary>
        /// Status codes returned as plain bytes by the public methods; SUCCESS is zero and every
        /// failure code is 0x81 or higher.
        /// </summary>
        public enum EStatusInformation : byte
        {
            SUCCESS = 0x00,
            BOARDNOTFOUND = 0x81,
            CANNOTOPENDEVICE = 0x82,
            CANNOTADDINTERFACE = 0x83,
            FAILUREINSETCONFIGURATION = 0x84,
            INVALIDPIPE = 0x85,
            STARTTHREADFAILED = 0x86,
            BUFFERFULL = 0x87,
            TIMEOUT = 0x88,
            UNSUCCESSFULLUSBDISPOSE = 0x89,
            MOREBOARDSDETECTED = 0x8A,
            SERIALSTARTTHREADFAILED = 0X8B,
            SERIALREADWRITEFAILED = 0X8C,
            SERIALERRORCONFIGURATION = 0X8D,
            SERIALDISPOSEERROR = 0X8E,
            SERIALPORTNOTOPEN = 0X8F,
            SERIALPORTALREADYOPENED = 0X90,
            SERIALPORTINVALIDPORT = 0X91
        }

        public enum ECommunicationChannel : byte
        {
            USB = 0x01,
            SERIAL = 0x02
        }

        public SerialPort objSerial { get; set; }

        /// <summary>
        /// To initialise batchfile
        /// </summary>
        private readonly BatchFileExec _objBatch;

        /// <summary>
        /// The stored BatchFileExec receives the data on the listener thread through
        /// _objAccelStreaming, PlotAccelData and Datalogging.
        /// </summary>
        public Serial(BatchFileExec _obj)
        {
            _objBatch = _obj;
        }

        /// <summary>
        /// Scratch copy of the most recent read, resized to that read's length each time.
        /// </summary>
        private byte[] array = new byte[0];

        public byte SerialInitialisation(string portNumber)
        {
            byte eErrorHandler = PortOpen(portNumber);
            if (eErrorHandler == (byte)EStatusInformation.SUCCESS)
            {
                // The flag is set again here so that a port reopened after DisposeSerialResources
                // gets a listener whose loop keeps running.
                threadStartstatus = true;
                eErrorHandler = ReadingSetup();
            }
            return eErrorHandler;
        }

        /// <summary>
        /// To dispose initialised serial port
        /// </summary>
        public Byte DisposeSerialResources()
        {
            // If objSerial is already null, the first access throws, and this value is what gets
            // returned.
            byte eErrorHandler = (byte)EStatusInformation.SERIALDISPOSEERROR;
            try
            {
                // The flag is cleared before the port is closed, so the listener's loop condition
                // ends it rather than a read on a closed port.
                threadStartstatus = false;
                objSerial.DtrEnable = false;
                objSerial.Close();
                objSerial = null;
                listenSerialPort.Abort();
                Thread.Sleep(200);

                eErrorHandler = (byte)EStatusInformation.SUCCESS;
            }
            catch
            {
                eErrorHandler = (byte)EStatusInformation.SERIALDISPOSEERROR;
            }

            return eErrorHandler;
        }

        /// <summary>
        /// To do port creation and port configuration
        /// </summary>
        /// <param name="portNumber"></param>
        /// <returns></returns>
        private byte PortOpen(string portNumber)
        {
            const int BAUDRATE = 115200;
            const int DATABITS = 8;

            //Parity and StopBits further down in file...
            byte eErrorHandler = (byte)EStatusInformation.SERIALPORTNOTOPEN;

            try
            {
                // The parity and stopBits fields are declared below but are initialised before the
                // constructor runs, so they are set by this point. For example, "COM3" opens as
                // 115200 baud, 8N1.
                objSerial = new SerialPort(portNumber, BAUDRATE, parity, DATABITS, stopBits);
                objSerial.WriteTimeout = 500;

                objSerial.Open();
                objSerial.DtrEnable = true;
                Thread.Sleep(200);

                if (objSerial.IsOpen)
                {
                    eErrorHandler = (byte)EStatusInformation.SUCCESS;
                }
                else
                {
                    eErrorHandler = (byte)EStatusInformation.SERIALPORTINVALIDPORT;
                }
            }
            catch (InvalidOperationException)
            {
                eErrorHandler = (byte)EStatusInformation.SERIALPORTALREADYOPENED;
            }
            catch (UnauthorizedAccessException)
            {
                eErrorHandler = (byte)EStatusInformation.SERIALPORTALREADYOPENED;
            }
            catch (System.IO.IOException)
            {
                eErrorHandler = (byte)EStatusInformation.SERIALPORTINVALIDPORT;
            }
            catch (ArgumentException)
            {
                eErrorHandler = (byte)EStatusInformation.SERIALPORTINVALIDPORT;
            }

            return eErrorHandler;
        }



        /// <summary>
        /// To do port reading.
        /// </summary>
        /// <returns></returns>
        private byte ReadingSetup()
        {
            byte eErrorHandler = (byte)EStatusInformation.SERIALSTARTTHREADFAILED;

            // The listener runs PortListener, which reads objSerial, so the port has to be opened
            // before this method is called.
            listenSerialPort = new Thread(PortListener);

            try
            {
                listenSerialPort.Priority = ThreadPriority.Highest;
                listenSerialPort.Name = "SerialPortReceiveThread";
                listenSerialPort.Start();
                eErrorHandler = (byte)EStatusInformation.SUCCESS;
            }
            catch
            {
                eErrorHandler = (byte)EStatusInformation.SERIALSTARTTHREADFAILED;
            }
            return eErrorHandler;
        }

        private readonly StopBits stopBits = StopBits.One;
        private Thread listenSerialPort;

        private bool threadStartstatus = true;

        readonly Parity parity = Parity.None;
        /// <summary>
        /// Buffers bytes across reads until enough have arrived. Only the listener thread touches
        /// it.
        /// </summary>
        readonly List<byte> list = new List<byte>();

        /// <summary>
        /// To read the serial data.
        /// </summary>
        public void PortListener()
        {
            try
            {
                while (threadStartstatus)
                {
                    if (objSerial != null && objSerial.IsOpen)
                    {
                        // This snapshot of the waiting byte count sets both the buffer size and
                        // the read length. When it is zero, the loop polls again straight away.
                        int iReceivedDataLength = objSerial.BytesToRead;
                        byte[] arrData = new byte[iReceivedDataLength];
                        if (iReceivedDataLength >= 1)
                        {
                            objSerial.Read(arrData, 0, iReceivedDataLength);
                            Array.Resize(ref array, arrData.Length);  
                            Array.Copy(arrData, 0, array, 0, arrData.Length); 
                            list.AddRange(array);
                            // Bytes are buffered across reads and processed once at least 400
                            // are held; an incomplete trailing packet is kept for the next read.
                            if (list.Count >= 400)
                            {
                                // Steps by 4 bytes, so 400 buffered bytes give 100 calls, each
                                // passing the whole list with offset i and the value 16; plotting
                                // and logging run once per call on this thread.
                                for (int i = 0; i < list.Count; i += 4)
                                {
                                    // This check stops a partial group at the end from being
                                    // processed. For example, with 402 bytes the offsets 0 to 396
                                    // are processed and offset 400 is skipped, because 404 is
                                    // greater than 402.
                                    if (i + 4 <= list.Count)
                                    {
                                        _objBatch._objAccelStreaming.AssignAccelData(list, i, 16);
                                        _objBatch.PlotAccelData();
                                        if (_objBatch.DataExportNeeded)
                                        {
                                            _objBatch.Datalogging();
                                        }
                                    }
                                }
                                // For 402 bytes this removes the first 400 and keeps 2 bytes,
                                // which start the next group.
                                list.RemoveRange(0, list.Count - list.Count % 4);
                            }

                        }
                    }
                }

            }
            catch (Exception ex)
            {
                // Any exception ends the listener, including one caused by closing the port or
                // aborting the thread. It is only written to the console, and the port is not
                // closed here.
                Console.Write(ex.ToString());
            }
        }

        /// <summary>
        /// To Dispose the serial port object.
        /// </summary>
        public void DisposeObjSerial()
        {
            // The null check stops DisposeSerialResources from returning its error code when there
            // is no open port.
            if (objSerial != null)
            {
                DisposeSerialResources();
                objSerial = null;
            }
        }
    }
}
