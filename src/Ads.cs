/*
 * Keeps ad-related state in static fields. On Start it stores the component in ads, then calls
 * showAdmob, loadAdMobInterstitial and loadAdMobRewardVideo in that order. Only
 * loadAdMobRewardVideo and showAllAds reach outside the class, each by calling a static method on
 * the Android Java class com.unity3d.player.z. Most other methods have empty bodies or return a
 * fixed false or 0. add_coins raises the shared player's coin count.
 */
using UnityEngine;
using System;
using UnityEngine.Advertisements;
using GoogleMobileAds.Api;
using UnityEngine.SceneManagement;

public class Ads : MonoBehaviour {
	public const string BANNERID = "ca-app-pub-0000000000000000/0000000000";
	public const string INTERSID = "ca-app-pub-0000000000000000/0000000001";
	/// <summary>
	/// Stays null until Start runs, so code that reads Ads.ads before then gets null.
	/// </summary>
	public static Ads ads = null;
	public static bool HasPlayedGame = false;
	public static bool LoadingAdsShowed = false;
	public RewardBasedVideoAd rewardBasedVideo;
	public static BannerView _bannerView = null;
	private static InterstitialAd interstitial = null;
	private static InterstitialAd interstitial2 = null;
	private static InterstitialAd interstitial0 = null;
	public static bool bFirst = true;
	public static int showAdsCount = 0;
	public static int rV = -1;
	static int show3Ads = -1;
	// Use this for initialization
	void Start () {
		ads = this;
		showAdmob ();
		loadAdMobInterstitial ();
		loadAdMobRewardVideo ();
	}
	
	// Update is called once per frame
	void Update () {
	}

	public void loadAdMobRewardVideo()
	{
		// Passes this GameObject's name as the single argument to the static Java method show.
		// AndroidJavaObject works only in the Android player.
		new AndroidJavaObject("com.unity3d.player.z").CallStatic("show", new object[1]{(gameObject.name)});
	}

	public void HandleRewardBasedVideoClosed(object sender, EventArgs args)
	{
	}

	public bool ShowAdMobRewardVideo()
	{
		return false;
	}
#region AdMob

	public void showAdmob()
	{
	}

	public void loadAdMobInterstitial() {
	}

	public void loadAdMobInterstitial2() {
	}

	private bool CheckInterstitialLoaded() {
		return false;
	}

	public void showAdMobInterstitial()
	{
	}

	public void HandleInterstitialLoaded2(object sender, EventArgs args)
	{
	}

	public void HandleInterstitialLoaded(object sender, EventArgs args)
	{
	}

#endregion

	public void showAllAds(){
		// Calls the static method show_ad, with no arguments, on the same Java class that
		// loadAdMobRewardVideo uses.
		new AndroidJavaObject("com.unity3d.player.z").CallStatic("show_ad");
	}

	public int getShowAdsIndex()
	{
		return 0;
	}

	public void ShowAllAdsByIndex(int index)
	{
		
	}

	public void showChartboostTest()
	{
	}

	public void showChartboost()
	{
	}

	public bool showAdMobInterstitialOnly()
	{
		return false;
	}

	public bool showChartboostOnly()
	{
		return false;
	}

	public void displayAdmob() {
	}

	//--------------------------------
	// Hide Ads
	//--------------------------------
	public void hideAdmob() {
	}

    public void add_coins() {
        // Goes through the static PlayerRManager.player, so it throws if that is null; for
        // example, 250 coins become 10250.
        PlayerRManager.player.setCoins(PlayerRManager.player.coins + 10000);
    }
}
