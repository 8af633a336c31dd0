/*
 * Shows an info box in two steps. A "show" notification only stores a world position. An "init"
 * notification sets the text, stretches the background by the number of lines and then moves the
 * box to the stored position. If init comes without an earlier show, the box moves to the default
 * (0, 0, 0). Tong_Weiming_Clicked posts the show notification before it sends its click event.
 */
using System;
using UnityEngine;
using haxe.lang;
using Boo.Lang.Runtime;

[Serializable]
public class Tong_Weiming_Addtion_Info_Show : MonoBehaviour
{
	/// <summary>
	/// Captured once in Awake, so each init scales from the original size and the growth does not
	/// build up.
	/// </summary>
	private Vector3 BackObjOrginScale;

	private ColorTextMain InfoTextMesh;

	private Vector3 WeimingShowPos;

	public GameObject InfoText;

	public GameObject BackObj;

	public virtual void Awake()
	{
		this.BackObjOrginScale = this.BackObj.transform.localScale;
		this.InfoTextMesh = (ColorTextMain)this.InfoText.GetComponent("ColorTextMain");
		NotificationCenter.DefaultCenter().AddObserver(this, "tong_weiming_chapter_info_show");
		NotificationCenter.DefaultCenter().AddObserver(this, "tong_weiming_chapter_info_init");
	}
	public virtual void tong_weiming_chapter_info_show(Notification e)
	{
		this.WeimingShowPos = (Vector3)e.data;
	}
	private void tong_weiming_chapter_info_really_show()
	{
		base.transform.position = this.WeimingShowPos;
	}
	public virtual void tong_weiming_chapter_info_init(Notification e)
	{
		Tong_Weiming_Addtion_Info_Show info_show = this;
		object info_data = e.data;
		if (!(info_data is string))
		{
			info_data = RuntimeServices.Coerce(info_data, typeof(string));
		}
		string[] spliter = new string[]
		{
			"<n>"
		};
		string[] str_arr = ((string)info_data).Split(spliter, StringSplitOptions.RemoveEmptyEntries);
		int len = str_arr.Length;
		// Each segment between "<n>" markers adds 0.14 to the y scale, and empty segments are not
		// counted. For example, "a<n>b<n>c" gives 3, so y becomes the original y plus 0.42.
		Vector3 now_background_scale = new Vector3(this.BackObjOrginScale.x, this.BackObjOrginScale.y + 0.14f * float.Parse(len.ToString()), this.BackObjOrginScale.z);
		this.BackObj.transform.localScale = now_background_scale;
		this.InfoTextMesh.change_text((string)info_data);
		info_show.tong_weiming_chapter_info_really_show();
	}
}
