/*
 * Handles a click on one numbered choice in the help panel. Awake parks the confirm button at y
 * -20. on_release copies num into the Maze_Click_Event on sure_T, moves select_T next to this
 * object by a fixed offset and raises the confirm button to y 0.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class Maze_Helping_Click_Num : MonoBehaviour
{
	public Transform sure_T;

	public Transform select_T;

	public Transform help_sure_btn_T;

	public int num;

	private Maze_Click_Event sure_T_JS;

	public virtual void Awake()
	{
		sure_T_JS = (Maze_Click_Event)sure_T.GetComponent("Maze_Click_Event");
		Vector3 vector = this.help_sure_btn_T.transform.localPosition;
		int hiddenY = -20;
		vector.y = hiddenY;
		this.help_sure_btn_T.transform.localPosition = vector;
	}

	public virtual void on_release()
	{
		sure_T_JS.num = num;
		select_T.localPosition = this.transform.localPosition - new Vector3(0.583928f, 0.591031f, -0.5f);
		Vector3 vector = this.help_sure_btn_T.transform.localPosition;
		int shownY = 0;
		vector.y = shownY;
		this.help_sure_btn_T.transform.localPosition = vector;
	}

	public virtual void Main()
	{
	}
}
