using System.Collections.Generic;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class JobTests
{
	static readonly List<string> calls = AndroidJavaObject.calls;

	public JobTests()
	{
		Program.LoadMenu();
		Program.Step();
		calls.Clear();
	}

	[Fact]
	public void PayItemByAdsAddsTheCoins()
	{
		PlayerRManager.player.coins = 0;
		new GameObject("Purchase").AddComponent<Purchase>().PayItemByAds("500");
		Assert.Equal(500, PlayerRManager.player.coins);
	}

	[Fact]
	public void ExitShowsTheAdsThenTheExitDialog()
	{
		GameObject exitDialog = MenuFps1.menuScript.exitDialog;
		Program.Handle("ExitBtn");
		Assert.Equal(["com.unity3d.player.z.show_ad()"], calls);
		Assert.False(exitDialog.activeSelf);
		Program.Step();
		Assert.True(exitDialog.activeSelf);
	}
}
