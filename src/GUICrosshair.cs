/*
 * Draws a crosshair texture centred on screen while the static OriginalOn flag is true.
 */
using System;
using UnityEngine;

[Serializable]
public class GUICrosshair : MonoBehaviour
{
	/// <summary>
	/// Static, so one assignment shows or hides every crosshair.
	/// </summary>
	public static bool OriginalOn = true;
	public Texture2D crosshairTexture;
	public Rect position;

	public virtual void Update()
	{
		// Recomputed every frame to follow resizes: a 32-pixel texture on a 1920-wide screen
		// starts at x 944.
		position = new Rect((Screen.width - crosshairTexture.width) / 2, (Screen.height - crosshairTexture.height) / 2, crosshairTexture.width, crosshairTexture.height);
	}

	public virtual void OnGUI()
	{
		if (OriginalOn)
		{
			GUI.DrawTexture(position, crosshairTexture);
		}
	}

	public virtual void Main()
	{
	}
}
