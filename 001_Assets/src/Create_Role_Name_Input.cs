/*
 * Lets the player type a role name with the on-screen keyboard. on_release opens the keyboard, and
 * Update polls it each frame until it reports done. Update then copies the result into InputString
 * and into the shown TextMesh, trimmed to MaxLen characters.
 */
using System;
using haxe.lang;
using UnityEngine;


[Serializable]
public class Create_Role_Name_Input : MonoBehaviour
{
	public GameObject InputShowText;
	private TextMesh InputShowTextMesh;
	public bool IfClearText;
	public int MaxLen;
	public string InputString;
	public iPhoneKeyboard keyboard;
	public Create_Role_Name_Input() {
		MaxLen = 10;
		InputString = "";
	}
	public virtual void Start() {
		InputShowTextMesh = (TextMesh)InputShowText.GetComponent("TextMesh");
	}

	public virtual void Update() {
		if (!Boo.Lang.Runtime.RuntimeServices.EqualityOperator(keyboard, null)) {
			if (keyboard.done) {
				InputString = keyboard.text;
				// InputString keeps the full text and only the display is cut; for example, a
				// 12-character entry with MaxLen 10 shows its first 10 characters.
				if (keyboard.text.Length > MaxLen) InputShowTextMesh.text = keyboard.text.Substring(0, MaxLen);
				else InputShowTextMesh.text = keyboard.text;
				// Dropping the reference stops Update from handling the same result again.
				keyboard = (iPhoneKeyboard)null;
			}
		}
	}

	public virtual void on_release() {
		// When IfClearText is false, the keyboard opens prefilled with the last full entry.
		if (!IfClearText) keyboard = iPhoneKeyboard.Open(InputString, iPhoneKeyboardType.NamePhonePad);
		else keyboard = iPhoneKeyboard.Open("", iPhoneKeyboardType.NamePhonePad);
	}

	public virtual void Main() {
	}

}
