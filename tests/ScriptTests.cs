/*
 * Unit tests drive each script through the stubbed engine. The tests build GameObjects, call the
 * messages the engine would send, and then assert on the plain state the stubs record. xUnit
 * creates a new ScriptTests for every test, so the constructor clears the level, the quit flag and
 * the drawn rectangles before each one. Other shared statics, such as Input.keysDown,
 * GUILayout.buttonPressed, Screen size and GUICrosshair.OriginalOn, are set by the tests that use
 * them and put back afterwards.
 */
using System;
using UnityEngine;
using Xunit;

public class ScriptTests
{
	public ScriptTests()
	{
		Application.loadedLevelName = null;
		Application.quitting = false;
		GUI.rectsDrawn.Clear();
	}

	/// <summary>
	/// AudioSource and Renderer are added before the script, so that renderer and
	/// GetComponent&lt;AudioSource&gt; find them on the same GameObject.
	/// </summary>
	static T Add<T>() where T : MonoBehaviour
	{
		var gameObject = new GameObject();
		gameObject.AddComponent(typeof(AudioSource));
		gameObject.AddComponent(typeof(Renderer));
		return (T)gameObject.AddComponent(typeof(T));
	}

	[Fact]
	public void MainMenuHighlightsAndLoadsOrQuitsOnRelease()
	{
		var button = Add<MainMenu>();
		button.SoundMouseOver = new AudioClip();
		button.OnMouseEnter();
		Assert.Equal(Color.yellow, button.renderer.material.color);
		Assert.Equal(new[] { button.SoundMouseOver }, button.GetComponent<AudioSource>().clipsPlayed);
		button.OnMouseExit();
		Assert.Equal(Color.white, button.renderer.material.color);
		button.IsNewButton = true;
		button.OnMouseUp();
		Assert.Equal("3Introduction", Application.loadedLevelName);
		// IsNewButton is still set, so with both flags true the test expects the Options level.
		button.IsOptionButton = true;
		button.OnMouseUp();
		Assert.Equal("2Options", Application.loadedLevelName);
		// The level is cleared so the assertions after the quit release show that no level was
		// loaded.
		Application.loadedLevelName = null;
		button.IsQuitButton = true;
		button.OnMouseUp();
		Assert.True(Application.quitting);
		Assert.Null(Application.loadedLevelName);
	}

	[Fact]
	public void ProudlyPresentsNewLoadsMainMenu()
	{
		var button = Add<ProudlyPresents>();
		button.IsNewButton = true;
		button.OnMouseUp();
		Assert.Equal("1MainMenu", Application.loadedLevelName);
	}

	[Fact]
	public void BackLoadsMainMenuOnlyWhenItIsTheBackButton()
	{
		var button = Add<Back>();
		// IsBackButton starts false, so this release is expected to load nothing.
		button.OnMouseUp();
		Assert.Null(Application.loadedLevelName);
		button.IsBackButton = true;
		button.OnMouseUp();
		Assert.Equal("1MainMenu", Application.loadedLevelName);
	}

	[Theory]
	[InlineData(typeof(Fastest), QualityLevel.Fastest)]
	[InlineData(typeof(Fast), QualityLevel.Fast)]
	[InlineData(typeof(Simple), QualityLevel.Simple)]
	[InlineData(typeof(Good), QualityLevel.Good)]
	[InlineData(typeof(Beautiful), QualityLevel.Beautiful)]
	public void QualityButtonSetsItsLevelOnRelease(Type script, QualityLevel level)
	{
		// The quality scripts are built on a bare GameObject, without AudioSource or Renderer.
		var button = (MonoBehaviour)new GameObject().AddComponent(script);
		// The flag name comes from the type, so typeof(Fast) gives "IsFastButton".
		script.GetField("Is" + script.Name + "Button").SetValue(button, true);
		// The starting level always differs from the expected one, so the assertion proves a
		// change: Good starts from Fast, and every other level starts from Good.
		QualitySettings.currentLevel = level == QualityLevel.Good ? QualityLevel.Fast : QualityLevel.Good;
		script.GetMethod("OnMouseUp").Invoke(button, null);
		Assert.Equal(level, QualitySettings.currentLevel);
	}

	[Fact]
	public void CursorHidesThePointerAndDrawsItsTextureCentredOnIt()
	{
		var cursor = Add<Cursor>();
		cursor.cursorSizeX = 40;
		cursor.cursorSizeY = 20;
		Screen.showCursor = true;
		cursor.Start();
		Assert.False(Screen.showCursor);
		// With the pointer at (100, 50) and a 40x20 texture, the expected corner is (100 - 40/2,
		// 50 - 20/2) = (80, 40).
		Event.current.mousePosition = new Vector2(100, 50);
		cursor.OnGUI();
		Assert.Equal(new[] { new Rect(80, 40, 40, 20) }, GUI.rectsDrawn);
	}

	[Fact]
	public void CrosshairIsDrawnCentredOnTheScreenUnlessSwitchedOff()
	{
		var crosshair = Add<GUICrosshair>();
		crosshair.crosshairTexture = new Texture2D(64, 32);
		Screen.width = 1920;
		Screen.height = 1080;
		crosshair.Update();
		crosshair.OnGUI();
		// The expected corner is ((1920 - 64)/2, (1080 - 32)/2) = (928, 524).
		Assert.Equal(new[] { new Rect(928, 524, 64, 32) }, GUI.rectsDrawn);
		GUICrosshair.OriginalOn = false;
		crosshair.OnGUI();
		// OriginalOn is static, so it is restored before the assertion can fail and cannot leak
		// into other tests. Single shows that the second OnGUI drew nothing.
		GUICrosshair.OriginalOn = true;
		Assert.Single(GUI.rectsDrawn);
	}

	[Fact]
	public void EscapeTogglesThePause()
	{
		var controller = Add<PauseController>();
		// With no key held, Update must leave the game running.
		controller.Update();
		Assert.Equal(1, Time.timeScale);
		Assert.False(controller.gamePaused);
		Input.keysDown.Add(KeyCode.Escape);
		controller.Update();
		Assert.Equal(0, Time.timeScale);
		Assert.True(controller.gamePaused);
		// Escape is still held, so this second Update is expected to unpause again.
		controller.Update();
		// The key list is shared and static, so it is cleared here where later tests cannot see a
		// held Escape.
		Input.keysDown.Clear();
		Assert.Equal(1, Time.timeScale);
		Assert.False(controller.gamePaused);
	}

	[Fact]
	public void PauseMenuIsCentredAndItsButtonsLoadOrQuit()
	{
		var menu = Add<PauseMenu>();
		menu.MainMenu = "1MainMenu";
		Screen.width = 1920;
		Screen.height = 1080;
		GUILayout.buttonPressed = "Main Menu";
		menu.OnGUI();
		// A 500x500 area centred on 1920x1080 starts at ((1920 - 500)/2, (1080 - 500)/2) = (710,
		// 290).
		Assert.Equal(new Rect(710, 290, 500, 500), GUILayout.area);
		Assert.Equal("1MainMenu", Application.loadedLevelName);
		Assert.False(Application.quitting);
		Application.loadedLevelName = null;
		GUILayout.buttonPressed = "Quit";
		menu.OnGUI();
		GUILayout.buttonPressed = null;
		Assert.True(Application.quitting);
		Assert.Null(Application.loadedLevelName);
	}

	[Fact]
	public void DoorsLoadTheirLevelOrQuitOnTrigger()
	{
		var door = Add<Door>();
		door.levelToLoad = "4Level";
		// The Collider is a bare one that belongs to no GameObject.
		door.OnTriggerEnter(new Collider());
		Assert.Equal("4Level", Application.loadedLevelName);
		Add<QuitDoor>().OnTriggerEnter(new Collider());
		Assert.True(Application.quitting);
	}

	[Fact]
	public void OnlyTheFirstMusicObjectIsKeptAndLaterCopiesDestroyThemselves()
	{
		var first = Add<MusicContinue>();
		var second = Add<MusicContinue>();
		// The first Awake is expected to keep its object across loads, and the second is expected
		// to destroy its own object.
		first.Awake();
		second.Awake();
		Assert.True(first.gameObject.keptOnLoad && !first.gameObject.destroyed);
		Assert.Same(first, MusicContinue.GetInstance());
		Assert.True(second.gameObject.destroyed);
		var player = Add<BackgroundMusicPlayer>();
		var copy = Add<BackgroundMusicPlayer>();
		player.Awake();
		copy.Awake();
		Assert.True(player.gameObject.keptOnLoad && !player.gameObject.destroyed);
		Assert.Same(player, BackgroundMusicPlayer.GetInstance());
		Assert.True(copy.gameObject.destroyed);
	}

	[Fact]
	public void MusicPlaysOnTriggerAndStopsAtStart()
	{
		var player = Add<BackgroundMusicPlayer>();
		player.OnTriggerEnter(new Collider());
		Assert.True(player.GetComponent<AudioSource>().isPlaying);
		var stop = Add<MusicStop>();
		// The source is started first, so the assertion shows that Start stopped it.
		stop.GetComponent<AudioSource>().Play();
		stop.Start();
		Assert.False(stop.GetComponent<AudioSource>().isPlaying);
	}
}
