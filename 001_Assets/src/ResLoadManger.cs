/*
 * Shows download progress of ResourceBox's current request as percentage text and as a marker
 * moving from its start position by up to Total_X. The object destroys itself one second after
 * progress reaches 1.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using haxe.lang;
using System;
using Boo.Lang.Runtime;

[System.Serializable]
public class ResLoadManage : MonoBehaviour
{
	public GameObject VersionStr;
	
	public Transform txt;
	
	public GameObject ProgressTip;
	
	public GameObject ShineAnimation;
	
	public float Total_X = 5.11f;
	
	private TextMesh ttxt;
	
	public Vector3 OrginPos = Vector3.zero;
	
	private float LoadProgress;
	
	public float Process;
	
	public virtual void  Start()
	{
		ttxt = ((TextMesh) (txt.GetComponent(typeof(TextMesh))));
		OrginPos = ProgressTip.transform.position;
		ShineAnimation.animation.Play();
	}
	
	/// <summary>
	/// The version text is set in Awake, which runs before Start.
	/// </summary>
	public virtual void  Awake()
	{
		((TextMesh) (VersionStr.GetComponent(typeof(TextMesh)) as TextMesh)).text = Bonjour.getGameVersionName();
	}
	
	public virtual void  Update()
	{
		if (!RuntimeServices.EqualityOperator(ResourceBox.@ref().www, null))
		{
			Process = (float) ResourceBox.@ref().www.progress;
			if (Process > LoadProgress)
			{
				LoadProgress = Process;
				// Only increases are shown. For example, progress 0.25 shows "25%" and places the
				// marker at OrginPos.x + 1.2775.
				this.ttxt.text = (Math.Round((double) LoadProgress, 2) * 100).ToString() + "%";
				float progressPosition = this.OrginPos.x + LoadProgress * this.Total_X;
				Vector3 progressface = ProgressTip.transform.position;
				progressface.x = progressPosition;
				ProgressTip.transform.position = progressface;
			}
			// 10 is above any progress value, so neither branch fires again and the destroy
			// coroutine starts only once.
			if (LoadProgress == 1)
			{
				LoadProgress = 10;
				StartCoroutine(DestroyObj());
			}
		}
	}
	
	public virtual IEnumerator  DestroyObj()
	{
		yield return new WaitForSeconds(1);
		UnityEngine.Object.Destroy(this.gameObject);
	}
	
	public virtual void  Main()
	{
	}
}
