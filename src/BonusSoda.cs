/*
 * When a collider carrying a SodaPlayer enters this trigger, plays the collect clip and destroys
 * the object two seconds later, so the sound can play first.
 */
using UnityEngine;

public class BonusSoda : MonoBehaviour {
	
    public AudioClip BonusSodaCollect;
    
    private Transform _player;
	
	void Start () {
	
		_player      = Camera.mainCamera.transform;
		
	}
	
	void Update () {
	
	    
	}
	
	void OnTriggerEnter(Collider other)
	{
	    if(other.GetComponent<SodaPlayer>() != null)
        {
            audio.clip = BonusSodaCollect;
            audio.Play();
            Destroy(gameObject,2);
        }
	}
	
	void OnGUI()
	{
	}
}
