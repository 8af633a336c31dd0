/*
 * Holds the activity state and keeps the service packs window, the game menu and the online gift
 * in step with it. Requests go out through HxMessage.send from initActivity, onlineGiftTime and
 * activityFinish. Replies come in through the D-prefixed methods, each of which keeps the reply's
 * content in a field and passes it on to a window or another singleton. Finishing an activity
 * deals its rewards, updates the purse and asks for the list again, and also asks for the online
 * time while the online gift is open.
 */
using System;
using haxe.lang;

public class HxOpenActivityManager : global::haxe.lang.HxObject
{
	public static global::HxOpenActivityManager m_instance;
	public object root;
	public object config;
	public object activities;
	public object onlineGift;
	public object card;
	/// <summary>
	/// The last flag given to setChargeFlash.
	/// </summary>
	public bool chargeFlash;
	public HxOpenActivityManager()
	{
		global::HxOpenActivityManager.__hx_ctor(this);
	}
	public static void __hx_ctor(global::HxOpenActivityManager __temp_me)
	{
	}
	public static global::HxOpenActivityManager instance()
	{
		if (global::HxOpenActivityManager.m_instance == null)
		{
			global::HxOpenActivityManager.m_instance = new global::HxOpenActivityManager();
		}
		return global::HxOpenActivityManager.m_instance;
	}
	public virtual void DataReady(object _v)
	{
		this.config = global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true);
	}
	public virtual void initActivity()
	{
		global::HxMessage.send(global::HxMessageCode.U_ACTIVITY_GETCURRENTS, null);
	}
	public virtual void onlineGiftTime(bool isCheck)
	{
		if (isCheck)
		{
			global::HxMessage.send(global::HxMessageCode.U_ACTIVITY_CHECK_ONLINETIME, null);
		}
		else
		{
			// With isCheck false, no request is sent; the online reward window only gets text 260
			// as its time.
			global::haxe.root.HxMain.Out(this.root, "OnlineReward", "HxOnlineReward", "refreshTime", global::HxTEXT.OneString(260));
		}
	}
	public virtual void activityFinish(string activityId)
	{
		// The id is placed inside quotes in the JSON, so id 12 sends {"id":"12"}.
		global::HxMessage.send(global::HxMessageCode.U_ACTIVITY_FINISH, "{\"id\":\"" + activityId + "\"}");
	}
	public virtual void setChargeFlash(global::haxe.lang.Null<bool> flash, global::haxe.lang.Null<bool> refresh)
	{
		// A missing flash counts as false, and the menu is told either way.
		this.chargeFlash = flash.hasValue && flash.@value;
		global::haxe.root.HxMain.Out(this.root, "GameMenu", "HxGameMenuAccept", "ChargeFlash", this.chargeFlash);
		// Only an explicit true refresh asks for the activities again.
		if (refresh.hasValue && refresh.@value)
		{
			this.initActivity();
		}
	}
	public virtual void DinitActivity(object _v)
	{
		this.activities = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		// The chargeGift part goes to HxChargeGift before the window gets the whole list.
		global::HxChargeGift.instance().setGift(global::haxe.lang.Runtime.getField(this.activities, "chargeGift", 1157894276, true));
		global::haxe.root.HxMain.Out(this.root, "ServicePacks", "HxServicePacks", "Init", this.activities);
	}
	public virtual void DactivityRefresh(object _v)
	{
		// Unlike DinitActivity, this leaves HxChargeGift as it was.
		this.activities = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		global::haxe.root.HxMain.Out(this.root, "ServicePacks", "HxServicePacks", "Init", this.activities);
	}
	public virtual void DactivityFinish(object _v)
	{
		object content = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		// A fresh HxRewardsResult is made per reply; Deal with no mark skips only when
		// rewardsResult is null.
		global::HxRewardsResult rewards = new global::HxRewardsResult();
		rewards.setRewards(global::haxe.lang.Runtime.getField(content, "rewardsResult", 1984689697, true));
		rewards.Deal(default(global::haxe.lang.Null<int>));
		global::HxRoleUser.instance().refreshPurse(global::haxe.lang.Runtime.getField(content, "purse", 1250808991, true));
		// The list is asked for again after the reward, and the online time too while the online
		// gift is open.
		this.initActivity();
		if (global::haxe.root.HxOnlineGift.instance().isOpen)
		{
			this.onlineGiftTime(true);
		}
	}
	public virtual void DonlineGiftRefresh(object _v)
	{
		this.onlineGift = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		// Releases the online gift loading state before the gift is drawn.
		global::HxLoading.Release(global::HxLoading.OnlineGift, default(global::haxe.lang.Null<bool>));
		global::haxe.root.HxOnlineGift gift = global::haxe.root.HxOnlineGift.instance();
		// Draws part 1 with the reply and part 2 with null, then hands the reply's time to
		// checkTime.
		gift.onlineGiftOut(1, this.onlineGift);
		gift.onlineGiftOut(2, null);
		gift.checkTime(global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(this.onlineGift, "time", 1291635725, true)));
		// If checkTime leaves refreshTime at zero or less, the reward window shows text 260
		// instead of a count.
		if (gift.refreshTime <= 0)
		{
			this.onlineGiftTime(false);
		}
	}
	public virtual void DgetNewCard(object _v)
	{
		this.card = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		global::haxe.root.HxMain.Out(this.root, "ServicePacks", "HxServicePacks", "Card", this.card);
	}
}
