// Stand-in for the Unity engine's static services: Time, Input, PlayerPrefs, Debug, Application,
// Resources, Screen, and the device calls (Handheld, SleepTimeout, Android bridge).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace UnityEngine
{
	public static class Time
	{
		public static float time { get; private set; }
		public static float deltaTime { get; private set; }
		public static float unscaledDeltaTime { get; private set; }
		public static float realtimeSinceStartup { get; private set; }
		public static float timeSinceLevelLoad { get { return time - levelStart; } }
		public static int frameCount { get; private set; }
		public static float timeScale = 1f;
		public static float fixedDeltaTime = 0.02f;
		internal static float levelStart;

		internal static void Advance(float frame)
		{
			frameCount++;
			unscaledDeltaTime = frame;
			realtimeSinceStartup += frame;
			deltaTime = frame * timeScale;
			time += deltaTime;
		}
		internal static void Reset()
		{
			time = deltaTime = unscaledDeltaTime = realtimeSinceStartup = levelStart = 0f;
			frameCount = 0; timeScale = 1f; fixedDeltaTime = 0.02f;
		}
	}

	public enum KeyCode { None, Escape, Space, Return }
	public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }
	public struct Touch
	{
		public int fingerId { get; set; }
		public Vector2 position { get; set; }
		public Vector2 deltaPosition { get; set; }
		public TouchPhase phase { get; set; }
	}

	/// <summary>Input as the host sets it for the coming frame; key presses, clicks and touches last one frame.</summary>
	public static class Input
	{
		static readonly HashSet<KeyCode> keysDown = new HashSet<KeyCode>();
		static readonly bool[] held = new bool[3], pressed = new bool[3], released = new bool[3];
		static readonly List<Touch> touches = new List<Touch>();

		public static Vector3 mousePosition { get; set; }
		public static bool multiTouchEnabled { get; set; }
		public static bool GetKeyDown(KeyCode key) { return keysDown.Contains(key); }
		public static bool GetMouseButton(int button) { return held[button]; }
		public static bool GetMouseButtonDown(int button) { return pressed[button]; }
		public static bool GetMouseButtonUp(int button) { return released[button]; }
		public static int touchCount { get { return touches.Count; } }
		public static Touch GetTouch(int index) { return touches[index]; }

		public static void PressKey(KeyCode key) { keysDown.Add(key); }
		public static void MouseDown(Vector3 position) { mousePosition = position; held[0] = pressed[0] = true; }
		public static void MouseMove(Vector3 position) { mousePosition = position; }
		public static void MouseUp(Vector3 position) { mousePosition = position; held[0] = false; released[0] = true; }
		public static void AddTouch(Touch touch) { touches.Add(touch); }
		internal static void EndFrame()
		{
			keysDown.Clear(); touches.Clear();
			for (int i = 0; i < 3; i++) pressed[i] = released[i] = false;
		}
	}

	/// <summary>A dictionary; Save writes it to File when a file is named.</summary>
	public static class PlayerPrefs
	{
		static readonly Dictionary<string, object> values = new Dictionary<string, object>();
		static string file;

		/// <summary>Names the file that Save writes and loads what it holds.</summary>
		public static string File
		{
			get { return file; }
			set
			{
				file = value;
				values.Clear();
				if (file == null || !System.IO.File.Exists(file)) return;
				foreach (string line in System.IO.File.ReadAllLines(file))
				{
					string[] p = line.Split(new[] { '\t' }, 3);
					if (p.Length < 3) continue;
					values[p[1]] = p[0] == "i" ? (object)int.Parse(p[2], CultureInfo.InvariantCulture)
						: p[0] == "f" ? (object)float.Parse(p[2], CultureInfo.InvariantCulture) : p[2];
				}
			}
		}
		public static void DeleteAll() { values.Clear(); }
		public static void DeleteKey(string key) { values.Remove(key); }
		public static bool HasKey(string key) { return values.ContainsKey(key); }
		public static int GetInt(string key) { return GetInt(key, 0); }
		public static int GetInt(string key, int defaultValue) { object v; return values.TryGetValue(key, out v) && v is int ? (int)v : defaultValue; }
		public static float GetFloat(string key) { return GetFloat(key, 0f); }
		public static float GetFloat(string key, float defaultValue) { object v; return values.TryGetValue(key, out v) && v is float ? (float)v : defaultValue; }
		public static string GetString(string key) { return GetString(key, ""); }
		public static string GetString(string key, string defaultValue) { object v; return values.TryGetValue(key, out v) && v is string ? (string)v : defaultValue; }
		public static void SetInt(string key, int value) { values[key] = value; }
		public static void SetFloat(string key, float value) { values[key] = value; }
		public static void SetString(string key, string value) { values[key] = value; }
		public static void Save()
		{
			if (file == null) return;
			System.IO.File.WriteAllLines(file, values.Select(kv => (kv.Value is int ? "i" : kv.Value is float ? "f" : "s") + "\t" + kv.Key + "\t"
				+ (kv.Value is float ? ((float)kv.Value).ToString("R", CultureInfo.InvariantCulture) : Convert.ToString(kv.Value, CultureInfo.InvariantCulture).Replace("\n", " "))));
		}
	}

	public static class Debug
	{
		public static void Log(object message) { Console.WriteLine(message); }
		public static void LogWarning(object message) { Console.WriteLine("Warning: " + message); }
		public static void LogError(object message) { Console.WriteLine("Error: " + message); }
	}

	public enum RuntimePlatform { OSXEditor, OSXPlayer, WindowsPlayer, WindowsEditor, IPhonePlayer, Android, LinuxPlayer }
	public enum ThreadPriority { Low, BelowNormal, Normal, High }

	public static class Application
	{
		public static string loadedLevelName { get; internal set; }
		/// <summary>
		/// Platform and isEditor are fixed values in this stub, unlike Unity, which reports the
		/// device and build the game runs on.
		/// </summary>
		public static RuntimePlatform platform { get { return RuntimePlatform.LinuxPlayer; } }
		public static int targetFrameRate { get; set; }
		public static ThreadPriority backgroundLoadingPriority { get; set; }
		public static bool isEditor { get { return false; } }
		/// <summary>True once the game has asked to quit; the host ends then.</summary>
		public static bool quitRequested { get; private set; }
		public static void LoadLevel(string name) { Engine.RequestLoad(name, null); }
		public static AsyncOperation LoadLevelAsync(string levelName)
		{
			AsyncOperation op = new AsyncOperation();
			Engine.RequestLoad(levelName, op);
			return op;
		}
		/// <summary>
		/// Only logs the address, unlike Unity, which opens it in the browser or app.
		/// </summary>
		public static void OpenURL(string url) { Debug.Log("OpenURL " + url); }
		public static void Quit() { quitRequested = true; Debug.Log("Application.Quit"); }
	}

	public static class Resources
	{
		/// <summary>The host's prefab of that path, else a blank texture named after the path.</summary>
		public static Object Load(string path) { return Engine.Load(path); }
		/// <summary>
		/// Unloads nothing here and hands back an operation that is already done, unlike Unity,
		/// which frees unreferenced assets over later frames.
		/// </summary>
		public static AsyncOperation UnloadUnusedAssets() { return new AsyncOperation { done = true }; }
	}

	public static class Screen
	{
		/// <summary>
		/// Fixed at 1280 by 768 here, unlike Unity, which reports the real window or display size.
		/// </summary>
		public static int width { get { return 1280; } }
		public static int height { get { return 768; } }
		public static int sleepTimeout { get; set; }
	}
	public sealed class SleepTimeout
	{
		public const int NeverSleep = -1;
		public const int SystemSetting = -2;
	}
	public static class Handheld
	{
		/// <summary>
		/// Only logs the call here; Unity makes the device vibrate.
		/// </summary>
		public static void Vibrate() { Debug.Log("Handheld.Vibrate"); }
	}

	public class AndroidJavaObject : IDisposable
	{
		readonly string className;
		public AndroidJavaObject(string className) { this.className = className; }
		/// <summary>No Java runtime here: the call is only logged.</summary>
		public void CallStatic(string methodName, params object[] args) { Debug.Log("Android " + className + "." + methodName); }
		public void Dispose() { }
	}
	public class AndroidJavaClass : AndroidJavaObject
	{
		public AndroidJavaClass(string className) : base(className) { }
	}

	/// <summary>No network: a download fails with an error.</summary>
	public sealed class WWW : IDisposable
	{
		public WWW(string url) { error = "no network: " + url; }
		public string error { get; private set; }
		public bool isDone { get { return true; } }
		public Texture2D texture { get { return new Texture2D(1, 1); } }
		public void Dispose() { }
	}
}
