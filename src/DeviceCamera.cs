/*
 * Shows the device's default webcam feed through a GUITexture, scaling it to full size once
 * capture reports playing. StopCamera halts capture, and Toggle switches between stopped and
 * playing.
 */
using UnityEngine;


public class DeviceCamera : MonoBehaviour
{
	WebCamTexture _webCam;
	public GUITexture GuiTexture;
	
	void Awake()
	{
		_webCam = new WebCamTexture();
		
		if(!_webCam.isPlaying)
		{
			_webCam.Play();
            // Checking again after Play means the texture is attached only if capture actually
            // started.
            if(_webCam.isPlaying)
            {
                 GuiTexture.transform.localScale = new Vector3(1,1,1);
                 GuiTexture.texture = _webCam;
            }
		}
	}

	
    void Toggle()
    {
        if (_webCam.isPlaying)
        {
            _webCam.Stop();
            Debug.Log("stopping camera");	
        }
        else
        {
            _webCam.Play();
            Debug.Log("starting camera");	
            GuiTexture.transform.localScale = new Vector3(1,1,1);
            GuiTexture.texture = _webCam;
        } 
    }	
	
	public void StopCamera()
	{
        Debug.Log("stopping camera");	
	    _webCam.Stop();
	}

	void OnGUI()
	{
	}
}
