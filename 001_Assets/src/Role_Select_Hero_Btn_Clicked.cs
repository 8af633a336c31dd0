/*
 * Hero-choice button on the role-creation screen: on release it shows itself, sends HeroSex to the
 * name and create-role components, hides the other hero and plays the matching show animation.
 * Start must run first to fetch those two components.
 */
using System;
using haxe.lang;
using UnityEngine;


[Serializable]
public class Role_Select_Hero_Btn_Clicked : MonoBehaviour
{
	public GameObject AnotherHero;
	public GameObject ParentObj;
	public int HeroSex;
	public GameObject BgObj;
	public GameObject NameRandomBtn;
	public GameObject CreateRoleEnterGameBtn;
	private Create_Role_Btn_Clicked CreateRole;
	private Role_Select_Name_Random role_random_name;
	public Role_Select_Hero_Btn_Clicked() {
	}
	public virtual void Start() {
		// Both components are looked up by type-name string.
		CreateRole = (Create_Role_Btn_Clicked)CreateRoleEnterGameBtn.GetComponent("Create_Role_Btn_Clicked");
		role_random_name = (Role_Select_Name_Random)NameRandomBtn.GetComponent("Role_Select_Name_Random");
	}

	public virtual void on_release() {
		gameObject.renderer.enabled = true;
		role_random_name.set_sex(HeroSex);
		CreateRole.set_sex(HeroSex);
		AnotherHero.animation.Play("Role_Hide");
		// Zero picks the female animation; any other value picks the male one.
		if (HeroSex == 0) ParentObj.animation.Play("Role_Show_Female");
		else ParentObj.animation.Play("Role_Show_Male");
		if ((object)BgObj.animation != null) BgObj.animation.Stop();
		BgObj.animation.Play();
	}

	public virtual void Main() {
	}

}
