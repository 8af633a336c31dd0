/*
 * Runs the daily-login gift window's traffic between UI events, the server and the display.
 * event_in takes UI events and either sends a request through HxMessageManager (fetch the gift
 * list, or claim one day) or emits a Hide event. The server replies arrive in D_GetDailLoginGifts
 * and D_ReceiveDailLoginGifts. The first turns each raw reward record into a display entry with
 * getGifts, then emits Init (with the data) and Show events. All outgoing events are dispatched as
 * event_out calls on root, whose only assignments in this class are the dynamic setters, and they
 * are chosen by comparing against the per-instance mode fields set in __hx_ctor.
 */
using System;
using haxe.lang;
using UnityEngine;
 using Object = System.Object;
 using math = System.Math;

/// <summary>
/// Members beyond the overrides at the end are reached either directly or by name through the
/// haxe.lang dynamic dispatch, which matches each name by the numeric hash passed next to it.
/// </summary>
public class HxDailLoginGifts : HxObject
{
	/// <summary>
	/// Skips __hx_ctor, so DailGifts_Init, DailGifts_Show, DailGifts_Hide and RECEIVE all stay 0;
	/// in that state DailLoginGiftsOut treats every mode, including a null one, as Init because
	/// that branch is tested first.
	/// </summary>
	public HxDailLoginGifts(EmptyObject empty)
	{
	}
	public HxDailLoginGifts()
	{
		unchecked
		{
			HxDailLoginGifts.__hx_ctor(this);
		}
	}
	
	/// <summary>
	/// Sets the mode codes Init=1, Show=2, RECEIVE=3, Hide=4. DailLoginGiftsOut and ReceiveGiftsOut
	/// compare against these instance fields rather than literals, so reassigning one through
	/// __hx_setField changes which event a given number produces.
	/// </summary>
	public static void __hx_ctor(global::HxDailLoginGifts __temp_me82)
	{
		unchecked
		{
			__temp_me82.DailGifts_Init = 1;
			__temp_me82.DailGifts_Hide = 4;
			__temp_me82.RECEIVE = 3;
			__temp_me82.DailGifts_Show = 2;
		}
	}
	
	/// <summary>
	/// Lazily creates the shared instance on the first call and stores it in dailGifts; every later
	/// call returns that same object.
	/// </summary>
	public static global::HxDailLoginGifts instance()
	{
		unchecked
		{
			if (( global::HxDailLoginGifts.dailGifts == null ))
			{
				global::HxDailLoginGifts.dailGifts = new global::HxDailLoginGifts();
			}
			
			return global::HxDailLoginGifts.dailGifts;
		}
	}
	
	public static new Object __hx_createEmpty()
	{
		unchecked
		{
			return new global::HxDailLoginGifts(global::haxe.lang.EmptyObject.EMPTY);
		}
	}
	
	/// <summary>
	/// The argument array is ignored; the result is the same as the parameterless constructor, mode
	/// codes included.
	/// </summary>
	public static new Object __hx_create(Array arr)
	{
		unchecked
		{
			return new global::HxDailLoginGifts();
		}
	}
	
	public static Object WinId;
	
	public static global::HxDailLoginGifts dailGifts;
	
	public int DailGifts_Init;
	
	public int DailGifts_Hide;
	
	public int RECEIVE;
	
	public int DailGifts_Show;
	
	public global::HxRewardsResult reward;
	
	/// <summary>
	/// Target of every outgoing event: the Out methods invoke its event_out member dynamically.
	/// </summary>
	public Object root;
	
	static HxDailLoginGifts()
	{
		unchecked
		{
			global::HxDailLoginGifts.WinId = default(Object);
		}
	}
	
	/// <summary>
	/// Converts one reward record into a display entry with two fields: a text string and a
	/// position object. Only type CURRENCY with code 0 or 4, PHYSICAL, and ITEM are handled; any
	/// other type, or a CURRENCY code other than 0 and 4, returns the empty object created first.
	/// Example: type CURRENCY, code 0, amount 50 gives the fixed markup prefix followed by "50",
	/// plus a position whose numeric fields hashed 88 and 89 hold 1135 and 82.
	/// </summary>
	public virtual Object getGifts(Object dlreward)
	{
		unchecked
		{
			Object result = ((Object) (new DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))) );
			// The type is read once into c, but code and amount are read again inside each branch
			// that needs them.
			Object c = global::haxe.lang.Runtime.getField(dlreward, "type", 1292432058, true);
			if (global::haxe.lang.Runtime.eq(c, ((Object) ("CURRENCY") )))
			{
				if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(dlreward, "code", 1103409453, true), ((Object) (0) )))
				{
					string mydata = global::haxe.root.Std.@string(global::haxe.lang.Runtime.concat(((Object) ("<s:0.045><c:ffd700>") ), ((Object) (global::haxe.root.Std.@string(global::haxe.lang.Runtime.getField(dlreward, "amount", 1426264536, true))) )));
					result = ((Object) (new DynamicObject(new Array<int>(new int[]{869834347, 1505567792}), new Array<object>(new object[]{((Object) (mydata) ), ((Object) (new DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{88, 89}), new Array<double>(new double[]{1135, 82}))) )}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))) );
				}
				else
				{
					// Same text as code 0; only the two numbers in the position object differ.
					if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(dlreward, "code", 1103409453, true), ((Object) (4) )))
					{
						string mydata1 = global::haxe.root.Std.@string(global::haxe.lang.Runtime.concat(((Object) ("<s:0.045><c:ffd700>") ), ((Object) (global::haxe.root.Std.@string(global::haxe.lang.Runtime.getField(dlreward, "amount", 1426264536, true))) )));
						result = ((Object) (new DynamicObject(new Array<int>(new int[]{869834347, 1505567792}), new Array<object>(new object[]{((Object) (mydata1) ), ((Object) (new DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{88, 89}), new Array<double>(new double[]{1621, 1}))) )}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))) );
					}
				}
				
			}
			else
			{
				if (global::haxe.lang.Runtime.eq(c, ((Object) ("PHYSICAL") )))
				{
					// PHYSICAL rewards ignore code and use the amount with their own fixed
					// position.
					string mydata2 = global::haxe.root.Std.@string(global::haxe.lang.Runtime.concat(((Object) ("<s:0.045><c:ffd700>") ), ((Object) (global::haxe.root.Std.@string(global::haxe.lang.Runtime.getField(dlreward, "amount", 1426264536, true))) )));
					result = ((Object) (new DynamicObject(new Array<int>(new int[]{869834347, 1505567792}), new Array<object>(new object[]{((Object) (mydata2) ), ((Object) (new DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{88, 89}), new Array<double>(new double[]{1702, 1459}))) )}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))) );
				}
				else
				{
					if (global::haxe.lang.Runtime.eq(c, ((Object) ("ITEM") )))
					{
						// The item code is turned into a string and requested through
						// HxDataManager.loadGoodByIds, wrapped in a one-field object, before
						// Hx_Goods_GoodsParser.GetGoods reads the item under that same string.
						string _g = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(dlreward, "code", 1103409453, true));
						global::HxDataManager.instance().loadGoodByIds(((Object) (new DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))) ), new Array<object>(new object[]{((Object) (new DynamicObject(new Array<int>(new int[]{23515}), new Array<object>(new object[]{((Object) (_g) )}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))) )}));
						Object _g1 = global::Hx_Goods_GoodsParser.GetGoods(_g);
						// The text is a size prefix, then the label colour chosen by the item's
						// quality index, then the item's name; unlike the other branches, the
						// position comes from the item's own getPoint.
						string mydata3 = global::haxe.root.Std.@string(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(((Object) ("<s:0.045>") ), ((Object) (global::HxConstant.getLabelColorbyIndex(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.callField(_g1, "getQuality", 330140361, (Array) (null) ))))) ), ((Object) (global::haxe.root.Std.@string(global::haxe.lang.Runtime.callField(_g1, "getName", 461513217, (Array) (null) ))) )));
						Object point = ((Object) (global::haxe.lang.Runtime.callField(_g1, "getPoint", 644269018, (Array) (null) )) );
						result = ((Object) (new DynamicObject(new Array<int>(new int[]{869834347, 1505567792}), new Array<object>(new object[]{((Object) (mydata3) ), point}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))) );
					}
				}
				
			}
			
			return result;
		}
	}
	
	/// <summary>
	/// Handles the server's reply to a claim. A message without a code field is ignored. Code 0
	/// shows text 958, refreshes the bag from content.vos and processes content.dailyReward.content
	/// through a new HxRewardsResult. Codes -1, -2, -3, -4 and -6 each show one notice, texts 959
	/// to 963 in that order. Any other code, -5 included, does nothing.
	/// </summary>
	public virtual void D_ReceiveDailLoginGifts(Object msg)
	{
		unchecked
		{
			if (global::Reflect.hasField(((Object) (msg) ), ((string) ("code") )))
			{
				if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(msg, "code", 1103409453, true), ((Object) (0) )))
				{
					global::HxMessageManager.Notice(global::HxTEXT.OneString(958), default(Object));
					global::HxBagControl.instance().updateBagList(((Array) (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(msg, "content", 427265337, true), "vos", 5892890, true)) ));
					// This local shadows the reward field, so the field is left unchanged.
					global::HxRewardsResult reward = new global::HxRewardsResult();
					reward.setRewards(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(msg, "content", 427265337, true), "dailyReward", 1085880360, true), "content", 427265337, true));
					reward.Deal(default(global::haxe.lang.Null<int>));
				}
				else
				{
					if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(msg, "code", 1103409453, true), ((Object) (( - 1) ) )))
					{
						global::HxMessageManager.Notice(global::HxTEXT.OneString(959), default(Object));
					}
					else
					{
						if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(msg, "code", 1103409453, true), ((Object) (( - 2) ) )))
						{
							global::HxMessageManager.Notice(global::HxTEXT.OneString(960), default(Object));
						}
						else
						{
							if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(msg, "code", 1103409453, true), ((Object) (( - 3) ) )))
							{
								global::HxMessageManager.Notice(global::HxTEXT.OneString(961), default(Object));
							}
							else
							{
								if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(msg, "code", 1103409453, true), ((Object) (( - 4) ) )))
								{
									global::HxMessageManager.Notice(global::HxTEXT.OneString(962), default(Object));
								}
								else
								{
									if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(msg, "code", 1103409453, true), ((Object) (( - 6) ) )))
									{
										global::HxMessageManager.Notice(global::HxTEXT.OneString(963), default(Object));
									}
									
								}
								
							}
							
						}
						
					}
					
				}
				
			}
			
		}
	}
	
	/// <summary>
	/// Handles the reply to the gift-list request. A message without a code field hides the window;
	/// a code other than 1 does nothing at all; code 1 builds the display data and opens the
	/// window.
	/// </summary>
	public virtual void D_GetDailLoginGifts(Object msg)
	{
		unchecked
		{
			if (global::Reflect.hasField(((Object) (msg) ), ((string) ("code") )))
			{
				if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(msg, "code", 1103409453, true), ((Object) (1) )))
				{
					// The payload gets a DailGifts array, one entry per day, and an ExtraGifts
					// object that stays empty unless the bonus lists below are present.
					Object initaa = ((Object) (new DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))) );
					Array _g = ((Array) (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(msg, "content", 427265337, true), "dailyLogin", 2023651024, true)) );
					global::haxe.lang.Runtime.setField(initaa, "DailGifts", 406729123, ((Object) (new Array<object>(new object[]{})) ));
					global::haxe.lang.Runtime.setField(initaa, "ExtraGifts", 342655475, ((Object) (new DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))) ));
					int _g1 = 0;
					int _g2 = ((int) (global::haxe.lang.Runtime.getField_f(_g, "length", 520590566, true)) );
					// For each day record in content.dailyLogin, elements 0 and 1 go through
					// getGifts and are packed into one entry with two object fields and one
					// numeric field set to 0. A list of 7 days gives 7 entries and 14 getGifts
					// calls.
					while (( _g1 < _g2 ))
					{
						int i = _g1++;
						Array _g3 = new Array<object>(new object[]{});
						int _g4 = 0;
						while (( _g4 < 2 ))
						{
							int j = _g4++;
							global::haxe.lang.Runtime.callField(((Object) (_g3) ), "push", 1247875546, new Array<object>(new object[]{((Object) (this.getGifts(global::haxe.lang.Runtime.callField(((Object) (_g[i]) ), "__get", 1915412854, new Array<object>(new object[]{((Object) (j) )})))) )}));
						}
						
						global::haxe.lang.Runtime.callField(((Object) (global::haxe.lang.Runtime.getField(initaa, "DailGifts", 406729123, true)) ), "push", 1247875546, new Array<object>(new object[]{((Object) (new DynamicObject(new Array<int>(new int[]{335213121, 335213122}), new Array<object>(new object[]{((Object) (_g3[0]) ), ((Object) (_g3[1]) )}), new Array<int>(new int[]{67859999}), new Array<double>(new double[]{0}))) )}));
					}
					
					// When content.extLogin has dlreward08, its first three records become
					// ExtraGifts.ThreeDays, built the same way as a day entry but with three gift
					// fields.
					if (global::Reflect.hasField(((Object) (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(msg, "content", 427265337, true), "extLogin", 2088621320, true)) ), ((string) ("dlreward08") )))
					{
						Array _g5 = new Array<object>(new object[]{});
						int _g6 = 0;
						int _g7 = 3;
						while (( _g6 < _g7 ))
						{
							int k = _g6++;
							global::haxe.lang.Runtime.callField(((Object) (_g5) ), "push", 1247875546, new Array<object>(new object[]{((Object) (this.getGifts(global::haxe.lang.Runtime.callField(((Object) (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(msg, "content", 427265337, true), "extLogin", 2088621320, true), "dlreward08", 895114943, true)) ), "__get", 1915412854, new Array<object>(new object[]{((Object) (k) )})))) )}));
						}
						
						global::haxe.lang.Runtime.setField(global::haxe.lang.Runtime.getField(initaa, "ExtraGifts", 342655475, true), "ThreeDays", 788808181, ((Object) (new DynamicObject(new Array<int>(new int[]{335213121, 335213122, 335213123}), new Array<object>(new object[]{((Object) (_g5[0]) ), ((Object) (_g5[1]) ), ((Object) (_g5[2]) )}), new Array<int>(new int[]{67859999}), new Array<double>(new double[]{0}))) ));
					}
					
					// dlreward09 is handled the same way and is stored as ExtraGifts.SevenDays.
					if (global::Reflect.hasField(((Object) (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(msg, "content", 427265337, true), "extLogin", 2088621320, true)) ), ((string) ("dlreward09") )))
					{
						Array _g8 = new Array<object>(new object[]{});
						int _g9 = 0;
						int _g10 = 3;
						while (( _g9 < _g10 ))
						{
							int i1 = _g9++;
							global::haxe.lang.Runtime.callField(((Object) (_g8) ), "push", 1247875546, new Array<object>(new object[]{((Object) (this.getGifts(global::haxe.lang.Runtime.callField(((Object) (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(msg, "content", 427265337, true), "extLogin", 2088621320, true), "dlreward09", 895114944, true)) ), "__get", 1915412854, new Array<object>(new object[]{((Object) (i1) )})))) )}));
						}
						
						global::haxe.lang.Runtime.setField(global::haxe.lang.Runtime.getField(initaa, "ExtraGifts", 342655475, true), "SevenDays", 91002404, ((Object) (new DynamicObject(new Array<int>(new int[]{335213121, 335213122, 335213123}), new Array<object>(new object[]{((Object) (_g8[0]) ), ((Object) (_g8[1]) ), ((Object) (_g8[2]) )}), new Array<int>(new int[]{67859999}), new Array<double>(new double[]{0}))) ));
					}
					
					// Init is sent first because it is the only event that carries the payload;
					// the guide listener then gets PARAMS_NEXT, and the Show event that follows
					// carries no data.
					this.DailLoginGiftsOut(new global::haxe.lang.Null<int>(this.DailGifts_Init, true), ((Object) (initaa) ));
					global::HxNewGuide.instance().listenerGuide(global::HxGuideCondition.PARAMS_CUSTOM, global::HxGuideCondition.PARAMS_NEXT);
					this.DailLoginGiftsOut(new global::haxe.lang.Null<int>(this.DailGifts_Show, true), default(Object));
				}
				
			}
			else
			{
				// The missing-code case is the only path in this method that hides the window.
				this.DailLoginGiftsOut(new global::haxe.lang.Null<int>(this.DailGifts_Hide, true), default(Object));
			}
			
		}
	}
	
	/// <summary>
	/// Builds the claim request body by string concatenation: a btnId of 3 in the parameter gives
	/// the text { "day":3}. The value is written through Std.string with no quoting.
	/// </summary>
	public virtual void sendCodeReceiveGifts(Object _v)
	{
		unchecked
		{
			global::HxMessage message = new global::HxMessage();
			message.code = global::HxMessageCode.U_RECEIVE_DAILGIFTS;
			message.serverData = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(((Object) ("{ \"day\":") ), ((Object) (global::haxe.root.Std.@string(global::haxe.lang.Runtime.getField(_v, "btnId", 977621335, true)))) ), ((Object) ("}") ));
			global::HxMessageManager.instance().sendMessage(((Object) (message.gcontent()) ), default(global::haxe.lang.Null<bool>));
		}
	}
	
	/// <summary>
	/// Sends the gift-list request with only the message code and no body; the reply is handled by
	/// D_GetDailLoginGifts.
	/// </summary>
	public virtual void sendCodeDailLoginGiftsInit()
	{
		unchecked
		{
			global::HxMessage message = new global::HxMessage();
			message.code = global::HxMessageCode.U_GetDailLoginGifts;
			global::HxMessageManager.instance().sendMessage(((Object) (message.gcontent()) ), default(global::haxe.lang.Null<bool>));
		}
	}
	
	/// <summary>
	/// Acts only when EventNode is "DailLoginGifts" and EventFrom is "UIDailLoginGifts". Show
	/// requests the list, Receive claims with EventParam, and Hide closes the window and reports
	/// PARAMS_BACK to the guide. Any other EventThingsName is ignored.
	/// </summary>
	public virtual void event_in(Object _v)
	{
		unchecked
		{
			if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventNode", 434762524, true), ((Object) ("DailLoginGifts") )) && global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true), ((Object) ("UIDailLoginGifts") )))
			{
				Object enumname = global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true);
				if (global::haxe.lang.Runtime.eq(enumname, ((Object) ("Show") )))
				{
					this.sendCodeDailLoginGiftsInit();
				}
				else
				{
					if (global::haxe.lang.Runtime.eq(enumname, ((Object) ("Receive") )))
					{
						this.sendCodeReceiveGifts(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true));
					}
					else
					{
						if (global::haxe.lang.Runtime.eq(enumname, ((Object) ("Hide") )))
						{
							this.DailLoginGiftsOut(new global::haxe.lang.Null<int>(this.DailGifts_Hide, true), default(Object));
							global::HxNewGuide.instance().listenerGuide(global::HxGuideCondition.PARAMS_CUSTOM, global::HxGuideCondition.PARAMS_BACK);
						}
						
					}
					
				}
				
			}
			
		}
	}
	
	/// <summary>
	/// Emits a Receive event only when the mode equals RECEIVE (3 after __hx_ctor). A null mode
	/// becomes 0, which matches nothing under the codes set there.
	/// </summary>
	public virtual void ReceiveGiftsOut(global::haxe.lang.Null<int> __temp_mark80, Object param)
	{
		unchecked
		{
			int mode = ( __temp_mark80.hasValue ? __temp_mark80.value : 0 );
			int _g = mode;
			if (( _g == this.RECEIVE ))
			{
				// The event uses the same field hashes event_in reads for EventFrom, EventNode,
				// EventParam and EventThingsName, plus one further field holding "click".
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{((Object) (new DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{((Object) ("HxDailLoginGifts") ), ((Object) ("DailLoginGifts") ), ((Object) ("click") ), param, ((Object) ("Receive") )}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))) )}));
			}
			
		}
	}
	
	/// <summary>
	/// Maps a mode to one outgoing event by testing Init, then Show, then Hide. A null mode becomes
	/// 0, and a value matching none of them sends nothing. Only the Init branch forwards param;
	/// Show and Hide always send a null EventParam.
	/// </summary>
	public virtual void DailLoginGiftsOut(global::haxe.lang.Null<int> __temp_mark81, Object param)
	{
		unchecked
		{
			int mode = ( __temp_mark81.hasValue ? __temp_mark81.value : 0 );
			int _g = mode;
			if (( _g == this.DailGifts_Init ))
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{((Object) (new DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{((Object) ("HxDailLoginGifts") ), ((Object) ("DailLoginGifts") ), ((Object) ("click") ), param, ((Object) ("Init") )}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))) )}));
			}
			else
			{
				if (( _g == this.DailGifts_Show ))
				{
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{((Object) (new DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{((Object) ("HxDailLoginGifts") ), ((Object) ("DailLoginGifts") ), ((Object) ("click") ), default(Object), ((Object) ("Show") )}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))) )}));
				}
				else
				{
					if (( _g == this.DailGifts_Hide ))
					{
						global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{((Object) (new DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{((Object) ("HxDailLoginGifts") ), ((Object) ("DailLoginGifts") ), ((Object) ("click") ), default(Object), ((Object) ("Hide") )}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))) )}));
					}
					
				}
				
			}
			
		}
	}
	
	/// <summary>
	/// The body is empty, so calling init directly or by name through __hx_invokeField has no
	/// effect.
	/// </summary>
	public virtual void init()
	{
		unchecked
		{
		}
	}
	
	/// <summary>
	/// Numeric setter for dynamic access. The int fields are truncated by the cast, so 2.9 stores
	/// 2. root stores the boxed double and returns it converted back. reward is not handled here
	/// and falls through to the base class.
	/// </summary>
	public override double __hx_setField_f(string field, int hash, double @value, bool handleProperties)
	{
		unchecked
		{
			switch (hash)
			{
				case 1269755426:
				{
					return global::haxe.lang.Runtime.toDouble(this.root = ((Object) (@value) ));
				}
				
				
				case 1511595129:
				{
					return this.DailGifts_Show = ((int) (value) );
				}
				
				
				case 707540419:
				{
					return this.RECEIVE = ((int) (value) );
				}
				
				
				case 1389657150:
				{
					return this.DailGifts_Hide = ((int) (value) );
				}
				
				
				case 1400996492:
				{
					return this.DailGifts_Init = ((int) (value) );
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
			
		}
	}
	
	/// <summary>
	/// Object setter for dynamic access. reward requires an HxRewardsResult or the cast throws, and
	/// the mode fields accept any value Runtime.toInt can convert.
	/// </summary>
	public override object __hx_setField(string field, int hash, object @value, bool handleProperties)
	{
		unchecked
		{
			switch (hash)
			{
				case 1269755426:
				{
					return this.root = ((Object) (@value) );
				}
				
				
				case 186260335:
				{
					return this.reward = ((global::HxRewardsResult) (@value) );
				}
				
				
				case 1511595129:
				{
					return this.DailGifts_Show = global::haxe.lang.Runtime.toInt(((Object) (@value) ));
				}
				
				
				case 707540419:
				{
					return this.RECEIVE = global::haxe.lang.Runtime.toInt(((Object) (@value) ));
				}
				
				
				case 1389657150:
				{
					return this.DailGifts_Hide = global::haxe.lang.Runtime.toInt(((Object) (@value) ));
				}
				
				
				case 1400996492:
				{
					return this.DailGifts_Init = global::haxe.lang.Runtime.toInt(((Object) (@value) ));
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, @value, handleProperties);
				}
				
			}
			
		}
	}
	
	/// <summary>
	/// Returns field values for the data hashes. For method hashes it returns a Closure bound to
	/// this instance, so a caller can fetch a method by name and call it later. Unknown hashes go
	/// to the base class with the error and check flags.
	/// </summary>
	public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
	{
		unchecked
		{
			switch (hash)
			{
				case 186260335:
				{
					return this.reward;
				}
				
				
				case 1269755426:
				{
					return this.root;
				}
				
				
				case 1169898256:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "init", 1169898256)) );
				}
				
				
				case 1511595129:
				{
					return this.DailGifts_Show;
				}
				
				
				case 707540419:
				{
					return this.RECEIVE;
				}
				
				
				case 1389657150:
				{
					return this.DailGifts_Hide;
				}
				
				
				case 1400996492:
				{
					return this.DailGifts_Init;
				}
				
				
				case 1538105204:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "DailLoginGiftsOut", 1538105204)) );
				}
				
				
				case 1915411118:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "ReceiveGiftsOut", 1915411118)) );
				}
				
				
				case 1088435754:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "event_in", 1088435754)) );
				}
				
				
				case 1320435007:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "sendCodeDailLoginGiftsInit", 1320435007)) );
				}
				
				
				case 2110672853:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "sendCodeReceiveGifts", 2110672853)) );
				}
				
				
				case 1313970741:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "D_GetDailLoginGifts", 1313970741)) );
				}
				
				
				case 1916509890:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "D_ReceiveDailLoginGifts", 1916509890)) );
				}
				
				
				case 1943142925:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "getGifts", 1943142925)) );
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
	}
	
	public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
	{
		unchecked
		{
			switch (hash)
			{
				case 1269755426:
				{
					return global::haxe.lang.Runtime.toDouble(this.root);
				}
				
				
				case 1511595129:
				{
					return ((double) (this.DailGifts_Show) );
				}
				
				
				case 707540419:
				{
					return ((double) (this.RECEIVE) );
				}
				
				
				case 1389657150:
				{
					return ((double) (this.DailGifts_Hide) );
				}
				
				
				case 1400996492:
				{
					return ((double) (this.DailGifts_Init) );
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
	}
	
	/// <summary>
	/// Calls a method by hash with positional arguments. Only getGifts returns its result; the void
	/// methods break out and return null. The Out methods wrap their first argument as a nullable
	/// int, so a null argument there means mode 0.
	/// </summary>
	public override Object __hx_invokeField(string field, int hash, Array dynargs)
	{
		unchecked
		{
			switch (hash)
			{
				case 1943142925:
				{
					return this.getGifts(((Object) (dynargs[0]) ));
				}
				
				
				case 1915411118:
				{
					this.ReceiveGiftsOut(global::haxe.lang.Null<Object>.ofDynamic<int>(((Object) (dynargs[0]) )), ((Object) (dynargs[1]) ));
					break;
				}
				
				
				case 1538105204:
				{
					this.DailLoginGiftsOut(global::haxe.lang.Null<Object>.ofDynamic<int>(((Object) (dynargs[0]) )), ((Object) (dynargs[1]) ));
					break;
				}
				
				
				case 1088435754:
				{
					this.event_in(((Object) (dynargs[0]) ));
					break;
				}
				
				
				case 1320435007:
				{
					this.sendCodeDailLoginGiftsInit();
					break;
				}
				
				
				case 2110672853:
				{
					this.sendCodeReceiveGifts(((Object) (dynargs[0]) ));
					break;
				}
				
				
				case 1313970741:
				{
					this.D_GetDailLoginGifts(((Object) (dynargs[0]) ));
					break;
				}
				
				
				case 1916509890:
				{
					this.D_ReceiveDailLoginGifts(((Object) (dynargs[0]) ));
					break;
				}
				
				
				case 1169898256:
				{
					this.init();
					break;
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			return default(Object);
		}
	}
	
	/// <summary>
	/// Lists the six instance fields before adding the base class's own fields; the statics WinId
	/// and dailGifts are not included.
	/// </summary>
	public override void __hx_getFields(Array<object> baseArr)
	{
		unchecked
		{
			baseArr.push("root");
			baseArr.push("reward");
			baseArr.push("DailGifts_Show");
			baseArr.push("RECEIVE");
			baseArr.push("DailGifts_Hide");
			baseArr.push("DailGifts_Init");
			base.__hx_getFields(baseArr);
		}
	}
}
