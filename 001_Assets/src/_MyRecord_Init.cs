/// <summary>
/// Builds a scrolling list of cross-server battle records when a "MyRecord" click event arrives.
/// Awake registers for the event, and the handler stores the record and user arrays in fields. For
/// each present round key, the handler calls initBlock, which reads that shared state, adds a title
/// row and one item row per fight, and fills each item through the set helpers. Those helpers all
/// act on the most recently created row. After the loop the handler measures the list, resets the
/// drag box to its height, posts a show notification and hides the loading indicator.
/// </summary>
[System.Serializable]
public class _MyRecord_Init : UnityEngine.MonoBehaviour {
	public UnityEngine.Transform myRecordItem;
	public UnityEngine.Transform myRecordItemTitle;
	public UnityEngine.Transform AllList;
	/// <summary>
	/// Running y for the next row; it is advanced after every title and item and is not reset here,
	/// so each block continues where the previous one ended.
	/// </summary>
	public float currentY;
	public float titleWidth;
	public float itemWidth;
	UnityEngine.Transform _myRecordItem;
	UnityEngine.Transform _myRecordItemTitle;
	UnityEngine.TextMesh tempTextMesh;
	The_2D_Tile_Sprite_MeshUV tempMeshUV;
	MyRecord_Report_Id reportId;
	object tempRoundArr;
	int tempRoundNum;
	string defender;
	string attacker;
	string MY_USER_ID;
	string roundRace;
	int data_num;
	int user_num;
	int j;
	object tempRoundItem;
	object userInfo;
	haxe.lang.DynamicObject tempDataArr;
	CaculateAllBound getAllListBoundJS;
	CrossServerWar_CheckHeroInfo_Click CHI_JS;
	
	public virtual void Awake() {
		NotificationCenter.DefaultCenter().AddObserver(this, "send_CrossWar_Click_Event");
		// The id is the server type followed by the user id; setVSStatus compares a winner id
		// against this combined string, so winner ids must carry the same prefix to count as a
		// win.
		MY_USER_ID = Boo.Lang.Runtime.RuntimeServices.op_Addition(SHUserInfo.AppServerType, HxRoleUser.getUserId());
	}
	
	public virtual void send_CrossWar_Click_Event(Notification e) {
		// The notification arrives for every cross-war click, and every one except "MyRecord" is
		// ignored here.
		if (!Boo.Lang.Runtime.RuntimeServices.EqualityOperator(Reflect.field(e.data, "EventThingsName"), "MyRecord")) {
			return;
		}
		object e_data = Reflect.field(e.data, "EventParam");
		if (!((e_data is haxe.lang.DynamicObject))) {
			e_data = Boo.Lang.Runtime.RuntimeServices.Coerce(e_data, typeof(haxe.lang.DynamicObject));
		}
		haxe.lang.DynamicObject EventTemp = ((haxe.lang.DynamicObject)(e_data));
		object BattleInfoTemp = Reflect.field(EventTemp, "fightinfo");
		// Looked up by its instance name before the loop, so that scene object must exist when the
		// event arrives.
		CrossServerWar_Data CrossServerJS = ((CrossServerWar_Data)(UnityEngine.GameObject.Find("CrossServerWar(Clone)").GetComponent(typeof(CrossServerWar_Data))));
		this.userInfo = Reflect.field(EventTemp, "userinfo");
		object BattleInfoTemp_1 = BattleInfoTemp;
		if (!((BattleInfoTemp_1 is Array))) {
			BattleInfoTemp_1 = Boo.Lang.Runtime.RuntimeServices.Coerce(BattleInfoTemp_1, typeof(Array));
		}
		this.data_num = HxArray.getLength(((Array)(BattleInfoTemp_1)));
		object userInfo_1 = this.userInfo;
		if (!((userInfo_1 is Array))) {
			userInfo_1 = Boo.Lang.Runtime.RuntimeServices.Coerce(userInfo_1, typeof(Array));
		}
		this.user_num = HxArray.getLength(((Array)(userInfo_1)));
		// With no fight entries only the default text is enabled; measuring, resetting and posting
		// below still run.
		if (data_num == 0) {
			this.tempTextMesh = ((UnityEngine.TextMesh)(UnityEngine.GameObject.Find("MyRecord_Default_Text").GetComponent(typeof(UnityEngine.TextMesh))));
			this.tempTextMesh.renderer.enabled = true;
		}
		for (int n = 0; (n < data_num); n++) {
			object BattleInfoTemp_2 = BattleInfoTemp;
			if (!((BattleInfoTemp_2 is Array))) {
				BattleInfoTemp_2 = Boo.Lang.Runtime.RuntimeServices.Coerce(BattleInfoTemp_2, typeof(Array));
			}
			object obj = HxArray.getChildByIndex(((Array)(BattleInfoTemp_2)), n);
			if (!((obj is haxe.lang.DynamicObject))) {
				obj = Boo.Lang.Runtime.RuntimeServices.Coerce(obj, typeof(haxe.lang.DynamicObject));
			}
			this.tempDataArr = ((haxe.lang.DynamicObject)(obj));
			// Keys are checked in a fixed order, all A stages and then all G stages, each from
			// 00-32 to 02-01, and every present key adds its own block, so one entry can produce
			// up to twelve stacked blocks in this order.
			if (!Boo.Lang.Runtime.RuntimeServices.EqualityOperator(Reflect.field(tempDataArr, "A-00-32"), null)) {
				// roundRace and tempDataArr must be set before initBlock, which reads both fields
				// rather than taking parameters.
				this.roundRace = "A-00-32";
				initBlock();
			}
			if (!Boo.Lang.Runtime.RuntimeServices.EqualityOperator(Reflect.field(tempDataArr, "A-32-16"), null)) {
				this.roundRace = "A-32-16";
				initBlock();
			}
			if (!Boo.Lang.Runtime.RuntimeServices.EqualityOperator(Reflect.field(tempDataArr, "A-16-08"), null)) {
				this.roundRace = "A-16-08";
				initBlock();
			}
			if (!Boo.Lang.Runtime.RuntimeServices.EqualityOperator(Reflect.field(tempDataArr, "A-08-04"), null)) {
				this.roundRace = "A-08-04";
				initBlock();
			}
			if (!Boo.Lang.Runtime.RuntimeServices.EqualityOperator(Reflect.field(tempDataArr, "A-04-02"), null)) {
				this.roundRace = "A-04-02";
				initBlock();
			}
			if (!Boo.Lang.Runtime.RuntimeServices.EqualityOperator(Reflect.field(tempDataArr, "A-02-01"), null)) {
				this.roundRace = "A-02-01";
				initBlock();
			}
			if (!Boo.Lang.Runtime.RuntimeServices.EqualityOperator(Reflect.field(tempDataArr, "G-00-32"), null)) {
				this.roundRace = "G-00-32";
				initBlock();
			}
			if (!Boo.Lang.Runtime.RuntimeServices.EqualityOperator(Reflect.field(tempDataArr, "G-32-16"), null)) {
				this.roundRace = "G-32-16";
				initBlock();
			}
			if (!Boo.Lang.Runtime.RuntimeServices.EqualityOperator(Reflect.field(tempDataArr, "G-16-08"), null)) {
				this.roundRace = "G-16-08";
				initBlock();
			}
			if (!Boo.Lang.Runtime.RuntimeServices.EqualityOperator(Reflect.field(tempDataArr, "G-08-04"), null)) {
				this.roundRace = "G-08-04";
				initBlock();
			}
			if (!Boo.Lang.Runtime.RuntimeServices.EqualityOperator(Reflect.field(tempDataArr, "G-04-02"), null)) {
				this.roundRace = "G-04-02";
				initBlock();
			}
			if (!Boo.Lang.Runtime.RuntimeServices.EqualityOperator(Reflect.field(tempDataArr, "G-02-01"), null)) {
				this.roundRace = "G-02-01";
				initBlock();
			}
		}
		this.getAllListBoundJS = ((CaculateAllBound)(AllList.GetComponent(typeof(CaculateAllBound))));
		// The bounds are computed only after all rows are placed, so the drag box's end edge below
		// uses the full list height.
		getAllListBoundJS.caculate();
		Slip SlipJS = ((Slip)(UnityEngine.GameObject.Find("MyRecord_DragBox").GetComponent(typeof(Slip))));
		SlipJS.reset_page_pos();
		SlipJS.set_end_edge_pos_dis(new UnityEngine.Vector3(0, getAllListBoundJS.Height, 0));
		haxe.lang.DynamicObject data = new haxe.lang.DynamicObject();
		Reflect.setField(data, "EventThingsName", "show");
		NotificationCenter.DefaultCenter().PostNotification(this, "on_CSWMyRecordShowHideWin", data);
		CrossServerJS.showHideLoading("Hide");
	}
	
	/// <summary>
	/// Scans only the first userNum entries for one whose uid equals id and returns its requested
	/// field; when no entry matches, or userNum is 0, it returns null.
	/// </summary>
	public virtual object getUserInfo(string id, string info, object users, int userNum) {
		object singleUser = null;
		for (int i = 0; (i < userNum); i++) {
			object i_singleUser = users;
			if (!((i_singleUser is Array))) {
				i_singleUser = Boo.Lang.Runtime.RuntimeServices.Coerce(i_singleUser, typeof(Array));
			}
			singleUser = HxArray.getChildByIndex(((Array)(i_singleUser)), i);
			if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(id, Reflect.field(singleUser, "uid"))) {
				return Reflect.field(singleUser, info);
			}
		}
		return null;
	}
	
	/// <summary>
	/// Writes into _myRecordItem, so the item row must be created before this runs. With no soul
	/// only a gender of 1 or "1" moves the sprite x, and an unlisted soul leaves the prefab's
	/// sprite as it was.
	/// </summary>
	public virtual void setHeroIcon(string obj, object soul, object gender, object uid) {
		tempMeshUV = ((The_2D_Tile_Sprite_MeshUV)(_myRecordItem.Find(obj).GetComponent(typeof(The_2D_Tile_Sprite_MeshUV))));
		if ((Boo.Lang.Runtime.RuntimeServices.EqualityOperator(soul, null) || Boo.Lang.Runtime.RuntimeServices.EqualityOperator(soul, string.Empty))) {
			if ((Boo.Lang.Runtime.RuntimeServices.EqualityOperator(gender, 1) || Boo.Lang.Runtime.RuntimeServices.EqualityOperator(gender, "1"))) {
				tempMeshUV.SpriteX = 83;
			}
		}
		else {
			if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(soul, "BAIHU")) {
				tempMeshUV.SpriteX = 1621;
				tempMeshUV.SpriteY = 730;
			}
			else {
				if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(soul, "QINGLONG")) {
					tempMeshUV.SpriteX = 1702;
					tempMeshUV.SpriteY = 730;
				}
				else {
					if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(soul, "XUANWU")) {
						tempMeshUV.SpriteX = 1459;
						tempMeshUV.SpriteY = 730;
					}
					else {
						if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(soul, "YANDI")) {
							tempMeshUV.SpriteX = 1783;
							tempMeshUV.SpriteY = 730;
						}
						else {
							if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(soul, "ZHUQUE")) {
								tempMeshUV.SpriteX = 1540;
								tempMeshUV.SpriteY = 730;
							}
						}
					}
				}
			}
		}
		tempMeshUV.set_mesh_uv();
		CHI_JS = ((CrossServerWar_CheckHeroInfo_Click)(_myRecordItem.Find(obj).GetComponent(typeof(CrossServerWar_CheckHeroInfo_Click))));
		// The player id is stored on the head's click component, whether or not it was found in
		// the user list.
		CHI_JS.uid = ((string)(Boo.Lang.Runtime.RuntimeServices.Coerce(uid, typeof(string))));
	}
	
	public virtual void setHeroName(string nameObj, object name) {
		tempTextMesh = ((UnityEngine.TextMesh)(_myRecordItem.Find(nameObj).GetComponent(typeof(UnityEngine.TextMesh))));
		tempTextMesh.text = ((string)(Boo.Lang.Runtime.RuntimeServices.Coerce(name, typeof(string))));
	}
	
	public virtual void setVSStatus(string statusObj, string winner, string myUserId) {
		tempMeshUV = ((The_2D_Tile_Sprite_MeshUV)(_myRecordItem.Find(statusObj).GetComponent(typeof(The_2D_Tile_Sprite_MeshUV))));
		// Plain string equality: a winner id without the server-type prefix in MY_USER_ID takes
		// the other sprite row.
		if ((winner == myUserId)) {
			tempMeshUV.SpriteY = 15;
		}
		else {
			tempMeshUV.SpriteY = 203;
		}
		tempMeshUV.set_mesh_uv();
	}
	
	public virtual void setReportId(string reportObj, int id) {
		reportId = ((MyRecord_Report_Id)(_myRecordItem.Find(reportObj).GetComponent(typeof(MyRecord_Report_Id))));
		reportId.Id = id;
	}
	
	public virtual void setBlockTitle(string blockTitleObj, string blockTitleName) {
		tempTextMesh = ((UnityEngine.TextMesh)(_myRecordItemTitle.Find(blockTitleObj).GetComponent(typeof(UnityEngine.TextMesh))));
		// Only the middle segment picks the title: "G-16-08" splits to G, 16, 08 and uses "16", so
		// A and G blocks of the same stage get the same text. A name without a '-' throws, and an
		// unlisted middle segment leaves the text unchanged.
		string[] bTitchunk = blockTitleName.Split(new char[] {
				'-'});
		if (bTitchunk[1] == "00") {
			tempTextMesh.text = "预选赛";
		}
		else {
			if (bTitchunk[1] == "32") {
				tempTextMesh.text = "32进16强";
			}
			else {
				if (bTitchunk[1] == "16") {
					tempTextMesh.text = "16进8强";
				}
				else {
					if (bTitchunk[1] == "08") {
						tempTextMesh.text = "8进4强";
					}
					else {
						if (bTitchunk[1] == "04") {
							tempTextMesh.text = "半决赛";
						}
						else {
							if (bTitchunk[1] == "02") {
								tempTextMesh.text = "决赛";
							}
						}
					}
				}
			}
		}
	}
	
	public virtual void setRoundNum(string obj, int num) {
		tempTextMesh = ((UnityEngine.TextMesh)(_myRecordItem.Find(obj).GetComponent(typeof(UnityEngine.TextMesh))));
		// The index is shown one-based, so j = 0 becomes 第1局.
		tempTextMesh.text = Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("第", (num + 1)), "局");
	}
	
	public virtual void setItemPosition(UnityEngine.Transform _obj, float _itemWidth, float _currentY) {
		_obj.parent = AllList.transform;
		_obj.localPosition = new UnityEngine.Vector3(0, _currentY, 0);
		// Advances the running y by the given height, matching how initBlock steps currentY after
		// each row.
		currentY = (_currentY + _itemWidth);
	}
	
	/// <summary>
	/// Example with currentY 0, titleWidth 1, itemWidth 2 and three fights: the title is placed at
	/// y 0, the items at 1, 3 and 5, and currentY ends at 7.
	/// </summary>
	public virtual void initBlock() {
		tempRoundArr = Reflect.field(tempDataArr, roundRace);
		object tempRoundArr_1 = tempRoundArr;
		if (!((tempRoundArr_1 is Array))) {
			tempRoundArr_1 = Boo.Lang.Runtime.RuntimeServices.Coerce(tempRoundArr_1, typeof(Array));
		}
		this.tempRoundNum = HxArray.getLength(((Array)(tempRoundArr_1)));
		// The title must exist before setBlockTitle, which looks up its text child on
		// _myRecordItemTitle.
		this._myRecordItemTitle = ((UnityEngine.Transform)(UnityEngine.Object.Instantiate(myRecordItemTitle)));
		setBlockTitle("MyRecord_Sub_Title_Text", this.roundRace);
		_myRecordItemTitle.parent = AllList.transform;
		_myRecordItemTitle.localPosition = new UnityEngine.Vector3(8.54765f, currentY, 0);
		currentY = (currentY + titleWidth);
		// j is a field rather than a local, and its value is also passed to setRoundNum as the
		// round index.
		for (j = 0; (j < tempRoundNum); j++) {
			object tempRoundArr_2 = tempRoundArr;
			if (!((tempRoundArr_2 is Array))) {
				tempRoundArr_2 = Boo.Lang.Runtime.RuntimeServices.Coerce(tempRoundArr_2, typeof(Array));
			}
			this.tempRoundItem = HxArray.getChildByIndex(((Array)(tempRoundArr_2)), j);
			this._myRecordItem = ((UnityEngine.Transform)(UnityEngine.Object.Instantiate(myRecordItem)));
			object tempRoundItem_1 = this.tempRoundItem;
			object obj = Reflect.field(tempRoundItem_1, "attacker");
			if (!((obj is string))) {
				obj = Boo.Lang.Runtime.RuntimeServices.Coerce(obj, typeof(string));
			}
			this.attacker = ((string)(obj));
			// Soul and gender are looked up separately by id in the user list; an id not in the
			// list passes null for both.
			setHeroIcon("MyRecordItem_HeroHead_Left", getUserInfo(attacker, "soul", userInfo, user_num), getUserInfo(attacker, "gender", userInfo, user_num), attacker);
			object tempRoundItem_2 = this.tempRoundItem;
			object obj_1 = Reflect.field(tempRoundItem_2, "defender");
			if (!((obj_1 is string))) {
				obj_1 = Boo.Lang.Runtime.RuntimeServices.Coerce(obj_1, typeof(string));
			}
			this.defender = ((string)(obj_1));
			setHeroIcon("MyRecordItem_HeroHead_Right", getUserInfo(defender, "soul", userInfo, user_num), getUserInfo(defender, "gender", userInfo, user_num), defender);
			setHeroName("MyRecordItem_Name_Text_Left", getUserInfo(attacker, "nickname", userInfo, user_num));
			setHeroName("MyRecordItem_Name_Text_Right", getUserInfo(defender, "nickname", userInfo, user_num));
			{
				string obj_2 = "MyRecordItem_VS_Status_Bg";
				object tempRoundItem_3 = this.tempRoundItem;
				object obj_3 = Reflect.field(tempRoundItem_3, "winner");
				if (!((obj_3 is string))) {
					obj_3 = Boo.Lang.Runtime.RuntimeServices.Coerce(obj_3, typeof(string));
				}
				this.setVSStatus(obj_2, ((string)(obj_3)), MY_USER_ID);
			}
			setReportId("MyRecordItem_Button_Receive", Boo.Lang.Runtime.RuntimeServices.UnboxInt32(Reflect.field(tempRoundItem, "id")));
			setRoundNum("MyRecordItem_Round_Text", j);
			_myRecordItem.parent = AllList.transform;
			// Parenting comes first so that this position is local to AllList; item rows use a
			// slightly different x from the title rows.
			_myRecordItem.localPosition = new UnityEngine.Vector3(8.410682f, currentY, 0);
			currentY = (currentY + itemWidth);
		}
	}
}
