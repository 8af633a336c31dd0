using System;
using haxe.lang;

public class HxBagControl : global::haxe.lang.HxObject
{
	public static global::HxBagControl m_instance;
	public global::HxBag bag;
	public object AttrArr = new global::haxe.lang.DynamicObject();
	public bool isInBag;
	public bool sellStatus;
	public global::Array<object> goods = new global::Array<object>(new object[]{});
	public global::Array<object> sellList = new global::Array<object>(new object[]{});
	public object equip;
	public object heroId;
	public object config;
	public HxBagControl()
	{
		global::HxBagControl.__hx_ctor(this);
	}
	public static void __hx_ctor(global::HxBagControl __temp_me)
	{
	}
	public static global::HxBagControl instance()
	{
		if (global::HxBagControl.m_instance == null)
		{
			global::HxBagControl.m_instance = new global::HxBagControl();
		}
		return global::HxBagControl.m_instance;
	}
	public virtual void DataReady(object _v)
	{
		this.config = _v;
	}
	public virtual void updateBag()
	{
		global::HxMessage.send(global::HxMessageCode.U_REFRESH_BAG_REQUEST, null);
	}
	public virtual void updateBagEquip()
	{
		global::HxMessage.send(global::HxMessageCode.U_GET_HERO_EQU, "{\"heroId\":\"" + global::Std.@string(this.heroId) + "\"}");
	}
	public virtual void updateBagList(global::Array list)
	{
		int i = 0;
		while (list != null && i < list.length)
		{
			object item = list[i++];
			int index = this.indexOf(global::haxe.lang.Runtime.getField(item, "id", 23515, true));
			if (index >= 0)
			{
				this.goods.splice(index, 1);
			}
			if (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(item, "amount", 1426264536, true)) > 0)
			{
				this.goods.push(item);
			}
		}
		if (this.isInBag)
		{
			this.bag.bagInitOut(new global::haxe.lang.Null<int>(7, true), this.goods);
		}
	}
	public virtual int indexOf(object id)
	{
		for (int i = 0; i < this.goods.length; i++)
		{
			if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(this.goods[i], "id", 23515, true), id))
			{
				return i;
			}
		}
		return -1;
	}
	public virtual object getGoodByProtoId(string protoId)
	{
		int amount = 0;
		for (int i = 0; i < this.goods.length; i++)
		{
			if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(this.goods[i], "sampleId", 1287814821, true), protoId))
			{
				amount += global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(this.goods[i], "amount", 1426264536, true));
			}
		}
		object good = global::Hx_Goods_GoodsParser.GetGoods(protoId);
		global::haxe.lang.Runtime.setField(good, "amount", 1426264536, amount);
		return good;
	}
	public virtual object getBagsSample(string type, global::haxe.lang.Null<bool> all)
	{
		global::Array<object> list = new global::Array<object>(new object[]{});
		for (int i = 0; i < this.goods.length; i++)
		{
			if (type == "All" || global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(this.goods[i], "type", 1292432058, true), type))
			{
				list.push(this.goods[i]);
			}
		}
		return list;
	}
	public virtual object getCombineUseSample(object param)
	{
		int index = this.indexOf(global::haxe.lang.Runtime.getField(param, "Id", 16379, true));
		return (index < 0) ? null : this.goods[index];
	}
	public virtual bool IsEquipSuitCombine(object param)
	{
		global::Array choice = global::HxEquipSuitManager.instance().getEquipChoice(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(param, "SampleId", 645151429, true)));
		return choice.length > 0;
	}
	public virtual void DO_OpenBag(object param)
	{
		this.isInBag = true;
		global::HxBag.instance().init();
		global::HxCreate.Create(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3955238}), new global::Array<object>(new object[]{this}), new global::Array<int>(new int[]{1570215671}), new global::Array<double>(new double[]{global::HxWinIds.WIN_Bag})), default(global::haxe.lang.Null<bool>));
	}
	public virtual void UICreated(object Mark)
	{
		this.bag.bagOut(new global::haxe.lang.Null<int>(3, true), null);
		this.bag.bagInitOut(new global::haxe.lang.Null<int>(7, true), this.goods);
		this.updateBagEquip();
	}
	public virtual void ClickHero(object param)
	{
		this.heroId = global::haxe.lang.Runtime.getField(param, "Id", 16379, true);
		this.updateBagEquip();
	}
	public virtual void SetSellStatus(bool status)
	{
		this.sellStatus = status;
		this.sellList = new global::Array<object>(new object[]{});
		this.bag.bagInitOut(new global::haxe.lang.Null<int>(9, true), status);
	}
	public virtual void DoCenter_Click(object param)
	{
		if (this.sellStatus)
		{
			int index = this.sellList.indexOf(global::haxe.lang.Runtime.getField(param, "Id", 16379, true), default(global::haxe.lang.Null<int>));
			if (index >= 0)
			{
				this.sellList.splice(index, 1);
			}
			else
			{
				this.sellList.push(global::haxe.lang.Runtime.getField(param, "Id", 16379, true));
			}
			this.bag.BagSellOut(new global::haxe.lang.Null<int>(1, true), this.sellList);
		}
		else
		{
			this.bag.bagInitOut(new global::haxe.lang.Null<int>(5, true), param);
		}
	}
	public virtual void DoRight_click(object param)
	{
		this.bag.bagInitOut(new global::haxe.lang.Null<int>(5, true), param);
	}
	public virtual void DoCenterDrag(object param)
	{
		global::HxMessage.send(global::HxMessageCode.U_WEAR_EQUIP, "{\"heroId\":\"" + global::Std.@string(this.heroId) + "\",\"itemId\":\"" + global::Std.@string(global::haxe.lang.Runtime.getField(param, "Id", 16379, true)) + "\"}");
	}
	public virtual void DoRightDrag(object param)
	{
		global::HxMessage.send(global::HxMessageCode.U_UN_WEAR_EQU, "{\"heroId\":\"" + global::Std.@string(this.heroId) + "\",\"itemId\":\"" + global::Std.@string(global::haxe.lang.Runtime.getField(param, "Id", 16379, true)) + "\"}");
	}
	public virtual void Use(object param)
	{
		global::HxMessage.send(global::HxMessageCode.U_USE_GOODS, "{\"itemId\":\"" + global::Std.@string(global::haxe.lang.Runtime.getField(param, "Id", 16379, true)) + "\"}");
	}
	public virtual void sendCodeSell()
	{
		string ids = "";
		for (int i = 0; i < this.sellList.length; i++)
		{
			ids = ids + ((i > 0) ? "," : "") + "\"" + global::Std.@string(this.sellList[i]) + "\"";
		}
		global::HxMessage.send(global::HxMessageCode.U_SELL_GOOD, "{\"items\":[" + ids + "]}");
	}
	public virtual void sendCodeCombine(object param)
	{
		global::HxMessage.send(global::HxMessageCode.U_COMBINE_GOODS, "{\"sampleId\":\"" + global::Std.@string(global::haxe.lang.Runtime.getField(param, "SampleId", 645151429, true)) + "\"}");
	}
	public virtual void D_get_all_goods(object _v)
	{
		this.goods = new global::Array<object>(new object[]{});
		this.updateBagList(((global::Array) (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "items", 1108126720, true)) ));
	}
	public virtual void DrefreshBag(object _v)
	{
		this.updateBagList(((global::Array) (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "items", 1108126720, true)) ));
	}
	public virtual void D_CodeSell(object _v)
	{
		this.updateBagList(((global::Array) (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "items", 1108126720, true)) ));
	}
	public virtual void D_CodeCombine(object _v)
	{
		this.updateBagList(((global::Array) (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "items", 1108126720, true)) ));
	}
	public virtual void D_UseGood(object _v)
	{
		this.updateBagList(((global::Array) (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "items", 1108126720, true)) ));
	}
	public virtual void D_UseDrug(object _v)
	{
		this.updateBagList(((global::Array) (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "items", 1108126720, true)) ));
	}
	public virtual void D_GET_HERO_EQU(object _v)
	{
		this.equip = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		if (this.isInBag)
		{
			this.bag.bagInitOut(new global::haxe.lang.Null<int>(6, true), this.equip);
		}
	}
	public virtual void D_WEAR_EQUIP(object _v)
	{
		this.updateBagList(((global::Array) (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "items", 1108126720, true)) ));
		this.D_GET_HERO_EQU(_v);
	}
	public virtual void D_UN_WEAR_EQU(object _v)
	{
		this.updateBagList(((global::Array) (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "items", 1108126720, true)) ));
		this.D_GET_HERO_EQU(_v);
	}
}
