/// <summary>
/// Gives GameR.gameState value 1 the name MENU.
/// </summary>
public class GameState
{
	public const int MENU = 1;
}
