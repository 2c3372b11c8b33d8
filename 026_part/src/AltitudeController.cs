/*
 * Each frame takes the manager's smoothed pressure value, maps it to a target local height, and
 * eases the object toward it, reporting whether it is still moving and which way the value last
 * went.
 */
using UnityEngine;

public class AltitudeController : MonoBehaviour {

    Vector3 TargetPos;
    public BRIVONORManager brivonorManager;
    public GameObject gui;
    bool fixedBackGround;
    public bool isMoving;
    public int direction;

    float prevValue;
    float currentValue;
    float prevPos;

    // Use this for initialization
    void Start () {
        prevValue = 0.5f;
        TargetPos = transform.localPosition;
        fixedBackGround = false;
        prevPos = this.transform.localPosition.y;
    }
	
	// Update is called once per frame
	void Update () {
        ChangeAltitude(brivonorManager.pres);

        // Moves a fixed share of the remaining gap each frame; at a deltaTime of 0.1 that is half
        // the gap.
        transform.localPosition = Vector3.Lerp(transform.localPosition, TargetPos, Time.deltaTime * 5f);
        Vector3 temp = this.transform.localPosition;
        if (Mathf.Abs(temp.y) > Mathf.Abs(TargetPos.y) - 1 && Mathf.Abs(this.transform.localPosition.y) < Mathf.Abs(TargetPos.y) + 1)
        {
            isMoving = false;
        }
        else
        {
            isMoving = true;
        }

    }

    public  void ChangeAltitude(float value)
    {
        // 0 when the value fell since the last call, 1 when it rose or stayed the same.
        direction = ((prevValue>value)?0:1);
        if(!fixedBackGround)
            TargetPos = new Vector3(transform.localPosition.x, 1840 * -value, transform.localPosition.z);
        prevValue = value;
    }


    public void FixedBackground(bool fixedBG)
    {
        fixedBackGround = fixedBG;
    }

}
