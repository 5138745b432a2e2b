using UnityEngine;

public class EndGame : MonoBehaviour {

	// Use this for initialization
	void Start () {
     	// After five seconds, return to scene 0, the first in build order.
     	Invoke("LoadLevel",5);
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	void LoadLevel()
	{
         Application.LoadLevel(0);	
	}	
}
