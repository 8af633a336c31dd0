/*
 * Rebuilds a paged grid of purchasable entries whenever the "on_HxGroupBuyInit" notification
 * arrives with EventThingsName "HeroInit". Each element of EventParam.HeroList becomes a clone of
 * the GroupBuyItem prefab parented under this object. Each clone gets a head sprite, name and
 * price, and its buy button, buy text and icon are placed according to BuyStatus. Clones are
 * recorded in AllHeroInfoList so that the next rebuild can destroy them first. After layout, the
 * page count, the CurPage value and a drag distance are handed to the Page_Drag component on this
 * same object; on_drag_over_page_change only rewrites CurrentPage from a string.
 */
using System;
using System.Collections;
using haxe.lang;
using UnityEngine;

[Serializable]
public class GroupBuy_CreateList : MonoBehaviour
{
	public virtual void  Awake()
	{
		global::NotificationCenter.DefaultCenter().AddObserver(this, "on_HxGroupBuyInit");
	}
	
	public virtual void  on_HxGroupBuyInit(global::Notification e)
	{
		// Only the HeroInit event rebuilds the list; any other EventThingsName on this
		// notification is ignored.
		if (global::Boo.Lang.Runtime.RuntimeServices.EqualityOperator(global::Reflect.field(e.data, "EventThingsName"), "HeroInit"))
		{
			// Each HeroList element is a dynamic object that must carry HeadPoint.X, HeadPoint.Y,
			// HeroName, GesteBuy and BuyStatus.
			object _HeroList = global::Reflect.field(global::Reflect.field(e.data, "EventParam"), "HeroList");
			// Kept as a float so the page count below divides without truncation; an empty array
			// gives zero iterations and zero pages.
			float MaxIndex = (float) global::HxArray.getLength(((global::System.Array) (global::Boo.Lang.Runtime.RuntimeServices.Coerce(_HeroList, typeof(global::System.Array)))));
			global::haxe.lang.DynamicObject _HeroItemInfo = default(global::haxe.lang.DynamicObject);
			The_2D_Tile_Sprite_MeshUV _HeadS = default(The_2D_Tile_Sprite_MeshUV);
			TextMesh _HeadText = default(TextMesh);
			TextMesh _PriceText = default(TextMesh);
			global::GroupBuyItem _GroupBuyItem = default(global::GroupBuyItem);
			// Declared once for the whole loop and assigned only in the status 0 and 2 branches,
			// so ButtonName later receives whatever value it holds at that point.
			string _butonName = default(string);
			
			//得到当前页数
			this.CurrentPage = global::Boo.Lang.Runtime.RuntimeServices.UnboxInt32(global::Reflect.field(global::Reflect.field(e.data, "EventParam"), "CurPage"));
			// Previous clones are destroyed before new ones are created, so repeated HeroInit
			// events replace the grid instead of stacking items.
			destoryAllList();
			
			for (int i = 0; i < MaxIndex; i++)
			{
				_HeroItemInfo = ((global::haxe.lang.DynamicObject) global::Boo.Lang.Runtime.RuntimeServices.Coerce(global::HxArray.getChildByIndex(((global::System.Array) (global::Boo.Lang.Runtime.RuntimeServices.Coerce(_HeroList, typeof(global::System.Array)))), i), typeof(global::haxe.lang.DynamicObject)));
				UnityEngine.Transform _HeroItemObj = ((UnityEngine.Transform) (global::Boo.Lang.Runtime.RuntimeServices.Coerce(((object) (UnityEngine.Object.Instantiate(this.GroupBuyItem))), typeof(UnityEngine.Transform))));
				// Parenting happens first, which makes the localPosition assignments below
				// relative to this list object.
				_HeroItemObj.parent = ((UnityEngine.Component) (this)).gameObject.transform;
				_GroupBuyItem = ((global::GroupBuyItem) (global::Boo.Lang.Runtime.RuntimeServices.Coerce(((object) (((UnityEngine.Component) (_HeroItemObj)).gameObject.GetComponent("GroupBuyItem"))), typeof(global::GroupBuyItem))));
				_GroupBuyItem.HeroItemInfo = _HeroItemInfo;
				_HeadS = ((The_2D_Tile_Sprite_MeshUV) (global::Boo.Lang.Runtime.RuntimeServices.Coerce(((object) (((UnityEngine.Component) (_HeroItemObj.FindChild("GroupBuyItem_Head"))).GetComponent("The_2D_Tile_Sprite_MeshUV"))), typeof(The_2D_Tile_Sprite_MeshUV))));
				_HeadS.SpriteX = global::Boo.Lang.Runtime.RuntimeServices.UnboxSingle(global::Reflect.field(global::Reflect.field(_HeroItemInfo, "HeadPoint"), "X"));
				_HeadS.SpriteY = global::Boo.Lang.Runtime.RuntimeServices.UnboxSingle(global::Reflect.field(global::Reflect.field(_HeroItemInfo, "HeadPoint"), "Y"));
				// SpriteX and SpriteY take effect through set_mesh_uv; the buy icon follows the
				// same pattern after the status branches.
				_HeadS.set_mesh_uv();
				_HeadText = ((TextMesh) (global::Boo.Lang.Runtime.RuntimeServices.Coerce(((object) (((UnityEngine.Component) (_HeroItemObj.FindChild("GroupBuyItem_name_text"))).GetComponent(typeof(TextMesh)))), typeof(TextMesh))));
				_HeadText.text = ((string) (global::Boo.Lang.Runtime.RuntimeServices.Coerce(global::Reflect.field(_HeroItemInfo, "HeroName"), typeof(string))));
				_PriceText = ((TextMesh) (global::Boo.Lang.Runtime.RuntimeServices.Coerce(((object) (((UnityEngine.Component) (_HeroItemObj.FindChild("GroupBuyItem_Text_Price"))).GetComponent(typeof(TextMesh)))), typeof(TextMesh))));
				// The price is the GesteBuy value's own string form with no suffix, whereas the
				// detail panel appends 元宝 to the same field.
				_PriceText.text = ((global::Reflect.field(_HeroItemInfo, "GesteBuy"))).ToString();
				
				The_2D_Tile_Sprite_MeshUV _BuyIcoS = ((The_2D_Tile_Sprite_MeshUV) (global::Boo.Lang.Runtime.RuntimeServices.Coerce(((object) (((UnityEngine.Component) (_HeroItemObj.FindChild("GroupBuyItem_BuyIco"))).GetComponent("The_2D_Tile_Sprite_MeshUV"))), typeof(The_2D_Tile_Sprite_MeshUV))));
				TextMesh _BuyText = ((TextMesh) (global::Boo.Lang.Runtime.RuntimeServices.Coerce(((object) (((UnityEngine.Component) (_HeroItemObj.FindChild("GroupBuyItem_Text_BuyTf"))).GetComponent(typeof(TextMesh)))), typeof(TextMesh))));
				// Statuses 1 and 4 move the button and its text to local x 100 and put the icon at
				// 1.370252, differing only in icon SpriteY (949 versus 989). Statuses 0 and 2 do
				// the reverse: the button goes to 1.44129, the text to 1.726535 and the icon to
				// 100, and they differ in label (购买 or 激活) and button name. Any other value leaves
				// the prefab positions and icon sprite unchanged.
				int _status = global::Boo.Lang.Runtime.RuntimeServices.UnboxInt32(global::Reflect.field(_HeroItemInfo, "BuyStatus"));
				if (_status == 1)
				{
					float _tmpX = 100;
					//购买按钮
					Vector3 _tmppos = ((UnityEngine.Component) (_HeroItemObj.FindChild("GroupBuyItem_Button_Buy"))).transform.localPosition;
					// Vector3 is a struct, so x is edited on a copy that is then written back to
					// localPosition; the chained assignment to _tmpX has no further effect.
					_tmpX = _tmppos.x = _tmpX;
					((UnityEngine.Component) (_HeroItemObj.FindChild("GroupBuyItem_Button_Buy"))).transform.localPosition = _tmppos;
					
					_tmpX = 100;
					//购买文本
					_tmppos = ((UnityEngine.Component) (_HeroItemObj.FindChild("GroupBuyItem_Text_BuyTf"))).transform.localPosition;
					_tmpX = _tmppos.x = _tmpX;
					((UnityEngine.Component) (_HeroItemObj.FindChild("GroupBuyItem_Text_BuyTf"))).transform.localPosition = _tmppos;
					
					_tmpX = 1.370252f;
					//购买ICON
					_tmppos = ((UnityEngine.Component) (_HeroItemObj.FindChild("GroupBuyItem_BuyIco"))).transform.localPosition;
					_tmpX = _tmppos.x = _tmpX;
					((UnityEngine.Component) (_HeroItemObj.FindChild("GroupBuyItem_BuyIco"))).transform.localPosition = _tmppos;
					
					
					_BuyIcoS.SpriteX = 426;
					_BuyIcoS.SpriteY = 949;
					
				}
				else if (_status == 0)
				{
					_butonName = "Buy";
					//购买按钮
					float _tmpX = 1.44129f;
					Vector3 _tmppos = ((UnityEngine.Component) (_HeroItemObj.FindChild("GroupBuyItem_Button_Buy"))).transform.localPosition;
					_tmpX = _tmppos.x = _tmpX;
					((UnityEngine.Component) (_HeroItemObj.FindChild("GroupBuyItem_Button_Buy"))).transform.localPosition = _tmppos;
					
					//购买文本
					_tmpX = 1.726535f;
					_tmppos = ((UnityEngine.Component) (_HeroItemObj.FindChild("GroupBuyItem_Text_BuyTf"))).transform.localPosition;
					_tmpX = _tmppos.x = _tmpX;
					((UnityEngine.Component) (_HeroItemObj.FindChild("GroupBuyItem_Text_BuyTf"))).transform.localPosition = _tmppos;
					
					
					
					_tmpX = 100;
					
					
					//购买ICON
					_tmppos = ((UnityEngine.Component) (_HeroItemObj.FindChild("GroupBuyItem_BuyIco"))).transform.localPosition;
					_tmpX = _tmppos.x = _tmpX;
					((UnityEngine.Component) (_HeroItemObj.FindChild("GroupBuyItem_BuyIco"))).transform.localPosition = _tmppos;
					
					_BuyText.text = "购买";
				}
				else if (_status == 4)
				{
					float _tmpX = 100;
					//购买按钮
					Vector3 _tmppos = ((UnityEngine.Component) (_HeroItemObj.FindChild("GroupBuyItem_Button_Buy"))).transform.localPosition;
					_tmpX = _tmppos.x = _tmpX;
					((UnityEngine.Component) (_HeroItemObj.FindChild("GroupBuyItem_Button_Buy"))).transform.localPosition = _tmppos;
					
					_tmpX = 100;
					//购买文本
					_tmppos = ((UnityEngine.Component) (_HeroItemObj.FindChild("GroupBuyItem_Text_BuyTf"))).transform.localPosition;
					_tmpX = _tmppos.x = _tmpX;
					((UnityEngine.Component) (_HeroItemObj.FindChild("GroupBuyItem_Text_BuyTf"))).transform.localPosition = _tmppos;
					
					_tmpX = 1.370252f;
					//购买ICON
					_tmppos = ((UnityEngine.Component) (_HeroItemObj.FindChild("GroupBuyItem_BuyIco"))).transform.localPosition;
					_tmpX = _tmppos.x = _tmpX;
					((UnityEngine.Component) (_HeroItemObj.FindChild("GroupBuyItem_BuyIco"))).transform.localPosition = _tmppos;
					
					
					_BuyIcoS.SpriteX = 426;
					_BuyIcoS.SpriteY = 989;
					
				}
				else if (_status == 2)
				{
					_butonName = "Active";
					//激活
					float _tmpX = 1.44129f;
					Vector3 _tmppos = ((UnityEngine.Component) (_HeroItemObj.FindChild("GroupBuyItem_Button_Buy"))).transform.localPosition;
					_tmpX = _tmppos.x = _tmpX;
					((UnityEngine.Component) (_HeroItemObj.FindChild("GroupBuyItem_Button_Buy"))).transform.localPosition = _tmppos;
					
					//购买文本
					_tmpX = 1.726535f;
					_tmppos = ((UnityEngine.Component) (_HeroItemObj.FindChild("GroupBuyItem_Text_BuyTf"))).transform.localPosition;
					_tmpX = _tmppos.x = _tmpX;
					((UnityEngine.Component) (_HeroItemObj.FindChild("GroupBuyItem_Text_BuyTf"))).transform.localPosition = _tmppos;
					
					
					
					_tmpX = 100;
					
					//购买ICON
					_tmppos = ((UnityEngine.Component) (_HeroItemObj.FindChild("GroupBuyItem_BuyIco"))).transform.localPosition;
					_tmpX = _tmppos.x = _tmpX;
					((UnityEngine.Component) (_HeroItemObj.FindChild("GroupBuyItem_BuyIco"))).transform.localPosition = _tmppos;
					
					_BuyText.text = "激活";
					
				}
				// The GroupBuy_Button on the button child receives the status name Buy or Active
				// chosen above.
				global::GroupBuy_Button _GroupBuy_Button = ((global::GroupBuy_Button) (global::Boo.Lang.Runtime.RuntimeServices.Coerce(((object) (((UnityEngine.Component) (_HeroItemObj.FindChild("GroupBuyItem_Button_Buy"))).GetComponent("GroupBuy_Button"))), typeof(global::GroupBuy_Button))));
				_GroupBuy_Button.ButtonName = _butonName;
				// Applies whichever SpriteX and SpriteY the status branch left on the icon.
				_BuyIcoS.set_mesh_uv();
				
				// Integer division picks the page and the remainder by row picks the column. For i
				// = 9: 9/8 = 1 gives 0.052, 9%2 = 1 gives 0.026, so x = -0.005 + 0.078 = 0.073.
				float _tmpPosx = -0.005f + ((i / EachPageShowNum) * EachPageDis + (i % row) * rowSpacing);
				Vector3 _tmpPos = _HeroItemObj.localPosition;
				float _tmpPosx1 = _tmpPos.x = _tmpPosx;
				_HeroItemObj.localPosition = _tmpPos;
				
				
				// The index within the page divided by row picks the line. For i = 5: (5%8)/2 = 2,
				// so y = -0.22 + 2*0.246 = 0.272; for i = 9 the line is 0 and y = -0.22.
				float _tmpPoy = -0.22f + ((i % EachPageShowNum) / row) * lineSpacing;
				Vector3 _tmpPos1 = _HeroItemObj.localPosition;
				float _tmpPosy0 = _tmpPos1.y = _tmpPoy;
				_HeroItemObj.localPosition = _tmpPos1;
				
				
				// Recorded so that destoryAllList removes this clone on the next HeroInit.
				AllHeroInfoList.Add(_HeroItemObj);
			}
			
			// Float division then Ceil rounds partial pages up, e.g. 9 entries at 8 per page give
			// 1.125, which becomes 2 pages.
			int _pageNum = (int) (UnityEngine.Mathf.Ceil((float) (MaxIndex / EachPageShowNum)));
			float _dis = 4.045f;
			
			
			// Page_Drag must sit on this same object; it receives the page count, the CurPage
			// value and the distance 4.045.
			Page_Drag _Page_Drag = ((Page_Drag) (global::Boo.Lang.Runtime.RuntimeServices.Coerce(((object) (((UnityEngine.Component) (((UnityEngine.Component) (this)).transform))).GetComponent("Page_Drag")), typeof(Page_Drag))));
			_Page_Drag.init_page_info(_pageNum, this.CurrentPage, _dis);
			
			
			
		}
	}
	
	/// <summary>
	/// Parses a page number sent as text, e.g. "2" sets CurrentPage to 2; nothing is re-laid out.
	/// </summary>
	public virtual void  on_drag_over_page_change(string _currentPage)
	{
		CurrentPage = global::UnityScript.Lang.UnityBuiltins.parseInt(_currentPage);
	}
	
	/// <summary>
	/// DestroyImmediate removes the old clones at once instead of at frame end, and the list is
	/// then emptied; with an empty list only Clear runs.
	/// </summary>
	public virtual void  destoryAllList()
	{
		for (int i = 0; i < AllHeroInfoList.Count; i++)
		{
			UnityEngine.Transform _temp = AllHeroInfoList[i] as UnityEngine.Transform;
			UnityEngine.Object.DestroyImmediate(((UnityEngine.Component) (_temp)).gameObject);
		}
		AllHeroInfoList.Clear();
	}
	public virtual void  Main()
	{
	}
	/// <summary>
	/// Layout defaults give 2 items per row and 8 per page, i.e. four rows of two. Spacing is 0.026
	/// between columns, 0.246 between rows and 0.052 between pages. The private fields are not
	/// serialized by Unity, so these constructor values are the ones used.
	/// </summary>
	public GroupBuy_CreateList() : base()
	{
        this.rowSpacing = 0.026f;
        this.lineSpacing = 0.246f;
        this.row = 2;
        this.line = 4;
        this.EachPageShowNum = 8;
        this.EachPageDis = 0.052f;
        this.CurrentPage = 1;
        this.AllHeroInfoList = new global::System.Collections.ArrayList();
	}
	/// <summary>
	/// Prefab cloned once per entry; it needs a GroupBuyItem component and the children
	/// GroupBuyItem_Head, GroupBuyItem_name_text, GroupBuyItem_Text_Price, GroupBuyItem_BuyIco,
	/// GroupBuyItem_Text_BuyTf and GroupBuyItem_Button_Buy, the last holding a GroupBuy_Button.
	/// </summary>
	public UnityEngine.Transform GroupBuyItem;
	private float rowSpacing;
	private float lineSpacing;
	private int row;
	private int line;
	private int EachPageShowNum;
	private float EachPageDis;
	/// <summary>
	/// Public and serialized, so an inspector value can replace the default 1; each HeroInit
	/// overwrites it from CurPage.
	/// </summary>
	public int CurrentPage;
	/// <summary>
	/// Holds the Transform of every clone made by the last HeroInit; entries are cast back to
	/// Transform when destroyed.
	/// </summary>
	private global::System.Collections.ArrayList AllHeroInfoList;
}
