/*
 * Lists five game states: menu, settings, playing, paused and game over.
 */
namespace StayingAliveContexts
{
	public enum GameState
	{
		MainMenu,
		Settings,
		Game,
		Paused,
		GameOver
	}
}
