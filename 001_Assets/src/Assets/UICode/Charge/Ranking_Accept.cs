using System;
using Boo.Lang.Runtime;
using UnityEngine;

// The ranking window's display: a rank list's rows (rank, name, level, guild, value and the player's id; the row's
// button on the name) into the window's rows, the rest emptied; Hide closes the window.
[Serializable]
public class Ranking_Accept : MonoBehaviour
{
	public Ranking_cut_set Rows;

	private static string[] colors = new string[] { "Yellow", "White", "White", "White", "White" };

	public virtual void Awake()
	{
		ClickLayer.NowClickLayer = 1;
		NotificationCenter.DefaultCenter().AddObserver(this, "on_HxRankingAccept");
	}

	public virtual void on_HxRankingAccept(Notification e)
	{
		if (RuntimeServices.EqualityOperator(Reflect.field(e.data, "EventThingsName"), "Hide"))
		{
			ClickLayer.NowClickLayer = 0;
			UnityEngine.Object.Destroy(gameObject);
			return;
		}
		object list = Reflect.field(e.data, "EventParam");
		int n = HxArray.getLength(list);
		for (int i = 0; i < 100; i++)
		{
			object[] row = new object[6];
			for (int j = 0; j < 6 && i < n; j++) row[j] = HxArray.getChildByIndex(HxArray.getChildByIndex(list, i), j);
			Rows.HxRankingAccept_Num_Color(i, row, colors, 2, i < n);
		}
	}
}
