// The start: plays Unity's part. It instantiates the MenuLoader prefab as the game does, then reads
// commands from standard input, one a line, and runs a frame of 1/30 s after each (see README).
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using UnityEngine;
using Object = UnityEngine.Object;

public static class Host
{
	/// <summary>Forgets the last run, fills the tables and starts the game through MenuLoader.</summary>
	public static void Start()
	{
		Engine.Reset();
		Tables.Install();
		Object.Instantiate(Resources.Load("Prefabs/MenuLoader"));
		Frames(3);
	}

	public static void Frames(int n) { for (int i = 0; i < n; i++) Engine.Frame(); }
	public static void Wait(float seconds) { Frames(Mathf.Max(1, Mathf.RoundToInt(seconds / Engine.FrameTime))); }

	/// <summary>Runs one command; false for quit.</summary>
	public static bool Run(string line)
	{
		string[] w = line.Trim().Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
		if (w.Length == 0) return true;
		switch (w[0])
		{
			case "press": Press(w[1], w.Length > 2 ? w[2] : null); break;
			case "tap": Tap(w[1], w.Length > 2 ? int.Parse(w[2]) : 1); break;
			case "key": Input.PressKey((KeyCode)Enum.Parse(typeof(KeyCode), w[1])); break;
			case "swipe": Swipe(F(w[1]), F(w[2]), F(w[3])); break;
			case "hit": Hit(w[1], w.Length > 2 ? int.Parse(w[2]) : 1, w.Length > 3 ? w[3] : "Ball"); break;
			case "wait": Wait(F(w[1])); return true;
			case "invite": RealtimePlatform.Invite(); break;
			case "screen": foreach (string s in Screen()) Console.WriteLine(s); return true;
			case "quit": return false;
			default: Console.WriteLine("unknown command: " + line); return true;
		}
		Engine.Frame();
		return true;
	}
	static float F(string s) { return float.Parse(s, System.Globalization.CultureInfo.InvariantCulture); }

	/// <summary>
	/// Calls Method by name, as a button does, on the active component of type Target (or on the
	/// components of the active object named Target). An argument is converted to the method's.
	/// </summary>
	public static void Press(string targetAndMethod, string arg = null)
	{
		int dot = targetAndMethod.LastIndexOf('.');
		string target = targetAndMethod.Substring(0, dot), method = targetAndMethod.Substring(dot + 1);
		MonoBehaviour[] all = Object.FindObjectsOfType(typeof(MonoBehaviour)).Cast<MonoBehaviour>().ToArray();
		MonoBehaviour[] found = all.Where(b => b.enabled && Chain(b.GetType()).Any(t => t.Name == target)).ToArray();
		if (found.Length == 0)
		{
			GameObject g = GameObject.Find(target);
			if (g != null) found = g.GetComponents<MonoBehaviour>();
		}
		foreach (MonoBehaviour b in found)
		{
			MethodInfo m = Chain(b.GetType()).SelectMany(t => t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				.FirstOrDefault(x => x.Name == method && x.GetParameters().Length == (arg == null ? 0 : 1));
			if (m == null) continue;
			object[] args = arg == null ? null : new[] { Convert(arg, m.GetParameters()[0].ParameterType) };
			try { m.Invoke(b, args); }
			catch (TargetInvocationException e) { Engine.Errors.Add(e.InnerException); Debug.LogError(e.InnerException.ToString()); }
			return;
		}
		Console.WriteLine("nothing active answers " + targetAndMethod);
	}
	static object Convert(string s, Type t)
	{
		return t.IsEnum ? Enum.Parse(t, s) : System.Convert.ChangeType(s, t, System.Globalization.CultureInfo.InvariantCulture);
	}
	static Type[] Chain(Type t)
	{
		System.Collections.Generic.List<Type> list = new System.Collections.Generic.List<Type>();
		for (; t != null && t != typeof(MonoBehaviour); t = t.BaseType) list.Add(t);
		return list.ToArray();
	}

	/// <summary>
	/// A finger on the named object: press, a frame, release. Each script gets OnMouseDown/Up as
	/// Unity sends them, or, if it has none, the OnTouchDown/Up of the game's touch raycaster.
	/// </summary>
	public static void Tap(string name, int n = 1)
	{
		GameObject g = Named(name, n);
		if (g == null) { Console.WriteLine("no active object " + name); return; }
		Send(g, "OnMouseDown", "OnTouchDown", null);
		Engine.Frame();
		if (g) Send(g, "OnMouseUp", "OnTouchUp", null);
	}

	/// <summary>The ball ("Ball", or the one named) reaches the named trigger or collider.</summary>
	public static void Hit(string name, int n = 1, string ballName = "Ball")
	{
		GameObject g = Named(name, n), ball = GameObject.Find(ballName);
		if (g == null || ball == null) { Console.WriteLine("no active object " + (g == null ? name : ballName)); return; }
		Send(g, "OnTriggerEnter", null, ball.collider);
		Send(g, "OnCollisionEnter", null, new Collision { collider = ball.collider }, "OnTriggerEnter");
	}

	/// <summary>The n-th active object of that name (from 1), in the order they were made.</summary>
	static GameObject Named(string name, int n)
	{
		return Object.FindObjectsOfType(typeof(Transform)).Select(t => ((Transform)t).gameObject).Where(g => g.name == name).Skip(n - 1).FirstOrDefault();
	}

	/// <summary>Calls first on each script of g, else second; skipped on scripts that have skipIf.</summary>
	static void Send(GameObject g, string first, string second, object arg, string skipIf = null)
	{
		foreach (MonoBehaviour b in g.GetComponents<MonoBehaviour>())
		{
			if (skipIf != null && Find(b, skipIf) != null) continue;
			MethodInfo m = Find(b, first) ?? (second == null ? null : Find(b, second));
			if (m == null) continue;
			try { m.Invoke(b, m.GetParameters().Length == 0 ? null : new[] { arg }); }
			catch (TargetInvocationException e) { Engine.Errors.Add(e.InnerException); Debug.LogError(e.InnerException.ToString()); }
		}
	}
	static MethodInfo Find(MonoBehaviour b, string name)
	{
		return Chain(b.GetType()).Select(t => t.GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
			.FirstOrDefault(m => m != null);
	}

	/// <summary>A swipe of (dx, dy) screen pixels over the given seconds, from the bottom middle.</summary>
	public static void Swipe(float dx, float dy, float seconds)
	{
		Vector3 from = new Vector3(640, 100, 0), to = from + new Vector3(dx, dy, 0);
		int n = Mathf.Max(1, Mathf.RoundToInt(seconds / Engine.FrameTime));
		Input.MouseDown(from);
		for (int i = 1; i < n; i++) { Engine.Frame(); Input.MouseMove(Vector3.Lerp(from, to, (float)i / n)); }
		Engine.Frame();
		Input.MouseUp(to);
	}

	/// <summary>The text of every active TextMesh, as "object: text".</summary>
	public static string[] Screen()
	{
		return Object.FindObjectsOfType(typeof(TextMesh)).Cast<TextMesh>().Where(t => !string.IsNullOrEmpty(t.text))
			.Select(t => t.name + ": " + t.text.Replace("\n", " ")).ToArray();
	}
}

public static class Program
{
	public static void Main()
	{
		PlayerPrefs.File = Environment.GetEnvironmentVariable("PENALTY_PREFS") ?? Path.Combine(HostDirectory(), "player.prefs");
		Host.Start();
		string line;
		while (!Application.quitRequested && (line = Console.ReadLine()) != null)
		{
			Console.WriteLine("> " + line);
			if (!Host.Run(line)) break;
		}
		PlayerPrefs.Save();
	}
	static string HostDirectory([CallerFilePath] string source = "") { return Path.GetDirectoryName(source); }
}
