// The host's part that the engine does in the game: it creates a GameObject for each script named,
// sets its inspector fields, holds keys, moves the pointer, presses GUI buttons, and sends the
// messages named, printing the engine's state after each one.
using System;
using System.Globalization;
using System.Linq;
using UnityEngine;

public static class Program
{
	public static void Main(string[] args)
	{
		// Invariant culture makes float.Parse, int.Parse and Convert.ChangeType read numbers like
		// "100.5" with a dot on any machine, and the floats in the printed state also come out
		// with dots.
		CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
		MonoBehaviour script = null;
		foreach (var word in args)
		{
			// A word names a script only if the assembly that holds MainMenu has a type of exactly
			// that full name. Otherwise GetType returns null and the word falls through to the
			// prefix checks below.
			var type = typeof(MainMenu).Assembly.GetType(word);
			// This is the text after the first colon. The branches that use it all need a colon,
			// as in "key:Escape", so the result of a word without one is never used.
			var value = word.Substring(word.IndexOf(':') + 1);
			if (type != null && type.IsSubclassOf(typeof(MonoBehaviour)))
			{
				// AudioSource and Renderer are added before the script so that Send can read the
				// clips played and the material colour. The new script then receives every later
				// field and message word until another script word replaces it.
				var gameObject = new GameObject();
				gameObject.AddComponent(typeof(AudioSource));
				gameObject.AddComponent(typeof(Renderer));
				script = (MonoBehaviour)gameObject.AddComponent(type);
			}
			else if (word.StartsWith("key:"))
			{
				// The name must match a KeyCode member, so "key:Escape" works and any other name
				// makes Enum.Parse throw.
				Input.keysDown.Add(Enum.Parse<KeyCode>(value));
			}
			else if (word.StartsWith("mouse:"))
			{
				var xy = value.Split(',');
				// "mouse:100,50" puts the pointer at (100, 50).
				Event.current.mousePosition = new Vector2(float.Parse(xy[0]), float.Parse(xy[1]));
			}
			else if (word.StartsWith("click:"))
			{
				// GUILayout.Button then returns true only for the button whose label equals this
				// text.
				GUILayout.buttonPressed = value;
			}
			else if (word.StartsWith("screen:"))
			{
				// "screen:1920x1080" gives width 1920 and height 1080.
				var size = value.Split('x');
				Screen.width = int.Parse(size[0]);
				Screen.height = int.Parse(size[1]);
			}
			else if (word.Contains('='))
			{
				// The word splits at the first '=', so the value may itself contain '='. A field
				// word that comes before any script word passes a null script, and the lookup then
				// throws.
				SetField(script, word.Substring(0, word.IndexOf('=')), word.Substring(word.IndexOf('=') + 1));
			}
			else
			{
				// Any other word is taken as the name of a public method to call on the current
				// script.
				Send(script, word);
			}
		}
	}

	/// <summary>
	/// Finds a public field by its exact name. A Texture2D is built from "WxH", an AudioClip is
	/// named by the text, and any other type goes through Convert.ChangeType, so "IsNewButton=true"
	/// gives bool true. An unknown name leaves field null and throws.
	/// </summary>
	static void SetField(MonoBehaviour script, string name, string text)
	{
		var field = script.GetType().GetField(name);
		object value;
		if (field.FieldType == typeof(Texture2D))
		{
			var size = text.Split('x');
			value = new Texture2D(int.Parse(size[0]), int.Parse(size[1]));
		}
		else if (field.FieldType == typeof(AudioClip))
		{
			value = new AudioClip { name = text };
		}
		else
		{
			value = Convert.ChangeType(text, field.FieldType);
		}
		field.SetValue(script, value);
	}

	static void Send(MonoBehaviour script, string message)
	{
		var method = script.GetType().GetMethod(message);
		// A method with one parameter, such as OnTriggerEnter, gets a Collider on a fresh
		// GameObject. Every other method is invoked with no arguments.
		var arguments = method.GetParameters().Length == 1 ? new object[] { new GameObject().AddComponent(typeof(Collider)) } : null;
		method.Invoke(script, arguments);
		var source = script.GetComponent<AudioSource>();
		// The colour prints yellow only when it exactly equals Color.yellow. Any other colour
		// prints as white.
		var colour = script.renderer.material.color.Equals(Color.yellow) ? "yellow" : "white";
		Console.WriteLine($"{script.GetType().Name} {message}: level={Application.loadedLevelName ?? "none"} quit={Application.quitting}"
			+ $" quality={QualitySettings.currentLevel} timeScale={Time.timeScale} showCursor={Screen.showCursor} colour={colour}"
			+ $" played=[{string.Join(",", source.clipsPlayed.Select(clip => clip.name))}] playing={source.isPlaying}"
			+ $" destroyed={script.gameObject.destroyed} keptOnLoad={script.gameObject.keptOnLoad}"
			+ $" drawn=[{string.Join(" ", GUI.rectsDrawn.Select(Format))}] area={Format(GUILayout.area)}");
		// Held keys, the pressed button and drawn rectangles are cleared after each message, so
		// input given before a message applies to that message only. For example, "key:Escape
		// Update Update" pauses once and does not unpause.
		Input.keysDown.Clear();
		GUILayout.buttonPressed = null;
		GUI.rectsDrawn.Clear();
	}

	static string Format(Rect rect)
	{
		return $"({rect.x},{rect.y},{rect.width},{rect.height})";
	}
}
