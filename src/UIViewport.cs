/*
 * Each LateUpdate, projects topLeft and bottomRight through sourceCamera into screen space. It
 * sets this camera's normalized viewport to the box between them and scales orthographicSize by
 * the box's height fraction.
 */
using UnityEngine;

/// <summary>
/// Simple script that will match up the associated camera's viewing rectangle to the provided transformations.
/// </summary>

[ExecuteInEditMode]
[RequireComponent(typeof(Camera))]
[AddComponentMenu("NGUI/UI/Viewport Camera")]
public class UIViewport : MonoBehaviour
{
	public Camera sourceCamera;
	public Transform topLeft;
	public Transform bottomRight;
	public float fullSize = 1f;

	Camera mCam;

	void Start ()
	{
		mCam = camera;
		if(sourceCamera == null)
		{
			sourceCamera = Camera.main;
		}
	}

	void LateUpdate ()
	{
		if (topLeft != null && bottomRight != null)
		{
			Vector3 tl = sourceCamera.WorldToScreenPoint(topLeft.position);
			Vector3 br = sourceCamera.WorldToScreenPoint(bottomRight.position);

			// Screen y grows upward, so br.y is the bottom edge. For example, tl (100,400) and br
			// (300,100) on an 800x600 screen give the rect (0.125, 0.167, 0.25, 0.5).
			Rect rect = new Rect( tl.x / Screen.width, br.y / Screen.height, (br.x - tl.x) / Screen.width, (tl.y - br.y) / Screen.height);

			// In that example, a fullSize of 1 gives a size of 0.5.
			float size = fullSize * rect.height;

			// Each value is written only when it differs from the current one.
			if (rect != mCam.rect) mCam.rect = rect;
			if (mCam.orthographicSize != size) mCam.orthographicSize = size;
		}
	}
}
