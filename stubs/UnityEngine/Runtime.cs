// Stand-in for the Unity engine (UnityEngine): time, input, physics picking, application, logging, device info, keyboard and prefs.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
	public enum SendMessageOptions { RequireReceiver, DontRequireReceiver }
	public enum KeyCode { None = 0, Return = 13, Escape = 27 }
	public enum iPhoneKeyboardType { Default, ASCIICapable, NumbersAndPunctuation, URL, NumberPad, PhonePad, NamePhonePad, EmailAddress }

	// Simulated time: each frame is 0.05 s.
	public static class Time
	{
		public static float time => Engine.frame * 0.05f;
		public static float deltaTime => 0.05f;
	}

	public static class Input
	{
		internal static bool down, up, held;
		internal static KeyCode? keyUp;
		public static Vector3 mousePosition { get; internal set; }
		/// <summary>
		/// Only button 0 is tracked; Unity also reports the right and middle buttons, which here
		/// always read false.
		/// </summary>
		public static bool GetMouseButton(int button) => button == 0 && held;
		public static bool GetMouseButtonDown(int button) => button == 0 && down;
		public static bool GetMouseButtonUp(int button) => button == 0 && up;
		public static bool GetKeyUp(KeyCode key) => keyUp == key;
	}

	// The ray hits what the player points at, when it is active, has an enabled collider and is in the mask.
	public static class Physics
	{
		public static bool Raycast(Ray ray, out RaycastHit hitInfo) => Raycast(ray, out hitInfo, float.PositiveInfinity, -1);
		public static bool Raycast(Ray ray, out RaycastHit hitInfo, float distance) => Raycast(ray, out hitInfo, distance, -1);
		/// <summary>
		/// The ray's direction and the distance are not used, so the pointed object is hit whatever
		/// they are, where Unity hits only colliders along the ray within that distance.
		/// </summary>
		public static bool Raycast(Ray ray, out RaycastHit hitInfo, float distance, int layerMask)
		{
			hitInfo = default;
			var g = Engine.pointed;
			var c = g ? (Collider)g.GetComponent(typeof(Collider)) : null;
			if (!g || !g.scene || !g.active || c == null || !c.enabled || (layerMask & (1 << g.layer)) == 0) return false;
			hitInfo = new RaycastHit { collider = c, point = g.transform.position, distance = Math.Abs(g.transform.position.z - ray.origin.z) };
			return true;
		}
	}

	public static class Debug
	{
		public static void Log(object message) => Console.WriteLine(message);
		public static void LogError(object message) => Console.WriteLine("Error: " + message);
		public static void LogException(Exception exception) => Console.WriteLine("Exception: " + exception);
	}

	public static class SystemInfo
	{
		public static string deviceModel => Environment.OSVersion.Platform.ToString();
		public static string deviceUniqueIdentifier => Environment.MachineName.GetHashCode().ToString("x8");
		public static int systemMemorySize => (int)(GC.GetGCMemoryInfo().TotalAvailableMemoryBytes >> 20);
	}

	public static class QualitySettings
	{
		static int level;
		/// <summary>
		/// Only stores the index; Unity switches its rendering settings to that level.
		/// </summary>
		public static void SetQualityLevel(int index, bool applyExpensiveChanges) => level = index;
	}

	public class iPhoneKeyboard
	{
		public string text { get; set; }
		public bool done { get; internal set; }
		public bool active { get; set; } = true;
		public static iPhoneKeyboard Open(string text, iPhoneKeyboardType keyboardType, bool autocorrection = true, bool multiline = false, bool secure = false, bool alert = false, string textPlaceholder = "")
			=> Engine.keyboard = new iPhoneKeyboard { text = text };
	}

	public static class Application
	{
		static string data;
		static (string level, bool additive, AsyncOperation op)? pending;
		public static int loadedLevel { get; private set; } = -1;
		// The 001_Assets folder: GAME_DATA_PATH, or the first folder above the working or program directory that has it.
		public static string dataPath => data ??= Environment.GetEnvironmentVariable("GAME_DATA_PATH") ?? Up(Directory.GetCurrentDirectory()) ?? Up(AppContext.BaseDirectory);
		public static string persistentDataPath => Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "game-persistent")).FullName;
		static string Up(string dir)
		{
			for (var d = new DirectoryInfo(dir); d != null; d = d.Parent)
				if (Directory.Exists(Path.Combine(d.FullName, "001_Assets"))) return Path.Combine(d.FullName, "001_Assets");
			return null;
		}
		public static void Quit() => Engine.QuitRequested = true;
		public static void LoadLevel(int index) => Load(index.ToString(), false);
		public static void LoadLevel(string name) => Load(name, false);
		public static AsyncOperation LoadLevelAdditiveAsync(int index) => Load(index.ToString(), true);
		public static AsyncOperation LoadLevelAdditiveAsync(string name) => Load(name, true);
		static AsyncOperation Load(string level, bool additive) { var op = new AsyncOperation(); pending = (level, additive, op); return op; }

		// At the end of a frame: replace (or add to) the scene with the level's view.
		internal static void RunPendingLoad()
		{
			if (pending == null) return;
			var (level, additive, op) = pending.Value;
			pending = null;
			if (!additive) foreach (var g in Scene.roots.ToList()) Scene.DestroyNow(g);
			var roots = Views.Build(Path.Combine(dataPath, "Scenes", level + ".txt"));
			if (roots == null) Debug.LogError("Level '" + level + "' couldn't be loaded");
			else foreach (var g in roots) Scene.Enter(g);
			if (int.TryParse(level, out var n)) loadedLevel = n;
			op.isDone = true;
		}
	}

	public static class Resources
	{
		static readonly Dictionary<string, GameObject> loaded = new Dictionary<string, GameObject>();
		// A prefab: the view's first object, kept out of the scene.
		public static Object Load(string path) => Load(path, typeof(Object));
		public static Object Load(string path, Type systemTypeInstance)
		{
			if (!loaded.TryGetValue(path, out var g))
				loaded[path] = g = Views.Build(Path.Combine(Application.dataPath, "Resources", path + ".txt"))?.FirstOrDefault();
			if (g == null || systemTypeInstance.IsInstanceOfType(g)) return g;
			return g.GetComponent(systemTypeInstance);
		}
		/// <summary>
		/// Unloads nothing and is already done when returned; Unity frees unused assets
		/// asynchronously.
		/// </summary>
		public static AsyncOperation UnloadUnusedAssets() => new AsyncOperation { isDone = true };
	}
}
