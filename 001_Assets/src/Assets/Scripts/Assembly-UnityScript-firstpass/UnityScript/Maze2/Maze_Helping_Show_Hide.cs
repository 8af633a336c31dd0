/*
 * Shows or hides the help window when a MazeHelping notification arrives, chosen by
 * EventThingsName. HelpShow parks select_T and help_sure_btn_T at y -20 so the window opens with
 * neither shown, sets the click layer to 2 and plays Windows_Show. HelpHide and HelpDice both
 * restore layer 1 and play Windows_Hide; other names do nothing.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class Maze_Helping_Show_Hide : MonoBehaviour
{
	public Transform select_T;

	public Transform help_sure_btn_T;

	public virtual void Awake()
	{
		NotificationCenter.DefaultCenter().AddObserver(this, "MazeHelping");
	}

	public virtual void MazeHelping(Notification e)
	{
		switch (RuntimeServices.Coerce(Reflect.field(e.data, "EventThingsName"), typeof(string)))
		{
		case "HelpShow":
		{
			Vector3 localPosition = this.select_T.transform.localPosition;
			int num = -20;
			localPosition.y = num;
			this.select_T.transform.localPosition = localPosition;
			Vector3 localPosition3 = this.help_sure_btn_T.transform.localPosition;
			int num2 = -20;
			localPosition3.y = num2;
			this.help_sure_btn_T.transform.localPosition = localPosition3;
			ClickLayer.NowClickLayer = 2;
			this.animation.Play("Windows_Show");
			break;
		}
		case "HelpHide":
			ClickLayer.NowClickLayer = 1;
			this.animation.Play("Windows_Hide");
			break;
		case "HelpDice":
			ClickLayer.NowClickLayer = 1;
			this.animation.Play("Windows_Hide");
			break;
		}
	}

	public virtual void Main()
	{
	}
}
