// Stand-in for the Unity engine (UnityEngine): the frame loop, life-cycle, messages, coroutines, Instantiate/Destroy, and the player's hooks.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	// Hooks for the player (not Unity API).
	public static class Engine
	{
		internal class Call { public MonoBehaviour owner; public string name; public double at; public float rate; }
		internal static readonly List<(Object obj, double at)> destroyQueue = new List<(Object, double)>();
		internal static readonly List<Call> invokes = new List<Call>();
		internal static readonly List<Coroutine> coroutines = new List<Coroutine>();
		internal static int frame, inFlight;
		internal static GameObject pointed;
		static bool pressQ, releaseQ;
		static KeyCode? keyQ;
		internal static iPhoneKeyboard keyboard;

		public static GameObject[] Roots => Scene.roots.ToArray();
		public static int InFlight => inFlight;
		public static bool QuitRequested { get; internal set; }

		public static void Press(GameObject target) { pointed = target; pressQ = true; }
		public static void Release() => releaseQ = true;
		// Moves the held pointer onto another object (a drag).
		public static void Point(GameObject target) => pointed = target;
		public static void KeyUp(KeyCode key) => keyQ = key;
		public static void Type(string text) { if (keyboard != null) { keyboard.text = text; keyboard.done = true; keyboard.active = false; } }

		public static void Frame()
		{
			frame++;
			Input.down = pressQ; Input.up = releaseQ; Input.keyUp = keyQ;
			if (pressQ) Input.held = true;
			if (releaseQ) Input.held = false;
			if (Object.Alive(pointed)) Input.mousePosition = Camera.ToScreen(pointed.transform.position);
			pressQ = releaseQ = false; keyQ = null;

			var bs = Scene.All().SelectMany(g => g.components.OfType<MonoBehaviour>()).ToList();
			foreach (var b in bs) if (Running(b) && !b.started) { b.started = true; Scene.Invoke(b, "Start"); }
			foreach (var b in bs) if (Running(b)) Scene.Invoke(b, "FixedUpdate");
			foreach (var b in bs) if (Running(b)) Scene.Invoke(b, "Update");
			foreach (var c in coroutines.ToList())
			{
				if (!Object.Alive(c.owner) || !c.owner.gameObject.active) c.done = true;
				else if (c.Ready) c.Step();
			}
			coroutines.RemoveAll(c => c.done);
			foreach (var i in invokes.OrderBy(i => i.at).ToList())
			{
				if (!Object.Alive(i.owner)) { invokes.Remove(i); continue; }
				if (i.at > Time.time + 1e-4 || !i.owner.gameObject.active) continue;
				if (i.rate > 0) i.at += i.rate; else invokes.Remove(i);
				Scene.Invoke(i.owner, i.name);
			}
			foreach (var b in bs) if (Running(b)) Scene.Invoke(b, "LateUpdate");
			foreach (var d in destroyQueue.ToList())
				if (d.at <= Time.time + 1e-4) { destroyQueue.Remove(d); Scene.DestroyNow(d.obj); }
			Application.RunPendingLoad();
		}

		static bool Running(MonoBehaviour b) => Object.Alive(b) && b.gameObject.scene && b.gameObject.active && b.enabled && b.awoken;

		internal static Coroutine Start(MonoBehaviour owner, IEnumerator routine)
		{
			var c = new Coroutine { owner = owner };
			c.stack.Push(routine);
			c.Step();
			if (!c.done) coroutines.Add(c);
			return c;
		}
	}

	public class YieldInstruction { }
	public sealed class WaitForSeconds : YieldInstruction { internal float seconds; public WaitForSeconds(float seconds) { this.seconds = seconds; } }
	public class AsyncOperation : YieldInstruction
	{
		public bool isDone { get; internal set; }
		public float progress => isDone ? 1f : 0f;
	}

	public sealed class Coroutine : YieldInstruction
	{
		internal MonoBehaviour owner;
		internal readonly Stack<IEnumerator> stack = new Stack<IEnumerator>();
		internal bool done;
		object wait;
		int waitFrame;
		double until;
		internal bool Ready => wait switch
		{
			WaitForSeconds _ => Time.time + 1e-4 >= until,
			WWW w => w.isDone && Engine.frame > waitFrame,
			AsyncOperation a => a.isDone,
			Coroutine c => c.done,
			_ => Engine.frame > waitFrame,
		};
		internal void Step()
		{
			while (stack.Count > 0)
			{
				var e = stack.Peek();
				try { if (!e.MoveNext()) { stack.Pop(); continue; } }
				catch (Exception ex) { Debug.LogException(ex); break; }
				if (e.Current is IEnumerator inner) { stack.Push(inner); continue; }
				wait = e.Current; waitFrame = Engine.frame;
				if (wait is WaitForSeconds s) until = Time.time + s.seconds;
				return;
			}
			done = true;
		}
	}

	// The object tree and the life-cycle.
	static class Scene
	{
		internal static readonly List<GameObject> roots = new List<GameObject>();
		static readonly Dictionary<(Type, string, int), MethodInfo> methods = new Dictionary<(Type, string, int), MethodInfo>();

		internal static IEnumerable<GameObject> Tree(GameObject g) => new[] { g }.Concat(g.transform.children.ToList().SelectMany(c => Tree(c.gameObject)));
		internal static List<GameObject> All() => roots.ToList().SelectMany(Tree).ToList();

		// Puts a built (template-free) tree into the scene, then wakes it.
		internal static void Enter(GameObject root)
		{
			foreach (var g in Tree(root)) g.scene = true;
			if (root.transform._parent == null && !roots.Contains(root)) roots.Add(root);
			foreach (var g in Tree(root).ToList()) Refresh(g);
		}

		// Awake on first activation, OnEnable/OnDisable when running state changes.
		internal static void Refresh(GameObject g)
		{
			if (!g.scene || g.destroyed) return;
			foreach (var b in g.components.OfType<MonoBehaviour>().ToList())
			{
				if (b.destroyed) continue;
				if (g.active && !b.awoken) { b.awoken = true; Invoke(b, "Awake"); }
				bool run = g.active && b.enabled && b.awoken && !b.destroyed;
				if (run && !b.onEnabled) { b.onEnabled = true; Invoke(b, "OnEnable"); }
				else if (!run && b.onEnabled) { b.onEnabled = false; Invoke(b, "OnDisable"); }
			}
		}

		internal static Component Add(GameObject g, Type type)
		{
			if (type == typeof(Transform)) return g.transform;
			var c = (Component)Activator.CreateInstance(type, true);
			c.go = g;
			g.components.Add(c);
			if (c is TextMesh && g.GetComponent(typeof(Renderer)) == null) Add(g, typeof(MeshRenderer));
			return c;
		}

		internal static MethodInfo Method(Type t, string name, int argc)
		{
			if (methods.TryGetValue((t, name, argc), out var m)) return m;
			for (var k = t; m == null && k != null && k != typeof(MonoBehaviour); k = k.BaseType)
				m = k.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
					.FirstOrDefault(x => x.Name == name && x.GetParameters().Length == argc && !x.IsGenericMethodDefinition);
			return methods[(t, name, argc)] = m;
		}

		// Calls a method by name (one parameter gets value, none otherwise); an IEnumerator result runs as a coroutine. False when there is no such method.
		internal static bool Invoke(MonoBehaviour b, string name, object value = null, bool withValue = false)
		{
			var m = (withValue ? Method(b.GetType(), name, 1) : null) ?? Method(b.GetType(), name, 0);
			if (m == null) return false;
			try
			{
				var r = m.Invoke(b, m.GetParameters().Length == 1 ? new[] { value } : null);
				if (r is IEnumerator e) Engine.Start(b, e);
			}
			catch (TargetInvocationException ex) { Debug.LogException(ex.InnerException); }
			catch (Exception ex) { Debug.LogException(ex); }
			return true;
		}

		internal static void Send(IEnumerable<GameObject> targets, string name, object value, SendMessageOptions options)
		{
			bool any = false;
			foreach (var g in targets.ToList())
				if (g.active && !g.destroyed)
					foreach (var b in g.components.OfType<MonoBehaviour>().ToList())
						any |= !b.destroyed && Invoke(b, name, value, true);
			if (!any && options == SendMessageOptions.RequireReceiver) Debug.LogError("SendMessage " + name + " has no receiver!");
		}

		internal static void DestroyNow(Object obj)
		{
			if (!Object.Alive(obj)) return;
			if (obj is Transform t) obj = t.gameObject;
			if (obj is GameObject g)
			{
				foreach (var c in g.transform.children.ToList()) DestroyNow(c.gameObject);
				foreach (var c in g.components.ToList()) if (c is Transform) c.destroyed = true; else DestroyNow(c);
				g.transform.SetParent(null);
				roots.Remove(g);
			}
			else if (obj is Component c)
			{
				if (c is MonoBehaviour b && c.gameObject.scene)
				{
					if (b.onEnabled) { b.onEnabled = false; Invoke(b, "OnDisable"); }
					if (b.awoken) Invoke(b, "OnDestroy");
				}
				c.gameObject.components.Remove(c);
			}
			obj.destroyed = true;
		}

		internal static Object Instantiate(Object original, Vector3? position, Quaternion? rotation)
		{
			if (original is null) throw new ArgumentException("The Object you want to instantiate is null.");
			var src = (original as Component)?.gameObject;
			if (src == null) { var copy = (Object)original.MemberwiseCloneObject(); return copy; }
			var map = new Dictionary<Object, Object>();
			var clone = Clone(src, map);
			foreach (var c in map.Values.OfType<Component>()) Remap(c, map);
			clone.name = src.name + "(Clone)";
			if (position.HasValue) clone.transform.position = position.Value;
			if (rotation.HasValue) clone.transform.localRotation = rotation.Value;
			Enter(clone);
			return map[original];
		}

		static GameObject Clone(GameObject src, Dictionary<Object, Object> map)
		{
			var g = new GameObject(src.name, false) { _active = src._active, layer = src.layer };
			map[src] = g;
			var st = src.transform; var t = g.transform;
			t.localPosition = st.localPosition; t.localScale = st.localScale; t.localRotation = st.localRotation; t.localEulerAngles = st.localEulerAngles;
			map[st] = t;
			foreach (var c in src.components)
			{
				if (c is Transform) continue;
				var k = (Component)c.MemberwiseCloneObject();
				k.go = g;
				if (k is MonoBehaviour b) b.awoken = b.onEnabled = b.started = false;
				g.components.Add(k);
				map[c] = k;
			}
			foreach (var ch in src.transform.children) Clone(ch.gameObject, map).transform.SetParent(t);
			return g;
		}

		static void Remap(Component c, Dictionary<Object, Object> map)
		{
			for (var k = c.GetType(); k != null && k.Assembly != typeof(Object).Assembly; k = k.BaseType)
				foreach (var f in k.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					var v = f.GetValue(c);
					if (v is Object o && map.TryGetValue(o, out var n)) f.SetValue(c, n);
					else if (v is Array a && typeof(Object).IsAssignableFrom(a.GetType().GetElementType()))
					{
						var na = (Array)a.Clone();
						for (int i = 0; i < na.Length; i++) if (na.GetValue(i) is Object e && map.TryGetValue(e, out var ne)) na.SetValue(ne, i);
						f.SetValue(c, na);
					}
				}
		}
	}

	static class CloneExt
	{
		static readonly MethodInfo mc = typeof(object).GetMethod("MemberwiseClone", BindingFlags.Instance | BindingFlags.NonPublic);
		internal static object MemberwiseCloneObject(this object o) => mc.Invoke(o, null);
	}
}
