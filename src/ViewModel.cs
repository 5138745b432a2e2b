/*
 * Unity component that, in Awake, creates the Ui context, hands it to the root view and subscribes
 * to ShowIntro changes. When ShowIntro becomes false, every object tagged IntroCup is destroyed.
 * Start fills IntroText by joining the LevelOptions object's intro entries with newlines.
 */
using UnityEngine;
using EZData;

public class ViewModel : MonoBehaviour
{
	public NguiRootContext View;

	public Ui Context;
	
	void Awake ()
	{
		Context = new Ui();

		View.SetContext(Context);
		
		Context.ShowIntroProperty.OnChange += OnShowIntroChange;
	}

	void Start ()
	{
		Context.IntroText = string.Join("\n", ((LevelOptions)FindObjectOfType(typeof(LevelOptions))).IntroText);
	}

	private void OnShowIntroChange()
	{
		if (!Context.ShowIntro)
		{
			var objectsToRemove = GameObject.FindGameObjectsWithTag("IntroCup");
			foreach (var objectToRemove in objectsToRemove)
			{
				Destroy(objectToRemove);
			}
		}
	}

}
