/*
 * Quality button that plays a hover sound and tints yellow under the mouse, white on exit. On
 * release it switches quality to Beautiful when IsBeautifulButton is set.
 */
using System;
using UnityEngine;

[Serializable]
public class Beautiful : MonoBehaviour
{
	public AudioClip SoundMouseOver;
	public bool IsBeautifulButton;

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
		if (IsBeautifulButton)
		{
			QualitySettings.currentLevel = QualityLevel.Beautiful;
		}
	}

	public virtual void Main()
	{
	}
}
