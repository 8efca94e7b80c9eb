public class ChartboostAds
{
	// True while a Chartboost ad is on screen; no Chartboost plug-in is part of this project.
	public static bool bShowing;
}
