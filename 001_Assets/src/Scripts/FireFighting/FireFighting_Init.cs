/*
 * Fills the fire fighting window from four notifications. PlayerInit sets the rank line, the force
 * and the cool-down, and RefreshTime replaces the cool-down text. The list of players to challenge
 * and the list of battle reports share one List parent. Each list message clears it and builds one
 * fresh row per entry from a prefab, stacked downward.
 */
using System;
using UnityEngine;
using haxe.lang;

// The fire fighting window's display (FireFighting/HxFireFighting): the role's rank, best rank, merit share, fight
// force and cool-down (PlayerInit, RefreshTime), and the list: the players to challenge (FightInit), each a
// FireFighting_FightItem whose FireFighting_View hands its id to its challenge button, or the battle reports
// (ReportInit), each a FireFighting_ReportItem with its replay button.
[Serializable]
public class FireFighting_Init : MonoBehaviour
{
	/// <summary>
	/// Cloned once per player row; it needs FireFighting_FightItem, FireFighting_View and a child
	/// named Info with a TextMesh.
	/// </summary>
	public Transform FightItem;
	public Transform ReportItem;
	/// <summary>
	/// Parent of all rows; each list message first empties it, so the new list replaces whatever
	/// rows it held.
	/// </summary>
	public Transform List;
	public TextMesh RankText;
	public TextMesh ForceText;
	public TextMesh TimeText;

	public virtual void Awake()
	{
		NotificationCenter.DefaultCenter().AddObserver(this, "on_PlayerInit_info");
		NotificationCenter.DefaultCenter().AddObserver(this, "on_FightInit_info");
		NotificationCenter.DefaultCenter().AddObserver(this, "on_ReportInit_info");
		NotificationCenter.DefaultCenter().AddObserver(this, "on_RefreshTime_info");
	}

	public virtual void on_PlayerInit_info(Notification e)
	{
		object info = Reflect.field(e.data, "EventParam");
		RankText.text = "Rank " + Reflect.field(info, "CurrentRank") + ", best " + Reflect.field(info, "HighestRank") + ", merit x" + Reflect.field(info, "GesteTimes");
		ForceText.text = "Fight force: " + Reflect.field(info, "FightForce");
		TimeText.text = "Cool-down: " + Reflect.field(info, "CoolingTime");
	}

	public virtual void on_RefreshTime_info(Notification e)
	{
		TimeText.text = "Cool-down: " + Reflect.field(e.data, "EventParam");
	}

	public virtual void on_FightInit_info(Notification e)
	{
		// Only a haxe Array is accepted here; any other list type fails this cast.
		Array list = (Array)Reflect.field(e.data, "EventParam");
		ClearList();
		for (int i = 0; i < list.length; i++)
		{
			FireFighting_FightItem item = (FireFighting_FightItem)AddItem(FightItem, "Fight" + i, i).GetComponent(typeof(FireFighting_FightItem));
			// Id is the row index; the player's own id goes in PlayerId.
			item.Id = i;
			item.ShowColor = Std.@string(Reflect.field(list[i], "ShowColor"));
			item.PlayerId = Std.@string(Reflect.field(list[i], "PlayerId"));
			// PlayerName takes the Gang field, and the Info line shows it.
			item.PlayerName = Std.@string(Reflect.field(list[i], "Gang"));
			((TextMesh)item.transform.Find("Info").GetComponent(typeof(TextMesh))).text = Reflect.field(list[i], "Rank") + ". " + item.PlayerName + "  Lv " + Reflect.field(list[i], "Level") +
				"  force " + Reflect.field(list[i], "FightForce") + "  copper " + Reflect.field(list[i], "Copper");
			((FireFighting_View)item.GetComponent(typeof(FireFighting_View))).sendFightPlayerId(item.PlayerId);
		}
	}

	public virtual void on_ReportInit_info(Notification e)
	{
		Array list = (Array)Reflect.field(e.data, "EventParam");
		ClearList();
		for (int i = 0; i < list.length; i++)
		{
			Transform item = AddItem(ReportItem, "Report" + i, i);
			((FireFighting_ReportItem)item.GetComponent(typeof(FireFighting_ReportItem))).FightUrl = Std.@string(Reflect.field(list[i], "Url"));
			((TextMesh)item.Find("Text").GetComponent(typeof(TextMesh))).text = Std.@string(Reflect.field(list[i], "Report"));
		}
	}

	private Transform AddItem(Transform prefab, string name, int row)
	{
		Transform item = (Transform)Instantiate(prefab);
		item.name = name;
		item.parent = List;
		// Rows sit 0.8 units apart going down: row 0 is at y 0, row 2 at y -1.6.
		item.localPosition = new Vector3(0, -0.8f * row, 0);
		return item;
	}

	private void ClearList()
	{
		foreach (Transform item in List)
		{
			// Destroy takes effect at the end of the frame, so the old rows still exist while the
			// new ones are added.
			Destroy(item.gameObject);
		}
	}
}
