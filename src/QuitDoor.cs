/*
 * Quits the application when any collider enters this object's trigger.
 */
using System;
using UnityEngine;

[Serializable]
public class QuitDoor : MonoBehaviour
{
	private static Door instance;

	public static Door GetInstance()
	{
		return instance;
	}

	public virtual void OnTriggerEnter(Collider hit)
	{
		UnityEngine.Application.Quit();
	}

	public virtual void Main()
	{
	}
}
