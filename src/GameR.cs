/// <summary>
/// Shared statics: the game state, which is 0 until set, and the sound switch.
/// </summary>
public class GameR
{
	public static int gameState;

	public static bool bSound = true;
}
