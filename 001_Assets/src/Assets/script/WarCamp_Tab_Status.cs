using System;
using UnityEngine;

// A tab button of the war-camp window: a release selects it and unselects the other tabs beside it; WarCamp fills only the selected tab's text.
[Serializable]
public class WarCamp_Tab_Status : MonoBehaviour
{
	public bool IsSelected;

	public virtual void on_release()
	{
		foreach (Transform t in transform.parent)
		{
			WarCamp_Tab_Status tab = (WarCamp_Tab_Status)t.GetComponent(typeof(WarCamp_Tab_Status));
			if (tab != null) tab.IsSelected = tab == this;
		}
	}
}
