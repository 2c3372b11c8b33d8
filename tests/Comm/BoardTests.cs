/*
 * Exercises the host's Communication and Protocol against a connected board. Requests go out
 * through static calls on CBoard and Protocol, and answers come back as events that
 * BoardConnection turns into blocking queues. xUnit builds one BoardConnection for the whole
 * "Board" collection and passes it to every BoardTests instance, so the queues, the Protocol field
 * and the shuttle environment variable carry over from test to test. Tests wait with Next, which
 * skips answers left in a queue by earlier tests. The boot-mode and no-board tests reconnect the
 * board before they end, so later tests find it connected.
 */
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Threading;
using BraviTra;
using GarmeZo;
using LorveZo;
using VelviRex;
using Xunit;

namespace Tests.Comm
{
    /// <summary>
    /// The host's chain: Communication over USB (the USBIO stand-in with the simulated board,
    /// shuttle 0x93: BME68x at I2C address 0x76, chip id 0x61 at register 0xD0), then Protocol.
    /// </summary>
    public class BoardConnection
    {
        public readonly Communication Communication = new Communication();
        public readonly int InitResult;
        public readonly BlockingCollection<ushort[]> BoardInfo = new BlockingCollection<ushort[]>();
        public readonly BlockingCollection<byte[]> MemoryMap = new BlockingCollection<byte[]>();
        public readonly BlockingCollection<byte[]> BootInfo = new BlockingCollection<byte[]>();
        public readonly BlockingCollection<bool> Plug = new BlockingCollection<bool>();
        /// <summary>
        /// Not readonly, because ProtocolMadeAgainAfterDisposeGetsTheAnswers replaces it for every
        /// later test in the collection.
        /// </summary>
        public Protocol Protocol;

        public BoardConnection()
        {
            BSTTraceLog.TracerInit();
            // The variable is read when Communication connects: with "none" Initialisation returns
            // 129, and with 0x93 the board information answer carries 0x93 as its shuttle id.
            Environment.SetEnvironmentVariable("NEXTGEN_BOARD_SHUTTLE", "0x93");
            Protocol = new Protocol(Communication);
            // Each answer is queued with its feature byte first, so tests pick answers by item[0];
            // a VDD answer with values 1 and 1800 is queued as {VDD, 1, 1800}. Subscribing before
            // Initialisation gives any answer raised during the connect a queue to land in.
            Protocol.BoardinfoUpdate += (feature, values) => BoardInfo.Add(new ushort[] { feature }.Concat(values).ToArray());
            Protocol.MemoryMapUpdate += data => MemoryMap.Add(data);
            Protocol.BootBoardinfoUpdate += (feature, values) => BootInfo.Add(new byte[] { feature }.Concat(values).ToArray());
            // Plug events are queued too, so the boot-mode test can wait for the board to come
            // back after it restarts.
            Communication.Notify += plugged => Plug.Add(plugged);
            CBoard.CommunicationType = (byte)ECommunicationChannel.USB;
            // The result is kept rather than asserted, so a failed connect fails inside each
            // test's constructor instead of when the fixture is built.
            InitResult = Communication.Initialisation(ECommunicationChannel.USB);
        }

        /// <summary>
        /// Each TryTake waits up to 2000 ms, and items the predicate rejects are dropped for good.
        /// The loop gives up only after a 2 s gap with no item at all, so a steady flow of unwanted
        /// answers keeps it waiting.
        /// </summary>
        public T Next<T>(BlockingCollection<T> queue, Func<T, bool> wanted)
        {
            T item;
            while (queue.TryTake(out item, 2000))
                if (wanted(item))
                    return item;
            throw new TimeoutException("no answer from the board");
        }
    }

    /// <summary>
    /// Tests in this collection share one board and its queues, so they must not run at the same
    /// time as each other or as other collections.
    /// </summary>
    [CollectionDefinition("Board", DisableParallelization = true)]
    public class BoardCollection : ICollectionFixture<BoardConnection> { }

    [Collection("Board")]
    public class BoardTests
    {
        private readonly BoardConnection board;

        public BoardTests(BoardConnection board)
        {
            this.board = board;
            Assert.Equal(0, board.InitResult);
        }

        [Fact]
        public void BoardInformationHandshakeReportsTheShuttle()
        {
            CBoard.GetBoardInfo();
            // Answers left over from earlier tests, such as VDD answers, are skipped until one
            // whose first element is the board information feature arrives.
            ushort[] info = board.Next(board.BoardInfo, v => v[0] == (byte)ECommandFeature.BOARDINFORMATION);
            // feature, SID, HWID, SWID, board type, shuttle id, firmware id
            Assert.Equal(7, info.Length);
            // Index 4 is the board type and index 5 the shuttle id, which has to match the 0x93
            // the fixture set.
            Assert.Equal(6, info[4]);
            Assert.Equal(0x93, info[5]);
        }

        [Fact]
        public void ProtocolMadeAgainAfterDisposeGetsTheAnswers()
        {
            board.Protocol.ProtocolInternalsDispose();
            // The new instance is stored back in the shared fixture; reusing the handshake test
            // checks that answers still reach the fixture's BoardInfo queue.
            board.Protocol = new Protocol(board.Communication);
            BoardInformationHandshakeReportsTheShuttle();
        }

        [Fact]
        public void RegisterReadIsFramedForTheSensorAndAnswered()
        {
            Protocol.Get.SensorRead(EWriteMode.NormalMode, ESensorInterfaceCS.I2C, 1, EONOFF.OFF, 0x76, 0xD0, 1, EWriteRespone.WriteRead);
            // Index 2 of a register answer is the start register, so only the answer for 0xD0 is
            // taken.
            byte[] data = board.Next(board.MemoryMap, d => d[2] == 0xD0);
            // feature, sensor id, start register, count, two reserved bytes, then the chip id
            Assert.Equal(new byte[] { 0x16, 1, 0xD0, 1, 0, 0, 0x61 }, data);
        }

        [Fact]
        public void RegisterWriteIsReadBack()
        {
            // WriteOnly sends no register answer; the read that follows brings 0x74 back, and
            // index 6 is the first data byte after the six-byte header.
            Protocol.Set.SensorWrite(EWriteMode.NormalMode, ESensorInterfaceCS.I2C, 1, EONOFF.OFF, 0x76, 0x74, 1, EWriteRespone.WriteOnly, 0x27);
            Protocol.Get.SensorRead(EWriteMode.NormalMode, ESensorInterfaceCS.I2C, 1, EONOFF.OFF, 0x76, 0x74, 1, EWriteRespone.WriteRead);
            Assert.Equal(0x27, board.Next(board.MemoryMap, d => d[2] == 0x74)[6]);
        }

        [Fact]
        public void MeasureOffsetAnswerReachesSubscribers()
        {
            var answers = new BlockingCollection<byte[]>();
            // The handler is attached before the request, so the answer cannot arrive before
            // anyone listens.
            Protocol.MeasureOffsetResponse += answers.Add;
            Protocol.Set.MeasureOffset();
            // the answer from its feature byte on, as register answers are passed on
            Assert.Equal(new byte[] { (byte)ECommandFeature.MEASURE_OFFSET }, board.Next(answers, a => true));
            Protocol.MeasureOffsetResponse -= answers.Add;
        }

        [Fact]
        public void VddSetIsReportedByGet()
        {
            CBoard.SetVDD(true, 1800);
            CBoard.GetVDD();
            // Requiring 1800 at index 2 skips VDD answers from other settings still in the queue;
            // index 1 should then be 1 for the supply switched on.
            ushort[] vdd = board.Next(board.BoardInfo, v => v[0] == (byte)ECommandFeature.VDD && v[2] == 1800);
            Assert.Equal(1, vdd[1]);
        }

        [Fact]
        public void StreamingDeliversChangingSensorFrames()
        {
            // Emptying the buffer first means only frames from this run are counted.
            Protocol.ProtocolDecoder.StreamingData.M_ClearBuffer();
            Protocol.Set.GeneralStreamingSettings(1, 1, 10, ESamplingTimeUnit.MilliSecond);
            var settings = new SSensorStreamingSetting { SensorID = 1, DeviceAddress = 0x76, SamplingTime = 10, SamplingTimeUnits = ESamplingTimeUnit.MilliSecond };
            settings.SensorDetails.AccelAddress = 0x1F;
            // Six bytes from register 0x1F per sample; these are the bytes compared at offset 5
            // below.
            settings.SensorDetails.AccelCount = 6;
            Protocol.Set.SensorStreamingSettings(settings);
            Protocol.Set.StartStopStreaming(EStreamingFeature.SensorStreaming, ESamples.Infinite);
            // At one sample per 10 ms, 500 ms leaves room for up to about 50 frames, well over the
            // 10 the test needs.
            Thread.Sleep(500);
            Protocol.Set.StartStopStreaming(EStreamingFeature.SensorStreaming, ESamples.Stop);

            var frames = Enumerable.Range(0, Protocol.ProtocolDecoder.StreamingData.M_GetBufferCountForDisp())
                .Select(i => Protocol.ProtocolDecoder.StreamingData.M_ReadOneSampleForDisplay()).ToList();
            Assert.True(frames.Count >= 10, frames.Count + " frames");
            Assert.All(frames, f => Assert.Equal(0x86, f[4]));
            // Bytes 5 to 10 of each frame are the six sensor bytes; more than one distinct value
            // shows the samples change.
            Assert.True(frames.Select(f => BitConverter.ToString(f, 5, 6)).Distinct().Count() > 1);
        }

        [Fact]
        public void FirmwareBlockIsTakenInBootMode()
        {
            Protocol.Set.SetBootMode();
            // SetBootMode restarts the board, so the test waits for a plug-in event and connects
            // again before it sends boot commands.
            board.Next(board.Plug, plugged => plugged);
            Assert.Equal(0, board.Communication.Initialisation(ECommunicationChannel.USB));
            Protocol.Get.GetBootMode();
            Assert.Equal(new byte[] { 4, 0, 6, 0x11 }, board.Next(board.BootInfo, b => b[0] == 4));
            Protocol.Set.Erase(0x09, 0x1A);
            Assert.Equal(0, board.Next(board.BootInfo, b => b[0] == 1)[1]);
            // A 512-byte block with the byte pattern i * 7 wrapping at 256; its answer has feature
            // 8 and status 0 at index 1.
            Protocol.Set.SendFirmpacket(Enumerable.Range(0, 512).Select(i => (byte)(i * 7)).ToArray(), 11, 12);
            Assert.Equal(0, board.Next(board.BootInfo, b => b[0] == 8)[1]);
            Protocol.Set.UpdateSucces();
            // UpdateSucces restarts the board into its application; reconnecting leaves the shared
            // fixture usable by the tests that follow.
            board.Next(board.Plug, plugged => plugged);
            Assert.Equal(0, board.Communication.Initialisation(ECommunicationChannel.USB));
        }

        [Fact]
        public void NoBoardFailsTheConnection()
        {
            Environment.SetEnvironmentVariable("NEXTGEN_BOARD_SHUTTLE", "none");
            try
            {
                Assert.Equal(129, board.Communication.Initialisation(ECommunicationChannel.USB));
            }
            finally
            {
                // Restored in finally, so the shuttle and the connection are back even when the
                // assertion on 129 fails.
                Environment.SetEnvironmentVariable("NEXTGEN_BOARD_SHUTTLE", "0x93");
                Assert.Equal(0, board.Communication.Initialisation(ECommunicationChannel.USB));
            }
        }
    }
}
