/*
 * In Awake, builds the intro text from the level entry whose scene name matches the loaded scene.
 * It then adds LevelId to the saved visited list if the list does not already contain it.
 */
using UnityEngine;
using System.Linq;
using System;

public class LevelOptions : MonoBehaviour {
	public string[] IntroText;
    public int LevelId;

	void Awake () 
    {
        var levels = LevelsList.GetLevels();
        // SingleOrDefault throws if more than one entry has this scene name.
        var thisLevel = levels.SingleOrDefault(x => x.SceneName == Application.loadedLevelName);
        IntroText = new[]{"Level " + thisLevel.LevelId,thisLevel.LevelDescription};
        
        var playerData = PlayerData.LoadPlayerData();

        // This uses the LevelId field, not thisLevel.LevelId, and saves only when that id is new.
        if(!playerData.LevelsVisited.Contains(LevelId))
        {
            playerData.LevelsVisited.Add(LevelId);
            
            Debug.Log("adding level: " +LevelId);
            
            PlayerData.SavePlayerData(playerData);
        }
	}

	void Update () {
	
	}
}
