/*
 * Menu button that plays a hover sound and turns yellow under the mouse, then white again on exit.
 * On release it loads the "1MainMenu" scene, but only when IsBackButton is set.
 */
using System;
using UnityEngine;

[Serializable]
public class Back : MonoBehaviour
{
	public AudioClip SoundMouseOver;
	public bool IsBackButton;
	public AudioSource audioSource;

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
		if (IsBackButton)
		{
			UnityEngine.Application.LoadLevel("1MainMenu");
		}
	}

	public virtual void Main()
	{
	}
}
