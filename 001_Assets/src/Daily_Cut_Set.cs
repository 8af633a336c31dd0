/// <summary>
/// Builds and drives a vertical list of daily-task rows cloned from the Daily_Item prefab.
/// Create_all_Ietm must run first: it fills AllItems, which Create_Ietm, Set_Item_Data and
/// refresh_onekey_statu then index by row position. Create_Ietm sets each row's depth by how many
/// rows are in use. Set_Item_Data fills one row's texts and the click components on its buttons
/// from a dynamic task record. Gain_Button_Statu restyles a single button, and both data methods
/// use it to set which of a row's two buttons is shown as active.
/// </summary>
[System.Serializable]
public class Daily_Cut_Set : UnityEngine.MonoBehaviour {
	/// <summary>
	/// Holds the row Transforms in creation order, so index i is the row named Daily_cut_item plus
	/// i; an index at or past Count throws from the ArrayList indexer.
	/// </summary>
	public System.Collections.ArrayList AllItems;
	public UnityEngine.Transform StartPoint;
	public UnityEngine.Transform Daily_Item;
	public UnityEngine.Material[] button_matrial;
	public UnityEngine.GameObject select_bg_T;
	public UnityEngine.GameObject Item_pic_T;
	[System.NonSerialized]
	private static float X_start = 0;
	[System.NonSerialized]
	private static float Y_start = 0.4526429f;
	[System.NonSerialized]
	private static float page_length = 6.226563f;
	private Common_Param_function CommonJs;
	private object datas;
	
	public virtual void Awake() {
		CommonJs = Common_Param_function.Instance();
	}
	
	public virtual void Create_all_Ietm(int ItemsNums) {
		// Each call replaces the list with a new one; rows from an earlier call stay in the
		// hierarchy but are no longer reachable through AllItems.
		AllItems = new System.Collections.ArrayList();
		for (int i = 0; (i < ItemsNums); i++) {
			UnityEngine.Vector3 Item_Pos = default(UnityEngine.Vector3);
			Item_Pos.x = StartPoint.transform.position.x;
			Item_Pos.y = ((i * Y_start) + StartPoint.transform.position.y);
			Item_Pos.z = StartPoint.transform.position.z;
			UnityEngine.Transform BagItem = ((UnityEngine.Transform)((UnityEngine.Transform)(UnityEngine.Object.Instantiate(Daily_Item, Item_Pos, UnityEngine.Quaternion.identity)))
				);
			// Parenting under this object keeps all rows together, so local positions changed
			// later are relative to this list.
			BagItem.parent = this.gameObject.transform;
			BagItem.gameObject.name = Boo.Lang.Runtime.RuntimeServices.op_Addition("Daily_cut_item", i);
			AllItems.Add(BagItem);
		}
	}
	
	/// <summary>
	/// Creates nothing and only reuses the pool: with 10 pooled rows and ItemsNums = 4, rows 0 to 3
	/// get local z 12 and rows 4 to 9 get z 60; an ItemsNums above Count puts every row at z 12.
	/// </summary>
	public virtual void Create_Ietm(int ItemsNums) {
		for (int i = 0; (i < ((System.Collections.IList)(AllItems)).Count); i++) {
			UnityEngine.Transform Item_obj = ((UnityEngine.Transform)(AllItems[i]));
			if ((i < ItemsNums)) {
				int selectNumCenter = 12;
				UnityEngine.Vector3 item_loc = Item_obj.transform.localPosition;
				item_loc.z = selectNumCenter;
				Item_obj.transform.localPosition = item_loc;
			}
			else {
				int noSelectNumCenter = 60;
				UnityEngine.Vector3 item_loc = Item_obj.transform.localPosition;
				item_loc.z = noSelectNumCenter;
				Item_obj.transform.localPosition = item_loc;
			}
		}
	}
	
	/// <summary>
	/// Reads TaskId, TaskName, Content, Current, Total and State from the record by name; a num
	/// outside AllItems throws before any row is touched.
	/// </summary>
	public virtual void Set_Item_Data(int num, haxe.lang.DynamicObject DailyData) {
		// Both shared overlay objects are moved off to y = -20 every time a row is filled,
		// whichever row it is.
		set_gameobject_show_hide(select_bg_T, false);
		set_gameobject_show_hide(Item_pic_T, false);
		UnityEngine.Transform Item_obj = ((UnityEngine.Transform)(AllItems[num]));
		UnityEngine.GameObject Daily_info_Name_s = Item_obj.FindChild("Daily_left_info_black_block_bg").gameObject;
		Daily_Left_Click_Btn Daily_info_Name_act = ((Daily_Left_Click_Btn)(Daily_info_Name_s.GetComponent("Daily_Left_Click_Btn")));
		// The background block's click component gets the same id and index as the two buttons
		// below, so a click anywhere on the row reports the same task.
		Daily_info_Name_act.DailyId = ((string)(Boo.Lang.Runtime.RuntimeServices.Coerce(Reflect.field(DailyData, "TaskId"), typeof(string))));
		Daily_info_Name_act.sortNum = num;
		UnityEngine.GameObject Daily_info_TName_s = Item_obj.FindChild("Daily_left_Taskinfo_Name").gameObject;
		UnityEngine.TextMesh Daily_info_TName_Text = ((UnityEngine.TextMesh)(Daily_info_TName_s.GetComponent(typeof(UnityEngine.TextMesh))));
		Daily_info_TName_Text.text = Boo.Lang.Runtime.RuntimeServices.op_Addition(Reflect.field(DailyData, "TaskName"), string.Empty);
		UnityEngine.GameObject Daily_TaskInfo_s = Item_obj.FindChild("Daily_left_Taskinfo_ColorFont").gameObject;
		ColorTextMain Daily_TaskInfo_act = ((ColorTextMain)(Daily_TaskInfo_s.GetComponent("ColorTextMain")));
		// Example: Content "Win battles", Current 2, Total 5 gives "<s:0.042><c:ffffff>Win
		// battles<c:00ff00>(2/5)"; the inline tags are passed through to ColorTextMain.change_text
		// as they are.
		string tempText = Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("<s:0.042><c:ffffff>", Reflect.field(DailyData, "Content")), "<c:00ff00>("), Reflect.field(DailyData, "Current")), "/"), Reflect.field(DailyData, "Total")), ")");
		Daily_TaskInfo_act.change_text(tempText);
		UnityEngine.GameObject Daily_info_OnKey_s = Item_obj.FindChild("Daily_left_info_One_Key_Btn").gameObject;
		Daily_Left_Click_Btn Daily_info_OnKey_act = ((Daily_Left_Click_Btn)(Daily_info_OnKey_s.GetComponent("Daily_Left_Click_Btn")));
		GuiButton Daily_info_OnKey_guictl = ((GuiButton)(Daily_info_OnKey_s.GetComponent("GuiButton")));
		UnityEngine.GameObject Daily_info_OnKey_text_s = Daily_info_OnKey_act.transform.FindChild("Daily_left_info_One_Key_Btn_text").gameObject;
		Daily_info_OnKey_act.sortNum = num;
		// Copies the TextMesh text assigned a few lines above, so DailyName matches TaskName as it
		// was converted to a string.
		Daily_info_OnKey_act.DailyName = Daily_info_TName_Text.text;
		Daily_info_OnKey_act.DailyId = ((string)(Boo.Lang.Runtime.RuntimeServices.Coerce(Reflect.field(DailyData, "TaskId"), typeof(string))));
		UnityEngine.GameObject Daily_info_Get_Praise_s = Item_obj.FindChild("Daily_left_info_Get_Praise_Btn").gameObject;
		Daily_Left_Click_Btn Daily_info_Get_Praise_act = ((Daily_Left_Click_Btn)(Daily_info_Get_Praise_s.GetComponent("Daily_Left_Click_Btn")));
		GuiButton Daily_info_Get_Praise_guictl = ((GuiButton)(Daily_info_Get_Praise_s.GetComponent("GuiButton")));
		UnityEngine.GameObject Daily_info_Get_Praise_text_s = Daily_info_Get_Praise_s.transform.FindChild("Daily_left_info_Get_Praise_Btn_text").gameObject;
		// Only IN_PROGRESS and COMPLETE change the buttons; for any other State neither button is
		// restyled and both IsSend flags keep whatever this pooled row held before.
		if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(Reflect.field(DailyData, "State"), "IN_PROGRESS")) {
			Gain_Button_Statu(Daily_info_Get_Praise_s, Daily_info_Get_Praise_text_s, false);
			Gain_Button_Statu(Daily_info_OnKey_s, Daily_info_OnKey_text_s, true);
			Daily_info_Get_Praise_act.IsSend = false;
			Daily_info_OnKey_act.IsSend = true;
		}
		else {
			if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(Reflect.field(DailyData, "State"), "COMPLETE")) {
				Gain_Button_Statu(Daily_info_Get_Praise_s, Daily_info_Get_Praise_text_s, true);
				Gain_Button_Statu(Daily_info_OnKey_s, Daily_info_OnKey_text_s, false);
				Daily_info_Get_Praise_act.IsSend = true;
				Daily_info_OnKey_act.IsSend = false;
			}
		}
		Daily_info_Get_Praise_act.sortNum = num;
		Daily_info_Get_Praise_act.DailyId = ((string)(Boo.Lang.Runtime.RuntimeServices.Coerce(Reflect.field(DailyData, "TaskId"), typeof(string))));
	}
	
	/// <summary>
	/// Matches the COMPLETE branch of Set_Item_Data and also rewrites the progress text, but leaves
	/// DailyId, sortNum and DailyName as they were set earlier.
	/// </summary>
	public virtual void refresh_onekey_statu(int index, haxe.lang.DynamicObject DailyData) {
		UnityEngine.Transform Item_obj = ((UnityEngine.Transform)(AllItems[index]));
		UnityEngine.GameObject Daily_TaskInfo_s = Item_obj.FindChild("Daily_left_Taskinfo_ColorFont").gameObject;
		ColorTextMain Daily_TaskInfo_act = ((ColorTextMain)(Daily_TaskInfo_s.GetComponent("ColorTextMain")));
		string tempText = Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("<s:0.042><c:ffffff>", Reflect.field(DailyData, "Content")), "<c:00ff00>("), Reflect.field(DailyData, "Current")), "/"), Reflect.field(DailyData, "Total")), ")");
		Daily_TaskInfo_act.change_text(tempText);
		UnityEngine.GameObject Daily_info_Get_Praise_s = Item_obj.FindChild("Daily_left_info_Get_Praise_Btn").gameObject;
		Daily_Left_Click_Btn Daily_info_Get_Praise_act = ((Daily_Left_Click_Btn)(Daily_info_Get_Praise_s.GetComponent("Daily_Left_Click_Btn")));
		Daily_info_Get_Praise_act.IsSend = true;
		UnityEngine.GameObject Daily_info_Get_Praise_text_s = Daily_info_Get_Praise_s.transform.FindChild("Daily_left_info_Get_Praise_Btn_text").gameObject;
		UnityEngine.GameObject Daily_info_OnKey_s = Item_obj.FindChild("Daily_left_info_One_Key_Btn").gameObject;
		Daily_Left_Click_Btn Daily_info_OnKey_act = ((Daily_Left_Click_Btn)(Daily_info_OnKey_s.GetComponent("Daily_Left_Click_Btn")));
		Daily_info_OnKey_act.IsSend = false;
		UnityEngine.GameObject Daily_info_OnKey_text_s = Daily_info_OnKey_act.transform.FindChild("Daily_left_info_One_Key_Btn_text").gameObject;
		Gain_Button_Statu(Daily_info_Get_Praise_s, Daily_info_Get_Praise_text_s, true);
		Gain_Button_Statu(Daily_info_OnKey_s, Daily_info_OnKey_text_s, false);
	}
	
	public virtual void set_gameobject_text_contents(UnityEngine.GameObject obj, string text_s, string color) {
		UnityEngine.TextMesh obj_act = null;
		obj_act = ((UnityEngine.TextMesh)(obj.GetComponent(typeof(UnityEngine.TextMesh))));
		obj_act.text = text_s;
		// An empty color leaves the current material on the text; any other value is looked up
		// through Common_Param_function.
		if (color != string.Empty) {
			((UnityEngine.MeshRenderer)(obj.GetComponent(typeof(UnityEngine.MeshRenderer)))).renderer.material = CommonJs.get_text_color(color);
		}
	}
	
	/// <summary>
	/// button_matrial must hold at least two materials: index 1 styles the active button and index
	/// 0 the inactive one.
	/// </summary>
	public virtual void Gain_Button_Statu(UnityEngine.GameObject obj, UnityEngine.GameObject textObj, bool flag) {
		The_2D_Tile_Sprite_MeshUV meshuv = ((The_2D_Tile_Sprite_MeshUV)(obj.GetComponent("The_2D_Tile_Sprite_MeshUV")));
		if (flag) {
			((UnityEngine.MeshRenderer)(textObj.GetComponent(typeof(UnityEngine.MeshRenderer)))).renderer.material = CommonJs.get_text_color("Yellow");
			((UnityEngine.MeshRenderer)(obj.GetComponent(typeof(UnityEngine.MeshRenderer)))).renderer.material = button_matrial[1];
			meshuv.SpriteX = 139;
			meshuv.SpriteY = 110;
			meshuv.SpriteWidth = 135;
			meshuv.SpriteHeight = 51;
		}
		else {
			((UnityEngine.MeshRenderer)(textObj.GetComponent(typeof(UnityEngine.MeshRenderer)))).renderer.material = CommonJs.get_text_color("Brown");
			((UnityEngine.MeshRenderer)(obj.GetComponent(typeof(UnityEngine.MeshRenderer)))).renderer.material = button_matrial[0];
			meshuv.SpriteX = 681;
			meshuv.SpriteY = 173;
			meshuv.SpriteWidth = 110;
			meshuv.SpriteHeight = 43;
		}
		// Called last so that the sprite rectangle assigned in whichever branch ran is the one
		// applied to the mesh.
		meshuv.set_mesh_uv();
	}
	
	/// <summary>
	/// Shows or hides by moving the object's local y, to -0.0054878 or -20, and keeps its x and z;
	/// the object stays active either way.
	/// </summary>
	public virtual void set_gameobject_show_hide(UnityEngine.GameObject obj, bool flag_s) {
		if (flag_s) {
			float onscreen_posY = -0.0054878f;
			UnityEngine.Vector3 onscreen_pos = obj.transform.localPosition;
			onscreen_pos.y = onscreen_posY;
			obj.transform.localPosition = onscreen_pos;
		}
		else {
			int offscreen_posY = -20;
			UnityEngine.Vector3 offscreen_pos = obj.transform.localPosition;
			offscreen_pos.y = offscreen_posY;
			obj.transform.localPosition = offscreen_pos;
		}
	}
}
