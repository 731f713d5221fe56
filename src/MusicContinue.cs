/*
 * Makes its GameObject survive scene loads, keeping only the first instance. Any later copy is
 * destroyed in Awake.
 */
using System;
using UnityEngine;

[Serializable]
public class MusicContinue : MonoBehaviour
{
	private static MusicContinue instance;

	public static MusicContinue GetInstance()
	{
		return instance;
	}

	public virtual void Awake()
	{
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

	public virtual void Main()
	{
	}
}
