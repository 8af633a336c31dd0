/*
 * Handles the boss panel's cooling and challenge clicks, chosen by ButtonName, and reports them as
 * main_on_event notifications tagged BossBattle and UIBossBattle.
 */
using System;
using UnityEngine;

[System.Serializable]
public class BossBattle_Button : MonoBehaviour 
{
	public String ButtonName;

	public virtual void on_release()
	{
		// Upload Event
		haxe.lang.DynamicObject data = new haxe.lang.DynamicObject();
		Reflect.setField(data, "EventType", "click");
		Reflect.setField(data, "EventNode", "BossBattle");
		Reflect.setField(data, "EventFrom", "UIBossBattle");
		
		// The grandparent is the panel root that carries BossBattle and the boss models.
		Transform CheckBossBattle = transform.parent.parent;
		//缩进按钮
		if(ButtonName == "Cooling")
		{
			// 是否提示
			BossBattle BossBattle_class = (BossBattle)CheckBossBattle.GetComponent("BossBattle");
			// Without NotTipsAgain, the tip window is moved into view and click layer 2 is set.
			// Otherwise SpeedUp goes out directly, with NotTipsAgain (true on that branch) as its
			// parameter.
			if(BossBattle_class.NotTipsAgain == false)
			{
				ClickLayer.NowClickLayer = 2;
				Vector3 tipWinPos = CheckBossBattle.Find("BossBattle_CoolTipWin").transform.localPosition;
				tipWinPos.x = 2.027572f;
				tipWinPos.y = 1.067934f;
				CheckBossBattle.Find("BossBattle_CoolTipWin").transform.localPosition = tipWinPos;
			}
			else
			{
				Reflect.setField(data, "EventParam", BossBattle_class.NotTipsAgain);
				Reflect.setField(data, "EventThingsName", "SpeedUp");
				NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", data);
			}
		}
		//挑战按钮
		else if(ButtonName == "Challenge")
		{		
			Reflect.setField(data, "EventParam", (String)null);
			Reflect.setField(data, "EventThingsName", "Challenge");
			NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", data);
			// Only these two boss models are moved aside; BoosGuai keeps its position.
			Vector3 jinLianPos = CheckBossBattle.Find("Boss_JinLian_T").transform.localPosition;
			jinLianPos.x = -1000;
			CheckBossBattle.Find("Boss_JinLian_T").transform.localPosition = jinLianPos;
			Vector3 shiWenGongPos = CheckBossBattle.Find("Boss_ShiWenGong_T").transform.localPosition;
			shiWenGongPos.x = -1000;
			CheckBossBattle.Find("Boss_ShiWenGong_T").transform.localPosition = shiWenGongPos;
		}
		
	}
}
