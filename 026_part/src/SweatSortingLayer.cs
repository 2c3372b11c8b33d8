using UnityEngine;

/// <summary>
/// When this component is attached, Unity adds a SpriteRenderer and a ParticleSystem to the object.
/// </summary>
[RequireComponent(typeof(SpriteRenderer),typeof(ParticleSystem))]
public class SweatSortingLayer : MonoBehaviour
{
    public ParticleSystem parSys;
    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
       
    }
}
