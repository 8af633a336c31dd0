/*
 * Opens the on-screen keyboard when the input area is released and the Slip allows it. Every frame
 * it mirrors the typed text, cut to MaxTextLength characters, into a TextMesh reflowed by
 * TextWarp. When the keyboard reports done, the shown text is stored in InputString and the
 * keyboard reference is dropped. The Slip scroll limit is then set to the wrapped text height.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class Question_Commit_Page_Show_KeyBoard : MonoBehaviour
{
	
	public GameObject InputShowText;
	
	private TextMesh InputShowTextMesh;
	
	public bool IfClearText;
	
	public int MaxTextLength;
	
	public string InputString;
	
	private Slip BackSlip;
	
	private TextWarp Text_Warp;
	
	public iPhoneKeyboard keyboard;
	
	public Question_Commit_Page_Show_KeyBoard()
	{
		{
			this.MaxTextLength	= 10;
			this.InputString	= string.Empty;
		}
	}
	
	public virtual void Awake()
	{
		BackSlip = (Slip)((Component) gameObject).gameObject.GetComponent("Slip");
		Text_Warp = (TextWarp)(this.InputShowText.GetComponent("TextWarp"));
		InputShowTextMesh = (TextMesh)(this.InputShowText.GetComponent("TextMesh"));
	}
	
	public virtual void Update()
	{
		// A non-null keyboard means an edit is in progress; clearing it on done stops the
		// per-frame mirroring.
		if (!RuntimeServices.EqualityOperator(this.keyboard, null))
		{
			// Example: with the default MaxTextLength of 10, a 14-character entry shows only its
			// first 10 characters, and that cut text is what becomes InputString.
			if (this.keyboard.text.Length > this.MaxTextLength)
			{
				this.InputShowTextMesh.text = this.keyboard.text.Substring(0, this.MaxTextLength);
			}
			else
			{
				this.InputShowTextMesh.text = this.keyboard.text;
			}
			Text_Warp.or_text = InputShowTextMesh.text;
			Text_Warp.fomat_text();
			if (this.keyboard.done)
			{
				InputString = InputShowTextMesh.text;
				keyboard = null;
				BackSlip.set_end_edge_pos_dis(new Vector3(0, Text_Warp.now_height, 0));
			}
		}
	}
	
	public virtual void on_release()
	{
		if (this.BackSlip.is_btn_on_back_can_click())
		{
			if (!IfClearText)
			{
				keyboard = iPhoneKeyboard.Open(this.InputString, iPhoneKeyboardType.NamePhonePad);
			}
			else
			{
				keyboard = iPhoneKeyboard.Open(string.Empty, iPhoneKeyboardType.NamePhonePad);
			}
		}
	}
}
