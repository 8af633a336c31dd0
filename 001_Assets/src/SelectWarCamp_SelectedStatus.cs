/*
 * Holds the camp choice shared by the camp buttons. Both flags start false, so Join without a
 * prior choice shows a notice.
 */
using System;
using haxe.lang;
using UnityEngine;


[Serializable]
public class SelectWarCamp_SelectedStatus : MonoBehaviour
{
	public bool IsSelectedHeroic;
	public bool IsSelectedJustice;
	public SelectWarCamp_SelectedStatus() {
	}
	public virtual void Main() {
	}

}
