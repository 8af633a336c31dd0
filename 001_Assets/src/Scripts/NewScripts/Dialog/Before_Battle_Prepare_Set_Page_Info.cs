/*
 * Fills the before-battle preparation page, building on Set_Page_Info. The first page info arrives
 * on before_battle_prepare_on_receive_page_info and sets both hero lineups, chapter details when
 * present, and both power values. Later updates go through
 * before_battle_prepare_on_refresh_page_info. With a chapter, the reward text is shown and the
 * first-pass block sits at local y 0; without one, the reward text is hidden and the block drops
 * to y -100.
 */
using UnityEngine;

[System.Serializable]
public class Before_Battle_Prepare_Set_Page_Info : Set_Page_Info{

	public GameObject ChapterPraise;
	public GameObject FirstPassPlayer;
	public GameObject FirstPassPlayer_tf;
	public Transform ChapterPraiseText;
	public Transform FirstPassPlayerContent;
	
	public  override void  Awake (){
		base.Awake ();
		NotificationCenter.DefaultCenter().AddObserver(this, "before_battle_prepare_on_receive_page_info");
		NotificationCenter.DefaultCenter().AddObserver(this, "before_battle_prepare_on_refresh_page_info");
		// init runs before MsgType and MsgFrom are set here, so it sees whatever values they held
		// before.
		this.init();
		this.MsgType = "Battle_Array_Before_Battle_Prepare";
		this.MsgFrom = "Battle_Array_Before_Battle_Prepare";
	}
	

	//刷新英雄信息
	public void before_battle_prepare_on_refresh_page_info (Notification e){
		var _obj = e.data;
		// Update payloads go straight to the inherited refresh_set_hero_in_equip.
		this.refresh_set_hero_in_equip(_obj);
	}
	
	public void before_battle_prepare_on_receive_page_info(Notification e){
		var _obj = e.data;
		var parameters = ((haxe.lang.DynamicObject)(_obj));
		var MyHeroInfo = ((object)(Reflect.field(parameters , "MyHeroInfo")));
		var EnemyHeroInfo = ((object)(Reflect.field(parameters , "EnemyHeroInfo")));
		// Both power values are cast to string, so the sender must send text.
		var MyPower = (string)(Reflect.field(parameters , "MyPower"));
		var EnemyPower = (string)(Reflect.field(parameters , "EnemyPower"));
		
		
		this.set_hero_in_equip(MyHeroInfo , EnemyHeroInfo);
		// A null ChapterInfo selects the layout without chapter details.
		if(Reflect.field(parameters , "ChapterInfo") != null){
			var ChapterInfo = ((object)(Reflect.field(parameters , "ChapterInfo")));
			this.set_chapter_info(ChapterInfo);
			this.ChapterPraiseText.renderer.enabled=true;
			var y=0;
			Vector3 v3 =this.FirstPassPlayerContent.transform.localPosition;
			             v3.y =y ;
			             this.FirstPassPlayerContent.transform.localPosition =v3;
		}else{
			this.ghostdom_set_page();
		}
		this.set_user_power(MyPower , EnemyPower);
		
	}
	
	public void set_chapter_info(object chapter_info ){
		var colorTextMainCS=(ColorTextMain)ChapterPraise.GetComponent("ColorTextMain");
		var chapterPraise=(string)(Reflect.field(chapter_info, "ChapterPraise"));
		colorTextMainCS.change_text(chapterPraise);
		var FirstPassePlayer=(string)(Reflect.field(chapter_info, "FirstPassPlayer"));
		TextMesh firstPassText=(TextMesh)this.FirstPassPlayer.GetComponent("TextMesh");
		TextMesh firstPassTextTitle=(TextMesh)this.FirstPassPlayer_tf.GetComponent("TextMesh");
		var w1=0.0f;
		var w2=0.0f;
		Before_Battle_FirstPassPlayer_Text_OnClick mOnClickCS=(Before_Battle_FirstPassPlayer_Text_OnClick)this.FirstPassPlayer.GetComponent("Before_Battle_FirstPassPlayer_Text_OnClick");
		// An empty name disables the click handler and shows the placeholder 无 instead.
		if(FirstPassePlayer!=""){
			mOnClickCS.isCanClick=true;
			firstPassText.text=FirstPassePlayer;
		} else{
			mOnClickCS.isCanClick=false;
			firstPassText.text="无";
		}
		// Widths are read from the renderers after the text change, so they reflect the new name.
		w1=this.FirstPassPlayer.GetComponent("TextMesh").renderer.bounds.size.x;
		w2=this.FirstPassPlayer_tf.GetComponent("TextMesh").renderer.bounds.size.x;
		// The title's x scale is set to the width ratio, not multiplied by it: a 2-unit name and a
		// 4-unit title give scale.x 0.5.
		var scaleX=w1/w2;
		var scale=this.FirstPassPlayer_tf.transform.localScale;
		             scale.x =scaleX ;
		             this.FirstPassPlayer_tf.transform.localScale =scale;
	}
	private void ghostdom_set_page(){
		this.ChapterPraiseText.renderer.enabled=false;
		// -100 is the local y used when no chapter info is shown, against 0 in
		// before_battle_prepare_on_receive_page_info.
		var y=-100;
		Vector3 v3 =this.FirstPassPlayerContent.transform.localPosition;
		             v3.y =y ;
		             this.FirstPassPlayerContent.transform.localPosition =v3;
	}
}
