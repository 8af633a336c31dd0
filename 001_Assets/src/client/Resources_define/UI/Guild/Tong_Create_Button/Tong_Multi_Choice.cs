/*
 * Records this option as the current choice when it is released, both on screen and on the
 * create-guild OK button.
 */
using System;
using UnityEngine;

[Serializable]
public class Tong_Multi_Choice : MonoBehaviour {
	public Transform m_rightSprite;
	public Transform m_createGuildOK;

	public virtual void Start () {
	}

	public virtual void on_release () {
		// X and Y are copied in two passes, so the marker keeps its own z and lands over this
		// option.
		float posX = transform.position.x;
		Vector3 posTemp = ((Transform)m_rightSprite).transform.position;
			posTemp.x = posX;
		((Transform)m_rightSprite).transform.position = posTemp;
		
		float posY = transform.position.y;
		posTemp = ((Transform)m_rightSprite).transform.position;
			posTemp.y = posY;
		((Transform)m_rightSprite).transform.position = posTemp;
		// The OK button is given this GameObject's name as the chosen box.
		Tong_Create_Guild_OK_Button tcgob = (Tong_Create_Guild_OK_Button)m_createGuildOK.GetComponent("Tong_Create_Guild_OK_Button");
		tcgob.setClickBoxName(gameObject.name);
	}

	public virtual void Main (){}
}
