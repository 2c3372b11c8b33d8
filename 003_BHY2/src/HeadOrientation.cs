/*
 * Launches an external program, exchanges data with it over a named pipe, and turns its requests
 * into writes to the BHY2 sensor object. The constructor starts the program and a background
 * worker that keeps calling HandleMessageReceiving while Alive is true. EstablishCommunication
 * must then be called to create the pipe server and wait for a client; the connection callback
 * stores the pipe and switches reading on. Each chunk read from the pipe writes a sensor
 * configuration and a parameter through bhy, while SendData and SendDummyData write to the same
 * pipe. Close or the program's Exited event releases the pipe and clears Alive, which ends the
 * worker loop.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO.Pipes;
using System.Linq;
using System.Text;
using System.Timers;
using DralaDor;
using VelviRex;
using System.IO;
using System.Windows.Forms;


namespace BHY2
{      
    public class HeadOrientation
    {    
        public delegate void ProcessClosedEvent(bool processclosed);
        public delegate void ProcesscalbdEvent(bool processcalb);
        /// <summary>
        /// Raised with true when the external program exits or is closed through Close, and when
        /// SendDummyData fails; the Exited path calls it on a thread-pool thread.
        /// </summary>
        public event ProcessClosedEvent _processClosed;
        public event ProcesscalbdEvent _processcalb;
        private Process _process;
        /// <summary>
        /// _serverPipe is created by EstablishCommunication; pipe is set by the connection callback
        /// to the same object and is the one the worker reads from.
        /// </summary>
        private NamedPipeServerStream _serverPipe;
        private NamedPipeServerStream pipe;
        private CSensorBHY_2 bhy;
        System.Timers.Timer _processHeartBeat = new System.Timers.Timer();
        /// <summary>
        /// Sized for eight 4-byte floats, the layout ReadData decodes; ReadData replaces it with
        /// the caller's array.
        /// </summary>
        private byte[] dataToExternalProcess = new byte[32];
        BackgroundWorker _bgw = new BackgroundWorker();
        public string ApplicationPath { get; set; }
        public string PipeName { get; set; }
        private bool _isCalibrationCommandSent = false;
        /// <summary>
        /// Set by WaitForConnectionCallback; until then HandleMessageReceiving returns without
        /// touching the pipe.
        /// </summary>
        bool _streamPipeData = false;
        public HeadOrientation(string applicationPath,CSensorBHY_2 objBHY)
        {
            bhy = objBHY;
            PipeName = "ho_pipe";
            ApplicationPath = applicationPath;
            try
            {
                // A new instance always has _process null here, so construction always launches
                // the program and starts the worker.
                if(_process == null)
                {
                    _process = new Process();
                    // Exited is hooked before the program is started, so an exit right after Start
                    // still reaches _process_Exited.
                    SubscribeEvents();
                    LaunchProcess();
                    _bgw.WorkerSupportsCancellation = true;
                    _bgw.DoWork += Bgw_DoWork;
                    // Alive must be true before RunWorkerAsync, or Bgw_DoWork would find it false
                    // and finish at once.
                    Alive = true;
                    _bgw.RunWorkerAsync();
                }
                Alive = true;
            }
            catch(Exception ex)
            {
               
                // LaunchProcess catches and reports its own start failures and returns false, so
                // the worker is started even when the program did not start.
                BSTTraceLog.WriteLineIf(BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo, "During Launching Head Orientation" + ex.Message);
            }
        }
        private void Bgw_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on the worker thread until Close or the Exited handler sets Alive to false;
            // once a client is connected, each pass blocks inside pipe.Read.
            while(Alive)
            {
                    HandleMessageReceiving();
            }

        }


        public bool Alive { get; set; }

        /// <summary>
        /// Write-only: true stops the heartbeat timer, false starts it with a one-second interval.
        /// </summary>
        public bool IsStreamingStarted {
            set
            {
                if(value)
                {

                    StopHeartBeat();
                }
                else
                {
                    StartHeartBeat();
                }
            }
        }
        public void SendDummyData()
        {
            // A single zero byte written asynchronously; WriteResponse completes the write.
            byte[] data = new byte[1];
            data[0] = 0;
            try
            {
                if (_serverPipe != null)
                {
                    if (_serverPipe.IsConnected)
                    {

                        if (_serverPipe.CanWrite)
                        {
                            _serverPipe.BeginWrite(data, 0, data.Length, WriteResponse, _serverPipe);
                        }

                    }
                }
            }
            catch (Exception ex)
            {
               
                BSTTraceLog.WriteLineIf(BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo, "SendDummyData: No connectivity between the processes \n" + ex.Message);
                // Unlike SendData, a failure here does not call Close; it only notifies
                // subscribers.
                if(_processClosed!=null) _processClosed(true);
            }

        }

        public void Close()
        {
            try
            {
                if(_process!=null)
                {
                    ClearResources();
                    // A program that has already exited is skipped, so _processClosed is raised
                    // here only for one that was still running.
                    if(!_process.HasExited)
                    {
                        _process.CloseMainWindow();
                        // Asks the main window to close and waits up to 500 ms; Process.Close then
                        // releases the handle whether or not the program has ended.
                        _process.WaitForExit(500);
                        _process.Close();
                        if (_processClosed != null) _processClosed(true);
                    }
                }


            }
            catch(Exception ex)
            {
               
                BSTTraceLog.WriteLineIf(BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo, "Exception while closing the process \n" + ex.Message);
            }
            // Runs even after an exception, so the worker loop stops in every case.
            Alive = false;
        }

        public bool SendData(byte[] data)
        {
            bool isSent = false;
            try {
                if (_serverPipe != null)
                {
                    if (_serverPipe.IsConnected)
                    {

                        if (_serverPipe.CanWrite && _serverPipe.IsConnected)
                        {
                            // The bytes are decoded as UTF-16, and a '|' separator is appended
                            // before re-encoding; for example {0x41, 0x00} decodes to "A" and is
                            // written as {0x41, 0x00, 0x7C, 0x00}.
                            string dataToSend = System.Text.Encoding.Unicode.GetString(data);
                            if (!string.IsNullOrWhiteSpace(dataToSend))
                            {
                                dataToSend = dataToSend + "|";
                                byte[] dataToWrite = System.Text.Encoding.Unicode.GetBytes(dataToSend);
                                _serverPipe.Write(dataToWrite, 0, dataToWrite.Length);
                            }
                            // isSent is true even when the text was blank and nothing was written;
                            // it stays false when _serverPipe is null or not connected.
                            isSent = true;
                        }
                  
                    }
                    else
                    {
                        Console.WriteLine("Pipe is broken");
                        isSent = false;

                    }
                }
            }
            catch (Exception ex)
            {
               
                BSTTraceLog.WriteLineIf(BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo, "No connectivity between the processes \n" + ex.Message);
                // A write failure shuts the external program down through Close.
                Close();
            }
            return isSent;
        }

        public void PrintByteArray(byte[] bytes)
        {
            try
            {
                // Prints in C# initializer form, so {1, 2} appears as "new byte[] { 1, 2, }".
                var sb = new StringBuilder("new byte[] { ");
                foreach (var b in bytes)
                {
                    sb.Append(b + ", ");
                }
                sb.Append("}");
                Console.WriteLine(sb.ToString());

                

            }
            catch(Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }
        public void ReadData(byte[] passeddata)
        {
            try
            {
                PrintByteArray(passeddata);
                // Stores the caller's array reference, not a copy.
                dataToExternalProcess = passeddata;
                Console.WriteLine(string.Format("FirstByte: {0}", dataToExternalProcess[0]));
                // The array is read as eight consecutive 4-byte floats at offsets 0 to 28 in
                // machine byte order; an array shorter than 32 bytes makes BitConverter throw, and
                // the catch below prints the message.
                float w =
           (float)Math.Round(
               BitConverter.ToSingle(dataToExternalProcess, 0), 4);
                Console.WriteLine(string.Format("w: {0}", w));
                float x =
             (float)Math.Round(
                 BitConverter.ToSingle(dataToExternalProcess, 4), 4);
                Console.WriteLine(string.Format("x: {0}", x));
                float y =
                    (float)Math.Round(
                         BitConverter.ToSingle(dataToExternalProcess, 8), 4);
                Console.WriteLine(string.Format("y: {0}", y));
                float z =
                        (float)Math.Round(
                             BitConverter.ToSingle(dataToExternalProcess, 12), 4);
                Console.WriteLine(string.Format("z: {0}", z));
                float heading =
                                 (float)Math.Round(
                                      BitConverter.ToSingle(dataToExternalProcess, 16), 4);
                Console.WriteLine(string.Format("heading: {0}", heading));
                // Pitch and roll are printed unrounded, unlike the first five values.
                float pitch =
                              BitConverter.ToSingle(dataToExternalProcess, 20);
                Console.WriteLine(string.Format("pitch: {0}", pitch));
                float roll =
                             BitConverter.ToSingle(dataToExternalProcess, 24);
                Console.WriteLine(string.Format("roll: {0}", roll));
                // Accuracy arrives as a float and the cast truncates toward zero, so 2.9 becomes
                // 2.
                int accuracy =
                              (int)BitConverter.ToSingle(dataToExternalProcess, 28);
                Console.WriteLine(string.Format("Acc: {0}", accuracy));

                Console.WriteLine(heading.ToString("0.####"));
                Console.WriteLine(pitch.ToString("0.####"));
                Console.WriteLine(roll.ToString("0.####"));
                string headingString = heading.ToString("0.####") + "°";
                string pitchString = pitch.ToString("0.####") + "°";
                string rollString = roll.ToString("0.####") + "°";

            }
            catch(Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }
        public void WriteResponse(IAsyncResult res)
        {
            try
            {
                if (_serverPipe != null)
                {
                    if (_serverPipe.IsConnected)
                    {
                        _serverPipe.EndWrite(res);
                    }
                }
            }
            catch (Exception ex)
            {
                BSTTraceLog.WriteLineIf(BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo, "No connectivity between the processes \n" + ex.Message);
                Close();

            }
        }

        public bool HandleMessageReceiving()
        {
            try
            {
                if (_streamPipeData)
                {
                        if (pipe != null)
                        {
                            if (pipe.IsConnected && pipe.CanRead)
                            {
                                try {
                                    byte[] buf = new byte[1024];
                                    try {
                                        // Read blocks the worker until the client sends data; a
                                        // result of 0 is ignored.
                                        int result = pipe.Read(buf, 0, buf.Length);
                                        if (result > 0)
                                        {
                                            // The whole chunk is compared, so "calibrate" is
                                            // recognised only when a single Read returns exactly
                                            // those bytes.
                                            string recievedString = Encoding.UTF8.GetString(buf, 0, result);
                                            if (recievedString == "calibrate")
                                            {
                                                _isCalibrationCommandSent = true;

                                            }
                                            // Every non-empty chunk, "calibrate" or not, writes
                                            // sensor configuration 120 and then the parameter in
                                            // TriggerMisalignment, in that order.
                                            bhy.SensorConfig.WriteSensorConfiguration(120);
                                            TriggerMisalignment();
                                        }
                                    }
                                     catch (ArgumentNullException ex) {
                                        BSTTraceLog.WriteLineIf(BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo, "EstablishCommunication: Exception while starting the pipe \n" + ex.Message); 
                                        MessageBox.Show("Failed to read the data with Head Orientation. Please relaunch Head Orientation.", "Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    }

                                }
                                catch (Exception ex) {
                                    Console.WriteLine(ex.Message);
                                }
                            }

                         }
                }
            }
            catch(Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
            // Returns true whatever was read or thrown.
            return true;
        }

        public NamedPipeServerStream EstablishCommunication()
        {
            try
            {
                // The server pipe is created once and reused; ClearResources nulls it, so the next
                // call builds a new one.
                if(_serverPipe == null)
                {
                    // Only one server instance with this name may exist, so creating another while
                    // this one is open fails.
                    _serverPipe = new NamedPipeServerStream(PipeName,PipeDirection.InOut,1,PipeTransmissionMode.Byte,PipeOptions.Asynchronous);
                }
                // Returns at once; the connected pipe reaches the worker through
                // WaitForConnectionCallback and the pipe field, not through this method's return
                // value.
                IAsyncResult connection = _serverPipe.BeginWaitForConnection(WaitForConnectionCallback, _serverPipe);


                return null;
            }           
            catch (Exception ex)
            {
                // Close runs first, so a failure here also ends the external program and the
                // worker loop.
                Close();
                BSTTraceLog.WriteLineIf(BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo, "EstablishCommunication: Exception while starting the pipe \n" + ex.Message);
                MessageBox.Show("Failed to establish the communication with Head Orientation. Please relaunch Head Orientation.", "Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }

           
        }


        private void WaitForConnectionCallback(IAsyncResult result)
        {
            try
            {
                // Reading is switched on before EndWaitForConnection; the worker's IsConnected
                // check keeps it from reading until the connection has completed.
                _streamPipeData = true;
                // AsyncState is the _serverPipe passed to BeginWaitForConnection, so pipe and
                // _serverPipe refer to the same stream.
                pipe = (NamedPipeServerStream)result.AsyncState;
                BinaryReader reader = new BinaryReader(pipe);

                pipe.EndWaitForConnection(result);
            }
            catch (Exception ex)
            {
                BSTTraceLog.WriteLineIf(BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo, "EstablishCommunication: Exception while starting the pipe \n" + ex.Message);
                MessageBox.Show("Failed to establish the communication with Head Orientation. Please relaunch Head Orientation.", "Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }
        /// <summary>
        /// Sends parameter 3073 with the four bytes 1, 0, 0, 0 through bhy.WriteParameter;
        /// HandleMessageReceiving calls it after each chunk.
        /// </summary>
        public void TriggerMisalignment()
        {
            UInt16 mode = 3073;
            byte[] param = new byte[4];
            param[0] = System.Convert.ToByte(1);
            param[1] = System.Convert.ToByte(0);
            param[2] = System.Convert.ToByte(0);
            param[3] = System.Convert.ToByte(0);
            bhy.WriteParameter(mode, param);
        }

        private void SubscribeEvents()
        {
            _process.Exited += _process_Exited;
        }

      

        /// <summary>
        /// Subscriber exceptions are caught, so the handler is still unhooked, the pipe is released
        /// and Alive is cleared, which stops the worker.
        /// </summary>
        private void _process_Exited(object sender, EventArgs e)
        {
            if (null != _processClosed)
            {
                try
                {
                    _processClosed(true);
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.Message);
                }
            }
            _process.Exited -= _process_Exited;
            ClearResources();
            Alive = false;
        }

        /// <summary>
        /// Only _serverPipe is closed and nulled; pipe keeps its reference to the same, now closed,
        /// stream.
        /// </summary>
        private void ClearResources()
        {
            if (_serverPipe != null)
            {
                _serverPipe.Close();
                _serverPipe = null;
            }
        }

        private bool LaunchProcess()
        {

            try
            {
                _process.StartInfo.FileName = ApplicationPath;
                _process.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Maximized;
                // Without this, Process.Exited is never raised and _process_Exited never runs.
                _process.EnableRaisingEvents = true;
                _process.Start();
            }
            catch (Exception ex)
            {
                BSTTraceLog.WriteLineIf(BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo, "LaunchProcess: Exception while starting the Head Orientation process \n" + ex.Message);
                MessageBox.Show("Failed to start Head Orientation. Please try again.", "Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }
        private void ProcessHeartBeat_Elapsed(object sender, ElapsedEventArgs e)
        {

            if (Alive)
            {
            }
            else
            {
            }
        }
        /// <summary>
        /// Each start adds the Elapsed handler and StopHeartBeat removes it, so starts and stops
        /// are expected to alternate, as the IsStreamingStarted setter produces when its value
        /// alternates.
        /// </summary>
        private void StartHeartBeat()
        {
            _processHeartBeat.Interval = 1000;
            _processHeartBeat.Enabled = true;
            _processHeartBeat.Elapsed += ProcessHeartBeat_Elapsed;
            _processHeartBeat.Start();

        }

        private void StopHeartBeat()
        {
            _processHeartBeat.Stop();
            _processHeartBeat.Elapsed -= ProcessHeartBeat_Elapsed;
        }


    }
}
