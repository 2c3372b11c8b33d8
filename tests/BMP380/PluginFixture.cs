using System;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using BraviTra;
using BSTMVDLLInterface;
using GarmeZo;
using LorveZo;
using VelviRex;
using Xunit;

namespace Tests.BMP380
{
    /// <summary>
    /// A pressure plug-in inside a host double, over its own USB link to the simulated board with the given shuttle.
    /// The configuration file is the shipped one, keyed for this process as VelviRex keys it.
    /// </summary>
    public abstract class PluginFixture : IDisposable
    {
        public readonly Communication Communication = new Communication();
        public readonly HostDouble Host = new HostDouble();
        public readonly IMVDLLPlugin Plugin;
        public readonly string ConfigFile;

        protected PluginFixture(string shuttle, string sensorName, string configName, Func<IMVDLLPlugin> create)
        {
            BSTTraceLog.TracerInit();
            Environment.SetEnvironmentVariable("NEXTGEN_BOARD_SHUTTLE", shuttle);
            new Protocol(Communication);
            CBoard.CommunicationType = (byte)ECommunicationChannel.USB;
            Assert.Equal(0, Communication.Initialisation(ECommunicationChannel.USB));
            ConfigFile = Rekey(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config", configName));
            Host.Show();
            Plugin = create();
            Plugin.Host = Host;
            Plugin.GetChipId(ConfigFile);
            CBoard.SensorName = sensorName;
            Plugin.ShowUI(ConfigFile);
            Pump(15000);
        }

        /// <summary>Runs the message loop for a while, so that posted work (Shown, value updates) is done.</summary>
        public static void Pump(int milliseconds)
        {
            var end = DateTime.Now.AddMilliseconds(milliseconds);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        private static string Rekey(string shipped)
        {
            Type cryptor = typeof(Utility).Assembly.GetType("VelviRex.Cryptor");
            Func<string, object> make = key => Activator.CreateInstance(cryptor, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { key }, null);
            string plain = Path.GetTempFileName(), keyed = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
            cryptor.GetMethod("DecryptFile").Invoke(make("BSTDD2.11.0"), new object[] { shipped, plain });
            cryptor.GetMethod("EncryptFile").Invoke(make("BSTDD2.1" + Utility.GetMajorMinorVersion()), new object[] { plain, keyed });
            File.Delete(plain);
            return keyed;
        }

        public void Dispose()
        {
            Plugin.DisposeAll();
            ((Form)Plugin).Dispose();
            Host.Dispose();
            Communication.Dispose();
            File.Delete(ConfigFile);
        }
    }

    /// <summary>The host's side of the plug-in interface: an MDI container that records what the plug-in tells it.</summary>
    public class HostDouble : Syncfusion.Windows.Forms.Office2007Form, IMVDLLPluginHost
    {
        public IMVDLLPlugin Registered;
        public string Title;

        public HostDouble() { IsMdiContainer = true; Size = new System.Drawing.Size(1400, 900); }
        public void Register(IMVDLLPlugin plugin) { Registered = plugin; }
        public void EnableStartStreamingButton(bool enable) { }
        public void DataFromDll(string command, bool flag) { }
        public void DisableLoadAndSaveSettingsMenuItems(bool enabled) { }
        public void LoadSaveRequired(bool required) { }
        public void DisablePanelMenuItems(bool enabled) { }
        public void DisableSensorInterfaceMenuItem(bool enabled) { }
        public void EnableHostMenus(bool enable) { }
        public void EnableMenus(bool enable) { }
        public void SetWindowText(string text) { Title = text; }
        public void SetWindowState(FormWindowState state) { }
        public void USBUnsubscribeEvent(bool unsubscribe, bool reconnect) { }
        public void UnloadUI() { }
        public void CloseApplication() { }
        public void CloseSplashScreen() { }
        public void ConfigErrorMessage(string message) { }
    }
}
