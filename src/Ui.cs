/*
 * Data context for the interface: each plain value is a thin wrapper whose getter and setter call
 * GetValue and SetValue on its own EZData.Property, and the matching Property accessor exposes
 * that same object so bindings and code can subscribe to its changes. The constructor gives
 * ShowIntro and SodaAmount starting values, while every other value keeps whatever initial value
 * its Property holds. Two command methods leave the screen: one loads the Title scene, the other
 * opens a store page in the browser.
 */
using UnityEngine;
using EZData;

public class Ui : EZData.Context
{
	public Ui()
	{
		// These defaults go through the wrappers and so through SetValue, exactly like any later
		// write.
		ShowIntro = true;
		SodaAmount = 100.0f;
	}
	/// <summary>
	/// Each backing Property is readonly and created along with the context, so handlers attached
	/// to it through the exposed accessor stay attached while values change.
	/// </summary>
	private readonly EZData.Property<float> _privateHRotationProperty = new EZData.Property<float>();
	public EZData.Property<float> HRotationProperty{ get{ return _privateHRotationProperty; } }
	public float HRotation
	{
		get{ return HRotationProperty.GetValue(); }
		set{ HRotationProperty.SetValue(value); }
	}
	
	private readonly EZData.Property<float> _privateVRotationProperty = new EZData.Property<float>();
	public EZData.Property<float> VRotationProperty{ get{ return _privateVRotationProperty; } }
	public float VRotation
	{
		get{ return VRotationProperty.GetValue(); }
		set{ VRotationProperty.SetValue(value); }
	}
	
	private readonly EZData.Property<float> _privateSodaAmountProperty = new EZData.Property<float>();
	public EZData.Property<float> SodaAmountProperty{ get{ return _privateSodaAmountProperty; } }
	public float SodaAmount
	{
		get{ return SodaAmountProperty.GetValue(); }
		set{ SodaAmountProperty.SetValue(value); }
	}
	
	private readonly EZData.Property<bool> _privateShowIntroProperty = new EZData.Property<bool>();
	public EZData.Property<bool> ShowIntroProperty{ get{ return _privateShowIntroProperty; } }
	public bool ShowIntro
	{
		get{ return ShowIntroProperty.GetValue(); }
		set{ ShowIntroProperty.SetValue(value); }
	}
	
	private readonly EZData.Property<bool> _privateShowPurchaseLevelsScreenProperty = new EZData.Property<bool>();
	public EZData.Property<bool> ShowPurchaseLevelsScreenProperty{ get{ return _privateShowPurchaseLevelsScreenProperty; } }
	public bool ShowPurchaseLevelsScreen
	{
		get{ return ShowPurchaseLevelsScreenProperty.GetValue(); }
		set{ ShowPurchaseLevelsScreenProperty.SetValue(value); }
	}
	
	private readonly EZData.Property<bool> _privateShowGameCompleteScreenProperty = new EZData.Property<bool>();
	public EZData.Property<bool> ShowGameCompleteScreenProperty{ get{ return _privateShowGameCompleteScreenProperty; } }
	public bool ShowGameCompleteScreen
	{
		get{ return ShowGameCompleteScreenProperty.GetValue(); }
		set{ ShowGameCompleteScreenProperty.SetValue(value); }
	}
	
	private readonly EZData.Property<string> _privateIntroTextProperty = new EZData.Property<string>();
	public EZData.Property<string> IntroTextProperty{ get{ return _privateIntroTextProperty; } }
	public string IntroText
	{
		get{ return IntroTextProperty.GetValue(); }
		set{ IntroTextProperty.SetValue(value); }
	}
	
	public void ExitCommand()
	{
		// Loads the scene named Title by name, replacing the current scene.
		Application.LoadLevel("Title");
	}
	
	public void BuyLevelsCommand()
	{
		Application.OpenURL("https://play.google.com/store/apps/details?id=com.selrirel.SodaDrinkerMobileFull");
	}
}
