/*
 * Drives a two-sided war camp panel from notifications. Awake caches the countdown TextMesh and
 * subscribes the handler, which dispatches on EventThingsName. An "Init" message refreshes every
 * section at once, while other keys update one area: goal bars and stats, rank lists, a level
 * list, a fight log or the countdown. The level and fight-log refreshers write only while their
 * tab's WarCamp_Tab_Status is selected, then pass the text height to a Slip scroller. Child
 * objects are looked up by fixed hierarchy paths on every call, so renaming or moving a child
 * changes what these lookups find.
 */
using UnityEngine;
using System;

[System.Serializable]
public class WarCamp : MonoBehaviour{
	public GameObject OverTime;
	public GameObject HeroicGoals;
	public GameObject JusticeGoals;
	public GameObject HeroicPower;
	public GameObject JusticePower;
	public GameObject HeroicBar;
	public GameObject JusticeBar;
	public GameObject CenterBar;

	/// <summary>
	/// refreshRank indexes both arrays with the same counter, so JusticeRank needs at least as many
	/// entries as HeroicRank.
	/// </summary>
	public GameObject[] HeroicRank;
	public GameObject[] JusticeRank;
	/// <summary>
	/// Cached once in Awake because refreshTime and the RefreshTime branch both write to it;
	/// OverTime must carry a TextMesh.
	/// </summary>
	TextMesh OverTimeTextMesh;
	public virtual void  Awake (){
		OverTimeTextMesh = ((TextMesh)(OverTime.GetComponent(typeof(TextMesh))));
		// Subscribes under the handler's name; the handler expects e.data to carry EventThingsName
		// and EventParam.
		NotificationCenter.DefaultCenter().AddObserver(this,"on_HxWarCampInfo");
	}

	/// <summary>
	/// At most one branch runs per message, chosen by string equality on EventThingsName; an
	/// unknown or null key does nothing.
	/// </summary>
	public virtual void  on_HxWarCampInfo ( Notification e  ){
		var word = Reflect.field(e.data,"EventThingsName") as string;
		if(true==((word == "Init"))){
			// In an Init message EventParam bundles every section: State feeds the bars and stats,
			// the object itself feeds the rank lists, and named string fields feed the four level
			// lists and both fight logs.
			var info = ((haxe.lang.DynamicObject)(Reflect.field(Reflect.field(e.data,"EventParam"),"State")));
			var param = ((haxe.lang.DynamicObject)(Reflect.field(e.data,"EventParam")));
			var reward = Reflect.field(Reflect.field(e.data,"EventParam"),"Reward");
			var HurryCost = ((string)(Reflect.field(Reflect.field(e.data,"EventParam"),"HeroicLowLv")));
			var JusticeLv = ((string)(Reflect.field(Reflect.field(e.data,"EventParam"),"JusticeLowLv")));
			var FightAll = ((string)(Reflect.field(Reflect.field(e.data,"EventParam"),"All")));
			var FightPerson = ((string)(Reflect.field(Reflect.field(e.data,"EventParam"),"Person")));
			var HeroicLv = ((string)(Reflect.field(Reflect.field(e.data,"EventParam"),"HeroicHighLv")));
			var JusticeLvHigh= ((string)(Reflect.field(Reflect.field(e.data,"EventParam"),"JusticeHighLv")));



			// Unlike the single-list branches below, these strings are passed on without replacing
			// null by an empty string.
			initWarCamp(info);
			initReward (reward);

			refreshRank(param);
			refreshHeroicLow(HurryCost);
			refreshHeroicHigh(HeroicLv);
			refreshJusticeLow(JusticeLv);
			refreshJusticeHigh(JusticeLvHigh);
			refreshAllFightInfo(FightAll);
			refreshPersonFightInfo (FightPerson);

		}else
			if(true==((word == "WarInfo"))){
				var info = ((haxe.lang.DynamicObject)(Reflect.field(e.data,"EventParam")));
				initWarCamp(info);
			}else
				if(true==((word == "All"))){
					var FightAll = ((string)(Reflect.field(e.data,"EventParam")));
					refreshAllFightInfo(FightAll);
				}else
					if(true==((word == "Person"))){
						var FightPerson = ((string)(Reflect.field(e.data,"EventParam")));
						refreshPersonFightInfo (FightPerson);
					}else
						if(true==((word == "HeroicLow"))){
							// Single-list updates nest the text under Players, and a null or empty
							// value is normalised to String.Empty before display.
							var HurryCost = ((string)(Reflect.field(Reflect.field(e.data,"EventParam"),"Players")));
							if(String.IsNullOrEmpty(HurryCost)==true)
								HurryCost=String.Empty;
							refreshHeroicLow(HurryCost);

						}else
							if(true==((word == "HeroicHigh"))){
								var HeroicLv = ((string)(Reflect.field(Reflect.field(e.data,"EventParam"),"Players")));
								if(String.IsNullOrEmpty(HeroicLv)==true)
									HeroicLv=String.Empty;
								refreshHeroicHigh (HeroicLv);
							}else
								if(true==((word == "JusticeLow"))){
									var JusticeLv = ((string)(Reflect.field(Reflect.field(e.data,"EventParam"),"Players")));
									if(String.IsNullOrEmpty(JusticeLv)==true)
										JusticeLv=String.Empty;
									refreshJusticeLow(JusticeLv);

								}else
									if(true==((word == "JusticeHigh"))){
										var JusticeLvHigh = ((string)(Reflect.field(Reflect.field(e.data,"EventParam"),"Players")));
										if(String.IsNullOrEmpty(JusticeLvHigh)==true)
											JusticeLvHigh=String.Empty;
										refreshJusticeHigh(JusticeLvHigh);

									}else
										if(true==((word == "Rank"))){
											var param = Reflect.field(e.data,"EventParam");
											refreshRank(((haxe.lang.DynamicObject)(param)));

										}else
											if(true==((word == "RefreshTime"))){
												// The two branches differ in layout. A Startime of
												// "00:00:00" puts the title and timer at their
												// running positions and shows Time. Any other value
												// shifts the title to x = -100 and shows a fixed
												// label instead of the time.
												var startTime = ((string)(Reflect.field(Reflect.field(e.data,"EventParam"),"Startime")));
												var _overTime = ((string)(Reflect.field(Reflect.field(e.data,"EventParam"),"Time")));


												if(startTime!="00:00:00"){
													var HwarScale = -100; 

													var HwarScaleVector = transform.Find("WarCamp_Up/WarCamp_Title").transform.localPosition;
													HwarScaleVector.x = HwarScale;
													transform.Find("WarCamp_Up/WarCamp_Title").transform.localPosition = HwarScaleVector;

													var overTimeX = 3.428779f;
													var overTimeVector = OverTime.transform.localPosition;
													overTimeVector.x = overTimeX;
													OverTime.transform.localPosition = overTimeVector;
													OverTimeTextMesh.text="准备中";
												}
												else{
													var HwarScaleX = 2.953831f;
													var HwarScaleVector = transform.Find("WarCamp_Up/WarCamp_Title").transform.localPosition;
													HwarScaleVector.x = HwarScaleX;
													transform.Find("WarCamp_Up/WarCamp_Title").transform.localPosition = HwarScaleVector;

													var overTimeX = 3.865186f;
													var overTimeVector = OverTime.transform.localPosition;
													overTimeVector.x = overTimeX;
													OverTime.transform.localPosition = overTimeVector;

													// refreshTime blanks the text when Time is also
													// "00:00:00".
													refreshTime(_overTime);}

											}	



	}
	/// <summary>
	/// Hands the reward payload unchanged to every child component that handles showReward.
	/// </summary>
	public virtual void  initReward ( object info  ){
		// show reward
		BroadcastMessage ("showReward",info);
	}
	/// <summary>
	/// Clears every rank slot, fills as many slots as each side's list has entries, then toggles
	/// the fight effect. Filled slots get click layer 1 and emptied ones get 10, so filled and
	/// empty slots sit on different click layers.
	/// </summary>
	public virtual void  refreshRank ( haxe.lang.DynamicObject info  ){
		//send my name
		BroadcastMessage("sendName",info);
		var heroicArr = Reflect.field (info,"HeroicRank");
		var justiceArr = Reflect.field (info,"JusticeRank");
		var i = 0;
		// The first pass wipes every slot on both sides, so entries left over from a longer
		// previous list disappear.
		for(;;){
			if(i >= HeroicRank.Length )
				break;
			var ch = ((ColorTextMain)(HeroicRank[i].GetComponent("ColorTextMain")));
			var c = ((GuiButton)(HeroicRank[i].GetComponent("GuiButton")));
			ch.TextChangeDynamic=false;
			c.MyClickLayer=10;

			var ts = string.Empty;
			ch.change_text(ts);
			ch.Text=ts; 

			var ch1 = ((ColorTextMain)(JusticeRank[i].GetComponent("ColorTextMain")));
			var c1 = ((GuiButton)(JusticeRank[i].GetComponent("GuiButton")));
			c1.MyClickLayer=10;
			ch1.TextChangeDynamic=false;

			var ts1 = string.Empty;
			ch1.change_text(ts1);
			ch1.Text=ts1; 

			i=i+1;

		}

		i=0;
		for(;;){
			// The list length must not exceed HeroicRank.Length, or HeroicRank[i] is read past its
			// end; the justice loop has the same limit.
			if(i >= HxArray.getLength((Array)heroicArr) )
				break;



			var heroicWinner = ((string)(Reflect.field(HxArray.getChildByIndex((Array)heroicArr,i),"Name")));
			// ContinuWin may be any boxed value; Std.string turns it into text for the label.
			var heroicWinnetTick = Std.@string(((object)Reflect.field(HxArray.getChildByIndex((Array)heroicArr,i),"ContinuWin")));

			var heroicRank = ((ColorTextMain)(HeroicRank[i].GetComponent("ColorTextMain")));
			var heroicButton = ((GuiButton)(HeroicRank[i].GetComponent("GuiButton")));
			heroicButton.MyClickLayer=1;
			heroicRank.TextChangeDynamic=false;
			// Markup sets the size, draws the name in this side's colour and the streak count in
			// white, then adds a fixed suffix. The justice loop differs only in colour.
			var heroicStr = "<s:0.042><c:00c8ff>"+heroicWinner+"<c:ffffff>"+heroicWinnetTick+"连胜";
			heroicRank.change_text(heroicStr);
			heroicRank.Text = heroicStr;

			i=i+1;

		}

		i=0;
		for(;;){
			if(i >= HxArray.getLength((Array)justiceArr) )
				break;
			var justiceWinner = ((string)(Reflect.field(HxArray.getChildByIndex((Array)justiceArr,i),"Name")));
			var justiceWinnerTick = Std.@string(((object)Reflect.field(HxArray.getChildByIndex((Array)justiceArr,i),"ContinuWin")));

			var justiceRank = ((ColorTextMain)(JusticeRank[i].GetComponent("ColorTextMain")));
			var justiceButton = ((GuiButton)(JusticeRank[i].GetComponent("GuiButton")));
			justiceButton.MyClickLayer=1;

			justiceRank.TextChangeDynamic=false;

			var justiceStr="<s:0.042><c:00ff00>"+justiceWinner+"<c:ffffff>"+justiceWinnerTick+"连胜";
			justiceRank.change_text(justiceStr);
			justiceRank.Text = justiceStr;

			i=i+1;
		}
		//fight playing effect
		var fightLight = transform.Find("WarCamp_Center/WarCamp_Tick");
		// A missing or false PlayFight returns early and leaves the tick's renderer as it was;
		// only a true value reaches the line that sets it.
		if(!Boo.Lang.Runtime.RuntimeServices.ToBool(Reflect.field(info,"PlayFight")))
			return;
		else{
			var isPlay = Boo.Lang.Runtime.RuntimeServices.UnboxBoolean(Reflect.field(info,"PlayFight"));
			((MeshRenderer)((MeshRenderer)(fightLight.GetComponent(typeof(MeshRenderer)))).renderer).enabled = isPlay; ;
		}

	}
	/// <summary>
	/// Acts only while the JusticeHigh tab is selected. It sets the text, resets the label's y to
	/// 3.923615 and gives the text height to the right Slip as its end distance. Text taller than
	/// 0.9712198 moves the label to y = 4.84379 - height, so a height of 1.5 gives 3.34379.
	/// </summary>
	public virtual void  refreshJusticeHigh ( string info  ){
		var component = ((WarCamp_Tab_Status)(transform.Find("WarCamp_Right/WarCamp_Button_JusticeHigh").GetComponent("WarCamp_Tab_Status")));
		var component1 = ((Slip)(transform.Find("WarCamp_Right/WarCamp_DragBg_Right").GetComponent("Slip")));
		// Stays 0 when the tab is not selected; it is only read inside the branch.
		var txtHight = 0.0f;//for slip
		if(component.IsSelected){
			var txt = ((ColorTextMain)(transform.Find("WarCamp_Right/JusticeLevel").GetComponent("ColorTextMain")));
			txt.TextChangeDynamic=false;
			txt.change_text(info);
			txt.Text = info;
			txtHight = txt.FontTotalHeight;
			var JusticeLevelY = 3.923615f;
			var JusticeLevelPos = txt.transform.localPosition;
			var JusticeLevelPosy = JusticeLevelY;
			JusticeLevelPos.y = JusticeLevelPosy;
			txt.transform.localPosition = JusticeLevelPos;
			component1.set_end_edge_pos_dis(new Vector3(0.0f,txtHight,0.0f));

			//player JusticeHigh level Adapter
			if(txtHight>0.9712198f)//UILiberaryLabel Height
			{
				var JusticeLevelAdapterY = 4.84379f - txtHight;
				var JusticeLevelAdapterPos = txt.transform.localPosition;
				var JusticeLevelAdapterPosY = JusticeLevelAdapterY;
				JusticeLevelAdapterPos.y = JusticeLevelAdapterPosY;
				txt.transform.localPosition = JusticeLevelAdapterPos;}


		}
	}
	/// <summary>
	/// Same steps as refreshJusticeHigh, gated on the JusticeLow tab. Both write the JusticeLevel
	/// label, so the selected tab decides which list it shows.
	/// </summary>
	public virtual void  refreshJusticeLow ( string info  ){
		var component = ((WarCamp_Tab_Status)(transform.Find("WarCamp_Right/WarCamp_Button_JusticeLow").GetComponent("WarCamp_Tab_Status")));
		var component1 = ((Slip)(transform.Find("WarCamp_Right/WarCamp_DragBg_Right").GetComponent("Slip")));

		var txtHight=0.0f;//for slip
		if(component.IsSelected){
			var txt = ((ColorTextMain)(transform.Find("WarCamp_Right/JusticeLevel").GetComponent("ColorTextMain")));
			txt.TextChangeDynamic=false;
			txt.change_text(info);
			txt.Text = info;
			txtHight = txt.FontTotalHeight;
			var JusticeLevelY = 3.923615f;
			var JusticeLevelPos = txt.transform.localPosition;
			var JusticeLevelPosy = JusticeLevelY;
			JusticeLevelPos.y = JusticeLevelPosy;
			txt.transform.localPosition = JusticeLevelPos;
			component1.set_end_edge_pos_dis(new Vector3(0.0f,txtHight,0.0f));

			//player JusticeLeve level Adapter
			if(txtHight>0.9712198f)//UILiberaryLabel Height
			{
				var JusticeLevelAdapterY = 4.84379f - txtHight;
				var JusticeLevelAdapterPos = txt.transform.localPosition;
				var JusticeLevelAdapterPosY = JusticeLevelAdapterY;
				JusticeLevelAdapterPos.y = JusticeLevelAdapterPosY;
				txt.transform.localPosition = JusticeLevelAdapterPos;}
		}
	}
	/// <summary>
	/// Heroic counterpart of refreshJusticeHigh: when the HeroicHigh tab is selected it writes
	/// HeroicLevel and the left Slip, using the same positions and threshold.
	/// </summary>
	public virtual void  refreshHeroicHigh ( string info  ){
		var component = ((WarCamp_Tab_Status)(transform.Find("WarCamp_Left/WarCamp_Button_HeroicHigh").GetComponent("WarCamp_Tab_Status")));
		var component1 = ((Slip)(transform.Find("WarCamp_Left/WarCamp_DragBg_Left").GetComponent("Slip")));


		var txtHight =0.0f;//for slip
		if(component.IsSelected){
			var txt = ((ColorTextMain)(transform.Find("WarCamp_Left/HeroicLevel").GetComponent("ColorTextMain")));
			txt.TextChangeDynamic=false;
			txt.change_text(info);
			txt.Text = info;
			txtHight = txt.FontTotalHeight;
			var HeroicLevelY = 3.923615f;
			var HeroicLevelPos = txt.transform.localPosition;
			var HeroicLevelPosy = HeroicLevelY;
			HeroicLevelPos.y = HeroicLevelPosy;
			txt.transform.localPosition = HeroicLevelPos;
			component1.set_end_edge_pos_dis(new Vector3(0.0f,txtHight,0.0f));

			//player HeroicHigh level Adapter
			if(txtHight>0.9712198f)//UILiberaryLabel Height
			{
				var HeroicLevelAdapterY = 4.84379f - txtHight;
				var HeroicLevelAdapterPos = txt.transform.localPosition;
				var HeroicLevelAdapterPosY = HeroicLevelAdapterY;
				HeroicLevelAdapterPos.y = HeroicLevelAdapterPosY;
				txt.transform.localPosition = HeroicLevelAdapterPos;
			}


		}
	}
	/// <summary>
	/// Shares the HeroicLevel label and left Slip with refreshHeroicHigh, gated on the HeroicLow
	/// tab instead.
	/// </summary>
	public virtual void  refreshHeroicLow ( string info  ){
		var component = ((WarCamp_Tab_Status)(transform.Find("WarCamp_Left/WarCamp_Button_HeroicLow").GetComponent("WarCamp_Tab_Status")));
		var component1 = ((Slip)(transform.Find("WarCamp_Left/WarCamp_DragBg_Left").GetComponent("Slip")));


		var txtHight = 0.0f;//for slip
		if(component.IsSelected){
			var txt = ((ColorTextMain)(transform.Find("WarCamp_Left/HeroicLevel").GetComponent("ColorTextMain")));
			txt.TextChangeDynamic=false;
			txt.change_text(info);
			txt.Text = info;
			txtHight = txt.FontTotalHeight;
			var HeroicLevelY = 3.923615f;
			var HeroicLevelPos = txt.transform.localPosition;
			var HeroicLevelPosy = HeroicLevelY;
			HeroicLevelPos.y = HeroicLevelPosy;
			txt.transform.localPosition = HeroicLevelPos;
			component1.set_end_edge_pos_dis(new Vector3(0.0f,txtHight,0.0f));

			//player HeroicLow level Adapter
			if(txtHight>0.9712198f)//UILiberaryLabel Height
			{
				var HeroicLevelAdapterY = 4.84379f - txtHight;
				var HeroicLevelAdapterPos = txt.transform.localPosition;
				var HeroicLevelAdapterPosY = HeroicLevelAdapterY;
				HeroicLevelAdapterPos.y = HeroicLevelAdapterPosY;
				txt.transform.localPosition = HeroicLevelAdapterPos;
			}
		}
	}
	/// <summary>
	/// "00:00:00" clears the countdown; any other string, null included, is assigned as is.
	/// </summary>
	public virtual void  refreshTime ( string _overTime  ){

		if(_overTime=="00:00:00")
			OverTimeTextMesh.text=String.Empty;
		else	
			OverTimeTextMesh.text=_overTime;
	}
	/// <summary>
	/// Fills the countdown, goal totals, split bar and stat texts from the State object. When both
	/// goals are zero, each bar gets scale 1.535156 and the centre marker and sprite widths are
	/// left unchanged. Otherwise each bar's scale comes from setScaleX, and the marker's x is 3 ×
	/// heroic share + 1.987079.
	/// </summary>
	public virtual void  initWarCamp ( haxe.lang.DynamicObject info  ){
		//set time
		refreshTime (((string)(Reflect.field(info,"Time"))));
		//set force bar
		var headicPower = Boo.Lang.Runtime.RuntimeServices.UnboxSingle(Reflect.field(info,"HeroicGoals"));
		var justicePower = Boo.Lang.Runtime.RuntimeServices.UnboxSingle(Reflect.field(info,"JusticeGoals"));

		var hgCom = ((TextMesh)(HeroicGoals.GetComponent(typeof(TextMesh))));
		var Total = headicPower + justicePower;
		hgCom.text=Std.@string(((object)headicPower));
		var hc = ((The_2D_Tile_Sprite_MeshUV)(HeroicBar.GetComponent("The_2D_Tile_Sprite_MeshUV")));
		var cVector=((Transform)(HeroicBar.GetComponent(typeof(Transform))));
		var scaleX = 0.0f;

		var JusticeGoalsCom = ((TextMesh)(JusticeGoals.GetComponent(typeof(TextMesh))));
		JusticeGoalsCom.text=Std.@string(((object)justicePower));
		var jc = ((The_2D_Tile_Sprite_MeshUV)(JusticeBar.GetComponent("The_2D_Tile_Sprite_MeshUV")));
		var viewVector = ((Transform)(jc.GetComponent(typeof(Transform))));
		var scaleX_J = 0.0f;

		var totalScale = 393;
		var barWidth = 3.070313f;
		// For example, goals of 30 and 10 give shares of 0.75 and 0.25, returned scales of about
		// 2.3027 and 0.7676, sprite widths of 294.75 and 98.25, and a marker x of 4.237079. A side
		// with 0 goals gets scale 0.
		if(headicPower==0&&justicePower==0){
			scaleX=1.535156f;
			scaleX_J=1.535156f;
		}
		else{
			scaleX = setScaleX(headicPower,Total,barWidth,totalScale,HeroicBar);
			scaleX_J = setScaleX(justicePower,Total,barWidth,totalScale,JusticeBar);
			var vg = ((Transform)(CenterBar.GetComponent(typeof(Transform))));
			var posX = 3*headicPower/Total + 1.987079f;
			var pos = vg.localPosition;
			pos.x  = posX;
			vg.localPosition = pos;


		}
		// Only x carries the share; y and z are fixed for both bars.
		cVector.localScale = new Vector3(scaleX,0.1171875f,1.0f);
		viewVector.localScale = new Vector3(scaleX_J,0.1171875f ,1.0f);



		var HeroicGoalsCom = ((TextMesh)(HeroicPower.GetComponent(typeof(TextMesh))));
		HeroicGoalsCom.text = Std.@string(((object)Reflect.field(info,"HeroicPower")));
		var JusticePowerCom = ((TextMesh)(JusticePower.GetComponent(typeof(TextMesh))));
		JusticePowerCom.text = Std.@string(((object)Reflect.field(info,"JusticePower")));
		var AttAdd = ((TextMesh)(transform.Find("WarCamp_Center/WarCamp_Text_AttAdd").GetComponent(typeof(TextMesh))));
		AttAdd.text = ((string)(Reflect.field(info,"AttAdd")));
		var gold = ((TextMesh)(transform.Find("WarCamp_Center/WarCamp_Text_Gold_Value").GetComponent(typeof(TextMesh))));
		// Gold is shown with a fixed currency suffix appended.
		gold.text = Boo.Lang.Runtime.RuntimeServices.op_Addition(Std.@string(((object)Reflect.field(info,"Gold"))),"元宝");
		var HightVictory = ((TextMesh)(transform.Find("WarCamp_Center/WarCamp_Text_HighWin_Value").GetComponent(typeof(TextMesh))));
		HightVictory.text = Std.@string(((object)Reflect.field(info,"HightVictory")));           
		var Exp = ((TextMesh)(transform.Find("WarCamp_Center/WarCamp_Text_Exp_Value").GetComponent(typeof(TextMesh))));
		Exp.text = Std.@string(((object)Reflect.field(info,"Exp")));
		var CurrentVictory = ((TextMesh)(transform.Find("WarCamp_Center/WarCamp_Text_CurWin_Value").GetComponent(typeof(TextMesh))));
		CurrentVictory.text=Std.@string(((object)Reflect.field(info,"CurrentVictory")));  
		var Geste = ((TextMesh)(transform.Find("WarCamp_Center/WarCamp_Text_Gest_Value").GetComponent(typeof(TextMesh))));
		Geste.text = Std.@string(((object)Reflect.field(info,"Geste")));
	}

	//refresh specific fight information
	public virtual void  refreshPersonFightInfo ( string info  ){
		// Runs only when the Personal tab is selected. It shares FightInfoText and the centre Slip
		// with refreshAllFightInfo, so the selected tab decides which log is shown. The label's y
		// resets to 2.5, and text taller than 1.313952 moves it to 4.05 - height; for example, a
		// height of 2.0 gives 2.05.
		var HGlass_left = ((WarCamp_Tab_Status)(transform.Find("WarCamp_Center/WarCamp_Button_Personal").GetComponent("WarCamp_Tab_Status")));
		var HGlass_right = ((Slip)(transform.Find("WarCamp_Center/WarCamp_Drag_Back").GetComponent("Slip")));
		var txtHight = 0.0f;//for slip
		if(HGlass_left.IsSelected){
			var txt = ((ColorTextMain)(transform.Find("WarCamp_Center/FightInfoText").GetComponent("ColorTextMain")));
			txt.TextChangeDynamic=false;
			txt.change_text(info);
			txt.Text = info;
			txtHight = txt.FontTotalHeight;
			var FightInfoTextY = 2.5f;
			var FightInfoTextPos = txt.transform.localPosition;
			var FightInfoTextPosy = FightInfoTextY;
			FightInfoTextPos.y = FightInfoTextPosy;
			txt.transform.localPosition = FightInfoTextPos;
			HGlass_right.set_end_edge_pos_dis(new Vector3(0.0f,txtHight,0.0f));

			//player FightInfo Adapter
			if(txtHight>1.313952f)//FightInfoTextAdapteY  
			{
				var FightInfoTextAdapteY = 4.05f - txtHight;
				var FightInfoTextAdapteYPos = txt.transform.localPosition;
				FightInfoTextAdapteYPos.y=FightInfoTextAdapteY;
				txt.transform.localPosition = FightInfoTextAdapteYPos;
			}
		}
	}
	/// <summary>
	/// Same layout steps as the personal log, gated on the All tab; it moves the label through its
	/// Transform directly.
	/// </summary>
	public virtual void  refreshAllFightInfo ( string info  ){
		var HGlass_left = ((WarCamp_Tab_Status)(transform.Find("WarCamp_Center/WarCamp_Button_All").GetComponent("WarCamp_Tab_Status")));
		var HGlass_right = ((Slip)(transform.Find("WarCamp_Center/WarCamp_Drag_Back").GetComponent("Slip")));
		var txtHight = 0.0f;//for slip
		if(HGlass_left.IsSelected){
			var tt = transform.Find("WarCamp_Center/FightInfoText");
			var txt = ((ColorTextMain)(tt.GetComponent("ColorTextMain")));
			txt.TextChangeDynamic=false;
			txt.change_text(info);
			txt.Text = info;
			txtHight = txt.FontTotalHeight;
			var FightInfoTextY = 2.5f;
			var FightInfoTextPos = tt.localPosition;
			var FightInfoTextPosy = FightInfoTextY;
			FightInfoTextPos.y = FightInfoTextPosy;
			tt.localPosition = FightInfoTextPos;
			HGlass_right.set_end_edge_pos_dis(new Vector3(0.0f,txtHight,0.0f));

			//player FightInfo Adapter
			if(txtHight>1.313952f)//FightInfoTextAdapteY  
			{
				var FightInfoTextAdapteY = 4.05f - txtHight;
				var FightInfoTextAdapteYPos = tt.localPosition;
				FightInfoTextAdapteYPos.y=FightInfoTextAdapteY;
				tt.localPosition = FightInfoTextAdapteYPos;
			}
		}
	}
	/// <summary>
	/// Takes barValue / totalBarValue as the share, sets the sprite width to share × barWidth,
	/// rebuilds the mesh UVs and returns share × totalScale as the x scale. initWarCamp passes
	/// 3.070313 in the totalScale slot and 393 in the barWidth slot, so a share of 0.5 returns
	/// about 1.535 and sets a width of 196.5. A totalBarValue of 0 gives a NaN or infinite share.
	/// </summary>
	public virtual float  setScaleX ( float barValue , float totalBarValue , float totalScale , float barWidth , GameObject _bar  ){
		var hc = ((The_2D_Tile_Sprite_MeshUV)(_bar.GetComponent("The_2D_Tile_Sprite_MeshUV")));
		var barLength = 0.0f;
		var countPercent = barValue/totalBarValue;
		barLength = totalScale*countPercent;
		hc.SpriteWidth = countPercent*barWidth;
		// The mesh UVs are rebuilt after the width change, so the sprite is redrawn with its new
		// width.
		hc.set_mesh_uv();
		return barLength;
	}
	public virtual void  Main (){}
}
