/*
 * Immediate-mode GUI menu drawn in a centred box: a title image, then "Main Menu" and "Quit"
 * buttons separated by buttonSpacing.
 */
using System;
using UnityEngine;

[Serializable]
public class PauseMenu : MonoBehaviour
{
	public float menuHeight;
	public float menuWidth;
	public float buttonSpacing;
	public string MainMenu;
	public Texture2D titleTexture;
	public GUISkin customSkin;
	public GUIStyle customStyle;

	public PauseMenu()
	{
		menuHeight = 500;
		menuWidth = 500;
		buttonSpacing = 25;
		// Scene loaded by the Main Menu button; it can be changed in the inspector.
		this.MainMenu = "MainMenu";
	}

	public virtual void OnGUI()
	{
		// Setting the skin each pass styles the buttons and label below.
		GUI.skin = customSkin;
		// Centres the area: with 500 by 500 on a 1280x720 screen it starts at (390, 110).
		GUILayout.BeginArea(new Rect((Screen.width / 2) - (menuWidth / 2), (Screen.height / 2) - (menuHeight / 2), menuWidth, menuHeight), customStyle);
		GUILayout.Space(50);
		GUILayout.Label(titleTexture);
		GUILayout.Space(buttonSpacing);
		// GUILayout.Button returns true only on the GUI pass where the click completes, so the
		// load runs once per click.
		if (GUILayout.Button("Main Menu"))
		{
			UnityEngine.Application.LoadLevel(this.MainMenu);
		}
		GUILayout.Space(buttonSpacing);
		if (GUILayout.Button("Quit"))
		{
			UnityEngine.Application.Quit();
		}
		GUILayout.Space(buttonSpacing);
		// Closes the area begun above; every BeginArea needs a matching EndArea.
		GUILayout.EndArea();
	}

	public virtual void Main()
	{
	}
}
