/*
 * Pages the BecomeStrong function list across eight fixed button slots. on_HxBecomeStrong_Init
 * stores every name from the Init event's array, computes the page count, writes it into the
 * BecomeStrong_PageNum component and posts on_UIxPageByPageRefresh for page 1. That refresh, also
 * posted by BecomeStrong_Page_Change, shows the needed FuncBtn_i children and gives each its
 * absolute list index as id and name. It then hides the remaining slots and rewrites the page
 * label.
 */
using UnityEngine;

[System.Serializable]
public class BecomeStrong_Init : MonoBehaviour{

	public Transform FuncBtn;
	public Transform PageNum;	
	int  TotalPages;
	int CurrentPage=1;
	float EachPageShowNum=8;
	UnityScript.Lang.Array TabName=new UnityScript.Lang.Array  ();
	Transform _FuncBtn;
	Transform _FuncBtnText;
	TextMesh  _FuncBtnTitleMesh;	
	TextMesh  _PageNumMesh;
	int infoLength;
	int item_l;
	
	public void Awake(){
		NotificationCenter.DefaultCenter().AddObserver(this, "on_HxBecomeStrong_Init");
		NotificationCenter.DefaultCenter().AddObserver(this,  "on_UIxPageByPageRefresh" );
	}
	
	public  void on_HxBecomeStrong_Init ( Notification e  ){
	
		if(		(string)Reflect.field(e.data, "EventThingsName") != "Init"	)return;	
		var		FuncbtnInfo = Reflect.field(e.data, "EventParam");		
		// EventParam must be an array. TabName is overwritten index by index from 0, so entries
		// past item_l left over from an earlier, longer list stay in place.
		item_l= (int)HxArray.getLength((Array)FuncbtnInfo);
		for(int i=0;i<item_l;i++){
		 	TabName[i] = HxArray.getChildByIndex((Array)FuncbtnInfo, i);
		}	
		// Float division rounds up: 10 items / 8 gives 1.25, so 2 pages; 0 items gives 0 pages.
		TotalPages=(int)Mathf.Ceil(item_l/EachPageShowNum);

		
		BecomeStrong_PageNum PageNumCS = (BecomeStrong_PageNum)PageNum.GetComponent(typeof(BecomeStrong_PageNum));
		PageNumCS.TotalPage = TotalPages;		
		this.RefreshPageNum();
		
		NotificationCenter.DefaultCenter().PostNotification(this,  "on_UIxPageByPageRefresh" , 1);
	}
	
	
	public  void on_UIxPageByPageRefresh ( Notification e  ){
		var  nowPage  =  (int)(e.data);
		// Items left from this page on, capped at 8: with 10 items, page 1 gives 10 capped to 8,
		// and page 2 gives 2.
		infoLength = (int)(item_l - ((nowPage-1)*EachPageShowNum));
		if( infoLength > EachPageShowNum){
			infoLength = 8;
		}
 		for(int i=0;i<infoLength;i++){
			_FuncBtn = FuncBtn.Find("FuncBtn_"+i);
			_FuncBtn.renderer.enabled = true;
			_FuncBtnText = FuncBtn.Find("FuncBtn_"+i+"/FuncBtn_Txt");
			_FuncBtnText.renderer.enabled = true;
			BecomeStrong_Functionstate_Id BecomeStrong_Functionstate_Id_CS = (BecomeStrong_Functionstate_Id)FuncBtn.Find("FuncBtn_"+i).GetComponent(typeof(BecomeStrong_Functionstate_Id));
			// Slot i on page n maps to list index i + (n-1)*8, so slot 1 on page 2 is item 9.
			// BecomeStrong_Functionstate_Id broadcasts this id when pressed.
			BecomeStrong_Functionstate_Id_CS.id = (int)(i + (nowPage-1)*EachPageShowNum);			
			 _FuncBtnTitleMesh = (TextMesh)FuncBtn.Find("FuncBtn_"+i+"/FuncBtn_Txt").GetComponent(typeof(TextMesh));		 	 
			 _FuncBtnTitleMesh.text=(string)TabName[(int)(i + (nowPage-1)*EachPageShowNum)];
		}
		// Slots from infoLength up to 8 are hidden, so a short last page or an empty list leaves
		// no stale buttons visible.
		for(int i=infoLength;i<((int)EachPageShowNum);++i){
			_FuncBtn = FuncBtn.Find("FuncBtn_"+i);
			_FuncBtn.renderer.enabled = false;
			_FuncBtnText = FuncBtn.Find("FuncBtn_"+i+"/FuncBtn_Txt");
			_FuncBtnText.renderer.enabled = false;
		}
		this.RefreshPageNum();
	}
	public  void RefreshPageNum (){
		BecomeStrong_PageNum PageNumCS = (BecomeStrong_PageNum)PageNum.GetComponent(typeof(BecomeStrong_PageNum));
		TextMesh PageNumMesh 	= (TextMesh)PageNum.GetComponent(typeof(TextMesh));
		// The label reads from the shared BecomeStrong_PageNum component, for example "2 / 3".
		// CurrentPage there is advanced by BecomeStrong_Page_Change, not by this class.
		PageNumMesh.text = PageNumCS.CurrentPage + " / " + PageNumCS.TotalPage;
	}
}
