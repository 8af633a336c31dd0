using System;
using Boo.Lang.Runtime;
using UnityEngine;

// The servants window: its tabs (GripTabStatus, by index), the names of the identities, and the page of one's own servants.
// It hands its buttons' events (send_Click_Event) to the logic side and shows the role's servants state that comes back
// (HxMainPromptBean on Main_Scence_Init): the tabs of its identity (TabSets: a free role's or king's, a slave's) and the
// list of the tab.
[Serializable]
public class Grip : MonoBehaviour
{
	public GripTabStatus[] Tabs;

	public Transform[] TabSets;

	public Transform MyServantPage;

	private int tabIndex;

	private string identity;

	public virtual void Awake()
	{
		NotificationCenter.DefaultCenter().AddObserver(this, "send_Click_Event");
		NotificationCenter.DefaultCenter().AddObserver(this, "main_scence_on_init_msg_come");
	}

	public virtual void send_Click_Event(Notification e)
	{
		NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", e.data);
	}

	public virtual void main_scence_on_init_msg_come(Notification e)
	{
		if (!RuntimeServices.EqualityOperator(Reflect.field(e.data, "EventFrom"), "HxMainPromptBean")) return;
		string things = (string)Reflect.field(e.data, "EventThingsName");
		if (things == "Hide")
		{
			Destroy(gameObject);
			return;
		}
		object state = Reflect.field(e.data, "EventParam");
		identity = (string)Reflect.field(state, "identity");
		BroadcastMessage("getIdentity", identity);
		set_page_show(TabSets[0], identity != "SLAVE");
		set_page_show(TabSets[1], identity == "SLAVE");
		if (things == "ServantList") NotificationCenter.DefaultCenter().PostNotification(this, "on_GraspingServantInfo", Reflect.field(state, "catchList"));
		else if (things == "HelpList") NotificationCenter.DefaultCenter().PostNotification(this, "on_GripHelpInfo", Reflect.field(state, "helpList"));
		else if (things == "SaveList" || things == "Revolt") NotificationCenter.DefaultCenter().PostNotification(this, "on_GripSaveInfo", Reflect.field(state, "saveList"));
	}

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
