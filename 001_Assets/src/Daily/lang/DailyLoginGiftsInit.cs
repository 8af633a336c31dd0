/*
 * Fills and shows the daily login gifts window from notification payloads. Awake sets the vertical
 * offsets used for the bonus panels and subscribes to two notification names that match the two
 * private handlers. An "Init" payload drives on_HxDailLoginGift_Init. It gives each daily item row
 * two gift icons and labels, then lays out and fills the optional three-day and seven-day bonus
 * panels with three gifts each. "Show" and "Hide" payloads play the window animations and set the
 * global ClickLayer value to 1 or 0.
 */
using haxe.lang;
using Boo.Lang.Runtime;
using UnityScript.Lang;

[System.Serializable]
public class DailyLoginGiftsInit : UnityEngine.MonoBehaviour
{
	    /// <summary>
	    /// Daily rows in payload order, so DailGifts entry i is drawn into element i.
	    /// </summary>
	    public UnityEngine.Transform[] DailLoginGiftsItems;

	    public UnityEngine.Transform ThreeDaysGifts;

	    public UnityEngine.Transform SevenDaysGifts;

	/// <summary>
	/// Local Y positions for the bonus panels: index 0 is the receive button, 1 the gift pictures
	/// and 2 the gift texts.
	/// </summary>
	public float[] array_pos;

	public DailyLoginGiftsInit() : base()
	{
	}
	
	public virtual  void  Awake()
	{
		// These values are assigned here rather than in the Inspector, so they replace whatever
		// the serialized field held.
		this.array_pos = new [] {3.691902f, 3.160297f, 3.512057f, 0.8954844f, 2.772495f};
		// The subscription names match the handler methods below, which receive the Notification.
		NotificationCenter.DefaultCenter().AddObserver(this, "on_HxDailLoginGift");
		NotificationCenter.DefaultCenter().AddObserver(this, "on_HxDailLoginGiftsShowClose");
	}
	
	private  void  on_HxDailLoginGift(Notification  e)
	{
		// Only "Init" is acted on here, and other names are ignored. Show and Hide arrive through
		// the second subscription.
		System.Object EventThingsName = Reflect.field(e.data, "EventThingsName");
		
		if(RuntimeServices.EqualityOperator(EventThingsName, "Init"))
		{
			this.on_HxDailLoginGift_Init(((haxe.lang.DynamicObject) RuntimeServices.Coerce(Reflect.field(e.data, "EventParam"), typeof(haxe.lang.DynamicObject))));
		}
	}
	
	private  void  on_HxDailLoginGift_Init(haxe.lang.DynamicObject _v)
	{
		// DailGifts must be an array with no more entries than DailLoginGiftsItems. Entry i
		// indexes DailLoginGiftsItems[i], so a longer array would run past the end of the
		// Inspector list.
		System.Object allGifts = Reflect.field(_v, "DailGifts");
		int count_of_data = HxArray.getLength((Array)RuntimeServices.Coerce(allGifts, typeof(Array)));
		
		for (int i = 0; i < count_of_data; i++)
		{
			System.Object data = HxArray.getChildByIndex((Array)RuntimeServices.Coerce(allGifts, typeof(Array)), i);
			int j = 1;
			
			// j runs 1 and 2 only, so each daily row shows gift1 and gift2. The child objects must
			// be named with the suffixes 1 and 2 to match.
			for (; j < 3; j++)
			{
				haxe.lang.DynamicObject info = ((haxe.lang.DynamicObject) RuntimeServices.Coerce(Reflect.field(data, "gift" + j), typeof(haxe.lang.DynamicObject)));
				haxe.lang.DynamicObject pro_p = ((haxe.lang.DynamicObject) RuntimeServices.Coerce(Reflect.field(info, "Point"), typeof(haxe.lang.DynamicObject)));
				// Each gift's Point X/Y selects a cell on the sprite sheet. set_mesh_uv is called
				// after both are assigned, so the mesh picks up the new coordinates together.
				The_2D_Tile_Sprite_MeshUV The_2D_Tile_Sprite_MeshUv_c = ((The_2D_Tile_Sprite_MeshUV) this.DailLoginGiftsItems[i].FindChild("Dail_Login_Gifts_Item_pro_pic" + j).GetComponent("The_2D_Tile_Sprite_MeshUV"));
				The_2D_Tile_Sprite_MeshUv_c.SpriteX = RuntimeServices.UnboxSingle(Reflect.field(pro_p, "X"));
				The_2D_Tile_Sprite_MeshUv_c.SpriteY = RuntimeServices.UnboxSingle(Reflect.field(pro_p, "Y"));
				The_2D_Tile_Sprite_MeshUv_c.set_mesh_uv();
				ColorTextMain pro_t = ((ColorTextMain) this.DailLoginGiftsItems[i].FindChild("Dail_Login_Gifts_Item_pro_Text" + j).GetComponent("ColorTextMain"));
				// TextChangeDynamic is turned on before change_text, for every label this method
				// writes.
				pro_t.TextChangeDynamic = true;
				pro_t.change_text(((System.String) RuntimeServices.Coerce(Reflect.field(info, "Name"), typeof(System.String))));
			}
		}
		
		// ExtraGifts is optional. When it is missing or falsy, only the daily rows are updated.
		if(RuntimeServices.ToBool(Reflect.field(_v, "ExtraGifts")))
		{
			haxe.lang.DynamicObject ExtraGiftsData = ((haxe.lang.DynamicObject) RuntimeServices.Coerce(Reflect.field(_v, "ExtraGifts"), typeof(haxe.lang.DynamicObject)));
			
			if(RuntimeServices.ToBool(Reflect.field(ExtraGiftsData, "ThreeDays")))
			{
				haxe.lang.DynamicObject threeData = ((haxe.lang.DynamicObject) RuntimeServices.Coerce(Reflect.field(ExtraGiftsData, "ThreeDays"), typeof(haxe.lang.DynamicObject)));
				int k = 1;
				haxe.lang.DynamicObject info = null;
				haxe.lang.DynamicObject p = null;
				// Only Y is replaced, and X and Z are kept. The button, pictures and texts share
				// the heights from array_pos, so both bonus panels line up the same way.
				ThreeDaysGifts.FindChild("Receive_Gifts_Button").localPosition = new UnityEngine.Vector3(ThreeDaysGifts.FindChild("Receive_Gifts_Button").localPosition.x, this.array_pos[0], ThreeDaysGifts.FindChild("Receive_Gifts_Button").localPosition.z);
				
				// k runs 1 to 3, so a bonus panel needs gift1, gift2 and gift3 in the payload and
				// three numbered picture and text children.
				for (; k < 4; k++)
				{
					info = ((haxe.lang.DynamicObject) RuntimeServices.Coerce(Reflect.field(threeData, "gift" + k), typeof(haxe.lang.DynamicObject)));
					p = ((haxe.lang.DynamicObject) RuntimeServices.Coerce(Reflect.field(info, "Point"), typeof(haxe.lang.DynamicObject)));
					The_2D_Tile_Sprite_MeshUV The_2D_Tile_Sprite_MeshUv_1 = ((The_2D_Tile_Sprite_MeshUV) ThreeDaysGifts.FindChild("Dail_Login_Gifts_Item_pro_pic" + k).GetComponent("The_2D_Tile_Sprite_MeshUV"));
					The_2D_Tile_Sprite_MeshUv_1.SpriteX = RuntimeServices.UnboxSingle(Reflect.field(p, "X"));
					The_2D_Tile_Sprite_MeshUv_1.SpriteY = RuntimeServices.UnboxSingle(Reflect.field(p, "Y"));
					The_2D_Tile_Sprite_MeshUv_1.set_mesh_uv();
					ThreeDaysGifts.FindChild("Dail_Login_Gifts_Item_pro_pic" + k).localPosition = new UnityEngine.Vector3(ThreeDaysGifts.FindChild("Dail_Login_Gifts_Item_pro_pic" + k).localPosition.x, this.array_pos[1], ThreeDaysGifts.FindChild("Dail_Login_Gifts_Item_pro_pic" + k).localPosition.z);
					ThreeDaysGifts.FindChild("Dail_Login_Gifts_Item_pro_Text" + k).localPosition = new UnityEngine.Vector3(ThreeDaysGifts.FindChild("Dail_Login_Gifts_Item_pro_Text" + k).localPosition.x, this.array_pos[2], ThreeDaysGifts.FindChild("Dail_Login_Gifts_Item_pro_Text" + k).localPosition.z);
					ColorTextMain pro_t_1 = ((ColorTextMain) ThreeDaysGifts.FindChild("Dail_Login_Gifts_Item_pro_Text" + k).GetComponent("ColorTextMain"));
					pro_t_1.TextChangeDynamic = true;
					pro_t_1.change_text(((System.String) RuntimeServices.Coerce(Reflect.field(info, "Name"), typeof(System.String))));
				}
			}
			
			// This block is built the same way as the three-day block, with the same array_pos
			// heights, but it targets SevenDaysGifts and reads the SevenDays data.
			if(RuntimeServices.ToBool(Reflect.field(ExtraGiftsData, "SevenDays")))
			{
				haxe.lang.DynamicObject sevenData = ((haxe.lang.DynamicObject) RuntimeServices.Coerce(Reflect.field(ExtraGiftsData, "SevenDays"), typeof(haxe.lang.DynamicObject)));
				int l = 1;
				haxe.lang.DynamicObject info = null;
				haxe.lang.DynamicObject p = null;
				SevenDaysGifts.FindChild("Receive_Gifts_Button").localPosition = new UnityEngine.Vector3(SevenDaysGifts.FindChild("Receive_Gifts_Button").localPosition.x, this.array_pos[0], SevenDaysGifts.FindChild("Receive_Gifts_Button").localPosition.z);
				
				for (; l < 4; l++)
				{
					info = ((haxe.lang.DynamicObject) RuntimeServices.Coerce(Reflect.field(sevenData, "gift" + l), typeof(haxe.lang.DynamicObject)));
					p = ((haxe.lang.DynamicObject) RuntimeServices.Coerce(Reflect.field(info, "Point"), typeof(haxe.lang.DynamicObject)));
					The_2D_Tile_Sprite_MeshUV The_2D_Tile_Sprite_MeshUv_2 = ((The_2D_Tile_Sprite_MeshUV) SevenDaysGifts.FindChild("Dail_Login_Gifts_Item_pro_pic" + l).GetComponent("The_2D_Tile_Sprite_MeshUV"));
					The_2D_Tile_Sprite_MeshUv_2.SpriteX = RuntimeServices.UnboxSingle(Reflect.field(p, "X"));
					The_2D_Tile_Sprite_MeshUv_2.SpriteY = RuntimeServices.UnboxSingle(Reflect.field(p, "Y"));
					The_2D_Tile_Sprite_MeshUv_2.set_mesh_uv();
					SevenDaysGifts.FindChild("Dail_Login_Gifts_Item_pro_pic" + l).localPosition = new UnityEngine.Vector3(SevenDaysGifts.FindChild("Dail_Login_Gifts_Item_pro_pic" + l).localPosition.x, this.array_pos[1], SevenDaysGifts.FindChild("Dail_Login_Gifts_Item_pro_pic" + l).localPosition.z);
					SevenDaysGifts.FindChild("Dail_Login_Gifts_Item_pro_Text" + l).localPosition = new UnityEngine.Vector3(SevenDaysGifts.FindChild("Dail_Login_Gifts_Item_pro_Text" + l).localPosition.x, this.array_pos[2], SevenDaysGifts.FindChild("Dail_Login_Gifts_Item_pro_Text" + l).localPosition.z);
					ColorTextMain pro_t_2 = ((ColorTextMain) SevenDaysGifts.FindChild("Dail_Login_Gifts_Item_pro_Text" + l).GetComponent("ColorTextMain"));
					pro_t_2.TextChangeDynamic = true;
					pro_t_2.change_text(((System.String) RuntimeServices.Coerce(Reflect.field(info, "Name"), typeof(System.String))));
				}
			}
		}
	}
	
	private  void  on_HxDailLoginGiftsShowClose(Notification  e)
	{
		System.Object EventThingsName = Reflect.field(e.data, "EventThingsName");
		
		// The ClickLayer value is set before the animation starts. Show uses layer 1 and Hide
		// restores 0, which is how the window takes or gives up input priority.
		if(RuntimeServices.EqualityOperator(EventThingsName, "Show"))
		{
			ClickLayer.NowClickLayer = 1;
			this.animation.Play("Windows_Show");
		}
		else if(RuntimeServices.EqualityOperator(EventThingsName, "Hide"))
		{
			ClickLayer.NowClickLayer = 0;
			this.animation.Play("Windows_Hide");
		}
	}
	
	public virtual  void  Main()
	{
	}
}
