/*
 * Opens the iOS on-screen keyboard on release and polls it in Update until it is done. It then
 * stores the typed text and shows it in either a TextMesh or a TextWarp. When Issecure is set,
 * each character is shown as a bullet. Start chooses the display component from IsTextWap, so that
 * flag must be set before Start runs.
 */
using System;
using UnityEngine;

[Serializable]
public class Common_Input_KeyBoard : MonoBehaviour
{
	public UnityEngine.GameObject InputShowText;
	private UnityEngine.TextMesh InputShowTextMesh;
	public string InputString;
	public bool Issecure;
	public bool IsTextWap;
	private TextWarp TextWarp_p;
	public iPhoneKeyboard keyboard;
	
	public Common_Input_KeyBoard ()
	{
		this.InputString = string.Empty;
	}
	
	public virtual void Start ()
	{
		if (!this.IsTextWap)
		{
			this.InputShowTextMesh = (TextMesh)this.InputShowText.GetComponent("TextMesh");
		}
		else
		{
			this.TextWarp_p = (TextWarp)this.InputShowText.GetComponent("TextWarp");
		} // end if
	}
	
	public virtual void Update ()
	{
		// keyboard is non-null only while a keyboard session is open. Clearing it after done stops
		// the text being applied again on the next frame.
		if (!(this.keyboard == (null)))
		{
			if (this.keyboard.done)
			{
				this.set_string_keyboard(this.keyboard.text);
				this.keyboard = null;
			} // end if
		} // end if
	}
	
	public virtual void on_release ()
	{
		if (!this.Issecure)
		{
			this.keyboard = iPhoneKeyboard.Open(this.InputString, iPhoneKeyboardType.NamePhonePad);
		}
		else
		{
			// The extra arguments turn off autocorrection and multiline and turn on secure entry.
			this.keyboard = iPhoneKeyboard.Open(this.InputString, iPhoneKeyboardType.NamePhonePad, false, false, true);
		} // end if
	}
	
	public virtual void set_string_keyboard (string key_s)
	{
		string TextMeshstring = null;
		this.InputString = key_s;
		if (!this.Issecure)
		{
			TextMeshstring = key_s;
		}
		else
		{
			// Masking goes by length, so "abc" shows as three bullets while InputString keeps the
			// real text.
			int len = key_s.Length;
			TextMeshstring = string.Empty;
			for (int i = 0; (i < len); i = (i + 1))
			{
				TextMeshstring = (TextMeshstring + "●");
			} // end for
		} // end if
		if (!this.IsTextWap)
		{
			this.InputShowTextMesh.text = TextMeshstring;
		}
		else
		{
			this.TextWarp_p.or_text = TextMeshstring;
			// fomat_text runs after or_text is set so the new text is laid out.
			this.TextWarp_p.fomat_text();
		} // end if
	}
	
	public virtual void Main ()
	{
	}
	
}
