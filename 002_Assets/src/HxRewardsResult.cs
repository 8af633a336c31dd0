/*
 * Wraps one rewards object and applies it to the role. setRewards stores it, and the getters read
 * single values as ints and the goods, gems and tattoos lists. GetRewardSample bundles them for
 * display. Deal adds copper, gold, geste and exp to HxRoleUser, redraws its info, and posts a
 * notice for each gain and each listed item.
 */
using System;
using haxe.lang;

public class HxRewardsResult : global::haxe.lang.HxObject
{
	public object rewards;
	public HxRewardsResult()
	{
		global::HxRewardsResult.__hx_ctor(this);
	}
	public static void __hx_ctor(global::HxRewardsResult __temp_me)
	{
	}
	public virtual void setRewards(object rewards)
	{
		this.rewards = rewards;
	}
	public virtual int getCopper()
	{
		// The single-value getters pass true as getField's last argument, while the list getters
		// pass false and turn a null into an empty array.
		return global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(this.rewards, "copper", 1227642649, true));
	}
	public virtual int getEndurance()
	{
		return global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(this.rewards, "endurance", 925807559, true));
	}
	public virtual int getExp()
	{
		return global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(this.rewards, "exp", 5049501, true));
	}
	public virtual int getGeste()
	{
		return global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(this.rewards, "geste", 291501382, true));
	}
	public virtual int getGold()
	{
		return global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(this.rewards, "gold", 1147769504, true));
	}
	public virtual int getPhysical()
	{
		return global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(this.rewards, "physical", 1220568599, true));
	}
	public virtual global::Array getGoods()
	{
		global::Array list = ((global::Array) (global::haxe.lang.Runtime.getField(this.rewards, "goods", 402194582, false)) );
		// A missing list comes back as a new empty array, so callers can loop without a null
		// check.
		return (list == null) ? new global::Array<object>(new object[]{}) : list;
	}
	public virtual global::Array getGems()
	{
		global::Array list = ((global::Array) (global::haxe.lang.Runtime.getField(this.rewards, "gems", 1147272452, false)) );
		return (list == null) ? new global::Array<object>(new object[]{}) : list;
	}
	public virtual global::Array getTattoos()
	{
		global::Array list = ((global::Array) (global::haxe.lang.Runtime.getField(this.rewards, "tattoos", 936670534, false)) );
		return (list == null) ? new global::Array<object>(new object[]{}) : list;
	}
	public virtual object GetRewardSample()
	{
		global::Array<object> currency = new global::Array<object>(new object[]{});
		// Currency order is copper, gold, exp, geste; with no rewards set it stays empty.
		if (this.rewards != null)
		{
			currency.push(this.getCopper());
			currency.push(this.getGold());
			currency.push(this.getExp());
			currency.push(this.getGeste());
		}
		return new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{1962328945, 723939446, 792406308, 86351142}), new global::Array<object>(new object[]{currency, this.getGoods(), this.getGems(), this.getTattoos()}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
	}
	public virtual void Deal(global::haxe.lang.Null<int> mark)
	{
		// A null mark applies the rewards and only an explicit 0 skips, so Deal(null) adds but
		// Deal(0) returns at once.
		if (this.rewards == null || (mark.hasValue && mark.@value == 0))
		{
			return;
		}
		// The role gets the money and the exp; the info box and the exp bar show them.
		global::HxRoleUser user = global::HxRoleUser.instance();
		user.copper += this.getCopper();
		user.gold += this.getGold();
		user.geste += this.getGeste();
		// Exp goes through setexp with the new total rather than being added in place.
		user.setexp(user.exp + this.getExp());
		user.InfoOut();
		this.Notice(43, this.getCopper());
		this.Notice(45, this.getGold());
		this.Notice(46, this.getExp());
		this.Notice(44, this.getGeste());
		// Physical and endurance are only announced; nothing is added to the role for them.
		this.Notice(113, this.getPhysical());
		this.Notice(114, this.getEndurance());
		// Goods, then gems, then tattoos each get one notice per item: for example, text 47
		// followed by "Sword x2" for name Sword and count 2.
		global::Array[] lists = new global::Array[]{this.getGoods(), this.getGems(), this.getTattoos()};
		foreach (global::Array list in lists)
		{
			for (int i = 0; i < list.length; i++)
			{
				global::HxMessageManager.Notice(global::HxTEXT.OneString(47) + global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(list[i], "name", 1224700491, true)) + " x" + global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(list[i], "count", 1248019663, true)), null);
			}
		}
	}
	public virtual void Notice(int textId, int amount)
	{
		// Zero or negative amounts post nothing, so a reward of 0 copper gives no notice.
		if (amount > 0)
		{
			global::HxMessageManager.Notice(global::HxTEXT.OneString(textId) + " +" + amount, null);
		}
	}
}
