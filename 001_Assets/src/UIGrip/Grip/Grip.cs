using System;
using UnityEngine;

// The servants window: its tabs (GripTabStatus, by index), the names of the identities, and the page of one's own servants.
[Serializable]
public class Grip : MonoBehaviour
{
	public GripTabStatus[] Tabs;

	public Transform MyServantPage;

	private int tabIndex;

	private string identity;

	public virtual string getIdentity(string _identity)
	{
		if (_identity == "KING") return "君主";
		if (_identity == "SLAVE") return "奴隶";
		return _identity;
	}

	public virtual void initTab(int index, string _identity)
	{
		tabIndex = index;
		identity = _identity;
	}

	public virtual void selectedTab(bool isSelected, int index)
	{
		for (int i = 0; i < Tabs.Length; i++) Tabs[i].IsSelected = i == index;
	}

	public virtual void initGripInfo(string tabName)
	{
		BroadcastMessage("destroyCommonList");
		BroadcastMessage("destoryGripSaveList");
		set_page_show(MyServantPage, false);
	}

	public virtual void showMyServant()
	{
		set_page_show(MyServantPage, true);
	}

	private void set_page_show(Transform page, bool show)
	{
		Vector3 p = page.localPosition;
		p.y = show ? 0 : -20;
		page.localPosition = p;
	}
}
