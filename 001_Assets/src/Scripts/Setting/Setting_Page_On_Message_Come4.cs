/*
 * Handles Feedback events forwarded as setting_page_on_message_come4. A successful Commit clears
 * the feedback input, and a BugList event lays out a vertical list of question and answer entries
 * under BugListParentObj. Entries made from BugListTextPre are kept in BugListArr. Each new list
 * hides all old entries off-screen and reuses them for the first items, making new ones only when
 * the list is longer. Finally it sets the drag object's Slip limit to the total laid-out height.
 */
using System;
using haxe.lang;
using Boo.Lang.Runtime;
using System.Collections;
using UnityEngine;

[Serializable]
public class Setting_Page_On_Message_Come4 : MonoBehaviour
{
	public GameObject ShowKeyboardBtn;
	
	public GameObject BugListTextPre;
	
	public GameObject BugListShowPosObj;
	
	public GameObject BugListDragBackObj;
	
	public GameObject BugListParentObj;
	
	private Vector3 BugListShowPos;
	
	private Vector3 BugListDragBackOrginPos;
	
	/// <summary>
	/// Pool of entry objects made so far; it only grows, and entries beyond the current list stay
	/// at InvisiblePos.
	/// </summary>
	private ArrayList BugListArr;
	
	private Vector3 InvisiblePos;
	
	public Setting_Page_On_Message_Come4()
	{
		this.InvisiblePos = new Vector3(-100f, -100f, -100f);
	}
	
	public virtual void Awake()
	{
		this.BugListShowPos = this.BugListShowPosObj.transform.position;
		this.BugListDragBackOrginPos = this.BugListDragBackObj.transform.localPosition;
		this.BugListArr = new ArrayList();
	}
	
	public virtual void setting_page_on_message_come4(DynamicObject _v)
	{
		object f = Reflect.field(_v, "EventThingsName");
		Setting_Page_On_Message_Come4 self = this;
		// EventParam is a bool for Commit and an array of Question/Answer records for BugList;
		// other names are ignored.
		if (RuntimeServices.EqualityOperator(f, "Commit")) self.question_page_commit_result_msg_come(RuntimeServices.UnboxBoolean(Reflect.field(_v, "EventParam")));
		else if (RuntimeServices.EqualityOperator(f, "BugList")) self.question_page_list_msg_come(Reflect.field(_v, "EventParam"));
	}
	
	private void question_page_commit_result_msg_come(bool e)
	{
		// Only success clears both the shown text and InputString, so after a failed commit the
		// text stays for another try.
		if (e)
		{
			Question_Commit_Page_Show_KeyBoard btn_show_keyboard;
			((Question_Commit_Page_Show_KeyBoard)(btn_show_keyboard = (Question_Commit_Page_Show_KeyBoard)this.ShowKeyboardBtn.GetComponent("Question_Commit_Page_Show_KeyBoard"))).InputShowText.GetComponent<TextMesh>().text = string.Empty;
			btn_show_keyboard.InputString = string.Empty;
		}
	}
	
	private void question_page_list_msg_come(object _arr)
	{
		Setting_Page_On_Message_Come4 self = this;
		self.question_page_list_init();
		// The start position is read again for every list, so the layout begins at the anchor's
		// current place.
		this.BugListShowPos = this.BugListShowPosObj.transform.position;
		this.BugListParentObj.transform.position = this.BugListShowPos;
		int arr_num = self.BugListArr.Count;
		Array list_arr = (Array)(_arr is Array ? _arr : RuntimeServices.Coerce(_arr, typeof(Array)));
		int list_num = HxArray.getLength(list_arr);
		// Negative when the pool is larger than the list; the second loop then does not run.
		int count_num = list_num - arr_num;
		int num = 0;
		// num carries on from this loop into the next, so item indices continue where reuse
		// stopped. Example: pool 3 and list 5 reuse entries for items 0-2 and make two new ones
		// for items 3-4.
		for (int i = 0; i < arr_num && i < list_num; i++)
		{
			DynamicObject item = (DynamicObject)RuntimeServices.Coerce(HxArray.getChildByIndex(list_arr, num), typeof(DynamicObject));
			GameObject BugListText = self.BugListArr[i] as GameObject;
			BugListText.transform.position = this.BugListShowPos;
			Transform txt = BugListText.transform.Find("My_Question_Ask_Text");
			txt.position = this.BugListShowPos;
			TextWarp text_warp = (TextWarp)txt.GetComponent("TextWarp");
			text_warp.or_text = (string)RuntimeServices.Coerce(Reflect.field(item, "Question"), typeof(string));
			text_warp.fomat_text();
			// Each entry moves the cursor by the question height and the answer height, each plus
			// 0.05, then 0.15 to the divider and 0.2 after it. With heights 0.3 and 0.5 that is
			// 0.3+0.05+0.5+0.05+0.15+0.2 = 1.25.
			this.BugListShowPos.y += text_warp.now_height + 0.05f;
			txt = BugListText.transform.Find("My_Question_Answer_Text");
			txt.position = this.BugListShowPos;
			text_warp = (TextWarp)txt.GetComponent("TextWarp");
			text_warp.or_text = (string)RuntimeServices.Coerce(Reflect.field(item, "Answer"), typeof(string));
			text_warp.fomat_text();
			this.BugListShowPos.y += text_warp.now_height + 0.05f;
			this.BugListShowPos.y += 0.15f;
			txt = BugListText.transform.Find("Player_Detail_Info_Page_Devide");
			txt.transform.position = this.BugListShowPos;
			this.BugListShowPos.y += 0.2f;
			num++;
		}
		for (int i = 0; i < count_num; i++)
		{
			DynamicObject item = (DynamicObject)RuntimeServices.Coerce(HxArray.getChildByIndex(list_arr, num), typeof(DynamicObject));
			GameObject BugListText
				= (GameObject)UnityEngine.Object.Instantiate((UnityEngine.Object)self.BugListTextPre,
																			   self.BugListShowPos, Quaternion.identity);
			BugListText.transform.parent = this.BugListParentObj.transform;
			
			Transform txt = BugListText.transform.Find("My_Question_Ask_Text");
			txt.position = this.BugListShowPos;
			TextWarp text_warp = (TextWarp)txt.GetComponent("TextWarp");
			text_warp.or_text = (string)RuntimeServices.Coerce(Reflect.field(item, "Question"), typeof(string));
			text_warp.fomat_text();
			this.BugListShowPos.y += text_warp.now_height + 0.05f;
			txt = BugListText.transform.Find("My_Question_Answer_Text");
			txt.position = this.BugListShowPos;
			text_warp = (TextWarp)txt.GetComponent("TextWarp");
			text_warp.or_text = (string)RuntimeServices.Coerce(Reflect.field(item, "Answer"), typeof(string));
			text_warp.fomat_text();
			this.BugListShowPos.y += text_warp.now_height + 0.05f;
			this.BugListShowPos.y += 0.15f;
			txt = BugListText.transform.Find("Player_Detail_Info_Page_Devide");
			txt.transform.position = this.BugListShowPos;
			this.BugListShowPos.y += 0.2f;
			self.BugListArr.Add(BugListText);
			num++;
		}
		Slip drag_slip = (Slip)self.BugListDragBackObj.GetComponent("Slip");
		// The scroll limit is the total distance the layout cursor moved from the anchor's y.
		drag_slip.set_end_edge_pos_dis(new Vector3(0, this.BugListShowPos.y - this.BugListShowPosObj.transform.position.y, 0));
	}
	
	private void question_page_list_init()
	{
		int arr_num = this.BugListArr.Count;
		for (int i = 0; i < arr_num; i++)
		{
			GameObject BugListText = this.BugListArr[i] as GameObject;
			BugListText.transform.position = this.InvisiblePos;
		}
	}
}
