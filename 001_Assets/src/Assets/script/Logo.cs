using System;
using UnityEngine;

// Beside GameStart: loads the scene the start chain asks for.
[Serializable]
public class Logo : MonoBehaviour
{
	public virtual void Awake()
	{
		NotificationCenter.DefaultCenter().AddObserver(this, "game_start_load_scence");
	}

	public virtual void game_start_load_scence(Notification e)
	{
		game_start_load_scence(Boo.Lang.Runtime.RuntimeServices.UnboxInt32(e.data));
	}

	public virtual void game_start_load_scence(int scence)
	{
		Game_Scence_Info.now_scence = scence;
		Application.LoadLevel(scence);
	}
}
