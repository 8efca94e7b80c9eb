/*
 * Builds the menu scene from plain GameObjects, with the Level, Shop, Setting and ExitDialog
 * panels starting hidden, and sends Start to each root. Main then reads standard input one line at
 * a time. Handle turns each line into a button click or a SendMessage, and Step advances one
 * second of engine time. After each line it prints the coins, the blood, the game state and the
 * panels that are active. The static scene array and the scripts' static instances are shared by
 * all three steps, and LoadMenu must run before any of them.
 */
using System;
using UnityEngine;

// Does the engine's part for the menu scene: each input line is a click on a menu button (one word)
// or a message of the Android side (Object Method [argument]), then one second of the engine runs.
public static class Program
{
	/// <summary>
	/// These roots get Update from Step. Each LoadMenu replaces them, so objects from earlier loads
	/// stop getting Update, while GameObject.Find still returns the newest object of a name.
	/// </summary>
	static GameObject[] scene;

	/// <summary>
	/// Only the Menu object is made active; every panel made here is hidden until a script shows
	/// it.
	/// </summary>
	static GameObject Panel(string name)
	{
		GameObject panel = new GameObject(name);
		panel.SetActive(false);
		return panel;
	}

	public static void LoadMenu()
	{
		GameObject menu = new GameObject("UI Root");
		MenuFps1 menuFps1 = menu.AddComponent<MenuFps1>();
		menuFps1.menuFps1 = new GameObject("Menu");
		menuFps1.exitDialog = Panel("ExitDialog");
		StoreFps1 store = menu.AddComponent<StoreFps1>();
		store.levelFps1 = Panel("Level");
		store.shopFps1 = Panel("Shop");
		store.settingFps1 = Panel("Setting");
		GameSoundResR sound = menu.AddComponent<GameSoundResR>();
		sound.clickAudio = menu.AddComponent<AudioSource>();
		sound.clickClip = new AudioClip();
		GameObject ads = new GameObject("Ads");
		ads.AddComponent<Ads>();
		GameObject purchase = new GameObject("Purchase");
		purchase.AddComponent<Purchase>();
		GameObject gameSound = new GameObject("GameSound");
		gameSound.AddComponent<GameSoundManagerPlay>();
		// Start is sent in this order, so the Ads object's native call comes before the Purchase
		// object's.
		scene = new[] { ads, purchase, gameSound, menu };
		foreach (GameObject gameObject in scene)
		{
			gameObject.SendMessage("Start");
		}
	}

	public static void Handle(string line)
	{
		// With a count of 3, the third part keeps any further spaces. "Purchase PayItemByAds 500"
		// gives Purchase, PayItemByAds and 500. An empty line gives one empty word and is treated
		// as a click.
		string[] words = line.Split(' ', 3);
		if (words.Length == 1)
		{
			// Each click creates a new object named after the line and keeps it registered.
			// current is cleared afterwards, so nothing outside the click sees that button.
			UIButton.current = new GameObject(line).AddComponent<UIButton>();
			MenuFps1.menuScript.OnClick();
			UIButton.current = null;
		}
		else
		{
			// An unknown object name makes Find return null, and the call throws. An unknown
			// method is skipped silently by SendMessage. A two-word line passes null.
			GameObject.Find(words[0]).SendMessage(words[1], words.Length > 2 ? words[2] : null);
		}
	}

	public static void Step()
	{
		// Handle runs before this. An Invoke with a 1-second delay, made while handling a line at
		// time 3, is due at 4 and runs in this same Step.
		Time.time += 1f;
		MonoBehaviour.RunInvokes();
		foreach (GameObject gameObject in scene)
		{
			gameObject.SendMessage("Update");
		}
	}

	static void Main()
	{
		LoadMenu();
		string line;
		while ((line = Console.ReadLine()) != null)
		{
			Handle(line);
			Step();
			MenuFps1 menu = MenuFps1.menuScript;
			StoreFps1 store = StoreFps1.storeScript;
			string shown = "";
			// Active names are appended in this fixed order, for example "shown: Level".
			foreach (GameObject panel in new[] { menu.menuFps1, store.levelFps1, store.shopFps1, store.settingFps1, menu.exitDialog })
			{
				if (panel.activeSelf)
				{
					shown += " " + panel.name;
				}
			}
			PlayerRManager player = PlayerRManager.player;
			Console.WriteLine("coins " + player.coins + ", blood " + player.blood + ", state " + GameR.gameState + ", shown:" + shown);
		}
	}
}
