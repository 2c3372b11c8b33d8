/*
 * Launches an external application and feeds it bytes through an output-only named pipe that this
 * process serves. The constructor starts the process, and EstablishCommunication must then run,
 * blocking until the client connects, before SendData or the heartbeat can write anything. A
 * one-second timer writes a single zero byte while no streaming is under way, and
 * IsStreamingStarted switches it off and on. Write failures, the process exiting and Close all
 * drop the pipe and raise _processClosed, which each shown call invokes with true.
 */
using BME6xy;
using System;
using System.Diagnostics;
using VelviRex;
using System.IO.Pipes;
using System.Timers;
using System.Windows.Forms;

namespace BME6xy
{
    public class MonaLisa
    {
        /// <summary>
        /// Subscribers learn that the external process or its connection is gone; every call in
        /// this class passes true.
        /// </summary>
        public delegate void ProcessClosedEvent(bool processclosed);

        public event ProcessClosedEvent _processClosed;

        private readonly Process _process;

        /// <summary>
        /// Null until EstablishCommunication creates it, and null again after ClearResources, so a
        /// later EstablishCommunication builds a fresh one.
        /// </summary>
        private NamedPipeServerStream _serverPipe;

        /// <summary>
        /// No SynchronizingObject is set, so Elapsed is raised on a thread-pool thread rather than
        /// the UI thread.
        /// </summary>
        private readonly System.Timers.Timer _processHeartBeat = new System.Timers.Timer();

        public MonaLisa(string applicationPath)
        {
            // The pipe name is fixed here, so the client application must open a pipe with this
            // same name.
            PipeName = "BST_EPC_Roger";

            ApplicationPath = applicationPath;

            try
            {
                if (_process == null)
                {
                    _process = new Process();

                    SubscribeEvents();

                    LaunchProcess();
                }

                // Alive becomes true only when launching succeeds, because LaunchProcess rethrows
                // after showing its message.
                Alive = true;
            }
            catch (Exception ex)
            {
                if (BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo)
                {
                    BSTTraceLog.WriteLineIf(BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo, "During Launching Roger" + ex.Message);
                }
            }
        }

        public string ApplicationPath { get; set; }

        public string PipeName { get; set; }

      

        public bool Alive { get; set; }

        /// <summary>
        /// Calls should alternate: each false attaches the Elapsed handler again, and only a true
        /// detaches it.
        /// </summary>
        public void IsStreamingStarted(bool value)
        {
            if (value)
            {
                StopHeartBeat();//to ensure data does not get written into pipe during data streaming
            }
            else
            {
                StartHeartBeat();
            }
        }

        /// <summary>
        /// Sends nothing and raises no event when the pipe is null or disconnected; a throw from
        /// BeginWrite reports the process as closed but leaves the pipe and Alive unchanged.
        /// </summary>
        public void SendDummyData()
        {
            var dummyRogerdata = new byte[1];

            dummyRogerdata[0] = 0;

            try
            {
                if (_serverPipe != null && _serverPipe.IsConnected && _serverPipe.CanWrite)
                {
                    _serverPipe.BeginWrite(dummyRogerdata, 0, dummyRogerdata.Length, WriteResponse,
                                    _serverPipe);
                }
            }
            catch (Exception ex)
            {
                if (BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo)
                {
                    BSTTraceLog.WriteLineIf(BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo, "SendDummyData: No connectivity between the processes \n" + ex.Message);
                }
                if (_processClosed != null)
                {
                    _processClosed(true);
                }
            }
        }

        /// <summary>
        /// Asks the application to close through its main window and waits at most 500 ms;
        /// Process.Close then only releases this component's resources and does not end the
        /// application.
        /// </summary>
        public void Close()
        {
            try
            {
                // A process that failed to launch (Alive false) has nothing to close.
                if (_process != null && Alive)
                {
                    ClearResources();

                    // When the process has already exited, raising _processClosed is left to the
                    // Exited handler.
                    if (!_process.HasExited)
                    {
                        _process.CloseMainWindow();

                        _process.WaitForExit(500);

                        _process.Close();

                        if (_processClosed != null)
                        {
                            _processClosed(true);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                if (BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo)
                {
                    BSTTraceLog.WriteLineIf(BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo, "Exception while closing the process \n" + ex.Message);
                }

                MessageBox.Show("Failed to close the process.", "Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }

            // Set even after a failure, so the heartbeat stops itself at its next tick and
            // EstablishCommunication returns false.
            Alive = false;
        }

        /// <summary>
        /// Returns true once BeginWrite has been issued, not once the bytes have arrived; errors in
        /// the asynchronous write surface in WriteResponse.
        /// </summary>
        public bool SendData(byte[] data)
        {
            var status = false;

            try
            {
                if (_serverPipe != null)
                {
                    if (_serverPipe.IsConnected)
                    {
                        if (_serverPipe.CanWrite && _serverPipe.IsConnected)
                        {
                            _serverPipe.BeginWrite(data, 0, data.Length, WriteResponse,
                                _serverPipe);

                            status = true;
                        }
                    }
                    else
                    {
                        status = false;
                    }
                }
            }
            catch (Exception ex)
            {
                if (BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo)
                {
                    BSTTraceLog.WriteLineIf(BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo, "No connectivity between the processes \n" + ex.Message);
                }
                
                // Close drops the pipe, so later calls return false until EstablishCommunication
                // runs again.
                Close();
            }

            return status;
        }

        /// <summary>
        /// Shared callback for SendData and SendDummyData; EndWrite rethrows any error from the
        /// asynchronous write, which then closes the process. If the pipe is already cleared or
        /// disconnected, the write is not ended.
        /// </summary>
        public void WriteResponse(IAsyncResult res)
        {
            try
            {
                if ((_serverPipe != null) && (_serverPipe.IsConnected))
                {
                    _serverPipe.EndWrite(res);
                }
            }
            catch (Exception ex)
            {
                if (BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo)
                {
                    BSTTraceLog.WriteLineIf(BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo, "No connectivity between the processes \n" + ex.Message);
                }

                Close();
            }
        }

        /// <summary>
        /// Blocks the caller until the client opens the pipe; returns false without trying when
        /// launching failed or Close has already run.
        /// </summary>
        public bool EstablishCommunication()
        {
            if (!Alive)
            {
                return false;
            }

            try
            {
                if (_serverPipe == null)
                {
                    // Out direction with a single server instance; Asynchronous lets the
                    // BeginWrite calls run as overlapped I/O.
                    _serverPipe = new NamedPipeServerStream(PipeName, PipeDirection.Out, 1, PipeTransmissionMode.Byte, PipeOptions.Asynchronous);
                }

                _serverPipe.WaitForConnection();
            }
            catch (Exception ex)
            {
                Close();

                if (BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo)
                {
                    BSTTraceLog.WriteLineIf(BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo, "EstablishCommunication: Exception while starting the pipe \n" + ex.Message);
                }
                
                MessageBox.Show("Failed to establish the communication with Roger. Please relaunch Roger.", "Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Hand);

                return false;
            }

            return true;
        }

        private void SubscribeEvents()
        {
            _process.Exited += _process_Exited;
        }

        /// <summary>
        /// Raised because LaunchProcess sets EnableRaisingEvents. The handler detaches itself so it
        /// runs once and clears the pipe so later sends do nothing, but it leaves Alive true.
        /// </summary>
        private void _process_Exited(object sender, EventArgs e)
        {
            if (_processClosed != null)
            {
                _processClosed(true);
            }

            _process.Exited -= _process_Exited;

            ClearResources();
        }

        /// <summary>
        /// Nulling the field after closing is what the null checks in the send methods and
        /// EstablishCommunication rely on.
        /// </summary>
        private void ClearResources()
        {
            if (_serverPipe != null)
            {
                _serverPipe.Close();
                _serverPipe = null;
            }
        }

        private void LaunchProcess()
        {
            try
            {
                _process.StartInfo.FileName = ApplicationPath;

                _process.StartInfo.WindowStyle = ProcessWindowStyle.Maximized;

                _process.EnableRaisingEvents = true;

                _process.Start();
            }
            catch (Exception ex)
            {
                if (BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo)
                {
                    BSTTraceLog.WriteLineIf(BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo, "LaunchProcess: Exception while starting the Roger process \n" + ex.Message);
                }

                MessageBox.Show("Failed to start Roger. Please try again.", "Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Hand);

                throw;
            }
        }

        /// <summary>
        /// Stops the timer from inside its own tick once Alive has turned false.
        /// </summary>
        private void ProcessHeartBeat_Elapsed(object sender, ElapsedEventArgs e)
        {
            if (Alive)
            {
                SendDummyData();
            }
            else
            {
                StopHeartBeat();
            }
        }

        /// <summary>
        /// With a 1000 ms interval, the first dummy byte goes out about one second after streaming
        /// stops.
        /// </summary>
        private void StartHeartBeat()
        {
            _processHeartBeat.Interval = 1000;

            _processHeartBeat.Enabled = true;

            // Hook up the Elapsed event for the timer. 
            _processHeartBeat.Elapsed += ProcessHeartBeat_Elapsed;

            _processHeartBeat.Start();
        }

        /// <summary>
        /// Detaching the handler keeps a later StartHeartBeat from attaching it a second time.
        /// </summary>
        private void StopHeartBeat()
        {
            _processHeartBeat.Stop();

            _processHeartBeat.Elapsed -= ProcessHeartBeat_Elapsed;
        }

    }
}
