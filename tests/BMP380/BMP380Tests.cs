using System;
using System.Linq;
using System.Globalization;
using System.Windows.Forms;
using Xunit;

namespace Tests.BMP380
{
    public class BMP380Fixture : PluginFixture
    {
        public BMP380Fixture() : base("0x143", "BMP38x", "BMP380.xml", () => new global::BMP380.BMP380()) { }

        /// <summary>A control of the view (the docking manager moves the panels into their own windows).</summary>
        public Control Find(string name) => (Control)Plugin.GetType().GetField(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(Plugin);

        public DralaDor.SensorBMP380 Sensor => ((global::BMP380.BMP380)Plugin).SensorBMP380Object;

        public double Number(string name) => double.Parse(Find(name).Text, CultureInfo.InvariantCulture);
    }

    [CollectionDefinition("BMP380", DisableParallelization = true)]
    public class BMP380Collection : ICollectionFixture<BMP380Fixture> { }

    /// <summary>The BMP380 plug-in on the simulated BMP380 shuttle (trimming and raw values near 1000 hPa, 25 °C).</summary>
    [Collection("BMP380")]
    public class BMP380Tests
    {
        private readonly BMP380Fixture view;

        public BMP380Tests(BMP380Fixture view)
        {
            this.view = view;
        }

        private byte Register(byte address) => view.Sensor.ObjBAP380.ReadBytes(address, 1)[7];

        [Fact]
        public void EnablingAndNormalModeWriteTheRegistersAndShowCompensatedValues()
        {
            Assert.Same(view.Plugin, view.Host.Registered);
            ((CheckBox)view.Find("ChkPressureEnable")).Checked = true;
            ((CheckBox)view.Find("chkTemperatureEnable")).Checked = true;
            var powerMode = (ComboBox)view.Find("cmbPowerMode");
            powerMode.SelectedIndex = powerMode.FindStringExact("Normal");
            PluginFixture.Pump(4000);

            // PWR_CTRL: press_en, temp_en and mode 11 (normal)
            Assert.Equal(0x33, Register(0x1B));
            Assert.InRange(view.Number("txtUncompensatedPressure"), 6490000, 6510000);
            Assert.InRange(view.Number("txtAbsoluteTemperature"), 24, 26);
            Assert.InRange(view.Number("txtAbsolutePressure"), 999, 1001);
        }
    }
}
