/*
 * Drives the boss-battle panel from notifications. Awake caches text meshes and the challenge
 * button, then subscribes two handlers. An Init event rebuilds the health bar, title, visible boss
 * model, time and hurt text, cooling/challenge layout and rank list. A RefreshTime event only
 * updates the time labels. Both handlers switch to the no-cooldown layout once the cooling time
 * reads 00:00:00.
 */
using System;
using System.Collections;
using UnityEngine;

[System.Serializable]
public class BossBattle : MonoBehaviour 
{
	/// <summary>
	/// Prefab cloned once per rank entry on Init; each clone needs BossBattle_Text_Rank,
	/// BossBattle_Text_NickName and BossBattle_Text_Hurt children.
	/// </summary>
	public Transform BossBattle_Rank;
	public GameObject ProgressBar;
	/// <summary>
	/// Indices 0 to 3 are all read: 0 and 3 for the cooldown layout, 1 and 2 for the no-cooldown
	/// layout, so at least four entries are needed.
	/// </summary>
	public Material[] ButtonMaterial;
	/// <summary>
	/// Copied from each Init event; BossBattle_Button reads it to choose between opening the tip
	/// window and sending SpeedUp directly.
	/// </summary>
	public bool NotTipsAgain;
	
	ArrayList AllRank = new ArrayList();
	TextMesh overTimeTextMesh;
	TextMesh coolingTimeTextMesh;
	The_2D_Tile_Sprite_MeshUV challengeMeshUV;
	GuiButton challengeGui;
	TextMesh costGoldTextMesh;
	
	public virtual void Awake()
	{
		overTimeTextMesh = (TextMesh)transform.Find("BossBattle_Right/BossBattle_Text_Time").GetComponent(typeof(TextMesh));
		coolingTimeTextMesh = (TextMesh)transform.Find("BossBattle_Right/BossBattle_Text_CoolingTime").GetComponent(typeof(TextMesh));
		costGoldTextMesh = (TextMesh)transform.Find("BossBattle_Right/BossBattle_Text_CostGold").GetComponent(typeof(TextMesh));
		challengeMeshUV = (The_2D_Tile_Sprite_MeshUV)transform.Find("BossBattle_Right/BossBattle_Button_Challenge").GetComponent("The_2D_Tile_Sprite_MeshUV");
		challengeGui = (GuiButton)transform.Find("BossBattle_Right/BossBattle_Button_Challenge").GetComponent("GuiButton");
		// Each registered name matches a handler method below, so the two must stay in step.
		NotificationCenter.DefaultCenter().AddObserver(this, "on_HxBossBattleInfo");
		NotificationCenter.DefaultCenter().AddObserver(this, "on_HxRefreshTime");
	}
	
	public virtual void on_HxRefreshTime(Notification e)
	{
		if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(Reflect.field(e.data, "EventThingsName"), "RefreshTime"))
		{
			haxe.lang.DynamicObject val = (haxe.lang.DynamicObject)Reflect.field(e.data, "EventParam");
			overTimeTextMesh.text = "剩余时间：" + Reflect.field(val, "OverTime");
			
			// The else branch only rewrites text, so once the layout is hidden, only an Init event
			// with a nonzero cooling time shows it again.
			if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(Reflect.field(val, "CoolingTime"), "00:00:00"))
			{
				hideCoolingButton();
			}
			else
			{
				coolingTimeTextMesh.text = "冷却时间：" + Reflect.field(val, "CoolingTime");
			}
		}
	}
	
	/// <summary>
	/// Hides the cooling-time and cost text, moves the cooling button to x = 40, gives the
	/// challenge button materials 1 and 2, moves its label and points its sprite at another rect.
	/// The Init handler's else branch sets the same properties back, so changes here need a
	/// matching change there.
	/// </summary>
	public virtual void hideCoolingButton()
	{
		((MeshRenderer)transform.Find("BossBattle_Right/BossBattle_Text_CoolingTime").GetComponent(typeof(MeshRenderer))).renderer.enabled = false;
		((MeshRenderer)transform.Find("BossBattle_Right/BossBattle_Text_CostGold").GetComponent(typeof(MeshRenderer))).renderer.enabled = false;
		Vector3 coolingButtonPos = transform.Find("BossBattle_Right/BossBattle_Button_Cooling").transform.localPosition;
		coolingButtonPos.x = 40;
		transform.Find("BossBattle_Right/BossBattle_Button_Cooling").transform.localPosition = coolingButtonPos;
		
		((MeshRenderer)transform.Find("BossBattle_Right/BossBattle_Button_Challenge").GetComponent(typeof(MeshRenderer))).renderer.material = ButtonMaterial[1];
		((MeshRenderer)transform.Find("BossBattle_Right/BossBattle_ButtonTf_Challenge").GetComponent(typeof(MeshRenderer))).renderer.material = ButtonMaterial[2];
		Vector3 challengeTfPos = transform.Find("BossBattle_Right/BossBattle_ButtonTf_Challenge").transform.localPosition;
		challengeTfPos.x = 6.497401f;
		challengeTfPos.y = 4.365213f;
		transform.Find("BossBattle_Right/BossBattle_ButtonTf_Challenge").transform.localPosition = challengeTfPos;
		// All four rect fields are assigned before set_mesh_uv is called.
		challengeMeshUV.SpriteX = 197;
		challengeMeshUV.SpriteY = 87;
		challengeMeshUV.SpriteWidth = 135;
		challengeMeshUV.SpriteHeight = 51;
		challengeMeshUV.set_mesh_uv();
		challengeGui.MyClickLayer = 1;
	}
	
	public virtual void on_HxBossBattleInfo(Notification e)
	{
		if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(Reflect.field(e.data, "EventThingsName"), "Init"))
		{
			haxe.lang.DynamicObject val = (haxe.lang.DynamicObject)Reflect.field(e.data, "EventParam");
			// MaxBlood is read into average; it is the bar's denominator and the max in the
			// title's current/max text.
			double average = Boo.Lang.Runtime.RuntimeServices.UnboxDouble(Reflect.field(val, "MaxBlood"));
			double currentBlood = Boo.Lang.Runtime.RuntimeServices.UnboxDouble(Reflect.field(val, "CurrentBlood"));
			string cooling = (String)Reflect.field(val, "CoolingTime");
			object rankVos = Reflect.field(val, "RankVos");
			// RankVos is read twice, once for the count and once for the loop; it must be an Array
			// or the casts throw.
			double length = HxArray.getLength((Array)rankVos);
			object RankVoModule = Reflect.field(val, "RankVos");
			double posX = 0;	
			NotTipsAgain = Boo.Lang.Runtime.RuntimeServices.UnboxBoolean(Reflect.field(val, "NotTipsAgain"));
			
			// With CurrentBlood 500 and MaxBlood 1000 the ratio is 0.5, so the x scale is 3.71 ×
			// 0.5 = 1.855 and the sprite width 287 × 0.5 = 143.5 (574/2 is integer division,
			// exactly 287).
			posX = setScaleX(currentBlood, average, 7.42f/2, 574/2);		
			ProgressBar.transform.localScale = new Vector3((float)posX, 0.125f, 1);
			TextMesh BossBattle_Title = (TextMesh)transform.Find("BossBattle_Left/BossBattle_ProgressTf").GetComponent(typeof(TextMesh));
			BossBattle_Title.text = Reflect.field(val, "BossName")+ "  " + currentBlood + "/" + average;
			showBossModule((String)Reflect.field(val, "SampleId"));
			overTimeTextMesh.text = "剩余时间：" + Reflect.field(val, "OverTime");
			TextMesh Boss_My_Left_Hurt = (TextMesh)transform.Find("BossBattle_Right/BossBattle_HurtTf").GetComponent(typeof(TextMesh));
			Boss_My_Left_Hurt.text = "对Boss造成的伤害："+ Reflect.field(val, "Hurt");
			
			if(cooling == "00:00:00")
			{
				hideCoolingButton();
			}
			else
			{
				((MeshRenderer)transform.Find("BossBattle_Right/BossBattle_Text_CoolingTime").GetComponent(typeof(MeshRenderer))).renderer.enabled = true;
				((MeshRenderer)transform.Find("BossBattle_Right/BossBattle_Text_CostGold").GetComponent(typeof(MeshRenderer))).renderer.enabled = true;
				Vector3 coolingButtonPos = transform.Find("BossBattle_Right/BossBattle_Button_Cooling").transform.localPosition;
				coolingButtonPos.x = 5.582761f;
				transform.Find("BossBattle_Right/BossBattle_Button_Cooling").transform.localPosition = coolingButtonPos;
				
				((MeshRenderer)transform.Find("BossBattle_Right/BossBattle_Button_Challenge").GetComponent(typeof(MeshRenderer))).renderer.material = ButtonMaterial[0];
				((MeshRenderer)transform.Find("BossBattle_Right/BossBattle_ButtonTf_Challenge").GetComponent(typeof(MeshRenderer))).renderer.material = ButtonMaterial[3];
				Vector3 challengeTfPos = transform.Find("BossBattle_Right/BossBattle_ButtonTf_Challenge").transform.localPosition;
				challengeTfPos.x = 6.499889f;
				challengeTfPos.y = 4.355334f;
				transform.Find("BossBattle_Right/BossBattle_ButtonTf_Challenge").transform.localPosition = challengeTfPos;
				challengeMeshUV.SpriteX = 681;
				challengeMeshUV.SpriteY = 173;
				challengeMeshUV.SpriteWidth = 110;
				challengeMeshUV.SpriteHeight = 43;
				challengeGui.MyClickLayer = 0;
				challengeMeshUV.set_mesh_uv();
				coolingTimeTextMesh.text = "冷却时间：" + Reflect.field(val, "CoolingTime");
				costGoldTextMesh.text = "清除CD每次消耗" + Reflect.field(val, "CooldownCost") + "元宝";
				TextMesh yuanbao = (TextMesh)transform.Find("BossBattle_CoolTipWin/BossBattle_CoolTipWin_Text_CostGold").GetComponent(typeof(TextMesh));
				yuanbao.text = "需要消耗" + Reflect.field(val, "CooldownCost") + "元宝来清除冷却时间";
			}
			
			// Old rows go first, so repeated Init events don't stack rank lists.
			destoryHeroList();
			
			for(int i = 0; i < length; i ++)
			{
				haxe.lang.DynamicObject data = (haxe.lang.DynamicObject)HxArray.getChildByIndex((Array)RankVoModule, i);
				Transform playerItem = (Transform)GameObject.Instantiate(BossBattle_Rank);
				playerItem.parent = gameObject.transform;
				AllRank.Add(playerItem);
				Vector3 itemPos = playerItem.localPosition;
				itemPos.x = -0.01910973f;
				playerItem.localPosition = itemPos;
				itemPos = playerItem.localPosition;
				// Rows step by 0.3181257 per index: index 2 sits at 0.2856202 + 0.6362514 =
				// 0.9218716.
				itemPos.y = 0.2856202f + 0.3181257f * i;
				playerItem.localPosition = itemPos;
				TextMesh Boss_My_Left_Rank = (TextMesh)playerItem.FindChild("BossBattle_Text_Rank").GetComponent(typeof(TextMesh));
				Boss_My_Left_Rank.text = Std.@string(Reflect.field(data, "Rank"));
				TextMesh Boss_My_Left_NickName = (TextMesh)playerItem.FindChild("BossBattle_Text_NickName").GetComponent(typeof(TextMesh));
				Boss_My_Left_NickName.text = (String)Reflect.field(data, "NickName");
				TextMesh Boss_My_Left_Hurt1 = (TextMesh)playerItem.FindChild("BossBattle_Text_Hurt").GetComponent(typeof(TextMesh));
				Boss_My_Left_Hurt1.text = Std.@string(Reflect.field(data, "Hurt"));
			}
			
			
		}
	}
	
	/// <summary>
	/// Places one of three boss models at its display x and moves the other two to x = -1000. The
	/// choice goes by substring of the sample id, tested in the order panjinlian, shiwengong,
	/// shenshou. An id containing none of these leaves all three in place.
	/// </summary>
	public virtual void showBossModule(String _bossName)
	{
		if(_bossName.IndexOf("panjinlian") != -1)
		{			
			Vector3 jinLianPos = transform.Find("Boss_JinLian_T").transform.localPosition;
			jinLianPos.x = 2.211589f;
			transform.Find("Boss_JinLian_T").transform.localPosition = jinLianPos;
			Vector3 shiWenGongPos = transform.Find("Boss_ShiWenGong_T").transform.localPosition;
			shiWenGongPos.x = -1000;
			transform.Find("Boss_ShiWenGong_T").transform.localPosition = shiWenGongPos;
			Vector3 guaiPos = transform.Find("BoosGuai").transform.localPosition;
			guaiPos.x = -1000;
			transform.Find("BoosGuai").transform.localPosition = guaiPos;	
		}
		else if(_bossName.IndexOf("shiwengong") != -1)
		{
			Vector3 jinLianPos = transform.Find("Boss_JinLian_T").transform.localPosition;
			jinLianPos.x = -1000;
			transform.Find("Boss_JinLian_T").transform.localPosition = jinLianPos;
			Vector3 shiWenGongPos = transform.Find("Boss_ShiWenGong_T").transform.localPosition;
			shiWenGongPos.x = 2.216435f;
			transform.Find("Boss_ShiWenGong_T").transform.localPosition = shiWenGongPos;
			Vector3 guaiPos = transform.Find("BoosGuai").transform.localPosition;
			guaiPos.x = -1000;
			transform.Find("BoosGuai").transform.localPosition = guaiPos;	
		}
		
		else if(_bossName.IndexOf("shenshou") != -1)
		{
			Vector3 jinLianPos = transform.Find("Boss_JinLian_T").transform.localPosition;
			jinLianPos.x = -1000;
			transform.Find("Boss_JinLian_T").transform.localPosition = jinLianPos;
			Vector3 shiWenGongPos = transform.Find("Boss_ShiWenGong_T").transform.localPosition;
			shiWenGongPos.x = -1000;
			transform.Find("Boss_ShiWenGong_T").transform.localPosition = shiWenGongPos;
			Vector3 guaiPos = transform.Find("BoosGuai").transform.localPosition;
			guaiPos.x = 2.15f;
			transform.Find("BoosGuai").transform.localPosition = guaiPos;
		}
		
	}
	
	/// <summary>
	/// Returns totalScale × press_value / totalValue and sets the ProgressBar sprite width to the
	/// same fraction of totalPosWid. A totalValue of 0 gives Infinity, or NaN if press_value is
	/// also 0, in both outputs.
	/// </summary>
	public virtual double setScaleX(double press_value, double totalValue, double totalScale, double totalPosWid)
	{
		float posX = 0;
		float obj_scaleX = (float)(press_value / totalValue);
		The_2D_Tile_Sprite_MeshUV mesh_uv = (The_2D_Tile_Sprite_MeshUV)ProgressBar.GetComponent("The_2D_Tile_Sprite_MeshUV");
		// setting scaleX
		posX = (float)(totalScale * obj_scaleX);
		mesh_uv.SpriteWidth = (float)(obj_scaleX * totalPosWid);
		mesh_uv.set_mesh_uv();
		return posX;
	}
	
	/// <summary>
	/// DestroyImmediate removes each row at once, not at end of frame, so old and new rows never
	/// coexist; the list is then cleared.
	/// </summary>
	public virtual void destoryHeroList()
	{
		for(int i = 0; i < AllRank.Count; i ++)
		{
			Transform rankObject = AllRank[i] as Transform;
			GameObject.DestroyImmediate(rankObject.gameObject);
		}
		AllRank.Clear();
	}
}
