/*
 * Fills a hero detail panel when "on_HxGroupBuy_HeroExplain_Init" arrives, reading every value
 * from the notification's dynamic data object. It sets the head sprite, name, career, quality,
 * skill, price and four stat texts, the role list, the progress and the attack-bonus rows, all
 * found by fixed child paths under this object. The Quality string drives two helpers:
 * getMaterials chooses a text material from TextMaterials and getQualityValue chooses a
 * one-character label. Once everything is filled, it posts "on_GroupBuy_HeroExplainShowClose" with
 * EventThingsName "Show", which GroupBuy_HeroExplain_ShowCloseWin answers by playing the show
 * animation.
 */
using System;
using haxe.lang;
using UnityEngine;

[Serializable]
public class GroupBuy_HeroExplain : MonoBehaviour
{
	public virtual void  Awake()
	{
		global::NotificationCenter.DefaultCenter().AddObserver(this, "on_HxGroupBuy_HeroExplain_Init");
	}
	
	public virtual void  on_HxGroupBuy_HeroExplain_Init(global::Notification e)
	{
		// Numeric fields below are turned into text with Std.string, while name, career, quality
		// and skill are coerced to string.
		global::haxe.lang.DynamicObject _data = ((global::haxe.lang.DynamicObject) global::Boo.Lang.Runtime.RuntimeServices.Coerce(((object) (e.data)), typeof(global::haxe.lang.DynamicObject)));
		// Child paths are resolved relative to this panel, so the prefab must keep these exact
		// names, most of them under GroupBuy_HeroExplain_Text.
		The_2D_Tile_Sprite_MeshUV _HeadS = ((The_2D_Tile_Sprite_MeshUV) (global::Boo.Lang.Runtime.RuntimeServices.Coerce(((object) (((UnityEngine.Component) (((UnityEngine.Component) (this)).transform.Find("GroupBuy_HeadBmp"))).GetComponent("The_2D_Tile_Sprite_MeshUV"))), typeof(The_2D_Tile_Sprite_MeshUV))));
		_HeadS.SpriteX = global::Boo.Lang.Runtime.RuntimeServices.UnboxSingle(global::Reflect.field(global::Reflect.field(_data, "HeadPoint"), "X"));
		_HeadS.SpriteY = global::Boo.Lang.Runtime.RuntimeServices.UnboxSingle(global::Reflect.field(global::Reflect.field(_data, "HeadPoint"), "Y"));
		// Applies the HeadPoint X and Y just assigned to the sprite's mesh UVs.
		_HeadS.set_mesh_uv();
		
		TextMesh _HeroName = ((TextMesh) (global::Boo.Lang.Runtime.RuntimeServices.Coerce(((object) (((UnityEngine.Component) (((UnityEngine.Component) (this)).transform.Find("GroupBuy_HeroExplain_Text/HeroExplain_Text_HeroName"))).GetComponent(typeof(TextMesh)))), typeof(TextMesh))));
		MeshRenderer _HeroName_MeshRenderer = ((MeshRenderer) (global::Boo.Lang.Runtime.RuntimeServices.Coerce(((object) (((UnityEngine.Component) (((UnityEngine.Component) (this)).transform.Find("GroupBuy_HeroExplain_Text/HeroExplain_Text_HeroName"))).GetComponent(typeof(MeshRenderer)))), typeof(MeshRenderer))));
		// The hero name and the quality label both get the material chosen by Quality; an
		// unrecognized quality yields a null material.
		_HeroName_MeshRenderer.material = this.getMaterials(((string) (global::Boo.Lang.Runtime.RuntimeServices.Coerce(global::Reflect.field(_data, "Quality"), typeof(string)))));
		_HeroName.text = ((string) (global::Boo.Lang.Runtime.RuntimeServices.Coerce(global::Reflect.field(_data, "HeroName"), typeof(string))));
		
		TextMesh _Occupation = ((TextMesh) (global::Boo.Lang.Runtime.RuntimeServices.Coerce(((object) (((UnityEngine.Component) (((UnityEngine.Component) (this)).transform.Find("GroupBuy_HeroExplain_Text/HeroExplain_Text_Occupation_Value"))).GetComponent(typeof(TextMesh)))), typeof(TextMesh))));
		_Occupation.text = ((string) (global::Boo.Lang.Runtime.RuntimeServices.Coerce(global::Reflect.field(_data, "Career"), typeof(string))));
		
		TextMesh _Quality = ((TextMesh) (global::Boo.Lang.Runtime.RuntimeServices.Coerce(((object) (((UnityEngine.Component) (((UnityEngine.Component) (this)).transform.Find("GroupBuy_HeroExplain_Text/HeroExplain_Text_Quality_Value"))).GetComponent(typeof(TextMesh)))), typeof(TextMesh))));
		MeshRenderer _Quality_MeshRenderer = ((MeshRenderer) (global::Boo.Lang.Runtime.RuntimeServices.Coerce(((object) (((UnityEngine.Component) (((UnityEngine.Component) (this)).transform.Find("GroupBuy_HeroExplain_Text/HeroExplain_Text_Quality_Value"))).GetComponent(typeof(MeshRenderer)))), typeof(MeshRenderer))));
		_Quality_MeshRenderer.material = this.getMaterials(((string) (global::Boo.Lang.Runtime.RuntimeServices.Coerce(global::Reflect.field(_data, "Quality"), typeof(string)))));
		// For example, Quality "Purple" gives material index 2 and the label 紫.
		_Quality.text = this.getQualityValue(((string) (global::Boo.Lang.Runtime.RuntimeServices.Coerce(global::Reflect.field(_data, "Quality"), typeof(string)))));
		
		TextMesh _SkillName = ((TextMesh) (global::Boo.Lang.Runtime.RuntimeServices.Coerce(((object) (((UnityEngine.Component) (((UnityEngine.Component) (this)).transform.Find("GroupBuy_HeroExplain_Text/HeroExplain_Text_Skill_Value"))).GetComponent(typeof(TextMesh)))), typeof(TextMesh))));
		_SkillName.text = ((string) (global::Boo.Lang.Runtime.RuntimeServices.Coerce(global::Reflect.field(_data, "SkillName"), typeof(string))));
		
		TextMesh _Buy = ((TextMesh) (global::Boo.Lang.Runtime.RuntimeServices.Coerce(((object) (((UnityEngine.Component) (((UnityEngine.Component) (this)).transform.Find("GroupBuy_HeroExplain_Text/HeroExplain_Text_Buy_Value"))).GetComponent(typeof(TextMesh)))), typeof(TextMesh))));
		// Appends the suffix 元宝 to the GesteBuy value, so 300 is shown as 300元宝.
		_Buy.text = (global::Boo.Lang.Runtime.RuntimeServices.op_Addition(global::Std.@string( global::Reflect.field(_data, "GesteBuy")), "元宝"));
		
		TextMesh _LifeQuality = ((TextMesh) (global::Boo.Lang.Runtime.RuntimeServices.Coerce(((object) (((UnityEngine.Component) (((UnityEngine.Component) (this)).transform.Find("GroupBuy_HeroExplain_Text/HeroExplain_Text_LifeQuality_Value"))).GetComponent(typeof(TextMesh)))), typeof(TextMesh))));
		_LifeQuality.text = global::Std.@string(global::Reflect.field(_data,"LifeQuality"));
		
		TextMesh _AttackQuality = ((TextMesh) (global::Boo.Lang.Runtime.RuntimeServices.Coerce(((object) (((UnityEngine.Component) (((UnityEngine.Component) (this)).transform.Find("GroupBuy_HeroExplain_Text/HeroExplain_Text_AttackQuality_Value"))).GetComponent(typeof(TextMesh)))), typeof(TextMesh))));
		_AttackQuality.text = global::Std.@string( global::Reflect.field(_data, "AttackQuality"));
		
		TextMesh _DefenseQuality = ((TextMesh) (global::Boo.Lang.Runtime.RuntimeServices.Coerce(((object) (((UnityEngine.Component) (((UnityEngine.Component) (this)).transform.Find("GroupBuy_HeroExplain_Text/HeroExplain_Text_DefenseQuality_Value"))).GetComponent(typeof(TextMesh)))), typeof(TextMesh))));
		_DefenseQuality.text = global::Std.@string( global::Reflect.field(_data, "DefenseQuality"));
		
		TextMesh _SpeedQuality = ((TextMesh) (global::Boo.Lang.Runtime.RuntimeServices.Coerce(((object) (((UnityEngine.Component) (((UnityEngine.Component) (this)).transform.Find("GroupBuy_HeroExplain_Text/HeroExplain_Text_SpeedQuality_Value"))).GetComponent(typeof(TextMesh)))), typeof(TextMesh))));
		_SpeedQuality.text = global::Std.@string(global::Reflect.field(_data, "SpeedQuality"));
		
		TextWarp _RoleList = ((TextWarp) (global::Boo.Lang.Runtime.RuntimeServices.Coerce(((object) (((UnityEngine.Component) (((UnityEngine.Component) (this)).transform.Find("GroupBuy_HeroExplain_Text/HeroExplain_Text_RoleList"))).GetComponent("TextWarp"))), typeof(TextWarp))));
		// The role list is written to the TextWarp component's or_text rather than to a TextMesh,
		// prefixed with 激活角色列表：.
		_RoleList.or_text = global::Boo.Lang.Runtime.RuntimeServices.op_Addition("激活角色列表：", global::Reflect.field(_data,"RoleList"));
		
		TextMesh _Progress = ((TextMesh) (global::Boo.Lang.Runtime.RuntimeServices.Coerce(((object) (((UnityEngine.Component) (((UnityEngine.Component) (this)).transform.Find("GroupBuy_HeroExplain_Text/HeroExplain_Text_Progress"))).GetComponent(typeof(TextMesh)))), typeof(TextMesh))));
		// Progress is shown exactly as received after the prefix 激活进度：, with no formatting.
		_Progress.text = global::Boo.Lang.Runtime.RuntimeServices.op_Addition("激活进度：", global::Reflect.field(_data,"Progress"));
		
		TextMesh _AddAttack = ((TextMesh) (global::Boo.Lang.Runtime.RuntimeServices.Coerce(((object) (((UnityEngine.Component) (((UnityEngine.Component) (this)).transform.Find("GroupBuy_HeroExplain_Text/HeroExplain_Text_AddAttack_Value"))).GetComponent(typeof(TextMesh)))), typeof(TextMesh))));
		TextMesh _NextStarAddAttack = ((TextMesh) (global::Boo.Lang.Runtime.RuntimeServices.Coerce(((object) (((UnityEngine.Component) (((UnityEngine.Component) (this)).transform.Find("GroupBuy_HeroExplain_Text/HeroExplain_Text_NextStarAddAttack_Value"))).GetComponent(typeof(TextMesh)))), typeof(TextMesh))));
		
		// IsGather selects one of two layouts. When true, GatherAttr fills the current-bonus value
		// and GatheredAttr is labelled as the next star step's bonus. When false, the renderers of
		// the current-bonus value and its caption are disabled, and GatheredAttr is labelled as
		// the bonus after gathering.
		if (global::Boo.Lang.Runtime.RuntimeServices.ToBool(global::Reflect.field(_data, "IsGather")))
		{
			_AddAttack.text = ((string) (global::Boo.Lang.Runtime.RuntimeServices.Coerce(global::Reflect.field(_data, "GatherAttr"), typeof(string))));
			_NextStarAddAttack.text = global::Boo.Lang.Runtime.RuntimeServices.op_Addition("下一星阶聚义加成：", global::Reflect.field(_data, "GatheredAttr"));
			
		}
		else
		{
			((MeshRenderer) (global::Boo.Lang.Runtime.RuntimeServices.Coerce(((object) (((UnityEngine.Component) (((UnityEngine.Component) (this)).transform.Find("GroupBuy_HeroExplain_Text/HeroExplain_Text_AddAttack_Value"))).GetComponent(typeof(MeshRenderer)))), typeof(MeshRenderer)))).enabled = false;
			((MeshRenderer) (global::Boo.Lang.Runtime.RuntimeServices.Coerce(((object) (((UnityEngine.Component) (((UnityEngine.Component) (this)).transform.Find("GroupBuy_HeroExplain_Text/HeroExplain_Text_AddAttack"))).GetComponent(typeof(MeshRenderer)))), typeof(MeshRenderer)))).enabled = false;
			_NextStarAddAttack.text = global::Boo.Lang.Runtime.RuntimeServices.op_Addition("聚义后加成：", global::Reflect.field(_data,"GatheredAttr"));
		}
		
		// Posted only after every field above has been set, with the same event shape that
		// GroupBuy_HeroExplain_ClickBox sends with Hide.
		global::haxe.lang.DynamicObject _sendData = new global::haxe.lang.DynamicObject();
		global::Reflect.setField(_sendData, "EventType", "click");
		global::Reflect.setField(_sendData, "EventNode", "GroupBuy");
		global::Reflect.setField(_sendData, "EventFrom", "UIGroupBuy");
		global::Reflect.setField(_sendData, "EventParam", null);
		global::Reflect.setField(_sendData, "EventThingsName", "Show");
		
		global::NotificationCenter.DefaultCenter().PostNotification(this, "on_GroupBuy_HeroExplainShowClose", _sendData);
		
	}
	
	/// <summary>
	/// Maps quality names to TextMaterials indices: Green 0, Blue 1, Purple 2, Orange 3, Red 4,
	/// Gold 5. Matching is exact, so "green" or any other string returns null. TextMaterials must
	/// hold at least six materials in this order, or indexing throws.
	/// </summary>
	public virtual UnityEngine.Material getMaterials(string _param)
	{
		global::UnityEngine.Material _currenMat = default(global::UnityEngine.Material);
		string _quality = _param;
		if (global::Boo.Lang.Runtime.RuntimeServices.EqualityOperator(_quality, "Green"))
		{
			_currenMat = this.TextMaterials[((int) (global::Boo.Lang.Runtime.RuntimeServices.Coerce(((int) 0), typeof(int))))];
		}
		else if (global::Boo.Lang.Runtime.RuntimeServices.EqualityOperator(_quality, "Blue"))
		{
			_currenMat = this.TextMaterials[((int) (global::Boo.Lang.Runtime.RuntimeServices.Coerce(((int) 1), typeof(int))))];
		}
		else if (global::Boo.Lang.Runtime.RuntimeServices.EqualityOperator(_quality, "Purple"))
		{
			_currenMat = this.TextMaterials[((int) (global::Boo.Lang.Runtime.RuntimeServices.Coerce(((int) 2), typeof(int))))];
		}
		else if (global::Boo.Lang.Runtime.RuntimeServices.EqualityOperator(_quality, "Orange"))
		{
			_currenMat = this.TextMaterials[((int) (global::Boo.Lang.Runtime.RuntimeServices.Coerce(((int) 3), typeof(int))))];
		}
		else if (global::Boo.Lang.Runtime.RuntimeServices.EqualityOperator(_quality, "Red"))
		{
			_currenMat = this.TextMaterials[((int) (global::Boo.Lang.Runtime.RuntimeServices.Coerce(((int) 4), typeof(int))))];
		}
		else if (global::Boo.Lang.Runtime.RuntimeServices.EqualityOperator(_quality, "Gold"))
		{
			_currenMat = this.TextMaterials[((int) (global::Boo.Lang.Runtime.RuntimeServices.Coerce(((int) 5), typeof(int))))];
		}
		return _currenMat;
	}
	
	/// <summary>
	/// Uses the same six keys as getMaterials, mapped to the labels 绿, 蓝, 紫, 橙, 红 and 金; any other
	/// input returns null.
	/// </summary>
	public virtual string getQualityValue(string _param)
	{
		string _value = default(string);
		string _quality = _param;
		if (global::Boo.Lang.Runtime.RuntimeServices.EqualityOperator(_quality, "Green"))
		{
			_value = "绿";
		}
		else if (global::Boo.Lang.Runtime.RuntimeServices.EqualityOperator(_quality, "Blue"))
		{
			_value = "蓝";
		}
		else if (global::Boo.Lang.Runtime.RuntimeServices.EqualityOperator(_quality, "Purple"))
		{
			_value = "紫";
		}
		else if (global::Boo.Lang.Runtime.RuntimeServices.EqualityOperator(_quality, "Orange"))
		{
			_value = "橙";
		}
		else if (global::Boo.Lang.Runtime.RuntimeServices.EqualityOperator(_quality, "Red"))
		{
			_value = "红";
		}
		else if (global::Boo.Lang.Runtime.RuntimeServices.EqualityOperator(_quality, "Gold"))
		{
			_value = "金";
		}
		return _value;
	}
	
	public virtual void  Main()
	{
	}
	public GroupBuy_HeroExplain() : base()
	{
	}
	/// <summary>
	/// Assigned in the inspector, in the order getMaterials expects.
	/// </summary>
	public UnityEngine.Material[] TextMaterials;
}
