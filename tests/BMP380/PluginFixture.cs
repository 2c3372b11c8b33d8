/*
 * Builds a pressure plug-in inside a HostDouble window over a new USB Communication, for test
 * classes that derive from it and pass the shuttle, sensor name, configuration file name and a
 * factory. The constructor runs its steps in a fixed order: tracer, shuttle variable, protocol and
 * link, re-keyed configuration, host, plug-in, chip id, sensor name, UI, and then a long pump of
 * the message loop. Pump and Answer drive the WinForms message loop from a test; Answer closes a
 * message box raised by an action and collects its texts through Texts. Dispose releases the
 * plug-in, host and link, deletes the re-keyed file and restores the shuttle variable.
 */
using System;
using System.IO;
using System.Reflection;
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
        public readonly HostDouble Host = new HostDouble { Size = new System.Drawing.Size(1400, 900) };
        public readonly IMVDLLPlugin Plugin;
        public readonly string ConfigFile;
        /// <summary>
        /// Field initialisers run before the constructor body, so this holds the variable's value
        /// from before the constructor sets it, and Dispose puts that value back.
        /// </summary>
        private readonly string _shuttle = Environment.GetEnvironmentVariable("NEXTGEN_BOARD_SHUTTLE");

        protected PluginFixture(string shuttle, string sensorName, string configName, Func<IMVDLLPlugin> create)
        {
            BSTTraceLog.TracerInit();
            Environment.SetEnvironmentVariable("NEXTGEN_BOARD_SHUTTLE", shuttle);
            // The Protocol instance is not kept; it is built over Communication only for what its
            // constructor does.
            new Protocol(Communication);
            CBoard.CommunicationType = (byte)ECommunicationChannel.USB;
            // A non-zero result from opening the USB link fails construction of the fixture.
            Assert.Equal(0, Communication.Initialisation(ECommunicationChannel.USB));
            ConfigFile = Rekey(Path.Combine(Path.GetDirectoryName(typeof(Utility).Assembly.Location), "Config", configName));
            Host.Show();
            Plugin = create();
            // The host is attached before GetChipId and ShowUI, and the sensor name is set between
            // those two calls.
            Plugin.Host = Host;
            Plugin.GetChipId(ConfigFile);
            CBoard.SensorName = sensorName;
            Plugin.ShowUI(ConfigFile);
            Pump(15000);
        }

        /// <summary>Runs the message loop for a while, so that posted work (Shown, value updates) is done, and returns after the time whatever is still queued.</summary>
        public static void Pump(int milliseconds)
        {
            // Application.Run blocks until ExitThread; the timer ticks on this same loop, stops
            // itself on its first tick and ends the loop, so the call returns after about the
            // given time.
            var context = new ApplicationContext();
            var timer = new System.Windows.Forms.Timer { Interval = milliseconds };
            timer.Tick += (s, e) => { timer.Stop(); context.ExitThread(); };
            timer.Start();
            Application.Run(context);
            timer.Dispose();
        }

        /// <summary>Runs an action that shows a message box, closes the box and returns its text.</summary>
        public static string Answer(Action action)
        {
            string text = null;
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                // The first open form whose type name contains "MessageBox" is taken, and
                // returning right after Close ends the enumeration of OpenForms. Ticks come only
                // while a message loop runs, so the action must show the box modally; if no box is
                // found, the result stays null.
                foreach (Form form in Application.OpenForms)
                    if (form.GetType().Name.Contains("MessageBox"))
                    {
                        text = string.Join(" ", Texts(form));
                        form.Close();
                        timer.Stop();
                        return;
                    }
            };
            timer.Start();
            action();
            timer.Stop();
            return text;
        }

        private static System.Collections.Generic.IEnumerable<string> Texts(Control control)
        {
            // Depth first, with children before the control itself; forms, buttons and empty texts
            // are skipped, so a box with a label "Saved" and an OK button yields just "Saved".
            foreach (Control child in control.Controls)
                foreach (string text in Texts(child))
                    yield return text;
            if (!(control is Form) && !(control is Button) && control.Text.Length > 0)
                yield return control.Text;
        }

        private static string Rekey(string shipped)
        {
            Type cryptor = typeof(Utility).Assembly.GetType("VelviRex.Cryptor");
            Func<string, object> make = key => Activator.CreateInstance(cryptor, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { key }, null);
            // The shipped file is decrypted with a fixed key into a temporary file, then encrypted
            // with a key ending in Utility.GetMajorMinorVersion() into a new uniquely named .xml.
            // The plain copy is deleted here and the keyed one in Dispose. Cryptor is reached by
            // reflection through a constructor that may be non-public.
            string plain = Path.GetTempFileName(), keyed = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
            cryptor.GetMethod("DecryptFile").Invoke(make("BSTDD2.11.0"), new object[] { shipped, plain });
            cryptor.GetMethod("EncryptFile").Invoke(make("BSTDD2.1" + Utility.GetMajorMinorVersion()), new object[] { plain, keyed });
            File.Delete(plain);
            return keyed;
        }

        public void Dispose()
        {
            // The plug-in must be a Form or the cast throws; it is released before the host it was
            // attached to and before the link.
            Plugin.DisposeAll();
            ((Form)Plugin).Dispose();
            Host.Dispose();
            Communication.Dispose();
            File.Delete(ConfigFile);
            Environment.SetEnvironmentVariable("NEXTGEN_BOARD_SHUTTLE", _shuttle);
        }
    }
}
