using System;
using System.Collections.Generic;
using System.Linq;
using BraviTra;
using PrilaVo;
using Tests.Comm;
using GarmeZo;
using Xunit;

namespace Tests.PrilaVoTests
{
    /// <summary>Register maps: a field set reaches the right bits of the right register.</summary>
    public class RegisterMapTests
    {
        [Fact]
        public void LiveMapHandsTheMergedRegisterOnToBeWritten()
        {
            var map = new BMA400MMP(false);
            var written = new List<byte[]>();
            map.DatatoWrite += (address, value, delay) => written.Add(new[] { address, value });
            map[0x1A] = 0x49;                 // read back: range 1, osr 0, odr 9
            map.TransmitToBoard = true;
            map.acc_config1_acc_range = 2;
            Assert.Equal(new[] { new byte[] { 0x1A, 0x89 } }, written);
        }

        [Fact]
        public void ShadowMapDecodesAReadBackRegisterAndTellsTheView()
        {
            var map = new BMA400MMP(true) { UpdateControl = true };
            var changed = new List<string>();
            map.PropertyChanged += (sender, e) => changed.Add(e.PropertyName);
            map[0x1A] = 0x9B;
            Assert.Equal(new byte[] { 0x0B, 1, 2 }, new[] { map.acc_config1_acc_odr, map.acc_config1_osr, map.acc_config1_acc_range });
            Assert.Contains("acc_config1_acc_odr", changed);
            Assert.Equal(0x9B, map.MemoryMap[0x1A]);
        }

        [Fact]
        public void ShadowFifoLengthPutsItsHighBitsInTheMsbRegister()
        {
            var map = new CAAZH059MMP(null, true);
            map.FIFOLength = 0x2A5;           // 11 bits: 0xA5 in 0x22, 2 in 0x23 bits 2..0
            Assert.Equal(new byte[] { 0xA5, 0x02 }, map.MemoryMap.Skip(0x22).Take(2));
        }

        [Fact]
        public void ModeTableIsRebuiltWhenTheModesAreLoadedAgain()
        {
            var modes = new Dictionary<string, int> { { "Normal", 0 }, { "Suspend", 2 } };
            var gyro = new CAAZF271();
            var accel = new CAAZZ366();
            for (int load = 0; load < 2; load++)
            {
                gyro.ReadOpModeKeyValueFromXml(modes);
                accel.ReadOpModeKeyValueFromXml(modes);
            }
            Assert.Equal(new[] { 0, 2 }, gyro._dictionaryofTraversableModes[2]);
            Assert.Equal(new[] { 0, 1, 2, 5 }, accel._dictionaryofTraversableModes[2]);
        }
    }

    /// <summary>A driver's register map writes through the driver to the board stand-in.</summary>
    [Collection("Board")]
    public class DriverToBoardTests
    {
        private readonly BoardConnection board;

        public DriverToBoardTests(BoardConnection board)
        {
            this.board = board;
        }

        /// <summary>The last value the board answered for each register.</summary>
        private Dictionary<byte, byte> Answers()
        {
            var answers = new Dictionary<byte, byte>();
            byte[] data;
            while (board.MemoryMap.TryTake(out data, 500))
                answers[data[2]] = data[6];
            return answers;
        }

        [Fact]
        public void MagnetometerModeAndRateLandInTheirRegisterBits()
        {
            var asic = new CAAZL161 { SelectedSensorInterface = ESensorInterface.I2C, SensorID = 1, I2CAddress = 0x76 };
            asic.oCAAZL161MMP.ODRValue = CAAZL161MMP.OutputDataRate.DATARATE30Hz;
            asic.oCAAZL161MMP.FORCEDMEASUREMENT = true;
            asic.Read(0x4B);
            asic.Read(0x4C);
            var answers = Answers();
            Assert.Equal(0x3A, answers[0x4C]);   // data rate bits 5..3 = 7, opmode bits 2..1 = forced
            Assert.Equal(0x01, answers[0x4B]);   // power control bit on
        }

        /// <summary>Runs a test with the named shuttle on the board, then puts the board's own shuttle back.</summary>
        private void OnShuttle(string shuttle, Action test)
        {
            string own = Environment.GetEnvironmentVariable("NEXTGEN_BOARD_SHUTTLE");
            Environment.SetEnvironmentVariable("NEXTGEN_BOARD_SHUTTLE", shuttle);
            try
            {
                board.Communication.Initialisation(ECommunicationChannel.USB);
                test();
            }
            finally
            {
                Environment.SetEnvironmentVariable("NEXTGEN_BOARD_SHUTTLE", own);
                board.Communication.Initialisation(ECommunicationChannel.USB);
            }
        }

        [Fact]
        public void BurstWriteLongerThanSixChunksSendsTheLastFromItsOwnOffset()
        {
            OnShuttle("0x149", () =>   // BMA55x at I2C address 0x18
            {
                var asic = new CAALZ44W { SensorInterface = ESensorInterface.I2C, I2CAddress = 0x18 };
                byte[] values = Enumerable.Range(0, 300).Select(i => (byte)(i / 2)).ToArray();
                // Six chunks of 46 bytes, then the last 24 bytes, all written from register 0x40.
                asic.BurstContinuousWrite(0x40, values);
                asic.ReadBytes(0x40, 24);
                byte[] read = board.Next(board.MemoryMap, d => d[2] == 0x40);
                Assert.Equal(values.Skip(276), read.Skip(7));   // after the chip's dummy byte
            });
        }

        [Fact]
        public void WriteOfMoreThan301BytesSendsEveryChunk()
        {
            OnShuttle("0x14A", () =>   // BMA510 at I2C address 0x18
            {
                byte[] values = Enumerable.Range(0, 400).Select(i => (byte)(i / 2)).ToArray();
                // Eight chunks of 46 bytes, then the last 32 bytes from register 368 & 0xFF = 0x70.
                Protocol.Set.SensorWrite(EWriteMode.NormalMode, ESensorInterfaceCS.I2C, 1, EONOFF.OFF, 0x18, 0x00, 400, EWriteRespone.WriteOnly, values);
                Protocol.Get.SensorRead(EWriteMode.NormalMode, ESensorInterfaceCS.I2C, 1, EONOFF.OFF, 0x18, 0x8F, 1, EWriteRespone.WriteRead);
                Assert.Equal(values[399], board.Next(board.MemoryMap, d => d[2] == 0x8F)[6]);
            });
        }

        [Fact]
        public void GyroImageWriteSendsOnlyTheBytesAskedFor()
        {
            OnShuttle("0x147", () =>   // BMI088 gyroscope at I2C address 0x68
            {
                var gyro = new CAAZF271 { SelectedSensorInterface = ESensorInterface.I2C, I2CAddress = 0x68 };
                gyro.oCAAZF271MMPShadow[0x3E] = 0x55;
                gyro.WriteImage(0x20);   // registers 0x00..0x1F only
                gyro.Read(0x3E);
                Assert.Equal(0, board.Next(board.MemoryMap, d => d[2] == 0x3E)[6]);
            });
        }

        [Fact]
        public void TwoFieldsOfOneRegisterSetInTurnBothReachTheChip()
        {
            OnShuttle("0x14A", () =>   // BMA510 at I2C address 0x18
            {
                var asic = new CAALZ409 { SelectedSensorInterface = ESensorInterface.I2C, I2CAddress = 0x18 };
                asic._bma510MMP.TransmitToBoard = true;
                asic._bma510MMP.acc_x_en = true;   // ACC_CONF_0 (0x30) bit 1, as the X-Data box sets it
                asic._bma510MMP.acc_y_en = true;   // bit 2
                asic.ReadBytes(0x30);
                Assert.Equal(0x06, board.Next(board.MemoryMap, d => d[2] == 0x30)[6]);
            });
        }
    }
}
