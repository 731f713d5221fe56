/*
 * Quality button that plays a hover sound and tints yellow under the mouse, white on exit. On
 * release it sets quality to Simple when IsSimpleButton is set.
 */
using System;
using UnityEngine;

[Serializable]
public class Simple : MonoBehaviour
{
	public AudioClip SoundMouseOver;
	public bool IsSimpleButton;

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
		if (IsSimpleButton)
		{
			QualitySettings.currentLevel = QualityLevel.Simple;
		}
	}

	public virtual void Main()
	{
	}
}
