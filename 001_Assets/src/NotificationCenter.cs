using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

// The game's message hub: a notification calls the method of the same name on each observer of that name.
[Serializable]
public class NotificationCenter : MonoBehaviour
{
	private static NotificationCenter defaultCenter;
	private Dictionary<string, List<object>> notifications = new Dictionary<string, List<object>>();

	// The center on the object "Default Notification Center", found or made.
	public static NotificationCenter DefaultCenter()
	{
		// Uses Unity's truth test, so a destroyed center counts as missing and another one is
		// found or made.
		if (!defaultCenter)
		{
			GameObject notificationObject = GameObject.Find("Default Notification Center") ?? new GameObject("Default Notification Center");
			defaultCenter = notificationObject.GetComponent<NotificationCenter>();
			if (!defaultCenter) defaultCenter = notificationObject.AddComponent<NotificationCenter>();
		}
		return defaultCenter;
	}

	public virtual void AddObserver(object observer, string name)
	{
		if (!notifications.ContainsKey(name)) notifications[name] = new List<object>();
		// The same observer added twice under one name is kept once, so it is called once per
		// post.
		if (!notifications[name].Contains(observer)) notifications[name].Add(observer);
	}

	public virtual void PostNotification(object aSender, string aName)
	{
		PostNotification(aSender, aName, null);
	}

	// Calls each live observer's method named aName (public or private) with the Notification, or with nothing;
	// a method that returns IEnumerator runs as a coroutine on its observer. Destroyed observers are dropped.
	public virtual void PostNotification(object aSender, string aName, object aData)
	{
		List<object> observers;
		if (!notifications.TryGetValue(aName, out observers)) return;
		// Drops observers that Unity has destroyed. Plain C# observers are never dropped.
		observers.RemoveAll(o => o is UnityEngine.Object && !(UnityEngine.Object)o);
		Notification notification = new Notification(aData);
		// Walks a copy, so handlers may add observers during the post; those added now are not
		// called by it.
		foreach (object observer in observers.ToArray())
		{
			if (observer is UnityEngine.Object && !(UnityEngine.Object)observer) continue;
			MethodInfo method = null, bare = null;
			// Searches from the most derived type upward. A method taking Notification wins over a
			// parameterless one of the same name, even one declared lower in the hierarchy.
			for (Type t = observer.GetType(); t != null && method == null; t = t.BaseType)
				foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					if (m.Name == aName && m.GetParameters().Length == 1 && m.GetParameters()[0].ParameterType.IsAssignableFrom(typeof(Notification))) method = m;
					else if (m.Name == aName && m.GetParameters().Length == 0 && bare == null) bare = m;
			if ((method ?? bare) == null) continue;
			try
			{
				object result = (method ?? bare).Invoke(observer, method != null ? new object[] { notification } : null);
				if (result is IEnumerator) ((MonoBehaviour)observer).StartCoroutine((IEnumerator)result);
			}
			catch (TargetInvocationException e) { Debug.LogException(e.InnerException); }
		}
	}

	// The same post, run from a coroutine on the next frame.
	public virtual IEnumerator AsynPostNotification(object aSender, string aName, object aData)
	{
		yield return null;
		PostNotification(aSender, aName, aData);
	}
}
