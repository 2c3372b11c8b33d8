/*
 * Opens a serial port at 115200 baud with 8 data bits and one stop bit, then starts a background
 * thread that reads whitespace-separated text and writes the parsed values into a shared
 * OutOfRange object, calling PlotMagData after each record. SerialInitialisation must be called
 * first; it starts the listener only when the port opened with status 0x00. The listener and the
 * dispose methods share objSerial and threadStartstatus, and clearing that flag is what ends the
 * read loop. Initialisation and disposal report their outcome as an EStatusInformation byte.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using System.IO.Ports;
using System.Globalization;

namespace OutOfRangeDetection
{
    public class Serial
    {
        /// <summary>
        /// Status codes are returned as raw bytes: 0x00 means success and every failure code is
        /// 0x81 or higher.
        /// </summary>
        public enum EStatusInformation : byte
        {
            ///Status Information of Magnetometer
            SUCCESS = 0x00,
            BOARDNOTFOUND = 0x81,
            CANNOTOPENDEVICE = 0x82,
            CANNOTADDINTERFACE = 0x83,
            FAILUREINSETCONFIGURATION = 0x84,
            INVALIDPIPE = 0X85,
            STARTTHREADFAILED = 0X86,
            BUFFERFULL = 0X87,
            TIMEOUT = 0X88,
            UNSUCCESSFULLUSBDISPOSE = 0X89,
            MOREBOARDSDETECTED = 0X8A,
            SERIALSTARTTHREADFAILED = 0x8B,
            SERIALREADWRITEFAILED = 0x8C,
            SERIALERRORCONFIGURATION = 0x8D,
            SERIALDISPOSEERROR = 0x8E,
            SERIALPORTNOTOPEN = 0x8F,
            SERIALPORTALREADYOPENED = 0x90,
            SERIALPORTINVALIDPORT = 0x91
        }

        private const int BAUDRATE = 115200;
        private const int DATABITS = 8;
        private readonly StopBits stopBits = StopBits.One;
        private Thread listenSerialPort;
        /// <summary>
        /// This is the read loop's run condition. It is set true before the thread starts and false
        /// on dispose, so the loop exits and no error dialog appears on shutdown.
        /// </summary>
        private bool threadStartstatus = true;

        #region Public properties
        public OutOfRange _objData { get; set; }

        /// <summary>
        /// Never assigned, so it keeps the enum default, Parity.None.
        /// </summary>
        private Parity parity { get; set; }
        public SerialPort objSerial { get; set; }
        #endregion
        #region Public Methods
        public Serial(OutOfRange _obj)
        {
            _objData = _obj;
        }

        public byte SerialInitialisation(string portNumber)
        {
            byte status = PortOpen(portNumber);
            if (status == 0x00)
            {
                threadStartstatus = true;
                status = ReadingSetup();
            }
            return status;
        }

        public byte DisposeSerialResources()
        {
            // Starts as the error code so that any exception in the try block leaves a failure
            // status.
            byte status = (byte)EStatusInformation.SERIALDISPOSEERROR;
            try
            {
                // Cleared before the port is closed, so a read that fails because of the close
                // lands in PortListener's catch with the flag false, and no dialog is shown.
                threadStartstatus = false;

                objSerial.DtrEnable = false;
                objSerial.Close();
                objSerial = null;
                // If the port or the thread was never created, the null dereference is caught and
                // SERIALDISPOSEERROR is returned.
                listenSerialPort.Abort();
                Thread.Sleep(200);
                status = (byte)EStatusInformation.SUCCESS;
            }
            catch
            {
                status = (byte)EStatusInformation.SERIALDISPOSEERROR;
            }
            return status;
        }
        #endregion Public Methods

        #region Private Methods
        private byte PortOpen(string portNumber)
        {
            byte status = (byte)EStatusInformation.SERIALPORTNOTOPEN;
            try
            {
                objSerial = new SerialPort(portNumber, BAUDRATE, parity, DATABITS, stopBits)
                {
                    WriteTimeout = 500
                };
                objSerial.Open();
                // DTR is raised after opening, and a 200 ms pause follows before IsOpen is
                // checked.
                objSerial.DtrEnable = true;
                Thread.Sleep(200);
                if (objSerial.IsOpen)
                {
                    status = (byte)EStatusInformation.SUCCESS;
                }
                else
                {
                    status = (byte)EStatusInformation.SERIALPORTINVALIDPORT;
                }
            }
            catch (InvalidOperationException)
            {
                status = (byte)EStatusInformation.SERIALPORTALREADYOPENED;
            }
            catch (Exception)
            {
                status = (byte)EStatusInformation.SERIALPORTNOTOPEN;
            }
            return status;
        }

        private byte ReadingSetup()
        {
            byte status = (byte)EStatusInformation.SERIALSTARTTHREADFAILED;
            listenSerialPort = new Thread(PortListener);
            try
            {
                // Thread setup and Start sit inside the try so that a failure becomes
                // SERIALSTARTTHREADFAILED instead of an exception.
                listenSerialPort.Priority = ThreadPriority.Highest;
                listenSerialPort.Name = "SerialPortReceiveThread";
                listenSerialPort.Start();
                status = (byte)EStatusInformation.SUCCESS;
            }
            catch
            {
                status = (byte)EStatusInformation.SERIALSTARTTHREADFAILED;
            }
            return status;
        }

        public void PortListener()
        {
            try
            {
                // Polls continuously with no sleep, and reads only while the port is open and
                // OutOfRange.Start is true.
                while (threadStartstatus)
                {
                    if (objSerial != null && _objData != null)
                    {
                        if (objSerial.IsOpen && _objData.Start)
                        {
                            if (objSerial.BytesToRead >= 1)
                            {
                                // Parse the received packet
                                string[] hybridData = objSerial.ReadExisting().Split();

                                try
                                {
                                    // Each record spans 13 tokens, of which only the first seven
                                    // are read; 26 tokens give records at l = 0 and l = 13. A
                                    // chunk that ends mid-record or holds a bad number throws
                                    // here, and the rest of that chunk is dropped by the inner
                                    // catch.
                                    for (int l = 0; l < hybridData.Length; l += 13)
                                    {
                                        _objData.XValue = Convert.ToDouble(hybridData[l], CultureInfo.InvariantCulture);
                                        _objData.YValue = Convert.ToDouble(hybridData[l + 1], CultureInfo.InvariantCulture);
                                        _objData.ZValue = Convert.ToDouble(hybridData[l + 2], CultureInfo.InvariantCulture);
                                        _objData.FieldStrength = Convert.ToDouble(hybridData[l + 3], CultureInfo.InvariantCulture);
                                        _objData.OutOfRangeDetected = Convert.ToByte(hybridData[l + 4]);
                                        _objData.XAxisFailed = Convert.ToByte(hybridData[l + 5]);
                                        _objData.YAxisFailed = Convert.ToByte(hybridData[l + 6]);
                                        _objData.PlotMagData();
                                    }
                                }
                                catch
                                {
                                    // ignored
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The error is shown only if the loop was not being stopped on purpose.
                if (threadStartstatus)
                {
                    MessageBox.Show(@"Error in Streaming" + ex, @"Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Runs disposal only when a port exists, and discards the returned status.
        /// </summary>
        public void DisposeResources()
        {
            if (objSerial != null)
            {
                DisposeSerialResources();
                objSerial = null;
            }
        }
        #endregion Private Methods
    }
}
