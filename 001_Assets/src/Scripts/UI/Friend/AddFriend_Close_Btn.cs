/*
 * Closes the add-friend panel by shifting it to local x = 500, puts the friend list back at the
 * local origin, and sets the click layer to OPEN_AREA.
 */
using System;
using UnityEngine;
using Boo.Lang;
using UnityEngine.Events;

[Serializable]
public class AddFriend_Close_Btn : MonoBehaviour
{
	public Transform AddFriendObj;
	
	public Transform FriendListObj;

	public virtual void  on_release ()
	{
		AddFriendObj.localPosition = new Vector3(500, 0, 0);
		FriendListObj.localPosition = new Vector3(0, 0, 0);
		ClickLayer.NowClickLayer = (int)CLICK_LEVEL.OPEN_AREA;
	}
}
