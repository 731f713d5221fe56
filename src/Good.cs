/*
 * Quality button that plays a hover sound and tints yellow under the mouse, white on exit. On
 * release it sets quality to Good when IsGoodButton is set.
 */
using System;
using UnityEngine;

[Serializable]
public class Good : MonoBehaviour
{
	public AudioClip SoundMouseOver;
	public bool IsGoodButton;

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
		if (IsGoodButton)
		{
			QualitySettings.currentLevel = QualityLevel.Good;
		}
	}

	public virtual void Main()
	{
	}
}
