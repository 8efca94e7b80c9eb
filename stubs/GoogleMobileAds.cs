// Stand-in for the Google Mobile Ads plug-in: the types that Ads holds, empty, as the native side
// shows the ads.
namespace GoogleMobileAds.Api
{
	public class RewardBasedVideoAd
	{
	}

	public class BannerView
	{
	}

	public class InterstitialAd
	{
	}
}
