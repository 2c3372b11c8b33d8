/*
 * Runs an external application and feeds it data over a single-instance named pipe on which this
 * side is the server. The constructor only stores the path and pipe name. Start subscribes to the
 * exit event, launches the process and blocks in WaitForConnection until the child connects, and
 * it sets Alive only if both steps succeed. SendData writes float samples asynchronously. While
 * not streaming, a one-second timer sends one-byte heartbeats so that a broken pipe shows up.
 * Process exit, Close and a heartbeat write that throws can each raise _processClosed.
 */
using System;

using System.Collections.Generic;
using System.IO.Pipes;
using System.Diagnostics;
using System.Windows.Forms;
using System.Timers;

namespace VelviRex
{
    /** @brief Launches application.

     *  Starts the application and communicates with it over a named pipe.

     */

    public class ExternalProcess
    {





        /// <summary>
        /// Launches nothing; it only prepares the Process object that LaunchProcess later
        /// configures.
        /// </summary>
        public ExternalProcess(string applicationPath, string pipename)
        {

            this.PipeName = pipename;
            this.ApplicationPath = applicationPath;
            if (_process == null)
            {
                _process = new Process();
            }
        }

        #region properties

        /// <summary>
        /// Set true at the end of a successful Start and false by Close and the Exited handler;
        /// each heartbeat tick reads it and stops the timer once it is false.
        /// </summary>
        public bool Alive
        {
            get;
            set;
        }
        public string ApplicationPath
        {
            get;

            set;
        }

        public string PipeName
        {
            get;

            set;
        }

        /// <summary>
        /// Stops the monitoring of the heart beat on the pipe once the shark has
        /// started streaming data and starts it again when streaming stops.
        /// </summary>
        public bool IsStreamingStarted
        {
            // Write-only. True stops the heartbeat; false starts it. StartHeartBeat has no other
            // caller in this class, so heartbeats begin only after this is set false.
            set
            {
                _isStreaming = value;
                if (value == true)
                {
                    StopHeartBeat();
                }
                else
                {
                    StartHeartBeat();
                }
            }
        }

        #endregion





        #region APIS used by the consumer

        /// <summary>
        /// @brief Launches the Shark process and establishes Named pipe communication with it.
        /// </summary>
        /// <returns></returns>
        public bool Start()
        {
            // Subscribes before launching so an exit right after Start is still delivered to
            // _process_Exited.
            SubscribeEvents();
            if (!LaunchProcess())
            {
                return false;
            }
            // WaitForConnection blocks the calling thread with no timeout until the child opens
            // the pipe.
            if (!EstablishCommunication())
            {
                return false;
            }
            Alive = true;
            return true;
        }

        /// <summary>
        /// @brief Closes the spawned shark process.
        /// </summary>
        public void Close()
        {
            if (_process != null)
            {
                // The pipe is closed before the window is asked to close, so no further sends
                // reach the child.
                ClearResources();
                if (!ProcessHasExited())
                {

                    try
                    {
                        // CloseMainWindow only asks the main window to close. WaitForExit(500)
                        // waits up to half a second, and Close releases this component's handle
                        // without ending the process. _processClosed is raised even if the child
                        // is still running after the wait.
                        _process.CloseMainWindow();
                        _process.WaitForExit(500);
                        _process.Close();
                        _processClosed?.Invoke(true);
                    }
                    catch (Exception ex)
                    {
                        BSTTraceLog.WriteLineIf(BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo, "Exception while closing the process \n" + ex.Message);
                        MessageBox.Show("Failed to close the process.", "Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }


            }

            // Cleared whether or not shutdown succeeded, which also makes the next heartbeat tick
            // stop the timer.
            Alive = false;
        }

        /// <summary>
        /// @brief Sends the accel and gyro data to the shark process.
        /// </summary>
        /// <param name="data"></param>
        public void SendData(float[] data)
        {

            // Each float becomes four bytes in machine byte order, so seven floats fill 28 bytes.
            // The array is replaced by the list contents, so the packet length follows
            // data.Length.
            byte[] dataPacket = new byte[28];
            List<byte> floatDataBytes = new List<byte>();
            foreach (float temp in data)
            {
                floatDataBytes.AddRange(BitConverter.GetBytes(temp));
            }


            dataPacket = floatDataBytes.ToArray();
            try
            {

                // With no pipe or a disconnected one, the data is dropped without an exception.
                if (_serverPipe != null && _serverPipe.IsConnected && _serverPipe.CanWrite)
                {
                    // Completion is handled in WriteResponse; only exceptions thrown while
                    // starting the write reach the catch below.
                    _serverPipe.BeginWrite(dataPacket, 0, dataPacket.Length, new AsyncCallback(WriteResponse), _serverPipe);
                }
            }
            catch (Exception ex)
            {
                BSTTraceLog.WriteLineIf(BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo, "No connectivity between the processes \n" + ex.Message);

            }

        }

        public void SendDummyData()
        {
            // A single zero byte whose only role is to make the write fail once the child end of
            // the pipe is gone.
            var dataPacket = new byte[1];
            dataPacket[0] = 0;
            try
            {

                if (_serverPipe != null && _serverPipe.IsConnected && _serverPipe.CanWrite)
                {
                    _serverPipe.BeginWrite(dataPacket, 0, dataPacket.Length, new AsyncCallback(WriteResponse), _serverPipe);
                }
            }
            catch (Exception ex)
            {
                BSTTraceLog.WriteLineIf(BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo, "SendDummyData: No connectivity between the processes \n" + ex.Message);
                // Only failures raised while starting the write notify listeners; failures at
                // completion are just logged by WriteResponse.
                if (_processClosed != null)
                    _processClosed.Invoke(true);
            }
        }

        public void WriteResponse(IAsyncResult res)
        {
            try
            {
                _serverPipe.EndWrite(res);
            }
            catch (Exception ex)
            {
                BSTTraceLog.WriteLineIf(BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo, "No connectivity between the processes \n" + ex.Message);
            }
        }
        #endregion


        #region Private Functions

        /// <summary>
        /// @brief Establishes the named Pipe server communication with the launched process.
        /// </summary>
        /// <returns></returns>
        public bool EstablishCommunication()
        {
            // Try-catch rectifies refusal of access exception. 
            try
            {
                if (_serverPipe == null)
                {
                    // One server instance is allowed for this name. Asynchronous mode lets
                    // BeginWrite complete on another thread. An existing pipe object is reused on
                    // later calls.
                    _serverPipe = new NamedPipeServerStream(PipeName, PipeDirection.InOut, 1,
                    PipeTransmissionMode.Byte, PipeOptions.Asynchronous);
                }
                _serverPipe.WaitForConnection();
            }
            catch (Exception ex)
            {
                // Close releases the pipe and asks the launched process to close, so a failed
                // connection does not leave the pipe open.
                Close();
                BSTTraceLog.WriteLineIf(BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo, "EstablishCommunication: Exception while starting the pipe \n" + ex.Message);
                MessageBox.Show("Failed to establish the communication with shark. Please relaunch the shark.", "Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }

        /// <summary>
        /// @brief Notifies when the launched process has exited due to abnormal termination.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _process_Exited(object sender, EventArgs e)
        {
            // Raised on a thread pool thread because EnableRaisingEvents is set. The handler
            // unsubscribes itself, so a later Start subscribes afresh.
            Alive = false;
            ClearResources();
            if (_processClosed != null)
                _processClosed.Invoke(true);
            _process.Exited -= _process_Exited;
        }

        private bool ProcessHasExited()
        {
            try
            {
                // HasExited throws InvalidOperationException when no process is associated, e.g.
                // never started or already released by Close; that case counts as exited, so Close
                // skips shutdown.
                return _process.HasExited;
            }
            catch (InvalidOperationException)
            {
                return true;
            }
        }

        private void ClearResources()
        {
            if (_serverPipe != null)
            {
                _serverPipe.Close();
                _serverPipe = null;
            }
        }

        public delegate void ProcessClosedEvent(Boolean processclosed);
        /// <summary>
        /// Every raise in this class passes true.
        /// </summary>
        public event ProcessClosedEvent _processClosed;

        private void SubscribeEvents()
        {
            _process.Exited += _process_Exited;
        }

        private bool LaunchProcess()
        {

            try
            {
                _process.StartInfo.FileName = ApplicationPath;
                _process.StartInfo.WindowStyle = ProcessWindowStyle.Normal;
                // Without this flag the Exited event is never raised.
                _process.EnableRaisingEvents = true;
                _process.Start();
            }
            catch (Exception ex)
            {
                BSTTraceLog.WriteLineIf(BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo, "LaunchProcess: Exception while starting the shark process \n" + ex.Message);
                MessageBox.Show("Failed to start shark. Please try again.", "Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }

        private System.Timers.Timer _processHeartBeat = new System.Timers.Timer();
        private void StartHeartBeat()
        {
            // This timer type raises Elapsed on thread pool threads, so heartbeat sends and any
            // _processClosed raised from SendDummyData run off the caller's thread.
            _processHeartBeat.Interval = 1000;
            _processHeartBeat.Enabled = true;
            _processHeartBeat.Elapsed += ProcessHeartBeat_Elapsed;

            _processHeartBeat.Start();

        }

        /// <summary>
        /// Start and stop must be paired: each StartHeartBeat adds the handler once more and each
        /// StopHeartBeat removes it once.
        /// </summary>
        private void StopHeartBeat()
        {
            _processHeartBeat.Stop();
            _processHeartBeat.Elapsed -= ProcessHeartBeat_Elapsed;
        }

        /// <summary>
        /// Idea is to send some dummy data so that when shark terminates abruptly, ddt too shuts down.
        /// Not using process.HasExited as this requires querying the os and hence adds latency
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ProcessHeartBeat_Elapsed(object sender, ElapsedEventArgs e)
        {
            // Once Alive is false the timer stops itself, so ticks end without an explicit stop.
            if (this.Alive)
            {
                SendDummyData();
            }
            else
            {
                StopHeartBeat();
            }

        }


        #endregion

        /// <summary>
        /// Used to connect to the shark process.
        /// </summary>
        private Process _process;

        /// <summary>
        /// Named Pipe communication Server
        /// </summary>
        private NamedPipeServerStream _serverPipe;
        private bool _isStreaming;

    }
}
