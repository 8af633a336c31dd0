/*
 * Drives a reward wheel panel whose state arrives by notification, as on_HxVipTable_init branches
 * on the EventThingsName field. Init and Refresh write the free count, activity times, reward
 * slots, log and gain tips, while RunResult stores the winning index and name and arms a spin.
 * FixedUpdate then steps a tag around eight EndTag_T stops and a ball around twenty GreenPoint_T
 * stops, first on a fixed schedule and then more slowly until each lands on its target. When the
 * tag lands, animation_over shows a tip, spawns an effect and posts an End event to main_on_event.
 */
using System;
using System.Collections;
using Boo.Lang.Runtime;
using haxe.lang;
using UnityEngine;
using UnityScript.Lang;
//using Array = UnityScript.Lang.Array;

[Serializable]
public class VipTable_Accept : MonoBehaviour
{
	/// <summary>
	/// Tag stops; set_tag_turn only reads indices 0 to 7, so at least eight entries are needed.
	/// </summary>
	public Transform[] EndTag_T;

	/// <summary>
	/// Reward slot sprites, filled in list order by Set_Item_Data; needs at least as many entries
	/// as the Items list.
	/// </summary>
	public Transform[] RewardPic_T;

	/// <summary>
	/// Ball stops; set_ball_turn only reads indices 0 to 19, so at least twenty entries are needed.
	/// </summary>
	public Transform[] GreenPoint_T;

	public Transform FreeTurnTime;

	public Transform Log_T;

	public Transform EndSigleTag_T;

	public Transform StartBtn;

	public Transform GreenBall_T;

	public Transform Slip_T;

	public Transform Vip_T;

	public Transform GainTips_T;

	public Transform StartTime;

	public Transform endTime;

	public Transform Turn_Over_Effect;

	/// <summary>
	/// True during the fixed-schedule spin phase that RunResult starts.
	/// </summary>
	private bool select_start;

	/// <summary>
	/// True while the tag is slowing down toward trunLastNum; cleared once it lands.
	/// </summary>
	private bool isTagTurnLast;

	/// <summary>
	/// True while the ball is slowing down toward its mapped stop; cleared once it lands.
	/// </summary>
	private bool isBallTurnLast;

	private string GetRewardName;

	/// <summary>
	/// Winning tag index from the RunResult "Index" field; get_ball_index turns it into the ball's
	/// stop.
	/// </summary>
	private int trunLastNum;

	/// <summary>
	/// Tick counter shared by the spin phase and the tag landing phase; reset to 0 between them.
	/// </summary>
	private int time_s;

	private VipTable_Click_Event ClickEvent;

	/// <summary>
	/// Total ball steps since the spin began; its remainder by 20 is the current stop.
	/// </summary>
	private int turnBallNum;

	/// <summary>
	/// Total tag steps since the spin began; its remainder by 8 is the current stop.
	/// </summary>
	private int turnTagNum;

	/// <summary>
	/// Tick counter for the ball landing phase only.
	/// </summary>
	private int time_s1;

	public virtual void Awake()
	{
		// Observers are registered by name, and notifications carry a data object read through
		// Reflect.field.
		NotificationCenter.DefaultCenter().AddObserver((object)this, "on_HxVipTable_init");
		NotificationCenter.DefaultCenter().AddObserver((object)this, "VipTable_Start_Turn");
		// The start button's click handler keeps the free count so it can show the decremented
		// value when Turn is pressed.
		ClickEvent = (VipTable_Click_Event)StartBtn.GetComponent("VipTable_Click_Event");
	}

	private void on_HxVipTable_init(Notification e)
	{
		object eventName = Reflect.field(e.data, "EventThingsName");
		// Each branch is chosen by string equality on EventThingsName, and unknown names fall
		// through to the final return.
		if (RuntimeServices.EqualityOperator(eventName, (object)"Show"))
		{
			base.transform.localPosition = new Vector3(0.1488873f, 0.4132862f, 0f);
			return;
		}
		TextMesh textMesh;
		if (RuntimeServices.EqualityOperator(eventName, (object)"Init"))
		{
			// Click layer is 1 while the table is open, 2 with the VIP panel, 3 while spinning and
			// 0 after Hide.
			ClickLayer.NowClickLayer = 1;
			Vector3 tagPosition = EndSigleTag_T.localPosition;
			// Parks the tag and ball at local x 100 until a spin places them on a stop.
			tagPosition.x = 100f;
			EndSigleTag_T.localPosition = tagPosition;
			Vector3 ballPosition = GreenBall_T.localPosition;
			ballPosition.x = 100f;
			GreenBall_T.localPosition = ballPosition;
			object param = Reflect.field(e.data, "EventParam");
			textMesh = (TextMesh)FreeTurnTime.GetComponent(typeof(TextMesh));
			textMesh.text = RuntimeServices.op_Addition("免费次数：", Reflect.field(param, "LeftCount"));
			textMesh = (TextMesh)StartTime.GetComponent(typeof(TextMesh));
			// LeftCount is unboxed as an int, so it must arrive as a number and not as text.
			ClickEvent.set_count(RuntimeServices.UnboxInt32(Reflect.field(param, "LeftCount")));
			textMesh.text = RuntimeServices.op_Addition("活动时间:", Reflect.field(param, "StartTime"));
			textMesh = (TextMesh)endTime.GetComponent(typeof(TextMesh));
			textMesh.text = RuntimeServices.op_Addition("        ", Reflect.field(param, "EndTime"));
			object items = Reflect.field(param, "Items");
			set_reward_list_data(items);
			object logs = Reflect.field(param, "Logs");
			// Non-string values are coerced, so set_color_contents always receives a string.
			if (!(logs is string))
			{
				logs = RuntimeServices.Coerce(logs, typeof(string));
			}
			set_color_contents(Log_T, (string)logs, true);
			object gainTips = Reflect.field(param, "GainTips");
			if (!(gainTips is string))
			{
				gainTips = RuntimeServices.Coerce(gainTips, typeof(string));
			}
			set_color_contents(GainTips_T, (string)gainTips, true);
		}
		else if (RuntimeServices.EqualityOperator(eventName, (object)"RunResult"))
		{
			start_play_animation(Reflect.field(e.data, "EventParam"));
		}
		else if (RuntimeServices.EqualityOperator(eventName, (object)"VIP"))
		{
			ClickLayer.NowClickLayer = 2;
			Vip_T.localPosition = new Vector3(0f, 0f, 8f);
		}
		else if (RuntimeServices.EqualityOperator(eventName, (object)"Hide"))
		{
			base.transform.localPosition = new Vector3(1000f, 1000f, 10000f);
			ClickLayer.NowClickLayer = 0;
			// The panel destroys itself after Hide, so a later Show needs a new instance.
			UnityEngine.Object.Destroy((UnityEngine.Object)base.transform.gameObject);
		}
		else
		{
			if (!RuntimeServices.EqualityOperator(eventName, (object)"Refresh"))
			{
				return;
			}
			// Refresh repeats the Init steps so a reopened table reflects new data.
			ClickLayer.NowClickLayer = 1;
			Vector3 tagPosition = EndSigleTag_T.localPosition;
			tagPosition.x = 100f;
			EndSigleTag_T.localPosition = tagPosition;
			Vector3 ballPosition = GreenBall_T.localPosition;
			ballPosition.x = 100f;
			GreenBall_T.localPosition = ballPosition;
			object param = Reflect.field(e.data, "EventParam");
			textMesh = (TextMesh)FreeTurnTime.GetComponent(typeof(TextMesh));
			textMesh.text = RuntimeServices.op_Addition("免费次数：", Reflect.field(param, "LeftCount"));
			ClickEvent.set_count(RuntimeServices.UnboxInt32(Reflect.field(param, "LeftCount")));
			textMesh = (TextMesh)StartTime.GetComponent(typeof(TextMesh));
			textMesh.text = RuntimeServices.op_Addition("活动时间:", Reflect.field(param, "StartTime"));
			textMesh = (TextMesh)endTime.GetComponent(typeof(TextMesh));
			textMesh.text = RuntimeServices.op_Addition("         ", Reflect.field(param, "EndTime"));
			object items = Reflect.field(param, "Items");
			set_reward_list_data(items);
			object logs = Reflect.field(param, "Logs");
			if (!(logs is string))
			{
				logs = RuntimeServices.Coerce(logs, typeof(string));
			}
			set_color_contents(Log_T, (string)logs, true);
			object gainTips = Reflect.field(param, "GainTips");
			if (!(gainTips is string))
			{
				gainTips = RuntimeServices.Coerce(gainTips, typeof(string));
			}
			set_color_contents(GainTips_T, (string)gainTips, true);
		}
	}

	private void start_play_animation(object endData)
	{
		// Only records the result and resets counters; the motion itself happens in FixedUpdate.
		trunLastNum = RuntimeServices.UnboxInt32(Reflect.field(endData, "Index"));
		object rewardName = Reflect.field(endData, "Name");
		if (!(rewardName is string))
		{
			rewardName = RuntimeServices.Coerce(rewardName, typeof(string));
		}
		GetRewardName = (string)rewardName;
		select_start = true;
		time_s = 0;
		time_s1 = 0;
		turnBallNum = 0;
		turnTagNum = 0;
		ClickLayer.NowClickLayer = 3;
	}

	/// <summary>
	/// Maps tag indices 0 to 7 onto ball stops, so 2 gives 6 and 7 gives 19; any other value gives
	/// 0.
	/// </summary>
	private int get_ball_index(int num)
	{
		int result = default(int);
		switch (num)
		{
		case 0:
			result = 1;
			break;
		case 1:
			result = 3;
			break;
		case 2:
			result = 6;
			break;
		case 3:
			result = 8;
			break;
		case 4:
			result = 11;
			break;
		case 5:
			result = 13;
			break;
		case 6:
			result = 16;
			break;
		case 7:
			result = 19;
			break;
		}
		return result;
	}

	private void set_ball_turn()
	{
		turnBallNum++;
		// This yields turnBallNum mod 20: with 23 steps laps is 1 and index is 3, and with 20
		// steps index is 0.
		int laps = turnBallNum / 20;
		int index = 0;
		if (turnBallNum > 20 * laps)
		{
			index = (laps <= 0) ? turnBallNum : (turnBallNum - 20 * laps);
		}
		setBallFinalPosition(index);
		// Landing is checked only after the landing phase sets isBallTurnLast, so spin-phase
		// passes over the target do not stop it.
		if (isBallTurnLast && index == get_ball_index(trunLastNum))
		{
			setBallFinalPosition(index);
			isBallTurnLast = false;
		}
	}

	private void set_tag_turn()
	{
		turnTagNum++;
		// Same wrap as the ball, but over 8 stops: 54 steps give index 6.
		int laps = turnTagNum / 8;
		int index = 0;
		if (turnTagNum > 8 * laps)
		{
			index = (laps <= 0) ? turnTagNum : (turnTagNum - 8 * laps);
		}
		setTagFinalPosition(index);
		setStartBtnPosition(7 - index);
		// When the tag reaches the winning index it is placed there again and the end sequence
		// starts.
		if (isTagTurnLast && index == trunLastNum)
		{
			setTagFinalPosition(trunLastNum);
			setStartBtnPosition(trunLastNum);
			StartCoroutine_Auto(animation_over());
		}
	}

	private IEnumerator animation_over()
	{
		// Cleared before the first yield, which runs when StartCoroutine is called, so FixedUpdate
		// takes no more tag steps.
		isTagTurnLast = false;
		// Substring(9) drops the first nine characters of the reward name and throws if the name
		// is shorter.
		NotificationCenter.DefaultCenter().PostNotification((object)this, "system_tip_show_text", (object)RuntimeServices.op_Addition("<s:0.052><c:ffff00>恭喜你获得", GetRewardName.Substring(9)));
		yield return new WaitForSeconds(2.5f);
		UnityEngine.Object.Instantiate((UnityEngine.Object)Turn_Over_Effect);
		DynamicObject dynamicObject = new DynamicObject();
		Reflect.setField((object)dynamicObject, "EventNode", (object)"DiamondsTable");
		Reflect.setField((object)dynamicObject, "EventFrom", (object)"UIDiamondsTable");
		Reflect.setField((object)dynamicObject, "EventThingsName", (object)"End");
		// EventParam is sent as the text "null", not a null reference.
		Reflect.setField((object)dynamicObject, "EventParam", (object)"null");
		NotificationCenter.DefaultCenter().PostNotification((object)this, "main_on_event", (object)dynamicObject);
	}

	private void setBallFinalPosition(int num)
	{
		// Moves the ball by world position, so the stops may lie under different parents.
		UnityEngine.Transform point = GreenPoint_T[num] as UnityEngine.Transform;
		GreenBall_T.position = point.position;
	}

	private void setTagFinalPosition(int num)
	{
		// The tag copies both position and rotation from its stop.
		UnityEngine.Transform tag = EndTag_T[num] as UnityEngine.Transform;
		EndSigleTag_T.position = tag.position;
		EndSigleTag_T.rotation = tag.rotation;
	}

	private void setStartBtnPosition(int num)
	{
	}

	private void set_reward_list_data(object e)
	{
		object list = e;
		if (!(list is Array))
		{
			list = RuntimeServices.Coerce(list, typeof(Array));
		}
		// The length is read once, and each element is coerced to DynamicObject and written to
		// slot i.
		double length = HxArray.getLength((Array)list);
		for (int i = 0; i < length; i++)
		{
			object item = HxArray.getChildByIndex((Array)list, i);
			if (!(item is DynamicObject))
			{
				item = RuntimeServices.Coerce(item, typeof(DynamicObject));
			}
			this.Set_Item_Data(i, (DynamicObject)item);
		}
	}

	private void Set_Item_Data(int num, DynamicObject item_data)
	{
		UnityEngine.Transform rewardPic = RewardPic_T[num] as UnityEngine.Transform;
		object map = Reflect.field(item_data, "Map");
		int x = RuntimeServices.UnboxInt32(Reflect.field(map, "X"));
		int y = RuntimeServices.UnboxInt32(Reflect.field(map, "Y"));
		// Map X and Y select a tile in the slot's sprite sheet.
		pic_position_set(rewardPic, x, y);
		VipTable_Click_Event vipTable_Click_Event = (VipTable_Click_Event)rewardPic.GetComponent("VipTable_Click_Event");
		object sampleId = Reflect.field(item_data, "SampleId");
		if (!(sampleId is string))
		{
			sampleId = RuntimeServices.Coerce(sampleId, typeof(string));
		}
		vipTable_Click_Event.set_id((string)sampleId);
		vipTable_Click_Event.set_Index(RuntimeServices.UnboxInt32(Reflect.field(item_data, "Index")));
		// Child names are 1-based: slot 0 looks for "VipTable_Turn_Reward_Text1".
		UnityEngine.Transform text_T = rewardPic.FindChild(RuntimeServices.op_Addition("VipTable_Turn_Reward_Text", (object)(num + 1)));
		object itemName = Reflect.field(item_data, "Name");
		if (!(itemName is string))
		{
			itemName = RuntimeServices.Coerce(itemName, typeof(string));
		}
		set_color_contents(text_T, (string)itemName, false);
	}

	private void set_color_contents(UnityEngine.Transform CorlorText_T, string text_s, bool isSetSlip)
	{
		ColorTextMain colorTextMain = (ColorTextMain)CorlorText_T.GetComponent("ColorTextMain");
		// Empty or null text leaves the previous contents in place, but the scroll reset below
		// still runs.
		if (!string.IsNullOrEmpty(text_s))
		{
			colorTextMain.change_text(text_s);
		}
		if (isSetSlip)
		{
			// Resets the scroll page and sets its end edge to the text's total height so the whole
			// log can scroll.
			Slip slip = (Slip)Slip_T.GetComponent(typeof(Slip));
			slip.reset_page_pos();
			slip.set_end_edge_pos_dis(new Vector3(0f, colorTextMain.FontTotalHeight, 0f));
		}
	}

	private void set_gameobject_text_contents(UnityEngine.Transform text_T, int text_s)
	{
		TextMesh textMesh = null;
		textMesh = (TextMesh)text_T.GetComponent(typeof(TextMesh));
		// A positive count is shown at a fixed y; zero or negative hides the text by moving it to
		// y -1000.
		if (text_s > 0)
		{
			Vector3 shownPosition = text_T.localPosition;
			shownPosition.y = 0.7764203f;
			text_T.localPosition = shownPosition;
			textMesh.text = RuntimeServices.op_Addition((object)text_s, string.Empty);
		}
		else
		{
			Vector3 hiddenPosition = text_T.localPosition;
			hiddenPosition.y = -1000f;
			text_T.localPosition = hiddenPosition;
		}
	}

	private void pic_position_set(UnityEngine.Transform obj, int x, int y)
	{
		The_2D_Tile_Sprite_MeshUV the_2D_Tile_Sprite_MeshUV = (The_2D_Tile_Sprite_MeshUV)obj.GetComponent("The_2D_Tile_Sprite_MeshUV");
		the_2D_Tile_Sprite_MeshUV.SpriteX = x;
		the_2D_Tile_Sprite_MeshUV.SpriteY = y;
		// The UVs are rebuilt after both coordinates are set, so the new tile shows at once.
		the_2D_Tile_Sprite_MeshUV.set_mesh_uv();
	}

	public virtual void FixedUpdate()
	{
		// Nothing animates unless Und3WindowId reports window 77.
		if (Und3WindowId.Get_WIN_id() != 77)
		{
			return;
		}
		if (select_start)
		{
			time_s++;
			// Steps fall on ticks 9, 18 and 27, then on every tick from 30 to 80, for 54 steps in
			// all; this leaves the tag at 6 and the ball at 14.
			if (time_s < 30 && time_s % 9 == 0)
			{
				set_tag_turn();
				set_ball_turn();
			}
			else if (time_s >= 30)
			{
				set_tag_turn();
				set_ball_turn();
			}
			// From tag 6, the eight landing steps at ticks 12 to 96 reach every tag index.
			if (time_s == 80)
			{
				select_start = false;
				isBallTurnLast = true;
				isTagTurnLast = true;
				time_s = 0;
			}
		}
		if (isTagTurnLast)
		{
			time_s++;
			// time_s is incremented again in the same tick it was reset, so landing counting
			// starts at 1.
			if (time_s < 100 && time_s % 12 == 0)
			{
				set_tag_turn();
			}
		}
		if (isBallTurnLast)
		{
			time_s1++;
			// Ball steps fall on ticks 7 to 133, 19 in all; from 14 they reach every mapped stop.
			if (time_s1 < 140 && time_s1 % 7 == 0)
			{
				set_ball_turn();
			}
		}
	}

	public virtual void Main()
	{
	}
}
