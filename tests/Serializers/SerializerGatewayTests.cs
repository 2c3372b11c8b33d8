// Tests of 031 SensorSerializer and 032 SensorSerializerManager driving the gateway stand-in (stubs/SensorGateway).
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using Google.Protobuf;
using SensorSerializerManager;
using SensorSerializerManager.Handlers.BmiHandler;
using Xunit;

namespace Tests.Serializers
{
    /// <summary>
    /// Exercises the BMI323 handler and the static serializer end to end. The tests write registers
    /// and read them back, read sensor data twice with a pause in between and expect different
    /// values, and check how mismatched replies and malformed strings are converted. Each BMI323
    /// test starts from Bmi323(), which sets SensorId on Instance and initializes it. The BMM350
    /// test works through JSON strings in and ANSI string pointers out, and parses the replies back
    /// into protobuf messages.
    /// </summary>
    public class SerializerGatewayTests
    {
        /// <summary>
        /// Asserts a zero return from InitializeApi, so a test fails at setup rather than later if
        /// initialization is rejected.
        /// </summary>
        private static Bmi3SerializerHandler Bmi323()
        {
            var handler = Bmi3SerializerHandler.Instance;
            handler.SensorId = SensorGateWayId.SensorGatewayBmi323;
            Assert.Equal(0, handler.InitializeApi((uint)Bmi323WrapperfunctionId.PbBmi323Init));
            return handler;
        }

        [Fact]
        public void RegisterWriteThenReadReturnsWhatWasWritten()
        {
            var handler = Bmi323();
            // Register 0x00 is read with length 1 and must hold 0x43 before anything has been
            // written.
            Assert.Equal(0x43u, handler.SensorReadRegister(0x00, 1, (uint)Bmi323WrapperfunctionId.PbBmi323GetRegs).RegisterData.Single());

            // Two bytes are written from 0x20, and the read below uses the same address and
            // length, so both bytes must come back in order.
            Assert.Equal(0, handler.SensorWriteRegister(0x20, 2, new byte[] { 0x27, 0x41 }, (uint)Bmi323WrapperfunctionId.PbBmi323SetRegs));

            Assert.Equal(new uint[] { 0x27, 0x41 }, handler.SensorReadRegister(0x20, 2, (uint)Bmi323WrapperfunctionId.PbBmi323GetRegs).RegisterData);
        }

        [Fact]
        public void DataReadsReturnChangingValues()
        {
            var handler = Bmi323();
            // Six bytes from 0x03 are read twice, 50 ms apart, and the test requires them to
            // differ.
            var first = handler.SensorReadRegister(0x03, 6, (uint)Bmi323WrapperfunctionId.PbBmi323GetRegs).RegisterData.ToArray();
            Thread.Sleep(50);
            var second = handler.SensorReadRegister(0x03, 6, (uint)Bmi323WrapperfunctionId.PbBmi323GetRegs).RegisterData.ToArray();
            Assert.Equal(6, first.Length);
            Assert.NotEqual(first, second);

            // Stream settings ask for 26 bytes from 0x03. The read below requests room for 32
            // samples of 27 bytes each.
            Assert.Equal(0, handler.Bmi3CoinesStreamSettings(1, 10000, 0x03, 26));
            Assert.Equal(0, handler.CoinesStartStopStreaming(false, 1));
            Thread.Sleep(60);
            var stream = handler.CoinesReadData(1, 27 * 32);
            handler.CoinesStartStopStreaming(false, 0);
            // After 60 ms the test expects between 2 and 32 samples. The data length must be
            // exactly 27 bytes per sample.
            Assert.InRange(stream.PfValidSamplesCount, 2u, 32u);
            Assert.Equal(27 * (int)stream.PfValidSamplesCount, stream.PfReadData.Count);
            // Skip(1) and Skip(28) take six bytes at the same offset in the first and second
            // samples, so consecutive samples must differ.
            Assert.NotEqual(stream.PfReadData.Skip(1).Take(6), stream.PfReadData.Skip(28).Take(6));
        }

        [Fact]
        public void Bmm350InitRegistersAndDataGoThroughSensorSerializer()
        {
            var config = new CoinesConfig { CoinesConfigParameters = new CoinesConfigurationParameters { CommunicationType = CommunicationIntf.CommIntfUsb } };
            // The USB interface is set up through a JSON string before any BMM350 register call.
            Assert.Equal(0, SensorSerializer.SensorSerializer.InitializeInterface(JsonFormatter.Default.Format(config)));

            var write = new Bmm350RegisterReadWriteData { RegisterAddress = 0x04, Length = 1, Data = { 0x14 } };
            Assert.Equal(0, SensorSerializer.SensorSerializer.PerformWriteRegisters(JsonFormatter.Default.Format(write)));
            // PerformReadRegisters returns a pointer to an ANSI string holding JSON, which is
            // parsed back into a message.
            var read = JsonParser.Default.Parse<Bmm350RegisterReadWriteData>(Marshal.PtrToStringAnsi(
                SensorSerializer.SensorSerializer.PerformReadRegisters(JsonFormatter.Default.Format(new Bmm350RegisterReadWriteData { RegisterAddress = 0x00, Length = 5 }))));
            // Reading five registers from 0x00 reaches the byte written at 0x04, which comes last.
            // The first register holds 0x33.
            Assert.Equal(new uint[] { 0x33, 0, 0, 0, 0x14 }, read.Data);

            var first = JsonParser.Default.Parse<Bmm350Configuration>(Marshal.PtrToStringAnsi(SensorSerializer.SensorSerializer.ReadSensorData())).ReadDataResponse;
            Thread.Sleep(300); // long enough that the slow wave moves even at its peak
            var second = JsonParser.Default.Parse<Bmm350Configuration>(Marshal.PtrToStringAnsi(SensorSerializer.SensorSerializer.ReadSensorData())).ReadDataResponse;
            // Each ReadSensorData reply must carry exactly one sample.
            Assert.Equal(1u, first.ValidDataCount);
            Assert.NotEqual(first.SensorData[0].MagX, second.SensorData[0].MagX);
        }

        [Fact]
        public void RepliesOfAnotherKindGiveNullOrMinusOne()
        {
            Bmi323();
            var statusOnly = new SensorGatewayConfig { SensorId = SensorGateWayId.SensorGatewayBmi323, SensorFuncId = (uint)Bmi323WrapperfunctionId.PbBmi323SoftReset };
            // Soft reset replies with a status only, so asking for register data yields null.
            Assert.Null(SerializerUtility.PerformSensorGatewayFunctionCall<CoinesRegisterData>(statusOnly));
            Assert.Equal(-1, SerializerUtility.ConvertStringToInt(null));
            // Both null input and an empty JSON object convert to -1.
            Assert.Equal(-1, SerializerUtility.ConvertStringToInt("{}"));
            // 4294967280 is 0xFFFFFFF0 as an unsigned value. It must come back reinterpreted as
            // the int -16, not clamped or rejected.
            Assert.Equal(unchecked((int)0xFFFFFFF0u), SerializerUtility.ConvertUintStringToInt("4294967280"));
        }
    }
}
