/*
 * Shows or hides the horizontal, vertical and centre minigame menus together by playing matching
 * animation clips, with IsNavShowed tracking the state. Get_new_Function makes sure the menus are
 * shown before moving Game_New_Function_Button_Sure to local y 0.6472607.
 */
using UnityEngine;
using System.Collections;

/// <summary>
/// 两侧小游戏菜单显示隐藏动画
/// </summary>
[System.Serializable]
public class show_hide_nav : MonoBehaviour {
	public Transform	MenuH;			//水平方向的菜单
	public Transform	MenuV;			//垂直方向的菜单
	public Transform	MenuC;			//中间的菜单
	
	private bool IsNavShowed = true;	//小游戏导航条显示状态
	
	public void on_release () {
		if(this.IsNavShowed == true) {
			((Animation)MenuC.GetComponent(typeof(Animation))).Play("menu_hide_c");
			((Animation)MenuH.GetComponent(typeof(Animation))).Play("menu_hide_h");
			((Animation)MenuV.GetComponent(typeof(Animation))).Play("menu_hide_v");
		}else {
			((Animation)MenuC.GetComponent(typeof(Animation))).Play("menu_show_c");
			((Animation)MenuH.GetComponent(typeof(Animation))).Play("menu_show_h");
			((Animation)MenuV.GetComponent(typeof(Animation))).Play("menu_show_v");
		}
		
		// The flag is flipped after the clips start, so the next release plays the opposite set.
		this.IsNavShowed = !this.IsNavShowed;
	}
	
	//一键完成 按钮调用
	public IEnumerator Get_new_Function()
	{
		// As an iterator, this body runs only when started as a coroutine, for example with
		// StartCoroutine.
		if(!IsNavShowed)
		{
			IsNavShowed = true;
			((Animation)MenuC.GetComponent(typeof(Animation))).Play("menu_show_c");
			((Animation)MenuH.GetComponent(typeof(Animation))).Play("menu_show_h");
			((Animation)MenuV.GetComponent(typeof(Animation))).Play("menu_show_v");
			
			// Only the vertical menu's show clip is waited for before moving the button, and if
			// the menus were already shown the button moves at once.
			yield return new WaitForSeconds(this.MenuV.animation["menu_show_v"].clip.length);
			
			GameObject.Find("Game_New_Function_Button_Sure").transform.localPosition = new Vector3(
				GameObject.Find("Game_New_Function_Button_Sure").transform.localPosition.x,
				0.6472607f,
				GameObject.Find("Game_New_Function_Button_Sure").transform.localPosition.z);	
			
		}
		else
		{
			GameObject.Find("Game_New_Function_Button_Sure").transform.localPosition = new Vector3(
				GameObject.Find("Game_New_Function_Button_Sure").transform.localPosition.x,
				0.6472607f,
				GameObject.Find("Game_New_Function_Button_Sure").transform.localPosition.z);
		}
	}
	
}
