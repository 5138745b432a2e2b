using UnityEngine;

public class CutScene : MonoBehaviour {

	// Use this for initialization
	void Start () {
		Invoke("LoadLevel",5);
	}
	
	// Update is called once per frame
	void Update () {
	    if (Input.GetKey(KeyCode.Escape))
	    {
	        Application.Quit();
	    }
	}
	
	void LoadLevel()
	{
         // Advances by build index, so each cutscene must precede its level in build order.
         Application.LoadLevel(Application.loadedLevel+1);	
	}
}
