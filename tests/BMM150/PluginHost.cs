using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using BraviTra;
using BSTMVDLLInterface;
using GarmeZo;
using LorveZo;
using VelviRex;

namespace Tests.BMM150
{
    /// <summary>
    /// What the host does for a plug-in (the MDI main form, its board connection over the
    /// simulated board with the given shuttle, its plug-in calls), for the plug-in tests.
    /// </summary>
    public class PluginHost : HostDouble
    {
        /// <summary>Exceptions of the plug-in's event handlers (the program shows them and goes on).</summary>
        public static readonly System.Collections.Concurrent.ConcurrentQueue<Exception> Errors = new System.Collections.Concurrent.ConcurrentQueue<Exception>();

        static PluginHost()
        {
            Application.ThreadException += (sender, e) => Errors.Enqueue(e.Exception);
        }

        public PluginHost(string shuttle)
        {
            BSTTraceLog.TracerInit();
            Exception earlier;
            while (Errors.TryDequeue(out earlier)) { }
            Environment.SetEnvironmentVariable("NEXTGEN_BOARD_SHUTTLE", shuttle);
            var communication = new Communication();
            new Protocol(communication);
            CBoard.CommunicationType = (byte)ECommunicationChannel.USB;
            if (communication.Initialisation(ECommunicationChannel.USB) != 0)
                throw new InvalidOperationException("no board");
            Show();
        }

        /// <summary>
        /// Sets Host and (as the host does) the MDI parent, then ShowUI with the configuration file the project ships (bin/Config), keyed
        /// for this run: the code keys it by the entry assembly's version, NextGen 1.0 in the program.
        /// </summary>
        public void Open(IMVDLLPlugin plugin, string name)
        {
            plugin.Host = this;
            ((Form)plugin).MdiParent = this;
            plugin.ShowUI(ConfigForThisRun(name));
            plugin.CommunicationInterfaceChanged((byte)ECommunicationChannel.USB);
        }

        public static string ConfigForThisRun(string name)
        {
            string plain = Path.GetTempFileName(), keyed = Path.Combine(Path.GetTempPath(), name + ".xml");
            MemoryStream stream;
            if (!Utility.DecryptFileAsStream(Path.Combine(Path.GetDirectoryName(typeof(VelviRex.Utility).Assembly.Location), "Config", name + ".xml"), out stream, "BSTDD2.11.0"))
                throw new InvalidDataException(name + ".xml does not decrypt with the program's key");
            File.WriteAllBytes(plain, stream.ToArray());
            Type cryptor = typeof(Utility).Assembly.GetType("VelviRex.Cryptor");
            object instance = Activator.CreateInstance(cryptor, "BSTDD2.1" + Utility.GetMajorMinorVersion());
            cryptor.GetMethod("EncryptFile").Invoke(instance, new object[] { plain, keyed });
            return keyed;
        }

        /// <summary>Runs the message loop until the condition holds (or fails after 5 s).</summary>
        public static void WaitFor(Func<bool> condition, string what)
        {
            DateTime end = DateTime.Now.AddSeconds(15);
            while (!condition())
            {
                Exception error;
                if (Errors.TryDequeue(out error))
                    throw new InvalidOperationException(what, error);
                if (DateTime.Now > end)
                    throw new TimeoutException(what);
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>Reads one register of the sensor at the I2C address straight from the board.</summary>
        public static byte BoardRegister(ushort address, byte register)
        {
            byte? value = null;
            Protocol.ProtocolDecoder.UpdateMemoryMap answer = data => { if (data[2] == register && data[3] == 1 && data[1] == 0x7F) value = data[6]; };
            Protocol.MemoryMapUpdate += answer;
            try
            {
                Protocol.Get.SensorRead(EWriteMode.NormalMode, ESensorInterfaceCS.I2C, 0x7F, EONOFF.ON, address, register, 1, EWriteRespone.WriteRead);
                WaitFor(() => value.HasValue, "register read");
                return value.Value;
            }
            finally
            {
                Protocol.MemoryMapUpdate -= answer;
            }
        }

        public override void ConfigErrorMessage(string message) { throw new InvalidOperationException(message); }
    }
}
