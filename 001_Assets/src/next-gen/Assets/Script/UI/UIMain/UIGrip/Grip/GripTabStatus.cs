/*
 * Holds a tab's index and selected flag, read by GripSelected on release.
 */
using UnityEngine;
using haxe.lang;
using Boo.Lang;

[System.Serializable]
public class GripTabStatus : MonoBehaviour
{
	public bool IsSelected; // 标签状态
	public int Index; 		// 观察 index
	
	public GripTabStatus()
	{
	}
	
	public virtual void  Main()
	{
	}
}
