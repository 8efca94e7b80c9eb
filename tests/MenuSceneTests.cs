/*
 * xUnit tests drive the menu scene through Program. They assert on the calls recorded by the Java
 * bridge, on opened URLs, on panel activity and on shared statics. Parallel runs are off because
 * every test reads and changes the same statics: the calls list, the script instances, Time.time
 * and GameR. The constructor resets the flags, loads a fresh menu, runs pending Invokes and clears
 * the records, so each test starts from the same point.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class MenuSceneTests
{
	const string ShowAd = "com.unity3d.player.z.show_ad()";

	/// <summary>
	/// This is the same list object as AndroidJavaObject.calls, so it sees every native call the
	/// scripts make.
	/// </summary>
	static readonly List<string> calls = AndroidJavaObject.calls;

	public MenuSceneTests()
	{
		GameR.bSound = true;
		ChartboostAds.bShowing = false;
		Application.platform = RuntimePlatform.Android;
		// Each test reloads the menu, and the static instances then point to the newest scripts.
		Program.LoadMenu();
		// Runs the Invokes that this and earlier loads left pending, so that none fires inside a test.
		Program.Step();
		calls.Clear();
		Application.openedURLs.Clear();
	}

	[Fact]
	public void AdsAndPurchaseSendTheirNamesToTheNativeSideAtStart()
	{
		Program.LoadMenu();
		Assert.Same(GameObject.Find("Ads").GetComponent<Ads>(), Ads.ads);
		// The order here follows the order of the scene array, with Ads first and Purchase second.
		Assert.Equal(["com.unity3d.player.z.show(Ads)", "com.unity3d.player.z.show(Purchase)"], calls);
	}

	[Fact]
	public void ShowAllAdsCallsTheNativeShowAd()
	{
		Ads.ads.showAllAds();
		Assert.Equal([ShowAd], calls);
	}

	[Fact]
	public void AddCoinsAddsTenThousand()
	{
		PlayerRManager.player.coins = 2500;
		Program.Handle("Ads add_coins");
		Assert.Equal(12500, PlayerRManager.player.coins);
	}

	[Fact]
	public void PayItemByAdsAddsOnlyANumber()
	{
		PlayerRManager.player.coins = 0;
		// After each line coins must still be 500. Only "500" adds anything; a word, a missing
		// argument and a value too large for int add nothing.
		foreach (string line in new[] { "Purchase PayItemByAds 500", "Purchase PayItemByAds many", "Purchase PayItemByAds", "Purchase PayItemByAds 99999999999" })
		{
			Program.Handle(line);
			Assert.Equal(500, PlayerRManager.player.coins);
		}
	}

	[Fact]
	public void MenuStartsShownAndShowsAdsFromTheSecondEntry()
	{
		PlayerRManager.player.blood = 5f;
		GameR.gameState = 0;
		// Resetting this makes the next load count as the first entry. The second load then shows
		// an ad, but only after one Step has passed.
		MenuFps1.bStarted = false;
		Program.LoadMenu();
		Program.Step();
		Assert.Equal(100f, PlayerRManager.player.blood);
		Assert.Equal(GameState.MENU, GameR.gameState);
		Assert.True(MenuFps1.menuScript.menuFps1.activeSelf);
		Program.LoadMenu();
		Assert.DoesNotContain(ShowAd, calls);
		Program.Step();
		Assert.Contains(ShowAd, calls);
	}

	[Fact]
	public void MenuButtonsOpenTheirPanelsAndEveryClickSounds()
	{
		StoreFps1 store = StoreFps1.storeScript;
		GameObject menu = MenuFps1.menuScript.menuFps1;
		AudioSource click = GameSoundResR.gameSoundRes.clickAudio;
		foreach (var (button, panel) in new[] { ("PlayBtn", store.levelFps1), ("ShopBtn", store.shopFps1), ("SettingBtn", store.settingFps1) })
		{
			// The menu is reactivated and the click stopped each round, so each assertion sees
			// only this button's effect.
			menu.SetActive(true);
			click.Stop();
			Program.Handle(button);
			Assert.True(panel.activeSelf);
			Assert.False(menu.activeSelf);
			Assert.True(click.isPlaying);
		}
		Program.Handle("ShareBtn");
		Assert.Contains("startActivity", calls[^1]);
		Program.Handle("RateBtn");
		Assert.Single(Application.openedURLs);
		click.Stop();
		// Even an unknown button plays the click, but nothing plays once bSound is false.
		Program.Handle("NoSuchBtn");
		Assert.True(click.isPlaying);
		click.Stop();
		GameR.bSound = false;
		Program.Handle("NoSuchBtn");
		Assert.False(click.isPlaying);
	}

	[Fact]
	public void ExitShowsTheAdsThenTheExitDialog()
	{
		GameObject exitDialog = MenuFps1.menuScript.exitDialog;
		Program.Handle("ExitBtn");
		// The ad shows at once, and the dialog only after one second of engine time.
		Assert.Equal([ShowAd], calls);
		Assert.False(exitDialog.activeSelf);
		Program.Step();
		Assert.True(exitDialog.activeSelf);
	}

	[Fact]
	public void GameSoundStopsOutsideState0AndWhileSoundIsOff()
	{
		AudioSource audio = GameObject.Find("GameSound").GetComponent<AudioSource>();
		// Each tuple is the state, the sound switch and whether the source still plays after
		// Update. Only state 0 with sound on keeps it playing.
		foreach (var (state, sound, plays) in new[] { (GameState.MENU, true, false), (GameState.MENU, false, false), (0, true, true), (0, false, false) })
		{
			GameR.gameState = state;
			GameR.bSound = sound;
			audio.PlayOneShot(null);
			Program.Step();
			Assert.Equal(plays, audio.isPlaying);
		}
	}

	[Fact]
	public void StorePagesOpenUnlessAnAdShows()
	{
		U3dCallAndroid.rateGame();
		U3dCallAndroid.OpenDownload("com.other.game");
		ChartboostAds.bShowing = true;
		// While an ad shows, neither call opens a URL, so only the first two are counted.
		U3dCallAndroid.rateGame();
		U3dCallAndroid.OpenDownload("com.other.game");
		Assert.Equal(2, Application.openedURLs.Count);
		Assert.StartsWith("market://details?id=", Application.openedURLs[0]);
		Assert.Equal("market://details?id=com.other.game", Application.openedURLs[1]);
	}

	[Fact]
	public void ShareStartsAChooserOfTheShareTextUnlessAnAdShows()
	{
		U3dCallAndroid.ShareOther();
		Assert.Contains(calls, call => call.StartsWith("android.content.Intent.putExtra(EXTRA_TEXT, " + Application.productName + " Great Game. Download Url "));
		Assert.Equal("currentActivity.startActivity(android.content.Intent.createChooser(android.content.Intent, Share Games))", calls[^1]);
		calls.Clear();
		ChartboostAds.bShowing = true;
		U3dCallAndroid.ShareOther();
		// While an ad shows, sharing makes no Java call at all.
		Assert.Empty(calls);
	}

	[Fact]
	public void PlayServicesGetEachValueAsAStringOnTheDeviceOnly()
	{
		void Request()
		{
			U3dCallAndroid.ShowLeaderboardsRequested(12, 3);
			U3dCallAndroid.ShowAchievementsRequested(12);
			U3dCallAndroid.showQuests(5);
		}
		Request();
		Assert.Equal(["currentActivity.ShowLeaderboardsRequested(12, 3)", "currentActivity.ShowAchievementsRequested(12)", "currentActivity.showQuests(5)"], calls);
		calls.Clear();
		// On a non-Android platform, and on Android while an ad shows, these requests make no Java
		// call.
		Application.platform = RuntimePlatform.WindowsEditor;
		Request();
		Application.platform = RuntimePlatform.Android;
		ChartboostAds.bShowing = true;
		Request();
		Assert.Empty(calls);
	}

	[Fact]
	public void PackageCheckRefusesAnotherPackageName()
	{
		Application.identifier = "com.other.game";
		Assert.False(U3dCallAndroid.c());
	}
}
