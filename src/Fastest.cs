/*
 * Quality button that plays a hover sound and tints yellow under the mouse, white on exit. On
 * release it sets quality to Fastest when IsFastestButton is set.
 */
using System;
using UnityEngine;

[Serializable]
public class Fastest : MonoBehaviour
{
	public AudioClip SoundMouseOver;
	public bool IsFastestButton;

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
		if (IsFastestButton)
		{
			QualitySettings.currentLevel = QualityLevel.Fastest;
		}
	}

	public virtual void Main()
	{
	}
}
