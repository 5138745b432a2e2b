/*
 * Draws a soda bar whose width is _sodaAmount, which starts at the full width of SodaBarLocation.
 * Once the amount drops to zero or below, Update loads the next scene in build order.
 */
using UnityEngine;

public class Gui : MonoBehaviour {
	
	public Texture SodaBarTexture;
	
	public Rect SodaBarLocation;
	
	public float _sodaAmount;
	
	void Start () {
	   _sodaAmount = SodaBarLocation.width;
	}
	
	void Update () {
	    // For example, a width of 200 reduced by 50 four times reaches 0 and triggers the load.
	    if (_sodaAmount <= 0)
        {
            int nextLevel = Application.loadedLevel + 1;
            Application.LoadLevel(nextLevel);
        }	
	}
	
	void OnGUI()
	{

		GUI.contentColor = Color.yellow;
		GUI.Label(new Rect(10,10,100,30), "Soda");
	    var rect = new Rect(SodaBarLocation.x, SodaBarLocation.y, _sodaAmount,SodaBarLocation.height);
		GUI.DrawTexture(rect,SodaBarTexture);
	}
	
	void DecrementSodaAmount(float amountToDecrement)
	{
	    _sodaAmount -= amountToDecrement;
	}	
}
