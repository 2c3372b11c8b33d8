// Tests of the 006 BMA55x plug-in: loaded into the host double of the BMM150 tests (a board connection over the
// simulated board, shuttle 0x149, BMA550), as the host loads it.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Syncfusion.Windows.Forms.Tools;
using Tests.BMM150;
using Xunit;

namespace Tests.BMA55x
{
    [Collection("BMM150")]
    public class BMA55xTests
    {
        private static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
        }

        private static global::BMA55x.BMA55x Open(PluginHost host)
        {
            var plugin = new global::BMA55x.BMA55x();
            // The host names the sensor of its plug-in table before ShowUI.
            LorveZo.CBoard.SensorName = "BMA550";
            host.Open(plugin, "BMA55x");
            return plugin;
        }

        /// <summary>Chooses a data rate in the general settings as the user does.</summary>
        private static void SelectOdr(global::BMA55x.BMA55x plugin, string rate)
        {
            var combo = Field<ComboBoxAdv>(plugin, "cmbAccODR");
            foreach (KeyValuePair<string, byte> item in combo.Items)
                if (item.Key == rate)
                    combo.SelectedItem = item;
        }

        /// <summary>Reads a register back from the board into the plug-in's register map.</summary>
        private static byte ReadBack(global::BMA55x.BMA55x plugin, byte address)
        {
            var asic = plugin.SensorObject.ObjBmiAsic;
            asic._bma55xMMP.MemoryMap[address] = 0xEE;
            asic.ReadBytes(address, 1, 0, 1);
            PluginHost.WaitFor(() => asic._bma55xMMP[address] != 0xEE, "register read back");
            return asic._bma55xMMP[address];
        }

        [Fact]
        public void OpensAndReadsTheChipId()
        {
            var host = new PluginHost("0x149");
            var plugin = Open(host);
            try
            {
                Assert.Same(plugin, host.Registered);
                Assert.Equal(0xBD, Field<byte>(plugin, "m_strChipId"));
                Assert.Same(host, plugin.MdiParent);
                Assert.Equal(4, Field<ComboBoxAdv>(plugin, "cmbAccODR").Items.Count);
            }
            finally { plugin.DisposeAll(); host.Close(); }
        }

        [Fact]
        public void DataRateIsWrittenToTheChipAndGatesStreaming()
        {
            var host = new PluginHost("0x149");
            var plugin = Open(host);
            try
            {
                SelectOdr(plugin, "100 Hz");
                Assert.Equal(3, ReadBack(plugin, 0x1A) & 0x03);
                Assert.True(host.StartStreamingEnabled);
                // 800 Hz is for FIFO streaming only on the BMA550: the host's start button goes off.
                SelectOdr(plugin, "800 Hz");
                Assert.Equal(2, ReadBack(plugin, 0x1A) & 0x03);
                Assert.False(host.StartStreamingEnabled);
            }
            finally { plugin.DisposeAll(); host.Close(); }
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void StreamedSamplesReachTheAccelerometerData(bool interrupt)
        {
            var host = new PluginHost("0x149");
            var plugin = Open(host);
            try
            {
                SelectOdr(plugin, "100 Hz");
                Field<CheckBox>(plugin, "chkInterruptStreaming").Checked = interrupt;
                var streaming = plugin.SensorObject.ObjBmiAsic.StreamingAsic;
                var accel = streaming.Accel;
                plugin.HandleStreamingData(true);
                Assert.True(plugin.IsStreaming);
                PluginHost.WaitFor(() => accel.XValue != 0 || accel.ZValue != 0, "a streamed sample");
                if (interrupt)
                {
                    // An interrupt packet is decoded past the chip's dummy byte: data ready set, temperature -2 from 25 °C.
                    PluginHost.WaitFor(() => streaming.AccelDRDY == 1, "data ready");
                    Assert.Equal(23, streaming.TemperaturedegCelcius);
                }
                plugin.HandleStreamingData(false);
                Assert.False(plugin.IsStreaming);
            }
            finally { plugin.DisposeAll(); host.Close(); }
        }

        [Fact]
        public void RegisterAccessOutsideTheOpenListIsRefusedWhileMeasuring()
        {
            var host = new PluginHost("0x149");
            var plugin = Open(host);
            try
            {
                plugin.SensorObject.ObjBmiAsic._bma55xMMP.acc_en = true;
                PluginHost.WaitFor(() => (ReadBack(plugin, 0x1B) & 0x01) == 1, "accelerometer on");
                var menu = Field<ToolStripMenuItem>(plugin, "registerAccessToolStripMenuItem");
                menu.PerformClick();
                var access = plugin.ObjRegisterAccess;
                access.numAdressRegAccess.Value = 0x1D;
                access.numDataRegAccess.Value = 0x03;
                typeof(global::BMA55x.BMA55x).GetMethod("ObjRegisterAccess_WriteButtonEvent", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(plugin, new object[] { (ushort)0x1D, (ushort)0x03 });
                Assert.StartsWith("Note: The selected register is not accessible", access.lblmessage.Text);
                Assert.Equal(0, ReadBack(plugin, 0x1D));
            }
            finally { plugin.DisposeAll(); host.Close(); }
        }

        [Fact]
        public void BurstReadShowsTheRegistersAndBurstWriteWritesThem()
        {
            var host = new PluginHost("0x149");
            var plugin = Open(host);
            try
            {
                Field<ToolStripMenuItem>(plugin, "registerAccessToolStripMenuItem").PerformClick();
                var access = plugin.ObjRegisterAccess;
                access.numBurstReadCount.Value = 8;
                access.btnBurstRead.PerformClick();
                PluginHost.WaitFor(() => access.textBox1.Lines.Length >= 8, "eight registers");
                Assert.Equal("00BD", access.textBox1.Lines[0]);
                access.numBurstReadAddress.Value = 0x1F;
                access.textBox1.Text = "0034\r\n0002";
                access.btnBurstWrite.PerformClick();
                Assert.Equal(0x34, ReadBack(plugin, 0x1F));
                Assert.Equal(0x02, ReadBack(plugin, 0x20));
            }
            finally { plugin.DisposeAll(); host.Close(); }
        }

        [Fact]
        public void RetrimRunsTheFeatureEngineAndShowsItsResult()
        {
            var host = new PluginHost("0x149");
            var plugin = Open(host);
            try
            {
                Field<RadioButton>(plugin, "rdbRetrim").Checked = true;
                Field<ToolStripMenuItem>(plugin, "retrimViewToolStripMenuItem").PerformClick();
                var retrim = Field<global::BMA55x.RetrimView>(plugin, "_retrim");
                typeof(global::BMA55x.RetrimView).GetMethod("BtnRetrim_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(retrim, new object[] { null, EventArgs.Empty });
                Assert.Equal("Retrim done successfully", retrim.lblresult.Text);
            }
            finally { plugin.DisposeAll(); host.Close(); }
        }

        [Theory]
        [InlineData("BtnResetSensor_Click")]
        [InlineData("BtnPOReset_Click")]
        public void ResetsBringTheRegistersBackToTheirResetValues(string button)
        {
            var host = new PluginHost("0x149");
            var plugin = Open(host);
            try
            {
                plugin.SensorObject.ObjBmiAsic.WriteByte(0x30, 0x5A, GarmeZo.EWriteRespone.WriteRead);
                Assert.Equal(0x5A, ReadBack(plugin, 0x30));
                typeof(global::BMA55x.BMA55x).GetMethod(button, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(plugin, new object[] { null, EventArgs.Empty });
                Assert.Equal(0, ReadBack(plugin, 0x30));
            }
            finally { plugin.DisposeAll(); host.Close(); }
        }

        [Fact]
        public void FifoViewWritesItsConfigurationToTheChip()
        {
            var host = new PluginHost("0x149");
            var plugin = Open(host);
            try
            {
                Field<ToolStripMenuItem>(plugin, "fifoViewToolStripMenuItem").PerformClick();
                var fifo = Field<global::BMA55x.FIFOView>(plugin, "_fifoView");
                Field<CheckBox>(fifo, "chkFIFOEnable").Checked = true;
                Field<CheckBox>(fifo, "chkFIFOStopFull").Checked = true;
                // The watermark is typed key by key over the box's selected text, as a user types it.
                TextBox watermark = Field<NumericUpDown>(fifo, "numFIFOWatermark").Controls.OfType<TextBox>().Single();
                watermark.SelectAll();
                foreach (char key in "700")
                    watermark.SelectedText = key.ToString();
                Field<Button>(fifo, "btnWrite").PerformClick();
                Assert.Equal(0x05, ReadBack(plugin, 0x1D) & 0x07);
                Assert.Equal(700, ReadBack(plugin, 0x1F) | (ReadBack(plugin, 0x20) & 0x07) << 8);
            }
            finally
            {
                // The simulated chip outlives the test: its FIFO goes off again.
                plugin.SensorObject.ObjBmiAsic.WriteByte(0x1D, 0x00);
                plugin.DisposeAll();
                host.Close();
            }
        }

        /// <summary>X and Z at 100 Hz, the FIFO view opened, the FIFO switched on there with Write (no read after it).</summary>
        private static global::BMA55x.FIFOView OpenFifoViewWithFifoOn(global::BMA55x.BMA55x plugin)
        {
            SelectOdr(plugin, "100 Hz");
            foreach (string box in new[] { "chkAccelEnable", "chkXDataMeasure", "chkZDataMeasure" })
                Field<CheckBox>(plugin, box).Checked = true;
            Field<ToolStripMenuItem>(plugin, "fifoViewToolStripMenuItem").PerformClick();
            var fifo = Field<global::BMA55x.FIFOView>(plugin, "_fifoView");
            Field<CheckBox>(fifo, "chkFIFOEnable").Checked = true;
            Field<Button>(fifo, "btnWrite").PerformClick();
            Assert.True(plugin.SensorObject.ObjBmiAsic._bma55xMMP.fifo_en);
            return fifo;
        }

        /// <summary>Logging switched on in the FIFO view, to a file as if chosen there (overwrite, the view's default).</summary>
        private static string Log(global::BMA55x.FIFOView fifo)
        {
            string log = System.IO.Path.GetTempFileName();
            fifo.LogFilePath = Field<TextBox>(fifo, "txtFilePath").Text = log;
            Field<Button>(fifo, "btnLogging").PerformClick();
            return log;
        }

        /// <summary>The log's rows of frames, their values split at the commas.</summary>
        private static string[][] Rows(string log)
        {
            using (var reader = new System.IO.StreamReader(new System.IO.FileStream(log, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.ReadWrite)))
                return reader.ReadToEnd().Split('\n').Select(line => line.Split(',')).Where(row => row.Length > 4 && !row[0].StartsWith("system_time")).ToArray();
        }

        /// <summary>
        /// Every frame once: each row (X and Z from the column given, 8000·sin(πt) and 8000·sin(πt + 2) LSB, give its phase πt)
        /// is one 10 ms frame on from the one before (a read's last frame left out, its row before logged twice, steps 0 then 2).
        /// </summary>
        private static void EachFrameOnce(string log, int column)
        {
            string[][] logged = Rows(log);
            Func<string[], double> phase = row =>
            {
                double x = double.Parse(row[column]) / 8000, z = double.Parse(row[column + 1]) / 8000;
                return Math.Atan2(x, (z - x * Math.Cos(2)) / Math.Sin(2));
            };
            Assert.All(logged.Skip(1).Select((row, i) => (phase(row) - phase(logged[i]) + 4 * Math.PI) % (2 * Math.PI) / (Math.PI * 0.01)), step => Assert.InRange(step, 0.8, 1.2));
        }

        [Fact]
        public void FifoViewStreamsTheFifo()
        {
            var host = new PluginHost("0x149");
            var plugin = Open(host);
            try
            {
                var fifo = OpenFifoViewWithFifoOn(plugin);
                string log = Log(fifo);
                Field<Button>(fifo, "btnFifoStreaming").PerformClick();
                Assert.True(fifo.FIFOStreaming);
                var plot = plugin.AccelPlotter.plot1;
                PluginHost.WaitFor(() => plot.Channels[0].Count > 100, "FIFO frames on the plot");
                // A read of 700 bytes holds 175 frames: the log's rows of two reads, the end of the first among them.
                PluginHost.WaitFor(() => Rows(log).Length > 175, "two reads' frames in the log");
                Field<Button>(fifo, "btnFifoStreaming").PerformClick();
                Assert.False(fifo.FIFOStreaming);
                EachFrameOnce(log, 5);
                // Each row's system_time_ns is the clock's time of the row, its ticks of 100 ns times 100.
                Assert.All(Rows(log), row => Assert.InRange(decimal.Parse(row[0]) / 100, DateTime.Now.AddMinutes(-1).Ticks, DateTime.Now.Ticks));
                // Frame headers switched on with Write (no FIFO Flush) while the FIFO holds headerless frames: streamed
                // again into the log, a header column before X and Z, still every frame once, none blank or garbage.
                Field<CheckBox>(fifo, "chkFIFOFrameHeaderEnable").Checked = true;
                Field<Button>(fifo, "btnWrite").PerformClick();
                Field<Button>(fifo, "btnFifoStreaming").PerformClick();
                PluginHost.WaitFor(() => Rows(log).Length > 2 * 140, "two reads' frames with headers in the log");
                Field<Button>(fifo, "btnFifoStreaming").PerformClick();
                EachFrameOnce(log, 6);
            }
            finally
            {
                plugin.SensorObject.ObjBmiAsic.WriteByte(0x1D, 0x00);
                plugin.SensorObject.ObjBmiAsic.WriteByte(0x1B, 0x00);
                plugin.DisposeAll();
                host.Close();
            }
        }

        [Fact]
        public void FifoReadFillsTheGridWithinItsPanel()
        {
            var host = new PluginHost("0x149");
            var plugin = Open(host);
            try
            {
                var fifo = OpenFifoViewWithFifoOn(plugin);
                string log = Log(fifo);
                // A FIFO streaming before it leaves its settings on the board, as a user's would.
                Field<Button>(fifo, "btnFifoStreaming").PerformClick();
                Field<Button>(fifo, "btnFifoStreaming").PerformClick();
                // The FIFO fills past two reads of 1023 bytes (400 bytes a second at 100 Hz): the board sends them one after the other.
                Thread.Sleep(3500);
                Field<Button>(fifo, "btnFIFORead").PerformClick();
                var grid = Field<DataGridView>(fifo, "FIFODataGrid");
                PluginHost.WaitFor(() => grid.Rows[2].Cells[2].Value != null, "a read's first row in the grid");
                // The read's frames (the wave's X and Z), not the bytes of a FIFO read again after it was emptied (all 80),
                // all 255 of its 1023 bytes (not the 175 of a FIFO streaming's read), and its buttons back for the next.
                Assert.Contains(Enumerable.Range(2, 4).Select(cell => Convert.ToString(grid.Rows[2].Cells[cell].Value)), value => value != "80");
                Assert.NotNull(grid.Rows[256].Cells[5].Value);
                PluginHost.WaitFor(() => Field<Button>(fifo, "btnFIFORead").Enabled, "FIFO Read enabled again");
                // The grid's panel shows the visible columns (the frame number and four data bytes, 50 pixels each).
                Assert.True(Field<Panel>(fifo, "winpanFIFOValues").Width >= 5 * 50);
                DateTime later = DateTime.Now.AddSeconds(3);
                PluginHost.WaitFor(() => DateTime.Now > later, "three seconds");
                // The grid still shows the read that was logged, not the one the board sent after it, and the read's stream
                // is stopped: no read comes after it (one every 2.5 s at 100 Hz).
                Assert.Equal(Rows(log)[0].Skip(1).Take(4).Select(value => value.Trim()), Enumerable.Range(2, 4).Select(cell => Convert.ToString(grid.Rows[2].Cells[cell].Value)));
                Assert.Equal(0, GarmeZo.Protocol.ProtocolDecoder.StreamingData.M_GetBufferCountForDisp());
            }
            finally
            {
                // A read whose stream was left running would send into the tests after it.
                GarmeZo.Protocol.Set.StartStopStreaming(GarmeZo.EStreamingFeature.FIFOStreaming, GarmeZo.ESamples.Stop);
                plugin.SensorObject.ObjBmiAsic.WriteByte(0x1D, 0x00);
                plugin.SensorObject.ObjBmiAsic.WriteByte(0x1B, 0x00);
                plugin.DisposeAll();
                host.Close();
            }
        }

        [Fact]
        public void FifoReadLogsItsOwnFramesAfterReadsWithLoggingOff()
        {
            var host = new PluginHost("0x149");
            var plugin = Open(host);
            try
            {
                var fifo = OpenFifoViewWithFifoOn(plugin);
                var read = Field<Button>(fifo, "btnFIFORead");
                var grid = Field<DataGridView>(fifo, "FIFODataGrid");
                Thread.Sleep(1000);
                read.PerformClick();
                PluginHost.WaitFor(() => grid.Rows[2].Cells[2].Value != null && read.Enabled, "a read with logging off");
                string log = Log(fifo);
                Thread.Sleep(1000);
                read.PerformClick();
                PluginHost.WaitFor(() => Rows(log).Length > 0 && read.Enabled, "a logged read");
                // The first logged row is the frame the grid shows first, not one of the unlogged read's.
                Assert.Equal(Enumerable.Range(2, 4).Select(cell => Convert.ToString(grid.Rows[2].Cells[cell].Value)), Rows(log)[0].Skip(1).Take(4).Select(value => value.Trim()));
            }
            finally
            {
                GarmeZo.Protocol.Set.StartStopStreaming(GarmeZo.EStreamingFeature.FIFOStreaming, GarmeZo.ESamples.Stop);
                plugin.SensorObject.ObjBmiAsic.WriteByte(0x1D, 0x00);
                plugin.SensorObject.ObjBmiAsic.WriteByte(0x1B, 0x00);
                plugin.DisposeAll();
                host.Close();
            }
        }

        [Fact]
        public void InterruptViewMapsAFeatureInterrupt()
        {
            var host = new PluginHost("0x149");
            var plugin = Open(host);
            try
            {
                Field<ToolStripMenuItem>(plugin, "interruptViewToolStripMenuItem").PerformClick();
                var view = Field<global::BMA55x.InterruptView>(plugin, "_interruptView");
                Field<CheckBox>(view, "chkµCBit1Int1").Checked = true;
                Field<Button>(view, "btnWriteInterruptView").PerformClick();
                Assert.Equal(0x10, ReadBack(plugin, 0x23) & 0x18);
            }
            finally { plugin.DisposeAll(); host.Close(); }
        }

        [Fact]
        public void InterruptViewReadShowsTheChipsMapping()
        {
            var host = new PluginHost("0x149");
            var plugin = Open(host);
            try
            {
                Field<ToolStripMenuItem>(plugin, "interruptViewToolStripMenuItem").PerformClick();
                var view = Field<global::BMA55x.InterruptView>(plugin, "_interruptView");
                var dataReady = Field<CheckBox>(view, "chkDataReadyInt1");
                dataReady.Checked = true;
                Field<Button>(view, "btnWriteInterruptView").PerformClick();
                dataReady.Checked = false;
                // The bound box shows what the chip answers, which comes on the board's reply thread.
                Field<Button>(view, "btnReadInterruptView").PerformClick();
                PluginHost.WaitFor(() => dataReady.Checked, "data ready shown as read from the chip");
            }
            finally
            {
                plugin.SensorObject.ObjBmiAsic.WriteByte(0x23, 0x00);
                plugin.DisposeAll();
                host.Close();
            }
        }

        [Fact]
        public void BinaryViewOpensWithTheRegisterImage()
        {
            var host = new PluginHost("0x149");
            var plugin = Open(host);
            try
            {
                Field<ToolStripMenuItem>(plugin, "memoryMapToolStripMenuItem").PerformClick();
                Assert.Equal(0xBD, Field<global::BMA55x.BinaryView>(plugin, "_binaryView").UserControlArray[0].MemValue);
            }
            finally { plugin.DisposeAll(); host.Close(); }
        }

        [Fact]
        public void RamUpdateOfAnImageReportsItLoaded()
        {
            var host = new PluginHost("0x149");
            var plugin = Open(host);
            string image = System.IO.Path.GetTempFileName();
            try
            {
                var bytes = new byte[4096];
                new Random(37).NextBytes(bytes);
                System.IO.File.WriteAllBytes(image, bytes);
                Field<ToolStripMenuItem>(plugin, "ramUpdateToolStripMenuItem").PerformClick();
                var update = Field<global::BMA55x.FirmwareUpdate>(plugin, "_firmwareUpdateForm");
                update.FilePath = image;
                Field<TextBox>(update, "txtFileName").Text = image;
                typeof(global::BMA55x.FirmwareUpdate).GetField("_isBinaryFile", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(update, true);
                typeof(global::BMA55x.FirmwareUpdate).GetMethod("BtnFlashFirmware_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(update, new object[] { null, EventArgs.Empty });
                Assert.True(update.IsFirmwareUpdateCompleted);
                Assert.Equal("RAM update result - 1. RAM update completed.", Field<ToolStripStatusLabel>(update, "toolStripStatusLabel1").Text);
            }
            finally { System.IO.File.Delete(image); plugin.DisposeAll(); host.Close(); }
        }

        [Fact]
        public void TdmDataViewStartsTheProgramBesideTheHost()
        {
            var host = new PluginHost("0x149");
            var plugin = Open(host);
            try
            {
                Field<ToolStripMenuItem>(plugin, "TDMDataViewToolStripMenuItem").PerformClick();
            }
            catch (System.ComponentModel.Win32Exception)
            {
                // The test runner's folder holds no BatchfileExec.exe; the program's folder (bin/) does.
            }
            var process = Field<System.Diagnostics.Process>(plugin, "_tdmDataViewProcess");
            Assert.Equal(System.IO.Path.Combine(Application.StartupPath, "BatchfileExec.exe"), process.StartInfo.FileName);
            try { if (!process.HasExited) process.Kill(); } catch (InvalidOperationException) { }
            host.Close();
        }
    }
}
