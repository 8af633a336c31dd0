/*
 * Opens and closes the boss window on On_HxBossMazeShowClose notifications, chosen by
 * EventThingsName. Show raises the click layer to 2, shows the tip text, hides the cool-up button,
 * blanks the time text and plays Windows_Show. Hide returns to layer 1 and plays Windows_Hide.
 * Both helpers look up direct children of this transform by name.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class Maze_Hit_Boss_Show_Hide : MonoBehaviour
{
	public virtual void Awake()
	{
		NotificationCenter.DefaultCenter().AddObserver(this, "On_HxBossMazeShowClose");
	}

	public virtual void On_HxBossMazeShowClose(Notification e)
	{
		switch (RuntimeServices.Coerce(Reflect.field(e.data, "EventThingsName"), typeof(string)))
		{
		case "Show":
			ClickLayer.NowClickLayer = 2;
			set_gameobject_show_hide("Maze_Hit_Boss_tip_text", true, 2.75083756f);
			set_gameobject_show_hide("Maze_Hit_Boss_Cool_Up_Btn", false, 0.0);
			set_gameobject_text_contents("Maze_Hit_Boss_time_text", " ");
			this.animation.Play("Windows_Show");
			break;
		case "Hide":
			ClickLayer.NowClickLayer = 1;
			this.animation.Play("Windows_Hide");
			break;
		}
	}

	/// <summary>
	/// A shown child gets y set to _Y and a hidden one gets y -20, while x and z keep their values;
	/// Find returns null for a missing name, so a wrong name throws here.
	/// </summary>
	public virtual void set_gameobject_show_hide(string name_s, bool flag_s, double _Y)
	{
		Transform gameobj_p = this.transform.Find(name_s);
		if (flag_s)
		{
			double num = _Y;
			Vector3 localPosition = gameobj_p.transform.localPosition;
			localPosition.y = (float)num;
			gameobj_p.transform.localPosition = localPosition;
		}
		else
		{
			int num = -20;
			Vector3 localPosition2 = gameobj_p.transform.localPosition;
			localPosition2.y = num;
			gameobj_p.transform.localPosition = localPosition2;
		}
	}

	public virtual void set_gameobject_text_contents(string name_s, string text_s)
	{
		TextMesh textMesh = null;
		textMesh = (TextMesh)this.transform.Find(name_s).GetComponent(typeof(TextMesh));
		textMesh.text = text_s;
	}

	public virtual void Main()
	{
	}
}
