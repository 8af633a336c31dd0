/*
 * Fills the artifact page from on_HxArtifact_Init notifications: EventThingsName selects the job
 * and EventParam holds the data object. Init lays out the whole page in this order: ball states,
 * then tab and button states with the final-phase item, then the texts and the soul progress bar,
 * keeping maxValue. ArtifactInit redraws only the balls, and BallTips fills and opens the stat
 * tip. RefreshMagicValue updates the bar, soul text and item count using the maxValue from the
 * last Init. The helpers share the Material_T table, which set_lock also hands to each ball's
 * Artifacts_Click_Event.
 */
using System;
using haxe.lang;
using UnityEngine;

[Serializable]
public class Artifacts_Init : MonoBehaviour
{
	/// <summary>
	/// totalNums is the progress bar's full x scale and progessWidth its full sprite width.
	/// set_progess multiplies both by the same ratio.
	/// </summary>
	public Artifacts_Init()
	{
		totalNums = 1.025156f;
		progessWidth = 294;
	}
	
	public virtual void  Awake()
	{
		NotificationCenter.DefaultCenter().AddObserver(this, "on_HxArtifact_Init");
	}
	
	public virtual void  on_HxArtifact_Init(Notification e)
	{
		Artifacts_Init _Artifacts_Init = this;
		System.Object data = Reflect.field(e.data, "EventParam");
		int curPhase = 0;
		System.Object LevelStatue = null;
		System.Object thingsName = Reflect.field(e.data, "EventThingsName");
		if (global::Boo.Lang.Runtime.RuntimeServices.EqualityOperator(thingsName, "Init"))
		{
			// CurPhase drives every layout step: the selection effect x, which tabs are raised and
			// unlocked, and whether the phase-4 special ball replaces the regular balls.
			curPhase = global::Boo.Lang.Runtime.RuntimeServices.UnboxInt32(Reflect.field(data, "CurPhase"));
			int i_targetX = curPhase;
			Vector3 vector = Select_Effect_T.transform.localPosition;
			vector.x = i_targetX;
			Select_Effect_T.transform.localPosition = vector;
			// LevelStatue must be an Array with one entry per regular ball, read through HxArray.
			LevelStatue = Reflect.field(data, "LevelStatue");
			_Artifacts_Init.set_ball_statu(LevelStatue, curPhase);
			_Artifacts_Init.type_set(curPhase);
			_Artifacts_Init.init_set(data);
		}
		else
		{
			// ArtifactInit leaves the tabs, texts and progress bar as they are.
			if (global::Boo.Lang.Runtime.RuntimeServices.EqualityOperator(thingsName, "ArtifactInit"))
			{
				curPhase = global::Boo.Lang.Runtime.RuntimeServices.UnboxInt32(Reflect.field(data, "CurPhase"));
				LevelStatue = Reflect.field(data, "LevelStatue");
				_Artifacts_Init.set_ball_statu(LevelStatue, curPhase);
			}
			else
			{
				if (global::Boo.Lang.Runtime.RuntimeServices.EqualityOperator(thingsName, "BallTips"))
				{
					// Each stat becomes text by concatenation with an empty string. uncrit and
					// unignore get a percent sign instead.
					_Artifacts_Init.set_text(tip_t.Find("Artifacts_Tips_life_text"), global::Boo.Lang.Runtime.RuntimeServices.op_Addition(Reflect.field(data, "health"), string.Empty));
					_Artifacts_Init.set_text(tip_t.Find("Artifacts_Tips_gongji_text"), global::Boo.Lang.Runtime.RuntimeServices.op_Addition(Reflect.field(data, "attack"), string.Empty));
					_Artifacts_Init.set_text(tip_t.Find("Artifacts_Tips_fangyu_text"), global::Boo.Lang.Runtime.RuntimeServices.op_Addition(Reflect.field(data, "armor"), string.Empty));
					_Artifacts_Init.set_text(tip_t.Find("Artifacts_Tips_sudu_text"), global::Boo.Lang.Runtime.RuntimeServices.op_Addition(Reflect.field(data, "speed"), string.Empty));
					_Artifacts_Init.set_text(tip_t.Find("Artifacts_Tips_kangbao_text"), global::Boo.Lang.Runtime.RuntimeServices.op_Addition(Reflect.field(data, "uncrit"), "%"));
					_Artifacts_Init.set_text(tip_t.Find("Artifacts_Tips_mingzhong_text"), global::Boo.Lang.Runtime.RuntimeServices.op_Addition(Reflect.field(data, "accuracy"), string.Empty));
					_Artifacts_Init.set_text(tip_t.Find("Artifacts_Tips_shanbi_text"), global::Boo.Lang.Runtime.RuntimeServices.op_Addition(Reflect.field(data, "miss"), string.Empty));
					_Artifacts_Init.set_text(tip_t.Find("Artifacts_Tips_baoji_text"), global::Boo.Lang.Runtime.RuntimeServices.op_Addition(Reflect.field(data, "crit"), string.Empty));
					_Artifacts_Init.set_text(tip_t.Find("Artifacts_Tips_poji_text"), global::Boo.Lang.Runtime.RuntimeServices.op_Addition(Reflect.field(data, "ignore"), string.Empty));
					_Artifacts_Init.set_text(tip_t.Find("Artifacts_Tips_kangpo_text"), global::Boo.Lang.Runtime.RuntimeServices.op_Addition(Reflect.field(data, "unignore"), "%"));
					// Showing the tip moves it to the origin and raises the click layer to 2.
					// Artifacts_Click_Event's BallTips case moves it back to y -1000 and layer 1.
					tip_t.transform.localPosition = new Vector3(0, 0, 0);
					ClickLayer.NowClickLayer = 2;
				}
				else
				{
					if (global::Boo.Lang.Runtime.RuntimeServices.EqualityOperator(thingsName, "RefreshMagicValue"))
					{
						// A null or false data object leaves everything unchanged.
						if (global::Boo.Lang.Runtime.RuntimeServices.ToBool(data))
						{
							// maxValue comes from the last init_set, not from this data, while the
							// text shows this data's MaxMagicValue. When maxValue is 0 (no Init
							// yet, or a max of 0), the max-level text and a full bar are shown.
							if (maxValue != 0)
							{
								set_progess(global::Boo.Lang.Runtime.RuntimeServices.UnboxDouble(Reflect.field(data, "MagicValue")), maxValue);
								_Artifacts_Init.set_text(soul_num_t, global::Boo.Lang.Runtime.RuntimeServices.op_Addition(global::Boo.Lang.Runtime.RuntimeServices.op_Addition(global::Boo.Lang.Runtime.RuntimeServices.op_Addition("当前上古魂值：", Reflect.field(data, "MagicValue")), "/"), Reflect.field(data, "MaxMagicValue")));
							}
							else
							{
								_Artifacts_Init.set_text(soul_num_t, "该神器已达到最高等级");
								set_progess(1, 1);
							}
							_Artifacts_Init.set_text(rock_num_t, global::Boo.Lang.Runtime.RuntimeServices.op_Addition(Reflect.field(data, "ItemNum"), string.Empty));
						}
					}
				}
			}
		}
	}
	
	/// <summary>
	/// Writes the title, item count, description and soul text, then keeps MaxMagicValue in
	/// maxValue. A zero max replaces the soul text with the max-level message and fills the bar,
	/// which also keeps set_progess from dividing by zero.
	/// </summary>
	private void  init_set(System.Object _data)
	{
		Artifacts_Init _Artifacts_Init = this;
		_Artifacts_Init.set_text(title_name_t, global::Boo.Lang.Runtime.RuntimeServices.op_Addition("当前等级：", Reflect.field(_data, "Name")));
		_Artifacts_Init.set_text(rock_num_t, global::Boo.Lang.Runtime.RuntimeServices.op_Addition(Reflect.field(_data, "ItemNum"), string.Empty));
		_Artifacts_Init.set_text(des_t, global::Boo.Lang.Runtime.RuntimeServices.op_Addition(Reflect.field(_data, "Desc"), string.Empty));
		_Artifacts_Init.set_text(soul_num_t, global::Boo.Lang.Runtime.RuntimeServices.op_Addition(global::Boo.Lang.Runtime.RuntimeServices.op_Addition(global::Boo.Lang.Runtime.RuntimeServices.op_Addition("当前上古魂值：", Reflect.field(_data, "MagicValue")), "/"), Reflect.field(_data, "MaxMagicValue")));
		maxValue = global::Boo.Lang.Runtime.RuntimeServices.UnboxSingle(Reflect.field(_data, "MaxMagicValue"));
		if (maxValue != 0)
			set_progess(global::Boo.Lang.Runtime.RuntimeServices.UnboxDouble(Reflect.field(_data, "MagicValue")), maxValue);
		else
		{
			_Artifacts_Init.set_text(soul_num_t, "该神器已达到最高等级");
			set_progess(1, 1);
		}
	}
	
	/// <summary>
	/// Walks tabs j = 1..4, so item_t and item_btn_t need four entries each. The tab equal to index
	/// is raised to y 0 and the rest lowered to -100. Tabs up to index get click layer 1 with
	/// materials 4 and 3, and later tabs get layer 3 with materials 1 and 0. With index 2, tabs 1
	/// and 2 use the unlocked look and only tab 2 is raised.
	/// </summary>
	private void  type_set(int index)
	{
		Artifacts_Init _Artifacts_Init = this;
		int j = 1;
		while (j < 5)
		{
			Transform itemObj = (Transform) item_t[j - 1];
			Transform itemBtn = (Transform) item_btn_t[j - 1];
			Transform itemBallObj = itemBtn.Find("Artifacts_Top_Ball_item");
			if (j == index)
			{
				int targetY = 0;
				Vector3 vector = itemObj.localPosition;
				vector.y = targetY;
				itemObj.localPosition = vector;
			}
			else
			{
				int targetY2 = - 100;
				Vector3 vector3 = itemObj.localPosition;
				vector3.y = targetY2;
				itemObj.localPosition = vector3;
			}
			if (j <= index)
			{
				_Artifacts_Init.set_ClickLayer(itemBtn, 1);
				itemBtn.renderer.material = Material_T[4];
				itemBallObj.renderer.material = Material_T[3];
			}
			else
			{
				_Artifacts_Init.set_ClickLayer(itemBtn, 3);
				itemBtn.renderer.material = Material_T[1];
				itemBallObj.renderer.material = Material_T[0];
			}
			j++;
		}
		_Artifacts_Init.last_artifact_set(index);
	}
	
	/// <summary>
	/// Phase 4 gives the item picture a different item id, sprite x offset and auto-buy text from
	/// every other phase.
	/// </summary>
	private void  last_artifact_set(int index)
	{
		Artifacts_Init _Artifacts_Init = this;
		Artifacts_item_info_check script = (Artifacts_item_info_check) item_pic_T.GetComponent("Artifacts_item_info_check");
		if (index == 4)
		{
			script.ItemId = "it:shenyuxianshi";
			_Artifacts_Init.setMesh_UV(item_pic_T, 1540);
			_Artifacts_Init.set_text(auto_tip_t, "自动购买神域仙石");
		}
		else
		{
			script.ItemId = "it:shanggushenshi";
			_Artifacts_Init.setMesh_UV(item_pic_T, 1459);
			_Artifacts_Init.set_text(auto_tip_t, "自动购买神石");
		}
	}
	
	/// <summary>
	/// Iterates over ballArr's length, so ball_T needs at least that many entries. In phase 4 every
	/// regular ball and its effect are hidden. Otherwise a value of 1 or more gives layer 1 and
	/// material 5: exactly 1 shows the effect and unlocks the ball, and 2 or more keeps it locked
	/// with the effect hidden. A value of 0 or less gives material 2, layer 3 and a hidden effect,
	/// and leaves the lock state unchanged.
	/// </summary>
	private void  set_ball_statu(System.Object ballArr, System.Object currentNum)
	{
		Artifacts_Init _Artifacts_Init = this;
		int i = 0;
		while (i < HxArray.getLength((Array) ballArr))
		{
			int Num = global::Boo.Lang.Runtime.RuntimeServices.UnboxInt32(HxArray.getChildByIndex((Array) ballArr, i));
			Transform ball_t = (Transform) ball_T[i];
			// Each ball is re-enabled first, so a ball hidden by an earlier phase-4 call shows
			// again.
			ball_t.renderer.enabled = true;
			Transform ballEffect_t = ball_t.Find("effect");
			Artifacts_Click_Event script = (Artifacts_Click_Event) ball_t.GetComponent("Artifacts_Click_Event");
			if (global::Boo.Lang.Runtime.RuntimeServices.EqualityOperator(currentNum, 4))
			{
				ball_t.renderer.enabled = false;
				int targetY = - 100;
				Vector3 vector = ballEffect_t.localPosition;
				vector.y = targetY;
				ballEffect_t.localPosition = vector;
			}
			else
			{
				if (Num >= 1)
				{
					_Artifacts_Init.set_ClickLayer(ball_t, 1);
					ball_t.renderer.material = Material_T[5];
					script.set_lock(true, Material_T);
					if (Num == 1)
					{
						int targetY2 = 0;
						Vector3 vector3 = ballEffect_t.localPosition;
						vector3.y = targetY2;
						ballEffect_t.localPosition = vector3;
						script.set_lock(false, Material_T);
					}
					else
					{
						int targetY3 = - 100;
						Vector3 vector5 = ballEffect_t.localPosition;
						vector5.y = targetY3;
						ballEffect_t.localPosition = vector5;
						script.set_lock(true, Material_T);
					}
				}
				else
				{
					ball_t.renderer.material = Material_T[2];
					_Artifacts_Init.set_ClickLayer(ball_t, 3);
					int targetY4 = - 100;
					Vector3 vector7 = ballEffect_t.localPosition;
					vector7.y = targetY4;
					ballEffect_t.localPosition = vector7;
				}
			}
			i++;
		}
		// currentNum is unboxed here, so it must hold an int.
		_Artifacts_Init.special_ball_set(ballArr, global::Boo.Lang.Runtime.RuntimeServices.UnboxInt32(currentNum));
	}
	
	/// <summary>
	/// Applies the regular-ball value rules to special_ball, but only in phase 4 and only from the
	/// first entry of ballArr. ballArr then needs at least one entry. In any other phase the
	/// special ball and its effect are hidden.
	/// </summary>
	private void  special_ball_set(System.Object ballArr, int currentNum)
	{
		Artifacts_Init _Artifacts_Init = this;
		Transform ballEffect_t = special_ball.Find("effect");
		Artifacts_Click_Event script = (Artifacts_Click_Event) special_ball.GetComponent("Artifacts_Click_Event");
		if (currentNum == 4)
		{
			special_ball.renderer.enabled = true;
			int targetY = 0;
			Vector3 vector = ballEffect_t.localPosition;
			vector.y = targetY;
			ballEffect_t.localPosition = vector;
			int Num = global::Boo.Lang.Runtime.RuntimeServices.UnboxInt32(HxArray.getChildByIndex((Array) ballArr, 0));
			if (Num >= 1)
			{
				_Artifacts_Init.set_ClickLayer(special_ball, 1);
				special_ball.renderer.material = Material_T[5];
				script.set_lock(true, Material_T);
				if (Num == 1)
				{
					int targetY2 = 0;
					Vector3 vector3 = ballEffect_t.localPosition;
					vector3.y = targetY2;
					ballEffect_t.localPosition = vector3;
					script.set_lock(false, Material_T);
				}
				else
				{
					int targetY3 = - 100;
					Vector3 vector5 = ballEffect_t.localPosition;
					vector5.y = targetY3;
					ballEffect_t.localPosition = vector5;
					script.set_lock(true, Material_T);
				}
			}
			else
			{
				special_ball.renderer.material = Material_T[2];
				_Artifacts_Init.set_ClickLayer(special_ball, 3);
				int targetY4 = - 100;
				Vector3 vector7 = ballEffect_t.localPosition;
				vector7.y = targetY4;
				ballEffect_t.localPosition = vector7;
			}
		}
		else
		{
			special_ball.renderer.enabled = false;
			int targetY5 = - 100;
			Vector3 vector9 = ballEffect_t.localPosition;
			vector9.y = targetY5;
			ballEffect_t.localPosition = vector9;
		}
	}
	
	/// <summary>
	/// Scales the bar by cur_num / total_num on two axes: sprite width out of progessWidth and x
	/// scale out of totalNums. With 50 of 200 the ratio is 0.25, giving width 73.5 and scale about
	/// 0.2563. Callers pass 1, 1 for a full bar.
	/// </summary>
	public virtual void  set_progess(double cur_num, double total_num)
	{
		double ratio = cur_num / total_num;
		The_2D_Tile_Sprite_MeshUV js = (The_2D_Tile_Sprite_MeshUV) ProgressObj.GetComponent("The_2D_Tile_Sprite_MeshUV");
		js.SpriteWidth = (float) (this.progessWidth * ratio);
		js.set_mesh_uv();
		Vector3 vector = ProgressObj.transform.localScale;
		vector.x = (float) (this.totalNums * ratio);
		ProgressObj.transform.localScale = vector;
	}
	
	/// <summary>
	/// Requires a GuiButton on the transform. This class passes 1 for unlocked tabs and active
	/// balls and 3 for the others.
	/// </summary>
	private void  set_ClickLayer(Transform _btn_t, int num)
	{
		GuiButton js = (GuiButton) _btn_t.GetComponent(typeof(GuiButton));
		js.MyClickLayer = num;
	}
	
	/// <summary>
	/// Sets SpriteX and rebuilds the mesh UVs so the new frame shows.
	/// </summary>
	private void  setMesh_UV(Transform obj, int _X)
	{
		The_2D_Tile_Sprite_MeshUV sprite_js = (The_2D_Tile_Sprite_MeshUV) obj.GetComponent("The_2D_Tile_Sprite_MeshUV");
		sprite_js.SpriteX = _X;
		sprite_js.set_mesh_uv();
	}
	
	/// <summary>
	/// Requires a TextMesh on obj. Every text this class writes goes through here.
	/// </summary>
	private void  set_text(Transform obj, string str)
	{
		TextMesh textMesh = (TextMesh) obj.GetComponent(typeof(TextMesh));
		textMesh.text = str;
	}
	
	public Material[] Material_T;
	
	public Transform ProgressObj;
	
	public Transform item_pic_T;
	
	public Transform[] item_t;
	
	public Transform[] item_btn_t;
	
	public Transform soul_num_t;
	
	public Transform auto_tip_t;
	
	public Transform title_name_t;
	
	public Transform rock_num_t;
	
	public Transform des_t;
	
	public Transform[] ball_T;
	public Transform special_ball;
	public Transform Select_Effect_T;
	public Transform tip_t;
	
	/// <summary>
	/// Zero until the first Init, and RefreshMagicValue treats zero as max level.
	/// </summary>
	private float maxValue = 0.0f;
	
	private double totalNums;
	
	private double progessWidth;
}
