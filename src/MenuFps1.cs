/*
 * Runs the main menu: Start resets the player's blood to 100, registers this instance as
 * menuScript and shows the menu, and OnClick routes each button by its object name to a store
 * screen, the exit dialog, sharing or rating.
 */
using UnityEngine;
using System.Collections.Generic;

public class MenuFps1 : MonoBehaviour 
{
	public  static MenuFps1  menuScript = null;
	
	public GameObject menuFps1;

	public GameObject exitDialog;


	public static bool bStarted;
    private static Dictionary<string, int> ng;
	// Use this for initialization
	void Start () 
	{
		PlayerRManager.player.blood = 100.0f;
		
		menuScript = this;
		
		ShowMenu();
		
		// bStarted is static, so it stays set across later Starts; the delayed ad is scheduled
		// only from the second Start on.
		if(bStarted)
		{
			if(Ads.ads != null)
			{
				Invoke("ShowAdsDelay",1f);
			}
		}
		
		bStarted = true;
	}
	
	public void ShowAdsDelay()
	{
		Ads.ads.showAllAds();
	}
	
	// Update is called once per frame
	void Update () 
	{
	
	}
	
	public  void OnClick()
	{
		string name = UIButton.current.gameObject.name;
		Debug.Log(name);
		
		switch(name)
		{
		case "PlayBtn":
			StoreFps1.storeScript.ShowLevel(false);
			menuFps1.SetActive(false);
			break;
		case "ShopBtn":
			StoreFps1.storeScript.ShowShop();
			menuFps1.SetActive(false);
			break;
		case "SettingBtn":
			StoreFps1.storeScript.ShowSetting();
			menuFps1.SetActive(false);
			break;
		case "MoreBtn":
			break;
		case "ExitBtn":			
			Ads.ads.showAllAds();
			Invoke("DelayOpenExitDialog",1f);
			break;
		case "ShareBtn":
			U3dCallAndroid.ShareOther();
			break;
		case "RateBtn":
			U3dCallAndroid.rateGame();
			break;
		
		}
		
		// Reached for every name, including MoreBtn and unmatched ones, so each click plays the
		// sound.
		GameSoundResR.gameSoundRes.ButtonClick();
	}

	public void DelayOpenExitDialog()
	{
		exitDialog.SetActive(true);
	}
	
	public  void ShowMenu()
	{
		GameR.gameState = GameState.MENU;
		
		menuFps1.SetActive(true);
	}
}
