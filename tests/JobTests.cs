using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class JobTests
{
	[Fact]
	public void PayItemByAdsAddsTheCoins()
	{
		PlayerRManager.player.coins = 0;
		new GameObject("Purchase").AddComponent<Purchase>().PayItemByAds("500");
		Assert.Equal(500, PlayerRManager.player.coins);
	}
}
