/*
 * Drives a panel of rows from On_HxMatrixMethodAccept notifications, registered in Awake. An Init
 * event passes a record whose matrixInfo array fills one row in _T per entry, plus the matching
 * label in nextAttrs_T. A ShowDetials event fills and positions the showDetails_T popup for one
 * item. Both read data through Reflect.field, and getType turns attribute codes into display
 * labels.
 */
using System;
using UnityEngine;
using haxe.lang;

[Serializable]
public class MatrixMethod_Accept : MonoBehaviour
{
	/// <summary>
	/// Indexed in parallel with _T. Both arrays need at least as many entries as matrixInfo, or
	/// DataInit indexes past their end.
	/// </summary>
	public Transform[] nextAttrs_T;
	public Transform[] _T;
	/// <summary>
	/// Root of the details popup, whose children are found by path such as Details/ColorFont.
	/// </summary>
	public Transform showDetails_T;
	public void  Awake (){
		NotificationCenter.DefaultCenter().AddObserver(this,"On_HxMatrixMethodAccept");
	}
	
	public void  On_HxMatrixMethodAccept ( Notification e  ){
		// Event names other than Init and ShowDetials are ignored, and both handled events take
		// their data from EventParam.
		object thingsName = Reflect.field(e.data, "EventThingsName");
		if (!(thingsName is string)) thingsName = Boo.Lang.Runtime.RuntimeServices.Coerce(thingsName, typeof(string));
		string eventName = (string)thingsName;
		if (eventName == "Init"){
			DataInit(Reflect.field(e.data, "EventParam"));
		}else 
		if (eventName == "ShowDetials"){
			ShowDetials(Reflect.field(e.data, "EventParam"));
		}
	}
	
	/// <summary>
	/// param0 carries loc, which picks the popup's x, and item, whose now and next records supply
	/// the names and attribute values shown.
	/// </summary>
	private void  ShowDetials ( object param0  ){
		object loc = Reflect.field(param0, "loc");
		object item = Reflect.field(param0, "item");
		object _next = Reflect.field(item, "next");
		object now = Reflect.field(item, "now");
		ColorTextMain colorText = null;
		colorText = (ColorTextMain)showDetails_T.Find("Details/ColorFont").GetComponent("ColorTextMain");
		string desc = null;
		string attrDesc = null;
		// A next value equal to "1" takes a separate path: a single line shows the type label and
		// thisAttr, and the arrow group moves to y = -10.
		if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator("1", _next)) {
			// Text is assigned and the same string is also passed to change_text, a pairing used
			// for every label in this method.
			colorText.Text = "<s:0.042><c:ffffff>达到最高级<n><c:e8e00a>" + getType(Reflect.field(item, "type")) + ":<c:ffffff>+" + Reflect.field(item, "thisAttr");
			colorText.change_text("<s:0.042><c:ffffff>达到最高级<n><c:e8e00a>" + getType(Reflect.field(item, "type")) + ":<c:ffffff>+" + Reflect.field(item, "thisAttr"));
			Vector3 arrowPos = showDetails_T.Find("Details/Arrow").localPosition;
			arrowPos.y = -10;
			showDetails_T.Find("Details/Arrow").localPosition = arrowPos;
		} else {
			// Otherwise the main line shows now's and next's names, and the two arrow labels show
			// thisAttr and next's nextAttr, each behind the getType label.
			desc = "<c:ff831e>" + Reflect.field(now, "Name") + "              " + Reflect.field(_next, "Name");
			attrDesc = "<c:e8e00a>" + getType(Reflect.field(item, "type")) + "<c:ffffff>+" + Reflect.field(item, "thisAttr") + "\t        \t" + "<c:e8e00a>" + getType(Reflect.field(item, "type")) + "<c:ffffff>+" + Reflect.field(_next, "nextAttr");
			colorText.Text = "<s:0.042>"+desc;
			colorText.change_text("<s:0.042>"+desc);
			colorText = (ColorTextMain)showDetails_T.Find("Details/Arrow/ColorFont2").GetComponent("ColorTextMain");
			colorText.Text = "<s:0.042><c:e8e00a>" + getType(Reflect.field(item, "type")) + "<c:ffffff>+" + Reflect.field(item, "thisAttr");
			colorText.change_text("<s:0.042><c:e8e00a>" + getType(Reflect.field(item, "type")) + "<c:ffffff>+" + Reflect.field(item, "thisAttr"));
			colorText = (ColorTextMain)showDetails_T.Find("Details/Arrow/ColorFont3").GetComponent("ColorTextMain");
			colorText.Text = "<s:0.042><c:e8e00a>" + getType(Reflect.field(item, "type")) + "<c:ffffff>+" + Reflect.field(_next, "nextAttr");
			colorText.change_text("<s:0.042><c:e8e00a>" + getType(Reflect.field(item, "type")) + "<c:ffffff>+" + Reflect.field(_next, "nextAttr"));
			Vector3 arrowPos = showDetails_T.Find("Details/Arrow").localPosition;
			// The arrow group returns to this y, undoing the -10 an earlier item on the separate
			// path may have left.
			arrowPos.y = 2.595617f;
			showDetails_T.Find("Details/Arrow").localPosition = arrowPos;
		}
		// The description is written on both paths, with Std.string turning Desc into text
		// whatever its type.
		colorText = (ColorTextMain)showDetails_T.Find("Details/ColorFont_desc").GetComponent("ColorTextMain");
		colorText.Text = "<s:0.042><c:ffffff>"+Std.@string(Reflect.field(item, "Desc"));
		colorText.change_text("<s:0.042><c:ffffff>"+Std.@string(Reflect.field(item, "Desc")));
		// The popup is set to y = 0, the same 0 and -10 pair MatrixMethod_show_hide uses for the
		// whole panel.
		Vector3 tempPos = showDetails_T.localPosition;
		tempPos.y = 0;
		showDetails_T.localPosition = tempPos;
		// loc values 0 to 3 each have a fixed x for the Details group. For example, loc 2 gives x
		// = 2.208357, and any other loc keeps the previous x.
		if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(loc, 0)) {
			Vector3 detailsPos = showDetails_T.Find("Details").localPosition;
			detailsPos.x = 0;
			showDetails_T.Find("Details").localPosition = detailsPos;
		} else 
		if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(loc, 1)) {
			Vector3 detailsPos = showDetails_T.Find("Details").localPosition;
			detailsPos.x = 1.144185f;
			showDetails_T.Find("Details").localPosition = detailsPos;
		} else 
		if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(loc, 2)) {
			Vector3 detailsPos = showDetails_T.Find("Details").localPosition;
			detailsPos.x = 2.208357f;
			showDetails_T.Find("Details").localPosition = detailsPos;
		} else 
		if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(loc, 3)) {
			Vector3 detailsPos = showDetails_T.Find("Details").localPosition;
			detailsPos.x = 1.696274f;
			showDetails_T.Find("Details").localPosition = detailsPos;
		}
		// Layer 2 while the popup is open; the ShowDetails_Hide button in MatrixMethod_btn_down
		// sets it back to 3.
		ClickLayer.NowClickLayer = 2;
	}	

	/// <summary>
	/// Maps ATTACK, ARMOR, HEALTH and SPEED to display labels. Any other value, including a missing
	/// type, yields an empty string, so the line shows only the value.
	/// </summary>
	private string getType(object type) {
		switch (Std.@string(type)) {
			case "ATTACK":
			return "攻击";
			case "ARMOR":
			return "防御";
			case "HEALTH":
			return "生命";
			case "SPEED":
			return "速度";
			default:
			return string.Empty;
		}
	}
	
	/// <summary>
	/// Entry i fills row _T[i] and label nextAttrs_T[i], and rows beyond the array length keep
	/// their previous content.
	/// </summary>
	private void  DataInit ( object param  ){
		object _infoList = Reflect.field(param, "matrixInfo");
		// A non-Array value is coerced first, and an empty array makes the loop run zero times.
		if (!(_infoList is Array)) _infoList = Boo.Lang.Runtime.RuntimeServices.Coerce(_infoList, typeof(Array));
		int len = HxArray.getLength((Array)_infoList);
		TextMesh matrixText = null;
		GuiButton guiButton = null;
		The_2D_Tile_Sprite_MeshUV _2DUv = null;
		for (int i = 0; i < len; i++){
			var childObj = HxArray.getChildByIndex((Array)_infoList,i);
			var t = _T[i];
			// status is read with as, so a non-string value becomes null and falls to the default
			// case, like every value other than active.
			string _aop = Reflect.field(childObj, "status") as string;
			switch ( _aop ) {
				// active blanks both now texts and sets MyClickLayer to 0. Every other status
				// shows now's Name and sets MyClickLayer to 3, the layer this panel uses while
				// open.
				case "active":
				matrixText = (TextMesh)t.Find("Battle_Array_now_Text").GetComponent(typeof(TextMesh));
				matrixText.text = string.Empty;
				matrixText = (TextMesh)t.Find("Battle_Array_now_Text_value").GetComponent(typeof(TextMesh));
				matrixText.text = string.Empty;
				matrixText = (TextMesh)t.Find("Battle_Array_Button/Battle_Array_Button_Text").GetComponent(typeof(TextMesh));
				matrixText.text = "激 活";
				guiButton = (GuiButton)t.Find("Des_instruct_prop").GetComponent(typeof(GuiButton));
				guiButton.MyClickLayer = 0;
				break;
				default:
				var now = Reflect.field(childObj, "now");
				matrixText = (TextMesh)t.Find("Battle_Array_now_Text").GetComponent(typeof(TextMesh));
				matrixText.text = "当前等级:";
				matrixText = (TextMesh)t.Find("Battle_Array_now_Text_value").GetComponent(typeof(TextMesh));
				matrixText.text = Std.@string(Reflect.field(now, "Name"));
				matrixText = (TextMesh)t.Find("Battle_Array_Button/Battle_Array_Button_Text").GetComponent(typeof(TextMesh));
				matrixText.text = "升 级";
				guiButton = (GuiButton)t.Find("Des_instruct_prop").GetComponent(typeof(GuiButton));
				guiButton.MyClickLayer = 3;
				break;
			}
			var _next = Reflect.field(childObj, "next");
			// max is tested after the switch, so a max row has already taken the default case
			// above. Here the next name is replaced by a fixed label and both counts are blanked.
			if ( "max" == _aop ) {
				matrixText = (TextMesh)t.Find("Battle_Array_next_Text_value").GetComponent(typeof(TextMesh));
				matrixText.text = "达到最高级";
				matrixText = (TextMesh)t.Find("Battle_Array_CurrentNum").GetComponent(typeof(TextMesh));
				matrixText.text = string.Empty;
				matrixText = (TextMesh)t.Find("Battle_Array_needNum").GetComponent(typeof(TextMesh));
				matrixText.text = string.Empty;
			} else {
				matrixText = (TextMesh)t.Find("Battle_Array_next_Text_value").GetComponent(typeof(TextMesh));
				matrixText.text = Std.@string(Reflect.field(_next, "Name"));
				matrixText = (TextMesh)t.Find("Battle_Array_CurrentNum").GetComponent(typeof(TextMesh));
				matrixText.text = Std.@string(Reflect.field(_next, "nextHasCount"));
				matrixText = (TextMesh)t.Find("Battle_Array_needNum").GetComponent(typeof(TextMesh));
				// The needed count is prefixed with a slash. For example, nextHasCount 3 and
				// nextNeedCount 5 appear as 3 and /5.
				matrixText.text = Std.@string("/" + Reflect.field(_next, "nextNeedCount"));
			}
			var point = Reflect.field(childObj, "Point");
			// The button's sprite cell comes from the entry's Point X and Y and is applied by
			// set_mesh_uv.
			_2DUv = (The_2D_Tile_Sprite_MeshUV)t.Find("Des_instruct_prop").GetComponent(typeof(The_2D_Tile_Sprite_MeshUV));
			_2DUv.SpriteX = Boo.Lang.Runtime.RuntimeServices.UnboxSingle(Reflect.field(point, "X"));
			_2DUv.SpriteY = Boo.Lang.Runtime.RuntimeServices.UnboxSingle(Reflect.field(point, "Y"));
			_2DUv.set_mesh_uv();
			matrixText = (TextMesh)nextAttrs_T[i].GetComponent(typeof(TextMesh));
			matrixText.text = "+" + Reflect.field(childObj, "thisAttr");
		}
	}
	
	public void  Main (){
	}
}
