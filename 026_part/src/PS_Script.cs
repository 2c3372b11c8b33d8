using UnityEngine;

/// <summary>
/// Puts this renderer on the sweat sorting layer so it draws in front at order 1.
/// </summary>
public class PS_Script : MonoBehaviour {

    public ParticleSystem gameObj;
    private Renderer rend;

    // Use this for initialization
    void Start () {
        rend = GetComponent<Renderer>();
        rend.sortingOrder = 1;
        rend.sortingLayerName = "Sweat Layer";
        Debug.Log("PS_Script Start");
    }
	
	// Update is called once per frame
	void Update () {
        // Logs on every frame.
        Debug.Log("PS_Script Update");
    }
}
