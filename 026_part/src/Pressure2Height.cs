using UnityEngine;

/// <summary>
/// Empty component with an empty Update method.
/// </summary>
public class Pressure2Height : MonoBehaviour {

    // Update is called once per frame
    void Update () {

    }
}
