using System;
using haxe.lang;
using UnityEngine;

// A gem of the gem-inlay window: a bag gem on the right (isBag) or a gem set in the equipment in the centre.
// Clicked, dragged into the centre or out of it (MoveLastPressButton), it tells the gem panel which gem; in selling it shows its sell bar
// and, chosen, its tick.
[Serializable]
public class GemButton : MonoBehaviour
{
	public bool isBag = true;

	public bool isShowEmpty;

	public bool isShowSellStatu;

	public Transform selectBar;

	private int gemID;

	private string gemNum;

	private bool isSell;

	public virtual void setGemID(int id)
	{
		gemID = id;
		isShowEmpty = id == -1;
	}

	public virtual void setGemNum(string num)
	{
		gemNum = num;
	}

	public virtual void setIsSell(bool sell)
	{
		isSell = sell;
	}

	public virtual void sendClickEventData(string clickType)
	{
		if (isShowEmpty) return;
		DynamicObject param = new DynamicObject();
		Reflect.setField(param, "Index", gemID);
		Reflect.setField(param, "Property", gemNum);
		DynamicObject data = new DynamicObject();
		Reflect.setField(data, "EventType", "click");
		Reflect.setField(data, "EventNode", "GemPanel");
		Reflect.setField(data, "EventFrom", "UIGemPanel");
		Reflect.setField(data, "EventThingsName", clickType);
		Reflect.setField(data, "EventParam", param);
		NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", data);
	}

	public virtual void ReceiveSendMessage(string s)
	{
		sendClickEventData("WearGem");
	}

	public virtual void TakeOffGem(string s)
	{
		sendClickEventData("TakeOffGem");
	}

	public virtual void showSellGemBar(bool state)
	{
		isShowSellStatu = state;
		if (!isBag) return;
		Transform bar = transform.FindChild("GemInlaid_Sell_Gem_Bar");
		Vector3 p = bar.localPosition;
		p.y = state && isSell && !isShowEmpty ? 0 : -20;
		bar.localPosition = p;
	}

	// In selling, a tap on a bag gem that sells chooses it or lets it go.
	public virtual void on_release()
	{
		if (isShowSellStatu && isBag && isSell) sendClickEventData("SellSelect");
	}

	// The chosen gems (Gems: their ids) show their tick.
	public virtual void SelectSell(DynamicObject data)
	{
		if (!isBag) return;
		Transform ok = transform.FindChild("GemInlaid_Sell_Gem_OK");
		Vector3 p = ok.localPosition;
		p.y = !isShowEmpty && ((Array)Reflect.field(data, "Gems")).cast<object>().indexOf(gemID, default(Null<int>)) >= 0 ? 0 : -20;
		ok.localPosition = p;
	}

	public virtual void SelectBarStatu(bool state)
	{
		if (state || !selectBar) return;
		Vector3 p = selectBar.localPosition;
		p.y = -20;
		selectBar.localPosition = p;
	}
}
