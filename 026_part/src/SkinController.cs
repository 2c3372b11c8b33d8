/*
 * Turns the manager's temperature, humidity and IAQ readings into visuals each frame. It forwards
 * readings to EmotionController, sets three static lip flags, toggles the humidity and IAQ overlay
 * images and the sweat drops, and fades a lens image by a wetness alpha. Every band boundary comes
 * from the threshold arrays on RangeSlider, so moving those sliders changes the bands on the next
 * frame. Until the manager reports a nonzero temp, hum or gas, Update only reapplies the lens
 * fade.
 */
using UnityEngine;
using UnityEngine.UI;

public class SkinController : MonoBehaviour
{

    Renderer rend;

    public Color heat;

    public Color cold;

    public Color normal;

    public Color sick;

    public Light[] lights;

    public Image img_iaq_red;
    public Image img_iaq_green;
    public Image img_iaq_yellow;
    public Image img_iaq_meroon;
    public Image img_iaq_orange;
    public Image img_iaq_black;

    public Image img_hum_sweat;
    public Image img_hum_crack;

    /// <summary>
    /// Static, so shared by every instance. After each ChangeTemperature call exactly one of the
    /// three is true.
    /// </summary>
    public static bool Temp_Lips_Red;
    public static bool Temp_Lips_Blue;
    public static bool Temp_Lips_Ideal;

    public GameObject overlay;
    public GameObject gui;
    public Image lens;

    public BRIVONORManager brivonorManager;
    public RangeSlider rangeSlider;
    public EmotionController emoController;

    public GameObject sweatDrops;

    public float temperature;

    public float humidity;

    public float quality;

    /// <summary>
    /// Written by ChangeHumidity but applied to the lens at the start of the next Update, so the
    /// fade trails the reading by one frame.
    /// </summary>
    float alphaWet;
    public Toggle mSwitchSweat;

    public Text txt_skin_debug;


    //Particle system to control sweat particle emission
    public ParticleSystem ps_sweatdrops;

    public Main main;


    void Start()
    {
        rend = GetComponent<Renderer>();

        // Start value only; ChangeTemperature overwrites it on the first frame that has sensor
        // data.
        temperature = 0.5f;

    }


    void Update()
    {
        lens.color = new Color(lens.color.r, lens.color.g, lens.color.b, alphaWet);

        // All three readings at zero is treated as no data yet.
        if (brivonorManager.temp == 0 && brivonorManager.hum == 0 && brivonorManager.gas == 0)
        {
            return;
        }
        ChangeTemperature(brivonorManager.temp,brivonorManager.tempabs);
        ChangeHumidity(brivonorManager.hum,brivonorManager.humabs);
        ChangeAirQuality(brivonorManager.gas,brivonorManager.gasabs);


    }


    /// <summary>
    /// The relative value goes to EmotionController, while valueabs is compared with
    /// rangeIdealTemp. Above the upper bound sets red, below the lower bound sets blue, and
    /// anything between, bounds included, sets ideal.
    /// </summary>
    public void ChangeTemperature(float value, float valueabs)
    {
        emoController.ChangeTemperature(value);

        temperature = value;
        if (valueabs > rangeSlider.rangeIdealTemp[1])
        {
            Temp_Lips_Red = true;
            Temp_Lips_Blue = false;
            Temp_Lips_Ideal = false;
        }
        else if (valueabs < rangeSlider.rangeIdealTemp[0])
        {
            Temp_Lips_Red = false;
            Temp_Lips_Blue = true;
            Temp_Lips_Ideal = false;
        }
        else
        {
            Temp_Lips_Red = false;
            Temp_Lips_Blue = false;
            Temp_Lips_Ideal = true;

        }
    }

    /// <summary>
    /// Four bands from rangeIdealRelativeHumidity. Above index 1 up to index 2 only fades the lens.
    /// Above index 2 also shows the sweat image and drops. Below index 0 shows the crack and clears
    /// the lens. From index 0 to index 1 clears everything.
    /// </summary>
    public void ChangeHumidity(float value, float valueabs)
    {
        emoController.ChangeHumidity(value);

        if (valueabs > rangeSlider.rangeIdealRelativeHumidity[1] && valueabs <= rangeSlider.rangeIdealRelativeHumidity[2])
        {
            // alphaWet = 4(value - 0.5)^2, which is 0 at 0.5 and 1 at 0 or 1. For value 0.75 it is
            // 4 × 0.0625 = 0.25.
            alphaWet = (4 * (Mathf.Pow((value - .5f), 2)));
            img_hum_sweat.enabled = false;
            sweatDrops.SetActive(false);
            img_hum_crack.enabled = false;
        }
        else if (valueabs > rangeSlider.rangeIdealRelativeHumidity[2])
        {

            img_hum_crack.enabled = false;
            img_hum_sweat.enabled = true;
            sweatDrops.SetActive(true);
            alphaWet = (4 * (Mathf.Pow((value - .5f), 2)));

        }
        else if (valueabs < rangeSlider.rangeIdealRelativeHumidity[0])
        {

            img_hum_crack.enabled = true;
            img_hum_sweat.enabled = false;
            sweatDrops.SetActive(false);
            alphaWet = 0.0f;

        }
        else
        {
            img_hum_crack.enabled = false;
            img_hum_sweat.enabled = false;
            sweatDrops.SetActive(false);
            alphaWet = 0f;

        }
    }

    /// <summary>
    /// Unlike the other two handlers, forwards the absolute reading to EmotionController. Six
    /// bands, split at the five rangeIdealSkinColorIAQ points and capped at 500, each enable one
    /// image and disable the rest. A reading below 0 or above 500 matches no band and leaves the
    /// images as they were.
    /// </summary>
    public void ChangeAirQuality(float value, float valueabs)
    {

        emoController.ChangeAirQuality(valueabs);

        // 0 and each upper bound are inclusive, so a reading equal to a cut point lands in the
        // lower band; with the default array, 50 shows green.
        if (valueabs >= 0 && valueabs <= rangeSlider.rangeIdealSkinColorIAQ[0])
        {
            img_iaq_green.enabled = true;
            img_iaq_red.enabled = false;
            img_iaq_yellow.enabled = false;
            img_iaq_orange.enabled = false;
            img_iaq_meroon.enabled = false;
            img_iaq_black.enabled = false;
        }
        else if (valueabs > rangeSlider.rangeIdealSkinColorIAQ[0] && valueabs <= rangeSlider.rangeIdealSkinColorIAQ[1])
        {
            img_iaq_yellow.enabled = true;
            img_iaq_red.enabled = false;
            img_iaq_green.enabled = false;
            img_iaq_orange.enabled = false;
            img_iaq_meroon.enabled = false;
            img_iaq_black.enabled = false;
        }
        else if (valueabs > rangeSlider.rangeIdealSkinColorIAQ[1] && valueabs <= rangeSlider.rangeIdealSkinColorIAQ[2])
        {
            img_iaq_orange.enabled = true;
            img_iaq_red.enabled = false;
            img_iaq_green.enabled = false;
            img_iaq_yellow.enabled = false;
            img_iaq_meroon.enabled = false;
            img_iaq_black.enabled = false;
        }
        else if (valueabs > rangeSlider.rangeIdealSkinColorIAQ[2] && valueabs <= rangeSlider.rangeIdealSkinColorIAQ[3])
        {
            img_iaq_red.enabled = true;
            img_iaq_green.enabled = false;
            img_iaq_yellow.enabled = false;
            img_iaq_orange.enabled = false;
            img_iaq_meroon.enabled = false;
            img_iaq_black.enabled = false;
        }
        else if (valueabs > rangeSlider.rangeIdealSkinColorIAQ[3] && valueabs <= rangeSlider.rangeIdealSkinColorIAQ[4])
        {
            img_iaq_meroon.enabled = true;
            img_iaq_red.enabled = false;
            img_iaq_green.enabled = false;
            img_iaq_yellow.enabled = false;
            img_iaq_orange.enabled = false;
            img_iaq_black.enabled = false;
        }
        else if (valueabs > rangeSlider.rangeIdealSkinColorIAQ[4] && valueabs <= 500)
        {
            img_iaq_black.enabled = true;
            img_iaq_red.enabled = false;
            img_iaq_green.enabled = false;
            img_iaq_yellow.enabled = false;
            img_iaq_orange.enabled = false;
            img_iaq_meroon.enabled = false;
        }
    }



    public void UpdateAllValues(float temp, float dryness, float sweatyness, float coldness, float sickness, float wetness)
    {

    }
}
