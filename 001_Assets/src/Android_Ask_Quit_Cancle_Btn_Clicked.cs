/*
 * Keeps the click layer at 10 while the quit page is up and restores the earlier layer when the
 * page closes. Update records the last layer that was not 10 before forcing 10.
 * android_ask_quit_page_destroy stops the forcing, hands the recorded layer to
 * Android_Ask_Quit_Page_Show and destroys Parent_win.
 */
using System;
using UnityEngine;
using com.u3d.bases.debug;
using haxe.lang;
using Og;

[System.Serializable]
public class Android_Ask_Quit_Cancle_Btn_Clicked : MonoBehaviour
{
	public static int MyClickLayer = 10;
	private int OldClickLayer;
	public GameObject Parent_win;
	private bool UpdateLayer;
	
	
	public virtual void Awake()
	{
		OldClickLayer = ClickLayer.NowClickLayer;
		UpdateLayer = true;
	}
	
	public virtual void on_release()
	{
		UpdateLayer = false;
		this.android_ask_quit_page_destroy();
	}
	
	public virtual void android_ask_quit_page_destroy()
	{
		UpdateLayer = false;
		Android_Ask_Quit_Page_Show page_p = (Android_Ask_Quit_Page_Show) GameObject.Find("MyMsgObj").GetComponent("Android_Ask_Quit_Page_Show");
		page_p.android_ask_quit_clicklayer_return(OldClickLayer);
		UnityEngine.Object.DestroyImmediate(Parent_win);
	}
	
	public virtual void Update()
	{
		// The layer is recorded before it is forced, so a layer that other code set before this
		// Update is the one restored on close.
		if ( ClickLayer.NowClickLayer != MyClickLayer )
		{
			OldClickLayer = ClickLayer.NowClickLayer;
		}
		if ( UpdateLayer )
		{
			ClickLayer.NowClickLayer = MyClickLayer;
		}
	}
	
	public virtual void Main() {
	 	
	}
}
