/*
 * Loads the scene named by levelToLoad as soon as any collider enters this object's trigger.
 */
using System;
using UnityEngine;

[Serializable]
public class Door : MonoBehaviour
{
	public string levelToLoad;
	private static Door instance;

	public static Door GetInstance()
	{
		return instance;
	}

	public virtual void OnTriggerEnter(Collider hit)
	{
		UnityEngine.Application.LoadLevel(levelToLoad);
	}

	public virtual void Main()
	{
	}
}
