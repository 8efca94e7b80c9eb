/// <summary>
/// One shared player instance holds coins and blood; setCoins overwrites coins.
/// </summary>
public class PlayerRManager
{
	public static PlayerRManager player = new PlayerRManager();

	public int coins;

	public float blood;

	public void setCoins(int coins)
	{
		this.coins = coins;
	}
}
