/*
 * Shows one of three facial expressions, ideal (0), smile (1) or sad (2), by enabling and
 * disabling a fixed set of UI images. ChangeEmotion is where the brows, mouth and mouth colour are
 * set; DefaultFace, Happy, Sad, the I/H/S keys and ChangeAirQuality all call it. The mouth colour
 * variant comes from three static flags on SkinController, read on every call. The U and D keys
 * swap only the eye image, and only the ideal expression puts the eye back to neutral.
 * ChangeTemperature and ChangeHumidity just store values that the two private check methods
 * compare against fixed thresholds.
 */
using UnityEngine;
using UnityEngine.UI;

public class EmotionController : MonoBehaviour {


    private Renderer rend;
    private bool defaultFace;
    float temperature;
    float humidity;
    float quality;
    public GameObject gui;
    public BRIVONORManager brivonorManager;
    public RangeSlider rangeSlider;
    public bool upDown;

    //ryt eyrbrw & mouth
    public Image Img_R_Smile;
    public Image Img_R_Sad;
    public Image Img_R_Ideal;

    //rt eyes
    public Image Img_R_Eye;
    public Image Img_R_Eye_Up;
    public Image Img_R_Eye_Down;

    //eyebrows rt green
    public Image Img_R_EyeBrow_Smile;
    public Image Img_R_EyeBrow_Sad;
    public Image Img_R_EyeBrow_Ideal;

    //mouth rt colour
    public Image Img_Mouth_ColorIdeal_Red;
    public Image Img_Mouth_ColorSad_Red;
    public Image Img_Mouth_ColorSmile_Red;
    public Image Img_Mouth_ColorIdeal_Blue;
    public Image Img_Mouth_ColorSad_Blue;
    public Image Img_Mouth_ColorSmile_Blue;
    public Image Img_Mouth_ColorIdeal_Idealclr;
    public Image Img_Mouth_ColorSad_Idealclr;
    public Image Img_Mouth_ColorSmile_Idealclr;

    public Main main;


    private float m_timeCounter;
    private int m_frameCounter;
    private float m_updateInterval = 1f;

    // Use this for initialization
    void Start () {
        // Starting at mid-scale makes both check methods return false: 0.5 is inside every sad
        // bound but below the happy temperature bound of 0.65.
        temperature = 0.5f;
        humidity = 0.5f;
        quality = 0;
        rend = GetComponent<Renderer>();

        // The face starts with the neutral eye image.
        Img_R_Eye.enabled = true;
        Img_R_Eye_Up.enabled = false;
        Img_R_Eye_Down.enabled = false;
    }
	
	// Update is called once per frame
	void Update () {
        if (Input.GetKeyDown(KeyCode.I))
        {
            ChangeEmotion(0);
        }
        if (Input.GetKeyDown(KeyCode.S))
        {
            ChangeEmotion(2);
        }
        if (Input.GetKeyDown(KeyCode.H))
        {
            ChangeEmotion(1);
        }

        // Only the eye images change; brows and mouth keep their current expression.
        if (Input.GetKeyDown(KeyCode.U))
        {
            Img_R_Eye.enabled = false;
            Img_R_Eye_Up.enabled = true;
            Img_R_Eye_Down.enabled = false;
        }
        if (Input.GetKeyDown(KeyCode.D))
        {
            Img_R_Eye.enabled = false;
            Img_R_Eye_Down.enabled = true;
            Img_R_Eye_Up.enabled = false;
        }
    }

    public void SwapMaterials(Sprite m)
    {
    }

    // Normal face
    public void DefaultFace()
    {
        ChangeEmotion(0);

    }

    public void Happy()
    {
        ChangeEmotion(1);
    }

    public void Sad()
    {
        ChangeEmotion(2);
    }


    /// <summary>
    /// Any index other than 0, 1 or 2 changes nothing. Each colour block writes all nine mouth
    /// images, so if several SkinController flags are true the last one checked wins, in the order
    /// red, blue, ideal. If none is true, the mouth colour images stay as they were.
    /// </summary>
    private void ChangeEmotion(int index)
    {
        // Ideal expression: neutral brow and mouth, plus the matching colour variant.
        if (index==0)
        {
            this.Img_R_EyeBrow_Smile.enabled = false;
            this.Img_R_EyeBrow_Sad.enabled = false;
            this.Img_R_EyeBrow_Ideal.enabled = true;
            this.Img_R_Ideal.enabled = true;
            this.Img_R_Sad.enabled = false;
            this.Img_R_Smile.enabled = false;

            if (SkinController.Temp_Lips_Red)
            {
                this.Img_Mouth_ColorIdeal_Red.enabled = true;
                this.Img_Mouth_ColorSad_Red.enabled = false;
                this.Img_Mouth_ColorSmile_Red.enabled = false;

                this.Img_Mouth_ColorIdeal_Blue.enabled = false;
                this.Img_Mouth_ColorSad_Blue.enabled = false;
                this.Img_Mouth_ColorSmile_Blue.enabled = false;

                this.Img_Mouth_ColorIdeal_Idealclr.enabled = false;
                this.Img_Mouth_ColorSad_Idealclr.enabled = false;
                this.Img_Mouth_ColorSmile_Idealclr.enabled = false;
            }
            if (SkinController.Temp_Lips_Blue)
            {
                this.Img_Mouth_ColorIdeal_Red.enabled = false;
                this.Img_Mouth_ColorSad_Red.enabled = false;
                this.Img_Mouth_ColorSmile_Red.enabled = false;

                this.Img_Mouth_ColorIdeal_Blue.enabled = true;
                this.Img_Mouth_ColorSad_Blue.enabled = false;
                this.Img_Mouth_ColorSmile_Blue.enabled = false;

                this.Img_Mouth_ColorIdeal_Idealclr.enabled = false;
                this.Img_Mouth_ColorSad_Idealclr.enabled = false;
                this.Img_Mouth_ColorSmile_Idealclr.enabled = false;
            }
            if (SkinController.Temp_Lips_Ideal)
            {
                this.Img_Mouth_ColorIdeal_Red.enabled = false;
                this.Img_Mouth_ColorSad_Red.enabled = false;
                this.Img_Mouth_ColorSmile_Red.enabled = false;

                this.Img_Mouth_ColorIdeal_Blue.enabled = false;
                this.Img_Mouth_ColorSad_Blue.enabled = false;
                this.Img_Mouth_ColorSmile_Blue.enabled = false;

                this.Img_Mouth_ColorIdeal_Idealclr.enabled = true;
                this.Img_Mouth_ColorSad_Idealclr.enabled = false;
                this.Img_Mouth_ColorSmile_Idealclr.enabled = false;
            }

            // Only this branch resets the eyes, so an eye raised or lowered with U or D survives a
            // switch to smile or sad.
            this.Img_R_Eye.enabled = true;
            this.Img_R_Eye_Up.enabled = false;
            this.Img_R_Eye_Down.enabled = false;
        }

        else if (index == 1)
        {
            // Smile expression: smile brow and mouth, plus the matching colour variant.
            this.Img_R_EyeBrow_Smile.enabled = true;
            this.Img_R_EyeBrow_Sad.enabled = false;
            this.Img_R_EyeBrow_Ideal.enabled = false;
            this.Img_R_Ideal.enabled = false;
            this.Img_R_Sad.enabled = false;
            this.Img_R_Smile.enabled = true;

            if (SkinController.Temp_Lips_Red)
            {
                this.Img_Mouth_ColorIdeal_Red.enabled = false;
                this.Img_Mouth_ColorSad_Red.enabled = false;
                this.Img_Mouth_ColorSmile_Red.enabled = true;

                this.Img_Mouth_ColorIdeal_Blue.enabled = false;
                this.Img_Mouth_ColorSad_Blue.enabled = false;
                this.Img_Mouth_ColorSmile_Blue.enabled = false;

                this.Img_Mouth_ColorIdeal_Idealclr.enabled = false;
                this.Img_Mouth_ColorSad_Idealclr.enabled = false;
                this.Img_Mouth_ColorSmile_Idealclr.enabled = false;
            }
            if (SkinController.Temp_Lips_Blue)
            {
                this.Img_Mouth_ColorIdeal_Red.enabled = false;
                this.Img_Mouth_ColorSad_Red.enabled = false;
                this.Img_Mouth_ColorSmile_Red.enabled = false;

                this.Img_Mouth_ColorIdeal_Blue.enabled = false;
                this.Img_Mouth_ColorSad_Blue.enabled = false;
                this.Img_Mouth_ColorSmile_Blue.enabled = true;

                this.Img_Mouth_ColorIdeal_Idealclr.enabled = false;
                this.Img_Mouth_ColorSad_Idealclr.enabled = false;
                                   this.Img_Mouth_ColorSmile_Idealclr.enabled = false;
            }
            if (SkinController.Temp_Lips_Ideal)
            {
                this.Img_Mouth_ColorIdeal_Red.enabled = false;
                this.Img_Mouth_ColorSad_Red.enabled = false;
                this.Img_Mouth_ColorSmile_Red.enabled = false;

                this.Img_Mouth_ColorIdeal_Blue.enabled = false;
                this.Img_Mouth_ColorSad_Blue.enabled = false;
                this.Img_Mouth_ColorSmile_Blue.enabled = false;

                this.Img_Mouth_ColorIdeal_Idealclr.enabled = false;
                this.Img_Mouth_ColorSad_Idealclr.enabled = false;
                this.Img_Mouth_ColorSmile_Idealclr.enabled = true;

            }
        }
        else if (index == 2)
        {
            // Sad expression: sad brow and mouth, plus the matching colour variant.
            this.Img_R_EyeBrow_Smile.enabled = false;
            this.Img_R_EyeBrow_Sad.enabled = true;
            this.Img_R_EyeBrow_Ideal.enabled = false;
            this.Img_R_Ideal.enabled = false;
            this.Img_R_Sad.enabled = true;
            this.Img_R_Smile.enabled = false;

            if (SkinController.Temp_Lips_Red)
            {

                this.Img_Mouth_ColorIdeal_Red.enabled = false;
                this.Img_Mouth_ColorSad_Red.enabled = true;
                this.Img_Mouth_ColorSmile_Red.enabled = false;

                this.Img_Mouth_ColorIdeal_Blue.enabled = false;
                this.Img_Mouth_ColorSad_Blue.enabled = false;
                this.Img_Mouth_ColorSmile_Blue.enabled = false;

                this.Img_Mouth_ColorIdeal_Idealclr.enabled = false;
                this.Img_Mouth_ColorSad_Idealclr.enabled = false;
                this.Img_Mouth_ColorSmile_Idealclr.enabled = false;
            }
            if (SkinController.Temp_Lips_Blue)
            {
                this.Img_Mouth_ColorIdeal_Red.enabled = false;
                this.Img_Mouth_ColorSad_Red.enabled = false;
                this.Img_Mouth_ColorSmile_Red.enabled = false;

                this.Img_Mouth_ColorIdeal_Blue.enabled = false;
                this.Img_Mouth_ColorSad_Blue.enabled = true;
                this.Img_Mouth_ColorSmile_Blue.enabled = false;

                this.Img_Mouth_ColorIdeal_Idealclr.enabled = false;
                this.Img_Mouth_ColorSad_Idealclr.enabled = false;
                this.Img_Mouth_ColorSmile_Idealclr.enabled = false;
            }
            if (SkinController.Temp_Lips_Ideal)
            {
                this.Img_Mouth_ColorIdeal_Red.enabled = false;
                this.Img_Mouth_ColorSad_Red.enabled = false;
                this.Img_Mouth_ColorSmile_Red.enabled = false;

                this.Img_Mouth_ColorIdeal_Blue.enabled = false;
                this.Img_Mouth_ColorSad_Blue.enabled = false;
                this.Img_Mouth_ColorSmile_Blue.enabled = false;

                this.Img_Mouth_ColorIdeal_Idealclr.enabled = false;
                this.Img_Mouth_ColorSad_Idealclr.enabled = true;
                this.Img_Mouth_ColorSmile_Idealclr.enabled = false;
            }
        }
    }

    public void ChangeTemperature(float value)
    {
        // Stores the value only; the face is not redrawn.
        temperature = value;
    }

    public void ChangeHumidity(float value)
    {
        humidity = value;
    }


    /// <summary>
    /// Above the upper bound of the slider's ideal IAQ range the face is sad, below the lower bound
    /// it smiles, and within the range, bounds included, it returns to the default face. For
    /// example, with a range of 50..150, 200 gives Sad, 30 gives Happy and 150 gives DefaultFace.
    /// </summary>
    public void ChangeAirQuality(float value)
    {
        quality = value;
        if (quality > this.rangeSlider.rangeIdealEmotionIAQ[1])
        {
            Sad();
        }
        else if (quality < this.rangeSlider.rangeIdealEmotionIAQ[0])
        {
            Happy();
        }
        else
        {
            DefaultFace();
        }

    }

    private bool CheckForHappy()
    {
        // All bounds are exclusive: for example, temperature 0.7 with humidity 0.5 is happy, but
        // temperature 0.85 is not.
        if (temperature > 0.65f && temperature < 0.85f && humidity < .60f  && humidity > .45f)
            return true;
        return false;
    }

    private bool CheckForSad()
    {
        // Any single condition is enough. Temperature of exactly 0.85 is neither happy nor sad.
        if (temperature > 0.85f  || temperature < 0.3f || humidity > 0.75f || humidity <.3f ||  quality > 0.9f)
            return true;
        return false;
    }

   
}
