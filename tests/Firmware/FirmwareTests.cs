/*
 * Drives the NextGen host form and its FirmwareUpdate dialog through whole firmware jobs on a
 * connected board: flashing in boot mode, refusing an unsigned file, the version table check, tool
 * flashing for APP3.0 and BLE boards, and the automatic upload. xUnit builds a new FirmwareTests
 * for each test, so each test gets its own host form. Process-wide state such as the board
 * environment variables, CBoard.BoardType, static Protocol events,
 * SerializerUtility.CommunicationInterface and the current directory is changed by some tests and
 * reset in Dispose or in finally blocks. All UI work runs on the test thread, and WaitFor pumps
 * its message loop so that the dialog, its timers and the message-box closer keep running while a
 * test waits.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using BraviTra;
using GarmeZo;
using LorveZo;
using NextGen;
using SensorSerializerManager;
using Xunit;

namespace Tests.Firmware
{
    /// <summary>
    /// The definition has no fixture; it only places these tests in a collection that never runs in
    /// parallel with others, since they share the board and process-wide state.
    /// </summary>
    [CollectionDefinition("Firmware", DisableParallelization = true)]
    public class FirmwareCollection { }

    /// <summary>
    /// The firmware jobs of 024 as the program joins them: the host form (its connection dialog over the
    /// board stand-in, shuttle 0x93) opens FirmwareUpdate; files are chosen through the dialog's own file box.
    /// </summary>
    [Collection("Firmware")]
    public class FirmwareTests : IDisposable
    {
        private readonly global::NextGen.NextGen host;
        private readonly CommunicationInterface connection;
        private readonly List<byte[]> bootReplies = new List<byte[]>();
        private readonly List<string> messages = new List<string>();
        /// <summary>
        /// A Windows Forms timer ticks on the UI thread only while a message loop runs: in
        /// WaitFor's DoEvents or in the modal loop of an open message box.
        /// </summary>
        private readonly System.Windows.Forms.Timer dismiss = new System.Windows.Forms.Timer { Interval = 200 };

        public FirmwareTests()
        {
            Environment.SetEnvironmentVariable("NEXTGEN_BOARD_SHUTTLE", "0x93");
            host = new global::NextGen.NextGen();
            connection = host.m_objCommunicationInterface;
            // The event is static, so the handler is removed in Dispose; otherwise the instances
            // of earlier tests would keep collecting replies.
            Protocol.BootBoardinfoUpdate += OnBootReply;
            // Message boxes are noted and closed, as a user would read and close them.
            dismiss.Tick += (s, e) =>
            {
                // ToList takes a snapshot first, because closing a box changes
                // Application.OpenForms while it is being walked.
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name.Contains("MessageBox")).ToList())
                {
                    // The message text is read through reflection from a private field; if that
                    // field is absent, the box's title is recorded instead.
                    messages.Add(box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(box) as string ?? box.Text);
                    box.Close();
                }
            };
            dismiss.Start();
        }

        public void Dispose()
        {
            dismiss.Stop();
            Protocol.BootBoardinfoUpdate -= OnBootReply;
            // Tests that pick a board type through this variable leave it set, so it is cleared
            // before the next test builds its host.
            Environment.SetEnvironmentVariable("NEXTGEN_BOARD_TYPE", null);
            host._objCommunication.Dispose();
            host.Dispose();
        }

        private void OnBootReply(byte feature, params byte[] values)
        {
            // Replies can be raised off the test thread, so adding and reading both take the
            // list's lock.
            lock (bootReplies) bootReplies.Add(new[] { feature }.Concat(values).ToArray());
        }

        /// <summary>
        /// The path starts at the program's assembly file, not the test assembly's, and the first
        /// ".." only strips the file name: for an assembly at R/x/y/file, Root is R.
        /// </summary>
        private static readonly string Root = Path.GetFullPath(Path.Combine(typeof(FirmwareUpdate).Assembly.Location, "..", "..", ".."));

        /// <summary>
        /// Walks depth-first, parent before children, so controls nested in panels of a system
        /// dialog are found too.
        /// </summary>
        private static IEnumerable<Control> All(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                yield return child;
                foreach (Control inner in All(child)) yield return inner;
            }
        }

        private static T Find<T>(Control form, string name) where T : Control
        {
            // Single throws on zero or several matches, so a renamed or duplicated control fails
            // the test at once.
            return (T)form.Controls.Find(name, true).Single();
        }

        private static string Status(Form dialog, string strip)
        {
            return Find<StatusStrip>(dialog, strip).Items[0].Text;
        }

        /// <summary>
        /// Polls every 20 ms while pumping messages, and done is called once more after the
        /// deadline, so a condition met at the last moment still counts; a done with side effects
        /// runs on every poll.
        /// </summary>
        private static bool WaitFor(Func<bool> done, int seconds)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!done() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            return done();
        }

        /// <summary>Clicks the dialog's "...." button and types the path into the file box that opens.</summary>
        private static void ChooseFile(FirmwareUpdate dialog, string path)
        {
            // The timer starts before the click so that it can fill in and close the file box
            // while the click's call is still running.
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                // Until a form whose title contains "Select a" is open, each tick does nothing.
                Form box = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Text.Contains("Select a"));
                if (box == null) return;
                // Stopped first, so the box is filled and confirmed only once.
                timer.Stop();
                All(box).OfType<ComboBox>().First(c => c.Focused).Text = path;
                // Ampersands are removed because the button text may carry a keyboard-mnemonic
                // marker before the letter.
                All(box).OfType<Button>().First(b => b.Text.Replace("&", "") == "Open").PerformClick();
            };
            timer.Start();
            dialog.btnSelectFile_Click(dialog, EventArgs.Empty);
            timer.Dispose();
        }

        /// <summary>
        /// The dialog finds its firmware and tools beside the program (bin/); the test runner is elsewhere, so the
        /// dialog's folders are pointed at the program's folder.
        /// </summary>
        private static FirmwareUpdate Open(global::NextGen.NextGen host)
        {
            var dialog = new FirmwareUpdate(host);
            string program = Path.Combine(Root, "bin");
            foreach (FieldInfo field in typeof(FirmwareUpdate).GetFields(BindingFlags.NonPublic | BindingFlags.Instance).Where(f => f.Name.StartsWith("_firmwarePath") || f.Name.StartsWith("_tools")))
            {
                // Each matched field must hold a string beginning with the runner's start-up
                // folder; that prefix is swapped for Root/bin, and a null value would throw.
                field.SetValue(dialog, ((string)field.GetValue(dialog)).Replace(Application.StartupPath, program));
            }
            return dialog;
        }

        private static string FwuFile(bool signature, int size)
        {
            // Content is the pattern i * 31 wrapping at 256; only bytes 20 to 23 are then set.
            var bytes = Enumerable.Range(0, size).Select(i => (byte)(i * 31)).ToArray();
            // The signed and unsigned files differ only in byte 22, which is what decides whether
            // the dialog accepts the file.
            bytes[20] = 0; bytes[21] = 0; bytes[22] = (byte)(signature ? 0xA0 : 0x12); bytes[23] = 0xE1;
            // The name is fixed in the temp folder, so each call overwrites the previous file of
            // the same kind.
            string path = Path.Combine(Path.GetTempPath(), (signature ? "good" : "unsigned") + ".fwu");
            File.WriteAllBytes(path, bytes);
            return path;
        }

        [Fact]
        public void LegacyBoardIsErasedAndFlashedPacketByPacket()
        {
            Assert.True(connection.InitialBoardCommunication(ECommunicationChannel.USB, null));
            // With no NEXTGEN_BOARD_TYPE set, the board connects as UnknownBoard, which sends the
            // dialog down the packet-flashing path.
            Assert.Equal(CBoard.EBoardtype.UnknownBoard, CBoard.BoardType);
            host.USBUnsubscribeEvent(true, true);
            // The board restarts into its boot loader; the connection dialog then finds it in boot mode.
            connection.TransmitBootCommandForNUWA();
            Assert.True(connection.InitialBootCommunication(ECommunicationChannel.USB, null));
            host.m_bStartBootMode = true;
            using (var dialog = Open(host))
            {
                dialog.ControlVisibility();
                dialog.Show();
                ChooseFile(dialog, FwuFile(true, 1300));
                Assert.Equal("Click 'Flash' button to flash the selected firmware update file", Status(dialog, "statusStrip1"));
                // Replies from the boot commands above are cleared, so only the flash sequence is
                // checked.
                lock (bootReplies) bootReplies.Clear();
                Find<Button>(dialog, "btnFLASH").PerformClick();

                // 1300 bytes need three 512-byte packets (512 + 512 + 276 padded), which gives the
                // three replies with feature 8 checked below.
                Assert.True(WaitFor(() => Status(dialog, "statusStrip1") == "Firmware update completed", 20), Status(dialog, "statusStrip1"));
                lock (bootReplies)
                {
                    // erase, flash, three 512-byte packets (the last padded), update done: each answered with status 0
                    Assert.Equal(new byte[] { 1, 2, 8, 8, 8, 7 }, bootReplies.Select(r => r[0]).ToArray());
                    Assert.All(bootReplies, r => Assert.Equal(0, r[1]));
                }
                host.m_bStartBootMode = false;
            }
            // The board restarts into its application after the update.
            Thread.Sleep(500);
        }

        [Fact]
        public void FileWithoutTheSignatureIsRefused()
        {
            // On failure the message is the status text of the connection dialog.
            Assert.True(connection.InitialBoardCommunication(ECommunicationChannel.USB, null), ((StatusStrip)connection.Controls.Find("statusStrip1", true).FirstOrDefault())?.Items[0].Text);
            using (var dialog = Open(host))
            {
                dialog.ControlVisibility();
                dialog.Show();
                ChooseFile(dialog, FwuFile(false, 600));
                // A 600-byte file without the signature is refused when it is chosen, and flashing
                // stays disabled.
                Assert.Equal("Invalid firmware update file", Status(dialog, "statusStrip1"));
                Assert.False(Find<Button>(dialog, "btnFLASH").Enabled);
            }
        }

        [Fact]
        public void VersionTableDecidesWhetherTheBoardFirmwareMatches()
        {
            // The current directory and the static board type are process-wide, so both are saved
            // here and restored in finally.
            string folder = Environment.CurrentDirectory;
            CBoard.EBoardtype type = CBoard.BoardType;
            try
            {
                // The checker reads FirmwareVersionTable.xml from the current directory, so the
                // directory is pointed at the program's project folder.
                Environment.CurrentDirectory = Path.Combine(Root, "024_NextGen");
                CBoard.BoardType = CBoard.EBoardtype.ApplicationBoardV2;
                Assert.True(new FirmwareVersionChecker("1.0", "0x0250").IsVersionMatching);
                Assert.False(new FirmwareVersionChecker("1.0", "0x0100").IsVersionMatching);
                // A board type without an entry in the table needs an empty version.
                CBoard.BoardType = CBoard.EBoardtype.UnknownBoard;
                Assert.False(new FirmwareVersionChecker("1.0", "0x0250").IsVersionMatching);
                // A program version the table does not list takes any firmware.
                Assert.True(new FirmwareVersionChecker("9.9", "0x0100").IsVersionMatching);
            }
            finally
            {
                Environment.CurrentDirectory = folder;
                CBoard.BoardType = type;
            }
        }

        [Fact]
        public void App3BoardIsSwitchedAndFlashedByTheTools()
        {
            // Board type 5 makes the board report itself as ApplicationBoardV3, as the next
            // assertion checks.
            Environment.SetEnvironmentVariable("NEXTGEN_BOARD_TYPE", "5");
            Assert.True(connection.InitialBoardCommunication(ECommunicationChannel.USB, null));
            Assert.Equal(CBoard.EBoardtype.ApplicationBoardV3, CBoard.BoardType);
            host.USBUnsubscribeEvent(true, true);
            using (var dialog = Open(host))
            {
                dialog.ControlVisibility();
                dialog.Show();
                Assert.EndsWith("coines_bridge_flash_firmware.bin", Find<TextBox>(dialog, "txtapp3fwfilename").Text);
                Find<Button>(dialog, "btnapp3fwFlash").PerformClick();

                var bar = Find<ProgressBar>(dialog, "progressBarapp3");
                // The upload counts as finished only when the dialog reports completion and the
                // bar reaches 100; on timeout the message shows the status and the bar value.
                Assert.True(WaitFor(() => dialog.UploadComplete && bar.Value == 100, 15), Status(dialog, "statusStripapp3") + " " + bar.Value);
                Assert.StartsWith("Firmware update completed", Status(dialog, "statusStripapp3"));
            }
        }

        [Fact]
        public void BleBoardIsFlashedByBleDfu()
        {
            // Board type 9 leads the dialog to offer BLE flashing.
            Environment.SetEnvironmentVariable("NEXTGEN_BOARD_TYPE", "9");
            Assert.True(connection.InitialBoardCommunication(ECommunicationChannel.USB, null));
            host.USBUnsubscribeEvent(true, true);
            // The interface is static; it is set before the dialog opens so the dialog shows
            // Bluetooth, and it is set back to USB in finally.
            SerializerUtility.CommunicationInterface = CoinesCommIntf.PbCoinesCommIntfBle;
            try
            {
                using (var dialog = Open(host))
                {
                    dialog.ControlVisibility();
                    dialog.Show();
                    Assert.Equal("BLUETOOTH", Find<TextBox>(dialog, "txtapp3ComInterface").Text);
                    Find<Button>(dialog, "btnapp3fwFlash").PerformClick();

                    var bar = Find<ProgressBar>(dialog, "progressBarapp3");
                    Assert.True(WaitFor(() => dialog.UploadComplete && bar.Value == 100, 15), Status(dialog, "statusStripapp3") + " " + bar.Value);
                }
            }
            finally
            {
                SerializerUtility.CommunicationInterface = CoinesCommIntf.PbCoinesCommIntfUsb;
                // The flash request sent the board to its boot loader; the update-done command brings it back.
                Thread.Sleep(500);
                Protocol.Set.UpdateSucces();
                Thread.Sleep(500);
            }
        }

        [Fact]
        public void AutoUploadShowsProgressOnTheHostAndReconnects()
        {
            Environment.SetEnvironmentVariable("NEXTGEN_BOARD_TYPE", "5");
            Assert.True(connection.InitialBoardCommunication(ECommunicationChannel.USB, null));
            // The host is marked as having its connection form loaded, so the auto-upload path
            // treats the board connection as already set up.
            host._isCommFormLoaded = true;
            host.Show();
            // Item 1 of the auto-upload strip is its progress bar, sampled while waiting.
            var progress = (ToolStripProgressBar)host.panAutoUpload.Items[1];
            var seen = new List<int>();
            // A version table that lists this program's version: it has no entry for an APP3.0 board.
            string folder = Environment.CurrentDirectory;
            // A fresh temp folder as the current directory makes the checker read the table
            // written next instead of the program's own table.
            Environment.CurrentDirectory = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "fwtable")).FullName;
            File.WriteAllText("FirmwareVersionTable.xml", "<table><guiversion no=\"" + VelviRex.Utility.GetBuildVersion() + "\"><app2.0 fwversion=\"0x0250\" /></guiversion></table>");
            using (var dialog = Open(host))
            {
                // AutoUpload is set before Load runs, then the upload is started directly.
                dialog.AutoUpload = true;
                host.ProgressBarVisibility(true);
                dialog.FirmwareUpdate_Load(host, EventArgs.Empty);
                dialog.AutoFirmwareUpload();
                Assert.True(WaitFor(() => host.panAutoUpload.Visible, 10));
                // AutoLoadUI connects the board once the tool reports "No error"; the host then checks the version:
                // an APP3.0 board has no entry in the table.
                Assert.True(WaitFor(() => { seen.Add(progress.Value); return messages.Any(m => m.Contains("does not match")); }, 60), string.Join(" | ", messages));
                // The highest value seen shows that the bar reached 100 at some point while the
                // upload ran.
                Assert.Equal(100, seen.Max());
                Assert.False(host.panAutoUpload.Visible);
                Assert.True(connection.m_bCommunicationConnectionStatus);
            }
            // The current directory goes back to where the test found it, as the version-table
            // test also does.
            Environment.CurrentDirectory = folder;
        }
    }
}
