// Stand-in for the Unity engine's rendering, audio, physics and animation types: they hold their
// values and draw, play or move nothing.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Shader : Object
	{
		/// <summary>
		/// Any name gives a new shader here; Unity's Shader.Find gives null when no shader has that
		/// name.
		/// </summary>
		public static Shader Find(string name) { return new Shader { name = name }; }
	}
	public class Texture : Object
	{
		public int width { get; protected set; }
		public int height { get; protected set; }
	}
	public sealed class Texture2D : Texture
	{
		public Texture2D(int width, int height) { this.width = width; this.height = height; }
	}
	public sealed class AudioClip : Object
	{
		public float length { get; set; }
	}

	public class Material : Object
	{
		readonly Dictionary<string, Texture> textures = new Dictionary<string, Texture>();
		public Material() { color = Color.white; mainTextureScale = Vector2.one; }
		public Material(Material source)
		{
			name = source.name; color = source.color; shader = source.shader; renderQueue = source.renderQueue;
			mainTextureScale = source.mainTextureScale; mainTextureOffset = source.mainTextureOffset;
			textures = new Dictionary<string, Texture>(source.textures);
		}
		public Material(Shader shader) : this() { this.shader = shader; }
		public Color color { get; set; }
		public Shader shader { get; set; }
		public int renderQueue { get; set; }
		public Vector2 mainTextureScale { get; set; }
		public Vector2 mainTextureOffset { get; set; }
		public Texture mainTexture { get { return GetTexture("_MainTex"); } set { SetTexture("_MainTex", value); } }
		public void SetTexture(string propertyName, Texture texture) { textures[propertyName] = texture; }
		public Texture GetTexture(string propertyName) { Texture t; return textures.TryGetValue(propertyName, out t) ? t : null; }
		public void SetTextureOffset(string propertyName, Vector2 offset) { if (propertyName == "_MainTex") mainTextureOffset = offset; }
		public void SetTextureScale(string propertyName, Vector2 scale) { if (propertyName == "_MainTex") mainTextureScale = scale; }
		public void SetColor(string propertyName, Color c) { if (propertyName == "_Color") color = c; }
	}

	public class Renderer : Component
	{
		Material shared = new Material();
		bool ownMaterial;
		public bool enabled = true;
		/// <summary>The renderer's own copy of its material, made on first use as in Unity.</summary>
		public Material material
		{
			get { if (!ownMaterial) { shared = new Material(shared); ownMaterial = true; } return shared; }
			set { shared = value; ownMaterial = true; }
		}
		public Material sharedMaterial { get { return shared; } set { shared = value; ownMaterial = false; } }
		public Material[] materials { get { return new[] { material }; } set { if (value.Length > 0) material = value[0]; } }
	}

	public sealed class TextMesh : Component
	{
		public string text = "";
		public Color color = Color.white;
	}

	public class AudioSource : Behaviour
	{
		public AudioClip clip;
		public float volume = 1f;
		public bool loop;
		public float pitch = 1f;
		public bool isPlaying { get; private set; }
		public void Play() { isPlaying = true; }
		public void PlayDelayed(float delay) { isPlaying = true; }
		public void PlayOneShot(AudioClip clip) { }
		public void PlayOneShot(AudioClip clip, float volumeScale) { }
		public void Stop() { isPlaying = false; }
		public void Pause() { isPlaying = false; }
	}

	public class Camera : Behaviour
	{
		public float depth;
		public float orthographicSize = 5f;
		public float fieldOfView = 60f;
		public Rect rect = new Rect(0, 0, 1, 1);
		/// <summary>The first enabled camera of the scene.</summary>
		public static Camera main { get { return (Camera)Object.FindObjectsOfType(typeof(Camera)).FirstOrNull(c => ((Camera)c).enabled); } }
		public Vector3 ScreenToViewportPoint(Vector3 p) { return new Vector3(p.x / Screen.width, p.y / Screen.height, p.z); }
		public Vector3 ViewportToScreenPoint(Vector3 p) { return new Vector3(p.x * Screen.width, p.y * Screen.height, p.z); }
		/// <summary>An orthographic camera at the object's position.</summary>
		public Vector3 ScreenToWorldPoint(Vector3 p)
		{
			// The camera's rotation and viewport rect are ignored here, though Unity applies both.
			float h = orthographicSize, w = h * Screen.width / Screen.height;
			Vector3 c = transform.position;
			return new Vector3(c.x + (p.x / Screen.width * 2 - 1) * w, c.y + (p.y / Screen.height * 2 - 1) * h, c.z + p.z);
		}
		public Vector3 WorldToScreenPoint(Vector3 p)
		{
			float h = orthographicSize, w = h * Screen.width / Screen.height;
			Vector3 c = transform.position;
			return new Vector3(((p.x - c.x) / w + 1) / 2 * Screen.width, ((p.y - c.y) / h + 1) / 2 * Screen.height, p.z - c.z);
		}
		/// <summary>
		/// The ray always points along world +z; Unity's ray points along the camera's forward
		/// direction.
		/// </summary>
		public Ray ScreenPointToRay(Vector3 p) { return new Ray(ScreenToWorldPoint(p), Vector3.forward); }
	}

	static class Seq
	{
		public static Object FirstOrNull(this Object[] all, Func<Object, bool> test)
		{
			foreach (Object o in all) if (test(o)) return o;
			return null;
		}
	}

	public class Collider : Component
	{
		public bool enabled = true;
		public bool isTrigger;
	}
	public class Collider2D : Behaviour { }
	public class Collision
	{
		public Collider collider { get; set; }
		public GameObject gameObject { get { return collider == null ? null : collider.gameObject; } }
		public Transform transform { get { return collider == null ? null : collider.transform; } }
	}
	public class Rigidbody : Component
	{
		public Vector3 velocity;
		public Vector3 angularVelocity;
		public bool isKinematic;
		public bool useGravity = true;
		public float mass = 1f;
		/// <summary>
		/// The whole force changes velocity at once, like Unity's ForceMode.Impulse; Unity's
		/// default ForceMode.Force spreads it over a physics step.
		/// </summary>
		public void AddForce(Vector3 force) { velocity += force / mass; }
		public void AddTorque(Vector3 torque) { angularVelocity += torque; }
	}
	public sealed class ParticleSystem : Component
	{
		public bool isPlaying { get; private set; }
		public void Play() { isPlaying = true; }
		public void Stop() { isPlaying = false; }
	}

	public class TrackedReference { }
	public sealed class AnimationState : TrackedReference
	{
		public float speed = 1f;
		public float time;
		public string name;
	}
	public sealed class Animation : Behaviour, IEnumerable
	{
		readonly Dictionary<string, AnimationState> states = new Dictionary<string, AnimationState>();
		public string playing { get; private set; }
		public AnimationState this[string name]
		{
			get { AnimationState s; if (!states.TryGetValue(name, out s)) states[name] = s = new AnimationState { name = name }; return s; }
		}
		public bool Play() { playing = "default"; return true; }
		public bool Play(string animation) { playing = animation; return true; }
		public void Stop() { playing = null; }
		public bool isPlaying { get { return playing != null; } }
		public IEnumerator GetEnumerator() { return states.Values.GetEnumerator(); }
	}

	public struct Ray
	{
		public Vector3 origin, direction;
		public Ray(Vector3 origin, Vector3 direction) { this.origin = origin; this.direction = direction; }
	}
	public struct RaycastHit
	{
		public Transform transform { get; set; }
		public Collider collider { get; set; }
		public Vector3 point { get; set; }
	}
	public struct LayerMask
	{
		public int value { get; set; }
		/// <summary>
		/// Any name maps to a layer from 0 to 31 by summing its character codes; Unity returns -1
		/// for a name that has no layer.
		/// </summary>
		public static int NameToLayer(string layerName) { int h = 0; foreach (char c in layerName) h += c; return h % 32; }
	}
	/// <summary>No physics world: a ray hits nothing.</summary>
	public static class Physics
	{
		public static bool Raycast(Ray ray, out RaycastHit hitInfo, float distance, int layerMask)
		{
			hitInfo = new RaycastHit();
			return false;
		}
	}
}
