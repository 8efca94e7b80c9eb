/*
 * Creates its own AudioSource in Start and, every frame, stops it while it is playing, unless the
 * game state is zero with sound enabled; nothing here starts playback.
 */
using UnityEngine;

public class GameSoundManagerPlay : MonoBehaviour
{
	private AudioSource gameAudio;
	private int sRandow = -1;

	private void Start()
	{
		gameAudio = gameObject.AddComponent<AudioSource>();
		gameAudio.loop = false;
		gameAudio.playOnAwake = false;
		gameAudio.volume = 1f;
		gameAudio.minDistance = 0f;
		gameAudio.maxDistance = 0f;
		gameAudio.rolloffMode = AudioRolloffMode.Linear;
	}

	private void Update()
	{
		// In any nonzero state the source is stopped whatever bSound holds; in state zero only a
		// cleared bSound stops it.
		if (GameR.gameState != 0)
		{
			if (!GameR.bSound)
			{
                if (gameAudio.isPlaying)
                {
                    gameAudio.Stop();
                }
			}
			else if (gameAudio.isPlaying)
			{
				gameAudio.Stop();
			}
		}
		else if (!GameR.bSound)
		{
            if (gameAudio.isPlaying)
            {
                gameAudio.Stop();
            }
		}
	}
}
