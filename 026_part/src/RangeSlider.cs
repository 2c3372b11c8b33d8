/*
 * Keeps the public threshold arrays (rangeIdeal...) in step with UI sliders and shows each
 * handle's value in a text label. The relative-humidity and skin-colour bands use chains of
 * single-handle sliders. Their listeners, registered in Start, push each handle away from its
 * neighbours by a minimum gap. The pressure pair is mirrored so that moving one handle moves the
 * other. The temperature and emotion pairs are corrected every frame in Update by
 * adjustTwoHandleSliders, where the max slider runs reversed. SkinController reads the
 * temperature, relative-humidity and skin-colour arrays to pick its bands, so those arrays are
 * what this class produces.
 */
using UnityEngine;
using UnityEngine.UI;

public class RangeSlider : MonoBehaviour
{
    public Slider MinSliderTemperature;
    public Slider MaxSliderTemperature;
    public Slider MinSliderEmotion;
    public Slider MaxSliderEmotion;
    public Slider MinSliderPressure;
    public Slider MaxSliderPressure;

    public Slider sliderRelativeHumidity1;
    public Slider sliderRelativeHumidity2;
    public Slider sliderRelativeHumidity3;

    public Slider sliderSkinColor1;
    public Slider sliderSkinColor2;
    public Slider sliderSkinColor3;
    public Slider sliderSkinColor4;
    public Slider sliderSkinColor5;

    private float MinSliderIAQValue;
    private float MaxSliderIAQValue;
    private float MinSliderHumidityValue;
    private float MaxSliderHumidityValue;
    private float MinSliderPressureValue;
    private float MaxSliderPressureValue;

    // Ideal Ranges
    public float[] rangeIdealTemp = new float[] { 18, 24 };
    /// <summary>
    /// Update replaces this array and rangeIdealTemp with new arrays every frame, so a reference
    /// kept to an older array does not see later slider moves.
    /// </summary>
    public float[] rangeIdealEmotionIAQ = new float[] { 50, 150 };
    public float[] rangeIdealPressureChange = new float[] { 1, 9 };
    /// <summary>
    /// Three ascending cut points, shown by the crack, normal and wet labels. Each humidity
    /// listener rewrites only its own index.
    /// </summary>
    public float[] rangeIdealRelativeHumidity = new float[] { 30, 60, 70 };
    /// <summary>
    /// Five ascending IAQ cut points, one per skin-colour slider. The listeners keep them at least
    /// minimumSkinColorIAQRange apart.
    /// </summary>
    public float[] rangeIdealSkinColorIAQ = new float[] { 50, 100, 150, 200, 300 };

    /// <summary>
    /// Start assigns fixed values to these gap fields, so values set in the inspector are replaced
    /// when play begins.
    /// </summary>
    public float threshold;
    public float minimumTemperatureRange;
    public float minimumEmotionRange;
    public float minimumPressureChangeRange;
    public float minimumRelativeHumidityRange;
    public float minimumSkinColorIAQRange;

    public Text MinHandlePressure;
    public Text MaxHandlePressure;

    public Text MinHandleTemperature;
    public Text MaxHandleTemperature;
    public Text rhCrackHandleValue;
    public Text rhNormalHandleValue;
    public Text rhWetHandleValue;

    public Text iaqGoodHandleValue;
    public Text iaqAverageHandleValue;
    public Text iaqLittleBadHandleValue;
    public Text iaqBadHandleValue;
    public Text iaqWorseHandleValue;
    public Text iaqHappyHandleValue;
    public Text iaqNeutralHandleValue;

    /// <summary>
    /// Supplies initialPressure, the centre around which the pressure labels are drawn.
    /// </summary>
    public BRIVONORManager brivonorManager;

    void Start()
    {
        threshold = 20f;
        minimumTemperatureRange = 3f;
        minimumEmotionRange = 50f;
        minimumPressureChangeRange = 0.05f;
        minimumRelativeHumidityRange = 10;
        minimumSkinColorIAQRange = 50;

        // Relative Humidity Slider
        sliderRelativeHumidity1.onValueChanged.AddListener(RH1ChangeVal);
        sliderRelativeHumidity2.onValueChanged.AddListener(RH2ChangeVal);
        sliderRelativeHumidity3.onValueChanged.AddListener(RH3ChangeVal);

        // Slider for skin color
        sliderSkinColor1.onValueChanged.AddListener(skinColorSlider1Changed);
        sliderSkinColor2.onValueChanged.AddListener(skinColorSlider2Changed);
        sliderSkinColor3.onValueChanged.AddListener(skinColorSlider3Changed);
        sliderSkinColor4.onValueChanged.AddListener(skinColorSlider4Changed);
        sliderSkinColor5.onValueChanged.AddListener(skinColorSlider5Changed);

        // Slider for Pressure
        MinSliderPressure.onValueChanged.AddListener(minPressureSliderChanged);
        MaxSliderPressure.onValueChanged.AddListener(maxPressureSliderChanged);
        // Fixed texts shown until the first pressure slider change; after that
        // minPressureSliderChanged derives them from initialPressure.
        MaxHandlePressure.text = System.Math.Round(1017.25, 2) + " hPa";
        MinHandlePressure.text = System.Math.Round(1009.25, 2) + " hPa";
    }

    /// <summary>
    /// Caps the handle at half the max slider's span less minimumPressureChangeRange, then copies
    /// it to the max slider, whose value is read reversed, so the two handles sit symmetric about
    /// the middle. With a 0..10 slider the cap is 5 - 0.05 = 4.95. At value 3 the array becomes {3,
    /// 7}, range is 4, and the labels read initialPressure plus and minus 2.
    /// </summary>
    void minPressureSliderChanged(float value)
    {

        if (value > ((MaxSliderPressure.maxValue - MaxSliderPressure.minValue) / 2) - minimumPressureChangeRange)
        {
            // Assigning value inside its own listener raises onValueChanged again with the capped
            // value, which passes the check on that second call.
            MinSliderPressure.value = ((MaxSliderPressure.maxValue - MaxSliderPressure.minValue) / 2) - minimumPressureChangeRange;
        }

        // Copying into the max slider fires maxPressureSliderChanged, which copies back. The
        // second assignment finds the value unchanged, so the exchange stops there.
        MaxSliderPressure.value = MinSliderPressure.value;
        rangeIdealPressureChange[0] = MinSliderPressure.value;
        rangeIdealPressureChange[1] = (MaxSliderPressure.maxValue - MaxSliderPressure.value);

        float range = rangeIdealPressureChange[1] - rangeIdealPressureChange[0];

        MaxHandlePressure.text = System.Math.Round(brivonorManager.initialPressure + (range / 2), 2) + " hPa";
        MinHandlePressure.text = System.Math.Round(brivonorManager.initialPressure - (range / 2), 2) + " hPa";
    }

    /// <summary>
    /// Same cap and mirror as the min handler, but it leaves the labels alone. They are refreshed
    /// when the assignment to MinSliderPressure changes its value and fires
    /// minPressureSliderChanged.
    /// </summary>
    void maxPressureSliderChanged(float value)
    {
        if (value > ((MaxSliderPressure.maxValue - MaxSliderPressure.minValue) / 2) - minimumPressureChangeRange)
        {
            MaxSliderPressure.value = ((MaxSliderPressure.maxValue - MaxSliderPressure.minValue) / 2) - minimumPressureChangeRange;
        }

        MinSliderPressure.value = MaxSliderPressure.value;
        rangeIdealPressureChange[0] = MinSliderPressure.value;
        rangeIdealPressureChange[1] = (MaxSliderPressure.maxValue - MaxSliderPressure.value);
    }

    /// <summary>
    /// Keeps the first handle at or above minimumRelativeHumidityRange and at least that gap below
    /// the second handle. The second check runs last and wins: with slider 2 at 35 and a gap of 10,
    /// dragging to 30 sets the handle to 25.
    /// </summary>
    void RH1ChangeVal(float value)
    {
        if (value < minimumRelativeHumidityRange)
        {
            sliderRelativeHumidity1.value = minimumRelativeHumidityRange;
        }

        if ((sliderRelativeHumidity2.value - value) < minimumRelativeHumidityRange)
        {
            sliderRelativeHumidity1.value = sliderRelativeHumidity2.value - minimumRelativeHumidityRange;
        }

        rangeIdealRelativeHumidity[0] = sliderRelativeHumidity1.value;
        rhCrackHandleValue.text = rangeIdealRelativeHumidity[0] + "%";
    }

    /// <summary>
    /// Holds the middle handle at least the gap above the first handle and below the third. When
    /// both limits can't hold, the upper one wins because it is checked last.
    /// </summary>
    void RH2ChangeVal(float value)
    {
        if ((value - sliderRelativeHumidity1.value) < minimumRelativeHumidityRange)
        {
            sliderRelativeHumidity2.value = minimumRelativeHumidityRange + sliderRelativeHumidity1.value;
        }

        if ((sliderRelativeHumidity3.value - value) < minimumRelativeHumidityRange)
        {
            sliderRelativeHumidity2.value = sliderRelativeHumidity3.value - minimumRelativeHumidityRange;
        }

        rangeIdealRelativeHumidity[1] = sliderRelativeHumidity2.value;
        rhNormalHandleValue.text = rangeIdealRelativeHumidity[1] + "%";
    }

    /// <summary>
    /// Caps the top handle at maxValue minus the gap and keeps it the gap above the middle handle.
    /// The lower limit is checked last, so it overrides the cap.
    /// </summary>
    void RH3ChangeVal(float value)
    {
        if (value > sliderRelativeHumidity3.maxValue - minimumRelativeHumidityRange)
        {
            sliderRelativeHumidity3.value = sliderRelativeHumidity3.maxValue - minimumRelativeHumidityRange;
        }

        if ((value - sliderRelativeHumidity2.value) < minimumRelativeHumidityRange)
        {
            sliderRelativeHumidity3.value = sliderRelativeHumidity2.value + minimumRelativeHumidityRange;
        }

        rangeIdealRelativeHumidity[2] = sliderRelativeHumidity3.value;
        rhWetHandleValue.text = rangeIdealRelativeHumidity[2] + "%";
    }

    /// <summary>
    /// The five skin-colour handlers repeat the humidity pattern with minimumSkinColorIAQRange as
    /// the gap. The first handle is floored at the gap, the last is capped at maxValue minus the
    /// gap, and each inner handle is kept the gap from both neighbours. Each writes only its own
    /// index, so the array stays ascending while the sliders do.
    /// </summary>
    void skinColorSlider1Changed(float value)
    {
        if (value < minimumSkinColorIAQRange)
        {
            sliderSkinColor1.value = minimumSkinColorIAQRange;
        }

        if ((sliderSkinColor2.value - value) < minimumSkinColorIAQRange)
        {
            sliderSkinColor1.value = sliderSkinColor2.value - minimumSkinColorIAQRange;
        }
        rangeIdealSkinColorIAQ[0] = sliderSkinColor1.value;
        iaqGoodHandleValue.text = rangeIdealSkinColorIAQ[0].ToString();

    }

    /// <summary>
    /// The lower neighbour is checked first and the upper last, so the upper limit wins when
    /// sliders 1 and 3 are closer than twice the gap.
    /// </summary>
    void skinColorSlider2Changed(float value)
    {


        if ((value - sliderSkinColor1.value) < minimumSkinColorIAQRange)
        {
            sliderSkinColor2.value = minimumSkinColorIAQRange + sliderSkinColor1.value;
        }

        if ((sliderSkinColor3.value - value) < minimumSkinColorIAQRange)
        {
            sliderSkinColor2.value = sliderSkinColor3.value - minimumSkinColorIAQRange;
        }

        rangeIdealSkinColorIAQ[1] = sliderSkinColor2.value;
        iaqAverageHandleValue.text = rangeIdealSkinColorIAQ[1].ToString();
    }

    void skinColorSlider3Changed(float value)
    {


        if ((value - sliderSkinColor2.value) < minimumSkinColorIAQRange)
        {
            sliderSkinColor3.value = minimumSkinColorIAQRange + sliderSkinColor2.value;
        }

        if ((sliderSkinColor4.value - value) < minimumSkinColorIAQRange)
        {
            sliderSkinColor3.value = sliderSkinColor4.value - minimumSkinColorIAQRange;
        }

        rangeIdealSkinColorIAQ[2] = sliderSkinColor3.value;
        iaqLittleBadHandleValue.text = rangeIdealSkinColorIAQ[2].ToString();
    }

    void skinColorSlider4Changed(float value)
    {

        if ((value - sliderSkinColor3.value) < minimumSkinColorIAQRange)
        {
            sliderSkinColor4.value = minimumSkinColorIAQRange + sliderSkinColor3.value;
        }

        if ((sliderSkinColor5.value - value) < minimumSkinColorIAQRange)
        {
            sliderSkinColor4.value = sliderSkinColor5.value - minimumSkinColorIAQRange;
        }
        rangeIdealSkinColorIAQ[3] = sliderSkinColor4.value;
        iaqBadHandleValue.text = rangeIdealSkinColorIAQ[3].ToString();

    }

    void skinColorSlider5Changed(float value)
    {

        if (value > sliderSkinColor5.maxValue - minimumSkinColorIAQRange)
        {
            sliderSkinColor5.value = sliderSkinColor5.maxValue - minimumSkinColorIAQRange;
        }

        if ((value - sliderSkinColor4.value) < minimumSkinColorIAQRange)
        {
            sliderSkinColor5.value = sliderSkinColor4.value + minimumSkinColorIAQRange;
        }
        rangeIdealSkinColorIAQ[4] = sliderSkinColor5.value;
        iaqWorseHandleValue.text = rangeIdealSkinColorIAQ[4].ToString();
    }

    /// <summary>
    /// The temperature and emotion sliders get no listeners in this class, so their pairs are
    /// corrected here every frame. SkinController compares readings against the resulting
    /// rangeIdealTemp.
    /// </summary>
    void Update()
    {

        rangeIdealTemp = adjustTwoHandleSliders(MinSliderTemperature, MaxSliderTemperature, minimumTemperatureRange);
        MinHandleTemperature.text = System.Math.Round(rangeIdealTemp[0], 2) + "°C";
        MaxHandleTemperature.text = System.Math.Round(rangeIdealTemp[1], 2) + "°C";

        rangeIdealEmotionIAQ = adjustTwoHandleSliders(MinSliderEmotion, MaxSliderEmotion, minimumEmotionRange);
        iaqHappyHandleValue.text = rangeIdealEmotionIAQ[0].ToString();
        iaqNeutralHandleValue.text = rangeIdealEmotionIAQ[1].ToString();
    }

    /// <summary>
    /// Treats maxSlider as reversed: its real position is maxValue - value, so both handles grow
    /// toward the middle and meet when their offsets add up to the span. Once the min handle passes
    /// the real max, the first branch pulls it back to minimumRange below that position. Otherwise,
    /// if the handles are closer than minimumRange, both step back by half the shortfall. Returns
    /// {min, real max}.
    /// </summary>
    float[] adjustTwoHandleSliders(Slider minSlider, Slider maxSlider, float minimumRange)
    {
        float adjustZero = minSlider.minValue;
        float total = (minSlider.value - adjustZero) + (maxSlider.value - adjustZero);
        // With a 0..40 pair, min at 25 and max at 19, the real max is 21, so min is reset to 21 -
        // 3 = 18.
        if (minSlider.value - adjustZero > maxSlider.maxValue - maxSlider.value)
            minSlider.value = (maxSlider.maxValue - maxSlider.value) - minimumRange + adjustZero;
        else if (maxSlider.maxValue - maxSlider.value < minSlider.value - adjustZero)
            maxSlider.value = (maxSlider.maxValue - (minSlider.value + minimumRange));
        else if (total > (maxSlider.maxValue - adjustZero) - minimumRange)
        {
            // With both sliders 0..40, minimumRange 3, min at 20 and max at 19 (real 21), total 39
            // exceeds 37. Overlap is 3 - 1 = 2, the handles move to 19 and 18, and the result is
            // {19, 22}.
            float overlap = minimumRange - (maxSlider.maxValue - maxSlider.value - minSlider.value + adjustZero);
            minSlider.value = minSlider.value - (overlap / 2);
            maxSlider.value = maxSlider.value - (overlap / 2);
        }

        // Turns the max handle back into its real reading by reversing it about the slider span.
        float[] sliderValues = { minSlider.value, (maxSlider.maxValue - maxSlider.value) + maxSlider.minValue };

        return sliderValues;
    }


}
