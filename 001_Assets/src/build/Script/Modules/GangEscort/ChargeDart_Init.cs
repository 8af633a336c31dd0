/*
 * A gang escort panel driven by notifications: Awake caches the three Slip scrollers, registers
 * for "on_HxGangEscort_Init" and resets the cooldown display, then each notification is routed by
 * its "EventThingsName" field to refresh a list, the identity and point labels, the durability bar
 * or the timers. The player and rank lists share one pattern: rows are instantiated from a
 * template only when more are needed, and are kept in an ArrayList for reuse. Visible rows get z =
 * 0 and surplus rows get z = -1000. The scroll limit is then set from row count times row spacing.
 * initSet must run before rankInit for the rank contents to use the current identity, because
 * rankInit reads the identifyNum that initSet stores.
 */
using System;
using System.Collections;
using UnityEngine;
using haxe.lang;
using Boo;
using Boo.Lang.Runtime;
using UnityScript.Lang;

[System.Serializable]
public class ChargeDart_Init : MonoBehaviour {
	public Transform playerSingle_T ;
	public Transform ganeSingle_T ;
	public Transform PlayerStartPoint;
	public Transform PlayerSlipDrag_T;
	public Transform PlayerListBtn_T;
	public Transform GangListBtn_T;
	
	public Transform rankSingle_T ;
	public Transform RankStartPoint;
	public Transform RankSlipDrag_T ;
	public Transform CarStatuSlipDrag_T ;
	public Transform color_t;
	
	public Transform progress_t; //镖车耐久度进度

	public Transform usetocarBtn_T;
	public Transform cleanTimeBtn_T;

	public Transform identity_T;
	public Transform playerListTitle_T;
	public Transform rankTitle_T;
	public Transform NoCleanTime_T;
	public Transform CleanTip_T;
	public Transform usetocarPoints_T;
	public Transform usetocarPointsFixed_T;
	public Transform needPoints_T;
	public Transform needPointsFixed_T;
	public Transform progressText_T;
	public Transform carRunTimer_T;
	public Transform coolTimer_T;
	public bool isEffect = false;
	/// <summary>
	/// Cost of one repair or damage action, taken from "oneCost" in initSet and compared with
	/// myPointNum to set isEffect.
	/// </summary>
	private int hurtPointNum;
	/// <summary>
	/// Only assigned in the non-1 identity branch of initSet, from "dumPoint"; otherwise it keeps
	/// its previous value, zero at first.
	/// </summary>
	private int myPointNum;
	private double _curPro;
	private double _maxPro;
	private TextMesh progressTextMesh;

	public Transform btnSlipCover_T;

	/// <summary>
	/// Identity code from initSet; the value 1 selects the repair wording and time-formatted rank
	/// contents, and any other value selects the damage wording.
	/// </summary>
	private int identifyNum;
	/// <summary>
	/// Vertical spacing between player rows, used both to place new rows and to size the scroll
	/// limit (row count × spacing).
	/// </summary>
	private double playerY_start= 0.2764597f;
	private double rankY_start = 0.1933365f;

	private bool isSetSlip = false;


	private Slip RankSlipDrag_Slip;
	private Slip PlayerSlipDrag_Slip;
	private Slip CarStatuSlipDrag_Slip;

	ArrayList PlayerListArray;

	/// <summary>
	/// Number of player rows instantiated so far. It only grows, because Create_PlayerList_Ietm
	/// starts from this index and rows are never removed.
	/// </summary>
	int playerListNums;

	ArrayList RankArray;
	int RankNums;

	/// <summary>
	/// X scale of the durability bar at 100%; set_progess multiplies it by the current/max ratio.
	/// </summary>
	double totalNums = 2.931099f;
	/// <summary>
	/// Sprite width of the durability bar at 100%, scaled by the same ratio as totalNums.
	/// </summary>
	double progessWidth = 287;


	/// <summary>
	/// GetComponent results are cast without a check, so each of the three slip transforms must
	/// carry a Slip component or Awake throws.
	/// </summary>
	public virtual void Awake(){
		NotificationCenter.DefaultCenter().AddObserver(this, "on_HxGangEscort_Init");
		RankSlipDrag_Slip = (Slip)RankSlipDrag_T.GetComponent(typeof(Slip));
		PlayerSlipDrag_Slip =  (Slip)PlayerSlipDrag_T.GetComponent(typeof(Slip));
		CarStatuSlipDrag_Slip =  (Slip)CarStatuSlipDrag_T.GetComponent(typeof(Slip));

		PlayerListArray = new ArrayList();
		RankArray = new ArrayList();
		set_gameobject_text_contents(coolTimer_T.gameObject,"00:00:00");
		isCleanTime(false);
	
	}

	/// <summary>
	/// The method name must match the string registered in Awake. Unknown event types fall through
	/// to the empty else and are ignored.
	/// </summary>
	public virtual void on_HxGangEscort_Init( Notification e ){
		object _evType = Reflect.field(e.data,"EventThingsName");
		if (RuntimeServices.EqualityOperator(_evType,"PlayerList")){
			// The two tab sprites swap SpriteX values between PlayerList and GangList. Only
			// PlayerList passes type 1, which shows the attack button and type icon and assigns a
			// fight id to each row.
			pic_position_set(PlayerListBtn_T.gameObject,848 - 846);
			pic_position_set(GangListBtn_T.gameObject,962 - 846);

			playerListInit(Reflect.field(e.data,"EventParam"),1);
			set_gameobject_text_contents(playerListTitle_T.gameObject,"身份   玩家名称       等级     战斗力");
		}else if (RuntimeServices.EqualityOperator(_evType,"Ranking")){
			rankInit(Reflect.field(e.data,"EventParam"));
		}else if (RuntimeServices.EqualityOperator(_evType,"Init")){
			initSet((DynamicObject)e.data);

		}else if (RuntimeServices.EqualityOperator(_evType,"Countdown")){
			set_gameobject_text_contents(carRunTimer_T.gameObject,(string)Reflect.field(e.data,"EventParam"));

		}else if (RuntimeServices.EqualityOperator(_evType,"CoolTime")){
			set_gameobject_text_contents(coolTimer_T.gameObject,(string)Reflect.field(e.data,"EventParam"));
			// A cooldown of exactly "00:00:00" hides the clean button and writes the zero text
			// again; any other string shows it.
			if (RuntimeServices.EqualityOperator(Reflect.field(e.data,"EventParam"),"00:00:00")){

				isCleanTime(false);
				set_gameobject_text_contents(coolTimer_T.gameObject,"00:00:00");
			}else{
				isCleanTime(true);
			}
		}else if (RuntimeServices.EqualityOperator(_evType,"Clearup")){
			isCleanTime(false);
			set_gameobject_text_contents(coolTimer_T.gameObject,"00:00:00");
		}else if (RuntimeServices.EqualityOperator(_evType,"GangList")){
			pic_position_set(PlayerListBtn_T.gameObject,962 - 846);
			pic_position_set(GangListBtn_T.gameObject,848 - 846);
			playerListInit(Reflect.field(e.data,"EventParam"),0);
			set_gameobject_text_contents(playerListTitle_T.gameObject,"         玩家名称       等级     战斗力");


		}else{
		}
	}

	/// <summary>
	/// Checks run in a fixed priority (rank, then player, then car status), so when several
	/// scrollers are sliding, the cover sits over the first one. When none is sliding, it is moved
	/// to -1000 on every axis.
	/// </summary>
	public virtual void Update (){
		bool flag = true;

		if (RankSlipDrag_Slip.IsSliping == flag){

			btnSlipCover_T.localPosition = new Vector3(0,-3.896867f,11);
		}else if (PlayerSlipDrag_Slip.IsSliping == flag){
			btnSlipCover_T.localPosition = new Vector3(0,3.011292f,11);
		}else if (CarStatuSlipDrag_Slip.IsSliping == flag){
			btnSlipCover_T.localPosition = new Vector3(-6.545748f,-2.04132f,11);
		}else{

			btnSlipCover_T.localPosition = new Vector3(-1000,-1000,-1000);
		}



	}



	/// <summary>
	/// ev is read as an array of row arrays. For example, with 5 entries and 3 existing rows, rows
	/// 3 and 4 are created, all five are filled, and the scroll limit becomes 5 × 0.2764597 ≈
	/// 1.382.
	/// </summary>
	public virtual void playerListInit( object ev,int type){

		int _num = HxArray.getLength((Array)ev);


		if (_num > playerListNums){
			// The -10 argument is not read by Create_PlayerList_Ietm.
			Create_PlayerList_Ietm(_num,-10);
			Create_PlayerIetm(_num );
		}else{
			Create_PlayerIetm(_num );
		}
		for (int i= 0;i < _num; i++){
			Set_playerList_Data(i,HxArray.getChildByIndex((Array)ev,i),type);
		}
		setSlipLimit(PlayerSlipDrag_T,(float)(_num * playerY_start),false);
	}

	/// <summary>
	/// Expected row layout is [0] fight id, [1] name, [2] level, [3] fighting value and [4] type
	/// flag. The flag value 1 picks SpriteX 912, and any other value picks 870.
	/// </summary>
	public virtual void Set_playerList_Data(int num,object ev,int type){
		Transform _this = PlayerListArray[num] as Transform;
		GameObject _identity = _this.FindChild("ChargeDart_Page_Name").gameObject;
		GameObject _level = _this.FindChild("ChargeDart_Page_Level").gameObject;
		GameObject _honor = _this.FindChild("ChargeDart_Page_Fighting_text").gameObject;
		GameObject _attackBtn = _this.FindChild("ChargeDart_Page_Attack_Btn").gameObject;
		GameObject _tyep = _this.FindChild("ChargeDart_Page_Type").gameObject;


		if (RuntimeServices.EqualityOperator(HxArray.getChildByIndex((Array)ev,4),1)){
			pic_position_set(_tyep,912);
		}else{
			pic_position_set(_tyep,870);
		}
		if (type == 1){
			_attackBtn.transform.renderer.enabled = true;
			_attackBtn.transform.FindChild("ChargeDart_Page_Attack_Btn_text").renderer.enabled = true;
			_tyep.transform.renderer.enabled = true;
			// FightId is only refreshed when type is 1. In gang mode the button component keeps
			// whatever id it last held.
			ChargeDart_Click_Event _btn_Evnet = (ChargeDart_Click_Event)_attackBtn.GetComponent("ChargeDart_Click_Event");
			_btn_Evnet.FightId = RuntimeServices.UnboxInt32(HxArray.getChildByIndex((Array)ev,0));
		}else{
			
			_attackBtn.transform.renderer.enabled = false;
			_attackBtn.transform.FindChild("ChargeDart_Page_Attack_Btn_text").renderer.enabled = false;
			_tyep.transform.renderer.enabled = false;
		}


		TextWarp _identity_TextWarp = (TextWarp)_identity.GetComponent("TextWarp");
		// The name goes through TextWarp rather than directly into the TextMesh, and fomat_text
		// must be called after or_text is set for the change to show.
		_identity_TextWarp.or_text = RuntimeServices.op_Addition(HxArray.getChildByIndex((Array)ev,1),"");
		_identity_TextWarp.fomat_text();


		set_gameobject_text_contents(_level,RuntimeServices.op_Addition(HxArray.getChildByIndex((Array)ev,2),""));
		set_gameobject_text_contents(_honor,RuntimeServices.op_Addition(HxArray.getChildByIndex((Array)ev,3),""));

	}

	/// <summary>
	/// Unlike playerListInit, this uses &gt;=, so Create_Rank_Ietm is also called when the count is
	/// unchanged; its loop then adds nothing.
	/// </summary>
	public virtual void rankInit(object  ev){


		int _num = HxArray.getLength((Array)ev);

		if (_num >= RankNums){
			Create_Rank_Ietm(_num);
			Create_RankIetm(_num );
		}else{
			Create_RankIetm(_num );
		}
		for (int i= 0;i < _num; i++){

			Set_rank_Data(identifyNum,i,HxArray.getChildByIndex((Array)ev,i));
		}


		setSlipLimit(RankSlipDrag_T,(float)(_num * rankY_start),false);
	}

	/// <summary>
	/// tag is the identity code. With tag 1, element [2] is treated as milliseconds and shown as
	/// HH:MM; otherwise element [3] is shown as text. The displayed rank is num + 1, so row 0 shows
	/// "1".
	/// </summary>
	public virtual void Set_rank_Data(int tag,int num,object ev){
		Transform _this = RankArray[num] as Transform;


		GameObject _rank = _this.FindChild("ChargeDartList_Rank").gameObject;
		GameObject _name = _this.FindChild("ChargeDartList_Name").gameObject;
		GameObject _contents = _this.FindChild("ChargeDartList_Contents").gameObject;

		set_gameobject_text_contents(_rank,RuntimeServices.op_Addition(num + 1,""));
		set_gameobject_text_contents(_name,RuntimeServices.op_Addition(HxArray.getChildByIndex((Array)ev,1),""));


		string _contents_s = "";
		if (tag == 1){
			_contents_s = getTimeStr(RuntimeServices.UnboxDouble(HxArray.getChildByIndex((Array)ev,2)));
		}else{
			_contents_s = RuntimeServices.op_Addition(HxArray.getChildByIndex((Array)ev,3),"");
		}
		set_gameobject_text_contents(_contents,_contents_s);

	}


	/// <summary>
	/// Only the Hours and Minutes components of the TimeSpan are used. For example, 5,400,000 ms
	/// gives "01:30", but 90,000,000 ms (1 day 1 hour) gives "01:00" because whole days are dropped
	/// and seconds are ignored.
	/// </summary>
	string getTimeStr( double t){
		int _hour =  TimeSpan.FromMilliseconds(t).Hours;	
		int _minu = TimeSpan.FromMilliseconds(t).Minutes;
		string _hour_s = "";
		string _minu_s = "";
		if (_hour < 10){
			_hour_s = RuntimeServices.op_Addition("0",_hour);
		}else{
			_hour_s = RuntimeServices.op_Addition("",_hour);
		}

		if (_minu < 10){
			_minu_s = RuntimeServices.op_Addition("0",_minu);
		}else{
			_minu_s = RuntimeServices.op_Addition("",_minu);
		}

		return RuntimeServices.op_Addition(RuntimeServices.op_Addition(_hour_s,":"),_minu_s);

	}

	/// <summary>
	/// Reads escortStatue, identify, repPoint or dumPoint, oneCost, escortName, curLasting and
	/// totalLasting from EventParam. It sets the labels for the identity, then the durability text
	/// and bar.
	/// </summary>
	public virtual void initSet(DynamicObject ev){
		object _evParam = Reflect.field(ev,"EventParam");
		string _identity;
		string _points;
		ColorTextMain _colorTextMain = (ColorTextMain)color_t.GetComponent("ColorTextMain");
		// The status text is only replaced when escortStatue is truthy. Its scroller is then sized
		// to the rendered text height and reset to the bottom (flag true).
		if (RuntimeServices.ToBool(Reflect.field(_evParam,"escortStatue"))){
			_colorTextMain.change_text( RuntimeServices.op_Addition(Reflect.field(_evParam,"escortStatue"),""));
			setSlipLimit(CarStatuSlipDrag_T,_colorTextMain.FontTotalHeight,true);
		}
		identifyNum = RuntimeServices.UnboxInt32(Reflect.field(_evParam,"identify"));
		GameObject _UserToucarBtn_text = usetocarBtn_T.Find("ChargeDart_Page_UserToCar_Btn_text").gameObject;
		if (identifyNum == 1){
			_identity = "护镖方";
			_points = RuntimeServices.op_Addition(Reflect.field(_evParam,"repPoint"),"");
			set_gameobject_text_contents(usetocarPointsFixed_T.gameObject,"当前可用修理点数：");
			set_gameobject_text_contents(needPointsFixed_T.gameObject,"修理一次需要消耗：");
			set_gameobject_text_contents(_UserToucarBtn_text,"修理");
			set_gameobject_text_contents(rankTitle_T.gameObject,"名次            帮会名称             总占领时间");
		}else{
			_identity = "劫镖方";
			myPointNum =  RuntimeServices.UnboxInt32(Reflect.field(_evParam,"dumPoint"));
			_points = RuntimeServices.op_Addition(myPointNum,"");
			set_gameobject_text_contents(usetocarPointsFixed_T.gameObject,"当前可用破坏点数：");
			set_gameobject_text_contents(needPointsFixed_T.gameObject,"破坏一次需要消耗：");
			set_gameobject_text_contents(_UserToucarBtn_text,"破坏");
			set_gameobject_text_contents(rankTitle_T.gameObject,"名次            帮会名称           劫镖积分");
		}
		set_gameobject_text_contents(identity_T.gameObject,RuntimeServices.op_Addition("当前身份：",_identity));

		set_gameobject_text_contents(usetocarPoints_T.gameObject,_points);
		set_gameobject_text_contents(needPoints_T.gameObject,RuntimeServices.op_Addition(Reflect.field(_evParam,"oneCost"),""));
		hurtPointNum = RuntimeServices.UnboxInt32(Reflect.field(_evParam,"oneCost"));
		// For identity 1, myPointNum is not updated here, so this comparison uses the last
		// damage-point value or zero.
		if (myPointNum >= hurtPointNum){
			isEffect = true;
		}else{
			isEffect = false;
		}

		// The owner label is looked up by child name under this object itself, not through an
		// inspector field.
		TextMesh _owner = (TextMesh)(((Component)transform.Find("ChargeDart_Page_Owner_Name_txt")).GetComponent(typeof(TextMesh)));
		_owner.text = RuntimeServices.op_Addition("镖车所属：",Reflect.field(_evParam,"escortName"));

		_curPro = RuntimeServices.UnboxDouble(Reflect.field(_evParam,"curLasting"));
		_maxPro = RuntimeServices.UnboxDouble(Reflect.field(_evParam,"totalLasting"));
		progressTextMesh = (TextMesh)progressText_T.GetComponent(typeof(TextMesh));
		progressTextMesh.text = RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("镖车耐久：",_curPro)," / "),_maxPro);
		set_progess(_curPro,_maxPro);



	}

	/// <summary>
	/// Toggles between two states: the clean button at x = 6.327836 with the tip shown, or the
	/// button at x = -1000 with the no-clean label shown. The read-modify-write is needed because
	/// localPosition returns a copy of the vector.
	/// </summary>
	public virtual void isCleanTime(bool isClean){
		if (isClean){
			float  _yes = 6.327836f;
			Vector3 _vector = cleanTimeBtn_T.transform.localPosition;
			float _xZero =_vector.x = _yes;
			Vector3 _btnVector = cleanTimeBtn_T.transform.localPosition = _vector;
			NoCleanTime_T.transform.renderer.enabled = false;
			CleanTip_T.transform.renderer.enabled = true;
		}else{
			int _no = -1000;
			Vector3 _vector = cleanTimeBtn_T.transform.localPosition;
			float _xZero = _vector.x = _no;
			Vector3 _btnVector = cleanTimeBtn_T.transform.localPosition = _vector;


			CleanTip_T.transform.renderer.enabled = false;
			NoCleanTime_T.transform.renderer.enabled = true;
		}



	}
	



	/// <summary>
	/// Appends rows from index playerListNums up to ItemsNums. Each row is placed at the start
	/// point's world y + i × spacing, parented to the start point's parent, and named "playerInfo_"
	/// plus its index.
	/// </summary>
	public virtual void Create_PlayerList_Ietm(int ItemsNums,int type){
		for (int i = playerListNums; i < ItemsNums; i++){

			double _iNum = i * playerY_start;
			double _jNum = _iNum + PlayerStartPoint.transform.position.y;

			Vector3 _cat = new Vector3() ;
			_cat.x = PlayerStartPoint.transform.position.x;
			_cat.y = (float)_jNum;

			_cat.z = PlayerStartPoint.transform.position.z;
			Transform _plane = null;
			object _item =  UnityEngine.Object.Instantiate(playerSingle_T, _cat, Quaternion.identity);
			_plane = _item as Transform;
			_plane.parent = PlayerStartPoint.transform.parent;

			_plane.gameObject.name = RuntimeServices.op_Addition("playerInfo_",i);
			PlayerListArray.Add(_plane);
		}
		playerListNums = PlayerListArray.Count;
	}


	/// <summary>
	/// Every row is first reset to local z = 0. Rows at index ItemsNums and above are then moved to
	/// z = -1000, so a shorter list reuses existing rows instead of destroying them.
	/// </summary>
	public virtual void Create_PlayerIetm(int ItemsNums){

		for (int i = 0;i < PlayerListArray.Count;i++){
			Transform _this = PlayerListArray[i] as Transform;



			float _itemNum = 0;
			Vector3 _vector = _this.transform.localPosition;
			float _zero = _vector.z = _itemNum;
			Vector3 _upVector = _this.transform.localPosition = _vector;

			if (i < ItemsNums){
				continue;
			}

			float _outZ = -1000;
			Vector3 _vector2 = _this.transform.localPosition;
			float _outZero = _vector2.z = _outZ;
			Vector3 _outVector = _this.transform.localPosition = _vector2;	

		}
	}

	/// <summary>
	/// Same z = 0 / z = -1000 split as Create_PlayerIetm, applied to the rank rows.
	/// </summary>
	public virtual void Create_RankIetm(int ItemsNums){

		for (int i = 0;i < RankArray.Count;i++){
			Transform _this = RankArray[i] as Transform;




			float _itemNum = 0;
			Vector3 _vector = _this.transform.localPosition;
			float _zero = _vector.z = _itemNum;
			Vector3 _upVector = _this.transform.localPosition = _vector;

			if (i < ItemsNums){
				continue;
			}

			float _outZ = -1000;
			Vector3 _vector2 = _this.transform.localPosition;
			float _outZero = _vector2.z = _outZ;
			Vector3 _outVector = _this.transform.localPosition = _vector2;	

		}

	}

	/// <summary>
	/// Rank counterpart of Create_PlayerList_Ietm. It uses rankY_start spacing, the rank start
	/// point and the "rankInfo_" names.
	/// </summary>
	public virtual void Create_Rank_Ietm(int ItemsNums){
		for (int i = RankNums; i < ItemsNums; i++){

			double _iNum = i * rankY_start;
			double _jNum = _iNum + RankStartPoint.transform.position.y;

			Vector3 _cat = new Vector3() ;
			_cat.x = RankStartPoint.transform.position.x;
			_cat.y = (float)_jNum;

			_cat.z = RankStartPoint.transform.position.z;
			Transform _plane = null;
			object _item =  UnityEngine.Object.Instantiate(rankSingle_T, _cat, Quaternion.identity);
			_plane = _item as Transform;
			_plane.parent = RankStartPoint.transform.parent;

			_plane.gameObject.name = RuntimeServices.op_Addition("rankInfo_",i);
			RankArray.Add(_plane);
		}
		RankNums = RankArray.Count;	
	}

	/// <summary>
	/// The ratio drives both sprite width and x scale. For example, 30 of 120 gives 0.25, a width
	/// of 287 × 0.25 = 71.75 and a scale x of about 0.733.
	/// </summary>
	public virtual void set_progess(double cur_num,double total_num){
		double _num = cur_num / total_num;

		The_2D_Tile_Sprite_MeshUV _spriteMeshUV = (The_2D_Tile_Sprite_MeshUV)(progress_t.GetComponent("The_2D_Tile_Sprite_MeshUV"));
		_spriteMeshUV.SpriteWidth = (float)(progessWidth*_num);
		_spriteMeshUV.set_mesh_uv();
		Vector3 _scale = progress_t.transform.localScale;
		_scale.x = (float)(totalNums*_num);
		progress_t.transform.localScale = _scale;	
	}

	/// <summary>
	/// The end edge is set to (0, HeightLimit, 0). flag false resets the page position, which the
	/// lists use; flag true resets to the bottom, which the status text uses.
	/// </summary>
	public virtual void setSlipLimit(Transform slipT,float  HeightLimit,bool flag){
		Slip _slipDraf = (Slip)(slipT.GetComponent(typeof(Slip)));
		_slipDraf.set_end_edge_pos_dis(new Vector3(0,HeightLimit,0));
		if (!flag){
			_slipDraf.reset_page_pos();
		}else{
			_slipDraf.reset_page_bottom();
		}

	}

	/// <summary>
	/// The target GameObject must have a TextMesh component; the cast result is used without a null
	/// check.
	/// </summary>
	public virtual void set_gameobject_text_contents(GameObject  text_T,string  text_s){
		TextMesh _text = null;
		_text = (TextMesh)(text_T.GetComponent(typeof(TextMesh)));

		_text.text = text_s;


	}

	/// <summary>
	/// Changing SpriteX takes effect only after set_mesh_uv rebuilds the UVs.
	/// </summary>
	public virtual void pic_position_set(GameObject obj,int  x){
		The_2D_Tile_Sprite_MeshUV _spriteMeshUV = (The_2D_Tile_Sprite_MeshUV)(obj.GetComponent("The_2D_Tile_Sprite_MeshUV"));
		_spriteMeshUV.SpriteX = x;
		_spriteMeshUV.set_mesh_uv();

	}

}
