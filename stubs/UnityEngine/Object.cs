// Stand-in for the Unity engine (UnityEngine): objects, game objects, components and transforms.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

#pragma warning disable 660, 661
namespace UnityEngine
{
	public class Object
	{
		static int ids;
		readonly int id = ++ids;
		internal string _name = "";
		internal bool destroyed;
		internal virtual Object NameOwner => this;
		public string name { get => NameOwner._name; set => NameOwner._name = value; }
		public int GetInstanceID() => id;
		public override string ToString() => name + " (" + GetType().FullName + ")";

		internal static bool Alive(Object o) => (object)o != null && !o.destroyed;
		public static implicit operator bool(Object o) => Alive(o);
		public static bool operator ==(Object a, Object b) => Alive(a) || Alive(b) ? ReferenceEquals(a, b) : true;
		public static bool operator !=(Object a, Object b) => !(a == b);

		public static Object Instantiate(Object original) => Scene.Instantiate(original, null, null);
		public static T Instantiate<T>(T original) where T : Object => (T)Scene.Instantiate(original, null, null);
		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation) => Scene.Instantiate(original, position, rotation);
		public static void Destroy(Object obj) => Destroy(obj, 0f);
		public static void Destroy(Object obj, float t) { if (Alive(obj)) Engine.destroyQueue.Add((obj, Time.time + t)); }
		public static void DestroyObject(Object obj) => Destroy(obj, 0f);
		public static void DestroyObject(Object obj, float t) => Destroy(obj, t);
		public static void DestroyImmediate(Object obj) => Scene.DestroyNow(obj);
		public static Object[] FindObjectsOfType(Type type)
		{
			var found = new List<Object>();
			foreach (var go in Scene.All())
				if (go.active) found.AddRange(type.IsInstanceOfType(go) ? new Object[] { go } : go.components.Where(type.IsInstanceOfType));
			var a = Array.CreateInstance(type, found.Count);
			for (int i = 0; i < found.Count; i++) a.SetValue(found[i], i);
			return (Object[])a;
		}
	}

	public class Component : Object
	{
		internal GameObject go;
		internal override Object NameOwner => gameObject;
		public GameObject gameObject => go;
		public Transform transform => gameObject.transform;
		public bool active { get => gameObject.active; set => gameObject.active = value; }
		public Renderer renderer => (Renderer)GetComponent(typeof(Renderer));
		public Animation animation => (Animation)GetComponent(typeof(Animation));
		public Collider collider => (Collider)GetComponent(typeof(Collider));
		public Camera camera => (Camera)GetComponent(typeof(Camera));
		public Component GetComponent(Type type) => gameObject.components.FirstOrDefault(c => type.IsInstanceOfType(c) && !c.destroyed);
		public Component GetComponent(string type) => gameObject.components.FirstOrDefault(c => !c.destroyed && (c.GetType().Name == type || c.GetType().FullName == type));
		public T GetComponent<T>() => (T)(object)GetComponent(typeof(T));
		public Component GetComponentInChildren(Type type) => GetComponentsInChildren(type).FirstOrDefault();
		public T GetComponentInChildren<T>() => (T)(object)GetComponentInChildren(typeof(T));
		public Component[] GetComponentsInChildren(Type type)
		{
			var found = Scene.Tree(gameObject).Where(g => g.active).SelectMany(g => g.components).Where(c => type.IsInstanceOfType(c) && !c.destroyed).ToList();
			var a = Array.CreateInstance(type, found.Count);
			for (int i = 0; i < found.Count; i++) a.SetValue(found[i], i);
			return (Component[])a;
		}
		public void SendMessage(string methodName) => SendMessage(methodName, null, SendMessageOptions.RequireReceiver);
		public void SendMessage(string methodName, object value) => SendMessage(methodName, value, SendMessageOptions.RequireReceiver);
		public void SendMessage(string methodName, SendMessageOptions options) => SendMessage(methodName, null, options);
		public void SendMessage(string methodName, object value, SendMessageOptions options) => Scene.Send(new[] { gameObject }, methodName, value, options);
		public void BroadcastMessage(string methodName) => BroadcastMessage(methodName, null, SendMessageOptions.RequireReceiver);
		public void BroadcastMessage(string methodName, object value) => BroadcastMessage(methodName, value, SendMessageOptions.RequireReceiver);
		public void BroadcastMessage(string methodName, SendMessageOptions options) => BroadcastMessage(methodName, null, options);
		public void BroadcastMessage(string methodName, object value, SendMessageOptions options) => Scene.Send(Scene.Tree(gameObject), methodName, value, options);
	}

	// Stand-in choice: a GameObject is also a Component (some callers cast it so); its gameObject is itself.
	public sealed class GameObject : Component
	{
		internal readonly List<Component> components = new List<Component>();
		internal bool scene, _active = true;
		readonly Transform _transform;
		public GameObject() : this("New Game Object") { }
		public GameObject(string name, params Type[] components) : this(name, true) { foreach (var t in components) AddComponent(t); }
		internal GameObject(string name, bool inScene)
		{
			go = this;
			_name = name;
			_transform = new Transform { go = this };
			components.Add(_transform);
			if (inScene) Scene.Enter(this);
		}
		public new Transform transform => _transform;
		public new bool active { get => _active; set { _active = value; Scene.Refresh(this); } }
		public int layer { get; set; }
		public Component AddComponent(Type type)
		{
			var c = Scene.Add(this, type);
			Scene.Refresh(this);
			return c;
		}
		public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));
		public static GameObject Find(string name)
		{
			var path = name.TrimStart('/').Split('/');
			var start = name.StartsWith("/") ? Scene.roots.ToList() : Scene.All();
			foreach (var g in start)
			{
				if (g.name != path[0]) continue;
				var t = path.Length == 1 ? g.transform : g.transform.Find(string.Join("/", path.Skip(1)));
				if (t && t.gameObject.active) return t.gameObject;
			}
			return null;
		}
	}

	public class Behaviour : Component
	{
		bool _enabled = true;
		public bool enabled { get => _enabled; set { _enabled = value; Scene.Refresh(gameObject); } }
	}

	public class Transform : Component, IEnumerable
	{
		internal Transform _parent;
		internal readonly List<Transform> children = new List<Transform>();
		public Vector3 localPosition { get; set; }
		public Vector3 localScale { get; set; } = new Vector3(1, 1, 1);
		/// <summary>
		/// Kept apart from localRotation, whereas in Unity setting either one changes the other.
		/// </summary>
		public Vector3 localEulerAngles { get; set; }
		public Quaternion localRotation { get; set; } = Quaternion.identity;
		/// <summary>
		/// World rotation is just the local one here, where Unity combines it with the rotations of
		/// all the parents.
		/// </summary>
		public Quaternion rotation { get => localRotation; set => localRotation = value; }
		public Vector3 position
		{
			// Only the parents' positions are added up; Unity also applies each parent's rotation
			// and scale, so children of rotated or scaled parents land elsewhere here than in
			// Unity.
			get => _parent == null ? localPosition : _parent.position + localPosition;
			set => localPosition = _parent == null ? value : value - _parent.position;
		}
		public Transform parent
		{
			get => _parent;
			set { var p = position; SetParent(value); position = p; }
		}
		internal void SetParent(Transform value)
		{
			if (_parent != null) _parent.children.Remove(this); else Scene.roots.Remove(gameObject);
			_parent = value;
			if (value != null) value.children.Add(this); else if (gameObject.scene) Scene.roots.Add(gameObject);
		}
		public Transform root => _parent == null ? this : _parent.root;
		public Transform Find(string name)
		{
			var t = this;
			foreach (var part in name.Split('/'))
				if ((t = t.children.FirstOrDefault(c => c.name == part)) == null) return null;
			return t;
		}
		public Transform FindChild(string name) => Find(name);
		public IEnumerator GetEnumerator() => children.ToList().GetEnumerator();
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool awoken, onEnabled, started;
		public Coroutine StartCoroutine(IEnumerator routine) => Engine.Start(this, routine);
		public Coroutine StartCoroutine_Auto(IEnumerator routine) => Engine.Start(this, routine);
		public Coroutine StartCoroutine(string methodName) => StartCoroutine(methodName, null);
		public Coroutine StartCoroutine(string methodName, object value)
		{
			var m = Scene.Method(GetType(), methodName, 1) ?? Scene.Method(GetType(), methodName, 0);
			return Engine.Start(this, (IEnumerator)m.Invoke(this, m.GetParameters().Length == 1 ? new[] { value } : null));
		}
		public void Invoke(string methodName, float time) => InvokeRepeating(methodName, time, 0f);
		public void InvokeRepeating(string methodName, float time, float repeatRate) => Engine.invokes.Add(new Engine.Call { owner = this, name = methodName, at = Time.time + time, rate = repeatRate });
		public void CancelInvoke() => Engine.invokes.RemoveAll(i => i.owner == (object)this);
		public void CancelInvoke(string methodName) => Engine.invokes.RemoveAll(i => i.owner == (object)this && i.name == methodName);
	}
}
