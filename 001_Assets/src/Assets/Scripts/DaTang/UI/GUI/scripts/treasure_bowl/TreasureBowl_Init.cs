/*
 * Drives a treasure bowl window that reacts to notifications by showing or hiding itself and by
 * filling an intro text and a scrollable reward list. Awake registers both observers and caches
 * the two Slip components, which Update then polls every frame to place a cover object over
 * whichever area is sliding. Init and Refresh notifications both lead to list_set. It grows a pool
 * of instantiated item transforms only when a list is longer than any seen before, pushes unused
 * items back in z, fills each used item from its data entry, and resets the list's scroll length.
 * ListArray and MaxLenght persist between calls, so items are reused rather than recreated.
 */
using System;
using System.Collections;
using UnityEngine;
using HaxeLib;
using haxe.root;
using UnityScript.Lang;
using Boo.Lang.Runtime;

[Serializable]
public class TreasureBowl_Init : MonoBehaviour
{
		public Transform InfoDrag_T;
	
		public Transform ListDrag_T;
	
		public Transform btnSlipCover_T;
	
		public Transform Info_Text_T;
	
		public Transform ListIetm_T;
	
		public Transform ItemStartPoint;
	
		public Material[] Reward_button_trans;
	
		private Slip Info_Slip;
	
		private Slip List_Slip;
	
		private Ghostdom_Click_Event right_btn_js;
	
		private Slip _slip;
	
		private ArrayList ListArray;
	
		/// <summary>
		/// Vertical spacing between list items, used both to place new items and to size the list
		/// scroll range as count times spacing.
		/// </summary>
		private double Item_Y_start;
	
		/// <summary>
		/// Largest list length seen so far; after any growth it equals ListArray.Count, because
		/// Create_List_Ietm fills the pool up to it.
		/// </summary>
		private int MaxLenght;
	
		public TreasureBowl_Init()
		{
			Item_Y_start = 0.8266759f;
		}
	
		public virtual void  Awake()
		{
			// The registered names match the two private handlers below.
			NotificationCenter.DefaultCenter().AddObserver(this, "on_HxTreasureBowlShowClose");
			NotificationCenter.DefaultCenter().AddObserver(this, "on_HxTreasureBowl_Init");
			// Cached once here; Update reads IsSliping on both every frame, so InfoDrag_T and
			// ListDrag_T must carry a Slip component.
			Info_Slip = ((Slip) InfoDrag_T.GetComponent(typeof(Slip)));
			List_Slip = ((Slip) ListDrag_T.GetComponent(typeof(Slip)));
			ListArray = new ArrayList();
			MaxLenght = 0;
		}
	
		private void  on_HxTreasureBowlShowClose(Notification e)
		{
			System.Object EventThingsName = (System.Object) Reflect.field(e.data, "EventThingsName");
			// Only "Show" and "Hide" act; any other name is ignored.
			if (RuntimeServices.EqualityOperator(EventThingsName, "Show"))
			{
				ClickLayer.NowClickLayer = 1;
				animation.Play("Windows_Show");
			}
			else
			{
				if (RuntimeServices.EqualityOperator(EventThingsName, "Hide"))
				{
					ClickLayer.NowClickLayer = 0;
					animation.Play("Windows_Hide");
					// Removes the whole parent object immediately after starting the hide
					// animation.
					UnityEngine.Object.DestroyImmediate(transform.parent.gameObject);
				}
			}
		}
	
		private void  on_HxTreasureBowl_Init(Notification e)
		{
			TreasureBowl_Init treasureBowl_Init = this;
			System.Object EventParam = ((System.Object) Reflect.field(e.data, "EventParam"));
			System.Object EventThingsName = ((System.Object) Reflect.field(e.data, "EventThingsName"));
			string _str = ((string) EventThingsName);
			string _001 = _str;
			// Init sets the intro text, which also sizes the info scroll, and reads the list from
			// treasureInfo; Refresh treats EventParam itself as the list array.
			if (_001 == "Init")
			{
				treasureBowl_Init.contents_set(Info_Text_T, RuntimeServices.op_Addition(Reflect.field(EventParam, "intro"), string.Empty), true);
				treasureBowl_Init.list_set(Reflect.field(EventParam, "treasureInfo"));
			}
			else
			{
				if (_001 == "Refresh")
				{
					treasureBowl_Init.list_set(EventParam);
				}
			}
		}
	
		public virtual void  Update()
		{
			bool isTrue = true;
			// The info area takes priority: if both areas are sliding, the cover goes to the info
			// position.
			if (Info_Slip.IsSliping == isTrue)
			{
				btnSlipCover_T.localPosition = new Vector3(0, 2.545493f, 11);
			}
			else
			{
				if (List_Slip.IsSliping == isTrue)
				{
					btnSlipCover_T.localPosition = new Vector3(0, - 4.376194f, 11);
				}
				else
				{
					// With nothing sliding, the cover is moved to -1000 on every axis.
					btnSlipCover_T.localPosition = new Vector3(- 1000, - 1000, - 1000);
				}
			}
		}
	
		private void  list_set(System.Object listData)
		{
			TreasureBowl_Init treasureBowl_Init = this;
			int length = System.Convert.ToInt32(HxArray.getLength(((Array) listData)));
			// Example: a first call with 5 entries creates items 0–4; a later call with 3 reuses
			// them and hides items 3 and 4; a call with 7 creates only items 5 and 6.
			if (length > MaxLenght)
			{
				MaxLenght = length;
				treasureBowl_Init.Create_List_Ietm(length);
				treasureBowl_Init.Create_Reuse_Ietm(length);
			}
			else
			{
				treasureBowl_Init.Create_Reuse_Ietm(length);
			}
			for (int i = 0; i < length; i++)
			{
				treasureBowl_Init.Set_list_Data(i, HxArray.getChildByIndex(((Array) listData), i));
			}
			// Example: 5 items give a scroll length of 5 × 0.8266759 ≈ 4.13.
			treasureBowl_Init.Set_Drag_nums(ListDrag_T, (float) (length * Item_Y_start));
		}
	
		/// <summary>
		/// Fills pooled item num from one data entry, finding its parts by fixed child names;
		/// list_set guarantees that the pool holds at least num + 1 items.
		/// </summary>
		private void  Set_list_Data(int num, System.Object _data)
		{
			TreasureBowl_Init ev = this;
			Transform item_t = ListArray[num] as Transform;
			Transform item_pic_T = item_t.FindChild("TreasurBowlItem_Reward_Item_pic");
			Transform reward_btn_T = item_t.FindChild("TreasurBowlItem_Reward_Btn");
			Transform reward_btn_text_T = reward_btn_T.FindChild("TreasurBowlItem_Reward_Btn_Text");
			Transform text_dragContent_t = item_t.FindChild("TreasurBowlItem_reward_text_ColorFont");
			System.Object id = ((System.Object) Reflect.field(_data, "id"));
			string _id = ((string) id);
			System.Object keyId = ((System.Object) Reflect.field(_data, "keyId"));
			string _keyId = ((string) keyId);
			System.Object state = ((System.Object) Reflect.field(_data, "state"));
			string _state = ((string) state);
			System.Object tips = ((System.Object) Reflect.field(_data, "tips"));
			string _tips = ((string) tips);
			System.Object point = Reflect.field(_data, "point");
			// The point's X and Y select the sprite cell for the item picture.
			ev.set_pic_position(item_pic_T, System.Convert.ToInt32(Reflect.field(point, "X")), System.Convert.ToInt32(Reflect.field(point, "Y")));
			ev.contents_set(text_dragContent_t, _tips, false);
			// The picture click carries the entry id, and the reward button carries keyId.
			TreasureBowl_Click_Event icon_click_js = ((TreasureBowl_Click_Event) item_pic_T.GetComponent("TreasureBowl_Click_Event"));
			icon_click_js.set_Id(_id);
			TreasureBowl_Click_Event button_click_js = ((TreasureBowl_Click_Event) reward_btn_T.GetComponent("TreasureBowl_Click_Event"));
			button_click_js.set_Id(_keyId);
			// "OPEN" gives click layer 1 and materials 0 and 2; any other state keeps the same
			// sprite cell but gets click layer 0 and materials 1 and 3.
			if (_state == "OPEN")
			{
				ev.set_btn_statu(reward_btn_T, 733, 634, 1);
				ev.set_transform_material(reward_btn_T, 0);
				ev.set_transform_material(reward_btn_text_T, 2);
			}
			else
			{
				ev.set_btn_statu(reward_btn_T, 733, 634, 0);
				ev.set_transform_material(reward_btn_T, 1);
				ev.set_transform_material(reward_btn_text_T, 3);
			}
		}
	
		/// <summary>
		/// Instantiates only the items from the current pool size up to ItemsNums and names each
		/// one listItemInfo_ plus its index.
		/// </summary>
		private void  Create_List_Ietm(int ItemsNums)
		{
			for (int i = ListArray.Count; i < ItemsNums; i++)
			{
				Vector3 position = new Vector3();
				position.x = ItemStartPoint.position.x;
				// Items step upward in world y from ItemStartPoint; for example, item 2 sits 2 ×
				// 0.8266759 ≈ 1.65 units above it.
				position.y = (float) (i * Item_Y_start + ItemStartPoint.transform.position.y);
				position.z = ItemStartPoint.transform.position.z;
				Transform tempT = UnityEngine.Object.Instantiate(ListIetm_T, position, Quaternion.identity) as Transform;
				// Parented to ItemStartPoint's parent, so the items move with that parent.
				tempT.parent = ItemStartPoint.parent;
				tempT.gameObject.name = RuntimeServices.op_Addition("listItemInfo_", i);
				ListArray.Add(tempT);
			}
		}
	
		/// <summary>
		/// Every pooled item first gets local z = 2; those at index ItemsNums or above are then
		/// pushed to z = 50, while x and y stay as they are.
		/// </summary>
		private void  Create_Reuse_Ietm(int ItemsNums)
		{
			for (int i = 0; i < ListArray.Count; i++)
			{
				Transform _tempT = ListArray[i] as Transform;
				Vector3 shownPosition = _tempT.transform.localPosition;
				shownPosition.z = 2;
				_tempT.transform.localPosition = shownPosition;
				if (i < ItemsNums)
				{
					continue;
				}
				Vector3 hiddenPosition = _tempT.transform.localPosition;
				hiddenPosition.z = 50;
				_tempT.transform.localPosition = hiddenPosition;
			}
		}
	
		/// <summary>
		/// Sets the Slip's end edge to HeightLimit along y, then calls reset_page_pos once the
		/// limit has changed.
		/// </summary>
		private void  Set_Drag_nums(Transform slip_t, float HeightLimit)
		{
			Slip slip = ((Slip) slip_t.GetComponent("Slip"));
			slip.set_end_edge_pos_dis(new Vector3(0, HeightLimit, 0));
			slip.reset_page_pos();
		}
	
		private void  contents_set(Transform ColorTextMain_T, string content, bool isSet)
		{
			TreasureBowl_Init treasureBowl_Init = this;
			// Prefixes the content with a fixed size and colour tag before it goes to
			// ColorTextMain.
			string _content = RuntimeServices.op_Addition("<s:0.042><c:FFFFFF>", content);
			ColorTextMain colorTextMain = ((ColorTextMain) ColorTextMain_T.GetComponent("ColorTextMain"));
			colorTextMain.change_text(_content);
			if (isSet)
			{
				// The info scroll length comes from the rendered text height, so change_text must
				// run first.
				treasureBowl_Init.Set_Drag_nums(InfoDrag_T, colorTextMain.FontTotalHeight);
			}
		}
	
		private void  set_pic_position(Transform obj, int _X, int _Y)
		{
			// Sets the sprite cell and rebuilds the mesh UVs to show it.
			The_2D_Tile_Sprite_MeshUV tile_2d = ((The_2D_Tile_Sprite_MeshUV) obj.GetComponent("The_2D_Tile_Sprite_MeshUV"));
			tile_2d.SpriteX = _X;
			tile_2d.SpriteY = _Y;
			tile_2d.set_mesh_uv();
		}
	
		private void  set_btn_statu(Transform btn, int _X, int _Y, int _clickNum)
		{
			TreasureBowl_Init treasureBowl_Init = this;
			treasureBowl_Init.set_pic_position(btn, _X, _Y);
			GuiButton button_GUI = ((GuiButton) btn.GetComponent(typeof(GuiButton)));
			// The click layer is what separates an active reward button (1) from an inactive one
			// (0).
			button_GUI.MyClickLayer = _clickNum;
		}
	
		private void  set_transform_material(Transform tran, int num)
		{
			// num indexes Reward_button_trans, which must hold at least four materials for the
			// calls in Set_list_Data.
			tran.renderer.material = Reward_button_trans[num];
		}
	
		private void  set_text_content(Transform obj, string str)
		{
			TextMesh textMesh = ((TextMesh) obj.GetComponent(typeof(TextMesh)));
			textMesh.text = str;
		}
	
		public virtual void  Main()
		{
		}
}
