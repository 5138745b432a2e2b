/// <summary>
/// Plain data linking a level number to its scene and description.
/// </summary>
public class Level
{
	public int LevelId;
	public string SceneName;
	public string LevelDescription;
}
