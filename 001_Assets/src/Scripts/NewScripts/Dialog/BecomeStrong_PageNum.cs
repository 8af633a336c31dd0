/*
 * Holds the current page and page count shared by BecomeStrong_Init and BecomeStrong_Page_Change.
 */
using UnityEngine;


[System.Serializable]
public class BecomeStrong_PageNum : MonoBehaviour{
	public int CurrentPage;
	public int TotalPage;	
}
