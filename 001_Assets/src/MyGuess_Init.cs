/*
 * Builds the "my guesses" list when a "send_CrossWar_Click_Event" notification names "MyGuest". It
 * matches each guess entry against the user records held by the scene's CrossServerWar_Data and
 * clears the old items under AllList. It then instantiates one item per entry with exactly three
 * winners, filling its labels, head sprite, reward button and click ids. Each item's profit is
 * summed into totalMoney, and the list bounds and drag limits are recalculated. The first run that
 * gets this far posts "show" for the window and hides loading; isInited keeps that from repeating.
 */
using UnityEngine;
using System;
using System.Security;
using System.Runtime.CompilerServices;
using Boo.Lang.Runtime;

[System.Serializable]
public class MyGuess_Init : MonoBehaviour {
	
	public Transform myGuessItem;
	public Transform AllList;
	public Material[] btnMaterial;
	public Material[] textMaterial;
	private Transform _myGuessItem;
	private TextMesh tempTextMesh;
	private int userGender;
	private int userChips;
	private String userName;
	private int userBill;
	/// <summary>
	/// Shared scratch references: tempMeshUV, tempTextMesh and tempDO are reassigned for each item
	/// and part, so their values only matter right after they are set.
	/// </summary>
	private The_2D_Tile_Sprite_MeshUV tempMeshUV;
	private haxe.lang.DynamicObject tempDO;
	private int giftStatus;
	private String race;
	/// <summary>
	/// Holds the type of the last item built, which the total label reads after the loop; if no
	/// item is built, it keeps its previous value.
	/// </summary>
	private String gameType;
	private CrossServerWar_Data csw_data;
	private haxe.lang.DynamicObject ev;
	private bool isInited;
	private int totalMoney;
	
	
	/// <summary>
	/// Registers under the notification name matching the handler below, and clears isInited so the
	/// first populated event shows the window.
	/// </summary>
	public virtual void Awake(){
		NotificationCenter.DefaultCenter().AddObserver(this,"send_CrossWar_Click_Event");
		isInited = false;
		totalMoney = 0;
	}
	public virtual void send_CrossWar_Click_Event( Notification e ){
		// Events meant for other windows are ignored.
		if(!RuntimeServices.EqualityOperator(Reflect.field(e.data,"EventThingsName"),"MyGuest")){
			return;
		}
		object eventParamValue = Reflect.field(e.data,"EventParam");
		if(!( eventParamValue is haxe.lang.DynamicObject )){
			eventParamValue = ( (haxe.lang.DynamicObject)RuntimeServices.Coerce(eventParamValue, typeof(haxe.lang.DynamicObject)) );
		}
		haxe.lang.DynamicObject eventParam = ( (haxe.lang.DynamicObject)(eventParamValue) );
		object guessInfo = ( Reflect.field(eventParam,"guessinfo") );
		// Without guess data or user records the method returns before touching the list, so the
		// window is not shown.
		if(RuntimeServices.EqualityOperator(guessInfo,null)){
			return;
		}
		// A scene object named "CrossServerWar(Clone)" carrying CrossServerWar_Data must exist
		// here.
		csw_data = ( (GameObject.Find("CrossServerWar(Clone)").GetComponent(typeof(CrossServerWar_Data))) as CrossServerWar_Data );
		object users = ( csw_data.userInfo );
		if(RuntimeServices.EqualityOperator(users,null)){
			return;
		}
		// j counts only the items actually created, so skipped entries leave no vertical gaps.
		int j = 0;
		totalMoney = 0;
		object guessArray = guessInfo;
		if(!( guessInfo is Array )){
			guessArray = ( RuntimeServices.Coerce(guessArray, typeof(Array)) );
		}
		int guessCount = ( HxArray.getLength(((Array)guessArray)) );
		object userArray = users;
		if(!( users is Array )){
			userArray = ( RuntimeServices.Coerce(userArray, typeof(Array)) );
		}
		int userCount = ( HxArray.getLength(((Array)userArray)) );
		// The default text is only enabled here, never disabled, so it stays visible once shown.
		if(guessCount==0){
			tempTextMesh = ( (GameObject.Find("MyGuess_Default_Text").GetComponent(typeof(TextMesh))) as TextMesh );
			tempTextMesh.renderer.enabled = true;
		}
		foreach( Transform child in AllList ){
			GameObject.Destroy((child.gameObject as UnityEngine.Object));
		}
		for(int v = 0; (v < guessCount); v++){
			object guessList = guessInfo;
			if(!( guessInfo is Array )){
				guessList = ( RuntimeServices.Coerce(guessList, typeof(Array)) );
			}
			object guessEntry = ( HxArray.getChildByIndex(((Array)guessList), v) );
			if(!( guessEntry is haxe.lang.DynamicObject )){
				guessEntry = ( RuntimeServices.Coerce(guessEntry, typeof(haxe.lang.DynamicObject)) );
			}
			tempDO = ( (haxe.lang.DynamicObject)(guessEntry) );
			object fightValue = ( Reflect.field(tempDO,"fightdata") );
			if(!( fightValue is haxe.lang.DynamicObject )){
				fightValue = ( RuntimeServices.Coerce(fightValue, typeof(haxe.lang.DynamicObject)) );
			}
			haxe.lang.DynamicObject fightData = ( (haxe.lang.DynamicObject)(fightValue) );
			object ids = ( Reflect.field(fightData,"ids") );
			object winners = ( Reflect.field(fightData,"winners") );
			// Entries whose fight data has no winners produce no item.
			if(RuntimeServices.EqualityOperator(winners,null)){
				continue;
			}
			object winnerList = winners;
			if(!( winners is Array )){
				winnerList = ( RuntimeServices.Coerce(winnerList, typeof(Array)) );
			}
			int winnerCount = ( HxArray.getLength(((Array)winnerList)) );
			// Only entries with exactly three winners get an item, matching the three buttons
			// bound in the loop below.
			if((winnerCount==3)){
				_myGuessItem = (Transform)UnityEngine.Object.Instantiate(myGuessItem);
				Transform heroHead;
				int status;
				object guessWinner = ( Reflect.field(tempDO,"guesswinner") );
				object winner = ( Reflect.field(tempDO,"winner") );
				bool guessSuccess = ( false );
				tempTextMesh = ( (_myGuessItem.Find("MyGuessItem_Item_Status_Text").GetComponent(typeof(TextMesh))) as TextMesh );
				// The guess succeeded when the guessed winner equals the actual winner.
				if(RuntimeServices.EqualityOperator(guessWinner,winner)){
					tempTextMesh.text = "竞猜成功";
					guessSuccess = ( true );
				}else{
					tempTextMesh.text = "竞猜失败";
					guessSuccess = ( false );
				}
				object guessWinnerValue = guessWinner;
				if(!( guessWinner is String )){
					guessWinnerValue = ( RuntimeServices.Coerce(guessWinnerValue, typeof(String)) );
				}
				String guessWinnerId = ( (String)(guessWinnerValue) );
				userGender = ( RuntimeServices.UnboxInt32(getUserInfo(guessWinnerId, "gender", users, userCount)) );
				heroHead = ( _myGuessItem.Find("MyGuessItem_HeroHead") );
				MyGuess_Click_Id headClick = ( (heroHead.GetComponent("MyGuess_Click_Id") as MyGuess_Click_Id) );
				headClick.info_id = ( guessWinnerId );
				tempMeshUV = ( (heroHead.GetComponent(typeof(The_2D_Tile_Sprite_MeshUV))) as The_2D_Tile_Sprite_MeshUV );
				// With no soul (null or empty), only gender 1 as a string or an integer changes
				// SpriteX; otherwise the prefab sprite stays. Each getUserInfo call rescans the
				// user list.
				if(RuntimeServices.EqualityOperator(getUserInfo(guessWinnerId, "soul", users, userCount),null)||RuntimeServices.EqualityOperator(getUserInfo(guessWinnerId, "soul", users, userCount),String.Empty)){
					if(RuntimeServices.EqualityOperator(getUserInfo(guessWinnerId, "gender", users, userCount),"1")||RuntimeServices.EqualityOperator(getUserInfo(guessWinnerId, "gender", users, userCount),1)){
						tempMeshUV.SpriteX = ( 83 );
					}
				}
				else{
					// Each known soul name maps to fixed sprite coordinates; an unknown name
					// leaves the head sprite unchanged.
					object soul = ( getUserInfo(guessWinnerId, "soul", users, userCount) );
					if(RuntimeServices.EqualityOperator(soul,"BAIHU")){
						tempMeshUV.SpriteX = ( 1621 );
						tempMeshUV.SpriteY = ( 730 );
					}
					else{
						if(RuntimeServices.EqualityOperator(soul,"QINGLONG")){
							tempMeshUV.SpriteX = ( 1702 );
							tempMeshUV.SpriteY = ( 730 );
						}else{
							if(RuntimeServices.EqualityOperator(soul,"XUANWU")){
								tempMeshUV.SpriteX = ( 1459 );
								tempMeshUV.SpriteY = ( 730 );
							}else{
								if(RuntimeServices.EqualityOperator(soul,"YANDI")){
									tempMeshUV.SpriteX = ( 1783 );
									tempMeshUV.SpriteY = ( 730 );
								}else{
									if(RuntimeServices.EqualityOperator(soul,"ZHUQUE")){
										tempMeshUV.SpriteX = ( 1540 );
										tempMeshUV.SpriteY = ( 730 );
									}
								}
							}
						}
					}
				}
				tempMeshUV.set_mesh_uv();
				userChips = ( RuntimeServices.UnboxInt32(Reflect.field(tempDO,"chips")) );
				tempTextMesh = ( (_myGuessItem.Find("MyGuessItem_Des_Money_Text").GetComponent(typeof(TextMesh))) as TextMesh );
				tempTextMesh.text = ( RuntimeServices.op_Addition("竞猜金额：", userChips) );
				object nickname = getUserInfo(guessWinnerId, "nickname", users, userCount);
				if(!( nickname is String )){
					nickname = ( RuntimeServices.Coerce(nickname, typeof(String)) );
				}
				userName = ( (String)(nickname) );
				tempTextMesh = ( (_myGuessItem.Find("MyGuessItem_Des_Player_Name_Text").GetComponent(typeof(TextMesh))) as TextMesh );
				tempTextMesh.text = ( RuntimeServices.op_Addition("竞猜人: ", userName) );
				// A success doubles the stake and a failure halves it with integer division. For
				// example, 7 chips shows 14 on success or 3 on failure, and either value is added
				// to totalMoney.
				if(guessSuccess){
					userBill = ( (userChips*2) );
				}else{
					userBill = ( (userChips/2) );
				}
				tempTextMesh = ( (_myGuessItem.Find("MyGuessItem_Des_Profit_Text").GetComponent(typeof(TextMesh))) as TextMesh );
				tempTextMesh.text = ( RuntimeServices.op_Addition("盈亏：", userBill) );
				totalMoney = ( (totalMoney+userBill) );
				tempTextMesh = ( (_myGuessItem.Find("MyGuessItem_Fixed_Des_Text").GetComponent(typeof(TextMesh))) as TextMesh );
				object typeValue = Reflect.field(tempDO,"type");
				if(!( typeValue is String )){
					typeValue = ( RuntimeServices.Coerce(typeValue, typeof(String)) );
				}
				gameType = ( (String)(typeValue) );
				// Only types "A" and "M" set this label; any other type leaves the prefab text.
				if((gameType=="A")){
					tempTextMesh.text = ( "大区赛" );
				}
				else{
					if((gameType=="M")){
						tempTextMesh.text = ( "全球赛" );
					}
				}
				tempTextMesh = ( (_myGuessItem.Find("MyGuessItem_Btn_Receive/MyGuessItem_Btn_Text").GetComponent(typeof(TextMesh))) as TextMesh );
				tempMeshUV = ( (_myGuessItem.Find("MyGuessItem_Btn_Receive").GetComponent(typeof(The_2D_Tile_Sprite_MeshUV))) as The_2D_Tile_Sprite_MeshUV );
				// A rewardtime of 0 means the reward is still claimable (status 1); any other
				// value counts as already claimed (status 0).
				if(RuntimeServices.EqualityOperator(Reflect.field(tempDO,"rewardtime"),0)){
					giftStatus = ( 1 );
				}else{
					giftStatus = ( 0 );
				}
				status = ( giftStatus );
				// For a claimed reward, the button gets the claimed text and textMaterial[0], and
				// its collider is disabled so it can't be clicked again.
				if((status==0)){
					tempTextMesh.text = ( "已领取" );
					((tempTextMesh.gameObject.GetComponent(typeof(MeshRenderer))) as MeshRenderer).renderer.material = ( textMaterial[0] );
					tempMeshUV.gameObject.collider.enabled = ( false );
				}else{
					// For a claimable reward, the button gets btnMaterial[0], a new sprite
					// rectangle and the claim text.
					if((status==1)){
						((tempMeshUV.gameObject.GetComponent(typeof(MeshRenderer))) as MeshRenderer).renderer.material = ( btnMaterial[0] );
						tempMeshUV.SpriteX = ( 139 );
						tempMeshUV.SpriteY = ( 110 );
						tempMeshUV.SpriteWidth = ( 135 );
						tempMeshUV.SpriteHeight = ( 51 );
						tempMeshUV.set_mesh_uv();
						tempTextMesh.text = ( "领取奖励" );
					}
				}
				MyGuess_Click_Id receiveClick = ( (_myGuessItem.Find("MyGuessItem_Btn_Receive").GetComponent(typeof(MyGuess_Click_Id))) as MyGuess_Click_Id );
				// The receive button carries the entry's id, while the head click carries the
				// guessed winner's uid.
				receiveClick.id = ( RuntimeServices.UnboxInt32(Reflect.field(((object)tempDO),"id")) );
				tempTextMesh = ( (_myGuessItem.Find("MyGuessItem_Title_Des_Text").GetComponent(typeof(TextMesh))) as TextMesh );
				object raceValue = Reflect.field(tempDO,"race");
				if(!( raceValue is String )){
					raceValue = ( RuntimeServices.Coerce(raceValue, typeof(String)) );
				}
				race = ( (String)(raceValue) );
				// race must hold at least three '-'-separated parts. For example, "x-16-08" gives
				// fromRank "16" and the 16-to-8 label, while "x-32-16" falls through and builds
				// "32进16强" from both parts.
				String fromRank = race.Split('-')[1];
				String toRank = race.Split('-')[2];
				if((fromRank=="16")){
					tempTextMesh.text = ( "16进8强" );
				}
				else{
					if((fromRank=="08")){
						tempTextMesh.text = ( "8进4强" );
					}
					else{
						if((fromRank=="04")){
							tempTextMesh.text = ( "半决赛" );
						}
						else{
							if((fromRank=="02")){
								tempTextMesh.text = ( "决赛" );
							}
							else{
								tempTextMesh.text = ( fromRank + "进" + toRank + "强" );
							}
						}
					}
				}
				// Button k+1 ("MyGuessItem_1_Btn" to "MyGuessItem_3_Btn") gets ids[k], so ids
				// needs at least winnerCount elements.
				for(int k = 0; (k < winnerCount); k++){
					MyGuess_Click_Id itemClick = ( (_myGuessItem.Find(((RuntimeServices.op_Addition("MyGuessItem_", (k+1))+"_Btn"))).GetComponent(typeof(MyGuess_Click_Id))) as MyGuess_Click_Id );
					object idList = ids;
					if(!( ids is Array )){
						idList = ( RuntimeServices.Coerce(idList, typeof(Array)) );
					}
					itemClick.id = ( RuntimeServices.UnboxInt32(HxArray.getChildByIndex(((Array)idList), k)) );
				}
				_myGuessItem.parent = AllList;
				// Items stack at a fixed x, and y grows by 1.2854538 per item. For example, j=0
				// gives y = -0.7224311 and j=1 gives y = 0.5630227.
				_myGuessItem.localPosition = new Vector3(-((float)1.480048), (((float)1.2854538*j)-((float)0.7224311)), ((float)(0)));
				j++;
			}
		}
		// The total label's prefix follows gameType from the last item built.
		tempTextMesh = ( (GameObject.Find("MyGuess_TotalMoney_Text").GetComponent(typeof(TextMesh))) as TextMesh );
		if((gameType=="A")){
			tempTextMesh.text = ( RuntimeServices.op_Addition("大区赛总计领取铜钱：", totalMoney) );
		}
		else{
			if((gameType=="M")){
				tempTextMesh.text = ( RuntimeServices.op_Addition("全球赛总计领取铜钱：", totalMoney) );
			}
		}
		// The recalculated bound height becomes the drag box's end edge after its page position is
		// reset.
		CaculateAllBound bound = ( (AllList.GetComponent(typeof(CaculateAllBound))) as CaculateAllBound );
		bound.caculate();
		Slip slip = ( (GameObject.Find("MyGuess_DragBox").GetComponent(typeof(Slip))) as Slip );
		slip.reset_page_pos();
		slip.set_end_edge_pos_dis(new Vector3(((float)(0)), bound.Height, ((float)(0))));
		// The window is shown only on the first event that reaches this point.
		if(!(isInited)){
			showMyGuessWin();
		}
	}
	/// <summary>
	/// Scans users linearly for the record whose "uid" equals id and returns its info field. It
	/// returns null when no record matches or when userNum is 0.
	/// </summary>
	public virtual object getUserInfo( String id, String info, object users, int userNum ){
		object result = null;
		for(int i = 0; (i < userNum); i++){
			object userList = ( users );
			if(!( users is Array )){
				userList = ( RuntimeServices.Coerce(userList, typeof(Array)) );
			}
			result = ( HxArray.getChildByIndex(((Array)userList), i) );
			if(RuntimeServices.EqualityOperator(id,Reflect.field(result,"uid"))){
				object value = Reflect.field(result,info);
				return value;
			}
		}
		return null;
	}
	/// <summary>
	/// Posts "show" to the guess window handler, hides the loading indicator and marks the list as
	/// initialised.
	/// </summary>
	private void showMyGuessWin(){
		ev = new haxe.lang.DynamicObject();
		Reflect.setField(ev,"EventThingsName","show");
		NotificationCenter.DefaultCenter().PostNotification(this,"on_CSWMyGuessShowHideWin", ev);
		csw_data.showHideLoading("Hide");
		isInited = true;
	}
	public virtual void Main(){}
}
