using System;
using UnityEngine;

// A row of a camp's ranking (WarCamp's sendName): the name of the ranking's row Index of Rank (HeroicRank or
// JusticeRank), whom a tap on the row watches.
[Serializable]
public class WarCamp_Rank_Name : WarCampLink
{
	public string Rank;
	public int Index;

	public virtual void sendName(object info)
	{
		Array ranks = (Array)Reflect.field(info, Rank);
		set_link(Index < HxArray.getLength(ranks) ? (string)Reflect.field(HxArray.getChildByIndex(ranks, Index), "Name") : null);
	}
}
