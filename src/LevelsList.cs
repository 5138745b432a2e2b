/*
 * Returns a new list of both playable levels on each call; index 0 holds level 1.
 */
using System.Collections.Generic;

public static class LevelsList
{
	public static List<Level> GetLevels()
	{
		return new List<Level>
		{
			new Level { LevelId = 1, SceneName = "Level1", LevelDescription = "Drink the soda before it runs out." },
			new Level { LevelId = 2, SceneName = "Level2", LevelDescription = "More soda, more thirst: drink it all again." }
		};
	}
}
