/*
 * Builds and refreshes the level reward list, with one row per entry of an event's array, and
 * plays the claim feedback. Awake registers the observer. An "Init" event goes to
 * InitGameLevelReward, which clears the rows kept in AllReward, spawns fresh ones and stores each
 * row's position in its GateRewardItem. When a Receive button is released, GameLevelsReward_Button
 * writes Index, headBoo and EffectPos onto this component, so those fields must be set before a
 * "ReciveReward" event arrives. That event either places the head effect and posts
 * "PlayReceiveAnimation", or posts a "Hide" request to "main_on_event".
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Boo.Lang.Runtime;
using haxe.lang;

[Serializable]
public class GameLevelsReward : MonoBehaviour
{
	/// <summary>
	/// Element 0 is applied to a row's Reward_Button_Receive only when that row's reward can be
	/// claimed.
	/// </summary>
	public Material[] ButtonMaterial; 
	/// <summary>
	/// Prefab cloned once per reward entry; it must contain every named child that
	/// InitGameLevelReward looks up, plus a GateRewardItem component.
	/// </summary>
	public Transform GateRewardItem;
	public Transform HeadEffect;
	/// <summary>
	/// Row index of the last claimed reward, written by GameLevelsReward_Button; it sets the head
	/// effect's height in the ReciveReward branch.
	/// </summary>
	public int Index = 0;
	/// <summary>
	/// Copied from the clicked row's GateRewardItem.isHead; the head effect is shown only when this
	/// and the event's flag are both true.
	/// </summary>
	public bool headBoo = false;
	/// <summary>
	/// Holds SpriteX and SpriteY copied from the clicked row's hero head sprite, so the effect
	/// shows the same image region.
	/// </summary>
	public DynamicObject EffectPos = new DynamicObject();

	#region 私有变量
	/// <summary>
	/// Spawned row Transforms, kept so the next Init can destroy them; only Transforms are added to
	/// it.
	/// </summary>
	private ArrayList AllReward = new ArrayList();
	private Transform CreateHeadEffect;
	#endregion

	#region

	public virtual void Awake ()
	{
		NotificationCenter.DefaultCenter ().AddObserver (this, "on_HxGameLevelsRewardt_Init");
	}
	
	/// <summary>
	/// Dispatches on the event's EventThingsName; names other than "Init" and "ReciveReward" are
	/// ignored.
	/// </summary>
	public virtual IEnumerator on_HxGameLevelsRewardt_Init (Notification e)
	{
		bool boo = false;
		object thingsName = Reflect.field (e.data, "EventThingsName");

		if (RuntimeServices.EqualityOperator (thingsName, "Init")) {
			InitGameLevelReward (e);
		} else if (RuntimeServices.EqualityOperator (thingsName, "ReciveReward")) {
			// EventParam is unboxed as a bool here; if the flag is false or the clicked row had no
			// hero head, the else branch sends the close request instead of showing the effect.
			boo = RuntimeServices.UnboxBoolean (Reflect.field (e.data, "EventParam"));
			if (headBoo && boo) {

				// Removes the object kept from the previous claim before another copy of the
				// prefab is made.
				if( CreateHeadEffect ) UnityEngine.Object.DestroyObject(CreateHeadEffect.gameObject);
				CreateHeadEffect = (Transform)UnityEngine.Object.Instantiate(HeadEffect);
				//请不要删除 這一行
				CreateHeadEffect = GameObject.Find("HeadEffect_SH").transform;

				The_2D_Tile_Sprite_MeshUV HeadEffectMeshUV = null;
				// The found object must carry this component, otherwise the sprite writes below
				// fail.
				HeadEffectMeshUV = (The_2D_Tile_Sprite_MeshUV)CreateHeadEffect.gameObject.GetComponent("The_2D_Tile_Sprite_MeshUV");
				// Reuses the sprite position copied from the clicked row; set_mesh_uv then applies
				// it to the mesh.
				HeadEffectMeshUV.SpriteX = RuntimeServices.UnboxSingle(Reflect.field(EffectPos, "SpriteX"));
				HeadEffectMeshUV.SpriteY = RuntimeServices.UnboxSingle(Reflect.field(EffectPos, "SpriteY"));
				HeadEffectMeshUV.set_mesh_uv();
				float x;
				CreateHeadEffect.localPosition = new Vector3 ( x = 5.045057f, CreateHeadEffect.localPosition.y, CreateHeadEffect.localPosition.z );
				float y1;
				// The height follows the claimed row: Index 2 gives 0.8714151 + 1.3228478 × 2 =
				// 3.5171107.
				CreateHeadEffect.localPosition = new Vector3 ( CreateHeadEffect.localPosition.x, y1 = 0.8714151f + 1.3228478f*Index, CreateHeadEffect.localPosition.z );
				// Waits 0.3 s before asking for the receive animation.
				yield return new WaitForSeconds( 0.3f );	
				NotificationCenter.DefaultCenter().PostNotification(this,"PlayReceiveAnimation");
			} else {
					// This is the same Hide request that GameLevelsReward_Button_CloseWin sends,
					// posted to main_on_event.
					DynamicObject _closeEv = new DynamicObject();
					Reflect.setField(_closeEv,"EventType","click");
					Reflect.setField(_closeEv,"EventNode","GameLevels");
					Reflect.setField(_closeEv,"EventFrom","UIGameLevelsReward");
					Reflect.setField(_closeEv,"EventThingsName","Hide");
					Reflect.setField(_closeEv,"EventParam",null);
					NotificationCenter.DefaultCenter().PostNotification(this,"main_on_event",_closeEv);	
			}
		}
	}

	#endregion

	/// <summary>
	/// Rebuilds the list from EventParam, which must be an array of entries that each carry
	/// CurrentGate, TotalGate, Receive and Equip, with Head optional. Rows are stacked upward by
	/// index, and anything a branch does not set keeps its prefab value.
	/// </summary>
	public virtual void InitGameLevelReward (Notification e)
	{
		object param = Reflect.field (e.data, "EventParam");
		// Destroys the old rows first so that repeated Init events do not pile up duplicates.
		destoryRewardList ();


		Array rewardArr = (Array)param;
		int rewardLen = HxArray.getLength (rewardArr);
		DynamicObject rewardData = new DynamicObject ();
		
		int currentGate;
		int totalGate;
		
		TextMesh reward_ProgressLabel = null;
		
		The_2D_Tile_Sprite_MeshUV equipUV = null;
		The_2D_Tile_Sprite_MeshUV headUV = null;
		TextMesh labelUV = null;
		
		The_2D_Tile_Sprite_MeshUV rewardButtonUV = null;
		
		GuiButton receiveButton = null;
		GuiButton equipButton = null;
		GuiButton headImageButton = null;


	
		ColorTextMain hardTextText=null;
		GateRewardItem gateRewardItem=null;
		The_2D_Tile_Sprite_MeshUV rewardTfUV =null;
		The_2D_Tile_Sprite_MeshUV rewardBgUV =null;


		for (int i=0; i < rewardLen; i++) {
			rewardData = (DynamicObject)HxArray.getChildByIndex ((Array)param, i);
			Transform reward_bg=	(Transform)UnityEngine.Object.Instantiate (GateRewardItem);
			// This parenting is what lets GameLevelsReward_Button reach this component through
			// parent.parent.
			reward_bg.parent = this.gameObject.transform;	

			// The row's own index is stored so that its buttons can report which reward was
			// clicked.
			gateRewardItem =(GateRewardItem)reward_bg.gameObject.GetComponent("GateRewardItem");

			//刚创建,存储索引值
			gateRewardItem.Index=i;


			currentGate = RuntimeServices.UnboxInt32 (Reflect.field (rewardData, "CurrentGate"));
			totalGate = RuntimeServices.UnboxInt32 (Reflect.field (rewardData, "TotalGate"));




			hardTextText =(ColorTextMain)reward_bg.FindChild("Hard_Text").GetComponent("ColorTextMain");

			rewardTfUV =(The_2D_Tile_Sprite_MeshUV)reward_bg.FindChild("Reward_Tf").GetComponent("The_2D_Tile_Sprite_MeshUV");

			rewardBgUV =(The_2D_Tile_Sprite_MeshUV)reward_bg.FindChild("Reward_Bg").GetComponent("The_2D_Tile_Sprite_MeshUV");

			// Only the first three rows get a difficulty label and sprites; a fourth entry would
			// keep the prefab's defaults.
			if (i ==0) {
				hardTextText.Text ="<s:0.042><c:ffffff>难度：<c:00ff00>故事";
				hardTextText.change_text("<s:0.042><c:ffffff>难度：<c:00ff00>故事");
				rewardTfUV.SpriteX =5;
				rewardTfUV.SpriteY =970;

				rewardBgUV.SpriteX =309;
				rewardBgUV.SpriteY=809;

			} else if (i ==1) {
				hardTextText.Text="<s:0.042><c:ffffff>难度：<c:00c8ff>精英";
				hardTextText.change_text("<s:0.042><c:ffffff>难度：<c:00c8ff>精英");
				rewardTfUV.SpriteX =279;
				rewardTfUV.SpriteY =970;

				rewardBgUV.SpriteX =1;
				rewardBgUV.SpriteY=809;
				
			} else if (i ==2) {
					hardTextText.Text="<s:0.042><c:ffffff>难度：<c:ff00ff>噩梦";
					hardTextText.change_text("<s:0.042><c:ffffff>难度：<c:ff00ff>噩梦");
					rewardTfUV.SpriteX =138;
					rewardTfUV.SpriteY =970;				

				rewardBgUV.SpriteX =617;
				rewardBgUV.SpriteY=648;
			}

			rewardTfUV.set_mesh_uv ();
			rewardBgUV.set_mesh_uv ();

			reward_ProgressLabel = (TextMesh)reward_bg.FindChild ("RewardProgress_Text").GetComponent (typeof(TextMesh));
			// When the gate counts are equal, the plain progress text is shown; otherwise, for
			// example at 3/5, a not-cleared suffix is appended.
			if (currentGate == totalGate) {
				reward_ProgressLabel.text = "故事通关进度：" + currentGate + "/" + totalGate;
			} else {
				reward_ProgressLabel.text = "故事通关进度：" + currentGate + "/" + totalGate + "（未通关）";
			}




			labelUV = (TextMesh)reward_bg.FindChild ("Reward_ButtonTf").GetComponent (typeof(TextMesh));
			float x;
			float y;
			// Receive sets the row state: 0 is unclaimed with the transparent cover, 1 is
			// claimable, 2 is already claimed; any other value leaves the prefab as it is.
			if (RuntimeServices.EqualityOperator (Reflect.field (rewardData, "Receive"), 0)) {
				reward_bg.FindChild ("Reward_TransparentBg").GetComponent (typeof(MeshRenderer)).renderer.enabled = true;
				labelUV.text = "未领取";
			} else if (RuntimeServices.EqualityOperator (Reflect.field (rewardData, "Receive"), 1)) {

				receiveButton = (GuiButton)reward_bg.FindChild ("Reward_Button_Receive").GetComponent ("GuiButton");
				// Only claimable rows have their receive button put on click layer 1.
				receiveButton.MyClickLayer = 1;
				reward_bg.FindChild ("Reward_Button_Receive").GetComponent (typeof(MeshRenderer)).renderer.material = ButtonMaterial[0];
				reward_bg.FindChild ("Reward_ReceiveBtn_Effect").GetComponent (typeof(MeshRenderer)).renderer.enabled = true;
				rewardButtonUV = (The_2D_Tile_Sprite_MeshUV)reward_bg.FindChild ("Reward_Button_Receive").GetComponent ("The_2D_Tile_Sprite_MeshUV");
				rewardButtonUV.SpriteX = 398;
				rewardButtonUV.SpriteY = 45;
				rewardButtonUV.SpriteWidth = 95;
				rewardButtonUV.SpriteHeight = 38;
				rewardButtonUV.set_mesh_uv ();				
				// The claimable button gets a new sprite rect, x position and x/y scale; each
				// write rebuilds the vector and keeps the other components.
				x = 3.743357f;
				reward_bg.FindChild ("Reward_Button_Receive").transform.localPosition = new Vector3 (x, reward_bg.FindChild ("Reward_Button_Receive").transform.localPosition.y, reward_bg.FindChild ("Reward_Button_Receive").transform.localPosition.z);	
				
				y = 0.7421875f;
				reward_bg.FindChild ("Reward_Button_Receive").transform.localScale = new Vector3 (y, reward_bg.FindChild ("Reward_Button_Receive").transform.localScale.y, reward_bg.FindChild ("Reward_Button_Receive").transform.localScale.z);
				
				y = 0.296875f;
				reward_bg.FindChild ("Reward_Button_Receive").transform.localScale = new Vector3 (reward_bg.FindChild ("Reward_Button_Receive").transform.localScale.x, y, reward_bg.FindChild ("Reward_Button_Receive").transform.localScale.z);
				
				labelUV.text = "";
				// Overrides the progress text written above.
				reward_ProgressLabel.text = "故事通关进度：" + currentGate + "/" + totalGate + "（可领取）";
			} else if (RuntimeServices.EqualityOperator (Reflect.field (rewardData, "Receive"), 2)) {
				labelUV.text = "已领取";
				reward_bg.FindChild ("Reward_ReceiveIco").GetComponent (typeof(MeshRenderer)).renderer.enabled = true;
			}
			
			equipUV = (The_2D_Tile_Sprite_MeshUV)reward_bg.FindChild ("Reward_Equipment").GetComponent ("The_2D_Tile_Sprite_MeshUV");
			equipUV.SpriteX = RuntimeServices.UnboxSingle (Reflect.field (Reflect.field (rewardData, "Equip"), "X"));
			equipUV.SpriteY = RuntimeServices.UnboxSingle (Reflect.field (Reflect.field (rewardData, "Equip"), "Y"));
			equipUV.set_mesh_uv ();

			// Rows without a Head entry leave isHead untouched and move the head sprite to world x
			// 100 instead of disabling it.
			if (!RuntimeServices.EqualityOperator (Reflect.field (rewardData, "Head"), null)) {
				gateRewardItem.isHead=true;
				
				headUV = (The_2D_Tile_Sprite_MeshUV)reward_bg.FindChild ("Reward_HeroHead").GetComponent ("The_2D_Tile_Sprite_MeshUV");
				headUV.SpriteX = RuntimeServices.UnboxSingle (Reflect.field (Reflect.field (rewardData, "Head"), "X"));
				headUV.SpriteY = RuntimeServices.UnboxSingle (Reflect.field (Reflect.field (rewardData, "Head"), "Y"));
				headUV.set_mesh_uv ();
			} else {
				Transform reward_HeroHread=reward_bg.FindChild("Reward_HeroHead");
				reward_HeroHread.position=new Vector3(100,reward_HeroHread.position.y,reward_HeroHread.position.z);
			}
			AllReward.Add (reward_bg);

			// Every row shares x 1.317251, while y steps by 1.315643 per index, so row 1 sits at
			// 0.257897 + 1.315643 = 1.57354.
			reward_bg.localPosition = new Vector3 (x = 1.317251f, reward_bg.localPosition.y, reward_bg.localPosition.z);
			reward_bg.localPosition = new Vector3 (reward_bg.localPosition.x, y = 0.257897f + 1.315643f * i, reward_bg.localPosition.z);
		}
	}
	
	/// <summary>
	/// DestroyImmediate removes the rows at once, before Init spawns their replacements in the same
	/// call; the list is then emptied.
	/// </summary>
	public virtual void destoryRewardList ()
	{
		for (int i=0; i < AllReward.Count; i++) {
			Transform reward_bg = AllReward [i] as Transform;
			DestroyImmediate (reward_bg.gameObject);
		}
		AllReward.Clear ();
	}
	
	public virtual void Main ()
	{
	}	
}
