// Stand-in for the USBIO COM library's USBIOInterface: the members 018 USB.cs calls, over the simulated board (Board.cs).
using System;
using System.Text;

namespace USBIOCOMLib
{
    public delegate void USBIOEventHandler(object obj);

    /// <summary>
    /// One handle on the simulated device. Writes go to the board; a handle bound to an IN
    /// endpoint (bit 7 set) gets ReadComplete while the board has answers queued.
    /// </summary>
    public class USBIOInterface
    {
        /// <summary>Status of a device that is not (or no longer) there.</summary>
        public const int DEVICE_NOT_PRESENT = -536866806;

        public event USBIOEventHandler ReadComplete;
        public event USBIOEventHandler WriteStatusAvailable;
        public event USBIOEventHandler PnPAddNotification;
        public event USBIOEventHandler PnPRemoveNotification;

        private Board board;
        private int endpoint = -1;
        private int lastUserId;

        public void EnumerateDevices(string driverGuid, out int numberOfDevices)
        {
            numberOfDevices = Board.Current() != null ? 1 : 0;
        }

        public void OpenDevice(int deviceNumber, out int status)
        {
            board = deviceNumber == 0 ? Board.Current() : null;
            if (board != null)
                lock (board.Handles) board.Handles.Add(this);
            status = Present();
        }

        public void CloseDevice()
        {
            if (board != null)
                lock (board.Handles) board.Handles.Remove(this);
            board = null;
        }

        public void GetConfigurationDescriptor(ref Array descriptor, ref int length, int index, out int status)
        {
            // Byte 4 of a configuration descriptor is the number of interfaces: one.
            byte[] config = { 9, 2, 32, 0, 1, 1, 0, 0x80, 50 };
            Array.Copy(config, descriptor, Math.Min(config.Length, descriptor.Length));
            status = Present();
        }

        public void GetStringDescriptor(ref Array descriptor, ref int length, int index, int languageId, out int status)
        {
            byte[] text = Encoding.Unicode.GetBytes("Simulated Board");
            descriptor.SetValue((byte)(text.Length + 2), 0);
            descriptor.SetValue((byte)3, 1);
            Array.Copy(text, 0, descriptor, 2, Math.Min(text.Length, descriptor.Length - 2));
            status = Present();
        }

        public void AddInterface(int interfaceNumber, int alternateSetting, int maximumTransferSize, out int status)
        {
            status = Present();
        }

        public void SetConfiguration(int configurationIndex, out int status)
        {
            status = Present();
        }

        public void UnconfigureDevice(out int status)
        {
            status = 0;
        }

        public void Bind(int endpointAddress, out int status)
        {
            endpoint = endpointAddress;
            status = Present();
        }

        public void Unbind(out int status)
        {
            endpoint = -1;
            status = 0;
        }

        public void StartWriting(int sizeOfBuffer, int numberOfBuffers, int maxErrorCount, int writeStatus, out int status)
        {
            status = Present();
        }

        public void StartReading(int sizeOfBuffer, int numberOfBuffers, int maxErrorCount, out int status)
        {
            status = Present();
            if (status == 0 && (endpoint & 0x80) != 0)
                board.StartReading(this);
        }

        public void StopWriting()
        {
        }

        public void StopReading()
        {
            if (board != null && board.Reader == this)
                board.Reader = null;
        }

        /// <summary>Hands one request to the board, then reports the write as done.</summary>
        public void WriteData(ref Array buffer, int userId, out int status)
        {
            status = Present();
            if (status != 0)
                return;
            lastUserId = userId;
            board.Request((byte[])buffer);
            WriteStatusAvailable?.Invoke(this);
        }

        public void GetWriteStatus(out int userId, out int status)
        {
            userId = lastUserId;
            status = Present();
        }

        /// <summary>Copies the queued answers into 64-byte slots; unused slots stay zero.</summary>
        public void ReadData(ref Array buffer, out int length, out int status)
        {
            Array.Clear(buffer, 0, buffer.Length);
            length = board != null ? board.TakeAnswers((byte[])buffer) : 0;
            status = Present();
        }

        internal void RaisePnP(bool added)
        {
            (added ? PnPAddNotification : PnPRemoveNotification)?.Invoke(this);
        }

        internal void RaiseReadComplete()
        {
            ReadComplete?.Invoke(this);
        }

        private int Present()
        {
            return board != null && board.Attached && board == Board.Current() ? 0 : DEVICE_NOT_PRESENT;
        }
    }
}
