using System;
using UnityEngine;

// The main scene's loading cover: goes when the game's init is over.
[Serializable]
public class Game_Init_Loading : MonoBehaviour
{
	public virtual void Awake()
	{
		NotificationCenter.DefaultCenter().AddObserver(this, "game_init_loading_scence_destroy");
	}

	public virtual void game_init_loading_scence_destroy(Notification e)
	{
		Destroy(gameObject);
	}
}
