using System;
using System.Reflection;
using System.Windows.Forms;
using Tests.BMM150;
using Xunit;

namespace Tests.BHY2
{
    /// <summary>The BHY2 plug-in opened by a host on the simulated board with the BHI260 shuttle (0x119).</summary>
    public class Bhy2Fixture : IDisposable
    {
        public readonly PluginHost Host = new PluginHost("0x119");
        public readonly global::BHY2.BHY2 Plugin = new global::BHY2.BHY2();

        public Bhy2Fixture()
        {
            LorveZo.CBoard.SensorName = "BHI260";
            Host.Open(Plugin, "BHY2");
        }

        public void Dispose()
        {
            ((BSTMVDLLInterface.IMVDLLPlugin)Plugin).DisposeAll();
            Host.Close();
        }

        public object Call(string method, params object[] arguments)
        {
            return Plugin.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Plugin, arguments);
        }
    }

    [Collection("Plug-ins")]
    public class Bhy2Tests : IClassFixture<Bhy2Fixture>
    {
        private readonly Bhy2Fixture fixture;

        public Bhy2Tests(Bhy2Fixture fixture) { this.fixture = fixture; }

        /// <summary>Opening reads the shipped configuration and configures the first virtual sensor on the hub.</summary>
        [Fact]
        public void OpeningReadsTheConfigurationAndConfiguresTheFirstSensor()
        {
            Assert.Equal(0x7F, fixture.Plugin.BHy2SensorConfig.GetConfiguredBmiData().RegAccessMaxRange);
            Assert.Contains(fixture.Plugin.ObjBHY2Sensor.Sid, fixture.Plugin.ConfiguredVirtualSensor);
        }

        /// <summary>Register access reads the hub's product id register from the board.</summary>
        [Fact]
        public void RegisterAccessReadsTheProductId()
        {
            fixture.Call("RegisterAccessToolStripMenuItem_Click", null, EventArgs.Empty);
            var window = BMM150Fixture.Field<global::BHY2.RegisterAccess>(fixture.Plugin, "_objRegisterAccess");
            var control = BMM150Fixture.Field<RenviBex.RegisterAccess>(window, "userControlRegisterAccess");
            control.numAdressRegAccess.Value = 0x1C;
            control.numDataRegAccess1.Value = 0;
            control.btnReadRegAcces.PerformClick();
            PluginHost.WaitFor(() => control.numDataRegAccess1.Value == 0x89, "product id read");
        }
    }
}
