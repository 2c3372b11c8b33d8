using UnityEngine;
using System;
using System.Globalization;

/// <summary>
/// These are entry points for the sensor's string readings. Each one is parsed with
/// Convert.ToSingle under the invariant culture, which throws on text it cannot parse.
/// </summary>
public class SensorInterface : MonoBehaviour
{
    public BRIVONORManager brivonorManager;

    public int samplesCnt;
    public int samplesToSkip = 5;


    void Start()
    {
        Debug.Log("Start Sensor Interface");
    }


    void Update()
    {
        
    }

    public void startReading() 
    {


    }

    public void stopReading()
    {


    }


    //Receive the values from the sensor input channels
    public void OnReceivePressure(string pressure)
    {
        brivonorManager.UpdatePressure(Convert.ToSingle(pressure, CultureInfo.InvariantCulture));
    }
    public void OnReceiveTemperature(string temp)
    {
        brivonorManager.UpdateTemperature(Convert.ToSingle(temp, CultureInfo.InvariantCulture));
    }
    public void OnReceiveHumidity(string humidity)
    {
        Debug.Log("---------OnReceiveHumidity---------------");
        Debug.Log("SampleCnt == >" + samplesCnt);
        // The first samplesToSkip humidity readings are dropped. With 5, the sixth reading is the
        // first one passed on.
        if (samplesToSkip > samplesCnt)
        {
            samplesCnt++;
            return;
        }
        brivonorManager.UpdateHumidity(Convert.ToSingle(humidity, CultureInfo.InvariantCulture));
        Debug.Log("*******************************************");
    }
    public void OnReceiveIAQ(string iaq)
    {
        Debug.Log("---------OnReceiveIAQ---------------");
        Debug.Log("iaq == >" + iaq);
        float value = Convert.ToSingle(iaq, CultureInfo.InvariantCulture);
        int val = (int)(value);
        brivonorManager.UpdateIAQ(value);
    }
}
