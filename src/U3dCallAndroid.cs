/*
 * Static bridge from game code to Android: most methods first return early while
 * ChartboostAds.bShowing is true, then open a store page, start a share chooser or call a named
 * method on the current Unity activity. The leaderboard, achievement and quest calls also skip the
 * Java call in the Windows editor and pass their integers as strings.
 */
using System;
using UnityEngine;

public class U3dCallAndroid
{
	public static bool bOK = true;

	public static string a = string.Empty;

	public static GameObject payObj;

	public static string payRetMethod;

	/// <summary>
	/// Reads the package name from UnityPlayer.currentActivity and returns true only when it equals
	/// the fixed name below.
	/// </summary>
	public static bool c()
	{
        AndroidJavaClass androidJavaClass = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
		AndroidJavaObject androidJavaObject = androidJavaClass.GetStatic<AndroidJavaObject>("currentActivity");
		string result = androidJavaObject.Call<string>("getPackageName", new object[0]);
        return "com.selnedex.qmcj.mi".Equals(result);
	}


        public static void rateGame()
	{
		if (ChartboostAds.bShowing)
		{
			return;
		}
        // The market scheme passes the id to the store app on the device.
        Application.OpenURL("market://details?id=com.army.frontline.shooting.strike.mission.calvizo");
	}
	
	public static void ShareOther()
	{
		if(ChartboostAds.bShowing)
		{
			return;
		}
        // Builds an ACTION_SEND plain-text intent with the product name as subject and a store
        // link in the text; each setter returns the same intent, so the results are discarded.
        AndroidJavaClass intentClass = new AndroidJavaClass("android.content.Intent");
        AndroidJavaObject intent = new AndroidJavaObject("android.content.Intent", new object[0]);
        intent.Call<AndroidJavaObject>("setAction", new object[1]
			{
                intentClass.GetStatic<string>("ACTION_SEND")
				
			});
        intent.Call<AndroidJavaObject>("setType", new object[1]
			{
				"text/plain"
			});
        intent.Call<AndroidJavaObject>("putExtra", new object[2]
			{
                intentClass.GetStatic<string>("EXTRA_SUBJECT"),
                Application.productName });
        intent.Call<AndroidJavaObject>("putExtra", new object[2]
			{
                intentClass.GetStatic<string>("EXTRA_TEXT"),
				Application.productName + " Great Game. Download Url https://play.google.com/store/apps/details?id="+String.Format("com.army.frontline.shooting.strike.mission.calvizo")
			});
        // The flag is set on the inner intent; the chooser wraps it and is started from the
        // current activity.
        intent.Call<AndroidJavaObject>("setFlags", new object[1]
			{
                intentClass.GetStatic<int>("FLAG_ACTIVITY_NEW_TASK")
			});
        AndroidJavaObject currentActivity = new AndroidJavaClass("com.unity3d.player.UnityPlayer").GetStatic<AndroidJavaObject>("currentActivity");
        AndroidJavaObject chooser = intentClass.CallStatic<AndroidJavaObject>("createChooser", new object[2]
			{
				intent,
				"Share Games"
			});
        currentActivity.Call("startActivity", chooser);
	}

	

	public static void OpenDownload(string pName)
	{
		if(ChartboostAds.bShowing)
		{
			return;
		}
		Application.OpenURL("market://details?id=" + pName);
	}

	public static void ShowLeaderboardsRequested(int maxlevel,int type)
	{
        // This first log runs even while ads are showing; the labelled logs after the check do
        // not.
        Debug.Log("" + maxlevel);
        if (ChartboostAds.bShowing)
        {
            return;
        }
        Debug.Log("maxlevel:" + maxlevel);
        Debug.Log("type:" + type);
        if (Application.platform == RuntimePlatform.WindowsEditor)
        {
            return;
        }
        AndroidJavaClass androidJavaClass = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
        AndroidJavaObject androidJavaObject = androidJavaClass.GetStatic<AndroidJavaObject>("currentActivity");
        // Both numbers become decimal strings in one string array, so for maxlevel 12 and type 3
        // the activity receives "12" and "3".
        string[] args = new string[] { "" + maxlevel, "" + type };
        androidJavaObject.Call("ShowLeaderboardsRequested", args);
	}

	public static void ShowAchievementsRequested(int maxlevel)
	{
        if (ChartboostAds.bShowing)
        {
            return;
        }
        Debug.Log("maxlevel:" + maxlevel);
        if (Application.platform == RuntimePlatform.WindowsEditor)
        {
            return;
        }
        AndroidJavaClass androidJavaClass = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
        AndroidJavaObject androidJavaObject = androidJavaClass.GetStatic<AndroidJavaObject>("currentActivity");
        // As with leaderboards, the single number goes as a one-element string array, for example
        // "5".
        string[] args = new string[] { "" + maxlevel };
        androidJavaObject.Call("ShowAchievementsRequested", args);
	}

	public static void showQuests(int quest)
	{
        if (ChartboostAds.bShowing)
        {
            return;
        }
        Debug.Log("quest:" + quest);
        if (Application.platform == RuntimePlatform.WindowsEditor)
        {
            return;
        }
        AndroidJavaClass androidJavaClass = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
        AndroidJavaObject androidJavaObject = androidJavaClass.GetStatic<AndroidJavaObject>("currentActivity");
        string[] args = new string[] { "" + quest };
        androidJavaObject.Call("showQuests", args);
	}
}
