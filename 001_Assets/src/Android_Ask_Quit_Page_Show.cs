/*
 * Toggles the quit page. android_ask_quit_page_show moves any reconnect tip window out of view,
 * remembering where it was, then either instantiates AskQuitPage or, if a clone already exists,
 * closes it through its cancel script. The cancel script then calls
 * android_ask_quit_clicklayer_return, which restores the click layer and the tip window's
 * position.
 */
using System;
using UnityEngine;
using com.u3d.bases.debug;
using haxe.lang;
using Og;

[System.Serializable]
public class Android_Ask_Quit_Page_Show : MonoBehaviour
{
	public Transform AskQuitPage;
	private int OldClickLayer;
	private GameObject DisConnectWin;
	private Vector3 DisConnectWinPos;
	private Vector3 DisappearPos;

	public Android_Ask_Quit_Page_Show()
	{
		// The tip window is parked at (-1000,-1000,0) while the quit page is open.
		DisappearPos = new Vector3(-1000,-1000,0);
	}

	
	public virtual void android_ask_quit_page_show()
	{
		//close the disconnect win
		if ( DisConnectWin == null )
		{
			// The window and its position are captured only while no reference is held, so a later
			// show cannot overwrite the saved position with the parked one.
			DisConnectWin = GameObject.Find("Reconnect_Tip(Clone)");
			if ( DisConnectWin != null )
			{
				DisConnectWinPos = DisConnectWin.transform.position;
			}
		}
		if ( DisConnectWin != null )
		{
			DisConnectWin.transform.position = DisappearPos;
		}
		GameObject this_object = (GameObject) GameObject.Find("AndroidAskQuitPage(Clone)");
		if ( this_object == null )
		{
			UnityEngine.Object.Instantiate(AskQuitPage);
		}
		else
		{
			Android_Ask_Quit_Cancle_Btn_Clicked YesNoScript = (Android_Ask_Quit_Cancle_Btn_Clicked) this_object.GetComponentInChildren(typeof(Android_Ask_Quit_Cancle_Btn_Clicked));
			YesNoScript.android_ask_quit_page_destroy();
		}
	}
	
	public virtual void android_ask_quit_clicklayer_return( int _layer )
	{
		ClickLayer.NowClickLayer = _layer;
		if ( DisConnectWin != null )
		{
			DisConnectWin.transform.position = DisConnectWinPos;
		}
	}
	
	public virtual void Main() {
	 	
	}
}
