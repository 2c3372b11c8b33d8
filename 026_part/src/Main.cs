/*
 * Sets a low frame rate and handles two UI controls: a start/stop button that toggles sensor
 * reading and swaps its icon, and a slider that picks the portrait's emotion sprite.
 */
using UnityEngine;
using UnityEngine.UI;


public class Main : MonoBehaviour {

    private int m_frameCounter = 0;
    private float m_timeCounter = 0.0f;
    private float m_lastFramerate = 0.0f;
    public float m_refreshTime = 0.5f;
    public Button btn_start_stop;
    public bool isReading;
    public Sprite PlaySprite;
    public Sprite StopSprite;
    public BRIVONORManager brivonorManager;
    public Image img_monalisa;
    public SensorInterface sensorInterface;
    public Sprite happy;

    public Sprite[] Emotions = new Sprite[4];
    public Slider mSlider;

    // Use this for initialization
    void Start () {
        // With vSync off, targetFrameRate takes effect and caps the app at ten frames per second.
        QualitySettings.vSyncCount = 0;
        Application.targetFrameRate = 10;
	}

    public void BtnStartStopPressed() {
        Debug.Log("BtnStartStopPressed");
        if (this.isReading)
        {
            isReading = false;
            this.btn_start_stop.image.sprite = PlaySprite;
            sensorInterface.stopReading();
        }
        else {
            isReading = true;
            // Recalibrating before each start makes the manager take fresh baselines from the new
            // run's first samples.
            brivonorManager.Recalibrate();
            this.btn_start_stop.image.sprite = StopSprite;
            sensorInterface.startReading();
        }
    }

    public void onSliderValueChanged() {
        Debug.Log("Slider Value" + mSlider.value);
        // Truncates the slider value to an index, so the slider must stay within 0..3 for this
        // four-slot array.
        img_monalisa.sprite = Emotions[(int)mSlider.value];
    }
    

}
