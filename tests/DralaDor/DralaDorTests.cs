using DralaDor;
using Xunit;

namespace Tests.DralaDorTests
{
    public class PressureCompensationTests
    {
        /// <summary>
        /// The BMP280 datasheet's worked example (dig_T1 27504 ... dig_P9 6000, adc_T 519888,
        /// adc_P 415148) gives 25.08 degC and 100653.27 Pa. The trims come in as the board's
        /// register bytes, the frame goes through the stream manager the plug-in feeds.
        /// </summary>
        [Fact]
        public void StreamedFrameGivesTheDatasheetExampleValues()
        {
            var sensor = new SensorBMP284(true);
            short[] trims = { 27504, 26435, -1000, unchecked((short)36477), -10685, 3024, 2855, 140, -7, 15500, -14600, 6000 };
            byte addr = 0x88;
            foreach (short trim in trims)
            {
                sensor.ObjBAP284.BAP284MMP[addr++] = (byte)trim;
                sensor.ObjBAP284.BAP284MMP[addr++] = (byte)(trim >> 8);
            }
            // Five header bytes, then pressure and temperature as XLSB, LSB, MSB (20-bit values).
            byte[] frame = { 0, 0, 0, 0, 0, 0xC0, 0x5A, 0x65, 0x00, 0xED, 0x7E };

            sensor.StreamManager.AssignStreamingData(frame, true);

            Assert.Equal(25.08, sensor.ObjBAP284.PressureStreaming.TemperatureinDegC, 2);
            Assert.Equal(100653.27, sensor.ObjBAP284.PressureStreaming.PressureinPascal, 2);
        }
    }

    public class Bhy2StreamRoutingTests
    {
        /// <summary>
        /// One FIFO read holding an accelerometer packet (ID 4) and a pressure packet (ID 129):
        /// each virtual sensor gets only its own packet.
        /// </summary>
        [Fact]
        public void FifoPacketsReachTheirVirtualSensors()
        {
            var hub = new CSensorBHY_2();
            byte[] fifo = { 4, 0x10, 0x00, 0xF0, 0xFF, 0x00, 0x01, 129, 0x00, 0x20, 0x0C, 0 };

            hub.StreamingManager.AssignStreamingData(fifo, 2);

            var accel = hub.StreamingManager.GetDataForVirtualSensor("Accelerometer Corrected(Non-Wakeup)");
            Assert.Equal(new[] { 16.0, -16.0, 256.0 }, Assert.Single(accel));
            var pressure = hub.StreamingManager.GetDataForVirtualSensor("Pressure(Non-Wakeup)");
            Assert.Equal(6208.0, Assert.Single(Assert.Single(pressure)));
            Assert.Empty(hub.StreamingManager.GetDataForVirtualSensor("Gyroscope Corrected(Non-Wakeup)"));
        }

        /// <summary>
        /// A FIFO read longer than the byte cursor can count (40 accelerometer packets, 280 bytes)
        /// is decoded to its end.
        /// </summary>
        [Fact]
        public void FifoReadLongerThan256BytesIsDecodedToItsEnd()
        {
            var hub = new CSensorBHY_2();
            byte[] packet = { 4, 0x10, 0x00, 0xF0, 0xFF, 0x00, 0x01 };
            byte[] fifo = System.Linq.Enumerable.ToArray(System.Linq.Enumerable.SelectMany(System.Linq.Enumerable.Range(0, 40), i => packet));

            Assert.True(System.Threading.Tasks.Task.Run(() => hub.StreamingManager.AssignStreamingData(fifo, 2)).Wait(5000));

            Assert.Equal(40, hub.StreamingManager.GetDataForVirtualSensor("Accelerometer Corrected(Non-Wakeup)").Count);
        }
    }

    public class BhyStreamTests
    {
        private static readonly byte[] AccelPacket = { 1, 0x10, 0x00, 0xF0, 0xFF, 0x00, 0x01, 3 };

        /// <summary>
        /// A streamed chunk longer than the byte position can count (40 accelerometer packets,
        /// 320 bytes) is decoded to its end.
        /// </summary>
        [Fact]
        public void ChunkLongerThan256BytesIsDecodedToItsEnd()
        {
            var hub = new CSensorBHY();
            byte[] chunk = System.Linq.Enumerable.ToArray(System.Linq.Enumerable.SelectMany(System.Linq.Enumerable.Range(0, 40), i => AccelPacket));

            Assert.True(System.Threading.Tasks.Task.Run(() => hub.StreamingManager.AssignStreamingData(chunk)).Wait(5000));

            Assert.Equal(40, hub.StreamingManager.GetDataForVirtualSensor("Accelerometer(Non-Wakeup)").Count);
        }

        /// <summary>
        /// A packet split over two chunks, the first holding nothing else, is decoded whole.
        /// </summary>
        [Fact]
        public void PacketSplitOverTwoChunksIsDecodedWhole()
        {
            var hub = new CSensorBHY();

            hub.StreamingManager.AssignStreamingData(new byte[] { 1, 0x10, 0x00, 0xF0 });
            hub.StreamingManager.AssignStreamingData(new byte[] { 0xFF, 0x00, 0x01, 3 });

            Assert.Equal(new[] { 16.0, -16.0, 256.0 }, Assert.Single(hub.StreamingManager.GetDataForVirtualSensor("Accelerometer(Non-Wakeup)")));
        }
    }

    public class RegisterMapTests
    {
        /// <summary>
        /// A field set on the live map goes to the board as its whole register, merged with the
        /// other fields read back before; a byte read back announces its fields to the view.
        /// </summary>
        [Fact]
        public void LiveMapSendsMergedRegisterAndAnnouncesReadBackFields()
        {
            var map = new BMP380MMP(false) { MemorymapSize = 0x7F };
            var announced = new System.Collections.Generic.List<(string, byte)>();
            BMP380MMP.AsicProperty handler = (name, value) => announced.Add((name, value));
            BMP380MMP.ASICPropertyUpdateEvent += handler;
            map[0x1C] = 0x10;
            BMP380MMP.ASICPropertyUpdateEvent -= handler;
            (byte, byte) sent = default;
            map.DatatoWrite += (address, value, delay) => sent = (address, value);
            map.TransmitToBoard = true;

            map.osrs_p = 5;

            Assert.Equal(new[] { ("osrs_p", (byte)0), ("osrs_t", (byte)2) }, announced);
            Assert.Equal(((byte)0x1C, (byte)0x15), sent);
        }
    }
}
