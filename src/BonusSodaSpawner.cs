/*
 * Spawn creates NumberToSpawn copies of the prefab at random points within Radius of the world
 * origin, all moved to the given height yPos.
 */
using UnityEngine;

public class BonusSodaSpawner : MonoBehaviour {
	
	public GameObject BonusSodaPrefab;
	public int NumberToSpawn;
	public float Radius;		
		
		
	void Start () {
		
		
	}
	
	void Update () {
		
		
	}	
	
	public void Spawn(float yPos)
	{
		for(int i =0; i < NumberToSpawn; i++)
		{
			var randomPosition = Random.insideUnitSphere * Radius;
		    // Only x and z keep their random offset.
		    randomPosition.y = yPos; 
			Instantiate(BonusSodaPrefab, randomPosition, BonusSodaPrefab.transform.rotation);	
		}
		
	}
}
