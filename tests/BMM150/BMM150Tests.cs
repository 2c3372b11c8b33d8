using System.Collections;
using System.Reflection;
using System.Windows.Forms;
using Syncfusion.Windows.Forms.Tools;
using Xunit;

namespace Tests.BMM150
{
    [CollectionDefinition("BMM150", DisableParallelization = true)]
    public class BMM150Collection { }

    [Collection("BMM150")]
    public class BMM150Tests
    {
        private static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        static byte img0(DralaDor.CSALL261 s) { return s.oCAAZL161.oCAAZL161MMP[0x40]; }
        [Fact]
        public void OpensReadsTheChipAndWritesThePowerMode()
        {
            var host = new PluginHost("0x146");
            var plugin = new global::BMM150.BMM150();
            var frames = new System.Collections.Concurrent.ConcurrentQueue<string>();
            GarmeZo.Protocol.MemoryMapUpdate += d => frames.Enqueue(System.BitConverter.ToString(d, 0, System.Math.Min(12, d.Length)));
            GarmeZo.Protocol.Get.SensorRead(GarmeZo.EWriteMode.NormalMode, GarmeZo.ESensorInterfaceCS.I2C, 1, GarmeZo.EONOFF.OFF, 0x10, 0x40, 1, GarmeZo.EWriteRespone.WriteRead);
            System.Threading.Thread.Sleep(300);
            if (frames.Count == 0) throw new System.Exception("no raw frame");
            System.AppDomain.CurrentDomain.FirstChanceException += (o, ev) => frames.Enqueue("EXC " + ev.Exception.GetType().Name + ": " + ev.Exception.Message + " @ " + (ev.Exception.StackTrace ?? "").Split('\n')[0]);
            plugin.Disposed += (o, e2) => frames.Enqueue("DISPOSED " + System.Environment.StackTrace.Replace("\n", " / "));
            try { host.Open(plugin, "BMM150"); } catch (System.Exception e) { throw new System.Exception("open " + string.Join("|", frames), e); }
            var sensor = Field<DralaDor.CSALL261>(plugin, "objSensor");
            System.Threading.Thread.Sleep(500); Application.DoEvents();
            frames.Enqueue("after-open");
            var ev = typeof(GarmeZo.Protocol).GetField("MemoryMapUpdate", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public);
            frames.Enqueue("handlers " + ((System.Delegate)ev.GetValue(null)).GetInvocationList().Length);
            try { plugin.Protocol_MemoryMapUpdate(new byte[] { 0x16, 1, 0x40, 1, 0, 0, 0x32 }); } catch (System.Exception e) { frames.Enqueue("direct " + e); }
            frames.Enqueue("img40 " + img0(sensor) + " bv " + (Field<object>(plugin, "_binaryView") != null) + " arr " + System.Linq.Enumerable.Count(Field<object[]>(Field<object>(plugin, "_binaryView"), "usercontrolArray"), x => x != null) + " gbv " + plugin.GenericBinaryView.IsDisposed + " pd " + plugin.IsDisposed + " " + plugin.Visible + " n " + plugin.GenericBinaryView.Controls.Find("userControl41h", true).Length);
            sensor.oCAAZL161.ReadBytes(0x40, 1);
            System.Threading.Thread.Sleep(300);
            frames.Enqueue("after-readbytes");
            GarmeZo.Protocol.Get.SensorRead(GarmeZo.EWriteMode.NormalMode, GarmeZo.ESensorInterfaceCS.I2C, 1, GarmeZo.EONOFF.OFF, 0x10, 0x40, 1, GarmeZo.EWriteRespone.WriteRead);
            System.Threading.Thread.Sleep(300);
            var dic = Field<System.Collections.Generic.Dictionary<byte,double>>(plugin, "dicMagDefBW");
            var img = sensor.oCAAZL161.oCAAZL161MMP.MemoryMap;
            throw new System.Exception("ERR " + string.Join(" ## ", System.Linq.Enumerable.Select(PluginHost.Errors, x => x.ToString().Substring(0, System.Math.Min(900, x.ToString().Length)))) + "loaded " + dic.Count + " cfg " + (plugin.objMagSensorConfig != null) + " img " + System.BitConverter.ToString(img, 0x40, 16) + " if " + sensor.SensorInterface + " addr " + PrilaVo.CAAZL161.DeviceAddress+ " id " + sensor.oCAAZL161.SensorID + " mdi " + (plugin.MdiParent != null) + " items " + Field<ComboBoxAdv>(plugin, "cmbPowerMode").Items.Count + " bgw " + Field<System.ComponentModel.BackgroundWorker>(plugin, "bgw").IsBusy + " frames " + string.Join(" | ", frames));
        }
    }
}
