/*
 * Builds the "my rewards" list when a send_CrossWar_Click_Event notification arrives whose
 * EventThingsName is "MyPrize". It reads the reward array from EventParam.rewardinfo and the
 * player array from the CrossServerWar_Data component on "CrossServerWar(Clone)". For each reward
 * it clones one rewardItem row under AllList and fills in the row's name, head sprite, title and
 * claim button, looking up the winner's uid in the player array. It then recomputes the list
 * bounds and resets the drag box to them. On the first build only, it posts the "show"
 * notification that opens the window and hides loading.
 */
using System;
using UnityEngine;
[System.Serializable]
public class CrossServerWar_MyReward_Init : MonoBehaviour
	{
		/// <summary>
		/// Prefab row cloned once per reward; its children are found by name
		/// (MyRewardItem_Name_Text, MyRewardItem_HeroHead and others), so renaming them in the
		/// prefab breaks the filling below.
		/// </summary>
		public Transform rewardItem = null; 
		/// <summary>
		/// Parent of the rows; its children are destroyed before each non-empty rebuild, and its
		/// CaculateAllBound component sizes the scroll area.
		/// </summary>
		public Transform AllList = null; 
		public Material GreyMaterial = null ;
		/// <summary>
		/// Index 0 is applied to a claimed row's button, so this array needs at least one entry
		/// once any reward is claimed.
		/// </summary>
		public Material[] btnMaterial = null ;
		private Transform _rewardItem = null;
		private The_2D_Tile_Sprite_MeshUV tempMeshUV = null ;
		private TextMesh tempTextMesh = null ;
		private String myUserId = null ;
		private String tempRace = null ;
		private CrossServerWar_Data csw_data = null;
		/// <summary>
		/// Length of csw_data.userInfo, used as the bound for every getUserInfo scan.
		/// </summary>
		private int user_num = 0 ;
		private String tempType = null ;
		private CrossServerWar_MyReward_Id itemId = null;
		private haxe.lang.DynamicObject ev = null;
		private CaculateAllBound getAllListBoundJS = null;
		private CrossServerWar_CheckHeroInfo_Click HeroUidJS = null;
		/// <summary>
		/// Stays false from Awake until the first build shows the window, so later MyPrize events
		/// only refresh the rows.
		/// </summary>
		private bool isInited = false;
		public virtual void Awake () 
		{
			NotificationCenter.DefaultCenter().AddObserver(this,"send_CrossWar_Click_Event");
			isInited = false;
		}
		public virtual void send_CrossWar_Click_Event (Notification e) 
		{
			if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(Reflect.field(e.data, "EventThingsName"), "MyPrize")) {
				csw_data = (CrossServerWar_Data)GameObject.Find("CrossServerWar(Clone)").GetComponent(typeof(CrossServerWar_Data));
				object userInfo = csw_data.userInfo;
				object _EventParam = Reflect.field(e.data, "EventParam");
				object myReward = Reflect.field(_EventParam, "rewardinfo");
				// A null rewardinfo counts as zero rewards instead of going through the array
				// coercion.
				int myRewardNum = (System.Object.ReferenceEquals(myReward, null)) ? (0) : (HxArray.getLength((myReward is Array) ? ((Array)myReward) : ((Array)Boo.Lang.Runtime.RuntimeServices.Coerce(myReward, typeof(Array)))));
				user_num=HxArray.getLength((csw_data.userInfo is Array) ? ((Array)(csw_data.userInfo)) : ((Array)Boo.Lang.Runtime.RuntimeServices.Coerce(csw_data.userInfo, typeof(Array))));
				// With no rewards only the empty tip is shown; existing rows are left in AllList,
				// but the bounds, drag box and first-time show below still run.
				if ((int)(myRewardNum) == 0) {
					tempTextMesh = (TextMesh)GameObject.Find("MyReward_null_tips").GetComponent(typeof(TextMesh));
					tempTextMesh.renderer.enabled = true;
				}
				else {
					// Enumerating a Transform yields its children; clearing them keeps rows from
					// an earlier MyPrize event from piling up.
					foreach (object _loopVar_0 in AllList) {
						Transform _loopTmp_0 = (((_loopVar_0) is Transform) ? ((Transform)_loopVar_0) : ((Transform)Boo.Lang.Runtime.RuntimeServices.Coerce(_loopVar_0, typeof(Transform))));
						UnityEngine.Object.Destroy(_loopTmp_0.gameObject);
					}
					for (int i = (int)0; i < (int)myRewardNum; i++) {
						_rewardItem=(Transform)UnityEngine.Object.Instantiate(rewardItem);
						object myRewardEntry = HxArray.getChildByIndex((((myReward) is Array) ? ((Array)myReward) : ((Array)Boo.Lang.Runtime.RuntimeServices.Coerce(myReward, typeof(Array)))), i);
						haxe.lang.DynamicObject myRewardItem = (((myRewardEntry)) is haxe.lang.DynamicObject ? ((haxe.lang.DynamicObject)(myRewardEntry)) : ((haxe.lang.DynamicObject)Boo.Lang.Runtime.RuntimeServices.Coerce(myRewardEntry, typeof(haxe.lang.DynamicObject))));
						myUserId=(Reflect.field(myRewardItem, "winner") as string);
						object tempName = getUserInfo(myUserId, "nickname", userInfo, (int)user_num);
						tempTextMesh = (TextMesh)_rewardItem.Find("MyRewardItem_Name_Text").GetComponent(typeof(TextMesh));
						tempTextMesh.text=(tempName as string);
						tempMeshUV = (The_2D_Tile_Sprite_MeshUV)_rewardItem.Find("MyRewardItem_HeroHead").GetComponent(typeof(The_2D_Tile_Sprite_MeshUV));
						// With no soul, only a gender of "1" (string or int) changes SpriteX; any
						// other gender keeps the prefab's head sprite.
						if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(getUserInfo(myUserId, "soul", userInfo, (int)user_num), null) || Boo.Lang.Runtime.RuntimeServices.EqualityOperator(getUserInfo(myUserId, "soul", userInfo, (int)user_num), String.Empty)) {
							if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(getUserInfo(myUserId, "gender", userInfo, (int)user_num), "1") || Boo.Lang.Runtime.RuntimeServices.EqualityOperator(getUserInfo(myUserId, "gender", userInfo, (int)user_num), 1)) {
								tempMeshUV.SpriteX=(int)83;
							}
						}
						else {
							// A soul value not in this list leaves the prefab's sprite position
							// unchanged.
							object getsoul = getUserInfo(myUserId, "soul", userInfo, (int)user_num);
							if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(getsoul, "BAIHU")) {
								tempMeshUV.SpriteX=(int)1621;
								tempMeshUV.SpriteY=(int)730;
							}
							else if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(getsoul, "QINGLONG")) {
								tempMeshUV.SpriteX=(int)1702;
								tempMeshUV.SpriteY=(int)730;
							}
							else if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(getsoul, "XUANWU")) {
								tempMeshUV.SpriteX=(int)1459;
								tempMeshUV.SpriteY=(int)730;
							}
							else if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(getsoul, "YANDI")) {
								tempMeshUV.SpriteX=(int)1783;
								tempMeshUV.SpriteY=(int)730;
							}
							else if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(getsoul, "ZHUQUE")) {
								tempMeshUV.SpriteX=(int)1540;
								tempMeshUV.SpriteY=(int)730;
							}
						}
						// UVs are rebuilt only after SpriteX and SpriteY have been set for this
						// row.
						tempMeshUV.set_mesh_uv();
						HeroUidJS = (CrossServerWar_CheckHeroInfo_Click)_rewardItem.Find("MyRewardItem_HeroHead").GetComponent(typeof(CrossServerWar_CheckHeroInfo_Click));
						// The head's click component receives this row's winner uid.
						HeroUidJS.uid=(myUserId);
						tempTextMesh = (TextMesh)AllList.parent.Find("MyReward_Sub_Title_Text").GetComponent(typeof(TextMesh));
						tempRace=(Reflect.field(myRewardItem, "race") as string);
						tempType=(Reflect.field(myRewardItem, "type") as string);
						tempRace=(Reflect.field(myRewardItem, "race") as string);
						tempTextMesh = (TextMesh)_rewardItem.Find("MyRewardItem_Title_Text").GetComponent(typeof(TextMesh));
						// The race string needs at least three '-'-separated parts, or the Split
						// index throws. The third part picks the title: "x-y-02" gives the final
						// title, while "x-y-08" falls through to the else branch, which puts "08"
						// into the title. Type "A" uses the first set of titles, and every other
						// type uses the second set.
						if (tempType == "A") {
							string tempRaceName = tempRace.Split("-"[0])[2];
							if (tempRaceName == "00") {
								tempTextMesh.text="大区预选赛奖励";
							}
							else if (tempRaceName == "02") {
								tempTextMesh.text="大区决赛奖励";
							}
							else if (tempRaceName == "04") {
								tempTextMesh.text="大区半决赛奖励";
							}
							else {
								tempTextMesh.text=((("大区赛" + tempRace.Split("-"[0])[2]) + "强奖励") as string);
							}
						}
						else {
							string tempRaceName = tempRace.Split("-"[0])[2];
							if (tempRaceName == "00") {
								tempTextMesh.text="全球预选赛奖励";
							}
							else if (tempRaceName == "02") {
								tempTextMesh.text="全球决赛奖励";
							}
							else if (tempRaceName == "04") {
								tempTextMesh.text="全球半决赛奖励";
							}
							else {
								tempTextMesh.text=((("全球赛" + tempRace.Split("-"[0])[2]) + "强奖励") as string);
							}
						}
						// A rewardtime of 0 means unclaimed; any other value marks the row as
						// claimed below.
						object Receivedrewardinfo = Reflect.field(myRewardItem, "rewardtime");
						itemId = (CrossServerWar_MyReward_Id)_rewardItem.Find("MyRewardItem_Recevie_Button").GetComponent(typeof(CrossServerWar_MyReward_Id));
						// The claim button carries this reward's id, unboxed as an int.
						itemId.Id=(Boo.Lang.Runtime.RuntimeServices.UnboxInt32(Reflect.field(myRewardItem, "id")));
						tempTextMesh = (TextMesh)_rewardItem.Find("MyRewardItem_Recevie_Button/MyRewardItem_Recevie_Button_Tf").GetComponent(typeof(TextMesh));
						tempMeshUV = (The_2D_Tile_Sprite_MeshUV)_rewardItem.Find("MyRewardItem_Recevie_Button").GetComponent(typeof(The_2D_Tile_Sprite_MeshUV));
						// On claimed rows the label and button are greyed out, the collider is
						// disabled so the button no longer takes clicks, and the sprite rectangle
						// is switched before the UVs are rebuilt.
						if (!Boo.Lang.Runtime.RuntimeServices.EqualityOperator(Receivedrewardinfo, 0)) {
							tempTextMesh.text="已领取";
							((MeshRenderer)tempTextMesh.gameObject.GetComponent(typeof(MeshRenderer))).renderer.material=(GreyMaterial);
							tempMeshUV.transform.collider.enabled=(false);
							((MeshRenderer)tempMeshUV.transform.GetComponent(typeof(MeshRenderer))).renderer.material=(btnMaterial[(int)0]);
							tempMeshUV.SpriteX=(int)681;
							tempMeshUV.SpriteY=(int)173;
							tempMeshUV.SpriteWidth=(int)110;
							tempMeshUV.SpriteHeight=(int)43;
							tempMeshUV.set_mesh_uv();
						}
						_rewardItem.parent=(AllList).transform;
						// Rows stack along local Y by index; for example, row 2 sits at 2 ×
						// 0.9700537 ≈ 1.94.
						_rewardItem.localPosition=(new Vector3((float)0, (float)i * (float)0.9700537, (float)0));
					}
				}
				// Runs for empty and filled lists alike; the computed height becomes the drag
				// box's end edge.
				getAllListBoundJS = (CaculateAllBound)AllList.GetComponent(typeof(CaculateAllBound));
				getAllListBoundJS.caculate();
				Slip MyReward_DragBoxJS = (Slip)GameObject.Find("MyReward_DragBox").GetComponent(typeof(Slip));
				MyReward_DragBoxJS.reset_page_pos();
				MyReward_DragBoxJS.set_end_edge_pos_dis(new Vector3((float)0, getAllListBoundJS.Height, (float)0));
				if (!(isInited)) {
					showMyRewardWin();
				}
			}
		}
		/// <summary>
		/// Scans the first userNum entries for a matching uid and returns the requested field of
		/// the first match. It returns null when nothing matches, in which case the row's name text
		/// is null.
		/// </summary>
		private object getUserInfo (String id, String info, object userInfo, int userNum) 
		{
			for (int i = (int)0; i < (int)userNum; i++) {
				object info_userInfo = HxArray.getChildByIndex((((userInfo) is Array) ? ((Array)userInfo) : ((Array)Boo.Lang.Runtime.RuntimeServices.Coerce(userInfo, typeof(Array)))), i);
				if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(Reflect.field(info_userInfo, "uid"), id)) {
					return Reflect.field(info_userInfo, info);
				}
			}
			return null;
		}
		private void showMyRewardWin () 
		{
			// Posts "show" to On_CrossServerWarMyRewardShowHide observers, hides loading and sets
			// isInited, so this runs once per Awake.
			ev = (new haxe.lang.DynamicObject());
			Reflect.setField(ev, "EventThingsName", "show");
			NotificationCenter.DefaultCenter().PostNotification(this, "On_CrossServerWarMyRewardShowHide", ev);
			csw_data.showHideLoading("Hide");
			isInited = true;
		}
		public virtual void Main () 
		{}
	} 
