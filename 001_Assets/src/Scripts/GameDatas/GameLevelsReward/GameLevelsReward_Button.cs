/*
 * Handles release on a reward row's buttons: it reads the row index from the parent GateRewardItem
 * and posts a click event to "main_on_event" whose EventThingsName follows ButtonName.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;
using haxe.lang;

[Serializable]
public class GameLevelsReward_Button : MonoBehaviour
{
	public string ButtonName;
	public Transform GatherHero_HeroExplain;

	private int Index = 0;
	
	public virtual void on_release ()
	{
		DynamicObject reward_EquipmentData = null;

		GateRewardItem gateRewardItem=(GateRewardItem)(this.gameObject.transform.parent.GetComponent("GateRewardItem"));
		Index = gateRewardItem.Index;

		DynamicObject data = new DynamicObject ();
		Reflect.setField (data, "EventType", "click");
		Reflect.setField (data, "EventNode", "GameLevels");
		Reflect.setField (data, "EventFrom", "UIGameLevelsReward");
		// EventParam carries the row index, so the receiver knows which reward was chosen.
		Reflect.setField (data, "EventParam", Index);

		// Names other than Equip, Hero and Receive post nothing.
		if (ButtonName == "Equip") {
			Reflect.setField (data, "EventThingsName", "Equip");
			NotificationCenter.DefaultCenter ().PostNotification (this, "main_on_event", data);

		} else if (ButtonName == "Hero") {
			Reflect.setField (data, "EventThingsName", "Hero");
			// Spawns the explanation prefab without a parent before posting.
			Instantiate (GatherHero_HeroExplain);
			NotificationCenter.DefaultCenter ().PostNotification (this, "main_on_event", data);

		} else if (ButtonName == "Receive") {		
			ClickLayer.NowClickLayer = -1;
			// Two levels up is the GameLevelsReward that parented the row; the fields written here
			// are read when the later ReciveReward event is handled.
			GameLevelsReward tmp = (GameLevelsReward)this.transform.parent.parent.GetComponent("GameLevelsReward");												
			tmp.Index =Index;
			tmp.headBoo=gateRewardItem.isHead;
			
			Transform sprite = this.gameObject.transform.parent;					
			The_2D_Tile_Sprite_MeshUV HeroHeadUV = (The_2D_Tile_Sprite_MeshUV)(sprite.FindChild("Reward_HeroHead").GetComponent("The_2D_Tile_Sprite_MeshUV"));
			Reflect.setField (tmp.EffectPos, "SpriteX", HeroHeadUV.SpriteX);
			Reflect.setField (tmp.EffectPos, "SpriteY", HeroHeadUV.SpriteY);
			
			Reflect.setField (data, "EventThingsName", "Receive");		
			NotificationCenter.DefaultCenter ().PostNotification (this, "main_on_event", data);
			
		}
	}	
	
	public virtual void Main ()
	{
	}
}
