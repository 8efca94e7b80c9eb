/*
 * Adds parsed coin strings to the player's coins, ignoring unparsable input; Start hands this
 * object's name to a Java static call.
 */
using System;
using UnityEngine;

public class Purchase : MonoBehaviour
{
	public void PayItemByAds(string coins)
	{
		try
		{
			PlayerRManager.player.setCoins(PlayerRManager.player.coins + int.Parse(coins));
		}
		catch (Exception)
		{
		}
	}

	public void PayItem(string payitem)
	{
	}

	public void Start()
	{
		new AndroidJavaObject("com.unity3d.player.z", new object[0]).CallStatic("show", gameObject.name);
	}
	
	
}
