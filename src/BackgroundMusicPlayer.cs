/*
 * Keeps a single music player alive across scene loads. The first instance to wake stays alive and
 * later copies destroy themselves. A collider entering its trigger starts its AudioSource.
 */
using System;
using UnityEngine;

[Serializable]
public class BackgroundMusicPlayer : MonoBehaviour
{
	public string IsPlayMusic;
	private static BackgroundMusicPlayer instance;

	public static BackgroundMusicPlayer GetInstance()
	{
		return instance;
	}

	public virtual void Awake()
	{
		// A copy from a reloaded scene meets the stored instance here and removes its whole
		// GameObject.
		if (instance != null && instance != this)
		{
			UnityEngine.Object.Destroy(gameObject);
		}
		else
		{
			instance = this;
			UnityEngine.Object.DontDestroyOnLoad(gameObject);
		}
	}

	public virtual void OnTriggerEnter(Collider other)
	{
		GetComponent<AudioSource>().Play();
	}

	public virtual void Main()
	{
	}
}
