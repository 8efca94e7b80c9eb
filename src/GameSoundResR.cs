/*
 * Plays the click clip through the instance registered at Start, and only while GameR.bSound is
 * on.
 */
using UnityEngine;

public class GameSoundResR : MonoBehaviour
{
	public static GameSoundResR gameSoundRes = null;

	public AudioSource clickAudio;

	public AudioClip clickClip;

	void Start ()
	{
		gameSoundRes = this;
	}

	public void ButtonClick()
	{
		if(GameR.bSound)
		{
			clickAudio.PlayOneShot(clickClip);
		}
	}
}
