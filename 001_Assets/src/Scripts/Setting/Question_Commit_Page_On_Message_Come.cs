/*
 * Empty component: its constructor, Start and Update have no bodies.
 */
using System;

using UnityEngine;

[Serializable]
public class Question_Commit_Page_On_Message_Come : MonoBehaviour
{
	public Question_Commit_Page_On_Message_Come()
	{
	}
	
	public virtual void Start()
	{
	}
	
	public virtual void Update()
	{
	}
}
