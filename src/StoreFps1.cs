/*
 * Registers itself as storeScript at Start and activates the level, shop or setting panel when
 * asked. No method here hides a panel.
 */
using UnityEngine;

public class StoreFps1 : MonoBehaviour
{
	public static StoreFps1 storeScript = null;

	public GameObject levelFps1;

	public GameObject shopFps1;

	public GameObject settingFps1;

	void Start ()
	{
		storeScript = this;
	}

	public void ShowLevel(bool b)
	{
		levelFps1.SetActive(true);
	}

	public void ShowShop()
	{
		shopFps1.SetActive(true);
	}

	public void ShowSetting()
	{
		settingFps1.SetActive(true);
	}
}
