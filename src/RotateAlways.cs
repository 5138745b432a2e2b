/*
 * Turns the object each frame about the RotateAround axis.
 */
using UnityEngine;

public class RotateAlways : MonoBehaviour {
    public Vector3 RotateAround;
    public float RotationSpeed = 1;

    void Start()
    {
	
	}
	
    void Update () {
        // Multiplying by deltaTime makes RotationSpeed a per-second rate, independent of frame
        // rate.
        transform.RotateAround(RotateAround, RotationSpeed * Time.deltaTime);
    }
}
