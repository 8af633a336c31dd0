/*
 * Turns a click into a notification. on_release fills a reused event object with a fixed type,
 * node and source plus this button's EventThingsName, adjusts the name, parameter or panel
 * position per action, and posts it. Most actions post main_on_event, while ExplainShow and
 * ExplainHide post ghost_tips instead. Cannel, and an Enter blocked by the Slip check, post
 * nothing.
 */
using System;
using UnityEngine;
using haxe.lang;
using haxe.root;

[Serializable]
public class Ghostdom_Click_Event : MonoBehaviour
{
	/// <summary>
	/// Created once in Awake and refilled on each release.
	/// </summary>
	private haxe.lang.DynamicObject ev;
	public string EventThingsName;
	public Transform DragBackObj;
	/// <summary>
	/// Page direction sent by TurnPage: 0 after Awake, 1 after set_index_up and -1 after
	/// set_index_down.
	/// </summary>
	private int index;
	private string passId;
	private Slip BackSlip;
	
	public virtual void Awake()
	{
		ev = new haxe.lang.DynamicObject();
		index = 0;
	}
	
	public virtual void set_index_up()
	{
		index = 1;
	}
	
	public virtual void set_index_down()
	{
		index = -1;
	}
	
	public virtual int get_index()
	{
		return index;
	}
	
	public virtual void set_passId(string id)
	{
		passId = id;
	}
	
	public virtual string get_passId()
	{
		return passId;
	}
	
	public virtual void on_release()
	{
		Reflect.setField(ev, "EventType", "click");
		Reflect.setField(ev, "EventNode", "Ghostlands");
		Reflect.setField(ev, "EventFrom", "UIGhostlands");
		Reflect.setField(ev, "EventThingsName", EventThingsName);
		// Cleared on every release, so a parameter from an earlier click is not sent again.
		Reflect.setField(ev, "EventParam", null);
		string text = EventThingsName;
		switch ( text )
		{
			case "ExplainShow":
			{
				((NotificationCenter) NotificationCenter.DefaultCenter() ).PostNotification( ((global::System.Object) this ), "ghost_tips", ((global::System.Object) ev ));
				return;
			}
			case "ExplainHide":
			{
				((NotificationCenter) NotificationCenter.DefaultCenter() ).PostNotification( ((global::System.Object) this ), "ghost_tips", ((global::System.Object) ev ));
				return;
			}
			case "RewardListHide":
			{
				// Moves the parent panel to (-100, -100, -100) and sets the click layer to 1; the
				// event is still posted afterwards.
				this.transform.parent.localPosition = new UnityEngine.Vector3(-100f, -100f, -100f);
				ClickLayer.NowClickLayer = 1;
				break;
			}
			case "GhostdomRankHide":
			{
				this.transform.parent.localPosition = new UnityEngine.Vector3(-100f, -100f, -100f);
				ClickLayer.NowClickLayer = 1;
				break;
			}
			case "TurnPage":
			{
				Reflect.setField(ev, "EventParam", index);
				break;
			}
			case "Enter":
			{
				// Without DragBackObj the event is posted with a null parameter. With it, the Slip
				// check decides whether anything is posted.
				if ( DragBackObj != null )
				{
					BackSlip = (Slip) DragBackObj.gameObject.GetComponent("Slip");
					if ( BackSlip.is_btn_on_back_can_click() )
					{
						Reflect.setField(ev, "EventParam", passId);
					}
					else
					{
						return;
					}
				}
				break;
			}
			case "LayerRewardTips":
			{
				// Reads the Ghostdom_init on the grandparent. An isGetlayerReward of 1 renames the
				// posted event, and the rename lasts for this post only, since the name is reset
				// at the start of every release.
				Ghostdom_init ghostdom_init = (Ghostdom_init) this.transform.parent.parent.gameObject.GetComponent("Ghostdom_init");
				if ( ghostdom_init.isGetlayerReward == 1 )
				{
					Reflect.setField(ev, "EventThingsName", "ReceiveLayerReward");
				}
				break;
			}
			case "ReceiveStarReward":
			{
				Reflect.setField(ev, "EventParam", passId);
				break;
			}
			case "LayerRewardTipsHide":
			{
				this.transform.parent.localPosition = new UnityEngine.Vector3(100f, -1000f, 0f);
				ClickLayer.NowClickLayer = 1;
				break;
			}
			default:
			{
				if ( text == "Hide" )
				{
					break;
				}
				// Cannel moves the parent away like the hide actions but returns before posting.
				if ( text == "Cannel" )
				{
					this.transform.parent.localPosition = new UnityEngine.Vector3(-100f, -100f, -100f);
					ClickLayer.NowClickLayer = 1;
					return;
				}
				if ( text == "BuyCount" )
				{
					this.transform.parent.localPosition = new UnityEngine.Vector3(-100f, -100f, -100f);
					ClickLayer.NowClickLayer = 1;
				}
				break;
			}
		}
		((NotificationCenter) NotificationCenter.DefaultCenter() ).PostNotification( ((global::System.Object) this ), "main_on_event", ((global::System.Object) ev ));
	}
	
	public virtual void Main()
	{
	}
} // class Ghostdom_Click_Event
