// A plain stand-in for the Unity engine, not the engine: only the types and members that the
// scripts in src/ use, with plain state where the engine would render, play, read input or load a
// scene. The host (example/ or a test) sends the messages and sets the input.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class Object
	{
		public bool destroyed;
		public bool keptOnLoad;

		/// <summary>
		/// Unity removes a destroyed object at the end of the frame. This stub only sets destroyed,
		/// and the object stays usable.
		/// </summary>
		public static void Destroy(Object obj)
		{
			obj.destroyed = true;
		}

		public static void DontDestroyOnLoad(Object target)
		{
			target.keptOnLoad = true;
		}
	}

	public class GameObject : Object
	{
		public List<Component> components = new List<Component>();

		public Component AddComponent(Type componentType)
		{
			var component = (Component)Activator.CreateInstance(componentType);
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		public T GetComponent<T>()
		{
			return components.OfType<T>().FirstOrDefault();
		}
	}

	public class Component : Object
	{
		public GameObject gameObject;

		public Renderer renderer
		{
			get { return GetComponent<Renderer>(); }
		}

		public T GetComponent<T>()
		{
			return gameObject.GetComponent<T>();
		}
	}

	public class MonoBehaviour : Component
	{
	}

	public class Collider : Component
	{
	}

	public class Renderer : Component
	{
		public Material material = new Material();
	}

	public class Material : Object
	{
		public Color color = Color.white;
	}

	public struct Color
	{
		public static readonly Color white = new Color(1, 1, 1, 1);
		public static readonly Color yellow = new Color(1, 1, 0, 1);
		public float r;
		public float g;
		public float b;
		public float a;

		public Color(float r, float g, float b, float a)
		{
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = a;
		}
	}

	public class AudioClip : Object
	{
		public string name;
	}

	public class AudioSource : Component
	{
		public bool isPlaying;
		public List<AudioClip> clipsPlayed = new List<AudioClip>();

		public void Play()
		{
			isPlaying = true;
		}

		public void Stop()
		{
			isPlaying = false;
		}

		public void PlayOneShot(AudioClip clip)
		{
			clipsPlayed.Add(clip);
		}
	}

	[AttributeUsage(AttributeTargets.Class)]
	public class RequireComponent : Attribute
	{
		/// <summary>
		/// The required type is ignored here. Unity adds that component automatically, but in this
		/// stub hosts must add AudioSource and Renderer themselves.
		/// </summary>
		public RequireComponent(Type requiredComponent)
		{
		}
	}

	public static class Application
	{
		public static string loadedLevelName;
		public static bool quitting;

		public static void LoadLevel(string name)
		{
			loadedLevelName = name;
		}

		public static void Quit()
		{
			quitting = true;
		}
	}

	public enum QualityLevel
	{
		Fastest,
		Fast,
		Simple,
		Good,
		Beautiful
	}

	public static class QualitySettings
	{
		public static QualityLevel currentLevel;
	}

	public static class Screen
	{
		public static int width = 1920;
		public static int height = 1080;
		public static bool showCursor = true;
	}

	public static class Time
	{
		public static float timeScale = 1;
	}

	public enum KeyCode
	{
		Escape
	}

	public static class Input
	{
		public static List<KeyCode> keysDown = new List<KeyCode>();

		public static bool GetKeyDown(KeyCode key)
		{
			return keysDown.Contains(key);
		}
	}

	public struct Vector2
	{
		public float x;
		public float y;

		public Vector2(float x, float y)
		{
			this.x = x;
			this.y = y;
		}
	}

	public class Event
	{
		public static Event current = new Event();
		public Vector2 mousePosition;
	}

	public struct Rect
	{
		public float x;
		public float y;
		public float width;
		public float height;

		public Rect(float x, float y, float width, float height)
		{
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}
	}

	public class Texture : Object
	{
	}

	public class Texture2D : Texture
	{
		public int width;
		public int height;

		public Texture2D(int width, int height)
		{
			this.width = width;
			this.height = height;
		}
	}

	public class GUISkin : Object
	{
	}

	public class GUIStyle
	{
	}

	public static class GUI
	{
		public static GUISkin skin;
		public static List<Rect> rectsDrawn = new List<Rect>();

		public static void DrawTexture(Rect position, Texture image)
		{
			rectsDrawn.Add(position);
		}
	}

	public static class GUILayout
	{
		public static Rect area;
		public static string buttonPressed;

		public static void BeginArea(Rect screenRect, GUIStyle style)
		{
			area = screenRect;
		}

		public static void Space(float pixels)
		{
		}

		public static void Label(Texture image)
		{
		}

		/// <summary>
		/// Unity returns true when the user clicks this button during the frame. This stub returns
		/// true whenever the label equals buttonPressed, and for every call until that field is
		/// cleared.
		/// </summary>
		public static bool Button(string text)
		{
			return text == buttonPressed;
		}

		public static void EndArea()
		{
		}
	}
}
