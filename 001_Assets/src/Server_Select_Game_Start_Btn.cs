using System;
using UnityEngine;

// The server-select scene's start button: starts the game with the platform account, signing in first when it is not.
[Serializable]
public class Server_Select_Game_Start_Btn : MonoBehaviour
{
	public virtual void on_release()
	{
		// Passes the ANDROID_INDEX slot, which either starts the game or asks that platform to
		// sign in.
		NotificationCenter.DefaultCenter().PostNotification(this, "player_has_login_check", SignInOut_State_Machine.ANDROID_INDEX);
	}
}
