/*
 * Quality button that plays a hover sound and tints yellow under the mouse, white on exit. On
 * release it sets quality to Fast when IsFastButton is set.
 */
using System;
using UnityEngine;

[Serializable]
public class Fast : MonoBehaviour
{
	public AudioClip SoundMouseOver;
	public bool IsFastButton;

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
		if (IsFastButton)
		{
			QualitySettings.currentLevel = QualityLevel.Fast;
		}
	}

	public virtual void Main()
	{
	}
}
