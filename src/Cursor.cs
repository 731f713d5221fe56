/*
 * Hides the system cursor on start and draws a texture at the pointer every GUI pass, sized 40 by
 * 40 unless changed.
 */
using System;
using UnityEngine;

[Serializable]
public class Cursor : MonoBehaviour
{
	public Texture2D yourCursor;
	public int cursorSizeX;
	public int cursorSizeY;

	public Cursor()
	{
		cursorSizeX = 40;
		cursorSizeY = 40;
	}

	public virtual void Start()
	{
		UnityEngine.Screen.showCursor = false;
	}

	public virtual void OnGUI()
	{
		// Subtracting half the size centres the texture on the pointer, so a 40x40 cursor at
		// (100,100) is drawn from (80,80).
		GUI.DrawTexture(new Rect(Event.current.mousePosition.x - (cursorSizeX / 2), Event.current.mousePosition.y - (cursorSizeY / 2), cursorSizeX, cursorSizeY), yourCursor);
	}

	public virtual void Main()
	{
	}
}
