/*
 * On release, posts the current text of the InputShowText TextMesh as a change_yell_words
 * notification; Start must have cached that TextMesh first.
 */
using System;
using UnityEngine;
using haxe.lang;

[Serializable]
public class Battle_Array_Set_Yell_Words : MonoBehaviour
{
	public GameObject InputShowText;
	private TextMesh InputShowTextMesh;
	public iPhoneKeyboard keyboard;
	public void  Start (){
		InputShowTextMesh = (TextMesh)InputShowText.GetComponent("TextMesh");
	}
	
	public void  on_release (){
		NotificationCenter.DefaultCenter().PostNotification(this,"change_yell_words",InputShowTextMesh.text);
	}
	
	public void  Main (){
	}
}
