/*
 * Connects as a client to a local named pipe, reads fixed 32-byte frames of four doubles on a
 * background thread, and turns them into raw and normalized sensor readings. UpdateValues passes
 * each frame to the pressure, temperature, humidity and IAQ handlers. Each handler takes a
 * baseline from its first reading (for pressure, the average of the first six) and scales later
 * readings into 0..1 around it, or into -1..1 for pressure. Update, on the main thread, eases the
 * public pres value toward the pressure target, sets the rise and fall flags, and applies
 * pressure-scale labels that the reader thread asks for.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;
using UnityEngine;
using UnityEngine.UI;

public class BRIVONORManager : MonoBehaviour
{

    public Text TxtPressure;
    public Text TxtTemperature;
    public Text TxtHumidity;
    public Text TxtIAQ;
    private string _pipeName = "BST_EPC_Roger";
    /// <summary>
    /// Receive buffer reused for every frame: four consecutive 8-byte doubles.
    /// </summary>
    private byte[] array = new byte[32];
    public bool initTemperature = true;
    public bool initHumidity = true;
    public bool initIAQ = true;
    public float initialPressure = 1013.25f;
    /// <summary>
    /// While true, the next full-buffer average becomes the pressure baseline.
    /// </summary>
    private bool calibratePressure = true;
    /// <summary>
    /// The last six pressure samples, with the newest at index 0.
    /// </summary>
    private float[] presBuffer = new float[6];
    private float f_iaq = 0.0f;
    private float f_temp = 0.0f;
    private float f_humid = 0.0f;
    private float f_pressure = 0.0f;
    private Boolean _pipeConnected;
    private Thread _pipeThread = null;
    private System.IO.Pipes.NamedPipeClientStream _pipeClient;
    private StreamWriter fileHandler;
    public float temp;
    public float hum;
    public float pres;
    public float gas;
    public float tempabs;
    public float humabs;
    public float gasabs;
    public RangeSlider rangeSlider;
    public Text MinScalePressure;
    public Text MaxScalePressure;
    public Text MaxHandlePressure;
    public Text MinHandlePressure;
    /// <summary>
    /// Signed, normalized pressure change in -1..1. It is written on the reader thread and read in
    /// Update.
    /// </summary>
    private float targetPres;
    private float lastTargetPres;
    public float absTemp;
    public float absHum;
    public float absPres;
    public float absGas;

    public float initialTemp;
    public float initialHum;
    public float initialGas;
    public bool pressureUp;
    public bool pressureDown;
    /// <summary>
    /// Samples received since the last reset, capped at the buffer length of 6.
    /// </summary>
    private int presBufferCount;

    private bool dummyflag = true;
    /// <summary>
    /// Set on the reader thread and cleared in Update; volatile makes the write visible to the main
    /// thread.
    /// </summary>
    private volatile bool pressureLabelsPending = false;

    /// <summary>
    /// Maps value linearly onto 0..1 over the span from..to and clamps the result; for example, (0,
    /// 10, 2.5) gives 0.25, (0, 10, -1) gives 0, and an empty span gives 0.
    /// </summary>
    public float normalizeScale(float from, float to, float value) {
		if (to - from == 0)
			return 0;
		float norm_val = (value - from) / (to - from);
		if (norm_val < 0)
			return 0;
		if (norm_val > 1)
			return 1;
		return norm_val;
	}

    // start the app 
    void Start()
    {
        Debug.Log("DUMMY");
        // Placeholder scale of 1013.25 ± 5 hPa until a measured baseline replaces it.
        // ConnectToServer then blocks this thread for up to 7 seconds while it waits for the pipe.
        this.MinScalePressure.text = "1008.25 hPa";
        this.MaxScalePressure.text = "1018.25 hPa";
        this.ConnectToServer();
    }

    void ConnectToServer()
    {
        // FileMode.Create truncates any earlier log, and FileShare.Read lets other processes read
        // it while it is being written.
        fileHandler = new StreamWriter(File.Open((Path.GetTempPath() + "Sampledebug.txt"), FileMode.Create, FileAccess.Write, FileShare.Read));
        fileHandler.WriteLine("Start : DUMMY, at connect to server 1");
        fileHandler.Flush();

        // Ensures only one reader thread is ever started.
        if (_pipeThread == null)
        {
            try
            {
                if (_pipeClient == null)
                {
                    fileHandler.WriteLine("DUMMY Started 1");
                    fileHandler.Flush();
                    // "." means the local machine; the client only reads from the pipe.
                    _pipeClient = new System.IO.Pipes.NamedPipeClientStream(".", _pipeName, System.IO.Pipes.PipeDirection.In, System.IO.Pipes.PipeOptions.Asynchronous);
                    if (_pipeClient == null)
                    {
                        fileHandler.WriteLine("Pipeclient is null 1");
                        fileHandler.Flush();
                    }
                }

                if (_pipeClient != null)
                {
                    fileHandler.WriteLine("DUMMY Start to connect");
                    fileHandler.Flush();
                    // Timeout in milliseconds.
                    _pipeClient.Connect(7000);
                }
                else
                {
                    fileHandler.WriteLine("Pipeclient is null 2");
                }

                if (_pipeClient.IsConnected)
                {
                    fileHandler.WriteLine("DUMMY Connected");
                    _pipeConnected = true;
                    // A background thread does not keep the process alive when the app exits.
                    _pipeThread = new Thread(new ThreadStart(ReadPipe));
                    _pipeThread.IsBackground = true;
                    _pipeThread.Start();
                    fileHandler.WriteLine("thread created");
                }
                else
                {
                    _pipeConnected = false;
                }

            }
            catch (Win32Exception Ex)
            {
                fileHandler.WriteLine("ConnectToServer" + Ex.Message);
                fileHandler.Flush();
            }


        }
    }

    // from server
    void ReadPipe()
    {
        try
        {
            fileHandler.WriteLine("Entered in to pipe thread");
            // The loop ends when _pipeConnected is cleared: after a disconnect, after a short
            // read, or by OnApplicationQuit.
            while (_pipeConnected)
            {
                if (_pipeClient.CanRead)
                {
                    if (_pipeClient.IsConnected)
                    {
                        if (dummyflag)
                        {
                            // Joining the current thread with a timeout just waits about one
                            // second, once, before the first read.
                            System.Threading.Thread.CurrentThread.Join(1000);
                            dummyflag = false;
                        }


                        // Reads until the whole 32-byte message has arrived; a zero return means
                        // the server has disconnected.
                        int readCount = 0;
                        while (readCount < array.Length)
                        {
                            int n = _pipeClient.Read(array, readCount, array.Length - readCount);
                            if (n == 0)
                            {
                                break;
                            }
                            readCount += n;
                        }
                        // A short read means the server closed mid-frame, so clearing the flag
                        // ends the loop.
                        if (readCount < array.Length)
                        {
                            _pipeConnected = false;
                            continue;
                        }

                        if (array != null)
                        {
                            // A frame is decoded only when each of its first four bytes is
                            // non-zero; otherwise it is dropped without a log entry.
                            if (array[0] != 0 && array[1] != 0 && array[2] != 0 && array[3] != 0)
                            {
                                    // The four values sit at byte offsets 0, 8, 16 and 24.
                                    double pressure = BitConverter.ToDouble(array, 0);
                                    double temperature = BitConverter.ToDouble(array, 8);
                                    double humidity = BitConverter.ToDouble(array, 16);
                                    double iaq_value = BitConverter.ToDouble(array, 24);
                                    float[] values = new float[4];
                                    values[0] = Convert.ToSingle(pressure);
                                    values[1] = Convert.ToSingle(temperature);
                                    values[2] = Convert.ToSingle(humidity);
                                    values[3] = Convert.ToSingle(iaq_value);
                                    // Runs on this reader thread, so every field the handlers set
                                    // is written from here.
                                    UpdateValues(values);

                            }
                        }
                        else {
                            fileHandler.WriteLine("data array is null");
                        }

                    }
                    else
                    {
                        _pipeConnected = false;
                    }

                }
                else
                {
                    fileHandler.WriteLine("there is no Pipe to connect");
                }

            }
        }

        catch (Win32Exception Ex)
        {
            fileHandler.WriteLine("ReadPipeException" + Ex.Message);
        }
    }

    public void UpdatePressure(float pressure)
    {
        f_pressure = pressure;
        absPres = pressure;

        float newPressure = absPres;
        // Shifts the history back one slot, dropping the oldest sample, so the new reading can go
        // in at index 0.
        for (int i = presBuffer.Length - 1; i >= 1; i--)
        {
            presBuffer[i] = presBuffer[i - 1];
        }
        presBuffer[0] = newPressure;

        if (presBufferCount < presBuffer.Length)
        {
            presBufferCount++;
        }

        float total = 0;
        for (int i = 0; i < presBuffer.Length; i++)
        {
            total += presBuffer[i];
        }

        // Divides by the full length, so stale or zero slots skew the average until six samples
        // have arrived. That is why the steps below wait for a count of six.
        float averagePressure = total / presBuffer.Length;
        
        if (calibratePressure && this.presBufferCount == 6)
        {
            this.initialPressure = averagePressure;
            this.calibratePressure = false;
            this.pressureLabelsPending = true;
        }

        // The width of the slider's ideal pressure range is the change that maps to ±1.
        float maxPressureChange = rangeSlider.rangeIdealPressureChange[1] - rangeSlider.rangeIdealPressureChange[0];

        if (this.presBufferCount == 6)
        {
            float presDif = this.initialPressure - averagePressure;

            // When drift exceeds that width, the flag makes the next sample (the count is still 6)
            // take the then-current average as the new baseline.
            if (Mathf.Abs(presDif) > maxPressureChange)
            {
                calibratePressure = true;
            }            

            // For example, a baseline of 1013.0, an average of 1012.5 and a width of 2 give
            // presDif 0.5 and a target of 0.25. An average of 1014.0 gives -1, so the target is
            // -0.5.
            if (presDif >= 0)
            {
                targetPres = this.normalizeScale(0, maxPressureChange, presDif);
            }
            else
            {
                targetPres = this.normalizeScale(0, maxPressureChange, presDif * -1) * -1;
            }

            Debug.Log("presDif == " + presDif + "Initial == " + this.initialPressure + "Avg Pres == " + averagePressure + "; Abs Press == " + absPres + "; pres == " + pres + "; targetPres == " + targetPres);


        }   
        
    }

    public void UpdateTemperature(float temperature)
    {
        f_temp = temperature;
        
        absTemp = temperature;
        
        if (initTemperature)
        {
            initialTemp = absTemp;
            initTemperature = false;
        }
        tempabs = absTemp;

        // The span runs from the truncated baseline minus 2 to plus 4. For example, a baseline of
        // 22.7 gives 20..26, so a reading of 23 normalizes to 0.5.
        temp = this.normalizeScale(float.Parse(((int)initialTemp - 2).ToString()), float.Parse(((int)initialTemp + 4).ToString()), absTemp);
    }

    public void UpdateHumidity(float humidity)
    {
        f_humid = humidity;
        
       
        absHum = humidity;

        if (initHumidity)
        {
            initialHum = absHum;
            initHumidity = false;
        }
        humabs = absHum;
        // The span is the truncated baseline ±10. For example, a baseline of 45.3 gives 35..55, so
        // a reading of 50 normalizes to 0.75.
        hum = this.normalizeScale(float.Parse(((int)initialHum - 10).ToString()), float.Parse(((int)initialHum + 10).ToString()), absHum);
    }

    public void UpdateIAQ(float iaq)
    {
        f_iaq = System.Convert.ToSingle(iaq);

        int iaq_int = (int)f_iaq;
        absGas = iaq;

        if (initIAQ)
        {
           
            initialGas = absGas;
            initIAQ = false;
        }
        // Fixed span of 0..300 whatever the baseline; for example, 150 normalizes to 0.5.
        gas = this.normalizeScale(float.Parse(0.ToString()), float.Parse(300.ToString()), absGas);
        gasabs = absGas;
    }

    public void reset()
    {
        // With the count back at 0, targetPres stops changing until six new samples arrive. By
        // then every buffer slot holds a new sample, so the new baseline carries no old readings.
        this.calibratePressure = true;
        this.presBufferCount = 0;
        this.initTemperature = true;
        this.initHumidity = true;
        this.initIAQ = true;
    }

    public void UpdateValues(float[] array)
    {
        absTemp = array[1];
        absHum = array[0];
        absPres = (uint)array[3];
        absGas = (array[2]);

        // Pressure is handled first and receives the value divided by 100; each handler then
        // derives its own normalized output.
        UpdatePressure(absPres/100f);
        UpdateTemperature(absTemp);
        UpdateHumidity(absHum);
        UpdateIAQ(absGas);
    }

    void Update()
    {
        // The labels are set here, not on the reader thread, so the UI text is only touched from
        // the main thread. The handles sit 1 hPa inside the ±5 scale.
        if (this.pressureLabelsPending)
        {
            this.pressureLabelsPending = false;
            this.MinScalePressure.text = (Math.Round(this.initialPressure - 5,2)).ToString() + " hPa";
            this.MaxScalePressure.text = (Math.Round(this.initialPressure + 5,2)).ToString() + " hPa";
            this.MaxHandlePressure.text = (Math.Round(this.initialPressure + 4,2)).ToString() + " hPa";
            this.MinHandlePressure.text = (Math.Round(this.initialPressure - 4,2)).ToString() + " hPa";
        }

        float presDif = this.pres - this.targetPres;

        // Outside a 0.25 dead band, pres eases toward the target. At 10 frames per second the step
        // is about 10% of the gap per frame.
        if (Mathf.Abs(presDif) > 0.25f)
        {
            this.lastTargetPres = this.targetPres;
            this.pres = Mathf.Lerp(this.pres, this.targetPres, Time.deltaTime);

            // If the value is higher
            if (presDif > 0)
            {
                // The set branch only sets its own flag, so both flags can be true until the gap
                // closes to within 0.25.
                this.pressureUp = true;
            }
            else
            {
                this.pressureDown = true;
            }   
        }
        else
        {
            this.pressureUp = false;
            this.pressureDown = false;
            // Inside the dead band, pres keeps drifting toward the target saved the last time the
            // gap was wider.
            this.pres = Mathf.Lerp(this.pres, this.lastTargetPres, Time.deltaTime);
        }

        if (Input.GetKeyDown(KeyCode.Escape))
        {
            Application.Quit();
            OnApplicationQuit();
        }
    }

    public void AppExit()
    {
        // Closes the debug log before quitting.
        fileHandler.Close();
        fileHandler = null;
        Application.Quit();
        OnApplicationQuit();
    }

    void OnApplicationQuit()
    {
        // Clearing the flag lets the reader loop exit after its current pass, and closing the pipe
        // releases the connection. Unity also calls this method itself on quit.
        _pipeConnected = false;
        if (_pipeClient != null)
        {
            _pipeClient.Close();
        }
    }

    public void Recalibrate() {
        this.reset();
    }

    void OnGUI()
    {
        // Unity can call OnGUI several times per frame, and each call appends a log line.
        fileHandler.WriteLine("OnGUI called");
        // Shows the raw values last written by the reader thread, not the normalized ones.
        TxtIAQ.text = "IAQ              : " + f_iaq.ToString();
        TxtTemperature.text = "Temperature: " + f_temp.ToString();
        TxtHumidity.text = "Humidity      : " + f_humid.ToString();
        TxtPressure.text =  "Pressure      : " + Convert.ToString(f_pressure);
    }

}
