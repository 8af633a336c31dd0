/*
 * Drives the maze board view from On_MazeInit notifications: EventThingsName picks a case that
 * either updates the board (map pieces, player cell, dice face, progress bars, counters, ranking)
 * or relays a tip request as a new notification. Only Init assigns currentPlayer, so it must
 * arrive before PlayStart or ResetStute. PlayStart stores the roll and sets move_start, after
 * which FixedUpdate starts set_move_turn every 50 ticks to move the player one cell at a time, and
 * the last step posts PlayEnd. CurrentPoint, MoveNum, turnNum and time_s carry the state between
 * those steps.
 */
using System;
using System.Collections;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class Maze_Init : MonoBehaviour
{
	/// <summary>
	/// Board cells by position; set_move_turn wraps any index past 29 back by 30, so the board is
	/// treated as cells 0 to 29.
	/// </summary>
	public Transform[] mapArr_T;

	/// <summary>
	/// Two player markers; Init uses index 1 when sex equals 1, otherwise index 0.
	/// </summary>
	public Transform[] player_T;

	/// <summary>
	/// Rocks, fight tags and enemies are pools that refreshMap fills in order for map codes 3, 0
	/// and 2; each pool needs as many entries as its code appears in the map.
	/// </summary>
	public Transform[] rockArr_T;

	public Transform[] fightTagArr_T;

	public Transform[] enemyArr_T;

	public Transform boss_T;

	/// <summary>
	/// Six dice faces; PlayStart shows index MoveNum - 1, so a roll must be 1 to 6.
	/// </summary>
	public Transform[] shaizi_T;

	/// <summary>
	/// The three ranking column arrays are indexed by an entry's order minus one.
	/// </summary>
	public Transform[] rankNum_T;

	public Transform[] rankPlayer_T;

	public Transform[] rankOrder_T;

	/// <summary>
	/// A value of 1 makes refreshRewardStatu show the reward marker and a full progress bar.
	/// </summary>
	public int isGetReward;

	public Transform turn_now;

	private Transform currentPlayer;

	private int RoundInit;

	/// <summary>
	/// Cells to move for the current roll, taken from the PlayStart payload.
	/// </summary>
	private int MoveNum;

	/// <summary>
	/// Player cell at the start of a roll; set_move_turn adds turnNum to it but never writes the
	/// result back.
	/// </summary>
	private int CurrentPoint;

	/// <summary>
	/// FixedUpdate tick count while a roll is moving; reset to 0 when the last step finishes.
	/// </summary>
	private int time_s;

	private bool move_start;

	/// <summary>
	/// Dice face index; starting at 1 means Init shows face 1 until the first roll.
	/// </summary>
	private int shaiziNum;

	private int roundNum;

	public Transform boss_cool_time_T;

	public Transform boss_blood_T;

	public Transform boss_blood_text_T;

	public Transform oneKeyTip_t;

	/// <summary>
	/// Steps already taken in the current roll.
	/// </summary>
	private int turnNum;

	public virtual void Awake()
	{
		NotificationCenter.DefaultCenter().AddObserver(this, "On_MazeInit");
		move_start = false;
		isGetReward = 0;
		time_s = 0;
		turnNum = 0;
		shaiziNum = 1;
	}

	/// <summary>
	/// obj is pre-filled with the click, Maze and UIMaze fields, so the relay cases below only add
	/// a name and a parameter.
	/// </summary>
	public virtual void On_MazeInit(Notification e)
	{
		Maze_Init maze_Init = this;
		object obj = new haxe.lang.DynamicObject();
		Reflect.setField(obj, "EventType", "click");
		Reflect.setField(obj, "EventNode", "Maze");
		Reflect.setField(obj, "EventFrom", "UIMaze");
		object obj2 = Reflect.field(e.data, "EventParam");
		switch ((string)Reflect.field(e.data, "EventThingsName"))
		{
		case "Init":
		{
			object obj3 = Reflect.field(obj2, "mapData");
			refreshMap(obj3);
			// Progress is drawn from the new current point here; refreshRewardStatu further down
			// may redraw it as full.
			CurrentPoint = RuntimeServices.UnboxInt32(Reflect.field(obj2, "current"));
			maze_Init.refreshProgress(CurrentPoint);
			maze_Init.shaizi_int(shaiziNum);
			if (RuntimeServices.EqualityOperator(Reflect.field(obj2, "sex"), 1))
			{
				maze_Init.set_object_show_hide("Maze_Game_nanzhujue_box", true, 0);
				maze_Init.set_object_show_hide("Maze_Game_nvzhujue_box", false, 0);
				currentPlayer = player_T[1];
			}
			else
			{
				maze_Init.set_object_show_hide("Maze_Game_nvzhujue_box", true, 0);
				maze_Init.set_object_show_hide("Maze_Game_nanzhujue_box", false, 0);
				currentPlayer = player_T[0];
			}
			// Needs currentPlayer, so it must follow the branch that assigns it.
			maze_Init.playerPosition(CurrentPoint);
			// roundNum must be stored before refreshRewardStatu, because that method writes the
			// round label.
			roundNum = RuntimeServices.UnboxInt32(Reflect.field(obj2, "round"));
			isGetReward = RuntimeServices.UnboxInt32(Reflect.field(obj2, "isGetReward"));
			maze_Init.refreshRewardStatu(isGetReward);
			maze_Init.set_gameobject_text_contents("Maze_Game_Today_Timer_Number_Text", RuntimeServices.op_Addition(Reflect.field(obj2, "actionCount"), string.Empty));
			maze_Init.set_gameobject_text_contents("Maze_Game_Keys_Number_Text", RuntimeServices.op_Addition(Reflect.field(obj2, "itemCount"), string.Empty));
			break;
		}
		case "PlayStart":
		{
			MoveNum = RuntimeServices.UnboxInt32(Reflect.field(obj2, "move"));
			CurrentPoint = RuntimeServices.UnboxInt32(Reflect.field(obj2, "current"));
			maze_Init.playerPosition(CurrentPoint);
			// A roll of 4 selects shaizi_T[3]; its animation plays and turn_now rises to y 2.44053
			// until set_move_turn parks it at y -100.
			shaiziNum = MoveNum - 1;
			maze_Init.shaizi_int(shaiziNum);
			Animation animation = (Animation)shaizi_T[shaiziNum].GetComponent(typeof(Animation));
			animation.Play("Take 001");
			// Arms FixedUpdate to start stepping.
			move_start = true;
			Vector3 localPosition = this.turn_now.localPosition;
			localPosition.y = 2.44053f;
			this.turn_now.localPosition = localPosition;
			break;
		}
		case "coolTime":
			maze_Init.cleanCoolDownTime(RuntimeServices.op_Addition(obj2, string.Empty));
			break;
		// Zeros the countdown, hides the cool-up button and relays the parameter as a ClearCD tip.
		case "ClearCD":
			maze_Init.set_gameobject_text_contents("Maze_Game_DownTime_Cool_Text", "00:00:00");
			maze_Init.set_object_show_hide("Maze_Game_Cool_Up_Btn", false, 0);
			Reflect.setField(obj, "EventThingsName", "ClearCD");
			Reflect.setField(obj, "EventParam", obj2);
			NotificationCenter.DefaultCenter().PostNotification(this, "on_HxMazeTipShowClose", obj);
			break;
		case "CountOver":
			maze_Init.set_gameobject_text_contents("Maze_Game_DownTime_Cool_Text", "00:00:00");
			maze_Init.set_object_show_hide("Maze_Game_Cool_Up_Btn", false, 0);
			break;
		case "bossCoolTime":
		{
			TextMesh textMesh = null;
			textMesh = (TextMesh)boss_cool_time_T.GetComponent(typeof(TextMesh));
			textMesh.text = RuntimeServices.op_Addition(obj2, string.Empty);
			break;
		}
		case "HitBoss":
		{
			object obj4 = Reflect.field(e.data, "EventParam");
			double num2 = RuntimeServices.UnboxDouble(Reflect.field(obj4, "bossHp"));
			double num3 = RuntimeServices.UnboxDouble(Reflect.field(obj4, "bossMaxHp"));
			// A boss hp of 0 is shown as full, e.g. 0 of 500 shows 500/500 with a full bar.
			if (num2 == 0.0)
			{
				num2 = num3;
			}
			TextMesh textMesh3 = null;
			textMesh3 = (TextMesh)boss_blood_text_T.GetComponent(typeof(TextMesh));
			textMesh3.text = RuntimeServices.op_Addition(RuntimeServices.op_Addition((object)num2, "/"), (object)num3);
			// Horizontal boss bar: full width 287 and full x scale 2.733941.
			maze_Init.set_progess(num2, num3, 2.733941f, 287f, boss_blood_T, true);
			break;
		}
		case "RewardRefresh":
		{
			isGetReward = RuntimeServices.UnboxInt32(Reflect.field(obj2, "isGetReward"));
			// CurrentPoint is updated first so that an unclaimed reward redraws progress at the
			// new cell.
			CurrentPoint = RuntimeServices.UnboxInt32(Reflect.field(obj2, "current"));
			maze_Init.refreshRewardStatu(isGetReward);
			break;
		}
		case "RefreshCount":
			maze_Init.set_gameobject_text_contents("Maze_Game_Today_Timer_Number_Text", RuntimeServices.op_Addition(Reflect.field(obj2, "actionCount"), string.Empty));
			maze_Init.set_gameobject_text_contents("Maze_Game_Keys_Number_Text", RuntimeServices.op_Addition(Reflect.field(obj2, "itemCount"), string.Empty));
			break;
		case "RefreshMap":
		{
			// Places the pieces for the new map and redraws the round label and reward state; the
			// player marker is not moved here.
			refreshMap(Reflect.field(obj2, "mapData"));
			roundNum = RuntimeServices.UnboxInt32(Reflect.field(obj2, "round"));
			isGetReward = RuntimeServices.UnboxInt32(Reflect.field(obj2, "isGetReward"));
			maze_Init.refreshRewardStatu(RuntimeServices.UnboxInt32(Reflect.field(obj2, "isGetReward")));
			break;
		}
		case "ResetStute":
			// Puts the player back on cell 0.
			maze_Init.playerPosition(0);
			break;
		case "Ranking":
		{
			object value = obj2;
			if (!(obj2 is Array))
			{
				value = RuntimeServices.Coerce(value, typeof(Array));
			}
			double num4 = HxArray.getLength((Array)value);
			// Each entry's order picks its row (order 1 writes row 0), while the rank text is the
			// entry's list position plus one; order must lie between 1 and the row count.
			for (int i = 0; i < num4; i++)
			{
				object value2 = obj2;
				if (!(obj2 is Array))
				{
					value2 = RuntimeServices.Coerce(value2, typeof(Array));
				}
				object child = HxArray.getChildByIndex((Array)value2, i);
				int num5 = RuntimeServices.UnboxInt32(Reflect.field(child, "order"));
				TextMesh textMesh4 = (TextMesh)rankNum_T[num5 - 1].GetComponent(typeof(TextMesh));
				TextMesh textMesh5 = (TextMesh)rankPlayer_T[num5 - 1].GetComponent(typeof(TextMesh));
				TextMesh textMesh6 = (TextMesh)rankOrder_T[num5 - 1].GetComponent(typeof(TextMesh));
				textMesh4.text = RuntimeServices.op_Addition((object)(i + 1), string.Empty);
				textMesh5.text = RuntimeServices.op_Addition(Reflect.field(child, "nickname"), string.Empty);
				textMesh6.text = RuntimeServices.op_Addition(Reflect.field(child, "mapId"), string.Empty);
			}
			// After all rows are written, tells MazeRanking to show the ranking.
			Reflect.setField(obj, "EventThingsName", "RankShow");
			Reflect.setField(obj, "EventParam", null);
			NotificationCenter.DefaultCenter().PostNotification(this, "MazeRanking", obj);
			break;
		}
		case "ClearBossCDTips":
		{
			// The tip cases relay the parameter to on_HxMazeTipShowClose under a tip name; this
			// one also changes EventFrom to UIBossMaze.
			Reflect.setField(obj, "EventFrom", "UIBossMaze");
			Reflect.setField(obj, "EventThingsName", "ClearBossCDTips");
			Reflect.setField(obj, "EventParam", obj2);
			NotificationCenter.DefaultCenter().PostNotification(this, "on_HxMazeTipShowClose", obj);
			break;
		}
		case "ClearCDTips":
		{
			Reflect.setField(obj, "EventThingsName", "clearCDTips");
			Reflect.setField(obj, "EventParam", obj2);
			NotificationCenter.DefaultCenter().PostNotification(this, "on_HxMazeTipShowClose", obj);
			break;
		}
		case "BuyActionCountTips":
		{
			Reflect.setField(obj, "EventThingsName", "BuyActionCountTips");
			Reflect.setField(obj, "EventParam", obj2);
			NotificationCenter.DefaultCenter().PostNotification(this, "on_HxMazeTipShowClose", obj);
			break;
		}
		case "BuyItemCountTips":
		{
			Reflect.setField(obj, "EventThingsName", "BuyItemCountTips");
			Reflect.setField(obj, "EventParam", obj2);
			NotificationCenter.DefaultCenter().PostNotification(this, "on_HxMazeTipShowClose", obj);
			break;
		}
		case "BuyActionCountTipsHide":
		case "BuyItemCountTipsHide":
		{
			// Both hide cases send TipsHide with no parameter.
			Reflect.setField(obj, "EventThingsName", "TipsHide");
			NotificationCenter.DefaultCenter().PostNotification(this, "on_HxMazeTipShowClose", obj);
			break;
		}
		case "GoldClearanceTips":
		{
			// Writes the payload text into the one-key tip, sets the click layer to 2 and moves
			// the tip to the local origin.
			ColorTextMain colorTextMain = (ColorTextMain)oneKeyTip_t.Find("Maze_OneKey_Tip_ColorFont").GetComponent("ColorTextMain");
			string text = RuntimeServices.op_Addition(obj2, string.Empty);
			colorTextMain.change_text(text);
			ClickLayer.NowClickLayer = 2;
			oneKeyTip_t.localPosition = new Vector3(0f, 0f, 0f);
			break;
		}
		}
	}

	/// <summary>
	/// Walks the map codes and places the next free piece of the matching kind on that cell, at a
	/// fixed offset: 0 a fight tag, 3 a rock, 2 an enemy, 1 the one boss. Each counter advances
	/// only for its own code, so codes [3,0,3] put rock 0 on cell 0, tag 0 on cell 1 and rock 1 on
	/// cell 2. Other codes place nothing, and pool entries past a counter keep their old positions.
	/// </summary>
	public virtual void refreshMap(object mapArr)
	{
		object value = mapArr;
		if (!(mapArr is Array))
		{
			value = RuntimeServices.Coerce(value, typeof(Array));
		}
		double length = HxArray.getLength((Array)value);
		int num = default(int);
		int num2 = default(int);
		int num3 = default(int);
		int num4 = default(int);
		for (int i = 0; i < length; i++)
		{
			object value2 = mapArr;
			if (!(mapArr is Array))
			{
				value2 = RuntimeServices.Coerce(value2, typeof(Array));
			}
			object childByIndex = HxArray.getChildByIndex((Array)value2, i);
			int num5 = RuntimeServices.UnboxInt32(childByIndex);
			if (num5 == 0)
			{
				float x = this.mapArr_T[i].transform.localPosition.x + 0.13216f;
				Vector3 localPosition = this.fightTagArr_T[num2].transform.localPosition;
				localPosition.x = x;
				this.fightTagArr_T[num2].transform.localPosition = localPosition;
				float y2 = this.mapArr_T[i].transform.localPosition.y;
				Vector3 localPosition2 = this.fightTagArr_T[num2].transform.localPosition;
				localPosition2.y = y2;
				this.fightTagArr_T[num2].transform.localPosition = localPosition2;
				num2++;
			}
			else if (num5 == 3)
			{
				float x3 = this.mapArr_T[i].transform.localPosition.x + 0.12816f;
				Vector3 localPosition3 = this.rockArr_T[num].transform.localPosition;
				localPosition3.x = x3;
				this.rockArr_T[num].transform.localPosition = localPosition3;
				float num7 = this.mapArr_T[i].transform.localPosition.y + 0.015f;
				Vector3 localPosition4 = this.rockArr_T[num].transform.localPosition;
				localPosition4.y = num7;
				this.rockArr_T[num].transform.localPosition = localPosition4;
				num++;
			}
			else if (num5 == 2)
			{
				float x5 = this.mapArr_T[i].transform.localPosition.x + 0.25787f;
				Vector3 localPosition5 = this.enemyArr_T[num3].transform.localPosition;
				localPosition5.x = x5;
				this.enemyArr_T[num3].transform.localPosition = localPosition5;
				float y5 = this.mapArr_T[i].transform.localPosition.y + 0.214273f;
				Vector3 localPosition6 = this.enemyArr_T[num3].transform.localPosition;
				localPosition6.y = y5;
				this.enemyArr_T[num3].transform.localPosition = localPosition6;
				num3++;
			}
			else if (num5 == 1)
			{
				float x7 = this.mapArr_T[i].transform.localPosition.x + 0.25787f;
				Vector3 localPosition7 = this.boss_T.transform.localPosition;
				localPosition7.x = x7;
				this.boss_T.transform.localPosition = localPosition7;
				float y7 = this.mapArr_T[i].transform.localPosition.y + 0.214273f;
				Vector3 localPosition8 = this.boss_T.transform.localPosition;
				localPosition8.y = y7;
				this.boss_T.transform.localPosition = localPosition8;
				num4++;
			}
		}
	}

	/// <summary>
	/// A value of 1 shows the marker and draws the bar at 29, which is the full total; any other
	/// value hides the marker and draws from CurrentPoint. In both cases the round label is
	/// rewritten from roundNum.
	/// </summary>
	private void refreshRewardStatu(int statuNum)
	{
		Maze_Init maze_Init = this;
		if (statuNum == 1)
		{
			maze_Init.set_object_show_hide("Maze_Game_baoxiang_get_statu", true, 0);
			maze_Init.refreshProgress(29f);
		}
		else
		{
			maze_Init.set_object_show_hide("Maze_Game_baoxiang_get_statu", false, 0);
			maze_Init.refreshProgress(CurrentPoint);
		}
		maze_Init.set_gameobject_text_contents("Maze_Game_Keys_Text", RuntimeServices.op_Addition(RuntimeServices.op_Addition("第  ", (object)roundNum), "  阵"));
	}

	/// <summary>
	/// Places the marker at the cell's world position plus the same offset that set_move_turn uses.
	/// </summary>
	private void playerPosition(int CurrentPointNum)
	{
		Transform transform = mapArr_T[CurrentPointNum] as Transform;
		Vector3 vector = transform.position + new Vector3(0.214273f, 0.15787f, 0f);
		currentPlayer.position = vector;
	}

	/// <summary>
	/// Always loops over six faces, so shaizi_T needs at least six entries; a num outside 0 to 5
	/// hides every face.
	/// </summary>
	private void shaizi_int(int num)
	{
		for (int i = 0; i < 6; i++)
		{
			if (i == num)
			{
				Vector3 localPosition = this.shaizi_T[i].transform.localPosition;
				float num2 = 0;
				localPosition.y = num2;
				this.shaizi_T[i].transform.localPosition = localPosition;
			}
			else
			{
				Vector3 localPosition4 = this.shaizi_T[i].transform.localPosition;
				int num3 = -20;
				localPosition4.y = num3;
				this.shaizi_T[i].transform.localPosition = localPosition4;
			}
		}
	}

	/// <summary>
	/// Each call moves one step to CurrentPoint + turnNum, wrapped past 29. For example,
	/// CurrentPoint 28 with MoveNum 3 visits cells 29, 0 and 1, and landing on 0 posts RefreshMap.
	/// On the last step the counters reset and move_start clears at once, which stops FixedUpdate.
	/// After 0.6 s the method posts PlayEnd, draws progress at CurrentPoint + MoveNum (31 here,
	/// clamped to 29) and parks turn_now at y -100.
	/// </summary>
	public virtual IEnumerator set_move_turn()
	{
		turnNum++;
		if (turnNum <= MoveNum)
		{
			int num = CurrentPoint + turnNum;
			if (num > 29)
			{
				num -= 30;
			}
			if (num == 0)
			{
				object obj = new haxe.lang.DynamicObject();
				Reflect.setField(obj, "EventType", "click");
				Reflect.setField(obj, "EventNode", "Maze");
				Reflect.setField(obj, "EventFrom", "UIMaze");
				Reflect.setField(obj, "EventThingsName", "RefreshMap");
				Reflect.setField(obj, "EventParam", null);
				NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", obj);
			}
			Transform transform = mapArr_T[num] as Transform;
			Vector3 vector = transform.position + new Vector3(0.214273f, 0.15787f, 0f);
			currentPlayer.position = vector;
			if (turnNum == MoveNum)
			{
				turnNum = 0;
				time_s = 0;
				move_start = false;
				yield return new WaitForSeconds(0.6f);
				object obj2 = new haxe.lang.DynamicObject();
				Reflect.setField(obj2, "EventType", "click");
				Reflect.setField(obj2, "EventNode", "Maze");
				Reflect.setField(obj2, "EventFrom", "UIMaze");
				Reflect.setField(obj2, "EventThingsName", "PlayEnd");
				Reflect.setField(obj2, "EventParam", null);
				NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", obj2);
				refreshProgress(CurrentPoint + MoveNum);
				int num4 = -100;
				Vector3 vector3 = turn_now.localPosition;
				vector3.y = num4;
				turn_now.localPosition = vector3;
			}
		}
	}

	/// <summary>
	/// Shows the bar at y 1.183886 and sizes it against a total of 29: a value of 15 gives a ratio
	/// of about 0.517, a width of about 163.9 of 317 and an x scale of about 1.281 of 2.476563.
	/// </summary>
	private void refreshProgress(double current)
	{
		Maze_Init maze_Init = this;
		Transform transform2 = this.transform.Find("Maze_Game_jiduqingkuang");
		maze_Init.set_object_show_hide("Maze_Game_jiduqingkuang", true, 1.183886f);
		maze_Init.set_progess(current, 29.0, 2.476563f, 317.0, transform2, true);
	}

	private void cleanCoolDownTime(string txt)
	{
		Maze_Init maze_Init = this;
		// Shows the cool-up button at y 4.3728 and writes txt as the countdown text.
		maze_Init.set_object_show_hide("Maze_Game_Cool_Up_Btn", true, 4.3728013f);
		maze_Init.set_gameobject_text_contents("Maze_Game_DownTime_Cool_Text", txt);
	}

	/// <summary>
	/// Clamps cur_num to total_num, which must be nonzero. It sets the sprite width (height when
	/// isX is false) to progessWidth times the ratio, calls set_mesh_uv after that size change, and
	/// then sets the matching local scale axis to totalNums times the ratio.
	/// </summary>
	private void set_progess(double cur_num, double total_num, double totalNums, double progessWidth, Transform ProgressObj, bool isX)
	{
		if (!(cur_num < total_num))
		{
			cur_num = total_num;
		}
		double num = cur_num / total_num;
		The_2D_Tile_Sprite_MeshUV the_2D_Tile_Sprite_MeshUV = (The_2D_Tile_Sprite_MeshUV)ProgressObj.GetComponent("The_2D_Tile_Sprite_MeshUV");
		if (isX)
		{
			the_2D_Tile_Sprite_MeshUV.SpriteWidth = (float)(progessWidth * num);
		}
		else
		{
			the_2D_Tile_Sprite_MeshUV.SpriteHeight = (float)(progessWidth * num);
		}
		the_2D_Tile_Sprite_MeshUV.set_mesh_uv();
		Vector3 localScale = ProgressObj.transform.localScale;
		if (isX)
		{
			localScale.x = (float)(totalNums * num);
		}
		else
		{
			localScale.y = (float)(totalNums * num);
		}
		ProgressObj.transform.localScale = localScale;
	}

	/// <summary>
	/// Looks up a direct child by name; Find returns null for a missing name, so a wrong name
	/// throws here.
	/// </summary>
	private void set_gameobject_text_contents(string name_s, string text_s)
	{
		TextMesh textMesh = null;
		textMesh = (TextMesh)this.transform.Find(name_s).GetComponent(typeof(TextMesh));
		textMesh.text = text_s;
	}

	/// <summary>
	/// A shown object gets y set to intPosition and a hidden one gets y -20; x and z are left as
	/// they are.
	/// </summary>
	private void set_object_show_hide(string name_s, bool flag_s, float intPosition)
	{
		Transform transform = this.transform.Find(name_s);
		if (flag_s)
		{
			float num = intPosition;
			Vector3 localPosition = transform.transform.localPosition;
			localPosition.y = num;
			transform.transform.localPosition = localPosition;
		}
		else
		{
			int num3 = -20;
			Vector3 localPosition2 = transform.transform.localPosition;
			localPosition2.y = num3;
			transform.transform.localPosition = localPosition2;
		}
	}

	private void FixedUpdate()
	{
		// Counts ticks only while window 57 is current and a roll is active. Calls come on every
		// 50th tick up to 300, which gives at most six steps, one per die face. While another
		// window is open time_s is kept, so stepping resumes where it stopped.
		if (Und3WindowId.Get_WIN_id() == 57L && move_start)
		{
			time_s++;
			if (time_s < 301 && time_s % 50 == 0)
			{
				StartCoroutine_Auto(set_move_turn());
			}
		}
	}

	public virtual void Main()
	{
	}
}
