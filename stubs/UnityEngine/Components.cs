// Stand-in for the Unity engine (UnityEngine): the built-in components and assets the game uses (clips and textures are blank placeholders).
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class TextMesh : Component
	{
		public string text { get; set; } = "";
		public float characterSize { get; set; } = 1f;
	}

	public class Renderer : Component
	{
		Material _material;
		public bool enabled { get; set; } = true;
		public Material sharedMaterial { get => _material; set => _material = value; }
		/// <summary>
		/// Unlike Unity, whose material getter gives the renderer its own copy of the shared
		/// material, here material and sharedMaterial are the same object, and a new one is made
		/// only when none is set.
		/// </summary>
		public Material material { get => _material ??= new Material((Shader)null); set => _material = value; }
		// A text's bounds come from its longest line; other renderers span their scale.
		public Bounds bounds
		{
			get
			{
				var t = (TextMesh)GetComponent(typeof(TextMesh));
				var s = transform.localScale;
				if (t != null)
				{
					var lines = (t.text ?? "").Split('\n');
					s = new Vector3(lines.Max(l => l.Length) * t.characterSize * 0.1f * s.x, lines.Length * t.characterSize * 0.1f * s.y, 0);
				}
				return new Bounds(transform.position, s);
			}
		}
	}
	public class MeshRenderer : Renderer { }

	public class Shader : Object { }
	// A blank placeholder of a fixed size.
	public class Texture : Object { public int width => 1024; public int height => 1024; }
	public class Texture2D : Texture { }
	public class Material : Object
	{
		readonly Dictionary<string, float> floats = new Dictionary<string, float>();
		public Material(Shader shader) { this.shader = shader; }
		public Shader shader { get; set; }
		public Color color { get; set; } = new Color(1, 1, 1, 1);
		public Texture mainTexture { get; set; } = new Texture();
		public void SetFloat(string propertyName, float value) => floats[propertyName] = value;
	}

	public class AnimationClip : Object { public float length => 0f; }
	public class TrackedReference { }
	public class AnimationState : TrackedReference
	{
		public AnimationClip clip { get; internal set; }
		public string name => clip.name;
	}
	public class Animation : Behaviour
	{
		readonly Dictionary<string, AnimationState> states = new Dictionary<string, AnimationState>();
		internal string lastPlayed;
		public AnimationClip clip { get; set; } = new AnimationClip();
		public bool isPlaying => false;
		public AnimationState this[string name] => states.TryGetValue(name, out var s) ? s : states[name] = new AnimationState { clip = new AnimationClip { name = name } };
		public bool Play() { lastPlayed = clip?.name; return clip != null; }
		public bool Play(string animation) { lastPlayed = animation; return true; }
		public void Stop() => lastPlayed = null;
		public void Stop(string name) { if (lastPlayed == name) lastPlayed = null; }
	}

	public class AudioClip : Object { }
	public class AudioSource : Behaviour
	{
		public AudioClip clip { get; set; }
		public float volume { get; set; } = 1f;
		public bool isPlaying => false;
		public void Play() { }
		public void Stop() { }
	}

	public class Collider : Component { public bool enabled { get; set; } = true; }
	public class BoxCollider : Collider
	{
		public Vector3 size { get; set; } = new Vector3(1, 1, 1);
		public Vector3 center { get; set; }
	}

	public class Camera : Behaviour
	{
		/// <summary>
		/// Unity takes the first enabled camera tagged MainCamera; this stub takes the first camera
		/// on any active object, with no tag check.
		/// </summary>
		public static Camera main => (Camera)Scene.All().Where(g => g.active).Select(g => g.GetComponent(typeof(Camera))).FirstOrDefault(c => c != null);
		// An orthographic camera of Unity's default size 5 at the world's centre: 64 pixels a unit, the screen's
		// centre on the world's.
		internal static Vector3 ToScreen(Vector3 world) => new Vector3(world.x * 64 + Screen.width / 2f, world.y * 64 + Screen.height / 2f, 0);
		public Vector3 ScreenToWorldPoint(Vector3 position) => new Vector3((position.x - Screen.width / 2f) / 64, (position.y - Screen.height / 2f) / 64, position.z);
		public Vector3 WorldToScreenPoint(Vector3 position) => ToScreen(position);
		public Ray ScreenPointToRay(Vector3 position) => new Ray(new Vector3(position.x, position.y, transform.position.z), new Vector3(0, 0, 1));
	}
}
