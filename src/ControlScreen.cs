using UnityEngine;

public class ControlScreen : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	    if (Input.GetKeyDown(KeyCode.Space))
        {
             // Space starts play at the first cutscene, loaded by name.
             Application.LoadLevel("Level1CutScene");
        }
	    if (Input.GetKey(KeyCode.Escape))
	    {
	        Application.Quit();
	    }
	}
}
