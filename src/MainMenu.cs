/*
 * Main menu button with hover sound and yellow highlight. On release, its flags decide whether it
 * quits, opens "2Options" or starts "3Introduction".
 */
using System;
using UnityEngine;

[Serializable]
public class MainMenu : MonoBehaviour
{
	public AudioClip SoundMouseOver;
	public bool IsOptionButton;
	public bool IsNewButton;
	public bool IsQuitButton;

	public virtual void OnMouseEnter()
	{
		GetComponent<AudioSource>().PlayOneShot(SoundMouseOver);
		renderer.material.color = Color.yellow;
	}

	public virtual void OnMouseExit()
	{
		renderer.material.color = Color.white;
	}

	public virtual void OnMouseUp()
	{
		// Checked in order quit, options, new, so if several flags are set, only the first one
		// acts.
		if (IsQuitButton)
		{
			UnityEngine.Application.Quit();
		}
		else if (IsOptionButton)
		{
			UnityEngine.Application.LoadLevel("2Options");
		}
		else if (IsNewButton)
		{
			UnityEngine.Application.LoadLevel("3Introduction");
		}
	}

	public virtual void Main()
	{
	}
}
