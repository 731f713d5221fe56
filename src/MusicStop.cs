/*
 * Stops the attached AudioSource on start. RequireComponent makes Unity add one if it is missing.
 */
using System;
using UnityEngine;

[Serializable][RequireComponent(typeof(AudioSource))]
public class MusicStop : MonoBehaviour
{
	public virtual void Start()
	{
		GetComponent<AudioSource>().Stop();
	}

	public virtual void Main()
	{
	}
}
