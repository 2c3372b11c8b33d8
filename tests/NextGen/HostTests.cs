using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using BSTMVDLLInterface;
using BraviTra;
using GarmeZo;
using LorveZo;
using Xunit;

namespace Tests.NextGen
{
    /// <summary>The host form answering the simulated board over its own USB link.</summary>
    [Collection("Board")]
    public class HostTests
    {
        private readonly Tests.Comm.BoardConnection board;

        public HostTests(Tests.Comm.BoardConnection board)
        {
            this.board = board;
        }

        [Fact]
        public void BoardInfoReplyFillsTheBoardStateThroughTheHost()
        {
            using (var host = new global::NextGen.NextGen())
            {
                Assert.NotNull(host.m_objCommunicationInterface);
                Assert.True(host.IsMdiContainer);
                // The shared connection to the simulated board (shuttle 0x93) carries the request; the reply reaches
                // the host through Protocol's events, as on the host's own link.
                new Protocol(board.Communication);
                host.m_objResetEvent.Reset();
                Protocol.Get.BoardInformation();

                Assert.True(host.m_objResetEvent.WaitOne(2000));
                Assert.True(host.m_bSIDResponseReceived);
                Assert.Equal(0x93, CBoard.SID);
                Assert.Equal(0x0300, CBoard.HWID);
            }
        }

        [Fact]
        public void StreamingButtonFollowsThePluginsCommands()
        {
            using (var host = new global::NextGen.NextGen())
            {
                var plugin = new MenuPlugin();
                host.Register(plugin);
                var button = (ToolStripButton)typeof(global::NextGen.NextGen).GetField("toolStripButtonStreaming", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(host);
                host.DataFromDll("Stop Streaming", false);   // the plug-in started a stream (BHY2's compass)
                Assert.Equal("Stop Streaming", button.Text);
                Assert.Equal("", plugin.Calls);
                host.DataFromDll("Stop Streaming", true);    // the compass closed: the host stops the stream as its button does
                Assert.Equal("stop;", plugin.Calls);
                Assert.Equal("Start Streaming", button.Text);
                host.DataFromDll("Stop Streaming", true);    // already stopped: nothing more
                Assert.Equal("stop;", plugin.Calls);
            }
        }

        [Fact]
        public void BluetoothConnectWithNoBoardSelectedReportsTheFailure()
        {
            using (var host = new global::NextGen.NextGen())
            {
                var dialog = host.m_objCommunicationInterface;
                Func<string, object> field = name => typeof(global::NextGen.CommunicationInterface).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog);
                // A board connected before is remembered; the scan (the gateway stand-in's one board) does not list it.
                SensorSerializerManager.SerializerUtility.BleDeviceId = "app board connected before";
                try
                {
                    dialog.Show();
                    ((ComboBox)field("cbPort")).SelectedItem = "BLUETOOTH";
                    Assert.Equal(-1, ((ComboBox)field("cmbBleDeviceList")).SelectedIndex);
                    dialog.btnConnect.PerformClick();
                    Assert.Equal("Initialization failed.", ((ToolStripStatusLabel)field("toolStripStatusLabelMessage")).Text);
                    Assert.Equal("Connect", dialog.btnConnect.Text);
                }
                finally
                {
                    SensorSerializerManager.SerializerUtility.BleDeviceId = null;
                }
            }
        }

        /// <summary>A plug-in form with a Panels menu that merges into the host's, as the sensor plug-ins' do; it records the streaming and shutdown calls the host makes.</summary>
        private class MenuPlugin : Form, IMVDLLPlugin
        {
            public string Calls = "";
            public readonly ToolStripMenuItem Item = new ToolStripMenuItem("Register Access");
            public MenuPlugin()
            {
                var panels = new ToolStripMenuItem("&Panels") { MergeAction = MergeAction.MatchOnly };
                panels.DropDownItems.Add(Item);
                var menu = new MenuStrip { Visible = false };
                menu.Items.Add(panels);
                Controls.Add(menu);
            }
            public IMVDLLPluginHost Host { get; set; }
            public void ShowUI(string xmlFileName) { Show(); }
            public string GetChipId(string xmlFileName) { return null; }
            public void DisposeAll() { Calls += IsDisposed ? "end after dispose;" : "end;"; Close(); }
            public void LoadSensorSettings(string filename) { }
            public void SaveSensorSettings(string filename) { }
            public void ResizeViews() { }
            public void SetFocus() { }
            public void CommunicationInterfaceChanged(byte CInterface) { }
            public void SensorInterface() { }
            public void HandleStreamingData(bool Start, bool newSession = false) { Calls += Start ? "start;" : "stop;"; }
        }

        /// <summary>A plug-in that finds its sensor asleep and turns the streaming button off while it opens (BMA400, BME6xy).</summary>
        private class SleepingPlugin : MenuPlugin, IMVDLLPlugin
        {
            public new void ShowUI(string xmlFileName) { Host.EnableStartStreamingButton(false); Show(); }
        }

        [Fact]
        public void AfterConnectTheStreamingButtonIsAsThePluginLeftIt()
        {
            using (var host = new global::NextGen.NextGen())
            {
                host._isCommFormLoaded = true;   // no connection dialog
                host.Show();
                var type = typeof(global::NextGen.NextGen);
                var button = (ToolStripButton)type.GetField("toolStripButtonStreaming", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(host);
                // The table's BMA400 row (shuttle 0x141) serves this file's plug-ins while the test runs.
                var entry = ((Array)type.GetField("Plugins", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null)).Cast<object>()
                    .First(e => (ushort)e.GetType().GetField("ShuttleId").GetValue(e) == 0x141);
                Action<string, object> set = (name, value) => entry.GetType().GetField(name).SetValue(entry, value);
                object assembly = entry.GetType().GetField("Assembly").GetValue(entry), typeName = entry.GetType().GetField("TypeName").GetValue(entry);
                type.GetField("_shuttleId", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(host, (ushort)0x141);
                Action<Type> connect = plugin =>
                {
                    set("Assembly", typeof(HostTests).Assembly.Location.Replace(".dll", ""));
                    set("TypeName", plugin.FullName);
                    type.GetMethod("LoadPluginForShuttle", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(host, null);
                };
                try
                {
                    connect(typeof(SleepingPlugin));
                    Assert.False(button.Enabled);
                    connect(typeof(MenuPlugin));   // a plug-in that leaves the button alone
                    Assert.True(button.Enabled);
                }
                finally
                {
                    set("Assembly", assembly);
                    set("TypeName", typeName);
                    host.UnloadUI();
                }
            }
        }

        [Fact]
        public void ThePanelsMenuHoldsTheLoadedPluginsItemsOnly()
        {
            using (var host = new global::NextGen.NextGen())
            {
                host._isCommFormLoaded = true;   // no connection dialog
                host.Show();
                var panels = (ToolStripMenuItem)typeof(global::NextGen.NextGen).GetField("viewToolStripMenuItem", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(host);
                var first = new MenuPlugin { MdiParent = host };
                host.Register(first);
                first.ShowUI(null);
                Application.DoEvents();
                Assert.Contains(first.Item, panels.DropDownItems.Cast<ToolStripItem>());
                // Disconnect, from the modal connection dialog as a user does.
                var dialog = new Form();
                dialog.Shown += (s, e) => { host.UnloadUI(); dialog.Close(); };
                dialog.ShowDialog(host);
                var second = new MenuPlugin { MdiParent = host };
                host.Register(second);
                second.ShowUI(null);   // connect again
                Application.DoEvents();
                Assert.DoesNotContain(first.Item, panels.DropDownItems.Cast<ToolStripItem>());
                Assert.Contains(second.Item, panels.DropDownItems.Cast<ToolStripItem>());
                host.UnloadUI();
            }
        }

        [Fact]
        public void FileExitEndsTheLoadedPluginWhileItStillStands()
        {
            var host = new global::NextGen.NextGen();
            host._isCommFormLoaded = true;   // no connection dialog
            host.Show();
            var plugin = new MenuPlugin { MdiParent = host };
            host.Register(plugin);
            plugin.ShowUI(null);
            Application.DoEvents();
            host.Close();   // File > Exit
            // The plug-in's own shutdown (BME6xy ends its face viewer there) ran once, before its form was disposed.
            Assert.Equal("end;", plugin.Calls);
            Assert.True(host.IsDisposed);
        }
    }
}
