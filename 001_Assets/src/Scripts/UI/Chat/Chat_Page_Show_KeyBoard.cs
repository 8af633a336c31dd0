/*
 * Opens the on-screen keyboard prefilled with the current input text. Update polls it each frame;
 * once it is done, Update copies at most 50 characters back into the input and drops the keyboard,
 * so the text is applied once.
 */
using System;
using UnityEngine;
using Boo.Lang;
using UnityEngine.Events;

[Serializable]
public class Chat_Page_Show_KeyBoard : MonoBehaviour
{
	public GameObject InputShowText;
	
	private TextMesh InputShowTextMesh;

	public iPhoneKeyboard keyboard;
	
	public virtual void Start ()
	{
		InputShowTextMesh = (TextMesh)InputShowText.GetComponent<TextMesh>();
	}
	
	public virtual void Update ()
	{
		if (keyboard != null && keyboard.done) {
			// For example, 60 typed characters keep only the first 50.
			if (keyboard.text.Length > 50) {
				InputShowTextMesh.text = keyboard.text.Substring(0, 50);
			} else {
				InputShowTextMesh.text = keyboard.text;
			}
			
			keyboard = null;
		}
	}
	
	public virtual void  on_release ()
	{
		keyboard = iPhoneKeyboard.Open(InputShowTextMesh.text, iPhoneKeyboardType.NamePhonePad);
	}
}
