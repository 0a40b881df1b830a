// Stand-in for the game engine (UnityEngine): time, keys, levels, saved settings and the other
// engine-wide state, kept in memory. EngineHost moves time and keys on.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public static class Time
	{
		/// <summary>Scaled seconds since the last EngineHost.Reset.</summary>
		public static float time => (float)EngineHost.now;
		public static float timeSinceLevelLoad => time;
		public static float deltaTime => EngineHost.frameLength * timeScale;
		public static float timeScale = 1;
	}

	public enum KeyCode
	{
		A,
		D,
		S,
		W,
		LeftArrow,
		RightArrow,
		UpArrow,
		DownArrow,
		Space,
		Escape
	}

	public static class Input
	{
		internal static readonly HashSet<KeyCode> held = new HashSet<KeyCode>();
		internal static readonly HashSet<KeyCode> pressed = new HashSet<KeyCode>();
		internal static readonly HashSet<KeyCode> released = new HashSet<KeyCode>();

		public static bool GetKey(KeyCode key) => held.Contains(key);

		/// <summary>True in the one frame after the key is pressed.</summary>
		public static bool GetKeyDown(KeyCode key) => pressed.Contains(key);

		/// <summary>True in the one frame after the key is released.</summary>
		public static bool GetKeyUp(KeyCode key) => released.Contains(key);
	}

	/// <summary>No scene files exist: asking for a level, a url or quitting is only recorded.</summary>
	public static class Application
	{
		public static string loadedLevelName;
		public static string openedURL;
		public static bool quitRequested;

		public static void LoadLevel(string name) => loadedLevelName = name;

		public static void OpenURL(string url) => openedURL = url;

		public static void Quit() => quitRequested = true;
	}

	public static class PlayerPrefs
	{
		static readonly Dictionary<string, int> ints = new Dictionary<string, int>();

		public static void SetInt(string key, int value) => ints[key] = value;

		public static int GetInt(string key) => GetInt(key, 0);

		public static int GetInt(string key, int defaultValue) => ints.TryGetValue(key, out int value) ? value : defaultValue;

		public static void DeleteAll() => ints.Clear();
	}

	public static class Physics
	{
		public static Vector3 gravity = new Vector3(0, -9.81f, 0);
	}

	public static class Screen
	{
		public static int width = 1920;
		public static int height = 1080;
	}

	public static class Debug
	{
		/// <summary>Goes to standard error, as the engine's log is not the program's output.</summary>
		public static void Log(object message) => Console.Error.WriteLine(message);
	}

	public sealed class WaitForSeconds
	{
		internal readonly float seconds;

		public WaitForSeconds(float seconds)
		{
			this.seconds = seconds;
		}
	}
}
