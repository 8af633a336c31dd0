using System;
using UnityEngine;

// The scene-loaded signal: once the scene's objects are awake, tells them the scene is ready.
[Serializable]
public class Load_Over_Scene_Init : MonoBehaviour
{
	/// <summary>
	/// Start runs after every Awake, so observers added in Awake hear this.
	/// </summary>
	public virtual void Start()
	{
		NotificationCenter.DefaultCenter().PostNotification(this, "on_load_over_scene_init");
	}
}
