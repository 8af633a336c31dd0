/*
 * Lets the player edit a label with the on-screen keyboard. on_release opens it with the label's
 * current text, and Update polls it each frame until done. It then copies at most the first 10
 * characters back and clears the reference so the copy happens once.
 */
using System;
using UnityEngine;
using haxe.lang;

[Serializable]
public class Battle_Array_Show_KeyBoard : MonoBehaviour
{
	public GameObject InputShowText;
	private TextMesh InputShowTextMesh;
	public iPhoneKeyboard keyboard;
	public void  Start (){
		InputShowTextMesh = (TextMesh)InputShowText.GetComponent("TextMesh");
	}
	
	
	public void  Update (){
		if (keyboard != null)
		{
			if (keyboard.done){
				if (keyboard.text.Length > 10)
					InputShowTextMesh.text = keyboard.text.Substring(0,10);
				else
					InputShowTextMesh.text = keyboard.text;
				keyboard = null;
			}
		}
	}
	
	public void  on_release (){
		keyboard = iPhoneKeyboard.Open(InputShowTextMesh.text, iPhoneKeyboardType.NamePhonePad);
	}
	
	public void  Main (){
	}
}
