using PrilaVo;
using Xunit;

namespace Tests.PrilaVoTests
{
    /// <summary>Stream decoders: a frame becomes the values it stands for.</summary>
    public class StreamDecoderTests
    {
        [Fact]
        public void PressureFrameIsCompensatedWithTheChipCalibration()
        {
            // The BMP280 datasheet's worked example: its trimming words and raw values give
            // 25.08 °C and 100653 Pa.
            short[] words = { 27504, 26435, -1000, -29059 /* 36477 */, -10685, 3024, 2855, 140, -7, 15500, -14600, 6000 };
            var asic = new CAAZO391();
            for (int i = 0; i < words.Length; i++)
            {
                asic.OCAAZO391MMP[(byte)(0x88 + 2 * i)] = (byte)words[i];
                asic.OCAAZO391MMP[(byte)(0x89 + 2 * i)] = (byte)(words[i] >> 8);
            }
            byte[] frame = { 0xAA, 0x65, 0x5A, 0xC0, 0x7E, 0xED, 0x00 };   // header byte, press 415148, temp 519888
            asic.OCAAZO391STR.BitAssignment(frame, 1, 6);
            Assert.Equal(25.08, asic.OCAAZO391STR.TemperatureinDegC, 2);
            Assert.Equal(100653.27, asic.OCAAZO391STR.PressureinPascal, 0);
        }

        [Fact]
        public void BridgedGyroPacketReadsEachFieldPastItsBlocksPadBytes()
        {
            var asic = new CAALH2WX { SensorInterface = GarmeZo.ESensorInterface.SPI };
            // gyro, temperature and sensor time in one block, then gyro config, alternate gyro config, alt status: two pad bytes after each block
            byte[] packet = { 1, 0, 2, 0, 3, 0, 0, 2, 0x10, 0, 0, 0, 0, 0, 0x29, 0x40, 0, 0, 0x06, 0x70, 0, 0, 0x01 };
            asic.StreamingAsic.BitAssignmentGyroData(packet, 0, 0);
            Assert.Equal(new[] { 0x4029, 0x7006, 1 }, new int[] { asic.StreamingAsic.GyroConf, asic.StreamingAsic.GyroAltConf, asic.StreamingAsic.AltGyroStatus });
        }

        [Fact]
        public void OisAccelPacketOverSpiReadsTheInterruptPinsAfterTheAccel()
        {
            var asic = new CAALX31 { SelectedSensorInterface = GarmeZo.ESensorInterface.SPI };
            byte[] packet = { 0x10, 0x20, 0x30, 0x40, 0x50, 0x60, 1, 0 };   // accel, then the two interrupt pins
            asic.StreamingAsic.BitAssignment(packet, 0, false, true, false, true);
            Assert.Equal(new short[] { 1, 0 }, new[] { asic.StreamingAsic.HardwareInterrupt1, asic.StreamingAsic.HardwareInterrupt2 });
        }
    }
}

namespace Tests.PrilaVoTests
{
    public class GyroStreamDecoderTests
    {
        [Fact]
        public void GyroFrameGivesRatesAndInterruptFlags()
        {
            var gyro = new CAAZF271();
            // header, X 0x1234, Y -1, Z -32768, temperature, four interrupt status registers, two pin levels
            byte[] frame = { 0xAA, 0x34, 0x12, 0xFF, 0xFF, 0x00, 0x80, 0x17, 0x04, 0x20, 0x08, 0x01, 1, 0 };
            gyro.AssignData(frame, 1, 13);
            var decoded = gyro.oCAAZF271STR;
            Assert.Equal(new short[] { 0x1234, -1, -32768 }, new[] { decoded.Xvalue, decoded.Yvalue, decoded.Zvalue });
            Assert.True(decoded.AnyMotionStatus && decoded.FastOffsetStatus && decoded.AnyMotionSignStatus && decoded.HighRateFirstXStatus);
            Assert.False(decoded.HighRateStatus || decoded.AutoOffsetStatus || decoded.HighRateSignStatus);
            Assert.Equal(1, decoded.HWINT1);
        }
    }
}
