// Stand-in for the Unity engine's player loop: frames on a simulated clock, scenes and prefabs from
// tables that the host fills, the one-time blank filling of inspector references, Instantiate and Destroy.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class Engine
	{
		/// <summary>Length of one frame in seconds.</summary>
		public static float FrameTime = 1f / 30f;
		/// <summary>Scene name to the code that creates its objects and components.</summary>
		public static readonly Dictionary<string, Action> Scenes = new Dictionary<string, Action>();
		/// <summary>Resources path to the code that creates the prefab's root object.</summary>
		public static readonly Dictionary<string, Func<GameObject>> Prefabs = new Dictionary<string, Func<GameObject>>();
		/// <summary>Raised at the start of every frame.</summary>
		public static event Action FrameStarted;
		/// <summary>Every exception that a game callback threw (Unity logs them and goes on).</summary>
		public static readonly List<Exception> Errors = new List<Exception>();

		internal class Invocation
		{
			public string method; public float at, rate;
			public Invocation(string method, float at, float rate) { this.method = method; this.at = at; this.rate = rate; }
		}

		static readonly List<GameObject> objects = new List<GameObject>();
		static readonly Dictionary<string, Object> assets = new Dictionary<string, Object>();
		static readonly List<KeyValuePair<Object, float>> destroys = new List<KeyValuePair<Object, float>>();
		static readonly List<Component> pending = new List<Component>();
		static readonly Dictionary<string, MethodInfo> methods = new Dictionary<string, MethodInfo>();
		static int building;
		static string sceneToLoad;
		static AsyncOperation loadOperation;

		/// <summary>Forgets every object, asset and timer (the tables stay).</summary>
		public static void Reset()
		{
			objects.Clear(); assets.Clear(); destroys.Clear(); pending.Clear(); Errors.Clear();
			sceneToLoad = null; loadOperation = null; building = 0;
			Time.Reset(); Input.EndFrame();
		}

		internal static void Register(GameObject g) { objects.Add(g); }
		internal static IEnumerable<GameObject> SceneObjects()
		{
			return objects.ToArray().Where(g => !g.destroyed && !g.transform.root.gameObject.asset);
		}
		static IEnumerable<MonoBehaviour> Behaviours()
		{
			return SceneObjects().SelectMany(g => g.components.ToArray()).OfType<MonoBehaviour>();
		}

		internal static bool IsBuiltIn(Type type)
		{
			return type.Assembly == typeof(Engine).Assembly && typeof(Component).IsAssignableFrom(type)
				&& !typeof(MonoBehaviour).IsAssignableFrom(type) && !type.IsAbstract
				&& type != typeof(Component) && type != typeof(Behaviour) && type != typeof(Transform);
		}
		static bool IsGameComponent(Type type)
		{
			return typeof(MonoBehaviour).IsAssignableFrom(type) && type.Namespace != "UnityEngine" && !type.IsAbstract;
		}
		static bool IsAsset(GameObject g) { return g.transform.root.gameObject.asset; }

		// ---- calls by name -------------------------------------------------------------------------

		static MethodInfo Find(Type type, string name, bool withValue)
		{
			string key = type.FullName + "|" + name + "|" + withValue;
			MethodInfo found;
			if (methods.TryGetValue(key, out found)) return found;
			for (Type t = type; t != null && found == null; t = t.BaseType)
				foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					if (m.Name == name && (m.GetParameters().Length == 0 || withValue && m.GetParameters().Length == 1)
						&& (found == null || m.GetParameters().Length == 1)) found = m;
			methods[key] = found;
			return found;
		}

		/// <summary>Calls the named method (any access level, through the class chain); false if there is none.</summary>
		internal static bool Call(object target, string name, object value)
		{
			MethodInfo m = Find(target.GetType(), name, true);
			if (m == null) return false;
			Run(target, m, value);
			return true;
		}
		internal static object CallReturning(object target, string name, object value)
		{
			MethodInfo m = Find(target.GetType(), name, true);
			if (m == null) { Debug.LogError("Coroutine " + name + " not found on " + target.GetType().Name); return null; }
			return Run(target, m, value);
		}
		static object Run(object target, MethodInfo m, object value)
		{
			try { return m.Invoke(target, m.GetParameters().Length == 0 ? null : new object[] { value }); }
			catch (TargetInvocationException e) { Fail(e.InnerException); }
			catch (ArgumentException e) { Fail(e); }
			return null;
		}
		static void Fail(Exception e)
		{
			Errors.Add(e);
			Debug.LogError(e.GetType().Name + ": " + e.Message + "\n" + e.StackTrace);
		}
		static void Message(MonoBehaviour b, string name)
		{
			MethodInfo m = Find(b.GetType(), name, false);
			if (m == null || m.GetParameters().Length != 0) return;
			// Start may be a coroutine, as in Unity.
			IEnumerator routine = Run(b, m, null) as IEnumerator;
			if (routine != null) Start(b, routine, name);
		}

		// ---- creation, activation, destruction -----------------------------------------------------

		internal static void ComponentAdded(Component c)
		{
			// Unity's AddComponent calls Awake at once on an active object. Here a component added
			// while a scene or prefab is being built, or under a prefab asset, waits in pending
			// until FinishPending has filled its references and wakes it.
			if (building > 0 || IsAsset(c.gameObject)) { pending.Add(c); return; }
			Awaken(c as MonoBehaviour);
		}
		static void Awaken(MonoBehaviour b)
		{
			if (b == null || b.awoken || !b.gameObject.activeInHierarchy) return;
			b.awoken = true;
			Message(b, "Awake");
			if (b.enabled && !b.destroyed) Message(b, "OnEnable");
		}

		/// <summary>Fills the new components' unset references, then wakes them, as a loaded scene does.</summary>
		static void FinishPending()
		{
			List<Component> done = new List<Component>();
			building++;
			while (pending.Count > 0)
			{
				Component[] batch = pending.ToArray();
				pending.Clear();
				foreach (Component c in batch) { if (IsGameComponent(c.GetType())) Fill(c, c, c.GetType()); done.Add(c); }
			}
			building--;
			foreach (Component c in done) if (!IsAsset(c.gameObject)) Awaken(c as MonoBehaviour);
		}

		static IEnumerable<FieldInfo> SerializedFields(Type type)
		{
			for (Type t = type; t != null && t != typeof(MonoBehaviour) && t != typeof(object); t = t.BaseType)
				foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					if ((f.IsPublic || f.IsDefined(typeof(SerializeField), false)) && !f.IsNotSerialized && !f.IsInitOnly) yield return f;
		}
		static bool IsSerializableClass(Type t)
		{
			return t.IsClass && t.IsDefined(typeof(SerializableAttribute), false) && t.Assembly != typeof(object).Assembly
				&& !typeof(Object).IsAssignableFrom(t) && t.GetConstructor(Type.EmptyTypes) != null;
		}

		/// <summary>The blank filling of references that a scene or prefab leaves unset.</summary>
		static void Fill(Component owner, object target, Type type)
		{
			foreach (FieldInfo f in SerializedFields(type))
			{
				Type ft = f.FieldType;
				object value = f.GetValue(target);
				if (ft == typeof(string)) { if (value == null) f.SetValue(target, ""); }
				else if (ft.IsArray)
				{
					Array a = (Array)value ?? Array.CreateInstance(ft.GetElementType(), 0);
					for (int i = 0; i < a.Length; i++) if (a.GetValue(i) == null) a.SetValue(Blank(owner, ft.GetElementType(), f.Name + i), i);
					f.SetValue(target, a);
				}
				else if (ft.IsGenericType && ft.GetGenericTypeDefinition() == typeof(List<>)) { if (value == null) f.SetValue(target, Activator.CreateInstance(ft)); }
				else if (value == null || value is Object && !(Object)value) f.SetValue(target, Blank(owner, ft, f.Name));
			}
		}
		/// <summary>
		/// Unity leaves an unassigned reference null. Here a missing game component is taken from
		/// the first root object that has one, else from the owner or one of its parents, else
		/// added on a new child named after the field. A GameObject, Transform or built-in
		/// component comes from a new child. A Texture becomes a 1x1 texture. Another engine object
		/// with a parameterless constructor is created. A serializable class is created and filled.
		/// Any other type stays null.
		/// </summary>
		static object Blank(Component owner, Type type, string name)
		{
			if (IsGameComponent(type))
			{
				foreach (GameObject g in SceneObjects().Where(g => g.transform.parent == null))
					foreach (Component c in g.components) if (type.IsInstanceOfType(c)) return c;
				for (Transform t = owner.transform; t != null; t = t.parent)
					foreach (Component c in t.gameObject.components) if (type.IsInstanceOfType(c)) return c;
				return Child(owner, name).AddComponent(type);
			}
			if (type == typeof(GameObject)) return Child(owner, name);
			if (type == typeof(Transform)) return Child(owner, name).transform;
			if (IsBuiltIn(type)) return Child(owner, name).AddComponent(type);
			if (type == typeof(Texture)) return new Texture2D(1, 1) { name = name };
			if (typeof(Object).IsAssignableFrom(type) && !typeof(Component).IsAssignableFrom(type) && !type.IsAbstract && type.GetConstructor(Type.EmptyTypes) != null)
			{
				Object o = (Object)Activator.CreateInstance(type);
				o.name = name;
				return o;
			}
			if (IsSerializableClass(type))
			{
				object o = Activator.CreateInstance(type);
				Fill(owner, o, type);
				return o;
			}
			return null;
		}
		static GameObject Child(Component owner, string name)
		{
			GameObject g = new GameObject(name);
			g.transform.parent = owner.transform;
			g.transform.localPosition = Vector3.zero;
			return g;
		}

		internal static void ActivationChanged(GameObject g, bool before)
		{
			if (g.activeInHierarchy == before) return;
			bool now = !before;
			foreach (Component c in g.components.ToArray())
			{
				MonoBehaviour b = c as MonoBehaviour;
				if (b == null || b.destroyed) continue;
				if (now) { if (!b.awoken) Awaken(b); else if (b.enabled) Message(b, "OnEnable"); }
				else if (b.awoken)
				{
					if (b.enabled) Message(b, "OnDisable");
					b.StopAllCoroutines();
				}
			}
			foreach (Transform child in g.transform.children.ToArray())
				if (child.gameObject.active) ActivationChanged(child.gameObject, before);
		}
		internal static void EnabledChanged(MonoBehaviour b)
		{
			if (!b.awoken) { Awaken(b); return; }
			Message(b, b.enabled ? "OnEnable" : "OnDisable");
		}

		internal static void ScheduleDestroy(Object o, float delay) { destroys.Add(new KeyValuePair<Object, float>(o, Time.time + delay)); }
		internal static void DestroyNow(Object o)
		{
			if (o.destroyed) return;
			GameObject g = o as GameObject;
			if (g != null)
			{
				foreach (Transform child in g.transform.children.ToArray()) DestroyNow(child.gameObject);
				foreach (Component c in g.components.ToArray()) DestroyNow(c);
				g.destroyed = true;
				if (g.transform.parent != null) g.transform.parent.children.Remove(g.transform);
				objects.Remove(g);
				return;
			}
			MonoBehaviour b = o as MonoBehaviour;
			if (b != null && b.awoken)
			{
				if (b.enabled && b.gameObject.activeInHierarchy) Message(b, "OnDisable");
				Message(b, "OnDestroy");
			}
			if (b != null) { b.StopAllCoroutines(); b.CancelInvoke(); }
			o.destroyed = true;
			Component comp = o as Component;
			if (comp != null && !(comp is Transform)) comp.gameObject.components.Remove(comp);
		}

		// ---- Instantiate ---------------------------------------------------------------------------

		internal static Object Clone(Object original)
		{
			if (original is Material) return new Material((Material)original);
			Component comp = original as Component;
			GameObject source = comp != null ? comp.gameObject : original as GameObject;
			// Unity's Instantiate copies any object. Here anything but a Material, a GameObject or
			// a component comes back as the original itself.
			if (source == null) return original;
			Dictionary<Object, Object> map = new Dictionary<Object, Object>();
			GameObject copy = Copy(source, null, map);
			copy.name = source.name + "(Clone)";
			foreach (KeyValuePair<Object, Object> pair in map.ToArray())
				if (pair.Key is Component && !(pair.Key is Transform)) CopyFields(pair.Key, pair.Value, pair.Key.GetType(), map);
			foreach (Object o in map.Values.ToArray()) if (o is MonoBehaviour) Awaken((MonoBehaviour)o);
			return comp != null ? map[comp] : copy;
		}
		static GameObject Copy(GameObject source, Transform parent, Dictionary<Object, Object> map)
		{
			building++;
			GameObject g = new GameObject(source.name);
			building--;
			g.active = source.active; g.tag = source.tag; g.layer = source.layer;
			if (parent != null) g.transform.parent = parent;
			g.transform.localPosition = source.transform.localPosition;
			g.transform.localScale = source.transform.localScale;
			g.transform.localEulerAngles = source.transform.localEulerAngles;
			map[source] = g;
			map[source.transform] = g.transform;
			foreach (Component c in source.components)
			{
				if (c is Transform || c.destroyed) continue;
				Component n = (Component)Activator.CreateInstance(c.GetType(), true);
				n.go = g;
				g.components.Add(n);
				if (c is Behaviour) ((Behaviour)n).enabled = ((Behaviour)c).enabled;
				map[c] = n;
			}
			foreach (Transform child in source.transform.children) Copy(child.gameObject, g.transform, map);
			return g;
		}
		static void CopyFields(object from, object to, Type type, Dictionary<Object, Object> map)
		{
			bool engineType = type.Assembly == typeof(Engine).Assembly;
			for (Type t = type; t != typeof(MonoBehaviour) && t != typeof(Behaviour) && t != typeof(Component) && t != typeof(object); t = t.BaseType)
				foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					if (engineType || (f.IsPublic || f.IsDefined(typeof(SerializeField), false)) && !f.IsNotSerialized)
						f.SetValue(to, Remap(f.GetValue(from), map));
		}
		static object Remap(object v, Dictionary<Object, Object> map)
		{
			if (v == null) return null;
			Object o = v as Object;
			if (o != null) { Object mapped; return map.TryGetValue(o, out mapped) ? mapped : o; }
			Array a = v as Array;
			if (a != null)
			{
				Array n = Array.CreateInstance(a.GetType().GetElementType(), a.Length);
				for (int i = 0; i < a.Length; i++) n.SetValue(Remap(a.GetValue(i), map), i);
				return n;
			}
			Type t = v.GetType();
			if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>))
			{
				IList n = (IList)Activator.CreateInstance(t);
				foreach (object e in (IList)v) n.Add(Remap(e, map));
				return n;
			}
			if (IsSerializableClass(t))
			{
				object n = Activator.CreateInstance(t);
				CopyFields(v, n, t, map);
				return n;
			}
			return v;
		}

		// ---- scenes and assets ---------------------------------------------------------------------

		internal static void RequestLoad(string scene, AsyncOperation op)
		{
			sceneToLoad = scene;
			loadOperation = op;
		}
		/// <summary>Replaces every object not kept by DontDestroyOnLoad with the named scene.</summary>
		public static void LoadScene(string scene)
		{
			foreach (GameObject g in SceneObjects().Where(g => g.transform.parent == null && !g.keepOnLoad).ToArray()) DestroyNow(g);
			Action build;
			if (!Scenes.TryGetValue(scene, out build)) { Debug.LogError("Scene '" + scene + "' is not in the scene table"); return; }
			Application.loadedLevelName = scene;
			Time.levelStart = Time.time;
			building++;
			try { build(); } finally { building--; }
			FinishPending();
		}
		internal static Object Load(string path)
		{
			Object asset;
			if (assets.TryGetValue(path, out asset)) return asset;
			Func<GameObject> build;
			if (Prefabs.TryGetValue(path, out build))
			{
				building++;
				GameObject root;
				try { root = build(); } finally { building--; }
				root.asset = true;
				FinishPending();
				asset = root;
			}
			else asset = new Texture2D(1, 1) { name = path };
			assets[path] = asset;
			return asset;
		}

		// ---- the frame -----------------------------------------------------------------------------

		internal static Coroutine Start(MonoBehaviour owner, IEnumerator routine, string name)
		{
			if (!owner.gameObject.activeInHierarchy)
			{
				Debug.LogError("Coroutine couldn't be started because " + owner.name + " is inactive");
				return null;
			}
			Coroutine c = new Coroutine { owner = owner, routine = routine, name = name };
			owner.routines.Add(c);
			Step(c);
			return c;
		}
		static void Step(Coroutine c)
		{
			bool more = false;
			try { more = c.routine.MoveNext(); }
			catch (Exception e) { Fail(e); }
			if (!more || c.done) { c.done = true; c.owner.routines.Remove(c); return; }
			c.waitFor = c.routine.Current;
			c.frame = Time.frameCount;
			if (c.waitFor is WaitForSeconds) c.resumeAt = Time.time + ((WaitForSeconds)c.waitFor).seconds;
		}
		static bool Ready(Coroutine c)
		{
			if (c.frame >= Time.frameCount) return false;
			if (c.waitFor is WaitForSeconds) return Time.time >= c.resumeAt - 1e-5f;
			if (c.waitFor is AsyncOperation) return ((AsyncOperation)c.waitFor).isDone;
			if (c.waitFor is Coroutine) return ((Coroutine)c.waitFor).done;
			return true;
		}
		static bool Live(MonoBehaviour b) { return !b.destroyed && b.enabled && b.gameObject.activeInHierarchy; }

		/// <summary>Runs one frame: Start, FixedUpdate, Update, Invoke, coroutines, LateUpdate, Destroy, scene load.</summary>
		public static void Frame()
		{
			if (FrameStarted != null) FrameStarted();
			Time.Advance(FrameTime);
			MonoBehaviour[] all = Behaviours().ToArray();
			foreach (MonoBehaviour b in all) if (Live(b) && !b.started) { b.started = true; Message(b, "Start"); }
			// FixedUpdate runs exactly once per frame, before Update. Unity runs it on its own
			// fixed timestep, zero or several times per frame.
			foreach (MonoBehaviour b in all) if (Live(b) && b.started) Message(b, "FixedUpdate");
			foreach (MonoBehaviour b in all) if (Live(b) && b.started) Message(b, "Update");

			List<KeyValuePair<MonoBehaviour, Invocation>> due = new List<KeyValuePair<MonoBehaviour, Invocation>>();
			foreach (MonoBehaviour b in Behaviours())
				foreach (Invocation i in b.invokes) if (i.at <= Time.time + 1e-5f) due.Add(new KeyValuePair<MonoBehaviour, Invocation>(b, i));
			foreach (KeyValuePair<MonoBehaviour, Invocation> d in due.OrderBy(d => d.Value.at))
			{
				MonoBehaviour b = d.Key;
				if (b.destroyed || !b.invokes.Contains(d.Value)) continue;
				if (d.Value.rate > 0) d.Value.at += d.Value.rate; else b.invokes.Remove(d.Value);
				MethodInfo m = Find(b.GetType(), d.Value.method, false);
				if (m == null) Debug.LogError("Trying to Invoke method: " + b.GetType().Name + "." + d.Value.method + " couldn't be called.");
				else Run(b, m, null);
			}

			foreach (MonoBehaviour b in Behaviours())
				foreach (Coroutine c in b.routines.ToArray()) if (!c.done && Ready(c)) Step(c);
			foreach (MonoBehaviour b in Behaviours()) if (Live(b) && b.started) Message(b, "LateUpdate");

			foreach (KeyValuePair<Object, float> d in destroys.ToArray())
				if (d.Value <= Time.time + 1e-5f) { destroys.Remove(d); DestroyNow(d.Key); }
			if (sceneToLoad != null)
			{
				string scene = sceneToLoad;
				AsyncOperation op = loadOperation;
				sceneToLoad = null;
				LoadScene(scene);
				if (op != null) op.done = true;
			}
			Input.EndFrame();
		}
	}
}
