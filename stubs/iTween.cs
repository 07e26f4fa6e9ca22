// Stand-in for iTween (tweening library): each tween is an iTween component on the tweened object while it runs, advanced in Update.
using System.Collections;
using UnityEngine;

public class iTween : MonoBehaviour
{
	/// <summary>
	/// Real iTween also has spring, bounce, elastic and punch curves. Here, a curve name that In
	/// does not match falls through to the sine curve.
	/// </summary>
	public enum EaseType { linear, easeInQuad, easeOutQuad, easeInCubic, easeOutCubic, easeInOutCubic, easeInQuint, easeOutQuint, easeInOutQuint,
		easeInSine, easeOutSine, easeInOutSine, easeInExpo, easeOutExpo, easeInCirc, easeInBack, easeOutBack, easeInOutBack }
	/// <summary>
	/// Real iTween also has pingPong.
	/// </summary>
	public enum LoopType { none, loop }

	Hashtable args;
	string kind, ease;
	float delay, time, elapsed;
	bool running, done, realTime, local, loop;
	Vector3 from, to, applied;
	Vector3[] path;
	Color fromColor, toColor;

	public static Hashtable Hash(params object[] args)
	{
		Hashtable h = new Hashtable();
		for (int i = 0; i + 1 < args.Length; i += 2) h[args[i]] = args[i + 1];
		return h;
	}

	public static void MoveTo(GameObject target, Hashtable args) { Launch(target, args, "MoveTo"); }
	public static void MoveBy(GameObject target, Hashtable args) { Launch(target, args, "MoveBy"); }
	public static void ScaleTo(GameObject target, Hashtable args) { Launch(target, args, "ScaleTo"); }
	public static void ScaleAdd(GameObject target, Hashtable args) { Launch(target, args, "ScaleAdd"); }
	public static void RotateTo(GameObject target, Hashtable args) { Launch(target, args, "RotateTo"); }
	public static void RotateBy(GameObject target, Hashtable args) { Launch(target, args, "RotateBy"); }
	public static void RotateAdd(GameObject target, Hashtable args) { Launch(target, args, "RotateAdd"); }
	public static void ShakeScale(GameObject target, Vector3 amount, float time) { Launch(target, Hash("amount", amount, "time", time), "ShakeScale"); }
	public static void FadeTo(GameObject target, float alpha, float time) { ColorTo(target, Hash("alpha", alpha, "time", time)); }
	public static void FadeTo(GameObject target, Hashtable args) { ColorTo(target, args); }

	/// <summary>As in iTween, colour tweens also run on the children (without their callbacks) unless "includechildren" is false.</summary>
	public static void ColorTo(GameObject target, Hashtable args)
	{
		args = Clean(args);
		if (!args.Contains("includechildren") || (bool)args["includechildren"])
			foreach (Transform child in target.transform)
			{
				Hashtable copy = (Hashtable)args.Clone();
				copy["ischild"] = true;
				ColorTo(child.gameObject, copy);
			}
		Launch(target, args, "ColorTo");
	}

	public static void Stop(GameObject target)
	{
		foreach (iTween t in target.GetComponents<iTween>()) t.Dispose();
	}

	public static int Count(GameObject target)
	{
		int n = 0;
		foreach (iTween t in target.GetComponents<iTween>()) if (!t.done) n++;
		return n;
	}

	// Keys are case-insensitive in iTween ("isLocal" is "islocal").
	static Hashtable Clean(Hashtable args)
	{
		Hashtable h = new Hashtable();
		foreach (DictionaryEntry e in args) h[e.Key.ToString().ToLower()] = e.Value;
		return h;
	}

	static void Launch(GameObject target, Hashtable args, string kind)
	{
		iTween t = target.AddComponent<iTween>();
		t.args = Clean(args);
		t.kind = kind;
		t.time = t.Float("time", 1f);
		t.delay = t.Float("delay", 0f);
		t.realTime = t.args.Contains("ignoretimescale") && (bool)t.args["ignoretimescale"];
		t.local = t.args.Contains("islocal") && (bool)t.args["islocal"];
		t.loop = t.args.Contains("looptype") && (LoopType)t.args["looptype"] == LoopType.loop;
		t.ease = t.args.Contains("easetype") ? t.args["easetype"].ToString() : "easeOutExpo";
	}

	float Float(string key, float otherwise) { return args.Contains(key) ? System.Convert.ToSingle(args[key]) : otherwise; }

	Vector3 Vec(string key, Vector3 v)
	{
		if (args.Contains(key)) v = args[key] is Transform ? ((Transform)args[key]).position : (Vector3)args[key];
		v.x = Float("x", v.x);
		v.y = Float("y", v.y);
		v.z = Float("z", v.z);
		return v;
	}

	void Update()
	{
		if (done) return;
		float dt = realTime ? Time.unscaledDeltaTime : Time.deltaTime;
		if (!running)
		{
			delay -= dt;
			if (delay > 0f) return;
			Begin();
		}
		else elapsed += dt;
		float p = time > 0f ? Mathf.Clamp01(elapsed / time) : 1f;
		Apply(p);
		if (p < 1f) return;
		if (loop)
		{
			elapsed = -Float("delay", 0f);
			Apply(0f);
		}
		else Dispose();
		if (args.Contains("oncomplete") && !args.Contains("ischild"))
		{
			GameObject target = args.Contains("oncompletetarget") ? (GameObject)args["oncompletetarget"] : gameObject;
			target.SendMessage((string)args["oncomplete"], args["oncompleteparams"]);
		}
	}

	void Dispose()
	{
		done = true;
		Destroy(this);
	}

	// Start values are taken when the tween starts, after its delay; as in iTween, a running tween of
	// the same kind on the object gives way to the new one.
	void Begin()
	{
		running = true;
		foreach (iTween other in GetComponents<iTween>())
			if (other != this && other.running && !other.done && other.kind == kind) other.Dispose();
		Transform tr = transform;
		switch (kind)
		{
			case "MoveTo":
				from = local ? tr.localPosition : tr.position;
				if (args.Contains("path"))
				{
					Transform[] points = (Transform[])args["path"];
					bool moveToPath = !args.Contains("movetopath") || (bool)args["movetopath"];
					int skip = moveToPath ? 1 : 0;
					path = new Vector3[points.Length + skip];
					path[0] = tr.position;
					for (int i = 0; i < points.Length; i++) path[i + skip] = points[i].position;
					to = path[path.Length - 1];
				}
				else to = Vec("position", from);
				break;
			case "MoveBy": case "RotateAdd": to = Vec("amount", Vector3.zero); break;
			case "RotateBy": to = Vec("amount", Vector3.zero) * 360f; break;
			case "ScaleTo": from = tr.localScale; to = Vec("scale", from); break;
			case "ScaleAdd": from = tr.localScale; to = from + Vec("amount", Vector3.zero); break;
			case "ShakeScale": from = tr.localScale; to = Vec("amount", Vector3.zero); break;
			case "RotateTo":
				from = local ? tr.localEulerAngles : tr.eulerAngles;
				to = Vec("rotation", from);
				break;
			case "ColorTo":
				fromColor = renderer.material.color;
				toColor = args.Contains("color") ? (Color)args["color"] : fromColor;
				toColor.a = Float("alpha", toColor.a);
				break;
		}
	}

	// Sets the value at progress p (0..1); at 1 the end value is set exactly.
	void Apply(float p)
	{
		float e = Ease(ease, p);
		Vector3 v = p >= 1f ? to : path != null ? OnPath(e) : from + (to - from) * e;
		Transform tr = transform;
		switch (kind)
		{
			case "MoveTo":
				if (local && path == null) tr.localPosition = v;
				else tr.position = v;
				break;
			case "MoveBy": tr.localPosition += v - applied; applied = v; break;
			case "RotateBy": case "RotateAdd": tr.Rotate(v - applied); applied = v; break;
			case "ScaleTo": case "ScaleAdd": tr.localScale = v; break;
			case "RotateTo":
				if (local) tr.localEulerAngles = v;
				else tr.eulerAngles = v;
				break;
			case "ShakeScale":
				tr.localScale = p >= 1f ? from : from + Vector3.Scale(to, new Vector3(Random.Range(-1f, 1f), Random.Range(-1f, 1f), Random.Range(-1f, 1f))) * (1f - p);
				break;
			case "ColorTo":
				renderer.material.color = p >= 1f ? toColor : new Color(fromColor.r + (toColor.r - fromColor.r) * e, fromColor.g + (toColor.g - fromColor.g) * e,
					fromColor.b + (toColor.b - fromColor.b) * e, fromColor.a + (toColor.a - fromColor.a) * e);
				break;
		}
	}

	// Straight legs between the path points, each taking an equal share of the tween.
	Vector3 OnPath(float e)
	{
		// Real iTween moves along a curved spline through the path points. This stub joins them
		// with straight lines.
		float s = Mathf.Clamp01(e) * (path.Length - 1);
		int i = Mathf.Min((int)s, path.Length - 2);
		return path[i] + (path[i + 1] - path[i]) * (s - i);
	}

	// "easeIn<Curve>" is the curve, "easeOut<Curve>" its mirror, "easeInOut<Curve>" both halves.
	static float Ease(string name, float t)
	{
		if (t >= 1f || name == "linear") return t;
		string curve = name.Replace("easeInOut", "").Replace("easeIn", "").Replace("easeOut", "");
		if (name.StartsWith("easeInOut")) return t < 0.5f ? In(curve, 2f * t) / 2f : 1f - In(curve, 2f - 2f * t) / 2f;
		if (name.StartsWith("easeOut")) return 1f - In(curve, 1f - t);
		return In(curve, t);
	}

	static float In(string curve, float t)
	{
		switch (curve)
		{
			case "Quad": return t * t;
			case "Cubic": return t * t * t;
			case "Quint": return t * t * t * t * t;
			case "Expo": return t <= 0f ? 0f : Mathf.Pow(2f, 10f * (t - 1f));
			case "Circ": return 1f - Mathf.Sqrt(1f - t * t);
			case "Back": return t * t * (2.70158f * t - 1.70158f);
			default: return 1f - Mathf.Cos(t * Mathf.PI / 2f);
		}
	}
}
