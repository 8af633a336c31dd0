/*
 * Runs a 33-slot prize wheel. Awake gathers the slots, HxTableTurnInit fills each slot's count
 * text, tile and click data, and FixedUpdate steps a selector frame around the slots while
 * select_start or isTurnLast is set. HxTattooGetTwo starts a spin: it parks the selector on slot 0
 * and sets select_start two seconds later. FixedUpdate then steps fast for 100 ticks and switches
 * to a slower phase, and set_turn ends the spin by calling HxTattooGetData once it reaches
 * trunLastNum. That call either animates the won tile and then posts TurnEnd, or for "Many" posts
 * TurnEnd at once. Every method indexes the shared slot list, so indexes must stay within 0..32.
 */
using System;
using UnityEngine;
using System.Collections;
using com.u3d.bases.debug;
using haxe.lang;
using System.Collections.Generic;
using Og;

[System.Serializable]
public class ActivityTurn_Thing_Cut : MonoBehaviour
{
	/// <summary>
	/// Slot transforms in index order 0..32, as filled by Awake; every lookup casts an element back
	/// to Transform, and after Deleate_AllTableturn the list is empty.
	/// </summary>
	private ArrayList AllTableturn;
	public Transform turn_now;
	public Transform TableTurn_move_frame;
	public Transform Table_turn_select;
	/// <summary>
	/// True during the fast spin phase; FixedUpdate clears it at tick 100 and hands over to
	/// isTurnLast.
	/// </summary>
	public bool select_start;
	/// <summary>
	/// Result kind passed to HxTattooGetData when the selector reaches trunLastNum; only "One" and
	/// "Many" act there.
	/// </summary>
	public string trunType;
	/// <summary>
	/// Slot index the slow phase stops on; only values 0..32 can match the index set_turn computes.
	/// </summary>
	public int trunLastNum;
	/// <summary>
	/// Tick counter shared by both spin phases, reset to 0 at each phase change or stop.
	/// </summary>
	public int time_s;
	/// <summary>
	/// Running step count that no method here resets, so each spin continues from the slot where
	/// the last one stopped.
	/// </summary>
	public int turnNum;
	private bool isTurnLast;
	
	public virtual void Awake() {
		HxTattooTurn_Create_all_tattoo();
	}
	
	public virtual void HxTattooTurn_Create_all_tattoo()
	{
		AllTableturn = new ArrayList();
		
		int tempI = 0;
		// Slots are looked up by the names ActivityTurn_common0 to ActivityTurn_common32; each
		// must exist, since a null Find result makes the .transform access throw.
		while ( tempI < 33 ) {
			//try to find
			string realName = "" + "ActivityTurn_common" + tempI;
			Transform newP = transform.Find(realName).transform;
			
			//set the tattoo_p
			AllTableturn.Add(newP);
			tempI = tempI+1;
		}
	}
	
	/// <summary>
	/// Fills slot num from the fields of _v: Num for the count label, Map.X and Map.Y for the tile,
	/// and SampleId and Index for the click script; num must be 0..32.
	/// </summary>
	public virtual void HxTableTurnInit( int num , DynamicObject _v )
	{
		Transform AllTableturn_p = (Transform) AllTableturn[num];
		Transform tableturn_btn = AllTableturn_p.FindChild("ActivityTurn_common_btn");
		ActivityTurn_click_good turnScript = (ActivityTurn_click_good) tableturn_btn.GetComponent("ActivityTurn_click_good");
		
		//set the num value
		Transform tattoo_goodsNum = AllTableturn_p.FindChild("Num_Text");
		TextMesh tattoo_goodsNumScript = (TextMesh) tattoo_goodsNum.GetComponent("TextMesh");
		int intnum = Convert.ToInt32(Reflect.field(_v, "Num"));
		// A count of 1 or less shows no label: Num 5 gives "x5", and Num 1 gives an empty text.
		if ( intnum > 1 )
		{
			tattoo_goodsNumScript.text = "x" + intnum;
		}
		else
		{
			tattoo_goodsNumScript.text = string.Empty;
		}
		
		//update the uv_turn
		The_2D_Tile_Sprite_MeshUV tableturn_btnScript = (The_2D_Tile_Sprite_MeshUV) tableturn_btn.GetComponent("The_2D_Tile_Sprite_MeshUV");
		tableturn_btnScript.SpriteX = Convert.ToSingle(Reflect.field(Reflect.field(_v, "Map"), "X"));
		tableturn_btnScript.SpriteY = Convert.ToSingle(Reflect.field(Reflect.field(_v, "Map"), "Y"));
		tableturn_btnScript.set_mesh_uv();
		
		turnScript.set_Prop_param(((string) Reflect.field(_v, "SampleId")), Convert.ToInt32(Reflect.field(_v, "Index")));
		
	}
	
	/// <summary>
	/// Puts the move frame on the won slot and gives it that slot's tile, then tweens it to a fixed
	/// point over 0.5 s. Afterwards it moves the frame to y -40, posts TurnEnd and moves turn_now
	/// to y -20.
	/// </summary>
	public virtual IEnumerator Hxmove_postion( Vector3 v_p , int x , int y  )
	{
		
		//set the parent position
		TableTurn_move_frame.position = v_p;
		
		//change the uv
		The_2D_Tile_Sprite_MeshUV script_p = (The_2D_Tile_Sprite_MeshUV) TableTurn_move_frame.GetComponent("The_2D_Tile_Sprite_MeshUV");
		script_p.SpriteX = x;
		script_p.SpriteY = y;
		script_p.set_mesh_uv();
		
		TweenPositionObject tweenTo_position = new TweenPositionObject();
		tweenTo_position.tweenValue = new Vector3(3.227196f, 2.240368f, 20);
		tweenTo_position.totalTime = 0.5f;
		UnityTween script_ut = (UnityTween) TableTurn_move_frame.GetComponent("UnityTween");
		script_ut.TweenPosition(tweenTo_position);
		
		
		// The 0.8 s wait outlasts the 0.5 s tween, so the frame is moved away only after the
		// tween's time has passed.
		yield return  new WaitForSeconds(0.8f);
		
		
		int TempI = -40;
		Vector3 temp_v = TableTurn_move_frame.position;
		temp_v.y = ((float)TempI);
		TableTurn_move_frame.position = temp_v;
		
		//should send message
		sendHxTattooData();
		
		
		TempI = -20;
		Vector3 temp_v_move = turn_now.position;
		temp_v_move.y = ((float)TempI);
		turn_now.position = temp_v_move;
		
	}
	
	/// <summary>
	/// Stops both spin phases and zeroes time_s first, so FixedUpdate no longer moves the selector.
	/// It then parks the selector on the won slot, waits 1 s and starts Hxmove_postion with that
	/// slot's tile coordinates, truncated to int.
	/// </summary>
	public virtual IEnumerator HxTattooGet( int num )
	{
		select_start = false;
		isTurnLast = false;
		time_s = 0;
		
		Transform tableturn_p = ((Transform)((Transform)AllTableturn[num]));
		The_2D_Tile_Sprite_MeshUV uv = (The_2D_Tile_Sprite_MeshUV) (tableturn_p.FindChild("ActivityTurn_common_btn") as Transform).GetComponent("The_2D_Tile_Sprite_MeshUV");
		
		// setFinalPosition
		setFinalPosition(num);
		yield return  new WaitForSeconds(1f);
		
		//parent position change
		StartCoroutine_Auto(Hxmove_postion(tableturn_p.position,((int) uv.SpriteX),((int) uv.SpriteY)));
	}
	
	/// <summary>
	/// Parks the selector on slot 0, and only after 2 s sets select_start with a zeroed tick count
	/// so FixedUpdate starts stepping; trunType is forced to "One".
	/// </summary>
	public virtual IEnumerator HxTattooGetTwo( int num )
	{
		isTurnLast = false;
		
		//make the select to the first
		setFinalPosition(0);
		yield return  new WaitForSeconds(2);
		//staro to running
		time_s = 0;
		select_start = true;
		trunType = "One";
		
	}
	
	/// <summary>
	/// "One" runs the animated HxTattooGet coroutine for index, and "Many" stops the phases and
	/// posts TurnEnd right away. Any other value does nothing, which leaves isTurnLast set.
	/// </summary>
	public virtual void HxTattooGetData( string typed , int index )
	{
		string typeKey = typed;
		if ( typeKey == "One" )
		{
			{
				StartCoroutine_Auto(HxTattooGet(index));
			}
			
		}
		else
		{
			if ( typeKey == "Many" )
			{
				{
					select_start = false;
					isTurnLast = false;
					time_s = 0;
					sendHxTattooData();
					int TempI = -20;
					Vector3 temp_v = turn_now.position;
					temp_v.y = ((float)TempI);
					turn_now.position = temp_v;
				}
				
			}
		}
	}
	
	/// <summary>
	/// Places the selector over slot num at a fixed offset from the slot's position; subtracting -4
	/// raises z by 4.
	/// </summary>
	public virtual void setFinalPosition( int num )
	{
		Transform Allturn_p = ((Transform)((Transform)AllTableturn[num]));
		Vector3 goalPosition = (Allturn_p.position - new Vector3(0.122786f,0.104459f,-4));
		
		//set the position
		Table_turn_select.position = goalPosition;
	}
	
	/// <summary>
	/// Destroys every slot GameObject at once and empties the list; any later call that indexes
	/// AllTableturn throws ArgumentOutOfRangeException.
	/// </summary>
	public virtual void Deleate_AllTableturn()
	{
		Transform turn_p = null;
		int tempI = 0;
		while ( tempI < AllTableturn.Count ) {
			turn_p = ((Transform)AllTableturn[tempI]);
			UnityEngine.Object.DestroyImmediate(turn_p.gameObject);
			
			tempI = tempI+1;
		}
		
		//clear the ArrayList
		AllTableturn.Clear();
	}
	
	public virtual void  set_turn (){
		
		//increase the number
		turnNum = turnNum+ 1;
		int temp_turnCycleIndex = ((int) turnNum / 33) ;
		int turnIndex;
		turnIndex = 0;
		// These branches work out turnNum modulo 33 for non-negative counts. turnNum 34 gives
		// cycle 1 and index 1; turnNum 66 gives cycle 2, fails the > test and keeps index 0;
		// turnNum 5 gives cycle 0 and index 5.
		if ( turnNum > 33 * temp_turnCycleIndex )
		{
			if ( temp_turnCycleIndex > 0 )
			{
				{
					turnIndex = turnNum - ((33)) * temp_turnCycleIndex;
				}
			}
			else
			{
				turnIndex = ((int) turnNum);
			}
		}
		
		Transform Allturn_p = ((Transform)((Transform)AllTableturn[turnIndex]));
		Vector3 goalPosition = (Allturn_p.position - new Vector3(0.122786f,0.104459f,-4));
		
		//set the position
		Table_turn_select.position = goalPosition;
		// In the slow phase, reaching the target slot hands trunType and trunLastNum to
		// HxTattooGetData, which ends the spin.
		if ( isTurnLast &  turnIndex == trunLastNum )
		{
			HxTattooGetData(trunType, ((int) trunLastNum));
		}
	}
	
	/// <summary>
	/// Posts the TurnEnd click event on main_on_event with no parameter, for the parent UI to
	/// handle.
	/// </summary>
	public virtual void  sendHxTattooData ()
	{
		//let the parent know
		DynamicObject tempComBaseP = new DynamicObject();
		Reflect.setField(tempComBaseP, "EventType", (System.Object)"click");
		Reflect.setField(tempComBaseP, "EventNode", (System.Object)"TurnTable");
		Reflect.setField(tempComBaseP, "EventFrom", (System.Object)"UITurnTable");
		Reflect.setField(tempComBaseP, "EventThingsName", (System.Object)"TurnEnd");
		Reflect.setField(tempComBaseP, "EventParam", null);
		NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", (System.Object)tempComBaseP);
	}
	
	public virtual void FixedUpdate() {
		
		//select start
		if ( Und3WindowId.Get_WIN_id() == 64 )
		{
			if ( select_start )
			{
				//add time
				time_s = time_s+ 1;
				// Fast phase: ticks 1..19 step only on even ticks (9 steps) and every tick from 20
				// on steps, so 90 steps are taken by tick 100.
				if ( time_s < 20 &  time_s % 2 == 0 )
				{
					set_turn();
				}
				else
				{
					if ( time_s >= 20 )
					{
						//also set it
						set_turn();
					}
				}
				
				
				// The slow-phase block below runs in this same call, so time_s is already 1 when
				// it returns.
				if ( time_s == 100 )
				{
					//close the select start
					select_start = false;
					isTurnLast = true;
					//clear the time
					time_s = 0;
				}
			}
			
			//move
			if ( isTurnLast )
			{
				//add time
				time_s = time_s+ 1;
				// Slow phase: one step on every third tick below 100 covers ticks 3..99, 33 steps
				// or exactly one lap, so any trunLastNum in 0..32 is reached. Past tick 99, time_s
				// keeps rising without steps.
				if ( time_s < 100 &  time_s % 3 == 0 )
				{
					set_turn();
				}
			}
		}
	}
	
	public virtual void Main() {
		
	}
}
