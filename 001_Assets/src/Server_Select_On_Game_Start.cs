using System;
using haxe.lang;
using UnityEngine;

// On "GUI" of the server-select scene, beside SignInOut_State_Machine: the loading screen and the start after sign-in.
[Serializable]
public class Server_Select_On_Game_Start : MonoBehaviour
{
	/// <summary>
	/// Posts the same message as SignInOut_State_Machine's show_loading and hide_loading, so either
	/// one can show or hide the loading screen.
	/// </summary>
	public virtual void show_loading()
	{
		DynamicObject response = new DynamicObject();
		Reflect.setField(response, "State", "Show");
		// Screen is sent only with Show; hide_loading leaves it out.
		Reflect.setField(response, "Screen", true);
		NotificationCenter.DefaultCenter().PostNotification(this, "system_show_loading", response);
	}

	public virtual void hide_loading()
	{
		DynamicObject response = new DynamicObject();
		Reflect.setField(response, "State", "Hide");
		NotificationCenter.DefaultCenter().PostNotification(this, "system_show_loading", response);
	}

	// Signed in with the own account: start the game with its slot (SignInOut_State_Machine.SELF_INDEX, 0).
	public virtual void Game_Start_login()
	{
		NotificationCenter.DefaultCenter().PostNotification(this, "player_has_login_check", 0);
	}
}
